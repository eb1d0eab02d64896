/*
 * Lets the user collect bills in the grid and then send them, with a chosen target status, to the
 * database. Pressing Enter in so_hieu either activates the bill's existing grid row or fetches it
 * through CPN_TRANG_THAI_BIL and appends the result, numbering the new rows after the ones already
 * shown. On load, the grid is emptied and the form is sized to the primary screen. Clicking tim
 * converts the grid's rows to XML and passes them with the status code to CPN_TRANG_THAI_BILL_NH.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cthuvien;

namespace transporter.Forms.KT
{
    public partial class Trang_thai_don : fnhap
    {
        public Trang_thai_don()
        {
            InitializeComponent();
        }

        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string so_ht = so_hieu.Text;
                DataSet ds = new DataSet();
                DataSet dt = new DataSet();
                DataTable dtdg1 = new DataTable();
                DataTable chung = new DataTable();

                // A non-negative result is used as the index of a row already holding this bill,
                // so a repeat entry only moves focus to that row and does not query again.
                int dong_ht = grid2.Fi_TIM_ROW(gr_tt_bill_163, "so_hieu", so_ht);
                if (dong_ht >= 0)
                {
                    gr_tt_bill_163.Rows[dong_ht].Cells["so_hieu"].Activate();
                }
                else
                {
                    object[] para = new object[] { so_hieu.Text };
                    dt = dbsql.Fds_LKE(para, "CPN_TRANG_THAI_BIL");
                    dtdg1 = dt.Tables[0];
                    bang.P_BO_COT(ref dtdg1, "stt,ngay_ht,so_hieu,ma_kh,phong,loai_bp,kluong,tinh, ten_nnhan, dien_thoai, dchi, vung_sau, ghi_chu, trang_thai, ngay_nhan, nguoi_nhan, gio_nhan, ngay_nkho, gio_nkho, nsd_nkho,ngay_bta_xn,ten_bc,cod,dthu,ngan_hang,tk_nh,chu_khoan,pt_tt,ten_bc_phat,thanh_toan,tgian_phat,ngay_psinh,nsd_thien,nvkd,ten_bc_goc,so_id,kieu", 1);
                    if (gr_tt_bill_163.Rows.Count > 0)
                    {
                        chung = grid2.Fdt_GRID_BANG(gr_tt_bill_163);
                        if (dtdg1.Rows.Count > 0)
                        {
                            // Numbering continues from the rows already in the grid: with 3 rows
                            // shown and 2 fetched, the new rows get stt 4 and 5.
                            int stt = chung.Rows.Count;
                            for (int i = 0; i < dtdg1.Rows.Count; i++)
                            {
                                stt = stt + 1;
                                dtdg1.Rows[i]["stt"] = stt.ToString();
                            }
                            bang.P_THEM_HANG(ref chung, dtdg1);
                        }
                    }
                    else
                    {
                        // With an empty grid, the fetched table is shown as returned, keeping its
                        // own stt values.
                        chung = dtdg1;
                    }

                    bang.P_BO_HANG(ref chung, "so_hieu", "");
                    gr_tt_bill_163.DataSource = chung;
                    gr_tt_bill_163.Visible = true;
                    // Clearing and refocusing the box lets the next bill number be entered right
                    // away.
                    so_hieu.Text = "";
                    so_hieu.Focus();
                }
            }
        }

        private void Trang_thai_don_Load(object sender, EventArgs e)
        {
            ultraDataSource18.Rows.Clear();
            gr_tt_bill_163.DataSource = ultraDataSource18;
            gr_tt_bill_163.Visible = true;
            int cao = Screen.PrimaryScreen.Bounds.Height;
            int c_he = this.Height;
            cao = Screen.PrimaryScreen.Bounds.Height;
            c_he = this.Height;
            int rong = Screen.PrimaryScreen.Bounds.Width;
            int c_rong = this.Width;
            // The grid is set to the screen width minus 40 pixels, and its height grows by the
            // screen height less the form height and 180.
            gr_tt_bill_163.Width = rong - 40;
            gr_tt_bill_163.Height += cao - c_he - 180;
            // The form height ends as the screen height minus 105 below 800 pixels, else minus 95;
            // for example, 768 gives 663.
            if (cao < 800)
                this.Height = this.Height + (cao - c_he - 105);
            else
                this.Height = this.Height + (cao - c_he - 95);
            // Each width band sets the form width to the screen width minus a margin; for example,
            // 1366 falls in the 1360–1600 band and gives 1341.
            if (rong >= 1920)
                this.Width = this.Width + (rong - c_rong - 5);
            if (rong < 1900 && rong >= 1600)
                this.Width = this.Width + (rong - c_rong - 10);
            if (rong < 1600 && rong >= 1360)
                this.Width = this.Width + (rong - c_rong - 25);
            if (rong < 1360 && rong >= 1028)
                this.Width = this.Width + (rong - c_rong - 45);
            if (rong < 1028)
                this.Width = this.Width + (rong - c_rong - 75);
            this.Top = 0;
            this.Left = 0;
        }

        private void tim_Click(object sender, EventArgs e)
        {
            string tt = "";
            try
            {
                // If no status is selected, the ToString call can throw; the empty catch then
                // leaves tt empty, which shows the warning below.
                tt = trang_thai.Value.ToString();
            }
            catch { }
            if (tt == "")
                MessageBox.Show("Chưa chọn trạng thái chuyển về!");
            else
            {
                DataTable dt = grid2.Fdt_GRID_BANG(gr_tt_bill_163);
                // This column list leaves out so_id and kieu, which the Enter handler's list
                // includes.
                bang.P_BO_COT(ref dt, new string[] { "stt", "ngay_ht", "so_hieu", "ma_kh", "phong", "loai_bp", "kluong", "tinh", "ten_nnhan", "dien_thoai", "dchi", "vung_sau", "ghi_chu", "trang_thai", "ngay_nhan", "nguoi_nhan", "gio_nhan", "ngay_nkho", "gio_nkho", "nsd_nkho", "ngay_bta_xn", "ten_bc", "cod", "dthu", "ngan_hang", "tk_nh", "chu_khoan", "pt_tt", "ten_bc_phat", "thanh_toan", "tgian_phat", "ngay_psinh", "nsd_thien", "nvkd", "ten_bc_goc" });
                dt.TableName = "bp";
                string bp = bang.bang_xml(dt);
                object[] b_tham_so = new object[] { bp, tt };
                try
                {
                    DataTable p = dbsql.Fdt_LKE(b_tham_so, "CPN_TRANG_THAI_BILL_NH");
                    // The success message appears only when the first cell of the first result row
                    // is "1"; any other value shows nothing, and only SqlException is caught.
                    if (p.Rows[0][0].ToString() == "1")
                    {
                        MessageBox.Show("Xác nhận thành công!");
                    }
                }
                catch (System.Data.SqlClient.SqlException a)
                {
                    MessageBox.Show("loi: " + a.Message);
                }
            }
        }
    }
}
