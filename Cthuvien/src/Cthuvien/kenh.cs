using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Cthuvien
{
    /// <summary>
    /// The channel to the database. A dns names an entry of the program's connectionStrings
    /// (App.config); "QuameFen" is the program's own SQL Server.
    /// </summary>
    public class kenh
    {
        /// <summary>The connectionStrings entry of the program's database.</summary>
        public const string b_dns = "QuameFen";

        /// <summary>The connection string for b_dns; an unknown or empty name gives the program's own.</summary>
        public static string Fs_KNOI(string b_dns_ten)
        {
            ConnectionStringSettings b_cs = string.IsNullOrEmpty(b_dns_ten) ? null : ConfigurationManager.ConnectionStrings[b_dns_ten];
            if (b_cs == null) b_cs = ConfigurationManager.ConnectionStrings[b_dns];
            if (b_cs == null) throw new Exception("Loi: thieu ket noi " + b_dns + " trong App.config");
            return b_cs.ConnectionString;
        }

        /// <summary>The connection parameters of b_dns: a row with dns, ma_dvi (the session's unit) and kn_s (the connection string).</summary>
        public static DataRow Fdr_TSO_KNOI(string b_dns_ten)
        {
            DataTable b_dt = new DataTable("TSO_KNOI");
            b_dt.Columns.Add("dns"); b_dt.Columns.Add("ma_dvi"); b_dt.Columns.Add("kn_s");
            b_dt.Rows.Add(b_dns_ten, se.Fse_KTRA().ma_dvi, Fs_KNOI(b_dns_ten));
            return b_dt.Rows[0];
        }

        /// <summary>
        /// Loads the session's cached tables after sign-in, from the result sets of
        /// HT_SO_LIEU_SESSION (unit, user) in this order: customers, customers of every kind,
        /// customer departments, provinces, provinces for transport, districts, units, staff,
        /// products, API addresses of the units. A missing result set leaves an empty table.
        /// </summary>
        public static void CHUAN_BI_SO_LIEU_SESSION()
        {
            se.se_nsd v = se.Fse_KTRA();
            DataSet b_ds = dbsql.Fds_LKE(new object[] { v.ma_dvi, v.nsd }, "HT_SO_LIEU_SESSION");
            DataTable[] a_dt = new DataTable[10];
            for (int b_i = 0; b_i < a_dt.Length; b_i++)
                a_dt[b_i] = b_i < b_ds.Tables.Count ? b_ds.Tables[b_i] : new DataTable();
            se.b_dt_ma_kh = a_dt[0]; se.b_dt_ma_kh_tong = a_dt[1]; se.b_dt_phong_kh = a_dt[2];
            se.b_dt_tinh = a_dt[3]; se.b_dt_tinh_vtai = a_dt[4]; se.b_dt_huyen = a_dt[5];
            se.b_dt_dvi = a_dt[6]; se.b_dt_cbo = a_dt[7]; se.b_dt_sp = a_dt[8]; se.dns_api = a_dt[9];
        }

        /// <summary>
        /// One connection, opened by MO and closed by DONG, with an optional transaction
        /// (BTRAN ... KTRAN). An error met inside the transaction is put in loi: KTRAN then rolls
        /// back and throws it, otherwise it commits.
        /// </summary>
        public class ckenh
        {
            public string dns = "";
            public string loi = "";
            public SqlConnection cn;
            public SqlTransaction tr;

            public void MO()
            {
                cn = new SqlConnection(Fs_KNOI(dns));
                cn.Open();
            }

            public void DONG()
            {
                if (tr != null) { try { tr.Rollback(); } catch { } tr = null; }
                if (cn != null) { cn.Close(); cn = null; }
            }

            public void BTRAN() { loi = ""; tr = cn.BeginTransaction(); }

            public void KTRAN()
            {
                if (tr == null) return;
                if (loi != "")
                {
                    try { tr.Rollback(); } catch { }
                    tr = null;
                    throw new Exception(loi);
                }
                tr.Commit(); tr = null;
            }
        }
    }
}
