/*
 * Lets the user's unit (ma_dvi from se.Fse_KTRA) declare delivery-partner accounts per route
 * (tuyến phát), test them against the partner's API, and store them, plus keep a list mapping
 * product codes to partner service codes. The left group edits an account, the right list
 * (lvThongTin) shows saved accounts, and the middle group (lvKhaiBao) edits mappings for the
 * partner chosen in ccbLoaiDtac. "Kết nối" calls VNPOST, BEST or SPX and leaves its outcome in
 * _token and _thongBao; "Lưu" later writes those two fields with the row. Changing the partner or
 * route resets them, so a result from one selection is never saved under another.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cthuvien;
using System.Security.Cryptography;
using System.Linq;
using System.Text;
using System.Net;
using System.Drawing;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Dynamic;

namespace Express.Forms.GD
{
    public class FrmKhaiBaoGxe : Form
    {
        private ComboBox cbbMaKH;
        private ComboBox cbbTuyenPhat;
        private TextBox txtSdt;
        private Label label1;
        private Label label2;
        private Label label3;
        private ListView lvThongTin;
        private Button btnLuu;
        private Button btnSua;
        private Button btnXoa;
        private GroupBox groupBox1;
        private Panel panel1;
        private TextBox txtMaHopDong;
        private Label label5;
        private TextBox txtMaDNDT;
        private Label MaDNDT;
        private TextBox txtMatKhau;
        private Label label4;
        private Label lblTrangThai;
        private Button btnKetNoi;
        private Label label6;
        private ComboBox ccbLoaiDtac;
        private TextBox txtMaDvu;
        private Label label7;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Label lblShpAppId;
        private TextBox txtShpAppId;
        private Label lblShpAppSecret;
        private TextBox txtShpAppSecret;
        private GroupBox groupBox2;
        private Label label13;
        private Label label12;
        private TextBox txtMaDvDT;
        private Button btnLuuKB;
        private Button btnXoaKB;
        private ComboBox ccbMaSp;
        private Label label18;
        private ComboBox comboBox3;
        private Button button4;
        private Panel panel6;
        private ListView lvKhaiBao;
        private Panel panel7;

        /// <summary>
        /// Database ID of the single lvThongTin row loaded into the editor, taken from the item's
        /// Tag; btnSua_Click requires it, and ClearInput and LoadListView reset it to null.
        /// </summary>
        private int? _selectedId = null;
        /// <summary>
        /// Outcome of the last connect attempt: null after a reset or failure, String.Empty while
        /// an attempt runs or when a partner has no connector, otherwise the partner token (for
        /// SPX, a JSON object of user_id and user_secret). btnLuu_Click saves it into the Token
        /// column.
        /// </summary>
        private string _token = null;
        /// <summary>
        /// Error text of the last failed connect, or "" when none; saved as ThongBao and combined
        /// with Token by LoadListView to derive the status shown.
        /// </summary>
        private string _thongBao = "";
        /// <summary>
        /// ID of the lvKhaiBao mapping being edited; null means btnLuuKB inserts a new mapping
        /// instead of updating one.
        /// </summary>
        private int? _selectedKbId = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because each later call touches its controls; the
        /// combo data that depends on the logged-in unit is filled on Load, except the product
        /// list, which is filled here.
        /// </summary>
        public FrmKhaiBaoGxe()
        {
            InitializeComponent();
            WireEvents();
            SetupListView();
            SetupComboBox();
            SetupLvKhaiBao();
            LoadCcbMaSp();
        }
        /// <summary>
        /// DropDownList lets the user pick only listed values, so SelectedValue on the partner
        /// combo always holds a code read from the database, never free text.
        /// </summary>
        private void SetupComboBox()
        {
            // Tắt AutoComplete ko la bi lap
            cbbMaKH.DropDownStyle = ComboBoxStyle.DropDownList;
            cbbTuyenPhat.DropDownStyle = ComboBoxStyle.DropDownList;
            ccbLoaiDtac.DropDownStyle = ComboBoxStyle.DropDownList;
            cbbMaKH.AutoCompleteMode = AutoCompleteMode.None;
            cbbTuyenPhat.AutoCompleteMode = AutoCompleteMode.None;
            ccbLoaiDtac.AutoCompleteMode = AutoCompleteMode.None;
            cbbMaKH.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbbTuyenPhat.AutoCompleteSource = AutoCompleteSource.ListItems;
            ccbLoaiDtac.AutoCompleteSource = AutoCompleteSource.ListItems;
        }


        /// <summary>
        /// Errors while filling combos or the list are shown in a message box rather than stopping
        /// the form from opening; edit and delete start disabled until rows are selected.
        /// </summary>
        private void FrmKhaiBaoGxe_Load(object sender, EventArgs e)
        {
            try
            {
                LoadComboboxes();
                LoadListView();
                btnSua.Enabled = false;
                btnXoa.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi load form: " + ex.Message);
            }
        }

        /// <summary>
        /// Hooks the handlers that InitializeComponent does not wire; the partner combo's handler
        /// and the connect button are wired there instead, and the mapping buttons in
        /// SetupLvKhaiBao.
        /// </summary>
        private void WireEvents()
        {
            Load += FrmKhaiBaoGxe_Load;
            btnLuu.Click += btnLuu_Click;
            btnSua.Click += btnSua_Click;
            btnXoa.Click += btnXoa_Click;
            cbbTuyenPhat.SelectedIndexChanged += cbbTuyenPhat_SelectedIndexChanged;
            lvThongTin.ItemSelectionChanged += lvThongTin_ItemSelectionChanged;
            lvThongTin.Click += lvThongTin_Click;
        }

        /// <summary>
        /// Fills the partner combo with codes from cpn_tp_ds for the user's unit, then the route
        /// combo from the BP_MA_BCUOC_DT lookup. Binding the partner list and selecting index 0 can
        /// raise ccbLoaiDtac_SelectedIndexChanged, which sets the panel layout and loads the
        /// mapping list for that partner.
        /// </summary>
        private void LoadComboboxes()
        {
            // Lấy mã đơn vị
            var user = se.Fse_KTRA();
            string ma_dvi = user.ma_dvi;

            // Load danh sách đối tác vào ComboBox
            DataTable dt;
            using (SqlConnection cn = SqlDb.CreateConnection())
            using (SqlCommand cmd = new SqlCommand("SELECT ma FROM cpn_tp_ds WHERE ma_dvi = @ma_dvi ORDER BY ma", cn))
            {
                cmd.Parameters.AddWithValue("@ma_dvi", ma_dvi);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    dt = new DataTable();
                    da.Fill(dt);
                }
            }
            ccbLoaiDtac.DataSource = dt;
            ccbLoaiDtac.DisplayMember = "ma";
            ccbLoaiDtac.ValueMember = "ma";

            if (ccbLoaiDtac.Items.Count > 0)
                ccbLoaiDtac.SelectedIndex = 0;


            // The route lookup's first column serves as both shown text and value; if the table
            // has no columns, Columns[0] throws and the Load handler reports it.
            DataTable dt1 = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");

            cbbTuyenPhat.DataSource = dt1;
            cbbTuyenPhat.DisplayMember = dt1.Columns[0].ColumnName;
            cbbTuyenPhat.ValueMember = dt1.Columns[0].ColumnName;
            // No route starts selected, so ValidateInput forces the user to pick one before
            // saving.
            cbbTuyenPhat.SelectedIndex = -1;
        }

        /// <summary>
        /// The column order here fixes the SubItems indices read back in lvThongTin_Click: 0 STT, 1
        /// route, 2 phone, 3 password, 4 partner login code, 5 contract, 6 partner, 7 service code,
        /// 8 status, 9 App ID, 10 App Secret.
        /// </summary>
        private void SetupListView()
        {

            lvThongTin.View = View.Details;
            lvThongTin.FullRowSelect = true;
            lvThongTin.GridLines = true;
            lvThongTin.MultiSelect = true;
            lvThongTin.HideSelection = false;

            lvThongTin.Columns.Clear();
            lvThongTin.Columns.Add("STT", 40, HorizontalAlignment.Center);
            lvThongTin.Columns.Add("Tuyến phát", 250, HorizontalAlignment.Left);
            lvThongTin.Columns.Add("Số điện thoại", 120, HorizontalAlignment.Left);
            lvThongTin.Columns.Add("Mật khẩu", 150, HorizontalAlignment.Left);
            lvThongTin.Columns.Add("Mã Đăng nhập đối tác", 150);
            lvThongTin.Columns.Add("Mã hợp đồng", 150);
            lvThongTin.Columns.Add("Đối tác", 140);
            lvThongTin.Columns.Add("Mã Dịch vụ", 120, HorizontalAlignment.Left);
            lvThongTin.Columns.Add("Trạng thái", 130, HorizontalAlignment.Left);
            lvThongTin.Columns.Add("App ID", 120, HorizontalAlignment.Left);
            lvThongTin.Columns.Add("App Secret", 200, HorizontalAlignment.Left);
            lvThongTin.Font = new Font("Segoe UI", 11f, FontStyle.Regular);


            // Ep chieu cao item
            ImageList il = new ImageList();
            il.ImageSize = new Size(1, 26);
            lvThongTin.SmallImageList = il;
        }

        /// <summary>
        /// Reloads all saved accounts of the unit via CPN_KH_TP_DS, numbering rows from 1,
        /// colouring them by status and storing each row's ID in Tag for edit and delete.
        /// BeginUpdate/EndUpdate keep the list from redrawing once per added row.
        /// </summary>
        private void LoadListView()
        {
            lvThongTin.BeginUpdate();
            lvThongTin.Items.Clear();

            var user = se.Fse_KTRA();
            string ma_dvi = user.ma_dvi;

            DataTable dt = SqlDb.ExecDataTable("CPN_KH_TP_DS",
       SqlDb.P("@ma_dvi", SqlDbType.VarChar, ma_dvi, 5)
   );

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];

                string token = Convert.ToString(dr["Token"]);               // lấy từ DB
                string thongbao = Convert.ToString(dr["ThongBao"]);         // lấy từ DB
                string ma_DTac = Convert.ToString(dr["MaDtac"]);
                string sdt = Convert.ToString(dr["SoDT"]);
                string maDNDT = Convert.ToString(dr["MaDNDT"]);

                string sdtFinal;
                string maDangNhapFinal;

                // For BEST the phone column is left blank, because btnLuu_Click stores a BEST
                // phone in MaDNDT; that value appears in the login-code column instead.
                if (ma_DTac == "BEST")
                {
                    sdtFinal = "";
                    maDangNhapFinal = maDNDT;
                }
                else
                {
                    sdtFinal = sdt;
                    maDangNhapFinal = maDNDT;
                }



                // A non-empty token means connected even if a message is also stored; no token but
                // a message means an error; neither means never connected. Example: Token "",
                // ThongBao "timeout" gives "Lỗi kết nối" in red.
                string trangThai;
                bool ok = !string.IsNullOrEmpty(token);
                bool err = !string.IsNullOrEmpty(thongbao);

                if (!ok && !err)
                    trangThai = "Chưa kết nối";
                else if (!ok && err)
                    trangThai = "Lỗi kết nối";
                else
                    trangThai = "Đã kết nối";

                var item = new ListViewItem((i + 1).ToString());
                item.SubItems.Add(Convert.ToString(dr["TuyenPhat"]));

                item.SubItems.Add(sdtFinal);
                item.SubItems.Add(Convert.ToString(dr["MatKhau"]));
                item.SubItems.Add(maDangNhapFinal);
                item.SubItems.Add(Convert.ToString(dr["MaHopDong"]));
                item.SubItems.Add(Convert.ToString(dr["MaDtac"]));
                item.SubItems.Add(Convert.ToString(dr["ma_dv"]));
                item.SubItems.Add(trangThai);
                item.SubItems.Add(Convert.ToString(dr["appid"]));
                item.SubItems.Add(Convert.ToString(dr["app_secret"]));

                item.Tag = Convert.ToInt32(dr["ID"]);

                // Màu theo trạng thái
                if (trangThai == "Đã kết nối")
                    item.ForeColor = Color.DarkGreen;
                else if (trangThai == "Lỗi kết nối")
                    item.ForeColor = Color.Red;
                else
                    item.ForeColor = Color.DarkOrange;

                // Every second row (index 1, 3, 5, ...) gets a light grey background for
                // readability.
                if ((i % 2) == 1)
                    item.BackColor = Color.FromArgb(245, 247, 250);

                lvThongTin.Items.Add(item);
            }

            lvThongTin.EndUpdate();

            // Rebuilding the list drops any selection, so the edit state and both buttons are
            // reset to match.
            _selectedId = null;
            btnSua.Enabled = false;
            btnXoa.Enabled = false;
        }

        /// <summary>
        /// Checks the fields the chosen partner needs and focuses the first missing one. For
        /// SHOPPEE the two required boxes are txtMaHopDong and txtMaDNDT, which the partner layout
        /// labels User ID and User Secret; every other partner needs only the phone box, which is
        /// checked without trimming.
        /// </summary>
        private bool ValidateInput()
        {
            if (cbbTuyenPhat.SelectedIndex < 0 || string.IsNullOrEmpty(Convert.ToString(cbbTuyenPhat.Text)))
            {
                MessageBox.Show("Vui lòng chọn Tuyến phát.");
                cbbTuyenPhat.Focus();
                return false;
            }

            string ma_dtac = Convert.ToString(ccbLoaiDtac.SelectedValue);

            if (ma_dtac == "SHOPPEE")
            {
                // SHOPPEE: chỉ cần nguồn API (Mã đăng nhập & Mã hợp đồng) + App secret
                if (string.IsNullOrEmpty(txtMaHopDong.Text.Trim()))
                {
                    MessageBox.Show("Vui lòng nhập App ID.");
                    txtMaHopDong.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtMaDNDT.Text.Trim()))
                {
                    MessageBox.Show("Vui lòng nhập App Secret.");
                    txtMaDNDT.Focus();
                    return false;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txtSdt.Text))
                {
                    MessageBox.Show("Vui lòng nhập Số ĐT.");
                    txtSdt.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Empties the account editor and leaves the selected partner as is; clearing the route
        /// selection also raises cbbTuyenPhat_SelectedIndexChanged, which resets the connection
        /// result.
        /// </summary>
        private void ClearInput()
        {
            cbbMaKH.SelectedIndex = -1;
            cbbTuyenPhat.SelectedIndex = -1;
            txtSdt.Clear();
            _selectedId = null;
            txtMaDNDT.Clear();
            txtMaHopDong.Clear();
            txtMatKhau.Clear();
            txtMaDvu.Clear();
            txtShpAppId.Clear();
            txtShpAppSecret.Clear();
            btnSua.Enabled = false;
            btnXoa.Enabled = false;
        }
        /// <summary>
        /// Delete works on any number of selected rows, while edit needs exactly one because the
        /// editor can show only one row.
        /// </summary>
        private void lvThongTin_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Nut Xoa: bo chon tu 1 dong tro len deu xoa duoc
            btnXoa.Enabled = (lvThongTin.SelectedItems.Count > 0);

            // Nut Sua: chi cho phep bo chon duy nhat 1 dong
            btnSua.Enabled = (lvThongTin.SelectedItems.Count == 1);
        }

        /// <summary>
        /// A connection result belongs to the route it was made for, so choosing another route
        /// drops it and shows the not-connected state again.
        /// </summary>
        private void cbbTuyenPhat_SelectedIndexChanged(object sender, EventArgs e)
        {
            _token = null;
            _thongBao = "";
            lblTrangThai.Text = "CHƯA KẾT NỐI";
            lblTrangThai.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Copies the single selected row back into the editor using the column indices set in
        /// SetupListView. Setting the partner value and route text raises their change handlers,
        /// which clear _token, re-lay the panel and reload the mapping list, so a reloaded row
        /// always counts as not connected until Kết nối is pressed again.
        /// </summary>
        private void lvThongTin_Click(object sender, EventArgs e)
        {
            if (lvThongTin.SelectedItems.Count != 1)
                return;   //  chỉ cho phép bỏ chọn 1 dòng duy nhất

            var item = lvThongTin.SelectedItems[0];
            _selectedId = (int)item.Tag;

            // ComboBox Loại đối tác
            ccbLoaiDtac.SelectedValue = item.SubItems[6].Text;

            // Tuyến phát
            cbbTuyenPhat.Text = item.SubItems[1].Text;

            //  Mã hợp đồng
            txtMaHopDong.Text = item.SubItems[5].Text;

            // Mật khẩu
            txtMatKhau.Text = item.SubItems[3].Text;

            //  Mã dịch vụ 
            txtMaDvu.Text = item.SubItems[7].Text;

            // Mã đăng nhập đối tác và số điện thoại (hiển thị trường cần thiết)
            string dtac = item.SubItems[6].Text;

            // This undoes the BEST remapping of btnLuu_Click: the phone shown in column 4 goes
            // back into the phone box, and the login code box stays empty.
            if (dtac == "BEST")
            {
                // BEST: LV cột 4 (index 4) là nguồn số điện thoại
                txtSdt.Text = item.SubItems[4].Text;
                txtMaDNDT.Text = "";
            }
            else
            {
                // Các đối tác khác: LV cột 2 là nguồn số điện thoại, cột 4 là nguồn mã đăng nhập
                txtSdt.Text = item.SubItems[2].Text;
                txtMaDNDT.Text = item.SubItems[4].Text;
            }

            //  SHOPPEE fields
            txtShpAppId.Text = item.SubItems[9].Text;
            txtShpAppSecret.Text = item.SubItems[10].Text;
        }

        /// <summary>
        /// Validates, asks for confirmation when no token is held, then remaps fields per partner
        /// and inserts through CPN_KH_TP_INS_1 together with the current _token and _thongBao. On
        /// success the list is reloaded and the editor emptied; any database error is shown in a
        /// message box.
        /// </summary>
        private void btnLuu_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateInput()) return;

                if (string.IsNullOrEmpty(_token))
                {
                    if (MessageBox.Show("Chưa kết nối đối tác. Xác nhận lưu?", "Xác nhận",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;
                }
                var user = se.Fse_KTRA();
                string ma_dvi = user.ma_dvi;
                string nsd = user.nsd;
                // maKH comes from a combo that is hidden and never bound, so it is not sent in the
                // call below.
                string maKH = Convert.ToString(cbbMaKH.SelectedValue);
                string tuyenPhat = Convert.ToString(cbbTuyenPhat.Text).Trim();
                string sdt = txtSdt.Text.Trim();
                string maDNDT = txtMaDNDT.Text.Trim();
                string maHopDong = txtMaHopDong.Text.Trim();
                string matKhau = txtMatKhau.Text.Trim();
                string ma_dtac = Convert.ToString(ccbLoaiDtac.SelectedValue);
                string ma_dvu = txtMaDvu.Text.Trim();
                string appid = null;
                string appsecret = null;
                // BEST logs in with the phone number, so it is stored as the login code and the
                // phone column is sent empty; LoadListView and lvThongTin_Click rely on this
                // layout.
                if (ma_dtac == "BEST")
                {
                    maDNDT = txtSdt.Text.Trim();
                    sdt = "";
                }
                else if (ma_dtac == "SHOPPEE")
                {
                    // SHOPPEE: lưu App ID/Secret vào cột riêng, không đụng vào cột "Mã đăng nhập đối tác"
                    appid = txtShpAppId.Text.Trim();
                    appsecret = txtShpAppSecret.Text.Trim();
                    ma_dvu = "";
                }

                SqlDb.ExecNonQuery("CPN_KH_TP_INS_1",
                  SqlDb.P("@TuyenPhat", System.Data.SqlDbType.NVarChar, tuyenPhat, 500),
                  SqlDb.P("@SoDT", System.Data.SqlDbType.VarChar, sdt, 30),
                  SqlDb.P("@MaDNDT", System.Data.SqlDbType.NVarChar, maDNDT, 200),
                  SqlDb.P("@MaHopDong", System.Data.SqlDbType.NVarChar, maHopDong, 200),
                  SqlDb.P("@MatKhau", System.Data.SqlDbType.VarChar, matKhau, 50),
                  SqlDb.P("@MaDtac", System.Data.SqlDbType.VarChar, ma_dtac, 50),
                  SqlDb.P("@ma_dv", System.Data.SqlDbType.VarChar, ma_dvu, 30),
                  SqlDb.P("@Token", System.Data.SqlDbType.VarChar, _token, 2000),
                  SqlDb.P("@ThongBao", System.Data.SqlDbType.NVarChar, _thongBao, 50),
                  SqlDb.P("@ma_dvi", System.Data.SqlDbType.VarChar, ma_dvi, 5),
                  SqlDb.P("@nsd", System.Data.SqlDbType.VarChar, nsd, 10),
                  SqlDb.P("@appid", System.Data.SqlDbType.VarChar, appid, 50),
                  SqlDb.P("@appsecret", System.Data.SqlDbType.VarChar, appsecret, 200));

                LoadListView();
                ClearInput();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi lưu: " + ex.Message);
            }
        }


        /// <summary>
        /// Updates only route, phone, login code, contract and password of the selected row via
        /// CPN_KH_TP_UPD. Partner, service code, token, message and app fields are not sent by this
        /// call, and the same BEST remapping as in saving is applied first.
        /// </summary>
        private void btnSua_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_selectedId.HasValue || lvThongTin.SelectedItems.Count != 1)
                {
                    MessageBox.Show("Vui lòng chọn 1 dòng để sửa.");
                    return;
                }
                if (!ValidateInput()) return;

                int id = _selectedId.Value;

                string maKH = Convert.ToString(cbbMaKH.SelectedValue);
                string tuyenPhat = Convert.ToString(cbbTuyenPhat.Text).Trim();
                string sdt = txtSdt.Text.Trim();
                string maDNDT = txtMaDNDT.Text.Trim();
                string maHopDong = txtMaHopDong.Text.Trim();
                string matKhau = txtMatKhau.Text.Trim();
                string ma_dtac = Convert.ToString(ccbLoaiDtac.SelectedValue);

                if (ma_dtac == "BEST")
                {
                    maDNDT = txtSdt.Text.Trim();
                    sdt = "";
                }

                SqlDb.ExecNonQuery("CPN_KH_TP_UPD",
                    SqlDb.P("@ID", SqlDbType.Int, id, null),
                    SqlDb.P("@TuyenPhat", SqlDbType.NVarChar, tuyenPhat, 500),
                    SqlDb.P("@SoDT", SqlDbType.VarChar, sdt, 30),
                    SqlDb.P("@MaDNDT", SqlDbType.NVarChar, maDNDT, 200),
                    SqlDb.P("@MaHopDong", SqlDbType.NVarChar, maHopDong, 200),
                    SqlDb.P("@MatKhau", SqlDbType.VarChar, matKhau, 50)
                );

                LoadListView();
                ClearInput();
                MessageBox.Show("Cập nhật thành công.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi sửa: " + ex.Message);
            }
        }

        /// <summary>
        /// Deletes the selected rows one stored-procedure call per ID after a single confirmation.
        /// If a call fails, rows deleted before it stay deleted and the loop stops at the catch
        /// without reloading the list.
        /// </summary>
        private void btnXoa_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvThongTin.SelectedItems.Count < 1)
                {
                    MessageBox.Show("Chọn dòng để xóa.");
                    return;
                }

                var confirm = MessageBox.Show($"Bạn chắc chắn muốn xóa {lvThongTin.SelectedItems.Count} bản ghi?",
                    "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (confirm != DialogResult.Yes) return;

                // Xóa từng dòng được chọn
                foreach (ListViewItem item in lvThongTin.SelectedItems)
                {
                    int id = (int)item.Tag;
                    SqlDb.ExecNonQuery("CPN_KH_TP_DEL", SqlDb.P("@ID", SqlDbType.Int, id, null));
                }

                LoadListView();
                ClearInput();
                MessageBox.Show("Xóa thành công.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi xóa: " + ex.Message);
            }
        }


        /// <summary>
        /// Marks an attempt in progress, shows a wait window, then dispatches on the partner code.
        /// Each connector sets _token, _thongBao and the status label itself, and any exception it
        /// throws is turned into the error state here. Partners without a connector only show a
        /// message and leave _token empty, so saving will ask for confirmation.
        /// </summary>
        private void btnKetNoi_Click(object sender, EventArgs e)
        {
            _token = String.Empty;
            var loadingForm = new Express.Forms.Map.WaitForm();
            loadingForm.Show();
            // DoEvents lets the wait window and label paint before the blocking HTTP call runs on
            // the UI thread.
            Application.DoEvents();
            lblTrangThai.Text = "ĐANG KẾT NỐI...";
            lblTrangThai.ForeColor = System.Drawing.Color.DarkOrange;

            string ma_dtac = Convert.ToString(ccbLoaiDtac.SelectedValue);
            string username = txtSdt.Text.Trim();
            string password = txtMatKhau.Text.Trim();

            try
            {
                // This sets TLS 1.2 for the whole process, which affects every later HTTPS call,
                // not just this one.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                if (ma_dtac == "VNPOST")
                {
                    CallVNPost(username, password);
                }
                else if (ma_dtac == "BEST")
                {
                    CallBest(username, password);
                }
                else if (ma_dtac == "VIETTEL")
                {
                    MessageBox.Show("VIETTEL - Đang phát triển...");
                }
                else if (ma_dtac == "GHTK")
                {
                    MessageBox.Show("GHTK - Đang phát triển...");
                }
                else if (ma_dtac == "GHN")
                {
                    MessageBox.Show("GHN - Đang phát triển...");
                }
                else if (ma_dtac == "SHOPPEE")
                {
                    CallShoppee();
                }
            }
            catch (Exception ex)
            {
                _token = null; _thongBao = ex.Message;
                lblTrangThai.Text = "LỖI KẾT NỐI";
                lblTrangThai.ForeColor = Color.Red;
                MessageBox.Show("Lỗi kết nối API: " + ex.Message);
            }
            finally
            {
                // The wait window closes on every path, including the early returns inside
                // CallShoppee.
                loadingForm.Close();
            }
        }

        /// <summary>
        /// Posts Username and Password as JSON to the login path under the base URL from the
        /// dv_best_tai_khoan setting. An empty response body throws to the caller; a missing Result
        /// field counts as 0, which is treated as failure. Either way the account is then upserted,
        /// with the token on success or the error message on failure.
        /// </summary>
        private void CallBest(string username, string password)
        {
            var client = new RestClient(System.Configuration.ConfigurationManager.AppSettings["dv_best_tai_khoan"]);
            var request = new RestRequest("/VietNamV3/v3/api/process/sears/User/Login", Method.Post);
            request.AddHeader("Content-Type", "application/json");
            var body = new JObject { ["Username"] = username, ["Password"] = password }.ToString(Formatting.None);
            request.AddParameter("application/json", body, ParameterType.RequestBody);

            RestResponse response = client.Execute(request);
            if (string.IsNullOrEmpty(response.Content))
                throw new Exception("API BEST không trả dữ liệu");

            JObject json = JObject.Parse(response.Content);
            int result = json["Result"] != null ? json["Result"].ToObject<int>() : 0;

            if (result == 1)
            {
                _token = json["token"]?.ToString();
                _thongBao = "";
                lblTrangThai.Text = "ĐÃ KẾT NỐI";
                lblTrangThai.ForeColor = Color.Green;
            }
            else
            {
                _token = null;
                _thongBao = json["Message"]?.ToString();
                lblTrangThai.Text = "LỖI KẾT NỐI";
                lblTrangThai.ForeColor = Color.Red;
            }

            SaveDtacAccount(
                username: username,
                password: password,
                customerCode: null,
                token: string.IsNullOrEmpty(_token) ? _thongBao : _token,
                ma_dvu: null,
                so_hd: null
            );
        }


        /// <summary>
        /// Gets a VNPOST access token for username, password and the customer code typed into the
        /// login-code box, treating success only when the JSON success field is true. The outcome
        /// is upserted together with the service code and contract number, keyed on username plus
        /// customer code.
        /// </summary>
        private void CallVNPost(string username, string password)
        {
            // Lấy từ UI
            string customerCode = txtMaDNDT.Text.Trim(); // yêu cầu code giống Dtac_Account.customerCode
            string ma_dvu = txtMaDvu.Text.Trim();
            string so_hd = txtMaHopDong.Text.Trim();

            var client = new RestClient(System.Configuration.ConfigurationManager.AppSettings["dv_vnpost_tai_khoan"]);
            var request = new RestRequest("/customer-partner/GetAccessToken", Method.Post);

            request.AddHeader("Content-Type", "application/json");

            var body = new JObject { ["username"] = username, ["password"] = password, ["customerCode"] = customerCode }.ToString(Formatting.None);
            request.AddParameter("application/json", body, ParameterType.RequestBody);

            RestResponse response = client.Execute(request);

            // The HTTP status is included because an empty body gives no other clue about the
            // failure.
            if (string.IsNullOrEmpty(response.Content))
                throw new Exception("API VNPOST không trả dữ liệu. Status: " + response.StatusCode);

            JObject json = JObject.Parse(response.Content);
            bool success = json["success"] != null && json["success"].ToObject<bool>();

            if (success)
            {
                _token = json["token"]?.ToString();
                _thongBao = "";
                lblTrangThai.Text = "ĐÃ KẾT NỐI";
                lblTrangThai.ForeColor = Color.Green;
            }
            else
            {
                _token = null;
                _thongBao = json["errorMessage"]?.ToString();
                lblTrangThai.Text = "LỖI KẾT NỐI";
                lblTrangThai.ForeColor = Color.Red;
            }

            // GỌI LƯU VÀO DATABASE
            SaveDtacAccount(
                username: username,
                password: password,
                customerCode: customerCode,
                token: string.IsNullOrEmpty(_token) ? _thongBao : _token,
                ma_dvu: ma_dvu,
                so_hd: so_hd
            );
        }

        // ── SHOPPEE EXPRESS (SPX) — Xác thực theo checkSign ──────────────────────
        private void CallShoppee()
        {
            string userId = txtMaHopDong.Text.Trim();   // SPX User ID
            string userSecret = txtMaDNDT.Text.Trim();   // SPX User Secret
            string appId = txtShpAppId.Text.Trim();   // SPX App ID
            string appSecret = txtShpAppSecret.Text.Trim();   // SPX App Secret

            if (string.IsNullOrEmpty(userId))
            {
                MessageBox.Show("Vui lòng nhập User ID."); txtMaHopDong.Focus(); return;
            }
            if (string.IsNullOrEmpty(userSecret))
            {
                MessageBox.Show("Vui lòng nhập User Secret."); txtMaDNDT.Focus(); return;
            }
            if (string.IsNullOrEmpty(appId))
            {
                MessageBox.Show("Vui lòng nhập App ID."); txtShpAppId.Focus(); return;
            }
            if (string.IsNullOrEmpty(appSecret))
            {
                MessageBox.Show("Vui lòng nhập App Secret."); txtShpAppSecret.Focus(); return;
            }

            // Parse số để build payload đúng kiểu int (theo spec)
            if (!long.TryParse(userId, out long userIdLong))
            { MessageBox.Show("User ID phải là số nguyên."); return; }

            if (!long.TryParse(appId, out long appIdLong))
            { MessageBox.Show("App ID phải là số nguyên."); return; }

            // ── Xác thực tài khoản — POST account/verify ────────────────────
            string baseUrl = System.Configuration.ConfigurationManager.AppSettings["dv_spx"];

            // ── Hàm tạo check-sign theo SPX Open API spec ─────────────────────
            // check-sign = HMAC-SHA256(key=AppSecret, message="appid_timestamp_randomnum_payload")
            long timestamp = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            long randomNum;
            using (var rng = RandomNumberGenerator.Create())
            {
                byte[] buf = new byte[4];
                rng.GetBytes(buf);
                // The remainder is 0 to 899998, so the value ranges from 100000 to 999998 and
                // always has six digits; for example a drawn value of 5 gives 100005.
                randomNum = 100000 + BitConverter.ToUInt32(buf, 0) % 899999;
            }

            // Payload JSON: {"user_id":<số>,"user_secret":"<string>"}
            var payloadObj = new JObject { ["user_id"] = userIdLong, ["user_secret"] = userSecret };
            // The same serialized string is both signed and sent as the body; serializing twice
            // could change key order or spacing and break the signature.
            string payloadJson = payloadObj.ToString(Formatting.None);

            string checkSign = SpxGenerateCheckSign(appIdLong, appSecret, timestamp, randomNum, payloadJson);

            string resultJson;
            using (WebClient wc = new WebClient())
            {
                wc.Encoding = Encoding.UTF8;
                wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                wc.Headers.Add("app-id", appIdLong.ToString());
                wc.Headers.Add("check-sign", checkSign);
                wc.Headers.Add("timestamp", timestamp.ToString());
                wc.Headers.Add("random-num", randomNum.ToString());

                // WebClient.UploadString throws a WebException on an error HTTP status, which
                // reaches the catch in btnKetNoi_Click.
                resultJson = wc.UploadString(baseUrl + "/open/api/v1/account/verify", "POST", payloadJson);
            }
            if (string.IsNullOrEmpty(resultJson))
                throw new Exception("API SPX không trả dữ liệu.");

            var obj = JObject.Parse(resultJson);
            // A missing ret_code becomes -1, so only an explicit 0 together with data.match_result
            // true counts as verified.
            int retCode = obj["ret_code"]?.ToObject<int>() ?? -1;

            bool matched = retCode == 0 && (obj["data"]?["match_result"]?.ToObject<bool>() ?? false);

            if (matched)
            {
                // For SPX the stored token is the credential pair as JSON, and btnLuu_Click saves
                // that string in the Token column.
                _token = JsonConvert.SerializeObject(new { user_id = userIdLong, user_secret = userSecret });
                _thongBao = "";
                lblTrangThai.Text = "ĐÃ KẾT NỐI";
                lblTrangThai.ForeColor = Color.Green;
                // The account row is written with the same values on success and on failure: the
                // phone box is the key, password holds the user secret, and the user ID, App ID
                // and App Secret go into the columns chosen by the SHOPPEE branch of
                // SaveDtacAccount.
                SaveDtacAccount(
                    username: txtSdt.Text.Trim(),
                    password: userSecret,
                    customerCode: userId,
                    token: null,
                    ma_dvu: appId,
                    so_hd: appSecret
                );
                MessageBox.Show("Kết nối SPX thành công!", "SPX", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                _token = null;
                _thongBao = obj["message"]?.ToString() ?? "Xác thực thất bại";
                lblTrangThai.Text = "LỖI KẾT NỐI";
                lblTrangThai.ForeColor = Color.Red;
                SaveDtacAccount(
                    username: txtSdt.Text.Trim(),
                    password: userSecret,
                    customerCode: userId,
                    token: null,
                    ma_dvu: appId,
                    so_hd: appSecret
                );
                MessageBox.Show("Kết nối thất bại: " + _thongBao, "SPX", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Generate check-sign cho SPX Open API.
        /// check-sign = HMAC-SHA256(key=AppSecret, message="app-id_timestamp_random-num_request-body-json")
        /// </summary>
        private string SpxGenerateCheckSign(
            long appId,
            string secret,
            long timestamp,
            long random,
            string payload   // JSON string của request body
        )
        {
            // "<app-id>_<timestamp>_<random-num>_<request-body-json>"
            string message = $"{appId}_{timestamp}_{random}_{payload}";

            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(message));
                // BitConverter gives pairs like "AB-0F", so the dashes are removed and the text
                // lower-cased to get plain lowercase hex.
                return BitConverter.ToString(hash).Replace("-", "").ToLower();
            }
        }

        /// <summary>
        /// Inserts or updates one Dtac_Account row for the partner currently selected and the
        /// user's unit, opening its own connection and running one batch with IF EXISTS so the
        /// check and write go in a single round trip. Null arguments are sent as DBNull.
        /// </summary>
        private void SaveDtacAccount(string username, string password, string customerCode,
     string token, string ma_dvu, string so_hd)
        {
            var user = se.Fse_KTRA();
            string ma_dvi = user.ma_dvi;
            string dtac = Convert.ToString(ccbLoaiDtac.SelectedValue); // 🔥 lấy dtac

            using (SqlConnection cn = SqlDb.CreateKetNoi())
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cn;
                cn.Open();

                // SHOPPEE rows are matched by username and unit only, and the caller's arguments
                // land in other columns: customerCode in onex_partner_id, ma_dvu (the App ID) in
                // shipping_partner_id and so_hd (the App Secret) in url_create. This text names
                // the partner literally and does not use @token or @dtac.
                if (dtac == "SHOPPEE")
                {
                    // SHOPPEE: lưu API source riêng biệt vào url_create và shipping_partner_id
                    // Cột password lưu API User Secret (source); username không đổi
                    cmd.CommandText = @"
IF EXISTS(
    SELECT 1 FROM Dtac_Account
    WHERE username=@u AND dtac='SHOPPEE' AND ma_dvi=@ma_dvi
)
BEGIN
    UPDATE Dtac_Account
    SET password=@p,
        onex_partner_id=@c,
        shipping_partner_id=@ma_dvu,
        url_create=@so_hd,
        ngay_ht=GETDATE()
    WHERE username=@u AND dtac='SHOPPEE' AND ma_dvi=@ma_dvi
END
ELSE
BEGIN
    INSERT INTO Dtac_Account
    (username,password,dtac,onex_partner_id,shipping_partner_id,url_create,ngay_ht,ma_dvi)
    VALUES
    (@u,@p,'SHOPPEE',@c,@ma_dvu,@so_hd,GETDATE(),@ma_dvi)
END";
                }
                else
                {
                    // The match key is username plus customerCode, with NULL and '' treated
                    // as equal, within this ma_dvi and dtac.
                    cmd.CommandText = @"
IF EXISTS(
    SELECT 1 FROM Dtac_Account
    WHERE username=@u
      AND ISNULL(customerCode,'') = ISNULL(@c,'')
      AND ma_dvi=@ma_dvi AND dtac=@dtac
)
BEGIN
    UPDATE Dtac_Account
    SET password=@p,
        onex_partner_id=@token,
        ngay_ht=GETDATE(),
        ma_dvi=@ma_dvi,
        dtac=@dtac,
        ma_dvu=@ma_dvu,
        so_hd=@so_hd
    WHERE username=@u
      AND ISNULL(customerCode,'') = ISNULL(@c,'')
      AND ma_dvi=@ma_dvi AND dtac=@dtac
END
ELSE
BEGIN
    INSERT INTO Dtac_Account
    (
        username,password,customerCode,
        onex_partner_id,ngay_ht,ma_dvi,dtac,
        ma_dvu,so_hd
    )
    VALUES
    (
        @u,@p,@c,
        @token,GETDATE(),@ma_dvi,@dtac,
        @ma_dvu,@so_hd
    )
END";
                }

                // All eight parameters are added for both branches; only those named in the chosen
                // SQL text take effect.
                cmd.Parameters.AddWithValue("@u", (object)username ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@p", (object)password ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@c", (object)customerCode ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@token", (object)token ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ma_dvi", (object)ma_dvi ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@dtac", (object)dtac ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ma_dvu", (object)ma_dvu ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@so_hd", (object)so_hd ?? DBNull.Value);

                cmd.ExecuteNonQuery();
            }
        }





        /// <summary>
        /// Resets the connection result because a token is only valid for the partner that issued
        /// it, then shows only the boxes the partner uses and reloads its mappings. VNPOST shows
        /// contract, service code and login code; SHOPPEE relabels the first and login boxes as
        /// User ID and User Secret and shows the App fields; any other partner hides the whole
        /// upper panel, leaving route, phone and password.
        /// </summary>
        private void ccbLoaiDtac_SelectedIndexChanged(object sender, EventArgs e)
        {
            _token = null;
            _thongBao = "";
            lblTrangThai.Text = "CHƯA KẾT NỐI";
            lblTrangThai.ForeColor = System.Drawing.Color.Black;

            string ma_dtac = Convert.ToString(ccbLoaiDtac.SelectedValue);

            // Layout theo đối tác: chỉ hiển thị các fields liên quan
            if (ma_dtac == "VNPOST")
            {
                panel2.Visible = true;              // panel nhập liệu
                label5.Text = "Mã Hợp đồng:";
                MaDNDT.Text = "Mã ĐN đối tác:";
                label7.Show();
                txtMaDvu.Show();

                // Ẩn SHOPPEE-only controls khi chọn VNPOST
                lblShpAppId.Hide();
                txtShpAppId.Hide();
                lblShpAppSecret.Hide();
                txtShpAppSecret.Hide();
            }
            else if (ma_dtac == "SHOPPEE")
            {
                panel2.Visible = true;              // panel nhập liệu
                label5.Text = "User ID:";
                MaDNDT.Text = "User Secret:";
                label7.Hide();
                txtMaDvu.Hide();

                // Hiện SHOPPEE-only controls: App ID, App Secret
                lblShpAppId.Show();
                txtShpAppId.Show();
                lblShpAppSecret.Show();
                txtShpAppSecret.Show();
            }
            else
            {
                panel2.Visible = false;             // Ẩn panel nhập liệu với các đối tác khác

                // Ẩn SHOPPEE-only controls
                lblShpAppId.Hide();
                txtShpAppId.Hide();
                lblShpAppSecret.Hide();
                txtShpAppSecret.Hide();
            }

            // Load danh sách mapping cho đối tác mới
            LoadLvKhaiBao();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Fills the product combo with products of the user's unit; runs once from the
        /// constructor, so products added later appear only after reopening the form.
        /// </summary>
        private void LoadCcbMaSp()
        {
            var user = se.Fse_KTRA();
            string ma_dvi = user.ma_dvi;
            DataTable dt;
            using (SqlConnection cn = SqlDb.CreateConnection())
            using (SqlCommand cmd = new SqlCommand("SELECT ma, ten FROM cpn_ma_loai_sp WHERE ma_dvi = @ma_dvi ORDER BY ma", cn))
            {
                cmd.Parameters.AddWithValue("@ma_dvi", ma_dvi);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    dt = new DataTable();
                    da.Fill(dt);
                }
            }

            // Thêm một cột hiển thị kết hợp vì DisplayMember chỉ hỗ trợ 1 cột
            if (!dt.Columns.Contains("Display"))
                dt.Columns.Add("Display", typeof(string), "ma + ' - ' + ten");

            ccbMaSp.DropDownStyle = ComboBoxStyle.DropDownList;
            ccbMaSp.DataSource = dt;
            ccbMaSp.DisplayMember = "Display";
            ccbMaSp.ValueMember = "ma";
            ccbMaSp.SelectedIndex = -1;
        }

        /// <summary>
        /// Single selection fits the editor, which edits one mapping at a time. The mapping
        /// handlers are wired here rather than in WireEvents, so this must run once, after
        /// InitializeComponent.
        /// </summary>
        private void SetupLvKhaiBao()
        {
            lvKhaiBao.View = View.Details;
            lvKhaiBao.FullRowSelect = true;
            lvKhaiBao.GridLines = true;
            lvKhaiBao.MultiSelect = false;
            lvKhaiBao.HideSelection = false;
            lvKhaiBao.Font = new Font("Segoe UI", 11f, FontStyle.Regular);

            // Ep chieu cao item (tuong tu lvThongTin)
            ImageList il = new ImageList();
            il.ImageSize = new Size(1, 26);
            lvKhaiBao.SmallImageList = il;

            // Column indices 1 and 2 hold the product code and partner service code read back by
            // lvKhaiBao_SelectedIndexChanged.
            lvKhaiBao.Columns.Clear();
            lvKhaiBao.Columns.Add("STT", 50, HorizontalAlignment.Center);
            lvKhaiBao.Columns.Add("Mã SP", 110, HorizontalAlignment.Left);
            lvKhaiBao.Columns.Add("Mã DV Đối tác", 180, HorizontalAlignment.Left);

            lvKhaiBao.SelectedIndexChanged += lvKhaiBao_SelectedIndexChanged;
            btnLuuKB.Click += btnLuuKB_Click;
            btnXoaKB.Click += btnXoaKB_Click;

            btnXoaKB.Enabled = false;
        }

        /// <summary>
        /// Lists the mappings of the selected partner within the user's unit, with the mapping ID
        /// in each item's Tag. With no partner selected the list stays empty; the editor is always
        /// reset afterwards, so a reload also ends any update in progress.
        /// </summary>
        private void LoadLvKhaiBao()
        {
            lvKhaiBao.BeginUpdate();
            lvKhaiBao.Items.Clear();

            var user = se.Fse_KTRA();
            string ma_dvi = user.ma_dvi;
            string ma_dtac = Convert.ToString(ccbLoaiDtac.SelectedValue);

            if (!string.IsNullOrEmpty(ma_dtac))
            {
                DataTable dt = SqlDb.ExecDataTable("CPN_MA_SPDV_MAPPING_LKE",
                    SqlDb.P("@ma_dvi", SqlDbType.VarChar, ma_dvi, 50),
                    SqlDb.P("@ma_dtac", SqlDbType.VarChar, ma_dtac, 50)
                );

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var dr = dt.Rows[i];
                    var item = new ListViewItem((i + 1).ToString());
                    item.SubItems.Add(Convert.ToString(dr["ma_sp"]));
                    item.SubItems.Add(Convert.ToString(dr["ma_dv_dtac"]));
                    item.Tag = Convert.ToInt32(dr["id"]);

                    if ((i % 2) == 1)
                        item.BackColor = Color.FromArgb(245, 247, 250);

                    lvKhaiBao.Items.Add(item);
                }
            }

            lvKhaiBao.EndUpdate();
            ClearInputKhaiBao();
        }

        /// <summary>
        /// Clearing _selectedKbId switches the save button back to insert mode, which its caption
        /// reflects.
        /// </summary>
        private void ClearInputKhaiBao()
        {
            ccbMaSp.SelectedIndex = -1;
            txtMaDvDT.Clear();
            _selectedKbId = null;
            btnXoaKB.Enabled = false;
            btnLuuKB.Text = "Lưu";
        }

        /// <summary>
        /// Selecting a row loads it and switches to update mode; deselecting, which also happens
        /// while the list is cleared, returns to insert mode.
        /// </summary>
        private void lvKhaiBao_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvKhaiBao.SelectedItems.Count == 1)
            {
                var item = lvKhaiBao.SelectedItems[0];
                _selectedKbId = (int)item.Tag;

                ccbMaSp.SelectedValue = item.SubItems[1].Text;
                txtMaDvDT.Text = item.SubItems[2].Text;

                btnXoaKB.Enabled = true;
                btnLuuKB.Text = "Cập nhật";
            }
            else
            {
                ClearInputKhaiBao();
            }
        }

        /// <summary>
        /// Checks partner, product and service code, then inserts when no mapping is selected or
        /// updates the selected one. An update changes only the product and service code, so a
        /// mapping keeps its partner and unit; only an update shows a success message. Reloading
        /// afterwards returns the editor to insert mode.
        /// </summary>
        private void btnLuuKB_Click(object sender, EventArgs e)
        {
            try
            {
                string ma_dtac = Convert.ToString(ccbLoaiDtac.SelectedValue);
                if (string.IsNullOrEmpty(ma_dtac))
                {
                    MessageBox.Show("Vui lòng chọn Loại đối tác trước!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ccbLoaiDtac.Focus();
                    return;
                }

                if (ccbMaSp.SelectedIndex < 0 || ccbMaSp.SelectedValue == null)
                {
                    MessageBox.Show("Vui lòng chọn Mã sản phẩm!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ccbMaSp.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtMaDvDT.Text.Trim()))
                {
                    MessageBox.Show("Vui lòng nhập Mã dịch vụ đối tác!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtMaDvDT.Focus();
                    return;
                }

                var user = se.Fse_KTRA();
                string ma_dvi = user.ma_dvi;
                string ma_sp = Convert.ToString(ccbMaSp.SelectedValue != null ? ccbMaSp.SelectedValue : ccbMaSp.Text);
                string ma_dv_dtac = txtMaDvDT.Text.Trim();

                if (!_selectedKbId.HasValue)
                {
                    SqlDb.ExecNonQuery("CPN_MA_SPDV_MAPPING_INS",
                        SqlDb.P("@ma_dvi", SqlDbType.VarChar, ma_dvi, 50),
                        SqlDb.P("@ma_dtac", SqlDbType.VarChar, ma_dtac, 50),
                        SqlDb.P("@ma_sp", SqlDbType.VarChar, ma_sp, 50),
                        SqlDb.P("@ma_dv_dtac", SqlDbType.VarChar, ma_dv_dtac, 50)
                    );
                }
                else
                {
                    SqlDb.ExecNonQuery("CPN_MA_SPDV_MAPPING_UPD",
                        SqlDb.P("@id", SqlDbType.Int, _selectedKbId.Value, null),
                        SqlDb.P("@ma_sp", SqlDbType.VarChar, ma_sp, 50),
                        SqlDb.P("@ma_dv_dtac", SqlDbType.VarChar, ma_dv_dtac, 50)
                    );
                    MessageBox.Show("Cập nhật thành công!");
                }

                LoadLvKhaiBao();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi lưu: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does nothing when no mapping is selected, otherwise deletes it by ID after confirmation
        /// and reloads, which also clears the editor.
        /// </summary>
        private void btnXoaKB_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_selectedKbId.HasValue) return;

                if (MessageBox.Show("Xác nhận xóa?", "Xác nhận xóa", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SqlDb.ExecNonQuery("CPN_MA_SPDV_MAPPING_DEL", SqlDb.P("@id", SqlDbType.Int, _selectedKbId.Value, null));
                    LoadLvKhaiBao();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi xóa: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// InitializeComponent wires this empty handler to btnLuu next to btnLuu_Click from
        /// WireEvents, so a click runs both and all the work is done by btnLuu_Click.
        /// </summary>
        private void btnLuu_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes designer components when disposing explicitly; the image lists made in the
        /// setup methods are not added to components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: panel1 fills the form and holds the account group docked left, the
        /// mapping group docked left beside it, and lvThongTin filling the rest. Layout is
        /// suspended while children are added and resumed at the end so it is computed once. The
        /// partner combo's change handler and the connect button are wired here, so the partner
        /// handler can fire as soon as Load binds its data.
        /// </summary>
        private void InitializeComponent()
        {
            cbbMaKH = new ComboBox();
            cbbTuyenPhat = new ComboBox();
            txtSdt = new TextBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            lblShpAppId = new Label();
            txtShpAppId = new TextBox();
            lblShpAppSecret = new Label();
            txtShpAppSecret = new TextBox();
            lvThongTin = new ListView();
            btnLuu = new Button();
            btnSua = new Button();
            btnXoa = new Button();
            groupBox1 = new GroupBox();
            panel5 = new Panel();
            panel3 = new Panel();
            label4 = new Label();
            lblTrangThai = new Label();
            txtMatKhau = new TextBox();
            btnKetNoi = new Button();
            panel2 = new Panel();
            panel4 = new Panel();
            txtMaDvu = new TextBox();
            label7 = new Label();
            MaDNDT = new Label();
            txtMaDNDT = new TextBox();
            label5 = new Label();
            txtMaHopDong = new TextBox();
            label6 = new Label();
            ccbLoaiDtac = new ComboBox();
            panel1 = new Panel();
            groupBox2 = new GroupBox();
            panel6 = new Panel();
            lvKhaiBao = new ListView();
            panel7 = new Panel();
            ccbMaSp = new ComboBox();
            btnXoaKB = new Button();
            label13 = new Label();
            btnLuuKB = new Button();
            label12 = new Label();
            txtMaDvDT = new TextBox();
            label18 = new Label();
            comboBox3 = new ComboBox();
            button4 = new Button();
            groupBox1.SuspendLayout();
            panel5.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            groupBox2.SuspendLayout();
            panel6.SuspendLayout();
            panel7.SuspendLayout();
            SuspendLayout();
            // 
            // cbbMaKH
            // 
            cbbMaKH.Anchor = AnchorStyles.Top;
            cbbMaKH.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbbMaKH.FormattingEnabled = true;
            cbbMaKH.Location = new Point(619, 124);
            cbbMaKH.Name = "cbbMaKH";
            cbbMaKH.Size = new Size(23, 29);
            cbbMaKH.TabIndex = 0;
            cbbMaKH.Visible = false;
            // 
            // cbbTuyenPhat
            // 
            cbbTuyenPhat.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbbTuyenPhat.FormattingEnabled = true;
            cbbTuyenPhat.Location = new Point(150, 9);
            cbbTuyenPhat.Name = "cbbTuyenPhat";
            cbbTuyenPhat.Size = new Size(255, 29);
            cbbTuyenPhat.TabIndex = 2;
            // 
            // txtSdt
            // 
            txtSdt.Anchor = AnchorStyles.Top;
            txtSdt.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSdt.Location = new Point(147, 62);
            txtSdt.Name = "txtSdt";
            txtSdt.Size = new Size(255, 29);
            txtSdt.TabIndex = 5;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(554, 127);
            label1.Name = "label1";
            label1.Size = new Size(59, 21);
            label1.TabIndex = 3;
            label1.Text = "Mã KH:";
            label1.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(16, 12);
            label2.Name = "label2";
            label2.Size = new Size(90, 21);
            label2.TabIndex = 4;
            label2.Text = "Tuyến phát:";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(16, 65);
            label3.Name = "label3";
            label3.Size = new Size(54, 21);
            label3.TabIndex = 5;
            label3.Text = "Số ĐT:";
            // 
            // lblShpAppId
            // 
            lblShpAppId.Anchor = AnchorStyles.Top;
            lblShpAppId.AutoSize = true;
            lblShpAppId.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblShpAppId.Location = new Point(16, 185);
            lblShpAppId.Name = "lblShpAppId";
            lblShpAppId.Size = new Size(60, 21);
            lblShpAppId.TabIndex = 34;
            lblShpAppId.Text = "App ID:";
            lblShpAppId.Visible = false;
            // 
            // txtShpAppId
            // 
            txtShpAppId.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtShpAppId.Location = new Point(149, 182);
            txtShpAppId.Name = "txtShpAppId";
            txtShpAppId.Size = new Size(255, 29);
            txtShpAppId.TabIndex = 35;
            txtShpAppId.Visible = false;
            // 
            // lblShpAppSecret
            // 
            lblShpAppSecret.AutoSize = true;
            lblShpAppSecret.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblShpAppSecret.Location = new Point(16, 242);
            lblShpAppSecret.Name = "lblShpAppSecret";
            lblShpAppSecret.Size = new Size(88, 21);
            lblShpAppSecret.TabIndex = 36;
            lblShpAppSecret.Text = "App Secret:";
            lblShpAppSecret.Visible = false;
            // 
            // txtShpAppSecret
            // 
            txtShpAppSecret.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtShpAppSecret.Location = new Point(149, 239);
            txtShpAppSecret.Name = "txtShpAppSecret";
            txtShpAppSecret.Size = new Size(255, 29);
            txtShpAppSecret.TabIndex = 37;
            txtShpAppSecret.Visible = false;
            // 
            // lvThongTin
            // 
            lvThongTin.Dock = DockStyle.Fill;
            lvThongTin.HideSelection = false;
            lvThongTin.Location = new Point(857, 0);
            lvThongTin.Name = "lvThongTin";
            lvThongTin.Size = new Size(711, 651);
            lvThongTin.TabIndex = 6;
            lvThongTin.UseCompatibleStateImageBehavior = false;
            // 
            // btnLuu
            // 
            btnLuu.Anchor = AnchorStyles.Top;
            btnLuu.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnLuu.Location = new Point(153, 193);
            btnLuu.Name = "btnLuu";
            btnLuu.Size = new Size(130, 39);
            btnLuu.TabIndex = 9;
            btnLuu.Text = "Lưu";
            btnLuu.UseVisualStyleBackColor = true;
            btnLuu.Click += btnLuu_Click_1;
            // 
            // btnSua
            // 
            btnSua.Anchor = AnchorStyles.Top;
            btnSua.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSua.Location = new Point(659, 114);
            btnSua.Name = "btnSua";
            btnSua.Size = new Size(62, 39);
            btnSua.TabIndex = 7;
            btnSua.Text = "Sửa";
            btnSua.UseVisualStyleBackColor = true;
            btnSua.Visible = false;
            // 
            // btnXoa
            // 
            btnXoa.Anchor = AnchorStyles.Top;
            btnXoa.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnXoa.Location = new Point(297, 194);
            btnXoa.Name = "btnXoa";
            btnXoa.Size = new Size(130, 39);
            btnXoa.TabIndex = 10;
            btnXoa.Text = "Xóa";
            btnXoa.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panel5);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(ccbLoaiDtac);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(cbbMaKH);
            groupBox1.Controls.Add(btnSua);
            groupBox1.Dock = DockStyle.Left;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(458, 651);
            groupBox1.TabIndex = 10;
            groupBox1.TabStop = false;
            groupBox1.Text = "Thông tin";
            groupBox1.Enter += groupBox1_Enter;
            // 
            // panel5
            // 
            panel5.Controls.Add(panel3);
            panel5.Controls.Add(panel2);
            panel5.Location = new Point(12, 66);
            panel5.Name = "panel5";
            panel5.Size = new Size(428, 532);
            panel5.TabIndex = 24;
            // 
            // panel3
            // 
            panel3.Controls.Add(label2);
            panel3.Controls.Add(label3);
            panel3.Controls.Add(txtSdt);
            panel3.Controls.Add(btnLuu);
            panel3.Controls.Add(cbbTuyenPhat);
            panel3.Controls.Add(btnXoa);
            panel3.Controls.Add(label4);
            panel3.Controls.Add(lblTrangThai);
            panel3.Controls.Add(txtMatKhau);
            panel3.Controls.Add(btnKetNoi);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 290);
            panel3.Name = "panel3";
            panel3.Size = new Size(428, 242);
            panel3.TabIndex = 23;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(16, 119);
            label4.Name = "label4";
            label4.Size = new Size(78, 21);
            label4.TabIndex = 15;
            label4.Text = "Mật khẩu:";
            // 
            // lblTrangThai
            // 
            lblTrangThai.Anchor = AnchorStyles.Top;
            lblTrangThai.AutoSize = true;
            lblTrangThai.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTrangThai.Location = new Point(16, 169);
            lblTrangThai.Name = "lblTrangThai";
            lblTrangThai.Size = new Size(113, 21);
            lblTrangThai.TabIndex = 17;
            lblTrangThai.Text = "CHƯA KẾT NỐI";
            // 
            // txtMatKhau
            // 
            txtMatKhau.Anchor = AnchorStyles.Top;
            txtMatKhau.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtMatKhau.Location = new Point(147, 116);
            txtMatKhau.Name = "txtMatKhau";
            txtMatKhau.Size = new Size(255, 29);
            txtMatKhau.TabIndex = 6;
            // 
            // btnKetNoi
            // 
            btnKetNoi.Anchor = AnchorStyles.Top;
            btnKetNoi.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnKetNoi.Location = new Point(9, 193);
            btnKetNoi.Name = "btnKetNoi";
            btnKetNoi.Size = new Size(130, 39);
            btnKetNoi.TabIndex = 8;
            btnKetNoi.Text = "Kết nối";
            btnKetNoi.UseVisualStyleBackColor = true;
            btnKetNoi.Click += btnKetNoi_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(panel4);
            panel2.Controls.Add(txtMaDvu);
            panel2.Controls.Add(label7);
            panel2.Controls.Add(MaDNDT);
            panel2.Controls.Add(txtMaDNDT);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(txtMaHopDong);
            panel2.Controls.Add(lblShpAppId);
            panel2.Controls.Add(txtShpAppId);
            panel2.Controls.Add(lblShpAppSecret);
            panel2.Controls.Add(txtShpAppSecret);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(428, 290);
            panel2.TabIndex = 22;
            // 
            // panel4
            // 
            panel4.Location = new Point(430, 1);
            panel4.Name = "panel4";
            panel4.Size = new Size(462, 420);
            panel4.TabIndex = 24;
            // 
            // txtMaDvu
            // 
            txtMaDvu.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtMaDvu.Location = new Point(149, 79);
            txtMaDvu.Name = "txtMaDvu";
            txtMaDvu.Size = new Size(255, 29);
            txtMaDvu.TabIndex = 4;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.Location = new Point(16, 82);
            label7.Name = "label7";
            label7.Size = new Size(89, 21);
            label7.TabIndex = 21;
            label7.Text = "Mã dịch vụ:";
            // 
            // MaDNDT
            // 
            MaDNDT.AutoSize = true;
            MaDNDT.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaDNDT.Location = new Point(16, 139);
            MaDNDT.Name = "MaDNDT";
            MaDNDT.Size = new Size(112, 21);
            MaDNDT.TabIndex = 11;
            MaDNDT.Text = "Mã ĐN đối tác:";
            // 
            // txtMaDNDT
            // 
            txtMaDNDT.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtMaDNDT.Location = new Point(149, 136);
            txtMaDNDT.Name = "txtMaDNDT";
            txtMaDNDT.Size = new Size(255, 29);
            txtMaDNDT.TabIndex = 7;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(16, 22);
            label5.Name = "label5";
            label5.Size = new Size(109, 21);
            label5.TabIndex = 13;
            label5.Text = "Mã Hợp đồng:";
            // 
            // txtMaHopDong
            // 
            txtMaHopDong.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtMaHopDong.Location = new Point(149, 19);
            txtMaHopDong.Name = "txtMaHopDong";
            txtMaHopDong.Size = new Size(255, 29);
            txtMaHopDong.TabIndex = 3;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(28, 34);
            label6.Name = "label6";
            label6.Size = new Size(92, 21);
            label6.TabIndex = 19;
            label6.Text = "Loại đối tác:";
            // 
            // ccbLoaiDtac
            // 
            ccbLoaiDtac.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ccbLoaiDtac.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ccbLoaiDtac.ForeColor = SystemColors.ActiveBorder;
            ccbLoaiDtac.FormattingEnabled = true;
            ccbLoaiDtac.Location = new Point(161, 31);
            ccbLoaiDtac.Name = "ccbLoaiDtac";
            ccbLoaiDtac.Size = new Size(255, 29);
            ccbLoaiDtac.TabIndex = 1;
            ccbLoaiDtac.SelectedIndexChanged += ccbLoaiDtac_SelectedIndexChanged;
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(lvThongTin);
            panel1.Controls.Add(groupBox2);
            panel1.Controls.Add(groupBox1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1568, 651);
            panel1.TabIndex = 11;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(panel6);
            groupBox2.Controls.Add(panel7);
            groupBox2.Controls.Add(label18);
            groupBox2.Controls.Add(comboBox3);
            groupBox2.Controls.Add(button4);
            groupBox2.Dock = DockStyle.Left;
            groupBox2.Location = new Point(458, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(399, 651);
            groupBox2.TabIndex = 11;
            groupBox2.TabStop = false;
            groupBox2.Text = "Khai báo";
            // 
            // panel6
            // 
            panel6.Controls.Add(lvKhaiBao);
            panel6.Dock = DockStyle.Fill;
            panel6.Location = new Point(3, 230);
            panel6.Name = "panel6";
            panel6.Size = new Size(393, 418);
            panel6.TabIndex = 26;
            // 
            // lvKhaiBao
            // 
            lvKhaiBao.Dock = DockStyle.Fill;
            lvKhaiBao.HideSelection = false;
            lvKhaiBao.Location = new Point(0, 0);
            lvKhaiBao.Name = "lvKhaiBao";
            lvKhaiBao.Size = new Size(393, 418);
            lvKhaiBao.TabIndex = 7;
            lvKhaiBao.UseCompatibleStateImageBehavior = false;
            // 
            // panel7
            // 
            panel7.Controls.Add(ccbMaSp);
            panel7.Controls.Add(btnXoaKB);
            panel7.Controls.Add(label13);
            panel7.Controls.Add(btnLuuKB);
            panel7.Controls.Add(label12);
            panel7.Controls.Add(txtMaDvDT);
            panel7.Dock = DockStyle.Top;
            panel7.Location = new Point(3, 16);
            panel7.Name = "panel7";
            panel7.Size = new Size(393, 214);
            panel7.TabIndex = 27;
            // 
            // ccbMaSp
            // 
            ccbMaSp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ccbMaSp.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ccbMaSp.ForeColor = SystemColors.ActiveBorder;
            ccbMaSp.FormattingEnabled = true;
            ccbMaSp.Location = new Point(129, 33);
            ccbMaSp.Name = "ccbMaSp";
            ccbMaSp.Size = new Size(255, 29);
            ccbMaSp.TabIndex = 1;
            // 
            // btnXoaKB
            // 
            btnXoaKB.Anchor = AnchorStyles.Top;
            btnXoaKB.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnXoaKB.Location = new Point(204, 149);
            btnXoaKB.Name = "btnXoaKB";
            btnXoaKB.Size = new Size(130, 39);
            btnXoaKB.TabIndex = 10;
            btnXoaKB.Text = "Xóa";
            btnXoaKB.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.Top;
            label13.AutoSize = true;
            label13.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.Location = new Point(11, 94);
            label13.Name = "label13";
            label13.Size = new Size(110, 21);
            label13.TabIndex = 18;
            label13.Text = "Mã DV đối tác:";
            // 
            // btnLuuKB
            // 
            btnLuuKB.Anchor = AnchorStyles.Top;
            btnLuuKB.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnLuuKB.Location = new Point(55, 149);
            btnLuuKB.Name = "btnLuuKB";
            btnLuuKB.Size = new Size(130, 39);
            btnLuuKB.TabIndex = 9;
            btnLuuKB.Text = "Lưu";
            btnLuuKB.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.Location = new Point(13, 36);
            label12.Name = "label12";
            label12.Size = new Size(107, 21);
            label12.TabIndex = 25;
            label12.Text = "Mã sản phẩm:";
            // 
            // txtMaDvDT
            // 
            txtMaDvDT.Anchor = AnchorStyles.Top;
            txtMaDvDT.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtMaDvDT.Location = new Point(127, 90);
            txtMaDvDT.Name = "txtMaDvDT";
            txtMaDvDT.Size = new Size(255, 29);
            txtMaDvDT.TabIndex = 19;
            // 
            // label18
            // 
            label18.Anchor = AnchorStyles.Top;
            label18.AutoSize = true;
            label18.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.Location = new Point(524, 127);
            label18.Name = "label18";
            label18.Size = new Size(59, 21);
            label18.TabIndex = 3;
            label18.Text = "Mã KH:";
            label18.Visible = false;
            // 
            // comboBox3
            // 
            comboBox3.Anchor = AnchorStyles.Top;
            comboBox3.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox3.FormattingEnabled = true;
            comboBox3.Location = new Point(589, 124);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new Size(23, 29);
            comboBox3.TabIndex = 0;
            comboBox3.Visible = false;
            // 
            // button4
            // 
            button4.Anchor = AnchorStyles.Top;
            button4.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button4.Location = new Point(629, 114);
            button4.Name = "button4";
            button4.Size = new Size(62, 39);
            button4.TabIndex = 7;
            button4.Text = "Sửa";
            button4.UseVisualStyleBackColor = true;
            button4.Visible = false;
            // 
            // FrmKhaiBaoGxe
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1568, 651);
            Controls.Add(panel1);
            Name = "FrmKhaiBaoGxe";
            Text = "Khai báo đối tác";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panel5.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panel6.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            ResumeLayout(false);
        }
    }
}
