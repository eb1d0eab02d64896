using System;
using System.Data;
using System.Data.SqlClient;
using Cthuvien;

namespace Express
{
    /// <summary>
    /// Database calls of the Express screens: connections to the session's database and stored
    /// procedures called with named, typed parameters. The database's error reaches the caller.
    /// </summary>
    public static class SqlDb
    {
        /// <summary>A connection to the session's database, not yet open: the caller opens it.</summary>
        public static SqlConnection CreateConnection()
        {
            return new SqlConnection(kenh.Fdr_TSO_KNOI(se.Fse_KTRA().dns)["kn_s"].ToString());
        }

        public static SqlConnection CreateKetNoi() { return CreateConnection(); }

        /// <summary>A parameter of the given type; a null value is sent as NULL.</summary>
        public static SqlParameter P(string b_ten, SqlDbType b_kieu, object b_gtri, int? b_dai = null)
        {
            SqlParameter b_p = new SqlParameter(b_ten, b_kieu);
            if (b_dai.HasValue) b_p.Size = b_dai.Value;
            b_p.Value = b_gtri ?? DBNull.Value;
            return b_p;
        }

        static SqlCommand Fcmd_THUTUC(SqlConnection b_cn, string b_thutuc, SqlParameter[] a_tso)
        {
            SqlCommand b_cmd = new SqlCommand(b_thutuc, b_cn);
            b_cmd.CommandType = CommandType.StoredProcedure;
            b_cmd.Parameters.AddRange(a_tso);
            return b_cmd;
        }

        /// <summary>Runs the procedure and returns its first result set.</summary>
        public static DataTable ExecDataTable(string b_thutuc, params SqlParameter[] a_tso)
        {
            using (SqlConnection b_cn = CreateConnection())
            using (SqlDataAdapter b_da = new SqlDataAdapter(Fcmd_THUTUC(b_cn, b_thutuc, a_tso)))
            {
                DataTable b_dt = new DataTable();
                b_da.Fill(b_dt);
                return b_dt;
            }
        }

        /// <summary>Runs the procedure; returns the number of rows it changed.</summary>
        public static int ExecNonQuery(string b_thutuc, params SqlParameter[] a_tso)
        {
            using (SqlConnection b_cn = CreateConnection())
            {
                b_cn.Open();
                return Fcmd_THUTUC(b_cn, b_thutuc, a_tso).ExecuteNonQuery();
            }
        }
    }
}
