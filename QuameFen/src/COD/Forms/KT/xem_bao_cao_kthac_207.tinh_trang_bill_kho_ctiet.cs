/*
 * Loads the bill-status report named by m_ten_bao_cao, shows it in that report's grid under a
 * total label, and exports that grid to Excel. The view method reads filters from the form's
 * controls, packs them into a positional array and passes it with a report-specific name string to
 * dbsql.Fds_LKE. The first returned table drives both the total label and the grid binding. The
 * export method writes whatever the matching grid currently holds, so the view method must fill it
 * first. Dispose releases the designer's component container.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OracleClient;
using Cthuvien;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;

namespace COD.Forms.KT
{
    public partial class xem_bao_cao_kthac_207 : Cthuvien.fnhap
    {
        /// <summary>
        /// Works in three stages: gather filter values, fetch the report's DataSet, then update the
        /// total label and bind the grid. A failure in the label stage is swallowed separately, so
        /// the grid can still be bound.
        /// </summary>
        void tinh_trang_bill_kho_ctiet_xem(string b_kieu_in)
        {
            se.se_nsd info = se.Fse_KTRA();
           
            DataSet ds = new DataSet();
            DataSet ds_t = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt_t = new DataTable();
            string ma_khach = "";

            // Both ends of the date range are converted to ints and become the first two entries
            // of the parameter array.
            int n_ngay_d = chuyen.CNG_SO(ngay_d.Text);
            int n_ngay_c = chuyen.CNG_SO(ngay_c.Text);

            string str_buu_cuc = "";
            // Joins the "ma" cell of each checked post-office row, with a trailing slash after
            // each. For example, "A" and "B" give "A/B/", and no checked rows give "".
            foreach (UltraGridRow r1 in ddl_buu_cuc.CheckedRows)
            {
                str_buu_cuc += r1.Cells["ma"].Value.ToString() + "/";
            }

            string ctinh = "";
            // If the control has no value, ToString throws on null and the empty catch leaves
            // ctinh as "". The same pattern keeps ma_khach at "" and ma_loai at "0".
            try
            {
                ctinh = tt_knai.Value.ToString();
            }
            catch { }

            // kieu is "1" only while the chkbc_goc box is checked.
            string kieu = "0";
            if (chkbc_goc.Checked) kieu = "1";
            else kieu = "0";

            try { ma_khach = ma_kh.Value.ToString(); }
            catch { }

            string ma_loai = "0";
            try
            {
                ma_loai = loai_bill.Value.ToString();
            }
            catch { }

            string chu_tim = "";
            string tt_bill = "";
            string ma_dp = "";

            // This name is overwritten in every branch below. If m_ten_bao_cao matches none of
            // them, ds_t stays an empty DataSet. The Tables[0] read then throws into the inner
            // catch, and no grid is bound.
            string bc = "CPN_BP_TT_BILL_KHO";

            // Six of the seven branches pass this array as it is, so the order of its ten values
            // is part of each call and must not be rearranged.
            object[] p = { n_ngay_d, n_ngay_c, ma_khach, chu_tim, str_buu_cuc, ctinh, so_hieu.Text, tt_bill, ma_dp, kieu };
            try
            {
                if (m_ten_bao_cao == "tinh_trang_bill_kho")
                {
                    bc = "CPN_BP_TT_BILL_KHO";
                    ds_t = dbsql.Fds_LKE(p, bc);
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_dvkh")
                {
                    bc = "CPN_BP_TT_BILL_DVKH";
                    ds_t = dbsql.Fds_LKE(p, bc);
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_ke_toan")
                {
                    bc = "CPN_BP_TT_BILL_KETOAN_1";
                    string ma_dp_bc = "";
                    // Builds the checked-district list in the same slash-terminated form as
                    // str_buu_cuc.
                    foreach (UltraGridRow r1 in ddlbc_huyen.CheckedRows)
                    {
                        ma_dp_bc += r1.Cells["ma"].Value.ToString() + "/";
                    }
                    string loai_ngay = "0";
                    try
                    {
                        loai_ngay = ddlloai_ngay.Value.ToString();
                    }
                    catch { }

                    // Holds the same ten values in the same order as p, with the district list and
                    // the date-type choice appended as entries eleven and twelve.
                    object[] p2 = { n_ngay_d, n_ngay_c, ma_khach, chu_tim, str_buu_cuc, ctinh, so_hieu.Text, tt_bill, ma_dp, kieu, ma_dp_bc, loai_ngay };

                    ds_t = dbsql.Fds_LKE(p2, bc);
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_sluong_hr")
                {
                    bc = "CPN_BP_TT_BILL_SLUONG_HR";
                    ds_t = dbsql.Fds_LKE(p, bc);
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_giao_hang")
                {
                    bc = "CPN_BP_TT_BILL_GIAO_HANG";
                    ds_t = dbsql.Fds_LKE(p, bc);
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_giao_hang_chuyen")
                {
                    bc = "CPN_BP_TT_BILL_GIAO_HANG_CHUYEN";
                    ds_t = dbsql.Fds_LKE(p, bc);
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_ttai_loi")
                {
                    bc = "CPN_BP_TT_BILL_TTAI_LOI";
                    ds_t = dbsql.Fds_LKE(p, bc);
                }

                // Wraps only the label update. If the dataset has no table, or a sum does not
                // parse, the label keeps its previous text and the grid binding below still runs.
                try
                {
                    dt_t = ds_t.Tables[0];

                    if (dt_t.Rows.Count > 0)
                    {
                        // Counts rows as bills. The "{0:0,0}" format pads to at least two digits
                        // and groups thousands. For example, 5 shows as "05" and 1234567 as
                        // "1,234,567", with the separator taken from the current culture.
                        float so_bill = dt_t.Rows.Count;

                        if (m_ten_bao_cao == "tinh_trang_bill_kho")
                        {
                            // The warehouse report shows only the bill count, without the revenue
                            // and COD sums.
                            lbltong.Text = "Tổng bill: " + String.Format("{0:0,0}", so_bill);
                        }
                        else if (m_ten_bao_cao == "tinh_trang_bill_dvkh" ||
                                 m_ten_bao_cao == "tinh_trang_bill_ke_toan" ||
                                 m_ten_bao_cao == "tinh_trang_bill_sluong_hr" ||
                                 m_ten_bao_cao == "tinh_trang_bill_giao_hang" ||
                                 m_ten_bao_cao == "tinh_trang_bill_ttai_loi" ||
                                 m_ten_bao_cao == "tinh_trang_bill_giao_hang_chuyen")
                        {
                            // Sums of the revenue and COD columns. They are parsed back as double,
                            // so a value that will not parse skips the label update through the
                            // catch below.
                            double tong_cuoc = double.Parse(bang.Fn_TIM_TONG(dt_t, "dthu").ToString());
                            double tong_cod = double.Parse(bang.Fn_TIM_TONG(dt_t, "cod").ToString());
                            lbltong.Text = "Tổng bill: " + String.Format("{0:0,0}", so_bill) +
                                                     "   -   Tổng cước: " + String.Format("{0:0,0}", tong_cuoc) +
                                                     "   -   Tổng cod: " + String.Format("{0:0,0}", tong_cod);
                        }

                        // The label is shown only when there are rows; the else branch hides it
                        // for an empty result.
                        lbltong.Visible = true;
                    }
                    else
                    {
                        lbltong.Visible = false;
                    }
                }
                catch { }

                // Each report binds to its own grid, except that the ttai_loi branch binds
                // gr_tt_bill_sluong_hr. The export method picks the same grids, so the two methods
                // must be changed together.
                if (m_ten_bao_cao == "tinh_trang_bill_dvkh")
                {
                    // dt_t goes to bang.P_BO_COT by reference with this column list and the flag
                    // 1, so the table bound on the next line can be a different object from the
                    // one that was counted above.
                    bang.P_BO_COT(ref dt_t, "stt,bc_goc,ma_kh,nvkd,loai_bp,ngay_ht,gio_nhap,nsd,bill_kh,so_hieu,bill_dtac,ma_dp,ma_kt,tt_dvkh,ma_nsd_dvkh,ghi_chu_bp,trang_thai,tt_ttoan,ngay_cuoi,gio_cuoi,ma_nsd_cuoi,nguoi_gui,dt_gui,tinh_gui,quan_huyen_gui,dchi_gui,tinh,quan_huyen,phuong_xa,dchi,nguoi_nhan,dien_thoai,dthu,pt_tt,cod,kgia,kluong,m3,so_kien,mo_ta,ghi_chu,so_lan_giao,so_lan_gom,giao_lan_1,gio_giao_lan_1,bta_giao_lan_1,ly_do_gom_ko_tc,ly_do_phat_ko_tc,tuyen_phat,ngay_tao,ngay_dvkh_hoan,gio_dvkh_hoan,nsd_dvkh,lai_xe,bien_xe,lai_xe_gom,bien_xe_gom,chuyen_so", 1);
                    gr_tt_bill_dvkh.DataSource = dt_t;
                    gr_tt_bill_dvkh.Visible = true;
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_kho")
                {
                    bang.P_BO_COT(ref dt_t, "stt,bc_goc,ma_kh,nvkd,loai_bp,ngay_ht,gio_nhap,nsd,bill_kh,so_hieu,bill_dtac,ma_dp,ma_kt,tt_dvkh,ma_nsd_dvkh,ghi_chu_bp,trang_thai,tt_ttoan,ngay_cuoi,gio_cuoi,ma_nsd_cuoi,nguoi_gui,dt_gui,tinh_gui,quan_huyen_gui,dchi_gui,tinh,quan_huyen,phuong_xa,dchi,nguoi_nhan,dien_thoai,bta_gom,ngay_gom,gio_gom,ly_do_gom_ko_tc,kluong,m3,so_kien,mo_ta,ngay_nkho,nsd_nkho,ngay_xkho,nsd_xkho,bta_hoan_tc,ly_do_phat_ko_tc ,ngay_hoan_tc,gio_hoan_tc,ghi_chu,tuyen_phat,lai_xe,bien_xe,lai_xe_gom,bien_xe_gom,chuyen_so", 1);
                    gr_tt_bill_kho.DataSource = dt_t;
                    gr_tt_bill_kho.Visible = true;
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_ke_toan")
                {
                    bang.P_BO_COT(ref dt_t, "stt,bc_goc,ma_kh,nvkd,loai_bp,ngay_ht,gio_nhap,nsd,bill_kh,so_hieu,bill_dtac,ma_dp,ma_kt,trang_thai,tt_ttoan,ma_nsd_ktoan,ngay_cuoi,gio_cuoi,ma_nsd_cuoi,nguoi_gui,dt_gui,tinh_gui,quan_huyen_gui,dchi_gui,tinh,quan_huyen,phuong_xa,dchi,nguoi_nhan,dien_thoai,dthu,pt_tt,cod,kgia,nsd_nop_cod,dt_cn,kluong,m3,so_kien,ghi_chu,tuyen_phat,lai_xe,bien_xe,lai_xe_gom,bien_xe_gom,chuyen_so", 1);
                    gr_tt_bill_ke_toan.DataSource = dt_t;
                    gr_tt_bill_ke_toan.Visible = true;
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_sluong_hr")
                {
                    bang.P_BO_COT(ref dt_t, "stt,bc_goc,ma_kh,nvkd,loai_bp,ngay_ht,gio_nhap,nsd,bill_kh,so_hieu,bill_dtac,ma_dp,ma_kt,trang_thai,ngay_cuoi,gio_cuoi,ma_nsd_cuoi,nguoi_gui,tinh_gui,quan_huyen_gui,tinh,quan_huyen,phuong_xa,bta_gom,ngay_gom,dthu,pt_tt,cod,kgia,dt_cn,kluong,m3,so_kien,bta_phat_tc,ngay_phat,bta_hoan_tc,ly_do_phat_ko_tc,ngay_hoan_tc,gio_gom,gio_phat,gio_hoan,tuyen_phat,dchi,nguoi_nhan,ghi_chu,lai_xe,bien_xe,lai_xe_gom,bien_xe_gom,chuyen_so", 1);
                    gr_tt_bill_sluong_hr.DataSource = dt_t;
                    gr_tt_bill_sluong_hr.Visible = true;
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_giao_hang")
                {
                    bang.P_BO_COT(ref dt_t, "stt,bc_goc,ma_kh,nvkd,loai_bp,ngay_ht,gio_nhap,nsd,bill_kh,so_hieu,bill_dtac,ma_dp,ma_kt,trang_thai,ngay_cuoi,gio_cuoi,ma_nsd_cuoi,nguoi_gui,dt_gui,tinh_gui,quan_huyen_gui,dchi_gui,tinh,quan_huyen,phuong_xa,dchi,nguoi_nhan,dien_thoai,dthu,pt_tt,cod,kgia,dt_cn,kluong,m3,so_kien,mo_ta,tgian_gom_tong,tgian_giao,tgian_phat,tgian_cam_ket,ghi_chu,so_lan_giao,so_lan_gom,giao_lan_1,gio_giao_lan_1,bta_giao_lan_1,ly_do_gom_ko_tc,ly_do_phat_ko_tc,tuyen_phat,nsd_dp,ngay_bta_xn,gio_bta_xn,trang_thai_dp,ngay_dp_cuoi,gio_dp_cuoi,nsd_dp_cuoi,bta_gom,ngay_gom,gio_gom,bta_phat_tc,ngay_phat,gio_phat,bta_hoan_tc,ngay_hoan_tc,gio_hoan,tt_ttoan,lai_xe,bien_xe,lai_xe_gom,bien_xe_gom,chuyen_so,tgian_giao_lan1", 1);
                    gr_tt_bill_giao_hang.DataSource = dt_t;
                    gr_tt_bill_giao_hang.Visible = true;
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_giao_hang_chuyen")
                {
                    bang.P_BO_COT(ref dt_t, "stt,bc_goc,ngay_dphoi,nsd_dp,ngay_xkho,nsd_xkho,bang_cuoc,tai_trong_hang,bien_xe,tai_trong_xe,ty_le,ma_dp,ten_bke,so_luong", 1);
                    gr_tt_bill_giao_hang_chuyen.DataSource = dt_t;
                    gr_tt_bill_giao_hang_chuyen.Visible = true;
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_ttai_loi")
                {
                    bang.P_BO_COT(ref dt_t, "stt,bc_goc,ma_kh,nvkd,loai_bp,ngay_ht,gio_nhap,nsd,bill_kh,so_hieu,bill_dtac,ma_dp,ma_kt,trang_thai,ngay_cuoi,gio_cuoi,ma_nsd_cuoi,nguoi_gui,tinh_gui,quan_huyen_gui,tinh,quan_huyen,phuong_xa,bta_gom,ngay_gom,dthu,pt_tt,cod,kgia,dt_cn,kluong,m3,so_kien,bta_phat_tc,ngay_phat,bta_hoan_tc,ly_do_phat_ko_tc,ngay_hoan_tc,gio_gom,gio_phat,gio_hoan,tuyen_phat,dchi,nguoi_nhan,ghi_chu,lai_xe,bien_xe,lai_xe_gom,bien_xe_gom,chuyen_so", 1);
                    gr_tt_bill_sluong_hr.DataSource = dt_t;
                    gr_tt_bill_sluong_hr.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure outside the label stage, such as the data fetch, is shown to the
                // user as a message box. The grids keep whatever they held before.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Exports the grid chosen by m_ten_bao_cao to an .xlsx file and then opens that file. It
        /// reads no filters, so it relies on an earlier call to the view method.
        /// </summary>
        void tinh_trang_bill_kho_ctiet_excel(string b_kieu_in)
        {
            // The file goes under the output folder beside the executable. Its name is stamped to
            // the second, so separate exports normally get different files.
            string save_ten = Application.StartupPath + "\\output\\baocao" +
                          DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xlsx";

            if (m_ten_bao_cao == "tinh_trang_bill_dvkh")
            {
                ultraGridExcelExporter1.Export(gr_tt_bill_dvkh, save_ten, Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            }
            else if (m_ten_bao_cao == "tinh_trang_bill_kho")
            {
                ultraGridExcelExporter1.Export(gr_tt_bill_kho, save_ten, Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            }
            else if (m_ten_bao_cao == "tinh_trang_bill_ke_toan")
            {
                ultraGridExcelExporter1.Export(gr_tt_bill_ke_toan, save_ten, Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            }
            else if (m_ten_bao_cao == "tinh_trang_bill_sluong_hr")
            {
                ultraGridExcelExporter1.Export(gr_tt_bill_sluong_hr, save_ten, Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            }
            else if (m_ten_bao_cao == "tinh_trang_bill_giao_hang")
            {
                ultraGridExcelExporter1.Export(gr_tt_bill_giao_hang, save_ten, Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            }
            else if (m_ten_bao_cao == "tinh_trang_bill_giao_hang_chuyen")
            {
                ultraGridExcelExporter1.Export(gr_tt_bill_giao_hang_chuyen, save_ten, Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            }
            else if (m_ten_bao_cao == "tinh_trang_bill_ttai_loi")
            {
                ultraGridExcelExporter1.Export(gr_tt_bill_sluong_hr, save_ten, Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            }

            // Opens the saved workbook with whatever program the system associates with .xlsx
            // files.
            System.Diagnostics.Process.Start(save_ten);
        }

        /// <summary>
        /// Follows the standard dispose pattern. The component container is released only on an
        /// explicit dispose, not when called with disposing false, and the base form is always
        /// disposed afterward.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
