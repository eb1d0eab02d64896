using System;
using System.Data;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Cthuvien;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace QuameFen
{
    public partial class fMain : Office2007Form
    {

        private void KHIEU_NAI_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            String db = "";
            try
            {
                int i = bang.Fi_TIM_ROW(se.dns_api, "ma_dvi", nsd.ma_dvi); //gia tri khong dung trong mang
                db = se.dns_api.Rows[i]["db"].ToString();
            }
            catch
            {
            }

            if (db == "transporter4")
            {
                Forms.GD.frmKhieunai_elrotix fkt = (Forms.GD.frmKhieunai_elrotix)form2.Ff_MO("frmKhieunai_elrotix");
                if (fkt == null)
                    fkt = new Forms.GD.frmKhieunai_elrotix();
                fkt.MdiParent = this;
                fkt.Show();
                fkt.Activate();
            }
            else if (nsd.ma_dvi == "164" || nsd.ma_dvi == "163" || nsd.ma_dvi == "165" || nsd.ma_dvi == "167")
            {
                Forms.GD.frmKhieunai_bee fbd = (Forms.GD.frmKhieunai_bee)form2.Ff_MO("frmKhieunai_bee");
                if (fbd == null)
                    fbd = new Forms.GD.frmKhieunai_bee();
                fbd.MdiParent = this;
                fbd.Show();
                fbd.Activate();
            }
            else if (nsd.ma_dvi == "206" || nsd.ma_dvi == "207" || nsd.ma_dvi == "208" || nsd.ma_dvi == "209" ||
                     nsd.ma_dvi == "211" || nsd.ma_dvi == "212")
            {
                Forms.GD.frmKhieunai_207 fbd = (Forms.GD.frmKhieunai_207)form2.Ff_MO("frmKhieunai_207");
                if (fbd == null)
                    fbd = new Forms.GD.frmKhieunai_207();
                fbd.MdiParent = this;
                fbd.Show();
                fbd.Activate();
            }
            else
            {
                Forms.GD.frmKhieunai fkt = (Forms.GD.frmKhieunai)form2.Ff_MO("frmKhieunai");
                if (fkt == null)
                    fkt = new Forms.GD.frmKhieunai();
                fkt.MdiParent = this;
                fkt.Show();
                fkt.Activate();
            }
        }

        private void KT_Click(object sender, EventArgs e)
        {
        }

        private void KQKD_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao frm_xembc = new Forms.xem_bao_cao();
                frm_xembc.lable1 = "KQKD chi tiết theo ngày ";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.ten_bao_cao = "kqkd_ct";
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    frm_xembc.visible8 = true;
                    frm_xembc.visible4 = true;
                    frm_xembc.visible5 = false;
                    frm_xembc.lable5 = "Giao hàng";
                }
                else
                {
                    frm_xembc.visible5 = true;
                    frm_xembc.lable5 = "NSD";
                    frm_xembc.lable4 = "Nơi đến";
                }

                frm_xembc.Show();
            }
            else MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void CK_KH_TH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM") return;
                }

                Forms.xem_bao_cao frm_xembc = new Forms.xem_bao_cao();
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.lable4 = "Mã KH";
                frm_xembc.lable1 = "Chiết khấu khách hàng tổng hợp ";
                frm_xembc.ten_bao_cao = "ck_kh_th";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void BPHAT_DTAC_TH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BBP", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao frm_xembc = new Forms.xem_bao_cao();
                frm_xembc.lable2 = "Ngày";
                frm_xembc.lable5 = "";
                frm_xembc.visible4 = false;
                frm_xembc.visible9 = true;
                frm_xembc.lable1 = "Tổng hợp tiến độ báo phát theo đối tác";
                frm_xembc.ten_bao_cao = "tien_do_tong_hop_dtac";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void BPHAT_DTAC_DT_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BBP", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_chung frm_xembc = new Forms.xem_bao_cao_chung();
                frm_xembc.lable2 = "Ngày ";
                frm_xembc.visible5 = false;
                frm_xembc.visible4 = false;
                frm_xembc.visible9 = true;
                frm_xembc.visible14 = true;
                frm_xembc.lable1 = "Tiến độ nhập báo phát";
                frm_xembc.ten_bao_cao = "tien_do_bao_phat_dtac_ct";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void SL_DI_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X"); // phan quyen
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();

            String db = "";
            try
            {
                int i = bang.Fi_TIM_ROW(se.dns_api, "ma_dvi", nsd.ma_dvi); //gia tri khong dung trong mang
                db = se.dns_api.Rows[i]["db"].ToString();
            }
            catch
            {
            }

            if (tb.Rows[0][0].ToString() == "")
            {
                if (db == "transporter4")
                {
                    transporter.Forms.KT.bke_den_melnodex fkt = (transporter.Forms.KT.bke_den_melnodex)form2.Ff_MO("bke_den_melnodex");
                    if (fkt == null)
                        fkt = new transporter.Forms.KT.bke_den_melnodex();
                    fkt.MdiParent = this;
                    fkt.Show();
                    fkt.Activate();
                }
                else if (nsd.ma_dvi == "545" || nsd.ma_dvi == "546" || nsd.ma_dvi == "547" || nsd.ma_dvi == "548")
                {
                    transporter.Forms.KT.bke_den_545 fkt = (transporter.Forms.KT.bke_den_545)form2.Ff_MO("bke_den_545");
                    if (fkt == null)
                        fkt = new transporter.Forms.KT.bke_den_545();
                    fkt.MdiParent = this;
                    fkt.Show();
                    fkt.Activate();
                }
                else if (nsd.ma_dvi == "222" || nsd.ma_dvi == "223")
                {
                    transporter.Forms.KT.bke_den_223 fkt = (transporter.Forms.KT.bke_den_223)form2.Ff_MO("bke_den_223");
                    if (fkt == null)
                        fkt = new transporter.Forms.KT.bke_den_223();
                    fkt.MdiParent = this;
                    fkt.Show();
                    fkt.Activate();
                }
                else
                {
                    transporter.Forms.KT.bke_den fkt = (transporter.Forms.KT.bke_den)form2.Ff_MO("bke_den");
                    if (fkt == null)
                        fkt = new transporter.Forms.KT.bke_den();
                    fkt.MdiParent = this;
                    fkt.Show();
                    fkt.Activate();
                }
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void CAP_PHAT_MA_Click(object sender, EventArgs e)
        {
            Forms.ac_ma fkt = (Forms.ac_ma)form2.Ff_MO("ac_ma");
            if (fkt == null)
                fkt = new Forms.ac_ma();
            fkt.MdiParent = this;
            fkt.Show();
            fkt.Activate();
        }

        private void CAP_PHAT_NH_Click(object sender, EventArgs e)
        {
            Forms.ac_ct fkt = (Forms.ac_ct)form2.Ff_MO("ac_ct");
            if (fkt == null)
                fkt = new Forms.ac_ct();
            fkt.MdiParent = this;
            fkt.Show();
            fkt.Activate();
        }

        private void HD_QT_CN_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_hd frm_xembc = new Forms.xem_bao_cao_hd();
                frm_xembc.lable1 = "Tình hình sử dụng hóa đơn toàn hệ thống";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.visible6 = true;
                frm_xembc.visible7 = false;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    frm_xembc.visible8 = true;
                }

                frm_xembc.ten_bao_cao = "BC_HD_QTOAN";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void IN_BILL_Click(object sender, EventArgs e)
        {
            Forms.ac_in fkt = (Forms.ac_in)form2.Ff_MO("ac_in");
            if (fkt == null)
                fkt = new Forms.ac_in();
            fkt.MdiParent = this;
            fkt.Show();
            fkt.Activate();
        }

        private void BC_TANG_TRUONG_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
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

                Forms.xem_bao_cao_kh frm_xembc = new Forms.xem_bao_cao_kh();
                frm_xembc.lable1 = "Doanh thu tăng trưởng tổng hợp";
                frm_xembc.visible1 = false;
                frm_xembc.visible2 = false;
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.visible4 = true;
                frm_xembc.visible6 = false;
                frm_xembc.ten_bao_cao = "tang_truong_dt_kh_th";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void SL_KTHAC_TH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_khai_thac frm_xembc = new Forms.xem_bao_cao_khai_thac();
                frm_xembc.lable1 = "Báo cáo khai thác";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.MdiParent = this;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    frm_xembc.visible8 = true;
                }

                frm_xembc.ten_bao_cao = "sl_khai_thac_th";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void NGAY_TON_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_hd frm_xembc = new Forms.xem_bao_cao_hd();
                frm_xembc.lable1 = "Tổng hợp tồn bill theo số ngày tồn";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.visible6 = true;
                frm_xembc.visible7 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    frm_xembc.visible8 = true;
                }

                frm_xembc.ten_bao_cao = "BC_HD_TON";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void thToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void KTHAC_DI_TH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_khai_thac frm_xembc = new Forms.xem_bao_cao_khai_thac();
                frm_xembc.lable1 = "Báo cáo khai thác đi";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.MdiParent = this;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    frm_xembc.visible8 = true;
                }

                frm_xembc.ten_bao_cao = "sl_khai_thac_di_th";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void KTHAC_DI_CT_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_khai_thac frm_xembc = new Forms.xem_bao_cao_khai_thac();
                frm_xembc.lable1 = "Báo cáo khai thác đi chi tiết";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.visible3 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    frm_xembc.visible8 = true;
                }

                frm_xembc.MdiParent = this;
                frm_xembc.ten_bao_cao = "sl_khai_thac_di_ct";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void CKHAU_KH_TH_Click(object sender, EventArgs e)
        {
        }

        private void KTHAC_DEN_TH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_khai_thac frm_xembc = new Forms.xem_bao_cao_khai_thac();
                frm_xembc.lable1 = "Báo cáo khai thác đến";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    frm_xembc.visible8 = true;
                }

                frm_xembc.MdiParent = this;
                frm_xembc.ten_bao_cao = "sl_khai_thac_den_th";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void KTHAC_DEN_CT_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_khai_thac frm_xembc = new Forms.xem_bao_cao_khai_thac();
                frm_xembc.lable1 = "Báo cáo khai thác đến chi tiết";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.visible3 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    frm_xembc.visible8 = true;
                }

                frm_xembc.MdiParent = this;
                frm_xembc.ten_bao_cao = "sl_khai_thac_den_ct";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void đồngBộToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void TRACKING_UPDATE_Click(object sender, EventArgs e)
        {
            Forms.tracking_update fkt = (Forms.tracking_update)form2.Ff_MO("tracking_update");
            if (fkt == null)
                fkt = new Forms.tracking_update();
            fkt.MdiParent = this;
            fkt.Show();
            fkt.Activate();
        }

        private void NGAY_TON_CT_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_hd frm_xembc = new Forms.xem_bao_cao_hd();
                frm_xembc.lable1 = "Chi tiết tồn bill theo số ngày tồn";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.visible6 = true;
                frm_xembc.visible8 = true;
                frm_xembc.visible7 = false;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    frm_xembc.visible8 = true;
                }

                frm_xembc.ten_bao_cao = "BC_HD_TON_CT";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void DI_DEN_CT_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_khai_thac frm_xembc = new Forms.xem_bao_cao_khai_thac();
                frm_xembc.lable1 = "Báo cáo khai thác đi - đến chi tiết";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.visible3 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    frm_xembc.visible8 = true;
                }

                frm_xembc.MdiParent = this;
                frm_xembc.ten_bao_cao = "sl_khai_thac_di_den_ct";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void DEN_DI_CT_2_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_khai_thac frm_xembc = new Forms.xem_bao_cao_khai_thac();
                frm_xembc.lable1 = "Báo cáo khai thác đến - xác nhận - đi chi tiết";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.visible3 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    frm_xembc.visible8 = true;
                }

                frm_xembc.MdiParent = this;
                frm_xembc.ten_bao_cao = "sl_khai_thac_den_di_ct_2";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void teamviewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string exePath = @"C:\TeamViewerQS.exe";

            System.Diagnostics.Process[] p = System.Diagnostics.Process.GetProcessesByName("TeamViewer");

            foreach (System.Diagnostics.Process pr in p)
            {
                pr.Kill();
            }

            try
            {
                System.Diagnostics.Process pp = new System.Diagnostics.Process();
                pp.EnableRaisingEvents = false;
                pp.StartInfo.FileName = exePath;
                pp.StartInfo.Arguments = "Teamview4_support";
                pp.Start();
            }
            catch (Exception)
            {
            }
            finally
            {
            }
        }

        private void toolStripMenuItem3_Click_1(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_hd frm_xembc = new Forms.xem_bao_cao_hd();
                frm_xembc.lable1 = "Tình hình sử dụng bill theo khách hàng";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.visible6 = true;
                frm_xembc.visible7 = false;
                frm_xembc.visible8 = true;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }

                frm_xembc.ten_bao_cao = "BC_HD_QTOAN_KH";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void bảngKêChiPhíChiTiếtToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void BKE_CP_CT_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_cp frm_xembc = new Forms.xem_bao_cao_cp();
                frm_xembc.lable1 = "Bảng kê chi phí chi tiết";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.visible6 = true;
                frm_xembc.visible7 = false;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    frm_xembc.visible8 = true;
                }

                frm_xembc.ten_bao_cao = "BKE_CP_CT";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void CP_TH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_cp frm_xembc = new Forms.xem_bao_cao_cp();
                frm_xembc.lable1 = "Bảng kê chi phí tổng hợp";
                frm_xembc.lable2 = "Từ ngày";
                frm_xembc.lable3 = "Đến ngày";
                frm_xembc.visible6 = true;
                frm_xembc.visible7 = false;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }

                    frm_xembc.visible8 = true;
                }

                frm_xembc.ten_bao_cao = "BKE_CP_TH";
                frm_xembc.Show();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void HD_IN_Click(object sender, EventArgs e)
        {
            Forms.hd_in fkt = (Forms.hd_in)form2.Ff_MO("hd_in");
            if (fkt == null)
                fkt = new Forms.hd_in();
            fkt.MdiParent = this;
            fkt.Show();
            fkt.Activate();
        }

        private void BILL_HOAN_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                transporter.Forms.KT.bke_hoan fkt = (transporter.Forms.KT.bke_hoan)form2.Ff_MO("bke_hoan");
                if (fkt == null)
                    fkt = new transporter.Forms.KT.bke_hoan();
                fkt.MdiParent = this;
                fkt.Show();
                fkt.Activate();
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }

        private void BILL_KH_TEMP_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X"); // phan quyen
            if (tb.Rows[0][0].ToString() == "")
            {
                if (nsd.ma_dvi == "650" || nsd.ma_dvi == "651")
                {
                    transporter.Forms.KT.bke_kh_temp_1 fkt = (transporter.Forms.KT.bke_kh_temp_1)form2.Ff_MO("bke_kh_temp_1");
                    if (fkt == null)
                        fkt = new transporter.Forms.KT.bke_kh_temp_1();
                    fkt.MdiParent = this;
                    fkt.Show();
                    fkt.Activate();
                }
                else if (nsd.ma_dvi == "206" || nsd.ma_dvi == "207" || nsd.ma_dvi == "208" || nsd.ma_dvi == "209" ||
                         nsd.ma_dvi == "211" || nsd.ma_dvi == "212")
                {
                    transporter.Forms.KT.bke_kh_temp_206 fkt = (transporter.Forms.KT.bke_kh_temp_206)form2.Ff_MO("bke_kh_temp_206");
                    if (fkt == null)
                        fkt = new transporter.Forms.KT.bke_kh_temp_206();
                    fkt.MdiParent = this;
                    fkt.Show();
                    fkt.Activate();
                }
                else
                {
                    transporter.Forms.KT.bke_kh_temp fkt = (transporter.Forms.KT.bke_kh_temp)form2.Ff_MO("bke_kh_temp");
                    if (fkt == null)
                        fkt = new transporter.Forms.KT.bke_kh_temp();
                    fkt.MdiParent = this;
                    fkt.Show();
                    fkt.Activate();
                }
            }
            else
                MessageBox.Show(tb.Rows[0][0].ToString());
        }
    }
}
