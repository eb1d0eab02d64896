/*
 * Builds the debt reports for the form: each method gathers a date range and checkbox flags from
 * the form's controls, runs a named procedure through dbsql, renumbers the result rows, and then
 * shows the data. cong_no_th and cong_no_th_dtac put the detail rows and a one-row header table
 * into a DataSet for a report template, or for an Excel export when the kind is "E". cong_no_xem
 * picks the procedure and its parameter list from the session's unit code, binds typed rows to one
 * of three grids, and shows counts and totals. cong_no sends an empty kind to the on-screen view
 * and any other kind to cong_no_excel.
 */
using System;
using System.Windows.Forms;
using Cthuvien;
using System.Data;
using System.Data.Common;
using ClosedXML.Excel;
using ExcelDataReader;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_chung : fnhap
    {
        private void cong_no_th(string b_kieu)
        {

            DataSet l_ds = new DataSet(), ds = new DataSet();
            DataTable l_bk = new System.Data.DataTable(), dt = new System.Data.DataTable();
            string l_khop = "";
            if (chk_kh_moi.Checked) l_khop = "1";
            // Parameters are the start date, the end date and l_khop, which is "1" when chk_kh_moi
            // is checked and an empty string otherwise.
            object[] obj = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), l_khop };
            ds = dbsql.Fds_LKE(obj, "CPN_BC_TH_KH");
            l_bk = ds.Tables[0];
            string so_hieu = "";
            for (int i = 0; i < l_bk.Rows.Count; i++)
            {
                // Overwrites stt with a 1-based running number (the third row gets 3), so the
                // result set must contain an stt column.
                l_bk.Rows[i]["stt"] = i + 1;
            }

            // The detail rows go in as a copy named BK and the header as CH, and the dataset
            // handed to the template or the Excel export carries both names.
            dt = l_bk.Copy();
            dt.TableName = "BK";
            l_ds.Tables.Add(dt);

            DataTable l_ch = new DataTable();
            l_ch.TableName = "CH";
            l_ch.Columns.Add("ngay_d", typeof(string));
            l_ch.Columns.Add("ngay_c", typeof(string));
            l_ch.Columns.Add("dchi", typeof(string));
            l_ch.Columns.Add("ten_cty", typeof(string));
            l_ch.Columns.Add("tong", typeof(string));
            l_ch.Columns.Add("cuoc_tn", typeof(string));
            l_ch.Columns.Add("cuoc_qt", typeof(string));
            l_ch.Columns.Add("so_kien", typeof(string));
            l_ch.Columns.Add("kluong", typeof(string));
            // The header has exactly one row; values are written to it by column position, in the
            // order the columns were added.
            l_ch.Rows.Add();
            se.se_nsd se_dt = se.Fse_KTRA();
            l_ch.Rows[0][0] = ngay_d.Text;
            l_ch.Rows[0][1] = ngay_c.Text;
            l_ch.Rows[0][2] = se_dt.dchi_dvi;
            l_ch.Rows[0][3] = se_dt.ten_dvi;
            // Each total is summed over the whole detail table with bang.Fn_TIM_TONG and stored in
            // a string column.
            l_ch.Rows[0][4] = bang.Fn_TIM_TONG(l_bk, "tong");
            try
            {
                l_ch.Rows[0][5] = bang.Fn_TIM_TONG(l_bk, "cuoc_tn");
                l_ch.Rows[0][6] = bang.Fn_TIM_TONG(l_bk, "cuoc_qt");
            }
            catch
            {
                l_ch.Rows[0][7] = bang.Fn_TIM_TONG(l_bk, "so_kien");
                l_ch.Rows[0][8] = bang.Fn_TIM_TONG(l_bk, "kluong");
            }
            l_ch.AcceptChanges();
            l_ds.Tables.Add(l_ch);

            // The template name defaults to cong_no_th. If the PBP_KIEU_BC lookup throws for any
            // reason, including returning no rows, that default is kept.
            string l_baocao = "cong_no_th";
            try
            {
                DataTable l_bc_dtb = dbsql.Fdt_LKE("DT_KH_TH", "PBP_KIEU_BC");
                l_baocao = l_bc_dtb.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            string l_excel_fie = "";

            if (b_kieu == "E")
            {
                try
                {
                    float l_db = 0, l_dbo = 0, l_ip = 0, l_fon = 0;
                    // The session values are parsed one at a time and any failure stops the chain.
                    // If ten_dbo fails to parse, for example, l_db keeps its parsed value while
                    // l_dbo and l_ip stay 0. l_fon is always passed as 0.
                    try { l_db = float.Parse(se_dt.ten_db); l_dbo = float.Parse(se_dt.ten_dbo); l_ip = float.Parse(se_dt.ip); }
                    catch { }
                    // The Excel template is the report name plus ".xml", the output folder is
                    // "output/", and the path of the file written comes back through l_excel_fie.
                    try { c_excelmau.InputExcel(l_ds, l_baocao + ".xml", "output/", ref l_excel_fie, se_dt.ten_sv, l_db, l_dbo, l_ip, l_fon); }
                    catch { throw; }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); return; }
            }
            else
            {
                // Every kind other than "E" opens the report viewer with the same base name and a
                // ".rpt" template.
                BC_KT t_se = new BC_KT(l_ds, l_baocao + ".rpt", "");
                t_se.Show();
            }
        }

        private void cong_no_th_dtac()
        {

            DataSet l_ds = new DataSet(), ds = new DataSet();
            DataTable l_bk = new System.Data.DataTable(), dt = new System.Data.DataTable();
            object[] obj = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text) };
            // This procedure takes only the two dates, with no flag, and its template name is
            // fixed instead of being looked up.
            ds = dbsql.Fds_LKE(obj, "cpn_bc_th_doitac");
            l_bk = ds.Tables[0];
            string so_hieu = "";
            for (int i = 0; i < l_bk.Rows.Count; i++)
            {
                l_bk.Rows[i]["stt"] = i + 1;
            }

            dt = l_bk.Copy();
            // Unlike cong_no_th, neither table is renamed here: the copy keeps the result table's
            // name and the header has none set.
            l_ds.Tables.Add(dt);

            DataTable l_ch = new DataTable();
            l_ch.Columns.Add("ngay_d", typeof(string));
            l_ch.Columns.Add("ngay_c", typeof(string));
            l_ch.Columns.Add("dchi", typeof(string));
            l_ch.Columns.Add("ten_cty", typeof(string));
            l_ch.Rows.Add();
            se.se_nsd se_dt = se.Fse_KTRA();
            l_ch.Rows[0][0] = ngay_d.Text;
            l_ch.Rows[0][1] = ngay_c.Text;
            l_ch.Rows[0][2] = se_dt.dchi_dvi;
            l_ch.Rows[0][3] = se_dt.ten_dvi;
            l_ch.AcceptChanges();
            l_ds.Tables.Add(l_ch);
            BC_KT t_se = new BC_KT(l_ds, "cong_no_th_dtac.rpt", "");
            t_se.Show();
        }
        private void cong_no_xem(String b_kieu)
        {
            try
            {
                DataSet l_ds = new DataSet();
                DataTable l_dbd = new System.Data.DataTable();
                DataTable l_bk = new System.Data.DataTable();
                se.se_nsd se_dt = se.Fse_KTRA();
                string l_exp = "0";
                if (chk_tt.Checked) l_exp = "1";
                string l_chk_khop = "0";
                if (chk_khtong.Checked) l_chk_khop = "1";
                string l_tct = "K";
                // The flags are text codes: "1"/"0" for l_exp and l_chk_khop and "C"/"K" for
                // l_tct. l_ketqua becomes "C" or "T" for the two named reports and stays "K" for
                // any other report.
                if (chk_tct.Checked) l_tct = "C";
                string l_ketqua = "K";

                if (m_ten_bao_cao == "cong_no_ps") l_ketqua = "C";
                if (m_ten_bao_cao == "cong_no_treo") l_ketqua = "T";
                object[] obj;

                // Unit 230 sends ten parameters, adding the region, the partner code and an
                // integer new-customer flag. Other units send eight, with an empty region.
                if (se_dt.ma_dvi == "230")
                {
                    string ma_dt = "";
                    if (dr_doitac.Text != "")
                    {
                        // The partner code is read from the "ma" cell of the selected dropdown
                        // row, and only when the dropdown text is not empty.
                        ma_dt = dr_doitac.SelectedRow.Cells["ma"].Text;
                    }

                    int l_khkh = 0;
                    if (chk_kh_moi.Checked)
                    {
                        l_khkh = 1;
                    }
                    obj = new object[] { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, l_exp, kvuc.Value.ToString(), l_chk_khop, l_tct, l_ketqua, ma_dt, l_khkh };
                }
                else
                {
                    obj = new object[] { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, l_exp, "", l_chk_khop, l_tct, l_ketqua };
                }
                string l_ten_pt = "CPN_BC_CONG_NO_CTIET";
                if (se_dt.ma_dvi == "300") l_ten_pt = "CPN_BC_CONG_NO_CTIET_300";
                // Unit 720 throws away the list built above and sends nine parameters ending with
                // the template choice. Choices "2" and "3" call the _qt procedure, and every other
                // value calls the plain 720 procedure.
                if (se_dt.ma_dvi == "720")
                {
                    string l_mau_bc = (dr_mau.Value).ToString();
                    if (l_mau_bc == "2" || l_mau_bc == "3")
                    {
                        obj = new object[] { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, l_exp, kvuc.Value.ToString(), l_chk_khop, l_tct, l_ketqua, l_mau_bc };
                        l_ten_pt = "CPN_BC_CONG_NO_CTIET_720_qt";
                        l_dbd = dbsql.Fdt_LKE(obj, l_ten_pt);
                    }
                    else
                    {
                        obj = new object[] { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, l_exp, kvuc.Value.ToString(), l_chk_khop, l_tct, l_ketqua, l_mau_bc };
                        l_ten_pt = "CPN_BC_CONG_NO_CTIET_720";
                        l_dbd = dbsql.Fdt_LKE(obj, l_ten_pt);
                    }
                }
                else
                {
                    l_dbd = dbsql.Fdt_LKE(obj, l_ten_pt);
                }

                for (int i = 0; i < l_dbd.Rows.Count; i++)
                {
                    l_dbd.Rows[i]["stt"] = i + 1;
                    // Each ngay_ht value is passed through chuyen.CSO_CNG in place, row by row,
                    // before the table is retyped below.
                    l_dbd.Rows[i]["ngay_ht"] = chuyen.CSO_CNG(l_dbd.Rows[i]["ngay_ht"].ToString());
                }

                // The column list differs only by so_kien, which is included for units 137 and
                // 136.
                if (se_dt.ma_dvi == "137" || se_dt.ma_dvi == "136") bang.P_BO_COT(ref l_dbd, "stt,ngay_ht,so_hieu,ma_kh,phong,loai_bp,kluong,dv,cod,ten_nhan,dien_thoai,tinh,huyen,cuoc_chinh,cuoc_bs,ppnl,vat,dthu,dchi_ct,ghi_chu,pt_tt,doanh_thu,kluong_qd,ma_dtac,so_kien", 1);
                else bang.P_BO_COT(ref l_dbd, "stt,ngay_ht,so_hieu,ma_kh,phong,loai_bp,kluong,dv,cod,ten_nhan,dien_thoai,tinh,huyen,cuoc_chinh,cuoc_bs,ppnl,vat,dthu,dchi_ct,ghi_chu,pt_tt,doanh_thu,kluong_qd,ma_dtac", 1);

                // Clone copies the schema without any rows. A column's DataType can only be
                // changed while the table holds no data, so the retyping of stt and ngay_ht must
                // happen before P_THEM_HANG adds the rows.
                DataTable dt_ket_qua = l_dbd.Clone();
                dt_ket_qua.Columns["stt"].DataType = typeof(int);
                dt_ket_qua.Columns["ngay_ht"].DataType = typeof(DateTime);
                bang.P_THEM_HANG(ref dt_ket_qua, l_dbd);

                // Unit 130 uses the grid with the converted-weight layout, units 137 and 136 use
                // their own grid, and every other unit uses gr_xem.
                if (se_dt.ma_dvi == "130")
                {
                    gr_xem_klqd.DataSource = dt_ket_qua;
                    gr_xem.Visible = false;
                    gr_xem_klqd.Visible = true;
                }
                else if (se_dt.ma_dvi == "137" || se_dt.ma_dvi == "136")
                { 
                    gr_dthu_137.DataSource = dt_ket_qua;
                    gr_dthu_137.Visible = true;
                    gr_xem.Visible = false;
                    gr_xem_klqd.Visible = false;
                }
                else
                {
                    gr_xem.DataSource = dt_ket_qua;
                    gr_xem.Visible = true;
                    gr_xem_klqd.Visible = false;
                }

                // Totals are taken from the untyped l_dbd, not from the grid's table. The "0,0"
                // format groups digits by culture, so 1234567 shows as 1,234,567 and 0 shows as
                // "00".
                double l_tong_doanh_thu = bang.Fn_TIM_TONG(l_dbd, "dthu");
                int so_bill = l_dbd.Rows.Count;
                lbltong.Text = "Tổng bill: " + String.Format("{0:0,0}", so_bill) + "   -   Tổng doanh thu: " + String.Format("{0:0,0}", l_tong_doanh_thu);
            }
            catch (Exception ex)
            {
                // Any failure while loading or binding is reported in a message box, and the grids
                // keep whatever they showed before.
                MessageBox.Show(ex.Message + " Lỗi: số liệu");
            }
        }
        private void cong_no(string b_kieu)
        {
            // Only an empty kind shows the data on screen; any other value, "E" included, goes to
            // cong_no_excel.
            if (b_kieu == "") cong_no_xem("");
            else cong_no_excel(b_kieu);
        }
    }
}
