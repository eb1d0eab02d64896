// Stand-in for the OleDbConnection and OleDbDataAdapter of System.Data.OleDb, as the program's Excel imports
// construct them (new OleDbConnection(), its ConnectionString naming the Jet 4.0 or ACE 12.0 provider and the
// workbook, new OleDbDataAdapter("select * from [Sheet1$]", connection), Fill(table), Close, Dispose): Mono's
// own classes throw "OleDb is not implemented." and their finaliser later ends the program.
// How it is joined: this file is not built into the JetOleDb project; QuameFen/QuameFen.csproj compiles it
// into the program (<Compile Include="..\stubs\JetOleDb\OleDb.cs" Link=…>). A type of the program's own build is
// taken before the framework's type of the same name (warning CS0436), so the program's lines bind to these.
// The reading is JetExcel.cs's (one sheet, the first row as column names unless HDR=NO, cells as text); a
// workbook without the sheet throws, as Jet does, and the screen's own catch shows it.
namespace System.Data.OleDb
{
    internal sealed class OleDbConnection : JetOleDb.JetExcelConnection
    {
    }

    internal sealed class OleDbDataAdapter : System.Data.Common.DbDataAdapter
    {
        public OleDbDataAdapter() { }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = selectConnection.CreateCommand();
            SelectCommand.CommandText = selectCommandText;
        }
    }
}
