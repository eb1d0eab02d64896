/*
 * Runs a Windows Forms entry screen. On load it fits the form to the primary screen, fills its
 * drop-downs from stored procedures called through dbsql, and sets defaults from the object
 * returned by se.Fse_KTRA. The load handler is the main control path. It calls get_dtac, Get_Tinh
 * and Get_Dichvu to bind the partner, destination and service lists, and builds two small
 * in-memory code tables for status and payment. It then binds a customer list and loads that
 * customer's addresses through get_dchi_kh. Public fields such as b_vat, b_vat_dv and b_dt_dchi
 * hold state these methods set for the rest of the form, and several lookups swallow exceptions so
 * a failed query leaves its control as it was.
 */
using System;
using Cthuvien;
using System.Data.OleDb;
using System.Data;

using System.Windows.Forms;

using System.Drawing.Text;
using System.Data.Common;
using System.Drawing;
using Microsoft.Win32;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;


namespace QuameFen
{
    public partial class frm_bill_le_melnodex : fnhap
    {
        private bool Dragging;
        private int xPos;
        private int yPos;
        private Cthuvien.nhom chon;
        private System.Windows.Forms.Label label32;
        private Cthuvien.ma nv_gn;
        private Cthuvien.nut xem_a5;
        private Cthuvien.nut btn_in_a5;
        private Cthuvien.so dthu;
        private Cthuvien.so cuoc_chinh;
        private Cthuvien.so tong_cuoc;
        private System.Windows.Forms.Label label31;
        private Cthuvien.so cod;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private Cthuvien.DR_nhapW ma_kh;
        private Cthuvien.so vat;
        private Cthuvien.DR_nhap pthuc;
        private Cthuvien.so kluong;
        private System.Windows.Forms.Label label27;
        private Cthuvien.so sokien;
        private Cthuvien.so kluong_qd;
        private Cthuvien.so rong;
        private Cthuvien.so cao;
        private Cthuvien.so dai;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox nd;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private Cthuvien.DR_nhapE ddl_noiphat;
        private System.Windows.Forms.TextBox ret_ma_kh;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label4;
        private Cthuvien.ma soid;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox kh_nhan;
        private System.Windows.Forms.Label label14;
        private Cthuvien.ngay ngay_adung;
        private Cthuvien.nut btn_huy;
        private Cthuvien.nut btn_moi;
        private Cthuvien.nut btn_luu;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Cthuvien.DR_nhap dr_hang;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label pt_tt;
        private System.Windows.Forms.ToolTip tip_tt;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.Label label5;
        private Cthuvien.DR_nhapE drhuyenxa;
        private Cthuvien.DR_nhapE dr_phongban;
        private System.Windows.Forms.Label label33;
        private Cthuvien.so cuoc_dvu;
        private System.Windows.Forms.Label label34;
        private Cthuvien.so ppnl;
        private System.Windows.Forms.Label label35;
        private Cthuvien.kieu ma_nt;
        private Infragistics.Win.Misc.UltraLabel lbl_nte;
        private Cthuvien.kieu tn_qt;
        private Infragistics.Win.Misc.UltraLabel lbl_den;
        private Cthuvien.so cuoc_hx;
        private Cthuvien.so cuoc_phat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_vat;
        private Cthuvien.nut btnbosung;
        private System.Windows.Forms.MaskedTextBox gio_nhan;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox kh_gui;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox dc_gui;
        private System.Windows.Forms.TextBox txtfileupload;
        private Cthuvien.nut btnchonanh;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label10;
        private Cthuvien.kieu trang_thai;
        private System.Windows.Forms.Label label38;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        private Cthuvien.DR_nhapW ma_dtac;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lbltong;
        private System.Windows.Forms.Label label40;
        private Cthuvien.DR_nhapW dr_trangthai;
        private Cthuvien.nut nut1;
        private Cthuvien.nut nut2;
        private Cthuvien.DR_nhapW dc_nhan;
        private System.Windows.Forms.TextBox bill_dtac;
        private System.Windows.Forms.TextBox so_hieu;
        private System.Windows.Forms.TextBox dthoai_gui;
        private System.Windows.Forms.Label label41;
        private Cthuvien.DR_nhapE drxa_phuong;
        private Cthuvien.so txtkhaigia;
        private System.Windows.Forms.Label label42;
        private Cthuvien.DR_nhapW dr_dichvu;
        private Cthuvien.so cuoc_kgia;
        private Cthuvien.so cuoc_cod;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private Cthuvien.so cuoc_dvu_khac;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox ptbimage;
        private System.Windows.Forms.TextBox dt_nhan;
        public double b_phu_phi = 0;
        public double b_tong_cuoc = 0;
        public double b_tem_cuoc_cod = 0;
        public double b_tem_cuoc_cod_dtac = 0;
        public string b_ma_vung = "";
        public string b_ma_dv = "";
        /// <summary>
        /// Both VAT fields start at 0 and receive 10 or 8 in the load handler, so code that reads
        /// them before Load finishes sees 0.
        /// </summary>
        public double b_vat = 0;
        public double b_vat_dv = 0;
        /// <summary>
        /// Holds the address rows last fetched by get_dchi_kh; it is the same table object bound to
        /// dc_nhan.
        /// </summary>
        public DataTable b_dt_dchi = null;
        private System.ComponentModel.IContainer components = null;

