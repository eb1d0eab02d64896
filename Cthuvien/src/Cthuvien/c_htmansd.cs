using System;
using System.Data;

namespace Cthuvien
{
    /// <summary>
    /// Sign-in (the users' table ht_ma_nsd). The database checks the user through a stored
    /// procedure and refuses with its own error, which reaches the sign-in window as it is. On
    /// success the session (se) takes what the user typed and the answer's first row.
    /// </summary>
    public class c_htmansd
    {
        /// <summary>Staff sign-in: user, password, work date, shift, unit and language (kept as se_nsd.url).</summary>
        public static void P_LOGIN_THUTUC(string b_nsd, string b_pas, string b_ngay, string b_ca, string b_ma_dvi, string b_lang)
        {
            // Before sign-in the session has no dns, so the call goes to the program's database.
            DataTable b_dt = dbsql.Fdt_LKE(new object[] { b_ma_dvi, b_nsd, b_pas, b_ngay, b_ca, b_lang }, "HT_MA_NSD_LOGIN");
            se.P_NH(b_ma_dvi, b_nsd, b_pas, b_lang, b_dt.Rows.Count > 0 ? b_dt.Rows[0] : null);
        }

        /// <summary>Courier sign-in: unit, user and password only.</summary>
        public static void P_BT_LOGIN(string b_ma_dvi, string b_nsd, string b_pas)
        {
            DataTable b_dt = dbsql.Fdt_LKE(new object[] { b_ma_dvi, b_nsd, b_pas }, "HT_MA_NSD_BT_LOGIN");
            se.P_NH(b_ma_dvi, b_nsd, b_pas, "", b_dt.Rows.Count > 0 ? b_dt.Rows[0] : null);
        }
    }
}
