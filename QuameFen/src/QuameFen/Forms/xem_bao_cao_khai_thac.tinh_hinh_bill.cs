/*
 * Builds several bill reports on this form. Each view method reads filter values from the form's
 * controls, packs them into an object array in a fixed order and passes it to
 * Cthuvien.dbsql.Fds_LKE with a stored procedure name. It then hands the first result table to
 * P_BO_COT with a column list and binds the table to a grid. For the bill-status report, the
 * procedure, column list and grid are chosen first by the "kieu_000" setting and then by the
 * session's ma_dvi code. Its export method repeats that same choice to pick which grid to write to
 * an .xls file, so it exports whatever the last view left in that grid. The pending-confirmation
 * and returns reports instead re-run their query when exporting, then pass a DataSet holding a
 * "BK" detail table and a "CH" header table either to c_excelmau.InputExcel or to a BC_KT report
 * window.
 */
using Cthuvien;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_khai_thac : Cthuvien.fnhap
    {
        /// <summary>
        /// Runs the bill-status query and shows the result. Filters shared by every variant are
        /// read first. The procedure, its parameter list, the column list and the target grid are
        /// then picked by the same two-level test: the "kieu_000" setting, then the session's
        /// ma_dvi. That test appears twice in this method and again in tinh_hinh_bill_ctiet_excel,
        /// so all three places must agree.
        /// </summary>
        void tinh_hinh_bill_ctiet_xem(string b_kieu_in)
        {
            // checkxuly is 0 from here until the last line of the method sets it to 1. An
            // exception that escapes the method leaves it at 0.
            checkxuly = 0;
            InitializeBackgroundWorker();
            // The session object supplies ma_dvi, which selects the procedure and grid below.
            Cthuvien.se.se_nsd ggt_se = Cthuvien.se.Fse_KTRA();
            DataSet ds_1 = new DataSet(), ds_2 = new DataSet();
            DataTable dt_1 = new DataTable(), dt_2 = new DataTable();
            string ma_khachhang = "";
            // Each control read is wrapped in try so that an unset control keeps the default.
            // Calling ToString on a null Value throws, the throw is caught, and the default set on
            // the line above stays, for example "0" for ma_dt.
            try { ma_khachhang = ma_kh.Text; } catch { }
            string ma_dtac = "0";
            try { ma_dtac = ma_dt.Value.ToString(); } catch { }
            // Both dates are converted with CNG_SO. In every procedure call below they are the
            // first two parameters, start date first.
            int ngay_d_so = Cthuvien.chuyen.CNG_SO(ngay_d.Text);
            int ngay_c_so = Cthuvien.chuyen.CNG_SO(ngay_c.Text);
            string tt_phat_1 = "0";
            try { tt_phat_1 = tt_phat.Value.ToString(); } catch { }

            string bc_goc = "";
            // Joins the "ma" cell of each checked row, each followed by a slash: checked codes 01
            // and 02 give "01/02/", and no checked rows give "".
            foreach (UltraGridRow d in ddl_buu_cuc.CheckedRows)
            {
                bc_goc = bc_goc + d.Cells["ma"].Value.ToString() + "/";
            }

            // PT thanh toán
            string ptthanhtoan = "";
            try
            {
                ptthanhtoan = tt_knai.Value.ToString();
            }
            catch { }

            string bc_huyen = "";
            // Built in the same slash-joined form. Only the "000" query uses this list; the 206
            // branch builds its own copy from the same control.
            foreach (UltraGridRow row in ddlbc_huyen.CheckedRows)
            {
                bc_huyen = bc_huyen + row.Cells["ma"].Value.ToString() + "/";
            }

            string kieu_hinh_bc = "";
            try
            {
                // Only the value "C" selects the "000" layout. Any other value, or an exception
                // from the lookup, leaves kieu_hinh_bc empty and hands the choice to the ma_dvi
                // tests.
                if (Cthuvien.lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu_hinh_bc = "000";
                }
            }
            catch { }
            if (kieu_hinh_bc == "000")
            {
                try
                {
                    string tuyen_phat = "";
                    // The try sits around the whole loop, so a failing row stops the loop but
                    // keeps the codes already appended.
                    try
                    {
                        foreach (UltraGridRow row in dr_tuyenphat.CheckedRows)
                        {
                            tuyen_phat = tuyen_phat + row.Cells["ma"].Value.ToString() + "/";
                        }
                    }
                    catch { }
                    // The values carry no names, so their position in the array is all that ties
                    // each one to a procedure parameter. This variant sends ten values, including
                    // both slash-joined lists.
                    object[] list1 = new object[]
                    {
                        ngay_d_so,
                        ngay_c_so,
                        ma_khachhang,
                        ma_dtac,
                        tt_phat_1,
                        bc_goc,
                        ptthanhtoan,
                        so_hieu.Text,
                        bc_huyen,
                        tuyen_phat,
                    };
                    // If this call throws, the empty catch leaves ds_2 as the empty DataSet made
                    // at the top. The Tables[0] access below then throws inside its own try, and
                    // dt_2 stays the empty table made at the top.
                    ds_2 = Cthuvien.dbsql.Fds_LKE(list1, "CPN_BP_TT_BILL_DLAY_XEM_1");
                }
                catch (Exception ex) { }
            }
            else
            {
                // Unlike the "000" path, the queries in these ma_dvi branches are not wrapped in
                // try. An exception from them leaves the method with checkxuly still 0.
                if (ggt_se.ma_dvi == "163" || ggt_se.ma_dvi == "164" || ggt_se.ma_dvi == "165" || ggt_se.ma_dvi == "167")
                {
                    string tuyenphathang = "";
                    try
                    {
                        tuyenphathang = ma_cbo.Value.ToString();
                    }
                    catch { }
                    string tuyenphathang_dv = "";
                    try
                    {
                        tuyenphathang_dv = dr_tuyenphat.Value.ToString();
                    }
                    catch { }
                    // The checkbox is sent as the string "1" or "0", not as a bool.
                    string bc_goc_chon = "0";
                    if (chkbc_goc.Checked)
                    {
                        bc_goc_chon = "1";
                    }
                    else
                    {
                        bc_goc_chon = "0";
                    }
                    // In this branch and the 206 branch, the fifth parameter carries the
                    // slash-joined post-office list in place of the tt_phat value read above.
                    tt_phat_1 = bc_goc;
                    object[] list1 = new object[]
                    {
                        ngay_d_so,
                        ngay_c_so,
                        ma_khachhang,
                        ma_dtac,
                        tt_phat_1,
                        ptthanhtoan,
                        so_hieu.Text,
                        tuyenphathang,
                        tuyenphathang_dv,
                        bc_goc_chon,
                    };
                    ds_2 = Cthuvien.dbsql.Fds_LKE(list1, "CPN_BP_TT_BILL_DLAY_XEM_163_2");
                }
                else if (ggt_se.ma_dvi == "206" || ggt_se.ma_dvi == "207" || ggt_se.ma_dvi == "208" || ggt_se.ma_dvi == "209"
                    || ggt_se.ma_dvi == "211" || ggt_se.ma_dvi == "212")
                {
                    // tuyenphathang stays "" in this branch, while the 163 group reads it from
                    // ma_cbo.
                    string tuyenphathang = "";
                    string tuyenphathang_dv = "";
                    try
                    {
                        tuyenphathang_dv = dr_tuyenphat.Value.ToString();
                    }
                    catch { }
                    string bc_goc_chon = "0";
                    if (chkbc_goc.Checked)
                    {
                        bc_goc_chon = "1";
                    }
                    else
                    {
                        bc_goc_chon = "0";
                    }
                    tt_phat_1 = bc_goc;
                    try
                    {
                        // Replaces the ma_kh.Text value read at the top with ma_kh.Value. If Value
                        // is null, the throw is caught and the Text value stays.
                        ma_khachhang = ma_kh.Value.ToString();
                    }
                    catch { }
                    // Built in the same slash-joined form as bc_huyen above and sent as the
                    // eleventh and last parameter.
                    string bc_huyen_206 = "";
                    foreach (UltraGridRow row in ddlbc_huyen.CheckedRows)
                    {
                        bc_huyen_206 = bc_huyen_206 + row.Cells["ma"].Value.ToString() + "/";
                    }
                    object[] list1 = new object[]
                    {
                        ngay_d_so,
                        ngay_c_so,
                        ma_khachhang,
                        ma_dtac,
                        tt_phat_1,
                        ptthanhtoan,
                        so_hieu.Text,
                        tuyenphathang,
                        tuyenphathang_dv,
                        bc_goc_chon,
                        bc_huyen_206,
                    };
                    ds_2 = Cthuvien.dbsql.Fds_LKE(list1, "CPN_BP_TT_BILL_DLAY_XEM_206");
                }
                else if (ggt_se.ma_dvi == "545" || ggt_se.ma_dvi == "546" || ggt_se.ma_dvi == "547")
                {
                    // This group sends single dropdown Values rather than checked-row lists for
                    // the unit, route, district and payment filters. It still sends bc_goc as its
                    // sixth parameter.
                    string ddl_dvi_qly1 = "";
                    try
                    {
                        ddl_dvi_qly1 = ddl_dvi_qly.Value.ToString();
                    }
                    catch { }
                    string ddl_tuyenphat = "";
                    try
                    {
                        ddl_tuyenphat = dr_tuyenphat.Value.ToString();
                    }
                    catch { }
                    string ddlbc_huyen1 = "";
                    try
                    {
                        ddlbc_huyen1 = ddlbc_huyen.Value.ToString();
                    }
                    catch { }
                    string ddl_thanhtoan1 = "";
                    try
                    {
                        ddl_thanhtoan1 = ddl_thanhtoan.Value.ToString();
                    }
                    catch { }

                    object[] list1 = new object[]
                    {
                        ngay_d_so,
                        ngay_c_so,
                        ma_khachhang,
                        ma_dtac,
                        tt_phat_1,
                        bc_goc,
                        ptthanhtoan,
                        so_hieu.Text,
                        ddl_dvi_qly1,
                        ddl_tuyenphat,
                        ddlbc_huyen1,
                        ddl_thanhtoan1,
                    };
                    ds_2 = Cthuvien.dbsql.Fds_LKE(list1, "CPN_BP_TT_BILL_DLAY_XEM_545");
                }
                else if (ggt_se.ma_dvi == "156")
                {
                    // Defaults to "0" when ma_cbo is unset, whereas the 163 group defaults the
                    // same value to "".
                    string tuyenphathang = "0";
                    try
                    {
                        tuyenphathang = ma_cbo.Value.ToString();
                    }
                    catch { }
                    object[] list1 = new object[]
                    {
                        ngay_d_so,
                        ngay_c_so,
                        ma_khachhang,
                        ma_dtac,
                        tt_phat_1,
                        bc_goc,
                        ptthanhtoan,
                        so_hieu.Text,
                        tuyenphathang,
                    };
                    ds_2 = Cthuvien.dbsql.Fds_LKE(list1, "CPN_BP_TT_BILL_DLAY_XEM_156");
                }
                else if (ggt_se.ma_dvi == "269")
                {
                    // Sends the same seven values, in the same order, as the fallback branch; only
                    // the procedure name differs.
                    object[] list1 = new object[]
                    {
                        ngay_d_so,
                        ngay_c_so,
                        ma_khachhang,
                        ma_dtac,
                        tt_phat_1,
                        ptthanhtoan,
                        so_hieu.Text,
                    };
                    ds_2 = Cthuvien.dbsql.Fds_LKE(list1, "CPN_BP_TT_BILL_DLAY_XEM_269");
                }
                else
                {

                    // Used for every ma_dvi not matched above, including an empty one, whenever
                    // kieu_000 is not "C".
                    object[] list1 = new object[]
                    {
                        ngay_d_so,
                        ngay_c_so,
                        ma_khachhang,
                        ma_dtac,
                        tt_phat_1,
                        ptthanhtoan,
                        so_hieu.Text,
                    };
                    ds_2 = Cthuvien.dbsql.Fds_LKE(list1, "CPN_BP_TT_BILL_DLAY_XEM_moi");
                }
            }

            // Runs for every branch, including 545, which also builds its own summary in
            // ultraLabel7. If a sum cannot be found or parsed, the catch leaves lbltong with its
            // previous text and visibility.
            try
            {
                dt_2 = ds_2.Tables[0];
                if (dt_2.Rows.Count > 0)
                {
                    float tongso = dt_2.Rows.Count;
                    // Fn_TIM_TONG's result is turned into text and parsed back to a double. This
                    // total is labelled as the fee and comes from the "dthu" column.
                    double tongduthu = double.Parse(Cthuvien.bang.Fn_TIM_TONG(dt_2, "dthu").ToString());
                    double tongcod = double.Parse(Cthuvien.bang.Fn_TIM_TONG(dt_2, "cod").ToString());
                    // The "0,0" format always prints at least two digits. 1234567 shows as
                    // 1,234,567 with the culture's group separator, but 5 shows as 05 and 0 as 00.
                    lbltong.Text = "Tổng bill: " + string.Format("{0:0,0}", tongso) + "   -   Tổng cước: " + string.Format("{0:0,0}", tongduthu) + "   -   Tổng cod: " + string.Format("{0:0,0}", tongcod);
                    lbltong.Visible = true;
                }
                else
                {
                    lbltong.Visible = false;
                }
            }
            catch { }
            if (kieu_hinh_bc == "000")
            {
                // Each branch passes P_BO_COT its own column list, with 1 as the third argument,
                // on the table it is about to bind. The "000" list ends with so_tien_thu and
                // bta_phat.
                Cthuvien.bang.P_BO_COT(ref dt_2,
                    "stt,ngay_ht,so_hieu,ma_kh,phong,loai_bp,kluong,tinh, ten_nnhan, dien_thoai, dchi, vung_sau, ghi_chu, trang_thai, ngay_nhan, nguoi_nhan, gio_nhan, ngay_nkho, gio_nkho, nsd_nkho,ngay_bta_xn,ten_bc,cod,dthu,ngan_hang,tk_nh,chu_khoan,pt_tt,ten_bc_phat,thanh_toan,tgian_phat,so_tien_thu,bta_phat",
                    1);
                // This branch shows gr_tt_bill and hides gr_tt_bill_163 and gr_tt_bill_206. It
                // leaves gr_tt_bill_545 and gr_tt_269 as they were.
                gr_tt_bill.DataSource = dt_2;
                gr_tt_bill.Visible = true;
                gr_tt_bill_163.Visible = false;
                gr_tt_bill_206.Visible = false;
            }
            else
            {
                if (ggt_se.ma_dvi == "163" || ggt_se.ma_dvi == "164" || ggt_se.ma_dvi == "165" || ggt_se.ma_dvi == "167")
                {
                    Cthuvien.bang.P_BO_COT(ref dt_2,
                        "stt,ngay_ht,so_hieu,ma_kh,phong,loai_bp,kluong,tinh, ten_nnhan, dien_thoai, dchi, vung_sau, ghi_chu, trang_thai, ngay_nhan, nguoi_nhan, gio_nhan, ngay_nkho, gio_nkho, nsd_nkho,ngay_bta_xn,ten_bc,cod,dthu,ngan_hang,tk_nh,chu_khoan,pt_tt,ten_bc_phat,thanh_toan,tgian_phat,ngay_psinh,nsd_thien,nvkd,ten_bc_goc",
                        1);
                    // The 163 branch hides only gr_tt_bill; the other three grids keep their
                    // visibility.
                    gr_tt_bill_163.DataSource = dt_2;
                    gr_tt_bill_163.Visible = true;
                    gr_tt_bill.Visible = false;

                }
                else if (ggt_se.ma_dvi == "206" || ggt_se.ma_dvi == "207" || ggt_se.ma_dvi == "208" || ggt_se.ma_dvi == "209"
                    || ggt_se.ma_dvi == "211" || ggt_se.ma_dvi == "212")
                {
                    Cthuvien.bang.P_BO_COT(ref dt_2,
                        "stt,bc_goc,ma_kh_ct,ma_kh,nvkd,loai_bp,ngay_ht,gio_nh_ht,bill_kh,so_hieu,bill_dtac,nsd_thien,trang_thai,ngay_cuoi,gio_cuoi,nguoi_gui,dt_gui,tinh_gui,quan_huyen_gui,dchi_gui,tinh,quan_huyen,phuong_xa,dchi,ten_nnhan,dien_thoai,bta_gom,ngay_gom,gio_gom,ly_do_gom_ko_tc,tong_cuoc,gia_tri,cong_no,dt_cn,tong_thu,nguoi_nop,ten_bc_phat,kluong,so_kien,mo_ta,bta_phat_tc,ngay_nhan,gio_nhan,bta_hoan_tc,ly_do_phat_ko_tc,ngay_hoan_tc,gio_hoan_tc,tgian_gom_tong,tgian_giao,tgian_phat,ghi_chu,so_lan_giao,so_lan_gom,kgia,pt_tt,ngay_bta_xn,ma_dtac,ngay_psinh,bta_hoan,cod,dthu,ten_bc_goc,ngay_giao,bien_xe,bien_xe_giao,anh,ten_dvu,bta_gom_nop,bta_phat_nop,tong_gom,tong_no,mansd,ten_thien,ten_bta_phat,ma_dp,ma_kt,thanh_toan_cuoc,thanh_toan_cod,ngay_xkho,tt_phat,tt_ttoan,ten_nsd_bp,ma_nsd_dvkh,ma_nsd_ktoan,nsd_tao_don,nsd_nop_cuoc,nsd_nop_cod,m3,nsd_xkhho,tgian_cam_ket, giao_lan_1, gio_giao_lan_1, bta_giao_lan_1,ghichu_phat,ngay_nkho,nsd_nkho",
                        1);
                    // Shows gr_tt_bill_206 and hides gr_tt_bill_163 and gr_tt_bill; the 545 and
                    // 269 grids are not touched.
                    gr_tt_bill_206.DataSource = dt_2;
                    gr_tt_bill_206.Visible = true;
                    gr_tt_bill_163.Visible = false;
                    gr_tt_bill.Visible = false;
                }
                else if (ggt_se.ma_dvi == "545" || ggt_se.ma_dvi == "546" || ggt_se.ma_dvi == "547")
                {
                    Cthuvien.bang.P_BO_COT(ref dt_2,
                        "stt,ngay_ht,so_hieu,ma_kh,loai_bp,kluong,tinh,dchi,vung_sau,ghi_chu,ngay_nkho,gio_nkho,nsd_nkho,phong,ten_nnhan,dien_thoai,trang_thai,nguoi_nhan,ngay_nhan,gio_nhan,ngay_bta_xn,quan_huyen,ma_dtac,bill_kh,so_kien,quan_huyen_gui,nsd,ngay_psinh,bta_hoan,cod,dthu,nsd_thien,nguoi_gui,dt_gui,tinh_gui,dchi_gui,phuong_xa,bta_gom,ngay_gom,gio_gom,ly_do_gom_ko_tc,ly_do_phat_ko_tc,bta_phat_tc,bta_phat,bta_hoan_tc,ngay_hoan_tc,gio_hoan_tc,nvkd,tgian_phat,pt_tt,tong,vat,cuoc_phat,nsd_tao,tgian_tao,nsd_nhan_bke,tgian_nhan_bkevung_sau,ngay_nkho,gio_nkho,nsd_nkho,phong",
                        1);
                    gr_tt_bill_545.DataSource = dt_2;
                    gr_tt_bill_545.Visible = true;
                    gr_tt_bill.Visible = false;
                    gr_tt_bill_163.Visible = false;
                    gr_tt_bill_206.Visible = false;
                    // Builds a longer summary in ultraLabel7 for this group, on top of the lbltong
                    // line set above.
                    try
                    {
                        if (dt_2.Rows.Count > 0)
                        {
                            string kq;
                            float tongso = dt_2.Rows.Count;
                            kq = "Tổng bill: " + string.Format("{0:0,0}", tongso);

                            // Each total here is shown with the "0,0" format only when it is above
                            // zero. A zero or negative sum prints a plain "0", so an empty weight
                            // column reads "Tổng K.lượng: 0" rather than "00".
                            float tongkl = float.Parse(Cthuvien.bang.Fn_TIM_TONG(dt_2, "kluong").ToString());
                            if (tongkl > 0)
                            {
                                kq = kq + "   -   Tổng K.lượng: " + string.Format("{0:0,0}", tongkl);
                            }
                            else kq += "   -   Tổng K.lượng: 0";

                            double tongcod = double.Parse(Cthuvien.bang.Fn_TIM_TONG(dt_2, "cod").ToString());
                            if (tongcod > 0)
                            {
                                kq = kq + "   -   Tổng cod: " + string.Format("{0:0,0}", tongcod);
                            }
                            else kq += "   -   Tổng cod: 0";

                            // In this group the fee figure comes from the "tong" column, and
                            // "dthu" is labelled as the total amount, unlike lbltong where "dthu"
                            // is the fee.
                            double tongcuoc = double.Parse(Cthuvien.bang.Fn_TIM_TONG(dt_2, "tong").ToString());
                            if (tongcuoc > 0)
                            {
                                kq = kq + "   -   Tổng cước: " + string.Format("{0:0,0}", tongcuoc);
                            }
                            else kq += "   -   Tổng cước: 0";

                            double tongvat = double.Parse(Cthuvien.bang.Fn_TIM_TONG(dt_2, "vat").ToString());
                            if (tongvat > 0)
                            {
                                kq = kq + "   -   Tổng vat: " + string.Format("{0:0,0}", tongvat);
                            }
                            else kq += "   -   Tổng vat: 0";

                            double tongtien = double.Parse(Cthuvien.bang.Fn_TIM_TONG(dt_2, "dthu").ToString());
                            if (tongtien > 0)
                            {
                                kq = kq + "   -   Tổng tiền: " + string.Format("{0:0,0}", tongtien);
                            }
                            else kq += "   -   Tổng tiền: 0";

                            ultraLabel7.Text = kq;
                            ultraLabel7.Visible = true;
                        }
                        else
                        {
                            ultraLabel7.Visible = false;
                        }
                    }
                    catch { }
                }
                else if (ggt_se.ma_dvi == "269")
                {
                    // The 269 list includes ten_bta and ten_kh, which no other list here has.
                    Cthuvien.bang.P_BO_COT(ref dt_2,
                        "stt,ngay_ht,so_hieu,ma_kh,loai_bp,kluong,tinh,dchi,vung_sau,ghi_chu,ngay_nkho,gio_nkho,nsd_nkho,phong,ten_nnhan,dien_thoai,trang_thai,nguoi_nhan,ngay_nhan,gio_nhan,ngay_bta_xn,tgian_phat,cod,dthu,ma_dtac,ten_bta,ten_kh,pt_tt",
                        1);
                    // The 269 branch hides three grids but leaves gr_tt_bill_545 as it was.
                    gr_tt_269.DataSource = dt_2;
                    gr_tt_269.Visible = true;
                    gr_tt_bill_163.Visible = false;
                    gr_tt_bill_206.Visible = false;
                    gr_tt_bill.Visible = false;
                }
                else
                {
                    Cthuvien.bang.P_BO_COT(ref dt_2,
                        "stt,ngay_ht,so_hieu,ma_kh,phong,loai_bp,kluong,tinh, ten_nnhan, dien_thoai, dchi, vung_sau, ghi_chu, trang_thai, ngay_nhan, nguoi_nhan, gio_nhan, ngay_nkho, gio_nkho, nsd_nkho,ngay_bta_xn,ten_bc,cod,dthu,ngan_hang,tk_nh,chu_khoan,pt_tt,ten_bc_phat,thanh_toan,tgian_phat,huyen,quan_huyen,phuong_xa",
                        1);
                    gr_tt_bill.DataSource = dt_2;
                    gr_tt_bill.Visible = true;
                    gr_tt_bill_163.Visible = false;
                    gr_tt_bill_206.Visible = false;
                }
            }
            // Reached only when no exception has left the method.
            checkxuly = 1;
        }

        /// <summary>
        /// Does not query. It writes whichever grid the same kieu_000/ma_dvi test selects, so the
        /// file holds the rows from the last tinh_hinh_bill_ctiet_xem run, or nothing if that grid
        /// was never filled. Both the "000" path and the fallback export gr_tt_bill.
        /// </summary>
        void tinh_hinh_bill_ctiet_excel(string b_kieu_in)
        {
            string trang_thai = "";
            // trang_thai and the kieu_000 test follow the same read pattern as the view method.
            try { trang_thai = tt_phat.Value.ToString(); } catch { }
            Cthuvien.se.se_nsd ggt_se = Cthuvien.se.Fse_KTRA();
            string kieu_hinh_bc = "";
            try
            {
                if (Cthuvien.lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu_hinh_bc = "000";
                }
            }
            catch { }
            if (kieu_hinh_bc == "000")
            {
                // The file name is "baocao" plus a timestamp in the output folder under the
                // application start path. The "hh" part uses a 12-hour clock, so 15:04:05 becomes
                // "03_04_05".
                string duongdan_file_excel = Application.StartupPath + "\\output\\baocao"
                    + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";
                ultraGridExcelExporter1.Export(gr_tt_bill, duongdan_file_excel);
                // Process.Start on a file path opens it with the program the system associates
                // with .xls.
                Process.Start(duongdan_file_excel);
            }
            else if (ggt_se.ma_dvi == "163" || ggt_se.ma_dvi == "164" || ggt_se.ma_dvi == "165" || ggt_se.ma_dvi == "167")
            {
                string duongdan_file_excel = Application.StartupPath + "\\output\\baocao"
                    + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";
                ultraGridExcelExporter1.Export(gr_tt_bill_163, duongdan_file_excel);
                Process.Start(duongdan_file_excel);
            }
            else if (ggt_se.ma_dvi == "206" || ggt_se.ma_dvi == "207" || ggt_se.ma_dvi == "208" || ggt_se.ma_dvi == "209"
                || ggt_se.ma_dvi == "211" || ggt_se.ma_dvi == "212")
            {
                string duongdan_file_excel = Application.StartupPath + "\\output\\baocao"
                    + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";
                ultraGridExcelExporter1.Export(gr_tt_bill_206, duongdan_file_excel);
                Process.Start(duongdan_file_excel);
            }
            else if (ggt_se.ma_dvi == "545" || ggt_se.ma_dvi == "546" || ggt_se.ma_dvi == "547")
            {
                string duongdan_file_excel = Application.StartupPath + "\\output\\baocao"
                    + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";
                ultraGridExcelExporter1.Export(gr_tt_bill_545, duongdan_file_excel);
                Process.Start(duongdan_file_excel);
            }
            else if (ggt_se.ma_dvi == "269")
            {
                string duongdan_file_excel = Application.StartupPath + "\\output\\baocao"
                    + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";
                ultraGridExcelExporter1.Export(gr_tt_269, duongdan_file_excel);
                Process.Start(duongdan_file_excel);
            }
            else
            {
                string duongdan_file_excel = Application.StartupPath + "\\output\\baocao"
                    + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";
                ultraGridExcelExporter1.Export(gr_tt_bill, duongdan_file_excel);
                Process.Start(duongdan_file_excel);
            }
        }

        /// <summary>
        /// Shows bills waiting for confirmation. It sends a seven-value query, puts the count, fee
        /// and COD totals in lbltong, then passes the table to P_BO_COT and binds it to
        /// gr_bill_cho_xac_nhan. Unlike the bill-status view, the partner filter comes from
        /// ma_dt.Text rather than ma_dt.Value.
        /// </summary>
        void bill_cho_xac_nhan_ctiet_xem(string b_kieu_in)
        {
            Cthuvien.se.se_nsd ggt_se = Cthuvien.se.Fse_KTRA();
            DataSet ds, ds_2;
            ds = new DataSet();
            ds_2 = new DataSet();
            DataTable dt_2 = new DataTable();
            DataTable dt_hh = new DataTable();

            string ma_khachhang = "";
            try { ma_khachhang = ma_kh.Text; } catch { }
            string buu_phat1 = "";
            try { buu_phat1 = ma_dt.Text; } catch { }


            int ngay_d_so = Cthuvien.chuyen.CNG_SO(ngay_d.Text);
            int ngay_c_so = Cthuvien.chuyen.CNG_SO(ngay_c.Text);

            string bc_goc = "";
            foreach (UltraGridRow row in ddl_buu_cuc.CheckedRows)
            {
                bc_goc = bc_goc + row.Cells["ma"].Value.ToString() + "/";
            }
            // PT thanh toán
            string ptthanhtoan = "";
            try
            {
                ptthanhtoan = tt_knai.Value.ToString();
            }
            catch { }

            // Query, table access and totals share one try. Any failure leaves dt_2 as the empty
            // table created above, and that empty table is still passed to P_BO_COT and bound
            // below.
            try
            {
                object[] list1 = new object[]
                        {
                            ngay_d_so,
                            ngay_c_so,
                            ma_khachhang,
                            buu_phat1,
                            bc_goc,
                            ptthanhtoan,
                            so_hieu.Text,
                        };
                ds_2 = Cthuvien.dbsql.Fds_LKE(list1, "CPN_BP_BILL_CHO_XAC_NHAN_CTIET");
                dt_2 = ds_2.Tables[0];
                if (dt_2.Rows.Count > 0)
                {
                    float tongso = dt_2.Rows.Count;
                    double tongduthu = double.Parse(Cthuvien.bang.Fn_TIM_TONG(dt_2, "dthu").ToString());
                    double tongcod = double.Parse(Cthuvien.bang.Fn_TIM_TONG(dt_2, "cod").ToString());
                    lbltong.Text = "Tổng bill: " + string.Format("{0:0,0}", tongso) + "   -   Tổng cước: " + string.Format("{0:0,0}", tongduthu) + "   -   Tổng cod: " + string.Format("{0:0,0}", tongcod);
                    lbltong.Visible = true;
                }
                else
                {
                    lbltong.Visible = false;
                }
            }
            catch { }


            Cthuvien.bang.P_BO_COT(ref dt_2,
                "stt,ngay_ht,so_hieu,ma_kh,phong,loai_bp,kluong,tinh, ten_nnhan, dien_thoai, dchi, vung_sau, ghi_chu,ten_bc,cod,dthu,pt_tt",
                1);
            gr_bill_cho_xac_nhan.DataSource = dt_2;
            gr_bill_cho_xac_nhan.Visible = true;
        }

        /// <summary>
        /// Re-runs the same query with the same seven values instead of reading the grid. It stops
        /// with a message when the result has no rows or the query throws. Otherwise it builds the
        /// "BK"/"CH" DataSet and sends it to the Excel template or the report window, depending on
        /// b_kieu_in.
        /// </summary>
        void bill_cho_xac_nhan_ctiet_excel(string b_kieu_in)
        {
            Cthuvien.se.se_nsd ggt_se = Cthuvien.se.Fse_KTRA();
            DataSet ds, ds_2;
            ds = new DataSet();
            ds_2 = new DataSet();
            DataTable dt_2 = new DataTable();
            DataTable dt_hh = new DataTable();

            string ma_khachhang = "";
            try { ma_khachhang = ma_kh.Text; } catch { }
            string buu_phat1 = "";
            try { buu_phat1 = ma_dt.Text; } catch { }


            int ngay_d_so = Cthuvien.chuyen.CNG_SO(ngay_d.Text);
            int ngay_c_so = Cthuvien.chuyen.CNG_SO(ngay_c.Text);


            string trang_thai = "0";
            try
            {
                trang_thai = tt_phat.Value.ToString();
            }
            catch { }


            string bc_goc = "";
            foreach (UltraGridRow row in ddl_buu_cuc.CheckedRows)
            {
                bc_goc = bc_goc + row.Cells["ma"].Value.ToString() + "/";
            }
            // PT thanh toán
            string ptthanhtoan = "";
            try
            {
                ptthanhtoan = tt_knai.Value.ToString();
            }
            catch { }

            try
            {
                object[] list1 = new object[]
                        {
                            ngay_d_so,
                            ngay_c_so,
                            ma_khachhang,
                            buu_phat1,
                            bc_goc,
                            ptthanhtoan,
                            so_hieu.Text,
                        };
                ds_2 = Cthuvien.dbsql.Fds_LKE(list1, "CPN_BP_BILL_CHO_XAC_NHAN_CTIET");
                dt_2 = ds_2.Tables[0];
                if (dt_2.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }

            }
            catch (Exception ex) { MessageBox.Show("Lỗi: " + ex.Message); return; }

            // A DataTable can belong to only one DataSet, and dt_2 is still inside ds_2. The copy
            // is what can be renamed and added to ds_new1 without an exception.
            dt_hh = dt_2.Copy();

            DataTable ChiTiet = new DataTable();
            // ChiTiet, dt_new1 and dt_hh all end up as the same table object, now named "BK".
            ChiTiet = dt_hh;

            DataTable dt_new1 = new DataTable();
            string TableName = "BK";
            ChiTiet.TableName = TableName;
            dt_new1 = ChiTiet;

            DataSet ds_new1 = new DataSet();

            ds_new1.Tables.Add(dt_new1);

            // The single "CH" row carries the date texts exactly as typed, not the numbers from
            // CNG_SO.
            DataTable dtC = new DataTable();
            dtC.TableName = "CH";
            dtC.Columns.Add(new DataColumn("ngay_d", Type.GetType("System.String")));
            dtC.Columns.Add(new DataColumn("ngay_c", Type.GetType("System.String")));
            dtC.Rows.Add();
            dtC.Rows[0]["ngay_d"] = ngay_d.Text.ToString();
            dtC.Rows[0]["ngay_c"] = ngay_c.Text.ToString();
            ds_new1.Tables.Add(dtC);

            // The report base name defaults to "bill_cho_xac_nhan". The first row's ten_bc from
            // the PBP_KIEU_BC lookup replaces it; a failed or empty lookup keeps the default.
            string ten_bc = "bill_cho_xac_nhan";
            try
            {
                DataTable dt11 = Cthuvien.dbsql.Fdt_LKE("bill_cho_xac_nhan", "PBP_KIEU_BC");
                ten_bc = dt11.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            string file_excel = "";

            file_excel = "";
            // "E" fills the Excel template ten_bc + ".xml" into output/. Any other value opens a
            // BC_KT window with ten_bc + ".rpt" built from the same DataSet.
            if (b_kieu_in == "E")
            {
                try
                {
                    float kc1 = 0;
                    float kc2 = 0;
                    try
                    {
                        // Both session strings are parsed as floats in one try. If ten_db parses
                        // and ten_dbo does not, kc1 keeps its parsed value and kc2 stays 0.
                        kc1 = System.Single.Parse(ggt_se.ten_db);
                        kc2 = System.Single.Parse(ggt_se.ten_dbo);
                    }
                    catch { }

                    // Errors from the template step are shown in a message box rather than raised.
                    c_excelmau.InputExcel(ds_new1, ten_bc + ".xml", "output/", ref file_excel, ggt_se.ten_sv, kc1, kc2, 0, 0);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
            else
            {
                BC_KT f1 = new BC_KT(ds_new1, ten_bc + ".rpt", "");
                f1.Show();
                return;
            }
        }

        /// <summary>
        /// An empty b_kieu shows the returns list in the grid. Any other value, for example "E",
        /// goes to the export path with that same code.
        /// </summary>
        void sl_hoan_ct(string b_kieu)
        {
            if (b_kieu == "")
            {
                sl_hoan_ct_xem("");
            }
            else
                sl_hoan_ct_excel(b_kieu);
        }

        /// <summary>
        /// Queries CPN_BK_HOAN_CT and binds the result to gr_bke_hoan. The five parameters come in
        /// a different order from the other reports: customer, partner text, start date, end date,
        /// then the tt_phat value, which defaults to "0".
        /// </summary>
        void sl_hoan_ct_xem(string b_kieu_in)
        {
            Cthuvien.se.se_nsd ggt_se = Cthuvien.se.Fse_KTRA();
            DataSet ds1, ds2, ds3;
            ds1 = new DataSet();
            ds2 = new DataSet();
            ds3 = new DataSet();
            DataTable dt1, dt2, dt3;
            dt1 = new DataTable();
            dt2 = new DataTable();
            dt3 = new DataTable();
            string ma_khachhang = "";
            try { ma_khachhang = ma_kh.Text; } catch { }
            string buu_phat1 = "";
            try { buu_phat1 = ma_dt.Text; } catch { }

            int ngay_d_so = Cthuvien.chuyen.CNG_SO(ngay_d.Text);
            int ngay_c_so = Cthuvien.chuyen.CNG_SO(ngay_c.Text);

            string phat = "0";
            try
            {
                phat = tt_phat.Value.ToString();
            }
            catch { }
            object[] dl = new object[]
            {
                ma_khachhang,
                buu_phat1,
                ngay_d_so,
                ngay_c_so,
                phat,
            };
            // A failed query leaves dt3 as the empty table created above, and that table is still
            // bound to the grid.
            try
            {
                ds3 = Cthuvien.dbsql.Fds_LKE(dl, "CPN_BK_HOAN_CT");
                dt3 = ds3.Tables[0];
            }
            catch { }

            Cthuvien.bang.P_BO_COT(ref dt3,
               "stt,so_hieu,kluong,tinh,ly_do,ma_kh,ngay_ht,dchi_ct,ten_nhan,dthoai_nhan",
               1);
            // The grid's Visible flag is not changed here.
            gr_bke_hoan.DataSource = dt3;
        }

        /// <summary>
        /// Re-runs the same returns query with the same five values. It stops with a message when
        /// there are no rows or the query fails, then builds the "BK"/"CH" DataSet for the template
        /// or report window.
        /// </summary>
        void sl_hoan_ct_excel(string b_kieu_in)
        {
            Cthuvien.se.se_nsd ggt_se = Cthuvien.se.Fse_KTRA();
            DataSet ds1, ds2, ds3;
            ds1 = new DataSet();
            ds2 = new DataSet();
            ds3 = new DataSet();
            DataTable dt1, dt2, dt3;
            dt1 = new DataTable();
            dt2 = new DataTable();
            dt3 = new DataTable();
            string ma_khachhang = "";
            try { ma_khachhang = ma_kh.Text; } catch { }
            string buu_phat1 = "";
            try { buu_phat1 = ma_dt.Text; } catch { }

            int ngay_d_so = Cthuvien.chuyen.CNG_SO(ngay_d.Text);
            int ngay_c_so = Cthuvien.chuyen.CNG_SO(ngay_c.Text);

            string phat = "0";
            try
            {
                phat = tt_phat.Value.ToString();
            }
            catch { }
            object[] dl = new object[]
            {
                ma_khachhang,
                buu_phat1,
                ngay_d_so,
                ngay_c_so,
                phat,
            };
            try
            {
                ds3 = Cthuvien.dbsql.Fds_LKE(dl, "CPN_BK_HOAN_CT");
                dt3 = ds3.Tables[0];
                if (dt3.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }

            }
            catch (Exception ex) { MessageBox.Show("Lỗi: " + ex.Message); return; }

            // Copied because dt3 still belongs to ds3, and a table in one DataSet cannot be added
            // to another.
            dt2 = dt3.Copy();

            DataTable ChiTiet = new DataTable();
            ChiTiet = dt2;

            DataTable dt_new1 = new DataTable();
            string TableName = "BK";
            ChiTiet.TableName = TableName;
            dt_new1 = ChiTiet;

            DataTable dtC = new DataTable();
            dtC.TableName = "CH";
            // The "CH" header here holds two empty strings rather than the date range used by the
            // pending-confirmation export.
            dtC.Columns.Add(new DataColumn("so_bke", Type.GetType("System.String")));
            dtC.Columns.Add(new DataColumn("ten_bke", Type.GetType("System.String")));
            dtC.Rows.Add();
            dtC.Rows[0]["so_bke"] = "";
            dtC.Rows[0]["ten_bke"] = "";

            DataSet ds_new1 = new DataSet();

            // ChiTiet is dt2, the copy renamed "BK" above, so it can join ds_new1.
            ds_new1.Tables.Add(ChiTiet);
            ds_new1.Tables.Add(dtC);


            string ten_bc = "bd3_hoan";
            try
            {
                // Looks up "BD3_HOAN" in PBP_KIEU_BC. A failed or empty lookup keeps the default
                // "bd3_hoan".
                DataTable dt11 = Cthuvien.dbsql.Fdt_LKE("BD3_HOAN", "PBP_KIEU_BC");
                ten_bc = dt11.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            string file_excel = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float kc1 = 0;
                    float kc2 = 0;
                    try
                    {
                        kc1 = System.Single.Parse(ggt_se.ten_db);
                        kc2 = System.Single.Parse(ggt_se.ten_dbo);
                    }
                    catch { }

                    c_excelmau.InputExcel(ds_new1, ten_bc + ".xml", "output/", ref file_excel, ggt_se.ten_sv, kc1, kc2, 0, 0);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
            else
            {
                BC_KT f1 = new BC_KT(ds_new1, ten_bc + ".rpt", "");
                f1.Show();
                return;
            }
        }

        /// <summary>
        /// Turns text into an int, or 0 when parsing fails for any reason. "12" gives 12, while
        /// null, "", "abc" and "3000000000" (too large for Int32) all give 0.
        /// </summary>
        int chuyen_int(string b_bien)
        {
            int tra_ve;
            try
            {
                tra_ve = Int32.Parse(b_bien);
            }
            catch { tra_ve = 0; }
            return tra_ve;
        }

        private void lbl1_Click(object sender, EventArgs e)
        {
        }

        private void tt_ct_Click(object sender, EventArgs e)
        {
            Xem_tt_ct();
        }

        void Xem_tt_ct()
        {
            try
            {
            }
            catch(Exception ex) { }
        }

        /// <summary>
        /// Passes "E", the same code the export methods here test for when choosing the Excel
        /// template over the report window.
        /// </summary>
        private void btn_excel_Click(object sender, EventArgs e)
        {
            chon_bc("E");
        }
    }
}
