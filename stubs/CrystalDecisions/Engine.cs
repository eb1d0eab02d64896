// Stand-in for CrystalDecisions.CrystalReports.Engine (Crystal Reports): the report document that
// the program loads, fills (data source, parameters), prints and exports. No report is rendered:
// the document holds the file it was loaded from, the data and the parameter values it was given;
// printing only counts the copies asked for; an export writes the data it holds, plainly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable, CrystalDecisions.ReportSource.IReportSource
    {
        private readonly Database database = new Database();
        private readonly ParameterFields parameterFields = new ParameterFields();

        /// <summary>The report file the document was loaded from.</summary>
        public string FileName { get; set; }

        public PrintOptions PrintOptions { get; } = new PrintOptions();

        public ExportOptions ExportOptions { get; } = new ExportOptions();

        public Database Database { get { return database; } }

        public ParameterFields ParameterFields { get { return parameterFields; } }

        public DataDefinition DataDefinition { get { return new DataDefinition(parameterFields); } }

        /// <summary>Copies sent to the printer so far (nothing reaches a printer).</summary>
        public int PrintedCopies { get; private set; }

        /// <summary>Finds the file as Windows finds the path the program gives (stubs/JetOleDb/WindowsPath.cs).</summary>
        public void Load(string filename)
        {
            string file = JetOleDb.WindowsPath.Resolve(filename);
            if (!File.Exists(file))
                throw new FileNotFoundException("Load report failed.", filename);
            FileName = file;
        }

        /// <summary>Gives the report its data: the table becomes the report's one table.</summary>
        public void SetDataSource(DataTable dataTable)
        {
            database.Tables.Clear();
            database.Tables.Add(new Table(dataTable.TableName, dataTable));
        }

        public void SetParameterValue(string name, object val)
        {
            ParameterField f = parameterFields[name];
            if (f == null)
            {
                f = new ParameterField { Name = name };
                parameterFields.Add(f);
            }
            f.Value = val;
        }

        /// <summary>Sets the parameter at a position; positions past the last one add unnamed parameters.</summary>
        public void SetParameterValue(int index, object val)
        {
            while (parameterFields.Count <= index)
                parameterFields.Add(new ParameterField { Name = "@" + parameterFields.Count });
            parameterFields[index].Value = val;
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            PrintedCopies += nCopies;
        }

        /// <summary>Exports to the disk file that ExportOptions names.</summary>
        public void Export()
        {
            DiskFileDestinationOptions dest = ExportOptions.DestinationOptions as DiskFileDestinationOptions;
            if (dest == null || string.IsNullOrEmpty(dest.DiskFileName)) return;
            ExportToDisk(ExportOptions.ExportFormatType, dest.DiskFileName);
        }

        /// <summary>Writes what the document holds as a plain PDF (the only format the program asks for).</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            File.WriteAllBytes(fileName, PlainPdf.Write(PlainLines()));
        }

        /// <summary>What the document holds, as lines: the report file, the parameters, then each table's rows.</summary>
        internal List<string> PlainLines()
        {
            List<string> lines = new List<string>();
            lines.Add(Path.GetFileName(FileName ?? ""));
            foreach (ParameterField p in parameterFields)
                lines.Add(p.Name + " = " + Convert.ToString(p.Value));
            foreach (Table t in database.Tables)
            {
                DataTable dt = t.Data;
                lines.Add("[" + t.Name + "]");
                List<string> cols = new List<string>();
                foreach (DataColumn c in dt.Columns) cols.Add(c.ColumnName);
                lines.Add(string.Join("\t", cols));
                foreach (DataRow r in dt.Rows)
                {
                    List<string> vals = new List<string>();
                    foreach (DataColumn c in dt.Columns)
                        vals.Add(r[c] is byte[] ? "(" + ((byte[])r[c]).Length + " bytes)" : Convert.ToString(r[c]));
                    lines.Add(string.Join("\t", vals));
                }
            }
            return lines;
        }

        public void Close()
        {
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; } = "";
        public PaperSize PaperSize { get; set; } = PaperSize.DefaultPaperSize;
    }

    /// <summary>The tables of a report.</summary>
    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }

    public class Tables : IEnumerable
    {
        private readonly List<Table> list = new List<Table>();

        public int Count { get { return list.Count; } }

        public Table this[int index] { get { return list[index]; } }

        internal void Add(Table t) { list.Add(t); }

        internal void Clear() { list.Clear(); }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A table of a report and the data it was given.</summary>
    public class Table
    {
        internal Table(string name, DataTable data)
        {
            Name = name;
            Data = data;
        }

        public string Name { get; private set; }

        public DataTable Data { get; private set; }

        public void SetDataSource(DataTable dataSource)
        {
            Data = dataSource;
        }
    }

    /// <summary>What a report defines: here, the parameters it holds.</summary>
    public class DataDefinition
    {
        internal DataDefinition(ParameterFields fields)
        {
            ParameterFields = new ParameterFieldDefinitions();
            foreach (ParameterField f in fields) ParameterFields.Add(new ParameterFieldDefinition(f));
        }

        public ParameterFieldDefinitions ParameterFields { get; private set; }
    }

    public class ParameterFieldDefinitions : IEnumerable
    {
        private readonly List<ParameterFieldDefinition> list = new List<ParameterFieldDefinition>();

        public int Count { get { return list.Count; } }

        internal void Add(ParameterFieldDefinition d) { list.Add(d); }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class ParameterFieldDefinition
    {
        private readonly ParameterField source;

        internal ParameterFieldDefinition(ParameterField field)
        {
            source = field;
        }

        public string ParameterFieldName { get { return source.Name; } }

        /// <summary>The subreport the parameter belongs to: none here (parameters are the main report's).</summary>
        public string ReportName { get { return ""; } }

        /// <summary>The kind of value the parameter holds, taken from the value it was given.</summary>
        public FieldValueType ValueType
        {
            get
            {
                object v = source.Value;
                if (v is bool) return FieldValueType.BooleanField;
                if (v is DateTime) return FieldValueType.DateTimeField;
                if (v is int || v is long || v is short) return FieldValueType.Int32sField;
                if (v is decimal || v is double || v is float) return FieldValueType.NumberField;
                return FieldValueType.StringField;
            }
        }

        public bool IsLinked() { return false; }
    }

    /// <summary>Writes lines of text as a plain one-font PDF (no layout of the report).</summary>
    internal static class PlainPdf
    {
        internal static byte[] Write(IList<string> lines)
        {
            const int perPage = 60;
            int pages = Math.Max(1, (lines.Count + perPage - 1) / perPage);
            List<string> objs = new List<string>();
            // 1 catalog, 2 pages, 3 font, then a page object and a content object per page
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pages; p++) kids.Append((4 + 2 * p) + " 0 R ");
            objs.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objs.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages + " >>");
            objs.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int p = 0; p < pages; p++)
            {
                StringBuilder s = new StringBuilder("BT /F1 9 Tf 40 800 Td 12 TL\n");
                for (int i = p * perPage; i < Math.Min(lines.Count, (p + 1) * perPage); i++)
                    s.Append("(" + Escape(lines[i]) + ") '\n");
                s.Append("ET");
                string content = s.ToString();
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
                objs.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(content) + " >>\nstream\n" + content + "\nendstream");
            }
            Encoding enc = Encoding.GetEncoding(1252);
            MemoryStream ms = new MemoryStream();
            List<long> offsets = new List<long>();
            Action<string> put = t => { byte[] b = enc.GetBytes(t); ms.Write(b, 0, b.Length); };
            put("%PDF-1.4\n");
            for (int i = 0; i < objs.Count; i++)
            {
                offsets.Add(ms.Position);
                put((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n");
            }
            long xref = ms.Position;
            StringBuilder x = new StringBuilder("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets) x.Append(o.ToString("0000000000") + " 00000 n \n");
            x.Append("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            put(x.ToString());
            return ms.ToArray();
        }

        private static string Escape(string t)
        {
            StringBuilder s = new StringBuilder();
            foreach (char c in t ?? "")
            {
                char a = c > 255 ? '?' : c;
                if (a == '(' || a == ')' || a == '\\') s.Append('\\');
                s.Append(a == '\t' ? ' ' : a);
            }
            return s.ToString();
        }
    }
}
