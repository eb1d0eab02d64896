/*
 * Builds printable partner manifests from a stored-procedure result and handles Enter-key
 * navigation and charge arithmetic in the gr_lke grid. The two report methods work the same way:
 * they fetch the manifest rows, put them in a "BK" table, and put one summary row in a "CH" table.
 * They then pick a template name and send the DataSet to Excel export, Excel printing or a report
 * viewer, depending on b_kieu_in. gr_lke_KeyDown dispatches on the column where Enter was pressed,
 * checks or recalculates that row's values, and moves to the next cell. P_DI_CHUYEN returns focus
 * to so_hieu when the cell did not move, and P_CUOC_COD fills the supplementary charge from a COD
 * lookup.
 */
using Cthuvien;
namespace transporter.Forms.KT;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

public partial class bke_di : fnhap
{
    private void bd3_doitac_2(string b_kieu_in, int b_so_cot, string b_so_bke)
    {
        // The session object supplies the unit code (ma_dvi), unit name, server and print offsets
        // used throughout the method.
        var v_nsd = se.Fse_KTRA();
        var ds_in =new DataSet();
        var ds = new DataSet();
        var dt_ds = new DataTable();
        // Parameter array for CPN_DTAC_BK_CT; only the last slot varies, carrying the manifest
        // number being printed.
        object[] mang = { "", "0", "0", "0", "", "1", "", b_so_bke};
        try
        {
            // Tables[0] holds the manifest lines; Tables[1] is read later for a stored weight
            // total, so the procedure is expected to return both.
            ds = dbsql.Fds_LKE(mang, "CPN_DTAC_BK_CT");
            dt_ds = ds.Tables[0];
            // With no lines there is nothing to lay out, so the method stops before building any
            // tables; a database error also ends it after showing the message.
            if (dt_ds.Rows.Count == 0)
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
        // Print table with every cell as text except dthu. Its column order matters because rows
        // below are filled by position (dr[0]..dr[17]), not by name.
        var bangin = new DataTable();
        bangin.Columns.Add("stt", typeof(string));
        bangin.Columns.Add("so_hieu", typeof(string));
        bangin.Columns.Add("ma_kh", typeof(string));
        bangin.Columns.Add("kluong", typeof(string));
        bangin.Columns.Add("tinh", typeof(string));
        bangin.Columns.Add("ghi_chu", typeof(string));
        bangin.Columns.Add("ttdn", typeof(string));
        bangin.Columns.Add("bill_dtac", typeof(string));
        bangin.Columns.Add("dthu", typeof(int));
        // The "_1" copies hold the right-hand record of each printed row, at positions 9 to 17.
        if (b_so_cot == 2)
        {
            bangin.Columns.Add("stt_1", typeof(string));
            bangin.Columns.Add("so_hieu_1", typeof(string));
            bangin.Columns.Add("ma_kh_1", typeof(string));
            bangin.Columns.Add("kluong_1", typeof(string));
            bangin.Columns.Add("tinh_1", typeof(string));
            bangin.Columns.Add("ghi_chu_1", typeof(string));
            bangin.Columns.Add("ttdn_1", typeof(string));
            bangin.Columns.Add("bill_dtac_1", typeof(string));
            bangin.Columns.Add("dthu_1", typeof(int));
        }
        if (b_so_cot == 2)
        {
            // Two-column layout: the first half of the records fills the left columns and the
            // second half the right columns of the same row. With 7 records, so_dong_nua is 3: rows pair
            // 1/4, 2/5 and 3/6, and record 7 gets a row of its own.
            var nua = dt_ds.Rows.Count /2.0;
            var so_dong_nua = (int)Math.Floor(nua);
            for (var i = 0; i < so_dong_nua; i++)
            {
                var dr = bangin.NewRow();
                // stt is the running number of the record in the original list, so the left side
                // shows 1..so_dong_nua.
                dr[0] = i + 1;
                // Source columns 1 to 5 are copied by position, so the procedure's column order
                // must match so_hieu, ma_kh, kluong, tinh, ghi_chu.
                dr[1] = dt_ds.Rows[i][1].ToString();
                dr[2] = dt_ds.Rows[i][2].ToString();
                dr[3] = dt_ds.Rows[i][3].ToString();
                dr[4] = dt_ds.Rows[i][4].ToString();
                dr[5] = dt_ds.Rows[i][5].ToString();
                dr[6] = dt_ds.Rows[i]["ttdn"].ToString();
                dr[7] = dt_ds.Rows[i]["bill_dtac"].ToString();
                // A result set without a dthu column (or with an unconvertible value) leaves the
                // cell empty instead of aborting the layout.
                try
                {
                    dr[8] = dt_ds.Rows[i]["dthu"].ToString();
                }
                catch
                {
                }
                // The right side continues the numbering, e.g. with 7 records and so_dong_nua = 3
                // the first row shows 1 on the left and 4 on the right.
                dr[9] = i+ so_dong_nua + 1;
                dr[10] = dt_ds.Rows[i + so_dong_nua][1].ToString();
                dr[11] = dt_ds.Rows[i + so_dong_nua][2].ToString();
                dr[12] = dt_ds.Rows[i + so_dong_nua][3].ToString();
                dr[13] = dt_ds.Rows[i + so_dong_nua][4].ToString();
                dr[14] = dt_ds.Rows[i + so_dong_nua][5].ToString();
                dr[15] = dt_ds.Rows[i + so_dong_nua]["ttdn"].ToString();
                dr[16] = dt_ds.Rows[i + so_dong_nua]["bill_dtac"].ToString();
                try
                {
                    dr[17] = dt_ds.Rows[i + so_dong_nua]["dthu"].ToString();
                }
                catch
                {
                }
                bangin.Rows.Add(dr);
                bangin.AcceptChanges();
            }
            // Only an odd count leaves a record unpaired, e.g. 7 records give 3.5, Floor 3 <
            // Ceiling 4. That last record goes into the right-hand columns of an extra row, with
            // the left side blank.
            if (so_dong_nua < Math.Ceiling(nua))
            {
                var dr = bangin.NewRow();
                dr[9] = dt_ds.Rows.Count;
                dr[10] = dt_ds.Rows[dt_ds.Rows.Count - 1][1].ToString();
                dr[11] = dt_ds.Rows[dt_ds.Rows.Count - 1][2].ToString();
                dr[12] = dt_ds.Rows[dt_ds.Rows.Count - 1][3].ToString();
                dr[13] = dt_ds.Rows[dt_ds.Rows.Count - 1][4].ToString();
                dr[14] = dt_ds.Rows[dt_ds.Rows.Count - 1][5].ToString();
                dr[15] = dt_ds.Rows[dt_ds.Rows.Count - 1]["ttdn"].ToString();
                dr[16] = dt_ds.Rows[dt_ds.Rows.Count - 1]["bill_dtac"].ToString();
                try
                {
                    dr[17] = dt_ds.Rows[dt_ds.Rows.Count - 1]["dthu"].ToString();
                }
                catch
                {
                }
                bangin.Rows.Add(dr);
                bangin.AcceptChanges();
            }
        }
        // The copy is named "BK", the table name the report templates bind to for the line items.
        var dt_ds1 = bangin.Copy();
        dt_ds1.TableName = "BK";
        ds_in.Tables.Add(dt_ds1);
        // Looks up the partner selected in ma_dtac; the first column of the first row becomes the
        // header's tinh field.
        var dt_madt = dbsql.Fdt_LKE(ma_dtac.Value.ToString(), "CPN_MA_KH_TEN");
        var dt_tong = new DataTable();
        // "CH" is the single-row header table the templates read alongside "BK".
        dt_tong.TableName = "CH";
        dt_tong.Columns.Add("tinh", typeof(string));
        dt_tong.Columns.Add("tong", typeof(string));
        dt_tong.Columns.Add("ngay_ht", typeof(string));
        dt_tong.Columns.Add("ten_dvi", typeof(string));
        dt_tong.Columns.Add("ten_bc", typeof(string));
        // Units in this list, or company kind "740", get the five extra header columns. That moves
        // barcode from position 5 to position 10, so every later positional write depends on which
        // branch ran.
        if (v_nsd.ma_dvi == "530" | v_nsd.ma_dvi == "531" |
            v_nsd.ma_dvi == "532" | v_nsd.ma_dvi == "116" | v_nsd.ma_dvi == "740" |
            v_nsd.ma_dvi == "741" | v_nsd.ma_dvi == "743" |
            v_nsd.ma_dvi == "170" | v_nsd.ma_dvi == "171" |
            v_nsd.ma_dvi == "180" | v_nsd.ma_dvi == "181" | v_nsd.ma_dvi == "182" | v_nsd.ma_dvi == "183" |
            v_nsd.ma_dvi == "184" | v_nsd.ma_dvi == "260" | v_nsd.ma_dvi == "430" | v_nsd.ma_dvi == "280" |
            v_nsd.ma_dvi == "510" |
            v_nsd.ma_dvi == "660" | v_nsd.ma_dvi == "210" | v_nsd.ma_dvi == "900" | v_nsd.ma_dvi == "910" |
            v_nsd.ma_dvi == "920" | v_nsd.ma_dvi == "890" | v_nsd.ma_dvi == "350" | v_nsd.ma_dvi == "351" |
            v_nsd.ma_dvi == "190" | v_nsd.ma_dvi == "930" | v_nsd.ma_dvi == "130" | v_nsd.ma_dvi == "950" |
            v_nsd.ma_dvi == "490"
            | v_nsd.ma_dvi == "640" | v_nsd.ma_dvi == "641" | v_nsd.ma_dvi == "642" | v_nsd.ma_dvi == "650" |
            v_nsd.ma_dvi == "651" | v_nsd.ma_dvi == "520" | v_nsd.ma_dvi == "160" | v_nsd.ma_dvi == "170" |
            v_nsd.ma_dvi == "120"
            | v_nsd.ma_dvi == "710" | v_nsd.ma_dvi == "550" | b_kieu_cty == "740")
        {
            dt_tong.Columns.Add("so_bke", typeof(string));
            dt_tong.Columns.Add("tong_kl", typeof(string));
            dt_tong.Columns.Add("tong_sl", typeof(string));
            dt_tong.Columns.Add("dtac", typeof(string));
            dt_tong.Columns.Add("cod", typeof(string));
        }
        dt_tong.Columns.Add("barcode", typeof(string));
        dt_tong.Rows.Add();
        // Rows[0] assumes the partner lookup returned at least one row; there is no guard around
        // it.
        dt_tong.Rows[0][0] = dt_madt.Rows[0][0].ToString();
        // tong is the number of manifest lines, not a weight.
        dt_tong.Rows[0][1] = dt_ds.Rows.Count;
        dt_tong.Rows[0][2] = ngay_ht.Text;
        dt_tong.Rows[0][3] = v_nsd.ten_dvi;
        dt_tong.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
        // With the extended columns present, index 5 is so_bke and receives the document number
        // from so_id_ctu.
        if (dt_tong.Columns.Contains("cod")) dt_tong.Rows[0][5] = so_id_ctu.Text;

        // Tables[1] supplies a precomputed kluong_bke total used by the 740-group units instead of
        // summing the lines.
        var dt_kl = ds.Tables[1].Copy();
        try
        {
            // When the extended columns are absent, index 6 does not exist and the write throws.
            // The empty catch then leaves the header without a weight total instead of stopping
            // the print.
            if (v_nsd.ma_dvi == "740" | v_nsd.ma_dvi == "741" | v_nsd.ma_dvi == "743" | v_nsd.ma_dvi == "745" | b_kieu_cty == "740")
            {
                // CH_CSO is given the stored weight total with -1 as its second argument; other
                // units get the sum of the kluong column over all lines.
                dt_tong.Rows[0][6] = chuyen.CH_CSO(dt_kl.Rows[0]["kluong_bke"].ToString(),-1);
            }
            else dt_tong.Rows[0][6] = bang.Fn_TIM_TONG(dt_ds, "kluong");
        }
        catch
        {
        }

        if (dt_tong.Columns.Contains("cod"))
        {
            // tong_sl repeats the line count, dtac takes the partner code, and cod is cleared.
            // barcode stays empty in this layout.
            dt_tong.Rows[0][7] = dt_ds.Rows.Count;
            dt_tong.Rows[0][8] = ma_dtac.Value.ToString();
            dt_tong.Rows[0]["cod"] = "";
        }
        ds_in.Tables.Add(dt_tong);
        // Default template base name, kept when the PBP_KIEU_BC lookup fails or returns no rows.
        var tenbc = "bd3_dtac";
        try
        {
            DataTable dt = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
            tenbc = dt.Rows[0]["ten_bc"].ToString();


        }
        catch
        {
        }
        // Only unit "780" can switch to a variant template: a visible dr_mau with a nonzero index
        // N turns e.g. "bd3_dtac" into "bd3_dtac_N".
        if (v_nsd.ma_dvi == "780")
        {
            if (dr_mau.Visible)
            {
                try
                {
                    var mau = dr_mau.SelectedIndex.ToString();
                    if (mau != "0")
                    {
                        tenbc = tenbc + "_" + mau;
                    }
                }
                catch
                {
                }
            }
        }
        var file_name = "";
        // "E" exports to Excel, "I" prints through Excel, and any other value opens the .rpt
        // report viewer; both Excel paths use the .xml template with the same base name.
        if (b_kieu_in == "E")
        {
            try
            {
                // Page offsets come from the session's ten_db and ten_dbo strings. If either fails
                // to parse, the values parsed so far are kept and the rest stay 0, so a missing
                // setting prints with no offset.
                var top = 0f;
                var left = 0f;
                try
                {
                    top = float.Parse(v_nsd.ten_db);
                    left = float.Parse(v_nsd.ten_dbo);
                }
                catch
                {
                }
                // file_name is passed by ref and may be filled by the export call; it is not used
                // afterwards here.
                c_excelmau.InputExcel(ds_in, tenbc + ".xml", "output/", ref file_name, v_nsd.ten_sv, top, left, 0f, 0f);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        else
        {
            if (b_kieu_in == "I")
            {
                try
                {
                    var top = 0f;
                    var left = 0f;
                    try
                    {
                        top = float.Parse(v_nsd.ten_db);
                        left = float.Parse(v_nsd.ten_dbo);
                    }
                    catch
                    {
                    }
                    c_excelmau.PrintExcel(ds_in, tenbc + ".xml", "output/", ref file_name, v_nsd.ten_sv, top, left, 0f, 0f);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The viewer is shown modelessly, so this method returns while the report window
                // stays open.
                var f = new QuameFen.BC_KT(ds_in, tenbc + ".rpt", "");
                f.Show();
            }
        }
    }

    /// <summary>
    /// Single-layout version of the partner manifest. It sends the procedure rows to the template
    /// unchanged, and its header always carries the full set of columns, including a barcode value.
    /// </summary>
    private void bd3_doitac01(string b_kieu_in, int b_so_cot, string b_so_bke)
    {
        var v_nsd = se.Fse_KTRA();
        var ds_in =new DataSet();
        var ds = new DataSet();
        var dt_ds = new DataTable();
        object[] mang = { "", "0", "0", "0", "", "1", "", b_so_bke};
        try
        {
            var ma_proc = "CPN_DTAC_BK_CT";
            // Unit "210" reads from its own procedures, choosing the _211 variant when dr_mau has
            // a nonzero selection; every other unit uses the common one.
            if (v_nsd.ma_dvi == "210")
            {
                ma_proc = "CPN_DTAC_BK_CT_210";
                var mau = dr_mau.SelectedIndex.ToString();
                if (mau != "0")
                {
                    ma_proc = "CPN_DTAC_BK_CT_211";
                }
            }
            ds = dbsql.Fds_LKE(mang, ma_proc);
            dt_ds = ds.Tables[0];
            if (dt_ds.Rows.Count == 0)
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

        // Unlike bd3_doitac_2, the rows are not re-laid out; the template receives the procedure's
        // columns as they are.
        var dt_ds1 = dt_ds.Copy();
        dt_ds1.TableName = "BK";
        ds_in.Tables.Add(dt_ds1);
        // The header's tinh field takes the partner control's display text here, while dtac below
        // takes its underlying value.
        var ma_doi_tac = ma_dtac.Text;
        // Column order is fixed in this method, so the positional writes below always land on
        // tinh, tong, ngay_ht, ten_dvi, ten_bc, dtac, so_bke, tong_kl, tong_sl and barcode.
        var dt_tong = new DataTable();
        dt_tong.TableName = "CH";
        dt_tong.Columns.Add("tinh", typeof(string));
        dt_tong.Columns.Add("tong", typeof(string));
        dt_tong.Columns.Add("ngay_ht", typeof(string));
        dt_tong.Columns.Add("ten_dvi", typeof(string));
        dt_tong.Columns.Add("ten_bc", typeof(string));
        dt_tong.Columns.Add("dtac", typeof(string));
        dt_tong.Columns.Add("so_bke", typeof(string));
        dt_tong.Columns.Add("tong_kl", typeof(string));
        dt_tong.Columns.Add("tong_sl", typeof(string));
        dt_tong.Columns.Add("barcode", typeof(string));
        dt_tong.Rows.Add();
        dt_tong.Rows[0][0] = ma_doi_tac;
        dt_tong.Rows[0][1] = dt_ds.Rows.Count;
        // Unit "156" also prints the time next to the date, separated by two spaces.
        if (v_nsd.ma_dvi == "156")
        {
            dt_tong.Rows[0][2] = ngay_ht.Text + "  " + gio.Text;
        }
        else
        {
            dt_tong.Rows[0][2] = ngay_ht.Text;
        }
        dt_tong.Rows[0][3] = v_nsd.ten_dvi;
        dt_tong.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
        dt_tong.Rows[0][5] = ma_dtac.Value.ToString();
        // A failure in the weight sum is swallowed, and any assignment not yet made stays empty;
        // the header row is still added.
        try
        {
            dt_tong.Rows[0][6] = b_so_bke;
            dt_tong.Rows[0][7] = bang.Fn_TIM_TONG(dt_ds, "kluong");
            dt_tong.Rows[0][8] = dt_ds.Rows.Count;
            // The barcode field is the manifest number wrapped in asterisks, e.g. "123" becomes
            // "*123*".
            dt_tong.Rows[0][9] = "*" + b_so_bke + "*";
        }
        catch (Exception)
        {
        }
        ds_in.Tables.Add(dt_tong);
        var tenbc = "bd3_dtac";
        try
        {
            DataTable dt = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
            tenbc = dt.Rows[0]["ten_bc"].ToString();


        }
        catch
        {
        }
        // Here the variant suffix applies to every unit whenever dr_mau is visible, not only unit
        // "780".
        if (dr_mau.Visible)
        {
            try
            {
                var mau = dr_mau.SelectedIndex.ToString();
                if (mau != "0")
                {
                    tenbc = tenbc + "_" + mau;
                }
            }
            catch
            {
            }
        }

        var file_name = "";
        if (b_kieu_in == "E")
        {
            try
            {
                var top = 0f;
                var left = 0f;
                try
                {
                    top = float.Parse(v_nsd.ten_db);
                    left = float.Parse(v_nsd.ten_dbo);
                }
                catch
                {
                }
                c_excelmau.InputExcel(ds_in, tenbc + ".xml", "output/", ref file_name, v_nsd.ten_sv, top, left, 0f, 0f);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        else
        {
            if (b_kieu_in == "I")
            {
                try
                {
                    var top = 0f;
                    var left = 0f;
                    try
                    {
                        top = float.Parse(v_nsd.ten_db);
                        left = float.Parse(v_nsd.ten_dbo);
                    }
                    catch
                    {
                    }
                    c_excelmau.PrintExcel(ds_in, tenbc + ".xml", "output/", ref file_name, v_nsd.ten_sv, top, left, 0f, 0f);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                var f = new QuameFen.BC_KT(ds_in, tenbc + ".rpt", "");
                f.Show();
            }
        }
    }
    /// <summary>
    /// Handles Enter in the line grid. It records the active row in b_act_dong (or -1), sets
    /// b_enter, then checks or recalculates according to the active column and usually moves on.
    /// Other keys only reset b_act_dong.
    /// </summary>
    private void gr_lke_KeyDown(object sender, KeyEventArgs e)
    {
        var v_nsd = se.Fse_KTRA();
        b_act_dong = -1;
        if (e.KeyCode == Keys.Return)
        {
            b_enter = true;
            var ss = "";
            try
            {
                // With no active cell the key stays empty and matches no case, so Enter does
                // nothing further.
                ss = gr_lke.ActiveCell.Column.Key;
            }
            catch
            {
            }
            if (gr_lke.ActiveRow != null)
                b_act_dong = gr_lke.ActiveRow.Index;
            switch (ss)
            {
                case "ma_kh":
                    try
                    {
                        var xx = gr_lke.ActiveRow.Cells["ma_kh"].Text;
                        // A code chosen from a "CODE--name" list entry is cut back to the code,
                        // e.g. "KH01--Name" becomes "KH01"; that code is written back to the cell
                        // and kept in b_ma_kh_spx.
                        if (xx.IndexOf("--") != -1)
                        {
                            xx = xx.Substring(0, xx.IndexOf("--"));
                            gr_lke.ActiveRow.Cells["ma_kh"].Value = xx;
                            b_ma_kh_spx = xx;
                        }

                        var kt = "K";
                        // The code must match a "ma" value in the session's customer table
                        // exactly, case included.
                        for (var i = 0; i < se.b_dt_ma_kh.Rows.Count; i++)
                        {
                            if (xx == se.b_dt_ma_kh.Rows[i]["ma"].ToString())
                            {
                                kt = "C";
                                break;
                            }
                        }
                        if (kt == "K")
                        {
                            MessageBox.Show("lỗi:khách hàng không hợp lệ:lỗi");
                            // On an unknown customer this break leaves the switch, so the cursor
                            // stays on the cell for correction.
                            break;
                        }

                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(ss);
                    }
                    catch
                    {
                        MessageBox.Show("lỗi:khách hàng không hợp lệ:lỗi");
                    }

                    break;
                case "kluong":
                    {
                        try
                        {
                            // The parsed weight is not stored; the parse only gates moving on, so
                            // "1,250" passes as 1250 while "1.5" or text shows the error and keeps
                            // the cell.
                            var kl = int.Parse(gr_lke.ActiveRow.Cells["kluong"].Text.Replace(",", ""));
                            grid2.next_cell(gr_lke);
                            P_DI_CHUYEN(ss);
                        }
                        catch
                        {
                            MessageBox.Show("loi:khối lượng không hợp lệ:loi");
                        }
                    }
                    break;
                case "tinh":
                    {
                        // Province, district and the two penalty columns all re-run the province
                        // check and the row totals, then rely on P_DI_CHUYEN to decide whether
                        // focus returns to so_hieu.
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(ss);
                    }
                    break;
                case "huyen":
                    {
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(ss);
                    }
                    break;
                case "bill_dtac":
                    grid2.next_cell(gr_lke);
                    P_DI_CHUYEN(ss);
                    break;
                case "dchi":
                    grid2.next_cell(gr_lke);
                    P_DI_CHUYEN(ss);
                    break;
                case "ghi_chu":
                    // With a loaded document (b_so_id_ctu set), on a row that has rows both before
                    // and after it, Enter in the note steps back one row to its kluong cell and
                    // advances from there. Otherwise it jumps to so_hieu for the next item.
                    if (b_so_id_ctu != "")
                    {
                        if (gr_lke.ActiveRow.HasNextSibling() & gr_lke.ActiveRow.Index > 0)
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
                    {
                        // Blank charge parts are set to "0" and a blank currency to "VND" first,
                        // so the parses below see numbers.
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
                        // With VAT checked, VAT is recomputed as 10% of the base charge, e.g.
                        // 25000 gives 2500; Math.Round without a mode rounds halves to even.
                        if (chk_vat.Checked)
                        {
                            gr_lke.ActiveRow.Cells["vat"].Value =
                                Math.Round(double.Parse(gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString()) * 0.1);
                        }

                        // For VND the total is rounded to a whole amount; for other currencies the
                        // sum of base, ppnl, cuoc_bs and vat is kept unrounded.
                        if (gr_lke.ActiveRow.Cells["ma_nt"].Value.ToString() == "VND")
                        {
                            gr_lke.ActiveRow.Cells["tong"].Value = Math.Round(
                                double.Parse(gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString()) +
                                double.Parse(gr_lke.ActiveRow.Cells["ppnl"].Value.ToString()) +
                                double.Parse(gr_lke.ActiveRow.Cells["cuoc_bs"].Value.ToString()) +
                                double.Parse(gr_lke.ActiveRow.Cells["vat"].Value.ToString()), 0);
                        }
                        else if (gr_lke.ActiveRow.Cells["ma_nt"].Value.ToString() == "")
                        {
                            gr_lke.ActiveRow.Cells["tong"].Value =
                                double.Parse(gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString()) +
                                double.Parse(gr_lke.ActiveRow.Cells["ppnl"].Value.ToString()) +
                                double.Parse(gr_lke.ActiveRow.Cells["cuoc_bs"].Value.ToString()) +
                                double.Parse(gr_lke.ActiveRow.Cells["vat"].Value.ToString());
                        }
                        else
                        {
                            gr_lke.ActiveRow.Cells["tong"].Value =
                                double.Parse(gr_lke.ActiveRow.Cells["cuoc_phat"].Value.ToString()) +
                                double.Parse(gr_lke.ActiveRow.Cells["ppnl"].Value.ToString()) +
                                double.Parse(gr_lke.ActiveRow.Cells["cuoc_bs"].Value.ToString()) +
                                double.Parse(gr_lke.ActiveRow.Cells["vat"].Value.ToString());
                        }

                        tong_cuoc();
                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(ss);
                    }
                    break;
                case "dv_bs":
                    {
                        try
                        {
                            // The supplementary service code is matched case-insensitively against
                            // the session's service table; an unknown code shows an error and
                            // breaks out before any charge is recalculated.
                            var xx = gr_lke.ActiveRow.Cells["dv_bs"].Text;
                            var kt = "K";
                            for (var i = 0; i < se.b_dt_dv_gt.Rows.Count; i++)
                            {
                                if (xx.ToUpper() == se.b_dt_dv_gt.Rows[i]["ma"].ToString().ToUpper())
                                {
                                    kt = "C";
                                    break;
                                }
                            }

                            if (kt == "K")
                            {
                                MessageBox.Show("lỗi:Dịch vụ bổ sung " + xx.ToUpper() + " chưa khai báo:lỗi");
                                break;
                            }
                        }
                        catch
                        {
                        }

                        cuoc_bo_sung();
                        tong_cuoc();
                        grid2.next_cell(gr_lke);
                        P_DI_CHUYEN(ss);
                    }
                    break;
                case "cuoc_bs":
                    tong_cuoc();
                    grid2.next_cell(gr_lke);
                    P_DI_CHUYEN(ss);
                    break;
                case "cod":
                    // The COD lookup refreshes cuoc_bs before the note and totals are updated.
                    P_CUOC_COD();
                    // The note is only touched when the COD text is neither "0" after trimming nor
                    // empty.
                    if (gr_lke.ActiveRow.Cells["cod"].Text.ToString().Trim() != "0" &
                        gr_lke.ActiveRow.Cells["cod"].Text.ToString() != "")
                    {
                        string makh;
                        if (v_nsd.ma_dvi == "740" | v_nsd.ma_dvi == "741" | v_nsd.ma_dvi == "743" |
                            v_nsd.ma_dvi == "745" | v_nsd.ma_dvi == "746" | v_nsd.ma_dvi == "730" | v_nsd.ma_dvi == "170" | v_nsd.ma_dvi == "171" | v_nsd.ma_dvi == "172")
                        {
                            makh = " Thu " + chuyen.CH_CSO(gr_lke.ActiveRow.Cells["cod"].Text.ToString().Replace(",", ""), -1) + "; ";
                        }
                        else if (v_nsd.ma_dvi == "750" | v_nsd.ma_dvi == "751" | v_nsd.ma_dvi == "166")
                        {
                            makh = "";
                        }
                        else
                        {
                            // Other units get the amount in thousands with integer division, e.g.
                            // "150,000" gives "Thu 150K" and "1,500" gives "Thu 1K".
                            makh = "Thu " + (int.Parse(gr_lke.ActiveRow.Cells["cod"].Text.ToString().Replace(",", "")) / 1000).ToString() + "K";
                        }

                        // The Contains check stops a repeated Enter from prefixing the same text
                        // twice; for the units with an empty prefix it is always true, so their
                        // note is never changed.
                        if (!gr_lke.ActiveRow.Cells["ghi_chu"].Value.ToString().Contains(makh))
                        {
                            gr_lke.ActiveRow.Cells["ghi_chu"].Value = makh + " " + gr_lke.ActiveRow.Cells["ghi_chu"].Value.ToString();
                        }
                    }

                    grid2.next_cell(gr_lke);
                    tong_cuoc();
                    P_DI_CHUYEN(ss);
                    break;
                case "kluong_phat":
                    {
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(ss);
                    }
                    break;
                case "loai_bp_phat":
                    {
                        ktra_tinh(gr_lke);
                        tong_cuoc();
                        P_DI_CHUYEN(ss);
                    }
                    break;
                case "vat":
                    grid2.next_cell(gr_lke);
                    P_DI_CHUYEN(ss);
                    break;
                // Works backwards from a typed total, keeping the current ppnl-to-charge ratio.
                // E.g. with charge 100, ppnl 20, cuoc_bs 0, VAT checked and total 264: VAT =
                // 264/11 = 24, ratio 0.2, charge = (264-24)/1.2 = 200 and ppnl = 40.
                case "tong":
                    var v_cuoc_phat = gr_lke.ActiveRow.Cells["cuoc_phat"].Text;
                    if (v_cuoc_phat == "")
                    {
                        v_cuoc_phat = "0";
                    }

                    double v_vat = 0;
                    // The base charge text is parsed outside any try, unlike the other parts, so
                    // non-numeric text there throws out of the handler.
                    var v_c_phat = double.Parse(v_cuoc_phat);
                    double v_pnl = 0;
                    try
                    {
                        v_pnl = double.Parse(gr_lke.ActiveRow.Cells["ppnl"].Text);
                    }
                    catch
                    { 
                    }

                    double v_bs = 0;
                    try
                    {
                        v_bs = double.Parse(gr_lke.ActiveRow.Cells["cuoc_bs"].Text);
                    }
                    catch
                    {
                    }

                    double v_tong = 0;
                    try
                    {
                         v_tong = double.Parse(gr_lke.ActiveRow.Cells["tong"].Text);

                    }
                    catch
                    {
                    }

                    // Dividing by 11 extracts the VAT from a total that includes 10% VAT, rounded
                    // to 4 decimals; without VAT checked, VAT becomes 0.
                    if (chk_vat.Checked)
                    {
                        v_vat = Math.Round(v_tong / 11, 4);
                    }

                    var v_tl = 0d;
                    // With no positive current charge the ratio is 0, so the whole net amount goes
                    // to cuoc_phat and ppnl comes out as 0.
                    if (v_c_phat > 0)
                    {
                        v_tl = v_pnl / v_c_phat;
                    }

                    v_c_phat = (v_tong - v_vat - v_bs) / (1 + v_tl);

                    // ppnl takes the remainder, so charge, ppnl, VAT and cuoc_bs always add back
                    // up to the typed total.
                    v_pnl = v_tong - v_vat - v_c_phat - v_bs;

                    gr_lke.ActiveRow.Cells["cuoc_phat"].Value = v_c_phat;

                    gr_lke.ActiveRow.Cells["ppnl"].Value = v_pnl;
                    gr_lke.ActiveRow.Cells["vat"].Value = v_vat;
                    tong_cuoc();
                    grid2.next_cell(gr_lke);
                    P_DI_CHUYEN(ss);
                    break;
            }
        }
    }
    /// <summary>
    /// Called after a column's Enter handling with that column's key. If the active cell is still
    /// in the same column, the cursor did not advance, so focus returns to so_hieu and b_bstt is
    /// set to "K".
    /// </summary>
    private void P_DI_CHUYEN(string b_cot)
    {
        var ss = gr_lke.ActiveCell.Column.Key;
        if (b_cot == ss)
        {
            so_hieu.Focus();
            b_bstt = "K";
        }
    }
    /// <summary>
    /// Recomputes cuoc_bs for the active row from the partner, COD amount, province and district
    /// through CPN_MA_COD_CT.
    /// </summary>
    private void P_CUOC_COD()
    {
        var b_dt_ma = ma_dtac.Value.ToString();
        var b_cod = 0;
        try
        {
            // A blank or non-numeric COD is sent as 0 rather than skipping the lookup; commas are
            // stripped first, e.g. "50,000" becomes 50000.
            b_cod = int.Parse(gr_lke.ActiveRow.Cells["cod"].Value.ToString().Replace(",", ""));
        }
        catch
        {
        }

        var b_tinh = gr_lke.ActiveRow.Cells["tinh"].Value.ToString();
        var b_huyen = gr_lke.ActiveRow.Cells["huyen"].Value.ToString();
        // The date argument is passed as "0".
        var b_ngay_g = "0";
        try
        {
            object[] mang_value = { b_dt_ma, b_cod, b_tinh, b_huyen, b_ngay_g };
            var dt = dbsql.Fdt_LKE(mang_value, "CPN_MA_COD_CT");
            // The charge is the sum of the first two columns of the first returned row, e.g.
            // "15,000" and "5,000" give "20000". Any failure, including an empty result, leaves
            // cuoc_bs as it was.
            var b_cuoc_cod = int.Parse(dt.Rows[0][0].ToString().Replace(",", "")) +
                             int.Parse(dt.Rows[0][1].ToString().Replace(",", ""));
            gr_lke.ActiveRow.Cells["cuoc_bs"].Value = b_cuoc_cod.ToString();
        }
        catch
        {
        }
    }
}
