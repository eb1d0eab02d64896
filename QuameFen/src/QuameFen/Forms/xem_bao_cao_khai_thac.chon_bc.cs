/*
 * Turns the report named in m_ten_bao_cao into data and output for this form. chon_bc matches that
 * name and calls one report method with a mode string. Each report method reads the date range and
 * filter controls, calls a stored procedure through dbsql, and then either binds the result to a
 * grid or builds a two-table DataSet. In that DataSet the detail rows sit in a table named "BK"
 * and one header row (dates and the session unit name) sits in a table named "CH". Mode "E" hands
 * the DataSet to c_excelmau.InputExcel with an .xml template under "output/", while the other
 * export branches open a BC_KT form with an .rpt file. Get_bc_huyen and Get_bc_huyen_tinh refill
 * the ddlbc_huyen checked list from the rows checked in ddl_buu_cuc.
 */
using Cthuvien;
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_khai_thac : Cthuvien.fnhap
    {
        /// <summary>
        /// Matches m_ten_bao_cao against the case labels and passes the mode string on unchanged; a
        /// name that matches no label does nothing. Several labels differ from the method they call
        /// (for example "tinh_trang_bill" runs tinh_hinh_bill_ctiet and "doanh_thu_ttkt" runs
        /// doanh_thu_ttkt_ct), so search by label when adding or renaming a report.
        /// </summary>
        private void chon_bc(string b_kieu_in)
        {
            se.se_nsd g = se.Fse_KTRA();

            switch (m_ten_bao_cao)
            {
               
                case "sl_khai_thac_th": 
                    sl_khai_thac_th(b_kieu_in);
                    break;
                case "knai_ct":
                    knai_ct(b_kieu_in);
                    break;
                case "sl_khai_thac_di_th":
                    sl_khai_thac_di_th(b_kieu_in);
                    break;
                case "sl_khai_thac_di_ct":
                    sl_khai_thac_di_ct(b_kieu_in);
                    break;
                case "sl_khai_thac_den_th":
                    sl_khai_thac_den_th(b_kieu_in);
                    break;
                case "sl_khai_thac_den_ct":
                    sl_khai_thac_den_ct(b_kieu_in);
                    break;
                case "doanh_thu_ttkt":
                    doanh_thu_ttkt_ct(b_kieu_in);
                    break;
                case "sl_khai_thac_di_den_ct":
                    sl_khai_thac_di_den_ct(b_kieu_in);
                    break;
                case "sl_khai_thac_den_di_ct_2":
                    sl_khai_thac_den_d_ct_2(b_kieu_in);
                    break;
                case "sl_hoan_ct":
                    sl_hoan_ct(b_kieu_in);
                    break;
                case "lai_xe_cham_cong":
                    lai_xe_cham_cong(b_kieu_in);
                    break;
                case "bill_treo":
                    bill_treo(b_kieu_in);
                    break;
                case "ma_so_dh":
                    ma_so_dh(b_kieu_in);
                    break;
                case "tinh_trang_bill":
                    tinh_hinh_bill_ctiet(b_kieu_in);
                    break;
                case "tong_hop_cong_no":
                    tong_hop_cong_no_ctiet(b_kieu_in);
                    break;
                case "thu_lao_tuyen_phat":
                    thu_lao_tuyen_phat_ctiet(b_kieu_in);
                    break;
                case "hoa_hong_don_nhan":
                    hoa_hong_don_nhan_ctiet(b_kieu_in);
                    break;
                case "bang_ke_cong_no_tinh":
                    bang_ke_cong_no_tinh_ctiet(b_kieu_in);
                    break;
                case "don_noi_tinh":
                    don_noi_tinh_ctiet(b_kieu_in);
                    break;
                case "bill_cho_xac_nhan":
                    bill_cho_xac_nhan_ctiet(b_kieu_in);
                    break;
                case "tinh_trang_cuoc_goi":
                    tinh_trang_cuoc_goi_ctiet(b_kieu_in);
                    break;
            }

        }
        /// <summary>
        /// Runs the selected report in the empty mode. The split reports then show their grid view
        /// and knai_ct opens its BC_KT viewer. ma_so_dh shows nothing in this mode, because it only
        /// produces output for "E".
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            chon_bc("");
        }


        private void lbl_mau_Click(object sender, EventArgs e)
        {

        }

        /// <param name="b_kieu_in">Kiểu in ấn excel hay chỉ xem bình thường</param>
        private void ma_so_dh(string b_kieu_in)
        {
            // Builds the DataSet for the MAU_SO_DH_850 template. Output happens only when
            // b_kieu_in is "E"; for any other mode the tables are built and the method returns.
            DataSet ds_ = new DataSet();
            DataSet ds = new DataSet();
            DataTable _dt = new DataTable();
            DataTable _dt1 = new DataTable();
            // Each filter is read inside its own try, so an empty control whose Value is null
            // leaves the default in place: "" for the two codes and 0 for the unit number.
            string ma_dt_ = "";
            try
            {

                ma_dt_ = ma_dt.Value.ToString();
            }
            catch
            {
            }
            string ma_kh_ = "";
            try
            {

                ma_kh_ = ma_kh.Value.ToString();
            }
            catch
            {
            }
            int ma_dvi_ = 0;
            try
            {

                // tt_knai is parsed as an integer and sent as the fifth parameter; a blank or
                // non-numeric value keeps 0.
                ma_dvi_ = int.Parse(tt_knai.Value.ToString());
            }
            catch { }

            // The parameter order must match cpn_bc_mau_so_dh_850: start date and end date (both
            // converted by chuyen.CNG_SO), the ma_dt code, the ma_kh code, and then the integer
            // from tt_knai.
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text),ma_dt_,ma_kh_,ma_dvi_ };
            ds = dbsql.Fds_LKE(b_tham_so, "cpn_bc_mau_so_dh_850");
            _dt = ds.Tables[0];
            // The result table is copied before it is renamed "BK" and added to ds_, because a
            // DataTable that already belongs to ds cannot be added to a second DataSet.
            _dt1 = _dt.Copy();
            _dt1.TableName = "BK";
            ds_.Tables.Add(_dt1);
            DataTable _dt2 = new DataTable();
            _dt2.Columns.Add("ngay_d", typeof(string));
            _dt2.Columns.Add("ngay_c", typeof(string));
            _dt2.Columns.Add("buu_dien", typeof(string));
            _dt2.Columns.Add("ten_cty", typeof(string));

            // Rows.Add() with no arguments creates one empty row, which the next lines fill by
            // column index. Those indexes must follow the order of the Columns.Add calls above:
            // here index 2 holds the ma_dt code and index 3 the unit name g.ten_dvi.
            _dt2.Rows.Add();
            se.se_nsd g = se.Fse_KTRA();
            _dt2.Rows[0][0] = ngay_d.Text;
            _dt2.Rows[0][1] = ngay_c.Text;
            _dt2.Rows[0][2] = ma_dt_;
            _dt2.Rows[0][3] = g.ten_dvi;
            _dt2.AcceptChanges();
            _dt2.TableName = "CH";
            ds_.Tables.Add(_dt2);
            string mabc = "MAU_SO_DH_850";
            string kq_ = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float ngang_ = 0;
                    float doc_ = 0;
                    // Both sizes are parsed in one try. If ten_db parses but ten_dbo does not,
                    // ngang_ keeps its parsed value and doc_ stays 0; if ten_db fails, both stay
                    // 0.
                    try
                    {
                        ngang_ = float.Parse(g.ten_db);
                        doc_ = float.Parse(g.ten_dbo);

                    }
                    catch { }
                    // InputExcel receives the DataSet, the template file name, the output folder,
                    // kq_ by ref, g.ten_sv, the two parsed sizes and two zeros. Any exception from
                    // it is shown in a message box instead of being passed up.
                    c_excelmau.InputExcel(ds_, mabc + ".xml", "output/", ref kq_, g.ten_sv, ngang_, doc_, 0f, 0f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <param name="b_kieu">Kiểu in ấn excel hay chỉ xem bình thường</param>
        private void sl_khai_thac_th(string b_kieu)
        {
            // An empty mode shows the grid; any other string, including "E", goes to the export
            // routine.
            if (b_kieu == "")
            {
                sl_khai_thac_th_xem("");
            }
            else
                sl_khai_thac_th_excel(b_kieu);
        }
        private void sl_khai_thac_th_xem(string b_kieu_in)
        {
            DataSet ds_ = new DataSet();
            DataSet ds = new DataSet();
            DataTable _dt = new DataTable();
            DataTable _dt1 = new DataTable();

            // Only the date range is sent to CPN_TKE_SL_KTHAC_TH, and the result is bound straight
            // to gr_sl_tong_hop. Unlike the export path, this view does not renumber the first
            // column.
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text) };

            ds = dbsql.Fds_LKE(b_tham_so, "CPN_TKE_SL_KTHAC_TH");
            _dt = ds.Tables[0];
            _dt = ds.Tables[0];
            bang.P_BO_COT(ref _dt, "stt,ngay_ht,dvi_den,sl_den,sl_di,sl_ton,sl_bao_phat,sl_bao_phat_ton", 1);
            gr_sl_tong_hop.DataSource = _dt;
        }
        private void sl_khai_thac_th_excel(string b_kieu_in)
        {
            DataSet ds_ = new DataSet();
            DataSet ds = new DataSet();
            DataTable _dt = new DataTable();
            DataTable _dt1 = new DataTable();


            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text) };
            ds = dbsql.Fds_LKE(b_tham_so, "CPN_TKE_SL_KTHAC_TH");
            _dt = ds.Tables[0];
            _dt1 = _dt.Copy();
            _dt1.TableName = "BK";
            // Overwrites the first column of each row with a 1-based serial: three rows become 1,
            // 2, 3, replacing whatever the procedure returned in that column.
            for (int i = 1; i <= _dt1.Rows.Count; i++)
            {
                _dt1.Rows[i - 1][0] = i;
            }
            ds_.Tables.Add(_dt1);
            // The header table holds the from date, the to date and, under buu_dien, the session
            // unit name.
            DataTable _dt2 = new DataTable();
            _dt2.Columns.Add("ngay_d", typeof(string));
            _dt2.Columns.Add("ngay_c", typeof(string));
            _dt2.Columns.Add("buu_dien", typeof(string));

            _dt2.Rows.Add();
            se.se_nsd g = se.Fse_KTRA();
            _dt2.Rows[0][0] = ngay_d.Text;
            _dt2.Rows[0][1] = ngay_c.Text;
            _dt2.Rows[0][2] = g.ten_dvi;
            _dt2.AcceptChanges();
            _dt2.TableName = "CH";
            ds_.Tables.Add(_dt2);
            string mabc = "sl_khai_thac_th";
            string kq_ = "";
            // Mode "E" exports to the sl_khai_thac_th.xml template; any other non-empty mode opens
            // BC_KT with tien_do_bao_phat_dtac.rpt.
            if (b_kieu_in == "E")
            {
                try
                {
                    float ngang_ = 0;
                    float doc_ = 0;
                    try
                    {
                        ngang_ = float.Parse(g.ten_db);
                        doc_ = float.Parse(g.ten_dbo);

                    }
                    catch { }
                    // kq_ is passed by ref, but nothing in this method reads it afterwards.
                    c_excelmau.InputExcel(ds_, mabc + ".xml", "output/", ref kq_, g.ten_sv, ngang_, doc_, 0f, 0f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT bc_ba_ke = new BC_KT(ds_, "tien_do_bao_phat_dtac.rpt", "");
                bc_ba_ke.Show();
            }
        }
        /// <param name="b_kieu_in">Kiểu in ấn excel hay chỉ xem bình thường</param>
        private void knai_ct(string b_kieu_in)
        {
            // Unlike the split reports, this method handles both modes itself. "E" exports, and
            // anything else, including the empty mode sent by the button, opens the BC_KT viewer.
            DataSet ds_ = new DataSet();
            DataSet ds = new DataSet();
            DataTable _dt = new DataTable();
            DataTable _dt1 = new DataTable();
            // tt_knai supplies a status integer, which is 0 when the control is blank or
            // non-numeric. An unreadable ma_kh falls back to "0" here, not "" as in the other
            // methods.
            int trang_thai_ = 0;
            try
            {

                trang_thai_ = int.Parse(tt_knai.Value.ToString());
            }
            catch { }
            string ma_kh_ = "0";

            try
            {

                ma_kh_ = ma_kh.Value.ToString();
            }
            catch { }
            // The order for CPN_KNAI_CT is start date, end date, status, an empty string, then the
            // customer code.
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), trang_thai_,"", ma_kh_ };

            ds = dbsql.Fds_LKE(b_tham_so, "CPN_KNAI_CT");
            _dt = ds.Tables[0];
            _dt1 = _dt.Copy();
            _dt1.TableName = "BK";
            // Serial numbers are written into the first column, starting at 1.
            for (int i = 1; i <= _dt1.Rows.Count; i++)
            {
                _dt1.Rows[i - 1][0] = i;
            }

            ds_.Tables.Add(_dt1);
            DataTable _dt2 = new DataTable();

            _dt2.Columns.Add("ngay_d", typeof(string));
            _dt2.Columns.Add("ngay_c", typeof(string));
            _dt2.Columns.Add("buu_dien", typeof(string));

            _dt2.Rows.Add();
            se.se_nsd g = se.Fse_KTRA();
            _dt2.Rows[0][0] = ngay_d.Text;
            _dt2.Rows[0][1] = ngay_c.Text;
            _dt2.Rows[0][2] = g.ten_dvi;
            _dt2.AcceptChanges();
            _dt2.TableName = "CH";
            ds_.Tables.Add(_dt2);
            string mabc = "KNAI_CT";
            string kq_ = "";
            if (b_kieu_in == "E")
            {
                // The template name is taken from the ten_bc column of the first row that
                // PBP_KIEU_BC returns for "KNAI_CT". This lookup sits outside the try, so an empty
                // result throws out of the method instead of reaching the message box.
                DataTable xmlxls = dbsql.Fdt_LKE("KNAI_CT", "PBP_KIEU_BC");
                mabc = xmlxls.Rows[0]["ten_bc"].ToString();
                try
                {
                    float ngang_ = 0;
                    float doc_ = 0;
                    try
                    {
                        ngang_ = float.Parse(g.ten_db);
                        doc_ = float.Parse(g.ten_dbo);

                    }
                    catch { }
                    c_excelmau.InputExcel(ds_, mabc + ".xml", "output/", ref kq_, g.ten_sv, ngang_, doc_, 0f, 0f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT bc_ba_ke = new BC_KT(ds_, "tien_do_bao_phat_dtac.rpt", "");
                bc_ba_ke.Show();
            }
        }
        /// <param name="b_kieu">Kiểu in ấn excel hay chỉ xem bình thường</param>
        private void sl_khai_thac_di_th(string b_kieu)
        {
            // An empty mode shows the grid; any other mode builds the export.
            if (b_kieu == "")
            {
                sl_khai_thac_di_th_xem("");
            }
            else
                sl_khai_thac_di_th_excel(b_kieu);
        }
        private void sl_khai_thac_di_th_xem(string b_kieu_in)
        {
            DataSet ds_ = new DataSet();
            DataSet ds = new DataSet();
            DataTable _dt = new DataTable();
            DataTable _dt1 = new DataTable();
            // The third parameter is always "" for this procedure in both the grid and the export
            // path.
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), "" };

            ds = dbsql.Fds_LKE(b_tham_so, "CPN_KTHAC_DI_TDO_PHAT_TH");
            _dt = ds.Tables[0];
            // Serial numbers start at 1 in the first column before the table is bound to
            // gr_sl_di_th.
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                _dt.Rows[i][0] = i + 1;
            }
            bang.P_BO_COT(ref _dt, "stt,ten,sl_tong,sl_nhap,sl_cnhap,ty_le", 1);
            gr_sl_di_th.DataSource = _dt;
        }
        private void sl_khai_thac_di_th_excel(string b_kieu_in)
        {
            DataSet ds_ = new DataSet();
            DataSet ds = new DataSet();
            DataTable _dt = new DataTable();
            DataTable _dt1 = new DataTable();
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), "" };


            ds = dbsql.Fds_LKE(b_tham_so, "CPN_KTHAC_DI_TDO_PHAT_TH");
            _dt = ds.Tables[0];
            // The copy is numbered 1..n in its first column before being renamed "BK", matching
            // the grid view's numbering.
            _dt1 = _dt.Copy();
            for (int i = 1; i <= _dt1.Rows.Count; i++)
            {
                _dt1.Rows[i - 1][0] = i;
            }
            _dt1.TableName = "BK";
            ds_.Tables.Add(_dt1);
            DataTable _dt2 = new DataTable();
            _dt2.Columns.Add("ngay_d", typeof(string));
            _dt2.Columns.Add("ngay_c", typeof(string));
            _dt2.Columns.Add("ten_kh", typeof(string));
            _dt2.Columns.Add("ten_cty", typeof(string));
            _dt2.Columns.Add("ty_le", typeof(string));

            _dt2.Rows.Add();
            se.se_nsd g = se.Fse_KTRA();

            _dt2.Rows[0][0] = ngay_d.Text;
            _dt2.Rows[0][1] = ngay_c.Text;
            _dt2.Rows[0][2] = "";
            _dt2.Rows[0][3] = g.ten_dvi;
            // The header percentage is the Fn_TIM_TONG result for sl_nhap times 100, divided by
            // the result for sl_tong, even though the two variables are named the other way round.
            // For example, 45 and 60 give 75, so the header shows "75". Math.Round rounds halves
            // to even, so 62.5 becomes "62". The division is done in double, so a zero sl_tong
            // result gives an infinity or NaN string instead of an exception.
            double sl_tong_ = bang.Fn_TIM_TONG(_dt1, "sl_nhap");
            double sl_nhap_ = bang.Fn_TIM_TONG(_dt1, "sl_tong");
            _dt2.Rows[0][4] = Math.Round((sl_tong_ * 100) / sl_nhap_).ToString();
            _dt2.AcceptChanges();
            _dt2.TableName = "CH";
            ds_.Tables.Add(_dt2);
            string mabc = "tien_do_bao_phat_dtac_th";
            string kq_ = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float ngang_ = 0;
                    float doc_ = 0;
                    try
                    {
                        ngang_ = float.Parse(g.ten_db);
                        doc_ = float.Parse(g.ten_dbo);

                    }
                    catch { }
                    c_excelmau.InputExcel(ds_, mabc + ".xml", "output/", ref kq_, g.ten_sv, ngang_, doc_, 0f, 0f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Non-"E" modes open the .rpt file whose name is built from mabc, which is
                // tien_do_bao_phat_dtac_th.rpt.
                BC_KT bc_ba_ke = new BC_KT(ds_, mabc + ".rpt", "");
                bc_ba_ke.Show();
            }
        }
        /// <param name="b_kieu">Kiểu in ấn excel hay chỉ xem bình thường</param>
        private void sl_khai_thac_den_th(string b_kieu)
        {
            // An empty mode shows the grid; any other mode builds the export.
            if (b_kieu == "")
            {
                sl_khai_thac_den_th_xem("");
            }
            else
                sl_khai_thac_den_th_excel(b_kieu);
        }
        private void sl_khai_thac_den_th_xem(string b_kieu_in)
        {
            DataSet ds_ = new DataSet();
            DataSet ds = new DataSet();
            DataTable _dt = new DataTable();
            DataTable _dt1 = new DataTable();
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), "" };

            // Same shape as the di summary, but reads CPN_KTHAC_DEN_TDO_PHAT_TH. The result is
            // also bound to gr_sl_di_th, so it replaces whatever that grid was showing.
            ds = dbsql.Fds_LKE(b_tham_so, "CPN_KTHAC_DEN_TDO_PHAT_TH");
            _dt = ds.Tables[0];
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                _dt.Rows[i][0] = i + 1;
            }
            bang.P_BO_COT(ref _dt, "stt,ten,sl_tong,sl_nhap,sl_cnhap,ty_le", 1);
            gr_sl_di_th.DataSource = _dt;
        }
        private void sl_khai_thac_den_th_excel(string b_kieu_in)
        {
            DataSet ds_ = new DataSet();
            DataSet ds = new DataSet();
            DataTable _dt = new DataTable();
            DataTable _dt1 = new DataTable();
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), "" };


            ds = dbsql.Fds_LKE(b_tham_so, "CPN_KTHAC_DEN_TDO_PHAT_TH");
            _dt = ds.Tables[0];
            _dt1 = _dt.Copy();
            for (int i = 1; i <= _dt1.Rows.Count; i++)
            {
                _dt1.Rows[i - 1][0] = i;
            }
            _dt1.TableName = "BK";
            ds_.Tables.Add(_dt1);
            DataTable _dt2 = new DataTable();
            _dt2.Columns.Add("ngay_d", typeof(string));
            _dt2.Columns.Add("ngay_c", typeof(string));
            _dt2.Columns.Add("ten_kh", typeof(string));
            _dt2.Columns.Add("ten_cty", typeof(string));
            _dt2.Columns.Add("ty_le", typeof(string));

            _dt2.Rows.Add();
            se.se_nsd g = se.Fse_KTRA();

            _dt2.Rows[0][0] = ngay_d.Text;
            _dt2.Rows[0][1] = ngay_c.Text;
            _dt2.Rows[0][2] = "";
            _dt2.Rows[0][3] = g.ten_dvi;
            // The header ratio is computed the same way as in the di export: the sl_nhap result
            // ×100 ÷ the sl_tong result, rounded to even.
            double sl_tong_ = bang.Fn_TIM_TONG(_dt1, "sl_nhap");
            double sl_nhap_ = bang.Fn_TIM_TONG(_dt1, "sl_tong");
            _dt2.Rows[0][4] = Math.Round((sl_tong_ * 100) / sl_nhap_).ToString();
            _dt2.AcceptChanges();
            _dt2.TableName = "CH";
            ds_.Tables.Add(_dt2);
            // This export shares the tien_do_bao_phat_dtac_th template and report with the di
            // export, so a change to that layout affects both.
            string mabc = "tien_do_bao_phat_dtac_th";
            string kq_ = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float ngang_ = 0;
                    float doc_ = 0;
                    try
                    {
                        ngang_ = float.Parse(g.ten_db);
                        doc_ = float.Parse(g.ten_dbo);

                    }
                    catch { }
                    c_excelmau.InputExcel(ds_, mabc + ".xml", "output/", ref kq_, g.ten_sv, ngang_, doc_, 0f, 0f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT bc_ba_ke = new BC_KT(ds_, mabc + ".rpt", "");
                bc_ba_ke.Show();
            }
        }

        /// <summary>
        /// Does anything only when lenh.FQL_KTRA("kieu_000") returns "C". If that check throws, the
        /// exception is swallowed and the list is left as it was.
        /// </summary>
        protected void Get_bc_huyen()
        {
            string kieu_ = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {

                    kieu_ = "000";
                }
            }
            catch { }
            if (kieu_ == "000")
            {
                se.se_nsd g = se.Fse_KTRA();
                DataTable dt = new DataTable();
                string ma_vung_ = "";
                // The codes of the rows checked in ddl_buu_cuc are joined, each followed by a
                // slash: codes 01 and 05 give "01/05/". With nothing checked, the procedure
                // receives "".
                foreach (UltraGridRow row in this.ddl_buu_cuc.CheckedRows)
                {
                    ma_vung_ = ma_vung_ + row.Cells["ma"].Value.ToString() + "/";
                }
                object[] b_tham_so_vung = { ma_vung_ };
                dt = dbsql.Fdt_LKE(b_tham_so_vung, "CPN_MA_BC_HUYEN_BC");
                if (dt.Rows.Count > 0)
                {
                    this.ddlbc_huyen.DataSource = dt;
                    this.ddlbc_huyen.DisplayMember = "ten";
                    this.ddlbc_huyen.ValueMember = "ma";
                    string lu_checked_se = "";
                    // Joins every returned code with " / " as the starting value: rows A, B, C
                    // give "A / B / C". This matches the ListSeparator set below, so the editor
                    // can read the value as a list of checked items.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            lu_checked_se = dt.Rows[i]["ma"].ToString();
                        }
                        else
                        {
                            lu_checked_se = lu_checked_se + " / " + dt.Rows[i]["ma"].ToString();
                        }

                    }
                    this.ddlbc_huyen.Value = lu_checked_se;
                    UltraGridColumn col;
                    // Adds an unbound bool column at position 0 with a header checkbox. That
                    // column is then named as CheckStateMember, and the editor's value is taken
                    // from the checked items.
                    col = this.ddlbc_huyen.DisplayLayout.Bands[0].Columns.Add();
                    try
                    {
                        col.Key = "Selected";
                    }
                    catch { }
                    col.Header.Caption = string.Empty;
                    col.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
                    col.DataType = typeof(bool);
                    col.Header.VisiblePosition = 0;
                    this.ddlbc_huyen.CheckedListSettings.CheckStateMember = "Selected";
                    this.ddlbc_huyen.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
                    this.ddlbc_huyen.CheckedListSettings.ListSeparator = " / ";
                    this.ddlbc_huyen.CheckedListSettings.ItemCheckArea = ItemCheckArea.Item;
                    // Display and value both switch to ma at this point; the first bind above used
                    // ten for display.
                    this.ddlbc_huyen.DisplayMember = "ma";
                    this.ddlbc_huyen.ValueMember = "ma";
                }
                else
                {
                    // With no rows the empty table is still bound and DataBind is called, which
                    // clears the list that was shown before.
                    this.ddlbc_huyen.DataSource = dt;
                    this.ddlbc_huyen.DisplayMember = "ten";
                    this.ddlbc_huyen.ValueMember = "ma";
                    this.ddlbc_huyen.DataBind();
                }
            }

        }
        /// <summary>
        /// Same permission check and checked-list setup as Get_bc_huyen, but the list comes from
        /// CPN_MA_BC_HUYEN_TINH.
        /// </summary>
        protected void Get_bc_huyen_tinh()
        {
            string kieu_ = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {

                    kieu_ = "000";
                }
            }
            catch { }
            if (kieu_ == "000")
            {
                se.se_nsd g = se.Fse_KTRA();
                DataTable dt = new DataTable();
                string ma_vung_ = "";
                foreach (UltraGridRow row in this.ddl_buu_cuc.CheckedRows)
                {
                    ma_vung_ = ma_vung_ + row.Cells["ma"].Value.ToString() + "/";
                }
                object[] b_tham_so_vung = { ma_vung_ };
                dt = dbsql.Fdt_LKE(b_tham_so_vung, "CPN_MA_BC_HUYEN_TINH");
                if (dt.Rows.Count > 0)
                {
                    this.ddlbc_huyen.DataSource = dt;
                    this.ddlbc_huyen.DisplayMember = "ten";
                    this.ddlbc_huyen.ValueMember = "ma";
                    string lu_checked_se = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            lu_checked_se = dt.Rows[i]["ma"].ToString();
                        }
                        else
                        {
                            lu_checked_se = lu_checked_se + " / " + dt.Rows[i]["ma"].ToString();
                        }

                    }
                    this.ddlbc_huyen.Value = lu_checked_se;
                    UltraGridColumn col;
                    col = this.ddlbc_huyen.DisplayLayout.Bands[0].Columns.Add();
                    try
                    {
                        col.Key = "Selected";
                    }
                    catch { }
                    col.Header.Caption = string.Empty;
                    col.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
                    col.DataType = typeof(bool);
                    col.Header.VisiblePosition = 0;
                    this.ddlbc_huyen.CheckedListSettings.CheckStateMember = "Selected";
                    this.ddlbc_huyen.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
                    this.ddlbc_huyen.CheckedListSettings.ListSeparator = " / ";
                    this.ddlbc_huyen.CheckedListSettings.ItemCheckArea = ItemCheckArea.Item;
                    this.ddlbc_huyen.DisplayMember = "ma";
                    this.ddlbc_huyen.ValueMember = "ma";
                    // Unlike Get_bc_huyen, the joined code string is built again after the
                    // checked-list settings are in place and is assigned to both Value and Text.
                    lu_checked_se = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            lu_checked_se = dt.Rows[i]["ma"].ToString();
                        }
                        else
                        {
                            lu_checked_se = lu_checked_se + " / " + dt.Rows[i]["ma"].ToString();
                        }

                    }
                    this.ddlbc_huyen.Value = lu_checked_se;
                    this.ddlbc_huyen.Text = lu_checked_se;
                }
                else
                {
                    this.ddlbc_huyen.DataSource = dt;
                    this.ddlbc_huyen.DisplayMember = "ten";
                    this.ddlbc_huyen.ValueMember = "ma";
                    this.ddlbc_huyen.DataBind();
                }
            }

        }
        /// <param name="b_kieu">Kiểu in ấn excel hay chỉ xem bình thường</param>
        private void sl_khai_thac_di_ct(string b_kieu)
        {

            // An empty mode shows the grid; any other mode goes to the _excel counterpart.
            if (b_kieu == "")
            {
                sl_khai_thac_di_ct_xem("");
            }
            else
                sl_khai_thac_di_ct_excel(b_kieu);
        }
        private void sl_khai_thac_di_ct_xem(string b_kieu_in)
        {

            // The session unit code g.ma_dvi decides both which procedure runs and which grid
            // shows the result.
            se.se_nsd g = se.Fse_KTRA();
            DataSet ds_ = new DataSet();
            DataSet ds = new DataSet();
            DataTable _dt = new DataTable();
            DataTable _dt1 = new DataTable();
            string ma_dt_ = "";
            try
            {

                ma_dt_ = ma_dt.Value.ToString();
            }
            catch
            {
            }
            string ma_kh_ = "";
            try
            {

                ma_kh_ = ma_kh.Value.ToString();
            }
            catch
            {
            }
            // All three filters default to "" when their control has no value; they are sent after
            // the dates in the order ma_dt, ma_kh, tt_phat.
            string tt_phat_ = "";
            try
            {

                tt_phat_ = tt_phat.Value.ToString();
            }
            catch
            {
            }
            string mapro_ = "CPN_KTHAC_DI_TDO_PHAT_CT_1";
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_dt_, ma_kh_, tt_phat_ };
            // Unit 230 uses CPN_KTHAC_DI_TDO_PHAT_CT_230 with the same five parameters; all other
            // units use CPN_KTHAC_DI_TDO_PHAT_CT_1.
            if (g.ma_dvi == "230")
            {
                mapro_ = "CPN_KTHAC_DI_TDO_PHAT_CT_230";
            }
            ds = dbsql.Fds_LKE(b_tham_so, mapro_);
            _dt = ds.Tables[0];
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                // stt is written as a string: "1", "2" and so on. An ngay_ht value with no slash
                // is taken as a numeric date and converted with chuyen.CSO_CNG; a value that
                // already contains "/" is left unchanged.
                _dt.Rows[i]["stt"] = (i + 1).ToString();
                if ((_dt.Rows[i]["ngay_ht"].ToString().Contains("/")) == false)
                {
                    _dt.Rows[i]["ngay_ht"] = chuyen.CSO_CNG(_dt.Rows[i]["ngay_ht"].ToString());
                }
            }
            // Units 206–209, 211 and 212 get the extra quan_huyen and xa_phuong columns and the
            // gr_xem_206 grid; every other unit gets gr_xem. Each branch hides the other grid, so
            // only one is visible after a run.
            if (g.ma_dvi == "206"
                || g.ma_dvi == "207"
                || g.ma_dvi == "208"
                || g.ma_dvi == "209"
                || g.ma_dvi == "211"
                || g.ma_dvi == "212")
            {

                bang.P_BO_COT(ref _dt, "stt,ngay_ht,so_hieu,nguoi_nhan,ngay_nhan,gio_nhan,dchi_ct,tinh,bill_dtac,ghi_chu,ma_kh,kluong,ngay_kt_di,dtac,ly_do,tt_phat,cod,dt_gui,loai_bp,ngay_kt_den,gio_kt_den,bta_xn,quan_huyen,xa_phuong", 1);
                gr_xem_206.DataSource = _dt;
                gr_xem_206.Visible = true;
                gr_xem.Visible = false;
            }
            else
            {

                bang.P_BO_COT(ref _dt, "stt,ngay_ht,so_hieu,nguoi_nhan,ngay_nhan,gio_nhan,dchi_ct,tinh,bill_dtac,ghi_chu,ma_kh,kluong,ngay_kt_di,dtac,ly_do,tt_phat,cod,dt_gui,loai_bp,ngay_kt_den,gio_kt_den,bta_xn", 1);
                gr_xem.DataSource = _dt;
                gr_xem.Visible = true;
                gr_xem_206.Visible = false;
            }
        }
    }
}
