/*
 * Handles menu clicks in the main MDI window. The handlers open data-entry screens, set up report
 * viewers and open spreadsheet templates, and they also manage the notification popup and logout.
 * Most report handlers first call P_KTRA_QU with a pair of group codes. They continue only when
 * the first cell of the returned table is an empty string; otherwise they show that cell's text.
 * Many then read the session record from se.Fse_KTRA(): for ma_dvi "370" they refuse nsd "HCM" and
 * set visible8. Screen handlers ask form2.Ff_MO for an instance by name before creating one, and
 * the popup lives in _frmThongBaoDonMoi, which HienThiKhungThongBao creates on demand and
 * LOGIN_Click closes and clears.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QuameFen;
using QuameFen.Forms;
using COD.Forms.SYS;
using Cthuvien;
using Express.Forms;
using Express.Forms.GD;
using Newtonsoft.Json.Linq;
using transporter.Forms.KH;
using transporter.Forms.KT;

namespace QuameFen
{
    public partial class fMain_545 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Passes a title, summary, item list, blink flag and refresh callback to the single popup
        /// window. Nothing happens when FrmKhungThongBao.DaTatChoTaiKhoanHienTai() returns true.
        /// Because one instance is kept in _frmThongBaoDonMoi, repeated calls refresh the same
        /// window instead of stacking new ones.
        /// </summary>
        private void HienThiKhungThongBao(string tieuDe, string tomTat, List<MucThongBaoDon> danhSach, bool nhapNhay, Action onRefresh)
        {
            if (!FrmKhungThongBao.DaTatChoTaiKhoanHienTai())
            {
                // IsDisposed is tested as well as null because the field still references a form
                // after it has been closed and disposed, and calling CapNhatDuLieu on a disposed
                // form would throw ObjectDisposedException.
                if (_frmThongBaoDonMoi == null || _frmThongBaoDonMoi.IsDisposed)
                {
                    _frmThongBaoDonMoi = new FrmKhungThongBao(this);
                }
                // When DaDongTay is true, the existing instance gets no new data and is not
                // brought up again. Updates resume only with a fresh instance, created after the
                // old one is disposed or after LOGIN_Click sets the field to null.
                if (!_frmThongBaoDonMoi.DaDongTay)
                {
                    _frmThongBaoDonMoi.CapNhatDuLieu(tieuDe, tomTat, danhSach, nhapNhay, onRefresh);
                    // The data is pushed before DamBaoHienThiTrenDesktop runs, so the window
                    // appears already holding the list from this call.
                    _frmThongBaoDonMoi.DamBaoHienThiTrenDesktop();
                }
            }
        }

        /// <summary>
        /// Opens the monthly payment summary viewer with report key "tt_th_thang" as an MDI child.
        /// It offers a date range plus a fourth input labelled "Mã CN", and runs only when
        /// P_KTRA_QU("BC", "BCN", "X") lets it through.
        /// </summary>
        private void CN_PTTT_THANG_Click(object sender, EventArgs e)
        {
            DataTable dataTable = P_KTRA_QU("BC", "BCN", "X");
            // P_KTRA_QU reports its outcome in the first cell: an empty string means continue, and
            // any other text is shown by the else branch. For example, a first cell of "" opens
            // the viewer, while a first cell holding a message only displays that message.
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao xem_bao_cao_cn = new xem_bao_cao();
                xem_bao_cao_cn.lable2 = "Từ ngày";
                xem_bao_cao_cn.lable3 = "Đến ngày";
                xem_bao_cao_cn.lable4 = "Mã CN";
                xem_bao_cao_cn.lable1 = "Tổng hợp doanh thu thanh toán theo tháng";
                // The session record is read after the viewer has been built. For ma_dvi "370"
                // with nsd "HCM", the handler shows its message and returns before Show, so the
                // constructed viewer is never displayed.
                se.se_nsd se_nsd_clsx = se.Fse_KTRA();
                if (se_nsd_clsx.ma_dvi == "370")
                {
                    // visible8 is set before the nsd test here. Any ma_dvi other than "370" leaves
                    // visible8 at whatever the viewer defaults to.
                    xem_bao_cao_cn.visible8 = true;
                    if (se_nsd_clsx.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                xem_bao_cao_cn.MdiParent = this;
                xem_bao_cao_cn.visible5 = false;
                xem_bao_cao_cn.visible3 = true;
                xem_bao_cao_cn.ten_bao_cao = "tt_th_thang";
                xem_bao_cao_cn.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }

        private void SO_PHAT_Click(object sender, EventArgs e)
        {
            // Reuses the form that Ff_MO returns for this name and creates a new one only when the
            // result is null. Show followed by Activate brings an instance that is already open to
            // the front.
            so_phat so_phat = (so_phat)form2.Ff_MO("so_phat");
            if (so_phat == null)
            {
                so_phat = new so_phat();
            }
            so_phat.MdiParent = this;
            so_phat.Show();
            so_phat.Activate();
        }

        private void BILL_HT_Click(object sender, EventArgs e)
        {
            // Uses the same reuse-or-create sequence as SO_PHAT_Click, for bke_hoan_thanh.
            bke_hoan_thanh bke_hoan_thanh = (bke_hoan_thanh)form2.Ff_MO("bke_hoan_thanh");
            if (bke_hoan_thanh == null)
            {
                bke_hoan_thanh = new bke_hoan_thanh();
            }
            bke_hoan_thanh.MdiParent = this;
            bke_hoan_thanh.Show();
            bke_hoan_thanh.Activate();
        }

        private void HOAN_CT_Click(object sender, EventArgs e)
        {
            // Uses the gate pair "CPN", "KTC" instead of the "BC" codes, so whether this viewer
            // opens depends on a different P_KTRA_QU answer than the revenue reports.
            DataTable dataTable = P_KTRA_QU("CPN", "KTC", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_khai_thac xem_bao_cao_khai_thac = new xem_bao_cao_khai_thac();
                xem_bao_cao_khai_thac.lable1 = "Báo cáo hoàn chi tiết";
                xem_bao_cao_khai_thac.lable2 = "Từ ngày";
                xem_bao_cao_khai_thac.lable3 = "Đến ngày";
                xem_bao_cao_khai_thac.visible3 = true;
                se.se_nsd se_nsd_clsx = se.Fse_KTRA();
                if (se_nsd_clsx.ma_dvi == "370")
                {
                    // Here the "HCM" refusal comes before visible8 is set. The outcome matches
                    // CN_PTTT_THANG_Click, because the return skips Show in both orders.
                    if (se_nsd_clsx.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    xem_bao_cao_khai_thac.visible8 = true;
                }
                xem_bao_cao_khai_thac.MdiParent = this;
                xem_bao_cao_khai_thac.ten_bao_cao = "sl_hoan_ct";
                xem_bao_cao_khai_thac.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }

        private void DT_CP_CT_Click(object sender, EventArgs e)
        {
            // Shares the "BC", "BDT" gate with the other revenue reports. MdiParent is not
            // assigned here, so this viewer is a top-level window, and LOGIN_Click reaches it
            // through form2.P_DONG_NGOAI rather than through MdiChildren.
            DataTable dataTable = P_KTRA_QU("BC", "BDT", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_kqkd xem_bao_cao_kqkd = new xem_bao_cao_kqkd();
                xem_bao_cao_kqkd.lable1 = "Báo Cáo KQKD chi tiết";
                se.se_nsd se_nsd_clsx = se.Fse_KTRA();
                if (se_nsd_clsx.ma_dvi == "370")
                {
                    if (se_nsd_clsx.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    xem_bao_cao_kqkd.visible8 = true;
                }
                xem_bao_cao_kqkd.ten_bao_cao = "kqkd_ct";
                xem_bao_cao_kqkd.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }

        private void DT_CP_TH_Click(object sender, EventArgs e)
        {
            // Differs from DT_CP_CT_Click only in the title and the report key "kqkd_th"; it uses
            // the same gate and the same "370"/"HCM" rule.
            DataTable dataTable = P_KTRA_QU("BC", "BDT", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_kqkd xem_bao_cao_kqkd = new xem_bao_cao_kqkd();
                xem_bao_cao_kqkd.lable1 = "Báo Cáo KQKD tổng hợp";
                se.se_nsd se_nsd_clsx = se.Fse_KTRA();
                if (se_nsd_clsx.ma_dvi == "370")
                {
                    if (se_nsd_clsx.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    xem_bao_cao_kqkd.visible8 = true;
                }
                xem_bao_cao_kqkd.ten_bao_cao = "kqkd_th";
                xem_bao_cao_kqkd.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }

        private void BC_Click(object sender, EventArgs e)
        {
        }

        private void teamviewer30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes a fixed web address to Process.Start. Any exception, for example when nothing
            // can open the address, is swallowed, so a failure shows the user no message.
            string fileName = "http://setup.remote-tools.example/32bit/TeamViewerQS.exe";
            try
            {
                Process.Start(fileName);
            }
            catch (Exception)
            {
            }
        }

        private void ultraviewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Behaves like the previous handler with a different fixed address; failures are
            // silent in the same way.
            string fileName = "http://ultraviewer.net/vi/UltraViewer_setup_5.1_vi.exe";
            try
            {
                Process.Start(fileName);
            }
            catch (Exception)
            {
            }
        }

        private void HTO_NHAP_BILL_Click(object sender, EventArgs e)
        {
            // Chooses a template workbook in the bc folder beside the executable according to
            // ma_dvi. For example, "681" falls in the 680 group and yields file_mau_680.xls, "171"
            // yields file_mau_740.xls, and a value in no list, such as "999", falls through to
            // file_mau.xls. To add a new ma_dvi, extend the matching condition, because the
            // comparisons are exact string matches.
            se.se_nsd se_nsd_clsx = se.Fse_KTRA();
            string tenfile = "";
            if (se_nsd_clsx.ma_dvi == "650")
            {
                tenfile = Application.StartupPath + "\\bc\\file_mau_650.xls";
            }
            else if (se_nsd_clsx.ma_dvi == "740" || se_nsd_clsx.ma_dvi == "741" || se_nsd_clsx.ma_dvi == "170" || se_nsd_clsx.ma_dvi == "171" || se_nsd_clsx.ma_dvi == "760" || se_nsd_clsx.ma_dvi == "110" || se_nsd_clsx.ma_dvi == "120" || se_nsd_clsx.ma_dvi == "180" || se_nsd_clsx.ma_dvi == "181" || se_nsd_clsx.ma_dvi == "182" || se_nsd_clsx.ma_dvi == "183" || se_nsd_clsx.ma_dvi == "184")
            {
                tenfile = Application.StartupPath + "\\bc\\file_mau_740.xls";
            }
            else if (se_nsd_clsx.ma_dvi == "150")
            {
                tenfile = Application.StartupPath + "\\bc\\file_mau_150.xls";
            }
            else if (se_nsd_clsx.ma_dvi == "680" || se_nsd_clsx.ma_dvi == "681" || se_nsd_clsx.ma_dvi == "682" || se_nsd_clsx.ma_dvi == "683" || se_nsd_clsx.ma_dvi == "684")
            {
                tenfile = Application.StartupPath + "\\bc\\file_mau_680.xls";
            }
            else if (se_nsd_clsx.ma_dvi == "730")
            {
                tenfile = Application.StartupPath + "\\bc\\file_mau_730.xls";
            }
            else
            {
                tenfile = Application.StartupPath + "\\bc\\file_mau.xls";
            }
            try
            {
                // Process.Start is tried first, so the file opens in whatever program the shell
                // associates with it. Only when that throws does the handler drive Excel through
                // interop.
                Process.Start(tenfile);
            }
            catch (Exception)
            {
                try
                {
                    // Creates the Excel application. A failure here or in Open
                    // is not caught. It reaches the caller after the finally block has run.
                    Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook workbook = application.Workbooks.Open(tenfile);
                    application.Visible = true;
                    application.ActiveWindow.Zoom = 100;
                    application.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    application.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                }
                finally
                {
                    // Forcing a collection and waiting for finalizers lets the runtime finalize
                    // the COM wrappers left by the interop calls. The finally block runs whether
                    // Open succeeded or threw.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }

        private void HTO_BILL_DTAC_Click(object sender, EventArgs e)
        {
            se.se_nsd se_nsd_clsx = se.Fse_KTRA();
            string tenfile = "";
            // Always opens bill_dtac_mau.xls, using the same shell-then-Excel fallback as
            // HTO_NHAP_BILL_Click; the path does not vary by ma_dvi.
            tenfile = Application.StartupPath + "\\bc\\bill_dtac_mau.xls";
            try
            {
                Process.Start(tenfile);
            }
            catch (Exception)
            {
                try
                {
                    Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook workbook = application.Workbooks.Open(tenfile);
                    application.Visible = true;
                    application.ActiveWindow.Zoom = 100;
                    application.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    application.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                }
                finally
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }

        private void HTO_BA_PHAT_Click(object sender, EventArgs e)
        {
            se.se_nsd se_nsd_clsx = se.Fse_KTRA();
            string tenfile = "";
            // Follows the same sequence as HTO_BILL_DTAC_Click, for the fixed file
            // bao_phat_mau.xls.
            tenfile = Application.StartupPath + "\\bc\\bao_phat_mau.xls";
            try
            {
                Process.Start(tenfile);
            }
            catch (Exception)
            {
                try
                {
                    Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook workbook = application.Workbooks.Open(tenfile);
                    application.Visible = true;
                    application.ActiveWindow.Zoom = 100;
                    application.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    application.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                }
                finally
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }

        private void TCT_DT_Click(object sender, EventArgs e)
        {
            // Opens the summary revenue viewer with report key "doanh_thu_th_cd". Its inputs are
            // labelled "Đơn vị" and "Nơi đến", visible5 is on and visible7 off, and it is
            // protected by the "BC", "BDT" gate and the "370"/"HCM" rule.
            DataTable dataTable = P_KTRA_QU("BC", "BDT", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao xem_bao_cao = new xem_bao_cao();
                xem_bao_cao.lable1 = "Doanh thu tổng hợp";
                xem_bao_cao.lable2 = "Từ ngày";
                xem_bao_cao.lable3 = "Đến ngày";
                xem_bao_cao.visible5 = true;
                xem_bao_cao.visible7 = false;
                xem_bao_cao.lable5 = "Đơn vị";
                xem_bao_cao.lable4 = "Nơi đến";
                se.se_nsd se_nsd_clsx = se.Fse_KTRA();
                if (se_nsd_clsx.ma_dvi == "370")
                {
                    if (se_nsd_clsx.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    xem_bao_cao.visible8 = true;
                }
                xem_bao_cao.ten_bao_cao = "doanh_thu_th_cd";
                xem_bao_cao.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }

        private void TCN_CN_Click(object sender, EventArgs e)
        {
            // Opens the viewer with report key "cn_kh_th_tct" behind the "BC", "BCN" gate. It sets
            // a check option labelled "Khách hàng công nợ", shows visible3 and visible10, and
            // hides visible4, visible5 and visible9.
            DataTable dataTable = P_KTRA_QU("BC", "BCN", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao xem_bao_cao = new xem_bao_cao();
                xem_bao_cao.lable2 = "Từ ngày";
                xem_bao_cao.lable3 = "Đến ngày";
                xem_bao_cao.lable1 = "Công nợ tổng hợp TCT theo đối tượng ";
                xem_bao_cao.visible5 = false;
                xem_bao_cao.visible4 = false;
                xem_bao_cao.check1 = "Khách hàng công nợ";
                xem_bao_cao.visible3 = true;
                xem_bao_cao.visible9 = false;
                xem_bao_cao.visible10 = true;
                xem_bao_cao.ten_bao_cao = "cn_kh_th_tct";
                xem_bao_cao.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }

        private void TCT_DT_CT_Click(object sender, EventArgs e)
        {
            // Uses two different viewer classes for the same report key "doanh_thu_tct". ma_dvi
            // "720" gets xem_bao_cao_dthu with NSD and destination inputs, and every other ma_dvi
            // gets xem_bao_cao configured per ma_dvi.
            DataTable dataTable = P_KTRA_QU("BC", "BDT", "X");
            // The session record is read before the gate here, unlike the other report handlers,
            // since ma_dvi decides which viewer class is built.
            se.se_nsd se_nsd_clsx = se.Fse_KTRA();
            if (dataTable.Rows[0][0].ToString() == "")
            {
                if (se_nsd_clsx.ma_dvi != "720")
                {
                    xem_bao_cao xem_bao_cao = new xem_bao_cao();
                    xem_bao_cao.lable1 = "Doanh thu chi tiết theo ngày ";
                    xem_bao_cao.lable2 = "Từ ngày";
                    xem_bao_cao.lable3 = "Đến ngày";
                    // The option flags build up according to ma_dvi. For example, "250" gets
                    // visible17 and then the general branch (visible5, visible13, NSD label), and
                    // "682" gets visible5, visible13 and visible18. "370" with an nsd other than
                    // "HCM" gets visible8 and visible4, with visible5 off and lable5 "Giao hàng".
                    if (se_nsd_clsx.ma_dvi == "250")
                    {
                        xem_bao_cao.visible17 = true;
                    }
                    xem_bao_cao.ten_bao_cao = "doanh_thu_tct";
                    if (se_nsd_clsx.ma_dvi == "370")
                    {
                        // The "HCM" refusal sits only in the xem_bao_cao path; a "720" session
                        // takes the other branch and never reaches it.
                        if (se_nsd_clsx.nsd == "HCM")
                        {
                            MessageBox.Show("loi:khong vuot quyen:loi");
                            return;
                        }
                        xem_bao_cao.visible8 = true;
                        xem_bao_cao.visible4 = true;
                        xem_bao_cao.visible5 = false;
                        xem_bao_cao.lable5 = "Giao hàng";
                    }
                    else
                    {
                        xem_bao_cao.visible5 = true;
                        xem_bao_cao.visible13 = true;
                        if (se_nsd_clsx.ma_dvi == "682")
                        {
                            xem_bao_cao.visible18 = true;
                        }
                        xem_bao_cao.lable5 = "NSD";
                        xem_bao_cao.lable4 = "Nơi đến";
                    }
                    xem_bao_cao.Show();
                }
                else
                {
                    xem_bao_cao_dthu xem_bao_cao_dthu = new xem_bao_cao_dthu();
                    xem_bao_cao_dthu.lable1 = "Doanh thu chi tiết theo ngày ";
                    xem_bao_cao_dthu.lable2 = "Từ ngày";
                    xem_bao_cao_dthu.lable3 = "Đến ngày";
                    xem_bao_cao_dthu.ten_bao_cao = "doanh_thu_tct";
                    xem_bao_cao_dthu.visible5 = true;
                    xem_bao_cao_dthu.visible13 = true;
                    xem_bao_cao_dthu.lable5 = "NSD";
                    xem_bao_cao_dthu.lable4 = "Nơi đến";
                    xem_bao_cao_dthu.Show();
                }
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }

        private void XN_HO_Click(object sender, EventArgs e)
        {
            // Uses the reuse-or-create sequence for xac_nhan_ho.
            xac_nhan_ho xac_nhan_ho = (xac_nhan_ho)form2.Ff_MO("xac_nhan_ho");
            if (xac_nhan_ho == null)
            {
                xac_nhan_ho = new xac_nhan_ho();
            }
            xac_nhan_ho.MdiParent = this;
            xac_nhan_ho.Show();
            xac_nhan_ho.Activate();
        }

        private void Bill_dtac_bill_goc_Click(object sender, EventArgs e)
        {
            // Opens the tien_ich screen with the same reuse-or-create sequence.
            tien_ich tien_ich = (tien_ich)form2.Ff_MO("tien_ich");
            if (tien_ich == null)
            {
                tien_ich = new tien_ich();
            }
            tien_ich.MdiParent = this;
            tien_ich.Show();
            tien_ich.Activate();
        }

        private void billĐốiTácbillGốcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            se.se_nsd se_nsd_clsx = se.Fse_KTRA();
            string tenfile = "";
            // Opens bill_dtac_bill_goc.xlsx through the shell-then-Excel fallback. This template
            // has the .xlsx extension, while the other templates here are .xls.
            tenfile = Application.StartupPath + "\\bc\\bill_dtac_bill_goc.xlsx";
            try
            {
                Process.Start(tenfile);
            }
            catch (Exception)
            {
                try
                {
                    Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook workbook = application.Workbooks.Open(tenfile);
                    application.Visible = true;
                    application.ActiveWindow.Zoom = 100;
                    application.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    application.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                }
                finally
                {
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
            // The cast is direct, so if Ff_MO returned a form of another type for this name, an
            // InvalidCastException would be thrown. The name string and the cast type have to be
            // changed together.
            VTAI_LOAI_XE vTAI_LOAI_XE = (VTAI_LOAI_XE)form2.Ff_MO("VTAI_LOAI_XE");
            if (vTAI_LOAI_XE == null)
            {
                vTAI_LOAI_XE = new VTAI_LOAI_XE();
            }
            vTAI_LOAI_XE.MdiParent = this;
            vTAI_LOAI_XE.Show();
            vTAI_LOAI_XE.Activate();
        }

        private void VTAI_TEN_XE_Click(object sender, EventArgs e)
        {
            // Uses the reuse-or-create sequence for VTAI_TEN_XE, with the same rule that the name
            // string must match the cast type.
            VTAI_TEN_XE vTAI_TEN_XE = (VTAI_TEN_XE)form2.Ff_MO("VTAI_TEN_XE");
            if (vTAI_TEN_XE == null)
            {
                vTAI_TEN_XE = new VTAI_TEN_XE();
            }
            vTAI_TEN_XE.MdiParent = this;
            vTAI_TEN_XE.Show();
            vTAI_TEN_XE.Activate();
        }

        private void noi_dong_Click(object sender, EventArgs e)
        {
            // This handler opens VTAI_KHO through the same reuse-or-create sequence.
            VTAI_KHO vTAI_KHO = (VTAI_KHO)form2.Ff_MO("VTAI_KHO");
            if (vTAI_KHO == null)
            {
                vTAI_KHO = new VTAI_KHO();
            }
            vTAI_KHO.MdiParent = this;
            vTAI_KHO.Show();
            vTAI_KHO.Activate();
        }

        private void GD_Click(object sender, EventArgs e)
        {
        }

        private void vậnTảiToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void LX_CHAM_CONG_Click(object sender, EventArgs e)
        {
            // Opens the viewer with report key "lai_xe_cham_cong" and a date range, behind the
            // "CPN", "KTC" gate.
            DataTable dataTable = P_KTRA_QU("CPN", "KTC", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_khai_thac xem_bao_cao_khai_thac = new xem_bao_cao_khai_thac();
                xem_bao_cao_khai_thac.lable1 = "Bảng chấm công";
                xem_bao_cao_khai_thac.lable2 = "Từ ngày";
                xem_bao_cao_khai_thac.lable3 = "Đến ngày";
                xem_bao_cao_khai_thac.visible3 = true;
                xem_bao_cao_khai_thac.ten_bao_cao = "lai_xe_cham_cong";
                xem_bao_cao_khai_thac.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }

        private void COD_HOAN_UNG_Click(object sender, EventArgs e)
        {
            // Opens xem_bao_cao_cod with report key "hoan_ung_cod" behind the "BC", "BDT" gate. It
            // has an input labelled "Mã kh", shows visible4, visible5 and visible10, hides
            // visible7, and applies the "370"/"HCM" rule.
            DataTable dataTable = P_KTRA_QU("BC", "BDT", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_cod xem_bao_cao_cod = new xem_bao_cao_cod();
                xem_bao_cao_cod.lable1 = "Báo Cáo hoàn ứng tiền hàng";
                xem_bao_cao_cod.lable2 = "Từ ngày";
                xem_bao_cao_cod.lable3 = "Đến ngày";
                xem_bao_cao_cod.visible5 = true;
                xem_bao_cao_cod.visible7 = false;
                xem_bao_cao_cod.lable4 = "Mã kh";
                xem_bao_cao_cod.visible4 = true;
                xem_bao_cao_cod.visible10 = true;
                se.se_nsd se_nsd_clsx = se.Fse_KTRA();
                if (se_nsd_clsx.ma_dvi == "370")
                {
                    if (se_nsd_clsx.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    xem_bao_cao_cod.visible8 = true;
                }
                xem_bao_cao_cod.ten_bao_cao = "hoan_ung_cod";
                xem_bao_cao_cod.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }

        private void BILL_TREO_Click(object sender, EventArgs e)
        {
            // Opens the viewer with report key "bill_treo" and a date range directly; no P_KTRA_QU
            // call comes before it.
            xem_bao_cao_khai_thac xem_bao_cao_khai_thac = new xem_bao_cao_khai_thac();
            xem_bao_cao_khai_thac.lable1 = "Bill chưa hoàn thành";
            xem_bao_cao_khai_thac.lable2 = "Từ ngày";
            xem_bao_cao_khai_thac.lable3 = "Đến ngày";
            xem_bao_cao_khai_thac.visible3 = true;
            xem_bao_cao_khai_thac.ten_bao_cao = "bill_treo";
            xem_bao_cao_khai_thac.Show();
        }

        private void CHI_PHI_Click(object sender, EventArgs e)
        {
        }

        private void KNAI_Click(object sender, EventArgs e)
        {
            // Opens the viewer with report key "knai_ct" behind the "CPN", "KTC" gate, with the
            // "370"/"HCM" rule setting visible8.
            DataTable dataTable = P_KTRA_QU("CPN", "KTC", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_khai_thac xem_bao_cao_khai_thac = new xem_bao_cao_khai_thac();
                xem_bao_cao_khai_thac.lable1 = "Báo cáo khiếu nại";
                xem_bao_cao_khai_thac.lable2 = "Từ ngày";
                xem_bao_cao_khai_thac.lable3 = "Đến ngày";
                se.se_nsd se_nsd_clsx = se.Fse_KTRA();
                if (se_nsd_clsx.ma_dvi == "370")
                {
                    if (se_nsd_clsx.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    xem_bao_cao_khai_thac.visible8 = true;
                }
                xem_bao_cao_khai_thac.ten_bao_cao = "knai_ct";
                xem_bao_cao_khai_thac.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }

        private void LOGIN_Click(object sender, EventArgs e)
        {
            // Stops timer1 first so its Tick handler cannot fire while windows are being torn
            // down. Next, the session held by FrmKhungThongBao is reset, and then the popup, every
            // MDI child and the windows without a parent are closed before Login is shown.
            timer1.Stop();
            FrmKhungThongBao.ResetPhienDangNhap();
            try
            {
                if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed)
                {
                    // ChoPhepDongThucSu is set before Close. The field is then set to null, so the
                    // next HienThiKhungThongBao call builds a fresh popup.
                    _frmThongBaoDonMoi.ChoPhepDongThucSu = true;
                    _frmThongBaoDonMoi.Close();
                    _frmThongBaoDonMoi = null;
                }
            }
            catch
            {
            }
            // MdiChildren returns an array, so closing children inside the loop does not change
            // the sequence being iterated. Each Close is wrapped separately, so one child that
            // throws does not stop the rest from closing.
            Form[] mdiChildren = base.MdiChildren;
            foreach (Form form in mdiChildren)
            {
                try
                {
                    form.Close();
                }
                catch
                {
                }
            }
            // Windows opened without an MDI parent, such as report viewers, are closed too.
            form2.P_DONG_NGOAI(this);
            Login login = new Login();
            login.Show();
            // This form is hidden rather than closed, so the instance and its fields stay alive
            // while the new Login window is shown.
            base.Visible = false;
        }

        private void hoaHồngChiếtKhấuToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void bill_le_Click(object sender, EventArgs e)
        {
            // Two flags read through lenh.FQL_KTRA decide which single-bill screen opens. An
            // exception from the first read is swallowed and leaves kieu as "".
            string kieu = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_560") == "C")
                {
                    kieu = "560";
                }
            }
            catch
            {
            }
            // "kieu_000" is read last, so it overrides "kieu_560" when both are "C". Only "000"
            // selects frm_bill_le_melnodex; every other result opens frm_bill_le.
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu = "000";
                }
            }
            catch
            {
            }
            // Both variants use the reuse-or-create sequence; the cast type has to match the name
            // passed to Ff_MO.
            if (kieu == "000")
            {
                frm_bill_le_melnodex frm_bill_le_melnodex = (frm_bill_le_melnodex)form2.Ff_MO("frm_bill_le_melnodex");
                if (frm_bill_le_melnodex == null)
                {
                    frm_bill_le_melnodex = new frm_bill_le_melnodex();
                }
                frm_bill_le_melnodex.MdiParent = this;
                frm_bill_le_melnodex.Show();
                frm_bill_le_melnodex.Activate();
            }
            else
            {
                frm_bill_le frm_bill_le = (frm_bill_le)form2.Ff_MO("frm_bill_le");
                if (frm_bill_le == null)
                {
                    frm_bill_le = new frm_bill_le();
                }
                frm_bill_le.MdiParent = this;
                frm_bill_le.Show();
                frm_bill_le.Activate();
            }
        }

        private void CHOT_SL_Click(object sender, EventArgs e)
        {
            // CHOT_SL opens van_tai_tke with the reuse-or-create sequence.
            van_tai_tke van_tai_tke = (van_tai_tke)form2.Ff_MO("van_tai_tke");
            if (van_tai_tke == null)
            {
                van_tai_tke = new van_tai_tke();
            }
            van_tai_tke.MdiParent = this;
            van_tai_tke.Show();
            van_tai_tke.Activate();
        }

        private void BC_CONGNO_Click(object sender, EventArgs e)
        {
        }

        private void cn_phai_tra_cn_Click(object sender, EventArgs e)
        {
            // Opens the viewer with report key "cn_kh_ct_tp" as an MDI child behind the "BC",
            // "BCN" gate. visible4, visible5, visible9 and visible10 are all turned off.
            DataTable dataTable = P_KTRA_QU("BC", "BCN", "X");
            if (dataTable.Rows[0][0].ToString() == "")
            {
                xem_bao_cao xem_bao_cao = new xem_bao_cao();
                xem_bao_cao.lable1 = "Công nợ phải trả chi nhánh ";
                xem_bao_cao.lable2 = "Từ ngày";
                xem_bao_cao.lable3 = "Đến ngày";
                xem_bao_cao.visible5 = false;
                xem_bao_cao.visible4 = false;
                xem_bao_cao.MdiParent = this;
                xem_bao_cao.visible9 = false;
                xem_bao_cao.visible10 = false;
                xem_bao_cao.ten_bao_cao = "cn_kh_ct_tp";
                xem_bao_cao.Show();
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }

        private void kho_ct_nh_Click(object sender, EventArgs e)
        {
        }

        private void kho_Click(object sender, EventArgs e)
        {
            // Uses the reuse-or-create sequence for bp_kho_nh.
            bp_kho_nh bp_kho_nh = (bp_kho_nh)form2.Ff_MO("bp_kho_nh");
            if (bp_kho_nh == null)
            {
                bp_kho_nh = new bp_kho_nh();
            }
            bp_kho_nh.MdiParent = this;
            bp_kho_nh.Show();
            bp_kho_nh.Activate();
        }

        private void điềuHànhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the viewer with report key "ma_so_dh" as an MDI child with a date range; no
            // P_KTRA_QU call comes before it.
            xem_bao_cao_khai_thac xem_bao_cao_khai_thac = new xem_bao_cao_khai_thac();
            xem_bao_cao_khai_thac.lable1 = "Báo cáo mẫu số điều hành";
            xem_bao_cao_khai_thac.lable2 = "Từ ngày";
            xem_bao_cao_khai_thac.lable3 = "Đến ngày";
            xem_bao_cao_khai_thac.visible3 = true;
            xem_bao_cao_khai_thac.MdiParent = this;
            xem_bao_cao_khai_thac.ten_bao_cao = "ma_so_dh";
            xem_bao_cao_khai_thac.Show();
        }

        private void đốiSoátYCKHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the reuse-or-create sequence for bke_kh_temp_yc.
            bke_kh_temp_yc bke_kh_temp_yc = (bke_kh_temp_yc)form2.Ff_MO("bke_kh_temp_yc");
            if (bke_kh_temp_yc == null)
            {
                bke_kh_temp_yc = new bke_kh_temp_yc();
            }
            bke_kh_temp_yc.MdiParent = this;
            bke_kh_temp_yc.Show();
            bke_kh_temp_yc.Activate();
        }

        private void nhap_kho_Click(object sender, EventArgs e)
        {
            // Only "kieu_000" is consulted here, unlike bill_le_Click, so just two variants exist.
            // An exception from FQL_KTRA leaves kieu as "", which selects nhap_kho.
            string kieu = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu = "000";
                }
            }
            catch
            {
            }
            // The flag is read before the gate, so FQL_KTRA runs even when the P_KTRA_QU message
            // ends up being shown instead of a screen.
            DataTable dataTable = P_KTRA_QU("CPN", "KTC", "X");
            se.se_nsd se_nsd_clsx = se.Fse_KTRA();
            if (dataTable.Rows[0][0].ToString() == "")
            {
                // The stock-intake screen is opened only when P_KTRA_QU returned an empty first
                // cell. "000" selects the nhap_kho_melnodex variant.
                if (kieu == "000")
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
                else
                {
                    nhap_kho nhap_kho = (nhap_kho)form2.Ff_MO("nhap_kho");
                    if (nhap_kho == null)
                    {
                        nhap_kho = new nhap_kho();
                    }
                    nhap_kho.MdiParent = this;
                    nhap_kho.Show();
                    nhap_kho.Activate();
                }
            }
            else
            {
                MessageBox.Show(dataTable.Rows[0][0].ToString());
            }
        }
    }
}
