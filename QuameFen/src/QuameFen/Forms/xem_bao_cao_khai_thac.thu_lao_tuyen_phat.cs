/*
 * Gathers filter values from the report form's controls (customer, partner, date range, delivery
 * state, checked post offices, districts and routes, complaint state, waybill number) and passes
 * them as a positional array to stored procedures through dbsql.Fds_LKE. Each result's first table
 * is then handled in one of two ways. The "_xem" methods put row and money totals in lbltong and
 * bind the table to a grid. The "_excel" methods pack a copy named "BK" and a one-row header table
 * "CH" into a DataSet, which goes to c_excelmau.InputExcel when the kind is "E" and to a BC_KT
 * viewer otherwise. Most grid binding and querying only happens when lenh.FQL_KTRA("kieu_000")
 * returns "C". A BackgroundWorker drives a progress form that ticks once a second until the shared
 * field checkxuly becomes 1.
 */
using Cthuvien;
using DevComponents.DotNetBar;
using QuameFen.Classes;
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;
using Express.Forms.BC;
using System.Threading;
using Office = Microsoft.Office.Core;
using System.ComponentModel;
using OfficeOpenXml;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_khai_thac : fnhap
    {
        /// <summary>
        /// Builds the delivery-route pay query, updates the totals label and binds the result to
        /// one of two grids. Which procedure and which grid are used depends on kb.ma_dvi, and for
        /// units other than "000" also on bcuoc_pbo.
        /// </summary>
        void thu_lao_tuyen_phat_ctiet_xem(string b_kieu_in)
        {
            // kb is the current session; its ma_dvi is compared with "000" below to choose both
            // the procedure and the target grid.
            se.se_nsd kb = se.Fse_KTRA();
            DataSet dt = new DataSet();
            DataSet dto = new DataSet();
            DataTable dt4 = new DataTable();
            DataTable dt2 = new DataTable();
            string b_kh = "";
            try
            {
                // If reading the control throws, b_kh stays empty and the query still runs.
                b_kh = this.ma_kh.Text;
            }
            catch
            {

            }
            // The default here is "0", while the matching Excel method starts from "". The
            // procedure receives that default when the combo has no Value, because null.ToString()
            // throws and the catch keeps it.
            string b_dt = "0";

            try
            {
                b_dt = (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ma_dt).Value).ToString();
            }
            catch
            {

            }

            // chuyen.CNG_SO turns the two date texts into the integers passed as the first two
            // parameters.
            int ngay1 = chuyen.CNG_SO(this.ngay_d.Text);
            int ngay2 = chuyen.CNG_SO(this.ngay_c.Text);

            string b_phat = "0";

            try
            {
                b_phat = this.tt_phat.Value.ToString();
            }
            catch
            {

            }
            // Each checked row's "ma" cell is appended with a trailing slash, so rows "A1" and
            // "B2" give "A1/B2/" and no checked rows give "". This loop is not inside a try block.
            string b_buu_cuc_goc = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ddl_buu_cuc).CheckedRows))
            {
                b_buu_cuc_goc = b_buu_cuc_goc + (ugr.Cells["ma"].Value).ToString() + "/";
            }

            string b_knai = "";

            try
            {
                b_knai = this.tt_knai.Value.ToString();
            }
            catch
            {

            }

            // The district list is built the same way, giving codes separated by slashes with a
            // trailing slash.
            string bqh_ql = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ddlbc_huyen).CheckedRows))
            {
                bqh_ql = bqh_ql + (ugr.Cells["ma"].Value).ToString() + "/";
            }

            // bkieu000 becomes "000" only when the option check returns "C". If the check throws,
            // it stays empty and the grid binding at the end is skipped.
            string bkieu000 = "";

            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    bkieu000 = "000";
                }
            }
            catch { }
            try
            {

                string b_tuyenphat = "";
                try
                {
                    // Inside a try block, so if a row fails partway through, the codes appended
                    // before the failure are kept.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.dr_tuyenphat).CheckedRows))
                    {
                        b_tuyenphat = b_tuyenphat + (ugr.Cells["ma"].Value).ToString() + "/";
                    }
                }
                catch
                {

                }
                // The parameters are positional. Ten values go in this order, with so_hieu.Text
                // read directly at call time.
                object[] b_tham_so = {ngay1, ngay2, b_kh ,b_dt, b_phat,
                        b_buu_cuc_goc, b_knai, so_hieu.Text, bqh_ql,b_tuyenphat         
                   };
                // Unit "000" always uses CPN_CN_TUYENPHAT_1. Other units use
                // CPN_CN_TUYENPHAT_TINH_1 only when bcuoc_pbo is "C", and fall back to
                // CPN_CN_TUYENPHAT_1 otherwise.
                if (kb.ma_dvi == "000")
                {
                    dto = dbsql.Fds_LKE(b_tham_so, "CPN_CN_TUYENPHAT_1");
                }
                else
                {
                    if (bcuoc_pbo == "C")
                    {
                        dto = dbsql.Fds_LKE(b_tham_so, "CPN_CN_TUYENPHAT_TINH_1");
                    }
                    else
                    {
                        dto = dbsql.Fds_LKE(b_tham_so, "CPN_CN_TUYENPHAT_1");
                    }
                }

            }
            catch (Exception) { }

            // If the query threw, dto is still the empty DataSet, so Tables[0] throws here. The
            // catch then leaves lbltong as it was, and dt4 stays an empty table.
            try
            {
                dt4 = dto.Tables[0];
                if (dt4.Rows.Count > 0)
                {
                    // The bill count is the row count. The freight and COD totals come from
                    // bang.Fn_TIM_TONG over the "dthu" and "cod" columns, parsed as doubles.
                    float stot = dt4.Rows.Count;
                    double tcuoc = double.Parse(bang.Fn_TIM_TONG(dt4, "dthu").ToString());
                    double cod = double.Parse(bang.Fn_TIM_TONG(dt4, "cod").ToString());

                    // The "{0:0,0}" format adds group separators and pads to at least two digits:
                    // 1234567 becomes "1,234,567" with the current culture's separator, 5 becomes
                    // "05" and 0 becomes "00".
                    lbltong.Text = "Tổng bill: " + String.Format("{0:0,0}", stot) + "   -   Tổng cước: "
                        + String.Format("{0:0,0}", tcuoc) + "   -   Tổng cod: "
                        + String.Format("{0:0,0}", cod);
                    lbltong.Visible = true;
                }
                else
                {
                    lbltong.Visible = false;
                }
            }
            catch { }
            // The table is bound only in kieu_000 mode. dt4 is passed by ref to bang.P_BO_COT with
            // a column list before it becomes the grid's DataSource.
            if (bkieu000 == "000")
            {
                if (kb.ma_dvi == "000")
                {
                    // Unit "000" uses grthulao_phat with this column list.
                    bang.P_BO_COT(ref dt4, "stt,ten_bc,ten_bc_phat,ngay_ht,so_hieu,kluong,cod_phat,tong_cuoc,vat,cuoc_tuyen_phat,thu_lao_phat,so_tien_thu,pt_tt,xa_phuong,quan_huyen,tinh,ten_nnhan,dien_thoai,dchi,vung_sau,ghi_chu,bta_phat,trang_thai,nguoi_nhan,ngay_nhan,gio_nhan,tgian_phat,ngay_nkho,gio_nkho,nsd_nkho,ngay_bta_xn,thanh_toan,dthu", 1);
                    (this.grthulao_phat).DataSource = dt4;
                    this.grthulao_phat.Visible = true;
                }
                else
                {
                    // Other units use grthulao_phat_tinh, and the column list has one extra entry,
                    // thu_lao_bc_phat, placed before dthu.
                    bang.P_BO_COT(ref dt4, "stt,ten_bc,ten_bc_phat,ngay_ht,so_hieu,kluong,cod_phat,tong_cuoc,vat,cuoc_tuyen_phat,thu_lao_phat,so_tien_thu,pt_tt,xa_phuong,quan_huyen,tinh,ten_nnhan,dien_thoai,dchi,vung_sau,ghi_chu,bta_phat,trang_thai,nguoi_nhan,ngay_nhan,gio_nhan,tgian_phat,ngay_nkho,gio_nkho,nsd_nkho,ngay_bta_xn,thanh_toan,thu_lao_bc_phat,dthu", 1);
                    (this.grthulao_phat_tinh).DataSource = dt4;
                    this.grthulao_phat_tinh.Visible = true;
                }
            }

        }



        /// <summary>
        /// Same filters as the view method, but the query runs only in kieu_000 mode. Outside that
        /// mode dto has no table, so the user gets the "Lỗi:" message and nothing is exported.
        /// </summary>
        void thu_lao_tuyen_phat_ctiet_excel(string b_kieu_in)
        {
            se.se_nsd kb = se.Fse_KTRA();
            DataSet dt = new DataSet();
            DataSet dto = new DataSet();
            DataTable dt4 = new DataTable();
            DataTable dt2 = new DataTable();
            string b_kh = "";
            try
            {
                b_kh = this.ma_kh.Text;
            }
            catch
            {

            }
            // Here the partner defaults to "" instead of the "0" used by the view method.
            string b_dt = "";

            try
            {
                b_dt = (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ma_dt).Value).ToString();
            }
            catch
            {

            }

            int ngay1 = chuyen.CNG_SO(this.ngay_d.Text);
            int ngay2 = chuyen.CNG_SO(this.ngay_c.Text);

            string b_phat = "0";

            try
            {
                b_phat = this.tt_phat.Value.ToString();
            }
            catch
            {

            }
            string b_buu_cuc_goc = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ddl_buu_cuc).CheckedRows))
            {
                b_buu_cuc_goc = b_buu_cuc_goc + (ugr.Cells["ma"].Value).ToString() + "/";
            }

            string b_knai = "";

            try
            {
                b_knai = this.tt_knai.Value.ToString();
            }
            catch
            {

            }

            string bqh_ql = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ddlbc_huyen).CheckedRows))
            {
                bqh_ql = bqh_ql + (ugr.Cells["ma"].Value).ToString() + "/";
            }

            string bkieu000 = "";

            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    bkieu000 = "000";
                }
            }
            catch { }
            // Gates the whole query, route list included, on kieu_000 mode.
            if (bkieu000 == "000")
            {

                try
                {

                    string b_tuyenphat = "";
                    try
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.dr_tuyenphat).CheckedRows))
                        {
                            b_tuyenphat = b_tuyenphat + (ugr.Cells["ma"].Value).ToString() + "/";
                        }
                    }
                    catch
                    {

                    }

                    object[] b_tham_so = {ngay1, ngay2, b_kh ,b_dt, b_phat,
                        b_buu_cuc_goc, b_knai, so_hieu.Text, bqh_ql,b_tuyenphat         
                   };
                    if (kb.ma_dvi == "000")
                    {
                        dto = dbsql.Fds_LKE(b_tham_so, "CPN_CN_TUYENPHAT_1");
                    }
                    else
                    {
                        if (bcuoc_pbo == "C")
                        {
                            dto = dbsql.Fds_LKE(b_tham_so, "CPN_CN_TUYENPHAT_TINH_1");
                        }
                        else
                        {
                            dto = dbsql.Fds_LKE(b_tham_so, "CPN_CN_TUYENPHAT_1");
                        }
                    }


                }
                catch (Exception) { }
            }
            // The method exits early in two cases: a zero-row result shows "Không có số liệu", and
            // a missing table shows "Lỗi:" followed by the exception text.
            try
            {
                dt4 = dto.Tables[0];
                if (dt4.Rows.Count == 0)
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

            // A copy of the result, named "BK", and the one-row "CH" table holding the raw date
            // texts go together into dt, the DataSet handed to the exporter or the viewer.
            dt2 = dt4.Copy();
            dt2.TableName = "BK";
            dt.Tables.Add(dt2);
            DataTable dt1 = new DataTable();
            dt1.TableName = "CH";
            dt1.Columns.Add(("ngay_d"), typeof(string));
            dt1.Columns.Add(("ngay_c"), typeof(string));
            dt1.Rows.Add();
            dt1.Rows[0]["ngay_d"] = this.ngay_d.Text;
            dt1.Rows[0]["ngay_c"] = this.ngay_c.Text;
            dt.Tables.Add(dt1);
            // The default name depends on the unit. It is replaced whenever the PBP_KIEU_BC lookup
            // for "thu_lao_tuyen_phat" returns a row, and that lookup key is the same for every
            // unit.
            string ten_bc = "thu_lao_tuyen_phat";
            if (kb.ma_dvi == "000")
            {
                ten_bc = "thu_lao_tuyen_phat";
            }
            else
            {
                ten_bc = "thu_lao_tuyen_phat_tinh";
            }
            try
            {
                // If the lookup throws or returns no rows, Rows[0] fails inside the try block and
                // the unit-based default stays.
                DataTable dt9 = dbsql.Fdt_LKE("thu_lao_tuyen_phat", "PBP_KIEU_BC");
                ten_bc = dt9.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            string b_path = "";
            // Kind "E" fills the template ten_bc + ".xml" into "output/". Any other kind opens
            // ten_bc + ".rpt" in a BC_KT form.
            if (b_kieu_in == "E")
            {
                try
                {
                    float tyle_in_5 = 0;
                    float tyle_in_10 = 0;
                    try
                    {
                        // The two scales are parsed one after the other. If ten_db parses and
                        // ten_dbo does not, tyle_in_5 keeps its value and tyle_in_10 stays 0.
                        tyle_in_5 = float.Parse(kb.ten_db);
                        tyle_in_10 = float.Parse(kb.ten_dbo);
                    }
                    catch { }
                    c_excelmau.InputExcel(dt, ten_bc + ".xml", "output/", ref b_path, kb.ten_sv,
                                tyle_in_5, tyle_in_10, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The viewer is shown without a modal wait, so this method returns while the form
                // stays open.
                BC_KT cs = new BC_KT(dt, ten_bc + ".rpt", "");
                cs.Show();
            }

        }



        /// <summary>
        /// Same filters and totals as the route-pay view, but it always calls CPN_CN_PHANBO_LKE_1
        /// and, in kieu_000 mode, binds the result to gr_cn_pb.
        /// </summary>
        void tong_hop_cong_no_ctiet_xem(string b_kieu_in)
        {
            se.se_nsd kb = se.Fse_KTRA();
            DataSet dt = new DataSet();
            DataSet dto = new DataSet();
            DataTable dt4 = new DataTable();
            DataTable dt2 = new DataTable();
            string b_kh = "";
            try
            {
                b_kh = this.ma_kh.Text;
            }
            catch
            {

            }
            // Defaults to "0", matching the other view method.
            string b_dt = "0";

            try
            {
                b_dt = (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ma_dt).Value).ToString();
            }
            catch
            {

            }

            int ngay1 = chuyen.CNG_SO(this.ngay_d.Text);
            int ngay2 = chuyen.CNG_SO(this.ngay_c.Text);

            string b_phat = "0";

            try
            {
                b_phat = this.tt_phat.Value.ToString();
            }
            catch
            {

            }
            string b_buu_cuc_goc = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ddl_buu_cuc).CheckedRows))
            {
                b_buu_cuc_goc = b_buu_cuc_goc + (ugr.Cells["ma"].Value).ToString() + "/";
            }

            string b_knai = "";

            try
            {
                b_knai = this.tt_knai.Value.ToString();
            }
            catch
            {

            }
            string bqh_ql = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ddlbc_huyen).CheckedRows))
            {
                bqh_ql = bqh_ql + (ugr.Cells["ma"].Value).ToString() + "/";
            }
            string bkieu000 = "";

            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    bkieu000 = "000";
                }
            }
            catch { }
            // A failed query leaves dto empty, which is handled in the next block.
            try
            {
                string b_tuyenphat = "";
                try
                {

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.dr_tuyenphat).CheckedRows))
                    {
                        b_tuyenphat = b_tuyenphat + (ugr.Cells["ma"].Value).ToString() + "/";
                    }
                }
                catch
                {

                }


                object[] b_tham_so = {ngay1, ngay2, b_kh ,b_dt, b_phat,
                        b_buu_cuc_goc, b_knai, so_hieu.Text, bqh_ql,b_tuyenphat         
                   };
                // No unit or bcuoc_pbo branch here; every unit uses the same procedure.
                dto = dbsql.Fds_LKE(b_tham_so, "CPN_CN_PHANBO_LKE_1");

            }
            catch (Exception) { }

            try
            {
                dt4 = dto.Tables[0];
                if (dt4.Rows.Count > 0)
                {
                    float stot = dt4.Rows.Count;
                    double tcuoc = double.Parse(bang.Fn_TIM_TONG(dt4, "dthu").ToString());
                    double cod = double.Parse(bang.Fn_TIM_TONG(dt4, "cod").ToString());

                    lbltong.Text = "Tổng bill: " + String.Format("{0:0,0}", stot) + "   -   Tổng cước: "
                        + String.Format("{0:0,0}", tcuoc) + "   -   Tổng cod: "
                        + String.Format("{0:0,0}", cod);
                    lbltong.Visible = true;
                }
                else
                {
                    lbltong.Visible = false;
                }
            }
            catch { }
            // The column list includes bank, customer and receiving-route fields that the
            // route-pay lists do not have.
            if (bkieu000 == "000")
            {
                bang.P_BO_COT(ref dt4, "stt,ten_bc,ten_bc_phat,ngay_ht,so_hieu,loai_bp,ma_kh,ngan_hang,tk_nh,chu_khoan,phong,kluong,cod,tong_cuoc,vat,dthu,so_tien_thu,pt_tt,cuoc_tuyen_nhan,xa_phuong,quan_huyen,tinh,ten_nnhan,dien_thoai,dchi,vung_sau,ghi_chu,bta_phat,trang_thai,nguoi_nhan,ngay_nhan,gio_nhan,tgian_phat,ngay_nkho,gio_nkho,nsd_nkho,ngay_bta_xn,thanh_toan,huyen", 1);
                (this.gr_cn_pb).DataSource = dt4;
                this.gr_cn_pb.Visible = true;
            }
        }
        /// <summary>
        /// Exports a detailed parcel list through the Excel template, using its own parameter set:
        /// no origin-office or district lists, but an extra origin-unit value and a flag.
        /// </summary>
        void ultraButton3_Click(object sender, EventArgs e)
        {

            // The kind is set to "E" here, so the export goes through the Excel template.
            string b_kieu_in = "E";
            se.se_nsd kb = se.Fse_KTRA();
            DataSet dt = new DataSet();
            DataSet dto = new DataSet();
            DataTable dt4 = new DataTable();
            DataTable dt2 = new DataTable();
            string b_kh = "";
            try
            {
                b_kh = this.ma_kh.Text;
            }
            catch
            {

            }
            string b_dt = "";

            try
            {
                b_dt = (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ma_dt).Value).ToString();
            }
            catch
            {

            }

            int ngay1 = chuyen.CNG_SO(this.ngay_d.Text);
            int ngay2 = chuyen.CNG_SO(this.ngay_c.Text);

            string b_phat = "0";

            try
            {
                b_phat = this.tt_phat.Value.ToString();
            }
            catch
            {

            }
            string b_buu_cuc_goc = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ddl_buu_cuc).CheckedRows))
            {
                b_buu_cuc_goc = b_buu_cuc_goc + (ugr.Cells["ma"].Value).ToString() + "/";
            }

            string b_knai = "";

            try
            {
                b_knai = this.tt_knai.Value.ToString();
            }
            catch
            {

            }
            string bqh_ql = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ddlbc_huyen).CheckedRows))
            {
                bqh_ql = bqh_ql + (ugr.Cells["ma"].Value).ToString() + "/";
            }

            // Taken from the ma_cbo combo's Value; stays empty when nothing is selected.
            string b_dv_goc = "";
            try
            {
                b_dv_goc = (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ma_cbo).Value).ToString();
            }
            catch
            {

            }


            // This report takes the combo's single Value, not its checked rows as the other
            // reports do. With no route chosen it stays empty.
            string tuyen_phat = "";
            try
            {
                tuyen_phat = (((Infragistics.Win.UltraWinGrid.UltraCombo)this.dr_tuyenphat).Value).ToString();
            }
            catch { }
            // The checkbox becomes the tenth parameter, "1" when checked and "0" otherwise.
            string mthuecuocquaphat = "0";
            if (this.chkbc_goc.Checked)
            {
                mthuecuocquaphat = "1";
            }
            else
            {
                mthuecuocquaphat = "0";
            }

            // Same first five values as the other queries, then the complaint state, waybill
            // number, origin unit, single route and checkbox flag.
            object[] b_tham_so = {ngay1, ngay2, b_kh ,b_dt, b_phat,
                        b_knai,this.so_hieu.Text,b_dv_goc,tuyen_phat,mthuecuocquaphat
                   };
            // This call is not inside a try block, unlike the other queries.
            dto = dbsql.Fds_LKE(b_tham_so, "CPN_BP_SK_CTIET_XEM");

            try
            {
                dt4 = dto.Tables[0];
                if (dt4.Rows.Count == 0)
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

            // Adds a running number, "tt", that advances only on rows with a non-empty so_hieu.
            // For so_hieu values "X", "", "Y", tt becomes "1", empty and "2".
            dt4.Columns.Add("tt");
            string stt = "";
            int i = 0;
            for (int j = 0; j < dt4.Rows.Count; j++)
            {
                stt = dt4.Rows[j]["so_hieu"].ToString();
                if (stt != "")
                {
                    i += 1;
                    dt4.Rows[j]["tt"] = i.ToString();
                }
            }



            dt2 = dt4.Copy();
            dt2.TableName = "BK";
            dt.Tables.Add(dt2);
            DataTable dt1 = new DataTable();
            dt1.TableName = "CH";
            dt1.Columns.Add(("ngay_d"), typeof(string));
            dt1.Columns.Add(("ngay_c"), typeof(string));
            // ngaybc holds a ready-made caption, for example "Từ ngày 01/01/2024    đến ngày
            // 31/01/2024", built from the two date texts.
            dt1.Columns.Add(("ngaybc"), typeof(string));
            dt1.Rows.Add();
            dt1.Rows[0]["ngay_d"] = this.ngay_d.Text;
            dt1.Rows[0]["ngay_c"] = this.ngay_c.Text;
            dt1.Rows[0]["ngaybc"] = ("Từ ngày " + this.ngay_d.Text + "    đến ngày " + this.ngay_c.Text);
            dt.Tables.Add(dt1);
            // The report name is fixed and not looked up in PBP_KIEU_BC.
            string ten_bc = "danh_sach_kien_chi_tiet";
            string b_path = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float tyle_in_5 = 0;
                    float tyle_in_10 = 0;
                    try
                    {
                        tyle_in_5 = float.Parse(kb.ten_db);
                        tyle_in_10 = float.Parse(kb.ten_dbo);
                    }
                    catch { }
                    c_excelmau.InputExcel(dt, ten_bc + ".xml", "output/", ref b_path, kb.ten_sv,
                                tyle_in_5, tyle_in_10, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT cs = new BC_KT(dt, ten_bc + ".rpt", "");
                cs.Show();
            }

        }

        /// <summary>
        /// Writes the current contents of gr_tt_bill_206 to a new .xls file under the application's
        /// output folder, then opens it with the shell's default handler.
        /// </summary>
        void ultraButton4_Click(object sender, EventArgs e)
        {

            // The timestamp uses the 12-hour "hh" format, so 14:05:09 is written as "02_05_09" in
            // the file name.
            String filePath = Application.StartupPath + "\\output\\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";


            this.ultraGridExcelExporter1.Export(this.gr_tt_bill_206, filePath);


            System.Diagnostics.Process.Start(filePath);
        }



        /// <summary>
        /// Export counterpart of the debt summary: CPN_CN_PHANBO_LKE_1 runs only in kieu_000 mode,
        /// and the report name comes from the PBP_KIEU_BC lookup for "tong_hop_cong_no_phan_bo".
        /// </summary>
        void tong_hop_cong_no_ctiet_excel(string b_kieu_in)
        {
            se.se_nsd kb = se.Fse_KTRA();
            DataSet dt = new DataSet();
            DataSet dto = new DataSet();
            DataTable dt4 = new DataTable();
            DataTable dt2 = new DataTable();
            string b_kh = "";
            try
            {
                b_kh = this.ma_kh.Text;
            }
            catch
            {

            }
            // Defaults to "", unlike the "0" used by the matching view method.
            string b_dt = "";

            try
            {
                b_dt = (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ma_dt).Value).ToString();
            }
            catch
            {

            }

            int ngay1 = chuyen.CNG_SO(this.ngay_d.Text);
            int ngay2 = chuyen.CNG_SO(this.ngay_c.Text);

            string b_phat = "0";

            try
            {
                b_phat = this.tt_phat.Value.ToString();
            }
            catch
            {

            }
            string b_buu_cuc_goc = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ddl_buu_cuc).CheckedRows))
            {
                b_buu_cuc_goc = b_buu_cuc_goc + (ugr.Cells["ma"].Value).ToString() + "/";
            }

            string b_knai = "";

            try
            {
                b_knai = this.tt_knai.Value.ToString();
            }
            catch
            {

            }
            string bqh_ql = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.ddlbc_huyen).CheckedRows))
            {
                bqh_ql = bqh_ql + (ugr.Cells["ma"].Value).ToString() + "/";
            }

            string bkieu000 = "";

            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    bkieu000 = "000";
                }
            }
            catch { }
            // Outside kieu_000 mode dto has no table, so the catch below shows the error message
            // and returns.
            if (bkieu000 == "000")
            {
                try
                {


                    string b_tuyenphat = "";
                    try
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in (((Infragistics.Win.UltraWinGrid.UltraCombo)this.dr_tuyenphat).CheckedRows))
                        {
                            b_tuyenphat = b_tuyenphat + (ugr.Cells["ma"].Value).ToString() + "/";
                        }
                    }
                    catch
                    {

                    }
                    object[] b_tham_so = {ngay1, ngay2, b_kh ,b_dt, b_phat,
                        b_buu_cuc_goc, b_knai, so_hieu.Text, bqh_ql,b_tuyenphat         
                   };
                    dto = dbsql.Fds_LKE(b_tham_so, "CPN_CN_PHANBO_LKE_1");

                }
                catch (Exception) { }
            }
            // A zero-row result stops with "Không có số liệu" before any export.
            try
            {
                dt4 = dto.Tables[0];
                if (dt4.Rows.Count == 0)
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

            dt2 = dt4.Copy();
            dt2.TableName = "BK";
            dt.Tables.Add(dt2);
            DataTable dt1 = new DataTable();
            dt1.TableName = "CH";
            dt1.Columns.Add(("ngay_d"), typeof(string));
            dt1.Columns.Add(("ngay_c"), typeof(string));
            dt1.Rows.Add();
            dt1.Rows[0]["ngay_d"] = this.ngay_d.Text;
            dt1.Rows[0]["ngay_c"] = this.ngay_c.Text;
            dt.Tables.Add(dt1);
            string ten_bc = "tong_hop_cong_no_phan_bo";
            ten_bc = "tong_hop_cong_no_phan_bo";
            // A lookup row replaces the fixed name. If the lookup fails or is empty,
            // "tong_hop_cong_no_phan_bo" is used.
            try
            {
                DataTable dt9 = dbsql.Fdt_LKE("tong_hop_cong_no_phan_bo", "PBP_KIEU_BC");
                ten_bc = dt9.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            string b_path = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float tyle_in_5 = 0;
                    float tyle_in_10 = 0;
                    try
                    {
                        // If parsing fails, the affected scale stays 0 as in the other exports.
                        tyle_in_5 = float.Parse(kb.ten_db);
                        tyle_in_10 = float.Parse(kb.ten_dbo);
                    }
                    catch { }
                    c_excelmau.InputExcel(dt, ten_bc + ".xml", "output/", ref b_path, kb.ten_sv,
                                tyle_in_5, tyle_in_10, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT cs = new BC_KT(dt, ten_bc + ".rpt", "");
                cs.Show();
            }

        }


        /// <summary>
        /// An empty kind goes to the view method with "". Any other kind goes to the export method
        /// unchanged.
        /// </summary>
        void bill_cho_xac_nhan_ctiet(String b_kieu)
        {
            if (b_kieu == "")
            {
                this.bill_cho_xac_nhan_ctiet_xem("");
            }
            else this.bill_cho_xac_nhan_ctiet_excel(b_kieu);
        }


        /// <summary>
        /// Same dispatch as above, for the call history report.
        /// </summary>
        void tinh_trang_cuoc_goi_ctiet(String b_kieu)
        {
            if (b_kieu == "")
            {
                this.tinh_trang_cuoc_goi_ctiet_xem("");
            }
            else this.tinh_trang_cuoc_goi_ctiet_excel(b_kieu);
        }
        /// <summary>
        /// Shows call history for the date range and the partner's text. The fourth parameter
        /// depends on which server the session's connection string points to.
        /// </summary>
        void tinh_trang_cuoc_goi_ctiet_xem(string b_kieu_in)
        {
            se.se_nsd kb = se.Fse_KTRA();

            DataSet dt = new DataSet();
            DataSet dto = new DataSet();
            DataTable dt4 = new DataTable();
            DataTable dt2 = new DataTable();



            string b_dt = "";

            try
            {
                // Reads the combo's Text, not its Value as the other reports do.
                b_dt = this.ma_dt.Text;
            }
            catch
            {

            }

            int ngay1 = chuyen.CNG_SO(this.ngay_d.Text);
            int ngay2 = chuyen.CNG_SO(this.ngay_c.Text);


            SqlConnection con = new SqlConnection();

            // The connection row comes from kenh.Fdr_TSO_KNOI for the session's dns. Its "kn_s"
            // value is loaded into a SqlConnection only so DataSource can be read; the connection
            // is not opened here.
            DataRow dr = kenh.Fdr_TSO_KNOI(kb.dns);

            String NoiQuanLy = (chuyen.OBJ_S(dr["ma_dvi"]));
            con.ConnectionString = (chuyen.OBJ_S(dr["kn_s"]));

            string bcoquan = "";


            // bcoquan is "" when DataSource equals the fixed address and "1" for any other server.
            // If reading DataSource throws, it stays "".
            try
            {
                string ldatasouce = con.DataSource.ToString();
                if (ldatasouce == "203.0.113.10")
                {
                    bcoquan = "";
                }
                else
                {
                    bcoquan = "1";
                }
            }
            catch { }
            object[] b_tham_so = {
                    ngay1,ngay2,
                    b_dt,bcoquan
                };

            // If the call or Tables[0] throws, dt4 stays the empty table created above, and it is
            // still trimmed and bound below.
            try
            {
                dto = dbsql.Fds_LKE(b_tham_so, "CPN_LICH_SU_GOI_XEM");

                dt4 = dto.Tables[0];


            }



            catch (Exception) { }
            // dt4 goes by ref through bang.P_BO_COT before it becomes the grid's DataSource.
            bang.P_BO_COT(ref dt4, "stt,ma_kh,ten_kh,sdt,nguoi_nhan,ma_dtac,ngay_ht, tgian_bdau,tgia_kthuc", 1);

            gr_lich_su_goi.DataSource = dt4;
            this.gr_lich_su_goi.Visible = true;
        }




        /// <summary>
        /// Export form of the call history. It uses the same query and server check, but there is
        /// no zero-row check, so an empty result still goes to the template or viewer.
        /// </summary>
        void tinh_trang_cuoc_goi_ctiet_excel(string b_kieu_in)
        {
            se.se_nsd kb = se.Fse_KTRA();

            DataSet dt = new DataSet();
            DataSet dto = new DataSet();
            DataTable dt4 = new DataTable();
            DataTable dt2 = new DataTable();



            string b_dt = "";

            try
            {
                b_dt = this.ma_dt.Text;
            }
            catch
            {

            }

            int ngay1 = chuyen.CNG_SO(this.ngay_d.Text);
            int ngay2 = chuyen.CNG_SO(this.ngay_c.Text);


            SqlConnection con = new SqlConnection();

            DataRow dr = kenh.Fdr_TSO_KNOI(kb.dns);

            String NoiQuanLy = (chuyen.OBJ_S(dr["ma_dvi"]));
            con.ConnectionString = (chuyen.OBJ_S(dr["kn_s"]));

            string bcoquan = "";


            try
            {
                string ldatasouce = con.DataSource.ToString();
                // Same rule as in the view method: the fixed address gives "" and any other server
                // gives "1".
                if (ldatasouce == "203.0.113.10")
                {
                    bcoquan = "";
                }
                else
                {
                    bcoquan = "1";
                }
            }
            catch { }
            object[] b_tham_so = {
                    ngay1,ngay2,
                    b_dt,bcoquan
                };

            try
            {
                dto = dbsql.Fds_LKE(b_tham_so, "CPN_LICH_SU_GOI_XEM");

                dt4 = dto.Tables[0];


            }



            catch (Exception) { }

            // After a failed query, the copy is of the empty table, and the export still goes
            // ahead.
            dt2 = dt4.Copy();
            dt2.TableName = "BK";
            dt.Tables.Add(dt2);
            DataTable dt1 = new DataTable();
            dt1.TableName = "CH";
            dt1.Columns.Add(("ngay_d"), typeof(string));
            dt1.Columns.Add(("ngay_c"), typeof(string));
            dt1.Rows.Add();
            dt1.Rows[0]["ngay_d"] = this.ngay_d.Text;
            dt1.Rows[0]["ngay_c"] = this.ngay_c.Text;
            dt.Tables.Add(dt1);
            string ten_bc = "lich_su_goi";
            // The name comes from the PBP_KIEU_BC lookup for "lich_su_goi" when it returns a row;
            // otherwise it stays "lich_su_goi".
            try
            {
                DataTable dt9 = dbsql.Fdt_LKE("lich_su_goi", "PBP_KIEU_BC");
                ten_bc = dt9.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            string b_path = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float tyle_in_5 = 0;
                    float tyle_in_10 = 0;
                    try
                    {
                        tyle_in_5 = float.Parse(kb.ten_db);
                        tyle_in_10 = float.Parse(kb.ten_dbo);
                    }
                    catch { }
                    c_excelmau.InputExcel(dt, ten_bc + ".xml", "output/", ref b_path, kb.ten_sv,
                                tyle_in_5, tyle_in_10, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT cs = new BC_KT(dt, ten_bc + ".rpt", "");
                cs.Show();
            }

        }
    }

    public partial class xem_bao_cao_khai_thac : fnhap
    {
        /// <summary>
        /// Runs on the worker thread. It first creates the progress form synchronously through
        /// Invoke, so progressBarForm exists before the first ReportProgress reaches
        /// ProgressChanged.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The form is created and shown on the UI thread, as van_tai_nhap_quariza does, where
            // ProgressChanged and RunWorkerCompleted reach it.
            Invoke((Delegate)new Action(delegate ()
            {
                progressBarForm = new ProgressBarForm(100);
                progressBarForm.Show();
            }));

            // The loop ticks once a second. With checkxuly at 0 it reports 1 through value - 1,
            // then holds: at i == value it steps back without reporting. When checkxuly becomes 1,
            // i jumps to value, value is reported and the loop ends. With value 5, that means
            // reports 1 to 4, a wait, then 5. If value is below 1, nothing runs.
            for (int i = 1; i <= value; i++)
            {
                System.Threading.Thread.Sleep(1000);
                // checkxuly is read on every tick, so a change made on another thread takes effect
                // within about one second.
                if (checkxuly == 1)
                {
                    i = value;
                }
                if (checkxuly == 0 && i == value)
                {
                    i = i - 1;
                }
                else
                {
                    backgroundWorker.ReportProgress(i);
                }


            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the context that started the worker, so setting the
        /// form's progress here happens on that thread.
        /// </summary>
        private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarForm.SetProgress(e.ProgressPercentage);
        }

        /// <summary>
        /// Closes the form created in DoWork. It relies on DoWork having assigned progressBarForm
        /// before it finished.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {


            progressBarForm.Close();


        }

    }
}
