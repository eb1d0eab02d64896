/*
 * Builds debt and payment summary reports for a customer or for the whole unit, and shows each one
 * as a printed report or exports it to Excel. Each method reads the dates and codes from the
 * form's controls and runs one stored procedure through Cthuvien.dbsql to get the detail rows. It
 * then adds a one-row header table with the unit's name from the session object that
 * Cthuvien.se.Fse_KTRA returns, plus column totals. Most methods name the detail table BK and the
 * header table CH. A "PBP_KIEU_BC" lookup picks the template name, and a kind flag of "E" exports
 * through c_excelmau; any other flag opens a BC_KT viewer.
 */
using System;
using System.Data;
namespace QuameFen.Forms
{
    public partial class xem_bao_cao : Cthuvien.fnhap
    {
        #region bc tck

        /// <summary>
        /// Builds the opening, movement and closing summary for the code made from loai_dt and
        /// ma_dt, then opens it in a BC_KT viewer. It never exports. Both the stored procedure and
        /// the .rpt file depend on the same test, unit "370" with type "C", so the two always
        /// match.
        /// </summary>
        private void cn_kh_th_tct()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dtr = new DataTable();
            DataTable dt1 = new DataTable();
            // This local hides the form's ma_kh control within this method. For example, loai_dt
            // "D" and ma_dt "371" give "D371".
            string ma_kh = loai_dt.Text + ma_dt.Text;

            // The flag is "C" when chk_tt is ticked and "K" otherwise. It is the last stored
            // procedure parameter in both branches.
            string c_kdvu = "K";
            if (chk_tt.Checked) c_kdvu = "C";
            Cthuvien.se.se_nsd obj1 = Cthuvien.se.Fse_KTRA();
            if (obj1.ma_dvi == "370" && loai_dt.Text == "C")
            {
                // In this branch, a user whose nsd is "HCM" gets no report at all unless the code
                // is exactly "D371". The method returns before any query or window, so the user
                // sees nothing.
                if (obj1.nsd == "HCM" & ma_kh != "D371") return;
                // Both branches pass the same parameters in the same order: start day and end day
                // as numbers from CNG_SO, the code, the currency text "VND", 0 and the flag. Only
                // the procedure name differs.
                object[] b_tham_so = new object[]{Cthuvien.chuyen.CNG_SO(ngay_d.Text),
                          Cthuvien.chuyen.CNG_SO(ngay_c.Text),
                          ma_kh,"VND",0,c_kdvu};
                dt = Cthuvien.dbsql.Fdt_LKE(b_tham_so, "BCN_THOP_DK_PS_TON_KH");
            }
            else
            {
                object[] b_tham_so = new object[]{Cthuvien.chuyen.CNG_SO(ngay_d.Text),
                          Cthuvien.chuyen.CNG_SO(ngay_c.Text),
                          ma_kh,"VND",0,c_kdvu};
                dt = Cthuvien.dbsql.Fdt_LKE(b_tham_so, "BCN_THOP_DK_PS_TON_TCT");
            }


            // The report receives a copy of the query result rather than dt itself.
            dt1 = dt.Copy();
            ds.Tables.Add(dt1);

            // The header table takes its values by column position below, so the order of these
            // Add calls fixes which value lands in which column.
            dtr.Columns.Add("nsd_ten_tct", typeof(string));
            dtr.Columns.Add("nsd_ten_dvi_ct", typeof(string));
            dtr.Columns.Add("nsd_ten_dvi", typeof(string));
            dtr.Columns.Add("nsd_ten_dchi_dvi", typeof(string));
            dtr.Columns.Add("ten_nsd", typeof(string));
            dtr.Columns.Add("nsd_ktt", typeof(string));
            dtr.Columns.Add("nsd_gd", typeof(string));
            dtr.Columns.Add("loai_bc", typeof(string));

