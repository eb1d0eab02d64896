using System;
using Infragistics.Win.UltraWinEditors;

namespace Cthuvien
{
    /// <summary>
    /// Ô nhập số của các form nhập: so_nguyen chữ số phần nguyên, so_tp chữ số thập phân (mặt nạ
    /// MaskInput do thiết kế đặt). Value là số.
    /// </summary>
    public class so : UltraNumericEditor
    {
        /// <summary>Số chữ số phần nguyên.</summary>
        public byte so_nguyen { get; set; } = 13;
        /// <summary>Số chữ số thập phân.</summary>
        public byte so_tp { get; set; }
        /// <summary>Ghi chú của ô.</summary>
        public string gchu { get; set; } = "";
        /// <summary>Cờ nhập của ô như thiết kế đặt.</summary>
        public bool nhap { get; set; }
    }
}
