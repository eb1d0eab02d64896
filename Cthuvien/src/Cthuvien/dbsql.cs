using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;

namespace Cthuvien
{
    /// <summary>
    /// Calls of the database's stored procedures, each on its own connection to the session's
    /// database. A procedure is called by name with the caller's values by position
    /// ("EXEC name @p0, @p1 ..."). The database's error reaches the caller.
    /// </summary>
    public class dbsql
    {
        /// <summary>An open connection to the session's database; the caller closes it.</summary>
        public static SqlConnection Fcn_KNOI()
        {
            SqlConnection b_cn = new SqlConnection(kenh.Fs_KNOI(se.Fse_KTRA().dns));
            b_cn.Open();
            return b_cn;
        }

        /// <summary>
        /// The values of a call: an array or list gives one value per item, anything else
        /// (a string, a number, a byte array) is one value.
        /// </summary>
        internal static object[] Fa_GTRI(object b_tso)
        {
            if (b_tso == null) return new object[] { null };
            if (b_tso is object[]) return (object[])b_tso;
            if (b_tso is string || b_tso is byte[]) return new object[] { b_tso };
            if (b_tso is ICollection)
            {
                ArrayList b_l = new ArrayList((ICollection)b_tso);
                return b_l.ToArray();
            }
            return new object[] { b_tso };
        }

        /// <summary>Runs b_ham with the values a_gtri and returns all its result sets.</summary>
        public static DataSet Fds_LKE(object[] a_gtri, string b_ham)
        {
            using (SqlConnection b_cn = Fcn_KNOI())
            {
                return SqlHelper.ExecuteDataset(b_cn, CommandType.Text, SqlHelper.Fs_EXEC(b_ham, a_gtri == null ? 0 : a_gtri.Length), SqlHelper.Fa_THAMSO(a_gtri));
            }
        }
        public static DataSet Fds_LKE(object b_tso, string b_ham) { return Fds_LKE(Fa_GTRI(b_tso), b_ham); }

        /// <summary>Runs b_ham with the values a_gtri and returns its first result set (an empty table when it gives none).</summary>
        public static DataTable Fdt_LKE(object[] a_gtri, string b_ham)
        {
            DataSet b_ds = Fds_LKE(a_gtri, b_ham);
            if (b_ds.Tables.Count == 0) return new DataTable();
            DataTable b_dt = b_ds.Tables[0];
            b_ds.Tables.Remove(b_dt);
            return b_dt;
        }
        public static DataTable Fdt_LKE(object b_tso, string b_ham) { return Fdt_LKE(Fa_GTRI(b_tso), b_ham); }
        public static DataTable Fdt_LKE(string b_ham) { return Fdt_LKE(new object[0], b_ham); }

        /// <summary>Runs b_ham with the values a_gtri for what it does, not for rows.</summary>
        public static void P_GOIHAM(object[] a_gtri, string b_ham)
        {
            using (SqlConnection b_cn = Fcn_KNOI())
            {
                SqlHelper.ExecuteNonQuery(b_cn, null, CommandType.Text, SqlHelper.Fs_EXEC(b_ham, a_gtri == null ? 0 : a_gtri.Length), SqlHelper.Fa_THAMSO(a_gtri));
            }
        }
        public static void P_GOIHAM(object b_tso, string b_ham) { P_GOIHAM(Fa_GTRI(b_tso), b_ham); }

        /// <summary>
        /// Runs b_ham and reads its first result set through a data reader into a table: the
        /// long lists (search screens) come this way, row by row.
        /// </summary>
        public static DataTable Fdt_LK_DR(object[] a_gtri, string b_ham)
        {
            using (SqlConnection b_cn = Fcn_KNOI())
            using (SqlDataReader b_dr = SqlHelper.ExecuteReader(b_cn, null, CommandType.Text, SqlHelper.Fs_EXEC(b_ham, a_gtri == null ? 0 : a_gtri.Length), SqlHelper.Fa_THAMSO(a_gtri), DbConnectionOwnership.External))
            {
                DataTable b_dt = new DataTable();
                b_dt.Load(b_dr);
                return b_dt;
            }
        }

        /// <summary>Fdt_LK_DR for a procedure without values.</summary>
        public static DataTable Fdt_LK_RD(string b_ham) { return Fdt_LK_DR(new object[0], b_ham); }
    }
}
