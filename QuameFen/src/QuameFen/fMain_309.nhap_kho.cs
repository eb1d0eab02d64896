/*
 * Menu click handlers for the main MDI window, each opening a work form or a configured report
 * viewer. Work forms follow one pattern: the result of Cthuvien.form2.Ff_MO for a name key is cast
 * to the form type, a new instance is created when that returns null, and the form is attached as
 * an MDI child, shown and activated. Report handlers build a viewer and set its captions (lable1
 * to lable4), its field switches (visible3 to visible10) and the ten_bao_cao key. Many handlers
 * first call P_KTRA_QU, and some also check the session from Fse_KTRA or configuration flags from
 * lenh.FQL_KTRA. LOGIN_Click closes every open window and returns to a fresh Login form while this
 * window stays hidden.
 */
using System;
using System.Management;
using System.Windows.Forms;
using Cthuvien;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using QuameFen.Forms;
using System.Diagnostics;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
namespace QuameFen
{
    public partial class fMain_309 : DevComponents.DotNetBar.Office2007Form
    {
        private void Bill_dtac_bill_goc_Click(object sender, EventArgs e)
        {
            // Ff_MO returns an object for the key "tien_ich" that is cast to tien_ich. If it
            // returns a form of another type, the cast throws InvalidCastException. If it returns
            // null, a new instance is built on the next line.
            transporter.Forms.KH.tien_ich ktoan = (transporter.Forms.KH.tien_ich)Cthuvien.form2.Ff_MO("tien_ich");
            if (ktoan == null) ktoan = new transporter.Forms.KH.tien_ich();
            // MdiParent is set before Show so the form opens inside this window and appears in
            // MdiChildren, which LOGIN_Click closes at logout. Activate brings the form to the
            // front, including a reused instance that is already open behind others.
            ktoan.MdiParent = this;
            ktoan.Show();
            ktoan.Activate();
        }

        private void billĐốiTácbillGốcToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            string fName = "";
            // The path is built from the executable's folder, so the workbook must be installed
            // under its bc subfolder. A missing file makes both the shell open and the Excel
            // fallback below fail.
            fName = Application.StartupPath + "\\bc\\bill_dtac_bill_goc.xlsx";
            try
            {
                // Given a document path, Process.Start opens it through the shell's file
                // association. It throws when no application is associated or the file cannot be
                // opened, and that exception sends control to the Excel interop fallback.
                System.Diagnostics.Process.Start(fName);
            }
            catch (Exception ex1)
            {
                try
                {
                    // The fallback starts Excel through COM interop. On a machine without Excel
                    // this constructor throws too, and the inner catch rethrows that exception.
                    Excel.Application objExcel = new Excel.Application();
                    // Workbooks.Open takes the file name followed by fourteen optional parameters.
                    // Type.Missing passes each one as omitted so Excel uses its defaults.
                    Excel._Workbook objBook = objExcel.Workbooks.Open(fName, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    // The Excel instance is made visible and maximized, then left running for the
                    // user. It is not closed or quit here.
                    objExcel.Visible = true;
                    objExcel.ActiveWindow.Zoom = 100;
                    objExcel.ActiveWindow.WindowState = Excel.XlWindowState.xlMaximized;
                    objExcel.WindowState = Excel.XlWindowState.xlMaximized;

                }
                catch (Exception)
                {
                    // The bare throw rethrows the second failure with its original stack. It
                    // leaves the click handler unhandled, after the finally block has run.
                    throw;
                }
                finally
                {
                    // These calls run on both success and failure. Collecting and then waiting for
                    // finalizers lets the runtime release the COM wrappers held by objExcel and
                    // objBook once those locals go out of scope.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }

        }

        private void CPHI_Click(object sender, EventArgs e)
        {

        }

        private void tổngHợpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void VTAI_LOAI_XE_Click(object sender, EventArgs e)
        {

            // Same lookup-or-create pattern with the key "VTAI_LOAI_XE". The key string and the
            // cast type must name the same form, or the cast fails when an instance already
            // exists.
            VTAI_LOAI_XE ktoan = (VTAI_LOAI_XE)Cthuvien.form2.Ff_MO("VTAI_LOAI_XE");
            if (ktoan == null) ktoan = new VTAI_LOAI_XE();
            ktoan.MdiParent = this;
            ktoan.Show();
            ktoan.Activate();
        }

        private void VTAI_TEN_XE_Click(object sender, EventArgs e)
        {

            VTAI_TEN_XE ktoan = (VTAI_TEN_XE)Cthuvien.form2.Ff_MO("VTAI_TEN_XE");
            if (ktoan == null) ktoan = new VTAI_TEN_XE();
            ktoan.MdiParent = this;
            ktoan.Show();
            ktoan.Activate();
        }

        private void noi_dong_Click(object sender, EventArgs e)
        {
            // The handler name and the opened form differ: this menu item opens VTAI_KHO under the
            // key "VTAI_KHO".
            VTAI_KHO ktoan = (VTAI_KHO)Cthuvien.form2.Ff_MO("VTAI_KHO");
            if (ktoan == null) ktoan = new VTAI_KHO();
            ktoan.MdiParent = this;
            ktoan.Show();
            ktoan.Activate();
        }

        private void GD_Click(object sender, EventArgs e)
        {

        }

        private void vậnTảiToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void LX_CHAM_CONG_Click(object sender, EventArgs e)
        {
            // P_KTRA_QU returns a table whose first cell decides access. An empty string allows
            // the action, and any other text is the refusal shown to the user. DBNull.ToString()
            // also yields "", so a null cell counts as allowed. A table with no rows throws
            // IndexOutOfRangeException here.
            DataTable dtquyen = P_KTRA_QU("CPN", "KTC", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_khai_thac baocao = new QuameFen.Forms.xem_bao_cao_khai_thac();
                // lable1 is the viewer's title, and lable2/lable3 label the start and end dates of
                // the reporting range.
                baocao.lable1 = "Bảng chấm công";
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                baocao.visible3 = true;
                // ten_bao_cao is the key the viewer uses for this report. No MdiParent is set, so
                // the viewer opens as a separate top-level window outside MdiChildren.
                baocao.ten_bao_cao = "lai_xe_cham_cong";
                baocao.Show();
            }
            else
            {
                // The refusal text from P_KTRA_QU is shown verbatim and no viewer is created.
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void COD_HOAN_UNG_Click(object sender, EventArgs e)
        {
            // Revenue reports use the code pair ("BC", "BDT"). The operations reports above use
            // ("CPN", "KTC").
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_cod baocao = new QuameFen.Forms.xem_bao_cao_cod();
                baocao.lable1 = "Báo Cáo hoàn ứng tiền hàng";
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                // visible4 shows the field captioned by lable4 ("Mã kh"). visible5, visible7 and
                // visible10 switch other inputs of the COD viewer.
                baocao.visible5 = true;
                baocao.visible7 = false;
                baocao.lable4 = "Mã kh";
                baocao.visible4 = true;
                baocao.visible10 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                // Unit "370" gets extra handling. User "HCM" is refused with a message, and the
                // already-built viewer is dropped without being shown. Any other user of that unit
                // gets visible8 turned on. Users of other units get neither.
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    else
                    {
                        baocao.visible8 = true;
                    }
                }
                // The viewer is shown as a top-level window, without an MDI parent.
                baocao.ten_bao_cao = "hoan_ung_cod";
                baocao.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        private void BILL_TREO_Click(object sender, EventArgs e)
        {

            // This report opens without any P_KTRA_QU or unit check.
            QuameFen.Forms.xem_bao_cao_khai_thac baocao = new QuameFen.Forms.xem_bao_cao_khai_thac();
            baocao.lable1 = "Bill chưa hoàn thành";
            baocao.lable2 = "Từ ngày";
            baocao.lable3 = "Đến ngày";
            baocao.visible3 = true;
            baocao.ten_bao_cao = "bill_treo";
            baocao.Show();
        }

        private void CHI_PHI_Click(object sender, EventArgs e)
        {

        }

        private void KNAI_Click(object sender, EventArgs e)
        {

            DataTable dtquyen = P_KTRA_QU("CPN", "KTC", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_khai_thac baocao = new QuameFen.Forms.xem_bao_cao_khai_thac();
                baocao.lable1 = "Báo cáo khiếu nại";
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                // The same unit "370" and user "HCM" rule as COD_HOAN_UNG_Click, applied after the
                // permission check has passed.
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    else
                    {
                        baocao.visible8 = true;
                    }
                }
                // "knai_ct" selects the complaint report. visible3 is not set here, unlike the
                // other operations viewers.
                baocao.ten_bao_cao = "knai_ct";
                baocao.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }
        private void LOGIN_Click(object sender, EventArgs e)
        {
            // The timer is stopped first so no tick runs while the session's windows are being
            // torn down.
            timer1.Stop();
            // The session state held by FrmKhungThongBao is reset before any window is closed.
            FrmKhungThongBao.ResetPhienDangNhap();
            try
            {
                // The new-order notification window is closed only if it exists and is not yet
                // disposed. ChoPhepDongThucSu is set before Close so the flag is already in place
                // while the window closes.
                if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed)
                {
                    _frmThongBaoDonMoi.ChoPhepDongThucSu = true;
                    _frmThongBaoDonMoi.Close();
                    // The field is cleared so the next session starts without a reference to the
                    // disposed window. Any exception in this block is swallowed so logout
                    // continues.
                    _frmThongBaoDonMoi = null;
                }
            }
            catch { }
          
          
            // MdiChildren returns an array, so closing children while looping over it does not
            // disturb the loop. Each Close has its own try so one failing child does not stop the
            // rest from closing.
            foreach (Form childForm in this.MdiChildren)
            {
                try
                {
                    childForm.Close();
                }
                catch
                {
                }
            }
            // Windows opened without an MDI parent, such as report viewers, are closed too.
            form2.P_DONG_NGOAI(this);
            // A new Login window is shown before this one is hidden. The main window is only made
            // invisible, so this instance and its fields stay alive.
            Login mainnew = new Login();
            mainnew.Show();
            this.Visible = false;
        }

        private void hoaHồngChiếtKhấuToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void bill_le_Click(object sender, EventArgs e)
        {
            // Of the two settings, only "000" changes which form opens. kieu_000 is read second,
            // so it wins when both flags are "C". Any other value, including "560" or no flag at
            // all, leads to frm_bill_le. An exception from FQL_KTRA is swallowed and leaves kieu as
            // it was.
            string kieu = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_560") == "C")
                {
                    kieu = "560";
                }
            }
            catch { }
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu = "000";
                }
            }
            catch { }
            if (kieu == "000")
            {
                // Both branches use the same lookup-or-create pattern, with the keys
                // "frm_bill_le_melnodex" and "frm_bill_le" respectively.
                QuameFen.frm_bill_le_melnodex ktoan = (QuameFen.frm_bill_le_melnodex)Cthuvien.form2.Ff_MO("frm_bill_le_melnodex");
                if (ktoan == null) ktoan = new QuameFen.frm_bill_le_melnodex();
                ktoan.MdiParent = this;
                ktoan.Show();
                ktoan.Activate();
            }
            else
            {
                transporter.Forms.KH.frm_bill_le ktoan = (transporter.Forms.KH.frm_bill_le)Cthuvien.form2.Ff_MO("frm_bill_le");
                if (ktoan == null) ktoan = new transporter.Forms.KH.frm_bill_le();
                ktoan.MdiParent = this;
                ktoan.Show();
                ktoan.Activate();
            }
        }
        private void CHOT_SL_Click(object sender, EventArgs e)
        {
            // The key "van_tai_tke" maps to Express.Forms.GD.van_tai_tke. This menu item opens it
            // with no permission check.
            Express.Forms.GD.van_tai_tke ktoan = (Express.Forms.GD.van_tai_tke)Cthuvien.form2.Ff_MO("van_tai_tke");
            if (ktoan == null) ktoan = new Express.Forms.GD.van_tai_tke();
            ktoan.MdiParent = this;
            ktoan.Show();
            ktoan.Activate();
        }
        private void BC_CONGNO_Click(object sender, EventArgs e)
        {
        }

