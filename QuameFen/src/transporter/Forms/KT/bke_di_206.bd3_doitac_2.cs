/*
 * Builds the print data for a partner manifest and handles Enter-key work in the entry grid
 * gr_lke. Both print routines follow the same path: load the detail rows for a manifest number
 * through dbsql, reshape them into a "BK" detail table and a one-row "CH" header table in one
 * DataSet, and choose a template base name. They then send that DataSet to Excel export ("E"),
 * Excel print ("I") or a BC_KT report window for any other b_kieu_in. The KeyDown handler
 * dispatches on the active column key to check input, recompute charges and move the cursor.
 * P_DI_CHUYEN sends focus back to so_hieu when the cursor did not leave the column, and P_CUOC_COD
 * fills cuoc_bs from a COD fee lookup.
 */
using Infragistics.Win;
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using QuameFen;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
namespace transporter.Forms.KT
{
    public partial class bke_di_206 : fnhap
    {
        #region "Các hàm in bảng kê đối tác"
        #region "Hàm 2: bd3_doitac 2 cột"

        /// <summary>
        /// Lays out the manifest side by side when b_so_cot is 2. For any other value dt_2 gets
        /// only the nine left-hand columns and no rows, so the BK table goes out empty while the
        /// header is still filled.
        /// </summary>
        private void bd3_doitac_2(string b_kieu_in, int b_so_cot, string b_so_bke)
        {
            // nsd supplies the unit code ma_dvi used in every branch below, the unit name for the
            // header, and ten_db, ten_dbo and ten_sv for the Excel calls.
            Cthuvien.se.se_nsd nsd = se.Fse_KTRA();
            //-----------------
            DataSet b_data = new DataSet();
            // b_data01 keeps the whole lookup result. Tables[0] holds the detail rows, and
            // Tables[1] supplies kluong_bke for the weight branch further down.
            DataSet b_data01 = new DataSet();
            DataTable b_dt = new DataTable();
            DataTable b_dttt1 = new DataTable();
            DataTable dt_tong = new DataTable();
            //-----------------------------
            string ngay_ht = ngay_dk_den.Text;
            // Eight positional arguments for CPN_DTAC_BK_CT. Only the last one varies and carries
            // the manifest number; the others are passed as fixed values.
            object[] m_value = { "", "0", "0", "0", "", "1", "", b_so_bke };

            #region
            // If the lookup throws, or returns no detail rows, a message is shown and the method
            // returns before any table is built, so nothing is printed.
            try
            {
                b_data01 = dbsql.Fds_LKE(m_value, "CPN_DTAC_BK_CT");
                b_dt = b_data01.Tables[0];
                if (b_dt.Rows.Count == 0)
                { MessageBox.Show("Không có số liệu"); return; }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }
            #endregion

            #region "Tao cau truc"
            // Row filling below writes dt_2 by column index. Indices 0 to 8 must stay the left set
            // and 9 to 17 the right set in this exact order. Every column is text except dthu and
            // dthu_1, which are ints.
            DataTable dt_2 = new DataTable();
            dt_2.Columns.Add("stt", typeof(string));
            dt_2.Columns.Add("so_hieu", typeof(string));
            dt_2.Columns.Add("ma_kh", typeof(string));
            dt_2.Columns.Add("kluong", typeof(string));
            dt_2.Columns.Add("tinh", typeof(string));
            dt_2.Columns.Add("ghi_chu", typeof(string));
            dt_2.Columns.Add("ttdn", typeof(string));
            dt_2.Columns.Add("bill_dtac", typeof(string));
            dt_2.Columns.Add("dthu", typeof(int)); // Goi hang thu tien
            if (b_so_cot == 2)
            {
                // The right-hand copies carry a _1 suffix so their names stay unique within the
                // single table.
                dt_2.Columns.Add("stt_1", typeof(string));
                dt_2.Columns.Add("so_hieu_1", typeof(string));
                dt_2.Columns.Add("ma_kh_1", typeof(string));
                dt_2.Columns.Add("kluong_1", typeof(string));
                dt_2.Columns.Add("tinh_1", typeof(string));
                dt_2.Columns.Add("ghi_chu_1", typeof(string));
                dt_2.Columns.Add("ttdn_1", typeof(string));
                dt_2.Columns.Add("bill_dtac_1", typeof(string));
                dt_2.Columns.Add("dthu_1", typeof(int)); // Goi hang thu tien
            }
            if (b_so_cot == 2)
            {

                // Left column takes the first half of the rows and right column the rest. Example:
                // 5 rows give b_so_dong_nua 2. Rows 0 and 1 go left as 1 and 2, rows 2 and 3 go right as 3
                // and 4, and row 4 gets its own line below as number 5.
                int b_so_dong_nua = (int)Math.Floor(b_dt.Rows.Count / 2.0);
                // Each pass builds one printed line from source row i and source row i +
                // b_so_dong_nua. With 6 rows, half is 3, so the lines pair rows 0/3, 1/4 and 2/5.
                for (int i = 0; i < b_so_dong_nua; i++)
                {
                    DataRow r1 = dt_2.NewRow();
                    // The sequence number is stored into a string column as its text, so stt holds
                    // "1", "2" and so on.
                    r1[0] = i + 1;
                    // Source positions 1 to 5 map by order onto so_hieu through ghi_chu. ttdn,
                    // bill_dtac and dthu are read by name instead, so the source must keep its
                    // first six columns in that order.
                    r1[1] = b_dt.Rows[i][1].ToString();
                    r1[2] = b_dt.Rows[i][2].ToString();
                    r1[3] = b_dt.Rows[i][3].ToString();
                    r1[4] = b_dt.Rows[i][4].ToString();
                    r1[5] = b_dt.Rows[i][5].ToString();
                    r1[6] = b_dt.Rows[i]["ttdn"].ToString();
                    r1[7] = b_dt.Rows[i]["bill_dtac"].ToString();
                    // If the source has no dthu column, or its text is not an integer, the empty
                    // catch leaves the int cell null instead of failing the whole row.
                    try
                    {
                        r1[8] = b_dt.Rows[i]["dthu"].ToString();
                    }
                    catch { }
                    //---------------------
                    r1[9] = i + b_so_dong_nua + 1;
                    // The right half starts at offset b_so_dong_nua. The loop stops at the half,
                    // so this index never passes the last row.
                    r1[10] = b_dt.Rows[i + b_so_dong_nua][1].ToString();
                    r1[11] = b_dt.Rows[i + b_so_dong_nua][2].ToString();
                    r1[12] = b_dt.Rows[i + b_so_dong_nua][3].ToString();
                    r1[13] = b_dt.Rows[i + b_so_dong_nua][4].ToString();
                    r1[14] = b_dt.Rows[i + b_so_dong_nua][5].ToString();
                    r1[15] = b_dt.Rows[i + b_so_dong_nua]["ttdn"].ToString();
                    r1[16] = b_dt.Rows[i + b_so_dong_nua]["bill_dtac"].ToString();
                    try
                    {
                        // Same tolerance as the left dthu: a missing column or a non-integer value
                        // leaves dthu_1 null.
                        r1[17] = b_dt.Rows[i + b_so_dong_nua]["dthu"].ToString();
                    }
                    catch { }
                    dt_2.Rows.Add(r1);
                    dt_2.AcceptChanges();
                }
                // Floor and Ceiling of Count/2 differ only for an odd count. With 7 rows, floor is
                // 3 and ceiling is 4, so row 6 gets a fourth line of its own.
                if (b_so_dong_nua < Math.Ceiling(b_dt.Rows.Count / 2.0))
                {
                    // The left cells of this extra row are never set and stay null, so the odd
                    // last row prints only in the right half.
                    DataRow r1 = dt_2.NewRow();
                    // The last row is numbered with the total count, which continues the right
                    // column's sequence. With 7 rows the right side shows 4, 5, 6 and then 7.
                    r1[9] = b_dt.Rows.Count;
                    r1[10] = b_dt.Rows[b_dt.Rows.Count - 1][1].ToString();
                    r1[11] = b_dt.Rows[b_dt.Rows.Count - 1][2].ToString();
                    r1[12] = b_dt.Rows[b_dt.Rows.Count - 1][3].ToString();
                    r1[13] = b_dt.Rows[b_dt.Rows.Count - 1][4].ToString();
                    r1[14] = b_dt.Rows[b_dt.Rows.Count - 1][5].ToString();
                    r1[15] = b_dt.Rows[b_dt.Rows.Count - 1]["ttdn"].ToString();
                    r1[16] = b_dt.Rows[b_dt.Rows.Count - 1]["bill_dtac"].ToString();
                    try
                    {
                        r1[17] = b_dt.Rows[b_dt.Rows.Count - 1]["dthu"].ToString();
                    }
                    catch { }
                    dt_2.Rows.Add(r1);
                    dt_2.AcceptChanges();
                }
            }



            #endregion
            // b_data gets the BK copy first; the CH header table is added second, after it is
            // filled.
            DataTable dt = dt_2.Copy();
            dt.TableName = "BK";//table3
            b_data.Tables.Add(dt);
            // The header's tinh value is the first cell of the first row returned for the partner
            // selected in ma_dtac, read by the combo's Value. This call is outside any try.
            DataTable dt01 = Cthuvien.dbsql.Fdt_LKE(((Infragistics.Win.UltraWinGrid.UltraCombo)this.ma_dtac).Value.ToString(), "CPN_MA_KH_TEN");

            // The first five header columns always exist at positions 0 to 4. Later writes by
            // number depend on this order, so new columns must go after them.
            DataTable dt_1 = new DataTable();
            dt_1.TableName = "CH"; //table2
            dt_1.Columns.Add("tinh", typeof(string));
            dt_1.Columns.Add("tong", typeof(string));
            dt_1.Columns.Add("ngay_ht", typeof(string));
            dt_1.Columns.Add("ten_dvi", typeof(string));
            dt_1.Columns.Add("ten_bc", typeof(string));
            // Units in this list, or b_kieu_cty equal to "740", get five extra columns. Code
            // further down detects this layout by testing for the "cod" column rather than
            // repeating the list.
            if (nsd.ma_dvi == "530"
                || nsd.ma_dvi == "531"
                || nsd.ma_dvi == "532"
                || nsd.ma_dvi == "740"
                || nsd.ma_dvi == "741"
                || nsd.ma_dvi == "743"
                || nsd.ma_dvi == "170"
                || nsd.ma_dvi == "171"
                || nsd.ma_dvi == "180"
                || nsd.ma_dvi == "181"
                || nsd.ma_dvi == "182"
                || nsd.ma_dvi == "183"
                || nsd.ma_dvi == "184"
                || nsd.ma_dvi == "260"
                || nsd.ma_dvi == "430"
                 || nsd.ma_dvi == "280"
                || nsd.ma_dvi == "510"
                || nsd.ma_dvi == "660"
                || nsd.ma_dvi == "210"
                || nsd.ma_dvi == "900"
                || nsd.ma_dvi == "910"
                || nsd.ma_dvi == "920"
                || nsd.ma_dvi == "890"
                || nsd.ma_dvi == "350"
                || nsd.ma_dvi == "351"
                || nsd.ma_dvi == "190"
                || nsd.ma_dvi == "930"
                || nsd.ma_dvi == "130"
                || nsd.ma_dvi == "950"
                || nsd.ma_dvi == "490"
                || nsd.ma_dvi == "640"
                || nsd.ma_dvi == "641"
                || nsd.ma_dvi == "642"
                || nsd.ma_dvi == "650"
                || nsd.ma_dvi == "651"
                || nsd.ma_dvi == "520"
                || nsd.ma_dvi == "160"
                || nsd.ma_dvi == "170"
                || nsd.ma_dvi == "120"
                || nsd.ma_dvi == "710"
                || nsd.ma_dvi == "550"
                || b_kieu_cty == "740" // HAI PHONG
                )
            {
                // With the extra set, the positions are so_bke 5, tong_kl 6, tong_sl 7, dtac 8,
                // cod 9 and barcode 10. Without it, barcode sits at position 5.
                dt_1.Columns.Add("so_bke", typeof(string));
                dt_1.Columns.Add("tong_kl", typeof(string));
                dt_1.Columns.Add("tong_sl", typeof(string));
                dt_1.Columns.Add("dtac", typeof(string));
                dt_1.Columns.Add("cod", typeof(string));
            }

            dt_1.Columns.Add("barcode", typeof(string));
            // A single header row is added and then filled by position, so the index writes below
            // depend on the column order just built.
            dt_1.Rows.Add();
            dt_1.Rows[0][0] = dt01.Rows[0][0].ToString();
            // tong counts source rows, not printed lines. Five source rows give tong 5 even though
            // dt_2 has three lines.
            dt_1.Rows[0][1] = b_dt.Rows.Count;
            // The date printed comes from the ngay_ht control, not from the local string of the
            // same name, which was read from ngay_dk_den.
            dt_1.Rows[0][2] = this.ngay_ht.Text;
            dt_1.Rows[0][3] = nsd.ten_dvi;
            dt_1.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
            // Only in the extended layout is position 5 so_bke. It receives the so_id_ctu text
            // there, not b_so_bke.
            if (dt_1.Columns.Contains("cod")) dt_1.Rows[0][5] = so_id_ctu.Text;
            //------------------------------
            // lay data 2 theo 1 hoc 2
            b_dttt1 = b_data01.Tables[1].Copy();

            // Position 6 is tong_kl only in the extended layout. In the short layout the write
            // throws an index error, the empty catch swallows it, and no weight is stored.
            try
            {
                // For these units the total weight is kluong_bke from the first row of the second
                // result table, passed through chuyen.CH_CSO. Every other unit gets Fn_TIM_TONG
                // over the detail kluong column.
                if (nsd.ma_dvi == "740"
                || nsd.ma_dvi == "741"
                || nsd.ma_dvi == "743"
                || nsd.ma_dvi == "745"
                || b_kieu_cty == "740") // HAI PHONG
                {
                    dt_1.Rows[0][6] = chuyen.CH_CSO(b_dttt1.Rows[0]["kluong_bke"].ToString());
                }
                else
                    dt_1.Rows[0][6] = Cthuvien.bang.Fn_TIM_TONG(b_dt, "kluong");
            }
            catch { }
            //------------------------------
            if (dt_1.Columns.Contains("cod"))
            {
                // Positions 7 and 8 are tong_sl and dtac. The cod cell is cleared explicitly, and
                // barcode is left as it was when the row was added.
                dt_1.Rows[0][7] = b_dt.Rows.Count;
                dt_1.Rows[0][8] = ((Infragistics.Win.UltraWinGrid.UltraCombo)this.ma_dtac).Value.ToString();
                dt_1.Rows[0]["cod"] = "";
            }
            object[] m_value01 = { "K" + ma_dtac.Text };
            b_data.Tables.Add(dt_1);

            //------------------------------------------
            string print_ = "bd3_dtac";
            // The template base name starts as "bd3_dtac". It is replaced by ten_bc from the
            // PBP_KIEU_BC lookup for "BD3_DTAC", and it stays the default if that lookup throws or
            // returns no row.
            try
            {
                DataTable dt_kieu_bc = Cthuvien.dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                print_ = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            // Only unit 780 with dr_mau shown adds a suffix: a selected index of 2 gives
            // "<name>_2". Index 0, or a dr_mau that is not an UltraComboEditor (the cast throws),
            // leaves the name unchanged.
            if (nsd.ma_dvi == "780")
            {
                if (dr_mau.Visible)
                {
                    try
                    {
                        string kichban = ((Infragistics.Win.UltraWinEditors.UltraComboEditor)this.dr_mau)
                              .SelectedIndex.ToString();
                        if (kichban != "0")
                        {
                            print_ = print_ + "_" + kichban;
                        }
                    }
                    catch { }
                }
            }
            //----------------------------------
            string excel_s = "";
            // The same base name is used with ".xml" for the Excel paths and ".rpt" for the report
            // window, so each template needs both files under one name.
            if (b_kieu_in == "E")
            {
                #region
                try
                {
                    // The two offsets come from nsd.ten_db and nsd.ten_dbo. If the first parses
                    // and the second fails, rw_tren keeps its value and rw_trai stays 0.
                    float rw_tren = 0;
                    float rw_trai = 0;
                    try
                    {
                        rw_tren = float.Parse(nsd.ten_db);
                        rw_trai = float.Parse(nsd.ten_dbo);
                    }
                    catch { }
                    // Any exception from the export is shown in a message box, and the method then
                    // ends without opening a report.
                    c_excelmau.InputExcel(b_data, print_ + ".xml", "output/", ref excel_s, nsd.ten_sv, rw_tren, rw_trai, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                #endregion
            }
            else if (b_kieu_in == "I")
            {
                #region
                try
                {
                    float rw_tren = 0;
                    float rw_trai = 0;
                    try
                    {
                        rw_tren = float.Parse(nsd.ten_db);
                        rw_trai = float.Parse(nsd.ten_dbo);
                    }
                    catch { }
                    // Same offsets and arguments as the export branch, but through PrintExcel.
                    c_excelmau.PrintExcel(b_data, print_ + ".xml", "output/", ref excel_s, nsd.ten_sv, rw_tren, rw_trai, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                #endregion
            }
            else
            {
                // The report window opens without blocking, using the two-table DataSet and the
                // .rpt name chosen above.
                BC_KT f = new BC_KT(b_data, print_ + ".rpt", "");
                f.Show();
            }
        }
        #endregion

        #region "Hàm 01: bp_doitac 1 cột CPN CONG VAN 4227/CPN-VTBD5"




        /// <summary>
        /// Builds a one-column manifest. Source rows go into BK as they are, with no renumbering or
        /// pairing, and the header columns are written by name. b_so_cot is not read here.
        /// </summary>
        private void bd3_doitac01(string b_kieu_in, int b_so_cot, string b_so_bke)
         {
            //-----------------
            Cthuvien.se.se_nsd nsd = se.Fse_KTRA();
            DataSet b_data = new DataSet();
            DataSet b_data01 = new DataSet();
            DataTable b_dt = new DataTable();
            DataTable dt_tong = new DataTable();
            string ten_ctu = this.ten_ctu.Text;
            string ngay_ht = this.ngay_dk_den.Text;
            #region

            // Same eight positional arguments as the two-column routine, with the manifest number
            // last; only the procedure name changes.
            object[] m_value = { "", "0", "0", "0", "", "1", "", b_so_bke };
            try
            {
                string Proc_ = "CPN_DTAC_BK_CT_206";
                // The text of dr_mau's Value picks the procedure: "2" selects the _1 variant, "1"
                // the _2 variant, anything else the base. If Value is null, the ToString call
                // throws, the outer catch reports it and the method returns.
                string ban_ = ((object)((Infragistics.Win.UltraWinEditors.TextEditorControlBase)this.dr_mau).Value).ToString();
                if (ban_ == "2")
                {
                    Proc_ = "CPN_DTAC_BK_CT_206_1";
                }
                if (ban_ == "1")
                {
                    Proc_ = "CPN_DTAC_BK_CT_206_2";
                }
                b_data01 = Cthuvien.dbsql.Fds_LKE(m_value, Proc_);
                b_dt = b_data01.Tables[0];
                if (b_dt.Rows.Count == 0)
                { MessageBox.Show("Không có số liệu"); return; }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }
            #endregion

            #region
            // BK is an unchanged copy of the result, so its columns are whatever the chosen
            // procedure returns.
            DataTable dt_2 = b_dt.Copy();
            dt_2.TableName = "BK";//table3

            b_data.Tables.Add(dt_2);
            // Here the header's tinh is the partner combo's displayed Text. The two-column routine
            // looks it up from the combo's Value instead.
            string ma_khs = ((object)((Infragistics.Win.UltraWinGrid.UltraCombo)this.ma_dtac).Text).ToString();

            DataTable dt_1 = new DataTable();
            dt_1.TableName = "CH"; //table2
            dt_1.Columns.Add("tinh", typeof(string));
            dt_1.Columns.Add("tong", typeof(string));
            dt_1.Columns.Add("ngay_ht", typeof(string));
            dt_1.Columns.Add("ten_dvi", typeof(string));
            dt_1.Columns.Add("ten_bc", typeof(string));
            if (nsd.ma_dvi == "200" || nsd.ma_dvi == "210")
            {
                dt_1.Columns.Add("nv_phat", typeof(string));
            }
            // When nv_phat was added for 200 or 210, every column from here on moves one place,
            // so the writes below go by name.
            dt_1.Columns.Add("so_bke", typeof(string));
            dt_1.Columns.Add("tong_kl", typeof(string));
            dt_1.Columns.Add("tong_sl", typeof(string));
            dt_1.Columns.Add("barcode", typeof(string));
            dt_1.Rows.Add();
            // Positions 0 to 4 are the same in both layouts, so these writes by number stay
            // correct whether or not nv_phat was added.
            dt_1.Rows[0][0] = ma_khs;
            dt_1.Rows[0][1] = dt_2.Rows.Count;

            // For unit 156, the time from gio is appended after two spaces, for example "date
            // time". Every other unit prints the date alone.
            if (nsd.ma_dvi == "156")
            {
                dt_1.Rows[0][2] = this.ngay_ht.Text + "  " + this.gio.Text;
            }
            else
            {
                dt_1.Rows[0][2] = this.ngay_ht.Text;
            }
            dt_1.Rows[0][3] = nsd.ten_dvi;
            dt_1.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";

            //------------------------------
            try
            {
                // These writes run in order inside one try. If Fn_TIM_TONG throws, so_bke is
                // already set while tong_kl, tong_sl and barcode stay empty.
                dt_1.Rows[0]["so_bke"] = b_so_bke;
                dt_1.Rows[0]["tong_kl"] = Cthuvien.bang.Fn_TIM_TONG(b_dt, "kluong");
                dt_1.Rows[0]["tong_sl"] = b_dt.Rows.Count;
                // The barcode text is the manifest number wrapped in asterisks, so "123" becomes
                // "*123*".
                dt_1.Rows[0]["barcode"] = ("*" + b_so_bke + "*");
            }
            catch (Exception ex)
            {
            }
            //------------------------------

            b_data.Tables.Add(dt_1);


            // The lookup below uses the same "BD3_DTAC" key as the two-column routine. When it
            // succeeds, it overrides "BD3_DTAC_206", and both routines then share one base name.
            string print_ = "BD3_DTAC_206";
            try
            {
                DataTable dt_kieu_bc = Cthuvien.dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                print_ = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            // There is no unit check here. Index 1 maps to "_2", index 2 to "_1", and 3 or more is
            // appended as it is, so index 3 gives "<name>_3".
            if (this.dr_mau.Visible)
            {
                try
                {
                    string kichban = ((Infragistics.Win.UltraWinEditors.UltraComboEditor)this.dr_mau)
                      .SelectedIndex.ToString();
                    if (kichban != "0")
                    {
                        if (kichban == "1")
                        {
                            print_ = print_ + "_2";
                        }
                        else if (kichban == "2")
                        {
                            print_ = print_ + "_1";
                        }
                        else
                        {
                            print_ = print_ + "_" + kichban;
                        }
                    }
                }
                catch { }
            }
            //----------------------------------
            string excel_s = "";
            // This routine calls the _goc variants of the Excel export and print, with the same
            // offsets and arguments as the two-column routine.
            if (b_kieu_in == "E")
            {
                #region
                try
                {
                    float rw_tren = 0;
                    float rw_trai = 0;
                    try
                    {
                        rw_tren = float.Parse(nsd.ten_db);
                        rw_trai = float.Parse(nsd.ten_dbo);
                    }
                    catch { }
                    c_excelmau.InputExcel_goc(b_data, print_ + ".xml", "output/", ref excel_s, nsd.ten_sv, rw_tren, rw_trai, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                #endregion
            }
            else if (b_kieu_in == "I")
            {
                #region
                try
                {
                    float rw_tren = 0;
                    float rw_trai = 0;
                    try
                    {
                        rw_tren = float.Parse(nsd.ten_db);
                        rw_trai = float.Parse(nsd.ten_dbo);
                    }
                    catch { }
                    c_excelmau.PrintExcel_goc(b_data, print_ + ".xml", "output/", ref excel_s, nsd.ten_sv, rw_tren, rw_trai, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                #endregion
            }
            else
            {
                BC_KT f = new BC_KT(b_data, print_ + ".rpt", "");
                f.Show();
            }

            #endregion

        }
        #endregion
        #endregion

        #region "Functions Phím tắt lưới cặp số bưu cục"
        /// <summary>
        /// Every key press resets b_act_dong to -1. Only Return goes further: it sets b_enter,
        /// stores the active row index, and dispatches on the active column's Key.
        /// </summary>
        private void gr_lke_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Cthuvien.se.se_nsd nsd = se.Fse_KTRA();
            b_act_dong = -1;
            if (e.KeyCode == Keys.Return)
            {

                this.b_enter = true;
                string my_key = "";
                try
                {
                    // With no active cell the cast or lookup throws. my_key then stays "" and
                    // matches no case, so Enter does nothing further.
                    my_key = ((Infragistics.Shared.KeyedSubObjectBase)(this.gr_lke.ActiveCell.Column)).Key;
                }
                catch { }

                if (gr_lke.ActiveRow != null)
                    b_act_dong = gr_lke.ActiveRow.Index;
                switch (my_key)
                {
                    case "ma_kh":
                        {
                            #region "ma_kh"
                            try
                            {
                                #region "kiem tra free text 88-Miennam"
                                // Text containing "--" is cut at its first occurrence, written
                                // back, and kept in b_ma_kh_spx. For example, "KH01--Name" becomes
                                // "KH01".
                                string ma_kham = gr_lke.ActiveRow.Cells["ma_kh"].Text;
                                if (ma_kham.IndexOf("--") != -1)
                                {
                                    ma_kham = ma_kham.Substring(0, ma_kham.IndexOf("--"));
                                    gr_lke.ActiveRow.Cells["ma_kh"].Value = ma_kham;
                                    b_ma_kh_spx = ma_kham;
                                }
                                #endregion
                                string cach_bet = "K";
                                // The code must exactly match a "ma" value in se.b_dt_ma_kh; the
                                // comparison is ordinal and case-sensitive. If nothing matches,
                                // the break after the message leaves the switch and the cursor
                                // stays on the cell.
                                for (int bt = 0; bt < Cthuvien.se.b_dt_ma_kh.Rows.Count; bt++)
                                {
                                    if (ma_kham == Cthuvien.se.b_dt_ma_kh.Rows[bt]["ma"].ToString())
                                    {
                                        cach_bet = "C";
                                        break;
                                    }
                                }
                                if (cach_bet == "K")
                                {
                                    MessageBox.Show("lỗi:khách hàng không hợp lệ:lỗi");
                                    break;
                                }
                                Cthuvien.grid2.next_cell(gr_lke);
                                P_DI_CHUYEN(my_key);
                            }
                            catch
                            {
                                // Any exception in this case, such as a missing row or cell, gets
                                // the same invalid-customer message and no cursor move.
                                MessageBox.Show("lỗi:khách hàng không hợp lệ:lỗi");
                            }
                            #endregion
                        }
                        break;
                    case "kluong":
                        #region "kluong"
                        try
                        {
                            // The weight only has to parse as an int after commas are removed:
                            // "1,500" passes, while "1.5" or text fails. The parsed value is
                            // discarded, and a failure shows a message and keeps the cursor in
                            // place.
                            int k_lu_ong_tinh = int.Parse(gr_lke.ActiveRow.Cells["kluong"].Text.Replace(",", ""));
                            Cthuvien.grid2.next_cell(gr_lke);
                            P_DI_CHUYEN(my_key);

                        }
                        catch
                        {
                            MessageBox.Show("loi:khối lượng không hợp lệ:loi");
                        }
                        #endregion
                        break;
                    case "tinh":
                        #region "case tinh"
                        // There is no next_cell call before P_DI_CHUYEN here. Unless ktra_tinh
                        // moves the active cell, focus returns to so_hieu.
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(my_key);
                        #endregion
                        break;
                    case "huyen":
                        #region "case huyen"
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(my_key);
                        #endregion
                        break;
                    case "bill_dtac":
                        #region "Bill_dtac"
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(my_key);
                        #endregion
                        break;

                    case "dchi":
                        #region "dchi"
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(my_key);
                        #endregion
                        break;

                    case "ghi_chu":
                        #region "ghi_chu"
                        // When b_so_id_ctu is set, a row that has a next sibling and is not the
                        // first sends the cursor to the first row's kluong and then one cell on.
                        // Every other case returns focus to so_hieu.
                        if (b_so_id_ctu != "")//sua
                        {
                            if (gr_lke.ActiveRow.HasNextSibling() & gr_lke.ActiveRow.Index > 0)
                            {
                                gr_lke.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.FirstRowInBand);
                                gr_lke.ActiveRow.Cells["kluong"].Activate();
                                Cthuvien.grid2.next_cell(gr_lke);
                            }
                            else
                            {
                                so_hieu.Focus();
                            }
                        }
                        else //nhap
                        {
                            so_hieu.Focus();
                        }

                        #endregion
                        break;
                    case "cuoc_phat":
                        #region "case cuoc_phat"
                        // Blanks are defaulted before any parse, so the double.Parse calls below
                        // see "0" rather than empty text, and ma_nt defaults to "VND".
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
                        // VAT is 10% of cuoc_phat, using Math.Round's default to-even rule: 25000
                        // gives 2500, and 12345 gives 1234.5, which rounds to 1234.
                        if (chk_vat.Checked)
                        {
                            gr_lke.ActiveRow.Cells["vat"].Value =                                Math.Round(((double.Parse(gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString())) * 0.1));

                        }
                        /// tim tong cuoc
                        if (gr_lke.ActiveRow.Cells["ma_nt"].Value.ToString() == "VND")
                        {
                            gr_lke.ActiveRow.Cells["tong"].Value =                                Math.Round(((double.Parse(gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString())) +
                                ((double.Parse(gr_lke.ActiveRow.Cells["ppnl"].Value.ToString()))) +
                                (double.Parse(gr_lke.ActiveRow.Cells["cuoc_bs"].Value.ToString())) +
                                (double.Parse(gr_lke.ActiveRow.Cells["vat"].Value.ToString()))), 0);
                        }
                        else
                        {
                            if (gr_lke.ActiveRow.Cells["ma_nt"].Value.ToString() == "")
                            {
                                gr_lke.ActiveRow.Cells["tong"].Value =                                    ((double.Parse(gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString())) +
                                    ((double.Parse(gr_lke.ActiveRow.Cells["ppnl"].Value.ToString()))) +
                                    (double.Parse(gr_lke.ActiveRow.Cells["cuoc_bs"].Value.ToString())) +
                                    (double.Parse(gr_lke.ActiveRow.Cells["vat"].Value.ToString())));

                            }
                            else
                            {
                                gr_lke.ActiveRow.Cells["tong"].Value =                                    ((double.Parse(gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString())) +
                                    ((double.Parse(gr_lke.ActiveRow.Cells["ppnl"].Value.ToString()))) +
                                    (double.Parse(gr_lke.ActiveRow.Cells["cuoc_bs"].Value.ToString())) +
                                    (double.Parse(gr_lke.ActiveRow.Cells["vat"].Value.ToString())));
                            }
                        }
                        //--------------------------
                        tong_cuoc();

                        // next_cell runs before P_DI_CHUYEN. The jump back to so_hieu happens only
                        // when the cursor could not move out of cuoc_phat.
                        Cthuvien.grid2.next_cell(gr_lke);

                        P_DI_CHUYEN(my_key);
                        #endregion
                        break;
                    case "dv_bs":
                        #region "case dv_bs"
                        // cuoc_bo_sung runs before tong_cuoc so that the total includes the newly
                        // set supplementary charge.
                        this.cuoc_bo_sung();
                        tong_cuoc();
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(my_key);
                        #endregion
                        break;
                    case "cuoc_bs":
                        #region "case cuoc_bs"
                        tong_cuoc();
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(my_key);
                        #endregion
                        break;
                    case "cod":
                        #region "case cod"
                        // P_CUOC_COD runs first, so cuoc_bs is refreshed from the COD fee lookup
                        // before the note and the total are built.
                        P_CUOC_COD();
                        if (gr_lke.ActiveRow.Cells["cod"].Text.ToString().Trim() != "0"
                            & gr_lke.ActiveRow.Cells["cod"].Text.ToString() != ""
                            )
                        {
                            string noi_dung = "";
                            // These units note the amount through chuyen.CH_CSO with a trailing ";
                            // ". Units 750 and 751 get an empty note, and every other unit shows
                            // thousands.
                            if (nsd.ma_dvi == "740"
                                || nsd.ma_dvi == "741"
                                || nsd.ma_dvi == "743"
                                || nsd.ma_dvi == "745"
                                || nsd.ma_dvi == "746"
                                || b_kieu_cty == "740" // HAI PHONG
                                || nsd.ma_dvi == "730"
                                || nsd.ma_dvi == "170"
                                || nsd.ma_dvi == "171"
                                || nsd.ma_dvi == "172"
                                )
                            {
                                noi_dung = " Thu " +
                                chuyen.CH_CSO(gr_lke.ActiveRow.Cells["cod"].Text.ToString().Replace(",", "")) + "; ";

                            }
                            else if (nsd.ma_dvi == "750"
                                || nsd.ma_dvi == "751") // VUNG TAU
                            { noi_dung = ""; }
                            else
                            {
                                // Integer division truncates: "1,250,000" gives "Thu 1250K", and
                                // "1,500" gives "Thu 1K".
                                noi_dung = "Thu " +
                           (int.Parse(gr_lke.ActiveRow.Cells["cod"].Text.ToString().Replace(",", "")) / 1000).ToString()
                           + "K";

                            }
                            ///thong tin cod
                            if (!(gr_lke.ActiveRow.Cells["ghi_chu"].Value.ToString().Contains(noi_dung)))
                            {
                                gr_lke.ActiveRow.Cells["ghi_chu"].Value =
                                    noi_dung + " " +
                                    gr_lke.ActiveRow.Cells["ghi_chu"].Value.ToString();
                            }
                        }
                        Cthuvien.grid2.next_cell(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(my_key);
                        #endregion
                        break;
                    case "kluong_phat":
                        #region "kluong_phat"
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(my_key);
                        #endregion
                        break;
                    case "loai_bp_phat":
                        #region "loai_bp_phat"
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(my_key);
                        #endregion
                        break;
                    case "vat":
                        #region "vat"
                        Cthuvien.grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(my_key);
                        #endregion
                        break;
                    case "tong":
                        #region "tong"
                        // Works backwards from an entered total. vat_1 holds the tong cell's
                        // value, not a tax amount.
                        string s_cuoc_phat = gr_lke.ActiveRow.Cells["cuoc_phat"].Text;
                        if (s_cuoc_phat == "") s_cuoc_phat = "0";
                        double cuoc_vat = 0;
                        double cp_tru_vat = double.Parse(s_cuoc_phat);
                        double ppnl = 0;
                        try
                        {
                            ppnl = double.Parse(gr_lke.ActiveRow.Cells["ppnl"].Text);
                        }
                        catch { }
                        double cb_tru_vat = 0;
                        try
                        {
                            cb_tru_vat = double.Parse(gr_lke.ActiveRow.Cells["cuoc_bs"].Text);
                        }
                        catch { }
                        double vat_1 = 0;
                        try
                        {
                            vat_1 = double.Parse(gr_lke.ActiveRow.Cells["tong"].Text);
                        }
                        catch { }

                        // A total that includes 10% VAT holds VAT equal to total/11. For example,
                        // 66000 gives 6000, rounded to 4 decimals.
                        if (chk_vat.Checked)
                        {
                            cuoc_vat = Math.Round((vat_1 / 11), 4);
                        }
                        double b_so_coc = 0;

                        // The ratio of ppnl to cuoc_phat is kept across the split. When cuoc_phat
                        // is 0 the ratio stays 0, which puts everything into cuoc_phat.
                        if (cp_tru_vat > 0)
                        {
                            b_so_coc = (ppnl / cp_tru_vat);
                        }

                        // Example: old cuoc_phat 20000 and ppnl 4000 give a ratio of 0.2. A total
                        // of 66000 with VAT on and cuoc_bs 0 gives cuoc_phat (66000 - 6000) / 1.2
                        // = 50000 and ppnl 10000. Only VAT is rounded here.
                        double v_cp_tru_vat =
                            (vat_1 - cuoc_vat - cb_tru_vat) / (1 + b_so_coc);

                        double v_ppnl = vat_1 - cuoc_vat - v_cp_tru_vat - cb_tru_vat;

                        gr_lke.ActiveRow.Cells["cuoc_phat"].Value = v_cp_tru_vat;
                        gr_lke.ActiveRow.Cells["ppnl"].Value = v_ppnl;
                        gr_lke.ActiveRow.Cells["vat"].Value = cuoc_vat;
                        tong_cuoc();
                        Cthuvien.grid2.next_cell(gr_lke);

                        P_DI_CHUYEN(my_key);
                        #endregion
                        break;
                }
            }
        }
        /// <summary>
        /// The caller passes the column it handled. If the active cell is still in that column, the
        /// cursor did not move, so focus goes to so_hieu and b_bstt is set to "K".
        /// </summary>
        private void P_DI_CHUYEN(string b_cot)
        {
            string b_cot_hien = this.gr_lke.ActiveCell.Column.Key;

            if (b_cot == b_cot_hien)
            {
                so_hieu.Focus();
                b_bstt = "K";
            }
        }
        #endregion
        #region "FUNCTION CUOC DICH VU COD"
        /// <summary>
        /// Passes the partner Value, the COD amount, tinh, huyen and "0" to CPN_MA_COD_CT. It adds
        /// the first two cells of the first result row and writes the sum to cuoc_bs as text.
        /// </summary>
        private void P_CUOC_COD()
        {
            string ma_kh_cuoc = ((object)((Infragistics.Win.UltraWinGrid.UltraCombo)this.ma_dtac).Value).ToString();
            int cod = 0;
            try
            {
                // A blank or non-numeric COD cell leaves cod at 0, and the lookup is still made
                // with that value.
                cod = int.Parse(((object)(gr_lke.ActiveRow.Cells["cod"].Value)).ToString().Replace(",", ""));
            }
            catch { }
            string tinh_ = ((object)(gr_lke.ActiveRow.Cells["tinh"].Value)).ToString();
            string huyen_ = ((object)(gr_lke.ActiveRow.Cells["huyen"].Value)).ToString();
            string cuoc1 = "0";
            try
            {
                object[] m_value = { ma_kh_cuoc, cod, tinh_, huyen_, cuoc1 };
                DataTable dt_ = dbsql.Fdt_LKE(m_value, "CPN_MA_COD_CT");
                // Commas are removed before parsing, so "15,000" and "5,000" give "20000". A
                // failed lookup, no row, or unparsable cells leave cuoc_bs unchanged because of
                // the empty catch.
                int tien_them_cod = int.Parse(dt_.Rows[0][0].ToString().Replace(",", "")) +
                                    int.Parse(dt_.Rows[0][1].ToString().Replace(",", ""));
                gr_lke.ActiveRow.Cells["cuoc_bs"].Value = tien_them_cod.ToString();
                //----------------------------------------
            }
            catch { }
        }
        #endregion
    }
}
