/*
 * Handles part of the main MDI window's menu commands and runs its pop-up notification panel. The
 * report handlers call P_KTRA_QU with a permission triple and continue only when the first cell of
 * the returned table is empty; otherwise they show that cell as a message. Most of them then read
 * the session from Cthuvien.se.Fse_KTRA and use ma_dvi and nsd to block the user or adjust the
 * report form. Other handlers reuse an open child form through form2.Ff_MO, or open Excel
 * templates from the bc folder under the startup path. The notification part polls on timer1 and
 * fills one shared FrmKhungThongBao window through HienThiKhungThongBao, while _lichSuDonMoi keeps
 * the last per-customer order totals so that changes can be flagged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Cthuvien;
using Infragistics.Win.Misc;
namespace QuameFen
{
    public partial class fMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Reuses the kh_mau_bc child if form2.Ff_MO returns one and creates a new one otherwise;
        /// either way the form is parented to this MDI window, shown and brought to the front.
        /// </summary>
        private void BCAO_MAU_Click(object sender, EventArgs e)
        {
            // The result of Ff_MO is cast directly to kh_mau_bc, so the call must return that type
            // or null.
            transporter.Forms.KH.kh_mau_bc frm_kh_mau_bc1 = (transporter.Forms.KH.kh_mau_bc)form2.Ff_MO("kh_mau_bc");
            if (frm_kh_mau_bc1 == null) frm_kh_mau_bc1 = new transporter.Forms.KH.kh_mau_bc();
            frm_kh_mau_bc1.MdiParent = this;
            frm_kh_mau_bc1.Show();
            frm_kh_mau_bc1.Activate();
        }
        private void BK_Click(object sender, EventArgs e)
        {
           
        }

       

        /// <summary>
        /// Customer revenue detail report. A session with ma_dvi "370" and nsd "HCM" is stopped
        /// with a message before any form is created. No MdiParent is set, so the report opens as a
        /// separate top-level window.
        /// </summary>
        private void BC_DTPS_KH_Click(object sender, EventArgs e)
        {
            // Rows[0][0] is read without a row check, so P_KTRA_QU is expected to return at least
            // one row. An empty first cell means the user may continue; any other text is the
            // message shown in the else branch.
            DataTable dt_qu = P_KTRA_QU("BC", "BDT", "X");
            if (dt_qu.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
                if (r_nsd.ma_dvi == "370")
                {
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                    QuameFen.Forms.xem_bao_cao_chung frm_bao_cao1 = new QuameFen.Forms.xem_bao_cao_chung();
                frm_bao_cao1.visible3 = true;
                frm_bao_cao1.visible6 = true;
                frm_bao_cao1.visible7 = false;
                // For example, ma_dvi "253" turns on visible17 and "256" does not.
                if (r_nsd.ma_dvi == "250" || r_nsd.ma_dvi == "251" || r_nsd.ma_dvi == "252" || r_nsd.ma_dvi == "253" || r_nsd.ma_dvi == "254" || r_nsd.ma_dvi == "255")
                {
                    frm_bao_cao1.visible17 = true;
                }
                frm_bao_cao1.lable2 = "Từ ngày";
                frm_bao_cao1.lable3 = "Đến ngày";
                frm_bao_cao1.lable4 = "Mã KH";
                frm_bao_cao1.lable5 = "Nơi phát";
                frm_bao_cao1.check1 = "Bill chưa thanh toán";
                frm_bao_cao1.lable1 = "Doanh thu phát sinh khách hàng chi tiết ";
                frm_bao_cao1.ten_bao_cao = "cong_no_ps";
                frm_bao_cao1.Show();
            }
            else
            {
                MessageBox.Show(dt_qu.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Sets up the same form as BC_DTPS_KH_Click except for the title and ten_bao_cao
        /// "cong_no_treo"; keep the two handlers in step when changing their shared checks.
        /// </summary>
        private void toolStripMenuItem4_Click_1(object sender, EventArgs e)
        {
            DataTable dt_qu = P_KTRA_QU("BC", "BDT", "X");
            if (dt_qu.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
                if (r_nsd.ma_dvi == "370")
                {
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                QuameFen.Forms.xem_bao_cao_chung frm_bao_cao1 = new QuameFen.Forms.xem_bao_cao_chung();
                frm_bao_cao1.visible3 = true;
                frm_bao_cao1.visible6=true;
                frm_bao_cao1.visible7=false;
                if (r_nsd.ma_dvi == "250" || r_nsd.ma_dvi == "251" || r_nsd.ma_dvi == "252" || r_nsd.ma_dvi == "253" || r_nsd.ma_dvi == "254" || r_nsd.ma_dvi == "255")
                {
                    frm_bao_cao1.visible17 = true;
                }
                frm_bao_cao1.lable2 = "Từ ngày";
                frm_bao_cao1.lable3 = "Đến ngày";
                frm_bao_cao1.lable4 = "Mã KH";
                frm_bao_cao1.lable5 = "Nơi phát";
                frm_bao_cao1.check1 = "Bill chưa thanh toán";
                frm_bao_cao1.lable1 = "Doanh thu khách hàng Treo chi tiết ";
                frm_bao_cao1.ten_bao_cao = "cong_no_treo";
                frm_bao_cao1.Show();
            }
            else
            {
                MessageBox.Show(dt_qu.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Province summary. It uses xem_bao_cao_kh instead of xem_bao_cao_chung and sets only the
        /// title, two date labels, visible4, visible6 and ten_bao_cao.
        /// </summary>
        private void BC_DT_TINH_Click(object sender, EventArgs e)
        {
            DataTable dt_qu = P_KTRA_QU("BC", "BDT", "X");
            if (dt_qu.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
                if (r_nsd.ma_dvi == "370")
                {
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                QuameFen.Forms.xem_bao_cao_kh frm_bao_cao1 = new QuameFen.Forms.xem_bao_cao_kh();
                frm_bao_cao1.lable1 = "Doanh thu tổng hợp theo tỉnh";
                frm_bao_cao1.lable2 = "Từ ngày";
                frm_bao_cao1.lable3 = "Đến ngày";
                frm_bao_cao1.visible4 = true;
                frm_bao_cao1.visible6 = true;
                frm_bao_cao1.ten_bao_cao = "cong_no_th_tinh";
                frm_bao_cao1.Show();
            }
            else
            {
                MessageBox.Show(dt_qu.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Ctrl+Shift+B is caught before normal key routing and forces the order panel to reload
        /// and reappear, even after it was closed by hand. Returning true marks the key as handled,
        /// so no other control receives it. Any exception from the reload is discarded, so the
        /// shortcut cannot bring down the main window.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Shift | Keys.B))
            {
                try { BANG_THONG_BAO_KH_TAO_DON(true); } catch { }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region KHUNG THONG BAO BOT
        /// <summary>
        /// On every resize of the main window, including minimize and restore, this asks the shared
        /// panel to keep itself on the desktop. That happens only while the panel exists, was not
        /// closed by hand and FrmKhungThongBao.DaTatChoTaiKhoanHienTai() returns false; any error
        /// is ignored.
        /// </summary>
        private void FMain_SizeChanged_GiuThongBaoDesktop(object sender, EventArgs e)
        {
            try
            {
                if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed &&
                    !_frmThongBaoDonMoi.DaDongTay &&
                    !FrmKhungThongBao.DaTatChoTaiKhoanHienTai())
                {
                    _frmThongBaoDonMoi.DamBaoHienThiTrenDesktop();
                }
            }
            catch { }
        }
        /// <summary>
        /// Timer handler. _dangChayTimer stops a tick from starting while an earlier one is still
        /// inside this method, and a hidden main window skips the whole tick. The finally block
        /// clears the flag even when a step throws, so one failure does not stop later ticks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_dangChayTimer || !this.Visible) return;
            _dangChayTimer = true;
            try
            {
                // The panel re-show and the polling below sit in separate try blocks, so a failure
                // in one does not skip the other.
                try
                {
                    if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed &&
                        !_frmThongBaoDonMoi.DaDongTay &&
                        !FrmKhungThongBao.DaTatChoTaiKhoanHienTai())
                    {
                        _frmThongBaoDonMoi.DamBaoHienThiTrenDesktop();
                    }
                }
                catch { }
                try
                {
                    Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
                    // Only these ma_dvi values poll "cpn_chat_moi".
                    if (r_nsd.ma_dvi == "650" || r_nsd.ma_dvi == "680" ||
                        r_nsd.ma_dvi == "350" || r_nsd.ma_dvi == "150" || r_nsd.ma_dvi == "590" || r_nsd.ma_dvi == "591")
                    {
                        // Every returned row raises one alert1 pop-up, with the nsd column in the
                        // title and nd as the body. Rows that are still returned on later polls
                        // raise their alerts again.
                        DataTable tbl_tb = Cthuvien.dbsql.Fdt_LKE("cpn_chat_moi");
                        if (tbl_tb != null && tbl_tb.Rows.Count > 0)
                        {
                            for (int i = 0; i < tbl_tb.Rows.Count; i++)
                            {
                                alert1.Show("Khách hàng " + tbl_tb.Rows[i]["nsd"].ToString(), tbl_tb.Rows[i]["nd"].ToString());
                            }
                        }
                    }
                    // The order panel is refreshed when _coTbaoDonMoi is set or the session has
                    // one of the listed ma_dvi values, and only in quarter-hour minutes.
                    if (_coTbaoDonMoi || r_nsd.ma_dvi == "780" || r_nsd.ma_dvi == "200" || r_nsd.ma_dvi == "830" || r_nsd.ma_dvi == "831")
                    {
                        // b_hien_tbao makes the refresh fire once per quarter-hour minute, however
                        // often the timer ticks. At 10:15 the first tick sees "K", refreshes and
                        // stores "C", and later ticks in 10:15 skip. The first tick at 10:16
                        // resets the value to "K" for 10:30. If no tick falls inside a matching
                        // minute, that slot is missed.
                        string phut = DateTime.Now.ToString("mm");
                        if (phut == "00" || phut == "15" || phut == "30" || phut == "45")
                        {
                            if (b_hien_tbao == "K")
                            {
                                BANG_THONG_BAO_KH_TAO_DON();
                                b_hien_tbao = "C";
                            }
                        }
                        else
                        {
                            b_hien_tbao = "K";
                        }
                    }

                }
                catch { }
            }
            finally { _dangChayTimer = false; }

        }
        /// <summary>
        /// Lists customers from "cpn_kh_ngung_dv", each shown as its code with the so_ngay value in
        /// brackets; ma_kh "KH01" with so_ngay 12 becomes "KH01 (12)". No item is marked as new and
        /// the panel does not flash. A null or empty result returns early, so the panel is not
        /// updated.
        /// </summary>
        private void KH_NGUNG_DV()
        {
            if (FrmKhungThongBao.DaTatChoTaiKhoanHienTai()) return;
            DataTable dt = Cthuvien.dbsql.Fdt_LKE(0, "cpn_kh_ngung_dv");
            if (dt == null || dt.Rows.Count == 0) return;

            var danhSach = new List<MucThongBaoDon>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string maKh = dt.Rows[i]["ma_kh"].ToString().Trim();
                int soNgay =Cthuvien.chuyen.OBJ_I(dt.Rows[i]["so_ngay"]);
                danhSach.Add(new MucThongBaoDon
                {
                    MaKh = maKh,
                    SoLuong = soNgay,
                    HienThi = string.Format("{0} ({1})", maKh, soNgay),
                    TangMoi = false
                });
            }

            // The refresh callback calls this method again, so a refresh is still subject to the
            // turned-off check at the top.
            HienThiKhungThongBao("Top 20 KH ngừng DV", string.Format("{0} KH", danhSach.Count), danhSach, false, () => KH_NGUNG_DV());
        }
        /// <summary>
        /// Builds a two-item summary from the treo and chua_phat columns of the first row of
        /// "CPN_TBAO_TH"; further rows are ignored. "TREO" and "CHUA_PHAT" are fixed MaKh labels,
        /// not customer codes. The summary line is empty and the panel does not flash.
        /// </summary>
        private void BANG_THONG_BAO()
        {
            if (FrmKhungThongBao.DaTatChoTaiKhoanHienTai()) return;
            DataTable dt = Cthuvien.dbsql.Fdt_LKE("CPN_TBAO_TH");
            if (dt == null || dt.Rows.Count == 0) return;

            var danhSach = new List<MucThongBaoDon>
            {
                new MucThongBaoDon
                {
                    MaKh = "TREO",
                    SoLuong = Cthuvien.chuyen.OBJ_I(dt.Rows[0]["treo"]),
                    HienThi = "Bill treo: " + dt.Rows[0]["treo"].ToString(),
                    TangMoi = false
                },
                new MucThongBaoDon
                {
                    MaKh = "CHUA_PHAT",
                    SoLuong = Cthuvien.chuyen.OBJ_I(dt.Rows[0]["chua_phat"]),
                    HienThi = "Chưa phát >4 ngày: " + dt.Rows[0]["chua_phat"].ToString(),
                    TangMoi = false
                }
            };

            HienThiKhungThongBao("Tổng hợp 30 Ngày", "", danhSach, false, () => BANG_THONG_BAO());
        }
        /// <summary>
        /// Loads per-customer new-order totals into the shared panel and flags changes against the
        /// previous poll. Without batBuocMoLai it does nothing while the panel is turned off for
        /// the account or was closed by hand. With batBuocMoLai it calls DatTrangThaiTatHan(false,
        /// true), clears the closed-by-hand flag and skips those checks. A null table returns
        /// without touching the history; an empty table clears the history and hides the panel.
        /// </summary>
        private void BANG_THONG_BAO_KH_TAO_DON(bool batBuocMoLai = false)
        {
            // Open alert2 pop-ups are dismissed on every call, even when the method then returns
            // early.
            try { this.alert2.CloseAll(); } catch { }

            if (batBuocMoLai)
            {
                FrmKhungThongBao.DatTrangThaiTatHan(false, true);
                if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed)
                {
                    _frmThongBaoDonMoi.DaDongTay = false;
                }
            }
            else if (FrmKhungThongBao.DaTatChoTaiKhoanHienTai() ||
                     (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed && _frmThongBaoDonMoi.DaDongTay))
            {
                return;
            }

            DataTable dt = Cthuvien.dbsql.Fdt_LKE("cpn_kh_tao_don_moi");
            if (dt == null) return;

            var danhSachMoi = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            var danhSach = new List<MucThongBaoDon>();
            int tongDon = 0;
            bool coTangMoi = false;
            // An empty history counts as a first load: no row gets an arrow, but the panel
            // flashes. Because an empty result stores an empty history, the poll after a poll with
            // no rows is also treated as a first load.
            bool lanDau = _lichSuDonMoi.Count == 0;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string maKh = dt.Rows[i]["ma_kh"].ToString().Trim();
                int tong = Cthuvien.chuyen.OBJ_I(dt.Rows[i]["tong"]);
                tongDon += tong;
                // The dictionary ignores case, so "kh01" and "KH01" share one entry. If a code
                // appears twice, the later total wins in the history, while both rows still appear
                // in the list and both add to tongDon.
                danhSachMoi[maKh] = tong;

                bool tangMoi = false;
                // Example with history {A:3, B:2}. If A is now 4, it gets the arrow and the panel
                // flashes. If A is now 2, the panel flashes but no arrow is shown. A new C gets
                // the arrow, and an unchanged B gets neither.
                if (!lanDau)
                {
                    int giaTri;
                    if (!_lichSuDonMoi.TryGetValue(maKh, out giaTri))
                    {
                        coTangMoi = true;
                        tangMoi = true;
                    }
                    else if (tong != giaTri)
                    {
                        coTangMoi = true;
                        if (tong > giaTri) tangMoi = true;
                    }
                }

                danhSach.Add(new MucThongBaoDon
                {
                    MaKh = maKh,
                    SoLuong = tong,
                    HienThi = tangMoi
                        ? string.Format("{0} ({1}) ↑", maKh, tong)
                        : string.Format("{0} ({1})", maKh, tong),
                    TangMoi = tangMoi
                });
            }

            // Catches customers that dropped out of the result. History {A:3, B:2} followed by
            // only {A:3} changes the count from 2 to 1, so the panel flashes although no row has
            // an arrow.
            if (!lanDau && _lichSuDonMoi.Count != danhSachMoi.Count)
            {
                coTangMoi = true;
            }

            // The history is replaced before the empty check, so the next poll compares against
            // this result, even when it is empty.
            _lichSuDonMoi = danhSachMoi;

            if (danhSach.Count == 0)
            {
                if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed)
                {
                    _frmThongBaoDonMoi.Hide();
                }
                return;
            }

            // Example: rows A=4 and C=1 give "2 KH | 5 đơn".
            string tomTat = string.Format("{0} KH | {1} đơn", danhSach.Count, tongDon);
            bool nhapNhay = lanDau || coTangMoi;
            // The refresh callback passes true, so refreshing from the panel forces it open again
            // even after a manual close.
            HienThiKhungThongBao("Đơn Mới", tomTat, danhSach, nhapNhay, () => BANG_THONG_BAO_KH_TAO_DON(true));
        }
        /// <summary>
        /// The single entry point to the shared panel for all three lists. Each call replaces the
        /// panel's title, summary, items, flash flag and refresh action. A missing or disposed
        /// window is recreated with this form as its argument. A window the user closed by hand
        /// (DaDongTay) is left alone; in this file that flag is cleared only on the forced path of
        /// BANG_THONG_BAO_KH_TAO_DON.
        /// </summary>
        private void HienThiKhungThongBao(string tieuDe, string tomTat, List<MucThongBaoDon> danhSach, bool nhapNhay, Action onRefresh)
        {
            if (FrmKhungThongBao.DaTatChoTaiKhoanHienTai()) return;

            if (_frmThongBaoDonMoi == null || _frmThongBaoDonMoi.IsDisposed)
            {
                _frmThongBaoDonMoi = new FrmKhungThongBao(this);
            }
            if (_frmThongBaoDonMoi.DaDongTay) return;

            _frmThongBaoDonMoi.CapNhatDuLieu(tieuDe, tomTat, danhSach, nhapNhay, onRefresh);
            _frmThongBaoDonMoi.DamBaoHienThiTrenDesktop();
        }
        #endregion
        /// <summary>
        /// Monthly payment summary, opened as an MDI child. For ma_dvi "370", visible8 is turned on
        /// before the nsd check, and nsd "HCM" then returns before Show.
        /// </summary>
        private void CN_PTTT_THANG_Click(object sender, EventArgs e)
        {
            DataTable dt_qu = P_KTRA_QU("BC", "BCN", "X");
            if (dt_qu.Rows[0][0].ToString() == "")
            {

                QuameFen.Forms.xem_bao_cao frm_bao_cao = new QuameFen.Forms.xem_bao_cao();
                frm_bao_cao.lable2 = "Từ ngày";
                frm_bao_cao.lable3 = "Đến ngày";
                frm_bao_cao.lable4 = "Mã CN";
                frm_bao_cao.lable1 = "Tổng hợp doanh thu thanh toán theo tháng";
                Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
                if (r_nsd.ma_dvi == "370")
                {
                    frm_bao_cao.visible8 = true;
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
               
                frm_bao_cao.MdiParent = this;
                frm_bao_cao.visible5 = false;
                frm_bao_cao.visible3 = true;
                frm_bao_cao.ten_bao_cao = "tt_th_thang";
                frm_bao_cao.Show();
            }
            else
            {
                MessageBox.Show(dt_qu.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Same reuse-or-create pattern as BCAO_MAU_Click, for the so_phat form.
        /// </summary>
        private void SO_PHAT_Click(object sender, EventArgs e)
        {
            transporter.Forms.KT.so_phat frm_so_phat1 = (transporter.Forms.KT.so_phat)form2.Ff_MO("so_phat");
            if (frm_so_phat1 == null) frm_so_phat1 = new transporter.Forms.KT.so_phat();
            frm_so_phat1.MdiParent = this;
            frm_so_phat1.Show();
            frm_so_phat1.Activate();
        }

        /// <summary>
        /// Same reuse-or-create pattern, for bke_hoan_thanh.
        /// </summary>
        private void BILL_HT_Click(object sender, EventArgs e)
        {
            transporter.Forms.KT.bke_hoan_thanh frm_bc_bk = (transporter.Forms.KT.bke_hoan_thanh)form2.Ff_MO("bke_hoan_thanh");
            if (frm_bc_bk == null) frm_bc_bk = new transporter.Forms.KT.bke_hoan_thanh();
            frm_bc_bk.MdiParent = this;
            frm_bc_bk.Show();
            frm_bc_bk.Activate();
        }
        /// <summary>
        /// Return detail report. It is guarded by the permission triple "CPN", "KTC", "X" rather
        /// than the "BC" triples used by the other reports here.
        /// </summary>
        private void HOAN_CT_Click(object sender, EventArgs e)
        {
            DataTable dt_qu = P_KTRA_QU("CPN", "KTC", "X");
            if (dt_qu.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_khai_thac frm_bao_cao = new QuameFen.Forms.xem_bao_cao_khai_thac();
                frm_bao_cao.lable1 = "Báo cáo hoàn chi tiết";
                frm_bao_cao.lable2 = "Từ ngày";
                frm_bao_cao.lable3 = "Đến ngày";
                frm_bao_cao.visible3 = true;
                Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
                if (r_nsd.ma_dvi == "370")
                {
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm_bao_cao.visible8 = true;
                }
                frm_bao_cao.MdiParent = this;
                frm_bao_cao.ten_bao_cao = "sl_hoan_ct";
                frm_bao_cao.Show();
            }
            else
            {
                MessageBox.Show(dt_qu.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// KQKD detail report; it matches DT_CP_TH_Click apart from the title and ten_bao_cao
        /// "kqkd_ct". Neither sets MdiParent.
        /// </summary>
        private void DT_CP_CT_Click(object sender, EventArgs e)
        {
            DataTable dt_qu = P_KTRA_QU("BC", "BDT", "X");
            if (dt_qu.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_kqkd frm_bao_cao = new QuameFen.Forms.xem_bao_cao_kqkd();
                frm_bao_cao.lable1 = "Báo Cáo KQKD chi tiết";
                Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
                if (r_nsd.ma_dvi == "370")
                {
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm_bao_cao.visible8 = true;
                }
                frm_bao_cao.ten_bao_cao = "kqkd_ct";
                frm_bao_cao.Show();
            }
            else
            {
                MessageBox.Show(dt_qu.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// KQKD summary report with ten_bao_cao "kqkd_th"; ma_dvi "370" adds visible8 and nsd "HCM"
        /// is stopped.
        /// </summary>
        private void DT_CP_TH_Click(object sender, EventArgs e)
        {
            DataTable dt_qu = P_KTRA_QU("BC", "BDT", "X");
            if (dt_qu.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_kqkd frm_bao_cao = new QuameFen.Forms.xem_bao_cao_kqkd();
                frm_bao_cao.lable1 = "Báo Cáo KQKD tổng hợp";
                Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
                if (r_nsd.ma_dvi == "370")
                {
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm_bao_cao.visible8 = true;
                }
                frm_bao_cao.ten_bao_cao = "kqkd_th";
                frm_bao_cao.Show();
            }
            else
            {
                MessageBox.Show(dt_qu.Rows[0][0].ToString());
            }
        }
        private void BC_Click(object sender, EventArgs e)
        {

        }
        

        /// <summary>
        /// Passing an http address to Process.Start hands it to the shell, which opens it with the
        /// registered handler (normally the default browser), so the file is downloaded there. Any
        /// failure is swallowed without a message.
        /// </summary>
        private void teamviewer30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://setup.download.example/32bit/TeamViewerQS.exe";
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception r_exp)
            {

            }
        }

        /// <summary>
        /// Works like the handler above, with a different download address.
        /// </summary>
        private void ultraviewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://ultraviewer.net/vi/UltraViewer_setup_5.1_vi.exe";
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception r_exp)
            {

            }
        }

        /// <summary>
        /// Opens the bill-import template that matches the session's ma_dvi. For example, "181"
        /// maps to file_mau_740.xls, "682" to file_mau_680.xls, and any unlisted code to
        /// file_mau.xls. The shell is tried first, so the workbook opens in whatever program is
        /// linked to the file type. Only when that throws is Excel started through COM interop.
        /// </summary>
        private void HTO_NHAP_BILL_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
            string tenfile1 = "";
            if (r_nsd.ma_dvi == "650")
            {
                tenfile1 = Application.StartupPath + "\\bc\\file_mau_650.xls";
            }
            else if (r_nsd.ma_dvi == "740" || r_nsd.ma_dvi == "741" || r_nsd.ma_dvi == "170" || r_nsd.ma_dvi == "171" || r_nsd.ma_dvi == "760" ||
             r_nsd.ma_dvi == "110" || r_nsd.ma_dvi == "120" || r_nsd.ma_dvi == "180" || r_nsd.ma_dvi == "181" || r_nsd.ma_dvi == "182" || r_nsd.ma_dvi == "183" || r_nsd.ma_dvi == "184")
            {
                tenfile1 = Application.StartupPath + "\\bc\\file_mau_740.xls";
            }
            else if (r_nsd.ma_dvi == "150")
            {
                tenfile1 = Application.StartupPath + "\\bc\\file_mau_150.xls";
            }
            else if (r_nsd.ma_dvi == "680" || r_nsd.ma_dvi == "681" || r_nsd.ma_dvi == "682" || r_nsd.ma_dvi == "683" || r_nsd.ma_dvi == "684")
            {
                tenfile1 = Application.StartupPath + "\\bc\\file_mau_680.xls";
            }
            else if (r_nsd.ma_dvi == "730")
            {
                tenfile1 = Application.StartupPath + "\\bc\\file_mau_730.xls";
            }
            else
            {
                tenfile1 = Application.StartupPath + "\\bc\\file_mau.xls";
            }
            try
            {
                System.Diagnostics.Process.Start(tenfile1);
            }
            catch (Exception err)
            {
                // Fallback: starts Excel through interop, opens the workbook, then makes Excel
                // visible and maximized at 100 percent zoom. Any error here is rethrown, so it
                // leaves the click handler as an exception.
                try
                {

                    Microsoft.Office.Interop.Excel.Application r_exApp = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook r_exBook = r_exApp.Workbooks.Open(tenfile1, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    r_exApp.Visible = true;
                    r_exApp.ActiveWindow.Zoom = 100;
                    r_exApp.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    r_exApp.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                }
                catch (Exception ex) { throw; }
                finally
                {
                    // Forces a collection and waits for finalizers, so the runtime wrappers for
                    // the Excel COM objects held in the locals can be released. Excel itself stays
                    // open for the user.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }

        /// <summary>
        /// Same shell-first, interop-fallback opening as HTO_NHAP_BILL_Click, but always for
        /// bill_dtac_mau.xls.
        /// </summary>
        private void HTO_BILL_DTAC_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
            string tenfile1 = "";
            tenfile1 = Application.StartupPath + "\\bc\\bill_dtac_mau.xls";
            try
            {
                System.Diagnostics.Process.Start(tenfile1);
            }
            catch (Exception err)
            {
                try
                {

                    Microsoft.Office.Interop.Excel.Application r_exApp = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook r_exBook = r_exApp.Workbooks.Open(tenfile1, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    r_exApp.Visible = true;
                    r_exApp.ActiveWindow.Zoom = 100;
                    r_exApp.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    r_exApp.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;

                }
                catch (Exception ex) { throw; }
                finally
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }

        /// <summary>
        /// Same opening sequence, for the fixed template bao_phat_mau.xls.
        /// </summary>
        private void HTO_BA_PHAT_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
            string tenfile1 = "";
            tenfile1 = Application.StartupPath + "\\bc\\bao_phat_mau.xls";
            try
            {
                System.Diagnostics.Process.Start(tenfile1);
            }
            catch (Exception err)
            {
                try
                {

                    Microsoft.Office.Interop.Excel.Application r_exApp = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook r_exBook = r_exApp.Workbooks.Open(tenfile1, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    r_exApp.Visible = true;
                    r_exApp.ActiveWindow.Zoom = 100;
                    r_exApp.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    r_exApp.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;

                }
                catch (Exception ex) { throw; }
                finally
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }

        /// <summary>
        /// Revenue summary report. ma_dvi "370" turns on visible8 and nsd "HCM" is stopped; other
        /// sessions get the form as configured above.
        /// </summary>
        private void TCT_DT_Click(object sender, EventArgs e)
        {
            DataTable dt_qu = P_KTRA_QU("BC", "BDT", "X");
            if (dt_qu.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao frm_bao_cao = new QuameFen.Forms.xem_bao_cao();
                frm_bao_cao.lable1 = "Doanh thu tổng hợp";
                frm_bao_cao.lable2 = "Từ ngày";
                frm_bao_cao.lable3 = "Đến ngày";
                frm_bao_cao.visible5 = true;
                frm_bao_cao.visible7 = false;
                frm_bao_cao.lable5 = "Đơn vị";
                frm_bao_cao.lable4 = "Nơi đến";
                Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
                if (r_nsd.ma_dvi == "370")
                {
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm_bao_cao.visible8 = true;
                }
                frm_bao_cao.ten_bao_cao = "doanh_thu_th_cd";
                frm_bao_cao.Show();
            }
            else
            {
                MessageBox.Show(dt_qu.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Debt summary by party, guarded by "BC", "BCN", "X". After the permission check it
        /// applies no ma_dvi or nsd rule.
        /// </summary>
        private void TCN_CN_Click(object sender, EventArgs e)
        {
            DataTable dt_qu = P_KTRA_QU("BC", "BCN", "X");
            if (dt_qu.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao frm_bao_cao = new QuameFen.Forms.xem_bao_cao();
                frm_bao_cao.lable2 = "Từ ngày";
                frm_bao_cao.lable3 = "Đến ngày";
                frm_bao_cao.lable1 = "Công nợ tổng hợp TCT theo đối tượng ";
                frm_bao_cao.visible5 = false;
                frm_bao_cao.visible4 = false;
                frm_bao_cao.check1 = "Khách hàng công nợ";
                frm_bao_cao.visible3 = true;
                frm_bao_cao.visible9 = false;
                frm_bao_cao.visible10 = true;
                frm_bao_cao.ten_bao_cao = "cn_kh_th_tct";
                frm_bao_cao.Show();
            }
            else
            {
                MessageBox.Show(dt_qu.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Daily revenue detail with three layouts. ma_dvi "720" uses xem_bao_cao_dthu. "370" uses
        /// xem_bao_cao with visible8 and visible4 and "Giao hàng" as lable5, and still stops nsd
        /// "HCM". Every other code uses xem_bao_cao with visible5, visible13 and the "NSD"/"Nơi
        /// đến" labels, plus visible18 for "682". The session is read before the permission check
        /// here.
        /// </summary>
        private void TCT_DT_CT_Click(object sender, EventArgs e)
        {
            
            DataTable dt_qu = P_KTRA_QU("BC", "BDT", "X");
            Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
            if (dt_qu.Rows[0][0].ToString() == "")
            {
                if (r_nsd.ma_dvi != "720")
                {
                    QuameFen.Forms.xem_bao_cao frm_bao_cao = new QuameFen.Forms.xem_bao_cao();
                    frm_bao_cao.lable1 = "Doanh thu chi tiết theo ngày ";
                    frm_bao_cao.lable2 = "Từ ngày";
                    frm_bao_cao.lable3 = "Đến ngày";
                    // "250" is never "370", so a visible17 session always falls into the else
                    // branch below.
                    if (r_nsd.ma_dvi == "250")
                    {
                        frm_bao_cao.visible17 = true;
                    }
                    frm_bao_cao.ten_bao_cao = "doanh_thu_tct";                   
                    if (r_nsd.ma_dvi == "370")
                    {
                        if (r_nsd.nsd == "HCM")
                        {
                            MessageBox.Show("loi:khong vuot quyen:loi");
                            return;
                        }
                        frm_bao_cao.visible8 = true;
                        frm_bao_cao.visible4 = true;
                        frm_bao_cao.visible5 = false;
                        frm_bao_cao.lable5 = "Giao hàng";
                    }
                    else
                    {
                        frm_bao_cao.visible5 = true;
                        frm_bao_cao.visible13 = true;
                        if (r_nsd.ma_dvi == "682")
                        {
                            frm_bao_cao.visible18 = true;
                        }
                        frm_bao_cao.lable5 = "NSD";
                        frm_bao_cao.lable4 = "Nơi đến";
                    }
                    frm_bao_cao.Show();
                }
                else
                {
                    QuameFen.Forms.xem_bao_cao_dthu frm_bao_cao = new QuameFen.Forms.xem_bao_cao_dthu();
                    frm_bao_cao.lable1 = "Doanh thu chi tiết theo ngày ";
                    frm_bao_cao.lable2 = "Từ ngày";
                    frm_bao_cao.lable3 = "Đến ngày";
                    frm_bao_cao.ten_bao_cao = "doanh_thu_tct";
                    frm_bao_cao.visible5 = true;
                    frm_bao_cao.visible13 = true;
                    frm_bao_cao.lable5 = "NSD";
                    frm_bao_cao.lable4 = "Nơi đến";
                    frm_bao_cao.Show();
                }
            }
            else
            {
                MessageBox.Show(dt_qu.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Same reuse-or-create pattern, for xac_nhan_ho.
        /// </summary>
        private void XN_HO_Click(object sender, EventArgs e)
        {
            xac_nhan_ho frm_xn_ho1 = (xac_nhan_ho)form2.Ff_MO("xac_nhan_ho");
            if (frm_xn_ho1 == null) frm_xn_ho1 = new xac_nhan_ho();
            frm_xn_ho1.MdiParent = this;
            frm_xn_ho1.Show();
            frm_xn_ho1.Activate();
        }

        /// <summary>
        /// Same reuse-or-create pattern, for the tien_ich form.
        /// </summary>
        private void Bill_dtac_bill_goc_Click(object sender, EventArgs e)
        {
            transporter.Forms.KH.tien_ich frm_tien_ich = (transporter.Forms.KH.tien_ich)form2.Ff_MO("tien_ich");
            if (frm_tien_ich == null) frm_tien_ich = new transporter.Forms.KH.tien_ich();
            frm_tien_ich.MdiParent = this;
            frm_tien_ich.Show();
            frm_tien_ich.Activate();
        }

        /// <summary>
        /// Same shell-first, interop-fallback opening, for bill_dtac_bill_goc.xlsx, the only .xlsx
        /// template opened in this file.
        /// </summary>
        private void billĐốiTácbillGốcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd r_nsd = Cthuvien.se.Fse_KTRA();
            string tenfile1 = "";
            tenfile1 = Application.StartupPath + "\\bc\\bill_dtac_bill_goc.xlsx";
            try
            {
                System.Diagnostics.Process.Start(tenfile1);
            }
            catch (Exception err)
            {
                try
                {

                    Microsoft.Office.Interop.Excel.Application r_exApp = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook r_exBook = r_exApp.Workbooks.Open(tenfile1, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    r_exApp.Visible = true;
                    r_exApp.ActiveWindow.Zoom = 100;
                    r_exApp.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    r_exApp.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;

                }
                catch (Exception ex) { throw; }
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
    }
}
