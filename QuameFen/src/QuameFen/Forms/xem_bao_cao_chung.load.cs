/*
 * Lays out and configures the shared report viewer form when it loads. It first scales the form,
 * its fonts and its grid columns by the primary screen width. It then stretches the form and its
 * result grids to fill the screen and pins them to the left edge. Next it copies captions and
 * visibility flags from the m_ fields and switches filters, buttons and result grids on or off by
 * the value of m_ten_bao_cao and the code in tenct.ma_dvi; the blocks run in order, so a later
 * block overrides an earlier one. Finally it binds the lookup combos to tables from Cthuvien.dbsql
 * or to trimmed copies of tables held by se, and sets default dates and selections.
 */
using System;
using System.Data;
using System.Drawing;
using Cthuvien;
using System.Windows.Forms; 

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_chung : fnhap
    {
        /// <summary>
        /// Reads the m_ fields as they stand when Load runs, so a caller must assign them before
        /// the form is shown. All sizing and filter setup happens once, here.
        /// </summary>
        private void xem_bao_cao_Load(object sender, EventArgs e)
        {
            int chieucao = Screen.PrimaryScreen.Bounds.Height;
            int chieucao1 = Height;

            // Screens narrower than 1366 pixels take the fixed-size path. Wider screens are scaled
            // by a horizontal factor. Both paths then go through the fill-the-screen sizing
            // further down.
            if (Screen.PrimaryScreen.Bounds.Width < 1366)
            {
                float tile = float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) * (float.Parse("1351")) / float.Parse("1366") / float.Parse("1364");
                float tile1 = float.Parse(Screen.PrimaryScreen.Bounds.Height.ToString()) * (float.Parse("8")) / float.Parse("10") / float.Parse("595");
                // form.P_KTHUOC is given this form with 1364 by 603. The check right after
                // compares gr_xem with the screen width less 20, so on a 1280-pixel screen a
                // gr_xem wider than 1260 is narrowed.
                form.P_KTHUOC(this, 1364, 603);
                if (gr_xem.Width > Screen.PrimaryScreen.Bounds.Width - 20)
                {
                    // Here tile works out to 1142 × screen width ÷ 1280 ÷ gr_xem.Width, so the new
                    // width is about 1142/1280 of the screen whatever gr_xem was. A 1024-pixel
                    // screen gives floor(913.6) = 913. "1280.000" is parsed with InvariantCulture,
                    // so the dot is read as a decimal point under any culture.
                    tile = float.Parse("1142") / float.Parse("1280.000", System.Globalization.CultureInfo.InvariantCulture) * float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) / float.Parse(gr_xem.Width.ToString());
                    gr_xem.Width = int.Parse(Math.Floor(gr_xem.Width * tile).ToString());
                }
            }
            else
            {
                // tile is screen width × 1351 ÷ 1366 ÷ 1364. A 1920-pixel screen gives 1920 × 1351
                // ÷ 1366 ÷ 1364 ≈ 1.392, and a 1366-pixel screen gives 1351 ÷ 1364 ≈ 0.990.
                float tile = float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) * (float.Parse("1366") - float.Parse("15")) / float.Parse("1366") / float.Parse("1364");
                float tile1 = float.Parse(Screen.PrimaryScreen.Bounds.Height.ToString()) / float.Parse("595");
                // The vertical factor is 1, so Scale changes only widths and horizontal positions.
                // Heights are left to the screen-height logic below.
                System.Drawing.SizeF tiletile = new System.Drawing.SizeF(tile, 1);
                this.Scale(tiletile);
                // Only the form's direct child controls are visited. Each one gets a new Times New
                // Roman font at its old point size times tile, e.g. 9 pt × 1.392 ≈ 12.5 pt on a
                // 1920-pixel screen.
                foreach (Control c in Controls)
                {
                    c.Font = new System.Drawing.Font("Times New Roman", c.Font.SizeInPoints * tile);
                    if (c is GR_lke)
                    {
                        // Column widths in band 0 are multiplied by tile and floored. For example,
                        // a 100-pixel column becomes 139 at tile 1.392. Other bands keep their
                        // widths.
                        for (int i = 0; i < (c as GR_lke).DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            (c as GR_lke).DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor((c as GR_lke).DisplayLayout.Bands[0].Columns[i].Width * tile).ToString());
                        }
                    }
                    // Plain UltraGrid controls get the same per-column scaling of band 0.
                    if (c is Infragistics.Win.UltraWinGrid.UltraGrid)
                    {
                        for (int i = 0; i < (c as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            (c as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor((c as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns[i].Width * tile).ToString());
                        }
                    }
                }
            }
            // Screen and form sizes are read again after the scaling above. These four values are
            // then used for every adjustment below, even after Height and Width change.
            chieucao = Screen.PrimaryScreen.Bounds.Height;
            chieucao1 = Height;
            int chieurong = Screen.PrimaryScreen.Bounds.Width;
            int chieurong1 = Width;
            // Because chieucao1 is the form height read just before, this step makes Height the
            // screen height minus a margin. The margin is 105 below 800 pixels of screen height
            // and 95 otherwise, e.g. 768 gives 663 and 900 gives 805.
            if (chieucao < 800)
            {
                Height = Height + (chieucao - chieucao1 - 105);
            }
            else
            {
                Height = Height + (chieucao - chieucao1 - 95);
            }
            // The width bands don't overlap, so at most one runs, and Width becomes the screen
            // width minus its margin. At 1920 and up the margin is 5 (1920 gives 1915), 1600 to
            // 1899 takes off 10, and 1360 to 1599 takes off 15 (1366 gives 1351). 1028 to 1359
            // takes off 45 (1280 gives 1235), and below 1028 takes off 75 (1024 gives 949). Widths
            // from 1900 to 1919 match no band and keep the current Width.
            if (chieurong >= 1920)//1920
            {
                Width = Width + chieurong - chieurong1 - 5;
            }

            if (chieurong < 1900 & chieurong >= 1600)//1600
            {
                Width = Width + chieurong - chieurong1 - 10;//them 3/2/2016
            }
            if (chieurong >= 1360 & chieurong < 1600)//1368
            {
                Width = Width + chieurong - chieurong1 - 15;//them 3/2/2016
            }
            if (chieurong < 1360 & chieurong >= 1028)//1280
            {
                Width = Width + chieurong - chieurong1 - 45;//them 3/2/2016
            }
            if (chieurong < 1028)//1024
            {
                Width = Width + chieurong - chieurong1 - 75;//them 3/2/2016
            }

            // chieucao1 still holds the height read before the adjustment above, so the same gap
            // is added a second time. With a 900-pixel screen and a 600-pixel form, the earlier
            // step gives 805 and this one gives 805 + 900 − 600 − 20 = 1085.
            Height = Height + chieucao - chieucao1 - 20;
            // The form is pinned to the top-left corner of the screen.
            Top = 0;
            Left = 0;
            // Each result grid grows by the screen height minus the pre-adjustment form height,
            // less 115 (less 40 for gr_kh_ctiet). The widths follow the final form Width less 5,
            // or less 20 for gr_kh_ctiet. gr_dthu_137 and gr_dthu_dtac get only the height change.
            gr_xem.Height += chieucao - chieucao1 - 115;
            gr_xem.Width = Width - 5;
            gr_dthu_137.Height += chieucao - chieucao1 - 115;
            gr_dthu.Height += chieucao - chieucao1 - 115;
            gr_dthu.Width = Width - 5;
            gr_dthu_dtac.Height += chieucao - chieucao1 - 115;
            gr_kh_ctiet.Height += chieucao - chieucao1 - 40;
            gr_kh_ctiet.Width = Width - 20;
            gr_kqua_ctiet.Height += chieucao - chieucao1 - 115;
            gr_kqua_ctiet.Width = Width - 5;
            gr_cn.Height += chieucao - chieucao1 - 115;
            gr_cn.Width = Width - 5;
            gr_bc_thu_chi.Height += chieucao - chieucao1 - 115;
            gr_bc_thu_chi.Width = Width - 5;
            gr_tt_hdon.Height += chieucao - chieucao1 - 115;
            gr_tt_hdon.Width = Width - 5;
            gr_dtac_ctiet.Height += chieucao - chieucao1 - 115;
            gr_dtac_ctiet.Width = Width - 5;

            // The listed grids all share x = 1, and the report blocks below decide which of them
            // is visible.
            gr_xem.Left = 1;
            gr_dthu_137.Left=1;
            gr_dthu.Left = 1;
            gr_kh_ctiet.Left = 1;
            gr_kqua_ctiet.Left = 1;
            gr_cn.Left = 1;
            gr_bc_thu_chi.Left = 1;
            gr_tt_hdon.Left = 1;
            gr_dtac_ctiet.Left = 1;

            // These captions and flags are defaults. Several are overwritten later by
            // code-specific or report-specific blocks, so a change here may have no effect for
            // some reports.
            lbl1.Text = m_lbl1;
            lbl2.Text = m_lbl2;
            lbl3.Text = m_lbl3;
            lbl4.Text = m_lbl4;
            lbl5.Text = m_lbl5;
            chk_tt.Text = m_chk1;
            lbl2.Visible = m_visible1;
            ngay_d.Visible = m_visible1;
            ngay_d.Text = m_ngay_d;
            lbl3.Visible = m_visible2;
            ngay_c.Visible = m_visible2;
            ngay_c.Text = m_ngay_c;
            lbl4.Visible = m_visible4;
            // For these three reports, gr_dthu is the only visible grid among those listed, and
            // ma_kh is hidden. The doanh_thu block for codes 112, 117, 118 and 119 at the end
            // shows ma_kh again.
            if (m_ten_bao_cao == "doanh_thu_th"  || m_ten_bao_cao == "doanh_thu" || m_ten_bao_cao== "tien_do_tong_hop_tinh")
            {
                ma_kh.Visible = false;
                noi_den.Visible = true;
                gr_dthu.Visible = true;
                gr_xem.Visible = false;
                gr_dthu_137.Visible = false;
                gr_xem_klqd.Visible = false;
                gr_bp_tinh_ctiet.Visible = false;
                gr_cn.Visible = false;
            }
            else
            {
                ma_kh.Visible = m_visible4;
                noi_den.Visible = false;
            }

            // ma_dt is hidden here for bd3_tinh, but its visibility is set again from m_visible10
            // further down, and that later value is the one that shows.
            if (m_ten_bao_cao == "bd3_tinh")
            {
                ma_kh.Visible = false;
                ma_dt.Visible = false;
                tinh_den.Visible = true;

            }
            else
            {
                tinh_den.Visible = false;
            }

            // btn_excel starts hidden, and only the report blocks below show it again.
            btn_excel.Visible = false;
            lbl5.Visible = m_visible5;
            tui_so.Visible = m_visible5;
            chk_tt.Visible = m_visible3;
            gio.SelectedIndex = 0;


            ma_dtac.Visible = m_visible9;
            lbl11.Visible = m_visible9;
            ma_cbo.Visible = m_visible11;
            lbl16.Visible = m_visible11;
            loai_dt.Visible = m_visible10;
            ma_dt.Visible = m_visible10;
            lbl15.Visible = m_visible10;
            lbl21.Visible = m_visible14;
            trang_thai.Visible = m_visible14;
            lbl22.Visible = m_visible15;
            l_bc.Visible = m_visible15;
            chk_kh_moi.Visible = m_visible16;
            // tenct.ma_dvi is compared with fixed codes in many blocks below. Each comparison is
            // an exact, case-sensitive string match, so a code with surrounding spaces matches
            // none of them.
            se.se_nsd tenct;
            tenct = se.Fse_KTRA();
            // ultraButton3 is shown for code 130, but the thanh_toan_hoa_don, bcao_thu_chi and
            // cong_no_dtac blocks hide it again.
            if (tenct.ma_dvi == "130")
            {
                ultraButton3.Visible = true;
            }

            // For code 370 these controls all follow m_visible8. This replaces the flags given to
            // lbl5 and gio earlier. m_visible8 is consulted only for this code.
            if(tenct.ma_dvi=="370")
            {
                tinh.Visible = m_visible8;
                dich_vu.Visible = m_visible8;
                gio.Visible = m_visible8;
                loai_bp.Visible = m_visible8;
                giao_hang.Visible = m_visible8;
                lbl5.Visible = m_visible8;
                lbl8.Visible = m_visible8;
                lbl7.Visible = m_visible8;
                lbl9.Visible = m_visible8;
                lbl10.Visible = m_visible8;

            }

            // lbl19 and kvuc follow m_visible18, not m_visible13. kvuc is shown again further down
            // for code 640 with doanh_thu and for code 320 with the cong_no reports.
            lbl18.Visible = m_visible18;
            ma_nv.Visible = m_visible18;
            lbl19.Visible = m_visible18;
            lbl20.Visible = m_visible13;
            dvu.Visible = m_visible13;
            kvuc.Visible = m_visible18;
            kvuc.SelectedIndex = 0;
            // chk_tct follows m_visible17, except for codes 750 and 751, where it is forced
            // visible and enabled. The cong_no_dtac block later hides it again.
            chk_tct.Visible = m_visible17;
            if (tenct.ma_dvi == "751" || tenct.ma_dvi == "750")
            {
                chk_tct.Enabled = true;
                chk_tct.Visible = true;
            }
            if (m_ten_bao_cao == "BC37")
            {
                tt_ct.Visible = true;
                ultraButton2.Visible = true;
            }
            // The three cong_no reports share one layout. Code 130 gets gr_xem_klqd, every other
            // code gets gr_xem, and codes 545, 546 and 547 also get btnin. lbl_mau and dr_mau are
            // shown only when Cthuvien.lenh.FQL_KTRA returns exactly "C" for "bc_cno_kh";
            // otherwise their visibility stays as it was.
            if (m_ten_bao_cao == "cong_no" || m_ten_bao_cao == "cong_no_ps" || m_ten_bao_cao == "cong_no_treo")
            {
                if (tenct.ma_dvi == "545" || tenct.ma_dvi == "546" || tenct.ma_dvi == "547")
                {
                    btnin.Visible = true;
                }
                btn_excel.Visible = true;
                gr_cn.Visible = false;
                if (tenct.ma_dvi == "130")
                {
                    gr_xem.Visible = false;
                    gr_xem_klqd.Visible = true;
                    gr_dthu_137.Visible = false;
                }
                else
                {
                    gr_xem.Visible = true;
                    gr_xem_klqd.Visible = false;
                }

                gr_dthu.Visible = false;
                chk_tg.Visible = true;
                lbltong.Visible = true;

                if (Cthuvien.lenh.FQL_KTRA("bc_cno_kh") == "C")
                {
                    lbl_mau.Visible = true;
                    dr_mau.Visible = true;
                }

                chk_khtong.Visible = true;

            }

            // For doanh_thu and doanh_thu_tct, only code 141 gets lbl_mau and dr_mau. They are
            // hidden for every other code.
            if (m_ten_bao_cao == "doanh_thu" || m_ten_bao_cao == "doanh_thu_tct")
            {
                btn_excel.Visible = true;
                if (tenct.ma_dvi == "141")
                {
                    lbl_mau.Visible = true;
                    dr_mau.Visible = true;
                }
                else
                {
                    lbl_mau.Visible = false;
                    dr_mau.Visible = false;
                }
            }
            if (m_ten_bao_cao == "doanh_thu_th")
            {
                btn_excel.Visible = true;
            }
            if (m_ten_bao_cao == "cn_kh_th" && (tenct.ma_dvi == "960" || tenct.ma_dvi == "961"))
            {
                btn_excel.Visible = true;
            }
            // cn_kh_ct switches to gr_cn as its grid. lbl4 is recaptioned as the label of the
            // visible ma_kh filter, and loai_dtac is shown.
            if (m_ten_bao_cao == "cn_kh_ct")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = true;
                gr_xem.Visible = false;
                gr_xem_klqd.Visible = false;
                gr_dthu_137.Visible = false;
                gr_dthu.Visible = false;
                gr_cn.Visible = true;
                lbl4.Text = "Mã CN";
                lbl4.Visible = true;
                loai_dtac.Visible = true;
                ma_kh.Visible = true;
                lbl_mau.Visible = false;
                dr_mau.Visible = false;
                
            }
            if (m_ten_bao_cao == "cong_no_th")
            {
                btn_excel.Visible = true;
            }
            // This report shows gr_dtac_ctiet, hides lbl5 and ma_dtac, and recaptions lbl4 for
            // ma_kh. ma_kh is later rebound to the dtmadtac table for this report.
            if (m_ten_bao_cao == "tien_do_bao_phat_dtac_ct")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = true;
                lbl5.Visible = false;
                ma_dtac.Visible = false;
                ma_kh.Visible = true;
                lbl4.Visible = true;
                lbl4.Text = "Tuyến phát";
                gr_xem.Visible = false;
                gr_xem_klqd.Visible = false;
                gr_dthu_137.Visible = false;
                gr_dthu.Visible = false;
                gr_cn.Visible = false;
                dr_mau.Visible = false;
                lbl_mau.Visible = false;
                gr_dtac_ctiet.Visible = true;
            }

            // For bd3_tinh, ultraButton1 is shown only for codes 370 and 520.
            if (m_ten_bao_cao == "bd3_tinh")
            {
                btn_excel.Visible = true;
                if (tenct.ma_dvi == "370" || tenct.ma_dvi == "520")
                {
                    ultraButton1.Visible = true;
                }
                else
                {
                    ultraButton1.Visible = false;
                }
            }

            // These blocks differ only in the value of m_ten_bao_cao. Each one shows btn_excel and
            // hides ultraButton1.
            if (m_ten_bao_cao == "tt_ct_ngay")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "tt_th_ngay" || m_ten_bao_cao == "tt_th_thang")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao== "th_no_kh")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "bd3_gchu")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "bk_cl_ngay")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "cn_th_bill")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }

            // tien_do_bao_phat shows gr_bp_tinh_ctiet. ma_kh is later rebound to a copy of
            // se.b_dt_tinh for this report.
            if (m_ten_bao_cao == "tien_do_bao_phat")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = true;
                gr_xem.Visible = false;
                gr_xem_klqd.Visible = false;
                gr_dthu_137.Visible = false;
                gr_dthu.Visible = false;
                gr_cn.Visible = false;
                dr_mau.Visible = false;
                lbl_mau.Visible = false;
                gr_bp_tinh_ctiet.Visible = true;
            }

            // thanh_toan_hoa_don shows gr_tt_hdon with ma_kh and trang_thai as filters. trang_thai
            // is filled further down.
            if (m_ten_bao_cao == "thanh_toan_hoa_don")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = true;
                gr_xem.Visible = false;
                gr_xem_klqd.Visible = false;
                gr_dthu_137.Visible = false;
                gr_dthu.Visible = false;
                gr_cn.Visible = false;
                dr_mau.Visible = false;
                lbl_mau.Visible = false;
                gr_bp_tinh_ctiet.Visible = false;
                ultraButton3.Visible = false;
                lbl4.Visible = true;
                lbl4.Text = "Khách hàng";
                ma_kh.Visible = true;
                lbl21.Visible = true;
                trang_thai.Visible = true;
                gr_tt_hdon.Visible = true;
            }
            // bcao_thu_chi shows gr_bc_thu_chi. ma_kh is recaptioned and later rebound to a
            // three-row list.
            if (m_ten_bao_cao == "bcao_thu_chi")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = true;
                gr_xem.Visible = false;
                gr_xem_klqd.Visible = false;
                gr_dthu_137.Visible = false;
                gr_dthu.Visible = false;
                gr_cn.Visible = false;
                dr_mau.Visible = false;
                lbl_mau.Visible = false;
                gr_bp_tinh_ctiet.Visible = false;
                ultraButton3.Visible = false;
                lbl4.Visible = true;
                lbl4.Text = "Loại";
                ma_kh.Visible = true;
                lbl21.Visible = false;
                trang_thai.Visible = false;
                gr_tt_hdon.Visible = false;
                gr_bc_thu_chi.Visible = true;
            }
            // Codes 545, 546 and 547 get gr_kh_ctiet_545, and every other code gets gr_kh_ctiet.
            if (m_ten_bao_cao == "tien_do_bao_phat_khct")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = true;
                gr_xem.Visible = false;
                gr_xem_klqd.Visible = false;
                gr_dthu_137.Visible = false;
                gr_dthu.Visible = false;
                gr_cn.Visible = false;
                dr_mau.Visible = false;
                lbl_mau.Visible = false;
                if (tenct.ma_dvi == "545" || tenct.ma_dvi == "546" || tenct.ma_dvi == "547")
                {
                    gr_kh_ctiet_545.Visible = true;
                }
                else gr_kh_ctiet.Visible = true;
            }

            // ket_qua_phat_chi_tiet hides gr_kh_ctiet and shows gr_kqua_ctiet instead.
            if (m_ten_bao_cao == "ket_qua_phat_chi_tiet")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = true;
                gr_xem.Visible = false;
                gr_xem_klqd.Visible = false;
                gr_dthu_137.Visible = false;
                gr_dthu.Visible = false;
                gr_cn.Visible = false;
                dr_mau.Visible = false;
                lbl_mau.Visible = false;
                gr_kh_ctiet.Visible = false;
                gr_kqua_ctiet.Visible = true;
            }
            if (m_ten_bao_cao == "dt_nvkd_ct")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            // Inside the parentheses && binds tighter than ||, so the test passes when the code
            // matches none of the listed exclusions or equals 540. Code 540 is not in the list, so
            // it passes either way. Code 300 passes and code 141 fails.
            if (m_ten_bao_cao == "bd3_doitac" && (tenct.ma_dvi != "560" && tenct.ma_dvi != "200" && tenct.ma_dvi != "141" && tenct.ma_dvi != "148" && tenct.ma_dvi != "230" && tenct.ma_dvi != "520" && tenct.ma_dvi != "210" && tenct.ma_dvi != "250" && tenct.ma_dvi != "251" && tenct.ma_dvi != "490" && tenct.ma_dvi != "610"  && tenct.ma_dvi != "611" && tenct.ma_dvi != "101" && tenct.ma_dvi != "102" && tenct.ma_dvi != "590" && tenct.ma_dvi != "640" && tenct.ma_dvi != "530" && tenct.ma_dvi != "160" && tenct.ma_dvi != "260" && tenct.ma_dvi != "261" && tenct.ma_dvi != "262" || tenct.ma_dvi == "540"))
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            // ma_kh_moi and lbl23 appear only for bd3_doitac with codes 610 or 611. They are
            // hidden in every other case.
            if (m_ten_bao_cao == "bd3_doitac" && (tenct.ma_dvi == "610" || tenct.ma_dvi == "611"))
            {
                ma_kh_moi.Visible = true;
                lbl23.Visible = true;
            }
            else
            {
                ma_kh_moi.Visible = false;
                lbl23.Visible = false;
            }
            if (m_ten_bao_cao == "kqkd_ct")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "dt_nvkd")
            {
                btn_excel.Visible = true;
            }
            if (m_ten_bao_cao == "ck_kh_th")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            // Both inner branches set the same controls, so cong_no_dtac gets one layout whether
            // or not the code is 130. gr_dthu_dtac is the only visible grid among those listed,
            // and ma_kh becomes the filter captioned Đối tác. ma_kh and ma_kh_moi are later bound
            // to dtmadtac for this report.
            if (m_ten_bao_cao == "cong_no_dtac")
            {
                if (m_ten_bao_cao == "cong_no_dtac")
                {
                    if (tenct.ma_dvi == "130")
                    {
                        btn_excel.Visible = true;
                        ultraButton1.Visible = true;
                        lbl21.Visible = false;
                        trang_thai.Visible = false;
                        lbl_mau.Visible = false;
                        dr_mau.Visible = false;
                        chk_kh_moi.Visible = false;
                        chk_tct.Visible = false;
                        lbl4.Text = "Đối tác";
                        lbl4.Visible = true;
                        ma_kh.Visible = true;
                        lbl20.Visible = true;
                        dvu.Visible = true;
                        ma_dtac.Visible = false;
                        ultraButton3.Visible = false;
                        gr_bc_thu_chi.Visible = false;
                        gr_bp_tinh_ctiet.Visible = false;
                        gr_cn.Visible = false;
                        gr_kh_ctiet.Visible = false;
                        gr_dthu.Visible = false;
                        gr_xem.Visible = false;
                        gr_dtac_ctiet.Visible = false;
                        gr_tt_hdon.Visible = false;
                        gr_xem_klqd.Visible = false;
                        gr_dthu_137.Visible = false;
                        gr_dthu_dtac.Visible = true;
                    }
                    else
                    {
                        btn_excel.Visible = true;
                        ultraButton1.Visible = true;
                        lbl21.Visible = false;
                        trang_thai.Visible = false;
                        lbl_mau.Visible = false;
                        dr_mau.Visible = false;
                        chk_kh_moi.Visible = false;
                        chk_tct.Visible = false;
                        lbl4.Text = "Đối tác";
                        lbl4.Visible = true;
                        ma_kh.Visible = true;
                        lbl20.Visible = true;
                        dvu.Visible = true;
                        ma_dtac.Visible = false;
                        ultraButton3.Visible = false;
                        gr_bc_thu_chi.Visible = false;
                        gr_bp_tinh_ctiet.Visible = false;
                        gr_cn.Visible = false;
                        gr_kh_ctiet.Visible = false;
                        gr_dthu.Visible = false;
                        gr_xem.Visible = false;
                        gr_dtac_ctiet.Visible = false;
                        gr_tt_hdon.Visible = false;
                        gr_xem_klqd.Visible = false;
                        gr_dthu_137.Visible = false;
                        gr_dthu_dtac.Visible = true;
                    }
                }
            }
            // tien_do_tong_hop_dtac shows btn_excel only for code 120.
            if (m_ten_bao_cao == "tien_do_tong_hop_dtac")
            {
                if (tenct.ma_dvi == "120")
                {
                    btn_excel.Visible = true;
                }
            }
            // For code 640 with doanh_thu, kvuc and lbl19 are shown. kvuc is bound to the rows of
            // CPN_MA_KVUC_KH_XEM, and DataBind is called after DataSource is set.
            if (tenct.ma_dvi == "640" && m_ten_bao_cao == "doanh_thu")
            {
                kvuc.Visible = true;
                lbl19.Visible = true;
                DataTable kvucbang;
                kvucbang = Cthuvien.dbsql.Fdt_LKE("CPN_MA_KVUC_KH_XEM");
                kvuc.DataSource = kvucbang;
                kvuc.DataBind();
            }
            // For bd3_doitac these codes get lbl_mau and dr_mau. Codes 490, 210, 640 and 610 also
            // get named template rows further down.
            if (m_ten_bao_cao == "bd3_doitac" && (tenct.ma_dvi == "141" || tenct.ma_dvi == "230" || tenct.ma_dvi == "560" || tenct.ma_dvi == "490" || tenct.ma_dvi == "210"  || tenct.ma_dvi == "610" || tenct.ma_dvi == "611" || tenct.ma_dvi == "640"))
            {
                lbl_mau.Visible = true;
                dr_mau.Visible = true;

            }


            // arg22 pairs an empty ma with the caption Chọn tất and is passed to bang.P_THEM_HANG
            // with index 0. loai_bp then displays ten and returns ma.
            DataTable loai_bang;
            loai_bang = Cthuvien.dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
            object[] arg22 = new object[] { "", "Chọn tất" };
            bang.P_THEM_HANG(ref loai_bang, arg22, 0);
            this.loai_bp.DataSource = loai_bang;
            this.loai_bp.DisplayMember = "ten";
            this.loai_bp.ValueMember = "ma";
            this.loai_bp.SelectedIndex = 0;
            this.dich_vu.SelectedIndex = 0;
            gio.SelectedIndex = 0;
            lbl17.Visible = m_visible12;
            so_bke.Visible = m_visible12;
            DataTable dtable_ma_kh;
            // ma_kh and ma_kh_moi both use this copy. The 370/520 branch and the other branch pass
            // the same arguments except that one lists ten in bang.P_BO_COT and passes ten_tat to
            // bang.P_DOI_VTRI, while the other does the reverse. So codes 370 and 520 work with
            // ten_tat, and the rest work with ten.
            dtable_ma_kh = se.b_dt_ma_kh.Copy(); //------Hien Ma khach hang
            if (tenct.ma_dvi == "370"|| tenct.ma_dvi == "520")
            {
                bang.P_BO_HANG(ref dtable_ma_kh, "loai", "2");
                bang.P_BO_COT(ref dtable_ma_kh, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no");
                bang.P_DOI_VTRI(ref dtable_ma_kh, "ma", "ten_tat");
                
            }
            else
            {
                bang.P_BO_HANG(ref dtable_ma_kh, "loai", "2");
                bang.P_BO_COT(ref dtable_ma_kh, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no");
                bang.P_DOI_VTRI(ref dtable_ma_kh, "ma", "ten");
                
            }
            this.ma_kh.DataSource = dtable_ma_kh;
            this.ma_kh_moi.DataSource = dtable_ma_kh;//-----Doi tac moi
            DataTable dtmadtac;
            // dtmadtac is built the same way, but with "1" as the loai value, and its ten_tat
            // variant applies to code 370 only. It feeds ma_dtac here, and is later given to ma_kh
            // for cong_no_dtac and tien_do_bao_phat_dtac_ct and to dr_doitac for code 230.
            dtmadtac = se.b_dt_ma_kh.Copy();
            if (tenct.ma_dvi == "370")
            {
                bang.P_BO_HANG(ref dtmadtac, "loai", "1");
                bang.P_BO_COT(ref dtmadtac, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no");
                bang.P_DOI_VTRI(ref dtmadtac, "ma", "ten_tat");
                
            } else
            {
                bang.P_BO_HANG(ref dtmadtac, "loai", "1");
                bang.P_BO_COT(ref dtmadtac, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no");
                bang.P_DOI_VTRI(ref dtmadtac, "ma", "ten");
            }
            this.ma_dtac.DataSource = dtmadtac;
            
            if (m_ten_bao_cao == "cong_no_dtac")
            {
                this.ma_kh.DataSource = dtmadtac;
                this.ma_kh_moi.DataSource = dtmadtac;
            }
            // For code 230, chk_kh_moi is shown and recaptioned whatever m_visible16 was.
            if (tenct.ma_dvi == "230")
            {
                dr_doitac.DataSource = dtmadtac;
                dr_doitac.Visible = true;
                chk_kh_moi.Visible = true;
                chk_kh_moi.Text = "Lấy cước thầu phụ";
            }
            // cn_kh_ct_tp binds dr_doitac to the rows of CPN_GET_CHINHANH. It runs after the code
            // 230 block, so this binding is the one that stays when both apply.
            if(m_ten_bao_cao=="cn_kh_ct_tp")
            {
                DataTable cn_tp = Cthuvien.dbsql.Fdt_LKE("CPN_GET_CHINHANH");
                dr_doitac.DataSource = cn_tp;
                dr_doitac.Visible = true;
                lbl5.Text = "Chi nhánh";
                lbl5.Visible = true;
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            // For code 750 with dt_nvkd, ma_cbo is shown with lbl16 recaptioned, whatever
            // m_visible11 was.
            if (tenct.ma_dvi == "750" && m_ten_bao_cao == "dt_nvkd")
            {
                ma_cbo.Visible = true;
                lbl16.Text = "Mã NV";
                lbl16.Visible = true;
            }
            DataTable v_dt_tinh;
            v_dt_tinh = se.b_dt_tinh.Copy(); //------Tinh
            bang.P_BO_COT(ref v_dt_tinh, "ma", "kvuc");
            bang.P_DOI_VTRI(ref v_dt_tinh, "ma_tinh", "ten");
            this.tinh_den.DataSource = v_dt_tinh;
            DataTable v_dt_ma_kh_dt;
            // ma_dt gets a table built like dtable_ma_kh with loai "2", except that the ten_tat
            // variant applies to code 370 only.
            v_dt_ma_kh_dt = se.b_dt_ma_kh.Copy(); //------Tinh
            if (tenct.ma_dvi == "370")
            {
                bang.P_BO_HANG(ref v_dt_ma_kh_dt, "loai", "2");
                bang.P_BO_COT(ref v_dt_ma_kh_dt, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no");
                bang.P_DOI_VTRI(ref v_dt_ma_kh_dt, "ma", "ten_tat");
                
            }
            else
            {
                bang.P_BO_HANG(ref v_dt_ma_kh_dt, "loai", "2");
                bang.P_BO_COT(ref v_dt_ma_kh_dt, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no");
                bang.P_DOI_VTRI(ref v_dt_ma_kh_dt, "ma", "ten");
            }
            this.ma_dt.DataSource = v_dt_ma_kh_dt;
            // These rebindings run after the generic ma_kh binding, so each one replaces it for
            // its own report. The doanh_thu block for codes 112, 117, 118 and 119 at the end
            // replaces it again.
            if (m_ten_bao_cao == "tien_do_bao_phat_dtac_ct")
            {
                ma_kh.DataSource = dtmadtac;
            }
            if (m_ten_bao_cao=="tien_do_bao_phat")
            {
                // tien_do_bao_phat passes ma_tinh and kvuc to bang.P_BO_COT, while the tinh_den
                // table above passed ma and kvuc.
                DataTable dtinh = Cthuvien.se.b_dt_tinh.Copy();
                bang.P_BO_COT(ref dtinh, "ma_tinh", "kvuc");
                ma_kh.DataSource = dtinh;
            }
            DataTable v_dt_ma_cbo;
            // ma_cbo lists se.b_dt_cbo after bang.P_DOI_VTRI with ma and ten, and th_no_kh reuses
            // the same table for ma_kh.
            v_dt_ma_cbo= se.b_dt_cbo; //------Nhan vien
            bang.P_DOI_VTRI(ref v_dt_ma_cbo, "ma", "ten");
            ma_cbo.DataSource = v_dt_ma_cbo;
            if(m_ten_bao_cao=="th_no_kh")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
                ma_kh.DataSource = v_dt_ma_cbo;
            }
            // v_dt_mau_in starts with two rows, ma "" and "1", with ten left unset unless a
            // code-specific block below names them. It backs dr_mau for every report outside the
            // cong_no group.
            DataTable v_dt_mau_in;
            v_dt_mau_in = new DataTable();
            v_dt_mau_in.Columns.Add("ma", typeof(string));
            v_dt_mau_in.Columns.Add("ten", typeof(string));
            v_dt_mau_in.Rows.Add();
            v_dt_mau_in.Rows[0]["ma"] = "";
            v_dt_mau_in.Rows.Add();
            v_dt_mau_in.Rows[1]["ma"] = "1";

            // For the cong_no group, dr_mau is bound instead to the rows CPN_LOAI_TIEU_DE returns
            // for the argument cong_no.
            string[] arg1 = new string[] {"cong_no" };
            DataTable v_dt_loaitd;
            v_dt_loaitd = new DataTable();
            v_dt_loaitd = Cthuvien.dbsql.Fdt_LKE(arg1, "CPN_LOAI_TIEU_DE");
            
            // Only bd3_doitac with codes 490, 210, 640 or 610 gives captions to the two template
            // rows.
            if(tenct.ma_dvi=="490"&& m_ten_bao_cao=="bd3_doitac")
            {
                v_dt_mau_in.Rows[0]["ten"] = "Bảng kê SPX HCM";
                v_dt_mau_in.Rows[1]["ten"] = "Bảng kê ";
                
            }
            if (tenct.ma_dvi == "210" && m_ten_bao_cao == "bd3_doitac")
            {
                v_dt_mau_in.Rows[0]["ten"] = "Bảng kê rút gọn";
                v_dt_mau_in.Rows[1]["ten"] = "Bảng kê ngày tháng ";

            }
            if (tenct.ma_dvi == "640" && m_ten_bao_cao == "bd3_doitac")
            {
                v_dt_mau_in.Rows[0]["ten"] = "Bảng kê tuyến phát";
                v_dt_mau_in.Rows[1]["ten"] = "Bảng kê điều hành";

            }
            if (tenct.ma_dvi == "610" && m_ten_bao_cao == "bd3_doitac")
            {
                v_dt_mau_in.Rows[0]["ten"] = "Bảng kê rút gọn";
                v_dt_mau_in.Rows[1]["ten"] = "Bảng kê tổng hợp ";

            }
            if (m_ten_bao_cao == "cong_no" || m_ten_bao_cao == "cong_no_ps" || m_ten_bao_cao == "cong_no_treo")
            {
                dr_mau.DataSource = v_dt_loaitd;
            }
            else
            {
                dr_mau.DataSource = v_dt_mau_in;
            }
            // Code 320 also shows kvuc and lbl19 for the cong_no reports.
            if (tenct.ma_dvi == "320" && (m_ten_bao_cao == "cong_no" || m_ten_bao_cao == "cong_no_ps" || m_ten_bao_cao == "cong_no_treo"))
            {
                kvuc.Visible = true;
                lbl19.Visible = true;
            }
            // dr_mau displays ten and returns ma, and SelectedIndex 0 selects its first row.
            dr_mau.DisplayMember = "ten";
            dr_mau.ValueMember = "ma";
            dr_mau.SelectedIndex = 0;
            // The date filters default to the first of the current month through today in
            // dd/MM/yyyy, replacing the m_ngay_d and m_ngay_c values assigned above. On the 15th,
            // ngay_d reads 01/ and ngay_c reads 15/, each followed by the current MM/yyyy.
            ngay_d.Text = "01/" + DateTime.Now.ToString("MM/yyyy");
            ngay_c.Text = DateTime.Now.ToString("dd/MM/yyyy");
            // For code 148 with doanh_thu_th, trang_thai lists a copy of se.b_dt_cbo, displaying
            // ten and returning ma, with lbl21 recaptioned NVGN. For every other case its first
            // row is selected.
            if(tenct.ma_dvi == "148" && m_ten_bao_cao== "doanh_thu_th"){
                DataTable trangthai_bt = Cthuvien.se.b_dt_cbo.Copy();
                bang.P_BO_COT(ref dtable_ma_kh, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no", "dchi_lh", "mat_khau");
                bang.P_DOI_VTRI(ref trangthai_bt, "ma", "ten");
                lbl21.Text = "NVGN";
                trang_thai.DataSource = trangthai_bt;
                trang_thai.DisplayMember = "ten";
                trang_thai.ValueMember = "ma";
            }
            else
            {
                trang_thai.SelectedIndex = 0;
            }
            // thanh_toan_hoa_don gives trang_thai the ma values 1, 0, 2 and 3 and defaults to 3,
            // Toàn bộ. The rows are written into v_dt_mau_in, the table dr_mau was bound to above,
            // so dr_mau lists the same rows.
            if (m_ten_bao_cao  == "thanh_toan_hoa_don")
            {
                DataTable binhtrang = new DataTable();
                binhtrang.Columns.Add("ma", typeof(string));
                binhtrang.Columns.Add("ten", typeof(string));
                binhtrang.Rows.Add();
                v_dt_mau_in.Rows[0]["ma"] = "1";
                v_dt_mau_in.Rows[0]["ten"] = "Đã thanh toán";
                v_dt_mau_in.Rows.Add();
                v_dt_mau_in.Rows[1]["ma"] = "0";
                v_dt_mau_in.Rows[1]["ten"] = "Chưa thanh toán";
                v_dt_mau_in.Rows.Add();
                v_dt_mau_in.Rows[2]["ma"] = "2";
                v_dt_mau_in.Rows[2]["ten"] = "Hủy";
                v_dt_mau_in.Rows.Add();
                v_dt_mau_in.Rows[3]["ma"] = "3";
                v_dt_mau_in.Rows[3]["ten"] = "Toàn bộ";
                trang_thai.DataSource = v_dt_mau_in;
                trang_thai.DisplayMember = "ten";
                trang_thai.ValueMember = "ma";
                trang_thai.Value = 3;
            }
            // bcao_thu_chi turns ma_kh into a filter with ma 0, T and C and defaults it to 0, Toàn
            // bộ. These rows also go into v_dt_mau_in, which dr_mau shares.
            if (m_ten_bao_cao == "bcao_thu_chi")
            {
                DataTable binhtrang = new DataTable();
                binhtrang.Columns.Add("ma", typeof(string));
                binhtrang.Columns.Add("ten", typeof(string));
                binhtrang.Rows.Add();
                v_dt_mau_in.Rows[0]["ma"] = "0";
                v_dt_mau_in.Rows[0]["ten"] = "Toàn bộ";
                v_dt_mau_in.Rows.Add();
                v_dt_mau_in.Rows[1]["ma"] = "T";
                v_dt_mau_in.Rows[1]["ten"] = "Thu tiền";
                v_dt_mau_in.Rows.Add();
                v_dt_mau_in.Rows[2]["ma"] = "C";
                v_dt_mau_in.Rows[2]["ten"] = "Chi tiền";
                ma_kh.DataSource = v_dt_mau_in;
                ma_kh.DisplayMember = "ten";
                ma_kh.ValueMember = "ma";
                ma_kh.Value = 0;
            }
            // These four reports give trang_thai the ma values 0, 2, 3, 4 and 5 and default to 0,
            // Toàn bộ. As above, the rows live in v_dt_mau_in, which dr_mau shares.
            if (m_ten_bao_cao == "tien_do_bao_phat" || m_ten_bao_cao == "tien_do_bao_phat_khct" || m_ten_bao_cao == "tien_do_bao_phat_dtac_ct" || m_ten_bao_cao == "ket_qua_phat_chi_tiet")
            {
                DataTable binhtrang = new DataTable();
                binhtrang.Columns.Add("ma", typeof(string));
                binhtrang.Columns.Add("ten", typeof(string));
                binhtrang.Rows.Add();
                v_dt_mau_in.Rows[0]["ma"] = "0";
                v_dt_mau_in.Rows[0]["ten"] = "Toàn bộ";
                v_dt_mau_in.Rows.Add();
                v_dt_mau_in.Rows[1]["ma"] = "2";
                v_dt_mau_in.Rows[1]["ten"] = "Đang đi phát";
                v_dt_mau_in.Rows.Add();
                v_dt_mau_in.Rows[2]["ma"] = "3";
                v_dt_mau_in.Rows[2]["ten"] = "Phát thành công";
                v_dt_mau_in.Rows.Add();
                v_dt_mau_in.Rows[3]["ma"] = "4";
                v_dt_mau_in.Rows[3]["ten"] = "Chuyển hoàn";
                v_dt_mau_in.Rows.Add();
                v_dt_mau_in.Rows[4]["ma"] = "5";
                v_dt_mau_in.Rows[4]["ten"] = "BSTT";
                trang_thai.DataSource = v_dt_mau_in;
                trang_thai.DisplayMember = "ten";
                trang_thai.ValueMember = "ma";
                trang_thai.Value = 0;
            }
            // This block runs last. For doanh_thu with codes 112, 117, 118 or 119, ma_kh becomes a
            // three-way filter (0 Toàn bộ, 1 Trong nước, 2 Quốc tế) with default "0", shown again
            // after the earlier doanh_thu block hid it.
            if (
                    (tenct.ma_dvi == "119" || tenct.ma_dvi == "117" || tenct.ma_dvi == "118" || tenct.ma_dvi == "112") && m_ten_bao_cao == "doanh_thu")
            {
                lbl4.Text = "Gửi đến";
                lbl4.Visible = true;
                DataTable dtableman_loai_id;
                dtableman_loai_id = new DataTable();
                dtableman_loai_id.Columns.Add("ma", typeof(string));
                dtableman_loai_id.Columns.Add("ten", typeof(string));
                dtableman_loai_id.Rows.Add();
                dtableman_loai_id.Rows[0]["ma"] = "0";
                dtableman_loai_id.Rows[0]["ten"] = "Toàn bộ";
                dtableman_loai_id.Rows.Add();
                dtableman_loai_id.Rows[1]["ma"] = "1";
                dtableman_loai_id.Rows[1]["ten"] = "Trong nước";
                dtableman_loai_id.Rows.Add();
                dtableman_loai_id.Rows[2]["ma"] = "2";
                dtableman_loai_id.Rows[2]["ten"] = "Quốc tế";
                ma_kh.DataSource = dtableman_loai_id;
                ma_kh.DisplayMember = "ten";
                ma_kh.ValueMember = "ma";
                ma_kh.Value = "0";
                ma_kh.Visible = true;
            }
        }
    }
}
