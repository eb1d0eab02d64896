/*
 * Fetches bill-status detail rows for whichever report m_ten_bao_cao names, shows totals, and
 * exports the bound grid to Excel. tinh_trang_bill_kho_ctiet_xem reads filters from the form
 * controls into an ordered parameter array and runs the matching named query through
 * dbsql.Fds_LKE. It then writes the bill count and sums to lbltong, reshapes the table with
 * bang.P_BO_COT and binds it to one of several grids. tinh_trang_bill_kho_ctiet_excel exports the
 * grid that the same report name maps to, so the view method must fill that grid first. Both
 * methods branch on the shared m_ten_bao_cao field using the same string values.
 */
using Cthuvien;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace COD.Forms.KT
{
    public partial class xem_bao_cao_kthac_291 : fnhap
    {
        /// <summary>
        /// Runs the query for the current report and binds its result. A filter control that has no
        /// value is caught by an empty catch, and the query runs with that filter's default. Any
        /// exception from the query, the column step or the binding is shown in a message box.
        /// </summary>
        private void tinh_trang_bill_kho_ctiet_xem(string b_kieu_in)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            DataSet ds = new DataSet();
            DataSet ds_t = new DataSet();
            DataTable dt_t = new DataTable();
            System.Data.DataTable dt = new System.Data.DataTable();
            string ma_khach = "";
            // Both dates are turned into integers by chuyen.CNG_SO and sit first and second in
            // every parameter array.
            int v_ngay_d = chuyen.CNG_SO(ngay_d.Text);
            int v_ngay_c = chuyen.CNG_SO(ngay_c.Text);
            string str_buu_cuc = "";
            string v_tt_knai;
            // Joins the "ma" cell of each checked row of ddl_buu_cuc with a trailing slash, so
            // rows A and B give "A/B/". With nothing checked the string stays empty.
            IEnumerator<UltraGridRow> enumerator = ((IEnumerable<UltraGridRow>)ddl_buu_cuc.CheckedRows).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    UltraGridRow current = enumerator.Current;
                    str_buu_cuc = str_buu_cuc + current.Cells["ma"].Value.ToString() + "/";
                }
            }
            finally
            {
                // Disposing in finally releases the enumerator even if a cell read throws partway
                // through the loop.
                enumerator.Dispose();
            }
            v_tt_knai = "";
            try
            {
                // If tt_knai has no value, ToString on null throws and v_tt_knai stays empty.
                v_tt_knai = tt_knai.Value.ToString();
            }
            catch 
            {
            }
            // kieu is "1" when chkbc_goc is checked and "0" otherwise, and it goes last in the
            // base parameter array.
            string kieu = "0";
            if (chkbc_goc.Checked)
            {
                kieu = "1";
            }
            else
            {
                kieu = "0";
            }
            try
            {
                // ma_khach stays empty when ma_kh has no value.
                ma_khach = ma_kh.Value.ToString();
            }
            catch 
            {
            }
            string ma_loai = "0";
            try
            {
                ma_loai = loai_bill.Value.ToString();
            }
            catch 
            {
            }
            // The three v_trong values go in as empty strings at fixed slots, so str_buu_cuc,
            // v_tt_knai and the later values keep their positions in the array.
            string v_trong_1 = "";
            string v_trong_2 = "";
            string v_trong_3 = "";
            // bc starts as the kho query name, and each branch below sets it again before its
            // call.
            string bc = "CPN_BP_TT_BILL_KHO";
            // The array is passed by position: dates at 0 and 1, customer at 2, the checked list
            // at 4, tt_knai at 5, so_hieu text at 6 and kieu at 9.
            object[] v_bien =
            {
                v_ngay_d,
                v_ngay_c,
                ma_khach,
                v_trong_1,
                str_buu_cuc,
                v_tt_knai,
                so_hieu.Text,
                v_trong_2,
                v_trong_3,
                kieu
            };
            // A report name that matches no branch leaves ds_t with no tables. Tables[0] below
            // then throws into the inner catch, and no grid is bound.
            try
            {
                // Six of the seven report names pass v_bien unchanged. Only the ke_toan report
                // builds a longer array.
                if (m_ten_bao_cao == "tinh_trang_bill_kho")
                {
                    bc = "CPN_BP_TT_BILL_KHO";
                    ds_t = dbsql.Fds_LKE(v_bien, bc);
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_dvkh")
                {
                    bc = "CPN_BP_TT_BILL_DVKH";
                    ds_t = dbsql.Fds_LKE(v_bien, bc);
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_ke_toan")
                {
                    // The ke_toan query gets two filters after the ten shared values, so it
                    // receives twelve parameters.
                    bc = "CPN_BP_TT_BILL_KETOAN_1";
                    string ma_dp_bc = "";
                    // Checked rows of ddlbc_huyen are joined the same way as the first list, for
                    // example "X/Y/". The using block disposes the enumerator.
                    using (IEnumerator<UltraGridRow> enumerator2 = ((IEnumerable<UltraGridRow>)ddlbc_huyen.CheckedRows).GetEnumerator())
                    {
                        while (enumerator2.MoveNext())
                        {
                            UltraGridRow current2 = enumerator2.Current;
                            ma_dp_bc = ma_dp_bc + current2.Cells["ma"].Value.ToString() + "/";
                        }
                    }
                    // loai_ngay stays "0" when ddlloai_ngay has no value.
                    string loai_ngay = "0";
                    try
                    {
                        loai_ngay = ddlloai_ngay.Value.ToString();
                    }
                    catch 
                    {
                    }
                    // The first ten entries copy v_bien in the same order. ma_dp_bc is index 10
                    // and loai_ngay is index 11.
                    object[] v_bien2 =
                    {
                        v_ngay_d,
                        v_ngay_c,
                        ma_khach,
                        v_trong_1,
                        str_buu_cuc,
                        v_tt_knai,
                        so_hieu.Text,
                        v_trong_2,
                        v_trong_3,
                        kieu,
                        ma_dp_bc,
                        loai_ngay
                    };
                    ds_t = dbsql.Fds_LKE(v_bien2, bc);
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_sluong_hr")
                {
                    bc = "CPN_BP_TT_BILL_SLUONG_HR";
                    ds_t = dbsql.Fds_LKE(v_bien, bc);
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_giao_hang")
                {
                    bc = "CPN_BP_TT_BILL_GIAO_HANG";
                    ds_t = dbsql.Fds_LKE(v_bien, bc);
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_giao_hang_chuyen")
                {
                    bc = "CPN_BP_TT_BILL_GIAO_HANG_CHUYEN";
                    ds_t = dbsql.Fds_LKE(v_bien, bc);
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_ttai_loi")
                {
                    bc = "CPN_BP_TT_BILL_TTAI_LOI";
                    ds_t = dbsql.Fds_LKE(v_bien, bc);
                }
                try
                {
                    // Taking the first table has its own try, so a missing result only skips the
                    // total label. Execution then goes on to the grid step with dt_t still the
                    // empty table created at the start.
                    dt_t = ds_t.Tables[0];
                    if (dt_t.Rows.Count > 0)
                    {
                        // The bill count is the row count, formatted with "0,0". For example, 1234
                        // rows print as "1,234" and 5 rows print as "05", and the group separator
                        // follows the current culture.
                        float so_bill = dt_t.Rows.Count;
                        // The kho report shows only the count. The other six names also show
                        // revenue and COD sums.
                        if (m_ten_bao_cao == "tinh_trang_bill_kho")
                        {
                            lbltong.Text = "Tổng bill: " + string.Format("{0:0,0}", so_bill);
                        }
                        else if (m_ten_bao_cao == "tinh_trang_bill_dvkh" || m_ten_bao_cao == "tinh_trang_bill_ke_toan" || m_ten_bao_cao == "tinh_trang_bill_sluong_hr" || m_ten_bao_cao == "tinh_trang_bill_giao_hang" || m_ten_bao_cao == "tinh_trang_bill_ttai_loi" || m_ten_bao_cao == "tinh_trang_bill_giao_hang_chuyen")
                        {
                            // The revenue and COD totals come from the "dthu" and "cod" columns
                            // and are read back through double.Parse. That parse follows the
                            // current culture.
                            double tong_cuoc = double.Parse(bang.Fn_TIM_TONG(dt_t, "dthu").ToString());
                            double tong_cod = double.Parse(bang.Fn_TIM_TONG(dt_t, "cod").ToString());
                            // The label shows the count, the cước total from dthu and the cod
                            // total, separated by dashes, each with the same "0,0" grouping.
                            lbltong.Text = string.Concat(new string[]
                            {
                                "Tổng bill: ",
                                string.Format("{0:0,0}", so_bill),
                                "   -   Tổng cước: ",
                                string.Format("{0:0,0}", tong_cuoc),
                                "   -   Tổng cod: ",
                                string.Format("{0:0,0}", tong_cod)
                            });
                        }
                        // The label is shown only when rows came back. It is hidden on an empty
                        // result so totals from an earlier run do not stay on screen.
                        lbltong.Visible = true;
                    }
                    else
                    {
                        lbltong.Visible = false;
                    }
                }
                catch 
                {
                }
                // P_BO_COT gets dt_t by ref with the report's comma-separated column list and flag
                // 1, so the table the grid binds is the one it leaves in dt_t.
                if (m_ten_bao_cao == "tinh_trang_bill_dvkh")
                {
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
                    bang.P_BO_COT(ref dt_t, "stt,bc_goc,ma_kh,nvkd,loai_bp,ngay_ht,gio_nhap,nsd,bill_kh,so_hieu,bill_dtac,ma_dp,ma_kt,trang_thai,ngay_cuoi,gio_cuoi,ma_nsd_cuoi,nguoi_gui,dt_gui,tinh_gui,quan_huyen_gui,dchi_gui,tinh,quan_huyen,phuong_xa,dchi,nguoi_nhan,dien_thoai,dthu,pt_tt,cod,kgia,dt_cn,kluong,m3,so_kien,mo_ta,tgian_gom_tong,tgian_giao,tgian_phat,tgian_cam_ket,ghi_chu,so_lan_giao,so_lan_gom,giao_lan_1,gio_giao_lan_1,bta_giao_lan_1,ly_do_gom_ko_tc,ly_do_phat_ko_tc,tuyen_phat,nsd_dp,ngay_bta_xn,gio_bta_xn,trang_thai_dp,ngay_dp_cuoi,gio_dp_cuoi,nsd_dp_cuoi,bta_gom,ngay_gom,gio_gom,bta_phat_tc,ngay_phat,gio_phat,bta_hoan_tc,ngay_hoan_tc,gio_hoan,tt_ttoan,lai_xe,bien_xe,lai_xe_gom,bien_xe_gom,chuyen_so,tgian_giao_lan1,dvi_cuoi,ma_dtac_cuoi,nguoi_nhan_ky,tinh_trang_su_co,xu_ly_1,ma_nsd_1,xu_ly_2,ma_nsd_2,xu_ly_3,ma_nsd_3,ket_luan,ngay_xk,gio_xk,nsd_xk", 1);
                    gr_tt_bill_giao_hang.DataSource = dt_t;
                    gr_tt_bill_giao_hang.Visible = true;
                }
                else if (m_ten_bao_cao == "tinh_trang_bill_ttai_loi")
                {
                    // ttai_loi passes the same column list as sluong_hr and binds to
                    // gr_tt_bill_sluong_hr, so the two reports share that grid.
                    bang.P_BO_COT(ref dt_t, "stt,bc_goc,ma_kh,nvkd,loai_bp,ngay_ht,gio_nhap,nsd,bill_kh,so_hieu,bill_dtac,ma_dp,ma_kt,trang_thai,ngay_cuoi,gio_cuoi,ma_nsd_cuoi,nguoi_gui,tinh_gui,quan_huyen_gui,tinh,quan_huyen,phuong_xa,bta_gom,ngay_gom,dthu,pt_tt,cod,kgia,dt_cn,kluong,m3,so_kien,bta_phat_tc,ngay_phat,bta_hoan_tc,ly_do_phat_ko_tc,ngay_hoan_tc,gio_gom,gio_phat,gio_hoan,tuyen_phat,dchi,nguoi_nhan,ghi_chu,lai_xe,bien_xe,lai_xe_gom,bien_xe_gom,chuyen_so", 1);
                    gr_tt_bill_sluong_hr.DataSource = dt_t;
                    gr_tt_bill_sluong_hr.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Errors from the query, the column step or the binding are shown as the raw
                // exception message. A grid whose DataSource had not yet been set keeps its
                // earlier content.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Exports the grid that matches m_ten_bao_cao to a timestamped .xlsx file in the output
        /// folder under the startup path, then opens it.
        /// </summary>
        private void tinh_trang_bill_kho_ctiet_excel(string b_kieu_in)
        {
            // The time part uses hh, a 12-hour clock with no AM/PM marker, so 14:05:09 is written
            // as _02_05_09.
            string save_ten = Application.StartupPath + "\\output\\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xlsx";
            // Each report name exports the grid the view method bound for it. ttai_loi therefore
            // exports gr_tt_bill_sluong_hr.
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
            else if (m_ten_bao_cao == "tinh_trang_bill_ttai_loi")
            {
                ultraGridExcelExporter1.Export(gr_tt_bill_sluong_hr, save_ten, Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            }
            // Process.Start opens the saved path with the program associated with .xlsx files.
            Process.Start(save_ten);
        }

        /// <summary>
        /// Disposes the designer components container when called with disposing true, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
