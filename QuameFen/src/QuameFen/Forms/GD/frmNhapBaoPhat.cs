/*
 * Records delivery outcomes for shipments. The form loads filter lists, fetches matching shipments
 * into gr_lke, lets the user fill in status, receive date, time, receiver and notes, then sends
 * every grid row as XML to CPN_BAO_PHAT_NHAP_1. Searches go through Get_Data, which either reopens
 * a tracking number already in the grid or calls a search procedure and rebinds ultraDataSource1,
 * merging with the old rows when b_chen_hang is "C". Edits to ngay_nhan or gio_nhan spread to
 * other rows through AfterCellUpdate, and the key handlers move focus across editable columns by
 * column index. Separate buttons import results from Sheet1 of an Excel file, open a template
 * workbook, and send a sheet for analysis with the result shown in a new workbook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using static Cthuvien.se;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using System.Data.OleDb;
using xl = Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Globalization;
using GMap.NET.MapProviders;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using RestSharp;
using Newtonsoft.Json;
namespace QuameFen.Forms.GD
{
    /// <summary>
    /// A window built on fnhap whose working state lives in three places: the rows bound to gr_lke
    /// through ultraDataSource1, the merge flag b_chen_hang, and the session that the handlers read
    /// again on each call. The keyboard helpers rely on the column order set in
    /// InitializeComponent.
    /// </summary>
    public class frmNhapBaoPhat : fnhap
    {
        public frmNhapBaoPhat()
        {
            // Only the UI language is decided here; unit codes are read later, inside the handlers
            // that need them.
            se_nsd b_nsd = se.Fse_KTRA();
            if (b_nsd.url == "en-US")//Nhập ngôn ngữ tiếng anh
            {
                // The culture is set before InitializeComponent so its resource lookups pick up
                // the English resources.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
            }
            InitializeComponent();
            // Must follow InitializeComponent, because that is where gr_lke is created; before it
            // the field is still null.
            grid2.P_ENTER_TAB(gr_lke);
        }

        /// <summary>
        /// Exclusive upper bound of the column indexes next_cell scans. With 12, columns from
        /// ngay_nhan (index 12) onward are never reached by Right or Enter.
        /// </summary>
        public int b_so_cot = 12;
        /// <summary>
        /// "C" makes Get_Data merge fetched rows with those already in the grid; "K" replaces them.
        /// txtso_hieu sets it to "C" and btntim sets it back to "K".
        /// </summary>
        public string b_chen_hang = "K";
        /// <summary>
        /// Owns ultraDataSource1, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label6;
        private DR_nhap dr_tinh;
        private Label label1;
        private DR_nhap dr_huyen;
        private Label label4;
        private Label label2;
        private ngay ngay_kh;
        private Label label3;
        private DR_nhap dr_tuyen;
        private Label label5;
        private DR_nhap dr_trangthai;
        private nut btntim;
        private Label label7;
        private Label label8;
        /// <summary>
        /// Bound to ultraDataSource1 in InitializeComponent; btntim clears the binding and Get_Data
        /// restores it after a search.
        /// </summary>
        private UltraGrid gr_lke;
        private nut btnnhap;
        private ma ma_kh;
        private Label label9;
        /// <summary>
        /// Backing store for the grid rows. Get_Data hands each search result to bang.bang_ultra
        /// with it, while nut1 and a successful save clear its rows.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private nut nut1;
        /// <summary>
        /// Office list whose selected code is sent with each search and with each save, so saved
        /// rows go under the office picked here.
        /// </summary>
        private DR_nhap dvi;
        private Label label10;
        private Label label11;
        private ngay ngay_c;
        private nut nut2;
        private nut nut3;
        /// <summary>
        /// Tracking number entry. Enter runs Get_Data, and after a search its text is used again to
        /// find and focus the matching grid row.
        /// </summary>
        private TextBox txtso_hieu;
        private Panel panel1;
        private nut nut4;

        private void frmNhapBaoPhat_Load(object sender, EventArgs e)
        {
            // The unit code checks at the end of Load use this session value.
            se_nsd b_nsd = se.Fse_KTRA();
            // These first readings are replaced before they are used, once the scaling below has
            // run.
            int kthuoc_dung = Screen.PrimaryScreen.Bounds.Height;
            int kthuoc_thuc = this.Height;
            if (Screen.PrimaryScreen.Bounds.Width >= 1366)
            {
                // The width factor uses a 1366-wide base less 15 pixels over a 1364-pixel design
                // width. At 1920 wide: 1920 × 1351 / 1366 / 1364 ≈ 1.392.
                float scale_ngang = (Screen.PrimaryScreen.Bounds.Width * (float.Parse("1366") - float.Parse("15")) / float.Parse("1366")) / float.Parse("1364");
                float scale_dung = Screen.PrimaryScreen.Bounds.Height / float.Parse("595");
                // The height factor is 1, so only widths, fonts and grid column widths grow.
                SizeF kichthuoc_formin = new SizeF(scale_ngang, 1);//Chỉ scale theo chiều ngang

                // Scale moves and resizes the form and its child controls by the factor; fonts and
                // grid column widths are handled by the loop that follows.
                base.Scale(kichthuoc_formin);
                foreach (Control ct in this.Controls)
                {
                    // Font sizes follow the same horizontal factor, and every top-level control
                    // switches to Times New Roman.
                    ct.Font = new Font("Times New Roman", ct.Font.SizeInPoints * (float)(scale_ngang));
                    // Column widths are multiplied by the same factor and floored, e.g. a width of
                    // 80 at a factor of 1.392 becomes 111.
                    if (ct is GR_lke)
                    {
                        for (int i = 0; i < (ct as GR_lke).DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            (ct as GR_lke).DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor((double)(((ct as GR_lke).DisplayLayout.Bands[0].Columns[i].Width) * (double)(scale_ngang))).ToString());
                        }

                    }
                    // gr_lke is an UltraGrid, so its columns are widened here, e.g. trang_thai at
                    // 71 becomes 98 at a factor of 1.392.
                    if (ct is UltraGrid)
                    {
                        for (int i = 0; i < (ct as UltraGrid).DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            (ct as UltraGrid).DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor((double)(((ct as UltraGrid).DisplayLayout.Bands[0].Columns[i].Width) * (double)(scale_ngang))).ToString());
                        }
                    }
                }
                // If the scaled grid is wider than the screen less 20 pixels, it is cut to
                // 1142/1280 of the screen width, e.g. 1713 pixels at 1920.
                if (this.gr_lke.Width > Screen.PrimaryScreen.Bounds.Width - 20)
                {
                    scale_ngang = (float.Parse("1142") / float.Parse("1280.000", CultureInfo.InvariantCulture)) * (float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString())) / (float.Parse(this.gr_lke.Width.ToString()));
                    this.gr_lke.Width = int.Parse(Math.Floor((double)(this.gr_lke.Width) * (double)(scale_ngang)).ToString());
                }
            }
            else
            {
                float scale_ngang = ((float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) * 1351.0F) / 1366.0F) / 1364.0F;
                float scale_dung = (float.Parse(Screen.PrimaryScreen.Bounds.Height.ToString()) * 8.0F / 10.0F) / 595.0F;
                // Below 1366 wide, the form is sized through P_KTHUOC against a 1364 × 603 design.
                form.P_KTHUOC(this, 1364.0F, 603.0F);
                if (this.gr_lke.Width > Screen.PrimaryScreen.Bounds.Width - 20)
                {
                    scale_ngang = (float.Parse("1142") / float.Parse("1280.000", CultureInfo.InvariantCulture)) * (float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString())) / (float.Parse(this.gr_lke.Width.ToString()));
                    this.gr_lke.Width = int.Parse(Math.Floor((double)(this.gr_lke.Width) * (double)(scale_ngang)).ToString());
                }

            }
            // Read again because Scale has changed the form's size.
            kthuoc_dung = Screen.PrimaryScreen.Bounds.Height;//Kthươc hệ điều hành 
            kthuoc_thuc = this.Height;//Kthước form wa điện tử
            int ngang_dung = Screen.PrimaryScreen.Bounds.Width;
            int ngang_thuc = this.Width;
            // The form height ends as screen height less 105 below 800 pixels and less 95
            // otherwise, e.g. 768 → 663.
            if (kthuoc_dung < 800)
            {
                this.Height = this.Height + (kthuoc_dung - kthuoc_thuc - 105);
            }
            else
            {
                this.Height = this.Height + (kthuoc_dung - kthuoc_thuc - 95);
            }
            // The grid grows by the gap between the screen and the old form height, less 115.
            this.gr_lke.Height = this.gr_lke.Height + (kthuoc_dung - kthuoc_thuc - 115);
            // The form width becomes screen width less a margin that depends on the screen width:
            // 5 at 1920 and up, 10 for 1600–1899, 25 for 1360–1599, 45 for 1028–1359, 75 below.
            // For example, 1366 → 1341.
            if (ngang_dung >= 1920)
            {
                this.Width = this.Width + (ngang_dung - ngang_thuc - 5);
            }
            if (ngang_dung < 1900 & ngang_dung >= 1600)
            {
                this.Width = this.Width + (ngang_dung - ngang_thuc - 10);
            }
            if (ngang_dung >= 1360 & ngang_dung < 1600)
            {
                this.Width = this.Width + (ngang_dung - ngang_thuc - 25);
            }
            if (ngang_dung < 1360 & ngang_dung >= 1028)
            {
                this.Width = this.Width + (ngang_dung - ngang_thuc - 45);
            }
            if (ngang_dung < 1028)
            {
                this.Width = this.Width + (ngang_dung - ngang_thuc - 75);
            }
            // The button panel follows the grid's new bottom edge, 5 pixels below it.
            panel1.Top = this.gr_lke.Top + this.gr_lke.Height + 5;
            // The form is pinned to the top-left corner of the primary screen, which the width and
            // height margins above assume.
            this.Top = 0; this.Left = 0;
            // This lookup sits outside any try, so a failure here ends Load before any list is
            // filled. An empty result instead throws at Rows[0] inside the next try, which shows
            // Loi 1 and skips DVI_LKE.
            DataTable dt_phong = dbsql.Fdt_LKE("PHONG_CPN_BP_NSD");
            // Each lookup has its own try, so one failure still lets the other lists load. The
            // number in each message tells which step failed.
            try { this.Text = "Nhập báo phát - " + dt_phong.Rows[0][0].ToString(); DVI_LKE(); } catch { MessageBox.Show("Loi 1"); }
            // Get_Tinh must run before Get_Huyen, which reads dr_tinh.SelectedValue.
            try { Get_Tinh(); } catch { MessageBox.Show("Loi 2"); }
            try { Get_Huyen(); } catch { MessageBox.Show("Loi 3"); }
            try { Get_Trangthai(); } catch { MessageBox.Show("Loi 4"); }
            try { Get_Tuyen(); } catch { MessageBox.Show("Loi 5"); }

            try
            {
                grid2.P_DAT_HANG(gr_lke, 0);
                // The activation rules are applied after P_DAT_HANG; the same method runs again on
                // every key press in the grid.
                Active_Cell_gr();
            }
            catch { MessageBox.Show("Loi 6"); }
            // For these units the chuc_vu column serves as an entry-time column, and Get_Data
            // writes HH:mm into it.
            if (b_nsd.ma_dvi == "210" || b_nsd.ma_dvi == "200" || b_nsd.ma_dvi == "490")
            {
                gr_lke.DisplayLayout.Bands[0].Columns["chuc_vu"].Header.Caption = "Giờ nhập";
            }
            if (b_nsd.ma_dvi == "141" || b_nsd.ma_dvi == "148" || b_nsd.ma_dvi == "142")
            {
                // For units 141, 142 and 148, ngay_nhan stays editable only when FQL_HOI_Q returns
                // "C".
                if (lenh.FQL_HOI_Q("CPN", "NBP", "Q") != "C")
                {
                    gr_lke.DisplayLayout.Bands[0].Columns["ngay_nhan"].CellActivation = Activation.Disabled;
                }

            }
        }
        /// <summary>
        /// Sets which grid columns accept edits. Columns not named here, such as ma_dvi, ten_kh,
        /// tinh and ma_dtac, keep their designer setting. next_cell depends on these values, since
        /// it stops only at AllowEdit columns.
        /// </summary>
        void Active_Cell_gr()
        {
            gr_lke.DisplayLayout.Bands[0].Columns["stt"].CellActivation = Activation.Disabled;

            gr_lke.DisplayLayout.Bands[0].Columns["ngay"].CellActivation = Activation.Disabled;
            gr_lke.DisplayLayout.Bands[0].Columns["so_hieu"].CellActivation = Activation.AllowEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["bill_dtac"].CellActivation = Activation.AllowEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Activation.Disabled;
            gr_lke.DisplayLayout.Bands[0].Columns["dich_vu"].CellActivation = Activation.Disabled;
            gr_lke.DisplayLayout.Bands[0].Columns["trang_thai"].CellActivation = Activation.AllowEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["ngay_nhan"].CellActivation = Activation.AllowEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["gio_nhan"].CellActivation = Activation.AllowEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["nguoi_nhan"].CellActivation = Activation.AllowEdit;
            se_nsd b_nsd = new se_nsd();
            // Must come after the AllowEdit set on ngay_nhan above, or that line would re-enable
            // the column.
            if (b_nsd.ma_dvi == "141" || b_nsd.ma_dvi == "148" || b_nsd.ma_dvi == "142")
            {
                if (lenh.FQL_HOI_Q("CPN", "NBP", "Q") != "C")
                {
                    gr_lke.DisplayLayout.Bands[0].Columns["ngay_nhan"].CellActivation = Activation.Disabled;
                }

            }
            // chuc_vu and ghi_chu stay editable; for units 200, 210 and 490, chuc_vu holds the
            // entry time.
            gr_lke.DisplayLayout.Bands[0].Columns["chuc_vu"].CellActivation = Activation.AllowEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["ghi_chu"].CellActivation = Activation.AllowEdit;

        }
        /// <summary>
        /// Fills the office list from CPN_DVI_TBO_LKE, using the code as both label and value, and
        /// preselects the login's unit. An empty result leaves dvi with no data source.
        /// </summary>
        void DVI_LKE()
        {
            DataTable kq_dvi = dbsql.Fdt_LKE("CPN_DVI_TBO_LKE");
            se_nsd b_nsd = new se_nsd();
            if (kq_dvi.Rows.Count > 0)
            {
                dvi.DataSource = kq_dvi;
                dvi.DisplayMember = "ma";
                dvi.ValueMember = "ma";
                dvi.SelectedValue = b_nsd.ma_dvi;

            }
        }
        /// <summary>
        /// Builds the province list with a blank first entry. Load calls Get_Huyen only after this,
        /// since Get_Huyen reads the selected province.
        /// </summary>
        void Get_Tinh()
        {
            DataTable dt_tinh = dbsql.Fdt_LKE("PHONG_CPN_BP_TINH");
            DataRow dr = dt_tinh.NewRow();
            // A row with a blank tinh and the label "Chọn tất" goes first, so the default
            // selection passes an empty province.
            dr["ten"] = "Chọn tất"; dr["tinh"] = "";
            dt_tinh.Rows.InsertAt(dr, 0);
            if (dt_tinh.Rows.Count > 0)
            {
                dr_tinh.DataSource = dt_tinh;
                dr_tinh.DisplayMember = "ten";
                dr_tinh.ValueMember = "tinh";
            }
        }
        /// <summary>
        /// Reloads the district list for the selected province. When the blank entry is selected,
        /// an empty code is sent to PHONG_CPN_BP_HUYEN. Runs at Load, where a failure shows Loi 3,
        /// and again on every province change.
        /// </summary>
        void Get_Huyen()
        {
            string b_tinh = dr_tinh.SelectedValue.ToString();
            object[] v_nd = new object[] { b_tinh };
            DataTable dt_huyen = dbsql.Fdt_LKE(v_nd, "PHONG_CPN_BP_HUYEN");
            DataRow dr = dt_huyen.NewRow();
            // Filled by position: column 0 is the value (ma) and column 1 the label (ten).
            dr[0] = ""; dr[1] = "Chọn tất";

            dt_huyen.Rows.InsertAt(dr, 0);
            dr_huyen.DataSource = dt_huyen;
            dr_huyen.DisplayMember = "ten";
            dr_huyen.ValueMember = "ma";
        }
        /// <summary>
        /// Builds the status list in memory, without a database call. The codes 0 to 4 are the same
        /// in both languages and only the labels change. The selected code goes to the search as
        /// b_ttrang.
        /// </summary>
        void Get_Trangthai()
        {
            //b_nsd.url  Nhập ngôn ngữ tiếng anh
            se_nsd b_nsd = se.Fse_KTRA();
            if (b_nsd.url == "en-US")
            {
                DataTable dt_nn = new DataTable();
                dt_nn.Columns.Add("ma", typeof(string));
                dt_nn.Columns.Add("ten", typeof(string));
                DataRow dr0 = dt_nn.NewRow();
                // Code "0" is the all-statuses entry. Codes 1–4 are the values btnnhap_Click
                // checks, with "3" for delivered and "4" for return.
                dr0[0] = "0"; dr0[1] = "ALL";
                dt_nn.Rows.Add(dr0);
                DataRow dr1 = dt_nn.NewRow();
                dr1[0] = "1"; dr1[1] = "In Stock";
                dt_nn.Rows.Add(dr1);
                DataRow dr2 = dt_nn.NewRow();
                dr2[0] = "2"; dr2[1] = "Delivering";
                dt_nn.Rows.Add(dr2);
                DataRow dr3 = dt_nn.NewRow();
                dr3[0] = "3"; dr3[1] = "Delivered";
                dt_nn.Rows.Add(dr3);
                DataRow dr4 = dt_nn.NewRow();
                dr4[0] = "4"; dr4[1] = "Return";
                dt_nn.Rows.Add(dr4);
                dt_nn.AcceptChanges();
                dr_trangthai.DataSource = dt_nn;
                dr_trangthai.DisplayMember = "ten";
                dr_trangthai.ValueMember = "ma";
            }
            else
            {
                DataTable dt_tt = new DataTable();
                dt_tt.Columns.Add("ma", typeof(string));
                dt_tt.Columns.Add("ten", typeof(string));
                DataRow dr0 = dt_tt.NewRow();
                dr0[0] = "0"; dr0[1] = "Chọn tất";
                dt_tt.Rows.Add(dr0);
                DataRow dr1 = dt_tt.NewRow();
                dr1[0] = "1"; dr1[1] = "Đang vận chuyển";
                dt_tt.Rows.Add(dr1);
                DataRow dr2 = dt_tt.NewRow();
                dr2[0] = "2"; dr2[1] = "Đang đi phát";
                dt_tt.Rows.Add(dr2);
                DataRow dr3 = dt_tt.NewRow();
                dr3[0] = "3"; dr3[1] = "Đã phát thành công";
                dt_tt.Rows.Add(dr3);
                DataRow dr4 = dt_tt.NewRow();
                dr4[0] = "4"; dr4[1] = "Chuyển hoàn";
                dt_tt.Rows.Add(dr4);
                dt_tt.AcceptChanges();
                dr_trangthai.DataSource = dt_tt;
                dr_trangthai.DisplayMember = "ten";
                dr_trangthai.ValueMember = "ma";
            }

        }
        /// <summary>
        /// Loads the route list from BP_MA_BCUOC_DT and puts a blank code first, so the default
        /// route filter sends an empty string.
        /// </summary>
        void Get_Tuyen()
        {

            //b_nsd.url  Nhập ngôn ngữ tiếng anh
            se_nsd b_nsd = se.Fse_KTRA();
            if (b_nsd.url == "en-US")
            {
                DataTable dt_tuyen = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
                DataRow dr = dt_tuyen.NewRow();
                // Only the label of the blank first row differs between the two languages.
                dr["ten"] = "Select"; dr["ma"] = "";
                dt_tuyen.Rows.InsertAt(dr, 0);
                dr_tuyen.DataSource = dt_tuyen;
                dr_tuyen.DisplayMember = "ten";
                dr_tuyen.ValueMember = "ma";
            }
            else
            {
                DataTable dt_tuyen = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
                DataRow dr = dt_tuyen.NewRow();
                dr["ten"] = "Chọn tất"; dr["ma"] = "";
                dt_tuyen.Rows.InsertAt(dr, 0);
                dr_tuyen.DataSource = dt_tuyen;
                dr_tuyen.DisplayMember = "ten";
                dr_tuyen.ValueMember = "ma";
            }
        }

        /// <summary>
        /// Keeps the district list in step with the province: each change reloads it through
        /// Get_Huyen.
        /// </summary>
        private void dr_tinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            Get_Huyen();
        }

        /// <summary>
        /// A search from this button replaces the grid contents instead of merging with them.
        /// </summary>
        private void btntim_Click(object sender, EventArgs e)
        {
            b_chen_hang = "K";
            // Setting DataSource to null empties the grid; Get_Data binds it again after loading
            // rows.
            gr_lke.DataSource = null;
            Get_Data();
        }
        /// <summary>
        /// Runs a search or a scan. When txtso_hieu matches a grid row, no query is made. Otherwise
        /// the filters go to the search procedure, receive dates are defaulted, and the rows may be
        /// merged with the grid, are renumbered and are bound. btntim calls it to replace the rows;
        /// Enter in txtso_hieu calls it to merge them.
        /// </summary>
        void Get_Data()
        {
            // Each filter is read through SelectedValue.ToString, so every list needs a selected
            // entry before a search; the blank first entries give that by default.
            string b_dvi = dvi.SelectedValue.ToString();
            string b_tinh = dr_tinh.SelectedValue.ToString();
            string b_huyen = dr_huyen.SelectedValue.ToString();
            string b_sohieu = txtso_hieu.Text;
            // A tracking number already in the grid is not fetched again. Instead its trang_thai
            // cell is opened for editing and the per-unit time or date stamps are written.
            int b_row = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", b_sohieu);
            se_nsd b_nsd = se.Fse_KTRA();
            if (b_row >= 0)
            {
                gr_lke.Rows[b_row].Cells["trang_thai"].Activate();
                this.gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                if (b_nsd.ma_dvi == "210" || b_nsd.ma_dvi == "200" || b_nsd.ma_dvi == "490")
                {
                    gr_lke.Rows[b_row].Cells["chuc_vu"].Value = DateTime.Now.ToString("HH:mm");
                }

                if (b_nsd.ma_dvi == "141" || b_nsd.ma_dvi == "142" || b_nsd.ma_dvi == "148")
                {
                    gr_lke.Rows[b_row].Cells["ngay_nhan"].Value = DateTime.Now.ToString("dd/MM/yyyy");
                }
                if (b_nsd.ma_dvi == "631")
                {
                    gr_lke.Rows[b_row].Cells["ngay_nhan"].Value = DateTime.Now.AddDays(-1).ToString("dd/MM/yyyy");
                }
            }
            else
            {

                // Start and end dates go to the procedure as numbers produced by CNG_SO.
                int b_dau = chuyen.CNG_SO(ngay_kh.Text); int b_cuoi = chuyen.CNG_SO(ngay_c.Text);
                // Status "0" and a blank route are the all-entries choices that Get_Trangthai and
                // Get_Tuyen put first.
                string b_ttrang = dr_trangthai.SelectedValue.ToString();
                string b_tuyen = dr_tuyen.SelectedValue.ToString();
                DataTable dt_lke = new DataTable();
                // Sent in this order: province, district, tracking number, start, end, status,
                // route, customer code from ma_kh, office from dvi.
                object[] v = new object[] { b_tinh, b_huyen, b_sohieu, b_dau, b_cuoi, b_ttrang, b_tuyen, ma_kh.Text, b_dvi };
                // Only SqlException is caught for this block. Other exceptions leave Get_Data and
                // reach its caller.
                try
                {
                    String store_name = "CPN_BAO_PHAT_XEM_1";

                    // Unit 631 reads from its own procedure. Both procedures take the nine values
                    // of v in this order.
                    if (b_nsd.ma_dvi == "631")
                    {
                        store_name = "CPN_BAO_PHAT_XEM_631";
                    }
                    // Returns either shipment rows or a one-column status table, which is checked
                    // next.
                    dt_lke = dbsql.Fdt_LK_DR(v, store_name);
                    // A single-column result holds a status code instead of rows. "1" and "2" each
                    // end the search with a message.
                    if (dt_lke.Columns.Count == 1)
                    {
                        if (dt_lke.Rows[0][0].ToString() == "1")
                        {
                            MessageBox.Show("bill chưa khai thác đi"); return;
                        }
                        if (dt_lke.Rows[0][0].ToString() == "2")
                        {
                            MessageBox.Show("Đơn vị khác đang quản lý"); return;
                        }
                    }
                }
                catch (SqlException er) { MessageBox.Show("Lỗi: " + er.Message); return; }

                // Made writable so the renumbering below can overwrite stt.
                dt_lke.Columns["stt"].ReadOnly = false;

                // A snapshot of the grid before this search. It supplies the last-row dates below
                // and is the other side of the merge.
                DataTable dt_grid = grid2.Fdt_GRID_BANG(gr_lke);
                if (dt_lke.Rows.Count > 0)
                {
                    for (int l = 0; l < dt_lke.Rows.Count; l++)
                    {
                        string ngay_nhan = dt_lke.Rows[l]["ngay_nhan"].ToString();
                        string trang_thai = dt_lke.Rows[l]["trang_thai"].ToString();
                        // A blank receive date defaults to today as dd/MM/yyyy.
                        if (ngay_nhan == "")
                        {
                            dt_lke.Rows[l]["ngay_nhan"] = DateTime.Now.ToString("dd/MM/yyyy");
                        }
                        else
                        {
                            dt_lke.Rows[l]["ngay_nhan"] = dt_lke.Rows[l]["ngay_nhan"];
                        }
                        // For these units, rows in status "2" take the receive date of the last
                        // grid row, or yesterday when the grid is empty. This overrides the
                        // default above.
                        if ((b_nsd.ma_dvi == "631" || b_nsd.ma_dvi == "640" || b_nsd.ma_dvi == "641"
                            || b_nsd.ma_dvi == "642" || b_nsd.ma_dvi == "850" || b_nsd.ma_dvi == "851")
                            && trang_thai == "2")
                        {
                            if (dt_grid.Rows.Count > 0)
                            {
                                // Copies the last grid row's receive date as text, so a new row in
                                // status 2 takes the date already shown at the bottom of the grid.
                                dt_lke.Rows[l]["ngay_nhan"] = dt_grid.Rows[dt_grid.Rows.Count - 1]["ngay_nhan"].ToString();
                            }
                            else
                            {
                                dt_lke.Rows[l]["ngay_nhan"] = DateTime.Now.AddDays(-1).ToString("dd/MM/yyyy");
                            }
                        }
                        // For unit 631 the ngay_kt column must already be in the result, since it
                        // is added below only for other units.
                        if (b_nsd.ma_dvi == "631")
                        {
                            if (dt_grid.Rows.Count > 0)
                            {
                                dt_lke.Rows[l]["ngay_kt"] = dt_grid.Rows[dt_grid.Rows.Count - 1]["ngay_kt"].ToString();

                            }
                        }
                    }

                    // The merge runs before stt is renumbered below, so old and new rows get one
                    // continuous 1-based sequence.
                    if (b_chen_hang == "C") bang.P_CHEN_HANG(ref dt_lke, dt_grid, 0);
                    if (b_nsd.ma_dvi != "631")
                    {
                        // Units other than 631 get an empty ngay_kt column so the table matches
                        // the grid band.
                        dt_lke.Columns.Add("ngay_kt");
                    }
                    for (int i = 0; i < dt_lke.Rows.Count; i++)
                    {
                        // stt is written as text, giving "1", "2", "3" down the merged table.
                        dt_lke.Rows[i]["stt"] = (i + 1).ToString();
                    }
                    bang.bang_ultra(ref ultraDataSource1, dt_lke);
                    gr_lke.DataBind();
                    // The binding is restored when btntim has left DataSource null, and is always
                    // reset for unit 195.
                    if (gr_lke.DataSource == null || b_nsd.ma_dvi == "195")
                    {
                        gr_lke.DataSource = ultraDataSource1;
                    }


                    grid2.P_DAT_HANG(gr_lke, 0);
                    // After rebinding, the row for the typed tracking number is looked up again,
                    // because merging and renumbering can change its position.
                    int i_vitri = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", txtso_hieu.Text);
                    if (i_vitri > -1)
                    {
                        gr_lke.Rows[i_vitri].Cells["trang_thai"].Activate();
                    }
                    // The row index here comes from dt_lke's row count, which includes merged
                    // rows, so the time lands on the bottom row of the table.
                    if (b_nsd.ma_dvi == "210" || b_nsd.ma_dvi == "200" || b_nsd.ma_dvi == "490")
                    {
                        // Stamps the current time into the last row. For these units Load relabels
                        // the chuc_vu header as the entry time.
                        gr_lke.Rows[dt_lke.Rows.Count - 1].Cells["chuc_vu"].Value = DateTime.Now.ToString("HH:mm");
                    }
                    this.gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {
                    // Reached when the search returns no rows. The grid keeps what it showed
                    // before, or stays empty after btntim has cleared it.
                    MessageBox.Show("loi: Bill khong ton tai :loi");
                }
            }

        }
        /// <summary>
        /// Enter walks the filter fields in order: province, then district, then tracking number.
        /// </summary>
        private void dr_tinh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dr_huyen.Focus();
            }
        }

        private void dr_huyen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtso_hieu.Focus();
            }
        }


        private void txtso_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            // Set on every key, before the Enter check, so every later search merges with the grid
            // until btntim resets it.
            b_chen_hang = "C";
            if (e.KeyCode == Keys.Return)
            {
                // An empty tracking number does not start a search on Enter.
                if (txtso_hieu.Text != "")
                {
                    Get_Data();
                }
            }
        }
        private void ngay_kh_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void dr_trangthai_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dr_tuyen_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Keyboard navigation inside the grid: Enter on ghi_chu, Up and Down within a column,
        /// Right through next_cell and Left through prev_cell.
        /// </summary>
        private void gr_lke_KeyDown(object sender, KeyEventArgs e)
        {
            // Activation rules are reapplied on each key press before navigating. Any exception,
            // such as when no cell is active, is swallowed.
            Active_Cell_gr();
            try
            {
                string b_cot = gr_lke.ActiveCell.Column.Key;
                if (e.KeyCode == Keys.Return)
                {
                    if (b_cot == "ghi_chu")
                    {
                        // While rows follow the active one, Enter leaves edit mode and reopens
                        // trang_thai on the active row. On the last row, focus goes back to
                        // txtso_hieu with its text selected for the next number.
                        if (gr_lke.ActiveRow.HasNextSibling())
                        {
                            gr_lke.PerformAction(UltraGridAction.ExitEditMode);
                            gr_lke.ActiveRow.Cells["trang_thai"].Activate();
                            this.gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                        }
                        else if (!gr_lke.ActiveRow.HasNextSibling())
                        {
                            this.txtso_hieu.Focus();
                            this.txtso_hieu.SelectAll();
                        }
                    }
                    else if (b_cot == "trang_thai")
                    {
                    }
                }
                else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                {
                    // Up and Down stay in the same column and clamp at the first and last row
                    // instead of wrapping.
                    int row_src = gr_lke.ActiveRow.Index;
                    int row_max = gr_lke.Rows.Count - 1;
                    if (e.KeyCode == Keys.Down)
                    {
                        if (row_src < row_max) row_src++;
                    }
                    else
                    {
                        if (row_src > 0) row_src--;
                    }
                    // The target cell is found by the column key read above, so the column is kept
                    // as the row changes.
                    gr_lke.Rows[row_src].Cells[b_cot].Activate();
                    this.gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                }
                else if (e.KeyCode == Keys.Right)
                {
                    next_cell(gr_lke, b_so_cot);
                }
                else if (e.KeyCode == Keys.Left)
                {

                    prev_cell(gr_lke, b_so_cot);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    next_cell(gr_lke, b_so_cot);
                }
            }
            catch { }
        }
        void ktra_bp(UltraGrid gr, string b_cot)
        {
            string b_sohieu = gr.ActiveRow.Cells["so_hieu"].Text.ToString().Trim();
            string b_id = gr_lke.ActiveRow.Cells["so_id"].Value.ToString();
            int b_ngay = chuyen.CNG_SO(gr_lke.ActiveRow.Cells["ngay_nhan"].Value.ToString());
            object[] v_dt = new object[] { b_id, b_ngay };
        }

        /// <summary>
        /// When a ngay_nhan cell is edited to a date other than today, every row still holding
        /// today's date takes that date; rows with other dates are left alone. Values written here
        /// raise AfterCellUpdate again, and the repeat finds no rows left with today's date.
        /// </summary>
        void Update_Ngaynhan()
        {
            // Both the row and the column come from the active cell, which is taken as the cell
            // that was just edited.
            int i_vitri = this.gr_lke.DisplayLayout.ActiveRow.Index;
            string ngaynhan = "";
            string b_cot = gr_lke.ActiveCell.Column.Key;
            if (b_cot == "ngay_nhan")
            {
                ngaynhan = gr_lke.Rows[i_vitri].Cells["ngay_nhan"].Value.ToString();
                string da = DateTime.Now.ToString("dd/MM/yyyy");
                for (int i = 0; i < gr_lke.Rows.Count; i++)
                {
                    if (gr_lke.Rows[i].Cells["ngay_nhan"].Value != null)
                    {
                        // Example: one row is edited to a date other than today while three other
                        // rows hold today's date. Those three take the edited date, and a row
                        // holding some third date is unchanged. Editing a row back to today
                        // changes nothing.
                        if (ngaynhan != da)
                        {
                            string b_n = gr_lke.Rows[i].Cells["ngay_nhan"].Value.ToString();
                            if ((da) == (b_n))
                            {
                                gr_lke.Rows[i].Cells["ngay_nhan"].Value = ngaynhan;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies an edited receive time into every row whose gio_nhan is null or empty. Filled
        /// rows are never overwritten, and an empty edit copies nothing.
        /// </summary>
        void Update_Gionhan()
        {
            // As in Update_Ngaynhan, the active cell is taken as the cell that was just edited.
            int i_vitri = this.gr_lke.DisplayLayout.ActiveRow.Index;
            string gionhan = "";
            string b_cot = gr_lke.ActiveCell.Column.Key;
            if (b_cot == "gio_nhan")
            {
                gionhan = gr_lke.Rows[i_vitri].Cells["gio_nhan"].Value.ToString();
                for (int i = 0; i < gr_lke.Rows.Count; i++)
                {
                    // Example: a row is edited to 08:30. Every row whose gio_nhan is null or empty
                    // becomes 08:30, while a row already holding 09:00 keeps it.
                    if ((gr_lke.Rows[i].Cells["gio_nhan"].Value == null) || (gr_lke.Rows[i].Cells["gio_nhan"].Value.ToString() == ""))
                    {
                        if (gionhan != "")
                        {
                            gr_lke.Rows[i].Cells["gio_nhan"].Value = gionhan;
                        }

                    }
                }
            }
        }
        void next_cell(UltraGrid gr, int b_so_cot)
        {
            // Example: from so_hieu (index 3) the scan stops at bill_dtac (index 4), which
            // Active_Cell_gr marks as AllowEdit.
            int ok = gr.ActiveCell.Column.Index;

            // Scans by Column.Index, not visible position, and takes the first AllowEdit column.
            // Setting j to b_so_cot ends the loop after one move.
            for (int j = ok + 1; j < b_so_cot; j++)
            {
                if (gr.DisplayLayout.Bands[0].Columns[j].CellActivation == Activation.AllowEdit)
                {
                    gr.ActiveRow.Cells[j].Activate();
                    gr.PerformAction(UltraGridAction.EnterEditMode);
                    j = b_so_cot;
                }
            }
            // In the band order from InitializeComponent, index 11 is trang_thai. From there the
            // loop above finds nothing below b_so_cot, so focus moves to trang_thai of the next
            // row. On the last row it stays where it is.
            if (ok == 11)
            {
                int r_index = gr.ActiveRow.Index;
                if (r_index + 1 > gr.Rows.Count - 1)
                {

                }
                else
                {
                    grid2.P_DAT_HANG(gr, r_index + 1);
                    gr_lke.Rows[r_index + 1].Cells["trang_thai"].Activate();
                }

            }
        }
        void prev_cell(UltraGrid gr, int b_so_cot)
        {
            int b_stt = gr.ActiveCell.Column.Index;
            // Moves left only from column index 7 upward, e.g. from 7 to 6. From index 6 or lower
            // nothing happens, so the leading columns cannot be reached this way.
            if ((b_stt - 1) > 5)
            {
                // The move itself is left to the grid's PrevCell action instead of a scan by index
                // as in next_cell.
                gr.PerformAction(UltraGridAction.PrevCell);
                gr.PerformAction(UltraGridAction.EnterEditMode);
            }

        }

        /// <summary>
        /// Both branches run the same checks and save. They differ in message language and in which
        /// units may skip the receiver. Validation stops at the first bad row and focuses the
        /// offending cell, so nothing is saved until every row passes.
        /// </summary>
        private void btnnhap_Click(object sender, EventArgs e)
        {
            se_nsd b_nsd = se.Fse_KTRA();
            if (b_nsd.url == "en-US")
            {
                // IncludeBoth makes the time values read from the grid carry both literals and
                // prompt characters.
                gr_lke.DisplayLayout.Bands[0].Columns["gio_nhan"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                // The grid rows are read into a table after the mask mode change above, so
                // gio_nhan comes out in that mode.
                DataTable dt_new = grid2.Fdt_GRID_BANG(gr_lke);
                // WriteXml in bang_xml writes each row under this table name.
                dt_new.TableName = "BuuPham";
                // Display-only columns are dropped before the rows are serialised as "BuuPham"
                // XML.
                bang.P_BO_COT(ref dt_new, new string[] { "stt", "ngay", "kluong", "dich_vu" });
                for (int i = 0; i < dt_new.Rows.Count; i++)
                {
                    string b_sohieu = dt_new.Rows[i]["so_hieu"].ToString().Trim();
                    // Index of the grid row with the same tracking number, so a failed check can
                    // focus the right cell even though dt_new has lost some columns.
                    int b_row = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", b_sohieu);
                    // Example: a row in status 3 needs a receive date and, outside the exempt
                    // units, a receiver. A row in status 4 passes with both empty, and a row with
                    // no status fails.
                    if (dt_new.Rows[i]["trang_thai"].ToString() == "3")
                    {
                        if (dt_new.Rows[i]["ngay_nhan"].ToString().Trim() == "")
                        {
                            MessageBox.Show("NOTE: Input delivered date");
                            gr_lke.Rows[b_row].Cells["ngay_nhan"].Activate();
                            return;
                        }
                        // Units 630, 631 and 222 may save a delivered row without a receiver; the
                        // Vietnamese branch exempts only 630 and 631.
                        if ((b_nsd.ma_dvi == "630" || b_nsd.ma_dvi == "631") || b_nsd.ma_dvi == "222")
                        { }
                        else
                        {
                            if (dt_new.Rows[i]["nguoi_nhan"].ToString().Trim() == "")
                            {
                                MessageBox.Show("Lỗi: chưa có thông tin người nhận");
                                gr_lke.Rows[b_row].Cells["nguoi_nhan"].Activate();
                                return;
                            }
                        }

                    }
                    else
                    {
                        if (dt_new.Rows[i]["trang_thai"].ToString() == "")
                        {
                            MessageBox.Show("NOTE: Input status number");
                            gr_lke.Rows[b_row].Cells["trang_thai"].Activate();
                            return;

                        }
                    }
                }
                // With no rows, nothing is sent and focus goes to btntim.
                if (dt_new.Rows.Count > 0)
                {
                    string b_xml = bang_xml(dt_new);
                    // Two values go to the save: the one-line XML and the office code selected in
                    // dvi.
                    object[] v2 = new object[] { b_xml, dvi.SelectedValue.ToString() };
                    try
                    {
                        // Sends the XML together with the office chosen in dvi, not the login's
                        // own unit.
                        dbsql.P_GOIHAM(v2, "CPN_BAO_PHAT_NHAP_1");
                        // For unit 650, rows of one named customer get a second status code (3 →
                        // 6, 4 → 8, 5 → 5) with its label. Each is passed to P_LO_TRINH with the
                        // current time and the office name.
                        if (b_nsd.ma_dvi == "650")
                        {
                            for (int i = 0; i < dt_new.Rows.Count; i++)
                            {
                                if (dt_new.Rows[i]["ten_kh"].ToString().ToUpper() == "SNAPPY")
                                {
                                    string so_hieu = dt_new.Rows[i]["so_hieu"].ToString();
                                    string stt = "";
                                    string trang_thai = "";
                                    string so_id = dt_new.Rows[i]["so_id"].ToString();
                                    if (dt_new.Rows[i]["trang_thai"].ToString() == "3") { stt = "6"; trang_thai = "Phát thành công"; }
                                    if (dt_new.Rows[i]["trang_thai"].ToString() == "4") { stt = "8"; trang_thai = "Hoàn khách hàng"; }
                                    if (dt_new.Rows[i]["trang_thai"].ToString() == "5") { stt = "5"; trang_thai = "Bổ sung thông tin"; }
                                    string ngay_ht = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                                    string buu_cuc = b_nsd.ten_dvi;
                                    string p_kq = P_LO_TRINH(so_hieu, trang_thai, stt, ngay_ht, buu_cuc, so_id);

                                }
                            }
                        }
                        MessageBox.Show("Save POD successful !");
                        // After a successful save the grid is emptied; when the save fails, the
                        // rows stay for another try.
                        ultraDataSource1.Rows.Clear();
                        gr_lke.DataSource = ultraDataSource1;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("NOTE: " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("NOTE: There is no data");
                    this.btntim.Focus();
                }
            }
            else
            {
                // Same preparation as the English branch. In this branch, unit 200 also checks
                // receive dates on returned and delivered rows, and only units 630 and 631 may
                // skip the receiver.
                gr_lke.DisplayLayout.Bands[0].Columns["gio_nhan"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
                DataTable dt_new = grid2.Fdt_GRID_BANG(gr_lke);
                dt_new.TableName = "BuuPham";
                bang.P_BO_COT(ref dt_new, new string[] { "stt", "ngay", "kluong", "dich_vu" });
                for (int i = 0; i < dt_new.Rows.Count; i++)
                {
                    string b_sohieu = dt_new.Rows[i]["so_hieu"].ToString().Trim();
                    int b_row = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", b_sohieu);
                    if (dt_new.Rows[i]["trang_thai"].ToString() == "4")
                    {
                        // Unit 200 rejects a return whose date CNG_CSO turns into "30000101".
                        if (b_nsd.ma_dvi == "200")
                        {
                            string b_ngay = dt_new.Rows[i]["ngay_nhan"].ToString().Trim();
                            string b_cng = chuyen.CNG_CSO(b_ngay);
                            if (b_cng == "30000101")
                            {
                                MessageBox.Show("Lỗi: Ngày không hợp lệ");
                                gr_lke.Rows[b_row].Cells["ngay_nhan"].Activate();
                                return;
                            }
                        }
                    }
                    if (dt_new.Rows[i]["trang_thai"].ToString() == "3")
                    {
                        if (dt_new.Rows[i]["ngay_nhan"].ToString().Trim() == "")
                        {
                            MessageBox.Show("Lỗi: chưa có thông tin ngày nhận");
                            gr_lke.Rows[b_row].Cells["ngay_nhan"].Activate();
                            return;
                        }
                        if (b_nsd.ma_dvi == "200")
                        {
                            string dateString = dt_new.Rows[i]["ngay_nhan"].ToString().Trim();
                            // The slash in the format stands for the culture's date separator,
                            // which is a slash for fr-FR, so the check does not depend on the
                            // machine's own culture.
                            CultureInfo provider = new CultureInfo("fr-FR");
                            try
                            {
                                // ParseExact with "dd/MM/yyyy" is strict, so a day or month
                                // without a leading zero, or a two-digit year, is refused.
                                DateTime.ParseExact(dateString, "dd/MM/yyyy", provider);
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("Lỗi: Ngày không hợp lệ");
                                gr_lke.Rows[b_row].Cells["ngay_nhan"].Activate();
                                return;
                            }
                        }


                        // Units 630 and 631 may save a delivered row without a receiver.
                        if (b_nsd.ma_dvi == "630" || b_nsd.ma_dvi == "631")
                        { }
                        else
                        {
                            if (dt_new.Rows[i]["nguoi_nhan"].ToString().Trim() == "")
                            {
                                MessageBox.Show("Lỗi: chưa có thông tin người nhận");
                                gr_lke.Rows[b_row].Cells["nguoi_nhan"].Activate();
                                return;
                            }
                        }

                    }
                    else
                    {
                        if (dt_new.Rows[i]["trang_thai"].ToString() == "")
                        {
                            MessageBox.Show("Lỗi: chưa nhập trạng thái");
                            gr_lke.Rows[b_row].Cells["trang_thai"].Activate();
                            return;

                        }
                    }
                }
                if (dt_new.Rows.Count > 0)
                {
                    // The save call, the unit 650 step and the grid clearing below match the
                    // English branch; only the messages differ.
                    string b_xml = bang_xml(dt_new);
                    object[] v2 = new object[] { b_xml, dvi.SelectedValue.ToString() };
                    try
                    {
                        dbsql.P_GOIHAM(v2, "CPN_BAO_PHAT_NHAP_1");
                        if (b_nsd.ma_dvi == "650")
                        {
                            for (int i = 0; i < dt_new.Rows.Count; i++)
                            {
                                if (dt_new.Rows[i]["ten_kh"].ToString().ToUpper() == "SNAPPY")
                                {
                                    string so_hieu = dt_new.Rows[i]["so_hieu"].ToString();
                                    string stt = "";
                                    string trang_thai = "";
                                    string so_id = dt_new.Rows[i]["so_id"].ToString();
                                    if (dt_new.Rows[i]["trang_thai"].ToString() == "3") { stt = "6"; trang_thai = "Phát thành công"; }
                                    if (dt_new.Rows[i]["trang_thai"].ToString() == "4") { stt = "8"; trang_thai = "Hoàn khách hàng"; }
                                    if (dt_new.Rows[i]["trang_thai"].ToString() == "5") { stt = "5"; trang_thai = "Bổ sung thông tin"; }
                                    string ngay_ht = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                                    string buu_cuc = b_nsd.ten_dvi;
                                    string p_kq = P_LO_TRINH(so_hieu, trang_thai, stt, ngay_ht, buu_cuc, so_id);

                                }
                            }
                        }
                        MessageBox.Show("Lưu báo phát thành công !");
                        ultraDataSource1.Rows.Clear();
                        gr_lke.DataSource = ultraDataSource1;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Lỗi: " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Không có số liệu");
                    this.btntim.Focus();
                }
            }
        }
        string P_LO_TRINH(string b_so_bill, string b_trang_thai, string b_stt, string b_ngay_ht, string b_buu_cuc, string b_so_id)
        {
            string kq_ = "";
            return kq_;
        }
        string bang_xml(DataTable dt)
        {
            // Serialises the table for CPN_BAO_PHAT_NHAP_1. nut2 and nut4 use bang.bang_xml
            // instead.
            var sw = new System.IO.StringWriter();
            // IgnoreSchema writes only the rows, with no inline schema.
            dt.WriteXml(sw, XmlWriteMode.IgnoreSchema);
            string xmlString = sw.ToString();
            // The four-space replace must run before the two-space one. Run the other way round, "
            // <" would keep two of its spaces. With CRLF also dropped, the XML ends up on one
            // line.
            xmlString = xmlString.Replace("    <", "<");
            xmlString = xmlString.Replace("  <", "<");
            xmlString = xmlString.Replace("\r\n", "");
            return xmlString;
        }

        /// <summary>
        /// Runs on every cell update. Each method checks the active column, so only edits to
        /// ngay_nhan or gio_nhan spread to other rows.
        /// </summary>
        private void gr_lke_AfterCellUpdate(object sender, CellEventArgs e)
        {
            Update_Ngaynhan();
            Update_Gionhan();
        }

        /// <summary>
        /// Empties the grid without saving. The data source keeps its columns, so the next search
        /// can bind rows again.
        /// </summary>
        private void nut1_Click(object sender, EventArgs e)
        {
            ultraDataSource1.Rows.Clear();
            gr_lke.DataSource = ultraDataSource1;
        }

        /// <summary>
        /// Imports delivery results from Sheet1 of an Excel file. Row one holds the column names,
        /// and rows need so_bill, nguoi_nhan, trang_thai, ngay_nhan and gio_nhan. Any invalid row
        /// stops the import before anything is sent.
        /// </summary>
        private void nut2_Click(object sender, EventArgs e)
        {
            string path = String.Empty;
            DataTable dt = new DataTable();
            DataTable dt_new = new DataTable();
            se_nsd b_nsd = se.Fse_KTRA();
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Cancelling the dialog leaves path empty, and nothing is read.
            openFileDialog.Filter = "XLS files (*.xls)|*.xls| (*.xlsx) |*.xlsx";
            openFileDialog.Title = "Select a Excel file";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                path = openFileDialog.FileName;
            if (path == String.Empty)
            { }
            else
            {
                try
                {
                    OleDbConnection conn = new OleDbConnection();
                    // The test looks at the whole path, so a path with xlsx anywhere in its file
                    // or folder names uses the ACE provider; all other paths use Jet.
                    if (path.Contains("xlsx"))
                    {
                        // HDR=NO reads the header row as data. IMEX=1 with ImportMixedTypes=Text
                        // reads mixed columns as text, so numeric bill numbers and dates are not
                        // turned into nulls.
                        conn.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path + ";Extended Properties=\"Excel 12.0;IMEX=1;HDR=NO;TypeGuessRows=100;ImportMixedTypes=Text\";";
                    }
                    else
                    {
                        conn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=\"Excel 8.0;IMEX=1;TypeGuessRows=100;HDR=NO;ImportMixedTypes=Text\";";
                    }
                    // Only the sheet named Sheet1 is read.
                    OleDbDataAdapter adap = new OleDbDataAdapter("select * from  [Sheet1$]", conn);
                    adap.Fill(dt);
                    // Columns are switched to string before rows are imported, so every value is
                    // kept as text.
                    dt_new = dt.Clone();
                    dt_new.TableName = "bill";
                    for (int c = 0; c < dt_new.Columns.Count; c++)
                    {
                        dt_new.Columns[c].DataType = typeof(string);
                        bang.P_DOI_TENCOL(ref dt_new, dt_new.Columns[c].ColumnName, dt_new.Columns[c].ColumnName.ToString().Trim());
                    }
                    foreach (DataRow dr in dt.Rows)
                    {
                        dt_new.ImportRow(dr);
                    }
                    // The first six column names come from the header row, which is removed
                    // afterwards.
                    for (int k = 0; k < dt_new.Columns.Count; k++)
                    {
                        if (k < 6)
                        {
                            dt_new.Columns[k].ColumnName = dt_new.Rows[0][k].ToString().Trim();
                        }
                        try { if (k > 5) dt_new.Columns.RemoveAt(6); } catch { }
                    }
                    dt_new.Rows.RemoveAt(0);
                    bang.P_DON(ref dt_new, "so_bill");
                    for (int k = 0; k < dt_new.Rows.Count; k++)
                    {
                        // A bill number read in scientific form is expanded, e.g. "1.2345e+5"
                        // becomes "123450". The check only matches a lowercase "e+".
                        if (dt_new.Rows[k]["so_bill"].ToString().Contains("e+"))
                        {
                            try
                            {
                                dt_new.Rows[k]["so_bill"] = decimal.Parse(dt_new.Rows[k]["so_bill"].ToString(), System.Globalization.NumberStyles.Float).ToString();
                            }
                            catch (Exception) { }
                        }
                        // Delivered rows (3) need a receiver. A receiver on any status other than
                        // 3, 4 or 5 is refused. The row number shown counts from 0 after the
                        // header row.
                        if (dt_new.Rows[k]["nguoi_nhan"].ToString() == "" & dt_new.Rows[k]["trang_thai"].ToString() == "3")
                        {
                            MessageBox.Show("Lỗi: chưa có người nhận bill " + dt_new.Rows[k]["so_bill"].ToString());
                            return;
                        }
                        if (dt_new.Rows[k]["nguoi_nhan"].ToString().Trim() != "" & dt_new.Rows[k]["trang_thai"].ToString() != "3" & dt_new.Rows[k]["trang_thai"].ToString() != "4" & dt_new.Rows[k]["trang_thai"].ToString() != "5")
                        {
                            MessageBox.Show("Lỗi: chưa chọn trạng thái 3:  " + dt_new.Rows[k]["so_bill"].ToString() + " dòng :" + k.ToString() + "");
                            return;
                        }
                        string ngay_chuyen = dt_new.Rows[k]["ngay_nhan"].ToString();
                        try
                        {
                            // A ngay_nhan stored as an Excel serial number becomes dd/MM/yyyy;
                            // text dates are left as they are.
                            Double b = Double.Parse(ngay_chuyen); Double g = Double.Parse(dt_new.Rows[k]["gio_nhan"].ToString());
                            ngay_chuyen = DateTime.FromOADate(b).ToString("dd/MM/yyyy");
                            dt_new.Rows[k]["ngay_nhan"] = ngay_chuyen;
                        }
                        catch
                        {
                        }
                        try
                        {
                            // A time read as a day fraction becomes HH:mm, e.g. 0.5 → "12:00";
                            // text times are kept.
                            Double g = Double.Parse(dt_new.Rows[k]["gio_nhan"].ToString());
                            string giochuyen = DateTime.FromOADate(g).ToString("HH:mm");
                            dt_new.Rows[k]["gio_nhan"] = giochuyen;
                        }
                        catch
                        {
                        }

                        // Checked after conversion, so a delivered row with an empty date cell is
                        // refused.
                        if (dt_new.Rows[k]["ngay_nhan"].ToString() == "" & dt_new.Rows[k]["trang_thai"].ToString() == "3")
                        {
                            MessageBox.Show("Lỗi: chưa có ngày nhận bill " + dt_new.Rows[k]["so_bill"].ToString());
                            return;
                        }
                        // Only the first 10 characters are kept, so "dd/MM/yyyy HH:mm:ss" text
                        // keeps just its date part.
                        if (dt_new.Rows[k]["ngay_nhan"].ToString().Length > 10)
                        {
                            dt_new.Rows[k]["ngay_nhan"] = dt_new.Rows[k]["ngay_nhan"].ToString().Substring(0, 10);
                        }
                        // Delivered rows also need a receive time.
                        if (dt_new.Rows[k]["gio_nhan"].ToString() == "" & dt_new.Rows[k]["trang_thai"].ToString() == "3")
                        {
                            MessageBox.Show("Lỗi: chưa có giờ nhận bill " + dt_new.Rows[k]["so_bill"].ToString());
                            return;
                        }
                        // Unit 200 also requires a strict dd/MM/yyyy date on delivered and
                        // returned rows.
                        if (b_nsd.ma_dvi == "200")
                        {
                            if (dt_new.Rows[k]["trang_thai"].ToString() == "3" || dt_new.Rows[k]["trang_thai"].ToString() == "4")
                            {
                                try
                                {
                                    string dateString = dt_new.Rows[k]["ngay_nhan"].ToString().Trim();
                                    CultureInfo provider = new CultureInfo("fr-FR");
                                    DateTime.ParseExact(dateString, "dd/MM/yyyy", provider);
                                }
                                catch
                                {
                                    MessageBox.Show("Lỗi: Ngày không hợp lệ");
                                    return;
                                }
                            }
                        }
                    }
                    // This XML is used as it stands for a single call; the split path below builds
                    // new XML for each chunk.
                    string b_xml = bang.bang_xml(dt_new);
                    // Unit 200 saves through CPN_BAO_PHAT_NH_EXCEL_1. Above 3000 rows it makes
                    // four calls, each cut from a fresh copy of dt_new, and the last one carries
                    // every row from index 3000 on. Other units make one call to
                    // CPN_BAO_PHAT_NH_EXCEL.
                    if (b_nsd.ma_dvi == "200")
                    {
                        try
                        {
                            if (dt_new.Rows.Count > 3000)
                            {
                                //1 ngan
                                DataTable dt_cat = dt_new.Copy();
                                // dt_cat keeps rows 0 to 999: index 1000 is removed once for each
                                // row past 1000, e.g. 3500 rows give 2500 removals.
                                for (int f = (1000); f < dt_new.Rows.Count; f++)
                                {
                                    dt_cat.Rows.RemoveAt(1000);
                                }
                                b_xml = bang.bang_xml(dt_cat);
                                dbsql.P_GOIHAM(b_xml, "CPN_BAO_PHAT_NH_EXCEL_1");
                                // dt_cat2 keeps rows 1000 to 1999: the tail from index 2000 is
                                // removed first, then the first 1000 rows.
                                DataTable dt_cat2 = dt_new.Copy();
                                //2 ngan;
                                for (int f = (2000); f < dt_new.Rows.Count; f++)
                                {
                                    dt_cat2.Rows.RemoveAt(2000);
                                }
                                for (int f = 0; f < 1000; f++)
                                {
                                    dt_cat2.Rows.RemoveAt(0);
                                }
                                b_xml = bang.bang_xml(dt_cat2);
                                dbsql.P_GOIHAM(b_xml, "CPN_BAO_PHAT_NH_EXCEL_1");
                                //3 ngan;
                                DataTable dt_cat3 = dt_new.Copy();
                                // dt_cat3 keeps rows 2000 to 2999 in the same way.
                                for (int f = (3000); f < dt_new.Rows.Count; f++)
                                {
                                    dt_cat3.Rows.RemoveAt(3000);
                                }
                                for (int f = 0; f < 2000; f++)
                                {
                                    dt_cat3.Rows.RemoveAt(0);
                                }
                                b_xml = bang.bang_xml(dt_cat3);
                                dbsql.P_GOIHAM(b_xml, "CPN_BAO_PHAT_NH_EXCEL_1");
                                // dt_cat4 drops the first 3000 rows and keeps the rest, e.g. 500
                                // rows out of 3500.
                                DataTable dt_cat4 = dt_new.Copy();
                                for (int f = 0; f < 3000; f++)
                                {
                                    dt_cat4.Rows.RemoveAt(0);
                                }
                                b_xml = bang.bang_xml(dt_cat4);
                                dbsql.P_GOIHAM(b_xml, "CPN_BAO_PHAT_NH_EXCEL_1");
                            }
                            else
                            {
                                // Up to 3000 rows, including exactly 3000, go in a single call.
                                dbsql.P_GOIHAM(b_xml, "CPN_BAO_PHAT_NH_EXCEL_1");
                            }
                            MessageBox.Show("Cap nhat bao phat thanh cong");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("loi: " + ex.Message);
                            return;
                        }
                    }
                    else
                    {
                        // This call has no try of its own; a failure reaches the outer catch,
                        // which shows only the exception message.
                        dbsql.P_GOIHAM(b_xml, "CPN_BAO_PHAT_NH_EXCEL");
                        // For unit 650, each bill's customer is looked up with P_HOI_MA_KH after
                        // the save. Rows of the named customer are then mapped as in
                        // btnnhap_Click.
                        if (b_nsd.ma_dvi == "650")
                        {
                            for (int i = 0; i < dt_new.Rows.Count; i++)
                            {
                                // One customer lookup per imported row, because the Excel rows
                                // carry no customer code.
                                DataTable dt_hoi_ma = P_HOI_MA_KH(dt_new.Rows[i]["so_bill"].ToString());
                                if (dt_hoi_ma.Rows.Count > 0 && dt_hoi_ma.Rows[0]["ma_kh"].ToString().ToUpper() == "SNAPPY")
                                {
                                    string so_hieu = dt_new.Rows[i]["so_bill"].ToString();
                                    string stt = "";
                                    string trang_thai = "";
                                    string so_id = dt_hoi_ma.Rows[0]["so_id"].ToString();
                                    if (dt_new.Rows[i]["trang_thai"].ToString() == "3") { stt = "6"; trang_thai = "Phát thành công"; }
                                    if (dt_new.Rows[i]["trang_thai"].ToString() == "4") { stt = "8"; trang_thai = "Hoàn khách hàng"; }
                                    if (dt_new.Rows[i]["trang_thai"].ToString() == "5") { stt = "5"; trang_thai = "Bổ sung thông tin"; }
                                    string ngay_ht = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                                    string buu_cuc = b_nsd.ten_dvi;
                                    string p_kq = P_LO_TRINH(so_hieu, trang_thai, stt, ngay_ht, buu_cuc, so_id);

                                }
                            }
                        }
                        MessageBox.Show("Cap nhat bao phat thanh cong");
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// When the lookup fails, shows the error and returns an empty table.
        /// </summary>
        DataTable P_HOI_MA_KH(string b_so_hieu)
        {
            DataTable dt_lke = new DataTable();
            try
            {
                dt_lke = dbsql.Fdt_LKE(b_so_hieu, "PBP_HOI_MA_KH");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return dt_lke;
        }

        /// <summary>
        /// Writes one cell per call through Interop, with column names in row 1 and data from row
        /// 2. Excel is left open and visible, and the workbook is not saved.
        /// </summary>
        public static void Excel_FromDataTable(DataTable dt)
        {

            // Static, so it uses no form state; nut4 calls it with the analysis result.
            int dt_count = dt.Rows.Count;
            double persentIncre = 0;
            int count = 0;
            //Tạo một đối tượng excel để ghi data từ datatable vào
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            //Tạo mới một bảng biểu để import dữ liệu từ data table vào nhé
            Microsoft.Office.Interop.Excel.Workbook wb = excel.Application.Workbooks.Add(true);
            int rowA = 0;
            //Tạo ra header trong bảng excel, sử dụng cot danh sách cột trong datatable
            foreach (DataColumn col in dt.Columns)
            {
                rowA++;
                // Excel cells are 1-based, so the first column name goes to cell (1, 1).
                excel.Cells[1, rowA] = col.ColumnName;
            }
            int i_dong = 0;
            //Copy từng row trong data table vào bảng excel bên trên
            foreach (DataRow row in dt.Rows)
            {
                count++;
                i_dong++;
                rowA = 0;
                foreach (DataColumn Column in dt.Columns)
                {
                    rowA++;
                    // Data starts at sheet row 2, with one sheet row per DataRow, e.g. the third
                    // DataRow lands in row 4.
                    excel.Cells[i_dong + 1, rowA] = row[Column.ColumnName];
                }
                Double persent = ((count * 100) / dt_count);
                persentIncre = Math.Floor(persent);
            }
            //Bật chương trình excel lên để hiển thị dữ liệu
            object m_objOpt = System.Reflection.Missing.Value;
            // Excel is made visible only after all cells are written.
            excel.Visible = true;
            xl.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)excel.ActiveSheet;
            sheet.Activate();

        }

        /// <summary>
        /// Opens bc\bao_phat_mau.xls under the program folder through its file association. If that
        /// fails, Excel is started through Interop with its window maximised.
        /// </summary>
        private void nut3_Click(object sender, EventArgs e)
        {

            // The template path is fixed under the program folder.
            string file = Application.StartupPath + "\\bc\\bao_phat_mau.xls";
            try
            {
                try
                {
                    // Opens the file with the program that Windows associates with its extension.
                    System.Diagnostics.Process.Start(file);
                }
                catch (Exception)
                {
                    try
                    {
                        xl.Application xlexcel;
                        xl.Workbook xlWorkBook;
                        object misValue = System.Reflection.Missing.Value;
                        xlexcel = new xl.Application();

                        xlWorkBook = xlexcel.Workbooks.Open(file, misValue, misValue, misValue, misValue, misValue,
                        misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue);
                        xlexcel.Visible = true;
                        xlexcel.ActiveWindow.Zoom = 100;
                        xlexcel.ActiveWindow.WindowState = xl.XlWindowState.xlMaximized;
                        xlexcel.WindowState = xl.XlWindowState.xlMaximized;
                    }
                    catch
                    {
                        // The failure is rethrown; the outer try has only an empty finally, so the
                        // exception reaches the caller of this handler.
                        throw;
                    }
                    finally
                    {
                        // Collects and waits for finalizers so COM references to Excel are
                        // released.
                        System.GC.Collect();
                        System.GC.WaitForPendingFinalizers();
                    }
                }
            }
            finally
            {

            }
        }

        private void gr_lke_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            se_nsd b_nsd = se.Fse_KTRA();
            // Unit 170 keeps the designer's settings for gio_nhan.
            if (b_nsd.ma_dvi == "170")
            {

            }
            else
            {
                // Units other than 170 get an hh:mm mask. IncludeLiterals keeps the colon in the
                // stored value, e.g. "08:30".
                gr_lke.DisplayLayout.Bands[0].Columns["gio_nhan"].MaskInput = "{LOC}hh:mm";
                this.gr_lke.DisplayLayout.Bands[0].Columns["gio_nhan"].MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
                this.gr_lke.DisplayLayout.Bands[0].Columns["gio_nhan"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            }


        }

        /// <summary>
        /// Sends Sheet1 of the chosen file, first row as headers, to CPN_BAO_PHAT_EXCEL_CTIET as
        /// "bp" XML. The returned table opens in a new Excel workbook. Any failure ends without a
        /// message.
        /// </summary>
        private void nut4_Click(object sender, EventArgs e)
        {
            se_nsd b_nsd = se.Fse_KTRA();
            string path = String.Empty;
            DataTable dt_new = new DataTable();
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
            openFileDialog.Title = "Select a Excel file";
            //Nháy chuột vào để chọn file excel
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                path = openFileDialog.FileName;
            //Nếu chưa chọn file thi trả ra
            if (path == String.Empty)
            { }
            else
            {
                try
                {
                    //Kết nối đến file exel đã chọn
                    OleDbConnection conn = new OleDbConnection();
                    // Unlike nut2, these connection strings set neither HDR nor ImportMixedTypes,
                    // so the provider's defaults apply.
                    if (path.Contains("xlsx"))
                    {
                        conn.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path + ";Extended Properties=\"Excel 12.0;IMEX=1\";";

                    }
                    else
                    {
                        conn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=\"Excel 8.0;IMEX=1\";";
                    }
                    //Chọn tất cả dữ liệu trong  Excel
                    OleDbDataAdapter adap = new OleDbDataAdapter();
                    adap = new OleDbDataAdapter("select * from  [Sheet1$]", conn);
                    //Ghi từ excel vào datatable
                    adap.Fill(dt_new);
                    bang.P_DON(ref dt_new, "so_bill");
                    dt_new.TableName = "bp";
                    string b_nn = bang.bang_xml(dt_new);
                    // The table returned for the XML is passed to Excel_FromDataTable to be shown
                    // in a new workbook.
                    DataTable dt_nn = dbsql.Fdt_LKE(b_nn, "CPN_BAO_PHAT_EXCEL_CTIET");
                    Excel_FromDataTable(dt_nn);
                    MessageBox.Show("Phân tích excel thành công!");
                }
                catch
                {
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds ultraDataSource1, before the base form
            // is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Band columns are added in this order, and that order fixes Column.Index for next_cell
        /// and prev_cell. ngay_kt is shown at VisiblePosition 3 but keeps index 18, so keyboard
        /// moves follow this order, not the order on screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNhapBaoPhat));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dvi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dich_vu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chuc_vu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_kt");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dvi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dich_vu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chuc_vu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_kt");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.dr_tuyen = new Cthuvien.DR_nhap();
            this.ma_kh = new Cthuvien.ma();
            this.dr_tinh = new Cthuvien.DR_nhap();
            this.btnnhap = new Cthuvien.nut();
            this.btntim = new Cthuvien.nut();
            this.dr_trangthai = new Cthuvien.DR_nhap();
            this.ngay_kh = new Cthuvien.ngay();
            this.dr_huyen = new Cthuvien.DR_nhap();
            this.nut1 = new Cthuvien.nut();
            this.dvi = new Cthuvien.DR_nhap();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ngay_c = new Cthuvien.ngay();
            this.nut2 = new Cthuvien.nut();
            this.nut3 = new Cthuvien.nut();
            this.txtso_hieu = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nut4 = new Cthuvien.nut();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Name = "label8";
            // 
            // gr_lke
            // 
            resources.ApplyResources(this.gr_lke, "gr_lke");
            this.gr_lke.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Appearance = appearance4;
            this.gr_lke.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(ultraGridColumn1.Header, "ultraGridColumn1.Header");
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 33;
            ultraGridColumn1.ForceApplyResources = "Header";
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(ultraGridColumn2.Header, "ultraGridColumn2.Header");
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Width = 46;
            ultraGridColumn2.ForceApplyResources = "Header";
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "|FontData";
            ultraGridColumn3.CellAppearance = appearance1;
            resources.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn3.Header");
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 87;
            ultraGridColumn3.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn4.Header, "ultraGridColumn4.Header");
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Width = 69;
            ultraGridColumn4.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn5.Header, "ultraGridColumn5.Header");
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 79;
            ultraGridColumn5.ForceApplyResources = "Header";
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn6.Header");
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 113;
            ultraGridColumn6.ForceApplyResources = "Header";
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(ultraGridColumn8.Header, "ultraGridColumn8.Header");
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Width = 38;
            ultraGridColumn8.ForceApplyResources = "Header";
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(ultraGridColumn9.Header, "ultraGridColumn9.Header");
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Width = 61;
            ultraGridColumn9.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn10.Header, "ultraGridColumn10.Header");
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Width = 102;
            ultraGridColumn10.ForceApplyResources = "Header";
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(ultraGridColumn11.Header, "ultraGridColumn11.Header");
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Width = 56;
            ultraGridColumn11.ForceApplyResources = "Header";
            appearance2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "|FontData";
            ultraGridColumn12.CellAppearance = appearance2;
            resources.ApplyResources(ultraGridColumn12.Header, "ultraGridColumn12.Header");
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn12.Width = 71;
            ultraGridColumn12.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn13.Header, "ultraGridColumn13.Header");
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn13.Width = 80;
            ultraGridColumn13.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn14.Header, "ultraGridColumn14.Header");
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn14.MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn14.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            resources.ApplyResources(ultraGridColumn14, "ultraGridColumn14");
            ultraGridColumn14.PromptChar = ' ';
            ultraGridColumn14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn14.Width = 62;
            ultraGridColumn14.ForceApplyResources = "Header|";
            resources.ApplyResources(ultraGridColumn15.Header, "ultraGridColumn15.Header");
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn15.Width = 79;
            ultraGridColumn15.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn16.Header, "ultraGridColumn16.Header");
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn16.Width = 53;
            ultraGridColumn16.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn17.Header");
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn17.Width = 91;
            ultraGridColumn17.ForceApplyResources = "Header";
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(ultraGridColumn18.Header, "ultraGridColumn18.Header");
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn18.Width = 77;
            ultraGridColumn18.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn19.Header, "ultraGridColumn19.Header");
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn19.Width = 106;
            ultraGridColumn19.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gr_lke.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_lke.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.gr_lke.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.AlignWithDataRows;
            this.gr_lke.DisplayLayout.GroupByBox.Hidden = true;
            this.gr_lke.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackColorDisabled = System.Drawing.Color.White;
            appearance7.BackColorDisabled2 = System.Drawing.Color.White;
            appearance7.BorderColor = System.Drawing.Color.White;
            appearance7.BorderColor2 = System.Drawing.Color.White;
            appearance7.BorderColor3DBase = System.Drawing.Color.White;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance7, "appearance7");
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            appearance7.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance8, "appearance8");
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            appearance8.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.gr_lke.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gr_lke.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            appearance10.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.CellAppearance = appearance10;
            this.gr_lke.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_lke.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            this.gr_lke.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance11, "appearance11");
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            appearance11.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            this.gr_lke.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gr_lke.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.gr_lke.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
            this.gr_lke.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gr_lke.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gr_lke.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gr_lke.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_lke.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gr_lke.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gr_lke.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.gr_lke.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
            this.gr_lke.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_lke.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gr_lke_AfterCellUpdate);
            this.gr_lke.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gr_lke_InitializeLayout);
            this.gr_lke.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gr_lke_KeyDown);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19});
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // dr_tuyen
            // 
            resources.ApplyResources(this.dr_tuyen, "dr_tuyen");
            this.dr_tuyen.FormattingEnabled = true;
            this.dr_tuyen.kieu = null;
            this.dr_tuyen.Name = "dr_tuyen";
            this.dr_tuyen.ten = "";
            this.dr_tuyen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dr_tuyen_KeyDown);
            // 
            // ma_kh
            // 
            resources.ApplyResources(this.ma_kh, "ma_kh");
            appearance3.ForeColor = System.Drawing.Color.MediumBlue;
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "";
            this.ma_kh.Appearance = appearance3;
            this.ma_kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma_kh.f_sht_tkhao = "";
            this.ma_kh.f_tkhao = "";
            this.ma_kh.gchu = "";
            this.ma_kh.kt_loc = "/:";
            this.ma_kh.ktra = "";
            this.ma_kh.lke = "";
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.ten = "";
            // 
            // dr_tinh
            // 
            resources.ApplyResources(this.dr_tinh, "dr_tinh");
            this.dr_tinh.FormattingEnabled = true;
            this.dr_tinh.kieu = null;
            this.dr_tinh.Name = "dr_tinh";
            this.dr_tinh.ten = "";
            this.dr_tinh.SelectedIndexChanged += new System.EventHandler(this.dr_tinh_SelectedIndexChanged);
            this.dr_tinh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dr_tinh_KeyDown);
            // 
            // btnnhap
            // 
            resources.ApplyResources(this.btnnhap, "btnnhap");
            this.btnnhap.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btnnhap.Name = "btnnhap";
            this.btnnhap.Click += new System.EventHandler(this.btnnhap_Click);
            // 
            // btntim
            // 
            resources.ApplyResources(this.btntim, "btntim");
            this.btntim.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btntim.Name = "btntim";
            this.btntim.Click += new System.EventHandler(this.btntim_Click);
            // 
            // dr_trangthai
            // 
            resources.ApplyResources(this.dr_trangthai, "dr_trangthai");
            this.dr_trangthai.FormattingEnabled = true;
            this.dr_trangthai.kieu = null;
            this.dr_trangthai.Name = "dr_trangthai";
            this.dr_trangthai.ten = "";
            this.dr_trangthai.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dr_trangthai_KeyDown);
            // 
            // ngay_kh
            // 
            resources.ApplyResources(this.ngay_kh, "ngay_kh");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "";
            this.ngay_kh.Appearance = appearance5;
            this.ngay_kh.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_kh.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.ngay_kh.f_sht_tkhao = "";
            this.ngay_kh.f_tkhao = "";
            this.ngay_kh.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_kh.kieu_date = false;
            this.ngay_kh.ktra = false;
            this.ngay_kh.Name = "ngay_kh";
            this.ngay_kh.PromptChar = ' ';
            this.ngay_kh.ten = "";
            this.ngay_kh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ngay_kh_KeyDown);
            // 
            // dr_huyen
            // 
            resources.ApplyResources(this.dr_huyen, "dr_huyen");
            this.dr_huyen.FormattingEnabled = true;
            this.dr_huyen.kieu = null;
            this.dr_huyen.Name = "dr_huyen";
            this.dr_huyen.ten = "";
            this.dr_huyen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dr_huyen_KeyDown);
            // 
            // nut1
            // 
            resources.ApplyResources(this.nut1, "nut1");
            this.nut1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.nut1.Name = "nut1";
            this.nut1.Click += new System.EventHandler(this.nut1_Click);
            // 
            // dvi
            // 
            resources.ApplyResources(this.dvi, "dvi");
            this.dvi.FormattingEnabled = true;
            this.dvi.kieu = null;
            this.dvi.Name = "dvi";
            this.dvi.ten = "";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // ngay_c
            // 
            resources.ApplyResources(this.ngay_c, "ngay_c");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "";
            this.ngay_c.Appearance = appearance6;
            this.ngay_c.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_c.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.ngay_c.f_sht_tkhao = "";
            this.ngay_c.f_tkhao = "";
            this.ngay_c.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_c.kieu_date = false;
            this.ngay_c.ktra = false;
            this.ngay_c.Name = "ngay_c";
            this.ngay_c.PromptChar = ' ';
            this.ngay_c.ten = "";
            // 
            // nut2
            // 
            resources.ApplyResources(this.nut2, "nut2");
            this.nut2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.nut2.Name = "nut2";
            this.nut2.Click += new System.EventHandler(this.nut2_Click);
            // 
            // nut3
            // 
            resources.ApplyResources(this.nut3, "nut3");
            this.nut3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.nut3.Name = "nut3";
            this.nut3.Click += new System.EventHandler(this.nut3_Click);
            // 
            // txtso_hieu
            // 
            resources.ApplyResources(this.txtso_hieu, "txtso_hieu");
            this.txtso_hieu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtso_hieu.Name = "txtso_hieu";
            this.txtso_hieu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtso_hieu_KeyDown);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.nut2);
            this.panel1.Controls.Add(this.btnnhap);
            this.panel1.Controls.Add(this.nut3);
            this.panel1.Controls.Add(this.nut1);
            this.panel1.Name = "panel1";
            // 
            // nut4
            // 
            resources.ApplyResources(this.nut4, "nut4");
            this.nut4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.nut4.Name = "nut4";
            this.nut4.Click += new System.EventHandler(this.nut4_Click);
            // 
            // frmNhapBaoPhat
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nut4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtso_hieu);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.ngay_c);
            this.Controls.Add(this.dvi);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dr_tuyen);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dr_tinh);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btntim);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dr_trangthai);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ngay_kh);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dr_huyen);
            this.Controls.Add(this.label6);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmNhapBaoPhat";
            this.Load += new System.EventHandler(this.frmNhapBaoPhat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
