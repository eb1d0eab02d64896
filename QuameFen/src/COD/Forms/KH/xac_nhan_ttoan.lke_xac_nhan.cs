/*
 * Lists payment-confirmation rows for a date range, lets the user tick rows and submit them, and
 * exports the visible list to Excel. P_LKE reads the filter controls and picks one of three modes
 * from the radio buttons. Each mode calls a different CPN_XN_TT_* name through dbsql.Fdt_LKE,
 * shows one result grid and enables only that mode's confirm button. Clicking a voucher in
 * gr_ctu_xn or gr_kh stores its id in b_soid_bta or b_soid_kh and loads its rows; the later
 * confirm sends that id. P_LKE and P_MOI reset the ids to "0", so whether they run before
 * confirming changes what is sent.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Cthuvien;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using COD;
using DevComponents.DotNetBar.Metro;
using Infragistics.Win.Misc;
using COD.Forms;
using RestSharp;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using Infragistics.Win.UltraWinTabbedMdi;
using System.Security.Cryptography;
namespace COD.Forms.KH
{
    public partial class xac_nhan_ttoan : fnhap
    {
        /// <summary>
        /// Builds the filter parameters, runs the query for the chosen mode, binds the result and
        /// shows a count line. Which grid ends up visible matters afterwards, because button4,
        /// btnchon and btn_bo all act on the visible grid.
        /// </summary>
        void P_LKE()
        {
            // A fresh listing is not tied to a voucher, so the stored ids go back to "0" and a
            // later confirm sends "0" unless a voucher row is clicked again. b_soid_bta_nhan is
            // not reset here; P_MOI resets it.
            b_soid_bta = "0";
            b_soid_kh = "0";
            b_soid_phanbo = "0";
            // Both range ends go through chuyen.CNG_SO as ints, and the same conversion is used
            // for every date parameter in this form.
            int ngay_dd = chuyen.CNG_SO(ngay_d.Text);
            int ngay_cc = chuyen.CNG_SO(ngay_c.Text);
            // Codes of every checked row are joined with a trailing slash, so codes A and B give
            // "A/B/". With nothing checked the filter stays "".
            string ma_bc = "";
            foreach (UltraGridRow row in ddl_buu_cuc.CheckedRows)
            {
                ma_bc = ma_bc + row.Cells["ma"].Value.ToString() + "/";
            }
            try
            {
                // The district list is appended to the same string, after the codes from
                // ddl_buu_cuc. Any exception while reading it is swallowed, which keeps the codes
                // gathered so far.
                foreach (UltraGridRow row2 in ddl_buu_cuc_huyen.CheckedRows)
                {
                    ma_bc = ma_bc + row2.Cells["ma"].Value.ToString() + "/";
                }
            }
            catch
            {
            }
            // When ma_dtac has no value, the exception from Value.ToString() is caught and the
            // filter stays "". ma_kh below works the same way.
            string ma_dtac_dk = "";
            try
            {
                ma_dtac_dk = ma_dtac.Value.ToString();
            }
            catch
            {

            }
            string ma_khdk = "";
            try
            {
                ma_khdk = ma_kh.Value.ToString();
            }
            catch
            {

            }
            // Codes from ddl_dc_phat go into the separate bc_phat parameter, using the same
            // slash-joined form.
            string bc_phat = "";
            try
            {
                foreach (UltraGridRow row3 in ddl_dc_phat.CheckedRows)
                {
                    bc_phat = bc_phat + row3.Cells["ma"].Value.ToString() + "/";
                }
            }
            catch
            {

            }
            string ma_buucuc = "";
            try
            {
                foreach (UltraGridRow row in ddl_buu_cuc_huyen.CheckedRows)
                {
                    ma_buucuc = ma_buucuc + row.Cells["ma"].Value.ToString() + "/";
                }
            }
            catch
            {
            }
            // This seven-item array is used only by the rdokhachhang branch. The other two
            // branches build an eight-item array that puts the chkbta flag between ma_bc and
            // bc_phat.
            object[] pas = { ngay_dd, ngay_cc, ma_dtac_dk, ma_khdk, ma_bc, bc_phat, so_hieu.Text };
            DataTable dt = null;
            // This is the default name, and the else branch sets the same value again.
            string p_pro = "CPN_XN_TT_BTA_LKE_1";
            // Checks rdokhachhang first and rdobta_nhan second. When neither is checked, the else
            // branch runs.
            if (rdokhachhang.Checked)
            {

                p_pro = "CPN_XN_TT_KH_LKE_1";
                gr_lke.Visible = false;
                gl_bta_nhan.Visible = false;
                gr_kh_lke.Visible = true;
                btnNhap.Enabled = false;
                button2.Enabled = false;
                button1.Enabled = true;
                // The customer list goes into ultraDataSource6 and gr_kh_lke. The two courier
                // lists share ultraDataSource1, so loading one replaces the other's rows.
                dt = dbsql.Fdt_LKE(pas, p_pro);
                // The column list for the customer grid ends with phai_tra, da_tra and phai_thu.
                // The courier grids end with tong_thu and da_thu instead.
                bang.P_BO_COT(ref dt, "stt,so_id,so_hieu,ngay_ht,ma_kh,ma_dtac,bc_phat,pt_tt,cuoc,cod,nsd_xn,ngay_xn,chon,bc_goc,ma_bc,tinh_nhan,tinh_phat,quan_huyen,xa_phuong,phai_tra,da_tra,phai_thu", 1);
                bang.bang_ultra(ref ultraDataSource6, dt);
                gr_kh_lke.DataSource = ultraDataSource6;
            }
            else if (rdobta_nhan.Checked)
            {
                // The chkbta checkbox turns into "1" or "0" and is passed as a query parameter. A
                // hidden checkbox still passes whatever value it holds.
                string ct = "0";
                if (chkbta.Checked == true)
                {
                    ct = "1";
                }
                // Same values as pas, with ct inserted as the sixth parameter.
                object[] pas_nhan = { ngay_dd, ngay_cc, ma_dtac_dk, ma_khdk, ma_bc, ct, bc_phat, so_hieu.Text };
                p_pro = "CPN_XN_TT_BTA_NHAN_LKE";
                // Only the grid for this mode is shown, and only button2 can confirm it.
                gl_bta_nhan.Visible = true;
                gr_lke.Visible = false;
                gr_kh_lke.Visible = false;
                btnNhap.Enabled = false;
                button1.Enabled = false;
                button2.Enabled = true;
                dt = dbsql.Fdt_LKE(pas_nhan, p_pro);
                bang.P_BO_COT(ref dt, "stt,so_id,so_hieu,ngay_ht,ma_kh,ma_dtac,bc_phat,pt_tt,cuoc,cod,nsd_xn,ngay_xn,chon,bc_goc,ma_bc,tinh_nhan,tinh_phat,quan_huyen,xa_phuong,tong_thu,da_thu", 1);
                bang.bang_ultra(ref ultraDataSource1, dt);
                gl_bta_nhan.DataSource = ultraDataSource1;


            }
            else
            {
                // The else branch runs for rdobuuta, or whenever no other radio button is checked.
                // It enables only btnNhap, whose handler sends the rows of gr_lke.
                string ct = "0";
                if (chkbta.Checked == true)
                {
                    ct = "1";
                }
                object[] pas_phat = { ngay_dd, ngay_cc, ma_dtac_dk, ma_khdk, ma_bc, ct, bc_phat, so_hieu.Text };
                p_pro = "CPN_XN_TT_BTA_LKE_1";
                gr_lke.Visible = true;
                gl_bta_nhan.Visible = false;
                gr_kh_lke.Visible = false;
                button2.Enabled = false;
                button1.Enabled = false;
                btnNhap.Enabled = true;
                dt = dbsql.Fdt_LKE(pas_phat, p_pro);
                bang.P_BO_COT(ref dt, "stt,so_id,so_hieu,ngay_ht,ma_kh,ma_dtac,bc_phat,pt_tt,cuoc,cod,nsd_xn,ngay_xn,chon,bc_goc,ma_bc,tinh_nhan,tinh_phat,quan_huyen,xa_phuong,tong_thu,da_thu", 1);
                // Rebinds ultraDataSource1, which gl_bta_nhan also uses, but gl_bta_nhan is hidden
                // in this branch.
                bang.bang_ultra(ref ultraDataSource1, dt);
                gr_lke.DataSource = ultraDataSource1;

            }

            // Totals come from the table that was just loaded, whichever mode ran.
            double p_cuoc = 0;
            double p_cod = 0;
            p_cuoc = bang.Fn_TIM_TONG(dt, "cuoc");
            p_cod = bang.Fn_TIM_TONG(dt, "cod");
            try
            {
                // Format "{0:0,0}" adds group separators, so 1234567 shows as 1,234,567 where the
                // culture uses commas. Its two zero placeholders make 0 show as "00". Any
                // formatting error is caught and leaves the label as it was.
                lbltong.Text = " Tổng " + string.Format("{0:0,0}", float.Parse(dt.Rows.Count.ToString())) + ", Tổng cước " + string.Format("{0:0,0}", p_cuoc) + "  , Tổng COD " + string.Format("{0:0,0}", p_cod);
                lbltong.Visible = true;
            }
            catch { }
        }
        /// <summary>
        /// Loads the voucher list for the courier mode into gr_ctu_xn, filtered only by the date
        /// range. Clicking a row there calls CHUYEN_HANG.
        /// </summary>
        void P_LKE_BTA_CTU()
        {
            int ngay_dd = chuyen.CNG_SO(ngay_d.Text);
            int ngay_cc = chuyen.CNG_SO(ngay_c.Text);
            object[] pas = { ngay_dd, ngay_cc };
            string p_pro = "CPN_XN_TT_BTA_LKE_CTU";
            DataTable dt = dbsql.Fdt_LKE(pas, p_pro);
            bang.bang_ultra(ref ultraDataSource3, dt);
            gr_ctu_xn.DataSource = ultraDataSource3;
        }
        /// <summary>
        /// Same pattern for CPN_XN_TT_BTA_NHAN_LKE_CTU, bound to gr_bta_nhan through
        /// ultraDataSource8.
        /// </summary>
        void P_LKE_BTA_NHAN_CTU()
        {
            int ngay_dd = chuyen.CNG_SO(ngay_d.Text);
            int ngay_cc = chuyen.CNG_SO(ngay_c.Text);
            object[] pas = { ngay_dd, ngay_cc };
            string p_pro = "CPN_XN_TT_BTA_NHAN_LKE_CTU";
            DataTable dt = dbsql.Fdt_LKE(pas, p_pro);
            bang.bang_ultra(ref ultraDataSource8, dt);
            gr_bta_nhan.DataSource = ultraDataSource8;
        }
        /// <summary>
        /// Same pattern for the customer vouchers, bound to gr_kh. Clicking a row there calls
        /// CHUYEN_HANG_KH.
        /// </summary>
        void P_LKE_KH_CTU()
        {
            int ngay_dd = chuyen.CNG_SO(ngay_d.Text);
            int ngay_cc = chuyen.CNG_SO(ngay_c.Text);
            object[] pas = { ngay_dd, ngay_cc };
            string p_pro = "CPN_XN_TT_KH_LKE_CTU";
            DataTable dt = dbsql.Fdt_LKE(pas, p_pro);
            bang.bang_ultra(ref ultraDataSource2, dt);
            gr_kh.DataSource = ultraDataSource2;
        }
        /// <summary>
        /// Search runs only P_LKE. The voucher lists are reloaded by the date Leave handlers and
        /// button3.
        /// </summary>
        private void btntim_Click(object sender, EventArgs e)
        {
            P_LKE();
        }

        /// <summary>
        /// Toggles the "chon" mark of the clicked row: "" becomes "X" and "X" becomes "". Any other
        /// value stays as it is. Clicks on other columns change nothing.
        /// </summary>
        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (gr_lke.ActiveCell != null)
            {
                // The row index comes from grid2.Fi_TIM_ROW rather than from the event arguments.
                int nRow = grid2.Fi_TIM_ROW(gr_lke);
                string colName = gr_lke.ActiveCell.Column.Key;
                if (colName == "chon")
                {
                    if (gr_lke.Rows[nRow].Cells["chon"].Value.ToString() == "")
                    {
                        gr_lke.Rows[nRow].Cells["chon"].Value = "X";
                    }
                    else if (gr_lke.Rows[nRow].Cells["chon"].Value.ToString() == "X")
                    {
                        gr_lke.Rows[nRow].Cells["chon"].Value = "";
                    }
                }

            }
        }
        /// <summary>
        /// Clears both result data sources, the summary label, the confirmation text and document
        /// number, and resets all four stored ids to "0". After a successful confirm it runs before
        /// the voucher list is reloaded.
        /// </summary>
        void P_MOI()
        {
            // Clearing rows keeps the data sources bound to the grids, and the next query fills
            // them again.
            ultraDataSource1.Rows.Clear();
            ultraDataSource6.Rows.Clear();
            gr_lke.DataSource = ultraDataSource1;
            gr_kh_lke.DataSource = ultraDataSource6;
            lbltong.Text = "";
            lbltong.Visible = false;
            ten_tt.Text = "";
            b_soid_bta = "0";
            b_soid_kh = "0";
            b_soid_bta_nhan = "0";
            b_soid_phanbo = "0";            
            so_hieu.Text = "";
        }

       
        /// <summary>
        /// Confirms the rows of gr_lke under the stored b_soid_bta, using CPN_XN_TT_BTA_1. Nothing
        /// is sent until the confirmation text is filled in, the wallet check passes, at least one
        /// row exists and the date converts to a value other than 30000101.
        /// </summary>
        private void btnNhap_Click(object sender, EventArgs e)
        {
            string thieu_vi = "0";            
            // The payment mode defaults to "T" when dr_thanhtoan has no value. Only "V" triggers
            // the wallet check below.
            string p_thanhtoan = "T";
            try
            {
                p_thanhtoan = dr_thanhtoan.Value.ToString();
            }
            catch { }
            // An empty ten_tt stops the action and puts focus there, before any grid data is read.
            if (ten_tt.Text == "")
            {
                MessageBox.Show("loi:Nhập nội dung xác nhận:loi");
                ten_tt.Focus();
            }
            else
            {
                // All rows of gr_lke are read, not only those marked in "chon". The display-only
                // columns listed next are dropped, and the remaining column names go through
                // bang.P_TENCOL_LOW before the table is sent.
                DataTable nh = grid2.Fdt_GRID_BANG(gr_lke);
                bang.P_BO_COT(ref nh, new string[] { "bc_phat", "pt_tt", "bc_goc", "nsd_xn", "chon", "ngay_xn", "ngay_ht" });
                bang.P_TENCOL_LOW(ref nh);
                // The name "bp" is set before bang.bang_xml turns the table into the string that
                // is sent.
                nh.TableName = "bp";
                // Holds one row per ma_dtac with its cuoc total, cod total and their sum, and
                // feeds only the wallet check.
                DataTable dt_dtac = new DataTable();
                dt_dtac.Columns.Add("ma_dtac", typeof(string));
                dt_dtac.Columns.Add("cuoc", typeof(float));
                dt_dtac.Columns.Add("cod", typeof(float));
                dt_dtac.Columns.Add("tong", typeof(string));
                string b_ma_dtac = "";
                DataTable dt_dtac_loc = null;
                DataRow drow = null;
                double p_ts_cuoc = 0;
                double p_ts_cod = 0;
                double p_tongthu = 0;
                // Every row is renumbered in stt from 1, and cuoc and cod have their commas
                // removed. For example, "150,000" becomes "150000" and a blank becomes "0", so the
                // totals and the payload get plain numbers.
                for (int i = 0; i < nh.Rows.Count; i++)
                {
                    nh.Rows[i]["stt"] = i + 1;
                    nh.Rows[i]["cod"] = nh.Rows[i]["cod"].ToString().Replace(",", "");
                    if (nh.Rows[i]["cod"].ToString().Trim() == "") nh.Rows[i]["cod"] = "0";
                    nh.Rows[i]["cuoc"] = nh.Rows[i]["cuoc"].ToString().Replace(",", "");
                    if (nh.Rows[i]["cuoc"].ToString().Trim() == "") nh.Rows[i]["cuoc"] = "0";
                    b_ma_dtac = nh.Rows[i]["ma_dtac"].ToString();
                    // When the first partner is seen, it is totalled over all of nh at once.
                    // Because the renumbering loop has not reached later rows yet, those rows are
                    // summed while they may still contain commas.
                    if (dt_dtac.Rows.Count == 0)
                    {
                        drow = dt_dtac.NewRow();
                        drow[0] = b_ma_dtac;
                        // Filters nh to this partner's rows, then adds the two totals. Cuoc totals
                        // of 10,000 and 5,000 and a cod total of 100,000 give tong 115,000.
                        dt_dtac_loc = bang.Fdt_LOC(nh, "ma_dtac", b_ma_dtac);
                        p_ts_cuoc = bang.Fn_TIM_TONG(dt_dtac_loc, "cuoc");
                        p_ts_cod = bang.Fn_TIM_TONG(dt_dtac_loc, "cod");
                        p_tongthu = p_ts_cuoc + p_ts_cod;
                        drow[1] = p_ts_cuoc;
                        drow[2] = p_ts_cod;
                        drow[3] = p_tongthu;
                        dt_dtac_loc.Clear();
                        dt_dtac.Rows.Add(drow);
                        dt_dtac.AcceptChanges();

                    }
                    else
                    {
                        // A partner already in dt_dtac is skipped, so rows A, A, B give two
                        // summary rows. An exception from the lookup is caught and leaves -1,
                        // which adds the partner.
                        int vt_dtac = -1;
                        try
                        {
                            vt_dtac = bang.Fi_TIM_ROW(dt_dtac, "ma_dtac", b_ma_dtac);
                        }
                        catch
                        {
                        }
                        // Same totalling as the first-row branch, for a partner not seen yet.
                        if (vt_dtac == -1)
                        {
                            drow = dt_dtac.NewRow();
                            drow[0] = b_ma_dtac;
                            dt_dtac_loc = bang.Fdt_LOC(nh, "ma_dtac", b_ma_dtac);
                            p_ts_cuoc = bang.Fn_TIM_TONG(dt_dtac_loc, "cuoc");
                            p_ts_cod = bang.Fn_TIM_TONG(dt_dtac_loc, "cod");
                            p_tongthu = p_ts_cuoc + p_ts_cod;
                            drow[1] = p_ts_cuoc;
                            drow[2] = p_ts_cod;
                            drow[3] = p_tongthu;
                            dt_dtac_loc.Clear();
                            dt_dtac.Rows.Add(drow);
                            dt_dtac.AcceptChanges();
                        }

                    }

                }
                float p_tien_vi = 0;
                float ptong = 0;
                // Only payment mode "V" checks wallets. Each partner's total must not exceed its
                // wallet balance. The first partner short of it shows a message, sets thieu_vi to "1"
                // and stops the loop, so no line of the batch is confirmed. For example, cuoc
                // 20,000 plus cod 150,000 needs a balance of at least 170,000.
                for (int i = 0; i < dt_dtac.Rows.Count; i++)
                {
                    if (p_thanhtoan == "V")
                    {
                        b_ma_dtac = dt_dtac.Rows[i]["ma_dtac"].ToString();
                        p_tien_vi = P_LKE_TIEN_VI(b_ma_dtac);
                        ptong = float.Parse(dt_dtac.Rows[i]["tong"].ToString());
                        if (p_tien_vi < ptong)
                        {
                            thieu_vi = "1";
                            MessageBox.Show("Tổng tiền thanh toán > hơn tổng tiền trong ví bưu tá " + b_ma_dtac);
                            break;
                        }
                    }

                }
                if (thieu_vi != "1")
                {
                    // With an empty grid nothing is sent and no message appears.
                    if (nh.Rows.Count > 0)
                    {
                        string b_list = bang.bang_xml(nh);
                        int b_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
                        // A converted confirmation date equal to 30000101 is rejected with a
                        // message and the handler returns.
                        if (b_ngay_ht == 30000101)
                        {
                            MessageBox.Show("Lỗi: ngày xác nhận");
                            return;
                        }
                        string b_ten_tt = ten_tt.Text;
                        // The order of parameters matters: row data, date, voucher id,
                        // confirmation text, payment mode.
                        object[] pas = { b_list, b_ngay_ht, b_soid_bta, b_ten_tt, p_thanhtoan };
                        try
                        {
                            DataTable kq = dbsql.Fdt_LKE(pas, "CPN_XN_TT_BTA_1");
                            // Only a first cell of "1" counts as success, after which the form is
                            // cleared and the courier voucher list reloaded. Any other result or
                            // exception leaves the form as it was, with a message.
                            if (kq.Rows[0][0].ToString() == "1")
                            {
                                MessageBox.Show("Xác nhận thành công!");
                                P_MOI();
                                P_LKE_BTA_CTU();
                            }
                            else MessageBox.Show("loi:Xác nhận không thành công:loi");

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("loi:Xác nhận không thành công:loi");
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Returns the first cell of the first row from CPN_KH_CN_TON_API for partner b_ma and
        /// today's date. Any failure returns 0, so in mode "V" a failed lookup makes any positive
        /// total count as short.
        /// </summary>
        float P_LKE_TIEN_VI(string b_ma)
        {
            // The date is an eight-digit year-month-day string built from the local clock.
            string bdate = DateTime.Now.ToString("yyyyMMdd");
            float p_tien_vi = 0;
            object[] pas = { b_ma, bdate };
            try
            {
                DataTable r2 = dbsql.Fdt_LKE(pas, "CPN_KH_CN_TON_API");
                // The first cell is parsed as a float. An empty result or a non-numeric value
                // leaves 0.
                p_tien_vi = float.Parse(r2.Rows[0][0].ToString());
            }
            catch
            {

            }
            return p_tien_vi;
        }

        /// <summary>
        /// Loads the rows of courier voucher b_so_id_ct into gr_lke and makes it the visible grid.
        /// It also stores the id in b_soid_bta, which btnNhap then sends.
        /// </summary>
        void CHUYEN_HANG(string b_so_id_ct)
        {
            se.se_nsd UserInfo = se.Fse_KTRA();
            // The id is stored here before the query runs, so it is kept even if the query then
            // fails.
            b_soid_bta = b_so_id_ct;
            object[] pas = { b_soid_bta };
            string p_pro = "CPN_XN_TT_BTA_LKE_CT";
            DataTable dt = dbsql.Fdt_LKE(pas, p_pro);
            try
            {
                // ten_tt and the payment mode are filled from the voucher's first row. If that row
                // or either column is missing, the exception is caught and whatever was filled
                // before the failure stays.
                ten_tt.Text = dt.Rows[0]["ten_ctu"].ToString();
                dr_thanhtoan.Value = dt.Rows[0]["thanh_toan"].ToString();
            }
            catch
            {
            }
            // Uses the same column list as the courier branches of P_LKE.
            bang.P_BO_COT(ref dt, "stt,so_id,so_hieu,ngay_ht,ma_kh,ma_dtac,bc_phat,pt_tt,cuoc,cod,nsd_xn,ngay_xn,chon,bc_goc,ma_bc,tinh_nhan,tinh_phat,quan_huyen,xa_phuong,tong_thu,da_thu", 1);
            bang.bang_ultra(ref ultraDataSource1, dt);
            gr_lke.DataSource = ultraDataSource1;
            gr_kh_lke.Visible = false;
            gr_lke.Visible = true;
            gl_bta_nhan.Visible = false;
            double p_cuoc = 0;
            double p_cod = 0;
            p_cuoc = bang.Fn_TIM_TONG(dt, "cuoc");
            p_cod = bang.Fn_TIM_TONG(dt, "cod");
            // Unlike P_LKE, this summary shows no row count.
            lbltong.Text = "Tổng cước " + string.Format("{0:0,0}", p_cuoc) + "  , Tổng COD " + string.Format("{0:0,0}", p_cod);
            lbltong.Visible = true;
        }
        /// <summary>
        /// Takes so_id_ctu from the active row and loads that voucher. Any error, such as no active
        /// row, is swallowed and nothing changes.
        /// </summary>
        private void gr_ctu_xn_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                b_soid_bta = gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
                CHUYEN_HANG(b_soid_bta);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Leaving either date field reloads all three voucher lists for the new range. The result
        /// grids are not cleared.
        /// </summary>
        private void ngay_c_Leave(object sender, EventArgs e)
        {
            P_LKE_BTA_CTU();
            P_LKE_KH_CTU();
            P_LKE_BTA_NHAN_CTU();
        }

        private void ngay_d_Leave(object sender, EventArgs e)
        {
            P_LKE_BTA_CTU();
            P_LKE_KH_CTU();
            P_LKE_BTA_NHAN_CTU();
        }

        /// <summary>
        /// Clears the form, then reloads all three voucher lists.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            P_MOI();
            P_LKE_BTA_CTU();
            P_LKE_KH_CTU();
            P_LKE_BTA_NHAN_CTU();
        }

        /// <summary>
        /// Confirms the rows of gr_kh_lke under b_soid_kh, using CPN_XN_TT_KH_1. It follows the
        /// same steps as btnNhap but has no wallet check, and it keeps the pt_tt column.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (ten_tt.Text == "")
            {
                MessageBox.Show("loi:Nhập nội dung xác nhận:loi");
                ten_tt.Focus();
            }
            else
            {
                DataTable nh = grid2.Fdt_GRID_BANG(gr_kh_lke);
                bang.P_BO_COT(ref nh, new string[] { "bc_phat", "bc_goc", "nsd_xn", "chon", "ngay_xn", "ngay_ht" });
                bang.P_TENCOL_LOW(ref nh);
                // Every row is renumbered in stt from 1, and cuoc and cod lose their commas, with
                // blanks becoming "0".
                for (int i = 0; i < nh.Rows.Count; i++)
                {
                    nh.Rows[i]["stt"] = i + 1;
                    nh.Rows[i]["cod"] = nh.Rows[i]["cod"].ToString().Replace(",", "");
                    if (nh.Rows[i]["cod"].ToString().Trim() == "") nh.Rows[i]["cod"] = "0";
                    nh.Rows[i]["cuoc"] = nh.Rows[i]["cuoc"].ToString().Replace(",", "");
                    if (nh.Rows[i]["cuoc"].ToString().Trim() == "") nh.Rows[i]["cuoc"] = "0";
                }
                nh.TableName = "bp";
                // With no rows nothing is sent. If the date converts to 30000101, a message is
                // shown instead.
                if (nh.Rows.Count > 0)
                {
                    string b_list = bang.bang_xml(nh);
                    int b_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
                    if (b_ngay_ht == 30000101)
                    {
                        MessageBox.Show("Lỗi: ngày xác nhận");                        
                    }
                    else
                    {
                        string b_ten_tt = ten_tt.Text;
                        string p_thanhtoan = "T";
                        try
                        {
                            p_thanhtoan = dr_thanhtoan.Value.ToString();
                        }
                        catch { }
                        // The parameter order matches btnNhap, with b_soid_kh in place of
                        // b_soid_bta.
                        object[] pas = { b_list, b_ngay_ht, b_soid_kh, b_ten_tt, p_thanhtoan };
                        try
                        {
                            // Only a first cell of "1" counts as success. Success clears the form
                            // and reloads only the customer voucher list.
                            DataTable r2 = dbsql.Fdt_LKE(pas, "CPN_XN_TT_KH_1");
                            if (r2.Rows[0][0].ToString() == "1")
                            {
                                MessageBox.Show("Xác nhận thành công!");
                                P_MOI();

                                P_LKE_KH_CTU();
                            }
                            else MessageBox.Show("loi:Xác nhận không thành công:loi");

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("loi:Xác nhận không thành công:loi");
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Stores the active row's so_id_ctu in b_soid_kh and loads that customer voucher.
        /// </summary>
        private void gr_kh_ClickCell(object sender, ClickCellEventArgs e)
        {
            b_soid_kh = gr_kh.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
            CHUYEN_HANG_KH(b_soid_kh);
        }
        /// <summary>
        /// Customer counterpart of CHUYEN_HANG. It loads into ultraDataSource6 and gr_kh_lke and
        /// reuses the customer column list from P_LKE.
        /// </summary>
        void CHUYEN_HANG_KH(string b_so_id_ct)
        {
            se.se_nsd UserInfo = se.Fse_KTRA();
            b_soid_kh = b_so_id_ct;
            object[] pas = { b_soid_kh };
            string p_pro = "CPN_XN_TT_KH_LKE_CT";
            DataTable dt = dbsql.Fdt_LKE(pas, p_pro);
            // The header fields are filled only when the query returned rows. Otherwise the old
            // text and payment mode stay.
            if (dt.Rows.Count > 0)
            {
                dr_thanhtoan.Value = dt.Rows[0]["thanh_toan"].ToString();
                ten_tt.Text = dt.Rows[0]["ten_ctu"].ToString();
            }
            bang.P_BO_COT(ref dt, "stt,so_id,so_hieu,ngay_ht,ma_kh,ma_dtac,bc_phat,pt_tt,cuoc,cod,nsd_xn,ngay_xn,chon,bc_goc,ma_bc,tinh_nhan,tinh_phat,quan_huyen,xa_phuong,phai_tra,da_tra,phai_thu", 1);
            bang.bang_ultra(ref ultraDataSource6, dt);
            gr_kh_lke.DataSource = ultraDataSource6;
            gr_kh_lke.Visible = true;
            gr_lke.Visible = false;
            gl_bta_nhan.Visible = false;
            double p_cuoc = 0;
            double p_cod = 0;
            p_cuoc = bang.Fn_TIM_TONG(dt, "cuoc");
            p_cod = bang.Fn_TIM_TONG(dt, "cod");
            lbltong.Text = "Tổng cước " + string.Format("{0:0,0}", p_cuoc) + "  , Tổng COD " + string.Format("{0:0,0}", p_cod);
            lbltong.Visible = true;
        }

        /// <summary>
        /// Same "" and "X" toggle on column "chon" as gr_lke_ClickCell, applied to gr_kh_lke.
        /// </summary>
        private void gr_kh_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (gr_kh_lke.ActiveCell != null)
            {
                int nRow = grid2.Fi_TIM_ROW(gr_kh_lke);
                string colName = gr_kh_lke.ActiveCell.Column.Key;
                if (colName == "chon")
                {
                    if (gr_kh_lke.Rows[nRow].Cells["chon"].Value.ToString() == "")
                    {
                        gr_kh_lke.Rows[nRow].Cells["chon"].Value = "X";
                    }
                    else if (gr_kh_lke.Rows[nRow].Cells["chon"].Value.ToString() == "X")
                    {
                        gr_kh_lke.Rows[nRow].Cells["chon"].Value = "";
                    }
                }

            }

        }

        /// <summary>
        /// Leaving the post-office list calls Get_bc_huyen, Get_KH and Get_DTAC, in that order.
        /// </summary>
        private void ddl_buu_cuc_Leave(object sender, EventArgs e)
        {
            Get_bc_huyen();
            Get_KH();
            Get_DTAC();
        }

        /// <summary>
        /// Hides chkbta in customer mode. The handler only acts when the button becomes checked,
        /// and the other two radio handlers show chkbta again.
        /// </summary>
        private void rdokhachhang_CheckedChanged(object sender, EventArgs e)
        {
            if (rdokhachhang.Checked)
            {
                chkbta.Visible = false;
            }
        }

        private void rdobuuta_CheckedChanged(object sender, EventArgs e)
        {
            if (rdobuuta.Checked)
            {
                chkbta.Visible = true;
            }
        }

        /// <summary>
        /// Exports whichever result grid is visible, checked in the order gr_kh_lke, gr_lke, then
        /// gl_bta_nhan. It puts a table BK with the rows and a one-row table CH with the totals
        /// into a DataSet and passes it to c_excelmau.InputExcel with the xac_nhan_ttoan.xml
        /// template.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            se.se_nsd UserInfo = se.Fse_KTRA();
            DataSet dt = new DataSet();
            DataTable nh = new DataTable();
            DataTable bk = new DataTable();
            DataTable ch = new DataTable();
            // This grid choice must match the ten_bc choice below, so the title fits the exported
            // rows.
            if (gr_kh_lke.Visible)
            {
                nh = grid2.Fdt_GRID_BANG(gr_kh_lke);
            }
            else if (gr_lke.Visible)
            {
                nh = grid2.Fdt_GRID_BANG(gr_lke);
            }
            else
            {
                nh = grid2.Fdt_GRID_BANG(gl_bta_nhan);
            }
            // BK is a copy of the rows read from the grid. Renaming the copy leaves nh unchanged,
            // and nh is used for the totals.
            bk = nh.Copy();
            bk.TableName = "BK";
            // CH holds one row: the date range, today's date in dd/MM/yyyy form, the row count,
            // the cuoc and cod totals, their sum and a report title.
            DataTable ch1 = new DataTable();
            ch1.TableName = "CH";
            ch1.Columns.Add("ngay_bc", typeof(string));
            ch1.Columns.Add("ngay_ht", typeof(string));
            ch1.Columns.Add("tong_sl", typeof(float));
            ch1.Columns.Add("tong_cuoc", typeof(float));
            ch1.Columns.Add("tong_cod", typeof(float));
            ch1.Columns.Add("tong", typeof(float));
            ch1.Columns.Add("ten_bc", typeof(string));
            // Adds the single row that the indexed assignments below fill in.
            ch1.Rows.Add();
            ch1.Rows[0]["ngay_bc"] = "Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
            ch1.Rows[0]["ngay_ht"] = "Ngày " + DateTime.Now.ToString("dd/MM/yyyy");
            double p_tsc = 0;
            double p_tscod = 0;
            p_tsc = bang.Fn_TIM_TONG(nh, "cuoc");
            p_tscod = bang.Fn_TIM_TONG(nh, "cod");
            ch1.Rows[0]["tong_sl"] = nh.Rows.Count;
            ch1.Rows[0]["tong_cuoc"] = p_tsc;
            ch1.Rows[0]["tong_cod"] = p_tscod;
            ch1.Rows[0]["tong"] = p_tsc + p_tscod;
            if (gr_kh_lke.Visible)
            {
                ch1.Rows[0]["ten_bc"] = "XÁC NHẬN THANH TOÁN KHÁCH HÀNG";
            }
            else if (gr_lke.Visible)
            {
                ch1.Rows[0]["ten_bc"] = "XÁC NHẬN THANH TOÁN BƯU TÁ";
            }
            else
            {
                ch1.Rows[0]["ten_bc"] = "XÁC NHẬN THANH TOÁN BƯU TÁ NHẬN";
            }
            dt.Tables.Add(bk);
            dt.Tables.Add(ch1);
            string fileName_out = "";
            string sheet1_name = "xac_nhan_ttoan";
            try
            {
                float b_width = 0;
                float b_height = 0;
                float b_top = 0;
                float b_left = 0;
                // Output goes to "output/" under the name set in fileName_out. Width, height, left
                // and top are all passed as 0. Any exception is shown as its message.
                c_excelmau.InputExcel(dt, sheet1_name + ".xml", "output/", ref fileName_out,
                     UserInfo.ten_sv, b_width, b_height, b_left, b_top);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Runs bang.P_BO_HANG on the visible grid's table with column "chon" and value "" and
        /// binds the resulting table directly to that grid, in place of its data source. btn_bo
        /// does the same with "X".
        /// </summary>
        private void btnchon_Click(object sender, EventArgs e)
        {
            DataTable nh = new DataTable();
            if (gr_kh_lke.Visible)
            {
                nh = grid2.Fdt_GRID_BANG(gr_kh_lke);
                bang.P_BO_HANG(ref nh, "chon", "");
                gr_kh_lke.DataSource = nh;
            }
            else if (gr_lke.Visible)
            {
                nh = grid2.Fdt_GRID_BANG(gr_lke);
                bang.P_BO_HANG(ref nh, "chon", "");
                gr_lke.DataSource = nh;
            }
            else
            {
                nh = grid2.Fdt_GRID_BANG(gl_bta_nhan);
                bang.P_BO_HANG(ref nh, "chon", "");
                gl_bta_nhan.DataSource = nh;
            }
        }

        /// <summary>
        /// Same as btnchon, except that the value passed to bang.P_BO_HANG is "X".
        /// </summary>
        private void btn_bo_Click(object sender, EventArgs e)
        {
            DataTable nh = new DataTable();
            if (gr_kh_lke.Visible)
            {
                nh = grid2.Fdt_GRID_BANG(gr_kh_lke);
                bang.P_BO_HANG(ref nh, "chon", "X");
                gr_kh_lke.DataSource = nh;
            }
            else if (gr_lke.Visible)
            {
                nh = grid2.Fdt_GRID_BANG(gr_lke);
                bang.P_BO_HANG(ref nh, "chon", "X");
                gr_lke.DataSource = nh;
            }
            else
            {
                nh = grid2.Fdt_GRID_BANG(gl_bta_nhan);
                bang.P_BO_HANG(ref nh, "chon", "X");
                gl_bta_nhan.DataSource = nh;
            }
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows chkbta again when rdobta_nhan is checked, because its mode passes the chkbta flag
        /// as ct.
        /// </summary>
        private void rdobta_nhan_CheckedChanged(object sender, EventArgs e)
        {
            if (rdobta_nhan.Checked)
            {
                chkbta.Visible = true;
            }
        }
    }
}
