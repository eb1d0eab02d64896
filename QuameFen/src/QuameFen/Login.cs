/*
 * Signs a user in and opens the main form for their unit. The constructor fixes the UI culture
 * before building controls, and Login_Load fills the date and any saved unit and user from
 * BC\login.txt. Either login button checks the unit, calls the login routine, prepares session
 * data and hands off to MoFormChinh, which picks the main form by unit code and hides this one.
 * CapNhatTrangThaiNutBuuTa shows button1 only for four unit codes, and the language combo
 * re-applies resources while keeping typed values.
 */
using System;
using System.Windows.Forms;
using Cthuvien;
using static Cthuvien.se;
using static Cthuvien.form;
using static Cthuvien.lenh;

namespace QuameFen
{
    public partial class Login : System.Windows.Forms.Form
    {
        /// <summary>
        /// Language code passed to P_LOGIN_THUTUC; it starts at vi-VN to match the constructor's
        /// culture and becomes en-US when the second combo item is chosen.
        /// </summary>
        public String b_lang = "vi-VN";
        /// <summary>
        /// The culture must be set before InitializeComponent, because ApplyResources there reads
        /// the resources for the current UI culture.
        /// </summary>
        public Login()
        {
            // Thiết lập ngôn ngữ cho thread này trước khi khởi tạo UI
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("vi-VN");
            InitializeComponent();
            ten.CharacterCasing = CharacterCasing.Upper;
            ma_dvi.CharacterCasing = CharacterCasing.Upper;
        }

        private void Login_Load(object sender, EventArgs e)
        {
            
            // Defaults the date box to today in day/month/year form; the user can still edit it
            // before logging in.
            ngay_kt.Text = DateTime.Now.ToString("dd/MM/yyyy");

            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                this.label7.Text = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
            }
            try
            {
                // The file holds "unit;user" exactly as LuuThongTinDangNhap writes it, so
                // "AB1;USER1" fills ma_dvi with AB1 and ten with USER1.
                string link1             = System.IO.Path.Combine(Application.StartupPath, "BC", "login.txt");
                if (System.IO.File.Exists(link1))
                {
                    string noi_dung_file =  System.IO.File.ReadAllText(link1, System.Text.Encoding.UTF8);
                    string[] tach        = System.Text.RegularExpressions.Regex.Split(noi_dung_file, ";");
                    // A file without a semicolon leaves both boxes empty, and any read error is
                    // swallowed so a bad file never blocks the form.
                    if (tach.Length >= 2)
                    {
                        ma_dvi.Text = tach[0].Trim().ToUpper();
                        ten.Text = tach[1].Trim().ToUpper();
                    }
                }
            }
            catch { }
            
            // Runs after the saved unit is loaded so button1 matches that unit from the start.
            CapNhatTrangThaiNutBuuTa();
        }
        
        /// <summary>
        /// Called only from button2_Click after a successful login, so the file always holds the
        /// last unit and user that logged in; the password is not written.
        /// </summary>
        private void LuuThongTinDangNhap()
        {
             
            try
            {
                string thuMucGoc = System.IO.Path.Combine(Application.StartupPath, "BC");
                if (!System.IO.Directory.Exists(thuMucGoc))
                {
                    System.IO.Directory.CreateDirectory(thuMucGoc);
                }

                string duongDanFile = System.IO.Path.Combine(thuMucGoc, "login.txt");

                string noiDung = ma_dvi.Text.Trim() + ";" + ten.Text.Trim();

                System.IO.File.WriteAllText(duongDanFile, noiDung, System.Text.Encoding.UTF8);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception: " + ex.Message);
            }
        }
        
        /// <summary>
        /// Uses the user record from Fse_KTRA to choose the main form; this form is hidden, not
        /// closed, so it stays alive behind the new form.
        /// </summary>
        private void MoFormChinh()
        {
            se_nsd ttNsd = Fse_KTRA();
            
            // Kiểm tra special case
            string kieu_545 = "";
            // If FQL_KTRA throws, kieu_545 stays empty and routing falls back to the unit code
            // alone.
            try
            {
                if (FQL_KTRA("kieu_545") == "C")
                {
                    kieu_545 = "545";
                }
            }
            catch { }
            
            // Kiểm tra mã đơn vị để quyết định mở form nào
            if (ttNsd.ma_dvi == "545" || ttNsd.ma_dvi == "546" || ttNsd.ma_dvi == "547" || 
                ttNsd.ma_dvi == "137" || ttNsd.ma_dvi == "225" || ttNsd.ma_dvi == "226" || 
                ttNsd.ma_dvi == "227" || kieu_545 == "545")
            {
                // Mở form fMain_545 cho các đơn vị đặc biệt
                fMain_545 frm545 = new fMain_545();
                // Seven listed unit codes, or the kieu_545 flag being "C", open fMain_545; "309"
                // opens fMain_309; any other unit opens fMain.
                frm545.Show();
                this.Hide();
            }
            else if (ttNsd.ma_dvi == "309")
            { new fMain_309().Show(); this.Hide(); }
            else
            {
                // Mở form mặc định
                fMain f_chinh = new fMain();
                f_chinh.Show();
                this.Hide();
            }
        }

