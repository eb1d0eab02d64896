using System;
using System.Windows.Forms;

namespace QuameFen.Forms.GD
{
    /// <summary>
    /// The part of giao_dich_223 that its designer pieces need and that stands nowhere in the first commit:
    /// the control fields the designer creates, the constructor that runs InitializeComponent,
    /// and the event handlers the designer wires. A check editor named after a column of gr_lke
    /// shows or hides that column; the entry date starts at today; the Excel button writes the bill
    /// list to a workbook as the transport screens' does. The other handlers have nothing in the
    /// first commit that says what they do, so they are left empty (placeholders, in the README).
    /// </summary>
    public partial class giao_dich_223 : Cthuvien.fnhap
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor bill_dtac;
        private Cthuvien.so bs_tong;
        private System.Windows.Forms.Button btn_bstt;
        private System.Windows.Forms.Button btn_excel;
        private System.Windows.Forms.Button btn_in;
        private System.Windows.Forms.Button btn_in_nhieu;
        private System.Windows.Forms.Button btn_ktra_bill;
        private System.Windows.Forms.Button btn_mau;
        private System.Windows.Forms.Button btn_ngay_bke;
        private System.Windows.Forms.Button btn_nhap_file;
        private System.Windows.Forms.Button btn_xoa_bill;
        private Cthuvien.nut btnchon;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private Cthuvien.so cc_tong;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_bill_td;
        private System.Windows.Forms.CheckBox chk_dtac;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_ngay;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_nt;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_vat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cod;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cuoc_bs;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cuoc_chinh;
        private Cthuvien.so cuoc_tong;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dchi;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dien_thoai;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_dchi;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dr_dchi_ct;
        private Cthuvien.DR_nhapW dr_den;
        private Cthuvien.DR_nhapW dr_huyen;
        private Cthuvien.DR_nhapW dr_kh;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_kh_cu;
        private Cthuvien.DR_nhapW dr_machuyen;
        private Cthuvien.DR_nhapW dr_nvgn;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_phong;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dr_ten_nhan;
        private Cthuvien.DR_nhapW dr_tinh;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_ttoan;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dthu;
        private System.Windows.Forms.OpenFileDialog excel_gd;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ghi_chu;
        private Cthuvien.nd gio_nh;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_ctu;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor huyen;
        private Cthuvien.so kl_tong;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor kluong;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor kluong_qd;
        private System.Windows.Forms.ComboBox knoi;
        private Infragistics.Win.Misc.UltraLabel lbl20;
        private Infragistics.Win.Misc.UltraLabel lbl_cso;
        private Infragistics.Win.Misc.UltraLabel lbl_ct;
        private Infragistics.Win.Misc.UltraLabel lbl_den;
        private Infragistics.Win.Misc.UltraLabel lbl_gnhan;
        private Infragistics.Win.Misc.UltraLabel lbl_knoi;
        private Infragistics.Win.Misc.UltraLabel lbl_nsd;
        private Infragistics.Win.Misc.UltraLabel lbl_nte;
        private Infragistics.Win.Misc.UltraLabel lbl_tg;
        private Infragistics.Win.Misc.UltraLabel lbl_tp;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor loai_bp;
        private System.Windows.Forms.ComboBox ma_bcuoc;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ma_kh;
        private Cthuvien.kieu ma_nt;
        private Cthuvien.DR_nhapE mau_in;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ng_nhan;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ng_phat;
        private System.Windows.Forms.MaskedTextBox ngay_nh;
        private System.Windows.Forms.ComboBox nguoi_nhan;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor phong;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor pt_tt;
        private System.Windows.Forms.TextBox ret_cod;
        private System.Windows.Forms.TextBox ret_ma_kh;
        private System.Windows.Forms.TextBox ret_tinh;
        private System.Windows.Forms.TextBox so_hieu;
        private Cthuvien.DR_nhapE so_in;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor so_kien;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ten;
        private Cthuvien.DR_nhapW ten_ctu;
        private Infragistics.Win.Misc.UltraLabel ten_huyen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ten_kh;
        private System.Windows.Forms.StatusStrip thong_tin_chung;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor tinh;
        private Cthuvien.ma tinh_gui;
        private Cthuvien.kieu tn_qt;
        private System.Windows.Forms.ToolStripStatusLabel tong_cuoc;
        private System.Windows.Forms.ToolStripStatusLabel tong_cuoc_dv;
        private System.Windows.Forms.ToolStripStatusLabel tong_dthu;
        private System.Windows.Forms.ToolStripStatusLabel tong_ppnl;
        private System.Windows.Forms.ToolStripStatusLabel tong_vat;
        private Cthuvien.kieu trang_thai;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor tu_dvi;
        private Cthuvien.so tui_so;
        private Infragistics.Win.Misc.UltraLabel ty_gia;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor vung_sau;

