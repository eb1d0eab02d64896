/*
 * Builds delivery-progress and note reports for the form from stored queries. Each method reads
 * the date range from ngay_d and ngay_c (converted by chuyen.CNG_SO) plus codes typed into the
 * form, and calls dbsql.Fds_LKE. It copies or rearranges the first result table and adds it to a
 * DataSet, then adds a one-row header table with dates, codes and the unit name from se.Fse_KTRA.
 * The finished DataSet goes either to c_excelmau.InputExcel with an ".xml" template when the kind
 * argument is "E", or to a BC_KT window with an ".rpt" name. The detail table is added before the
 * header table in every method, and state is passed only through the form's controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using transporter.Classes;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao : fnhap
    {
        /// <summary>
        /// Lists the rows of CPN_GHI_CHU_CT for the date range. For the viewer, the rows are laid
        /// out two per line; for Excel ("E"), the raw rows are used with a running number added. An
        /// empty result or a query error shows a message and returns before any report is built.
        /// </summary>
        void bd3_ghichu(string b_kieu)
        {

            DataSet ds = new DataSet();

            DataSet ds_ll = new DataSet();

            DataTable dt_dl = new DataTable();
            DataTable dt = new DataTable();
            DataTable dt_bk = new DataTable();
            int tui_so1 = 0;
          
            // If tui_so is not a valid integer, the exception is swallowed and tui_so1 stays 0.
            try
            {
                tui_so1 = int.Parse(tui_so.Text);
            }
            catch { }
            string ma_tinh = TRAN_KT.ma_tinh_bchinh( ma_kh.Text);       
            

            // The parameter order is start date, then end date, and both go through chuyen.CNG_SO.
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text) };
            DataTable tbl;
            try
            {

                ds_ll = dbsql.Fds_LKE(b_tham_so, "CPN_GHI_CHU_CT");
                dt_dl = ds_ll.Tables[0];
                if (dt_dl.Rows.Count == 0)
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
            // Two-sided layout: columns 0-5 hold one source row and columns 6-11 (suffix "_1")
            // hold another. The dr[n] assignments below rely on this exact column order.
            tbl = new DataTable();
            tbl.Columns.Add("stt", typeof(string));            
            tbl.Columns.Add("ngay_ht", typeof(string));
            tbl.Columns.Add("so_hieu", typeof(string));
            tbl.Columns.Add("kluong", typeof(string));
            tbl.Columns.Add("dthu", typeof(string));           
            tbl.Columns.Add("ghi_chu", typeof(string));

            tbl.Columns.Add("stt_1", typeof(string));
            tbl.Columns.Add("ngay_ht_1", typeof(string));
            tbl.Columns.Add("so_hieu_1", typeof(string));
            tbl.Columns.Add("kluong_1", typeof(string));
            tbl.Columns.Add("dthu_1", typeof(string));           
            tbl.Columns.Add("ghi_chu_1", typeof(string));

            // Worked example: with 7 source rows, a1 = 3.5 and z = 3. Source rows 0-2 fill the
            // left side, numbered 1-3, and rows 3-5 fill the right side, numbered 4-6. Because
            // Ceiling(3.5) = 4 > 3, the extra step puts row 6 alone on the right of a fourth line,
            // numbered 7. With 6 rows, z = 3 and no extra line is added.
            double a1 = (double)dt_dl.Rows.Count / 2;
            int z = (int)Math.Floor(a1);
            for (int k = 0; k < z; k++)
            {
                DataRow dr = tbl.NewRow();
                dr[0] = k + 1;
                // Source columns are read by position 0-4, so the query must return them in the
                // order date, number, weight, revenue, note.
                dr[1] = dt_dl.Rows[k][0].ToString();
                dr[2] = dt_dl.Rows[k][1].ToString();
                dr[3] = dt_dl.Rows[k][2].ToString();
                dr[4] = dt_dl.Rows[k][3].ToString();
                dr[5] = dt_dl.Rows[k][4].ToString();

                dr[6] = k + 1 + z;
                dr[7] = dt_dl.Rows[k + z][0].ToString();
                dr[8] = dt_dl.Rows[k + z][1].ToString();
                dr[9] = dt_dl.Rows[k + z][2].ToString();
                dr[10] = dt_dl.Rows[k + z][3].ToString();
                dr[11] = dt_dl.Rows[k + z][4].ToString();

                tbl.Rows.Add(dr);
                tbl.AcceptChanges();

            }
            // True only when the row count is odd. The leftover last row goes on the right side
            // and leaves the left columns of that line null.
            if (z < Math.Ceiling(a1))
            {
                DataRow dr = tbl.NewRow();

                dr[6] = dt_dl.Rows.Count;
                dr[7] = dt_dl.Rows[dt_dl.Rows.Count - 1][0].ToString();
                dr[8] = dt_dl.Rows[dt_dl.Rows.Count - 1][1].ToString();
                dr[9] = dt_dl.Rows[dt_dl.Rows.Count - 1][2].ToString();
                dr[10] = dt_dl.Rows[dt_dl.Rows.Count - 1][3].ToString();
                dr[11] = dt_dl.Rows[dt_dl.Rows.Count - 1][4].ToString();
                tbl.Rows.Add(dr);
                tbl.AcceptChanges();

            }
            dt = tbl.Copy();
            // For "E", the export gets a copy of the raw query rows named "BK" with an "STT"
            // column appended at the end and numbered from 1, not the two-sided table. The viewer
            // gets the two-sided table, which has no table name.
            if (b_kieu == "E")
            {
                dt_bk = dt_dl.Copy();
                dt_bk.TableName = "BK";
                dt_bk.Columns.Add("STT");
                for (int i = 0; i < dt_bk.Rows.Count; i++)
                {

                    dt_bk.Rows[i]["STT"] = i + 1;
                }
                ds.Tables.Add(dt_bk);
            }else
            {
                ds.Tables.Add(dt);
            }
           
            
            // The header table "CH" has one row: an empty province, the total source row count,
            // the dates joined as "start-end", the unit name and a fixed title.
            DataTable dsch = new DataTable();
            dsch.TableName = "CH";

            dsch.Columns.Add("tinh", typeof(string));
            dsch.Columns.Add("tong", typeof(string));
            dsch.Columns.Add("ngay_ht", typeof(string));
            dsch.Columns.Add("ten_dvi", typeof(string));
            dsch.Columns.Add("ten_bc", typeof(string));
         

            dsch.Rows.Add();
            //Tỉnh           
            dsch.Rows[0][0] = "";
            //Tong
            dsch.Rows[0][1] = dt_dl.Rows.Count;

            //Ngay thang


            dsch.Rows[0][2] = ngay_d.Text + "-" + ngay_c.Text;
            // The object from se.Fse_KTRA supplies ten_dvi here, and ten_db, ten_dbo and ten_sv
            // for the Excel export below.
            se.se_nsd kt = se.Fse_KTRA();

            dsch.Rows[0][3] = kt.ten_dvi;
            dsch.Rows[0][4] = "BẢN KÊ VẬN ĐƠN CÓ GHI CHÚ"; 
            ds.Tables.Add(dsch);
            

            // This is the default template name. The PBP_KIEU_BC lookup keyed by "BD3_GCHU"
            // replaces it with its first row's ten_bc. Any failure, including an empty result,
            // keeps the default. The same base name gets ".xml" for Excel or ".rpt" for the
            // viewer.
            string mau_in = "bd3_gchu";
            try
            {
                DataTable dt_kbc = dbsql.Fdt_LKE("BD3_GCHU", "PBP_KIEU_BC");
                mau_in = dt_kbc.Rows[0]["ten_bc"].ToString();

            }
            catch { }

            string p_kq = "";
            if (b_kieu == "E")
            {
                try
                {
                    // Xu ly nguong
                    
                    float ngl = 0;
                    float ngd = 0;
                    // The two parses run in sequence, so if ten_db parses but ten_dbo does not,
                    // ngl keeps its value and ngd stays 0. Example: "5" and "x" give ngl = 5 and
                    // ngd = 0.
                    try
                    {
                        ngl = float.Parse(kt.ten_db);
                        ngd = float.Parse(kt.ten_dbo);
                    }
                    catch
                    {

                    }
                    // The export writes under "output/" using the template, kt.ten_sv and the two
                    // threshold values. Any exception is only shown in a message box.
                    c_excelmau.InputExcel(ds, mau_in + ".xml", "output/", ref p_kq, kt.ten_sv,ngl, ngd, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Unlike the export, the viewer receives the whole DataSet, including the
                // two-sided table and the "CH" header.
                BC_KT a = new BC_KT(ds, mau_in + ".rpt", "");
                a.Show();
            }
           
        }
        /// <summary>
        /// Customer report from CPN_KH_BP_NGAY, built with the same two-per-line layout as
        /// bd3_ghichu but with three data fields per side. It always opens the viewer with
        /// BD3_KH.rpt, whatever b_kieu_in holds.
        /// </summary>
        void bd3_kh(string b_kieu_in)
        {
            DataSet ds = new DataSet();

            DataSet ds_ll = new DataSet();

            DataTable dt_dl = new DataTable();
            DataTable dt = new DataTable();

            // The parameters are the customer code and then two date values, both taken from
            // ngay_d.
            object[] b_tham_so = { ma_kh.Text, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_d.Text) };
            DataTable tbl;
            try
            {
                
                ds_ll = dbsql.Fds_LKE(b_tham_so, "CPN_KH_BP_NGAY");
                dt_dl = ds_ll.Tables[0];
                if (dt_dl.Rows.Count == 0)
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
            // Columns 0-3 hold the left entry and columns 4-7 the right one. Source columns 0-2
            // map to number, weight and province in that order.
            tbl = new DataTable();
            tbl.Columns.Add("stt", typeof(string));
            
            tbl.Columns.Add("so_hieu", typeof(string));
            tbl.Columns.Add("kluong", typeof(string));
            tbl.Columns.Add("tinh", typeof(string));


            tbl.Columns.Add("stt_1", typeof(string));
            tbl.Columns.Add("so_hieu_1", typeof(string));
            tbl.Columns.Add("kluong_1", typeof(string));
            tbl.Columns.Add("tinh_1", typeof(string));

            // Worked example: 5 rows give a1 = 2.5 and z = 2. This produces lines (1,3) and (2,4),
            // then a third line with only the right side, numbered 5 and taken from row index 4.
            double a1 = (double)dt_dl.Rows.Count / 2;
            int z = (int)Math.Floor(a1);
            for (int k = 0; k < z; k++)
            {
                DataRow dr = tbl.NewRow();
                dr[0] = k + 1;             
                dr[1] = dt_dl.Rows[k][0].ToString();
                dr[2] = dt_dl.Rows[k][1].ToString();
                dr[3] = dt_dl.Rows[k][2].ToString();

                dr[4] = k + 1 + z;               
                dr[5] = dt_dl.Rows[k + z][0].ToString();
                dr[6] = dt_dl.Rows[k + z][1].ToString();
                dr[7] = dt_dl.Rows[k + z][2].ToString();


                tbl.Rows.Add(dr);
                tbl.AcceptChanges();

            }
            if (z < Math.Ceiling(a1))
            {
                DataRow dr = tbl.NewRow();

                dr[4] = dt_dl.Rows.Count;
                dr[5] = dt_dl.Rows[dt_dl.Rows.Count - 1][0].ToString();
                dr[6] = dt_dl.Rows[dt_dl.Rows.Count - 1][1].ToString();
                dr[7] = dt_dl.Rows[dt_dl.Rows.Count - 1][2].ToString();
                tbl.Rows.Add(dr);
                tbl.AcceptChanges();

            }
            dt = tbl.Copy();
            ds.Tables.Add(dt);
          
            DataTable dsch = new DataTable();
            // dt is reused for the customer-name lookup. The table already added to ds is
            // unaffected by the reassignment. If CPN_MA_KH_TEN returns no rows, Rows[0] below
            // throws, and nothing in this method catches it.
            dt = dbsql.Fdt_LKE(ma_kh.Text ,"CPN_MA_KH_TEN");
          
            dsch.Columns.Add("tinh", typeof(string));
            dsch.Columns.Add("tong", typeof(string));
            dsch.Columns.Add("ngay_ht", typeof(string));
            dsch.Columns.Add("ten_dvi", typeof(string));
            dsch.Columns.Add("ten_kh", typeof(string));

            dsch.Rows.Add();
            //Tỉnh           
            dsch.Rows[0][0] = dt.Rows[0][0].ToString();
            //Tong
            dsch.Rows[0][1] = dt_dl.Rows.Count;

            //Ngay thang


            dsch.Rows[0][2] = ngay_d.Text;
            se.se_nsd kt = se.Fse_KTRA();

            dsch.Rows[0][3] = kt.ten_dvi;
            // The first cell of the name lookup fills both the tinh and ten_kh header columns.
            dsch.Rows[0][4] = dt.Rows[0][0].ToString();                     


            ds.Tables.Add(dsch);

            BC_KT a = new BC_KT(ds, "BD3_KH.rpt", "");
            a.Show();
        }



        /// <summary>
        /// Summary built from CPN_TINH_DOANH_THU_TH_TAT for the date range, with "0" as the third
        /// parameter. The query rows go to the viewer unchanged, and the header holds the dates
        /// plus column totals. This method has no try block, so a query error propagates to the
        /// caller.
        /// </summary>
        void cong_no_th_ttinh()
        {

            DataSet ds = new DataSet();

            DataSet ds_ll = new DataSet();

            DataTable dt_dl = new DataTable();
            DataTable dt = new DataTable();

            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text),"0" };

            ds_ll = dbsql.Fds_LKE(b_tham_so, "CPN_TINH_DOANH_THU_TH_TAT");
            dt_dl = ds_ll.Tables[0];

            dt = dt_dl.Copy();            
            
            ds.Tables.Add(dt);


            DataTable dsch = new DataTable();
            dsch.Columns.Add("ngay_d", typeof(string));
            dsch.Columns.Add("ngay_c", typeof(string));
            dsch.Columns.Add("tong_1", typeof(string));
            dsch.Columns.Add("tong_2", typeof(string));
            dsch.Columns.Add("tong_3", typeof(string));
            dsch.Columns.Add("tong_4", typeof(string));
            dsch.Columns.Add("tong", typeof(string));
            dsch.Columns.Add("tong_5", typeof(string));
            
            dsch.Rows.Add();
            dsch.Rows[0][0] = ngay_d.Text;
            dsch.Rows[0][1] = ngay_c.Text;

            // Totals are placed by position, not by name: the header column "tong" (index 6)
            // receives the sum of "tien", and "tong_5" (index 7) receives the sum of the data
            // column "tong".
            dsch.Rows[0][2] = bang.Fn_TIM_TONG(dt, "sluong1"); 
            dsch.Rows[0][3] = bang.Fn_TIM_TONG(dt, "sluong2");
            
            dsch.Rows[0][4] = bang.Fn_TIM_TONG(dt, "sluong3");
            dsch.Rows[0][5] = bang.Fn_TIM_TONG(dt, "so_du");
            dsch.Rows[0][6] = bang.Fn_TIM_TONG(dt, "tien");
            dsch.Rows[0][7] = bang.Fn_TIM_TONG(dt, "tong");



            dsch.AcceptChanges();
            ds.Tables.Add(dsch);

            BC_KT a = new BC_KT(ds, "cong_no_th_ttinh.rpt", "");
            a.Show();
        }

        /// <summary>
        /// Province delivery progress from CPN_BC_TINH_TDO_PHAT. The parameters are the dates, the
        /// code in ma_kh and "0". The rows go out as "BK" with a header "CH" that holds the dates,
        /// the code and the unit name.
        /// </summary>
        void tien_do_bao_phat(string b_kieu_in)
        {

            DataSet ds = new DataSet();

            DataSet ds_ll = new DataSet();

            DataTable dt_dl = new DataTable();
            DataTable dt = new DataTable();

            string ma_dtac1 = ma_kh.Text;            
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_dtac1,"0" };

            ds_ll = dbsql.Fds_LKE(b_tham_so, "CPN_BC_TINH_TDO_PHAT");
            dt_dl = ds_ll.Tables[0];

            dt = dt_dl.Copy();
            dt.TableName = "BK";
            // Overwrites column 0 of each row with a 1-based sequence (3 rows get 1, 2, 3),
            // replacing whatever the query returned there. Column 0 must therefore accept an
            // integer.
            for (int i = 1; i <= dt.Rows.Count; i++)
            {
                dt.Rows[i - 1][0] = i;
            }
            ds.Tables.Add(dt);



            DataTable dsch = new DataTable();
            dsch.TableName = "CH";
            dsch.Columns.Add("ngay_d", typeof(string));
            dsch.Columns.Add("ngay_c", typeof(string));
            dsch.Columns.Add("buu_dien", typeof(string));
            dsch.Columns.Add("ten_cty", typeof(string));

            dsch.Rows.Add();

           


            se.se_nsd kt = se.Fse_KTRA();

            dsch.Rows[0][0] = ngay_d.Text;
            dsch.Rows[0][1] = ngay_c.Text;
            dsch.Rows[0][2] = ma_dtac1;
            dsch.Rows[0][3] = kt.ten_dvi;
            dsch.AcceptChanges();
            ds.Tables.Add(dsch);

            // The template name is fixed, with no PBP_KIEU_BC lookup.
            string mau_in = "tien_do_bao_phat_190";
            string p_kq = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    // Xu ly nguong

                    float ngl = 0;
                    float ngd = 0;
                    try
                    {
                        ngl = float.Parse(kt.ten_db);
                        ngd = float.Parse(kt.ten_dbo);
                    }
                    catch
                    {

                    }
                    // This export passes a literal image file name and four zeros in the positions
                    // where the other exports pass kt.ten_sv and the parsed thresholds.
                    c_excelmau.InputExcel(ds, mau_in + ".xml", "output/", ref p_kq, "nortedex.png", 0, 0, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT a = new BC_KT(ds, "tien_do_bao_phat.rpt", "");
                a.Show();
            }
        }
        /// <summary>
        /// Customer delivery progress with optional filters. Area and status are read from the kvuc
        /// and trang_thai controls only while those controls are visible; otherwise they default to
        /// "1" and "0". Unit "200" uses its own query with an extra service-code parameter.
        /// </summary>
        void tien_do_bao_phat_khct(string b_kieu_in)
        {
            se.se_nsd kt = se.Fse_KTRA();
            DataSet ds = new DataSet();

            DataSet ds_ll = new DataSet();

            DataTable dt_dl = new DataTable();
            DataTable dt = new DataTable();

            string ma_dtac1 = ma_kh.Text;
            string b_kvuc = "1";
            if (kvuc.Visible == true)
            {
                b_kvuc = kvuc.Value.ToString();
            }
            string b_tthai = "0";
            if (trang_thai.Visible == true)
            {
                b_tthai = trang_thai.Value.ToString();
            }
            string ma_dviu = "";
            // Example: for ma_dvi "200" and dvu text " ab ", the service code becomes "AB". For
            // other units it stays empty and is not sent.
            if (kt.ma_dvi == "200") {
                ma_dviu = dvu.Text.Trim().ToUpper();
            }

            // Argument order must match the stored query's parameter order; b_tham_so1 is b_tham_so plus the
            // service code at the end.
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_dtac1, b_tthai, b_kvuc };

            object[] b_tham_so1 = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_dtac1, b_tthai, b_kvuc, ma_dviu };

            // Unit "200" calls CPN_BC_KH_TDO_PHAT_200 with the six-value array; every other unit
            // calls CPN_BC_KH_TDO_PHAT_1 with the five-value array.
            string stt_ = "CPN_BC_KH_TDO_PHAT_1";
            if (kt.ma_dvi == "200") {
                stt_ = "CPN_BC_KH_TDO_PHAT_200";
                ds_ll = dbsql.Fds_LKE(b_tham_so1, stt_);
            }
            else
            {
                ds_ll = dbsql.Fds_LKE(b_tham_so, stt_);
            }
               
            dt_dl = ds_ll.Tables[0];

            dt = dt_dl.Copy();
            // Renumbers column 0 from 1 in row order before the table is named "BK".
            for (int i = 1; i <= dt.Rows.Count; i++)
            {
                dt.Rows[i - 1][0] = i;
            }
            dt.TableName = "BK";
            ds.Tables.Add(dt);

           

            DataTable dsch = new DataTable();
            dsch.Columns.Add("ngay_d", typeof(string));
            dsch.Columns.Add("ngay_c", typeof(string));
            dsch.Columns.Add("buu_dien", typeof(string));
            dsch.Columns.Add("ten_cty", typeof(string));

            dsch.Rows.Add();            

            dsch.Rows[0][0] = ngay_d.Text;            
            dsch.Rows[0][1] = ngay_c.Text;           
            dsch.Rows[0][2] = ma_dtac1;            
            dsch.Rows[0][3] = kt.ten_dvi;
            dsch.AcceptChanges();
            dsch.TableName = "CH";
            ds.Tables.Add(dsch);

            string mau_in = "tien_do_bao_phat_kh";
            // The looked-up ten_bc can rename only the Excel template. The viewer below always
            // opens tien_do_bao_phat_kh.rpt.
            try
            {
                DataTable dt_kbc = dbsql.Fdt_LKE("tien_do_bao_phat_kh", "PBP_KIEU_BC");
                mau_in = dt_kbc.Rows[0]["ten_bc"].ToString();

            }
            catch { }
            string p_kq = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    // Xu ly nguong

                    float ngl = 0;
                    float ngd = 0;
                    try
                    {
                        ngl = float.Parse(kt.ten_db);
                        ngd = float.Parse(kt.ten_dbo);
                    }
                    catch
                    {

                    }
                    c_excelmau.InputExcel(ds, mau_in + ".xml", "output/", ref p_kq, kt.ten_sv, ngl, ngd, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT a = new BC_KT(ds, "tien_do_bao_phat_kh.rpt", "");
                a.Show();
            }
        }
        /// <summary>
        /// Partner delivery progress from CPN_BC_DTAC_TDO_PHAT. The partner code comes from
        /// ma_dtac, and the status comes from trang_thai whether or not that control is visible.
        /// </summary>
        void tien_do_bao_phat_dtac_ct(string b_kieu_in)
        {

            DataSet ds = new DataSet();

            DataSet ds_ll = new DataSet();

            DataTable dt_dl = new DataTable();
            DataTable dt = new DataTable();

            string ma_dtac1 = ma_dtac.Text;
            string ttr = "0";
            // Any exception while reading trang_thai.Value keeps the status at "0".
            try
            {
                ttr = trang_thai.Value.ToString();
            }
            catch { }

            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_dtac1, ttr };

            ds_ll = dbsql.Fds_LKE(b_tham_so, "CPN_BC_DTAC_TDO_PHAT");
            dt_dl = ds_ll.Tables[0];

            dt = dt_dl.Copy();
            dt.TableName = "BK";
            for (int i = 1; i <= dt.Rows.Count; i++)
            {
                dt.Rows[i - 1][0] = i;
            }
            ds.Tables.Add(dt);



            DataTable dsch = new DataTable();
            dsch.Columns.Add("ngay_d", typeof(string));
            dsch.Columns.Add("ngay_c", typeof(string));
            dsch.Columns.Add("buu_dien", typeof(string));
            dsch.Columns.Add("ten_cty", typeof(string));

            dsch.Rows.Add();
            // Gán thông tin vào các cột của hàng đầu tiên
            se.se_nsd kt = se.Fse_KTRA();

            dsch.Rows[0][0] = ngay_d.Text;
            dsch.Rows[0][1] = ngay_c.Text;
            //Doi tac
            dsch.Rows[0][2] = ma_dtac1;            
            dsch.Rows[0][3] = kt.ten_dvi;
            dsch.AcceptChanges();
            dsch.TableName = "CH";
            ds.Tables.Add(dsch);

            // Chooses the Excel template by unit code: 560, 200, and 830 or 831 each have their
            // own template, and other units use the default. These codes are distinct, so at most
            // one branch applies. Only the Excel path uses mau_in; the viewer always opens
            // tien_do_bao_phat_dtac.rpt.
            string mau_in = "tien_do_bao_phat_dtac";            

            if (kt.ma_dvi == "560") 
            {
                mau_in = "tien_do_bao_phat_dtac_560";                
            }
            if (kt.ma_dvi == "200")
            {
                mau_in = "tien_do_bao_phat_dtac_200";
            }
            if (kt.ma_dvi == "830" || kt.ma_dvi == "831")
            {
                mau_in = "tien_do_bao_phat_dtac_830";
            }

            string p_kq = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    // Xu ly nguong

                    float ngl = 0;
                    float ngd = 0;
                    try
                    {
                        ngl = float.Parse(kt.ten_db);
                        ngd = float.Parse(kt.ten_dbo);
                    }
                    catch
                    {

                    }
                    c_excelmau.InputExcel(ds, mau_in + ".xml", "output/", ref p_kq, kt.ten_sv, ngl, ngd, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            { 
                BC_KT a = new BC_KT(ds, "tien_do_bao_phat_dtac.rpt", "");
                a.Show();
            }
           
        }
        /// <summary>
        /// Province summary from CPN_BC_TINH_TDO_PHAT_TH, shown only in the viewer.
        /// </summary>
        void tien_do_bao_phat_th()
        {

            DataSet ds = new DataSet();

            DataSet ds_ll = new DataSet();

            DataTable dt_dl = new DataTable();
            DataTable dt = new DataTable();
            string noi_den1 = noi_den.Text;
            string tinh_nhan = noi_den1;
            // A non-empty destination is first mapped through CPN_MA_TINH_MA_BCHINH, and that
            // lookup's first cell becomes the query parameter. No match shows an error and
            // returns. An empty destination is passed as "" without a lookup.
            if (noi_den1 != "") {                
                DataTable dt_mt = dbsql.Fdt_LKE(noi_den1, "CPN_MA_TINH_MA_BCHINH");
                if (dt_mt.Rows.Count == 0) { MessageBox.Show("loi:tinh chua khai bao"); return; }
                tinh_nhan = dt_mt.Rows[0][0].ToString();
            }
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), tinh_nhan };

            ds_ll = dbsql.Fds_LKE(b_tham_so, "CPN_BC_TINH_TDO_PHAT_TH");
            dt_dl = ds_ll.Tables[0];

            dt = dt_dl.Copy();
            for (int i = 1; i <= dt.Rows.Count; i++)
            {
                dt.Rows[i - 1][0] = i;
            }
            ds.Tables.Add(dt);



            DataTable dsch = new DataTable();
            dsch.Columns.Add("ngay_d", typeof(string));
            dsch.Columns.Add("ngay_c", typeof(string));
            dsch.Columns.Add("buu_dien", typeof(string));
            dsch.Columns.Add("ten_cty", typeof(string));

            dsch.Rows.Add();

            // Gán thông tin vào các cột của hàng đầu tiên
            se.se_nsd kt = se.Fse_KTRA();

            dsch.Rows[0][0] = ngay_d.Text;
            dsch.Rows[0][1] = ngay_c.Text;
            // The header shows the text typed in noi_den, not the mapped value used in the query.
            dsch.Rows[0][2] = noi_den1;
            dsch.Rows[0][3] = kt.ten_dvi;
            dsch.AcceptChanges();
            ds.Tables.Add(dsch);

            BC_KT a = new BC_KT(ds, "tien_do_bao_phat_tinh_th.rpt", "");
            a.Show();
        }

        /// <summary>
        /// Customer summary from CPN_BC_KH_TDO_PHAT_TH for the dates and the code in ma_kh, with
        /// column 0 renumbered from 1. It is shown only in the viewer.
        /// </summary>
        void tien_do_bao_phat_kh()
        {

            DataSet ds = new DataSet();

            DataSet ds_ll = new DataSet();

            DataTable dt_dl = new DataTable();
            DataTable dt = new DataTable();

            string ma_dtac1 = ma_kh.Text;
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text };

            ds_ll = dbsql.Fds_LKE(b_tham_so, "CPN_BC_KH_TDO_PHAT_TH");
            dt_dl = ds_ll.Tables[0];

            dt = dt_dl.Copy();
            for (int i = 1; i <= dt.Rows.Count; i++)
            {
                dt.Rows[i - 1][0] = i;
            }
            ds.Tables.Add(dt);



            DataTable dsch = new DataTable();
            dsch.Columns.Add("ngay_d", typeof(string));
            dsch.Columns.Add("ngay_c", typeof(string));
            dsch.Columns.Add("ten_kh", typeof(string));
            dsch.Columns.Add("ten_cty", typeof(string));

            dsch.Rows.Add();

            // Gán thông tin vào các cột của hàng đầu tiên
            se.se_nsd kt = se.Fse_KTRA();

            dsch.Rows[0][0] = ngay_d.Text;
            dsch.Rows[0][1] = ngay_c.Text;
            dsch.Rows[0][2] = ma_dtac1;
            dsch.Rows[0][3] = kt.ten_dvi;
            dsch.AcceptChanges();
            ds.Tables.Add(dsch);

            BC_KT a = new BC_KT(ds, "tien_do_bao_phat_kh_th.rpt", "");
            a.Show();
        }
        /// <summary>
        /// Partner summary from CPN_BC_DTAC_TDO_PHAT_TH_120, which must return two tables: detail
        /// rows and per-group totals. The whole body is inside a try block. Any exception, such as
        /// a missing second table, fewer than five total rows or a non-numeric "test" value, shows
        /// only the "no data" message.
        /// </summary>
        void tien_do_bao_phat_dtac(string b_kieu_in)
        {
         try
            {
                DataSet ds = new DataSet();

            DataSet ds_ll = new DataSet();

            DataTable dt_dl = new DataTable();
            DataTable dt = new DataTable();
            DataTable dt_sl = new DataTable();
            string ma_dtac1 = ma_kh.Text;
            // The query receives the partner code from ma_dtac; ma_dtac1 is read from ma_kh.
            object[] b_tham_so = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_dtac.Text };

            ds_ll = dbsql.Fds_LKE(b_tham_so, "CPN_BC_DTAC_TDO_PHAT_TH_120");
            dt_dl = ds_ll.Tables[0];
            dt_sl = ds_ll.Tables[1];
            dt = dt_dl.Copy();
            dt.TableName = "BK";
            int ty = 0;
            int stt = 0;
            // Rows whose "test" value is 1 have their display columns blanked and are not
            // numbered. The other rows get consecutive numbers. Example: test values 0, 1, 0 give
            // stt 1, "", 2.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ty = int.Parse(dt.Rows[i]["test"].ToString());
                if (ty == 1)
                {
                    dt.Rows[i]["stt"] = "";
                    dt.Rows[i]["ma_dtac"] = "";
                    dt.Rows[i]["ten_dtac"] = "";
                    dt.Rows[i]["tong"] = "";
                    dt.Rows[i]["da_phat"] = "";
                    dt.Rows[i]["ty_le_phat"] = "";
                    dt.Rows[i]["chua_phat"] = "";
                    dt.Rows[i]["ty_le_cphat"] = "";
                }
                else
                {
                    dt.Rows[i]["stt"] = (stt + 1);
                    stt = stt + 1;
                }
            }
            ds.Tables.Add(dt);


            // The count columns are typed int, so the values copied from the totals table must
            // convert to integers when assigned.
            DataTable dsch = new DataTable();

            dsch.Columns.Add("ngay_d", typeof(string));
            dsch.Columns.Add("ngay_c", typeof(string));
            dsch.Columns.Add("ten_dtac", typeof(string));
            dsch.Columns.Add("tong", typeof(int));
            dsch.Columns.Add("da_phat", typeof(int));
            dsch.Columns.Add("ty_le_phat", typeof(string));
            dsch.Columns.Add("chua_phat", typeof(int));

            dsch.Columns.Add("ty_le_cphat", typeof(string));

            dsch.Columns.Add("tong0", typeof(int));
            dsch.Columns.Add("da_phat0", typeof(int));
            dsch.Columns.Add("ty_le_phat0", typeof(string));
            dsch.Columns.Add("chua_phat0", typeof(int));
            dsch.Columns.Add("ty_le_cphat0", typeof(string));

            dsch.Columns.Add("tong1", typeof(int));
            dsch.Columns.Add("da_phat1", typeof(int));
            dsch.Columns.Add("ty_le_phat1", typeof(string));
            dsch.Columns.Add("chua_phat1", typeof(int));
            dsch.Columns.Add("ty_le_cphat1", typeof(string));

            dsch.Columns.Add("tong2", typeof(int));
            dsch.Columns.Add("da_phat2", typeof(int));
            dsch.Columns.Add("ty_le_phat2", typeof(string));
            dsch.Columns.Add("chua_phat2", typeof(int));
            dsch.Columns.Add("ty_le_cphat2", typeof(string));

            dsch.Columns.Add("tong3", typeof(int));
            dsch.Columns.Add("da_phat3", typeof(int));
            dsch.Columns.Add("ty_le_phat3", typeof(string));
            dsch.Columns.Add("chua_phat3", typeof(int));
            dsch.Columns.Add("ty_le_cphat3", typeof(string));

            dsch.Columns.Add("tong4", typeof(int));
            dsch.Columns.Add("da_phat4", typeof(int));
            dsch.Columns.Add("ty_le_phat4", typeof(string));
            dsch.Columns.Add("chua_phat4", typeof(int));
            dsch.Columns.Add("ty_le_cphat4", typeof(string));

            dsch.Rows.Add();
            se.se_nsd kt = se.Fse_KTRA();
            dsch.Rows[0][0] = ngay_d.Text;
            dsch.Rows[0][1] = ngay_c.Text;
            dsch.Rows[0][2] = ma_dtac.Text;
            // Row 0 of the totals table supplies both the overall figures (columns 3-7) and its
            // own group figures from the "_dvu" columns (columns 8-12). Rows 1-4 supply groups
            // 1-4, so at least five rows are required.
            dsch.Rows[0][3] = dt_sl.Rows[0]["tong"];
            dsch.Rows[0][4] = dt_sl.Rows[0]["da_phat"];
            dsch.Rows[0][5] = dt_sl.Rows[0]["ty_le_phat"];
            dsch.Rows[0][6] = dt_sl.Rows[0]["chua_phat"];
            dsch.Rows[0][7] = dt_sl.Rows[0]["ty_le_cphat"];


            dsch.Rows[0][8] = dt_sl.Rows[0]["tong_dvu"];
            dsch.Rows[0][9] = dt_sl.Rows[0]["da_phat_dvu"];
            dsch.Rows[0][10] = dt_sl.Rows[0]["ty_le_phat_dvu"];
            dsch.Rows[0][11] = dt_sl.Rows[0]["chua_phat_dvu"];
            dsch.Rows[0][12] = dt_sl.Rows[0]["ty_le_cphat_dvu"];

            dsch.Rows[0][13] = dt_sl.Rows[1]["tong_dvu"];
            dsch.Rows[0][14] = dt_sl.Rows[1]["da_phat_dvu"];
            dsch.Rows[0][15] = dt_sl.Rows[1]["ty_le_phat_dvu"];
            dsch.Rows[0][16] = dt_sl.Rows[1]["chua_phat_dvu"];
            dsch.Rows[0][17] = dt_sl.Rows[1]["ty_le_cphat_dvu"];


            dsch.Rows[0][18] = dt_sl.Rows[2]["tong_dvu"];
            dsch.Rows[0][19] = dt_sl.Rows[2]["da_phat_dvu"];
            dsch.Rows[0][20] = dt_sl.Rows[2]["ty_le_phat_dvu"];
            dsch.Rows[0][21] = dt_sl.Rows[2]["chua_phat_dvu"];
            dsch.Rows[0][22] = dt_sl.Rows[2]["ty_le_cphat_dvu"];


            dsch.Rows[0][23] = dt_sl.Rows[3]["tong_dvu"];
            dsch.Rows[0][24] = dt_sl.Rows[3]["da_phat_dvu"];
            dsch.Rows[0][25] = dt_sl.Rows[3]["ty_le_phat_dvu"];
            dsch.Rows[0][26] = dt_sl.Rows[3]["chua_phat_dvu"];
            dsch.Rows[0][27] = dt_sl.Rows[3]["ty_le_cphat_dvu"];

            
            dsch.Rows[0][28] = dt_sl.Rows[4]["tong_dvu"];
            dsch.Rows[0][29] = dt_sl.Rows[4]["da_phat_dvu"];
            dsch.Rows[0][30] = dt_sl.Rows[4]["ty_le_phat_dvu"];
            dsch.Rows[0][31] = dt_sl.Rows[4]["chua_phat_dvu"];
            dsch.Rows[0][32] = dt_sl.Rows[4]["ty_le_cphat_dvu"];

            dsch.AcceptChanges();
            dsch.TableName = "CH";
            ds.Tables.Add(dsch);

            // The Excel template name is fixed here, and the viewer uses a different fixed name,
            // tien_do_bao_phat_dtac_th.rpt.
            string mau_in = "tien_do_bao_phat_dtac_th_120";
            string p_kq = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    // Xu ly nguong

                    float ngl = 0;
                    float ngd = 0;
                    try
                    {
                        ngl = float.Parse(kt.ten_db);
                        ngd = float.Parse(kt.ten_dbo);
                    }
                    catch
                    {

                    }
                    // Export errors are caught here and shown as the exception message. They do
                    // not reach the outer "no data" handler.
                    c_excelmau.InputExcel(ds, mau_in + ".xml", "output/", ref p_kq, kt.ten_sv, ngl, ngd, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT a = new BC_KT(ds, "tien_do_bao_phat_dtac_th.rpt", "");
                a.Show();
            }
            }
            catch (Exception)
            {
                MessageBox.Show("Không có dữ liệu!");
            }
            
        }

    }

}