        public frm_bill_le_melnodex()
        {
            // Only builds the controls; screen fitting and every data lookup wait for the Load
            // handler, so nothing here may assume bound lists.
            InitializeComponent();
        }

        /// <summary>
        /// Attached to ptbimage's MouseWheel in the load handler rather than by the designer, and
        /// zooms the picture box by resizing it.
        /// </summary>
        private void pictureBox1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Any positive Delta grows the box by a fixed 10 pixels each way, whether the event
            // carries one notch or several; zero or negative shrinks it.
            if (e.Delta > 0)
            {
                ptbimage.Height = ptbimage.Height + 10;
                ptbimage.Width = ptbimage.Width + 10;
            }
            else
            {
                ptbimage.Height = ptbimage.Height - 10;
                ptbimage.Width = ptbimage.Width - 10;
                // Setting MinimumSize after the shrink makes WinForms hold the box at no less than
                // 290x256, so repeated scrolling down stops there, while growing has no upper
                // bound.
                ptbimage.MinimumSize = new Size(290, 256);
            }
        }

        /// <summary>
        /// Fetches the address list for the customer now in ma_kh through CPN_DCHI_KH_LKE, keeps it
        /// in b_dt_dchi and binds it to dc_nhan. The result must contain a dchi column, since that
        /// column's width is set by key right after binding.
        /// </summary>
        private void get_dchi_kh()
        {
            object b_ma_kh = ma_kh.Value.ToString();
            b_dt_dchi = dbsql.Fdt_LKE(b_ma_kh, "CPN_DCHI_KH_LKE");
            dc_nhan.DataSource = b_dt_dchi;
            dc_nhan.DisplayLayout.Bands[0].Columns["dchi"].Width = 400;
        }
        
