/*
 * A data-entry form for shipment records: sender, receiver, weight, dimensions, charges, payment
 * method and COD. Load fills the drop-down lists and decides whether the staff field is editable.
 * Save checks the entries and sends them to the stored procedure CPN_BP_HK_NH_250_1 with action
 * "N"; cancel sends the same procedure action "X". After either succeeds, Get_Data reloads the
 * grid for the date and delivery place, and P_MOI clears the inputs. Printing queries one record,
 * reshapes its columns and opens a report. All state lives in the controls, with soid "0" meaning
 * no record is selected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office;
using System.Data.SqlClient;
using Cthuvien;

namespace QuameFen.Forms.GD
{
    public partial class hang_khong_250 : fnhap
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Cthuvien.ma dthoai_gui;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Cthuvien.ma dt_nhan;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolTip tip_tt;
        private Cthuvien.nut btn_luu;
        private Cthuvien.nut btn_moi;
        private Cthuvien.nut btn_huy;
        private System.Windows.Forms.Label label13;
        private Cthuvien.ngay ngay_adung;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Cthuvien.nut btn_in;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        private System.Windows.Forms.TextBox kh_gui;
        private System.Windows.Forms.TextBox kh_nhan;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox dc_gui;
        private System.Windows.Forms.TextBox dc_nhan;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Record id sent first after the action code; P_MOI sets it to "0", and the cancel button
        /// refuses to run while it is "0".
        /// </summary>
        private Cthuvien.ma soid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Payment code that Load sets to "T"; the cancel call sends this value instead of the
        /// pthuc selection.
        /// </summary>
        private System.Windows.Forms.Label pt_tt;
        private System.Windows.Forms.Label label19;
        private Cthuvien.nut btnbosung;
        private System.Windows.Forms.TextBox ret_ma_kh;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox nd;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private Cthuvien.so dai;
        private Cthuvien.so cao;
        private Cthuvien.so rong;
        private Cthuvien.so kluong_qd;
        private Cthuvien.so sokien;
        private System.Windows.Forms.Label label27;
        private Cthuvien.so kluong;
        private Cthuvien.so cuoc_chinh;
        private Cthuvien.so giamgia;
        private Cthuvien.DR_nhapW ma_kh;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private Cthuvien.so dvu_db;
        private System.Windows.Forms.Label label30;
        private Cthuvien.so dthu;
        private System.Windows.Forms.Label label31;
        private Cthuvien.so tien_tt;
        private Cthuvien.nut btn_in_a5;
        private Cthuvien.nut xem_a5;
        private Cthuvien.ma nv_gn;
        private System.Windows.Forms.Label label32;
        private Cthuvien.kieu trang_thai;
        private Cthuvien.nhom chon;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox bill_tong;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox bill_dtac;
        private System.Windows.Forms.Label label35;
        private Cthuvien.ma nv_phat;
        /// <summary>
        /// Time text that printing puts before the date in ngay_thang and that save sends with the
        /// record.
        /// </summary>
        private System.Windows.Forms.TextBox gio;
        private Cthuvien.nut nut1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private Cthuvien.so txtcod;
        private System.Windows.Forms.Label label39;
        private Cthuvien.so txtphi;
        private Cthuvien.DR_nhapW ddl_noiphat;
        private Cthuvien.DR_nhapW ddlbienxe;
        private Cthuvien.DR_nhapW ddllai_xe;
        private Cthuvien.DR_nhapW dr_hang;
        private Cthuvien.DR_nhapW dr_dichvu;
        private Cthuvien.DR_nhapW pthuc;
        private System.Windows.Forms.TextBox so_hieu;
        public double b_tong_cuoc = 0;
        private System.ComponentModel.IContainer components = null;

        public hang_khong_250()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every list first so the default values set afterwards (pthuc "G", the customer
        /// table) have data to bind to.
        /// </summary>
        private void hang_khong_250_Load(object sender, EventArgs e)
        {
            Get_Tinh();
            Get_LoaiHang();
            Get_Dichvu();
            Get_Giaonhan();
            Get_bienxe();
            pt_tt.Text = "T";
            // Payment methods are built in code. G is the code save checks for a receiving
            // employee, and T is the p_t value printing inspects.
            DataTable dt_ht = new DataTable();
            dt_ht.Columns.Add("ma", typeof(string));
            dt_ht.Columns.Add("ten", typeof(string));
            DataRow dr0 = dt_ht.NewRow();
            dr0[0] = "G";
            dr0[1] = "Tiền mặt";
            dt_ht.Rows.Add(dr0);
            DataRow dr1 = dt_ht.NewRow();
            dr1[0] = "P";
            dr1[1] = "NN thanh toán";
            dt_ht.Rows.Add(dr1);
            DataRow dr2 = dt_ht.NewRow();
            dr2[0] = "T";
            dr2[1] = "Công nợ";
            dt_ht.Rows.Add(dr2);
            dt_ht.AcceptChanges();
            pthuc.DataSource = dt_ht;
            pthuc.DisplayMember = "ten";
            pthuc.ValueMember = "ma";
            pthuc.Value = "G";


            // Works on a copy so the row and column edits below do not alter the shared
            // se.b_dt_ma_kh table.
            var dt = se.b_dt_ma_kh.Copy();
            bang.P_BO_HANG(ref dt, "loai", "2");
            bang.P_BO_COT(ref dt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no", "dchi_lh", "mat_khau", "dien_thoai", "email", "bhoat_dong", "mo_ta", "nhom", "phong", "kt_truong" });
            bang.P_DOI_VTRI(ref dt, "ma", "ten_tat");
            ma_kh.DataSource = dt;
            gio.Text = "0";
            se.se_nsd nsd = se.Fse_KTRA();
            nv_gn.Text = nsd.nsd;
            // If the first cell of the CPN_MA_NSD_QU result is "C", the user may type another
            // employee; otherwise the field stays locked to the logged-in user. An empty result
            // throws at Rows[0].
            DataTable dt2; object[] pas_103 = new object[] { nsd.nsd, "CPN", "NHK", "M" }; dt2 = dbsql.Fdt_LKE(pas_103, "CPN_MA_NSD_QU");
            if (dt2.Rows[0][0].ToString() == "C")
                nv_gn.ReadOnly = false;
            else
                nv_gn.ReadOnly = true;
        }

        private void btn_in_Click(object sender, EventArgs e)
        {
            in_phieu_thu();
        }

        /// <summary>
        /// Loads one record from CPN_BC_HK for the entered date, so_hieu and customer, rewrites its
        /// display columns, and hands it to BC_KT with the receipt report file.
        /// </summary>
        private void in_phieu_thu()
        {

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dtResult = new DataTable();
            DataSet dt2 = new DataSet();
            if (so_hieu.Text == "0")
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }
            int ngay = 0;
            // Date text with "/" goes to chuyen.CNG_SO as its first 10 characters. Eight-digit
            // ddMMyyyy text is reordered to yyyyMMdd and parsed as an integer.
            if (ngay_adung.Text.Contains("/"))
            {
                ngay = chuyen.CNG_SO(ngay_adung.Text.ToString().Substring(0, 10));
            }
            else
            {
                ngay = int.Parse(ngay_adung.Text.Substring(4, 4) + ngay_adung.Text.Substring(2, 2) + ngay_adung.Text.Substring(0, 2));

            }

            object[] pas = new object[] { ngay.ToString(), so_hieu.Text, ma_kh.Text };
            dt = dbsql.Fdt_LKE(pas, "CPN_BC_HK");

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Reads ngay_adung text as dd/MM/yyyy or ddMMyyyy, and prefixes it with the
                    // time in gio.
                    dt.Rows[i]["ngay_thang"] = gio.Text + ", " + (ngay_adung.Text.Contains("/") ? ngay_adung.Text.Substring(0, 2) + "/" + ngay_adung.Text.Substring(3, 2) + "/" + ngay_adung.Text.Substring(6, 4) : ngay_adung.Text.Substring(0, 2) + "/" + ngay_adung.Text.Substring(2, 2) + "/" + ngay_adung.Text.Substring(4, 4));

                    // The ten_kh and dchi columns are reused to carry dthu_qd and tien_tt after
                    // they pass through chuyen.CH_CSO.
                    dt.Rows[i]["ten_kh"] = chuyen.CH_CSO(dt.Rows[i]["dthu_qd"].ToString(), 1);
                    dt.Rows[i]["dchi"] = chuyen.CH_CSO(dt.Rows[i]["tien_tt"].ToString(), 1);
                    dt.Rows[i]["tien_chu"] = chuyen.Fs_SO_CHU("VND", dt.Rows[i]["dthu_qd"].ToString(), "đồng");

                    // The paid check must run before the conversion below, because afterwards
                    // tien_tt holds CH_CSO output rather than the raw amount. With p_t "T", a
                    // tien_tt equal to phi counts as paid.
                    if (dt.Rows[i]["p_t"].ToString() == "T")
                    {
                        if (chuyen.OBJ_N(dt.Rows[i]["tien_tt"].ToString()) == chuyen.OBJ_N(dt.Rows[i]["phi"].ToString()))
                        {
                            dt.Rows[i]["ht_tt"] = "Đã thanh toán";
                        }
                        else
                            dt.Rows[i]["ht_tt"] = "Chưa thanh toán";

                    }
                    else
                        dt.Rows[i]["ht_tt"] = "Đầu nhận thanh toán";

                    // Converted last, since the lines above still read the raw tien_tt and dthu_qd
                    // values.
                    dt.Rows[i]["tien_tt"] = chuyen.CH_CSO(dt.Rows[i]["tien_tt"].ToString(), 1);
                    dt.Rows[i]["dthu_qd"] = chuyen.CH_CSO(dt.Rows[i]["dthu_qd"].ToString(), 1);
                }
            }

            // The table is named TSO before its copy goes into the DataSet that BC_KT receives.
            dt.TableName = "TSO";
            dt2.Tables.Add(dt.Copy());

            BC_KT bao_cao = new BC_KT(dt2, "phieu_thu_hang_khong_370.rpt", "");
            bao_cao.Show();

        }

        #region

        /// <summary>
        /// Loads delivery places. Any exception from selecting "100000" is swallowed, so the list
        /// then opens without that default.
        /// </summary>
        private void Get_Tinh()
        {

            DataTable dt = new DataTable();
            dt = dbsql.Fdt_LKE("CPN_MA_TINH_phat");

            ddl_noiphat.DataSource = dt;
            ddl_noiphat.DisplayMember = "ten";
            ddl_noiphat.ValueMember = "ma";
            try
            {
                ddl_noiphat.Value = "100000";
            }
            catch { }
        }

        /// <summary>
        /// Both lists use column "ma" for display and value in ddlbienxe. The ddllai_xe source
        /// passes through bang.P_BO_COT with "loai" before binding.
        /// </summary>
        private void Get_bienxe()
        {

            DataTable dt = new DataTable();
            dt = dbsql.Fdt_LKE("VTAI_TEN_LAI_XE_XEM");

            ddlbienxe.DataSource = dt;
            ddlbienxe.DisplayMember = "ma";
            ddlbienxe.ValueMember = "ma";
            DataTable dt2 = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            bang.P_BO_COT(ref dt2, new string[] { "loai" });
            ddllai_xe.DataSource = dt2;
            ddllai_xe.DisplayMember = "ten";
            ddllai_xe.ValueMember = "ma";
        }

        /// <summary>
        /// Service types are fixed in code: "1" and "2", with "1" preselected inside a try that
        /// ignores failures.
        /// </summary>
        private void Get_Dichvu()
        {
            DataTable dt_loaih = new DataTable();
            dt_loaih.Columns.Add("ma", typeof(string));
            dt_loaih.Columns.Add("ten", typeof(string));
            DataRow dr1 = dt_loaih.NewRow();
            dr1[0] = "1";
            dr1[1] = "Nhanh";
            dt_loaih.Rows.Add(dr1);
            DataRow dr2 = dt_loaih.NewRow();
            dr2[0] = "2";
            dr2[1] = "Thường";
            dt_loaih.Rows.Add(dr2);
            dt_loaih.AcceptChanges();
            dr_dichvu.DataSource = dt_loaih;
            dr_dichvu.DisplayMember = "ten";
            dr_dichvu.ValueMember = "ma";
            try
            {
                dr_dichvu.Value = "1";
            }
            catch { }
        }

        private void Get_Giaonhan()
        {

        }

        /// <summary>
        /// Goods types come from CPN_MA_LOAI_SP_XEM. "1" is preselected, the same default that
        /// P_MOI restores.
        /// </summary>
        private void Get_LoaiHang()
        {
            DataTable dt = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
            dr_hang.DataSource = dt;
            dr_hang.DisplayMember = "ten";
            dr_hang.ValueMember = "ma";
            try
            {
                dr_hang.Value = "1";
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// Returns the rate zone for the selected goods type and customer. It looks up the origin
        /// office's region, then the destination region by province when b_qte is 0 or by country
        /// otherwise. Each lookup reads Rows[0], so an empty result throws.
        /// </summary>
        private string cuoc_vung(string bc_goc, string bc_phat, int b_qte)
        {
            string kvuc = "";
            object[] pas = new object[] { bc_goc };
            DataTable dt = dbsql.Fdt_LKE(pas, "CPN_MA_KVUC_DVI");
            string kvuc_goc = dt.Rows[0][0].ToString();
            object[] pas2 = new object[] { bc_phat };
            string kvuc_den = "";
            DataTable dt2 = new DataTable();
            if (b_qte == 0)
            {
                dt2 = dbsql.Fdt_LKE(pas2, "CPN_MA_KVUC_TINH");
                kvuc_den = dt2.Rows[0][0].ToString();
            }
            else
            {
                dt2 = dbsql.Fdt_LKE(pas2, "CPN_MA_KVUC_NUOC");
                kvuc_den = dt2.Rows[0][0].ToString();
            }

            // Example: regions "A" and "B" give "A-B". The same region gives "NOIVUNG", or
            // "NOITINH" when both codes are also equal.
            if (kvuc_goc == kvuc_den)
            {
                kvuc = "NOIVUNG";
                if (bc_goc == bc_phat) kvuc = "NOITINH";
            }
            else
            {
                kvuc = kvuc_goc + "-" + kvuc_den;
            }
            //---------Lấy vùng cước---------
            object[] pas4 = new object[] { dr_hang.Value.ToString(), kvuc, ma_kh.Text };

            // The zone is the first cell of CPN_MA_VUNG_CUOC_HK for goods type, zone key and
            // customer.
            DataTable dt4 = dbsql.Fdt_LKE(pas4, "CPN_MA_VUNG_CUOC_HK");

            string giaom = dt4.Rows[0][0].ToString();
            return giaom;
        }
        /// <summary>
        /// Checks run in order and each one stops the save with a message and focus on the
        /// offending field.
        /// </summary>
        private void btn_luu_Click(object sender, EventArgs e)
        {

            if (ma_kh.Text == "")
            {
                MessageBox.Show("loi:Nhập mã khách hàng:loi");

                ma_kh.Focus();
                return;
            }
            // Cash payment ("G") needs a receiving employee. The & operator evaluates both
            // comparisons either way.
            if (pthuc.Value.ToString() == "G" & nv_gn.Text.Trim() == "")
            {
                MessageBox.Show("loi:nhập nhân viên nhận:loi");
                nv_gn.Focus();
                return;
            }

            // Payment may not exceed revenue plus discount. Example: dthu 100000 and giamgia 20000
            // allow tien_tt up to 120000.
            if (chuyen.OBJ_N(tien_tt.Value) > chuyen.OBJ_N(dthu.Value) + chuyen.OBJ_N(giamgia.Value))
            {
                MessageBox.Show("loi:Thanh toan qua so tien:loi");
                tien_tt.Focus();
                return;
            }

            string Noiphat = "";
            try { Noiphat = ddl_noiphat.Value.ToString(); } catch { };

            //Chung
            se.se_nsd nsd = new se.se_nsd();
            string madvi = nsd.ma_dvi;
            //Bưu phẩm
            string kl = kluong.Value.ToString();
            // A fractional weight rounds the whole part up. "2.3" gives kl_goc 2 and kl_quydoi
            // 3000, and "2" gives 2000. This runs outside the try, so text int.Parse rejects
            // throws to the caller.
            string[] subs = kl.Split('.');
            int kl_goc = 0;
            int kl_quydoi = 0;
            if (subs.Length > 1)
            {
                kl_goc = int.Parse(subs[0]);
                kl_quydoi = (kl_goc + 1) * 1000;
            }
            else
            {
                kl_goc = int.Parse(kl);
                kl_quydoi = kl_goc * 1000;
            }
            int tg_gui = 0;
            string md = dr_hang.Value.ToString();
            int tong_phi = chuyen.OBJ_I(cuoc_chinh.Value);
            int gia_o = chuyen.OBJ_I(giamgia.Value);
            int tien_ttt = chuyen.OBJ_I(tien_tt.Value);
            int tien_thu = chuyen.OBJ_I(dthu.Value);
            int sl_sp = 0; if (sokien.Value.ToString() != "") sl_sp = int.Parse(sokien.Value.ToString());
            // thu_hho is revenue plus discount, and it is sent twice in the parameter list.
            int thu_hho = chuyen.OBJ_I(dthu.Value) + chuyen.OBJ_I(giamgia.Value);
            string ten_tt = ChuyenDoi(tien_ttt);
            int sbp_sdt = 0;
            //Dịch vụ

            float cod = 0;
            // COD and fee fall back to 0 when their text does not parse as float.
            try { cod = float.Parse(txtcod.Value.ToString()); } catch { }
            
            float phi = 0;
            try { phi = float.Parse(txtphi.Value.ToString()); } catch { }


            // Status "Cắt lại" is sent as 3, and every other status as 0.
            if (trang_thai.Text == "Cắt lại") sbp_sdt = 3;
            try
            {
                //---------Cập nhật-----------                                           
                #region

                string lai_xe = "";
                try { lai_xe = ddllai_xe.Value.ToString(); } catch { }
                string bien_xe = "";
                try { bien_xe = ddlbienxe.Text.ToString(); } catch { }

                

                // Values are passed positionally, so their order is the order the procedure
                // receives them. "N" selects the save action, and lai_xe appears in two slots.
                object[] pas4 = new object[] { "N", soid.Text, so_hieu.Text, md, chuyen.CNG_SO(ngay_adung.Text), ma_kh.Text.Trim(), kh_gui.Text, dc_gui.Text, dthoai_gui.Text, kh_nhan.Text, dc_nhan.Text, dt_nhan.Text, sokien.Value, kluong.Value, ddl_noiphat.Value, ddl_noiphat.Text, dr_dichvu.Value.ToString(), lai_xe, pthuc.Value.ToString(), "VND", tien_ttt, thu_hho, thu_hho, tien_thu, gia_o, dai.Value, rong.Value, cao.Value, chuyen.OBJ_N(kluong_qd.Value), nd.Text, gio.Text.ToString(), nv_gn.Text, chuyen.OBJ_N(dvu_db.Value), cuoc_chinh.Value, sbp_sdt, bien_xe, lai_xe, cod, phi, bill_dtac.Text };
                dbsql.P_GOIHAM(pas4, "CPN_BP_HK_NH_250_1");

                MessageBox.Show("Lưu số liệu thành công!");
                // Reloads the grid before the reset, while ngay_adung and ddl_noiphat still hold
                // the values the list is filtered by.
                Get_Data();

                } catch (Exception ex)
                {
                    // Returning here skips P_MOI, so the entered data stays on screen for
                    // correction.
                    MessageBox.Show(ex.Message );
                    return;
                }
                #endregion
                P_MOI();
                ma_kh.Focus();
            

        }

        /// <summary>
        /// Restores defaults for a new entry and puts soid back to "0", so cancel and print see no
        /// selected record. The staff field returns to the logged-in user.
        /// </summary>
        private void P_MOI()
        {
            so_hieu.Text = "";
            soid.Text = "0";
            ma_kh.Text = "";
            kh_gui.Text = "";
            dthoai_gui.Text = "";
            kh_nhan.Text = "";
            dt_nhan.Text = "";
            sokien.Value = "1";
            kluong.Value = "0";
            tien_tt.Value = 0;
            dc_gui.Text = "";
            dc_nhan.Text = "";
            cuoc_chinh.Value = "0";
            giamgia.Value = "0";
            dai.Value = "0";
            rong.Value = "0";
            cao.Value = "0";
            kluong_qd.Value = "0";
            nd.Text = "";
            tien_tt.ReadOnly = false;
            trang_thai.Text = "Gốc";
            bill_dtac.Text = "";
            se.se_nsd nsd = se.Fse_KTRA();

            nv_gn.Text = nsd.nsd;


            dthu.Value = "0";
            try
            {
                dr_hang.Value = "1";
            }
            catch { }
            try
            {
                dr_dichvu.Value = "1";
            }
            catch { }

            txtcod.Value = "0";
            txtphi.Value = "0";
        }

        /// <summary>
        /// Spells a non-negative or negative amount in Vietnamese words followed by "việt nam
        /// đồng". Digits are read right to left in groups of three, and spaces may come out
        /// doubled. Example: 15 gives "mười lăm", and 1500 gives "một nghìn năm trăm".
        /// </summary>
        public string ChuyenDoi(double number)
        {

            // The "#" format turns 0 into an empty string, which the lan == 0 branch spells as
            // "không".
            string so = number.ToString("#");
            string[] cso = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };
            string[] tien = { "", "nghìn", "triệu", "tỷ" };
            int lan, i, so3, chuc, tram;
            string kqua;
            bool booAm = false;
            double decS =0 ;
            kqua = " ";
            try { decS = Convert.ToDouble(so.ToString()); } catch { }
            
            // A negative amount is negated and re-rendered, and "Âm" is prefixed at the end.
            if (decS < 0)
            {
                decS = -decS;
                so = decS.ToString();
                booAm = true;
            }
            lan = so.Length;
            if (lan == 0)
                kqua = cso[0] + kqua;
            else
            {
                i = 0;
                // Each pass takes units (so3), tens (chuc) and hundreds (tram) of one group, with
                // -1 marking a digit to the left of the number's start.
                while (lan > 0)
                {
                    so3 = Convert.ToInt32(so.Substring(lan - 1, 1));
                    lan = lan - 1;
                    if (lan > 0)
                        chuc = Convert.ToInt32(so.Substring(lan - 1, 1));
                    else
                        chuc = -1;
                    lan = lan - 1;
                    if (lan > 0)
                        tram = Convert.ToInt32(so.Substring(lan - 1, 1));
                    else
                        tram = -1;
                    lan = lan - 1;
                    // The scale word goes in front when the group has a non-zero digit; "tỷ" (i ==
                    // 3) is always written.
                    if (so3 > 0 || chuc > 0 || tram > 0 || i == 3)
                        kqua = tien[i] + kqua;

                    i = i + 1;
                    // After "tỷ", the index wraps to 1, so groups above it repeat "nghìn",
                    // "triệu", "tỷ".
                    if (i > 3)
                        i = 1;
                    // After tens of 2 or more, unit 1 is written "một"; after any non-zero ten,
                    // unit 5 is written "lăm".
                    if (so3 == 1 && chuc > 1)
                        kqua = "một " + kqua;
                    else if (so3 == 5 && chuc > 0)
                        kqua = "lăm " + kqua;
                    else if (so3 > 0)
                        kqua = cso[so3] + " " + kqua;
                    if (chuc < 0)
                        break;
                    else
                    {
                        // A zero ten before a non-zero unit adds "lẻ", as in 105 giving "một trăm
                        // lẻ năm".
                        if (chuc == 0 && so3 > 0)
                            kqua = "lẻ " + kqua;
                        if (chuc == 1)
                            kqua = "mười " + kqua;
                        if (chuc > 1)
                            kqua = cso[chuc] + " mươi " + kqua;
                    }
                    if (tram < 0)
                        break;
                    else
                    {
                        // Hundreds are spelled whenever the group is non-zero, so an inner group
                        // such as 005 still gets "không trăm".
                        if (tram > 0 || chuc > 0 || so3 > 0)
                            kqua = cso[tram] + " trăm " + kqua;
                    }
                    kqua = " " + kqua;

                }
            }
            if (booAm)
                kqua = "Âm " + kqua;
            return kqua + "việt nam đồng";
        }

        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
            ma_kh.Focus();
        }

        /// <summary>
        /// Cancels the selected record after a yes/no prompt by calling the save procedure with
        /// action "X". Amounts are sent as zeros, and cuoc_chinh is stripped of commas.
        /// </summary>
        private void btn_huy_Click(object sender, EventArgs e)
        {
            if (soid.Text == "0")
            {
                MessageBox.Show("loi:Chưa chọn bill:loi");
                return;
            }
            se.se_nsd nsd = new se.se_nsd();
            int sbp_sdt = 0;
            if (trang_thai.Text == "Cắt lại") sbp_sdt = 3;


            DialogResult traloi1;
            traloi1 = MessageBox.Show("Bạn có muốn xóa bưu phẩm này không?", "Hủy bưu phẩm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (traloi1 == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            try
            {
                // The payment slot takes pt_tt.Text, and status "Cắt lại" again maps to 3.
                object[] pas4 = new object[] { "X", soid.Text, so_hieu.Text, "", chuyen.CNG_SO(ngay_adung.Text), ma_kh.Text, kh_gui.Text, dc_gui.Text, dthoai_gui.Text, kh_nhan.Text, dc_nhan.Text, dt_nhan.Text, sokien.Value, kluong.Value.ToString(), ddl_noiphat.Value.ToString(), ddl_noiphat.Text.ToString(), dr_dichvu.Value.ToString(), "0", pt_tt.Text, "VND", "0", "0", "0", cuoc_chinh.Value.ToString().Replace(",", ""), "0", dai.Value, rong.Value, cao.Value, kluong_qd.Value, nd.Text, "1", "", 0, 0, sbp_sdt, "", "", "0", "0", bill_dtac.Text };
                dbsql.P_GOIHAM(pas4, "CPN_BP_HK_NH_250_1");


                MessageBox.Show("Hủy số liệu thành công!");
                Get_Data();
                P_MOI();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

        }

        /// <summary>
        /// Lists the records for the entered date and delivery place. Date text is read in the same
        /// two formats that printing accepts.
        /// </summary>
        private void Get_Data()
        {
            int ngay = 0;
            if (ngay_adung.Text.Contains("/"))
            {
                ngay = chuyen.CNG_SO(ngay_adung.Text.ToString().Substring(0, 10));
            }
            else
            {
                ngay = int.Parse(ngay_adung.Text.Substring(4, 4) + ngay_adung.Text.Substring(2, 2) + ngay_adung.Text.Substring(0, 2));

            }


            se.se_nsd nsd = new se.se_nsd();

            // Filter value 0 is sent only when chon shows "N", and 1 otherwise.
            int huy = 1;
            if (chon.Text=="N") huy = 0;

            object[] pas = new object[] { ngay.ToString(), ddl_noiphat.Value.ToString(), 0, huy };
            try
            {
                DataTable dt = dbsql.Fdt_LKE(pas, "CPN_BP_HK_XEM_250_1");

                // Rows pass through ultraDataSource1 before the grid binds to it.
                bang.bang_ultra(ref ultraDataSource1, dt);
                gr_lke.DataSource = ultraDataSource1;
                
                for (int i = 0; i < gr_lke.Rows.Count; i++)
                {
                    // Rows with ma_tke "3" are shaded cyan; 3 is also the code save and cancel
                    // send for status "Cắt lại".
                    if (gr_lke.Rows[i].Cells["ma_tke"].Value.ToString() == "3")
                    {
                        gr_lke.DisplayLayout.Rows[i].CellAppearance.BackColor = System.Drawing.Color.Cyan;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }




    }
}
