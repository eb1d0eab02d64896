using System;
using System.Globalization;
using System.Text;

namespace Cthuvien
{
    /// <summary>
    /// Conversions. Dates: the screens show dd/MM/yyyy ("CNG" = calendar), the database keeps
    /// yyyyMMdd as a number (SO) or as text (CSO); a date that can't be read becomes 30000101.
    /// Amounts: CSO is the displayed text with "," between thousands.
    /// </summary>
    public static class chuyen
    {
        private static readonly CultureInfo b_vh = CultureInfo.InvariantCulture;
        private static readonly string[] a_dd_ngay = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy", "d/M/yy", "dd-MM-yyyy", "d-M-yyyy", "dd.MM.yyyy", "ddMMyyyy", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy H:mm:ss", "dd/MM/yyyy HH:mm" };

        // ---- objects
        /// <summary>The text of a value; null and DBNull give "".</summary>
        public static string OBJ_S(object b_obj)
        {
            if (b_obj == null || b_obj == DBNull.Value) return "";
            return b_obj.ToString();
        }

        /// <summary>The number of a value; empty or unreadable gives 0. Thousands "," are dropped.</summary>
        public static double OBJ_N(object b_obj)
        {
            if (b_obj == null || b_obj == DBNull.Value) return 0;
            if (b_obj is double) return (double)b_obj;
            if (b_obj is IConvertible && !(b_obj is string) && !(b_obj is char) && !(b_obj is DateTime) && !(b_obj is bool))
                return Convert.ToDouble(b_obj, b_vh);
            return CSO_SO(b_obj.ToString());
        }

        /// <summary>The whole number of a value (rounded); empty or unreadable gives 0.</summary>
        public static int OBJ_I(object b_obj)
        {
            return (int)Math.Round(OBJ_N(b_obj), MidpointRounding.AwayFromZero);
        }

        /// <summary>A value as a SQL text literal: 'abc'; a value already opened with N' is closed.</summary>
        public static string OBJ_C(object b_obj)
        {
            string b_s = OBJ_S(b_obj);
            if (b_s.StartsWith("N'")) return b_s + "'";
            return "'" + b_s + "'";
        }

        // ---- dates
        private static bool Fb_NGAY(string b_s, out DateTime b_ngay)
        {
            b_s = (b_s ?? "").Trim();
            return DateTime.TryParseExact(b_s, a_dd_ngay, b_vh, DateTimeStyles.None, out b_ngay);
        }

        /// <summary>A dd/MM/yyyy date as the number yyyyMMdd; 30000101 when it can't be read. Also as ngay.Text.CNG_SO().</summary>
        public static int CNG_SO(this string b_s)
        {
            DateTime b_ngay;
            if (!Fb_NGAY(b_s, out b_ngay)) return 30000101;
            return b_ngay.Year * 10000 + b_ngay.Month * 100 + b_ngay.Day;
        }

        /// <summary>A dd/MM/yyyy date as the text yyyyMMdd; "30000101" when it can't be read.</summary>
        public static string CNG_CSO(string b_s)
        {
            return CNG_SO(b_s).ToString(b_vh);
        }

        /// <summary>A yyyyMMdd date (text or number) as dd/MM/yyyy; "" when it is empty, unreadable or 30000101.</summary>
        public static string CSO_CNG(string b_s)
        {
            b_s = (b_s ?? "").Trim();
            DateTime b_ngay;
            if (b_s == "30000101" || !DateTime.TryParseExact(b_s, "yyyyMMdd", b_vh, DateTimeStyles.None, out b_ngay)) return "";
            return b_ngay.ToString("dd/MM/yyyy", b_vh);
        }

        // ---- amounts
        /// <summary>The number of a displayed amount ("1,250,000.5"); empty or unreadable gives 0.</summary>
        public static double CSO_SO(string b_s)
        {
            b_s = (b_s ?? "").Replace(",", "").Replace(" ", "").Trim();
            double b_so;
            if (!double.TryParse(b_s, NumberStyles.Float, b_vh, out b_so)) return 0;
            return b_so;
        }

        /// <summary>An amount as displayed: "," between thousands, at most b_tp decimals, no trailing zeros.</summary>
        public static string SO_CSO(double b_so, int b_tp)
        {
            if (b_tp < 0) b_tp = 0;
            return Math.Round(b_so, b_tp, MidpointRounding.AwayFromZero).ToString("#,##0" + (b_tp > 0 ? "." + new string('#', b_tp) : ""), b_vh);
        }

        /// <summary>An amount as displayed, "," between thousands, its decimals as they are: 1250000.5 gives "1,250,000.5". Also as x.SO_CSO().</summary>
        public static string SO_CSO(this double b_so)
        {
            return b_so.ToString("#,##0.##########", b_vh);
        }

        /// <summary>The text of an amount redisplayed, its decimals as they are: "1250000" gives "1,250,000".</summary>
        public static string CH_CSO(string b_s)
        {
            return SO_CSO(CSO_SO(b_s));
        }

