/*
 * Builds delivery-progress reports for a date range typed into ngay_d and ngay_c, plus a code
 * taken from ma_kh, ma_dtac or noi_den. Most methods call dbsql.Fds_LKE with a parameter array and
 * a procedure name, then copy the first result table and renumber its first column. They pair it
 * with a one-row header table, then pass the DataSet to c_excelmau.InputExcel with an .xml
 * template (kind "E") or open it in a BC_KT window with an .rpt file. The detail views bind
 * results to grids instead, and their Excel exports write out whatever those grids currently hold,
 * so the view must run first. The session object from se.Fse_KTRA supplies header text and,
 * through ma_dvi, picks procedures, parameter lists and grids.
 */
using System;
using System.Data;
using Cthuvien;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Windows.Forms;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_chung : fnhap
    {
        #region "HAM.HAM CHUNG.HAM CHUNG"

        /// <summary>
        /// Report for the code in ma_kh over the date range. Kind "E" fills an Excel template; any
        /// other kind opens the tien_do_bao_phat.rpt viewer.
        /// </summary>
        private void tien_do_bao_phat_excel(string b_kieu_in)
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            var vtriE = ma_kh.Text;
            // The dates go through chuyen.CNG_SO for the query, while the header row below keeps
            // them exactly as typed. The fourth parameter is always "0".
            object[] p = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), vtriE, "0" };
            ds1 = dbsql.Fds_LKE(p, "CPN_BC_TINH_TDO_PHAT");
            dt = ds1.Tables[0];
            // The result is copied so the rows can be renumbered and the table renamed "BK"
            // without touching ds1.
            dt1 = dt.Copy();
            dt1.TableName = "BK";
            // Overwrites column 0 with a running number starting at 1, so three rows get 1, 2 and
            // 3. An empty result skips the loop and yields an empty BK table.
            for (int i = 1; i <= dt1.Rows.Count; i++)
            {
                dt1.Rows[i - 1][0] = i;
            }
            ds.Tables.Add(dt1);
            // One-row header table "CH". Its columns are filled by position, in the order they are
            // added: from date, to date, the ma_kh text, then vse.ten_dvi.
            DataTable dt_mau = new DataTable();
            dt_mau.TableName = "CH";
            dt_mau.Columns.Add("ngay_d", typeof(string));
            dt_mau.Columns.Add("ngay_c", typeof(string));
            dt_mau.Columns.Add("buu_dien", typeof(string));
            dt_mau.Columns.Add("ten_cty", typeof(string));
            dt_mau.Rows.Add();
            se.se_nsd vse = se.Fse_KTRA();
            dt_mau.Rows[0][0] = ngay_d.Text;
            dt_mau.Rows[0][1] = ngay_c.Text;
            dt_mau.Rows[0][2] = vtriE;
            dt_mau.Rows[0][3] = vse.ten_dvi;
            dt_mau.AcceptChanges();
            ds.Tables.Add(dt_mau);
            string tenBCao = "tien_do_bao_phat_190";
            // Only the exact string "E" takes the Excel path; every other value, including "",
            // opens the report viewer.
            if (b_kieu_in == "E")
            {
                string tenfile = "";
                try
                {
                    float r = 0f;
                    float c = 0f;
                    try
                    {
                        // If ten_db parses but ten_dbo does not, r keeps its parsed value and c
                        // stays 0. For example, "1.5" and "x" give r = 1.5 and c = 0.
                        r = float.Parse(vse.ten_db);
                        c = float.Parse(vse.ten_dbo);
                    }
                    catch { }
                    // The template name is tenBCao + ".xml", and tenfile is passed by ref so
                    // InputExcel can set it. Any exception from here is shown in a message box
                    // instead of escaping.
                    c_excelmau.InputExcel(ds, tenBCao + ".xml", @"output/", ref tenfile, "nortedex.png", 0f, 0f, 0f, 0f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
            else
            {
                // The viewer receives the same two-table DataSet, with tables BK and CH.
                BC_KT bao_cao = new BC_KT(ds, @"tien_do_bao_phat.rpt", "");

                bao_cao.Show();
            }
        }
        /// <summary>
        /// Refills the ma_kh list's data source according to the code in loai_dtac: "K", "C" or
        /// "D". Any other text leaves the current source in place.
        /// </summary>
        private void loai_dtac_ValueChanged(object sender, EventArgs e)
        {
            se.se_nsd vse = se.Fse_KTRA();
            if (loai_dtac.Text == "K")
            {
                // Works on a copy, so the row and column changes below leave se.b_dt_ma_kh itself
                // unchanged.
                DataTable dt_kh = se.b_dt_ma_kh.Copy();
                // The two branches differ only in which name column is kept. For "370", ten_tat
                // stays and is passed to P_DOI_VTRI with ma; otherwise ten stays and is passed
                // instead.
                if (vse.ma_dvi == "370")
                {
                    bang.P_BO_HANG(ref dt_kh, "loai", "2");
                    bang.P_BO_COT(ref dt_kh, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct",
           "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", 
            "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no" });


                    bang.P_DOI_VTRI(ref dt_kh, "ma", "ten_tat");
                }
                else
                {
                    bang.P_BO_HANG(ref dt_kh, "loai", "2");
                    bang.P_BO_COT(ref dt_kh, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct",
            "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", 
           "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no" });


                    bang.P_DOI_VTRI(ref dt_kh, "ma", "ten");
                }
                ma_kh.DataSource = dt_kh;
            }
            else if (loai_dtac.Text == "C")
            {
                // Unlike the "K" branch, this takes se.b_dt_cbo directly without copying it before
                // P_DOI_VTRI.
                DataTable dt_kh = se.b_dt_cbo;
                bang.P_DOI_VTRI(ref dt_kh, "ma", "ten");
                ma_kh.DataSource = dt_kh;
            }
            else if (loai_dtac.Text == "D")
            {
                // Starts from se.b_dt_dvi as it is, then appends rows from a filtered copy of
                // se.b_dt_ma_kh.
                DataTable dt_kh = se.b_dt_dvi;
                bang.P_DOI_VTRI(ref dt_kh, "ma", "ten");
                DataTable dt_maKH = Cthuvien.se.b_dt_ma_kh.Copy();
                // Called once with "1" and once with "3" on the copy, before its column list is
                // passed to P_BO_COT and the rows are appended to dt_kh.
                bang.P_BO_HANG(ref dt_maKH, "loai", "1");
                bang.P_BO_HANG(ref dt_maKH, "loai", "3");
                bang.P_BO_COT(ref dt_maKH, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct",
      "di_dong", "dien_thoai", "email", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giao_nhan", "loai", 
        "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he",  "kvuc","ten_tat", "ten_e","cong_no","dchi_lh","giaonhan", "mat_khau"});
               
                bang.P_THEM_HANG(ref dt_kh, dt_maKH);

                ma_kh.DataSource = dt_kh;
            }
        }




        /// <summary>
        /// An empty kind shows the detail grid; any other kind exports that grid to Excel.
        /// </summary>
        private void ket_qua_phat_chi_tiet(string b_kieu)
        {
            if (b_kieu == "")
            {
                ket_qua_phat_chi_tiet_xem("");
            }
            else
                ket_qua_phat_chi_tiet_excel(b_kieu);
        }
        /// <summary>
        /// Exports gr_kqua_ctiet as it currently stands, so the grid only has data if
        /// ket_qua_phat_chi_tiet_xem ran earlier.
        /// </summary>
        private void ket_qua_phat_chi_tiet_excel(string b_kieu_in)
        {
            // The name is stamped with the current time, where hh is the 12-hour hour. A time of
            // 14:05:09 ends the name with _02_05_09.xls.
            string filePath = Application.StartupPath + "\\output\\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";

            ultraGridExcelExporter1.Export(gr_kqua_ctiet, filePath);
            // Opens the written file with whatever program the system associates with .xls.
            System.Diagnostics.Process.Start(filePath);

        }
        /// <summary>
        /// Loads the detail result into gr_kqua_ctiet for on-screen viewing.
        /// </summary>
        private void ket_qua_phat_chi_tiet_xem(string b_kieu_in)
        {
            se.se_nsd vse = se.Fse_KTRA();
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            var vtriE = ma_kh.Text;
            // When the kvuc control is hidden, "1" is sent; when trang_thai is hidden, "0" is
            // sent.
            string vkvuc = "1";
            if (kvuc.Visible)
            {
                vkvuc = kvuc.Value.ToString();
            }
            string vtt = "0";
            if (this.trang_thai.Visible)
            {
                vtt = trang_thai.Value.ToString();
            }
            string vdvu = "";
            if (vse.ma_dvi == "200")
            {
                vdvu = dvu.Text.Trim().ToUpper();
            }
            // Five parameters in the order the procedure reads them: from date, to date, ma_kh
            // text, status, kvuc.
            object[] p = {chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), vtriE,vtt, vkvuc};

            string tenStore = "CPN_BC_KET_QUA_PHAT_CTIET";
            ds1 = dbsql.Fds_LKE(p,tenStore);
            dt = ds1.Tables[0];
            // The column list is passed as a comma-separated string, with a trailing argument of
            // 1.
            bang.P_BO_COT(ref dt, "stt,bc_goc,ma_ct,ma_kh,ngay_ht,gio_tao,dh_shop,so_hieu,nguoi_nhan,dchi,trang_thai_phat,nsd_nhap,ngay_nhap,bta_phat,ly_do_giao_ko_tcong,ghi_chu",1);
            gr_kqua_ctiet.DataSource = dt;
            gr_kqua_ctiet.Visible = true;
        }
        /// <summary>
        /// Same dispatch as ket_qua_phat_chi_tiet: empty kind views the data, any other kind goes
        /// to the Excel export.
        /// </summary>
        private void tien_do_bao_phat_khct(string b_kieu)
        {
            if (b_kieu == "")
            {
                tien_do_bao_phat_khct_xem("");
            }
            else
                tien_do_bao_phat_khct_excel(b_kieu);
        }
        /// <summary>
        /// Fills one of two grids with per-customer detail, choosing the procedure, parameters and
        /// grid by vse.ma_dvi.
        /// </summary>
        private void tien_do_bao_phat_khct_xem(string b_kieu_in)
        {
            se.se_nsd vse = se.Fse_KTRA();
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            var vtriE = ma_kh.Text;
            string vkvuc = "1";
            if (kvuc.Visible)
            {
                vkvuc = kvuc.Value.ToString();
            }
            string vtt = "0";
            if (this.trang_thai.Visible)
            {
                vtt = trang_thai.Value.ToString();
            }
            string vdvu = "";
            if (vse.ma_dvi == "200")
            {
                vdvu = dvu.Text.Trim().ToUpper();
            }
            object[] p = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), vtriE, vtt, vkvuc };
            // The variant for ma_dvi "200" adds the trimmed, upper-cased dvu text as a sixth
            // parameter. For example, " ab " is sent as "AB".
            object[] p_200 = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), vtriE, vtt, vkvuc, vdvu };
            string tenStore = "CPN_BC_KH_TDO_PHAT_1";
            if (vse.ma_dvi == "200")
            {
                tenStore = "CPN_BC_KH_TDO_PHAT_200";
                ds1 = dbsql.Fds_LKE(p_200, tenStore);
            }
            else
            {
                ds1 = dbsql.Fds_LKE(p, tenStore);
            }
            dt = ds1.Tables[0];
            // Numbers rows 1..n in column 0 directly on the fetched table, since no copy is needed
            // for a grid.
            for (int ivb = 0; ivb < dt.Rows.Count; ivb++)
            {
                dt.Rows[ivb][0] = ivb + 1;

            }
            // For these three ma_dvi values, the column list adds dt_nnhan and the result goes to
            // gr_kh_ctiet_545.
            if (vse.ma_dvi == "545" || vse.ma_dvi == "546" || vse.ma_dvi == "547")
            {
                bang.P_BO_COT(ref dt, "stt,ngay_ht,ma_kh,phong,so_hieu,bill_dtac,ma_dtac,ten_nhan,tinh,dchi,ghi_chu,cod,nguoi_nhan,gio_nhan,ngay_nhan,bo_sung,tt_phat,dt_nnhan", 1);

                gr_kh_ctiet_545.DataSource = dt;
                gr_kh_ctiet_545.Visible = true;
                // Each branch hides the other grid, so only the grid holding the current result is
                // visible.
                gr_kh_ctiet.Visible = false;
            }
            else
            {
                bang.P_BO_COT(ref dt, "stt,ngay_ht,ma_kh,phong,so_hieu,bill_dtac,ma_dtac,ten_nhan,tinh,dchi,ghi_chu,cod,nguoi_nhan,gio_nhan,ngay_nhan,bo_sung,tt_phat", 1);

                gr_kh_ctiet.DataSource = dt;
                gr_kh_ctiet.Visible = true;
                gr_kh_ctiet_545.Visible = false;
            }
        }
        /// <summary>
        /// Opens the gui_mail form preloaded with the customer, date range and option flags from
        /// this form.
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            // Stops before opening the form if no customer is chosen and returns focus to ma_kh.
            if (ma_kh.Text == "")
            {
                MessageBox.Show("loi:Chọn khách hàng:loi");
                ma_kh.Focus();
                return;
            }
            Express.Forms.KT.gui_mail frm = new Express.Forms.KT.gui_mail();
            frm.ma_kh = ma_kh.Text;
            frm.tu_ngay = ngay_d.Text;
            frm.den_ngay = ngay_c.Text;
            // Check boxes become string flags: chk_tt and chk_khtong give "1" or "0", and chk_tct
            // gives "C" or "K".
            string chk_cn = "0";
            if (chk_tt.Checked) chk_cn = "1";
            string kh_tg = "0";
            if (chk_khtong.Checked) kh_tg = "1";
            string vct = "K";
            if (chk_tct.Checked) vct = "C";
            // vdtps depends on the current report name: "cong_no_ps" gives "C", "cong_no_treo"
            // gives "T", and any other name gives "K".
            string vdtps = "K";
            if (m_ten_bao_cao == "cong_no_ps") vdtps = "C";
            if (m_ten_bao_cao == "cong_no_treo") vdtps = "T";
            frm.dtps = vdtps;
            frm.cn = chk_cn;
            frm.kh_tong = kh_tg;
            frm.chk_tct = vct;
            frm.khuvuc = kvuc.Value.ToString();
            frm.Show();
        }
        private void gr_cn_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }
        #endregion
        #region "KET QUA CUC.KETQUA CUC.KETQUA CUC"
        /// <summary>
        /// Hands the report choice to chon_bc with the kind "I".
        /// </summary>
        private void btnin_Click(object sender, EventArgs e)
        {
            chon_bc("I");
        }
        /// <summary>
        /// Excel or report output of the per-customer detail. For ma_dvi 545, 546 or 547 it exports
        /// the on-screen grid; for other units it re-runs the query.
        /// </summary>
        private void tien_do_bao_phat_khct_excel(string b_kieu_in)
        {
            se.se_nsd vse = se.Fse_KTRA();
            // This path writes the rows currently bound to gr_kh_ctiet_545, so
            // tien_do_bao_phat_khct_xem must have filled it first. It then returns without
            // querying.
            if (vse.ma_dvi == "545" || vse.ma_dvi == "546" || vse.ma_dvi == "547")
            {
                // Written in Excel 2007 format with an .xlsx extension, using the same time stamp
                // pattern as the .xls exports.
                string filePath = Application.StartupPath + "\\output\\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xlsx";
                ultraGridExcelExporter1.Export(gr_kh_ctiet_545, filePath, Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
                System.Diagnostics.Process.Start(filePath);
                return;
            }
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            var vtriE = ma_kh.Text;
            string vkvuc = "1";
            if (kvuc.Visible)
            {
                vkvuc = kvuc.Value.ToString();
            }
            string vtt = "0";
            if (this.trang_thai.Visible)
            {
                vtt = trang_thai.Value.ToString();
            }
            string vdvu = "";
            if (vse.ma_dvi == "200")
            {
                vdvu = dvu.Text.Trim().ToUpper();
            }
            // Parameters are built the same way as in tien_do_bao_phat_khct_xem, so both paths
            // query with identical filters.
            object[] p = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), vtriE, vtt, vkvuc };
            object[] p_200 = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), vtriE, vtt, vkvuc, vdvu };
            string tenStore = "CPN_BC_KH_TDO_PHAT_1";
            if (vse.ma_dvi == "200")
            {
                tenStore = "CPN_BC_KH_TDO_PHAT_200";
                ds1 = dbsql.Fds_LKE(p_200, tenStore);
            }
            else
            {
                ds1 = dbsql.Fds_LKE(p, tenStore);
            }

            dt = ds1.Tables[0];
            // Numbering goes on the copy, which is then named "BK" to match the Excel and report
            // paths.
            dt1 = dt.Copy();
            for (int i = 1; i <= dt1.Rows.Count; i++)
            {
                dt1.Rows[i - 1][0] = i;
            }
            dt1.TableName = "BK";
            ds.Tables.Add(dt1);
            DataTable dt_mau = new DataTable();
            dt_mau.TableName = "CH";
            dt_mau.Columns.Add("ngay_d", typeof(string));
            dt_mau.Columns.Add("ngay_c", typeof(string));
            dt_mau.Columns.Add("buu_dien", typeof(string));
            dt_mau.Columns.Add("ten_cty", typeof(string));
            dt_mau.Rows.Add();
            dt_mau.Rows[0][0] = ngay_d.Text;
            dt_mau.Rows[0][1] = ngay_c.Text;
            dt_mau.Rows[0][2] = vtriE;
            dt_mau.Rows[0][3] = vse.ten_dvi;
            dt_mau.AcceptChanges();
            ds.Tables.Add(dt_mau);
            // Default template name, replaced by the ten_bc value from the first row of the
            // PBP_KIEU_BC lookup. If that lookup throws, returns no rows or lacks the column, the
            // catch keeps the default.
            string tenBCao = "tien_do_bao_phat_kh";
            try
            {
                DataTable dtBC = Cthuvien.dbsql.Fdt_LKE("tien_do_bao_phat_kh", "PBP_KIEU_BC");
                tenBCao = dtBC.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            string tenfile = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float r = 0f;
                    float c = 0f;
                    try
                    {
                        r = float.Parse(vse.ten_db);
                        c = float.Parse(vse.ten_dbo);
                    }
                    catch { }
                    // Unlike tien_do_bao_phat_excel, this passes vse.ten_sv and the parsed r and c
                    // values to InputExcel.
                    c_excelmau.InputExcel(ds, tenBCao + ".xml", @"output/", ref tenfile, vse.ten_sv, r, c, 0f, 0f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
            else
            {
                // The viewer always uses tien_do_bao_phat_kh.rpt, whatever template name the
                // lookup returned.
                BC_KT bao_cao = new BC_KT(ds, @"tien_do_bao_phat_kh.rpt", "");
                bao_cao.Show();
            }
        }
        /// <summary>
        /// Summary report for the place code in noi_den, shown only in the BC_KT viewer.
        /// </summary>
        private void tien_do_bao_phat_th()
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            var vstinh = noi_den.Text;
            string vstinh1 = vstinh;
            // A non-empty code is translated through CPN_MA_TINH_MA_BCHINH, and the first cell of
            // the first row is used. An empty code is sent as "".
            if (vstinh != "")
            {
                DataTable dt_t = Cthuvien.dbsql.Fdt_LKE(vstinh, "CPN_MA_TINH_MA_BCHINH");
                // An unknown code shows a message and returns before any report query runs.
                if (dt_t.Rows.Count == 0)
                {
                    MessageBox.Show("loi:tinh chua khai bao");
                    return;
                }
                vstinh1 = dt_t.Rows[0][0].ToString();
            }
            // Three parameters: the converted dates and the translated code. The header shows the
            // untranslated text from noi_den.
            object[] p = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), vstinh1 };

            ds1 = dbsql.Fds_LKE(p, "CPN_BC_TINH_TDO_PHAT_TH");
            dt = ds1.Tables[0];
            dt1 = dt.Copy();
            for (int i = 1; i <= dt1.Rows.Count; i++)
            {
                dt1.Rows[i - 1][0] = i;
            }
            // Unlike the Excel paths, neither table is renamed to BK or CH here.
            ds.Tables.Add(dt1);
            DataTable dt_mau = new DataTable();
            dt_mau.Columns.Add("ngay_d", typeof(string));
            dt_mau.Columns.Add("ngay_c", typeof(string));
            dt_mau.Columns.Add("buu_dien", typeof(string));
            dt_mau.Columns.Add("ten_cty", typeof(string));
            dt_mau.Rows.Add();
            se.se_nsd vse = se.Fse_KTRA();
            dt_mau.Rows[0][0] = ngay_d.Text;
            dt_mau.Rows[0][1] = ngay_c.Text;
            dt_mau.Rows[0][2] = vstinh;
            dt_mau.Rows[0][3] = vse.ten_dvi;
            dt_mau.AcceptChanges();
            ds.Tables.Add(dt_mau);
            BC_KT bao_cao = new BC_KT(ds, @"tien_do_bao_phat_tinh_th.rpt", "");

            bao_cao.Show();
        }
        /// <summary>
        /// Per-customer summary for the ma_kh text, shown only in the viewer.
        /// </summary>
        private void tien_do_bao_phat_kh()
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            var vtriE = ma_kh.Text;
            object[] p = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text };
            ds1 = dbsql.Fds_LKE(p, "CPN_BC_KH_TDO_PHAT_TH");
            dt = ds1.Tables[0];
            dt1 = dt.Copy();
            for (int i = 1; i <= dt1.Rows.Count; i++)
            {
                dt1.Rows[i - 1][0] = i;
            }
            ds.Tables.Add(dt1);
            DataTable dt_mau = new DataTable();
            dt_mau.Columns.Add("ngay_d", typeof(string));
            dt_mau.Columns.Add("ngay_c", typeof(string));
            // This header uses a ten_kh column where the other headers have buu_dien, filled with
            // the ma_kh text.
            dt_mau.Columns.Add("ten_kh", typeof(string));
            dt_mau.Columns.Add("ten_cty", typeof(string));
            dt_mau.Rows.Add();
            se.se_nsd vse = se.Fse_KTRA();
            dt_mau.Rows[0][0] = ngay_d.Text;
            dt_mau.Rows[0][1] = ngay_c.Text;
            dt_mau.Rows[0][2] = vtriE;
            dt_mau.Rows[0][3] = vse.ten_dvi;
            dt_mau.AcceptChanges();
            ds.Tables.Add(dt_mau);
            BC_KT bao_cao = new BC_KT(ds, @"tien_do_bao_phat_kh_th.rpt", "");

            bao_cao.Show();
        }
        /// <summary>
        /// Partner summary over the date range for ma_dtac. The procedure must return two tables:
        /// the detail rows, and a summary table with at least five rows.
        /// </summary>
        private void tien_do_bao_phat_dtac(string b_kieu_in)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                DataTable dt = new DataTable();
                DataTable dt1 = new DataTable();
                DataTable dt_39 = new DataTable();
                var vtriE = ma_kh.Text;
                object[] p = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_dtac.Text };
                ds1 = dbsql.Fds_LKE(p, "CPN_BC_DTAC_TDO_PHAT_TH_120");
                dt = ds1.Tables[0];
                dt_39 = ds1.Tables[1];
                dt1 = dt.Copy();
                dt1.TableName = "BK";
                // istt_ counts only the rows that are not test rows, so the visible numbering has
                // no gaps.
                int itest = 0; int istt_ = 0;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // The test column must parse as an int. A missing column or non-numeric value
                    // throws and ends in the outer catch.
                    itest = int.Parse(dt1.Rows[i]["test"].ToString());
                    // For test rows, stt and the count and rate columns are set to "". Test values
                    // 0, 1, 0 therefore give stt values 1, "", 2.
                    if (itest == 1)
                    {
                        dt1.Rows[i]["stt"] = "";
                        dt1.Rows[i]["ma_dtac"] = "";
                        dt1.Rows[i]["ten_dtac"] = "";
                        dt1.Rows[i]["tong"] = "";
                        dt1.Rows[i]["da_phat"] = "";
                        dt1.Rows[i]["ty_le_phat"] = "";
                        dt1.Rows[i]["chua_phat"] = "";
                        dt1.Rows[i]["ty_le_cphat"] = "";
                    }
                    else
                    {
                        dt1.Rows[i]["stt"] = (istt_ + 1);
                        istt_++;
                    }
                }
                ds.Tables.Add(dt1);
                // Header of 33 columns filled by index: three text fields, then five groups of
                // five values (tong, da_phat, ty_le_phat, chua_phat, ty_le_cphat). The first group
                // has no suffix; the others use suffixes 0 to 4.
                DataTable dt_mau = new DataTable();
                dt_mau.Columns.Add("ngay_d", typeof(string));
                dt_mau.Columns.Add("ngay_c", typeof(string));
                dt_mau.Columns.Add("ten_dtac", typeof(string));
                dt_mau.Columns.Add("tong", typeof(int));
                dt_mau.Columns.Add("da_phat", typeof(int));
                dt_mau.Columns.Add("ty_le_phat", typeof(string));
                dt_mau.Columns.Add("chua_phat", typeof(int));
                dt_mau.Columns.Add("ty_le_cphat", typeof(string));
                dt_mau.Columns.Add("tong0", typeof(int));
                dt_mau.Columns.Add("da_phat0", typeof(int));
                dt_mau.Columns.Add("ty_le_phat0", typeof(string));
                dt_mau.Columns.Add("chua_phat0", typeof(int));
                dt_mau.Columns.Add("ty_le_cphat0", typeof(string));
                dt_mau.Columns.Add("tong1", typeof(int));
                dt_mau.Columns.Add("da_phat1", typeof(int));
                dt_mau.Columns.Add("ty_le_phat1", typeof(string));
                dt_mau.Columns.Add("chua_phat1", typeof(int));
                dt_mau.Columns.Add("ty_le_cphat1", typeof(string));
                dt_mau.Columns.Add("tong2", typeof(int));
                dt_mau.Columns.Add("da_phat2", typeof(int));
                dt_mau.Columns.Add("ty_le_phat2", typeof(string));
                dt_mau.Columns.Add("chua_phat2", typeof(int));
                dt_mau.Columns.Add("ty_le_cphat2", typeof(string));
                dt_mau.Columns.Add("tong3", typeof(int));
                dt_mau.Columns.Add("da_phat3", typeof(int));
                dt_mau.Columns.Add("ty_le_phat3", typeof(string));
                dt_mau.Columns.Add("chua_phat3", typeof(int));
                dt_mau.Columns.Add("ty_le_cphat3", typeof(string));
                dt_mau.Columns.Add("tong4", typeof(int));
                dt_mau.Columns.Add("da_phat4", typeof(int));
                dt_mau.Columns.Add("ty_le_phat4", typeof(string));
                dt_mau.Columns.Add("chua_phat4", typeof(int));
                dt_mau.Columns.Add("ty_le_cphat4", typeof(string));
                dt_mau.Rows.Add();

                se.se_nsd vse = se.Fse_KTRA();
                dt_mau.Rows[0][0] = ngay_d.Text;
                dt_mau.Rows[0][1] = ngay_c.Text;
                dt_mau.Rows[0][2] = ma_dtac.Text;
                // Indexes 3 to 7 take the plain totals from summary row 0.
                dt_mau.Rows[0][3] = dt_39.Rows[0]["tong"];
                dt_mau.Rows[0][4] = dt_39.Rows[0]["da_phat"];
                dt_mau.Rows[0][5] = dt_39.Rows[0]["ty_le_phat"];
                dt_mau.Rows[0][6] = dt_39.Rows[0]["chua_phat"];
                dt_mau.Rows[0][7] = dt_39.Rows[0]["ty_le_cphat"];

                // Indexes 8 to 32 take the _dvu columns from summary rows 0 to 4 in turn, five per
                // row. Row 0 feeds both the plain group and the group with suffix 0.
                dt_mau.Rows[0][8] = dt_39.Rows[0]["tong_dvu"];
                dt_mau.Rows[0][9] = dt_39.Rows[0]["da_phat_dvu"];
                dt_mau.Rows[0][10] = dt_39.Rows[0]["ty_le_phat_dvu"];
                dt_mau.Rows[0][11] = dt_39.Rows[0]["chua_phat_dvu"];
                dt_mau.Rows[0][12] = dt_39.Rows[0]["ty_le_cphat_dvu"];

                dt_mau.Rows[0][13] = dt_39.Rows[1]["tong_dvu"];
                dt_mau.Rows[0][14] = dt_39.Rows[1]["da_phat_dvu"];
                dt_mau.Rows[0][15] = dt_39.Rows[1]["ty_le_phat_dvu"];
                dt_mau.Rows[0][16] = dt_39.Rows[1]["chua_phat_dvu"];
                dt_mau.Rows[0][17] = dt_39.Rows[1]["ty_le_cphat_dvu"];

                dt_mau.Rows[0][18] = dt_39.Rows[2]["tong_dvu"];
                dt_mau.Rows[0][19] = dt_39.Rows[2]["da_phat_dvu"];
                dt_mau.Rows[0][20] = dt_39.Rows[2]["ty_le_phat_dvu"];
                dt_mau.Rows[0][21] = dt_39.Rows[2]["chua_phat_dvu"];
                dt_mau.Rows[0][22] = dt_39.Rows[2]["ty_le_cphat_dvu"];

                dt_mau.Rows[0][23] = dt_39.Rows[3]["tong_dvu"];
                dt_mau.Rows[0][24] = dt_39.Rows[3]["da_phat_dvu"];
                dt_mau.Rows[0][25] = dt_39.Rows[3]["ty_le_phat_dvu"];
                dt_mau.Rows[0][26] = dt_39.Rows[3]["chua_phat_dvu"];
                dt_mau.Rows[0][27] = dt_39.Rows[3]["ty_le_cphat_dvu"];

                dt_mau.Rows[0][28] = dt_39.Rows[4]["tong_dvu"];
                dt_mau.Rows[0][29] = dt_39.Rows[4]["da_phat_dvu"];
                dt_mau.Rows[0][30] = dt_39.Rows[4]["ty_le_phat_dvu"];
                dt_mau.Rows[0][31] = dt_39.Rows[4]["chua_phat_dvu"];
                dt_mau.Rows[0][32] = dt_39.Rows[4]["ty_le_cphat_dvu"];
                dt_mau.AcceptChanges();
                // The name "CH" is set after AcceptChanges, just before the table is added to ds.
                dt_mau.TableName = "CH";
                ds.Tables.Add(dt_mau);

                string tenBCao = "tien_do_bao_phat_dtac_th_120";
                string tenfile = "";
                if (b_kieu_in == "E")
                {
                    try
                    {
                        float r = 0f;
                        float c = 0f;
                        try
                        {
                            r = float.Parse(vse.ten_db);
                            c = float.Parse(vse.ten_dbo);
                        }
                        catch { }
                        // Same template call as in tien_do_bao_phat_khct_excel, with the fixed
                        // template name tien_do_bao_phat_dtac_th_120.xml.
                        c_excelmau.InputExcel(ds, tenBCao + ".xml", @"output/", ref tenfile, vse.ten_sv, r, c, 0f, 0f);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    BC_KT bao_cao = new BC_KT(ds, @"tien_do_bao_phat_dtac_th.rpt", "");

                    bao_cao.Show();
                }
            }
            catch (Exception)
            {
                // Any exception outside the inner Excel try lands here, including fewer than two
                // result tables or fewer than five summary rows. It shows one fixed message
                // instead of the exception text.
                MessageBox.Show("Không có dữ liệu!");
            }
        }
        /// <summary>
        /// Overload without an output kind. It queries CPN_BC_DTAC_TDO_PHAT_TH and always opens the
        /// viewer, with no error handling around the query.
        /// </summary>
        private void tien_do_bao_phat_dtac()
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            var vtriE = ma_kh.Text;
            object[] p = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_dtac.Text };
            ds1 = dbsql.Fds_LKE(p, "CPN_BC_DTAC_TDO_PHAT_TH");
            dt = ds1.Tables[0];
            dt1 = dt.Copy();
            // Plain 1..n numbering of column 0; test rows get no special handling here.
            for (int i = 1; i <= dt1.Rows.Count; i++)
            {
                dt1.Rows[i - 1][0] = i;
            }
            ds.Tables.Add(dt1);
            DataTable dt_mau = new DataTable();
            dt_mau.Columns.Add("ngay_d", typeof(string));
            dt_mau.Columns.Add("ngay_c", typeof(string));
            dt_mau.Columns.Add("ten_kh", typeof(string));
            dt_mau.Columns.Add("ten_cty", typeof(string));
            dt_mau.Rows.Add();
            se.se_nsd vse = se.Fse_KTRA();
            dt_mau.Rows[0][0] = ngay_d.Text;
            dt_mau.Rows[0][1] = ngay_c.Text;
            dt_mau.Rows[0][2] = vtriE;
            dt_mau.Rows[0][3] = vse.ten_dvi;
            dt_mau.AcceptChanges();
            ds.Tables.Add(dt_mau);
            BC_KT bao_cao = new BC_KT(ds, @"tien_do_bao_phat_dtac_th.rpt", "");

            bao_cao.Show();
        }
        #endregion


    }
}
