/*
 * Builds and outputs a partner listing report and handles Enter-key navigation and fee arithmetic
 * in the gr_lke entry grid of the bke_di_545 form. Both report methods follow the same path: they
 * load the listing's entries through dbsql.Fds_LKE and fill a dataset with a detail table BK and a
 * one-row header table CH. They then pick a template name, export it to Excel ("E"), print it
 * through Excel ("I"), or open it in a BC_KT report window for any other kind. gr_lke_KeyDown
 * checks or recomputes the cells of the active row and then moves on through grid2.next_cell.
 * P_DI_CHUYEN sends focus back to so_hieu when that move left the cell in the same column.
 */
using System;
using System.Windows.Forms;
using System.Data;
using QuameFen;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Cthuvien;
namespace transporter.Forms.KT
{
    public partial class bke_di_545 : fnhap
    {
        /// <summary>
        /// Two-column variant of the partner listing: b_so_cot == 2 puts two entries side by side
        /// on each printed row, b_so_bke selects the listing, and b_kieu_in picks the output ("E"
        /// Excel file, "I" Excel print, anything else the .rpt viewer).
        /// </summary>
        private void bd3_doitac_2(string b_kieu_in, int b_so_cot, string b_so_bke)
        {
            // Session values read from a: ma_dvi picks the unit-specific header columns and the
            // weight source, ten_dvi goes into the header, and ten_sv, ten_db and ten_dbo are
            // passed to the Excel exporter.
            Cthuvien.se.se_nsd a = Cthuvien.se.Fse_KTRA();
            System.Data.DataSet ds_bc_bkdt = new System.Data.DataSet();
            System.Data.DataSet ds_dr = new System.Data.DataSet();
            System.Data.DataTable dt_dr = new System.Data.DataTable();
            System.Data.DataTable dt_bk = new System.Data.DataTable();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            string ngay_hthu = ngay_dk_den.Text;
            string bk = b_so_bke;
            // Only the last element carries the listing number; the rest are the fixed arguments
            // sent with it to the listing query.
            object[] mang = new object[] { "", "0", "0", "0", "", "1", "", bk };
            try
            {
                // Tables[0] holds the listing entries and Tables[1] a summary row whose kluong_bke
                // is read further down; no entries or a query exception shows a message and ends
                // the method before any report is built.
                ds_dr = dbsql.Fds_LKE(mang, "CPN_DTAC_BK_CT");
                dt_dr = ds_dr.Tables[0];
                if (dt_dr.Rows.Count == 0) { MessageBox.Show("Không có số liệu"); return; }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }

            // Cells are later filled by position, so the order of these Add calls fixes the
            // layout: indexes 0–8 are the left entry and, in the two-column case, 9–17 the right
            // entry.
            DataTable dt_bc2bkdt = new DataTable();
            dt_bc2bkdt.Columns.Add("stt", typeof(System.String));
            dt_bc2bkdt.Columns.Add("so_hieu", typeof(System.String));
            dt_bc2bkdt.Columns.Add("ma_kh", typeof(System.String));
            dt_bc2bkdt.Columns.Add("kluong", typeof(System.String));
            dt_bc2bkdt.Columns.Add("tinh", typeof(System.String));
            dt_bc2bkdt.Columns.Add("ghi_chu", typeof(System.String));
            dt_bc2bkdt.Columns.Add("ttdn", typeof(System.String));
            dt_bc2bkdt.Columns.Add("bill_dtac", typeof(System.String));
            dt_bc2bkdt.Columns.Add("dthu", typeof(System.Int32));
            if (b_so_cot == 2)
            {
                dt_bc2bkdt.Columns.Add("stt_1", typeof(System.String));
                dt_bc2bkdt.Columns.Add("so_hieu_1", typeof(System.String));
                dt_bc2bkdt.Columns.Add("ma_kh_1", typeof(System.String));
                dt_bc2bkdt.Columns.Add("kluong_1", typeof(System.String));
                dt_bc2bkdt.Columns.Add("tinh_1", typeof(System.String));
                dt_bc2bkdt.Columns.Add("ghi_chu_1", typeof(System.String));
                dt_bc2bkdt.Columns.Add("ttdn_1", typeof(System.String));
                dt_bc2bkdt.Columns.Add("bill_dtac_1", typeof(System.String));
                dt_bc2bkdt.Columns.Add("dthu_1", typeof(System.Int32));
            }
            if (b_so_cot == 2)
            {
                // Two-column layout: the first half of the list fills the left side and the second
                // half the right side of the same printed row. With 5 entries, so_dong_nua = 2 and the
                // pairs are (1,3) and (2,4).
                double nua = (double)dt_dr.Rows.Count / 2;
                int so_dong_nua = (int)Math.Floor(nua);
                for (int i = 0; i < so_dong_nua; i++)
                {
                    DataRow r1 = dt_bc2bkdt.NewRow();
                    // The left side is numbered 1..so_dong_nua and the right side continues from
                    // so_dong_nua + 1, so the printed numbers run down the left side and then down
                    // the right.
                    r1[0] = i + 1;
                    r1[1] = dt_dr.Rows[i][1].ToString();
                    r1[2] = dt_dr.Rows[i][2].ToString();
                    r1[3] = dt_dr.Rows[i][3].ToString();
                    r1[4] = dt_dr.Rows[i][4].ToString();
                    r1[5] = dt_dr.Rows[i][5].ToString();
                    r1[6] = dt_dr.Rows[i]["ttdn"].ToString();
                    r1[7] = dt_dr.Rows[i]["bill_dtac"].ToString();
                    // When the result has no dthu column, or its text can't be stored in the Int32
                    // cell, the exception is swallowed and the revenue cell stays empty; the same
                    // holds for the right-side and leftover reads below.
                    try
                    {
                        r1[8] = dt_dr.Rows[i]["dthu"].ToString();
                    }
                    catch
                    {

                    }
                    r1[9] = i + so_dong_nua + 1;
                    r1[10] = dt_dr.Rows[i + so_dong_nua][1].ToString();
                    r1[11] = dt_dr.Rows[i + so_dong_nua][2].ToString();
                    r1[12] = dt_dr.Rows[i + so_dong_nua][3].ToString();
                    r1[13] = dt_dr.Rows[i + so_dong_nua][4].ToString();
                    r1[14] = dt_dr.Rows[i + so_dong_nua][5].ToString();
                    r1[15] = dt_dr.Rows[i + so_dong_nua]["ttdn"].ToString();
                    r1[16] = dt_dr.Rows[i + so_dong_nua]["bill_dtac"].ToString();
                    try
                    {
                        r1[17] = dt_dr.Rows[i + so_dong_nua]["dthu"].ToString();
                    }
                    catch
                    {

                    }
                    dt_bc2bkdt.Rows.Add(r1);
                    dt_bc2bkdt.AcceptChanges();
                }
                // An odd count leaves one entry unpaired: with 5 entries nua = 2.5, floor gives 2
                // and ceiling gives 3, so entry 5 gets an extra row that fills only the right-side
                // columns.
                if (so_dong_nua < (Math.Ceiling(nua)))
                {
                    DataRow r1 = dt_bc2bkdt.NewRow();
                    // The leftover entry is always the last one, numbered with the total count so
                    // it follows the right-side sequence.
                    r1[9] = dt_dr.Rows.Count;
                    r1[10] = dt_dr.Rows[dt_dr.Rows.Count - 1][1].ToString();
                    r1[11] = dt_dr.Rows[dt_dr.Rows.Count - 1][2].ToString();
                    r1[12] = dt_dr.Rows[dt_dr.Rows.Count - 1][3].ToString();
                    r1[13] = dt_dr.Rows[dt_dr.Rows.Count - 1][4].ToString();
                    r1[14] = dt_dr.Rows[dt_dr.Rows.Count - 1][5].ToString();
                    r1[15] = dt_dr.Rows[dt_dr.Rows.Count - 1]["ttdn"].ToString();
                    r1[16] = dt_dr.Rows[dt_dr.Rows.Count - 1]["bill_dtac"].ToString();
                    try
                    {
                        r1[17] = dt_dr.Rows[dt_dr.Rows.Count - 1]["dthu"].ToString();
                    }
                    catch
                    {

                    }
                    dt_bc2bkdt.Rows.Add(r1);
                    dt_bc2bkdt.AcceptChanges();
                }
            }
            // The report data is a copy named BK, the first of the two tables (BK and CH) in the
            // dataset handed to the exporter or the report window.
            dt1 = dt_bc2bkdt.Copy();
            dt1.TableName = "BK";
            ds_bc_bkdt.Tables.Add(dt1);

            // The first cell of the first row returned for the selected partner value becomes the
            // header's tinh text.
            DataTable dt_chung = dbsql.Fdt_LKE(((Infragistics.Win.UltraWinGrid.UltraCombo)ma_dtac).Value.ToString(), "CPN_MA_KH_TEN");
            DataTable dt2 = new DataTable();
            dt2.TableName = "CH";
            dt2.Columns.Add("tinh", typeof(System.String));
            dt2.Columns.Add("tong", typeof(System.String));
            dt2.Columns.Add("ngay_ht", typeof(System.String));
            dt2.Columns.Add("ten_dvi", typeof(System.String));
            dt2.Columns.Add("ten_bc", typeof(System.String));
            // For these unit codes, or when b_kieu_cty is "740", the header gains so_bke, tong_kl,
            // tong_sl, dtac and cod ahead of barcode; otherwise barcode sits at index 5 and the
            // later positional writes at 6 and up have no column to land in.
            if ((a.ma_dvi == "530" || a.ma_dvi == "531" || a.ma_dvi == "532" || a.ma_dvi == "116" || a.ma_dvi == "740"
                || a.ma_dvi == "741" || a.ma_dvi == "743" || a.ma_dvi == "170" || a.ma_dvi == "171" || a.ma_dvi == "180"
                || a.ma_dvi == "181" || a.ma_dvi == "182" || a.ma_dvi == "183" || a.ma_dvi == "184" || a.ma_dvi == "260" || a.ma_dvi == "430"
                || a.ma_dvi == "280" || a.ma_dvi == "510" || a.ma_dvi == "660" || a.ma_dvi == "210" || a.ma_dvi == "900"
                || a.ma_dvi == "910" || a.ma_dvi == "920" || a.ma_dvi == "890" || a.ma_dvi == "350" || a.ma_dvi == "351" || a.ma_dvi == "190"
                || a.ma_dvi == "930" || a.ma_dvi == "130" || a.ma_dvi == "950" || a.ma_dvi == "490" || a.ma_dvi == "640"
                || a.ma_dvi == "641" || a.ma_dvi == "642" || a.ma_dvi == "650" || a.ma_dvi == "651" || a.ma_dvi == "520"
                || a.ma_dvi == "160" || a.ma_dvi == "170" || a.ma_dvi == "120" || a.ma_dvi == "710" || a.ma_dvi == "550") || b_kieu_cty == "740")
            {
                dt2.Columns.Add("so_bke", typeof(System.String));
                dt2.Columns.Add("tong_kl", typeof(System.String));
                dt2.Columns.Add("tong_sl", typeof(System.String));
                dt2.Columns.Add("dtac", typeof(System.String));
                dt2.Columns.Add("cod", typeof(System.String));
            }
            dt2.Columns.Add("barcode", typeof(System.String));
            dt2.Rows.Add();
            // Header values are written by index, so each index only means the intended column
            // when the extra columns above were added.
            dt2.Rows[0][0] = dt_chung.Rows[0][0].ToString();
            dt2.Rows[0][1] = dt_dr.Rows.Count;
            dt2.Rows[0][2] = ngay_ht.Text;
            dt2.Rows[0][3] = a.ten_dvi;
            dt2.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
            // Index 5 is so_bke when the extra columns exist, and takes the document number from
            // so_id_ctu.
            if (dt2.Columns.Contains("cod")) dt2.Rows[0][5] = so_id_ctu.Text;
            dt_bk = ds_dr.Tables[1].Copy();
            try
            {
                // Units 740, 741, 743, 745 (or b_kieu_cty "740") take the total weight from the
                // summary table's kluong_bke formatted by chuyen.CH_CSO; all others use
                // bang.Fn_TIM_TONG over the entries' kluong column. If index 6 doesn't exist, the
                // empty catch leaves the total unset.
                if (a.ma_dvi == "740" || a.ma_dvi == "741" || a.ma_dvi == "743" || a.ma_dvi == "745" || b_kieu_cty == "740")
                {
                    dt2.Rows[0][6] = chuyen.CH_CSO(dt_bk.Rows[0]["kluong_bke"].ToString(), -1);
                }
                else dt2.Rows[0][6] = bang.Fn_TIM_TONG(dt_dr, "kluong");
            }
            catch
            {

            }
            // Only with the extra columns present: the entry count goes into tong_sl, the selected
            // partner value into dtac, and cod is cleared.
            if (dt2.Columns.Contains("cod"))
            {
                dt2.Rows[0][7] = dt_dr.Rows.Count;
                dt2.Rows[0][8] = ((Infragistics.Win.UltraWinGrid.UltraCombo)ma_dtac).Value.ToString();
                dt2.Rows[0]["cod"] = "";
            }
            object[] dtpt = new object[] { "K" + ma_dtac.Text };
            ds_bc_bkdt.Tables.Add(dt2);
            // The template name defaults to bd3_dtac and is replaced by the ten_bc value stored
            // under key BD3_DTAC; if that lookup fails or returns no row, the default stays.
            string ten_in = "bd3_dtac";
            try
            {
                DataTable dt_kieu_bc = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                ten_in = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            // Only unit 780 honours the dr_mau selection here, and only while dr_mau is visible: a
            // non-zero index is appended, so index 2 turns bd3_dtac into bd3_dtac_2; index 0 keeps
            // the base name.
            if (a.ma_dvi == "780")
            {

                if (dr_mau.Visible == true)
                {
                    try
                    {
                        string mau = dr_mau.SelectedIndex.ToString();
                        if (mau != "0")
                        {
                            ten_in = ten_in + "_" + mau;
                        }
                    }
                    catch { }
                }
            }
            string loi = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    // db and dbo start at 0 and are parsed separately in order, so if ten_db
                    // parses and ten_dbo does not, db keeps its value and dbo stays 0; the parse
                    // failure itself is swallowed.
                    float db = 0; float dbo = 0;
                    try
                    {
                        db = float.Parse(a.ten_db);
                        dbo = float.Parse(a.ten_dbo);
                    }
                    catch
                    {

                    }
                    // The Excel path uses the .xml form of the template and writes under output/;
                    // any exporter exception is shown as a message.
                    c_excelmau.InputExcel(ds_bc_bkdt, ten_in + ".xml", "output/", ref loi, a.ten_sv, db, dbo);
                }
                catch (Exception er1) { MessageBox.Show(er1.Message); }
            }
            else if (b_kieu_in == "I")
            {
                try
                {
                    float db = 0; float dbo = 0;
                    try
                    {
                        db = float.Parse(a.ten_db);
                        dbo = float.Parse(a.ten_dbo);
                    }
                    catch
                    {

                    }
                    c_excelmau.PrintExcel(ds_bc_bkdt, ten_in + ".xml", "output/", ref loi, a.ten_sv, db, dbo);
                }
                catch (Exception er1) { MessageBox.Show(er1.Message); }

            }
            else
            {

                // Any b_kieu_in other than "E" or "I" opens the Crystal Reports template of the
                // same base name in a BC_KT window.
                BC_KT f = new BC_KT(ds_bc_bkdt, (ten_in + ".rpt"), "");
                f.Show();
            }
        }
        /// <summary>
        /// One-column partner listing: the query result is copied straight into BK without pairing,
        /// and the header always carries partner, listing number, total weight, entry count and a
        /// barcode text, with the same three output kinds as the two-column method.
        /// </summary>
        private void bd3_doitac01(string b_kieu_in, int b_so_cot, string b_so_bke)
        {
            Cthuvien.se.se_nsd a = Cthuvien.se.Fse_KTRA();
            System.Data.DataSet ds_bc_bkdt = new System.Data.DataSet();
            System.Data.DataSet ds_dr = new System.Data.DataSet();
            System.Data.DataTable dt_dr = new System.Data.DataTable();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            string ten_kh = ten_ctu.Text;
            string ngay_hthu = ngay_dk_den.Text;
            string bk = b_so_bke;
            object[] mang = new object[] { "", "0", "0", "0", "", "1", "", bk };
            try
            {
                string tenh = "CPN_DTAC_BK_CT";
                // Unit 210 reads from its own variants of the listing query: _210 when dr_mau's
                // selected index is 0, _211 for any other index.
                if (a.ma_dvi == "210")
                {
                    tenh = "CPN_DTAC_BK_CT_210";
                    string kieu_in = dr_mau.SelectedIndex.ToString();
                    if (kieu_in != "0")
                    {
                        tenh = "CPN_DTAC_BK_CT_211";

                    }
                }
                ds_dr = dbsql.Fds_LKE(mang, tenh);
                dt_dr = ds_dr.Tables[0];
                // No entries or a query exception shows a message and returns before anything is
                // built.
                if (dt_dr.Rows.Count == 0) { MessageBox.Show("Không có số liệu"); return; }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }
            // BK is a copy of the query table as returned, so the template binds to that query's
            // own column names.
            dt1 = dt_dr.Copy();
            dt1.TableName = "BK";
            ds_bc_bkdt.Tables.Add(dt1);

            string ma_dtac1 = ma_dtac.Text;
            DataTable dt2 = new DataTable();
            dt2.TableName = "CH";
            dt2.Columns.Add("tinh", typeof(System.String));
            dt2.Columns.Add("tong", typeof(System.String));
            dt2.Columns.Add("ngay_ht", typeof(System.String));
            dt2.Columns.Add("ten_dvi", typeof(System.String));
            dt2.Columns.Add("ten_bc", typeof(System.String));
            dt2.Columns.Add("dtac", typeof(System.String));
            dt2.Columns.Add("so_bke", typeof(System.String));
            dt2.Columns.Add("tong_kl", typeof(System.String));
            dt2.Columns.Add("tong_sl", typeof(System.String));
            dt2.Columns.Add("barcode", typeof(System.String));
            dt2.Rows.Add();
            // The tinh column carries the partner text shown in ma_dtac, not a looked-up name.
            dt2.Rows[0][0] = ma_dtac1;
            dt2.Rows[0][1] = dt_dr.Rows.Count;
            // For unit 156 the date is followed by two spaces and the gio time; every other unit
            // prints the date alone.
            if (a.ma_dvi == "156")
            {
                dt2.Rows[0][2] = ngay_ht.Text + "  " + gio.Text;
            }
            else
            {
                dt2.Rows[0][2] = ngay_ht.Text;
            }
            dt2.Rows[0][3] = a.ten_dvi;
            dt2.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
            dt2.Rows[0][5] = ((Infragistics.Win.UltraWinGrid.UltraCombo)ma_dtac).Value.ToString();
            // These writes share one try whose catch is empty, so a failing total from Fn_TIM_TONG
            // leaves the count and barcode cells after it unset.
            try
            {
                dt2.Rows[0][6] = b_so_bke;
                dt2.Rows[0][7] = bang.Fn_TIM_TONG(dt_dr, "kluong");
                dt2.Rows[0][8] = dt_dr.Rows.Count;
                // The barcode column holds the listing number wrapped in asterisks, so listing 123
                // becomes *123*.
                dt2.Rows[0][9] = "*" + b_so_bke + "*";
            }
            catch (Exception)
            {

            }
            ds_bc_bkdt.Tables.Add(dt2);
            string ten_in = "bd3_dtac";
            try
            {
                DataTable dt_kieu_bc = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                ten_in = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            // Unlike the two-column method, the dr_mau suffix applies to every unit while dr_mau
            // is visible; for unit 210 the same index also chose the query variant above.
            if (dr_mau.Visible == true)
            {
                try
                {
                    string mau = dr_mau.SelectedIndex.ToString();
                    if (mau != "0")
                    {
                        ten_in = ten_in + "_" + mau;
                    }
                }
                catch { }
            }
            // The output branching matches bd3_doitac_2: the "E" export and "I" print use the .xml
            // template under output/, and any other kind opens the .rpt template in BC_KT.
            string loi = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    // Each of db and dbo keeps the value it reached before a parse failure, and
                    // the failure itself is swallowed.
                    float db = 0; float dbo = 0;
                    try
                    {
                        db = float.Parse(a.ten_db);
                        dbo = float.Parse(a.ten_dbo);
                    }
                    catch { }
                    c_excelmau.InputExcel(ds_bc_bkdt, ten_in + ".xml", "output/", ref loi, a.ten_sv, db, dbo);
                }
                catch (Exception er1) { MessageBox.Show(er1.Message); }
            }
            else if (b_kieu_in == "I")
            {
                try
                {
                    float db = 0; float dbo = 0;
                    try
                    {
                        db = float.Parse(a.ten_db);
                        dbo = float.Parse(a.ten_dbo);
                    }
                    catch
                    {

                    }
                    c_excelmau.PrintExcel(ds_bc_bkdt, ten_in + ".xml", "output/", ref loi, a.ten_sv, db, dbo);
                }
                catch (Exception er1) { MessageBox.Show(er1.Message); }
            }
            else
            {

                BC_KT f = new BC_KT(ds_bc_bkdt, (ten_in + ".rpt"), "");
                f.Show();
            }
        }
        /// <summary>
        /// Handles Enter in gr_lke by dispatching on the active cell's column key: it checks or
        /// recomputes that cell and then usually advances with grid2.next_cell followed by
        /// P_DI_CHUYEN. A failed check shows a message and leaves the cell where it is.
        /// </summary>
        private void gr_lke_KeyDown(object sender, KeyEventArgs e)
        {
            Cthuvien.se.se_nsd a = Cthuvien.se.Fse_KTRA();
            // b_act_dong is reset to -1 on every key press, so it only holds a row index after an
            // Enter press while a row is active.
            b_act_dong = -1;
            if (e.KeyCode == Keys.Enter)
            {
                b_enter = true;
                string key = "";
                try
                {
                    // With no active cell the key stays empty and falls through to the default
                    // case, doing nothing besides setting b_enter and b_act_dong.
                    key = gr_lke.ActiveCell.Column.Key;
                }
                catch
                {
                }
                if (gr_lke.ActiveRow != null)
                    b_act_dong = gr_lke.ActiveRow.Index;
                switch (key)
                {
                    case "ma_kh":
                        try
                        {
                            string ma_kh1 = gr_lke.ActiveRow.Cells["ma_kh"].Text;
                            // Anything from the first "--" on is dropped, so "KH01--Some name"
                            // becomes "KH01"; the trimmed code is written back to the cell and
                            // kept in b_ma_kh_spx.
                            if (ma_kh1.IndexOf("--") != -1)
                            {
                                ma_kh1 = ma_kh1.Substring(0, ma_kh1.IndexOf("--"));
                                gr_lke.ActiveRow.Cells["ma_kh"].Value = ma_kh1;
                                b_ma_kh_spx = ma_kh1;
                            }
                            string ktra_ma_kh = "K";
                            // The code must match a "ma" value in Cthuvien.se.b_dt_ma_kh exactly,
                            // including case; an unknown code shows a message and the break leaves
                            // the switch without moving the cell.
                            for (int n = 0; n < (Cthuvien.se.b_dt_ma_kh.Rows.Count); n++)
                            {
                                if (ma_kh1 == Cthuvien.se.b_dt_ma_kh.Rows[n]["ma"].ToString())
                                {
                                    ktra_ma_kh = "C";
                                    break;
                                }
                            }
                            if (ktra_ma_kh == "K")
                            {
                                MessageBox.Show("lỗi:khách hàng không hợp lệ:lỗi");
                                break;
                            }
                            grid2.next_cell(gr_lke);
                            P_DI_CHUYEN(key);
                        }
                        catch
                        {
                            MessageBox.Show("lỗi:khách hàng không hợp lệ:lỗi");
                        }

                        break;

                    case "kluong":
                        try
                        {
                            // Commas are removed before parsing, so "1,250" is accepted as 1250;
                            // the parsed value is not kept, and non-integer text shows a message
                            // and keeps the cell.
                            int ii = int.Parse(gr_lke.ActiveRow.Cells["kluong"].Text.Replace(",", ""));
                            grid2.next_cell(gr_lke);
                            P_DI_CHUYEN(key);
                        }
                        catch
                        {
                            MessageBox.Show("loi:khối lượng không hợp lệ:loi");
                        }

                        break;
                    case "tinh":

                        // No next_cell call precedes P_DI_CHUYEN here, so focus moves to so_hieu
                        // unless ktra_tinh changed the active column.
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(key);
                        break;

                    case "huyen":
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(key);
                        break;

                    case "bill_dtac":
                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(key);
                        break;


                    case "dchi":

                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(key);
                        break;

                    case "dien_thoai":

                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(key);
                        break;

                    case "ten":

                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(key);
                        break;
                    case "ghi_chu":
                        // With a non-empty b_so_id_ctu, on a row that is neither first nor last,
                        // the cursor goes to the previous row's kluong cell and then one cell on;
                        // in every other case focus goes to so_hieu.
                        if (b_so_id_ctu != "")
                        {
                            if ((gr_lke.ActiveRow.HasNextSibling()) & (gr_lke.ActiveRow.Index > 0))
                            {
                                gr_lke.PerformAction(UltraGridAction.PrevRow);
                                gr_lke.ActiveRow.Cells["kluong"].Activate();
                                grid2.next_cell(gr_lke);
                            }
                            else
                            {
                                so_hieu.Focus();
                            }
                        }
                        else
                        {
                            so_hieu.Focus();
                        }

                        break;
                    case "cuoc_phat":
                        // Empty fee cells are filled with zero and an empty currency with VND
                        // before anything is parsed, so the sums below see numeric text in every
                        // cell.
                        if (gr_lke.ActiveRow.Cells["cuoc_phat"].Text == "")
                        {
                            gr_lke.ActiveRow.Cells["cuoc_phat"].Value = "0";
                        }
                        if (gr_lke.ActiveRow.Cells["ppnl"].Text == "")
                        {
                            gr_lke.ActiveRow.Cells["ppnl"].Value = "0";
                        }
                        if (gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString() == "")
                        {
                            gr_lke.ActiveRow.Cells["cuoc_phat"].Value = 0;
                        }
                        if (gr_lke.ActiveRow.Cells["ppnl"].Value.ToString() == "")
                        {
                            gr_lke.ActiveRow.Cells["ppnl"].Value = "0";
                        }
                        if (gr_lke.ActiveRow.Cells["cuoc_bs"].Value.ToString() == "")
                        {
                            gr_lke.ActiveRow.Cells["cuoc_bs"].Value = "0";
                        }
                        if (gr_lke.ActiveRow.Cells["vat"].Value.ToString() == "")
                        {
                            gr_lke.ActiveRow.Cells["vat"].Value = "0";
                        }
                        if (gr_lke.ActiveRow.Cells["ma_nt"].Value.ToString() == "")
                        {
                            gr_lke.ActiveRow.Cells["ma_nt"].Value = "VND";
                        }
                        // With chk_vat ticked, VAT is recomputed as 10% of cuoc_phat rounded to a
                        // whole number, e.g. 25,000 gives 2,500.
                        if (chk_vat.Checked == true)
                        {

                            gr_lke.ActiveRow.Cells["vat"].Value = Math.Round(double.Parse(gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString()) * 0.1);
                        }
                        // For VND the total is rounded to a whole number, e.g. 25,000 + 0 + 5,000
                        // + 2,500 = 32,500; other currencies keep the unrounded sum.
                        if (gr_lke.ActiveRow.Cells["ma_nt"].Value.ToString() == "VND")
                        {
                            gr_lke.ActiveRow.Cells["tong"].Value = Math.Round(double.Parse(gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString()) + double.Parse(gr_lke.ActiveRow.Cells["ppnl"].Value.ToString()) + double.Parse(gr_lke.ActiveRow.Cells["cuoc_bs"].Value.ToString()) + double.Parse(gr_lke.ActiveRow.Cells["vat"].Value.ToString()), 0);
                        }
                        else
                        {
                            if (gr_lke.ActiveRow.Cells["ma_nt"].Value.ToString() == "")
                            {
                                gr_lke.ActiveRow.Cells["tong"].Value = double.Parse(gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString()) + double.Parse(gr_lke.ActiveRow.Cells["ppnl"].Value.ToString()) + double.Parse(gr_lke.ActiveRow.Cells["cuoc_bs"].Value.ToString()) + double.Parse(gr_lke.ActiveRow.Cells["vat"].Value.ToString());
                            }
                            else
                            {
                                gr_lke.ActiveRow.Cells["tong"].Value = double.Parse(gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString()) + double.Parse(gr_lke.ActiveRow.Cells["ppnl"].Value.ToString()) + double.Parse(gr_lke.ActiveRow.Cells["cuoc_bs"].Value.ToString()) + double.Parse(gr_lke.ActiveRow.Cells["vat"].Value.ToString());
                            }

                        }
                        tong_cuoc();

                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(key);
                        break;
                    case "dv_bs":
                        try
                        {
                            string ma_dv = gr_lke.ActiveRow.Cells["dv_bs"].Text;
                            string ktra_ma_dv = "K";
                            // A blank service code is accepted; otherwise it must match a "ma"
                            // value in Cthuvien.se.b_dt_dv_gt ignoring case, and an unknown code
                            // shows a message and leaves the switch before cuoc_bo_sung runs.
                            if (ma_dv.Trim() != "")
                            {
                                for (int n = 0; n < (Cthuvien.se.b_dt_dv_gt.Rows.Count); n++)
                                {
                                    if (ma_dv.ToUpper() == Cthuvien.se.b_dt_dv_gt.Rows[n]["ma"].ToString().ToUpper())
                                    {
                                        ktra_ma_dv = "C";
                                        break;
                                    }
                                }
                            }
                            else ktra_ma_dv = "C";
                            if (ktra_ma_dv == "K")
                            {
                                MessageBox.Show("lỗi:Dịch vụ bổ sung " + ma_dv.ToUpper() + " chưa khai báo:lỗi");
                                break;
                            }
                        }
                        catch
                        {

                        }
                        cuoc_bo_sung();
                        tong_cuoc();
                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(key);
                        break;
                    case "cuoc_bs":
                        tong_cuoc();
                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(key);
                        break;
                    case "cod":
                        // P_CUOC_COD runs first; a note is built only when the cod cell is neither
                        // empty nor "0".
                        P_CUOC_COD();
                        if (gr_lke.ActiveRow.Cells["cod"].Text.ToString().Trim() != "0" & gr_lke.ActiveRow.Cells["cod"].Text.ToString() != "")
                        {

                            string b_cod1;
                            // These units get " Thu " plus the amount formatted by chuyen.CH_CSO
                            // and "; ", units 750, 751 and 166 get an empty note, and all others
                            // get the amount in thousands by integer division, so "25,500" becomes
                            // "Thu 25K".
                            if (a.ma_dvi == "740" || a.ma_dvi == "741" || a.ma_dvi == "743" || a.ma_dvi == "745" || a.ma_dvi == "746"
                                || a.ma_dvi == "730" || a.ma_dvi == "170" || a.ma_dvi == "171" || a.ma_dvi == "172")
                            {
                                b_cod1 = " Thu " + chuyen.CH_CSO(gr_lke.ActiveRow.Cells["cod"].Text.ToString().Replace(",", ""), -1) + "; ";
                            }
                            else if (a.ma_dvi == "750" || a.ma_dvi == "751" || a.ma_dvi == "166")
                            {
                                b_cod1 = "";
                            }
                            else
                            {
                                b_cod1 = "Thu " + (int.Parse(gr_lke.ActiveRow.Cells["cod"].Text.ToString().Replace(",", "")) / 1000).ToString() + "K";
                            }

                            // The note is prepended only when ghi_chu doesn't already contain it,
                            // so pressing Enter again doesn't repeat it; an empty note is always
                            // contained, which leaves ghi_chu untouched.
                            if (!(gr_lke.ActiveRow.Cells["ghi_chu"].Value.ToString().Contains(b_cod1)))
                            {
                                gr_lke.ActiveRow.Cells["ghi_chu"].Value = b_cod1 + " " + gr_lke.ActiveRow.Cells["ghi_chu"].Value.ToString();
                            }
                        }
                        grid2.next_cell(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(key);
                        break;



                    case "kluong_phat":
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(key);
                        break;
                    case "loai_bp_phat":
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(key);
                        break;
                    case "vat":
                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(key);
                        break;
                    // Works backwards from a typed total: with chk_vat ticked, VAT is taken as the
                    // included tenth, tong/11 (11,000 gives 1,000), and the rest after cuoc_bs is
                    // split between cuoc_phat and ppnl in their previous ratio.
                    case "tong":
                        string cuoc_phat = gr_lke.ActiveRow.Cells["cuoc_phat"].Text;
                        if (cuoc_phat == "") cuoc_phat = "0";
                        double vat = 0;
                        double cuoc_phat1 = double.Parse(cuoc_phat);
                        double ppnl = 0;
                        try
                        {
                            ppnl = double.Parse(gr_lke.ActiveRow.Cells["ppnl"].Text);
                        }
                        catch
                        {
                        }
                        double cuoc_bs = 0;
                        try
                        {
                            cuoc_bs = double.Parse(gr_lke.ActiveRow.Cells["cuoc_bs"].Text);
                        }
                        catch
                        {
                        }
                        double tong1 = 0;
                        try
                        {
                            tong1 = double.Parse(gr_lke.ActiveRow.Cells["tong"].Text);
                        }
                        catch
                        {
                        }
                        if (chk_vat.Checked == true)
                        {
                            vat = Math.Round(tong1 / 11, 4);
                        }
                        // k is the old ppnl-to-cuoc_phat ratio, and it stays 0 when cuoc_phat was
                        // 0, so the whole remainder then goes to cuoc_phat and ppnl becomes 0.
                        double k = 0;
                        if (cuoc_phat1 > 0)
                        {
                            k = ppnl / cuoc_phat1;
                        }
                        // Example: old cuoc_phat 10,000 and ppnl 2,000 give k = 0.2; a total of
                        // 15,000 with VAT and no cuoc_bs gives vat 1,363.6364, cuoc_phat
                        // 13,636.3636 / 1.2 = 11,363.6363 and ppnl 2,272.7273.
                        cuoc_phat1 = (tong1 - vat - cuoc_bs) / (1 + k);
                        ppnl = tong1 - vat - cuoc_phat1 - cuoc_bs; ;
                        gr_lke.ActiveRow.Cells["cuoc_phat"].Value = cuoc_phat1;
                        gr_lke.ActiveRow.Cells["ppnl"].Value = ppnl;
                        gr_lke.ActiveRow.Cells["vat"].Value = vat;
                        tong_cuoc();
                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(key);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Called after an Enter handler has tried to advance: if the active column is still b_cot,
        /// the cursor did not leave that column, so focus returns to so_hieu for the next entry and
        /// b_bstt is set to "K".
        /// </summary>
        private void P_DI_CHUYEN(string b_cot)
        {
            string key_hien = gr_lke.ActiveCell.Column.Key;
            if (b_cot == key_hien)
            {
                so_hieu.Focus();
                b_bstt = "K";
            }
        }
    }
}
