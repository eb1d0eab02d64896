/*
 * Finishes the form's designer setup: it configures two checkboxes and a progress bar, adds the
 * controls, wires the form events, then ends deferred initialization and layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cthuvien;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Documents.Excel;

namespace QuameFen.Forms.GD
{
    public partial class giao_dich_ad : fnhap
    {
        /// <summary>
        /// EndInit and ResumeLayout come after all the property settings so that deferred updates
        /// apply once.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(giao_dich_ad));
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.panel1.Controls.Add(this.button2);
            this.panel1.Name = "panel1";
            //
            // dien_thoai
            //
            resources.ApplyResources(this.dien_thoai, "dien_thoai");
            resources.ApplyResources(appearance26.FontData, "appearance26.FontData");
            resources.ApplyResources(appearance26, "appearance26");
            appearance26.ForceApplyResources = "FontData|";
            this.dien_thoai.Appearance = appearance26;
            this.dien_thoai.Checked = true;
            this.dien_thoai.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dien_thoai.Name = "dien_thoai";
            this.dien_thoai.CheckedChanged += new System.EventHandler(this.dien_thoai_CheckedChanged);
            //
            // ten
            //
            resources.ApplyResources(this.ten, "ten");
            resources.ApplyResources(appearance12.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance12, "appearance3");
            appearance12.ForceApplyResources = "FontData|";
            this.ten.Appearance = appearance12;
            this.ten.Checked = true;
            this.ten.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ten.Name = "ten";
            this.ten.CheckedChanged += new System.EventHandler(this.ten_CheckedChanged);
            //
            // progressBar1
            //
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            //
            // giao_dich_ad
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.dr_nvgn);
            this.Controls.Add(this.ten);
            this.Controls.Add(this.dien_thoai);
            this.Controls.Add(this.kluong_qd);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gio_nh);
            this.Controls.Add(this.dr_ten_nhan);
            this.Controls.Add(this.thong_tin_chung);
            this.Controls.Add(this.dchi);
            this.Controls.Add(this.tn_qt);
            this.Controls.Add(this.lbl_den);
            this.Controls.Add(this.dr_kh);
            this.Controls.Add(this.cod);
            this.Controls.Add(this.kluong);
            this.Controls.Add(this.ma_nt);
            this.Controls.Add(this.ten_ctu);
            this.Controls.Add(this.lbl_ct);
            this.Controls.Add(this.dr_dchi_ct);
            this.Controls.Add(this.chk_vat);
            this.Controls.Add(this.dr_dchi);
            this.Controls.Add(this.ma_bcuoc);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.chk_dtac);
            this.Controls.Add(this.knoi);
            this.Controls.Add(this.lbl_knoi);
            this.Controls.Add(this.tinh_gui);
            this.Controls.Add(this.lbl20);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.ng_phat);
            this.Controls.Add(this.ng_nhan);
            this.Controls.Add(this.gr_ctu);
            this.Controls.Add(this.so_hieu);
            this.Controls.Add(this.btn_ktra_bill);
            this.Controls.Add(this.dr_den);
            this.Controls.Add(this.chk_bill_td);
            this.Controls.Add(this.ghi_chu);
            this.Controls.Add(this.huyen);
            this.Controls.Add(this.trang_thai);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.dr_ttoan);
            this.Controls.Add(this.pt_tt);
            this.Controls.Add(this.tu_dvi);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.dthu);
            this.Controls.Add(this.lbl_nte);
            this.Controls.Add(this.ty_gia);
            this.Controls.Add(this.lbl_tg);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.phong);
            this.Controls.Add(this.bill_dtac);
            this.Controls.Add(this.nguoi_nhan);
            this.Controls.Add(this.lbl_gnhan);
            this.Controls.Add(this.lbl_nsd);
            this.Controls.Add(this.ret_cod);
            this.Controls.Add(this.cuoc_tong);
            this.Controls.Add(this.bs_tong);
            this.Controls.Add(this.cc_tong);
            this.Controls.Add(this.kl_tong);
            this.Controls.Add(this.tui_so);
            this.Controls.Add(this.dr_tinh);
            this.Controls.Add(this.chk_nt);
            this.Controls.Add(this.dr_phong);
            this.Controls.Add(this.dr_kh_cu);
            this.Controls.Add(this.ten_huyen);
            this.Controls.Add(this.lbl_cso);
            this.Controls.Add(this.ret_tinh);
            this.Controls.Add(this.ret_ma_kh);
            this.Controls.Add(this.ngay_nh);
            this.Controls.Add(this.loai_bp);
            this.Controls.Add(this.ten_kh);
            this.Controls.Add(this.lbl_tp);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.cuoc_bs);
            this.Controls.Add(this.cuoc_chinh);
            this.Controls.Add(this.tinh);
            this.Controls.Add(this.vung_sau);
            this.DoubleBuffered = true;
            this.esc = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "giao_dich_ad";
            this.Load += new System.EventHandler(this.giao_dich_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.giao_dich_KeyDown);
            this.Resize += new System.EventHandler(this.giao_dich_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dr_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_ten_nhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_dchi_ct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_nvgn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_chinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vung_sau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dchi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ten_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_ctu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loai_bp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_kh_cu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_phong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_tinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_tong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_tong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cc_tong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kl_tong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tui_so)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bill_dtac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_vat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_nt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tu_dvi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pt_tt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_ttoan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tn_qt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trang_thai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.huyen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghi_chu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_bill_td)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_den)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_qd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ng_nhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ng_phat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tinh_gui)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gio_nh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ten_ctu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_dchi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).EndInit();
            this.thong_tin_chung.ResumeLayout(false);
            this.thong_tin_chung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ngay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.so_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mau_in)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dien_thoai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ten)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
