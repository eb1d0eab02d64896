using System;
using System.Data;
using System.Data.SqlClient;

namespace Microsoft.ApplicationBlocks.Data
{
    /// <summary>
    /// SQL Server helper behind Cthuvien.dbsql and Cthuvien.dbxly: builds a command on a given
    /// connection (and transaction) and runs it. Stored procedures are called by name with their
    /// values by position: "EXEC name @p0, @p1 ...", one SqlParameter per value, so no
    /// parameter lookup is asked of the server.
    /// </summary>
    public sealed class SqlHelper
    {
        private SqlHelper() { }

        /// <summary>The text "EXEC name @p0, @p1 ..." for b_sl values.</summary>
        internal static string Fs_EXEC(string b_ham, int b_sl)
        {
            System.Text.StringBuilder b_s = new System.Text.StringBuilder("EXEC " + b_ham);
            for (int b_i = 0; b_i < b_sl; b_i++) b_s.Append(b_i == 0 ? " @p" : ", @p").Append(b_i);
            return b_s.ToString();
        }

        /// <summary>One SqlParameter @p0, @p1 ... per value; null goes as DBNull.</summary>
        internal static SqlParameter[] Fa_THAMSO(object[] a_gtri)
        {
            if (a_gtri == null) return new SqlParameter[0];
            SqlParameter[] a_ts = new SqlParameter[a_gtri.Length];
            for (int b_i = 0; b_i < a_gtri.Length; b_i++)
            {
                object b_gtri = a_gtri[b_i] ?? DBNull.Value;
                a_ts[b_i] = new SqlParameter("@p" + b_i, b_gtri);
                // An empty byte array has no type SqlClient can infer from it.
                if (b_gtri is byte[]) a_ts[b_i].SqlDbType = SqlDbType.VarBinary;
            }
            return a_ts;
        }

        private static SqlCommand PrepareCommand(SqlConnection connection, SqlTransaction transaction, CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            if (connection == null) throw new ArgumentNullException("connection");
            if (connection.State != ConnectionState.Open) connection.Open();
            SqlCommand command = new SqlCommand(commandText, connection);
            command.CommandType = commandType;
            if (transaction != null) command.Transaction = transaction;
            if (commandParameters != null)
                foreach (SqlParameter p in commandParameters) command.Parameters.Add(p);
            return command;
        }

        public static DataSet ExecuteDataset(SqlConnection connection, SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlCommand cmd = PrepareCommand(connection, transaction, commandType, commandText, commandParameters))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                da.Fill(ds);
                cmd.Parameters.Clear();
                return ds;
            }
        }

        public static DataSet ExecuteDataset(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            return ExecuteDataset(connection, null, commandType, commandText, commandParameters);
        }

        public static int ExecuteNonQuery(SqlConnection connection, SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlCommand cmd = PrepareCommand(connection, transaction, commandType, commandText, commandParameters))
            {
                int b_kq = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return b_kq;
            }
        }

        /// <summary>
        /// A reader on the connection. With Internal ownership the connection closes with the
        /// reader; with External the caller keeps it.
        /// </summary>
        public static SqlDataReader ExecuteReader(SqlConnection connection, SqlTransaction transaction, CommandType commandType, string commandText, SqlParameter[] commandParameters, DbConnectionOwnership connectionOwnership)
        {
            SqlCommand cmd = PrepareCommand(connection, transaction, commandType, commandText, commandParameters);
            SqlDataReader dr = connectionOwnership == DbConnectionOwnership.External
                ? cmd.ExecuteReader()
                : cmd.ExecuteReader(CommandBehavior.CloseConnection);
            return dr;
        }
    }
}
