/*
 * Builds detail reports for this form from stored-procedure results, either as an on-screen grid
 * or as an exported document. Every method reads the date range from ngay_d and ngay_c, plus some
 * of the other filter controls, and passes them to dbsql.Fds_LKE. The "_xem" methods number the
 * rows of the first result table and bind it to a grid. The export methods copy that table into a
 * DataSet as "BK" and add a one-row header table "CH". For "E" they fill an Excel template through
 * c_excelmau; for any other mode they open BC_KT with an .rpt file. The session object from
 * se.Fse_KTRA() supplies the unit code that picks procedure variants and the server name and
 * numbers passed to the Excel export.
 */
namespace QuameFen.Forms
{
    using Cthuvien;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class xem_bao_cao_khai_thac : fnhap
    {
        /// <summary>
        /// Exports the outgoing-mail detail report. It reads area, customer and status filters and
        /// queries a procedure chosen by the session's unit code. It then numbers the rows of a
        /// copy and pairs it with a header row before exporting it or opening it in the viewer.
        /// </summary>
        private void sl_khai_thac_di_ct_excel(string b_kieu_in)
        {
            // The session is read once at the start, because its unit code picks the procedure and
            // its fields fill the header and the Excel call.
            se.se_nsd fse_KTRA = se.Fse_KTRA();
            DataSet dataSet = new DataSet();
            DataSet ds_kq = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable dt_bk = new DataTable();
            string ma_tinh = "";
            // The empty catch means a control with no value (ToString on a null Value throws)
            // leaves the filter as "", and "" is then sent to the procedure unchanged.
            try
            {
                ma_tinh = this.ma_dt.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string ma_khach = "";
            try
            {
                ma_khach = this.ma_kh.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string trang_thai = "";
            try
            {
                trang_thai = this.tt_phat.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string procedure = "CPN_KTHAC_DI_TDO_PHAT_CT_1";
            // The values go into the array in this order: start date, end date, area, customer,
            // status. Both dates pass through chuyen.CNG_SO first.
            object[] parameters = new object[] { chuyen.CNG_SO(this.ngay_d.Text), chuyen.CNG_SO(this.ngay_c.Text), ma_tinh, ma_khach, trang_thai };
            // Only unit "230" switches to its own procedure; it receives the same five-value array
            // as every other unit.
            if (fse_KTRA.ma_dvi == "230")
            {
                procedure = "CPN_KTHAC_DI_TDO_PHAT_CT_230";
            }
            // Nothing here checks that a table came back; if the DataSet has no tables, Tables[0]
            // throws, and no handler in this method catches it.
            ds_kq = dbsql.Fds_LKE(parameters, procedure);
            dataTable = ds_kq.Tables[0];
            // A copy is needed because a DataTable can belong to only one DataSet, and the
            // original still belongs to ds_kq; adding it to dataSet directly would throw.
            dt_bk = dataTable.Copy();
            // The export and the viewer receive the detail table under the name "BK".
            dt_bk.TableName = "BK";
            // Each pass writes the 1-based sequence number into column 0 of one row; once stt
            // passes the row count, the output is built and the method returns. With 3 rows, the
            // rows get 1, 2, 3, then stt = 4 > 3 ends the loop. With no rows, stt = 1 > 0 at once,
            // so an empty BK table is still exported.
            int stt = 1;
            while (true)
            {
                if (stt > dt_bk.Rows.Count)
                {
                    dataSet.Tables.Add(dt_bk);
                    DataTable tieu_de = new DataTable();
                    tieu_de.Columns.Add("ngay_d", typeof(string));
                    tieu_de.Columns.Add("ngay_c", typeof(string));
                    tieu_de.Columns.Add("buu_dien", typeof(string));
                    tieu_de.Columns.Add("ten_cty", typeof(string));
                    tieu_de.Columns.Add("tong_sl", typeof(string));
                    tieu_de.Columns.Add("tong_dchi", typeof(string));
                    // Adds the single header row with default values; every later write uses
                    // Rows[0], so the "CH" table always has exactly one row.
                    tieu_de.Rows.Add(Array.Empty<object>());
                    tieu_de.Rows[0][0] = this.ngay_d.Text;
                    tieu_de.Rows[0][1] = this.ngay_c.Text;
                    tieu_de.Rows[0][2] = ma_tinh;
                    tieu_de.Rows[0][3] = fse_KTRA.ten_dvi;
                    // tong_sl holds the number of rows in BK, for example 3 for the trace above.
                    tieu_de.Rows[0][4] = dt_bk.Rows.Count;
                    // The address total is read from the first detail row only. With no rows the
                    // index throws, and with no "tong_dchi" column the lookup throws; in either
                    // case the header falls back to "".
                    try
                    {
                        tieu_de.Rows[0][5] = dt_bk.Rows[0]["tong_dchi"].ToString();
                    }
                    catch (Exception)
                    {
                        tieu_de.Rows[0][5] = "";
                    }
                    // Commits the header row so its state is Unchanged instead of Added before the
                    // table is handed on.
                    tieu_de.AcceptChanges();
                    tieu_de.TableName = "CH";
                    dataSet.Tables.Add(tieu_de);
                    // The default template name is used when the PBP_KIEU_BC lookup throws or
                    // returns no rows.
                    string ten_bc = "tke_kthac_di_ct";
                    string kieu_bc = "";
                    try
                    {
                        DataTable dt_kieu = dbsql.Fdt_LKE("TKE_KTHAC_DI_CT", "PBP_KIEU_BC");
                        ten_bc = dt_kieu.Rows[0]["ten_bc"].ToString();
                        // The "kieu" read has its own try, so a missing column keeps the looked-up
                        // ten_bc and leaves kieu_bc as "".
                        try
                        {
                            kieu_bc = dt_kieu.Rows[0]["kieu"].ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // A non-empty dr_mau selection is added as a suffix: ten_bc "tke_kthac_di_ct"
                    // with mau "2" becomes "tke_kthac_di_ct_2", so the template file is
                    // "tke_kthac_di_ct_2.xml".
                    try
                    {
                        string mau = this.dr_mau.Value.ToString();
                        if (mau != "")
                        {
                            ten_bc = ten_bc + "_" + mau;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    string outvar = "";
                    // Only "E" leads to an Excel export; any other mode opens the viewer.
                    if (b_kieu_in == "E")
                    {
                        try
                        {
                            // Both numbers start at 0 and are parsed in order. If ten_db parses
                            // but ten_dbo does not, so_db keeps its value and so_dbo stays 0.
                            // float.Parse follows the current culture.
                            float so_db = 0f;
                            float so_dbo = 0f;
                            try
                            {
                                so_db = float.Parse(fse_KTRA.ten_db);
                                so_dbo = float.Parse(fse_KTRA.ten_dbo);
                            }
                            catch (Exception)
                            {
                            }
                            // When the looked-up type is "excel", the template-only export is
                            // used, and it takes no server name or numbers; any other type goes
                            // through InputExcel with the session server, both parsed numbers and
                            // two zeros.
                            if (kieu_bc == "excel")
                            {
                                c_excelmau.InputExcel_goc_NoExcel(dataSet, ten_bc + ".xml", "output/", ref outvar);
                            }
                            else
                            {
                                c_excelmau.InputExcel(dataSet, ten_bc + ".xml", "output/", ref outvar, fse_KTRA.ten_sv, so_db, so_dbo, 0f, 0f);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only failures inside the export are shown to the user; a failure in
                            // the query above is not caught in this method.
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // The viewer always uses this fixed .rpt name, so the template lookup and
                        // the dr_mau suffix affect only the Excel path.
                        new BC_KT(dataSet, "tien_do_bao_phat_dtac.rpt", "").Show();
                    }
                    return;
                }
                // Column 0 is overwritten, so the procedure's first column is taken as the
                // sequence column.
                dt_bk.Rows[stt - 1][0] = stt;
                stt++;
            }
        }

        /// <summary>
        /// An empty mode shows the incoming detail in a grid; any other mode goes to the export
        /// method, where "E" means Excel and anything else opens the viewer.
        /// </summary>
        private void sl_khai_thac_den_ct(string b_kieu)
        {
            if (b_kieu == "")
            {
                this.sl_khai_thac_den_ct_xem("");
            }
            else
            {
                this.sl_khai_thac_den_ct_excel(b_kieu);
            }
        }

        /// <summary>
        /// Shows the incoming-mail detail in a grid. It reads five filters, picks the procedure and
        /// argument set from the session's unit code, numbers the rows and binds the table to one
        /// of two grids.
        /// </summary>
        private void sl_khai_thac_den_ct_xem(string b_kieu_in)
        {
            DataSet dataSet = new DataSet();
            DataSet ds_kq = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable dt_bk = new DataTable();
            se.se_nsd sF = se.Fse_KTRA();
            string Matinh = "";
            try
            {
                Matinh = this.ma_dt.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string Makh = "";
            try
            {
                Makh = this.ma_kh.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            // ma_cbo and the ma_dvi selection are read here, but only the seven-value array used
            // by some units includes them.
            string s_ma_bo_cuc = "";
            try
            {
                s_ma_bo_cuc = this.ma_cbo.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string s_tt_phat = "";
            try
            {
                s_tt_phat = this.tt_phat.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string s_ma_dvi = "";
            try
            {
                s_ma_dvi = this.ma_dvi.SelectedValue.ToString();
            }
            catch (Exception ex)
            {
            }
            // Two argument sets are prepared. thamso holds the five common filters, and thamso_dvi
            // adds the ma_cbo value and the selected unit.
            object[] thamso = new object[] { chuyen.CNG_SO(this.ngay_d.Text), chuyen.CNG_SO(this.ngay_c.Text), Matinh, Makh, s_tt_phat };
            object[] thamso_dvi = new object[]
            {
            chuyen.CNG_SO(this.ngay_d.Text),
            chuyen.CNG_SO(this.ngay_c.Text),
            Matinh,
            Makh,
            s_tt_phat,
            s_ma_bo_cuc,
            s_ma_dvi
            };
            string sp_ten = "CPN_KTHAC_DEN_TDO_PHAT_CT_1";
            // Units 640, 641, 642, 263 and 264 use the "_640_1" procedure, and 830, 831 and 832
            // use "_830"; both take the seven-value array. Unit 273 gets its own six-value array,
            // and every other unit gets the five common filters.
            if (sF.ma_dvi == "640" || sF.ma_dvi == "641" || (sF.ma_dvi == "642" || sF.ma_dvi == "263") || sF.ma_dvi == "264")
            {
                sp_ten = "CPN_KTHAC_DEN_TDO_PHAT_CT_640_1";
                ds_kq = dbsql.Fds_LKE(thamso_dvi, sp_ten);
            }
            else if (sF.ma_dvi == "830" || sF.ma_dvi == "831" || sF.ma_dvi == "832")
            {
                sp_ten = "CPN_KTHAC_DEN_TDO_PHAT_CT_830";
                ds_kq = dbsql.Fds_LKE(thamso_dvi, sp_ten);
            }
            else if (sF.ma_dvi == "273")
            {
                // For unit 273, the raw text of txtdien_thoai is added as a sixth argument after
                // the status.
                object[] thamso_273 = new object[] { chuyen.CNG_SO(this.ngay_d.Text), chuyen.CNG_SO(this.ngay_c.Text), Matinh, Makh, s_tt_phat, this.txtdien_thoai.Text };
                sp_ten = "CPN_KTHAC_DEN_TDO_PHAT_CT_273";
                ds_kq = dbsql.Fds_LKE(thamso_273, sp_ten);
            }
            else
            {
                ds_kq = dbsql.Fds_LKE(thamso, "CPN_KTHAC_DEN_TDO_PHAT_CT_1");
            }
            dataTable = ds_kq.Tables[0];
            // num is the last row index, so an empty result gives num = -1 and the numbering loop
            // does not run.
            int num = dataTable.Rows.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                // Rows are numbered from 1 in column 0: the row at index 0 gets 1, index 1 gets 2,
                // and so on.
                dataTable.Rows[i][0] = i + 1;
            }
            if (sF.ma_dvi == "273")
            {
                // For unit 273, P_BO_COT is given the common column list with dien_thoai and
                // dt_nhan added, and the table is shown in the separate 273 grid instead of the
                // usual one.
                bang.P_BO_COT(ref dataTable, "stt,ngay_ht,so_hieu,nguoi_nhan,ngay_nhan,gio_nhan,dchi,tinh,bill_dtac,ghi_chu,ma_kh,kluong,ngay_kt_di,dtac,ten_dvi,ten_bp,tt_phat,cod,huyen,dvu,phong,dien_thoai,dt_nhan", 1);
                this.gr_kt_den_ct.Visible = false;
                this.gr_kt_den_ct_273.Visible = true;
                this.gr_kt_den_ct_273.DataSource = dataTable;
            }
            else
            {
                // Units other than 273 get the common column list, and the 273 grid is hidden so
                // that only the usual grid shows this result.
                bang.P_BO_COT(ref dataTable, "stt,ngay_ht,so_hieu,nguoi_nhan,ngay_nhan,gio_nhan,dchi,tinh,bill_dtac,ghi_chu,ma_kh,kluong,ngay_kt_di,dtac,ten_dvi,ten_bp,tt_phat,cod,huyen,dvu,phong", 1);
                this.gr_kt_den_ct_273.Visible = false;
                this.gr_kt_den_ct.DataSource = dataTable;
            }
        }

        /// <summary>
        /// Exports the incoming-mail detail report. It picks the procedure the same way as
        /// sl_khai_thac_den_ct_xem, then builds the "BK" and "CH" tables and exports them or opens
        /// them in the viewer.
        /// </summary>
        private void sl_khai_thac_den_ct_excel(string b_kieu_in)
        {
            DataSet dataSet = new DataSet();
            DataSet ds_kq = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable dt_bk = new DataTable();
            se.se_nsd sF = se.Fse_KTRA();
            string Matinh = "";
            try
            {
                Matinh = this.ma_dt.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string Makh = "";
            try
            {
                Makh = this.ma_kh.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string s_ma_bo_cuc = "";
            try
            {
                s_ma_bo_cuc = this.ma_cbo.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string s_tt_phat = "";
            try
            {
                s_tt_phat = this.tt_phat.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string s_ma_dvi = "";
            try
            {
                s_ma_dvi = this.ma_dvi.SelectedValue.ToString();
            }
            catch (Exception ex)
            {
            }
            // These argument sets and the unit-code branches below must stay in step with
            // sl_khai_thac_den_ct_xem, or the grid and the export will show different data.
            object[] thamso = new object[] { chuyen.CNG_SO(this.ngay_d.Text), chuyen.CNG_SO(this.ngay_c.Text), Matinh, Makh, s_tt_phat };
            object[] thamso_dvi = new object[]
            {
            chuyen.CNG_SO(this.ngay_d.Text),chuyen.CNG_SO(this.ngay_c.Text),Matinh,Makh,s_tt_phat,s_ma_bo_cuc,s_ma_dvi};
            string sp_ten = "CPN_KTHAC_DEN_TDO_PHAT_CT_1";
            if (sF.ma_dvi == "640" || sF.ma_dvi == "641" || (sF.ma_dvi == "642" || sF.ma_dvi == "263") || sF.ma_dvi == "264")
            {
                sp_ten = "CPN_KTHAC_DEN_TDO_PHAT_CT_640_1";
                ds_kq = dbsql.Fds_LKE(thamso_dvi, sp_ten);
            }
            else if (sF.ma_dvi == "830" || sF.ma_dvi == "831" || sF.ma_dvi == "832")
            {
                sp_ten = "CPN_KTHAC_DEN_TDO_PHAT_CT_830";
                ds_kq = dbsql.Fds_LKE(thamso_dvi, sp_ten);
            }
            else if (sF.ma_dvi == "273")
            {
                object[] thamso_273 = new object[] { chuyen.CNG_SO(this.ngay_d.Text), chuyen.CNG_SO(this.ngay_c.Text), Matinh, Makh, s_tt_phat, this.txtdien_thoai.Text };
                sp_ten = "CPN_KTHAC_DEN_TDO_PHAT_CT_273";
                ds_kq = dbsql.Fds_LKE(thamso_273, sp_ten);
            }
            else
            {
                ds_kq = dbsql.Fds_LKE(thamso, "CPN_KTHAC_DEN_TDO_PHAT_CT_1");
            }
            dataTable = ds_kq.Tables[0];
            // The result is copied before it is added to dataSet, because a table already held by
            // ds_kq cannot be added to a second DataSet.
            dt_bk = dataTable.Copy();
            dt_bk.TableName = "BK";
            // The numbering loop works as in the outgoing export: it writes 1..n into column 0 and
            // exits once stt is greater than the row count, and an empty result still produces a
            // report.
            int stt = 1;
            while (true)
            {
                if (stt > dt_bk.Rows.Count)
                {
                    dataSet.Tables.Add(dt_bk);
                    DataTable tieu_de = new DataTable();
                    tieu_de.Columns.Add("ngay_d", typeof(string));
                    tieu_de.Columns.Add("ngay_c", typeof(string));
                    tieu_de.Columns.Add("buu_dien", typeof(string));
                    tieu_de.Columns.Add("ten_cty", typeof(string));
                    tieu_de.Columns.Add("ten_kh", typeof(string));
                    tieu_de.Rows.Add(Array.Empty<object>());
                    tieu_de.Rows[0][0] = this.ngay_d.Text;
                    tieu_de.Rows[0][1] = this.ngay_c.Text;
                    tieu_de.Rows[0][2] = Matinh;
                    tieu_de.Rows[0][3] = sF.ten_dvi;
                    // The customer's short name comes from the "ten_tat" cell of the selected row.
                    // With no selection, or no such cell, the read throws and the header gets "".
                    string ten_kh = "";
                    try
                    {
                        ten_kh = this.ma_kh.SelectedRow.Cells["ten_tat"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    tieu_de.Rows[0][4] = ten_kh;
                    tieu_de.AcceptChanges();
                    tieu_de.TableName = "CH";
                    dataSet.Tables.Add(tieu_de);
                    // The default template key for this report is upper-case; it is replaced by
                    // the PBP_KIEU_BC lookup when that lookup succeeds.
                    string ten_bc = "TKE_KTHAC_DEN_CT";
                    string kieu_bc = "";
                    try
                    {
                        DataTable dt_kieu = dbsql.Fdt_LKE("TKE_KTHAC_DEN_CT", "PBP_KIEU_BC");
                        ten_bc = dt_kieu.Rows[0]["ten_bc"].ToString();
                        try
                        {
                            kieu_bc = dt_kieu.Rows[0]["kieu"].ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        string mau = this.dr_mau.Value.ToString();
                        if (mau != "")
                        {
                            ten_bc = ten_bc + "_" + mau;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    string outvar = "";
                    // "E" exports to Excel, where the looked-up type "excel" picks the
                    // template-only call; any other mode opens the viewer with the fixed .rpt
                    // name.
                    if (b_kieu_in == "E")
                    {
                        try
                        {
                            float so_db = 0f;
                            float so_dbo = 0f;
                            try
                            {
                                so_db = float.Parse(sF.ten_db);
                                so_dbo = float.Parse(sF.ten_dbo);
                            }
                            catch (Exception)
                            {
                            }
                            if (kieu_bc == "excel")
                            {
                                c_excelmau.InputExcel_goc_NoExcel(dataSet, ten_bc + ".xml", "output/", ref outvar);
                            }
                            else
                            {
                                c_excelmau.InputExcel(dataSet, ten_bc + ".xml", "output/", ref outvar, sF.ten_sv, so_db, so_dbo, 0f, 0f);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        new BC_KT(dataSet, "tien_do_bao_phat_dtac.rpt", "").Show();
                    }
                    return;
                }
                dt_bk.Rows[stt - 1][0] = stt;
                stt++;
            }
        }

        /// <summary>
        /// An empty mode shows the storage-revenue detail in a grid; any other mode goes to the
        /// export method.
        /// </summary>
        private void doanh_thu_ttkt_ct(string b_kieu)
        {
            if (b_kieu == "")
            {
                this.doanh_thu_ttkt_ct_xem("");
            }
            else
            {
                this.doanh_thu_ttkt_ct_excel(b_kieu);
            }
        }

        /// <summary>
        /// Shows the storage-revenue detail in a grid. It gathers filters, including a list of
        /// checked post offices, and runs CPN_BC_DTHU_TTKT. It puts bill, money and COD totals in a
        /// label and binds the table to gr_dt_ttkt.
        /// </summary>
        private void doanh_thu_ttkt_ct_xem(string b_kieu_in)
        {
            DataSet dataSet = new DataSet();
            DataSet ds_kq = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable dt_bk = new DataTable();
            se.se_nsd sF = se.Fse_KTRA();
            string makh = "";
            try
            {
                // The customer filter here is the combo's display text, not its Value as in the
                // mail reports.
                makh = this.ma_kh.Text;
            }
            catch (Exception ex)
            {
            }
            int tu_ngay = chuyen.CNG_SO(this.ngay_d.Text);
            int den_ngay = chuyen.CNG_SO(this.ngay_c.Text);
            // Unlike the other filters, this one defaults to "0" when tt_phat has no value.
            string buucuc = "0";
            try
            {
                buucuc = this.tt_phat.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string ds_buu_cuc = "";
            // Checked post-office codes are joined with a trailing "/": codes "A1" and "B2" give
            // "A1/B2/", and no checked rows give "". A checked row whose "ma" value is null throws
            // here, outside any handler.
            foreach (UltraGridRow row in this.ddl_buu_cuc.CheckedRows)
            {
                ds_buu_cuc = ds_buu_cuc + row.Cells["ma"].Value.ToString() + "/";
            }
            string s_ma_dvi = "";
            try
            {
                s_ma_dvi = this.tt_knai.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            // The argument order is: start date, end date, customer, status, office list, then the
            // tt_knai value.
            object[] thamso = new object[] { tu_ngay, den_ngay, makh, buucuc, ds_buu_cuc, s_ma_dvi };
            string sp_ten = "CPN_BC_DTHU_TTKT";
            ds_kq = dbsql.Fds_LKE(thamso, sp_ten);
            dataTable = ds_kq.Tables[0];
            try
            {
                // An empty result hides the totals label. A failure while computing the totals
                // leaves the label's previous text and visibility as they were.
                if (dataTable.Rows.Count > 0)
                {
                    // The bill total is the row count. The money and COD totals come from
                    // Fn_TIM_TONG, whose results are converted to text and parsed back as double.
                    float tong_bill = dataTable.Rows.Count;
                    double tong_tien = double.Parse(bang.Fn_TIM_TONG(dataTable, "tien_tt").ToString());
                    double tong_cod = double.Parse(bang.Fn_TIM_TONG(dataTable, "cod").ToString());
                    // The "{0:0,0}" format shows no decimals, groups thousands and always shows at
                    // least two digits: 1234567 becomes "1,234,567" (the separator follows the
                    // current culture), and 5 becomes "05".
                    this.lbltong.Text = "Tổng bill: " + string.Format("{0:0,0}", tong_bill) + "   -   Tổng tiền lưu kho: " + string.Format("{0:0,0}", tong_tien) + "   -   Tổng cod: " + string.Format("{0:0,0}", tong_cod);
                    this.lbltong.Visible = true;
                }
                else
                {
                    this.lbltong.Visible = false;
                }
            }
            catch (Exception ex)
            {
            }
            // This column list adds tien_tt to the list used for the incoming grid.
            bang.P_BO_COT(ref dataTable, "stt,ngay_ht,so_hieu,nguoi_nhan,ngay_nhan,gio_nhan,dchi,tinh,bill_dtac,ghi_chu,ma_kh,kluong,ngay_kt_di,dtac,ten_dvi,ten_bp,tt_phat,cod,huyen,dvu,phong,tien_tt", 1);
            this.gr_dt_ttkt.DataSource = dataTable;
            this.gr_dt_ttkt.Visible = true;
        }

        /// <summary>
        /// Exports the storage-revenue detail. It runs the same query as the grid method, but it
        /// adds no sequence numbers, so BK keeps the procedure's own first column. The template
        /// name comes only from the lookup and dr_mau, and the Excel path always uses InputExcel.
        /// </summary>
        private void doanh_thu_ttkt_ct_excel(string b_kieu_in)
        {
            DataSet dataSet = new DataSet();
            DataSet ds_kq = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable dt_bk = new DataTable();
            se.se_nsd sF = se.Fse_KTRA();
            // The area code is read here only for the header's buu_dien field; it is not among the
            // procedure arguments.
            string Matinh = "";
            try
            {
                Matinh = this.ma_dt.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string makh = "";
            try
            {
                makh = this.ma_kh.Text;
            }
            catch (Exception ex)
            {
            }
            int tu_ngay = chuyen.CNG_SO(this.ngay_d.Text);
            int den_ngay = chuyen.CNG_SO(this.ngay_c.Text);
            string buucuc = "0";
            try
            {
                buucuc = this.tt_phat.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string ds_buu_cuc = "";
            foreach (UltraGridRow row in this.ddl_buu_cuc.CheckedRows)
            {
                ds_buu_cuc = ds_buu_cuc + row.Cells["ma"].Value.ToString() + "/";
            }
            string s_ma_dvi = "";
            try
            {
                s_ma_dvi = this.tt_knai.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            // These arguments must match doanh_thu_ttkt_ct_xem so the export and the grid show the
            // same rows.
            object[] thamso = new object[] { tu_ngay, den_ngay, makh, buucuc, ds_buu_cuc, s_ma_dvi };
            string sp_ten = "CPN_BC_DTHU_TTKT";
            ds_kq = dbsql.Fds_LKE(thamso, sp_ten);
            dataTable = ds_kq.Tables[0];
            dt_bk = dataTable.Copy();
            dt_bk.TableName = "BK";
            dataSet.Tables.Add(dt_bk);
            DataTable tieu_de = new DataTable();
            tieu_de.Columns.Add("ngay_d", typeof(string));
            tieu_de.Columns.Add("ngay_c", typeof(string));
            tieu_de.Columns.Add("buu_dien", typeof(string));
            tieu_de.Columns.Add("ten_cty", typeof(string));
            tieu_de.Columns.Add("ten_kh", typeof(string));
            tieu_de.Rows.Add(Array.Empty<object>());
            tieu_de.Rows[0][0] = this.ngay_d.Text;
            tieu_de.Rows[0][1] = this.ngay_c.Text;
            tieu_de.Rows[0][2] = Matinh;
            tieu_de.Rows[0][3] = sF.ten_dvi;
            string ten_kh = "";
            try
            {
                ten_kh = this.ma_kh.SelectedRow.Cells["ten_tat"].Value.ToString();
            }
            catch (Exception ex)
            {
            }
            tieu_de.Rows[0][4] = ten_kh;
            tieu_de.AcceptChanges();
            tieu_de.TableName = "CH";
            dataSet.Tables.Add(tieu_de);
            string ten_bc = "DTHU_TTKT";
            try
            {
                // Only "ten_bc" is read from the lookup; this report has no "kieu" branch.
                DataTable dt_kieu = dbsql.Fdt_LKE("DTHU_TTKT", "PBP_KIEU_BC");
                ten_bc = dt_kieu.Rows[0]["ten_bc"].ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                string mau = this.dr_mau.Value.ToString();
                if (mau != "")
                {
                    ten_bc = ten_bc + "_" + mau;
                }
            }
            catch (Exception)
            {
            }
            string outvar = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float so_db = 0f;
                    float so_dbo = 0f;
                    try
                    {
                        so_db = float.Parse(sF.ten_db);
                        so_dbo = float.Parse(sF.ten_dbo);
                    }
                    catch (Exception)
                    {
                    }
                    c_excelmau.InputExcel(dataSet, ten_bc + ".xml", "output/", ref outvar, sF.ten_sv, so_db, so_dbo, 0f, 0f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Any mode other than "E" opens the viewer with the same fixed .rpt name used by
                // the mail reports.
                new BC_KT(dataSet, "tien_do_bao_phat_dtac.rpt", "").Show();
            }
        }

        /// <summary>
        /// Builds the drivers' attendance report for the chosen dates and area. It numbers a copy
        /// of the result and adds a header that holds only the two dates. Mode "E" fills the Excel
        /// template; any other mode opens CHAM_CONG_LX.rpt.
        /// </summary>
        private void lai_xe_cham_cong(string b_kieu_in)
        {
            DataSet dataSet = new DataSet();
            DataSet ds_kq = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable dt_bk = new DataTable();
            string matinh = "";
            try
            {
                matinh = this.ma_dt.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            // The procedure gets three values: start date, end date and area code.
            object[] thamso = new object[] { chuyen.CNG_SO(this.ngay_d.Text), chuyen.CNG_SO(this.ngay_c.Text), matinh };
            string sp_ten = "VTAI_BC_CHAM_CONG";
            ds_kq = dbsql.Fds_LKE(thamso, sp_ten);
            dataTable = ds_kq.Tables[0];
            dt_bk = dataTable.Copy();
            dt_bk.TableName = "BK";
            int stt = 1;
            // The numbering loop writes 1..n into column 0 and then builds the output; an empty
            // result still gives an empty BK table.
            while (true)
            {
                if (stt > dt_bk.Rows.Count)
                {
                    dataSet.Tables.Add(dt_bk);
                    DataTable tieu_de = new DataTable();
                    tieu_de.Columns.Add("ngay_d", typeof(string));
                    tieu_de.Columns.Add("ngay_c", typeof(string));
                    tieu_de.Rows.Add(Array.Empty<object>());
                    // The session is fetched only at this point, because this report uses it just
                    // for the Excel call's server name and numbers.
                    se.se_nsd fse_KTRA = se.Fse_KTRA();
                    tieu_de.Rows[0][0] = this.ngay_d.Text;
                    tieu_de.Rows[0][1] = this.ngay_c.Text;
                    tieu_de.AcceptChanges();
                    tieu_de.TableName = "CH";
                    dataSet.Tables.Add(tieu_de);
                    string ten_bc = "CHAM_CONG_LX";
                    try
                    {
                        // The lookup row's "ten_bc" replaces the default name; if the lookup
                        // throws or finds nothing, "CHAM_CONG_LX" stays.
                        ten_bc = dbsql.Fdt_LKE("CHAM_CONG_LX", "PBP_KIEU_BC").Rows[0]["ten_bc"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        string mau = this.dr_mau.Value.ToString();
                        if (mau != "")
                        {
                            ten_bc = ten_bc + "_" + mau;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    string outvar = "";
                    if (b_kieu_in == "E")
                    {
                        try
                        {
                            float so_db = 0F;
                            float so_dbo = 0F;
                            try
                            {
                                so_db = float.Parse(fse_KTRA.ten_db);
                                so_dbo = float.Parse(fse_KTRA.ten_dbo);
                            }
                            catch (Exception)
                            {
                            }

                            c_excelmau.InputExcel(dataSet, ten_bc + ".xml", "output/", ref outvar, fse_KTRA.ten_sv, so_db, so_dbo, 0F, 0F);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        new BC_KT(dataSet, "CHAM_CONG_LX.rpt", "").Show();
                    }
                    return;
                }
                dt_bk.Rows[stt - 1][0] = stt;
                stt++;
            }
        }

        /// <summary>
        /// Builds the detail report of held bills for a customer over the chosen dates. The output
        /// has the same BK and CH structure as the attendance report, but the viewer file name
        /// comes from the same ten_bc as the Excel template.
        /// </summary>
        private void bill_treo(string b_kieu_in)
        {
            DataSet dataSet = new DataSet();
            DataSet ds_kq = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable dt_bk = new DataTable();
            string Makh = "";
            try
            {
                Makh = this.ma_kh.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            // The procedure gets the start date, the end date and the customer code ("" when ma_kh
            // has no value).
            object[] thamso = new object[] { chuyen.CNG_SO(this.ngay_d.Text), chuyen.CNG_SO(this.ngay_c.Text), Makh };
            string sp_ten = "VTAI_BC_DT_NGAY_TREO_CT";
            ds_kq = dbsql.Fds_LKE(thamso, sp_ten);
            dataTable = ds_kq.Tables[0];
            dt_bk = dataTable.Copy();
            dt_bk.TableName = "BK";
            int stt = 1;
            // Rows of the copy are numbered 1..n in column 0 before the output is built.
            while (true)
            {
                if (stt > dt_bk.Rows.Count)
                {
                    dataSet.Tables.Add(dt_bk);
                    DataTable tieu_de = new DataTable();
                    tieu_de.Columns.Add("ngay_d", typeof(string));
                    tieu_de.Columns.Add("ngay_c", typeof(string));
                    tieu_de.Rows.Add(Array.Empty<object>());
                    se.se_nsd fse_KTRA = se.Fse_KTRA();
                    tieu_de.Rows[0][0] = this.ngay_d.Text;
                    tieu_de.Rows[0][1] = this.ngay_c.Text;
                    tieu_de.AcceptChanges();
                    tieu_de.TableName = "CH";
                    dataSet.Tables.Add(tieu_de);
                    string ten_bc = "DT_NGAY_CT_TREO";
                    try
                    {
                        ten_bc = dbsql.Fdt_LKE("DT_NGAY_CT_TREO", "PBP_KIEU_BC").Rows[0]["ten_bc"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        string mau = this.dr_mau.Value.ToString();
                        if (mau != "")
                        {
                            ten_bc = ten_bc + "_" + mau;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    string outvar = "";
                    if (b_kieu_in == "E")
                    {
                        try
                        {
                            float so_db = 0F;
                            float so_dbo = 0F;
                            try
                            {
                                so_db = float.Parse(fse_KTRA.ten_db);
                                so_dbo = float.Parse(fse_KTRA.ten_dbo);
                            }
                            catch (Exception)
                            {
                            }

                            c_excelmau.InputExcel(dataSet, ten_bc + ".xml", "output/", ref outvar, fse_KTRA.ten_sv, so_db, so_dbo, 0F, 0F);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // Because the viewer uses ten_bc, both the lookup and the dr_mau suffix
                        // apply here: "DT_NGAY_CT_TREO" with mau "2" opens
                        // "DT_NGAY_CT_TREO_2.rpt".
                        new BC_KT(dataSet, ten_bc + ".rpt", "").Show();
                    }
                    return;
                }
                dt_bk.Rows[stt - 1][0] = stt;
                stt++;
            }
        }
        /// <summary>
        /// An empty mode shows the combined incoming and outgoing detail in a grid; any other mode
        /// goes to the export method.
        /// </summary>
        private void sl_khai_thac_di_den_ct(string b_kieu)
        {
            if (b_kieu == "")
            {
                this.sl_khai_thac_di_den_ct_xem("");
            }
            else
            {
                this.sl_khai_thac_di_den_ct_excel(b_kieu);
            }
        }

        /// <summary>
        /// Shows the combined incoming and outgoing detail in gr_den_di_ct. It queries
        /// CPN_KTHAC_DEN_DI_TDO_PHAT_CT with the dates, the area and a one-letter flag from
        /// chk_cnhanh, numbers the rows and sets the grid columns.
        /// </summary>
        private void sl_khai_thac_di_den_ct_xem(string b_kieu_in)
        {
            DataSet dataSet = new DataSet();
            DataSet ds_kq = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable dt_bk = new DataTable();
            string Matinh = "";
            try
            {
                Matinh = this.ma_dt.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            // The fourth argument is "C" when chk_cnhanh is checked and "K" otherwise.
            string s_ma_kh = "K";
            if (this.chk_cnhanh.Checked)
            {
                s_ma_kh = "C";
            }
            object[] thamso = new object[] { chuyen.CNG_SO(this.ngay_d.Text), chuyen.CNG_SO(this.ngay_c.Text), Matinh, s_ma_kh };
            string sp_ten = "CPN_KTHAC_DEN_DI_TDO_PHAT_CT";
            ds_kq = dbsql.Fds_LKE(thamso, sp_ten);
            dataTable = ds_kq.Tables[0];
            int num = dataTable.Rows.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                dataTable.Rows[i][0] = i + 1;
            }
            // P_BO_COT is given the column list for this grid, which covers both the outgoing and
            // the incoming times.
            bang.P_BO_COT(ref dataTable, "stt,ngay_ht,so_hieu,dtac,ten_bp,ma_kh,kluong,tinh,ngay_kt_di,ngay_dk_den,ngay_den,gio_den,nsd_nhan,ghi_chu,gio_nh,gio_kt_di,ngay_bphat,gio_bphat,bill_dtac,ten_nnhan,dchi,ghi_chu_kt,tt_phat", 1);
            this.gr_den_di_ct.DataSource = dataTable;
        }

        /// <summary>
        /// Exports the combined detail. It runs the same query as the grid method, numbers a copy
        /// and adds a header with the dates, area and unit name.
        /// </summary>
        private void sl_khai_thac_di_den_ct_excel(string b_kieu_in)
        {
            DataSet dataSet = new DataSet();
            DataSet ds_kq = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable dt_bk = new DataTable();
            string Matinh = "";
            try
            {
                Matinh = this.ma_dt.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            string s_ma_kh = "K";
            if (this.chk_cnhanh.Checked)
            {
                s_ma_kh = "C";
            }
            object[] thamso = new object[] { chuyen.CNG_SO(this.ngay_d.Text), chuyen.CNG_SO(this.ngay_c.Text), Matinh, s_ma_kh };
            string sp_ten = "CPN_KTHAC_DEN_DI_TDO_PHAT_CT";
            ds_kq = dbsql.Fds_LKE(thamso, sp_ten);
            dataTable = ds_kq.Tables[0];
            dt_bk = dataTable.Copy();
            dt_bk.TableName = "BK";
            int stt = 1;
            while (true)
            {
                if (stt > dt_bk.Rows.Count)
                {
                    dataSet.Tables.Add(dt_bk);
                    DataTable tieu_de = new DataTable();
                    tieu_de.Columns.Add("ngay_d", typeof(string));
                    tieu_de.Columns.Add("ngay_c", typeof(string));
                    tieu_de.Columns.Add("buu_dien", typeof(string));
                    tieu_de.Columns.Add("ten_cty", typeof(string));
                    tieu_de.Rows.Add(Array.Empty<object>());
                    se.se_nsd fse_KTRA = se.Fse_KTRA();
                    tieu_de.Rows[0][0] = this.ngay_d.Text;
                    tieu_de.Rows[0][1] = this.ngay_c.Text;
                    tieu_de.Rows[0][2] = Matinh;
                    tieu_de.Rows[0][3] = fse_KTRA.ten_dvi;
                    tieu_de.AcceptChanges();
                    tieu_de.TableName = "CH";
                    dataSet.Tables.Add(tieu_de);
                    // The template name here is fixed: no PBP_KIEU_BC lookup and no dr_mau suffix
                    // is applied.
                    string ten_bc = "tke_kthac_di_den_ct";
                    string outvar = "";
                    if (b_kieu_in == "E")
                    {
                        try
                        {
                            float so_db = 0F;
                            float so_dbo = 0F;
                            try
                            {
                                so_db = float.Parse(fse_KTRA.ten_db);
                                so_dbo = float.Parse(fse_KTRA.ten_dbo);
                            }
                            catch (Exception)
                            {
                            }

                            c_excelmau.InputExcel(dataSet, ten_bc + ".xml", "output/", ref outvar, fse_KTRA.ten_sv, so_db, so_dbo, 0F, 0F);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        new BC_KT(dataSet, "tien_do_bao_phat_dtac.rpt", "").Show();
                    }
                    // The loop exits with break instead of return; nothing follows the loop, so
                    // the effect is the same.
                    break;
                }
                dt_bk.Rows[stt - 1][0] = stt;
                stt++;
            }
        }
        /// <summary>
        /// An empty mode calls the "_2" grid method; any other mode goes to the "_2" export method.
        /// </summary>
        private void sl_khai_thac_den_d_ct_2(string b_kieu)
        {
            if (b_kieu == "")
            {
                this.sl_khai_thac_den_d_ct_2_xem("");
            }
            else
            {
                this.sl_khai_thac_den_d_ct_2_excel(b_kieu);
            }
        }
    }
}
