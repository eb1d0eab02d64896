/*
 * Part of the main MDI form. It holds two groups of handlers. Most menu handlers first ask
 * P_KTRA_QU for a right, then build a report viewer, set its captions, visibility flags and
 * ten_bao_cao, and show it; a few open a single tool window instead. The rest keep the order
 * notification frame alive: the timer, the Ctrl+Shift+B key and the size change all lead to
 * _frmThongBaoDonMoi or to BANG_THONG_BAO_KH_TAO_DON. That method compares each query result with
 * _lichSuDonMoi to mark customers whose order count rose. The flags _dangChayTimer and b_hien_tbao
 * hold timer state between ticks.
 */
using Cthuvien;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Infragistics.Documents.Excel;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using PdfiumViewer;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;

namespace QuameFen
{
    public partial class fMain_545 : DevComponents.DotNetBar.Office2007Form
    {
        private void BC_TANG_TRUONG_Click(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("BC", "BDT", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                // The user record is fetched only after the right is granted. The block needs both
                // conditions: ma_dvi "370" together with nsd "HCM". Users of unit 370 with any
                // other nsd pass.
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }

                // The viewer is built only after the unit check, so a blocked user never gets an
                // instance. Its caption and the visibility fields are set before Show, because the
                // viewer is configured through these public fields.
                var f = new QuameFen.Forms.xem_bao_cao_kh();
                f.lable1 = "Doanh thu tăng trưởng tổng hợp";
                f.visible1 = false;
                f.visible2 = false;
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible4 = true;
                f.visible6 = false;
                // ten_bao_cao names the report this entry asks for; each handler in this file
                // passes its own string.
                f.ten_bao_cao = "tang_truong_dt_kh_th";
                // No MdiParent is set, so WinForms opens this viewer as a separate top-level
                // window rather than inside the main form.
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void SL_KTHAC_TH_Click(object sender, EventArgs e)
        {
            // The production reports check the "CPN"/"KTC" pair, while the revenue and bill
            // reports check "BC"/"BDT".
            var dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_khai_thac();
                f.lable1 = "Báo cáo khai thác";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                // MdiParent is set before the unit check. When the check returns early, the
                // constructed form is dropped without being shown.
                f.MdiParent = this;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    // visible8 is switched on only for unit 370 users who passed the check. Every
                    // other unit keeps the viewer's own default for that field.
                    f.visible8 = true;
                }


                f.ten_bao_cao = "sl_khai_thac_th";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        // BAO CAO HOA DON TON

        private void NGAY_TON_Click(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("BC", "BDT", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_hd();
                f.lable1 = "Tổng hợp tồn bill theo số ngày tồn";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible6 = true;
                f.visible7 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    f.visible8 = true;
                }

                // The summary and detail aged-bill entries differ only in ten_bao_cao and
                // visible7, so the names must match the viewer's report list.
                f.ten_bao_cao = "BC_HD_TON";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void thToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void KTHAC_DI_TH_Click(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_khai_thac();
                f.lable1 = "Báo cáo khai thác đi";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.MdiParent = this;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    f.visible8 = true;
                }

                f.ten_bao_cao = "sl_khai_thac_di_th";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void KTHAC_DI_CT_Click(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_khai_thac();
                f.lable1 = "Báo cáo khai thác đi chi tiết";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible3 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    f.visible8 = true;
                }

                f.MdiParent = this;
                f.ten_bao_cao = "sl_khai_thac_di_ct";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        // KHAI THAC

        private void CKHAU_KH_TH_Click(object sender, EventArgs e)
        {
        }

        private void KTHAC_DEN_TH_Click(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_khai_thac();
                // Incoming summary report; like the outgoing one it gets no visible3.
                f.lable1 = "Báo cáo khai thác đến";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    f.visible8 = true;
                }

                f.MdiParent = this;
                f.ten_bao_cao = "sl_khai_thac_den_th";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void KTHAC_DEN_CT_Click(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_khai_thac();
                f.lable1 = "Báo cáo khai thác đến chi tiết";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible3 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    f.visible8 = true;
                }

                f.MdiParent = this;
                f.ten_bao_cao = "sl_khai_thac_den_ct";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        // HO TRO PHAN MEM

        private void đồngBộToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void TRACKING_UPDATE_Click(object sender, EventArgs e)
        {
            // Ff_MO is given the form name. A non-null result is cast and reused, and only a null
            // result creates a new window. Repeated clicks therefore bring one tool window forward
            // through Activate instead of stacking copies. No right check is made for this entry.
            var f = (Forms.tracking_update)Cthuvien.form2.Ff_MO("tracking_update");
            if (f == null)
                f = new Forms.tracking_update();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void NGAY_TON_CT_Click(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("BC", "BDT", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_hd();
                f.lable1 = "Chi tiết tồn bill theo số ngày tồn";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible6 = true;
                f.visible8 = true;
                f.visible7 = false;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    f.visible8 = true;
                }

                f.ten_bao_cao = "BC_HD_TON_CT";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        //' KHAI THAC DI DEN
        private void DI_DEN_CT_Click(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_khai_thac();
                f.lable1 = "Báo cáo khai thác đi - đến chi tiết";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                // Combined outgoing/incoming detail, gated by the production right like its
                // siblings.
                f.visible3 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    f.visible8 = true;
                }

                f.MdiParent = this;
                f.ten_bao_cao = "sl_khai_thac_di_den_ct";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void DEN_DI_CT_2_Click(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_khai_thac();
                f.lable1 = "Báo cáo khai thác đến - xác nhận - đi chi tiết";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible3 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    f.visible8 = true;
                }

                f.MdiParent = this;
                f.ten_bao_cao = "sl_khai_thac_den_di_ct_2";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void teamviewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var exePath = @"C:\TeamViewerQS.exe";
            // Every process found under that name is killed before the launch. Kill runs outside
            // the try block, so an exception from it reaches the caller.
            var tseProc = Process.GetProcessesByName("TeamViewer");
            foreach (var proc in tseProc)
                proc.Kill();
            // Start failures, such as a missing file at the fixed path, are caught and ignored, so
            // the user gets no message.
            try
            {
                var startProc = new Process();

                startProc.EnableRaisingEvents = false;
                startProc.StartInfo.FileName = exePath;
                // The program is started with a fixed argument string, and EnableRaisingEvents is
                // off, so no Exited event is raised for it.
                startProc.StartInfo.Arguments = "Teamview4_user";
                startProc.Start();
            }
            catch (Exception)
            {

            }

            finally
            {
                
            }
        }

        // BAO CAO CONG NO
        private void toolStripMenuItem3_Click_1(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("BC", "BDT", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_hd();
                f.lable1 = "Tình hình sử dụng bill theo khách hàng";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible6 = true;
                f.visible7 = false;
                // visible8 is set for all users here, and the unit 370 branch adds nothing but the
                // block.
                f.visible8 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }

                f.ten_bao_cao = "BC_HD_QTOAN_KH";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void bảngKêChiPhíChiTiếtToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void BKE_CP_CT_Click(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("BC", "BDT", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                // The expense viewer gets visible6 on and visible7 off. Unit 370 users who pass
                // also get visible8.
                var f = new QuameFen.Forms.xem_bao_cao_cp();
                f.lable1 = "Bảng kê chi phí chi tiết";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible6 = true;
                f.visible7 = false;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    f.visible8 = true;
                }

                f.ten_bao_cao = "BKE_CP_CT";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void CP_TH_Click(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("BC", "BDT", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_cp();
                f.lable1 = "Bảng kê chi phí tổng hợp";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible6 = true;
                f.visible7 = false;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    f.visible8 = true;
                }

                f.ten_bao_cao = "BKE_CP_TH";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        #region "BILL"

        private void HD_IN_Click(object sender, EventArgs e)
        {
            // Opens the bill tool window with the same reuse-or-create pattern, without any right
            // check.
            var f = (Forms.hd_in)Cthuvien.form2.Ff_MO("hd_in");
            if (f == null)
                f = new Forms.hd_in();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void BILL_HOAN_Click(object sender, EventArgs e)
        {
            //Bảng kê hàng hoàn 
            var dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                // The returned-goods list is reused or created only after the production right is
                // granted.
                var f = (transporter.Forms.KT.bke_hoan)Cthuvien.form2.Ff_MO("bke_hoan");
                if (f == null)
                    f = new transporter.Forms.KT.bke_hoan();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void BILL_KH_TEMP_Click(object sender, EventArgs e)
        {
            // Bảng kê thùng
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            // The user record is read before the right check here, because the branch below picks
            // between two form classes by unit.
            var dt = P_KTRA_QU("CPN", "KTC", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                // Units "650" and "651" get the bke_kh_temp_1 window and all others get
                // bke_kh_temp. The two share no instance, since Ff_MO is asked for different
                // names.
                if (nsd.ma_dvi == "650" || nsd.ma_dvi == "651")
                {
                    var f = (transporter.Forms.KT.bke_kh_temp_1)Cthuvien.form2.Ff_MO("bke_kh_temp_1");
                    if (f == null)
                        f = new transporter.Forms.KT.bke_kh_temp_1();
                    f.MdiParent = this;
                    f.Show();
                    f.Activate();
                }
                else
                {
                    var f = (transporter.Forms.KT.bke_kh_temp)Cthuvien.form2.Ff_MO("bke_kh_temp");
                    if (f == null)
                        f = new transporter.Forms.KT.bke_kh_temp();
                    f.MdiParent = this;
                    f.Show();
                    f.Activate();
                }
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void BCAO_MAU_Click(object sender, EventArgs e)
        {
            // Opens the report template window without a right check.
            var f = (transporter.Forms.KH.kh_mau_bc)Cthuvien.form2.Ff_MO("kh_mau_bc");
            if (f == null)
                f = new transporter.Forms.KH.kh_mau_bc();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void BK_Click(object sender, EventArgs e)
        {
        }

        private void BC_DTPS_KH_Click(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("BC", "BDT", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }

                // The general viewer is configured with four captions and a checkbox caption
                // (check1), in addition to the usual date captions.
                var f = new QuameFen.Forms.xem_bao_cao_chung();
                f.visible3 = true;
                f.visible6 = true;
                f.visible7 = false;
                // The single | evaluates all six comparisons, but the result equals the || form.
                // visible17 turns on only for these exact ma_dvi strings, not for a numeric range.
                if (nsd.ma_dvi == "250" | nsd.ma_dvi == "251" | nsd.ma_dvi == "252" | nsd.ma_dvi == "253" | nsd.ma_dvi == "254" | nsd.ma_dvi == "255")
                {
                    f.visible17 = true;
                }
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.lable4 = "Mã KH";
                f.lable5 = "Nơi phát";
                f.check1 = "Bill chưa thanh toán";
                f.lable1 = "Doanh thu phát sinh khách hàng chi tiết ";
                // "cong_no_ps" and "cong_no_treo" share every setting except the title and this
                // report name.
                f.ten_bao_cao = "cong_no_ps";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void toolStripMenuItem4_Click_1(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("BC", "BDT", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }

                var f = new QuameFen.Forms.xem_bao_cao_chung();
                f.visible3 = true;
                f.visible6 = true;
                f.visible7 = false;
                if (nsd.ma_dvi == "250" | nsd.ma_dvi == "251" | nsd.ma_dvi == "252" | nsd.ma_dvi == "253" | nsd.ma_dvi == "254" | nsd.ma_dvi == "255")
                {
                    f.visible17 = true;
                }
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.lable4 = "Mã KH";
                f.lable5 = "Nơi phát";
                f.check1 = "Bill chưa thanh toán";
                f.lable1 = "Doanh thu khách hàng Treo chi tiết ";
                f.ten_bao_cao = "cong_no_treo";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }
        #endregion

        #region "TONG HOP DOANH THU"
        private void BC_DT_TINH_Click(object sender, EventArgs e)
        {
            var dt = P_KTRA_QU("BC", "BDT", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }

                var f = new QuameFen.Forms.xem_bao_cao_kh();
                f.lable1 = "Doanh thu tổng hợp theo tỉnh";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible4 = true;
                f.visible6 = true;
                f.ten_bao_cao = "cong_no_th_tinh";
                f.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }
        #endregion

        #region "HAM THONG BAO"

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The bitwise OR builds the exact chord Ctrl+Shift+B, so B with only one of the
            // modifiers goes on to the base handler.
            if (keyData == (Keys.B | Keys.Shift | Keys.Control))
            {
                try
                {
                    // Passing true reopens the frame even if the user closed it by hand or turned
                    // it off. Any exception is swallowed so the key press cannot crash the form.
                    BANG_THONG_BAO_KH_TAO_DON(true);
                }
                catch
                {
                }

                // Returning true marks the key as handled, so no control in the main form receives
                // it.
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FMain_SizeChanged_GiuThongBaoDesktop(object sender, EventArgs e)
        {
            try
            {
                // The frame is pushed back into view only when it exists, is not disposed, was not
                // closed by hand, and is not turned off for the current account. All four checks
                // are needed.
                if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed && !_frmThongBaoDonMoi.DaDongTay && !FrmKhungThongBao.DaTatChoTaiKhoanHienTai())
                {
                    _frmThongBaoDonMoi.DamBaoHienThiTrenDesktop();
                }
            }
            catch
            {
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_dangChayTimer || !Visible) return;
            _dangChayTimer = true;
            try
            {
                if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed && !_frmThongBaoDonMoi.DaDongTay && !FrmKhungThongBao.DaTatChoTaiKhoanHienTai())
                {
                    _frmThongBaoDonMoi.DamBaoHienThiTrenDesktop();
                }
            }
            catch
            {
            }

            try
            {
                {
                    // cac bo phan la cpn
                    var nsd = se.Fse_KTRA();
                    
                    // Chat alerts are polled only for these six unit codes, on every tick.
                    if (nsd.ma_dvi == "650" || nsd.ma_dvi == "680" || nsd.ma_dvi == "350" || nsd.ma_dvi == "150" || nsd.ma_dvi == "590" || nsd.ma_dvi == "591")
                    {
                        var dt = dbsql.Fdt_LKE("cpn_chat_moi");
                        
                        if (dt != null && dt.Rows.Count > 0)
                        {                           
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // One alert is shown per returned row, with the row's nsd value in
                                // the title and nd as the text. Rows already shown are not tracked
                                // here.
                                alert1.Show("Khách hàng " + dt.Rows[i]["nsd"].ToString(), dt.Rows[i]["nd"].ToString());
                            }
                        }
                    }

                    // The order frame is refreshed when _coTbaoDonMoi is set or the unit is one of
                    // the four listed codes.
                    if (_coTbaoDonMoi || nsd.ma_dvi == "780" || nsd.ma_dvi == "200" || nsd.ma_dvi == "830" || nsd.ma_dvi == "831")
                    {
                        // "mm" is the minute of the hour. Example: at 10:15 with b_hien_tbao "K",
                        // the frame is refreshed and the flag becomes "C", so later ticks in
                        // minute 15 skip it. At 10:16 the flag returns to "K", ready for 10:30.
                        if (System.DateTime.Now.ToString("mm") == "00" || System.DateTime.Now.ToString("mm") == "15" || System.DateTime.Now.ToString("mm") == "30" || System.DateTime.Now.ToString("mm") == "45")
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
            }
            catch
            {
            }
            finally
            {
                // Reset in finally, so an exception in either block cannot leave the timer locked
                // out.
                _dangChayTimer = false;
            }
        }

        private void KH_NGUNG_DV()
        {
            // Nothing is queried when the frame is turned off for the current account.
            if (FrmKhungThongBao.DaTatChoTaiKhoanHienTai()) return;
            // This call uses the overload with a leading 0, unlike the other queries in this file.
            // A null or empty result shows nothing and leaves any open frame as it is.
            var dt = dbsql.Fdt_LKE(0, "cpn_kh_ngung_dv");
            if (dt == null || dt.Rows.Count == 0) return;

            var danhSach = new List<MucThongBaoDon>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string maKh = dt.Rows[i]["ma_kh"].ToString().Trim();
                // SoLuong holds so_ngay here, so the number in brackets is a day count, not an
                // order count.
                int soLuong = chuyen.OBJ_I(dt.Rows[i]["so_ngay"]);
                danhSach.Add(new MucThongBaoDon
                {
                    MaKh = maKh,
                    SoLuong = soLuong,
                    HienThi = string.Format("{0} ({1})", maKh, soLuong),
                    TangMoi = false
                });
            }

            // No row is ever marked as new, and keep-on-screen is false. The lambda re-runs this
            // same method.
            HienThiKhungThongBao("Top 20 KH ngừng DV", string.Format("{0} KH", danhSach.Count), danhSach, false,
                () => KH_NGUNG_DV());
        }

        private void BANG_THONG_BAO()
        {
            if (FrmKhungThongBao.DaTatChoTaiKhoanHienTai()) return;
            // Only the first row of the result is read, and the treo and chua_phat columns must
            // exist.
            var dt = dbsql.Fdt_LKE("CPN_TBAO_TH");
            if (dt == null || dt.Rows.Count == 0) return;

            var danhSach = new List<MucThongBaoDon>
            {
                new MucThongBaoDon
                {
                    // MaKh holds fixed keys rather than customer codes. HienThi prints the raw
                    // cell value, while SoLuong goes through chuyen.OBJ_I.
                    MaKh = "TREO",
                    SoLuong = chuyen.OBJ_I(dt.Rows[0]["treo"]),
                    HienThi = "Bill treo: " + dt.Rows[0]["treo"],
                    TangMoi = false
                },
                new MucThongBaoDon
                {
                    MaKh = "CHUA_PHAT",
                    SoLuong = chuyen.OBJ_I(dt.Rows[0]["chua_phat"]),
                    HienThi = "Chưa phát >4 ngày: " + dt.Rows[0]["chua_phat"],
                    TangMoi = false
                }
            };

            // No subtitle is given, and the refresh lambda calls this method again.
            HienThiKhungThongBao("Tổng hợp 30 Ngày", "", danhSach, false, () => BANG_THONG_BAO());
        }

        /// <summary>
        /// Builds the new-order list and marks changes since the previous call. batBuocMoLai
        /// bypasses both the account-wide off switch and the closed-by-hand state.
        /// </summary>
        private void BANG_THONG_BAO_KH_TAO_DON(bool batBuocMoLai = false)
        {
            try
            {
                // Any open alerts from alert2 are closed first, with errors ignored, so they do
                // not stack on top of the frame.
                alert2.CloseAll();
            }
            catch
            {
            }

            if (batBuocMoLai)
            {
                // A forced reopen clears the off state through DatTrangThaiTatHan and the frame's
                // DaDongTay flag before querying, so a frame closed by hand can show again.
                FrmKhungThongBao.DatTrangThaiTatHan(false, true);
                if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed)
                {
                    _frmThongBaoDonMoi.DaDongTay = false;
                }
            }
            else if (FrmKhungThongBao.DaTatChoTaiKhoanHienTai() ||
                     _frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed && _frmThongBaoDonMoi.DaDongTay)
            {
                // Without forcing, the method stops before querying when the frame is turned off
                // or was closed by hand. _lichSuDonMoi then stays unchanged.
                return;
            }

            var dt = dbsql.Fdt_LKE("cpn_kh_tao_don_moi");
            if (dt == null) return;

            // Keys are compared case-insensitively. Two rows whose codes differ only in case share
            // one entry, and the later row wins, while both still appear in danhSach.
            var tuDien = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            var danhSach = new List<MucThongBaoDon>();
            int tongDon = 0;
            bool coTinhHieuMoi = false;
            // The first call, and any call after the history was emptied, counts as the first run.
            // In that case no row gets an arrow.
            bool lanDauTao = _lichSuDonMoi.Count == 0;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string maKh = dt.Rows[i]["ma_kh"].ToString().Trim();
                int soLuong = chuyen.OBJ_I(dt.Rows[i]["tong"]);
                tongDon += soLuong;
                tuDien[maKh] = soLuong;

                bool tangMoi = false;
                if (!lanDauTao)
                {
                    int luaSoCu;
                    // A customer missing from the history counts as new: the frame is flagged as
                    // changed and the row is marked.
                    if (!_lichSuDonMoi.TryGetValue(maKh, out luaSoCu))
                    {
                        coTinhHieuMoi = true;
                        tangMoi = true;
                    }
                    else if (soLuong != luaSoCu)
                    {
                        coTinhHieuMoi = true;
                        // Only a rise earns the arrow. Example: previous 3 and now 5 marks "↑",
                        // previous 3 and now 2 flags a change without marking the row.
                        if (soLuong > luaSoCu) tangMoi = true;
                    }
                }

                danhSach.Add(new MucThongBaoDon
                {
                    MaKh = maKh,
                    SoLuong = soLuong,
                    HienThi = tangMoi
                        ? string.Format("{0} ({1}) ↑", maKh, soLuong)
                        : string.Format("{0} ({1})", maKh, soLuong),
                    TangMoi = tangMoi
                });
            }

            // Customers that dropped out of the result are caught here. Example: history {A, B}
            // and a result with only A gives counts 2 and 1, so the change flag is set.
            if (!lanDauTao && _lichSuDonMoi.Count != tuDien.Count)
            {
                coTinhHieuMoi = true;
            }

            // The history is replaced before the empty check, so an empty result makes the next
            // call count as a first run.
            _lichSuDonMoi = tuDien;

            if (danhSach.Count == 0)
            {
                // With no customers the frame is hidden, not closed, so the same instance can be
                // shown again later.
                if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed)
                {
                    _frmThongBaoDonMoi.Hide();
                }
                return;
            }

            string phu = string.Format("{0} KH | {1} đơn", danhSach.Count, tongDon);
            // The frame is asked to stay on screen on a first run or when any change was found.
            // Otherwise it is refreshed without that request.
            bool giuManHinhTai = lanDauTao || coTinhHieuMoi;
            HienThiKhungThongBao("Đơn Mới", phu, danhSach, giuManHinhTai,
                () => BANG_THONG_BAO_KH_TAO_DON(true));
        }
        #endregion
    }
}
