using System;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace COD.apidb
{
    /// <summary>
    /// Lớp gọi thủ tục cho màn hình chính (dashboard): gọi thủ tục b_ham với các giá trị b_dt theo
    /// vị trí và trả kết quả (mọi bảng) dưới dạng chuỗi JSON của DataSet, như các hàm gọi đọc lại
    /// bằng JsonConvert.DeserializeObject&lt;DataSet&gt; hoặc tìm ":1" trong đó.
    /// b_ketnoi là tên kết nối: kết nối của chương trình (Cthuvien.dbsql.Fcn_KNOI).
    /// </summary>
    public class dbsql
    {
        public string Api_Fds_LKE(object[] b_dt, string b_ham, string b_ketnoi)
        {
            DataSet b_ds = new DataSet();
            using (SqlConnection b_cn = Cthuvien.dbsql.Fcn_KNOI())
            using (SqlCommand b_cmd = b_cn.CreateCommand())
            {
                string b_ts = "";
                for (int i = 0; b_dt != null && i < b_dt.Length; i++)
                {
                    b_ts += (i == 0 ? " " : ", ") + "@p" + i;
                    b_cmd.Parameters.AddWithValue("@p" + i, b_dt[i] ?? DBNull.Value);
                }
                b_cmd.CommandText = "EXEC " + b_ham + b_ts;
                if (b_cn.State != ConnectionState.Open) b_cn.Open();
                using (SqlDataAdapter b_da = new SqlDataAdapter(b_cmd)) b_da.Fill(b_ds);
            }
            return JsonConvert.SerializeObject(b_ds);
        }
    }
}
