using System;
using System.Net;

namespace COD.tracking
{
    /// <summary>
    /// Client of the tracking service that keeps the photos and scanned files of parcels and
    /// trips, signed in with the unit, user and password of the session. The first commit names
    /// the service's calls but holds neither the client nor the service's address, so no upload
    /// can be made from here: each upload fails as an unreachable service does, and the screens,
    /// which catch it, go on without the upload.
    /// </summary>
    public class tracking
    {
        /// <summary>
        /// Uploads a parcel's photo under the given file name; returns the service's answer.
        /// </summary>
        public string CAP_NHAT_ANH(string ma_dvi, string nsd, string pas, string so_id, byte[] anh, string ten_anh)
        {
            throw new WebException("Không có địa chỉ dịch vụ tracking để cập nhật ảnh " + ten_anh, WebExceptionStatus.NameResolutionFailure);
        }

        /// <summary>
        /// Uploads a scanned file; returns the name the service stores it under.
        /// </summary>
        public string CAP_NHAT_FILE(string ma_dvi, string nsd, string pas, byte[] noi_dung, string ten_file)
        {
            throw new WebException("Không có địa chỉ dịch vụ tracking để cập nhật file " + ten_file, WebExceptionStatus.NameResolutionFailure);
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
