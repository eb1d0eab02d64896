/*
 * Loads, clears and prices a shipment bill on the form, and lists a day's bills in a grid.
 * CHUYEN_HANG fetches one bill by id and copies its columns into the controls, rebuilding the
 * destination, district and ward lists in the order each depends on; P_MOI resets the same
 * controls for a new entry. Pricing runs through cuoc_chinh1: it prices the larger of actual
 * weight and the converted weight set by TINH_KLUONG_QD, takes the rate row from P_CUOC_CHINH,
 * then calls tong_cuoc1 to add service charges, surcharge and VAT. The form controls and the
 * b_phu_phi, b_vat and b_vat_dv fields carry state between these calls, and ChuyenDoi spells an
 * amount in Vietnamese words.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Cthuvien;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Linq;
using Infragistics.Win;
using Newtonsoft.Json;
using GMap.NET.WindowsForms;
using System.Web;
using DevComponents.DotNetBar;
using PdfiumViewer;
using ExcelDataReader.Log;
using RestSharp;

namespace QuameFen
{
    public partial class frm_bill_le_melnodex : Cthuvien.fnhap
    {
        #region CHUYEN HANG
        /// <summary>
        /// Fills the form from the first row returned for b_so_id. The whole body sits in one try
        /// with an empty catch, so an empty result or a missing column stops filling at that point.
        /// The controls already set keep their values and no message is shown.
        /// </summary>
        private void CHUYEN_HANG(string b_so_id)
        {
            object[] p_pas;
            p_pas = new object[] { b_so_id };
            DataTable dt_chuyen = dbsql.Fdt_LKE(p_pas, "CPN_BP_HK_XEM_BY_ID_MELNODEX");

            try
            {
                #region anh
                string imageURl = dt_chuyen.Rows[0]["imageurl"].ToString();
                // An empty URL shows the placeholder image. A URL shorter than 50 characters is
                // also replaced by the same placeholder before it is loaded.
                if (imageURl != "")
                {
                    if (imageURl.Length < 50)
                    {
                        imageURl = "http://images.example/assets/img/no_image.jpg";
                    }
                    se.se_nsd obj = new se.se_nsd();
                    // For unit codes 141 and 148, every "2019" in the URL is replaced by "2018"
                    // before loading. Other units use the URL unchanged.
                    if (obj.ma_dvi == "141" || obj.ma_dvi == "148")
                    {
                        ptbimage.ImageLocation = imageURl.Replace("2019", "2018");
                    }
                    else
                    {
                        ptbimage.ImageLocation = imageURl;
                    }

                    ptbimage.Width = panel1.Width - 10;
                    ptbimage.Height = panel1.Height - 10;
                }
                else
                {
                    ptbimage.ImageLocation = "http://images.example/assets/img/no_image.jpg";
                }
                ptbimage.Visible = true;
                #endregion
                ma_kh.Value = dt_chuyen.Rows[0]["ma_kh"].ToString();
                so_hieu.Text = dt_chuyen.Rows[0]["so_hieu"].ToString();
                kh_gui.Text = dt_chuyen.Rows[0]["kh_gui"].ToString();
                dthoai_gui.Text = dt_chuyen.Rows[0]["dt_gui"].ToString();
                bill_dtac.Text = dt_chuyen.Rows[0]["bill_dtac"].ToString();
                ddl_noiphat.Value = dt_chuyen.Rows[0]["tinh"].ToString();
                kh_nhan.Text = dt_chuyen.Rows[0]["nnhan_nhan"].ToString();
                dt_nhan.Text = dt_chuyen.Rows[0]["dthoai_nhan"].ToString();
                string loai_bp = dt_chuyen.Rows[0]["loai_bp"].ToString();
                // An empty product type selects "0" in dr_hang instead of keeping the previous
                // selection.
                if (loai_bp != "")
                { dr_hang.SelectedValue = loai_bp; }
                else { dr_hang.SelectedValue = "0"; }
                sokien.Value = dt_chuyen.Rows[0]["so_kien"].ToString();
                kluong.Value = dt_chuyen.Rows[0]["kluong"].ToString();
                dc_gui.Text = dt_chuyen.Rows[0]["dchi_gui"].ToString();
                dc_nhan.Text = dt_chuyen.Rows[0]["dchi_nhan"].ToString();
                soid.Text = dt_chuyen.Rows[0]["so_id"].ToString();
                cuoc_dvu.Value = dt_chuyen.Rows[0]["cuoc_bs"].ToString();
                ppnl.Value = dt_chuyen.Rows[0]["p_phi"].ToString();
                vat.Value = dt_chuyen.Rows[0]["vat"].ToString();
                gio_nhan.Text = dt_chuyen.Rows[0]["gio"].ToString();
                string noi = dt_chuyen.Rows[0]["dvu"].ToString();
                if (noi != "")
                {
                    try
                    {
                        // Commas in the stored service list become slashes before the list is
                        // assigned to both Value and Text. A control error here is swallowed, so
                        // the rest of the bill still loads.
                        noi = noi.Replace(",", "/");
                        dr_dichvu.Value = noi;
                        dr_dichvu.Text = noi;
                    }
                    catch
                    { }
                }
                dthu.Value = chuyen.OBJ_I(dt_chuyen.Rows[0]["dthu"].ToString());
                dai.Value = chuyen.CH_CSO(dt_chuyen.Rows[0]["dai"].ToString());
                rong.Value = chuyen.CH_CSO(dt_chuyen.Rows[0]["rong"].ToString());
                cao.Value = chuyen.CH_CSO(dt_chuyen.Rows[0]["cao"].ToString());
                kluong_qd.Value = chuyen.CH_CSO(dt_chuyen.Rows[0]["kluong_qd"].ToString());
                nd.Text = dt_chuyen.Rows[0]["nd"].ToString();
                nv_gn.Text = dt_chuyen.Rows[0]["nv_gn"].ToString();
                cod.Value = chuyen.OBJ_I(dt_chuyen.Rows[0]["cod"].ToString());
                tong_cuoc.Value = chuyen.CH_CSO(dt_chuyen.Rows[0]["tien_tt"].ToString());
                cuoc_chinh.Value = chuyen.CH_CSO(dt_chuyen.Rows[0]["cuoc_chinh"].ToString());
                ngay_adung.Text = dt_chuyen.Rows[0]["ngay_adung"].ToString();
                // Status code 3 shows "Treo" and any other code shows "Hoàn thành". Get_Data
                // colours rows with the same code 3.
                if(dt_chuyen.Rows[0]["ma_tke"].ToString()=="3")
                    trang_thai.Text = "Treo";
                else
                trang_thai.Text = "Hoàn thành";
                // Each of these three columns is read in its own try block. A missing column
                // leaves its control unchanged and does not stop the fields after it.
                try { cuoc_kgia.Value = dt_chuyen.Rows[0]["cuoc_kgia"].ToString(); }
                catch { }
                try { cuoc_cod.Value = dt_chuyen.Rows[0]["cuoc_cod"].ToString(); }
                catch { }
                try { txtkhaigia.Value = dt_chuyen.Rows[0]["kgia"].ToString(); }
                catch { }
                // Payment codes T, P and C select indexes 0, 1 and 2. Any other code leaves pthuc
                // as it was.
                if (dt_chuyen.Rows[0]["p_t"].ToString() == "T")
                    pthuc.SelectedIndex = 0;
                else if (dt_chuyen.Rows[0]["p_t"].ToString() == "P")
                    pthuc.SelectedIndex = 1;
                else if (dt_chuyen.Rows[0]["p_t"].ToString() == "C")
                    pthuc.SelectedIndex = 2;


                ma_nt.Value = dt_chuyen.Rows[0]["ma_nt"].ToString();
                string string_ma_nt = ma_nt.Text;
                // The destination list depends on the currency. For VND it holds provinces keyed
                // by ma_tinh and selects the tinh column; for any other currency it holds
                // countries keyed by ma and selects noi_den. The value is assigned again after
                // rebinding, because rebinding discards the earlier selection, and Get_quanhuyen
                // runs afterwards because it reads this value.
                if (string_ma_nt == "VND")
                {
                    DataTable dt = dbsql.Fdt_LKE("PBP_MA_TINH_XEM");
                    ddl_noiphat.DataSource = dt;
                    ddl_noiphat.DisplayMember = "ten";
                    ddl_noiphat.ValueMember = "ma_tinh";
                    ddl_noiphat.Value = dt_chuyen.Rows[0]["tinh"].ToString();
                    Get_quanhuyen();
                }
                else
                {
                    DataTable dt = dbsql.Fdt_LKE("PBP_MA_NUOC_XEM");
                    ddl_noiphat.DataSource = dt;
                    ddl_noiphat.DisplayMember = "ten";
                    ddl_noiphat.ValueMember = "ma";
                    ddl_noiphat.Value = dt_chuyen.Rows[0]["noi_den"].ToString();
                    Get_quanhuyen();
                }

                dr_phongban.Value = dt_chuyen.Rows[0]["phong"].ToString();
                // The district is set only after Get_quanhuyen, because that call resets the
                // selection to the first row. Get_xaphuong reads both the destination and the
                // district, so the ward is set last.
                try
                {
                    drhuyenxa.Value = dt_chuyen.Rows[0]["huyen"].ToString();
                    Get_xaphuong();
                }
                catch { }
                try
                {
                    drxa_phuong.Value = dt_chuyen.Rows[0]["ma_xa"].ToString();
                }
                catch { }
            }
        #endregion
            catch
            {
            }
        }

    
        /// <summary>
        /// Rebinds the district list to the rows for the current destination, sending an empty
        /// string when the destination value is null. The selection is reset to the first row, so a
        /// caller that wants a particular district must set it after this call.
        /// </summary>
        private void Get_quanhuyen()
        {
            string noi = "";
            try { noi = ddl_noiphat.Value.ToString(); } catch { }
            DataTable dt_huyen = dbsql.Fdt_LKE(new object[] { noi}, "VTAI_MA_HUYEN_XEM");
            dt_huyen.AcceptChanges();
            drhuyenxa.DataSource = dt_huyen;
            drhuyenxa.DisplayMember = "ten";
            drhuyenxa.ValueMember = "ma";
            drhuyenxa.SelectedIndex = 0;
        }

        /// <summary>
        /// Works like Get_quanhuyen but is keyed by both destination and district. It must
        /// therefore run after the district has been chosen.
        /// </summary>
        private void Get_xaphuong()
        {
            string noi = "";
            try { noi = ddl_noiphat.Value.ToString(); } catch { }
            string huyen = "";
            try { huyen = drhuyenxa.Value.ToString(); } catch { }
            DataTable dt_xa = dbsql.Fdt_LKE(new object[] { noi, huyen }, "VTAI_MA_PHUONG_XA_XEM");
            dt_xa.AcceptChanges();
            drxa_phuong.DataSource = dt_xa;
            drxa_phuong.DisplayMember = "ten";
            drxa_phuong.ValueMember = "ma";
            drxa_phuong.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds the product types to dr_hang with ma as the value, which is the value CHUYEN_HANG
        /// selects by.
        /// </summary>
        private void Get_LoaiHang()
        {
            DataTable dt_bill_hang = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
            dr_hang.DataSource = dt_bill_hang;
            dr_hang.DisplayMember = "ten";
            dr_hang.ValueMember = "ma";
        }

        /// <summary>
        /// Filters the cached table se.b_dt_phong_kh to the given customer and drops the ma_kh
        /// column before binding. Here the display member is ma and the value member is ten, so the
        /// value read back from dr_phongban is the ten column.
        /// </summary>
        private void Get_Phongban(string b_ma_kh)
        {
            DataTable dtPnd = bang.Fdt_LOC(se.b_dt_phong_kh, "ma_kh", b_ma_kh);
            bang.P_BO_COT(ref dtPnd, "ma_kh");
            dr_phongban.DataSource = dtPnd;
            dr_phongban.DisplayMember = "ma";
            dr_phongban.ValueMember = "ten";
        }

        #region tao moi form nhap hang
        /// <summary>
        /// Resets the entry controls for a new bill. soid becomes "0", the piece count 1, weights
        /// and charges 0, nv_gn the current user, gio_nhan the current time as HH:mm, and the
        /// currency VND.
        /// </summary>
        private void P_MOI()
        {
            so_hieu.Text = "";
            soid.Text = "0";
            kh_gui.Text = "";
            dthoai_gui.Text = "";
            kh_nhan.Text = "";
            dt_nhan.Text = "";
            sokien.Value = "1";
            kluong.Value = "0";
            dthu.Value = 0;
            dc_gui.Text = "";
            dc_nhan.Text = "";
            cuoc_chinh.Value = "0";
            vat.Value = "0";
            dai.Value = "0";
            rong.Value = "0";
            cao.Value = "0";
            kluong_qd.Value = "0";
            nd.Text = "";
            dthu.ReadOnly = false;
            trang_thai.Text = "Hoàn thành";
            se.se_nsd nsd_tt = se.Fse_KTRA();
            nv_gn.Text = nsd_tt.nsd;
            tong_cuoc.Value = "0";
            ppnl.Value = "0";
            cod.Value = "0";
            cuoc_kgia.Value = "0";
            cuoc_cod.Value = "0";
            cuoc_dvu.Value = "0";
            cuoc_dvu_khac.Value = "0";
            dr_trangthai.Value = 1;
            so_hieu.Focus();
            label17.Text = "Dịch vụ";
            bill_dtac.Text = "";
            dr_dichvu.Visible = true;
            string gio = string.Format("{0:HH:mm}", DateTime.Now);
            gio_nhan.Text = gio;
            txtfileupload.Text = "";
            ptbimage.ImageLocation = "";
            txtkhaigia.Value = "0";
            ma_nt.Value = "VND";
            // The province list is reloaded before the district and ward lists because both of
            // those read the province value. A failure while loading districts or wards is
            // ignored.
            Get_Tinh();
            try
            {
                Get_quanhuyen();
                Get_xaphuong();
            }
            catch { }



        }
        #endregion

        #region bang chu 

        /// <summary>
        /// Spells an amount in Vietnamese words followed by "việt nam đồng". Digits are taken from
        /// the right in groups of three, and each group is prefixed to the text built so far. For
        /// 15 the units digit gives "lăm" and then the tens digit gives "mười", so the result is
        /// "mười lăm" plus the currency words, with the extra spaces left as built.
        /// </summary>
        public string ChuyenDoi(double number)
        {
            // The "#" format rounds to a whole number and gives an empty string for 0. That empty
            // string reaches the len == 0 branch, which yields "không".
            string So_hien_thi = number.ToString("#");
            string[] dv = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };
            string[] gr = { "", "nghìn", "triệu", "tỷ" };
            int len, d, r, c, n;
            string tmp = " ";
            bool isAm = false;
            double m = 0;
            try
            {
                m = Convert.ToDouble(So_hien_thi.ToString());
            }
            catch { }

            // For a negative input the "#" string keeps the minus sign. Here the string is rebuilt
            // from the absolute value, and "Âm " is prepended at the end.
            if (m < 0)
            {
                m = -m;
                So_hien_thi = m.ToString();
                isAm = true;
            }
            len = So_hien_thi.Length;
            if (len == 0)
                tmp = dv[0] + tmp;
            else
            {
                int i = 0;
                while (len > 0)
                {
                    d = Convert.ToInt32(So_hien_thi.Substring(len - 1, 1));
                    len--;
                    if (len > 0)
                        r = Convert.ToInt32(So_hien_thi.Substring(len - 1, 1));
                    else
                        r = -1;
                    len--;
                    if (len > 0)
                        c = Convert.ToInt32(So_hien_thi.Substring(len - 1, 1));
                    else
                        c = -1;
                    len--;
                    // A group name is added only when the group has a non-zero digit, except at
                    // index 3 ("tỷ"), where it is always added. After index 3 the index wraps to
                    // 1, so higher groups reuse nghìn, triệu and tỷ.
                    if ((d > 0) || (r > 0) || (c > 0) || (i == 3))
                        tmp = gr[i] + tmp;
                    i++;
                    if (i > 3)
                        i = 1;
                    // In the units position, 1 after a tens digit above 1 reads "một" and 5 after
                    // any non-zero tens digit reads "lăm". Any other non-zero digit uses its plain
                    // word, and zero adds nothing.
                    if ((d == 1) && (r > 1))
                        tmp = "một " + tmp;
                    else
                        if ((d == 5) && (r > 0))
                        tmp = "lăm " + tmp;
                    else if (d > 0)
                        tmp = dv[d] + " " + tmp;
                    // A value of r below 0 means no digits are left, so the loop ends. "lẻ" marks
                    // a non-zero unit that follows a zero tens digit, as in 105.
                    if (r < 0)
                        break;
                    else
                    {
                        if ((r == 0) && (d > 0))
                            tmp = "lẻ " + tmp;
                    }
                    if (r == 1)
                        tmp = "mười " + tmp;
                    if (r > 1)
                        tmp = dv[r] + " mươi " + tmp;
                    if (c < 0)
                        break;
                    else
                    {
                        // The hundreds word is written whenever any digit of the group is
                        // non-zero, including a zero hundreds digit. For 1005 the low group
                        // therefore reads "không trăm lẻ năm".
                        if ((c > 0) || (r > 0) || (d > 0))
                            tmp = dv[c] + " trăm " + tmp;
                    }
                    tmp = " " + tmp;
                }
            }
            if (isAm)
                tmp = "Âm " + tmp;
            return tmp + "việt nam đồng";
        }
        #endregion
        #region lay du lieu load l
        /// <summary>
        /// Lists the bills for the day in ngay_adung into gr_lke, filtered by partner and status. A
        /// date containing "/" is converted by CNG_SO from its first 10 characters. Any other text
        /// is read as ddMMyyyy and rearranged by substring position into a yyyyMMdd integer; a
        /// parse failure here is not caught.
        /// </summary>
        private void Get_Data()
        {
            int n_tu_ngay = 0;
            if (ngay_adung.Text.Contains("/"))
            {
                n_tu_ngay = chuyen.CNG_SO(ngay_adung.Text.ToString().Substring(0, 10));
            }
            else
            {
                n_tu_ngay = int.Parse(ngay_adung.Text.Substring(4, 4) + ngay_adung.Text.Substring(2, 2) + ngay_adung.Text.Substring(0, 2));


            }
            se.se_nsd obj = new se.se_nsd();
            string dt = "";
            try
            {
                dt = ma_dtac.Value.ToString();
            }
            catch { }
            // The status defaults to "1" and the partner to an empty string when their controls
            // have no value.
            string tt = "1";
            try { tt = dr_trangthai.Value.ToString(); } catch { }
            object[] p_pas = new object[]
            {
                n_tu_ngay.ToString(),
                dt,
                tt
            };

            try
            {
                DataTable dt_nhan = dbsql.Fdt_LKE(p_pas, "CPN_BP_HK_XEM_2_1");
                bang.bang_ultra(ref ultraDataSource1, dt_nhan);
                gr_lke.DataSource = ultraDataSource1;
                // Rows whose ma_tke is 3 get a cyan background. Any error during loading or
                // colouring is shown in a message box.
                for (int i = 0; i < gr_lke.Rows.Count; i++)
                {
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
        #endregion
        #region tinh luong quy doi
        #region button
        /// <summary>
        /// Converted weight is length × width × height / 6, rounded to one decimal, times the piece
        /// count. The larger of this and the actual weight is stored, and gt wins on a tie. For 30
        /// × 20 × 10 with 2 pieces, 6000 / 6 = 1000 and 1000 × 2 = 2000, so an actual weight of 5
        /// gives a kluong_qd of 2000.
        /// </summary>
        private void TINH_KLUONG_QD()
        {
            try
            {
                double gt = Math.Round((chuyen.OBJ_N(dai.Value) * chuyen.OBJ_N(rong.Value) * chuyen.OBJ_N(cao.Value) / 6), 1) * chuyen.OBJ_N(sokien.Value);
                if (chuyen.OBJ_N(kluong.Value) > gt)
                {
                    kluong_qd.Value = kluong.Value;
                }
                else
                {
                    kluong_qd.Value = gt;
                }
            }
            catch { }
        }

        #endregion

        #region 
        /// <summary>
        /// Prices the bill by fetching the rate row for the destination, district, product type and
        /// weight. It stores the main, delivery and return charges and the surcharge percent, then
        /// recomputes the totals through tong_cuoc1. Errors outside the inner handlers are
        /// swallowed silently.
        /// </summary>
        private void cuoc_chinh1()
        {
            float kg = 0, kg2 = 0;
            try
            {
                // Weights are read as numbers, keeping any decimal part. The larger of actual and
                // converted weight is priced. A zero weight or a parse failure skips pricing
                // entirely.
                kg = (float)chuyen.OBJ_N(kluong.Value);
                kg2 = (float)chuyen.OBJ_N(kluong_qd.Value);
                if(kg2 > kg)
                {
                    kg = kg2;
                }
            }
            catch { }
            if (kg > 0)
            {
                try
                {
                    string b_tinh = ddl_noiphat.Value.ToString();
                    string dt = ma_kh.Value.ToString();
                    double b_kl = kg;
                    string b_ma_dtac = dr_hang.SelectedValue.ToString();
                    se.se_nsd nsd_tt = se.Fse_KTRA();
                    int qte = 0;
                    #region
                    // International pricing is requested when the currency is USD, or when tn_qt
                    // is visible and shows "QT".
                    if (ma_nt.Text == "USD")
                        qte = 1;
                    else qte = 0;
                    if (tn_qt.Text == "QT" & tn_qt.Visible == true) qte = 1;
                    #endregion
                    #region
                    string huyen = "";
                    // The district is sent as its display text, not its value.
                    try
                    { huyen = drhuyenxa.Text.ToString(); }
                    catch
                    {
                        MessageBox.Show("Lỗi: huyện không hợp lệ");
                        return;
                    }
                    string loai_bp = "";
                    try
                    {
                        // The product type comes from ma_dtac and falls back to "0". When the
                        // "khai_thac" check returns "C", it is cleared to an empty string.
                        loai_bp = ma_dtac.Value.ToString();
                    }
                    catch
                    {
                        loai_bp = "0";
                    }

                    try
                    {
                        if (lenh.FQL_KTRA("khai_thac") == "C")
                        { loai_bp = ""; }
                    }
                    catch { }
                    #endregion
                    #region
                    // The main charge is zeroed before the lookup, so a failed lookup leaves 0
                    // rather than the previous charge.
                    cuoc_chinh.Value = 0;
                    string b_kvuc = nsd_tt.kvuc;
                    int b_ngay = chuyen.CNG_SO(ngay_adung.Text);
                    #endregion
                    try
                    {
                        DataTable dt_cuoc = P_CUOC_CHINH(1, dt, loai_bp, b_ma_dtac, b_kl.ToString(), b_tinh, huyen, qte, b_kvuc, b_ngay);
                        #region bắt lỗi chưa khai cước
                        // A zero main rate normally stops pricing with the "chưa khai cước"
                        // message. Unit 250 with the listed customer codes, and the listed unit
                        // codes, accept a zero rate and continue.
                        if (nsd_tt.ma_dvi == "250" && (dt == "TTHY" || dt == "TTCM" || dt == "TTHCM" || dt == "TTBG" || dt== "TTBN"))
                        {

                        }
                        else if (nsd_tt.ma_dvi == "520" ||
                            nsd_tt.ma_dvi == "720" ||
                            nsd_tt.ma_dvi == "740" ||
                            nsd_tt.ma_dvi == "741" ||
                            nsd_tt.ma_dvi == "150" ||
                            nsd_tt.ma_dvi == "641" ||
                            nsd_tt.ma_dvi == "320" ||
                            nsd_tt.ma_dvi == "540" ||
                            nsd_tt.ma_dvi == "330" ||
                            nsd_tt.ma_dvi == "310" ||
                            nsd_tt.ma_dvi == "631" ||
                            nsd_tt.ma_dvi == "620" ||
                            nsd_tt.ma_dvi == "470"
                            )
                        {

                        }
                        else
                        {

                            if (dt_cuoc.Rows[0][0].ToString() == "0")
                            {
                                MessageBox.Show("Lỗi: chưa khai cước");
                                return;
                            }
                        }
                        #endregion
                        // From the first rate row, columns 0, 1 and 4 fill the main, delivery and
                        // return charge controls, and column 2 becomes b_phu_phi. When
                        // P_CUOC_CHINH returns an empty table, reading Rows[0] throws and the
                        // generic handler shows its message.
                        cuoc_chinh.Value = dt_cuoc.Rows[0][0].ToString();
                        cuoc_phat.Value = dt_cuoc.Rows[0][1].ToString();
                        cuoc_hx.Value = dt_cuoc.Rows[0][4].ToString();
                        b_phu_phi = chuyen.OBJ_N(dt_cuoc.Rows[0][2].ToString());
                    }
                    catch (SqlException sqlEx)
                    {
                        MessageBox.Show("loi: " + sqlEx.Message); return;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("loi: " + ex.Message); return;
                    }
                    Get_cuoc_dvu();
                    tong_cuoc1();
                }
                catch
                { }
            }
            }

        #endregion
        /// <summary>
        /// Parses the string as a double. Any failure, including null or empty input, returns 0.
        /// </summary>
        private double chuyen_double(string b_bien)
        {
            double rtn;
            try
            {
                rtn = double.Parse(b_bien);
            }
            catch
            { rtn = 0; }
            return rtn;
        }

        #region tong cuoc
        /// <summary>
        /// Recomputes the totals from the charge controls. Services are the other, declared-value
        /// and COD charges, and the base is the main charge plus services. The surcharge is
        /// b_phu_phi percent of a base chosen by settings, then VAT and revenue follow; any
        /// exception empties dthu.
        /// </summary>
        private void tong_cuoc1()
        {
            try
            {
                double cuoc_chinh_new = chuyen_double(cuoc_chinh.Value.ToString());
                double hoan_hang = chuyen_double(cuoc_hx.Value.ToString());
                double cuoc_chinh_new1 = cuoc_chinh_new - hoan_hang;
                double cuoc_phat_new = chuyen_double(cuoc_phat.Value.ToString());
                double dvkhac = chuyen_double(cuoc_dvu_khac.Value.ToString());
                double kgia = chuyen_double(cuoc_kgia.Value.ToString());
                double cod_new = chuyen_double(cuoc_cod.Value.ToString());
                double cuoc_dvu = dvkhac + kgia + cod_new;
                string billCOD = so_hieu.Text;
                string huyen =  "0";
                try { huyen = drhuyenxa.Value.ToString(); } catch { MessageBox.Show("Lỗi: huyện không hợp lệ"); return; }
                double p_cod = chuyen_double(cod.Value.ToString());
                double tong_cuocpp = cuoc_chinh_new + cuoc_dvu;
                double thu_cuoc_nl = cuoc_phat_new;
                double ppnl1 = 0;
                double vat1 = 0;
                double nvat1 = 0;
                // The VAT rate is 8 when the numeric bill date lies inside a fixed range and 10
                // otherwise. The services rate b_vat_dv follows it.
                if (chuyen.CNG_SO(ngay_adung.Text) < 20220200 || chuyen.CNG_SO(ngay_adung.Text) > 20221231)
                {
                    b_vat = 10;
                    b_vat_dv = 10;
                }
                else
                {
                    b_vat = 8;
                    b_vat_dv = 8;
                }
                double g_vat = b_vat / 100;
                // With ppnl_dv on, the surcharge applies to the base minus the COD amount, or to
                // the full base when ppnl_cod is also on. Otherwise it applies to the main charge,
                // or to the main charge minus the return charge when the district value is "1" and
                // ppnl_hx is off. A base of 100000 at 20 percent gives 20000. The ppnl_dv branch
                // rounds halves away from zero, while the others use the default to-even rounding.
                if (lenh.FQL_KTRA("ppnl_dv") == "C")
                {
                    if (lenh.FQL_KTRA("ppnl_cod") == "C")
                        ppnl1 = Math.Round((tong_cuocpp) * b_phu_phi / 100, 0, MidpointRounding.AwayFromZero);
                    else
                        ppnl1 = Math.Round((tong_cuocpp - p_cod) * b_phu_phi / 100, 0, MidpointRounding.AwayFromZero);
                }
                else
                {
                    if (lenh.FQL_KTRA("ppnl_hx") == "C")
                    {
                        ppnl1 = Math.Round((cuoc_chinh_new) * b_phu_phi / 100);
                    }
                    else
                    {
                        if (huyen == "1")
                        {
                            ppnl1 = Math.Round((cuoc_chinh_new1) * b_phu_phi / 100);
                        }
                        else
                            ppnl1 = Math.Round((cuoc_chinh_new) * b_phu_phi / 100);
                    }
                }
                if (ma_nt.Text == "VND")
                {
                    if (b_vat > 0)
                    {
                        if(b_vat_dv == 0)
                        vat1 = Math.Round((cuoc_chinh_new + ppnl1) * g_vat, 3, MidpointRounding.AwayFromZero)
                                   + Math.Round((cuoc_dvu) / (10 + g_vat), 3, MidpointRounding.AwayFromZero);
                        else
                        vat1 = Math.Round((tong_cuocpp + ppnl1) * g_vat, 3, MidpointRounding.AwayFromZero);


                    }
                    else
                    {
                        vat1 = Math.Round((tong_cuocpp + ppnl1) / (10 + g_vat * 10), 3, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    // For any currency other than VND, the surcharge is recomputed on the full
                    // base to 2 decimals regardless of the settings above, and VAT is rounded to 4
                    // decimals.
                    ppnl1 = Math.Round((tong_cuocpp) * b_phu_phi / 100, 2, MidpointRounding.AwayFromZero);
                    if (b_vat > 0)
                    {
                        vat1 = Math.Round((tong_cuocpp + ppnl1) * g_vat, 4, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        vat1 = Math.Round((tong_cuocpp + ppnl1) / (10 + g_vat * 10), 3, MidpointRounding.AwayFromZero);
                    }
                }
                // Revenue is the base plus the surcharge, with VAT added when the VAT rates are
                // positive.
                double dthu1 = (tong_cuocpp) + ppnl1;
                if (b_vat > 0)
                {
                    if (b_vat_dv > 0)
                        dthu1 += vat1;
                    else
                        dthu1 = cuoc_chinh_new + Math.Round(((cuoc_dvu) / (10 + (g_vat * 10)) * 10), 0, MidpointRounding.AwayFromZero) + ppnl1 + vat1;
                }
                #region k thuế vat
                // When chk_vat is unchecked, VAT is set to 0 and revenue is reset to the base plus
                // the surcharge.
                if (chk_vat.Checked == false)
                {
                    if (b_vat == 0)
                    {
                        cuoc_chinh_new = Math.Round(cuoc_chinh_new / (1 + g_vat), 0, MidpointRounding.AwayFromZero);
                        cuoc_dvu = Math.Round(cuoc_dvu / (1 + g_vat), 0, MidpointRounding.AwayFromZero);
                        tong_cuocpp = cuoc_chinh_new + cuoc_dvu;
                        ppnl1 = Math.Round(ppnl1 / (1 + g_vat), 0, MidpointRounding.AwayFromZero);
                    }
                    vat1 = 0;
                    dthu1 = tong_cuocpp + ppnl1;
                }
                #endregion

                // The total shown excludes VAT. this.cuoc_dvu refers to the control, because a
                // local variable has the same name.
                tong_cuoc.Value = tong_cuocpp + ppnl1;
                ppnl.Value = ppnl1;
                vat.Value = vat1;
                dthu.Value = dthu1;
                this.cuoc_dvu.Value = cuoc_dvu;


            }
            catch
            {
                dthu.Value = "";
            }

        }
        #endregion
        /// <summary>
        /// Passes the ten arguments to the rate procedure in the listed order. On error it shows
        /// the message and returns an empty DataTable, so callers must expect a table with no rows.
        /// </summary>
        private DataTable P_CUOC_CHINH(int b_kieu, string b_ma_kh, string b_ma_dtac, string b_loai_bp, string b_kl, string b_tinh, string b_huyen, int b_qte, string b_gui_tu, int b_ngay_ht)
        {
            object[] p_pas;
            p_pas = new object[] { b_kieu, b_ma_kh, b_ma_dtac, b_loai_bp, b_kl, b_tinh, b_huyen, b_qte, b_gui_tu, b_ngay_ht };
            DataTable dt_chuyen = new DataTable();
            try
            {
                dt_chuyen = dbsql.Fdt_LKE(p_pas, "CPN_GTRI_CUOC_CHINH_TEN_HUYEN");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return dt_chuyen;
        }
        #endregion

    }
}
