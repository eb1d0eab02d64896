using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cthuvien;

namespace QuameFen
{
    // The walk-in bill screen's handlers that its designer wires and that no piece of it holds,
    // written from what the screen's own code does (CHUYEN_HANG, P_MOI, Get_Data, TINH_KLUONG_QD,
    // cuoc_chinh1, tong_cuoc1 …) and from the sibling bill screens (hang_khong_250): Enter moves to
    // the next box, leaving a weight, place or amount box reprices the bill, the lists fill in
    // cascade, saving and deleting go to the database and reload the day's list.
    public partial class frm_bill_le_melnodex
    {
        #region Enter moves on
        private void P_TIEP(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) this.SelectNextControl((Control)sender, true, true, true, true);
        }
        private void P_CHAN_ENTER(KeyPressEventArgs e)
        {
            // The Enter that moved the focus makes no beep in the box it leaves.
            if (e.KeyChar == (char)Keys.Enter) e.Handled = true;
        }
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
        private void ddl_noiphat_Leave(object sender, EventArgs e) { cuoc_chinh1(); }
        private void drhuyenxa_Leave(object sender, EventArgs e) { cuoc_chinh1(); }
        private void dr_hang_SelectedIndexChanged(object sender, EventArgs e) { cuoc_chinh1(); }
        private void dr_dichvu_Leave(object sender, EventArgs e) { Get_cuoc_dvu(); tong_cuoc1(); }
        private void txtkhaigia_Leave(object sender, EventArgs e) { Get_cuoc_dvu(); tong_cuoc1(); }
        private void cod_Leave(object sender, EventArgs e) { Get_cuoc_dvu(); tong_cuoc1(); }
        private void dthu_Leave(object sender, EventArgs e) { tong_cuoc1(); }
        private void ma_nt_ValueChanged(object sender, EventArgs e) { tong_cuoc1(); }

        /// <summary>
        /// The service charges of the bill (declared value, COD and the chosen extra services)
        /// from the rate procedure, written into their boxes for tong_cuoc1 to add up.
        /// </summary>
        private void Get_cuoc_dvu()
        {
            string dvu = "";
            try { dvu = dr_dichvu.Value.ToString(); } catch { }
            object[] p_pas = new object[] { chuyen.OBJ_S(ma_kh.Value), dvu, chuyen.OBJ_N(txtkhaigia.Value), chuyen.OBJ_N(cod.Value),
                chuyen.OBJ_N(cuoc_chinh.Value), chuyen.CNG_SO(ngay_adung.Text) };
            DataTable dt = dbsql.Fdt_LKE(p_pas, "CPN_GTRI_CUOC_DVU");
            if (dt.Rows.Count == 0) return;
            if (dt.Columns.Contains("cuoc_kgia")) cuoc_kgia.Value = chuyen.OBJ_N(dt.Rows[0]["cuoc_kgia"]);
            if (dt.Columns.Contains("cuoc_cod")) cuoc_cod.Value = chuyen.OBJ_N(dt.Rows[0]["cuoc_cod"]);
            if (dt.Columns.Contains("cuoc_dvu_khac")) cuoc_dvu_khac.Value = chuyen.OBJ_N(dt.Rows[0]["cuoc_dvu_khac"]);
        }
        #endregion

        #region lists in cascade
        private void ma_kh_ValueChanged(object sender, EventArgs e) { }
        private void ma_kh_Leave(object sender, EventArgs e)
        {
            try { Get_thongtin_kh(); get_dchi_kh(); } catch { }
        }
        private void ma_dtac_ValueChanged(object sender, EventArgs e) { Get_Data(); }
        private void dr_trangthai_Leave(object sender, EventArgs e) { get_dtac(); Get_Data(); }
        private void ngay_adung_Leave(object sender, EventArgs e) { get_dtac(); Get_Data(); }
        private void ddl_noiphat_ValueChanged(object sender, EventArgs e) { Get_quanhuyen(); }
        private void drhuyenxa_ValueChanged(object sender, EventArgs e) { Get_xaphuong(); }
        private void dt_nhan_TextChanged(object sender, EventArgs e) { }
        private void dt_nhan_Leave(object sender, EventArgs e) { }
        private void so_hieu_Leave(object sender, EventArgs e) { }
        #endregion