        /// <summary>
        /// Binds the partner drop-down and fills the totals label from one procedure call, keyed by
        /// the date field and the chosen status.
        /// </summary>
        protected void get_dtac()
        {
            // The date text becomes a number through chuyen.CNG_SO and is sent with the status
            // code as the procedure's two parameters.
            int n_ngay = chuyen.CNG_SO(ngay_adung.Text);
            string tthai="1";
            // The status defaults to "1" and keeps it when reading dr_trangthai throws, for
            // example on a null Value. The load handler calls this method before it binds
            // dr_trangthai.
            try
            {
                tthai = dr_trangthai.Value.ToString();
            }
            catch { }
            // The procedure returns two tables. The first feeds the drop-down through its ma and
            // ten columns, and the second gives one row of totals read by column name below.
            // Copies detach both from the DataSet.
            DataSet ds_bc = dbsql.Fds_LKE(new object[] { n_ngay, tthai }, "BP_MA_BCUOC_DT_MOI_2");
            DataTable dt_bc = ds_bc.Tables[0].Copy();
            DataTable dt_bc_tong = ds_bc.Tables[1].Copy();
            ma_dtac.DataSource = dt_bc;
            ma_dtac.DisplayMember = "ten";
            ma_dtac.ValueMember = "ma";
            ma_dtac.DropDownWidth = 300;
            ma_dtac.DisplayLayout.Bands[0].Columns["ma"].Width = 100;
            ma_dtac.DisplayLayout.Bands[0].Columns["ten"].Width = 200;
            // The first partner is preselected only when rows came back; on an empty list ma_dtac
            // keeps whatever value it had.
            if (dt_bc.Rows.Count > 0)
            {
                ma_dtac.Value = dt_bc.Rows[0]["ma"].ToString();
            }

            if (dt_bc_tong.Rows.Count > 0)
            {
                float tong=0;
                float tong_ht=0;
                float tong_treo=0;
                // Each total column must hold text that parses as a number in the current culture;
                // float.Parse throws otherwise, and this method has no catch.
                tong = float.Parse(dt_bc_tong.Rows[0]["tong"].ToString());
                tong_ht = float.Parse(dt_bc_tong.Rows[0]["tong_ht"].ToString());
                tong_treo = float.Parse(dt_bc_tong.Rows[0]["tong_treo"].ToString());
                // Totals show only when tong is positive; zero, a negative value or a missing
                // totals row hides the label. The 0,0 format groups thousands and pads to two
                // digits, so with a comma separator 1234567 prints as 1,234,567 and 5 prints as
                // 05.
                if (tong >0)
                {
                    lbltong.Visible = true;
                    lbltong.Text = "Tổng nhận: " + string.Format("{0:0,0}", tong) + " , Tổng đã nhập chi tiết: " + string.Format("{0:0,0}", tong_ht) + " , Tổng chưa nhập chi tiết: " + string.Format("{0:0,0}", tong_treo);

                }
                else
                {
                    lbltong.Visible = false;
                }
            }
            else
            {
                lbltong.Visible = false;
            }

        }

