/*
 * Builds report windows and Excel exports from stored-procedure results. Each method reads its
 * filters from the form's controls and converts the two date texts with chuyen.CNG_SO. It runs a
 * procedure through dbsql.Fds_LKE and copies the first result table into a fresh DataSet. It then
 * adds a one-row header table holding the date texts and the unit address and name taken from
 * se.Fse_KTRA. The detail table is always added before the header, so the DataSet holds detail at
 * index 0 and header at index 1. Finally it either opens a BC_KT viewer on an .rpt file, or, when
 * b_kieu is "E", hands the DataSet to c_excelmau.InputExcel with an .xml template and the
 * "output/" folder.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Newtonsoft.Json;
using RestSharp;
using Newtonsoft.Json.Linq;

using ClosedXML;
using ClosedXML.Excel;
using Word = Microsoft.Office.Interop.Word;
using Infragistics.Win.UltraWinGrid;
using Cthuvien;
using DevComponents.DotNetBar;
using System.Net.NetworkInformation;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao : Cthuvien.fnhap
    {
        /// <summary>
        /// Shows the report from CPN_BC_DOANH_THU_TH_CD in the viewer only. It numbers no rows and
        /// leaves both table names unset.
        /// </summary>
        private void doanh_thu_th_cd() 
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
           
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            
            string ma = ma_kh.Text.Trim();
            string tui = tui_so.Text;

            // ma_kh is trimmed, but tui_so goes to the procedure as its raw Text string, whereas
            // the methods below parse tui_so.Value into an int.
            object[] args = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma, tui};
            ds1 = dbsql.Fds_LKE(args, "CPN_BC_DOANH_THU_TH_CD");
            dt = ds1.Tables[0];
            // The copy is required because a DataTable can belong to only one DataSet; adding dt
            // itself, which still sits in ds1, would throw an ArgumentException.
            dt1 = dt.Copy();

            ds.Tables.Add(dt1);

            // The header columns are filled by position below, so their order fixes the mapping: 0
            // is ngay_d, 1 is ngay_c, 2 is dchi and 3 is ten_cty.
            System.Data.DataTable dt_ch_bao_cao = new System.Data.DataTable();
            dt_ch_bao_cao.Columns.Add("ngay_d", typeof(string));
            dt_ch_bao_cao.Columns.Add("ngay_c", typeof(string));
            dt_ch_bao_cao.Columns.Add("dchi", typeof(string));
            dt_ch_bao_cao.Columns.Add("ten_cty", typeof(string));

            dt_ch_bao_cao.Rows.Add();
            dt_ch_bao_cao.Rows[0][0] = ngay_d.Text;
            dt_ch_bao_cao.Rows[0][1] = ngay_c.Text;

            Cthuvien.se.se_nsd item = se.Fse_KTRA();
            dt_ch_bao_cao.Rows[0][2] = item.dchi_dvi;
            dt_ch_bao_cao.Rows[0][3] = item.ten_dvi;


            dt_ch_bao_cao.AcceptChanges();
            ds.Tables.Add(dt_ch_bao_cao);
            QuameFen.BC_KT ft = new QuameFen.BC_KT(ds, "doanh_thu_th_cd.rpt", "");
            ft.Show();
        }

        /// <summary>
        /// Same flow as doanh_thu_th_cd, but it passes only the two dates to CPN_BC_DT_NV_TH and
        /// writes a running number into each row.
        /// </summary>
        private void dt_nv_th()
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();

            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();

            object[] args = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text) };
            ds1 = dbsql.Fds_LKE(args, "CPN_BC_DT_NV_TH");
            dt = ds1.Tables[0];
            
            // Writes a 1-based sequence into the stt column, so a result of three rows gets 1, 2,
            // 3. The procedure's result must contain an stt column, or the indexer throws.
            // Numbering happens before the copy so that the copy carries it.
            for (int i = 0; i < dt.Rows.Count; i++)
            {dt.Rows[i]["stt"] = i + 1; }


            dt1 = dt.Copy();

            ds.Tables.Add(dt1);

            System.Data.DataTable dt_ch_bao_cao = new System.Data.DataTable();
            dt_ch_bao_cao.Columns.Add("ngay_d", typeof(string));
            dt_ch_bao_cao.Columns.Add("ngay_c", typeof(string));
            dt_ch_bao_cao.Columns.Add("dchi", typeof(string));
            dt_ch_bao_cao.Columns.Add("ten_cty", typeof(string));

            dt_ch_bao_cao.Rows.Add();
            dt_ch_bao_cao.Rows[0][0] = ngay_d.Text;
            dt_ch_bao_cao.Rows[0][1] = ngay_c.Text;

            Cthuvien.se.se_nsd item = se.Fse_KTRA();
            dt_ch_bao_cao.Rows[0][2] = item.dchi_dvi;
            dt_ch_bao_cao.Rows[0][3] = item.ten_dvi;


            dt_ch_bao_cao.AcceptChanges();
            ds.Tables.Add(dt_ch_bao_cao);
            QuameFen.BC_KT ft = new QuameFen.BC_KT(ds, "dt_nv_th.rpt", "");
            ft.Show();
        }

        /// <summary>
        /// Summary report whose procedure, argument count, header name and file name all switch on
        /// whether item.ma_dvi is "750". b_kieu "E" exports to Excel; any other value opens the
        /// viewer.
        /// </summary>
        private void doanh_thu_nvkd_th(string b_kieu)  
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();

            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            int tui = 0;
            try
            {
                // Blank or non-integer input leaves tui at 0. For example "12" gives 12, while
                // "abc" throws a FormatException that the empty catch swallows. A null Value
                // throws on ToString and ends the same way.
                tui = int.Parse(tui_so.Value.ToString());
            }
            catch { }
            // v_tuoi is "K" by default and becomes "C" only while chk_kh_moi is checked.
            string v_tuoi = "K";

                
                
                if (chk_kh_moi.Checked) v_tuoi = "C";

            // The session item is read once here and reused for the procedure choice, the header
            // values, the file name and the Excel parameters.
            Cthuvien.se.se_nsd item = se.Fse_KTRA();

            string v_pthuc = "CPN_BC_DT_NVKD_TH_1";
            // For "750" the procedure gets six arguments, adding the ma_kh and ma_cbo texts. Every
            // other unit sends four arguments to CPN_BC_DT_NVKD_TH_1.
            if (item.ma_dvi == "750")
            {
                string v_bc = ma_kh.Text;
                string v_bp = ma_cbo.Text;
                v_pthuc = "CPN_BC_DT_NVKD_TH_750";
                object[] args = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), tui, v_tuoi, v_bc, v_bp };
               
                    ds1 = dbsql.Fds_LKE(args, v_pthuc);
                


            }
            else
            {

                object[] args = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), tui, v_tuoi };

                ds1 = dbsql.Fds_LKE(args, "CPN_BC_DT_NVKD_TH_1");
            }
            dt = ds1.Tables[0];

            for (int i = 0; i < dt.Rows.Count; i++)
            { dt.Rows[i]["stt"] = i + 1; }


            dt1 = dt.Copy();

            // The detail and header tables are named BK and CH, so both the rpt and the xml output
            // receive them under these names.
            dt1.TableName = "BK";
            ds.Tables.Add(dt1);

            

            System.Data.DataTable dt_ch_bao_cao = new System.Data.DataTable();
            dt_ch_bao_cao.TableName = "CH";
            dt_ch_bao_cao.Columns.Add("ngay_d", typeof(string));
            dt_ch_bao_cao.Columns.Add("ngay_c", typeof(string));
            dt_ch_bao_cao.Columns.Add("dchi", typeof(string));
            dt_ch_bao_cao.Columns.Add("ten_cty", typeof(string));

            dt_ch_bao_cao.Rows.Add();
            dt_ch_bao_cao.Rows[0][0] = ngay_d.Text;
            dt_ch_bao_cao.Rows[0][1] = ngay_c.Text;

           
            dt_ch_bao_cao.Rows[0][2] = item.dchi_dvi;
            // For unit "750", ten_cty is blank when ma_cbo is empty. Otherwise it takes nvkd from
            // the first result row. An empty result or a missing nvkd column throws, and the catch
            // falls back to ma_cbo.Text. Every other unit uses item.ten_dvi.
            if (item.ma_dvi == "750")
            {
                if (ma_cbo.Text.ToString() == "")
                { dt_ch_bao_cao.Rows[0][3] = ""; }
                else
                {
                    try
                    { dt_ch_bao_cao.Rows[0][3] = dt.Rows[0]["nvkd"].ToString(); }
                    catch
                    { dt_ch_bao_cao.Rows[0][3] = ma_cbo.Text;}
                }
            }
            else
            {
                dt_ch_bao_cao.Rows[0][3] = item.ten_dvi;
            }


            dt_ch_bao_cao.AcceptChanges();
            ds.Tables.Add(dt_ch_bao_cao);
            string file_name = "";
            string v_tenfile = "doanh_thu_nvkd_th";
            // The same base name serves both outputs: v_tenfile plus ".xml" for Excel, or plus
            // ".rpt" for the viewer.
            if (item.ma_dvi == "750")
            {
                v_tenfile = "doanh_thu_nvkd_th_750";
            }
            if (b_kieu == "E")
            {
                try
                {
                    // xx, yy and dodai come from item.ten_db, ten_dbo and ip, parsed in order; cot
                    // is never set and stays 0. A failed parse keeps the earlier values and zeroes
                    // the rest. For example, "1.5" and "x" give xx 1.5, yy 0 and dodai 0.
                    // float.Parse follows the current culture's decimal separator.
                    float xx = 0;
                    float yy = 0;

                    float dodai = 0;
                    float cot = 0;
                    try
                    {
                        xx = float.Parse(item.ten_db);
                        yy = float.Parse(item.ten_dbo);

                        dodai = float.Parse(item.ip);
                    }
                    catch
                    { }
                    try
                    {
                        // file_name is passed by ref and is not read afterwards in this method.
                        // Any exception from InputExcel is rethrown to the outer catch, which
                        // reduces it to a message box, so a failed export never leaves this
                        // method.
                        c_excelmau.InputExcel(ds, v_tenfile + ".xml", "output/", ref file_name, item.ten_sv, xx, yy, dodai, cot);
                    }
                    catch
                    { throw; }
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                }
            }
            else
            {
                QuameFen.BC_KT ft = new QuameFen.BC_KT(ds, v_tenfile + ".rpt", "");
                ft.Show();
            }
        }

        /// <summary>
        /// Discount summary built like doanh_thu_nvkd_th. When item.ma_dvi is "120", both the
        /// procedure and the template switch to their _120 variants.
        /// </summary>
        private void ck_kh_th(string b_kieu) 
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();

            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            int tui = 0;
            try
            {
                tui = int.Parse(tui_so.Value.ToString());
            }
            catch { }
            string v_tuoi = "K";

            string v_mk = ma_kh.Text;
            if (chk_kh_moi.Checked) v_tuoi = "C";

            // The procedure receives the dates, the untrimmed ma_kh text and two fixed "K" values.
            // The tui and v_tuoi values computed above are not part of the arguments.
            object[] args = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), v_mk, "K", "K" };

            Cthuvien.se.se_nsd item = se.Fse_KTRA();
            string v_pthuc = "BC_CK_KH_TH";
            if (item.ma_dvi == "120")
            {
                v_pthuc = "BC_CK_KH_TH_120";
            }
            // The result rows are passed on unnumbered; unlike the summary methods, this one never
            // writes to stt.
            ds1 = dbsql.Fds_LKE(args, v_pthuc);
            dt = ds1.Tables[0];

            dt1 = dt.Copy();

            dt1.TableName = "BK";
            ds.Tables.Add(dt1);

            

            System.Data.DataTable dt_ch_bao_cao = new System.Data.DataTable();
            dt_ch_bao_cao.TableName = "CH";
            dt_ch_bao_cao.Columns.Add("ngay_d", typeof(string));
            dt_ch_bao_cao.Columns.Add("ngay_c", typeof(string));
            dt_ch_bao_cao.Columns.Add("dchi", typeof(string));
            dt_ch_bao_cao.Columns.Add("ten_cty", typeof(string));

            dt_ch_bao_cao.Rows.Add();
            dt_ch_bao_cao.Rows[0][0] = ngay_d.Text;
            dt_ch_bao_cao.Rows[0][1] = ngay_c.Text;

           
            dt_ch_bao_cao.Rows[0][2] = item.dchi_dvi;
            // The header always uses item.ten_dvi, with no unit-specific override like the one in
            // doanh_thu_nvkd_th.
            dt_ch_bao_cao.Rows[0][3] = item.ten_dvi;


            dt_ch_bao_cao.AcceptChanges();
            ds.Tables.Add(dt_ch_bao_cao);
            string file_name = "";
            string v_tenfile = "CKHAU_KH_TH";

            if (item.ma_dvi == "120")
            {
                v_tenfile = "CKHAU_KH_TH_120";
            }
            if (b_kieu == "E")
            {
                try
                {
                    float xx = 0;
                    float yy = 0;

                    float dodai = 0;
                    float cot = 0;
                    try
                    {
                        xx = float.Parse(item.ten_db);
                        yy = float.Parse(item.ten_dbo);

                        dodai = float.Parse(item.ip);
                    }
                    catch
                    { }
                    try
                    {
                        c_excelmau.InputExcel(ds, v_tenfile + ".xml", "output/", ref file_name, item.ten_sv, xx, yy, dodai, cot);
                    }
                    catch
                    { throw; }
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                }
            }
            else
            {
                QuameFen.BC_KT ft = new QuameFen.BC_KT(ds, v_tenfile + ".rpt", "");
                ft.Show();
            }
        }

        /// <summary>
        /// Detail report filtered by the ma_cbo text through CPN_BC_DT_NVKD_CT_BILL. Its header
        /// carries a fifth column, and it offers the same Excel-or-viewer choice.
        /// </summary>
        private void doanh_thu_nvkd_ct(string b_kieu)
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();

            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();

            object[] args = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_cbo.Text};
            ds1 = dbsql.Fds_LKE(args, "CPN_BC_DT_NVKD_CT_BILL");
            dt = ds1.Tables[0];
            
            for (int i = 0; i < dt.Rows.Count; i++)
            {dt.Rows[i]["stt"] = i + 1; }


            dt1 = dt.Copy();

            dt1.TableName = "BK";
            ds.Tables.Add(dt1);

            

            System.Data.DataTable dt_ch_bao_cao = new System.Data.DataTable();
            dt_ch_bao_cao.TableName = "CH";
            dt_ch_bao_cao.Columns.Add("ngay_d", typeof(string));
            dt_ch_bao_cao.Columns.Add("ngay_c", typeof(string));
            dt_ch_bao_cao.Columns.Add("dchi", typeof(string));
            dt_ch_bao_cao.Columns.Add("ten_cty", typeof(string));
            // MA_CBO is column index 4. It is filled from ma_cbo.ten, not from ma_cbo.Text, which
            // is what the procedure received.
            dt_ch_bao_cao.Columns.Add("MA_CBO", typeof(string));
            dt_ch_bao_cao.Rows.Add();
            dt_ch_bao_cao.Rows[0][0] = ngay_d.Text;
            dt_ch_bao_cao.Rows[0][1] = ngay_c.Text;

            Cthuvien.se.se_nsd item = se.Fse_KTRA();
            dt_ch_bao_cao.Rows[0][2] = item.dchi_dvi;
            dt_ch_bao_cao.Rows[0][3] = item.ten_dvi;
            dt_ch_bao_cao.Rows[0][4] = ma_cbo.ten;


            dt_ch_bao_cao.AcceptChanges();
            ds.Tables.Add(dt_ch_bao_cao);
            string v_tenfile = "DT_NVKD_CT";
           
            string file_name = "";

            if (b_kieu == "E")
            {
                try
                {
                    float xx = 0;
                    float yy = 0;

                    float dodai = 0;
                    float cot = 0;
                    try
                    {
                        xx = float.Parse(item.ten_db);
                        yy = float.Parse(item.ten_dbo);

                        dodai = float.Parse(item.ip);
                    }
                    catch
                    { }
                    try
                    {
                        c_excelmau.InputExcel(ds, v_tenfile + ".xml", "output/", ref file_name, item.ten_sv, xx, yy, dodai, cot);
                    }
                    catch
                    { throw; }
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                }
            }
            else
            {
                QuameFen.BC_KT ft = new QuameFen.BC_KT(ds, v_tenfile + ".rpt", "");
                ft.Show();
            }
        }

        /// <summary>
        /// Summary from CPN_BC_TH_KH. It adds column totals to the header and may replace the
        /// report name with one read from the database.
        /// </summary>
        private void cong_no_th(string b_kieu)
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();

            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            string v_chuan = "";
            // v_chuan is passed as "1" when chk_kh_moi is checked and as an empty string
            // otherwise.
            if (chk_kh_moi.Checked) v_chuan = "1";

            object[] args = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), v_chuan };

            ds1 = dbsql.Fds_LKE(args, "CPN_BC_TH_KH");
            dt = ds1.Tables[0];

            for (int i = 0; i < dt.Rows.Count; i++)
            { dt.Rows[i]["stt"] = i + 1; }


            dt1 = dt.Copy();

            dt1.TableName = "BK";
            ds.Tables.Add(dt1);



            System.Data.DataTable dt_ch_bao_cao = new System.Data.DataTable();
            dt_ch_bao_cao.TableName = "CH";
            dt_ch_bao_cao.Columns.Add("ngay_d", typeof(string));
            dt_ch_bao_cao.Columns.Add("ngay_c", typeof(string));
            dt_ch_bao_cao.Columns.Add("dchi", typeof(string));
            dt_ch_bao_cao.Columns.Add("ten_cty", typeof(string));
            // The five extra header columns hold totals of the detail table and are stored as
            // strings, like the rest of the header.
            dt_ch_bao_cao.Columns.Add("tong", typeof(string));
            dt_ch_bao_cao.Columns.Add("cuoc_tn", typeof(string));
            dt_ch_bao_cao.Columns.Add("cuoc_qt", typeof(string));
            dt_ch_bao_cao.Columns.Add("so_kien", typeof(string));
            dt_ch_bao_cao.Columns.Add("kluong", typeof(string));
            dt_ch_bao_cao.Rows.Add();
            Cthuvien.se.se_nsd item = se.Fse_KTRA();
            dt_ch_bao_cao.Rows[0][0] = ngay_d.Text;
            dt_ch_bao_cao.Rows[0][1] = ngay_c.Text;
            dt_ch_bao_cao.Rows[0][2] = item.dchi_dvi;
            dt_ch_bao_cao.Rows[0][3] = item.ten_dvi;
            // The tong total sits outside the try, so a failure here propagates out of the method.
            dt_ch_bao_cao.Rows[0][4] = Cthuvien.bang.Fn_TIM_TONG(dt, "tong");
            // If cuoc_tn and cuoc_qt both total, columns 7 and 8 stay DBNull. If either throws,
            // so_kien and kluong are filled instead, and columns 5 and 6 keep whatever was written
            // before the throw.
            try
            {
                dt_ch_bao_cao.Rows[0][5] = Cthuvien.bang.Fn_TIM_TONG(dt, "cuoc_tn");
                dt_ch_bao_cao.Rows[0][6] = Cthuvien.bang.Fn_TIM_TONG(dt, "cuoc_qt");
            }
            catch
            {
                dt_ch_bao_cao.Rows[0][7] = Cthuvien.bang.Fn_TIM_TONG(dt, "so_kien");
                dt_ch_bao_cao.Rows[0][8] = Cthuvien.bang.Fn_TIM_TONG(dt, "kluong");
            }
            
            

            dt_ch_bao_cao.AcceptChanges();
            ds.Tables.Add(dt_ch_bao_cao);
            string v_tenfile = "cong_no_th";
            try
            {
                // The report name is taken from ten_bc in the first row of this lookup. Any
                // failure, such as no rows or a missing column, keeps the default "cong_no_th".
                DataTable dtrp = Cthuvien.dbsql.Fdt_LKE("DT_KH_TH", "PBP_KIEU_BC");
                v_tenfile = dtrp.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            
            }

            string file_name = "";
            if (b_kieu == "E")
            {
                try
                {
                    float xx = 0;
                    float yy = 0;

                    float dodai = 0;
                    float cot = 0;
                    try
                    {
                        xx = float.Parse(item.ten_db);
                        yy = float.Parse(item.ten_dbo);

                        dodai = float.Parse(item.ip);
                    }
                    catch
                    { }
                    try
                    {
                        c_excelmau.InputExcel(ds, v_tenfile + ".xml", "output/", ref file_name, item.ten_sv, xx, yy, dodai, cot);
                    }
                    catch
                    { throw; }
                }
                catch (Exception exx)
                {
                    MessageBox.Show(exx.Message);
                }
            }
            else
            {
                QuameFen.BC_KT ft = new QuameFen.BC_KT(ds, v_tenfile + ".rpt", "");
                ft.Show();
            }
        }

        /// <summary>
        /// Viewer-only summary from cpn_bc_th_doitac. It numbers rows through stt like dt_nv_th and
        /// leaves both table names unset.
        /// </summary>
        private void cong_no_th_dtac()
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();

            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();

            object[] args = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text) };

            ds1 = dbsql.Fds_LKE(args, "cpn_bc_th_doitac");
            dt = ds1.Tables[0];

            for (int i = 0; i < dt.Rows.Count; i++)
            { dt.Rows[i]["stt"] = i + 1; }


            dt1 = dt.Copy();

            // The table name is not set here, unlike the BK/CH naming in the methods above, so the
            // viewer receives whatever name the copy keeps.
            ds.Tables.Add(dt1);




            System.Data.DataTable dt_ch_bao_cao = new System.Data.DataTable();
            dt_ch_bao_cao.Columns.Add("ngay_d", typeof(string));
            dt_ch_bao_cao.Columns.Add("ngay_c", typeof(string));
            dt_ch_bao_cao.Columns.Add("dchi", typeof(string));
            dt_ch_bao_cao.Columns.Add("ten_cty", typeof(string));

            dt_ch_bao_cao.Rows.Add();
            Cthuvien.se.se_nsd item = se.Fse_KTRA();
            dt_ch_bao_cao.Rows[0][0] = ngay_d.Text;
            dt_ch_bao_cao.Rows[0][1] = ngay_c.Text;
            dt_ch_bao_cao.Rows[0][2] = item.dchi_dvi;
            dt_ch_bao_cao.Rows[0][3] = item.ten_dvi;
            
          
            dt_ch_bao_cao.AcceptChanges();
            ds.Tables.Add(dt_ch_bao_cao);
            QuameFen.BC_KT ft = new QuameFen.BC_KT(ds, "cong_no_th_dtac.rpt", "");
            ft.Show();
        }
    }
}
