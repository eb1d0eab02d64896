/*
 * Menu click handlers for the main MDI window, each opening a child or report form. Three of them
 * first call P_KTRA_QU with a menu code pair: an empty first cell in the first row lets the form
 * open, and any other text is shown in a message box instead. Child forms are looked up with
 * form2.Ff_MO by name. When that returns null, a new instance is created; the form is then given
 * this window as MdiParent, shown and activated.
 */
using Cthuvien;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;
using transporter.Forms.KT;


namespace QuameFen
{
    public partial class fMain_545 : Office2007Form
    {
        /// <summary>
        /// Chooses one of three stock-entry forms. If the kieu_000 option is set, nhap_kho_melnodex
        /// opens. Otherwise the user's unit code picks nhap_kho_206 or nhap_kho.
        /// </summary>
        private void buuTaNhapKhoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string kieu_000 = "";
            // Any exception from FQL_KTRA is swallowed, so kieu_000 stays empty and the choice
            // falls through to the unit-code branch.
            try
            {
                if (Cthuvien.lenh.FQL_KTRA("kieu_000") == "C") kieu_000 = "000";
            }
            catch
            { }
            // The first cell of the first row is read directly, so the result is expected to hold
            // at least one row. An empty string means access is granted; any other text is the
            // refusal message shown below.
            DataTable dt_sc = P_KTRA_QU("CPN", "KTC", "X");
            // The session object is read here only for its ma_dvi unit code.
            se.se_nsd s = se.Fse_KTRA();
            if (dt_sc.Rows[0][0].ToString() == "")
            {
                if (kieu_000 == "000")
                {
                    // The result of Ff_MO is cast to the concrete form type. A null result means
                    // no form was found, so a fresh one is constructed on the next line.
                    nhap_kho_melnodex Frm = (nhap_kho_melnodex)form2.Ff_MO("nhap_kho_melnodex");
                    if (Frm == null) { Frm = new nhap_kho_melnodex(); }
                    Frm.MdiParent = this;
                    Frm.Show();
                    Frm.Activate();
                }
                else
                {
                    // Only these seven unit codes get nhap_kho_206. For example, ma_dvi "208"
                    // matches here, while "210" falls to nhap_kho.
                    if (s.ma_dvi == "206" || s.ma_dvi == "207" || s.ma_dvi == "208" || s.ma_dvi == "209" || s.ma_dvi == "211" || s.ma_dvi == "212" || s.ma_dvi == "291")
                    {
                        nhap_kho_206 Frm = (nhap_kho_206)form2.Ff_MO("nhap_kho_206");
                        if (Frm == null) { Frm = new nhap_kho_206(); }
                        Frm.MdiParent = this;
                        Frm.Show();
                        Frm.Activate();
                    }
                    else
                    {
                        nhap_kho Frm = (nhap_kho)form2.Ff_MO("nhap_kho");
                        if (Frm == null) { Frm = new nhap_kho(); }
                        Frm.MdiParent = this;
                        Frm.Show();
                        Frm.Activate();
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(dt_sc.Rows[0][0].ToString());
            }
        }
        private void ma_dvi_Click_1(object sender, EventArgs e)
        {
            // Same access check, with the HT and HHT codes, guarding the unit-code setup form.
            DataTable dt_sc = P_KTRA_QU("HT", "HHT", "X");
            if (dt_sc.Rows[0][0].ToString() == "")
            {
                HT_ma_dvi Frm = (HT_ma_dvi)form2.Ff_MO("HT_ma_dvi");
                if (Frm == null) { Frm = new HT_ma_dvi(); }
                Frm.MdiParent = this;
                Frm.Show();
                Frm.Activate();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(dt_sc.Rows[0][0].ToString());
            }
        }

        private void toolStripMenuItem4_Click_2(object sender, EventArgs e)
        {

        }

        private void kháchHàngTuyếnPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler opens its form with no access check, unlike the stock-entry, unit-code
            // and cost-report handlers.
            Express.Forms.GD.FrmKhaiBaoGxe Frm = (Express.Forms.GD.FrmKhaiBaoGxe)form2.Ff_MO("FrmKhaiBaoGxe");
            if (Frm == null) { Frm = new Express.Forms.GD.FrmKhaiBaoGxe(); }
            Frm.MdiParent = this;
            Frm.Show();
            Frm.Activate();
        }

