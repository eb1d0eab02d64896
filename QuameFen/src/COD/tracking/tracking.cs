using System;
using System.Configuration;
using System.Net;

namespace COD.tracking
{
    /// <summary>
    /// Client of the tracking service that keeps the photos and scanned files of parcels and
    /// trips, signed in with the unit, user and password of the session. Its address is the
    /// appSettings entry dv_tracking; a failed upload throws WebException, which the screens catch
    /// and go on without the upload.
    /// </summary>
    public class tracking
    {
        /// <summary>
        /// Uploads a parcel's photo under the given file name; returns the service's answer.
        /// </summary>
        public string CAP_NHAT_ANH(string ma_dvi, string nsd, string pas, string so_id, byte[] anh, string ten_anh)
        {
            return P_GUI(ConfigurationManager.AppSettings["dv_tracking"], "CAP_NHAT_ANH", new { ma_dvi, nsd, pas, so_id, anh, ten_anh });
        }

        /// <summary>
        /// Uploads a scanned file; returns the name the service stores it under.
        /// </summary>
        public string CAP_NHAT_FILE(string ma_dvi, string nsd, string pas, byte[] noi_dung, string ten_file)
        {
            return P_GUI(ConfigurationManager.AppSettings["dv_tracking"], "CAP_NHAT_FILE", new { ma_dvi, nsd, pas, noi_dung, ten_file });
        }

        /// <summary>
        /// Posts the values as one JSON object (byte arrays as base-64 text) to address/method and
        /// returns the reply text, read as UTF-8. A failed request reaches the caller.
        /// </summary>
        public static string P_GUI(string b_dia_chi, string b_ham, object b_gia_tri)
        {
            using (WebClient b_wc = new WebClient())
            {
                b_wc.Encoding = System.Text.Encoding.UTF8;
                b_wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                return b_wc.UploadString(b_dia_chi + "/" + b_ham, Newtonsoft.Json.JsonConvert.SerializeObject(b_gia_tri));
            }
        }

        /// <summary>
        /// The text of the page at url (an HTTP GET, read as UTF-8); the main windows read the
        /// exchange-rate list with it. A failed request reaches the caller.
        /// </summary>
        public string GetResponse(string url)
        {
            using (WebClient b_wc = new WebClient())
            {
                b_wc.Encoding = System.Text.Encoding.UTF8;
                return b_wc.DownloadString(url);
            }
        }
    }
}
