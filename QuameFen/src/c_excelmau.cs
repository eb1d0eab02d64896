/*
 * Fills spreadsheet report templates from a DataSet and hands the result to Excel, to the shell,
 * or back to the caller as a path. Most methods load an XML template from the application's BC
 * folder, from a first template host, or from a byte array. When the first host returns null, a
 * second host is tried. The template and the DataSet go to CExcelMLFiller, Transform runs, and the
 * filled XML is saved to a time-stamped file under output. The display and print methods then
 * drive Excel through COM interop to open that file, place a logo picture, autofit rows, and show,
 * print or convert it; if opening fails, the file goes to the shell. InputExcel_goc_NoExcel
 * instead fills an .xlsx template with ClosedXML from CH and BK placeholder cells and never starts
 * Excel.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.Globalization;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using Cthuvien;
using ExcelDataSetTemplateEditor;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Diagnostics;
using Infragistics.Documents.Excel;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Holds only static methods and no fields, so calls share no state. Each call builds its own
/// template document, filler and, where used, its own Excel instance. Each call that gets past the
/// filler checks writes a new file under the output folder beside the executable.
/// </summary>
public class c_excelmau
{
    /// <summary>
    /// Reads the template only from the local BC folder, fills it, saves it as .xls under output
    /// and shows it in a visible, maximized Excel window. b_tenout is set to the output path before
    /// any work, so the caller holds the path even if a later step throws.
    /// </summary>
    public static void InputExcel_luu(DataSet ds, string b_ten, string b_tmout, ref string b_tenout, string b_logo, float b_width, float b_height, float b_left, float b_top)
    {
        var b_file_mau = Application.StartupPath + @"\BC\" + b_ten;
        // The stamp has one-second resolution. Two calls in the same second build the same path,
        // and the later save replaces the earlier file.
        b_tenout = Application.StartupPath + @"\output\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";
        var b_out = b_tenout;

        var xmlStreamIn = new XmlDocument();
        // XmlDocument.Load throws if the file is missing or is not well-formed XML. Nothing here
        // catches that, so the exception reaches the caller before any output file exists.
        xmlStreamIn.Load(b_file_mau);

        // The filler is checked twice: after construction and again after Transform. Each foreach
        // has a bare return as its body, so the method leaves at the first message in ErrorList;
        // with an empty list it carries on to the save.
        var filler = new CExcelMLFiller(ds, xmlStreamIn.OuterXml);
        if (!filler.OperationFailed)
        {
            filler.Transform();
            if (filler.OperationFailed)
            {
                foreach (string msg in filler.ErrorList)
                    return;
            }
        }
        else
        {
            foreach (string msg in filler.ErrorList)
                return;
        }

        // The filled document is written to the .xls path. Every Excel step below works on that
        // saved file, not on the in-memory document.
        filler.ExcelMLDocument.Save(b_out);

        // thuc hien file excel
        // Excel.Application is the coclass of that CLSID; created by its class, as Mono has no COM activation.
        Excel.Application excel = new Excel.Application();

        // With UserControl true, Excel is left to the user once this code's references go away, so
        // the window shown below stays open after the method returns.
        excel.UserControl = true;
        CultureInfo currentCI = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        Thread.CurrentThread.CurrentCulture = currentCI;
        // With alerts off, Excel raises no prompt dialogs during the automated Open and AddPicture
        // calls.
        excel.DisplayAlerts = false;

        // Open your file.
        var filename = b_out;
        var os = "";

        try
        {
            // Queries WMI for the operating system caption. If this query throws, control passes
            // to the outer catch, which opens the same file again by a path that adds the logo
            // even when b_width is 0 or less.
            var moi = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
            foreach (ManagementObject mo in moi.Get())
            {
                if (mo["Caption"] != null)
                {
                    os = mo["Caption"].ToString();
                }
            }

            try
            {
                // Every optional argument of Open is Type.Missing, so Excel's defaults apply to
                // format, password and read-only mode.
                Excel._Workbook workbook = excel.Workbooks.Open(filename, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing,
                                                                Type.Missing);
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;
                // A width of 0 or less skips the logo. The picture is placed in points as left,
                // top, width, height, straight from the arguments. The empty catch means a missing
                // image file only leaves the sheet without a logo; the later steps still run.
                if (b_width > 0)
                {
                    try { worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, b_top, b_width, b_height); }
                    catch { }
                }
                // Row heights are autofitted after the data is in place, so wrapped text in filled
                // cells is shown at full height.
                worksheet.Cells.Rows.AutoFit();
                excel.Visible = true;
                // Workbooks[1] is the first workbook of this newly created Excel instance, which
                // is the one just opened.
                excel.Workbooks[1].Windows[1].WindowState = Excel.XlWindowState.xlMaximized;
            }
            catch (Exception excp)
            {
                // A failure while opening or adjusting the workbook shows the message, then asks
                // the shell to open the saved file with its associated program.
                MessageBox.Show(excp.Message);
                Process.Start(filename);
            }
        }
        catch
        {
            // Reached only when the WMI query fails. The steps are the same as the inner try,
            // except that AddPicture is tried whatever b_width is.
            try  
            {
                Excel._Workbook workbook = excel.Workbooks.Open(filename, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing,
                                                                Type.Missing);
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;
                try { worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, b_top, b_width, b_height); }
                catch { }
                worksheet.Cells.Rows.AutoFit();
                excel.Visible = true;
                excel.Workbooks[1].Windows[1].WindowState = Excel.XlWindowState.xlMaximized;

            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
                Process.Start(filename);
            }

        }
    }

    /// <summary>
    /// Fills a template from the template hosts and returns the saved .xls path for the caller to
    /// use; b_tenout carries the same path. It returns an empty string when the filler reports an
    /// error. Excel never opens the file here.
    /// </summary>
    public static string InputExcelUrl_Email(DataSet ds, string b_ten, string b_tmout,
        ref string b_tenout, string b_logo, float b_width, float b_height,
        float b_left, float b_top)
    {

        //Khai báo biến b_tenout
        b_tenout = Application.StartupPath + @"\output\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";

        var b_out = b_tenout;
        XmlDocument xmlStreamIn= new XmlDocument ();
        //kiem tra file mau bao cao co tren internet hay ko xem co ko se doc ll
        Stream stm = dbxly.GetStreamFromUrl("http://templates1.example/" + b_ten);
        if (stm == null)
        {
            stm = dbxly.GetStreamFromUrl("http://templates2.example/" + b_ten);
        }
        xmlStreamIn.Load(stm);
        CExcelMLFiller filler = new CExcelMLFiller(ds, xmlStreamIn.OuterXml);
        
        // Same two-step filler check as InputExcel_luu, but the early exits return an empty string
        // instead of a path.
        if (!filler.OperationFailed)
        {
            filler.Transform();
            if (filler.OperationFailed)
            {
                foreach (string msg in filler.ErrorList)
                    return "";
            }
        }
        else
        {
            foreach (string msg in filler.ErrorList)
                return "";
        }

        filler.ExcelMLDocument.Save(b_out);

        // thuc hien file excel
        // Excel.Application is the coclass of that CLSID; created by its class, as Mono has no COM activation.
        Excel.Application excel = new Excel.Application();

        excel.UserControl = true;
        CultureInfo currentCI =Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        Thread.CurrentThread.CurrentCulture = currentCI;
        excel.DisplayAlerts = false;
        // The Excel instance created above is quit and its COM reference released before
        // returning, without opening the saved file.
        excel.Quit();
        Marshal.FinalReleaseComObject(excel);

        var filename = b_out;
        // filename, b_out and b_tenout all hold the same path string.
        return filename;
        
    }
    /// <summary>
    /// Title-named variant: the output file is output\&lt;b_tieude&gt;.xls instead of a
    /// time-stamped name, so repeated calls with one title reuse one path. Returns that path, or an
    /// empty string on a filler error.
    /// </summary>
    public static string InputExcelUrl_Email(DataSet ds, string b_ten, string b_tmout,
       ref string b_tenout, string b_logo, float b_width, float b_height,
       float b_left, float b_top, string b_tieude)
    {

        // xoa cac file cũ

        b_tenout = Application.StartupPath + @"\output\" + b_tieude + ".xls";

        var dirs = Application.StartupPath + "\\output\\";
        var fileName1 = b_tieude + ".xls";

        // An existing file with the same name is deleted before saving. For example, a second call
        // with title X removes the X.xls written by the first call. File.Delete throws if another
        // program holds the file open, and that exception reaches the caller.
        if (System.IO.File.Exists(System.IO.Path.Combine(dirs, fileName1)))
        {
            System.IO.File.Delete(System.IO.Path.Combine(dirs, fileName1));
        }

        var b_out = b_tenout;
        XmlDocument xmlStreamIn = new XmlDocument();
        //kiem tra file mau bao cao co tren internet hay ko xem co ko se doc ll
        Stream stm = dbxly.GetStreamFromUrl("http://templates1.example/" + b_ten);
        if (stm == null)
        {
            stm = dbxly.GetStreamFromUrl("http://templates2.example/" + b_ten);
        }
        xmlStreamIn.Load(stm);
        CExcelMLFiller filler = new CExcelMLFiller(ds, xmlStreamIn.OuterXml);

        if (!filler.OperationFailed)
        {
            filler.Transform();
            if (filler.OperationFailed)
            {
                foreach (string msg in filler.ErrorList)
                    return "";
            }
        }
        else
        {
            foreach (string msg in filler.ErrorList)
                return "";
        }

        filler.ExcelMLDocument.Save(b_out);

        // thuc hien file excel
        // Excel.Application is the coclass of that CLSID; created by its class, as Mono has no COM activation.
        Excel.Application excel = new Excel.Application();

        excel.UserControl = true;
        CultureInfo currentCI = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        Thread.CurrentThread.CurrentCulture = currentCI;
        excel.DisplayAlerts = false;
        excel.Quit();
        Marshal.FinalReleaseComObject(excel);

        var filename = b_out;
        return filename;

    }

    #region Excel_The moi
    /// <summary>
    /// Fills an .xlsx template with ClosedXML instead of the filler and Excel, then opens the
    /// result through the shell. ds must hold at least two tables: Tables[0] gives the detail rows
    /// and Tables[1] a row of header values; with fewer tables, ds.Tables[1] throws before the
    /// template is read.
    /// </summary>
    public static void InputExcel_goc_NoExcel(DataSet ds, string b_ten, string b_tmout, ref string b_tenout)
    {
        // Đường dẫn file gốc
        string b_file_mau = Application.StartupPath + @"\BC\" + b_ten;

        // Tạo tên file xuất ra (theo định dạng xlsx đúng chuẩn OpenXML)
        b_tenout = Application.StartupPath + @"\output\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xlsx";
        string b_out = b_tenout;

        // Thay đổi đuôi file thành xlsx để tìm file mẫu chuẩn
        b_ten = b_ten.Replace(".xml", ".xlsx");

        // Kiểm tra file trên Internet
        Stream stm = dbxly.GetStreamFromUrl("http://templates1.example/" + b_ten);
        if (stm == null)
        {
            stm = dbxly.GetStreamFromUrl("http://templates2.example/" + b_ten);
        }

        // Lấy bảng dữ liệu
        DataTable tbbaocao = new DataTable();
        DataTable tbthongtin = new DataTable();
        tbbaocao = ds.Tables[0];
        tbthongtin = ds.Tables[1];

        b_file_mau = b_file_mau.Replace(".xml", ".xlsx");

        // --- BẮT ĐẦU XỬ LÝ CLOSEDXML ---
        using (var workbook = new ClosedXML.Excel.XLWorkbook(stm))
        {
            // Only the first worksheet is filled; placeholders on any other sheet are left as they
            // are.
            var worksheet = workbook.Worksheet(1);

            // --- A. XỬ LÝ THÔNG TIN CHUNG (Keyword: CH + Tên cột) ---
            if (tbthongtin != null && tbthongtin.Rows.Count > 0)
            {
                // Only the first row of the header table is used; further rows are ignored.
                var row = tbthongtin.Rows[0];

                // Duyệt qua các cell đang có dữ liệu
                foreach (var cell in worksheet.CellsUsed())
                {
                    // Placeholders are matched on the trimmed text, so a cell holding spaces
                    // around CHten still counts. Any used cell whose trimmed text starts with CH
                    // is treated as a placeholder.
                    string cellValue = cell.GetString().Trim();

                    // Quy ước: Placeholder bắt đầu bằng "CH" (Column Header)
                    if (cellValue.StartsWith("CH"))
                    {
                        // Drops the two-letter prefix and lowercases the rest, so a cell reading
                        // CHNgay looks up column ngay. A suffix that names no column leaves the
                        // cell untouched.
                        string colName = cellValue.Substring(2).ToLower(); // Lấy tên cột bỏ "CH"

                        if (tbthongtin.Columns.Contains(colName))
                        {
                            object val = row[colName];

                            // The formula is cleared first, so the value assigned below is stored
                            // as a constant and recalculation does not replace it.
                            if (cell.HasFormula) cell.FormulaA1 = string.Empty;
                            // DBNull values and values that print as an empty string clear only
                            // the cell's contents, keeping its style.
                            if (val != DBNull.Value && val.ToString() != "")
                            {
                                // Nếu kiểu dữ liệu gốc là DateTime thì gán lại DateTime
                                if (tbthongtin.Columns[colName].DataType == typeof(DateTime))
                                {
                                    // Typed DateTime columns are written as real dates, so the
                                    // cell's date format applies to them.
                                    cell.Value = Convert.ToDateTime(val);
                                }
                                else
                                {
                                    string rawV = val.ToString();
                                    // Other types go through an en-US parse with
                                    // NumberStyles.Number, which accepts comma group separators, a
                                    // dot decimal and a sign. For example, "1,234.5" becomes
                                    // 1234.5, while "A12" fails and is written as text. A code
                                    // stored as text, such as "0012", also parses and is written
                                    // as 12.
                                    if (double.TryParse(rawV, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.GetCultureInfo("en-US"), out double num))
                                    {
                                        cell.Value = num; // Là số thực -> gán số
                                        // #,##0 shows no decimals, so 1234.5 is stored with its
                                        // fraction but displayed as 1,235.
                                        cell.Style.NumberFormat.Format = "#,##0"; // Giữ format tiền
                                    }
                                    else
                                    {
                                        cell.Value = rawV; // Là chữ -> Gán chữ
                                    }
                                }
                            }
                            else
                            {
                                cell.Clear(ClosedXML.Excel.XLClearOptions.Contents); // Xóa nội dung
                            }
                        }
                    }
                }
            }

            // --- B. XỬ LÝ BẢNG BÁO CÁO (DETAIL) ---

            if (tbbaocao != null)
            {
                // Tìm dòng template
                var rowTemplateDetail = worksheet.Search("BK", System.Globalization.CompareOptions.Ordinal).FirstOrDefault();

                // Search yields the cells whose text contains BK. The first one fixes the template
                // row, and only BK cells in that row are mapped. With no match, the detail table
                // is skipped entirely.
                if (rowTemplateDetail != null)
                {
                    int rowIdx = rowTemplateDetail.Address.RowNumber;

                    // 1. Mapping cột
                    List<(int ColIdx, string ColumnName)> mappings = new List<(int, string)>();

                    // The template row is read once into (column number, lowercased name) pairs.
                    // For example, BKSoTien in column 4 gives (4, sotien). Cells naming no column
                    // are not mapped and are never written.
                    foreach (var cell in worksheet.Row(rowIdx).CellsUsed())
                    {
                        string cellValue = cell.GetString().Trim();
                        if (cellValue.StartsWith("BK"))
                        {
                            string colName = cellValue.Substring(2).ToLower();
                            if (tbbaocao.Columns.Contains(colName))
                            {
                                mappings.Add((cell.Address.ColumnNumber, colName));
                            }
                        }
                    }

                    // 2. Xử lý Data Rows
                    if (tbbaocao.Rows.Count > 0)
                    {
                        // Chèn thêm dòng bên dưới dòng mẫu
                        if (tbbaocao.Rows.Count > 1)
                        {
                            // For n data rows, n - 1 rows are inserted under the template row, and
                            // the template row itself takes data row 0. With 3 rows and the
                            // template at sheet row 10, rows 11 and 12 are inserted and rows 10 to
                            // 12 are filled. Everything below moves down by n - 1.
                            worksheet.Row(rowIdx).InsertRowsBelow(tbbaocao.Rows.Count - 1);
                        }

                        for (int i = 0; i < tbbaocao.Rows.Count; i++)
                        {
                            // Data row i is written to sheet row rowIdx + i, using the same column
                            // numbers found in the template row.
                            int currentRow = rowIdx + i;

                            foreach (var map in mappings)
                            {
                                var cell = worksheet.Cell(currentRow, map.ColIdx);

                                if (cell.HasFormula) cell.FormulaA1 = string.Empty;
                                object val = tbbaocao.Rows[i][map.ColumnName];

                                if (val != DBNull.Value && val.ToString() != "")
                                {
                                    // The column type decides the write. Numeric types become
                                    // doubles formatted #,##0, DateTime becomes a date, and every
                                    // other type, strings included, goes through the same en-US
                                    // parse as the header values.
                                    Type dataType = tbbaocao.Columns[map.ColumnName].DataType;

                                    // Logic phân loại: Chỉ đưa vào số nếu CÓ HỆ THỐNG LÀ SỐ
                                    if (dataType == typeof(decimal) || dataType == typeof(double) ||
                                        dataType == typeof(float) || dataType == typeof(int) || dataType == typeof(long))
                                    {
                                        cell.Value = Convert.ToDouble(val);
                                        cell.Style.NumberFormat.Format = "#,##0";
                                    }
                                    else if (dataType == typeof(DateTime))
                                    {
                                        cell.Value = Convert.ToDateTime(val);
                                    }
                                    else
                                    {
                                        // Dữ liệu là String: gán số nếu đọc được số, ngược lại gán chữ
                                        string strValue = val.ToString();

                                        double numTest;
                                        if (double.TryParse(strValue, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.GetCultureInfo("en-US"), out numTest))
                                        {
                                            cell.Value = numTest;
                                            cell.Style.NumberFormat.Format = "#,##0";
                                        }
                                        else
                                        {
                                            cell.Value = strValue;
                                        }
                                    }
                                }
                                else
                                {
                                    cell.Clear(ClosedXML.Excel.XLClearOptions.Contents); // Xóa nội dung nếu null
                                }
                            }
                        }
                    }
                    else
                    {
                        // Xóa nội dung dòng mẫu nếu không có dữ liệu
                        foreach (var map in mappings)
                        {
                            // With zero data rows, no row is inserted and only the mapped
                            // placeholder cells are emptied, so the template row keeps its style
                            // and any unmapped text.
                            worksheet.Cell(rowIdx, map.ColIdx).Clear(ClosedXML.Excel.XLClearOptions.Contents);
                        }
                    }
                }
            }

            // 5. HOÀN TẤT
            workbook.CalculateMode = ClosedXML.Excel.XLCalculateMode.Auto;
            // Calculation mode is set to automatic before saving, so formulas are recalculated
            // when the file is opened. The save happens inside the using block, and Process.Start
            // then opens the .xlsx with the program the shell associates with it.
            workbook.SaveAs(b_tenout);
            Process.Start(b_tenout);
        }
    }

    /// <summary>
    /// Like InputExcel, but on success it saves a second copy in Open XML .xlsx format, quits Excel
    /// and opens that copy through the shell instead of showing Excel's window. Only when the WMI
    /// query fails does it take the visible-window path with the .xls file.
    /// </summary>
    public static void InputExcelUrl(DataSet ds, string b_ten, string b_tmout,
       ref string b_tenout, string b_logo, float b_width, float b_height,
       float b_left, float b_top)
    {

        //Khai báo biến b_tenout
        b_tenout = Application.StartupPath + @"\output\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";
        // Sau khi lưu file Excel, lưu lại file định dạng khác
        var os = "";
        // The .xlsx copy uses the same stamp pattern as b_tenout. Excel writes it below, and the
        // .xls file also stays in output.
        string f_tenout = Application.StartupPath + @"\output\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xlsx";

        var b_out = b_tenout;
        XmlDocument xmlStreamIn = new XmlDocument();

        //kiem tra file mau bao cao co tren internet hay ko xem co ko se doc ll
        Stream stm = dbxly.GetStreamFromUrl("http://templates1.example/" + b_ten);
        if (stm == null)
        {
            stm = dbxly.GetStreamFromUrl("http://templates2.example/" + b_ten);
        }
        xmlStreamIn.Load(stm);
        CExcelMLFiller filler = new CExcelMLFiller(ds, xmlStreamIn.OuterXml);

        if (!filler.OperationFailed)
        {
            filler.Transform();
            if (filler.OperationFailed)
            {
                foreach (string msg in filler.ErrorList)
                    return;
            }
        }
        else
        {
            foreach (string msg in filler.ErrorList)
                return;
        }

        filler.ExcelMLDocument.Save(b_out);

        // thuc hien file excel
        // Excel.Application is the coclass of that CLSID; created by its class, as Mono has no COM activation.
        Excel.Application excel = new Excel.Application();

        excel.UserControl = true;
        CultureInfo currentCI = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        Thread.CurrentThread.CurrentCulture = currentCI;
        excel.DisplayAlerts = false;

        // Open your file.
        var filename = b_out;



        try
        {
            var moi = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
            foreach (ManagementObject mo in moi.Get())
            {
                if (mo["Caption"] != null)
                {
                    os = mo["Caption"].ToString();
                }
            }

            try
            {
                Excel._Workbook workbook = excel.Workbooks.Open(filename, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing,
                                                                Type.Missing);
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;
                if (b_width > 0)
                {
                    try {
                        // The two named logos get fixed placement: the logo goes at top 70 instead
                        // of b_top, and a second image goes at left 410 with a top that grows with
                        // the detail row count. For 5 rows in ds.Tables[0], count is 4 and the top
                        // is 435 + 4 * 14 = 491 points. Any other logo uses b_left and b_top.
                        if (b_logo =="sg.png")
                        {
                            worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, 70, b_width, b_height);
                           
                            //them chu ky
                            int count = ds.Tables[0].Rows.Count-1;
                            // The second image reuses the logo's b_width and b_height. Any
                            // exception here, including a missing ds.Tables[0], is swallowed by
                            // the empty catch, and only the pictures are lost.
                            worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\sg_ky.png", Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 410, 435+ (count * 14), b_width, b_height);
                        }
                        else if (b_logo == "np.png")
                        {
                            worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, 70, b_width, b_height);

                            //them chu ky
                            int count = ds.Tables[0].Rows.Count - 1;
                            worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\np_sign.png", Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, 410, 435 + (count * 14), b_width, b_height);
                        }
                        else
                        {
                            worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, b_top, b_width, b_height);
                        }    
                    }
                    catch { }
                }
                worksheet.Cells.Rows.AutoFit();

                //save  xlsx file
                ((Excel._Workbook)excel.Workbooks[1]).SaveAs(f_tenout, Excel.XlFileFormat.xlOpenXMLWorkbook,
                               Type.Missing, Type.Missing, Type.Missing,
                               Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing,
                               Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                workbook.Close(Type.Missing, Type.Missing, Type.Missing);
                excel.Quit();
                // open file
                Process.Start(f_tenout);// preview
            }
            catch (Exception excp)
            {
                // On failure, the shell receives the .xls file, not the .xlsx copy.
                MessageBox.Show(excp.Message);
                Process.Start(filename);
            }
        }
        catch
        {
            // Reached only after a failed WMI query. It follows the same visible-window steps as
            // InputExcel, with plain logo placement and no .xlsx copy.
            try
            {
                Excel._Workbook workbook = excel.Workbooks.Open(filename, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing,
                                                                Type.Missing);
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;
                try { worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, b_top, b_width, b_height); }
                catch { }
                worksheet.Cells.Rows.AutoFit();
                excel.Visible = true;
                excel.Workbooks[1].Windows[1].WindowState = Excel.XlWindowState.xlMaximized;

            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
                Process.Start(filename);
            }

        }
    }



    /// <summary>
    /// Main display path. It fetches the template from the hosts, falls back to the local BC copy,
    /// fills the template and saves it as .xls. It then shows the file maximized in a visible Excel
    /// window with the logo and autofitted rows.
    /// </summary>
    public static void InputExcel(DataSet ds, string b_ten, string b_tmout,
        ref string b_tenout, string b_logo, float b_width, float b_height,
        float b_left, float b_top)
    {
        //Khai báo biến b_tenout
        b_tenout = Application.StartupPath + @"\output\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";

        var b_out = b_tenout;

        var xmlStreamIn = new XmlDocument();
        Stream streamT = dbxly.GetStreamFromUrl("http://templates1.example/" + b_ten);
        if (streamT == null)
        {
            streamT = dbxly.GetStreamFromUrl("http://templates2.example/" + b_ten);
        }
        // If loading the fetched stream throws, the template is read from the BC folder under the
        // same name. A failure there is not caught and reaches the caller.
        try //doc file mau tren server
        {
            xmlStreamIn.Load(streamT);
        }
        catch
        {
            var b_file_mau = Application.StartupPath + @"\BC\" + b_ten;
            xmlStreamIn.Load(b_file_mau);
        }
        var filler = new CExcelMLFiller(ds, xmlStreamIn.OuterXml);
        if (!filler.OperationFailed)
        {
            filler.Transform();
            if (filler.OperationFailed)
            {
                foreach (string msg in filler.ErrorList)
                    return;
            }
        }
        else
        {
            foreach (string msg in filler.ErrorList)
                return;
        }

        filler.ExcelMLDocument.Save(b_out);

        // thuc hien file excel
        // Excel.Application is the coclass of that CLSID; created by its class, as Mono has no COM activation.
        Excel.Application excel = new Excel.Application();

        excel.UserControl = true;
        CultureInfo currentCI = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        Thread.CurrentThread.CurrentCulture = currentCI;
        excel.DisplayAlerts = false;

        // Open your file.
        var filename = b_out;
        var os = "";

        try
        {
            var moi = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
            foreach (ManagementObject mo in moi.Get())
            {
                if (mo["Caption"] != null)
                {
                    os = mo["Caption"].ToString();
                }
            }

            try
            {
                Excel._Workbook workbook = excel.Workbooks.Open(filename, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing,
                                                                Type.Missing);
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;
                if (b_width > 0)
                {
                    try { worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, b_top, b_width, b_height); }
                    catch (Exception ex) { }
                }
                worksheet.Cells.Rows.AutoFit();
                excel.Visible = true;
                excel.Workbooks[1].Windows[1].WindowState = Excel.XlWindowState.xlMaximized;
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
                Process.Start(filename);
            }
        }
        catch
        {
            try
            {
                Excel._Workbook workbook = excel.Workbooks.Open(filename, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing,
                                                                Type.Missing);
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;
                try { worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, b_top, b_width, b_height); }
                catch { }
                worksheet.Cells.Rows.AutoFit();
                excel.Visible = true;
                excel.Workbooks[1].Windows[1].WindowState = Excel.XlWindowState.xlMaximized;

            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
                Process.Start(filename);
            }

        }
    }
    /// <summary>
    /// Fills the template like InputExcel, then prints the active sheet and closes everything
    /// without ever showing Excel. b_tenout still receives the .xls path, and the file stays in
    /// output after printing.
    /// </summary>
    public static void PrintExcel(DataSet ds, string b_ten, string b_tmout,
        ref string b_tenout, string b_logo, float b_width, float b_height,
        float b_left, float b_top)
    {
        var b_file_mau = Application.StartupPath + @"\BC\" + b_ten;

        b_tenout = Application.StartupPath + @"\output\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";
        var b_out = b_tenout;

        var xmlStreamIn = new XmlDocument();
        Stream stm1 = dbxly.GetStreamFromUrl("http://templates1.example/" + b_ten);
        if (stm1 == null)
        {
            stm1 = dbxly.GetStreamFromUrl("http://templates2.example/" + b_ten);
        }
        try //doc file mau tren server
        {
            xmlStreamIn.Load(stm1);
               
        }
        catch
        {
            xmlStreamIn.Load(b_file_mau); 
        }
        

        var filler = new CExcelMLFiller(ds, xmlStreamIn.OuterXml);
        if (!filler.OperationFailed)
        {
            filler.Transform();
            if (filler.OperationFailed)
            {
                foreach (string msg in filler.ErrorList)
                    return;
            }
        }
        else
        {
            foreach (string msg in filler.ErrorList)
                return;
        }

        filler.ExcelMLDocument.Save(b_out);

        // thuc hien file excel
        // Excel.Application is the coclass of that CLSID; created by its class, as Mono has no COM activation.
        Excel.Application excel = new Excel.Application();

        excel.UserControl = true;
        CultureInfo currentCI = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        Thread.CurrentThread.CurrentCulture = currentCI;

        // Open your file.
        var filename = b_out;
        try
        {
            Excel._Workbook workbook = excel.Workbooks.Open(filename, Type.Missing, Type.Missing,
                                                            Type.Missing, Type.Missing, Type.Missing,
                                                            Type.Missing, Type.Missing, Type.Missing,
                                                            Type.Missing, Type.Missing, Type.Missing,
                                                            Type.Missing, Type.Missing,
                                                            Type.Missing);
            Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;
            if (b_width > 0)
            {
                try { worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, b_top, b_width, b_height); }
                catch { }
            }
            worksheet.Cells.Rows.AutoFit();
            // PrintOut with every argument missing prints the whole sheet once on Excel's current
            // printer.
            worksheet.PrintOut(Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            // Collection and pending finalizers run first, so unreferenced runtime wrappers are
            // released. The sheet, workbook and Excel are then released from child to parent.
            // Close(false) discards the added logo instead of saving it into the file.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Marshal.FinalReleaseComObject(worksheet);
            workbook.Close(false, Type.Missing, Type.Missing);
            Marshal.FinalReleaseComObject(workbook);
            excel.Quit();
            Marshal.FinalReleaseComObject(excel);
        }
        catch (Exception excp)
        {
            // On failure only the message is shown to the user.
            MessageBox.Show(excp.Message);
        }
    }
    /// <summary>
    /// Printing variant that reads the template only from the hosts and skips AutoFit, so row
    /// heights stay as the template sets them. Alerts are turned off before the workbook is opened.
    /// </summary>
    public static void PrintExcel_goc(DataSet ds, string b_ten, string b_tmout,
        ref string b_tenout, string b_logo, float b_width, float b_height,
        float b_left, float b_top)
    {
        var b_file_mau = Application.StartupPath + @"\BC\" + b_ten;

        b_tenout = Application.StartupPath + @"\output\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";
        var b_out = b_tenout;

        var xmlStreamIn = new XmlDocument();
        Stream stm2 = dbxly.GetStreamFromUrl("http://templates1.example/" + b_ten);
        if (stm2 == null)
        {
            stm2 = dbxly.GetStreamFromUrl("http://templates2.example/" + b_ten);
        }
        xmlStreamIn.Load(stm2);
        var filler = new CExcelMLFiller(ds, xmlStreamIn.OuterXml);
        if (!filler.OperationFailed)
        {
            filler.Transform();
            if (filler.OperationFailed)
            {
                foreach (string msg in filler.ErrorList)
                    return;
            }
        }
        else
        {
            foreach (string msg in filler.ErrorList)
                return;
        }

        filler.ExcelMLDocument.Save(b_out);

        // thuc hien file excel
        // Excel.Application is the coclass of that CLSID; created by its class, as Mono has no COM activation.
        Excel.Application excel = new Excel.Application();

        excel.DisplayAlerts = false;
        CultureInfo currentCI = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        Thread.CurrentThread.CurrentCulture = currentCI;

        // Open your file.
        var filename = b_out;

        try
        {
            Excel._Workbook workbook = excel.Workbooks.Open(filename, Type.Missing, Type.Missing,
                                                            Type.Missing, Type.Missing, Type.Missing,
                                                            Type.Missing, Type.Missing, Type.Missing,
                                                            Type.Missing, Type.Missing, Type.Missing,
                                                            Type.Missing, Type.Missing,
                                                            Type.Missing);
            Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;
            if (b_width > 0)
            {
                try { worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, b_top, b_width, b_height); }
                catch { }
            }
            worksheet.PrintOut(Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            GC.Collect();
            GC.WaitForPendingFinalizers();
            Marshal.FinalReleaseComObject(worksheet);
            workbook.Close(false, Type.Missing, Type.Missing);
            Marshal.FinalReleaseComObject(workbook);
            excel.Quit();
            Marshal.FinalReleaseComObject(excel);
        }
        catch (Exception excp)
        {
            MessageBox.Show(excp.Message);
        }
    }
    /// <summary>
    /// Display variant that reads the template only from the hosts. It adds the logo whenever
    /// b_logo is not empty, whatever the width, and does not autofit rows on the main path.
    /// Failures show no message; the saved file goes to the shell.
    /// </summary>
    public static void InputExcel_goc(DataSet ds, string b_ten, string b_tmout,
        ref string b_tenout, string b_logo, float b_width, float b_height,
        float b_left, float b_top)
    {
        var b_file_mau = Application.StartupPath + @"\BC\" + b_ten;

        b_tenout = Application.StartupPath + @"\output\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";
        var b_out = b_tenout;

        var xmlStreamIn = new XmlDocument();
        Stream stm2 = dbxly.GetStreamFromUrl("http://templates1.example/" + b_ten);
        if (stm2 == null)
        {
            stm2 = dbxly.GetStreamFromUrl("http://templates2.example/" + b_ten);
        }
        xmlStreamIn.Load(stm2);
        var filler = new CExcelMLFiller(ds, xmlStreamIn.OuterXml);
        if (!filler.OperationFailed)
        {
            filler.Transform();
            if (filler.OperationFailed)
            {
                foreach (string msg in filler.ErrorList)
                    return;
            }
        }
        else
        {
            foreach (string msg in filler.ErrorList)
                return;
        }

        filler.ExcelMLDocument.Save(b_out);

        // thuc hien file excel
        // Excel.Application is the coclass of that CLSID; created by its class, as Mono has no COM activation.
        Excel.Application excel = new Excel.Application();

        excel.DisplayAlerts = false;
        CultureInfo currentCI = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        Thread.CurrentThread.CurrentCulture = currentCI;

        // Open your file.
        var filename = b_out;
        var os = "";

        try
        {
            var moi = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
            foreach (ManagementObject mo in moi.Get())
            {
                if (mo["Caption"] != null)
                {
                    os = mo["Caption"].ToString();
                }
            }

              try
            {
                Excel._Workbook workbook = excel.Workbooks.Open(filename, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing,
                                                                Type.Missing);
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;

                try
                {
                    // Only an empty logo name skips the picture; width is not checked on this
                    // path.
                    if (b_logo != "")
                    {
                        worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, b_top, b_width, b_height);
                    }
                }
                catch { }

                excel.Visible = true;
                excel.Workbooks[1].Windows[1].WindowState = Excel.XlWindowState.xlMaximized;
            }
            catch (Exception excp)
            {
                Process.Start(filename);
            }
        }
        catch
        {
            try
            {
                Excel._Workbook workbook = excel.Workbooks.Open(filename, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing,
                                                                Type.Missing);
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;
                // In this fallback, rows are autofitted before the logo is added. The logo is
                // tried even when b_logo is empty, and the empty catch absorbs the failure.
                worksheet.Cells.Rows.AutoFit();
                try { worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, b_top, b_width, b_height); }
                catch { }
                excel.Visible = true;
                excel.Workbooks[1].Windows[1].WindowState = Excel.XlWindowState.xlMaximized;

            }
            catch (Exception excp)
            {
                Process.Start(filename);
            }
        }
    }
    /// <summary>
    /// Overload that takes the XML template as bytes instead of a name. UserControl and
    /// DisplayAlerts keep Excel's defaults here, and the logo is always attempted.
    /// </summary>
    public static void InputExcel(DataSet ds, byte[] b_excel, string b_tmout,
        ref string b_tenout, string b_logo, float b_width, float b_height,
        float b_left, float b_top)
    {
        //Khai báo biến b_tenout
        b_tenout = Application.StartupPath + @"\output\baocao" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";

        var b_out = b_tenout;

        var xmlStreamIn = new XmlDocument();
        // The MemoryStream wraps b_excel. A null array throws ArgumentNullException before
        // anything is written.
        var stm = new MemoryStream(b_excel);
        xmlStreamIn.Load(stm);

        CExcelMLFiller filler = new CExcelMLFiller(ds, xmlStreamIn.OuterXml);
        if (!filler.OperationFailed)
        {
            filler.Transform();
            if (filler.OperationFailed)
            {
                foreach (string msg in filler.ErrorList)
                    return;
            }
        }
        else
        {
            foreach (string msg in filler.ErrorList)
                return;
        }

        filler.ExcelMLDocument.Save(b_out);

        // thuc hien file excel
        // Excel.Application is the coclass of that CLSID; created by its class, as Mono has no COM activation.
        Excel.Application excel = new Excel.Application();

        // Open your file.
        var filename = b_out;
        var os = "";

        try
        {
            var moi = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
            foreach (ManagementObject mo in moi.Get())
            {
                if (mo["Caption"] != null)
                {
                    os = mo["Caption"].ToString();
                }
            }

            try
            {
                Excel._Workbook workbook = excel.Workbooks.Open(filename, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing,
                                                                Type.Missing);
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;
                try { worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, b_top, b_width, b_height); }
                catch { }
                worksheet.Cells.Rows.AutoFit();
                excel.Visible = true;
                excel.Workbooks[1].Windows[1].WindowState = Excel.XlWindowState.xlMaximized;
            }
            catch
            {
                // Any failure after Open falls back to opening the file through the shell, with no
                // message.
                Process.Start(filename);
            }
        }
        catch
        {
            try
            {
                Excel._Workbook workbook = excel.Workbooks.Open(filename, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing, Type.Missing,
                                                                Type.Missing, Type.Missing,
                                                                Type.Missing);
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;
                worksheet.Cells.Rows.AutoFit();
                try { worksheet.Shapes.AddPicture(Application.StartupPath + @"\bc\" + b_logo, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, b_left, b_top, b_width, b_height); }
                catch { }
                excel.Visible = true;
                excel.Workbooks[1].Windows[1].WindowState = Excel.XlWindowState.xlMaximized;

            }
            catch
            {
                Process.Start(filename);
            }

        }
    }
    #endregion
    /// <summary>
    /// The form the manifest and report screens call: the logo's size only, placed at the sheet's
    /// corner (left and top 0), as the other callers pass them.
    /// </summary>
    public static void InputExcel(DataSet ds, string b_ten, string b_tmout,
        ref string b_tenout, string b_logo, float b_width, float b_height)
    {
        // b_width still decides whether a logo is added, because the nine-argument InputExcel
        // skips it for a width of 0 or less.
        InputExcel(ds, b_ten, b_tmout, ref b_tenout, b_logo, b_width, b_height, 0, 0);
    }

    public static void PrintExcel(DataSet ds, string b_ten, string b_tmout,
        ref string b_tenout, string b_logo, float b_width, float b_height)
    {
        // Forwards to the nine-argument PrintExcel with the logo at the sheet's corner; that
        // method keeps the local BC template fallback.
        PrintExcel(ds, b_ten, b_tmout, ref b_tenout, b_logo, b_width, b_height, 0, 0);
    }
}
