/*
 * Builds manifest reports for a manifest number and recomputes charges on the active row of the
 * gr_lke grid. The two report builders each fill a DataSet with a detail table named BK and a
 * one-row header table named CH, then pass it to c_excelmau for an Excel export ("E") or an Excel
 * print ("I"), or open it in a QuameFen.BC_KT report form. The grid methods move the cursor on
 * Enter and fill the charge cells cuoc_phat, cuoc_bs, vat and tong from database lookups. All of
 * them share form controls such as ma_dtac, ngay_ht, dr_mau and gr_lke, and the session object
 * from Cthuvien.se.Fse_KTRA, whose ma_dvi chooses lookups, header columns and templates. tong_cuoc
 * only adds what the cells hold when it runs, so its total reflects cuoc_chinh and cuoc_bo_sung
 * only if it is called after them.
 */
using Cthuvien;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using RestSharp;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using transporter.Forms;

namespace transporter.Forms.KT
{
    public partial class bke_di_223 : fnhap
    {
        /// <summary>
        /// Lays the manifest out one or two entries per printed row; b_kieu_in picks the output
        /// ("E" Excel file, "I" Excel print, anything else the report form), b_so_cot the number of
        /// sides per row, b_so_bke the manifest to load.
        /// </summary>
        private void bd3_doitac_2(string b_kieu_in, int b_so_cot, string b_so_bke)
        {
            Cthuvien.se.se_nsd FNSD = Cthuvien.se.Fse_KTRA();
            DataSet dts = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dlke = new DataTable();
            DataTable dtb = new DataTable();
            DataTable dttdn = new DataTable();
            string sngay_ht = ngay_dk_den.Text;
            // The manifest number is the eighth and last parameter; the other seven are fixed
            // values passed with every call.
            object[] pls ={ "", "0", "0", "0", "", "1", "",
                            b_so_bke
                          };
            try
            {
                // Table 0 of the result holds the manifest entries; table 1 is read later for the
                // stored weight total.
                ds1 = Cthuvien.dbsql.Fds_LKE(pls, "CPN_DTAC_BK_CT");
                dlke = ds1.Tables[0];
                // An empty list or any lookup failure shows a message and stops before any output
                // is built.
                if (dlke.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch (Exception ex) { MessageBox.Show("Lỗi: " + ex.Message); return; }

            // Every field is a string column except dthu, which is int, so a dthu value that
            // cannot convert to a number is rejected when assigned.
            DataTable dtexcel = new DataTable();
            
            dtexcel.Columns.Add("stt", typeof(string));
            dtexcel.Columns.Add("so_hieu", typeof(string));
            dtexcel.Columns.Add("ma_kh", typeof(string));
            dtexcel.Columns.Add("kluong", typeof(string));
            dtexcel.Columns.Add("tinh", typeof(string));
            dtexcel.Columns.Add("ghi_chu", typeof(string));
            dtexcel.Columns.Add("ttdn", typeof(string));
            dtexcel.Columns.Add("bill_dtac", typeof(string));
            dtexcel.Columns.Add("dthu", typeof(int));

            // Columns 9 to 17 repeat columns 0 to 8 for the right-hand side; the index-based
            // writes below depend on this exact order.
            if (b_so_cot == 2)
            {
                dtexcel.Columns.Add("stt_1", typeof(string));
                dtexcel.Columns.Add("so_hieu_1", typeof(string));
                dtexcel.Columns.Add("ma_kh_1", typeof(string));
                dtexcel.Columns.Add("kluong_1", typeof(string));
                dtexcel.Columns.Add("tinh_1", typeof(string));
                dtexcel.Columns.Add("ghi_chu_1", typeof(string));
                dtexcel.Columns.Add("ttdn_1", typeof(string));
                dtexcel.Columns.Add("bill_dtac_1", typeof(string));
                dtexcel.Columns.Add("dthu_1", typeof(int));
            }

            //dong
            if (b_so_cot == 2)
            {
                // With two columns the list is split in half, not interleaved: the first
                // floor(n/2) rows fill the left side and the next floor(n/2) fill the right side
                // of the same output row. For 7 rows, so_dong_nua is 3, so output rows pair source rows
                // 0/3, 1/4 and 2/5 with stt 1/4, 2/5 and 3/6.
                double nua = dlke.Rows.Count / 2D;
                // Rounding down keeps both halves the same length; an odd last entry is handled
                // after the loop.
                int so_dong_nua = (int)Math.Floor(nua);
                for (int i = 0; i < so_dong_nua; i++)
                {
                    DataRow dr = dtexcel.NewRow();
                    // The row number is written as an int into a string column and is stored as
                    // its text.
                    dr[0] = i + 1;
                    dr[1] = dlke.Rows[i][1].ToString();
                    dr[2] = dlke.Rows[i][2].ToString();
                    dr[3] = dlke.Rows[i][3].ToString();
                    dr[4] = dlke.Rows[i][4].ToString();
                    dr[5] = dlke.Rows[i][5].ToString();
                    dr["ttdn"] = dlke.Rows[i]["ttdn"].ToString();

                    dr["bill_dtac"] = dlke.Rows[i]["bill_dtac"].ToString();
                    // A dthu text that does not convert to int (an empty value, for example)
                    // throws here and is swallowed, leaving the cell DBNull while the rest of the
                    // row is kept.
                    try
                    {
                        dr["dthu"] = dlke.Rows[i]["dthu"].ToString();
                    }
                    catch { }
                    // The right side numbers continue from the left half: with 10 entries
                    // so_dong_nua is 5, so output row 0 pairs stt 1 with stt 6.
                    dr[9] = (i + so_dong_nua + 1);
                    dr[10] = dlke.Rows[i + so_dong_nua][1].ToString();
                    dr[11] = dlke.Rows[i + so_dong_nua][2].ToString();
                    dr[12] = dlke.Rows[i + so_dong_nua][3].ToString();
                    dr[13] = dlke.Rows[i + so_dong_nua][4].ToString();
                    dr[14] = dlke.Rows[i + so_dong_nua][5].ToString();
                    dr[15] = dlke.Rows[i + so_dong_nua]["ttdn"].ToString();
                    dr[16] = dlke.Rows[i + so_dong_nua]["bill_dtac"].ToString();
                    try
                    {
                        dr[17] = dlke.Rows[i + so_dong_nua]["dthu"].ToString();
                    }
                    catch { }
                    dtexcel.Rows.Add(dr);
                    dtexcel.AcceptChanges();
                }
                // True only for an odd count, since Ceiling then exceeds Floor by one: 7 entries
                // give 3 against 4.
                if (so_dong_nua < Math.Ceiling(nua))
                {
                    DataRow dr = dtexcel.NewRow();
                    // The leftover last entry goes on the right side of an extra row whose left
                    // columns stay empty; for 7 entries this row carries stt 7 from source row 6.
                    dr[9] = dlke.Rows.Count;
                    dr[10] = dlke.Rows[dlke.Rows.Count - 1][1].ToString();
                    dr[11] = dlke.Rows[dlke.Rows.Count - 1][2].ToString();
                    dr[12] = dlke.Rows[dlke.Rows.Count - 1][3].ToString();
                    dr[13] = dlke.Rows[dlke.Rows.Count - 1][4].ToString();
                    dr[14] = dlke.Rows[dlke.Rows.Count - 1][5].ToString();
                    dr[15] = dlke.Rows[dlke.Rows.Count - 1]["ttdn"].ToString();

                    dr[16] = dlke.Rows[dlke.Rows.Count - 1]["bill_dtac"].ToString();
                    try
                    {
                        dr[17] = dlke.Rows[dlke.Rows.Count - 1]["dthu"].ToString();
                    }
                    catch { }
                    dtexcel.Rows.Add(dr);
                    dtexcel.AcceptChanges();
                }
            }
            // A copy named BK is added so the template finds the detail rows under that name.
            dtb = dtexcel.Copy();
            dtb.TableName = "BK";
            dts.Tables.Add(dtb);
            // The first cell of this lookup, keyed by the selected ma_dtac value, becomes the
            // header's tinh field.
            DataTable dt_byte = dbsql.Fdt_LKE(ma_dtac.Value.ToString(), "CPN_MA_KH_TEN");

            DataTable dtn = new DataTable();
            dtn.TableName = "CH";

            dtn.Columns.Add("tinh", typeof(string));

            dtn.Columns.Add("tong", typeof(string));
            dtn.Columns.Add("ngay_ht", typeof(string));
            dtn.Columns.Add("ten_dvi", typeof(string));
            dtn.Columns.Add("ten_bc", typeof(string));
            // Only these unit codes, or b_kieu_cty "740", get the extra header fields so_bke,
            // tong_kl, tong_sl, dtac and cod at indexes 5 to 9; otherwise barcode takes index 5.
            if (FNSD.ma_dvi == "530" || FNSD.ma_dvi == "531" || FNSD.ma_dvi == "532" || FNSD.ma_dvi == "740" || FNSD.ma_dvi == "741" || FNSD.ma_dvi == "743" || FNSD.ma_dvi == "170" || FNSD.ma_dvi == "171" ||
                FNSD.ma_dvi == "180" || FNSD.ma_dvi == "181" || FNSD.ma_dvi == "182" || FNSD.ma_dvi == "183" || FNSD.ma_dvi == "184" || FNSD.ma_dvi == "260" || FNSD.ma_dvi == "430" || FNSD.ma_dvi == "280" || FNSD.ma_dvi == "510" || FNSD.ma_dvi == "660" || FNSD.ma_dvi == "210"
                || FNSD.ma_dvi == "900" || FNSD.ma_dvi == "910" || FNSD.ma_dvi == "920" || FNSD.ma_dvi == "890" || FNSD.ma_dvi == "350" || FNSD.ma_dvi == "351" || FNSD.ma_dvi == "190" || FNSD.ma_dvi == "930" || FNSD.ma_dvi == "130" || FNSD.ma_dvi == "950" || FNSD.ma_dvi == "490"
                || FNSD.ma_dvi == "640" || FNSD.ma_dvi == "641" || FNSD.ma_dvi == "642" || FNSD.ma_dvi == "650" || FNSD.ma_dvi == "651" || FNSD.ma_dvi == "520" || FNSD.ma_dvi == "160" || FNSD.ma_dvi == "170"
                || FNSD.ma_dvi == "120" || FNSD.ma_dvi == "710" || FNSD.ma_dvi == "550" || b_kieu_cty == "740")
            {
                dtn.Columns.Add("so_bke", typeof(string));
                dtn.Columns.Add("tong_kl", typeof(string));
                dtn.Columns.Add("tong_sl", typeof(string));
                dtn.Columns.Add("dtac", typeof(string));
                dtn.Columns.Add("cod", typeof(string));
            }
            // barcode is always added last and is not filled in this method.
            dtn.Columns.Add("barcode", typeof(string));
            dtn.Rows.Add();
            // Header positions 0 to 4 are tinh, tong, ngay_ht, ten_dvi and ten_bc in every layout;
            // tong receives the entry count.
            dtn.Rows[0][0] = dt_byte.Rows[0][0].ToString();

            
            dtn.Rows[0][1] = dlke.Rows.Count;
            dtn.Rows[0][2] = ngay_ht.Text;
            dtn.Rows[0][3] = FNSD.ten_dvi;
            dtn.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
            // Presence of the cod column marks the extended layout, so index 5 is so_bke here,
            // which receives the so_id_ctu text.
            if (dtn.Columns.Contains("cod")) dtn.Rows[0][5] = so_id_ctu.Text;
            // The second result table from the manifest lookup is kept for the weight total below.
            dttdn = ds1.Tables[1].Copy();

            try
            {
                // These units take the weight total stored with the manifest (kluong_bke, through
                // chuyen.CH_CSO); other units use bang.Fn_TIM_TONG over the kluong column of the
                // entries. In the short layout index 6 does not exist, the write throws and is
                // swallowed, and no weight is set.
                if (FNSD.ma_dvi == "740" || FNSD.ma_dvi == "741" || FNSD.ma_dvi == "743" || FNSD.ma_dvi == "745" || b_kieu_cty == "740")
                {
                    dtn.Rows[0][6] = chuyen.CH_CSO(dttdn.Rows[0]["kluong_bke"].ToString(), -1);
                }
                else
                    dtn.Rows[0][6] = bang.Fn_TIM_TONG(dlke, "kluong");
            }
            catch { }

            // In the extended layout tong_sl gets the entry count, dtac the partner code and cod
            // an empty string.
            if (dtn.Columns.Contains("cod"))
            {
                dtn.Rows[0][7] = dlke.Rows.Count;
                dtn.Rows[0][8] = ma_dtac.Value.ToString();
                dtn.Rows[0]["cod"] = "";
            }
            object[] d = { "K" + ma_dtac.Text };
            dts.Tables.Add(dtn);
            string b_ten_bc = "bd3_dtac";
            // The template name starts as "bd3_dtac" and is replaced by the ten_bc value from the
            // PBP_KIEU_BC lookup for "BD3_DTAC"; any failure keeps the default.
            try
            {
                DataTable dt_kieu = dbsql.Fdt_LKE(("BD3_DTAC"), "PBP_KIEU_BC");
                b_ten_bc = dt_kieu.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            // Only unit 780 adds a suffix from dr_mau: selected index 2 turns "bd3_dtac" into
            // "bd3_dtac_2", while index 0 keeps the base name.
            if (FNSD.ma_dvi == "780")
            {
                if (dr_mau.Visible)
                {
                    try
                    {
                        string b_kieu = dr_mau.SelectedIndex.ToString();
                        if (b_kieu != "0")
                        {
                            b_ten_bc = b_ten_bc + "_" + b_kieu;
                        }
                    }
                    catch { }
                }
            }
            string b_file = "";
            // The same base name gets ".xml" for the Excel paths and ".rpt" for the report form.
            if (b_kieu_in == "E")
            {
                try
                {
                    float pLeftMargin = 0;
                    float pTopMargin = 0;
                    // Margins come from the session's ten_db and ten_dbo; if the first parses and
                    // the second does not, the left margin is kept and the top stays 0.
                    try
                    {
                        pLeftMargin = float.Parse(FNSD.ten_db);
                        pTopMargin = float.Parse(FNSD.ten_dbo);

                    }
                    catch { }

                    // b_file is passed by reference so the exporter can write back a file name; it
                    // is not read afterwards here.
                    c_excelmau.InputExcel(dts, b_ten_bc + ".xml", "output/", ref b_file, FNSD.ten_sv, pLeftMargin, pTopMargin);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
            else if (b_kieu_in == "I")
            {
                try
                {
                    float pLeftMargin = 0;
                    float pTopMargin = 0;
                    try
                    {
                        pLeftMargin = float.Parse(FNSD.ten_db);
                        pTopMargin = float.Parse(FNSD.ten_dbo);

                    }
                    catch { }
                    c_excelmau.PrintExcel(dts, b_ten_bc + ".xml", "output/", ref b_file, FNSD.ten_sv, pLeftMargin, pTopMargin);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
            else
            {
                // Report-form path: the DataSet with its BK and CH tables goes straight to BC_KT
                // with the .rpt template and the form is shown without waiting.
                QuameFen.BC_KT f = new QuameFen.BC_KT(dts, b_ten_bc + ".rpt", "");
                f.Show();
            }
        }
        /// <summary>
        /// Sends the manifest entries to the template unchanged, one entry per row; the header
        /// columns, date text and template suffix depend on the unit code.
        /// </summary>
        private void bd3_doitac01(string b_kieu_in, int b_so_cot, string b_so_bke)
        {
            Cthuvien.se.se_nsd FNSD = Cthuvien.se.Fse_KTRA();
            DataSet dts = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dlke = new DataTable();
            DataTable dtb = new DataTable();
            string b_cuoc = ten_ctu.Text;
            string sngay_ht = ngay_dk_den.Text;
            object[] pls ={ "", "0", "0", "0", "", "1", "",
                            b_so_bke
                          };

            try
            {
                // Unit 210 uses its own lookup, and a different one again when dr_mau has any
                // index other than 0 selected.
                string b_pr_mau = "CPN_DTAC_BK_CT";
                if (FNSD.ma_dvi == "210")
                {
                    b_pr_mau = "CPN_DTAC_BK_CT_210";
                    string b_kieu = dr_mau.SelectedIndex.ToString();
                    if (b_kieu != "0")
                    {
                        b_pr_mau = "CPN_DTAC_BK_CT_211";
                    }
                }
                ds1 = Cthuvien.dbsql.Fds_LKE(pls, b_pr_mau);
                dlke = ds1.Tables[0];
                if (dlke.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch (Exception ex) { MessageBox.Show("Lỗi: " + ex.Message); return; }
            // The fetched rows are copied as they come from the lookup, so BK gets whatever
            // columns it returns.
            dtb = dlke.Copy();
            dtb.TableName = "BK";
            dts.Tables.Add(dtb);

            string b_mabc = ma_dtac.Text;
            DataTable dt_byte = new DataTable();
             dt_byte.TableName = "CH";
            dt_byte.Columns.Add("tinh", typeof(string));
            dt_byte.Columns.Add("tong", typeof(string));
            dt_byte.Columns.Add("ngay_ht", typeof(string));
            dt_byte.Columns.Add("ten_dvi", typeof(string));
            dt_byte.Columns.Add("ten_bc", typeof(string));

            // Units 200 and 210 get an nv_phat header column at index 5, which this method leaves
            // empty.
            if (FNSD.ma_dvi == "200" || FNSD.ma_dvi == "210")
            {
                dt_byte.Columns.Add("nv_phat", typeof(string));
            }

            // Only unit 170 gets so_bke, tong_kl, tong_sl and barcode, at indexes 5 to 8, since it
            // never also gets nv_phat.
            if (FNSD.ma_dvi == "170" )
            {
                dt_byte.Columns.Add("so_bke", typeof(string));
                dt_byte.Columns.Add("tong_kl", typeof(string));
                dt_byte.Columns.Add("tong_sl", typeof(string));
                dt_byte.Columns.Add("barcode", typeof(string));
            }
           
            dt_byte.Rows.Add();
            dt_byte.Rows[0][0] = b_mabc;
            dt_byte.Rows[0][1] = dlke.Rows.Count;
            // Unit 156 shows the date followed by two spaces and the gio text; every other unit
            // shows the date alone.
            if (FNSD.ma_dvi == "156")
            {
                dt_byte.Rows[0][2] = ngay_ht.Text + "  " + gio.Text;
            }
            else
            {
                dt_byte.Rows[0][2] = ngay_ht.Text;
            }


            dt_byte.Rows[0][3] = FNSD.ten_dvi;
            dt_byte.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
            if (FNSD.ma_dvi == "170")
            {
                try
                {
                    dt_byte.Rows[0][5] = b_so_bke;
                    dt_byte.Rows[0][6] = bang.Fn_TIM_TONG(dlke, "kluong");
                    dt_byte.Rows[0][7] = dlke.Rows.Count;
                    // The barcode text is the manifest number between asterisks, so "123" becomes
                    // "*123*"; a failure in this block leaves the remaining fields empty without a
                    // message.
                    dt_byte.Rows[0][8] = "*" + b_so_bke + "*";
                }
                catch (Exception ex) { }
            }
            dts.Tables.Add(dt_byte);
            string b_ten_bc = "bd3_dtac";
            try
            {

                DataTable dt_kieu = dbsql.Fdt_LKE(("BD3_DTAC"), "PBP_KIEU_BC");
                b_ten_bc = dt_kieu.Rows[0]["ten_bc"].ToString();

            }
            catch { }
            // Unlike bd3_doitac_2, the dr_mau suffix is added for any unit whenever dr_mau is
            // visible.
            if (dr_mau.Visible)
            {
                try
                {

                    string b_kieu = dr_mau.SelectedIndex.ToString();
                    if (b_kieu != "0")
                    {
                        b_ten_bc = b_ten_bc + "_" + b_kieu;
                    }

                }
                catch { }
            }

            string b_file = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float pLeftMargin = 0;
                    float pTopMargin = 0;
                    try
                    {
                        pLeftMargin = float.Parse(FNSD.ten_db);
                        pTopMargin = float.Parse(FNSD.ten_dbo);

                    }
                    catch { }


                    c_excelmau.InputExcel(dts, b_ten_bc + ".xml", "output/", ref b_file, FNSD.ten_sv, pLeftMargin, pTopMargin);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
            else if (b_kieu_in == "I")
            {
                try
                {
                    float pLeftMargin = 0;
                    float pTopMargin = 0;
                    try
                    {
                        pLeftMargin = float.Parse(FNSD.ten_db);
                        pTopMargin = float.Parse(FNSD.ten_dbo);

                    }
                    catch { }

                    c_excelmau.PrintExcel(dts, b_ten_bc + ".xml", "output/", ref b_file, FNSD.ten_sv, pLeftMargin, pTopMargin);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
            else
            {
                QuameFen.BC_KT f = new QuameFen.BC_KT(dts, b_ten_bc + ".rpt", "");
                f.Show();
            }
        }
        /// <summary>
        /// Handles Enter in the grid: it records the active row, moves to the next cell and, if the
        /// cursor did not move, returns focus to so_hieu.
        /// </summary>
        private void gr_lke_KeyDown(object sender, KeyEventArgs e)
        {
            Cthuvien.se.se_nsd FNSD = Cthuvien.se.Fse_KTRA();
            // Reset on every key press, so b_act_dong stays -1 unless Enter is pressed with a row
            // active.
            b_act_dong = -1;
            if (e.KeyCode == Keys.Return)
            {
                b_enter = true;
                string b_cot = "";
                try
                {
                    // With no active cell the key stays empty, no case matches and nothing moves.
                    b_cot = gr_lke.ActiveCell.Column.Key;
                }
                catch { }
                if (gr_lke.ActiveRow != null)
                    b_act_dong = gr_lke.ActiveRow.Index;
                // Every listed column except ghi_chu moves with Cthuvien.grid2.next_cell and then
                // checks with P_DI_CHUYEN; keys not listed do nothing beyond setting b_enter and
                // b_act_dong.
                switch (b_cot)
                {
                    case "ma_chuyen":
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_cot);
                        break;
                    case "ma_goi":
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_cot);
                        break;
                    case "ma_tui":
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_cot);
                        break;
                    case "dchi":
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_cot);
                        break;
                    case "ghi_chu":
                        // From ghi_chu, when b_so_id_ctu is set, the cursor goes to kluong on the
                        // next row and then one cell on; otherwise focus returns to so_hieu.
                        if (b_so_id_ctu != "")
                        {
                            // Both conditions must hold, so Enter on the first row (index 0) or on
                            // the last row also returns focus to so_hieu.
                            if (gr_lke.ActiveRow.HasNextSibling() & gr_lke.ActiveRow.Index > 0)
                            {
                                gr_lke.PerformAction(UltraGridAction.NextRow);
                                gr_lke.ActiveRow.Cells["kluong"].Activate();
                                Cthuvien.grid2.next_cell(gr_lke);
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
                    case "ngay_ht":
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_cot);
                        break;
                    case "so_hieu":
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_cot);
                        break;
                    case "so_kien":
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_cot);
                        break;
                    case "tinh":
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_cot);
                        break;
                    case "cod":
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_cot);
                        break;
                }
            }
        }

        /// <summary>
        /// Called right after the grid has been asked to move: if the active column is still b_cot,
        /// there was no next cell, so input goes back to so_hieu and b_bstt is set to "K".
        /// </summary>
        private void P_DI_CHUYEN(string b_cot)
        {
            string col = gr_lke.ActiveCell.Column.Key;
            if (b_cot == col)
            {
                so_hieu.Focus();
                b_bstt = "K";
            }
        }
        // tinh cuoc COD
        private void P_CUOC_COD()
        {
            string b_ma_dtac = ma_dtac.Value.ToString();
            int b_cod = 0;
            try
            {
                // Thousands separators are removed before parsing, so "1,500,000" becomes 1500000;
                // a blank or invalid value leaves 0.
                b_cod = int.Parse(gr_lke.ActiveRow.Cells["cod"].Value.ToString().Replace(",", ""));
            }
            catch { }
            string b_tinh = gr_lke.ActiveRow.Cells["tinh"].Value.ToString();
            string b_huyen = gr_lke.ActiveRow.Cells["huyen"].Value.ToString();
            string b_kieu = "0";


            try
            {
                object[] p = { b_ma_dtac, b_cod, b_tinh, b_huyen, b_kieu };
                // The lookup gets partner, COD amount, tinh, huyen and the fixed kind "0".
                DataTable dttinh = Cthuvien.dbsql.Fdt_LKE(p, "CPN_MA_COD_CT");
                // The fee is the sum of the first two columns of the first row, e.g. "12,000" and
                // "3,000" give 15000; any failure leaves cuoc_bs unchanged.
                int b_cuoc = int.Parse(dttinh.Rows[0][0].ToString().Replace(",", "")) + int.Parse(dttinh.Rows[0][1].ToString().Replace(",", ""));
                gr_lke.ActiveRow.Cells["cuoc_bs"].Value = b_cuoc.ToString();
            }
            catch { }
        }

        // cuoc bo sung
        private void cuoc_bo_sung()
        {
            try
            {
                Cthuvien.se.se_nsd FNSD = Cthuvien.se.Fse_KTRA();
                double vCuoc = 0, vCuocDTac = 0;
                DataTable dt_dv_bo_sung = new DataTable();
                string b_dv = gr_lke.ActiveRow.Cells["dv_bs"].Text;
                string b_so_hieu = gr_lke.ActiveRow.Cells["so_hieu"].Text;
                // With no service in dv_bs nothing is looked up and cuoc_bs keeps its value.
                if (b_dv.Trim() != "")
                {
                    string pMa_DTac = "";
                    try
                    {
                        pMa_DTac = ma_dtac.Value.ToString();
                    }
                    catch { }
                    string pKluong = gr_lke.ActiveRow.Cells["kluong_phat"].Text.Replace(",", "");
                    string pMa_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
                    string pTinh = gr_lke.ActiveRow.Cells["tinh"].Text;
                    int pHuyen = 0;
                    // The district flag is 1 only when the cell text is exactly "1"; anything else
                    // counts as 0.
                    if (gr_lke.ActiveRow.Cells["huyen"].Text == "1") pHuyen = 1;
                    int pMa_qte = 0;
                    string pDvu = b_dv;
                    // A tinh value of exactly two characters sets pMa_qte to 1.
                    if (gr_lke.ActiveRow.Cells["tinh"].Text.Length == 2) pMa_qte = 1;
                    // The origin stays "HNI" for every unit except 320, which reads ma_dvi_htai
                    // for the row's so_id and falls back to "HNI" when there is no match.
                    string pNoi_gui = "HNI";
                    // lay noi gui theo ma_dvi_htai
                    if (FNSD.ma_dvi == "320")
                    {
                        object[] p_so_id = { gr_lke.ActiveRow.Cells["so_id"].Text };
                        DataTable dtBill = dbsql.Fdt_LKE(p_so_id, "CPN_BILL_DI_MADVI_HTAI");
                        if (dtBill.Rows.Count > 0)
                        {
                            pNoi_gui = dtBill.Rows[0]["ma_dvi_htai"].ToString();
                        }
                        else
                        {
                            pNoi_gui = "HNI";
                        }
                    }
                    // The date text is turned into a number by chuyen.CNG_SO; P_CUOC_DV uses it
                    // only for unit 520.
                    int b_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
                    try
                    {
                        if (pDvu.Trim() != "")
                        {
                            // A one-column result is treated as the "loi" error table that
                            // P_CUOC_DV builds when its lookup fails.
                            dt_dv_bo_sung = P_CUOC_DV(2, pMa_kh, pMa_DTac, pDvu, pKluong, pTinh, pHuyen, pMa_qte, "0", "0", pNoi_gui, b_ngay_ht);

                            //tinh lai cuoc
                            if (dt_dv_bo_sung.Columns.Count == 1)
                            {
                                // Unit 220 ignores the error and leaves cuoc_bs unchanged; other
                                // units show the message and stop.
                                if (FNSD.ma_dvi == "220")
                                {
                                }
                                else
                                {
                                    MessageBox.Show(dt_dv_bo_sung.Rows[0]["loi"].ToString());
                                    return;
                                }
                            }
                            else
                            {
                                // Only the cuoc_dtac total reaches the grid; a result of -1 from
                                // Fn_TIM_TONG is treated as 0.
                                vCuoc = bang.Fn_TIM_TONG(dt_dv_bo_sung, "cuoc");
                                vCuocDTac = bang.Fn_TIM_TONG(dt_dv_bo_sung, "cuoc_dtac");
                                if (vCuocDTac == -1)
                                {
                                    vCuocDTac = 0;
                                }

                                // them cod thu ho
                                string b_cod = gr_lke.ActiveRow.Cells["cod"].Value.ToString();
                                // An empty COD cell counts as 0; text that int.Parse rejects, such
                                // as "1,000", throws and is reported by the catch below.
                                if (b_cod == "") b_cod = "0";
                                // cuoc_bs ends up as the partner service charge plus the COD fee,
                                // e.g. 20000 + 15000 = 35000.
                                int bcuoc_cod = P_HOI_CUOC_COD(int.Parse(b_cod), pTinh, pHuyen.ToString());
                                gr_lke.ActiveRow.Cells["cuoc_bs"].Value = vCuocDTac + bcuoc_cod;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }

                }
                else
                {
                    vCuoc = 0;
                }
            }
            catch (Exception ex) { ; gr_lke.ActiveRow.Cells["cuoc_bs"].Value = 0; }
        }
        // lay cuoc tu bang gia dich vu 
        private DataTable P_CUOC_DV(int b_kieu, string b_ma_kh, string b_ma_dtac, string b_dv, string b_kl, string b_tinh, int b_huyen, int b_qte, string b_kgia, string b_cchinh, string b_noi_gui, int b_ngay_ht)
        {

            // Two parameter lists are prepared: this one without the date, and the one below with
            // b_ngay_ht appended for unit 520.
            object[] p_cuoc_dv = { 2, b_ma_kh, b_ma_dtac, b_dv, b_kl, b_tinh, b_huyen, b_qte, b_kgia, b_cchinh, b_noi_gui };
            DataTable dt_di_tinh_loi = new DataTable();
            Cthuvien.se.se_nsd FNSD = Cthuvien.se.Fse_KTRA();
            try
            {
                if (b_dv.Trim() != "")
                {
                    object[] p_cuoc_dv_ls = { 2, b_ma_kh, b_ma_dtac, b_dv, b_kl, b_tinh, b_huyen, b_qte, b_kgia, b_cchinh, b_noi_gui, b_ngay_ht };
                    // Unit 520 prices with CPN_GTRI_CUOC_DV_LS, which gets the date; every other
                    // unit uses CPN_GTRI_CUOC_DV_PHAT.
                    if (FNSD.ma_dvi == "520")
                    {
                        dt_di_tinh_loi = dbsql.Fdt_LKE(p_cuoc_dv_ls, "CPN_GTRI_CUOC_DV_LS");
                    }
                    else
                        dt_di_tinh_loi = dbsql.Fdt_LKE(p_cuoc_dv, "CPN_GTRI_CUOC_DV_PHAT");
                }
            }
            catch (Exception ex)
            {
                // On failure the error text goes into a one-row table with a single "loi" column,
                // which callers check by its column count. A blank b_dv returns an empty table
                // with no columns.
                dt_di_tinh_loi.Columns.Add("loi");
                dt_di_tinh_loi.Rows.Add();
                dt_di_tinh_loi.Rows[0][0] = ex.Message;
            }
            return dt_di_tinh_loi;
        }
        /// <summary>
        /// Returns the COD fee for an amount, province and district as the sum of the first two
        /// result columns; any failure, including an empty result, returns 0.
        /// </summary>
        private int P_HOI_CUOC_COD(int b_tien_cod, string b_tinh, string b_huyen)
        {

            try
            {
                string b_ma_dtac = ma_dtac.Value.ToString();

                // An empty district is sent as "0".
                if (b_huyen == "") b_huyen = "0";
                string b_kieu = "0";

                try
                {
                    object[] p = { b_ma_dtac, b_tien_cod, b_tinh, b_huyen, b_kieu };
                    DataTable dttinh = Cthuvien.dbsql.Fdt_LKE(p, "CPN_MA_COD_CT");
                    int b_cuoc = int.Parse(dttinh.Rows[0][0].ToString().Replace(",", "")) + int.Parse(dttinh.Rows[0][1].ToString().Replace(",", ""));
                    return b_cuoc;
                }
                catch
                {
                    return 0;
                }

            }
            catch { return 0; }

        }
        /// <summary>
        /// Moves to the first later column, below index b_so_cot, that is editable and visible, and
        /// opens it for editing.
        /// </summary>
        private void next_cell(UltraGrid gr)
        {
            string cot = gr.ActiveCell.Column.Key;
            int i = gr.ActiveCell.Column.Index;

            // kiem tra cot tiep theo co hien thi hay khong
            for (int c = i + 1; c < b_so_cot; c++)
            {
                // Columns that are read-only or hidden are skipped.
                if (gr.DisplayLayout.Bands[0].Columns[c].CellActivation == Activation.AllowEdit)
                {
                    if (!gr.DisplayLayout.Bands[0].Columns[c].Hidden)
                    {
                        gr.ActiveRow.Cells[c].Activate();
                        gr.PerformAction(UltraGridAction.EnterEditMode);
                        // Setting c to the bound ends the loop after the first match; with no
                        // match the active cell stays where it was.
                        c = b_so_cot;
                    }
                }

            }
        }
        private void p_tinh_next()
        {
        }
        // cuoc chinh
        private void cuoc_chinh()
        {
            DataTable dt_cuoc_di = null;
            string b_so_id = gr_lke.ActiveRow.Cells["so_id"].Text;

            string b_ma_dtac = Convert.ToString(ma_dtac.Value);

            // Commas are removed from the weight and a blank value becomes "0", which then skips
            // the lookup.
            string b_kluong = gr_lke.ActiveRow.Cells["kluong_phat"].Text.Replace(",", "").Trim();
            if (b_kluong == "") b_kluong = "0";

            string b_tinh = gr_lke.ActiveRow.Cells["tinh"].Text;

            // A two-character tinh switches cuoc_phat, cuoc_bs and vat to the format
            // "###.###.###.##".
            if (b_tinh.Length == 2)
            {
                string b_dinh_dang = "###.###.###";
                b_dinh_dang = b_dinh_dang + ".##";
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = b_dinh_dang;
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = b_dinh_dang;
                gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = b_dinh_dang;
            }

            string b_loai_bp = gr_lke.ActiveRow.Cells["loai_bp_phat"].Text;
            string b_dvu_bs = gr_lke.ActiveRow.Cells["dv_bs"].Text;
            string b_huyen = gr_lke.ActiveRow.Cells["huyen"].Text;
            // The charge is looked up only when weight, tinh and loai_bp_phat are all filled;
            // otherwise the row's cells are left unchanged.
            if (b_kluong == "0" || b_tinh == "" || b_loai_bp == "")
            {
            }
            else
            {
                // The date is converted by chuyen.CNG_CSO and passed together with the row's
                // so_id, the partner and the service in dv_bs.
                object[] p_cuoc_phat = { b_so_id, ma_dtac.Value, chuyen.CNG_CSO(ngay_ht.Text), b_kluong, b_tinh, b_loai_bp, b_dvu_bs, b_huyen };
                try
                {
                    dt_cuoc_di = dbsql.Fdt_LKE(p_cuoc_phat, "CPN_BILL_DI_CUOC_PHAT_CT_XEM");

                    // Cells are written one by one, so a missing column or a failed parse stops
                    // partway and leaves the cells already written with their new values.
                    gr_lke.ActiveRow.Cells["cuoc_phat"].Value = dt_cuoc_di.Rows[0]["cuoc_phat"].ToString();
                    gr_lke.ActiveRow.Cells["ma_nt"].Value = dt_cuoc_di.Rows[0]["ma_nt"].ToString();
                    gr_lke.ActiveRow.Cells["ppnl"].Value = dt_cuoc_di.Rows[0]["ppnl"].ToString();
                    gr_lke.ActiveRow.Cells["vat"].Value = dt_cuoc_di.Rows[0]["vat"].ToString();
                    // tong is stored as a parsed double while the other cells get the lookup's
                    // text.
                    gr_lke.ActiveRow.Cells["tong"].Value = double.Parse(dt_cuoc_di.Rows[0]["tong"].ToString());
                }
                catch (Exception ex)
                {

                }

            }
        }

        // tinh tong cuoc
        private void tong_cuoc()
        {
            try
            {
                double pCuocTinh = chuyen_double(gr_lke.ActiveRow.Cells["cuoc_phat"].Text);
                double pPPNL = chuyen_double(gr_lke.ActiveRow.Cells["ppnl"].Text);
                double pCuocBS = chuyen_double(gr_lke.ActiveRow.Cells["cuoc_bs"].Text);
                string b_so_hieu = gr_lke.ActiveRow.Cells["so_hieu"].Text;

                string b_huyen = gr_lke.ActiveRow.Cells["huyen"].Text;
                // Each part goes through chuyen_double, so a blank or non-numeric cell counts as
                // 0: cuoc_phat 20000, cuoc_bs 5000 and ppnl 1500 give 26500.
                double vTong = pCuocTinh + pCuocBS + pPPNL;
                double vThueVAT = 0;

                double b_du_tong = vTong + vThueVAT;
                gr_lke.ActiveRow.Cells["tong"].Value = vTong + vThueVAT;
                // vat is written as 0, so tong equals the plain sum.
                gr_lke.ActiveRow.Cells["vat"].Value = vThueVAT;
            }
            catch (Exception)
            {
                // Any failure while reading or writing the cells writes "0" to tong.
                gr_lke.ActiveRow.Cells["tong"].Value = "0";
            }
        }
        /// <summary>
        /// Parses text as a double with the current culture and returns 0 for empty or invalid text
        /// instead of throwing.
        /// </summary>
        private double chuyen_double(string b_bien)
        {
            double b_ketqua;
            try
            {
                b_ketqua = double.Parse(b_bien);
            }
            catch
            {
                b_ketqua = 0;
            }
            return b_ketqua;
        }

        private void chk_tn_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
