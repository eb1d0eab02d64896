/*
 * Handles a partial form class for listing outgoing shipment slips, editing their bill rows in the
 * gr_lke grid and confirming them to the database. Opening a slip from the dr_tinh list (filled by
 * P_LKE_XN) goes through CHUYEN_HANG, which loads its rows into ultraDataSource1 and stores its id
 * in b_so_id_ctu. A b_so_id_ctu of "0" means no saved slip is open, and the timer keeps the time
 * field running only then. Confirming in btn_xn_Click normalizes the grid rows and, for some unit
 * and partner pairs, creates an order per bill through a remote helper. It then sends the rows as
 * XML to a stored procedure chosen by the unit code, and refreshes and resets the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using RestSharp;
using COD.snappy;
using COD.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Documents.Excel;

namespace transporter.Forms.KT
{
    public partial class bke_di_545: Cthuvien.fnhap
    {
       
        public static string LamSachXml(string text)
        {
            return Regex.Replace(text, "[^" + @"\u0009\u000A\u000D\u0020-\uD7FF\uE000-\uFFFD" + "]", "");
        }
        /// <summary>
        /// Runs on each timer tick. It rewrites the time field only while b_so_id_ctu is "0", which
        /// P_LKE sets. When CHUYEN_HANG opens a saved slip, the loaded time stays untouched.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            se.se_nsd v = se.Fse_KTRA();
            try
            {
                // Any exception here, for example from a disposed control, is swallowed so the
                // timer keeps ticking.
                if (b_so_id_ctu == "0")
                {
                    gio.Text = DateTime.Now.ToString("HH:mm:ss");
                }
            }
            catch { }
        }
        /// <summary>
        /// Rebinds the partner drop-down from a copy of b_dt_bcuoc, filtered by the route type
        /// index, so the source table itself is never changed by the P_BO_HANG calls.
        /// </summary>
        private void P_TUYEN_PHAT()
        {
            int b_tuyen = 0;
            // If reading the index throws, b_tuyen stays 0, and index 0 passes no loai values to
            // P_BO_HANG, so every row of the copy is bound.
            try { b_tuyen = loai_tp.SelectedIndex; }
            catch { }
            DataTable dt1 = b_dt_bcuoc.Copy();
            // Each index from 1 to 3 passes the two loai values other than its own. Index 1 passes
            // "1" and "2", index 2 passes "0" and "2", and index 3 passes "0" and "1".
            if (b_tuyen == 1)
            {
                bang.P_BO_HANG(ref dt1, "loai", "1");
                bang.P_BO_HANG(ref dt1, "loai", "2");
            }
            if (b_tuyen == 2)
            {
                bang.P_BO_HANG(ref dt1, "loai", "0");
                bang.P_BO_HANG(ref dt1, "loai", "2");
            }
            if (b_tuyen == 3)
            {
                bang.P_BO_HANG(ref dt1, "loai", "0");
                bang.P_BO_HANG(ref dt1, "loai", "1");
            }
            // The loai column is only used for filtering and is dropped before binding. If it is
            // absent, the exception is ignored.
            try { dt1.Columns.Remove("loai"); }
            catch { }
            ma_dtac.DataSource = dt1;
            ma_dtac.DisplayMember = "ten";
            ma_dtac.ValueMember = "ma";
        }
        /// <summary>
        /// Enables or disables editing of one gr_lke-style grid column from a check box. Every
        /// check box except chkhxa must share its Name with a column of band 0, otherwise the
        /// column lookup throws.
        /// </summary>
        private void chon_cot(UltraCheckEditor chk_col, UltraGrid gr)
        {
            // The chkhxa box is the one exception: it controls the huyen column instead of a
            // column named after itself.
            if (chk_col.Name == "chkhxa")
            {
                if (chk_col.Checked == false)
                {
                    gr.DisplayLayout.Bands[0].Columns["huyen"].CellActivation = Activation.Disabled;
                }
                else
                {
                    gr.DisplayLayout.Bands[0].Columns["huyen"].CellActivation = Activation.AllowEdit;
                }
            }
            else
            {
                if (chk_col.Checked == false)
                {
                    gr.DisplayLayout.Bands[0].Columns[chk_col.Name].CellActivation = Activation.Disabled;
                }
                else
                {
                    gr.DisplayLayout.Bands[0].Columns[chk_col.Name].CellActivation = Activation.AllowEdit;
                }
            }
            
        }
        /// <summary>
        /// Lists pending rows for the chosen partner and date into gr_lke. It also resets
        /// b_so_id_ctu to "0", so the next confirm is treated as a new slip and the clock resumes.
        /// </summary>
        void P_LKE()
        {
            try
            {
                
                b_so_id_ctu = "0";
                // A null partner value throws here. The empty catch then leaves the grid as it
                // was, although b_so_id_ctu has already been reset.
                string b_ma_dtac = ma_dtac.Value.ToString();
                // The date text is converted to an integer by chuyen.CNG_SO before being passed to
                // the stored procedure.
                int b_ngay_tu = chuyen.CNG_SO(ngay_ht.Text);
                DataTable dt1 = dbsql.Fdt_LKE(new object[] { b_ma_dtac, b_ngay_tu }, "CPN_BP_TON");
                bang.bang_ultra(ref ultraDataSource1, dt1, 0);
                gr_lke.DataSource = ultraDataSource1;
            }
            catch { }
        }
        /// <summary>
        /// Fetches the source bill for one so_id. Any exception is swallowed and null is returned,
        /// so callers that index Rows[0] fail inside their own try block.
        /// </summary>
        private DataTable P_BILL_GOC(string b_so_id)
        {
            DataTable ret_dt = null;
            try
            {


                ret_dt = dbsql.Fdt_LKE(new object[] { b_so_id }, "CPN_BEST_BP");

            }
            catch { }
            return ret_dt;
        }
        /// <summary>
        /// Same as P_BILL_GOC, but it also passes the partner code and returns a DataSet.
        /// btn_xn_Click reads table 0 as the bill header and table 1 as its item lines. It returns
        /// null when the query throws.
        /// </summary>
        private DataSet P_BILL_GOC_01(string b_so_id, string b_ma_dtac)
        {
            DataSet ret_ds = null;
            try
            {


                ret_ds = dbsql.Fds_LKE(new object[] { b_so_id, b_ma_dtac }, "CPN_DT_BP");

            }
            catch { }
            return ret_ds;
        }
        /// <summary>
        /// Refills the dr_tinh list of already confirmed slips for the chosen date and route type.
        /// CHUYEN_HANG later looks up the opened slip in this list. Unlike P_LKE it has no try
        /// block, so its exceptions reach the caller.
        /// </summary>
        void P_LKE_XN()
        {
            
            // This uses CNG_CSO, which gives a string form of the date, whereas P_LKE and
            // btn_xn_Click use the integer form from CNG_SO.
            string b_ngay_tu = chuyen.CNG_CSO(ngay_ht.Text);
            int b_tuyen = 0;
            string b_tuyen01 = "0";
            try { b_tuyen = loai_tp.SelectedIndex; }
            catch { }
            // Route indexes 1 to 3 map to "1" to "3", and any other index, including a failed
            // read, maps to "0".
            if (b_tuyen == 1) b_tuyen01 = "1";
            else if (b_tuyen == 2) b_tuyen01 = "2";
            else if (b_tuyen == 3) b_tuyen01 = "3";
            else b_tuyen01 = "0";
            DataTable dt1 = dbsql.Fdt_LKE(new object[] { b_ngay_tu,b_tuyen01 }, "CPN_BP_DI_XN_LKE_2_1");
            bang.bang_ultra_all(ref ultraDataSource3, dt1, 0);
            dr_tinh.DataSource = ultraDataSource3;
        }
        /// <summary>
        /// Opens a saved slip. It locks the tinh and kluong columns, loads the slip's rows into
        /// gr_lke and copies its header fields from the matching dr_tinh row onto the form. It ends
        /// with CT_XEM.
        /// </summary>
        private void CHUYEN_HANG(string b_so_id_ct)
        {
            se.se_nsd ta = se.Fse_KTRA();
            gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Activation.Disabled;
            gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Activation.Disabled;
            // Setting b_so_id_ctu away from "0" stops the timer from overwriting the time field.
            // It also makes the next confirm pass this slip id to the database.
            b_so_id_ctu = b_so_id_ct;
            object[] obj_id = new object[] { b_so_id_ctu };
            string ten_ham = "CPN_CTU_DI_CUOC_PHAT_XN_CT_545";
            // Unit 210 reads its rows through its own procedure, and every other unit uses the 545
            // one.
            if (ta.ma_dvi == "210")
            {
                ten_ham = "CPN_CTU_DI_CUOC_PHAT_XN_CT_210";
            }
            DataTable dt1 = dbsql.Fdt_LKE(obj_id, ten_ham);
            // The ten_nnhan column is dropped from the loaded table before it is bound to the
            // grid.
            bang.P_BO_COT(ref dt1, "ten_nnhan");
            bang.bang_ultra(ref ultraDataSource1, dt1);
            gr_lke.DataSource = ultraDataSource1;
            // With no lines, tinh is empty and the default amount format is kept.
            string tinh = gr_lke.Rows.Count > 0 ? gr_lke.Rows[0].Cells["tinh"].Text : "";
            // A two-character province code switches cuoc_phat and cuoc_bs to the display format
            // "###.###.###.##". Any other length keeps the grid's existing format.
            if (tinh.Length == 2)
            {
                string format1 = "###.###.###";
                format1 = format1 + ".##";
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = format1;
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = format1;
            }
            // The header values come from the dr_tinh grid data, so P_LKE_XN must have listed the
            // slip for the field copy to find it.
            DataTable dt2 = grid2.Fdt_GRID_BANG(dr_tinh);
            int b_ct_xem = bang.Fi_TIM_ROW(dt2, "so_id_ctu", b_so_id_ctu);
            try
            {
                // If Fi_TIM_ROW gives an index outside the rows, the indexer throws and the empty
                // catch skips the header copy, but CT_XEM still runs.
                DataRow row_com = dt2.Rows[b_ct_xem];
                form.P_ROW_TEXT(this, row_com, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio,ngay_dk_den,kluong_bke,knoi,phi_kn");
                // Slip ids of 14 or more characters show only characters 8 to 13. For example
                // "ABCDEFGH123456" shows "123456". Shorter ids and null are shown as they are.
                so_id_ctu.Text = b_so_id_ct != null && b_so_id_ct.Length >= 14 ? b_so_id_ct.Substring(8, 6) : b_so_id_ct;
              
               
            }
            catch { }
            CT_XEM();
        }
        /// <summary>
        /// Opens the slip of dr_tinh's active row, not of the clicked cell argument. It throws if
        /// no row is active or the so_id_ctu value is null.
        /// </summary>
        private void gr_ctu_ClickCell(object sender, ClickCellEventArgs e)
        {
            b_so_id_ctu = dr_tinh.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
            CHUYEN_HANG(b_so_id_ctu);
        }
        private void ngay_kh_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Confirms the rows in gr_lke. The steps are: validate the partner and header fields,
        /// normalize each row, create partner orders for the listed unit and partner pairs, then
        /// send the rows as XML to a unit-specific procedure, and finally refresh and reset the
        /// form.
        /// </summary>
        private void btn_xn_Click(object sender, EventArgs e)
        {
            // While the chk_lactuyen search mode is checked, confirming is refused outright.
            if (chk_lactuyen.Checked)
            {
                MessageBox.Show("loi: che do tim lac tuyen");
                return;
            }
            se.se_nsd ta = se.Fse_KTRA();
            DataTable dt1;
            DataTable dt_ma_ctac = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            if (ma_dtac.Value == null)
            {
                MessageBox.Show("loi:Chọn đối tác:loi");
                ma_dtac.Focus();
                return;
            }
            string b_check = "K";
            // The partner is valid only if it equals an upper-cased ma from BP_MA_BCUOC_DT. The
            // selected value itself is not upper-cased, so a lower-case value never matches.
            for (int i = 0; i < dt_ma_ctac.Rows.Count; i++)
            {
                if (ma_dtac.Value.ToString() == dt_ma_ctac.Rows[i]["ma"].ToString().ToUpper())
                {
                    b_check = "C";
                    break;
                }
            }
            if (b_check == "K")
            {
                MessageBox.Show("loi:Sai mã đối tác:loi");
                ma_dtac.Focus();
                return;
            }
            dt1 = grid2.Fdt_GRID_BANG(gr_lke);
            // Column names are lower-cased first so that the lookups below by lower-case names
            // such as cod and tong find their columns.
            bang.P_TENCOL_LOW(ref dt1);
            for (int j = 0; j < dt1.Rows.Count; j++)
            {
                // Amounts lose their thousands commas and blanks become "0". For example
                // "1,250,000" becomes "1250000" and "  " becomes "0".
                dt1.Rows[j]["cod"] = dt1.Rows[j]["cod"].ToString().Replace(",", "");
                if (dt1.Rows[j]["cod"].ToString().Trim() == "") dt1.Rows[j]["cod"] = "0";
                dt1.Rows[j]["ppnl"] = dt1.Rows[j]["ppnl"].ToString().Replace(",", "");
                if (dt1.Rows[j]["ppnl"].ToString().Trim() == "") dt1.Rows[j]["ppnl"] = "0";
                dt1.Rows[j]["tong"] = dt1.Rows[j]["tong"].ToString().Replace(",", "");
                if (dt1.Rows[j]["tong"].ToString().Trim() == "") dt1.Rows[j]["tong"] = "0";
            }
            dt1.TableName = "bp";
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                if (dt1.Rows[i]["cuoc_bs"].ToString() == "")
                {
                    dt1.Rows[i]["cuoc_bs"] = "0";
                }
                if (dt1.Rows[i]["cuoc_phat"].ToString() == "")
                {
                    dt1.Rows[i]["cuoc_phat"] = "0";
                }
                if (dt1.Rows[i]["huyen"].ToString()=="")
                {
                    dt1.Rows[i]["huyen"] = "0";
                }
                try
                {
                    // Weight is rounded to a whole number with Math.Round's default midpoint rule.
                    // For example "2.6" becomes 3 and "2.5" becomes 2. A value that fails to parse
                    // is left as it was.
                    dt1.Rows[i]["kluong"] = int.Parse(Math.Round(double.Parse(dt1.Rows[i]["kluong"].ToString()), 0).ToString());
                }
                catch { }
                // stt is renumbered from 1 in grid order, whatever the grid held.
                dt1.Rows[i]["stt"] = (i + 1);

            }
            int b_ngay_tu = chuyen.CNG_SO(ngay_ht.Text);
            int b_phi_kn = chuyen.CNG_SO(ngay_dk_den.Text);
            // Units 148, 141 and 142 stop when the converted ngay_dk_den value equals 30000101.
            // Note that b_phi_kn holds that date, not a fee.
            if (ta.ma_dvi == "148" || ta.ma_dvi == "141" || ta.ma_dvi == "142")
            {
                if (b_phi_kn == 30000101)
                {
                    MessageBox.Show("Lỗi: chưa có ngày dự kiến đến: Lỗi");
                    ngay_dk_den.Focus();
                    return;
                }
            }
            // The same 30000101 value for the receive date stops every unit.
            if (b_ngay_tu == 30000101)
            {
                MessageBox.Show("Lỗi: ngày nhận");
                return;
            }
            string check_ten = ten_ctu.Text.ToString();
            if (check_ten == "")
            {
                MessageBox.Show("Lỗi: Nhập tên bảng kê: Lỗi");
                ten_ctu.Focus();
                return;
            }
            string check_cn01 = ma_dtac.Value.ToString();
            if (check_cn01 == "")
            {
                MessageBox.Show("Lỗi: chưa chưa chọn đối tác phát: Lỗi");
                ma_dtac.Focus();
                return;
            }
            int a_case = 0;
            try
            {
                // A missing or non-integer kluong_bke value leaves a_case at 0 instead of
                // stopping.
                a_case = int.Parse(kluong_bke.Value.ToString());
            }
            catch { }
            string b_so_knoi = "";
            try { b_so_knoi = knoi.SelectedValue.ToString(); }
            catch { }
            try
            {
                // First partner branch, for unit 770 with partner "247". It creates one remote
                // order per row before anything is written to the database. A failure on one row
                // returns at once, and orders already created for earlier rows are not undone.
                if (ta.ma_dvi == "770" & check_cn01 == "247")
                {
                    string token = "";
                    for (int j = 0; j < dt1.Rows.Count; j++)
                    {
                        try
                        {
                            string b_so_hieu = dt1.Rows[j]["so_hieu"].ToString();
                            string ma_id = dt1.Rows[j]["so_id"].ToString();
                            string v_cod = dt1.Rows[j]["cod"].ToString();
                            string d_loai_bp_phat = dt1.Rows[j]["loai_bp_phat"].ToString();
                            double v_kh_phat = 0;
                            try
                            {
                                v_kh_phat = double.Parse(dt1.Rows[j]["kluong_phat"].ToString());
                            }
                            catch { }
                            // Only a COD of "0" passes. Blank COD was already turned into "0"
                            // above, and any other amount stops the whole confirm.
                            if (v_cod == "0" || v_cod == "")
                            {

                            }
                            else
                            {
                                MessageBox.Show("Lỗi bill: " + b_so_hieu + " tuyến 247 ko nhận cod");
                                return;
                            }
                            string c_dchi = dt1.Rows[j]["dchi"].ToString();
                            DataTable db_bill = P_BILL_GOC(ma_id);
                            string c_huyen = db_bill.Rows[0]["quan_huyen"].ToString();
                            string phuong_hh = "";
                            string ten_hh = db_bill.Rows[0]["ten_nhan"].ToString();
                            string dt_hh = db_bill.Rows[0]["dt_nhan"].ToString();
                            if (dt_hh == "0") dt_hh = "";
                            string ghi_chu = db_bill.Rows[0]["ghi_chu"].ToString();
                            string v_loai_bp = db_bill.Rows[0]["loai_bp"].ToString();
                            // A non-blank loai_bp_phat from the grid row overrides the service
                            // type stored on the source bill.
                            if (d_loai_bp_phat.Trim() != "" & d_loai_bp_phat != v_loai_bp)
                            {
                                v_loai_bp = d_loai_bp_phat;
                            }
                           
                            string s_dv = db_bill.Rows[0]["dv"].ToString();
                            string c_tinh = db_bill.Rows[0]["tinh"].ToString();
                            double v_kluong = 0;
                            double d_overweight = 0;
                            try
                            {
                               v_kluong = double.Parse(db_bill.Rows[0]["kluong"].ToString());
                            }
                            catch { }
                            // A non-zero kluong_phat replaces the bill weight after division by
                            // 1000. For example 3200 becomes 3.2.
                            if (v_kh_phat != 0)
                            {
                                v_kluong = v_kh_phat / 1000;
                            }
                            string v_del_option = "TL";
                            // Service "1" becomes "DE". Service "4" becomes "DF" with option "HH"
                            // and overweight 1000. Any weight above 2.5, such as 3.2, also forces
                            // "HH" and 1000.
                            if (v_loai_bp == "1")
                            {
                                v_loai_bp = "DE";
                            }
                            if (v_loai_bp == "4")
                            {
                                v_loai_bp = "DF";
                                v_del_option = "HH";
                                d_overweight = 1000;

                            }
                            if (v_kluong > 2.5)
                            {
                                v_del_option = "HH";
                                d_overweight = 1000;
                            }
                            // The token is requested only once per confirm, on the first row, and
                            // reused for the rest.
                            if (token=="")
                            {
                                token = P_247_LAY_TOKEN("<247_USERNAME>", "<247_PASSWORD>");
                            }
                            string ret_dt = P_247_TAO_DON("4909", token, "6230", "0900000000", dt_hh, ten_hh, c_dchi, c_tinh, c_huyen, phuong_hh, "0900000000", "Hà nội", "Quận Thanh Xuân", "Phường Nhân Chính", "Số 1 Đường Mẫu, Thành phố Mẫu", "Số 1 Đường Mẫu, Thành phố Mẫu", v_kluong, "0", "0", "0", "1", ghi_chu, v_loai_bp, v_del_option, "0",b_so_hieu, d_overweight.ToString(), s_dv);
                            // The reply counts as accepted when it holds ErrorCode "0" or the
                            // phrase saying the order already exists. Any other reply stops the
                            // confirm.
                            if (ret_dt.Contains("ErrorCode\":\"0\""))
                            {

                            }
                            else
                            {
                                if (ret_dt.Contains("đã được khởi tạo"))
                                {

                                }
                                else
                                {
                                    MessageBox.Show("Lỗi bill: " + b_so_hieu);
                                    return;
                                }

                            }

                            
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Lỗi bill: " + dt1.Rows[j]["so_hieu"].ToString() + " " + ex.Message);
                            return;
                        }
                    }
                        
                }
                // Second partner branch, for partner "JVT" at units 163, 164, 165 and 167. Each
                // row's bill header and item lines are sent, and the returned bill code is stored
                // in bill_dtac before the XML is built, so the database receives it.
                if (check_cn01 == "JVT" & (ta.ma_dvi == "163" || ta.ma_dvi == "164" || ta.ma_dvi == "165" || ta.ma_dvi == "167"))
                {
                    for (int j = 0; j < dt1.Rows.Count; j++)
                    {
                        string b_so_hieu = dt1.Rows[j]["so_hieu"].ToString();
                        string ma_id = dt1.Rows[j]["so_id"].ToString();
                        string v_cod = dt1.Rows[j]["cod"].ToString();
                        string c_dchi = dt1.Rows[j]["dchi"].ToString();
                        double v_kh_phat = 0;
                        try
                        {
                            v_kh_phat = double.Parse(dt1.Rows[j]["kluong_phat"].ToString());
                        }
                        catch { }
                        DataSet ds_db = P_BILL_GOC_01(ma_id, "JVT");
                        DataTable db_bill = ds_db.Tables[0];
                        DataTable items = ds_db.Tables[1];
                        string c_tinh = db_bill.Rows[0]["tinh"].ToString();
                        string c_huyen = db_bill.Rows[0]["quan_huyen"].ToString();
                        string phuong_hh = db_bill.Rows[0]["phuong_xa"].ToString();
                        string ten_hh = db_bill.Rows[0]["ten_nhan"].ToString();
                        string dt_hh = db_bill.Rows[0]["dt_nhan"].ToString();
                        string ghi_chu = db_bill.Rows[0]["ghi_chu"].ToString();
                        string ma_guidt = db_bill.Rows[0]["dt_gui"].ToString();
                        string ma_guiten = db_bill.Rows[0]["ten_gui"].ToString();

                        string ngay_tao = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        string v_kgia = db_bill.Rows[0]["kgia"].ToString();
                        double v_kluong = 0;
                        items.TableName = "items";
                        // The item table is serialized by Json.NET to an array and wrapped as the
                        // value of an items key written with single quotes.
                        string items_tn = " { 'items':" + Newtonsoft.Json.JsonConvert.SerializeObject(items) + "}";
                        try
                        {
                            v_kluong = double.Parse(db_bill.Rows[0]["kluong"].ToString());
                        }
                        catch { }
                        if (v_kh_phat != 0)
                        {
                            v_kluong = v_kh_phat / 1000;
                        }
                        DataTable dt_kq = P_JVT_TAO_DON("<JVT_API_KEY>", "<JVT_CUSTOMER_CODE>", "<JVT_CUSTOMER_PASSWORD>", b_so_hieu,
                             "6", ma_guiten, ma_guidt, ma_guidt,
                             "Hải Phòng", "Quận Hải An", "Phường Đông Hải 1", "Số 2 Đường Mẫu, Quận Mẫu",
                             ten_hh, dt_hh, dt_hh,
                             c_tinh, c_huyen, phuong_hh, c_dchi, ngay_tao, ngay_tao, ngay_tao, v_cod, v_kgia, v_kluong.ToString(), ghi_chu, items_tn);
                        // Success is recognized only when the success column reads exactly "true".
                        if (dt_kq.Rows[0]["success"].ToString() == "true")
                        {
                            string ma_vd = dt_kq.Rows[0]["billcode"].ToString();
                            dt1.Rows[j]["bill_dtac"] = ma_vd;
                        }
                        else
                        {
                            // Known reason codes get an English explanation. An unknown code is
                            // shown twice in the message, as the raw reason and as x_err.
                            string x_err = dt_kq.Rows[0]["reason"].ToString();
                            if (x_err == "B043") x_err = "Sender Phone sender >phone Errors";
                            if (x_err == "B045") x_err = "Receiver Phone receiver>phone Errors";
                            if (x_err == "B047") x_err = "itemsvalue Errors, do not exceed 30 millions";
                            if (x_err == "B048") x_err = "goodsvalue Errors";
                            if (x_err == "B050") x_err = "weight Errors";
                            if (x_err == "B014") x_err = "Receiver Phone receiver>mobile Not Null";
                            if (x_err == "B013") x_err = "Receiver name receiver>name Not Null";
                            if (x_err == "B015") x_err = "Receiver province receiver>prov Not Null";
                            if (x_err == "B016") x_err = "Receiver District receiver>city Not Null";
                            if (x_err == "B017") x_err = "Receiver Area receiver>area Not Null";
                            if (x_err == "B018") x_err = "Receiver Address receiver>address Not Null";
                            if (x_err == "B030-STOP") x_err = "Sender’s address is locked";
                            if (x_err == "B030") x_err = "Sender area sender> area Not Exists";
                            if (x_err == "B031-STOP") x_err = "Receiver’s address is locked";
                            if (x_err == "B031") x_err = "Receiver area receiver >area Not Exists";
                            if (x_err == "B051") x_err = "Sender’s address Errors，the customer is allowed to send packages within the address of provinces that belongs to the branch of the customer’s account only.";
                            MessageBox.Show("Lỗi bill: " + b_so_hieu + " " + dt_kq.Rows[0]["reason"].ToString() + " " + x_err);
                            return;
                        }
                    }
                }
                // Third partner branch, for partner "VIETTEL" at unit 911. Province "1" selects
                // product "PHS", and every other province selects "LCOD".
                if (check_cn01 == "VIETTEL" & ta.ma_dvi == "911")
                {
                    for (int j = 0; j < dt1.Rows.Count; j++)
                    {
                        string b_so_hieu = dt1.Rows[j]["so_hieu"].ToString();
                        string ma_id = dt1.Rows[j]["so_id"].ToString();
                        string v_cod = dt1.Rows[j]["cod"].ToString();
                        string c_dchi = dt1.Rows[j]["dchi"].ToString();
                        double v_kh_phat = 0;
                        try
                        {
                            v_kh_phat = double.Parse(dt1.Rows[j]["kluong_phat"].ToString());
                        }
                        catch { }
                        DataSet ds_db = P_BILL_GOC_01(ma_id, "VIETTEL");
                        DataTable db_bill = ds_db.Tables[0];
                        DataTable items = ds_db.Tables[1];
                        string c_tinh = db_bill.Rows[0]["tinh"].ToString();
                        string v_product = "LCOD";
                        if (ta.ma_dvi == "911" & c_tinh == "1") v_product = "PHS";
                        
                        string c_huyen = db_bill.Rows[0]["quan_huyen"].ToString();
                        string phuong_hh = db_bill.Rows[0]["phuong_xa"].ToString();
                        string ten_hh = db_bill.Rows[0]["ten_nhan"].ToString();
                        string dt_hh = db_bill.Rows[0]["dt_nhan"].ToString();
                        string ghi_chu = db_bill.Rows[0]["ghi_chu"].ToString();
                        string so_kien = db_bill.Rows[0]["so_kien"].ToString();
                        string ma_guidt = db_bill.Rows[0]["dt_gui"].ToString();
                        string ma_guiten = db_bill.Rows[0]["ten_gui"].ToString();

                        string ngay_tao = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        string v_kgia = db_bill.Rows[0]["kgia"].ToString();
                        double v_kluong = 0;
                        items.TableName = "items";
                        string items_tn = " { 'items':" + Newtonsoft.Json.JsonConvert.SerializeObject(items) + "}";
                        try
                        {
                            v_kluong = double.Parse(db_bill.Rows[0]["kluong"].ToString());
                        }
                        catch { }
                        // Here kluong_phat replaces the weight without the division by 1000 used
                        // in the other two branches.
                        if (v_kh_phat != 0)
                        {

                            v_kluong = v_kh_phat;
                        }
                        string token = "";
                        if (ta.ma_dvi == "911")
                        {
                            token = "<VIETTEL_API_TOKEN>";
                        }
                        
                        DataTable dt_kq = P_VIETTEL_TAO_DON(token, b_so_hieu, "0",
                             ma_guiten, "Số 3 Đường Mẫu, Thành phố Mẫu ",
                             ma_guidt, "sender@mail.example","596",
                             "30", "1",
                             ten_hh, c_dchi, dt_hh, "",
                             phuong_hh, c_huyen, ghi_chu, "", so_kien,
                             v_kgia, v_kluong.ToString(), "HH",
                             "3", v_product, "", "", v_cod, items_tn);
                        // A result with more than one column is read as success and gives
                        // ORDER_NUMBER. A one-column result carries its message in loi.
                        if (dt_kq.Columns.Count > 1)
                        {
                            string ma_vd = dt_kq.Rows[0]["ORDER_NUMBER"].ToString();
                            dt1.Rows[j]["bill_dtac"] = ma_vd;
                        }
                        else
                        {
                            string x_err = dt_kq.Rows[0]["loi"].ToString();
                            // An "order already exists" message is let through without filling
                            // bill_dtac. Any other message stops the confirm.
                            if (x_err.Contains("Đơn hàng đã tồn tại"))
                            {
                            }
                            else
                            {
                                MessageBox.Show("Lỗi huyện:" + c_huyen + " xã:" + phuong_hh + " bill:" + b_so_hieu + " " + x_err);
                                return;
                            }
                        }

                    }
                }
                string b_xml = bang.bang_xml(dt1);
                // The XML is cleaned by lxml.LamSachXML, not by this class's LamSachXml.
                b_xml = lxml.LamSachXML(b_xml);
                object[] b_tham_so = new object[] { b_xml, b_ngay_tu, check_cn01, b_so_id_ctu, ten_ctu.Text, chuyen.OBJ_S(tui_so.Value), gio.Text, b_phi_kn, a_case };
                // b_tham_so_knoi is built for every unit; a null phi_kn.Value is sent as an empty string.
                // It adds b_so_knoi and phi_kn after a_case.
                object[] b_tham_so_knoi = new object[] { b_xml, b_ngay_tu, check_cn01, b_so_id_ctu, ten_ctu.Text, chuyen.OBJ_S(tui_so.Value), gio.Text, b_phi_kn, a_case, b_so_knoi,Convert.ToString(phi_kn.Value) };
                // Each later if can override the default procedure name. The unit lists do not
                // overlap, so at most one override applies.
                string ten_ham = "CPN_KT_XN_BP_CUOC_DI_1";
                if (ta.ma_dvi == "740" || ta.ma_dvi == "741" || ta.ma_dvi == "743")
                {
                    ten_ham = "CPN_KT_XN_BP_CUOC_DI_740";
                }
                if (ta.ma_dvi == "210")
                {
                    ten_ham = "CPN_KT_XN_BP_CUOC_DI_210";
                }
                if (ta.ma_dvi == "750" || ta.ma_dvi == "751")
                {
                    ten_ham = "CPN_KT_XN_BP_CUOC_DI_750_1";
                }
                if (ta.ma_dvi == "545" || ta.ma_dvi == "546" || ta.ma_dvi == "547")
                {
                    ten_ham = "CPN_KT_XN_BP_CUOC_DI_545";
                }
                // Units 320 and 590 use CPN_KT_XN_BP_CUOC_DI_2, and together with 750 and 751 they
                // are the only units that send the longer list with the connection and fee values.
                if (ta.ma_dvi == "320" || ta.ma_dvi == "590")
                {
                    ten_ham = "CPN_KT_XN_BP_CUOC_DI_2";
                    dbsql.P_GOIHAM(b_tham_so_knoi, ten_ham);
                }
                else if (ta.ma_dvi == "750" || ta.ma_dvi == "751")
                {
                    dbsql.P_GOIHAM(b_tham_so_knoi, ten_ham);
                }
                else
                {
                    dbsql.P_GOIHAM(b_tham_so, ten_ham);
                }
              
                // After the database write, unit 650 posts a tracking event for each row whose
                // ma_kh, upper-cased, equals "SNAPPY". The returned text is not checked.
                if (ta.ma_dvi == "650")
                {
                    for (int kk = 0; kk < dt1.Rows.Count; kk++)
                    {
                        if (dt1.Rows[kk]["ma_kh"].ToString().ToUpper() == "SNAPPY")
                        {
                            string so_hieu = dt1.Rows[kk]["so_hieu"].ToString();
                            string so_id_bp = dt1.Rows[kk]["so_id"].ToString();
                            string trang_thai = "Chuyển tiếp";
                            string ngay_sk = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                            string buu_cuc = "THN Hà nội";
                            string loi = P_LO_TRINH(so_hieu, trang_thai, "3", ngay_sk, buu_cuc, so_id_bp);
                        }
                    }
                }
                // On success the confirmed list is refreshed, the edited rows are cleared and
                // P_MOI resets the form.
                P_LKE_XN();
                ultraDataSource1.Rows.Clear();
                MessageBox.Show("Xác nhận số liệu đi thành công");

                P_MOI();
            }
            catch (SqlException ex)
            {
                MessageBox.Show("loi: " + ex.Message);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show("loi: " + ex.Message);
                return;

            }
        }
        /// <summary>
        /// Sends one tracking event through a new helper instance and returns its raw reply text.
        /// </summary>
        private string P_LO_TRINH(string b_so_bill, string b_trang_thai, string b_stt, string b_ngay_ht, string b_buu_cuc, string b_so_id)
        {
            viettel bb = new viettel();
            string ret_dt = bb.snappy_lo_trinh(b_so_bill, b_trang_thai, b_stt, b_ngay_ht, b_buu_cuc, b_so_id);
            return ret_dt;

        }
        /// <summary>
        /// Wraps the reply in brackets so a single JSON object becomes a one-element array that
        /// Json.NET can read as a DataTable. For example {"token":"x"} becomes one row whose token
        /// column is "x".
        /// </summary>
        private string P_BEST_LAY_TOKEN(string b_ma_kh, string b_pass)
        {
            viettel bb = new viettel();
            string ret_dt = "[" + bb.best_lay_token(b_ma_kh, b_pass) + "]";
            DataTable dt_token = (DataTable)JsonConvert.DeserializeObject(ret_dt, typeof(DataTable));
            return dt_token.Rows[0]["token"].ToString();

        }
        /// <summary>
        /// Takes the text between the Token":" marker and the next double quote. For example a
        /// reply of {"Token":"abc","Id":1} gives "abc". A reply without the marker makes
        /// fullText2[1] throw IndexOutOfRangeException.
        /// </summary>
        private string P_247_LAY_TOKEN(string b_ma_kh, string b_pass)
        {
            string ret_dt = "";
            viettel bb = new viettel();
            ret_dt = "[" + bb.lay_token_247(b_ma_kh, b_pass) + "]";
            
            string[] fullText2 = Regex.Split(ret_dt, "Token\":\"");
            string[] fullText3 = Regex.Split(fullText2[1], "\"");
            ret_dt = fullText3[0];
            return ret_dt;

        }
        private DataTable P_BEST_TAO_DON(string b_token, string b_Code, string b_ProductName, string b_CollectAmount, string b_JourneyType, string b_ServiceId, string b_Weight, string b_Width, string b_Height, string b_Length, string b_SourceCity, string b_SourceDistrict, string b_SourceWard, string b_SourceAddress, string b_SourceName, string b_DestCity, string b_DestDistrict, string b_DestWard, string b_DestAddress, string b_DestName, string b_DestPhoneNumber)
        {
            viettel bb = new viettel();
            string ret_dt = "[";
            DataTable dt1 = (DataTable)JsonConvert.DeserializeObject(ret_dt, typeof(DataTable));
            return dt1;

        }
        
   }
}