        /// <summary>
        /// Hiển thị giao diện phiếu đối soát
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void phiếuĐốiSoátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Express.Forms.GD.FrmDuLieuDSoat Frm = (Express.Forms.GD.FrmDuLieuDSoat)form2.Ff_MO("FrmDuLieuDSoat");
            if (Frm == null) { Frm = new Express.Forms.GD.FrmDuLieuDSoat(); }
            Frm.MdiParent = this;
            Frm.Show();
            Frm.Activate();
        }
        private void toolStripMenuItem4_Click_3(object sender, EventArgs e)
        {

            string kieu_000 = "";
            try
            {
                if (Cthuvien.lenh.FQL_KTRA("kieu_000") == "C") kieu_000 = "000";
            }
            catch { }
            string kieu_141 = "";
            try
            {
                if (Cthuvien.lenh.FQL_KTRA("kieu_141") == "C") kieu_141 = "141";
            }
            catch { }
            // The form opens the same way whatever the kieu_000 and kieu_141 values read above.
            COD.Forms.Ma.VTAI_MA_XA Frm = (COD.Forms.Ma.VTAI_MA_XA)form2.Ff_MO("VTAI_MA_XA");
            if (Frm == null) { Frm = new COD.Forms.Ma.VTAI_MA_XA(); }
            Frm.MdiParent = this;
            Frm.Show();
            Frm.Activate();
        }
        private void chiPhíTheoTuyếnPhátToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Access check with the BC and BCP codes before the report viewer is built.
            DataTable dt_sc = P_KTRA_QU("BC", "BCP", "X");
            if (dt_sc.Rows[0][0].ToString() == "")
            {
                // Built directly rather than through Ff_MO and not made an MDI child, so each
                // click opens a separate window.
                QuameFen.Forms.xem_bao_cao Frm = new QuameFen.Forms.xem_bao_cao();
                // The date range runs from the first of the current month to today. If today is
                // the 17th of month 03, ngay_dau is "01/03/" plus the year and ngay_cuoi is
                // "17/03/" plus the year.
                Frm.ngay_dau = "01/" + System.DateTime.Now.ToString("MM/yyyy");
                Frm.ngay_cuoi = System.DateTime.Now.ToString("dd/MM/yyyy");
                // The visibleN flags and lableN captions are set before Show so the viewer starts
                // with this layout.
                Frm.visible4 = false;
                Frm.visible5 = false;
                Frm.visible6 = false;
                Frm.visible9 = true;
                Frm.lable2 = "Từ ngày";
                Frm.lable3 = "Đến ngày";
                Frm.lable4 = "Đối tác";
                Frm.lable1 = "Chi phí đối tác chi tiết ";
                Frm.ten_bao_cao = "cong_no_dtac";
                Frm.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(dt_sc.Rows[0][0].ToString());
            }
        }

        private void toolStripMenuItem5_Click_1(object sender, EventArgs e)
        {
            Express.Forms.GD.frmTongHopCuoc Frm = (Express.Forms.GD.frmTongHopCuoc)form2.Ff_MO("frmTongHopCuoc");
            if (Frm == null) { Frm = new Express.Forms.GD.frmTongHopCuoc(); }
            Frm.MdiParent = this;
            Frm.Show();
            Frm.Activate();
        }

        private void toolStripMenuItem6_Click_1(object sender, EventArgs e)
        {
            Express.Forms.GD.FrmCauHinhGxe Frm = (Express.Forms.GD.FrmCauHinhGxe)form2.Ff_MO("FrmCauHinhGxe");
            if (Frm == null) { Frm = new Express.Forms.GD.FrmCauHinhGxe(); }
            Frm.MdiParent = this;
            Frm.Show();
            Frm.Activate();
        }


        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true; base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
