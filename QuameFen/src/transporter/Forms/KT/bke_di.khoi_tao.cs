/*
 * Sets up the bke_di entry form when it loads: it fills the date and clock fields and binds the
 * partner, customer, destination, connection and province lookups. It also chooses which sheet
 * layouts dr_mau offers, based on the user's unit code in nsd.ma_dvi. P_TUYEN_PHAT narrows a copy
 * of b_dt_bcuoc according to loai_tp and binds it to ma_dtac. P_LKE sends ma_dtac's value and the
 * ngay_ht date to CPN_BP_TON and refills gr_lke through ultraDataSource1. P_LKE also resets
 * b_so_id_ctu to "0", and timer1_Tick only refreshes the clock while that field holds "0". Many
 * steps sit in empty catch blocks, so a failed step leaves its control unchanged and loading
 * continues.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Cthuvien;
using Infragistics.Win.UltraWinScrollBar;

namespace transporter.Forms.KT
{
    public partial class bke_di : Cthuvien.fnhap
    {
        /// <summary>
        /// The order of steps matters: b_dt_bcuoc must be loaded before P_TUYEN_PHAT, and ma_dtac
        /// must be bound before ten_ctu reads its selected row. dr_mau can be bound up to three
        /// times (unit branch, BKE_DTAC_CTIET, bke_dtac), and the last successful binding is what
        /// the user sees.
        /// </summary>
        private void nhan_bke_Load(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();

            Cthuvien.form.P_KTHUOC(this, 1366f, 768f);
            ngay_ht.Text = DateTime.Now.ToString("dd/MM/yyyy");
            gio.Text = DateTime.Now.ToString("HH:mm");
            // The due date defaults to the day after today; AddDays rolls over month and year
            // ends, so the last day of a month yields the first of the next.
            ngay_dk_den.Text = DateTime.Now.AddDays(1).ToString("dd/MM/yyyy");
            if (lenh.FQL_KTRA("kieu_740") == "C")
            {
                b_kieu_cty = "740";
            }
            // Index 0 matches none of the branches in P_TUYEN_PHAT, so the first binding of
            // ma_dtac gets the whole b_dt_bcuoc copy.
            loai_tp.SelectedIndex = 0;

            // This must come before P_TUYEN_PHAT, which copies b_dt_bcuoc and would fail on an
            // unloaded table.
            b_dt_bcuoc = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            P_TUYEN_PHAT();
            P_LKE_XN();

            // ma_dtac was just bound by P_TUYEN_PHAT. If it has no selected row, reading the cell
            // throws, the empty catch swallows it and the title stays blank.
            if (ten_ctu.Text.Trim() == "")
            {
                try
                {
                    ten_ctu.Text = ma_dtac.SelectedRow.Cells["ten"].Text.ToUpper();
                }
                catch
                {
                }
            }

            string s = nsd.ma_dvi;
            if (s == "226")
            {
                ma_kh.Checked = true;
            }

            try
            {
                // The lookup result goes into the shared se.b_dt_dv_gt. If the call fails,
                // whatever that field held before stays in place.
                object[] dr_thay = new object[] { "0" };
                DataTable ds_so = dbsql.Fdt_LKE(dr_thay, "BP_MA_TSC_XEM_CTIET");
                se.b_dt_dv_gt = ds_so;
            }
            catch
            {
 
            }
            // Template for dr_mau: row 0 has ma "" and row 1 has ma "1". Each unit branch fills
            // the ten texts and may append rows "2" and "3". The branches test distinct codes, so
            // at most one runs; for any other unit, dr_mau is not bound here.
            DataTable dt = new DataTable();
            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));
            dt.Rows.Add();
            dt.Rows[0]["ma"] = "";
            dt.Rows.Add();
            dt.Rows[1]["ma"] = "1";
            if (s == "630")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê tuyến phát";
                dt.Rows[1]["ten"] = "Bảng kê EMS";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;

            }
            if (s == "210")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê HCM";
                dt.Rows[1]["ten"] = "Bảng kê tỉnh";

                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê Bill Đ.tác";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;

            }
            if (s == "500")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[0]["ten"] = "Bảng kê tuyến phát";
                dt.Rows[1]["ten"] = "Bảng kê EMS";
                dt.Rows[2]["ten"] = "Bảng kê MP";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;

            }
            if (s == "740")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê ";
                dt.Rows[1]["ten"] = "Bảng kê 247";
                dt.Rows.Add();
                dt.Rows[2]["ten"] = "Bảng kê HCM ";
                dt.Rows[2]["ma"] = "2";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;

            }
            if (s == "741" || s == "460" || s == "743"||s=="745" || s=="746")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê ";
                dt.Rows[1]["ten"] = "Bảng kê 247";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;

            }
            if (s == "300")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê ";
                dt.Rows[1]["ten"] = "Bảng kê 247";
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê EMS";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;

            }
            if (s == "680" || s == "681" || s == "682"||s=="683" || s=="684"|| s =="685")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê ngang";
                dt.Rows[1]["ten"] = "Bảng kê đứng";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                // Chọn mặc định Báng kê ngang
                dr_mau.SelectedIndex = 0;

            }
            // Worked case: for unit "170" the list ends up with four entries whose values are "",
            // "1", "2" and "3", and the first entry is preselected.
            if (s == "170")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê chung";
                dt.Rows[1]["ten"] = "Bảng kê EMS";
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê HCM";
                dt.Rows.Add();
                dt.Rows[3]["ma"] = "3";
                dt.Rows[3]["ten"] = "Bảng kê EMS HNI";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (s == "545" || s == "546" || s == "547"  )
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê";
                dt.Rows[1]["ten"] = "Bảng kê 247";
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê EMS";
                dt.Rows.Add();
                dt.Rows[3]["ma"] = "3";
                dt.Rows[3]["ten"] = "Bảng kê VNPT";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (s == "710")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê HNI";
                dt.Rows[1]["ten"] = "Bảng kê Không gian";
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê EMS";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (s == "780")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê tuyến phát";
                dt.Rows[1]["ten"] = "Bảng kê QUANG";
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê chia tuyến";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (s == "840" || s == "841"||s== "842")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê";
                dt.Rows[1]["ten"] = "Bảng kê bill đối tác";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            // Unlike most branches above, this one and those for 971, 159 and 156 show dr_mau
            // without showing lbl_mau.
            if (s == "970")
            {
                dr_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê EMS";
                dt.Rows[1]["ten"] = "Bảng kê Quang";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;

            }
            if (s == "971")
            {
                dr_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê EMS";
                dt.Rows[1]["ten"] = "Bảng kê chung";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }

            if (s == "159")
            {
                dr_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê 247";
                dt.Rows[1]["ten"] = "Bảng kê EMS";
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê Quang";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (s== "156")
            {
                dr_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê";
                dt.Rows[1]["ten"] = "Bảng kê Viettel";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            // Lấy so tieu de
            try
            {
                // Any rows returned for BKE_DTAC_CTIET replace the unit-specific list bound above;
                // with no rows, or on failure, that earlier list stays.
                object[] dr_thay = new object[] { "BKE_DTAC_CTIET" };
                DataTable ds = new DataTable();
                ds = dbsql.Fdt_LKE(dr_thay, "CPN_LOAI_TIEU_DE");
                if (ds.Rows.Count > 0)
                {
                    dr_mau.Visible = true;
                    dr_mau.DataSource = ds;
                    dr_mau.DisplayMember = "ten";
                    dr_mau.ValueMember = "ma";
                    dr_mau.SelectedIndex = 0;
                }
            }
            catch
            {
            }

            if (s == "530" || s == "531" || s == "532" || s == "350" || s == "351" || s == "360" || s == "148" || s == "142" || s == "141" || s == "400" || s == "401"
                      || s == "402" || s == "150" || s == "340" || s == "220" || s == "660" || s == "640" || s == "641" || s == "642" || s == "330" || s == "650" || s == "651" || b_kieu_cty == "740")
            {
                chk_tn.Visible = true;
                // The shared se.b_dt_ma_kh is copied so that the row and column removals below
                // change only this form's copy.
                DataTable dr_chon = se.b_dt_ma_kh.Copy();
                // P_BO_HANG is called twice on column "loai", with the values "2" and "3".
                Cthuvien.bang.P_BO_HANG(ref dr_chon, "loai", "2");
                Cthuvien.bang.P_BO_HANG(ref dr_chon, "loai", "3");
                // After P_BO_COT is called with this column list, the remaining columns are bound
                // to dr_kh.
                Cthuvien.bang.P_BO_COT(ref dr_chon, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no", "dchi_lh", "mat_khau", "di_dong", "dien_thoai", "email", "bhoat_dong" });
                DataTable dt_chon = dr_chon.Copy();
                if (s == "850" || s == "851")
                {
                    for (int i = 0; i < dt_chon.Rows.Count; i++)
                    {
                        dt_chon.Rows[i]["ma"] = dt_chon.Rows[i]["ma"].ToString() + "--" + dt_chon.Rows[i]["ten"].ToString();
                    }
                }
                // dr_kh becomes the drop-down editor for the grid's ma_kh column, so editing that
                // cell offers the prepared customer list.
                dr_kh.DataSource = dt_chon;
                gr_lke.DisplayLayout.Bands[0].Columns["ma_kh"].EditorComponent = dr_kh;

                DataTable dt_den = dbsql.Fdt_LK_RD("CPN_NUOC_LKE_KTHAC_DI");
                dr_den.DataSource = dt_den;
                // Each entry control is moved to the left edge of its matching grid column in row
                // 0. If the grid has no rows, or a cell has no UI element yet, the exception skips
                // the remaining moves; CT_MOI runs after them all the same.
                try
                {
                    Rectangle head = gr_lke.Rows[0].Cells["kluong"].GetUIElement().Rect;
                    kluong_phat.Left = head.Left; 
                    Rectangle head2 = gr_lke.Rows[0].Cells["tinh"].GetUIElement().Rect;
                    tinh.Left = head2.Left; 
                    Rectangle head3 = gr_lke.Rows[0].Cells["huyen"].GetUIElement().Rect;
                    huyen.Left = head3.Left;
                    Rectangle head4 = gr_lke.Rows[0].Cells["cod"].GetUIElement().Rect;
                    cod.Left = head4.Left;
                    Rectangle head5 = gr_lke.Rows[0].Cells["cuoc_phat"].GetUIElement().Rect;
                    cuoc_phat.Left = head5.Left;
                    Rectangle head6 = gr_lke.Rows[0].Cells["dv_bs"].GetUIElement().Rect;
                    dv_bs.Left = head6.Left; 
                    Rectangle head7 = gr_lke.Rows[0].Cells["cuoc_bs"].GetUIElement().Rect;
                    cuoc_bs.Left = head7.Left; 
                    Rectangle head8 = gr_lke.Rows[0].Cells["ghi_chu"].GetUIElement().Rect;
                    ghi_chu.Left = head8.Left;
                }
                catch
                {
                }
                // CT_MOI is reached only inside this branch, after the alignment attempt has run
                // whether or not it threw.
                CT_MOI();

            }
            // Builds a one-line summary from se.b_dt_sp as "ma-ten; " for each row, so two rows
            // give "A-x; B-y; ", including the trailing separator.
            DataTable dt_huyen = se.b_dt_sp.Copy();
            ten_huyen.Text = "";
            for (int i = 0; i < dt_huyen.Rows.Count; i++)
            {
                ten_huyen.Text = ten_huyen.Text + dt_huyen.Rows[i]["ma"].ToString() + "-" + dt_huyen.Rows[i]["ten"].ToString() + "; ";
            }
            // b_phi_kn is always true, so the connection label, list and fee controls are shown
            // for every unit.
            bool b_phi_kn = true;

            lbl_knoi.Visible = b_phi_kn;
            knoi.Visible = b_phi_kn;

            lbl_phi_kn.Visible = b_phi_kn;
            phi_kn.Visible = b_phi_kn;
            DataTable dt_maknoi = dbsql.Fdt_LKE("BP_MA_KNOI");
            knoi.DataSource = dt_maknoi;
            knoi.DisplayMember = "ten";
            knoi.ValueMember = "ma";

            if (s == "530" || s == "531" || s == "532" || s == "570" || s == "571" || s == "740"
                || s == "743" || s == "741" || s == "730" || s == "731" || s == "170" || s == "171" || s == "172"
                || s == "260" || s == "350" || s == "351" || s == "360" || s == "420" || s == "440" || s == "460"
                || s == "400" || s == "401" || s == "402" || s == "310" || s == "330" || s == "280" || s == "150"
                    || s == "340" || s == "460" || s == "220" || s == "660" || s == "200" || s == "210"
                    || s == "900" || s == "910" || s == "920" || s == "890" || s == "610" || s == "510"
                    || s == "350" || s == "351" || s == "190" || s == "930" || s == "130" || s == "950"
                    || s == "490" || s == "640" || s == "641" || s == "642" || s == "650" || s == "651"
                    || s == "520" || s == "160" || s == "170" || s == "120" || s == "710" || s == "550" || s == "415" || b_kieu_cty == "740")
            {
                b_kieu_cty = "740";
            }
            // The shared province table is copied before being reshaped. After the calls below,
            // the bound table must have a column named "ma", because both DisplayMember and
            // ValueMember use it.
            DataTable dt_tinh = se.b_dt_tinh.Copy();

            Cthuvien.bang.P_BO_COT(ref dt_tinh, new string[] { "ma", "kvuc" });
            Cthuvien.bang.P_DOI_VTRI(ref dt_tinh, "ma_tinh", "ten");
            Cthuvien.bang.P_DOI_TENCOL(ref dt_tinh, "ma_tinh", "ma");
            dr_tinh_den.DisplayMember = "ma";
            dr_tinh_den.ValueMember = "ma";
            dr_tinh_den.DataSource = dt_tinh;

            // Lấy so tieu de
            object[] dr_thay1 = new object[] { "bke_dtac" };
            DataTable ds1 = new DataTable();
            // This lookup has no try around it, so a failure here leaves the Load handler with the
            // exception.
            ds1 = dbsql.Fdt_LKE(dr_thay1, "CPN_LOAI_TIEU_DE");
            // The list is rebuilt only when bke_dtac returns more than one row; with a single row,
            // dr_mau keeps its earlier binding.
            if (ds1.Rows.Count > 1)
            {
                dr_mau.Visible = true;

                dr_mau.Items.Clear();
                for (int i = 0; i < ds1.Rows.Count; i++)
                {
                    // Item values are the row indexes "0", "1", … rather than the table's ma
                    // column, so code reading dr_mau.Value after this gets positions.
                    dr_mau.Items.Add(i.ToString(), ds1.Rows[i]["ten"].ToString());
                }
                dr_mau.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fse_KTRA is called on every tick even though its result is not read.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            se.se_nsd s = se.Fse_KTRA();
            try
            {
                // The clock shows seconds only while b_so_id_ctu is "0", as set by P_LKE. For any
                // other value, gio keeps its last text (Load writes HH:mm without seconds).
                if (b_so_id_ctu == "0")
                {
                    gio.Text = DateTime.Now.ToString("HH:mm:ss");
                }
            }
            catch
            {
                 
            }
        }

        /// <summary>
        /// Rebinds ma_dtac from a fresh copy of b_dt_bcuoc, so b_dt_bcuoc itself stays whole for
        /// later calls with a different loai_tp choice.
        /// </summary>
        private void P_TUYEN_PHAT()
        {
            int b_loai = 0;
            try
            {
                // If reading the index throws, b_loai stays 0 and the full table is bound.
                b_loai = loai_tp.SelectedIndex;
            }
            catch
            {

            }
            DataTable dt = b_dt_bcuoc.Copy();
            // Indexes 1, 2 and 3 each pass two of the three loai values "0", "1" and "2" to
            // P_BO_HANG, leaving out the value b_loai minus 1. For example, index 2 passes "0" and
            // "2" and leaves "1". Index 0, or any other index, passes none.
            if (b_loai == 1)
            {
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", "1");
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", "2");
            }
            if (b_loai == 2)
            {
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", "0");
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", "2");
            }
            if (b_loai == 3)
            {
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", "0");
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", "1");
            }
            try
            {
                // The empty catch lets this step pass quietly when the copy has no "loai" column.
                dt.Columns.Remove("loai");
            }
            catch
            {
            }
            // ma_dtac's value comes from the "ma" column; P_LKE later reads it as the partner
            // code.
            ma_dtac.DataSource = dt;
            ma_dtac.DisplayMember = "ten";
            ma_dtac.ValueMember = "ma";
        }

        /// <summary>
        /// Looks up the grid column whose key equals the check editor's Name, so each check box
        /// must be named exactly like a column in band 0. Unchecked disables that column's cells;
        /// checked allows editing.
        /// </summary>
        private void chon_cot(UltraCheckEditor chk_col, UltraGrid gr)
        {
            if (chk_col.Checked == false)
            {
                gr.DisplayLayout.Bands[0].Columns[chk_col.Name].CellActivation = Activation.Disabled;
            }
            else
            {
                gr.DisplayLayout.Bands[0].Columns[chk_col.Name].CellActivation = Activation.AllowEdit;
            }
        }

        /// <summary>
        /// Reloads the grid for the selected partner and the ngay_ht date. Any failure is
        /// swallowed, so the grid keeps its previous data.
        /// </summary>
        private void P_LKE()
        {
            try
            {
                // Set before anything can fail, so even a failed reload marks the form with "0",
                // and timer1_Tick resumes updating the clock with seconds.
                b_so_id_ctu = "0";
                // Throws when ma_dtac has no value, which ends the method through the catch before
                // any query runs.
                string mady = ma_dtac.Value.ToString();
                // ngay_ht holds dd/MM/yyyy text (written in Load), and CNG_SO turns it into the
                // number sent to the query.
                int ngay = Cthuvien.chuyen.CNG_SO(ngay_ht.Text);
                object[] dr_thay = new object[] { mady, ngay };
                DataTable dt = dbsql.Fdt_LKE(dr_thay, "CPN_BP_TON");
                // ultraDataSource1 is filled first and only then assigned to the grid, so the grid
                // binds to the new content.
                bang.bang_ultra(ref ultraDataSource1, dt, 0);


                gr_lke.DataSource = ultraDataSource1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs CPN_BEST_BP for one id and returns its table.
        /// </summary>
        private DataTable P_BILL_GOC(string b_so_id)
        {
            DataTable dt = null;
            try
            {
                dt = dbsql.Fdt_LKE(new object[] { b_so_id }, "CPN_BEST_BP");
            }
            catch
            {

            }
            // Returns null when the query throws, so callers must check for null before using the
            // table.
            return dt;
        }

    }
}
