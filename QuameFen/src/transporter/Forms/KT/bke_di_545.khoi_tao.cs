/*
 * On load, the form's layout is fitted to the primary screen, default dates are filled in and
 * lookup lists are loaded from the database and the shared `se` tables. The user's unit code
 * `ma_dvi`, taken from `se.Fse_KTRA()`, then decides several things: which list templates `dr_mau`
 * offers, whether the customer dropdown and the field alignment above `gr_lke` are set up, and
 * whether `b_kieu_cty` becomes "740". `b_kieu_cty` is first set from the "kieu_740" setting and is
 * read by the customer block before the long unit list widens it, so moving these steps changes
 * which units get that setup. The method ends by binding the connection and destination-province
 * dropdowns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms; using Cthuvien;
using Infragistics.Win.UltraWinGrid;


namespace transporter.Forms.KT
{
    public partial class bke_di_545 : Cthuvien.fnhap
    {
        private void bke_di_545_Load(object sender, EventArgs e)
        {
            // `lop_nsd.ma_dvi` is the unit code that every template, customer and company-type
            // branch below compares against.
            se.se_nsd lop_nsd = se.Fse_KTRA();
            int man_hinh = Screen.PrimaryScreen.Bounds.Height;
            int cao_fr1 = (this.Height);
            #region cap nhat giao dien
            // There are two sizing paths. Screens at least 1366 wide stretch the form, fonts and
            // grid columns horizontally. Narrower screens only shrink `gr_lke` and `gr_ctu`, and
            // only when `gr_lke` is wider than the screen.
            if (Screen.PrimaryScreen.Bounds.Width >= 1366)
            {
                // For example, a 1920-pixel screen gives ty_le_x = 1920 / 1360 ≈ 1.4118.
                float ty_le_x = Screen.PrimaryScreen.Bounds.Width / float.Parse("1360");
                float ty_le_y = Screen.PrimaryScreen.Bounds.Height / float.Parse("650");
                // The vertical factor is 1, so `Scale` widens controls and positions without
                // changing any heights.
                SizeF he_so = new SizeF(ty_le_x, 1f);
                this.Scale(he_so);
                // Only the form's direct child controls are visited, so controls inside containers
                // keep their fonts and grid widths.
                foreach (Control ctl in this.Controls)
                {
                    // Every top-level control's font is replaced with Times New Roman, and its
                    // point size is multiplied by the same ratio, so 8.25 pt becomes about 11.65
                    // pt at 1920 wide.
                    ctl.Font = new Font("Times New Roman", ctl.Font.SizeInPoints * ty_le_x);
                    if (ctl is GR_lke)
                    {
                        GR_lke luoi = ctl as GR_lke;
                        for (int j = 0; j < luoi.DisplayLayout.Bands[0].Columns.Count; j++)
                        {
                            // The width of each band-0 column is multiplied by the ratio and
                            // floored, so a 100-pixel column becomes 141 at 1920 wide.
                            luoi.DisplayLayout.Bands[0].Columns[j].Width = int.Parse(Math.Floor(luoi.DisplayLayout.Bands[0].Columns[j].Width * ty_le_x).ToString());
                        }
                    }
                    if (ctl is UltraGrid)
                    {
                        UltraGrid luoi = ctl as UltraGrid;
                        for (int j = 0; j < luoi.DisplayLayout.Bands[0].Columns.Count; j++)
                        {
                            luoi.DisplayLayout.Bands[0].Columns[j].Width = int.Parse(Math.Floor(luoi.DisplayLayout.Bands[0].Columns[j].Width * ty_le_x).ToString());
                        }
                    }
                }
            }
            else
            {
                float k1 = float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString())*1351/1366/1364;
                float k2 = float.Parse(Screen.PrimaryScreen.Bounds.Height.ToString()) / 650;
                // Resizing happens only when `gr_lke` would run past the screen's right edge minus
                // a 20-pixel margin.
                if (int.Parse(gr_lke.Width.ToString()) > Screen.PrimaryScreen.Bounds.Width - 20)
                {
                    #region [thay doi giao diện]
                    // Multiplying the grid width by this factor gives about 1142/1280 of the
                    // screen width. On a 1280 screen where `gr_lke` is 1300 wide, the factor is
                    // ≈0.878 and the grid becomes 1142.
                    float fl_gr_lke_width1 = (float.Parse("1142") / float.Parse("1280.000", System.Globalization.CultureInfo.InvariantCulture)) * float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) / float.Parse(gr_lke.Width.ToString());
                    gr_lke.Width = int.Parse(Math.Floor(gr_lke.Width * fl_gr_lke_width1).ToString());
                    // `gr_ctu` is scaled by the same factor as `gr_lke`, so the two grids keep
                    // their relative widths.
                    gr_ctu.Width = int.Parse(Math.Floor(gr_ctu.Width * fl_gr_lke_width1).ToString());
                    #endregion
                }
            }
            #endregion
            #region [cap nhat do rong cot theo do phan giai]

            // Column widths are adjusted by fixed amounts only at widths of 1920 or more, exactly
            // 1600, or exactly 1280. Other resolutions keep the designer widths.
            int rong_man_hinh = Screen.PrimaryScreen.Bounds.Width;
            if (rong_man_hinh >= 1920)
            {
                // man hinh lon 
                gr_lke.DisplayLayout.Bands[0].Columns["dien_thoai"].Width = 100;
                gr_lke.DisplayLayout.Bands[0].Columns["ten"].Width = 120;
                // `dchi` grows by 20 pixels relative to its current width, which already includes
                // the scaling above. The other two columns get fixed widths.
                gr_lke.DisplayLayout.Bands[0].Columns["dchi"].Width = gr_lke.DisplayLayout.Bands[0].Columns["dchi"].Width + 20;

            }
            if (rong_man_hinh == 1600)
            {
                // man hinh nho
                gr_lke.DisplayLayout.Bands[0].Columns["dien_thoai"].Width = 100;
                gr_lke.DisplayLayout.Bands[0].Columns["ten"].Width = 120;
                gr_lke.DisplayLayout.Bands[0].Columns["dchi"].Width = gr_lke.DisplayLayout.Bands[0].Columns["dchi"].Width + 20;

            }
            if (rong_man_hinh == 1280)
            {
                // man hinh nho
                gr_lke.Height = 600;

            }
            #endregion
            #region [tang chieu cao form tro ve thanh task-bar]
            // The form height is captured before resizing, so the same growth amount (screen
            // height minus old form height) can be reused for the grids below.
            man_hinh = Screen.PrimaryScreen.Bounds.Height;
            cao_fr1 = (this.Height);
            int rong_fr = (this.Width);
            // After this step the form height equals the screen height minus 105 on screens under
            // 800 tall, or minus 95 otherwise. For example, 768 gives 663 and 1080 gives 985.
            if (man_hinh < 800)
            {
                this.Height = this.Height + ((man_hinh - cao_fr1) - 105);
            }
            else
            {
                this.Height = this.Height + ((man_hinh - cao_fr1) - 95);
            }
            #endregion
            #region [tang chieu cao bang ke]
            // `dr_tinh` grows by the old form-to-screen gap less 95 pixels. `gr_lke` then takes
            // the same height, and `panel1` is placed 10 pixels below the grid's new bottom.
            dr_tinh.Height = dr_tinh.Height + (man_hinh - cao_fr1) - 95;
            gr_lke.Height = dr_tinh.Height;
            panel1.Top = gr_lke.Top + gr_lke.Height + 10;
            #endregion
            // The "/" in these custom formats is the current culture's date separator. The
            // expected arrival date `ngay_dk_den` defaults to tomorrow.
            ngay_ht.Text = DateTime.Now.ToString("dd/MM/yyyy");
            gio.Text = DateTime.Now.ToString("HH:mm");
            ngay_dk_den.Text = DateTime.Now.AddDays(1).ToString("dd/MM/yyyy");
            // The "kieu_740" setting returning "C" forces the 740 company type before any
            // unit-based check. The long unit list further down can also set it.
            if (lenh.FQL_KTRA("kieu_740") == "C")
                b_kieu_cty = "740";

            loai_tp.SelectedIndex = 0;
            // The rate table `b_dt_bcuoc` is loaded from `BP_MA_BCUOC_DT` before `P_TUYEN_PHAT`
            // and `P_LKE_XN` run.
            b_dt_bcuoc = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            P_TUYEN_PHAT();
            P_LKE_XN();
            #region [cap gan ten ben gui mac dinh]
            // The sender name is filled in only when blank. It uses the selected partner row's
            // `ten` in upper case, and any exception, such as no selected row, leaves it blank.
            if (ten_ctu.Text.Trim() == "")
            {
                try
                {
                    ten_ctu.Text = ma_dtac.SelectedRow.Cells["ten"].Text.ToUpper();
                }
                catch (Exception ex)
                {

                }

            }
            #endregion
            try
            {
                string ma_dvu_tt = "0";
                // The lookup is loaded with parameter "0" into shared `se.b_dt_dv_gt`. If it
                // fails, the exception is swallowed and the table keeps whatever it held before.
                se.b_dt_dv_gt = dbsql.Fdt_LKE(new object[] { ma_dvu_tt }, "BP_MA_TSC_XEM_CTIET");
            }
            catch (Exception)
            { }
            // This template table lists the choices for `dr_mau`. Rows hold codes "", "1" and, for
            // some units, "2" and "3", and the display names are filled in by the branch that
            // matches the unit.
            DataTable dt = new DataTable();
            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));
            dt.Rows.Add();
            dt.Rows[0]["ma"] = "";

            dt.Rows.Add();
            dt.Rows[1]["ma"] = "1";
            // The unit codes in these branches don't overlap, so at most one branch binds
            // `dr_mau`. For any other unit, `dr_mau` is left unbound and its visibility is not
            // changed here.
            if (lop_nsd.ma_dvi == "630")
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
            if(lop_nsd.ma_dvi == "210")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê HCM";
                dt.Rows[1]["ten"] = "Bảng kê tỉnh";
                // Extra rows are added before they are indexed. `Rows[2]` exists only after this
                // `Add`, and without it the assignment would throw.
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê Bill Đ.tác";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (lop_nsd.ma_dvi == "500")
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
            if (lop_nsd.ma_dvi == "740")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                // The first template name here ends with a trailing space, and that text is shown
                // in the dropdown exactly as written.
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
            if (lop_nsd.ma_dvi == "741" || lop_nsd.ma_dvi == "460" || lop_nsd.ma_dvi == "743" || lop_nsd.ma_dvi == "745" || lop_nsd.ma_dvi == "746")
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
            if (lop_nsd.ma_dvi == "300")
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
            if (lop_nsd.ma_dvi == "680" || lop_nsd.ma_dvi == "681" || lop_nsd.ma_dvi == "682" || lop_nsd.ma_dvi == "683" || lop_nsd.ma_dvi == "684" || lop_nsd.ma_dvi == "685")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê ngang";
                dt.Rows[1]["ten"] = "Bảng kê đứng";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            //170
            if (lop_nsd.ma_dvi == "170")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê chung";
                dt.Rows[1]["ten"] = "Bảng kê EMS";
                // Unit 170 gets four templates, codes "" through "3", each added row being filled
                // in right after its `Add`.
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
            // Units 545, 546 and 547 also get four templates, ending with the row whose code is
            // "3".
            if (lop_nsd.ma_dvi == "545" || lop_nsd.ma_dvi == "546" || lop_nsd.ma_dvi == "547")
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
            if (lop_nsd.ma_dvi == "710")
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
            if (lop_nsd.ma_dvi == "780")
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
            if (lop_nsd.ma_dvi == "840" || lop_nsd.ma_dvi == "841" || lop_nsd.ma_dvi == "842")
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
            if (lop_nsd.ma_dvi == "970")
            {
                // Branches for 970, 971, 159 and 156 make only `dr_mau` visible. The label
                // `lbl_mau` keeps the visibility it has at this point.
                dr_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê EMS";
                dt.Rows[1]["ten"] = "Bảng kê Quang";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (lop_nsd.ma_dvi == "971")
            {
                dr_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê EMS";
                dt.Rows[1]["ten"] = "Bảng kê chung";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (lop_nsd.ma_dvi == "159")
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
            if (lop_nsd.ma_dvi == "156")
            {
                dr_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê";
                dt.Rows[1]["ten"] = "Bảng kê Viettel";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            #region [tang chieu cao bang ke]

            // This runs for the listed units, or whenever `b_kieu_cty` is already "740" from the
            // setting. Units that become 740 only in the later list do not reach this block.
            if (lop_nsd.ma_dvi == "530" || lop_nsd.ma_dvi == "531" || lop_nsd.ma_dvi == "532" ||
                lop_nsd.ma_dvi == "350" || lop_nsd.ma_dvi == "351" || lop_nsd.ma_dvi == "360" ||
                lop_nsd.ma_dvi == "148" ||
                lop_nsd.ma_dvi == "142" ||
                lop_nsd.ma_dvi == "141" || lop_nsd.ma_dvi == "400" || lop_nsd.ma_dvi == "401" || lop_nsd.ma_dvi == "402" ||
                lop_nsd.ma_dvi == "150" || lop_nsd.ma_dvi == "340" ||
                lop_nsd.ma_dvi == "220" || lop_nsd.ma_dvi == "660" ||
                lop_nsd.ma_dvi == "640" || lop_nsd.ma_dvi == "641" || lop_nsd.ma_dvi == "642" ||
                lop_nsd.ma_dvi == "330" || lop_nsd.ma_dvi == "650" || lop_nsd.ma_dvi == "651" || b_kieu_cty == "740")
                {
                chk_tn.Visible = true;
                // The customer list is copied from shared `se.b_dt_ma_kh`, so trimming rows and
                // columns here does not touch the shared table.
                var dt_kh = se.b_dt_ma_kh.Copy();
                // Customers whose `loai` is "2" or "3" are removed. Most columns are then dropped,
                // leaving the remaining ones (including `ma` and `ten`) for the dropdown.
                bang.P_BO_HANG(ref dt_kh, "loai", "2");
                bang.P_BO_HANG(ref dt_kh, "loai", "3");
                bang.P_BO_COT(ref dt_kh, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai",
                                                   "nnhan_hcm", "dchi_hcm", "dthoai_hcm",
                                                   "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no", "dchi_lh", "mat_khau", "di_dong", "dien_thoai", "email", "bhoat_dong");
                var dt_kh_hien = dt_kh.Copy();
                // The code "--" name prefixing happens only for units 850 and 851. Neither is in
                // the list above, so these units reach it only when `b_kieu_cty` is "740".
                if (lop_nsd.ma_dvi == "850" || lop_nsd.ma_dvi == "851")
                {
                    for (int j = 0; j < dt_kh_hien.Rows.Count; j++)
                    {
                        // The `ma` value is rewritten for display, so a row with `ma` "K01" and
                        // `ten` "ABC" shows as "K01--ABC".
                        dt_kh_hien.Rows[j]["ma"] = dt_kh_hien.Rows[j]["ma"].ToString() + "--" + dt_kh_hien.Rows[j]["ten"].ToString();
                    }

                }
                dr_kh.DataSource = dt_kh_hien;
                // The trimmed customer dropdown becomes the cell editor for the grid's `ma_kh`
                // column.
                gr_lke.DisplayLayout.Bands[0].Columns["ma_kh"].EditorComponent = dr_kh;
                dr_den.DataSource = dbsql.Fdt_LK_RD("CPN_NUOC_LKE_KTHAC_DI");
                #region [doi vi tri theo ma khach hang]
                try
                {
                    // Each input control above the grid is lined up with the left edge of the
                    // matching cell in the grid's first row. Each lookup has its own empty catch,
                    // so a missing row, column or UI element leaves only that control where it
                    // was.
                    Rectangle vung_o = ((UltraGridCell)gr_lke.Rows[0].Cells["bill_dtac"]).GetUIElement().Rect;
                    bill_dtac.Left = vung_o.Left;

                }
                catch { }
                try
                {
                    Rectangle vung_o = ((UltraGridCell)gr_lke.Rows[0].Cells["cod"]).GetUIElement().Rect;
                    cod.Left = vung_o.Left;

                }
                catch { }
                try
                {
                    Rectangle vung_o = ((UltraGridCell)gr_lke.Rows[0].Cells["kluong_phat"]).GetUIElement().Rect;
                    kluong_phat.Left = vung_o.Left;

                }
                catch { }
                try
                {
                    Rectangle vung_o = ((UltraGridCell)gr_lke.Rows[0].Cells["loai_bp_phat"]).GetUIElement().Rect;
                    loai_bp_phat.Left = vung_o.Left;

                }
                catch { }
                try
                {
                    Rectangle vung_o = ((UltraGridCell)gr_lke.Rows[0].Cells["dien_thoai"]).GetUIElement().Rect;
                    dien_thoai.Left = vung_o.Left;

                }
                catch { }
                try
                {
                    Rectangle vung_o = ((UltraGridCell)gr_lke.Rows[0].Cells["ten"]).GetUIElement().Rect;
                    ten.Left = vung_o.Left;

                }
                catch { }
                try
                {
                    Rectangle vung_o = ((UltraGridCell)gr_lke.Rows[0].Cells["dv_bs"]).GetUIElement().Rect;
                    dv_bs.Left = vung_o.Left;

                }
                catch { }
                try
                {
                    Rectangle vung_o = ((UltraGridCell)gr_lke.Rows[0].Cells["tinh"]).GetUIElement().Rect;
                    tinh.Left = vung_o.Left;

                }
                catch { }
                try
                {
                    // `chkhxa` follows the `huyen` column. This try also covers `dchi` and
                    // `ghi_chu`, so if the `huyen` lookup fails, those two controls are not moved
                    // either.
                    Rectangle vung_o = ((UltraGridCell)gr_lke.Rows[0].Cells["huyen"]).GetUIElement().Rect;
                    chkhxa.Left = vung_o.Left;
                    vung_o = ((UltraGridCell)gr_lke.Rows[0].Cells["dchi"]).GetUIElement().Rect;
                    dchi.Left = vung_o.Left;
                    vung_o = ((UltraGridCell)gr_lke.Rows[0].Cells["ghi_chu"]).GetUIElement().Rect;
                    ghi_chu.Left = vung_o.Left;

                }
                catch { }
                #endregion
                // `CT_MOI` runs only for units that get the customer setup, and only after the
                // controls are lined up.
                CT_MOI();
            }
            #endregion
            #region [tao ra dataview dau noi]
            // `ten_huyen.Text` is cleared and rebuilt as "ma-ten; " entries from shared
            // `se.b_dt_sp`. Rows ("01","A") and ("02","B") give "01-A; 02-B; ", and an empty table
            // leaves it "".
            DataTable dtdtrt = se.b_dt_sp.Copy();
            ten_huyen.Text = "";
            for (int i = 0; i < dtdtrt.Rows.Count; i++)
            {
                ten_huyen.Text = ten_huyen.Text + dtdtrt.Rows[i]["ma"].ToString() + "-" + dtdtrt.Rows[i]["ten"].ToString() + "; ";
            }
            #endregion


            #region [dau noi]
            bool chk_nminh = true;

            // The connection fields and their fee field are shown for every unit. `knoi` lists the
            // `BP_MA_KNOI` rows, showing `ten` and storing `ma`.
            lbl_knoi.Visible = true;
            knoi.Visible = true;
            lbl_phi_kn.Visible = true;
            phi_kn.Visible = true;
            knoi.DataSource = dbsql.Fdt_LKE("BP_MA_KNOI");
            knoi.DisplayMember = "ten";
            knoi.ValueMember = "ma";
            #endregion
            #region [hcmbnh EK,MK chi dung 1 mien ]
            // Listed units are switched to company type "740", and a type already set to "740"
            // stays. The later form logic keyed on `b_kieu_cty` sees this value, but the customer
            // block above has already been decided.
            if (lop_nsd.ma_dvi == "530" || lop_nsd.ma_dvi == "531" || lop_nsd.ma_dvi == "532"
                || lop_nsd.ma_dvi == "570" || lop_nsd.ma_dvi == "571" || lop_nsd.ma_dvi == "740"
                || lop_nsd.ma_dvi == "743" || lop_nsd.ma_dvi == "741" || lop_nsd.ma_dvi == "730"
                || lop_nsd.ma_dvi == "731" || lop_nsd.ma_dvi == "170" || lop_nsd.ma_dvi == "171" || lop_nsd.ma_dvi == "172"
                || lop_nsd.ma_dvi == "260" || lop_nsd.ma_dvi == "350" || lop_nsd.ma_dvi == "351" || lop_nsd.ma_dvi == "360"
                || lop_nsd.ma_dvi == "420" || lop_nsd.ma_dvi == "440" || lop_nsd.ma_dvi == "460" || lop_nsd.ma_dvi == "400" || lop_nsd.ma_dvi == "401"
                || lop_nsd.ma_dvi == "402" || lop_nsd.ma_dvi == "310" || lop_nsd.ma_dvi == "330" || lop_nsd.ma_dvi == "280" || lop_nsd.ma_dvi == "150"
                || lop_nsd.ma_dvi == "340" || lop_nsd.ma_dvi == "460" || lop_nsd.ma_dvi == "220" || lop_nsd.ma_dvi == "660"
                || lop_nsd.ma_dvi == "200" || lop_nsd.ma_dvi == "210" || lop_nsd.ma_dvi == "900" || lop_nsd.ma_dvi == "910" || lop_nsd.ma_dvi == "920"
                || lop_nsd.ma_dvi == "890" || lop_nsd.ma_dvi == "610" || lop_nsd.ma_dvi == "510" || lop_nsd.ma_dvi == "350"
                || lop_nsd.ma_dvi == "351" || lop_nsd.ma_dvi == "190" || lop_nsd.ma_dvi == "930" || lop_nsd.ma_dvi == "130" || lop_nsd.ma_dvi == "950"
                || lop_nsd.ma_dvi == "490" || lop_nsd.ma_dvi == "640" || lop_nsd.ma_dvi == "641" || lop_nsd.ma_dvi == "642"
                || lop_nsd.ma_dvi == "650" || lop_nsd.ma_dvi == "651" || lop_nsd.ma_dvi == "520" || lop_nsd.ma_dvi == "160" || lop_nsd.ma_dvi == "170" || lop_nsd.ma_dvi == "120"
                || lop_nsd.ma_dvi == "710"
                || lop_nsd.ma_dvi == "550"
                || lop_nsd.ma_dvi == "415" || b_kieu_cty == "740")
            {
                b_kieu_cty = "740";
            }
            #endregion
            #region [-------------tinh den------------------ ]
            // The province list is copied from shared `se.b_dt_tinh`. Dropping the original `ma`
            // column first lets `ma_tinh` be renamed to "ma", because a `DataTable` cannot hold
            // two columns with the same name.
            var dt_tinh = se.b_dt_tinh.Copy();
            bang.P_BO_COT(ref dt_tinh, "ma", "kvuc");
            bang.P_DOI_VTRI(ref dt_tinh, "ma_tinh", "ten");
            bang.P_DOI_TENCOL(ref dt_tinh, "ma_tinh", "ma");
            // `ma` is both the display and the value member, so the dropdown shows and stores the
            // province code. Both members are set before `DataSource` is assigned.
            this.dr_tinh_den.DisplayMember = "ma";
            dr_tinh_den.ValueMember = "ma";
            this.dr_tinh_den.DataSource = dt_tinh;
            #endregion
        }
    }
}
