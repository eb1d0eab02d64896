/*
 * Searches settlement batches and shows each batch's shipments in two owner-drawn lists. On Load
 * the form fills the customer box from the shared se.b_dt_ma_kh table, sets a default date range
 * and runs the first search. LoadListView and LoadChiTiet each open their own connection and
 * always limit rows to the unit returned by se.Fse_KTRA. A click on a batch row passes its Mã DS
 * text to LoadChiTiet, which finds shipments by a six-character slice of so_id_dsoat.
 */
using Cthuvien;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Express.Forms.GD
{
    /// <summary>
    /// Lists settlement batches for the current unit within a date range and an optional customer.
    /// Clicking a batch fills the lower list with its shipments.
    /// </summary>
    public class FrmDuLieuDSoat : fnhap
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// These are the start and end of the search range. Both carry a 00/00/0000 mask and are
        /// read back as dd/MM/yyyy by LoadListView.
        /// </summary>
        private MaskedTextBox tuNgay;
        private MaskedTextBox denNgay;
        private Infragistics.Win.Misc.UltraLabel lbl3;
        private Infragistics.Win.Misc.UltraLabel lbl2;
        private System.Windows.Forms.ComboBox cbbMakh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvDuLieu;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView lvChiTiet;
        private System.ComponentModel.IContainer components = null;

        public FrmDuLieuDSoat()
        {
            InitializeComponent();

            // All loading waits for the Load event, so constructing the form runs no query; the
            // first query runs when the form is first shown.
            this.Load += FrmDuLieuDSoat_Load;
        }

        private void FrmDuLieuDSoat_Load(object sender, EventArgs e)
        {
            // The order matters: columns and date text must exist before LoadListView reads them.
            // The click and button handlers are only attached after the first load.
            SetupCbb();
            // LoadMaKH leaves SelectedIndex at -1 before the first LoadListView, so the first list
            // covers all customers.
            LoadMaKH();
            SetupListView();
            SetDefaultDate();
            LoadListView();
            SetupListViewChiTiet();
            // ===== STYLE =====
            lvDuLieu.OwnerDraw = true;

            lvDuLieu.DrawColumnHeader += Lv_DrawColumnHeader;
            lvDuLieu.DrawItem += Lv_DrawItem;
            lvDuLieu.DrawSubItem += Lv_DrawSubItem;
            // Only the upper list reacts to clicks; the lower list is painted the same way but has
            // no click handler.
            lvDuLieu.Click += LvDuLieu_Click;

            lvChiTiet.OwnerDraw = true;

            lvChiTiet.DrawColumnHeader += Lv_DrawColumnHeader;
            lvChiTiet.DrawItem += Lv_DrawItem;
            lvChiTiet.DrawSubItem += Lv_DrawSubItem;
            // ===== BUTTON =====
            button1.Click += BtnTimKiem_Click;

            button2.Click += BtnLamMoi_Click;
        }

        /// <summary>
        /// DropDownList stops typing, so SelectedValue is always a ma from the list or nothing at
        /// all.
        /// </summary>
        private void SetupCbb()
        {
            cbbMakh.DropDownStyle = ComboBoxStyle.DropDownList;

            cbbMakh.AutoCompleteMode = AutoCompleteMode.None;
            cbbMakh.AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        private void SetDefaultDate()
        {
            DateTime now = DateTime.Now;

            // The text uses the same day/month/year layout as the 00/00/0000 mask. The default
            // range runs from today to one month later.
            tuNgay.Text = now.ToString("dd/MM/yyyy");
            // AddMonths keeps the day where it can and otherwise uses the last day of the next
            // month, so a range starting on 31 January ends on 28 or 29 February.
            denNgay.Text = now.AddMonths(1).ToString("dd/MM/yyyy");
        }

        private void LoadMaKH()
        {
            // The customer table is shared through se and is fetched only while it is empty.
            if (se.b_dt_ma_kh.Rows.Count < 1)
                se.b_dt_ma_kh = dbsql.Fdt_LKE("CPN_MA_KH_DS");

            // A copy is taken so the row filter and the added Display column never change the
            // shared table.
            DataTable dt = se.b_dt_ma_kh.Copy();

            DataView dv = dt.DefaultView;

            // ✅ CHỈ LẤY loai = 1
            dv.RowFilter = "loai = 1 AND bhoat_dong = 1";

            DataTable dtFilter = dv.ToTable();

            // Display is a computed column, so a row with ma KH01 and ten Test shows as "KH01 -
            // Test" while SelectedValue stays KH01.
            if (!dtFilter.Columns.Contains("Display"))
                dtFilter.Columns.Add("Display", typeof(string),
                    "ma + ' - ' + ten");

            cbbMakh.DataSource = dtFilter;
            cbbMakh.DisplayMember = "Display";
            cbbMakh.ValueMember = "ma";

            // No selection means LoadListView passes an empty ma_kh, which the query treats as all
            // customers.
            cbbMakh.SelectedIndex = -1;
        }

        private void SetupListView()
        {
            lvDuLieu.View = View.Details;
            lvDuLieu.FullRowSelect = true;
            lvDuLieu.GridLines = false;   // ✔ bo grid
            lvDuLieu.MultiSelect = false;
            lvDuLieu.HideSelection = false;
            lvDuLieu.BorderStyle = BorderStyle.FixedSingle;
            lvDuLieu.Font = new Font("Segoe UI", 11);
            lvDuLieu.BackColor = Color.White;

            // Clearing first means a second call rebuilds the thirteen columns instead of adding
            // thirteen more.
            lvDuLieu.Columns.Clear();

            lvDuLieu.Columns.Add("Mã KH", 100);
            lvDuLieu.Columns.Add("Ngày đối soát", 180);
            lvDuLieu.Columns.Add("Mã DS", 100);
            lvDuLieu.Columns.Add("Tổng SL", 90);
            lvDuLieu.Columns.Add("Thành công", 110);
            lvDuLieu.Columns.Add("Thất bại", 90);
            lvDuLieu.Columns.Add("Đang phát", 100);
            lvDuLieu.Columns.Add("COD", 90);
            lvDuLieu.Columns.Add("Cước", 90);
            lvDuLieu.Columns.Add("Giảm trừ", 90);
            lvDuLieu.Columns.Add("Phí CT", 90);
            lvDuLieu.Columns.Add("Thực nhận", 120);
            lvDuLieu.Columns.Add("Chưa đối soát", 120);
            ImageList il = new ImageList();
            il.ImageSize = new Size(1, 28); // chiều cao ListView
            // The ListView row height follows the small image height, so this 1-pixel-wide list
            // only makes each row 28 pixels tall.
            lvDuLieu.SmallImageList = il;
        }

        private void LoadListView()
        {
            lvDuLieu.Items.Clear();
            lvDuLieu.BeginUpdate();

            // Both bounds parse to midnight of the typed days, and BETWEEN includes both ends.
            DateTime tu_ngay = DateTime.ParseExact(tuNgay.Text, "dd/MM/yyyy", null);
            DateTime den_ngay = DateTime.ParseExact(denNgay.Text, "dd/MM/yyyy", null);

            string ma_kh = "";

            // With nothing selected, ma_kh stays "" and the "@ma_kh=''" test drops the customer
            // condition.
            if (cbbMakh.SelectedIndex >= 0)
                ma_kh = cbbMakh.SelectedValue.ToString();

            // Results are always limited to the unit of the session user.
            se.se_nsd EE = se.Fse_KTRA();
            string ma_dvi = EE.ma_dvi;

            // The customer code and the dates go in as parameters rather than as SQL text. The
            // using blocks close the reader and the connection when the loop ends.
            using (SqlConnection conn = SqlDb.CreateConnection())
            using (SqlCommand cmd = new SqlCommand(@"
SELECT *
FROM cpn_kh_dsoat_ds
WHERE ma_dvi=@ma_dvi
AND ngay_dsoat BETWEEN @tu AND @den
AND (@ma_kh='' OR ma_kh=@ma_kh)
ORDER BY ngay_dsoat DESC", conn))
            {
                cmd.Parameters.AddWithValue("@ma_dvi", ma_dvi);
                cmd.Parameters.AddWithValue("@tu", tu_ngay);
                cmd.Parameters.AddWithValue("@den", den_ngay);
                cmd.Parameters.AddWithValue("@ma_kh", ma_kh);

                conn.Open();

                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        // Cells are added in the same order as the columns from SetupListView. The
                        // amounts show their plain ToString text, without the n0 grouping the
                        // detail list uses.
                        ListViewItem it =
                            new ListViewItem(rd["ma_kh"].ToString());

                        it.SubItems.Add(
                            Convert.ToDateTime(rd["ngay_dsoat"])
                            .ToString("dd/MM/yyyy HH:mm"));

                        it.SubItems.Add(rd["ma_dsoat"].ToString());
                        it.SubItems.Add(rd["tong_sl"].ToString());
                        it.SubItems.Add(rd["thanh_cong"].ToString());
                        it.SubItems.Add(rd["that_bai"].ToString());
                        it.SubItems.Add(rd["dang_phat"].ToString());

                        it.SubItems.Add(rd["cod"].ToString());
                        it.SubItems.Add(rd["cuoc"].ToString());
                        it.SubItems.Add(rd["giam_tru"].ToString());
                        it.SubItems.Add(rd["phi_ct"].ToString());
                        it.SubItems.Add(rd["thuc_nhan"].ToString());
                        it.SubItems.Add(rd["chua_dsoat"].ToString());

                        lvDuLieu.Items.Add(it);
                    }
                }
            }

            lvDuLieu.EndUpdate();
        }

        private void SetupListViewChiTiet()
        {
            lvChiTiet.View = View.Details;
            lvChiTiet.FullRowSelect = true;
            lvChiTiet.GridLines = false;
            lvChiTiet.MultiSelect = false;
            lvChiTiet.HideSelection = false;
            lvChiTiet.BorderStyle = BorderStyle.FixedSingle;
            lvChiTiet.Font = new Font("Segoe UI", 11);
            lvChiTiet.BackColor = Color.White;

            lvChiTiet.Columns.Clear();

            lvChiTiet.Columns.Add("Số bill", 130);
            lvChiTiet.Columns.Add("Bill đối tác", 150);
            lvChiTiet.Columns.Add("Ngày phát", 110);
            lvChiTiet.Columns.Add("Ngày ghi nhận", 110);
            lvChiTiet.Columns.Add("Tỉnh", 140);
            lvChiTiet.Columns.Add("Khối lượng", 90);
            lvChiTiet.Columns.Add("Trạng thái", 130);

            lvChiTiet.Columns.Add("COD", 100);
            lvChiTiet.Columns.Add("Cước", 100);
            lvChiTiet.Columns.Add("Tổng nhận", 120);

            ImageList il = new ImageList();
            il.ImageSize = new Size(1, 28);
            lvChiTiet.SmallImageList = il;
        }

        /// <summary>
        /// Lists the shipments of one batch for the session user's unit, newest ngay_ht first.
        /// </summary>
        private void LoadChiTiet(string ma_dsoat)
        {
            lvChiTiet.Items.Clear();
            lvChiTiet.BeginUpdate();

            se.se_nsd EE = se.Fse_KTRA();
            string ma_dvi = EE.ma_dvi;

            // OUTER APPLY keeps shipments whose tinh has no bp_ma_tinh row, which leaves ten_tinh
            // NULL and the cell empty. TOP 1 takes a single name even when ma repeats, so no
            // shipment appears twice. The batch match compares characters 9 to 14 of so_id_dsoat's
            // text with ma_dsoat: for 12345678901234 that slice is 901234, and it must equal the
            // clicked Mã DS text exactly.
            using (SqlConnection conn = SqlDb.CreateConnection())
            using (SqlCommand cmd = new SqlCommand(@"
SELECT a.*,
       t.ten as ten_tinh
FROM cpn_kh_dsoat_ds_ct a
OUTER APPLY (
    SELECT TOP 1 ten
    FROM bp_ma_tinh
    WHERE ma = a.tinh
) t
WHERE a.ma_dvi=@ma_dvi
AND substring(cast(a.so_id_dsoat as varchar(30)),9,6)=@ma_dsoat
ORDER BY a.ngay_ht DESC", conn))
            {
                cmd.Parameters.AddWithValue("@ma_dvi", ma_dvi);
                cmd.Parameters.AddWithValue("@ma_dsoat", ma_dsoat);

                conn.Open();

                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        ListViewItem it =
                            new ListViewItem(rd["so_bill"].ToString());

                        it.SubItems.Add(rd["bill_dtac"].ToString());

                        it.SubItems.Add(FormatNgay(rd["ngay_phat"]));
                        it.SubItems.Add(FormatNgay(rd["ngay_nh"]));

                        it.SubItems.Add(rd["ten_tinh"].ToString());

                        it.SubItems.Add(rd["kluong"].ToString());
                        it.SubItems.Add(TrangThai(
                            rd["trang_thai_phat"].ToString()));

                        // Amounts use the n0 format with group separators and no decimals,
                        // following the current culture. For example, 1500000 becomes "1,500,000"
                        // under en-US.
                        it.SubItems.Add(
                            string.Format("{0:n0}", rd["cod"]));
                        // A NULL amount arrives as DBNull, which has no number format and prints
                        // as an empty string, so the cell is blank rather than 0.
                        it.SubItems.Add(
                            string.Format("{0:n0}", rd["dthu_qd"]));
                        it.SubItems.Add(
                            string.Format("{0:n0}", rd["tong_nhan"]));

                        lvChiTiet.Items.Add(it);
                    }
                }
            }

            lvChiTiet.EndUpdate();
        }

        public string FormatNgay(object ngay)
        {
            // A DBNull value also returns "", because its text is empty.
            if (ngay == null || ngay.ToString() == "")
                return "";

            DateTime dt;

            // Only 8-digit yyyyMMdd text is reformatted. Any other value is shown unchanged.
            if (DateTime.TryParseExact(
                ngay.ToString(),
                "yyyyMMdd",
                null,
                System.Globalization.DateTimeStyles.None,
                out dt))
            {
                // The slashes follow the current culture's date separator, as they do in
                // SetDefaultDate and in the ParseExact calls that read those boxes.
                return dt.ToString("dd/MM/yyyy");
            }

            return ngay.ToString();
        }

        private string TrangThai(string st)
        {
            // Only status codes 3 and 4 get a label. Every other code is shown raw.
            if (st == "3")
                return "Phát thành công";

            if (st == "4")
                return "Hoàn thành công";

            return st;
        }

        /// <summary>
        /// Searches with the boxes as they stand and leaves the detail rows of any earlier-clicked
        /// batch on screen.
        /// </summary>
        private void BtnTimKiem_Click(object sender, EventArgs e)
        {
            LoadListView();
        }

        private void BtnLamMoi_Click(object sender, EventArgs e)
        {
            SetDefaultDate();

            // The customer must be cleared before LoadListView runs so that the reload covers all
            // customers.
            cbbMakh.SelectedIndex = -1;

            LoadListView();

            // The detail list is cleared because the reload drops the batch selection it belonged
            // to.
            lvChiTiet.Items.Clear();
        }

        /// <summary>
        /// Both lists share this handler. It fills the header with a light grey-blue and writes the
        /// text in bold 10-point Segoe UI, vertically centred and left-aligned.
        /// </summary>
        private void Lv_DrawColumnHeader(
    object sender,
    DrawListViewColumnHeaderEventArgs e)
        {
            using (SolidBrush back =
                new SolidBrush(
                    Color.FromArgb(230, 235, 240)))
            {
                e.Graphics.FillRectangle(
                    back,
                    e.Bounds);
            }

            TextRenderer.DrawText(
                e.Graphics,
                e.Header.Text,
                new Font("Segoe UI",
                    10,
                    FontStyle.Bold),
                e.Bounds,
                Color.Black,
                TextFormatFlags.VerticalCenter);
        }

        private void Lv_DrawItem(
            object sender,
            DrawListViewItemEventArgs e)
        {
            // Each cell is then painted over by Lv_DrawSubItem, which gives every row its
            // background and text colour.
            e.DrawDefault = true;
        }

        private void Lv_DrawSubItem(
    object sender,
    DrawListViewSubItemEventArgs e)
        {
            // For example, rows 0, 2 and 4 stay white while rows 1, 3 and 5 get the tint, and
            // selection overrides both.
            Color bg;

            // A selected row gets a blue background with white text. Unselected rows alternate,
            // with odd indexes tinted.
            if (e.Item.Selected)
                bg = Color.FromArgb(0, 120, 215);
            else if (e.ItemIndex % 2 == 1)
                bg = Color.FromArgb(245, 247, 250);
            else
                bg = Color.White;

            using (SolidBrush brush = new SolidBrush(bg))
            {
                e.Graphics.FillRectangle(brush,
                    e.Bounds);
            }

            // Cell text in both lists is drawn with lvDuLieu's font. The two setups give both
            // lists Segoe UI 11, so changing lvChiTiet's font alone would not reach its cells.
            TextRenderer.DrawText(
                e.Graphics,
                e.SubItem.Text,
                lvDuLieu.Font,
                e.Bounds,
                e.Item.Selected
                    ? Color.White
                    : Color.Black,
                TextFormatFlags.VerticalCenter);
        }

        private void LvDuLieu_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so this only skips clicks that leave no row selected.
            if (lvDuLieu.SelectedItems.Count != 1)
                return;

            ListViewItem it =
                lvDuLieu.SelectedItems[0];

            // Index 2 is the "Mã DS" column only because of the column order built in
            // SetupListView and filled in LoadListView. Reordering those columns sends the wrong
            // value to LoadChiTiet.
            string ma_dsoat =
                it.SubItems[2].Text;

            LoadChiTiet(ma_dsoat);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is laid out from the last-added control backwards: groupBox1 takes the top,
        /// lvDuLieu sits below it and groupBox2 fills the rest. Changing the Add order into panel1
        /// changes this stacking.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tuNgay = new System.Windows.Forms.MaskedTextBox();
            this.denNgay = new System.Windows.Forms.MaskedTextBox();
            this.lbl3 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl2 = new Infragistics.Win.Misc.UltraLabel();
            this.cbbMakh = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lvDuLieu = new System.Windows.Forms.ListView();
            this.lvChiTiet = new System.Windows.Forms.ListView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.lvDuLieu);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1429, 910);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.cbbMakh);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tuNgay);
            this.groupBox1.Controls.Add(this.denNgay);
            this.groupBox1.Controls.Add(this.lbl3);
            this.groupBox1.Controls.Add(this.lbl2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1429, 126);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tìm kiếm";
            // 
            // tuNgay
            // 
            this.tuNgay.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tuNgay.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tuNgay.Location = new System.Drawing.Point(448, 30);
            this.tuNgay.Mask = "00/00/0000";
            this.tuNgay.Name = "tuNgay";
            this.tuNgay.Size = new System.Drawing.Size(107, 29);
            this.tuNgay.TabIndex = 68;
            this.tuNgay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tuNgay.ValidatingType = typeof(System.DateTime);
            // 
            // denNgay
            // 
            this.denNgay.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.denNgay.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.denNgay.Location = new System.Drawing.Point(675, 30);
            this.denNgay.Mask = "00/00/0000";
            this.denNgay.Name = "denNgay";
            this.denNgay.Size = new System.Drawing.Size(98, 29);
            this.denNgay.TabIndex = 69;
            this.denNgay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.denNgay.ValidatingType = typeof(System.DateTime);
            // 
            // lbl3
            // 
            this.lbl3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.Location = new System.Drawing.Point(588, 33);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(93, 23);
            this.lbl3.TabIndex = 71;
            this.lbl3.Text = "Đến ngày";
            // 
            // lbl2
            // 
            this.lbl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.Location = new System.Drawing.Point(373, 30);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(89, 23);
            this.lbl2.TabIndex = 70;
            this.lbl2.Text = "Từ ngày";
            // 
            // cbbMakh
            // 
            this.cbbMakh.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbbMakh.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbMakh.FormattingEnabled = true;
            this.cbbMakh.Location = new System.Drawing.Point(877, 30);
            this.cbbMakh.Name = "cbbMakh";
            this.cbbMakh.Size = new System.Drawing.Size(219, 29);
            this.cbbMakh.TabIndex = 72;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(801, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 21);
            this.label1.TabIndex = 73;
            this.label1.Text = "Mã KH:";
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(734, 76);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(91, 38);
            this.button2.TabIndex = 75;
            this.button2.Text = "Làm mới";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(622, 76);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 38);
            this.button1.TabIndex = 74;
            this.button1.Text = "Tìm kiếm";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // lvDuLieu
            // 
            this.lvDuLieu.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvDuLieu.HideSelection = false;
            this.lvDuLieu.Location = new System.Drawing.Point(0, 126);
            this.lvDuLieu.Name = "lvDuLieu";
            this.lvDuLieu.Size = new System.Drawing.Size(1429, 295);
            this.lvDuLieu.TabIndex = 1;
            this.lvDuLieu.UseCompatibleStateImageBehavior = false;
            // 
            // lvChiTiet
            // 
            this.lvChiTiet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvChiTiet.HideSelection = false;
            this.lvChiTiet.Location = new System.Drawing.Point(3, 16);
            this.lvChiTiet.Name = "lvChiTiet";
            this.lvChiTiet.Size = new System.Drawing.Size(1423, 470);
            this.lvChiTiet.TabIndex = 2;
            this.lvChiTiet.UseCompatibleStateImageBehavior = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lvChiTiet);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 421);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1429, 489);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Chi tiết";
            // 
            // FrmDuLieuDSoat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1429, 910);
            this.Controls.Add(this.panel1);
            this.Name = "FrmDuLieuDSoat";
            this.Text = "Dữ liệu đối soát";
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
