/*
 * Handles the walk-in bill screen's events: Enter moves between boxes, leaving a weight, place or
 * amount box reprices the bill, and leaving a customer or phone box fills in the customer. Saving
 * and deleting both build one ordered value array in P_BILL, send it to CPN_BP_HK_NH_250_1 with
 * "N" or "X", then reload the day's list with Get_Data and clear the form with P_MOI. Clicking a
 * grid row loads that bill through CHUYEN_HANG; its id in soid is what the delete and receipt
 * buttons need, and they refuse while soid is blank or "0". The picture box can be dragged with
 * the mouse and takes the focus on hover so it receives the wheel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cthuvien;

namespace QuameFen
{
    // The walk-in bill screen's handlers that its designer wires and that no piece of it holds,
    // written from what the screen's own code does (CHUYEN_HANG, P_MOI, Get_Data, TINH_KLUONG_QD,
    // cuoc_chinh1, tong_cuoc1 …) and from the sibling bill screens (hang_khong_250, hang_khong_vsa,
    // giao_dich_ad_moi): Enter moves to the next box, leaving a weight, place or amount box reprices
    // the bill, the receiver's phone fills the receiver, the lists fill in cascade, saving and
    // deleting go to the database through hang_khong_250's procedure and reload the day's list.
    public partial class frm_bill_le_melnodex
    {
        #region Enter moves on
        /// <summary>
        /// Moves the focus forward in tab order, counting only tab stops, entering containers and
        /// wrapping from the last box to the first.
        /// </summary>
        private void P_TIEP(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) this.SelectNextControl((Control)sender, true, true, true, true);
        }
        private void P_CHAN_ENTER(KeyPressEventArgs e)
        {
            // The Enter that moved the focus makes no beep in the box it leaves.
            if (e.KeyChar == (char)Keys.Enter) e.Handled = true;
        }
        /// <summary>
        /// Each box pairs KeyDown to move on with KeyPress to swallow the Enter; dr_trangthai,
        /// ma_kh and ngay_adung have only the KeyDown half here.
        /// </summary>
        private void so_hieu_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void so_hieu_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void kh_gui_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void kh_gui_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void dc_gui_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void dc_gui_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void dthoai_gui_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void dthoai_gui_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void kh_nhan_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void kh_nhan_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void dt_nhan_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void dt_nhan_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void ddl_noiphat_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void ddl_noiphat_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void drhuyenxa_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void drhuyenxa_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void dr_hang_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void dr_hang_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void dr_phongban_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void dr_phongban_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void dr_trangthai_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void ma_dtac_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void ma_dtac_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void ma_kh_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void nv_gn_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void nv_gn_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void gio_nhan_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void gio_nhan_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void ngay_adung_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void nd_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void nd_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void pthuc_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void pthuc_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void dvu_db_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void dvu_db_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void sokien_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void sokien_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void kluong_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void kluong_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void kluong_qd_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void kluong_qd_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void dai_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void dai_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void rong_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void rong_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        private void cao_KeyDown(object sender, KeyEventArgs e) { P_TIEP(sender, e); }
        private void cao_KeyPress(object sender, KeyPressEventArgs e) { P_CHAN_ENTER(e); }
        #endregion

        #region repricing
        // Weight, size and piece count give the converted weight, which prices the bill.
        private void kluong_Leave(object sender, EventArgs e) { TINH_KLUONG_QD(); cuoc_chinh1(); }
        /// <summary>
        /// The place, area and carrier boxes change the main charge, so each reprices through
        /// cuoc_chinh1 on its own.
        /// </summary>
        private void ddl_noiphat_Leave(object sender, EventArgs e) { cuoc_chinh1(); }
        private void drhuyenxa_Leave(object sender, EventArgs e) { cuoc_chinh1(); }
        private void dr_hang_SelectedIndexChanged(object sender, EventArgs e) { cuoc_chinh1(); }
        /// <summary>
        /// The service charge is fetched before tong_cuoc1 runs, so the total includes the service
        /// charge for the current service, declared value and COD.
        /// </summary>
        private void dr_dichvu_Leave(object sender, EventArgs e) { Get_cuoc_dvu(); tong_cuoc1(); }
        private void txtkhaigia_Leave(object sender, EventArgs e) { Get_cuoc_dvu(); tong_cuoc1(); }
        private void cod_Leave(object sender, EventArgs e) { Get_cuoc_dvu(); tong_cuoc1(); }
        /// <summary>
        /// Revenue and currency changes leave the main and service charges as they are and only
        /// recompute the total.
        /// </summary>
        private void dthu_Leave(object sender, EventArgs e) { tong_cuoc1(); }
        private void ma_nt_ValueChanged(object sender, EventArgs e) { tong_cuoc1(); }

        /// <summary>
        /// The extra services' charge of the bill from the service rate procedure, as the sibling
        /// screens ask it (giao_dich_ad_moi.P_CUOC_DV: unit 520 its own procedure with the date, the
        /// others CPN_GTRI_CUOC_DV_1); the rows' "cuoc" add up into cuoc_dvu_khac for tong_cuoc1.
        /// </summary>
        private void Get_cuoc_dvu()
        {
            string dvu = "";
            // A null service value throws on ToString, is caught, and leaves dvu empty, which ends
            // the method on the next check.
            try { dvu = dr_dichvu.Value.ToString(); } catch { }
            // A blank service code asks nothing, as on the siblings.
            if (dvu.Trim() == "") return;
            se.se_nsd nsd_tt = se.Fse_KTRA();
            // The parameters are built in procedure order: the leading 2, customer, partner,
            // service, converted weight, place, area, a currency flag that is 1 only for "USD",
            // declared value, main charge, the user's kvuc, and the date as a number last.
            object[] p_pas = new object[] { 2, chuyen.OBJ_S(ma_kh.Value), chuyen.OBJ_S(ma_dtac.Value), dvu, chuyen.OBJ_S(kluong_qd.Value),
                chuyen.OBJ_S(ddl_noiphat.Value), chuyen.OBJ_I(drhuyenxa.Value), ma_nt.Text == "USD" ? 1 : 0, chuyen.OBJ_S(txtkhaigia.Value),
                chuyen.OBJ_S(cuoc_chinh.Value), nsd_tt.kvuc, chuyen.CNG_SO(ngay_adung.Text) };
            try
            {
                // Unit 520 sends all twelve values; every other unit sends the first eleven,
                // leaving the date out, to CPN_GTRI_CUOC_DV_1.
                DataTable dt = nsd_tt.ma_dvi == "520" ? dbsql.Fdt_LKE(p_pas, "CPN_GTRI_CUOC_DV_LS")
                    : dbsql.Fdt_LKE(new object[] { p_pas[0], p_pas[1], p_pas[2], p_pas[3], p_pas[4], p_pas[5], p_pas[6], p_pas[7], p_pas[8], p_pas[9], p_pas[10] }, "CPN_GTRI_CUOC_DV_1");
                // Fn_TIM_TONG sums the "cuoc" column over the returned rows.
                cuoc_dvu_khac.Value = bang.Fn_TIM_TONG(dt, "cuoc");
            }
            catch (Exception ex)
            {
                // A failed lookup shows its message and leaves cuoc_dvu_khac at its old value.
                MessageBox.Show("loi: " + ex.Message);
            }
        }
        #endregion

        #region lists in cascade
        /// <summary>
        /// Empty handlers such as this one exist only because the designer hooks them; they change
        /// nothing.
        /// </summary>
        private void ma_kh_ValueChanged(object sender, EventArgs e) { }
        private void ma_kh_Leave(object sender, EventArgs e)
        {
            // The customer's details are filled before the address. Any exception from either call
            // is swallowed, so an unknown code leaves the boxes as they were.
            try { Get_thongtin_kh(); get_dchi_kh(); } catch { }
        }
        /// <summary>
        /// Changing the partner, the status or the date reloads the day's list; the status and date
        /// boxes also refresh the partner list first, so Get_Data reads the refreshed partner.
        /// </summary>
        private void ma_dtac_ValueChanged(object sender, EventArgs e) { Get_Data(); }
        private void dr_trangthai_Leave(object sender, EventArgs e) { get_dtac(); Get_Data(); }
        private void ngay_adung_Leave(object sender, EventArgs e) { get_dtac(); Get_Data(); }
        /// <summary>
        /// Each place box refills the list below it when its value changes. Leaving the box is a
        /// separate step that reprices the bill.
        /// </summary>
        private void ddl_noiphat_ValueChanged(object sender, EventArgs e) { Get_quanhuyen(); }
        private void drhuyenxa_ValueChanged(object sender, EventArgs e) { Get_xaphuong(); }
        private void dt_nhan_TextChanged(object sender, EventArgs e) { }
        /// <summary>
        /// Unlike ma_kh_Leave this call has no try, so an exception from Get_thongtin_kh is not
        /// caught here.
        /// </summary>
        private void dt_nhan_Leave(object sender, EventArgs e) { Get_thongtin_kh(); }
        private void so_hieu_Leave(object sender, EventArgs e) { }
        #endregion

        #region the day's list
        private void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // With no active row or no so_id cell the exception is swallowed and the form keeps
            // the bill it had.
            try { CHUYEN_HANG(gr_lke.ActiveRow.Cells["so_id"].Value.ToString()); } catch { }
        }
        private void nut1_Click(object sender, EventArgs e) { Get_Data(); }
        private void nut2_Click(object sender, EventArgs e) { get_dtac(); }
        #endregion

        #region new, save, delete, print
        private void btn_moi_Click(object sender, EventArgs e) { P_MOI(); }

        private void btn_luu_Click(object sender, EventArgs e)
        {
            // Only an exactly empty number is refused; a number made only of spaces is sent on.
            if (so_hieu.Text == "")
            {
                MessageBox.Show("loi:Nhập số hiệu:loi");
                so_hieu.Focus();
                return;
            }
            object[] p_pas = P_BILL("N");
            try
            {
                // On failure the catch shows the message and the form is not cleared, so the
                // entries stay for another try.
                dbsql.P_GOIHAM(p_pas, "CPN_BP_HK_NH_250_1");
                // The list reloads before P_MOI clears the fields, as on the other bill screens.
                Get_Data();
                P_MOI();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_huy_Click(object sender, EventArgs e)
        {
            // soid is blank or "0" while no saved bill is loaded, so there is nothing to cancel.
            if (soid.Text == "0" || soid.Text == "")
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }
            try
            {
                // A cancel sends the same full value array as a save, only with "X" as its first
                // value.
                dbsql.P_GOIHAM(P_BILL("X"), "CPN_BP_HK_NH_250_1");
                Get_Data();
                P_MOI();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The bill's values in the order of hang_khong_250's save procedure, CPN_BP_HK_NH_250_1:
        /// "N" saves and "X" cancels. The fields that screen has and this one lacks (driver, plate,
        /// discount) go empty; a bill on hold ("Treo", ma_tke 3) is sent as 3.
        /// </summary>
        private object[] P_BILL(string b_kieu)
        {
            string b_dvu = "";
            try { b_dvu = dr_dichvu.Value.ToString(); } catch { }
            // The revenue is read once and sent in four places of the array; the 0 after them
            // fills one more place.
            double b_dthu = chuyen.OBJ_N(dthu.Value);
            // Every value's position must match the procedure's parameter order; inserting or
            // dropping one shifts every later value.
            return new object[] { b_kieu, soid.Text, so_hieu.Text, chuyen.OBJ_S(dr_hang.SelectedValue), chuyen.CNG_SO(ngay_adung.Text),
                chuyen.OBJ_S(ma_kh.Value), kh_gui.Text, dc_gui.Text, dthoai_gui.Text, kh_nhan.Text, dc_nhan.Text, dt_nhan.Text, sokien.Value,
                kluong.Value, chuyen.OBJ_S(ddl_noiphat.Value), ddl_noiphat.Text, b_dvu, "", chuyen.OBJ_S(pthuc.SelectedValue), ma_nt.Text,
                b_dthu, b_dthu, b_dthu, b_dthu, 0, dai.Value, rong.Value, cao.Value, chuyen.OBJ_N(kluong_qd.Value), nd.Text, gio_nhan.Text,
                nv_gn.Text, chuyen.OBJ_N(cuoc_dvu.Value), cuoc_chinh.Value, trang_thai.Text == "Treo" ? 3 : 0, "", "",
                chuyen.OBJ_N(cod.Value), chuyen.OBJ_N(ppnl.Value), bill_dtac.Text };
        }

        private void xem_a5_Click(object sender, EventArgs e) { bill_a5("xem"); }
        private void btn_in_a5_Click(object sender, EventArgs e) { bill_a5(""); }

        /// <summary>
        /// The chosen bill's A5 receipt, as hang_khong_250's: units 250–252 take CPN_BC_HK_250 as it
        /// comes, the others CPN_BC_HK with the receipt rows written out (unit 255 as it comes); the
        /// report is named by PBP_KIEU_BC. "xem" opens the report viewer, anything else prints.
        /// </summary>
        private void bill_a5(string b_kieu)
        {
            if (soid.Text == "0" || soid.Text == "")
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }
            // The receipt is looked up by the date as a number in text form, the bill's id and the
            // customer code.
            object[] p = new object[] { chuyen.CNG_SO(ngay_adung.Text).ToString(), soid.Text, chuyen.OBJ_S(ma_kh.Value) };
            se.se_nsd m_ql = se.Fse_KTRA();
            DataTable dtBP;
            // Units 250, 251 and 252 read CPN_BC_HK_250 with no rewriting; the other units read
            // CPN_BC_HK.
            if (m_ql.ma_dvi != "250" && m_ql.ma_dvi != "251" && m_ql.ma_dvi != "252")
            {
                dtBP = dbsql.Fdt_LKE(p, "CPN_BC_HK");
                if (m_ql.ma_dvi != "255")
                {
                    foreach (DataRow r in dtBP.Rows)
                    {
                        // The date text is cut at characters 0–1, 3–4 and 6–9, so it must be at
                        // least ten characters long; whatever sits between the parts is replaced
                        // by "/".
                        r["ngay_thang"] = gio_nhan.Text + ", " + ngay_adung.Text.Substring(0, 2) + "/" + ngay_adung.Text.Substring(3, 2) + "/" + ngay_adung.Text.Substring(6, 4);
                        // The columns ten_kh and dchi are filled with the formatted dthu_qd and
                        // tien_tt amounts rather than with a name and an address.
                        r["ten_kh"] = chuyen.CH_CSO(r["dthu_qd"].ToString(), 1);
                        r["dchi"] = chuyen.CH_CSO(r["tien_tt"].ToString(), 1);
                        r["tien_chu"] = chuyen.Fs_SO_CHU("VND", r["dthu_qd"].ToString(), "đồng");
                        // The payment text is worked out from the raw tien_tt before the later
                        // lines overwrite that column with formatted text. With p_t "T" the bill
                        // counts as paid only when tien_tt equals phi; "P" means the receiving end
                        // pays; any other value counts as paid.
                        if (r["p_t"].ToString() == "T")
                            r["ht_tt"] = chuyen.OBJ_N(r["tien_tt"].ToString()) == chuyen.OBJ_N(r["phi"].ToString()) ? "Đã thanh toán" : "Chưa thanh toán";
                        else
                            r["ht_tt"] = r["p_t"].ToString() == "P" ? "Đầu nhận thanh toán" : "Đã thanh toán";
                        r["tien_tt"] = chuyen.CH_CSO(r["tien_tt"].ToString(), 1);
                        r["dthu_qd"] = chuyen.CH_CSO(r["dthu_qd"].ToString(), 1);
                    }
                    // p_t is dropped once it has been read, and a "lien" column with a fixed copy
                    // label is added to every row.
                    bang.P_BO_COT(ref dtBP, "p_t");
                    bang.P_THEM_COL(ref dtBP, "lien", "Liên 1: Lưu");
                }
            }
            else dtBP = dbsql.Fdt_LKE(p, "CPN_BC_HK_250");
            // The report gets a copy of the table under the name TSO inside a new DataSet.
            dtBP.TableName = "TSO";
            DataSet ds = new DataSet();
            ds.Tables.Add(dtBP.Copy());
            string s1 = "phieu_thu_hang_khong_370_a5";
            // If the lookup fails or returns no row, the default report name set just above is
            // kept.
            try { s1 = dbsql.Fdt_LKE("PHIEU_THU_HANG_KHONG", "PBP_KIEU_BC").Rows[0]["ten_bc"].ToString(); }
            catch { }
            // The third argument is empty for on-screen viewing and "1" for printing.
            if (b_kieu == "xem") new BC_KT(ds, s1 + ".rpt", "").Show();
            else new BC_KT(ds, s1 + ".rpt", "1");
        }
        #endregion

        #region the parcel's picture
        private void btnchonanh_Click(object sender, EventArgs e)
        {
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Filter = "Image files (*.jpg;*.png;*.bmp)|*.jpg;*.png;*.bmp";
            if (fdlg.ShowDialog() != DialogResult.OK) return;
            txtfileupload.Text = fdlg.FileName;
            // The picture is loaded from the chosen path, and the path is also written into
            // txtfileupload.
            ptbimage.ImageLocation = fdlg.FileName;
        }
        // The picture is dragged inside panel1 with the mouse (Dragging, xPos, yPos).
        private void ptbimage_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag, and it records where inside the picture the grab
            // happened.
            if (e.Button != MouseButtons.Left) return;
            Dragging = true;
            xPos = e.X;
            yPos = e.Y;
        }
        private void ptbimage_MouseMove(object sender, MouseEventArgs e)
        {
            if (!Dragging) return;
            // e.X and e.Y are relative to the picture itself, so moving it by their change from
            // the grab point keeps that point under the cursor: a grab at X 10 and a move to X 14
            // shifts Left by 4, and the next event reads 10 again.
            ptbimage.Left = ptbimage.Left + e.X - xPos;
            ptbimage.Top = ptbimage.Top + e.Y - yPos;
        }
        /// <summary>
        /// Releasing any button ends the drag.
        /// </summary>
        private void ptbimage_MouseUp(object sender, MouseEventArgs e) { Dragging = false; }
        // The wheel zooms the picture (pictureBox1_MouseWheel) once it has the focus.
        private void ptbimage_MouseHover(object sender, EventArgs e) { ptbimage.Focus(); }
        private void ptbimage_Click(object sender, EventArgs e) { }
        private void panel1_Paint(object sender, PaintEventArgs e) { }
        private void label7_Click(object sender, EventArgs e) { }
        private void label11_Click(object sender, EventArgs e) { }
        private void label38_Click(object sender, EventArgs e) { }
        #endregion
    }
}
