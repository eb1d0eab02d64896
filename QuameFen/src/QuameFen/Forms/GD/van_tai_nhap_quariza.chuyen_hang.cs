/*
 * Manages a shipment-entry form: it lists records for a date range, copies a selected record into
 * the editors, recalculates converted weight, looks up customers and deletes records. Get_Data
 * sends two integer dates and an optional code to "VTAI_BKE_XEM_230" and binds the result to
 * gr_bangke. Clicking gr_lke runs CHUYEN_HANG, which clears the fee fields and flags and refills
 * the editors from the clicked row. It then loads drop points and extra fees by soid from two more
 * procedures. soid.Text is the state the handlers share: it is the key for the delete, the F1
 * dialog and both sub-queries. The value "0" is treated as "nothing selected".
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using System.CodeDom;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using System.Data.OracleClient;
using System.Linq;
using Cthuvien;


namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap_quariza : Cthuvien.fnhap
    {
       
        private void btn_huy_Click(object sender, EventArgs e)
        {
            // The text "0" in soid means no record is loaded, so the delete is refused before the
            // user is asked anything.
            if (soid.Text == "0")
            {
                MessageBox.Show("loi:Chưa chọn bill:loi");
             
            }
            else
            {
                Cthuvien.se.se_nsd nsd = new Cthuvien.se.se_nsd();

                int moi_goi = 0;
                if (trang_thai.Text == "Điều phối")
                    moi_goi = 2;
               
                // Answering No only aborts the delete; the form stays open.
                DialogResult kt = MessageBox.Show("Bạn có muốn xóa chuyến xe này không?", "Hủy bưu phẩm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (kt == DialogResult.No)
                {
                    return;

                }
                else
                {
                    try
                    {
                        // The record id is the only argument, passed as text exactly as it appears
                        // in soid.
                        object[] mang = { soid.Text };
                        dbsql.P_GOIHAM(mang, "VTAI_LO_HANG_XOA");
                        
                        MessageBox.Show("Hủy số liệu thành công!");
                        // The list is reloaded and the form reset only after the procedure returns
                        // without throwing. On an exception the message is shown, and both the
                        // grid and the editors keep their current contents.
                        Get_Data();
                        P_MOI();
                       
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Turns the two date boxes into integers and queries the list with the optional code from
        /// ddldieu_hanh. Any parse error shows its message and returns before the database is
        /// called.
        /// </summary>
        private void Get_Data()
        {
            int ngay1 = 0;
            int ngay2 = 0;
            try
            {
                // The format test reads ngay_adung, not the two range boxes. That one test picks
                // the parsing path for both tu_ngay and den_ngay.
                if (ngay_adung.Text.Contains("/"))
                {
                    ngay1 = chuyen.CNG_SO(tu_ngay.Text.ToString().Substring(0, 10));
                }
                else
                {
                    // Without slashes the text is read as eight digits ddMMyyyy and reordered into
                    // the integer yyyyMMdd. Later dates therefore give larger numbers. Text
                    // shorter than eight characters throws in Substring and is caught below.
                    ngay1 = int.Parse(tu_ngay.Text.Substring(4, 4) + tu_ngay.Text.Substring(2, 2) + tu_ngay.Text.Substring(0, 2));

                }

                if (ngay_adung.Text.Contains("/"))
                {
                    ngay2 = chuyen.CNG_SO(den_ngay.Text.ToString().Substring(0, 10));
                }
                else
                {
                    ngay2 = int.Parse(den_ngay.Text.Substring(4, 4) + den_ngay.Text.Substring(2, 2) + den_ngay.Text.Substring(0, 2));

                }
            }
            catch (Exception v)
            { MessageBox.Show(v.Message); return; }
            Cthuvien.se.se_nsd nsd = new Cthuvien.se.se_nsd();
            string ma_dh = "";
            try
            {
                // If nothing is selected in ddldieu_hanh, Value.ToString() throws and the empty
                // catch leaves ma_dh as "". The query then runs with an empty code.
                ma_dh = ddldieu_hanh.Value.ToString();
            }
            catch
            {

            }
            // The procedure receives the values by position: start date, end date, code.
            object[] mang = { ngay1, ngay2, ma_dh };
            try
            {
                DataTable lke = dbsql.Fdt_LKE(mang, "VTAI_BKE_XEM_230");
                Cthuvien.bang.bang_ultra(ref ultraDataSource4, lke);
                gr_bangke.DataSource = ultraDataSource4;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Converted weight is the volume of one piece divided by 6000, rounded to one decimal,
        /// then multiplied by the piece count. The larger of that and the actual weight is kept.
        /// Example: 60×50×40 = 120000, /6000 = 20.0, ×3 pieces = 60. With kluong 45 the result is
        /// 60; with kluong 70 it is 70.
        /// </summary>
        private void TINH_KLUONG_QD()
        {
            try
            {
                double klqd = Math.Round(chuyen.OBJ_N(dai.Value) * chuyen.OBJ_N(rong.Value) * chuyen.OBJ_N(cao.Value) / 6000, 1) * chuyen.OBJ_N(sokien.Value);

                // With equal values the calculated figure is written, which is the same number.
                // Any conversion exception is swallowed and leaves kluong_qd unchanged.
                if (chuyen.OBJ_N(kluong.Value) > klqd)
                {
                    kluong_qd.Value = kluong.Value;
                }
                else
                {
                    kluong_qd.Value = klqd;
                }
            }
            catch
            {
            }
        }
        private void ngay_adung_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Both grid handlers run the same load. CHUYEN_HANG resets its fields before copying, so
        /// running it again for the same row gives the same result.
        /// </summary>
        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            CHUYEN_HANG();
        }
        /// <summary>
        /// b_chuyen_hang is 1 only while a row is being copied into the editors and goes back to 0
        /// at the end.
        /// </summary>
        private void CHUYEN_HANG()
        {
            b_chuyen_hang = 1;


            // Fee flags, fee amounts and check boxes are cleared first. A value from the
            // previously selected row then cannot survive when the new row lacks it or its cell
            // fails to convert.
            b_boc_xep = 0;
            b_quay_xe = 0;
            b_cuoc_rot = 0;
            b_boc_xep_tp = 0;
            b_quay_xe_tp = 0;
            b_cuoc_rot_tp = 0;
            cuoc_rot.Value = 0;
            cuoc_bx.Value = 0;
            cuoc_qxe.Value = 0;
            cuoc_tkhay.Value = 0;
            quay_xe.Checked = false;
            boc_xep.Checked = false;
            thu_khay.Checked = false;
            khong_tai.Checked = false;
            cuoc_rot_tp.Value = 0;
            cuoc_bx_tp.Value = 0;
            cuoc_qxe_tp.Value = 0;
            cuoc_tkhay_tp.Value = 0;
            int num = Cthuvien.grid2.Fi_TIM_ROW(gr_lke);
            // When no row is found (index below zero), the editors keep their cleared values and
            // only the flag is reset.
            if (num >= 0)
            {
              
                ma_kh.Text = gr_lke.Rows[num].Cells["ma_kh"].Value.ToString();
                txtmakh.Text = gr_lke.Rows[num].Cells["ma_kh"].Value.ToString();
                ktra_kh();
                so_hieu.Text = gr_lke.Rows[num].Cells["so_hieu"].Value.ToString();
                kh_gui.Value = gr_lke.Rows[num].Cells["kh_gui"].Value.ToString();
                dthoai_gui.Text = gr_lke.Rows[num].Cells["dt_gui"].Value.ToString();
                ddl_noiphat.Value = gr_lke.Rows[num].Cells["tinh"].Value.ToString();
                kh_nhan.Text = gr_lke.Rows[num].Cells["nnhan_nhan"].Value.ToString();
                dt_nhan.Text = gr_lke.Rows[num].Cells["dthoai_nhan"].Value.ToString();
                nha_thau.Text = gr_lke.Rows[num].Cells["dthoai_nhan"].Value.ToString();
                dr_hang.SelectedValue = gr_lke.Rows[num].Cells["loai_bp"].Value.ToString();
                

                // Each try/catch protects one cell that may be missing or null. A failure leaves
                // that editor as it was and does not stop the rest of the copy.
                try
                {
                    sokien.Value = gr_lke.Rows[num].Cells["so_kien"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    dr_kenh.SelectedValue = gr_lke.Rows[num].Cells["kenh"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    cuoc_bx.Value = gr_lke.Rows[num].Cells["cuoc_bx"].Value.ToString();
                    float bx = float.Parse(gr_lke.Rows[num].Cells["cuoc_bx"].Value.ToString());
                    // A positive cuoc_bx turns boc_xep on. The later "C" test on the boc_xep cell
                    // can also turn it on, and neither step turns it off again, so either source
                    // is enough.
                    if (bx > 0)
                    {
                        boc_xep.Checked = true;
                    }
                }
                catch
                {

                }

                try
                {
                    pho_cam.Value = gr_lke.Rows[num].Cells["pho_cam"].Value.ToString();
                }
                catch
                {

                }
                kluong.Value = gr_lke.Rows[num].Cells["kluong"].Value.ToString();
                dia_chi.Text = gr_lke.Rows[num].Cells["dchi_gui"].Value.ToString();
                dc_nhan.Text = gr_lke.Rows[num].Cells["dchi_nhan"].Value.ToString();
                trong_tai.Value = gr_lke.Rows[num].Cells["trong_tai"].Value.ToString();
                soid.Text = gr_lke.Rows[num].Cells["so_id"].Value.ToString();
                try
                {
                    dr_giaonhan.SelectedValue = gr_lke.Rows[num].Cells["giao_nhan"].Value.ToString();
                }
                catch
                {

                }
                tien_tt.Value =chuyen.OBJ_I(gr_lke.Rows[num].Cells["tien_tt"].Value) ;
                giamgia.Value =chuyen.CH_CSO( gr_lke.Rows[num].Cells["giamgia"].Value.ToString(),1);
                dai.Value = chuyen.CH_CSO(gr_lke.Rows[num].Cells["dai"].Value.ToString(), 1);
                rong.Value = chuyen.CH_CSO(gr_lke.Rows[num].Cells["rong"].Value.ToString(), 1);
                cao.Value = chuyen.CH_CSO(gr_lke.Rows[num].Cells["cao"].Value.ToString(), 1);
                kluong_qd.Value = chuyen.CH_CSO(gr_lke.Rows[num].Cells["kluong_qd"].Value.ToString(), 1);
                nd.Text = gr_lke.Rows[num].Cells["nd"].Value.ToString();
                gio.Value = gr_lke.Rows[num].Cells["gio"].Value.ToString();
         
                ma_dtac.Text = gr_lke.Rows[num].Cells["bang_cuoc"].Value.ToString();
                dvu_db.Value = chuyen.CH_CSO(gr_lke.Rows[num].Cells["dvu_db"].Value.ToString(), 1);
                dthu.Value = chuyen.CH_CSO(gr_lke.Rows[num].Cells["dthu"].Value.ToString(), 1);
                cuoc_chinh.Value = chuyen.CH_CSO(gr_lke.Rows[num].Cells["cuoc_chinh"].Value.ToString(), 1);
                ngay_adung.Text = gr_lke.Rows[num].Cells["ngay_adung"].Value.ToString();
                txtsokien.Value = gr_lke.Rows[num].Cells["so_kien"].Value.ToString();
                // trong_tai was set from "trong_tai" above. Here it is overwritten from
                // "trongtai", and a failure forces it to "0", so the earlier value never remains.
                try
                {
                    trong_tai.Value = gr_lke.Rows[num].Cells["trongtai"].Value.ToString();
                }
                catch
                {
                    trong_tai.Value = "0";

                }

                bien_xe.Value = gr_lke.Rows[num].Cells["dt_gui"].Value.ToString();
                // Only ma_tke "2" gives the first status text; any other value, empty included,
                // gives the second.
                if (gr_lke.Rows[num].Cells["ma_tke"].Value.ToString() == "2")
                    trang_thai.Text = "Điều phối";
                else
                    trang_thai.Text = "Đối soát";
                // The codes map to list positions T→2, P→1, G→0, N→3. Any other code leaves pthuc
                // on whatever index it already had.
                if (gr_lke.Rows[num].Cells["p_t"].Value.ToString() == "T")
                    pthuc.SelectedIndex = 2;
                else if (gr_lke.Rows[num].Cells["p_t"].Value.ToString() == "P")
                    pthuc.SelectedIndex = 1;
                else if (gr_lke.Rows[num].Cells["p_t"].Value.ToString() == "G")
                    pthuc.SelectedIndex = 0;
                else if (gr_lke.Rows[num].Cells["p_t"].Value.ToString() == "N")
                    pthuc.SelectedIndex = 3;
                so_luong.Value = gr_lke.Rows[num].Cells["so_luong"].Value.ToString();
                try
                {
                    cuoc_lx.Value = gr_lke.Rows[num].Cells["cuoc_lx"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    tong_psinh.Value = gr_lke.Rows[num].Cells["phi_xdau"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    km_psinh.Value = gr_lke.Rows[num].Cells["km_psinh"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    he_so.Value = gr_lke.Rows[num].Cells["he_so"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    dongia.Value = gr_lke.Rows[num].Cells["don_gia"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    pp_lx.Value = gr_lke.Rows[num].Cells["pp_lx"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    tong_lx.Value = gr_lke.Rows[num].Cells["tong_lx"].Value.ToString();
                }
                catch
                {

                }
                kem_nguoi.Value = gr_lke.Rows[num].Cells["kem_nguoi"].Value.ToString();
                ky_thue.Value = gr_lke.Rows[num].Cells["ky_thue"].Value.ToString();

                // ngay_nghi is cleared before the test so it reflects only this row.
                ngay_nghi.Checked = false;
                if (gr_lke.Rows[num].Cells["ngay_nghi"].Value.ToString() == "1")
                {
                    ngay_nghi.Checked = true;
                }
                // The two time fields are written only when the cell is non-empty. An empty cell
                // keeps whatever the editor showed for the previous row, because these fields are
                // not cleared at the start.
                if (gr_lke.Rows[num].Cells["gio_nghi"].Value.ToString() != "")
                {
                    gio_nghi.Value = gr_lke.Rows[num].Cells["gio_nghi"].Value.ToString();
                }
                if (gr_lke.Rows[num].Cells["gio_thuong"].Value.ToString() != "")
                {
                    gio_thuong.Value = gr_lke.Rows[num].Cells["gio_thuong"].Value.ToString();
                }
                if (gr_lke.Rows[num].Cells["boc_xep"].Value.ToString() == "C")
                {
                    boc_xep.Checked = true;

                }
                if (gr_lke.Rows[num].Cells["thu_khay"].Value.ToString() == "C")
                {
                    thu_khay.Checked = true;
                }
                if (gr_lke.Rows[num].Cells["quay_xe"].Value.ToString() == "C")
                {
                    quay_xe.Checked = true;
                }
                if (gr_lke.Rows[num].Cells["khong_tai"].Value.ToString() == "C")
                {
                    khong_tai.Checked = true;
                }
                #region ĐIỂM TRẢ
                try
                {
                    // The drop points for this id feed the grid, and their row count is shown in
                    // lbl_so_rot. The province of the last row goes to P_TINH_TEN_MA.
                    DataTable db = dbsql.Fdt_LKE(new object[] { soid.Text }, "VTAI_DIEM_NHAN_LKE_230");
                    Cthuvien.bang.bang_ultra(ref ultraDataSource2, db);
                    lbl_so_rot.Text = db.Rows.Count.ToString();
                    // With zero rows, index Count-1 is -1 and throws. The outer catch then empties
                    // the grid source and shows 0.
                    string tinh = db.Rows[db.Rows.Count - 1]["tinh"].ToString();
                    int j = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.b_dt_tinh, "ten", tinh);
                    try
                    {
                        P_TINH_TEN_MA(tinh);

                    }
                    catch
                    {

                    }
                }
                catch
                {
                    ultraDataSource2.Rows.Clear();
                    lbl_so_rot.Text = "0";
                }
                #endregion

                try
                {
                    // Only rows with ma_dv DIEMROT, THUKHAY or QUAYXE set a fee; other codes are
                    // ignored. If a code appears more than once, the last row wins. If the query
                    // fails, these fees stay at the 0 set during the reset.
                    DataTable db_kgia = dbsql.Fdt_LKE(new object[] { soid.Text }, "VTAI_KGIA_LKE");
                    for (int k = 0; k < db_kgia.Rows.Count; k++)
                    {
                        // Each code test has its own try, so one bad row value cannot stop the
                        // checks that follow.
                        try
                        {
                            if (db_kgia.Rows[k]["ma_dv"].ToString() == "DIEMROT")
                            {
                                cuoc_rot.Value = db_kgia.Rows[k]["cuoc"].ToString();
                            }
                        }
                        catch
                        {

                        }
                        try
                        {
                            if (db_kgia.Rows[k]["ma_dv"].ToString() == "THUKHAY")
                            {
                                cuoc_tkhay.Value = db_kgia.Rows[k]["cuoc"].ToString();
                            }
                        }
                        catch
                        {

                        }
                        try
                        {
                            if (db_kgia.Rows[k]["ma_dv"].ToString() == "QUAYXE")
                            {
                                cuoc_qxe.Value = db_kgia.Rows[k]["cuoc"].ToString();
                            }

                        }
                        catch
                        {

                        }
                    }
                }
                catch
                {

                }
                #region BÌNH TỔNG
                bill_tong.Text = gr_lke.Rows[num].Cells["ten_ctu"].Value.ToString();
                string ck_cuoc = Cthuvien.lenh.FHOI_THAMSO("bang_cuoc",ma_kh.Text.ToUpper());
                // chu_nhat and its label are shown only for customer MAP when ky_thue is at index
                // 4. They take their index from the row's chu_nhat cell.
                if (ma_kh.Text.ToUpper() == "MAP")
                {
                    if (ky_thue.SelectedIndex == 4)
                    {
                        chu_nhat.SelectedIndex = int.Parse(gr_lke.Rows[num].Cells["chu_nhat"].Value.ToString());
                        chu_nhat.Visible = true;
                        txt_cn.Visible = true;
                    }
                }
                phi_khac.Value = int.Parse(gr_lke.Rows[num].Cells["phi_khac"].Value.ToString());

                bill_dtac.Text = gr_lke.Rows[num].Cells["bill_dtac"].Value.ToString();

                // An empty cell in these partner fees is shown as 0.
                cuoc_rot_tp.Value = chuyen.OBJ_I(gr_lke.Rows[num].Cells["diem_rot_tp"].Value);
                cuoc_bx_tp.Value = chuyen.OBJ_I(gr_lke.Rows[num].Cells["boc_xep_tp"].Value);
                cuoc_qxe_tp.Value = chuyen.OBJ_I(gr_lke.Rows[num].Cells["quay_xe_tp"].Value);
                xang_dau_tp.Value = chuyen.OBJ_I(gr_lke.Rows[num].Cells["km_tp"].Value);
                pho_cam_tp.Value = chuyen.OBJ_I(gr_lke.Rows[num].Cells["pho_cam_tp"].Value);
                phi_khac_tp.Value = chuyen.OBJ_I(gr_lke.Rows[num].Cells["phi_khac_tp"].Value);
                tien_tt_tp.Value = chuyen.OBJ_I(gr_lke.Rows[num].Cells["tong_lx"].Value);
                // p_ktra is settled in two passes. The "C" answer hides it. Otherwise it is shown
                // when dthu is not "0". The check below then hides it when dthu is "0" and the
                // customer's bang_cuoc parameter is not CUOCCHUNG. With CUOCCHUNG and dthu "0", it
                // keeps its previous visibility.
                if (Cthuvien.lenh.FQL_HOI_Q("CPN", "NTN", "N") == "C")
                {
                    p_ktra.Visible = false;
                }
                else
                {
                    if (dthu.Value.ToString() != "0")
                    {
                        p_ktra.Visible = true;
                        label45.Visible = true;



                    }

                }
                if (ck_cuoc != "CUOCCHUNG")
                {
                    if (dthu.Value.ToString() == "0")
                    {
                        p_ktra.Visible = false;
                    }
                }
                #endregion



            }
            // Reached whether or not a row was found, so the flag is lowered in both cases.
            b_chuyen_hang = 0;
        }

        private void gr_lke_Click(object sender, EventArgs e)
        {
            CHUYEN_HANG();
        }
        private void kluong_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty or single-space customer code is taken back from txtmakh, which CHUYEN_HANG
            // fills with the same code.
            if (ma_kh.Value.ToString() == "" || ma_kh.Value.ToString() == " ")
            {
                ma_kh.Value = txtmakh.Text;
            }

            if (e.KeyCode == Keys.F1)
            {

                string ma = soid.Text;
                // An existing frm_sk returned by Ff_MO is reused. Only a newly created one
                // receives the current soid.
                frm_sk frm = (frm_sk)Cthuvien.form2.Ff_MO("frm_sk");
                if (frm == null) frm = new frm_sk(ma);

                frm.Owner = this;
                frm.Show();
                frm.Activate();

            }
            if (e.KeyCode == Keys.Return)
            {

                DataTable dt1 = Cthuvien.se.b_dt_sk;


                // A zero weight is replaced by the sum of the kluong column in
                // Cthuvien.se.b_dt_sk. If that sum is also zero, the error is shown instead of the
                // calculation.
                if (kluong.Value.ToString() == "0")
                {
                    kluong.Value = Cthuvien.bang.Fn_TIM_TONG(dt1, "kluong");
                }
                if (kluong.Value.ToString() != "0")
                {
                    // The converted weight is computed before gr_nhap runs on diem_rot.
                    TINH_KLUONG_QD();
                    gr_nhap(diem_rot);
                }
                else
                {
                    MessageBox.Show("loi:Nhập khối lượng hàng:loi");
                }
            }
            

        }

        private void ma_kh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter with an empty code does nothing. Any other text triggers the lookup.
                if (ma_kh.Text != "")
                {
                    ma_kh_lhe();
                }
            }
        }

        private void ma_kh_lhe()
        {
            // The typed code is upper-cased before the search, so the match depends on how codes
            // are stored in the cached table. No match leaves every field unchanged.
            int k = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.b_dt_ma_kh, "ma", ma_kh.Text.ToUpper());
            if (k > -1)
            {
                try
                {
                    dia_chi.Text = Cthuvien.se.b_dt_ma_kh.Rows[k]["dchi"].ToString();
                    ten_kh.Text = Cthuvien.se.b_dt_ma_kh.Rows[k]["ten"].ToString();


                    string boc_xep_hcm = Cthuvien.se.b_dt_ma_kh.Rows[k]["dchi_hcm"].ToString();
                    string thu_khay_hcm = Cthuvien.se.b_dt_ma_kh.Rows[k]["dthoai_hcm"].ToString();

                    // The dchi_hcm and dthoai_hcm columns set the two check boxes: "1" checks a
                    // box, and any other value clears it. A missing column throws into the empty
                    // catch, so fields written before the failure keep their new values.
                    if (boc_xep_hcm == "1")
                    {
                        boc_xep.Checked = true;
                    }
                    else
                    {
                        boc_xep.Checked = false;
                    }

                    if (thu_khay_hcm == "1")
                    {
                        thu_khay.Checked = true;
                    }
                    else
                    {
                        thu_khay.Checked = false;
                    }

                    
                }
                catch
                {

                }
            }
           
        }
    }
}