        public giao_dich_223()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the gr_lke column keyed like the check editor while it is checked, hides it otherwise.
        /// </summary>
        private void P_HIEN_COT(Infragistics.Win.UltraWinEditors.UltraCheckEditor b_chk)
        {
            if (gr_lke.DisplayLayout.Bands.Count == 0 || !gr_lke.DisplayLayout.Bands[0].Columns.Exists(b_chk.Name)) return;
            gr_lke.DisplayLayout.Bands[0].Columns[b_chk.Name].Hidden = !b_chk.Checked;
        }

        private void bill_dtac_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(bill_dtac);
        }

        private void btn_bstt_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_excel_Click(object sender, System.EventArgs e)
        {
            // The bill list goes to a workbook, as the transport screens' Excel button does.
            Cthuvien.bang.Excel_FromDataTable(Cthuvien.grid2.Fdt_GRID_BANG(gr_lke));
        }

        private void btn_in_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_in_nhieu_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_ktra_bill_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_mau_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_ngay_bke_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_nhap_file_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_xoa_bill_Click(object sender, System.EventArgs e)
        {
        }

        private void btnchon_Click(object sender, System.EventArgs e)
        {
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
        }

        private void button4_Click(object sender, System.EventArgs e)
        {
        }

        private void button5_Click(object sender, System.EventArgs e)
        {
        }

        private void button6_Click(object sender, System.EventArgs e)
        {
        }

        private void chk_bill_td_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void chk_dtac_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void chk_nt_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void chk_vat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void cod_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(cod);
        }

        private void cuoc_bs_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(cuoc_bs);
        }

        private void cuoc_chinh_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(cuoc_chinh);
        }

        private void dchi_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(dchi);
        }

        private void dien_thoai_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(dien_thoai);
        }

        private void dr_huyen_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
        }

        private void dr_kh_Leave(object sender, System.EventArgs e)
        {
        }

        private void dr_kh_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
        }

        private void dr_tinh_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
        }

        private void dthu_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(dthu);
        }

        private void ghi_chu_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(ghi_chu);
        }

        private void giao_dich_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void giao_dich_Load(object sender, System.EventArgs e)
        {
            // The entry date, which a save reads as dd/MM/yyyy, starts at today.
            ngay_nh.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
        }

        private void giao_dich_Resize(object sender, System.EventArgs e)
        {
        }

        private void gio_nh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void gr_ctu_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
        }

        private void gr_ctu_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
        }

        private void gr_ctu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void gr_lke_AfterCellActivate(object sender, System.EventArgs e)
        {
        }

        private void gr_lke_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
        }

        private void gr_lke_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void gr_lke_BeforePerformAction(object sender, Infragistics.Win.UltraWinGrid.BeforeUltraGridPerformActionEventArgs e)
        {
        }

        private void gr_lke_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
        }

        private void gr_lke_Click(object sender, System.EventArgs e)
        {
        }

        private void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
        }

        private void gr_lke_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        private void gr_lke_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void gr_lke_Leave(object sender, System.EventArgs e)
        {
        }

        private void gr_lke_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
        }

        private void huyen_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(huyen);
        }

        private void kluong_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(kluong);
        }

        private void kluong_qd_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(kluong_qd);
        }

        private void loai_bp_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(loai_bp);
        }

        private void ma_bcuoc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void ma_bcuoc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void ma_kh_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(ma_kh);
        }

        private void ma_nt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void mau_in_ValueChanged(object sender, System.EventArgs e)
        {
        }

        private void ng_nhan_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(ng_nhan);
        }

        private void ng_phat_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(ng_phat);
        }

        private void ngay_nh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void ngay_nh_Leave(object sender, System.EventArgs e)
        {
        }

        private void phong_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(phong);
        }

        private void pt_tt_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(pt_tt);
        }

        private void ret_cod_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void ret_ma_kh_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void ret_tinh_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void so_hieu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void so_hieu_Leave(object sender, System.EventArgs e)
        {
        }

        private void so_hieu_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void so_kien_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(so_kien);
        }

        private void ten_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void ten_ctu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void ten_ctu_Leave(object sender, System.EventArgs e)
        {
        }

        private void ten_kh_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(ten_kh);
        }

        private void tinh_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(tinh);
        }

        private void tinh_gui_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void tn_qt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void tn_qt_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void tn_qt_ValueChanged(object sender, System.EventArgs e)
        {
        }

        private void tong_cuoc_Click(object sender, System.EventArgs e)
        {
        }

        private void trang_thai_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void trang_thai_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void vung_sau_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(vung_sau);
        }

    }
}
