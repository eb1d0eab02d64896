/*
 * Lists transport trips for a date range and an optional trip name in the gr_lke grid, lets users
 * edit the per-trip costs, writes every visible row back through a stored procedure, and exports a
 * daily profit-and-loss workbook. btntim_Click clears the grid and calls GetChuyenXeData, which
 * merges saved cost rows with trips taken from shipments and adds the stt and ngay_show columns.
 * SaveData later parses ngay_show back into a yyyyMMdd integer, so those two methods depend on the
 * same date format. nut5_Click turns the same two date pickers into yyyyMMdd integers for
 * GetBaoCaoLaiLo and ExportLaiLoReport, which build the workbook with EPPlus. The Load handler
 * fits the form to the screen. Other handlers, some on buttons hidden in the designer, import
 * delivery statuses from Excel, look bills up from a sheet, open a template and move the editing
 * cursor around the grid.
 */
using Cthuvien;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using OfficeOpenXml;
using System.Data.OleDb;
using OfficeOpenXml.Style;

namespace QuameFen.Forms.GD
{
    /// <summary>
    /// Form for per-trip transport costs. It lists trips for a date range and an optional trip
    /// name, saves the edited costs and exports a daily profit-and-loss workbook.
    /// </summary>
    public class frmNhapChiPhiChuyenXe : fnhap
    {
        private Label label1;
        /// <summary>
        /// This is the upper bound on column indices that next_cell will move to; Right stops
        /// before index 12.
        /// </summary>
        public int b_so_cot = 12;
        private DR_nhap dr_huyen;
        private Label label2;
        /// <summary>
        /// This class sets it to "K" in btntim_Click and to "C" in txtso_hieu_KeyDown.
        /// </summary>
        public String b_chen_hang = "K";
        /// <summary>
        /// Start of the date range. GetChuyenXeData reads its text through CNG_SO, and nut5_Click
        /// parses it as dd/MM/yyyy.
        /// </summary>
        private ngay ngay_kh;
        private nut btntim;
        private Label label7;
        private nut btnnhap;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private nut nut1;
        private Label label11;

        /// <summary>
        /// End of the date range, read the same two ways as ngay_kh.
        /// </summary>
        private ngay ngay_c;
        private nut nut2;
        private nut nut3;
        private Panel panel1;
        private nut nut4;
        /// <summary>
        /// The main grid. The designer gives it 12 columns, but GetChuyenXeData rebinds it to a
        /// DataTable that also carries stt and ngay_show.
        /// </summary>
        private UltraGrid gr_lke;
        /// <summary>
        /// Resolved once, when the form is created, from the "QuameFen" key. GetChuyenXeData,
        /// SaveData and GetBaoCaoLaiLo each open their own SqlConnection with it.
        /// </summary>
        private string connectionString = Cthuvien.kenh.Fs_KNOI("QuameFen");
        public frmNhapChiPhiChuyenXe()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because gr_lke exists only after the designer
            // code has created it.
            grid2.P_ENTER_TAB(gr_lke);
        }
        

        /// <summary>
        /// Runs once when the form loads. It scales controls and grid columns on screens at least
        /// 1366 wide, or calls form.P_KTHUOC on narrower ones, then fits the form and grid to the
        /// screen and pins the form to the top-left corner.
        /// </summary>
        private void frmNhapBaoPhat_Load(object sender, EventArgs e)
        {
           
            Cthuvien.se.se_nsd b_nsd = Cthuvien.se.Fse_KTRA();

            // These first readings are taken before any scaling and are refreshed further down.
            int w_man_h = Screen.PrimaryScreen.Bounds.Height;
            int w_fom_h = Height;
            

            int w_man_w = Screen.PrimaryScreen.Bounds.Width;
            int w_fom_w = Width;

            if (Screen.PrimaryScreen.Bounds.Width >= 1366)
            {
                // This is the horizontal scale for screens at least 1366 wide: width × 1351 / 1366
                // / 1364. At 1366 it is about 0.990, and at 1920 about 1.392. Height is scaled by
                // 1. Fonts and band-0 column widths of the grids get the same factor, floored.
                float c = Screen.PrimaryScreen.Bounds.Width * (float.Parse("1366") - float.Parse("15")) / float.Parse("1366") / float.Parse("1364");
                float c1 = Screen.PrimaryScreen.Bounds.Height / float.Parse("595");
                System.Drawing.SizeF scale = new System.Drawing.SizeF(c, 1);
                Scale(scale);

                // The loop covers only the form's direct controls, so the buttons inside panel1
                // keep the font sizes set in the designer.
                foreach (Control b in this.Controls)
                {
                    // The font family becomes Times New Roman for every direct control, including
                    // those designed in another family, such as label7 and btntim.
                    b.Font = new System.Drawing.Font("Times New Roman", b.Font.SizeInPoints * c);
                    if (b is GR_lke)
                    {
                        for (int i = 0; i < ((GR_lke)b).DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            ((GR_lke)b).DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor(((GR_lke)b).DisplayLayout.Bands[0].Columns[i].Width * c).ToString());
                        }
                    }
                    // gr_lke is an UltraGrid, so its band-0 columns are scaled here. At 1920 wide,
                    // c ≈ 1.392 and a 186-wide column becomes floor(258.9) = 258.
                    if (b is Infragistics.Win.UltraWinGrid.UltraGrid)
                    {
                        for (int i = 0; i < ((Infragistics.Win.UltraWinGrid.UltraGrid)b).DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            ((Infragistics.Win.UltraWinGrid.UltraGrid)b).DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor(((Infragistics.Win.UltraWinGrid.UltraGrid)b).DisplayLayout.Bands[0].Columns[i].Width * c).ToString());
                        }
                    }
                }

