/*
 * Builds reports from form filters. Each method reads filter values from the form's controls and
 * converts the date texts with chuyen.CNG_SO. It fetches rows through dbsql.Fdt_LKE, or
 * khaithac.BC_28 for one report. It then either binds the rows to a grid on this form or packs
 * them into a DataSet for BC_KT or c_excelmau.InputExcel. The dispatchers doanh_thu,
 * thanh_toan_hoa_don and bao_cao_thu_chi send an empty kind to the on-screen method and any other
 * kind to the export method, where only "E" writes Excel and every other kind opens a .rpt in
 * BC_KT. Export data sets hold the fetched rows as table "BK" and a one-row header table "CH" with
 * the date range, se_n.ten_dvi and sometimes totals.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Cthuvien;
using static Cthuvien.se;
using Infragistics.Win.UltraWinEditors;
using transporter.Classes;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_chung : fnhap
    {
        /// <summary>
        /// Builds a printable sheet of at least 20 numbered rows from
        /// CPN_BC_THEO_DOI_CHUYEN_THU_GIAO. It takes the start date and ma_kh.Text, pads with blank
        /// rows, adds a one-row "TSO" header table and shows phieu_giao_tui_thu.rpt.
        /// </summary>
        private void BC_37()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dtb = new DataTable();
            int so_ngay_d = chuyen.CNG_SO(ngay_d.Text);
            object[] b_tham_so = new object[] { so_ngay_d, ma_kh.Text };
            // The result must contain the nine columns copied below (stt through ghi_chu); a
            // missing column makes the DataRow indexer throw an ArgumentException at the first
            // copied row, and nothing here catches it.
            dt = dbsql.Fdt_LKE(b_tham_so, "CPN_BC_THEO_DOI_CHUYEN_THU_GIAO");
            dt.TableName = "BK";
            // xx is the real fetched row count. It sets where padding starts, the number of the
            // first blank row, and the count printed in the header.
            int xx = dt.Rows.Count;
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("stt", typeof(string));
            dt1.Columns.Add("tinh", typeof(string));
            dt1.Columns.Add("ten_dvi", typeof(string));
            dt1.Columns.Add("ngay_ht", typeof(string));
            dt1.Columns.Add("chuyen_thu", typeof(string));
            dt1.Columns.Add("tui_so", typeof(string));
            dt1.Columns.Add("kluong", typeof(string));
            dt1.Columns.Add("tui_f", typeof(string));
            dt1.Columns.Add("ghi_chu", typeof(string));


            // Numbering for blank rows continues after the fetched rows: with 7 fetched rows the
            // first blank row gets 8.
            int i = xx + 1;

            // Values are copied by position, so dt1's column order must stay in step with the
            // column names read on each line.
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                DataRow row = dt1.NewRow();
                row[0] = dt.Rows[j]["stt"];

                row[1] = dt.Rows[j]["tinh"];

                row[2] = dt.Rows[j]["ten_dvi"];

                row[3] = dt.Rows[j]["ngay_ht"];

                row[4] = dt.Rows[j]["chuyen_thu"];

                row[5] = dt.Rows[j]["tui_so"];

                row[6] = dt.Rows[j]["kluong"];

                row[7] = dt.Rows[j]["tui_f"];

                row[8] = dt.Rows[j]["ghi_chu"];
                dt1.Rows.Add(row);
            }

            // Pads the sheet up to 20 rows. With xx = 7 the loop runs for j = 7..19, adding 13
            // blank rows numbered 8 to 20; with 20 or more fetched rows it adds none, and the
            // sheet has exactly xx rows.
            for (int j = xx; j < 20; j++)
            {

                DataRow row = dt1.NewRow();
                row[0] = i;

                row[1] = "";

                row[2] = "";

                row[3] = "";

                row[4] = "";

                row[5] = "";

                row[6] = "";

                row[7] = "";

                row[8] = "";
                dt1.Rows.Add(row);
                i++;
            }

            DataSet ds1 = new DataSet();
            ds1.Tables.Add(dt1.Copy());

            // Header table "TSO" with a single row. The report reads it alongside the row table.
            DataTable dt2 = new DataTable("TSO");
            dt2.Columns.Add("bc_nhan", typeof(string));

            dt2.Columns.Add("ngay_gui", typeof(string));

            dt2.Columns.Add("so_tui", typeof(string));

            DataRow row1 = dt2.NewRow();

            string ten_tinh = "";
            // On an empty result the first unit name stays "", so Rows[0] is never read from an
            // empty table.
            if (dt.Rows.Count > 0)
            {
                ten_tinh = dt.Rows[0]["ten_dvi"].ToString();
            }
            row1[0] = ten_tinh;

            row1[1] = ngay_d.Text;

            // Uses the fetched count, not the padded 20: 7 fetched rows gives "7 túi".
            row1[2] = xx.ToString() + " túi";
            dt2.Rows.Add(row1);

            dt2.AcceptChanges();
            ds1.Tables.Add(dt2.Copy());
            BC_KT frm = new BC_KT(ds1, "phieu_giao_tui_thu.rpt", "");
            frm.Show();
        }
        /// <summary>
        /// Shows BC28.rpt from khaithac.BC_28. That call receives only the numeric start date, and
        /// a second one-row table holds the start date exactly as typed.
        /// </summary>
        private void BC_28()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            int so_ngay_d = chuyen.CNG_SO(ngay_d.Text);
            dt = QuameFen.Classes.khaithac.BC_28(so_ngay_d);
            dt1 = dt.Copy();
            ds.Tables.Add(dt1);

            DataTable dt2 = new DataTable();
            dt2.Columns.Add("ngay_ht", typeof(string));
            // Adds one empty row first, so the cell assignment below has a row to write into.
            dt2.Rows.Add();
            dt2.Rows[0][0] = ngay_d.Text;
            dt2.AcceptChanges();
            ds.Tables.Add(dt2);
            BC_KT frm = new BC_KT(ds, "BC28.rpt", "");
            frm.Show();
        }
        private void BC_29()
        {
        }
        private void BC_29_gui()
        {
        }
        private void BC_30()
        {

        }


        /// <summary>
        /// Empty kind shows rows in the grid. Any other kind goes to doanh_thu_excel, which writes
        /// Excel only for "E".
        /// </summary>
        private void doanh_thu(string b_kieu)
        {
            if (b_kieu == "")
                doanh_thu_xem("");
            else
                doanh_thu_excel(b_kieu);
        }


        /// <summary>
        /// Same split as doanh_thu: "" fills gr_tt_hdon, any other kind goes to
        /// thanh_toan_hoa_don_excel.
        /// </summary>
        private void thanh_toan_hoa_don(string b_kieu)
        {
            if (b_kieu == "") thanh_toan_hoa_don_xem("");
            else thanh_toan_hoa_don_excel(b_kieu);
        }
        /// <summary>
        /// Fills gr_tt_hdon from CPN_BC_HD_IN, filtered by date range, ma_kh.Text and the
        /// trang_thai value.
        /// </summary>
        private void thanh_toan_hoa_don_xem(string b_kieu)
        {
            se_nsd se_n = Cthuvien.se.Fse_KTRA();
            DataSet ds = new DataSet();

            DataTable dt = new DataTable();
            DataTable dtb = new DataTable();
            // Both dates are converted to the numeric form the procedure expects. The parameter
            // order in b_tham_so must match the procedure's argument order.
            int so_ngay_d = Cthuvien.chuyen.CNG_SO(ngay_d.Text);
            int so_ngay_c = Cthuvien.chuyen.CNG_SO(ngay_c.Text);
            string ma_kh = this.ma_kh.Text;
            // trang_thai.Value is read outside any try block, so an exception from it ends the
            // method before the query runs.
            string trang_thai = this.trang_thai.Value.ToString();

            object[] b_tham_so = new object[] { so_ngay_d, so_ngay_c, ma_kh, trang_thai };
            string ten_lke = "CPN_BC_HD_IN";
            try
            {
                // On a failed query the error text is shown and the method returns, so the grid
                // keeps whatever it was bound to before.
                dt = dbsql.Fdt_LKE(b_tham_so, ten_lke);
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message);
                return;
            }

            // dt is passed by reference with a column list and 1; the grid is bound to whatever
            // table dt refers to after the call.
            bang.P_BO_COT(ref dt, "stt,so_id,ma_kh,ten_kh,so_hd,ngay_bc,ngay_thu_tien,cuoc,vat,tong,pt_tt,nd,nsd", 1);
            gr_tt_hdon.DataSource = dt;
        }
        /// <summary>
        /// Runs the same query as thanh_toan_hoa_don_xem but builds a DataSet: the rows as "BK" and
        /// a "CH" header row with both date texts and se_n.ten_dvi. It then writes Excel for "E" or
        /// opens the .rpt viewer otherwise.
        /// </summary>
        private void thanh_toan_hoa_don_excel(string b_kieu)
        {
            se_nsd se_n = Cthuvien.se.Fse_KTRA();
            DataSet ds = new DataSet();

            DataTable dt = new DataTable();
            DataTable dtb = new DataTable();
            int so_ngay_d = Cthuvien.chuyen.CNG_SO(ngay_d.Text);
            int so_ngay_c = Cthuvien.chuyen.CNG_SO(ngay_c.Text);
            string ma_kh = this.ma_kh.Text;
            string trang_thai = this.trang_thai.Value.ToString();

            object[] b_tham_so = new object[] { so_ngay_d, so_ngay_c, ma_kh, trang_thai };
            string ten_lke = "CPN_BC_HD_IN";
            try
            {
                dt = dbsql.Fdt_LKE(b_tham_so, ten_lke);
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message);
                return;
            }

            // The copy is added to ds and named "BK", the table name the export methods here give
            // their rows.
            dtb = dt.Copy();
            dtb.TableName = "BK";
            ds.Tables.Add(dtb);

            DataTable dtc = new DataTable();
            dtc.TableName = "CH";
            dtc.Columns.Add("ngay_d", typeof(string));
            dtc.Columns.Add("ngay_c", typeof(string));
            dtc.Columns.Add("ten_cty", typeof(string));
            dtc.Rows.Add();
            dtc.Rows[0][0] = ngay_d.Text;
            dtc.Rows[0][1] = ngay_c.Text;
            dtc.Rows[0][2] = se_n.ten_dvi;
            dtc.AcceptChanges();
            ds.Tables.Add(dtc);

            string ten_bc = "THANH_TOAN_HOA_DON";

            try
            {
                // Looks up a report name under the key "THANH_TOAN_HOA_DON". Any exception, such
                // as an empty result making Rows[0] throw, leaves the default ten_bc unchanged.
                DataTable dt_kieu_bc = dbsql.Fdt_LKE("THANH_TOAN_HOA_DON", "PBP_KIEU_BC");
                ten_bc = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            string ff = "";
            // Only "E" goes to Excel; every other non-empty kind falls through to the .rpt viewer
            // in the else branch.
            if (b_kieu == "E")
            {
                try
                {
                    float ff1 = 0, ff2 = 0, ff3 = 0, ff4 = 0;
                    try
                    {
                        // The parses run in order inside one try. If ten_dbo fails to parse, ff1
                        // keeps its parsed value while ff2 and ff3 stay 0. ff4 is always 0.
                        ff1 = float.Parse(se_n.ten_db);
                        ff2 = float.Parse(se_n.ten_dbo);
                        ff3 = float.Parse(se_n.ip);
                    }
                    catch { }

                    try
                    {
                        // The template file is ten_bc + ".xml", for example THANH_TOAN_HOA_DON.xml
                        // when the lookup fails. The folder "output/" is passed as given, with ff
                        // by reference. An exception here is shown as a message and does not reach
                        // the outer catch.
                        c_excelmau.InputExcel(ds, ten_bc + ".xml", @"output/", ref ff, se_n.ten_sv, ff1, ff2, ff3, ff4);
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.Message);
                    }
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                }
            }
            else
            {
                // The same ten_bc chooses the crystal-style report file: ten_bc + ".rpt".
                BC_KT fr = new BC_KT(ds, ten_bc + ".rpt", "");
                fr.Show();
            }
        }
        /// <summary>
        /// Empty kind shows rows in gr_bc_thu_chi; any other kind goes to bao_cao_thu_chi_excel.
        /// </summary>
        private void bao_cao_thu_chi(string b_kieu)
        {
            if (b_kieu == "") bao_cao_thu_chi_xem("");
            else bao_cao_thu_chi_excel(b_kieu);

        }
        /// <summary>
        /// Fills gr_bc_thu_chi from CPN_BC_THU_CHI_XEM with the date range and the ma_kh control
        /// value.
        /// </summary>
        private void bao_cao_thu_chi_xem(string b_kieu)
        {
            se_nsd se_n = Cthuvien.se.Fse_KTRA();
            DataSet ds = new DataSet();

            DataTable dt = new DataTable();
            DataTable dtb = new DataTable();
            int so_ngay_d = Cthuvien.chuyen.CNG_SO(ngay_d.Text);
            int so_ngay_c = Cthuvien.chuyen.CNG_SO(ngay_c.Text);
            // Convert.ToString on a null Value returns an empty string. This method therefore
            // sends "" rather than throwing, and it uses the control's Value where the invoice
            // report uses its Text.
            string ma_kh = Convert.ToString(this.ma_kh.Value);

            object[] b_tham_so = new object[] { so_ngay_d, so_ngay_c, ma_kh };
            string ten_lke = "CPN_BC_THU_CHI_XEM";
            try
            {
                dt = dbsql.Fdt_LKE(b_tham_so, ten_lke);
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message);
                return;
            }
            // As in the invoice view, the grid shows the table left in dt after P_BO_COT.
            bang.P_BO_COT(ref dt, "stt,ngay_ht,ma_kh,loai_tt,loai_ct,so_ct,dthu,nd,ma_nt,nsd", 1);
            gr_bc_thu_chi.DataSource = dt;
        }
        /// <summary>
        /// Export twin of bao_cao_thu_chi_xem. It runs the same query with the same three
        /// parameters and builds "BK" and "CH" exactly as thanh_toan_hoa_don_excel does.
        /// </summary>
        private void bao_cao_thu_chi_excel(string b_kieu)
        {
            se_nsd se_n = Cthuvien.se.Fse_KTRA();
            DataSet ds = new DataSet();

            DataTable dt = new DataTable();
            DataTable dtb = new DataTable();
            int so_ngay_d = Cthuvien.chuyen.CNG_SO(ngay_d.Text);
            int so_ngay_c = Cthuvien.chuyen.CNG_SO(ngay_c.Text);
            string ma_kh = Convert.ToString(this.ma_kh.Value);

            object[] b_tham_so = new object[] { so_ngay_d, so_ngay_c, ma_kh };
            string ten_lke = "CPN_BC_THU_CHI_XEM";
            try
            {
                dt = dbsql.Fdt_LKE(b_tham_so, ten_lke);
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message);
                return;
            }

            dtb = dt.Copy();
            dtb.TableName = "BK";
            ds.Tables.Add(dtb);

            DataTable dtc = new DataTable();
            dtc.TableName = "CH";
            dtc.Columns.Add("ngay_d", typeof(string));
            dtc.Columns.Add("ngay_c", typeof(string));
            dtc.Columns.Add("ten_cty", typeof(string));
            dtc.Rows.Add();
            dtc.Rows[0][0] = ngay_d.Text;
            dtc.Rows[0][1] = ngay_c.Text;
            dtc.Rows[0][2] = se_n.ten_dvi;
            dtc.AcceptChanges();
            ds.Tables.Add(dtc);

            // Default report name, kept if the PBP_KIEU_BC lookup under "BAO_CAO_THU_CHI" throws
            // or has no row.
            string ten_bc = "BAO_CAO_THU_CHI";

            try
            {
                DataTable dt_kieu_bc = dbsql.Fdt_LKE("BAO_CAO_THU_CHI", "PBP_KIEU_BC");
                ten_bc = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            string ff = "";
            // "E" writes the Excel file from ten_bc + ".xml"; any other kind opens ten_bc +
            // ".rpt".
            if (b_kieu == "E")
            {
                try
                {
                    float ff1 = 0, ff2 = 0, ff3 = 0, ff4 = 0;
                    try
                    {
                        ff1 = float.Parse(se_n.ten_db);
                        ff2 = float.Parse(se_n.ten_dbo);
                        ff3 = float.Parse(se_n.ip);
                    }
                    catch { }

                    try
                    {
                        c_excelmau.InputExcel(ds, ten_bc + ".xml", @"output/", ref ff, se_n.ten_sv, ff1, ff2, ff3, ff4);
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.Message);
                    }
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                }
            }
            else
            {
                BC_KT fr = new BC_KT(ds, ten_bc + ".rpt", "");
                fr.Show();
            }
        }

        /// <summary>
        /// Fills gr_dthu and the totals label. Filters come from many controls, and the procedure
        /// depends on se_n.ma_dvi. Before binding, stt and ngay_ht are retyped to int and DateTime.
        /// </summary>
        private void doanh_thu_xem(string b_kieu)
        {
            se_nsd se_n = Cthuvien.se.Fse_KTRA();
            DataSet ds = new DataSet();

            DataTable dt = new DataTable();
            DataTable dtb = new DataTable();
            string ma_kvuc = dvu.Text.Trim();
            // Blank dvu text becomes "-1". When dich_vu is visible, the block below overwrites
            // this value.
            if (ma_kvuc == "") ma_kvuc = "-1";
            string ma_tinh = "";
            string giao_hangX = "";
            try
            {
                // When dich_vu is visible, ma_kvuc, ma_tinh and giao_hangX come from the dich_vu,
                // tinh and giao_hang controls. Otherwise ma_tinh comes from noi_den.Text through
                // TRAN_KT.ma_tinh_bchinh. Any exception stops the block silently and keeps the
                // values set so far: if tinh.Value throws, ma_kvuc is already replaced but ma_tinh
                // stays "".
                if (dich_vu.Visible == true)
                {
                    ma_kvuc = dich_vu.Value.ToString();
                    ma_tinh = tinh.Value.ToString();
                    // Two tinh values are swapped for numeric codes before the query; every other
                    // value is sent unchanged.
                    if (ma_tinh == "HCM") ma_tinh = "700000";
                    if (ma_tinh == "DNG") ma_tinh = "550000";
                    giao_hangX = giao_hang.Value.ToString();
                }
                else
                {
                    ma_tinh = noi_den.Text;
                    ma_tinh = TRAN_KT.ma_tinh_bchinh(ma_tinh);
                }
            }
            catch { }
            // Reads giao_hangX again in its own try, so it is still filled when an earlier read in
            // the block above threw.
            try
            {
                if (dich_vu.Visible == true)
                {
                    giao_hangX = giao_hang.Value.ToString();
                }
            }
            catch { }
            string ma_cbo = "";
            // An exception while reading the ma_cbo control leaves ma_cbo as "".
            try { ma_cbo = this.ma_cbo.Value.ToString(); } catch { }
            // "K" by default. It becomes "C" when chk_tct is checked or when m_ten_bao_cao is
            // "doanh_thu_tct", whatever the checkbox says.
            string tct = "K";
            if (chk_tct.Checked)
                tct = "C";

            if (m_ten_bao_cao == "doanh_thu_tct")
            {
                tct = "C";
            }

            string ma_cbo_ht = "";
            try
            {
                // Reads the same ma_cbo control as ma_cbo above, so the two strings are equal, or
                // both "" if the read throws.
                ma_cbo_ht = this.ma_cbo.Value.ToString();
            }
            catch { }

            string kvuc = "";
            // kvuc is read only while its control is visible; when hidden, "" is sent.
            if (this.kvuc.Visible)
            {
                try
                {
                    kvuc = this.kvuc.Value.ToString();
                }
                catch { }
            }

            // Eleven values in fixed order: start date, end date, ma_kh.Text, ma_tinh, gio,
            // ma_kvuc, loai_bp, giao_hangX, ma_cbo, tct, kvuc. The procedure receives them in that
            // order.
            object[] b_tham_so = new object[] {
                Cthuvien.chuyen.CNG_SO(ngay_d.Text),
                Cthuvien.chuyen.CNG_SO(ngay_c.Text),
                ma_kh.Text,
                ma_tinh, this.gio.Value,
                ma_kvuc, loai_bp.Value,
                giao_hangX,
                ma_cbo,
                tct,
                kvuc
            };
            // Same parameters as b_tham_so plus ma_cbo_ht at the end. It is used only for unit "640",
            // whose procedure takes the extra argument.
            object[] b_tham_so1 = new object[] {
                Cthuvien.chuyen.CNG_SO(ngay_d.Text),
                Cthuvien.chuyen.CNG_SO(ngay_c.Text),
                ma_kh.Text,
                ma_tinh, this.gio.Value,
                ma_kvuc, loai_bp.Value,
                giao_hangX,
                ma_cbo,
                tct,
                kvuc,
                ma_cbo_ht
            };
            string ten_lke = "CPN_BC_DT_NGAY_CT_1";

            // Units 119, 117, 118 and 112 use CPN_BC_DT_NGAY_CT_119 with a twelfth value, the
            // ma_kh control's Value, after the eleven standard ones.
            if (se_n.ma_dvi == "119" || se_n.ma_dvi == "117" || se_n.ma_dvi == "118" || se_n.ma_dvi == "112")
            {
                string ma_kh2 = "0";
                try
                {
                    // If the Value read throws, ma_kh2 stays "0" while ma_kh.Text is still sent in
                    // third place.
                    ma_kh2 = this.ma_kh.Value.ToString();
                }
                catch { }
                ten_lke = "CPN_BC_DT_NGAY_CT_119";
                object[] b_tham_so2 = new object[] {
                Cthuvien.chuyen.CNG_SO(ngay_d.Text),
                Cthuvien.chuyen.CNG_SO(ngay_c.Text),
                ma_kh.Text,
                ma_tinh, this.gio.Value,
                ma_kvuc, loai_bp.Value,
                giao_hangX,
                ma_cbo,
                tct,
                kvuc,
                ma_kh2
                };
                try
                {
                    dt = dbsql.Fdt_LKE(b_tham_so2, ten_lke);
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                    return;
                }
            }
            else
            {
                // Unit "640" gets both a different procedure and the longer parameter list. All
                // other units use CPN_BC_DT_NGAY_CT_1 with b_tham_so.
                if (se_n.ma_dvi == "640")
                {
                    ten_lke = "CPN_BC_DT_NGAY_CT";
                }
                try
                {
                    if (se_n.ma_dvi == "640")
                        dt = dbsql.Fdt_LKE(b_tham_so1, ten_lke);
                    else
                        dt = dbsql.Fdt_LKE(b_tham_so, ten_lke);
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                    return;
                }
            }

            // Renumbers stt from 1 in result order. Values in ngay_ht that lack a "/" are
            // rewritten with CSO_CNG, and ones that already contain a "/" are left alone.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["stt"] = (i + 1).ToString();
                if (!dt.Rows[i]["ngay_ht"].ToString().Contains("/"))
                {
                    dt.Rows[i]["ngay_ht"] = Cthuvien.chuyen.CSO_CNG(dt.Rows[i]["ngay_ht"].ToString());
                }
            }

            bang.P_BO_COT(ref dt, "stt,ngay_ht,ma_kh,so_hieu,bcuoc,dchi,kluong,cuoc_chinh,phu_phi,tong,bill_dtac,ghi_chu,l_sp,phong,pt_tt,cod,ppnl,vat,nvn,dchi_ct,ten_nhan,ma_nt,vung_sau,huyen,kluong_qd,tong_cuoc", 1);

            // Clone copies only the structure. Changing a column's DataType is allowed only while
            // the column holds no data, so the retyping must happen before any rows are added.
            DataTable dt1 = dt.Clone();
            dt1.Columns["stt"].DataType = typeof(int);
            dt1.Columns["ngay_ht"].DataType = typeof(DateTime);
            // dt1 is passed by reference together with dt, and the grid is bound to dt1
            // afterwards, so it shows int stt and DateTime ngay_ht.
            bang.P_THEM_HANG(ref dt1, dt);
            gr_dthu.DataSource = dt1;

            // The total and count come from dt, not from the retyped dt1.
            double tong = bang.Fn_TIM_TONG(dt, "tong");
            int ddm = dt.Rows.Count;
            // The custom format "0,0" groups digits with the current culture's separator: 1234567
            // shows as "1,234,567" under an English culture, and 5 shows as "05".
            lbltong.Text = "Tổng bill: " + string.Format("{0:0,0}", ddm) + "   -   Tổng doanh thu: " + string.Format("{0:0,0}", tong);
            lbltong.Visible = true;
        }
        /// <summary>
        /// Export variant of doanh_thu_xem. It gathers the same filters the same way and chooses
        /// the procedure by unit, with an added "230" case. It then builds "BK" and a "CH" header
        /// with three totals and writes Excel or opens a .rpt.
        /// </summary>
        private void doanh_thu_excel(string b_kieu)
        {
            se_nsd se_n = Cthuvien.se.Fse_KTRA();
            DataSet ds = new DataSet();

            DataTable dt = new DataTable();
            DataTable dtb = new DataTable();
            string ma_kvuc = dvu.Text.Trim();
            if (ma_kvuc == "") ma_kvuc = "-1";
            string ma_tinh = "";
            string giao_hangX = "";
            try
            {
                if (dich_vu.Visible == true)
                {
                    ma_kvuc = dich_vu.Value.ToString();
                    ma_tinh = tinh.Value.ToString();
                    if (ma_tinh == "HCM") ma_tinh = "700000";
                    if (ma_tinh == "DNG") ma_tinh = "550000";
                    giao_hangX = giao_hang.Value.ToString();
                }
                else
                {
                    ma_tinh = noi_den.Text;
                    ma_tinh = TRAN_KT.ma_tinh_bchinh(ma_tinh);
                }
            }
            catch { }
            try
            {
                if (dich_vu.Visible == true)
                {
                    giao_hangX = giao_hang.Value.ToString();
                }
            }
            catch { }
            string ma_cbo = "";
            try { ma_cbo = this.ma_cbo.Value.ToString(); } catch { }
            string tct = "K";
            if (chk_tct.Checked)
                tct = "C";

            if (m_ten_bao_cao == "doanh_thu_tct")
            {
                tct = "C";
            }

            string ma_cbo_ht = "";
            try
            {
                ma_cbo_ht = this.ma_cbo.Value.ToString();
            }
            catch { }

            string kvuc = "";
            if (this.kvuc.Visible)
            {
                try
                {
                    kvuc = this.kvuc.Value.ToString();
                }
                catch { }
            }

            object[] b_tham_so = new object[] {
                Cthuvien.chuyen.CNG_SO(ngay_d.Text),
                Cthuvien.chuyen.CNG_SO(ngay_c.Text),
                ma_kh.Text,
                ma_tinh, this.gio.Value,
                ma_kvuc, loai_bp.Value,
                giao_hangX,
                ma_cbo,
                tct,
                kvuc
            };
            object[] b_tham_so1 = new object[] {
                Cthuvien.chuyen.CNG_SO(ngay_d.Text),
                Cthuvien.chuyen.CNG_SO(ngay_c.Text),
                ma_kh.Text,
                ma_tinh, this.gio.Value,
                ma_kvuc, loai_bp.Value,
                giao_hangX,
                ma_cbo,
                tct,
                kvuc,
                ma_cbo_ht
            };
            string ten_lke = "CPN_BC_DT_NGAY_CT_1";

            // Same unit group and twelve-value list as in doanh_thu_xem.
            if (se_n.ma_dvi == "119" || se_n.ma_dvi == "117" || se_n.ma_dvi == "118" || se_n.ma_dvi == "112")
            {
                string ma_kh2 = "0";
                try
                {
                    ma_kh2 = this.ma_kh.Value.ToString();
                }
                catch { }
                ten_lke = "CPN_BC_DT_NGAY_CT_119";
                object[] b_tham_so2 = new object[] {
                Cthuvien.chuyen.CNG_SO(ngay_d.Text),
                Cthuvien.chuyen.CNG_SO(ngay_c.Text),
                ma_kh.Text,
                ma_tinh, this.gio.Value,
                ma_kvuc, loai_bp.Value,
                giao_hangX,
                ma_cbo,
                tct,
                kvuc,
                ma_kh2
                };
                try
                {
                    dt = dbsql.Fdt_LKE(b_tham_so2, ten_lke);
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                    return;
                }
            }
            else
            {
                if (se_n.ma_dvi == "640")
                {
                    ten_lke = "CPN_BC_DT_NGAY_CT";
                }
                // Unit "230" has its own procedure in the export path only, called with the
                // standard b_tham_so list. The on-screen view uses the default procedure for this unit.
                if (se_n.ma_dvi == "230")
                {
                    ten_lke = "CPN_BC_DT_NGAY_CT_230";
                }
                try
                {
                    // A unit matches at most one of "640" and "230". Only "640" takes the
                    // twelve-value list, so "230" runs its procedure with b_tham_so.
                    if (se_n.ma_dvi == "640")
                        dt = dbsql.Fdt_LKE(b_tham_so1, ten_lke);
                    else
                        dt = dbsql.Fdt_LKE(b_tham_so, ten_lke);
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                    return;
                }
            }

            string ff = "";

            // Only stt is renumbered here. Unlike the grid view, ngay_ht is not rewritten,
            // P_BO_COT is not applied and no columns are retyped.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["stt"] = (i + 1);
            }

            dtb = dt.Copy();
            dtb.TableName = "BK";
            ds.Tables.Add(dtb);

            // "CH" holds the date texts, se_n.ten_dvi, three totals formatted with SO_CSO and, in
            // "nvgn", the ma_cbo value.
            DataTable dtc = new DataTable();
            dtc.TableName = "CH";
            dtc.Columns.Add("ngay_d", typeof(string));
            dtc.Columns.Add("ngay_c", typeof(string));
            dtc.Columns.Add("ten_cty", typeof(string));
            dtc.Columns.Add("tong", typeof(string));

            dtc.Columns.Add("cc_ppnl_vat", typeof(string));

            dtc.Columns.Add("pp_vat", typeof(string));

            dtc.Columns.Add("nvgn", typeof(string));

            dtc.Rows.Add();
            dtc.Rows[0][0] = ngay_d.Text;
            dtc.Rows[0][1] = ngay_c.Text;
            dtc.Rows[0][2] = se_n.ten_dvi;
            // Totals are summed over the unmodified query result, from the columns tong,
            // cc_ppnl_vat and pp_vat.
            dtc.Rows[0][3] = Cthuvien.chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "tong"), 1);
            dtc.Rows[0][4] = Cthuvien.chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "cc_ppnl_vat"), 1);
            dtc.Rows[0][5] = Cthuvien.chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "pp_vat"), 1);
            dtc.Rows[0][6] = ma_cbo;
            dtc.AcceptChanges();
            ds.Tables.Add(dtc);

            // Default name, replaced by the PBP_KIEU_BC lookup under "DT_NGAY_CT" when that
            // returns a row.
            string ten_bc = "DT_NGAY_CT";

            try
            {
                DataTable dt_kieu_bc = dbsql.Fdt_LKE("DT_NGAY_CT", "PBP_KIEU_BC");
                ten_bc = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            try
            {
                // A template choice other than index 0 adds a suffix: index 2 turns "DT_NGAY_CT"
                // into "DT_NGAY_CT_2", so DT_NGAY_CT_2.xml or DT_NGAY_CT_2.rpt is used. An
                // exception here keeps ten_bc as it was.
                string mau_so = dr_mau.SelectedIndex.ToString();
                if (mau_so != "0")
                {
                    ten_bc = ten_bc + "_" + mau_so;
                }
            }
            catch { }

            if (b_kieu == "E")
            {
                try
                {
                    float ff1 = 0, ff2 = 0, ff3 = 0, ff4 = 0;
                    try
                    {
                        ff1 = float.Parse(se_n.ten_db);
                        ff2 = float.Parse(se_n.ten_dbo);
                        ff3 = float.Parse(se_n.ip);
                    }
                    catch { }

                    try
                    {
                        c_excelmau.InputExcel(ds, ten_bc + ".xml", @"output/", ref ff, se_n.ten_sv, ff1, ff2, ff3, ff4);
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.Message);
                    }
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                }
            }
            else
            {
                BC_KT fr = new BC_KT(ds, ten_bc + ".rpt", "");
                fr.Show();
            }
        }

        /// <summary>
        /// Business-result report from CPN_KQKD_NGAY_CT_1. There is no dispatcher here, so an empty
        /// b_kieu goes straight to the .rpt viewer and only "E" writes Excel.
        /// </summary>
        private void kqkd_ct(string b_kieu)
        {
            DataSet ds = new DataSet();

            DataTable dt = new DataTable();
            DataTable dtb = new DataTable();
            // Always starts at "-1"; unlike the doanh_thu methods, dvu is not read here.
            string ma_kvuc = "-1";
            string ma_tinh = "";
            string giao_hangX = "";
            try
            {
                if (dich_vu.Visible == true)
                {
                    ma_kvuc = dich_vu.Value.ToString();
                    ma_tinh = tinh.Value.ToString();
                    if (ma_tinh == "HCM") ma_tinh = "700000";
                    if (ma_tinh == "DNG") ma_tinh = "550000";
                    giao_hangX = giao_hang.Value.ToString();
                }
                else
                {
                    ma_tinh = noi_den.Text;
                    ma_tinh = TRAN_KT.ma_tinh_bchinh(ma_tinh);
                }
            }
            catch { }
            try
            {
                if (dich_vu.Visible == true)
                {
                    giao_hangX = giao_hang.Value.ToString();
                }
            }
            catch { }
            // tui_so is sent as typed; an exception while reading it leaves "".
            string tui_so = "";
            try
            {
                tui_so = this.tui_so.Text;
            }
            catch { }

            // Nine values: the first eight match the doanh_thu list, then tui_so instead of
            // ma_cbo, tct and kvuc.
            object[] b_tham_so = new object[] {
                Cthuvien.chuyen.CNG_SO(ngay_d.Text),
                Cthuvien.chuyen.CNG_SO(ngay_c.Text),
                ma_kh.Text,
                ma_tinh, this.gio.Value,
                ma_kvuc, loai_bp.Value,
                giao_hangX,
                tui_so
            };
            string ten_lke = "CPN_KQKD_NGAY_CT_1";
            try
            {
                dt = dbsql.Fdt_LKE(b_tham_so, ten_lke);
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message);
                return;
            }

            string ff = "";

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["stt"] = (i + 1);
            }
            dtb = dt.Copy();
            dtb.TableName = "BK";
            ds.Tables.Add(dtb);

            DataTable dtc = new DataTable();
            dtc.TableName = "CH";
            dtc.Columns.Add("ngay_d", typeof(string));
            dtc.Columns.Add("ngay_c", typeof(string));
            dtc.Columns.Add("ten_cty", typeof(string));
            dtc.Columns.Add("tong_thu", typeof(string));

            dtc.Rows.Add();

            // se_n is fetched only here, after the query, because its first use is the header row
            // below.
            se_nsd se_n = Cthuvien.se.Fse_KTRA();

            dtc.Rows[0][0] = ngay_d.Text;
            dtc.Rows[0][1] = ngay_c.Text;
            dtc.Rows[0][2] = se_n.ten_dvi;
            // The header total is summed over the tong_thu column of the query result.
            dtc.Rows[0][3] = Cthuvien.chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "tong_thu"), 1);
            dtc.AcceptChanges();
            ds.Tables.Add(dtc);

            // The default name "KQKD_CT_200" differs from the lookup key "KQKD_CT", so a failed
            // lookup opens KQKD_CT_200 files.
            string ten_bc = "KQKD_CT_200";

            try
            {
                DataTable dt_kieu_bc = dbsql.Fdt_LKE("KQKD_CT", "PBP_KIEU_BC");
                ten_bc = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            if (b_kieu == "E")
            {
                try
                {
                    float ff1 = 0, ff2 = 0, ff3 = 0, ff4 = 0;
                    try
                    {
                        ff1 = float.Parse(se_n.ten_db);
                        ff2 = float.Parse(se_n.ten_dbo);
                        ff3 = float.Parse(se_n.ip);
                    }
                    catch { }

                    // The inner catch rethrows, so an InputExcel failure reaches the outer catch
                    // and is shown there as a single message.
                    try
                    {
                        c_excelmau.InputExcel(ds, ten_bc + ".xml", @"output/", ref ff, se_n.ten_sv, ff1, ff2, ff3, ff4);
                    }
                    catch { throw; }
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                }
            }
            else
            {
                // Any kind other than "E", including "", opens ten_bc + ".rpt" with the "BK" and
                // "CH" tables.
                BC_KT fr = new BC_KT(ds, ten_bc + ".rpt", "");
                fr.Show();
            }
        }

    }
}
