/*
 * Menu handlers on the main window for transaction entry, master-data screens and a set of report
 * viewers. The master-data and entry handlers take a screen from form2.Ff_MO, or create one when
 * that returns null, and show it as an MDI child. The report handlers build a new xem_bao_cao,
 * fill its title, labels, visibility flags and a ten_bao_cao key, and show it. GD_N_Click combines
 * a P_KTRA_QU permission check, the user's ma_dvi and flags read through lenh.FQL_KTRA to choose
 * one of many transaction screens. GD_P_Click chooses between two delivery-entry screens by unit
 * code. form2, se and lenh are reached through the Cthuvien import.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Security.Cryptography;
using showToaDo = System.Windows.Forms.Label;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Cthuvien;
namespace QuameFen
{
    public partial class fMain : Office2007Form
    {
        private void bC28ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Report viewers are built fresh on each click and are not MDI children. Repeated
            // clicks open more top-level windows instead of reusing one. The ten_bao_cao value
            // picks the report; the lable and visible settings only shape its input fields.
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable1 = "Xem báo cáo BC 28";
            f.lable2 = "Ngày BC";
            f.visible2 = false;
            f.visible3 = false;
            f.visible4 = false;
            f.ten_bao_cao = "BC28";
            f.Show();
        }

        /// <summary>
        /// BC29, BC29gui and BC30 use the same field setup: field 4 is labelled for the month and
        /// flags 1, 2 and 4 are off. Only the title and the report key differ.
        /// </summary>
        private void bC29ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable1 = "Xem báo cáo BC 29";
            f.lable4 = "Tháng BC";
            f.visible2 = false;
            f.visible1 = false;
            f.visible4 = false;
            f.ten_bao_cao = "BC29";
            f.Show();
        }

        private void bC29GửiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable1 = "Xem báo cáo BC 29 gửi";
            f.lable4 = "Tháng BC";
            f.visible2 = false;
            f.visible1 = false;
            f.visible4 = false;
            // The key BC29gui is distinct from BC29, so the viewer runs a separate report even
            // though the fields match.
            f.ten_bao_cao = "BC29gui";
            f.Show();
        }

        private void bC30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable1 = "Xem báo cáo BC 30 ";
            f.lable4 = "Tháng BC";
            f.visible2 = false;
            f.visible1 = false;
            f.visible4 = false;
            f.ten_bao_cao = "BC30";
            f.Show();
        }

        /// <summary>
        /// Sets labels for fields 2, 4 and 5 and turns field 2 off before running the BC37 report.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable1 = "Xem báo cáo BC 37 ";
            f.lable2 = "Ngày CT";
            f.lable4 = "BC nhận";
            f.lable5 = "CT số";
            f.visible2 = false;
            f.ten_bao_cao = "BC37";
            f.Show();
        }

        /// <summary>
        /// No permission query runs before BP_MA_CUOC_TN opens.
        /// </summary>
        private void mãCướcTrọnGóiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // A non-null result from form2.Ff_MO is reused, and null creates a new screen. The
            // cast throws InvalidCastException if the returned form is of another type, so the
            // name string and the cast type must stay matched.
            BP_MA_CUOC_TN f = (BP_MA_CUOC_TN)form2.Ff_MO("BP_MA_CUOC_TN");
            if (f == null) { f = new BP_MA_CUOC_TN(); }
            // MdiParent is set before Show so the screen opens inside this window. Activate brings
            // an already-open instance to the front.
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void DB_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// All four flag lookups and the user-record read run before the permission check. On a
        /// refusal their results are discarded and only the message is shown.
        /// </summary>
        private void GD_N_Click(object sender, EventArgs e)
        {
            string kieu = "";
            // Each flag query overwrites kieu, so the last one that answers "C" wins. If kieu_560
            // and kieu_195 both answer "C", kieu ends as "195". A query that throws is ignored and
            // leaves kieu unchanged.
            try { if (lenh.FQL_KTRA("kieu_560") == "C") { kieu = "560"; } }catch { }
            try { if (lenh.FQL_KTRA("kieu_000") == "C") { kieu = "000"; } } catch { }
            try { if (lenh.FQL_KTRA("kieu_141") == "C") { kieu = "141"; } }catch { }
            try { if (lenh.FQL_KTRA("kieu_195") == "C") { kieu = "195"; } }catch { }
            // The user record is fetched even on a refused click, because this line comes before
            // P_KTRA_QU.
            se.se_nsd ns = se.Fse_KTRA();

            // An empty first cell means access is granted. Any other text is the refusal message
            // shown to the user. Rows[0] assumes the query returns at least one row; with none, it
            // throws IndexOutOfRangeException.
            System.Data.DataTable t_kthuy = P_KTRA_QU("CPN", "NBO", "X");
        if (t_kthuy.Rows[0][0].ToString() == "")
            {
            // Unit-code branches are tested before most kieu branches. A listed unit code
            // therefore gets its own screen whatever flags are set.
            if (ns.ma_dvi == "770" || ns.ma_dvi == "911")
            {
                Forms.GD.giao_dich_300 f = (Forms.GD.giao_dich_300)form2.Ff_MO("giao_dich_300");
                if (f == null) { f = new Forms.GD.giao_dich_300(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (ns.ma_dvi=="154")
            {
                Forms.GD.giao_dich_154 f = (Forms.GD.giao_dich_154)form2.Ff_MO("giao_dich_154");
                if (f == null) { f = new Forms.GD.giao_dich_154(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (ns.ma_dvi == "156" || ns.ma_dvi=="204")
            {
                Forms.GD.giao_dich_ad_dc_moi f = (Forms.GD.giao_dich_ad_dc_moi)form2.Ff_MO("giao_dich_ad_dc_moi");
                if (f == null) { f = new Forms.GD.giao_dich_ad_dc_moi(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (ns.ma_dvi == "125")
            {
                Forms.GD.giao_dich_125 f = (Forms.GD.giao_dich_125)form2.Ff_MO("giao_dich_125");
                if (f == null) { f = new Forms.GD.giao_dich_125(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (ns.ma_dvi == "168")
            {
                Forms.GD.giao_dich_850 f = (Forms.GD.giao_dich_850)form2.Ff_MO("giao_dich_850");
                if (f == null) { f = new Forms.GD.giao_dich_850(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (ns.ma_dvi == "615")
            {
                Forms.GD.giao_dich_615 f = (Forms.GD.giao_dich_615)form2.Ff_MO("giao_dich_615");
                if (f == null) { f = new Forms.GD.giao_dich_615(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (ns.ma_dvi == "135")
            {
                Forms.GD.giao_dich_lkn f = (Forms.GD.giao_dich_lkn)form2.Ff_MO("giao_dich_lkn");
                if (f == null) { f = new Forms.GD.giao_dich_lkn(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (ns.ma_dvi == "195" || ns.ma_dvi=="159" || ns.ma_dvi == "162" || ns.ma_dvi == "177" || ns.ma_dvi == "114" || ns.ma_dvi == "172")
            {
                Forms.GD.giao_dich_dha f = (Forms.GD.giao_dich_dha)form2.Ff_MO("giao_dich_dha");
                if (f == null) { f = new Forms.GD.giao_dich_dha(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (ns.ma_dvi == "222" || ns.ma_dvi == "223")
            {
                Forms.GD.giao_dich_223 f = (Forms.GD.giao_dich_223)form2.Ff_MO("giao_dich_223");
                if (f == null) { f = new Forms.GD.giao_dich_223(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (kieu == "195")
            {
                Forms.GD.giao_dich_dha f = (Forms.GD.giao_dich_dha)form2.Ff_MO("giao_dich_dha");
                if (f == null) { f = new Forms.GD.giao_dich_dha(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (kieu == "000")
            {
                Forms.GD.giao_dich_elrotix f = (Forms.GD.giao_dich_elrotix)form2.Ff_MO("giao_dich_elrotix");
                if (f == null) { f = new Forms.GD.giao_dich_elrotix(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (ns.ma_dvi == "207" || ns.ma_dvi=="208" || ns.ma_dvi == "209" || ns.ma_dvi == "163" || ns.ma_dvi == "211" || ns.ma_dvi == "212")
            {
                Forms.GD.giao_dich_bee f = (Forms.GD.giao_dich_bee)form2.Ff_MO("giao_dich_bee");
                if (f == null) { f = new Forms.GD.giao_dich_bee(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if(kieu=="560")
            {
                Forms.GD.giao_dich_ad f = (Forms.GD.giao_dich_ad)form2.Ff_MO("giao_dich_ad");
                if (f == null) { f = new Forms.GD.giao_dich_ad(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if(kieu=="141")
            {
                Forms.GD.giao_dich_ad_moi f = (Forms.GD.giao_dich_ad_moi)form2.Ff_MO("giao_dich_ad_moi");
                if (f == null) { f = new Forms.GD.giao_dich_ad_moi(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }    
            else
            {
                Forms.GD.giao_dich f = (Forms.GD.giao_dich)form2.Ff_MO("giao_dich");
                if (f == null) { f = new Forms.GD.giao_dich(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            }
            else
            {
                // The text comes straight from the permission query's first cell.
                MessageBox.Show(t_kthuy.Rows[0][0].ToString());
            }
        }

        private void HT_MC_Click(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// Runs the cong_no report with a date range on fields 2 and 3 and a customer code on field
        /// 4.
        /// </summary>
        private void côngNợToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f=new QuameFen.Forms.xem_bao_cao();
            f.lable2 = "Từ ngày";
            f.lable3 = "Đến ngày";
            f.lable4 = "Mã KH";
            f.lable1 = "Doanh thu khách hàng ";
            f.ten_bao_cao = "cong_no";
            f.Show();
        }

        /// <summary>
        /// Runs doanh_thu_th over a date range; field 4 keeps the viewer's default label.
        /// </summary>
        private void doanhThuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable1 = "Doanh thu tổng hợp theo ngày";
            f.lable2 = "Từ ngày";
            f.lable3 = "Đến ngày";        
            f.ten_bao_cao = "doanh_thu_th";
            f.Show();
        }

        /// <summary>
        /// Runs cong_no_th over a date range, with the same field layout as the doanh_thu_th
        /// handler.
        /// </summary>
        private void côngNợToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable1 = "Doanh thu tổng hợp theo khách hàng";
            f.lable2 = "Từ ngày";
            f.lable3 = "Đến ngày";
            f.ten_bao_cao = "cong_no_th";
            f.Show();
        }

        /// <summary>
        /// ngay_dau is filled from the local clock at click time, so the viewer starts on the
        /// current day.
        /// </summary>
        private void bảnKêTỉnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable2 = "Ngày CT";
            f.visible2 = false;
            // In a custom format string, '/' is replaced by the current culture's date separator.
            // The text is slash-separated only where that culture uses slashes.
            f.ngay_dau = DateTime.Now.ToString("dd/MM/yyyy");
            f.lable4 = "Mã đơn vị";
            f.lable1 = "Bản kê đi tỉnh";
            f.ten_bao_cao = "bd3_tinh";
            f.Show();
        }

        /// <summary>
        /// Unlike bd3_tinh and bd3_doitac, this path leaves ngay_dau unset.
        /// </summary>
        private void bảnKêCpnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable2 = "Ngày gửi";
            f.visible2 = false;
            f.lable4 = "Mã KH";
            f.lable1 = "Bản kê khách hàng";
            f.ten_bao_cao = "bd3_kh";
            f.Show();
        }

        /// <summary>
        /// Runs cong_no_dtac over a date range without a partner field.
        /// </summary>
        private void sToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable1 = "Chi phí tổng hợp theo đối tác";
            f.lable2 = "Từ ngày";
            f.lable3 = "Đến ngày";
            f.ten_bao_cao = "cong_no_dtac";
            f.Show();
        }

        private void tiToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same BC37 report key as toolStripMenuItem2_Click. This path labels the fields
        /// differently and leaves field 2 visible.
        /// </summary>
        private void bC37ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable2 = "Ngày CT";
            f.lable5 = "";
            f.lable4 = "Đơn vị";
            f.lable1 = "Phiếu giao túi gói";
            f.ten_bao_cao = "BC37";
            f.Show();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The four tiến độ reports vary which of fields 4 and 5 gets an empty label. The summary
        /// reports blank field 5, and the detail reports blank field 4 and use field 5 for a
        /// status.
        /// </summary>
        private void tổngHợpTheoTỉnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable2 = "Ngày";
            f.lable5 = "";
            f.lable4 = "Đơn vị";
            f.lable1 = "Tổng hợp tiến độ phát theo tỉnh";
            f.ten_bao_cao = "tien_do_tong_hop_tinh";
            f.Show();
        }

        /// <summary>
        /// Runs tien_do_bao_phat with a check date and a status field.
        /// </summary>
        private void chiTiếtTheoTỉnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable2 = "Ngày kiểm tra";
            f.lable5 = "Trạng thái";
            f.lable4 = "";
            f.lable1 = "Tiến độ nhập báo phát";
            f.ten_bao_cao = "tien_do_bao_phat";
            f.Show();
        }

        /// <summary>
        /// Runs tien_do_tong_hop_kh with a date and a unit field.
        /// </summary>
        private void tổngHợpTheoKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable2 = "Ngày";
            f.lable5 = "";
            f.lable4 = "Đơn vị";
            f.lable1 = "Tổng hợp tiến độ báo phát theo khách hàng";
            f.ten_bao_cao = "tien_do_tong_hop_kh";
            f.Show();
        }

        /// <summary>
        /// Runs tien_do_bao_phat_khct with the same field layout as tien_do_bao_phat.
        /// </summary>
        private void chiTiếtTheoKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable2 = "Ngày ";
            f.lable5 = "Trạng thái";
            f.lable4 = "";
            f.lable1 = "Tiến độ nhập báo phát";
            f.ten_bao_cao = "tien_do_bao_phat_khct";
            f.Show();
        }

        /// <summary>
        /// Opens kh_bangcuoc as an MDI child with no permission query.
        /// </summary>
        private void báoCáoDoanhThuTheoKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.KH.kh_bangcuoc f = (Forms.KH.kh_bangcuoc)form2.Ff_MO("kh_bangcuoc");
            if (f == null) { f = new Forms.KH.kh_bangcuoc(); }
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        /// <summary>
        /// Opens BP_THAM_SO_CHUNG with no permission query.
        /// </summary>
        private void thamSốChungToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Forms.Ma.BP_THAM_SO_CHUNG f = (Forms.Ma.BP_THAM_SO_CHUNG)form2.Ff_MO("BP_THAM_SO_CHUNG");
            if (f == null) { f = new Forms.Ma.BP_THAM_SO_CHUNG(); }
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        /// <summary>
        /// Opens the same BP_MA_LOAI_BCUOC screen as MA_BCUOC_Click. No P_KTRA_QU query runs on
        /// this path.
        /// </summary>
        private void loạiBảngCướcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_MA_LOAI_BCUOC f = (Forms.Ma.BP_MA_LOAI_BCUOC)form2.Ff_MO("BP_MA_LOAI_BCUOC");
            if (f == null) { f = new Forms.Ma.BP_MA_LOAI_BCUOC(); }
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        /// <summary>
        /// Opens kh_congno with no permission query.
        /// </summary>
        private void côngNợToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Forms.KH.kh_congno f = (Forms.KH.kh_congno)form2.Ff_MO("kh_congno");
            if (f == null) { f = new Forms.KH.kh_congno(); }
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        /// <summary>
        /// Opens BP_TYGIA with no permission query.
        /// </summary>
        private void tỷGiáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_TYGIA f = (Forms.Ma.BP_TYGIA)form2.Ff_MO("BP_TYGIA");
            if (f == null) { f = new Forms.Ma.BP_TYGIA(); }
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        /// <summary>
        /// Follows the bd3_tinh pattern: field 2 is hidden and ngay_dau is preset to today, here
        /// with a partner code on field 4.
        /// </summary>
        private void bảnKêĐốiTácToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable2 = "Ngày CT";
            f.visible2 = false;
            f.ngay_dau = DateTime.Now.ToString("dd/MM/yyyy");
            f.lable4 = "Mã đối tác";
            f.lable1 = "Bản kê đối tác";
            f.ten_bao_cao = "bd3_doitac";
            f.Show();
        }

        /// <summary>
        /// Opens kh_ma_pb with no permission query.
        /// </summary>
        private void phòngBanKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.KH.kh_ma_pb f = (Forms.KH.kh_ma_pb)form2.Ff_MO("kh_ma_pb");
            if (f == null) { f = new Forms.KH.kh_ma_pb(); }
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        /// <summary>
        /// BP_MA_QUOC_GIA is a separate type from the BP_MA_NUOC opened by MA_NUOC, even though
        /// both are reached from the menu.
        /// </summary>
        private void mãNướcToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Forms.KH.BP_MA_QUOC_GIA f = (Forms.KH.BP_MA_QUOC_GIA)form2.Ff_MO("BP_MA_QUOC_GIA");
            if (f == null) { f = new Forms.KH.BP_MA_QUOC_GIA(); }
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void GD_P_Click(object sender, EventArgs e)
        {
            // Uses permission code NBP, while GD_N_Click uses NBO. The empty-first-cell rule is
            // the same.
            System.Data.DataTable t_kthuy = P_KTRA_QU("CPN", "NBP", "X");

            if (t_kthuy.Rows[0][0].ToString() == "")
            {
                // The user record is read only after permission passes, unlike GD_N_Click, which
                // reads it first.
                se.se_nsd ns = se.Fse_KTRA();
            // Codes 206 to 209, 211 and 212 get the _206 entry screen. Every other unit, 210
            // included, gets frmNhapBaoPhat.
            if (ns.ma_dvi == "206" || ns.ma_dvi == "207" || ns.ma_dvi == "208" || ns.ma_dvi == "209" || ns.ma_dvi == "211" || ns.ma_dvi == "212")
            {
                Forms.GD.frmNhapBaoPhat_206 f = (Forms.GD.frmNhapBaoPhat_206)form2.Ff_MO("frmNhapBaoPhat_206");
                if (f == null) { f = new Forms.GD.frmNhapBaoPhat_206(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                Forms.GD.frmNhapBaoPhat f = (Forms.GD.frmNhapBaoPhat)form2.Ff_MO("frmNhapBaoPhat");
                if (f == null) { f = new Forms.GD.frmNhapBaoPhat(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            }
            else
            {
                MessageBox.Show(t_kthuy.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Opens cpn_ma_kv with no permission query.
        /// </summary>
        private void KVUC_Click(object sender, EventArgs e)
        {
            Forms.Ma.cpn_ma_kv f = (Forms.Ma.cpn_ma_kv)form2.Ff_MO("cpn_ma_kv");
            if (f == null) { f = new Forms.Ma.cpn_ma_kv(); }
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void MC_HUYEN_Click(object sender, EventArgs e)
        {
            // Each flag lookup swallows any exception, so a failing query leaves its variable
            // empty instead of stopping the handler.
            string kieu_000 = "";
            try { if (lenh.FQL_KTRA("kieu_000") == "C") { kieu_000 = "000"; } } catch { }
            string kieu_141 = "";
            try { if (lenh.FQL_KTRA("kieu_141") == "C") { kieu_141 = "141"; } } catch { }
            // COD here is resolved as a namespace. Type-name lookup skips the COD field declared
            // in this class.
            COD.Forms.Ma.VTAI_MA_XA f = (COD.Forms.Ma.VTAI_MA_XA)form2.Ff_MO("VTAI_MA_XA");
            if (f == null) { f = new COD.Forms.Ma.VTAI_MA_XA(); }
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        /// <summary>
        /// Same cong_no_dtac report key as sToolStripMenuItem_Click. This path also asks for a
        /// partner code in field 4.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao f = new QuameFen.Forms.xem_bao_cao();
            f.lable2 = "Từ ngày";
            f.lable3 = "Đến ngày";
            f.lable4 = "Đối tác";
            f.lable1 = "Chi phí đối tác ";
            f.ten_bao_cao = "cong_no_dtac";
            f.Show();
        }

        /// <summary>
        /// Opens BP_ma_tinh with no permission query.
        /// </summary>
        private void MA_TINH_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.Ma.BP_ma_tinh f = (QuameFen.Forms.Ma.BP_ma_tinh)form2.Ff_MO("BP_ma_tinh");
            if (f == null) { f = new QuameFen.Forms.Ma.BP_ma_tinh(); }
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void MA_VUNG_Click(object sender, EventArgs e)
        {
            // The user record is read before the permission query, so it is fetched even when
            // access is refused.
            se.se_nsd ns = se.Fse_KTRA();

            System.Data.DataTable t_kthuy = P_KTRA_QU("HT", "HHT", "X");

            if (t_kthuy.Rows[0][0].ToString() == "")
            {
                // Only unit 230 gets vtai_ma_vung; every other unit gets cpn_ma_vung.
                if(ns.ma_dvi == "230")
                    {
                    Forms.Ma.vtai_ma_vung f = (Forms.Ma.vtai_ma_vung)form2.Ff_MO("vtai_ma_vung");
                    if (f == null) { f = new Forms.Ma.vtai_ma_vung(); }
                    f.MdiParent = this;
                    f.Show();
                    f.Activate();
                }
                else
                {
                    Forms.Ma.cpn_ma_vung f = (Forms.Ma.cpn_ma_vung)form2.Ff_MO("cpn_ma_vung");
                    if (f == null) { f = new Forms.Ma.cpn_ma_vung(); }
                    f.MdiParent = this;
                    f.Show();
                    f.Activate();
                }    
            }
            else
            {
                MessageBox.Show(t_kthuy.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Opens BP_MA_NUOC with no permission query.
        /// </summary>
        private void MA_NUOC(object sender, EventArgs e)
        {
            QuameFen.Forms.Ma.BP_MA_NUOC f = (QuameFen.Forms.Ma.BP_MA_NUOC)form2.Ff_MO("BP_MA_NUOC");
            if (f == null) { f = new QuameFen.Forms.Ma.BP_MA_NUOC(); }
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void MA_SP_Click(object sender, EventArgs e)
        {
            // Master-data screens behind HT/HHT share one permission query. A non-empty first cell
            // blocks all of them with the same message.
            System.Data.DataTable t_kthuy = P_KTRA_QU("HT", "HHT", "X");

            if (t_kthuy.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.Ma.BP_MA_LOAI_SP_CHINH f = (QuameFen.Forms.Ma.BP_MA_LOAI_SP_CHINH)form2.Ff_MO("BP_MA_LOAI_SP_CHINH");
                if (f == null) { f = new QuameFen.Forms.Ma.BP_MA_LOAI_SP_CHINH(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                MessageBox.Show(t_kthuy.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Gated by HT/HHT. Passing the gate opens the same screen that loạiBảngCước opens
        /// directly.
        /// </summary>
        private void MA_BCUOC_Click(object sender, EventArgs e)
        {
            System.Data.DataTable t_kthuy = P_KTRA_QU("HT", "HHT", "X");

            if (t_kthuy.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.Ma.BP_MA_LOAI_BCUOC f = (QuameFen.Forms.Ma.BP_MA_LOAI_BCUOC)form2.Ff_MO("BP_MA_LOAI_BCUOC");
                if (f == null) { f = new QuameFen.Forms.Ma.BP_MA_LOAI_BCUOC(); }
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                MessageBox.Show(t_kthuy.Rows[0][0].ToString());
            }
        }
    }
}
