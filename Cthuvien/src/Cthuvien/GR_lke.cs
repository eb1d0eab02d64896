using System;
using Infragistics.Win.UltraWinGrid;

namespace Cthuvien
{
    /// <summary>Lưới liệt kê số liệu của các form nhập.</summary>
    public class GR_lke : UltraGrid
    {
    }
}
