/*
 * Records money requests for a customer and lists requests in a date range, all through stored
 * procedures called with dbsql.Fdt_LKE. The list reads the two filter dates, and clicking a grid
 * row loads one request by its id into the entry fields. The save button sends the fields with
 * action "N", and nut2 sends the same fields with action "X". so_id.Text is the shared flag
 * between these paths: "0" means a blank new entry that may be sent, and any other value means a
 * loaded request that btn_luu refuses to resend. The customer list depends on the branch dropdown
 * and loai_tt, so Get_KH must run after both are set, which is why Load calls Get_bc, then Get_KH,
 * then P_LKE.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Cthuvien;
using System.Data;
namespace transporter.Forms.KH
{
    public partial class Nap_tien : fnhap
    {

        /// <summary>
        /// Resets the entry side to a blank new request without touching the date filters or the
        /// grid.
        /// </summary>
        private void P_MOI()
        {
            // "0" is the value btn_luu checks before creating a request, so resetting it here
            // re-enables saving.
            so_id.Text = "0";
            loai_tien.SelectedIndex = 0;
            so_tien.Value = "0";
            ngay_nap.Text = System.DateTime.Now.ToString();
            noi_dung.Text = "";
            // The first item is "N", so the bank fields are also hidden explicitly below rather
            // than relying on ddlnap_rut_ValueChanged.
            ddlnap_rut.SelectedIndex = 0;
            txtnganhang.Text = "";
            txtnguoi_nhan.Text = "";
            txttaikhoan.Text = "";
            lblnganhang.Visible = false;
            lbltaikhoan.Visible = false;
            lbltennhan.Visible = false;
            txttaikhoan.Visible = false;
            txtnguoi_nhan.Visible = false;
            txtnganhang.Visible = false;


            // The branch and customer type go back to the session user's unit and "K", and then
            // Get_KH reloads the customers because both are its inputs.
            Cthuvien.se.se_nsd Tk = Cthuvien.se.Fse_KTRA();
            ddl_bcuc.Value = Tk.ma_dvi;
            loai_tt.Text = "K";
            Get_KH();

        }
        /// <summary>
        /// Replaces the branch dropdown with a one-row table holding only the session user's unit
        /// when the setting "kieu_000" returns "C". Otherwise the dropdown keeps whatever items it
        /// already has.
        /// </summary>
        protected void Get_bc()
        {
            string kieu_000 = "";
            // Any exception from the setting lookup is swallowed, so a failure behaves like a
            // value other than "C".
            try
            {
                if (Cthuvien.lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu_000 = "000";
                }
            }
            catch
            { }
            if (kieu_000 == "000")
            {
                Cthuvien.se.se_nsd Tk = Cthuvien.se.Fse_KTRA();
                DataTable dt = new DataTable();
                dt.Columns.Add("ma"); dt.Columns.Add("ten");
                DataRow dr = dt.NewRow();
                dr[0] = Tk.ma_dvi; dr[1] = Tk.ten_dvi;
                dt.Rows.Add(dr); dt.AcceptChanges();
                ddl_bcuc.DataSource = dt;
                ddl_bcuc.DisplayMember = "ten";
                ddl_bcuc.ValueMember = "ma";
                ddl_bcuc.Value = Tk.ma_dvi;
            }

        }

        /// <summary>
        /// Loads the customers for the selected branch and customer type, then preselects the first
        /// one, so any earlier choice in ma_kh is replaced.
        /// </summary>
        protected void Get_KH()
        {
            string ma = ddl_bcuc.Value.ToString();
            // A loai_tt of "D" maps to "2" and every other value maps to "1". For example, "K"
            // sends "1".
            string doitac = "1";
            if (loai_tt.Text == "D")
            {
                doitac = "2";
            }
            object[] dtct = {ma, doitac};
            DataTable dtb = dbsql.Fdt_LKE(dtct, "CPN_MA_KH_NT_XEM");
            ma_kh.DataSource = dtb;
            ma_kh.DisplayMember = "ten_tat";
            ma_kh.ValueMember = "ma";
            // The first row's code and short name are copied in explicitly, so the box shows a
            // customer even before the user opens it.
            try
            {
                if (dtb.Rows.Count > 0)
                {
                    ma_kh.Value = dtb.Rows[0]["ma"].ToString(); ;
                    ma_kh.Text = dtb.Rows[0]["ten_tat"].ToString(); ;
                }
            }
            catch
            {

            }
        }
        public Nap_tien()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both filter dates start at today, so the first list covers only requests for today's
        /// date.
        /// </summary>
        private void Nap_tien_Load(object sender, EventArgs e)
        {
            ngay_d.Text= System.DateTime.Now.ToString("dd/MM/yyyy");
            ngay_c.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            ngay_nap.Text= System.DateTime.Now.ToString();
            // The request date is display-only, filled with the current time here and by P_MOI, or
            // with the stored date by CHUYEN_HANG.
            ngay_nap.ReadOnly = true;
            try
            {
                ddlnap_rut.SelectedIndex = 0;
                loai_tien.SelectedIndex = 0;
            }
            catch { }
            // Get_bc must run before Get_KH because Get_KH reads ddl_bcuc.Value.
            Get_bc();
            Get_KH();
            P_LKE();
        }

        /// <summary>
        /// Fills the grid with the requests between the two filter dates. Each dd/MM/yyyy text is
        /// turned into an int by chuyen.CNG_SO before it is sent as the range.
        /// </summary>
        private void P_LKE()
        {
            int d1 = chuyen.CNG_SO(ngay_d.Text);
            int d2 = chuyen.CNG_SO(ngay_c.Text);
            object[] d = { d1, d2 };
            DataTable dt_lke = dbsql.Fdt_LKE(d, "CPN_NAP_TIEN_CTU_XEM_PM");
            // lưu ultrasource1
            bang.bang_ultra(ref this.ultraDataSource1, dt_lke, 0);
            // nguồn dữ liệu grid
            this.gr_lke.DataSource = this.ultraDataSource1;
        }

        /// <summary>
        /// Fetches the bank name, account and recipient for the selected customer, but only for
        /// withdrawals ("R"). The type prefix is chosen the same way as in Get_KH.
        /// </summary>
        private void P_GET_EMAIL()
        {
            if (ddlnap_rut.Value.ToString() == "R")
            {
                string ma = Convert.ToString(ma_kh.Value);
                string doitac = "1";
                if (loai_tt.Text == "D")
                {
                    doitac = "2";
                }
                object[] d = { ma, doitac };
                DataTable dt_lke = dbsql.Fdt_LKE(d, "CPN_MA_KH_CT_TT");
               
                // The boxes are unlocked so the user can correct or complete what the lookup
                // returns.
                txtnganhang.ReadOnly = false;
                txttaikhoan.ReadOnly = false;
                txtnguoi_nhan.ReadOnly = false;

                // If no row comes back, the three boxes are cleared with no message, so btn_luu
                // later catches the empty fields.
                if (dt_lke == null || dt_lke.Rows.Count == 0)
                {
                    txtnganhang.Text = "";
                    txttaikhoan.Text = "";
                    txtnguoi_nhan.Text = "";
                    return;
                }
                // Each empty column shows its own message, so a customer with no bank data on file
                // can raise up to three messages in a row.
                if (dt_lke.Rows[0]["ma_nh"].ToString() != "")
                {
                    txtnganhang.Text = dt_lke.Rows[0]["ma_nh"].ToString();
                }
                else
                {
                    txtnganhang.Text = "";
                    MessageBox.Show("Cần khai báo thông tin ngân hàng trong bộ mã!");
                }
                if (dt_lke.Rows[0]["tk_nh"].ToString() != "")
                {
                    txttaikhoan.Text = dt_lke.Rows[0]["tk_nh"].ToString();
                }
                else
                {
                    txttaikhoan.Text = "";
                    MessageBox.Show("Cần khai báo thông tin tài khoản ngân hàng trong bộ mã!");
                }
                if (dt_lke.Rows[0]["ten_nh"].ToString() != "")
                {
                    txtnguoi_nhan.Text = dt_lke.Rows[0]["ten_nh"].ToString();
                }
                else
                {
                    txtnguoi_nhan.Text = "";
                    MessageBox.Show("Cần khai báo thông tin người nhận trong bộ mã!");
                }

            }
        }

        private void nut1_Click(object sender, EventArgs e)
        {
            P_MOI();
        }

        /// <summary>
        /// Any key, not only Enter, resets the entry fields and reloads the list, so editing a
        /// filter date discards a loaded request.
        /// </summary>
        private void ngay_d_KeyDown(object sender, KeyEventArgs e)
        {
            P_MOI();
            P_LKE();
        }

        private void ngay_d_Leave(object sender, EventArgs e)
        {
            P_MOI();
            P_LKE();
        }

        private void ngay_c_Leave(object sender, EventArgs e)
        {
            P_MOI();
            P_LKE();
        }

        private void ngay_c_KeyDown(object sender, KeyEventArgs e)
        {
            P_MOI();
            P_LKE();
        }
        /// <summary>
        /// Enter moves focus along the fixed chain loai_tien, ma_kh, so_tien, ngay_nap, btn_luu.
        /// Each KeyPress twin sets Handled so the Enter character is not also processed by the
        /// control.
        /// </summary>
        private void loai_tien_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ma_kh.Focus();
            }
        }

        private void loai_tien_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                ma_kh.Focus();
            }
        }

        /// <summary>
        /// Bank details are fetched on Enter so that a withdrawal has them filled before the amount
        /// is typed.
        /// </summary>
        private void ma_kh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                P_GET_EMAIL();
                so_tien.Focus();
            }
        }

        private void ma_kh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                P_GET_EMAIL();
                so_tien.Focus();
            }
        }

        private void so_tien_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ngay_nap.Focus();
            }
        }

        private void so_tien_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true; ngay_nap.Focus();
            }
        }

        private void ngay_nap_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_luu.Focus();
            }
        }

        private void ngay_nap_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true; btn_luu.Focus();
            }
        }

        /// <summary>
        /// Only a new entry (so_id "0") is sent. For a withdrawal, the three bank boxes are checked
        /// in order, and the first empty one gets a message and focus while nothing is sent.
        /// </summary>
        private void btn_luu_Click(object sender, EventArgs e)
        {
            if (so_id.Text == "0")
            {
                if (loai_tien.Value.ToString()=="")
                {
                    MessageBox.Show("Bạn cần chọn loại tiền rút/nạp!");
                    loai_tien.Focus();
                }
                else
                {
                    if (ddlnap_rut.Value.ToString() == "R")
                    {
                        if (txtnganhang.Text == "")
                        {
                            MessageBox.Show("Bạn cần nhập chính xác tên ngân hàng!");
                            txtnganhang.Focus();
                        }
                        else if (txttaikhoan.Text == "")
                        {
                            MessageBox.Show("Bạn cần nhập chính xác số tài khoản ngân hàng!");
                            txttaikhoan.Focus();
                        }
                        else if (txtnguoi_nhan.Text == "")
                        {
                            MessageBox.Show("Bạn cần nhập chính xác tên người thụ hưởng!");
                            txtnguoi_nhan.Focus();
                        }
                        else
                        {
                            tao_yeu_cau();
                        }
                    }
                    else
                    {
                        tao_yeu_cau();
                    }

                }
            }
            else
            {
                MessageBox.Show("Không sửa yêu cầu đã được gửi đi!");
            }
        }

        /// <summary>
        /// Sends a create request and, on success, reloads the list and loads the new request back
        /// into the form.
        /// </summary>
        protected void tao_yeu_cau()
        {
            string ngay_n = ngay_nap.Text;
            string loai = loai_tien.Value.ToString();
            // The customer code sent is the type prefix joined to the chosen code. For example,
            // "K" and "123" give "K123".
            string ma = loai_tt.Text + ma_kh.Value.ToString();
            double tien = chuyen.OBJ_N(so_tien.Value);
            string mahd = so_id.Text;
            int hien_tai = chuyen.CNG_SO(System.DateTime.Now.ToString("dd/MM/yyyy"));
            string bc = ddl_bcuc.Value.ToString();
            // The procedure reads these 13 values by position, with the action code first, so
            // nut2_Click must keep the same order.
            object[] d = { "N", mahd, ma, loai, tien, hien_tai, ngay_n, noi_dung.Text, ddlnap_rut.Value, txtnganhang.Text, txttaikhoan.Text, txtnguoi_nhan.Text, bc };

            try
            {
                DataTable dtb = dbsql.Fdt_LKE(d, "CPN_NAP_TIEN_NH");

                // Column 0 of the first result row is a status code. "1" means created, "3" gets
                // the confirmed-request message, and any other value asks the user to retry.
                if (dtb.Rows[0][0].ToString() == "1")
                {

                    P_LKE();
                    string so_id = dtb.Rows[0]["so_id"].ToString();
                    // Loading the returned id sets so_id.Text to a value other than "0", so a
                    // second click on btn_luu is refused.
                    CHUYEN_HANG(so_id);

                    MessageBox.Show("Bạn đã thêm yêu cầu thành công!");
                }
                else
                {
                    if (dtb.Rows[0][0].ToString() == "3")
                    {
                        MessageBox.Show("Không hủy yêu cầu nạp tiền đã được Xác nhận!");
                    }
                    else
                    {
                        MessageBox.Show("Bạn hãy thử lại sau!");
                    }
                }
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sends the same 13 values with action "X". This differs from tao_yeu_cau in reading
        /// loai_tien through chuyen.OBJ_S and in treating status "2" as success, after which the
        /// form is reset and the list reloaded.
        /// </summary>
        private void nut2_Click(object sender, EventArgs e)
        {
            string ngay_n = ngay_nap.Text;
            string loai = chuyen.OBJ_S(loai_tien.Value);
            string ma = loai_tt.Text + ma_kh.Value.ToString();
            double tien = chuyen.OBJ_N(so_tien.Value);
            string mahd = so_id.Text;
            int hien_tai = chuyen.CNG_SO(System.DateTime.Now.ToString("dd/MM/yyyy"));
            string bc = ddl_bcuc.Value.ToString();
            object[] d = { "X", mahd, ma, loai, tien, hien_tai, ngay_n, noi_dung.Text, ddlnap_rut.Value, txtnganhang.Text, txttaikhoan.Text, txtnguoi_nhan.Text, bc };
            try
            {
                DataTable dtb = dbsql.Fdt_LKE(d, "CPN_NAP_TIEN_NH");

                if (dtb.Rows[0][0].ToString() == "2")
                {
                    P_MOI();

                    P_LKE();
                    MessageBox.Show("Bạn hủy yêu cầu nạp tiền thành công!");
                }
                else
                {
                    if (dtb.Rows[0][0].ToString() == "3")
                    {
                        MessageBox.Show("Không hủy yêu cầu nạp tiền đã được Xác nhận!");
                    }
                    else
                    {
                        MessageBox.Show("Bạn hãy thử lại sau!");
                    }
                }
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The id comes from the hidden so_id column of the active row, whichever cell was clicked.
        /// </summary>
        private void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            string so_id = gr_lke.ActiveRow.Cells["so_id"].Value.ToString().Trim();
            CHUYEN_HANG(so_id);
        }
        /// <summary>
        /// Copies one stored request, looked up by id, into the entry fields. Any exception is
        /// swallowed, which can leave the fields partly filled.
        /// </summary>
        private void CHUYEN_HANG(string b_so_id)
        {
            object[] d = { b_so_id };
            string ctu = "CPN_NAP_TIEN_XEM_BY_ID";
            try
            {
                DataTable dt_ma = dbsql.Fdt_LKE(d, ctu);
                if (dt_ma.Rows.Count > 0)
                {
                   
                    loai_tien.Value = dt_ma.Rows[0]["loai"].ToString();
                    so_tien.Value = dt_ma.Rows[0]["so_tien"].ToString();
                    ngay_nap.Text = dt_ma.Rows[0]["ngay_hl"].ToString();
                    so_id.Text = dt_ma.Rows[0]["so_id"].ToString();
                    noi_dung.Text = dt_ma.Rows[0]["nd"].ToString();
                    // The direction is set before the bank boxes, so if ddlnap_rut_ValueChanged
                    // runs P_GET_EMAIL, the stored bank values written next replace what it
                    // fetched.
                    ddlnap_rut.Value = dt_ma.Rows[0]["nap_rut"].ToString();
                    txtnganhang.Text = dt_ma.Rows[0]["ngan_hang"].ToString();
                    txtnguoi_nhan.Text = dt_ma.Rows[0]["ten_nnh"].ToString();
                    txttaikhoan.Text = dt_ma.Rows[0]["tk_nh"].ToString();
                    ddl_bcuc.Value = dt_ma.Rows[0]["ma_bc"].ToString();
                    // loai_tt and the branch are set before Get_KH so that the customer list
                    // matches the request. The stored customer is assigned after Get_KH, because
                    // Get_KH preselects the first row.
                    loai_tt.Text = dt_ma.Rows[0]["loai_tt"].ToString();
                    Get_KH();
                    ma_kh.Value = dt_ma.Rows[0]["ma_dt"].ToString();
                }
            }
            catch (Exception)
            {
                
            }

        }
        /// <summary>
        /// Shows the six bank controls for a withdrawal and hides them for every other value, after
        /// first filling them from the selected customer.
        /// </summary>
        private void ddlnap_rut_ValueChanged(object sender, EventArgs e)
        {
            if (ddlnap_rut.Value.ToString() == "R")
            {
                P_GET_EMAIL();
                lblnganhang.Visible = true;
                lbltaikhoan.Visible = true;
                lbltennhan.Visible = true;
                txtnganhang.Visible = true;
                txtnguoi_nhan.Visible = true;
                txttaikhoan.Visible = true;
            }
            else
            {

                lblnganhang.Visible = false;
                lbltaikhoan.Visible = false;
                lbltennhan.Visible = false;
                txtnganhang.Visible = false;
                txtnguoi_nhan.Visible = false;
                txttaikhoan.Visible = false;
            }
        }

        /// <summary>
        /// Changing the customer type reloads the customer list, because the type picks the "1" or
        /// "2" filter in Get_KH.
        /// </summary>
        private void loai_tt_ValueChanged(object sender, EventArgs e)
        {
            Get_KH();
        }

        /// <summary>
        /// Leaving the customer box refreshes the bank details for the newly chosen customer.
        /// </summary>
        private void ma_kh_Leave(object sender, EventArgs e)
        {
            P_GET_EMAIL();
        }

        private void so_tien_Leave(object sender, EventArgs e)
        {
           
        }
    }
}