            // There is exactly one header row. Columns 0, 1, 4, 5 and 6 are filled with empty
            // strings rather than left null. Column 7 joins the two date box texts as they were
            // typed.
            dtr.Rows.Add();
            dtr.Rows[0][0] = "";
            dtr.Rows[0][1] = "";
            dtr.Rows[0][2] = obj1.ten_dvi;
            dtr.Rows[0][3] = obj1.dchi_dvi;
            dtr.Rows[0][4] = "";
            dtr.Rows[0][5] = "";
            dtr.Rows[0][6] = "";
            dtr.Rows[0][7] = "Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
            // The added row is committed, so its RowState is Unchanged before the table goes into
            // the DataSet.
            dtr.AcceptChanges();
            ds.Tables.Add(dtr);
            // This repeats the query branch test so the _370 layout only ever receives data from
            // BCN_THOP_DK_PS_TON_KH.
            if (obj1.ma_dvi == "370" && loai_dt.Text == "C")
            {
                BC_KT frm1 = new BC_KT(ds, "r_cn_thop_noite_lke_370.rpt", "");
                frm1.Show();
            }
            else
            {
                BC_KT frm1 = new BC_KT(ds, "r_cn_thop_noite_lke_tct.rpt", "");
                frm1.Show();
            }

        }


        #endregion

        #region bc_th_no_dt_ttoan_ngay

        /// <summary>
        /// Builds the per-day payment summary for the customer typed in ma_kh. b_kieu "E" writes it
        /// to Excel, and any other value opens the report viewer. Row numbers and day text are
        /// rewritten in the query result itself, and the header totals are summed from that same
        /// table.
        /// </summary>
        private void tt_th_ngay(string b_kieu)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dtk = new DataTable();

            // These defaults are sent when dich_vu is hidden: "-1" for the service, and empty
            // province and delivery values.
            string c_tt_gao = "-1";
            string tinh = "";
            string c_gh = "";
            try
            {
                if (dich_vu.Visible)
                {
                    c_tt_gao = dich_vu.Value.ToString();
                    tinh = this.tinh.Value.ToString();
                    // Only "HCM" and "DNG" are swapped for the numeric codes shown. Any other
                    // province value is passed on unchanged.
                    if (tinh == "HCM") tinh = "700000";
                    if (tinh == "DNG") tinh = "550000";
                    c_gh = giao_hang.Value.ToString();
                }
            }
            catch { }
            // If the block above throws before it reaches giao_hang, c_gh is read again here on
            // its own. A fault in dich_vu or tinh then does not lose the delivery value.
            try
            {
                // giao nhận dv ko  có nguon
                if (dich_vu.Visible)
                {
                    c_gh = giao_hang.Value.ToString();
                }
            }
            catch { }

            // The stored procedure takes eight parameters by position: start day, end day,
            // customer text, province, gio.Value, service, loai_bp.Value and delivery. Changing
            // this order changes their meaning.
            object[] b_tham_so = new object[]{Cthuvien.chuyen.CNG_SO(ngay_d.Text),
                      Cthuvien.chuyen.CNG_SO(ngay_c.Text),
                      ma_kh.Text,tinh, gio.Value,
                      c_tt_gao, loai_bp.Value,c_gh};
            dt = Cthuvien.dbsql.Fdt_LKE(b_tham_so, "CPN_BC_DT_TT_NGAY_TH");

            string l_ngay_tt = "";
            // Each row gets a 1-based sequence number in its stt column, in the order the query
            // returned the rows.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["stt"] = (i + 1);

