/*
 * Menu click handlers on the main MDI form, each opening one report viewer or work form. Most
 * start with P_KTRA_QU and three code strings and go on only when the first cell of the returned
 * table has empty text; otherwise they show that text in a message box. Many then read ma_dvi, and
 * sometimes nsd, from Fse_KTRA to refuse the user or choose a unit-specific form variant. Report
 * handlers build a fresh viewer on every click, set its lable, visible and ten_bao_cao values, and
 * then call Show. Work-form handlers take an instance from form2.Ff_MO by type name or create one
 * when it returns null, set this form as MdiParent, then call Show and Activate in that order.
 */
namespace QuameFen
{
    using Cthuvien;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Rendering;
    using Express.Forms.GD;
    using Infragistics.Documents.Excel;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinTabbedMdi;
    using Microsoft.Office.Interop.Word;
    using System;
    using System.Data;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using QuameFen.Forms;
    using transporter.Forms.KH;
    using transporter.Forms.KT;
    using COD.Forms.KH;
    using COD.Forms.KT;
    public partial class fMain_545 : Office2007Form
    {
        /// <summary>
        /// Opens a report viewer after two gates. First, the P_KTRA_QU result must have empty text
        /// in its first cell. Second, a user whose ma_dvi is "370" and whose nsd is "HCM" gets a
        /// refusal message. Any other pair passes, for example ma_dvi "370" with a different nsd.
        /// </summary>
        private void doanhThuTheoTuyếnPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check result is read only through Rows[0][0], so the table must hold at least
            // one row or the indexing throws. A DBNull first cell converts to an empty string and
            // so counts as a pass.
            System.Data.DataTable dataTable = P_KTRA_QU("BC", "BDT", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                // The user values are fetched only after the first gate passes, so a failing check
                // shows its text and never reaches this call.
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    // The refusal needs both values at once, and the return comes before the
                    // viewer is created, so no window opens for that user.
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                // No MdiParent is set, so this viewer opens as a separate top-level window, unlike
                // the khai_thac and chung viewers further down. A new instance is built on each
                // click, so repeated clicks give several windows.
                xem_bao_cao_kh xem_bao_cao_kh = new xem_bao_cao_kh();
                xem_bao_cao_kh.lable1 = "Doanh thu tổng hợp theo tuyến phát";
                xem_bao_cao_kh.lable2 = "Từ ngày";
                xem_bao_cao_kh.lable3 = "Đến ngày";
                xem_bao_cao_kh.lable4 = "Mã Đ.Tác";
                xem_bao_cao_kh.visible4 = true;
                xem_bao_cao_kh.visible6 = true;
                // The next handler sets the same captions and flags. The gated giao nhận handler
                // after it differs from this one only in lable1 and ten_bao_cao.
                xem_bao_cao_kh.ten_bao_cao = "cong_no_th_tuyenphat";
                xem_bao_cao_kh.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Builds the same viewer type as the handler above, but with no P_KTRA_QU call and no unit
        /// test, so every user who can click this item gets the viewer.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            xem_bao_cao_kh xem_bao_cao_kh = new xem_bao_cao_kh();
            xem_bao_cao_kh.lable1 = "Doanh thu chi tiết theo NVGN";
            xem_bao_cao_kh.lable2 = "Từ ngày";
            xem_bao_cao_kh.lable3 = "Đến ngày";
            xem_bao_cao_kh.lable4 = "Mã NVGN";
            xem_bao_cao_kh.visible4 = true;
            xem_bao_cao_kh.visible6 = true;
            xem_bao_cao_kh.ten_bao_cao = "cong_no_nvgn_ct";
            xem_bao_cao_kh.Show();
        }
        /// <summary>
        /// Uses the same two gates, captions and flags as the tuyến phát handler. Only lable1 and
        /// the report name cong_no_th_tuyennhan differ.
        /// </summary>
        private void doanhThuTheoNVGNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("BC", "BDT", "X");
            if (dataTable.Rows[0][0].ToString() == "")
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
                xem_bao_cao_kh xem_bao_cao_kh = new xem_bao_cao_kh();
                xem_bao_cao_kh.lable1 = "Doanh thu tổng hợp theo giao nhận";
                xem_bao_cao_kh.lable2 = "Từ ngày";
                xem_bao_cao_kh.lable3 = "Đến ngày";
                xem_bao_cao_kh.lable4 = "Mã Đ.Tác";
                xem_bao_cao_kh.visible4 = true;
                xem_bao_cao_kh.visible6 = true;
                xem_bao_cao_kh.ten_bao_cao = "cong_no_th_tuyennhan";
                xem_bao_cao_kh.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// This is the reuse-or-create pattern used by most work forms in this class. Ff_MO is
        /// called with the type name as a string, and the result is cast to that type. A new form
        /// is constructed only when the result is null.
        /// </summary>
        private void sMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If Ff_MO returns an object of another type for this name, the cast throws
            // InvalidCastException; it does not yield null.
            sms _sms = (sms)form2.Ff_MO("sms");
            if (_sms == null)
            {
                _sms = new sms();
            }
            // MdiParent is set before Show so the form opens inside this window. Activate after
            // Show brings an instance that was already open to the front.
            _sms.MdiParent = this;
            _sms.Show();
            _sms.Activate();
        }
        /// <summary>
        /// Gated by the BC/BCN code pair. There is no else branch, so a non-empty check text ends
        /// the click silently, without the message the other gated handlers show.
        /// </summary>
        private void tổngHợpNợKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A DBNull first cell counts as a pass here too. The table must have at least one row.
            System.Data.DataTable dataTable = P_KTRA_QU("BC", "BCN", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao xem_bao_cao = new xem_bao_cao();
                xem_bao_cao.lable2 = "Từ ngày";
                xem_bao_cao.lable3 = "Đến ngày";
                xem_bao_cao.lable4 = "Mã CN";
                xem_bao_cao.lable1 = "Tổng hợp nợ khách hàng";
                // The user values are read after the viewer object is built but before Show. A
                // refused user therefore leaves an unshown instance that is simply dropped.
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    // visible8 is switched on for every ma_dvi "370" user before the nsd test, so
                    // it only takes effect for users of that unit who pass the test.
                    xem_bao_cao.visible8 = true;
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                // These two flags are set for every user who gets this far, whatever their unit.
                xem_bao_cao.visible5 = false;
                xem_bao_cao.visible3 = true;
                xem_bao_cao.ten_bao_cao = "th_no_kh";
                xem_bao_cao.Show();
            }
        }
        /// <summary>
        /// Gated by the CPN/KTC code pair. Builds an MDI-child khai_thac viewer with date captions
        /// and visible3 on, for report tinh_trang_bill. The bảng kê, thù lao, hoa hồng and đơn nội
        /// tỉnh handlers below repeat this shape.
        /// </summary>
        private void thốngKêTrạngTháiPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("CPN", "KTC", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_khai_thac xem_bao_cao_khai_thac = new xem_bao_cao_khai_thac();
                xem_bao_cao_khai_thac.lable1 = "Báo cáo trạng thái bưu phẩm";
                xem_bao_cao_khai_thac.lable2 = "Từ ngày";
                xem_bao_cao_khai_thac.lable3 = "Đến ngày";
                xem_bao_cao_khai_thac.visible3 = true;
                se.se_nsd as_nsd = se.Fse_KTRA();
                // MdiParent is assigned before Show so the viewer opens inside this window.
                xem_bao_cao_khai_thac.MdiParent = this;
                xem_bao_cao_khai_thac.ten_bao_cao = "tinh_trang_bill";
                xem_bao_cao_khai_thac.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Gated by BC/BCN, like the customer debt report, but this handler shows the check text on
        /// failure. It sets visible4, visible5 and visible9 off and visible10 on, and attaches the
        /// viewer to this window.
        /// </summary>
        private void báoCáoThuChiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("BC", "BCN", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_chung xem_bao_cao_chung = new xem_bao_cao_chung();
                xem_bao_cao_chung.lable1 = "Báo cáo thu chi";
                xem_bao_cao_chung.lable2 = "Từ ngày";
                xem_bao_cao_chung.lable3 = "Đến ngày";
                xem_bao_cao_chung.visible5 = false;
                xem_bao_cao_chung.visible4 = false;
                xem_bao_cao_chung.MdiParent = this;
                xem_bao_cao_chung.visible9 = false;
                xem_bao_cao_chung.visible10 = true;
                xem_bao_cao_chung.ten_bao_cao = "bcao_thu_chi";
                xem_bao_cao_chung.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Uses the same gate, flags and MDI attachment as báo cáo thu chi. Only lable1 and the
        /// report name thanh_toan_hoa_don differ.
        /// </summary>
        private void thanhToánHóaĐơnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("BC", "BCN", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_chung xem_bao_cao_chung = new xem_bao_cao_chung();
                xem_bao_cao_chung.lable1 = "Thanh toán hóa đơn chi tiết";
                xem_bao_cao_chung.lable2 = "Từ ngày";
                xem_bao_cao_chung.lable3 = "Đến ngày";
                xem_bao_cao_chung.visible5 = false;
                xem_bao_cao_chung.visible4 = false;
                xem_bao_cao_chung.MdiParent = this;
                xem_bao_cao_chung.visible9 = false;
                xem_bao_cao_chung.visible10 = true;
                xem_bao_cao_chung.ten_bao_cao = "thanh_toan_hoa_don";
                xem_bao_cao_chung.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Opens Nap_tien with no permission check and no unit test, using the same reuse-or-create
        /// steps as the sms handler.
        /// </summary>
        private void nạpTiềnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Nap_tien nap_tien = (Nap_tien)form2.Ff_MO("Nap_tien");
            if (nap_tien == null)
            {
                nap_tien = new Nap_tien();
            }
            nap_tien.MdiParent = this;
            nap_tien.Show();
            nap_tien.Activate();
        }
        /// <summary>
        /// Uses the same ungated reuse-or-create steps for cn_vi_tct.
        /// </summary>
        private void víToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cn_vi_tct cn_vi_tct = (cn_vi_tct)form2.Ff_MO("cn_vi_tct");
            if (cn_vi_tct == null)
            {
                cn_vi_tct = new cn_vi_tct();
            }
            cn_vi_tct.MdiParent = this;
            cn_vi_tct.Show();
            cn_vi_tct.Activate();
        }
        /// <summary>
        /// Only a user whose ma_dvi is exactly "000" gets the form. For any other value the click
        /// does nothing and shows no message.
        /// </summary>
        private void đốiSoátNạpTiềnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            if (nsd.ma_dvi == "000")
            {
                Doi_soat_nap_tien doi_soat_nap_tien = (Doi_soat_nap_tien)form2.Ff_MO("Doi_soat_nap_tien");
                if (doi_soat_nap_tien == null)
                {
                    doi_soat_nap_tien = new Doi_soat_nap_tien();
                }
                doi_soat_nap_tien.MdiParent = this;
                doi_soat_nap_tien.Show();
                doi_soat_nap_tien.Activate();
            }
        }
        /// <summary>
        /// Opens xac_nhan_ttoan for every user. The value from Fse_KTRA does not affect which form
        /// opens or whether it opens.
        /// </summary>
        private void xácNhậnThanhToánToolStripMenuItem_Click(object sender, EventArgs e)
        {
            se.se_nsd as_nsd = se.Fse_KTRA();
            xac_nhan_ttoan xac_nhan_ttoan = (xac_nhan_ttoan)form2.Ff_MO("xac_nhan_ttoan");
            if (xac_nhan_ttoan == null)
            {
                xac_nhan_ttoan = new xac_nhan_ttoan();
            }
            xac_nhan_ttoan.MdiParent = this;
            xac_nhan_ttoan.Show();
            xac_nhan_ttoan.Activate();
        }
        /// <summary>
        /// Gated by BC/BCN. Uses the xem_bao_cao viewer, like the customer debt report, but with
        /// visible3 on, visible4, visible5 and visible9 off, visible10 on, and the viewer attached
        /// as an MDI child.
        /// </summary>
        private void thanhToánVíToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("BC", "BCN", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao xem_bao_cao = new xem_bao_cao();
                xem_bao_cao.lable2 = "Từ ngày";
                xem_bao_cao.lable3 = "Đến ngày";
                xem_bao_cao.lable1 = "Báo cáo thanh toán ví";
                xem_bao_cao.visible5 = false;
                xem_bao_cao.visible4 = false;
                xem_bao_cao.visible3 = true;
                xem_bao_cao.visible9 = false;
                xem_bao_cao.MdiParent = this;
                xem_bao_cao.visible10 = true;
                xem_bao_cao.ten_bao_cao = "thanh_toan_vi";
                xem_bao_cao.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Picks one of two dispatch forms by unit. ma_dvi 163, 164, 165 or 167 opens
        /// dieu_phoi_163, and any other value opens dieu_phoi. For example, "166" is not in the
        /// list and gets dieu_phoi. Neither branch runs a P_KTRA_QU check.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            if (nsd.ma_dvi == "163" || nsd.ma_dvi == "164" || nsd.ma_dvi == "165" || nsd.ma_dvi == "167")
            {
                dieu_phoi_163 dieu_phoi_ = (dieu_phoi_163)form2.Ff_MO("dieu_phoi_163");
                if (dieu_phoi_ == null)
                {
                    dieu_phoi_ = new dieu_phoi_163();
                }
                dieu_phoi_.MdiParent = this;
                dieu_phoi_.Show();
                dieu_phoi_.Activate();
            }
            else
            {
                // Each branch calls Ff_MO with its own type name and casts to that type.
                dieu_phoi dieu_phoi = (dieu_phoi)form2.Ff_MO("dieu_phoi");
                if (dieu_phoi == null)
                {
                    dieu_phoi = new dieu_phoi();
                }
                dieu_phoi.MdiParent = this;
                dieu_phoi.Show();
                dieu_phoi.Activate();
            }
        }
        /// <summary>
        /// Two gates run in order. First the CPN/KTC check text must be empty, then ma_dvi must be
        /// "545". A failing check shows its own text. A passing check from any other unit shows the
        /// fixed no-permission message instead.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("CPN", "KTC", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "545")
                {
                    xem_bao_cao_khai_thac xem_bao_cao_khai_thac = new xem_bao_cao_khai_thac();
                    xem_bao_cao_khai_thac.lable1 = "Báo cáo doanh thu TTKT";
                    xem_bao_cao_khai_thac.lable2 = "Từ ngày";
                    xem_bao_cao_khai_thac.lable3 = "Đến ngày";
                    xem_bao_cao_khai_thac.visible3 = true;
                    xem_bao_cao_khai_thac.MdiParent = this;
                    xem_bao_cao_khai_thac.ten_bao_cao = "doanh_thu_ttkt";
                    xem_bao_cao_khai_thac.Show();
                }
                else
                {
                    MessageBox.Show("Bạn không có quyền!");
                }
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Identical to the trạng thái phát handler except for lable1 and the report name
        /// tong_hop_cong_no.
        /// </summary>
        private void bảngKêTổngHợpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("CPN", "KTC", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_khai_thac xem_bao_cao_khai_thac = new xem_bao_cao_khai_thac();
                xem_bao_cao_khai_thac.lable1 = "Báo cáo tổng hợp công nợ";
                xem_bao_cao_khai_thac.lable2 = "Từ ngày";
                xem_bao_cao_khai_thac.lable3 = "Đến ngày";
                xem_bao_cao_khai_thac.visible3 = true;
                se.se_nsd as_nsd = se.Fse_KTRA();
                xem_bao_cao_khai_thac.MdiParent = this;
                xem_bao_cao_khai_thac.ten_bao_cao = "tong_hop_cong_no";
                xem_bao_cao_khai_thac.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Same khai_thac shape, with report name thu_lao_tuyen_phat.
        /// </summary>
        private void thùLaoĐơnPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("CPN", "KTC", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_khai_thac xem_bao_cao_khai_thac = new xem_bao_cao_khai_thac();
                xem_bao_cao_khai_thac.lable1 = "Báo cáo thù lao tuyến phát";
                xem_bao_cao_khai_thac.lable2 = "Từ ngày";
                xem_bao_cao_khai_thac.lable3 = "Đến ngày";
                xem_bao_cao_khai_thac.visible3 = true;
                se.se_nsd as_nsd = se.Fse_KTRA();
                xem_bao_cao_khai_thac.MdiParent = this;
                xem_bao_cao_khai_thac.ten_bao_cao = "thu_lao_tuyen_phat";
                xem_bao_cao_khai_thac.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Same khai_thac shape, with report name hoa_hong_don_nhan.
        /// </summary>
        private void hoaHồngĐơnNhậnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("CPN", "KTC", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_khai_thac xem_bao_cao_khai_thac = new xem_bao_cao_khai_thac();
                xem_bao_cao_khai_thac.lable1 = "Báo cáo hoa hồng đơn nhận";
                xem_bao_cao_khai_thac.lable2 = "Từ ngày";
                xem_bao_cao_khai_thac.lable3 = "Đến ngày";
                xem_bao_cao_khai_thac.visible3 = true;
                se.se_nsd as_nsd = se.Fse_KTRA();
                xem_bao_cao_khai_thac.MdiParent = this;
                xem_bao_cao_khai_thac.ten_bao_cao = "hoa_hong_don_nhan";
                xem_bao_cao_khai_thac.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Same khai_thac shape, with report name don_noi_tinh.
        /// </summary>
        private void đơnNộiTỉnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("CPN", "KTC", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_khai_thac xem_bao_cao_khai_thac = new xem_bao_cao_khai_thac();
                xem_bao_cao_khai_thac.lable1 = "Báo cáo đơn nội tỉnh";
                xem_bao_cao_khai_thac.lable2 = "Từ ngày";
                xem_bao_cao_khai_thac.lable3 = "Đến ngày";
                xem_bao_cao_khai_thac.visible3 = true;
                se.se_nsd as_nsd = se.Fse_KTRA();
                xem_bao_cao_khai_thac.MdiParent = this;
                xem_bao_cao_khai_thac.ten_bao_cao = "don_noi_tinh";
                xem_bao_cao_khai_thac.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Opens the fully qualified QuameFen.Forms.GD.Thong_tin_nhap_bill with no permission
        /// check.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.GD.Thong_tin_nhap_bill thong_tin_nhap_bill = (QuameFen.Forms.GD.Thong_tin_nhap_bill)form2.Ff_MO("Thong_tin_nhap_bill");
            if (thong_tin_nhap_bill == null)
            {
                thong_tin_nhap_bill = new QuameFen.Forms.GD.Thong_tin_nhap_bill();
            }
            thong_tin_nhap_bill.MdiParent = this;
            thong_tin_nhap_bill.Show();
            thong_tin_nhap_bill.Activate();
        }
        /// <summary>
        /// Uses the ungated reuse-or-create steps for Trang_thai_don.
        /// </summary>
        private void trạngTháiBillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Trang_thai_don trang_thai_don = (Trang_thai_don)form2.Ff_MO("Trang_thai_don");
            if (trang_thai_don == null)
            {
                trang_thai_don = new Trang_thai_don();
            }
            trang_thai_don.MdiParent = this;
            trang_thai_don.Show();
            trang_thai_don.Activate();
        }
        /// <summary>
        /// Uses the ungated reuse-or-create steps for phieu_thu_cnkh.
        /// </summary>
        private void phiếuThuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            phieu_thu_cnkh phieu_thu_cnkh = (phieu_thu_cnkh)form2.Ff_MO("phieu_thu_cnkh");
            if (phieu_thu_cnkh == null)
            {
                phieu_thu_cnkh = new phieu_thu_cnkh();
            }
            phieu_thu_cnkh.MdiParent = this;
            phieu_thu_cnkh.Show();
            phieu_thu_cnkh.Activate();
        }
        /// <summary>
        /// Uses the ungated reuse-or-create steps for phieu_chi_cnkh.
        /// </summary>
        private void phiếuChiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            phieu_chi_cnkh phieu_chi_cnkh = (phieu_chi_cnkh)form2.Ff_MO("phieu_chi_cnkh");
            if (phieu_chi_cnkh == null)
            {
                phieu_chi_cnkh = new phieu_chi_cnkh();
            }
            phieu_chi_cnkh.MdiParent = this;
            phieu_chi_cnkh.Show();
            phieu_chi_cnkh.Activate();
        }
        /// <summary>
        /// Gated by the CPN/NCN code pair, which this handler shares with the công nợ theo tháng
        /// and KHOA handlers. toolStripMenuItem1_Click_1 runs these same steps for baocao_quy, so a
        /// change to one should be matched in the other.
        /// </summary>
        private void sổQuỹToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("CPN", "NCN", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                baocao_quy baocao_quy = (baocao_quy)form2.Ff_MO("baocao_quy");
                if (baocao_quy == null)
                {
                    baocao_quy = new baocao_quy();
                }
                baocao_quy.MdiParent = this;
                baocao_quy.Show();
                baocao_quy.Activate();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Gated by CPN/NCN. toolStripMenuItem2_Click_1 holds the same steps for cnkh_thang.
        /// </summary>
        private void côngNợKHTheoThángToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("CPN", "NCN", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                cnkh_thang cnkh_thang = (cnkh_thang)form2.Ff_MO("cnkh_thang");
                if (cnkh_thang == null)
                {
                    cnkh_thang = new cnkh_thang();
                }
                cnkh_thang.MdiParent = this;
                cnkh_thang.Show();
                cnkh_thang.Activate();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Ungated. Builds a new top-level xem_bao_cao_sms on every click, setting only lable1 and
        /// ten_bao_cao.
        /// </summary>
        private void sảnLượngThựcHiệnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xem_bao_cao_sms xem_bao_cao_sms = new xem_bao_cao_sms();
            xem_bao_cao_sms.lable1 = "Sản lượng SMS trong kỳ";
            xem_bao_cao_sms.ten_bao_cao = "sms";
            xem_bao_cao_sms.Show();
        }
        /// <summary>
        /// The CPN/NCN check must pass before khoa_so_lieu is fetched or created.
        /// </summary>
        private void KHOA_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("CPN", "NCN", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                khoa_so_lieu khoa_so_lieu = (khoa_so_lieu)form2.Ff_MO("khoa_so_lieu");
                if (khoa_so_lieu == null)
                {
                    khoa_so_lieu = new khoa_so_lieu();
                }
                khoa_so_lieu.MdiParent = this;
                khoa_so_lieu.Show();
                khoa_so_lieu.Activate();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Fse_KTRA is called before the CPN/KTC check here, unlike in most handlers, so it runs
        /// even when the check then fails.
        /// </summary>
        private void bCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            System.Data.DataTable dataTable = P_KTRA_QU("CPN", "KTC", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                // Units 291 through 299 get the xem_bao_cao_kthac_291 viewer with report
                // tinh_trang_bill_giao_hang. Every other unit, such as "290" or "300", gets the
                // standard khai_thac viewer with tinh_trang_bill, as in the trạng thái phát
                // handler.
                if (nsd.ma_dvi == "291" || nsd.ma_dvi == "292" || nsd.ma_dvi == "293" || nsd.ma_dvi == "294" || nsd.ma_dvi == "295" || nsd.ma_dvi == "296" || nsd.ma_dvi == "297" || nsd.ma_dvi == "298" || nsd.ma_dvi == "299")
                {
                    xem_bao_cao_kthac_291 xem_bao_cao_kthac_ = new xem_bao_cao_kthac_291();
                    xem_bao_cao_kthac_.lable1 = "Báo cáo trạng thái bưu phẩm giao hàng";
                    xem_bao_cao_kthac_.lable2 = "Từ ngày";
                    xem_bao_cao_kthac_.lable3 = "Đến ngày";
                    xem_bao_cao_kthac_.visible3 = true;
                    xem_bao_cao_kthac_.MdiParent = this;
                    xem_bao_cao_kthac_.ten_bao_cao = "tinh_trang_bill_giao_hang";
                    xem_bao_cao_kthac_.Show();
                }
                else
                {
                    xem_bao_cao_khai_thac xem_bao_cao_khai_thac = new xem_bao_cao_khai_thac();
                    xem_bao_cao_khai_thac.lable1 = "Báo cáo trạng thái bưu phẩm";
                    xem_bao_cao_khai_thac.lable2 = "Từ ngày";
                    xem_bao_cao_khai_thac.lable3 = "Đến ngày";
                    xem_bao_cao_khai_thac.visible3 = true;
                    xem_bao_cao_khai_thac.MdiParent = this;
                    xem_bao_cao_khai_thac.ten_bao_cao = "tinh_trang_bill";
                    xem_bao_cao_khai_thac.Show();
                }
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Repeats the sổ quỹ handler step for step, including the CPN/NCN check.
        /// </summary>
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("CPN", "NCN", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                baocao_quy baocao_quy = (baocao_quy)form2.Ff_MO("baocao_quy");
                if (baocao_quy == null)
                {
                    baocao_quy = new baocao_quy();
                }
                baocao_quy.MdiParent = this;
                baocao_quy.Show();
                baocao_quy.Activate();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Repeats the công nợ KH theo tháng handler step for step.
        /// </summary>
        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = P_KTRA_QU("CPN", "NCN", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                cnkh_thang cnkh_thang = (cnkh_thang)form2.Ff_MO("cnkh_thang");
                if (cnkh_thang == null)
                {
                    cnkh_thang = new cnkh_thang();
                }
                cnkh_thang.MdiParent = this;
                cnkh_thang.Show();
                cnkh_thang.Activate();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Chooses among four warehouse forms. Units 545 and 546 go straight to giao_dich_ktvp
        /// without the CPN/KTC check. Every other unit must pass that check, and then the kieu_000
        /// setting and the unit list decide the form.
        /// </summary>
        private void KT_NKHO_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            if (nsd.ma_dvi == "545" || nsd.ma_dvi == "546")
            {
                QuameFen.Forms.GD.giao_dich_ktvp _giao_dich_ktvp = (QuameFen.Forms.GD.giao_dich_ktvp)form2.Ff_MO("giao_dich_ktvp");
                if (_giao_dich_ktvp == null)
                {
                    _giao_dich_ktvp = new QuameFen.Forms.GD.giao_dich_ktvp();
                }
                _giao_dich_ktvp.MdiParent = this;
                _giao_dich_ktvp.Show();
                _giao_dich_ktvp.Activate();
            }
            else
            {
                // str stays empty unless FQL_KTRA returns exactly "C". Any exception from the
                // lookup is swallowed, so a missing or failing setting falls through to the
                // unit-based choice.
                string str = "";
                try
                {
                    if (lenh.FQL_KTRA("kieu_000") == "C")
                    {
                        str = "000";
                    }
                }
                catch
                {
                }
                // The setting lookup above runs before this check, so it happens even for users
                // whom the check refuses.
                System.Data.DataTable dataTable = P_KTRA_QU("CPN", "KTC", "X");
                if (dataTable.Rows[0][0].ToString() == "")
                {
                    // The kieu_000 setting is tested before the unit list. A unit such as 206 with
                    // the setting "C" therefore gets nhap_kho_melnodex, not nhap_kho_206.
                    if (str == "000")
                    {
                        nhap_kho_melnodex nhap_kho_melnodex = (nhap_kho_melnodex)form2.Ff_MO("nhap_kho_melnodex");
                        if (nhap_kho_melnodex == null)
                        {
                            nhap_kho_melnodex = new nhap_kho_melnodex();
                        }
                        nhap_kho_melnodex.MdiParent = this;
                        nhap_kho_melnodex.Show();
                        nhap_kho_melnodex.Activate();
                    }
                    else if (nsd.ma_dvi == "206" || nsd.ma_dvi == "207" || nsd.ma_dvi == "208" || nsd.ma_dvi == "209" || nsd.ma_dvi == "212")
                    {
                        nhap_kho_206 nhap_kho_ = (nhap_kho_206)form2.Ff_MO("nhap_kho_206");
                        if (nhap_kho_ == null)
                        {
                            nhap_kho_ = new nhap_kho_206();
                        }
                        nhap_kho_.MdiParent = this;
                        nhap_kho_.Show();
                        nhap_kho_.Activate();
                    }
                    else
                    {
                        // This is the fallback for any unit not listed above when kieu_000 did not
                        // return "C".
                        nhap_kho nhap_kho2 = (nhap_kho)form2.Ff_MO("nhap_kho");
                        if (nhap_kho2 == null)
                        {
                            nhap_kho2 = new nhap_kho();
                        }
                        nhap_kho2.MdiParent = this;
                        nhap_kho2.Show();
                        nhap_kho2.Activate();
                    }
                }
                else
                {
                    MessageBox.Show(dataTable.Rows[0][0].ToString());
                }
            }
        }
        /// <summary>
        /// Only ma_dvi "309" opens the CSKH form from QuameFen.Forms.Ma. For other users the click
        /// does nothing.
        /// </summary>
        private void CSKH_Click(object sender, EventArgs e)
        {
            se.se_nsd as_nsd = se.Fse_KTRA();
            if (as_nsd.ma_dvi == "309")
            {
                QuameFen.Forms.Ma.CSKH cSKH = (QuameFen.Forms.Ma.CSKH)form2.Ff_MO("CSKH");
                if (cSKH == null)
                {
                    cSKH = new QuameFen.Forms.Ma.CSKH();
                }
                cSKH.MdiParent = this;
                cSKH.Show();
                cSKH.Activate();
            }
        }
        /// <summary>
        /// Only ma_dvi "223" opens xnhan_dieu_phoi_223. The click is silent for other users.
        /// </summary>
        private void toolStripMenuItem1_Click_2(object sender, EventArgs e)
        {
            se.se_nsd as_nsd = se.Fse_KTRA();
            if (as_nsd.ma_dvi == "223")
            {
                xnhan_dieu_phoi_223 xnhan_dieu_phoi_ = (xnhan_dieu_phoi_223)form2.Ff_MO("xnhan_dieu_phoi_223");
                if (xnhan_dieu_phoi_ == null)
                {
                    xnhan_dieu_phoi_ = new xnhan_dieu_phoi_223();
                }
                xnhan_dieu_phoi_.MdiParent = this;
                xnhan_dieu_phoi_.Show();
                xnhan_dieu_phoi_.Activate();
            }
        }
        /// <summary>
        /// Unit "304" gets bke_kh_temp_304 and every other unit gets bke_kh_temp. Neither branch
        /// runs a P_KTRA_QU check.
        /// </summary>
        private void toolStripMenuItem2_Click_2(object sender, EventArgs e)
        {
            se.se_nsd as_nsd = se.Fse_KTRA();
            if (as_nsd.ma_dvi == "304")
            {
                bke_kh_temp_304 bke_kh_temp_ = (bke_kh_temp_304)form2.Ff_MO("bke_kh_temp_304");
                if (bke_kh_temp_ == null)
                {
                    bke_kh_temp_ = new bke_kh_temp_304();
                }
                bke_kh_temp_.MdiParent = this;
                bke_kh_temp_.Show();
                bke_kh_temp_.Activate();
            }
            else
            {
                bke_kh_temp bke_kh_temp = (bke_kh_temp)form2.Ff_MO("bke_kh_temp");
                if (bke_kh_temp == null)
                {
                    bke_kh_temp = new bke_kh_temp();
                }
                bke_kh_temp.MdiParent = this;
                bke_kh_temp.Show();
                bke_kh_temp.Activate();
            }
        }
        /// <summary>
        /// Opens QuameFen.Forms.GD.giao_dich_ad_dc_moi for every user, using the reuse-or-create
        /// steps with no check.
        /// </summary>
        private void nhậpKhoĐịaChỉMớiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.GD.giao_dich_ad_dc_moi giao_dich_ad_dc_moi = (QuameFen.Forms.GD.giao_dich_ad_dc_moi)form2.Ff_MO("giao_dich_ad_dc_moi");
            if (giao_dich_ad_dc_moi == null)
            {
                giao_dich_ad_dc_moi = new QuameFen.Forms.GD.giao_dich_ad_dc_moi();
            }
            giao_dich_ad_dc_moi.MdiParent = this;
            giao_dich_ad_dc_moi.Show();
            giao_dich_ad_dc_moi.Activate();
        }
    }
}