        /// <summary>
        /// Sizes the form to the screen, loads every lookup, picks defaults and sets the VAT rate
        /// and entry time. The order matters: customer defaults come before get_dchi_kh, which
        /// reads ma_kh.
        /// </summary>
        private void frm_bill_le_melnodex_Load(object sender, EventArgs e)
        {
            se.se_nsd ok = se.Fse_KTRA();
         
            int mininheight = Screen.PrimaryScreen.Bounds.Height;
            int Thisheight = this.Height;
            if (Screen.PrimaryScreen.Bounds.Width >= 1366)
            {
                // The factor is width × 1351 / 1366 / 1364. A 1920-pixel screen gives about 1.392,
                // and a 1366-pixel one about 0.99.
                float so = Screen.PrimaryScreen.Bounds.Width * (float.Parse("1366") - (float.Parse("15"))) / float.Parse("1366") / float.Parse("1364");
                SizeF s = new System.Drawing.SizeF(so, 1.0f);
                // A SizeF height of 1.0 scales only horizontally: child positions and widths
                // stretch by so, while heights stay.
                this.Scale(s);
                foreach (System.Windows.Forms.Control a in this.Controls)
                {
                    // Only controls directly in this.Controls are visited. Each gets a new Times
                    // New Roman font scaled by the same factor, so 9 points at 1.392 becomes about
                    // 12.5.
                    a.Font = new System.Drawing.Font("Times New Roman", a.Font.SizeInPoints * so);
                    if (a is Cthuvien.GR_lke)
                    {
                        // Column widths in the first band are multiplied by so and rounded down: a
                        // 100-pixel column becomes 139 at 1.392.
                        for (int j = 0; j < (a as Cthuvien.GR_lke).DisplayLayout.Bands[0].Columns.Count; j++)
                        {
                            (a as Cthuvien.GR_lke).DisplayLayout.Bands[0].Columns[j].Width = int.Parse(Math.Floor((((a as Cthuvien.GR_lke).DisplayLayout.Bands[0].Columns[j].Width) * so)).ToString());

                        }
                    }

                    if (a is Infragistics.Win.UltraWinGrid.UltraGrid)
                    {
                        for (int j = 0; j < (a as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns.Count; j++)
                        {
                            (a as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns[j].Width = int.Parse(Math.Floor((((a as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns[j].Width) * so)).ToString());
                        }
                    }
                }

                if (gr_lke.Width > Screen.PrimaryScreen.Bounds.Width - 20)
                {
                    so = float.Parse("1142") / float.Parse("1280.000", System.Globalization.CultureInfo.InvariantCulture) * float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) / float.Parse((gr_lke.Width).ToString());
                }
            }
            else
            {
                float weightfactor = float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) * 1351 / 1366 / 1364;
                float heightfactor = float.Parse(Screen.PrimaryScreen.Bounds.Height.ToString()) * 8 / 10 / 595;
                // Below 1366 pixels wide, the form is passed to form.P_KTHUOC with 1364 and 603
                // instead of going through the scaling loop above.
                form.P_KTHUOC(this, 1364, 603);
                if (gr_lke.Width > Screen.PrimaryScreen.Bounds.Width - 20)
                {
                    weightfactor = float.Parse("1142") / float.Parse("1280.000", System.Globalization.CultureInfo.InvariantCulture) * float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) / float.Parse((gr_lke.Width).ToString());
                }


            }
            mininheight = Screen.PrimaryScreen.Bounds.Height;
            Thisheight = this.Height;
            int width = Screen.PrimaryScreen.Bounds.Width;
            int Thiswidth = this.Width;
            // Adding (screen height − Height − 85) to Height leaves screen height − 85, so a
            // 768-pixel screen gives 683. From 800 up the margin is 95.
            if (mininheight < 800)
            {
                this.Height = this.Height + (mininheight - Thisheight - 85);
            }
            else
            {
                this.Height = this.Height + (mininheight - Thisheight - 95);
            }
            // The same pattern sets the width to the screen width minus a margin that grows as
            // screens narrow: 1920 gives 1915, 1440 gives 1415 and 1280 gives 1235.
            if (width >= 1920)
            {
                this.Width = this.Width + (width - Thiswidth - 5);
            }
            if (width < 1900 & width >= 1600)
            {
                this.Width = this.Width + (width - Thiswidth - 10);
            }
            if (width >= 1360 & width < 1600)
            {
                this.Width = this.Width + (width - Thiswidth - 25);
            }
            if (width < 1360 & width >= 1028)
            {
                this.Width = this.Width + (width - Thiswidth - 45);
            }
            if (width < 1028)
            {
                this.Width = this.Width + (width - Thiswidth - 75);
            }
            // Pinned to the top-left corner so the sizes computed above fill the screen from its
            // origin.
            this.Top = 0;
            this.Left = 0;
            ptbimage.MouseWheel += new MouseEventHandler(pictureBox1_MouseWheel);

            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // get_dtac runs here, before dr_trangthai is bound below, so this first call relies on
            // its own default status.
            get_dtac();
            Get_Tinh();
            Get_LoaiHang();
            Get_Dichvu();
            // Status codes "0", "1" and "2" are built in memory with ma as the value and ten as
            // the text; the value 1 is selected by default.
            DataTable dt_tt = new DataTable();
            dt_tt.Columns.Add("ma", typeof(string));
            dt_tt.Columns.Add("ten", typeof(string));
            DataRow r4 = dt_tt.NewRow();
            r4[0] = "0";
            r4[1] = "Chọn tất";
            dt_tt.Rows.Add(r4);
            DataRow r1 = dt_tt.NewRow();
            r1[0] = "1";
            r1[1] = "Chưa nhập";
            dt_tt.Rows.Add(r1);

            DataRow r2 = dt_tt.NewRow();
            r2[0] = "2";
            r2[1] = "Đã nhập";
            dt_tt.Rows.Add(r2);

            // AcceptChanges marks the hand-built rows as unchanged, so the table reports no
            // pending additions.
            dt_tt.AcceptChanges();
            dr_trangthai.DataSource = dt_tt;
            dr_trangthai.DisplayMember = "ten";
            dr_trangthai.ValueMember = "ma";
            dr_trangthai.Value = 1;


            // Payment codes "T", "P" and "C" are built the same way, and SelectedIndex 0 picks
            // "T".
            DataTable dt_pthuc = new DataTable();
            dt_pthuc.Columns.Add("ma", typeof(string));
            dt_pthuc.Columns.Add("ten", typeof(string));
            DataRow r = dt_pthuc.NewRow();
            r[0] = "T";
            r[1] = "Tiền mặt";
            dt_pthuc.Rows.Add(r);
            DataRow r0 = dt_pthuc.NewRow();
            r0[0] = "P";
            r0[1] = "Phải thu đầu nhận";
            dt_pthuc.Rows.Add(r0);
            DataRow r3 = dt_pthuc.NewRow();
            r3[0] = "C";
            r3[1] = "Công nợ";
            dt_pthuc.Rows.Add(r3);
            dt_pthuc.AcceptChanges();
            pthuc.DataSource = dt_pthuc;
            pthuc.DisplayMember = "ten";
            pthuc.ValueMember = "ma";
            pthuc.SelectedIndex = 0;
            
            

            // The bang helpers below take the table by ref and work on this copy rather than on
            // se.b_dt_ma_kh.
            DataTable dt_ma_kh = se.b_dt_ma_kh.Copy();
            bang.P_BO_HANG(ref dt_ma_kh, "loai", "2");
            bang.P_BO_HANG(ref dt_ma_kh, "loai", "3");
            bang.P_BO_COT(ref dt_ma_kh, new string[] {"ma_dvi","dchi","mst","so_dt","cmt","ma_nh","tk_nh","ck","ma_ct","hoahong","ten_npt","bang_cuoc","mabc","giaonhan","loai","nnhan_hcm","dchi_hcm","dthoai_hcm","nnhan_dng","dchi_dng","dthoai_dng","lien_he","kvuc","ten_e","ten","cong_no","dchi_lh","mat_khau"
            });
            bang.P_DOI_VTRI(ref dt_ma_kh, "ma", "ten_tat");
            // ten_tat is shown and ma is stored as the value.
            ma_kh.DataSource = dt_ma_kh;
            ma_kh.DisplayMember = "ten_tat";
            ma_kh.ValueMember = "ma";
            // The first row becomes the default customer, and its code is passed to Get_Phongban
            // only when non-empty. Any exception in this block is swallowed so loading continues.
            try
            {

                if (dt_ma_kh.Rows.Count > 0)
                {
                    ma_kh.Value = dt_ma_kh.Rows[0]["ma"].ToString();
                    ma_kh.Text = dt_ma_kh.Rows[0]["ten_tat"].ToString();
                    string manhom = "";
                    if (ma_kh.Value.ToString() != "")
                    {
                        manhom = ma_kh.Value.ToString();
                        Get_Phongban(manhom);
                    }
                }


            }
            catch { }
            Get_Data();
            // If the number CNG_SO gives for the date field is below 20230700, both rates are 10;
            // otherwise both are 8.
            if (chuyen.CNG_SO(ngay_adung.Text) < 20230700)
            {
                b_vat = 10;
                b_vat_dv = 10;
            }
            else
            {
                b_vat = 8;
                b_vat_dv = 8;
            }
            // Runs after the default customer is set above, since get_dchi_kh reads ma_kh.Value.
            get_dchi_kh();
           
                                   
            nv_gn.Text = ok.nsd;
            sokien.Value = "1";
            // The nsd value, with three fixed codes, goes to CPN_MA_NSD_QU. Only a first cell of
            // "C" makes nv_gn editable. At least one row must come back, because Rows[0] is read
            // without a check.
            object[] ma_nsdgyc1 = new string[] { ok.nsd, "CPN", "NHK", "M" };

            DataTable ma_nsdgyc = dbsql.Fdt_LKE(ma_nsdgyc1, "CPN_MA_NSD_QU");
            if (ma_nsdgyc.Rows[0][0].ToString() == "C") nv_gn.ReadOnly = false;
            else nv_gn.ReadOnly = true;
          
            // HH is the 24-hour hour, so 14:30 is written as 14:30.
            String chuoigio = string.Format("{0:HH:mm}", DateTime.Now);
            // The time is set once at load and does not advance while the form stays open.
            gio_nhan.Text = chuoigio;
            so_hieu.Focus();
           


            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Visible = true;

            Get_quanhuyen();
            Get_xaphuong();
            
        }

