/*
 * Menu handlers on the main MDI window that open child forms for bills, receipts, payments, cash
 * books, customer debt, data locking and reports. Most handlers first ask form2.Ff_MO for a form
 * by its name and create a new one only when that returns null, then parent it to this window,
 * show it and activate it. Several handlers first call P_KTRA_QU and go ahead only when the first
 * cell of its result is an empty string; otherwise they show that cell's text in a message box.
 * The two report handlers build a fresh report form each time and set its text fields before
 * showing it.
 */
using System;
using System.Data;
using DevComponents.Editors;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Infragistics.Win;
using Cthuvien;
using Infragistics.Win.UltraWinTabbedMdi;
using DevComponents.DotNetBar;
using transporter.Forms.KT;

namespace QuameFen
{
    public partial class fMain_309 : DevComponents.DotNetBar.Office2007Form
    {

        //cap nhat thong tin bill
        private void trạngTháiBillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cast assumes that whatever Ff_MO returns for "Trang_thai_don" is a
            // Trang_thai_don; a null result falls through to a new instance on the next line.
            Trang_thai_don f1 = (Trang_thai_don)form2.Ff_MO("Trang_thai_don");
            if (f1 == null) f1 = new Trang_thai_don();
            // MdiParent is set before Show, so the form opens inside this window rather than as a
            // top-level window.
            f1.MdiParent = this;
            f1.Show();
            f1.Activate();
        }

