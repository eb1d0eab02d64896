/*
 * Lets a user build and confirm an outgoing manifest for a chosen delivery partner, and reopen
 * manifests already confirmed. On load it fills the partner picker and lists confirmed manifests
 * for a date range. The Enter-key handler lists rows for the partner and date into the detail
 * grid, and clicking a confirmed manifest loads its header and lines into that same grid. The
 * confirm button checks the input, sends the grid as XML with the header to a stored procedure,
 * then refreshes. b_so_id_ctu is the shared state: "0" means a new manifest, and any other value
 * is the id of the loaded manifest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Microsoft.Win32;
using Newtonsoft.Json;
using RestSharp;
using static Cthuvien.se;
using static COD.snappy.viettel;
using COD.snappy;

namespace transporter.Forms.KT
{
    public partial class bke_di_223 : Cthuvien.fnhap
    {
        /// <summary>
        /// Detail grid. P_LKE and CHUYEN_HANG both bind it to ultraDataSource1, and btn_xn_Click
        /// reads its rows back as the data to save.
        /// </summary>
        private UltraGrid gr_lke;
        private UltraDataSource ultraDataSource1;
        private UltraGrid gr_ctu;
        private UltraDataSource ultraDataSource2;
        private UltraLabel ultraLabel1;
        private UltraButton btn_xn;
        private UltraLabel lbl_ct;
        private UltraButton btn_moi;
        private UltraButton ultraButton3;
        /// <summary>
        /// Lists confirmed manifests for the txtngay_d to txtngay_c range. Its active row supplies
        /// the id and header fields that CHUYEN_HANG copies into the editors.
        /// </summary>
        private UltraGrid gr_ctu_xn;
        private UltraDataSource ultraDataSource3;
        private Cthuvien.ngay ngay_ht;
        private System.Windows.Forms.TextBox so_hieu;
        private UltraLabel ultraLabel3;
        private Cthuvien.nd ten_ctu;
        private UltraLabel ultraLabel2;
        private Cthuvien.nd gio;
        private UltraButton btn_excel;
        private Cthuvien.ngay ngay_dk_den;
        private UltraLabel ultraLabel6;
        private UltraDataSource ultraDataSource4;
        private UltraComboEditor dr_kh;
        private UltraButton btn_nh_excel;
        /// <summary>
        /// Partner picker filled by P_TUYEN_PHAT. Its Value is the partner code sent to the listing
        /// and save calls, and btn_xn_Click treats a null Value as nothing picked.
        /// </summary>
        private Cthuvien.DR_nhapW ma_dtac;
        private UltraLabel ten_huyen;
        private UltraButton ultraButton1;
        private System.Windows.Forms.TextBox txtma_bke;
        private UltraLabel ultraLabel9;
        /// <summary>
        /// Its ticks keep gio at the current time while no confirmed manifest is loaded; see
        /// timer1_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private UltraLabel ultraLabel7;
        private UltraLabel lbl_mau;
        private Cthuvien.DR_nhapE dr_mau;
        private Cthuvien.ma so_id_ctu;
        private UltraLabel ultraLabel4;
        private Cthuvien.ngay txtngay_c;
        private Cthuvien.ngay txtngay_d;
        private UltraLabel ultraLabel5;

        public bool b_enter = true;

        /// <summary>
        /// Set to "740" on load when the kieu_740 setting reads "C"; otherwise it stays empty.
        /// </summary>
        public string b_kieu_cty = "";

        /// <summary>
        /// "0" while a new manifest is being built; CHUYEN_HANG sets it to the id of a confirmed
        /// one. timer1_Tick checks it before refreshing gio, btn_xn_Click passes it to the save
        /// procedure, and P_LKE sets it back to "0" after a successful listing.
        /// </summary>
        public string b_so_id_ctu = "0";

        public string b_so_id_sdbs = "0";

        public string b_so_hieu_enter = "0";
        public string b_loi_excel = "0";

        public int b_so_cot = 17;

        public string b_bstt = "K";

        public string b_ma_kh_spx = "";

        public int b_act_dong = -1;
        public DataTable b_dt_excel = new System.Data.DataTable();

        public DataTable b_dt_bcuoc = new System.Data.DataTable();

        private System.ComponentModel.IContainer components = null;

        public bke_di_223()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the date fields with today's date in dd/MM/yyyy form, and the expected-arrival
        /// date with the next day (a load on 31/12 gives 01/01 of the next year). The partner list
        /// is bound before the confirmed list is loaded, and only then is a default title taken
        /// from the selected partner.
        /// </summary>
        private void bke_di_223_Load(object sender, EventArgs e)
        {
            se_nsd b_nsd = se.Fse_KTRA();
            form.P_KTHUOC(this, 1366f, 768f);
            txtngay_d.Text = DateTime.Now.ToString("dd/MM/yyyy");
            txtngay_c.Text = DateTime.Now.ToString("dd/MM/yyyy");
            ngay_ht.Text = DateTime.Now.ToString("dd/MM/yyyy");
            gio.Text = DateTime.Now.ToString("HH:mm:ss");
            ngay_dk_den.Text = DateTime.Now.AddDays(1).ToString("dd/MM/yyyy");

            if (lenh.FQL_KTRA("kieu_740") == "C")
            {
                b_kieu_cty = "740";
            }

            P_TUYEN_PHAT();


            P_LKE_XN();

            // A blank title defaults to the selected partner's name in upper case. Any failure of
            // that lookup, such as having no selected row, is swallowed and the title stays blank.
            if (ten_ctu.Text.Trim() == "")
            {
                try
                {
                    ten_ctu.Text = ma_dtac.SelectedRow.Cells["ten"].Text.ToUpper();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Once a confirmed manifest is loaded, so that b_so_id_ctu is not "0", the clock stops.
        /// The time copied from that manifest's row is then kept and saved unchanged, while on a
        /// new manifest gio follows the wall clock at each tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            se_nsd b_nsd = se.Fse_KTRA();
            try
            {
                if (b_so_id_ctu == "0")
                {
                    gio.Text = DateTime.Now.ToString("HH:mm:ss");
                }
            }
            catch
            {
            }
        }

        #region Danh mục

        /// <summary>
        /// Binds the partner list from BP_MA_BCUOC_DT to ma_dtac, showing "ten" and using "ma" as
        /// the value.
        /// </summary>
        private void P_TUYEN_PHAT()
        {
            DataTable dm_tuyen_giao = dbsql.Fdt_LKE($"BP_MA_BCUOC_DT");
            // The column is removed from a copy, so the fetched table keeps it. If the result has
            // no "loai" column, Remove throws and the empty catch binds the copy as it is.
            DataTable dm_tuyen_giao2 = dm_tuyen_giao.Copy();
            try
            {
                dm_tuyen_giao2.Columns.Remove("loai");
            }
            catch
            {
            }

            ma_dtac.DataSource = dm_tuyen_giao2;
            ma_dtac.DisplayMember = "ten";
            ma_dtac.ValueMember = "ma";
        }

        /// <summary>
        /// Lists rows for the partner in ma_dtac and the date in ngay_ht through CPN_BP_TON into
        /// the detail grid. This replaces whatever CHUYEN_HANG or an earlier listing put there.
        /// </summary>
        private void P_LKE()
        {
            try
            {
                // This resets to "0" only after the new rows are bound, so a failed load keeps the
                // id of the manifest still shown. A null partner makes ma_dtac.Value.ToString() throw.
                // The catch then shows the message, and the grid keeps its previous rows.
                var b_ma_dtac = ma_dtac.Value.ToString();
                // CNG_SO turns the dd/MM/yyyy text into the integer the procedure takes;
                // btn_xn_Click uses the same conversion for its two dates.
                var b_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
                DataTable dt = dbsql.Fdt_LKE(new object[] { b_ma_dtac, b_ngay_ht }, $"CPN_BP_TON");
                bang.bang_ultra(ref ultraDataSource1, dt, 0);
                gr_lke.DataSource = ultraDataSource1;
                b_so_id_ctu = "0";
            }
            catch (Exception lg_lg)
            {
                MessageBox.Show("loi: " + lg_lg.Message);
            }
        }

        #endregion



        /// <summary>
        /// Reloads the confirmed list for the txtngay_d to txtngay_c range. It is called on load
        /// and after every successful save, so a new manifest shows up at once.
        /// </summary>
        private void P_LKE_XN()
        {
            var b_ngay_d = chuyen.CNG_CSO(txtngay_d.Text);
            var b_ngay_c = chuyen.CNG_CSO(txtngay_c.Text);
            DataTable dt = dbsql.Fdt_LKE(new object[] { b_ngay_d, b_ngay_c }, $"CPN_BP_DI_XN_LKE_223");
            bang.bang_ultra_all(ref ultraDataSource3, dt, 0);
            gr_ctu_xn.DataSource = ultraDataSource3;
        }



        /// <summary>
        /// Opens a confirmed manifest: it stores the id, copies partner, title, arrival date, time
        /// and date from gr_ctu_xn's active row, and then loads the manifest's lines through
        /// CPN_CTU_DI_CUOC_PHAT_XN_CT_223_1. The lines go into ultraDataSource1, the same source
        /// that P_LKE fills.
        /// </summary>
        private void CHUYEN_HANG(string b_so_id_ct)
        {
            se_nsd b_nsd = se.Fse_KTRA();

            // The id is set before gio is overwritten, so the timer stops refreshing the clock and
            // the next save carries this id.
            b_so_id_ctu = b_so_id_ct;
            so_id_ctu.Text = b_so_id_ct;

            ma_dtac.Value = gr_ctu_xn.ActiveRow.Cells["ma_dtac"].Value.ToString();
            ten_ctu.Text = gr_ctu_xn.ActiveRow.Cells["ten_ctu"].Value.ToString();
            ngay_dk_den.Text = gr_ctu_xn.ActiveRow.Cells["ngay_dk_den"].Value.ToString();
            gio.Text = gr_ctu_xn.ActiveRow.Cells["gio"].Value.ToString();
            ngay_ht.Text = gr_ctu_xn.ActiveRow.Cells["ngay_ht"].Value.ToString();


            object[] b = { b_so_id_ctu };
            string sp = $"CPN_CTU_DI_CUOC_PHAT_XN_CT_223_1";
            DataTable dt1 = dbsql.Fdt_LKE(b, sp);
            bang.bang_ultra(ref ultraDataSource1, dt1);
            gr_lke.DataSource = ultraDataSource1;
        }





        /// <summary>
        /// The id comes from gr_ctu_xn's active row and is trimmed, because timer1_Tick compares it
        /// with "0" as text.
        /// </summary>
        private void gr_ctu_ClickCell(object sender, ClickCellEventArgs e)
        {
            b_so_id_ctu = gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
            CHUYEN_HANG(b_so_id_ctu);
        }

        private void ngay_kh_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Confirms the manifest shown in gr_lke. The checks run in order: a partner is picked, its
        /// code is in a fresh partner list, the date converts, the title is not blank and the code
        /// is not empty. Each failure shows a message and returns before anything is written.
        /// </summary>
        private void btn_xn_Click(object sender, EventArgs e)
        {
            var b_nsd = new se_nsd();



            DataTable b_dt = default;
            // The list is fetched again here rather than taken from ma_dtac's bound table, so the
            // check uses the codes the database holds now.
            DataTable b_dt_dtac = dbsql.Fdt_LKE( "BP_MA_BCUOC_DT");
            if (ma_dtac.Value == null)
            {
                MessageBox.Show("loi:Chọn đối tác:loi");
                ma_dtac.Focus();
                return;
            }

            string b_kt_dtac = "K";
            // Linear scan over the codes. With codes "01" and "02" listed and a typed value "03",
            // no row matches, b_kt_dtac stays "K" and the save stops.
            for (int i = 0; i <= b_dt_dtac.Rows.Count - 1; i++)
            {
                if (ma_dtac.Value.ToString() == b_dt_dtac.Rows[i]["ma"].ToString())
                {
                    b_kt_dtac = "C";
                    break;
                }
            }

            if (b_kt_dtac == "K")
            {
                MessageBox.Show("loi:Sai mã đối tác:loi");
                ma_dtac.Focus();
                return;
            }

            // The loop below expects a column named "cod" once P_TENCOL_LOW has run. A grid
            // without it makes the indexer throw outside the try block.
            b_dt = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_TENCOL_LOW(ref b_dt);
            for (int idx = 0; idx <= b_dt.Rows.Count - 1; idx++)
            {
                // Thousands separators are stripped and blanks become "0": "1,250,000" becomes
                // "1250000", and "" or spaces become "0".
                b_dt.Rows[idx]["cod"] = b_dt.Rows[idx]["cod"].ToString().Replace(",", "");
                if (b_dt.Rows[idx]["cod"].ToString().Trim() == "") b_dt.Rows[idx]["cod"] = "0";
            }

            b_dt.TableName = "bp";

            int b_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
            int b_ngay_k_den = chuyen.CNG_SO(ngay_dk_den.Text);

            // A converted date of 30000101 stops the save with the date message; the arrival date
            // b_ngay_k_den gets no such check.
            if (b_ngay_ht == 30000101)
            {
                MessageBox.Show("Lỗi: ngày nhận");
                return;
            }

            var b_ten_ctu = ten_ctu.Text.ToString();
            if (b_ten_ctu == "")
            {
                MessageBox.Show("Lỗi: Nhập tên bảng kê: Lỗi");
                ten_ctu.Focus();
                return;
            }

            var b_ma_dtac = ma_dtac.Value.ToString();
            if (b_ma_dtac == "")
            {
                MessageBox.Show("Lỗi: chưa chưa chọn đối tác phát: Lỗi");
                ma_dtac.Focus();
                return;
            }

            // b_id is 0 on every call and fills the last parameter slot.
            int b_id = 0;

            try
            {
                // The grid table is turned into XML and passed through LamSachXML. The parameter
                // order must match the procedure: XML, date, partner, manifest id ("0" for a new
                // one), title, time, arrival date, b_id.
                string b_xml = bang.bang_xml(b_dt);
                b_xml = lxml.LamSachXML(b_xml);
                object[] b = { b_xml, b_ngay_ht, b_ma_dtac, b_so_id_ctu, ten_ctu.Text, gio.Text, b_ngay_k_den, b_id };

                string sp = "CPN_KT_XN_BP_CUOC_DI_223_1";
                dbsql.P_GOIHAM(b,sp);
                // These steps run only after the procedure returns without error: the confirmed
                // list is reloaded, the detail rows are cleared and P_MOI is called. On a failure
                // the message is shown and gr_lke keeps its rows, so the user can correct them and
                // retry.
                P_LKE_XN();
                ultraDataSource1.Rows.Clear();
                MessageBox.Show("Xác nhận số liệu đi thành công");
                P_MOI();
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


        /// <summary>
        /// Passes the arguments straight to snappy_lo_trinh and returns its reply text unchanged.
        /// </summary>
        private string P_LO_TRINH(string b_so_bill, string b_trang_thai, string b_stt, string b_ngay_ht, string b_buu_cuc, string b_so_id)
        {
            viettel b_sp = new viettel();
            string b_ketqua = b_sp.snappy_lo_trinh(b_so_bill, b_trang_thai, b_stt, b_ngay_ht, b_buu_cuc, b_so_id);

            return b_ketqua;
        }

        /// <summary>
        /// Wrapping the reply in brackets turns a single JSON object into an array, which Json.NET
        /// reads as a one-row DataTable; the token is that row's "token" column. A reply without
        /// that field, or one that is not a JSON object, throws here, and nothing in this method
        /// catches it.
        /// </summary>
        private string P_BEST_LAY_TOKEN(string b_ma_kh, string b_pass)
        {
            viettel b_sp = new viettel();
            string b_ketqua = "[" + b_sp.best_lay_token(b_ma_kh, b_pass) + "]";
            DataTable dt = (DataTable)JsonConvert.DeserializeObject(b_ketqua, (typeof(DataTable)));
            return dt.Rows[0]["token"].ToString();
        }

        /// <summary>
        /// Takes the token out by splitting text rather than by parsing. For
        /// {"Token":"abc","Expires":1}, the first split leaves abc","Expires":1}] as the second
        /// piece, and the second split cuts it at the next quote, giving abc. The match is
        /// case-sensitive, and a reply without Token":" leaves one piece, so b_tach[1] throws.
        /// </summary>
        private string P_247_LAY_TOKEN(string b_ma_kh, string b_pass)
        {
            string b_ketqua = "";
            viettel b_sp = new viettel();
            b_ketqua = "[" + b_sp.lay_token_247(b_ma_kh, b_pass) + "]";

            var b_tach = Regex.Split(b_ketqua, @"Token\"":\""");
            var b_tach2 = Regex.Split(b_tach[1], @"\""");
            b_ketqua = b_tach2[0];

            return b_ketqua;
        }

        /// <summary>
        /// Sends an order after toUnicode has replaced the listed escapes in the address, then
        /// reshapes the reply for Json.NET.
        /// </summary>
        private DataTable P_GHSV_TAO_DON(string b_token, string b_shop_id, string b_Product, string b_Weight, string b_Price, string b_Client_Code, string b_to_province, string b_to_district, string b_to_ward, string b_to_address, string b_to_name, string b_to_phone, string b_Value, string b_note)
        {
            b_to_address = toUnicode(b_to_address);

            viettel b_sp = new viettel();
            string b_ketqua = b_sp.ghsv_tao_don(b_token, b_shop_id, b_Product, b_Weight, b_Price, b_Client_Code, b_to_province, b_to_district, b_to_ward, b_to_address, b_to_name, b_to_phone, b_Value, b_note);
            UnicodeEncoding d = new UnicodeEncoding();


            byte[] w = d.GetBytes(b_ketqua);

            string decodeString = d.GetString(w);


            // The reply is wrapped in brackets. On success the envelope prefix is removed and
            // doubled closing braces become single ones, so
            // [{"success":true,"msg":"","order":{"id":1}}] becomes [{"id":1}], a one-row table of
            // order fields.
            decodeString = "[" + toUnicode(decodeString) + "]";



            // The prefix has to match exactly, empty msg included. Any other reply stays as the
            // wrapped object and deserializes to a single row of that reply's own fields.
            if (decodeString.Contains("{\"success\":true"))
            {
                decodeString = decodeString.Replace("{\"success\":true,\"msg\":\"\",\"order\":", "");
                decodeString = decodeString.Replace("}}", "}");
            }
            else
            {

            }

            DataTable dt = (DataTable)JsonConvert.DeserializeObject(decodeString, (typeof(DataTable)));
            return dt;
        }


        /// <summary>
        /// Applies the same reshaping as P_GHSV_TAO_DON to the ghsv_info reply for one client code.
        /// </summary>
        private DataTable P_GHSV_HOI_DON(string b_token, string b_Client_Code)
        {
            viettel b_sp = new viettel();
            string b_ketqua = b_sp.ghsv_info(b_token, b_Client_Code);
            UnicodeEncoding d = new UnicodeEncoding();


            byte[] w = d.GetBytes(b_ketqua);

            string decodeString = d.GetString(w);

            decodeString = "[" + toUnicode(decodeString) + "]";

            if (decodeString.Contains("{\"success\":true"))
            {
                decodeString = decodeString.Replace("{\"success\":true,\"msg\":\"\",\"order\":", "");
                decodeString = decodeString.Replace("}}", "}");
            }
            else
            {

            }

            DataTable dt = (DataTable)JsonConvert.DeserializeObject(decodeString, (typeof(DataTable)));
            return dt;
        }
        string toUnicode(string b_string)
        {

            b_string = b_string.Replace(@"\u00e1", @"á");
            b_string = b_string.Replace(@"\u00e0", @"à");
            b_string = b_string.Replace(@"\u1ea1", @"ạ");
            b_string = b_string.Replace(@"\u1ea3", @"ả");
            b_string = b_string.Replace(@"\u00e3", @"ã");
            b_string = b_string.Replace(@"\u1ea2", @"Ả");
            b_string = b_string.Replace(@"\u00c0", @"À");
            b_string = b_string.Replace(@"\u00c1", @"Á");
            b_string = b_string.Replace(@"\u00c3", @"Ã");
            b_string = b_string.Replace(@"\u1ea0", @"Ạ");
            b_string = b_string.Replace(@"\u0102", @"Ă");
            b_string = b_string.Replace(@"\u1eb0", @"Ằ");
            b_string = b_string.Replace(@"\u1eb6", @"Ặ");
            b_string = b_string.Replace(@"\u1eae", @"Ắ");
            b_string = b_string.Replace(@"\u1eb2", @"Ẳ");
            b_string = b_string.Replace(@"\u1eb4", @"Ẵ");
            b_string = b_string.Replace(@"\u00c2", @"Â");
            b_string = b_string.Replace(@"\u1ea4", @"Ấ");
            b_string = b_string.Replace(@"\u1eaa", @"Ẫ");
            b_string = b_string.Replace(@"\u1ea8", @"Ẩ");
            b_string = b_string.Replace(@"\u1ea6", @"Ầ");
            b_string = b_string.Replace(@"\u1eac", @"Ậ");
            b_string = b_string.Replace(@"\u1ea5", @"ấ");
            b_string = b_string.Replace(@"\u1eab", @"ẫ");
            b_string = b_string.Replace(@"\u00e2", @"â");
            b_string = b_string.Replace(@"\u1ea7", @"ầ");
            b_string = b_string.Replace(@"\u1ea9", @"ẩ");
            b_string = b_string.Replace(@"\u1ead", @"ậ");
            b_string = b_string.Replace(@"\u0103", @"ă");
            b_string = b_string.Replace(@"\u1eb1", @"ằ");
            b_string = b_string.Replace(@"\u1eb3", @"ẳ");
            b_string = b_string.Replace(@"\u1eaf", @"ắ");
            b_string = b_string.Replace(@"\u1eb5", @"ẵ");
            b_string = b_string.Replace(@"\u1eb5", @"ặ");
            b_string = b_string.Replace(@"\u1eb7", @"ặ");
            b_string = b_string.Replace(@"\u00d4", @"Ô");
            b_string = b_string.Replace(@"\u1ed0", @"Ố");
            b_string = b_string.Replace(@"\u1ed2", @"Ồ");
            b_string = b_string.Replace(@"\u1ed4", @"Ổ");
            b_string = b_string.Replace(@"\u1ed8", @"Ộ");
            b_string = b_string.Replace(@"\u1ed6", @"Ỗ");
            b_string = b_string.Replace(@"\u00f4", @"ô");
            b_string = b_string.Replace(@"\u1ed1", @"ố");
            b_string = b_string.Replace(@"\u1ed5", @"ổ");
            b_string = b_string.Replace(@"\u1ed3", @"ồ");
            b_string = b_string.Replace(@"\u1ed7", @"ỗ");
            b_string = b_string.Replace(@"\u1ed9", @"ộ");
            b_string = b_string.Replace(@"\u01a0", @"Ơ");
            b_string = b_string.Replace(@"\u1edc", @"Ờ");
            b_string = b_string.Replace(@"\u1ede", @"Ở");
            b_string = b_string.Replace(@"\u1ee2", @"Ợ");
            b_string = b_string.Replace(@"\u1ee0", @"Ỡ");
            b_string = b_string.Replace(@"\u1eda", @"Ớ");
            b_string = b_string.Replace(@"\u01a1", @"ơ");
            b_string = b_string.Replace(@"\u1edd", @"ờ");
            b_string = b_string.Replace(@"\u1edf", @"ở");
            b_string = b_string.Replace(@"\u1ee3", @"ợ");
            b_string = b_string.Replace(@"\u1ee1", @"ỡ");
            b_string = b_string.Replace(@"\u1edb", @"ớ");
            // The combining tone marks in this group are dropped rather than replaced, so a letter
            // followed by one loses its tone. The two spacing marks after them become the ASCII `
            // and ~.
            b_string = b_string.Replace(@"\u0300", @"");
            b_string = b_string.Replace(@"\u0323", @"");
            b_string = b_string.Replace(@"\u0303", @"");
            b_string = b_string.Replace(@"\u0301", @"");
            b_string = b_string.Replace(@"\u0309", @"");
            b_string = b_string.Replace(@"\u02cb", @"`");
            b_string = b_string.Replace(@"\u02dc", @"~");
            b_string = b_string.Replace(@"\u00f3", @"ó");
            b_string = b_string.Replace(@"\u00f2", @"ò");
            b_string = b_string.Replace(@"\u1ecf", @"ỏ");
            b_string = b_string.Replace(@"\u1ecd", @"ọ");
            b_string = b_string.Replace(@"\u00f5", @"õ");
            b_string = b_string.Replace(@"\u00d2", @"Ò");
            b_string = b_string.Replace(@"\u1ece", @"Ỏ");
            b_string = b_string.Replace(@"\u00d3", @"Ó");
            b_string = b_string.Replace(@"\u1ecc", @"Ọ");
            b_string = b_string.Replace(@"\u00d5", @"Õ");
            b_string = b_string.Replace(@"\u01af", @"Ư");
            b_string = b_string.Replace(@"\u1eee", @"Ữ");
            b_string = b_string.Replace(@"\u1ee8", @"Ứ");
            b_string = b_string.Replace(@"\u1eea", @"Ừ");
            b_string = b_string.Replace(@"\u1ef0", @"Ự");
            b_string = b_string.Replace(@"\u1eec", @"Ử");
            b_string = b_string.Replace(@"\u01b0", @"ư");
            b_string = b_string.Replace(@"\u1eeb", @"ừ");
            b_string = b_string.Replace(@"\u1eed", @"ử");
            b_string = b_string.Replace(@"\u1ee9", @"ứ");
            b_string = b_string.Replace(@"\u1eef", @"ữ");
            b_string = b_string.Replace(@"\u1ef1", @"ự");
            b_string = b_string.Replace(@"\u1ee4", @"Ụ");
            b_string = b_string.Replace(@"\u0168", @"Ũ");
            b_string = b_string.Replace(@"\u00da", @"Ú");
            b_string = b_string.Replace(@"\u00d9", @"Ù");
            b_string = b_string.Replace(@"\u1ee6", @"Ủ");
            b_string = b_string.Replace(@"\u1ee5", @"ụ");
            b_string = b_string.Replace(@"\u00fa", @"ú");
            b_string = b_string.Replace(@"\u1ee7", @"ủ");
            b_string = b_string.Replace(@"\u0169", @"ũ");
            b_string = b_string.Replace(@"\u00f9", @"ù");
            b_string = b_string.Replace(@"\u00cc", @"Ì");
            b_string = b_string.Replace(@"\u1eca", @"Ị");
            b_string = b_string.Replace(@"\u00cd", @"Í");
            b_string = b_string.Replace(@"\u0128", @"Ĩ");
            b_string = b_string.Replace(@"\u1ec8", @"Ỉ");
            b_string = b_string.Replace(@"\u00ed", @"í");
            b_string = b_string.Replace(@"\u00ec", @"ì");
            b_string = b_string.Replace(@"\u1ecb", @"ị");
            b_string = b_string.Replace(@"\u1ec9", @"ỉ");
            b_string = b_string.Replace(@"\u0129", @"ĩ");
            b_string = b_string.Replace(@"\u1ef2", @"Ỳ");
            b_string = b_string.Replace(@"\u1ef6", @"Ỷ");
            b_string = b_string.Replace(@"\u00dd", @"Ý");
            b_string = b_string.Replace(@"\u1ef8", @"Ỹ");
            b_string = b_string.Replace(@"\u1ef4", @"Ỵ");
            b_string = b_string.Replace(@"\u1ef3", @"ỳ");
            b_string = b_string.Replace(@"\u1ef7", @"ỷ");
            b_string = b_string.Replace(@"\u00fd", @"ý");
            b_string = b_string.Replace(@"\u1ef9", @"ỹ");
            b_string = b_string.Replace(@"\u1ef5", @"ỵ");
            b_string = b_string.Replace(@"\u00ca", @"Ê");
            b_string = b_string.Replace(@"\u1ec0", @"Ề");
            b_string = b_string.Replace(@"\u1ec2", @"Ể");
            b_string = b_string.Replace(@"\u1ebe", @"Ế");
            b_string = b_string.Replace(@"\u1ec4", @"Ễ");
            b_string = b_string.Replace(@"\u1ec6", @"Ệ");
            b_string = b_string.Replace(@"\u00ea", @"ê");
            b_string = b_string.Replace(@"\u1ec1", @"ề");
            b_string = b_string.Replace(@"\u1ec3", @"ể");
            b_string = b_string.Replace(@"\u1ec7", @"ệ");
            b_string = b_string.Replace(@"\u1ebf", @"ế");
            b_string = b_string.Replace(@"\u1ec5", @"ễ");
            b_string = b_string.Replace(@"\u00c8", @"È");
            b_string = b_string.Replace(@"\u00c9", @"É");
            b_string = b_string.Replace(@"\u1eba", @"Ẻ");
            b_string = b_string.Replace(@"\u1ebc", @"Ẽ");
            b_string = b_string.Replace(@"\u1eb8", @"Ẹ");
            b_string = b_string.Replace(@"\u00e8", @"è");
            b_string = b_string.Replace(@"\u00e9", @"é");
            b_string = b_string.Replace(@"\u1ebb", @"ẻ");
            b_string = b_string.Replace(@"\u1ebd", @"ẽ");
            b_string = b_string.Replace(@"\u1eb9", @"ẹ");
            b_string = b_string.Replace(@"\u0110", @"Đ");
            b_string = b_string.Replace(@"\u0111", @"đ");
            return b_string;
        }
        private DataTable P_BEST_TAO_DON(string b_token, string b_Code, string b_ProductName, string b_CollectAmount, string b_JourneyType, string b_ServiceId, string b_Weight, string b_Width, string b_Height, string b_Length, string b_SourceCity, string b_SourceDistrict, string b_SourceWard, string b_SourceAddress, string b_SourceName, string b_DestCity, string b_DestDistrict, string b_DestWard, string b_DestAddress, string b_DestName, string b_DestPhoneNumber)
        {
            viettel b_sp = new viettel();
            string b_ketqua = "[";
            DataTable dt = (DataTable)JsonConvert.DeserializeObject(b_ketqua, (typeof(DataTable)));
            return dt;
        }

        /// <summary>
        /// Passes every field to hbb_tao_don and returns its raw reply; b_RealWeight is the only
        /// argument that is not a string.
        /// </summary>
        private string P_247_TAO_DON(string b_clientId, string b_token, string b_ClientHubID, string b_SenderPhone, string b_ReceiverPhone, string b_ReceiverName, string b_ReceiverAddress, string b_ReceiverProvinceName, string b_ReceiverDistrictName, string b_ReceiverWardName, string b_FRPhone, string b_FRProvinceName, string b_FRDistrictName, string b_FRWardName, string b_FRDetailAddress, string b_FRFullAddress, double b_RealWeight, string b_Length, string b_Width, string b_Height, string b_Quantity, string b_Note, string b_ServiceTypeID, string b_MailerType, string b_CODAmount, string b_ExternalCode, string b_InformFee, string b_gtgt)
        {
            viettel b_sp = new viettel();
            string b_ketqua = "";
            b_ketqua = b_sp.hbb_tao_don(b_clientId, b_token, b_ClientHubID, b_SenderPhone, b_ReceiverPhone, b_ReceiverName, b_ReceiverAddress, b_ReceiverProvinceName, b_ReceiverDistrictName, b_ReceiverWardName, b_FRPhone, b_FRProvinceName, b_FRDistrictName, b_FRWardName, b_FRDetailAddress, b_FRFullAddress, b_RealWeight, b_Length, b_Width, b_Height, b_Quantity, b_Note, b_ServiceTypeID, b_MailerType, b_CODAmount, b_ExternalCode, b_InformFee, b_gtgt);
            return b_ketqua;
        }

        private DataTable P_JVT_TAO_DON(string b_token, string b_eccompanyid, string b_customerid, string b_txlogisticid
            , string b_servicetype, string b_sender_name, string b_sender_phone, string b_sender_mobile, string b_sender_prov
            , string b_sender_city, string b_sender_area, string b_sender_address, string b_receiver_name, string b_receiver_phone, string b_receiver_mobile
            , string b_receiver_prov, string b_receiver_city, string b_receiver_area, string b_receiver_address, string b_createordertime
            , string b_sendstarttime, string b_sendendtime, string b_itemsvalue, string b_goodsvalue, string b_weight
            , string b_remark, string b_item)
        {
            viettel b_sp = new viettel();
            string b_ketqua = "";

            b_ketqua = b_ketqua.Replace("{\"logisticproviderid\":\"YL\",\"responseitems\":", "");
            b_ketqua = b_ketqua.Replace("}*", "");


            DataTable dt = (DataTable)JsonConvert.DeserializeObject(b_ketqua, (typeof(DataTable)));
            return dt;
        }

        /// <summary>
        /// Sends the order and turns the reply into a table. An empty string fills the wrapper's
        /// argument between the receiver district and the product name.
        /// </summary>
        private DataTable P_VIETTEL_TAO_DON(string b_token, string b_ORDER_NUMBER, string b_GROUPADDRESS_ID, string b_SENDER_FULLNAME, string b_SENDER_ADDRESS, string b_SENDER_PHONE, string b_SENDER_EMAIL, string b_SENDER_WARD, string b_SENDER_DISTRICT, string b_SENDER_PROVINCE, string b_RECEIVER_FULLNAME, string b_RECEIVER_ADDRESS, string b_RECEIVER_PHONE, string b_RECEIVER_EMAIL, string b_RECEIVER_WARD, string b_RECEIVER_DISTRICT, string b_PRODUCT_NAME, string b_PRODUCT_DESCRIPTION, string b_PRODUCT_QUANTITY, string b_PRODUCT_PRICE, string b_PRODUCT_WEIGHT, string b_PRODUCT_TYPE, string b_ORDER_PAYMENT, string b_ORDER_SERVICE, string b_ORDER_SERVICE_ADD, string b_ORDER_NOTE, string b_MONEY_COLLECTION, string b_item)
        {
            viettel b_sp = new viettel();
            string b_ketqua = b_sp.viettel_tao_don(b_token, b_ORDER_NUMBER, b_GROUPADDRESS_ID, b_SENDER_FULLNAME, b_SENDER_ADDRESS, b_SENDER_PHONE, b_SENDER_EMAIL, b_SENDER_WARD, b_SENDER_DISTRICT, b_SENDER_PROVINCE, b_RECEIVER_FULLNAME, b_RECEIVER_ADDRESS, b_RECEIVER_PHONE, b_RECEIVER_EMAIL, b_RECEIVER_WARD, b_RECEIVER_DISTRICT, "", b_PRODUCT_NAME, b_PRODUCT_DESCRIPTION, b_PRODUCT_QUANTITY, b_PRODUCT_PRICE, b_PRODUCT_WEIGHT, b_PRODUCT_TYPE, b_ORDER_PAYMENT, b_ORDER_SERVICE, b_ORDER_SERVICE_ADD, b_ORDER_NOTE, b_MONEY_COLLECTION, b_item);
            DataTable dt = new DataTable();
            // Success is recognised only by this exact prefix.
            // {"status":200,"error":false,"message":"OK","data":{"ORDER_NUMBER":"X1"}} becomes
            // [{"ORDER_NUMBER":"X1"}] once the prefix turns into "[" and "}}" turns into "}]".
            if (b_ketqua.Contains("{\"status\":200,\"error\":false,\"message\":\"OK\",\"data\":"))
            {
                b_ketqua = b_ketqua.Replace("{\"status\":200,\"error\":false,\"message\":\"OK\",\"data\":", "[");
                b_ketqua = b_ketqua.Replace("}}", "}]");

                dt = (DataTable)JsonConvert.DeserializeObject(b_ketqua, (typeof(DataTable)));
            }
            else
            {
                // Any other reply, whether an error or the same fields in another order, becomes a
                // table with one "loi" column whose single row holds the raw text. Callers can
                // tell the two cases apart by that column.
                dt.Columns.Add("loi");
                dt.Rows.Add();
                dt.Rows[0][0] = b_ketqua;
            }

            return dt;
        }

        /// <summary>
        /// Enter reloads the detail grid through P_LKE for the current partner and date; other keys
        /// do nothing.
        /// </summary>
        private void ngay_nh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                P_LKE();
            }
        }
    }
}
