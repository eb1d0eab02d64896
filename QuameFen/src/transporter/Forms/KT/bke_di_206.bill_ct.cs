/*
 * Turns scanned or typed bill numbers into rows of the gr_lke grid. Server lookups decide whether
 * a bill is already listed, can be fetched with its charges, was already processed under another
 * list, or must be built from the imported table b_dt_excel. so_hieu_KeyDown runs BILL_CT and then
 * reads the fields it leaves behind, b_so_row_tim and b_bstt, to choose the row and cell that get
 * the caret. b_so_hieu_enter is shared with so_hieu_Leave so focus returns to the entry box after
 * Enter. BILL_CT_MA_BKE loads a whole list by code instead, and P_IN picks an output routine by
 * the user's unit code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Cthuvien;
using Word = Microsoft.Office.Interop.Word;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Web.Services.Description;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using CrystalDecisions.Shared;
using Infragistics.Win;
using DevComponents.DotNetBar;
using ExcelDataReader;

namespace transporter.Forms.KT
{
    public partial class bke_di_206 : Cthuvien.fnhap
    {
        /// <summary>
        /// Runs the bill lookup on Enter and then places the caret. Any key other than Enter clears
        /// b_so_hieu_enter, so so_hieu_Leave pulls focus back only when the box is left right after
        /// an Enter.
        /// </summary>
        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { if (so_hieu.Text.Trim() != "")
                {
                    // The text is captured before BILL_CT runs because the box is cleared right
                    // after it returns, and the row search below still needs it. BILL_CT itself
                    // reads so_hieu.Text, so the clearing must stay after the call.
                    string so_hieu_quet = so_hieu.Text.ToUpper();
                    BILL_CT();
                    so_hieu.Text = "";
                    // A checked bill_dtac forces the edit-cell path even when BILL_CT chose "K".
                    // b_bstt is assigned only on some BILL_CT paths, so otherwise it keeps the
                    // value left by an earlier scan.
                    if (bill_dtac.Checked)
                    { b_bstt = "C"; }
                    // "K" sends the caret back to the box for the next scan. Setting the flag to
                    // "1" makes so_hieu_Leave refocus the box if the grid takes focus.
                    if (b_bstt == "K")
                    {
                        so_hieu.Focus(); b_so_hieu_enter = "1";
                    }
                    else
                    {
                        // b_so_row_tim is 0 both for a new bill and for a match on row 0. Either
                        // way the scanned bill's row is activated; a bill not in the grid leaves
                        // focus in the box.
                        if (b_so_row_tim > 0)
                        {
                            gr_lke.Rows[b_so_row_tim].Activate();
                        }
                        else
                        {
                            b_so_hieu_enter = "1";
                            // Searches by the captured text because the box is already empty. A
                            // result of -1 means BILL_CT put no row for this bill into the grid.
                            int kt_row_quet = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu_quet);
                            if (kt_row_quet < 0) { so_hieu.Focus(); return; }
                            gr_lke.Rows[kt_row_quet].Activate();
                        }
                        // P_COT_SUA names the column to edit. An empty name leaves the caret in
                        // the box instead.
                        string ten_cot = P_COT_SUA();
                        if (ten_cot != "")
                        {
                            gr_lke.ActiveRow.Cells[ten_cot].Activate();
                            gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                        }
                        else { so_hieu.Focus(); }
                    }
                }
                else
                {
                    // Reached when Enter is pressed on an empty box. The flag is set so that
                    // leaving the box brings focus straight back.
                    MessageBox.Show("loi:Chon tuyen phat truoc khi nhap bill:loi");
                    b_so_hieu_enter = "1";
                    so_hieu.Focus();
                }
            }
            else { b_so_hieu_enter = "0"; }
        }
        /// <summary>
        /// Resolves the bill in so_hieu against the grid and the server. A bill already in the grid
        /// is only ticked with "X" in xac_nhan, and its row index is kept in b_so_row_tim.
        /// Otherwise the bill is fetched and appended, reported as already processed, reopened in
        /// its own list (chk_lactuyen), or built by hand from the import. b_bstt is set on the
        /// paths that reach the edit-cell search.
        /// </summary>
        private void BILL_CT()
        {
            se.se_nsd v_nsd = se.Fse_KTRA();
            string v_so_hieu = so_hieu.Text.ToUpper();
            // This numeric date is used only by the PHD_HOI_BPHAN lookup further down.
            int v_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
            int kt_row = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", v_so_hieu);
            if (kt_row >= 0)
            {
                b_so_row_tim = kt_row;
                gr_lke.Rows[kt_row].Cells["xac_nhan"].Value = "X";
                gr_lke.Rows[kt_row].Cells["so_hieu"].Activate();
            }
            else
            { //20130108............ kiem tra bill 
                // Reset so that so_hieu_KeyDown falls back to searching the grid by bill number.
                b_so_row_tim = 0;
                object[] p = new object[]{
                v_so_hieu
                };
                DataSet ds = new DataSet();
                DataTable dt_hoi = new DataTable();
                DataTable dt_bill = new DataTable();
                // Rows here mean the bill number is known to the server and lead to the fetch
                // paths. No rows lead to a hand-built row, which only company type "740" allows.
                DataTable dt_kiem_tra = dbsql.Fdt_LKE(p, "CPN_SO_HIEU_CTU");
                try
                {
                    // With no active row, ActiveRow is null and the catch skips the format change.
                    // A two-character tinh switches both charge columns to a two-decimal display.
                    string tuyen_phat = gr_lke.ActiveRow.Cells["tinh"].Text;
                    if (tuyen_phat.Length == 2)
                    {
                        string dinh_dang = "###.###.###";
                        dinh_dang += ".##";
                        gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = dinh_dang;
                        gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = dinh_dang;
                    }
                }
                catch { }
                if (dt_kiem_tra.Rows.Count > 0)
                {
                    String so_id = dt_kiem_tra.Rows[0]["so_id"].ToString();
                    // Parameter order is document id, partner, the date converted by CNG_CSO, then
                    // a zero and three empty strings. The same array also feeds CPN_BILL_DI_TIM_1
                    // and CPN_BILL_DI_TIM.
                    object[] pt = new object[]{
                    so_id,
                    ma_dtac.Value,
                    chuyen.CNG_CSO(ngay_ht.Text),
                    0,"","","" };
                    // Unchecked, the bill's charge row is fetched and appended. Checked, the list
                    // that already holds the bill is reopened instead.
                    if (chk_lactuyen.Checked == false)
                    {
                        try
                        {
                            // Table 0 holds the bill rows with charges and table 1 the list
                            // header. On a SqlException both tables stay empty, so the flow falls
                            // into the already-processed branch below.
                            ds = dbsql.Fds_LKE(pt, "CPN_BILL_DI_CUOC_CT_206");
                            dt_bill = ds.Tables[0];
                            dt_hoi = ds.Tables[1];
                        }
                        catch (System.Data.SqlClient.SqlException ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        if (dt_bill.Rows.Count > 0)
                        {
                            // The test compares text, so only an empty value or exactly "0" skips
                            // it; "0.0000" is parsed and sent. Convert.ToInt32 on a decimal rounds
                            // to nearest with ties to even, so "12500.6" becomes 12501.
                            // P_HOI_CUOC_COD's result replaces cuoc_bs.
                            if ((dt_bill.Rows[0]["cod"].ToString().Trim() != "") & (dt_bill.Rows[0]["cod"].ToString().Trim() != "0"))
                            {
                                int cod = Convert.ToInt32(decimal.Parse(dt_bill.Rows[0]["cod"].ToString().Trim()));
                                string tinh = dt_bill.Rows[0]["tinh"].ToString().Trim();
                                string huyen = dt_bill.Rows[0]["huyen"].ToString().Trim();
                                int hoi_cod = P_HOI_CUOC_COD(cod, tinh, huyen);
                                dt_bill.Rows[0]["cuoc_bs"] = hoi_cod.ToString();
                            }
                            if (chk_vat.Checked == true)
                            {
                                // VAT is added only when the stored vat text is exactly "0.0000".
                                // Any other text leaves vat and tong as they are.
                                if (dt_bill.Rows[0]["vat"].ToString().Trim() == "0.0000")
                                {
                                    if (dt_bill.Rows[0]["ma_nt"].ToString() == "VND")
                                    {
                                        // VND tax is rounded to whole units with Math.Round's
                                        // default ties-to-even, then added to the rounded total.
                                        // For example, tong 123456 gives vat 12346 and tong
                                        // 135802.
                                        dt_bill.Rows[0]["vat"] = Math.Round(double.Parse(dt_bill.Rows[0]["tong"].ToString()) * 0.1, 0);
                                        dt_bill.Rows[0]["tong"] = Math.Round(double.Parse(dt_bill.Rows[0]["tong"].ToString()), 0) + double.Parse(dt_bill.Rows[0]["vat"].ToString());
                                    }
                                    else
                                    {
                                        // Other currencies keep fractions: tong 25.50 gives vat
                                        // 2.55 and tong 28.05. The charge and VAT columns then
                                        // switch to a two-decimal display.
                                        dt_bill.Rows[0]["vat"] = double.Parse(dt_bill.Rows[0]["tong"].ToString()) * 0.1;
                                        dt_bill.Rows[0]["tong"] = (double.Parse(dt_bill.Rows[0]["tong"].ToString()) + double.Parse(dt_bill.Rows[0]["vat"].ToString()));
                                        string dinh_dang = "###.###.###";
                                        dinh_dang += ".##";
                                        gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = dinh_dang;
                                        gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = dinh_dang;
                                        gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = dinh_dang;
                                    }
                                }
                            }


                            // The bill is appended only when the two list ids differ and the form
                            // has no list yet (empty text). A non-empty different id rejects the
                            // bill with a message. Equal ids append nothing here, and the method
                            // goes on to the edit-cell search.
                            string so_id_ctu1 = txtso_id_ctu.Text;
                            string so_id_ctu2 = dt_hoi.Rows[0]["so_id_ctu"].ToString();
                            if (so_id_ctu1 != so_id_ctu2)
                            {
                                if (so_id_ctu1 != "")
                                {
                                    MessageBox.Show("Loi: Bill " + v_so_hieu + " khác bảng kê điều phối: " + ten_ctu.Text + " <> " + dt_hoi.Rows[0]["ten_ctu"].ToString());
                                    return;
                                }
                                // stt is the grid row count plus one, and the empty-grid branch
                                // gives the same 1. For example, 4 rows give stt 5.
                                int v_row = this.gr_lke.Rows.Count;
                                if (v_row < 1)
                                {
                                    v_row = 1;
                                }
                                else
                                {
                                    v_row++;
                                }
                                dt_bill.Rows[0]["stt"] = v_row;
                                // bang_ultra fills ultraDataSource1 from dt_bill, and the grid is
                                // rebound so the new row shows.
                                bang.bang_ultra(ref ultraDataSource1, dt_bill, gr_lke);
                                gr_lke.DataSource = ultraDataSource1;
                                // Header fields come from the list row: an id of "0" stays "0", an
                                // empty name becomes "0", and an empty partner clears ma_dtac.
                                // After this txtso_id_ctu is non-empty, so a later bill from
                                // another list is rejected above.
                                if (dt_hoi.Rows.Count > 0)
                                {
                                    if (dt_hoi.Rows[0]["so_id_ctu"].ToString() != "0")
                                    {
                                        this.txtso_id_ctu.Text = dt_hoi.Rows[0]["so_id_ctu"].ToString();
                                    }
                                    else { this.txtso_id_ctu.Text = "0"; }

                                    if (dt_hoi.Rows[0]["ten_ctu"].ToString() != "")
                                    {
                                        this.ten_ctu.Text = dt_hoi.Rows[0]["ten_ctu"].ToString();
                                    }
                                    else { ten_ctu.Text = "0"; }
                                    if (dt_hoi.Rows[0]["ma_dtac"].ToString() != "")
                                    {
                                        this.ma_dtac.Value = dt_hoi.Rows[0]["ma_dtac"].ToString();
                                    }
                                    else { this.ma_dtac.Value = ""; }
                                }
                            }
                        }
                        else
                        {
                            // Reached when the charge query returned no rows. The failure is
                            // recorded by setting b_loi_excel to "1".
                            b_loi_excel = "1";
                            try
                            {
                                dt_bill = dbsql.Fdt_LKE(pt, "CPN_BILL_DI_TIM_1");
                                // These locals hide the form's ten_ctu and ngay_ht controls inside
                                // this block. The date is converted for the message.
                                string ten_ctu = dt_bill.Rows[0]["ten_ctu"].ToString();
                                string ngay_ht = chuyen.CSO_CNG(dt_bill.Rows[0]["ngay_ht"].ToString());
                                try
                                {
                                    string loai_hang = dt_bill.Rows[0]["nhom"].ToString();
                                    // nhom 1, 2 and 3 map to the strings "0", "1" and "2" in
                                    // loai_tp, and anything else sets the integer 3. A failure
                                    // here or in P_TUYEN_PHAT or P_LKE_XN is swallowed, so the
                                    // message below still shows.
                                    if (loai_hang == "1") { loai_tp.Value = "0"; }
                                    else if (loai_hang == "2") { loai_tp.Value = "1"; }
                                    else if (loai_hang == "3") { loai_tp.Value = "2"; }
                                    else { loai_tp.Value = 3; }
                                    P_TUYEN_PHAT();
                                    P_LKE_XN();
                                }
                                catch { }
                                string v_ma_dtac = dt_bill.Rows[0]["ma_dtac"].ToString();
                                MessageBox.Show("Loi: Bill " + v_so_hieu + " đã khai thác: Ctừ-" + ten_ctu + " Ngày-" + ngay_ht + " đi-" + v_ma_dtac);
                            }
                            catch (Exception ex)
                            { MessageBox.Show("Loi: Bill " + v_so_hieu + " " + ex.Message); }
                            // Returning here skips the edit-cell search, so b_bstt keeps its
                            // earlier value.
                            return;
                        }
                    }
                    else
                    {
                        // CPN_BILL_DI_TIM finds the list holding the bill. The form date moves to
                        // that list's date, P_LKE_XN and CHUYEN_HANG reload using b_so_id_ctu, and
                        // the bill's row is activated. so_hieu.Text still holds the bill here
                        // because the caller clears it only after return.
                        dt_bill = dbsql.Fdt_LKE(pt, "CPN_BILL_DI_TIM");
                        if (dt_bill.Rows.Count > 0)
                        {
                            b_so_id_ctu = dt_bill.Rows[0]["so_id_ctu"].ToString();
                            string ngay_ht = dt_bill.Rows[0]["ngay_ht"].ToString();
                            this.ngay_ht.Text = chuyen.CSO_CNG(ngay_ht);
                            P_LKE_XN();
                            CHUYEN_HANG(b_so_id_ctu);
                            int kt_row1 = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu.Text.ToUpper());
                            if (kt_row1 >= 0) gr_lke.Rows[kt_row1].Activate();
                        }
                    }
                    //tim o nhap du lieu
                    for (int i = 5; i < gr_lke.DisplayLayout.Bands[0].Columns.Count; i++)
                    {
                        // Columns from index 5 onward are scanned for the first editable one, and
                        // the caret goes to that column on the bill's row. If the bill is not in
                        // the grid, the loop stops and b_bstt is left as it was. Unit "170" gets
                        // "K", which sends the caret back to the box; every other unit gets "C".
                        if (gr_lke.DisplayLayout.Bands[0].Columns[i].CellActivation == Activation.AllowEdit)
                        {
                            string ten_cot = gr_lke.DisplayLayout.Bands[0].Columns[i].Key;
                            int kt_row1 = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu.Text.ToUpper());
                            if (kt_row1 < 0) break;
                            gr_lke.Rows[kt_row1].Cells[ten_cot].Activate();
                            gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                            if (v_nsd.ma_dvi == "170")
                            { b_bstt = "K"; }
                            else b_bstt = "C";
                            break;
                        }
                    }
                }
                else
                {
                    // For a bill the server does not know, a row is built by hand only when
                    // b_kieu_cty is "740". Any other company type gets an error message.
                    if (b_kieu_cty == "740")
                    {
                        // A partner must be chosen before a hand-built row is allowed.
                        if (ma_dtac.Value == null)
                        {
                            MessageBox.Show("loi:Chọn đối tác:loi");
                            return;
                        }
                        // Creates the 26 columns the new row is filled into, then adds one empty
                        // row.
                        bang.P_THEM_COL(ref dt_bill, "stt,ma_dvi,so_id,ngay_ht,so_hieu,loai_bp,ma_kh,ten_kh,kluong,tinh,huyen,vung_sau,cod,kluong_phat,xac_nhan,loai_bp_phat,dv_bs,ma_nt,cuoc_phat,cuoc_bs,ppnl,vat,tong,bill_dtac,dchi,ghi_chu".Split(','));
                        dt_bill.Rows.Add();
                        // The bill's row index in the imported table, or -1 when the bill is not
                        // there.
                        int kt_row_exell = bang.Fi_TIM_ROW(b_dt_excel, "so_hieu", so_hieu.Text.ToUpper());
                        dt_bill.Rows[0]["ma_dvi"] = v_nsd.ma_dvi;
                        dt_bill.Rows[0]["so_id"] = "0";
                        dt_bill.Rows[0]["ngay_ht"] = ngay_ht.Text;
                        dt_bill.Rows[0]["so_hieu"] = so_hieu.Text.ToUpper();
                        // Each copy has its own try, so a missing import column or an index of -1
                        // leaves only that field empty and the rest are still filled. Import
                        // kluong_qd goes to kluong_phat, and import loai_bp fills both loai_bp and
                        // loai_bp_phat.
                        try { dt_bill.Rows[0]["kluong"] = b_dt_excel.Rows[kt_row_exell]["kluong"]; } catch { }
                        try { dt_bill.Rows[0]["kluong_phat"] = b_dt_excel.Rows[kt_row_exell]["kluong_qd"]; } catch { }
                        try { dt_bill.Rows[0]["huyen"] = b_dt_excel.Rows[kt_row_exell]["huyen"]; } catch { }
                        try { dt_bill.Rows[0]["cod"] = b_dt_excel.Rows[kt_row_exell]["cod"]; } catch { }
                        try { dt_bill.Rows[0]["loai_bp_phat"] = b_dt_excel.Rows[kt_row_exell]["loai_bp"]; } catch { }
                        try { dt_bill.Rows[0]["loai_bp"] = b_dt_excel.Rows[kt_row_exell]["loai_bp"]; } catch { }
                        try
                        {
                            // When ma_kh cannot be copied, units 640, 641 and 642 look it up for
                            // 9-character bills starting with "TC". For example, "TC1234567" sends
                            // "1234567" with the numeric date to PHD_HOI_BPHAN, and MA_BP becomes
                            // ma_kh. A failing lookup is swallowed by the outer catch.
                            try { dt_bill.Rows[0]["ma_kh"] = b_dt_excel.Rows[kt_row_exell]["ma_kh"]; }
                            catch
                            {
                                if (v_nsd.ma_dvi == "640" || v_nsd.ma_dvi == "641" || v_nsd.ma_dvi == "642")
                                {
                                    if (v_so_hieu.Substring(0, 2) == "TC" & v_so_hieu.Length == 9)
                                    {
                                        DataTable bep = new DataTable();
                                        object[] pt_LKE1 = new object[]{
                                    v_ngay_ht, "TC", "TC",v_so_hieu.Substring(2,7)
                                     };
                                        bep = dbsql.Fdt_LKE(pt_LKE1, "PHD_HOI_BPHAN");
                                        dt_bill.Rows[0]["ma_kh"] = bep.Rows[0]["MA_BP"].ToString();

                                    }
                                }
                            }
                        }
                        catch (Exception) { }

                        try { dt_bill.Rows[0]["tinh"] = b_dt_excel.Rows[kt_row_exell]["tinh"]; } catch { }
                        // The import's dv column fills both dv_bs and vung_sau.
                        try { dt_bill.Rows[0]["dv_bs"] = b_dt_excel.Rows[kt_row_exell]["dv"]; } catch { }
                        try { dt_bill.Rows[0]["vung_sau"] = b_dt_excel.Rows[kt_row_exell]["dv"]; } catch { }
                        try { dt_bill.Rows[0]["bill_dtac"] = b_dt_excel.Rows[kt_row_exell]["bill_dtac"]; } catch { }
                        try { dt_bill.Rows[0]["dchi"] = b_dt_excel.Rows[kt_row_exell]["dchi"]; } catch { }
                        try { dt_bill.Rows[0]["ghi_chu"] = b_dt_excel.Rows[kt_row_exell]["ghi_chu"]; } catch { }
                        try { dt_bill.Rows[0]["xac_nhan"] = "X"; } catch { }

                        // For unit 640, tinh is overwritten with the first grid row's tinh. The
                        // catch skips this when the grid is empty.
                        if (v_nsd.ma_dvi == "640")
                        {
                            try { dt_bill.Rows[0]["tinh"] = gr_lke.Rows[0].Cells["tinh"].Value.ToString(); } catch { }
                        }
                        dt_bill.AcceptChanges();
                        // Numbered as grid row count plus one, as in the fetch path.
                        int v_row_1 = this.gr_lke.Rows.Count;
                        if (v_row_1 < 1)
                        {
                            v_row_1 = 1;
                        }
                        else
                        {
                            v_row_1++;
                        }
                        dt_bill.Rows[0]["stt"] = v_row_1;
                        bang.bang_ultra(ref ultraDataSource1, dt_bill, gr_lke);
                        gr_lke.DataSource = ultraDataSource1;
                        // Row of the newly bound bill. The loop below puts the caret in its first
                        // editable column from index 5 and sets b_bstt the same way as the fetch
                        // path.
                        int kt_row1 = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu.Text.ToUpper());
                        //tim o nhap du lieu
                        for (int i = 5; i < gr_lke.DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            if (gr_lke.DisplayLayout.Bands[0].Columns[i].CellActivation == Activation.AllowEdit)
                            {
                                string ten_cot = gr_lke.DisplayLayout.Bands[0].Columns[i].Key;
                                gr_lke.Rows[kt_row1].Cells[ten_cot].Activate();
                                gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                                if (v_nsd.ma_dvi == "170")
                                { b_bstt = "K"; }
                                else b_bstt = "C";
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Other company types cannot add a bill the server does not know.
                        MessageBox.Show("loi: Bill khong ton tai :loi");
                        so_hieu.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Loads every bill of the list whose code is typed in txtma_bke, together with the chosen
        /// partner, after calling P_MOI. Bills already in the grid are dropped, COD and VAT are
        /// applied to the first remaining row, and header fields are copied. The rest is appended
        /// through bang_ultra, using the same two-table result shape as the single-bill fetch.
        /// </summary>
        private void BILL_CT_MA_BKE()
        { // lay bk tu file xuat
            this.P_MOI();
            string v_ma_bke = txtma_bke.Text.ToUpper();
            DataSet ds = new DataSet();
            DataTable dt_hoi = new DataTable();
            DataTable dt_bill = new DataTable();
            object[] pt = new object[]{
                    v_ma_bke,
                    ma_dtac.Value
                    };
            try
            {
                // On a SqlException both tables stay empty and nothing is appended.
                ds = dbsql.Fds_LKE(pt, "CPN_BILL_DI_CUOC_CT_MA_BKE_207");
                dt_bill = ds.Tables[0];
                dt_hoi = ds.Tables[1];
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (dt_bill.Rows.Count > 0)
            {// bo bill da ton tai
                // Duplicates are renamed to "Xóa" and then all removed in one P_BO_HANG call, so
                // no row is deleted while the loop is still indexing the table.
                DataTable ddd = grid2.Fdt_GRID_BANG(gr_lke);
                for (int i = 0; i < dt_bill.Rows.Count; i++)
                {
                    string so_hieu = dt_bill.Rows[i]["so_hieu"].ToString();
                    int kt_row = bang.Fi_TIM_ROW(ddd, "so_hieu", so_hieu);
                    if (kt_row >= 0)
                    {
                        dt_bill.Rows[i]["so_hieu"] = "Xóa";
                    }
                }
                bang.P_BO_HANG(ref dt_bill, "so_hieu", "Xóa");
            }

            if (dt_bill.Rows.Count > 0)
            {// hoi cuoc cod
                // Only the first row gets the COD charge and VAT, under the same rules as in
                // BILL_CT.
                if ((dt_bill.Rows[0]["cod"].ToString().Trim() != "") & (dt_bill.Rows[0]["cod"].ToString().Trim() != "0"))
                {
                    int cod = Convert.ToInt32(decimal.Parse(dt_bill.Rows[0]["cod"].ToString().Trim()));
                    string tinh = dt_bill.Rows[0]["tinh"].ToString().Trim();
                    string huyen = dt_bill.Rows[0]["huyen"].ToString().Trim();
                    int hoi_cod = P_HOI_CUOC_COD(cod, tinh, huyen);
                    dt_bill.Rows[0]["cuoc_bs"] = hoi_cod.ToString();
                }
                if (chk_vat.Checked == true)
                {
                    if (dt_bill.Rows[0]["vat"].ToString().Trim() == "0.0000")
                    {
                        if (dt_bill.Rows[0]["ma_nt"].ToString() == "VND")
                        {
                            dt_bill.Rows[0]["vat"] = Math.Round(double.Parse(dt_bill.Rows[0]["tong"].ToString()) * 0.1, 0);
                            dt_bill.Rows[0]["tong"] = Math.Round(double.Parse(dt_bill.Rows[0]["tong"].ToString()), 0) + double.Parse(dt_bill.Rows[0]["vat"].ToString());
                        }
                        else
                        {
                            dt_bill.Rows[0]["vat"] = double.Parse(dt_bill.Rows[0]["tong"].ToString()) * 0.1;
                            dt_bill.Rows[0]["tong"] = (double.Parse(dt_bill.Rows[0]["tong"].ToString()) + double.Parse(dt_bill.Rows[0]["vat"].ToString()));
                            string dinh_dang = "###.###.###";
                            dinh_dang += ".##";
                            gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = dinh_dang;
                            gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = dinh_dang;
                            gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = dinh_dang;
                        }
                    }
                }
                if (dt_hoi.Rows.Count > 0)
                {
                    if (dt_hoi.Rows[0]["so_id_ctu"].ToString() != "0")
                    {
                        this.txtso_id_ctu.Text = dt_hoi.Rows[0]["so_id_ctu"].ToString();
                    }
                    else { this.txtso_id_ctu.Text = "0"; }
                    if (dt_hoi.Rows[0]["ten_ctu"].ToString() != "")
                    {
                        this.ten_ctu.Text = dt_hoi.Rows[0]["ten_ctu"].ToString();
                    }
                    else { ten_ctu.Text = "0"; }
                    if (dt_hoi.Rows[0]["ma_dtac"].ToString() != "")
                    {
                        this.ma_dtac.Value = dt_hoi.Rows[0]["ma_dtac"].ToString();
                    }
                    else { this.ma_dtac.Value = ""; }
                    // luu lai ngay_dk_den va don_hoan
                    if (dt_hoi.Rows[0]["ngay_dk_den"].ToString() != "") { ngay_dk_den.Text = dt_hoi.Rows[0]["ngay_dk_den"].ToString(); }
                    // Besides the header fields, keeps ngay_dk_den (only when non-empty) and
                    // stores don_hoan in b_don_hoan.
                    b_don_hoan = dt_hoi.Rows[0]["don_hoan"].ToString();
                }
                int v_row = this.gr_lke.Rows.Count;
                if (v_row < 1)
                {
                    v_row = 1;
                }
                else
                {
                    v_row++;
                }
                // Only the first row's stt is set to the grid count plus one; the other rows keep
                // the values from the server.
                dt_bill.Rows[0]["stt"] = v_row;
                bang.bang_ultra(ref ultraDataSource1, dt_bill, gr_lke);
                gr_lke.DataSource = ultraDataSource1;
            }
        }
        /// <summary>
        /// Works with the flag set on Enter: it pulls focus back to the box once, then resets the
        /// flag so the next exit is allowed.
        /// </summary>
        private void so_hieu_Leave(object sender, EventArgs e)
        {// cho 2 lan enter
            if (b_so_hieu_enter == "1")
            {
                so_hieu.Focus(); b_so_hieu_enter = "0";
            }
        }
        private void btn_ton_Click(object sender, EventArgs e)
        {
            // The button runs P_LKE.
            P_LKE();
        }
        private void ten_ctu_Leave(object sender, EventArgs e)
        {
            if (ten_ctu.Text.Trim() == "")
            {
                // A blank name is filled from the selected partner row's "ten", in upper case.
                // With no selected row, the exception is ignored.
                try { ten_ctu.Text = ten_ctu.Text = ma_dtac.SelectedRow.Cells["ten"].Text.ToUpper(); }
                catch { }
            }
        }

        private void ngay_ht_TextChanged(object sender, EventArgs e)
        {

        }
        private void btn_excel_Click(object sender, EventArgs e)
        {
            // The Excel button asks P_IN for kind "E".
            P_IN("E");
        }
        /// <summary>
        /// Picks the output routine by unit code, and every call passes so_id_ctu.Text. Units
        /// 530–532, 180–184, 260, 430, and 780 with template 1 or 2 use bd3_doitac_2 with 2. For
        /// 740, 741 and 743, template 0 always calls bd3_doitac_2 with "E" whatever kind was asked,
        /// and other templates call bd3_doitac with 1. All remaining units, listed or not, use
        /// bd3_doitac01 with 1.
        /// </summary>
        private void P_IN(string b_kieu)
        {
            se.se_nsd v_nsd = se.Fse_KTRA();
            if (v_nsd.ma_dvi == "530" || v_nsd.ma_dvi == "531" || v_nsd.ma_dvi == "532" || v_nsd.ma_dvi == "180" || v_nsd.ma_dvi == "181" ||
                v_nsd.ma_dvi == "182" || v_nsd.ma_dvi == "183" || v_nsd.ma_dvi == "184" || v_nsd.ma_dvi == "260" || v_nsd.ma_dvi == "430" || ((v_nsd.ma_dvi == "780") && ((dr_mau.SelectedIndex == 1) || (dr_mau.SelectedIndex == 2))))
            { bd3_doitac_2(b_kieu, 2, so_id_ctu.Text); }
            else if (v_nsd.ma_dvi == "740" || v_nsd.ma_dvi == "741" || v_nsd.ma_dvi == "743")
            {
                if (dr_mau.SelectedIndex == 0) { bd3_doitac_2("E", 2, so_id_ctu.Text); }
                else
                { bd3_doitac(b_kieu, 1, so_id_ctu.Text); }
            }
            else if (v_nsd.ma_dvi == "745" || v_nsd.ma_dvi == "746" || v_nsd.ma_dvi == "170" || v_nsd.ma_dvi == "615" || v_nsd.ma_dvi == "135")
            { bd3_doitac01(b_kieu, 1, so_id_ctu.Text); }
            else
            { bd3_doitac01(b_kieu, 1, so_id_ctu.Text); }

        }
    }
}
