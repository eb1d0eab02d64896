/*
 * Records complaints against parcels. Typing a bill number into so_hieu and leaving the box calls
 * stored procedures that load the parcel, any existing complaint, its tracking rows and its
 * supplementary-information rows, and the parcel's so_id is kept in b_so_id. Save and delete both
 * call CPN_KNAI_NH_MOI_207 with the same 13-value array: it starts with "N" or "X", uses b_so_id
 * as the key and carries the gr_bstt rows as XML. P_LKE fills gr_lke from the date, status,
 * province and customer filters, and runs again after every save or delete. On load the form is
 * sized to the primary screen and the lookup lists are bound; P_MOI clears the complaint inputs
 * and b_so_id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Shared;
using System.Deployment.Application;

namespace QuameFen.Forms.GD
{
    public partial class frmKhieunai_207 : Cthuvien.fnhap
    {
        /// <summary>
        /// Complaint list grid. P_LKE binds it to ultraDataSource1, and clicking a cell goes to
        /// CHUYEN_HANG.
        /// </summary>
        Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.Label label14;
        System.Windows.Forms.Label label15;
        System.Windows.Forms.Label label16;
        Cthuvien.ngay ngay_ht;
        Cthuvien.ngay ngay_kh;
        System.Windows.Forms.TextBox dchi;
        Cthuvien.ngay ngay_nhan;
        Cthuvien.ma gio_nhan;
        System.Windows.Forms.TextBox nd_kn;
        Cthuvien.nut btnluu;
        Cthuvien.nut btnxoa;
        System.Windows.Forms.TextBox lydo_ton;
        System.Windows.Forms.TextBox tgian_hen;
        System.Windows.Forms.TextBox tgian_tloi;
        System.Windows.Forms.TextBox nguoi_nhan;
        Cthuvien.ma kluong;
        System.Windows.Forms.Label label19;
        System.Windows.Forms.Label label13;
        /// <summary>
        /// b_so_id holds the so_id of the parcel loaded by so_hieu_Leave and is sent as the key by
        /// both save and delete. It is cleared when the parcel-number lookup returns no
        /// tables and by P_MOI.
        /// </summary>
        public string b_so_id = ""; public int b_so_cot = 5; public bool b_enter = true;
        System.Windows.Forms.Label label3;
        Cthuvien.nut nut1;
        Cthuvien.ngay ngay_d;
        Cthuvien.ngay ngay_c;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.Label label17;
        System.Windows.Forms.TextBox nd_tloi;
        /// <summary>
        /// Backing store for gr_lke. P_LKE replaces its contents through bang_ultra on every
        /// refresh.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Status filter for the list. Its Value is the ma_tt argument of P_LKE, and so_hieu_Leave
        /// sets it to the loaded complaint's status.
        /// </summary>
        private Cthuvien.DR_nhapE trang_thai;
        private Cthuvien.ma ma_tinh;
        private Cthuvien.DR_nhapW ma_kh;
        private Cthuvien.ma ma_tp;
        private System.Windows.Forms.Label label18;
        private Cthuvien.ma bill_dtac;
        private System.Windows.Forms.Label label20;
        private Cthuvien.nd so_hieu;
        private Cthuvien.ma ten_bke_di;
        private System.Windows.Forms.Label label21;
        private Cthuvien.ma tinh;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private Cthuvien.ngay ngay_kt;
        private System.Windows.Forms.TextBox gchu_kh;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox gchu_kt;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox gchu_phat;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Status of the complaint being edited. btnluu_Click sends its Value, while delete always
        /// sends "0" and ignores it.
        /// </summary>
        private Cthuvien.DR_nhapE dr_tt;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// Tracking rows for the loaded parcel, filled from CPN_KNAI_TRACKING_BP and emptied by
        /// P_MOI.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_dinhvi;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tt_phat;
        private System.Windows.Forms.TextBox ten;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private Cthuvien.ma cod;
        private Cthuvien.nut btnchonanh;
        /// <summary>
        /// Only a non-empty value here makes save upload the image currently shown in ptbimage.
        /// </summary>
        private System.Windows.Forms.TextBox txtfileupload;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox ptbimage;
        /// <summary>
        /// Supplementary-information rows shown in gr_bstt. They are serialised to XML for both
        /// save and delete.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        /// <summary>
        /// Value list for the kieu column of gr_bstt. Load fills it with "1" Hỏi and "2" Trả lời.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_kieu;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_bstt;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtdt_gui;
        private System.Windows.Forms.TextBox txtdt_nhan;
        private Cthuvien.nut nut2;
        private Cthuvien.nut nut3;   System.Windows.Forms.CheckBox chkkgia;
        private System.Windows.Forms.Label label48;   private System.Windows.Forms.CheckBox chkdong_kiem;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txttgian_kgia;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txttgian_dkiem;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtbill_shop;
        private System.ComponentModel.IContainer components = null;

        public frmKhieunai_207()
        {
            InitializeComponent();
            Cthuvien.grid2.P_ENTER_TAB(gr_lke);
        }

        private void frmKhieunai_207_Load(object sender, EventArgs e)
        {
            int screen_m_h = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            int my_form_h = this.Height;

            if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width < 1366)
            {
                float font_size = float.Parse(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width.ToString()) * 1351 / 1366 / 1364;
                float font_size_h = float.Parse(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height.ToString()) * 8 / 10 / 595;
                Cthuvien.form.P_KTHUOC(this, 1364, 603);
            }
            else
            {
                // Horizontal factor: screen width times 1351/1366, divided by 1364. At 1920 px
                // this is 1920*1351/1366/1364 ≈ 1.392, so the form, the fonts and every grid
                // column become about 39% wider.
                float scale_wid = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width * (float.Parse("1366") - float.Parse("15")) / float.Parse("1366") / float.Parse("1364");
                float scale_height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / float.Parse("595");
                // Only the width is scaled. The height factor is fixed at 1.0, so vertical fitting
                // is left to the height adjustment below.
                System.Drawing.SizeF mScale = new System.Drawing.SizeF(scale_wid, 1.0F);
                this.Scale(mScale);
                foreach (Control c in this.Controls)
                {
                    // Each top-level control gets Times New Roman at its current point size times
                    // the width factor. Controls nested inside panels are not visited by this
                    // loop.
                    c.Font = new System.Drawing.Font("Times New Roman", c.Font.SizeInPoints * scale_wid);
                    if (c is Cthuvien.GR_lke)
                    {
                        // Column widths in the first band are scaled and floored. For example, 100
                        // px at a factor of 1.392 becomes 139 px.
                        for (int i = 0; i < (c as Cthuvien.GR_lke).DisplayLayout.Bands[0].Columns.Count; i++)
                            (c as Cthuvien.GR_lke).DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor(((c as Cthuvien.GR_lke).DisplayLayout.Bands[0].Columns[i].Width * scale_wid)).ToString());
                    }
                    if (c is Infragistics.Win.UltraWinGrid.UltraGrid)
                    {
                        for (int i = 0; i < (c as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns.Count; i++)
                            (c as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor(((c as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns[i].Width * scale_wid)).ToString());
                    }
                }
            }
            // Sizes are read again after scaling, so the fit below works from the form's current
            // size.
            screen_m_h = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            my_form_h = this.Height;
            int screen_m_w = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            int my_form_w = this.Width;
            if (screen_m_h < 800)
            {
                // The result is always screen height minus a margin: 105 px under 800 px and 95 px
                // otherwise. A 768 px screen gives a form 663 px high.
                this.Height = this.Height + (screen_m_h - my_form_h - 105);
            }
            else this.Height = this.Height + (screen_m_h - my_form_h - 95);
            // Each width band sets the form to screen width minus a margin. For example, 1366 px
            // gives 1341 px. Widths from 1900 to 1919 match no band and keep the scaled width.
            if (screen_m_w >= 1920)
            {
                this.Width = this.Width + (screen_m_w - my_form_w - 5);
            }
            if (screen_m_w < 1900 && screen_m_w >= 1600)
            {
                this.Width = this.Width + (screen_m_w - my_form_w - 10);
            }
            if (screen_m_w >= 1360 && screen_m_w < 1600)
            {
                this.Width = this.Width + (screen_m_w - my_form_w - 25);
            }
            if (screen_m_w < 1360 && screen_m_w >= 1028)
            {
                this.Width = this.Width + (screen_m_w - my_form_w - 45);
            }

            if (screen_m_w < 1028)
            {
                this.Width = this.Width + (screen_m_w - my_form_w - 75);
            }
            this.Top = 0; this.Left = 0;
            // Wheel events on the picture zoom it through Ptbimage_MouseWheel.
            ptbimage.MouseWheel += new MouseEventHandler(Ptbimage_MouseWheel);
            DataTable mtbl = new DataTable();
            mtbl.Columns.Add("ma", typeof(string));
            mtbl.Columns.Add("ten", typeof(string));
            mtbl.Rows.Add();
            mtbl.Rows.Add();
            mtbl.Rows[0][0] = "1"; mtbl.Rows[0][1] = "Hỏi";
            mtbl.Rows[1][0] = "2"; mtbl.Rows[1][1] = "Trả lời";
            dr_kieu.DataSource = mtbl;
            dr_kieu.DisplayMember = "ten";
            dr_kieu.ValueMember = "ma";
            // A copy of the session customer table is used so that removing columns for this
            // dropdown leaves the shared table untouched.
            System.Data.DataTable tbl = Cthuvien.se.b_dt_ma_kh.Copy();
            Cthuvien.bang.P_BO_COT(ref tbl, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no", "dchi_lh", "mat_khau" });
            Cthuvien.bang.P_DOI_VTRI(ref tbl, "ma", "ten_tat");
            ma_kh.DataSource = tbl;
            // P_LKE runs before Get_Trangthai binds the status filter, so this first listing falls
            // back to status "0" unless the control can already give a value.
            P_LKE();
            Get_Trangthai();
            // Index 0 is the first row added in Get_Trangthai, code "0".
            dr_tt.SelectedIndex = 0;
        }

        private void Ptbimage_MouseWheel(object sender, MouseEventArgs e)
        {
            // Scrolling up grows the picture by 50 px each way and sets the panel to a fixed
            // 500×400. Scrolling down shrinks both by 50 px.
            if (e.Delta > 0)
            {
                ptbimage.Height = ptbimage.Height + 50;
                ptbimage.Width = ptbimage.Width + 50;
                panel1.Width = 500;
                panel1.Height = 400;
            }
            else
            {
                ptbimage.Height = ptbimage.Height - 50;
                ptbimage.Width = ptbimage.Width - 50;
                panel1.Width = panel1.Width - 50;
                panel1.Height = panel1.Height - 50;
                // The minimum sizes stop repeated downward scrolling from shrinking the picture
                // below 90×56 or the panel below 140×60.
                ptbimage.MinimumSize = new System.Drawing.Size(90, 56);
                panel1.MinimumSize = new System.Drawing.Size(140, 60);
            }
        }

        private void P_LKE()
        {
            // Both filter dates are converted to integers by CNG_SO before they go to the
            // procedure.
            int ngay_d_x = Cthuvien.chuyen.CNG_SO(ngay_d.Text);
            int ngay_c_x = Cthuvien.chuyen.CNG_SO(ngay_c.Text);

            string ma_tt = "0";
            try
            {
                // Reading Value throws when nothing is selected. The empty catch then keeps the
                // "0" default.
                ma_tt = trang_thai.Value.ToString();

            }
            catch { }
            // Argument order for CPN_KNAI_LKE: from-date, to-date, status code, province text,
            // customer text.
            object[] mangs = new object[] { ngay_d_x, ngay_c_x, ma_tt, ma_tinh.Text, ma_kh.Text };
            DataTable tbl = Cthuvien.dbsql.Fdt_LKE(mangs, "CPN_KNAI_LKE");
            Cthuvien.bang.bang_ultra(ref ultraDataSource1, tbl);
            gr_lke.DataSource = ultraDataSource1;
        }

        /// <summary>
        /// Loads the supplementary-information rows for a parcel into gr_bstt. so_hieu_Leave passes
        /// the parcel's trang_thai as b_tt_phat and its ghi_chu_phat as b_nd_bsung.
        /// </summary>
        private void P_LKE_BSTT(string b_so_id, string b_tt_phat, string b_nd_bsung)
        {
            object[] mangs = new object[] { b_so_id };
            DataTable tbl = Cthuvien.dbsql.Fdt_LKE(mangs, "CPN_BP_BSTT_LKE");
            if (tbl.Rows.Count < 1)
            {
                // With no stored rows and status "5", one row is created from the delivery note,
                // numbered 1 and set to kieu "1", so that text appears ready to save. Any other
                // status leaves the grid empty.
                if (b_tt_phat == "5")
                {
                    tbl.Rows.Add();
                    tbl.Rows[0]["stt"] = "1"; tbl.Rows[0]["so_id"] = b_so_id; tbl.Rows[0]["noi_dung"] = b_nd_bsung; tbl.Rows[0]["kieu"] = "1";
                }
            }
            Cthuvien.bang.bang_ultra(ref ultraDataSource3, tbl);
            gr_bstt.DataSource = ultraDataSource3;
            // With no rows there is no active row and no cell is activated.
            if (gr_bstt.ActiveRow != null)
                gr_bstt.ActiveRow.Cells["kieu"].Activate();
        }

        private void Get_Trangthai()
        {
            // The same table feeds both dr_tt and trang_thai, in the order 0, 1, 6, 2, 3, 4, 5,
            // and that is the dropdown order.
            DataTable lbl = new DataTable();
            lbl.Columns.Add("ma", typeof(string));
            lbl.Columns.Add("ten", typeof(string));
            DataRow my_rw = lbl.NewRow();
            my_rw[0] = "0"; my_rw[1] = "Chưa hoàn thành";
            lbl.Rows.Add(my_rw);
            DataRow my_rw1 = lbl.NewRow();
            my_rw1[0] = "1"; my_rw1[1] = "Đã hoàn thành";
            lbl.Rows.Add(my_rw1);
            DataRow my_rw6 = lbl.NewRow();
            my_rw6[0] = "6"; my_rw6[1] = "Nhờ xử lý";
            lbl.Rows.Add(my_rw6);
            DataRow my_rw2 = lbl.NewRow();
            my_rw2[0] = "2"; my_rw2[1] = "Chưa báo KH";
            lbl.Rows.Add(my_rw2);
            DataRow my_rw3 = lbl.NewRow();
            my_rw3[0] = "3"; my_rw3[1] = "Bổ sung thông tin";
            lbl.Rows.Add(my_rw3);
            DataRow my_rw4 = lbl.NewRow();
            my_rw4[0] = "4"; my_rw4[1] = "Chuyển hoàn";
            lbl.Rows.Add(my_rw4);
            DataRow my_rw5 = lbl.NewRow();
            my_rw5[0] = "5"; my_rw5[1] = "Cho phát tiếp";
            lbl.Rows.Add(my_rw5);
            dr_tt.DataSource = lbl;
            dr_tt.DisplayMember = "ten";
            dr_tt.ValueMember = "ma";
            // The list filter offers the same statuses: a loaded complaint shows its own there.
            trang_thai.DataSource = lbl;
            trang_thai.DisplayMember = "ten";
            trang_thai.ValueMember = "ma";
        }

        private void btnluu_Click(object sender, EventArgs e)
        {
            // The session user object supplies the dns prefix for the image name, plus the unit,
            // user and password for the upload call.
            Cthuvien.se.se_nsd nsd = new Cthuvien.se.se_nsd();
            int ngay_ht_int = Cthuvien.chuyen.CNG_SO(ngay_ht.Text);
            string nd_kn_x = nd_kn.Text;
            string tgian_hen_x = tgian_hen.Text;
            string tgian_tloi_x = tgian_tloi.Text;
            string nd_tloi_x = nd_tloi.Text;
            string lydo_ton_x = lydo_ton.Text;
            // The status is read outside the try blocks, so an error here is not caught by this
            // handler.
            string trang_thai_x = (dr_tt.Value).ToString();
            try
            {
                string imageurl_x = txtfileupload.Text;
                // The image name is built even when nothing is uploaded and is always sent with
                // the save. For dns "abc" and bill "123" it is "abc-123.jpg".
                string new_imageurl_x = nsd.dns + "-" + (so_hieu.Text) + ".jpg";
                if (imageurl_x != "")
                {
                    string camName = "";
                    try
                    {
                        byte[] data = null;
                        System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
                        // The picture is sent as the bytes ImageConverter produces from
                        // ptbimage.Image, under the name built above and keyed by b_so_id.
                        data = (byte[])converter.ConvertTo(ptbimage.Image, typeof(byte[]));
                        COD.tracking.tracking cap_nhat = new COD.tracking.tracking();
                        // Upload errors are swallowed by the empty catch, so the complaint is
                        // still saved whether or not the image upload succeeded.
                        string kq_anh = cap_nhat.CAP_NHAT_ANH(nsd.ma_dvi, nsd.nsd, nsd.pas, b_so_id, data, new_imageurl_x);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                DataTable tbl = Cthuvien.grid2.Fdt_GRID_BANG(gr_bstt);
                tbl.TableName = "bp";
                // Grid rows are filtered on an empty noi_dung before the table is turned into XML
                // under the table name "bp".
                Cthuvien.bang.P_BO_HANG(ref tbl, "noi_dung", "");
                string cchuoi = Cthuvien.bang.bang_xml(tbl);
                // Removes the character reference for U+001F from the XML string before it is
                // sent.
                cchuoi = cchuoi.Replace("&#x1F;", "");
                // The two checkboxes become the flags "1" or "0".
                string kgia_dt = "0"; try { if (chkkgia.Checked) { kgia_dt = "1"; } else { kgia_dt = "0"; } } catch { }
                string dkiem_dt = "0"; try { if (chkdong_kiem.Checked) { dkiem_dt = "1"; } else { dkiem_dt = "0"; } } catch { }
                // Array layout shared with delete: action "N", so_id, date, content, promised
                // time, reply time, reply, reason, status, image name, rows XML, and the two
                // flags. An empty b_so_id is sent as it is.
                object[] mangs = new object[] { "N", b_so_id, ngay_ht_int, nd_kn_x, tgian_hen_x, tgian_tloi_x, nd_tloi_x, lydo_ton_x, trang_thai_x, new_imageurl_x, cchuoi, kgia_dt, dkiem_dt };
                try
                {
                    Cthuvien.dbsql.P_GOIHAM(mangs, "CPN_KNAI_NH_MOI_207");  
                    MessageBox.Show("Nhập khiếu nại thành công"); P_LKE();
                }
                catch (SqlException ex1)
                {
                    MessageBox.Show(ex1.Message);
                }
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
            }
        }

        private void ma_kh_Leave(object sender, EventArgs e)
        {
            try
            {
                // Replaces the typed text with the ma cell of the selected customer row. With no
                // selection the exception is swallowed and the text stays as typed.
                ma_kh.Text = ma_kh.SelectedRow.Cells["ma"].Text;
            }
            catch { }
        }

        private void btnxoa_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd nsd = new Cthuvien.se.se_nsd();
            string so_hieu_x = so_hieu.Text;
            int ngay_ht_int = Cthuvien.chuyen.CNG_SO(ngay_ht.Text);
            string nd_kn_x = nd_kn.Text;
            string tgian_hen_x = tgian_hen.Text;
            string tgian_tloi_x = tgian_tloi.Text;
            string nd_tloi_x = nd_tloi.Text;
            string lydo_ton_x = lydo_ton.Text;
            // Delete sends status "0", an empty image name and empty flags in the slots that save
            // fills.
            string trang_thai_x = "0";
            DataTable tbl = Cthuvien.grid2.Fdt_GRID_BANG(gr_bstt);
            tbl.TableName = "bp";
            Cthuvien.bang.P_BO_HANG(ref tbl, "noi_dung", "");
            string cchuoi = Cthuvien.bang.bang_xml(tbl);
            cchuoi = cchuoi.Replace("&#x1F;", "");
            try
            {
                object[] mangs = new object[] { "X", b_so_id, ngay_ht_int, nd_kn_x, tgian_hen_x, tgian_tloi_x, nd_tloi_x, lydo_ton_x, trang_thai_x, "", cchuoi, "", "" };
                Cthuvien.dbsql.P_GOIHAM(mangs, "CPN_KNAI_NH_MOI_207");
                // After deleting, the list is refreshed and the form is cleared, which also resets
                // b_so_id.
                P_LKE(); P_MOI();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void nut1_Click(object sender, EventArgs e)
        {
            P_MOI();
        }

        /// <summary>
        /// Clears only the complaint inputs, the flags, b_so_id, the status and the two detail
        /// grids. The parcel fields filled by so_hieu_Leave and the picture keep their values.
        /// </summary>
        private void P_MOI()
        {
            nd_kn.Text = ""; nd_tloi.Text = ""; so_hieu.Text = ""; b_so_id = "";
            tgian_hen.Text = ""; tgian_tloi.Text = ""; lydo_ton.Text = "";
            txtdt_nhan.Text = ""; txtdt_gui.Text = "";
            dr_tt.SelectedIndex = 0;
            txtbill_shop.Text = "";
            txtfileupload.Text = "";
            chkkgia.Checked = false; txttgian_kgia.Text = ""; chkdong_kiem.Checked = false; txttgian_dkiem.Text = "";
            // Emptying the data sources and rebinding them clears the grids while keeping their
            // column layouts.
            ultraDataSource2.Rows.Clear(); gr_dinhvi.DataSource = ultraDataSource2;
            ultraDataSource3.Rows.Clear(); gr_bstt.DataSource = ultraDataSource3;
        }

        private void so_hieu_Leave(object sender, EventArgs e)
        {
            string sh = so_hieu.Text;
            if (sh != "")
            {
                object[] mangs = new object[] { sh };
                // A result with no tables means the bill is unknown. Otherwise table 0 holds the
                // parcel row and table 1 the complaint, and both are read from their first row.
                DataSet tbl = Cthuvien.dbsql.Fds_LKE(mangs, "cpn_KTRA_BP_KN_207");
                if (tbl.Tables.Count == 0)
                {
                    b_so_id = ""; MessageBox.Show("So Bill chua su dung");
                }
                else
                {
                    DataTable mytbl = tbl.Tables[0].Copy();
                    DataTable mytbl1 = tbl.Tables[1].Copy();                    
                    ngay_kh.Text = mytbl.Rows[0]["ngay_kh"].ToString();
                    kluong.Text = mytbl.Rows[0]["kluong"].ToString();
                    ma_kh.Value = mytbl.Rows[0]["ma_kh"].ToString();
                    dchi.Text = mytbl.Rows[0]["dchi"].ToString();
                    ma_tp.Text = mytbl.Rows[0]["bang_cuoc"].ToString();
                    nguoi_nhan.Text = mytbl.Rows[0]["nguoi_nhan"].ToString();
                    ngay_nhan.Text = mytbl.Rows[0]["ngay_nhan"].ToString();
                    gio_nhan.Text = mytbl.Rows[0]["gio_nhan"].ToString();
                    bill_dtac.Text = mytbl.Rows[0]["bill_dtac"].ToString();
                    tinh.Text = mytbl.Rows[0]["tinh"].ToString();
                    gchu_kh.Text = mytbl.Rows[0]["ghi_chu_kh"].ToString();
                    ngay_kt.Text = mytbl.Rows[0]["ngay_kt"].ToString();
                    ten_bke_di.Text = mytbl.Rows[0]["ten_bke_di"].ToString();
                    gchu_kt.Text = mytbl.Rows[0]["ghi_chu_kt"].ToString();
                    gchu_phat.Text = mytbl.Rows[0]["ghi_chu_phat"].ToString();
                    tt_phat.Text = mytbl.Rows[0]["tt_phat"].ToString();                                        
                    // The try blocks guard columns the result may lack. When a read fails, the
                    // control keeps its value or gets the default set in the catch.
                    try
                    {
                        ten.Text = mytbl.Rows[0]["ten"].ToString();
                        cod.Text = mytbl.Rows[0]["cod"].ToString();
                    }
                    catch { }
                    try
                    {
                        string kg_x = mytbl.Rows[0]["kgia_dtac"].ToString();
                        if (kg_x == "1") { chkkgia.Checked = true; } else { chkkgia.Checked = false; };
                    }
                    catch { chkkgia.Checked = false; }
                    try
                    {
                        string dk_x = mytbl.Rows[0]["dkiem_dtac"].ToString();
                        if (dk_x == "1") { chkdong_kiem.Checked = true; } else { chkdong_kiem.Checked = false; };
                    }
                    catch { chkdong_kiem.Checked = false; }
                    try
                    {
                        txttgian_kgia.Text = mytbl.Rows[0]["ngay_kgia_dtac"].ToString();
                    }
                    catch { txttgian_kgia.Text = ""; }
                    try
                    {
                        txttgian_dkiem.Text = mytbl.Rows[0]["ngay_dk_dtac"].ToString();
                    }
                    catch { txttgian_dkiem.Text = ""; }
                    try
                    {
                        txtbill_shop.Text = mytbl.Rows[0]["dhang_shop"].ToString();
                    }
                    catch { txtbill_shop.Text = ""; }
                    try
                    {
                        txtdt_gui.Text = mytbl.Rows[0]["dt_gui"].ToString();
                        txtdt_nhan.Text = mytbl.Rows[0]["dt_nhan"].ToString();
                    }
                    catch { }
                    string imageurl = mytbl.Rows[0]["imageurl"].ToString();
                    // An image address makes the picture visible at 230×200. Without one the
                    // picture is hidden.
                    if (imageurl != "")
                    {
                        Cthuvien.se.se_nsd timuix = new Cthuvien.se.se_nsd();
                        if (timuix.ma_dvi == "141" ||timuix.ma_dvi == "148")
                        {
                            ptbimage.ImageLocation = imageurl.Replace("2019", "2018");
                        }
                        else
                        {
                            ptbimage.ImageLocation = imageurl;
                        }

                        ptbimage.Width = 230;
                        ptbimage.Height = 200;
                        ptbimage.Visible = true;
                    }
                    else ptbimage.Visible = false;
                    // b_so_id is set here, before the supplementary rows and tracking are loaded,
                    // because both lookups use it as their key.
                    b_so_id = mytbl.Rows[0]["so_id"].ToString(); try
                    {
                        string bp_tt = mytbl.Rows[0]["trang_thai"].ToString();
                        string b_tt_phat = mytbl.Rows[0]["ghi_chu_phat"].ToString();
                        P_LKE_BSTT(b_so_id, bp_tt, b_tt_phat);
                    }
                    catch { }
                    // The complaint fields are cleared first, so a parcel without a complaint row
                    // shows blanks instead of the previous bill's text.
                    nd_kn.Text = ""; tgian_hen.Text = ""; tgian_tloi.Text = ""; nd_tloi.Text = ""; lydo_ton.Text = "";
                    try
                    {
                        nd_kn.Text = mytbl1.Rows[0]["nd_kn"].ToString();
                        tgian_hen.Text = mytbl1.Rows[0]["tgian_hen"].ToString();
                        tgian_tloi.Text = mytbl1.Rows[0]["tgian_tloi"].ToString();
                        nd_tloi.Text = mytbl1.Rows[0]["nd_tloi"].ToString();
                        lydo_ton.Text = mytbl1.Rows[0]["lydo_ton"].ToString();
                        trang_thai.Value = mytbl1.Rows[0]["trang_thai"].ToString();
                    }
                    catch (Exception ex) { trang_thai.Value = "1"; }

                    try
                    {
                        DataTable tblx = Cthuvien.dbsql.Fdt_LKE((object)b_so_id, "CPN_KNAI_TRACKING_BP");
                        Cthuvien.bang.bang_ultra(ref ultraDataSource2, tblx);
                        gr_dinhvi.DataSource = ultraDataSource2;
                    }
                    catch (Exception ex) { }
                }
            }
        }

        private void so_hieu_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking any cell of the list passes control to CHUYEN_HANG.
        /// </summary>
        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            CHUYEN_HANG();
        }
    }
}
