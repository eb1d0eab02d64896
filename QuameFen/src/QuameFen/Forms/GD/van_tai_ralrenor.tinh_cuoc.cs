/*
 * Copies the selected row of the gr_lke grid into the form's entry fields and recomputes the main
 * charge (cuoc_chinh), dthu, VAT and tien_tt whenever the weight, service, goods type or payment
 * mode changes. CHUYEN_HANG fills the controls from a row. TINH_CUOC branches on the signed-in
 * user's ma_dvi: five unit codes get the charge from the stored procedure
 * CPN_GTRI_CUOC_CHINH_HK_119, with TONG_DONGIA as the fallback when that returns zero, and unit
 * 375 multiplies a quantity by don_gia. Both paths write the shared b_tong_cuoc field and use the
 * same VAT formula, and payment mode "T" always leaves tien_tt at zero. Key and Leave handlers
 * start the recalculation, and dimension or weight changes call TINH_KLUONG_QD first.
 */
using Cthuvien;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace QuameFen.Forms.GD
{
    public partial class van_tai_ralrenor : Cthuvien.fnhap
    {
        void CHUYEN_HANG()
        {
            // A negative index means no grid row is active, so every field keeps its current
            // value.
            int dt_p = grid2.Fi_TIM_ROW(gr_lke);
            if (dt_p < 0) return;
            ma_kh.Text = gr_lke.Rows[dt_p].Cells["ma_kh"].Value.ToString();
            so_hieu.Text = gr_lke.Rows[dt_p].Cells["so_hieu"].Value.ToString();
            kh_gui.Text = gr_lke.Rows[dt_p].Cells["kh_gui"].Value.ToString();
            dthoai_gui.Text = gr_lke.Rows[dt_p].Cells["dt_gui"].Value.ToString();
            tinh_gui.SelectedValue = gr_lke.Rows[dt_p].Cells["ma_dvi_htai"].Value.ToString();
            string tinh = gr_lke.Rows[dt_p].Cells["tinh"].Value.ToString();
            // A tinh value shorter than four characters selects "QT" and Get_Nuoc, and any other
            // value selects "TN" and Get_Tinh; for example "AB" selects QT. This runs before
            // ddl_noiphat is assigned, and that assignment sits in a try so that any exception
            // leaves the control unchanged.
            if (tinh.Length < 4) { tn_qt.Text = "QT"; Get_Nuoc(); } else { tn_qt.Text = "TN"; Get_Tinh(); }
            try
            {
                ddl_noiphat.Value = gr_lke.Rows[dt_p].Cells["tinh"].Value.ToString();
            }
            catch { }
            kh_nhan.Text = gr_lke.Rows[dt_p].Cells["nnhan_nhan"].Value.ToString();
            dt_nhan.Text = gr_lke.Rows[dt_p].Cells["dthoai_nhan"].Value.ToString();
            dr_hang.SelectedValue = gr_lke.Rows[dt_p].Cells["loai_bp"].Value.ToString();
            sokien.Value = gr_lke.Rows[dt_p].Cells["so_kien"].Value.ToString();
            kluong.Value = gr_lke.Rows[dt_p].Cells["kluong"].Value.ToString();
            dc_gui.Text = gr_lke.Rows[dt_p].Cells["dchi_gui"].Value.ToString();
            dc_nhan.Text = gr_lke.Rows[dt_p].Cells["dchi_nhan"].Value.ToString();
            dr_dichvu.SelectedValue = gr_lke.Rows[dt_p].Cells["dvu"].Value.ToString(); ;
            soid.Text = gr_lke.Rows[dt_p].Cells["so_id"].Value.ToString();
            dr_giaonhan.SelectedValue = gr_lke.Rows[dt_p].Cells["giao_nhan"].Value.ToString();
            tien_tt.Value = chuyen.OBJ_I(gr_lke.Rows[dt_p].Cells["tien_tt"].Value);
            giamgia.Value = chuyen.CH_CSO(gr_lke.Rows[dt_p].Cells["giamgia"].Value.ToString(), 1);
            dai.Value = chuyen.CH_CSO(gr_lke.Rows[dt_p].Cells["dai"].Value.ToString(), 1);
            rong.Value = chuyen.CH_CSO(gr_lke.Rows[dt_p].Cells["rong"].Value.ToString(), 1);
            cao.Value = chuyen.CH_CSO(gr_lke.Rows[dt_p].Cells["cao"].Value.ToString(), 1);
            kluong_qd.Value = chuyen.CH_CSO(gr_lke.Rows[dt_p].Cells["kluong_qd"].Value.ToString(), 1);
            nd.Text = gr_lke.Rows[dt_p].Cells["nd"].Value.ToString();
            txtgiobay.Text = gr_lke.Rows[dt_p].Cells["gio"].Value.ToString();
            txtchuyenbay.Text = gr_lke.Rows[dt_p].Cells["chuyen_bay"].Value.ToString();
            nv_gn.Text = gr_lke.Rows[dt_p].Cells["nv_gn"].Value.ToString();
            dvu_db.Value = chuyen.OBJ_I(gr_lke.Rows[dt_p].Cells["dvu_db"].Value);
            dthu.Value = chuyen.CH_CSO(gr_lke.Rows[dt_p].Cells["dthu"].Value.ToString(), 1);
            txtcod.Value = chuyen.CH_CSO(gr_lke.Rows[dt_p].Cells["cod"].Value.ToString(), 1);
            cuoc_chinh.Value = chuyen.CH_CSO(gr_lke.Rows[dt_p].Cells["cuoc_chinh"].Value.ToString(), 1);
            ngay_adung.Text = gr_lke.Rows[dt_p].Cells["ngay_adung"].Value.ToString();
            // A ma_tke of "3" marks the record as "Cắt lại". TINH_CUOC checks this exact text
            // before it clears the amounts when the converted weight is empty or zero.
            if (gr_lke.Rows[dt_p].Cells["ma_tke"].Value.ToString() == "3") trang_thai.Text = "Cắt lại"; else trang_thai.Text = "Gốc";
            // The payment code maps to a fixed list position: G to 0, P to 1, T to 2 and N to 3.
            // Any other code leaves pthuc on the row shown before.
            if (gr_lke.Rows[dt_p].Cells["p_t"].Value.ToString() == "T") pthuc.SelectedIndex = 2;
            else if (gr_lke.Rows[dt_p].Cells["p_t"].Value.ToString() == "P") pthuc.SelectedIndex = 1;
            else if (gr_lke.Rows[dt_p].Cells["p_t"].Value.ToString() == "G") pthuc.SelectedIndex = 0;
            else if (gr_lke.Rows[dt_p].Cells["p_t"].Value.ToString() == "N") pthuc.SelectedIndex = 3;

            try
            {
                // The VAT checkbox is ticked only when the stored vat is above zero. An exception
                // leaves both the VAT field and the checkbox as they were.
                vat.Value = chuyen.CH_CSO(gr_lke.Rows[dt_p].Cells["vat"].Value.ToString(), 1);
                chk_vat.Checked = chuyen.OBJ_N(vat.Value) > 0;
            }
            catch
            {
            }
            m3.Value = gr_lke.Rows[dt_p].Cells["m3"].Value.ToString();
            don_gia.Value = gr_lke.Rows[dt_p].Cells["don_gia"].Value.ToString();
            // dvi_tinh "1" maps to index 1, "2" to index 2, and anything else to 0. The unit-375
            // branch of TINH_CUOC uses this index to pick weight, m3 or piece count.
            if (gr_lke.Rows[dt_p].Cells["dvi_tinh"].Value.ToString() == "1")
            {
                dvi_tinh.SelectedIndex = 1;
            }
            else if (gr_lke.Rows[dt_p].Cells["dvi_tinh"].Value.ToString() == "2")
            {
                dvi_tinh.SelectedIndex = 2;
            }
            else
            {
                dvi_tinh.SelectedIndex = 0;
            }

            // Each of these optional columns has its own try, so an exception on one field skips
            // only that field and the rest still load.
            try
            {
                ddlbienxe_lay.Text = gr_lke.Rows[dt_p].Cells["bxe_lay"].Value.ToString();
            }
            catch
            { }
            try
            {
                ddllai_xe_lay.Text = gr_lke.Rows[dt_p].Cells["bta_lay"].Value.ToString();
            }
            catch { }

            try
            {
                ddlbienxe_phat.Text = gr_lke.Rows[dt_p].Cells["bxe_phat"].Value.ToString();
            }
            catch { }
            try
            {
                ddllai_xe_phat.Text = gr_lke.Rows[dt_p].Cells["bta_phat"].Value.ToString();
            }
            catch { }
            try
            {
                txtso_khoang.Text = gr_lke.Rows[dt_p].Cells["so_khoang"].Value.ToString();
            }
            catch { }
            try
            {
                ngay_di.Text = gr_lke.Rows[dt_p].Cells["ngay_di"].Value.ToString();
            }
            catch { }
            try
            {
                string ma_kh_nhan = gr_lke.Rows[dt_p].Cells["ma_kh_nhan"].Value.ToString();
                // A non-empty ma_kh_nhan shows the receiving-customer dropdown and its label and
                // selects that code. An empty one hides both and tries to clear the selection.
                if (ma_kh_nhan != "")
                {
                    dr_kh_nhan.Visible = true;
                    label45.Visible = true;
                    dr_kh_nhan.SelectedValue = gr_lke.Rows[dt_p].Cells["ma_kh_nhan"].Value.ToString();
                }
                else
                {
                    dr_kh_nhan.Visible = false;
                    label45.Visible = false;
                    try
                    {
                        dr_kh_nhan.SelectedValue = "";
                    }
                    catch { }
                }
            }
            catch { }
        }

        private void gr_lke_Click(object sender, EventArgs e)
        {
            // Click, KeyDown and KeyUp on the grid all reload the fields, so the form follows the
            // active row during keyboard navigation too.
            CHUYEN_HANG();
        }

        private void kluong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                TINH_CUOC();
            }
        }

        private void ma_kh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                // Ff_MO is cast to BP_MA_CN_KH, and a null result creates a new instance. The
                // lookup form is owned by this form and brought to the front.
                BP_MA_CN_KH fOpen = (BP_MA_CN_KH)Cthuvien.form2.Ff_MO("BP_MA_CN_KH");
                if (fOpen == null) fOpen = new BP_MA_CN_KH();
                fOpen.Owner = this;
                fOpen.Show();
                fOpen.Activate();
            }
            // Return triggers the customer lookup only when a code has been typed.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (ma_kh.Text != "")
                {
                    ma_kh_lhe();
                }
            }
        }

        /// <summary>
        /// Finds ma_kh.Text in the "ma" column of se.b_dt_ma_kh and copies that row's name, address
        /// and phone into the sender fields. When no row matches, those fields keep their current
        /// text.
        /// </summary>
        void ma_kh_lhe()
        {
            int i_row = bang.Fi_TIM_ROW(se.b_dt_ma_kh, "ma", ma_kh.Text);
            if (i_row>-1)
            {
                kh_gui.Text = se.b_dt_ma_kh.Rows[i_row]["ten"].ToString();
                dc_gui.Text = se.b_dt_ma_kh.Rows[i_row]["dchi"].ToString();
                dthoai_gui.Text = se.b_dt_ma_kh.Rows[i_row]["dien_thoai"].ToString();
            }
        }

        /// <summary>
        /// Toggles only between "T" and "P". Any other text stays as it is.
        /// </summary>
        private void pt_tt_Click(object sender, EventArgs e)
        {
            string pt = pt_tt.Text;
            if (pt == "T")
            {
                pt_tt.Text = "P";
            }
            else if (pt == "P")
            {
                pt_tt.Text = "T";
            }
        }

        private void dr_dichvu_SelectedIndexChanged(object sender, EventArgs e)
        {
            TINH_CUOC();
        }
        void TINH_CUOC()
        {
            se.se_nsd nsd = se.Fse_KTRA();
            // Only these five unit codes use the stored-procedure path.
            if (nsd.ma_dvi == "119" || nsd.ma_dvi == "117" || nsd.ma_dvi == "118" || nsd.ma_dvi == "112" || nsd.ma_dvi == "960")
            {
                // The non-short-circuit & still evaluates both checks. A charge is computed only
                // when the converted weight is neither empty nor "0".
                if (kluong_qd.Value.ToString() != "" & kluong_qd.Value.ToString() != "0")
                {
                    string ma_tinh = ddl_noiphat.Value.ToString();
                    string ma_tinh_gui = "";
                    try { ma_tinh_gui = tinh_gui.SelectedValue.ToString(); } catch { }
                    double kluong = chuyen.OBJ_N(kluong_qd.Value);

                    // The converted weight is scaled by 1000 and passed as an integer; for
                    // example, 2.5 becomes 2500.
                    int kluong_cg = chuyen.OBJ_I(kluong * 1000);
                    int i_tien_nchinh = 0;
                    string loai_bpost = dr_hang.SelectedValue.ToString();
                    int hangkhong = 0;
                    int s_i_time = chuyen.CNG_SO(ngay_adung.Text);
                    // The service value is sent as hangkhong only when FQL_KTRA("hang_khong")
                    // returns "C". Otherwise 0 is sent.
                    if (lenh.FQL_KTRA("hang_khong") == "C") hangkhong = chuyen.OBJ_I(dr_dichvu.SelectedValue);

                    // The parameters are positional, so their order must match what the procedure
                    // expects.
                    object[] nkhi = { ma_kh.Text, loai_bpost, kluong_cg, hangkhong, ma_tinh, i_tien_nchinh, s_i_time, ma_tinh_gui };

                    DataTable dt = new DataTable();
                    dt = dbsql.Fdt_LKE(nkhi, "CPN_GTRI_CUOC_CHINH_HK_119");

                    string res = dt.Rows[0][0].ToString();
                    // A comma-separated result uses its first part plus one, so "4500,2" gives
                    // 4501. A plain result is parsed whole, a negative value is clamped to 0, and
                    // a parse failure leaves 0.
                    string[] mang = res.Split(',');

                    int i_tien_cc = 0;
                    try
                    {
                        if (mang.Length > 1)
                        {
                            i_tien_cc = int.Parse(mang[0]);
                            i_tien_cc++;
                        }
                        else
                            i_tien_cc = int.Parse(res);
                        if (i_tien_cc < 0)
                        {
                            i_tien_cc = 0;
                        }
                    }
                    catch { }
                    // b_tong_cuoc keeps the unrounded charge plus special service, which the "T"
                    // mode below reports.
                    int tong_cuoc = i_tien_cc + chuyen.OBJ_I(dvu_db.Value);
                    b_tong_cuoc = tong_cuoc;
                    // Rounds to the nearest thousand with halves away from zero: 12500 becomes
                    // 13000 and 12499 becomes 12000.
                    double dthu_tong = Math.Round(tong_cuoc / 1000.0, MidpointRounding.AwayFromZero) * 1000;
                    // A zero result leaves the previous cuoc_chinh in place.
                    if (i_tien_cc > 0)
                    {
                        cuoc_chinh.Value = i_tien_cc;
                    }
                    // VAT is computed from the cuoc_chinh control, not from i_tien_cc, using
                    // integer division; for example, (12345 + 0) * 10 / 100 gives 1234. When the
                    // procedure returned zero, this therefore uses whatever charge was already
                    // shown.
                    vat.Value = chk_vat.Checked ? (chuyen.OBJ_I(cuoc_chinh.Value) + chuyen.OBJ_I(dvu_db.Value)) * chuyen.OBJ_I(thue_suat.Value) / 100: 0;
                    dthu_tong += chuyen.OBJ_I(vat.Value);
                    // In modes other than "T", dthu is the rounded total plus VAT and tien_tt
                    // equals it. In "T" mode, dthu is the unrounded total plus VAT and tien_tt is
                    // 0.
                    if (pthuc.SelectedValue.ToString() != "T")
                    {
                        dthu.Value = dthu_tong;
                        tien_tt.Value = dthu.Value;
                    }
                    else
                    {
                        b_tong_cuoc += chuyen.OBJ_I(vat.Value);
                        dthu.Value = b_tong_cuoc;
                        tien_tt.Value = 0;
                    }
                    // When the procedure gives no charge, TONG_DONGIA recomputes from don_gia and
                    // overwrites the values set above.
                    if (i_tien_cc == 0)
                    {
                        TONG_DONGIA();
                    }
                }
                else
                {
                    // With no converted weight, only a "Cắt lại" record has its amounts reset to
                    // zero.
                    if (trang_thai.Text == "Cắt lại")
                    {
                        cuoc_chinh.Value = 0;
                        dthu.Value = 0;
                        giamgia.Value = 0;
                        tien_tt.Value = 0;
                        dvu_db.Value = 0;
                    }
                }
            }
            // This is a separate if rather than an else; a user's ma_dvi cannot match both this
            // code and the five above.
            if (nsd.ma_dvi == "375")
            {
                double don_gia_c = 0;
                // Index 0 multiplies weight, 1 multiplies m3 and 2 multiplies piece count by
                // don_gia; for example, 3 pieces × 50000 gives 150000.
                if (dvi_tinh.SelectedIndex == 0)
                {
                    don_gia_c = chuyen.OBJ_N(kluong.Value) * chuyen.OBJ_N(don_gia.Value);
                }
                if (dvi_tinh.SelectedIndex == 1)
                {
                    don_gia_c = chuyen.OBJ_N(m3.Value) * chuyen.OBJ_N(don_gia.Value);
                }
                if (dvi_tinh.SelectedIndex == 2)
                {
                    don_gia_c = chuyen.OBJ_N(sokien.Value) * chuyen.OBJ_N(don_gia.Value);
                }
                // A zero product keeps the cuoc_chinh already shown, for example one entered by
                // hand.
                if (don_gia_c > 0)
                {
                    cuoc_chinh.Value = don_gia_c;
                }
                vat.Value = chk_vat.Checked ? (chuyen.OBJ_I(cuoc_chinh.Value) + chuyen.OBJ_I(dvu_db.Value)) * chuyen.OBJ_I(thue_suat.Value) / 100 : 0;
                dthu.Value = (chuyen.OBJ_I(cuoc_chinh.Value) + chuyen.OBJ_I(dvu_db.Value) + chuyen.OBJ_I(vat.Value));
                // Unlike the stored-procedure path, this branch subtracts giamgia from the amount
                // to pay and ignores pthuc.
                tien_tt.Value = chuyen.OBJ_I(dthu.Value) - chuyen.OBJ_I(giamgia.Value);
            }
        }
        /// <summary>
        /// Fallback charge: the converted weight times don_gia, plus dvu_db, with the same
        /// rounding, VAT and payment-mode rules as TINH_CUOC's main path.
        /// </summary>
        void TONG_DONGIA()
        {
            double kl_dung = chuyen.OBJ_N(kluong_qd.Value);
            double dgia = chuyen.OBJ_N(don_gia.Value);
            double don_gia_c = kl_dung * dgia;
            double dthu_tong = don_gia_c + chuyen.OBJ_N(dvu_db.Value);
            b_tong_cuoc = dthu_tong;
            // This local cuoc_chinh shadows the control, which is reached through this.cuoc_chinh.
            // For example, 2.5 × 4000 + 1500 gives 11500, which rounds to 12000.
            double cuoc_chinh = Math.Round((double)dthu_tong / 1000.0, MidpointRounding.AwayFromZero) * 1000;
            if (don_gia_c > 0)
            {
                this.cuoc_chinh.Value = don_gia_c;
            }
            // VAT uses the control's integer value, so a fractional product is truncated before
            // the tax is applied.
            vat.Value = chk_vat.Checked ? (chuyen.OBJ_I(this.cuoc_chinh.Value) + chuyen.OBJ_I(dvu_db.Value)) * chuyen.OBJ_I(thue_suat.Value) / 100 : 0;
            cuoc_chinh += chuyen.OBJ_I(vat.Value);
            // "T" mode reports the unrounded b_tong_cuoc plus VAT and sets tien_tt to zero. Other
            // modes show the rounded figure.
            if (pthuc.SelectedValue.ToString() != "T")
            {
                dthu.Value = cuoc_chinh;
                tien_tt.Value = dthu.Value;
            }
            else
            {
                b_tong_cuoc += chuyen.OBJ_I(vat.Value);
                dthu.Value = b_tong_cuoc;
                tien_tt.Value = 0;
            }
        }
        private void dr_dichvu_Leave(object sender, EventArgs e)
        {
            // Leaving the service list recalculates whenever a weight is present, including "0".
            if (kluong.Value.ToString() != "")
            {
                TINH_CUOC();
            }
        }

        private void dr_hang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The goods-type change recalculates only for a weight that is neither empty nor "0".
            if ((kluong.Value.ToString()!="")&(kluong.Value.ToString() != "0"))
            {
                TINH_CUOC();
            }
        }

        private void ma_kh_Leave(object sender, EventArgs e)
        {
            if (ma_kh.Text != "")
            {
                ma_kh_lhe();
            }
        }

        private void kluong_Leave(object sender, EventArgs e)
        {
            // A nonzero weight first runs TINH_KLUONG_QD and then TINH_CUOC. Exactly "0" clears
            // the charge, revenue, discount and amount to pay without recalculating.
            if (kluong.Value.ToString() != "0")
            {
                TINH_KLUONG_QD();
                TINH_CUOC();
            }
            else
            {
                cuoc_chinh.Value = 0;
                dthu.Value = 0;
                giamgia.Value = 0;
                tien_tt.Value = 0;
            }
        }

        private void tien_tt_Leave(object sender, EventArgs e)
        {

        }

        private void gr_lke_KeyDown(object sender, KeyEventArgs e)
        {
            CHUYEN_HANG();
        }

        private void gr_lke_KeyUp(object sender, KeyEventArgs e)
        {
            CHUYEN_HANG();
        }

        private void giamgia_Leave(object sender, EventArgs e)
        {
            try
            {
                // "T" mode locks tien_tt at zero. Other modes set it to dthu minus giamgia. An
                // exception, such as a null SelectedValue, is ignored.
                if (pthuc.SelectedValue.ToString() == "T")
                {
                    tien_tt.ReadOnly = true;
                    tien_tt.Value = 0;
                }
                else
                    tien_tt.Value = chuyen.OBJ_I(dthu.Value) - chuyen.OBJ_I(giamgia.Value);
            }
            catch { }
        }

        private void btnbosung_Click(object sender, EventArgs e)
        {

        }

        private void van_tai_ralrenor_TextChanged(object sender, EventArgs e)
        {

        }

        private void ret_ma_kh_TextChanged(object sender, EventArgs e)
        {
            // Mirrors every edit of ret_ma_kh into ma_kh. That does not run the customer lookup,
            // which waits for Return or Leave on ma_kh.
            ma_kh.Text = ret_ma_kh.Text;
        }

        private void ddl_noiphat_ValueChanged(object sender, EventArgs e)
        {

        }

        private void ddl_noiphat_Leave(object sender, EventArgs e)
        {

        }

        private void ma1_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return in any of the three dimension fields reruns TINH_KLUONG_QD only. The charge is
        /// not recomputed until weight or kluong_qd is confirmed.
        /// </summary>
        private void dai_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                TINH_KLUONG_QD();
            }
        }

        private void rong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                TINH_KLUONG_QD();
            }
        }

        private void cao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                TINH_KLUONG_QD();
            }
        }

        /// <summary>
        /// Return in the converted-weight field recomputes the charge from the value now shown.
        /// </summary>
        private void kluong_qd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                TINH_CUOC();
            }
        }

        private void pthuc_ValueChanged(object sender, EventArgs e)
        {
            // Switching to "P" sets tien_tt to cuoc_chinh minus giamgia and makes it read-only.
            // Other modes leave tien_tt and its lock unchanged.
            if (pthuc.SelectedValue.ToString() == "P")
            {
                tien_tt.Value = chuyen.OBJ_I(cuoc_chinh.Value) - chuyen.OBJ_I(giamgia.Value);
                tien_tt.ReadOnly = true;
            }
        }

        private void pthuc_SelectedIndexChanged(object sender, EventArgs e)
        {
            string pttt = "";
            pttt = pthuc.SelectedValue.ToString();
            // The receiving-customer dropdown and its label are shown only for payment mode "N".
            if (pttt == "N")
            {
                label45.Visible = true;
                dr_kh_nhan.Visible = true;
            }
            else
            {
                label45.Visible = false;
                dr_kh_nhan.Visible = false;
            }
        }

        private void tien_tt_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dr_kh1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dr_kh1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Takes the "ma" cell of ma_kh's selected row. An exception, such as no selected
                // row, keeps the typed text, which is then looked up if not empty.
                ma_kh.Text = ma_kh.SelectedRow.Cells["ma"].Text;
            }
            catch { }
            if (ma_kh.Text != "")
            {
                ma_kh_lhe();
            }
        }
    }
}
