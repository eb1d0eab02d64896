/*
 * Menu handlers of the main MDI window that open working screens and report viewers. Most handlers
 * first call P_KTRA_QU with a module code, a function code and "X", and go on only when the first
 * cell of the returned table is empty; any other text in that cell is shown to the user and
 * nothing opens. Screen handlers ask Cthuvien.form2.Ff_MO for an instance by name, create one when
 * it returns null, then set MdiParent, Show and Activate in that order. Report handlers build a
 * new viewer on every click and set its captions, visibility flags and ten_bao_cao before calling
 * Show. Dispose releases the designer components before the base form.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace QuameFen
{
    public partial class fMain : DevComponents.DotNetBar.Office2007Form
    {
        private void trạngTháiBillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The name passed to Ff_MO matches the cast type; if the two ever differ and Ff_MO
            // returns a form, the cast throws InvalidCastException.
            var fSN = (transporter.Forms.KT.Trang_thai_don)Cthuvien.form2.Ff_MO("Trang_thai_don");
            if (fSN == null) fSN = new transporter.Forms.KT.Trang_thai_don ();
            // MdiParent is set before Show so the screen opens as a child inside the main window
            // rather than as its own top-level window.
            fSN.MdiParent = this;
            fSN.Show();
            // Activate brings a reused, already visible instance to the front, which Show alone
            // does not do.
            fSN.Activate();
        }
        private void phiếuThuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check reads Rows[0] without testing the row count, so a result table with no
            // rows throws IndexOutOfRangeException instead of showing a message.
            DataTable kt = P_KTRA_QU("CPN", "NCN", "X");
            if (kt.Rows[0][0].ToString() == "")
            {
                var fSN = (transporter.Forms.KH.phieu_thu_cnkh)Cthuvien.form2.Ff_MO("phieu_thu_cnkh");
                if (fSN == null) fSN = new transporter.Forms.KH.phieu_thu_cnkh ();
                fSN.MdiParent = this;
                fSN.Show();
                fSN.Activate();
            }
            else
            {
                // The refusal text comes straight from the first cell of the check result; no text
                // of its own is added here.
                MessageBox.Show(kt.Rows[0][0].ToString());
            }
        }

        private void phiếuChiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same CPN/NCN right guards the receipt, payment, cash book, monthly debt and lock
            // screens, so changing the codes in one handler leaves the others as they are.
            DataTable kt = P_KTRA_QU("CPN", "NCN", "X");
            if (kt.Rows[0][0].ToString() == "")
            {
                var fSN = (COD.Forms.KH.phieu_chi_cnkh)Cthuvien.form2.Ff_MO("phieu_chi_cnkh");
                if (fSN == null) fSN = new COD.Forms.KH.phieu_chi_cnkh ();
                fSN.MdiParent = this;
                fSN.Show();
                fSN.Activate();
            }
            else
            {
                MessageBox.Show(kt.Rows[0][0].ToString());
            }
        }

        private void sổQuỹToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable kt = P_KTRA_QU("CPN", "NCN", "X");
            if (kt.Rows[0][0].ToString() == "")
            {
                var fSN = (transporter.Forms.KH.baocao_quy)Cthuvien.form2.Ff_MO("baocao_quy");
                if (fSN == null) fSN = new transporter.Forms.KH.baocao_quy ();
                fSN.MdiParent = this;
                fSN.Show();
                fSN.Activate();
            }
            else
            {
                MessageBox.Show(kt.Rows[0][0].ToString());
            }
        }

        private void côngNợKHTheoThángToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable kt = P_KTRA_QU("CPN", "NCN", "X");
            if (kt.Rows[0][0].ToString() == "")
            {
                var fSN = (COD.Forms.KH.cnkh_thang)Cthuvien.form2.Ff_MO("cnkh_thang");
                if (fSN == null) fSN = new COD.Forms.KH.cnkh_thang ();
                fSN.MdiParent = this;
                fSN.Show();
                fSN.Activate();
            }
            else
            {
                MessageBox.Show(kt.Rows[0][0].ToString());
            }
        }

        private void sảnLượngThựcHiệnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No right check runs here, and a new viewer is made on every click; with no MdiParent
            // it opens as a separate top-level window.
            var fSN = new QuameFen.Forms.xem_bao_cao_sms();
            fSN.lable1 = "Sản lượng SMS trong kỳ";
            // ten_bao_cao picks the report the viewer runs, so it must be set before Show.
            fSN.ten_bao_cao = "sms";

            fSN.Show();
        }
        private void KHOA_Click(object sender, EventArgs e)
        {
            DataTable kt = P_KTRA_QU("CPN", "NCN", "X");
            if (kt.Rows[0][0].ToString() == "")
            {
                // The lock screen is reached only after the same CPN/NCN check as the voucher
                // screens, so a user refused there is refused here too.
                var fSN = (transporter.Forms.KH.khoa_so_lieu)Cthuvien.form2.Ff_MO("khoa_so_lieu");
                if (fSN == null) fSN = new transporter.Forms.KH.khoa_so_lieu ();
                fSN.MdiParent = this;
                fSN.Show();
                fSN.Activate();
            }
            else
            {
                MessageBox.Show(kt.Rows[0][0].ToString());
            }
        }

        private void HT_MR_Click(object sender, EventArgs e)
        {


        }

        private void bưuTáXácNhậnĐiLấyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This screen and the next one open with no right check at all.
            var fSN = (COD.Forms.KT.bke_di_lay_xac_nhan)Cthuvien.form2.Ff_MO("bke_di_lay_xac_nhan");
            if (fSN == null) fSN = new COD.Forms.KT.bke_di_lay_xac_nhan();
            fSN.MdiParent = this;
            fSN.Show();
            fSN.Activate();
        }

        private void bưuTáXácNhậnĐãLấyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fSN = (COD.Forms.KT.bke_da_lay_xac_nhan)Cthuvien.form2.Ff_MO("bke_da_lay_xac_nhan");
            if (fSN == null) fSN = new COD.Forms.KT.bke_da_lay_xac_nhan ();
            fSN.MdiParent = this;
            fSN.Show();
            fSN.Activate();
        }

        private void toolStripMenuItem5_Click_1(object sender, EventArgs e)
        {
            // This report uses the BC/BBP right, not the CPN rights of the screens above.
            DataTable kt = P_KTRA_QU("BC", "BBP", "X");
            if (kt.Rows[0][0].ToString() == "")
            {
                var fSN = new QuameFen.Forms.xem_bao_cao_chung ();
                fSN.lable2 = "Ngày ";
                fSN.lable5 = "";
                fSN.visible8 = false;
                fSN.visible5 = false;
                fSN.visible14 = true;
                fSN.visible13 = true;
                fSN.lable4 = "Mã KH";
                // Fse_KTRA supplies the current user record; only its ma_dvi is read here.
                Cthuvien.se.se_nsd ngdung = Cthuvien.se.Fse_KTRA();
                // Only unit 682 turns on visible18; for every other unit the flag keeps the
                // viewer's own default.
                if (ngdung.ma_dvi == "682")
                {
                    fSN.visible18 = true;
                }
                fSN.lable1 = "Kết quả phát chi tiết";
                fSN.ten_bao_cao = "ket_qua_phat_chi_tiet";

                // No MdiParent is set, so this viewer opens outside the main window, and a new
                // copy appears on each click.
                fSN.Show();
            }
            else
            {
                MessageBox.Show(kt.Rows[0][0].ToString());
            }
        }


        private void TI_Click(object sender, EventArgs e)
        {

        }

        private void CAP_PHAT_Click(object sender, EventArgs e)
        {

        }

        private void thốngKêToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The statistics screen has no right check, unlike most screens in this handler set.
            var fSN = (COD.Forms.GD.thong_ke)Cthuvien.form2.Ff_MO("thong_ke");
            if (fSN == null) fSN = new COD.Forms.GD.thong_ke ();
            fSN.MdiParent = this;
            fSN.Show();
            fSN.Activate();
        }

        private void check_cuoc_dtac_Click(object sender, EventArgs e)
        {
            var fKTBD = (COD.Forms.KT.BP_CHECK_CUOC_DTAC)Cthuvien.form2.Ff_MO("BP_CHECK_CUOC_DTAC");
            if (fKTBD == null) fKTBD = new COD.Forms.KT.BP_CHECK_CUOC_DTAC();
            fKTBD.MdiParent = this;
            fKTBD.Show();
            fKTBD.Activate();
        }

        private void khaiBáoSốKmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler and khai_bao_so_km_Click open the same VTAI_KM_NHAP screen through the
            // same name, so either menu entry reaches whatever instance Ff_MO gives back for that
            // name.
            var fSN = (COD.Forms.Ma.VTAI_KM_NHAP)Cthuvien.form2.Ff_MO("VTAI_KM_NHAP");
            if (fSN == null) fSN = new COD.Forms.Ma.VTAI_KM_NHAP ();
            fSN.MdiParent = this;
            fSN.Show();
            fSN.Activate();
        }

        private void khai_bao_so_km_Click(object sender, EventArgs e)
        {
            var fSN = (COD.Forms.Ma.VTAI_KM_NHAP)Cthuvien.form2.Ff_MO("VTAI_KM_NHAP");
            if (fSN == null) fSN = new COD.Forms.Ma.VTAI_KM_NHAP ();
            fSN.MdiParent = this;
            fSN.Show();
            fSN.Activate();
        }

        private void van_tai_cuoc_ct_Click(object sender, EventArgs e)
        {
            var fSN = (COD.Forms.Ma.VTAI_CUOC_CTIET)Cthuvien.form2.Ff_MO("VTAI_CUOC_CTIET");
            if (fSN == null) fSN = new COD.Forms.Ma.VTAI_CUOC_CTIET ();
            fSN.MdiParent = this;
            fSN.Show();
            fSN.Activate();
        }

        private void báoCáoTrạngTháiGIAOHÀNGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All the bill-status reports share the CPN/KTC right, and each one builds the same
            // xem_bao_cao_kthac_207 viewer.
            DataTable kt = P_KTRA_QU("CPN", "KTC", "X");
            if (kt.Rows[0][0].ToString() == "")
            {
                // A new viewer is made on every click; it is not looked up through Ff_MO, so
                // several copies can be open at once.
                var fSN_B2 = new COD.Forms.KT.xem_bao_cao_kthac_207();
                fSN_B2.lable1 = "Báo cáo trạng thái bưu phẩm giao hàng";
                fSN_B2.lable2 = "Từ ngày";
                fSN_B2.lable3 = "Đến ngày";
                fSN_B2.visible3 = true;
                Cthuvien.se.se_nsd ngdung = Cthuvien.se.Fse_KTRA();
                fSN_B2.MdiParent = this;
                // Apart from lable1, ten_bao_cao is the only setting that tells these status
                // reports apart, so copying a handler means changing both.
                fSN_B2.ten_bao_cao = "tinh_trang_bill_giao_hang"; 
                fSN_B2.Show();
            }
            else
            {
                MessageBox.Show(kt.Rows[0][0].ToString());
            }
        }

        private void toolStripMenuItem4_Click_2(object sender, EventArgs e)
        {
            DataTable kt = P_KTRA_QU("CPN", "KTC", "X");
            if (kt.Rows[0][0].ToString() == "")
            {
                var fSN_B2 = new COD.Forms.KT.xem_bao_cao_kthac_207();
                fSN_B2.lable1 = "Báo cáo trạng thái bưu phẩm dvkh";
                fSN_B2.lable2 = "Từ ngày";
                fSN_B2.lable3 = "Đến ngày";
                fSN_B2.visible3 = true;
                Cthuvien.se.se_nsd ngdung = Cthuvien.se.Fse_KTRA();
                fSN_B2.MdiParent = this;
                // Same setup as the delivery report; only the caption and the report name
                // "tinh_trang_bill_dvkh" differ.
                fSN_B2.ten_bao_cao = "tinh_trang_bill_dvkh"; 
                fSN_B2.Show();
            }
            else
            {
                MessageBox.Show(kt.Rows[0][0].ToString());
            }
        }

        private void báoCáoTrạngTháiKHOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable kt = P_KTRA_QU("CPN", "KTC", "X");
            if (kt.Rows[0][0].ToString() == "")
            {
                var fSN_B2 = new COD.Forms.KT.xem_bao_cao_kthac_207();
                fSN_B2.lable1 = "Báo cáo trạng thái bưu phẩm Kho";
                fSN_B2.lable2 = "Từ ngày";
                fSN_B2.lable3 = "Đến ngày";
                fSN_B2.visible3 = true;
                Cthuvien.se.se_nsd ngdung = Cthuvien.se.Fse_KTRA();
                fSN_B2.MdiParent = this;
                // Warehouse variant of the same viewer, run as "tinh_trang_bill_kho".
                fSN_B2.ten_bao_cao = "tinh_trang_bill_kho"; 
                fSN_B2.Show();
            }
            else
            {
                MessageBox.Show(kt.Rows[0][0].ToString());
            }
        }

        private void báoCáoTrạngTháiKẾTOÁNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable kt = P_KTRA_QU("CPN", "KTC", "X");
            if (kt.Rows[0][0].ToString() == "")
            {
                var fSN_B2 = new COD.Forms.KT.xem_bao_cao_kthac_207();
                fSN_B2.lable1 = "Báo cáo trạng thái bưu phẩm Kế toán";
                fSN_B2.lable2 = "Từ ngày";
                fSN_B2.lable3 = "Đến ngày";
                fSN_B2.visible3 = true;
                Cthuvien.se.se_nsd ngdung = Cthuvien.se.Fse_KTRA();
                fSN_B2.MdiParent = this;
                // Accounting variant of the same viewer, run as "tinh_trang_bill_ke_toan".
                fSN_B2.ten_bao_cao = "tinh_trang_bill_ke_toan"; 
                fSN_B2.Show();
            }
            else
            {
                MessageBox.Show(kt.Rows[0][0].ToString());
            }
        }

        private void báoCáoSảnLượngChoNHÂNSỰToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable kt = P_KTRA_QU("CPN", "KTC", "X");
            if (kt.Rows[0][0].ToString() == "")
            {
                var fSN_B2 = new COD.Forms.KT.xem_bao_cao_kthac_207();
                fSN_B2.lable1 = "Báo cáo trạng thái bưu phẩm nhân sự";
                fSN_B2.lable2 = "Từ ngày";
                fSN_B2.lable3 = "Đến ngày";
                fSN_B2.visible3 = true;
                Cthuvien.se.se_nsd ngdung = Cthuvien.se.Fse_KTRA();
                fSN_B2.MdiParent = this;
                // Staff variant of the same viewer, run as "tinh_trang_bill_sluong_hr".
                fSN_B2.ten_bao_cao = "tinh_trang_bill_sluong_hr"; 
                fSN_B2.Show();
            }
            else
            {
                MessageBox.Show(kt.Rows[0][0].ToString());
            }
        }

        private void nhânViênKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The customer staff screen is guarded by the HT/HHT right rather than a CPN right.
            DataTable kt = P_KTRA_QU("HT", "HHT", "X");
            if (kt.Rows[0][0].ToString() == "")
            {
                var fSN = (COD.Forms.KH.nhanvien_kh)Cthuvien.form2.Ff_MO("nhanvien_kh");
                if (fSN == null) fSN = new COD.Forms.KH.nhanvien_kh ();
                fSN.MdiParent = this;
                fSN.Show();
                fSN.Activate();
            }
            else
            {
                MessageBox.Show(kt.Rows[0][0].ToString());
            }
        }

        private void toolStripMenuItem9_Click_1(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd ngdung = Cthuvien.se.Fse_KTRA();
            // Only unit 223 opens this screen; for every other unit the click does nothing and
            // shows no message.
            if (ngdung.ma_dvi == "223")
            {
                var NFD = (COD.Forms.KT.xnhan_dieu_phoi_223)Cthuvien.form2.Ff_MO("xnhan_dieu_phoi_223");
                if (NFD == null) NFD = new COD.Forms.KT.xnhan_dieu_phoi_223();
                NFD.MdiParent = this;
                NFD.Show();
                NFD.Activate();
            }
        }

        private void đóngGóiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike toolStripMenuItem9_Click_1, this handler opens dieu_phoi_223 with no unit
            // check and no right check.
            var NFD = (LOG.Forms.KT.dieu_phoi_223)Cthuvien.form2.Ff_MO("dieu_phoi_223");
            if (NFD == null) NFD = new LOG.Forms.KT.dieu_phoi_223();
            NFD.MdiParent = this;
            NFD.Show();
            NFD.Activate();

        }

        private void kháchHàngNgưngDịchVụToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The stopped-customer screen opens with no right check.
            var NFD = (Express.Forms.GD.frmKhNgungDv_BaoTin)Cthuvien.form2.Ff_MO("frmKhNgungDv_BaoTin");
            if (NFD == null) NFD = new Express.Forms.GD.frmKhNgungDv_BaoTin();
            NFD.MdiParent = this;
            NFD.Show();
            NFD.Activate();

        }

        private void báoCáoTrạngTháiGIAOLỖIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable kt = P_KTRA_QU("CPN", "KTC", "X");
            if (kt.Rows[0][0].ToString() == "")
            {
                var fSN_B2 = new COD.Forms.KT.xem_bao_cao_kthac_207();
                fSN_B2.lable1 = "Báo cáo trạng thái giao lỗi";
                fSN_B2.lable2 = "Từ ngày";
                fSN_B2.lable3 = "Đến ngày";
                fSN_B2.visible3 = true;
                Cthuvien.se.se_nsd ngdung = Cthuvien.se.Fse_KTRA();
                fSN_B2.MdiParent = this;
                // Run as "tinh_trang_bill_ttai_loi" with the same date captions as the other
                // status reports.
                fSN_B2.ten_bao_cao = "tinh_trang_bill_ttai_loi";
                fSN_B2.Show();
            }
            else
            {
                MessageBox.Show(kt.Rows[0][0].ToString());
            }
        }

        private void báoCáoTrạngTháiGIAOHÀNGTheoChuyếnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable kt = P_KTRA_QU("CPN", "KTC", "X");
            // This handler tests the refusal case first and returns early; the result is the same
            // as the if/else form used by the other handlers.
            if (kt.Rows[0][0].ToString() != "")
            {
                MessageBox.Show(kt.Rows[0][0].ToString());
                return;
            }
            var fSN_B2 = new   COD.Forms.KT.xem_bao_cao_kthac_207  ();
            // This caption is the same text as the giao lỗi report, so only ten_bao_cao below
            // tells the two viewers apart.
            fSN_B2.lable1 = "Báo cáo trạng thái giao lỗi";
            fSN_B2.lable2 = "Từ ngày";
            fSN_B2.lable3 = "Đến ngày";
            fSN_B2.visible3 = true;
            Cthuvien.se.se_nsd ngdung = Cthuvien.se.Fse_KTRA();
            fSN_B2.MdiParent = this;
            // The report name "tinh_trang_bill_giao_hang_chuyen" selects the per-trip delivery
            // status report.
            fSN_B2.ten_bao_cao = "tinh_trang_bill_giao_hang_chuyen";
            fSN_B2.Show();
        }

        private void bảnĐồXeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The map screen has no right check and is reused through Ff_MO like the other
            // screens.
            var fo = (Express.Forms.Map.FrmGgMapEup)Cthuvien.form2.Ff_MO("FrmGgMapEup");
            if (fo == null) fo = new Express.Forms.Map.FrmGgMapEup();
            fo.MdiParent = this;
            fo.Show();
            fo.Activate();
        }

        private void chiPhíTheoChuyếnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The trip cost entry screen is the only one here from the QuameFen.Forms.GD
            // namespace; it opens with no right check.
            var fo = (QuameFen.Forms.GD.frmNhapChiPhiChuyenXe )Cthuvien.form2.Ff_MO("frmNhapChiPhiChuyenXe");
            if (fo == null) fo = new QuameFen.Forms.GD.frmNhapChiPhiChuyenXe ();
            fo.MdiParent = this;
            fo.Show();
            fo.Activate();
        }

        private void xácNhậnChiPhíPhátCủaLáiXeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fo = (transporter.Forms.KT.VTAI_XN_CHI_PHI_PHAT)Cthuvien.form2.Ff_MO("VTAI_XN_CHI_PHI_PHAT");
            if (fo == null) fo = new transporter.Forms.KT.VTAI_XN_CHI_PHI_PHAT();
            fo.MdiParent = this;
            fo.Show();
            fo.Activate();
        }

        private void quậnHuyệnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The district list screen opens with no right check and follows the same reuse
            // pattern.
            var frm = (COD.Forms.Ma.VTAI_MA_HUYEN)Cthuvien.form2.Ff_MO("VTAI_MA_HUYEN");
            if (frm == null) frm = new COD.Forms.Ma.VTAI_MA_HUYEN();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        private void tổngHợpLạiCướcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The freight recalculation screen is opened with no right check.
            var fo = (Express.Forms.GD.frmTongHopCuoc) Cthuvien.form2.Ff_MO("frmTongHopCuoc");
            if (fo == null) fo = new Express.Forms.GD.frmTongHopCuoc ();
            fo.MdiParent = this;
            fo.Show();
            fo.Activate();
        }

        private void zaloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The API log screen opens with no right check.
            var fo = (Express.Forms.GD.FrmShowLogApi )Cthuvien.form2.Ff_MO("FrmShowLogApi");
            if (fo == null) fo = new Express.Forms.GD.FrmShowLogApi();
            fo.MdiParent = this;
            fo.Show();
            fo.Activate();
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call; components stays null when the
            // designer added no components, so the null test avoids a NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form is disposed last, after this form's own components have been released.
            base.Dispose(disposing);
        }
    }
}
