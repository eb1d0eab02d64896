/*
 * Menu click handlers of the main MDI window that open data-entry forms and report viewers. Most
 * handlers share one pattern: they ask Cthuvien.form2.Ff_MO for a form by its name, build a new
 * instance when that returns null, then make it an MDI child of this window, show it and activate
 * it. Many handlers first call P_KTRA_QU, which passes a module/task/right triple to the database
 * query CPN_MA_NSD_HOI_Q. An empty first cell in the result grants access, and any other text is
 * shown to the user instead of the form. Several handlers also read the current session through
 * se.Fse_KTRA and, by its ma_dvi and nsd values, pick a different form or switch on extra report
 * fields before the viewer is shown.
 */
using Cthuvien;
using DevComponents.DotNetBar;
using COD.Forms.Ma;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using QuameFen.Forms;
using QuameFen.Forms.Ma;
using QuameFen.Forms.KH;
using QuameFen.Forms.GD;
using Cthuvien;
using System.Data.OracleClient;
namespace QuameFen
{
    public partial class fMain_309 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Each click builds a new report viewer with no Ff_MO lookup and no MdiParent, so every
        /// click opens another separate top-level window; the labels and ten_bao_cao set here are
        /// its only setup.
        /// </summary>
        private void chiTiếtTheoKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xem_bao_cao frm = new QuameFen.Forms.xem_bao_cao() { lable2 = "Ngày ", lable5 = "Trạng thái", lable4 = "", lable1 = "Tiến độ nhập báo phát", ten_bao_cao = "tien_do_bao_phat_khct" };
            frm.Show();
        }
        private void báoCáoDoanhThuTheoKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ff_MO is given the form's name, and its result is cast to that form type; a null
            // result means no instance was returned, so a fresh one is created, otherwise the
            // returned instance is reused.
            Forms.KH.kh_bangcuoc frm = (Forms.KH.kh_bangcuoc)Cthuvien.form2.Ff_MO("kh_bangcuoc"); if (frm == null) frm = new Forms.KH.kh_bangcuoc();
            // MdiParent must be set before Show so that the form opens inside this window rather
            // than as its own top-level window.
            frm.MdiParent = this;
            frm.Show();
            // Activate brings a reused instance to the front when it was already open behind other
            // child windows.
            frm.Activate();
        }

        /// <summary>
        /// Opens the same BP_THAM_SO_CHUNG form as MA_DV_Click, but this handler makes no P_KTRA_QU
        /// rights check.
        /// </summary>
        private void thamSốChungToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Forms.Ma.BP_THAM_SO_CHUNG frm = (Forms.Ma.BP_THAM_SO_CHUNG)Cthuvien.form2.Ff_MO("BP_THAM_SO_CHUNG"); if (frm == null) frm = new Forms.Ma.BP_THAM_SO_CHUNG();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// Opens the same form as MA_BCUOC_Click, without the HT/HHT rights check that handler
        /// makes.
        /// </summary>
        private void loạiBảngCướcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_MA_LOAI_BCUOC frm = (Forms.Ma.BP_MA_LOAI_BCUOC)Cthuvien.form2.Ff_MO("BP_MA_LOAI_BCUOC"); if (frm == null) frm = new Forms.Ma.BP_MA_LOAI_BCUOC();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// No rights check is made before this form opens.
        /// </summary>
        private void côngNợToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Forms.KH.kh_congno frm = (Forms.KH.kh_congno)Cthuvien.form2.Ff_MO("kh_congno"); if (frm == null) frm = new Forms.KH.kh_congno();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// Opens the same BP_TYGIA form as MA_TG_Click; neither handler checks rights.
        /// </summary>
        private void tỷGiáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_TYGIA frm = (Forms.Ma.BP_TYGIA)Cthuvien.form2.Ff_MO("BP_TYGIA"); if (frm == null) frm = new Forms.Ma.BP_TYGIA();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }
        /// <summary>
        /// ngay_dau is pre-filled with today's date as dd/MM/yyyy, while visible2 is false, so that
        /// field carries a value without being shown. The viewer is not attached as an MDI child.
        /// </summary>
        private void bảnKêĐốiTácToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xem_bao_cao frm = new QuameFen.Forms.xem_bao_cao() { lable2 = "Ngày CT", visible2 = false, ngay_dau = DateTime.Now.ToString("dd/MM/yyyy"), lable4 = "Mã đối tác", lable1 = "Bản kê đối tác", ten_bao_cao = "bd3_doitac" };
            frm.Show();
        }
        /// <summary>
        /// Opens the same kh_ma_pb form as MA_PBKH_Click, which checks HT/HHT rights first; this
        /// path does not.
        /// </summary>
        private void phòngBanKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.KH.kh_ma_pb frm = (Forms.KH.kh_ma_pb)Cthuvien.form2.Ff_MO("kh_ma_pb"); if (frm == null) frm = new Forms.KH.kh_ma_pb();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }
        /// <summary>
        /// This is the BP_MA_QUOC_GIA form from Forms.KH, a different type from the BP_MA_NUOC form
        /// opened by MA_NUOC.
        /// </summary>
        private void mãNướcToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Forms.KH.BP_MA_QUOC_GIA frm = (Forms.KH.BP_MA_QUOC_GIA)Cthuvien.form2.Ff_MO("BP_MA_QUOC_GIA"); if (frm == null) frm = new Forms.KH.BP_MA_QUOC_GIA();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// Opens or reuses frmNhapBaoPhat as an MDI child, with no rights check.
        /// </summary>
        private void GD_P_Click(object sender, EventArgs e)
        {
            Forms.GD.frmNhapBaoPhat frm = (Forms.GD.frmNhapBaoPhat)Cthuvien.form2.Ff_MO("frmNhapBaoPhat"); if (frm == null) frm = new Forms.GD.frmNhapBaoPhat();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        private void KVUC_Click(object sender, EventArgs e)
        {
            Forms.Ma.cpn_ma_kv frm = (Forms.Ma.cpn_ma_kv)Cthuvien.form2.Ff_MO("cpn_ma_kv"); if (frm == null) frm = new Forms.Ma.cpn_ma_kv();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// Picks one of two district forms from two settings read through lenh.FQL_KTRA; no
        /// P_KTRA_QU rights check is made.
        /// </summary>
        private void MC_HUYEN_Click(object sender, EventArgs e)
        {
            // doan stays empty unless a lookup returns "C". An exception thrown by either lookup
            // is swallowed and leaves doan unchanged, so a failing lookup falls through to the
            // default form.
            string doan = "";
            try { if (lenh.FQL_KTRA("kieu_000") == "C") { doan = "000"; } } catch { }
            // This check runs after kieu_000, so when both settings are "C" doan ends as "141";
            // either value leads to the same VTAI_MA_HUYEN form.
            try { if (lenh.FQL_KTRA("kieu_141") == "C") { doan = "141"; } } catch { }

            if (doan == "000" || doan == "141")
            {
                COD.Forms.Ma.VTAI_MA_HUYEN frm = (COD.Forms.Ma.VTAI_MA_HUYEN)Cthuvien.form2.Ff_MO("VTAI_MA_HUYEN"); if (frm == null) frm = new COD.Forms.Ma.VTAI_MA_HUYEN();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
            else
            {
                // Reached when neither setting is "C", including when both lookups threw.
                Forms.Ma.BP_MA_HUYEN frm = (Forms.Ma.BP_MA_HUYEN)Cthuvien.form2.Ff_MO("BP_MA_HUYEN"); if (frm == null) frm = new Forms.Ma.BP_MA_HUYEN();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
        }

        /// <summary>
        /// Uses the same cong_no_dtac report key as CP_DTAC_CT_Click, but with no rights check, no
        /// preset dates and the viewer's default field visibility.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            xem_bao_cao frm = new QuameFen.Forms.xem_bao_cao() { lable2 = "Từ ngày", lable3 = "Đến ngày", lable4 = "Đối tác", lable1 = "Chi phí đối tác ", ten_bao_cao = "cong_no_dtac" };
            frm.Show();
        }
        private void MA_TINH_Click(object sender, EventArgs e)
        {
            BP_ma_tinh frm = (BP_ma_tinh)Cthuvien.form2.Ff_MO("BP_ma_tinh"); if (frm == null) frm = new BP_ma_tinh();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }
        /// <summary>
        /// Reads the session before the rights check. Only ma_dvi "230" gets vtai_ma_vung; every
        /// other unit gets cpn_ma_vung, provided HT/HHT access is granted.
        /// </summary>
        private void MA_VUNG_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd_tu = se.Fse_KTRA();
            DataTable dtquyen = P_KTRA_QU("HT", "HHT", "X");
            // Callers read only the first cell of the first row, so they assume the query returns
            // at least one row; an empty string means the right is granted.
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                if (nsd_tu.ma_dvi == "230")
                {
                    vtai_ma_vung frm = (vtai_ma_vung)Cthuvien.form2.Ff_MO("vtai_ma_vung"); if (frm == null) frm = new vtai_ma_vung();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
                else
                {
                    cpn_ma_vung frm = (cpn_ma_vung)Cthuvien.form2.Ff_MO("cpn_ma_vung"); if (frm == null) frm = new cpn_ma_vung();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
            }
            else
            {
                // Any non-empty text in that cell is shown as the reason for refusal, and no form
                // is opened.
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        /// <summary>
        /// The name lacks the usual _Click suffix, but the signature is a standard EventHandler, so
        /// it can still be wired to a menu item.
        /// </summary>
        private void MA_NUOC(object sender, EventArgs e)
        {
            BP_MA_NUOC frm = (BP_MA_NUOC)Cthuvien.form2.Ff_MO("BP_MA_NUOC"); if (frm == null) frm = new BP_MA_NUOC();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        private void MA_SP_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("HT", "HHT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                BP_MA_LOAI_SP_CHINH frm = (BP_MA_LOAI_SP_CHINH)Cthuvien.form2.Ff_MO("BP_MA_LOAI_SP_CHINH"); if (frm == null) frm = new BP_MA_LOAI_SP_CHINH();
                // Same open sequence as the other handlers, written on one line: attach to this
                // window, show, activate.
                frm.MdiParent = this; frm.Show(); frm.Activate();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        private void MA_BCUOC_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("HT", "HHT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                Forms.Ma.BP_MA_LOAI_BCUOC frm = (Forms.Ma.BP_MA_LOAI_BCUOC)Cthuvien.form2.Ff_MO("BP_MA_LOAI_BCUOC"); if (frm == null) frm = new Forms.Ma.BP_MA_LOAI_BCUOC();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }


        }

        /// <summary>
        /// Unlike the reference-data handlers, this one checks the CPN/NTN pair, so a user can hold
        /// HT/HHT rights and still be refused here.
        /// </summary>
        private void MA_CUOC_CT_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd_tu = se.Fse_KTRA();
            DataTable dtquyen = P_KTRA_QU("CPN", "NTN", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // Units "230" and "235" get the kh_bangcuoc_vtai_ct tariff form.
                if (nsd_tu.ma_dvi == "230" || nsd_tu.ma_dvi == "235")
                {
                    kh_bangcuoc_vtai_ct frm = (kh_bangcuoc_vtai_ct)Cthuvien.form2.Ff_MO("kh_bangcuoc_vtai_ct"); if (frm == null) frm = new kh_bangcuoc_vtai_ct();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
                else if (nsd_tu.ma_dvi == "510" || nsd_tu.ma_dvi == "511" || nsd_tu.ma_dvi == "512")
                {
                    kh_bangcuoc_drop frm = (kh_bangcuoc_drop)Cthuvien.form2.Ff_MO("kh_bangcuoc_drop"); if (frm == null) frm = new kh_bangcuoc_drop();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
                else if (nsd_tu.ma_dvi == "163" || nsd_tu.ma_dvi == "164" || nsd_tu.ma_dvi == "165" || nsd_tu.ma_dvi == "167")
                {
                    kh_bee_bangcuoc frm = (kh_bee_bangcuoc)Cthuvien.form2.Ff_MO("kh_bee_bangcuoc"); if (frm == null) frm = new kh_bee_bangcuoc();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
                else
                {
                    // All other unit codes fall back to the plain kh_bangcuoc form.
                    kh_bangcuoc frm = (kh_bangcuoc)Cthuvien.form2.Ff_MO("kh_bangcuoc"); if (frm == null) frm = new kh_bangcuoc();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }

            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }


        }

        /// <summary>
        /// Same form as thamSốChungToolStripMenuItem_Click_1, but gated by the HT/HHT rights check.
        /// </summary>
        private void MA_DV_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("HT", "HHT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {

                QuameFen.Forms.Ma.BP_THAM_SO_CHUNG frm = (QuameFen.Forms.Ma.BP_THAM_SO_CHUNG)Cthuvien.form2.Ff_MO("BP_THAM_SO_CHUNG"); if (frm == null) frm = new QuameFen.Forms.Ma.BP_THAM_SO_CHUNG();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void MA_TG_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_TYGIA frm = (Forms.Ma.BP_TYGIA)Cthuvien.form2.Ff_MO("BP_TYGIA"); if (frm == null) frm = new Forms.Ma.BP_TYGIA();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();

        }

        /// <summary>
        /// Gated by the same HT/HHT check as the other reference-data handlers.
        /// </summary>
        private void MA_PHONG_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("HT", "HHT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {


                ht_ma_phong frm = (ht_ma_phong)Cthuvien.form2.Ff_MO("ht_ma_phong"); if (frm == null) frm = new ht_ma_phong();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        /// <summary>
        /// Opens ht_ma_nsd only when the HT/HHT check returns an empty message.
        /// </summary>
        private void MA_CB_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("HT", "HHT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                ht_ma_nsd frm = (ht_ma_nsd)Cthuvien.form2.Ff_MO("ht_ma_nsd"); if (frm == null) frm = new ht_ma_nsd();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }


        }

        /// <summary>
        /// Opens kh_ma_pb only when the HT/HHT check returns an empty message.
        /// </summary>
        private void MA_PBKH_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("HT", "HHT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                kh_ma_pb frm = (kh_ma_pb)Cthuvien.form2.Ff_MO("kh_ma_pb"); if (frm == null) frm = new kh_ma_pb();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// The try block covers both the rights query and the Rows[0] read. A database error, or a
        /// result with no rows, is therefore shown as a message box; in the other handlers such an
        /// exception propagates out of the click handler.
        /// </summary>
        private void MA_KH_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtquyen = P_KTRA_QU("HT", "HHT", "X");
                if (dtquyen.Rows[0][0].ToString() == "")
                {
                    BP_MA_CN_KH frm = (BP_MA_CN_KH)Cthuvien.form2.Ff_MO("BP_MA_CN_KH"); if (frm == null) frm = new BP_MA_CN_KH();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
                else
                {
                    MessageBox.Show(dtquyen.Rows[0][0].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Packs the three codes into a string array in module, task, right order and passes it to
        /// dbsql.Fdt_LKE with the query name CPN_MA_NSD_HOI_Q. Every caller uses "X" as the right
        /// and varies only the first two codes.
        /// </summary>
        private DataTable P_KTRA_QU(string b_md, string b_nv, string b_qu)
        {
            string[] hIN_QUYEN = { b_md, b_nv, b_qu };
            // The table is returned unchanged; interpreting its first cell is left to each caller.
            DataTable dt = dbsql.Fdt_LKE(hIN_QUYEN, "CPN_MA_NSD_HOI_Q");

            return dt;
        }

        /// <summary>
        /// The session is read after the rights check. Unit "720" gets a separate viewer type, and
        /// every other unit gets xem_bao_cao_chung with fields switched on by unit code.
        /// </summary>
        private void DT_CT_NGAY_Click(object sender, EventArgs e)
        {

            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            se.se_nsd nsd_tu = Cthuvien.se.Fse_KTRA();
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // Unit "720" skips all the per-unit field toggles below and goes to the else
                // branch, which uses a fixed setup.
                if (nsd_tu.ma_dvi != "720")
                {
                    xem_bao_cao_chung frm = new QuameFen.Forms.xem_bao_cao_chung() { lable1 = "Doanh thu chi tiết theo ngày ", lable2 = "Từ ngày", lable3 = "Đến ngày", visible11 = true, ten_bao_cao = "doanh_thu" };
                    // Unit "250" is not "370", so it also gets the NSD and "Nơi đến" setup from
                    // the else branch below.
                    if (nsd_tu.ma_dvi == "250")
                    {
                        frm.visible17 = true;
                    }
                    if (nsd_tu.ma_dvi == "370")
                    {
                        // The viewer is already constructed, but returning before Show means
                        // nothing appears except the message; this applies only to user "HCM" in
                        // unit "370".
                        if (nsd_tu.nsd == "HCM") { MessageBox.Show("loi:khong vuot quyen:loi"); return; }

                        // For unit "370", fields 8 and 4 are shown and field 5 is hidden and
                        // relabelled "Giao hàng", instead of the NSD field used by other units.
                        frm.visible8 = true;
                        frm.visible4 = true;
                        frm.visible5 = false;
                        frm.lable5 = "Giao hàng";

                    }
                    else
                    {
                        // Other units see field 5 labelled NSD and field 13; only unit "682" also
                        // sees field 18.
                        frm.visible5 = true;
                        frm.lable5 = "NSD";
                        frm.visible13 = true;
                        if (nsd_tu.ma_dvi == "682")
                        {
                            frm.visible18 = true;
                        }
                        frm.lable4 = "Nơi đến";

                    }
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                {
                    // The "720" viewer is configured entirely in its initialiser and is not made
                    // an MDI child, so it opens as a separate window.
                    xem_bao_cao_dthu frm = new QuameFen.Forms.xem_bao_cao_dthu() { lable1 = "Doanh thu chi tiết theo ngày ", lable2 = "Từ ngày", lable3 = "Đến ngày", ten_bao_cao = "doanh_thu", visible5 = true, lable5 = "NSD", visible13 = true, lable4 = "Nơi đến" };
                    frm.Show();
                }
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        /// <summary>
        /// The session is read only after access is granted. User "HCM" in unit "370" is refused;
        /// unit "5900" gets a grid viewer; all others get xem_bao_cao_chung.
        /// </summary>
        private void DT_CT_KH_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                se.se_nsd nsd_tu = Cthuvien.se.Fse_KTRA();
                if (nsd_tu.ma_dvi == "370")
                {
                    if (nsd_tu.nsd == "HCM") { MessageBox.Show("loi:khong vuot quyen:loi"); return; }
                }
                // The return keeps unit "5900" out of the generic viewer setup below, so only the
                // grid form opens.
                if (nsd_tu.ma_dvi == "5900")
                {
                    xem_bao_cao_grid frm = new QuameFen.Forms.xem_bao_cao_grid() { ten_bao_cao = "cong_no" };
                    frm.MdiParent = this;
                    frm.Show();
                    return;
                }
                // Fields 3 and 6 are shown and field 7 hidden for every unit that reaches this
                // point.
                xem_bao_cao_chung frm1 = new QuameFen.Forms.xem_bao_cao_chung();
                frm1.visible3 = true;
                frm1.visible6 = true;
                frm1.visible7 = false;
                // Units "250" through "255" also see field 17.
                if (nsd_tu.ma_dvi == "250" || nsd_tu.ma_dvi == "251" || nsd_tu.ma_dvi == "252" || nsd_tu.ma_dvi == "253" || nsd_tu.ma_dvi == "254" || nsd_tu.ma_dvi == "255")
                {
                    frm1.visible17 = true;
                }
                frm1.lable2 = "Từ ngày";
                frm1.lable3 = "Đến ngày";
                frm1.lable4 = "Mã KH";
                // check1 sets the caption text of the viewer's checkbox.
                frm1.check1 = "Bill chưa thanh toán";
                frm1.MdiParent = this;
                frm1.lable1 = "Doanh thu khách hàng chi tiết ";
                frm1.ten_bao_cao = "cong_no";
                frm1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        /// <summary>
        /// Uses the BC/BCP rights pair, shared with CP_DTAC_TH_Click.
        /// </summary>
        private void CP_DTAC_CT_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("BC", "BCP", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // The date range defaults to the first of the current month through today: on the
                // 15th of month MM it runs from 01/MM/yyyy to 15/MM/yyyy. No MdiParent is set.
                xem_bao_cao frm = new QuameFen.Forms.xem_bao_cao() { ngay_dau = "01/" + DateTime.Now.ToString("MM/yyyy"), ngay_cuoi = DateTime.Now.ToString("dd/MM/yyyy"), visible4 = false, visible5 = false, visible6 = false, visible9 = true, lable2 = "Từ ngày", lable3 = "Đến ngày", lable4 = "Đối tác", lable1 = "Chi phí đối tác chi tiết ", ten_bao_cao = "cong_no_dtac" };
                frm.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        /// <summary>
        /// The rights check comes first, then the session check, so a refused user sees the rights
        /// message rather than the unit-specific one.
        /// </summary>
        private void DT_NGAY_TH_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {

                se.se_nsd p = se.Fse_KTRA();
                if (p.ma_dvi == "370")
                {
                    if (p.nsd == "HCM") { MessageBox.Show("loi:khong vuot quyen:loi"); return; }
                }
                // ten_bao_cao is set after the per-unit toggles below, just before Show, and the
                // viewer is never made an MDI child.
                xem_bao_cao frm = new QuameFen.Forms.xem_bao_cao() { lable1 = "Doanh thu tổng hợp theo ngày", lable2 = "Từ ngày", lable3 = "Đến ngày", visible5 = true, lable5 = "NSD", visible7 = false };
                // Unit "250" also sees field 17.
                if (p.ma_dvi == "250")
                {
                    frm.visible17 = true;
                }
                // Unit "370" sees field 8 and has field 4 hidden; other units keep field 4,
                // relabelled "Nơi đến".
                if (p.ma_dvi == "370")
                {
                    frm.visible8 = true;
                    frm.visible4 = false;

                }
                else
                {
                    frm.lable4 = "Nơi đến";
                }
                // Fields 15 and 16 are switched on for every unit that passes the checks.
                frm.visible15 = true;

                frm.visible16 = true;
                frm.ten_bao_cao = "doanh_thu_th";
                frm.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        /// <summary>
        /// Follows the same check order as DT_NGAY_TH_Click: rights first, then the "HCM" user in
        /// unit "370" is refused.
        /// </summary>
        private void DT_KH_TH_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                se.se_nsd p = se.Fse_KTRA();
                if (p.ma_dvi == "370")
                {
                    if (p.nsd == "HCM") { MessageBox.Show("loi:khong vuot quyen:loi"); return; }
                }
                // The customer summary viewer is fully configured in its initialiser, with no
                // per-unit toggles, and is not an MDI child.
                xem_bao_cao_kh frm = new QuameFen.Forms.xem_bao_cao_kh() { lable1 = "Doanh thu tổng hợp theo khách hàng", lable2 = "Từ ngày", lable3 = "Đến ngày", lable4 = "Mã KH", visible4 = true, visible6 = true, ten_bao_cao = "cong_no_th" };
                frm.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void CP_DTAC_TH_Click(object sender, EventArgs e)
        {
            // Each report's right is the pair passed to P_KTRA_QU. This summary uses BC/BCP, as
            // the detailed partner-cost report does.
            DataTable dtquyen = P_KTRA_QU("BC", "BCP", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // The viewer is built before the session is read, so a refused "HCM" user in unit
                // "370" leaves an unshown instance behind.
                xem_bao_cao_cp frm = new QuameFen.Forms.xem_bao_cao_cp() { lable1 = "Bảng kê chi phí tổng hợp", lable2 = "Từ ngày", lable3 = "Đến ngày", visible6 = true, visible7 = false };
                se.se_nsd p = se.Fse_KTRA();
                if (p.ma_dvi == "370")
                {
                    if (p.nsd == "HCM") { MessageBox.Show("loi:khong vuot quyen:loi"); return; }
                    // For unit "370", field 8 is also shown.
                    frm.visible8 = true;
                }

                frm.ten_bao_cao = "BKE_CP_TH";

                frm.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Opens with no rights check, no reuse and no MdiParent; lable5 is set to an empty
        /// caption.
        /// </summary>
        private void BPHAT_TINH_TH_Click(object sender, EventArgs e)
        {
            xem_bao_cao frm = new QuameFen.Forms.xem_bao_cao() { lable2 = "Ngày", lable5 = "", lable4 = "Mã tỉnh", lable1 = "Tổng hợp tiến độ phát theo tỉnh", ten_bao_cao = "tien_do_tong_hop_tinh" };
            frm.Show();
        }

        /// <summary>
        /// Identical in shape to BPHAT_TINH_TH_Click; only the field 4 label and the report key
        /// differ.
        /// </summary>
        private void BPHAT_KH_TH_Click(object sender, EventArgs e)
        {
            xem_bao_cao frm = new QuameFen.Forms.xem_bao_cao() { lable2 = "Ngày", lable5 = "", lable4 = "Đơn vị", lable1 = "Tổng hợp tiến độ báo phát theo khách hàng", ten_bao_cao = "tien_do_tong_hop_kh" };
            frm.Show();
        }

        /// <summary>
        /// Field 5 is hidden and field 14 shown; the viewer is a new top-level window on each
        /// click.
        /// </summary>
        private void BPHAT_TINH_CT_Click(object sender, EventArgs e)
        {
            xem_bao_cao_chung frm = new QuameFen.Forms.xem_bao_cao_chung() { lable2 = "Từ ngày", lable3 = "Đến ngày", lable5 = "Trạng thái", visible5 = false, visible14 = true, lable4 = "Tỉnh", lable1 = "Tiến độ nhập báo phát theo tỉnh", ten_bao_cao = "tien_do_bao_phat" };
            frm.Show();
        }

        /// <summary>
        /// Uses the same report key as chiTiếtTheoKháchHàngToolStripMenuItem_Click, but through
        /// xem_bao_cao_chung, and only unit "682" sees field 18.
        /// </summary>
        private void BPHAT_KH_CT_Click(object sender, EventArgs e)
        {
            xem_bao_cao_chung frm = new QuameFen.Forms.xem_bao_cao_chung() { lable2 = "Ngày ", lable5 = "", visible8 = false, visible5 = false, visible14 = true, visible13 = true, lable4 = "Mã KH" };
            se.se_nsd p = se.Fse_KTRA();
            // The session is read even though no rights check is made; it only decides whether
            // field 18 is shown.
            if (p.ma_dvi == "682")
            {
                frm.visible18 = true;
            }
            frm.lable1 = "Tiến độ nhập báo phát";
            frm.ten_bao_cao = "tien_do_bao_phat_khct";
            frm.Show();
        }
        /// <summary>
        /// Unit "120" gets Tracking_120; the return stops it from also opening the generic dinhvi
        /// form.
        /// </summary>
        private void DINH_VI_Click(object sender, EventArgs e)
        {
            se.se_nsd p = se.Fse_KTRA();
            if (p.ma_dvi == "120")
            {

                Tracking_120 frm = (Tracking_120)Cthuvien.form2.Ff_MO("Tracking_120"); if (frm == null) frm = new Tracking_120();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
                return;

            }
            // Every other unit reaches this point and gets the dinhvi form, reused through Ff_MO
            // in the same way.
            dinhvi frm1 = (dinhvi)Cthuvien.form2.Ff_MO("dinhvi"); if (frm1 == null) frm1 = new dinhvi();
            frm1.MdiParent = this;
            frm1.Show();
            frm1.Activate();
        }
    }
}