        /// <summary>The text of an amount redisplayed: "1250000" gives "1,250,000".</summary>
        public static string CH_CSO(string b_s, int b_tp)
        {
            return SO_CSO(CSO_SO(b_s), b_tp);
        }

        // ---- amounts in words
        private static readonly string[] a_chu_so = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };
        private static readonly string[] a_hang = { "", " nghìn", " triệu", " tỷ" };

        private static string Fs_BA_SO(int b_so, bool b_du)
        {
            int b_tr = b_so / 100, b_ch = b_so / 10 % 10, b_dv = b_so % 10;
            StringBuilder b_s = new StringBuilder();
            if (b_du || b_tr > 0) b_s.Append(a_chu_so[b_tr]).Append(" trăm");
            if (b_ch == 0)
            {
                if (b_dv > 0 && (b_du || b_tr > 0)) b_s.Append(" linh");
            }
            else if (b_ch == 1) b_s.Append(" mười");
            else b_s.Append(" ").Append(a_chu_so[b_ch]).Append(" mươi");
            if (b_dv == 1 && b_ch > 1) b_s.Append(" mốt");
            else if (b_dv == 5 && b_ch > 0) b_s.Append(" lăm");
            else if (b_dv > 0) b_s.Append(" ").Append(a_chu_so[b_dv]);
            return b_s.ToString().Trim();
        }

        /// <summary>
        /// An amount in Vietnamese words followed by its unit, with a capital first letter:
        /// ("VND", "110000", "đồng") gives "Một trăm mười nghìn đồng". The amount is rounded to
        /// whole units.
        /// </summary>
        public static string Fs_SO_CHU(string b_tien, string b_so, string b_dvi)
        {
            double b_n = Math.Round(CSO_SO(b_so), 0, MidpointRounding.AwayFromZero);
            bool b_am = b_n < 0;
            long b_l = (long)Math.Abs(b_n);
            string b_s;
            if (b_l == 0) b_s = a_chu_so[0];
            else
            {
                // Groups of three digits from the right: nghìn, triệu, tỷ, then nghìn tỷ ...
                System.Collections.Generic.List<int> a_nhom = new System.Collections.Generic.List<int>();
                for (long b_t = b_l; b_t > 0; b_t /= 1000) a_nhom.Add((int)(b_t % 1000));
                StringBuilder b_kq = new StringBuilder();
                bool b_co = false;
                for (int b_i = a_nhom.Count - 1; b_i >= 0; b_i--)
                {
                    string b_ten = b_i == 0 ? "" : a_hang[(b_i - 1) % 3 + 1];
                    if (a_nhom[b_i] != 0)
                    {
                        string b_ba = Fs_BA_SO(a_nhom[b_i], b_kq.Length > 0);
                        b_kq.Append(" ").Append(b_ba).Append(b_ten);
                        b_co = b_i % 3 != 0;
                    }
                    else if (b_i > 0 && b_i % 3 == 0 && b_co)
                    {
                        b_kq.Append(" tỷ");
                        b_co = false;
                    }
                }
                b_s = b_kq.ToString().Trim();
            }
            if (b_am) b_s = "âm " + b_s;
            b_s = char.ToUpper(b_s[0]) + b_s.Substring(1);
            return string.IsNullOrEmpty(b_dvi) ? b_s : b_s + " " + b_dvi;
        }

        // ---- barcodes
        /// <summary>
        /// The text of a Code 128 barcode for a barcode font: start, symbols, check symbol,
        /// stop. Set 'C' packs pairs of digits; a text that is not an even run of digits is set
        /// in 'B'.
        /// </summary>
        public static string EncodeToCode128(string b_s, char b_bo)
        {
            b_s = b_s ?? "";
            bool b_c = char.ToUpper(b_bo) == 'C' && b_s.Length > 0 && b_s.Length % 2 == 0;
            for (int b_i = 0; b_c && b_i < b_s.Length; b_i++) if (b_s[b_i] < '0' || b_s[b_i] > '9') b_c = false;
            if (!b_c) return lenh.ToCode128B(b_s);
            int b_tong = 105;
            StringBuilder b_kq = new StringBuilder();
            b_kq.Append(Fc_KY_TU(105));
            for (int b_i = 0; b_i < b_s.Length; b_i += 2)
            {
                int b_gt = (b_s[b_i] - '0') * 10 + (b_s[b_i + 1] - '0');
                b_tong += b_gt * (b_i / 2 + 1);
                b_kq.Append(Fc_KY_TU(b_gt));
            }
            b_kq.Append(Fc_KY_TU(b_tong % 103)).Append(Fc_KY_TU(106));
            return b_kq.ToString();
        }

        // The font character of a Code 128 symbol, as lenh.ToCode128B maps them: below 95 the
        // value + 32, from 95 the byte value + 100 read through code page 1252.
        private static char Fc_KY_TU(int b_gt)
        {
            if (b_gt < 95) return (char)(b_gt + 32);
            return Encoding.GetEncoding(1252).GetString(new byte[] { (byte)(b_gt + 100) })[0];
        }
    }
}
