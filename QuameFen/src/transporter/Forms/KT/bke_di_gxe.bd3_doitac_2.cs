/*
 * Builds the report data for a partner shipment statement and handles Enter in the shipment grid
 * gr_lke. Both report methods read the statement's detail rows by number through dbsql. They put
 * them in a "BK" table, build a one-row "CH" header table, and pick a template name. The result
 * goes to c_excelmau as Excel output or a printout, or to a BC_KT window. The key handler checks
 * the active cell's column and validates or recalculates that row's charges. It then moves on with
 * grid2.next_cell and P_DI_CHUYEN, which sends focus back to so_hieu when the cursor did not move.
 * The form fields read and set here include b_act_dong, b_enter, b_bstt and b_ma_kh_spx.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using ClosedXML.Excel;
using System.Data.SqlClient;
using Cthuvien;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Runtime.InteropServices;
using System.Data.Odbc;
using Infragistics.Win.UltraWinGrid;

namespace transporter.Forms.KT
{
    public partial class bke_di_gxe : Cthuvien.fnhap
    {
        /// <summary>
        /// Builds the statement in one- or two-column layout; b_kieu_in picks Excel ("E"), direct
        /// print ("I") or the on-screen report (anything else), and b_so_bke is the statement
        /// number sent to the query.
        /// </summary>
        private void bd3_doitac_2(String b_kieu_in, int b_so_cot, String b_so_bke)
        {
            // The session object supplies the unit code (ma_dvi), unit name, the server and two
            // page-size strings used below.
            se.se_nsd b_nsd = se.Fse_KTRA();

            DataSet b_dts_MAU = new DataSet();
            DataSet b_dts_1 = new DataSet();
            DataTable b_dt1 = new DataTable();
            DataTable b_dt_BK = new DataTable();
            DataTable b_dt_ttin = new DataTable();

            // The eight positional parameters are fixed except the last, which carries the
            // statement number.
            Object[] b_objectkey = new Object[8] { "", "0", "0", "0", "", "1", "", b_so_bke };
            try
            {
                // The call returns at least two tables: Tables[0] holds one row per shipment and
                // Tables[1], read further down, holds the statement-level weight kluong_bke.
                b_dts_1 = dbsql.Fds_LKE(b_objectkey, "CPN_DTAC_BK_CT");
                b_dt1 = b_dts_1.Tables[0];
                // An empty result shows a message and returns before any report table is built, so
                // later code can assume at least one detail row.
                if (b_dt1.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }

            // Columns are written by position below, so their order matters: 0–8 form the left
            // block and, in the two-column layout, 9–17 are the same fields with the _1 suffix for
            // the right block.
            DataTable b_dtMAU = new DataTable();
            b_dtMAU.Columns.Add("stt", typeof(String));
            b_dtMAU.Columns.Add("so_hieu", typeof(String));
            b_dtMAU.Columns.Add("ma_kh", typeof(String));
            b_dtMAU.Columns.Add("kluong", typeof(String));
            b_dtMAU.Columns.Add("tinh", typeof(String));
            b_dtMAU.Columns.Add("ghi_chu", typeof(String));
            b_dtMAU.Columns.Add("ttdn", typeof(String));
            b_dtMAU.Columns.Add("bill_dtac", typeof(String));
            b_dtMAU.Columns.Add("dthu", typeof(int));
            if (b_so_cot == 2)
            {
                b_dtMAU.Columns.Add("stt_1", typeof(String));
                b_dtMAU.Columns.Add("so_hieu_1", typeof(String));
                b_dtMAU.Columns.Add("ma_kh_1", typeof(String));
                b_dtMAU.Columns.Add("kluong_1", typeof(String));
                b_dtMAU.Columns.Add("tinh_1", typeof(String));
                b_dtMAU.Columns.Add("ghi_chu_1", typeof(String));
                b_dtMAU.Columns.Add("ttdn_1", typeof(String));
                b_dtMAU.Columns.Add("bill_dtac_1", typeof(String));
                b_dtMAU.Columns.Add("dthu_1", typeof(int));
            }
            if (b_so_cot == 2)
            {
                // In the two-column layout, the first floor(n/2) shipments fill the left half of
                // the rows and the next floor(n/2) fill the right half. The numbers run down the
                // left side, then down the right. With 7 shipments, b_so_dong_nua is 3 and rows pair 1–4,
                // 2–5 and 3–6.
                double b_nua = (double)b_dt1.Rows.Count / 2;
                int b_so_dong_nua = (int)Math.Floor(b_nua);
                for (int b_vt = 0; b_vt < b_so_dong_nua; b_vt++)
                {
                    DataRow b_dtr = b_dtMAU.NewRow();
                    b_dtr[0] = b_vt + 1;
                    // Source columns 1 to 5 are read by position and ttdn, bill_dtac and dthu by
                    // name, so the query's column order must stay in step with this mapping.
                    b_dtr[1] = b_dt1.Rows[b_vt][1].ToString();
                    b_dtr[2] = b_dt1.Rows[b_vt][2].ToString();
                    b_dtr[3] = b_dt1.Rows[b_vt][3].ToString();
                    b_dtr[4] = b_dt1.Rows[b_vt][4].ToString();
                    b_dtr[5] = b_dt1.Rows[b_vt][5].ToString();
                    b_dtr[6] = b_dt1.Rows[b_vt]["ttdn"].ToString();
                    b_dtr[7] = b_dt1.Rows[b_vt]["bill_dtac"].ToString();
                    // dthu is an int column; any failure, such as a missing source column or a
                    // value that does not convert, is swallowed and the cell stays null.
                    try {b_dtr[8] = b_dt1.Rows[b_vt]["dthu"].ToString(); } catch { }
        
                    // Right-hand numbering continues after the left half, from b_so_dong_nua + 1 to 2·b_so_dong_nua.
                    b_dtr[9] = b_vt + b_so_dong_nua + 1;
                    b_dtr[10] = b_dt1.Rows[b_vt + b_so_dong_nua][1].ToString();
                    b_dtr[11] = b_dt1.Rows[b_vt + b_so_dong_nua][2].ToString();
                    b_dtr[12] = b_dt1.Rows[b_vt + b_so_dong_nua][3].ToString();
                    b_dtr[13] = b_dt1.Rows[b_vt + b_so_dong_nua][4].ToString();
                    b_dtr[14] = b_dt1.Rows[b_vt + b_so_dong_nua][5].ToString();
                    b_dtr[15] = b_dt1.Rows[b_vt+b_so_dong_nua]["ttdn"].ToString();
                    b_dtr[16] = b_dt1.Rows[b_vt + b_so_dong_nua]["bill_dtac"].ToString();
                    try {b_dtr[17] = b_dt1.Rows[b_vt + b_so_dong_nua]["dthu"].ToString(); } catch { }
	              
                    b_dtMAU.Rows.Add(b_dtr);
                    b_dtMAU.AcceptChanges();
                }
                // With an odd count the floor and ceiling of half differ. With 7 rows, 3 < 4, so
                // one more row is added whose right block alone holds the last shipment, numbered
                // 7, and whose left block stays null. With a single row the loop adds nothing and
                // this row carries shipment 1 on the right.
                if (b_so_dong_nua < Math.Ceiling(b_nua))
                {
                    DataRow b_dtr = b_dtMAU.NewRow();
                    b_dtr[9] = b_dt1.Rows.Count;
                    b_dtr[10] = b_dt1.Rows[b_dt1.Rows.Count - 1][1].ToString();
                    b_dtr[11] = b_dt1.Rows[b_dt1.Rows.Count - 1][2].ToString();
                    b_dtr[12] = b_dt1.Rows[b_dt1.Rows.Count - 1][3].ToString();
                    b_dtr[13] = b_dt1.Rows[b_dt1.Rows.Count - 1][4].ToString();
                    b_dtr[14] = b_dt1.Rows[b_dt1.Rows.Count - 1][5].ToString();
                    b_dtr[15] = b_dt1.Rows[b_dt1.Rows.Count - 1]["ttdn"].ToString();
                    b_dtr[16] = b_dt1.Rows[b_dt1.Rows.Count - 1]["bill_dtac"].ToString();
                    try {b_dtr[17] = b_dt1.Rows[b_dt1.Rows.Count - 1]["dthu"].ToString(); } catch { }
                    b_dtMAU.Rows.Add(b_dtr);
                    b_dtMAU.AcceptChanges();
                }
            }
            // The table is copied and named "BK" for the output step; the one-column layout
            // reaches this point with no rows in b_dtMAU.
            b_dt_BK = b_dtMAU.Copy();
            b_dt_BK.TableName = "BK";
            b_dts_MAU.Tables.Add(b_dt_BK);
            // Looks up the partner by the code in ma_dtac; the first cell of the first row becomes
            // the header's "tinh" value, and an empty result would throw here, outside any try.
            DataTable b_dt4 = dbsql.Fdt_LKE(ma_dtac.Value.ToString(), "CPN_MA_KH_TEN");
            DataTable b_dt_CH = new DataTable();
            b_dt_CH.TableName = "CH";
            b_dt_CH.Columns.Add("tinh", typeof(String));
            b_dt_CH.Columns.Add("tong", typeof(String));
            b_dt_CH.Columns.Add("ngay_ht", typeof(String));
            b_dt_CH.Columns.Add("ten_dvi", typeof(String));
            b_dt_CH.Columns.Add("ten_bc", typeof(String));

            // Units in this list, or any form where b_kieu_cty is "740", get five extra header
            // columns. The header is then tinh, tong, ngay_ht, ten_dvi, ten_bc, so_bke, tong_kl,
            // tong_sl, dtac, cod, barcode, so indexes 5 to 9 below depend on this branch.
            if (b_nsd.ma_dvi== "530" || b_nsd.ma_dvi == "531" || b_nsd.ma_dvi == "532"
                || b_nsd.ma_dvi == "116"
                || b_nsd.ma_dvi == "740" || b_nsd.ma_dvi == "741" || b_nsd.ma_dvi == "743"
                || b_nsd.ma_dvi == "170" || b_nsd.ma_dvi == "171"
                || b_nsd.ma_dvi == "180" || b_nsd.ma_dvi == "181" || b_nsd.ma_dvi == "182"|| b_nsd.ma_dvi == "183" || b_nsd.ma_dvi == "184"
                || b_nsd.ma_dvi == "260"
                || b_nsd.ma_dvi == "430"
                || b_nsd.ma_dvi == "280" 
                || b_nsd.ma_dvi == "510" 
                || b_nsd.ma_dvi == "660" 
                || b_nsd.ma_dvi == "210" 
                || b_nsd.ma_dvi == "900" || b_nsd.ma_dvi == "910" || b_nsd.ma_dvi == "920" 
                || b_nsd.ma_dvi == "890" 
                || b_nsd.ma_dvi == "350" || b_nsd.ma_dvi == "351" 
                || b_nsd.ma_dvi == "190" 
                || b_nsd.ma_dvi == "930" 
                || b_nsd.ma_dvi == "130"
                || b_nsd.ma_dvi == "950"
                || b_nsd.ma_dvi == "490"
                || b_nsd.ma_dvi == "640" || b_nsd.ma_dvi == "641" || b_nsd.ma_dvi == "642"
                || b_nsd.ma_dvi == "650" || b_nsd.ma_dvi == "651"
                || b_nsd.ma_dvi == "520"
                || b_nsd.ma_dvi == "160"
                || b_nsd.ma_dvi == "170"
                || b_nsd.ma_dvi == "120"
                || b_nsd.ma_dvi == "710"
                || b_nsd.ma_dvi == "550"
                || b_kieu_cty == "740")
            {
                b_dt_CH.Columns.Add("so_bke", typeof(String));
                b_dt_CH.Columns.Add("tong_kl", typeof(String));
                b_dt_CH.Columns.Add("tong_sl", typeof(String));
                b_dt_CH.Columns.Add("dtac", typeof(String));
                b_dt_CH.Columns.Add("cod", typeof(String));
            }
            // barcode is always the last column: index 10 with the extra columns, index 5 without;
            // this method never fills it.
            b_dt_CH.Columns.Add("barcode", typeof(String));
            b_dt_CH.Rows.Add();
            b_dt_CH.Rows[0][0] = b_dt4.Rows[0][0].ToString();
            // tong is the count of shipment rows, not a sum of any amount.
            b_dt_CH.Rows[0][1] = b_dt1.Rows.Count;
            b_dt_CH.Rows[0][2] = ngay_ht.Text;
            b_dt_CH.Rows[0][3] = b_nsd.ten_dvi;
            b_dt_CH.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";

            // The statement number shown comes from the so_id_ctu box, not from the b_so_bke
            // argument.
            if (b_dt_CH.Columns.Contains("so_bke")) b_dt_CH.Rows[0][5] =so_id_ctu.Text;
            // The second result table is copied so that kluong_bke can be read from its first row.
            b_dt_ttin = b_dts_1.Tables[1].Copy();
            try
            {
                // Units 740, 741, 743 and 745, or b_kieu_cty "740", take the total weight from
                // kluong_bke passed through chuyen.CH_CSO; all others sum the kluong column with
                // bang.Fn_TIM_TONG. Without the extra columns, index 6 does not exist, the write
                // throws and the empty catch leaves the header with no weight.
                if (b_nsd.ma_dvi == "740" || b_nsd.ma_dvi == "741" || b_nsd.ma_dvi == "743"
                    || b_nsd.ma_dvi == "745"
                    || b_kieu_cty == "740")
                {
                    b_dt_CH.Rows[0][6] = chuyen.CH_CSO(b_dt_ttin.Rows[0]["kluong_bke"].ToString(), -1);
                }
                else b_dt_CH.Rows[0][6] = bang.Fn_TIM_TONG(b_dt1, "kluong");
            }
            catch {}
            // With the extra columns, tong_sl repeats the row count, dtac gets the partner code
            // and cod is set to an empty string.
            if (b_dt_CH.Columns.Contains("so_bke"))
            {
                b_dt_CH.Rows[0][7] = b_dt1.Rows.Count;
                b_dt_CH.Rows[0][8] = ma_dtac.Value.ToString();
                b_dt_CH.Rows[0]["cod"] = "";
            }
            b_dts_MAU.Tables.Add(b_dt_CH);
            // "bd3_dtac" is the fallback template name; it is replaced by ten_bc from the
            // PBP_KIEU_BC lookup, and any failure there keeps the fallback.
            String b_tenbc = "bd3_dtac";
            try
            {
                DataTable b_dt_kieu_bc = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                b_tenbc = b_dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            // Only unit 780 with the dr_mau picker visible adds a layout suffix: index 2 turns
            // "bd3_dtac" into "bd3_dtac_2", while index 0 keeps the base name.
            if (b_nsd.ma_dvi == "780")
            {
                if (dr_mau.Visible)
                {
                    try
                    {
                        String b_mau = dr_mau.SelectedIndex.ToString();
                        if (b_mau != "0")
                        {
                            b_tenbc = b_tenbc + "_" + b_mau;
                        }
                    }
                    catch { }
                }
            }
            String b_ten_file = "";
            // The ".xml" template is used for both Excel paths and ".rpt" for the report window;
            // b_ten_file is passed by ref for c_excelmau to fill.
            if (b_kieu_in == "E")
            {
                try
                {
                    float b_do_rong = 0;
                    float b_do_cao = 0;
                    try
                    {
                        // Width and height are parsed in turn, so if ten_db parses but ten_dbo
                        // does not, the width is kept and the height stays 0; if neither parses,
                        // both are 0.
                        b_do_rong = float.Parse(b_nsd.ten_db);
                        b_do_cao = float.Parse(b_nsd.ten_dbo);
                    }
                    catch { }
                    c_excelmau.InputExcel(b_dts_MAU, b_tenbc + ".xml", "output/", ref b_ten_file, b_nsd.ten_sv, b_do_rong, b_do_cao, 0, 0);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
            else if (b_kieu_in == "I")
            {
                try
                {
                    float b_do_rong = 0;
                    float b_do_cao = 0;
                    try
                    {
                        b_do_rong = float.Parse(b_nsd.ten_db);
                        b_do_cao = float.Parse(b_nsd.ten_dbo);
                    }
                    catch { }
                    c_excelmau.PrintExcel(b_dts_MAU, b_tenbc + ".xml", "output/", ref b_ten_file, b_nsd.ten_sv, b_do_rong, b_do_cao, 0, 0);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
            else
            {
                // Any b_kieu_in other than "E" or "I" opens the report window with the data set
                // and the ".rpt" name.
                QuameFen.BC_KT b_frm = new QuameFen.BC_KT(b_dts_MAU, b_tenbc + ".rpt", "");
                b_frm.Show();
            }
        }
        /// <summary>
        /// Variant of the statement builder that passes the query rows through unchanged as BK and
        /// always builds a ten-column header; b_so_cot is accepted but not read.
        /// </summary>
        private void bd3_doitac01(String b_kieu_in, int b_so_cot, String b_so_bke)
        {
            se.se_nsd b_nsd = se.Fse_KTRA();

            DataSet b_dts_MAU = new DataSet();
            DataSet b_dts_1 = new DataSet();
            DataTable b_dt1 = new DataTable();
            Object[] b_objectkey = new Object[8] { "", "0", "0", "0", "", "1", "", b_so_bke };
            try
            {
                String b_ttab = "CPN_DTAC_BK_CT";
                // Unit 210 reads from its own procedure, and from a second one when dr_mau has any
                // index other than 0; an error reading dr_mau lands in the catch below and aborts
                // with a message.
                if (b_nsd.ma_dvi == "210")
                {
                    b_ttab = "CPN_DTAC_BK_CT_210";
                    String b_mau = dr_mau.SelectedIndex.ToString();
                    if (b_mau != "0")
                    {
                        b_ttab = "CPN_DTAC_BK_CT_211";
                    }
                }
                b_dts_1 = dbsql.Fds_LKE(b_objectkey, b_ttab);
                b_dt1 = b_dts_1.Tables[0];
                if (b_dt1.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }

            // The detail table is copied as is, so the template must match the chosen procedure's
            // columns.
            DataTable b_dt_BK = b_dt1.Copy();
            b_dt_BK.TableName = "BK";
            b_dts_MAU.Tables.Add(b_dt_BK);
            String b_ma_dtac = ma_dtac.Text;
            DataTable b_dt_CH = new DataTable();
            b_dt_CH.TableName = "CH";
            b_dt_CH.Columns.Add("tinh", typeof(String));
            b_dt_CH.Columns.Add("tong", typeof(String));
            b_dt_CH.Columns.Add("ngay_ht", typeof(String));
            b_dt_CH.Columns.Add("ten_dvi", typeof(String));
            b_dt_CH.Columns.Add("ten_bc", typeof(String));
            b_dt_CH.Columns.Add("dtac", typeof(String));
            b_dt_CH.Columns.Add("so_bke", typeof(String));
            b_dt_CH.Columns.Add("tong_kl", typeof(String));
            b_dt_CH.Columns.Add("tong_sl", typeof(String));
            b_dt_CH.Columns.Add("barcode", typeof(String));
            // Header indexes are fixed here: 0 tinh, 1 tong, 2 ngay_ht, 3 ten_dvi, 4 ten_bc, 5
            // dtac, 6 so_bke, 7 tong_kl, 8 tong_sl, 9 barcode.
            b_dt_CH.Rows.Add();
            // Unlike bd3_doitac_2, the "tinh" slot gets the partner box's display text rather than
            // a looked-up name.
            b_dt_CH.Rows[0][0] = b_ma_dtac;
            b_dt_CH.Rows[0][1] = b_dt1.Rows.Count;
            // Unit 156 appends the time box to the date with two spaces between them; other units
            // show the date only.
            if (b_nsd.ma_dvi == "156")
            {
                b_dt_CH.Rows[0][2] = ngay_ht.Text +"  "+ gio.Text;
            }
            else
            {
                b_dt_CH.Rows[0][2] = ngay_ht.Text;
            }
            b_dt_CH.Rows[0][3] = b_nsd.ten_dvi;
            b_dt_CH.Rows[0][4] ="BẢN KÊ ĐỐI TÁC";
            b_dt_CH.Rows[0][5] = ma_dtac.Value.ToString();


            try
            {
                // The barcode value wraps the statement number in asterisks, e.g. 123 becomes
                // *123*; a failure in the weight sum leaves this and the following fields unset,
                // with no message.
                b_dt_CH.Rows[0][6] = b_so_bke;
                b_dt_CH.Rows[0][7] = bang.Fn_TIM_TONG(b_dt1, "kluong");
                b_dt_CH.Rows[0][8] = b_dt1.Rows.Count;
                b_dt_CH.Rows[0][9] = "*" + b_so_bke + "*";
            }
            catch (Exception)
            {
            }
            b_dts_MAU.Tables.Add(b_dt_CH);
            String b_tenbc = "bd3_dtac";
            try
            {
                DataTable b_dt_kieu_bc = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                b_tenbc = b_dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            // Here the layout suffix applies to every unit whenever dr_mau is visible, not only to
            // unit 780.
            if (dr_mau.Visible)
            {
                try
                {
                    String b_mau = dr_mau.SelectedIndex.ToString();
                    if (b_mau != "0")
                    {
                        b_tenbc = b_tenbc + "_" + b_mau;
                    }
                }
                catch { }
            }
            String b_ten_file = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float b_do_rong = 0;
                    float b_do_cao = 0;
                    try
                    {
                        b_do_rong = float.Parse(b_nsd.ten_db);
                        b_do_cao = float.Parse(b_nsd.ten_dbo);
                    }
                    catch { }
                    c_excelmau.InputExcel(b_dts_MAU, b_tenbc + ".xml", "output/", ref b_ten_file, b_nsd.ten_sv, b_do_rong, b_do_cao, 0, 0);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
            else if (b_kieu_in == "I")
            {
                try
                {
                    float b_do_rong = 0;
                    float b_do_cao = 0;
                    try
                    {
                        b_do_rong = float.Parse(b_nsd.ten_db);
                        b_do_cao = float.Parse(b_nsd.ten_dbo);
                    }
                    catch { }
                    c_excelmau.PrintExcel(b_dts_MAU, b_tenbc + ".xml", "output/", ref b_ten_file, b_nsd.ten_sv, b_do_rong, b_do_cao, 0, 0);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
            else
            {
                QuameFen.BC_KT b_frm = new QuameFen.BC_KT(b_dts_MAU, b_tenbc + ".rpt", "");
                b_frm.Show();
            }
        }
        /// <summary>
        /// Runs only for Enter/Return. It resets b_act_dong to -1, then records the active row
        /// index and sets b_enter. It then switches on the active column key; an unknown or
        /// unreadable key leaves b_tencot empty and matches no case.
        /// </summary>
        private void gr_lke_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            se.se_nsd b_nsd = se.Fse_KTRA();

            b_act_dong = -1;
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                b_enter = true;
                String b_tencot = "";
                try
                {
                    b_tencot = (string)gr_lke.ActiveCell.Column.Key;
                }
                catch { }
                if (gr_lke.ActiveRow != null)
                    b_act_dong = gr_lke.ActiveRow.Index;
                switch (b_tencot)
                {
                    // Keeps the code before "--" when a "code--name" entry was picked, e.g.
                    // "KH01--Name" becomes "KH01". It writes the code back to the cell and to
                    // b_ma_kh_spx. It then requires an exact, case-sensitive match in the
                    // session's customer table before moving on.
                    case "ma_kh":
                        #region F2
                        try
                        {
                            String b_loai = gr_lke.ActiveRow.Cells["ma_kh"].Text;
                            if (b_loai.IndexOf("--") != -1)
                            {
                                b_loai = b_loai.Substring(0, b_loai.IndexOf("--"));
                                gr_lke.ActiveRow.Cells["ma_kh"].Value = b_loai;
                                b_ma_kh_spx = b_loai;
                            }
                            String b_kt = "K";
                            for (int b_vt = 0; b_vt < se.b_dt_ma_kh.Rows.Count; b_vt++)
                            {
                                if (b_loai == se.b_dt_ma_kh.Rows[b_vt]["ma"].ToString())
                                {
                                    b_kt = "C";
                                    break;
                                }
                            }
                            if (b_kt == "K")
                            {
                                MessageBox.Show("lỗi:khách hàng không hợp lệ:lỗi");
                                // break inside the try leaves the switch, so an unknown customer
                                // keeps the cursor on the cell.
                                break;
                            }
                            grid2.next_cell(gr_lke);
                            P_DI_CHUYEN(b_tencot);
                        }
                        catch
                        {
                            MessageBox.Show("lỗi:khách hàng không hợp lệ:lỗi");
                        }
                        #endregion
                        break;
                    case "kluong":
                        #region F4
                        try
                        {
                            // The weight is parsed only to validate it, after removing thousands
                            // commas ("1,250" becomes 1250); a non-integer shows an error and the
                            // cursor stays put.
                            int b_klg = Int32.Parse(gr_lke.ActiveRow.Cells["kluong"].Text.Replace(",", ""));
                            grid2.next_cell(gr_lke);
                            P_DI_CHUYEN(b_tencot);
                        }
                        catch
                        {
                            MessageBox.Show("loi:khối lượng không hợp lệ:loi");
                        }
                        #endregion
                        break;
                    case "tinh":
                        #region F6

                        // These cases call no next_cell, so P_DI_CHUYEN sees the same column and
                        // sends focus to so_hieu unless ktra_tinh or tong_cuoc moved the active
                        // cell.
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(b_tencot);
    #endregion
                        break;
                    case "huyen":
                        #region F7
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(b_tencot);
    #endregion
                        break;
                    case "bill_dtac":
                        #region F7
                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_tencot);
    #endregion
                        break;
                    case "dchi":
                        #region F7
                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_tencot);
    #endregion
                        break;
                    case "ghi_chu":
                        #region F7
                        // With b_so_id_ctu set, the cursor drops to the next row's kluong cell and
                        // advances, but only if a next row exists and the current index is above
                        // 0; otherwise focus returns to so_hieu.
                        if (b_so_id_ctu != "")
                        {
                            if (gr_lke.ActiveRow.HasNextSibling() & gr_lke.ActiveRow.Index > 0)
                            {
                                gr_lke.PerformAction(UltraGridAction.BelowCell);
                                gr_lke.ActiveRow.Cells["kluong"].Activate();
                                grid2.next_cell(gr_lke);
                            }
                            else
                            { so_hieu.Focus(); }
                        }
                        else
                        {
                            so_hieu.Focus();
                        }
    #endregion
                        break;
                    case "cuoc_phat":
                        #region F9
                        // Blank amounts are first checked by display Text and then by Value and
                        // filled with 0, and a blank currency becomes "VND", so the double.Parse
                        // calls below see numbers.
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
                        // With chk_vat checked, VAT is 10% of the freight, rounded to a whole
                        // number: 25,000 gives 2,500.
                        if (chk_vat.Checked)
                        {
                            gr_lke.ActiveRow.Cells["vat"].Value = Math.Round(double.Parse(gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString()) * 0.1);
                        }
                        // The total is freight + ppnl + cuoc_bs + vat; e.g. 25,000 + 0 + 5,000 +
                        // 2,500 = 32,500. VND totals are rounded to whole units, while other
                        // currencies keep their decimals.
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
                        P_DI_CHUYEN(b_tencot);
    #endregion
                        break;
                    // The code is compared without regard to case against the session's service
                    // table; an unknown code shows a message and breaks out before cuoc_bo_sung,
                    // while an exception during the check is swallowed and the recalculation still
                    // runs.
                    case "dv_bs":
                        #region F10
                        try
                        {
                            String b_dv_bs = gr_lke.ActiveRow.Cells["dv_bs"].Text;
                            String b_kt1 = "K";
                            for (int b_vt = 0; b_vt < se.b_dt_dv_gt.Rows.Count; b_vt++)
                            {
                                if (b_dv_bs.ToUpper() == se.b_dt_dv_gt.Rows[b_vt]["ma"].ToString().ToUpper())
                                {
                                    b_kt1 = "C";
                                    break;
                                }
                            }
                            if (b_kt1 == "K")
                            {
                                MessageBox.Show("lỗi:Dịch vụ bổ sung " + b_dv_bs.ToUpper() + " chưa khai báo:lỗi");
                                break;
                            }
                        }
                        catch { }
                        cuoc_bo_sung();
                        tong_cuoc();
                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_tencot);
    #endregion
                        break;
                    case "cuoc_bs":
                        #region F10
                        tong_cuoc();
                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_tencot);
    #endregion
                        break;
                    case "cod":
                        #region F11
                        // P_CUOC_COD runs first and sets cuoc_bs from the COD amount before the
                        // note is built.
                        P_CUOC_COD();
                        if (gr_lke.ActiveRow.Cells["cod"].Text.ToString().Trim() != "0" && gr_lke.ActiveRow.Cells["cod"].Text.ToString() != "")
                        {
                            String b_cod;
                            // Three note styles apply by unit. The first group uses " Thu " with
                            // the amount passed through chuyen.CH_CSO and "; ". Units 750, 751 and
                            // 166 use an empty note. All others divide by 1000 in integer
                            // arithmetic, so "1,250,000" gives "Thu 1250K" and 1,500 gives "Thu
                            // 1K".
                            if (b_nsd.ma_dvi == "740" || b_nsd.ma_dvi == "741" || b_nsd.ma_dvi == "743" || b_nsd.ma_dvi == "745" || b_nsd.ma_dvi == "746"
                                || b_nsd.ma_dvi == "730"
                                || b_nsd.ma_dvi == "170" || b_nsd.ma_dvi == "171"
                                || b_nsd.ma_dvi == "172")
                            {
                                b_cod = " Thu " + chuyen.CH_CSO(gr_lke.ActiveRow.Cells["cod"].Text.ToString().Replace(",", ""), -1) + "; ";
                            }
                            else if (b_nsd.ma_dvi == "750" || b_nsd.ma_dvi == "751" || b_nsd.ma_dvi == "166")
                            {
                                b_cod = "";
                            }
                            else
                            {
                                b_cod = "Thu " + (Int32.Parse(gr_lke.ActiveRow.Cells["cod"].Text.ToString().Replace(",", "")) / 1000).ToString() + "K";
                            }
                            // The Contains test stops the note from being prepended again on a
                            // repeated Enter; an empty note is always contained, so ghi_chu stays
                            // unchanged for the second unit group.
                            if (!gr_lke.ActiveRow.Cells["ghi_chu"].Value.ToString().Contains(b_cod))
                            {
                                gr_lke.ActiveRow.Cells["ghi_chu"].Value = b_cod + " " + gr_lke.ActiveRow.Cells["ghi_chu"].Value.ToString();
                            }
                        }
                        grid2.next_cell(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(b_tencot);
    #endregion
                        break;
                    case "kluong_phat":
                        #region F12
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(b_tencot);
    #endregion
                        break;
                    case "loai_bp_phat":
                        #region F13
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(b_tencot);
    #endregion
                        break;
                    case "vat":
                        #region F14
                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_tencot);
    #endregion
                        break;
                    // Works back from a typed total to its parts, keeping the old ppnl-to-freight
                    // ratio and the cuoc_bs amount fixed.
                    case "tong":
                        #region F14
                        string b_cuoc = gr_lke.ActiveRow.Cells["cuoc_phat"].Text;
                        if (b_cuoc == "") b_cuoc = "0";
                        double b_vat = 0;
                        double b_cuoc1 = double.Parse(b_cuoc);
                        double b_ppnl = 0;
                        try
                        {
                            b_ppnl = double.Parse(gr_lke.ActiveRow.Cells["ppnl"].Text);
                        }
                        catch { }
                        double b_cuoc_bs = 0;
                        try
                        {
                            b_cuoc_bs = double.Parse(gr_lke.ActiveRow.Cells["cuoc_bs"].Text);
                        }
                        catch { }
                        double b_tong = 0;
                        try
                        {
                            b_tong = double.Parse(gr_lke.ActiveRow.Cells["tong"].Text);
                        }
                        catch { }

                        // With VAT on, the typed total is taken to include 10%, so VAT is total/11
                        // to four decimals, e.g. 27,500 gives 2,500.
                        if (chk_vat.Checked)
                        {
                            b_vat = Math.Round(b_tong / 11, 4);
                        }

                        // The ratio is 0 when freight is 0 or blank, so the whole net amount then
                        // goes to freight and ppnl becomes 0.
                        double b_ty_le = 0;
                        if (b_cuoc1 > 0)
                        {
                            b_ty_le = b_ppnl / b_cuoc1;
                        }
                        // Worked example: freight 20,000, ppnl 2,000, cuoc_bs 3,000, total 27,500
                        // with VAT. Ratio 0.1 and VAT 2,500 give freight (27,500 − 2,500 −
                        // 3,000)/1.1 = 20,000 and ppnl 25,000 − 20,000 − 3,000 = 2,000.
                        b_cuoc1 = ((b_tong - b_vat) - b_cuoc_bs) / (1 + b_ty_le);

                        b_ppnl = (b_tong - b_vat) - b_cuoc1 - b_cuoc_bs;

                        // The recomputed freight, ppnl and VAT are not rounded here, so fractional
                        // values can reach the cells.
                        gr_lke.ActiveRow.Cells["cuoc_phat"].Value = b_cuoc1;
                        gr_lke.ActiveRow.Cells["ppnl"].Value = b_ppnl;
                        gr_lke.ActiveRow.Cells["vat"].Value = b_vat;

                        tong_cuoc();
                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(b_tencot);
    #endregion
                        break;
                }
            }
        }
        /// <summary>
        /// Called after a move attempt with the column where Enter was pressed. If the active cell
        /// is still in that column, nothing moved forward, so focus goes back to the so_hieu entry
        /// box and b_bstt is set to "K".
        /// </summary>
        private void P_DI_CHUYEN(string b_cot)
        {
            string b_cot1 = gr_lke.ActiveCell.Column.Key;
            if (b_cot == b_cot1)
            {
                so_hieu.Focus();
                b_bstt = "K";
            }
        }
        /// <summary>
        /// Sets the active row's cuoc_bs to the fee returned for the partner, COD amount, province
        /// and district. Any failure in the lookup or parsing leaves cuoc_bs unchanged.
        /// </summary>
        private void P_CUOC_COD()
        {
            String b_ma_dtac = ma_dtac.Value.ToString();
            int b_cod = 0;
            try
            {
                // An unparsable or blank COD amount is sent as 0 rather than stopping the lookup.
                b_cod = Int32.Parse(gr_lke.ActiveRow.Cells["cod"].Value.ToString().Replace(",", ""));
            }
            catch { }
            String b_tinh = gr_lke.ActiveRow.Cells["tinh"].Value.ToString();
            String b_huyen = gr_lke.ActiveRow.Cells["huyen"].Value.ToString();
            // The last query argument is always "0".
            String b_loai = "0";
            try
            {
                Object[] obj = new Object[] { b_ma_dtac, b_cod, b_tinh, b_huyen, b_loai };
                DataTable b_dtxem = dbsql.Fdt_LKE(obj, "CPN_MA_COD_CT");
                // The fee is the sum of the first two columns of the first result row, commas
                // removed, e.g. "15,000" + "5,000" gives "20000".
                int b_cod_cuoc = (Int32.Parse(b_dtxem.Rows[0][0].ToString().Replace(",", "")) + Int32.Parse(b_dtxem.Rows[0][1].ToString().Replace(",", "")));
                gr_lke.ActiveRow.Cells["cuoc_bs"].Value = b_cod_cuoc.ToString();
            }
            catch { }
        }
    }
}
