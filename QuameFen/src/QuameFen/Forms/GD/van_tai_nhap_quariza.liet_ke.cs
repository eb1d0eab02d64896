/*
 * Fills the entry form's pick-lists and checks the entry before it is saved. Warehouse, vehicle,
 * goods-kind and extra-point lists come from dbsql.Fdt_LKE queries, while the delivery and channel
 * lists are built in memory. P_CUOC_DV and cuoc_vung look up fee and zone codes from the chosen
 * customer, service and places. btn_luu_Click runs its checks in a fixed order, stops at the first
 * one that fails, and only then calls P_NHAP.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap_quariza : Cthuvien.fnhap
    {
        void P_LKE_KHO()
        {
            string t_ma = "";
            string t_mabc = "";
            // If ma_kh.Value is null, ToString throws and the catch leaves t_ma empty, so the
            // warehouse list is not reloaded.
            try { t_ma = ma_kh.Value.ToString(); } catch { }
            if (t_ma != "")
            {
                // The customer row is found in se.b_dt_ma_kh by the upper-cased text, and that
                // row's mabc column chooses which warehouses are listed.
                int t_row = bang.Fi_TIM_ROW(se.b_dt_ma_kh, "ma", ma_kh.Text.ToUpper());
                // When no row matches, t_mabc stays empty and is passed to the query as it is.
                if (t_row > -1) { try { t_mabc = se.b_dt_ma_kh.Rows[t_row]["mabc"].ToString(); } catch { } }
                var dt = dbsql.Fdt_LKE(t_mabc, "VTAI_MA_TINH_XEM");
                kh_gui.DataSource = dt;
                kh_gui.DisplayMember = "ten_kho";
                kh_gui.ValueMember = "ma_kho";
            }
        }
        void P_LKE_XE()
        {
            DataTable dt = dbsql.Fdt_LKE("VTAI_TEN_XE_XEM");
            bien_xe.DataSource = dt;
            // P_BO_COT takes the table by ref and drops the nam_sx and nhien_lieu columns from the
            // table that was just bound.
            bang.P_BO_COT(ref dt, "nam_sx");
            bang.P_BO_COT(ref dt, "nhien_lieu");
            bien_xe.DisplayMember = "ma";
            bien_xe.ValueMember = "ma";
            // The vehicle table is also kept in b_dt_xe.
            b_dt_xe = dt;
        }
        DataTable P_CUOC_DV(int b_kieu, string b_ma_kh, string b_ma_dtac, string b_dv, string b_kl, string b_tinh, int b_huyen, int b_qte, string b_kgia, string b_cchinh, string b_noi_gui, int b_ngay_ht, string b_loai_xe)
        {
            // The stored procedure reads these values by position, so their order here must match
            // its parameter list.
            var pa = new object[] { 2, b_ma_kh, b_ma_dtac, b_dv, b_kl, b_tinh, b_huyen, b_qte, b_kgia, b_cchinh, b_noi_gui, b_loai_xe };
            DataTable dt = new DataTable();
            var nsd = se.Fse_KTRA();
            try
            {
                // An empty or blank service skips the query and returns a table with no columns.
                if (b_dv.Trim() != "")
                {
                    dt = dbsql.Fdt_LKE(pa, "VTAI_GTRI_CUOC_DV");
                }
            }
            catch (Exception ex)
            {
                // On a query failure the caller gets a one-row table whose only column, loi, holds
                // the exception message, instead of the error being thrown.
                dt.Columns.Add("loi"); dt.Rows.Add(); dt.Rows[0][0] = ex.Message;
            }
            return dt;
        }
        void Get_Giaonhan()
        {
            var dt = new DataTable();
            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));
            // The three fixed choices carry the values "1", "2" and "3"; only the display text is
            // shown.
            var dr = dt.NewRow();
            dr[0] = "1";
            dr[1] = "Văn phòng";
            dt.Rows.Add(dr);

            var dr1 = dt.NewRow();
            dr1[0] = "2";
            dr1[1] = "Sân bay";
            dt.Rows.Add(dr1);

            var dr2 = dt.NewRow();
            dr2[0] = "3";
            dr2[1] = "Địa chỉ khách hàng";
            dt.Rows.Add(dr2);
            // AcceptChanges marks the built rows as unchanged before they are bound.
            dt.AcceptChanges();
            dr_giaonhan.DataSource = dt;
            dr_giaonhan.DisplayMember = "ten";
            dr_giaonhan.ValueMember = "ma";
        }
        void Get_kenh()
        {
            var dt = new DataTable();
            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));
            var dr = dt.NewRow();
            // The value "0" stands for the choice shown as "Không".
            dr[0] = "0";
            dr[1] = "Không";
            dt.Rows.Add(dr);

            var dr1 = dt.NewRow();
            dr1[0] = "ST";
            dr1[1] = "ST";
            dt.Rows.Add(dr1);

            var dr2 = dt.NewRow();
            dr2[0] = "NPP";
            dr2[1] = "NPP";
            dt.Rows.Add(dr2);
            dt.AcceptChanges();
            dr_kenh.DataSource = dt;
            dr_kenh.DisplayMember = "ten";
            dr_kenh.ValueMember = "ma";
        }
        void Get_LoaiHang()
        {
            DataTable dt = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
            dr_hang.DataSource = dt;
            dr_hang.DisplayMember = "ten";
            dr_hang.ValueMember = "ma";
        }
        void P_LKE_BSUNG()
        {
            // The date text is converted with chuyen.CNG_SO and sent to the query together with
            // the fixed argument "2".
            var dt = dbsql.Fdt_LKE(new object[] { chuyen.CNG_SO(ngay_adung.Text), "2" }, "BP_MA_TSC_XEM_CTIET");
            bang.P_BO_COT(ref dt, "gt");
            // The row whose ma is DIEMROT and the gt column are removed before the list is bound
            // to gio.
            bang.P_BO_HANG(ref dt, "ma", "DIEMROT");
            gio.DataSource = dt;
            gio.DisplayMember = "ten";
            gio.ValueMember = "ma";
        }
        string cuoc_vung(string bc_goc, string bc_phat, int b_qte)
        {
            string t_vung = "";
            object[] pa_goc = new object[] { bc_goc };
            var dt_kvuc_goc = dbsql.Fdt_LKE(pa_goc, "CPN_MA_KVUC_DVI");
            // Each lookup reads Rows[0][0], so a query that returns no rows throws here.
            string t_ma_goc = dt_kvuc_goc.Rows[0][0].ToString();
            object[] pa_phat = new object[] { bc_phat };
            string t_kvuc_phat = "";
            DataTable dt_kvuc_phat = new DataTable();
            // With b_qte 0 the destination area is looked up by province, otherwise it is looked
            // up by country.
            if (b_qte == 0)
            {
                dt_kvuc_phat = dbsql.Fdt_LKE(pa_phat, "CPN_MA_KVUC_TINH");
                t_kvuc_phat = dt_kvuc_phat.Rows[0][0].ToString();
            }
            else
            {
                dt_kvuc_phat = dbsql.Fdt_LKE(pa_phat, "CPN_MA_KVUC_NUOC");
                t_kvuc_phat = dt_kvuc_phat.Rows[0][0].ToString();
            }
            // For example, origin area A and destination area A give NOIVUNG, or NOITINH when
            // bc_goc equals bc_phat; areas A and B give "A-B".
            if (t_ma_goc == t_kvuc_phat)
            {
                t_vung = "NOIVUNG";
                if (bc_goc == bc_phat) t_vung = "NOITINH";
            }
            else
            {
                t_vung = t_ma_goc + "-" + t_kvuc_phat;
            }
            // The final fee-zone code also depends on the selected goods kind and the customer
            // code.
            var pa_vung = new object[] { dr_hang.SelectedValue.ToString(), t_vung, ma_kh.Text };
            DataTable dt_vung = dbsql.Fdt_LKE(pa_vung, "CPN_MA_VUNG_CUOC_HK");
            string t_ma_vung_cuoc = dt_vung.Rows[0][0].ToString();
            return t_ma_vung_cuoc;
        }
        private void btn_luu_Click(object sender, EventArgs e)
        {
            // b_kieunhap is set before any check runs, so it is already "T" even when a check
            // fails.
            b_kieunhap = "T";
            string ktra_tinh = ktra_tinh_th(diem_rot, "tinh");
            // Saving is allowed only when ktra_tinh_th returns "C" for diem_rot.
            if (ktra_tinh != "C")
            {
                MessageBox.Show("loi:sai thong tin diem rot:loi");
                diem_rot.Focus();
                return;
            }
            try
            {
                // A null Value makes ToString throw, and the catch handles that the same way as an
                // empty entry.
                if (ma_kh.Text == "" || ma_kh.Value.ToString() == "") { MessageBox.Show("loi:Nhập mã khách hàng:loi"); ma_kh.Focus(); return; }
            }
            catch
            {
                MessageBox.Show("loi:Nhập mã khách hàng:loi"); ma_kh.Focus(); return;
            }
            // The customer must already exist in se.b_dt_ma_kh, matched on the upper-cased value.
            int t_row_kh = bang.Fi_TIM_ROW(se.b_dt_ma_kh, "ma", ma_kh.Value.ToString().ToUpper());
            if (t_row_kh < 0)
            {
                MessageBox.Show("loi:Chưa khai mã khách hàng:loi");
                ma_kh.Focus();
                return;
            }
            try
            {
                if (kh_gui.Value.ToString() == "") { MessageBox.Show("loi:Nhập nơi đóng hàng:loi"); kh_gui.Focus(); return; }
            }
            catch
            {
                MessageBox.Show("loi:Nhập nơi đóng hàng:loi"); kh_gui.Focus(); return;
            }

            try
            {
                if (ma_dtac.Value.ToString() == "") { MessageBox.Show("loi:Nhập lái xe:loi"); ma_dtac.Focus(); return; }
            }
            catch
            {
                MessageBox.Show("loi:Nhập lái xe:loi"); ma_dtac.Focus(); return;
            }
            try
            {
                if (loai_xe.Value.ToString() == "") { MessageBox.Show("loi:Loại xe khô/lạnh:loi"); loai_xe.Focus(); return; }
            }
            catch
            {
                MessageBox.Show("loi:Loại xe khô/lạnh:loi"); loai_xe.Focus(); return;
            }
            try
            {
                if (dr_hang.SelectedValue.ToString() == "") { MessageBox.Show("loi:Loại hàng:loi"); dr_hang.Focus(); return; }
            }
            catch
            {
                MessageBox.Show("loi:Loại hàng:loi"); dr_hang.Focus(); return;
            }
            try
            {
                // A weight of "0" or an empty weight is rejected.
                if (kluong.Value.ToString() == "0" || kluong.Value.ToString() == "") { MessageBox.Show("loi:trọng tải hàng:loi"); kluong.Focus(); return; }

            }
            catch
            {
                MessageBox.Show("loi:trọng tải hàng:loi"); kluong.Focus(); return;
            }

            P_NHAP();
            // p_ktra is hidden only after every check has passed and P_NHAP has been called.
            p_ktra.Visible = false;
        }
    }
}
