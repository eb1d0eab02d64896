using System;
using System.Data;
using System.Reflection;

namespace Cthuvien
{
    /// <summary>
    /// The session of the signed-in user (se_nsd) and the tables cached for it. Filled by
    /// c_htmansd at sign-in and by kenh.CHUAN_BI_SO_LIEU_SESSION.
    /// </summary>
    public class se
    {
        /// <summary>
        /// What the user typed at sign-in (unit ma_dvi, user nsd, password pas, language url:
        /// "vi-VN", "en-US")
        /// and what the sign-in answer's first row holds (ten, ten_dvi, dchi_dvi, kvuc, the
        /// printing settings ten_sv, ten_db, ten_dbo, ip …); dns names the database setting.
        /// </summary>
        public class se_nsd
        {
            public string ma_dvi = "", nsd = "", pas = "", url = "", ten = "";
            public string ten_dvi = "", dchi_dvi = "", kvuc = "", ten_sv = "", ten_db = "", ten_dbo = "", ip = "";
            public string dns = "";

            /// <summary>A new se_nsd holds the signed-in session's values (the screens read ma_dvi, nsd … of one they create).</summary>
            public se_nsd() : this(b_se) { }

            internal se_nsd(se_nsd b_goc)
            {
                if (b_goc == null) return;
                foreach (FieldInfo b_f in typeof(se_nsd).GetFields()) b_f.SetValue(this, b_f.GetValue(b_goc));
            }
        }

        private static se_nsd b_se = new se_nsd(null);

        // Cached tables. They start empty so that callers can count their rows before the
        // session data has been loaded.
        public static DataTable b_dt_ma_kh = new DataTable();
        public static DataTable b_dt_ma_kh_tong = new DataTable();
        public static DataTable b_dt_phong_kh = new DataTable();
        public static DataTable b_dt_tinh = new DataTable();
        public static DataTable b_dt_tinh_vtai = new DataTable();
        public static DataTable b_dt_huyen = new DataTable();
        public static DataTable b_dt_dvi = new DataTable();
        public static DataTable b_dt_cbo = new DataTable();
        public static DataTable b_dt_sp = new DataTable();
        public static DataTable dns_api = new DataTable();
        public static DataTable b_dt_sk = new DataTable();
        public static DataTable b_dt_diem_rot = new DataTable();
        public static DataTable b_dt_dv_gt = new DataTable();
        /// <summary>The value-added services chosen for the bill being entered; null while none is chosen.</summary>
        public static DataTable dv_gt;
        /// <summary>Paths of the report templates fetched in this session, joined by "***".</summary>
        public static string b_bc_goc_url = "";

        /// <summary>The session of the signed-in user.</summary>
        public static se_nsd Fse_KTRA() { return b_se; }

        /// <summary>The session, for the work b_nv under the right b_qu.</summary>
        public static se_nsd Fse_KTRA(string b_nv, string b_qu) { return b_se; }

        /// <summary>
        /// Starts a new session from what the user typed; the columns of b_dr (the first row of
        /// the sign-in answer, may be null) fill the fields of the same name.
        /// </summary>
        internal static void P_NH(string b_ma_dvi, string b_nsd, string b_pas, string b_lang, DataRow b_dr)
        {
            se_nsd v = new se_nsd(null);
            v.ma_dvi = b_ma_dvi; v.nsd = b_nsd; v.pas = b_pas; v.url = b_lang;
            v.dns = kenh.b_dns;
            if (b_dr != null)
            {
                foreach (DataColumn b_c in b_dr.Table.Columns)
                {
                    FieldInfo b_f = typeof(se_nsd).GetField(b_c.ColumnName.ToLower());
                    if (b_f != null && b_f.FieldType == typeof(string)) b_f.SetValue(v, chuyen.OBJ_S(b_dr[b_c]));
                }
            }
            b_se = v;
        }
    }
}
