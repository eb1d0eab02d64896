/*
 * Builds report data on this form from the date range and filter controls. Each method fetches
 * rows from dbsql under a fixed name, with the control values as parameters, and most of them
 * number the rows in an "stt" column. The fetched table is copied into a new DataSet next to a
 * one-row header table. That header holds the entered dates and values from the object returned by
 * se.Fse_KTRA(), and most methods name the two tables "BK" and "CH". When b_kieu is "E" the
 * DataSet goes to c_excelmau.InputExcel with an ".xml" template; otherwise it goes to a new BC_KT
 * with an ".rpt" name, which the two methods without b_kieu always use. Some methods switch the
 * query name, parameter list or template when the unit code from Fse_KTRA matches a fixed value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using transporter.Classes;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_chung : fnhap
    {
        /// <summary>
        /// Fetches detail rows from CPN_BC_DT_TT_NGAY_CT and rewrites each row's ngay_ht. It then
        /// adds a CH header whose cells after the dates and ten_dvi are Fn_TIM_TONG results for the
        /// BK columns of the same names, and exports or shows the report according to b_kieu.
        /// </summary>
        private void tt_ct_ngay(string b_kieu)
        {
            var l_ds = new DataSet();
            var l_dt = new DataTable();
            var l_dtm = new DataTable();
            // Defaults used when dich_vu is hidden or the reads below throw: "-1" for the service
            // filter and empty strings for tinh and giao_hang.
            var b_dich_vu = "-1";
            var b_tinh = "";
            var b_giao_hang = "";
            try
            {
                if (dich_vu.Visible)
                {
                    b_dich_vu = dich_vu.Value.ToString();
                    b_tinh = tinh.Value.ToString();
                    // The two text codes of tinh are replaced by fixed numeric codes before being
                    // sent; any other value passes unchanged. Reads stop at the first exception,
                    // leaving the later values at their defaults.
                    if (b_tinh == "HCM")
                        b_tinh = "700000";
                    if (b_tinh == "DNG")
                        b_tinh = "550000";
                    b_giao_hang = giao_hang.Value.ToString();
                }
            }
            catch
            {
                // ignored
            }

            // This block is repeated on its own so that b_giao_hang is still read when an earlier
            // read in the block above throws, for example when tinh.Value is null.
            try
            {
                if (dich_vu.Visible)
                {
                    b_giao_hang = giao_hang.Value.ToString();
                }
            }
            catch
            {
                // ignored
            }


            // The query depends on this order: start and end dates through CNG_SO, customer code,
            // tinh code, the gio and loai_bp values as raw objects, the service, then giao_hang.
            object[] l_p =
            {
                ngay_d.Text.CNG_SO(), ngay_c.Text.CNG_SO(), ma_kh.Text, b_tinh, gio.Value, b_dich_vu, loai_bp.Value,
                b_giao_hang
            };
            // Exceptions from this fetch are not caught here, so they leave the method before any
            // report is built.
            l_dt = dbsql.Fdt_LKE(l_p, "CPN_BC_DT_TT_NGAY_CT");

            var ngay_cta = "";
            for (var i = 0; i < l_dt.Rows.Count; i++)
            {
                // stt becomes the 1-based row position, overwriting whatever the query returned.
                l_dt.Rows[i]["stt"] = i + 1;
                ngay_cta = l_dt.Rows[i]["ngay_ht"].ToString();
                // ngay_ht is read as an eight-character year, month, day string, so "YYYYMMDD"
                // becomes "DD/MM/YYYY". A shorter value, including the empty string from DBNull,
                // makes Substring throw and ends the method with an exception.
                l_dt.Rows[i]["ngay_ht"] = ngay_cta.Substring(6, 2) + "/" + ngay_cta.Substring(4, 2) + "/" +
                                          ngay_cta.Substring(0, 4);
            }

            // The copy is made after numbering and rewriting, so BK carries the edited values.
            // l_dt keeps its own name and is still the source of the header totals below.
            l_dtm = l_dt.Copy();
            l_dtm.TableName = "BK";
            l_ds.Tables.Add(l_dtm);

            l_dtm = new DataTable();
            l_dtm.TableName = "CH";
            l_dtm.Columns.Add("ngay_d", typeof(string));
            l_dtm.Columns.Add("ngay_c", typeof(string));
            l_dtm.Columns.Add("ten_cty", typeof(string));
            l_dtm.Columns.Add("tong", typeof(string));
            l_dtm.Columns.Add("cc_ppnl_vat", typeof(string));
            l_dtm.Columns.Add("pp_vat", typeof(string));
            l_dtm.Columns.Add("giao_nhan", typeof(string));
            l_dtm.Columns.Add("gn_tt", typeof(string));
            l_dtm.Columns.Add("gn_ton", typeof(string));
            l_dtm.Columns.Add("chi_nhanh", typeof(string));
            l_dtm.Columns.Add("cn_tt", typeof(string));
            l_dtm.Columns.Add("cn_ton", typeof(string));
            l_dtm.Columns.Add("khcn", typeof(string));
            l_dtm.Columns.Add("kh_tt", typeof(string));
            l_dtm.Columns.Add("kh_ton", typeof(string));


            // The header has exactly one row filled by column index, so the cell order below must
            // match the Columns.Add order above.
            l_dtm.Rows.Add();
            var l_nsd = se.Fse_KTRA();
            l_dtm.Rows[0][0] = ngay_d.Text;
            l_dtm.Rows[0][1] = ngay_c.Text;

            l_dtm.Rows[0][2] = l_nsd.ten_dvi;
            // Each cell takes Fn_TIM_TONG over the l_dt column with the same name as the header
            // column, turned into a string by SO_CSO.
            l_dtm.Rows[0][3] = l_dt.Fn_TIM_TONG("tong").SO_CSO();
            l_dtm.Rows[0][4] = l_dt.Fn_TIM_TONG("cc_ppnl_vat").SO_CSO();
            l_dtm.Rows[0][5] = l_dt.Fn_TIM_TONG("pp_vat").SO_CSO();
            l_dtm.Rows[0][6] = l_dt.Fn_TIM_TONG("giao_nhan").SO_CSO();
            l_dtm.Rows[0][7] = l_dt.Fn_TIM_TONG("gn_tt").SO_CSO();
            l_dtm.Rows[0][8] = l_dt.Fn_TIM_TONG("gn_ton").SO_CSO();
            l_dtm.Rows[0][9] = l_dt.Fn_TIM_TONG("chi_nhanh").SO_CSO();
            l_dtm.Rows[0][10] = l_dt.Fn_TIM_TONG("cn_tt").SO_CSO();
            l_dtm.Rows[0][11] = l_dt.Fn_TIM_TONG("cn_ton").SO_CSO();
            l_dtm.Rows[0][12] = l_dt.Fn_TIM_TONG("khcn").SO_CSO();
            l_dtm.Rows[0][13] = l_dt.Fn_TIM_TONG("kh_tt").SO_CSO();
            l_dtm.Rows[0][14] = l_dt.Fn_TIM_TONG("kh_ton").SO_CSO();


            // AcceptChanges marks the built row as unchanged before the table joins the DataSet.
            l_dtm.AcceptChanges();
            l_ds.Tables.Add(l_dtm);


            // Default template name. It is kept if the lookup below throws or returns no rows,
            // because Rows[0] then throws and the catch swallows it.
            var ma_bc = "TT_NGAY_CT";

            try
            {
                var l_dtb = dbsql.Fdt_LKE("TT_NGAY_CT", "PBP_KIEU_BC");
                ma_bc = l_dtb.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
                // ignored
            }


            var path_saveas = "";

            if (b_kieu == "E")
            {
                try
                {
                    // All four values start at 0. The parses run in order, so a failure on one
                    // leaves it and any later one at 0, and db_md_s is never changed.
                    float db_ma_plus = 0;
                    float db_mb_pass = 0;
                    float db_mc_i = 0;
                    float db_md_s = 0;

                    try
                    {
                        db_ma_plus = float.Parse(l_nsd.ten_db);
                        db_mb_pass = float.Parse(l_nsd.ten_dbo);
                        db_mc_i = float.Parse(l_nsd.ip);
                    }
                    catch
                    {
                        // ignored
                    }

                    try
                    {
                        // On success InputExcel reports the output path through path_saveas. The
                        // rethrow sends any failure to the outer catch, which shows its message
                        // and lets the method return normally.
                        c_excelmau.InputExcel(l_ds, ma_bc + ".xml", "output/", ref path_saveas, l_nsd.ten_sv,
                            db_ma_plus, db_mb_pass, db_mc_i, db_md_s);
                    }
                    catch
                    {
                        throw;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Any b_kieu other than "E" ends here with the same base name plus .rpt;
                // exceptions on this path are not caught.
                var f = new BC_KT(l_ds, ma_bc + ".rpt");
                f.Show();
            }
        }

        /// <summary>
        /// Same flow as tt_ct_ngay, with CPN_BC_DT_CL_CT and template key DT_CL_CT. The header
        /// holds the dates and Fn_TIM_TONG results for the nine so_kien, kluong and dt columns with
        /// goc, cl and moi suffixes, and no unit name.
        /// </summary>
        private void bk_cl_ngay(string b_kieu)
        {
            var l_ds = new DataSet();
            var l_dt = new DataTable();
            var l_dtm = new DataTable();
            var b_dich_vu = "-1";
            var b_tinh = "";
            var b_giao_hang = "";
            try
            {
                if (dich_vu.Visible)
                {
                    b_dich_vu = dich_vu.Value.ToString();
                    // Same mapping of the two tinh text codes to fixed numbers as in tt_ct_ngay;
                    // the first exception leaves the later values at their defaults.
                    b_tinh = tinh.Value.ToString();
                    if (b_tinh == "HCM")
                        b_tinh = "700000";
                    if (b_tinh == "DNG")
                        b_tinh = "550000";
                    b_giao_hang = giao_hang.Value.ToString();
                }
            }
            catch
            {
                // ignored
            }

            // A separate read, so giao_hang still reaches the query when tinh or dich_vu fails
            // above.
            try
            {
                if (dich_vu.Visible)
                {
                    b_giao_hang = giao_hang.Value.ToString();
                }
            }
            catch
            {
                // ignored
            }


            // Same eight-parameter order as tt_ct_ngay.
            object[] l_p =
            {
                ngay_d.Text.CNG_SO(), ngay_c.Text.CNG_SO(), ma_kh.Text, b_tinh, gio.Value, b_dich_vu, loai_bp.Value,
                b_giao_hang
            };
            l_dt = dbsql.Fdt_LKE(l_p, "CPN_BC_DT_CL_CT");

            var ngay_cta = "";
            for (var i = 0; i < l_dt.Rows.Count; i++)
            {
                l_dt.Rows[i]["stt"] = i + 1;
                ngay_cta = l_dt.Rows[i]["ngay_ht"].ToString();
                // Same YYYYMMDD to DD/MM/YYYY rewrite; an ngay_ht shorter than eight characters
                // throws out of the method.
                l_dt.Rows[i]["ngay_ht"] = ngay_cta.Substring(6, 2) + "/" + ngay_cta.Substring(4, 2) + "/" +
                                          ngay_cta.Substring(0, 4);
            }

            l_dtm = l_dt.Copy();
            l_dtm.TableName = "BK";
            l_ds.Tables.Add(l_dtm);

            l_dtm = new DataTable();
            l_dtm.TableName = "CH";
            l_dtm.Columns.Add("ngay_d", typeof(string));
            l_dtm.Columns.Add("ngay_c", typeof(string));
            l_dtm.Columns.Add("so_kien_goc", typeof(string));
            l_dtm.Columns.Add("kluong_goc", typeof(string));
            l_dtm.Columns.Add("dt_goc", typeof(string));
            l_dtm.Columns.Add("so_kien_cl", typeof(string));
            l_dtm.Columns.Add("kluong_cl", typeof(string));
            l_dtm.Columns.Add("dt_cl", typeof(string));
            l_dtm.Columns.Add("so_kien_moi", typeof(string));
            l_dtm.Columns.Add("kluong_moi", typeof(string));
            l_dtm.Columns.Add("dt_moi", typeof(string));

            l_dtm.Rows.Add();
            // The Fse_KTRA result is used only for the export arguments below; no unit name or
            // address goes into this header.
            var l_nsd = se.Fse_KTRA();
            l_dtm.Rows[0][0] = ngay_d.Text;
            l_dtm.Rows[0][1] = ngay_c.Text;

            // Header cells 2 to 10 follow the Columns.Add order above, each the Fn_TIM_TONG result
            // for the BK column of the same name.
            l_dtm.Rows[0][2] = l_dt.Fn_TIM_TONG("so_kien_goc").SO_CSO();
            l_dtm.Rows[0][3] = l_dt.Fn_TIM_TONG("kluong_goc").SO_CSO();
            l_dtm.Rows[0][4] = l_dt.Fn_TIM_TONG("dt_goc").SO_CSO();
            l_dtm.Rows[0][5] = l_dt.Fn_TIM_TONG("so_kien_cl").SO_CSO();
            l_dtm.Rows[0][6] = l_dt.Fn_TIM_TONG("kluong_cl").SO_CSO();
            l_dtm.Rows[0][7] = l_dt.Fn_TIM_TONG("dt_cl").SO_CSO();
            l_dtm.Rows[0][8] = l_dt.Fn_TIM_TONG("so_kien_moi").SO_CSO();
            l_dtm.Rows[0][9] = l_dt.Fn_TIM_TONG("kluong_moi").SO_CSO();
            l_dtm.Rows[0][10] = l_dt.Fn_TIM_TONG("dt_moi").SO_CSO();


            l_dtm.AcceptChanges();
            l_ds.Tables.Add(l_dtm);


            // Kept when the PBP_KIEU_BC lookup throws or finds no row.
            var ma_bc = "DT_CL_CT";

            try
            {
                var l_dtb = dbsql.Fdt_LKE("DT_CL_CT", "PBP_KIEU_BC");
                ma_bc = l_dtb.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
                // ignored
            }


            var path_saveas = "";

            if (b_kieu == "E")
            {
                try
                {
                    float db_ma_plus = 0;
                    float db_mb_pass = 0;
                    float db_mc_i = 0;
                    float db_md_s = 0;

                    try
                    {
                        // A failed parse leaves that value and the later ones at 0.
                        db_ma_plus = float.Parse(l_nsd.ten_db);
                        db_mb_pass = float.Parse(l_nsd.ten_dbo);
                        db_mc_i = float.Parse(l_nsd.ip);
                    }
                    catch
                    {
                        // ignored
                    }

                    try
                    {
                        // Failures are rethrown to the outer catch, which only shows the message.
                        c_excelmau.InputExcel(l_ds, ma_bc + ".xml", "output/", ref path_saveas, l_nsd.ten_sv,
                            db_ma_plus, db_mb_pass, db_mc_i, db_md_s);
                    }
                    catch
                    {
                        throw;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Values other than "E" open BC_KT with the same base name and a .rpt extension.
                var f = new BC_KT(l_ds, ma_bc + ".rpt");
                f.Show();
            }
        }

        /// <summary>
        /// Builds the summary report without the service or customer filters. Unit "148" gets a
        /// different query, and a failed fetch shows a message and returns.
        /// </summary>
        private void doanh_thu_th(string b_kieu)
        {
            var l_ds = new DataSet();
            var l_ds2 = new DataSet();
            var l_dt = new DataTable();
            var l_dtm = new DataTable();
            var tinh_hien = "";
            try
            {
                // The tinh combo value is used when dich_vu is visible, otherwise the noi_den
                // text, and either is converted by TRAN_KT.ma_tinh_bchinh. If the conversion
                // throws, tinh_hien keeps the unconverted value; if the read throws, it stays "".
                if (dich_vu.Visible)
                {
                    tinh_hien = tinh.Value.ToString();
                }
                else
                {
                    tinh_hien = noi_den.Text;
                }

                tinh_hien = TRAN_KT.ma_tinh_bchinh(tinh_hien);
            }
            catch
            {
                // ignored
            }

            var b_tui_so = "";
            try
            {
                // Falls back to "" when reading tui_so throws.
                b_tui_so = tui_so.Text;
            }
            catch
            {
                b_tui_so = "";
            }

            var b_l_bc = "0";
            try
            {
                // Falls back to "0" when l_bc has no value or its read throws.
                b_l_bc = l_bc.Value.ToString();
            }
            catch
            {
                // ignored
            }

            // Flags are sent as text: kh_moi1 is "1" or "0" and tct is "C" or "K", following the
            // two checkboxes.
            var kh_moi1 = "0";
            if (chk_kh_moi.Checked)
                kh_moi1 = "1";
            var tct = "K";
            if (chk_tct.Checked)
                tct = "C";

            var l_nsd = se.Fse_KTRA();

            var b_trang_thai = "";
            // Unit "148" gets an eight-parameter call to a separate query with trang_thai
            // appended; every other unit gets the seven leading parameters.
            if (l_nsd.ma_dvi == "148")
            {
                try
                {
                    b_trang_thai = trang_thai.Value.ToString();
                }
                catch
                {
                    b_trang_thai = "";
                }

                // For unit "148" there are eight parameters, with b_trang_thai last. It becomes ""
                // when trang_thai has no value.
                object[] l_p =
                {
                    ngay_d.Text.CNG_SO(), ngay_c.Text.CNG_SO(), tinh_hien, b_tui_so, b_l_bc, kh_moi1, tct,
                    b_trang_thai
                };
                try
                {
                    // On failure the message is shown and the method returns, so the steps below
                    // only run with a fetched table.
                    l_dt = dbsql.Fdt_LKE(l_p, "CPN_BC_DOANH_THU_TH_1_PHONG_22042019");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            else
            {
                object[] l_p =
                {
                    ngay_d.Text.CNG_SO(), ngay_c.Text.CNG_SO(), tinh_hien, b_tui_so, b_l_bc, kh_moi1, tct
                };
                try
                {
                    l_dt = dbsql.Fdt_LKE(l_p, "CPN_BC_DOANH_THU_TH_1");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            // The counter starts at 0 and is incremented before use, so rows get 1, 2, 3 and so
            // on, the same as i + 1.
            var stt_tt = 0;
            for (var i = 0; i < l_dt.Rows.Count; i++)
            {
                stt_tt++;
                l_dt.Rows[i]["stt"] = stt_tt;
            }
            l_dtm = l_dt.Copy();
            l_dtm.TableName = "BK";
            l_ds.Tables.Add(l_dtm);

            // The header holds the dates, unit address and unit name, filled by index in
            // Columns.Add order.
            var l_dtm2 = new DataTable();
            l_dtm2.Columns.Add("ngay_d", typeof(string));
            l_dtm2.Columns.Add("ngay_c", typeof(string));
            l_dtm2.Columns.Add("dchi", typeof(string));
            l_dtm2.Columns.Add("ten_cty", typeof(string));

            l_dtm2.Rows.Add();

            l_dtm2.Rows[0][0] = ngay_d.Text;
            l_dtm2.Rows[0][1] = ngay_c.Text;

            l_dtm2.Rows[0][2] = l_nsd.dchi_dvi;
            l_dtm2.Rows[0][3] = l_nsd.ten_dvi;


            l_dtm2.AcceptChanges();
            // Named before being added, so the DataSet holds it as CH.
            l_dtm2.TableName = "CH";
            l_ds.Tables.Add(l_dtm2);



            var path_saveas = "";
            // Default used when the DT_NGAY_TH lookup throws or has no rows; the lookup key
            // differs from this default.
            var ma_bc = "doanh_thu_th";

            try
            {
                var l_dtb = dbsql.Fdt_LKE("DT_NGAY_TH", "PBP_KIEU_BC");
                ma_bc = l_dtb.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
                // ignored
            }


            if (b_kieu == "E")
            {
                try
                {
                    float db_ma_plus = 0;
                    float db_mb_pass = 0;
                    float db_mc_i = 0;
                    float db_md_s = 0;

                    try
                    {
                        // A failed parse leaves that value and the later ones at 0; db_md_s stays
                        // 0.
                        db_ma_plus = float.Parse(l_nsd.ten_db);
                        db_mb_pass = float.Parse(l_nsd.ten_dbo);
                        db_mc_i = float.Parse(l_nsd.ip);
                    }
                    catch
                    {
                        // ignored
                    }

                    try
                    {
                        // The rethrow passes any export failure to the outer catch, which shows
                        // the message.
                        c_excelmau.InputExcel(l_ds, ma_bc + ".xml", "output/", ref path_saveas, l_nsd.ten_sv,
                            db_ma_plus, db_mb_pass, db_mc_i, db_md_s);
                    }
                    catch
                    {
                        throw;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Values other than "E" open BC_KT with the looked-up name plus .rpt.
                var f = new BC_KT(l_ds, ma_bc + ".rpt");
                f.Show();
            }
        }

        /// <summary>
        /// Builds the CPN_BC_DOANH_THU_TH_CD summary filtered by the trimmed ma_kh and the tui_so
        /// text, and always opens BC_KT with doanh_thu_th_cd.rpt. It takes no export choice, does
        /// no stt numbering and sets no table names.
        /// </summary>
        private void doanh_thu_th_cd()
        {
            var l_ds = new DataSet();
            var l_ds2 = new DataSet();
            var l_dt = new DataTable();
            var l_dtm = new DataTable();

            var b_ma_kh = ma_kh.Text.Trim();

            var b_tui_so = tui_so.Text;

            object[] l_p =
            {
                ngay_d.Text.CNG_SO(), ngay_c.Text.CNG_SO(), b_ma_kh, b_tui_so
            };
            // Only the first table of the returned DataSet is used; if there is none, Tables[0]
            // throws and nothing here catches it.
            l_ds2 = dbsql.Fds_LKE(l_p, "CPN_BC_DOANH_THU_TH_CD");
            l_dt = l_ds2.Tables[0];

            var ma_bc = "";
            l_dtm = l_dt.Copy();
            l_ds.Tables.Add(l_dtm);

            var l_dtm2 = new DataTable();
            l_dtm2.Columns.Add("ngay_d", typeof(string));
            l_dtm2.Columns.Add("ngay_c", typeof(string));
            l_dtm2.Columns.Add("dchi", typeof(string));
            l_dtm2.Columns.Add("ten_cty", typeof(string));

            // A single header row filled by index: the dates, then address and unit name from
            // Fse_KTRA.
            l_dtm2.Rows.Add();

            l_dtm2.Rows[0][0] = ngay_d.Text;
            l_dtm2.Rows[0][1] = ngay_c.Text;
            var l_nsd = se.Fse_KTRA();
            l_dtm2.Rows[0][2] = l_nsd.dchi_dvi;
            l_dtm2.Rows[0][3] = l_nsd.ten_dvi;


            l_dtm2.AcceptChanges();
            l_ds.Tables.Add(l_dtm2);


            var f = new BC_KT(l_ds, "doanh_thu_th_cd.rpt");
            f.Show();
        }

        /// <summary>
        /// Runs CPN_BC_DT_NV_TH over the date range alone, numbers the rows in stt and opens BC_KT
        /// with dt_nv_th.rpt. Like doanh_thu_th_cd, it sets no table names.
        /// </summary>
        private void dt_nv_th()
        {
            var l_ds = new DataSet();
            var l_ds2 = new DataSet();
            var l_dt = new DataTable();
            var l_dtm = new DataTable();

            object[] l_p =
            {
                ngay_d.Text.CNG_SO(), ngay_c.Text.CNG_SO()
            };
            l_ds2 = dbsql.Fds_LKE(l_p, "CPN_BC_DT_NV_TH");
            l_dt = l_ds2.Tables[0];

            var ma_bc = "";
            for (var i = 0; i < l_dt.Rows.Count; i++)
            {
                // stt becomes the 1-based row position.
                l_dt.Rows[i]["stt"] = i + 1;
            }

            l_dtm = l_dt.Copy();
            l_ds.Tables.Add(l_dtm);

            var l_dtm2 = new DataTable();
            l_dtm2.Columns.Add("ngay_d", typeof(string));
            l_dtm2.Columns.Add("ngay_c", typeof(string));
            l_dtm2.Columns.Add("dchi", typeof(string));
            l_dtm2.Columns.Add("ten_cty", typeof(string));

            l_dtm2.Rows.Add();

            // Header filled by column index in Columns.Add order.
            l_dtm2.Rows[0][0] = ngay_d.Text;
            l_dtm2.Rows[0][1] = ngay_c.Text;
            var l_nsd = se.Fse_KTRA();
            l_dtm2.Rows[0][2] = l_nsd.dchi_dvi;
            l_dtm2.Rows[0][3] = l_nsd.ten_dvi;


            l_dtm2.AcceptChanges();
            l_ds.Tables.Add(l_dtm2);


            var f = new BC_KT(l_ds, "dt_nv_th.rpt");
            f.Show();
        }

        /// <summary>
        /// Builds the doanh_thu_nvkd_th report, and its template name is fixed rather than looked
        /// up. Unit "750" gets a six-parameter query that adds ma_kh and ma_cbo, its own
        /// header-name rule and its own template; other units send the dates, tui_so and the flag.
        /// </summary>
        private void doanh_thu_nvkd_th(string b_kieu)
        {
            var l_ds = new DataSet();
            var l_ds2 = new DataSet();
            var l_dt = new DataTable();
            var l_dtm = new DataTable();

            var b_tui_so = 0;
            try
            {
                // Parsed as int; a null or non-numeric tui_so value leaves 0, so "12" gives 12 and
                // "abc" gives 0.
                b_tui_so = int.Parse(tui_so.Value.ToString());
            }
            catch
            {
                // ignored
            }

            // tct follows chk_kh_moi here: "C" when checked, "K" otherwise.
            var tct = "K";
            if (chk_kh_moi.Checked)
                tct = "C";

            var l_nsd = se.Fse_KTRA();
            var sp_n = "CPN_BC_DT_NVKD_TH_1";
            if (l_nsd.ma_dvi == "750")
            {
                var b_ma_kh = ma_kh.Text;
                var ma_cbo1 = ma_cbo.Text;
                sp_n = "CPN_BC_DT_NVKD_TH_750";
                // Unit "750" appends the raw ma_kh and ma_cbo texts, in that order, after the four
                // shared parameters.
                object[] l_p =
                {
                    ngay_d.Text.CNG_SO(), ngay_c.Text.CNG_SO(), b_tui_so, tct, b_ma_kh, ma_cbo1
                };
                l_ds2 = dbsql.Fds_LKE(l_p, sp_n);
            }
            else
            {
                object[] l_p =
                {
                    ngay_d.Text.CNG_SO(), ngay_c.Text.CNG_SO(), b_tui_so, tct
                };
                l_ds2 = dbsql.Fds_LKE(l_p, "CPN_BC_DT_NVKD_TH_1");
            }

            // Only the first returned table is used; if there is none, this throws outside any
            // catch.
            l_dt = l_ds2.Tables[0];

            var ma_bc = "";
            for (var i = 0; i < l_dt.Rows.Count; i++)
            {
                l_dt.Rows[i]["stt"] = i + 1;
            }

            l_dtm = l_dt.Copy();
            l_dtm.TableName = "BK";
            l_ds.Tables.Add(l_dtm);

            var l_dtm2 = new DataTable();
            l_dtm2.TableName = "CH";
            l_dtm2.Columns.Add("ngay_d", typeof(string));
            l_dtm2.Columns.Add("ngay_c", typeof(string));
            l_dtm2.Columns.Add("dchi", typeof(string));
            l_dtm2.Columns.Add("ten_cty", typeof(string));

            l_dtm2.Rows.Add();

            l_dtm2.Rows[0][0] = ngay_d.Text;
            l_dtm2.Rows[0][1] = ngay_c.Text;

            l_dtm2.Rows[0][2] = l_nsd.dchi_dvi;
            // For unit "750" the ten_cty cell is empty when ma_cbo is blank. Otherwise it takes
            // nvkd from the first BK row, falling back to the ma_cbo text when BK has no rows or
            // no nvkd column. Other units use the unit name.
            if (l_nsd.ma_dvi == "750")
            {
                if (ma_cbo.Text.ToString() == "")
                {
                    l_dtm2.Rows[0][3] = "";
                }
                else
                {
                    try
                    {
                        l_dtm2.Rows[0][3] = l_dtm.Rows[0]["nvkd"].ToString();
                    }
                    catch
                    {
                        l_dtm2.Rows[0][3] = ma_cbo.Text;
                    }
                }
            }
            else
                l_dtm2.Rows[0][3] = l_nsd.ten_dvi;

            l_dtm2.AcceptChanges();
            l_ds.Tables.Add(l_dtm2);

            var path_saveas = "";
            var ma_bcc = "doanh_thu_nvkd_th";
            // The template follows the same unit test, so the .xml and .rpt names switch together.
            if (l_nsd.ma_dvi == "750")
            {
                ma_bcc = "doanh_thu_nvkd_th_750";
            }

            if (b_kieu == "E")
            {
                try
                {
                    float db_ma_plus = 0;
                    float db_mb_pass = 0;
                    float db_mc_i = 0;
                    float db_md_s = 0;

                    try
                    {
                        // Failed parses leave their values at 0.
                        db_ma_plus = float.Parse(l_nsd.ten_db);
                        db_mb_pass = float.Parse(l_nsd.ten_dbo);
                        db_mc_i = float.Parse(l_nsd.ip);
                    }
                    catch
                    {
                        // ignored
                    }

                    try
                    {
                        // Any export failure is rethrown to the outer catch and only shown as a
                        // message.
                        c_excelmau.InputExcel(l_ds, ma_bcc + ".xml", "output/", ref path_saveas, l_nsd.ten_sv,
                            db_ma_plus, db_mb_pass, db_mc_i, db_md_s);
                    }
                    catch
                    {
                        throw;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Values other than "E" open BC_KT with the unit-dependent .rpt name.
                var f = new BC_KT(l_ds, ma_bcc + ".rpt");
                f.Show();
            }
        }

        /// <summary>
        /// Builds the ck_kh_th report for one ma_kh over the date range. Unit "120" switches both
        /// the query name and the template, and rows are not renumbered.
        /// </summary>
        private void ck_kh_th(string b_kieu)
        {
            var l_ds = new DataSet();
            var l_ds2 = new DataSet();
            var l_dt = new DataTable();
            var l_dtm = new DataTable();

            var b_tui_so = 0;
            try
            {
                // A null or non-numeric tui_so value leaves 0.
                b_tui_so = int.Parse(tui_so.Value.ToString());
            }
            catch
            {
                // ignored
            }

            var kh_moi1 = "K";
            var b_ma_kh = ma_kh.Text;
            if (chk_kh_moi.Checked)
                kh_moi1 = "C";

            // The fourth and fifth parameters are fixed "K" text.
            object[] l_p =
            {
                ngay_d.Text.CNG_SO(), ngay_c.Text.CNG_SO(), b_ma_kh, "K", "K"
            };
            var l_nsd = se.Fse_KTRA();
            var sp_n = "BC_CK_KH_TH";
            // Unit "120" uses a separate query with the same five parameters.
            if (l_nsd.ma_dvi == "120")
            {
                sp_n = "BC_CK_KH_TH_120";
            }

            l_ds2 = dbsql.Fds_LKE(l_p, sp_n);
            // Only the first returned table is used; if there is none, this throws uncaught.
            l_dt = l_ds2.Tables[0];

            l_dtm = l_dt.Copy();
            l_dtm.TableName = "BK";
            l_ds.Tables.Add(l_dtm);

            var l_dtm2 = new DataTable();
            l_dtm2.TableName = "CH";
            l_dtm2.Columns.Add("ngay_d", typeof(string));
            l_dtm2.Columns.Add("ngay_c", typeof(string));
            l_dtm2.Columns.Add("dchi", typeof(string));
            l_dtm2.Columns.Add("ten_cty", typeof(string));

            l_dtm2.Rows.Add();

            l_dtm2.Rows[0][0] = ngay_d.Text;
            l_dtm2.Rows[0][1] = ngay_c.Text;

            // Address and unit name come from the same Fse_KTRA result that chose the query.
            l_dtm2.Rows[0][2] = l_nsd.dchi_dvi;
            l_dtm2.Rows[0][3] = l_nsd.ten_dvi;

            l_dtm2.AcceptChanges();
            l_ds.Tables.Add(l_dtm2);

            var path_saveas = "";
            // The template is chosen by the same unit test as the query, so the two stay paired.
            var ma_bcc = "CKHAU_KH_TH";
            if (l_nsd.ma_dvi == "120")
            {
                ma_bcc = "CKHAU_KH_TH_120";
            }

            if (b_kieu == "E")
            {
                try
                {
                    float db_ma_plus = 0;
                    float db_mb_pass = 0;
                    float db_mc_i = 0;
                    float db_md_s = 0;

                    try
                    {
                        // Failed parses leave their values at 0.
                        db_ma_plus = float.Parse(l_nsd.ten_db);
                        db_mb_pass = float.Parse(l_nsd.ten_dbo);
                        db_mc_i = float.Parse(l_nsd.ip);
                    }
                    catch
                    {
                        // ignored
                    }

                    try
                    {
                        // Export failures reach the outer catch and are shown as a message.
                        c_excelmau.InputExcel(l_ds, ma_bcc + ".xml", "output/", ref path_saveas, l_nsd.ten_sv,
                            db_ma_plus, db_mb_pass, db_mc_i, db_md_s);
                    }
                    catch
                    {
                        throw;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Values other than "E" open BC_KT with the chosen .rpt name.
                var f = new BC_KT(l_ds, ma_bcc + ".rpt");
                f.Show();
            }
        }

        /// <summary>
        /// Builds the CPN_BC_DT_NVKD_CT_BILL report for the ma_cbo text over the date range. It
        /// adds a fifth header column, MA_CBO, and uses the fixed template name DT_NVKD_CT without
        /// a PBP_KIEU_BC lookup.
        /// </summary>
        private void doanh_thu_nvkd_ct(string b_kieu)
        {
            var l_ds = new DataSet();
            var l_ds2 = new DataSet();
            var l_dt = new DataTable();
            var l_dtm = new DataTable();

            object[] l_p =
            {
                ngay_d.Text.CNG_SO(), ngay_c.Text.CNG_SO(), ma_cbo.Text
            };
            // Only the first returned table is used; if there is none, this throws uncaught.
            l_ds2 = dbsql.Fds_LKE(l_p, "CPN_BC_DT_NVKD_CT_BILL");
            l_dt = l_ds2.Tables[0];

            for (var i = 0; i < l_dt.Rows.Count; i++)
            {
                // stt becomes the 1-based row position before the copy, so BK carries it.
                l_dt.Rows[i]["stt"] = i + 1;
            }

            l_dtm = l_dt.Copy();

            l_dtm.TableName = "BK";
            l_ds.Tables.Add(l_dtm);

            var l_dtm2 = new DataTable();
            l_dtm2.TableName = "CH";
            l_dtm2.Columns.Add("ngay_d", typeof(string));
            l_dtm2.Columns.Add("ngay_c", typeof(string));
            l_dtm2.Columns.Add("dchi", typeof(string));
            l_dtm2.Columns.Add("ten_cty", typeof(string));
            l_dtm2.Columns.Add("MA_CBO", typeof(string));
            l_dtm2.Rows.Add();

            l_dtm2.Rows[0][0] = ngay_d.Text;
            l_dtm2.Rows[0][1] = ngay_c.Text;
            var l_nsd = se.Fse_KTRA();
            l_dtm2.Rows[0][2] = l_nsd.dchi_dvi;
            l_dtm2.Rows[0][3] = l_nsd.ten_dvi;
            // The header shows ma_cbo.ten while the query was filtered by ma_cbo.Text, two
            // different members of the same control.
            l_dtm2.Rows[0][4] = ma_cbo.ten;
            l_dtm2.AcceptChanges();
            l_ds.Tables.Add(l_dtm2);


            var ma_bc = "DT_NVKD_CT";

            var path_saveas = "";

            if (b_kieu == "E")
            {
                try
                {
                    float db_ma_plus = 0;
                    float db_mb_pass = 0;
                    float db_mc_i = 0;
                    float db_md_s = 0;

                    try
                    {
                        // Failed parses leave their values at 0.
                        db_ma_plus = float.Parse(l_nsd.ten_db);
                        db_mb_pass = float.Parse(l_nsd.ten_dbo);
                        db_mc_i = float.Parse(l_nsd.ip);
                    }
                    catch
                    {
                        // ignored
                    }

                    try
                    {
                        // Export failures are rethrown to the outer catch and shown as a message.
                        c_excelmau.InputExcel(l_ds, ma_bc + ".xml", "output/", ref path_saveas, l_nsd.ten_sv,
                            db_ma_plus, db_mb_pass, db_mc_i, db_md_s);
                    }
                    catch
                    {
                        throw;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Values other than "E" open BC_KT with DT_NVKD_CT.rpt.
                var f = new BC_KT(l_ds, ma_bc + ".rpt");
                f.Show();
            }
        }
    }
}
