using System;
using System.Windows.Forms;

namespace Cthuvien
{
    /// <summary>Ô chọn trong danh sách (ComboBox) của các form nhập.</summary>
    public class DR_nhap : ComboBox
    {
        /// <summary>Tên hiển thị của ô, dùng trong thông báo.</summary>
        public string ten { get; set; } = "";
        /// <summary>Kiểu của danh sách.</summary>
        public string kieu { get; set; }
    }
}
