using System;
using Infragistics.Win.Misc;

namespace Cthuvien
{
    /// <summary>Nút bấm của các form nhập.</summary>
    public class nut : UltraButton
    {
    }
}
