/*
 * Builds several printable reports for the form from named queries run through dbsql, using dates,
 * codes and choices read from the form's controls. Each report method reads the query rows into a
 * table named "BK" and builds a one-row summary table named "CH", and both go into one DataSet.
 * With a kind of "E" that DataSet goes to c_excelmau.InputExcel with the "<name>.xml" template and
 * the "output/" folder. Otherwise it goes to a BC_KT form with "<name>.rpt". The session object
 * from se.Fse_KTRA supplies the unit code and unit name, and the numeric offsets passed to the
 * Excel export. Many sub-steps swallow their own exceptions, so a failure there can leave header
 * fields blank instead of stopping the report.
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
        /// Builds the revenue report for the staff code in ma_cbo over the ngay_d–ngay_c range. It
        /// totals the query's columns, renumbers and reformats the detail rows, and then fills a
        /// 46-column header row by position. A failure that reaches the outer catch shows a generic
        /// no-data message and produces no report.
        /// </summary>
        private void cong_no_nvkd(string b_kieu)//=================
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                DataTable dt1 = new DataTable();
                // The session is read once here and used further down for the unit code test
                // (750/751), the unit name and address, and the Excel offsets.
                se.se_nsd b_nsd = se.Fse_KTRA();
                object[] mang = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_cbo.Text};
                string lenh = "VTAI_BC_DT_CT_NVKD";
                dt = dbsql.Fdt_LKE(mang, lenh);
                string ngay_ht = "";
                double kluong = 0, cuoc_chinh = 0, cuoc_chinh_tt = 0, cuoc_hx = 0, phu_phi = 0, tong = 0, ppnl = 0, vat = 0, phi = 0, dthu = 0
                    , ppnl_tn = 0, ppnl_qt = 0
                    , cuoc_qd = 0, phi_qd = 0, vat_qd = 0, xu_ly = 0, cc_bs = 0
                    , cuoc_qt = 0, p_phi_qt = 0, vat_qt = 0, dthu_qt = 0, tong_phi_qt = 0, tong_phi_qd = 0, cod = 0, tong_dt_cod = 0;
                double dt_lam_tron, phi_lam_tron, vat_lam_tron, tong_cc_ppnl;
                // These totals are taken before the loop below renumbers the rows, and they cover
                // every row the query returned.
                kluong = bang.Fn_TIM_TONG(dt, "kluong");
                cuoc_chinh = bang.Fn_TIM_TONG(dt, "cuoc_chinh");
                cuoc_chinh_tt = bang.Fn_TIM_TONG(dt, "cuoc_chinh_tt");
                cuoc_hx = bang.Fn_TIM_TONG(dt, "cuoc_hx");
                phu_phi = bang.Fn_TIM_TONG(dt, "phu_phi");
                tong = bang.Fn_TIM_TONG(dt, "tong");
                ppnl = bang.Fn_TIM_TONG(dt, "ppnl");
                vat = bang.Fn_TIM_TONG(dt, "vat");
                // Math.Round without a mode rounds halves to even, so a total of 2.5 becomes 2 and
                // 3.5 becomes 4.
                phi = Math.Round(bang.Fn_TIM_TONG(dt, "phi"));
                dthu = bang.Fn_TIM_TONG(dt, "dthu");
                ppnl_tn = bang.Fn_TIM_TONG(dt, "ppnl_tn");
                ppnl_qt = bang.Fn_TIM_TONG(dt, "ppnl_qt");
                // xu_ly is written to header column 18 and cuoc_qd to column 20.
                xu_ly = cuoc_chinh + ppnl + phu_phi;

                cuoc_qd = cuoc_chinh + phu_phi;
                //13/3/24 update theo ADMIN
                cuoc_qt = bang.Fn_TIM_TONG(dt, "tong_cuoc_qt");
                p_phi_qt = bang.Fn_TIM_TONG(dt, "p_phi_qt");
                vat_qt = bang.Fn_TIM_TONG(dt, "vat_qt");
                dthu_qt = bang.Fn_TIM_TONG(dt, "dthu_qt");
                tong_phi_qt = bang.Fn_TIM_TONG(dt, "tong_phi_qt");
                tong_phi_qd = bang.Fn_TIM_TONG(dt, "tong_phi_qd");
                cod = bang.Fn_TIM_TONG(dt, "cod");
                // This also rounds halves to even. For example, tong_phi_qd 12345 gives 1234.5,
                // which rounds to 1234, so phi_qd becomes 13579.
                vat_qd = Math.Round(tong_phi_qd * 0.1,0);
                phi_qd = tong_phi_qd + vat_qd;
                
                
                cc_bs = bang.Fn_TIM_TONG(dt, "cc_bs");
                // Takes one eleventh of dthu, which is the 10% part of an amount that already
                // includes 10%, and rounds halves away from zero. For example, dthu 110000 gives
                // vat_lam_tron 10000 and phi_lam_tron 100000.
                vat_lam_tron = Math.Round((double)dthu / 11.0, 0, MidpointRounding.AwayFromZero);
                // dt_lam_tron keeps dthu as it is now, before the unit 750/751 branch rewrites
                // dthu. Because of this, header columns 35–38 always use the query total.
                dt_lam_tron = dthu;
                phi_lam_tron = (double)(dthu - vat_lam_tron);
                tong_cc_ppnl = bang.Fn_TIM_TONG(dt, "cc_ppnl");
                int stt = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A row with an empty so_hieu keeps its current stt and does not advance the
                    // counter. For example, rows with so_hieu A, empty, B are numbered 1,
                    // unchanged, 2.
                    if (dt.Rows[i]["so_hieu"].ToString() == "")
                    {
                        dt.Rows[i]["stt"] = dt.Rows[i]["stt"];
                    }
                    else
                    {
                        dt.Rows[i]["stt"] = stt + 1;
                        stt++;
                    }
                    ngay_ht = dt.Rows[i]["ngay_ht"].ToString();
                    // Turns a yyyyMMdd string into dd/MM/yyyy. A value shorter than 8 characters
                    // throws here and ends at the outer no-data message.
                    dt.Rows[i]["ngay_ht"] = ngay_ht.Substring(6, 2) + "/" + ngay_ht.Substring(4, 2) + "/" + ngay_ht.Substring(0, 4);

                }

                // The detail rows travel to the Excel and .rpt outputs under the table name "BK",
                // and the header row travels under "CH".
                dt1 = dt.Copy(); dt1.TableName = "BK";
                ds.Tables.Add(dt1);

                object[] mang2 = { ma_cbo.Text };
                DataTable dt_ma = new DataTable();
                DataTable dt_ch = new DataTable();
                // If the staff lookup or any column add throws, the catch swallows it and dt_ch
                // may lack columns. The positional writes below then fail inside their own try
                // blocks, until the unguarded write to column 0 throws to the outer catch.
                try
                {
                    // dt_ma holds details for the ma_cbo code. Its first row's "ten" fills many
                    // header cells, and its "lien_he" value fills column 40.
                    dt_ma = dbsql.Fdt_LKE(mang2, "VTAI_MA_NSD_XEM");
                    dt_ch.TableName = "CH";

                    
                    // Every later write into dt_ch uses a column index 0–45 that follows this add
                    // order. Inserting or moving a column shifts all the values written after it.
                    dt_ch.Columns.Add("ngay_d", typeof(string));            
                    dt_ch.Columns.Add("ngay_c", typeof(string));
                    dt_ch.Columns.Add("ma_kh", typeof(string));
                    dt_ch.Columns.Add("ten_kh", typeof(string));
                    dt_ch.Columns.Add("dchi", typeof(string));
                    dt_ch.Columns.Add("ngay_bc", typeof(string));
                    dt_ch.Columns.Add("ten_cty", typeof(string));
                    dt_ch.Columns.Add("dchi_cty", typeof(string));
                    dt_ch.Columns.Add("ngaybc", typeof(string));
                    dt_ch.Columns.Add("ten_tat", typeof(string));

                    dt_ch.Columns.Add("kluong", typeof(string));
                    dt_ch.Columns.Add("cuoc_chinh", typeof(string));
                    dt_ch.Columns.Add("phu_phi", typeof(string));
                    dt_ch.Columns.Add("tong", typeof(string));
                    dt_ch.Columns.Add("ppnl", typeof(string));
                    dt_ch.Columns.Add("vat", typeof(string));
                    dt_ch.Columns.Add("dthu", typeof(string));
                    dt_ch.Columns.Add("mst", typeof(string));
                    dt_ch.Columns.Add("tong_phi", typeof(string));
                    dt_ch.Columns.Add("so_dt", typeof(string));
                    dt_ch.Columns.Add("tong_cc_pp", typeof(string));
                    dt_ch.Columns.Add("ppnl_tn", typeof(string));
                    dt_ch.Columns.Add("ppnl_qt", typeof(string));
                    dt_ch.Columns.Add("cuoc_chinh_tt", typeof(string));
                    dt_ch.Columns.Add("cuoc_hx", typeof(string));
                    dt_ch.Columns.Add("dthu_chu", typeof(string));
                    //13/3/24 UPDATE THEO ADMIN
                    dt_ch.Columns.Add("tong_cuoc_qt", typeof(string));
                    dt_ch.Columns.Add("p_phi_qt", typeof(string));
                    dt_ch.Columns.Add("vat_qt", typeof(string));
                    dt_ch.Columns.Add("dthu_qt", typeof(string));
                    dt_ch.Columns.Add("tong_phi_qt", typeof(string));
                    dt_ch.Columns.Add("tong_phi_qd", typeof(string));
                    dt_ch.Columns.Add("tong_vat_xl", typeof(string));
                    dt_ch.Columns.Add("tong_dt_xl", typeof(string));
                    dt_ch.Columns.Add("tong_cc_bs", typeof(string));
                    //v8
                    dt_ch.Columns.Add("dt_lam_tron", typeof(string));
                    dt_ch.Columns.Add("phi_lam_tron", typeof(string));
                    dt_ch.Columns.Add("vat_lam_tron", typeof(string));
                    dt_ch.Columns.Add("dt_lam_tron_chu", typeof(string));
                    dt_ch.Columns.Add("tong_cc_ppnl", typeof(string));
                     //20/6/2021 bổ sung lấy thêm số điện thoại xử lý thắc mắc của khách hàng
                    dt_ch.Columns.Add("lien_he", typeof(string));
                    //13/3/24 UPDATE THEO ADMIN
                    dt_ch.Columns.Add("cod", typeof(string));
                    dt_ch.Columns.Add("phi", typeof(string));
                    dt_ch.Columns.Add("dchi_lh", typeof(string));
                    dt_ch.Columns.Add("tong_dt_cod", typeof(string));
                    dt_ch.Columns.Add("tong_dt_cod_chu", typeof(string));
                }
                catch
                {
                }
                // The header table always has exactly one row, and all the writes below go into
                // row 0.
                dt_ch.Rows.Add();
                try
                {
                    // Columns 10–16 receive the plain totals. Column 16 gets dthu before the unit
                    // 750/751 branch changes it.
                    dt_ch.Rows[0][10] = chuyen.SO_CSO(kluong, 1);
                    dt_ch.Rows[0][11] = chuyen.SO_CSO(cuoc_chinh, 1);
                    dt_ch.Rows[0][12] = chuyen.SO_CSO(phu_phi, 1);
                    dt_ch.Rows[0][13] = chuyen.SO_CSO(tong, 1);
                    dt_ch.Rows[0][14] = chuyen.SO_CSO(ppnl, 1);
                    dt_ch.Rows[0][15] = chuyen.SO_CSO(vat, 1);
                    dt_ch.Rows[0][16] = chuyen.SO_CSO(dthu, 1);
                }
                catch
                {
                }

                //13/3/24 UPDATE THEO ADMIN
                try
                {
                    // Columns 17–24 are filled in this order: 17 and 19 get dt_ma's "ten", 18 gets
                    // xu_ly and 20 gets cuoc_qd. If dt_ma has no rows, this first statement throws
                    // and the whole block is skipped, including the dthu rewrite and column 25.
                    dt_ch.Rows[0][17] = dt_ma.Rows[0]["ten"].ToString();
                    dt_ch.Rows[0][18] = chuyen.SO_CSO(xu_ly, 1);
                    dt_ch.Rows[0][19] = dt_ma.Rows[0]["ten"].ToString();
                    dt_ch.Rows[0][20] = chuyen.SO_CSO(cuoc_qd, 1);
                    dt_ch.Rows[0][21] = chuyen.SO_CSO(ppnl_tn, 1);
                    dt_ch.Rows[0][22] = chuyen.SO_CSO(ppnl_qt, 1);
                    dt_ch.Rows[0][23] = chuyen.SO_CSO(cuoc_chinh_tt, 1);
                    dt_ch.Rows[0][24] = chuyen.SO_CSO(cuoc_hx, 1);

                    // For units 750 and 751, dthu is rewritten before it is spelled out in words.
                    // The rewritten value also feeds columns 44 and 45 further down.
                    if (b_nsd.ma_dvi == "750" || b_nsd.ma_dvi == "751" )
                    {

                        if (ma_kh.Text == "VTC")
                        {
                            double dthu_vtc = 0;
                            double vtc_tien_chua_vat = 0;
                            double vtc_tien_chua_vat_va_vat_5p = 0;
                            double vtc_tien_chu = 0;
                            // Example for customer VTC: dthu 132000 / 1.1 = 120000, / 1.2 =
                            // 100000, × 0.05 = 5000, so dthu becomes 127000.
                            vtc_tien_chua_vat = dthu / 1.1;
                            vtc_tien_chua_vat_va_vat_5p = vtc_tien_chua_vat / 1.2;
                            dthu_vtc = vtc_tien_chua_vat_va_vat_5p * 0.05;
                            vtc_tien_chu = dthu - dthu_vtc;
                            dthu = vtc_tien_chu;
                            dt_ch.Rows[0][25] = chuyen.Fs_SO_CHU("VND", dthu.ToString(), "đồng");
                        }
                        else
                        {
                            dthu = dthu / 1.1 - tong_dt_cod;
                            dthu = dthu * 1.1;
                            dt_ch.Rows[0][25] = chuyen.Fs_SO_CHU("VND", dthu.ToString(), "đồng");
                        }
                        
                    }
                    else
                    {
                        // Other units spell out dthu unchanged.
                        dt_ch.Rows[0][25] = chuyen.Fs_SO_CHU("VND", dthu.ToString(), "đồng");
                    }
                }
                catch
                {
                }


                try
                {
                    // 13/3/24 update
                    dt_ch.Rows[0][26] = chuyen.SO_CSO(cuoc_qt, 2);
                    dt_ch.Rows[0][27] = chuyen.SO_CSO(p_phi_qt, 2);
                    dt_ch.Rows[0][28] = chuyen.SO_CSO(vat_qt, 2);
                    dt_ch.Rows[0][29] = chuyen.SO_CSO(dthu_qt, 2);
                    dt_ch.Rows[0][30] = chuyen.SO_CSO(tong_phi_qt, 2);

                    dt_ch.Rows[0][31] = chuyen.SO_CSO(tong_phi_qd, 1);
                    dt_ch.Rows[0][32] = chuyen.SO_CSO(vat_qd, 1);
                    dt_ch.Rows[0][33] = chuyen.SO_CSO(phi_qd, 1);
                    dt_ch.Rows[0][34] = chuyen.SO_CSO(cc_bs, 1);
                    // Columns 35–38 come from the values computed before the totals loop: the
                    // rounded revenue, its split into two parts, and the revenue in words.
                    dt_ch.Rows[0][35] = chuyen.SO_CSO(dt_lam_tron, 1);
                    dt_ch.Rows[0][36] = chuyen.SO_CSO(phi_lam_tron, 1);
                    dt_ch.Rows[0][37] = chuyen.SO_CSO(vat_lam_tron, 1);
                    dt_ch.Rows[0][38] = chuyen.Fs_SO_CHU("VND", dt_lam_tron.ToString(), "đồng");
                    dt_ch.Rows[0][39] = chuyen.SO_CSO(tong_cc_ppnl, 1);
                    //20/6/2021 bổ sung lấy thêm số điện thoại xử lý thắc mắc của khách hàng
                    dt_ch.Rows[0][40] = dt_ma.Rows[0]["lien_he"].ToString();

                    // 13/3/24 update
                    dt_ch.Rows[0][41] = cod;
                    dt_ch.Rows[0][42] = phi;

                }
                catch
                {
                }

                try
                {
                    dt_ch.Rows[0][43] = dt_ma.Rows[0]["ten"].ToString();
                    // Uses dthu after any unit 750/751 rewrite. For example, after the VTC case
                    // gives 127000 and cod is 20000, column 44 gets 107000 and column 45 gets the
                    // same amount in words.
                    dt_ch.Rows[0][44] = chuyen.SO_CSO(dthu - cod, 1);
                    dt_ch.Rows[0][45] = chuyen.Fs_SO_CHU("VND", (dthu - cod).ToString(), "đồng");
                }
                catch
                {
                }

                // These three writes sit outside any inner try. If columns are missing or dt_ma is
                // empty, the exception reaches the outer catch and no report is produced.
                dt_ch.Rows[0][0] = ngay_d.Text;
                dt_ch.Rows[0][1] = ngay_c.Text;
                dt_ch.Rows[0][2] = dt_ma.Rows[0]["ten"].ToString();
                try
                {
                    dt_ch.Rows[0][3] = dt_ma.Rows[0]["ten"].ToString();
                    dt_ch.Rows[0][4] = dt_ma.Rows[0]["ten"].ToString();
                    
                        // Column 5 gets today's date as dd/MM/yyyy.
                        dt_ch.Rows[0][5] = DateTime.Now.ToString("dd/MM/yyyy");
                    
                }

                catch
                {

                }

                try
                {
                    // Columns 6–7 take the unit name and address from the session. Column 8 gets
                    // the period as text built from both date boxes.
                    dt_ch.Rows[0][6] = b_nsd.ten_dvi;
                    dt_ch.Rows[0][7] = b_nsd.dchi_dvi;
                    dt_ch.Rows[0][8] = "Từ " + ngay_d.Text + " đến " + ngay_c.Text;
                    dt_ch.Rows[0][9] = dt_ma.Rows[0]["ten"].ToString();


                }
                catch
                {
                }
                dt_ch.AcceptChanges();

                ds.Tables.Add(dt_ch);

                // The template name gets "_" plus the dr_mau selected index unless the index is 0.
                // For example, index 2 gives "doanh_thu_nvkd_ct_230_2", and no selection (-1)
                // gives "doanh_thu_nvkd_ct_230_-1".
                string ten_bc = "doanh_thu_nvkd_ct_230";
                try
                {
                    string bien = dr_mau.SelectedIndex.ToString();
                    if (bien != "0")
                    {
                        ten_bc = ten_bc + "_" + bien;
                    }
                }
                catch
                {
                }

                string c_file = "";
                // Only the exact kind "E" exports to Excel. Any other value opens the report
                // viewer.
                if (b_kieu == "E")
                {
                    try
                    {
                        // The offsets are parsed in order from session strings. If one parse
                        // fails, that offset and the ones after it stay 0, and tdbothieutru is
                        // never changed from 0.
                        float dong, dbothieutru, tdong, tdbothieutru;
                        dong = 0f;
                        dbothieutru = 0f;
                        tdong = 0f;
                        tdbothieutru = 0f;
                        try
                        {
                            dong = float.Parse(b_nsd.ten_db);
                            dbothieutru = float.Parse(b_nsd.ten_dbo);
                            tdong = float.Parse(b_nsd.ip);
                        }
                        catch { }
                        try
                        {
                            // The image passed to the export defaults to the session's ten_sv. It
                            // is replaced only when ten_bc equals one of the two listed template
                            // names.
                            string hinh = b_nsd.ten_sv;
                            if (ten_bc == "DT_KH_CT_231_1") hinh = "az.png";
                            if (ten_bc == "DT_KH_CT_101_1") hinh = "TDT.png";

                            c_excelmau.InputExcel(ds, ten_bc + ".xml", "output/", ref c_file, hinh, dong, dbothieutru, tdong, tdbothieutru);


                        }
                        catch (Exception)
                        {
                            // The rethrow passes the original exception to the catch just below,
                            // which shows its message. As a result, an Excel failure is reported
                            // in its own words rather than as the generic no-data message.
                            throw;
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }







                }
                else
                {
                    // The viewer form is handed the same DataSet, with the "BK" and "CH" tables,
                    // and the .rpt template name.
                    BC_KT frm = new BC_KT(ds, ten_bc + ".rpt", "");
                    frm.Show();
                }

            }

            catch (Exception)
            {

                // Any other failure, such as a bad date string, an empty staff lookup or a failed
                // query, ends here with the same fixed message.
                MessageBox.Show("Lỗi: Không có số liệu");
            }

        }

        /// <summary>
        /// An empty kind shows the data in the on-screen grid. Any other kind goes to the export
        /// path, which writes Excel only for "E" and otherwise opens the .rpt viewer.
        /// </summary>
        private void cong_no_dtac(string b_kieu)
        {
            if (b_kieu == "") cong_no_dtac_xem("");
            else cong_no_dtac_excel(b_kieu);
        }

        /// <summary>
        /// Shows partner debt rows in the gr_dthu_dtac grid with a count and revenue summary label.
        /// No report file is produced.
        /// </summary>
        private void cong_no_dtac_xem(string b_kieu)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                DataTable dt1 = new DataTable();
                object[] mang = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, dvu.Text };
                double tongdt, soluong;
                try
                {
                    // This uses the "_2" query, while the export path uses "_1", so the grid and
                    // the report can differ in columns. A query failure shows its message and
                    // leaves the grid unchanged.
                    dt = dbsql.Fdt_LKE(mang, "CPN_BC_CONG_NO_CTIET_DTAC_2");
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);

                    return;
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Every row is numbered 1..n in query order, replacing whatever stt the query
                    // returned.
                    dt.Rows[i]["stt"] = i + 1;
                }
                // dt is passed by ref, so the totals and the grid below use whatever table this
                // call leaves in dt.
                bang.P_BO_COT(ref dt, "stt,ngay_ht,so_hieu,bill_dtac,ma_dtac,ma_kh,phong,ten_nhan,tinh,huyen,dchi,kluong,vung_sau,cod,ghi_chu,cuoc_phat,cuoc_phat_bs,tong,pt_tt,ppnl", 1);

                tongdt = bang.Fn_TIM_TONG(dt, "tong");
                // The bill count is the number of rows, not a sum of any column.
                soluong = dt.Rows.Count;

                // The "0,0" format adds group separators, so 1234567 shows as 1,234,567 in a
                // culture that uses commas, and zero shows as "00".
                lbltong.Text = "Tổng bill: " + string.Format("{0:0,0}", soluong) + "   -   Tổng doanh thu: " + string.Format("{0:0,0}", tongdt);
                lbltong.Visible = true;
                gr_dthu_dtac.DataSource = dt;
                gr_dthu_dtac.Visible = true;


            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + " Lỗi: số liệu");

            }
        }



        /// <summary>
        /// Builds the partner debt report for export or viewing. It uses the "_1" query, and a
        /// failure of that query shows its message and stops.
        /// </summary>
        private void cong_no_dtac_excel(string b_kieu)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            object[] mang = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, dvu.Text };
            string c_file = "";
            try
            {
                dt = dbsql.Fdt_LKE(mang, "CPN_BC_CONG_NO_CTIET_DTAC_1");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);

                return;
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["stt"] = i + 1;
            }

            // The numbered rows go into the DataSet as "BK" before the header is built.
            dt1 = dt.Copy(); dt1.TableName = "BK";
            ds.Tables.Add(dt1);
            // Everything from the customer lookup to the output sits in this try, whose catch is
            // empty. Any failure here ends the method with no message and no report.
            try
            {
                //luôn thêm thông tin khách hàng - 22/3/2024
                object[] mang2 = { ma_kh.Text };
                DataTable dt2 = new DataTable();
                // The customer details for ma_kh fill the name and address header cells.
                dt2 = dbsql.Fdt_LKE(mang2, "CPN_MA_KH_CTIET");

                // Header cells 0–6 are written by position, so the add order below fixes their
                // meaning.
                DataTable dt_ch = new DataTable();

                dt_ch.Columns.Add("ngay_d", typeof(string));
                dt_ch.Columns.Add("ngay_c", typeof(string));
                dt_ch.Columns.Add("ma_kh", typeof(string));
                dt_ch.Columns.Add("ten_kh", typeof(string));
                dt_ch.Columns.Add("dchi", typeof(string));
                dt_ch.Columns.Add("ngay_bc", typeof(string));
                dt_ch.Columns.Add("ten_cty", typeof(string));
                se.se_nsd b_nsd = se.Fse_KTRA();
                // Only unit 750 gets a ghi_chu column. The by-name write further down sits behind
                // the same test, so other units never touch it.
                if (b_nsd.ma_dvi == "750")
                {
                    dt_ch.Columns.Add("ghi_chu", typeof(string));
                }
                dt_ch.Rows.Add();
                dt_ch.Rows[0][0] = ngay_d.Text;
                dt_ch.Rows[0][1] = ngay_c.Text;
                // Column 2 takes the ma_dtac box's text, not ma_kh.
                dt_ch.Rows[0][2] = ma_dtac.Text;
                try
                {
                    // If the customer lookup returned no rows, the name and address stay empty and
                    // the report still continues.
                    dt_ch.Rows[0][3] = dt2.Rows[0]["ten"].ToString();
                    dt_ch.Rows[0][4] = dt2.Rows[0]["dchi"].ToString();
                }
                catch
                {

                }
                dt_ch.Rows[0][5] = DateTime.Now.ToString("dd/MM/yyyy");
                dt_ch.Rows[0][6] = b_nsd.ten_dvi;
                if (b_nsd.ma_dvi == "750")
                {
                    // The fixed note is set only when the partner value is "EMS"; any other
                    // partner gets an empty note.
                    if (ma_dtac.Value.ToString() == "EMS")
                    {
                        dt_ch.Rows[0]["ghi_chu"] = "(Bảng kê đã bao gồm VAT + PPXD)";
                    }
                    else
                    {
                        dt_ch.Rows[0]["ghi_chu"] = "";
                    }
                }
                dt_ch.AcceptChanges();
                dt_ch.TableName = "CH";
                ds.Tables.Add(dt_ch);


                // Keeps "cong_no_dtac" unless the PBP_KIEU_BC lookup for "CONG_NO_DTAC" returns a
                // row with a template name. A failed lookup or an empty result keeps the default.
                string ten_bc = "cong_no_dtac";
                try
                {
                    DataTable dt_kieu = dbsql.Fdt_LKE("CONG_NO_DTAC", "PBP_KIEU_BC");
                    ten_bc = dt_kieu.Rows[0]["ten_bc"].ToString();
                }
                catch { }

                c_file = "";
                if (b_kieu == "E")
                {
                    try
                    {

                        float dong, dbothieutru;
                        dong = 0f;
                        dbothieutru = 0f;

                        try
                        {
                            dong = float.Parse(b_nsd.ten_db);
                            dbothieutru = float.Parse(b_nsd.ten_dbo);

                        }
                        catch { }
                        // This export passes two offsets, where the staff report passes four.
                        c_excelmau.InputExcel(ds, ten_bc + ".xml", "output/", ref c_file, b_nsd.ten_sv, dong, dbothieutru);


                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }



                }
                else
                {
                    BC_KT frm = new BC_KT(ds, ten_bc + ".rpt", "");
                    frm.Show();
                }
            }catch
            {
                 
            }

        }


        /// <summary>
        /// Builds the per-province list for one bag number, either as a plain copy of the rows or
        /// as a two-column layout when b_so_cot is 2. It then exports it or opens it in the viewer.
        /// </summary>
        private void bd3_tinh(string b_kieu,int b_so_cot)
        {
            DataSet ds = new DataSet();
            DataSet ds_tam = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt_bk = new DataTable();
            int b_tui_so = 0;
            try
            {
                // A non-numeric or empty bag number falls back to 0.
                b_tui_so = int.Parse(tui_so.Text);
            }
            catch
            {
            }
            // The destination province's code is taken from tinh_den. The same code drives the
            // permission check, the query and the province-name lookup.
            string b_tinh = TRAN_KT.ma_tinh_bchinh(tinh_den.Text);
            string lk = "";
            // When the gio control is hidden, "-1" is passed in its place.
            if (gio.Visible) lk = gio.Value.ToString(); else lk = "-1";


            se.se_nsd b_nsd = se.Fse_KTRA();
            // For unit 370, user "HCM" may only request province "700000". Any other code shows an
            // error and stops before querying.
            if (b_nsd.ma_dvi == "370")
            {
                if (b_nsd.nsd == "HCM" & b_tinh != "700000")
                {
                    MessageBox.Show("Loi:khong vuot quyen:loi");
                    return;
                }
            }

            // The range is a single day unless the end-date box is visible.
            int tungay = chuyen.CNG_SO(ngay_d.Text);
            int denngay = tungay;
            if (ngay_c.Visible)
            {
                denngay = chuyen.CNG_SO(ngay_c.Text);
            }

           // The query parameters are positional: province, start, end, bag, lk, service, then the
           // dich_vu and loai_bp values.
           object[] mang = { b_tinh, tungay, denngay, b_tui_so, lk,
               dich_vu.Value.ToString(), loai_bp.Value.ToString()};
            //cactinh

            try
            {
                // Only the first table of the returned set is used. No rows shows a message and
                // stops.
                ds_tam = dbsql.Fds_LKE(mang, "CPN_BK_TINH");
                dt = ds_tam.Tables[0];
                if (dt.Rows.Count == 0) { MessageBox.Show("Không có số liệu"); return; }
            }
            catch (Exception error)
            {
                MessageBox.Show("Lỗi: " + error.Message);
                return;
            }
            DataTable dt_tam = new DataTable();
            // The two-column layout puts the first half of the records on the left and the second
            // half on the right of the same rows. For example, with 5 records the rows are (1:r0,
            // 3:r2), (2:r1, 4:r3), then a row with only 5:r4 on the right.
            if (b_so_cot == 2)
            {

                dt_tam.Columns.Add("stt", typeof(string));
                dt_tam.Columns.Add("so_hieu", typeof(string));
                dt_tam.Columns.Add("ma_kh", typeof(string));
                dt_tam.Columns.Add("kluong", typeof(string));
                dt_tam.Columns.Add("ghi_chu", typeof(string));

                dt_tam.Columns.Add("stt_1", typeof(string));
                dt_tam.Columns.Add("so_hieu_1", typeof(string));
                dt_tam.Columns.Add("ma_kh_1", typeof(string));
                dt_tam.Columns.Add("kluong_1", typeof(string));
                dt_tam.Columns.Add("ghi_chu_1", typeof(string));


                // sodong is half the record count rounded down. For example, 5 records give 2.5,
                // which becomes 2.
                double sodong1 = (double)dt.Rows.Count / 2;
                int sodong = (int)Math.Floor(sodong1);
                for (int i = 0; i < sodong; i++)
                {
                    //so_hieu,ma_kh,cuoc ,ghi_chu
                    DataRow dr = dt_tam.NewRow();

                    dr[0] = i + 1;
                    // Source columns are read by position 0–3, so the query must return at least
                    // four columns, in the order the report expects.
                    dr[1] = dt.Rows[i][0].ToString();
                    dr[2] = dt.Rows[i][1].ToString();
                    dr[3] = dt.Rows[i][2].ToString();
                    dr[4] = dt.Rows[i][3].ToString();

                    // The right-side number continues after the left half. For example, with
                    // sodong 2, row i = 0 shows 3.
                    dr[5] = i + sodong + 1;
                    dr[6] = dt.Rows[i + sodong][0].ToString();
                    dr[7] = dt.Rows[i + sodong][1].ToString();
                    dr[8] = dt.Rows[i + sodong][2].ToString();
                    dr[9] = dt.Rows[i + sodong][3].ToString();


                    dt_tam.Rows.Add(dr);
                    dt_tam.AcceptChanges();
                }
                // An odd count leaves one record unplaced. It goes alone on the right side of an
                // extra row, with the left side empty. With a single record, the loop does not run
                // and only this row is added.
                if (sodong < Math.Ceiling(sodong1))
                {
                    DataRow dr = dt_tam.NewRow();
                    dr[5] = dt.Rows.Count;
                    dr[6] = dt.Rows[dt.Rows.Count - 1][0].ToString();
                    dr[7] = dt.Rows[dt.Rows.Count - 1][1].ToString();
                    dr[8] = dt.Rows[dt.Rows.Count - 1][2].ToString();
                    dr[9] = dt.Rows[dt.Rows.Count - 1][3].ToString();
                    dt_tam.Rows.Add(dr);
                    dt_tam.AcceptChanges();

                }
                dt_bk = dt_tam.Copy();
            }
            else
            {
                // For any other b_so_cot value, the query rows are used as they are.
                dt_bk = dt.Copy();
            }

            dt_bk.TableName = "BK";
            ds.Tables.Add(dt_bk);

            //tên biến
            DataTable dt_tinh_ten = dbsql.Fdt_LKE(b_tinh, "CPN_MA_TINH_TEN");
            DataTable dt_ten_sd = new DataTable();
            dt_ten_sd.TableName = "CH";
            dt_ten_sd.Columns.Add("tinh", typeof(string));
            dt_ten_sd.Columns.Add("tong", typeof(string));
            dt_ten_sd.Columns.Add("ngay_ht", typeof(string));
            dt_ten_sd.Columns.Add("ten_dvi", typeof(string));
            dt_ten_sd.Columns.Add("ten_bc", typeof(string));

            dt_ten_sd.Columns.Add("tong_kl", typeof(string));

            dt_ten_sd.Rows.Add();
            try
            {
                // An empty or failed province-name lookup leaves the name blank.
                dt_ten_sd.Rows[0][0] = dt_tinh_ten.Rows[0][0].ToString();
            }
            catch
            {
                dt_ten_sd.Rows[0][0] = "";
            }

            // "tong" gets the original record count, not the number of two-column rows. For
            // example, 5 records show 5 although only 3 rows are printed.
            dt_ten_sd.Rows[0][1] = dt.Rows.Count;
            dt_ten_sd.Rows[0][2] = ngay_d.Text;          
            dt_ten_sd.Rows[0][3] = b_nsd.ten_dvi;
            dt_ten_sd.Rows[0][4] = "BẢN KÊ ĐI TỈNH";
            // The weight total is summed over the source rows, so it does not depend on the
            // layout.
            dt_ten_sd.Rows[0][5] = bang.Fn_TIM_TONG(dt, "kluong");
            ds.Tables.Add(dt_ten_sd);

            string ten_bc = "bd3";
            try
            {
                // Keeps "bd3" unless the PBP_KIEU_BC lookup for "BD3_TINH" returns a template
                // name.
                DataTable dt_kieu = dbsql.Fdt_LKE("BD3_TINH", "PBP_KIEU_BC");
                ten_bc = dt_kieu.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            string c_file = "";
            if (b_kieu == "E")
            {
                try
                {


                    float dong, dbothieutru;
                    dong = 0f;
                    dbothieutru = 0f;

                    try
                    {
                        // A parse failure leaves that offset and the one after it at 0.
                        dong = float.Parse(b_nsd.ten_db);
                        dbothieutru = float.Parse(b_nsd.ten_dbo);

                    }
                    catch { }
                    c_excelmau.InputExcel(ds, ten_bc+".xml", "output/", ref c_file,  b_nsd.ten_sv, dong, dbothieutru);

                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }



            }
            else
            {
                // The viewer gets the same DataSet, with the "BK" and "CH" tables.
                BC_KT frm = new BC_KT(ds, ten_bc+".rpt", "");
                frm.Show();
            }
        }

        /// <summary>
        /// Builds the air-shipment list for one province, date and bag. It shows total pieces,
        /// weight and converted weight in the header, then exports it or opens it in the viewer.
        /// </summary>
        private void bd3_tinh_hk(string b_kieu_in)
        {
            DataSet ds = new DataSet();
            DataSet ds_tam = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt_tam = new DataTable();
            int b_tui_so = 0;
            try
            {
                b_tui_so = int.Parse(tui_so.Text);
            }
            catch
            {
            }
            // The province comes from the tinh box here, not from tinh_den. The codes "HCM" and
            // "DNG" are then replaced by the numeric codes used by the query and the permission
            // check.
            string b_tinh = TRAN_KT.ma_tinh_bchinh(tinh.Text);
            if (b_tinh=="HCM") b_tinh = "700000";
            if (b_tinh == "DNG") b_tinh = "550000";

            string lk = "0";

            // This overwrites the "0" set just above, so lk is always the gio value or "-1".
            if (gio.Visible) lk = gio.Value.ToString(); else lk = "-1";


            se.se_nsd b_nsd = se.Fse_KTRA();
            if (b_nsd.ma_dvi == "370")
            {
                // Same rule as the province list: for unit 370, user "HCM" can only request
                // "700000".
                if (b_nsd.nsd == "HCM" & b_tinh != "700000")
                {
                    MessageBox.Show("loi:khong vuot quyen:loi");
                    return;
                }
            }
            //tinh_den,sodon,tuiso
            object[] mang = { b_tinh, chuyen.CNG_SO(ngay_d.Text),
                b_tui_so, lk,dich_vu.Value.ToString(),loai_bp.Value.ToString() };

            try
            {
                // The query takes only the start date. No rows shows a message and stops.
                ds_tam = dbsql.Fds_LKE(mang, "CPN_TINH_CTHU_NGAY_TUI_1");
                dt = ds_tam.Tables[0];
                if (dt.Rows.Count == 0) { MessageBox.Show("Không có số liệu"); return; }
            }
            catch (Exception error)
            {
                MessageBox.Show("Lỗi: " + error.Message);
                return;
            }

            // The rows go into the DataSet unchanged as "BK", without renumbering.
            dt_tam = dt.Copy();
            dt_tam.TableName = "BK";
            ds.Tables.Add(dt_tam);



            //tên biến
            DataTable dt_tinh_ten = dbsql.Fdt_LKE(b_tinh, "CPN_MA_TINH_TEN");
            // Header cells 0–7 are written by position, in this add order.
            DataTable dt_ten_sd = new DataTable();
            dt_ten_sd.Columns.Add("tinh", typeof(string));
            dt_ten_sd.Columns.Add("tong", typeof(string));
            dt_ten_sd.Columns.Add("ngay_ht", typeof(string));
            dt_ten_sd.Columns.Add("ten_dvi", typeof(string));
            dt_ten_sd.Columns.Add("ten_bc", typeof(string));

            dt_ten_sd.Columns.Add("gio", typeof(string));
            dt_ten_sd.Columns.Add("so_kien", typeof(string));
            dt_ten_sd.Columns.Add("tong_txt", typeof(string));
            dt_ten_sd.Rows.Add();
            // The piece total and both weight totals are formatted with SO_CSO and 0 as its second
            // argument.
            double tongkien = bang.Fn_TIM_TONG(dt, "so_kien");
            string sum_tongkien = chuyen.SO_CSO(tongkien, 0);

            string sum_tongkg = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "kluong"), 0);
            string sum_tongkgqd = chuyen.SO_CSO(bang.Fn_TIM_TONG(dt, "kluong_qd"), 0);

            // A row-count check, rather than a try, guards the empty-lookup case here. The lookup
            // call itself is still unguarded.
            dt_ten_sd.Rows[0][0] = dt_tinh_ten.Rows.Count > 0 ? dt_tinh_ten.Rows[0][0].ToString() : "";
            // "tong" here holds the formatted weight total, whereas the province list puts the
            // record count in this column.
            dt_ten_sd.Rows[0][1] = sum_tongkg;
            dt_ten_sd.Rows[0][2] = ngay_d.Text;          
            dt_ten_sd.Rows[0][3] = b_nsd.ten_dvi;
            dt_ten_sd.Rows[0][4] = "BẢNG KÊ HÀNG KHÔNG";
            dt_ten_sd.Rows[0][5] = gio.Text;
            dt_ten_sd.Rows[0][6] = sum_tongkien;

            // The summary line joins the three formatted totals into one sentence for the report
            // header.
            dt_ten_sd.Rows[0][7] = "Tổng " + sum_tongkien + " kiện, khối lượng " +
                sum_tongkg + " kg, quy đổi " + sum_tongkgqd + " kg";

            dt_ten_sd.TableName = "CH";
            ds.Tables.Add(dt_ten_sd);

            string ten_bc = "bd3";
            try
            {
                // This uses the same "BD3_TINH" key and "bd3" default as the province list, so
                // both reports resolve to the same template name.
                DataTable dt_kieu = dbsql.Fdt_LKE("BD3_TINH", "PBP_KIEU_BC");
                ten_bc = dt_kieu.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            string c_file = "";
            if (b_kieu_in== "E")
            {
                try
                {

                    float dong, dbothieutru;
                    dong = 0f;
                    dbothieutru = 0f;

                    try
                    {
                        dong = float.Parse(b_nsd.ten_db);
                        dbothieutru = float.Parse(b_nsd.ten_dbo);

                    }
                    catch { }
                    // The same two-offset export as the province list, with offsets left at 0 when
                    // parsing fails.
                    c_excelmau.InputExcel(ds, ten_bc+".xml", "output/", ref c_file, b_nsd.ten_sv, dong, dbothieutru);

                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }



            }
            else
            {
                // Any kind other than "E" opens the viewer with the .rpt template.
                BC_KT frm = new BC_KT(ds, ten_bc+".rpt", "");
                frm.Show();
            }
        }
    }
}
