// Stand-in for Microsoft.Office.Interop.Excel (the Excel host program driven through COM). Excel is
// not rebuilt and there is no COM under Mono: these plain objects hold the workbooks opened or
// added, their sheets, the cell values written, the pictures placed and the windows' states.
// Showing and printing reach no screen or printer; SaveAs copies the workbook's own file to the
// new name (values written through the stand-in are not put into it). A workbook or picture is
// found as Windows finds the path the program gives (stubs/JetOleDb/WindowsPath.cs).
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWindowState
    {
        xlMaximized = -4137,
        xlNormal = -4143
    }

    public enum XlFileFormat
    {
        xlOpenXMLWorkbook = 51
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    /// <summary>What the application object offers of itself: the application, reached from it.</summary>
    public abstract class _Application
    {
        public Application Application { get { return (Application)this; } }
    }

    public class Application : _Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
            ActiveWindow = new Window();
        }

        public Workbooks Workbooks { get; private set; }
        public bool Visible { get; set; }
        public bool UserControl { get; set; }
        public bool DisplayAlerts { get; set; } = true;
        public XlWindowState WindowState { get; set; } = XlWindowState.xlNormal;
        public Window ActiveWindow { get; private set; }

        /// <summary>The sheet of the last workbook opened or added (typed late, as the object model gives it).</summary>
        public dynamic ActiveSheet
        {
            get { return Workbooks.Count > 0 ? Workbooks[Workbooks.Count].ActiveSheet : null; }
        }

        /// <summary>The cells of the active sheet.</summary>
        public Range Cells
        {
            get
            {
                Worksheet ws = ActiveSheet as Worksheet;
                if (ws == null) throw new InvalidOperationException("No workbook is open.");
                return ws.Cells;
            }
        }

        public void Quit()
        {
            foreach (Workbook wb in new List<Workbook>(Workbooks.List)) wb.Close(false, Type.Missing, Type.Missing);
        }
    }

    public class Window
    {
        public XlWindowState WindowState { get; set; } = XlWindowState.xlNormal;
        public object Zoom { get; set; } = 100;
    }

    /// <summary>The windows of a workbook (one each), 1-based.</summary>
    public class Windows
    {
        private readonly Window window = new Window();

        public int Count { get { return 1; } }

        public Window this[object index]
        {
            get
            {
                if (Convert.ToInt32(index) != 1) throw new ArgumentOutOfRangeException("index");
                return window;
            }
        }
    }

    public class Workbooks
    {
        private readonly Application app;
        internal readonly List<Workbook> List = new List<Workbook>();

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        public int Count { get { return List.Count; } }

        /// <summary>The workbook at a 1-based position.</summary>
        public Workbook this[object index]
        {
            get { return List[Convert.ToInt32(index) - 1]; }
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string file = JetOleDb.WindowsPath.Resolve(Filename);
            if (!File.Exists(file)) throw new FileNotFoundException("Workbook not found.", Filename);
            Workbook wb = new Workbook(app, file);
            List.Add(wb);
            return wb;
        }

        /// <summary>Adds a new empty workbook of one sheet.</summary>
        public Workbook Add(object Template = null)
        {
            Workbook wb = new Workbook(app, null);
            List.Add(wb);
            return wb;
        }

        internal void Remove(Workbook wb) { List.Remove(wb); }
    }

    public interface _Workbook
    {
        string FullName { get; }
        Sheets Worksheets { get; }
        object ActiveSheet { get; }
        Windows Windows { get; }
        void SaveAs(object Filename = null, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null,
            object Local = null);
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
    }

    public class Workbook : _Workbook
    {
        private readonly Application app;
        private string sourceFile;

        internal Workbook(Application app, string fullName)
        {
            this.app = app;
            sourceFile = fullName;
            FullName = fullName ?? "Book1";
            Worksheets = new Sheets();
            Worksheets.Add(new Worksheet("Sheet1"));
        }

        public string FullName { get; private set; }
        public Sheets Worksheets { get; private set; }
        public object ActiveSheet { get { return Worksheets[1]; } }
        public Windows Windows { get; } = new Windows();

        /// <summary>Saves under a new name: the workbook's own file is copied there.</summary>
        public void SaveAs(object Filename = null, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null,
            object Local = null)
        {
            string target = Convert.ToString(Filename);
            if (sourceFile != null && File.Exists(sourceFile) && !string.Equals(Path.GetFullPath(sourceFile), Path.GetFullPath(target)))
                File.Copy(sourceFile, target, true);
            FullName = target;
            sourceFile = target;
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            app.Workbooks.Remove(this);
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> list = new List<Worksheet>();

        public int Count { get { return list.Count; } }

        /// <summary>The sheet at a 1-based position.</summary>
        public object this[object index]
        {
            get { return list[Convert.ToInt32(index) - 1]; }
        }

        internal void Add(Worksheet ws) { list.Add(ws); }
    }

    public interface _Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
        Shapes Shapes { get; }
        void Activate();
        void PrintOut(object From = null, object To = null, object Copies = null, object Preview = null,
            object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null);
    }

    public class Worksheet : _Worksheet
    {
        internal readonly Dictionary<long, object> Values = new Dictionary<long, object>();

        internal Worksheet(string name)
        {
            Name = name;
            Cells = new Range(this);
        }

        public string Name { get; set; }
        public Range Cells { get; private set; }
        public Shapes Shapes { get; } = new Shapes();

        /// <summary>Times the sheet was sent to a printer (nothing reaches a printer).</summary>
        public int PrintedCount { get; private set; }

        public void Activate() { }

        public void PrintOut(object From = null, object To = null, object Copies = null, object Preview = null,
            object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null)
        {
            PrintedCount++;
        }
    }

    /// <summary>The cells of a sheet: a cell's value is read and written by 1-based row and column.</summary>
    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                object v;
                return sheet.Values.TryGetValue(Key(RowIndex, ColumnIndex), out v) ? v : null;
            }
            set { sheet.Values[Key(RowIndex, ColumnIndex)] = value; }
        }

        /// <summary>The number format set on the cells (kept, not applied).</summary>
        public object NumberFormat { get; set; }

        /// <summary>The rows of the range (the same cells).</summary>
        public Range Rows { get { return this; } }

        /// <summary>Row heights are not kept: nothing to fit.</summary>
        public object AutoFit() { return true; }

        private static long Key(object row, object col)
        {
            return Convert.ToInt64(row) * 100000L + Convert.ToInt64(col);
        }
    }

    /// <summary>The pictures placed on a sheet.</summary>
    public class Shapes
    {
        private readonly List<Shape> list = new List<Shape>();

        public int Count { get { return list.Count; } }

        public Shape AddPicture(string Filename, Microsoft.Office.Core.MsoTriState LinkToFile, Microsoft.Office.Core.MsoTriState SaveWithDocument,
            float Left, float Top, float Width, float Height)
        {
            string file = JetOleDb.WindowsPath.Resolve(Filename);
            if (!File.Exists(file)) throw new FileNotFoundException("Picture not found.", Filename);
            Shape s = new Shape { FileName = file, Left = Left, Top = Top, Width = Width, Height = Height };
            list.Add(s);
            return s;
        }
    }

    public class Shape
    {
        public string FileName { get; internal set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }
}
