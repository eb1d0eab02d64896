// Stand-in for the Microsoft Jet 4.0 OLE DB provider ("Provider=Microsoft.Jet.OLEDB.4.0"), which exists
// only for 32-bit Windows. It does what the program asks of it and no more: through
// DbProviderFactories ("System.Data.OleDb"), a connection whose Data Source is an Excel workbook and a
// command "SELECT * FROM [Sheet$]" that reads every row of that sheet. The runtime lists its own OleDb
// factory ahead of any App.config entry, so P_DANG_KY puts this one in its place in the provider table.
// The workbook is read with the served ExcelDataReader package (.xls and .xlsx alike). As with Jet's
// "Excel 8.0;HDR=YES;IMEX=1": the first row gives the column names, cells are read as text, empty
// cells are DBNull. Nothing else of OLE DB is rebuilt.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace JetOleDb
{
    public sealed class JetExcelFactory : DbProviderFactory
    {
        public static readonly JetExcelFactory Instance = new JetExcelFactory();

        /// <summary>Makes DbProviderFactories.GetFactory("System.Data.OleDb") hand out this stand-in.</summary>
        public static void P_DANG_KY()
        {
            DbProviderFactories.GetFactoryClasses();
            var f = typeof(DbProviderFactories).GetField("_providerTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            var t = f == null ? null : f.GetValue(null) as DataTable;
            if (t == null) return;
            DataColumn c = t.Columns["AssemblyQualifiedName"];
            c.ReadOnly = false;
            foreach (DataRow r in t.Rows)
                if ((string)r["InvariantName"] == "System.Data.OleDb") r[c] = typeof(JetExcelFactory).AssemblyQualifiedName;
            c.ReadOnly = true;
        }
        public override DbConnection CreateConnection() { return new JetExcelConnection(); }
        public override DbCommand CreateCommand() { return new JetExcelCommand(); }
    }

    public class JetExcelConnection : DbConnection
    {
        private ConnectionState _state = ConnectionState.Closed;
        public override string ConnectionString { get; set; }
        public override string Database { get { return ""; } }
        // The program names the workbook with a Windows path (WindowsPath.cs).
        public override string DataSource { get { return WindowsPath.Resolve(Part("Data Source")); } }
        public override string ServerVersion { get { return "04.00.0000"; } }
        public override ConnectionState State { get { return _state; } }
        internal bool Hdr { get { return !Regex.IsMatch(Part("Extended Properties"), @"HDR\s*=\s*NO", RegexOptions.IgnoreCase); } }

        private string Part(string key)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = ConnectionString ?? "" };
            object v;
            return b.TryGetValue(key, out v) ? Convert.ToString(v) : "";
        }

        public override void Open()
        {
            if (!File.Exists(DataSource))
                throw new FileNotFoundException("Could not find file '" + DataSource + "'.", DataSource);
            _state = ConnectionState.Open;
        }
        public override void Close() { _state = ConnectionState.Closed; }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }
        protected override DbCommand CreateDbCommand() { return new JetExcelCommand { Connection = this }; }
    }

    public sealed class JetExcelCommand : DbCommand
    {
        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { throw new NotSupportedException(); } }

        public override void Cancel() { }
        public override void Prepare() { }
        public override int ExecuteNonQuery() { throw new NotSupportedException(); }
        public override object ExecuteScalar() { throw new NotSupportedException(); }
        protected override DbParameter CreateDbParameter() { throw new NotSupportedException(); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var cn = Connection as JetExcelConnection;
            if (cn == null || cn.State != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            Match m = Regex.Match(CommandText ?? "", @"^\s*SELECT\s+\*\s+FROM\s+\[(.+)\$\]\s*$", RegexOptions.IgnoreCase);
            if (!m.Success) throw new NotSupportedException("Only SELECT * FROM [Sheet$] is supported: " + CommandText);
            return ReadSheet(cn.DataSource, m.Groups[1].Value, cn.Hdr).CreateDataReader();
        }

        private static DataTable ReadSheet(string path, string sheet, bool hdr)
        {
            using (var fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader r = ExcelReaderFactory.CreateReader(fs))
            {
                do
                {
                    if (!string.Equals(r.Name, sheet, StringComparison.OrdinalIgnoreCase)) continue;
                    var dt = new DataTable(sheet);
                    bool first = true;
                    while (r.Read())
                    {
                        if (first)
                        {
                            for (int c = 0; c < r.FieldCount; c++)
                            {
                                string name = hdr ? Convert.ToString(r.GetValue(c)) : "";
                                if (string.IsNullOrEmpty(name) || dt.Columns.Contains(name)) name = "F" + (c + 1);
                                dt.Columns.Add(name, typeof(string));
                            }
                            first = false;
                            if (hdr) continue;
                        }
                        DataRow row = dt.NewRow();
                        for (int c = 0; c < dt.Columns.Count && c < r.FieldCount; c++)
                        {
                            object v = r.GetValue(c);
                            row[c] = v == null ? (object)DBNull.Value : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                        }
                        dt.Rows.Add(row);
                    }
                    return dt;
                } while (r.NextResult());
            }
            throw new InvalidOperationException("'" + sheet + "$' is not a valid name.");
        }
    }
}