        #region the day's list
        private void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            try { CHUYEN_HANG(gr_lke.ActiveRow.Cells["so_id"].Value.ToString()); } catch { }
        }
        private void nut1_Click(object sender, EventArgs e) { Get_Data(); }
        private void nut2_Click(object sender, EventArgs e) { get_dtac(); }
        #endregion

        #region new, save, delete, print
        private void btn_moi_Click(object sender, EventArgs e) { P_MOI(); }

        private void btn_luu_Click(object sender, EventArgs e)
        {
            if (so_hieu.Text == "")
            {
                MessageBox.Show("loi:Nhập số hiệu:loi");
                so_hieu.Focus();
                return;
            }
            string b_dtac = "", b_noi = "", b_huyen = "", b_xa = "", b_dvu = "", b_pb = "", b_dc_nhan = "";
            try { b_dtac = ma_dtac.Value.ToString(); } catch { }
            try { b_noi = ddl_noiphat.Value.ToString(); } catch { }
            try { b_huyen = drhuyenxa.Value.ToString(); } catch { }
            try { b_xa = drxa_phuong.Value.ToString(); } catch { }
            try { b_dvu = dr_dichvu.Value.ToString(); } catch { }
            try { b_pb = dr_phongban.Value.ToString(); } catch { }
            try { b_dc_nhan = dc_nhan.Text; } catch { }
            object[] p_pas = new object[] { soid.Text, so_hieu.Text, chuyen.CNG_SO(ngay_adung.Text), gio_nhan.Text, chuyen.OBJ_S(ma_kh.Value), b_dtac,
                kh_gui.Text, dc_gui.Text, dthoai_gui.Text, kh_nhan.Text, b_dc_nhan, dt_nhan.Text, b_noi, b_huyen, b_xa,
                chuyen.OBJ_S(dr_hang.SelectedValue), chuyen.OBJ_N(sokien.Value), chuyen.OBJ_N(kluong.Value), chuyen.OBJ_N(kluong_qd.Value),
                chuyen.OBJ_N(dai.Value), chuyen.OBJ_N(rong.Value), chuyen.OBJ_N(cao.Value), nd.Text, chuyen.OBJ_S(pthuc.SelectedValue),
                chuyen.OBJ_N(cod.Value), chuyen.OBJ_N(txtkhaigia.Value), b_dvu, chuyen.OBJ_N(cuoc_chinh.Value), chuyen.OBJ_N(cuoc_dvu.Value),
                chuyen.OBJ_N(ppnl.Value), chuyen.OBJ_N(vat.Value), chuyen.OBJ_N(dthu.Value), ma_nt.Text, nv_gn.Text, b_pb, bill_dtac.Text };
            try
            {
                dbsql.P_GOIHAM(p_pas, "CPN_BP_HK_NH_MELNODEX");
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
            if (soid.Text == "0" || soid.Text == "")
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }
            try
            {
                dbsql.P_GOIHAM(new object[] { soid.Text }, "CPN_BP_HK_XOA_MELNODEX");
                Get_Data();
                P_MOI();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void xem_a5_Click(object sender, EventArgs e) { bill_a5(""); }
        private void btn_in_a5_Click(object sender, EventArgs e) { bill_a5("1"); }

        /// <summary>
        /// The chosen bill's A5 receipt, as on the sibling bill screen: "" opens the report viewer,
        /// "1" prints it.
        /// </summary>
        private void bill_a5(string b_in)
        {
            if (soid.Text == "0" || soid.Text == "")
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }
            object[] p = new object[] { chuyen.CNG_SO(ngay_adung.Text).ToString(), soid.Text, chuyen.OBJ_S(ma_kh.Value) };
            DataTable dtBP = dbsql.Fdt_LKE(p, "CPN_BC_HK");
            dtBP.TableName = "TSO";
            DataSet ds = new DataSet();
            ds.Tables.Add(dtBP.Copy());
            BC_KT f = new BC_KT(ds, "phieu_thu_hang_khong_370_a5.rpt", b_in);
            if (b_in == "") f.Show();
        }
        #endregion

        #region the parcel's picture
        private void btnchonanh_Click(object sender, EventArgs e)
        {
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Filter = "Image files (*.jpg;*.png;*.bmp)|*.jpg;*.png;*.bmp";
            if (fdlg.ShowDialog() != DialogResult.OK) return;
            txtfileupload.Text = fdlg.FileName;
            ptbimage.ImageLocation = fdlg.FileName;
        }
        // The picture is dragged inside panel1 with the mouse (Dragging, xPos, yPos).
        private void ptbimage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Dragging = true;
            xPos = e.X;
            yPos = e.Y;
        }
        private void ptbimage_MouseMove(object sender, MouseEventArgs e)
        {
            if (!Dragging) return;
            ptbimage.Left = ptbimage.Left + e.X - xPos;
            ptbimage.Top = ptbimage.Top + e.Y - yPos;
        }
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
