/*
 * Runs a courier's warehouse intake for one date: bills are scanned or imported into gr_lke,
 * ticked, confirmed or deleted on the server, exported and printed. Load fills the combos and the
 * two side lists, confirmed batches in gr_ctu_xn and consolidated bills in gr_ctu. Each scan goes
 * through BILL_CT, whose server lookup depends on loai_bill, and rows collect in ultraDataSource1.
 * Confirm and delete send gr_lke as XML with the panel1 fields and b_so_id_ctu, then reload the
 * side lists and reset through P_MOI. Clicking a side list reopens that batch or bill and sets
 * b_so_id_ctu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using COD.Forms.KT;
using System.Diagnostics;
using Cthuvien;

namespace transporter.Forms.KT
{
    /// <summary>
    /// The intake screen for one courier and date. b_so_id_ctu holds the opened batch id, or the
    /// consolidated bill number when one is opened from gr_ctu. "0" means nothing is open.
    /// </summary>
    public class nhap_kho_206 : Cthuvien.fnhap
    {
        // Khai báo các biến dùng chung
        public string b_so_id_ctu = "0";
        public string b_so_id_sdbs = "0";
        /// <summary>
        /// Set by Enter in so_hieu and by the Excel import, and read by so_hieu_Leave.
        /// </summary>
        public string b_so_hieu_enter = "0"; // b_so_hieu_enter = "0" không nhập, = "1" mở nhập ds bill
        /// <summary>
        /// Public, so other code may set it. While it is null, the lookups by ma in CHUNG_TU_DEN
        /// and BILL_CT throw inside their try and keep their defaults.
        /// </summary>
        public DataTable b_dt_dvi = null;
        public string b_chen_hang = "K"; // "K" : chèn hàng vào cuối, "C" : chèn hàng vào vị trí con trỏ


        /// <summary>
        /// Builds the controls only. All data is loaded later, in nhan_bke_Load, when the Load
        /// event fires.
        /// </summary>
        public nhap_kho_206()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once on Load. The combos are bound before P_LKE_XN and P_LKE_BILL_TONG_XN run,
        /// because both read ma_dtac.Value. If no courier is chosen yet, those two reads fail
        /// quietly and the side lists stay empty until the courier or date box is left.
        /// </summary>
        private void nhan_bke_Load(object sender, EventArgs e)
        {
            form.P_KTHUOC(this, 1366f, 768f);

            // Thiết lập thời gian mặc định
            gio.Text = DateTime.Now.ToString("HH:mm");

            // Tạo bảng data và liên kết với combobox
            DataTable dt = new DataTable();
            // A small local code and name table. ma holds the values the handlers compare ("1",
            // "2", "3") and ten is the text shown.
            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));

            // Thêm dòng bảng
            dt.Rows.Add();
            // The row order here is the SelectedIndex order that BILL_CT branches on.
            dt.Rows[0]["ma"] = "1"; dt.Rows[0]["ten"] = "Bill lẻ";
            dt.Rows.Add();
            dt.Rows[1]["ma"] = "2"; dt.Rows[1]["ten"] = "Bill tổng";
            // AcceptChanges only marks the rows as unchanged. The combo binds all three rows
            // either way.
            dt.AcceptChanges();

            dt.Rows.Add();
            dt.Rows[2]["ma"] = "3"; dt.Rows[2]["ten"] = "Bill nhiều kiện";
            dt.AcceptChanges();

            // Thiết lập combobox cho loai_bill
            loai_bill.DataSource = dt;
            loai_bill.DisplayMember = "ten";
            loai_bill.ValueMember = "ma";
            // SelectedValue is now "1". This is the single-bill state that both BILL_CT and
            // loai_bill_SelectedIndexChanged treat as the start.
            loai_bill.SelectedIndex = 0;


            // Tải danh mục từ server, bỏ các dòng loại 1 và nhóm 3
            DataTable dmvu_tam = se.b_dt_ma_kh.Copy();
            bang.P_BO_HANG(ref dmvu_tam, "loai", "1");
            bang.P_BO_HANG(ref dmvu_tam, "nhom", "3");

            // Bỏ bớt các cột trong danh mục
            bang.P_BO_COT(ref dmvu_tam, new string[] { "ma_dvi", "dchi", "mst",
                                    "so_dt", "cmt", "ma_nh",
                                    "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan",
                                    "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng",
                                    "dthoai_dng", "lien_he", "kvuc", "ten_e",
                                    "ten_tat", "cong_no", "dchi_lh",
                                    "mat_khau", "di_dong", "email", "dien_thoai",
                                    "bhoat_dong", "nhom", "phong", "kt_truong", "an_cuoc"});

            se.se_nsd ta = se.Fse_KTRA();

            // Column widths below are set by position, so they depend on the column order left by
            // P_DOI_VTRI.
            bang.P_DOI_VTRI(ref dmvu_tam, "ma", "ten");
            // Liên kết datatable với combobox bưu tá
            ma_dtac.DataSource = dmvu_tam;
            // ma_dtac.Value therefore holds the ma code. That code is what every server call in
            // the form passes as the courier.
            ma_dtac.DisplayMember = "ten"; ma_dtac.ValueMember = "ma";

            // Thiết lập kích thước
            ma_dtac.DisplayLayout.Bands[0].Columns[0].Width = 300;
            ma_dtac.DisplayLayout.Bands[0].Columns[1].Width = 500;

            // Lấy danh sách mẫu in
            object[] sParams = new object[] { "phieu_thu" };
            DataTable dt_in = new DataTable();
            // Only the ten column and the row count of this result are used. The count decides
            // whether the template picker is shown at all.
            dt_in = dbsql.Fdt_LKE(sParams, "CPN_LOAI_TIEU_DE"); // Load tiêu đề bill

            // Thiết lập combobox in ấn
            if (dt_in.Rows.Count > 1)
            {
                // The template picker is shown only when more than one template is returned. Its
                // item values are the row indexes as strings.
                mau_in.Visible = true;
                mau_in.Items.Clear();
                for (int i = 0; i < dt_in.Rows.Count; i++)
                {
                    // Clear runs first, so the designer's four fixed items are replaced by the
                    // returned rows. Item i shows row i's ten.
                    mau_in.Items.Add(i.ToString(), dt_in.Rows[i]["ten"].ToString());
                }
                mau_in.SelectedIndex = 0;
            }

            // Load các danh sách bill
            P_LKE_XN();
            P_LKE_BILL_TONG_XN();
        }

        // Liệt kê danh sách bill theo bưu tá, ngày, loại bill, số hiệu
        private void P_LKE()
        {
            // Reset first, so a confirm after this listing is not tied to any batch opened
            // earlier.
            b_so_id_ctu = "0";
            string b_dtac = ma_dtac.Value.ToString();
            // chuyen.CNG_SO turns the date text into an int here, while the side lists pass
            // chuyen.CNG_CSO's form of the same text. Each procedure must get the form it expects.
            int mngay_ht = chuyen.CNG_SO(ngay_ht.Text);
            string b_loai_bill = loai_bill.SelectedValue.ToString();
            string b_so_hieu = so_hieu.Text;

            // Parameters are date, courier, bill type and bill number, in that order. The type
            // sent is the combo's ma value, not its index.
            DataTable dt = dbsql.Fdt_LKE(new object[] { mngay_ht, b_dtac, b_loai_bill, b_so_hieu }, "CPN_BP_BTA_NHAP_KHO_XEM");
            bang.bang_ultra(ref ultraDataSource1, dt, 0);

            gr_lke.DataSource = ultraDataSource1;
        }

        // Liệt kê danh sách chứng từ đã xác nhận
        private void P_LKE_XN()
        {
            try
            {
                // The courier may be unset, for example at load. ToString then throws and the list
                // is left unchanged.
                string b_dtac = ma_dtac.Value.ToString();
                string b_ngay_ht = chuyen.CNG_CSO(ngay_ht.Text);
                DataTable dt = dbsql.Fdt_LKE(new object[] { b_ngay_ht, b_dtac }, "CPN_BP_DEN_BTA_NHAPKHO_LKE_1");

                // The DataTable is bound directly, replacing the designer's ultraDataSource3. The
                // batch loaders later read this grid back to find a batch's header row by
                // so_id_ctu.
                gr_ctu_xn.DataSource = dt;
            }
            catch (Exception) { }
        }

        // Liệt kê danh sách số bill tổng đã xác nhận
        private void P_LKE_BILL_TONG_XN()
        {
            // Same pattern as P_LKE_XN, but for consolidated bills. Any failure, including an
            // unset courier, leaves gr_ctu as it was.
            try
            {
                string b_dtac = ma_dtac.Value.ToString();
                string b_ngay_ht = chuyen.CNG_CSO(ngay_ht.Text);
                DataTable dt = dbsql.Fdt_LKE(new object[] { b_ngay_ht, b_dtac }, "CPN_BP_DEN_BTA_NHAPKHO_TONG_LKE_1");

                // gr_ctu_ClickCell reads the clicked row's ten_ctu, so this procedure's result has
                // to carry a column of that name.
                gr_ctu.DataSource = dt;
            }
            catch (Exception) { }
        }

        // Hiển thị nội dung chứng từ
        private void CHUYEN_HANG(string b_so_id_ct)
        {
            // Called from gr_ctu_xn_ClickCell with the clicked row's ten_ctu, already trimmed.
            b_so_id_ctu = b_so_id_ct;
            // This may replace b_so_id_ctu with the server's so_id_ctu before the header row is
            // looked up below.
            CHUNG_TU_DEN_XN(b_so_id_ctu);

            // gr_ctu_xn is read back as a DataTable so its so_id_ctu column can be searched with
            // bang.Fi_TIM_ROW.
            DataTable dt = grid2.Fdt_GRID_BANG(gr_ctu_xn);
            int i = bang.Fi_TIM_ROW(dt, "so_id_ctu", b_so_id_ctu);
            try
            {
                // If the batch is not in gr_ctu_xn, the index is not a valid row and the header
                // fields are simply left as they were.
                DataRow r = dt.Rows[i];
                form.P_ROW_TEXT(this, r, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio");
            }
            catch { }
        }

        // Hiển thị nội dung chứng từ bill tổng
        private void CHUYEN_HANG_TONG(string b_bill_tong)
        {
            // In this mode b_so_id_ctu holds the consolidated bill number taken from gr_ctu, not a
            // batch id.
            b_so_id_ctu = b_bill_tong;
            string b_dtac = ma_dtac.Value.ToString();
            string b_ngay_ht = chuyen.CNG_CSO(ngay_ht.Text);
            // The parameters are bill, courier and date. CHUNG_TU_DEN_BILL_TONG sends the same
            // procedure the same order, so both fill the panel the same way.
            object[] sParams = new object[] { b_bill_tong, b_dtac, b_ngay_ht };
            string nameFunc = "CPN_CTU_NHAPKHO_BTA_TONG_CT";
            DataTable dt = dbsql.Fdt_LKE(sParams, nameFunc);

            try
            {
                if (dt.Rows.Count > 0)
                {
                    bill_tong.Text = dt.Rows[0]["bill_tong"].ToString();
                    khach_hang.Text = dt.Rows[0]["ma_kh"].ToString();
                    textBox1.Text = dt.Rows[0]["dchi_kh"].ToString();
                    sl_yc.Text = dt.Rows[0]["so_luong_yc"].ToString();
                    sl_xn.Text = dt.Rows[0]["so_luong_nkho"].ToString();
                    textBox2.Text = dt.Rows[0]["dchi_lhang"].ToString();
                    loai_bill.SelectedValue = 2;
                    panel1.Visible = true;
                }
            }
            catch { }
            // Focus goes back to so_hieu so that the next scan is entered straight away.
            so_hieu.Focus();
            // The detail list loads only when rows come back. An empty result leaves the previous
            // grid contents on screen.
            CHUNG_TU_DEN_XN_TONG(b_so_id_ctu);
        }

        // Hiển thị danh sách bưu phẩm ở bảng gr_lke
        private void CHUNG_TU_DEN_XN(string b_so_id_ct)
        {
            // Unlike the side-list calls, this procedure gets only the id and the date. The
            // courier read above is not sent.
            string b_dtac = ma_dtac.Value.ToString();
            se.se_nsd ta = se.Fse_KTRA();
            string b_ngay_ht = chuyen.CNG_CSO(ngay_ht.Text);
            object[] sParams = new object[] { b_so_id_ct, b_ngay_ht };
            string nameFunc = "CPN_CTU_NHAPKHO_BTA_CTU_XN_CT_206";
            DataTable dt = dbsql.Fdt_LKE(sParams, nameFunc);

            if (dt.Rows.Count > 0)
            {
                // The server's batch id replaces the one passed in, and later confirm or delete
                // calls send it.
                b_so_id_ctu = dt.Rows[0]["so_id_ctu"].ToString();
                bang.bang_ultra(ref ultraDataSource1, dt);
                gr_lke.DataSource = ultraDataSource1;

                DataTable dt1 = grid2.Fdt_GRID_BANG(gr_ctu_xn);
                // Same header fill as in CHUYEN_HANG, but here it uses the id the server just
                // returned.
                int i = bang.Fi_TIM_ROW(dt1, "so_id_ctu", b_so_id_ctu);
                try
                {
                    DataRow r = dt1.Rows[i];
                    form.P_ROW_TEXT(this, r, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio");
                }
                catch { }
            }
        }

        // Hiển thị danh sách bưu phẩm ở bảng gr_lke bill tổng
        private void CHUNG_TU_DEN_XN_TONG(string b_bill_tong)
        {
            // The parameters here are courier, date, bill. This differs from CHUYEN_HANG_TONG's
            // bill, courier, date, and each order must match its own procedure.
            string b_dtac = ma_dtac.Value.ToString();
            se.se_nsd ta = se.Fse_KTRA();
            string b_ngay_ht = chuyen.CNG_CSO(ngay_ht.Text);
            object[] sParams = new object[] { b_dtac, b_ngay_ht, b_bill_tong };
            string nameFunc = "CPN_CTU_NHAPKHO_BTA_CTU_XN_CT_TONG_206";
            DataTable dt = dbsql.Fdt_LKE(sParams, nameFunc);

            if (dt.Rows.Count > 0)
            {
                bang.bang_ultra(ref ultraDataSource1, dt);
                gr_lke.DataSource = ultraDataSource1;

                DataTable dt1 = grid2.Fdt_GRID_BANG(gr_ctu_xn);
                // The search uses b_so_id_ctu, which in this mode holds the consolidated bill
                // number. A header row is found only if gr_ctu_xn has a so_id_ctu equal to that
                // number.
                int i = bang.Fi_TIM_ROW(dt1, "so_id_ctu", b_so_id_ctu);
                try
                {
                    DataRow r = dt1.Rows[i];
                    form.P_ROW_TEXT(this, r, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio");
                }
                catch { }
            }
        }

        // Hiển thị thông tin bưu phẩm
        private void CHUNG_TU_DEN(string b_so_id_ct)
        {

            string b_dtac = ma_dtac.Value.ToString();
            se.se_nsd ta = se.Fse_KTRA();
            string b_loai_bc = "0", b_ma_tp = "";
            try
            {
                // If b_dt_dvi is null or has no row for the courier, the defaults "0" and "" are
                // kept.
                b_loai_bc = b_dt_dvi.Rows[bang.Fi_TIM_ROW(b_dt_dvi, "ma", b_dtac)]["loai"].ToString();
                b_ma_tp = b_dt_dvi.Rows[bang.Fi_TIM_ROW(b_dt_dvi, "ma", b_dtac)]["ma_tp"].ToString();
            }
            catch { }
            string b_ngay_ht = chuyen.CNG_CSO(ngay_ht.Text);
            // The given id is sent together with the date. The only caller in this form,
            // so_id_ctu_KeyDown, passes an empty id.
            object[] sParams = new object[] { b_so_id_ct, b_ngay_ht };
            string nameFunc = "CPN_CTU_NHAPKHO_BTA_CTU_XN_CT_1";
            DataTable dt = dbsql.Fdt_LKE(sParams, nameFunc);

            if (dt.Rows.Count > 0)
            {
                bang.bang_ultra(ref ultraDataSource1, dt);
                gr_lke.DataSource = ultraDataSource1;

                DataTable dt1 = grid2.Fdt_GRID_BANG(gr_ctu_xn);
                int i = bang.Fi_TIM_ROW(dt1, "so_id_ctu", b_so_id_ctu);
                try
                {
                    DataRow r = dt1.Rows[i];
                    form.P_ROW_TEXT(this, r, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio");
                }
                catch { }
            }
        }

        #region Hàm xu ly bill tong

        /// <summary>
        /// Loads a consolidated bill and its bills, then marks the matching row. If there is no
        /// match the first row is activated. An empty grid throws there, and the catch leaves the
        /// panel as already filled.
        /// </summary>
        private void CHUNG_TU_DEN_BILL_TONG(string b_so_hieu, string b_dtac, string b_ngay_ht)
        {
            se.se_nsd ta = se.Fse_KTRA();
            // Callers pass the bill upper-cased. The order bill, courier, date must match
            // CPN_CTU_NHAPKHO_BTA_TONG_CT.
            object[] sParams = new object[] { b_so_hieu, b_dtac, b_ngay_ht };
            string nameFunc = "CPN_CTU_NHAPKHO_BTA_TONG_CT";
            DataTable dt = dbsql.Fdt_LKE(sParams, nameFunc);
            try
            {
                if (dt.Rows.Count > 0)
                {
                    bill_tong.Text = dt.Rows[0]["bill_tong"].ToString();
                    khach_hang.Text = dt.Rows[0]["ma_kh"].ToString();
                    textBox1.Text = dt.Rows[0]["dchi_kh"].ToString();
                    sl_yc.Text = dt.Rows[0]["so_luong_yc"].ToString();
                    sl_xn.Text = dt.Rows[0]["so_luong_nkho"].ToString();
                    textBox2.Text = dt.Rows[0]["dchi_lhang"].ToString();


                    // The bill list is reloaded only when the detail call returns rows. Otherwise
                    // the grid keeps its previous content.
                    object[] sParams1 = new object[] { b_so_hieu, b_ngay_ht, b_dtac };
                    // CPN_SO_HIEU_NHAPKHO_CT_1 takes bill, date, courier. This is a different
                    // order from the header call above.
                    DataTable dt_chitiet = dbsql.Fdt_LKE(sParams1, "CPN_SO_HIEU_NHAPKHO_CT_1");
                    if (dt_chitiet.Rows.Count > 0)
                    {
                        // Load danh sách
                        bang.bang_ultra(ref ultraDataSource1, dt_chitiet, gr_lke);
                        gr_lke.DataSource = ultraDataSource1;
                    }

                    // Tìm vị trí của bill trên grid
                    int vitri = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", b_so_hieu);

                    // Nếu có ->chọn checkbox
                    if (vitri >= 0)
                    {
                        gr_lke.Rows[vitri].Cells["so_hieu"].Activate();
                        gr_lke.Rows[vitri].Cells["xac_nhan"].Value = "X";
                    }
                    else gr_lke.Rows[0].Cells["so_hieu"].Activate();

                }
                else
                {
                    // An unknown consolidated bill clears the panel fields, but gr_lke keeps
                    // whatever rows it already showed.
                    bill_tong.Text = "";
                    khach_hang.Text = "";
                    textBox1.Text = "";
                    sl_yc.Text = "";
                    sl_xn.Text = "";
                    textBox2.Text = "";
                }
            }
            catch
            {
            }
        }
        #endregion
        #region Event Click , Key Down ...
        /// <summary>
        /// A click on any cell opens that row's consolidated bill. With no active row, reading the
        /// cell throws and the click does nothing.
        /// </summary>
        private void gr_ctu_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            try
            {
                // In gr_ctu the ten_ctu column holds the consolidated bill number.
                b_so_id_ctu = (gr_ctu.ActiveRow.Cells["ten_ctu"].Value).ToString().Trim();
                CHUYEN_HANG_TONG(b_so_id_ctu);
            }
            catch
            {
            }
        }

        private void ngay_kh_KeyDown(object sender, KeyEventArgs e)
        {

        }

        // Xác nhận bưu phẩm: gửi danh sách bưu phẩm và số kiện lên server
        private void btn_xn_Click(object sender, EventArgs e)
        {
            // Confirmation is refused while chk_lactuyen is checked.
            if (chk_lactuyen.Checked)
            {
                MessageBox.Show("loi: che do tim lac tuyen");
                return;
            }
            // ma_dtac.Value is read again below to build the parameters, so this check protects
            // those reads.
            if (ma_dtac.Value == null)
            {
                MessageBox.Show("loi:Chọn bưu tá:loi");
                return;
            }

            se.se_nsd ta = se.Fse_KTRA();
            // All gr_lke rows go into the XML, ticked or not. The tick travels as the xac_nhan
            // column.
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);

            bang.P_TENCOL_LOW(ref dt);
            // The table names "bp" and "so_kien" go to the procedure inside the XML. Keep them as
            // they are.
            dt.TableName = "bp";
            // Only these columns are removed. Every other grid column, including xac_nhan, so_id
            // and so_hieu, is sent.
            bang.P_BO_COT(ref dt, new string[] { "ma_dvi", "ngay_ht", "loai_bp", "ten_kh",
                                    "kluong","tinh","huyen","vung_sau",
                                    "ghi_chu","bill_dtac","dchi","bill_tong","ma_kh",
                                    "ngay_nkho"});
            // bang.bang_xml turns the trimmed table into the single string parameter bp_xml.
            string bp_xml = bang.bang_xml(dt);

            int b_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
            // A date that converts to 30000101 is rejected before anything is sent.
            if (b_ngay_ht == 30000101)
            {
                MessageBox.Show("Lỗi: ngày nhận");
                return;
            }

            // Bổ sung ngày 071021 danh sách bill tổng
            string bill_tempp = bill_tong.Text;
            string txt_dtac = chuyen.OBJ_S(ma_dtac.Value.ToString());
            string txt_kh = khach_hang.Text;
            int txt_sl_xn = 0;
            // An empty or non-numeric sl_xn is sent as 0.
            try { txt_sl_xn = int.Parse(sl_xn.Text); } catch { }
            string txt_dchi_lhang = textBox2.Text;

            // Bảng tạm
            DataTable dt_tam = new DataTable();
            try
            {
                // The piece list is copied so that removing rows does not touch the source table.
                dt_tam = se.b_dt_sk.Copy();
            }
            catch
            {
                // If there is no piece list, a one-column, one-row table is used so that an XML
                // string is still produced and sent.
                dt_tam.Columns.Add();
                dt_tam.Rows.Add();
            }
            try
            {
                // Rows with an empty so_id are dropped. The try covers the placeholder table,
                // which has no so_id column.
                bang.P_BO_HANG(ref dt_tam, "so_id", "");
            }
            catch { }
            bang.P_TENCOL_LOW(ref dt_tam);
            dt_tam.TableName = "so_kien";
            string danh_sach_so_kien = bang.bang_xml(dt_tam);


            // The parameters are positional and must keep this order and count (12) to match
            // CPN_KT_XN_BP_BTA_NHAPKHO_1.
            object[] sParams = new object[] {"N", bp_xml , b_ngay_ht , chuyen.OBJ_S(ma_dtac.Value.ToString())
                                                , b_so_id_ctu,"",gio.Text,bill_tempp,txt_sl_xn,txt_dchi_lhang,txt_kh,danh_sach_so_kien};

            try
            {
                string nameFunc = "CPN_KT_XN_BP_BTA_NHAPKHO_1";
                // P_GOIHAM returns nothing here. Success means only that no exception was thrown.
                dbsql.P_GOIHAM(sParams, nameFunc);

                // Load lại grid xác nhận
                P_LKE_XN();
                P_LKE_BILL_TONG_XN();
                P_MOI();
                ultraDataSource1.Rows.Clear();
                // The piece list is cleared only after a successful call, so it is not sent again
                // with the next batch. On failure it is kept for a retry.
                se.b_dt_sk = null;
                MessageBox.Show("Xác nhận số liệu thành công");
            }
            catch (SqlException ex)
            {
                // Both catch branches show the message and keep the grid and piece list, so the
                // same batch can be confirmed again.
                MessageBox.Show("loi: " + ex.Message);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show("loi: " + ex.Message);
                return;
            }
        }

        private void ngay_nh_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter lists bills by courier, date, type and number through P_LKE. That also resets
            // b_so_id_ctu.
            if (e.KeyCode == Keys.Return) P_LKE();
        }

        /// <summary>
        /// Clears the working grid and panel, then reloads both side lists for the current courier
        /// and date.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            P_MOI();
            P_LKE_XN();
            P_LKE_BILL_TONG_XN();
        }

        private void gr_ctu_xn_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            try
            {
                // The consolidated panel is reset and the type set back to single before a batch
                // is opened, so its fields are not sent with that batch.
                bill_tong.Text = "";
                khach_hang.Text = "";
                textBox1.Text = "";
                sl_yc.Text = "0";
                sl_xn.Text = "0";
                textBox2.Text = "";
                panel1.Visible = false;
                loai_bill.SelectedIndex = 0;
                // The batch id is taken from ten_ctu, the visible "Bưu tá" column of gr_ctu_xn.
                b_so_id_ctu = (gr_ctu_xn.ActiveRow.Cells["ten_ctu"].Value).ToString().Trim();
                ma_dtac.Value = (gr_ctu_xn.ActiveRow.Cells["ten_ctu"].Value).ToString().Trim();
                CHUYEN_HANG(b_so_id_ctu);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads gr_lke back, lets bang.P_DON work on its xac_nhan column, and rebuilds
        /// ultraDataSource1 from the result.
        /// </summary>
        private void btnchon_Click(object sender, EventArgs e)
        {
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);

            bang.P_DON(ref dt, "xac_nhan");

            bang.bang_ultra(ref ultraDataSource1, dt);
            gr_lke.DataSource = ultraDataSource1;

            gr_lke.Focus();
        }

        private void btn_bo_Click(object sender, EventArgs e)
        {
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);

            // Removes ticked rows from the grid only. Nothing is deleted on the server until a
            // confirm or delete is sent.
            bang.P_BO_HANG(ref dt, "xac_nhan", "X");

            bang.bang_ultra(ref ultraDataSource1, dt);

            gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }

        private void ultraButton3_Click(object sender, EventArgs e)
        {
            // Deletion sends the grid rows with action "X" to CPN_KT_XN_BP_BTA_NHAPKHO. That is
            // the 11-parameter procedure, with no piece list.
            if (ma_dtac.Value == null)
            {
                MessageBox.Show("loi:Chọn bưu tá:loi");
                return;
            }
            // Nothing is sent unless the user answers Yes.
            if (MessageBox.Show("Lưu ý: Xóa toàn bộ bưu phẩm trong chứng từ", "Xóa Chứng từ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                se.se_nsd ta = se.Fse_KTRA();
                DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);

                bang.P_TENCOL_LOW(ref dt);
                dt.TableName = "bp";
                bang.P_BO_COT(ref dt, new string[] { "ma_dvi", "ngay_ht", "loai_bp", "ten_kh",
                                    "kluong","tinh","huyen","vung_sau",
                                    "ghi_chu","bill_dtac","dchi","bill_tong","ma_kh",
                                    "ngay_nkho"});
                string bp_xml = bang.bang_xml(dt);

                int b_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);

                // Bổ sung ngày 071021 danh sách bill tổng
                string bill_tempp = bill_tong.Text;
                string txt_dtac = chuyen.OBJ_S(ma_dtac.Value.ToString());
                string txt_kh = khach_hang.Text;
                int txt_sl_xn = 0;
                try { txt_sl_xn = int.Parse(sl_xn.Text); } catch { }
                string txt_dchi_lhang = textBox2.Text;

                // ma_dtac.Value is passed here as it is, while confirmation passes it through
                // chuyen.OBJ_S.
                object[] sParams = new object[] {"X", bp_xml, b_ngay_ht , ma_dtac.Value.ToString(), b_so_id_ctu ,"",gio.Text,bill_tempp,txt_sl_xn,txt_dchi_lhang,txt_kh};

                try
                {
                    string nameFunc = "CPN_KT_XN_BP_BTA_NHAPKHO";
                    // On success, the same refresh and reset run as after a confirm. The piece
                    // list in se.b_dt_sk is not cleared here.
                    dbsql.P_GOIHAM(sParams, nameFunc);

                    // Load lại grid xác nhận
                    P_LKE_XN();
                    P_LKE_BILL_TONG_XN();
                    P_MOI();
                    ultraDataSource1.Rows.Clear();
                    MessageBox.Show("Xóa bảng kê thành công");
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("loi: " + ex.Message);
                    return;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("loi: " + ex.Message);
                    return;
                }
            }
        }

        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
        }

        /// <summary>
        /// Called after confirm, delete, date change and the clear buttons. It does not touch
        /// loai_bill or panel1's visibility, so the chosen bill type stays.
        /// </summary>
        private void P_MOI()
        {
            // Resetting the id means a later confirm sends "0" instead of the last opened batch.
            b_so_id_ctu = "0";
            ultraDataSource1.Rows.Clear();
            // Rebinding after Clear makes gr_lke show the emptied source.
            gr_lke.DataSource = ultraDataSource1;
            bill_tong.Text = "";
            khach_hang.Text = "";
            textBox1.Text = "";
            sl_yc.Text = "0";
            sl_xn.Text = "0";
            textBox2.Text = "";
            so_hieu.Focus();
        }

        private void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (gr_lke.ActiveCell == null) return;

            // The index returned here is used as the row for every cell read and write below.
            int vitri = grid2.Fi_TIM_ROW(gr_lke);
            string ten_truong = gr_lke.ActiveCell.Column.Key;

            // Ticking a row never asks the server. Only unticking is checked.
            if (ten_truong == "xac_nhan")
            {
                // Cells holding anything other than "" or "X", such as the column default "False",
                // are left unchanged by a click.
                if (gr_lke.Rows[vitri].Cells["xac_nhan"].Value.ToString() == "")
                    gr_lke.Rows[vitri].Cells["xac_nhan"].Value = "X";
                else if (gr_lke.Rows[vitri].Cells["xac_nhan"].Value.ToString() == "X")
                {
                    // Rows added for unknown bills carry so_id "0", and that is the value this
                    // check receives for them.
                    string so_id = gr_lke.Rows[vitri].Cells["so_id"].Value.ToString();

                    object[] sParams = new object[] { so_id };
                    string nameFunc = "CPN_BP_NHAPKHO_KTRA"; // Kiểm tra bưu phẩm đã rời bưu cục
                    // The check expects at least one row with a ktra column. An empty result
                    // throws here.
                    DataTable dt = dbsql.Fdt_LKE(sParams, nameFunc);
                    // Nếu bưu phẩm đã rời bưu cục thì giữ chọn và báo lỗi
                    if (dt.Rows[0]["ktra"].ToString() == "1")
                    {
                        gr_lke.Rows[vitri].Cells["xac_nhan"].Value = "X";
                        MessageBox.Show("loi: Khong huy bill da phan cong phat :loi");
                    }
                    else // Nếu bưu phẩm chưa rời thì bỏ chọn
                    {
                        gr_lke.Rows[vitri].Cells["xac_nhan"].Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the date box reloads both side lists for the new date. The working grid is kept.
        /// </summary>
        private void ngay_ht_Leave(object sender, EventArgs e)
        {
            P_LKE_XN();
            P_LKE_BILL_TONG_XN();
        }

        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BILL_CT();
                // The box is cleared only after BILL_CT has read it, so it is ready for the next
                // scan.
                so_hieu.Text = "";
                so_hieu.Focus();
                // The flag makes the next Leave pull focus back to so_hieu once, so consecutive
                // scans stay in the box. Any other key clears it.
                b_so_hieu_enter = "1";
            }
            else
            {
                b_so_hieu_enter = "0";
            }
        }

        private void BILL_CT()
        {
            // ta supplies ma_dvi for the placeholder rows built below.
            se.se_nsd ta = se.Fse_KTRA();
            // Lookups use the upper-cased bill number. A bill already in the grid is only
            // re-marked "X" with no server call, so scanning the same bill twice never adds a
            // second row.
            string b_so_hieu = so_hieu.Text.ToUpper();


            // Tìm vị trí bill trên grid liệt kê
            int vitri = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", b_so_hieu);
            if (vitri >= 0)
            {
                // Nếu đã tồn tại trong danh sách thì cập nhật dòng đó như là đã kê khai
                gr_lke.Rows[vitri].Cells["so_hieu"].Activate();
                gr_lke.Rows[vitri].Cells["xac_nhan"].Value = "X";
            }
            else
            {
                string b_dtac = ma_dtac.Value.ToString();
                string b_loai_bc = "0", b_ma_tp = "";
                try
                {
                    b_loai_bc = b_dt_dvi.Rows[bang.Fi_TIM_ROW(b_dt_dvi, "ma", b_dtac)]["loai"].ToString();
                    b_ma_tp = b_dt_dvi.Rows[bang.Fi_TIM_ROW(b_dt_dvi, "ma", b_dtac)]["ma_tp"].ToString();
                }
                catch { }
                string b_ngay_ht = chuyen.CNG_CSO(ngay_ht.Text);
                // The single-bill and multi-piece lookups share this order: bill, date, courier.
                object[] sParams = new object[] { b_so_hieu, b_ngay_ht, b_dtac };
                DataTable dt = null;
                DataTable dt2 = new DataTable();
                // Branching is by combo position: 0 is single bill, 2 is multi-piece, and anything
                // else (1) is consolidated. The order of rows built at load must stay in step with
                // this.
                if (loai_bill.SelectedIndex == 0)
                {
                    panel1.Visible = false;
                    loai_bill.SelectedIndex = 0;
                    bill_tong.Text = "";
                    khach_hang.Text = "";
                    textBox1.Text = "";
                    // Unlike P_MOI, which writes "0", this leaves sl_yc and sl_xn empty.
                    // btn_xn_Click still sends 0 for sl_xn.
                    sl_yc.Text = "";
                    sl_xn.Text = "";
                    textBox2.Text = "";
                    try
                    {
                        dt = dbsql.Fdt_LKE(sParams, "CPN_SO_HIEU_NHAPKHO_CT_206");
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show("Lỗi: " + ex.Message);
                        return;
                    }

                    if (dt.Rows.Count > 0)
                    {
                        // The new row is numbered after the rows already in the grid: 12 rows
                        // shown gives stt 13.
                        dt.Rows[0]["stt"] = gr_lke.Rows.Count + 1;

                        // Load danh sách
                        bang.bang_ultra(ref ultraDataSource1, dt, gr_lke);
                        gr_lke.DataSource = ultraDataSource1;

                        // Tìm vị trí của bill trên grid
                        int viTri = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", b_so_hieu);
                        // Nếu có ->chọn checkbox
                        if (viTri >= 0)
                        {
                            gr_lke.Rows[viTri].Cells["so_hieu"].Activate();
                            gr_lke.Rows[viTri].Cells["xac_nhan"].Value = "X";
                        }
                    }
                    else
                    {
                        DataTable dt_bill = new DataTable();
                        // The column list must match the 20 columns of ultraDataSource1. Otherwise
                        // the appended row will not line up with the grid.
                        bang.P_THEM_COL(ref dt_bill, new string[] { "stt", "ma_dvi", "so_id", "ngay_ht", "so_hieu", "loai_bp", "ten_kh",
                                    "kluong","tinh","huyen","vung_sau",
                                    "ghi_chu","xac_nhan","bill_dtac","dchi","bill_tong","ma_kh",
                                    "ngay_nkho", "gio_nkho", "bill_kh"});

                        dt_bill.Rows.Add();
                        // stt_bill + 1 numbers the row the same way as the found path: 4 rows
                        // shown makes this row 5.
                        int stt_bill = gr_lke.Rows.Count;
                        // so_id "0" marks a bill the server did not find. The row is still added,
                        // marked "X", and stamped with the intake date and the current time.
                        dt_bill.Rows[0]["so_id"] = "0";
                        dt_bill.Rows[0]["stt"] = stt_bill + 1;
                        dt_bill.Rows[0]["ma_dvi"] = ta.ma_dvi;
                        dt_bill.Rows[0]["ngay_ht"] = ngay_ht.Text;
                        dt_bill.Rows[0]["so_hieu"] = b_so_hieu;
                        dt_bill.Rows[0]["kluong"] = "0";
                        dt_bill.Rows[0]["ngay_nkho"] = ngay_ht.Text;
                        dt_bill.Rows[0]["gio_nkho"] = DateTime.Now.ToString("HH:mm");
                        dt_bill.Rows[0]["xac_nhan"] = "X";
                        // In single mode bill_tong was cleared at the top of this branch, so this
                        // stores an empty string.
                        dt_bill.Rows[0]["bill_tong"] = bill_tong.Text;
                        dt_bill.Rows[0]["bill_kh"] = "";

                        //cho phep add bill loi vao danh sach bill
                        bang.bang_ultra(ref ultraDataSource1, dt_bill, gr_lke);
                        gr_lke.DataSource = ultraDataSource1;
                    }
                }
                else if (loai_bill.SelectedIndex == 2)
                {
                    panel1.Visible = false;
                    bill_tong.Text = "";
                    khach_hang.Text = "";
                    textBox1.Text = "";
                    sl_yc.Text = "";
                    sl_xn.Text = "";
                    textBox2.Text = "";
                    try
                    {
                        dt = dbsql.Fdt_LKE(sParams, "CPN_SO_HIEU_NHAPKHO_SK_CT_206");
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show("Lỗi: " + ex.Message);
                        return;
                    }

                    if (dt.Rows.Count > 0)
                    {
                        dt.Rows[0]["stt"] = gr_lke.Rows.Count + 1;

                        // Load danh sách
                        bang.bang_ultra(ref ultraDataSource1, dt, gr_lke);
                        gr_lke.DataSource = ultraDataSource1;

                        // Tìm vị trí của bill trên grid
                        int viTri = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", b_so_hieu);
                        // Nếu có ->chọn checkbox
                        if (viTri >= 0)
                        {
                            gr_lke.Rows[viTri].Cells["so_hieu"].Activate();
                            gr_lke.Rows[viTri].Cells["xac_nhan"].Value = "X";
                            //Dua vo form xac nhan kien
                            Xac_nhan_kien kien_moi = (Xac_nhan_kien)form2.Ff_MO("Xac_nhan_kien");
                            if (kien_moi == null) kien_moi = new Xac_nhan_kien(b_so_hieu);
                            kien_moi.Owner = this;
                            kien_moi.Show();
                            kien_moi.Activate();
                        }
                        else
                        {
                            //Xác nhận số kiện
                            Xac_nhan_kien kien_moi = (Xac_nhan_kien)form2.Ff_MO("Xac_nhan_kien");
                            if (kien_moi == null) kien_moi = new Xac_nhan_kien(b_so_hieu);
                            kien_moi.Owner = this;
                            kien_moi.Show();
                            kien_moi.Activate();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Số bill không tồn tại!");
                    }
                }
                else
                {
                    // This check sends bill, courier and consolidated bill. It uses whatever
                    // bill_tong holds now, which may be empty.
                    string b_bill_tong = bill_tong.Text;
                    object[] sParams1 = new object[] { b_so_hieu, b_dtac, b_bill_tong };
                    try
                    {
                        // Kiểm tra bill trùng thì không nhập
                        dt = dbsql.Fdt_LKE(sParams1, "CPN_BILL_TONG_KTRA_206");
                        // A result with more than two columns is taken as a bill row. Two or fewer
                        // means a status code in the first cell.
                        if (dt.Columns.Count > 2)
                        {
                            // This path stamps date, time and "X" but leaves stt as the server
                            // sent it.
                            dt.Rows[0]["ngay_nkho"] = ngay_ht.Text;
                            dt.Rows[0]["gio_nkho"] = DateTime.Now.ToString("HH:mm");
                            dt.Rows[0]["xac_nhan"] = "X";
                            bang.bang_ultra(ref ultraDataSource1, dt, gr_lke);
                            gr_lke.DataSource = ultraDataSource1;
                        }
                        else
                        {
                            // Status "0" means the bill is unknown but allowed, so a placeholder
                            // row is added. It is linked to the consolidated bill through
                            // bill_tong.
                            if (dt.Rows[0][0].ToString() == "0")
                            {
                                DataTable dt_bill = new DataTable();
                                bang.P_THEM_COL(ref dt_bill, new string[] { "stt", "ma_dvi", "so_id", "ngay_ht", "so_hieu", "loai_bp", "ten_kh",
                                    "kluong","tinh","huyen","vung_sau",
                                    "ghi_chu","xac_nhan","bill_dtac","dchi","bill_tong","ma_kh",
                                    "ngay_nkho", "gio_nkho", "bill_kh"});

                                dt_bill.Rows.Add();
                                int stt_bill = gr_lke.Rows.Count;
                                dt_bill.Rows[0]["so_id"] = "0";
                                dt_bill.Rows[0]["stt"] = stt_bill + 1;
                                dt_bill.Rows[0]["ma_dvi"] = ta.ma_dvi;
                                dt_bill.Rows[0]["ngay_ht"] = ngay_ht.Text;
                                dt_bill.Rows[0]["so_hieu"] = b_so_hieu;
                                dt_bill.Rows[0]["kluong"] = "0";
                                dt_bill.Rows[0]["ngay_nkho"] = ngay_ht.Text;
                                dt_bill.Rows[0]["gio_nkho"] = DateTime.Now.ToString("HH:mm");
                                dt_bill.Rows[0]["xac_nhan"] = "X";
                                dt_bill.Rows[0]["bill_tong"] = bill_tong.Text;
                                dt_bill.Rows[0]["bill_kh"] = "";

                                //cho phep add bill loi vao danh sach bill
                                bang.bang_ultra(ref ultraDataSource1, dt_bill, gr_lke);
                                gr_lke.DataSource = ultraDataSource1;
                            }
                            else
                            {
                                // Any other status is shown as the message and the bill is not
                                // added.
                                MessageBox.Show(dt.Rows[0][0].ToString());
                                return;
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // The whole exception text is shown, not just its message, and the bill is
                        // not added.
                        MessageBox.Show(" " + ex);
                        return;
                    }
                }
            }
        }

        private void so_hieu_Leave(object sender, EventArgs e)
        {
            // Focus is restored only for the first Leave after Enter. The flag is then reset so
            // the user can tab away.
            if (b_so_hieu_enter == "1")
            {
                so_hieu.Focus();
                b_so_hieu_enter = "0";
            }
        }

        /// <summary>
        /// The designer hides this button. A click lists bills through P_LKE.
        /// </summary>
        private void btn_ton_Click(object sender, EventArgs e)
        {
            P_LKE();
        }

        // Chưa sử dụng
        private void ten_ctu_Leave(object sender, EventArgs e)
        {
        }

        private void ngay_ht_TextChanged(object sender, EventArgs e)
        {
            // Every change to the date text reloads both side lists and then clears the working
            // grid and panel.
            P_LKE_XN();
            P_LKE_BILL_TONG_XN();
            P_MOI();
        }

        private void so_id_ctu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter loads the items for an empty id through CHUNG_TU_DEN. Any failure is
            // swallowed.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    CHUNG_TU_DEN("");
                }
                catch { }
            }
        }

        private void btn_excel_Click(object sender, EventArgs e)
        {

            // "E" exports Excel from template BTA_NHAPKHO.xml into output/. Any other value opens
            // the BTA_NHAPKHO.rpt report instead.
            bd3_doitac("E", 1, "");
        }

        private void bd3_doitac(string b_kieu_in, int b_so_cot, string b_so_bke)
        {
            se.se_nsd ta = se.Fse_KTRA();
            DataSet ds = new DataSet();
            DataSet dsn = new DataSet();
            DataTable dtbk = new DataTable();
            DataTable dtbk1 = new DataTable();

            string b_dtac = ma_dtac.Value.ToString();
            string b_ngay_ht = chuyen.CNG_CSO(ngay_ht.Text);
            // Only courier and date are sent, so the export covers the courier's whole day, not
            // just the rows in gr_lke.
            object[] sParams = new object[] { b_dtac, b_ngay_ht };
            try
            {
                string nameFunc = "CPN_CTU_NHAPKHO_CT_1";
                // Fds_LKE returns a DataSet, and only its first table is used.
                dsn = dbsql.Fds_LKE(sParams, nameFunc);
                dtbk = dsn.Tables[0];
                // Nothing is exported when the courier has no rows for the date.
                if (dtbk.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }

            // A copy is added because a DataTable can belong to only one DataSet, and dtbk still
            // belongs to dsn.
            dtbk1 = dtbk.Copy();
            // The template binds to tables "BK" (detail) and "CH" (header). Renaming either breaks
            // the export.
            dtbk1.TableName = "BK";
            ds.Tables.Add(dtbk1);
            // The header gets ma_dtac.Text, the text shown in the box, while the query used
            // ma_dtac.Value.
            string t_dtac = ma_dtac.Text;

            DataTable dt1 = new DataTable();
            dt1.TableName = "CH";
            dt1.Columns.Add("dtac", typeof(string));
            dt1.Columns.Add("tong", typeof(string));
            dt1.Columns.Add("ngay_ht", typeof(string));
            dt1.Columns.Add("ten_dvi", typeof(string));
            dt1.Columns.Add("ten_bc", typeof(string));
            dt1.Rows.Add();
            dt1.Rows[0][0] = t_dtac;
            // The total is the detail row count, for example 25 bills gives 25.
            dt1.Rows[0][1] = dtbk.Rows.Count;
            dt1.Rows[0][2] = ngay_ht.Text;
            dt1.Rows[0][3] = ta.ten_dvi;
            dt1.Rows[0][4] = "BẢN KÊ BƯU TÁ NHẬP KHO";
            ds.Tables.Add(dt1);

            string l_path = "BTA_NHAPKHO";
            string duongdan = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    // ta.ten_db and ta.ten_dbo are parsed as the two float arguments passed to
                    // InputExcel after ta.ten_sv.
                    float cao_ngang = 0, doc_ngang = 0;
                    try
                    {
                        // Values that cannot be parsed leave 0 for that argument rather than
                        // stopping the export.
                        cao_ngang = float.Parse(ta.ten_db);
                        doc_ngang = float.Parse(ta.ten_dbo);
                    }
                    catch { }

                    c_excelmau.InputExcel(ds, l_path + ".xml", "output/", ref duongdan, ta.ten_sv, cao_ngang, doc_ngang, 0f, 0f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The report form gets the same BK and CH tables as the Excel path.
                QuameFen.BC_KT f = new QuameFen.BC_KT(ds, l_path + ".rpt", "");
                f.Show();
            }
        }

        private void ultraLabel6_Click(object sender, EventArgs e)
        {

        }

        private void loai_bill_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Single bill: the panel is hidden and its fields cleared, so no consolidated data
            // goes with the next confirm.
            if (loai_bill.SelectedValue.ToString() == "1")
            {
                b_so_id_ctu = "0";
                panel1.Visible = false;
                // When the value is "1" the index is already 0, so this does not raise the event a
                // second time.
                loai_bill.SelectedIndex = 0;
                bill_tong.Text = "";
                khach_hang.Text = "";
                textBox1.Text = "";
                sl_yc.Text = "";
                sl_xn.Text = "";
                textBox2.Text = "";
            }
            else if (loai_bill.SelectedValue.ToString() == "2")
            {
                // Switching to consolidated discards the unconfirmed grid rows.
                panel1.Visible = true;
                b_so_id_ctu = "0";
                ultraDataSource1.Rows.Clear();
                gr_lke.DataSource = ultraDataSource1;
            }
            else
            {
                // Multi-piece: the panel is hidden and cleared as for single bills, but the grid
                // keeps its rows.
                b_so_id_ctu = "0";
                panel1.Visible = false;
                bill_tong.Text = "";
                khach_hang.Text = "";
                textBox1.Text = "";
                sl_yc.Text = "";
                sl_xn.Text = "";
                textBox2.Text = "";
            }
        }

        private void ultraButton1_Click_1(object sender, EventArgs e)
        {
            string b_dtac = ma_dtac.Value.ToString();
            object[] sParams = new object[] { b_dtac };
            DataTable dt = dbsql.Fdt_LKE(sParams, "CPN_SO_HIEU_NHAPKHO_ALL");

            // Lists the courier's bills without a date filter. An empty result leaves the grid as
            // it is.
            if (dt.Rows.Count > 0)
            {
                bang.bang_ultra(ref ultraDataSource1, dt);
                gr_lke.DataSource = ultraDataSource1;
            }
        }
        #region Hàm xử lý textBox Enter
        private void bill_tong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter looks up the consolidated bill. KeyPress then moves focus on to so_hieu.
                string bill_tong1 = bill_tong.Text.ToUpper();
                string mma_dtac = ma_dtac.Value.ToString();
                string b_ngay_ht = chuyen.CNG_CSO(ngay_ht.Text);
                CHUNG_TU_DEN_BILL_TONG(bill_tong1, mma_dtac, b_ngay_ht);
                so_hieu.Focus();
            }
        }

        private void bill_tong_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Marking the Enter char handled stops the single-line TextBox from processing it,
                // which would otherwise beep.
                e.Handled = true;
                so_hieu.Focus();
            }
        }

        private void khach_hang_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter walks the panel fields in order: khach_hang, textBox1, sl_yc, sl_xn, textBox2,
            // then back to so_hieu. Each field has a KeyDown and KeyPress pair like bill_tong's.
            if (e.KeyCode == Keys.Return)
            {
                textBox1.Focus();
            }
        }

        private void khach_hang_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                textBox1.Focus();
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                sl_yc.Focus();
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                sl_yc.Focus();
            }
        }

        private void sl_yc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                sl_xn.Focus();
            }
        }

        private void sl_yc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                sl_xn.Focus();
            }
        }

        private void sl_xn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox2.Focus();
            }
        }

        private void sl_xn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                textBox2.Focus();
            }
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The last field in the chain sends focus back to the scan box.
                so_hieu.Focus();
            }
        }

        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                so_hieu.Focus();
            }
        }

        #endregion

        #region Nhập excel danh sách số bill
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            DataTable t_dt = new DataTable();
            se.se_nsd ta = se.Fse_KTRA();


            string a_dtac = "";
            try
            {
                a_dtac = ma_dtac.Value.ToString();
            }
            catch { }
            // A courier must be chosen first. A null Value throws inside the try and also ends
            // here with an empty code.
            if (a_dtac == "")
            {
                MessageBox.Show("loi:Chọn bưu tá:loi");
                return;
            }

            se.se_nsd ss = se.Fse_KTRA();
            string b_fileName = string.Empty;
            t_dt.Columns.Clear();
            t_dt.Rows.Clear();

            var fd = new OpenFileDialog();
            // The filter lists .xls first. The chosen path decides the provider below.
            fd.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
            fd.Title = "Select a Excel file";
            // Cancel leaves b_fileName empty, and the method returns with nothing changed.
            if (fd.ShowDialog() == DialogResult.OK) b_fileName = fd.FileName;
            if (b_fileName == string.Empty)
            {
                return;
            }
            try
            {
                System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection();
                // The provider is chosen by a substring test on the whole path. Any "xlsx" in a
                // folder name also picks ACE 12.0, and everything else uses Jet 4.0.
                if (b_fileName.Contains("xlsx") == true)
                {
                    // IMEX=1 makes the provider read mixed-type columns as text, so
                    // numeric-looking bill numbers come back as strings.
                    conn.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + b_fileName + ";Extended Properties=\"Excel 12.0;IMEX=1\";";
                }
                else
                {
                    conn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + b_fileName + ";Extended Properties=\"Excel 8.0;IMEX=1\";";
                }
                // Only the sheet named Sheet1 is read. A workbook without it throws and the import
                // stops silently.
                System.Data.OleDb.OleDbDataAdapter cmd = new System.Data.OleDb.OleDbDataAdapter("select * from  [Sheet1$]", conn);
                try
                {
                    // Fill opens the closed connection itself. The finally closes it, so the file
                    // is released even when the read fails.
                    cmd.Fill(t_dt);
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                }

                // The bill column may be headed so_bill or SO_BILL. Each rename has its own try so
                // that a missing header is ignored.
                try
                {
                    bang.P_DOI_TENCOL(ref t_dt, "so_bill", "SO_HIEU");
                }
                catch { }
                try
                {
                    bang.P_DOI_TENCOL(ref t_dt, "SO_BILL", "SO_HIEU");
                }
                catch { }
                try
                {
                    // bang.P_DON is applied to SO_HIEU before the loop. A failure there is
                    // ignored, and the rows are used as read.
                    bang.P_DON(ref t_dt, "SO_HIEU");
                }
                catch { }


                // Each row goes through BILL_CT as if scanned. The selected bill type applies to
                // every row, and for multi-piece bills each row opens the piece form.
                for (int i = 0; i < t_dt.Rows.Count; i++)
                {
                    // DataRow column lookup ignores case when the name is unique, so "so_hieu"
                    // finds the SO_HIEU column.
                    so_hieu.Text = t_dt.Rows[i]["so_hieu"].ToString();
                    BILL_CT();
                    so_hieu.Text = "";
                    // Set as after a typed Enter, so focus returns to so_hieu the next time it is
                    // left.
                    b_so_hieu_enter = "1";
                }
            }
            catch (Exception)
            {
                // Any failure ends the import without a message. Rows already added to the grid
                // stay there.
                return;
            }
        }

        private void ma_dtac_Leave(object sender, EventArgs e)
        {
            // Changing the courier reloads only the side lists. Rows scanned for the previous
            // courier stay in gr_lke.
            P_LKE_XN();
            P_LKE_BILL_TONG_XN();
        }
        #endregion

        #region In Bill ttiep
        private void ultraButton4_Click(object sender, EventArgs e)
        {
            // Passes an empty kind, so bill_a5_ttiep asks for a printer and prints each selected
            // bill directly.
            bill_a5_ttiep("");
        }

        private void bill_a5_ttiep(string b_kieu)
        {
            se.se_nsd ta = se.Fse_KTRA();
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();

            DataTable dt_bill_l = new DataTable();
            DataTable dt_udp = new DataTable();
            DataTable dt_be = new DataTable();
            DataTable dt_npn = new DataTable();
            DataTable dt_npb = new DataTable();
            DataTable dt_tbk = new DataTable();
            DataTable dt_cpn = new DataTable();
            DataTable dt_cpn_2 = new DataTable();
            DataTable dt_tbk_cpn = new DataTable();
            System.Collections.Generic.List<string> ghep = new System.Collections.Generic.List<string>();

            string printerName = "";
            // y_kieu_navi becomes "C" only for kind "X". Together with b_kieu == "X" it selects
            // the PDF path.
            string y_kieu_navi = "K";
            // The merge steps at the end run only when their matching flag here is "C".
            string chk_ghep_bill = "K";
            string chon_bill_nho = "K";
            // This is the index in mau_in, not its value. The items added at load use the index as
            // their value, so the two agree.
            string in_tu_dong = mau_in.SelectedIndex.ToString();

            if (b_kieu == "X") { y_kieu_navi = "C"; }
            else { y_kieu_navi = "K"; }

            // The printer dialog is shown only for direct printing. "X" is the PDF path and needs
            // no printer. Cancelling the dialog prints nothing.
            if (b_kieu != "X")
            {
                printDialog1.Document = printDocument1;
                DialogResult result = printDialog1.ShowDialog();
                if (result != DialogResult.OK) return;
                printerName = printDocument1.PrinterSettings.PrinterName;
            }

            // The rows to print are those grid2.P_THEM_CHON adds to the table built from gr_lke.
            // If none are added, the call stops with a message.
            DataTable dt_ch = grid2.Fdt_CTRUC_BANG(gr_lke);

            grid2.P_THEM_CHON(ref dt_ch, gr_lke);
            string b_tam = "1";
            if (dt_ch.Rows.Count == 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }
            // Bills are processed one at a time, each with its own database call and print job. A
            // failure on one bill skips only that bill.
            for (int i = 0; i < dt_ch.Rows.Count; i++)
            {

                try
                {
                    string b_so_hieu = dt_ch.Rows[i]["so_hieu"].ToString();
                    // Only so_id goes to the procedure. so_hieu is kept for the main barcode and
                    // the PDF file name.
                    string b_so_id = dt_ch.Rows[i]["so_id"].ToString();

                    object[] sParams = new object[] { b_so_id};

                    string nameFunc = "CPN_PHIEU_THU_206";
                    // Only template index "1" uses CPN_PHIEU_THU_206. Every other index, including
                    // "0", uses CPN_PHIEU_THU_206_1.
                    if (in_tu_dong == "1")
                    {
                        nameFunc = "CPN_PHIEU_THU_206";
                    }
                    else
                    {
                        nameFunc = "CPN_PHIEU_THU_206_1";
                    }
                    // The procedure must return at least one row with bill_dtac, bill_kh, barcode,
                    // barcode_dtac and barcode_kh. If it doesn't, the catch below skips this bill
                    // with no message and the loop goes on.
                    dt = dbsql.Fdt_LKE(sParams, nameFunc);
                    // TSO is the table name the report receives.
                    dt.TableName = "TSO";

                    // Tạo barcode code 128
                    string barcode1 = "";
                    // The main barcode is built from the grid's so_hieu, not from any column the
                    // procedure returns.
                    barcode1 = GetCode128B(b_so_hieu);
                    dt.Rows[0]["barcode"] = barcode1;

                    // Barcode bill dtac
                    string bill_dtac = dt.Rows[0]["bill_dtac"].ToString();
                    string barcode2 = "";
                    // An empty partner bill gets an empty barcode, not the start, checksum and
                    // stop text that GetCode128B makes for empty input.
                    if (bill_dtac == "")
                    {
                        dt.Rows[0]["barcode_dtac"] = "";
                    }
                    else
                    {
                        barcode2 = GetCode128B(bill_dtac);
                        dt.Rows[0]["barcode_dtac"] = barcode2;
                    }

                    // Barcode bill kh
                    string bill_kh = dt.Rows[0]["bill_kh"].ToString();
                    string barcode_kh = "";
                    if (bill_kh == "")
                    {
                        dt.Rows[0]["barcode_kh"] = "";
                    }
                    else
                    {
                        barcode_kh = GetCode128B(bill_kh);
                        dt.Rows[0]["barcode_kh"] = barcode_kh;
                    }

                    DataSet ds1 = new DataSet();
                    // ds1 is new for each bill, so each print job gets only that bill's table.
                    ds1.Tables.Add(dt.Copy());

                    // This default is used only when PBP_KIEU_BC throws or returns no row.
                    string f_bcao = "phieu_thu_207";
                    try
                    {
                        DataTable dt_bc_kieu = dbsql.Fdt_LKE((object)"PHIEU_THU_DP", "PBP_KIEU_BC");
                        f_bcao = dt_bc_kieu.Rows[0]["ten_bc"].ToString();
                    }
                    catch { }

                    // While the picker is shown, any index other than "0" is appended to the
                    // report name. With the default name and index 2 this gives
                    // "phieu_thu_207_2.rpt", so that file has to exist.
                    if (mau_in.Visible == true && in_tu_dong != "0")
                    {
                        f_bcao = f_bcao + "_" + in_tu_dong;
                    }

                    // ultraButton4 passes "", so neither "xem" nor "X" applies. Each bill goes
                    // straight to the chosen printer through BC_KT_printname.
                    if (b_kieu == "xem")
                    {
                        QuameFen.BC_KT f = new QuameFen.BC_KT(ds1, f_bcao + ".rpt", "");
                        f.Show();
                    }
                    else
                    {
                        // Xuất pdf để ghép
                        if (y_kieu_navi == "C" & b_kieu == "X")
                        {
                            // Each bill is written as C:\PDF\<report>_<bill>.pdf. The list keeps
                            // the grid's selection order, which is the order used if the files are
                            // merged.
                            ghep.Add(@"C:\PDF\" + f_bcao + "_" + b_so_hieu + ".pdf");
                            QuameFen.BC_KT_PDF f = new QuameFen.BC_KT_PDF(ds1, f_bcao + ".rpt", "1000", printerName, b_so_hieu);
                        }
                        // In trực tiếp ra máy in đã chọn
                        else
                        {
                            QuameFen.BC_KT_printname f4 = new QuameFen.BC_KT_printname(ds1, f_bcao + ".rpt", b_tam, printerName);
                        }

                    }

                }
                catch (Exception)
                {

                }
            }


            //Xử lý ghép pdf
            if (y_kieu_navi == "C" & b_kieu == "X")
            {
                if (chk_ghep_bill == "C")
                {
                    if (ta.ma_dvi == "330")
                    {
                        lenh.ghep_PDF(ghep, @"C:\PDF\bill_ghep.pdf", "A4", "giong");
                    }
                    else
                    {
                        lenh.ghep_PDF(ghep, @"C:\PDF\bill_ghep.pdf", "A4", "khac");
                    }
                }
                if (chon_bill_nho == "C")
                {
                    lenh.ghep_PDF(ghep, @"C:\PDF\bill_ghep.pdf", "A5", "khac");//ghep theo gio hang
                }
                if (b_kieu == "X")
                {
                    Process.Start(@"C:\PDF\bill_ghep.pdf");
                }
                else
                {
                    lenh.PrintPDF(@"C:\PDF\bill_ghep.pdf", printerName);
                }
            }
        }

        /// <summary>
        /// Builds a Code 128 set B string for a barcode font. The string is start char 204, the
        /// input unchanged, one checksum char, then stop char 206. The checksum is (104 + the sum
        /// of each char's value times its 1-based position) mod 103. For "AB": 'A' gives 33×1 and
        /// 'B' gives 34×2, so 104+33+68 = 205, and 205 mod 103 = 102.
        /// </summary>
        public string GetCode128B(string inputData)
        {
            string tmpBarcode = "";
            // Start Code B
            int iCheckSum = 104;

            // Variables
            int i = 0, weightedChecksum = 0;
            char thisChar = new char();
            int thisCode = 0;

            // Create a check sum
            for (i = 0; i < inputData.Length; i++)
            {
                // There is no range check. Every UTF-16 code is accepted and weighted, and the
                // char is copied into the output as it is.
                thisChar = inputData[i];
                thisCode = thisChar;
                // Handle printable chars
                if (thisCode >= 0x20)
                {
                    // A printable char's value is its code minus 32, so a space counts 0 and 'A'
                    // counts 33, multiplied by its position.
                    weightedChecksum += (thisCode - 32) * (i + 1);
                }
                else // Handle control chars
                {
                    // Chars below 0x20 are weighted as code+64 but are still written raw into the
                    // barcode text.
                    weightedChecksum += ((thisCode + 64) * (i + 1));
                }
            }

            // Create barcode string
            iCheckSum = iCheckSum + weightedChecksum;
            // Make checksum into printable chars
            iCheckSum = iCheckSum % 103;

            // Checksums 0–94 map to chars 32–126 and 95–102 map to 195–202, so the "AB" result 102
            // becomes char 202. Empty input leaves the sum at 0, and 104 mod 103 = 1 gives '!'
            // between start and stop.
            if (iCheckSum < 95)
            {
                iCheckSum = iCheckSum + 32;
            }
            else
            {
                iCheckSum = iCheckSum + 100;
            }
            // Adding the start, data, checksum and stop caracters
            tmpBarcode = Convert.ToChar(204) + inputData + Convert.ToChar(iCheckSum) + Convert.ToChar(206);


            // Return the values
            return tmpBarcode;
        }
        #endregion

        #region In Bill ghep 
        private void bill_ghep(string b_kieu)
        {

            se.se_nsd ta = se.Fse_KTRA();
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dt_tam = new DataTable();

            string printerName = "";
            printDialog1.Document = printDocument1;
            // The printer is asked for before the selection is checked. Cancelling ends the call
            // with nothing printed.
            DialogResult result = printDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            printerName = printDocument1.PrinterSettings.PrinterName;


            DataTable dt_ch = grid2.Fdt_CTRUC_BANG(gr_lke);
            grid2.P_THEM_CHON(ref dt_ch, gr_lke);
            string b_tam = "1";
            if (dt_ch.Rows.Count == 0) { MessageBox.Show("Chưa chọn bưu phẩm!"); return; }
            int i = 0;
            // Prints two bills per receipt. Row i fills the base columns and row i+1 fills the
            // same columns with a "_1" suffix. The index moves on by 2 per pass (inner i++ plus
            // the one at the end). Three selected bills give pages (1,2) and (3,3): an odd last
            // bill is fetched twice and fills both halves.
            while (i < dt_ch.Rows.Count)
            {
                try
                {
                    string b_so_id = dt_ch.Rows[i]["so_id"].ToString();
                    object[] sParams = new object[] { b_so_id };
                    // Both halves come from CPN_PHIEU_THU, not from the _206 procedures that
                    // bill_a5_ttiep uses.
                    dt = dbsql.Fdt_LKE(sParams, "CPN_PHIEU_THU"); // 13-05-2021
                    // This branch is taken only when a partner row exists. Otherwise the else
                    // branch refetches the same so_id for the second half.
                    if (i + 1 < dt_ch.Rows.Count)
                    {
                        string b_so_id_1 = dt_ch.Rows[i + 1]["so_id"].ToString();
                        object[] sParams1 = new object[] { b_so_id_1 };
                        dt_tam = dbsql.Fdt_LKE(sParams1, "CPN_PHIEU_THU"); // 13-05-2021

                        //doi ten cot
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            bang.P_DOI_TENCOL(ref dt_tam, dt_tam.Columns[j].ColumnName.ToString(),
                                dt_tam.Columns[j].ColumnName.ToString() + "_1");
                        }
                        // If an exception is thrown before this increment, only the final i++
                        // runs. The next pass then starts at the partner row instead of skipping
                        // it.
                        i++;

                        bang.P_THEM_COL(ref dt, dt_tam, 0);
                    }
                    else
                    {
                        string b_so_id_1 = dt_ch.Rows[i]["so_id"].ToString();
                        object[] sParams1 = new object[] { b_so_id_1 };
                        dt_tam = dbsql.Fdt_LKE(sParams1, "CPN_PHIEU_THU"); // 13-05-2021
                        //doi ten cot
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            bang.P_DOI_TENCOL(ref dt_tam, dt_tam.Columns[j].ColumnName.ToString(),
                                dt_tam.Columns[j].ColumnName.ToString() + "_1");
                        }
                        i++;

                        bang.P_THEM_COL(ref dt, dt_tam, 0);
                    }
                    dt.TableName = "TSO";
                    DataSet ds1 = new DataSet();
                    ds1.Tables.Add(dt.Copy());

                    string f_bcao = "phieu_thu_490";
                    // This is a fallback template chosen by ma_dvi. The PBP_KIEU_BC lookup below
                    // replaces it whenever that lookup returns a row.
                    if (ta.ma_dvi == "490")
                    {
                        f_bcao = "phieu_thu_490";
                    }
                    else if (ta.ma_dvi == "740")
                    {
                        f_bcao = "phieu_thu_740";
                    }
                    else if (ta.ma_dvi == "741" || ta.ma_dvi == "743")
                    {
                        f_bcao = "phieu_thu_741";
                    }

                    // Lấy cấu hình in
                    try
                    {
                        DataTable dt_bc_kieu = dbsql.Fdt_LKE((object)"PHIEU_THU_2", "PBP_KIEU_BC");
                        f_bcao = dt_bc_kieu.Rows[0]["ten_bc"].ToString();
                    }
                    catch { }

                    // With any kind other than "xem", BC_KT is built with "1" and is not shown.
                    if (b_kieu == "xem")
                    {
                        QuameFen.BC_KT f = new QuameFen.BC_KT(ds1, f_bcao + ".rpt", "");
                        f.Show();
                    }
                    else
                    {
                        QuameFen.BC_KT f = new QuameFen.BC_KT(ds1, f_bcao + ".rpt", "1");
                    }

                }
                catch (Exception)
                {
                }
                i++;
            }
        }
        #endregion

        #region Thiết kế
        /// <summary>
        /// components owns the three UltraDataSource objects created with it in
        /// InitializeComponent, so disposing it releases them.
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
        /// The container passed to the UltraDataSource constructors in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The working grid of scanned bills. Its 20 designer columns match ultraDataSource1's
        /// columns and the placeholder rows built in BILL_CT.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        /// <summary>
        /// Rebuilt by bang.bang_ultra after most lookups and cleared by P_MOI. gr_lke is rebound to
        /// it each time.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        /// <summary>
        /// Designer layout. It also wires the event handlers and sets values the code relies on:
        /// the 20 gr_lke columns, mau_in's four fixed items that nhan_bke_Load replaces when it
        /// shows the picker, and the hidden chk_lactuyen, btn_ton and mau_in.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dvi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_kh");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("huyen");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("xac_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_tong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_kh");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dvi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xac_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_tong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_kh");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_ctu");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("xac_nhan");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_ctu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xac_nhan");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_ctu");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_ctu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(nhap_kho_206));
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gr_ctu = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btn_xn = new Infragistics.Win.Misc.UltraButton();
            this.btn_moi = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.tui_so = new Cthuvien.so();
            this.gr_ctu_xn = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.btnchon = new Cthuvien.nut();
            this.btn_bo = new Cthuvien.nut();
            this.so_hieu = new System.Windows.Forms.TextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btn_ton = new Infragistics.Win.Misc.UltraButton();
            this.chk_lactuyen = new System.Windows.Forms.CheckBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.gio = new Cthuvien.nd();
            this.btn_excel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_bill_tong = new Infragistics.Win.Misc.UltraLabel();
            this.bill_tong = new System.Windows.Forms.TextBox();
            this.loai_bill = new System.Windows.Forms.ComboBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.sl_yc = new System.Windows.Forms.TextBox();
            this.lbl_sl_yc = new Infragistics.Win.Misc.UltraLabel();
            this.sl_xn = new System.Windows.Forms.TextBox();
            this.lbl_sl_xn = new Infragistics.Win.Misc.UltraLabel();
            this.khach_hang = new System.Windows.Forms.TextBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ngay_ht = new Cthuvien.ngay();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ma_dtac = new Cthuvien.DR_nhapW();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.mau_in = new Cthuvien.DR_nhapE();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_ctu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tui_so)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_ctu_xn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gio)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ma_dtac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mau_in)).BeginInit();
            this.SuspendLayout();
            // 
            // gr_lke
            // 
            this.gr_lke.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.gr_lke.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_lke.DisplayLayout.Appearance = appearance1;
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn1.CellAppearance = appearance2;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn1.Header.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 40;
            ultraGridColumn2.Header.Caption = "Đơn vị";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Header.VisiblePosition = 15;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.Caption = "Ngày nhận";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Width = 75;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn5.CellAppearance = appearance4;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn5.Header.Appearance = appearance5;
            ultraGridColumn5.Header.Caption = "Bill QUARIZA";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn5.Width = 150;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn6.CellAppearance = appearance6;
            appearance7.TextHAlignAsString = "Center";
            ultraGridColumn6.Header.Appearance = appearance7;
            ultraGridColumn6.Header.Caption = "Loại bp";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Width = 70;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance8.TextHAlignAsString = "Left";
            ultraGridColumn7.CellAppearance = appearance8;
            ultraGridColumn7.Header.Caption = "Tên khách hàng";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.Width = 150;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance9.TextHAlignAsString = "Center";
            ultraGridColumn8.Header.Appearance = appearance9;
            ultraGridColumn8.Header.Caption = "K.lượng";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Width = 60;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn9.Header.Appearance = appearance10;
            ultraGridColumn9.Header.Caption = "Đến";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn9.Width = 80;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance11.TextHAlignAsString = "Center";
            ultraGridColumn10.Header.Appearance = appearance11;
            ultraGridColumn10.Header.Caption = "H/X";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.Width = 50;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance12.TextHAlignAsString = "Center";
            ultraGridColumn11.Header.Appearance = appearance12;
            ultraGridColumn11.Header.Caption = "Dịch vụ";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Width = 80;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance13.TextHAlignAsString = "Center";
            ultraGridColumn12.Header.Appearance = appearance13;
            ultraGridColumn12.Header.Caption = "Ghi chú";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn12.Width = 200;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn13.DefaultCellValue = "False";
            ultraGridColumn13.Header.Caption = "Chọn";
            ultraGridColumn13.Header.CheckBoxAlignment = Infragistics.Win.UltraWinGrid.HeaderCheckBoxAlignment.Center;
            ultraGridColumn13.Header.CheckBoxSynchronization = Infragistics.Win.UltraWinGrid.HeaderCheckBoxSynchronization.None;
            ultraGridColumn13.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn13.Width = 47;
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 18;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 19;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn18.Header.Caption = "Ngày nhập kho";
            ultraGridColumn18.Header.VisiblePosition = 12;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn19.Header.Caption = "Giờ nhập";
            ultraGridColumn19.Header.VisiblePosition = 13;
            ultraGridColumn20.Header.Caption = "Bill Chủ hàng";
            ultraGridColumn20.Header.VisiblePosition = 3;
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
            ultraGridColumn19,
            ultraGridColumn20});
            this.gr_lke.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_lke.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_lke.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_lke.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_lke.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.gr_lke.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_lke.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.gr_lke.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_lke.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_lke.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.gr_lke.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_lke.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.gr_lke.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_lke.DisplayLayout.Override.CellAppearance = appearance20;
            this.gr_lke.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_lke.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_lke.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.gr_lke.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.gr_lke.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_lke.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.gr_lke.DisplayLayout.Override.RowAppearance = appearance23;
            this.gr_lke.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_lke.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.gr_lke.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gr_lke.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_lke.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gr_lke.Location = new System.Drawing.Point(3, 76);
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.RowUpdateCancelAction = Infragistics.Win.UltraWinGrid.RowUpdateCancelAction.RetainDataAndActivation;
            this.gr_lke.Size = new System.Drawing.Size(1109, 512);
            this.gr_lke.TabIndex = 6;
            this.gr_lke.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_lke_ClickCell);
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
            ultraDataColumn19,
            ultraDataColumn20});
            // 
            // gr_ctu
            // 
            this.gr_ctu.DataSource = this.ultraDataSource2;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_ctu.DisplayLayout.Appearance = appearance25;
            ultraGridColumn21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance26.TextHAlignAsString = "Center";
            ultraGridColumn21.Header.Appearance = appearance26;
            ultraGridColumn21.Header.Caption = "Bill tổng";
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn21.Width = 104;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn22.Header.Caption = "YC";
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn22.Width = 50;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn23.Header.Caption = "GB";
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn23.Width = 50;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            this.gr_ctu.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gr_ctu.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_ctu.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_ctu.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_ctu.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_ctu.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.gr_ctu.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_ctu.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.gr_ctu.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_ctu.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_ctu.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_ctu.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.gr_ctu.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gr_ctu.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_ctu.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.gr_ctu.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_ctu.DisplayLayout.Override.CellAppearance = appearance33;
            this.gr_ctu.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_ctu.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_ctu.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            appearance35.TextHAlignAsString = "Left";
            this.gr_ctu.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.gr_ctu.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_ctu.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.gr_ctu.DisplayLayout.Override.RowAppearance = appearance36;
            this.gr_ctu.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gr_ctu.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gr_ctu.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_ctu.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_ctu.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.gr_ctu.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gr_ctu.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_ctu.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gr_ctu.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gr_ctu.Location = new System.Drawing.Point(1117, 342);
            this.gr_ctu.Name = "gr_ctu";
            this.gr_ctu.Size = new System.Drawing.Size(207, 245);
            this.gr_ctu.TabIndex = 132;
            this.gr_ctu.Text = "gr_bp";
            this.gr_ctu.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_ctu_ClickCell);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23});
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(43, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(55, 25);
            this.ultraLabel1.TabIndex = 138;
            this.ultraLabel1.Text = "Ngày đến";
            // 
            // btn_xn
            // 
            this.btn_xn.Location = new System.Drawing.Point(148, 617);
            this.btn_xn.Name = "btn_xn";
            this.btn_xn.Size = new System.Drawing.Size(92, 25);
            this.btn_xn.TabIndex = 7;
            this.btn_xn.Text = "Xác nhận";
            this.btn_xn.Click += new System.EventHandler(this.btn_xn_Click);
            // 
            // btn_moi
            // 
            this.btn_moi.Location = new System.Drawing.Point(346, 617);
            this.btn_moi.Name = "btn_moi";
            this.btn_moi.Size = new System.Drawing.Size(58, 25);
            this.btn_moi.TabIndex = 8;
            this.btn_moi.Text = "Mới";
            this.btn_moi.Click += new System.EventHandler(this.btn_moi_Click);
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(495, 617);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(137, 25);
            this.ultraButton3.TabIndex = 9;
            this.ultraButton3.Text = "Xóa toàn bộ chứng từ";
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(951, 623);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(78, 25);
            this.ultraLabel5.TabIndex = 161;
            this.ultraLabel5.Text = "Chuyến thư";
            this.ultraLabel5.Visible = false;
            // 
            // tui_so
            // 
            appearance38.TextHAlignAsString = "Right";
            this.tui_so.Appearance = appearance38;
            this.tui_so.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tui_so.gchu = "";
            this.tui_so.Location = new System.Drawing.Point(1035, 619);
            this.tui_so.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.tui_so.Name = "tui_so";
            this.tui_so.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tui_so.PromptChar = ' ';
            this.tui_so.Size = new System.Drawing.Size(77, 29);
            this.tui_so.so_nguyen = 13;
            this.tui_so.TabIndex = 3;
            this.tui_so.Visible = false;
            // 
            // gr_ctu_xn
            // 
            this.gr_ctu_xn.DataSource = this.ultraDataSource3;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_ctu_xn.DisplayLayout.Appearance = appearance39;
            ultraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance40.TextHAlignAsString = "Center";
            ultraGridColumn24.Header.Appearance = appearance40;
            ultraGridColumn24.Header.Caption = "Bưu tá";
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn24.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn24.Width = 201;
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn25.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn25});
            this.gr_ctu_xn.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.gr_ctu_xn.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_ctu_xn.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_ctu_xn.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_ctu_xn.DisplayLayout.GroupByBox.Appearance = appearance41;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_ctu_xn.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
            this.gr_ctu_xn.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_ctu_xn.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
            this.gr_ctu_xn.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_ctu_xn.DisplayLayout.MaxRowScrollRegions = 1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_ctu_xn.DisplayLayout.Override.ActiveCellAppearance = appearance44;
            appearance45.BackColor = System.Drawing.SystemColors.Highlight;
            appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_ctu_xn.DisplayLayout.Override.ActiveRowAppearance = appearance45;
            this.gr_ctu_xn.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gr_ctu_xn.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_ctu_xn.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            this.gr_ctu_xn.DisplayLayout.Override.CardAreaAppearance = appearance46;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_ctu_xn.DisplayLayout.Override.CellAppearance = appearance47;
            this.gr_ctu_xn.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_ctu_xn.DisplayLayout.Override.CellPadding = 0;
            appearance48.BackColor = System.Drawing.SystemColors.Control;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_ctu_xn.DisplayLayout.Override.GroupByRowAppearance = appearance48;
            appearance49.TextHAlignAsString = "Left";
            this.gr_ctu_xn.DisplayLayout.Override.HeaderAppearance = appearance49;
            this.gr_ctu_xn.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_ctu_xn.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            this.gr_ctu_xn.DisplayLayout.Override.RowAppearance = appearance50;
            this.gr_ctu_xn.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gr_ctu_xn.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gr_ctu_xn.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_ctu_xn.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_ctu_xn.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
            this.gr_ctu_xn.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gr_ctu_xn.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_ctu_xn.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gr_ctu_xn.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gr_ctu_xn.Location = new System.Drawing.Point(1117, 75);
            this.gr_ctu_xn.Name = "gr_ctu_xn";
            this.gr_ctu_xn.Size = new System.Drawing.Size(207, 261);
            this.gr_ctu_xn.TabIndex = 12;
            this.gr_ctu_xn.Text = "gr_bp";
            this.gr_ctu_xn.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_ctu_xn_ClickCell);
            // 
            // ultraDataSource3
            // 
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn24,
            ultraDataColumn25});
            // 
            // btnchon
            // 
            appearance52.Image = ((object)(resources.GetObject("appearance24.Image")));
            this.btnchon.Appearance = appearance52;
            this.btnchon.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.btnchon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance53.Image = ((object)(resources.GetObject("appearance25.Image")));
            this.btnchon.HotTrackAppearance = appearance53;
            this.btnchon.ImageSize = new System.Drawing.Size(14, 12);
            this.btnchon.Location = new System.Drawing.Point(1072, 591);
            this.btnchon.Margin = new System.Windows.Forms.Padding(0);
            this.btnchon.Name = "btnchon";
            this.btnchon.ShowOutline = false;
            this.btnchon.Size = new System.Drawing.Size(20, 25);
            this.btnchon.TabIndex = 10;
            this.btnchon.Click += new System.EventHandler(this.btnchon_Click);
            // 
            // btn_bo
            // 
            appearance54.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance54.Image = ((object)(resources.GetObject("appearance73.Image")));
            this.btn_bo.Appearance = appearance54;
            this.btn_bo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPButton;
            this.btn_bo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance55.Image = ((object)(resources.GetObject("appearance74.Image")));
            this.btn_bo.HotTrackAppearance = appearance55;
            this.btn_bo.ImageSize = new System.Drawing.Size(14, 12);
            this.btn_bo.Location = new System.Drawing.Point(1092, 591);
            this.btn_bo.Margin = new System.Windows.Forms.Padding(0);
            this.btn_bo.Name = "btn_bo";
            this.btn_bo.ShowOutline = false;
            this.btn_bo.Size = new System.Drawing.Size(20, 25);
            this.btn_bo.TabIndex = 11;
            this.btn_bo.Click += new System.EventHandler(this.btn_bo_Click);
            // 
            // so_hieu
            // 
            this.so_hieu.Location = new System.Drawing.Point(541, 50);
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.Size = new System.Drawing.Size(115, 23);
            this.so_hieu.TabIndex = 5;
            this.so_hieu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.so_hieu_KeyDown);
            this.so_hieu.Leave += new System.EventHandler(this.so_hieu_Leave);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(298, 7);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(59, 25);
            this.ultraLabel3.TabIndex = 189;
            this.ultraLabel3.Text = "Bưu tá";
            // 
            // btn_ton
            // 
            this.btn_ton.Location = new System.Drawing.Point(14, 647);
            this.btn_ton.Name = "btn_ton";
            this.btn_ton.Size = new System.Drawing.Size(117, 25);
            this.btn_ton.TabIndex = 191;
            this.btn_ton.Text = "Lấy bill tồn";
            this.btn_ton.Visible = false;
            this.btn_ton.Click += new System.EventHandler(this.btn_ton_Click);
            // 
            // chk_lactuyen
            // 
            this.chk_lactuyen.AutoSize = true;
            this.chk_lactuyen.Location = new System.Drawing.Point(137, 651);
            this.chk_lactuyen.Name = "chk_lactuyen";
            this.chk_lactuyen.Size = new System.Drawing.Size(109, 20);
            this.chk_lactuyen.TabIndex = 192;
            this.chk_lactuyen.Text = "Tìm lạc tuyến";
            this.chk_lactuyen.UseVisualStyleBackColor = true;
            this.chk_lactuyen.Visible = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(187, 7);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(59, 25);
            this.ultraLabel2.TabIndex = 193;
            this.ultraLabel2.Text = "Giờ";
            // 
            // gio
            // 
            this.gio.f_sht_tkhao = "";
            this.gio.f_tkhao = "";
            this.gio.ktc = "C";
            this.gio.Location = new System.Drawing.Point(219, 4);
            this.gio.Name = "gio";
            this.gio.Size = new System.Drawing.Size(73, 24);
            this.gio.TabIndex = 194;
            // 
            // btn_excel
            // 
            this.btn_excel.Location = new System.Drawing.Point(410, 617);
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Size = new System.Drawing.Size(79, 25);
            this.btn_excel.TabIndex = 198;
            this.btn_excel.Text = "Excel";
            this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(3, 54);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(116, 25);
            this.ultraLabel4.TabIndex = 199;
            this.ultraLabel4.Text = "Danh sách chi tiết bill";
            // 
            // lbl_bill_tong
            // 
            this.lbl_bill_tong.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_bill_tong.Location = new System.Drawing.Point(26, 7);
            this.lbl_bill_tong.Name = "lbl_bill_tong";
            this.lbl_bill_tong.Size = new System.Drawing.Size(59, 25);
            this.lbl_bill_tong.TabIndex = 201;
            this.lbl_bill_tong.Text = "Bill tổng";
            // 
            // bill_tong
            // 
            this.bill_tong.Location = new System.Drawing.Point(84, 6);
            this.bill_tong.Name = "bill_tong";
            this.bill_tong.Size = new System.Drawing.Size(115, 23);
            this.bill_tong.TabIndex = 200;
            this.bill_tong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bill_tong_KeyDown);
            this.bill_tong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bill_tong_KeyPress);
            // 
            // loai_bill
            // 
            this.loai_bill.DisplayMember = "ten";
            this.loai_bill.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.loai_bill.FormattingEnabled = true;
            this.loai_bill.Location = new System.Drawing.Point(541, 4);
            this.loai_bill.Name = "loai_bill";
            this.loai_bill.Size = new System.Drawing.Size(115, 23);
            this.loai_bill.TabIndex = 202;
            this.loai_bill.ValueMember = "ma";
            this.loai_bill.SelectedIndexChanged += new System.EventHandler(this.loai_bill_SelectedIndexChanged);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(488, 2);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(47, 25);
            this.ultraLabel9.TabIndex = 203;
            this.ultraLabel9.Text = "Loại";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(488, 52);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(59, 25);
            this.ultraLabel10.TabIndex = 190;
            this.ultraLabel10.Text = "Số bill";
            // 
            // sl_yc
            // 
            this.sl_yc.Location = new System.Drawing.Point(84, 46);
            this.sl_yc.Name = "sl_yc";
            this.sl_yc.Size = new System.Drawing.Size(115, 23);
            this.sl_yc.TabIndex = 204;
            this.sl_yc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sl_yc_KeyDown);
            this.sl_yc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sl_yc_KeyPress);
            // 
            // lbl_sl_yc
            // 
            this.lbl_sl_yc.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_sl_yc.Location = new System.Drawing.Point(11, 46);
            this.lbl_sl_yc.Name = "lbl_sl_yc";
            this.lbl_sl_yc.Size = new System.Drawing.Size(74, 25);
            this.lbl_sl_yc.TabIndex = 205;
            this.lbl_sl_yc.Text = "Số lượng YC";
            // 
            // sl_xn
            // 
            this.sl_xn.Location = new System.Drawing.Point(284, 44);
            this.sl_xn.Name = "sl_xn";
            this.sl_xn.Size = new System.Drawing.Size(89, 23);
            this.sl_xn.TabIndex = 206;
            this.sl_xn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sl_xn_KeyDown);
            this.sl_xn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sl_xn_KeyPress);
            // 
            // lbl_sl_xn
            // 
            this.lbl_sl_xn.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_sl_xn.Location = new System.Drawing.Point(213, 46);
            this.lbl_sl_xn.Name = "lbl_sl_xn";
            this.lbl_sl_xn.Size = new System.Drawing.Size(74, 25);
            this.lbl_sl_xn.TabIndex = 207;
            this.lbl_sl_xn.Text = "Số lượng XN";
            // 
            // khach_hang
            // 
            this.khach_hang.Location = new System.Drawing.Point(282, 4);
            this.khach_hang.Name = "khach_hang";
            this.khach_hang.Size = new System.Drawing.Size(89, 23);
            this.khach_hang.TabIndex = 208;
            this.khach_hang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.khach_hang_KeyDown);
            this.khach_hang.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.khach_hang_KeyPress);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(213, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(74, 25);
            this.ultraLabel6.TabIndex = 209;
            this.ultraLabel6.Text = "Khách hàng";
            this.ultraLabel6.Click += new System.EventHandler(this.ultraLabel6_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(458, 5);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(211, 23);
            this.textBox1.TabIndex = 210;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(377, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(89, 25);
            this.ultraLabel7.TabIndex = 211;
            this.ultraLabel7.Text = "Địa chỉ chi tiết";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(459, 44);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(211, 23);
            this.textBox2.TabIndex = 212;
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(377, 50);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(89, 25);
            this.ultraLabel8.TabIndex = 213;
            this.ultraLabel8.Text = "Địa chỉ lấy hàng";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sl_xn);
            this.panel1.Controls.Add(this.bill_tong);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.lbl_bill_tong);
            this.panel1.Controls.Add(this.ultraLabel8);
            this.panel1.Controls.Add(this.sl_yc);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.lbl_sl_yc);
            this.panel1.Controls.Add(this.khach_hang);
            this.panel1.Controls.Add(this.lbl_sl_xn);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Location = new System.Drawing.Point(671, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(671, 68);
            this.panel1.TabIndex = 214;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(311, 44);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(93, 28);
            this.ultraButton1.TabIndex = 215;
            this.ultraButton1.Text = "Lấy bill tồn";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click_1);
            // 
            // ngay_ht
            // 
            appearance56.TextHAlignAsString = "Center";
            this.ngay_ht.Appearance = appearance56;
            this.ngay_ht.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_ht.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.ngay_ht.f_sht_tkhao = "";
            this.ngay_ht.f_tkhao = "";
            this.ngay_ht.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_ht.kieu_date = false;
            this.ngay_ht.ktra = false;
            this.ngay_ht.Location = new System.Drawing.Point(96, 4);
            this.ngay_ht.Margin = new System.Windows.Forms.Padding(4);
            this.ngay_ht.Name = "ngay_ht";
            this.ngay_ht.PromptChar = ' ';
            this.ngay_ht.Size = new System.Drawing.Size(84, 23);
            this.ngay_ht.TabIndex = 425;
            this.ngay_ht.ten = "";
            this.ngay_ht.Text = "16/10/2024";
            this.ngay_ht.Leave += new System.EventHandler(this.ngay_ht_Leave);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(246, 617);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(90, 25);
            this.ultraButton2.TabIndex = 426;
            this.ultraButton2.Text = "Nhập excel";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ma_dtac
            // 
            this.ma_dtac.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ma_dtac.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ma_dtac.DisplayLayout.Appearance = appearance57;
            this.ma_dtac.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ma_dtac.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance58.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance58.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance58.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_dtac.DisplayLayout.GroupByBox.Appearance = appearance58;
            appearance59.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_dtac.DisplayLayout.GroupByBox.BandLabelAppearance = appearance59;
            this.ma_dtac.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance60.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance60.BackColor2 = System.Drawing.SystemColors.Control;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance60.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_dtac.DisplayLayout.GroupByBox.PromptAppearance = appearance60;
            this.ma_dtac.DisplayLayout.MaxColScrollRegions = 1;
            this.ma_dtac.DisplayLayout.MaxRowScrollRegions = 1;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ma_dtac.DisplayLayout.Override.ActiveCellAppearance = appearance61;
            appearance62.BackColor = System.Drawing.SystemColors.Highlight;
            appearance62.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ma_dtac.DisplayLayout.Override.ActiveRowAppearance = appearance62;
            this.ma_dtac.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ma_dtac.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            this.ma_dtac.DisplayLayout.Override.CardAreaAppearance = appearance63;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            appearance64.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ma_dtac.DisplayLayout.Override.CellAppearance = appearance64;
            this.ma_dtac.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ma_dtac.DisplayLayout.Override.CellPadding = 0;
            appearance65.BackColor = System.Drawing.SystemColors.Control;
            appearance65.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance65.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance65.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_dtac.DisplayLayout.Override.GroupByRowAppearance = appearance65;
            appearance66.TextHAlignAsString = "Left";
            this.ma_dtac.DisplayLayout.Override.HeaderAppearance = appearance66;
            this.ma_dtac.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ma_dtac.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance67.BackColor = System.Drawing.SystemColors.Window;
            appearance67.BorderColor = System.Drawing.Color.Silver;
            this.ma_dtac.DisplayLayout.Override.RowAppearance = appearance67;
            this.ma_dtac.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance68.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ma_dtac.DisplayLayout.Override.TemplateAddRowAppearance = appearance68;
            this.ma_dtac.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ma_dtac.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ma_dtac.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ma_dtac.kieu = ((string)(null));
            this.ma_dtac.Location = new System.Drawing.Point(334, 6);
            this.ma_dtac.Name = "ma_dtac";
            this.ma_dtac.Size = new System.Drawing.Size(148, 25);
            this.ma_dtac.TabIndex = 427;
            this.ma_dtac.ten = "";
            this.ma_dtac.Leave += new System.EventHandler(this.ma_dtac_Leave);
            // 
            // ultraButton4
            // 
            this.ultraButton4.Location = new System.Drawing.Point(696, 617);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.Size = new System.Drawing.Size(79, 25);
            this.ultraButton4.TabIndex = 430;
            this.ultraButton4.Text = "In bill";
            this.ultraButton4.Click += new System.EventHandler(this.ultraButton4_Click);
            // 
            // mau_in
            // 
            this.mau_in.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mau_in.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.mau_in.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "Hoa Mai";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "VALBEVO";
            valueListItem3.DataValue = "2";
            valueListItem4.DataValue = "3";
            this.mau_in.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.mau_in.kieu = ((string)(null));
            this.mau_in.Location = new System.Drawing.Point(782, 615);
            this.mau_in.Margin = new System.Windows.Forms.Padding(4);
            this.mau_in.Name = "mau_in";
            this.mau_in.Size = new System.Drawing.Size(226, 29);
            this.mau_in.TabIndex = 431;
            this.mau_in.ten = "";
            this.mau_in.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // nhap_kho_206
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1397, 672);
            this.Controls.Add(this.mau_in);
            this.Controls.Add(this.ultraButton4);
            this.Controls.Add(this.ma_dtac);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.ngay_ht);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.loai_bill);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.btn_excel);
            this.Controls.Add(this.so_hieu);
            this.Controls.Add(this.gio);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.chk_lactuyen);
            this.Controls.Add(this.btn_ton);
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.btn_bo);
            this.Controls.Add(this.btnchon);
            this.Controls.Add(this.gr_ctu_xn);
            this.Controls.Add(this.tui_so);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraButton3);
            this.Controls.Add(this.btn_moi);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.gr_ctu);
            this.Controls.Add(this.btn_xn);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "nhap_kho_206";
            this.Text = "Bưu tá nhập kho";
            this.Load += new System.EventHandler(this.nhan_bke_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_ctu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tui_so)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_ctu_xn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gio)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ma_dtac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mau_in)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Side grid of confirmed consolidated bills. P_LKE_BILL_TONG_XN binds it to a DataTable at
        /// run time.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_ctu;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btn_xn;
        private Infragistics.Win.Misc.UltraButton btn_moi;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Cthuvien.so tui_so;
        /// <summary>
        /// Side grid of confirmed batches. It is searched by so_id_ctu whenever a batch header is
        /// shown.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_ctu_xn;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Cthuvien.nut btnchon;
        private Cthuvien.nut btn_bo;

        /// <summary>
        /// The scan box. Enter runs BILL_CT, and the Excel import writes each row here before
        /// calling BILL_CT.
        /// </summary>
        private System.Windows.Forms.TextBox so_hieu;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton btn_ton;
        /// <summary>
        /// Hidden by the designer. While it is checked, confirmation is refused.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_lactuyen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Time text sent with confirm and delete. It is set to the current time at load.
        /// </summary>
        private Cthuvien.nd gio;
        private Infragistics.Win.Misc.UltraButton btn_excel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel lbl_bill_tong;
        /// <summary>
        /// Consolidated bill number. It is sent with every confirm and delete and copied into
        /// placeholder rows.
        /// </summary>
        private System.Windows.Forms.TextBox bill_tong;
        /// <summary>
        /// Its SelectedIndex picks the BILL_CT branch, and its SelectedValue drives
        /// loai_bill_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox loai_bill;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.TextBox sl_yc;
        private Infragistics.Win.Misc.UltraLabel lbl_sl_yc;
        /// <summary>
        /// Parsed as an int for the confirm and delete calls. Empty or non-numeric text becomes 0.
        /// </summary>
        private System.Windows.Forms.TextBox sl_xn;
        private Infragistics.Win.Misc.UltraLabel lbl_sl_xn;
        /// <summary>
        /// Filled from ma_kh and sent with confirm and delete.
        /// </summary>
        private System.Windows.Forms.TextBox khach_hang;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        /// <summary>
        /// Filled from dchi_kh. Neither confirm nor delete sends it.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        /// <summary>
        /// Filled from dchi_lhang and sent with confirm and delete.
        /// </summary>
        private System.Windows.Forms.TextBox textBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        /// <summary>
        /// Holds the consolidated bill fields. It is shown for the consolidated type or when such a
        /// bill is opened.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        /// <summary>
        /// Intake date. Each call converts its text with chuyen.CNG_SO or chuyen.CNG_CSO.
        /// </summary>
        private Cthuvien.ngay ngay_ht;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Cthuvien.DR_nhapW ma_dtac;

        #endregion

        private Infragistics.Win.Misc.UltraButton ultraButton4;
        /// <summary>
        /// Print template picker. Its SelectedIndex chooses the procedure and the report name
        /// suffix in bill_a5_ttiep.
        /// </summary>
        private Cthuvien.DR_nhapE mau_in;
        /// <summary>
        /// Pointed at printDocument1 before it is shown, so the chosen printer's name can be read
        /// back from printDocument1.PrinterSettings.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
