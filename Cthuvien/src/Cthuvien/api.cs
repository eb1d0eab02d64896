using System;
using System.Collections.Specialized;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace Cthuvien
{
    /// <summary>Calls of outside web services (RestSharp); the JSON answer comes back as a table.</summary>
    public class api
    {
        /// <summary>
        /// Sends the values as a form to b_url with the method b_kieu ("POST", "GET" ...) and
        /// returns the answer as a table: an array gives one row per item; an object gives the
        /// first array it holds (such as its "Data"), or else one row of its fields. A refused
        /// call throws with the service's answer.
        /// </summary>
        public static DataTable P_CALL_API(string b_url, string b_kieu, NameValueCollection a_gtri)
        {
            Method b_pt;
            if (!Enum.TryParse((b_kieu ?? "POST").Trim(), true, out b_pt)) b_pt = Method.Post;
            using (RestClient b_kh = new RestClient(b_url))
            {
                RestRequest b_yc = new RestRequest("", b_pt);
                if (a_gtri != null)
                    foreach (string b_ten in a_gtri.AllKeys) b_yc.AddParameter(b_ten, a_gtri[b_ten]);
                RestResponse b_tl = b_kh.Execute(b_yc);
                if (!b_tl.IsSuccessful) throw new Exception("loi:" + (b_tl.ErrorMessage ?? b_tl.Content ?? b_tl.StatusCode.ToString()) + ":loi");
                return Fdt_JSON(b_tl.Content);
            }
        }

        /// <summary>A JSON answer as a table (see P_CALL_API); an empty answer gives an empty table.</summary>
        private static DataTable Fdt_JSON(string b_json)
        {
            if (string.IsNullOrWhiteSpace(b_json)) return new DataTable();
            JToken b_tk = JToken.Parse(b_json);
            if (b_tk is JObject)
            {
                foreach (JProperty b_p in ((JObject)b_tk).Properties())
                    if (b_p.Value is JArray) { b_tk = b_p.Value; break; }
            }
            DataTable b_dt = new DataTable();
            JArray a_tk = b_tk as JArray ?? new JArray(b_tk);
            foreach (JToken b_h in a_tk)
            {
                DataRow b_dr = b_dt.NewRow();
                if (b_h is JObject)
                {
                    foreach (JProperty b_p in ((JObject)b_h).Properties())
                    {
                        if (!b_dt.Columns.Contains(b_p.Name)) b_dt.Columns.Add(b_p.Name, typeof(string));
                        b_dr[b_p.Name] = b_p.Value.Type == JTokenType.Null ? (object)DBNull.Value
                            : b_p.Value is JValue ? ((JValue)b_p.Value).ToString(System.Globalization.CultureInfo.InvariantCulture) : b_p.Value.ToString(Formatting.None);
                    }
                }
                else
                {
                    if (!b_dt.Columns.Contains("gtri")) b_dt.Columns.Add("gtri", typeof(string));
                    b_dr["gtri"] = b_h.ToString(Formatting.None);
                }
                b_dt.Rows.Add(b_dr);
            }
            return b_dt;
        }
    }
}
