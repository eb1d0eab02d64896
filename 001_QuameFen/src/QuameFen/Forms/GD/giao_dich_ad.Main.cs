using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace QuameFen.Forms.GD
{
    /// <summary>
    /// The part of giao_dich_ad that its designer pieces need and that stands nowhere in the first commit:
    /// the control fields the designer creates, the constructor that runs InitializeComponent,
    /// and the event handlers the designer wires. A check editor named after a column of gr_lke
    /// shows or hides that column; the entry date starts at today; the Excel button writes the bill
    /// list to a workbook as the transport screens' does; Enter in the bill number box picks or
    /// looks up the bill as giao_dich_615's does (so_hieu_KeyDown, BILL_CT). The other handlers have
    /// no first-commit sibling over the same controls here, so they are left empty (in the README).
    /// </summary>
    public partial class giao_dich_ad : Cthuvien.fnhap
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
        private Cthuvien.DR_nhapW dr_kh;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_kh_cu;
        private Cthuvien.DR_nhapW dr_nvgn;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_phong;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dr_ten_nhan;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_tinh;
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

        /// <summary>
        /// so_id of the amendment bill loaded by BILL_CT; "0" while none is loaded.
        /// </summary>
        public string b_so_id_sdbs = "0";
        /// <summary>
        /// "1" just after Enter was handled in the bill number box, "0" after any other key.
        /// </summary>
        public string b_so_hieu_enter = "0";

        public giao_dich_ad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens every column of the list for editing; the caller then locks the computed ones.
        /// </summary>
        private void gr_sua(UltraGrid b_gr)
        {
            if (b_gr.DisplayLayout.Bands.Count == 0) return;
            foreach (UltraGridColumn b_cot in b_gr.DisplayLayout.Bands[0].Columns)
            {
                b_cot.CellActivation = Activation.AllowEdit;
            }
        }

        /// <summary>
        /// Placeholder: nothing in the first commit says how an amendment bill is loaded here.
        /// </summary>
        private void KTRA_BILL_SDBS(string b_so_id_ctu, string b_so_id)
        {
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

        private void dr_kh_Leave(object sender, System.EventArgs e)
        {
        }

        private void dr_kh_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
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

        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
            if (e.KeyCode == Keys.Return)
            {
                if (this.so_hieu.Text.Trim() != "")
                {
                    this.gr_sua(this.gr_lke);
                    base.CT_TREO();
                    this.gr_lke.DisplayLayout.Bands[0].Columns["p_phi"].CellActivation = Activation.NoEdit;
                    this.gr_lke.DisplayLayout.Bands[0].Columns["tong_cuoc"].CellActivation = Activation.NoEdit;
                    this.gr_lke.DisplayLayout.Bands[0].Columns["vat"].CellActivation = Activation.NoEdit;
                    // "0" means no amendment bill is loaded, so the document and grid are reset
                    // before a new bill is looked up.
                    if (this.b_so_id_sdbs == "0")
                    {
                        base.ctu_moi();
                        this.ultraDataSource1.Rows.Clear();
                    }
                    this.BILL_CT();
                    // After BILL_CT the bill may have been loaded into the grid, so the row is
                    // searched again. A missing row gives -1, and the resulting index error is
                    // handled by the catch below.
                    int rowIndex = Cthuvien.grid2.Fi_TIM_ROW(this.gr_lke, "so_hieu", this.so_hieu.Text.ToUpper());
                    try
                    {
                        double revenue = double.Parse(this.gr_lke.Rows[rowIndex].Cells["dthu"].Value.ToString());
                        // For these branches, the entry box is cleared and the bill is toggled
                        // selected whatever its revenue. For other branches, a bill with positive
                        // revenue is not selected and only clears the box.
                        if (se_nsd.ma_dvi == "650" || se_nsd.ma_dvi == "710" || se_nsd.ma_dvi == "720" || se_nsd.ma_dvi == "630" || se_nsd.ma_dvi == "730" || se_nsd.ma_dvi == "740" || se_nsd.ma_dvi == "170" || se_nsd.ma_dvi == "171" || se_nsd.ma_dvi == "172" || se_nsd.ma_dvi == "680" || se_nsd.ma_dvi == "681" || se_nsd.ma_dvi == "682" || se_nsd.ma_dvi == "683" || se_nsd.ma_dvi == "684" || se_nsd.ma_dvi == "685" || se_nsd.ma_dvi == "686" || se_nsd.ma_dvi == "687" || se_nsd.ma_dvi == "688" || se_nsd.ma_dvi == "689" || se_nsd.ma_dvi == "690" || se_nsd.ma_dvi == "691" || se_nsd.ma_dvi == "760" || se_nsd.ma_dvi == "180" || se_nsd.ma_dvi == "181" || se_nsd.ma_dvi == "182" || se_nsd.ma_dvi == "183" || se_nsd.ma_dvi == "184" || se_nsd.ma_dvi == "110" || se_nsd.ma_dvi == "120" || se_nsd.ma_dvi == "150" || se_nsd.ma_dvi == "190" || se_nsd.ma_dvi == "641" || se_nsd.ma_dvi == "280" || se_nsd.ma_dvi == "300" || se_nsd.ma_dvi == "260" || se_nsd.ma_dvi == "310" || se_nsd.ma_dvi == "320" || se_nsd.ma_dvi == "330" || se_nsd.ma_dvi == "350" || se_nsd.ma_dvi == "642" || se_nsd.ma_dvi == "380" || se_nsd.ma_dvi == "390" || se_nsd.ma_dvi == "400" || se_nsd.ma_dvi == "290" || se_nsd.ma_dvi == "420" || se_nsd.ma_dvi == "430" || se_nsd.ma_dvi == "440" || se_nsd.ma_dvi == "460" || se_nsd.ma_dvi == "500" || se_nsd.ma_dvi == "220" || se_nsd.ma_dvi == "340" || se_nsd.ma_dvi == "660" || se_nsd.ma_dvi == "550" || se_nsd.ma_dvi == "510" || se_nsd.ma_dvi == "580" || se_nsd.ma_dvi == "240" || se_nsd.ma_dvi == "590" || se_nsd.ma_dvi == "570" || se_nsd.ma_dvi == "820")
                        {
                            this.so_hieu.Text = "";
                            this.gr_lke.Rows[rowIndex].Cells["so_hieu"].Activate();
                            this.gr_lke.PerformAction(UltraGridAction.ToggleRowSel);
                        }
                        else if (revenue > 0.0)
                        {
                            this.so_hieu.Text = "";
                            this.so_hieu.Focus();
                            this.b_so_hieu_enter = "1";
                        }
                        else
                        {
                            this.gr_lke.Rows[rowIndex].Cells["so_hieu"].Activate();
                            this.gr_lke.PerformAction(UltraGridAction.ToggleRowSel);
                        }
                    }
                    catch
                    {
                        try
                        {
                            this.gr_lke.Rows[rowIndex].Cells["so_hieu"].Activate();
                            this.gr_lke.PerformAction(UltraGridAction.ToggleRowSel);
                        }
                        catch (Exception)
                        {
                            this.so_hieu.Text = "";
                            this.so_hieu.Focus();
                            this.b_so_hieu_enter = "1";
                        }
                    }
                }
                else
                {
                    this.so_hieu.Focus();
                    this.b_so_hieu_enter = "1";
                }
            }
            else
            {
                // b_so_hieu_enter is "1" only just after Enter was handled. Any other key resets
                // it.
                this.b_so_hieu_enter = "0";
            }
            // chk_ngay is shown only while an amendment bill is open and the CPN/NBO setting
            // answers "C".
            if (this.b_so_id_sdbs != "0")
            {
                if (Cthuvien.lenh.FQL_HOI_Q("CPN", "NBO", "Q") == "C")
                {
                    this.chk_ngay.Visible = true;
                    return;
                }
                this.chk_ngay.Visible = false;
                return;
            }
            else
            {
                this.chk_ngay.Visible = false;
            }
        }
        /// <summary>
        /// Looks up the typed bill number. If it is already in the grid it is just selected.
        /// Otherwise, finding it on the server opens it as an amendment bill through
        /// KTRA_BILL_SDBS.
        /// </summary>
        private void BILL_CT()
        {
            string soHieu = this.so_hieu.Text;
            if (soHieu.Trim() != "")
            {
                int rowIndex = Cthuvien.grid2.Fi_TIM_ROW(this.gr_lke, "so_hieu", soHieu.ToUpper());
                // Fi_TIM_ROW returns a negative index when the value is not found in the grid.
                if (rowIndex >= 0)
                {
                    this.gr_lke.Rows[rowIndex].Cells["so_hieu"].Activate();
                    this.gr_lke.PerformAction(UltraGridAction.ToggleRowSel);
                    return;
                }
                object[] p = new object[]
                {
                    soHieu
                };
                DataTable result = Cthuvien.dbsql.Fdt_LKE(p, "CPN_SO_HIEU_CTU");
                if (result.Rows.Count > 0)
                {
                    string so_id = result.Rows[0]["so_id"].ToString();
                    string soIdCtu = result.Rows[0]["so_id_ctu"].ToString();
                    // Setting b_so_id_sdbs to a value other than "0" marks an amendment bill as
                    // loaded. The KeyDown handler checks it.
                    this.b_so_id_sdbs = result.Rows[0]["so_id"].ToString();
                    this.btnchon.Visible = true;
                    this.KTRA_BILL_SDBS(soIdCtu, so_id);
                    return;
                }
                MessageBox.Show("loi: Bill khong ton tai :loi");
                this.so_hieu.Focus();
            }
        }

        private void so_hieu_Leave(object sender, System.EventArgs e)
        {
        }

        private void so_hieu_TextChanged(object sender, System.EventArgs e)
        {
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

        private void tn_qt_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void tong_cuoc_Click(object sender, System.EventArgs e)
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
