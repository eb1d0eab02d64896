using System;
using Infragistics.Win.UltraWinEditors;

namespace Cthuvien
{
    /// <summary>Ô chọn trong danh sách giá trị (UltraComboEditor) của các form nhập.</summary>
    public class DR_nhapE : UltraComboEditor
    {
        /// <summary>Tên hiển thị của ô, dùng trong thông báo.</summary>
        public string ten { get; set; } = "";
        /// <summary>Kiểu của danh sách.</summary>
        public string kieu { get; set; }
    }
}
