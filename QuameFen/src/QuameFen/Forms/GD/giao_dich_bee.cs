/*
 * Validates and saves a batch of shipment rows entered in the gr_lke grid for one voucher, then
 * resets the grid for the next batch. The save handler copies the grid into a DataTable and
 * normalizes each row. It then applies the per-company required-field checks and the rate-table
 * (bang_cuoc) rule, and runs ktra_th_bp for ordinary saves or blanket defaults for "Treo" (held)
 * saves. Finally it serializes the rows, the session's extra-price and piece tables to XML and
 * passes them with the header fields to one of two stored procedures. Form state shared across
 * calls lives in the public b_* fields, which the save path reads and resets.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using COD.snappy;
using System.Reflection.Emit;
using System.Security.Policy;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Infragistics.Win.Misc;
using System.Management.Instrumentation;
using Infragistics.Win;
using DevComponents.DotNetBar.Controls;
using System.Diagnostics.PerformanceData;


namespace QuameFen.Forms.GD
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;

    using Infragistics.Win.UltraWinGrid;
    using DevComponents.DotNetBar;
    using static Cthuvien.se;
    using System.Runtime.CompilerServices;


    public partial class giao_dich_bee : Cthuvien.fnhap
    {
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cuoc_bs;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cuoc_chinh;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor tinh;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor kluong;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor vung_sau;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dchi;
        private System.Windows.Forms.ComboBox ma_bcuoc;
        private System.Windows.Forms.Button button5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ma_kh;
        private MaskedTextBox ngay_nh;
        private Cthuvien.so tui_so;
        private Cthuvien.kieu ma_nt;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dthu;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor pt_tt;
        private Cthuvien.kieu trang_thai;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor huyen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_bill_td;
        private TextBox so_hieu;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ng_phat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ng_nhan;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor kluong_qd;
        private Cthuvien.ma tinh_gui;
        private System.Windows.Forms.ComboBox knoi;
        private Cthuvien.nd gio_nh;
        private Cthuvien.DR_nhapW ten_ctu;
        private ToolStripStatusLabel tong_cuoc;
        private Cthuvien.kieu tn_qt;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cod;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_ngay;
        private UltraGrid gr_lke;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor so_kien;
        /// <summary>
        /// b_so_id_ctu is sent with each save and reset to "0" after a successful one. An id in
        /// b_so_id_sdbs shorter than 20 characters is treated as "0", meaning a new entry rather
        /// than an edit.
        /// </summary>
        public string b_so_id_ctu = "0", b_so_id_sdbs = "0";
        /// <summary>
        /// Extra service-price rows, appended to the session price table before it is serialized as
        /// "kgia".
        /// </summary>
        public DataTable b_dt_dv_cd = new DataTable();
        /// <summary>
        /// "C" or "K"; together with the currency and tn_qt it decides whether a row's tinh is
        /// overwritten with its ma_tinh before saving.
        /// </summary>
        public string b_cuoc_qt_vnd = "C";
        /// <summary>
        /// When 1, the normal save is refused and the user is told to use the supplementary-info
        /// save instead.
        /// </summary>
        public int b_file_bstt = 0;
        public int b_nhap_file = 0;
        /// <summary>
        /// Company type that chooses which required fields are enforced. It is forced to "000" when
        /// the "kieu_000" permission returns "C", and "740", "200", "000" and "650" get the
        /// "TUPHAT" rate-table default.
        /// </summary>
        public string b_kieu_cty = "000";



        /// <summary>
        /// Checks every cell of every row, column by column, and stops at the first failure: it
        /// shows a message, activates the offending grid cell by row index i0 and returns 0. It
        /// returns 1 when all rows pass. Because cells are located by index, b_dt rows must be in
        /// the same order as gr_lke rows. The table is also changed in place: ma_dvi and
        /// ma_dvi_htai are overwritten and empty cells become "0".
        /// </summary>
        private int ktra_th_bp(ref DataTable b_dt)
        {
            Cthuvien.se.se_nsd b_nsd = Cthuvien.se.Fse_KTRA();
            String b_ma_dvi = b_nsd.ma_dvi.ToString();
            // The customer-code table is filled through the session preparation call only when it
            // has no rows, so the ma_kh lookup below has data to match against.
            if (Cthuvien.se.b_dt_ma_kh.Rows.Count == 0)
            {
                Cthuvien.kenh.CHUAN_BI_SO_LIEU_SESSION();
            }
            for (int i0 = 0; i0 < b_dt.Rows.Count; i0++)
            {
                for (int i1 = 0; i1 < b_dt.Columns.Count; i1++)
                {
                    String b_ten_col = b_dt.Columns[i1].ColumnName.ToString();
                    String b_gtri = b_dt.Rows[i0][i1].ToString();
                    Double b_kl, b_cuocchinh;
                    if (b_ten_col == "ma_kh")
                    {
                        String b_co = "K";
                        for (int i2 = 0; i2 < Cthuvien.se.b_dt_ma_kh.Rows.Count; i2++)
                        {
                            // Exact, case-sensitive match against the trimmed "ma" column; a code
                            // found nowhere leaves b_co at "K" and fails the row.
                            if (b_gtri == Cthuvien.se.b_dt_ma_kh.Rows[i2]["ma"].ToString().Trim())
                            {
                                b_co = "C";
                                break;
                            }
                        }
                        if (b_co == "K")
                        {
                            MessageBox.Show("Mã khách hàng không hợp lệ");
                            gr_lke.Rows[i0].Cells[i1].Activate();
                            return 0;
                        }
                    }
                    else if (b_ten_col == "bang_cuoc")
                    {
                        // A rate table of "0" is rejected unless the "khai_thac" permission
                        // returns "C".
                        if (b_gtri == "0")
                        {
                            if (Cthuvien.lenh.FQL_KTRA("khai_thac") != "C")
                            {
                                MessageBox.Show("Lỗi: chưa chọn tuyến phát: Lỗi");
                                ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.gr_lke).Rows[i0].Cells[i1].Activate();
                                return 0;
                            }
                        }
                    }
                    else if (b_ten_col == "kluong")
                    {
                        b_kl = Cthuvien.chuyen.OBJ_N(b_gtri);
                        if (b_kl == 0)
                        {
                            // Zero weight is accepted only for these unit codes; every other unit
                            // gets the weight error.
                            if (b_nsd.ma_dvi == "631" || b_nsd.ma_dvi == "160" || b_nsd.ma_dvi == "720")
                            { }
                            else
                            {
                                MessageBox.Show("Khối lượng không hợp lệ");
                                gr_lke.Rows[i0].Cells[i1].Activate();
                                return 0;
                            }
                        }
                    }
                    else if (b_ten_col == "tinh")
                    {
                        String b_tinh = Cthuvien.chuyen.OBJ_S(b_gtri);
                        // Blank or "0" destination fails; the message quotes the row's stt cell so
                        // the user can find it.
                        if (b_tinh == "" || b_tinh == "0")
                        {
                            MessageBox.Show("Nơi đến không hợp lệ STT: " + ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.gr_lke).Rows[i0].Cells["stt"].Value.ToString());
                            ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.gr_lke).Rows[i0].Cells[i1].Activate();
                            return 0;
                        }
                    }
                    else if (b_ten_col == "quan_huyen")
                    {
                        string b_qh=Cthuvien.chuyen.OBJ_S(b_gtri);
                        string b_tinh_n = ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.gr_lke).Rows[i0].Cells["tinh"].Value.ToString();
                        // The district is checked against this row's province cell; only the exact
                        // string "false" counts as a rejection.
                        string b_ok1 = ktra_huyen_tinh(b_tinh_n, b_qh);
                        if (b_ok1 == "false")
                        {
                            MessageBox.Show("Huyện không hợp lệ STT: " + ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.gr_lke).Rows[i0].Cells["stt"].Value.ToString());
                            ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.gr_lke).Rows[i0].Cells[i1].Activate();
                            return 0;
                        }
                        else
                        { }
                    }
                    else if (b_ten_col == "huyen")
                    {
                        String b_qh = Cthuvien.chuyen.OBJ_S(b_gtri);
                        // In the huyen column only "0" or "1" is accepted.
                        if (b_qh != "0" && b_qh != "1")
                        {
                            MessageBox.Show("Huyện không hợp lệ STT: " + ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.gr_lke).Rows[i0].Cells["stt"].Value.ToString());
                            ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.gr_lke).Rows[i0].Cells[i1].Activate();
                            return 0;
                        }
                    }
                    else if (b_ten_col == "stt")
                    {
                        String b_stt = Cthuvien.chuyen.OBJ_S(b_gtri);
                        try
                        {
                            // The parsed value is discarded; the parse only proves stt is an
                            // integer, and any exception, including on blank, fails the row.
                            int b_1 = int.Parse(b_stt);
                        }
                        catch (Exception ex6)
                        {
                            MessageBox.Show("STT không hợp lệ -STT: " + ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.gr_lke).Rows[i0].Cells["stt"].Value.ToString());
                            ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.gr_lke).Rows[i0].Cells[i1].Activate();
                            return 0;
                        }
                    }
                    else if (b_ten_col == "ma_dvi")
                    {
                        // The unit code comes from the logged-in user, not from the grid, so
                        // whatever was typed there is replaced.
                        b_dt.Rows[i0][i1] = b_ma_dvi;
                    }
                    else if (b_ten_col == "ma_dvi_htai")
                    {
                        b_dt.Rows[i0][i1] = this.tinh_gui.Text;
                    }
                    else if (b_ten_col == "tong_cuoc")
                    {
                        String b_ma_kh_2 = ((UltraGridBase)this.gr_lke).Rows[i0].Cells["ma_kh"].Text;

                        if (b_nsd.ma_dvi == "250" && (b_ma_kh_2 == "TTHY" || b_ma_kh_2 == "TTCM" || b_ma_kh_2 == "TTHCM" || b_ma_kh_2 == "TTBG" || b_ma_kh_2 == "TTBN"))
                        { }
                        else if ((b_gtri == "" || b_gtri == "0"))
                        {
                            if (b_kieu_cty =="740" || b_kieu_cty == "200")
                            { }
                        }
                    }
                    else if (b_ten_col == "ng_nhan")
                    {
                        // The payment method in pt_tt decides how strictly the receiving-staff
                        // code is checked. "T" needs a non-empty code present in b_dt_cbo, "P" or
                        // "p" needs nothing, and "C" in any case is checked only for unit 640 with
                        // a non-empty, non-"0" code.
                        String b_pt_tt = b_dt.Rows[i0]["pt_tt"].ToString();
                        if (b_pt_tt == "T")
                        {
                            if (b_gtri == "")
                            {
                                MessageBox.Show("Lỗi: Thanh toán tiền-Nhập mã nhân viên nhận");
                                ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.gr_lke).Rows[i0].Cells[i1].Activate();
                                return 0;
                            }
                            else
                            {
                                // The code is upper-cased before the lookup; a negative row index
                                // is treated as not found.
                                int row_timthay = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.b_dt_cbo, "ma", b_gtri.ToUpper());
                                if (row_timthay < 0)
                                {
                                    MessageBox.Show("Lỗi:Thanh toán tiền- Mã nhân viên chưa khai báo");
                                    return 0;
                                }
                            }
                        }
                        else if (b_pt_tt == "P" || b_pt_tt == "p")
                        {
                        }
                        else if (b_pt_tt.ToUpper() == "C")
                        {
                            if (b_gtri.Trim() != "" & b_gtri.Trim() != "0" & b_ma_dvi == "640")
                            {
                                int row_timthay = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.b_dt_cbo, "ma", b_gtri.ToUpper());
                                if (row_timthay < 0)
                                {
                                    MessageBox.Show("Lỗi:Mã nhân viên chưa khai báo");
                                    ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.gr_lke).Rows[i0].Cells[i1].Activate();
                                    gr_lke.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.Click);
                                    return 0;
                                }
                            }
                        }
                    }
                    else if (b_ten_col == "ng_phat")
                    {
                        if (b_ma_dvi == "200")
                        {
                        }
                    }
                    else if (b_ten_col == "ma_tinh")
                    {
                        String b_ma_tinh = b_dt.Rows[i0]["ma_tinh"].ToString();
                        // A 3-character province code is rejected here.
                        if (b_ma_tinh.Length == 3)
                        {
                            MessageBox.Show("Mã tỉnh không hợp lệ");
                            return 0;
                        }
                    }
                    // ToString of a DBNull cell yields "", so null database values also become "0"
                    // here. That is why the numeric sums below never see empty text.
                    if (b_dt.Rows[i0][i1].ToString() == "" || b_dt.Rows[i0][i1] == null)
                    {
                        b_dt.Rows[i0][i1]="0";
                    }
                    // Main charge check: cuoc_chinh + cuoc_bs + p_phi, rounded to 4 places, must
                    // be within 2 of tong_cuoc. For example, 10000 + 500 + 0 = 10500 against
                    // tong_cuoc 10503 differs by 3 and fails, except for unit 631.
                    b_cuocchinh = Cthuvien.chuyen.OBJ_N(b_dt.Rows[i0]["cuoc_chinh"]) + Cthuvien.chuyen.OBJ_N(b_dt.Rows[i0]["cuoc_bs"]) + Cthuvien.chuyen.OBJ_N(b_dt.Rows[i0]["p_phi"]);
                    b_cuocchinh = Math.Round(b_cuocchinh, 4);
                    if (Math.Abs(b_cuocchinh - Cthuvien.chuyen.OBJ_N(b_dt.Rows[i0]["tong_cuoc"])) > 2)
                    {
                        if (b_nsd.ma_dvi != "631")
                        {
                            MessageBox.Show("Lỗi :01 không đồng bộ cước bill: " + b_dt.Rows[i0]["so_hieu"].ToString());
                            ((Infragistics.Win.UltraWinGrid.UltraGridBase)gr_lke).Rows[i0].Activate();
                            return 0;
                        }
                    }
                    // Revenue check for VND only: the charge sum plus vat must be within 2 of dthu
                    // rounded to whole units. For example, 10500 + 1050 = 11550 against dthu
                    // 11551.4 (rounded to 11551) differs by 1 and passes. Units 610, 590, 591 and
                    // 631 skip this check.
                    Double b_tong = b_cuocchinh + Cthuvien.chuyen.OBJ_N(b_dt.Rows[i0]["vat"]);
                    if (b_nsd.ma_dvi == "610" || b_nsd.ma_dvi == "590" || b_nsd.ma_dvi == "591" || b_nsd.ma_dvi == "631")
                    { }
                    else
                    {
                        if (Math.Abs(b_tong - Math.Round(Cthuvien.chuyen.OBJ_N(b_dt.Rows[i0]["dthu"]), 0)) > 2 & this.ma_nt.Text == "VND")
                        {
                            MessageBox.Show("Lỗi 1: 02 không đồng bộ cước bill " + b_dt.Rows[i0]["so_hieu"].ToString());
                            ((Infragistics.Win.UltraWinGrid.UltraGridBase)gr_lke).Rows[i0].Activate();
                            return 0;
                        }
                    }
                    // In VND, the converted revenue dthu_qd and dthu, each rounded to whole units,
                    // may differ by at most 2; unit 631 is exempt.
                    if (Math.Abs(Math.Round(Cthuvien.chuyen.OBJ_N(b_dt.Rows[i0]["dthu_qd"]), 0) - Math.Round(Cthuvien.chuyen.OBJ_N(b_dt.Rows[i0]["dthu"]), 0)) > 2 & this.ma_nt.Text == "VND")
                    {
                        if (b_nsd.ma_dvi != "631")
                        {
                            MessageBox.Show("Lỗi 2: 03 không đồng bộ cước bill 1:  " + b_dt.Rows[i0]["so_hieu"].ToString());
                            ((Infragistics.Win.UltraWinGrid.UltraGridBase)gr_lke).Rows[i0].Activate();
                            return 0;
                        }
                    }
                }
            }
            return 1;
        }

        /// <summary>
        /// Save handler. Every failed check shows a message and returns without saving, leaving the
        /// grid intact so the user can correct it. Only a successful stored-procedure call clears
        /// the grid and resets the voucher id.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            this.b_nhap_file = 0;
            if (b_file_bstt ==1)
            {
                MessageBox.Show("Bổ sung thông tin bấm nút Lưu BSTT");
                return;
            }
            if (this.b_so_id_sdbs != "0")
            {
                if (this.trang_thai.Text != "Treo")
                {
                    if (this.gr_lke.Rows[0].Cells["cuoc_phat"].Value.ToString() != "-1")
                    {
                    }
                }
            }
            // Any edit id shorter than 20 characters, "0" included, is normalized to "0". This
            // makes b_sua below become "1" only for a full-length id.
            if (this.b_so_id_sdbs.Length < 20)
            {
                this.b_so_id_sdbs = "0";
            }
            Cthuvien.se.se_nsd b_nsd = Cthuvien.se.Fse_KTRA();

            String b_d_t = "D";
            // "D" is a normal save that goes through ktra_th_bp; "T" (status "Treo") skips
            // validation and fills defaults instead.
            if (this.trang_thai.Text == "Treo") b_d_t = "T";
            if (this.ten_ctu.Text.ToString().Trim() == "")
            {
                MessageBox.Show("Nhập tên chứng từ");
                this.ten_ctu.Focus();
                return;
            }
            DataTable b_dt_bp = Cthuvien.grid2.Fdt_GRID_BANG(this.gr_lke);
            if (b_nsd.ma_dvi == "190")
            {
                for (int i1 = 0; i1 < b_dt_bp.Rows.Count; i1++)
                {
                    // For unit 190 each customer code is replaced by the value P_HOI_MA_kh returns
                    // before any other check runs.
                    b_dt_bp.Rows[i1]["ma_kh"] = P_HOI_MA_kh(b_dt_bp.Rows[i1]["ma_kh"].ToString());
                }
            }
            // b_n is the index of the last row (-1 for an empty table). It lets the last row be
            // exempt from required-field checks when its so_hieu is blank.
            int b_n = int.Parse(b_dt_bp.Rows.Count.ToString());
            b_n--;
            for (int i1 = 0; i1 < b_dt_bp.Rows.Count; i1++)
            {
                // Thousand separators are stripped, so "1,250" is saved as "1250".
                b_dt_bp.Rows[i1]["kluong_qd"] = b_dt_bp.Rows[i1]["kluong_qd"].ToString().Replace(",", "");
                if (b_dt_bp.Rows[i1]["so_kien"].ToString().Trim() == "")
                {
                    b_dt_bp.Rows[i1]["so_kien"] = "0";
                }

                b_dt_bp.Rows[i1]["ma_dvi_htai"] = this.tinh_gui.Text;
                if (b_dt_bp.Rows[i1]["ma_tinh"].ToString().Length == 3 || b_dt_bp.Rows[i1]["ma_tinh"].ToString().Length == 4)
                {
                    
                }
                b_dt_bp.Rows[i1]["vung_sau"] = b_dt_bp.Rows[i1]["vung_sau"].ToString().Replace(" ", "").Replace(" ", "");
                try
                {
                    // The permission lookup runs on every row and any exception from it is
                    // ignored, leaving b_kieu_cty unchanged.
                    if (Cthuvien.lenh.FQL_KTRA("kieu_000") == "C")
                    {
                        this.b_kieu_cty = "000";
                    }
                }
                catch
                { }
                // With chk_bill_td unchecked, the last row is checked only if it has a bill
                // number, while all other rows are always checked. With it checked, every row is
                // checked. In both cases the required fields are district, address, phone and COD,
                // and only for company type "000".
                if (this.chk_bill_td.Checked == false)
                {
                    if (i1 == b_n)
                    {
                        if (b_dt_bp.Rows[b_n]["so_hieu"].ToString() != "")
                        {
                            if (b_kieu_cty == "000")
                            {
                                if (b_dt_bp.Rows[i1]["quan_huyen"].ToString() == "")
                                {
                                    MessageBox.Show("loi:Chưa nhập quận huyện dòng " + (i1 + 1).ToString() + ":loi");
                                    return;
                                }
                                if (b_dt_bp.Rows[i1]["dchi"].ToString() == "")
                                {
                                    MessageBox.Show("loi:Chưa nhập địa chỉ dòng " + (i1 + 1).ToString() + ":loi");
                                    return;
                                }
                                if (b_dt_bp.Rows[i1]["dien_thoai"].ToString() == "")
                                {
                                    MessageBox.Show("loi:Chưa nhập điện thoại người nhận dòng " + (i1 + 1).ToString() + ":loi");
                                    return;
                                }
                                if (b_dt_bp.Rows[i1]["cod"].ToString() == "")
                                {
                                    MessageBox.Show("loi:Chưa nhập cod bằng 0 dòng " + (i1 + 1).ToString() + ":loi");
                                    return;
                                }
                            }
                        }
                        else
                        { }
                    }
                    else
                    {
                        if (b_kieu_cty == "000")
                        {
                            if (b_dt_bp.Rows[i1]["quan_huyen"].ToString() == "")
                            {
                                MessageBox.Show("loi:Chưa nhập quận huyện dòng " + (i1 + 1).ToString() + ":loi");
                                return;
                            }
                            if (b_dt_bp.Rows[i1]["dchi"].ToString() == "")
                            {
                                MessageBox.Show("loi:Chưa nhập địa chỉ dòng " + (i1 + 1).ToString() + ":loi");
                                return;
                            }
                            if (b_dt_bp.Rows[i1]["dien_thoai"].ToString() == "")
                            {
                                MessageBox.Show("loi:Chưa nhập điện thoại người nhận dòng " + (i1 + 1).ToString() + ":loi");
                                return;
                            }
                            if (b_dt_bp.Rows[i1]["cod"].ToString() == "")
                            {
                                MessageBox.Show("loi:Chưa nhập cod bằng 0 dòng " + (i1 + 1).ToString() + ":loi");
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (b_kieu_cty == "000")
                    {                        
                        if (b_dt_bp.Rows[i1]["quan_huyen"].ToString() == "")
                        {
                            MessageBox.Show("loi:Chưa nhập quận huyện dòng " + (i1 + 1).ToString() + ":loi");
                            return;
                        }
                        if (b_dt_bp.Rows[i1]["dchi"].ToString() == "")
                        {
                            MessageBox.Show("loi:Chưa nhập địa chỉ dòng " + (i1 + 1).ToString() + ":loi");
                            return;
                        }
                        if (b_dt_bp.Rows[i1]["dien_thoai"].ToString() == "")
                        {
                            MessageBox.Show("loi:Chưa nhập điện thoại người nhận dòng " + (i1 + 1).ToString() + ":loi");
                            return;
                        }
                        if (b_dt_bp.Rows[i1]["cod"].ToString() == "")
                        {
                            MessageBox.Show("loi:Chưa nhập cod bằng 0 dòng " + (i1 + 1).ToString() + ":loi");
                            return;
                        }
                    }
                    
                }
            }
            if (this.chk_bill_td.Checked == false)
            {
                // P_DON is applied to so_hieu only when chk_bill_td is unchecked.
                Cthuvien.bang.P_DON(ref b_dt_bp, "so_hieu");
            }
            String b_chonmakh = "";
            try
            {
                // This whole block is wrapped in a catch that ignores errors. If ma_bcuoc has no
                // selection, SelectedValue.ToString throws and b_chonmakh stays "", so the
                // "TUPHAT" default below can apply.
                if (Cthuvien.lenh.FQL_KTRA("khai_thac") != "C")
                {
                    b_chonmakh = this.ma_bcuoc.SelectedValue.ToString();
                    if (b_d_t == "D")
                    {
                        Cthuvien.bang.P_DON(ref b_dt_bp, "bang_cuoc");
                    }
                    // For a new normal save, every row's bang_cuoc must equal the selected rate
                    // table. A non-integer stt here only shows a message; the loop continues and
                    // the save is not stopped.
                    if (b_d_t == "D" & this.b_so_id_sdbs == "0")
                    {
                        for (int i1 = 0; i1 < b_dt_bp.Rows.Count; i1++)
                        {
                            if (b_dt_bp.Rows[i1]["bang_cuoc"].ToString() != b_chonmakh)
                            {
                                MessageBox.Show("Bill " +b_dt_bp.Rows[i1]["so_hieu"].ToString() + " khác đối tác");
                                ((Infragistics.Win.UltraWinGrid.UltraGridBase)gr_lke).Rows[i1].Cells["so_hieu"].Activate();
                                return;
                            }
                            try
                            {
                                int k1 = int.Parse(b_dt_bp.Rows[i1]["stt"].ToString());
                            }
                            catch
                            {
                                MessageBox.Show("Bill " + b_dt_bp.Rows[i1]["so_hieu"].ToString() + " Stt không hợp lệ");
                            }
                        }
                    }
                }
            }
            catch
            { }
            if (b_kieu_cty =="740" || b_kieu_cty == "200" || b_kieu_cty == "000"|| b_kieu_cty == "650")
                {
                if (b_chonmakh == "" || b_chonmakh == "0") b_chonmakh = "TUPHAT";
            }
            DataTable b_dt_kgia = new DataTable();
            try
            {
                // Copy of the session price table. If the copy fails, a one-column, one-row
                // placeholder is used so the XML can still be built.
                b_dt_kgia = Cthuvien.se.dv_gt.Copy();
            }
            catch
            {
                b_dt_kgia.Columns.Add();
                b_dt_kgia.Rows.Add();
            }
            try
            {
                if (b_dt_dv_cd.Rows.Count > 0) Cthuvien.bang.P_THEM_HANG(ref b_dt_kgia, b_dt_dv_cd);
            }
            catch { }
            // Column names are lowercased and the table named before serialization, and the same
            // is done for so_kien below.
            Cthuvien.bang.P_TENCOL_LOW(ref b_dt_kgia);
            b_dt_kgia.TableName = "kgia";
            String b_xml_kgia = Cthuvien.bang.bang_xml(b_dt_kgia);
            DataTable b_dt_sk = new DataTable();

            try
            {
                b_dt_sk = Cthuvien.se.b_dt_sk.Copy();
            }
            catch
            {
                b_dt_sk.Columns.Add();
                b_dt_sk.Rows.Add();
            }
            try
            {
                // Errors from P_BO_HANG on the piece table are ignored and the table is used as it
                // stands.
                Cthuvien.bang.P_BO_HANG(ref b_dt_sk, "so_id", "");
            }
            catch
            {
            }
            Cthuvien.bang.P_TENCOL_LOW(ref b_dt_sk);
            b_dt_sk.TableName = "so_kien";
            String b_xml_sk = Cthuvien.bang.bang_xml(b_dt_sk);
            String b_lan_luc = "";

            try { b_lan_luc = b_dt_bp.Rows[0]["nsd"].ToString().Trim(); } catch { }
            b_dt_bp.TableName = "bp";
            b_dt_bp.Columns.Add("ma_tke", typeof(System.String));

            Cthuvien.bang.P_THEM_COL(ref b_dt_bp, new string[] { "kgia", "cuoc_kgia", "cuoc_kgia_dtac", "ma_dv" });
            String b_knoi="";
            try
            {
                b_knoi = this.knoi.SelectedValue.ToString();
            }
            catch { }
            for (int i = 0; i < b_dt_bp.Rows.Count; i++)
            {
                // tinh is replaced by ma_tinh when the currency is VND and b_cuoc_qt_vnd is "K",
                // or when tn_qt is "TN" and b_cuoc_qt_vnd is "C"; the second condition can
                // override the first.
                if (this.ma_nt.Text == "VND" & b_cuoc_qt_vnd == "K")
                {
                    b_dt_bp.Rows[i]["tinh"] = b_dt_bp.Rows[i]["ma_tinh"].ToString();
                }
                if (this.tn_qt.Text == "TN" & b_cuoc_qt_vnd == "C")
                {
                    b_dt_bp.Rows[i]["tinh"] = b_dt_bp.Rows[i]["ma_tinh"].ToString();
                }
                b_dt_bp.Rows[i]["ma_tke"] = "0";
            }
            Cthuvien.bang.P_DOI_VTRI(ref b_dt_bp, "kluong", "vung_sau");
            // ma_tinh is dropped here, after it has been copied into tinh, so it is not part of
            // the saved XML.
            Cthuvien.bang.P_BO_COT(ref b_dt_bp, new String[] { "ma_tinh" });
            Cthuvien.bang.P_BO_COT(ref b_dt_bp, new string[] { "kgia", "cuoc_kgia", "cuoc_kgia_dtac", "ma_dv", "knoi" });        
            // Checked after the table has been reshaped; an empty grid stops here with an error.
            if (b_dt_bp.Rows.Count==0)
            {
                MessageBox.Show("Lỗi: Chưa có bưu phẩm");
                return;
            }
            int b_ok = 0; ;
            if (b_d_t == "D")
            {
                try
                {
                    // An exception inside the validator is shown and leaves b_ok at 0, so the save
                    // returns below.
                    b_ok = ktra_th_bp(ref b_dt_bp);
                }
                catch (Exception e3) { MessageBox.Show("Lỗi:" + e3.Message); }

                for (int i = 0; i < b_dt_bp.Rows.Count; i++)
                {
                    // Rows with no rate table, or "0", take the selected or default rate table
                    // after validation has run.
                    if (b_dt_bp.Rows[i]["bang_cuoc"].ToString() == "" || b_dt_bp.Rows[i]["bang_cuoc"].ToString() == "0")
                    {
                        b_dt_bp.Rows[i]["bang_cuoc"] = b_chonmakh;
                    }
                }
            }
            else if (b_d_t == "T")
            {
                b_ok = 1;
                for (int i = 0; i < b_dt_bp.Rows.Count; i++)
                {
                    for (int j = 0; j < b_dt_bp.Columns.Count; j++)
                    {

                        // Held saves skip validation. Every blank cell becomes "0", ma_dvi is the
                        // user's unit, and bang_cuoc is overwritten for every row.
                        if (b_dt_bp.Rows[i][j].ToString() == "") b_dt_bp.Rows[i][j] = "0";
                    }
                    b_dt_bp.Rows[i]["ma_dvi"] = b_nsd.ma_dvi;
                    b_dt_bp.Rows[i]["bang_cuoc"] = b_chonmakh;
                }
            }
            if (b_ok == 0) return;
            String b_chk_ngay = "K";
            if (this.chk_ngay.Checked && this.chk_ngay.Visible) b_chk_ngay = "C";
            String b_xml_bp = Cthuvien.bang.bang_xml(b_dt_bp);
            // Strips the escaped 0x1F control character from the XML before it is sent.
            b_xml_bp = b_xml_bp.Replace("&#x1F;", "");
            int b_ngay_ht = 0;
            // Text containing "/" is converted from its first 10 characters. Otherwise it is read
            // as ddMMyyyy digits and rearranged to the integer yyyyMMdd from characters 4–7, 2–3
            // and 0–1.
            if (this.ngay_nh.Text.Contains("/")) b_ngay_ht = Cthuvien.chuyen.CNG_SO(this.ngay_nh.Text.ToString().Substring(0, 10));
            else
            {
                b_ngay_ht = int.Parse(this.ngay_nh.Text.Substring(4, 4) + this.ngay_nh.Text.Substring(2, 2) + this.ngay_nh.Text.Substring(0, 2));
            }
            int b_so_tui=0;
            try
            {
                // An empty or non-numeric bag number leaves b_so_tui at 0.
                b_so_tui = int.Parse(this.tui_so.Text);
            }
            catch
            { }
            String b_ma_nt = this.ma_nt.Text;
            String b_sua=  "0";
            if (this.b_so_id_sdbs!="0") b_sua = "1";
            // Twelve values, passed in this order to whichever stored procedure is chosen below.
            Object[] b_tham_so_luu = new object[]
            {b_xml_bp,b_xml_kgia,b_xml_sk,b_ngay_ht,this.ten_ctu.Text,this.b_so_id_ctu,b_so_tui,b_ma_nt,b_d_t,b_sua,b_knoi,this.gio_nh.Text};
            try
            {
                // These units save through CPN_GD_BP_LUU_207; all others use
                // CPN_GD_BP_LUU_MELNODEX_sk.
                if (b_nsd.ma_dvi == "163" || b_nsd.ma_dvi == "164" || b_nsd.ma_dvi == "165" || b_nsd.ma_dvi == "167" || b_nsd.ma_dvi == "207" || b_nsd.ma_dvi == "208" || b_nsd.ma_dvi == "209" || b_nsd.ma_dvi == "211" || b_nsd.ma_dvi == "212")
                {
                    Cthuvien.dbsql.P_GOIHAM(b_tham_so_luu, "CPN_GD_BP_LUU_207");
                }
                else
                {
                    Cthuvien.dbsql.P_GOIHAM(b_tham_so_luu, "CPN_GD_BP_LUU_MELNODEX_sk");
                }
                // After a successful save the grid is emptied and rebound, and the session piece
                // table is set to null so the next batch does not resend it. The list is reloaded,
                // the voucher id is reset to "0" and focus moves to button5.
                this.ultraDataSource1.Rows.Clear();
                this.gr_lke.DataSource = (object)this.ultraDataSource1;
                Cthuvien.se.b_dt_sk = null;
                this.P_LKE();
                this.b_so_id_ctu = "0";
                this.b_nhap_file = 0;
                button5.Focus();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show("loi: " + ex.Message);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("loi: " + ex.Message);
            }
        }
        /// <summary>
        /// Creates a new instance from COD.snappy on each call, passes the six arguments through
        /// unchanged and returns the resulting string.
        /// </summary>
        private String P_LO_TRINH(String b_so_bill, String b_trang_thai, String b_stt, String b_ngay_ht, String b_buu_cuc, String b_so_id)
        {
            COD.snappy.viettel b_viettel = new COD.snappy.viettel();
            String b_kq = b_viettel.snappy_lo_trinh(b_so_bill, b_trang_thai, b_stt, b_ngay_ht, b_buu_cuc, b_so_id);
            return b_kq;
        }


        /// <summary>
        /// Clicking gr_ctu calls CHUYEN_HANG with "0" for both arguments.
        /// </summary>
        private void gr_ctu_Click(object sender, EventArgs e)
        {
            CHUYEN_HANG("0", "0");
        }

    }
}
