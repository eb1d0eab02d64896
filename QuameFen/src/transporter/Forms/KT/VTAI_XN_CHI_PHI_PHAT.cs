/*
 * Lists a driver's delivery-cost requests for a date range, lets the user review one, edit the
 * confirmed amounts and submit a confirmation. Load fills the filters and calls get_data. get_data
 * queries the requests, binds the grid, shows a count and sum label, then clears the edit panels
 * through P_moi. Clicking a grid cell copies that row into the request panel and the confirmation
 * panel. Leaving a confirmation amount field recomputes totals through P_tongtien; leaving the km
 * field first looks up the per-km fee on the server. The confirm button sends the confirmation
 * fields keyed by txtso_id, where "0" means no row is selected.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Cthuvien;
using DevComponents.DotNetBar;

namespace transporter.Forms.KT
{
    public partial class VTAI_XN_CHI_PHI_PHAT : fnhap
    {
        public VTAI_XN_CHI_PHI_PHAT()
        {
            InitializeComponent();
        }
        private void VTAI_XN_CHI_PHI_PHAT_Load(object sender, EventArgs e)
        {
            // The dd/MM/yyyy text fills the "00/00/0000" mask of both date boxes, so the default
            // range is today to today.
            ngay_d.Text = DateTime.Now.ToString("dd/MM/yyyy");
            ngay_c.Text = DateTime.Now.ToString("dd/MM/yyyy");
            DataTable dt = new DataTable();
            // DataTable.Copy gives a separate table, so the column and row changes below do not
            // touch se.b_dt_ma_kh.
            dt = se.b_dt_ma_kh.Copy();
            bang.P_BO_HANG(ref dt, "loai", "1");
            bang.P_BO_COT(ref dt, ("ma_dvi;dchi;mst;so_dt;cmt;ma_nh;tk_nh;ck;ma_ct;hoahong;ten_npt;bang_cuoc;mabc;giaonhan;loai;nnhan_hcm;dchi_hcm;dthoai_hcm;nnhan_dng;dchi_dng;dthoai_dng;lien_he;kvuc;ten_e;ten_tat;cong_no;dchi_lh;mat_khau;di_dong;dien_thoai;email;bhoat_dong;nhom;phong;kt_truong;an_cuoc").Split(';'));
            bang.P_DOI_VTRI(ref dt, "ma", "ten");
            ma_nvgn.DataSource = dt;
            ma_nvgn.DisplayMember = "ten";
            ma_nvgn.ValueMember = "ma";
            // "2" is the value of the "Toàn bộ" item in trang_thai's value list, so the first
            // search is not limited by status.
            trang_thai.Value = "2";
            // Index 0 of dr_tt_xn is the "Xác nhận" item, whose value is "1".
            dr_tt_xn.SelectedIndex = 0;
            get_data();
        }
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            P_moi();
        }
        /// <summary>
        /// Resets both panels to zero or empty values. The txtso_id value of "0" is what
        /// ultraButton2_Click checks to refuse a confirmation when no row is chosen.
        /// </summary>
        protected void P_moi()
        {
            txtso_id.Text = "0";
            txttong_tien_xn.Value = "0";
            txtnd_xn.Text = "";
            duong_cam_xn.Value = "0";
            so_km_xn.Value = "0";
            boc_xep_xn.Value = "0";
            phi_khac_xn.Value = "0";
            txtphi_km.Value = "0";
            txt_ttai.Value = "0";

            txtngay_yc.Text = "";
            txtlaixe.Text = "";            
            txtcuoc_chuyen.Value = "0";
            txtso_km.Text = "0";
            phi_km_ycau.Value = "0";
            txtduong_cam.Value = "0";
            txtboc_xep.Value = "0";
            txtphi_khac.Value = "0";
            txtthanh_tien.Value = "0";
            txtnoidung.Text = "";
            txttong_nhan.Value = "0";
        }
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            get_data();
        }
        protected void get_data()
        {
            // Both date strings go through chuyen.CNG_SO, and the resulting ints are the first two
            // query parameters.
            int v_ndi = chuyen.CNG_SO(ngay_d.Text);
            int v_nc = chuyen.CNG_SO(ngay_c.Text);
            string v_tthai = trang_thai.Value.ToString();
            string v_ma_bta = "";
            // When no driver is chosen, Value is null and ToString throws, so v_ma_bta stays ""
            // and the query gets an empty driver code.
            try
            {
                v_ma_bta = ma_nvgn.Value.ToString();
            }
            catch { }
            // The parameter order is from date, to date, driver code, status, and it must match
            // what VTAI_CHI_PHI_PHAT_XEM expects.
            DataTable dt = dbsql.Fdt_LKE(new object[] { v_ndi, v_nc, v_ma_bta, v_tthai }, "VTAI_CHI_PHI_PHAT_XEM");
            bang.bang_ultra(ref ultraDataSource3, dt, 0);
            gr_ctu_xn.DataSource = ultraDataSource3;
            if (dt.Rows.Count > 0)
            {
                float sl = dt.Rows.Count;
                double tien = double.Parse(bang.Fn_TIM_TONG(dt, "tong_tien").ToString());
                // "{0:0,0}" adds the current culture's group separators. For example, 1234567
                // shows as "1,234,567" with a comma separator.
                lbltong.Text = "Tổng yêu cầu: " + string.Format("{0:0,0}", sl) + "   -   Tổng phí yêu cầu: " + string.Format("{0:0,0}",tien);
                lbltong.Visible = true;
            }
            else
            {
                lbltong.Visible = false;
            }
            // Clearing after every reload keeps the panels from showing a row that the new result
            // may no longer contain.
            P_moi();
        }
        private void gr_ctu_xn_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            try {
                // The edit panel is cleared first, then filled in order from the active row. A
                // missing or non-numeric cell stops the filling at that point, so the later fields
                // keep their cleared values rather than those of the row clicked before.
                P_moi();
                txtso_id.Text = gr_ctu_xn.ActiveRow.Cells["so_id"].Value.ToString().Trim();
                txtngay_yc.Text = gr_ctu_xn.ActiveRow.Cells["ngay_ht"].Value.ToString().Trim();
                txtlaixe.Text = gr_ctu_xn.ActiveRow.Cells["ten_bta"].Value.ToString().Trim();
                txtbienxe.Text = gr_ctu_xn.ActiveRow.Cells["bien_xe"].Value.ToString().Trim();

                // Each numeric cell is parsed as float and written back with group separators, so
                // a cell holding "1500" shows as "1,500".
                float tien_km = float.Parse(gr_ctu_xn.ActiveRow.Cells["so_km"].Value.ToString().Trim());
                txtso_km.Text = string.Format("{0:0,0}", tien_km);

                float tien_duong = float.Parse(gr_ctu_xn.ActiveRow.Cells["duong_cam"].Value.ToString().Trim());
                txtduong_cam.Text = string.Format("{0:0,0}", tien_duong);

                float tien_bocxep = float.Parse(gr_ctu_xn.ActiveRow.Cells["boc_xep"].Value.ToString().Trim());
                txtboc_xep.Text = string.Format("{0:0,0}", tien_bocxep);

                float tien_phi_khac = float.Parse(gr_ctu_xn.ActiveRow.Cells["khac"].Value.ToString().Trim());
                txtphi_khac.Text = string.Format("{0:0,0}", tien_phi_khac);

                float tien_cuoc = float.Parse(gr_ctu_xn.ActiveRow.Cells["cuoc_chuyen"].Value.ToString().Trim());
                txtcuoc_chuyen.Text = string.Format("{0:0,0}", tien_cuoc);

                float tien_tong = float.Parse(gr_ctu_xn.ActiveRow.Cells["tong_tien"].Value.ToString().Trim());
                txtthanh_tien.Text = string.Format("{0:0,0}", tien_tong);

                float tien_kmapp = float.Parse(gr_ctu_xn.ActiveRow.Cells["phi_km"].Value.ToString().Trim());
                phi_km_ycau.Text = string.Format("{0:0,0}", tien_kmapp);

                float tien_km_xn = float.Parse(gr_ctu_xn.ActiveRow.Cells["phi_km_xn"].Value.ToString().Trim());
                txtphi_km.Text = string.Format("{0:0,0}", tien_km_xn);

                txtnoidung.Text = gr_ctu_xn.ActiveRow.Cells["ghi_chu"].Value.ToString().Trim();

                float tien_tong_xn = float.Parse(gr_ctu_xn.ActiveRow.Cells["tong_xn"].Value.ToString().Trim());
                txttong_tien_xn.Text = string.Format("{0:0,0}", tien_tong_xn);
                txtnd_xn.Text = gr_ctu_xn.ActiveRow.Cells["ghi_chu_xn"].Value.ToString().Trim();

                float tien_duong_xn = float.Parse(gr_ctu_xn.ActiveRow.Cells["duong_cam_xn"].Value.ToString().Trim());
                duong_cam_xn.Text = string.Format("{0:0,0}", tien_duong_xn);

                float tien_km_xn_ = float.Parse(gr_ctu_xn.ActiveRow.Cells["so_km_xn"].Value.ToString().Trim());
                so_km_xn.Text = string.Format("{0:0,0}", tien_km_xn_);

                float tien_bocxep_xn = float.Parse(gr_ctu_xn.ActiveRow.Cells["boc_xep_xn"].Value.ToString().Trim());
                boc_xep_xn.Text = string.Format("{0:0,0}", tien_bocxep_xn);

                float tien_phi_khac_xn = float.Parse(gr_ctu_xn.ActiveRow.Cells["khac_xn"].Value.ToString().Trim());
                phi_khac_xn.Text = string.Format("{0:0,0}", tien_phi_khac_xn);

                // The row's trang_thai value selects the matching dr_tt_xn item, which is "1" for
                // confirmed and "0" for waiting.
                dr_tt_xn.Value = gr_ctu_xn.ActiveRow.Cells["trang_thai"].Value.ToString();
                // A confirmed row adds the trip pay to the confirmed total; any other status adds
                // it to the requested total. For example, trip pay 300000, tong_tien 50000 and
                // tong_xn 40000 give 340000 when the status is "1" and 350000 otherwise.
                if (gr_ctu_xn.ActiveRow.Cells["trang_thai"].Value.ToString() == "1")
                {
                    txttong_nhan.Value = string.Format("{0:0,0}", tien_cuoc + tien_tong_xn);
                }
                else
                {
                    txttong_nhan.Value = string.Format("{0:0,0}", tien_cuoc + tien_tong);
                }
                // txt_ttai is hidden and is passed as the third lookup parameter in
                // so_km_xn_Leave.
                txt_ttai.Text = gr_ctu_xn.ActiveRow.Cells["ttai"].Value.ToString();
            }
            catch (Exception) { }
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            string v_trang_thai = dr_tt_xn.Value.ToString();
            string v_so_id = txtso_id.Text;
            // The commas added by the "{0:0,0}" formatting are stripped so the server receives
            // plain digits.
            string v_tong_tien_xn = txttong_tien_xn.Value.ToString().Replace(",", "");
            string v_nd_xn = txtnd_xn.Text;

            string v_so_km_xn = so_km_xn.Value.ToString().Replace(",", "");
            string v_boc_xep_xn = boc_xep_xn.Value.ToString().Replace(",", "");
            string v_duong_cam_xn = duong_cam_xn.Value.ToString().Replace(",", "");
            string v_phi_khac_xn = phi_khac_xn.Value.ToString().Replace(",", "");
            string v_phi_km_xn = txtphi_km.Value.ToString().Replace(",", "");

            // "0" comes from P_moi or from the designer default, so it means no grid row has been
            // clicked since the last reset.
            if (v_so_id == "0")
            {
                MessageBox.Show("Chọn chuyến xe cần xác nhận!");
                return;
            }
            // Empty amounts are sent as "0" rather than as empty strings.
            if (v_tong_tien_xn == "") v_tong_tien_xn = "0";
            if (v_so_km_xn == "") v_so_km_xn = "0";
            if (v_boc_xep_xn == "") v_boc_xep_xn = "0";
            if (v_duong_cam_xn == "") v_duong_cam_xn = "0";
            if (v_phi_khac_xn == "") v_phi_khac_xn = "0";
            object[] p_value = { v_so_id, v_trang_thai, v_tong_tien_xn, v_nd_xn,
                                v_so_km_xn,v_boc_xep_xn,v_duong_cam_xn,v_phi_khac_xn, v_phi_km_xn };
            string v_tablename = "VTAI_CHI_PHI_PHAT_XN";
            try
            {
                DataTable dt0 = dbsql.Fdt_LKE(p_value, v_tablename);
                // A first cell of "1" marks success. The grid is then reloaded, which also clears
                // the panels through P_moi, before the message is shown.
                if (dt0.Rows[0][0].ToString() == "1")
                {
                    get_data();
                    MessageBox.Show("Xác nhận thành công!");return;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show("loi: " + ex.Message);
            }
        }
        private void so_km_xn_Leave(object sender, EventArgs e)
        {
            float v_so_km;
            // An unparseable km value skips the fee lookup, but the totals are still recomputed
            // from the current fields.
            if (!float.TryParse(so_km_xn.Value.ToString().Replace(",", ""), out v_so_km)) { P_tongtien(); return; }
            // Today's date in yyyyMMdd form is sent to the fee lookup, not the trip date.
            string v_ngay_td = DateTime.Now.ToString("yyyyMMdd");
            float v_giam_tru;
            // If txt_ttai is not numeric, the lookup is skipped in the same way as a bad km value.
            if (!float.TryParse(txt_ttai.Text.ToString(), out v_giam_tru)) { P_tongtien(); return; }
            float v_cuoc_dt = 0;

            object[] p_value = { v_so_km, v_ngay_td, v_giam_tru };
            string v_tablename = "CPN_GTRI_CUOC_CHINH_KM";
            try
            {
                DataTable dt = dbsql.Fdt_LKE(p_value, v_tablename);
                if (dt.Rows.Count > 0)
                {
                    // Only the cuoc_dtac column of the first returned row is used. If no rows come
                    // back, txtphi_km keeps its previous value.
                    v_cuoc_dt = float.Parse(dt.Rows[0]["cuoc_dtac"].ToString());
                    txtphi_km.Value = v_cuoc_dt;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show("loi: " + ex.Message);
            }
            P_tongtien();
        }
        /// <summary>
        /// Rebuilds both totals from the confirmation fields. A field that is empty or fails to
        /// parse after its commas are removed counts as 0.
        /// </summary>
        protected void P_tongtien()
        {
            float v_boc_xep_xn = 0;
            try
            {
                v_boc_xep_xn = float.Parse(boc_xep_xn.Value.ToString().Replace(",", ""));
            }
            catch { }

            float v_duong_cam_xn = 0;
            try
            {
                v_duong_cam_xn = float.Parse(duong_cam_xn.Value.ToString().Replace(",", ""));
            }
            catch { }

            float v_phi_khac_xn = 0;
            try
            {
                v_phi_khac_xn = float.Parse(phi_khac_xn.Value.ToString().Replace(",", ""));
            }
            catch { }

            float v_phikm = 0;
            try
            {
                v_phikm = float.Parse(txtphi_km.Value.ToString().Replace(",", ""));
            }
            catch { }

            // The km count itself is not summed; it affects the total only through txtphi_km. For
            // example, bốc xếp 20000, đường cấm 10000, khác 5000 and phí km 150000 give 185000.
            float v_tong_tien_xn = v_boc_xep_xn + v_duong_cam_xn + v_phi_khac_xn + v_phikm;

            float v_cuoc_chuyen = 0;
            try
            {
                v_cuoc_chuyen = float.Parse(txtcuoc_chuyen.Value.ToString().Replace(",", ""));
            }
            catch { }
            // The trip pay from the request side is added to the confirmed fees. With 300000 trip
            // pay and the 185000 above, txttong_nhan shows 485,000.
            txttong_nhan.Value = string.Format("{0:0,0}", v_cuoc_chuyen + v_tong_tien_xn);
            txttong_tien_xn.Text = string.Format("{0:0,0}", v_tong_tien_xn);
        }
        /// <summary>
        /// These three fields only trigger a recompute, with no server lookup, unlike
        /// so_km_xn_Leave.
        /// </summary>
        private void duong_cam_xn_Leave(object sender, EventArgs e)
        {
            P_tongtien();
        }
        private void boc_xep_xn_Leave(object sender, EventArgs e)
        {
            P_tongtien();
        }
        private void phi_khac_xn_Leave(object sender, EventArgs e)
        {
            P_tongtien();
        }
    }
}
