/*
 * Computes the freight charge for one entry on a transport entry form and writes the results back
 * into form controls and into running-total fields shared with the rest of the class. TINH_CUOC
 * reads the sender warehouse, the goods weight, the vehicle capacity, the destination, the
 * customer code and the option controls. It normalises origin and destination codes through lookup
 * tables and route-check stored procedures, then fetches a main charge. It then adds optional
 * surcharges through P_CUOC_DV, adds the amounts into the b_*_tong totals and finally calls P_PHI.
 * It returns "C" or "K", and on most failures it also sets b_thoat to "C" and hides p_ktra.
 */
using Cthuvien;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap_quariza : fnhap
    {
        /// <summary>
        /// Returns "K" when the pre-check fails, when a query or parse fails, or when no tariff is
        /// found. It returns "C" both after a full calculation and when the calculation is skipped,
        /// for example when the converted weight is empty or no warehouse row matches.
        /// </summary>
        string TINH_CUOC()
        {
            double kluong_num = 0;
            double tt_klg = 0;
            try
            {
                // An empty or non-numeric weight is swallowed here, so the rest of the calculation
                // runs with weight 0 instead of stopping.
                kluong_num = double.Parse(kluong.Value.ToString());
            }
            catch
            {

            }

            // The per-entry ("drot") amounts are cleared on every call, so an early return leaves
            // them at zero. The "_tong" totals are not cleared here and keep accumulating across
            // calls.
            b_cuocchinh_drot = 0;
            b_cuocbsung_drot = 0;
            b_tongcuoc_drot = 0;
            b_pphi_drot = 0;
            b_ktra = "K";
            string ret = "C";
            string noi_gui = "";
            try
            {
                noi_gui = kh_gui.SelectedRow.Cells["ma_tinh"].Value.ToString();
                string ma_tinh_gui = kh_gui.Value.ToString();
                // The control's value is compared with the ma_kho column, not ma_tinh. The
                // matching row is activated so the grid shows the warehouse that the charge is
                // based on.
                for (int i=0; i< kh_gui.Rows.Count; i++)
                {
                    if (kh_gui.Rows[i].Cells["ma_kho"].Value.ToString() == ma_tinh_gui)
                    {
                        kh_gui.Rows[i].Activate();
                        b_ktra = "C";
                        break;
                    }
                }
            }
            catch
            {
                // The warning appears only when a weight has been entered, so an empty form does
                // not raise a message box.
                if (kluong_num > 0)
                {
                    MessageBox.Show("nơi đóng hàng không đúng: " + this.kh_gui.Text.ToString());
                }
                noi_gui = "";
            }
            if (noi_gui != "")
            {
                if (b_ktra == "C")
                {
                    // P_KTRA_TINH_CUOC acts as a gate. When it returns false, nothing is
                    // recalculated, p_ktra is hidden and the method returns "K".
                    if (P_KTRA_TINH_CUOC() == true)
                    {
                        string pp_ptinh = lenh.FHOI_THAMSO("bang_cuoc", ma_kh.Text.ToUpper());
                        string kenh = "";
                        try
                        {
                            // kenh stays empty when no channel is selected. It is passed only as
                            // the last parameter of VTAI_GTRI_CUOC_CHINH_230_1 on the
                            // zero-kilometre path.
                            kenh = dr_kenh.SelectedValue.ToString();
                        }
                        catch
                        {

                        }
                        // Any exception below this point is caught at the end, where it is shown
                        // and the method returns "K".
                        try
                        {
                            if (kluong_qd.Value.ToString() != "")
                            {
                                // noi_nhan and noi_phat both come from the same control. noi_phat
                                // keeps the original destination while noi_nhan is rewritten by
                                // the rules below.
                                string noi_nhan = ddl_noiphat.Value.ToString();
                                string noi_phat = ddl_noiphat.Value.ToString();
                                string dung_cho = dr_hang.SelectedValue.ToString();
                                // The service date is turned into a number by chuyen.CNG_SO, and
                                // that number is passed to every tariff and route query in this
                                // method.
                                int ngay_hthoi = chuyen.CNG_SO(ngay_adung.Text);
                                string loai_xe = "0";
                                // Keeps "0" when the vehicle-type control is empty.
                                try { loai_xe = this.loai_xe.Value.ToString(); } catch { }

                                int row_indx = bang.Fi_TIM_ROW(se.b_dt_huyen, "ma", noi_nhan);
                                string phat_the_nao = se.b_dt_huyen.Rows[row_indx]["ma"].ToString();
                                // When the district's "ma" cell is blank, the province code of the
                                // same row is used as the delivery code.
                                if (phat_the_nao == "")
                                {
                                    phat_the_nao = se.b_dt_huyen.Rows[row_indx]["ma_tinh"].ToString();
                                }

                                se.se_nsd z_se = se.Fse_KTRA();

                                if (ma_kh.Value.ToString()=="GHN" & z_se.ma_dvi=="230" & noi_nhan.Substring(0,3).ToString()=="HNI" & noi_gui=="LBN" || noi_gui=="TOI")
                                {
                                    noi_nhan = noi_phat;
                                }
                                //tinh cuoc rot
                                if (phat_the_nao != noi_nhan)
                                {
                                    object[] chuoi = { noi_gui, noi_nhan, ma_kh.Text.ToUpper(), dung_cho, loai_xe, ngay_hthoi };
                                    DataTable ktra_tuyen = dbsql.Fdt_LKE(chuoi, "VTAI_KTRA_TUYEN");
                                    if (ktra_tuyen.Rows[0][0].ToString() == "")
                                    {
                                        noi_nhan = phat_the_nao;
                                    }
                                }

                                string ma_cuoc_phat = "";


                                // A destination longer than three characters is treated as a
                                // province name, looked up by "ten" in b_dt_tinh and replaced by
                                // that row's ma_tinh. When no row is found, the name is kept as
                                // is.
                                if (noi_nhan.Length > 3)
                                {
                                    int row_tinh = bang.Fi_TIM_ROW(se.b_dt_tinh, "ten", noi_nhan);
                                    if (row_tinh > -1)
                                    {
                                        noi_nhan = se.b_dt_tinh.Rows[row_tinh]["ma_tinh"].ToString();
                                    }
                                }

                                int b_gio = 0;
                                int b_gio_nghi = 0;
                                int int_kluong = chuyen.OBJ_I(kluong_num);
                                int kluong_xe = 0;

                                if (((Control)this.trong_tai).Text != "")
                                {                                    
                                    try
                                    {
                                        tt_klg = double.Parse(this.trong_tai.Value.ToString());
                                    }
                                    catch
                                    {
                                        tt_klg = double.Parse(this.trong_tai.Value.ToString());
                                    }
                                    kluong_xe = chuyen.OBJ_I(tt_klg);
                                }

                                int quay_xep = 0;
                                string tt_giacuoc = "";
                                int cuoc_dvu = 0;
                                dvu_db.Value = "0";
                                pp_lx.Value = "0";
                                int kt_thu_ngay = 0;
                                // kt_thu_ngay is sent as the last element of the main tariff
                                // parameters: 1 when the holiday box is checked, otherwise 0.
                                if (this.ngay_nghi.Checked == true)
                                {
                                    kt_thu_ngay = 1;
                                }
                                // For SWIREPN own-use trips (dung_cho "1", loai_xe "0"),
                                // VTAI_HOI_SO_CHUYEN counts the trips for this plate, date,
                                // customer and id. A count of 1 maps LBN→LB2 and HNI→HN2, 2 or
                                // more maps to LB3/HN3, and 0 keeps the code. For example, a
                                // second trip to HNI is priced as HN2.
                                if (((Control)this.ma_kh).Text.ToUpper() == "SWIREPN" & dung_cho == "1" & loai_xe == "0")
                                {
                                    b_so_chuyen_trung = 0;
                                    string soid_sw = soid.Text;
                                    object[] so_cke = { bien_xe.Value.ToString(), chuyen.CNG_SO(((Control)this.ngay_adung).Text), ((Control)this.ma_kh).Text.ToUpper(), soid_sw };
                                    DataTable soid_swi = dbsql.Fdt_LKE(so_cke, "VTAI_HOI_SO_CHUYEN");
                                    b_so_chuyen_trung = int.Parse(soid_swi.Rows[0]["so"].ToString());
                                    if (b_so_chuyen_trung == 1)
                                    {
                                        if (noi_nhan == "LBN") noi_nhan = "LB2";
                                        if (noi_nhan == "HNI") noi_nhan = "HN2";
                                    }
                                    if (b_so_chuyen_trung > 1)
                                    {
                                        if (noi_nhan == "LBN") noi_nhan = "LB3";
                                        if (noi_nhan == "HNI") noi_nhan = "HN3";

                                    }
                                }
                                // For dung_cho "1", the vehicle type is forced to "0" except for
                                // ANNAM, SAMCO and MAVIN. This runs after the SWIREPN check above,
                                // which saw the unforced value.
                                if (dung_cho == "1")
                                {
                                    if (((Control)this.ma_kh).Text.ToUpper() != "ANNAM" & ((Control)this.ma_kh).Text.ToUpper() != "SAMCO" & ((Control)this.ma_kh).Text.ToUpper() != "MAVIN")
                                    {
                                        loai_xe = "0";
                                    }
                                }
                                // The kem_nguoi value fills the noi_gui_tra slot of the tariff
                                // parameters. ANNAM always sends "0".
                                string noi_gui_tra = "0";
                                if (((Control)this.ma_kh).Text.ToUpper() == "ANNAM")
                                {
                                    noi_gui_tra = "0";
                                }
                                else
                                {

                                    noi_gui_tra = kem_nguoi.Value.ToString();
                                }
                                // Any ky_thue other than "0" collapses both origin and destination
                                // to HNI. The exemption compares ma_kh.Value with exact case,
                                // unlike most checks here, which use the upper-cased Text.
                                if(ky_thue.Value.ToString()!="0" && ma_kh.Value.ToString() != "Snb")
                                {
                                    noi_nhan = "HNI";
                                    noi_gui = "HNI";
                                }
                                // noi_thau is the destination used for the partner tariff. It
                                // starts as the delivery code. When that code differs from the
                                // original destination, VTAI_KTRA_TUYEN_TP decides between them:
                                // an empty first cell keeps the delivery code, and any other
                                // result uses noi_phat.
                                string noi_thau = phat_the_nao; ;
                                if (phat_the_nao != noi_phat)
                                {
                                    object[] chuoi = { noi_gui, noi_phat, ma_kh.Text.ToUpper(), dung_cho, loai_xe, ngay_hthoi };
                                    DataTable ktra_tuyen = dbsql.Fdt_LKE(chuoi, "VTAI_KTRA_TUYEN_TP");
                                    if (ktra_tuyen.Rows[0][0].ToString() == "")
                                    {
                                        noi_thau = phat_the_nao;
                                    }
                                    else
                                    {
                                        noi_thau = noi_phat;
                                    }
                                }


                                try
                                {

                                    // b_gtri_phat is cleared first, so a customer missing from
                                    // b_dt_ma_kh leaves it null for the kilometre-based fallback
                                    // calls below.
                                    int l_ma = bang.Fi_TIM_ROW(se.b_dt_ma_kh, "ma", ((Control)this.ma_kh).Text.ToUpper());
                                    b_gtri_phat = null;
                                    if (l_ma > -1)
                                    {
                                        try
                                        {
                                            // A nnhan_hcm value of "1" puts the vehicle capacity
                                            // in the weight slot instead of the goods weight. Both
                                            // branches otherwise build the same arrays.
                                            // b_gtri_thau swaps in the partner tariff code,
                                            // noi_thau, the kem_nguoi value and 0 for the holiday
                                            // flag.
                                            string so_chuyen_hcm = se.b_dt_ma_kh.Rows[l_ma]["nnhan_hcm"].ToString();
                                            if (so_chuyen_hcm == "1")
                                            {
                                                b_gtri_phat = new object[] { ((Control)this.ma_kh).Text.ToUpper(), dung_cho, kluong_xe, "0", noi_nhan, quay_xep, ngay_hthoi, loai_xe, ky_thue.Value.ToString(), noi_gui_tra, noi_gui, kt_thu_ngay };
                                                ma_cuoc_phat = lenh.FHOI_THAMSO("bang_cuoc_phat", ((Control)this.ma_kh).Text.ToUpper());
                                                b_gtri_thau = new object[] { ma_cuoc_phat, dung_cho, kluong_xe, "0", noi_thau, quay_xep, ngay_hthoi, loai_xe, ky_thue.Value.ToString(), kem_nguoi.Value.ToString(), noi_gui, 0 };
                                            }
                                            else
                                            {
                                                b_gtri_phat = new object[] { ((Control)this.ma_kh).Text.ToUpper(), dung_cho, int_kluong, "0", noi_nhan, quay_xep, ngay_hthoi, loai_xe, ky_thue.Value.ToString(), noi_gui_tra, noi_gui, kt_thu_ngay };
                                                ma_cuoc_phat = lenh.FHOI_THAMSO("bang_cuoc_phat", ((Control)this.ma_kh).Text.ToUpper());
                                                b_gtri_thau = new object[] { ma_cuoc_phat, dung_cho, int_kluong, "0", noi_thau, quay_xep, ngay_hthoi, loai_xe, ky_thue.Value.ToString(), kem_nguoi.Value.ToString(), noi_gui, 0 };
                                            }

                                        }
                                        catch
                                        {

                                        }

                                    }

                                    DataTable dtbl = new DataTable();
                                    double sokm_num = double.Parse(sokm.Value.ToString());
                                    if (sokm_num != 0)
                                    {
                                        object[] chuoi = { ((Control)this.ma_kh).Text.ToUpper(), dung_cho, int_kluong, "0", noi_nhan, quay_xep, ngay_hthoi, loai_xe, ky_thue.Value.ToString(), noi_gui_tra, noi_gui, kt_thu_ngay, sokm_num };
                                        try
                                        {
                                            // The per-kilometre procedure takes the main tariff
                                            // parameters plus the distance as a 13th element.
                                            dtbl = dbsql.Fdt_LKE(chuoi, "VTAI_GTRI_CUOC_SO_KM");
                                        }
                                        catch (SqlException ex)
                                        {
                                            // Every tariff query reports SQL errors the same way:
                                            // show the message, set b_thoat to "C", hide p_ktra
                                            // and return "K".
                                            MessageBox.Show("loi: " + ex.Message);
                                            this.b_thoat="C";
                                            this.p_ktra.Visible = false;
                                            return "K";
                                        }
                                        
                                        // No rows, or a first cell of "0", means there is no
                                        // per-kilometre price, so the code falls back to the main
                                        // tariff with b_gtri_phat.
                                        if (dtbl.Rows.Count > 0)
                                        {
                                            if (dtbl.Rows[0][0].ToString() == "0")
                                            {
                                                try
                                                {
                                                    dtbl = dbsql.Fdt_LKE(b_gtri_phat, "VTAI_GTRI_CUOC_CHINH");
                                                }
                                                catch (SqlException ex)
                                                {
                                                    MessageBox.Show("loi: " + ex.Message);
                                                    this.b_thoat = "C";
                                                    this.p_ktra.Visible = false;
                                                    return "K";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                dtbl = dbsql.Fdt_LKE(b_gtri_phat, "VTAI_GTRI_CUOC_CHINH");
                                            }
                                            catch (SqlException ex)
                                            {
                                                MessageBox.Show("loi: " + ex.Message);
                                                this.b_thoat = "C";
                                                this.p_ktra.Visible = false;
                                                return "K";
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // The zero-distance path rebuilds b_gtri_phat with the
                                        // goods weight even for nnhan_hcm customers, and appends
                                        // the piece count and the channel. An empty piece count is
                                        // sent as "0".
                                        string sokien_ok = txtsokien_rot.Value.ToString();
                                        if (sokien_ok == "")
                                        {
                                            sokien_ok = "0";
                                        }
                                        b_gtri_phat = new object[] { ((Control)this.ma_kh).Text.ToUpper(), dung_cho, int_kluong, "0", noi_nhan, quay_xep, ngay_hthoi, loai_xe, ky_thue.Value.ToString(), noi_gui_tra, noi_gui, kt_thu_ngay, sokien_ok, kenh };
                                        try
                                        {
                                            dtbl = dbsql.Fdt_LKE(b_gtri_phat, "VTAI_GTRI_CUOC_CHINH_230_1");
                                        }
                                        catch (SqlException ex)
                                        {
                                            MessageBox.Show("loi: " + ex.Message);
                                            this.b_thoat = "C";
                                            this.p_ktra.Visible = false;
                                            return "K";
                                        }
                                    }


                                    // The driver charge depends only on the vehicle plate. Any
                                    // failure in this block, such as an empty result table, sets
                                    // cuoc_lx to 0 rather than stopping the calculation.
                                    try
                                    {
                                        DataTable dt_cuoc_dtac = new DataTable();
                                        string dtac_bien_xe = "";
                                        try
                                        {
                                            dtac_bien_xe = bien_xe.Value.ToString();
                                        }
                                        catch
                                        {

                                        }

                                        b_gtri_thau = new object[] { dtac_bien_xe };
                                        dt_cuoc_dtac = dbsql.Fdt_LKE(b_gtri_thau, "VTAI_GTRI_CUOC_DTAC");
                                        cuoc_lx.Value = dt_cuoc_dtac.Rows[0][0].ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        cuoc_lx.Value = 0;
                                    }

                                    if (dtbl.Rows[0][0].ToString() == "")
                                    {
                                        if (lenh.FQL_HOI_Q("CPN", "NTN", "Q") == "C")
                                        {
                                            this.cuoc_chinh.Value = 0;
                                            this.dvu_db.Value = 0;
                                            this.dthu.Value = 0;
                                            this.giamgia.Value = 0;
                                            this.tien_tt.Value = 0;
                                            this.cuoc_lx.Value = 0;
                                            this.pp_lx.Value = 0;
                                            this.tong_lx.Value = 0;
                                            this.giamgia_tp.Value = 0;
                                            this.tien_tt_tp.Value = 0;
                                            MessageBox.Show("loi:Chưa khai cước:loi");
                                        }
                                        this.b_thoat = "C";
                                        this.p_ktra.Visible = false;
                                        return "K";
                                    }
                                    else
                                    {
                                        // After a tariff is found, p_ktra stays visible unless
                                        // FQL_HOI_Q("CPN","NTN","N") returns "C".
                                        if (lenh.FQL_HOI_Q("CPN", "NTN", "N") != "C")
                                        {
                                            this.p_ktra.Visible = true; //Khi khai cuoc thanh cong huy
                                        }
                                        else
                                        {
                                            this.p_ktra.Visible = false; //Khi khai cuoc thanh cong huy
                                        }
                                    }
                                    // The tariff comes back either as a plain integer or as a
                                    // comma list. For a list, the first item plus 1 is used:
                                    // "150000,20" gives 150001, while "150000" gives 150000. Text
                                    // that cannot be parsed leaves cuoc_dvu at 0.
                                    tt_giacuoc = dtbl.Rows[0][0].ToString();
                                    string[] tt_cuoc = tt_giacuoc.Split(',');
                                    cuoc_dvu = 0;
                                    try
                                    {
                                        if (tt_cuoc.Length > 1)
                                        {
                                            cuoc_dvu = int.Parse(tt_cuoc[0]);
                                            cuoc_dvu += 1;
                                        }
                                        else
                                            cuoc_dvu = int.Parse(tt_giacuoc);
                                    }
                                    catch
                                    {

                                    }

                                }
                                catch (Exception e)
                                {
                                    MessageBox.Show("loi: " + e.Message);
                                    this.b_thoat = "C";
                                    this.p_ktra.Visible = false;
                                    return "K";
                                }

                                // All surcharge amounts, including the partner ("_tp") ones, are
                                // cleared before the optional services are recalculated.
                                this.b_boc_xep = 0;
                                this.b_quay_xe = 0;
                                this.b_cuoc_rot = 0;
                                this.b_boc_xep_tp = 0;
                                this.b_quay_xe_tp = 0;
                                this.b_cuoc_rot_tp = 0;

                                if (this.chksieuthi.Checked == true)
                                {
                                    // Each surcharge is queried twice. The call with an empty
                                    // tariff code is read from column 0 for the customer's own
                                    // amount. The call with ma_cuoc_phat is read from column 1 for
                                    // the partner ("_tp") amount.
                                    DataTable dt_thems_xe = P_CUOC_DV(2, ((Control)this.ma_kh).Text, "", "SIEUTHI", int_kluong.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay_hthoi, loai_xe);
                                    DataTable dt_thems_xe_hcm = P_CUOC_DV(2, ((Control)this.ma_kh).Text, ma_cuoc_phat, "SIEUTHI", int_kluong.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay_hthoi, loai_xe);

                                    if (dt_thems_xe.Rows.Count > 0)
                                    {
                                        int hcm1 = 0;
                                        int hcm2 = 0;
                                        try
                                        {
                                            hcm1 = chuyen.OBJ_I(dt_thems_xe.Rows[0][0].ToString());
                                            hcm2 = chuyen.OBJ_I(dt_thems_xe_hcm.Rows[0][1].ToString());

                                        }
                                        catch (Exception ex)
                                        {
                                            hcm1 = 0;
                                            hcm2 = 0;
                                        }
                                    }
                                }

                                if (this.thu_khay.Checked == true)
                                {
                                    int tong_cuoc_thu_khay = int.Parse(this.cuoc_chinh.Value.ToString());
                                    if (((Control)this.ma_kh).Text == "TVITA")
                                    {
                                        tong_cuoc_thu_khay = tong_cuoc_thu_khay + int.Parse(this.cuoc_rot.Value.ToString());
                                    }
                                    if (((Control)this.ma_kh).Text == "POEME")
                                    {
                                        tong_cuoc_thu_khay = tong_cuoc_thu_khay + int.Parse(this.cuoc_rot.Value.ToString()) + int.Parse(this.cuoc_bx.Value.ToString());
                                    }
                                    try
                                    {
                                        DataTable dt_thukhay = P_CUOC_DV(2, ((Control)this.ma_kh).Text, "", "THUKHAY", int_kluong.ToString(), "TQC", 0, 0, "0", tong_cuoc_thu_khay.ToString(), "TQC", ngay_hthoi, loai_xe);
                                        // If the query fails or returns nothing, the own tray fee
                                        // becomes 0 instead of aborting the calculation.
                                        b_thu_khay = int.Parse(dt_thukhay.Rows[0][0].ToString());

                                    }
                                    catch (Exception e)
                                    {
                                        b_thu_khay = 0;
                                    }
                                    try
                                    {
                                        DataTable dt_thukhay_tp = P_CUOC_DV(2, ((Control)this.ma_kh).Text, ma_cuoc_phat, "THUKHAY", int_kluong.ToString(), "TQC", 0, 0, "0", tong_cuoc_thu_khay.ToString(), "TQC", ngay_hthoi, loai_xe);
                                        // Column 1 holds the partner amount, which is also shown
                                        // directly in cuoc_tkhay_tp.
                                        b_thu_khay_tp = int.Parse(dt_thukhay_tp.Rows[0][1].ToString());
                                        this.cuoc_tkhay_tp.Value = b_thu_khay_tp;

                                    }
                                    catch (Exception e)
                                    {
                                        b_thu_khay_tp = 0;
                                    }

                                }
                                else
                                {
                                    this.b_thu_khay = 0;
                                }
                                this.cuoc_tkhay.Value = b_thu_khay;

                                // Two-end loading reads the drop points from the diem_rot grid.
                                // When any drop point's province differs from the origin, the
                                // destination is used. Otherwise the location becomes HNI.
                                if (this.chk2dau.Checked == true)
                                {
                                    DataTable dt_noinhan = grid2.Fdt_GRID_BANG(this.diem_rot);
                                    dt_noinhan.TableName = "diem_nhan";
                                    DataTable dt_bocxep = new DataTable();
                                    int countt_noi = 0;
                                    for (int k = 0; k < dt_noinhan.Rows.Count; k++)
                                    {
                                        if (dt_noinhan.Rows[k]["ma_tinh"].ToString() != noi_gui)
                                        {
                                            countt_noi = 1;
                                            break;
                                        }
                                    }
                                    string noi_tinh = "";
                                    if (countt_noi > 0)
                                    {
                                        noi_tinh = noi_nhan;
                                    }
                                    else
                                    {
                                        noi_tinh = "HNI";
                                    }
                                    try
                                    {
                                        // Customers other than DKSH are priced at HNI or TQC only,
                                        // and HOANGLAM picks between them by its last drop point's
                                        // district. DKSH uses the real destination and origin.
                                        if (ma_kh.Text != "DKSH")
                                        {
                                            if (ma_kh.Text == "HOANGLAM")
                                            {
                                                string noi = dt_noinhan.Rows[dt_noinhan.Rows.Count -1]["huyen"].ToString();
                                                // This is a substring test on a single string, not a
                                                // list lookup, so any code that occurs inside the
                                                // text counts as a match.
                                                if ("BD2,BTL,CGY,DDA,HAG,GLM,HBT,HKM,HMI,LBN,NTL,TXN,THO".Contains(noi))
                                                {
                                                    noi_tinh = "HNI";
                                                }
                                                else
                                                {
                                                    noi_tinh = "TQC";
                                                }
                                            }

                                            if (noi_tinh == "HNI")
                                            {
                                                dt_bocxep = P_CUOC_DV(2, ((Control)this.ma_kh).Text, "", "BOCXEP", int_kluong.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay_hthoi, loai_xe);
                                            }
                                            else
                                            {
                                                dt_bocxep = P_CUOC_DV(2, ((Control)this.ma_kh).Text, "", "BOCXEP", int_kluong.ToString(), "TQC", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "TQC", ngay_hthoi, loai_xe);
                                            }
                                        }
                                        else
                                        {
                                            dt_bocxep = P_CUOC_DV(2, ((Control)this.ma_kh).Text, "", "BOCXEP", int_kluong.ToString(), noi_nhan, 0, 0, "0", this.cuoc_chinh.Value.ToString(), noi_gui, ngay_hthoi, loai_xe);
                                        }

                                        this.b_boc_xep = int.Parse(dt_bocxep.Rows[0][0].ToString()) * 2;

                                    }
                                    catch (Exception e)
                                    {

                                    }

                                    try
                                    {
                                        DataTable dt_bocxep_tp = new DataTable();
                                        if (noi_tinh == "HNI")
                                        {
                                            dt_bocxep_tp = P_CUOC_DV(2, ((Control)this.ma_kh).Text, ma_cuoc_phat, "BOCXEP", int_kluong.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay_hthoi, loai_xe);

                                        }
                                        else
                                        {
                                            dt_bocxep_tp = P_CUOC_DV(2, ((Control)this.ma_kh).Text, ma_cuoc_phat, "BOCXEP", int_kluong.ToString(), "TQC", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "TQC", ngay_hthoi, loai_xe);

                                        }
                                        b_boc_xep_tp = int.Parse(dt_bocxep_tp.Rows[0][1].ToString()) * 2;

                                    }
                                    catch (Exception e)
                                    {

                                    }

                                }

                                // The vehicle-return base matches the tray fee, except that only
                                // TVITA adds cuoc_rot. When unchecked, both the own amount and the
                                // partner display are zeroed.
                                if (this.quay_xe.Checked == true)
                                {
                                    int tong_cuoc_thu_khay = int.Parse(this.cuoc_chinh.Value.ToString());
                                    if (((Control)this.ma_kh).Text == "TVITA")
                                    {
                                        tong_cuoc_thu_khay = tong_cuoc_thu_khay + int.Parse(this.cuoc_rot.Value.ToString());
                                    }
                                    try
                                    {
                                        DataTable dt_thuphat = P_CUOC_DV(2, ((Control)this.ma_kh).Text, "", "QUAYXE", int_kluong.ToString(), "TQC", 0, 0, "0", tong_cuoc_thu_khay.ToString(), "TQC", ngay_hthoi, loai_xe);
                                        b_quay_xe = int.Parse(dt_thuphat.Rows[0][0].ToString());
                                    }
                                    catch (Exception e)
                                    {

                                    }

                                    try
                                    {
                                        DataTable dt_thuphat_tp = P_CUOC_DV(2, ((Control)this.ma_kh).Text, ma_cuoc_phat, "QUAYXE", int_kluong.ToString(), "TQC", 0, 0, "0", tong_cuoc_thu_khay.ToString(), "TQC", ngay_hthoi, loai_xe);
                                        b_quay_xe_tp = int.Parse(dt_thuphat_tp.Rows[0][1].ToString());
                                        this.cuoc_qxe_tp.Value = b_quay_xe_tp.ToString();
                                    }
                                    catch (Exception e)
                                    {

                                    }

                                }
                                else
                                {
                                    this.b_quay_xe = 0;
                                    this.cuoc_qxe_tp.Value = 0;
                                }
                                this.cuoc_qxe.Value = b_quay_xe;
                                if (this.gio_thuong.Value.ToString() != "0")
                                {
                                    DataTable dt_thuphat = P_CUOC_DV(2, ((Control)this.ma_kh).Text, "", "GIO", this.gio_thuong.Value.ToString(), noi_nhan, 0, 0, "0", this.cuoc_chinh.Value.ToString(), noi_gui, ngay_hthoi, loai_xe);
                                    b_gio = int.Parse(dt_thuphat.Rows[0][0].ToString());
                                }

                                if (this.gio_nghi.Value.ToString() != "0")
                                {
                                    DataTable dt_thuphat = P_CUOC_DV(2, ((Control)this.ma_kh).Text, "", "GIO_NGHI", this.gio_nghi.Value.ToString(), noi_nhan, 0, 0, "0", this.cuoc_chinh.Value.ToString(), noi_gui, ngay_hthoi, loai_xe);
                                    b_gio_nghi = int.Parse(dt_thuphat.Rows[0][0].ToString());
                                }
                                // Normal-hour and rest-hour charges are summed into them_gio.
                                this.them_gio.Value = b_gio + b_gio_nghi;
                                // For MAP with the fifth ky_thue item selected, the main charge is
                                // a fixed multiple of the chu_nhat index, and no selection counts
                                // as 0. For example, index 2 gives 2,400,000 main and 1,412,000
                                // for the driver. cuoc_lx is overwritten only when that amount is
                                // non-zero.
                                if(ma_kh.Text.ToUpper() == "MAP" & ky_thue.SelectedIndex == 4)
                                {
                                    int hs = chu_nhat.SelectedIndex;
                                    if (hs == -1) hs = 0;
                                    int cc_phu_troi = hs * 1200000;
                                    int px_phu_troi = hs * 706000;
                                    cuoc_dvu = cc_phu_troi;
                                    cuoc_chinh.Value = (cc_phu_troi + chuyen.OBJ_I(dvu_db.Value)).ToString();
                                    if (px_phu_troi != 0)
                                    {
                                        cuoc_lx.Value = (px_phu_troi + chuyen.OBJ_I(pp_lx.Value)).ToString();

                                    }
                                }
                                // The entry total is the main charge plus dvu_db.
                                int cuoc_dvu_kg = (cuoc_dvu + chuyen.OBJ_I(dvu_db.Value));
                                b_tong_cuoc = cuoc_dvu_kg;

                                // Rounds to the nearest thousand, with halves going up: 1,234,500
                                // becomes 1,235,000 and 1,234,499 becomes 1,234,000. The 1000d
                                // divisor keeps the division in floating point.
                                double tong_cuoc_ok = Math.Round(cuoc_dvu_kg / 1000d, MidpointRounding.AwayFromZero) * 1000d;

                                // The "_tong" fields add this entry on top of earlier calls, while
                                // the "_drot" fields hold only this entry. cuoc_chinh then
                                // displays the accumulated main charge, not this entry's charge
                                // alone.
                                this.b_cuocchinh_tong += cuoc_dvu;
                                this.b_cuocbsung_tong += float.Parse(this.phi_khac.Value.ToString());
                                this.b_pphi_tong += float.Parse(this.dvu_db.Value.ToString());
                                this.b_pphi_drot = float.Parse(this.dvu_db.Value.ToString());
                                this.cuoc_chinh.Value = b_cuocchinh_tong;
                                this.b_cuocchinh_drot = cuoc_dvu;
                                this.b_cuocbsung_drot = float.Parse(this.phi_khac.Value.ToString());
                                // Any payment method other than "T" uses the rounded total and
                                // copies revenue into tien_tt. "T" uses the unrounded total and
                                // sets tien_tt to 0.
                                if (pthuc.SelectedValue.ToString() != "T")
                                {
                                    this.b_tongcuoc_tong += tong_cuoc_ok;
                                    this.b_tongcuoc_drot = tong_cuoc_ok;
                                    this.dthu.Value = this.b_tongcuoc_tong;
                                    this.tien_tt.Value = this.dthu.Value;
                                }
                                else
                                {
                                    this.b_tongcuoc_tong += b_tong_cuoc;
                                    this.b_tongcuoc_drot = b_tong_cuoc;
                                    this.dthu.Value = b_tongcuoc_tong;
                                    this.tien_tt.Value = 0;
                                }
                                // P_PHI runs last, after every charge field and total for this
                                // entry has been set.
                                this.P_PHI();

                            }
                            else if (trang_thai.Text == "Điều phối")
                            {
                                // With no converted weight and status "Điều phối", the displayed
                                // charges are zeroed instead of recalculated.
                                this.cuoc_chinh.Value = 0;
                                this.dthu.Value = 0;
                                this.giamgia.Value = 0;
                                this.tien_tt.Value = 0;
                                this.dvu_db.Value = 0;
                            }
                        }
                        catch (Exception e)
                        {
                            // Any unhandled error from the calculation is shown here, b_thoat is
                            // set to "C", p_ktra is hidden and "K" is returned.
                            MessageBox.Show("loi: " + e.Message);
                            this.b_thoat = "C";
                            this.p_ktra.Visible = false;
                            return "K";
                        }
                    }
                    else
                    {
                        ret = "K";
                        this.p_ktra.Visible = false;
                        return "K";
                    }
                }
            }
            else
            {
                // An unresolved sender province clears every displayed charge, including the
                // partner ones.
                ret = "K";
                this.cuoc_chinh.Value = 0;
                this.dvu_db.Value = 0;
                this.dthu.Value = 0;
                this.giamgia.Value = 0;
                this.tien_tt.Value = 0;
                this.cuoc_lx.Value = 0;
                this.pp_lx.Value = 0;
                this.tong_lx.Value = 0;
                this.giamgia_tp.Value = 0;
                this.tien_tt_tp.Value = 0;
                // The check panel stays visible only when a customer code has been entered.
                if (((Control)this.ma_kh).Text != "")
                {
                    this.p_ktra.Visible = true;
                }
                else
                {
                    this.p_ktra.Visible = false;
                }
            }



            // Reached with "C" after a full calculation, and also when the warehouse did not match
            // or the converted weight was empty, in which case no amounts were recalculated.
            return ret;
        }

        /// <summary>
        /// Leaving the service drop-down triggers nothing.
        /// </summary>
        private void dr_dichvu_Leave(object sender, EventArgs e)
        {
        }

        private void dr_hang_SelectedIndexChanged(object sender, EventArgs e)
        {            
            
        }

        /// <summary>
        /// Customer details are reloaded through ma_kh_lhe only when a customer code has been
        /// typed. An empty code leaves the form as it is.
        /// </summary>
        private void ma_kh_Leave(object sender, EventArgs e)
        {
            if (((Control)this.ma_kh).Text != "")
            {
                this.ma_kh_lhe();
            }
        }

        /// <summary>
        /// Leaving the weight field does not recalculate the charge by itself.
        /// </summary>
        private void kluong_Leave(object sender, EventArgs e)
        {
        }
    }
}
