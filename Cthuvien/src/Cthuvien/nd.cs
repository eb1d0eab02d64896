using System;
using Infragistics.Win.UltraWinEditors;

namespace Cthuvien
{
    /// <summary>Ô nhập nội dung (chữ tự do) của các form nhập.</summary>
    public class nd : UltraTextEditor
    {
        /// <summary>Cờ kiểm tra chữ ("C"/"K") như thiết kế đặt.</summary>
        public string ktc { get; set; } = "C";
        /// <summary>Form tham khảo của ô.</summary>
        public string f_tkhao { get; set; } = "";
        /// <summary>Số hiệu tham khảo của ô.</summary>
        public string f_sht_tkhao { get; set; } = "";
    }
}
