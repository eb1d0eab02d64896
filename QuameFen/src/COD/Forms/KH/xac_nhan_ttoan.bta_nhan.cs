/*
 * Lets the user confirm a batch of vouchers. Clicking a row in gr_bta_nhan stores its voucher id
 * in b_soid_bta_nhan and loads that voucher's detail rows into gr_lke, along with cuoc and cod
 * totals. Clicking the chon column of gl_bta_nhan marks or unmarks a row. button2 reads
 * gl_bta_nhan, cleans its amounts, serializes it to XML and sends it, with the date, the stored
 * voucher id, the text and the payment value, to CPN_XN_TT_BTA_NHAN. The voucher id sent is
 * whatever the last successful row click stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
namespace COD.Forms.KH
{
    public partial class xac_nhan_ttoan : fnhap
    {
        private void button2_Click(object sender, EventArgs e)
        {
            if (ten_tt.Text == "")
            {
                MessageBox.Show("loi:Nhập nội dung xác nhận:loi");
                ten_tt.Focus();
                return;
            }
            // Drops the listed columns and passes the table through bang.P_TENCOL_LOW before
            // building the XML payload.
            DataTable bp = grid2.Fdt_GRID_BANG(gl_bta_nhan);
            bang.P_BO_COT(ref bp, new string[] { "bc_phat", "pt_tt", "bc_goc", "nsd_xn", "chon", "ngay_xn", "ngay_ht" });
            bang.P_TENCOL_LOW(ref bp);
            for (int i = 0; i < bp.Rows.Count; i++)
            {
                // Renumbers stt from 1 in table order. Amounts lose their commas, so "1,250,000"
                // becomes "1250000", and blank amounts become "0" so the procedure receives a
                // numeric string.
                bp.Rows[i]["stt"] = i + 1;
                bp.Rows[i]["cod"] = bp.Rows[i]["cod"].ToString().Replace(",", "");
                if (bp.Rows[i]["cod"].ToString().Trim() == "") bp.Rows[i]["cod"] = "0";
                bp.Rows[i]["cuoc"] = bp.Rows[i]["cuoc"].ToString().Replace(",", "");
                if (bp.Rows[i]["cuoc"].ToString().Trim() == "") bp.Rows[i]["cuoc"] = "0";
            }

            bp.TableName = "bp";
            string b_xml = "";
            // An empty table ends the method silently, with no message.
            if (bp.Rows.Count > 0)
            {
                b_xml = bang.bang_xml(bp);
            }
            else return;

            Int32 ngayht = chuyen.CNG_SO(ngay_ht.Text);
            // A converted date equal to 30000101 is treated as invalid and stops the submission.
            if (ngayht == 30000101) { MessageBox.Show("Lỗi: ngày xác nhận"); return; }
            string noidung = ten_tt.Text;
            String thanh_toan = "T";
            // If dr_thanhtoan has no value, ToString throws and thanh_toan stays "T".
            try
            { thanh_toan = dr_thanhtoan.Value.ToString(); }
            catch
            { }

            // The procedure reads its parameters by position, so this order must be kept.
            Object[] mang = { b_xml, ngayht, b_soid_bta_nhan, noidung, thanh_toan };
            try
            {
                DataTable tt = dbsql.Fdt_LKE(mang, "CPN_XN_TT_BTA_NHAN");
                // Success means only that the first cell of the first row is "1". An empty result
                // throws and falls into the catch, which shows the failure message.
                if (tt.Rows[0][0].ToString() == "1")
                {
                    MessageBox.Show("Xác nhận thành công!");
                    P_MOI();
                    P_LKE_BTA_NHAN_CTU();
                }
                else MessageBox.Show("loi:Xác nhận không thành công:loi");
            }
            catch (Exception) { MessageBox.Show("loi:Xác nhận không thành công:loi"); }
        }

        private void gr_bta_nhan_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                // Any exception, such as having no active row, is swallowed. In that case
                // b_soid_bta_nhan keeps its earlier value.
                b_soid_bta_nhan = gr_bta_nhan.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
                CHUYEN_HANG_BTA_NHAN(b_soid_bta_nhan);
            }
            catch (Exception) { }
        }
        private void CHUYEN_HANG_BTA_NHAN(string b_so_id_ct)
        {
            se.se_nsd pl = se.Fse_KTRA();
            // The id is also kept in b_soid_bta.
            b_soid_bta = b_so_id_ct;
            Object[] mang = { b_soid_bta };
            string pro = "CPN_XN_TT_BTA_NHAN_LKE_CT";
            DataTable tt = dbsql.Fdt_LKE(mang, pro);
            // The header fields take their values from the first row. If there are no rows, they
            // stay unchanged.
            try { ten_tt.Text = tt.Rows[0]["ten_ctu"].ToString(); dr_thanhtoan.Value = tt.Rows[0]["thanh_toan"].ToString(); }
            catch { }

            bang.P_BO_COT(ref tt, "stt,so_id,so_hieu,ngay_ht,ma_kh,ma_dtac,bc_phat,pt_tt,cuoc,cod,nsd_xn,ngay_xn,chon,bc_goc,ma_bc,tinh_nhan,tinh_phat,quan_huyen,xa_phuong,tong_thu,da_thu", 1);
            bang.bang_ultra(ref ultraDataSource1, tt);
            gr_lke.DataSource = ultraDataSource1;
            // Switches the display to the detail grid gr_lke.
            gr_kh_lke.Visible = false;
            gr_lke.Visible = true;
            gl_bta_nhan.Visible = false;
            Double _tong = 0, _cuoc = 0;
            _cuoc = bang.Fn_TIM_TONG(tt, "cuoc");
            _tong = bang.Fn_TIM_TONG(tt, "cod");
            // "{0:0,0}" groups thousands, so 1250000 is shown as 1,250,000.
            lbltong.Text = "Tổng cước " + string.Format("{0:0,0}", _cuoc) + "  , Tổng COD " + string.Format("{0:0,0}", _tong);
            lbltong.Visible = true;

        }

        private void gl_bta_nhan_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (gl_bta_nhan.ActiveCell != null)
            {
                int _row = grid2.Fi_TIM_ROW(gl_bta_nhan);

                string cot_ = gl_bta_nhan.ActiveCell.Column.Key;
                if (cot_ == "chon")
                {
                    // Toggles "" to "X" and back. Any other value is left as it is.
                    if (gl_bta_nhan.Rows[_row].Cells["chon"].Value.ToString() == "")
                    {
                        gl_bta_nhan.Rows[_row].Cells["chon"].Value = "X";
                    }
                    else
                        if (gl_bta_nhan.Rows[_row].Cells["chon"].Value.ToString() == "X")
                    {
                        gl_bta_nhan.Rows[_row].Cells["chon"].Value = "";
                    }

                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
