/*
 * Drives the entry grid gr_lke on a form derived from fnhap. When a cell is activated it fills row
 * defaults, changes column drop-downs, formats and masks, and reloads lookup lists for that
 * column. cuoc_chinh1 and cuoc_chinh_dong collect values from a grid row and from form controls,
 * then ask database procedures through db.Fdt_LKE (via P_CUOC_CHINH or P_CUOC_CHINH_SK) for the
 * main charge. They write the first result row back into the grid and finish with tong_cuoc1 or
 * tong_cuoc_dong. Branches depend on zse.ma_dvi from se.Fse_KTRA, while form fields such as
 * b_phu_phi and b_so_hieu_cu, and the static se.b_dt_sk table, carry state between calls. Failures
 * are mostly shown in a message box or swallowed, leaving earlier values in place.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;


using Cthuvien;
using b = Cthuvien.bang;
using db = Cthuvien.dbsql;
using ch = Cthuvien.chuyen;
using se = Cthuvien.se;
using Infragistics.Win.UltraWinGrid;

namespace QuameFen.Forms.GD
{
    public partial class giao_dich_ad_moi : fnhap
    {

        /// <summary>
        /// Runs on every cell activation in gr_lke. The default values and the ch_ct flag are
        /// applied on every activation, but the per-column work in the switch runs only while the
        /// form field b_enter is true.
        /// </summary>
        private void gr_lke_AfterCellActivate(object sender, EventArgs e)
        {
            se.se_nsd zse = se.Fse_KTRA();
            string key = gr_lke.ActiveCell.Column.Key;
            // ma_kh is read before any default is filled, so that an empty cell can be detected
            // below.
            string b_ma_kh = gr_lke.ActiveCell.Row.Cells["ma_kh"].Value.ToString();

            if (key == "quan_huyen")
            {
               huyen_lke();
               // For units 156 and 269, an empty ma_kh is filled from b_ma_kh_spx. The local
               // b_ma_kh is updated as well, so the address and name lookups in the switch use the
               // filled value.
               if ((zse.ma_dvi == "156" || zse.ma_dvi =="269") & b_ma_kh =="")
               {
                   gr_lke.ActiveRow.Cells["ma_kh"].Value = b_ma_kh_spx;
                   b_ma_kh = b_ma_kh_spx;
                }
            }
            if (key == "tinh")
            {
                string b_tinh_nhan = gr_lke.ActiveCell.Row.Cells["tinh"].Value.ToString();
                // The same defaulting applies to tinh for units 156 and 269, taking the value from
                // b_ma_nuoc_spx.
                if ((zse.ma_dvi == "156" || zse.ma_dvi == "269") & b_tinh_nhan == "")
                {
                    gr_lke.ActiveRow.Cells["tinh"].Value = b_ma_nuoc_spx;
                    b_tinh_nhan = b_ma_nuoc_spx;
                }
            }

            // Any row with a non-empty so_id_ctu gets ch_ct set to "1".
            if (gr_lke.ActiveCell.Row.Cells["so_id_ctu"].Value.ToString() != "")
            {
                gr_lke.ActiveCell.Row.Cells["ch_ct"].Value = "1";
              }
            
            if (b_enter)
            {
                try
                {
                    // Each case reacts to the column that was just activated; columns not listed
                    // do nothing.
                    switch (key)
                    {
                        case "tinh":
                                // tinh gets the dr_den drop-down for any currency other than VND
                                // and free entry for VND. When tn_qt is visible, its text
                                // overrides that choice, and only "QT" keeps dr_den. For example,
                                // ma_nt "USD" with tn_qt visible and empty ends with no value
                                // list.
                                if (ma_nt.Text != "VND")
                                {
                                    gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = dr_den;
                                }
                                else
                                {
                                    gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = null;
                                }
                                if (tn_qt.Visible)
                                {
                                    if (tn_qt.Text == "QT")
                                    {
                                        gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = dr_den;
                                    }
                                    else
                                    {
                                        gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = null;
                                    }
                                }
                            break;
                        case "kluong":
                            // For USD the six money columns show "###.###.###" followed by two
                            // decimals for unit 231 and four decimals for every other unit.
                            if (ma_nt.Text == "USD")
                            {
                                string mm = "###.###.###";
                                if (zse.ma_dvi == "231") mm = mm + ".##";
                                else mm = mm + ".####";
                                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_chinh"].Format = mm;
                                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = mm;
                                gr_lke.DisplayLayout.Bands[0].Columns["p_phi"].Format = mm;
                                gr_lke.DisplayLayout.Bands[0].Columns["tong_cuoc"].Format = mm;
                                gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = mm;
                                gr_lke.DisplayLayout.Bands[0].Columns["dthu"].Format = mm;
                            }
                            try
                            {
                                // The masks are reset to the whole-number pattern first because
                                // the decimal suffix is appended with +=. Without the reset, each
                                // activation would keep lengthening the mask.
                                gr_lke.DisplayLayout.Bands[0].Columns["kluong"].MaskInput = "nnn,nnn,nnn";
                                gr_lke.DisplayLayout.Bands[0].Columns["kluong_qd"].MaskInput = "nnn,nnn,nnn";

                                // so_tp from the b_dt_sp row whose ma equals loai_bp sets the
                                // number of decimal places. Values 1 to 6 map to ".n" through
                                // ".nnnnnn", and any other value leaves a whole-number mask; for
                                // example, so_tp 3 gives "nnn,nnn,nnn.nnn". Any failure here is
                                // swallowed and leaves the base masks.
                                int d_vt = bang.Fi_TIM_ROW(b_dt_sp, "ma", gr_lke.ActiveRow.Cells["loai_bp"].Value.ToString());
                                int m_sp = int.Parse(b_dt_sp.Rows[d_vt]["so_tp"].ToString());
                                string m_ph = "";
                                if (d_vt >= 0)
                                {
                                    if (m_sp == 1) m_ph = ".n";
                                    if (m_sp == 2) m_ph = ".nn";
                                    if (m_sp == 3) m_ph = ".nnn";
                                    if (m_sp == 4) m_ph = ".nnnn";
                                    if (m_sp == 5) m_ph = ".nnnnn";
                                    if (m_sp == 6) m_ph = ".nnnnnn";
                                }

                                gr_lke.DisplayLayout.Bands[0].Columns["kluong"].MaskInput += m_ph;
                                gr_lke.DisplayLayout.Bands[0].Columns["kluong_qd"].MaskInput += m_ph;
                            }
                            catch { }
                            break;
                        case "dchi":
                            // Appends the captions for the recipient name, phone and address
                            // fields to the ten_huyen text on each such activation.
                            ten_huyen.Text += "       Tên người nhận***Điện thoại nhận***Địa chỉ nhận";
                            try
                            {
                                // Unit 631 loads no list. Every other unit clears both cached
                                // tables, fetches the addresses of b_ma_kh through CPN_DCHI_KH_LKE
                                // and binds them to dr_dchi_ct.
                                if(zse.ma_dvi=="631")
                                {
                                }
                                else
                                {
                                    b_dt_dchi = null;
                                    b_dt_ten_nhan = null;
                                    b_dt_dchi = db.Fdt_LKE(b_ma_kh, "CPN_DCHI_KH_LKE");
                                    dr_dchi_ct.DataSource = b_dt_dchi;
                                }
                            }
                            catch (Exception er) { MessageBox.Show(er.Message); }
                            break;
                        case "ten_kh":
                            try
                            {
                                if (zse.ma_dvi == "631")
                                {
                                }
                                else
                                {
                                    b_dt_ten_nhan = null;
                                    // Recipient names for b_ma_kh come from CPN_TEN_NHAN_LKE and
                                    // are bound to dr_ten_nhan, except for unit 631.
                                    b_dt_ten_nhan = db.Fdt_LKE(b_ma_kh, "CPN_TEN_NHAN_LKE");
                                    dr_ten_nhan.DataSource = b_dt_ten_nhan;
                                }
                            }
                            catch (Exception er) { MessageBox.Show(er.Message); }
                            break;
                        case "vung_sau":
                                ktra_bs(gr_lke, "vung_sau");
                            break;
                        case "cuoc_chinh":
                                // The main charge is looked up only when the cell is empty or "0",
                                // so a charge already in the row is not overwritten just by
                                // entering the cell.
                                if (gr_lke.ActiveRow.Cells["cuoc_chinh"].Value.ToString() == "" || gr_lke.ActiveRow.Cells["cuoc_chinh"].Value.ToString() == "0")
                                {
                                    cuoc_chinh1();
                                }
                            break;
                        case "cuoc_bs":
                            break;
                        case "tong_cuoc":
                                // Entering tong_cuoc always recomputes the total through
                                // tong_cuoc1.
                                tong_cuoc1();
                            break;
                        case "ghi_chu":
                            break;
                        case "loai_bp":
                            ktra_lbp(gr_lke, "loai_bp");
                            break;


                        case "quan_huyen":
                            huyen_lke();

                            break;
                        case "so_hieu":
                            // Keeps the so_hieu value held when the cell was entered in
                            // b_so_hieu_cu.
                            b_so_hieu_cu = gr_lke.ActiveRow.Cells["so_hieu"].Value.ToString();
                            break;
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Sends the active row's ma_kh, loai_bp, tinh and huyen texts plus the tu_dvi text, in
        /// that order, to CPN_HOI_PPNL. A database error is shown in a message box.
        /// </summary>
        private void P_HOI_PPNL()
        {

            string m_tinh = gr_lke.ActiveRow.Cells["tinh"].Text;
            string b_ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
            string b_huyen_ct = gr_lke.ActiveRow.Cells["huyen"].Text;
            string loai_bp = gr_lke.ActiveRow.Cells["loai_bp"].Text;
            string b_tu_dvi = tu_dvi.Text;
            object[] oo = { b_ma_kh, loai_bp, m_tinh, b_huyen_ct, b_tu_dvi };
            DataTable dt = new DataTable();

            try
            {
                dt = db.Fdt_LKE(oo, "CPN_HOI_PPNL");
            }
            catch (Exception e1) { MessageBox.Show(e1.Message); }

        }
        /// <summary>
        /// Answers "C" only when the first cell of the first row returned by CPN_HOI_PPNL_DV is
        /// "C". Any exception, including an empty result where Rows[0] fails, quietly yields "K".
        /// </summary>
        private string P_HOI_PPNL_DV()
        {
            string b_ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
            object[] oo = { b_ma_kh };
            string traloi="K";
            DataTable dt = new DataTable();


            try
            {
                dt = db.Fdt_LKE(oo, "CPN_HOI_PPNL_DV");
                if(dt.Rows[0][0].ToString()=="C")
                {
                    traloi ="C";
                }
                
            }
            catch (Exception) { traloi = "K"; }
            return traloi;

        }

        /// <summary>
        /// Works like P_HOI_PPNL_DV against CPN_HOI_GOM_VAT, but checks the row count first and
        /// shows errors in a message box; the answer stays "K" unless the first cell is "C".
        /// </summary>
        private string P_HOI_GOM_VAT()
        {
            string hoi = "K";
            string b_ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
            object[] oo = { b_ma_kh };
            DataTable dt = new DataTable();


            try
            {
                dt = db.Fdt_LKE(oo, "CPN_HOI_GOM_VAT");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0].ToString() == "C")
                    {
                        hoi = "C";
                    }
                }
            }
            catch (Exception er) { MessageBox.Show(er.Message); }
            return hoi;
        }

        /// <summary>
        /// Computes the main charge of the active row and then recomputes its total. Leaving early
        /// through any of the return paths skips tong_cuoc1.
        /// </summary>
        private void cuoc_chinh1()
        {
            string m_tinh = gr_lke.ActiveRow.Cells["tinh"].Text;
            string b_ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
            // The mask's "_" placeholders and "," separators are stripped so the weight parses as
            // a number; for example "1,250___" becomes "1250".
            string m_kl = gr_lke.ActiveRow.Cells["kluong"].Text.Replace("_", "").Replace(",", "").Trim();
            // When b_kluong_kg is "1", the weight is multiplied by 1000 before pricing, so "1.5"
            // becomes "1500".
            if (b_kluong_kg == "1")
            {
                m_kl = (double.Parse(m_kl) * 1000).ToString();
            }
            Cthuvien.se.se_nsd zse = Cthuvien.se.Fse_KTRA();
            // For unit 210 the charge weight becomes the larger of the entered weight and the
            // summed piece weights stored in se.b_dt_sk for the row's so_id.
            if (zse.ma_dvi == "210")
            {
                string id2 = gr_lke.ActiveRow.Cells["so_id"].Value.ToString();
                int b_kl_sk = 0;

                DataTable dt_idc = null;
                int m_vt = -1;
                try
                {
                    // Fi_TIM_ROW yields a negative index when no row matches. Cached piece rows
                    // are filtered with Fdt_LOC; otherwise rows are fetched through CPN_SK_XEM,
                    // but only when so_id exceeds 100000.
                    m_vt = b.Fi_TIM_ROW(Cthuvien.se.b_dt_sk, "so_id", id2);
                }
                catch { }
                if (m_vt >= 0)
                {
                    dt_idc = b.Fdt_LOC(Cthuvien.se.b_dt_sk, "so_id", id2);
                }
                else
                {
                    if (double.Parse(id2) > 100000)
                    {
                        try
                        {
                            object[] tham_so_sk = { id2 };
                            dt_idc = db.Fdt_LKE(tham_so_sk, "CPN_SK_XEM");
                        }
                        catch { }
                    }
                }


                try
                {
                    // Replaces the cached rows for this so_id with dt_idc. If that fails and
                    // dt_idc was loaded, the whole cache becomes a copy of dt_idc.
                    b.P_BO_HANG(ref Cthuvien.se.b_dt_sk, "so_id", id2);
                    b.P_THEM_HANG(ref Cthuvien.se.b_dt_sk, dt_idc);
                }
                catch
                {
                    if (dt_idc != null)
                    {
                        Cthuvien.se.b_dt_sk = dt_idc.Copy();
                    }
                }
                try
                {
                    for (int maso = 0; maso < Cthuvien.se.b_dt_sk.Rows.Count; maso++)
                    {
                        if (Cthuvien.se.b_dt_sk.Rows[maso]["so_id"].ToString() == id2)
                        {
                            // Each matching row adds kluong times so_luong; rows of 2×3 and 5×1
                            // give 11. A parse error ends the loop, and the partial sum is kept.
                            b_kl_sk = b_kl_sk + int.Parse(Cthuvien.se.b_dt_sk.Rows[maso]["kluong"].ToString()) * int.Parse(Cthuvien.se.b_dt_sk.Rows[maso]["so_luong"].ToString());
                        }
                    }
                }
                catch { }
                // For example, with an entered weight of 10 and a piece total of 11, the price is
                // looked up for 11.
                if (b_kl_sk > double.Parse(m_kl))
                {
                    m_kl = b_kl_sk.ToString();
                }


            }
            int kieu;
            // kieu, passed as the b_qte argument, is 1 when the currency is USD or tn_qt reads
            // "QT", and 0 otherwise.
            if (ma_nt.Text == "USD") kieu = 1; else kieu = 0;
            if (tn_qt.Text == "QT") kieu = 1;
            string loai_bp = gr_lke.ActiveRow.Cells["loai_bp"].Text;
            try
            {
                object[] tham_so_qh = { b_ma_kh, loai_bp, m_tinh };
                // When cpn_ktra_cuoc_quan_huyen_theo_tinh answers "C" for this customer, loai_bp
                // and tinh, the quan_huyen text is sent in place of tinh as the destination.
                DataTable dt_ktra_qh = db.Fdt_LKE(tham_so_qh, "cpn_ktra_cuoc_quan_huyen_theo_tinh");
                if (dt_ktra_qh.Rows.Count > 0)
                {
                    if (dt_ktra_qh.Rows[0][0].ToString() == "C")
                    {

                        m_tinh = gr_lke.ActiveRow.Cells["quan_huyen"].Text;
                    }

                }
            }
            catch { }

            int b_huyen = 0; 
            try
            {
                // huyen must convert to an integer. Otherwise the method stops before cuoc_chinh
                // is reset, so the row keeps its old charge.
                b_huyen =Cthuvien. chuyen.OBJ_I (this.gr_lke.ActiveRow.Cells["huyen"].Text.Trim());

            }
            catch { MessageBox.Show("Lỗi: huyện không hợp lệ"); return; }
            string m_bang_cuoc ="";
            // With chk_dtac checked, the rate table comes from the ma_bcuoc selection, or "0" when
            // reading it fails. Otherwise it comes from the row's bang_cuoc cell.
            if(chk_dtac.Checked)
            {
                try { m_bang_cuoc = ma_bcuoc.SelectedValue.ToString(); }
                catch { m_bang_cuoc = "0"; }
            }
            else
            {
                m_bang_cuoc = gr_lke.ActiveRow.Cells["bang_cuoc"].Value.ToString();
            }
            //kiem tra bang_cuoc.ghi_chu nếu là khai_thac thì lấy lại từ ms
            try
            {
                // When FQL_KTRA("khai_thac") is "C" and b_so_id_ctu is "0", the rate table is
                // cleared. The next check then puts back the row's own bang_cuoc if it is neither
                // empty nor "0", so a row holding "5" keeps "5" and a row holding "0" sends "".
                if (Cthuvien.lenh.FQL_KTRA("khai_thac") == "C" && b_so_id_ctu == "0") { m_bang_cuoc = "";  }
            }
            catch { }
            if (gr_lke.ActiveRow.Cells["bang_cuoc"].Value.ToString() != "0" & gr_lke.ActiveRow.Cells["bang_cuoc"].Value.ToString() != "")
            {
                if (Cthuvien.lenh.FQL_KTRA("khai_thac") == "C" && b_so_id_ctu == "0") { m_bang_cuoc = gr_lke.ActiveRow.Cells["bang_cuoc"].Value.ToString(); }
            }
            // cuoc_chinh is zeroed before the lookup, so a failed lookup leaves 0 rather than the
            // previous charge.
            gr_lke.ActiveRow.Cells["cuoc_chinh"].Value = 0;
            string m_noi_gui = tinh_gui.Text;
            int b_ngay_ht = ch.CNG_SO(ngay_nh.Text);
            try
            {
                DataTable dt;
                // Units 263 and 264 with loai_bp "6" are priced per piece, using so_kien from the
                // row.
                if ((zse.ma_dvi == "263" || zse.ma_dvi == "264") & loai_bp == "6")
                {
                    int so_kien = int.Parse(gr_lke.ActiveRow.Cells["so_kien"].Text);
                    dt = P_CUOC_CHINH_SK(1, b_ma_kh, m_bang_cuoc, loai_bp, m_kl, m_tinh, b_huyen, kieu, m_noi_gui, b_ngay_ht, so_kien);
                }
                else
                {
                    dt = P_CUOC_CHINH(1, b_ma_kh, m_bang_cuoc, loai_bp, m_kl, m_tinh, b_huyen, kieu, m_noi_gui, b_ngay_ht);
                }
                // The first grid row sets the form currency from the result, defaulting to "VND"
                // when the result is empty.
                if (gr_lke.ActiveRow.Index == 0)
                {
                    ma_nt.Text = dt.Rows[0]["ma_nt"].ToString();
                    if (ma_nt.Text == "") ma_nt.Text = "VND";
                }
                int tt = 0;
                try
                {
                    tt = gr_lke.ActiveCell.Row.Index;
                }
                catch { }

                // For the listed units the first row sets ma_nt. A later row whose result currency
                // differs stops with a message, leaving cuoc_chinh at 0 and skipping tong_cuoc1. A
                // USD result switches the money formats the same way cell activation does.
                if (zse.ma_dvi == "270" || zse.ma_dvi == "490" || zse.ma_dvi == "320" || zse.ma_dvi == "680" || zse.ma_dvi == "681" ||
                    zse.ma_dvi == "682" || zse.ma_dvi == "683" || zse.ma_dvi == "684" || zse.ma_dvi == "685" || zse.ma_dvi == "686" ||
                    zse.ma_dvi == "687" || zse.ma_dvi == "688")
                {
                    if (tt == 0)
                    {
                        ma_nt.Text = dt.Rows[0]["ma_nt"].ToString();
                    }

                    if (tt > 0)
                    {
                        if (ma_nt.Text != dt.Rows[0]["ma_nt"].ToString())
                        {
                            MessageBox.Show("loi: Bill khác loại tiền với bill đã nhập trong chứng từ :loi");
                            return;
                        }
                    }
                    if (dt.Rows[0]["ma_nt"].ToString() == "USD")
                    {
                        string mm = "###.###.###";
                        if (zse.ma_dvi == "231") mm = mm + ".##";
                        else mm = mm + ".####";
                        gr_lke.DisplayLayout.Bands[0].Columns["cuoc_chinh"].Format = mm;
                        gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = mm;
                        gr_lke.DisplayLayout.Bands[0].Columns["p_phi"].Format = mm;
                        gr_lke.DisplayLayout.Bands[0].Columns["tong_cuoc"].Format = mm;
                        gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = mm;
                        gr_lke.DisplayLayout.Bands[0].Columns["dthu"].Format = mm;
                    }

                }
                // The zero-charge check is skipped for unit 250 with the five listed customers and
                // for the units in the inner list. Every other unit stops on a result of "0"
                // before any value is written.
                if (zse.ma_dvi == "250" && (b_ma_kh == "TTHY" || b_ma_kh == "TTCM" || b_ma_kh == "TTHCM" || b_ma_kh == "TTBG" || b_ma_kh == "TTBN"))
                {
                }
                else
                {
                    if (zse.ma_dvi == "520" || zse.ma_dvi == "720" || zse.ma_dvi == "740" || zse.ma_dvi == "741" || zse.ma_dvi == "150" ||
                        zse.ma_dvi == "641" || zse.ma_dvi == "320" || zse.ma_dvi == "540" || zse.ma_dvi == "330" || zse.ma_dvi == "310" ||
                        zse.ma_dvi == "631" || zse.ma_dvi == "160" || zse.ma_dvi == "263" || zse.ma_dvi == "264")
                    {
                    }
                    else
                    {
                        if (dt.Rows[0][0].ToString() == "0")
                        {
                            MessageBox.Show("Lỗi: chưa khai cước");
                            return;
                        }
                    }
                }


                // Result columns map as follows: 0 is the main charge, 1 is cuoc_phat, 2 goes to
                // b_phu_phi and 4 is cuoc_hx. When P_HOI_GOM_VAT answers "C", the charge is
                // divided by 1.1 and rounded to a whole number, so 110000 is stored as 100000.
                if (P_HOI_GOM_VAT() == "C")
                {
                    gr_lke.ActiveRow.Cells["cuoc_chinh"].Value = Math.Round((double.Parse(dt.Rows[0][0].ToString()) / 1.1), 0);
                    gr_lke.ActiveRow.Cells["bang_cuoc"].Value = m_bang_cuoc;
                    gr_lke.ActiveRow.Cells["cuoc_phat"].Value = dt.Rows[0][1].ToString();
                    gr_lke.ActiveRow.Cells["cuoc_hx"].Value = dt.Rows[0][4].ToString();
                    b_phu_phi = ch.OBJ_N(dt.Rows[0][2].ToString());
                }
                else
                {
                    gr_lke.ActiveRow.Cells["cuoc_chinh"].Value = dt.Rows[0][0].ToString();
                    gr_lke.ActiveRow.Cells["bang_cuoc"].Value = m_bang_cuoc;
                    gr_lke.ActiveRow.Cells["cuoc_phat"].Value = dt.Rows[0][1].ToString();
                    gr_lke.ActiveRow.Cells["cuoc_hx"].Value = dt.Rows[0][4].ToString();
                    b_phu_phi = ch.OBJ_N(dt.Rows[0][2].ToString());

                }
            }
            catch (SqlException er) { MessageBox.Show("loi: " + er.Message); return; }
            catch (Exception er) { MessageBox.Show("loi: " + er.Message); return; }

            // Reached only when the lookup and every write succeeded.
            tong_cuoc1();


        }

        /// <summary>
        /// The weight sent is the weight per piece: 30 over 3 pieces sends "10". On error a message
        /// is shown and an empty table is returned, so the caller's Rows[0] access fails into its
        /// own catch and shows a second message.
        /// </summary>
        private DataTable P_CUOC_CHINH_SK(int b_kieu, string b_ma_kh, string b_ma_dtac, string b_loai_bp, string b_kl, string b_tinh, int b_huyen, int b_qte, string b_gui_tu, int b_ngay_ht, int b_so_kien)
        {
            string kl_tm = (double.Parse(b_kl) / b_so_kien).ToString();
            object[] oo = { b_kieu, b_ma_kh, b_ma_dtac, b_loai_bp, kl_tm, b_tinh, b_huyen, b_qte, b_gui_tu, b_ngay_ht, b_so_kien };
            DataTable dt = new DataTable();
            try
            {
                dt = db.Fdt_LKE(oo, "CPN_GTRI_CUOC_CHINH_SK");
            }
            catch (Exception er) { MessageBox.Show(er.Message); }
            return dt;
        }

        /// <summary>
        /// Prices row b_dong the same way cuoc_chinh1 prices the active row, but without the unit
        /// 210 piece weights, the quan_huyen substitution, the per-piece variant, the currency
        /// checks or the 1.1 division. kieu ignores tn_qt here, and a shorter unit list skips the
        /// zero-charge check.
        /// </summary>
        private void cuoc_chinh_dong(int b_dong)
        {
            string m_tinh = gr_lke.Rows[b_dong].Cells["tinh"].Text;
            string b_ma_kh = gr_lke.Rows[b_dong].Cells["ma_kh"].Text;
            string m_kl = gr_lke.Rows[b_dong].Cells["kluong"].Text.Replace("_", "").Replace(",", "").Trim();

            if (b_kluong_kg == "1")
            {
                m_kl = (double.Parse(m_kl) * 1000).ToString();
            }
            int kieu;
            if (ma_nt.Text == "USD") kieu = 1; else kieu = 0;
            string loai_bp = gr_lke.Rows[b_dong].Cells["loai_bp"].Text;
            int b_huyen = 0;
            try
            {
                b_huyen =Cthuvien. chuyen.OBJ_I (gr_lke.Rows[b_dong].Cells["huyen"].Text.Trim());

            }
            catch { MessageBox.Show("Lỗi: huyện không hợp lệ"); return; }
            string m_bang_cuoc="";
            if(chk_dtac.Checked)
            {
                try { m_bang_cuoc = ma_bcuoc.SelectedValue.ToString(); }
                catch { m_bang_cuoc = "0"; }
            }
            else
            {
                m_bang_cuoc = gr_lke.Rows[b_dong].Cells["bang_cuoc"].Value.ToString();
            }
            //kiem tra bang_cuoc.ghi_chu nếu là khai_thac thì lấy lại từ ms
            try
            {
                // Unlike cuoc_chinh1, the khai_thac check clears the rate table regardless of
                // b_so_id_ctu, and the row's stored bang_cuoc is not restored.
                if (Cthuvien.lenh.FQL_KTRA("khai_thac") == "C") { m_bang_cuoc = ""; }
            }
            catch { }

            gr_lke.Rows[b_dong].Cells["cuoc_chinh"].Value = 0;
            string m_noi_gui = tinh_gui.Text;
            int b_ngay_ht = ch.CNG_SO(ngay_nh.Text);
            Cthuvien.se.se_nsd zse = Cthuvien.se.Fse_KTRA();
            try
            {

                DataTable dt = P_CUOC_CHINH(1, b_ma_kh, m_bang_cuoc, loai_bp, m_kl, m_tinh, b_huyen, kieu, m_noi_gui, b_ngay_ht);
                if (zse.ma_dvi == "250" && (b_ma_kh == "TTHY" || b_ma_kh == "TTCM" || b_ma_kh == "TTHCM" || b_ma_kh == "TTBG" || b_ma_kh == "TTBN"))
                {
                }
                else
                {
                    if (zse.ma_dvi == "520" || zse.ma_dvi == "740" || zse.ma_dvi == "741" || zse.ma_dvi == "641" || zse.ma_dvi == "320")
                    {
                    }
                    else
                    {
                        if (dt.Rows[0][0].ToString() == "0")
                        {
                            MessageBox.Show("Lỗi: chưa khai cước");
                            return;
                        }
                    }
                }
                gr_lke.Rows[b_dong].Cells["cuoc_chinh"].Value = dt.Rows[0][0].ToString();
                gr_lke.Rows[b_dong].Cells["bang_cuoc"].Value = m_bang_cuoc;
                gr_lke.Rows[b_dong].Cells["cuoc_phat"].Value = dt.Rows[0][1].ToString();
                gr_lke.Rows[b_dong].Cells["cuoc_hx"].Value = dt.Rows[0][4].ToString();
                b_phu_phi = ch.OBJ_N(dt.Rows[0][2].ToString());

            }
            catch (SqlException er) { MessageBox.Show("loi: " + er.Message); return; }
            catch (Exception er) { MessageBox.Show("loi: " + er.Message); return; }

            // Only a successful lookup reaches the recomputation of this row's total.
            tong_cuoc_dong(b_dong);
        }

        /// <summary>
        /// Packs the ten arguments into oo in the order of the parameter list and calls
        /// CPN_GTRI_CUOC_CHINH_1. On error it shows a message and returns an empty table.
        /// </summary>
        private DataTable P_CUOC_CHINH(int b_kieu, string b_ma_kh, string b_ma_dtac, string b_loai_bp, string b_kl, string b_tinh, int b_huyen, int b_qte, string b_gui_tu, int b_ngay_ht)
        {
            object[] oo = { b_kieu, b_ma_kh, b_ma_dtac, b_loai_bp, b_kl, b_tinh, b_huyen, b_qte, b_gui_tu, b_ngay_ht };
            DataTable dt = new DataTable();
            try
            {
                dt = db.Fdt_LKE(oo, "CPN_GTRI_CUOC_CHINH_1");
            }
            catch (Exception er) { MessageBox.Show(er.Message); }
            return dt;
        }

        /// <summary>
        /// A blank b_dv returns an empty table without calling the database. Unit 520 calls
        /// CPN_GTRI_CUOC_DV_LS with b_ngay_ht appended, and every other unit calls
        /// CPN_GTRI_CUOC_DV_1 without the date. Both send 2 as the first value whatever b_kieu
        /// holds.
        /// </summary>
        private DataTable P_CUOC_DV(int b_kieu, string b_ma_kh, string b_ma_dtac, string b_dv, string b_kl, string b_tinh, int b_huyen, int b_qte, string b_kgia, string b_cchinh, string b_noi_gui, int b_ngay_ht)
        {
            object[] oo = { 2, b_ma_kh, b_ma_dtac, b_dv, b_kl, b_tinh, b_huyen, b_qte, b_kgia, b_cchinh, b_noi_gui };
            DataTable dt = new DataTable();
            se.se_nsd zse = se.Fse_KTRA();
            try
            {
                if (b_dv.Trim() != "")
                {
                    object[] oo2 = { 2, b_ma_kh, b_ma_dtac, b_dv, b_kl, b_tinh, b_huyen, b_qte, b_kgia, b_cchinh, b_noi_gui, b_ngay_ht };
                    if (zse.ma_dvi == "520")
                    {
                        dt = db.Fdt_LKE(oo2, "CPN_GTRI_CUOC_DV_LS");
                    }
                    else
                        dt = db.Fdt_LKE(oo, "CPN_GTRI_CUOC_DV_1");
                }
            }
            catch (Exception er) { dt.Columns.Add("loi"); dt.Rows.Add(); dt.Rows[0][0] = er.Message; }
            // After a failure the returned table has a single loi column, and its first row holds
            // the exception message.
            return dt;
        }

    }
}
