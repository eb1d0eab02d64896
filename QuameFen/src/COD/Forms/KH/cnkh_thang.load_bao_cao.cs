/*
 * Builds and runs a monthly customer debt report screen. On load it fills the counter, month,
 * customer and debt-type pickers, sets the range to 24 months starting in January of the previous
 * year, and sizes the form and grid to the primary screen. The month pickers hold codes shaped
 * yyyyMM00, which the parse helpers turn back into the first day of that month. cnkh_th reads the
 * pickers, asks Cthuvien.dbsql.Fdt_LKE for CPN_KH_CN_THANG_TON_TH, and packs the result and a year
 * table into a DataSet for an Excel template, a printer or a report viewer. The grid has 24 groups
 * of month columns (thangN_ps, _tt, _ton); an_hien_cot hides the groups past the chosen span, and
 * InitializeLayout aligns and formats them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace COD.Forms.KH
{
    public partial class cnkh_thang : Cthuvien.fnhap
    {
        /// <summary>
        /// Load handler. The order of steps matters: the pickers get their lists, then their
        /// default values, and only at the end are the month change handlers attached. Sizing and
        /// position come between those steps and do not depend on the pickers.
        /// </summary>
        private void cn_noibo_Load(object sender, EventArgs e)
        {
            // nsd is the session object from Fse_KTRA; only its ma_dvi is used here, as the
            // default counter.
            var nsd = Cthuvien.se.Fse_KTRA();
            int Height_GD = Screen.PrimaryScreen.Bounds.Height;
            int Height = this.Height;

            // =========== MÃ QUẦY (datasource) ===========
            var dtQuay = Cthuvien.dbsql.Fdt_LKE("CPN_DVI_LKE");
            // DisplayMember and ValueMember are set before Value, so the default at the end is
            // matched against the "ma" codes, while the user sees "ten".
            ma_quy.DataSource = dtQuay;
            ma_quy.DisplayMember = "ten";
            ma_quy.ValueMember = "ma";
            ma_quy.Value = nsd.ma_dvi;

            // =====================================================
            // Set datasource cho combobox tháng
            //    + Mặc định "Từ tháng" = tháng 1 của NĂM TRƯỚC
            //    + "Đến tháng" = Từ tháng +23
            // =====================================================

            // combobox từ tháng // tạo bảng dt_thang từ 5 năm trước đến 5 năm sau theo tháng
            DateTime ngayHT = DateTime.Now;
            int nowY = ngayHT.Year;
            // The From list covers 11 years, from five years back to five years ahead, which makes
            // 132 rows. Each row is a value code and a display text for one month.
            System.Data.DataTable dt_thang = new System.Data.DataTable();
            dt_thang.Columns.Add("ma", typeof(string));
            dt_thang.Columns.Add("ten", typeof(string));

            // khai báo gọn
            int fromYear;
            DateTime fromDate, edMonthDate;

            for (int y = (nowY - 5); y <= (nowY + 5); y++)
                for (int m = 1; m <= 12; m++)
                {
                    var d = new DateTime(y, m, 1);
                    // The code is the month formatted as yyyyMM with "00" appended. March of year
                    // Y gives code Y+"0300" and text "03/Y". Every later lookup of the value
                    // relies on this exact shape.
                    dt_thang.Rows.Add(d.ToString("yyyyMM") + "00", d.ToString("MM/yyyy"));
                }
            tu_thang.DataSource = dt_thang;
            tu_thang.DisplayMember = "ten";
            tu_thang.ValueMember = "ma";

            // _dtAllMonths runs two years further than the From list (nowY+7), giving 156 rows.
            // The latest month From can offer is 12/(Y+5), and adding 23 months lands on 11/(Y+7),
            // which still has a row.
            _dtAllMonths = new System.Data.DataTable();
            _dtAllMonths.Columns.Add("ma", typeof(string));
            _dtAllMonths.Columns.Add("ten", typeof(string));

            for (int y = (nowY - 5); y <= (nowY + 7); y++)
                for (int m = 1; m <= 12; m++)
                {
                    var d = new DateTime(y, m, 1);
                    _dtAllMonths.Rows.Add(d.ToString("yyyyMM") + "00", d.ToString("MM/yyyy"));
                }

            // Từ tháng mặc định = tháng 1 của NĂM TRƯỚC

            fromYear = nowY - 1;
            // The default start is January of last year. If the current year is Y, From becomes
            // the code for 01/(Y-1).
            fromDate = new DateTime(fromYear, 1, 1);
            // The value is a code string and must equal a "ma" row exactly, including the trailing
            // "00".
            tu_thang.Value = fromDate.ToString("yyyyMM") + "00";

            // Đến tháng = tháng (From +23)
            RebindDenThangByFrom();
            // Adding 23 months to 01/(Y-1) gives 12/Y. The range then spans exactly 24 months, one
            // per column group in the grid. The value is set after RebindDenThangByFrom has run,
            // so it is matched against den_thang's list as that call leaves it.
            edMonthDate = fromDate.AddMonths(23);
            den_thang.Value = edMonthDate.ToString("yyyyMM") + "00";

            Height_GD = Screen.PrimaryScreen.Bounds.Height;
            // The local Height shadows the form property and holds the form height before any
            // change. The arithmetic below depends on that.
            Height = this.Height;
            var W_GD = Screen.PrimaryScreen.Bounds.Width;
            var w_cn = this.Width;
            gr_cn_th.Width = W_GD - 10;
            // The grid takes the screen width minus 10 and the screen height minus 150. On a
            // 1920x1080 screen that is 1910 by 930.
            gr_cn_th.Height = Height_GD - 150;
            // Because the local Height equals this.Height, the form ends up at the screen height
            // minus 105 below 800 pixels, and minus 95 otherwise. A 768 screen gives 663; a 1080
            // screen gives 985.
            if (Height_GD < 800) this.Height = this.Height + (Height_GD - Height - 105); else this.Height = this.Height + (Height_GD - Height - 95);
            gr_cn_th.Width = W_GD - 10;
            // Chỉnh độ rộng mm
            if (W_GD >= 1920) Width = Width + (W_GD - w_cn - 5);
            // Each tier sets the form width to the screen width less a margin that grows as the
            // screen narrows. 1920 gives 1915, 1366 gives 1341 and 1280 gives 1235. The single &
            // evaluates both comparisons but gives the same result as &&.
            if (W_GD < 1900 & W_GD >= 1600) Width = Width + (W_GD - w_cn - 10);
            if (W_GD < 1600 & W_GD >= 1360) Width = Width + (W_GD - w_cn - 25);
            if (W_GD < 1360 & W_GD >= 1028) Width = Width + (W_GD - w_cn - 45);
            if (W_GD < 1028) Width = Width + (W_GD - w_cn - 75);
            // chỉnh vị trí hiển thị form màn hình
            this.Top = 0;
            this.Left = 0;

            // =====================================================
            // Load danh mục KH + nhóm đối tượng
            // =====================================================
            var dt_makh = Cthuvien.se.b_dt_ma_kh.Copy();
            Cthuvien.bang.P_BO_COT(ref dt_makh, new string[] {
                "ma_dvi", "dchi", "mst", "so_dt", "cmt",
                "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc",
                "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm",
                "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e",
                "ten_tat", "cong_no", "dchi_lh", "mat_khau", "di_dong", "dien_thoai",
                "email", "bhoat_dong", "mo_ta" });
            // Every row's "ma" becomes code + "--" + name, for example "A1" and "Shop" become
            // "A1--Shop". cnkh_th later cuts the code back out at the first dash.
            for (int i = 0; i < dt_makh.Rows.Count; i++) dt_makh.Rows[i]["ma"] = dt_makh.Rows[i]["ma"].ToString() + "--" + dt_makh.Rows[i]["ten"].ToString();
            ma_kh.DataSource = dt_makh;
            // This second call runs after the table is bound, and its list includes "ten", which
            // the first list does not. The name text is already carried inside "ma" by the loop
            // above.
            Cthuvien.bang.P_BO_COT(ref dt_makh, new string[] {
                "ma_dvi", "dchi", "mst", "so_dt", "cmt",
                "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc",
                "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm",
                "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e",
                "ten", "cong_no", "dchi_lh", "mat_khau" });

            // The debt-type list is also built from a copy, here of Cthuvien.se.b_dt_cbo, before
            // the two Cthuvien.bang calls act on it and it is bound to ktcn.
            var dt_kt_cn = Cthuvien.se.b_dt_cbo.Copy();
            Cthuvien.bang.P_BO_HANG(ref dt_kt_cn, "trang_thai", "1");
            Cthuvien.bang.P_DOI_VTRI(ref dt_kt_cn, "ma", "ten");
            ktcn.DataSource = dt_kt_cn;

            // Hook sự kiện
            this.tu_thang.ValueChanged -= new System.EventHandler(this.tu_thang_ValueChanged);
            // Removing before adding stops a handler that is already attached once from being
            // attached a second time. The handlers come after the default values are set, so those
            // assignments above do not run them through this subscription.
            this.den_thang.ValueChanged -= new System.EventHandler(this.den_thang_ValueChanged);
            this.tu_thang.ValueChanged += new System.EventHandler(this.tu_thang_ValueChanged);
            this.den_thang.ValueChanged += new System.EventHandler(this.den_thang_ValueChanged);
        }

        // Tạo datasource tháng (từNăm..đếnNăm)
        private System.Data.DataTable TaoBangThang(int fromYear, int toYear)
        {
            // Builds a month table with the same columns and code shape as the lists in Load, for
            // every month from January of fromYear to December of toYear. If fromYear is greater
            // than toYear, it returns an empty table.
            var dt = new System.Data.DataTable();
            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));

            for (int y = fromYear; y <= toYear; y++)
                for (int m = 1; m <= 12; m++)
                {
                    string mm = m.ToString("00");
                    // m.ToString("00") pads the month to two digits. Year 2030, month 3 gives
                    // "20300300" and "03/2030".
                    string ma = y.ToString() + mm + "00"; // yyyy + mm + "00"
                    string ten = mm + "/" + y.ToString();
                    dt.Rows.Add(ma, ten);
                }
            return dt;
        }

        // Quy đổi "yyyyMM00" → DateTime(1/Tháng)
        private DateTime ParseMaThangToDate(string maThang)
        {
            // maThang: "yyyyMM00"
            int year = int.Parse(maThang.Substring(0, 4));
            // The first four characters are the year and the next two the month; the trailing "00"
            // is ignored. A string shorter than 6 characters or with non-digits throws. So does
            // month 00 or 13, which DateTime rejects.
            int month = int.Parse(maThang.Substring(4, 2));
            return new DateTime(year, month, 1);
        }

        /// <summary>
        /// Inverse of the parse helpers: any day in a month maps to that month's yyyyMM00 code.
        /// </summary>
        private string DateToMaThang(DateTime d)
        {
            return d.ToString("yyyyMM") + "00";
        }

        // lọc dữ liệu cần hiển thị cho cột
        private void an_hien_cot()
        {
            // Until a data source has created band 0, there are no columns to hide, so the method
            // returns without doing anything.
            if (gr_cn_th.DisplayLayout.Bands.Count == 0) return;
            var band = gr_cn_th.DisplayLayout.Bands[0];

            // Kỳ bắt đầu từ combobox tu_thang (đã là 1/Tháng-Năm)
            DateTime start = ParseThang00ToDate(tu_thang.Value);
            // Both values are read as month codes and turned into the first day of the month.
            // den_thang is not forced to be after tu_thang.
            DateTime end = ParseThang00ToDate(den_thang.Value); // có thể < start
            // Counts months inclusively. 01/(Y-1) to 12/Y gives 12 + 11 + 1 = 24. If the end comes
            // before the start, the count is 0 or less and all groups are hidden. A count above 24
            // shows all of them.
            int months = (end.Year - start.Year) * 12 + (end.Month - start.Month) + 1;

            // Ẩn/hiện 24 cột tháng
            for (int m = 1; m <= 24; m++)
            {
                // nếu m <= months: hiện; ngược lại ẩn
                bool isHidden = (m > months);
                // Group m is shown exactly when m <= months. Its three columns (_ps, _tt, _ton)
                // are always hidden or shown together, and the band must contain all 72 of these
                // keys.
                band.Columns[$"thang{m}_ps"].Hidden = isHidden;
                band.Columns[$"thang{m}_tt"].Hidden = isHidden;
                band.Columns[$"thang{m}_ton"].Hidden = isHidden;
            }
        }

        // Parse giá trị từ Ultra: ValueMember="ma" => tu_thang.Value = "yyyyMM00"
        private static System.DateTime ParseThang00ToDate(object thang00Value)
        {
            // Takes the raw picker Value, which is an object. A null value throws
            // ArgumentNullException. Otherwise the trimmed text goes through the same checks as
            // ParseMaThangToDate, with an explicit FormatException when the text is shorter than 6
            // characters.
            if (thang00Value == null) throw new System.ArgumentNullException(nameof(thang00Value));
            string s = thang00Value.ToString().Trim();   // "yyyyMM00"
            if (s.Length < 6) throw new System.FormatException("Tháng không hợp lệ: " + s);

            int year = int.Parse(s.Substring(0, 4));
            int month = int.Parse(s.Substring(4, 2));
            return new System.DateTime(year, month, 1);
        }

        // Đặt caption "Phát Sinh"/"Đã trả"/"Còn lại" cho 24 cột: thangX_ps/_tt/_ton
        private void SetMonthHeaders(Infragistics.Win.UltraWinGrid.UltraGridBand band, System.DateTime startMonth)
        {
            // Walks the 24 groups and gives each group's three columns the fixed captions "Phát
            // Sinh", "Đã trả" and "Còn lại". Group k stands for startMonth plus k-1 months.
            for (int k = 1; k <= 24; k++)
            {
                var d = startMonth.AddMonths(k - 1);         // 1/Tháng-Năm + offset
                string ten = d.ToString("MM/yyyy");

                var psKey = "thang" + k + "_ps";
                var ttKey = "thang" + k + "_tt";
                var tonKey = "thang" + k + "_ton";

                // Exists guards each key, so a band with fewer month columns is labelled as far as
                // it goes, with no error.
                if (band.Columns.Exists(psKey)) band.Columns[psKey].Header.Caption = "Phát Sinh";
                if (band.Columns.Exists(ttKey)) band.Columns[ttKey].Header.Caption = "Đã trả";
                if (band.Columns.Exists(tonKey)) band.Columns[tonKey].Header.Caption = "Còn lại";
            }
        }

        private void ultraButton6_Click(object sender, EventArgs e)
        {
            // "E" sends cnkh_th down the Excel template branch.
            cnkh_th("E");
        }

        /// <summary>
        /// Builds the report for the mode given. "E" fills the Excel template, "I" prints it, and
        /// any other value opens the .rpt viewer. All three use the same DataSet, holding the
        /// tables BK and CH.
        /// </summary>
        private void cnkh_th(string b_kieu_in)
        {
            // Mã quầy
            string ma_quay = "";
            // A failed read leaves the counter as an empty string and is swallowed, for example
            // when Value is null.
            try { ma_quay = ma_quy.Value.ToString(); } catch { }

            // Từ/Đến tháng  
            string tu_thang = this.tu_thang.Value.ToString();
            // These two reads are outside any try. A month picker with no value ends the method
            // here with an exception.
            string den_thang = this.den_thang.Value.ToString();

            // Mã khách hàng (bỏ tên phần sau '-' nếu có)
            string ma_kh = "";
            string ma_ctiet_kh = "";
            // The code before the first "-" is kept, so "A1--Shop" gives "A1". Text with no dash
            // is used whole. If ma_kh has no value, both strings stay empty.
            try { ma_kh = this.ma_kh.Value.ToString(); if (ma_kh.IndexOf("-") != -1) ma_ctiet_kh = ma_kh.Substring(0, ma_kh.IndexOf("-")); else ma_ctiet_kh = ma_kh; } catch { }

            // Kiểu bảng công nợ
            string ktcn = "";
            try { ktcn = this.ktcn.Value.ToString(); } catch { }

            // The five arguments go to Fdt_LKE in this order: counter, From code, To code, debt
            // type, customer code. Any of the three text fields may be empty.
            object[] _p = new object[] { ma_quay, tu_thang, den_thang, ktcn, ma_ctiet_kh
            };

            var dt = Cthuvien.dbsql.Fdt_LKE(_p, "CPN_KH_CN_THANG_TON_TH");

            Cthuvien.se.se_nsd kq_ktr = Cthuvien.se.Fse_KTRA();
            var ds = new DataSet();
            var ds_mau = new DataSet();

            var dt_mau = new System.Data.DataTable();
            System.Data.DataTable dt_BK = new System.Data.DataTable();

            // The query result is copied into a table named "BK". The template and report refer to
            // the tables by name.
            dt_BK = dt.Copy(); dt_BK.TableName = "BK"; ds.Tables.Add(dt_BK);

            // Năm trước & năm nay cho báo cáo
            System.Data.DataTable nam = new System.Data.DataTable();
            // "CH" carries the year labels for the report header.
            nam.TableName = "CH";
            nam.Columns.Add("nam_truoc", typeof(String));
            nam.Columns.Add("nam_nay", typeof(String));

            // lấy năm từ "yyyyMM00"
            // (tu_thang/den_thang là combobox có Value = "yyyyMM00")
            var start = ParseThang00ToDate(this.tu_thang.Value);                      // 1/Tháng-Năm
            var end = ParseThang00ToDate(this.den_thang.Value);                      // 1/Tháng-Năm
            // nam_truoc is the From year and nam_nay the To year. With the default range
            // 01/(Y-1)–12/Y, they are Y-1 and Y.
            string nam_truoc = start.Year.ToString();                                 // năm của 'From'
            string nam_nay = end.Year.ToString();                                   // năm của 'To'

            // Row 0 holds the years. A second, empty row is added after it.
            nam.Rows.Add();
            nam.Rows[0]["nam_truoc"] = nam_truoc;
            nam.Rows[0]["nam_nay"] = nam_nay;
            nam.Rows.Add();

            ds.Tables.Add(nam);
            // The same base name is used with ".xml" for the Excel paths and ".rpt" for the
            // viewer.
            string _ten_mau = "CONG_NO_KH_TH_THANG";
            string file = "";
            // --------------------
            if (b_kieu_in == "E") // xuất file excel
            {
                // Any error from filling the template is shown in a message box rather than
                // thrown.
                try
                {
                    float b_width = 0; float b_height = 0;
                    // If ten_db does not parse, both values stay 0. If only ten_dbo fails, b_width
                    // keeps its parsed value. float.Parse uses the current culture's decimal
                    // separator.
                    try { b_width = float.Parse(kq_ktr.ten_db); b_height = float.Parse(kq_ktr.ten_dbo); } catch { };
                    // ten_sv from the session is passed on along with the output folder "output/".
                    // file is passed by ref, so InputExcel can set it. The two sizes come from
                    // ten_db and ten_dbo.
                    c_excelmau.InputExcel(ds, _ten_mau + ".xml", "output/", ref file, kq_ktr.ten_sv,
                                                    b_width, b_height, 0, 0);
                }
                catch (Exception e) { System.Windows.Forms.MessageBox.Show(e.Message); }
            }
            // --------------------------     
            else if (b_kieu_in == "I") // in trực tiếp
            {
                // Same setup as the Excel branch, but it prints through PrintExcel. Errors are
                // again shown in a message box.
                try
                {
                    float b_width = 0; float b_height = 0;
                    // The sizes are parsed exactly as in the Excel branch: both stay 0 if ten_db
                    // fails, and only b_height stays 0 if ten_dbo fails.
                    try { b_width = float.Parse(kq_ktr.ten_db); b_height = float.Parse(kq_ktr.ten_dbo); } catch { };

                    c_excelmau.PrintExcel(ds, _ten_mau + ".xml", "output/", ref file, kq_ktr.ten_sv, b_width, b_height, 0, 0);
                }
                catch (Exception e) { System.Windows.Forms.MessageBox.Show(e.Message); }
            }
            // --------------------------           
            else // view ds
            {
                // The viewer form gets the DataSet and the .rpt template, and is shown without a
                // modal wait.
                QuameFen.BC_KT _dk = new QuameFen.BC_KT(ds, _ten_mau + ".rpt", "");
                _dk.Show();
            }

        }

        /// <summary>
        /// Exports what the grid currently shows to an .xls file under output beside the
        /// executable, then opens it. The timestamp in the name keeps exports made at different
        /// seconds apart.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // C# - khong dung XL.Application
            // Lưu file tạm
            string path = System.Windows.Forms.Application.StartupPath + "\\output\\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";

            // Export
            ultraGridExcelExporter1.Export(gr_cn_th, path);
            // Process.Start on a file path opens it with whatever program the system has
            // registered for .xls.
            System.Diagnostics.Process.Start(path);

        }

        private void gr_cn_th_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
        {
        }


        // ---------- Grid init ----------
        private void gr_cn_th_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Right-aligns the four total columns and all 72 month columns. Each key must exist in
            // band 0 when the layout is set up.
            e.Layout.Bands[0].Columns["tondk"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["tong_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["tong_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["ton_ck"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang1_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang1_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang1_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang2_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang2_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang2_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang3_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang3_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang3_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang4_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang4_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang4_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang5_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang5_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang5_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang6_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang6_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang6_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang7_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang7_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang7_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang8_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang8_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang8_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang9_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang9_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang9_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang10_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang10_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang10_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang11_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang11_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang11_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang12_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang12_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang12_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang13_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang13_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang13_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang14_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang14_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang14_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang15_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang15_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang15_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang16_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang16_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang16_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang17_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang17_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang17_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang18_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang18_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang18_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang19_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang19_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang19_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang20_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang20_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang20_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang21_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang21_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang21_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang22_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang22_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang22_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang23_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang23_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang23_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            e.Layout.Bands[0].Columns["thang24_ps"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang24_tt"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["thang24_ton"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // In .NET custom formats, "###,###,###" prints zero as an empty cell, while "##0"
            // always keeps at least one digit. Only thang1_tt and thang1_ton use "##0". Group
            // separators follow the current culture, and fractions are rounded away.
            e.Layout.Bands[0].Columns["thang1_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang1_tt"].Format = "###,###,##0";
            e.Layout.Bands[0].Columns["thang1_ton"].Format = "###,###,##0";

            e.Layout.Bands[0].Columns["thang2_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang2_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang2_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang3_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang3_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang3_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang4_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang4_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang4_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang5_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang5_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang5_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang6_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang6_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang6_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang7_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang7_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang7_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang8_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang8_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang8_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang9_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang9_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang9_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang10_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang10_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang10_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang11_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang11_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang11_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang12_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang12_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang12_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang13_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang13_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang13_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang14_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang14_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang14_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang15_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang15_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang15_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang16_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang16_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang16_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang17_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang17_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang17_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang18_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang18_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang18_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang19_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang19_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang19_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang20_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang20_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang20_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang21_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang21_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang21_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang22_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang22_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang22_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang23_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang23_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang23_ton"].Format = "###,###,###";

            e.Layout.Bands[0].Columns["thang24_ps"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang24_tt"].Format = "###,###,###";
            e.Layout.Bands[0].Columns["thang24_ton"].Format = "###,###,###";

            // Called last, once every alignment and format for band 0 has been set.
            SetYearHeader();


        }
    }
}
