using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using Microsoft.ApplicationBlocks.Data;

namespace Cthuvien
{
    /// <summary>
    /// Table work on an open channel (kenh.ckenh): counts, look-ups, lists, deletes and inserts
    /// built from table and field names, with the values as parameters. A field name may end
    /// with its comparison ("ma=", "ngay>=", "ten like"); a bare name compares with "=".
    /// b_loai 1 asks for the first value (null when there is none), any other b_loai for the
    /// whole table.
    /// </summary>
    public class dbxly
    {
        private static string Fs_DK(string[] a_truong, object[] a_gtri, List<SqlParameter> a_ts)
        {
            if (a_truong == null || a_truong.Length == 0) return "";
            string b_s = "";
            for (int b_i = 0; b_i < a_truong.Length; b_i++)
            {
                string b_tr = a_truong[b_i].Trim();
                string b_ss = b_tr.EndsWith("=") || b_tr.EndsWith("<") || b_tr.EndsWith(">") || b_tr.ToLower().EndsWith(" like") ? b_tr : b_tr + "=";
                string b_ten = "@w" + a_ts.Count;
                b_s += (b_i == 0 ? "" : " and ") + b_ss + b_ten;
                a_ts.Add(new SqlParameter(b_ten, a_gtri[b_i] ?? DBNull.Value));
            }
            return b_s;
        }

        private static object Fobj_CHAY(kenh.ckenh kn, int b_loai, string b_lenh, List<SqlParameter> a_ts)
        {
            DataSet b_ds = SqlHelper.ExecuteDataset(kn.cn, kn.tr, CommandType.Text, b_lenh, a_ts == null ? new SqlParameter[0] : a_ts.ToArray());
            DataTable b_dt = b_ds.Tables.Count > 0 ? b_ds.Tables[0] : new DataTable();
            if (b_loai == 1) return b_dt.Rows.Count > 0 && b_dt.Columns.Count > 0 && b_dt.Rows[0][0] != DBNull.Value ? b_dt.Rows[0][0] : null;
            return b_dt;
        }

        private static object Fobj_LKE(kenh.ckenh kn, string b_tu, int b_loai, string b_lke, string b_noi, string[] a_truong, object[] a_gtri, string b_xep)
        {
            List<SqlParameter> a_ts = new List<SqlParameter>();
            string b_dk = Fs_DK(a_truong, a_gtri, a_ts);
            if (!string.IsNullOrEmpty(b_noi)) b_dk = b_dk == "" ? b_noi : "(" + b_noi + ") and " + b_dk;
            string b_lenh = "select " + (string.IsNullOrEmpty(b_lke) ? "*" : b_lke) + " from " + b_tu + (b_dk == "" ? "" : " where " + b_dk) + (b_xep ?? "");
            return Fobj_CHAY(kn, b_loai, b_lenh, a_ts);
        }

        // ---- lists
        public static object Fobj_LKE(kenh.ckenh kn, int b_loai, string b_lenh) { return Fobj_CHAY(kn, b_loai, b_lenh, null); }
        public static object Fobj_LKE(kenh.ckenh kn, string b_bang, int b_loai, string b_lke, string b_xep)
        { return Fobj_LKE(kn, b_bang, b_loai, b_lke, "", null, null, b_xep); }
        public static object Fobj_LKE(kenh.ckenh kn, string b_bang, int b_loai, string b_lke, string b_truong, object b_gtri, string b_xep)
        { return Fobj_LKE(kn, b_bang, b_loai, b_lke, "", new string[] { b_truong }, new object[] { b_gtri }, b_xep); }
        public static object Fobj_LKE(kenh.ckenh kn, string b_bang, int b_loai, string b_lke, string[] a_truong, object[] a_gtri, string b_xep)
        { return Fobj_LKE(kn, b_bang, b_loai, b_lke, "", a_truong, a_gtri, b_xep); }
        public static object Fobj_LKE(kenh.ckenh kn, string[] a_bang, int b_loai, string b_lke, string b_noi, string b_xep)
        { return Fobj_LKE(kn, string.Join(",", a_bang), b_loai, b_lke, b_noi, null, null, b_xep); }
        public static object Fobj_LKE(kenh.ckenh kn, string[] a_bang, int b_loai, string b_lke, string b_noi, string b_truong, object b_gtri, string b_xep)
        { return Fobj_LKE(kn, string.Join(",", a_bang), b_loai, b_lke, b_noi, new string[] { b_truong }, new object[] { b_gtri }, b_xep); }
        public static object Fobj_LKE(kenh.ckenh kn, string[] a_bang, int b_loai, string b_lke, string b_noi, string[] a_truong, object[] a_gtri, string b_xep)
        { return Fobj_LKE(kn, string.Join(",", a_bang), b_loai, b_lke, b_noi, a_truong, a_gtri, b_xep); }