                l_ngay_tt = dt.Rows[i]["ngay_ht"].ToString();
                // This expects ngay_ht text shaped yyyyMMdd and rearranges it to dd/MM/yyyy. A
                // value shorter than eight characters makes Substring throw, and nothing here
                // catches that.
                dt.Rows[i]["ngay_ht"] = l_ngay_tt.Substring(6, 2) + "/" + l_ngay_tt.Substring(4, 2) + "/" + l_ngay_tt.Substring(0, 4);
            }
            // BK is a copy made after the renumbering, so it already carries stt and the
            // reformatted days.
            dtk = dt.Copy();

            dtk.TableName = "BK";
            ds.Tables.Add(dtk);

            // The CH table holds one row: the date range, the unit name and seventeen columns in
            // all, the last fifteen of which hold a formatted total of the same-named column in
            // dt.
            DataTable dt1 = new DataTable();
            dt1.TableName = "CH";
            dt1.Columns.Add("ngay_d", typeof(string));
            dt1.Columns.Add("ngay_c", typeof(string));
            dt1.Columns.Add("ten_cty", typeof(string));
            dt1.Columns.Add("tong", typeof(string));
            dt1.Columns.Add("cc_ppnl_vat", typeof(string));
            dt1.Columns.Add("pp_vat", typeof(string));
            dt1.Columns.Add("giao_nhan", typeof(string));
            dt1.Columns.Add("gn_tt", typeof(string));
            dt1.Columns.Add("gn_ton", typeof(string));
            dt1.Columns.Add("chi_nhanh", typeof(string));
            dt1.Columns.Add("cn_tt", typeof(string));
            dt1.Columns.Add("cn_ton", typeof(string));
            dt1.Columns.Add("khcn", typeof(string));
            dt1.Columns.Add("kh_tt", typeof(string));
            dt1.Columns.Add("kh_ton", typeof(string));
            dt1.Columns.Add("gn_cl", typeof(string));
            dt1.Columns.Add("cn_cl", typeof(string));
            dt1.Rows.Add();
            Cthuvien.se.se_nsd obj1 = Cthuvien.se.Fse_KTRA();
            dt1.Rows[0][0] = ngay_d.Text;
            dt1.Rows[0][1] = ngay_c.Text;
            dt1.Rows[0][2] = obj1.ten_dvi;
            // Each total is Fn_TIM_TONG over one dt column, passed through SO_CSO with 1. Every
            // column named here must exist in the query result.
            dt1.Rows[0][3] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "tong"), 1);
            dt1.Rows[0][4] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "cc_ppnl_vat"), 1);
            dt1.Rows[0][5] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "pp_vat"), 1);
            dt1.Rows[0][6] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "giao_nhan"), 1);
            dt1.Rows[0][7] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "gn_tt"), 1);
            dt1.Rows[0][8] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "gn_ton"), 1);
            dt1.Rows[0][9] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "chi_nhanh"), 1);
            dt1.Rows[0][10] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "cn_tt"), 1);
            dt1.Rows[0][11] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "cn_ton"), 1);
            dt1.Rows[0][12] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "khcn"), 1);
            dt1.Rows[0][13] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "kh_tt"), 1);
            dt1.Rows[0][14] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "kh_ton"), 1);
            dt1.Rows[0][15] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "gn_cl"), 1);
            dt1.Rows[0][16] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "cn_cl"), 1);
            dt1.AcceptChanges();
            ds.Tables.Add(dt1);

            // The template name defaults to "TT_NGAY_TH". If the PBP_KIEU_BC lookup returns a row,
            // its ten_bc replaces the default. An error or an empty result (Rows[0] throws) leaves
            // the default in place.
            string ten_bc = "TT_NGAY_TH";
            try
            {
                DataTable dt2 = Cthuvien.dbsql.Fdt_LKE("TT_NGAY_TH", "PBP_KIEU_BC");
                ten_bc = dt2.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            string tenfile = "";
            if (b_kieu == "E")
            {
                try
                {
                    // cu is never parsed and stays 0. The parses run in order, so if ten_dbo is
                    // not a number, cs keeps its parsed value while cn and ct stay 0.
                    float cs = 0, cn = 0, ct = 0, cu = 0;
                    try
                    {
                        cs = float.Parse(obj1.ten_db);
                        cn = float.Parse(obj1.ten_dbo);
                        ct = float.Parse(obj1.ip);
                    }
                    catch { }
                    try
                    {
                        // Here an export error is rethrown, so the outer handler shows its message
                        // in a MessageBox. The template is ten_bc plus ".xml", the folder is
                        // "output/", and InputExcel can set tenfile through ref.
                        c_excelmau.InputExcel(ds, ten_bc + ".xml", "output/"
                          , ref tenfile
                          , obj1.ten_sv, cs, cn, ct, cu);
                    }
                    catch { throw; }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // For a kind other than "E", the same DataSet goes to a BC_KT viewer with ten_bc
                // plus ".rpt".
                BC_KT frm1 = new BC_KT(ds, ten_bc + ".rpt", "");
                frm1.Show();
            }
        }
        #endregion

        #region th_no_kh
        /// <summary>
        /// Builds the per-customer debt summary for ma_kh over the date range, with three query
        /// parameters only. The BK table is a separate numbered table, while the header totals come
        /// from the unmodified query result.
        /// </summary>
        private void th_no_kh(string b_kieu)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dtk = new DataTable();

            object[] b_tham_so = new object[]{Cthuvien.chuyen.CNG_SO(ngay_d.Text),
                      Cthuvien.chuyen.CNG_SO(ngay_c.Text),
                      ma_kh.Text};
            dt = Cthuvien.dbsql.Fdt_LKE(b_tham_so, "CPN_BC_DT_NO_KH");

            // Clone gives dtk the columns of dt but no rows. Its rows come from P_CHEN_HANG, and
            // the loop below numbers whatever rows dtk then holds.
            dtk = dt.Clone();

            Cthuvien.bang.P_CHEN_HANG(ref dtk, dt, 0);
            for (int i = 0; i < dtk.Rows.Count; i++)
            {
                dtk.Rows[i]["stt"] = (i + 1);
            }
            dtk.TableName = "BK";
            ds.Tables.Add(dtk);

            DataTable dt1 = new DataTable();
            dt1.TableName = "CH";
            dt1.Columns.Add("ngay_d", typeof(string));
            dt1.Columns.Add("ngay_c", typeof(string));
            dt1.Columns.Add("ten_kh", typeof(string));
            dt1.Columns.Add("tong", typeof(string));
            dt1.Columns.Add("cc_ppnl_vat", typeof(string));
            dt1.Columns.Add("pp_vat", typeof(string));
            dt1.Columns.Add("khcn", typeof(string));
            dt1.Columns.Add("kh_tt", typeof(string));
            dt1.Columns.Add("kh_ton", typeof(string));
            dt1.Rows.Add();
            Cthuvien.se.se_nsd obj1 = Cthuvien.se.Fse_KTRA();
            dt1.Rows[0][0] = ngay_d.Text;
            dt1.Rows[0][1] = ngay_c.Text;
            // The header takes ma_kh.Value, while the query above used ma_kh.Text.
            dt1.Rows[0][2] = ma_kh.Value;
            dt1.Rows[0][3] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "tong"), 1);
            dt1.Rows[0][4] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "cc_ppnl_vat"), 1);
            dt1.Rows[0][5] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "pp_vat"), 1);
            dt1.Rows[0][6] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "khcn"), 1);
            dt1.Rows[0][7] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "kh_tt"), 1);
            dt1.Rows[0][8] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "kh_ton"), 1);
            dt1.AcceptChanges();
            ds.Tables.Add(dt1);

            // The template name defaults to "TH_NO_KH" and is replaced only when the PBP_KIEU_BC
            // lookup yields a first row.
            string ten_bc = "TH_NO_KH";
            try
            {
                DataTable dt2 = Cthuvien.dbsql.Fdt_LKE("TH_NO_KH", "PBP_KIEU_BC");
                ten_bc = dt2.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            string tenfile = "";
            if (b_kieu == "E")
            {
                try
                {
                    float cs = 0, cn = 0, ct = 0, cu = 0;
                    try
                    {
                        cs = float.Parse(obj1.ten_db);
                        cn = float.Parse(obj1.ten_dbo);
                        ct = float.Parse(obj1.ip);
                    }
                    catch { }
                    try
                    {
                        // An exception from InputExcel ends in this inner catch, so no message is
                        // shown for it.
                        c_excelmau.InputExcel(ds, ten_bc + ".xml", "output/"
                          , ref tenfile
                          , obj1.ten_sv, cs, cn, ct, cu);
                    }
                    catch (Exception ex) { }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT frm1 = new BC_KT(ds, ten_bc + ".rpt", "");
                frm1.Show();
            }


        }
        #endregion


        #region bc_th_no_ttoan_thang

        /// <summary>
        /// Builds the per-month payment summary. Its controls, parameters and header totals are the
        /// same as in tt_th_ngay, but it uses CPN_BC_DT_TT_THANG_TH and writes month text into a
        /// separate BK table.
        /// </summary>
        private void tt_th_thang(string b_kieu)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dtk = new DataTable();

            string c_tt_gao = "-1";
            string tinh = "";
            string c_gh = "";
            try
            {
                if (dich_vu.Visible)
                {
                    c_tt_gao = dich_vu.Value.ToString();
                    tinh = this.tinh.Value.ToString();
                    if (tinh == "HCM") tinh = "700000";
                    if (tinh == "DNG") tinh = "550000";
                    c_gh = giao_hang.Value.ToString();
                }
            }
            catch { }
            try
            {
                // giao nhận dv ko  có nguon
                if (dich_vu.Visible)
                {
                    c_gh = giao_hang.Value.ToString();
                }
            }
            catch { }

            object[] b_tham_so = new object[]{Cthuvien.chuyen.CNG_SO(ngay_d.Text),
                      Cthuvien.chuyen.CNG_SO(ngay_c.Text),
                      ma_kh.Text,tinh,gio.Value,
                      c_tt_gao ,loai_bp.Value,c_gh};
            dt = Cthuvien.dbsql.Fdt_LKE(b_tham_so, "CPN_BC_DT_TT_THANG_TH");


            // The clone has no rows yet, so ngay_hts column type can still be switched to string.
            // That lets the loop store "MM/yyyy" text in it.
            dtk = dt.Clone();
            dtk.Columns["ngay_ht"].DataType = typeof(System.String);
            Cthuvien.bang.P_CHEN_HANG(ref dtk, dt, 0);
            string ngay_tt = "";
            for (int i = 0; i < dtk.Rows.Count; i++)
            {
                dtk.Rows[i]["stt"] = (i + 1);
                // This expects yyyyMM text at the start of ngay_ht and turns it into MM/yyyy. A
                // value shorter than six characters makes Substring throw.
                ngay_tt = dtk.Rows[i]["ngay_ht"].ToString();
                dtk.Rows[i]["ngay_ht"] = ngay_tt.Substring(4, 2) + "/" + ngay_tt.Substring(0, 4);
            }

            dtk.TableName = "BK";
            ds.Tables.Add(dtk);

            DataTable dt1 = new DataTable();
            dt1.TableName = "CH";
            dt1.Columns.Add("ngay_d", typeof(string));
            dt1.Columns.Add("ngay_c", typeof(string));
            dt1.Columns.Add("ten_cty", typeof(string));
            dt1.Columns.Add("tong", typeof(string));
            dt1.Columns.Add("cc_ppnl_vat", typeof(string));
            dt1.Columns.Add("pp_vat", typeof(string));
            dt1.Columns.Add("giao_nhan", typeof(string));
            dt1.Columns.Add("gn_tt", typeof(string));
            dt1.Columns.Add("gn_ton", typeof(string));
            dt1.Columns.Add("chi_nhanh", typeof(string));
            dt1.Columns.Add("cn_tt", typeof(string));
            dt1.Columns.Add("cn_ton", typeof(string));
            dt1.Columns.Add("khcn", typeof(string));
            dt1.Columns.Add("kh_tt", typeof(string));
            dt1.Columns.Add("kh_ton", typeof(string));
            dt1.Columns.Add("gn_cl", typeof(string));
            dt1.Columns.Add("cn_cl", typeof(string));
            dt1.Rows.Add();
            Cthuvien.se.se_nsd obj1 = Cthuvien.se.Fse_KTRA();
            dt1.Rows[0][0] = ngay_d.Text;
            dt1.Rows[0][1] = ngay_c.Text;
            dt1.Rows[0][2] = obj1.ten_dvi;
            // The totals are read from dt, the raw query result, not from the reformatted BK copy.
            dt1.Rows[0][3] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "tong"), 1);
            dt1.Rows[0][4] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "cc_ppnl_vat"), 1);
            dt1.Rows[0][5] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "pp_vat"), 1);
            dt1.Rows[0][6] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "giao_nhan"), 1);
            dt1.Rows[0][7] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "gn_tt"), 1);
            dt1.Rows[0][8] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "gn_ton"), 1);
            dt1.Rows[0][9] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "chi_nhanh"), 1);
            dt1.Rows[0][10] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "cn_tt"), 1);
            dt1.Rows[0][11] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "cn_ton"), 1);
            dt1.Rows[0][12] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "khcn"), 1);
            dt1.Rows[0][13] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "kh_tt"), 1);
            dt1.Rows[0][14] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "kh_ton"), 1);
            dt1.Rows[0][15] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "gn_cl"), 1);
            dt1.Rows[0][16] = Cthuvien.chuyen.SO_CSO(Cthuvien.bang.Fn_TIM_TONG(dt, "cn_cl"), 1);
            dt1.AcceptChanges();
            ds.Tables.Add(dt1);

            string ten_bc = "TT_NGAY_TH";
            try
            {
                DataTable dt2 = Cthuvien.dbsql.Fdt_LKE("TT_NGAY_TH", "PBP_KIEU_BC");
                ten_bc = dt2.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            string tenfile = "";
            if (b_kieu == "E")
            {
                try
                {
                    float cs = 0, cn = 0, ct = 0, cu = 0;
                    try
                    {
                        cs = float.Parse(obj1.ten_db);
                        cn = float.Parse(obj1.ten_dbo);
                        ct = float.Parse(obj1.ip);
                    }
                    catch { }
                    try
                    {
                        c_excelmau.InputExcel(ds, ten_bc + ".xml", "output/"
                          , ref tenfile
                          , obj1.ten_sv, cs, cn, ct, cu);
                    }
                    catch (Exception ex) { }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT frm1 = new BC_KT(ds, ten_bc + ".rpt", "");
                frm1.Show();
            }
        }
        #endregion
        #region bc_dt_chitiet

        /// <summary>
        /// Builds a detailed sheet for the customer code made from loai_dt and ma_dt. CPN_BP_CN_LKE
        /// returns two tables: the first feeds BK and the totals, and the first cell of the second
        /// fills tien_ung. The heading fields come from CPN_MA_CN_CT.
        /// </summary>
        private void cn_kh_ct(string b_kieu_in)
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();

            DataTable dt1 = new DataTable();
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            // Both days are converted once and reused. Note that this procedure takes the code
            // first and then the two days.
            int i_ngay_d = Cthuvien.chuyen.CNG_SO(ngay_d.Text);
            int i_ngay_c = Cthuvien.chuyen.CNG_SO(ngay_c.Text);
            string c_kh_ma = loai_dt.Text + ma_dt.Text;
            Cthuvien.se.se_nsd obj1 = Cthuvien.se.Fse_KTRA();
            // Unlike cn_kh_th_tct, this test does not look at loai_dt. Any "HCM" user in unit
            // "370" is stopped unless the code is "D371".
            if (obj1.ma_dvi == "370")
            {
                if (obj1.nsd == "HCM" & c_kh_ma != "D371") return;
            }
            object[] b_tham_so = new object[] { c_kh_ma, i_ngay_d, i_ngay_c };
            ds1 = Cthuvien.dbsql.Fds_LKE(b_tham_so, "CPN_BP_CN_LKE");

            dt1 = ds1.Tables[0].Copy();
            // The totals further down read a column named dthu from dt1, so this call must run
            // before them.
            Cthuvien.bang.P_DOI_TENCOL(ref dt1, "phi", "dthu");
            dt2 = dt1.Copy();
            dt2.TableName = "BK";
            ds.Tables.Add(dt2);

            object[] b_tham_so_kh = new object[] { c_kh_ma };
            DataTable dtt = new DataTable();
            // The customer name, short name and address come from the first row of this lookup.
            dtt = Cthuvien.dbsql.Fdt_LKE(b_tham_so_kh, "CPN_MA_CN_CT");

            dt.Columns.Add("ngay_d", typeof(string));
            dt.Columns.Add("ngay_c", typeof(string));
            dt.Columns.Add("ma_kh", typeof(string));
            dt.Columns.Add("ten_kh", typeof(string));
            dt.Columns.Add("ten_tat", typeof(string));
            dt.Columns.Add("dchi", typeof(string));
            dt.Columns.Add("ngay_bc", typeof(string));
            dt.Columns.Add("ten_cty", typeof(string));
            dt.Columns.Add("dchi_cty", typeof(string));
            dt.Columns.Add("kluong", typeof(string));
            dt.Columns.Add("dthu", typeof(string));
            dt.Columns.Add("ttoan", typeof(string));
            dt.Columns.Add("ton", typeof(string));
            dt.Columns.Add("tien_ung", typeof(string));

            dt.Rows.Add();
            dt.Rows[0]["ngay_d"] = ngay_d.Text;
            dt.Rows[0]["ngay_c"] = ngay_c.Text;
            dt.Rows[0]["ma_kh"] = c_kh_ma;
            // If the lookup has no rows or lacks one of these columns, all three fields become
            // empty strings rather than stopping the report.
            try
            {
                dt.Rows[0]["ten_kh"] = dtt.Rows[0]["ten"].ToString();
                dt.Rows[0]["ten_tat"] = dtt.Rows[0]["ten_tat"].ToString();
                dt.Rows[0]["dchi"] = dtt.Rows[0]["dchi"].ToString();
            }
            catch
            {
                dt.Rows[0]["ten_kh"] = "";
                dt.Rows[0]["ten_tat"] = "";
                dt.Rows[0]["dchi"] = "";
            }

            // ngay_bc is the machine's current day in dd/MM/yyyy form, not the end of the chosen
            // range.
            dt.Rows[0]["ngay_bc"] = DateTime.Now.ToString("dd/MM/yyyy");
            dt.Rows[0]["ten_cty"] = obj1.ten_dvi;
            dt.Rows[0]["dchi_cty"] = obj1.dchi_dvi;
            dt.Rows[0]["kluong"] = Cthuvien.chuyen.CH_CSO(Cthuvien.bang.Fn_TIM_TONG(dt1, "kluong").ToString(), 1).ToString();
            dt.Rows[0]["dthu"] = Cthuvien.chuyen.CH_CSO(Cthuvien.bang.Fn_TIM_TONG(dt1, "dthu").ToString(), 1).ToString();
            dt.Rows[0]["ttoan"] = Cthuvien.chuyen.CH_CSO(Cthuvien.bang.Fn_TIM_TONG(dt1, "ttoan").ToString(), 1).ToString();
            dt.Rows[0]["ton"] = Cthuvien.chuyen.CH_CSO(Cthuvien.bang.Fn_TIM_TONG(dt1, "ton").ToString(), 1).ToString();
            // This reads the first cell of the second result table. An empty or missing second
            // table throws here, outside any try.
            dt.Rows[0]["tien_ung"] = ds1.Tables[1].Rows[0][0].ToString();

            dt.AcceptChanges();
            dt.TableName = "CH";
            ds.Tables.Add(dt);
            if (b_kieu_in == "E")
            {
                // The lookup key is "CN_CT_PS_TON" in both branches, with a different default in
                // each. "_1" is appended when the code does not start with "K". Because that step
                // sits inside the try, a failed lookup or an empty code keeps the name without the
                // suffix.
                string ten_bc = "cn_ct_ps_ton";
                try
                {
                    DataTable dt3 = Cthuvien.dbsql.Fdt_LKE("CN_CT_PS_TON", "PBP_KIEU_BC");
                    ten_bc = dt3.Rows[0]["ten_bc"].ToString();
                    if (c_kh_ma.Substring(0, 1) != "K") ten_bc += "_1";
                }
                catch { }

                string tenfile = "";
                try
                {
                    float cs = 0, cn = 0, ct = 0, cu = 0;
                    try
                    {
                        cs = float.Parse(obj1.ten_db);
                        cn = float.Parse(obj1.ten_dbo);
                        ct = float.Parse(obj1.ip);
                    }
                    catch { }
                    try
                    {
                        c_excelmau.InputExcel(ds, ten_bc + ".xml", "output/"
                          , ref tenfile
                          , obj1.ten_sv, cs, cn, ct, cu);
                    }
                    catch (Exception ex) { }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The print branch falls back to "cong_no_ct" when the lookup fails. Otherwise it
                // applies the same lookup and suffix rule as the Excel branch.
                string ten_bc = "cong_no_ct";
                try
                {
                    DataTable dt3 = Cthuvien.dbsql.Fdt_LKE("CN_CT_PS_TON", "PBP_KIEU_BC");
                    ten_bc = dt3.Rows[0]["ten_bc"].ToString();
                    if (c_kh_ma.Substring(0, 1) != "K") ten_bc += "_1";
                }
                catch { }

                BC_KT frm1 = new BC_KT(ds, ten_bc + ".rpt", "");
                frm1.Show();
            }
        }
        #endregion

        #region bc_dt_tk_th
        /// <summary>
        /// Builds a summary for the customer typed in ma_kh, with the same flag as cn_kh_th_tct:
        /// "C" when chk_tt is ticked and "K" otherwise. It has the same BK and CH layout as
        /// cn_kh_ct but no tien_ung column, and it runs CPN_BP_CN_TH_LKE with the code, both days
        /// and the flag.
        /// </summary>
        private void cn_th_bill(string b_kieu_in)
        {

            DataSet ds = new DataSet();
            DataTable dt1 = new DataTable();
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            int i_ngay_d = Cthuvien.chuyen.CNG_SO(ngay_d.Text);
            int i_ngay_c = Cthuvien.chuyen.CNG_SO(ngay_c.Text);
            string c_kdvu = "K";
            if (chk_tt.Checked) c_kdvu = "C";
            string c_kh_ma = ma_kh.Text;
            object[] b_tham_so = new object[]{c_kh_ma,
                i_ngay_d,i_ngay_c,c_kdvu};

            // The whole query result becomes BK through a copy, and the totals are summed from dt1
            // itself.
            dt1 = Cthuvien.dbsql.Fdt_LKE(b_tham_so, "CPN_BP_CN_TH_LKE");

            Cthuvien.se.se_nsd obj1 = Cthuvien.se.Fse_KTRA();
            dt2 = dt1.Copy();
            dt2.TableName = "BK";
            ds.Tables.Add(dt2);

            object[] b_tham_so_kh = new object[] { ma_kh.Text };
            DataTable dtt = new DataTable();
            dtt = Cthuvien.dbsql.Fdt_LKE(b_tham_so_kh, "CPN_MA_CN_CT");


            dt.Columns.Add("ngay_d", typeof(string));
            dt.Columns.Add("ngay_c", typeof(string));
            dt.Columns.Add("ma_kh", typeof(string));
            dt.Columns.Add("ten_kh", typeof(string));
            dt.Columns.Add("ten_tat", typeof(string));
            dt.Columns.Add("dchi", typeof(string));
            dt.Columns.Add("ngay_bc", typeof(string));
            dt.Columns.Add("ten_cty", typeof(string));
            dt.Columns.Add("dchi_cty", typeof(string));
            dt.Columns.Add("kluong", typeof(string));
            dt.Columns.Add("dthu", typeof(string));
            dt.Columns.Add("ttoan", typeof(string));
            dt.Columns.Add("ton", typeof(string));


            dt.Rows.Add();
            dt.Rows[0]["ngay_d"] = ngay_d.Text;
            dt.Rows[0]["ngay_c"] = ngay_c.Text;
            dt.Rows[0]["ma_kh"] = c_kh_ma;
            try
            {
                dt.Rows[0]["ten_kh"] = dtt.Rows[0]["ten"].ToString();
                dt.Rows[0]["ten_tat"] = dtt.Rows[0]["ten_tat"].ToString();
                dt.Rows[0]["dchi"] = dtt.Rows[0]["dchi"].ToString();
            }
            catch
            {
                dt.Rows[0]["ten_kh"] = "";
                dt.Rows[0]["ten_tat"] = "";
                dt.Rows[0]["dchi"] = "";
            }
            dt.Rows[0]["ngay_bc"] = DateTime.Now.ToString("dd/MM/yyyy");
            dt.Rows[0]["ten_cty"] = obj1.ten_dvi;
            dt.Rows[0]["dchi_cty"] = obj1.dchi_dvi;
            dt.Rows[0]["kluong"] = Cthuvien.chuyen.CH_CSO(Cthuvien.bang.Fn_TIM_TONG(dt1, "kluong").ToString(), 1).ToString();
            dt.Rows[0]["dthu"] = Cthuvien.chuyen.CH_CSO(Cthuvien.bang.Fn_TIM_TONG(dt1, "dthu").ToString(), 1).ToString();
            dt.Rows[0]["ttoan"] = Cthuvien.chuyen.CH_CSO(Cthuvien.bang.Fn_TIM_TONG(dt1, "ttoan").ToString(), 1).ToString();
            dt.Rows[0]["ton"] = Cthuvien.chuyen.CH_CSO(Cthuvien.bang.Fn_TIM_TONG(dt1, "ton").ToString(), 1).ToString();
            dt.AcceptChanges();
            dt.TableName = "CH";
            ds.Tables.Add(dt);

            if (b_kieu_in == "E")
            {
                // The Excel branch uses the looked-up or default "CN_TH" name without adding any
                // suffix.
                string ten_bc = "CN_TH";
                try
                {
                    DataTable dt3 = Cthuvien.dbsql.Fdt_LKE("CN_TH", "PBP_KIEU_BC");
                    ten_bc = dt3.Rows[0]["ten_bc"].ToString();
                }
                catch { }

                string tenfile = "";
                try
                {
                    float cs = 0, cn = 0, ct = 0, cu = 0;
                    try
                    {
                        cs = float.Parse(obj1.ten_db);
                        cn = float.Parse(obj1.ten_dbo);
                        ct = float.Parse(obj1.ip);
                    }
                    catch { }
                    try
                    {
                        c_excelmau.InputExcel(ds, ten_bc + ".xml", "output/"
                          , ref tenfile
                          , obj1.ten_sv, cs, cn, ct, cu);
                    }
                    catch (Exception ex) { }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            else
            {
                string ten_bc = "CN_TH";
                try
                {
                    DataTable dt3 = Cthuvien.dbsql.Fdt_LKE("CN_TH", "PBP_KIEU_BC");
                    ten_bc = dt3.Rows[0]["ten_bc"].ToString();
                    // Only the print branch adds "_1" for codes not starting with "K". An empty
                    // ma_kh makes Substring throw inside the try, which keeps the looked-up name
                    // as it is.
                    if (c_kh_ma.Substring(0, 1) != "K") ten_bc += "_1";
                }
                catch { }
                BC_KT frm1 = new BC_KT(ds, ten_bc + ".rpt", "");
                frm1.Show();
            }
        }
        #endregion
    }
}
