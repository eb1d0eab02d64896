/*
 * Provides a WinForms screen for maintaining weight-band configurations for the session's unit,
 * with an editor on the left and a ListView of saved rows on the right. On load it fills the route
 * combo and the list from the database, filtered by the session's ma_dvi, then resets the editor.
 * Clicking a row copies its displayed text back into the editor and sets _selectedId, which
 * switches Save into update mode; ClearInput returns the screen to insert mode. Save validates the
 * input and asks the database whether the weight range overlaps an existing one. It then inserts
 * or updates and reloads the list. Delete needs a selected row and a Yes confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Cthuvien;
using System.Text.RegularExpressions;


namespace Express.Forms.GD
{
    public class FrmCauHinhGxe : Form
    {
        #region Fields
        private int? _selectedId = null;
        /// <summary>
        /// Set only while ClearInput runs. When ClearInput deselects the list item, the
        /// SelectedIndexChanged it raises returns at once instead of calling ClearInput again.
        /// </summary>
        private bool _isClearing = false;

        private ComboBox cbbTuyenPhat;
        private Label label2;
        private ListView lvThongTin;
        private Panel panel1;
        private GroupBox groupBox2;
        private Label label13;
        private Label label12;
        /// <summary>
        /// Holds the configuration name: validation and Save treat its text as ten_cau_hinh.
        /// </summary>
        private TextBox txtMaDvDT;
        private Button btnLuuKB;
        private Button btnXoaKB;
        private Label label18;
        private ComboBox comboBox3;
        private Button button4;
        private Panel panel6;
        private Panel panel7;
        private Label label3;
        private TextBox textBox2;
        private Label label1;
        /// <summary>
        /// textBox1 and textBox2 hold the lower and upper weight bounds; Save parses them as
        /// kluong_tu and kluong_den.
        /// </summary>
        private TextBox textBox1;
        private ComboBox ccbVung;
        private Label label4;
        private TextBox txtKlGiamTru;
        private Label label5;
        private TextBox txtKlToiThieu;
        private ComboBox ccbLoaiGiaoHang;
        private Label label6;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because the later setup steps wire events on,
        /// configure columns of and bind data to controls it creates.
        /// </summary>
        public FrmCauHinhGxe()
        {
            InitializeComponent();
            WireEvents();
            SetupListView();
            SetupComboBox();
        }

        private void SetupComboBox()
        {
            // DropDownList stops free typing, so the route and region combos can only show one of
            // their items. The selection handler sets their Text to a row's stored value to pick
            // the matching entry.
            cbbTuyenPhat.DropDownStyle = ComboBoxStyle.DropDownList;
            ccbVung.DropDownStyle = ComboBoxStyle.DropDownList;

            ccbLoaiGiaoHang.DropDownStyle = ComboBoxStyle.DropDownList;
            // Anonymous objects are bound through DisplayMember and ValueMember. The user sees the
            // Vietnamese label, while SelectedValue yields the code that Save sends as
            // @loai_giao_hang; for example, picking "Mang ra bưu cục" gives "tai_bcuc".
            var loaiGiaoHang = new List<object>
    {
        new { Text = "Lấy hàng tận nơi", Value = "tai_shop" },
        new { Text = "Mang ra bưu cục", Value = "tai_bcuc" }
    };

            ccbLoaiGiaoHang.DataSource = loaiGiaoHang;
            ccbLoaiGiaoHang.DisplayMember = "Text";
            ccbLoaiGiaoHang.ValueMember = "Value";
            // Starting with no delivery type chosen forces the user to pick one, because
            // ValidateInput rejects index -1.
            ccbLoaiGiaoHang.SelectedIndex = -1;
        }

        private void WireEvents()
        {
            // Data loading waits for the Load event rather than running in the constructor, so a
            // database failure is caught and shown by the handler's try/catch.
            this.Load += FrmKhaiBaoGxe_Load;
            this.lvThongTin.SelectedIndexChanged += lvThongTin_SelectedIndexChanged;
            this.btnLuuKB.Click += btnLuuKB_Click;
            this.btnXoaKB.Click += btnXoaKB_Click;

            // Khối lượng: chỉ cho nhập số nguyên dương
            this.textBox1.KeyPress += OnlyNumber_KeyPress;
            this.textBox2.KeyPress += OnlyNumber_KeyPress;
            this.txtKlToiThieu.KeyPress += OnlyNumber_KeyPress;
            this.txtKlGiamTru.KeyPress += OnlyNumber_KeyPress;

            // Ngăn copy-paste ký tự không hợp lệ (tiếng Việt, chữ cái)
            this.textBox1.TextChanged += TextBox_TextChanged;
            // KeyPress does not see pasted text, so TextChanged strips any non-digits that arrive
            // that way.
            this.textBox2.TextChanged += TextBox_TextChanged;
            this.txtKlToiThieu.TextChanged += TextBox_TextChanged;
            this.txtKlGiamTru.TextChanged += TextBox_TextChanged;

            // Set button xóa disable ban đầu
            btnXoaKB.Enabled = false;
        }

        /// <summary>
        /// Order matters here. The combos must be filled before ClearInput resets their indexes,
        /// and the list must be loaded before ClearInput drops any selection.
        /// </summary>
        private void FrmKhaiBaoGxe_Load(object sender, EventArgs e)
        {
            try
            {
                LoadComboboxes();
                LoadListView();
                ClearInput();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi load form: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The route combo uses its first column as both display and value, so the saved tuyen_phat
        /// is the visible text itself, and a row can later reselect it by Text.
        /// </summary>
        private void LoadComboboxes()
        {
            // Tuyến phát
            var dtTC = Cthuvien.dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            cbbTuyenPhat.DataSource = dtTC;
            cbbTuyenPhat.DisplayMember = dtTC.Columns[0].ColumnName;
            cbbTuyenPhat.ValueMember = dtTC.Columns[0].ColumnName;
            // Leaves no route picked; ValidateInput refuses to save until one is chosen.
            cbbTuyenPhat.SelectedIndex = -1;

            // Vùng (ComboBox này đã có sẵn "Toàn quốc" trong Designer items)
            // Đảm bảo SelectedIndex = 0 ("Toàn quốc") khi ClearInput
            if (ccbVung.Items.Count > 0 && ccbVung.SelectedIndex < 0)
            {
                // Sets the region only when nothing is selected yet; ClearInput later forces index
                // 0 in every case.
                ccbVung.SelectedIndex = 0;
            }
        }

        private void SetupListView()
        {
            lvThongTin.View = View.Details;
            lvThongTin.FullRowSelect = true;
            lvThongTin.GridLines = true;
            lvThongTin.MultiSelect = false;
            lvThongTin.HideSelection = false;

            lvThongTin.Columns.Clear();
            lvThongTin.Columns.Add("STT", 50, HorizontalAlignment.Center);
            lvThongTin.Columns.Add("Tên cấu hình", 180, HorizontalAlignment.Left);
            lvThongTin.Columns.Add("Vùng", 100, HorizontalAlignment.Left);
            lvThongTin.Columns.Add("Khối lượng từ", 110, HorizontalAlignment.Right);
            lvThongTin.Columns.Add("Khối lượng đến", 110, HorizontalAlignment.Right);
            lvThongTin.Columns.Add("KL tối thiểu", 110, HorizontalAlignment.Right);
            lvThongTin.Columns.Add("KL giảm trừ", 110, HorizontalAlignment.Right);
            lvThongTin.Columns.Add("Tuyến phát", 150, HorizontalAlignment.Left);
            lvThongTin.Columns.Add("Loại giao hàng", 150, HorizontalAlignment.Left);

            lvThongTin.Font = new Font("Segoe UI", 11F, FontStyle.Regular);

            ImageList imgList = new ImageList();
            // A 1-pixel-wide, 28-pixel-tall image list is used to make the Details rows 28 pixels
            // high; no images are drawn.
            imgList.ImageSize = new Size(1, 28);
            lvThongTin.SmallImageList = imgList;
        }

        /// <summary>
        /// Rebuilds every row from sp_cpn_cau_hinh_get for the session's unit. BeginUpdate and
        /// EndUpdate hold repainting until all rows are added.
        /// </summary>
        private void LoadListView()
        {
            lvThongTin.BeginUpdate();
            lvThongTin.Items.Clear();

            var nsd = Cthuvien.se.Fse_KTRA();
            string ma_dvi = nsd.ma_dvi;

            DataTable dt = SqlDb.ExecDataTable(
                "sp_cpn_cau_hinh_get",
                SqlDb.P("@ma_dvi", SqlDbType.VarChar, ma_dvi, 10));

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                // STT is the 1-based position in the result, not a stored value, so the numbering
                // restarts at 1 after each reload.
                var item = new ListViewItem((i + 1).ToString());
                item.SubItems.Add(Convert.ToString(row["ten_cau_hinh"]));
                item.SubItems.Add(Convert.ToString(row["vung"]));
                item.SubItems.Add(Convert.ToString(row["kluong_tu"]));
                item.SubItems.Add(Convert.ToString(row["kluong_den"]));
                item.SubItems.Add(Convert.ToString(row["kluong_toi_thieu"]));
                item.SubItems.Add(Convert.ToString(row["kluong_giam_tru"]));
                item.SubItems.Add(Convert.ToString(row["tuyen_phat"]));
                string loaiGH = Convert.ToString(row["loai_giao_hang"]);
                // Maps the stored codes to the same labels SetupComboBox shows. Any other code is
                // displayed raw, and selecting such a row leaves the delivery combo empty.
                string loaiGHText = loaiGH == "tai_shop" ? "Lấy hàng tận nơi" : (loaiGH == "tai_bcuc" ? "Mang ra bưu cục" : loaiGH);
                item.SubItems.Add(loaiGHText);

                // The database ID is kept on Tag; the selection handler casts it back to int to
                // set _selectedId.
                item.Tag = Convert.ToInt32(row["ID"]);

                // Odd values of i shade the 2nd, 4th, 6th rows and so on.
                if (i % 2 == 1) item.BackColor = Color.FromArgb(245, 247, 250);

                lvThongTin.Items.Add(item);
            }

            lvThongTin.EndUpdate();
        }

        /// <summary>
        /// Fills the editor from the item's displayed text, not from a fresh query. The subitem
        /// indexes read here must therefore match the column order built in SetupListView and
        /// LoadListView.
        /// </summary>
        private void lvThongTin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isClearing) return;
            if (lvThongTin.SelectedItems.Count > 0)
            {
                var item = lvThongTin.SelectedItems[0];
                _selectedId = (int)item.Tag;

                txtMaDvDT.Text = item.SubItems[1].Text;
                ccbVung.Text = item.SubItems[2].Text;
                textBox1.Text = item.SubItems[3].Text;
                textBox2.Text = item.SubItems[4].Text;
                txtKlToiThieu.Text = item.SubItems[5].Text;
                txtKlGiamTru.Text = item.SubItems[6].Text;
                cbbTuyenPhat.Text = item.SubItems[7].Text;

                string loaiGHText = item.SubItems[8].Text;
                if (loaiGHText == "Lấy hàng tận nơi") ccbLoaiGiaoHang.SelectedValue = "tai_shop";
                else if (loaiGHText == "Mang ra bưu cục") ccbLoaiGiaoHang.SelectedValue = "tai_bcuc";
                else ccbLoaiGiaoHang.SelectedIndex = -1;

                // Enable button xóa và set button text là Cập nhật
                btnXoaKB.Enabled = true;
                btnLuuKB.Text = "Cập nhật";
            }
            else
            {
                // Switching rows can raise this event once with no selection first. That call
                // clears the editor before the next event fills it from the new row.
                ClearInput();
            }
        }

        private void btnLuuKB_Click(object sender, EventArgs e)
        {
            // ValidateInput has already confirmed that both bounds parse as int, so the int.Parse
            // calls below do not throw on those fields.
            if (!ValidateInput()) return;

            var nsd = Cthuvien.se.Fse_KTRA();
            string ma_dvi = nsd.ma_dvi;

            string tenCauHinh = txtMaDvDT.Text.Trim();
            string vung = ccbVung.Text.Trim();
            int kLuongTu = int.Parse(textBox1.Text.Trim());
            int kLuongDen = int.Parse(textBox2.Text.Trim());
            // A blank optional field becomes 0; for example, an empty KL tối thiểu is sent as 0.
            int kLuongToiThieu = string.IsNullOrEmpty(txtKlToiThieu.Text.Trim()) ? 0 : int.Parse(txtKlToiThieu.Text.Trim());
            int kLuongGiamTru = string.IsNullOrEmpty(txtKlGiamTru.Text.Trim()) ? 0 : int.Parse(txtKlGiamTru.Text.Trim());
            string tuyenPhat = cbbTuyenPhat.Text.Trim();

            // ValidateInput rejects a null SelectedValue, so this yields the stored code, for
            // example "tai_shop".
            string loaiGiaoHang = ccbLoaiGiaoHang.SelectedValue.ToString();
            
            // The overlap query runs before any write. On a hit, the message names the entered
            // range, for example "(100 - 500)", focus returns to the lower bound and nothing is
            // saved.
            if (IsKhoiLuongOverlapped(_selectedId, tenCauHinh, vung, kLuongTu, kLuongDen, ma_dvi))
            {
                MessageBox.Show($"Cấu hình '{tenCauHinh}' đã tồn tại khoảng khối lượng ({kLuongTu} - {kLuongDen})!\nVui lòng kiểm tra lại.",
                    "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Focus();
                return;
            }

            try
            {
                // With a null _selectedId the row is inserted with the session's ma_dvi. Otherwise
                // the update keys on @ID and does not send ma_dvi.
                if (_selectedId == null)
                {
                    SqlDb.ExecNonQuery("sp_cpn_cau_hinh_insert",
                        SqlDb.P("@ten_cau_hinh", SqlDbType.NVarChar, tenCauHinh, 255),
                        SqlDb.P("@vung", SqlDbType.NVarChar, vung, 100),
                        SqlDb.P("@kluong_tu", SqlDbType.Int, kLuongTu),
                        SqlDb.P("@kluong_den", SqlDbType.Int, kLuongDen),
                        SqlDb.P("@kluong_toi_thieu", SqlDbType.Int, kLuongToiThieu),
                        SqlDb.P("@kluong_giam_tru", SqlDbType.Int, kLuongGiamTru),
                        SqlDb.P("@tuyen_phat", SqlDbType.VarChar, tuyenPhat, 50),
                        SqlDb.P("@loai_giao_hang", SqlDbType.VarChar, loaiGiaoHang, 50),
                        SqlDb.P("@ma_dvi", SqlDbType.VarChar, ma_dvi, 10));
                    MessageBox.Show("Thêm mới thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    SqlDb.ExecNonQuery("sp_cpn_cau_hinh_update",
                        SqlDb.P("@ID", SqlDbType.Int, _selectedId.Value),
                        SqlDb.P("@ten_cau_hinh", SqlDbType.NVarChar, tenCauHinh, 255),
                        SqlDb.P("@vung", SqlDbType.NVarChar, vung, 100),
                        SqlDb.P("@kluong_tu", SqlDbType.Int, kLuongTu),
                        SqlDb.P("@kluong_den", SqlDbType.Int, kLuongDen),
                        SqlDb.P("@kluong_toi_thieu", SqlDbType.Int, kLuongToiThieu),
                        SqlDb.P("@kluong_giam_tru", SqlDbType.Int, kLuongGiamTru),
                        SqlDb.P("@tuyen_phat", SqlDbType.VarChar, tuyenPhat, 50),
                        SqlDb.P("@loai_giao_hang", SqlDbType.VarChar, loaiGiaoHang, 50));
                    MessageBox.Show("Cập nhật thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Reloading and then clearing shows the saved row in the list and puts the editor
                // back in insert mode.
                LoadListView();
                ClearInput();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi lưu dữ liệu: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnXoaKB_Click(object sender, EventArgs e)
        {
            // Delete is enabled only after a row is selected; this check also covers a click when
            // no id is held.
            if (_selectedId == null) return;

            var result = MessageBox.Show("Xác nhận xóa?", "Xác nhận xóa", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                try
                {
                    // The delete is keyed only on ID, with no unit parameter.
                    SqlDb.ExecNonQuery("sp_cpn_cau_hinh_delete", SqlDb.P("@ID", SqlDbType.Int, _selectedId.Value));
                    MessageBox.Show("Xóa thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadListView();
                    ClearInput();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Lỗi khi xóa dữ liệu: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Checks the fields from top to bottom and stops at the first failure, showing a warning
        /// and focusing that field. The "from" bound must not exceed "to": 500–200 is rejected,
        /// while 200–200 passes. int.TryParse also rejects values beyond Int32, for example
        /// "3000000000".
        /// </summary>
        private bool ValidateInput()
        {
            if (string.IsNullOrEmpty(txtMaDvDT.Text))
            {
                MessageBox.Show("Vui lòng nhập Tên cấu hình.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtMaDvDT.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(ccbVung.Text))
            {
                MessageBox.Show("Vui lòng chọn Vùng.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ccbVung.Focus();
                return false;
            }

            int tempInt;
            if (!int.TryParse(textBox1.Text.Trim(), out tempInt) || tempInt < 0)
            {
                MessageBox.Show("Khối lượng từ phải là số nguyên dương.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Focus();
                return false;
            }

            if (!int.TryParse(textBox2.Text.Trim(), out tempInt) || tempInt < 0)
            {
                MessageBox.Show("Khối lượng đến phải là số nguyên dương.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox2.Focus();
                return false;
            }

            int kLuongTu = int.Parse(textBox1.Text.Trim());
            int kLuongDen = int.Parse(textBox2.Text.Trim());
            if (kLuongTu > kLuongDen)
            {
                MessageBox.Show("Khối lượng từ không được lớn hơn Khối lượng đến.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox1.Focus();
                return false;
            }

            // The optional weight fields are checked only when they are not blank.
            if (!string.IsNullOrEmpty(txtKlToiThieu.Text.Trim()) && !int.TryParse(txtKlToiThieu.Text.Trim(), out tempInt))
            {
                MessageBox.Show("Khối lượng tối thiểu phải là số nguyên.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtKlToiThieu.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(txtKlGiamTru.Text.Trim()) && !int.TryParse(txtKlGiamTru.Text.Trim(), out tempInt))
            {
                MessageBox.Show("Khối lượng giảm trừ phải là số nguyên.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtKlGiamTru.Focus();
                return false;
            }

            // A route must be selected and its text must not be empty.
            if (cbbTuyenPhat.SelectedIndex < 0 || string.IsNullOrEmpty(cbbTuyenPhat.Text))
            {
                MessageBox.Show("Vui lòng chọn Tuyến phát.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbbTuyenPhat.Focus();
                return false;
            }

            if (ccbLoaiGiaoHang.SelectedIndex < 0 || ccbLoaiGiaoHang.SelectedValue == null)
            {
                MessageBox.Show("Vui lòng chọn Loại giao hàng.", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ccbLoaiGiaoHang.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resets every field and returns to insert mode: _selectedId becomes null, Delete is
        /// disabled and Save is labelled "Lưu". It also drops any list selection.
        /// </summary>
        private void ClearInput()
        {
            _isClearing = true;
            
            txtMaDvDT.Clear();

            // Vùng: select "Toàn quốc" (index 0)
            if (ccbVung.Items.Count > 0)
                ccbVung.SelectedIndex = 0;

            textBox1.Clear();
            textBox2.Clear();
            txtKlToiThieu.Clear();
            txtKlGiamTru.Clear();
            cbbTuyenPhat.SelectedIndex = -1;
            ccbLoaiGiaoHang.SelectedIndex = -1;

            _selectedId = null;
            btnXoaKB.Enabled = false;
            btnLuuKB.Text = "Lưu";

            // Deselecting raises SelectedIndexChanged; _isClearing, set above, makes that handler
            // return without touching the editor.
            if (lvThongTin.SelectedItems.Count > 0)
            {
                lvThongTin.SelectedItems[0].Selected = false;
            }
            
            _isClearing = false;
        }

        // ── Hàm chỉ cho nhập số nguyên dương ──
        private void OnlyNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Cho phép Backspace (control char)
            if (char.IsControl(e.KeyChar))
                return;
            // Chỉ cho phép chữ số (0-9)
            if (!char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        // ── Ngăn copy-paste ký tự không hợp lệ ──
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb == null) return;

            // Loại bỏ mọi ký tự không phải số (kể cả khi paste)
            string cleaned = Regex.Replace(tb.Text, @"[^\d]", "");
            // Assigning Text raises TextChanged again, but the cleaned string has no non-digits,
            // so the second call changes nothing. For example, pasting "1a2,5" leaves "125" with
            // the caret moved to the end.
            if (tb.Text != cleaned)
            {
                tb.Text = cleaned;
                tb.SelectionStart = tb.Text.Length;
            }
        }

        /// <summary>
        /// Hands the overlap rule to sp_cpn_cau_hinh_check_overlap. A null id is sent as DBNull,
        /// which is the case for a new row.
        /// </summary>
        private bool IsKhoiLuongOverlapped(int? id, string tenCauHinh, string vung, int kLuongTu, int kLuongDen, string maDvi)
        {
            DataTable dt = SqlDb.ExecDataTable(
                "sp_cpn_cau_hinh_check_overlap",
                SqlDb.P("@ID", SqlDbType.Int, (object)id ?? DBNull.Value),
                SqlDb.P("@ten_cau_hinh", SqlDbType.NVarChar, tenCauHinh, 255),
                SqlDb.P("@vung", SqlDbType.NVarChar, vung, 100),
                SqlDb.P("@kluong_tu", SqlDbType.Int, kLuongTu),
                SqlDb.P("@kluong_den", SqlDbType.Int, kLuongDen),
                SqlDb.P("@ma_dvi", SqlDbType.VarChar, maDvi, 10));

            // A null table or an empty result counts as no overlap; otherwise the result is true
            // only when IsOverlap in the first row equals 1.
            if (dt != null && dt.Rows.Count > 0)
            {
                return Convert.ToInt32(dt.Rows[0]["IsOverlap"]) == 1;
            }

            return false;
        }

        #region Designer

        /// <summary>
        /// Disposes the designer component container, if any, before the base form releases its own
        /// resources.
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
        /// Builds the layout: panel1 fills the form, and groupBox2 docks on the left, 457 pixels
        /// wide, with the editor panel7 docked at its top. lvThongTin fills the remaining width.
        /// label18, comboBox3 and button4 are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            cbbTuyenPhat = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            lvThongTin = new System.Windows.Forms.ListView();
            panel1 = new System.Windows.Forms.Panel();
            groupBox2 = new System.Windows.Forms.GroupBox();
            panel6 = new System.Windows.Forms.Panel();
            panel7 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            txtKlGiamTru = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            txtKlToiThieu = new System.Windows.Forms.TextBox();
            ccbVung = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            textBox2 = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            textBox1 = new System.Windows.Forms.TextBox();
            btnXoaKB = new System.Windows.Forms.Button();
            label13 = new System.Windows.Forms.Label();
            btnLuuKB = new System.Windows.Forms.Button();
            label12 = new System.Windows.Forms.Label();
            txtMaDvDT = new System.Windows.Forms.TextBox();
            label18 = new System.Windows.Forms.Label();
            comboBox3 = new System.Windows.Forms.ComboBox();
            button4 = new System.Windows.Forms.Button();
            ccbLoaiGiaoHang = new System.Windows.Forms.ComboBox();
            label6 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            groupBox2.SuspendLayout();
            panel7.SuspendLayout();
            SuspendLayout();
            // 
            // cbbTuyenPhat
            // 
            cbbTuyenPhat.Font = new System.Drawing.Font("Segoe UI", 12F);
            cbbTuyenPhat.FormattingEnabled = true;
            cbbTuyenPhat.Location = new System.Drawing.Point(141, 477);
            cbbTuyenPhat.Name = "cbbTuyenPhat";
            cbbTuyenPhat.Size = new System.Drawing.Size(289, 29);
            cbbTuyenPhat.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI", 12F);
            label2.Location = new System.Drawing.Point(19, 480);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(90, 21);
            label2.TabIndex = 4;
            label2.Text = "Tuyến phát:";
            // 
            // lvThongTin
            // 
            lvThongTin.Dock = System.Windows.Forms.DockStyle.Fill;
            lvThongTin.HideSelection = false;
            lvThongTin.Location = new System.Drawing.Point(457, 0);
            lvThongTin.Name = "lvThongTin";
            lvThongTin.Size = new System.Drawing.Size(1111, 651);
            lvThongTin.TabIndex = 6;
            lvThongTin.UseCompatibleStateImageBehavior = false;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(lvThongTin);
            panel1.Controls.Add(groupBox2);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1568, 651);
            panel1.TabIndex = 11;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(panel6);
            groupBox2.Controls.Add(panel7);
            groupBox2.Controls.Add(label18);
            groupBox2.Controls.Add(comboBox3);
            groupBox2.Controls.Add(button4);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            groupBox2.Location = new System.Drawing.Point(0, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(457, 651);
            groupBox2.TabIndex = 11;
            groupBox2.TabStop = false;
            groupBox2.Text = "Cấu hình";
            // 
            // panel6
            // 
            panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            panel6.Location = new System.Drawing.Point(3, 645);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(451, 3);
            panel6.TabIndex = 26;
            // 
            // panel7
            // 
            panel7.Controls.Add(ccbLoaiGiaoHang);
            panel7.Controls.Add(label6);
            panel7.Controls.Add(label4);
            panel7.Controls.Add(txtKlGiamTru);
            panel7.Controls.Add(label5);
            panel7.Controls.Add(txtKlToiThieu);
            panel7.Controls.Add(ccbVung);
            panel7.Controls.Add(label3);
            panel7.Controls.Add(textBox2);
            panel7.Controls.Add(label1);
            panel7.Controls.Add(textBox1);
            panel7.Controls.Add(label2);
            panel7.Controls.Add(btnXoaKB);
            panel7.Controls.Add(label13);
            panel7.Controls.Add(btnLuuKB);
            panel7.Controls.Add(cbbTuyenPhat);
            panel7.Controls.Add(label12);
            panel7.Controls.Add(txtMaDvDT);
            panel7.Dock = System.Windows.Forms.DockStyle.Top;
            panel7.Location = new System.Drawing.Point(3, 16);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(451, 629);
            panel7.TabIndex = 27;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 12F);
            label4.Location = new System.Drawing.Point(19, 355);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(93, 21);
            label4.TabIndex = 33;
            label4.Text = "KL giảm trừ:";
            // 
            // txtKlGiamTru
            // 
            txtKlGiamTru.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtKlGiamTru.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtKlGiamTru.Location = new System.Drawing.Point(141, 352);
            txtKlGiamTru.Name = "txtKlGiamTru";
            txtKlGiamTru.Size = new System.Drawing.Size(289, 29);
            txtKlGiamTru.TabIndex = 34;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 12F);
            label5.Location = new System.Drawing.Point(19, 292);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(91, 21);
            label5.TabIndex = 31;
            label5.Text = "KL tối thiểu:";
            // 
            // txtKlToiThieu
            // 
            txtKlToiThieu.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtKlToiThieu.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtKlToiThieu.Location = new System.Drawing.Point(141, 289);
            txtKlToiThieu.Name = "txtKlToiThieu";
            txtKlToiThieu.Size = new System.Drawing.Size(289, 29);
            txtKlToiThieu.TabIndex = 32;
            // 
            // ccbVung
            // 
            ccbVung.Font = new System.Drawing.Font("Segoe UI", 12F);
            ccbVung.FormattingEnabled = true;
            ccbVung.Items.AddRange(new object[] { "Toàn quốc" });
            ccbVung.Location = new System.Drawing.Point(141, 98);
            ccbVung.Name = "ccbVung";
            ccbVung.Size = new System.Drawing.Size(289, 29);
            ccbVung.TabIndex = 30;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 12F);
            label3.Location = new System.Drawing.Point(19, 227);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(119, 21);
            label3.TabIndex = 28;
            label3.Text = "Khối lượng đến:";
            // 
            // textBox2
            // 
            textBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            textBox2.Font = new System.Drawing.Font("Segoe UI", 12F);
            textBox2.Location = new System.Drawing.Point(141, 224);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(289, 29);
            textBox2.TabIndex = 29;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 12F);
            label1.Location = new System.Drawing.Point(19, 164);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(107, 21);
            label1.TabIndex = 26;
            label1.Text = "Khối lượng từ:";
            // 
            // textBox1
            // 
            textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            textBox1.Font = new System.Drawing.Font("Segoe UI", 12F);
            textBox1.Location = new System.Drawing.Point(141, 161);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(289, 29);
            textBox1.TabIndex = 27;
            // 
            // btnXoaKB
            // 
            btnXoaKB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnXoaKB.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            btnXoaKB.Location = new System.Drawing.Point(222, 543);
            btnXoaKB.Name = "btnXoaKB";
            btnXoaKB.Size = new System.Drawing.Size(130, 39);
            btnXoaKB.TabIndex = 10;
            btnXoaKB.Text = "Xóa";
            btnXoaKB.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Segoe UI", 12F);
            label13.Location = new System.Drawing.Point(19, 98);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(50, 21);
            label13.TabIndex = 18;
            label13.Text = "Vùng:";
            // 
            // btnLuuKB
            // 
            btnLuuKB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnLuuKB.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            btnLuuKB.Location = new System.Drawing.Point(73, 543);
            btnLuuKB.Name = "btnLuuKB";
            btnLuuKB.Size = new System.Drawing.Size(130, 39);
            btnLuuKB.TabIndex = 9;
            btnLuuKB.Text = "Lưu";
            btnLuuKB.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Segoe UI", 12F);
            label12.Location = new System.Drawing.Point(13, 36);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(99, 21);
            label12.TabIndex = 25;
            label12.Text = "Tên cấu hình:";
            // 
            // txtMaDvDT
            // 
            txtMaDvDT.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtMaDvDT.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtMaDvDT.Location = new System.Drawing.Point(141, 36);
            txtMaDvDT.Name = "txtMaDvDT";
            txtMaDvDT.Size = new System.Drawing.Size(289, 29);
            txtMaDvDT.TabIndex = 19;
            // 
            // label18
            // 
            label18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Segoe UI", 12F);
            label18.Location = new System.Drawing.Point(553, 127);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(59, 21);
            label18.TabIndex = 3;
            label18.Text = "Mã KH:";
            label18.Visible = false;
            // 
            // comboBox3
            // 
            comboBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            comboBox3.Font = new System.Drawing.Font("Segoe UI", 12F);
            comboBox3.FormattingEnabled = true;
            comboBox3.Location = new System.Drawing.Point(618, 124);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new System.Drawing.Size(23, 29);
            comboBox3.TabIndex = 0;
            comboBox3.Visible = false;
            // 
            // button4
            // 
            button4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            button4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            button4.Location = new System.Drawing.Point(658, 114);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(62, 39);
            button4.TabIndex = 7;
            button4.Text = "Sửa";
            button4.UseVisualStyleBackColor = true;
            button4.Visible = false;
            // 
            // ccbLoaiGiaoHang
            // 
            ccbLoaiGiaoHang.Font = new System.Drawing.Font("Segoe UI", 12F);
            ccbLoaiGiaoHang.FormattingEnabled = true;
            ccbLoaiGiaoHang.Items.AddRange(new object[] { "Lấy hàng tận nơi ", "Mang ra bưu cục" });
            ccbLoaiGiaoHang.Location = new System.Drawing.Point(141, 416);
            ccbLoaiGiaoHang.Name = "ccbLoaiGiaoHang";
            ccbLoaiGiaoHang.Size = new System.Drawing.Size(289, 29);
            ccbLoaiGiaoHang.TabIndex = 36;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 12F);
            label6.Location = new System.Drawing.Point(19, 416);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(115, 21);
            label6.TabIndex = 35;
            label6.Text = "Loại giao hàng:";
            // 
            // FrmCauHinhGxe
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1568, 651);
            Controls.Add(panel1);
            Name = "FrmCauHinhGxe";
            Text = "Cấu hình";
            panel1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
