/*
 * Builds report data for several ledger and payment views on the form. Each method reads the date
 * range and other filter controls, runs a named query through dbsql.Fdt_LKE, and puts the rows
 * into a DataSet as table "BK" next to a one-row header table "CH". That DataSet then goes either
 * to c_excelmau.InputExcel with an ".xml" template or to a BC_KT window with an ".rpt" template.
 * The methods share no state of their own; they only read the form's controls and the session
 * returned by se.Fse_KTRA.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Cthuvien;
using Font = System.Drawing.Font;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao : fnhap
    {
        #region tk
        /// <summary>
        /// Takes "E" to export to Excel; any other value opens the BC_KT viewer. It builds the
        /// filter lists, picks the summary or detail query, and stops with a message if the query
        /// fails or returns no rows.
        /// </summary>
        private void thanh_toan_vi_ctiet(string b_kieu_in)
        {
            se.se_nsd _se = se.Fse_KTRA();
            DataSet myDataset = new DataSet();
            DataTable dt = new DataTable();
            DataTable myDataTable = new DataTable();
            int tu_ngay;
            tu_ngay = chuyen.CNG_SO(ngay_d.Text);
            int den_ngay;
            den_ngay = chuyen.CNG_SO(ngay_c.Text);
            string ds_idvi = "";
            // Joins the "ma" cell of each checked row, each followed by "/". Checked rows "A" and
            // "B" give "A/B/"; with nothing checked the list stays "".
            foreach (UltraGridRow lt1 in ddl_buu_cuc.CheckedRows)
            {
                ds_idvi += lt1.Cells["ma"].Value.ToString() + "/";
            }
            string s_ma_kh = "";
            try
            {
                // If ma_kh has no value, the exception is caught and the customer filter stays "".
                s_ma_kh = ma_kh.Value.ToString();
            }
            catch
            {
            }
            string ds_dcph = "";
            try
            {
                // Same "/"-terminated list as above, built from the second dropdown. A failure
                // part way keeps the codes gathered so far.
                foreach (UltraGridRow lt1 in ddl_dc_phat.CheckedRows)
                {
                    ds_dcph += lt1.Cells["ma"].Value.ToString() + "/";
                }
            }
            catch { }
            string loaitt = "1";
            try
            {
                // Defaults to "1" when dr_loaitt has no value.
                loaitt = dr_loaitt.Value.ToString();
            }
            catch { }
            string id_bc = "CPN_BC_BTA_LKE_TT_VI_1";

            string xem_tong_hop = "0";
            if (chkxem_th.Checked)
                xem_tong_hop = "1";
            string chua_xn = "0";
            if (chkchua_xn.Checked)
                chua_xn = "1";
            try
            {
                // The summary query takes six parameters. The detail query takes a seventh,
                // chua_xn, so the two arrays cannot be shared.
                if (xem_tong_hop == "1")
                {
                    object list_gt1 = new object[] { 
                tu_ngay,den_ngay,s_ma_kh,ds_idvi,ds_dcph,loaitt};
                    id_bc = "CPN_BC_BTA_LKE_TT_VI_THOP";
                    dt = dbsql.Fdt_LKE(list_gt1, id_bc);
                }
                else
                {
                    object list_gt1 = new object[] { 
                tu_ngay,den_ngay,s_ma_kh,ds_idvi,ds_dcph,loaitt,chua_xn
            };
                    dt = dbsql.Fdt_LKE(list_gt1, id_bc);
                }
                // Zero rows ends the method here, so no empty report is built.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu"); return;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("Lỗi: " + er.Message); return;
            }
            // The copy is renamed "BK" because a DataTable can belong to only one DataSet, and the
            // templates look up their tables by these names.
            myDataTable = dt.Copy(); myDataTable.TableName = "BK";
            myDataset.Tables.Add(myDataTable);

            // The header table holds a single row with the two date strings exactly as typed.
            myDataTable = new DataTable(); myDataTable.TableName = "CH";
            myDataTable.Columns.Add("ngay_d", typeof(string));
            myDataTable.Columns.Add("ngay_c", typeof(string));
            myDataTable.Rows.Add();
            myDataTable.Rows[0]["ngay_d"] = ngay_d.Text;
            myDataTable.Rows[0]["ngay_c"] = ngay_c.Text;
            myDataset.Tables.Add(myDataTable);
            //---bao cao -----
            string tenbc = "thanh_toan_vi_ctiet";
            try
            {
                // Looks up the template name in PBP_KIEU_BC. If the lookup fails or returns no
                // rows, the default "thanh_toan_vi_ctiet" stays.
                DataTable dt_cvat = dbsql.Fdt_LKE("thanh_toan_vi_ctiet", "PBP_KIEU_BC");
                tenbc = dt_cvat.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            // In summary mode this overrides whatever the lookup returned.
            if (xem_tong_hop == "1")
                tenbc = "thanh_toan_vi_thop";
           
            if (b_kieu_in == "E")
            {
                string output = "";
                try
                {
                    float dientichw = 0, dientichm = 0;
                    // Both values are parsed in one try. If ten_db parses and ten_dbo does not,
                    // dientichw keeps its value and dientichm stays 0.
                    try
                    {
                        dientichw = float.Parse(_se.ten_db) ;
                        dientichm = float.Parse(_se.ten_dbo);
                    }
                    catch { }
                    c_excelmau.InputExcel(myDataset, tenbc + ".xml", "output/", ref output, _se.ten_sv, dientichw, dientichm,0,0);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT f = new BC_KT(myDataset, tenbc + ".rpt", "");
                f.Show();
            }
        }
        /// <summary>
        /// Always exports to Excel with the fixed template "xac_nhan_ttoan_pbo", whatever b_kieu
        /// is. Unlike the other methods, a failing query here is not caught, so the exception
        /// leaves this method.
        /// </summary>
        private void doi_soat_cn_co_che(string b_kieu)
        {
            se.se_nsd _se = se.Fse_KTRA();
            DataSet myDataset = new DataSet();
            DataTable dt = new DataTable();
            DataTable myDataTable = new DataTable();

            int tu_ngay;
            tu_ngay = chuyen.CNG_SO(ngay_d.Text);
            int den_ngay;
            den_ngay = chuyen.CNG_SO(ngay_c.Text);
            string ds_idvi = "";
            foreach (UltraGridRow lt1 in ddl_buu_cuc.CheckedRows)
            {
                ds_idvi += lt1.Cells["ma"].Value.ToString() + "/";
            }
            string s_ma_kh = "";
            try
            {
                s_ma_kh = ma_kh.Value.ToString();
            }
            catch
            {
            }
            string ds_dcph = "";
            try
            {
                foreach (UltraGridRow lt1 in ddl_dc_phat.CheckedRows)
                {
                    ds_dcph += lt1.Cells["ma"].Value.ToString() + "/";
                }
            }
            catch { }

            
            // Five parameters, in the same order and format as the first five used by
            // thanh_toan_vi_ctiet.
            object list_gt1 = new object[] { 
                tu_ngay,den_ngay,s_ma_kh,ds_idvi,ds_dcph
            };
            string id_bc = "CPN_BC_PHANBO_LKE";
            dt = dbsql.Fdt_LKE(list_gt1, id_bc);
            myDataTable = dt.Copy(); myDataTable.TableName = "BK";
            myDataset.Tables.Add(myDataTable);
            // The header row carries totals worked out on the client. With cuoc summing to 100 and
            // cod to 50, tong_sl is the row count and tong is 150.
            myDataTable = new DataTable(); myDataTable.TableName = "CH";
            myDataTable.Columns.Add("ngay_bc", typeof(string));
            myDataTable.Columns.Add("ngay_ht", typeof(string));
            myDataTable.Columns.Add("tong_sl", typeof(float));
            myDataTable.Columns.Add("tong_cuoc", typeof(float));
            myDataTable.Columns.Add("tong_cod", typeof(float));
            myDataTable.Columns.Add("tong", typeof(float));
            myDataTable.Columns.Add("ten_bc", typeof(string));
            myDataTable.Rows.Add();
            // ngay_ht uses the local clock at the moment the report is built, not the selected
            // range.
            myDataTable.Rows[0]["ngay_bc"] = "Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
            myDataTable.Rows[0]["ngay_ht"] = "Ngày " + DateTime.Now.ToString("dd/MM/yyyy");
            double tongcuoc = 0, tongcod = 0;
            tongcuoc = bang.Fn_TIM_TONG(dt, "cuoc");
            tongcod = bang.Fn_TIM_TONG(dt, "cod");
            myDataTable.Rows[0]["tong_sl"] = dt.Rows.Count;
            myDataTable.Rows[0]["tong_cuoc"] = tongcuoc;
            myDataTable.Rows[0]["tong_cod"] = tongcod;
            myDataTable.Rows[0]["tong"] = tongcuoc + tongcod;
            myDataTable.Rows[0]["ten_bc"] = "BÁO CÁO CHI TIẾT ĐỐI SOÁT CƠ CHẾ";

            myDataset.Tables.Add(myDataTable);
            //---bao cao -----

            string s_sheet = "";
            string bieu_mau = "xac_nhan_ttoan_pbo";

            try
            {
                // Both size values are passed as 0 here; the session values are not read.
                float dientichw = 0, dientichm = 0;
                c_excelmau.InputExcel(myDataset, bieu_mau + ".xml", "output/", ref s_sheet, _se.ten_sv, dientichw, dientichm,0,0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
     

        }
        /// <summary>
        /// Builds a report for the staff code in ma_cbo. It sums many columns, numbers the rows,
        /// fills a 46-column header row by position, and exports or shows it. The whole body runs
        /// inside one try, so any uncaught error shows a single "no data" style message.
        /// </summary>
        private void cong_no_nvkd(string b_kieu)
        {
            try
            {
                DataSet myDataset = new DataSet();
                DataTable dt = new DataTable();
                DataTable myDataTable = new DataTable();
                se.se_nsd _se = se.Fse_KTRA();
                int tu_ngay;
                tu_ngay = chuyen.CNG_SO(ngay_d.Text);
                int den_ngay;
                den_ngay = chuyen.CNG_SO(ngay_c.Text);

                // Passes ma_cbo.Text as typed, unlike the other methods, which read checked rows
                // or Value.
                object[] gia_tri = new object[] { tu_ngay, den_ngay,ma_cbo.Text };
                string id_bc = "VTAI_BC_DT_CT_NVKD";
                dt = dbsql.Fdt_LKE(gia_tri, id_bc);
                string so_hieu = "";
                double kluong=0, cuoc_chinh = 0, cuoc_chinh_tt = 0, cuoc_hx = 0, phu_phi = 0, tong = 0, ppnl = 0;
                double vat=0, phi=0, dthu = 0, tong_cuoc_qt = 0, p_phi_qt = 0, vat_qt = 0, dthu_qt = 0, tong_phi_qt = 0, tong_phi_qd = 0;
                double st_dch = 0, tong_cc_bs = 0, dt_lam_tron = 0, st_phai_tra = 0, vat_lam_tron = 0,ck=0;
                double tong_cc_ppnl = 0;
                double ppnl_tn = 0, ppnl_qt = 0,cod=0,vat_cod=0,tong_dt_cod=0,tong_dt_cod_lam_tron = 0;

                kluong = bang.Fn_TIM_TONG(dt, "kluong");
                cuoc_chinh = bang.Fn_TIM_TONG(dt, "cuoc_chinh");
                cuoc_chinh_tt = bang.Fn_TIM_TONG(dt, "cuoc_chinh_tt");
                cuoc_hx = bang.Fn_TIM_TONG(dt, "cuoc_hx");
                phu_phi = bang.Fn_TIM_TONG(dt, "phu_phi");
                tong = bang.Fn_TIM_TONG(dt, "tong");
                ppnl = bang.Fn_TIM_TONG(dt, "ppnl");
                vat = bang.Fn_TIM_TONG(dt, "vat");
                // Math.Round with no mode rounds midpoints to even, so a sum of 2.5 becomes 2 and
                // 3.5 becomes 4.
                phi = Math.Round(bang.Fn_TIM_TONG(dt, "phi"),0);
                dthu = bang.Fn_TIM_TONG(dt, "dthu");
                ppnl_tn = bang.Fn_TIM_TONG(dt, "ppnl_tn");
                ppnl_qt = bang.Fn_TIM_TONG(dt, "ppnl_qt");
                // st_dch includes ppnl; ck leaves it out. With cuoc_chinh 1000, phu_phi 200 and
                // ppnl 50, st_dch is 1250 and ck is 1200.
                st_dch = cuoc_chinh + ppnl + phu_phi;
                ck = cuoc_chinh + phu_phi;
                tong_cuoc_qt = bang.Fn_TIM_TONG(dt, "tong_cuoc_qt");
                p_phi_qt = bang.Fn_TIM_TONG(dt, "p_phi_qt");
                vat_qt = bang.Fn_TIM_TONG(dt, "vat_qt");
                dthu_qt = bang.Fn_TIM_TONG(dt, "dthu_qt");
                tong_phi_qt = bang.Fn_TIM_TONG(dt, "tong_phi_qt");
                tong_phi_qd = bang.Fn_TIM_TONG(dt, "tong_phi_qd");
                cod = bang.Fn_TIM_TONG(dt, "cod");
                // With tong_phi_qd 1234, vat_cod is Math.Round(123.4) = 123 and tong_dt_cod is
                // 1357.
                vat_cod = Math.Round(tong_phi_qd*0.1,0);
                tong_dt_cod = tong_phi_qd + vat_cod;
                tong_cc_bs = bang.Fn_TIM_TONG(dt, "cc_bs");
                // Midpoints round away from zero. With dthu 1100, dt_lam_tron is 100 and
                // vat_lam_tron is 1000; with dthu 115.5, 10.5 rounds to 11.
                dt_lam_tron = Math.Round(dthu / 11, 0, MidpointRounding.AwayFromZero);
                // st_phai_tra keeps dthu as summed, before the unit-specific change to dthu
                // further down. The payable amount and its words therefore do not include that
                // change.
                st_phai_tra = dthu;
                vat_lam_tron = dthu - dt_lam_tron;
                tong_cc_ppnl = bang.Fn_TIM_TONG(dt, "cc_ppnl");
                int tang_dan = 0;
                // Rows with a non-empty so_hieu get stt 1, 2, 3 in order. Rows with an empty
                // so_hieu keep the stt they arrived with, and the counter does not move for them.
                for (int h = 0; h < dt.Rows.Count; h++)
                {
                    if (dt.Rows[h]["so_hieu"].ToString() != "")
                    {
                        dt.Rows[h]["stt"] = tang_dan + 1;
                        tang_dan++;
                    }
                    else
                        dt.Rows[h]["stt"] = dt.Rows[h]["stt"];
                    so_hieu = dt.Rows[h]["ngay_ht"].ToString();
                    // ngay_ht must hold at least eight characters laid out as YYYYMMDD; it becomes
                    // DD/MM/YYYY. A shorter value throws, and the outer catch ends the report.
                    dt.Rows[h]["ngay_ht"] = so_hieu.Substring(6, 2) + "/" + so_hieu.Substring(4, 2) + "/" + so_hieu.Substring(0, 4);
                }
                myDataTable = dt.Copy(); myDataTable.TableName = "BK";
                myDataset.Tables.Add(myDataTable);
                DataTable dt_mau = new DataTable();
                object[] list_gt = new object[] { ma_cbo.Text };
                DataTable bankeCH = new DataTable();
                
                try
                {
                    // dt_mau supplies the names and contact text for the header. Its first row is
                    // read later by index [0].
                    dt_mau = dbsql.Fdt_LKE(list_gt, "VTAI_MA_NSD_XEM");
                    bankeCH.TableName = "CH";
                    // The order of these Columns.Add calls fixes the ordinal positions that the
                    // Rows[0][n] writes below depend on. Inserting or reordering a column shifts
                    // every later position: ngay_d is 0, kluong is 10, dthu_chu is 25, and
                    // tong_dt_cod_chu is 45.
                    bankeCH.Columns.Add("ngay_d", typeof(string));
                    bankeCH.Columns.Add("ngay_c", typeof(string));
                    bankeCH.Columns.Add("ma_kh", typeof(string));
                    bankeCH.Columns.Add("ten_kh", typeof(string));
                    bankeCH.Columns.Add("dchi", typeof(string));
                    bankeCH.Columns.Add("ngay_bc", typeof(string));
                    bankeCH.Columns.Add("ten_cty", typeof(string));
                    bankeCH.Columns.Add("dchi_cty", typeof(string));
                    bankeCH.Columns.Add("ngaybc", typeof(string));
                    bankeCH.Columns.Add("ten_tat", typeof(string));
                    bankeCH.Columns.Add("kluong", typeof(string));
                    bankeCH.Columns.Add("cuoc_chinh", typeof(string));
                    bankeCH.Columns.Add("phu_phi", typeof(string));
                    bankeCH.Columns.Add("tong", typeof(string));
                    bankeCH.Columns.Add("ppnl", typeof(string));
                    bankeCH.Columns.Add("vat", typeof(string));
                    bankeCH.Columns.Add("dthu", typeof(string));
                    bankeCH.Columns.Add("mst", typeof(string));
                    bankeCH.Columns.Add("tong_phi", typeof(string));
                    bankeCH.Columns.Add("so_dt", typeof(string));
                    bankeCH.Columns.Add("tong_cc_pp", typeof(string));
                    bankeCH.Columns.Add("ppnl_tn", typeof(string));
                    bankeCH.Columns.Add("ppnl_qt", typeof(string));
                    bankeCH.Columns.Add("cuoc_chinh_tt", typeof(string));
                    bankeCH.Columns.Add("cuoc_hx", typeof(string));
                    bankeCH.Columns.Add("dthu_chu", typeof(string));
                    bankeCH.Columns.Add("tong_cuoc_qt", typeof(string));
                    bankeCH.Columns.Add("p_phi_qt", typeof(string));
                    bankeCH.Columns.Add("vat_qt", typeof(string));
                    bankeCH.Columns.Add("dthu_qt", typeof(string));
                    bankeCH.Columns.Add("tong_phi_qt", typeof(string));
                    bankeCH.Columns.Add("tong_phi_qd", typeof(string));
                    bankeCH.Columns.Add("tong_vat_xl", typeof(string));
                    bankeCH.Columns.Add("tong_dt_xl", typeof(string));
                    bankeCH.Columns.Add("tong_cc_bs", typeof(string));
                    bankeCH.Columns.Add("dt_lam_tron", typeof(string));
                    bankeCH.Columns.Add("phi_lam_tron", typeof(string));
                    bankeCH.Columns.Add("vat_lam_tron", typeof(string));
                    bankeCH.Columns.Add("dt_lam_tron_chu", typeof(string));
                    bankeCH.Columns.Add("tong_cc_ppnl", typeof(string));
                    bankeCH.Columns.Add("lien_he", typeof(string));
                    bankeCH.Columns.Add("cod", typeof(string));
                    bankeCH.Columns.Add("phi", typeof(string));
                    bankeCH.Columns.Add("dchi_lh", typeof(string));
                    bankeCH.Columns.Add("tong_dt_cod", typeof(string));
                    bankeCH.Columns.Add("tong_dt_cod_chu", typeof(string));
                }
                catch
                {
                }
                // The row is added outside the try above. If the column setup failed, the indexed
                // writes below throw and their own catches skip them.
                bankeCH.Rows.Add();
                try
                {
                    // Positions 10 to 16 get the summed totals through chuyen.SO_CSO with argument
                    // 1. Columns 26 to 30 further down use argument 2.
                    bankeCH.Rows[0][10] = chuyen.SO_CSO(kluong,1);
                    bankeCH.Rows[0][11] = chuyen.SO_CSO(cuoc_chinh,1);
                    bankeCH.Rows[0][12] = chuyen.SO_CSO(phu_phi,1);
                    bankeCH.Rows[0][13] = chuyen.SO_CSO(tong,1);
                    bankeCH.Rows[0][14] = chuyen.SO_CSO(ppnl,1);
                    bankeCH.Rows[0][15] = chuyen.SO_CSO(vat,1);
                    bankeCH.Rows[0][16] = chuyen.SO_CSO(dthu,1);
                }
                catch
                {
                }
                // This block reads dt_mau.Rows[0] first. If dt_mau is empty, that first read
                // throws, so none of positions 17 to 25 is filled, including the amount in words.
                try
                {
                    // Positions 17 and 19 both get the same "ten" value. Positions 18 and 20 get
                    // st_dch and ck.
                    bankeCH.Rows[0][17] = dt_mau.Rows[0]["ten"].ToString();
                    bankeCH.Rows[0][18] = chuyen.SO_CSO(st_dch,1);
                    bankeCH.Rows[0][19] = dt_mau.Rows[0]["ten"].ToString();
                    bankeCH.Rows[0][20] = chuyen.SO_CSO(ck,1);
                    bankeCH.Rows[0][21] = chuyen.SO_CSO(ppnl_tn,1);
                    bankeCH.Rows[0][22] = chuyen.SO_CSO(ppnl_qt,1);
                    bankeCH.Rows[0][23] = chuyen.SO_CSO(cuoc_chinh_tt,1);
                    bankeCH.Rows[0][24] = chuyen.SO_CSO(cuoc_hx,1);
                    string ma_dv =_se.ma_dvi;
                    string ten_kh =ma_kh.Text;
                    // For unit codes "750" and "751" only, dthu is changed before it is turned
                    // into words at position 25. Position 16 already holds the unchanged sum.
                    if (ma_dv == "750" || ma_dv == "751")
                    {
                     
                        if (ten_kh == "VTC")
                        {
                            double st_qc = 0;
                            double st_dt1 = 0;
                            double st_dt2 = 0;
                            double dt_vat = 0;
                            // With dthu 1320: 1320 / 1.1 = 1200, then 1200 / 1.2 = 1000, then 1000
                            // × 0.05 = 50, so dthu becomes 1270.
                            st_dt1 = dthu / 1.1;
                            st_dt2 = st_dt1 / 1.2;
                            st_qc = st_dt2 * 0.05;
                            dt_vat = dthu - st_qc;
                            dthu = dt_vat;
                            bankeCH.Rows[0][25] = chuyen.Fs_SO_CHU("VND", (dthu).ToString(), "đồng");
                        }
                        else
                        {
                            // tong_dt_cod_lam_tron is still 0 at this point, so this line and the
                            // next give back dthu, apart from floating-point error.
                            dthu = (dthu / 1.1) - tong_dt_cod_lam_tron;
                            dthu = dthu * 1.1;
                            bankeCH.Rows[0][25] = chuyen.Fs_SO_CHU("VND", (dthu).ToString(), "đồng");
                        }
                    }
                    else
                    {
                        bankeCH.Rows[0][25] = chuyen.Fs_SO_CHU("VND", dthu.ToString(), "đồng");
                    }

                 }
                catch
                {
                }
                // Values are placed by position, not by column name. Positions 32 and 33 get
                // vat_cod and tong_dt_cod. Position 35 gets st_phai_tra, 36 gets vat_lam_tron, and
                // 37 gets dt_lam_tron.
                try
                {
                    bankeCH.Rows[0][26] = chuyen.SO_CSO(tong_cuoc_qt, 2);
                    bankeCH.Rows[0][27] = chuyen.SO_CSO(p_phi_qt, 2);
                    bankeCH.Rows[0][28] = chuyen.SO_CSO(vat_qt, 2);
                    bankeCH.Rows[0][29] = chuyen.SO_CSO(dthu_qt, 2);
                    bankeCH.Rows[0][30] = chuyen.SO_CSO(tong_phi_qt, 2);
                    bankeCH.Rows[0][31] = chuyen.SO_CSO(tong_phi_qd,1);
                    bankeCH.Rows[0][32] = chuyen.SO_CSO(vat_cod,1);
                    bankeCH.Rows[0][33] = chuyen.SO_CSO(tong_dt_cod,1);
                    bankeCH.Rows[0][34] = chuyen.SO_CSO( tong_cc_bs,1);
                    bankeCH.Rows[0][35] = chuyen.SO_CSO(st_phai_tra,1);
                    bankeCH.Rows[0][36] = chuyen.SO_CSO(vat_lam_tron,1);
                    bankeCH.Rows[0][37] = chuyen.SO_CSO(dt_lam_tron,1);
                    bankeCH.Rows[0][38] = chuyen.Fs_SO_CHU("VND",st_phai_tra.ToString(), "đồng");
                    bankeCH.Rows[0][39] = chuyen.SO_CSO(tong_cc_ppnl,1);
                    // An empty dt_mau makes this line throw. Positions 26 to 39 are already set,
                    // but 40 to 42 stay empty.
                    bankeCH.Rows[0][40] = dt_mau.Rows[0]["lien_he"].ToString();
                    // cod and phi go in as raw doubles without SO_CSO formatting, and the string
                    // columns hold them in their default text form.
                    bankeCH.Rows[0][41] = cod;
                    bankeCH.Rows[0][42] = phi;
                }
                catch
                {

                }
                
                try
                {
                    bankeCH.Rows[0][43] = dt_mau.Rows[0]["ten"].ToString();
                    // Uses dthu after any unit-specific change above, so positions 44 and 45 can
                    // differ from dthu minus cod as summed.
                    bankeCH.Rows[0][44] = chuyen.SO_CSO(dthu-cod,1);
                    bankeCH.Rows[0][45] = chuyen.Fs_SO_CHU("VND", (dthu - cod).ToString(), "đồng");
                }
                catch
                {

                }
                bankeCH.Rows[0][0] = ngay_d.Text;
                bankeCH.Rows[0][1] = ngay_c.Text;
                // This read sits outside any inner try. An empty dt_mau throws here, and the outer
                // catch stops the report before it is exported or shown.
                bankeCH.Rows[0][2] = dt_mau.Rows[0]["ten"].ToString();
                try
                {
                    bankeCH.Rows[0][3] = dt_mau.Rows[0]["ten"].ToString();
                    bankeCH.Rows[0][4] = dt_mau.Rows[0]["ten"].ToString();
                    bankeCH.Rows[0][5] = DateTime.Now.ToString("dd/MM/yyyy");
                }
                catch
                {
                }
                try
                {
                    bankeCH.Rows[0][6] = _se.ten_dvi;
                    bankeCH.Rows[0][7] = _se.dchi_dvi;
                    bankeCH.Rows[0][8] = "Từ " + ngay_d.Text + " đến " + ngay_c.Text;
                    bankeCH.Rows[0][9] = dt_mau.Rows[0]["ten"].ToString();

                }
                catch
                {
                }
                // AcceptChanges marks every filled cell as unchanged before the table joins the
                // DataSet.
                bankeCH.AcceptChanges();
                myDataset.Tables.Add(bankeCH);
                string bieu_mau = "doanh_thu_nvkd_ct_230";
                try
                {
                    // SelectedIndex 0 keeps the base name, and index 2 gives
                    // "doanh_thu_nvkd_ct_230_2". With no selection, SelectedIndex is -1, which
                    // adds "_-1".
                    string id_bm=dr_mau.SelectedIndex.ToString();
                    if (id_bm != "0")
                        bieu_mau = bieu_mau + "_" + id_bm;
                }
                catch { }
                string output = "";
                if (b_kieu == "E")
                {
                    try
                    {
                        float dientichw = 0, dientichm = 0, ti_le_pt = 0, ti_le_pp = 0;

                        try
                        {
                            // The three parses share one try, so the first failure leaves that
                            // value and any later ones at 0. ti_le_pp is never parsed and is
                            // passed as 0.
                            dientichw = float.Parse(_se.ten_db);
                            dientichm = float.Parse(_se.ten_dbo);
                            ti_le_pt = float.Parse(_se.ip);
                        }
                        catch { }


                        try
                        {
                            // The logo defaults to the session's ten_sv. It is replaced only when
                            // bieu_mau equals one of the two exact template names checked here.
                            string logo = _se.ten_sv;
                            if (bieu_mau == "DT_KH_CT_231_1")
                                logo = "az.png";
                            if (bieu_mau == "DT_KH_CT_101_1")
                                logo = "TDT.png";
                            c_excelmau.InputExcel(myDataset, bieu_mau + ".xml", "output/", ref output, logo, dientichw, dientichm, ti_le_pt, ti_le_pp);
                        }
                        catch (Exception)
                        {
                            // Rethrowing sends export errors to the catch just outside, which
                            // shows ex.Message instead of the outer generic message.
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
                    BC_KT f = new BC_KT(myDataset, bieu_mau + ".rpt", "");
                    f.Show();
                }

            }
            catch (Exception)
            {
                MessageBox.Show("Lỗi: Không có số liệu");
            }
        }
        /// <summary>
        /// Lists the rows for the partner code in ma_dtac and service dvu, builds a seven- or
        /// eight-column header, and exports or shows the report. Only the first query's failure
        /// shows a message; failures after that end the method quietly through the empty outer
        /// catch.
        /// </summary>
        private void cong_no_dtac(string b_kieu)
        {
            DataSet myDataset = new DataSet();
            DataTable dt = new DataTable();
            DataTable myDataTable = new DataTable();
            // Both dates go through chuyen.CNG_SO and the two codes are passed as typed. The query
            // runs even when ma_dtac is empty.
            object[] gia_tri = new object[] { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_dtac.Text,dvu.Text };

            try
            {
                dt = dbsql.Fdt_LKE(gia_tri, "CPN_BC_CONG_NO_CTIET_DTAC_1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); return;
            }
            // The copy is taken after the numbering and date loop below runs on dt.
            string so_hieu;
            for (int h = 0; h < dt.Rows.Count; h++)
            {
                // Unlike cong_no_nvkd, every row is renumbered 1, 2, 3 in table order, whatever
                // its content.
                dt.Rows[h]["stt"] = (h + 1);
                so_hieu = dt.Rows[h]["ngay_ht"].ToString();
                // Same YYYYMMDD to DD/MM/YYYY rewrite as in cong_no_nvkd. A value shorter than
                // eight characters throws here, outside any try.
                dt.Rows[h]["ngay_ht"] = so_hieu.Substring(6, 2) + "/" + so_hieu.Substring(4, 2) + "/" + so_hieu.Substring(0, 4);
            }
            myDataTable = dt.Copy(); myDataTable.TableName = "BK";
            myDataset.Tables.Add(myDataTable);
            //bao cao cha
            if (ma_dtac.Text == "")
                MessageBox.Show("Nhập mã đối tác");
            else
                try
                {
                    // Looks up the partner's name and address by code for header positions 3 and
                    // 4.
                    object[] gia_tri1 = new object[] { ma_dtac.Text };
                    DataTable myDataTable1 = new DataTable();
                    myDataTable1 = dbsql.Fdt_LKE(gia_tri1, "CPN_MA_KH_CTIET");
                    DataTable tudien = new DataTable();
                    tudien.Columns.Add("ngay_d", typeof(string));
                    tudien.Columns.Add("ngay_c", typeof(string));
                    tudien.Columns.Add("ma_kh", typeof(string));
                    tudien.Columns.Add("ten_kh", typeof(string));
                    tudien.Columns.Add("dchi", typeof(string));
                    tudien.Columns.Add("ngay_bc", typeof(string));
                    tudien.Columns.Add("ten_cty", typeof(string));
                    se.se_nsd _se = se.Fse_KTRA();
                    // The ghi_chu column exists only for unit "750". It comes after position 6, so
                    // the writes by index to 0–6 work the same with or without it.
                    if (_se.ma_dvi == "750")
                        tudien.Columns.Add("ghi_chu", typeof(string));

                    tudien.Rows.Add();
                    tudien.Rows[0][0] = ngay_d.Text;
                    tudien.Rows[0][1] = ngay_c.Text;
                    tudien.Rows[0][2] = ma_dtac.Text;
                    // If the lookup returned no rows, ten_kh and dchi stay empty and the report
                    // still goes ahead.
                    try
                    {
                        tudien.Rows[0][3] = myDataTable1.Rows[0]["ten"].ToString();
                        tudien.Rows[0][4] = myDataTable1.Rows[0]["dchi"].ToString();
                    }
                    catch { }
                    tudien.Rows[0][5] = DateTime.Now.ToString("dd/MM/yyyy");
                    tudien.Rows[0][6] = _se.ten_dvi;
                    if (_se.ma_dvi == "750")
                    {
                        // Reads ma_dtac.Value, not Text. The note is set only when that value is
                        // exactly "EMS"; otherwise ghi_chu is "". A null Value throws, and the
                        // outer catch ends the method with no report.
                        string m_ma_dtac = ma_dtac.Value.ToString();
                        if(m_ma_dtac=="EMS")
                            tudien.Rows[0]["ghi_chu"] = "(Bảng kê đã bao gồm VAT + PPXD)";
                        else
                            tudien.Rows[0]["ghi_chu"] = "";
                    }
                        
                    tudien.AcceptChanges();
                    tudien.TableName = "CH";
                    myDataset.Tables.Add(tudien);
                    string tenbc = "cong_no_dtac";
                    try
                    {
                        // Same template lookup as in thanh_toan_vi_ctiet, keyed on "CONG_NO_DTAC",
                        // with "cong_no_dtac" as the fallback name.
                        DataTable dt_cvat = dbsql.Fdt_LKE("CONG_NO_DTAC", "PBP_KIEU_BC");
                        tenbc = dt_cvat.Rows[0]["ten_bc"].ToString();
                    }
                    catch { }
                    string output = "";
                    if (b_kieu == "E")
                    {
                        try
                        {
                            float dientichw = 0, dientichm = 0;

                            // As in the other methods, a failed ten_db parse leaves both values at
                            // 0; a failed ten_dbo parse leaves only dientichm at 0.
                            try
                            {
                                dientichw = float.Parse(_se.ten_db);
                                dientichm = float.Parse(_se.ten_dbo);
                            }
                            catch { }
                            c_excelmau.InputExcel(myDataset, tenbc + ".xml", "output/", ref output, _se.ten_sv, dientichw, dientichm,0,0);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        BC_KT f = new BC_KT(myDataset, tenbc + ".rpt", "");
                        f.Show();
                    }

                    
                }
                catch
                {
                }
        }
        #endregion
    }
}
