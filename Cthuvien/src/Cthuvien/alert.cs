using System;
using Infragistics.Win.Misc;

namespace Cthuvien
{
    /// <summary>Cửa sổ báo nổi trên màn hình của form chính.</summary>
    public class alert : UltraDesktopAlert
    {
    }
}
