/*
 * Adds a bill, looked up by the number typed in so_hieu, to the grid gr_lke. It also holds a few
 * field event handlers and the print/export dispatcher. BILL_CT first stops on a duplicate, then
 * queries CPN_SO_HIEU_CTU to pick a path. When the bill is known, it loads its charge line (COD
 * surcharge and optional 10% VAT) and appends it, or, in chk_lactuyen mode, reloads the bill's
 * whole voucher. When the bill is unknown, it builds a row from b_dt_excel, but only when
 * b_kieu_cty is "740". These paths share form state: ultraDataSource1, b_bstt, b_loi_excel,
 * b_so_id_ctu and the grid's column formats. P_IN chooses an output routine by b.ma_dvi and the
 * dr_mau selection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cthuvien;
namespace transporter.Forms.KT
{
    public partial class bke_di : Cthuvien.fnhap

    {
        private void BILL_CT()
        {
            se.se_nsd b = se.Fse_KTRA();
            string so_hieu_bill = this.so_hieu.Text.ToUpper();
            // so is the ngay_ht date after chuyen.CNG_SO; it is read only by the "TC" lookup in
            // the new-entry path.
            int so = chuyen.CNG_SO(ngay_ht.Text);
            // If the bill is already a grid row, that row's cell is activated and nothing is
            // queried, so one bill is never listed twice.
            int i_grid = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu_bill);
            if (i_grid >= 0)
            {
                this.gr_lke.Rows[i_grid].Cells["so_hieu"].Activate();
                return;
            }
            DataTable dt = new DataTable();
            Object[] p = { so_hieu_bill };
            // Whether kt has rows decides the path: rows lead to the existing-voucher branch, none
            // to the new-entry branch.
            DataTable kt = dbsql.Fdt_LKE(p, "CPN_SO_HIEU_CTU");
            try
            {
                // When the grid has no active row this read throws; the empty catch swallows it
                // and leaves the column formats unchanged.
                string ktra = gr_lke.ActiveRow.Cells["tinh"].Text;
                if (ktra.Length == 2)
                {
                    String FORMAT1 = "###.###.###";
                    FORMAT1 += ".##";
                    this.gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = FORMAT1;
                    this.gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = FORMAT1;
                }
            }
            catch
            {
            }
            if (kt.Rows.Count > 0)
            {
                string so_id_ctu = kt.Rows[0]["so_id"].ToString();
                // The same parameter array is reused for CPN_BILL_DI_CUOC_CT, CPN_BILL_DI_TIM_1
                // and CPN_BILL_DI_TIM.
                Object[] p1 = { so_id_ctu, this.ma_dtac.Value, chuyen.CNG_CSO(ngay_ht.Text), 0, "", "", "" };
                if (!chk_lactuyen.Checked)
                {
                    try
                    {
                        // On SqlException the message is shown and dt stays an empty table, so
                        // control falls into the branch that reports the bill as already taken.
                        dt = dbsql.Fdt_LKE(p1, "CPN_BILL_DI_CUOC_CT");
                    }
                    catch (System.Data.SqlClient.SqlException ex1)
                    {
                        MessageBox.Show(ex1.Message);
                    }

                    if (dt.Rows.Count > 0)
                    {
                        // xử lí cước COD
                        if (dt.Rows[0]["cod"].ToString().Trim() != "" & dt.Rows[0]["cod"].ToString().Trim() != "0")
                        {
                            // The text is parsed as decimal, then rounded to int by
                            // Convert.ToInt32, which rounds ties to even; for example
                            // "150000.5000" becomes 150000.
                            int cod = Convert.ToInt32(decimal.Parse(dt.Rows[0]["cod"].ToString().Trim()));
                            string tinh = dt.Rows[0]["tinh"].ToString().Trim();
                            string huyen = dt.Rows[0]["huyen"].ToString().Trim();
                            int cuoc_cod = P_HOI_CUOC_COD(cod, tinh, huyen);
                            // The surcharge returned by P_HOI_CUOC_COD replaces whatever cuoc_bs
                            // the query returned.
                            dt.Rows[0]["cuoc_bs"] = cuoc_cod.ToString();
                        }
                        if (chk_vat.Checked)
                        {
                            // VAT is added only when the column text is exactly "0.0000".
                            if (dt.Rows[0]["vat"].ToString().Trim() == "0.0000")
                            {
                                if (dt.Rows[0]["ma_nt"].ToString() == "VND")
                                {
                                    // For VND the amounts are rounded to whole units; for example,
                                    // tong 1234567 gives vat 123457 and tong 1358024.
                                    dt.Rows[0]["vat"] = Math.Round((double.Parse(dt.Rows[0]["tong"].ToString())) * 0.1, 0);
                                    dt.Rows[0]["tong"] = Math.Round(double.Parse(dt.Rows[0]["tong"].ToString()), 0) + double.Parse(dt.Rows[0]["vat"].ToString());
                                }
                                else
                                {
                                    // Other currencies keep fractions; for example, tong 250.5
                                    // gives vat 25.05 and tong 275.55. The grid formats are then
                                    // switched to two decimals.
                                    dt.Rows[0]["vat"] = ((double.Parse(dt.Rows[0]["tong"].ToString())) * 0.1);
                                    dt.Rows[0]["tong"] = (double.Parse(dt.Rows[0]["tong"].ToString())) + double.Parse(dt.Rows[0]["vat"].ToString());
                                    // định dạng lại bảng cho phí VAT mất 4 số lẻ
                                    String FORMAT1 = "###.###.###";
                                    FORMAT1 += ".##";
                                    this.gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = FORMAT1;
                                    this.gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = FORMAT1;
                                    this.gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = FORMAT1;
                                }
                            }
                        }
                        // The net effect is stt = current row count + 1; an empty grid gives 1 and
                        // three rows give 4.
                        int so_stt = gr_lke.Rows.Count;
                        if (so_stt < 1) { so_stt = 1; }
                        else { so_stt++; }
                        dt.Rows[0]["stt"] = so_stt;
                        // dt is handed to bang.bang_ultra together with ultraDataSource1, and
                        // gr_lke is rebound to that source.
                        bang.bang_ultra(ref this.ultraDataSource1, dt, gr_lke);
                        this.gr_lke.DataSource = this.ultraDataSource1;
                    }
                    else
                    {
                        // b_loi_excel is set to "1" whenever the bill has no charge line.
                        b_loi_excel = "1";
                        try
                        {
                            // If CPN_BILL_DI_TIM_1 returns no row, Rows[0] throws, and the outer
                            // catch shows the bill number with the exception text.
                            dt = dbsql.Fdt_LKE(p1, "CPN_BILL_DI_TIM_1");
                            string ctu = dt.Rows[0]["ten_ctu"].ToString();
                            string ngay = chuyen.CSO_CNG(dt.Rows[0]["ngay_ht"].ToString());

                            // xac nhan chon tuyen. gan loai_tp
                            try
                            {
                                // nhom values "1", "2" and "3" map to loai_tp "0", "1" and "2";
                                // any other value maps to the integer 3. Failures in P_TUYEN_PHAT
                                // or P_LKE_XN are swallowed, so the message below is still shown.
                                string kq_xn = dt.Rows[0]["nhom"].ToString();
                                if (kq_xn == "1")
                                {
                                    loai_tp.Value = "0";
                                }
                                else if (kq_xn == "2")
                                {
                                    loai_tp.Value = "1";
                                }
                                else if (kq_xn == "3")
                                {
                                    loai_tp.Value = "2";
                                }
                                else { loai_tp.Value = 3; }
                                P_TUYEN_PHAT();
                                P_LKE_XN();
                            }
                            catch
                            {
                            }
                            string ktra_trung = dt.Rows[0]["ma_dtac"].ToString();
                            MessageBox.Show("Loi: Bill " + so_hieu_bill + " đã khai thác: Ctừ-" + ctu + " Ngày-" + ngay + " đi-" + ktra_trung);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Loi: Bill " + so_hieu_bill + " " + ex.Message);
                        }
                        // Returning here skips the focus loop below.
                        return;
                    }
                }
                else
                {
                    // In chk_lactuyen mode there is no try/catch, so a query failure propagates to
                    // the caller. When a row is found, b_so_id_ctu and ngay_ht are set before
                    // P_LKE_XN and CHUYEN_HANG reload the voucher.
                    dt = dbsql.Fdt_LKE(p1, "CPN_BILL_DI_TIM");
                    if (dt.Rows.Count > 0)
                    {
                        b_so_id_ctu = dt.Rows[0]["so_id_ctu"].ToString();
                        string ngay = dt.Rows[0]["ngay_ht"].ToString();
                        ngay_ht.Text = chuyen.CSO_CNG(ngay);
                        P_LKE_XN();
                        CHUYEN_HANG(b_so_id_ctu);
                        int i1 = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu.Text.ToUpper());
                        if (i1 >= 0) gr_lke.Rows[i1].Activate();

                    }
                }
                // Scanning starts at column index 5. The first editable column's cell on the
                // bill's row is activated and edit mode is left; the loop stops early if the bill
                // row is absent. b_bstt becomes "K" for unit "170" and "C" otherwise.
                for (int i1 = 5; i1 < this.gr_lke.DisplayLayout.Bands[0].Columns.Count; i1++)
                {
                    if (this.gr_lke.DisplayLayout.Bands[0].Columns[i1].CellActivation == Activation.AllowEdit)
                    {
                        String col = this.gr_lke.DisplayLayout.Bands[0].Columns[i1].Key;
                        int vt = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu.Text.ToUpper());
                        if (vt < 0) break;
                        this.gr_lke.Rows[vt].Cells[col].Activate();
                        gr_lke.PerformAction(UltraGridAction.ExitEditMode);
                        if (b.ma_dvi == "170") { b_bstt = "K"; } else b_bstt = "C";
                        break;
                    }
                }
            }
            else
            {//nhập mới
                // A new bill is accepted only when b_kieu_cty is "740"; otherwise the "does not
                // exist" message is shown.
                if (b_kieu_cty == "740")
                {
                    if (this.ma_dtac.Value == null)
                    {
                        MessageBox.Show("loi:Chọn đối tác:loi");
                        return;
                    }
                    // dt gets these columns and a single empty row, which the reads below fill
                    // from b_dt_excel.
                    bang.P_THEM_COL(ref dt, new string[] { "stt", "ma_dvi", "so_id", "ngay_ht", "so_hieu", "loai_bp", "ma_kh", "ten_kh",
                        "kluong", "tinh", "huyen", "vung_sau", "cod", "kluong_phat", "xac_nhan", "loai_bp_phat", "dv_bs", "ma_nt",
                               "cuoc_phat", "cuoc_bs", "ppnl", "vat", "tong", "bill_dtac", "dchi", "ghi_chu" });
                    dt.Rows.Add();
                    // If i does not index a row of b_dt_excel, each indexed read below throws, and
                    // its empty catch leaves that column blank.
                    int i = bang.Fi_TIM_ROW(b_dt_excel, "so_hieu", so_hieu.Text.ToUpper());
                    dt.Rows[0]["ma_dvi"] = b.ma_dvi;
                    dt.Rows[0]["so_id"] = "0";
                    dt.Rows[0]["ngay_ht"] = ngay_ht.Text;
                    dt.Rows[0]["so_hieu"] = so_hieu.Text.ToUpper();
                    try { dt.Rows[0]["kluong"] = b_dt_excel.Rows[i]["kluong"]; } catch { }
                    try { dt.Rows[0]["kluong_phat"] = b_dt_excel.Rows[i]["kluong_qd"]; } catch { }
                    try { dt.Rows[0]["huyen"] = b_dt_excel.Rows[i]["huyen"]; } catch { }
                    try { dt.Rows[0]["cod"] = b_dt_excel.Rows[i]["cod"]; } catch { }
                    try { dt.Rows[0]["loai_bp_phat"] = b_dt_excel.Rows[i]["loai_bp"]; } catch { }
                    // The Excel loai_bp value fills both loai_bp_phat and loai_bp.
                    try { dt.Rows[0]["loai_bp"] = b_dt_excel.Rows[i]["loai_bp"]; } catch { }
                    try
                    {
                        // The fallback runs only when reading ma_kh throws, and only for units
                        // 640, 641 and 642 with a 9-character bill starting "TC". For example,
                        // "TC1234567" sends "1234567" to PHD_HOI_BPHAN and takes MA_BP from its
                        // first row. Any failure there, such as no result row, is swallowed by the
                        // outer catch.
                        try { dt.Rows[0]["ma_kh"] = b_dt_excel.Rows[i]["ma_kh"]; } catch
                        {
                            if (b.ma_dvi == "640" | b.ma_dvi == "641" | b.ma_dvi == "642")
                            {
                                if (so_hieu_bill.Substring(0, 2) == "TC" & so_hieu_bill.Length == 9)
                                {
                                    DataTable dt_tc = new DataTable();
                                    Object[] p_tc = { so, "TC", "TC", so_hieu_bill.Substring(2, 7) };
                                    dt_tc = dbsql.Fdt_LKE(p_tc, "PHD_HOI_BPHAN");
                                    dt.Rows[0]["ma_kh"] = dt_tc.Rows[0]["MA_BP"].ToString();
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try { dt.Rows[0]["tinh"] = b_dt_excel.Rows[i]["tinh"]; } catch { }
                    // The Excel dv value fills both dv_bs and vung_sau.
                    try { dt.Rows[0]["dv_bs"] = b_dt_excel.Rows[i]["dv"]; } catch { }
                    try { dt.Rows[0]["vung_sau"] = b_dt_excel.Rows[i]["dv"]; } catch { }
                    try { dt.Rows[0]["bill_dtac"] = b_dt_excel.Rows[i]["bill_dtac"]; } catch { }
                    try { dt.Rows[0]["dchi"] = b_dt_excel.Rows[i]["dchi"]; } catch { }
                    try { dt.Rows[0]["ghi_chu"] = b_dt_excel.Rows[i]["ghi_chu"]; } catch { }
                    try { dt.Rows[0]["xac_nhan"] = "X"; } catch { }
                    if (b.ma_dvi == "640")
                    {
                        // For unit 640, tinh is overwritten with the first grid row's tinh; with
                        // an empty grid the exception keeps the Excel value.
                        try { dt.Rows[0]["tinh"] = this.gr_lke.Rows[0].Cells["tinh"].Value.ToString(); } catch { }
                    }
                    // AcceptChanges marks the new row as unchanged before it is bound.
                    dt.AcceptChanges();
                    int so_stt = gr_lke.Rows.Count;
                    if (so_stt < 1) { so_stt = 1; }
                    else { so_stt++; }
                    dt.Rows[0]["stt"] = so_stt;
                    bang.bang_ultra(ref this.ultraDataSource1, dt, gr_lke);
                    this.gr_lke.DataSource = this.ultraDataSource1;
                    int i1 = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu.Text.ToUpper());
                    // Same focus step as the existing-bill path: the first editable column from
                    // index 5 on, then b_bstt set by unit.
                    for (int i2 = 5; i2 < this.gr_lke.DisplayLayout.Bands[0].Columns.Count; i2++)
                    {
                        if (this.gr_lke.DisplayLayout.Bands[0].Columns[i2].CellActivation == Activation.AllowEdit)
                        {
                            String col = this.gr_lke.DisplayLayout.Bands[0].Columns[i2].Key;
                            this.gr_lke.Rows[i1].Cells[col].Activate();
                            gr_lke.PerformAction(UltraGridAction.ExitEditMode);
                            if (b.ma_dvi == "170") { b_bstt = "K"; } else b_bstt = "C";
                            break;
                        }
                    }

                }
                else
                {
                    MessageBox.Show("loi: Bill khong ton tai :loi");
                    this.so_hieu.Focus();
                }

            }
        }
        private void so_hieu_Leave(object sender, EventArgs e)
        {
            // When b_so_hieu_enter is "1", one leave of so_hieu is undone by returning focus, and
            // the flag is reset to "0".
            if (b_so_hieu_enter == "1")
            {
                this.so_hieu.Focus();
                b_so_hieu_enter = "0";
            }
        }
        private void btn_ton_Click(object sender, EventArgs e)
        {
            P_LKE();
        }

        private void ten_ctu_Leave(object sender, EventArgs e)
        {
            if (this.ten_ctu.Text.Trim() == "")
            {
                try
                {
                    // An empty ten_ctu is filled with the uppercased "ten" of the selected
                    // partner; with no selected row the exception is swallowed and the field stays
                    // empty.
                    this.ten_ctu.Text = this.ten_ctu.Text = ma_dtac.SelectedRow.Cells["ten"].Text.ToUpper();
                }

                catch { }
            }

        }

        private void ngay_ht_TextChanged(object sender, EventArgs e)
        {

        }
        private void btn_excel_Click(object sender, EventArgs e)
        {
            P_IN("E");
        }
        private void P_IN(string b_kieu)
        {
            se.se_nsd b = se.Fse_KTRA();
            // The operators are non-short-circuit, so every comparison is evaluated. Unit 780
            // joins this branch only for dr_mau index 1 or 2.
            if (b.ma_dvi == "530" | b.ma_dvi == "531" | b.ma_dvi == "532" | b.ma_dvi == "116" | b.ma_dvi == "180" |
                b.ma_dvi == "181" | b.ma_dvi == "182" | b.ma_dvi == "183" | b.ma_dvi == "184" | b.ma_dvi == "430" |
                        (b.ma_dvi == "780" & (dr_mau.SelectedIndex == 1 | dr_mau.SelectedIndex == 2)))
            {
                bd3_doitac_2(b_kieu, 2, so_id_ctu.Text);
            }
            else if (b.ma_dvi == "740" | b.ma_dvi == "741" | b.ma_dvi == "743")
            {
                // For units 740, 741 and 743, template index 0 always passes "E", whatever b_kieu
                // is.
                if (dr_mau.SelectedIndex == 0) { bd3_doitac_2("E", 2, so_id_ctu.Text); }
                else
                {
                    bd3_doitac(b_kieu, 1, so_id_ctu.Text);
                }
            }
            else if (b.ma_dvi == "745" | b.ma_dvi == "746" | b.ma_dvi == "170" | b.ma_dvi == "615" | b.ma_dvi == "135")
            {
                // This branch and the final else call the same routine with the same arguments.
                bd3_doitac01(b_kieu, 1, so_id_ctu.Text);
            }
            else
            {
                bd3_doitac01(b_kieu, 1, so_id_ctu.Text);
            }
        }

    }
}
