/*
 * A Windows form built on fnhap that fills its pick lists, sets defaults and shows or hides fields
 * on load, then prints one record. Hang_khong_Load fills the pick lists from fixed in-memory
 * tables and from dbsql stored-procedure lookups, and picks defaults for pthuc, pt_tt, dvi_tinh
 * and thue_suat. It also unlocks or hides fields according to the signed-in user's unit and
 * rights. Printing takes the date, so_hieu and ma_kh text from the form, fetches rows through
 * CPN_BC_HK, rewrites several columns as display text, and hands the set to BC_KT with the
 * phieu_thu_hang_khong_370.rpt report. cuoc_vung builds a zone key from two region lookups and
 * returns the first cell that CPN_MA_VUNG_CUOC_HK gives for it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using Microsoft.Win32;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Drawing.Printing;

namespace QuameFen.Forms.GD
{
    public partial class hang_khong_vsa : fnhap
    {
        private Label label1;
        private Cthuvien.DR_nhap dr_hang;
        private Label label2;
        private Label label3;
        private Cthuvien.DR_nhap dr_giaonhan;
        private Label label5;
        private Cthuvien.ma dthoai_gui;
        private Label label6;
        private Label label7;
        private Label label8;
        private Cthuvien.ma dt_nhan;
        private Label label9;
        private Label label10;
        private Label label11;
        private ToolTip tip_tt;
        private Cthuvien.nut btn_luu;
        private Cthuvien.nut btn_moi;
        private Cthuvien.nut btn_huy;
        private Label label13;
        private Cthuvien.ngay ngay_adung;
        private Label label14;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Cthuvien.nut btn_in;
        private Cthuvien.ma so_hieu;
        private UltraGrid gr_lke;
        private TextBox kh_gui;
        private TextBox kh_nhan;
        private Label label12;
        private Label label15;
        private TextBox dc_gui;
        private TextBox dc_nhan;
        private Cthuvien.DR_nhap dr_dichvu;
        private Label label17;
        private Cthuvien.ma soid;
        private Label label4;
        private Label label16;
        private Label label18;
        private Label pt_tt;
        private Label label19;
        private Cthuvien.nut btnbosung;
        private TextBox ret_ma_kh;
        private Cthuvien.DR_nhapE ddl_noiphat;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private TextBox nd;
        private Label label25;
        private Label label26;
        private Cthuvien.so dai;
        private Cthuvien.so cao;
        private Cthuvien.so rong;
        private Cthuvien.so kluong_qd;
        private Cthuvien.so sokien;
        private Label label27;
        private Cthuvien.so kluong;
        private Cthuvien.DR_nhap pthuc;
        private Cthuvien.so cuoc_chinh;
        private Cthuvien.so giamgia;
        private Cthuvien.DR_nhapW ma_kh;
        private Label label28;
        private Label label29;
        private Cthuvien.so dvu_db;
        private Label label30;
        private Cthuvien.so dthu;
        private Label label31;
        private Cthuvien.so tien_tt;
        private Cthuvien.nut btn_in_a5;
        private Cthuvien.nut xem_a5;
        private Cthuvien.ma nv_gn;
        private Label label32;
        private Cthuvien.kieu trang_thai;
        private Cthuvien.nhom chon;
        private Label label33;
        private CheckBox chk_vat;
        private Cthuvien.so m3;
        private Label m3_t;
        private Cthuvien.so don_gia;
        private Label label34;
        private Cthuvien.DR_nhapE dvi_tinh;
        private Cthuvien.kieu tn_qt;
        private Infragistics.Win.Misc.UltraLabel lbl_den;
        private Cthuvien.so vat;
        private Label label35;
        private Label label36;
        private Cthuvien.so thue_suat;
        private Label label37;
        private Cthuvien.DR_nhapW ddllai_xe_lay;
        private Cthuvien.DR_nhapW ddlbienxe_lay;
        private Label label38;
        private Label label39;
        private Cthuvien.DR_nhapW ddlbienxe_phat;
        private Label label40;
        private Cthuvien.DR_nhapW ddllai_xe_phat;
        private Label label41;
        private TextBox txtso_khoang;
        private Label label42;
        private Label label43;
        private Cthuvien.ngay ngay_di;
        private Label label44;
        private Cthuvien.so txtcod;
        private Label label45;
        private Cthuvien.DR_nhap dr_kh_nhan;
        private Label label46;
        private TextBox txtchuyenbay;
        private TextBox txtgiobay;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Cthuvien.DR_nhap tinh_gui;
        private Cthuvien.nut nut1;
        private Label label47;
        private TextBox txtma_chuyen_bay;
        private Cthuvien.DR_nhapE mau_in;
        private PrintDocument printDocument1;

        public double b_tong_cuoc = 0;
        public string b_makh = "";

        /// <summary>
        /// Holds the rows from CPN_LOAI_TIEU_DE loaded in hang_khong_Load. Each entry added to
        /// mau_in carries its row index as text, so a selected entry maps back to a row of this
        /// table.
        /// </summary>
        public DataTable b_dt_in_bill = null;

        private IContainer components = null;

        public hang_khong_vsa()
        {
            InitializeComponent();
        }

        private void hang_khong_Load(object sender, EventArgs e)
        {
            
            // When tn_qt reads "QT", ddl_noiphat is filled from PBP_MA_NUOC_XEM; any other text
            // fills it from PBP_MA_TINH_XEM. Both loaders bind the same control with the same
            // ten/ma members.
            if (tn_qt.Text == "QT")
            {
                Get_Nuoc();
            }
            else
            {
                Get_Tinh();
            }
           
            Get_bienxe_lay();
            Get_bienxe_phat();
            Get_LoaiHang();
            Get_Dichvu();
            Get_Giaonhan();
            Get_tinh_gui();
            // Sets a fixed "T" on the pt_tt label on every load, independent of the pthuc choice
            // made below.
            pt_tt.Text = "T";
            dvi_tinh.SelectedIndex = 0;

            // Builds the four payment options with codes G, P, T and N, in that order.
            // SelectedIndex 0 makes G the default each time the form opens.
            DataTable dt = new DataTable();
            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));
            DataRow dr = dt.NewRow();
            dr[0] = "G";
            dr[1] = "Thu tiền luôn";
            dt.Rows.Add(dr);

            DataRow dr3 = dt.NewRow();
            dr3[0] = "P";
            dr3[1] = "NN thanh toán";
            dt.Rows.Add(dr3);

            DataRow dr1 = dt.NewRow();
            dr1[0] = "T";
            dr1[1] = "Ghi nợ KH gửi";
            dt.Rows.Add(dr1);

            DataRow dr2 = dt.NewRow();
            dr2[0] = "N";
            dr2[1] = "Ghi nợ KH nhận";
            dt.Rows.Add(dr2);

            dt.AcceptChanges();

            pthuc.DataSource = dt;
            pthuc.DisplayMember = "ten";
            pthuc.ValueMember = "ma";
            pthuc.SelectedIndex = 0;

            // Works on a copy, so the column changes made through bang.P_BO_COT and P_DOI_VTRI
            // land on the copy and leave se.b_dt_ma_kh as it was.
            DataTable dtKh_Goc = se.b_dt_ma_kh.Copy();
            
            bang.P_BO_COT(ref dtKh_Goc, new string[] { "ma_dvi", "dchi", "mst",
                    "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc",
                    "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng",
                    "dthoai_dng", "lien_he","kvuc","ten_e","ten","cong_no","dchi_lh","mat_khau"});

            bang.P_DOI_VTRI(ref dtKh_Goc, "ma", "ten_tat");

            // ma_kh and dr_kh_nhan are bound to the same dtKh_Goc table. Only dr_kh_nhan gets its
            // display and value members set here (ten_tat and ma).
            ma_kh.DataSource = dtKh_Goc;
            dr_kh_nhan.DataSource = dtKh_Goc;
            dr_kh_nhan.DisplayMember = "ten_tat";
            dr_kh_nhan.ValueMember = "ma";


            // nv_gn starts as the signed-in user's nsd. The lookup below decides whether it may be
            // edited: only a first cell of "C" unlocks it. An empty result throws before either
            // branch runs.
            se.se_nsd ho = se.Fse_KTRA();
            nv_gn.Text = ho.nsd;

           
            DataTable dt_quyen;
            object[] p_ten_ct2 = new object[] {ho.nsd ,"CPN", "NHK", "M" };                
            dt_quyen = dbsql.Fdt_LKE(p_ten_ct2, "CPN_MA_NSD_QU");

            if (dt_quyen.Rows[0][0].ToString()=="C")         
                nv_gn.ReadOnly = false;
            else
                nv_gn.ReadOnly = true;

            // Kiểm tra đơn vị ghi nợ và phải nhập cước vào. 
            if (ho.ma_dvi != "370")
            {
                cuoc_chinh.Enabled = true;
                cuoc_chinh.ReadOnly = false;
            }


            // The bounds read as yyyymmdd numbers, so any ngay_adung from February through
            // December 2022 falls inside and gets 8. For example, 20220315 gives 8, while 20230105
            // or 20220115 gives 10.
            if (chuyen.CNG_SO(this.ngay_adung.Text) < 20220200 || chuyen.CNG_SO(this.ngay_adung.Text) > 20221231)
                this.thue_suat.Value = 10;
            else
                this.thue_suat.Value = 8;


            // Clears ngay_di, so the form opens with no departure date.
            ngay_di.Text = "";


            object[] p_ten = new object[] { "phieu_thu" };
            DataTable dt_ind_mau = new DataTable();

            dt_ind_mau = dbsql.Fdt_LKE(p_ten, "CPN_LOAI_TIEU_DE");


            this.b_dt_in_bill = dt_ind_mau;

            // mau_in is only shown and filled when more than one template row comes back. With
            // zero or one row it keeps its designer state, but b_dt_in_bill is still set to the
            // result.
            if (dt_ind_mau.Rows.Count > 1)
            {
                mau_in.Visible = true;
                mau_in.Items.Clear();

                for (int i = 0; i < dt_ind_mau.Rows.Count; i++)
                {
                    mau_in.Items.Add(i.ToString(), dt_ind_mau.Rows[i]["ten"].ToString());   
                }

                mau_in.SelectedIndex = 0;
            }


            // The check applies only to units 118 and 119; for other units the visibility of the
            // amount fields is left untouched. If the CPN_MA_NSD_Q_118 result has no row or no
            // quyen column, the catch keeps b_quyen at "0", which hides the fields.
            if(ho.ma_dvi == "118" || ho.ma_dvi == "119")
            {
                object[] pra_NTN = new object[] { "CPN", "NTN", "X" };

                DataTable dt_nhomngtrong = dbsql.Fdt_LKE(pra_NTN, "CPN_MA_NSD_Q_118");

                string b_quyen = "0";
                try { b_quyen = dt_nhomngtrong.Rows[0]["quyen"].ToString(); } catch { }

                // "0" hides the fifteen amount labels and inputs listed here. Any other quyen
                // value shows the same fifteen.
                if(b_quyen == "0")
                {
                    label30.Visible = false;
                    dvu_db.Visible = false;
                    label11.Visible = false;
                    cuoc_chinh.Visible = false;
                    label36.Visible = false;
                    thue_suat.Visible = false;
                    label37.Visible = false;
                    label35.Visible = false;
                    vat.Visible = false;
                    label31.Visible = false;
                    dthu.Visible = false;
                    label19.Visible = false;
                    giamgia.Visible = false;
                    label27.Visible = false;
                    tien_tt.Visible = false;
                }
                else
                {
                    label30.Visible = true;
                    dvu_db.Visible = true;
                    label11.Visible = true;
                    cuoc_chinh.Visible = true;
                    label36.Visible = true;
                    thue_suat.Visible = true;
                    label37.Visible = true;
                    label35.Visible = true;
                    vat.Visible = true;
                    label31.Visible = true;
                    dthu.Visible = true;
                    label19.Visible = true;
                    giamgia.Visible = true;
                    label27.Visible = true;
                    tien_tt.Visible = true;
                }
            }


        }

        /// <summary>
        /// Fills the lay pickers: the plate list from VTAI_TEN_LAI_XE_XEM, with ma as both display
        /// and value. The driver list comes from BP_MA_BCUOC_DT after its loai column is passed to
        /// bang.P_BO_COT.
        /// </summary>
        private void Get_bienxe_lay()
        {
            System.Data.DataTable dt = dbsql.Fdt_LKE("VTAI_TEN_LAI_XE_XEM");

            this.ddlbienxe_lay.DataSource = dt;
            this.ddlbienxe_lay.DisplayMember = "ma";
            this.ddlbienxe_lay.ValueMember = "ma";

            //LAI XE
            System.Data.DataTable dt_laixe = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            bang.P_BO_COT(ref dt_laixe, new string[] { "loai" });


            this.ddllai_xe_lay.DataSource = dt_laixe;
            this.ddllai_xe_lay.DisplayMember = "ten";
            this.ddllai_xe_lay.ValueMember = "ma";


        }

        /// <summary>
        /// Runs the same two lookups as Get_bienxe_lay, but fetches separate tables for the phat
        /// pickers instead of reusing the lay ones.
        /// </summary>
        private void Get_bienxe_phat()
        {
            System.Data.DataTable dt = dbsql.Fdt_LKE("VTAI_TEN_LAI_XE_XEM");

            this.ddlbienxe_phat.DataSource = dt;
            this.ddlbienxe_phat.DisplayMember = "ma";
            this.ddlbienxe_phat.ValueMember = "ma";

            //LAI XE
            System.Data.DataTable dt_laixe = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            bang.P_BO_COT(ref dt_laixe, new string[] { "loai" });


            this.ddllai_xe_phat.DataSource = dt_laixe;
            this.ddllai_xe_phat.DisplayMember = "ten";
            this.ddllai_xe_phat.ValueMember = "ma";


        }

        private void btn_in_Click(object sender, EventArgs e)
        {
            in_phieu_thu();
        }

        /// <summary>
        /// Stops with a message when so_hieu is "0". Otherwise it queries CPN_BC_HK with the date
        /// number, so_hieu and ma_kh.Text, reshapes each row in place and opens the result in BC_KT
        /// under the table name TSO.
        /// </summary>
        private void in_phieu_thu()
        {

            DataSet ds = new DataSet();
            DataTable dtCT1 = new DataTable();
            DataTable dtCT2 = new DataTable();
            DataTable dtCT3 = new DataTable();
            DataSet ds2 = new DataSet();


            if (so_hieu.Text == "0")
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }
            else
            {
                int ngay = 0;

                // Text containing "/" sends its first ten characters to chuyen.CNG_SO. Any other
                // text is read as ddMMyyyy and rearranged: "05032022" becomes "2022"+"03"+"05",
                // giving 20220305. Text shorter than eight characters throws in Substring.
                if (this.ngay_adung.Text.Contains("/"))
                {
                    ngay = chuyen.CNG_SO(this.ngay_adung.Text.ToString().Substring(0, 10));
                }
                else
                {
                    ngay = Int32.Parse(this.ngay_adung.Text.Substring(4, 4) + this.ngay_adung.Text.Substring(2, 2) + this.ngay_adung.Text.Substring(0, 2));
                }
                object[] p_hd = new object[] { ngay.ToString(), so_hieu.Text, ma_kh.Text };

                dtCT1 = dbsql.Fdt_LKE(p_hd, "CPN_BC_HK");

                if (dtCT1.Rows.Count > 0)
                {
                    for (int i = 0; i < dtCT1.Rows.Count; i++)
                    {
                        // Reads day, month and year from the yyyymmdd number built above. The
                        // result is "<flight time>, dd/MM/yyyy".
                        dtCT1.Rows[i]["ngay_thang"] = txtgiobay.Text + ", " + ngay.ToString().Substring(6, 2) + "/" + ngay.ToString().Substring(4, 2) + "/" + ngay.ToString().Substring(0, 4);
                        // The ten_kh and dchi columns receive the formatted dthu_qd and tien_tt
                        // values. This is done before those two columns are themselves reformatted
                        // at the end of the loop, so every step here, including the phi
                        // comparison, still reads the raw amounts.
                        dtCT1.Rows[i]["ten_kh"] = chuyen.CH_CSO(dtCT1.Rows[i]["dthu_qd"].ToString(), 1);
                        dtCT1.Rows[i]["dchi"] = chuyen.CH_CSO(dtCT1.Rows[i]["tien_tt"].ToString(), 1);
                        dtCT1.Rows[i]["tien_chu"] = chuyen.Fs_SO_CHU("VND", dtCT1.Rows[i]["dthu_qd"].ToString(), "đồng");
                        // Only p_t "T" compares amounts: tien_tt equal to phi yields the paid
                        // label, and anything else the unpaid one. Every other p_t value gets the
                        // receiving-end label without checking amounts.
                        if (dtCT1.Rows[i]["p_t"].ToString() == "T")
                        {
                            if (chuyen.OBJ_N(dtCT1.Rows[i]["tien_tt"].ToString()) == chuyen.OBJ_N(dtCT1.Rows[i]["phi"].ToString()))
                            {
                                dtCT1.Rows[i]["ht_tt"] = "Đã thanh toán";
                            }
                            else
                                dtCT1.Rows[i]["ht_tt"] = "Chưa thanh toán";
                        }
                        else
                            dtCT1.Rows[i]["ht_tt"] = "Đầu nhận thanh toán";

                        dtCT1.Rows[i]["tien_tt"] = chuyen.CH_CSO(dtCT1.Rows[i]["tien_tt"].ToString(), 1);
                        dtCT1.Rows[i]["dthu_qd"] = chuyen.CH_CSO(dtCT1.Rows[i]["dthu_qd"].ToString(), 1);
                    }
                }

                dtCT1.TableName = "TSO";
                // A copy of dtCT1 is added, so the report's DataSet does not share the table
                // object with dtCT1. An empty result still opens the report with no rows.
                ds2.Tables.Add(dtCT1.Copy());

                BC_KT f = new BC_KT(ds2, "phieu_thu_hang_khong_370.rpt", "");
                f.Show();
            }
        }



        /// <summary>
        /// Any failure, including SelectedIndex 0 on an empty table, is swallowed. ddl_noiphat then
        /// keeps whatever it had bound before.
        /// </summary>
        private void Get_Tinh()
        {
            try
            {
                System.Data.DataTable dt = dbsql.Fdt_LKE("PBP_MA_TINH_XEM");

                ddl_noiphat.DataSource = dt;
                ddl_noiphat.DisplayMember = "ten";
                ddl_noiphat.ValueMember = "ma";
                ddl_noiphat.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Same pattern as Get_Tinh, but reads PBP_MA_NUOC_XEM, and also ignores every error.
        /// </summary>
        private void Get_Nuoc()
        {
            try
            {
                System.Data.DataTable dt = dbsql.Fdt_LKE("PBP_MA_NUOC_XEM");

                ddl_noiphat.DataSource = dt;
                ddl_noiphat.DisplayMember = "ten";
                ddl_noiphat.ValueMember = "ma";
                ddl_noiphat.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Two fixed entries whose code and text are the same, with HNI selected by default.
        /// </summary>
        private void Get_tinh_gui()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));
            DataRow dr = dt.NewRow();
            dr[0] = "HNI";
            dr[1] = "HNI";
            dt.Rows.Add(dr);

            DataRow dr1 = dt.NewRow();
            dr1[0] = "HCM";
            dr1[1] = "HCM";
            dt.Rows.Add(dr1);

            dt.AcceptChanges();

            tinh_gui.DataSource = dt;
            tinh_gui.DisplayMember = "ten";
            tinh_gui.ValueMember = "ma";
            tinh_gui.SelectedValue = "HNI";
        }
        /// <summary>
        /// Four fixed service codes "1" to "4". No selection is set here, so the control starts
        /// from its own default.
        /// </summary>
        private void Get_Dichvu()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));
            DataRow dr = dt.NewRow();
            dr[0] = "1";
            dr[1] = "Đường sắt";
            dt.Rows.Add(dr);

            DataRow dr1 = dt.NewRow();
            dr1[0] = "2";
            dr1[1] = "Hàng không";
            dt.Rows.Add(dr1);

            DataRow dr2 = dt.NewRow();
            dr2[0] = "3";
            dr2[1] = "Đường bộ";
            dt.Rows.Add(dr2);

            DataRow dr3 = dt.NewRow();
            dr3[0] = "4";
            dr3[1] = "Đường biển, quốc tế";
            dt.Rows.Add(dr3);

            dt.AcceptChanges();

            dr_dichvu.DataSource = dt;
            dr_dichvu.DisplayMember = "ten";
            dr_dichvu.ValueMember = "ma";
        }

        /// <summary>
        /// Three fixed handover codes "1" to "3", bound like the other fixed lists with ten shown
        /// and ma as the value.
        /// </summary>
        private void Get_Giaonhan()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));
            DataRow dr = dt.NewRow();
            dr[0] = "1";
            dr[1] = "Văn phòng";
            dt.Rows.Add(dr);

            DataRow dr1 = dt.NewRow();
            dr1[0] = "2";
            dr1[1] = "Sân bay";
            dt.Rows.Add(dr1);

            DataRow dr2 = dt.NewRow();
            dr2[0] = "3";
            dr2[1] = "Địa chỉ khách hàng";
            dt.Rows.Add(dr2);
            dt.AcceptChanges();

            dr_giaonhan.DataSource = dt;
            dr_giaonhan.DisplayMember = "ten";
            dr_giaonhan.ValueMember = "ma";

        }

        /// <summary>
        /// Binds dr_hang to CPN_MA_LOAI_SP_XEM. cuoc_vung later reads dr_hang.SelectedValue, so the
        /// list must have a selection before that call.
        /// </summary>
        private void Get_LoaiHang()
        {
            System.Data.DataTable dt = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");

            dr_hang.DataSource = dt;
            dr_hang.DisplayMember = "ten";
            dr_hang.ValueMember = "ma";
        }

        /// <summary>
        /// Reads vung1 for bc_goc from CPN_MA_KVUC_DVI. It reads vung2 for bc_phat from
        /// CPN_MA_KVUC_TINH when b_qte is 0, or from CPN_MA_KVUC_NUOC for any other value. Each
        /// lookup takes only the first cell, so an empty result throws.
        /// </summary>
        private string cuoc_vung(string bc_goc, string bc_phat, int b_qte)
        {

            string vung = "";
            object[] p_ten_ct1 = new object[] {bc_goc };

            DataTable dtVung1 = dbsql.Fdt_LKE(p_ten_ct1, "CPN_MA_KVUC_DVI");
            string vung1 = dtVung1.Rows[0][0].ToString();
            object[] p_ten_ct2 = new object[] { bc_phat };

            string vung2 = "";

            DataTable dtVung2 = new DataTable();
            if (b_qte == 0)
            {
                dtVung2 = dbsql.Fdt_LKE(p_ten_ct2, "CPN_MA_KVUC_TINH");
                vung2 = dtVung2.Rows[0][0].ToString();

            }
            else
            {
                dtVung2 = dbsql.Fdt_LKE(p_ten_ct2, "CPN_MA_KVUC_NUOC");
                vung2 = dtVung2.Rows[0][0].ToString();

            }

            

            // Equal regions give "NOIVUNG", narrowed to "NOITINH" when the two codes are also
            // identical. Otherwise the key joins both regions: regions A and B give "A-B", and B
            // and A give "B-A", so the order matters.
            if (vung1 == vung2)
            {
                vung = "NOIVUNG";
                if (bc_goc == bc_phat)
                    vung = "NOITINH";
            }
            else
            {
                vung = vung1 + "-" + vung2;
            }

            // The zone key is combined with the selected dr_hang value and the ma_kh text. The
            // first cell returned is the result, so a zone without a matching row throws rather
            // than returning an empty string.
            object[] p_ten_ct3 = new object[] { dr_hang.SelectedValue.ToString(), vung, ma_kh.Text };
            DataTable dtCuoc = dbsql.Fdt_LKE(p_ten_ct3, "CPN_MA_VUNG_CUOC_HK");
            string b_mabc = dtCuoc.Rows[0][0].ToString();
           
            return b_mabc;

        }


    }
}
