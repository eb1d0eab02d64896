/*
 * Implements a WinForms screen for a monthly receivable report: the user picks a fund, a month
 * range, a debt type from the ktcn combo and a customer. The report button packs these into an
 * ordered parameter array for stored procedure CPN_KH_CN_THANG_TON_TH and copies the result into
 * ultraDataSource7 with its money columns typed as decimal. It then binds the grid and runs the
 * formatting, month-header, column-visibility, total and colouring steps in a fixed order, since
 * each needs the bound band. A second handler opens a sample Excel template.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolTip;
using System.Linq; 

namespace COD.Forms.KH
{
    public partial class cnkh_thang : Cthuvien.fnhap
    {
        #region Private Fields
        private UltraToolTipManager ultraToolTipManager1;
        private UltraDataSource ultraDataSource1;
        private UltraDataSource ultraDataSource2;
        private UltraDataSource ultraDataSource3;
        private UltraDataSource ultraDataSource4;
        private UltraDataSource ultraDataSource5;
        private UltraDataSource ultraDataSource6;
        private UltraButton ultraButton6;
        private UltraButton ultraButton11;
        private UltraGrid gr_cn_th;
        private UltraDataSource ultraDataSource7;
        private System.Windows.Forms.Label label23;
        private Cthuvien.DR_nhapW ma_quy;
        private System.Windows.Forms.Label label1;
        private Cthuvien.DR_nhapW tu_thang;
        private Cthuvien.DR_nhapW den_thang;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private Cthuvien.DR_nhapW ma_kh;
        private System.Windows.Forms.Label label3;
        private Cthuvien.DR_nhapW ktcn;
        private UltraButton ultraButton1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        public string b_so_id_thu = "0";
        public string b_so_id_chi = "0";
        public string b_kiem_tra = "";
        public string b_kiem_tra_01 = "";
        public string b_kiem_tra_02 = "";
        private bool _isMonthChanging = false;
        private IContainer components = null;
        private DataTable _dtAllMonths;
        private UltraGridBand gridBand;
        private UltraGridColumn GridColumn;
        #endregion

        public cnkh_thang()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent, because tu_thang only exists once the designer
            // code has run.
            tu_thang.ValueChanged += tu_thang_ValueChanged;
        }

        #region Event Handlers (Click, Save, Delete)
        private void btn_mau_Click(object sender, EventArgs e)
        {
            string filePath = Application.StartupPath + "\\bc\\thu_chi_mau.xls";
            try
            {
                // Opens the template through the shell's file association for .xls.
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception)
            {
                // Fallback used only when the shell launch throws: Excel is started through COM
                // automation and the workbook is opened visible and maximized.
                try
                {
                    System.Type oExcel = System.Type.GetTypeFromProgID("Excel.Application");
                    dynamic objXL = System.Activator.CreateInstance(oExcel);
                    dynamic oBooks = objXL.Workbooks;
                    Microsoft.Office.Interop.Excel._Workbook excelWb = (Microsoft.Office.Interop.Excel._Workbook)oBooks.Open(filePath);
                    objXL.Visible = true;
                    objXL.ActiveWindow.Zoom = 100;
                    objXL.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    objXL.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                }
                catch (Exception) { throw; }
                finally { GC.Collect(); GC.WaitForPendingFinalizers(); }
            }
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
        }

        private void ultraButton11_Click(object sender, EventArgs e)
        {
            an_hien_cot();
            
            // Each input is read in its own try, so an empty or unparsable control leaves its
            // default ("" or 0) instead of aborting the query.
            string ma_quy = "";
            try { ma_quy = this.ma_quy.Value.ToString(); } catch { }
            int thang = 0;
            int den_thang = 0;
            try { thang = int.Parse(tu_thang.Value.ToString()); } catch { }
            try { den_thang = int.Parse(this.den_thang.Value.ToString()); } catch { }
            
            string ktcn = "";
            // The debt type is the "ma" cell of the selected combo row; with no selection it stays
            // "".
            try { ktcn = this.ktcn.SelectedRow != null ? this.ktcn.SelectedRow.Cells["ma"].Value.ToString() : ""; } catch { }
            
            string ma_kh = "";
            try
            {
                ma_kh = this.ma_kh.Value != null ? this.ma_kh.Value.ToString() : "";
                // Keeps only the text before the first dash, e.g. "KH01-Name" becomes "KH01"; a
                // value with no dash is sent unchanged.
                int index = ma_kh.IndexOf("-");
                if (index != -1) ma_kh = ma_kh.Substring(0, index);
            } catch { }

            // The order here is positional and must match the procedure's parameters: fund, from
            // month, to month, debt type, customer.
            var parameters = new object[] { ma_quy, thang, den_thang, ktcn, ma_kh };
            
            DataTable dt = dbsql.Fdt_LKE(parameters, "CPN_KH_CN_THANG_TON_TH");

            // An empty result shows a message and returns before rebinding, so the grid keeps
            // whatever it showed before.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Không có số liệu");
                return;
            }

            // --- CHUẨN HÓA DỮ LIỆU VÀ BIND ---
            Cthuvien.bang.bang_ultra(ref ultraDataSource7, dt);
            ultraDataSource7.Band.Columns["tondk"].DataType = typeof(decimal);
            // Expects 24 month groups in the result, each with _ps, _tt and _ton columns, giving
            // 72 columns plus the four totals; all are retyped so the grid treats them as numbers.
            for (int i = 1; i <= 24; i++)
            {
                ultraDataSource7.Band.Columns["thang" + i + "_ps"].DataType = typeof(decimal);
                ultraDataSource7.Band.Columns["thang" + i + "_tt"].DataType = typeof(decimal);
                ultraDataSource7.Band.Columns["thang" + i + "_ton"].DataType = typeof(decimal);
            }
            ultraDataSource7.Band.Columns["tong_ps"].DataType = typeof(decimal);
            ultraDataSource7.Band.Columns["tong_tt"].DataType = typeof(decimal);
            ultraDataSource7.Band.Columns["ton_ck"].DataType = typeof(decimal);
            
            // Binding must happen before the steps below, since they read DisplayLayout.Bands[0].
            gr_cn_th.DataSource = ultraDataSource7;
            
            // --- ÁP DỤNG CÁC THIẾT LẬP ---
            ApplyNumberFormat(); // 1. Áp dụng định dạng số
            SetMonthHeaderFromInput(); // 2. Cập nhật tiêu đề tháng
            an_hien_cot(); // 3. Áp dụng logic ẩn/hiện cột
            showTotalGrid(); // 4. Tính tổng
            colorColumn(); // 5. Đổi màu cột
        }
        
        #endregion
        
        #region Helper Methods
        
        /// <summary>
        /// Cập nhật nhãn tháng trong header của Row Layout.
        /// </summary>
        private void UpdateMonthRowLayoutLabel()
        {
            // Before the first bind the grid has no band, so there is nothing to relabel.
            if (gr_cn_th.DisplayLayout.Bands.Count == 0) return;
            DateTime start;
            // If the start month cannot be turned into a date, headers are left unchanged.
            try { start = ParseThang00ToDate(tu_thang.Value); }
            catch { return; }
            
            var b = gr_cn_th.DisplayLayout.Bands[0];
            // k counts only matching columns, so the n-th month group gets start plus n−1 months,
            // and AddMonths rolls into the next year when needed.
            int k = 1;
            foreach (UltraGridColumn c in b.Columns)
            {
                // Chỉ xử lý cột có SpanY = 2 và tiêu đề bắt đầu bằng chữ "Tháng"
                if (c.RowLayoutColumnInfo.SpanY == 2 && c.Header.Caption.StartsWith("Tháng"))
                {
                    var dt = start.AddMonths(k - 1);
                    // Once renamed, a caption no longer starts with "Tháng", so a second call
                    // skips these columns.
                    c.Header.Caption = dt.ToString("MM/yyyy");
                    k++;
                }
            }
        }
        
        /// <summary>
        /// Áp dụng định dạng số phần nghìn và căn lề phải cho các cột số liệu.
        /// </summary>
        private void ApplyNumberFormat()
        {
            // Assumes a bound band exists; it is called only after the data source is assigned.
            var b = gr_cn_th.DisplayLayout.Bands[0];
            // Tên các cột số liệu cần định dạng (Tồn ĐK, Tổng PS, Tổng TT, Tồn CK, và PS/TT/Tồn của 24 tháng)
            var numericCols = new[] { "tondk", "tong_ps", "tong_tt", "ton_ck" }
                                .Concat(Enumerable.Range(1, 24).SelectMany(i => new[] { "thang" + i + "_ps", "thang" + i + "_tt", "thang" + i + "_ton" }))
                                .ToArray();

            foreach (var col in numericCols)
            {
                // Names not present in the band are skipped, so a result with fewer month columns
                // does not fail here.
                if (!b.Columns.Exists(col)) continue;
                b.Columns[col].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
                // Shows no decimals, so a value such as 1234567.8 is displayed as 1,234,568.
                b.Columns[col].Format = "###,###,##0"; // Định dạng số nguyên có phân cách phần nghìn
                b.Columns[col].CellAppearance.TextHAlign = HAlign.Right;
            }
        }
        
        #endregion
    }
}
