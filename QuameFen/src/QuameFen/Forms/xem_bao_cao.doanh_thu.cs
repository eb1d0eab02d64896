/*
 * Builds the data for several reports on the xem_bao_cao form and opens them. Each report method
 * reads filter values from the form's controls and calls a stored procedure through dbsql.Fdt_LKE,
 * or khaithac.BC_28 in one case. It then renumbers or reshapes the rows and pairs the detail table
 * with a small one-row header table in a DataSet. When b_kieu is "E" the DataSet goes to
 * c_excelmau.InputExcel with an .xml template; otherwise it opens in a new BC_KT window with an
 * .rpt template. Template names start from a default and may be replaced by the ten_bc column of
 * the first row PBP_KIEU_BC returns. The methods write no fields of the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using RestSharp;
using Microsoft.Office.Interop.Word;
using transporter.Classes;


namespace QuameFen.Forms
{
    public partial class xem_bao_cao : Cthuvien.fnhap
    {
        /// <summary>
        /// Copies the rows that CPN_BC_THEO_DOI_CHUYEN_THU_GIAO returns for the ngay_d date and the
        /// ma_kh code into a nine-column string table, then appends blank rows until there are 20.
        /// With 5 fetched rows, sttplus starts at 6 and rows numbered 6 to 20 are added. With 20 or
        /// more fetched rows the padding loop does not run, and the table keeps every fetched row.
        /// </summary>
        void BC_37()
        {

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            // ngay_d.Text is converted by chuyen.CNG_SO into the int passed first to the
            // procedure, followed by the raw ma_kh text.
            int ng_gui = chuyen.CNG_SO(ngay_d.Text);
            object[] p1 = { ng_gui, ma_kh.Text };
            dt = dbsql.Fdt_LKE(p1, "CPN_BC_THEO_DOI_CHUYEN_THU_GIAO");
            dt.TableName = "BK";

            // sl_tui serves both as the point where padding starts and as the count printed in the
            // header row.
            int sl_tui = dt.Rows.Count;


            //them cot tu dong
            DataTable dt11 = new DataTable();
            // Every column is typed string, so copied values are stored as strings and the padding
            // rows can hold empty text.
            dt11.Columns.Add("stt", typeof(string));
            dt11.Columns.Add("tinh", typeof(string));
            dt11.Columns.Add("ten_dvi", typeof(string));
            dt11.Columns.Add("ngay_ht", typeof(string));
            dt11.Columns.Add("chuyen_thu", typeof(string));
            dt11.Columns.Add("tui_so", typeof(string));
            dt11.Columns.Add("kluong", typeof(string));
            dt11.Columns.Add("tui_f", typeof(string));
            dt11.Columns.Add("ghi_chu", typeof(string));
            int sttplus = sl_tui + 1;

            // Copies by column name, so the procedure's result must contain all nine names; a
            // missing name makes the DataRow indexer throw ArgumentException.
            for (int x = 0; x < dt.Rows.Count; x++)
            {
                DataRow dr = dt11.NewRow();
                dr[0] = dt.Rows[x]["stt"];
                dr[1] = dt.Rows[x]["tinh"];
                dr[2] = dt.Rows[x]["ten_dvi"];
                dr[3] = dt.Rows[x]["ngay_ht"];
                dr[4] = dt.Rows[x]["chuyen_thu"];
                dr[5] = dt.Rows[x]["tui_so"];
                dr[6] = dt.Rows[x]["kluong"];
                dr[7] = dt.Rows[x]["tui_f"];
                dr[8] = dt.Rows[x]["ghi_chu"];


                dt11.Rows.Add(dr);
            }
            // Pads up to 20 rows, numbering the blanks on from the fetched count. For example, 18
            // fetched rows add two blanks numbered 19 and 20.
            for (int x = sl_tui; x < 20; x++)
            {
                DataRow dr = dt11.NewRow();
                dr[0] = sttplus;
                dr[1] = "";
                dr[2] = "";
                dr[3] = "";
                dr[4] = "";
                dr[5] = "";
                dr[6] = "";
                dr[7] = "";
                dr[8] = "";
                dt11.Rows.Add(dr);
                sttplus = sttplus + 1;
            }

            // dt11 has no name, so the DataSet names the copy Table1 when it is added.
            ds.Tables.Add(dt11.Copy());


            //them table_kq
            DataTable dt2 = new DataTable("TSO");
            dt2.Columns.Add("bc_nhan", typeof(string));
            dt2.Columns.Add("ngay_gui", typeof(string));
            dt2.Columns.Add("so_tui", typeof(string));


            // TSO holds one header row. It has the unit name from the first fetched row (empty
            // when none came back), the date text as typed, and the fetched count with the word
            // túi; 7 rows give "7 túi". Padding rows are not counted.
            DataRow dr2 = dt2.NewRow();
            string name = "";
            if (dt.Rows.Count > 0)
            {
                name = dt.Rows[0]["ten_dvi"].ToString();
            }
            dr2[0] = name;
            dr2[1] = ngay_d.Text;
            dr2[2] = sl_tui.ToString() + " túi";

            dt2.Rows.Add(dr2);


            dt2.AcceptChanges();


            ds.Tables.Add(dt2.Copy());
            // This report has only the BC_KT viewer path, with no Excel branch.
            BC_KT bc = new BC_KT(ds, "phieu_giao_tui_thu.rpt", "");
            bc.Show();
        }
        /// <summary>
        /// Passes the converted ngay_d date to khaithac.BC_28 and puts a copy of the returned table
        /// in the DataSet. It then adds a one-row table holding the date text in ngay_ht and shows
        /// BC28.rpt in a BC_KT window.
        /// </summary>
        void BC_28()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();


            DataTable dt1 = new DataTable();
            int ng_gui = chuyen.CNG_SO(ngay_d.Text);
            dt = QuameFen.Classes.khaithac.BC_28(ng_gui);
            dt1 = dt.Copy();
            ds.Tables.Add(dt1);


            // The header table is unnamed, so the DataSet gives it a default TableName when it is
            // added.
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("ngay_ht", typeof(string));
            dt2.Rows.Add();
            dt2.Rows[0][0] = ngay_d.Text;
            dt2.AcceptChanges();

            ds.Tables.Add(dt2);







            BC_KT bc = new BC_KT(ds, "BC28.rpt", "");
            bc.Show();
        }
        void BC_29()
        {
        }
        void BC_29_gui()
        {
        }
        void BC_30()
        {
        }
        /// <summary>
        /// Runs one of four procedures, chosen by the unit code in nsd.ma_dvi, and renumbers its
        /// rows. It adds a one-row header with dates, unit name, three totals and the tui_so text.
        /// It then exports through the template chosen from PBP_KIEU_BC and the dr_mau selection;
        /// b_kieu "E" sends it to Excel and any other value opens the .rpt viewer.
        /// </summary>
        void doanh_thu(String b_kieu)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            // b_dv starts from dvu and falls back to "-1" when blank. When dich_vu is visible,
            // dich_vu's value replaces it.
            String b_dv = dvu.Text.Trim();
            if (b_dv == "")
                b_dv = "-1";

            string b_noi_den = "";
            string b_noi_den_bc = "";
            // Any exception here is swallowed, such as a null Value whose ToString throws, and the
            // earlier assignments stay in place. For example, if tinh.Value is null, b_dv is
            // already set while b_noi_den and b_noi_den_bc stay empty.
            try
            {
                if (dich_vu.Visible)
                {
                    b_dv = dich_vu.Value.ToString();
                    b_noi_den = tinh.Value.ToString();
                    // Two text codes are replaced by numeric codes before being passed on; any
                    // other value passes unchanged.
                    if (b_noi_den == "HCM") b_noi_den = "700000";
                    if (b_noi_den == "DNG") b_noi_den = "550000";
                    b_noi_den_bc = giao_hang.Value.ToString();
                }
                else
                {
                    // With dich_vu hidden, the free text in noi_den is converted by
                    // TRAN_KT.ma_tinh_bchinh and giao_hang is not read in this block.
                    b_noi_den = noi_den.Text;
                    b_noi_den = TRAN_KT.ma_tinh_bchinh(b_noi_den);
                }

            }
            catch { }
            // Reads giao_hang again on its own, so a failure while reading tinh above does not
            // leave b_noi_den_bc empty.
            try
            {
                if (dich_vu.Visible)
                {
                    b_noi_den_bc = giao_hang.Value.ToString();
                }
            }
            catch
            {

            }


            string b_tui_so = "";
            try { b_tui_so = tui_so.Text; }
            catch { }
            // b_ttct is "K" unless the checkbox is ticked or m_ten_bao_cao equals doanh_thu_tct;
            // in either case it is "C".
            string b_ttct = "K";
            if (chk_tct.Checked)
                b_ttct = "C";
            if (m_ten_bao_cao == "doanh_thu_tct")
            {
                b_ttct = "C";
            }
            // b_ma_cbo is read for every unit but used only in p2; a failed read leaves it empty.
            string b_ma_cbo = "";
            try { b_ma_cbo = ma_cbo.Value.ToString(); }
            catch { }

            string b_kvuc = "";
            // b_kvuc stays empty when kvuc is hidden or its value cannot be read.
            if (kvuc.Visible)
            {
                try { b_kvuc = kvuc.Value.ToString(); }
                catch { }
            }


            // p1 and p2 carry the same eleven values in the same order, and p2 appends b_ma_cbo as
            // a twelfth.
            object[] p1 = {chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text,
                b_noi_den, gio.Value, b_dv, loai_bp.Value, b_noi_den_bc, b_tui_so, b_ttct, b_kvuc };
            object[] p2 = {chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text,
                b_noi_den, gio.Value, b_dv, loai_bp.Value, b_noi_den_bc, b_tui_so, b_ttct, b_kvuc,b_ma_cbo};


            // The unit checks are separate ifs, but ma_dvi holds one value, so at most one of them
            // replaces the default procedure name.
            string s_pro = "CPN_BC_DT_NGAY_CT_1";
            if (nsd.ma_dvi == "230")
            {
                s_pro = "VTAI_BC_DT_NGAY_CT_PHONG_04_01_2019";
            }
            if (nsd.ma_dvi == "590")
            {
                s_pro = "CPN_BC_DT_NGAY_CT_590";
            }
            if (nsd.ma_dvi == "640")
            {
                s_pro = "CPN_BC_DT_NGAY_CT";
            }
            try
            {
                // Only unit 640 passes p2. A procedure failure shows its message and ends the
                // method without opening anything.
                if (nsd.ma_dvi == "640")
                {
                    dt = dbsql.Fdt_LKE(p2, s_pro);
                }
                else
                    dt = dbsql.Fdt_LKE(p1, s_pro);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            String B_constring = "";

            // Overwrites stt with 1..n in the order the rows came back. The result must contain an
            // stt column or the indexer throws.
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                dt.Rows[i]["stt"] = i + 1;

            }

            // The copy named BK goes into the DataSet; the totals below still read from dt, which
            // holds the same rows.
            dt1 = dt.Copy();
            dt1.TableName = "BK";
            ds.Tables.Add(dt1);

            //- their table
            DataTable T1 = new DataTable();
            T1.TableName = "CH";
            T1.Columns.Add("ngay_d", typeof(String));
            T1.Columns.Add("ngay_c", typeof(String));
            T1.Columns.Add("ten_cty", typeof(String));
            T1.Columns.Add("tong", typeof(String));
            T1.Columns.Add("cc_ppnl_vat", typeof(String));
            T1.Columns.Add("pp_vat", typeof(String));
            T1.Columns.Add("nvgn", typeof(String));

            // CH holds one row. Each total is the value bang.Fn_TIM_TONG returns for dt and that
            // column, passed through chuyen.SO_CSO with 1 and stored as text. nvgn carries the
            // tui_so text rather than a total.
            T1.Rows.Add();
            T1.Rows[0][0] = ngay_d.Text;
            T1.Rows[0][1] = ngay_c.Text;
            T1.Rows[0][2] = nsd.ten_dvi;
            T1.Rows[0][3] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "tong"),1);
            T1.Rows[0][4] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "cc_ppnl_vat"),1);
            T1.Rows[0][5] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "pp_vat"),1);
            T1.Rows[0][6] = b_tui_so;


            T1.AcceptChanges();
            ds.Tables.Add(T1);

            String p_mau = "DT_NGAY_CT";
            // If PBP_KIEU_BC fails or returns no rows, the default DT_NGAY_CT stays; otherwise the
            // first row's ten_bc replaces it.
            try
            {
                DataTable zA = dbsql.Fdt_LKE("DT_NGAY_CT", "PBP_KIEU_BC");
                p_mau = zA.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            // A nonzero dr_mau index is appended as a suffix, so index 2 turns DT_NGAY_CT into
            // DT_NGAY_CT_2, while index 0 keeps the base name. The same name, with .xml or .rpt
            // added, selects the template file.
            try
            {
                string x = dr_mau.SelectedIndex.ToString();
                if (x != "0")
                {
                    p_mau = p_mau + "_" + x;
                }
            }
            catch { }


            String b_mau = "";
            if (b_kieu == "E")
            {
                try
                {

                    float p_width = 0;
                    float p_top = 0;
                    float p_left = 0;
                    float p_statusbar = 0;

                    // The three parses run in order inside one try, so a failure leaves that value
                    // and every later one at 0. For example, if ten_dbo fails to parse, p_width
                    // keeps its parsed value while p_top and p_left stay 0. p_statusbar is never
                    // assigned and stays 0.
                    try
                    {
                        p_width = float.Parse(nsd.ten_db);
                        p_top = float.Parse(nsd.ten_dbo);
                        p_left = float.Parse(nsd.ip);
                    }
                    catch { }
                    // In this method an export failure shows its message here; the outer catch
                    // only sees errors raised outside this inner try.
                    try
                    {
                        c_excelmau.InputExcel(ds, p_mau + ".xml", "output/", ref b_mau, nsd.ten_sv, p_width, p_top, p_left, p_statusbar);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            else
            {
                // Any b_kieu other than "E" takes this path.
                BC_KT bc = new BC_KT(ds, p_mau + ".rpt", "");
                bc.Show();
            }
        }
        /// <summary>
        /// Follows the same flow as doanh_thu, with these differences. It uses one fixed procedure,
        /// CPN_KQKD_NGAY_CT_1, and nine parameters without b_ttct or b_kvuc. The header holds a
        /// single tong_thu total, and the template name gets no dr_mau suffix.
        /// </summary>
        void kqkd_ct(string b_kieu)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            // b_dv ignores dvu here; it stays "-1" unless dich_vu is visible and its value can be
            // read.
            string b_dv = "-1";

            string b_noi_den = "";
            string b_noi_den_bc = "";
            try
            {
                if (dich_vu.Visible)
                {
                    b_dv = dich_vu.Value.ToString();
                    b_noi_den = tinh.Value.ToString();
                    if (b_noi_den == "HCM") b_noi_den = "700000";
                    if (b_noi_den == "DNG") b_noi_den = "550000";
                    b_noi_den_bc = giao_hang.Value.ToString();
                }
                else
                {
                    b_noi_den = noi_den.Text;
                    b_noi_den = TRAN_KT.ma_tinh_bchinh(b_noi_den);
                }

            }
            catch { }
            try
            {
                if (dich_vu.Visible)
                {
                    b_noi_den_bc = giao_hang.Value.ToString();
                }
            }
            catch
            {

            }


            string b_tui_so = "";
            try { b_tui_so = tui_so.Text; }
            catch { }

            object[] p1 = {chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text,
                b_noi_den, gio.Value, b_dv, loai_bp.Value, b_noi_den_bc, b_tui_so };

            string s_pro = "CPN_KQKD_NGAY_CT_1";
            // A procedure failure shows the message and returns before any table is built.
            try
            {
                dt = dbsql.Fdt_LKE(p1, s_pro);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            String B_constring = "";

            for (int i = 0; i < dt.Rows.Count; i++)
            {

                dt.Rows[i]["stt"] = i + 1;

            }

            dt1 = dt.Copy();
            dt1.TableName = "BK";
            ds.Tables.Add(dt1);

            //- their table
            DataTable T1 = new DataTable();
            T1.TableName = "CH";
            T1.Columns.Add("ngay_d", typeof(String));
            T1.Columns.Add("ngay_c", typeof(String));
            T1.Columns.Add("ten_cty", typeof(String));
            T1.Columns.Add("tong_thu", typeof(String));


            T1.Rows.Add();
            // nsd is fetched here and is also used below for the Excel parameters.
            se.se_nsd nsd = se.Fse_KTRA();
            T1.Rows[0][0] = ngay_d.Text;
            T1.Rows[0][1] = ngay_c.Text;
            T1.Rows[0][2] = nsd.ten_dvi;
            T1.Rows[0][3] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "tong_thu"),1);


            T1.AcceptChanges();
            ds.Tables.Add(T1);
            // The default KQKD_CT_200 differs from the lookup key KQKD_CT, and the lookup result
            // replaces it whenever a row comes back.
            string p_mau = "KQKD_CT_200";
            try
            {
                DataTable zA = dbsql.Fdt_LKE("KQKD_CT", "PBP_KIEU_BC");
                p_mau = zA.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            String b_mau = "";
            if (b_kieu == "E")
            {
                try
                {

                    float p_width = 0;
                    float p_top = 0;
                    float p_left = 0;
                    float p_statusbar = 0;

                    try
                    {
                        p_width = float.Parse(nsd.ten_db);
                        p_top = float.Parse(nsd.ten_dbo);
                        p_left = float.Parse(nsd.ip);
                    }
                    catch { }
                    // The inner catch rethrows, so an export failure is shown by the outer catch's
                    // message box.
                    try
                    {
                        c_excelmau.InputExcel(ds, p_mau + ".xml", "output/", ref b_mau, nsd.ten_sv, p_width, p_top, p_left, p_statusbar);
                    }
                    catch { throw; }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            else
            {
                BC_KT bc = new BC_KT(ds, p_mau + ".rpt", "");
                bc.Show();
            }
        }
        /// <summary>
        /// Fetches CPN_BC_DT_TT_NGAY_CT with eight parameters, renumbers the rows and rewrites each
        /// ngay_ht into day/month/year form. It then adds a header with dates, unit name and twelve
        /// totals and exports with the TT_NGAY_CT template or its looked-up replacement.
        /// </summary>
        void tt_ct_ngay(string b_kieu)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();

            String b_dv = "-1";
            string b_noi_den = "";
            string b_noi_den_bc = "";
            // There is no else branch, so with dich_vu hidden b_noi_den stays empty and noi_den is
            // not read.
            try
            {
                if (dich_vu.Visible)
                {
                    b_dv = dich_vu.Value.ToString();
                    b_noi_den = tinh.Value.ToString();
                    if (b_noi_den == "HCM") b_noi_den = "700000";
                    if (b_noi_den == "DNG") b_noi_den = "550000";
                    b_noi_den_bc = giao_hang.Value.ToString();
                }

            }
            catch { }
            try
            {
                if (dich_vu.Visible)
                {
                    b_noi_den_bc = giao_hang.Value.ToString();
                }
            }
            catch
            {

            }
            object[] p1 = {chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text,
                b_noi_den, gio.Value, b_dv, loai_bp.Value, b_noi_den_bc};
            // This call has no try, so a procedure failure propagates out of the method to its
            // caller.
            dt = dbsql.Fdt_LKE(p1, "CPN_BC_DT_TT_NGAY_CT");

            String B_constring = "";
            string ngay_tr = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                dt.Rows[i]["stt"] = i + 1;
                ngay_tr = dt.Rows[i]["ngay_ht"].ToString();
                // Expects an eight-character year-month-day text of the form YYYYMMDD and rewrites
                // it as DD/MM/YYYY by taking characters 7–8, 5–6 and 1–4. A value shorter than
                // eight characters makes Substring throw ArgumentOutOfRangeException.
                dt.Rows[i]["ngay_ht"] = ngay_tr.Substring(6, 2) + "/" + ngay_tr.Substring(4, 2) + "/" + ngay_tr.Substring(0, 4);

            }

            dt1 = dt.Copy();
            dt1.TableName = "BK";
            ds.Tables.Add(dt1);

            //- their table
            DataTable T1 = new DataTable();
            T1.TableName = "CH";
            T1.Columns.Add("ngay_d", typeof(String));
            T1.Columns.Add("ngay_c", typeof(String));
            T1.Columns.Add("ten_cty", typeof(String));
            T1.Columns.Add("tong", typeof(String));
            T1.Columns.Add("cc_ppnl_vat", typeof(String));
            T1.Columns.Add("pp_vat", typeof(String));
            T1.Columns.Add("giao_nhan", typeof(String));
            T1.Columns.Add("gn_tt", typeof(String));
            T1.Columns.Add("gn_ton", typeof(String));
            T1.Columns.Add("chi_nhanh", typeof(String));
            T1.Columns.Add("cn_tt", typeof(String));
            T1.Columns.Add("cn_ton", typeof(String));
            T1.Columns.Add("khcn", typeof(String));
            T1.Columns.Add("kh_tt", typeof(String));
            T1.Columns.Add("kh_ton", typeof(String));



            // The twelve totals are read from dt after the date rewrite, which touches only
            // ngay_ht.
            T1.Rows.Add();
            se.se_nsd nsd = se.Fse_KTRA();
            T1.Rows[0][0] = ngay_d.Text;
            T1.Rows[0][1] = ngay_c.Text;
            T1.Rows[0][2] = nsd.ten_dvi;
            T1.Rows[0][3] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "tong"), 1);
            T1.Rows[0][4] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "cc_ppnl_vat"), 1);
            T1.Rows[0][5] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "pp_vat"), 1);
            T1.Rows[0][6] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "giao_nhan"), 1);
            T1.Rows[0][7] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "gn_tt"), 1);
            T1.Rows[0][8] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "gn_ton"), 1);
            T1.Rows[0][9] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "chi_nhanh"), 1);
            T1.Rows[0][10] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "cn_tt"), 1);
            T1.Rows[0][11] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "cn_ton"), 1);
            T1.Rows[0][12] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "khcn"), 1);
            T1.Rows[0][13] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "kh_tt"), 1);
            T1.Rows[0][14] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "kh_ton"), 1);

            T1.AcceptChanges();
            ds.Tables.Add(T1);
            String p_mau = "TT_NGAY_CT";
            try
            {
                DataTable zA = dbsql.Fdt_LKE("TT_NGAY_CT", "PBP_KIEU_BC");
                p_mau = zA.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            String b_mau = "";
            if (b_kieu == "E")
            {
                try
                {

                    float p_width = 0;
                    float p_top = 0;
                    float p_left = 0;
                    float p_statusbar = 0;

                    try
                    {
                        p_width = float.Parse(nsd.ten_db);
                        p_top = float.Parse(nsd.ten_dbo);
                        p_left = float.Parse(nsd.ip);
                    }
                    catch { }
                    try
                    {
                        c_excelmau.InputExcel(ds, p_mau + ".xml", "output/", ref b_mau, nsd.ten_sv, p_width, p_top, p_left, p_statusbar);
                    }
                    catch { throw; }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            else
            {
                BC_KT bc = new BC_KT(ds, p_mau + ".rpt", "");
                bc.Show();
            }
        }
        /// <summary>
        /// Has the same shape as tt_ct_ngay, using CPN_BC_DT_CL_CT and the DT_CL_CT template or its
        /// looked-up replacement. The header holds nine totals, so_kien, kluong and dt for each of
        /// goc, cl and moi, and no unit name.
        /// </summary>
        void bk_cl_ngay(string b_kieu)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();

            String b_dv = "-1";
            string b_noi_den = "";
            string b_noi_den_bc = "";
            try
            {
                if (dich_vu.Visible)
                {
                    b_dv = dich_vu.Value.ToString();
                    b_noi_den = tinh.Value.ToString();
                    if (b_noi_den == "HCM") b_noi_den = "700000";
                    if (b_noi_den == "DNG") b_noi_den = "550000";
                    b_noi_den_bc = giao_hang.Value.ToString();
                }

            }
            catch { }
            try
            {
                if (dich_vu.Visible)
                {
                    b_noi_den_bc = giao_hang.Value.ToString();
                }
            }
            catch
            {

            }
            object[] p1 = {chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text,
                b_noi_den, gio.Value, b_dv, loai_bp.Value, b_noi_den_bc};
            // This call has no try either, so a failure propagates to the caller.
            dt = dbsql.Fdt_LKE(p1, "CPN_BC_DT_CL_CT");

            String B_constring = "";
            string ngay_tr = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                dt.Rows[i]["stt"] = i + 1;
                ngay_tr = dt.Rows[i]["ngay_ht"].ToString();
                // Applies the same eight-character date rewrite as tt_ct_ngay, with the same
                // length precondition.
                dt.Rows[i]["ngay_ht"] = ngay_tr.Substring(6, 2) + "/" + ngay_tr.Substring(4, 2) + "/" + ngay_tr.Substring(0, 4);

            }

            dt1 = dt.Copy();
            dt1.TableName = "BK";
            ds.Tables.Add(dt1);

            //- their table
            DataTable T1 = new DataTable();
            T1.TableName = "CH";
            T1.Columns.Add("ngay_d", typeof(String));
            T1.Columns.Add("ngay_c", typeof(String));
            T1.Columns.Add("so_kien_goc", typeof(String));
            T1.Columns.Add("kluong_goc", typeof(String));
            T1.Columns.Add("dt_goc", typeof(String));
            T1.Columns.Add("so_kien_cl", typeof(String));
            T1.Columns.Add("kluong_cl", typeof(String));
            T1.Columns.Add("dt_cl", typeof(String));
            T1.Columns.Add("so_kien_moi", typeof(String));
            T1.Columns.Add("kluong_moi", typeof(String));
            T1.Columns.Add("dt_moi", typeof(String));

            T1.Rows.Add();
            // nsd is not used in this header; it only supplies the Excel parameters below.
            se.se_nsd nsd = se.Fse_KTRA();
            T1.Rows[0][0] = ngay_d.Text;
            T1.Rows[0][1] = ngay_c.Text;
            T1.Rows[0][2] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "so_kien_goc"), 1);
            T1.Rows[0][3] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "kluong_goc"), 1);
            T1.Rows[0][4] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "dt_goc"), 1);
            T1.Rows[0][5] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "so_kien_cl"), 1);
            T1.Rows[0][6] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "kluong_cl"), 1);
            T1.Rows[0][7] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "dt_cl"), 1);
            T1.Rows[0][8] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "so_kien_moi"), 1);
            T1.Rows[0][9] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "kluong_moi"), 1);
            T1.Rows[0][10] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "dt_moi"), 1);
            T1.AcceptChanges();
            ds.Tables.Add(T1);
            String p_mau = "DT_CL_CT";
            try
            {
                DataTable zA = dbsql.Fdt_LKE("DT_CL_CT", "PBP_KIEU_BC");
                p_mau = zA.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            String b_mau = "";
            if (b_kieu == "E")
            {
                try
                {

                    float p_width = 0;
                    float p_top = 0;
                    float p_left = 0;
                    float p_statusbar = 0;

                    try
                    {
                        p_width = float.Parse(nsd.ten_db);
                        p_top = float.Parse(nsd.ten_dbo);
                        p_left = float.Parse(nsd.ip);
                    }
                    catch { }
                    try
                    {
                        c_excelmau.InputExcel(ds, p_mau + ".xml", "output/", ref b_mau, nsd.ten_sv, p_width, p_top, p_left, p_statusbar);
                    }
                    catch { throw; }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            else
            {
                BC_KT bc = new BC_KT(ds, p_mau + ".rpt", "");
                bc.Show();
            }
        }
        /// <summary>
        /// Calls one procedure with eight parameters for unit 148 and another with seven for every
        /// other unit, then numbers the rows. It adds a header with dates, unit address and unit
        /// name and exports with the template named by the DT_NGAY_TH lookup, or doanh_thu_th by
        /// default.
        /// </summary>
        void doanh_thu_th(string b_kieu)
        {
            DataSet ds1 = new DataSet();
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            string b_noi_den = "";
            // Here ma_tinh_bchinh is applied whichever control supplies b_noi_den. A failure keeps
            // whatever b_noi_den held at that point; if the conversion throws, for example, the
            // unconverted text is passed on.
            try
            {
                if (dich_vu.Visible)
                {
                    b_noi_den = tinh.Value.ToString();
                }
                else
                {
                    b_noi_den = noi_den.Text;
                }
                b_noi_den = TRAN_KT.ma_tinh_bchinh(b_noi_den);



            }
            catch { }
            string b_tui_so = "";
            try { b_tui_so = tui_so.Text; }
            catch { b_tui_so = ""; }
            // ma_tk defaults to "0" when l_bc cannot be read, and khach_moi is "1" only when
            // chk_kh_moi is ticked.
            string ma_tk = "0";
            try
            {
                ma_tk = l_bc.Value.ToString();
            }
            catch { }
            string khach_moi = "0";
            if (chk_kh_moi.Checked)
                khach_moi = "1";
            string b_ttct = "K";
            if (chk_tct.Checked)
                b_ttct = "C";


            se.se_nsd nsd = se.Fse_KTRA();
            string b_tt = "";
            // Only unit 148 reads trang_thai and passes it as an eighth parameter; an unreadable
            // value becomes empty.
            if (nsd.ma_dvi == "148")
            {
                try
                {
                    b_tt = trang_thai.Value.ToString();
                }
                catch
                {
                    b_tt = "";
                }
                object[] p1 = {chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), b_noi_den, b_tui_so, ma_tk, khach_moi, b_ttct, b_tt };
                try
                {
                    dt = dbsql.Fdt_LKE(p1, "CPN_BC_DOANH_THU_TH_1_PHONG_22042019");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            else
            {

                object[] p1 = {chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), b_noi_den, b_tui_so, ma_tk, khach_moi, b_ttct };
                try
                {
                    dt = dbsql.Fdt_LKE(p1, "CPN_BC_DOANH_THU_TH_1");

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            // dem always equals i + 1, giving the same 1..n numbering as the other reports.
            int dem = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dem = dem + 1;
                dt.Rows[i]["stt"] = dem;
            }

            dt1 = dt.Copy();
            dt1.TableName = "BK";
            ds.Tables.Add(dt1);

            //- their table
            DataTable T1 = new DataTable();
            T1.Columns.Add("ngay_d", typeof(String));
            T1.Columns.Add("ngay_c", typeof(String));
            T1.Columns.Add("dchi", typeof(String));
            T1.Columns.Add("ten_cty", typeof(String));


            T1.Rows.Add();
            T1.Rows[0][0] = ngay_d.Text;
            T1.Rows[0][1] = ngay_c.Text;
            T1.Rows[0][2] = nsd.dchi_dvi;
            T1.Rows[0][3] = nsd.ten_dvi;

            T1.AcceptChanges();
            // T1 is named CH like the other headers; setting the name after the row is filled
            // still takes effect before the table is added.
            T1.TableName = "CH";
            ds.Tables.Add(T1);

            string b_mau = "";
            // The default doanh_thu_th differs from the lookup key DT_NGAY_TH. Whichever name
            // survives selects both the .xml and the .rpt template.
            string p_mau_excel = "doanh_thu_th";
            try
            {
                DataTable zA = dbsql.Fdt_LKE("DT_NGAY_TH", "PBP_KIEU_BC");
                p_mau_excel = zA.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            if (b_kieu == "E")
            {
                try
                {

                    float p_width = 0;
                    float p_top = 0;
                    float p_left = 0;
                    float p_statusbar = 0;

                    try
                    {
                        p_width = float.Parse(nsd.ten_db);
                        p_top = float.Parse(nsd.ten_dbo);
                        p_left = float.Parse(nsd.ip);
                    }
                    catch { }
                    // The inner catch rethrows, so export errors reach the outer message box.
                    try
                    {
                        c_excelmau.InputExcel(ds, p_mau_excel + ".xml", "output/", ref b_mau, nsd.ten_sv, p_width, p_top, p_left, p_statusbar);
                    }
                    catch { throw; }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            else
            {
                BC_KT bc = new BC_KT(ds, p_mau_excel + ".rpt", "");
                bc.Show();
            }
        }

    }
}
