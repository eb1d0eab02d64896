/*
 * Prepares the report-viewer form when it loads. Label texts and visibility flags are copied from
 * the m_ fields, so those fields must be set before the form is shown. The report name
 * m_ten_bao_cao and the session unit code vse.ma_dvi then decide which filters, template pickers
 * and export buttons appear. Dropdowns are bound to copies of session tables (se.b_dt_ma_kh,
 * se.b_dt_tinh, se.b_dt_cbo) and to lists fetched through dbsql.Fdt_LKE, and the date range gets
 * its defaults. All of this runs as one long sequence of assignments where a later block overrides
 * an earlier one, so the order of the blocks decides each control's final state.
 */
using System;
using System.Windows.Forms;
using Cthuvien;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Microsoft.CSharp;
using Microsoft.Win32;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Xml.Serialization;
using CrystalDecisions.ReportSource;
using ClosedXML.Excel;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao : Cthuvien.fnhap
    {
        /// <summary>
        /// Load handler: first copies the m_ settings, then applies the per-report and per-unit
        /// overrides, then binds data, and finally overwrites the date defaults, so changing the
        /// order changes the result.
        /// </summary>
        private void xem_bao_cao_Load(object sender, EventArgs e)
        {
            lbl1.Text = m_lbl1;
            lbl2.Text = m_lbl2;
            lbl3.Text = m_lbl3;
            lbl4.Text = m_lbl4;
            lbl5.Text = m_lbl5;
            chk_tt.Text = m_chk1;
            lbl2.Visible = m_visible1;
            ngay_d.Visible = m_visible1;
            // ngay_d and ngay_c receive m_ngay_d and m_ngay_c here, but the end of this handler
            // sets both dates again.
            ngay_d.Text = m_ngay_d;
            lbl3.Visible = m_visible2;
            ngay_c.Visible = m_visible2;
            ngay_c.Text = m_ngay_c;
            lbl4.Visible = m_visible4;
         
            // These three report names show noi_den in place of ma_kh. Every other report shows
            // ma_kh according to m_visible4.
            if (m_ten_bao_cao == "doanh_thu_th" || m_ten_bao_cao == "doanh_thu" || m_ten_bao_cao == "tien_do_tong_hop_tinh")
            {
                ma_kh.Visible = false;
                noi_den.Visible = true;

            }
            else
            {
                ma_kh.Visible = m_visible4;
                noi_den.Visible = false;
            }
            // bd3_tinh hides the customer and ma_dt pickers and shows tinh_den. ma_dt.Visible is
            // set again below from m_visible10.
            if (m_ten_bao_cao == "bd3_tinh")
            {
                ma_kh.Visible = false;
                ma_dt.Visible = false;
                tinh_den.Visible = true;
            }
            else
            {
                tinh_den.Visible = false;

            }

            // The Excel button starts hidden and is turned back on only by the report-specific
            // blocks in the export region that follows.
            btn_excel.Visible=false;
            lbl5.Visible = m_visible5;
            tui_so.Visible = m_visible5;
            chk_tt.Visible = m_visible3;
            // Index 0 selects the first preset entry. gio gets the same index again after the
            // product-type list is bound.
            gio.SelectedIndex = 0;
            ma_dtac.Visible = m_visible9;
            lbl11.Visible = m_visible9;
            ma_cbo.Visible = m_visible11;
            lbl16.Visible = m_visible11;
            loai_dt.Visible = m_visible10;
            ma_dt.Visible = m_visible10;
            lbl15.Visible = m_visible10;
            lbl21.Visible = m_visible14;
            trang_thai.Visible = m_visible14;
            lbl22.Visible = m_visible15;
            l_bc.Visible = m_visible15;
            chk_kh_moi.Visible = m_visible16;
            
            // vse is the session object for the whole handler. Its ma_dvi code drives every
            // unit-specific branch below.
            se.se_nsd vse = se.Fse_KTRA();
            // For unit 370, m_visible8 replaces the visibility that lbl5 received from m_visible5
            // a few lines above.
            if (vse.ma_dvi == "370")
            {
                tinh.Visible = m_visible8;
                dich_vu.Visible = m_visible8;
                gio.Visible = m_visible8;
                loai_bp.Visible = m_visible8;
                giao_hang.Visible = m_visible8;
                lbl5.Visible = m_visible8;
                lbl8.Visible = m_visible8;
                lbl7.Visible = m_visible8;
                lbl9.Visible = m_visible8;
                lbl10.Visible = m_visible8;

            }
            lbl18.Visible = m_visible18;
            ma_nv.Visible = m_visible18;
            lbl19.Visible = m_visible18;
            lbl20.Visible = m_visible13;
            dvu.Visible = m_visible13;
            kvuc.Visible = m_visible18;
            // kvuc is preselected here, before it may be rebound to a fetched list for unit 640
            // further down.
            kvuc.SelectedIndex = 0;
            chk_tct.Visible = m_visible17;
            // For units 750 and 751, the chk_tct checkbox is forced visible and enabled, whatever
            // m_visible17 holds.
            if (vse.ma_dvi == "751" || vse.ma_dvi == "750")
            {
                chk_tct.Enabled = true;
                chk_tct.Visible = true;
            }
            if (m_ten_bao_cao == "BC37")
            {
                gr_bc37.Visible = true;
                tt_ct.Visible = true;
                ultraButton2.Visible = true;
            }
            #region Xuất Excel
            // For the three debt reports the template picker appears only when lenh.FQL_KTRA
            // returns "C" for "bc_cno_kh". ultraButton1 is shown only for units 370, 530, 531 and
            // 532.
            if (m_ten_bao_cao == "cong_no" || m_ten_bao_cao == "cong_no_ps" || m_ten_bao_cao == "cong_no_treo" )
            {
                btn_excel.Visible = true;
                chk_tg.Visible = true;
                if (lenh.FQL_KTRA("bc_cno_kh") == "C")
                {
                    lbl_mau.Visible = true;
                    dr_mau.Visible = true;
                }
                chk_khtong.Visible = true;
                if (vse.ma_dvi == "370" || vse.ma_dvi == "530" || vse.ma_dvi == "531" || vse.ma_dvi == "532")
                {
                    ultraButton1.Visible = true;
                }

                else
                    ultraButton1.Visible = false;
            }

            // doanh_thu and doanh_thu_tct show ultraButton1 only for unit 370. Unit 141
            // additionally gets the template picker.
            if (m_ten_bao_cao == "doanh_thu" || m_ten_bao_cao == "doanh_thu_tct")
            {
                btn_excel.Visible = true;
                if (vse.ma_dvi != "370")
                {
                    ultraButton1.Visible = false;
                }
                else
                    ultraButton1.Visible = true;
                if (vse.ma_dvi=="141")
                {
                    lbl_mau.Visible = true;
                    dr_mau.Visible = true;
                }


            }
            if (m_ten_bao_cao == "doanh_thu_th")
            {
                btn_excel.Visible = true;
               

            }
            if (m_ten_bao_cao == "cong_no_dtac")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            // cn_kh_th enables export only when both conditions match, here for units 960 or 961.
            if (m_ten_bao_cao == "cn_kh_th" &&  (vse.ma_dvi == "960" || vse.ma_dvi == "961"))
            {
                btn_excel.Visible = true;
            }
            // cn_kh_ct always enables export. ultraButton1 is limited to units 370 and 610.
            if(m_ten_bao_cao == "cn_kh_ct" )
            {
                btn_excel.Visible = true;
                if (vse.ma_dvi == "370" || vse.ma_dvi == "610")
                {
                    ultraButton1.Visible = true;
                }
                else
                    ultraButton1.Visible = false;
            }    
            if ( m_ten_bao_cao == "cong_no_th")
            {
                btn_excel.Visible = true;
            }
            if (m_ten_bao_cao == "tien_do_bao_phat_dtac_ct" )
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            // bd3_tinh keeps ultraButton1 for units 370 and 520 and hides it for all others.
            if (m_ten_bao_cao == "bd3_tinh" )
            {
                btn_excel.Visible = true;
                if(vse.ma_dvi == "370"  || vse.ma_dvi == "520")
                {
                    ultraButton1.Visible = true;
                }
                else
                {
                    ultraButton1.Visible = false;
                }
            }
            if (m_ten_bao_cao == "tt_ct_ngay")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "tt_th_ngay" || m_ten_bao_cao == "tt_th_thang")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "th_no_kh")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "bd3_gchu")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "bk_cl_ngay")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "cn_th_bill")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "tien_do_bao_phat")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "tien_do_bao_phat_khct")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "dt_nvkd_ct")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            // bd3_doitac exports to Excel only for the units listed here. For any other unit,
            // btn_excel stays hidden from the reset above.
            if (m_ten_bao_cao == "bd3_doitac" &
                (vse.ma_dvi == "560" 
                || vse.ma_dvi == "200" 
                || vse.ma_dvi == "141" 
                || vse.ma_dvi == "148"
                || vse.ma_dvi == "230"
                || vse.ma_dvi == "520"
                || vse.ma_dvi == "210"
                || vse.ma_dvi == "250"
                || vse.ma_dvi == "251"
                || vse.ma_dvi == "490"
                || vse.ma_dvi == "610"
                || vse.ma_dvi == "611"
                || vse.ma_dvi == "101"
                || vse.ma_dvi == "102"
                || vse.ma_dvi == "590"
                || vse.ma_dvi == "640"
                || vse.ma_dvi == "540"
                || vse.ma_dvi == "160"
                || vse.ma_dvi == "530"
                || vse.ma_dvi == "260"
                || vse.ma_dvi == "261"
                || vse.ma_dvi == "262"
                || vse.ma_dvi == "540"
                ))
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;      
            }
            // This branch runs for every report, so ma_kh_moi and its label are hidden unless the
            // report is bd3_doitac and the unit is 610 or 611.
            if (m_ten_bao_cao == "bd3_doitac" & (vse.ma_dvi=="610" || vse.ma_dvi == "611"))
            {
                ma_kh_moi.Visible = true;
                lbl23.Visible = true;

            }
            else
            {
                ma_kh_moi.Visible = false;
                lbl23.Visible = false;
            }
        

            if(m_ten_bao_cao == "kqkd_ct" )
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            if (m_ten_bao_cao == "dt_nvkd" )
            {
                btn_excel.Visible = true;
            }
            if (m_ten_bao_cao == "ck_kh_th" )
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
            }
            // cong_no_dtac shows the dvu filter whatever value m_visible13 gave it earlier.
            if (m_ten_bao_cao == "cong_no_dtac")
            {
                lbl20.Visible = true;
                dvu.Visible = true;
            }
            if (m_ten_bao_cao == "tien_do_tong_hop_dtac" & vse.ma_dvi == "120")
            {
                btn_excel.Visible= true;
            }
            #endregion Xuất EXCEL
            #region Load loại bảng in
            // Only unit 640 on doanh_thu rebinds kvuc to a list fetched from the database.
            // Everywhere else, kvuc keeps the entries it already had.
            if (vse.ma_dvi == "640" & m_ten_bao_cao == "doanh_thu")
            {
                kvuc.Visible = true;
                lbl19.Visible = true;
                DataTable v_kvucxem = dbsql.Fdt_LKE("CPN_MA_KVUC_KH_XEM");
                kvuc.DataSource = v_kvucxem;
                kvuc.DataBind();

            }
            // These bd3_doitac units get the template picker. Its entries are filled in the
            // print-template region below.
            if (m_ten_bao_cao == "bd3_doitac" & (vse.ma_dvi == "141"|| vse.ma_dvi == "230" || vse.ma_dvi == "560" || vse.ma_dvi == "490" || vse.ma_dvi == "210" || vse.ma_dvi=="610" || vse.ma_dvi == "611" || vse.ma_dvi == "640"))
            {
                lbl_mau.Visible = true;
                dr_mau.Visible = true;
            }
            #endregion Load loại bản in
            #region Load Object
            // The product-type list gets an extra row before binding. In that row, ma is an empty
            // string and ten carries the text, so choosing it yields an empty value.
            DataTable v_dt_loai_bp = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
            object[] v_them_loai_bp = new string[] { "", "Chọn tất" };
            bang.P_THEM_HANG(ref v_dt_loai_bp, v_them_loai_bp, 0);
            loai_bp.DataSource = v_dt_loai_bp;
            loai_bp.DisplayMember = "ten";
            loai_bp.ValueMember = "ma";
            loai_bp.SelectedIndex = 0;
            dich_vu.SelectedIndex = 0;
            gio.SelectedIndex = 0;

            lbl17.Visible= m_visible12;
            so_bke.Visible= m_visible12;
            // DataTable.Copy gives a separate table, so the calls that follow work on the copy and
            // not on the shared session table se.b_dt_ma_kh.
            DataTable v_dt_ma_kh = se.b_dt_ma_kh.Copy();
            // Both branches pass "loai","2" and the same column list. The only difference is which
            // name column is kept: units 370 and 520 keep ten_tat and pair it with ma, while all
            // others keep ten.
            if (vse.ma_dvi == "370" || vse.ma_dvi == "520")
            {
                bang.P_BO_HANG(ref v_dt_ma_kh, "loai", "2");
                bang.P_BO_COT(ref v_dt_ma_kh, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh",
                                                              "ck", "ma_ct", "hoahong", "ten_npt","bang_cuoc","mabc","giaonhan","loai",
                                                          "nnhan_hcm","dchi_hcm","dthoai_hcm","nnhan_dng" ,"dchi_dng","dthoai_dng" ,"lien_he","kvuc","ten_e","ten" ,"cong_no"});
                bang.P_DOI_VTRI(ref v_dt_ma_kh, "ma", "ten_tat");

            }
            else
            {
                bang.P_BO_HANG(ref v_dt_ma_kh, "loai", "2");               
                bang.P_BO_COT(ref v_dt_ma_kh, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh",
                                                              "ck", "ma_ct", "hoahong", "ten_npt","bang_cuoc","mabc","giaonhan","loai",
                                                          "nnhan_hcm","dchi_hcm","dthoai_hcm","nnhan_dng" ,"dchi_dng","dthoai_dng" ,"lien_he","kvuc","ten_e","ten_tat" ,"cong_no"});

                bang.P_DOI_VTRI(ref v_dt_ma_kh, "ma", "ten");                               
            }
         
            // ma_kh and ma_kh_moi are bound to the same DataTable instance.
            ma_kh.DataSource = v_dt_ma_kh;
            ma_kh_moi.DataSource = v_dt_ma_kh;
            // A second copy of the session customer table feeds the partner picker and is filtered
            // with "loai","1" in place of "2".
            DataTable v_dt_doi_tac = se.b_dt_ma_kh.Copy();

            // Unlike the customer list above, only unit 370 (not 520) keeps ten_tat here.
            if (vse.ma_dvi == "370")
            {
                bang.P_BO_HANG(ref v_dt_doi_tac, "loai", "1");
                bang.P_BO_COT(ref v_dt_doi_tac, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh",
                                                              "ck", "ma_ct", "hoahong", "ten_npt","bang_cuoc","mabc","giaonhan","loai",
                                                          "nnhan_hcm","dchi_hcm","dthoai_hcm","nnhan_dng" ,"dchi_dng","dthoai_dng" ,"lien_he","kvuc","ten_e","ten" ,"cong_no"});

                bang.P_DOI_VTRI(ref v_dt_doi_tac, "ma", "ten_tat");


            }
            else
            {
                bang.P_BO_HANG(ref v_dt_doi_tac, "loai", "1");
                bang.P_BO_COT(ref v_dt_doi_tac, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh",
                                                              "ck", "ma_ct", "hoahong", "ten_npt","bang_cuoc","mabc","giaonhan","loai",
                                                          "nnhan_hcm","dchi_hcm","dthoai_hcm","nnhan_dng" ,"dchi_dng","dthoai_dng" ,"lien_he","kvuc","ten_e","ten_tat" ,"cong_no"});

                bang.P_DOI_VTRI(ref v_dt_doi_tac, "ma", "ten");


            }

            ma_dtac.DataSource = v_dt_doi_tac;

            // Unit 230 reuses the partner table for dr_doitac and relabels chk_kh_moi. This
            // overrides m_visible16.
            if (vse.ma_dvi == "230")
            {
                dr_doitac.DataSource = v_dt_doi_tac;
                dr_doitac.Visible = true;
                chk_kh_moi.Visible = true;
                chk_kh_moi.Text = "Lấy cước thầu phụ";
            }
            // cn_kh_ct_tp rebinds dr_doitac to a fetched list of branches, and lbl5 is relabeled
            // to match it.
            if (m_ten_bao_cao == "cn_kh_ct_tp")
            {
                DataTable v_chinhanh = Cthuvien.dbsql.Fdt_LKE("CPN_GET_CHINHANH");
                dr_doitac.DataSource = v_chinhanh;
                dr_doitac.Visible = true;
                lbl5.Text = "Chi nhánh";
                lbl5.Visible = true;
                btn_excel.Visible = true;

                ultraButton1.Visible = false;
            }
            // Unit 750 on dt_nvkd shows the ma_cbo picker with a new label, whatever m_visible11
            // set.
            if (vse.ma_dvi == "750" & m_ten_bao_cao == "dt_nvkd")
            {
                ma_cbo.Visible = true;
                lbl16.Text = "Mã NV";
                lbl16.Visible = true;
            }
            // The province list is taken from a copy of se.b_dt_tinh. The columns "ma" and "kvuc"
            // go to P_BO_COT, and "ma_tinh","ten" go to P_DOI_VTRI before binding to tinh_den.
            DataTable v_dt_tinh = se.b_dt_tinh.Copy();
            bang.P_BO_COT(ref v_dt_tinh, new string[] {"ma","kvuc" });
            bang.P_DOI_VTRI(ref v_dt_tinh, "ma_tinh", "ten");

            tinh_den.DataSource= v_dt_tinh;
            // doi_soat_cn_co_che repurposes lbl15, lbl5 and lbl22 as new labels and hides the
            // usual pickers. It comes after the earlier blocks so that it overrides them. The
            // three ddl_ dropdowns are made visible before Get_bc, Get_bc_phat and Get_KH load
            // them.
            if (m_ten_bao_cao == "doi_soat_cn_co_che")
            {
                loai_dt.Visible = false;
                ma_dt.Visible = false;
                lbl15.Text = "Tỉnh nhận";
                lbl15.Visible = true;
                tinh_den.Visible = false;
                lbl5.Text = "Tỉnh phát";
                lbl5.Visible = true;
                chk_tct.Visible = false;
                ultraButton1.Visible = false;
                chk_tt.Visible = false;
                btn_excel.Visible = true;
                lbl22.Visible = true;
                lbl22.Text = "Mã KH";
                ma_kh_moi.Visible = false;
                dr_doitac.Visible = false;               
                chk_tct.Visible = false;
                ddl_buu_cuc.Visible=true;
                ddl_dc_phat.Visible=true;
                ddl_makh.Visible = true;
                Get_bc();
                Get_bc_phat();
                Get_KH();
            }
            // thanh_toan_vi applies the same layout as doi_soat_cn_co_che. It also shows two extra
            // checkboxes and a payment-type picker whose entries are built in code.
            if (m_ten_bao_cao == "thanh_toan_vi")
            {
                chkchua_xn.Visible = true;
                chkxem_th.Visible = true;
                lbl19.Visible = true;
                lbl19.Text = "Loại";
                loai_dt.Visible = false;
                ma_dt.Visible = false;
                lbl15.Text = "Tỉnh nhận";
                lbl15.Visible = true;
                tinh_den.Visible = false;
                lbl5.Text = "Tỉnh phát";
                lbl5.Visible = true;
                chk_tct.Visible = false;
                ultraButton1.Visible = false;
                chk_tt.Visible = false;
                btn_excel.Visible = true;
                lbl22.Visible = true;
                lbl22.Text = "Mã KH";
                ma_kh_moi.Visible = false;
                dr_doitac.Visible = false;
                chk_tct.Visible = false;
                ddl_buu_cuc.Visible = true;
                ddl_dc_phat.Visible = true;
                ddl_makh.Visible = true;
                Get_bc();
                Get_bc_phat();
                Get_KH();
                dr_loaitt.Visible = true;
                // The three rows are added empty and then filled by index. Indexes 0, 1 and 2
                // therefore line up with the order of the Add calls.
                DataTable dt = new DataTable();
                // Thêm các cột vào DataTable
                dt.Columns.Add("ma", typeof(string));
                dt.Columns.Add("ten", typeof(string));
                // Thêm các dòng (row) vào DataTable
                dt.Rows.Add(); // row 0
                dt.Rows[0]["ma"] = "1";
                dt.Rows[0]["ten"] = "Bưu tá";
                dt.Rows.Add(); // row 1
                dt.Rows[1]["ma"] = "2";
                dt.Rows[1]["ten"] = "Khách hàng";
                dt.Rows.Add(); // row 2
                dt.Rows[2]["ma"] = "3";
                dt.Rows[2]["ten"] = "Phân bổ";
                dr_loaitt.DataSource = dt;
                dr_loaitt.DisplayMember = "ten";
                dr_loaitt.ValueMember = "ma";
                dr_loaitt.DataBind();
                // Setting Value to "1" selects the row whose ma is "1", which is the first row.
                dr_loaitt.Value = "1";
            }
            // A third copy of the customer table is built the same way as the first one, but only
            // unit 370 keeps ten_tat. It feeds ma_dt.
            DataTable v_dt_ma_kh_dt = se.b_dt_ma_kh.Copy();
            if (vse.ma_dvi == "370")
            {
                bang.P_BO_HANG(ref v_dt_ma_kh_dt, "loai", "2");
                bang.P_BO_COT(ref v_dt_ma_kh_dt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh",
                                                              "ck", "ma_ct", "hoahong", "ten_npt","bang_cuoc","mabc","giaonhan","loai",
                                                          "nnhan_hcm","dchi_hcm","dthoai_hcm","nnhan_dng" ,"dchi_dng","dthoai_dng" ,"lien_he","kvuc","ten_e","ten" ,"cong_no"});

                bang.P_DOI_VTRI(ref v_dt_ma_kh_dt, "ma", "ten_tat");
            }
            else
            {
                bang.P_BO_HANG(ref v_dt_ma_kh_dt, "loai", "2");
                bang.P_BO_COT(ref v_dt_ma_kh_dt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh",
                                                              "ck", "ma_ct", "hoahong", "ten_npt","bang_cuoc","mabc","giaonhan","loai",
                                                          "nnhan_hcm","dchi_hcm","dthoai_hcm","nnhan_dng" ,"dchi_dng","dthoai_dng" ,"lien_he","kvuc","ten_e","ten_tat" ,"cong_no"});

                bang.P_DOI_VTRI(ref v_dt_ma_kh_dt, "ma", "ten");
            }
            ma_dt.DataSource = v_dt_ma_kh_dt;

            // This is the only session table used here without calling Copy before P_DOI_VTRI and
            // binding it to ma_cbo.
            DataTable v_dt_ma_cbo = se.b_dt_cbo;
            bang.P_DOI_VTRI(ref v_dt_ma_cbo, "ma", "ten");
            ma_cbo.DataSource = v_dt_ma_cbo;
            #endregion Load Object
            #region Load mẫu in
            // The template list always has two rows, with ma "" and "1". Their ten texts are set
            // only for the four unit and bd3_doitac pairs below. Because a session has a single
            // ma_dvi, at most one of those blocks runs.
            DataTable v_dt_mau_in = new DataTable();
            v_dt_mau_in.Columns.Add("ma", typeof(System.String));
            v_dt_mau_in.Columns.Add("ten", typeof(System.String));
            v_dt_mau_in.Rows.Add();
            v_dt_mau_in.Rows[0]["ma"] = "";
            v_dt_mau_in.Rows.Add();
            v_dt_mau_in.Rows[1]["ma"] = "1";
            if (vse.ma_dvi == "490" & m_ten_bao_cao == "bd3_doitac")
            {
                v_dt_mau_in.Rows[0]["ten"] = "Bảng kê SPX HCM";
                v_dt_mau_in.Rows[1]["ten"] = "Bảng kê ";
            }
            if (vse.ma_dvi == "210" & m_ten_bao_cao == "bd3_doitac")
            {
                v_dt_mau_in.Rows[0]["ten"] = "Bảng kê rút gọn";
                v_dt_mau_in.Rows[1]["ten"] = "Bảng kê ngày tháng ";
            }
            if (vse.ma_dvi == "640" & m_ten_bao_cao == "bd3_doitac")
            {
                v_dt_mau_in.Rows[0]["ten"] = "Bảng kê tuyến phát";
                v_dt_mau_in.Rows[1]["ten"] = "Bảng kê điều hành";
            }
            if (vse.ma_dvi == "610" & m_ten_bao_cao == "bd3_doitac")
            {
                v_dt_mau_in.Rows[0]["ten"] = "Bảng kê rút gọn";
                v_dt_mau_in.Rows[1]["ten"] = "Bảng kê tổng hợp ";
            }
            // The argument array {"cong_no"} is passed along with "CPN_LOAI_TIEU_DE". This fetch
            // runs for every report, but its result is used only for the three debt reports.
            object[] v_tieu_de_ma_kh = { "cong_no" };
            DataTable v_dt_loaitd = new DataTable();
            v_dt_loaitd = dbsql.Fdt_LKE(v_tieu_de_ma_kh, "CPN_LOAI_TIEU_DE");
            // Debt reports use the fetched title types in the template picker. All other reports
            // use the two-row table built above.
            if (m_ten_bao_cao == "cong_no" || m_ten_bao_cao == "cong_no_ps" || m_ten_bao_cao == "cong_no_treo")
            {
                dr_mau.DataSource = v_dt_loaitd;
            
            }

            else
            {
                dr_mau.DataSource = v_dt_mau_in;
            }
            // Unit 320 on the debt reports shows kvuc with its label, overriding m_visible18.
            if (vse.ma_dvi == "320" & (m_ten_bao_cao == "cong_no" || m_ten_bao_cao == "cong_no_ps" || m_ten_bao_cao == "cong_no_treo"))
            {
                kvuc.Visible = true;
                lbl19.Visible = true;
            }
            // The members are set after the DataSource, and whichever table was chosen is expected
            // to have ten and ma columns. Index 0 picks its first row, which in the built table is
            // the entry with the empty ma.
            dr_mau.DisplayMember = "ten";
            dr_mau.ValueMember = "ma";
            dr_mau.SelectedIndex = 0;
            #endregion

            // These lines replace the dates copied from m_ngay_d and m_ngay_c at the start. On the
            // 15th of a month, ngay_d becomes "01/MM/yyyy" and ngay_c becomes "15/MM/yyyy" for
            // that month and year, following the given formats.
            ngay_d.Text = "01/" + System.DateTime.Now.ToString("MM/yyyy");
            ngay_c.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            // For unit 148 on doanh_thu_th, trang_thai is relabeled and bound to a copy of
            // se.b_dt_cbo, with ten displayed and ma as the value. In every other case, trang_thai
            // keeps its existing items and just selects the first one.
            if (vse.ma_dvi == "148" & m_ten_bao_cao == "doanh_thu_th")
            {
                DataTable v_nhanvien = se.b_dt_cbo.Copy();
                bang.P_BO_COT(ref v_dt_ma_kh, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh",
                                                              "ck", "ma_ct", "hoahong", "ten_npt","bang_cuoc","mabc","giaonhan","loai",
                                                          "nnhan_hcm","dchi_hcm","dthoai_hcm","nnhan_dng" ,"dchi_dng","dthoai_dng" ,"lien_he","kvuc","ten_e","ten" ,"cong_no","dchi_lh","mat_khau"});

                
                bang.P_DOI_VTRI(ref v_nhanvien, "ma", "ten");
                lbl21.Text = "NVGN";
                trang_thai.DataSource = v_nhanvien;
                trang_thai.DisplayMember = "ten";
                trang_thai.ValueMember = "ma";
            }
            else
            trang_thai.SelectedIndex = 0;
        }
    }
}