        //phieu thu thu don
        private void phiếuThuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            transporter.Forms.KH.phieu_thu_cnkh f1 = (transporter.Forms.KH.phieu_thu_cnkh)form2.Ff_MO("phieu_thu_cnkh");
            if (f1 == null) f1 = new transporter.Forms.KH.phieu_thu_cnkh();
            f1.MdiParent = this;
            f1.Show();
            f1.Activate();
        }

        //phieu chi thu don
        private void phiếuChiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            global::COD.Forms.KH.phieu_chi_cnkh f1 = (global::COD.Forms.KH.phieu_chi_cnkh)form2.Ff_MO("phieu_chi_cnkh");
            if (f1 == null) f1 = new global::COD.Forms.KH.phieu_chi_cnkh();
            f1.MdiParent = this;
            f1.Show();
            f1.Activate();
        }
        private void sổQuỹToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check runs before any form is touched, so a refused request opens or creates
            // nothing.
            DataTable kq = P_KTRA_QU("CPN", "NCN", "X");
            // Only the first cell of the first row is read, so the result must have at least one
            // row; an empty string lets the form open, and any other text is shown to the user as
            // the message.
            if (kq.Rows[0][0].ToString() == "")
            {
                transporter.Forms.KH.baocao_quy f1 = (transporter.Forms.KH.baocao_quy)form2.Ff_MO("baocao_quy");
                if (f1 == null) f1 = new transporter.Forms.KH.baocao_quy();
                f1.MdiParent = this;
                f1.Show();
                f1.Activate();
            }
            else { MessageBox.Show(kq.Rows[0][0].ToString()); }

        }
        private void côngNợKHTheoThángToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same arguments as the cash book check, so both forms are allowed or refused
            // together.
            DataTable kq = P_KTRA_QU("CPN", "NCN", "X");
            if (kq.Rows[0][0].ToString() == "")
            {
                global::COD.Forms.KH.cnkh_thang f1 = (global::COD.Forms.KH.cnkh_thang)form2.Ff_MO("cnkh_thang");
                if (f1 == null) f1 = new global::COD.Forms.KH.cnkh_thang();
                f1.MdiParent = this;
                f1.Show();
                f1.Activate();
            }
            else { MessageBox.Show(kq.Rows[0][0].ToString()); }
        }
        private void sảnLượngThựcHiệnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new report form is created on every click, with no Ff_MO lookup, so repeated
            // clicks give separate windows.
            QuameFen.Forms.xem_bao_cao_sms f = new QuameFen.Forms.xem_bao_cao_sms();
            f.lable1 = "Sản lượng SMS trong kỳ";
            // ten_bao_cao is set to "sms", while the status report handler below sets
            // "tinh_trang_bill" on its own report form.
            f.ten_bao_cao = "sms";
            f.Show();
        }
        private void KHOA_Click(object sender, EventArgs e)
        {
            // The data-locking form sits behind the same "NCN" check as the cash book and debt
            // forms.
            DataTable kq = P_KTRA_QU("CPN", "NCN", "X");
            if (kq.Rows[0][0].ToString() == "")
            {
                transporter.Forms.KH.khoa_so_lieu f1 = (transporter.Forms.KH.khoa_so_lieu)form2.Ff_MO("khoa_so_lieu");
                if (f1 == null) f1 = new transporter.Forms.KH.khoa_so_lieu();
                f1.MdiParent = this;
                f1.Show();
                f1.Activate();
            }
            else { MessageBox.Show(kq.Rows[0][0].ToString()); }
        }

        private void bCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // This check passes "KTC" rather than "NCN" as its second argument, so this report is
            // allowed or refused separately from the forms above.
            DataTable kq = P_KTRA_QU("CPN", "KTC", "X");
            if (kq.Rows[0][0].ToString() == "")
            {
                // Like the SMS report, this builds a fresh form rather than looking one up by
                // name.
                QuameFen.Forms.xem_bao_cao_khai_thac f = new QuameFen.Forms.xem_bao_cao_khai_thac();
                f.lable1 = "Báo cáo trạng thái bưu phẩm";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                // The three labels and visible3 are all set before Show, together with MdiParent
                // and ten_bao_cao.
                f.visible3 = true;
                se.se_nsd ddo = se.Fse_KTRA();
                f.MdiParent = this;
                f.ten_bao_cao = "tinh_trang_bill";
                f.Show();
            }
            else { MessageBox.Show(kq.Rows[0][0].ToString()); }
        }



        /// <summary>
        /// This opens the same cash book form as sổQuỹ, under the same P_KTRA_QU check.
        /// </summary>
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            DataTable kq = P_KTRA_QU("CPN", "NCN", "X");
            if (kq.Rows[0][0].ToString() == "")
            {
                transporter.Forms.KH.baocao_quy f1 = (transporter.Forms.KH.baocao_quy)form2.Ff_MO("baocao_quy");
                if (f1 == null) f1 = new transporter.Forms.KH.baocao_quy();
                f1.MdiParent = this;
                f1.Show();
                f1.Activate();
            }
            else { MessageBox.Show(kq.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// This opens the same monthly debt form as côngNợKH, under the same P_KTRA_QU check.
        /// </summary>
        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            DataTable kq = P_KTRA_QU("CPN", "NCN", "X");
            if (kq.Rows[0][0].ToString() == "")
            {
                global::COD.Forms.KH.cnkh_thang f1 = (global::COD.Forms.KH.cnkh_thang)form2.Ff_MO("cnkh_thang");
                if (f1 == null) f1 = new global::COD.Forms.KH.cnkh_thang();
                f1.MdiParent = this;
                f1.Show();
                f1.Activate();
            }
            else { MessageBox.Show(kq.Rows[0][0].ToString()); }
        }

        private void KT_NKHO_Click(object sender, EventArgs e)
        {
            // This handler opens its form with no P_KTRA_QU check first.
            QuameFen.Forms.GD.giao_dich_ktvp f1 = (QuameFen.Forms.GD.giao_dich_ktvp)form2.Ff_MO("giao_dich_ktvp");
            if (f1 == null) f1 = new QuameFen.Forms.GD.giao_dich_ktvp();
            f1.MdiParent = this;
            f1.Show();
            f1.Activate();
            }

        private void cpcCcpnToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when the designer
            // created it; base.Dispose then runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
