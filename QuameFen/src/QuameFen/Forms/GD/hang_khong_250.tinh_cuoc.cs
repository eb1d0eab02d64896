/*
 * Drives a shipment entry form. A selected grid row is copied into the input fields, and a
 * customer code fills sender and receiver details from a lookup table. Dimensions and piece count
 * give a chargeable weight, and that weight drives a stored-procedure fare lookup that sets the
 * charge and payment fields. Pressing Enter in dai, rong, cao or sokien recomputes kluong_qd, and
 * Enter in kluong_qd prices it, so the weight must be settled before the fare. The field
 * b_tong_cuoc carries the unrounded total from TINH_CUOC to tien_tt_Leave, and trang_thai decides
 * whether amounts are reset or checked.
 */
namespace QuameFen.Forms.GD
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using Cthuvien;
    using CrystalDecisions.CrystalReports.Engine;
    using Infragistics.Win.UltraWinGrid;
    using System.Windows.Forms;
    using Infragistics.Win;

    public partial class hang_khong_250 : fnhap
    {
        /// <summary>
        /// Sets kluong_qd to the larger of the entered weight and the volumetric weight. Example:
        /// 50 × 40 × 30 / 6000 = 10.0, times 2 pieces = 20; an entered kluong of 15 gives kluong_qd
        /// 20, while 25 keeps 25.
        /// </summary>
        private void TINH_KLUONG_QD()
        {
            // Any conversion or assignment exception is swallowed, leaving kluong_qd at its
            // previous value.
            try
            {
                // Rounding to one decimal happens per piece, before multiplying by sokien.
                double v_qd = Math.Round(chuyen.OBJ_N(dai.Value) * chuyen.OBJ_N(rong.Value) * chuyen.OBJ_N(cao.Value) / 6000, 1)
                          * chuyen.OBJ_N(sokien.Value);
                // When the two weights are equal the else branch runs, so kluong_qd takes the
                // computed value.
                if (chuyen.OBJ_N(kluong.Value) > v_qd)
                {
                    kluong_qd.Value = kluong.Value;
                }
                else
                {
                    kluong_qd.Value = v_qd;
                }
            }
            catch { }
        }
                          
        private void ngay_adung_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void ngay_adung_Leave(object sender, EventArgs e)
        {

        }

        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            CHUYEN_HANG();
        }

        /// <summary>
        /// Copies every column of the current grid row into the matching form controls. It is
        /// called on click, cell click, key down and key up, so each keystroke that moves the
        /// selection reloads the form.
        /// </summary>
        private void CHUYEN_HANG()
        {
            // A negative index means no row is current, so the form is left untouched.
            int row = grid2.Fi_TIM_ROW(gr_lke);
            if (row < 0) return;
            this.ma_kh.Text = gr_lke.Rows[row].Cells["ma_kh"].Value.ToString();
            this.so_hieu.Text = gr_lke.Rows[row].Cells["so_hieu"].Value.ToString();
            this.kh_gui.Text = gr_lke.Rows[row].Cells["kh_gui"].Value.ToString();
            this.dthoai_gui.Text = gr_lke.Rows[row].Cells["dt_gui"].Value.ToString();
            this.ddl_noiphat.Value = gr_lke.Rows[row].Cells["tinh"].Value.ToString();
            this.kh_nhan.Text = gr_lke.Rows[row].Cells["nnhan_nhan"].Value.ToString();
            this.dt_nhan.Text = gr_lke.Rows[row].Cells["dthoai_nhan"].Value.ToString();
            this.dr_hang.Value = gr_lke.Rows[row].Cells["loai_bp"].Value.ToString();
            this.sokien.Value = gr_lke.Rows[row].Cells["so_kien"].Value.ToString();
            this.kluong.Value = gr_lke.Rows[row].Cells["kluong"].Value.ToString();
            dc_gui.Text = gr_lke.Rows[row].Cells["dchi_gui"].Value.ToString();
            dc_nhan.Text = gr_lke.Rows[row].Cells["dchi_nhan"].Value.ToString();
            this.dr_dichvu.Value = gr_lke.Rows[row].Cells["dvu"].Value.ToString();
            this.soid.Text = gr_lke.Rows[row].Cells["so_id"].Value.ToString();
            bill_dtac.Text = gr_lke.Rows[row].Cells["bill_dtac"].Value.ToString();
            // Money and measurement cells go through chuyen conversions, while text cells are
            // copied as their string form.
            this.tien_tt.Value = chuyen.OBJ_I(gr_lke.Rows[row].Cells["tien_tt"].Value);
            this.giamgia.Value = chuyen.CH_CSO(gr_lke.Rows[row].Cells["giamgia"].Value.ToString(), 1);
            dai.Value = chuyen.CH_CSO(gr_lke.Rows[row].Cells["dai"].Value.ToString(), 1);
            rong.Value = chuyen.CH_CSO(gr_lke.Rows[row].Cells["rong"].Value.ToString(), 1);
            cao.Value = chuyen.CH_CSO(gr_lke.Rows[row].Cells["cao"].Value.ToString(), 1);
            kluong_qd.Value = chuyen.CH_CSO(gr_lke.Rows[row].Cells["kluong_qd"].Value.ToString(), 1);
            nd.Text = gr_lke.Rows[row].Cells["nd"].Value.ToString();
            gio.Text = gr_lke.Rows[row].Cells["gio"].Value.ToString();
            nv_gn.Text = gr_lke.Rows[row].Cells["nv_gn"].Value.ToString();
            dvu_db.Value = chuyen.OBJ_I(gr_lke.Rows[row].Cells["dvu_db"].Value);
            dthu.Value = chuyen.CH_CSO(gr_lke.Rows[row].Cells["dthu"].Value.ToString(), 1);
            cuoc_chinh.Value = chuyen.CH_CSO(gr_lke.Rows[row].Cells["cuoc_chinh"].Value.ToString(), 1);
            ngay_adung.Text = gr_lke.Rows[row].Cells["ngay_adung"].Value.ToString();
            // The status text set here is read later: TINH_CUOC zeroes amounts only for "Cắt lại",
            // and tien_tt_Leave validates only for "Gốc".
            if (gr_lke.Rows[row].Cells["ma_tke"].Value.ToString() == "3" )
                trang_thai.Text = "Cắt lại";
            else
                trang_thai.Text = "Gốc";
            pthuc.Value = gr_lke.Rows[row].Cells["p_t"].Value.ToString();
            this.txtcod.Value = chuyen.CH_CSO(gr_lke.Rows[row].Cells["cod"].Value.ToString(), 1);
            this.txtphi.Value = chuyen.CH_CSO(gr_lke.Rows[row].Cells["phi_ps"].Value.ToString(), 1);
            // Each of these two cells has its own try block, so a failure in either is ignored and
            // does not undo the fields already set above.
            try {
                ddlbienxe.Text = gr_lke.Rows[row].Cells["bien_xe"].Value.ToString();
            }
            catch { }

            try {
                ddllai_xe.Value = gr_lke.Rows[row].Cells["lai_xe"].Value.ToString();
            }
            catch { }
            
           }

        private void gr_lke_Click(object sender, EventArgs e)
        {
            CHUYEN_HANG();
        }  

        private void kluong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }

        }

        /// <summary>
        /// F1 opens the customer picker, reusing an instance when form2.Ff_MO returns one. Enter
        /// fills contact fields from a non-empty code.
        /// </summary>
        private void ma_kh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                BP_MA_CN_KH _2 = (BP_MA_CN_KH)form2.Ff_MO("BP_MA_CN_KH");
                if (_2 == null) _2 = new BP_MA_CN_KH();
                // Setting Owner ties the picker window to this form.
                _2.Owner = this;
                _2.Show();
                _2.Activate();
            }
            if (e.KeyCode == Keys.Return)
            {
                if (this.ma_kh.Text != "")
                {
                    ma_kh_lhe();
                }
            }
        }

        /// <summary>
        /// Finds the row whose "ma" column equals ma_kh in the customer table and copies address
        /// and phone data. The receiver columns depend on ddl_noiphat: 700000 reads the _hcm
        /// columns and 550000 reads the _dng columns.
        /// </summary>
        private void ma_kh_lhe() {
            int kt = bang.Fi_TIM_ROW(se.b_dt_ma_kh,"ma",ma_kh.Text);
            // An unknown code returns a negative index and changes nothing.
            if (kt > -1) {
                // Any other ddl_noiphat value leaves every field unchanged, even when the code is
                // found.
                if (ddl_noiphat.Value.ToString() == "700000")
                {
                    dc_gui.Text =          se.b_dt_ma_kh.Rows[kt]["dchi"].ToString();
                    dthoai_gui.Text =      se.b_dt_ma_kh.Rows[kt]["so_dt"].ToString();
                    kh_nhan.Text =         se.b_dt_ma_kh.Rows[kt]["nnhan_hcm"].ToString();
                    dc_nhan.Text =      se.b_dt_ma_kh.Rows[kt]["dchi_hcm"].ToString();
                    dt_nhan.Text =         se.b_dt_ma_kh.Rows[kt]["dthoai_hcm"].ToString();
                    kh_gui.Text =          se.b_dt_ma_kh.Rows[kt]["ten_tat"].ToString();
                }
                else if (ddl_noiphat.Value.ToString() == "550000")
                {                    
                    dc_gui.Text =          se.b_dt_ma_kh.Rows[kt]["dchi"].ToString();
                    dthoai_gui.Text =      se.b_dt_ma_kh.Rows[kt]["so_dt"].ToString();
                    kh_nhan.Text =         se.b_dt_ma_kh.Rows[kt]["nnhan_dng"].ToString();
                    dc_nhan.Text =      se.b_dt_ma_kh.Rows[kt]["dchi_dng"].ToString();
                    dt_nhan.Text =         se.b_dt_ma_kh.Rows[kt]["dthoai_dng"].ToString();
                    kh_gui.Text =          se.b_dt_ma_kh.Rows[kt]["ten_tat"].ToString();
                }
            }


        }

        /// <summary>
        /// Toggles pt_tt between "T" and "P"; any other text is left as it is.
        /// </summary>
        private void pt_tt_Click(object sender, EventArgs e)
        {
            string pttt = pt_tt.Text;
            if (pttt == "T")
            {
                pt_tt.Text = "P";
            }
            else if (pttt == "P")
            {
                pt_tt.Text = "T";
            }
        }

        /// <summary>
        /// Prices the shipment from kluong_qd through the stored procedure CPN_GTRI_CUOC_CHINH_HK_1
        /// and writes cuoc_chinh, dthu and tien_tt. Units 250, 251 and 252 skip pricing entirely.
        /// </summary>
        private void TINH_CUOC()
        {
            se.se_nsd m_ql = se.Fse_KTRA();
            if (m_ql.ma_dvi == "250" || m_ql.ma_dvi == "251" || m_ql.ma_dvi == "252")
            {

            }
            else
            {
                // The single & evaluates both comparisons. Pricing runs only for a non-empty,
                // non-zero weight.
                if (kluong_qd.Value.ToString() != "" & kluong_qd.Value.ToString() != "0")
                {
                    String v_noi_phat = ddl_noiphat.Value.ToString();
                    Double v_kluong = chuyen.OBJ_N(kluong_qd.Value);
                    // The weight is sent in thousandths as an integer, e.g. 2.5 becomes 2500.
                    int v_kluong1 = chuyen.OBJ_I(v_kluong * 1000);
                    int v_dgia = 0;
                    string v_loai_bp = dr_hang.Value.ToString();
                    int v_dvu_db = 0;
                    
                    int v_ngay_adung = chuyen.CNG_SO(ngay_adung.Text);
                    // The service code is sent only when the "hang_khong" check returns "C";
                    // otherwise 0 is passed.
                    if (lenh.FQL_KTRA("hang_khong") == "C") v_dvu_db = chuyen.OBJ_I(dr_dichvu.Value);
                    object[] p1 = { ma_kh.Text, v_loai_bp, v_kluong1, v_dvu_db, v_noi_phat,v_dgia, v_ngay_adung };

                    DataTable v_tinh_cuoc = new DataTable();
                    v_tinh_cuoc = dbsql.Fdt_LKE(p1, "CPN_GTRI_CUOC_CHINH_HK_1");
                    // The first cell may hold a comma-separated list. In that case the first
                    // element plus one becomes the main fare, otherwise the whole cell is parsed.
                    string[] nv_cuoc = v_tinh_cuoc.Rows[0][0].ToString().Split(new char[] { ',' });
                    int v_cuoc_chinh = 0;

                    // A parse failure leaves v_cuoc_chinh at 0 instead of aborting.
                    try
                    {
                        if (nv_cuoc.Length > 1)
                        {
                            v_cuoc_chinh = int.Parse(nv_cuoc[0]);
                            v_cuoc_chinh += 1;
                        }
                        else
                            v_cuoc_chinh = int.Parse(v_tinh_cuoc.Rows[0][0].ToString());
                    }
                    catch { }

                    // The special-service amount is added to the main fare, giving the total
                    // before rounding.
                    int v_dthu_qd = v_cuoc_chinh + chuyen.OBJ_I(dvu_db.Value);

                    // The unrounded total is kept so tien_tt_Leave can restore dthu later.
                    b_tong_cuoc = v_dthu_qd;

                    // Rounds to the nearest thousand with halves going up, e.g. 12500 becomes
                    // 13000 and 12499 becomes 12000.
                    double v_dthu_tron = Math.Round(v_dthu_qd / 1000.0, MidpointRounding.AwayFromZero) * 1000;
                    cuoc_chinh.Value = v_cuoc_chinh;

                    // For any mode other than "T", the rounded total is charged and copied into
                    // tien_tt. For "T", dthu gets the exact total and tien_tt is cleared to 0.
                    if (pthuc.Value.ToString() != "T")
                    {
                        dthu.Value = v_dthu_tron;
                        tien_tt.Value = dthu.Value;
                    }
                    else
                    {
                        dthu.Value = b_tong_cuoc;
                        tien_tt.Value = 0;
                    }
                }
                else
                {
                    // With no usable weight, amounts are cleared only for a re-cut record; an
                    // original record keeps its values.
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
        }

        private void dr_dichvu_Leave(object sender, EventArgs e)
        {
            if (kluong.Value.ToString() != "")
            {
            }
        }

        private void ma_kh_Leave(object sender, EventArgs e)
        {
            if (this.ma_kh.Text != "")
            {
                ma_kh_lhe();
            }
        }

        /// <summary>
        /// Recomputes kluong_qd unless the weight is "0". It does not price the shipment; that
        /// waits for Enter in kluong_qd.
        /// </summary>
        private void kluong_Leave(object sender, EventArgs e)
        {
            if (kluong.Value.ToString() != "0")
            {
                TINH_KLUONG_QD();
            }
        }

        /// <summary>
        /// For original records, rejects a payment above dthu plus giamgia and keeps focus on
        /// tien_tt. Example: dthu 13000 and giamgia 2000 reject 16000. A zero payment restores dthu
        /// to the last total from TINH_CUOC.
        /// </summary>
        private void tien_tt_Leave(object sender, EventArgs e)
        {            
            if (trang_thai.Text == "Gốc")
            {
                if (chuyen.OBJ_I(tien_tt.Value) > (chuyen.OBJ_I(dthu.Value) + chuyen.OBJ_I(giamgia.Value)))
                {
                    MessageBox.Show("loi:Tổng cước thanh toán không hợp lệ:loi");
                    tien_tt.Focus();
                }else
                if (chuyen.OBJ_I(tien_tt.Value) == 0)
                {
                    dthu.Value = b_tong_cuoc;
                }
            }
        }

        private void gr_lke_KeyDown(object sender, KeyEventArgs e)
        {
            CHUYEN_HANG();
        }

        private void gr_lke_KeyUp(object sender, KeyEventArgs e)
        {
            CHUYEN_HANG();
        }

        /// <summary>
        /// Sets the payment to dthu plus the discount; conversion failures are ignored and tien_tt
        /// keeps its value.
        /// </summary>
        private void giamgia_Leave(object sender, EventArgs e)
        {
            try
            {
                tien_tt.Value = chuyen.OBJ_I(dthu.Value) + chuyen.OBJ_I(giamgia.Value);
            }
            catch { }
        }
        
        private void btnbosung_Click(object sender, EventArgs e)
        {            
        }

        private void hang_khong_TextChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Mirrors ret_ma_kh into ma_kh, which fires no lookup by itself; the lookup runs on Enter
        /// or on leaving ma_kh.
        /// </summary>
        private void ret_ma_kh_TextChanged(object sender, EventArgs e)
        {
            ma_kh.Text = ret_ma_kh.Text;
        }

        /// <summary>
        /// Every value change of ddl_noiphat calls Get_Data.
        /// </summary>
        private void ddl_noiphat_ValueChanged(object sender, EventArgs e)
        {
            Get_Data();
        }

        private void ddl_noiphat_Leave(object sender, EventArgs e)
        {
          
        }

        private void ma1_ValueChanged(object sender, EventArgs e)
        {
           
        }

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
        /// Enter here is the step that triggers fare calculation, using whatever kluong_qd
        /// currently holds.
        /// </summary>
        private void kluong_qd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TINH_CUOC();
            }
        }
        

        /// <summary>
        /// In mode "P", tien_tt becomes cuoc_chinh plus giamgia and is locked. Nothing in this code
        /// sets ReadOnly back to false when the mode changes again.
        /// </summary>
        private void pthuc_ValueChanged(object sender, EventArgs e)
        {
            if (pthuc.Value.ToString() == "P")
            {
                tien_tt.Value = chuyen.OBJ_I(cuoc_chinh.Value) + chuyen.OBJ_I(giamgia.Value);
                tien_tt.ReadOnly = true;
            }
        }

        private void tien_tt_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dr_kh1_ValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Takes the code from the "ma" cell of the selected dropdown row; with no selection the
        /// exception is ignored and the typed text is kept. A non-empty code then fills contact
        /// fields.
        /// </summary>
        private void dr_kh1_Leave(object sender, EventArgs e)
        {

            try {
                ma_kh.Text = ma_kh.SelectedRow.Cells["ma"].Text;
            }
            catch { }
            if (this.ma_kh.Text != "")
            {
                ma_kh_lhe();
            }
        }

        private void ma_kh_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.ma_kh.Text != "")
                {
                }
            }
        }

        private void sokien_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TINH_KLUONG_QD();
            }
        }

        private void label28_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks a non-empty staff code with CPN_NSD_KTRA. A first cell of "0" shows an error and
        /// returns with focus on nv_gn. Otherwise, including an empty code or any exception, focus
        /// moves to kluong.
        /// </summary>
        private void nv_gn_Leave(object sender, EventArgs e)
        {
            DataTable kt;
            if (nv_gn.Text.Trim() != "")
            {
                try
                {
                    kt = dbsql.Fdt_LKE(nv_gn.Text, "CPN_NSD_KTRA");
                    if (kt.Rows[0][0].ToString() == "0")
                    {
                        MessageBox.Show("Lỗi: cán bộ chưa khai báo");
                        nv_gn.Focus();
                        return;
                    }
                }
                catch { }
            }

            kluong.Focus();


        }

        private void dvu_db_Leave(object sender, EventArgs e)
        {
       
        }      

        private void cu(object sender, EventArgs e)
        {

        }

        private void kluong_qd_Leave(object sender, EventArgs e)
        {
        }

        private void sokien_ValueChanged(object sender, EventArgs e)
        {
           

        }

        private void nv_gn_TextChanged(object sender, EventArgs e)
        {

        }

        private void sokien_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An empty kind prints the receipt; "xem" on xem_a5 previews it.
        /// </summary>
        private void btn_in_a5_Click(object sender, EventArgs e)
        {
            bill_a5("");

        }

        private void xem_a5_Click(object sender, EventArgs e)
        {

            bill_a5("xem");
        }

        /// <summary>
        /// Builds the receipt dataset for the current record and passes it to BC_KT. A record id of
        /// "0" stops with a message.
        /// </summary>
        private void bill_a5(string b_kieu)
        {
            DataSet dsBP = new DataSet();
            DataTable dtBP = new DataTable();
            DataTable dtBP1 = new DataTable();
            DataTable dtBP2 = new DataTable();
            DataSet ds = new DataSet();

            if (soid.Text == "0")
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }

            int dt;
            // Text with slashes passes its first ten characters through CNG_SO. Text without
            // slashes is read as ddMMyyyy and reordered into a yyyyMMdd integer.
            if (ngay_adung.Text.Contains("/"))
            {
                dt = chuyen.CNG_SO(ngay_adung.Text.ToString().Substring(0, 10));
            }
            else
            {
                dt = int.Parse(ngay_adung.Text.Substring(4, 4) + ngay_adung.Text.Substring(2, 2) + ngay_adung.Text.Substring(0, 2));
            }



            // The query key is the date number, the record id and the customer code, in that
            // order.
            object[] p = new object[] { dt.ToString(), soid.Text, ma_kh.Text };
            se.se_nsd m_ql = se.Fse_KTRA();
            // Units outside 250, 251 and 252 use CPN_BC_HK, and unit 255 gets those rows
            // unchanged. The three listed units use CPN_BC_HK_250 with no row rewriting.
            if (m_ql.ma_dvi != "250" && m_ql.ma_dvi != "251" && m_ql.ma_dvi != "252")
            {
                dtBP = dbsql.Fdt_LKE(p, "CPN_BC_HK");
                if (m_ql.ma_dvi != "255")
                {
                    if (dtBP.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtBP.Rows.Count; i++)
                        {
                            // Reads ngay_adung by fixed positions, as dd/MM/yyyy or ddMMyyyy.
                            dtBP.Rows[i]["ngay_thang"] = gio.Text + ", " + (ngay_adung.Text.Contains("/") ? ngay_adung.Text.Substring(0, 2) + "/" + ngay_adung.Text.Substring(3, 2) + "/" + ngay_adung.Text.Substring(6, 4) : ngay_adung.Text.Substring(0, 2) + "/" + ngay_adung.Text.Substring(2, 2) + "/" + ngay_adung.Text.Substring(4, 4));
                            // The ten_kh and dchi columns are overwritten with formatted amounts,
                            // and tien_chu receives dthu_qd in words.
                            dtBP.Rows[i]["ten_kh"] = chuyen.CH_CSO(dtBP.Rows[i]["dthu_qd"].ToString(), 1);
                            dtBP.Rows[i]["dchi"] = chuyen.CH_CSO(dtBP.Rows[i]["tien_tt"].ToString(), 1);
                            dtBP.Rows[i]["tien_chu"] = chuyen.Fs_SO_CHU("VND", dtBP.Rows[i]["dthu_qd"].ToString(), "đồng");



                            // For mode "T", the record counts as paid only when tien_tt equals
                            // phi. "P" shows payment at the receiving end, and any other mode
                            // shows paid.
                            if (dtBP.Rows[i]["p_t"].ToString() == "T")
                            {
                                if (chuyen.OBJ_N(dtBP.Rows[i]["tien_tt"].ToString()) == chuyen.OBJ_N(dtBP.Rows[i]["phi"].ToString()))
                                {
                                    dtBP.Rows[i]["ht_tt"] = "Đã thanh toán";
                                }
                                else
                                    dtBP.Rows[i]["ht_tt"] = "Chưa thanh toán";
                            }
                            else
                            {
                                if (dtBP.Rows[i]["p_t"].ToString() == "P")
                                {
                                    dtBP.Rows[i]["ht_tt"] = "Đầu nhận thanh toán";
                                }
                                else
                                    dtBP.Rows[i]["ht_tt"] = "Đã thanh toán";
                            }

                            // tien_tt is reformatted only after the payment-status comparison
                            // above, which needs the original value.
                            dtBP.Rows[i]["tien_tt"] = chuyen.CH_CSO(dtBP.Rows[i]["tien_tt"].ToString(), 1);
                            dtBP.Rows[i]["dthu_qd"] = chuyen.CH_CSO(dtBP.Rows[i]["dthu_qd"].ToString(), 1);
                        }
                    }

                    // p_t is dropped after the loop has used it, and every row gets the "lien"
                    // copy label.
                    bang.P_BO_COT(ref dtBP, "p_t");
                    bang.P_THEM_COL(ref dtBP, "lien", "Liên 1: Lưu");
                }
            }
            else
            {
                dtBP = dbsql.Fdt_LKE(p, "CPN_BC_HK_250");
            }

            // The report dataset receives a copy of the table named "TSO".
            dtBP.TableName = "TSO";
            ds.Tables.Add(dtBP.Copy());
            // This default report name is used when the PBP_KIEU_BC lookup fails or returns no
            // row.
            string s1 = "phieu_thu_hang_khong_370_a5";
            try {
                DataTable dtbc = dbsql.Fdt_LKE("PHIEU_THU_HANG_KHONG", "PBP_KIEU_BC");
                s1 = dtbc.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            // Preview builds BC_KT with an empty third argument and shows it. The other path
            // builds it with "1" and calls no Show.
            if (b_kieu == "xem")
            {
                BC_KT m_bc_KT = new BC_KT(ds, s1 + ".rpt", "");
                m_bc_KT.Show();
            }
            else
            {
                BC_KT m_bc_kt = new BC_KT(ds, s1 + ".rpt", "1");
            }
        }
    }
}
