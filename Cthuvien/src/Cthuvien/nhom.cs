using System;

namespace Cthuvien
{
    /// <summary>
    /// Ô chọn nhóm trong danh sách lke ("K;D"), như kieu; cthich là lời giải thích các giá trị, hiện
    /// khi trỏ chuột vào ô.
    /// </summary>
    public class nhom : kieu
    {
        private string m_cthich = "";
        private readonly System.Windows.Forms.ToolTip m_tip = new System.Windows.Forms.ToolTip();

        /// <summary>Giải thích các giá trị ("T-Toàn bộ; N-NSD").</summary>
        public string cthich
        {
            get { return m_cthich; }
            set
            {
                m_cthich = value ?? "";
                m_tip.SetToolTip(this, m_cthich);
                if (InnerControl != null) m_tip.SetToolTip(InnerControl, m_cthich);
            }
        }
        /// <summary>Ghi chú của ô.</summary>
        public string gchu { get; set; } = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
