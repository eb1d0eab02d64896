// Stand-in for Microsoft.Office.Core (the shared Office type library): the tri-state flag that the
// Excel picture calls take.
namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoFalse = 0,
        msoCTrue = 1
    }
}
