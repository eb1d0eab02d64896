using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;

namespace transporter.Forms.KT
{
    // The members this screen calls and its designer wires that stand nowhere in its own files,
    // written after the same members of its sibling bke_di (same controls, same procedures):
    // the confirmed-manifest list, loading one manifest, and confirming the manifest.
    public partial class bke_di_gxe : Cthuvien.fnhap
    {
        private void P_LKE_XN()
        {
            string b_ngay = chuyen.CNG_CSO(ngay_ht.Text);
            int len = 0;
            try
            {
                len = this.loai_tp.SelectedIndex;
            }
            catch
            {
            }
            // Selected index 1 to 3 gives "1" to "3"; anything else "0".
            string loai_tp = (len >= 1 && len <= 3) ? len.ToString() : "0";

            DataTable dt = dbsql.Fdt_LKE(new object[] { b_ngay, loai_tp }, "CPN_BP_DI_XN_LKE_2_1");
            bang.bang_ultra_all(ref ultraDataSource3, dt, 0);
            dr_tinh.DataSource = ultraDataSource3;
        }

        private void CHUYEN_HANG(string b_so_id_ct)
        {
            gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Activation.Disabled;
            gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Activation.Disabled;

            b_so_id_ctu = b_so_id_ct;
            DataTable dt_ct = dbsql.Fdt_LKE(new object[] { b_so_id_ctu }, "CPN_CTU_DI_CUOC_PHAT_XN_CT");
            bang.P_BO_COT(ref dt_ct, "ten_nnhan");
            bang.bang_ultra(ref ultraDataSource1, dt_ct);
            gr_lke.DataSource = ultraDataSource1;

            DataTable dt = grid2.Fdt_GRID_BANG(dr_tinh);
            int b_dong = bang.Fi_TIM_ROW(dt, "so_id_ctu", b_so_id_ctu);
            try
            {
                DataRow dr = dt.Rows[b_dong];
                form.P_ROW_TEXT(this, dr, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio,ngay_dk_den,kluong_bke,knoi,phi_kn");
                so_id_ctu.Text = (b_so_id_ct != null && b_so_id_ct.Length >= 14) ? b_so_id_ct.Substring(8, 6) : b_so_id_ct;
            }
            catch
            {
            }
            CT_XEM();
        }

        private void gr_ctu_ClickCell(object sender, ClickCellEventArgs e)
        {
            b_so_id_ctu = dr_tinh.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
            CHUYEN_HANG(b_so_id_ctu);
        }

        private void btn_xn_Click(object sender, EventArgs e)
        {
            if (chk_lactuyen.Checked)
            {
                MessageBox.Show("loi: che do tim lac tuyen");
                return;
            }
            if (ma_dtac.Value == null)
            {
                MessageBox.Show("loi:Chọn đối tác:loi");
                ma_dtac.Focus();
                return;
            }
            DataTable dtbd = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            string kt = "K";
            for (int i = 0; i < dtbd.Rows.Count; i++)
            {
                if (ma_dtac.Value.ToString() == dtbd.Rows[i]["ma"].ToString())
                {
                    kt = "C";
                    break;
                }
            }
            if (kt == "K")
            {
                MessageBox.Show("loi:Sai mã đối tác:loi");
                ma_dtac.Focus();
                return;
            }

            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_TENCOL_LOW(ref dt);
            for (int len = 0; len < dt.Rows.Count; len++)
            {
                dt.Rows[len]["cod"] = dt.Rows[len]["cod"].ToString().Replace(",", "");
                if (dt.Rows[len]["cod"].ToString().Trim() == "")
                    dt.Rows[len]["cod"] = "0";
                dt.Rows[len]["ppnl"] = dt.Rows[len]["ppnl"].ToString().Replace(",", "");
                if (dt.Rows[len]["ppnl"].ToString().Trim() == "")
                    dt.Rows[len]["ppnl"] = "0";
                dt.Rows[len]["tong"] = dt.Rows[len]["tong"].ToString().Replace(",", "");
                if (dt.Rows[len]["tong"].ToString().Trim() == "")
                    dt.Rows[len]["tong"] = "0";
                if (dt.Rows[len]["cuoc_bs"].ToString() == "")
                    dt.Rows[len]["cuoc_bs"] = "0";
                if (dt.Rows[len]["cuoc_phat"].ToString() == "")
                    dt.Rows[len]["cuoc_phat"] = "0";
                if (dt.Rows[len]["huyen"].ToString() == "")
                    dt.Rows[len]["huyen"] = "0";
                try
                {
                    dt.Rows[len]["kluong"] = int.Parse(Math.Round(double.Parse(dt.Rows[len]["kluong"].ToString()), 0).ToString());
                }
                catch
                {
                }
                dt.Rows[len]["stt"] = (len + 1);
            }
            dt.TableName = "bp";

            int d2_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
            int d2_ngay_dd = chuyen.CNG_SO(ngay_dk_den.Text);
            if (d2_ngay_ht == 30000101)
            {
                MessageBox.Show("Lỗi: ngày nhận");
                return;
            }
            if (this.ten_ctu.Text.ToString() == "")
            {
                MessageBox.Show("Lỗi: Nhập tên bảng kê: Lỗi");
                this.ten_ctu.Focus();
                return;
            }
            string b_ma_dtac = ma_dtac.Value.ToString();
            if (b_ma_dtac == "")
            {
                MessageBox.Show("Lỗi: chưa chưa chọn đối tác phát: Lỗi");
                ma_dtac.Focus();
                return;
            }
            int b_kluong_bke = 0;
            try
            {
                b_kluong_bke = int.Parse(kluong_bke.Value.ToString());
            }
            catch
            {
            }
            try
            {
                string b_bang = bang.bang_xml(dt);
                object[] s701 = { b_bang, d2_ngay_ht, b_ma_dtac, b_so_id_ctu, this.ten_ctu.Text, chuyen.OBJ_S(this.tui_so.Value), this.gio.Text, d2_ngay_dd, b_kluong_bke };
                dbsql.P_GOIHAM(s701, "CPN_KT_XN_BP_CUOC_DI_1");

                P_LKE_XN();
                ultraDataSource1.Rows.Clear();
                MessageBox.Show("Xác nhận số liệu đi thành công");
                P_MOI();
            }
            catch (SqlException ex)
            {
                MessageBox.Show("loi: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("loi: " + ex.Message);
            }
        }
    }
}
