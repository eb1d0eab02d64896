/*
 * Fills the entry fields of the hang_khong_vsa form from the selected row of gr_lke and recomputes
 * the charge fields whenever weight, service, goods type or payment mode changes. Grid click and
 * key events all go to CHUYEN_HANG, which copies cells into controls, while key and leave handlers
 * on weight, dimension and customer fields call TINH_KLUONG_QD, TINH_CUOC or ma_kh_lhe. TINH_CUOC
 * picks its formula by the ma_dvi of the object returned from se.Fse_KTRA. One group of four codes
 * asks CPN_GTRI_CUOC_CHINH_HK_119 for a price and falls back to TONG_DONGIA when that price is
 * zero, and code "375" multiplies a quantity by don_gia. Results pass between steps through the
 * controls themselves (cuoc_chinh, vat, dthu, tien_tt) and the field b_tong_cuoc, so later steps
 * read what earlier steps wrote.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using DevComponents.DotNetBar;
using Cthuvien;

namespace QuameFen.Forms.GD
{
    public partial class hang_khong_vsa : fnhap
    {
        private void CHUYEN_HANG()
        {
            // The row index comes from grid2.Fi_TIM_ROW; only a value of zero or more leads to any
            // copy, so a negative result leaves every control as it was.
            int i = grid2.Fi_TIM_ROW(gr_lke);
            if (i >= 0)
            {
                // Cells are read by column name, so the grid must expose each column named below;
                // outside the try blocks a missing column or a null Value throws out of the method
                // and leaves the later fields with their old values.
                ma_kh.Text = gr_lke.Rows[i].Cells["ma_kh"].Value.ToString();
                so_hieu.Text = gr_lke.Rows[i].Cells["so_hieu"].Value.ToString();
                kh_gui.Text = gr_lke.Rows[i].Cells["kh_gui"].Value.ToString();
                dthoai_gui.Text = gr_lke.Rows[i].Cells["dt_gui"].Value.ToString();
                tinh_gui.SelectedValue=gr_lke.Rows[i].Cells["ma_dvi_htai"].Value.ToString();
                string t = gr_lke.Rows[i].Cells["tinh"].Value.ToString();
                // The length of tinh picks the list: fewer than 4 characters sets tn_qt to "QT"
                // and calls Get_Nuoc, otherwise "TN" and Get_Tinh; a 3-character value takes the
                // first branch. This runs before ddl_noiphat is assigned below.
                if (t.Length < 4)
                {
                    tn_qt.Text = "QT";
                    Get_Nuoc();
                }
                else
                {
                    tn_qt.Text = "TN";
                    Get_Tinh();
                }

                // Any exception from assigning ddl_noiphat is swallowed and the copy goes on with
                // the remaining fields.
                try
                {
                    ddl_noiphat.Value = gr_lke.Rows[i].Cells["tinh"].Value.ToString();
                }
                catch { }
                kh_nhan.Text = gr_lke.Rows[i].Cells["nnhan_nhan"].Value.ToString();
                dt_nhan.Text = gr_lke.Rows[i].Cells["dthoai_nhan"].Value.ToString();
                dr_hang.SelectedValue=gr_lke.Rows[i].Cells["loai_bp"].Value.ToString() ;
                sokien.Value = gr_lke.Rows[i].Cells["so_kien"].Value.ToString();
                kluong.Value = gr_lke.Rows[i].Cells["kluong"].Value.ToString();
                dc_gui.Text = gr_lke.Rows[i].Cells["dchi_gui"].Value.ToString();
                dc_nhan.Text = gr_lke.Rows[i].Cells["dchi_nhan"].Value.ToString();
                dr_dichvu.SelectedValue=gr_lke.Rows[i].Cells["dvu"].Value.ToString() ;
                soid.Text = gr_lke.Rows[i].Cells["so_id"].Value.ToString();
                dr_giaonhan.SelectedValue = gr_lke.Rows[i].Cells["giao_nhan"].Value.ToString();
                // Numeric fields go through chuyen.OBJ_I or chuyen.CH_CSO, while sokien, kluong,
                // m3 and don_gia take the raw cell string.
                tien_tt.Value = chuyen.OBJ_I(gr_lke.Rows[i].Cells["tien_tt"].Value);
                giamgia.Value = chuyen.CH_CSO(gr_lke.Rows[i].Cells["giamgia"].Value.ToString(), 1);
                dai.Value = chuyen.CH_CSO(gr_lke.Rows[i].Cells["dai"].Value.ToString(), 1);
                rong.Value = chuyen.CH_CSO(gr_lke.Rows[i].Cells["rong"].Value.ToString(), 1);
                cao.Value = chuyen.CH_CSO(gr_lke.Rows[i].Cells["cao"].Value.ToString(), 1);
                kluong_qd.Value = chuyen.CH_CSO(gr_lke.Rows[i].Cells["kluong_qd"].Value.ToString(), 1);
                nd.Text = gr_lke.Rows[i].Cells["nd"].Value.ToString();
                txtgiobay.Text = gr_lke.Rows[i].Cells["gio"].Value.ToString();
                txtchuyenbay.Text = gr_lke.Rows[i].Cells["chuyen_bay"].Value.ToString();
                nv_gn.Text = gr_lke.Rows[i].Cells["nv_gn"].Value.ToString();
                dvu_db.Value = chuyen.OBJ_I(gr_lke.Rows[i].Cells["dvu_db"].Value);
                dthu.Value = chuyen.CH_CSO(gr_lke.Rows[i].Cells["dthu"].Value.ToString(), 1);
                txtcod.Value = chuyen.CH_CSO(gr_lke.Rows[i].Cells["cod"].Value.ToString(), 1);
                cuoc_chinh.Value = chuyen.CH_CSO(gr_lke.Rows[i].Cells["cuoc_chinh"].Value.ToString(), 1);
                ngay_adung.Text = gr_lke.Rows[i].Cells["ngay_adung"].Value.ToString();
                // A ma_tke of "3" shows "Cắt lại" in trang_thai and any other value shows "Gốc";
                // TINH_CUOC later reads this text to decide whether to zero the charge fields.
                if (gr_lke.Rows[i].Cells["ma_tke"].Value.ToString() == "3")
                    trang_thai.Text = "Cắt lại";
                else
                    trang_thai.Text = "Gốc";
                // p_t codes map to pthuc indexes T→2, P→1, G→0 and N→3; any other code leaves the
                // previous selection in place.
                if (gr_lke.Rows[i].Cells["p_t"].Value.ToString() == "T")
                    pthuc.SelectedIndex = 2;
                else if (gr_lke.Rows[i].Cells["p_t"].Value.ToString() == "P")
                    pthuc.SelectedIndex = 1;
                else if (gr_lke.Rows[i].Cells["p_t"].Value.ToString() == "G")
                    pthuc.SelectedIndex = 0;
                else if (gr_lke.Rows[i].Cells["p_t"].Value.ToString() == "N")
                    pthuc.SelectedIndex = 3;
                try
                {
                    vat.Value = chuyen.CH_CSO(gr_lke.Rows[i].Cells["vat"].Value.ToString(), 1);
                }
                catch { }
                m3.Value = gr_lke.Rows[i].Cells["m3"].Value.ToString();
                don_gia.Value = gr_lke.Rows[i].Cells["don_gia"].Value.ToString();

                // dvi_tinh "1" selects index 1, "2" selects index 2 and anything else selects
                // index 0; for code "375" TINH_CUOC uses this index to pick kluong (0), m3 (1) or
                // sokien (2) as the quantity.
                if (gr_lke.Rows[i].Cells["dvi_tinh"].Value.ToString() == "1")
                {
                    dvi_tinh.SelectedIndex = 1;
                }
                else if (gr_lke.Rows[i].Cells["dvi_tinh"].Value.ToString() == "2")
                {
                    dvi_tinh.SelectedIndex = 2;
                }
                else
                {
                    dvi_tinh.SelectedIndex = 0;
                }

                // Each optional column below is copied in its own try, so a missing or null cell
                // skips only that one field.
                try
                {
                    ddlbienxe_lay.Text = gr_lke.Rows[i].Cells["bxe_lay"].Value.ToString();
                }
                catch { }
                try
                {
                    ddllai_xe_lay.Text = gr_lke.Rows[i].Cells["bta_lay"].Value.ToString();
                }
                catch { }
                try
                {
                    ddlbienxe_phat.Text = gr_lke.Rows[i].Cells["bxe_phat"].Value.ToString();
                }
                catch { }
                try
                {
                    ddllai_xe_phat.Text = gr_lke.Rows[i].Cells["bta_phat"].Value.ToString();
                }
                catch { }
                try
                {
                    txtso_khoang.Text = gr_lke.Rows[i].Cells["so_khoang"].Value.ToString();
                }
                catch { }
                try
                {
                    ngay_di.Text = gr_lke.Rows[i].Cells["ngay_di"].Value.ToString();
                }
                catch { }
                try
                {
                    // A non-empty ma_kh_nhan shows dr_kh_nhan and label45 and selects that code;
                    // an empty one hides both and clears the selection, ignoring any error from
                    // the clearing.
                    string s = gr_lke.Rows[i].Cells["ma_kh_nhan"].Value.ToString();
                    if (s != "")
                    {
                        dr_kh_nhan.Visible = true;
                        label45.Visible = true;
                        dr_kh_nhan.SelectedValue=gr_lke.Rows[i].Cells["ma_kh_nhan"].Value.ToString() ;
                    }
                    else
                    {
                        dr_kh_nhan.Visible = false;
                        label45.Visible = false;
                        try
                        {
                            dr_kh_nhan.SelectedValue=""  ;
                        }
                        catch { }
                    }
                }
                catch { }
            }
        }
        private void gr_lke_Click(object sender, EventArgs e)
        {
            CHUYEN_HANG();
        }
        /// <summary>
        /// Enter on kluong is caught but does nothing; the weight is processed in kluong_Leave.
        /// </summary>
        private void kluong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
               
            }
        }
        /// <summary>
        /// F1 reuses a BP_MA_CN_KH window returned by form2.Ff_MO or creates a new one, makes this
        /// form its Owner and shows it; Enter with a non-empty ma_kh fills the sender fields
        /// through ma_kh_lhe.
        /// </summary>
        private void ma_kh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                BP_MA_CN_KH cn = (BP_MA_CN_KH)form2.Ff_MO("BP_MA_CN_KH");
                if (cn == null) cn = new BP_MA_CN_KH();
                cn.Owner = this;
                cn.Show();
                cn.Activate();
            }
            if (e.KeyCode == Keys.Return)
            {
                if (ma_kh.Text != "")
                {
                    ma_kh_lhe();
                }
            }
        }
        /// <summary>
        /// Looks up ma_kh.Text in the "ma" column of se.b_dt_ma_kh through bang.Fi_TIM_ROW; on a
        /// match (index above -1) it copies ten, dchi and dien_thoai into the sender fields, and
        /// otherwise those fields keep their text.
        /// </summary>
        private void ma_kh_lhe()
        {
            int j = bang.Fi_TIM_ROW(se.b_dt_ma_kh, "ma", ma_kh.Text);
            if (j > -1)
            {
                kh_gui.Text = se.b_dt_ma_kh.Rows[j]["ten"].ToString();
                dc_gui.Text = se.b_dt_ma_kh.Rows[j]["dchi"].ToString();
                dthoai_gui.Text = se.b_dt_ma_kh.Rows[j]["dien_thoai"].ToString();
            }
        }
        /// <summary>
        /// Each click swaps pt_tt between "T" and "P"; any other text stays unchanged.
        /// </summary>
        private void pt_tt_Click(object sender, EventArgs e)
        {
            string s = pt_tt.Text;
            if (s == "T")
            {
                pt_tt.Text = "P";
            }
            else if (s == "P")
            {
                pt_tt.Text = "T";
            }
        }
        private void dr_dichvu_SelectedIndexChanged(object sender, EventArgs e)
        {
            TINH_CUOC();
        }
        /// <summary>
        /// Recomputes the charge fields from the form's current values and writes the results
        /// straight back into the controls.
        /// </summary>
        private void TINH_CUOC()
        {
            // ma_kh in the branch below and this ma_dvi select the formula: "119", "117", "118"
            // and "112" use the stored procedure, "375" uses a local product, and any other code
            // leaves every field untouched.
            se.se_nsd o = se.Fse_KTRA();
            if (o.ma_dvi == "119" || o.ma_dvi == "117" || o.ma_dvi == "118" || o.ma_dvi == "112")
            {               
                // Pricing runs only when kluong_qd is neither empty nor "0"; otherwise a record
                // shown as "Cắt lại" gets cuoc_chinh, dthu, giamgia, tien_tt and dvu_db reset to
                // 0.
                if (kluong_qd.Value.ToString() != "" & kluong_qd.Value.ToString() != "0")
                {
                    string so1, so2;
                    so1 = ddl_noiphat.Value.ToString();
                    so2 = tinh_gui.SelectedValue.ToString();
                    double kluongmua = chuyen.OBJ_N(kluong_qd.Value);
                    // The weight is scaled by 1000 before chuyen.OBJ_I makes it an int, so a
                    // kluong_qd of 2.5 reaches OBJ_I as 2500.0.
                    int kluongmua1 = chuyen.OBJ_I(kluongmua * 1000);
                    int c_pthuc = 0;
                    string l_hang = dr_hang.SelectedValue.ToString();
                    int soid = 0;
                    int ngayad = chuyen.CNG_SO(ngay_adung.Text);
                    // soid carries the dr_dichvu value only when lenh.FQL_KTRA("hang_khong")
                    // returns "C"; otherwise 0 is sent.
                    if (lenh.FQL_KTRA("hang_khong") == "C")
                        soid = chuyen.OBJ_I(dr_dichvu.SelectedValue);

                    // Values are passed by position in this order: ma_kh, l_hang, scaled weight,
                    // soid, so1 from ddl_noiphat, c_pthuc fixed at 0, ngayad, and so2 from
                    // tinh_gui.
                    Object[] aValues = { ma_kh.Text, l_hang, kluongmua1, soid, so1, c_pthuc, ngayad, so2};
                    DataTable dt = new DataTable();
                  
                    dt = dbsql.Fdt_LKE(aValues, "CPN_GTRI_CUOC_CHINH_HK_119");
                    // The price is read as text from the first cell of the first result row and
                    // split on commas.
                    string a = dt.Rows[0][0].ToString();
                    string[] b = a.Split(',');
                    Int32 tien = 0;



                    try
                    {
                        // With a comma, the part before it is parsed and raised by 1, so "12345,6"
                        // gives 12346; without one the whole string is parsed. A negative price
                        // becomes 0, and a parse failure leaves tien at 0 because the exception is
                        // swallowed.
                        if (b.Length > 1)
                        {
                            tien = int.Parse(b[0]);
                            tien++;
                        }
                        else
                            tien = int.Parse(a);
                        if (tien < 0)
                        {
                            tien = 0;
                        }
                    }
                    catch { }

                    // tongc adds dvu_db to tien and is kept in b_tong_cuoc; _total rounds tongc to
                    // the nearest thousand with halves away from zero, so 12500 becomes 13000 and
                    // 12499 becomes 12000.
                    int tongc = tien + chuyen.OBJ_I(dvu_db.Value);
                    b_tong_cuoc = tongc;
                    double _total = (Math.Round((double)tongc / 1000, MidpointRounding.AwayFromZero)) * 1000;

                    // cuoc_chinh is overwritten only for a positive price, so a zero keeps the
                    // value already shown and vat is figured from that value.
                    if (tien > 0)
                    {
                        cuoc_chinh.Value = tien;
                    }
                    // vat is (cuoc_chinh + dvu_db) × thue_suat / 100 in integer arithmetic, which
                    // drops the fraction: 100000 + 5000 at 10 gives 10500, and 12345 at 10 gives
                    // 1234.
                    vat.Value = ((chuyen.OBJ_I(cuoc_chinh.Value) + chuyen.OBJ_I(dvu_db.Value)) * chuyen.OBJ_I(thue_suat.Value)) / 100;
                    _total = _total + chuyen.OBJ_I(vat.Value);
                    // Any payment mode other than "T" puts the rounded total plus vat into dthu
                    // and tien_tt; mode "T" puts the unrounded b_tong_cuoc plus vat into dthu and
                    // sets tien_tt to 0.
                    if (pthuc.SelectedValue.ToString() != "T")
                    {
                        dthu.Value = _total;
                        tien_tt.Value = dthu.Value;
                    }
                    else
                    {
                        b_tong_cuoc = b_tong_cuoc + chuyen.OBJ_I(vat.Value);
                        dthu.Value = b_tong_cuoc;
                        tien_tt.Value = 0;
                    }
                    // A zero price hands over to TONG_DONGIA, which recomputes every field from
                    // kluong_qd × don_gia and overwrites the values just set.
                    if (tien == 0)
                    {
                        TONG_DONGIA();
                    }
                }
                else
                {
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

            // Code "375" bases the charge on the dvi_tinh index, multiplying kluong, m3 or sokien
            // by don_gia; any other index leaves tien at 0 and keeps the current cuoc_chinh.
            if (o.ma_dvi == "375")
            {
                double tien = 0;
                if (dvi_tinh.SelectedIndex == 0)
                {
                    tien = chuyen.OBJ_N(kluong.Value) * chuyen.OBJ_N(don_gia.Value);

                }
                if (dvi_tinh.SelectedIndex == 1)
                {
                    tien = chuyen.OBJ_N(m3.Value) * chuyen.OBJ_N(don_gia.Value);
                }
                if (dvi_tinh.SelectedIndex == 2)
                {
                    tien = chuyen.OBJ_N(sokien.Value) * chuyen.OBJ_N(don_gia.Value);
                }
                if (tien > 0)
                {
                    cuoc_chinh.Value = tien;
                }
                vat.Value = ((chuyen.OBJ_I(cuoc_chinh.Value) + chuyen.OBJ_I(dvu_db.Value)) * chuyen.OBJ_I(thue_suat.Value) )/ 100;

                // No rounding happens here: dthu is cuoc_chinh + dvu_db + vat and tien_tt
                // subtracts giamgia, so 200000 + 0 + 20000 − 5000 gives a tien_tt of 215000.
                dthu.Value = chuyen.OBJ_I(cuoc_chinh.Value) + chuyen.OBJ_I(dvu_db.Value) + chuyen.OBJ_I(vat.Value);
                tien_tt.Value = chuyen.OBJ_I(dthu.Value) - chuyen.OBJ_I(giamgia.Value);
               
            }
        }
        /// <summary>
        /// Prices from kluong_qd × don_gia plus dvu_db, rounded to thousands, and applies the same
        /// vat and payment-mode rules as the stored-procedure branch of TINH_CUOC.
        /// </summary>
        private void TONG_DONGIA()
        {
            double kl_qd = chuyen.OBJ_N(kluong_qd.Value);
            double dgia = chuyen.OBJ_N(don_gia.Value);
            double _total = kl_qd * dgia;
            double tongc = _total + chuyen.OBJ_N(dvu_db.Value);
            b_tong_cuoc = tongc;
            double t2 = (Math.Round((double)tongc / 1000, MidpointRounding.AwayFromZero)) * 1000;
            // cuoc_chinh changes only when the product is positive; a zero don_gia or kluong_qd
            // keeps the existing value for the vat step.
            if (_total > 0)
            {
                cuoc_chinh.Value = _total;
            }
            vat.Value = ((chuyen.OBJ_I(cuoc_chinh.Value)) +  chuyen.OBJ_I(dvu_db.Value)) * chuyen.OBJ_I(thue_suat.Value) / 100;
            t2 = t2 + chuyen.OBJ_I(vat.Value);
            if (pthuc.SelectedValue.ToString() != "T")
            {
                dthu.Value = t2;
                tien_tt.Value = dthu.Value;

            }
            else
            {
                b_tong_cuoc = b_tong_cuoc + chuyen.OBJ_I(vat.Value);
                dthu.Value = b_tong_cuoc;
                tien_tt.Value = 0;
            }
        }
        /// <summary>
        /// Leaving dr_dichvu recomputes whenever kluong is non-empty, even when it is "0".
        /// </summary>
        private void dr_dichvu_Leave(object sender, EventArgs e)
        {
            if (kluong.Value.ToString() != "")
            {
                TINH_CUOC();
            }
        }
        /// <summary>
        /// A goods type change recomputes only for a kluong that is neither empty nor "0".
        /// </summary>
        private void dr_hang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (kluong.Value.ToString() != "" & kluong.Value.ToString() != "0")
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
        /// <summary>
        /// A non-zero kluong runs TINH_KLUONG_QD first, and TINH_CUOC then reads kluong_qd; "0"
        /// clears cuoc_chinh, dthu, giamgia and tien_tt instead.
        /// </summary>
        private void kluong_Leave(object sender, EventArgs e)
        {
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
        /// <summary>
        /// KeyDown and KeyUp both reload the controls, so one key press runs CHUYEN_HANG twice.
        /// </summary>
        private void gr_lke_KeyDown(object sender, KeyEventArgs e)
        {
            CHUYEN_HANG();
        }
        private void gr_lke_KeyUp(object sender, KeyEventArgs e)
        {
            CHUYEN_HANG();
        }
        /// <summary>
        /// Mode "T" locks tien_tt at 0; any other mode sets it to dthu − giamgia. Any error, such
        /// as a null SelectedValue, is ignored.
        /// </summary>
        private void giamgia_Leave(object sender, EventArgs e)
        {
            try
            {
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
        private void hang_khong_TextChanged(object sender, EventArgs e)
        {
        }
        private void ret_ma_kh_TextChanged(object sender, EventArgs e)
        {
            // Copies ret_ma_kh's text into ma_kh on every change.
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
        /// Enter on dai, rong or cao runs only TINH_KLUONG_QD; charges are recomputed later by
        /// Enter on kluong_qd or another trigger.
        /// </summary>
        private void dai_KeyDown(object sender, KeyEventArgs e)
        {           
            if (e.KeyCode == Keys.Return)
            {
                TINH_KLUONG_QD();
            }
        }
        private void rong_KeyDown(object sender, KeyEventArgs e)
        {            
            if (e.KeyCode == Keys.Return)
            {
                TINH_KLUONG_QD();
            }
        }
        private void cao_KeyDown(object sender, KeyEventArgs e)
        {            
            if (e.KeyCode == Keys.Return)
            {
                TINH_KLUONG_QD();
            }
        }
        /// <summary>
        /// Enter on kluong_qd recomputes the charges from its current value.
        /// </summary>
        private void kluong_qd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TINH_CUOC();
            }
        }
        private void pthuc_ValueChanged(object sender, EventArgs e)
        {
            // Mode "P" sets tien_tt to cuoc_chinh − giamgia, without vat or dvu_db, and makes it
            // read-only.
            if (pthuc.SelectedValue.ToString() == "P")
            {
                tien_tt.Value =chuyen.OBJ_I( cuoc_chinh.Value)- chuyen.OBJ_I(giamgia.Value);
                tien_tt.ReadOnly = true;
            }
        }
        private void pthuc_SelectedIndexChanged(object sender, EventArgs e)
        {
            string hinhthuc = "";
            hinhthuc = pthuc.SelectedValue.ToString();
            // Only mode "N" shows dr_kh_nhan and label45; every other mode hides them.
            if (hinhthuc == "N")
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
        /// <summary>
        /// Takes ma_kh from the "ma" cell of ma_kh's SelectedRow, ignoring any error, and fills the
        /// sender fields when the resulting code is non-empty.
        /// </summary>
        private void dr_kh1_Leave(object sender, EventArgs e)
        {
            try
            {
                ma_kh.Text = ma_kh.SelectedRow.Cells["ma"].Text;
            }
            catch { }
            if (ma_kh.Text != "")
            {
                ma_kh_lhe();
            }
        }
        /// <summary>
        /// Enter with a non-empty ma_kh is detected here but triggers nothing.
        /// </summary>
        private void ma_kh_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ma_kh.Text != "")
                {
                }
            }
        }
    }
}
