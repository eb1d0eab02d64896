// Stand-in for Microsoft.Office.Interop.Excel (the Excel host program driven through COM). Excel is
// not rebuilt and there is no COM under Mono: these plain objects hold the workbooks opened, the
// sheets, the cell values written and the windows' states; printing and showing do nothing visible.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWindowState
    {
        xlMaximized = -4137,
        xlMinimized = -4140,
        xlNormal = -4143
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
            ActiveWindow = new Window();
        }

        public Workbooks Workbooks { get; private set; }
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; } = true;
        public XlWindowState WindowState { get; set; } = XlWindowState.xlNormal;
        public Window ActiveWindow { get; private set; }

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

    public class Workbooks : IEnumerable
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
            get
            {
                if (index is string) return List.Find(w => string.Equals(w.Name, (string)index, StringComparison.OrdinalIgnoreCase));
                return List[Convert.ToInt32(index) - 1];
            }
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            if (!File.Exists(Filename)) throw new FileNotFoundException("Workbook not found.", Filename);
            Workbook wb = new Workbook(app, Filename);
            List.Add(wb);
            return wb;
        }

        internal void Remove(Workbook wb) { List.Remove(wb); }

        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    public interface _Workbook
    {
        string FullName { get; }
        string Name { get; }
        Sheets Worksheets { get; }
        Sheets Sheets { get; }
        object ActiveSheet { get; }
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
    }

    public class Workbook : _Workbook
    {
        private readonly Application app;

        internal Workbook(Application app, string fullName)
        {
            this.app = app;
            FullName = fullName;
            Worksheets = new Sheets(this);
            Worksheets.Add(new Worksheet(this, "Sheet1"));
        }

        public Application Application { get { return app; } }
        public string FullName { get; private set; }
        public string Name { get { return Path.GetFileName(FullName); } }
        public Sheets Worksheets { get; private set; }
        public Sheets Sheets { get { return Worksheets; } }
        public object ActiveSheet { get { return Worksheets[1]; } }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            app.Workbooks.Remove(this);
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly List<Worksheet> list = new List<Worksheet>();
        private readonly Workbook owner;

        internal Sheets(Workbook owner)
        {
            this.owner = owner;
        }

        public int Count { get { return list.Count; } }

        /// <summary>The sheet at a 1-based position, or by name.</summary>
        public object this[object index]
        {
            get
            {
                if (index is string) return list.Find(w => string.Equals(w.Name, (string)index, StringComparison.OrdinalIgnoreCase));
                return list[Convert.ToInt32(index) - 1];
            }
        }

        internal void Add(Worksheet ws) { list.Add(ws); }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public interface _Worksheet
    {
        string Name { get; set; }
        void PrintOut(object From = null, object To = null, object Copies = null, object Preview = null,
            object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null);
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(Workbook parent, string name)
        {
            Parent = parent;
            Name = name;
        }

        public Workbook Parent { get; private set; }
        public string Name { get; set; }

        /// <summary>Times the sheet was sent to a printer (nothing reaches a printer).</summary>
        public int PrintedCount { get; private set; }

        public void PrintOut(object From = null, object To = null, object Copies = null, object Preview = null,
            object ActivePrinter = null, object PrintToFile = null, object Collate = null, object PrToFileName = null)
        {
            PrintedCount++;
        }
    }
}