        private void cn_phai_tra_cn_Click(object sender, EventArgs e)
        {
            // Debt reports use the code pair ("BC", "BCN").
            DataTable dtquyen = P_KTRA_QU("BC", "BCN", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao baocao = new QuameFen.Forms.xem_bao_cao();
                baocao.lable1 = "Công nợ phải trả chi nhánh ";
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                baocao.visible5 = false;
                baocao.visible4 = false;
                // This viewer is given MdiParent, so it becomes an MDI child and is closed by the
                // MdiChildren loop at logout.
                baocao.MdiParent = this;
                baocao.visible9 = false;
                baocao.visible10 = false;
                // "cn_kh_ct_tp" is the report key. visible4, visible5, visible9 and visible10 are
                // all switched off, so only the date range is offered.
                baocao.ten_bao_cao = "cn_kh_ct_tp";
                baocao.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void kho_ct_nh_Click(object sender, EventArgs e)
        {



        }

        private void kho_Click(object sender, EventArgs e)
        {
            // Opens COD.Forms.SYS.bp_kho_nh under the key "bp_kho_nh", with no permission check.
            COD.Forms.SYS.bp_kho_nh ktoan = (COD.Forms.SYS.bp_kho_nh)Cthuvien.form2.Ff_MO("bp_kho_nh");
            if (ktoan == null) ktoan = new COD.Forms.SYS.bp_kho_nh();
            ktoan.MdiParent = this;
            ktoan.Show();
            ktoan.Activate();
        }

        private void điềuHànhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the operations viewer as an MDI child without a permission check.
            QuameFen.Forms.xem_bao_cao_khai_thac baocao = new QuameFen.Forms.xem_bao_cao_khai_thac();
            baocao.lable1 = "Báo cáo mẫu số điều hành";
            baocao.lable2 = "Từ ngày";
            baocao.lable3 = "Đến ngày";
            baocao.visible3 = true;
            baocao.MdiParent = this;
            baocao.ten_bao_cao = "ma_so_dh";
            baocao.Show();
        }

        private void đốiSoátYCKHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the customer reconciliation listing under the key "bke_kh_temp_yc", with no
            // permission check.
            transporter.Forms.KT.bke_kh_temp_yc ktoan = (transporter.Forms.KT.bke_kh_temp_yc)Cthuvien.form2.Ff_MO("bke_kh_temp_yc");
            if (ktoan == null) ktoan = new transporter.Forms.KT.bke_kh_temp_yc();
            ktoan.MdiParent = this;
            ktoan.Show();
            ktoan.Activate();
        }