        /// <summary>b_kq of the first row of b_bang whose b_truong is b_ma; null when there is none.</summary>
        public static object Fobj_TEN(kenh.ckenh kn, string b_bang, string b_kq, string b_truong, object b_ma)
        { return Fobj_LKE(kn, b_bang, 1, b_kq, "", new string[] { b_truong }, new object[] { b_ma }, ""); }

        // ---- counts
        public static int Fi_KTRA(kenh.ckenh kn, string b_bang) { return Fi_KTRA(kn, b_bang, new string[0], new object[0]); }
        public static int Fi_KTRA(kenh.ckenh kn, string b_bang, string b_truong, object b_gtri) { return Fi_KTRA(kn, b_bang, new string[] { b_truong }, new object[] { b_gtri }); }
        /// <summary>The number of rows of b_bang meeting the conditions.</summary>
        public static int Fi_KTRA(kenh.ckenh kn, string b_bang, string[] a_truong, object[] a_gtri)
        { return Convert.ToInt32(Fobj_LKE(kn, b_bang, 1, "count(*)", "", a_truong, a_gtri, "") ?? 0); }

        /// <summary>Whether b_bang holds a row whose b_truong is b_ktra.</summary>
        public static bool Fb_KTRA(kenh.ckenh kn, string b_bang, string b_truong, string b_ktra)
        { return Fi_KTRA(kn, b_bang, b_truong, b_ktra) > 0; }

        // ---- changes (inside the caller's transaction when it has one)
        public static void P_XOA(kenh.ckenh kn, string b_bang, string b_truong, object b_ma) { P_XOA(kn, b_bang, new string[] { b_truong }, new object[] { b_ma }); }
        /// <summary>Deletes the rows of b_bang meeting the conditions.</summary>
        public static void P_XOA(kenh.ckenh kn, string b_bang, string[] a_truong, object[] a_ma)
        {
            List<SqlParameter> a_ts = new List<SqlParameter>();
            string b_dk = Fs_DK(a_truong, a_ma, a_ts);
            SqlHelper.ExecuteNonQuery(kn.cn, kn.tr, CommandType.Text, "delete from " + b_bang + (b_dk == "" ? "" : " where " + b_dk), a_ts.ToArray());
        }

        /// <summary>Inserts every row of b_dt into b_bang, column by column of b_dt.</summary>
        public static void P_NH(kenh.ckenh kn, string b_bang, DataTable b_dt)
        {
            string b_cot = "", b_gt = "";
            for (int b_j = 0; b_j < b_dt.Columns.Count; b_j++)
            {
                b_cot += (b_j == 0 ? "" : ",") + b_dt.Columns[b_j].ColumnName;
                b_gt += (b_j == 0 ? "" : ",") + "@p" + b_j;
            }
            string b_lenh = "insert into " + b_bang + "(" + b_cot + ") values(" + b_gt + ")";
            foreach (DataRow b_dr in b_dt.Rows)
                SqlHelper.ExecuteNonQuery(kn.cn, kn.tr, CommandType.Text, b_lenh, SqlHelper.Fa_THAMSO(b_dr.ItemArray));
        }

        // ---- files over the web (report and Excel templates)
        /// <summary>The content of b_url in memory; null when it can't be fetched.</summary>
        public static Stream GetStreamFromUrl(string b_url)
        {
            try
            {
                using (WebClient b_wc = new WebClient())
                {
                    byte[] b_nd = b_wc.DownloadData(b_url);
                    return new MemoryStream(b_nd);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>Writes the stream to b_file (its folder is made when missing); no stream (a failed download) writes nothing.</summary>
        public static void SaveStreamToFile(string b_file, Stream b_stream)
        {
            if (b_stream == null) return;
            string b_thumuc = Path.GetDirectoryName(b_file);
            if (!string.IsNullOrEmpty(b_thumuc) && !Directory.Exists(b_thumuc)) Directory.CreateDirectory(b_thumuc);
            if (b_stream.CanSeek) b_stream.Position = 0;
            using (FileStream b_fs = File.Create(b_file)) b_stream.CopyTo(b_fs);
        }
    }
}
