// Stand-in for Infragistics (Infragistics.Documents.Excel and Infragistics.Win.UltraWinGrid.ExcelExport):
// a small workbook model and the grid-to-Excel exporter. Both write a real .xlsx file through ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ClosedXML.Excel;

namespace Infragistics.Documents.Excel
{
    public enum WorkbookFormat { Excel97To2003, Excel2007, Excel2007MacroEnabled, Excel2007MacroEnabledTemplate, Excel2007Template }

    /// <summary>A workbook: worksheets of cells, saved as .xlsx.</summary>
    public class Workbook
    {
        public Workbook() : this(WorkbookFormat.Excel2007) { }
        public Workbook(WorkbookFormat format) { CurrentFormat = format; Worksheets = new WorksheetCollection(this); }

        public WorkbookFormat CurrentFormat { get; private set; }
        public WorksheetCollection Worksheets { get; private set; }

        public void SetCurrentFormat(WorkbookFormat format) { CurrentFormat = format; }

        /// <summary>Writes the workbook to the file.</summary>
        /// <summary>Writes the workbook to the file (an .xlsx package, whatever the file's extension).</summary>
        public void Save(string fileName)
        {
            // Whatever CurrentFormat holds, this stub always writes an .xlsx package through
            // ClosedXML, while the Infragistics workbook writes the binary .xls format when the
            // format is Excel97To2003.
            using (var xl = ToClosedXml())
            using (var fs = System.IO.File.Create(fileName)) xl.SaveAs(fs);
        }

        public void Save(System.IO.Stream stream)
        {
            using (var xl = ToClosedXml()) xl.SaveAs(stream);
        }

        internal XLWorkbook ToClosedXml()
        {
            var xl = new XLWorkbook();
            if (Worksheets.Count == 0) Worksheets.Add("Sheet1");
            foreach (var ws in Worksheets)
            {
                var sheet = xl.Worksheets.Add(ws.Name);
                foreach (var kv in ws.cells)
                {
                    var c = sheet.Cell(kv.Key.Item1 + 1, kv.Key.Item2 + 1);
                    SetXlValue(c, kv.Value.Value);
                    if (!string.IsNullOrEmpty(kv.Value.CellFormat.FormatString)) c.Style.NumberFormat.Format = kv.Value.CellFormat.FormatString;
                    if (kv.Value.CellFormat.Bold) c.Style.Font.Bold = true;
                }
                foreach (var kv in ws.columnWidths) sheet.Column(kv.Key + 1).Width = kv.Value;
            }
            return xl;
        }

