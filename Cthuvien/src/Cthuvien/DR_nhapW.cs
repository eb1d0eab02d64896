using System;
using Infragistics.Win.UltraWinGrid;

namespace Cthuvien
{
    /// <summary>Ô chọn có lưới thả xuống (UltraCombo) của các form nhập.</summary>
    public class DR_nhapW : UltraCombo
    {
        /// <summary>Tên hiển thị của ô, dùng trong thông báo.</summary>
        public string ten { get; set; } = "";
        /// <summary>Kiểu của danh sách.</summary>
        public string kieu { get; set; }
    }
}
