// Stand-in for the two members of System.Runtime.InteropServices.Marshal that the program calls on Excel, which Mono
// refuses: GetTypeFromCLSID (COM activation by class id, "Operation is not supported on this platform.") and
// FinalReleaseComObject (refused for an object that is not a COM object). Excel's class id
// (00024500-0000-0000-C000-000000000046) gives the Office stand-in's Excel Application, which
// Activator.CreateInstance makes as COM would; any other class id is asked of the runtime, as before. The stand-in's
// objects hold no COM reference: releasing one frees nothing and leaves a count of 0.
// How it is joined: this file is not built into the Office project; QuameFen/QuameFen.csproj compiles it into the
// program (<Compile Include="..\stubs\Office\Marshal.cs" Link=…>), whose own types are taken before the framework's
// of the same name (warning CS0436), as with stubs/JetOleDb/OleDb.cs.
namespace System.Runtime.InteropServices
{
    internal static class Marshal
    {
        private static readonly Guid ExcelApplication = new Guid("00024500-0000-0000-C000-000000000046");

        public static Type GetTypeFromCLSID(Guid clsid)
        {
            return clsid == ExcelApplication ? typeof(Microsoft.Office.Interop.Excel.Application) : Type.GetTypeFromCLSID(clsid);
        }

        public static int FinalReleaseComObject(object o)
        {
            if (o == null) throw new ArgumentNullException("o");
            return 0;
        }
    }
}
