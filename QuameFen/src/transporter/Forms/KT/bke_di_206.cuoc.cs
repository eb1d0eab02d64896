/*
 * Handles the billing grid gr_lke on a delivery-list form, where each row is one bill. It computes
 * the main delivery charge through cuoc_chinh, the supplementary-service charge plus COD fee
 * through cuoc_bo_sung, and a VAT-inclusive total through tong_cuoc, all via named database
 * routines called with Cthuvien.dbsql.Fdt_LKE. ktra_tinh checks the row's province or country code
 * before cuoc_chinh runs. btn_nh_excel_Click imports bill numbers from an Excel sheet and loads
 * them one by one through BILL_CT. The CheckedChanged handlers show or hide grid columns through
 * chon_cot. Several form fields carry state between handlers: b_enter, b_loi_excel,
 * b_so_hieu_enter, b_ma_kh_spx and b_act_dong.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.OracleClient;
using System.Data.OleDb;
namespace transporter.Forms.KT
{
    public partial class bke_di_206 : Cthuvien.fnhap
    {
        /// <summary>
        /// Writes the active row's supplementary charge into cuoc_bs. That charge is the partner
        /// charge summed from P_CUOC_DV's result plus the COD fee from P_HOI_CUOC_COD. Errors
        /// raised inside the pricing block show a message and leave cuoc_bs unchanged. Any other
        /// exception, such as there being no active row, lands in the outer catch, which sets
        /// cuoc_bs to 0.
        /// </summary>
        private void cuoc_bo_sung()
        {
            try
            {
                Cthuvien.se.se_nsd passed_nhap = Cthuvien.se.Fse_KTRA();
                
                double tienphat=0, tienphat_dtac=0;
                DataTable dt = new DataTable();
                string dv_bs;
                dv_bs = gr_lke.ActiveRow.Cells["dv_bs"].Text;
                string so_bill=gr_lke.ActiveRow.Cells["so_hieu"].Text;
                // A blank dv_bs means the row has no supplementary service, so nothing is priced
                // and cuoc_bs keeps its current value.
                if (dv_bs.Trim() != "")
                {
                    string ma_kh, ma_dtac = "";
                    // With no partner selected, Value is null and ToString throws. The empty catch
                    // swallows that, so ma_dtac stays "" and pricing still runs.
                    try
                    {
                        ma_dtac = this.ma_dtac.Value.ToString();
                    }
                    catch
                    {
                    }
                    // Thousands separators are stripped, so "1,500" is sent as "1500".
                    string kluong_phat = gr_lke.ActiveRow.Cells["kluong_phat"].Text.Replace(",", "");
                    ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
                    string tinh = gr_lke.ActiveRow.Cells["tinh"].Text;
                    int huyen = 0;
                    // The flag is 1 only when the cell text is exactly "1". Blank or any other
                    // text gives 0.
                    if (gr_lke.ActiveRow.Cells["huyen"].Text == "1")
                        huyen = 1;
                    // A two-character tinh sets doi_noi to 1, and P_CUOC_DV receives it as b_qte.
                    // This is the same length test ktra_tinh and cuoc_chinh use.
                    int doi_noi = 0;
                    string nuoc = dv_bs;
                    // Lay noi gui
                    if (gr_lke.ActiveRow.Cells["tinh"].Text.Length == 2) doi_noi = 1;
                    // The origin defaults to "HNI". Only for unit "320" is it replaced by
                    // ma_dvi_htai, looked up by the bill's so_id, and it falls back to "HNI" when
                    // that lookup returns no rows.
                    string noi_gui = "HNI";
                    if (passed_nhap.ma_dvi == "320")
                    {
                        object[] parameter = new object[] { gr_lke.ActiveRow.Cells["so_id"].Text };
                        DataTable dt1 = Cthuvien.dbsql.Fdt_LKE(parameter, "CPN_BILL_DI_MADVI_HTAI");
                        if (dt1.Rows.Count > 0)
                        {
                            noi_gui = dt1.Rows[0]["ma_dvi_htai"].ToString();
                        }
                        else
                        {
                            noi_gui = "HNI";
                        }
                    }

                        // The form date is turned into an integer by Cthuvien.chuyen.CNG_SO before
                        // being passed as b_ngay_ht.
                        int ngay_ht = Cthuvien.chuyen.CNG_SO(this.ngay_ht.Text);
                    try
                    {
                        if (nuoc.Trim() != "")
                        {
                            // b_kgia and b_cchinh are both passed as "0" for this supplementary
                            // pricing call.
                            dt = P_CUOC_DV(2, ma_kh, ma_dtac, nuoc, kluong_phat, tinh, huyen, doi_noi, "0", "0", noi_gui, ngay_ht);
                            // loi cuoc
                            if (dt.Columns.Count == 1)
                            {
                                // A one-column result is the "loi" table built by P_CUOC_DV's
                                // catch. For unit "220" the error is passed over silently and
                                // cuoc_bs keeps its old value. For every other unit the message is
                                // shown and the method stops.
                                if (passed_nhap.ma_dvi == "220")
                                {
                                }
                                else
                                {
                                    MessageBox.Show(dt.Rows[0]["loi"].ToString());
                                    return;
                                }
                            }
                            else
                            {
                                tienphat = Cthuvien.bang.Fn_TIM_TONG(dt, "cuoc");
                                tienphat_dtac = Cthuvien.bang.Fn_TIM_TONG(dt, "cuoc_dtac");
                                // A result of -1 from Fn_TIM_TONG on cuoc_dtac is treated as zero
                                // partner charge.
                                if (tienphat_dtac == -1)
                                {
                                    tienphat_dtac = 0;
                                }
                                //  tinh COD dich vu bo sung
                                string cod = gr_lke.ActiveRow.Cells["cod"].Value.ToString();
                                // An empty COD cell becomes "0" so int.Parse does not throw. Text
                                // with separators or decimals still throws and is reported by the
                                // inner catch.
                                if (cod == "") cod = "0";
                                int tien_cod = P_HOI_CUOC_COD(int.Parse(cod), tinh, huyen.ToString());
                                // Example: a partner charge of 25000 plus a COD fee of 5000 stores
                                // 30000 in cuoc_bs.
                                gr_lke.ActiveRow.Cells["cuoc_bs"].Value = tienphat_dtac + tien_cod;
                            }

                        }
              
                    }
                    catch (Exception ex)
                    {
                        // The inner catch reports the error and returns before cuoc_bs is touched,
                        // so the outer reset to 0 does not happen here.
                        MessageBox.Show(ex.Message);
                        return;
                    }

                }
                else
                {
                    tienphat = 0;
                }
            }
            catch (Exception ex)
            {
                gr_lke.ActiveRow.Cells["cuoc_bs"].Value = 0;
            }
        }
        /// <summary>
        /// Returns the tariff table for a service, or a one-column "loi" table holding the
        /// exception text. Two parameter arrays are built. The one used for unit "520" carries
        /// b_ngay_ht as a twelfth element, and the other ends at b_noi_gui.
        /// </summary>
        private DataTable P_CUOC_DV(int b_kieu,string b_ma_kh, string b_ma_dtac, string b_dv, string b_kl, string b_tinh, int b_huyen,
            int b_qte, string b_kgia, string b_cchinh, string b_noi_gui,int b_ngay_ht)
        {
            object[] arrParam = new object[] {2,b_ma_kh, b_ma_dtac, b_dv,
                                         b_kl,b_tinh,b_huyen,b_qte,b_kgia,b_cchinh,b_noi_gui};
            DataTable dt = new DataTable();
            Cthuvien.se.se_nsd passed_nhap = Cthuvien.se.Fse_KTRA();
            try
            {
                
                // A blank service code skips the lookup and returns an empty table with no
                // columns.
                if (b_dv.Trim() != "")
                {
                    object[] arrParam1 = new object[] {2,b_ma_kh, b_ma_dtac, b_dv,
                                         b_kl,b_tinh,b_huyen,b_qte,b_kgia,b_cchinh,b_noi_gui,b_ngay_ht};
                    if (passed_nhap.ma_dvi == "520")
                    // cuoc NOISAN TUONG ho DHI
                    {
                        dt = Cthuvien.dbsql.Fdt_LKE(arrParam1, "CPN_GTRI_CUOC_DV_LS");
                    }
                    else
                        // tinh cuoc moi 02/11/2024
                        dt = Cthuvien.dbsql.Fdt_LKE(arrParam, "CPN_GTRI_CUOC_DV_PHAT");

                }
            }
            catch (Exception ex)
            {
                // When Fdt_LKE throws, the assignment never completes, so dt is still the empty
                // table created above. "loi" therefore becomes its only column, and callers detect
                // this with Columns.Count == 1.
                dt.Columns.Add("loi");
                dt.Rows.Add();
                dt.Rows[0][0] = ex.Message;
            }
            return dt;
        }
        /// <summary>
        /// Returns the COD fee as the sum of the first two columns of the first row returned by
        /// CPN_MA_COD_CT. The lookup uses the selected partner, the COD amount, the province, the
        /// district and ha_noi "0". Any failure returns 0, such as no partner selected, no rows, or
        /// a value that is not a whole number.
        /// </summary>
        private int P_HOI_CUOC_COD(int b_tien_cod, string b_tinh, string b_huyen)
        {
            try
            {
                string ma_dtac;
                ma_dtac = this.ma_dtac.Value.ToString();
                // A blank district is sent as "0".
                if (b_huyen == "") b_huyen = "0";
                string ha_noi = "0";
                try
                {
                    object[] arrParam = new object[] { ma_dtac,b_tien_cod, b_tinh, b_huyen, ha_noi };
                    DataTable cod = Cthuvien.dbsql.Fdt_LKE(arrParam, "CPN_MA_COD_CT");
                    // Separators are removed before parsing, so columns "1,000" and "2,500" give a
                    // fee of 3500.
                    int cuoc_cod = int.Parse(cod.Rows[0][0].ToString().Replace(",","")) + int.Parse(cod.Rows[0][1].ToString().Replace(",", ""));
                    return cuoc_cod;
                }
                catch
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Moves the active cell to the first column to its right in band 0 that is both editable
        /// and visible, then enters edit mode. Only columns below b_so_cot are scanned. If none
        /// qualifies, the active cell does not move.
        /// </summary>
        private void next_cell(Infragistics.Win.UltraWinGrid.UltraGrid gr)
        {
            string ten_cot = gr.ActiveCell.Column.Key;
            int vi_tri = gr.ActiveCell.Column.Index;
            for (int i_cot = vi_tri + 1; i_cot < this.b_so_cot; i_cot++)
            {
                if (gr.DisplayLayout.Bands[0].Columns[i_cot].CellActivation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit)
                {
                    if (gr.DisplayLayout.Bands[0].Columns[i_cot].Hidden == false)
                    {
                        gr.ActiveRow.Cells[i_cot].Activate();
                        gr.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                        // Setting the index to b_so_cot ends the loop after the first matching
                        // column is activated.
                        i_cot = this.b_so_cot;
                    }
                }
            }
        }

        /// <summary>
        /// Validates the active row's tinh code before moving on. With chk_tn checked, the code is
        /// checked against the province table Cthuvien.se.b_dt_tinh, and a valid code triggers
        /// cuoc_chinh before focus moves on. With it unchecked, the code must match an entry in the
        /// dr_den dropdown, and the matched code is written back into the cell.
        /// </summary>
        private void ktra_tinh(Infragistics.Win.UltraWinGrid.UltraGrid gr)
        {
            int ok = 0;
            Cthuvien.se.se_nsd passed_nhap = Cthuvien.se.Fse_KTRA();
                if (chk_tn.Checked)
                {
                    // kiem tra ma tinh neu la 3 ky tu
                    string tinh = gr.ActiveRow.Cells["tinh"].Text.ToString().Trim();
                    
                    // The code is upper-cased before lookup. A negative index means the code is
                    // not in the table.
                    int b_find = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.b_dt_tinh, "ma_tinh", tinh.ToUpper());
                    if (b_find >= 0)
                    {
                        cuoc_chinh();
                        Cthuvien.grid2.next_cell(gr);
                    }
                    else
                    {
                        // Two-character codes are accepted without being in the table, and are
                        // priced the same way.
                        if (tinh.Length == 2)
                        {
                            cuoc_chinh();
                            Cthuvien.grid2.next_cell(gr);
                        }
                        else
                        {
                            // The error is raised only when the user is actually in the tinh
                            // column. b_so_hieu_enter is then set to "0". From any other column,
                            // focus simply moves on.
                            if (gr_lke.ActiveCell.Column.Key == "tinh")
                            {
                                MessageBox.Show("Tỉnh chưa khai báo");
                                b_so_hieu_enter = "0";
                            }
                            else
                            {
                                Cthuvien.grid2.next_cell(gr);
                            }
                        }
                    }
                }
                else
                {

                    // Starts with the typed text and prefers the dropdown's selected "ma". When
                    // nothing is selected, SelectedRow access throws, and the empty catch keeps
                    // the typed text.
                    string p_ma_nuoc = gr.ActiveRow.Cells["tinh"].Text.ToString().Trim();
                    try
                    {
                        p_ma_nuoc = dr_den.SelectedRow.Cells["ma"].Text;
                    }
                    catch (Exception ex)
                    {

                    }
                    // Linear scan of dr_den. The first row whose "ma" equals the code moves focus
                    // on and sets ok.
                    for (int i_row = 0; i_row < dr_den.Rows.Count; i_row++)
                    {
                        if (dr_den.Rows[i_row].Cells["ma"].Value.ToString() == p_ma_nuoc)
                        {
                            Cthuvien.grid2.next_cell(gr);
                            ok = 1;
                            break;
                        }
                    }
                    if (ok == 0)
                    {
                        MessageBox.Show("Lỗi: mã nước không hợp lệ");
                    }
                    else
                    {
                        // Stores the matched code, so the cell holds the code and not any display
                        // text.
                        gr.ActiveRow.Cells["tinh"].Value = p_ma_nuoc;
                    }
                }
        }

        private void p_tinh_next()
        {
        }
        /// <summary>
        /// Fetches the main delivery charge for the active row from CPN_BILL_DI_CUOC_PHAT_CT_XEM.
        /// It fills cuoc_phat, ma_nt, ppnl, vat and tong. It runs only with a non-zero weight, a
        /// non-blank tinh and a loai_bp_phat value. Every failure is swallowed, including an empty
        /// result, which throws on Rows[0].
        /// </summary>
        private void cuoc_chinh()
        {   
            DataTable dt = null;
            string so_id = gr_lke.ActiveRow.Cells["so_id"].Text;
            string ma_dtac = Convert.ToString(this.ma_dtac.Value);
            string kluong = gr_lke.ActiveRow.Cells["kluong_phat"].Text.Replace(",", "").Trim();
            // A blank weight becomes "0", which fails the guard below, so nothing is fetched. Text
            // such as "0.0" is not equal to "0" and still passes.
            if (kluong == "") kluong = "0";
            string tinh = gr_lke.ActiveRow.Cells["tinh"].Text;
            // Two-character codes switch cuoc_phat, cuoc_bs and vat to a format with two decimals.
            // Nothing in this method restores the earlier format for later rows.
            if (tinh.Length == 2)
            {
                string format = "###.###.###";
                format += "." + "##";
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = format;
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = format;
                gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = format;
            }
            string dv_bo_sung = gr_lke.ActiveRow.Cells["loai_bp_phat"].Text;
            string dv_bs = gr_lke.ActiveRow.Cells["dv_bs"].Text;
            string huyen = gr_lke.ActiveRow.Cells["huyen"].Text;

            if ((kluong != "0" && tinh != "" && dv_bo_sung != ""))
            {
                // The form date is converted with Cthuvien.chuyen.CNG_CSO. The partner is passed
                // as the raw combo value rather than the string built above.
                object[] arrParam = new object[] {
                    so_id, this.ma_dtac.Value, Cthuvien.chuyen.CNG_CSO(ngay_ht .Text), kluong, tinh,dv_bo_sung,dv_bs,huyen };
                try
                {
                    dt = Cthuvien.dbsql.Fdt_LKE(arrParam, "CPN_BILL_DI_CUOC_PHAT_CT_XEM");
                    gr_lke.ActiveRow.Cells["cuoc_phat"].Value = dt.Rows[0]["cuoc_phat"].ToString();
                    gr_lke.ActiveRow.Cells["ma_nt"].Value = dt.Rows[0]["ma_nt"].ToString();
                    gr_lke.ActiveRow.Cells["ppnl"].Value = dt.Rows[0]["ppnl"].ToString();
                    gr_lke.ActiveRow.Cells["vat"].Value = dt.Rows[0]["vat"].ToString();
                    if (chk_vat.Checked == true)
                    // tinh vat 10%
                    {
                        // VAT is recomputed only when the database returned "0.0000" or blank. It
                        // is set to 10% of tong, rounded to whole units for VND. Example: a VND
                        // tong of 123456 gives 12345.6, rounded to 12346. A non-VND tong of 10.5
                        // gives 1.05, unrounded.
                        if (dt.Rows[0]["vat"].ToString().Trim() == "0.0000" || dt.Rows[0]["vat"].ToString().Trim() == "")
                        {
                            if (dt.Rows[0]["ma_nt"].ToString() == "VND")
                            {
                                dt.Rows[0]["vat"] = Math.Round(double.Parse(dt.Rows[0]["tong"].ToString()) * 0.1, 0);
                            }
                            else
                            {
                                dt.Rows[0]["vat"] = double.Parse(dt.Rows[0]["tong"].ToString()) * 0.1;
                            }
                        }
                        gr_lke.ActiveRow.Cells["vat"].Value = dt.Rows[0]["vat"].ToString();
                        // tong becomes the database total plus VAT, for example 123456 + 12346 =
                        // 135802.
                        gr_lke.ActiveRow.Cells["tong"].Value = double.Parse(dt.Rows[0]["tong"].ToString()) + double.Parse(dt.Rows[0]["vat"].ToString());
                    }
                    else
                    {
                        // With VAT off, vat shows "0" and tong is the database total without tax.
                        gr_lke.ActiveRow.Cells["vat"].Value = "0";
                        gr_lke.ActiveRow.Cells["tong"].Value = double.Parse(dt.Rows[0]["tong"].ToString());
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// Recomputes tong and vat from the grid cells rather than the database, as cuoc_phat +
        /// cuoc_bs + ppnl plus 10% when chk_vat is checked. Unparseable cells count as 0. Example:
        /// 100000 + 30000 + 20000 = 150000, VAT 15000, tong 165000. Unlike cuoc_chinh, no rounding
        /// is applied.
        /// </summary>
        private void tong_cuoc()
        {
            // tinh phu phi ngoai le
            try
            {

                double cuoc_phat = chuyen_double(gr_lke.ActiveRow.Cells["cuoc_phat"].Text);
                double ppnl = chuyen_double(gr_lke.ActiveRow.Cells["ppnl"].Text);
                double cuoc_bs = chuyen_double(gr_lke.ActiveRow.Cells["cuoc_bs"].Text);
                string so_hieu = gr_lke.ActiveRow.Cells["so_hieu"].Text;
                string huyen = gr_lke.ActiveRow.Cells["huyen"].Text;
                double tong = cuoc_phat + cuoc_bs + ppnl;
                double tien_vat = 0;
                if (chk_vat.CheckState == CheckState.Checked)
                {
                    tien_vat = tong * 0.1;
                }
                else
                {
                    tien_vat = 0;
                }
                double tongg = tong + tien_vat;
                gr_lke.ActiveRow.Cells["tong"].Value = tong + tien_vat;
                gr_lke.ActiveRow.Cells["vat"].Value = tien_vat;
            }
            catch (Exception ex)
            {
                // On failure only tong is reset to "0". vat keeps whatever it held.
                gr_lke.ActiveRow.Cells["tong"].Value = "0";
            }
        }
        /// <summary>
        /// Parses with the current culture. Any failure, including empty or null text, returns 0
        /// instead of throwing.
        /// </summary>
        private double chuyen_double(string b_bien)
        {
            double ket_qua;
            try
            {
                ket_qua = double.Parse(b_bien);
                return ket_qua;
            }
            catch
            {
                ket_qua = 0;
                return ket_qua;
            }
        }
        /// <summary>
        /// Unchecked binds the dr_den list to the tinh column so codes are picked from it. Checked
        /// removes the list for free entry. These two modes match the two branches in ktra_tinh.
        /// </summary>
        private void chk_tn_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_tn.Checked == false)
            {
                gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = this.dr_den;
            }
            else
            {
                gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = null;
            }
        }
        /// <summary>
        /// For the listed units, rows whose so_id is "0" get tinh, kluong and cod unlocked. On
        /// other rows, units other than 141, 142 and 148 get tinh and kluong disabled. The inner
        /// unit test repeats the outer list, so inside the block only so_id decides. CellActivation
        /// is column-wide, so each setting holds for every row until the next activation changes
        /// it.
        /// </summary>
        private void gr_lke_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            Cthuvien.se.se_nsd passed_nhap = Cthuvien.se.Fse_KTRA();

            int i = Cthuvien.grid2.Fi_TIM_ROW(gr_lke);
            if (passed_nhap.ma_dvi == "530" || passed_nhap.ma_dvi == "531" || passed_nhap.ma_dvi == "532" || passed_nhap.ma_dvi == "350" || passed_nhap.ma_dvi == "351" || passed_nhap.ma_dvi == "360" || passed_nhap.ma_dvi == "141" || passed_nhap.ma_dvi == "142" || passed_nhap.ma_dvi == "148")
            {
                if ((gr_lke.Rows[i].Cells["so_id"].Text == "0") && (passed_nhap.ma_dvi == "530" || passed_nhap.ma_dvi == "531" || passed_nhap.ma_dvi == "532" || passed_nhap.ma_dvi == "350" || passed_nhap.ma_dvi == "351" || passed_nhap.ma_dvi == "360" || passed_nhap.ma_dvi == "141" || passed_nhap.ma_dvi == "142" || passed_nhap.ma_dvi == "148"))
                {
                    gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    gr_lke.DisplayLayout.Bands[0].Columns["cod"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;

                }
                // 142 sua 08/01/2023 ->phat them  pha so kg
                else if (passed_nhap.ma_dvi != "141" && passed_nhap.ma_dvi != "142" && passed_nhap.ma_dvi != "148")
                {
                    gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }
            }
        }

        /// <summary>
        /// Imports bills from an Excel file. A partner must be chosen first. Sheet1 is read into
        /// b_dt_excel, and a so_bill heading is renamed to SO_HIEU. Each number is then placed in
        /// so_hieu and BILL_CT is called. BILL_CT reports failure by setting b_loi_excel to "1",
        /// which stops the import and empties the grid's data source.
        /// </summary>
        private void btn_nh_excel_Click(object sender, EventArgs e)
        {
            if (ma_dtac.Value == null)
            {
                System.Windows.Forms.MessageBox.Show("loi:Chọn đối tác:loi");
            }
            else
            {
                Cthuvien.se.se_nsd passed_nhap = Cthuvien.se.Fse_KTRA();
                String filepath = string.Empty;
                
                // b_dt_excel is reused between imports. It is cleared first so Fill builds a fresh
                // schema instead of merging into the previous sheet's columns.
                b_dt_excel.Columns.Clear();
                b_dt_excel.Rows.Clear();
                // Tao mot OpenFileDialog
                OpenFileDialog file_excel = new OpenFileDialog();
                // Đuôi file
                file_excel.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
                // Tiêu đề
                file_excel.Title = "Select a Excel file";
                //showdialog
                if (file_excel.ShowDialog() == DialogResult.OK)
                {
                     filepath = file_excel.FileName;
                }
                //loi
                if (filepath == string.Empty)
                {
                    return;
                }


                try
                {
                    OleDbConnection conn = new OleDbConnection();
                    // Paths containing "xlsx" use the ACE 12.0 provider, and others use Jet 4.0.
                    // IMEX=1 makes the driver read mixed-type columns as text.
                    if (filepath.Contains("xlsx"))
                    {
                        conn.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filepath + ";Extended Properties=\"Excel 12.0;IMEX=1\";";
                    }
                    else
                    {
                        conn.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filepath + ";Extended Properties=\"Excel 8.0;IMEX=1\";";
                    }
                    // Only a worksheet named Sheet1 is read. Any other name makes Fill throw, and
                    // the outer catch reports it.
                    OleDbDataAdapter adapter = new OleDbDataAdapter("select * from  [Sheet1$]", conn);
                    try
                    {
                        adapter.Fill(b_dt_excel);
                    }
                    finally
                    {
                        // The finally block closes and disposes the connection even when Fill
                        // throws.
                        conn.Close();
                        conn.Dispose();
                    }

                    // doi ten cot ma ke
                    try
                    {
                        // The rename throws when there is no so_bill column, and the empty catch
                        // swallows that. So the sheet may use either heading.
                        Cthuvien.bang.P_DOI_TENCOL(ref b_dt_excel, "so_bill", "SO_HIEU");
                    }
                    catch
                    {
                    }
                    // DataRow lookups by name are case-insensitive when the name is unique, so
                    // "so_hieu" below still finds the SO_HIEU column.
                    Cthuvien.bang.P_DON(ref b_dt_excel, "SO_HIEU");
                    // Lay danh sach to khai
                    for (int i_dong = 0; i_dong < b_dt_excel.Rows.Count; i_dong++)
                    {
                        // The flag is reset per row. The loop breaks at the first bill for which
                        // BILL_CT sets it to "1".
                        b_loi_excel = "0";
                        so_hieu.Text = b_dt_excel.Rows[i_dong]["so_hieu"].ToString();
                        BILL_CT();
                        if (b_loi_excel == "1")
                        {
                            break;
                        }
                        // The text box is cleared and b_so_hieu_enter is set to "1" before the
                        // next bill is loaded.
                        so_hieu.Text = "";
                        b_so_hieu_enter = "1";
                    }
                    if (b_loi_excel == "1")
                    {
                        b_loi_excel = "0";
                        // After a failed bill, ultraDataSource1 is emptied and rebound, and the
                        // flag is reset for the next import.
                        this.ultraDataSource1.Rows.Clear();
                        gr_lke.DataSource = ultraDataSource1;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any other error, such as a missing file or sheet, is shown and the grid is
                    // reset in the same way.
                    MessageBox.Show(ex.Message);
                    b_loi_excel = "0";
                    this.ultraDataSource1.Rows.Clear();
                    gr_lke.DataSource = ultraDataSource1;
                }
            }
        }

        /// <summary>
        /// On leaving the partner combo, the code is upper-cased from the selected row and
        /// CPN_BANG_CUOC_HOI is read. The VAT box is unchecked only when the first column is "K".
        /// If ten_ctu is blank, a document name is built as CODE-yyMMdd-NN from tong_ke_di. All
        /// errors are ignored, including no selected row or an empty result.
        /// </summary>
        private void ma_dtac_Leave(object sender, EventArgs e)
        {
            try
            {
                ma_dtac.Value = ma_dtac.SelectedRow.Cells["ma"].Text.ToUpper();
                DataTable dt_bq; string lke_vat;
                object[] parameter = new string[] { ma_dtac.SelectedRow.Cells["ma"].Text.ToUpper() };
                dt_bq = Cthuvien.dbsql.Fdt_LKE(parameter, "CPN_BANG_CUOC_HOI");
                lke_vat = dt_bq.Rows[0][0].ToString();
                // check vat
                if (lke_vat == "K") chk_vat.CheckState = CheckState.Unchecked;
                else chk_vat.CheckState = CheckState.Checked;

                //hien thi ma bill
                if (ten_ctu.Text.Trim() == "")
                {
                    string so_ctu = dt_bq.Rows[0]["tong_ke_di"].ToString();
                    // Empty or "0" gives "01". Otherwise "0" is always prepended, so "3" becomes
                    // "03" but "12" becomes "012".
                    if (so_ctu == "" || so_ctu == "0")
                    {
                        so_ctu = "01";
                    }
                    else
                    {
                        so_ctu = "0" + so_ctu.ToString();
                    }

                    ten_ctu.Text = ma_dtac.SelectedRow.Cells["ma"].Text.ToUpper() + "-" + DateTime.Now.ToString("yyMMdd") + "-" + so_ctu;
                }
            }
            catch (Exception ex)
            {


            }
        }

        private void so_hieu_TextChanged(object sender, EventArgs e)
        {

           
        }

        /// <summary>
        /// Aligns the kluong_phat checkbox with the kluong column of the first row. With no rows,
        /// or before the cell is drawn, the lookup throws and the position is left unchanged.
        /// </summary>
        private void gr_lke_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                Rectangle loc = gr_lke.Rows[0].Cells["kluong"].GetUIElement().Rect;
                kluong_phat.Left = loc.Left;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Each column checkbox handler passes its own checkbox to chon_cot, so toggling it shows
        /// or hides the matching grid column.
        /// </summary>
        private void kluong_phat_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(this.kluong_phat, this.gr_lke);
        }

        private void tinh_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(this.tinh, this.gr_lke);
        }
        /// <summary>
        /// Resets the form for a new list. b_bstt becomes "K", most column checkboxes are unchecked
        /// and ten_ctu is cleared. chon_cot is then applied to every column, so the grid follows
        /// the new states. cuoc_phat, dv_bs, cuoc_bs and ma_kh are re-applied with whatever state
        /// they already had.
        /// </summary>
        private void CT_MOI()
        // phat binh thuong
        {
            b_bstt = "K";
            kluong_phat.Checked = false;
            huyen.Checked = false;
            cod.Checked = false;
            ghi_chu.Checked = false;
            tinh.Checked = false;
            loai_bp_phat.Checked = false;
            bill_dtac.Checked = false;
            dchi.Checked = false;
            ten_ctu.Text = "";
            
            chon_cot(cod, gr_lke);
            chon_cot(tinh, gr_lke);
            chon_cot(huyen, gr_lke);
            chon_cot(kluong_phat, gr_lke);
            chon_cot(cuoc_phat, gr_lke);
            chon_cot(ghi_chu, gr_lke);
            chon_cot(dv_bs, gr_lke);
            chon_cot(cuoc_bs, gr_lke);
            chon_cot(dchi, gr_lke);
            chon_cot(loai_bp_phat, gr_lke);
            chon_cot(bill_dtac, gr_lke);
            chon_cot(ma_kh, gr_lke);
        }
        /// <summary>
        /// Re-applies chon_cot without changing any checkbox. Unlike CT_MOI, it leaves ma_kh out.
        /// </summary>
        private void CT_XEM()
        {
            chon_cot(cod, gr_lke);
            chon_cot(tinh, gr_lke);
            chon_cot(huyen, gr_lke);
            chon_cot(kluong_phat, gr_lke);
            chon_cot(cuoc_phat, gr_lke);
            chon_cot(ghi_chu, gr_lke);
            chon_cot(dv_bs, gr_lke);
            chon_cot(cuoc_bs, gr_lke);
            chon_cot(loai_bp_phat, gr_lke);
            chon_cot(bill_dtac, gr_lke);
            chon_cot(dchi, gr_lke);
        }

        private void huyen_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(this.huyen, this.gr_lke);
        }

        private void cod_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(this.cod, this.gr_lke);
        }

        private void ghi_chu_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(this.ghi_chu, this.gr_lke);
        }

        private void cuoc_phat_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(this.cuoc_phat, this.gr_lke);
        }

        private void dv_bs_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(this.dv_bs, this.gr_lke);
        }

        private void cuoc_bs_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(this.cuoc_bs, this.gr_lke);
        }

        private void loai_bp_phat_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(this.loai_bp_phat, this.gr_lke);
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void bill_dtac_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(this.bill_dtac, this.gr_lke);
        }

        private void dchi_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(this.dchi, this.gr_lke);
        }

        private void ma_kh_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(this.ma_kh, this.gr_lke);
        }

        private void tong_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(this.tong, this.gr_lke);
        }

        private void ultraLabel8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Once b_enter is set by a click in the grid, activating the dchi column loads the row
        /// customer's addresses from CPN_DCHI_KH_LKE into dr_dchi_ct. A lookup error is shown but
        /// does not stop activation.
        /// </summary>
        private void gr_lke_AfterCellActivate(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd passed_nhap = Cthuvien.se.Fse_KTRA();
            string ten_cot = gr_lke.ActiveCell.Column.Key;
            
                string ma_kh = gr_lke.ActiveCell.Row.Cells["ma_kh"].Value.ToString();
            
            if (b_enter)
            {
                switch (ten_cot)
                {
                    case "dchi":
                        try
                        {
                            DataTable ma_kh_dchi_cchinh = null;
                            ma_kh_dchi_cchinh = Cthuvien.dbsql.Fdt_LKE(ma_kh, "CPN_DCHI_KH_LKE");
                            dr_dchi_ct.DataSource = ma_kh_dchi_cchinh;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        break;
                }
            }
           
        }

        private void gr_lke_Click(object sender, EventArgs e)
        {
            b_enter = true;
        }

        private void ten_huyen_Click(object sender, EventArgs e)
        {

        }

        private void ma_dtac_ValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Prints through P_IN with mode "I".
        /// </summary>
        private void ultraButton1_Click_1(object sender, EventArgs e)
        {
            P_IN("I");
            
        }

        /// <summary>
        /// A ma_kh cell may hold "code--text". It is cut to the part before "--", so "KH01--ABC"
        /// becomes "KH01", which is stored in the cell and in b_ma_kh_spx. The row handler below
        /// does the same, so the trim happens whether the cell or the row is left.
        /// </summary>
        private void gr_lke_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {
            string ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
            if (ma_kh.IndexOf("--") != -1)
            {
                ma_kh = ma_kh.Substring(0, ma_kh.IndexOf("--"));
                gr_lke.ActiveRow.Cells["ma_kh"].Value = ma_kh;
                b_ma_kh_spx = ma_kh;
            }
        }

        private void gr_lke_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            string ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
            if (ma_kh.IndexOf("--") != -1)
            {
                ma_kh = ma_kh.Substring(0, ma_kh.IndexOf("--"));
                gr_lke.ActiveRow.Cells["ma_kh"].Value = ma_kh;
                b_ma_kh_spx = ma_kh;
            }
        }

        /// <summary>
        /// For units 850 and 851 with a pending row (b_act_dong above -1), that row's ma_kh is
        /// written back. The pending index is then reset to -1 and b_ma_kh_spx to "".
        /// </summary>
        private void gr_lke_Leave(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd passed_nhap = Cthuvien.se.Fse_KTRA();

            if (passed_nhap.ma_dvi == "850" || passed_nhap.ma_dvi == "851")
            {
                if (b_act_dong > -1)
                {
                    string ma_kh = gr_lke.Rows[b_act_dong].Cells["ma_kh"].Value.ToString();
                    gr_lke.Rows[b_act_dong].Cells["ma_kh"].Value = ma_kh;
                    b_act_dong = -1;
                    b_ma_kh_spx = "";
                }
            }
        }

        /// <summary>
        /// Calls P_TUYEN_PHAT before P_LKE_XN whenever loai_tp changes.
        /// </summary>
        private void loai_tp_ValueChanged(object sender, EventArgs e)
        {
            P_TUYEN_PHAT();
            P_LKE_XN();
        }

        private void txtma_bke_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// A non-blank code loads bills through BILL_CT_MA_BKE on leaving the box. A blank box does
        /// nothing.
        /// </summary>
        private void txtma_bke_Leave(object sender, EventArgs e)
        {
            if(txtma_bke.Text.Trim() != "")
            {
                BILL_CT_MA_BKE();
            }
        }

        /// <summary>
        /// On Enter, the list code is looked up with CPN_BP_DI_XN_LKE_MABKE and the first row's
        /// so_id_ctu is taken. If that id is already in gr_ctu_xn, CHUYEN_HANG is called at once.
        /// Otherwise ultraDataSource3 is filled from the lookup and rebound first, so the target
        /// row exists. An unknown code shows a message and returns focus to the box.
        /// </summary>
        private void mabke_tim_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                string mabke_tim_text = mabke_tim.Text.Trim();
                if (mabke_tim_text != "")
                {
                    DataTable dt = Cthuvien.dbsql.Fdt_LKE(new object[] { mabke_tim_text }, "CPN_BP_DI_XN_LKE_MABKE");
                    if (dt.Rows.Count > 0)
                    {
                        string so_id_ctu = dt.Rows[0]["so_id_ctu"].ToString();
                        DataTable dt_hien = Cthuvien.grid2.Fdt_GRID_BANG(gr_ctu_xn);
                        int vt_row = Cthuvien.bang.Fi_TIM_ROW(dt_hien, "so_id_ctu", so_id_ctu);
                        if(vt_row > -1)
                        {
                            CHUYEN_HANG(so_id_ctu);
                        }
                        else
                        {
                            Cthuvien.bang.bang_ultra_all(ref ultraDataSource3, dt, 0);
                            gr_ctu_xn.DataSource = ultraDataSource3;
                            CHUYEN_HANG(so_id_ctu);
                        }
                    }
                    else
                    {
                        MessageBox.Show("loi:Mã bảng kê không tồn tại!:loi");
                        mabke_tim.Focus();
                    }
                }
            }
        }

        private void ultraLabel4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The components container is disposed only when disposing is true and it exists, and the
        /// base form's Dispose always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
