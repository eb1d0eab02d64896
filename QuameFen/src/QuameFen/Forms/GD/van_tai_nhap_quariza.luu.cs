/*
 * Saves the record entered on this form and then clears the form for the next entry. P_NHAP checks
 * the inputs and prices the rows of the diem_rot grid through VTAI_GTRI_CUOC_DV_1. It then gathers
 * the fee amounts into an XML service table and passes everything, by position, to
 * VTAI_CHUYEN_XE_NH_207. P_NHAP and P_MOI share the form controls, the b_ fields and se.b_dt_sk,
 * so what P_MOI resets is what the next save starts from. ChuyenDoi spells a number in Vietnamese
 * words ending in the currency name, and btn_moi_Click runs the same reset by hand.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cthuvien;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;
using ExcelDataReader;
using Newtonsoft.Json.Linq;
using Infragistics.Shared;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap_quariza : fnhap
    {

        /// <summary>
        /// Steps run in a fixed order: checks, drop-point charges, fee totals, service table, save,
        /// reset. The order matters because b_cuoc_rot and b_cuoc_rot_tp must be set before the
        /// DIEMROT rows are built. A failed check returns with a message before any database call;
        /// a failed fee step or a failed save sets b_thoat to "C" and returns without clearing the
        /// form.
        /// </summary>
        private void P_NHAP()
        {
            string ma_gio = "";
            try
            {
                // An empty gio throws here, and ma_gio then stays "".
                ma_gio = gio.Value.ToString();
            }
            catch { }

            string ky_thu = "0";
            try
            {
                ky_thu = ky_thue.Value.ToString();
            }
            catch
            {
            }

            // Payment method "G" needs a ma_dtac value; the single & evaluates both sides.
            if (pthuc.SelectedValue.ToString() == "G" & ma_dtac.Text.Trim() == "")
            {
                MessageBox.Show("loi:Chọn giao nhận:loi");
                ma_dtac.Focus();
                return;
            }
            // The overpayment check is skipped when ky_thu is "4". Otherwise tien_tt may not
            // exceed dthu minus giamgia: with dthu 1,000,000 and giamgia 100,000, at most 900,000
            // is accepted.
            if (ky_thu != "4")
            {
                if (chuyen.OBJ_N(tien_tt.Value) > chuyen.OBJ_N(dthu.Value) - chuyen.OBJ_N(giamgia.Value))
                {
                    MessageBox.Show("loi:Thanh toan qua so tien:loi");
                    tien_tt.Focus();
                    return;
                }
            }
            string noiphat = "";
            try
            {
                noiphat = ddl_noiphat.Value.ToString();
            }
            catch
            {
            }
            // Turns the chosen ddl_noiphat code into the ma_tinh of its row in se.b_dt_huyen. If
            // the lookup gives no usable row, the exception is swallowed and noiphat keeps the raw
            // ddl_noiphat value.
            int a1 = bang.Fi_TIM_ROW(se.b_dt_huyen, "ma", noiphat);
            try
            {
                noiphat = se.b_dt_huyen.Rows[a1]["ma_tinh"].ToString();
            }
            catch
            {
            }

            string mau_inH = "0";
            try
            {
                mau_inH = dr_kenh.SelectedValue.ToString();
            }
            catch
            {
            }

            se.se_nsd dt = new se.se_nsd();
            string ma_dvi = dt.ma_dvi;
            string km_str = kluong.Value.ToString();
            string[] str_csspl = km_str.Split(new Char[] { ',' });
            double km = 0;

            double tien_ttch = 0;
            tien_ttch = km;

            int cuoc_nt = 0;
            int so_phu = 0;
            string hang = "";

            int so_k = 0;
            int tien = 0;
            int dthu_nh = 0;
            int t_dthu = 0;
            int thu = 0;
            try
            {
                hang = dr_hang.SelectedValue.ToString();
                so_k = 0;
            }
            catch
            {
            }
            if (sokien.Value.ToString() != "") so_k = int.Parse(sokien.Value.ToString());

            // dthu_nh is the net amount, dthu minus giamgia, and it fills two slots of the save
            // call.
            dthu_nh = chuyen.OBJ_I(dthu.Value) - chuyen.OBJ_I(giamgia.Value);
            string dthu_le = ChuyenDoi(thu);

            // a_rt holds the grid rows; the new loai column starts empty and is filled only by the
            // loop below.
            DataTable a_rt = grid2.Fdt_GRID_BANG(diem_rot);
            a_rt.TableName = "diem_nhan";
            a_rt.Columns.Add("loai", typeof(string));
            string tinh = "";
            try { tinh = kh_gui.SelectedRow.Cells["ma_tinh"].Value.ToString(); }
            catch { tinh = ""; }
            string lt_ngoai = "K";
            // Flags with loai "1" only the first row of each province that is neither the sender's
            // (tinh) nor noiphat. Example: with tinh A, noiphat C and rows in provinces A, B, B,
            // C, only the first B row is flagged. The inner scan finds the earlier flag and skips
            // the second B row.
            for (int i = 0; i < a_rt.Rows.Count; i++)
            {
                if (a_rt.Rows[i]["ma_tinh"].ToString() != tinh & a_rt.Rows[i]["ma_tinh"].ToString() != noiphat)
                {
                    lt_ngoai = "K";
                    for (int j = 0; j < a_rt.Rows.Count; j++)
                    {
                        if (a_rt.Rows[j]["ma_tinh"].ToString() == a_rt.Rows[i]["ma_tinh"].ToString())
                        {
                            if (a_rt.Rows[j]["loai"].ToString() == "1")
                            {
                                lt_ngoai = "C";
                                break;
                            }
                        }
                    }
                    if (lt_ngoai == "K") a_rt.Rows[i]["loai"] = "1";
                }
            }

            string ma_dtac_str = "";
            try
            {
                // Reading ma_dtac.Value throws when it has no value; the save then stops, and the
                // message shows the bien_xe plate.
                ma_dtac_str = ma_dtac.Value.ToString();
            }
            catch
            {
                MessageBox.Show("loi: chưa nhập lái xe: " + bien_xe.Value.ToString());
                return;
            }
            // stt is renumbered 1..n in grid order before the table is sent.
            for (int i = 0; i < a_rt.Rows.Count; i++)
            {
                a_rt.Rows[i]["stt"] = i + 1;
            }
            int kluong_so = 0;
            try
            {
                kluong_so = chuyen.OBJ_I(double.Parse(kluong.Value.ToString()));
                string ma_xe_p = "0";
                try
                {
                    ma_xe_p = loai_xe.Value.ToString();
                }
                catch
                {
                }
                a_rt.TableName = "diem_nhan";
                bang.P_DON(ref a_rt, "ten");
                // noiphat is replaced by the province of the last grid row, and that value is what
                // the rate procedure receives. With an empty grid, Rows[-1] throws; the outer
                // catch swallows it, and cuoc_rot and cuoc_rot_tp keep their previous values.
                int phu = a_rt.Rows.Count - 1;
                noiphat = a_rt.Rows[phu]["ma_tinh"].ToString();
                b_so_rot = a_rt.Rows.Count;
                int drot_ngt = b_so_rot - 3;
                int drot_cuoc = 0;
                // Charges start only with more than one row, and the first row is not charged.
                // Example: 5 rows give b_so_rot 4 and drot_ngt 2. A rate of 100,000 with cuoc_dtac
                // 50,000 then gives b_cuoc_rot 400,000 and b_cuoc_rot_tp 100,000. With 3 rows or
                // fewer, b_cuoc_rot_tp is 0.
                if (b_so_rot > 1)
                {
                    b_so_rot = b_so_rot - 1;
                    try
                    {
                        // The values are matched to the procedure's parameters by position, so
                        // their order must follow its signature.
                        object[] p_v = new object[]{2, ma_kh.Text,
                            ma_dtac_str,"DIEMROT", kluong_so, noiphat,
                             "0", cuoc_nt, "0", cuoc_chinh.Value.ToString(),tinh,ma_xe_p,hang,mau_inH};
                        try
                        {
                            DataTable dt3 = dbsql.Fdt_LKE(p_v, "VTAI_GTRI_CUOC_DV_1");
                            // Column 0 of the first result row is the rate for each drop point;
                            // cuoc_dtac is the rate for each point beyond the third.
                            b_cuoc_rot = int.Parse(dt3.Rows[0][0].ToString());

                            b_cuoc_rot = b_cuoc_rot * b_so_rot;
                            drot_cuoc = int.Parse(dt3.Rows[0]["cuoc_dtac"].ToString());
                            if (drot_ngt > 0)
                            {
                                b_cuoc_rot_tp = drot_cuoc * drot_ngt;

                            }
                            else
                            {
                                b_cuoc_rot_tp = 0;
                            }
                        }
                        catch (SqlException Ex)
                        {
                            MessageBox.Show("loi: " + Ex.Message);
                            b_thoat = "C";
                            p_ktra.Visible = false;
                        }
                        catch (Exception)
                        {

                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    b_cuoc_rot = 0;
                    b_cuoc_rot_tp = 0;
                }
                cuoc_rot.Value = b_cuoc_rot;
                cuoc_rot_tp.Value = b_cuoc_rot_tp;
            }
            catch (Exception)
            {

            }
            try
            {
                // Commas are removed so that a formatted amount such as "1,200" parses.
                float p_kh = float.Parse(phi_khac.Value.ToString().Replace(",", ""));
                double p_kh_p_nho = 0, p_kh_pbx = 0, p_kh_pkhac = 0, p_kh_phuonggxeep = 0, p_kh_rot = 0, p_kh_rot_pdau = 0;
                // In "E" mode the grid's column sums overwrite the fee controls. phi_khac becomes
                // its current value plus the sum of the grid's phi_khac column.
                if (b_kieunhap == "E")
                {
                    p_kh_p_nho = bang.Fn_TIM_TONG(a_rt, "pho_cam");
                    p_kh_pbx = bang.Fn_TIM_TONG(a_rt, "boc_xep");
                    p_kh_pkhac = bang.Fn_TIM_TONG(a_rt, "tien_dau");
                    p_kh_phuonggxeep = bang.Fn_TIM_TONG(a_rt, "phi_khac");
                    p_kh_rot = bang.Fn_TIM_TONG(a_rt, "don_gia");
                    p_kh_rot_pdau = bang.Fn_TIM_TONG(a_rt, "boc_xep_tp");
                    dongia.Value = p_kh_rot.ToString();
                    phi_khac.Value = (p_kh + p_kh_phuonggxeep).ToString();
                    pho_cam.Value = p_kh_p_nho.ToString();
                    xang_dau.Value = p_kh_pkhac.ToString();
                    cuoc_bx.Value = p_kh_pbx.ToString();
                    cuoc_bx_tp.Value = p_kh_rot_pdau.ToString();
                }
                // P_PHI is called after the "E" totals reach the controls and before cuoc_chinh,
                // giamgia, tien_tt and dthu are read back.
                P_PHI();
                so_phu = chuyen.OBJ_I(cuoc_chinh.Value);
                tien = chuyen.OBJ_I(giamgia.Value);
                thu = chuyen.OBJ_I(tien_tt.Value);
                t_dthu = chuyen.OBJ_I(dthu.Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show("loi: " + ex.Message);
                b_thoat = "C";
                return;
            }
            // The boc_xep column is renamed to cuoc_bx before the drop-point table is turned into
            // XML.
            bang.P_DOI_TENCOL(ref a_rt, "boc_xep", "cuoc_bx");
            string dr_rot = bang.bang_xml(a_rt);
            // The service table gets a row only for each positive amount, and stt is the row's
            // 1-based position. Example: if only b_cuoc_rot_tp and b_boc_xep are positive, the
            // rows are DIEMROT_TP with stt 1 and BOCXEP with stt 2.
            DataTable a_dt_dv = new DataTable();
            a_dt_dv.Columns.Add("stt");
            a_dt_dv.Columns.Add("ma_dv");
            a_dt_dv.Columns.Add("tien");
            a_dt_dv.TableName = "dv";
            // Writing to Rows[0] directly works only because this is the first row added.
            if (b_cuoc_rot > 0)
            {
                a_dt_dv.Rows.Add();
                a_dt_dv.Rows[0]["stt"] = "1";
                a_dt_dv.Rows[0]["ma_dv"] = "DIEMROT";
                a_dt_dv.Rows[0]["tien"] = b_cuoc_rot;
            }
            if (b_cuoc_rot_tp > 0)
            {
                a_dt_dv.Rows.Add();
                int i = a_dt_dv.Rows.Count - 1;
                a_dt_dv.Rows[i]["stt"] = i + 1;
                a_dt_dv.Rows[i]["ma_dv"] = "DIEMROT_TP";
                a_dt_dv.Rows[i]["tien"] = b_cuoc_rot_tp;
            }
            if (b_quay_xe > 0)
            {
                a_dt_dv.Rows.Add();
                int i = a_dt_dv.Rows.Count - 1;
                a_dt_dv.Rows[i]["stt"] = i + 1;
                a_dt_dv.Rows[i]["ma_dv"] = "QUAYXE";
                a_dt_dv.Rows[i]["tien"] = b_quay_xe;
            }
            if (b_quay_xe_tp > 0)
            {
                a_dt_dv.Rows.Add();
                int i = a_dt_dv.Rows.Count - 1;
                a_dt_dv.Rows[i]["stt"] = i + 1;
                a_dt_dv.Rows[i]["ma_dv"] = "QUAYXE_TP";
                a_dt_dv.Rows[i]["tien"] = b_quay_xe_tp;
            }
            if (b_boc_xep > 0)
            {
                a_dt_dv.Rows.Add();
                int i = a_dt_dv.Rows.Count - 1;
                a_dt_dv.Rows[i]["stt"] = i + 1;
                a_dt_dv.Rows[i]["ma_dv"] = "BOCXEP";
                a_dt_dv.Rows[i]["tien"] = b_boc_xep;
            }
            if (b_boc_xep_tp > 0)
            {
                a_dt_dv.Rows.Add();
                int i = a_dt_dv.Rows.Count - 1;
                a_dt_dv.Rows[i]["stt"] = i + 1;
                a_dt_dv.Rows[i]["ma_dv"] = "BOCXEP_TP";
                a_dt_dv.Rows[i]["tien"] = b_boc_xep_tp;
            }
            if (b_thu_khay_tp > 0)
            {
                a_dt_dv.Rows.Add();
                int i = a_dt_dv.Rows.Count - 1;
                a_dt_dv.Rows[i]["stt"] = i + 1;
                a_dt_dv.Rows[i]["ma_dv"] = "THUKHAY_TP";
                a_dt_dv.Rows[i]["tien"] = b_thu_khay_tp;
            }
            if (b_thu_khay > 0)
            {
                a_dt_dv.Rows.Add();
                int i = a_dt_dv.Rows.Count - 1;
                a_dt_dv.Rows[i]["stt"] = i + 1;
                a_dt_dv.Rows[i]["ma_dv"] = "THUKHAY";
                a_dt_dv.Rows[i]["tien"] = b_thu_khay;
            }
            // This tests the list position of ky_thue, not its value. It always adds both NGAYCN
            // rows, using the chu_nhat item text as the amount, or "0" when nothing is selected.
            if (ma_kh.Text.ToUpper() == "MAP" & ky_thue.SelectedIndex == 4)
            {
                a_dt_dv.Rows.Add();
                int i = a_dt_dv.Rows.Count - 1;
                a_dt_dv.Rows[i]["stt"] = i + 1;
                a_dt_dv.Rows[i]["ma_dv"] = "NGAYCN";
                try
                {
                    a_dt_dv.Rows[i]["tien"] = chu_nhat.SelectedItem.ToString();
                }
                catch
                {
                    a_dt_dv.Rows[i]["tien"] = "0";
                }
                a_dt_dv.Rows.Add();
                i = a_dt_dv.Rows.Count - 1;
                a_dt_dv.Rows[i]["stt"] = i + 1;
                a_dt_dv.Rows[i]["ma_dv"] = "NGAYCN_TP";
                try
                {
                    a_dt_dv.Rows[i]["tien"] = chu_nhat.SelectedItem.ToString();
                }
                catch
                {
                    a_dt_dv.Rows[i]["tien"] = "0";
                }
            }
            int phi_ktra = 0;
            int phi_ktra_tp = 0;
            // A value of "0" skips the conversion; only a positive result later adds a PHIKHAC
            // row.
            if (phi_khac.Value.ToString() != "0")
            {
                phi_ktra = chuyen.OBJ_I(phi_khac.Value);
            }
            if (phi_khac_tp.Value.ToString() != "0")
            {
                phi_ktra_tp = chuyen.OBJ_I(phi_khac_tp.Value);
            }
            if (phi_ktra > 0)
            {
                a_dt_dv.Rows.Add();
                int i = a_dt_dv.Rows.Count - 1;
                a_dt_dv.Rows[i]["stt"] = i + 1;
                a_dt_dv.Rows[i]["ma_dv"] = "PHIKHAC";
                a_dt_dv.Rows[i]["tien"] = phi_ktra;
            }
            if (phi_ktra_tp > 0)
            {
                a_dt_dv.Rows.Add();
                int i = a_dt_dv.Rows.Count - 1;
                a_dt_dv.Rows[i]["stt"] = i + 1;
                a_dt_dv.Rows[i]["ma_dv"] = "PHIKHAC_TP";
                a_dt_dv.Rows[i]["tien"] = phi_ktra_tp;
            }
            string xmld = bang.bang_xml(a_dt_dv);
            int ngb = 0;

            if (ngay_nghi.Checked)
            {
                ngb = 1;
            }
            int gio_tt = 0;
            // Hours stay 0 unless the control holds something other than "0".
            if (gio_thuong.Value.ToString() != "0")
            {
                gio_tt = chuyen.OBJ_I(gio_thuong.Value);
            }

            int gio_nghiH = 0;
            if (gio_nghi.Value.ToString() != "0")
            {
                gio_nghiH = chuyen.OBJ_I(gio_nghi.Value);
            }

            int chay = 0;
            // chay is 2 for the status "Điều phối", which P_MOI sets by default, and 0 for any
            // other status.
            if (trang_thai.Text == "Điều phối") chay = 2;
            string ma_xe = "";
            try
            {
                ma_xe = bien_xe.Value.ToString();
            }
            catch
            {
            }

            // After P_MOI sets se.b_dt_sk to null, Copy throws. A table with one unnamed column
            // and one empty row is then used, so the XML can still be built.
            DataTable dtsk = new DataTable();
            try
            {
                dtsk = se.b_dt_sk.Copy();
            }
            catch
            {
                dtsk.Columns.Add();
                dtsk.Rows.Add();
            }
            try
            {
                bang.P_BO_HANG(ref dtsk, "so_id", "");
            }
            catch
            {
            }
            bang.P_TENCOL_LOW(ref dtsk);

            dtsk.TableName = "so_kien";
            string dtsk_str = bang.bang_xml(dtsk);
            // Commas are stripped, and an empty box becomes "0".
            string so_ktien = txtsokien.Value.ToString().Replace(",","");
            if (so_ktien == "")
            {
                so_ktien = "0";
            }
            string kem_ngt = "0";
            try
            {
                kem_ngt = kem_nguoi.Value.ToString();
            }
            catch
            {
            }
            try
            {
                // The first value is "N", and every later value is matched to
                // VTAI_CHUYEN_XE_NH_207 by position. Adding or moving one value means changing the
                // procedure's parameters the same way.
                object[] p_v = new object[]{"N",soid.Text,so_hieu.Text,hang,
                    chuyen.CNG_SO(ngay_adung.Text),ma_kh.Value.ToString().Trim(),kh_gui.Value.ToString(),
                    kh_gui.Text,ma_xe,kh_nhan.Text,dc_nhan.Text,
                    nha_thau.Text,sokien.Value,kluong.Value,ddl_noiphat.Value,ddl_noiphat.Text,0,0,
                    pthuc.SelectedValue.ToString(),"VND",thu,dthu_nh,dthu_nh,t_dthu,tien,
                    dai.Value,rong.Value,
                    cao.Value,chuyen.OBJ_N(kluong_qd.Value),nd.Text,ma_gio,
                    ma_dtac.Value.ToString(),chuyen.OBJ_N(dvu_db.Value),cuoc_chinh.Value,
                    chay,so_luong.Value,cuoc_lx.Value,
                    pp_lx.Value,tong_lx.Value,bill_dtac.Text,kem_ngt,ky_thu,
                    bill_tong.Text,ngb,
                    gio_nghiH,gio_tt,dr_rot,xmld,trong_tai.Value,dtsk_str,so_ktien,
                    xang_dau.Value,km_psinh.Value,he_so.Value,
                    dongia.Value,pho_cam.Value,cuoc_bx.Value,phi_khac.Value,
                    cuoc_rot_tp.Value,cuoc_bx_tp.Value,cuoc_qxe_tp.Value,
                    xang_dau_tp.Value,pho_cam_tp.Value,phi_khac_tp.Value,
                    mau_inH};

                DataTable dt4 = dbsql.Fdt_LKE(p_v, "VTAI_CHUYEN_XE_NH_207");
                // The new so_id from the first result row is shown in soid and passed on as the
                // record id for the duplicate-trip summary.
                soid.Text = dt4.Rows[0]["so_id"].ToString();
                // The summary runs only when b_so_chuyen_trung is positive, and any error it
                // throws is ignored.
                if (b_so_chuyen_trung > 0)
                {
                    string ma_id_xl = soid.Text;
                    object[] pt1 = new object[]{bien_xe.Value.ToString(),
                        chuyen.CNG_SO(ngay_adung.Text),ma_kh.Text.ToUpper(),ma_id_xl,
                        b_so_chuyen_trung};
                    try
                    {

                        DataTable dt5 = dbsql.Fdt_LKE(pt1, "VTAI_TONG_HOP_CHUYEN_TRUNG");
                    }
                    catch { }
                }
                // Get_Data reloads the form's data before the reset; P_MOI runs here only when a
                // nonzero id came back.
                Get_Data();
                if (soid.Text != "0")
                {
                    P_MOI();
                }
                a_rt.Clear();
                label45.Visible = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                b_thoat = "C";
                return;
            }
            // P_MOI runs again on every path that reaches here, so the form is cleared even when
            // the procedure returned so_id "0".
            P_MOI();
            ma_kh.Focus();
        }


        /// <summary>
        /// Returns the form to its defaults: sokien "1", he_so 1, dr_hang "1", status "Điều phối",
        /// and 0 or empty for the rest. Setting se.b_dt_sk to null makes the next save use the
        /// placeholder so_kien table unless something fills it again.
        /// </summary>
        private void P_MOI()
        {
            se.b_dt_sk = null;
            so_hieu.Text = "";
            soid.Text = "0";
            ma_kh.Text = "";
            kh_gui.Text = "";
            dthoai_gui.Text = "";
            kh_nhan.Text = "";
            dt_nhan.Text = "";
            sokien.Value = "1";
            kluong.Value = "0";
            tien_tt.Value = 0;
            dia_chi.Text = "";
            dc_nhan.Text = "";
            cuoc_chinh.Value = "0";
            giamgia.Value = "0";
            dai.Value = "0";
            rong.Value = "0";
            cao.Value = "0";
            kluong_qd.Value = "0";
            nd.Text = "";
            tien_tt.ReadOnly = false;
            ten_kh.Text = "";
            bien_xe.Value = "";
            bien_xe.Text = "";
            nha_thau.Text = "";
            trang_thai.Text = "Điều phối";
            se.se_nsd kt = se.Fse_KTRA();

            dthu.Value = "0";
            pho_cam.Value = "0";
            phi_khac.Value = "0";
            ma_dtac.Text = "";
            // Each grid is emptied by clearing its data source and binding that source again.
            ultraDataSource2.Rows.Clear();
            diem_rot.DataSource = ultraDataSource2;
            ultraDataSource1.Rows.Clear();
            gr_lke.DataSource = ultraDataSource1;
            ultraDataSource3.Rows.Clear();
            bill_dtac.Text = "";
            lbl_so_rot.Text = "0";
            dr_hang.SelectedValue = "1";
            trong_tai.Value = "0";
            lbl_loi.Text = "";
            b_cuoc_rot = 0;
            b_so_rot = 0;
            b_quay_xe = 0;
            b_boc_xep = 0;
            bill_tong.Text = "";
            pp_lx.Value = 0;
            cuoc_lx.Value = 0;
            tong_lx.Value = 0;
            ky_thue.Value = 0;
            xang_dau.Value = 0;
            ngay_nghi.Checked = false;
            cuoc_bx.Value = 0;
            cuoc_rot.Value = 0;
            cuoc_tkhay.Value = 0;
            cuoc_qxe.Value = 0;
            dvu_db.Value = 0;
            txt_cn.Visible = false;
            chu_nhat.Visible = false;
            chu_nhat.SelectedIndex = 0;
            cuoc_rot_tp.Value = 0;
            cuoc_bx_tp.Value = 0;
            cuoc_qxe_tp.Value = 0;
            cuoc_tkhay_tp.Value = 0;
            b_ktra = "K";
            txtsokien.Value = "0";
            b_cuocchinh_tong = 0;
            b_cuocbsung_tong = 0;
            b_tongcuoc_tong = 0;
            b_pphi_tong = 0;

            b_cuocchinh_drot = 0;
            b_cuocbsung_drot = 0;
            b_tongcuoc_drot = 0;
            b_pphi_drot = 0;
            km_psinh.Value = 0;
            dongia.Value = 0;
            he_so.Value = 1;
            tong_psinh.Value = 0;
        }

        /// <summary>
        /// Spells an amount in Vietnamese words followed by "việt nam đồng". The digits are read
        /// from the right in groups of three, and each word is put in front of the text built so
        /// far.
        /// </summary>
        public string ChuyenDoi(double number)
        {
            // Format "#" rounds to whole digits with no separators; 0 gives an empty string, which
            // leads to "không".
            string block = number.ToString("#");
            string[] num = new string[] {   "không", "một", "hai", "ba", "bốn",
                                            "năm", "sáu", "bảy", "tám", "chín"
                                        };
            string[] unit = new string[] { "", "nghìn", "triệu", "tỷ" };
            int length;
            int i, h, t, dv;
            string str = " ";
            bool notNegative = false;
            System.Double tien = 0;
            try
            {
                // An empty block makes the conversion throw, so tien stays 0.
                tien = System.Convert.ToDouble(block.ToString());
            }
            catch
            {
            }
            // A negative amount is spelled from its absolute digits, and "Âm" is put in front at
            // the end.
            if (tien < 0)
            {
                tien = -tien;
                block = tien.ToString();
                notNegative = true;
            }
            length = block.Length;
            if (length == 0)
                str = num[0] + str;
            else
            {
                i = 0;

                while (length > 0)
                {
                    // h is the last digit of the current group, t the middle digit and dv the
                    // first; a position left of the number's start is -1.
                    h = System.Convert.ToInt32(block.Substring(length - 1, 1));
                    length--;
                    if (length > 0)
                        t = System.Convert.ToInt32(block.Substring(length - 1, 1));
                    else
                        t = -1;
                    length--;
                    if (length > 0)
                        dv = System.Convert.ToInt32(block.Substring(length - 1, 1));
                    else
                        dv = -1;
                    length--;
                    // A group's unit word is added when any of its digits is above 0; "tỷ" (i ==
                    // 3) is added even for an all-zero group.
                    if ((h > 0) || (t > 0) || (dv > 0) || (i == 3))
                        str = unit[i] + str;
                    i++;
                    // After "tỷ" the index goes back to 1, so higher groups reuse "nghìn", "triệu"
                    // and "tỷ".
                    if (i > 3)
                        i = 1;
                    // A last digit 1 after tens of 2 or more reads "một", and a last digit 5 after
                    // any nonzero tens reads "lăm", as in 15 "mười lăm" and 25 "hai mươi lăm".
                    if ((h == 1) && (t > 1))
                    {
                        str = "một " + str;
                    }
                    else
                        if ((h == 5) && (t > 0))
                        str = "lăm " + str;
                    else
                            if (h > 0)
                        str = num[h] + " " + str;

                    // A negative t means the number has no more digits, so the loop ends before
                    // the hundreds step.
                    if (t < 0)
                        break;
                    else
                    {
                        // A zero tens digit before a nonzero last digit gives "lẻ", as in 105 "một
                        // trăm lẻ năm".
                        if ((t == 0) && (h > 0)) str = "lẻ " + str;
                        if (t == 1) str = "mười " + str;
                        if (t > 1) str = num[t] + " mươi " + str;
                    }
                    if (dv < 0) break;
                    else
                    {
                        // "trăm" is added whenever the group has any nonzero digit, even with a
                        // first digit of 0. For example, 1005 reads "một nghìn không trăm lẻ năm".
                        if ((dv > 0) || (t > 0) || (h > 0))
                            str = num[dv] + " trăm " + str;
                    }
                    str = " " + str;
                }
            }
            if (notNegative) str = "Âm " + str;
            return str + "việt nam đồng";
        }

        /// <summary>
        /// Clears the form, then puts the cursor in so_hieu.
        /// </summary>
        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
            so_hieu.Focus();
        }


    }
}