        internal static void SetXlValue(IXLCell c, object v)
        {
            if (v == null || v == DBNull.Value) return;
            if (v is DateTime d) c.SetValue(d);
            else if (v is bool b) c.SetValue(b);
            else if (v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal) c.SetValue(Convert.ToDouble(v));
            else c.SetValue(v.ToString());
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook book;
        private readonly List<Worksheet> sheets = new List<Worksheet>();
        internal WorksheetCollection(Workbook book) { this.book = book; }
        public int Count { get { return sheets.Count; } }
        public Worksheet this[int index] { get { return sheets[index]; } }
        public Worksheet this[string name] { get { return sheets.FirstOrDefault(s => s.Name == name); } }
        public Worksheet Add(string name) { var s = new Worksheet(book, name); sheets.Add(s); return s; }
        public IEnumerator<Worksheet> GetEnumerator() { return sheets.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A worksheet: cells by row and column (0-based).</summary>
    public class Worksheet
    {
        internal readonly SortedDictionary<Tuple<int, int>, WorksheetCell> cells = new SortedDictionary<Tuple<int, int>, WorksheetCell>();
        internal readonly Dictionary<int, double> columnWidths = new Dictionary<int, double>();

        internal Worksheet(Workbook book, string name) { Workbook = book; Name = name; Rows = new WorksheetRowCollection(this); Columns = new WorksheetColumnCollection(this); }

        public Workbook Workbook { get; private set; }
        public string Name { get; set; }
        public WorksheetRowCollection Rows { get; private set; }
        public WorksheetColumnCollection Columns { get; private set; }

        public WorksheetCell GetCell(int row, int column)
        {
            var k = Tuple.Create(row, column);
            WorksheetCell c;
            if (!cells.TryGetValue(k, out c)) { c = new WorksheetCell(this, row, column); cells[k] = c; }
            return c;
        }
    }

    public class WorksheetRowCollection
    {
        private readonly Worksheet sheet;
        internal WorksheetRowCollection(Worksheet sheet) { this.sheet = sheet; }
        public WorksheetRow this[int index] { get { return new WorksheetRow(sheet, index); } }
    }

    public class WorksheetRow
    {
        internal WorksheetRow(Worksheet sheet, int index) { Worksheet = sheet; Index = index; Cells = new WorksheetCellCollection(this); }
        public Worksheet Worksheet { get; private set; }
        public int Index { get; private set; }
        public WorksheetCellCollection Cells { get; private set; }
        public WorksheetCell GetCell(int column) { return Worksheet.GetCell(Index, column); }
        public void SetCellValue(int column, object value) { GetCell(column).Value = value; }
        public object GetCellValue(int column) { return GetCell(column).Value; }
    }

    public class WorksheetCellCollection
    {
        private readonly WorksheetRow row;
        internal WorksheetCellCollection(WorksheetRow row) { this.row = row; }
        public WorksheetCell this[int index] { get { return row.Worksheet.GetCell(row.Index, index); } }
    }

    public class WorksheetColumnCollection
    {
        private readonly Worksheet sheet;
        internal WorksheetColumnCollection(Worksheet sheet) { this.sheet = sheet; }
        public WorksheetColumn this[int index] { get { return new WorksheetColumn(sheet, index); } }
    }

    public class WorksheetColumn
    {
        private readonly Worksheet sheet;
        internal WorksheetColumn(Worksheet sheet, int index) { this.sheet = sheet; Index = index; }
        public int Index { get; private set; }
        /// <summary>Width in 1/256 of a character, as the workbook keeps it.</summary>
        public int Width
        {
            get { double w; return sheet.columnWidths.TryGetValue(Index, out w) ? (int)(w * 256) : 0; }
            set { sheet.columnWidths[Index] = value / 256.0; }
        }
    }

    /// <summary>A cell of a worksheet.</summary>
    public class WorksheetCell
    {
        internal WorksheetCell(Worksheet sheet, int row, int column) { Worksheet = sheet; RowIndex = row; ColumnIndex = column; CellFormat = new WorksheetCellFormat(); }
        public Worksheet Worksheet { get; private set; }
        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        public object Value { get; set; }
        public WorksheetCellFormat CellFormat { get; private set; }
    }

    public class WorksheetCellFormat
    {
        public string FormatString { get; set; }
        public bool Bold { get; set; }
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    using Infragistics.Documents.Excel;

    /// <summary>Exports a grid's rows (visible columns, in their order, headed by their captions) to an .xlsx file.</summary>
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { container?.Add(this); }

        public Workbook Export(UltraGrid grid, string fileName) { return Export(grid, fileName, WorkbookFormat.Excel2007); }

        public Workbook Export(UltraGrid grid, string fileName, WorkbookFormat format)
        {
            var book = Export(grid, new Workbook(format));
            book.Save(fileName);
            return book;
        }

        public Workbook Export(UltraGrid grid) { return Export(grid, new Workbook()); }

        public Workbook Export(UltraGrid grid, Workbook workbook)
        {
            var sheet = workbook.Worksheets.Count > 0 ? workbook.Worksheets[0] : workbook.Worksheets.Add("Sheet1");
            return Export(grid, sheet, 0, 0);
        }

        public Workbook Export(UltraGrid grid, Worksheet sheet) { return Export(grid, sheet, 0, 0); }

        /// <summary>Writes the header row and one row per grid row from (startRow, startColumn) on.</summary>
        public Workbook Export(UltraGrid grid, Worksheet sheet, int startRow, int startColumn)
        {
            // Only the first band's columns and the grid's top-level rows are written, so child
            // rows are left out, while the Infragistics exporter also writes child bands beneath
            // their parent rows.
            var band = grid.DisplayLayout.Bands[0];
            var cols = band.Columns.Where(c => !c.Hidden)
                .Select((c, i) => new { c, i })
                .OrderBy(x => x.c.Header.VisiblePosition >= 0 ? x.c.Header.VisiblePosition : int.MaxValue).ThenBy(x => x.i)
                .Select(x => x.c).ToList();
            for (int j = 0; j < cols.Count; j++)
            {
                var h = sheet.GetCell(startRow, startColumn + j);
                h.Value = string.IsNullOrEmpty(cols[j].Header.Caption) ? cols[j].Key : cols[j].Header.Caption;
                h.CellFormat.Bold = true;
                if (cols[j].Width > 0) sheet.Columns[startColumn + j].Width = (int)(cols[j].Width / 7.0 * 256);
            }
            int r = startRow + 1;
            foreach (UltraGridRow row in grid.Rows)
            {
                if (row.Hidden) continue;
                for (int j = 0; j < cols.Count; j++)
                {
                    var v = row.Cells[cols[j].Key].Value;
                    var cell = sheet.GetCell(r, startColumn + j);
                    cell.Value = v == DBNull.Value ? null : v;
                    if (!string.IsNullOrEmpty(cols[j].Format) && v is IFormattable) cell.CellFormat.FormatString = ExcelFormat(cols[j].Format);
                }
                r++;
            }
            return sheet.Workbook;
        }

        private static string ExcelFormat(string netFormat)
        {
            switch (netFormat)
            {
                case "#,##0": case "#,###": case "N0": case "n0": return "#,##0";
                case "N2": case "n2": return "#,##0.00";
                default: return netFormat;
            }
        }
    }
}
