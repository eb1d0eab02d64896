/*
 * Menu click handlers for the main MDI window, written as part of the partial class fMain. Most
 * handlers follow one of two patterns. Screen forms are requested by name from form2.Ff_MO, built
 * new when that returns null, attached as MDI children, then shown and activated. Report viewers
 * are built fresh on every click, given captions and numbered flags, and shown. Many handlers
 * first call P_KTRA_QU and go ahead only when the first cell of its result is empty; otherwise
 * they show that text. Some choose a screen by the session unit code from se.Fse_KTRA or by
 * lenh.FQL_KTRA flags, and LOGIN_Click tears down every open window before returning to Login.
 */
using COD.Forms.KH;
using COD.Forms.SYS;
using Cthuvien;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;
using transporter.Forms.KH;
using transporter.Forms.KT;
using QuameFen.Forms;
using Express.Forms.GD;

namespace QuameFen
{
    public partial class fMain : Office2007Form
    {
        private void VTAI_LOAI_XE_Click(object sender, EventArgs e)
        {
            // The global:: qualifier resolves VTAI_LOAI_XE from the global namespace, so a type of
            // the same name in one of the imported namespaces cannot be picked up by mistake.
            var f = (global::VTAI_LOAI_XE)form2.Ff_MO("VTAI_LOAI_XE");
            // When Ff_MO returns null for this name, a new instance is constructed. Otherwise the
            // object it returned is reused for the following steps.
            if (f == null) f = new global::VTAI_LOAI_XE();
            // MdiParent must be set before Show so that the form opens inside the main window
            // rather than as a separate top-level window.
            f.MdiParent = this;
            f.Show();
            // Activate brings the form to the front and gives it focus, which matters when Ff_MO
            // handed back an instance that was already visible behind other children.
            f.Activate();
        }

