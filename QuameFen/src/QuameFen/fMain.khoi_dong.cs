/*
 * Handles the main MDI window's menu clicks, its startup and its shutdown. Most menu handlers
 * share one pattern: ask Cthuvien.form2.Ff_MO for an instance by its class name, build a new form
 * only when that returns null, then make the form an MDI child of this window and show and
 * activate it. fMain_Load clears files older than one day from two folders and refreshes exchange
 * rates through LoadXml. It then sets which menu items are visible, using fixed lists of ma_dvi
 * codes, settings read through Cthuvien.lenh.FQL_KTRA, and module rows read from the database.
 * LoadXml downloads an XML rate feed, turns its rate table into an XML string and saves it with a
 * stored procedure, reporting failures through Cthuvien.form.P_LOI. GetResponse is a separate HTTP
 * reader that gathers a response body as ASCII text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Linq;

using Cthuvien;
using QuameFen.Forms;
using QuameFen.Forms.Ma;
using QuameFen.Forms.GD;
using DevComponents.DotNetBar;

namespace QuameFen
{
    public partial class fMain : DevComponents.DotNetBar.Office2007Form
    {
        #region Quan tri danh muc

        private void mãCướcChínhTrongNướcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The string passed to Ff_MO matches the class name, and the cast fixes the type. A
            // returned object of this class is reused, and null leads to a new instance. An object
            // of another class would throw InvalidCastException at the cast, before any form is
            // shown. Setting MdiParent before Show opens the form inside this window rather than
            // as a separate top-level window.
            BP_MA_CUOC_TN form = (BP_MA_CUOC_TN)Cthuvien.form2.Ff_MO("BP_MA_CUOC_TN");
            if (form==null) form = new BP_MA_CUOC_TN();
            form.MdiParent = this;
            form.Show();
            // Activate brings the child to the front and gives it focus, which matters for a
            // reused form that was already visible behind other children.
            form.Activate();
        }

        private void mãCướcDịchVụTrongNướcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_CUOC_TN_VAT form = (BP_MA_CUOC_TN_VAT)Cthuvien.form2.Ff_MO("BP_MA_CUOC_TN_VAT");
            if (form==null) form = new BP_MA_CUOC_TN_VAT();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mãCướcQuốcTếChínhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_CUOC_QT_CHINH form = (BP_MA_CUOC_QT_CHINH)Cthuvien.form2.Ff_MO("BP_MA_CUOC_QT_CHINH");
            if (form == null) form = new BP_MA_CUOC_QT_CHINH();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mãCướcQuốcTếVATToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BP_MA_CUOC_QT_VAT form = (BP_MA_CUOC_QT_VAT)Cthuvien.form2.Ff_MO("BP_MA_CUOC_QT_VAT");
            if (form == null) form = new BP_MA_CUOC_QT_VAT();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mãCướcQuốcTếXaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_CUOC_QT_VUNG_XA form = (BP_MA_CUOC_QT_VUNG_XA)Cthuvien.form2.Ff_MO("BP_MA_CUOC_QT_VUNG_XA");
            if (form == null) form = new BP_MA_CUOC_QT_VUNG_XA();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void phụToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_PHU_CUOC_MBAY form = (BP_PHU_CUOC_MBAY)Cthuvien.form2.Ff_MO("BP_PHU_CUOC_MBAY");
            if (form == null) form = new BP_PHU_CUOC_MBAY();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void giảmCướcPhụPhíTrongNướcToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BP_GIAM_CUOC_PHU_PHI_TN form = (BP_GIAM_CUOC_PHU_PHI_TN)Cthuvien.form2.Ff_MO("BP_GIAM_CUOC_PHU_PHI_TN");
            if (form == null) form = new BP_GIAM_CUOC_PHU_PHI_TN();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void giảmCướcPhụPhíQuốcTếToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BP_GIAM_CUOC_PHU_PHI_QT form = (BP_GIAM_CUOC_PHU_PHI_QT)Cthuvien.form2.Ff_MO("BP_GIAM_CUOC_PHU_PHI_QT");
            if (form == null) form = new BP_GIAM_CUOC_PHU_PHI_QT();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mãCướcKhaiGiáToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void mãCướcThưChuyểnTiềnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_CUOC_TCT form = (BP_MA_CUOC_TCT)Cthuvien.form2.Ff_MO("BP_MA_CUOC_TCT");
            if (form == null) form = new BP_MA_CUOC_TCT();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mãCướcCODToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void mãHướngXửLýToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_HUONG_XULY form = (BP_MA_HUONG_XULY)Cthuvien.form2.Ff_MO("BP_MA_HUONG_XULY");
            if (form == null) form = new BP_MA_HUONG_XULY();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mãLíDoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_LYDO form = (BP_MA_LYDO)Cthuvien.form2.Ff_MO("BP_MA_LYDO");
            if (form == null) form = new BP_MA_LYDO();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mãNgoạiTệToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_NT form = (BP_MA_NT)Cthuvien.form2.Ff_MO("BP_MA_NT");
            if (form == null) form = new BP_MA_NT();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void tỷGiáToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BP_MA_TY_GIA form = (BP_MA_TY_GIA)Cthuvien.form2.Ff_MO("BP_MA_TY_GIA");
            if (form == null) form = new BP_MA_TY_GIA();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void tỉLệBồiThườndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_TY_LE_BT form = (BP_TY_LE_BT)Cthuvien.form2.Ff_MO("BP_TY_LE_BT");
            if (form == null) form = new BP_TY_LE_BT();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void bồiThườngPhátSinhToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void bồiThườngThanhToánToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void thamSốChungToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BP_THAM_SO_CHUNG form = (BP_THAM_SO_CHUNG)Cthuvien.form2.Ff_MO("BP_THAM_SO_CHUNG");
            if (form == null) form = new BP_THAM_SO_CHUNG();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mfãPhongToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ht_ma_phong form = (ht_ma_phong)Cthuvien.form2.Ff_MO("ht_ma_phong");
            if (form == null) form = new ht_ma_phong();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mãCaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_CA form = (BP_MA_CA)Cthuvien.form2.Ff_MO("BP_MA_CA");
            if (form == null) form = new BP_MA_CA();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mãNSDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ht_ma_nsd form = (ht_ma_nsd)Cthuvien.form2.Ff_MO("ht_ma_nsd");
            if (form == null) form = new ht_ma_nsd();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void thamSốChungToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void mãĐườngThưToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_DUONG_THU form = (BP_MA_DUONG_THU)Cthuvien.form2.Ff_MO("BP_MA_DUONG_THU");
            if (form == null) form = new BP_MA_DUONG_THU();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mãĐườngThưĐếnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_DUONG_THU_DEN form = (BP_MA_DUONG_THU_DEN)Cthuvien.form2.Ff_MO("BP_MA_DUONG_THU_DEN");
            if (form == null) form = new BP_MA_DUONG_THU_DEN();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mãBưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_ma_buu_ta form = (BP_ma_buu_ta)Cthuvien.form2.Ff_MO("BP_ma_buu_ta");
            if (form == null) form = new BP_ma_buu_ta();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mãĐườngThưBưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_DUONGTHU_BUUTA form = (BP_DUONGTHU_BUUTA)Cthuvien.form2.Ff_MO("BP_DUONGTHU_BUUTA");
            if (form == null) form = new BP_DUONGTHU_BUUTA();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void mãKháchHàngGửiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_CN_KH form = (BP_MA_CN_KH)Cthuvien.form2.Ff_MO("BP_MA_CN_KH");
            if (form == null) form = new BP_MA_CN_KH();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }
        #endregion

        #region Quan tri HT
        private void mãCướcNộiVùngToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void nhậnToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void nhậnGửiSốLượngNhiềuToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void quảnLýBC28NhậnGửiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void quảnLýBC04BưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmQLBC04 form = (frmQLBC04)Cthuvien.form2.Ff_MO("frmQLBC04");
            if (form == null) form = new frmQLBC04();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void phânHướngĐườngThưBưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void quảnLýGửiPhátTạiBưuCụcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.GD.frmQLBGPTBC form = (frmQLBGPTBC)Cthuvien.form2.Ff_MO("frmQLBGPTBC");
            if (form == null) form = new frmQLBGPTBC();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void nhậpBáoPhátBưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmgdphat form = (frmgdphat)Cthuvien.form2.Ff_MO("frmgdphat");
            if (form == null) form = new frmgdphat();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void fMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped first so that no tick runs while the windows below are being
            // closed.
            timer1.Stop();
            // ChoPhepDongThucSu is set to true before Close, so the flag is already in place when
            // the notification form's own closing code runs. The null and IsDisposed checks skip a
            // form that was never made or is already gone. The empty catch means Application.Exit
            // is still reached if closing fails.
            try { if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed) { _frmThongBaoDonMoi.ChoPhepDongThucSu = true; _frmThongBaoDonMoi.Close(); } } catch { }
            // Application.Exit closes the remaining forms and ends the message loop, so closing
            // the main window ends the program even while other top-level windows are open.
            Application.Exit();
        }
        #endregion

        #region Ket sl
        private void đóngTúiToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }


        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            chot_sl form = (chot_sl)Cthuvien.form2.Ff_MO("chot_sl");
            if (form == null)
                form = new chot_sl();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }


        private void bổSungChuyếnThưToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ls_truyen_sl form = (ls_truyen_sl)Cthuvien.form2.Ff_MO("ls_truyen_sl");
            if (form == null)
                form = new ls_truyen_sl();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }
        #endregion

        #region Giao dich
        private void địnhVịToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dinhvi form = (dinhvi)Cthuvien.form2.Ff_MO("dinhvi");
            if (form == null)
                form = new dinhvi();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void tìmKiếmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Timkiem form = (Timkiem)Cthuvien.form2.Ff_MO("Timkiem");
            if (form == null)
                form = new Timkiem();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }
        #endregion

        #region Tiện ích
        private void truyềnSốLiệuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dongbo_sl form = (dongbo_sl)Cthuvien.form2.Ff_MO("dongbo_sl");
            if (form == null) form = new dongbo_sl();
            // ten_bao_cao is set on every click, whether the form is reused or new. It is set
            // before Show, so a new form already holds "day_sl" when its Load event first runs.
            form.ten_bao_cao = "day_sl";
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }

        private void lấySốLiệuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nhan_sl form = (nhan_sl)Cthuvien.form2.Ff_MO("nhan_sl");
            if (form == null)
                form = new nhan_sl();
            // Same order as the push form above, with "lay_sl" as the value.
            form.ten_bao_cao = "lay_sl";
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }
        #endregion

        #region Chuc nang them

        /// <summary>
        /// Deletes files older than one day from a folder and, recursively, from subfolders that
        /// are themselves older than one day; no folder is ever removed. Age is CreationTime
        /// compared with the current time, which is read again for each entry. Any IO exception,
        /// such as one from a locked file, leaves the method at that point and goes to the caller.
        /// Example: a file created 30 hours ago is deleted and one created 20 hours ago is kept. A
        /// subfolder created 2 hours ago is skipped with all its files, however old they are.
        /// </summary>
        private void EmptyFolder(DirectoryInfo directoryInfo)
        {
            foreach (FileInfo file in directoryInfo.GetFiles())
            {
                if (file.CreationTime < DateTime.Now.AddDays(-1))
                    file.Delete();
            }

            foreach (DirectoryInfo subfolder in directoryInfo.GetDirectories())
            {
                if (subfolder.CreationTime < DateTime.Now.AddDays(-1))
                    EmptyFolder(subfolder);
            }
        }
        #endregion

        #region Events

        private void fMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Only files directly inside the output folder next to the executable are checked,
                // unlike C:\PDF below, which EmptyFolder walks recursively. The folder itself
                // stays, and any error stops this cleanup without stopping startup.
                string outputDir = Path.Combine(Application.StartupPath, "output");
                if (Directory.Exists(outputDir))
                {
                    foreach (var f in Directory.GetFiles(outputDir))
                    {
                        var fi = new FileInfo(f);
                        if (fi.CreationTime < DateTime.Now.AddDays(-1)) fi.Delete();
                    }
                }
            }
            catch { }
            // Xóa các tệp trong thư mục C:\PDF cũ hơn 1 ngày
            try { EmptyFolder(new DirectoryInfo(@"C:\PDF")); }
            catch { }

            string ngay_ss = DateTime.Now.ToString("yyyyMMdd");
            // LoadXml runs before the menus are set up and catches its own errors, so a failed
            // rate download is reported and the rest of the load still runs.
            LoadXml();
            // Every visibility rule below compares se_nsd.ma_dvi with fixed code strings. The
            // comparisons are exact, so a value with extra spaces matches none of them.
            se.se_nsd se_nsd = se.Fse_KTRA();

            // Giữ thông báo khi resize/maximize từ desktop
            this.SizeChanged -= FMain_SizeChanged_GiuThongBaoDesktop;
            // Removing the handler before adding it keeps a single subscription even if this Load
            // handler runs more than once; removing a handler that is not attached does nothing.
            this.SizeChanged += FMain_SizeChanged_GiuThongBaoDesktop;

            // KH_NGUNG_DV runs for these two codes only, and any exception from it is dropped so
            // that startup continues.
            if (se_nsd.ma_dvi == "490" || se_nsd.ma_dvi == "156")
            {
                try
                {
                    this.KH_NGUNG_DV();
                }
                catch { }
            }

            // Popup khách hàng tạo đơn mới: bật cho một số đơn vị hoặc qua tham số tbao_don_moi
            _coTbaoDonMoi = (se_nsd.ma_dvi == "780" || se_nsd.ma_dvi == "200" || se_nsd.ma_dvi == "830" || se_nsd.ma_dvi == "831");
            // The setting is read only when the code list has not already switched the popup on. A
            // value other than "C", or a failing lookup, leaves the flag as it was.
            try { if (!_coTbaoDonMoi && Cthuvien.lenh.FQL_KTRA("tbao_don_moi") == "C") _coTbaoDonMoi = true; } catch { }
            if (_coTbaoDonMoi)
            {
                // BANG_THONG_BAO_KH_TAO_DON is called with false. The decision is kept in the
                // _coTbaoDonMoi field rather than in a local.
                try { this.BANG_THONG_BAO_KH_TAO_DON(false); }
                catch { }
            }

            // The same six codes switch these ten menu entries on together, and every other code
            // hides them. Both branches set the same ten items, so the designer defaults never
            // decide their visibility here.
            if (se_nsd.ma_dvi == "206" || se_nsd.ma_dvi == "207" || se_nsd.ma_dvi == "208" || se_nsd.ma_dvi == "209" || se_nsd.ma_dvi == "211" || se_nsd.ma_dvi == "212")
            {
                bưuTáXácNhậnĐiLấyToolStripMenuItem.Visible = true;
                bưuTáXácNhậnĐãLấyToolStripMenuItem.Visible = true;
                toolStripMenuItem5.Visible = true;
                báoCáoTrạngTháiGIAOHÀNGToolStripMenuItem.Visible = true;
                toolStripMenuItem4.Visible = true;
                báoCáoTrạngTháiKHOToolStripMenuItem.Visible = true;
                báoCáoTrạngTháiKẾTOÁNToolStripMenuItem.Visible = true;
                báoCáoSảnLượngChoNHÂNSỰToolStripMenuItem.Visible = true;
                báoCáoTrạngTháiGIAOLỖIToolStripMenuItem.Visible = true;
                this.báoCáoTrạngTháiGIAOHÀNGTheoChuyếnToolStripMenuItem.Visible = true;
            }
            else
            {
                bưuTáXácNhậnĐiLấyToolStripMenuItem.Visible = false;
                bưuTáXácNhậnĐãLấyToolStripMenuItem.Visible = false;
                toolStripMenuItem5.Visible = false;
                báoCáoTrạngTháiGIAOHÀNGToolStripMenuItem.Visible = false;
                toolStripMenuItem4.Visible = false;
                báoCáoTrạngTháiKHOToolStripMenuItem.Visible = false;
                báoCáoTrạngTháiKẾTOÁNToolStripMenuItem.Visible = false;
                báoCáoSảnLượngChoNHÂNSỰToolStripMenuItem.Visible = false;
                báoCáoTrạngTháiGIAOLỖIToolStripMenuItem.Visible = false;
                báoCáoTrạngTháiGIAOHÀNGTheoChuyếnToolStripMenuItem.Visible = false;
            }
            if (se_nsd.ma_dvi == "615" || se_nsd.ma_dvi == "750" || se_nsd.ma_dvi == "751")
            {
                check_cuoc_dtac.Visible = true;
            }
            else
            {
                check_cuoc_dtac.Visible = false;
            }

            // HT_MC is looked up by key on the top menu strip. MC_HUYEN under it keeps its
            // designed visibility only when the kieu_000 setting is "C". It is hidden otherwise,
            // including when the lookup fails.
            var itemDanhMuc = (ToolStripMenuItem)menuStrip1.Items["HT_MC"];
            String kieu = "";
            try
            {
                if (Cthuvien.lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu = "000";
                }
            }
            catch { }
            if (kieu == "000")
            {
            }
            else
            {
                itemDanhMuc.DropDown.Items["MC_HUYEN"].Visible = false;
            }

            DataTable dt = null;
            // Codes 545, 546 and 547 read their module rows from CPN_DVI_MODULE_NSD_LKE; all other
            // codes read from CPN_DVI_MODULE_LKE. Both results feed the same loop below, so both
            // must return cap, modul, cap_tren and an_hien columns.
            if (se_nsd.ma_dvi == "545" || se_nsd.ma_dvi == "546" || se_nsd.ma_dvi == "547")
            {
                dt = dbsql.Fdt_LKE("CPN_DVI_MODULE_NSD_LKE");
            }
            else
            {
                dt = dbsql.Fdt_LKE("CPN_DVI_MODULE_LKE");
            }
            // This list adds 223 to the six codes above. So 223 sees toolStripMenuItem6 and
            // vantai_chung, but not the ten entries set earlier.
            if (se_nsd.ma_dvi == "206" || se_nsd.ma_dvi == "207" || se_nsd.ma_dvi == "208" || se_nsd.ma_dvi == "209" || se_nsd.ma_dvi == "211" || se_nsd.ma_dvi == "212" || se_nsd.ma_dvi == "223")
            {
                toolStripMenuItem6.Visible = true;
                vantai_chung.Visible = true;
            }
            else
            {
                toolStripMenuItem6.Visible = false;
                vantai_chung.Visible = false;
            }
            // đóngGóiToolStripMenuItem is shown only for 222 and 223; module rows below can still
            // change this and every item set above.
            if (se_nsd.ma_dvi == "223" || se_nsd.ma_dvi == "222")
            {
                đóngGóiToolStripMenuItem.Visible = true;
            }
            else
            {
                đóngGóiToolStripMenuItem.Visible = false;
            }


            int cap = 0;
            String modul = "";
            String cap_tren = "";
            String anhien = "";
            try
            {
                // Module rows are applied after the fixed per-unit blocks above, so a row naming
                // the same menu item decides its final visibility. Each row is resolved by level:
                // 1 looks up "modul" among the top-level items, 2 looks it up under the top-level
                // item named in "cap_tren", and 3 needs "cap_tren" in the form "top,second". For
                // example, cap 3 with cap_tren "HT_MC,X" sets HT_MC > X > modul. A name that is
                // not found throws, and the catch skips only that row.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A missing column throws here, outside the per-row try. The outer catch then
                    // ends the whole loop and also skips the label renames after it; a null dt has
                    // the same effect.
                    cap = Cthuvien.chuyen.OBJ_I(dt.Rows[i]["cap"]);
                    modul = Cthuvien.chuyen.OBJ_S(dt.Rows[i]["modul"]);
                    cap_tren = Cthuvien.chuyen.OBJ_S(dt.Rows[i]["cap_tren"]);
                    anhien = Cthuvien.chuyen.OBJ_S(dt.Rows[i]["an_hien"]);
                    bool kq = false;
                    // Only the exact string "true" shows an item; "True", "1" or an empty value
                    // all hide it.
                    if (anhien == "true") kq = true;
                    try
                    {
                    if (cap == 1)
                    {
                        // The string indexer returns null for an unknown name. The failure
                        // therefore comes from setting Visible on null, and the per-row catch
                        // handles it.
                        ToolStripMenuItem f1 = (ToolStripMenuItem)menuStrip1.Items[modul];
                        f1.Visible = kq;
                    }
                    if (cap == 2)
                    {
                        ToolStripMenuItem f1 = (ToolStripMenuItem)menuStrip1.Items[cap_tren];
                        f1.DropDownItems[modul].Visible = kq;
                    }
                    if (cap == 3)
                    {
                        // With fewer than two comma parts, arr_tren[1] throws and the row is
                        // skipped. Parts are not trimmed, so "HT_MC, X" looks for " X".
                        string[] arr_tren = cap_tren.Split(',');
                        var item = (ToolStripMenuItem)menuStrip1.Items[arr_tren[0]];
                        var item2 = (ToolStripDropDownItem)item.DropDownItems[arr_tren[1]];
                        item2.DropDown.Items[modul].Visible = kq;
                    }
                    }
                    catch (Exception)
                    { }
                }
                // These renames run after the module rows and change only Text, so they apply
                // whatever visibility those rows set.
                if (se_nsd.ma_dvi == "230" || se_nsd.ma_dvi == "235") // đổi tên thành vận tải
                {
                    HANG_KHONG.Text = "Vận tải";
                }
                if (se_nsd.ma_dvi == "206" || se_nsd.ma_dvi == "207" || se_nsd.ma_dvi == "208" || se_nsd.ma_dvi == "209" || se_nsd.ma_dvi == "211" || se_nsd.ma_dvi == "212")
                {
                    SL_DEN.Text = "Xuất kho";
                    
                }
                // kieu is still "000" here only if the kieu_000 lookup above returned "C". Such
                // installs get the same SL_DEN label as the six codes.
                if (kieu == "000")
                {
                    SL_DEN.Text = "Xuất kho";
                    
                }
                
            }
            catch (Exception ex) {
                
            }
            try
            {
                if (Cthuvien.lenh.FQL_KTRA("kieu_141") == "C")
                {
                    kieu = "141";
                }
            }
            catch { }
            
        }
        /// <summary>
        /// Fetches the feed named by the dv_ty_gia app setting through
        /// COD.tracking.tracking.GetResponse, not through this class's GetResponse. It cleans and
        /// parses the text, then sends the rates and today's date to CPN_BP_UPDATE_TyGia. Errors in
        /// fetching or parsing reach the outer catch, and errors in building or saving the table
        /// reach the inner one. Both catches pass the full exception text to Cthuvien.form.P_LOI.
        /// </summary>
        private void LoadXml()
        {
            try
            {
                System.Xml.XmlDocument XD = new System.Xml.XmlDocument();
                // A missing dv_ty_gia setting gives a null url, which is passed on unchanged to
                // the tracking call.
                string url = System.Configuration.ConfigurationManager.AppSettings["dv_ty_gia"];
                COD.tracking.tracking tk = new COD.tracking.tracking();

                // String.Replace matches text exactly. The declaration is removed only when it is
                // followed by a single \n, and every \n left over is dropped afterwards, which
                // also joins the lines of the body.
                string xmlString = tk.GetResponse(url).Replace("???", "").Replace("<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?>\n", "");
                xmlString = xmlString.Replace("\n", "").Replace("<!--For reference only. Only one request every 5 minutes!-->", "");

                // Text that is not well-formed makes LoadXml throw XmlException. That goes to the
                // outer catch and skips the database save entirely.
                XD.LoadXml(xmlString);
                System.Xml.XmlNodeList nodes = XD.GetElementsByTagName("Exrate");

                System.Collections.Generic.List<Exrate> listExrate = null;

                if (nodes != null)
                {
                    if (nodes.Count > 0)
                    {
                        listExrate = new System.Collections.Generic.List<Exrate>();
                        foreach (System.Xml.XmlNode node in nodes)
                        {
                            // Each Exrate element is parsed on its own. A missing attribute, or a
                            // number that float.Parse rejects under the current culture, drops
                            // only that element.
                            try
                            {
                                Exrate exrate = new Exrate();

                                exrate.CurrencyCode = node.Attributes["CurrencyCode"].InnerText;
                                exrate.CurrencyName = node.Attributes["CurrencyName"].InnerText;
                                exrate.Buy = float.Parse(node.Attributes["Buy"].InnerText);
                                exrate.Transfer = float.Parse(node.Attributes["Transfer"].InnerText);
                                exrate.Sell = float.Parse(node.Attributes["Sell"].InnerText);

                                listExrate.Add(exrate);
                            }
                            catch { }
                        }
                    }
                }
                System.Data.DataSet myDataSet = new System.Data.DataSet();

                // ReadXml infers tables from how the elements nest, so the list of tables depends
                // on the feed's shape. Tables[1] is the second inferred table, and the code
                // expects its rows to carry the five rate columns.
                myDataSet.ReadXml(new System.Xml.XmlNodeReader(XD));

                try
                {
                    // Fewer than two tables, or a missing column, throws inside the inner try, and
                    // P_LOI reports it before anything is saved.
                    System.Data.DataTable dt = myDataSet.Tables[1].Copy();

                    System.Data.DataTable dt_ty_gia = new System.Data.DataTable();
                    var arr_cot = new string[] { "CurrencyCode", "CurrencyName", "Buy", "Transfer", "Sell" };
                    bang.P_THEM_COL(ref dt_ty_gia, arr_cot);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Rows.Add() appends an empty row, which index i then fills. This works
                        // because dt_ty_gia starts empty, so row i is always the row just added.
                        // ToString() turns a DBNull cell into an empty string.
                        dt_ty_gia.Rows.Add();
                        dt_ty_gia.Rows[i]["CurrencyCode"] = dt.Rows[i]["CurrencyCode"].ToString();
                        dt_ty_gia.Rows[i]["CurrencyName"] = dt.Rows[i]["CurrencyName"].ToString();
                        dt_ty_gia.Rows[i]["Buy"] = dt.Rows[i]["Buy"].ToString();
                        dt_ty_gia.Rows[i]["Transfer"] = dt.Rows[i]["Transfer"].ToString();
                        dt_ty_gia.Rows[i]["Sell"] = dt.Rows[i]["Sell"].ToString();
                    }

                    // The table name is set before bang_xml turns the table into the XML string.
                    dt_ty_gia.TableName = "ty_gia";

                    // ngay_ss holds the date as eight digits, year then month then day. It goes
                    // with the XML as the second argument of CPN_BP_UPDATE_TyGia.
                    string ngay_ss = DateTime.Now.ToString("yyyyMMdd");
                    string xml_ty_gia = Cthuvien.bang.bang_xml(dt_ty_gia);

                    object[] arr_ty_gia = new object[] { xml_ty_gia, ngay_ss };
                    dbsql.P_GOIHAM(arr_ty_gia, "CPN_BP_UPDATE_TyGia");

                }
                catch (Exception ex)
                {
                    Cthuvien.form.P_LOI(this, ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Cthuvien.form.P_LOI(this, ex.ToString());
            }
        }

        /// <summary>
        /// Calls this class's GetResponse with a fixed feed address. That method catches its own
        /// request errors, so a failed download comes back as an empty or partial string rather
        /// than as an exception.
        /// </summary>
        private void LayTyGia()
        {
            string content = GetResponse("https://portal.vietcombank.com.vn/Usercontrols/TVPortal.TyGia/pXML.aspx?b=1");
        }

        /// <summary>
        /// Returns the response body as text, read in 8192-byte chunks until Read returns 0.
        /// WebRequest.Create is outside the try, so an unsupported or malformed URL throws to the
        /// caller. Any error after that is caught and the text read so far is returned, which can
        /// be an empty string. The finally closes the response, which also closes its stream.
        /// </summary>
        private string GetResponse(string url)
        {
            StringBuilder content = new StringBuilder();
            Stream dataStream = null;
            HttpWebRequest req = null;
            HttpWebResponse res = null;
            byte[] data = new byte[8192];

            req = (HttpWebRequest)WebRequest.Create(url);
            try
            {
                res = (HttpWebResponse)req.GetResponse();
                dataStream = res.GetResponseStream();

                string tmpString;
                int count = 0;
                do
                {
                    count = dataStream.Read(data, 0, data.Length);

                    if (count != 0)
                    {
                        // Each chunk is decoded on its own. ASCII maps every byte separately, so a
                        // chunk border never splits a character, and any byte above 127 comes out
                        // as '?'.
                        tmpString = System.Text.Encoding.ASCII.GetString(data, 0, count);
                        content.Append(tmpString);
                    }
                }
                while (count > 0);
            }
            catch (Exception ex)
            {
                string mess = ex.Message;
            }
            finally
            {
                if (res != null) res.Close();
            }
            return content.ToString();
        }

        #endregion




    }
}
