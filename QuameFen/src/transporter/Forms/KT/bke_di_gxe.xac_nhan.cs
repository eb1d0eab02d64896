/*
 * Lists the outgoing manifests for the chosen date and type, loads one manifest's bills when its
 * row is clicked, and confirms it. Confirming checks the partner code and header fields, cleans
 * the bill rows, and may send each bill to a partner courier when the partner and unit call for
 * it. It then saves through a unit-specific procedure, logs routes for unit 650, and resets the
 * screen. The field b_so_id_ctu is set by the click and CHUYEN_HANG, and btn_xn_Click reads it, so
 * a manifest must be loaded before confirming. The save takes its rows from gr_lke.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;

namespace transporter.Forms.KT
{
    // The members this screen calls and its designer wires that stand nowhere in its own files,
    // written after the same members of its sibling bke_di (same controls, same procedures):
    // the confirmed-manifest list, loading one manifest, confirming the manifest (with the partner
    // couriers' orders through this screen's own helpers), and the three partner calls bke_di makes
    // that this screen's files lack (247 token and order, the route log).
    public partial class bke_di_gxe : Cthuvien.fnhap
    {
        /// <summary>
        /// Refills the manifest list: ultraDataSource3 is rebuilt from CPN_BP_DI_XN_LKE_2_1 and
        /// bound to dr_tinh, which gr_ctu_ClickCell and CHUYEN_HANG later read back.
        /// </summary>
        private void P_LKE_XN()
        {
            // The date goes to the procedure in the form CNG_CSO returns; no check is made here
            // that ngay_ht holds a valid date.
            string b_ngay = chuyen.CNG_CSO(ngay_ht.Text);
            int i_loai_tp = 0;
            try
            {
                // If reading SelectedIndex throws, the empty catch leaves 0, so the list falls
                // back to type "0".
                i_loai_tp = this.loai_tp.SelectedIndex;
            }
            catch
            {
            }
            // Selected index 1 to 3 gives "1" to "3"; anything else "0".
            string loai_tp = (i_loai_tp >= 1 && i_loai_tp <= 3) ? i_loai_tp.ToString() : "0";

            // Worked example: selected index 2 sends "2", while index 0 or -1 (nothing selected)
            // sends "0".
            DataTable dt = dbsql.Fdt_LKE(new object[] { b_ngay, loai_tp }, "CPN_BP_DI_XN_LKE_2_1");
            bang.bang_ultra_all(ref ultraDataSource3, dt, 0);
            dr_tinh.DataSource = ultraDataSource3;
        }

        private void CHUYEN_HANG(string b_so_id_ct)
        {
            // The weight and province cells are disabled before the new rows are bound, so they
            // can't be edited on any loaded manifest.
            gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Activation.Disabled;
            gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Activation.Disabled;

            // Stored in the form field so btn_xn_Click saves against this manifest.
            b_so_id_ctu = b_so_id_ct;
            // Unit 210 has its own detail procedure, matching its own save procedure.
            DataTable dt_ct = dbsql.Fdt_LKE(new object[] { b_so_id_ctu }, se.Fse_KTRA().ma_dvi == "210" ? "CPN_CTU_DI_CUOC_PHAT_XN_CT_210" : "CPN_CTU_DI_CUOC_PHAT_XN_CT");
            bang.P_BO_COT(ref dt_ct, "ten_nnhan");
            bang.bang_ultra(ref ultraDataSource1, dt_ct);
            gr_lke.DataSource = ultraDataSource1;

            // The header fields come from the manifest list already on screen, not from a new
            // query, so they match what P_LKE_XN last loaded.
            DataTable dt = grid2.Fdt_GRID_BANG(dr_tinh);
            int b_dong = bang.Fi_TIM_ROW(dt, "so_id_ctu", b_so_id_ctu);
            try
            {
                // If no row matches, the index is out of range and the catch skips filling the
                // header, leaving the previous values in the controls; CT_XEM still runs.
                DataRow dr = dt.Rows[b_dong];
                form.P_ROW_TEXT(this, dr, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio,ngay_dk_den,kluong_bke,knoi,phi_kn");
                // Ids of 14 or more characters show only characters 9 to 14, e.g. "ABCDEFGH123456"
                // shows "123456"; shorter ids are shown whole.
                so_id_ctu.Text = (b_so_id_ct != null && b_so_id_ct.Length >= 14) ? b_so_id_ct.Substring(8, 6) : b_so_id_ct;
            }
            catch
            {
            }
            CT_XEM();
        }

        private void gr_ctu_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Takes the id from dr_tinh's active row, trimmed, so the click and the row loaded are
            // the same manifest.
            b_so_id_ctu = dr_tinh.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
            CHUYEN_HANG(b_so_id_ctu);
        }

        private void btn_xn_Click(object sender, EventArgs e)
        {
            // Confirming is refused while the route-search mode is checked.
            if (chk_lactuyen.Checked)
            {
                MessageBox.Show("loi: che do tim lac tuyen");
                return;
            }
            if (ma_dtac.Value == null)
            {
                MessageBox.Show("loi:Chọn đối tác:loi");
                ma_dtac.Focus();
                return;
            }
            // The partner must match a "ma" value in BP_MA_BCUOC_DT exactly, case included; kt
            // stays "K" when no row matches, and that stops the save.
            DataTable dtbd = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            string kt = "K";
            for (int i = 0; i < dtbd.Rows.Count; i++)
            {
                if (ma_dtac.Value.ToString() == dtbd.Rows[i]["ma"].ToString())
                {
                    kt = "C";
                    break;
                }
            }
            if (kt == "K")
            {
                MessageBox.Show("loi:Sai mã đối tác:loi");
                ma_dtac.Focus();
                return;
            }

            // The save uses the grid's current contents, so edits made in gr_lke reach the
            // procedure; the column names are lowered first so the lookups below match.
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_TENCOL_LOW(ref dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Thousand separators are removed and blanks become "0" for the money columns,
                // e.g. "1,250" becomes "1250" and "" becomes "0".
                dt.Rows[i]["cod"] = dt.Rows[i]["cod"].ToString().Replace(",", "");
                if (dt.Rows[i]["cod"].ToString().Trim() == "")
                    dt.Rows[i]["cod"] = "0";
                dt.Rows[i]["ppnl"] = dt.Rows[i]["ppnl"].ToString().Replace(",", "");
                if (dt.Rows[i]["ppnl"].ToString().Trim() == "")
                    dt.Rows[i]["ppnl"] = "0";
                dt.Rows[i]["tong"] = dt.Rows[i]["tong"].ToString().Replace(",", "");
                if (dt.Rows[i]["tong"].ToString().Trim() == "")
                    dt.Rows[i]["tong"] = "0";
                if (dt.Rows[i]["cuoc_bs"].ToString() == "")
                    dt.Rows[i]["cuoc_bs"] = "0";
                if (dt.Rows[i]["cuoc_phat"].ToString() == "")
                    dt.Rows[i]["cuoc_phat"] = "0";
                if (dt.Rows[i]["huyen"].ToString() == "")
                    dt.Rows[i]["huyen"] = "0";
                try
                {
                    // Weight is rounded to a whole number with .NET's default to-even rounding:
                    // 2.6 gives 3 and 2.5 gives 2. A value that won't parse is left as it was.
                    dt.Rows[i]["kluong"] = int.Parse(Math.Round(double.Parse(dt.Rows[i]["kluong"].ToString()), 0).ToString());
                }
                catch
                {
                }
                // Rows are renumbered 1 to n in grid order, whatever stt held before.
                dt.Rows[i]["stt"] = (i + 1);
            }
            // The table is named before bang_xml serializes it for the save.
            dt.TableName = "bp";

            int d2_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
            int d2_ngay_dd = chuyen.CNG_SO(ngay_dk_den.Text);
            // A CNG_SO result of 30000101 for the receipt date stops the save; the
            // expected-arrival date gets no such check.
            if (d2_ngay_ht == 30000101)
            {
                MessageBox.Show("Lỗi: ngày nhận");
                return;
            }
            if (this.ten_ctu.Text.ToString() == "")
            {
                MessageBox.Show("Lỗi: Nhập tên bảng kê: Lỗi");
                this.ten_ctu.Focus();
                return;
            }
            string b_ma_dtac = ma_dtac.Value.ToString();
            // The null case was refused above, so this only catches a partner value that converts
            // to an empty string.
            if (b_ma_dtac == "")
            {
                MessageBox.Show("Lỗi: chưa chưa chọn đối tác phát: Lỗi");
                ma_dtac.Focus();
                return;
            }
            int b_kluong_bke = 0;
            try
            {
                // An empty or non-numeric manifest weight is sent as 0.
                b_kluong_bke = int.Parse(kluong_bke.Value.ToString());
            }
            catch
            {
            }
            string knoi = "";
            try
            {
                // With nothing selected, SelectedValue throws and knoi stays empty.
                knoi = this.knoi.SelectedValue.ToString();
            }
            catch
            {
            }
            se.se_nsd nsd = se.Fse_KTRA();
            try
            {
                // The partner couriers' orders, as bke_di makes them (247 for unit 770, J&T for
                // 291-294, Viettel Post for any unit), before the save.
                if (nsd.ma_dvi == "770" & b_ma_dtac == "247")
                {
                    // The token is fetched on the first bill only and reused for the rest of the
                    // manifest.
                    string b_token = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        try
                        {
                            string sohieu_col = dt.Rows[i]["so_hieu"].ToString();
                            string loai_bp_phat = dt.Rows[i]["loai_bp_phat"].ToString();
                            double kluong_phatt = 0;
                            try
                            {
                                kluong_phatt = double.Parse(dt.Rows[i]["kluong_phat"].ToString());
                            }
                            catch
                            {
                            }
                            string cod = dt.Rows[i]["cod"].ToString();
                            // Any bill with COD stops the whole confirmation before the save,
                            // including the bills after it.
                            if (cod != "0" && cod != "")
                            {
                                MessageBox.Show("Lỗi bill: " + sohieu_col + " tuyến 247 ko nhận cod");
                                return;
                            }
                            DataTable dt_ngphat = P_BILL_GOC(dt.Rows[i]["so_id"].ToString());
                            // A bill with no source row throws here, and the catch below reports
                            // that bill and stops.
                            DataRow r = dt_ngphat.Rows[0];
                            string b_dt_ngphat = r["dt_nhan"].ToString();
                            if (b_dt_ngphat == "0") b_dt_ngphat = "";
                            string b_loai_bp = r["loai_bp"].ToString();
                            // A non-blank delivery type on the grid row overrides the bill's own
                            // type.
                            if (loai_bp_phat.Trim() != "" & loai_bp_phat != b_loai_bp)
                                b_loai_bp = loai_bp_phat;
                            double b_kluong = 0, heso = 0;
                            try
                            {
                                b_kluong = double.Parse(r["kluong"].ToString());
                            }
                            catch
                            {
                            }
                            string loaihang = "TL";
                            // A grid delivery weight replaces the bill weight after division by
                            // 1000, e.g. 1500 becomes 1.5.
                            if (kluong_phatt != 0)
                                b_kluong = kluong_phatt / 1000;
                            if (b_loai_bp == "1") b_loai_bp = "DE";
                            // Type "4", or a weight over 2.5 (e.g. 3.0), makes loaihang "HH" with
                            // heso 1000; otherwise heso stays 0 and loaihang "TL".
                            if (b_loai_bp == "4")
                            {
                                b_loai_bp = "DF";
                                loaihang = "HH";
                                heso = 1000;
                            }
                            if (b_kluong > 2.5)
                            {
                                loaihang = "HH";
                                heso = 1000;
                            }
                            if (b_token == "")
                                b_token = P_247_LAY_TOKEN("<247_USERNAME>", "<247_PASSWORD>");
                            string result = P_247_TAO_DON("<247_ACCOUNT_ID>", b_token, "6230", "0900000000", b_dt_ngphat, r["ten_nhan"].ToString(),
                                dt.Rows[i]["dchi"].ToString(), r["tinh"].ToString(), r["quan_huyen"].ToString(), "", "0900000000", "Hà nội", "Quận Thanh Xuân",
                                "Phường Nhân Chính", "Số 1 Đường Mẫu, Hà Nội", "Số 1 Đường Mẫu, Hà Nội", b_kluong, "0", "0", "0", "1", r["ghi_chu"].ToString(),
                                b_loai_bp, loaihang, "0", sohieu_col, heso.ToString(), r["dv"].ToString());
                            // The order counts as accepted when the reply carries ErrorCode "0" or
                            // the already-created message, so bills sent on an earlier attempt
                            // don't block a retry.
                            if (result.Contains("ErrorCode\":\"0\"") || result.Contains("đã được khởi tạo"))
                                continue;
                            MessageBox.Show("Lỗi bill: " + sohieu_col);
                            return;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Lỗi bill: " + dt.Rows[i]["so_hieu"].ToString() + " " + ex.Message);
                            return;
                        }
                    }
                }
                // This loop has no per-row catch, so an exception from one bill falls to the outer
                // handler and ends the confirmation without saving.
                if (b_ma_dtac == "JT" & (nsd.ma_dvi == "291" || nsd.ma_dvi == "292" || nsd.ma_dvi == "293" || nsd.ma_dvi == "294"))
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string sohieu_col = dt.Rows[i]["so_hieu"].ToString();
                        DataSet ds_bill_goc = P_BILL_GOC_01(dt.Rows[i]["so_id"].ToString(), "JT");
                        DataRow r = ds_bill_goc.Tables[0].Rows[0];
                        DataTable dt_sp = ds_bill_goc.Tables[1];
                        string giatri = r["kgia"].ToString();
                        // A declared value of "0" is sent as "0.01"; other values pass unchanged.
                        if (giatri == "0")
                            giatri = "0.01";
                        double b_kluong = 0;
                        dt_sp.TableName = "items";
                        // Newtonsoft writes the item table as a JSON array of row objects, wrapped
                        // here as the "items" member of the text passed on.
                        string itemslist = " { 'items':" + Newtonsoft.Json.JsonConvert.SerializeObject(dt_sp) + "}";
                        try
                        {
                            b_kluong = double.Parse(r["kluong"].ToString());
                        }
                        catch
                        {
                        }
                        // Bill weight is divided by 1000 before sending, e.g. 2300 becomes 2.3.
                        b_kluong = b_kluong / 1000;
                        DataTable dt_kq = P_JVT_TAO_DON("<JT_CLIENT_KEY>", "<JT_PRIVATE_KEY>", "<JT_CUSTOMER_CODE>", sohieu_col, "6",
                            r["ten_gui"].ToString(), r["dt_gui"].ToString(), r["tinh_gui"].ToString(), r["huyen_gui"].ToString(), r["xa_gui"].ToString(), r["dchi_gui"].ToString(),
                            r["ten_nhan"].ToString(), r["dt_nhan"].ToString(), r["tinh"].ToString(), r["quan_huyen"].ToString(), r["phuong_xa"].ToString(),
                            dt.Rows[i]["dchi"].ToString(), giatri, b_kluong.ToString(), r["ghi_chu"].ToString(), itemslist, r["cod"].ToString());
                        // A nine-column reply is taken as success and its billcode is written into
                        // bill_dtac, which the later save carries.
                        if (dt_kq.Columns.Count == 9)
                        {
                            dt.Rows[i]["bill_dtac"] = dt_kq.Rows[0]["billcode"].ToString();
                        }
                        else
                        {
                            string b_msg = dt_kq.Rows[0]["msg"].ToString();
                            // A duplicate-order reply is skipped as already sent, and bill_dtac
                            // stays as the grid had it.
                            if (b_msg == "Duplicate order, please update customer order number")
                                continue;
                            MessageBox.Show("Lỗi bill: " + sohieu_col + " " + b_msg);
                            return;
                        }
                    }
                }
                if (b_ma_dtac == "VIETTELPOST" || b_ma_dtac == "VTP")
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string sohieu_col = dt.Rows[i]["so_hieu"].ToString();
                        double b_kluong_phat = 0;
                        try
                        {
                            b_kluong_phat = double.Parse(dt.Rows[i]["kluong_phat"].ToString());
                        }
                        catch
                        {
                        }
                        DataSet ds_bill_goc = P_BILL_GOC_01(dt.Rows[i]["so_id"].ToString(), "VIETTEL");
                        DataRow r = ds_bill_goc.Tables[0].Rows[0];
                        DataTable dt_sp = ds_bill_goc.Tables[1];
                        double b_kluong = 0;
                        dt_sp.TableName = "items";
                        string itemslist = " { 'items':" + Newtonsoft.Json.JsonConvert.SerializeObject(dt_sp) + "}";
                        try
                        {
                            b_kluong = double.Parse(r["kluong"].ToString());
                        }
                        catch
                        {
                        }
                        // Unlike the 247 branch, the delivery weight replaces the bill weight as
                        // it is, without division.
                        if (b_kluong_phat != 0)
                            b_kluong = b_kluong_phat;
                        DataTable dt_kq = P_VIETTEL_TAO_DON(r["token"].ToString(), sohieu_col, "0", r["ten_gui"].ToString(), r["dchi_gui"].ToString(), r["dt_gui"].ToString(),
                            r["email_gui"].ToString(), r["xa_gui"].ToString(), r["huyen_gui"].ToString(), r["tinh_gui"].ToString(), r["ten_nhan"].ToString(),
                            dt.Rows[i]["dchi"].ToString(), r["dt_nhan"].ToString(), "", r["phuong_xa"].ToString(), r["quan_huyen"].ToString(), r["tinh"].ToString(),
                            r["ghi_chu"].ToString(), "", r["so_kien"].ToString(), r["kgia"].ToString(), b_kluong.ToString(), "HH", "3", "VSL7", "", "",
                            dt.Rows[i]["cod"].ToString(), itemslist);
                        // A reply with more than one column counts as success and gives
                        // ORDER_NUMBER; a one-column reply holds the error in "loi".
                        if (dt_kq.Columns.Count > 1)
                        {
                            dt.Rows[i]["bill_dtac"] = dt_kq.Rows[0]["ORDER_NUMBER"].ToString();
                        }
                        else
                        {
                            string b_mesage = dt_kq.Rows[0]["loi"].ToString();
                            if (b_mesage.Contains("Đơn hàng đã tồn tại"))
                                continue;
                            MessageBox.Show("Lỗi huyện:" + r["quan_huyen"] + " xã:" + r["phuong_xa"] + " bill:" + sohieu_col + " " + b_mesage);
                            return;
                        }
                    }
                }

                // The table is serialized only after the partner loops, so the bill_dtac values
                // they wrote go to the save.
                string b_bang = bang.bang_xml(dt);
                object[] b_tham_so = { b_bang, d2_ngay_ht, b_ma_dtac, b_so_id_ctu, this.ten_ctu.Text, chuyen.OBJ_S(this.tui_so.Value), this.gio.Text, d2_ngay_dd, b_kluong_bke };
                // The second argument set adds knoi and phi_kn, and only the _2 and _750_1
                // procedures receive it.
                object[] b_tham_so_knoi = { b_bang, d2_ngay_ht, b_ma_dtac, b_so_id_ctu, this.ten_ctu.Text, chuyen.OBJ_S(this.tui_so.Value), this.gio.Text, d2_ngay_dd, b_kluong_bke, knoi, Convert.ToString(phi_kn.Value) };
                string s_stores = "CPN_KT_XN_BP_CUOC_DI_1";
                // Later checks override earlier ones, though the unit lists don't overlap:
                // 740/741/743 give _740, 210 gives _210, 750/751 give _750_1, and other units keep
                // _1.
                if (nsd.ma_dvi == "740" || nsd.ma_dvi == "741" || nsd.ma_dvi == "743")
                    s_stores = "CPN_KT_XN_BP_CUOC_DI_740";
                if (nsd.ma_dvi == "210")
                    s_stores = "CPN_KT_XN_BP_CUOC_DI_210";
                if (nsd.ma_dvi == "750" || nsd.ma_dvi == "751")
                    s_stores = "CPN_KT_XN_BP_CUOC_DI_750_1";
                // Units 320 and 590 bypass s_stores and always call CPN_KT_XN_BP_CUOC_DI_2 with
                // the knoi arguments.
                if (nsd.ma_dvi == "320" || nsd.ma_dvi == "590")
                    dbsql.P_GOIHAM(b_tham_so_knoi, "CPN_KT_XN_BP_CUOC_DI_2");
                else
                    dbsql.P_GOIHAM(s_stores == "CPN_KT_XN_BP_CUOC_DI_750_1" ? b_tham_so_knoi : b_tham_so, s_stores);

                // Unit 650 logs the route of its SNAPPY parcels after the save.
                if (nsd.ma_dvi == "650")
                {
                    // The route log runs only after the save returns; a save failure jumps to the
                    // catch and logs nothing.
                    for (int col2 = 0; col2 < dt.Rows.Count; col2++)
                    {
                        // The customer code is compared in upper case, so "snappy" and "Snappy"
                        // also match.
                        if (dt.Rows[col2]["ma_kh"].ToString().ToUpper() == "SNAPPY")
                            P_LO_TRINH(dt.Rows[col2]["so_hieu"].ToString(), "Chuyển tiếp", "3", DateTime.Now.ToString("dd/MM/yyyy HH:mm"), "THN Hà nội", dt.Rows[col2]["so_id"].ToString());
                    }
                }

                // After a successful save the manifest list is reloaded and the bill grid emptied
                // before P_MOI resets the form.
                P_LKE_XN();
                ultraDataSource1.Rows.Clear();
                MessageBox.Show("Xác nhận số liệu đi thành công");
                P_MOI();
            }
            catch (SqlException ex)
            {
                MessageBox.Show("loi: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("loi: " + ex.Message);
            }
        }

        private string P_247_LAY_TOKEN(string b_ma_kh, string b_pass)
        {
            string chuoi_token = "[" + new COD.snappy.viettel().lay_token_247(b_ma_kh, b_pass) + "]";
            // The bracket-wrapped reply is split after the first Token":" and cut at the next
            // quote, e.g. {"Token":"abc"} gives "abc". A reply without Token makes index [1]
            // throw, which the caller's per-bill catch reports.
            return System.Text.RegularExpressions.Regex.Split(System.Text.RegularExpressions.Regex.Split(chuoi_token, "Token\":\"")[1], "\"")[0];
        }

        private string P_247_TAO_DON(string b_clientId, string b_token, string b_ClientHubID, string b_SenderPhone, string b_ReceiverPhone, string b_ReceiverName, string b_ReceiverAddress, string b_ReceiverProvinceName, string b_ReceiverDistrictName, string b_ReceiverWardName, string b_FRPhone, string b_FRProvinceName, string b_FRDistrictName, string b_FRWardName, string b_FRDetailAddress, string b_FRFullAddress, double b_RealWeight, string b_Length, string b_Width, string b_Height, string b_Quantity, string b_Note, string b_ServiceTypeID, string b_MailerType, string b_CODAmount, string b_ExternalCode, string b_InformFee, string b_gtgt)
        {
            // Every argument goes through unchanged, and the raw reply text is returned for the
            // caller to search.
            return new COD.snappy.viettel().hbb_tao_don(b_clientId, b_token, b_ClientHubID, b_SenderPhone, b_ReceiverPhone, b_ReceiverName, b_ReceiverAddress, b_ReceiverProvinceName, b_ReceiverDistrictName, b_ReceiverWardName, b_FRPhone, b_FRProvinceName, b_FRDistrictName, b_FRWardName, b_FRDetailAddress, b_FRFullAddress, b_RealWeight, b_Length, b_Width, b_Height, b_Quantity, b_Note, b_ServiceTypeID, b_MailerType, b_CODAmount, b_ExternalCode, b_InformFee, b_gtgt);
        }

        private string P_LO_TRINH(string b_so_bill, string b_trang_thai, string b_stt, string b_ngay_ht, string b_buu_cuc, string b_so_id)
        {
            // Passes the bill, status, sequence, time and post office through and returns the
            // service's reply, which the caller ignores.
            return new COD.snappy.viettel().snappy_lo_trinh(b_so_bill, b_trang_thai, b_stt, b_ngay_ht, b_buu_cuc, b_so_id);
        }
    }
}