        private void VTAI_TEN_XE_Click(object sender, EventArgs e)
        {
            // Same open-or-reuse sequence as the loading handler above, keyed by the name
            // "VTAI_TEN_XE" and again qualified with global::.
            var f = (global::VTAI_TEN_XE)form2.Ff_MO("VTAI_TEN_XE");
            if (f == null) f = new global::VTAI_TEN_XE();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void noi_dong_Click(object sender, EventArgs e)
        {
            // Unlike the two handlers above, VTAI_KHO is resolved through the using directives
            // rather than through global::.
            var f = (VTAI_KHO)form2.Ff_MO("VTAI_KHO");
            if (f == null) f = new VTAI_KHO();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void GD_Click(object sender, EventArgs e)
        {
        }

        private void vậnTảiToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void LX_CHAM_CONG_Click(object sender, EventArgs e)
        {
            // Permission gate with the pair "CPN"/"KTC". The code reads Rows[0][0], so the
            // returned table must hold at least one row. A DBNull cell also converts to an empty
            // string through ToString, so it passes just like an empty text value.
            DataTable dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                // A new viewer is created on every click and no MdiParent is assigned, so it opens
                // as its own top-level window. Several copies can therefore be open at once.
                var f = new xem_bao_cao_khai_thac();
                f.lable1 = "Bảng chấm công";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible3 = true;
                // ten_bao_cao is assigned last, after the captions and flags, and just before
                // Show.
                f.ten_bao_cao = "lai_xe_cham_cong";
                f.Show();
            }
            else
            {
                // Whatever non-empty text the check returned is shown to the user as-is, and no
                // viewer is created.
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void COD_HOAN_UNG_Click(object sender, EventArgs e)
        {
            // This report is gated by the pair "BC"/"BDT" instead of "CPN"/"KTC".
            DataTable dt = P_KTRA_QU("BC", "BDT", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new xem_bao_cao_cod();
                f.lable1 = "Báo Cáo hoàn ứng tiền hàng";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible5 = true;
                f.visible7 = false;
                f.lable4 = "Mã kh";
                f.visible4 = true;
                f.visible10 = true;
                // The session is read only after the viewer object has been constructed and
                // configured.
                se.se_nsd nsd = se.Fse_KTRA();
                // Unit-specific rule. With ma_dvi "370" and nsd "HCM", the handler refuses and
                // returns before Show, so the constructed viewer is never displayed. With ma_dvi
                // "370" and any other nsd, visible8 becomes true. With ma_dvi such as "100",
                // visible8 is left at whatever the viewer sets by default.
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    f.visible8 = true;
                }
                // Reached both by units other than "370" and by non-"HCM" users of "370".
                f.ten_bao_cao = "hoan_ung_cod";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void BILL_TREO_Click(object sender, EventArgs e)
        {
            // No P_KTRA_QU gate and no unit check run here, so every logged-in user can open this
            // report.
            var f = new xem_bao_cao_khai_thac();
            f.lable1 = "Bill chưa hoàn thành";
            f.lable2 = "Từ ngày";
            f.lable3 = "Đến ngày";
            f.visible3 = true;
            f.ten_bao_cao = "bill_treo";
            f.Show();
        }

        private void CHI_PHI_Click(object sender, EventArgs e)
        {
        }

        private void KNAI_Click(object sender, EventArgs e)
        {
            // Uses the same "CPN"/"KTC" gate as the timesheet report. The "370"/"HCM" rule below
            // matches the COD refund handler, but no visible3 flag is set for this report.
            DataTable dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new xem_bao_cao_khai_thac();
                f.lable1 = "Báo cáo khiếu nại";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                se.se_nsd nsd = se.Fse_KTRA();
                // For example, ma_dvi "370" with nsd "HCM" shows the refusal and returns. Ma_dvi
                // "370" with nsd "KT01" sets visible8 and shows the report.
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    f.visible8 = true;
                }
                f.ten_bao_cao = "knai_ct";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void LOGIN_Click(object sender, EventArgs e)
        {
            // Dừng và reset thông báo đơn mới trước khi đăng xuất
            timer1.Stop();
            // timer1 is stopped first, so no Tick handler can run while the notification session
            // is being reset and the windows are torn down.
            FrmKhungThongBao.ResetPhienDangNhap();
            try
            {
                // The IsDisposed guard avoids calling Close on a form that has already been
                // disposed.
                if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed)
                {
                    // ChoPhepDongThucSu is switched on immediately before Close is called on the
                    // notification form.
                    _frmThongBaoDonMoi.ChoPhepDongThucSu = true;
                    _frmThongBaoDonMoi.Close();
                    // Clearing the field means any later check against null treats the
                    // notification form as gone.
                    _frmThongBaoDonMoi = null;
                }
            }
            catch { }

            // MdiChildren returns an array, so closing children inside the loop does not disturb
            // the enumeration.
            Form[] f = MdiChildren;
            foreach (Form f1 in f)
            {
                // Each Close runs in its own try/catch, so a child that throws while closing does
                // not stop the rest from being closed.
                try { f1.Close(); } catch { }
            }
            // Windows opened without an MDI parent, such as report viewers, are closed too.
            form2.P_DONG_NGOAI(this);
            // A fresh Login form is shown, and the main window is hidden rather than closed, so
            // this fMain instance stays alive in the background.
            Login f2 = new Login();
            f2.Show();
            Visible = false;
        }

        private void hoaHồngChiếtKhấuToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void bill_le_Click(object sender, EventArgs e)
        {
            // The checks run in this order so that when both "kieu_560" and "kieu_000" are "C",
            // the later "000" wins. A check that throws is swallowed and leaves kieu unchanged.
            // Only "000" selects a different screen; "560" and "" both lead to frm_bill_le.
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
                var f = (frm_bill_le_melnodex)form2.Ff_MO("frm_bill_le_melnodex");
                if (f == null) f = new frm_bill_le_melnodex();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                var f = (frm_bill_le)form2.Ff_MO("frm_bill_le");
                if (f == null) f = new frm_bill_le();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
        }

        private void CHOT_SL_Click(object sender, EventArgs e)
        {
            // Plain open-or-reuse of the "van_tai_tke" screen, with no permission gate.
            var f = (van_tai_tke)form2.Ff_MO("van_tai_tke");
            if (f == null) f = new van_tai_tke();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void BC_CONGNO_Click(object sender, EventArgs e)
        {
        }

        private void cn_phai_tra_cn_Click(object sender, EventArgs e)
        {
            // Gated by "BC"/"BCN". The fully qualified QuameFen.Forms.xem_bao_cao picks the viewer
            // from this project's Forms namespace.
            DataTable dt = P_KTRA_QU("BC", "BCN", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao();
                f.lable1 = "Công nợ phải trả chi nhánh ";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible5 = false;
                f.visible4 = false;
                // This viewer is made an MDI child, unlike the khai_thac viewers opened without a
                // parent.
                f.MdiParent = this;
                f.visible9 = false;
                f.visible10 = false;
                f.ten_bao_cao = "cn_kh_ct_tp";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void kho_ct_nh_Click(object sender, EventArgs e)
        {
        }

        private void kho_Click(object sender, EventArgs e)
        {
            // Open-or-reuse of the "bp_kho_nh" screen, with no permission gate.
            var f = (bp_kho_nh)form2.Ff_MO("bp_kho_nh");
            if (f == null) f = new bp_kho_nh();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void điềuHànhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No permission gate here. The viewer is still attached to the main window through
            // MdiParent before Show.
            var f = new xem_bao_cao_khai_thac();
            f.lable1 = "Báo cáo mẫu số điều hành";
            f.lable2 = "Từ ngày";
            f.lable3 = "Đến ngày";
            f.visible3 = true;
            f.MdiParent = this;
            f.ten_bao_cao = "ma_so_dh";
            f.Show();
        }

        private void đốiSoátYCKHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open-or-reuse of the "bke_kh_temp_yc" screen, with no permission gate.
            var f = (bke_kh_temp_yc)form2.Ff_MO("bke_kh_temp_yc");
            if (f == null) f = new bke_kh_temp_yc();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void nhap_kho_Click(object sender, EventArgs e)
        {
            // Only the "kieu_000" flag is consulted here, unlike the retail bill handler, which
            // also checks "kieu_560". If FQL_KTRA throws, the exception is swallowed and kieu
            // stays "".
            string kieu = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu = "000";
                }
            }
            catch { }
            // The flag check, the permission query and the session read all run before any branch
            // is chosen.
            DataTable dt = P_KTRA_QU("CPN", "KTC", "X");
            se.se_nsd nsd = se.Fse_KTRA();
            if (dt.Rows[0][0].ToString() == "")
            {
                // Selection order example. With kieu_000 set to "C", nhap_kho_melnodex opens
                // whatever the unit code is. Otherwise ma_dvi "207" gets nhap_kho_206, and ma_dvi
                // "300" gets transporter.Forms.KT.nhap_kho.
                if (kieu == "000")
                {
                    var f = (nhap_kho_melnodex)form2.Ff_MO("nhap_kho_melnodex");
                    if (f == null) f = new nhap_kho_melnodex();
                    f.MdiParent = this;
                    f.Show();
                    f.Activate();
                }
                else
                {
                    // String == performs an exact ordinal match, so only these six literal codes
                    // select the nhap_kho_206 variant.
                    if (nsd.ma_dvi == "206" || nsd.ma_dvi == "207" || nsd.ma_dvi == "208" || nsd.ma_dvi == "209" || nsd.ma_dvi == "211" || nsd.ma_dvi == "212")
                    {
                        var f = (nhap_kho_206)form2.Ff_MO("nhap_kho_206");
                        if (f == null) f = new nhap_kho_206();
                        f.MdiParent = this;
                        f.Show();
                        f.Activate();
                    }
                    else
                    {
                        var f = (transporter.Forms.KT.nhap_kho)form2.Ff_MO("nhap_kho");
                        if (f == null) f = new transporter.Forms.KT.nhap_kho();
                        f.MdiParent = this;
                        f.Show();
                        f.Activate();
                    }
                }
            }
            else
            {
                // When the permission text is non-empty, neither the flag nor the unit code
                // affects the outcome.
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void doanhThuTheoTuyếnPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable dt = P_KTRA_QU("BC", "BDT", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                // Here the "370"/"HCM" refusal runs before the viewer is constructed, so a refused
                // user never creates one.
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                // xem_bao_cao_kh is opened without MdiParent, so it appears as a separate
                // top-level window.
                var f = new xem_bao_cao_kh();
                f.lable1 = "Doanh thu tổng hợp theo tuyến phát";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.lable4 = "Mã Đ.Tác";
                f.visible4 = true;
                f.visible6 = true;
                f.ten_bao_cao = "cong_no_th_tuyenphat";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // No permission or unit check runs. This detail report opens for every user as a
            // separate window.
            var f = new xem_bao_cao_kh();
            f.lable1 = "Doanh thu chi tiết theo NVGN";
            f.lable2 = "Từ ngày";
            f.lable3 = "Đến ngày";
            f.lable4 = "Mã NVGN";
            f.visible4 = true;
            f.visible6 = true;
            f.ten_bao_cao = "cong_no_nvgn_ct";
            f.Show();
        }

        private void doanhThuTheoNVGNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same gate and refusal order as the delivery-route revenue handler. Only the caption
            // and ten_bao_cao differ.
            DataTable dt = P_KTRA_QU("BC", "BDT", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                var f = new xem_bao_cao_kh();
                f.lable1 = "Doanh thu tổng hợp theo giao nhận";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.lable4 = "Mã Đ.Tác";
                f.visible4 = true;
                f.visible6 = true;
                f.ten_bao_cao = "cong_no_th_tuyennhan";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void sMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open-or-reuse of the "sms" screen, with no permission gate.
            var f = (sms)form2.Ff_MO("sms");
            if (f == null) f = new sms();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void tổngHợpNợKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gated by "BC"/"BCN".
            DataTable dt = P_KTRA_QU("BC", "BCN", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao();
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.lable4 = "Mã CN";
                f.lable1 = "Tổng hợp nợ khách hàng";
                se.se_nsd nsd = se.Fse_KTRA();
                // Here visible8 is set before the "HCM" refusal. For ma_dvi "370" with nsd "HCM",
                // the return skips Show, so the flag never takes visible effect.
                if (nsd.ma_dvi == "370")
                {
                    f.visible8 = true;
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                // These flags are applied to every user who passes the gate, after the
                // unit-specific handling above.
                f.visible5 = false;
                f.visible3 = true;
                f.ten_bao_cao = "th_no_kh";
                f.Show();
            }
        }

        private void thốngKêTrạngTháiPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // For the six listed unit codes the click has no effect. The unit test runs first, so
            // those users never reach the P_KTRA_QU call.
            se.se_nsd nsd = se.Fse_KTRA();
            if (nsd.ma_dvi == "206" || nsd.ma_dvi == "207" || nsd.ma_dvi == "208" || nsd.ma_dvi == "209" || nsd.ma_dvi == "211" || nsd.ma_dvi == "212")
            {
            }
            else
            {
                // All other units go through the "CPN"/"KTC" gate and get the bill status report
                // as an MDI child.
                DataTable dt = P_KTRA_QU("CPN", "KTC", "X");
                if (dt.Rows[0][0].ToString() == "")
                {
                    var f = new xem_bao_cao_khai_thac();
                    f.lable1 = "Báo cáo trạng thái bưu phẩm";
                    f.lable2 = "Từ ngày";
                    f.lable3 = "Đến ngày";
                    f.visible3 = true;
                    f.MdiParent = this;
                    f.ten_bao_cao = "tinh_trang_bill";
                    f.Show();
                }
                else
                {
                    MessageBox.Show(dt.Rows[0][0].ToString());
                }
            }
        }

        private void báoCáoThuChiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gated by "BC"/"BCN". It opens the general xem_bao_cao_chung viewer as an MDI child,
            // with visible10 on and visible4, visible5 and visible9 off.
            DataTable dt = P_KTRA_QU("BC", "BCN", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_chung();
                f.lable1 = "Báo cáo thu chi";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible5 = false;
                f.visible4 = false;
                f.MdiParent = this;
                f.visible9 = false;
                f.visible10 = true;
                f.ten_bao_cao = "bcao_thu_chi";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void thanhToánHóaĐơnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same gate and flag set as the income and expense report. Only the caption and
            // ten_bao_cao differ.
            DataTable dt = P_KTRA_QU("BC", "BCN", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_chung();
                f.lable1 = "Thanh toán hóa đơn chi tiết";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible5 = false;
                f.visible4 = false;
                f.MdiParent = this;
                f.visible9 = false;
                f.visible10 = true;
                f.ten_bao_cao = "thanh_toan_hoa_don";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void nạpTiềnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open-or-reuse of the "Nap_tien" screen, with no permission gate.
            var f = (Nap_tien)form2.Ff_MO("Nap_tien");
            if (f == null) f = new Nap_tien();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void víToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open-or-reuse of the "cn_vi_tct" screen, with no permission gate.
            var f = (cn_vi_tct)form2.Ff_MO("cn_vi_tct");
            if (f == null) f = new cn_vi_tct();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void đốiSoátNạpTiềnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            // Only ma_dvi "000" opens the top-up reconciliation screen. Any other unit code leaves
            // the click without effect and shows no message.
            if (nsd.ma_dvi == "000")
            {
                var f = (Doi_soat_nap_tien)form2.Ff_MO("Doi_soat_nap_tien");
                if (f == null) f = new Doi_soat_nap_tien();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
        }

        private void xácNhậnThanhToánToolStripMenuItem_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            // Open-or-reuse of the "xac_nhan_ttoan" screen. The unit code is not used to choose
            // the screen.
            var f = (xac_nhan_ttoan)form2.Ff_MO("xac_nhan_ttoan");
            if (f == null) f = new xac_nhan_ttoan();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void thanhToánVíToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gated by "BC"/"BCN". Visible3 is turned on together with visible10 for the wallet
            // payment report.
            DataTable dt = P_KTRA_QU("BC", "BCN", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao();
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.lable1 = "Báo cáo thanh toán ví";
                f.visible5 = false;
                f.visible4 = false;
                f.visible3 = true;
                f.visible9 = false;
                f.MdiParent = this;
                f.visible10 = true;
                f.ten_bao_cao = "thanh_toan_vi";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            // Dispatch by unit code, tested in this order. Examples: "165" opens dieu_phoi_163,
            // "211" opens dieu_phoi_206, "222" opens bke_dieu_phoi, and any other code, such as
            // "100", opens dieu_phoi.
            if (nsd.ma_dvi == "163" || nsd.ma_dvi == "164" || nsd.ma_dvi == "165" || nsd.ma_dvi == "167")
            {
                var f = (dieu_phoi_163)form2.Ff_MO("dieu_phoi_163");
                if (f == null) f = new dieu_phoi_163();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (nsd.ma_dvi == "206" || nsd.ma_dvi == "207" || nsd.ma_dvi == "208" || nsd.ma_dvi == "209" || nsd.ma_dvi == "211" || nsd.ma_dvi == "212")
            {
                var f = (dieu_phoi_206)form2.Ff_MO("dieu_phoi_206");
                if (f == null) f = new dieu_phoi_206();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (nsd.ma_dvi == "223" || nsd.ma_dvi == "222")
            {
                var f = (bke_dieu_phoi)form2.Ff_MO("bke_dieu_phoi");
                if (f == null) f = new bke_dieu_phoi();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                var f = (dieu_phoi)form2.Ff_MO("dieu_phoi");
                if (f == null) f = new dieu_phoi();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // Two conditions must both hold. The "CPN"/"KTC" check must return an empty first
            // cell, and the session unit must be "545".
            DataTable dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "545")
                {
                    var f = new xem_bao_cao_khai_thac();
                    f.lable1 = "Báo cáo doanh thu TTKT";
                    f.lable2 = "Từ ngày";
                    f.lable3 = "Đến ngày";
                    f.visible3 = true;
                    f.MdiParent = this;
                    f.ten_bao_cao = "doanh_thu_ttkt";
                    f.Show();
                }
                else
                {
                    // Users who pass the permission query but belong to any unit other than "545"
                    // get this fixed message instead of the report.
                    MessageBox.Show("Bạn không có quyền!");
                }
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {

        }

        private void bảngKêTổngHợpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gated by "CPN"/"KTC". It opens the khai_thac viewer as an MDI child with visible3
            // on.
            DataTable dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new xem_bao_cao_khai_thac();
                f.lable1 = "Báo cáo tổng hợp công nợ";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible3 = true;
                se.se_nsd nsd = se.Fse_KTRA();
                f.MdiParent = this;
                f.ten_bao_cao = "tong_hop_cong_no";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void thùLaoĐơnPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same gate and viewer setup as the general debt summary. Only the caption and
            // ten_bao_cao differ.
            DataTable dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new xem_bao_cao_khai_thac();
                f.lable1 = "Báo cáo thù lao tuyến phát";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible3 = true;
                se.se_nsd nsd = se.Fse_KTRA();
                f.MdiParent = this;
                f.ten_bao_cao = "thu_lao_tuyen_phat";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void hoaHồngĐơnNhậnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same gate and viewer setup as the general debt summary. Only the caption and
            // ten_bao_cao differ.
            DataTable dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new xem_bao_cao_khai_thac();
                f.lable1 = "Báo cáo hoa hồng đơn nhận";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible3 = true;
                se.se_nsd nsd = se.Fse_KTRA();
                f.MdiParent = this;
                f.ten_bao_cao = "hoa_hong_don_nhan";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void đơnNộiTỉnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same gate and viewer setup as the general debt summary. Only the caption and
            // ten_bao_cao differ.
            DataTable dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new xem_bao_cao_khai_thac();
                f.lable1 = "Báo cáo đơn nội tỉnh";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible3 = true;
                se.se_nsd nsd = se.Fse_KTRA();
                f.MdiParent = this;
                f.ten_bao_cao = "don_noi_tinh";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // The fully qualified name picks Thong_tin_nhap_bill from QuameFen.Forms.GD. The usual
            // open-or-reuse steps follow, with no permission gate.
            var f = (QuameFen.Forms.GD.Thong_tin_nhap_bill)form2.Ff_MO("Thong_tin_nhap_bill");
            if (f == null) f = new QuameFen.Forms.GD.Thong_tin_nhap_bill();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

    }
}
