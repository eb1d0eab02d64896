/*
 * Builds customer and revenue reports for this form from its date range and filter controls, then
 * shows them. Most methods call a stored procedure through dbsql and put the rows in a detail
 * table named "BK". They add a one-row table named "CH" that holds header fields and formatted
 * totals. The report name comes from the first ten_bc row of a PBP_KIEU_BC lookup, with a fixed
 * fallback. A kind of "E" sends the DataSet to c_excelmau.InputExcel with an ".xml" template under
 * "output/"; other kinds open a BC_KT window with an ".rpt" file. cn_kh_ct instead binds the
 * detail rows to the gr_cn grid when its kind is empty.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Cthuvien;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_chung : Cthuvien.fnhap
    {
        /// <summary>
        /// Produces per-day rows: the dates go in as numbers from chuyen.CNG_SO, and the service
        /// filters go in only when dich_vu is visible.
        /// </summary>
        private void tt_th_ngay(string b_kieu)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();

            // dvu stays "-1" and tnh and giao stay empty when dich_vu is hidden. The try stops at
            // the first control read that throws, so any value after that read keeps its default.
            string dvu = "-1";
            string tnh = "";
            string giao = "";
            try
            {
                if (dich_vu.Visible == true)
                {
                    dvu = dich_vu.Value.ToString();
                    tnh = tinh.Value.ToString();
                    // Only the text codes "HCM" and "DNG" are replaced with these numeric codes;
                    // any other province value goes to the procedure as read.
                    if (tnh == "HCM") tnh = "700000";
                    if (tnh == "DNG") tnh = "550000";
                    giao = giao_hang.Value.ToString();
                }
            }
            catch { }

            // Reads giao_hang on its own, so giao is still set when an earlier read in the block
            // above threw before reaching it.
            try
            {
                if (dich_vu.Visible == true)
                {
                    giao = giao_hang.Value.ToString();
                }
            }
            catch { }
            // The parameters are positional. The order is start date, end date, customer code,
            // tnh, gio, dvu, loai_bp and giao, and it must stay in step with the procedure.
            object[] pa ={       
                        chuyen.CNG_SO(ngay_d.Text),
                        chuyen.CNG_SO(ngay_c.Text),
                        ma_kh.Text,tnh,
                        gio.Value, dvu,
                        loai_bp.Value,giao
                        };
            dt = dbsql.Fdt_LKE(pa, "CPN_BC_DT_TT_NGAY_TH");
            string ngay_ht = "";
            // Numbers the rows from 1 and rewrites ngay_ht from a yyyyMMdd layout to dd/MM/yyyy,
            // e.g. "12345678" becomes "78/56/1234". A value shorter than 8 characters makes
            // Substring throw, and the exception leaves the method.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["stt"] = i + 1;
                ngay_ht = dt.Rows[i]["ngay_ht"].ToString();
                dt.Rows[i]["ngay_ht"] = ngay_ht.Substring(6, 2) + "/"
                                        + ngay_ht.Substring(4, 2) + "/" + ngay_ht.Substring(0, 4);
            }
            // BK is a copy. The totals below still read dt, whose amount columns this loop leaves
            // unchanged.
            dt1 = dt.Copy();
            dt1.TableName = "BK";
            ds.Tables.Add(dt1);

            // CH has one row. Its column positions 0 to 16 match the index writes below, so
            // inserting a column means shifting every later index.
            DataTable dt2 = new DataTable();
            dt2.TableName = "CH";
            dt2.Columns.Add("ngay_d", typeof(String));
            dt2.Columns.Add("ngay_c", typeof(String));
            dt2.Columns.Add("ten_cty", typeof(String));
            dt2.Columns.Add("tong", typeof(String));
            dt2.Columns.Add("cc_ppnl_vat", typeof(String));
            dt2.Columns.Add("pp_vat", typeof(String));
            dt2.Columns.Add("giao_nhan", typeof(String));
            dt2.Columns.Add("gn_tt", typeof(String));
            dt2.Columns.Add("gn_ton", typeof(String));
            dt2.Columns.Add("chi_nhanh", typeof(String));
            dt2.Columns.Add("cn_tt", typeof(String));
            dt2.Columns.Add("cn_ton", typeof(String));
            dt2.Columns.Add("khcn", typeof(String));
            dt2.Columns.Add("kh_tt", typeof(String));
            dt2.Columns.Add("kh_ton", typeof(String));
            dt2.Columns.Add("gn_cl", typeof(String));
            dt2.Columns.Add("cn_cl", typeof(String));
            dt2.Rows.Add();
            se.se_nsd ttc = se.Fse_KTRA();
            dt2.Rows[0][0] = ngay_d.Text;
            dt2.Rows[0][1] = ngay_c.Text;
            dt2.Rows[0][2] = ttc.ten_dvi;
            // Each total is what bang.Fn_TIM_TONG returns for the named column of dt, formatted by
            // chuyen.SO_CSO with argument 1.
            dt2.Rows[0][3] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "tong"), 1);
            dt2.Rows[0][4] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "cc_ppnl_vat"), 1);
            dt2.Rows[0][5] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "pp_vat"), 1);
            dt2.Rows[0][6] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "giao_nhan"), 1);
            dt2.Rows[0][7] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "gn_tt"), 1);
            dt2.Rows[0][8] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "gn_ton"), 1);
            dt2.Rows[0][9] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "chi_nhanh"), 1);
            dt2.Rows[0][10] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "cn_tt"), 1);
            dt2.Rows[0][11] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "cn_ton"), 1);
            dt2.Rows[0][12] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "khcn"), 1);
            dt2.Rows[0][13] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "kh_tt"), 1);
            dt2.Rows[0][14] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "kh_ton"), 1);
            dt2.Rows[0][15] = chuyen.SO_CSO((bang.Fn_TIM_TONG(dt, "gn_cl")), 1);
            dt2.Rows[0][16] = chuyen.SO_CSO((bang.Fn_TIM_TONG(dt, "cn_cl")), 1);
            dt2.AcceptChanges();
            ds.Tables.Add(dt2);
            // Fallback name. It is replaced by ten_bc from the first lookup row, and kept when the
            // lookup throws or returns no rows.
            string str_bc = "TT_NGAY_TH";
            try
            {
                DataTable dta = dbsql.Fdt_LKE("TT_NGAY_TH", "PBP_KIEU_BC");
                str_bc = dta.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            string x_url = "";

            // Only "E" exports. Any other value, including empty, opens the BC_KT viewer with the
            // same base name plus ".rpt".
            if (b_kieu == "E")
            {
                try
                {
                    float nd = 0;
                    float nc = 0;
                    float np = 0;
                    float pnc = 0;
                    // All three session strings are parsed in one try, so a failure on ten_db
                    // leaves nc and np at 0 even when their strings are valid. pnc is passed as 0.
                    try { nd = float.Parse(ttc.ten_db); nc = float.Parse(ttc.ten_dbo); np = float.Parse(ttc.ip); } catch { }

                    // Export errors are passed on to the handler below, which shows the message to
                    // the user.
                    try
                    {
                        c_excelmau.InputExcel(ds, str_bc + ".xml", "output/", ref x_url, ttc.ten_sv, nd, nc, np, pnc);
                    }
                    catch { throw; }
                }
                catch (Exception loi)
                {
                    MessageBox.Show(loi.Message);
                }
            }
            else
            {
                // The viewer gets the DataSet with both BK and CH; the form is shown without being
                // awaited, and this method returns at once.
                BC_KT frm = new BC_KT(ds, str_bc + ".rpt", "");
                frm.Show();
            }
        }

        /// <summary>
        /// Same BK/CH flow as tt_th_ngay, but filtered only by date range and customer code, with
        /// no date reformatting and a nine-column CH row.
        /// </summary>
        private void th_no_kh(string b_kieu)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();

            object[] pa ={       
                        chuyen.CNG_SO(ngay_d.Text),
                        chuyen.CNG_SO(ngay_c.Text),
                        ma_kh.Text
                        };
            dt = dbsql.Fdt_LKE(pa, "CPN_BC_DT_NO_KH");

            // dt1 starts as an empty clone with dt's columns, and bang.P_CHEN_HANG fills it from
            // dt. Row numbering is then applied to dt1 only, while the totals below read dt.
            dt1 = dt.Clone();
            bang.P_CHEN_HANG(ref dt1, dt, 0);
            string ngay_ht = "";
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                dt1.Rows[i]["stt"] = i + 1;
            }
            dt1.TableName = "BK";
            ds.Tables.Add(dt1);

            DataTable dt2 = new DataTable();
            dt2.TableName = "CH";
            dt2.Columns.Add("ngay_d", typeof(String));
            dt2.Columns.Add("ngay_c", typeof(String));
            dt2.Columns.Add("ten_kh", typeof(String));
            dt2.Columns.Add("tong", typeof(String));
            dt2.Columns.Add("cc_ppnl_vat", typeof(String));
            dt2.Columns.Add("pp_vat", typeof(String));
            dt2.Columns.Add("khcn", typeof(String));
            dt2.Columns.Add("kh_tt", typeof(String));
            dt2.Columns.Add("kh_ton", typeof(String));
            dt2.Rows.Add();
            se.se_nsd ttc = se.Fse_KTRA();
            dt2.Rows[0][0] = ngay_d.Text;
            dt2.Rows[0][1] = ngay_c.Text;
            // The header takes ma_kh.Value, while the procedure parameter above uses ma_kh.Text.
            dt2.Rows[0][2] = ma_kh.Value;
            dt2.Rows[0][3] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "tong"), 1);
            dt2.Rows[0][4] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "cc_ppnl_vat"), 1);
            dt2.Rows[0][5] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "pp_vat"), 1);            
            dt2.Rows[0][6] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "khcn"), 1);
            dt2.Rows[0][7] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "kh_tt"), 1);
            dt2.Rows[0][8] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "kh_ton"), 1);
            dt2.AcceptChanges();
            ds.Tables.Add(dt2);
            // Fallback used when the PBP_KIEU_BC lookup throws or has no first row.
            string str_bc = "TH_NO_KH";
            try
            {
                DataTable dta = dbsql.Fdt_LKE("TH_NO_KH", "PBP_KIEU_BC");
                str_bc = dta.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            string x_url = "";

            if (b_kieu == "E")
            {
                try
                {
                    float nd = 0;
                    float nc = 0;
                    float np = 0;
                    float pnc = 0;
                    try { nd = float.Parse(ttc.ten_db); nc = float.Parse(ttc.ten_dbo); np = float.Parse(ttc.ip); } catch { }

                    try
                    {
                        c_excelmau.InputExcel(ds, str_bc + ".xml", "output/", ref x_url, ttc.ten_sv, nd, nc, np, pnc);
                    }
                    catch { throw; }
                }
                catch (Exception loi)
                {
                    MessageBox.Show(loi.Message);
                }
            }
            else
            {
                BC_KT frm = new BC_KT(ds, str_bc + ".rpt", "");
                frm.Show();
            }
        }

        /// <summary>
        /// Month version of tt_th_ngay: same filter reading and parameters, but it calls
        /// CPN_BC_DT_TT_THANG_TH and shows ngay_ht as MM/yyyy.
        /// </summary>
        private void tt_th_thang(string b_kieu)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();

            string dvu = "-1";
            string tnh = "";
            string giao = "";
            try
            {
                if (dich_vu.Visible == true)
                {
                    dvu = dich_vu.Value.ToString();
                    tnh = tinh.Value.ToString();
                    if (tnh == "HCM") tnh = "700000";
                    if (tnh == "DNG") tnh = "550000";
                    giao = giao_hang.Value.ToString();
                }
            }
            catch { }

            try
            {
                if (dich_vu.Visible == true)
                {
                    giao = giao_hang.Value.ToString();
                }
            }
            catch { }
            object[] pa ={       
                        chuyen.CNG_SO(ngay_d.Text),
                        chuyen.CNG_SO(ngay_c.Text),
                        ma_kh.Text,tnh,
                        gio.Value, dvu,
                        loai_bp.Value,giao
                        };
            dt = dbsql.Fdt_LKE(pa, "CPN_BC_DT_TT_THANG_TH");

            // The clone is empty, so the ngay_ht column can still be retyped; DataColumn.DataType
            // cannot change once a table holds rows. The string type lets the "MM/yyyy" text below
            // be stored.
            dt1 = dt.Clone();
            dt1.Columns["ngay_ht"].DataType = typeof(string);
            bang.P_CHEN_HANG(ref dt1, dt, 0);
            string ngay_ht = "";
            // Numbers the rows and turns ngay_ht into MM/yyyy from its first six characters, e.g.
            // "123456" becomes "56/1234". A value shorter than 6 characters throws.
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                dt1.Rows[i]["stt"] = i + 1;
                ngay_ht = dt1.Rows[i]["ngay_ht"].ToString();
                dt1.Rows[i]["ngay_ht"] = ngay_ht.Substring(4, 2) + "/" + ngay_ht.Substring(0, 4);
            }

            dt1.TableName = "BK";
            ds.Tables.Add(dt1);
            DataTable dt2 = new DataTable();
            dt2.TableName = "CH";
            dt2.Columns.Add("ngay_d", typeof(String));
            dt2.Columns.Add("ngay_c", typeof(String));
            dt2.Columns.Add("ten_cty", typeof(String));
            dt2.Columns.Add("tong", typeof(String));
            dt2.Columns.Add("cc_ppnl_vat", typeof(String));
            dt2.Columns.Add("pp_vat", typeof(String));
            dt2.Columns.Add("giao_nhan", typeof(String));
            dt2.Columns.Add("gn_tt", typeof(String));
            dt2.Columns.Add("gn_ton", typeof(String));
            dt2.Columns.Add("chi_nhanh", typeof(String));
            dt2.Columns.Add("cn_tt", typeof(String));
            dt2.Columns.Add("cn_ton", typeof(String));
            dt2.Columns.Add("khcn", typeof(String));
            dt2.Columns.Add("kh_tt", typeof(String));
            dt2.Columns.Add("kh_ton", typeof(String));
            dt2.Columns.Add("gn_cl", typeof(String));
            dt2.Columns.Add("cn_cl", typeof(String));
            dt2.Rows.Add();
            se.se_nsd ttc = se.Fse_KTRA();
            dt2.Rows[0][0] = ngay_d.Text;
            dt2.Rows[0][1] = ngay_c.Text;
            dt2.Rows[0][2] = ttc.ten_dvi;
            // Totals come from dt, the procedure result, not from the reformatted dt1.
            dt2.Rows[0][3] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "tong"), 1);
            dt2.Rows[0][4] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "cc_ppnl_vat"), 1);
            dt2.Rows[0][5] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "pp_vat"), 1);
            dt2.Rows[0][6] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "giao_nhan"), 1);
            dt2.Rows[0][7] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "gn_tt"), 1);
            dt2.Rows[0][8] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "gn_ton"), 1);
            dt2.Rows[0][9] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "chi_nhanh"), 1);
            dt2.Rows[0][10] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "cn_tt"), 1);
            dt2.Rows[0][11] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "cn_ton"), 1);
            dt2.Rows[0][12] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "khcn"), 1);
            dt2.Rows[0][13] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "kh_tt"), 1);
            dt2.Rows[0][14] = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "kh_ton"), 1);
            dt2.Rows[0][15] = chuyen.SO_CSO((bang.Fn_TIM_TONG(dt, "gn_cl")), 1);
            dt2.Rows[0][16] = chuyen.SO_CSO((bang.Fn_TIM_TONG(dt, "cn_cl")), 1);
            dt2.AcceptChanges();
            ds.Tables.Add(dt2);
            string str_bc = "TT_NGAY_TH";
            try
            {
                DataTable dta = dbsql.Fdt_LKE("TT_NGAY_TH", "PBP_KIEU_BC");
                str_bc = dta.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            string x_url = "";

            if (b_kieu == "E")
            {
                try
                {
                    float nd = 0;
                    float nc = 0;
                    float np = 0;
                    float pnc = 0;
                    try { nd = float.Parse(ttc.ten_db); nc = float.Parse(ttc.ten_dbo); np = float.Parse(ttc.ip); } catch { }

                    try
                    {
                         c_excelmau.InputExcel(ds, str_bc + ".xml", "output/", ref x_url, ttc.ten_sv, nd, nc, np, pnc);
                    }
                    catch { throw; }
                }
                catch (Exception loi)
                {
                    MessageBox.Show(loi.Message);
                }
            }
            else
            {
                BC_KT frm = new BC_KT(ds, str_bc + ".rpt", "");
                frm.Show();
            }
        }

        /// <summary>
        /// An empty kind shows the rows in the gr_cn grid. Any other kind goes to cn_kh_ct_excel,
        /// which exports only for "E" and opens the viewer for other values.
        /// </summary>
        private void cn_kh_ct(string b_kieu)
        {	
			if (b_kieu == "")
            {
				cn_kh_ct_xem("");
            }
            else
				cn_kh_ct_excel(b_kieu);				
        }

        /// <summary>
        /// Fetches the detail rows for one partner and date range and binds them to gr_cn; it
        /// builds no CH header and opens no report.
        /// </summary>
        private void cn_kh_ct_xem(string b_kieu_in)
        {
            DataSet ds = new DataSet();		
            DataSet ds1 = new DataSet();
			DataTable dt = new DataTable();
			DataTable dt2 = new DataTable();

            int nd = chuyen.CNG_SO(ngay_d.Text);
            int nc = chuyen.CNG_SO(ngay_c.Text);
            // The partner type text is prefixed to the customer code, e.g. "K" + "123" gives
            // "K123".
            string ma = loai_dtac.Text + ma_kh.Text;

            se.se_nsd ttc = se.Fse_KTRA();

            // When the session unit is "370" and the user is "HCM", only the code "D371" proceeds.
            // Any other code returns at once and leaves the grid as it was.
            if (ttc.ma_dvi == "370")
            {
                if (ttc.nsd=="HCM" &ma != "D371") return;
            }


            object[] pa = { ma, nd, nc };

            // Only the first table of this result is shown in the grid; the Excel path also reads
            // the second table.
            ds1 = dbsql.Fds_LKE(pa, "CPN_BP_CN_LKE");

            dt = ds1.Tables[0].Copy();

            // Later code reads the amount as dthu, both in the column list below and in the totals
            // of cn_kh_ct_excel.
            bang.P_DOI_TENCOL(ref dt, "phi", "dthu");

            // stt is stored as text here and becomes int when copied into dt2. ngay_ht, after
            // chuyen.CSO_CNG, must be convertible to DateTime for that copy.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["stt"] = (i + 1).ToString();
                dt.Rows[i]["ngay_ht"] = chuyen.CSO_CNG(dt.Rows[i]["ngay_ht"].ToString());
            }

			bang.P_BO_COT(ref dt, "stt,ngay_ht,ma_kh,so_hieu,bcuoc,dchi,kluong,dthu,ttoan,ton,tien_cod,ttoan_cod,ton_cod", 1);
			dt2 = dt.Clone();

			// Set the data type of the columns explicitly
			dt2.Columns["stt"].DataType = typeof(int);
			// Retyping works because dt2 is still an empty clone. With typed columns the grid
			// sorts stt by number (2 before 10) and ngay_ht by date instead of by text.
			dt2.Columns["ngay_ht"].DataType = typeof(DateTime);

			// Merge the rows into dt2
			bang.P_THEM_HANG(ref dt2, dt);

			// Assign the merged DataTable to gr_cn
			gr_cn.DataSource = dt2;
		}

        /// <summary>
        /// Builds BK from the same partner query as the grid path and adds a CH header with
        /// customer details and totals. It then exports or opens the viewer depending on b_kieu_in.
        /// </summary>
        private void cn_kh_ct_excel(string b_kieu_in)
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();

            int nd = chuyen.CNG_SO(ngay_d.Text);
            int nc = chuyen.CNG_SO(ngay_c.Text);
            string ma = loai_dtac.Text + ma_kh.Text;

            se.se_nsd ttc = se.Fse_KTRA();

            if (ttc.ma_dvi == "370")
            {
                // Same unit and user gate as the grid path, applied before any query runs.
                if (ttc.nsd=="HCM" & ma != "D371") return;
            }

            object[] pa = { ma, nd, nc };

            ds1 = dbsql.Fds_LKE(pa, "CPN_BP_CN_LKE");

            dt = ds1.Tables[0].Copy();

            bang.P_DOI_TENCOL(ref dt, "phi", "dthu");

            // BK gets the rows with the renamed column but without the stt numbering and date
            // conversion that the grid path applies.
            dt2 = dt.Copy();
            dt2.TableName = "BK";
            ds.Tables.Add(dt2);


            object[] pakh = { ma };
            DataTable dtkh = new DataTable();
            // Customer name, short name and address come from the first row of CPN_MA_CN_CT. The
            // catch below fills blanks when there is no such row.
            dtkh = dbsql.Fdt_LKE(pakh, "CPN_MA_CN_CT");

            dt1.Columns.Add("ngay_d", typeof(String));
            dt1.Columns.Add("ngay_c", typeof(String));
            dt1.Columns.Add("ma_kh", typeof(String));
            dt1.Columns.Add("ten_kh", typeof(String));
            dt1.Columns.Add("ten_tat", typeof(String));
            dt1.Columns.Add("dchi", typeof(String));
            dt1.Columns.Add("ngay_bc", typeof(String));
            dt1.Columns.Add("ten_cty", typeof(String));
            dt1.Columns.Add("dchi_cty", typeof(String));
            dt1.Columns.Add("kluong", typeof(String));
            dt1.Columns.Add("dthu", typeof(String));
            dt1.Columns.Add("ttoan", typeof(String));
            dt1.Columns.Add("ton", typeof(String));
            dt1.Columns.Add("tien_ung", typeof(String));
            dt1.Rows.Add();
            dt1.Rows[0]["ngay_d"] = ngay_d.Text;
            dt1.Rows[0]["ngay_c"] = ngay_c.Text;
            dt1.Rows[0]["ma_kh"] = ma;
            try
            {
                dt1.Rows[0]["ten_kh"] = dtkh.Rows[0]["ten"].ToString();
                dt1.Rows[0]["ten_tat"] = dtkh.Rows[0]["ten_tat"].ToString();
                dt1.Rows[0]["dchi"] = dtkh.Rows[0]["dchi"].ToString();
            }
            catch
            {
                dt1.Rows[0]["ten_kh"] = "";
                dt1.Rows[0]["ten_tat"] = "";
                dt1.Rows[0]["dchi"] = "";
            }
            // Report date is the local clock at run time.
            dt1.Rows[0]["ngay_bc"] = DateTime.Now.ToString("dd/MM/yyyy");
            dt1.Rows[0]["ten_cty"] = ttc.ten_dvi;
            dt1.Rows[0]["dchi_cty"] = ttc.dchi_dvi;
            // Totals are computed from dt with bang.Fn_TIM_TONG and formatted through
            // chuyen.CH_CSO, then stored as text.
            dt1.Rows[0]["kluong"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(dt, "kluong").ToString(), 1).ToString();
            dt1.Rows[0]["dthu"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(dt, "dthu").ToString(), 1).ToString();
            dt1.Rows[0]["ttoan"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(dt, "ttoan").ToString(), 1).ToString();
            dt1.Rows[0]["ton"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(dt, "ton").ToString(), 1).ToString();
            // Reads the first cell of the procedure's second table outside any try. A result
            // without a second table, or with an empty one, throws out of the method.
            dt1.Rows[0]["tien_ung"] = ds1.Tables[1].Rows[0][0].ToString();
            dt1.AcceptChanges();
            dt1.TableName = "CH";
            ds.Tables.Add(dt1);
            if (b_kieu_in == "E")
            {
                // A code that does not start with "K" gets "_1" appended to the looked-up name,
                // e.g. "D371" uses ten_bc + "_1" and "K123" uses ten_bc. The suffix sits inside
                // the try, so a failed lookup leaves the fallback without it.
                string str_bc = "cn_ct_ps_ton";
                try
                {
                    DataTable dta = dbsql.Fdt_LKE("CN_CT_PS_TON", "PBP_KIEU_BC");
                    str_bc = dta.Rows[0]["ten_bc"].ToString();

                    if (ma.Substring(0,1) !="K")
                       str_bc += "_1";

                }
                catch { }

                string x_url = "";
                try
                {
                    float nd1 = 0;
                    float nc1 = 0;
                    float np = 0;
                    float pnc = 0;
                    try { nd1 = float.Parse(ttc.ten_db); nc1 = float.Parse(ttc.ten_dbo);np = float.Parse(ttc.ip); } catch { }

                    try
                    {
                        c_excelmau.InputExcel(ds, str_bc + ".xml", "output/", ref x_url, ttc.ten_sv, nd1, nc1, np, pnc);
                    }
                    catch { throw; }
                }
                catch (Exception loi)
                {
                    MessageBox.Show(loi.Message);
                }
            }
            else
            {
                // The lookup key is the same as in the Excel branch, so when it succeeds both
                // branches get the same ten_bc and suffix. Only this fallback name differs.
                string str_bc = "cong_no_ct";
                try
                {
                    DataTable dta = dbsql.Fdt_LKE("CN_CT_PS_TON", "PBP_KIEU_BC");
                    str_bc = dta.Rows[0]["ten_bc"].ToString();

                    if (ma.Substring(0, 1) != "K")
                        str_bc += "_1";
                }
                catch { }

                BC_KT frm = new BC_KT(ds, str_bc + ".rpt", "");
                frm.Show();
            }
        }

        /// <summary>
        /// Per-customer summary: one query on customer code, date range and a paid flag, then the
        /// same BK/CH assembly as cn_kh_ct_excel without the tien_ung field.
        /// </summary>
        private void cn_th_bill(string b_kieu_in)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();

            int nd = chuyen.CNG_SO(ngay_d.Text);
            int nc = chuyen.CNG_SO(ngay_c.Text);
            // The fourth parameter is "C" when chk_tt is checked and "K" otherwise.
            string ctt = "K";
            if (chk_tt.Checked)
                ctt = "C";

            // Uses ma_kh.Text without the loai_dtac prefix, so the "K" test in the viewer branch
            // looks at the customer code's own first character.
            string ma = ma_kh.Text;

            object[] pa = { ma, nd, nc, ctt };

            dt = dbsql.Fdt_LKE(pa, "CPN_BP_CN_TH_LKE");

            se.se_nsd ttc = se.Fse_KTRA();

            dt2 = dt.Copy();
            dt2.TableName = "BK";
            ds.Tables.Add(dt2);


            object[] pakh = { ma_kh.Text };
            DataTable dtkh = new DataTable();
            dtkh = dbsql.Fdt_LKE(pakh, "CPN_MA_CN_CT");

            dt1.Columns.Add("ngay_d", typeof(String));
            dt1.Columns.Add("ngay_c", typeof(String));
            dt1.Columns.Add("ma_kh", typeof(String));
            dt1.Columns.Add("ten_kh", typeof(String));
            dt1.Columns.Add("ten_tat", typeof(String));
            dt1.Columns.Add("dchi", typeof(String));
            dt1.Columns.Add("ngay_bc", typeof(String));
            dt1.Columns.Add("ten_cty", typeof(String));
            dt1.Columns.Add("dchi_cty", typeof(String));
            dt1.Columns.Add("kluong", typeof(String));
            dt1.Columns.Add("dthu", typeof(String));
            dt1.Columns.Add("ttoan", typeof(String));
            dt1.Columns.Add("ton", typeof(String));
            dt1.Rows.Add();
            dt1.Rows[0]["ngay_d"] = ngay_d.Text;
            dt1.Rows[0]["ngay_c"] = ngay_c.Text;
            dt1.Rows[0]["ma_kh"] = ma;
            try
            {
                dt1.Rows[0]["ten_kh"] = dtkh.Rows[0]["ten"].ToString();
                dt1.Rows[0]["ten_tat"] = dtkh.Rows[0]["ten_tat"].ToString();
                dt1.Rows[0]["dchi"] = dtkh.Rows[0]["dchi"].ToString();
            }
            catch
            {
                dt1.Rows[0]["ten_kh"] = "";
                dt1.Rows[0]["ten_tat"] = "";
                dt1.Rows[0]["dchi"] = "";
            }
            dt1.Rows[0]["ngay_bc"] = DateTime.Now.ToString("dd/MM/yyyy");
            dt1.Rows[0]["ten_cty"] = ttc.ten_dvi;
            dt1.Rows[0]["dchi_cty"] = ttc.dchi_dvi;
            dt1.Rows[0]["kluong"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(dt, "kluong").ToString(), 1).ToString();
            dt1.Rows[0]["dthu"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(dt, "dthu").ToString(), 1).ToString();
            dt1.Rows[0]["ttoan"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(dt, "ttoan").ToString(), 1).ToString();
            dt1.Rows[0]["ton"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(dt, "ton").ToString(), 1).ToString();
            dt1.AcceptChanges();
            dt1.TableName = "CH";
            ds.Tables.Add(dt1);
            if (b_kieu_in == "E")
            {
                // In this branch the looked-up name is used without a "_1" suffix, while the
                // viewer branch below adds one for codes not starting with "K".
                string str_bc = "CN_TH";
                try
                {
                    DataTable dta = dbsql.Fdt_LKE("CN_TH", "PBP_KIEU_BC");
                    str_bc = dta.Rows[0]["ten_bc"].ToString();

                }
                catch { }

                string x_url = "";
                try
                {
                    float nd1 = 0;
                    float nc1 = 0;
                    float np = 0;
                    float pnc = 0;
                    try { nd1 = float.Parse(ttc.ten_db); nc1 = float.Parse(ttc.ten_dbo); np = float.Parse(ttc.ip); } catch { }

                    try
                    {
                        c_excelmau.InputExcel(ds, str_bc + ".xml", "output/", ref x_url, ttc.ten_sv, nd1, nc1, np, pnc);
                    }
                    catch { throw; }
                }
                catch (Exception loi)
                {
                    MessageBox.Show(loi.Message);
                }
            }
            else
            {
                string str_bc = "CN_TH";
                try
                {
                    DataTable dta = dbsql.Fdt_LKE("CN_TH", "PBP_KIEU_BC");
                    str_bc = dta.Rows[0]["ten_bc"].ToString();

                    // An empty customer code makes Substring throw. The catch then keeps ten_bc
                    // without a suffix, or the fallback if the lookup itself failed.
                    if (ma.Substring(0, 1) != "K")
                        str_bc += "_1";
                }
                catch { }

                BC_KT frm = new BC_KT(ds, str_bc + ".rpt", "");
                frm.Show();
            }
        }
    }
}