        /// <summary>
        /// Warehouse intake uses only the kieu_000 flag to choose between nhap_kho_melnodex and
        /// nhap_kho. The permission check still applies to both forms.
        /// </summary>
        private void nhap_kho_Click(object sender, EventArgs e)
        {
            // kw stays "" unless the flag reads "C". An exception from FQL_KTRA is swallowed and
            // leaves kw as "", which leads to nhap_kho.
            string kw = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kw = "000";
                }
            }
            catch { }
            // The flag is read before the permission check, so FQL_KTRA runs even for a user who
            // is then refused.
            DataTable dtquyen = P_KTRA_QU("CPN", "KTC", "X");
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();

            // With permission granted, kw "000" selects nhap_kho_melnodex and any other value
            // selects nhap_kho. Each form uses its own Ff_MO key.
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                if (kw == "000")
                {
                    transporter.Forms.KT.nhap_kho_melnodex ktoan = (transporter.Forms.KT.nhap_kho_melnodex)Cthuvien.form2.Ff_MO("nhap_kho_melnodex");
                    if (ktoan == null) ktoan = new transporter.Forms.KT.nhap_kho_melnodex();
                    ktoan.MdiParent = this;
                    ktoan.Show();
                    ktoan.Activate();
                }
                else
                {
                    transporter.Forms.KT.nhap_kho ktoan = (transporter.Forms.KT.nhap_kho)Cthuvien.form2.Ff_MO("nhap_kho");
                    if (ktoan == null) ktoan = new transporter.Forms.KT.nhap_kho();
                    ktoan.MdiParent = this;
                    ktoan.Show();
                    ktoan.Activate();
                }
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void doanhThuTheoTuyếnPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike COD_HOAN_UNG_Click, the unit "370" and user "HCM" refusal is checked before
            // the viewer is built. Other users of unit 370 get no extra field here.
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                // visible4 shows the partner-code field captioned "Mã Đ.Tác", and visible6 turns
                // on another input of the customer viewer.
                QuameFen.Forms.xem_bao_cao_kh baocao = new QuameFen.Forms.xem_bao_cao_kh();
                baocao.lable1 = "Doanh thu tổng hợp theo tuyến phát";
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                baocao.lable4 = "Mã Đ.Tác";
                baocao.visible4 = true;
                baocao.visible6 = true;
                baocao.ten_bao_cao = "cong_no_th_tuyenphat";
                baocao.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // This detail report opens without P_KTRA_QU or unit check, unlike the two summary
            // revenue menus around it.
            QuameFen.Forms.xem_bao_cao_kh baocao = new QuameFen.Forms.xem_bao_cao_kh();
            baocao.lable1 = "Doanh thu chi tiết theo NVGN";
            baocao.lable2 = "Từ ngày";
            baocao.lable3 = "Đến ngày";
            baocao.lable4 = "Mã NVGN";
            baocao.visible4 = true;
            baocao.visible6 = true;
            baocao.ten_bao_cao = "cong_no_nvgn_ct";
            baocao.Show();
        }

        private void doanhThuTheoNVGNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same order of checks as the delivery-route summary, with the report key
            // "cong_no_th_tuyennhan" instead of "cong_no_th_tuyenphat".
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                QuameFen.Forms.xem_bao_cao_kh baocao = new QuameFen.Forms.xem_bao_cao_kh();
                baocao.lable1 = "Doanh thu tổng hợp theo giao nhận";
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                baocao.lable4 = "Mã Đ.Tác";
                baocao.visible4 = true;
                baocao.visible6 = true;
                baocao.ten_bao_cao = "cong_no_th_tuyennhan";
                baocao.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void sMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Express.Forms.GD.sms ktoan = (Express.Forms.GD.sms)Cthuvien.form2.Ff_MO("sms");
            if (ktoan == null) ktoan = new Express.Forms.GD.sms();
            ktoan.MdiParent = this;
            ktoan.Show();
            ktoan.Activate();
        }
        private void tổngHợpNợKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If P_KTRA_QU returns text, this handler has no else branch and returns without
            // showing any message.
            DataTable dtquyen = P_KTRA_QU("BC", "BCN", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao baocao = new QuameFen.Forms.xem_bao_cao();
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                baocao.lable4 = "Mã CN";
                baocao.lable1 = "Tổng hợp nợ khách hàng";
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    // visible8 is set before the "HCM" test. For that user the viewer is dropped
                    // unshown, so the setting has no visible effect.
                    baocao.visible8 = true;
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                baocao.visible5 = false;
                baocao.visible3 = true;
                baocao.ten_bao_cao = "th_no_kh";
                baocao.Show();
            }
        }

        private void thốngKêTrạngTháiPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same operations viewer pattern with the key "tinh_trang_bill", opened as an MDI
            // child.
            DataTable dtquyen = P_KTRA_QU("CPN", "KTC", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_khai_thac baocao = new QuameFen.Forms.xem_bao_cao_khai_thac();
                baocao.lable1 = "Báo cáo trạng thái bưu phẩm";
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                baocao.visible3 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                baocao.MdiParent = this;
                baocao.ten_bao_cao = "tinh_trang_bill";
                baocao.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void báoCáoThuChiToolStripMenuItem_Click(object sender, EventArgs e)
        {

            DataTable dtquyen = P_KTRA_QU("BC", "BCN", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // The general viewer xem_bao_cao_chung is used here. visible10 is on, and
                // visible4, visible5 and visible9 are off.
                QuameFen.Forms.xem_bao_cao_chung baocao = new QuameFen.Forms.xem_bao_cao_chung();
                baocao.lable1 = "Báo cáo thu chi";
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                baocao.visible5 = false;
                baocao.visible4 = false;
                baocao.MdiParent = this;
                baocao.visible9 = false;
                baocao.visible10 = true;
                baocao.ten_bao_cao = "bcao_thu_chi";
                baocao.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void thanhToánHóaĐơnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("BC", "BCN", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // This uses the same viewer configuration as the cash-flow report. Only the title
                // and the key "thanh_toan_hoa_don" differ.
                QuameFen.Forms.xem_bao_cao_chung baocao = new QuameFen.Forms.xem_bao_cao_chung();
                baocao.lable1 = "Thanh toán hóa đơn chi tiết";
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                baocao.visible5 = false;
                baocao.visible4 = false;
                baocao.MdiParent = this;
                baocao.visible9 = false;
                baocao.visible10 = true;
                baocao.ten_bao_cao = "thanh_toan_hoa_don";
                baocao.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void nạpTiềnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the top-up form under the key "Nap_tien", with no permission check.
            transporter.Forms.KH.Nap_tien ktoan = (transporter.Forms.KH.Nap_tien)Cthuvien.form2.Ff_MO("Nap_tien");
            if (ktoan == null) ktoan = new transporter.Forms.KH.Nap_tien();
            ktoan.MdiParent = this;
            ktoan.Show();
            ktoan.Activate();
        }

        private void víToolStripMenuItem_Click(object sender, EventArgs e)
        {
            transporter.Forms.KH.cn_vi_tct ktoan = (transporter.Forms.KH.cn_vi_tct)Cthuvien.form2.Ff_MO("cn_vi_tct");
            if (ktoan == null) ktoan = new transporter.Forms.KH.cn_vi_tct();
            ktoan.MdiParent = this;
            ktoan.Show();
            ktoan.Activate();
        }

        private void đốiSoátNạpTiềnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only sessions whose unit code is "000" open the top-up reconciliation form. For
            // every other unit the click does nothing and shows no message.
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            if (nsd.ma_dvi == "000")
            {
                transporter.Forms.KH.Doi_soat_nap_tien ktoan = (transporter.Forms.KH.Doi_soat_nap_tien)Cthuvien.form2.Ff_MO("Doi_soat_nap_tien");
                if (ktoan == null) ktoan = new transporter.Forms.KH.Doi_soat_nap_tien();
                ktoan.MdiParent = this;
                ktoan.Show();
                ktoan.Activate();
            }
        }

        private void xácNhậnThanhToánToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            // The session is read, but the confirmation form opens for every user with the usual
            // lookup-or-create pattern.
            COD.Forms.KH.xac_nhan_ttoan ktoan = (COD.Forms.KH.xac_nhan_ttoan)Cthuvien.form2.Ff_MO("xac_nhan_ttoan");
            if (ktoan == null) ktoan = new COD.Forms.KH.xac_nhan_ttoan();
            ktoan.MdiParent = this;
            ktoan.Show();
            ktoan.Activate();
        }

        private void thanhToánVíToolStripMenuItem_Click(object sender, EventArgs e)
        {

            DataTable dtquyen = P_KTRA_QU("BC", "BCN", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // Wallet payment report: the date range is shown with visible3 and visible10 on,
                // and visible4, visible5 and visible9 are off.
                QuameFen.Forms.xem_bao_cao baocao = new QuameFen.Forms.xem_bao_cao();
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                baocao.lable1 = "Báo cáo thanh toán ví";
                baocao.visible5 = false;
                baocao.visible4 = false;
                baocao.visible3 = true;
                baocao.visible9 = false;
                baocao.MdiParent = this;
                baocao.visible10 = true;
                baocao.ten_bao_cao = "thanh_toan_vi";
                baocao.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            // Four unit codes route to the variant form. For example, ma_dvi "164" opens
            // dieu_phoi_163, while "166" or "370" open dieu_phoi. Each form has its own Ff_MO key.
            if (nsd.ma_dvi == "163" || nsd.ma_dvi == "164" || nsd.ma_dvi == "165" || nsd.ma_dvi == "167")
            {
                transporter.Forms.KT.dieu_phoi_163 ktoan = (transporter.Forms.KT.dieu_phoi_163)Cthuvien.form2.Ff_MO("dieu_phoi_163");
                if (ktoan == null) ktoan = new transporter.Forms.KT.dieu_phoi_163();
                ktoan.MdiParent = this;
                ktoan.Show();
                ktoan.Activate();
            }
            else
            {
                transporter.Forms.KT.dieu_phoi ktoan = (transporter.Forms.KT.dieu_phoi)Cthuvien.form2.Ff_MO("dieu_phoi");
                if (ktoan == null) ktoan = new transporter.Forms.KT.dieu_phoi();
                ktoan.MdiParent = this;
                ktoan.Show();
                ktoan.Activate();
            }
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // Two checks must pass: P_KTRA_QU must return an empty first cell, and the session
            // unit must be "545".
            DataTable dtquyen = P_KTRA_QU("CPN", "KTC", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "545")
                {
                    QuameFen.Forms.xem_bao_cao_khai_thac baocao = new QuameFen.Forms.xem_bao_cao_khai_thac();
                    baocao.lable1 = "Báo cáo doanh thu TTKT";
                    baocao.lable2 = "Từ ngày";
                    baocao.lable3 = "Đến ngày";
                    baocao.visible3 = true;
                    baocao.MdiParent = this;
                    baocao.ten_bao_cao = "doanh_thu_ttkt";
                    baocao.Show();
                }
                else
                {
                    // A unit other than "545" gets this fixed message, not a P_KTRA_QU refusal
                    // text.
                    MessageBox.Show("Bạn không có quyền!");
                }
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
  
        }

        private void bảngKêTổngHợpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("CPN", "KTC", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // Operations viewer for the consolidated debt report, keyed "tong_hop_cong_no" and
                // opened as an MDI child.
                QuameFen.Forms.xem_bao_cao_khai_thac baocao = new QuameFen.Forms.xem_bao_cao_khai_thac();
                baocao.lable1 = "Báo cáo tổng hợp công nợ";
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                baocao.visible3 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                baocao.MdiParent = this;
                baocao.ten_bao_cao = "tong_hop_cong_no";
                baocao.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void thùLaoĐơnPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("CPN", "KTC", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // Operations viewer for delivery-route remuneration, keyed "thu_lao_tuyen_phat"
                // and opened as an MDI child.
                QuameFen.Forms.xem_bao_cao_khai_thac baocao = new QuameFen.Forms.xem_bao_cao_khai_thac();
                baocao.lable1 = "Báo cáo thù lao tuyến phát";
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                baocao.visible3 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                baocao.MdiParent = this;
                baocao.ten_bao_cao = "thu_lao_tuyen_phat";
                baocao.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void hoaHồngĐơnNhậnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("CPN", "KTC", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // Operations viewer for commission on received orders, keyed "hoa_hong_don_nhan"
                // and opened as an MDI child.
                QuameFen.Forms.xem_bao_cao_khai_thac baocao = new QuameFen.Forms.xem_bao_cao_khai_thac();
                baocao.lable1 = "Báo cáo hoa hồng đơn nhận";
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                baocao.visible3 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                baocao.MdiParent = this;
                baocao.ten_bao_cao = "hoa_hong_don_nhan";
                baocao.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void đơnNộiTỉnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("CPN", "KTC", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // Operations viewer for in-province orders, keyed "don_noi_tinh" and opened as an
                // MDI child.
                QuameFen.Forms.xem_bao_cao_khai_thac baocao = new QuameFen.Forms.xem_bao_cao_khai_thac();
                baocao.lable1 = "Báo cáo đơn nội tỉnh";
                baocao.lable2 = "Từ ngày";
                baocao.lable3 = "Đến ngày";
                baocao.visible3 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                baocao.MdiParent = this;
                baocao.ten_bao_cao = "don_noi_tinh";
                baocao.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Same lookup-or-create pattern with the key "Thong_tin_nhap_bill", with no permission
            // check.
            QuameFen.Forms.GD.Thong_tin_nhap_bill kh = (QuameFen.Forms.GD.Thong_tin_nhap_bill)Cthuvien.form2.Ff_MO("Thong_tin_nhap_bill");
            if (kh == null) kh = new QuameFen.Forms.GD.Thong_tin_nhap_bill();
            kh.MdiParent = this;
            kh.Show();
            kh.Activate();
        }
    }
}