        /// <summary>
        /// Looks up a record by the selected customer and the receiver phone text through
        /// CPN_DT_XEM. When the lookup finds a row, it copies tinh, ten and dchi into the
        /// destination, name and address fields. Any exception is swallowed and leaves those fields
        /// unchanged.
        /// </summary>
        private void Get_thongtin_kh()
        {
            try
            {
                object[] arrParams = { ma_kh.Value, dt_nhan.Text };
                try
                {
                    DataTable dt_kh_nhan = dbsql.Fdt_LKE(arrParams, "CPN_DT_XEM");
                    if (dt_kh_nhan.Rows.Count > 0)
                    {
                        ddl_noiphat.Value = dt_kh_nhan.Rows[0]["tinh"].ToString();
                        kh_nhan.Text = dt_kh_nhan.Rows[0]["ten"].ToString();
                        dc_nhan.Text = dt_kh_nhan.Rows[0]["dchi"].ToString();
                    }
                }
                catch { }
              
            }
            catch { }
         
        }
       
        /// <summary>
        /// Fills ddl_noiphat from one of two lists chosen by the ma_nt text and selects the first
        /// entry; any exception leaves the drop-down as it was.
        /// </summary>
        private void Get_Tinh()
        {
            try
            {
                string ma_nt1 = ma_nt.Text;
                // The comparison is exact and case-sensitive. "VND" loads PBP_MA_TINH_XEM with
                // ma_tinh as the value, and any other text, including empty, loads PBP_MA_NUOC_XEM
                // with ma as the value.
                if(ma_nt1== "VND")
                {
                    DataTable hm_tinh = dbsql.Fdt_LKE("PBP_MA_TINH_XEM");
                    ddl_noiphat.DataSource = hm_tinh;
                    ddl_noiphat.DisplayMember = "ten";
                    ddl_noiphat.ValueMember = "ma_tinh";
                    ddl_noiphat.SelectedIndex = 0;
                }
                    
                else
                {
                    DataTable hm_tinh = dbsql.Fdt_LKE("PBP_MA_NUOC_XEM");
                    ddl_noiphat.DataSource = hm_tinh;
                    ddl_noiphat.DisplayMember = "ten";
                    ddl_noiphat.ValueMember = "ma";
                    ddl_noiphat.SelectedIndex = 0;
                }
            }
            catch { }
        }
        /// <summary>
        /// Turns dr_dichvu into a multi-select checked list of services from BP_MA_TSC_XEM_CTIET,
        /// called with 0. On an empty result nothing is bound or configured.
        /// </summary>
        private void Get_Dichvu()
        {
            DataTable hm_tinh = new DataTable();
            string ngay = DateTime.Now.ToString("yyyyMMdd");
            hm_tinh = dbsql.Fdt_LKE(new object[]{0}, "BP_MA_TSC_XEM_CTIET");
            if (hm_tinh.Rows.Count > 0)
            {
                if (hm_tinh.Rows.Count > 0)
                {
                    dr_dichvu.DataSource = hm_tinh;
                    dr_dichvu.DisplayMember = "ten";
                    dr_dichvu.ValueMember = "ma";
                }
                // Adds a Boolean column keyed Selected to the grid layout and places it first,
                // with a header checkbox. The layout's CheckStateMember then points at this
                // column, which the fetched data does not contain.
                UltraGridColumn col = dr_dichvu.DisplayLayout.Bands[0].Columns.Add();
                col.Key = "Selected";
                col.Header.Caption = String.Empty;
                col.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
                col.DataType = System.Type.GetType("System.Boolean");
                col.Header.VisiblePosition = 0;
                dr_dichvu.CheckedListSettings.CheckStateMember = "Selected";
                // The editor's value becomes the checked items, joined with " / " in the text.
                // ItemCheckArea.Item lets a click anywhere on a row toggle it.
                dr_dichvu.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
                dr_dichvu.CheckedListSettings.ListSeparator = " / ";
                dr_dichvu.CheckedListSettings.ItemCheckArea = ItemCheckArea.Item;
                // Both display and value switch to ma after setup, so two checked codes X and Y
                // read as X / Y.
                dr_dichvu.DisplayMember = "ma";
                dr_dichvu.ValueMember = "ma";
            }
        }
    }
}
