/*
 * Confirms outgoing manifests and hands their parcels to delivery partners. P_LKE_XN fills the
 * list grid dr_tinh through ultraDataSource3 for the header date and type. Clicking a row there
 * runs CHUYEN_HANG, which loads that manifest's parcels into gr_lke through ultraDataSource1,
 * fills the header and stores the id in b_so_id_ctu. btn_xn_Click then checks the header and
 * cleans the parcel rows. For some partner codes and units it creates an order at the partner
 * service and writes back the partner code. It then saves all rows as XML through a procedure
 * chosen by unit, reloads the list and resets the form. The flow therefore needs the list loaded,
 * a manifest opened and then confirmed, because the save sends whatever b_so_id_ctu was set last.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;

using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using COD.snappy;
using Cthuvien;
using Infragistics.Win.UltraWinDataSource;

namespace transporter.Forms.KT
{
    public partial class bke_di : Cthuvien.fnhap
    {
        /// <summary>
        /// Picks the bill-lookup procedure by partner code. Any code other than the three listed,
        /// including "VNPOST", uses CPN_DT_BP_FIX.
        /// </summary>
        private DataSet P_BILL_GOC_01(string b_so_id, string b_ma_dtac)
        {
            // The result starts as null, so when the chosen procedure throws, the caller gets
            // null. The caller's next read of Tables then throws too. In btn_xn_Click that
            // exception reaches the outer catch and the save does not run.
            DataSet dt;
            dt = null;
            try
            {
                // The partner code is compared exactly and with case, so a code such as "jt" or
                // "Viettel" falls through to the FIX procedure.
                if (b_ma_dtac == "VIETTEL")
                {
                    // Every branch sends the same two parameters, the bill id and the partner
                    // code, and differs only by procedure name. The callers read Tables[0] as the
                    // bill row and Tables[1] as the bill's item rows.
                    dt = dbsql.Fds_LKE(new object[] { b_so_id, b_ma_dtac }, "CPN_DT_BP_VIETTEL");
                }
                else if (b_ma_dtac == "GHTK")
                {
                    dt = dbsql.Fds_LKE(new object[] { b_so_id, b_ma_dtac }, "CPN_DT_BP_GHTK");
                }
                else if (b_ma_dtac == "JT")
                {
                    dt = dbsql.Fds_LKE(new object[] { b_so_id, b_ma_dtac }, "CPN_DT_BP_JT");
                }
                else
                {
                    dt = dbsql.Fds_LKE(new object[] { b_so_id, b_ma_dtac }, "CPN_DT_BP_FIX");
                }
            }
            catch
            {
            }
            return dt;
        }
        /// <summary>
        /// Reloads the manifest list for the header date and the selected type. It runs from
        /// outside and again at the end of a successful confirmation, so the confirmed manifest's
        /// new state shows in dr_tinh.
        /// </summary>
        void P_LKE_XN()
        {
            // The date text is converted by chuyen.CNG_CSO before it is sent, and the listing
            // depends only on this date and the type selector.
            string b_ngay = chuyen.CNG_CSO(ngay_ht.Text);
            int i_loai_tp = 0;
            string loai_tp = "0";
            try
            {
                // If reading SelectedIndex throws, i_loai_tp keeps its starting value of 0, and
                // the listing is then asked for type "0".
                i_loai_tp = this.loai_tp.SelectedIndex;
            }
            catch
            {
            }

            // Selected index 1 to 3 maps to "1" to "3". Any other index, including -1 when nothing
            // is selected or a failed read, maps to "0".
            if (i_loai_tp == 1)
            {
                loai_tp = "1";
            }
            else if (i_loai_tp == 2)
            {
                loai_tp = "2";
            }
            else if (i_loai_tp == 3)
            {
                loai_tp = "3";
            }
            else
            {
                loai_tp = "0";
            }

            // The type goes to the procedure as a one-character string, not as the index itself.
            DataTable dt = dbsql.Fdt_LKE(new object[] { b_ngay, loai_tp }, "CPN_BP_DI_XN_LKE_2_1");

            // The refreshed manifest list is rebound to dr_tinh on every call.
            bang.bang_ultra_all(ref ultraDataSource3, dt, 0);

            dr_tinh.DataSource = ultraDataSource3;

            return;
        }

        /// <summary>
        /// Opens one manifest. It fetches the parcel rows by manifest id and binds them to gr_lke.
        /// It copies the header fields from the matching row of the list grid and records the id in
        /// b_so_id_ctu for the later save.
        /// </summary>
        void CHUYEN_HANG(string b_so_id_ct)
        {
            // The session's ma_dvi decides which detail procedure is used.
            se.se_nsd nsd = se.Fse_KTRA();
            // The province and weight cells of the parcel grid are set to Disabled each time a
            // manifest is opened, so they cannot be edited before confirmation.
            gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Activation.Disabled;
            gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Activation.Disabled;

            // b_so_id_ctu is shared form state. btn_xn_Click sends it as the manifest id to the
            // save procedure, so the manifest opened last is the one that gets confirmed.
            b_so_id_ctu = b_so_id_ct;
            object[] b_tham_so = { b_so_id_ctu };
            string store_name = "CPN_CTU_DI_CUOC_PHAT_XN_CT";

            // Unit 210 has its own detail procedure, matching its own save procedure below.
            if (nsd.ma_dvi == "210")
            {
                store_name = "CPN_CTU_DI_CUOC_PHAT_XN_CT_210";
            }

            // The detail procedure takes the manifest id as its only parameter.
            DataTable dt_ct = dbsql.Fdt_LKE(b_tham_so, store_name);
            bang.P_BO_COT(ref dt_ct, "ten_nnhan");
            bang.bang_ultra(ref ultraDataSource1, dt_ct);

            // Rebinding replaces the rows of any manifest opened earlier.
            gr_lke.DataSource = ultraDataSource1;
            // Only the first row's province decides the format. An empty grid gives "", so the fee
            // columns keep the format they already had.
            string b_tinh = gr_lke.Rows.Count > 0 ? gr_lke.Rows[0].Cells["tinh"].Text : "";
            // A two-character province switches the two fee columns to a format with two decimals.
            if (b_tinh.Length == 2)
            {
                // With the two decimals appended, the format becomes "###.###.###.##".
                string dinh_dang = "###.###.###";
                dinh_dang += ".##";
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = dinh_dang;
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = dinh_dang;
            }

            // The header is read from the rows already loaded in dr_tinh, not fetched again, so it
            // shows what the last P_LKE_XN call returned.
            DataTable dt = grid2.Fdt_GRID_BANG(dr_tinh);

            int d2 = bang.Fi_TIM_ROW(dt, "so_id_ctu", b_so_id_ctu);
            // Any failure here, including a row index outside the table, is swallowed. The header
            // fields then keep their earlier values.
            try
            {
                DataRow dr2 = dt.Rows[d2];

                // The header controls named in the comma-separated list are filled from the
                // columns of the same names in the matching list row.
                form.P_ROW_TEXT(this, dr2, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio,ngay_dk_den,kluong_bke,knoi,phi_kn");

                // Ids of at least 14 characters show characters 8 to 13. For example,
                // "ABCDEFGH123456" shows "123456". Shorter ids and null are shown as they are.
                so_id_ctu.Text = (b_so_id_ct != null && b_so_id_ct.Length >= 14) ? b_so_id_ct.Substring(8, 6) : b_so_id_ct;
            }
            catch
            {
            }

            // CT_XEM runs after the header step, even when that step failed and the header kept
            // its earlier values.
            CT_XEM();
            return;
        }

        /// <summary>
        /// Handles a click in the manifest list by opening the manifest of the active row.
        /// </summary>
        void gr_ctu_ClickCell(object sender, ClickCellEventArgs e)
        {
            // The id comes from dr_tinh's active row and is trimmed before use. The cell given in
            // the click arguments is not read.
            b_so_id_ctu = dr_tinh.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
            CHUYEN_HANG(b_so_id_ctu);
            return;
        }

        void ngay_kh_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Confirms the opened manifest. It runs a series of guard checks that each return before
        /// anything is sent. It then cleans the parcel rows and, for some partner and unit pairs,
        /// creates partner orders row by row. Only after all of that does it save the rows and
        /// refresh the form.
        /// </summary>
        void btn_xn_Click(object sender, EventArgs e)
        {
            // Every unit check below reads ma_dvi from this nsd object.
            se.se_nsd nsd = new se.se_nsd();
            // Confirmation is refused while the off-route search mode is on.
            if (chk_lactuyen.Checked)
            {
                MessageBox.Show("loi: che do tim lac tuyen");
                return;
            }

            // The list of allowed partner codes is fetched on every click, before the partner
            // field is checked for null.
            DataTable dtbd = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");

            // A null partner stops here, before ToString is called on it in the lookup loop below.
            if (ma_dtac.Value == null)
            {
                MessageBox.Show("loi:Chọn đối tác:loi");
                ma_dtac.Focus();
                return;
            }

            // The partner code must exactly match a "ma" value from BP_MA_BCUOC_DT. The comparison
            // is case-sensitive.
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

            // The partner calls, the error table and the final XML all work from this one table.
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
            // This runs before any column below is read by its lowercase name.
            bang.P_TENCOL_LOW(ref dt);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Thousands separators are removed and blanks become "0" before saving. For
                // example, "1,250,000" becomes "1250000".
                dt.Rows[i]["cod"] = dt.Rows[i]["cod"].ToString().Replace(",", "");
                // Only cod, ppnl and tong have their separators removed. In the next loop,
                // cuoc_bs, cuoc_phat and huyen only have blanks replaced, so a value such as
                // "1,000" in those columns is kept as it is.
                if (dt.Rows[i]["cod"].ToString().Trim() == "")
                    dt.Rows[i]["cod"] = "0";
                dt.Rows[i]["ppnl"] = dt.Rows[i]["ppnl"].ToString().Replace(",", "");
                if (dt.Rows[i]["ppnl"].ToString().Trim() == "")
                    dt.Rows[i]["ppnl"] = "0";
                dt.Rows[i]["tong"] = dt.Rows[i]["tong"].ToString().Replace(",", "");
                if (dt.Rows[i]["tong"].ToString().Trim() == "")
                    dt.Rows[i]["tong"] = "0";
            }


            // The table name is set before bang.bang_xml turns the table into the XML parameter of
            // the save.
            dt.TableName = "bp";

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // These three checks compare without Trim, so a value made only of spaces is left
                // unchanged, unlike the cod, ppnl and tong checks above.
                if (dt.Rows[i]["cuoc_bs"].ToString() == "")
                {
                    dt.Rows[i]["cuoc_bs"] = "0";
                }

                if (dt.Rows[i]["cuoc_phat"].ToString() == "")
                {
                    dt.Rows[i]["cuoc_phat"] = "0";
                }

                if (dt.Rows[i]["huyen"].ToString() == "")
                {
                    dt.Rows[i]["huyen"] = "0";
                }
                try
                {
                    // The weight is rounded to a whole number with Math.Round's default to-even
                    // rule, so 2.5 becomes 2 and 3.5 becomes 4. A value that cannot be parsed is
                    // left unchanged.
                    dt.Rows[i]["kluong"] = int.Parse(Math.Round(double.Parse(dt.Rows[i]["kluong"].ToString()), 0).ToString());
                }
                catch
                {
                }
                // Rows are renumbered 1..n in grid order.
                dt.Rows[i]["stt"] = (i + 1);
            }

            // Both dates are turned into numbers by chuyen.CNG_SO, and the save procedure receives
            // them in that numeric form.
            int d2_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
            int d2_ngay_dd = chuyen.CNG_SO(ngay_dk_den.Text);
            // The expected-arrival date is required only for units 148, 141 and 142. For every
            // unit, a date read as 30000101 stops the confirmation.
            if (nsd.ma_dvi == "148" || nsd.ma_dvi == "141" || nsd.ma_dvi == "142")
            {
                if (d2_ngay_dd == 30000101)
                {
                    MessageBox.Show("Lỗi: chưa có ngày dự kiến đến: Lỗi");
                    ngay_dk_den.Focus();
                    return;
                }

            }
            // This check and the ones after it all return before any partner call, so a refusal
            // here sends nothing to the partners and saves nothing.
            if (d2_ngay_ht == 30000101)
            {
                MessageBox.Show("Lỗi: ngày nhận");
                return;
            }

            // Only the exact empty string is refused, so a name made only of spaces passes.
            string ten_ctu = this.ten_ctu.Text.ToString();
            if (ten_ctu == "")
            {
                MessageBox.Show("Lỗi: Nhập tên bảng kê: Lỗi");
                this.ten_ctu.Focus();
                return;
            }

            // The code has already matched an entry of BP_MA_BCUOC_DT, so this check fails only
            // when that list itself holds an empty "ma".
            string b_ma_dtac = ma_dtac.Value.ToString();
            if (b_ma_dtac == "")
            {
                MessageBox.Show("Lỗi: chưa chưa chọn đối tác phát: Lỗi");
                ma_dtac.Focus();
                return;
            }
            int b_kluong_bke = 0;
            try
            {
                // An empty or non-numeric manifest weight is saved as 0.
                b_kluong_bke = int.Parse(kluong_bke.Value.ToString());
            }
            catch
            {
            }
            string knoi = "";
            try
            {
                // With no connection type selected, an empty string is sent.
                knoi = this.knoi.SelectedValue.ToString();
            }
            catch
            {
            }
            // Everything from here to the save is inside one try block. An exception in the JT,
            // Viettel or VNP branches therefore goes to the catches at the end, which skips the
            // save and the refresh.
            try
            {
                // This table has the columns of dt plus "loi", and it collects per-parcel VNPOST
                // errors, listed after the save.
                DataTable dt_loi = dt.Clone();
                dt_loi.Columns.Add("loi", typeof(string));
                #region//247
                //tuyen 247
                if (nsd.ma_dvi == "770" & b_ma_dtac == "247")
                {
                    // The token lives only for this click, so each confirmation asks for a new one
                    // at most once.
                    string b_token = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        try
                        {
                            string sohieu_col = dt.Rows[i]["so_hieu"].ToString();
                            string so_id = dt.Rows[i]["so_id"].ToString();

                            String cod = dt.Rows[i]["cod"].ToString();
                            String loai_bp_phat = dt.Rows[i]["loai_bp_phat"].ToString();
                            // A missing or non-numeric delivery weight leaves 0, and 0 keeps the
                            // bill's own weight below.
                            double kluong_phatt = 0;
                            try
                            {
                                kluong_phatt = double.Parse(dt.Rows[i]["kluong_phat"].ToString());
                            }
                            catch
                            {
                            }

                            // Any cod other than "0" or an empty string stops the whole
                            // confirmation. Blanks were already turned into "0" above, but a value
                            // such as "0.00" is still refused.
                            if (cod == "0" || cod == "") { }
                            else
                            {
                                MessageBox.Show("Lỗi bill: " + sohieu_col + " tuyến 247 ko nhận cod");
                                return;
                            }



                            String b_dchi = dt.Rows[i]["dchi"].ToString();
                            // P_BILL_GOC supplies the bill row that holds the receiver details. If
                            // it returns no rows, Rows[0] throws, and the per-row catch reports
                            // the bill and stops the confirmation.
                            DataTable dt_ngphat = P_BILL_GOC(so_id);
                            string b_hcc_ngphat = dt_ngphat.Rows[0]["quan_huyen"].ToString();
                            // The ward is always sent empty in this branch.
                            string b_dchi_ngphat = "";
                            string b_ten_ngphat = dt_ngphat.Rows[0]["ten_nhan"].ToString();
                            string b_dt_ngphat = dt_ngphat.Rows[0]["dt_nhan"].ToString();
                            // A stored phone of "0" is sent as an empty string.
                            if (b_dt_ngphat == "0") b_dt_ngphat = "";
                            string b_ghi_chu = dt_ngphat.Rows[0]["ghi_chu"].ToString();
                            string b_loai_bp = dt_ngphat.Rows[0]["loai_bp"].ToString();
                            // A non-blank delivery service type overrides the bill's type.
                            if (loai_bp_phat.Trim() != "" & loai_bp_phat != b_loai_bp)
                            {
                                b_loai_bp = loai_bp_phat;
                            }

                            string dv = dt_ngphat.Rows[0]["dv"].ToString();
                            string b_tinh_ngphat = dt_ngphat.Rows[0]["tinh"].ToString();
                            double b_kluong = 0;
                            // heso stays 0 unless the type or the weight below switches to the
                            // "HH" values. It is sent as text, so the service receives either "0"
                            // or "1000".
                            double heso = 0;
                            try
                            {
                                b_kluong = double.Parse(dt_ngphat.Rows[0]["kluong"].ToString());
                            }
                            catch
                            {
                            }
                            // loaihang starts as "TL" and changes only in the two cases below. The
                            // "4" type and a heavy weight give the same result.
                            string loaihang = "TL";

                            // When a delivery weight is present it replaces the bill weight,
                            // divided by 1000. For example, 1500 becomes 1.5.
                            if (kluong_phatt != 0)
                            {
                                b_kluong = kluong_phatt / 1000;
                            }


                            // Type "1" becomes "DE" and type "4" becomes "DF" with the "HH"
                            // values. Other types are passed on unchanged.
                            if (b_loai_bp == "1") b_loai_bp = "DE";
                            if (b_loai_bp == "4")
                            {
                                b_loai_bp = "DF";
                                loaihang = "HH";
                                heso = 1000;
                            }

                            // A weight over 2.5 after scaling switches loaihang to "HH" and heso
                            // to 1000. For example, 3000 becomes 3, which takes the "HH" values.
                            if (b_kluong > 2.5)
                            {
                                loaihang = "HH";
                                heso = 1000;
                            }


                            // The token is requested once, for the first row that reaches this
                            // point, and reused for the remaining rows.
                            if (b_token == "")
                            {
                                b_token = P_247_LAY_TOKEN("<247_USERNAME>", "<247_PASSWORD>");
                            }

                            // The weight is sent as a double. The COD and the main fee are sent as
                            // "0" whatever the grid row holds, and the partner's reply is kept as
                            // raw text for the substring checks below.
                            string result = P_247_TAO_DON("<247_ACCOUNT_ID>",//ma tai khoan
                                                                            b_token,
                                                                            "6230",//ma buu cuc huyen thuc hien phat
                                                                            "0900000000",//so dien thoai nguoi nhan
                                                                            b_dt_ngphat,//so dien thoai nguoi gui
                                                                            b_ten_ngphat,//nguoi nhan
                                                                            b_dchi,//dia chi
                                                                            b_tinh_ngphat,
                                                                            b_hcc_ngphat,//quan hcc
                                                                            b_dchi_ngphat,//phuong xa
                                                                            "0900000000",//yeu cau khac
                                                                            "Hà nội",
                                                                            "Quận Thanh Xuân",
                                                                            "Phường Nhân Chính",
                                                                            "Số 1 Đường Mẫu, Hà Nội",
                                                                            "Số 1 Đường Mẫu, Hà Nội",
                                                                            b_kluong,//trong luong hang
                                                                            "0",//tien COD
                                                                            "0",//cuoc chinh
                                                                            "0",
                                                                            "1", //0 khong doi soat 1 doi soat
                                                                            b_ghi_chu,
                                                                            b_loai_bp,
                                                                            loaihang,
                                                                            "0",
                                                                            sohieu_col,
                                                                            heso.ToString(),
                                                                            dv);
                            if (result.Contains("ErrorCode\":\"0\""))
                            {
                                // Success is detected by a substring of the raw JSON reply. The
                                // 247 branch never writes the partner tracking number into
                                // bill_dtac.
                                continue;
                            }
                            else
                            {
                                // This reply means the order already exists at the partner. It is
                                // accepted, so confirming the same manifest again passes over
                                // parcels that were sent before.
                                if (result.Contains("đã được khởi tạo"))
                                {
                                    continue;
                                }
                            }

                            // Any reply other than the two accepted ones returns before the save
                            // call. Orders already created for earlier rows stay at the partner,
                            // and the confirmation is not saved.
                            MessageBox.Show("Lỗi bill: " + sohieu_col);
                            return;
                        }
                        catch (Exception ex)
                        {
                            // The per-row catch turns any exception, such as a missing column or
                            // an empty bill lookup, into a bill error that stops the confirmation
                            // without saving.
                            MessageBox.Show("Lỗi bill: " + dt.Rows[i]["so_hieu"].ToString() + " " + ex.Message);
                            return;
                        }
                    }
                }

                // JT orders are created only for units 291 to 294. For any other unit, a JT
                // manifest goes straight to the save with no partner call.
                if (b_ma_dtac == "JT" & (nsd.ma_dvi == "291" || nsd.ma_dvi == "292" || nsd.ma_dvi == "293" || nsd.ma_dvi == "294"))
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {


                        string sohieu_col = dt.Rows[i]["so_hieu"].ToString();
                        string so_id = dt.Rows[i]["so_id"].ToString();

                        String b_dchi = dt.Rows[i]["dchi"].ToString();


                        // The "JT" code selects CPN_DT_BP_JT. A null result or a missing second
                        // table throws here, and with no per-row catch in this branch, the outer
                        // catch ends the click.
                        DataSet ds_bill_goc = P_BILL_GOC_01(so_id, "JT");
                        DataTable dt_ngphat = ds_bill_goc.Tables[0];
                        DataTable dt_sp = ds_bill_goc.Tables[1];

                        // The bill's receiver-side columns (tinh, quan_huyen, phuong_xa, ten_nhan,
                        // dt_nhan) fill the _gui and _nguoinhan variables. Its sender-side columns
                        // (tinh_gui, huyen_gui, xa_gui, dt_gui, ten_gui, dchi_gui) fill the _phat
                        // variables.
                        string tinh_gui = dt_ngphat.Rows[0]["tinh"].ToString();
                        string huyen_gui = dt_ngphat.Rows[0]["quan_huyen"].ToString();
                        string xa_gui = dt_ngphat.Rows[0]["phuong_xa"].ToString();
                        string ten_nguoinhan = dt_ngphat.Rows[0]["ten_nhan"].ToString();
                        string tel_nguoinhan = dt_ngphat.Rows[0]["dt_nhan"].ToString();
                        string noi_dungthu = dt_ngphat.Rows[0]["ghi_chu"].ToString();
                        string diachi_phat = dt_ngphat.Rows[0]["dchi_gui"].ToString();
                        String tinh_phat = dt_ngphat.Rows[0]["tinh_gui"].ToString();
                        string huyen_phat = dt_ngphat.Rows[0]["huyen_gui"].ToString();
                        string xa_phat = dt_ngphat.Rows[0]["xa_gui"].ToString();
                        string phone_phat = dt_ngphat.Rows[0]["dt_gui"].ToString();
                        string ten_phat = dt_ngphat.Rows[0]["ten_gui"].ToString();
                        string giatri = dt_ngphat.Rows[0]["kgia"].ToString();
                        // Only the exact string "0" is raised to "0.01". A value such as "0.00" is
                        // sent unchanged.
                        if (giatri == "0")
                        {
                            giatri = "0.01";
                        }

                        // The COD sent is the bill's stored cod, not the grid's cod column that
                        // was cleaned above.
                        String cod = dt_ngphat.Rows[0]["cod"].ToString();

                        double b_kluong = 0;
                        dt_sp.TableName = "items";
                        // The items table is serialised as an array of row objects. One row
                        // {ten:"A"} gives " { 'items':[{"ten":"A"}]}".
                        string itemslist = " { 'items':" + JsonConvert.SerializeObject(dt_sp) + "}";
                        try
                        {
                            b_kluong = double.Parse(dt_ngphat.Rows[0]["kluong"].ToString());
                        }
                        catch
                        {
                        }

                        // The JT weight is always the bill weight divided by 1000. For example,
                        // 1200 becomes 1.2. The delivery weight is not used here.
                        b_kluong = b_kluong / 1000;

                        // A fixed "6" follows the bill number, and the weight is sent as text. The
                        // reply comes back as a DataTable, and its column count decides the
                        // outcome below.
                        DataTable dt_kq = P_JVT_TAO_DON("<JT_CLIENT_KEY>",//client
                                                                            "<JT_PRIVATE_KEY>",//private
                                                                            "<JT_CUSTOMER_CODE>",//kh_code
                                                                            sohieu_col,
                                                                            "6",
                                                                            ten_phat,
                                                                            phone_phat,
                                                                            tinh_phat,
                                                                            huyen_phat,
                                                                            xa_phat,
                                                                            diachi_phat,
                                                                            ten_nguoinhan,
                                                                            tel_nguoinhan,
                                                                            tinh_gui,
                                                                            huyen_gui,
                                                                            xa_gui,
                                                                            b_dchi,
                                                                            giatri,//giatri
                                                                            b_kluong.ToString(),//khoi luong
                                                                            noi_dungthu,
                                                                            itemslist,
                                                                            cod);


                        // Only a reply table with exactly 9 columns counts as success. Any other
                        // shape is read as an error row with a "msg" column.
                        if (dt_kq.Columns.Count == 9)
                        {
                            // The partner's billcode becomes bill_dtac, which is carried into the
                            // saved XML.
                            string b_bill = dt_kq.Rows[0]["billcode"].ToString();
                            dt.Rows[i]["bill_dtac"] = b_bill;
                        }
                        else
                        {
                            string b_msg = dt_kq.Rows[0]["msg"].ToString();
                            // A JT duplicate is accepted, but bill_dtac keeps whatever value came
                            // from the grid.
                            if (b_msg == "Duplicate order, please update customer order number")
                            {
                                continue;
                            }

                            MessageBox.Show("Lỗi bill: " + sohieu_col + " " + b_msg);
                            return;
                        }
                    }
                }

                #endregion
                // These two codes create orders for every unit, with no unit check.
                if (b_ma_dtac == "VIETTELPOST" || b_ma_dtac == "VTP")
                {

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        string sohieu_col = dt.Rows[i]["so_hieu"].ToString();
                        string so_id = dt.Rows[i]["so_id"].ToString();

                        // Here the COD comes from the grid row, after the separator removal and
                        // blank replacement done earlier.
                        String cod = dt.Rows[i]["cod"].ToString();
                        String b_dchi = dt.Rows[i]["dchi"].ToString();
                        double b_kluong_phat = 0;
                        try
                        {
                            b_kluong_phat = double.Parse(dt.Rows[i]["kluong_phat"].ToString());
                        }
                        catch
                        {
                        }


                        // Both "VIETTELPOST" and "VTP" look up bills with the "VIETTEL" procedure.
                        DataSet ds_bill_goc = P_BILL_GOC_01(so_id, "VIETTEL");
                        DataTable dt_ngphat = ds_bill_goc.Tables[0];
                        DataTable dt_sp = ds_bill_goc.Tables[1];

                        string tinh_gui = dt_ngphat.Rows[0]["tinh"].ToString();
                        // The product code is the same for every bill in this branch.
                        string product_code = "VSL7";
                        string huyen_gui = dt_ngphat.Rows[0]["quan_huyen"].ToString();
                        string xa_gui = dt_ngphat.Rows[0]["phuong_xa"].ToString();
                        string ten_nguoinhan = dt_ngphat.Rows[0]["ten_nhan"].ToString();
                        string tel_nguoinhan = dt_ngphat.Rows[0]["dt_nhan"].ToString();
                        string noi_dungthu = dt_ngphat.Rows[0]["ghi_chu"].ToString();
                        // The parcel count and the declared value below are passed on as text, as
                        // stored. Only the JT branch raises a declared value of "0".
                        string so_kien = dt_ngphat.Rows[0]["so_kien"].ToString();
                        string phone_phat = dt_ngphat.Rows[0]["dt_gui"].ToString();
                        string ten_phat = dt_ngphat.Rows[0]["ten_gui"].ToString();
                        string giatri = dt_ngphat.Rows[0]["kgia"].ToString();
                        string diachi_phat = dt_ngphat.Rows[0]["dchi_gui"].ToString();
                        String tinh_phat = dt_ngphat.Rows[0]["tinh_gui"].ToString();
                        string huyen_phat = dt_ngphat.Rows[0]["huyen_gui"].ToString();
                        string xa_phat = dt_ngphat.Rows[0]["xa_gui"].ToString();
                        String email_phat = dt_ngphat.Rows[0]["email_gui"].ToString();


                        double b_kluong = 0;
                        dt_sp.TableName = "items";
                        // The items JSON is built the same way as in the JT branch, from the
                        // bill's second table.
                        string itemslist = " { 'items':" + JsonConvert.SerializeObject(dt_sp) + "}";

                        try
                        {
                            b_kluong = double.Parse(dt_ngphat.Rows[0]["kluong"].ToString());
                        }
                        catch
                        {
                        }

                        // For Viettel Post the delivery weight replaces the bill weight unscaled.
                        if (b_kluong_phat != 0)
                        {
                            b_kluong = b_kluong_phat;
                        }

                        #region //viettel post
                        // The Viettel Post token comes from each bill row, so different bills can
                        // use different tokens.
                        string api_token = dt_ngphat.Rows[0]["token"].ToString();

                        //api
                        DataTable dt_kq = P_VIETTEL_TAO_DON(api_token,
                                                                                sohieu_col,//ma don
                                                                                "0",
                                                                                ten_phat,//ten_ng gui
                                                                                diachi_phat,//dia chi ng gui
                                                                                phone_phat,//phone ng gui
                                                                                email_phat,
                                                                                xa_phat,//xa phat
                                                                                huyen_phat,//huyen phat
                                                                                tinh_phat,//tinh phat
                                                                                ten_nguoinhan,//ten ng nhan
                                                                                b_dchi,//dia chi ng nhan
                                                                                tel_nguoinhan,//dien thoai ng nhan
                                                                                "",
                                                                                xa_gui,//xa nhan
                                                                                huyen_gui,//huyen nhan
                                                                                tinh_gui,//tinh nhan
                                                                                noi_dungthu,//note
                                                                                "",
                                                                                so_kien,
                                                                                giatri,//gia tri
                                                                                b_kluong.ToString(),//khoi luong
                                                                                "HH",
                                                                                "3",
                                                                                product_code,
                                                                                "",
                                                                                "",
                                                                                cod,
                                                                                itemslist);
                        // More than one column means a created order. A single column holds only
                        // the "loi" error text.
                        if (dt_kq.Columns.Count > 1)
                        {
                            // ORDER_NUMBER from the reply becomes bill_dtac for the save.
                            string b_bill = dt_kq.Rows[0]["ORDER_NUMBER"].ToString();
                            dt.Rows[i]["bill_dtac"] = b_bill;
                        }
                        else
                        {
                            // Any error other than "already exists" stops the whole confirmation
                            // before the save. Rows processed earlier are not saved.
                            string b_mesage = dt_kq.Rows[0]["loi"].ToString();
                            // For an order that already exists, the row keeps whatever bill_dtac
                            // the grid already held.
                            if (b_mesage.Contains("Đơn hàng đã tồn tại"))
                            {
                                continue;
                            }
                            else
                            {
                                // The message adds the receiver district and ward from the bill to
                                // the bill number and the reply text.
                                MessageBox.Show("Lỗi huyện:" + huyen_gui + " xã:" + xa_gui + " bill:" + sohieu_col + " " + b_mesage);
                                return;
                            }
                        }

                        #endregion
                    }
                }

                //VNPOST
                if (b_ma_dtac.Contains("VNP") & (nsd.ma_dvi == "970" || nsd.ma_dvi == "971" || nsd.ma_dvi == "972" || nsd.ma_dvi == "973"))
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string sohieu_col = dt.Rows[i]["so_hieu"].ToString();
                        // bill_dtac is checked before any lookup. A value of exactly 13 characters
                        // means the row is skipped, so no second order is requested for it. Any
                        // other length, including empty, goes on to the API.
                        string bill_dtac = dt.Rows[i]["bill_dtac"].ToString();
                        //kiểm tra xem có bill dtac hay chưa
                        if (bill_dtac.Length == 13)
                        {
                            continue;
                        }



                        string so_id = dt.Rows[i]["so_id"].ToString();

                        String b_dchi = dt.Rows[i]["dchi"].ToString();
                        // This call removes the six literal characters backslash, u, 0, 0, 1, d
                        // wherever they appear in the address text.
                        b_dchi = b_dchi.Replace("\\u001d", "");

                        // ghi_chu is a per-row flag reset to "K" for each row. "C" marks a row
                        // that was logged in dt_loi and must be skipped.
                        String ghi_chu = "K";

                        // As a regular expression, the same text matches the single control
                        // character U+001D (group separator), so this line removes that character
                        // from the address.
                        b_dchi = Regex.Replace(b_dchi, "\\u001d", "");
                        double b_kluong_phat = 0;
                        try
                        {
                            b_kluong_phat = double.Parse(dt.Rows[i]["kluong_phat"].ToString());
                        }
                        catch
                        {
                        }

                        // "VNPOST" has no branch of its own in P_BILL_GOC_01 and is served by
                        // CPN_DT_BP_FIX.
                        DataSet ds_bill_goc = P_BILL_GOC_01(so_id, "VNPOST");
                        DataTable dt_ngphat = ds_bill_goc.Tables[0];
                        DataTable dt_sp = ds_bill_goc.Tables[1];

                        String b_tinh_gui = dt_ngphat.Rows[0]["tinh"].ToString();
                        String ma_tinh_gui = dt_ngphat.Rows[0]["ma_tinh_nhan"].ToString();

                        String b_huyen_gui = dt_ngphat.Rows[0]["quan_huyen"].ToString();
                        String ma_huyen_gui = dt_ngphat.Rows[0]["ma_huyen_nhan"].ToString();

                        // As in the JT branch, the COD here is the bill's stored value, not the
                        // grid's.
                        String b_cod = dt_ngphat.Rows[0]["cod"].ToString();

                        String b_xa_gui = dt_ngphat.Rows[0]["phuong_xa"].ToString();
                        String ma_xa_gui = dt_ngphat.Rows[0]["ma_xa_nhan"].ToString();
                        // A missing ward code is recorded in dt_loi and the row is skipped. Unlike
                        // the other partners, VNPOST errors do not stop the loop or the save
                        // below; they are listed after it.
                        if (ma_xa_gui == "")
                        {
                            ghi_chu = "C";
                            dt_loi.Rows.Add();
                            int so_dong = dt_loi.Rows.Count - 1;
                            dt_loi.Rows[so_dong]["so_hieu"] = sohieu_col;
                            // The message is the grid address followed by two spaces and the text.
                            // For example, "12 Le Loi" gives "12 Le Loi  không hợp lệ".
                            dt_loi.Rows[so_dong]["loi"] = (b_dchi + "  không hợp lệ");
                        }


                        if (ghi_chu == "C")
                        {
                            continue;
                        }

                        string b_ten_phat = dt_ngphat.Rows[0]["ten_nhan"].ToString();
                        string b_tel_phat = dt_ngphat.Rows[0]["dt_nhan"].ToString();
                        string b_noidungthu = dt_ngphat.Rows[0]["ghi_chu"].ToString();


                        string b_tel_nguoigui = dt_ngphat.Rows[0]["dt_gui"].ToString();
                        string b_ten_nguoigui = dt_ngphat.Rows[0]["ten_gui"].ToString();
                        String b_tinh_nguoigui = dt_ngphat.Rows[0]["tinh_gui"].ToString();
                        String ma_tinh_nguoigui = dt_ngphat.Rows[0]["ma_tinh_gui"].ToString();
                        string b_huyen_nguoigui = dt_ngphat.Rows[0]["huyen_gui"].ToString();
                        string ma_huyen_nguoigui = dt_ngphat.Rows[0]["ma_huyen_gui"].ToString();
                        string b_xa_nguoigui = dt_ngphat.Rows[0]["xa_gui"].ToString();
                        string ma_xa_nguoigui = dt_ngphat.Rows[0]["ma_xa_gui"].ToString();
                        string diachi_nguoigui = dt_ngphat.Rows[0]["dchi_gui"].ToString();
                        // The declared value is sent unchanged, with no raising of "0".
                        string giatri = dt_ngphat.Rows[0]["kgia"].ToString();

                        double b_kluong = 0;
                        dt_sp.TableName = "items";
                        string itemslist = " { 'items':" + JsonConvert.SerializeObject(dt_sp) + "}";
                        try
                        {
                            b_kluong = double.Parse(dt_ngphat.Rows[0]["kluong"].ToString());
                        }
                        catch
                        {
                        }

                        // For VNPOST the delivery weight is multiplied by 1000. For example, 1.5
                        // becomes 1500. Without a delivery weight, the bill weight is sent as
                        // stored.
                        if (b_kluong_phat != 0)
                        {
                            b_kluong = b_kluong_phat * 1000;

                        }

                        #region API
                        string jwt = "<VNPOST_TOKEN>";

                        // Both values start empty and are filled only where a unit check below
                        // matches.
                        string b_contract = "";
                        string b_sign = "";
                        if (nsd.ma_dvi == "207")
                        {
                            b_sign = "<VNPOST_CUSTOMER_CODE_207>";
                            b_contract = "<VNPOST_CONTRACT_207>";
                        }

                        if (nsd.ma_dvi == "208")
                        {
                            b_sign = "<VNPOST_CUSTOMER_CODE_208>";
                            b_contract = "<VNPOST_CONTRACT_208>";
                        }
                        if (nsd.ma_dvi == "209" || nsd.ma_dvi == "211")
                        {
                            if (b_ma_dtac == "VNPMN")
                            {
                                b_sign = "<VNPOST_CUSTOMER_CODE_VNPMN>";
                                b_contract = "<VNPOST_CONTRACT_VNPMN>";
                            }
                            else if (b_ma_dtac == "VNPBD")
                            {
                                b_sign = "<VNPOST_CUSTOMER_CODE_VNPBD>";
                                b_contract = "<VNPOST_CONTRACT_VNPBD>";
                            }
                            else if (b_ma_dtac == "VNPBD3K")
                            {
                                b_sign = "<VNPOST_CUSTOMER_CODE_VNPBD3K>";
                                b_contract = "<VNPOST_CONTRACT_VNPBD3K>";
                            }
                        }

                        // For unit 970 only the customer code is set, and b_contract stays empty.
                        // Units not listed send both values empty.
                        if (nsd.ma_dvi == "970")
                        {
                            b_sign = "<VNPOST_CUSTOMER_CODE_970>";
                        }

                        // The receiver phone has dots, spaces, question marks and apostrophes
                        // removed, so "090.123 456" becomes "090123456". The note text is passed
                        // twice, once as the note and once as the last argument.
                        DataTable dt_kq = P_VNPOST_TAO_DON(jwt,
                                                                               b_sign,
                                                                               b_contract,
                                                                               b_ten_nguoigui,
                                                                               b_tel_nguoigui,
                                                                               diachi_nguoigui,
                                                                               ma_tinh_nguoigui,
                                                                               b_tinh_nguoigui,
                                                                               ma_huyen_nguoigui,
                                                                               b_huyen_nguoigui,
                                                                               ma_xa_nguoigui,
                                                                               b_xa_nguoigui,
                                                                               b_ten_phat,//ten ng nhan
                                                                               b_dchi,//dia chi ng nhan
                                                                               ma_tinh_gui,
                                                                               b_tinh_gui,
                                                                               ma_huyen_gui,
                                                                               b_huyen_gui,
                                                                               ma_xa_gui,
                                                                               b_xa_gui,
                                                                               b_tel_phat.Replace(".", "").Replace(" ", "").Replace("?", "").Replace("'", ""),//dien thoai ng nhan
                                                                               b_noidungthu,//note
                                                                               b_kluong.ToString(),
                                                                               "1",//incash
                                                                               b_cod,
                                                                               giatri,
                                                                               sohieu_col,
                                                                               b_noidungthu);


                        // An empty or blank error column means the order was created, and its
                        // itemcode becomes bill_dtac.
                        if (dt_kq.Rows[0]["error"].ToString().Trim() == "")
                        {
                            string b_itemcode = dt_kq.Rows[0]["itemcode"].ToString();
                            dt.Rows[i]["bill_dtac"] = b_itemcode;
                        }
                        else if (dt_kq.Rows[0]["message"].ToString().Contains("Mã đơn hàng gắn với customerCode đã tồn tại"))
                        {
                            // When the order already exists, the item code is fetched with the
                            // same customer code and the bill number. The lookup always returns
                            // one row, so Rows[0] can be read even when no code was found.
                            DataTable dt_bill = P_VNPOST_HOI_DON(b_sign, sohieu_col);

                            string b_itemcode = dt_bill.Rows[0]["itemcode"].ToString();
                            // The fetched code, possibly empty, is written only when the row does
                            // not already hold a 13-character code.
                            if (dt.Rows[i]["bill_dtac"].ToString().Length != 13)
                            {
                                dt.Rows[i]["bill_dtac"] = b_itemcode;
                            }

                        }
                        else
                        {
                            // Any other error is logged with the reply's message, and the loop
                            // moves on to the next row without stopping.
                            string b_mesage = dt_kq.Rows[0]["message"].ToString();

                            dt_loi.Rows.Add();
                            int so_dong = dt_loi.Rows.Count - 1;
                            dt_loi.Rows[so_dong]["so_hieu"] = sohieu_col;
                            dt_loi.Rows[so_dong]["loi"] = b_mesage;
                        }
                        #endregion
                    }

                }

                // The save runs only after every partner call has finished, so the bill_dtac
                // values written above go into the XML.
                string b_bang = bang.bang_xml(dt);
                // b_tham_so_knoi is b_tham_so plus the connection type and the phi_kn value. Only units 320, 590,
                // 750 and 751 pass the longer list.
                object[] b_tham_so = { b_bang, d2_ngay_ht, b_ma_dtac, b_so_id_ctu, this.ten_ctu.Text, chuyen.OBJ_S(this.tui_so.Value), this.gio.Text, d2_ngay_dd, b_kluong_bke };
                object[] b_tham_so_knoi = { b_bang, d2_ngay_ht, b_ma_dtac, b_so_id_ctu, this.ten_ctu.Text, chuyen.OBJ_S(this.tui_so.Value), this.gio.Text, d2_ngay_dd, b_kluong_bke, knoi, Convert.ToString(phi_kn.Value) };

                // This default procedure serves every unit not named in the checks below.
                string s_stores = "CPN_KT_XN_BP_CUOC_DI_1";
                if (nsd.ma_dvi == "740" || nsd.ma_dvi == "741" || nsd.ma_dvi == "743")
                {
                    s_stores = "CPN_KT_XN_BP_CUOC_DI_740";
                }
                if (nsd.ma_dvi == "210")
                {
                    s_stores = "CPN_KT_XN_BP_CUOC_DI_210";
                }
                if (nsd.ma_dvi == "750" || nsd.ma_dvi == "751")
                {
                    s_stores = "CPN_KT_XN_BP_CUOC_DI_750_1";
                }

                // This branch overrides the procedure name chosen above for 320 and 590. The
                // 740-group and 210 procedures take the shorter b_tham_so list.
                if (nsd.ma_dvi == "320" || nsd.ma_dvi == "590")
                {
                    s_stores = "CPN_KT_XN_BP_CUOC_DI_2";
                    // Units 320 and 590 send the eleven-value list, with the connection type and
                    // phi_kn at the end. Convert.ToString turns a null phi_kn into "".
                    dbsql.P_GOIHAM(b_tham_so_knoi, s_stores);
                }
                else if (nsd.ma_dvi == "750" || nsd.ma_dvi == "751")
                {
                    dbsql.P_GOIHAM(b_tham_so_knoi, s_stores);
                }
                else
                {
                    // All other units, including 740, 741, 743 and 210, send the nine-value list
                    // to the procedure chosen above.
                    dbsql.P_GOIHAM(b_tham_so, s_stores);
                }


                // For unit 650 a route event is sent after the save, for each parcel whose
                // customer is SNAPPY in any letter case. The result of P_LO_TRINH is not checked.
                if (nsd.ma_dvi == "650")
                {
                    // These route events run after the save has already returned. An exception in
                    // this loop reaches the catches below and skips the reload, the success
                    // message and the reset, even though the data is already saved.
                    for (int col2 = 0; col2 < dt.Rows.Count; col2++)
                    {
                        if (dt.Rows[col2]["ma_kh"].ToString().ToUpper() == "SNAPPY")
                        {
                            string sohieu_col = dt.Rows[col2]["so_hieu"].ToString();
                            string so_id = dt.Rows[col2]["so_id"].ToString();

                            // The same text, status "3" and node name are sent for every matching
                            // parcel, and only the bill number, the time and the id change.
                            string noi_dung = "Chuyển tiếp";
                            // Local time in "dd/MM/yyyy HH:mm" form.
                            string thoi_gian = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                            string noi_dung_node = "THN Hà nội";

                            string result = P_LO_TRINH(sohieu_col, noi_dung, "3", thoi_gian, noi_dung_node, so_id);
                        }

                    }
                }

                // After a successful save the manifest list is reloaded, the parcel rows are
                // cleared and the form is reset.
                P_LKE_XN();
                // Clearing ultraDataSource1 empties gr_lke, which CHUYEN_HANG bound to it.
                ultraDataSource1.Rows.Clear();
                MessageBox.Show("Xác nhận số liệu đi thành công");
                // VNPOST errors are shown after the success message. The rows they name were saved
                // as well.
                if (dt_loi.Rows.Count > 0)
                {
                    string chuoi_loi = "";
                    for (int i = 0; i < dt_loi.Rows.Count; i++)
                    {
                        // Entries are joined with no separator between them. For example, "A1"
                        // with "x" and "B2" with "y" give "A1-xB2-y".
                        chuoi_loi += dt_loi.Rows[i]["so_hieu"].ToString();
                        chuoi_loi += "-" + dt_loi.Rows[i]["loi"].ToString();
                    }
                    MessageBox.Show("Bill lỗi: " + chuoi_loi);
                }

                // P_MOI resets the form last, after both messages have been closed.
                P_MOI();
            }
            catch (SqlException ex)
            {
                // Database errors and other exceptions are shown the same way. In either case the
                // reload, the clearing and the reset do not run, and the header and grid keep what
                // was entered.
                MessageBox.Show("loi: " + ex.Message);
            }

            catch (Exception ex)
            {
                MessageBox.Show("loi: " + ex.Message);
            }
            return;
        }

        /// <summary>
        /// Fetches the partner item code for a bill number under a customer code. It always returns
        /// a one-row table with an "itemcode" column, which may hold an empty string.
        /// </summary>
        private DataTable P_VNPOST_HOI_DON(string b_ma_kh, string b_Client_Code)
        {
            // viettel.vnpost_info receives the customer code and the bill number and returns the
            // reply as raw text.
            viettel vttk = new viettel();

            String result = vttk.vnpost_info(b_ma_kh, b_Client_Code);
            String itemCode = "";

            // The item code is cut from the raw reply text rather than parsed as JSON. From
            // '"itemCode":"EX1","statusHistory"' it takes "EX1". When "itemCode\":\"" is absent,
            // itemCode stays "".
            string[] a_itemCode = Regex.Split(result, "itemCode\":\"");
            if (a_itemCode.Length >= 2)
            {
                // The second split ends the code at the following statusHistory key. If that key
                // is missing, the whole rest of the reply after itemCode is taken as the code.
                string[] a_b_item_id = Regex.Split(a_itemCode[1], "\",\"statusHistory");
                itemCode = a_b_item_id[0];
            }

            // The result is always a one-row table with an "itemcode" column, so callers can read
            // Rows[0] even when nothing was found.
            string b_result = "[{\"itemcode\":" + "\"" + itemCode + "\"" + "}]";

            // Newtonsoft's converter turns the one-element JSON array into a DataTable with a
            // single string column.
            DataTable dt_kq = (DataTable)JsonConvert.DeserializeObject(b_result, typeof(DataTable));
            return dt_kq;
        }


    }
}
