using System;

namespace Cthuvien
{
    /// <summary>Other helpers: the messages of the library's error codes.</summary>
    public class khac
    {
        /// <summary>
        /// The message of an error code, framed "loi:...:loi" as the database frames its own
        /// refusals; an unknown code is given back framed as it is.
        /// </summary>
        public static string Fs_LOI(string b_ma)
        {
            string b_nd;
            switch (b_ma)
            {
                case "LOI_MA_CHUA_DKY": b_nd = "Mã chưa đăng ký"; break;
                case "LOI_MA_KHAC_MA_CT": b_nd = "Mã cấp trên phải khác mã"; break;
                case "LOI_MA_CT_CHUA_NHAP": b_nd = "Mã cấp trên chưa nhập"; break;
                case "LOI_MA_CO_MA_CD": b_nd = "Mã đang là cấp trên của mã khác"; break;
                default: b_nd = b_ma; break;
            }
            return "loi:" + b_nd + ":loi";
        }
    }
}
