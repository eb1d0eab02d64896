/*
 * Saves a trip record from a data-entry form. Get_Giaonhan, Get_LoaiHang and P_LKE_BSUNG fill
 * drop-downs, and cuoc_vung works out a rate-zone code for a goods type and customer.
 * btn_luu_Click checks the required fields in a fixed order, stopping at the first that fails. It
 * may call TINH_CUOC, then hands over to P_NHAP. P_NHAP gathers the form values, serialises the
 * drop points, extra charges and package table with bang.bang_xml, and sends them to
 * VTAI_CHUYEN_XE_NH_230. P_MOI then resets the controls and the charge and total fields shared
 * with the rest of the class.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using System.Data.OleDb;
using Infragistics.Win.UltraWinEditors;
using System.Drawing.Imaging;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using ExcelDataReader;
using Infragistics.Documents.Excel;
using Office = Microsoft.Office.Core;
namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap : Cthuvien.fnhap
    {
        /// <summary>
        /// Builds a three-row in-memory list with codes "1" to "3" and binds it to dr_giaonhan,
        /// which shows ten and returns ma as its value. AcceptChanges leaves the rows unchanged
        /// rather than added.
        /// </summary>
        private void Get_Giaonhan()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ma");
            dt.Columns.Add("ten");
            DataRow r = dt.NewRow();
            r[0] = "1";
            r[1] = "Văn phòng";
            dt.Rows.Add(r);
            DataRow r1 = dt.NewRow();
            r1[0] = "2";
            r1[1] = "Sân bay";
            dt.Rows.Add(r1);
            DataRow r3 = dt.NewRow();
            r3[0] = "3";
            r3[1] = "Địa chỉ khách hàng";
            dt.Rows.Add(r3);
            dt.AcceptChanges();
            dr_giaonhan.DataSource = dt;
            dr_giaonhan.DisplayMember = "ten";
            dr_giaonhan.ValueMember = "ma";
        }

        /// <summary>
        /// dr_hang's SelectedValue is read later as the goods type by cuoc_vung and by P_NHAP, and
        /// P_MOI sets it back to "1".
        /// </summary>
        private void Get_LoaiHang()
        {
            DataTable dt = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
            dr_hang.DataSource = dt;
            dr_hang.DisplayMember = "ten";
            dr_hang.ValueMember = "ma";
        }

        private void P_LKE_BSUNG()
        {
            // The date text goes through chuyen.CNG_SO before the call.
            DataTable dt = dbsql.Fdt_LKE(new object[] { chuyen.CNG_SO(ngay_adung.Text), "2" }, "BP_MA_TSC_XEM_CTIET"); // 2: loại tài sản công cụ dụng cụ
            // The table is trimmed with bang.P_BO_COT and bang.P_BO_HANG before binding. gio's
            // Value is later sent by P_NHAP as ma_gio.
            bang.P_BO_COT(ref dt, "gt");
            bang.P_BO_HANG(ref dt, "ma", "DIEMROT");
            gio.DataSource = dt;
            gio.DisplayMember = "ten";
            gio.ValueMember = "ma";
        }

        /// <summary>
        /// Finds the region of the origin (CPN_MA_KVUC_DVI) and of the destination, then asks
        /// CPN_MA_VUNG_CUOC_HK for the rate zone of that region pair. Every lookup reads Rows[0],
        /// so an empty result from any of the four procedures throws IndexOutOfRangeException out
        /// of this method.
        /// </summary>
        private string cuoc_vung(string bc_goc, string bc_phat, int b_qte)
        {
            String b_vung = "";
            object[] pas = new object[] { bc_goc };
            DataTable dtkv = dbsql.Fdt_LKE(pas, "CPN_MA_KVUC_DVI");
            string kv_goc = dtkv.Rows[0][0].ToString();
            pas[0] = bc_phat;
            string kv_phat = "";
            DataTable dtkv1 = new DataTable();
            // b_qte of 0 looks up the destination's region by province, and any other value looks
            // it up by country.
            if (b_qte == 0)
            {
                dtkv1 = dbsql.Fdt_LKE(pas, "CPN_MA_KVUC_TINH");
                kv_phat = dtkv1.Rows[0][0].ToString();
            }
            else
            {
                dtkv1 = dbsql.Fdt_LKE(pas, "CPN_MA_KVUC_NUOC");
                kv_phat = dtkv1.Rows[0][0].ToString();
            }
            // Same region gives "NOIVUNG", narrowed to "NOITINH" when the two codes are equal.
            // Otherwise the codes are joined, so regions "A" and "B" give "A-B".
            if (kv_goc == kv_phat)
            {
                b_vung = "NOIVUNG";
                if (bc_goc == bc_phat) b_vung = "NOITINH";
            }
            else
            {
                b_vung = kv_goc + "-" + kv_phat;
            }
            // The zone is priced per goods type and customer, so dr_hang must have a selection
            // here.
            object[] pas1 = new object[] { dr_hang.SelectedValue.ToString(), b_vung, ma_kh.Text };
            DataTable dt = dbsql.Fdt_LKE(pas1, "CPN_MA_VUNG_CUOC_HK");
            string b_vung_cuoc_hk = dt.Rows[0][0].ToString();
            return b_vung_cuoc_hk;
        }

        /// <summary>
        /// Each check shows a message, focuses the control and returns, so nothing is saved until
        /// every check passes in this order.
        /// </summary>
        private void btn_luu_Click(object sender, EventArgs e)
        {
            // ktra_tinh_th must return "C" for the drop-point grid before any other field is
            // checked.
            string b_rot = ktra_tinh_th(diem_rot, "tinh");
            if (b_rot != "C")
            {
                MessageBox.Show("loi:sai thong tin diem rot:loi");
                diem_rot.Focus();
                return;
            }
            // The try/catch pairs treat a null Value, whose ToString throws, the same as an empty
            // entry.
            try
            {
                if (ma_kh.Text == "")
                {
                    MessageBox.Show("loi:Nhập mã khách hàng:loi");
                    ma_kh.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("loi:Nhập mã khách hàng:loi");
                ma_kh.Focus();
                return;
            }
            // The customer code is matched in upper case against se.b_dt_ma_kh. A negative row
            // index means it is not listed.
            int xrow = bang.Fi_TIM_ROW(se.b_dt_ma_kh, "ma", ma_kh.Value.ToString().ToUpper());
            if (xrow < 0)
            {
                MessageBox.Show("loi:Chưa khai mã khách hàng:loi");
                ma_kh.Focus();
                return;
            }
            try
            {
                if (kh_gui.Value.ToString() == "")
                {
                    MessageBox.Show("loi:Nhập nơi đóng hàng:loi");
                    kh_gui.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("loi:Nhập nơi đóng hàng:loi");
                kh_gui.Focus();
                return;
            }
            try
            {
                if (ma_dtac.Value.ToString() == "")
                {
                    MessageBox.Show("loi:Nhập lái xe:loi");
                    ma_dtac.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("loi:Nhập lái xe:loi");
                ma_dtac.Focus();
                return;
            }

            try
            {
                if (loai_xe.Value.ToString() == "")
                {
                    MessageBox.Show("loi:Loại xe khô/lạnh:loi");
                    loai_xe.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("loi:Loại xe khô/lạnh:loi");
                loai_xe.Focus();
                return;
            }
            try
            {
                if (dr_hang.SelectedValue.ToString() == "")
                {
                    MessageBox.Show("loi:Loại hàng:loi");
                    dr_hang.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("loi:Loại hàng:loi");
                dr_hang.Focus();
                return;
            }
            try
            {
                // A weight of "0" or blank is refused.
                if (kluong.Value.ToString() == "0" || kluong.Value.ToString() == "")
                {
                    MessageBox.Show("loi:trọng tải hàng:loi");
                    kluong.Focus();
                    return; 
                }
            }
            catch
            {
                MessageBox.Show("loi:Loại hàng:loi");
                dr_hang.Focus();
                return;
            }
            // While label45 is hidden, the charges are recomputed by TINH_CUOC, and a result of
            // "K" cancels the save. P_NHAP hides label45 again after each successful save.
            if (!label45.Visible)
            {
                string val = TINH_CUOC();
                if (val == "K")
                {
                    p_ktra.Visible = false;
                    MessageBox.Show("loi:Thông tin nhập:loi");
                    return;
                }
            }

            P_NHAP();
            p_ktra.Visible = false;
        }

        private void P_NHAP()
        {
            // ma_gio stays empty when gio has no value.
            string ma_gio = "";
            try
            {
                ma_gio = gio.Value.ToString();
            }
            catch { }

            // The non-short-circuit & evaluates both sides. Payment method "G" needs a ma_dtac
            // entry.
            if (pthuc.SelectedValue.ToString() == "G" & ma_dtac.Text.Trim() == "")
            {
                MessageBox.Show("loi:Chọn giao nhận:loi");
                ma_dtac.Focus();
                return;
            }
            // Unless ky_thue is "4", the paid amount may not exceed revenue minus discount. For
            // example, dthu 1,000,000 and giamgia 100,000 reject any tien_tt above 900,000.
            if (ky_thue.Value.ToString() != "4")
            {
                if (Cthuvien.chuyen.OBJ_N(tien_tt.Value) > (chuyen.OBJ_N(dthu.Value) - chuyen.OBJ_N(giamgia.Value)))
                {
                    MessageBox.Show("loi:Thanh toan qua so tien:loi");
                    tien_tt.Focus();
                    return;
                }
            }
            // noi_phat starts as the district code from ddl_noiphat and is swapped for that
            // district's ma_tinh from se.b_dt_huyen. If the district is not found, the negative
            // index throws and the district code is kept.
            string noi_phat = "";
            try
            {
                noi_phat = ddl_noiphat.Value.ToString();
            }
            catch { }
            int xrow1 = bang.Fi_TIM_ROW(se.b_dt_huyen, "ma", noi_phat);
            try
            {
                noi_phat = se.b_dt_huyen.Rows[xrow1]["ma_tinh"].ToString();
            }
            catch { }
            se.se_nsd rcd = new se.se_nsd();
            string ma_dvi = rcd.ma_dvi;
            string val = kluong.Value.ToString();
            string[] xn = val.Split(',');
            double soluongkg = 0;
            double kt1 = 0;
            kt1 = soluongkg;
            int tt = 0;
            string b_loaisp = "";
            int b_giamgia = 0;
            int b_tienvc = 0;
            int b_tien_tt = 0;
            int b_cuocthu = 0;
            // The conversions run in order. If one throws, it and the ones after it keep their
            // zero.
            try
            {
                b_loaisp = dr_hang.SelectedValue.ToString();
                b_giamgia = chuyen.OBJ_I(giamgia.Value);
                b_tienvc = chuyen.OBJ_I(cuoc_chinh.Value);
                b_tien_tt = chuyen.OBJ_I(tien_tt.Value);
                b_cuocthu = chuyen.OBJ_I(dthu.Value);
            }
            catch { }
            int b_sokien = 0;
            // Text that int.Parse cannot read throws here, before anything is saved.
            if (sokien.Value.ToString() != "")
                b_sokien = int.Parse(sokien.Value.ToString());
            // Net amount (revenue minus discount), sent twice in the parameter list.
            int b_codhang = chuyen.OBJ_I(dthu.Value) - chuyen.OBJ_I(giamgia.Value);
            string b_chuyen_so = ChuyenDoi(b_tien_tt);
            int loai_chuyen = 0;

            // The drop points come from the diem_rot grid. The added loai column is filled by the
            // loop below.
            DataTable _dtdrot = grid2.Fdt_GRID_BANG(diem_rot);
            _dtdrot.TableName = "diem_nhan";
            _dtdrot.Columns.Add("loai", typeof(string));
            string tinh_goc = "";
            try
            {
                // Origin province is taken from the selected kh_gui row, or left empty when there
                // is none.
                tinh_goc = kh_gui.SelectedRow.Cells["ma_tinh"].Value.ToString();
            }
            catch
            {
                tinh_goc = "";
            }
            string tinh_cv = "K";
            // Gives loai "1" to the first row of each province that differs from both the origin
            // and the destination province. tinh_cv is reset for each row, so a repeated
            // province does not stop later rows from being marked.
            for (int i = 0; i < _dtdrot.Rows.Count; i++)
            {
                // Example: origin P1, destination P2, rows in P3, P3, P4. Row 0 gets "1", row 1
                // does not because row 0 already has it, and row 2 gets "1".
                if ((_dtdrot.Rows[i]["ma_tinh"].ToString() != tinh_goc) & (_dtdrot.Rows[i]["ma_tinh"].ToString() != noi_phat))
                {
                    tinh_cv = "K";
                    for (int h = 0; h < _dtdrot.Rows.Count; h++)
                    {
                        if (_dtdrot.Rows[h]["ma_tinh"].ToString() == _dtdrot.Rows[i]["ma_tinh"].ToString())
                        {
                            if (_dtdrot.Rows[h]["loai"].ToString() == "1")
                            {
                                tinh_cv = "C";
                                break;
                            }
                        }

                    }
                    if (tinh_cv == "K") _dtdrot.Rows[i]["loai"] = "1";

                }
            }
            string b_vitri_xe = "";
            // A null ma_dtac value stops the save with a message. The value itself is not used
            // later.
            try
            {
                b_vitri_xe = ma_dtac.Value.ToString();
            }
            catch
            {
                MessageBox.Show("loi: chưa nhập lái xe");
                return;
            }
            // Drop points are renumbered 1..n in grid order before serialisation.
            for (int i = 0; i < _dtdrot.Rows.Count; i++)
            {
                _dtdrot.Rows[i]["stt"] = (i + 1);
            }
            string ma_rot = bang.bang_xml(_dtdrot);
            // Holds one row per extra charge greater than zero, with stt numbered consecutively.
            // Example: b_cuoc_rot 0, b_quay_xe 50000, b_boc_xep 20000 give rows 1 QUAYXE and 2
            // BOCXEP.
            DataTable dtdv = new DataTable();
            dtdv.Columns.Add("stt");
            dtdv.Columns.Add("ma_dv");
            dtdv.Columns.Add("tien");
            dtdv.TableName = "dv";
            // The table is still empty here, so this first row can be written to index 0 with stt
            // "1".
            if (b_cuoc_rot > 0)
            {
                dtdv.Rows.Add();
                dtdv.Rows[0]["stt"] = "1";
                dtdv.Rows[0]["ma_dv"] = "DIEMROT";
                dtdv.Rows[0]["tien"] = b_cuoc_rot;
            }
            if (b_cuoc_rot_tp > 0)
            {
                dtdv.Rows.Add();
                int xtp = dtdv.Rows.Count - 1;
                dtdv.Rows[xtp]["stt"] = xtp + 1;
                dtdv.Rows[xtp]["ma_dv"] = "DIEMROT_TP";
                dtdv.Rows[xtp]["tien"] = b_cuoc_rot_tp;
            }
            if (b_quay_xe > 0)
            {
                dtdv.Rows.Add();
                int xtp = dtdv.Rows.Count - 1;
                dtdv.Rows[xtp]["stt"] = xtp + 1;
                dtdv.Rows[xtp]["ma_dv"] = "QUAYXE";
                dtdv.Rows[xtp]["tien"] = b_quay_xe;
            }
            if (b_quay_xe_tp > 0)
            {
                dtdv.Rows.Add();
                int xtp = dtdv.Rows.Count - 1;
                dtdv.Rows[xtp]["stt"] = xtp + 1;
                dtdv.Rows[xtp]["ma_dv"] = "QUAYXE_TP";
                dtdv.Rows[xtp]["tien"] = b_quay_xe_tp;
            }
            if (b_boc_xep > 0)
            {
                dtdv.Rows.Add();
                int xtp = dtdv.Rows.Count - 1;
                dtdv.Rows[xtp]["stt"] = xtp + 1;
                dtdv.Rows[xtp]["ma_dv"] = "BOCXEP";
                dtdv.Rows[xtp]["tien"] = b_boc_xep;
            }
            if (b_boc_xep_tp > 0)
            {
                dtdv.Rows.Add();
                int xtp = dtdv.Rows.Count - 1;
                dtdv.Rows[xtp]["stt"] = xtp + 1;
                dtdv.Rows[xtp]["ma_dv"] = "BOCXEP_TP";
                dtdv.Rows[xtp]["tien"] = b_boc_xep_tp;
            }
            if (b_thu_khay_tp > 0)
            {
                dtdv.Rows.Add();
                int xtp = dtdv.Rows.Count - 1;
                dtdv.Rows[xtp]["stt"] = xtp + 1;
                dtdv.Rows[xtp]["ma_dv"] = "THUKHAY_TP";
                dtdv.Rows[xtp]["tien"] = b_thu_khay_tp;
            }
            if (b_thu_khay > 0)
            {
                dtdv.Rows.Add();
                int xtp = dtdv.Rows.Count - 1;
                dtdv.Rows[xtp]["stt"] = xtp + 1;
                dtdv.Rows[xtp]["ma_dv"] = "THUKHAY";
                dtdv.Rows[xtp]["tien"] = b_thu_khay;
            }
            // Customer "MAP" with ky_thue at index 4 adds NGAYCN and NGAYCN_TP rows. Both take
            // chu_nhat's selected item as the amount, or "0" when nothing is selected.
            if (ma_kh.Text.ToUpper() == "MAP" & ky_thue.SelectedIndex == 4)
            {
                dtdv.Rows.Add();
                int xtp = dtdv.Rows.Count - 1;
                dtdv.Rows[xtp]["stt"] = xtp + 1;
                dtdv.Rows[xtp]["ma_dv"] = "NGAYCN";
                try
                {
                    dtdv.Rows[xtp]["tien"] = chu_nhat.SelectedItem.ToString();
                }
                catch
                {
                    dtdv.Rows[xtp]["tien"] = "0";
                }
                dtdv.Rows.Add();
                xtp = dtdv.Rows.Count - 1;
                dtdv.Rows[xtp]["stt"] = xtp + 1;
                dtdv.Rows[xtp]["ma_dv"] = "NGAYCN_TP";
                try
                {
                    dtdv.Rows[xtp]["tien"] = chu_nhat.SelectedItem.ToString();
                }
                catch
                {
                    dtdv.Rows[xtp]["tien"] = "0";
                }
            }
            int bb_phi_khac = 0;
            int bb_phi_khac_tp = 0;
            // A value of "0" is skipped before conversion. Other values are added only when they
            // convert to more than zero.
            if (phi_khac.Value.ToString() != "0")
            {
                bb_phi_khac = chuyen.OBJ_I(phi_khac.Value);
            }
            if (phi_khac_tp.Value.ToString() != "0")
            {
                bb_phi_khac_tp = chuyen.OBJ_I(phi_khac_tp.Value);
            }
            if (bb_phi_khac > 0)
            {
                dtdv.Rows.Add();
                int xtp = dtdv.Rows.Count - 1;
                dtdv.Rows[xtp]["stt"] = xtp + 1;
                dtdv.Rows[xtp]["ma_dv"] = "PHIKHAC";
                dtdv.Rows[xtp]["tien"] = bb_phi_khac;
            }
            if (bb_phi_khac_tp > 0)
            {
                dtdv.Rows.Add();
                int xtp = dtdv.Rows.Count - 1;
                dtdv.Rows[xtp]["stt"] = xtp + 1;
                dtdv.Rows[xtp]["ma_dv"] = "PHIKHAC_TP";
                dtdv.Rows[xtp]["tien"] = bb_phi_khac_tp;
            }
            string ma_dv = bang.bang_xml(dtdv);
            int bb_ngay_nghi = 0;
            // The checkbox is sent as 1 or 0.
            if (ngay_nghi.Checked)
            {
                bb_ngay_nghi = 1;
            }
            int bb_gio_thuong = 0;
            if (gio_thuong.Value.ToString() != "0")
            {
                bb_gio_thuong = chuyen.OBJ_I(gio_thuong.Value);
            }
            int bb_gio_nghi = 0;
            if (gio_nghi.Value.ToString() != "0")
            {
                bb_gio_nghi = chuyen.OBJ_I(gio_nghi.Value);
            }
            // loai_chuyen is 2 only for this status text, otherwise 0. P_MOI puts this same text
            // back after each save.
            if (trang_thai.Text == "Điều phối")
                loai_chuyen = 2;
            string bien_so = "";
            try
            {
                bien_so = this.bien_xe.Value.ToString();
            }
            catch { }
            // P_MOI sets se.b_dt_sk to null, so Copy then throws. The fallback is a table with one
            // unnamed column and one empty row.
            DataTable dtcol = new DataTable();
            try
            {
                dtcol = se.b_dt_sk.Copy();
            }
            catch
            {
                dtcol.Columns.Add();
                dtcol.Rows.Add();
            }
            // On the fallback table the so_id call may fail, and that failure is ignored.
            try
            {
                bang.P_BO_HANG(ref dtcol, "so_id", "");
            }
            catch { }
            bang.P_TENCOL_LOW(ref dtcol);
            dtcol.TableName = "so_kien";
            string ma_col = bang.bang_xml(dtcol);
            // Thousands commas are stripped, and a blank value becomes "0".
            string bb_txtsokien = txtsokien.Value.ToString().Replace(",", "");
            if (bb_txtsokien == "")
            {
                bb_txtsokien = "0"; 
            }

            try
            {
                // Values are positional and must keep the stored procedure's parameter order. The
                // first is "N", and the currency is the literal "VND".
                object[] pas = new object[]{
                    "N",soid.Text,so_hieu.Text,b_loaisp,chuyen.CNG_SO(ngay_adung.Text),ma_kh.Value.ToString().Trim(),
                    kh_gui.Value.ToString(),kh_gui.Text,bien_so,kh_nhan.Text,dc_nhan.Text,
                    nha_thau.Text,sokien.Value,kluong.Value,ddl_noiphat.Value,
                    ddl_noiphat.Text,0,0,pthuc.SelectedValue.ToString(),
                    "VND",b_tien_tt,b_codhang,b_codhang,b_cuocthu,
                    b_giamgia,dai.Value,rong.Value,cao.Value,
                    chuyen.OBJ_N(kluong_qd.Value),nd.Text,ma_gio,ma_dtac.Value.ToString(),
                    chuyen.OBJ_N(dvu_db.Value),cuoc_chinh.Value,loai_chuyen,so_luong.Value,
                    cuoc_lx.Value,pp_lx.Value,tong_lx.Value,bill_dtac.Text,
                    kem_nguoi.Value.ToString(),ky_thue.Value.ToString(),bill_tong.Text,
                    bb_ngay_nghi,bb_gio_nghi,bb_gio_thuong,ma_rot,ma_dv,
                    trong_tai.Value,ma_col,bb_txtsokien
                };
                DataTable data = dbsql.Fdt_LKE(pas, "VTAI_CHUYEN_XE_NH_230");
 
                    // The saved trip id comes back from the procedure. P_MOI is only skipped here
                    // when it is "0". b_so_id_ctu keeps it for the Excel import, as P_MOI clears soid.
                    soid.Text = data.Rows[0]["so_id"].ToString();
                    b_so_id_ctu = soid.Text;
           

                // When b_so_chuyen_trung is positive, VTAI_TONG_HOP_CHUYEN_TRUNG is called with
                // the new id. Its errors are swallowed, so the trip stays saved even if this step
                // fails.
                if (b_so_chuyen_trung > 0)
                {
                    string b_so_id = soid.Text;
                    object[] pasch = new object[] { bien_xe.Value.ToString(), chuyen.CNG_SO(ngay_adung.Text), ma_kh.Text.ToUpper(), b_so_id, b_so_chuyen_trung };
                    try
                    {
                        DataTable dtch = dbsql.Fdt_LKE(pasch, "VTAI_TONG_HOP_CHUYEN_TRUNG");
                    }
                    catch { }
                }
                // Get_Data runs before P_MOI, while soid still holds the saved id.
                Get_Data();
                if (soid.Text != "0")
                {
                    P_MOI();
                }

                // Hiding label45 makes the next btn_luu_Click run TINH_CUOC again.
                _dtdrot.Clear();
                label45.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                b_thoat = "C";
                return;
            }
            // After a successful save with a non-zero id, P_MOI has already run once, so this is a
            // second reset.
            P_MOI();
            ma_kh.Focus();
        }

        /// <summary>
        /// Clears the form for a new trip. soid returns to "0", which the save code treats as a new
        /// record, and dr_hang goes back to "1".
        /// </summary>
        private void P_MOI()
        {
            // With se.b_dt_sk null, the next P_NHAP sends the fallback package table unless it is
            // filled again first.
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
            this.giamgia.Value = "0";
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
            se.se_nsd ch = se.Fse_KTRA();
           
            dthu.Value = "0";
            ma_dtac.Text = "";
            // The row source is emptied and rebound so the diem_rot grid shows no drop points.
            ultraDataSource2.Rows.Clear();
            diem_rot.DataSource = ultraDataSource2;
            ultraDataSource3.Rows.Clear();
            bill_dtac.Text = "";
            lbl_so_rot.Text = "0";
            dr_hang.SelectedValue = "1";
            trong_tai.Value = "0";
            lbl_loi.Text = "";
            // b_cuoc_rot, b_quay_xe and b_boc_xep are zeroed here. The _tp charge fields and
            // b_thu_khay, b_thu_khay_tp are not touched by this method.
            b_cuoc_rot = 0;
            b_so_rot = 0;
            b_quay_xe = 0;
            b_boc_xep = 0;
            bill_tong.Text = "";
            pp_lx.Value = 0;
            cuoc_lx.Value = 0;
            tong_lx.Value = 0;
            ky_thue.Value = 0;
            ngay_nghi.Checked = false;
            cuoc_bx.Value = 0;
            cuoc_rot.Value = 0;
            cuoc_tkhay.Value = 0;
            cuoc_qxe.Value = 0;
            dvu_db.Value = 0;
            txt_cn.Visible = false;
            this.chu_nhat.Visible = false;
            chu_nhat.SelectedIndex = 0;
            cuoc_rot_tp.Value = 0;
            cuoc_bx_tp.Value = 0;
            cuoc_qxe_tp.Value = 0;
            cuoc_tkhay_tp.Value = 0;
            // b_ktra goes back to "K", and the summary totals for the trip and the drop points are
            // zeroed.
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
        }
    }
}