                // A grid still wider than the screen minus 20 is set to 1142/1280 of the screen
                // width. On a 1366 screen that is floor(1218.7) = 1218.
                if (gr_lke.Width > Screen.PrimaryScreen.Bounds.Width - 20)
                {
                    c = float.Parse("1142") / float.Parse("1280.000", CultureInfo.InvariantCulture) * float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) / float.Parse(gr_lke.Width.ToString());
                    gr_lke.Width = int.Parse(Math.Floor(gr_lke.Width * c).ToString());
                }
            }
            else
            {
                float c4 = float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) * 1351 / 1366 / 1364;
                float c5 = float.Parse(Screen.PrimaryScreen.Bounds.Height.ToString()) * 8 / 10 / 595;
                
                // Below 1366 wide, sizing is left to form.P_KTHUOC with the design size 1364 × 603
                // instead of Scale.
                form.P_KTHUOC(this, 1364, 603);


                // This applies the same 1142/1280 cap as the wide branch. On a 1280 screen, a grid
                // wider than 1260 is brought to about 1142.
                if (gr_lke.Width > Screen.PrimaryScreen.Bounds.Width - 20)
                {
                    c4 = float.Parse("1142") / float.Parse("1280.000", CultureInfo.InvariantCulture) * float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) / float.Parse(gr_lke.Width.ToString());
                    gr_lke.Width = int.Parse(Math.Floor(gr_lke.Width * c4).ToString());
                    
                }

            }
            // Sizes are read again because the scaling above can have changed them.
            w_man_h = Screen.PrimaryScreen.Bounds.Height;
            w_fom_h = Height;
            w_man_w = Screen.PrimaryScreen.Bounds.Width;
            w_fom_w = Width;
            // The form height is fitted to the screen, leaving 105 px below an 800 px screen
            // height and 95 px otherwise. With a 768 px screen and a 740 px form this adds 768 −
            // 740 − 105 = −77, so the form can also shrink.
            if (w_man_h < 800)
            {
                this.Height = this.Height + (w_man_h - w_fom_h - 105);
            }
            else 
            {
                // Either way, the current height cancels out and the result is the screen height
                // minus the margin. For example, 1080 − 95 = 985.
                this.Height = this.Height + (w_man_h - w_fom_h - 95);
            }
            // The grid uses the same gap with a 115 px margin. w_fom_h is still the height from
            // before the line above changed it.
            gr_lke.Height = gr_lke.Height + (w_man_h - w_fom_h - 115);
            // The width margin grows as the screen narrows: 5 px at 1920 and wider, up to 75 px
            // below 1028.
            if (w_man_w >= 1920)
            {
                // Each width branch also reduces to the screen width minus its margin, because the
                // current width cancels out. At 1920 the form becomes 1915 wide.
                this.Width = this.Width + (w_man_w - w_fom_w - 5); ;

            }
            if (w_man_w < 1900 & w_man_w >= 1600)
            {
                this.Width = this.Width + (w_man_w - w_fom_w - 10); ;
            }
            // On a 1366 screen the form becomes 1366 − 25 = 1341 wide.
            if (w_man_w < 1600 & w_man_w >= 1360)
            {
                this.Width = this.Width + (w_man_w - w_fom_w - 25); ;
            }
            if (w_man_w < 1360 & w_man_w >= 1028)
            {
                // On a 1280 screen the form becomes 1280 − 45 = 1235 wide.
                this.Width = this.Width + (w_man_w - w_fom_w - 45); ;

            }
            if (w_man_w < 1028)
            {
                this.Width = this.Width + (w_man_w - w_fom_w - 75); ;
            }


            // This must follow the grid resize so the button panel sits 5 px below the grid's new
            // bottom.
            panel1.Top = gr_lke.Top + gr_lke.Height + 5;
            // Top and Left are reset last, so the resized form starts at the screen's top-left
            // corner.
            Top = 0;
            Left = 0;
        }
        private void Active_Cell_gr()
        {
            

        }
        private void DVI_LKE()
        {
            DataTable dt = dbsql.Fdt_LKE("CPN_DVI_TBO_LKE");
            Cthuvien.se.se_nsd b_nsd = new Cthuvien.se.se_nsd();
            if (dt.Rows.Count > 0)
            {

            }
        }


        /// <summary>
        /// A "Chọn tất" row with an empty tinh code is inserted at index 0, so the list opens with
        /// a select-all entry ahead of the provinces.
        /// </summary>
        private void Get_Tinh()
        {
            DataTable dt = dbsql.Fdt_LKE("PHONG_CPN_BP_TINH");
            DataRow nrow = dt.NewRow();
            nrow["ten"] = "Chọn tất";
            nrow["tinh"] = "";
            dt.Rows.InsertAt(nrow, 0);


            if (dt.Rows.Count > 0)
            {

            }
        }


        private void Get_Huyen()
        {

        }

        /// <summary>
        /// Builds an in-memory ma/ten table of status codes 0 to 5, where code 0 is the select-all
        /// entry. AcceptChanges marks the added rows as unchanged.
        /// </summary>
        private void Get_Trangthai()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));

            DataRow row0 = dt.NewRow();
            row0[0] = "0";
            row0[1] = "Chọn tất";
            dt.Rows.Add(row0);
            DataRow row1 = dt.NewRow();
            row1[0] = "1";
            row1[1] = "Đang vận chuyển";
            dt.Rows.Add(row1);
            DataRow row2 = dt.NewRow();
            row2[0] = "2";
            row2[1] = "Đang đi phát";
            dt.Rows.Add(row2);
            DataRow row3 = dt.NewRow();
            row3[0] = "3";
            row3[1] = "Đã phát thành công";
            dt.Rows.Add(row3);
            DataRow row4 = dt.NewRow();
            row4[0] = "4";
            row4[1] = "Chuyển hoàn";
            dt.Rows.Add(row4);
            DataRow row5 = dt.NewRow();
            row5[0] = "5";
            row5[1] = "BSTT";
            dt.Rows.Add(row5);

            dt.AcceptChanges();
            
        }
        private void Get_Tuyen()
        {

        }
        /// <summary>
        /// A change of province reloads the districts through Get_Huyen.
        /// </summary>
        private void dr_tinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            Get_Huyen();
        }

        private void btntim_Click(object sender, EventArgs e)
        {
            b_chen_hang = "K";
            // The data source is cleared first because GetChuyenXeData binds only when rows come
            // back. With no rows the grid would otherwise keep the previous result.
            gr_lke.DataSource = null;
            GetChuyenXeData();
        }
        /// <summary>
        /// Reads the range bounds through CNG_SO and the trimmed trip name, runs the two-part
        /// listing query, numbers the rows, fills ngay_show, and binds the result to gr_lke with
        /// Vietnamese captions.
        /// </summary>
        private void GetChuyenXeData()
        {
            Cthuvien.se.se_nsd b_nsd = new Cthuvien.se.se_nsd();
            // txtChuyenSo is set to upper casing in the designer, so the typed trip name arrives
            // here in upper case.
            string ten_chuyen = txtChuyenSo.Text.Trim();
            int b_ngay_t = Cthuvien.chuyen.CNG_SO(ngay_kh.Text);
            int b_ngay_d = Cthuvien.chuyen.CNG_SO(ngay_c.Text);
            string ma_dvi = b_nsd.ma_dvi;

            // The using blocks dispose the connection and the command. SqlDataAdapter.Fill opens
            // and closes a closed connection itself, which is why there is no explicit Open.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    // Saved cost rows from cpn_cp_chuyen are combined with trips that so far exist
                    // only as shipments in cpn_hk/cpn_bp. The second half lists each such trip
                    // once, with its bill count and every amount at 0. NOT EXISTS compares unit,
                    // trip name, date and time, so once a trip's costs are saved it comes only
                    // from the first half. An empty @chuyen_so matches every trip.
                    cmd.CommandText = @"
SELECT 
    c.ten_hang,
    c.ngay_ht AS ngay,
    c.gio_chuyen AS gio,
    c.so_luong_bill,
    c.don_gia,
    c.phi_dich_vu,
    c.phi_nhien_lieu,
    c.phu_phi,
    c.thanh_tien_truoc_VAT,
    c.VAT,
    c.tong_tien
FROM cpn_cp_chuyen c
WHERE c.ngay_ht BETWEEN @tu_ngay AND @den_ngay
  AND (@chuyen_so = '' OR c.ten_hang = @chuyen_so)
GROUP BY 
    c.ma_dvi, c.ten_hang, c.ngay_ht, c.gio_chuyen,c.so_luong_bill,
    c.ngay_chuyen, c.don_gia, c.phi_dich_vu, c.phi_nhien_lieu,
    c.phu_phi, c.thanh_tien_truoc_VAT, c.VAT, c.tong_tien

UNION

SELECT 
    hk.chuyen_bay AS ten_hang,
    bp.ngay_ht AS ngay,
    hk.gio,
    COUNT(*) AS so_luong_bill,
    0 AS don_gia,
    0 AS phi_dich_vu,
    0 AS phi_nhien_lieu,
    0 AS phu_phi,
    0 AS thanh_tien_truoc_VAT,
    0 AS VAT,
    0 AS tong_tien
FROM cpn_hk hk
INNER JOIN cpn_bp bp ON hk.so_id = bp.so_id
WHERE bp.ngay_ht BETWEEN @tu_ngay AND @den_ngay
  AND (@chuyen_so = '' OR hk.chuyen_bay = @chuyen_so)
  AND NOT EXISTS (
    SELECT 1 FROM cpn_cp_chuyen c 
    WHERE c.ma_dvi = bp.ma_dvi AND c.ten_hang = hk.chuyen_bay 
      AND c.ngay_ht = bp.ngay_ht AND c.gio_chuyen = hk.gio
  )
GROUP BY bp.ma_dvi, hk.chuyen_bay, bp.ngay_ht, hk.gio
ORDER BY ngay, ten_hang
";

                    // The two halves are joined with UNION, not UNION ALL, so identical rows
                    // collapse into one. The first half's GROUP BY over every selected column also
                    // merges exact duplicates within cpn_cp_chuyen.
                    cmd.Parameters.AddWithValue("@tu_ngay", b_ngay_t);
                    cmd.Parameters.AddWithValue("@den_ngay", b_ngay_d);
                    cmd.Parameters.AddWithValue("@chuyen_so", ten_chuyen);
                    cmd.Parameters.AddWithValue("@ma_dvi", ma_dvi);

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Declaring stt and ngay_show before Fill makes them the first two columns of
                    // the table, and Fill appends the query columns after them.
                    dt.Columns.Add("stt", typeof(int));
                    dt.Columns.Add("ngay_show", typeof(string));
                    // Fill maps the query columns by name onto the table. stt and ngay_show stay
                    // null until the loop below sets them.
                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // stt is 1-based and follows the ORDER BY ngay, ten_hang order, so the
                            // earliest date's first trip gets 1.
                            dt.Rows[i]["stt"] = i + 1;

                            string rawDate = dt.Rows[i]["ngay"].ToString();
                            // ngay_ht holds a yyyyMMdd number and is shown as dd/MM/yyyy text.
                            // SaveData parses ngay_show back, so it must stay in that format. A
                            // row left blank here makes ParseExact throw at save time.
                            if (DateTime.TryParseExact(rawDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out DateTime parsedDate))
                                dt.Rows[i]["ngay_show"] = parsedDate.ToString("dd/MM/yyyy");
                            else
                                dt.Rows[i]["ngay_show"] = "";
                        }



                        // Binding waits until stt and ngay_show are filled. The captions are set
                        // after DataBind because the band's columns now come from the newly bound
                        // table.
                        gr_lke.DataSource = dt;
                        gr_lke.DataBind();
                        gr_lke.DisplayLayout.Bands[0].Columns["stt"].Header.Caption = "STT";
                        gr_lke.DisplayLayout.Bands[0].Columns["ten_hang"].Header.Caption = "Chuyến bay";
                        gr_lke.DisplayLayout.Bands[0].Columns["ngay"].Header.Caption = "Ngày chuyển";
                        gr_lke.DisplayLayout.Bands[0].Columns["gio"].Header.Caption = "Giờ chuyển";
                        gr_lke.DisplayLayout.Bands[0].Columns["so_luong_bill"].Header.Caption = "Số lượng bill";
                        gr_lke.DisplayLayout.Bands[0].Columns["don_gia"].Header.Caption = "Đơn giá";
                        gr_lke.DisplayLayout.Bands[0].Columns["phi_dich_vu"].Header.Caption = "Phí dịch vụ";
                        gr_lke.DisplayLayout.Bands[0].Columns["phi_nhien_lieu"].Header.Caption = "Phí nhiên liệu";
                        gr_lke.DisplayLayout.Bands[0].Columns["phu_phi"].Header.Caption = "Phụ phí";
                        gr_lke.DisplayLayout.Bands[0].Columns["thanh_tien_truoc_VAT"].Header.Caption = "Thành tiền trước VAT";
                        // The caption names an 8% rate, but the column shows whatever the row
                        // holds, and nothing in this method computes it.
                        gr_lke.DisplayLayout.Bands[0].Columns["VAT"].Header.Caption = "Tiền VAT 8%";
                        gr_lke.DisplayLayout.Bands[0].Columns["tong_tien"].Header.Caption = "Tổng tiền";
                        gr_lke.DisplayLayout.Bands[0].Columns["ngay_show"].Header.Caption = "Ngày chuyển";
                        // The raw yyyyMMdd ngay column stays bound but hidden; ngay_show is the
                        // one users see and edit.
                        gr_lke.DisplayLayout.Bands[0].Columns["ngay"].Hidden = true;
                    }
                    else
                    {
                        // This is reached when both halves of the query return nothing. The grid
                        // stays empty because btntim_Click has already cleared it.
                        MessageBox.Show("loi: Bill khong ton tai :loi");
                    }


                }
            }
        }
        





        /// <summary>
        /// Each visible row is sent to sp_insert_update_cpn_cp_chuyen on its own connection,
        /// including trips listed from shipments with zero costs. Each call completes on its own.
        /// An exception on one row stops the loop, leaves the earlier rows written and skips the
        /// success message.
        /// </summary>
        public void SaveData()
        {
            foreach (UltraGridRow row in gr_lke.Rows)
            {
                // IsAddRow skips the grid's template row for new entries, which holds no trip.
                if (row.IsAddRow || row.IsFilteredOut)
                    continue;
                                
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_insert_update_cpn_cp_chuyen", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    // The unit is taken from Fse_KTRA at save time, once per row.
                    cmd.Parameters.AddWithValue("@ma_dvi", Cthuvien.se.Fse_KTRA().ma_dvi);
                    // ?? "" replaces only a null reference. A DBNull cell value passes through,
                    // and the parameter then carries a database NULL.
                    cmd.Parameters.AddWithValue("@ten_hang", row.Cells["ten_hang"].Value ?? "");
                    // The displayed dd/MM/yyyy text is turned back into the yyyyMMdd integer that
                    // the listing query filters on.
                    cmd.Parameters.AddWithValue("@ngay_ht", Convert.ToInt32(DateTime.ParseExact(row.Cells["ngay_show"].Text, "dd/MM/yyyy", null).ToString("yyyyMMdd")));
                    cmd.Parameters.AddWithValue("@gio_chuyen", row.Cells["gio"].Value ?? "");
                    // DBNull and null both become 0 before Convert.ToInt32. A non-numeric string
                    // throws FormatException and stops the loop at this row.
                    cmd.Parameters.AddWithValue("@so_luong_bill", Convert.ToInt32(Convert.IsDBNull(row.Cells["so_luong_bill"].Value) ? 0 : row.Cells["so_luong_bill"].Value ?? 0));
                    // Amounts are sent as whole numbers. Convert.ToInt32 rounds a fractional value
                    // to the nearest integer, with halves going to even (2.5 becomes 2, 3.5
                    // becomes 4). It throws OverflowException outside the int range.
                    cmd.Parameters.AddWithValue("@don_gia", Convert.ToInt32(Convert.IsDBNull(row.Cells["don_gia"].Value) ? 0 : row.Cells["don_gia"].Value ?? 0));
                    cmd.Parameters.AddWithValue("@phi_dich_vu", Convert.ToInt32(Convert.IsDBNull(row.Cells["phi_dich_vu"].Value) ? 0 : row.Cells["phi_dich_vu"].Value ?? 0));
                    cmd.Parameters.AddWithValue("@phi_nhien_lieu", Convert.ToInt32(Convert.IsDBNull(row.Cells["phi_nhien_lieu"].Value) ? 0 : row.Cells["phi_nhien_lieu"].Value ?? 0));
                    cmd.Parameters.AddWithValue("@phu_phi", Convert.ToInt32(Convert.IsDBNull(row.Cells["phu_phi"].Value) ? 0 : row.Cells["phu_phi"].Value ?? 0));
                    cmd.Parameters.AddWithValue("@thanh_tien_truoc_VAT", Convert.ToInt32(Convert.IsDBNull(row.Cells["thanh_tien_truoc_VAT"].Value) ? 0 : row.Cells["thanh_tien_truoc_VAT"].Value ?? 0));
                    cmd.Parameters.AddWithValue("@VAT", Convert.ToInt32(Convert.IsDBNull(row.Cells["VAT"].Value) ? 0 : row.Cells["VAT"].Value ?? 0));
                    cmd.Parameters.AddWithValue("@tong_tien", Convert.ToInt32(Convert.IsDBNull(row.Cells["tong_tien"].Value) ? 0 : row.Cells["tong_tien"].Value ?? 0));

                    // Open comes after all the parameters are built, so a conversion error for a
                    // row is thrown before that row's connection is opened.
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }

            MessageBox.Show("Lưu thành công!");
        }



        /// <summary>
        /// Enter moves focus to the district list.
        /// </summary>
        private void dr_tinh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dr_huyen.Focus();
            }
        }

        private void dr_huyen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
            }
        }

        private void txtso_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key, not only Enter, sets b_chen_hang to "C"; btntim_Click sets it back to "K".
            b_chen_hang = "C";
            if (e.KeyCode == Keys.Enter)
            {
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
        /// Up and Down keep the column and open the cell for editing. Left and Right go through
        /// prev_cell and next_cell. Any exception, for example with no active cell, is swallowed.
        /// </summary>
        private void gr_lke_KeyDown(object sender, KeyEventArgs e)
        {
            Active_Cell_gr();
            try
            {
                // The column key is kept so that Up and Down land in the same column of the target
                // row.
                string b_cot = gr_lke.ActiveCell.Column.Key;
                if (e.KeyCode == Keys.Enter)
                {
                    
                }
                else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                {
                    // The current index and the last index are compared below to keep the move
                    // inside the grid.
                    int currentRow = gr_lke.ActiveRow.Index;
                    int lastRow = gr_lke.Rows.Count - 1;

                    if (e.KeyCode == Keys.Down)
                    {
                        // The row index is clamped at the first and last rows.
                        if (currentRow < lastRow)
                            currentRow++;
                    }
                    else
                    {
                        if (currentRow > 0)
                            currentRow--;
                    }

                    // At the first or last row the index does not change, so the same cell is
                    // activated again and reopened for editing.
                    gr_lke.Rows[currentRow].Cells[b_cot].Activate();
                    gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                }
                else if (e.KeyCode == Keys.Right)
                {
                    // b_so_cot (12) is the exclusive upper column index for the forward search.
                    next_cell(gr_lke, b_so_cot);
                }
                else if (e.KeyCode == Keys.Left)
                {
                    prev_cell(gr_lke, b_so_cot);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    next_cell(gr_lke, b_so_cot);
                }
            }
            catch { }
            
            
            
            
        }
        /// <summary>
        /// Reads so_hieu, so_id and ngay_nhan from the active row. The id and the date converted by
        /// CNG_SO are placed into p_list.
        /// </summary>
        private void ktra_bp(UltraGrid gr, string b_cot)
        {
            string b_so_hieu = gr.ActiveRow.Cells["so_hieu"].Text.ToString().Trim();
            string b_so_id = gr_lke.ActiveRow.Cells["so_id"].Value.ToString();
            int b_ngay = Cthuvien.chuyen.CNG_SO(gr_lke.ActiveRow.Cells["ngay_nhan"].Value.ToString());
            object[] p_list =
            {
                b_so_id,
                b_ngay,
            };


        }
        /// <summary>
        /// When the active cell is ngay_nhan and holds a date other than today, every row whose
        /// ngay_nhan equals today's date is set to that value. The comparison is on dd/MM/yyyy
        /// text.
        /// </summary>
        private void Update_Ngaynhan()
        {
            try
            {
                int i = gr_lke.DisplayLayout.ActiveRow.Index;
                string b_cot = gr_lke.ActiveCell.Column.Key;


                if (b_cot == "ngay_nhan")
                {
                    string z_ngaynhan = gr_lke.Rows[i].Cells["ngay_nhan"].Value.ToString();
                    string z_ngayhientai = DateTime.Now.ToString("dd/MM/yyyy");
                    for (int j = 0; j < gr_lke.Rows.Count; j++)
                    {
                        // Rows with a null ngay_nhan are skipped. A DBNull value is not null, but
                        // its text is empty, so it never matches today's date.
                        if (gr_lke.Rows[j].Cells["ngay_nhan"].Value != null)
                        {
                            // This check does not depend on j, so when the chosen date equals
                            // today, no row changes.
                            if (z_ngaynhan != z_ngayhientai)
                            {
                                string z_ngaynhancu = gr_lke.Rows[j].Cells["ngay_nhan"].Value.ToString();
                                if (z_ngayhientai == z_ngaynhancu)
                                {
                                    gr_lke.Rows[j].Cells["ngay_nhan"].Value = z_ngaynhan;
                                }
                            }
                        }
                    }

                }
            }
            catch { }
            


        }
        /// <summary>
        /// Copies the active row's gio_nhan into every row whose gio_nhan is empty. An empty source
        /// changes nothing.
        /// </summary>
        private void Update_Gionhan()
        {
            try
            {
                int i = gr_lke.DisplayLayout.ActiveRow.Index;
                string b_cot = gr_lke.ActiveCell.Column.Key;
                if (b_cot == "gio_nhan")
                {
                    string z_gionhan = gr_lke.Rows[i].Cells["gio_nhan"].Value.ToString();
                    for (int j = 0; j < gr_lke.Rows.Count; j++)
                    {


                        // A null value, or any value whose text is empty (DBNull included), counts
                        // as empty.
                        if (gr_lke.Rows[j].Cells["gio_nhan"].Value == null || (gr_lke.Rows[j].Cells["gio_nhan"].Value).ToString() == "")
                        {
                            if (z_gionhan != "")
                            {
                                gr_lke.Rows[j].Cells["gio_nhan"].Value = z_gionhan;
                            }
                        }

                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Moves to the next editable column with an index below b_so_cot.
        /// </summary>
        private void next_cell(UltraGrid gr, int b_so_cot)
        {
            // ok is the column's Index in the band, not its visible position.
            int ok = gr.ActiveCell.Column.Index;
            for (int i = ok + 1; i < b_so_cot; i++)
            {
                // Columns whose CellActivation is anything other than AllowEdit are passed over.
                if (gr.DisplayLayout.Bands[0].Columns[i].CellActivation == Activation.AllowEdit)
                {
                    gr.ActiveRow.Cells[i].Activate();
                    gr.PerformAction(UltraGridAction.EnterEditMode);
                    // Setting i to b_so_cot ends the loop after the first editable column is
                    // found.
                    i = b_so_cot;
                }
            }
            // At column index 11 the move also goes on to the next row when there is one.
            if (ok == 11)
            {
                // The move happens only while y + 1 is still a valid index. With 5 rows, y = 3
                // moves to row 4 and y = 4 stays.
                int y = gr.ActiveRow.Index;


                if (!(y + 1 > gr.Rows.Count - 1))
                {
                    // grid2.P_DAT_HANG receives the grid and the next row index before that row's
                    // trang_thai cell is activated.
                    grid2.P_DAT_HANG(gr, y + 1);
                    gr_lke.Rows[y + 1].Cells["trang_thai"].Activate();
                }
            }

        }

        private void prev_cell(UltraGrid gr, int b_so_cot)
        {
            // ok is read so that the lower bound can be checked before moving.
            int ok = gr.ActiveCell.Column.Index;

                // Left moves only from column index 7 or higher, so it never goes back past index
                // 6.
                if (ok - 1 > 5)
                {
                    // PrevCell is the grid's own action, so the cell it reaches follows the grid's
                    // navigation order.
                    gr.PerformAction(UltraGridAction.PrevCell);
                    gr.PerformAction(UltraGridAction.EnterEditMode);
                }
           
        }

       

        /// <summary>
        /// The Lưu button writes every visible row through SaveData.
        /// </summary>
        private void btnnhap_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        /// <summary>
        /// Creates a new client object per call and returns the string from snappy_lo_trinh
        /// unchanged. nut2_Click passes the status text as b_trang_thai and the numeric code as
        /// b_stt.
        /// </summary>
        string P_LO_TRINH(string b_so_bill, string b_trang_thai, string b_stt, string b_ngay_ht, string b_buu_cuc, string b_so_id)
        {
            COD.snappy.viettel vt = new COD.snappy.viettel();

            string z_kq = vt.snappy_lo_trinh(b_so_bill, b_trang_thai, b_stt, b_ngay_ht, b_buu_cuc, b_so_id);
            return z_kq;
        }
        /// <summary>
        /// WriteXml indents child elements by 2 and 4 spaces. The 4-space pattern must be replaced
        /// first: replacing "  &lt;" first would turn "    &lt;" into "  &lt;" and leave it behind.
        /// The result is a single line with no schema.
        /// </summary>
        private string bang_xml(DataTable dt)
        {
            StringWriter tw = new StringWriter();
            // IgnoreSchema writes only the data elements, one per row, named after the table.
            dt.WriteXml(tw, XmlWriteMode.IgnoreSchema);
            string s = tw.ToString();
            s = s.Replace("    <", "<");
            s = s.Replace("  <", "<");
            // Removing \r\n after the indent passes joins the elements into one line. Any value
            // whose text contains a line break loses it as well.
            s = s.Replace("\r\n", "");

            return s;
        }
        private void gr_lke_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }
        /// <summary>
        /// Clears the grid by binding the empty designer data source in place of the listed table.
        /// </summary>
        private void nut1_Click(object sender, EventArgs e)
        {
            // The designer data source keeps its 12 columns and loses only its rows.
            ultraDataSource1.Rows.Clear();
            gr_lke.DataSource = ultraDataSource1;
        }
        /// <summary>
        /// Imports delivery statuses: reads Sheet1 of the chosen workbook, checks each row, then
        /// sends the table as XML to a procedure picked by the user's unit code.
        /// </summary>
        private void nut2_Click(object sender, EventArgs e)

        {
            
            // file_excel stays empty when the dialog is cancelled, and the empty branch below then
            // does nothing.
            string file_excel = string.Empty;
            DataTable dt = new DataTable();
            DataTable mang = new DataTable();
            Cthuvien.se.se_nsd b_nsd = Cthuvien.se.Fse_KTRA();
            OpenFileDialog a = new OpenFileDialog();
            a.Filter = "XLS files (*.xls)|*.xls| (*.xlsx) |*.xlsx";
            a.Title = "Select a Excel file";
            if (a.ShowDialog() == DialogResult.OK)
                file_excel = a.FileName;
            if (file_excel == string.Empty)
            {

            }
            else
            {
                try
                {
                    
                    OleDbConnection cnn = new OleDbConnection();
                    // The provider is chosen from the path text: ACE for paths containing "xlsx",
                    // Jet for all others.
                    if (file_excel.Contains("xlsx"))//excel new
                    {
                        // HDR=NO brings the header row through as data, which is why column names
                        // are taken from row 0 below and that row is removed afterwards. IMEX=1
                        // with ImportMixedTypes=Text reads mixed-type columns as text.
                        cnn.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file_excel + ";Extended Properties=\"Excel 12.0;IMEX=1;HDR=NO;TypeGuessRows=100;ImportMixedTypes=Text\";";
                    }
                    else//excel old
                        cnn.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file_excel + ";Extended Properties=\"Excel 8.0;IMEX=1;TypeGuessRows=100;HDR=NO;ImportMixedTypes=Text\";";
                    // Only a sheet named Sheet1 is read. Any other sheet name makes Fill throw,
                    // and the outer catch shows the message.
                    OleDbDataAdapter adap = new OleDbDataAdapter("select * from  [Sheet1$]", cnn);
                    adap.Fill(dt);

                    // Clone copies only the schema, so the columns can be switched to String
                    // before ImportRow copies the values in as text.
                    mang = dt.Clone();
                    mang.TableName = "bill";
                    for (int i = 0; i < mang.Columns.Count; i++)
                    {
                        mang.Columns[i].DataType = typeof(String);
                        // Each column name is passed to P_DOI_TENCOL together with its trimmed
                        // form.
                        bang.P_DOI_TENCOL(ref mang, mang.Columns[i].ColumnName, mang.Columns[i].ColumnName.ToString().Trim());
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        // ImportRow copies each value into the string-typed columns of mang.
                        mang.ImportRow(row);
                    }
                    for (int i = 0; i < mang.Columns.Count; i++)
                    {
                        // Only the first six columns are renamed from the header row. Columns
                        // after that are removed at index 6.
                        if (i < 6) { mang.Columns[i].ColumnName = mang.Rows[0][i].ToString().Trim(); }

                        try
                        {
                            if (i > 5) mang.Columns.RemoveAt(6);
                        }
                        catch (Exception)
                        {


                        }

                    }
                    // The header row is dropped only after it has supplied the column names.
                    mang.Rows.RemoveAt(0);
                    // P_DON is applied to the so_bill column before the row checks begin.
                    bang.P_DON(ref mang, "so_bill");
                    for (int i = 0; i < mang.Rows.Count; i++)
                    {
                        // Excel can hand long bill numbers over in exponent form; for example,
                        // "1.5e+11" becomes "150000000000". If parsing fails, the text is kept.
                        if (mang.Rows[i]["so_bill"].ToString().Contains("e+"))
                        {
                            try
                            {
                                mang.Rows[i]["so_bill"] = decimal.Parse(mang.Rows[i]["so_bill"].ToString(), System.Globalization.NumberStyles.Float).ToString();
                            }
                            catch (Exception)
                            {


                            }
                        }
                        // Validation returns at the first bad row, before any database call, so
                        // one bad row rejects the whole file. Status 3 needs a receiver name.
                        if (mang.Rows[i]["nguoi_nhan"].ToString() == ""
                       & mang.Rows[i]["trang_thai"].ToString() == "3")
                        {
                            MessageBox.Show("Lỗi: chưa có người nhận bill " + mang.Rows[i]["so_bill"].ToString());
                            return;
                        }
                        // A receiver name is accepted only with status 3, 4, 5 or 7.
                        if (mang.Rows[i]["nguoi_nhan"].ToString() != ""
                       & mang.Rows[i]["trang_thai"].ToString() != "3"
                       & mang.Rows[i]["trang_thai"].ToString() != "4"
                       & mang.Rows[i]["trang_thai"].ToString() != "5"
                       & mang.Rows[i]["trang_thai"].ToString() != "7")
                        {
                            MessageBox.Show("Lỗi: chưa chọn trạng thái 3:  " + mang.Rows[i]["so_bill"].ToString());
                            return;
                        }
                        // z_ngay keeps the raw text so it can be shown in the message if every
                        // parse fails.
                        string z_ngay = mang.Rows[i]["ngay_nhan"].ToString();
                        #region sửa để nhập được ngày nhận và giờ nhận từ excell
                        // A numeric ngay_nhan is an Excel serial date and is converted with
                        // FromOADate. gio_nhan must also parse as a number here; otherwise the
                        // date goes through the text branch below.
                        try
                        {
                            double d = double.Parse(z_ngay);
                            double h = double.Parse(mang.Rows[i]["gio_nhan"].ToString());
                            z_ngay = DateTime.FromOADate(d).ToString("dd/MM/yyyy");
                            mang.Rows[i]["ngay_nhan"] = z_ngay;

                        }
                        catch (Exception ex_so)
                        {
                          
                            // For text dates, the weekday prefix is stripped first. Then "MMMM d,
                            // yyyy" and "MMMM dd, yyyy" are tried with the invariant culture, and
                            // finally DateTime.Parse with the current culture. If all of them
                            // fail, the message shows both errors and the raw value, and the
                            // import stops.
                            string dateString = mang.Rows[i]["ngay_nhan"].ToString().Trim().Replace("Monday, ", "").Replace("Tuesday, ", "").Replace("Wednesday, ", "").Replace("Thursday, ", "").Replace("Friday, ", "").Replace("Saturday, ", "").Replace("Sunday, ", ""); ;
                            try
                            {
                                CultureInfo culture = new CultureInfo("fr-FR");
                                string dateTime = DateTime.ParseExact(dateString, "MMMM d, yyyy", CultureInfo.InvariantCulture).ToString("dd/MM/yyyy");
                                mang.Rows[i]["ngay_nhan"] = dateTime;
                            }
                            catch (Exception)
                            {
                                try
                                {
                                    CultureInfo culture = new CultureInfo("en-US");
                                    string dateTime = DateTime.ParseExact(dateString, "MMMM dd, yyyy", CultureInfo.InvariantCulture).ToString("dd/MM/yyyy");
                                    mang.Rows[i]["ngay_nhan"] = dateTime;

                                }
                                catch (Exception)
                                {
                                    try
                                    {
                                        string dateTime = DateTime.Parse(dateString).ToString("dd/MM/yyyy");
                                        mang.Rows[i]["ngay_nhan"] = dateTime;
                                    }
                                    catch (Exception ex_chu)
                                    {

                                        // ex_so is the error from the numeric parse and ex_chu the
                                        // error from the last text parse. return leaves before any
                                        // database call.
                                        MessageBox.Show(ex_so.Message + '-' + ex_chu.Message + ' ' + z_ngay); return;
                                    }
                                }
                            }
                        }
                        // A numeric gio_nhan is a fraction of a day: 0.5 becomes "12:00" and 0.75
                        // becomes "18:00". Non-numeric text is kept as entered.
                        double z_gio = 0;
                        try
                        {
                            z_gio = double.Parse(mang.Rows[i]["gio_nhan"].ToString());
                            // Only HH:mm is kept, so the date part that FromOADate attaches to the
                            // fraction does not matter.
                            string tt = DateTime.FromOADate(z_gio).ToString("HH:mm");
                            mang.Rows[i]["gio_nhan"] = tt;
                        }
                        catch (Exception)
                        {


                        }

                        

                        #endregion
                        // These checks run after conversion, so a converted date or time counts as
                        // present.
                        if (mang.Rows[i]["ngay_nhan"].ToString() == ""
                        & mang.Rows[i]["trang_thai"].ToString() == "3")
                        {
                            MessageBox.Show("Lỗi: chưa có ngày nhận bill " + mang.Rows[i]["so_bill"].ToString());
                            return;
                        }
                        // Only the first 10 characters are kept, so "dd/MM/yyyy HH:mm" keeps just
                        // the date part.
                        if (mang.Rows[i]["ngay_nhan"].ToString().Length > 10)
                        {
                            mang.Rows[i]["ngay_nhan"] = mang.Rows[i]["ngay_nhan"].ToString().Substring(0, 10);
                        }

                        if (mang.Rows[i]["gio_nhan"].ToString() == ""
                       & mang.Rows[i]["trang_thai"].ToString() == "3")
                        {
                            MessageBox.Show("Lỗi: chưa có giờ nhận bill " + mang.Rows[i]["so_bill"].ToString());
                            return;
                        }

                        if (mang.Rows[i]["trang_thai"].ToString() == "3"
                   || mang.Rows[i]["trang_thai"].ToString() == "4")
                        {




                        }




                    }
                    

                    // This calls the library's bang.bang_xml, not the private bang_xml above.
                    string b_xml = bang.bang_xml(mang);
                    // Unit "200" uses CPN_BAO_PHAT_NH_EXCEL_1 and reports a SqlException itself.
                    // Every other unit uses CPN_BAO_PHAT_NH_EXCEL.
                    if (b_nsd.ma_dvi == "200")
                    {

                        try
                        {
                            dbsql.P_GOIHAM(b_xml, "CPN_BAO_PHAT_NH_EXCEL_1");
                            // This is shown only when P_GOIHAM returns without throwing.
                            MessageBox.Show("Cap nhat bao phat thanh cong");
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // No catch here: a SqlException from this call goes to the outer catch,
                        // which shows it and skips the success message.
                        dbsql.P_GOIHAM(b_xml, "CPN_BAO_PHAT_NH_EXCEL");
                        // For unit "650", each bill whose customer is SNAPPY is then pushed
                        // through P_LO_TRINH, after the database update has already run.
                        if(b_nsd.ma_dvi == "650")
                        {
                            // After the update, each imported row is looked up through
                            // P_HOI_MA_KH, one call per bill.
                            for (int i = 0; i < mang.Rows.Count; i++)
                            {
                                DataTable dtBill = P_HOI_MA_KH(mang.Rows[i]["so_bill"].ToString());
                                // An empty lookup skips the row.
                                if (dtBill.Rows.Count > 0 && dtBill.Rows[0]["ma_kh"].ToString().ToUpper() == "SNAPPY")
                                {
                                    string t_bill = mang.Rows[i]["so_bill"].ToString(); //lay so bill nay tan hanh phat
                                    string t_tt_id = "";
                                    string t_tinhtrang = "";
                                    // so_id comes from the lookup row, not from the sheet.
                                    string so_id = dtBill.Rows[0]["so_id"].ToString();
                                    // Status 3 is sent as code 6, status 4 as 8 and status 5 as 5.
                                    // Status 7 leaves both the code and the text empty.
                                    if (mang.Rows[i]["trang_thai"].ToString() == "3")
                                    {
                                        t_tt_id = "6";
                                        t_tinhtrang = "Phát thành công";

                                    }
                                    if (mang.Rows[i]["trang_thai"].ToString() == "4")
                                    {
                                        t_tt_id = "8";
                                        t_tinhtrang = "Hoàn khách hàng";

                                    }
                                    if (mang.Rows[i]["trang_thai"].ToString() == "5")
                                    {
                                        t_tt_id = "5";
                                        t_tinhtrang = "Bổ sung thông tin";

                                    }


                                    // The timestamp is the moment of the push, not the ngay_nhan
                                    // from the sheet.
                                    string t_ngay_ht = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                                    // The name of the current user's unit is passed as the
                                    // b_buu_cuc argument.
                                    string ten_vhanh = b_nsd.ten_dvi;

                                    // An exception inside P_LO_TRINH goes to the outer catch. The
                                    // database update has already run by then, but the final
                                    // success message is skipped.
                                    string kq = P_LO_TRINH(t_bill, t_tinhtrang, t_tt_id, t_ngay_ht, ten_vhanh, so_id);

                                }



                            }

                        }

                        MessageBox.Show("Cap nhat bao phat thanh cong");
                    }

                }
                catch (Exception ex)
                {
                    // This reports any failure from reading the file, the checks, the database
                    // call or the push loop.
                    MessageBox.Show(ex.Message); ;
                }
            }
                    

        }
        /// <summary>
        /// On error the message is shown and an empty table is returned, so callers get zero rows.
        /// </summary>
        private DataTable P_HOI_MA_KH(string b_so_hieu)
        {
            DataTable dt = new DataTable();
            try

            {
                // The bill number is passed first and the procedure name PBP_HOI_MA_KH second.
                dt = dbsql.Fdt_LKE(b_so_hieu, "PBP_HOI_MA_KH");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return dt;
        }
        /// <summary>
        /// Opens the template bao_phat_mau.xls from the bc folder under the program's start-up
        /// directory.
        /// </summary>
        private void nut3_Click(object sender, EventArgs e)
        {
            string p_dd = Application.StartupPath + @"\bc\bao_phat_mau.xls";


            try
            {

                try
                {
                    // Process.Start opens the template with its registered program. Excel through
                    // Interop is tried only if that throws.
                    Process.Start(p_dd);
                }
                catch (Exception)
                {
                    try
                    {
                        Excel.Application app = new Excel.Application();
                        // Type.Missing fills every optional Workbooks.Open argument, so Excel
                        // applies its defaults.
                        Excel._Workbook oBook = app.Workbooks.Open(p_dd, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                        // The application is made visible and maximised and is left open for the
                        // user. It is not quit here.
                        app.Visible = true;
                        app.ActiveWindow.Zoom = 100;
                        app.ActiveWindow.WindowState = Excel.XlWindowState.xlMaximized;
                        app.WindowState = Excel.XlWindowState.xlMaximized;
                    }
                    catch (Exception)
                    {

                        // throw rethrows the Interop error. The outer try has only an empty
                        // finally, so the exception leaves the click handler.
                        throw;
                    }
                    finally
                    {
                        // Forces a collection so the Interop wrappers release their Excel
                        // references.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                }

            }
            finally
            {
            }
        }

        private void gr_lke_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Cthuvien.se.se_nsd b_nsd = Cthuvien.se.Fse_KTRA();
            UltraGridBand band = e.Layout.Bands[0];

        }
        /// <summary>
        /// Reads Sheet1 of a chosen workbook and sends its rows as XML to a detail procedure chosen
        /// by the unit code. The result is shown through c_excelmau.InputExcel for unit "200" and
        /// through Excel_FromDataTable for the others.
        /// </summary>
        private void nut4_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd b_nsd = Cthuvien.se.Fse_KTRA();
            string file_excel = string.Empty;
            DataTable dt = new DataTable();

            OpenFileDialog a = new OpenFileDialog();
            a.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
            a.Title = "Select a Excel file";
            if (a.ShowDialog() == DialogResult.OK)
                file_excel = a.FileName;
            if (file_excel == string.Empty)
            {

            }
            else
            {

                // Any exception in this block ends in an empty catch, so a failure shows no
                // message.
                try
                {
                    OleDbConnection cnn = new OleDbConnection();
                    if (file_excel.Contains("xlsx"))//excel new
                    {
                        // HDR is not set, so the provider's default treats the first row as column
                        // names, unlike nut2_Click.
                        cnn.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file_excel + ";Extended Properties=\"Excel 12.0;IMEX=1\";";
                    }
                    else//excel old
                        cnn.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file_excel + ";Extended Properties=\"Excel 8.0;IMEX=1\";";
                    OleDbDataAdapter adap = new OleDbDataAdapter();

                    adap = new OleDbDataAdapter("select * from  [Sheet1$]", cnn);

                    adap.Fill(dt);
                    DataTable dt_ctiet;
                    // Unit "200" uses its own detail procedure and the template-based output.
                    // Every other unit uses the plain Interop export.
                    if (b_nsd.ma_dvi == "200")
                    {
                        // For unit "200", P_BO_COT is called with "stt,so_bill" and 1 before the
                        // XML is built.
                        bang.P_BO_COT(ref dt, "stt,so_bill", 1);
                        // TableName sets the element name used in the generated XML.
                        dt.TableName = "bp";
                        string xml1 = bang.bang_xml(dt);
                        dt_ctiet = dbsql.Fdt_LKE(xml1, "CPN_BAO_PHAT_EXCEL_CTIET_200");
                        DataTable dta = new DataTable();
                        DataSet ds = new DataSet();
                        // Copy gives the DataSet its own table, named BK, and leaves dt_ctiet
                        // untouched.
                        dta = dt_ctiet.Copy();
                        dta.TableName = "BK";
                        ds.Tables.Add(dta);


                        string ten_mau = "tim_kiem_excel";
                        string p_xuat_duong_dan = "";
                        try
                        {
                            // All three values start at 0. The first failed parse skips the rest
                            // of the try, so if ten_db fails, ten_dbo and ip also stay 0.
                            float ten_db_input = 0;
                            float ten_dbo_input = 0;
                            float ip_input = 0;
                            try
                            {
                                ten_db_input = float.Parse(b_nsd.ten_db);
                                ten_dbo_input = float.Parse(b_nsd.ten_dbo);
                                ip_input = float.Parse(b_nsd.ip);

                            }
                            catch { }
                            try
                            {

                                // The template tim_kiem_excel.xml, the output/ folder and the
                                // server name are passed in, and p_xuat_duong_dan is passed by
                                // ref.
                                c_excelmau.InputExcel(ds, ten_mau + ".xml", "output/", ref p_xuat_duong_dan, b_nsd.ten_sv, ten_db_input, ten_dbo_input, ip_input, 0);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // Other units go through P_DON on so_bill, then the
                        // CPN_BAO_PHAT_EXCEL_CTIET procedure, then the Interop export.
                        bang.P_DON(ref dt, "so_bill");
                        dt.TableName = "bp";
                        string xml1 = bang.bang_xml(dt);
                        dt_ctiet = dbsql.Fdt_LKE(xml1, "CPN_BAO_PHAT_EXCEL_CTIET");
                        Excel_FromDataTable(dt_ctiet);
                    }
                    // This is reached even when the report step in the "200" branch caught and
                    // showed an error.
                    MessageBox.Show("Phân tích excel thành công!");

                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Writes the table into a new Excel workbook through Interop, with header names in row 1
        /// and data from row 2. The workbook is shown, not saved.
        /// </summary>
        public static void Excel_FromDataTable(DataTable dt)
        {
            // k is the row count, used as the divisor for the progress value.
            int k = dt.Rows.Count;
            double i1 = 0;
            int j1 = 0;

            Excel.Application xlApp = new Excel.Application();


            Excel.Workbook xlWorkBook = xlApp.Application.Workbooks.Add(true);


            int i = 0;
            foreach (DataColumn col in dt.Columns)
            {
                i++;
                // Cells are formatted as text ("@") before values are written, so Excel does not
                // turn bill numbers into numbers or exponent form.
                xlApp.Cells.NumberFormat = "@";
                // Excel cells are 1-based, so the first header goes to [1, 1].
                xlApp.Cells[1, i] = col.ColumnName.ToString();
            }
            int i_dong = 0;
            foreach (DataRow row in dt.Rows)
            {
                j1++;
                i_dong++;
                i = 0;
                foreach (DataColumn col in dt.Columns)
                {
                    i++;
                    xlApp.Cells.NumberFormat = "@";
                    // Data starts at Excel row 2, so table row 0 goes to row 2. Values are looked
                    // up by the trimmed column name.
                    xlApp.Cells[i_dong + 1, i] = row[col.ColumnName.ToString().Trim()];
                }
                // t is a whole-number percentage because j1 * 100 / k is integer division: 1 of 3
                // rows gives 33. With zero rows this loop never runs, so k = 0 causes no division.
                double t = j1 * 100 / k;
                i1 = Math.Floor(t);
            }
            object misValue = System.Reflection.Missing.Value;
            // Visible is set after filling, so Excel appears with the data already written.
            xlApp.Visible = true;
            Excel.Worksheet oSheet = xlApp.ActiveSheet;
            oSheet.Activate();
        }

        private void nut5_Click(object sender, EventArgs e)
        {
           // ParseExact with a null provider uses the current culture, whose date separator stands
           // in for "/". Incomplete date text throws here, outside any try.
           int ngayTu = int.Parse(DateTime.ParseExact(ngay_kh.Text, "dd/MM/yyyy", null).ToString("yyyyMMdd"));
            int ngayDen = int.Parse(DateTime.ParseExact(ngay_c.Text, "dd/MM/yyyy", null).ToString("yyyyMMdd"));
            string chuyenBay = txtChuyenSo.Text.Trim();

            // The trimmed trip name goes along with the two yyyyMMdd integers.
            ExportLaiLoReport(ngayTu, ngayDen, chuyenBay);
        }
        /// <summary>
        /// Runs sp_BaoCaoLaiLo with the two yyyyMMdd bounds and returns its rows. The catch
        /// rethrows unchanged, so ExportLaiLoReport reports any error.
        /// </summary>
        public DataTable GetBaoCaoLaiLo(int tuNgay, int denNgay, string chuyenBay)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand("sp_BaoCaoLaiLo", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@tu_ngay", tuNgay);
                        cmd.Parameters.AddWithValue("@den_ngay", denNgay);
                        // An empty trip filter is sent as NULL here, whereas the listing query
                        // uses an empty string for all trips.
                        cmd.Parameters.AddWithValue("@chuyen_bay", string.IsNullOrEmpty(chuyenBay) ? (object)DBNull.Value : chuyenBay);

                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Fetches the report, writes a title row, a header row and one row per record from row 3,
        /// saves the file under Export and opens it.
        /// </summary>
        public void ExportLaiLoReport(int tuNgay, int denNgay, string chuyenBay)
        {
            try
            {
                DataTable dt = GetBaoCaoLaiLo(tuNgay, denNgay, chuyenBay);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Không có dữ liệu để xuất.");
                    return;
                }

                // The Export folder sits under the start-up directory and is created on first use.
                string folder = Path.Combine(Application.StartupPath, "Export");
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);

                // The timestamp in the name, down to the second, makes each export a new file.
                string filePath = Path.Combine(folder, $"BaoCao_LaiLo_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx");

                using (var package = new ExcelPackage())
                {
                    var sheet = package.Workbook.Worksheets.Add("BaoCao");

                    // The title is merged across columns A to N, while the headers below fill 15
                    // columns, up to O.
                    sheet.Cells["A1:N1"].Merge = true;
                    sheet.Cells["A1"].Value = "BÁO CÁO LÃI LỖ THEO NGÀY";
                    sheet.Cells["A1"].Style.Font.Bold = true;
                    sheet.Cells["A1"].Style.Font.Size = 15;
                    sheet.Cells["A1"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                    string[] headers = {
                "STT", "Số bill", "Chuyến bay", "Ngày", "Số kiện", "Khối lượng",
                "Đơn giá", "Phí DV", "Phí nhiên liệu", "Thành tiền trước VAT", "VAT",
                "Tổng tiền hãng thu", "Tên khách", "Tổng tiền thu khách", "Lãi/Lỗ"
            };
                    // Headers go to row 2, columns 1 to 15, one per entry in headers.
                    for (int i = 0; i < headers.Length; i++)
                    {
                        sheet.Cells[2, i + 1].Value = headers[i];
                        sheet.Cells[2, i + 1].Style.Font.Bold = true;
                        sheet.Cells[2, i + 1].Style.Fill.PatternType = ExcelFillStyle.Solid;
                        sheet.Cells[2, i + 1].Style.Fill.BackgroundColor.SetColor(Color.LightGray);
                        sheet.Cells[2, i + 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    }

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        // Data starts at row 3, below the title and header rows, so record 0 goes
                        // to row 3.
                        int r = i + 3;

                        // STT is counted here from 1 rather than read from the procedure's result.
                        sheet.Cells[r, 1].Value = i + 1;
                        // The text format is set before the value so the bill number is stored as
                        // text.
                        sheet.Cells[r, 2].Style.Numberformat.Format = "@";
                        sheet.Cells[r, 2].Value = row["so_bill"].ToString();
                        sheet.Cells[r, 3].Value = row["chuyen_bay"];
                        // ngay_ht must be yyyyMMdd. Any other value throws, and the catch reports
                        // it before SaveAs is reached, so no file is written.
                        sheet.Cells[r, 4].Value = DateTime.ParseExact(row["ngay_ht"].ToString(), "yyyyMMdd", null).ToString("dd/MM/yyyy");
                        // The other fields are read by column name. A column missing from the
                        // procedure's result throws, and the catch reports it before any file is
                        // saved.
                        sheet.Cells[r, 5].Value = row["so_kien"];
                        sheet.Cells[r, 6].Value = row["kluong"];
                        sheet.Cells[r, 7].Value = row["don_gia"];
                        sheet.Cells[r, 8].Value = row["phi_dich_vu"];
                        sheet.Cells[r, 9].Value = row["phi_nhien_lieu"];
                        sheet.Cells[r, 10].Value = row["thanh_tien_truoc_VAT"];
                        sheet.Cells[r, 11].Value = row["VAT"];
                        sheet.Cells[r, 12].Value = row["tong_tien_hang_thu"];
                        sheet.Cells[r, 13].Value = row["ten_khach"];
                        sheet.Cells[r, 14].Value = row["tong_tien_thu_khach"];
                        sheet.Cells[r, 15].Value = row["lai_lo"];

                        // Columns 7 to 15 use thousands separators and no decimals, so 1234567.4
                        // shows as 1,234,567.
                        for (int c = 7; c <= 15; c++)
                            sheet.Cells[r, c].Style.Numberformat.Format = "#,##0";

                        // Convert.ToDecimal throws on DBNull, so a null lai_lo also ends the
                        // export through the catch.
                        decimal laiLo = Convert.ToDecimal(row["lai_lo"]);
                        // Zero counts as a profit and is shown in green.
                        sheet.Cells[r, 15].Style.Font.Color.SetColor(laiLo >= 0 ? Color.Green : Color.Red);
                    }

                    // Column widths are fitted after all rows are filled, over the used range.
                    sheet.Cells[sheet.Dimension.Address].AutoFitColumns();
                    package.SaveAs(new FileInfo(filePath));
                }

                // UseShellExecute opens the file in the program registered for .xlsx.
                Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // The message starts with "Thất bại" and shows the exception text. No file
                // remains, because SaveAs has not run.
                MessageBox.Show("Thất bại:\n" + ex.Message);
            }
        }
        


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form dispose
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: the grid gets 12 band-0 columns starting with stt, ultraDataSource1
        /// gets the same 12 names, KeyPreview is on, and nut2, nut3 and nut4 start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_hang");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_luong_bill");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("don_gia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phi_dich_vu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phi_nhien_lieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phu_phi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thanh_tien_truoc_VAT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VAT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_tien");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_hang");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_luong_bill");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("don_gia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phi_dich_vu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phi_nhien_lieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phu_phi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thanh_tien_truoc_VAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VAT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_tien", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.btnnhap = new Cthuvien.nut();
            this.btntim = new Cthuvien.nut();
            this.ngay_kh = new Cthuvien.ngay();
            this.dr_huyen = new Cthuvien.DR_nhap();
            this.nut1 = new Cthuvien.nut();
            this.label11 = new System.Windows.Forms.Label();
            this.ngay_c = new Cthuvien.ngay();
            this.nut2 = new Cthuvien.nut();
            this.nut3 = new Cthuvien.nut();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nut4 = new Cthuvien.nut();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.label12 = new System.Windows.Forms.Label();
            this.txtChuyenSo = new System.Windows.Forms.TextBox();
            this.nut5 = new Cthuvien.nut();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(586, 286);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 14);
            this.label1.TabIndex = 422;
            this.label1.Text = "Huyện";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(377, 46);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 17);
            this.label2.TabIndex = 426;
            this.label2.Text = "Từ ngày";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(571, 10);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(203, 17);
            this.label7.TabIndex = 432;
            this.label7.Text = "NHẬP CHI PHÍ CHUYẾN XE";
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
            ultraDataColumn12});
            // 
            // btnnhap
            // 
            this.btnnhap.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless3DBoxNonGlossy;
            this.btnnhap.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnnhap.Location = new System.Drawing.Point(224, 9);
            this.btnnhap.Name = "btnnhap";
            this.btnnhap.Size = new System.Drawing.Size(99, 25);
            this.btnnhap.TabIndex = 8;
            this.btnnhap.Text = "Lưu";
            this.btnnhap.Click += new System.EventHandler(this.btnnhap_Click);
            // 
            // btntim
            // 
            this.btntim.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless3DBoxNonGlossy;
            this.btntim.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btntim.Location = new System.Drawing.Point(858, 42);
            this.btntim.Name = "btntim";
            this.btntim.Size = new System.Drawing.Size(113, 25);
            this.btntim.TabIndex = 7;
            this.btntim.Text = "Tìm kiếm";
            this.btntim.Click += new System.EventHandler(this.btntim_Click);
            // 
            // ngay_kh
            // 
            appearance1.TextHAlignAsString = "Center";
            this.ngay_kh.Appearance = appearance1;
            this.ngay_kh.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_kh.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.ngay_kh.f_sht_tkhao = "";
            this.ngay_kh.f_tkhao = "";
            this.ngay_kh.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_kh.kieu_date = false;
            this.ngay_kh.ktra = false;
            this.ngay_kh.Location = new System.Drawing.Point(439, 46);
            this.ngay_kh.Name = "ngay_kh";
            this.ngay_kh.PromptChar = ' ';
            this.ngay_kh.Size = new System.Drawing.Size(74, 20);
            this.ngay_kh.TabIndex = 2;
            this.ngay_kh.ten = "";
            this.ngay_kh.Text = "31/07/2025";
            this.ngay_kh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ngay_kh_KeyDown);
            // 
            // dr_huyen
            // 
            this.dr_huyen.FormattingEnabled = true;
            this.dr_huyen.kieu = null;
            this.dr_huyen.Location = new System.Drawing.Point(623, 283);
            this.dr_huyen.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_huyen.Name = "dr_huyen";
            this.dr_huyen.Size = new System.Drawing.Size(98, 22);
            this.dr_huyen.TabIndex = 2;
            this.dr_huyen.ten = "";
            this.dr_huyen.Visible = false;
            this.dr_huyen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dr_huyen_KeyDown);
            // 
            // nut1
            // 
            this.nut1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless3DBoxNonGlossy;
            this.nut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.nut1.Location = new System.Drawing.Point(326, 9);
            this.nut1.Name = "nut1";
            this.nut1.Size = new System.Drawing.Size(113, 25);
            this.nut1.TabIndex = 9;
            this.nut1.Text = "Mới";
            this.nut1.Click += new System.EventHandler(this.nut1_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(519, 47);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 17);
            this.label11.TabIndex = 440;
            this.label11.Text = "Đến ngày";
            // 
            // ngay_c
            // 
            appearance2.TextHAlignAsString = "Center";
            this.ngay_c.Appearance = appearance2;
            this.ngay_c.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_c.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.ngay_c.f_sht_tkhao = "";
            this.ngay_c.f_tkhao = "";
            this.ngay_c.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_c.kieu_date = false;
            this.ngay_c.ktra = false;
            this.ngay_c.Location = new System.Drawing.Point(588, 47);
            this.ngay_c.Name = "ngay_c";
            this.ngay_c.PromptChar = ' ';
            this.ngay_c.Size = new System.Drawing.Size(74, 20);
            this.ngay_c.TabIndex = 3;
            this.ngay_c.ten = "";
            this.ngay_c.Text = "31/07/2025";
            // 
            // nut2
            // 
            this.nut2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless3DBoxNonGlossy;
            this.nut2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.nut2.Location = new System.Drawing.Point(15, 12);
            this.nut2.Name = "nut2";
            this.nut2.Size = new System.Drawing.Size(98, 25);
            this.nut2.TabIndex = 441;
            this.nut2.Text = "Nhập Excel";
            this.nut2.Visible = false;
            this.nut2.Click += new System.EventHandler(this.nut2_Click);
            // 
            // nut3
            // 
            this.nut3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless3DBoxNonGlossy;
            this.nut3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.nut3.Location = new System.Drawing.Point(119, 12);
            this.nut3.Name = "nut3";
            this.nut3.Size = new System.Drawing.Size(98, 25);
            this.nut3.TabIndex = 442;
            this.nut3.Text = "Excel mẫu";
            this.nut3.Visible = false;
            this.nut3.Click += new System.EventHandler(this.nut3_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nut2);
            this.panel1.Controls.Add(this.btnnhap);
            this.panel1.Controls.Add(this.nut3);
            this.panel1.Controls.Add(this.nut1);
            this.panel1.Location = new System.Drawing.Point(892, 626);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(440, 49);
            this.panel1.TabIndex = 444;
            // 
            // nut4
            // 
            this.nut4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless3DBoxNonGlossy;
            this.nut4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.nut4.Location = new System.Drawing.Point(1208, 76);
            this.nut4.Name = "nut4";
            this.nut4.Size = new System.Drawing.Size(129, 25);
            this.nut4.TabIndex = 445;
            this.nut4.Text = "Tìm Excel";
            this.nut4.Visible = false;
            this.nut4.Click += new System.EventHandler(this.nut4_Click);
            // 
            // gr_lke
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_lke.DisplayLayout.Appearance = appearance3;
            this.gr_lke.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "STT";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 38;
            ultraGridColumn2.Header.Caption = "Chuyến bay";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 76;
            ultraGridColumn3.Header.Caption = "Ngày chuyển";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 75;
            ultraGridColumn4.Header.Caption = "Giờ chuyển";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 73;
            ultraGridColumn5.Header.Caption = "Số lượng bill";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 98;
            ultraGridColumn6.Header.Caption = "Đơn giá";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 99;
            ultraGridColumn7.Header.Caption = "Phí dịch vụ";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 101;
            ultraGridColumn8.Header.Caption = "Phí nhiên liệu";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 122;
            ultraGridColumn9.Header.Caption = "Phụ phí";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 137;
            ultraGridColumn10.Header.Caption = "Thành tiền trước VAT";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 186;
            ultraGridColumn11.Header.Caption = "Tiền VAT 8%";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 157;
            ultraGridColumn12.Header.Caption = "Tổng tiền";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Width = 141;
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
            ultraGridColumn12});
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gr_lke.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_lke.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.gr_lke.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.AutoFill;
            this.gr_lke.DisplayLayout.GroupByBox.Hidden = true;
            this.gr_lke.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackColorDisabled = System.Drawing.Color.White;
            appearance4.BackColorDisabled2 = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_lke.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.gr_lke.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gr_lke.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.gr_lke.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_lke.DisplayLayout.Override.CellAppearance = appearance7;
            this.gr_lke.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_lke.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.Button;
            this.gr_lke.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Fixed;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom25;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_lke.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            this.gr_lke.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gr_lke.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.gr_lke.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.gr_lke.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButtonAndSeparator;
            this.gr_lke.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gr_lke.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
            this.gr_lke.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_lke.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gr_lke.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gr_lke.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.gr_lke.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            this.gr_lke.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_lke.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gr_lke.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gr_lke.Location = new System.Drawing.Point(1, 112);
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.Size = new System.Drawing.Size(1341, 490);
            this.gr_lke.TabIndex = 11;
            this.gr_lke.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gr_lke_AfterCellUpdate);
            this.gr_lke.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gr_lke_InitializeLayout);
            this.gr_lke.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gr_lke_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(678, 48);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 17);
            this.label12.TabIndex = 446;
            this.label12.Text = "Chuyến số";
            // 
            // txtChuyenSo
            // 
            this.txtChuyenSo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChuyenSo.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.txtChuyenSo.Location = new System.Drawing.Point(748, 43);
            this.txtChuyenSo.MaximumSize = new System.Drawing.Size(200, 26);
            this.txtChuyenSo.MinimumSize = new System.Drawing.Size(100, 26);
            this.txtChuyenSo.Name = "txtChuyenSo";
            this.txtChuyenSo.Size = new System.Drawing.Size(100, 23);
            this.txtChuyenSo.TabIndex = 447;
            // 
            // nut5
            // 
            this.nut5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless3DBoxNonGlossy;
            this.nut5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.nut5.Location = new System.Drawing.Point(977, 42);
            this.nut5.Name = "nut5";
            this.nut5.Size = new System.Drawing.Size(175, 25);
            this.nut5.TabIndex = 448;
            this.nut5.Text = "Xuất báo cáo chi phí";
            this.nut5.Click += new System.EventHandler(this.nut5_Click);
            // 
            // frmNhapChiPhiChuyenXe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1344, 701);
            this.Controls.Add(this.nut5);
            this.Controls.Add(this.txtChuyenSo);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.nut4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.ngay_c);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btntim);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ngay_kh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dr_huyen);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmNhapChiPhiChuyenXe";
            this.Text = "Nhập chi phí chuyến xe";
            this.Load += new System.EventHandler(this.frmNhapBaoPhat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        #endregion

        private Label label12;
        /// <summary>
        /// The trip-name filter read by GetChuyenXeData and nut5_Click. Its upper casing is set in
        /// the designer.
        /// </summary>
        private TextBox txtChuyenSo;
        /// <summary>
        /// The export button, wired to nut5_Click.
        /// </summary>
        private nut nut5;
    }
}