        /// <summary>
        /// Click handler of the dangnhap button.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string ma_dvi_dn = ma_dvi.Text.Trim();
            if (ma_dvi_dn == "")
            {
                MessageBox.Show("Lỗi: Nhập đơn vị");
                ma_dvi.Focus();
                return; 
            }
            // Session preparation, saving login.txt and opening the main form run only if
            // P_LOGIN_THUTUC returns without throwing; on failure the message is shown and focus
            // goes back to the password.
            try
            {
                c_htmansd.P_LOGIN_THUTUC(chuyen.OBJ_S(ten.Text.Trim()), chuyen.OBJ_S(matkhau.Text), ngay_kt.Text, ca_kt.Text,
                                         ma_dvi_dn, b_lang);

                kenh.CHUAN_BI_SO_LIEU_SESSION();
                LuuThongTinDangNhap();
                MoFormChinh();
            }
            catch (Exception E)
            {
                P_LOI(this, E.Message);
                matkhau.Focus();
            }
        }

        /// <summary>
        /// Reachable only when CapNhatTrangThaiNutBuuTa made button1 visible. It calls P_BT_LOGIN
        /// with unit, user and password only, leaving out date, shift and language, and it does not
        /// save login.txt.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string ma_dvi_dn = ma_dvi.Text.Trim();
            if (ma_dvi_dn == "")
            {
                MessageBox.Show("Lỗi: Nhập đơn vị");
                ma_dvi.Focus();
                return; 
            }
            try
            {
                c_htmansd.P_BT_LOGIN(ma_dvi_dn, chuyen.OBJ_S(ten.Text.Trim()), chuyen.OBJ_S(matkhau.Text) );
                kenh.CHUAN_BI_SO_LIEU_SESSION();
                MoFormChinh();
            }
            catch (Exception E)
            {
                P_LOI(this, E.Message);
                matkhau.Focus();
            }
        }

        /// <summary>
        /// The comparison upper-cases the text, so a code typed in any case matches.
        /// </summary>
        private void CapNhatTrangThaiNutBuuTa()
        {
            string ma_dvi_dn = ma_dvi.Text.Trim().ToUpper();
            if (ma_dvi_dn == "HOPLUC" || ma_dvi_dn == "HOPLUC-HCM" || ma_dvi_dn == "SGP-HCM" ||
                ma_dvi_dn == "SGP-HN")
            {
                // dangnhap moves left to make room for button1 beside it; otherwise dangnhap sits
                // at 137 on its own.
                this.dangnhap.Left = 95;
                this.button1.Visible = true;
                this.button1.Left = 175;
            }
            else
            {
                this.dangnhap.Left = 137;
                this.button1.Visible = false;
            }
        }

        /// <summary>
        /// The Enter handlers chain focus ma_dvi → ten → matkhau → dangnhap, and ngay_kt → ca_kt →
        /// ten. Enter on matkhau only focuses the button; it does not click it.
        /// </summary>
        private void dvi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ten.Focus();
            }
        }

        private void ngay_kt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ca_kt.Focus();
            }
        }

        private void ca_kt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ten.Focus();
            }
        }

        private void ten_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                matkhau.Focus();
            }
        }
        
        private void matkhau_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dangnhap.Focus();
            }
        }

        private void ten_Validated(object sender, EventArgs e)
        {
            ten.Text = ten.Text.Trim().ToUpper();
        }

        /// <summary>
        /// Empty, but the designer wires it, so removing it means removing that wiring too.
        /// </summary>
        private void ten_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty and wired by the designer like ten_TextChanged.
        /// </summary>
        private void ten_KeyPress(object sender, KeyPressEventArgs e)
        {
        
        }

        /// <summary>
        /// Rechecks button1 once the user leaves the unit box, not on every keystroke.
        /// </summary>
        private void ma_dvi_Leave(object sender, EventArgs e)
        {
            CapNhatTrangThaiNutBuuTa();
        }
        
        /// <summary>
        /// Guards against re-entry: setting lang.SelectedIndex inside the handler can raise this
        /// event again.
        /// </summary>
        private bool _isChangingLang = false;
        private void lang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isChangingLang) return;
            try
            {
                _isChangingLang = true;
                // Lưu giá trị cần giữ lại
                int selectedIdx = lang.SelectedIndex;
                // ApplyResources resets control text from resources, so user input and the version
                // label are saved first and restored afterwards.
                string giuMaDvi = ma_dvi.Text;
                string giuTen = ten.Text;
                string giuMatKhau = matkhau.Text;
                string giuNgayKt = ngay_kt.Text;
                string giuCaKt = ca_kt.Text;
                string giuVersion = label7.Text;
                
                // Set culture
                b_lang = selectedIdx == 0 ? "vi-VN" : "en-US";
                var culture = System.Globalization.CultureInfo.GetCultureInfo(b_lang);
                System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
                
                // Lấy ResourceManager
                var resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
                
                this.SuspendLayout();
                // Áp dụng text cho tất cả controls
                foreach (System.Windows.Forms.Control ctrl in this.Controls)
                {
                    // Only direct children of the form are covered, which includes every control
                    // this form creates.
                    resources.ApplyResources(ctrl, ctrl.Name, culture);
                }
                
                resources.ApplyResources(this, "$this", culture);
                this.ResumeLayout(false);
                this.PerformLayout();
                
                // Restore các giá trị cần giữ lại
                ma_dvi.Text = giuMaDvi;
                ten.Text = giuTen;
                matkhau.Text = giuMatKhau;
                ngay_kt.Text = giuNgayKt;
                ca_kt.Text = giuCaKt;
                label7.Text = giuVersion;
                
                // Restores the combo choice, which re-applying its resources can reset.
                lang.SelectedIndex = selectedIdx;
                
                // Set again as in the constructor, after resources have been applied to every
                // control.
                ten.CharacterCasing = CharacterCasing.Upper;
                ma_dvi.CharacterCasing = CharacterCasing.Upper;
                // Reapplies button positions and visibility, which come back from resources in
                // their default state.
                CapNhatTrangThaiNutBuuTa();
            }
            finally
            {
                _isChangingLang = false;
            }
            
        }
    }
}
