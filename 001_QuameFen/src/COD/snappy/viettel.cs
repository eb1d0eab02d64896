using System.Net;

namespace COD.snappy
{
    /// <summary>
    /// Client of the couriers' services (VNPost, Viettel Post, J&amp;T, GHTK, GHSV, HBB, Best, 247,
    /// the route log) that the manifest screens call to create orders, read their state and fetch
    /// tokens. The first commit names the calls and reads their JSON replies, but holds neither the
    /// client nor the services' addresses, so no call can be made from here: each fails as an
    /// unreachable service does (as COD.tracking.tracking does), and the screens handle it as they
    /// handle a failed call. The QR codes are made here, as norrodor makes them.
    /// </summary>
    public class viettel : norrodor
    {
        static string P_KHONG_CO_DICH_VU(string b_ham)
        {
            throw new WebException("Không có địa chỉ dịch vụ của hãng vận chuyển cho " + b_ham, WebExceptionStatus.NameResolutionFailure);
        }

        /// <summary>QR image of a text (a tracking address), as qrcode_cpn gives it.</summary>
        public string qrcode(string b_noi_dung) { return qrcode_cpn(null, b_noi_dung); }

        public string vnpost_tao_don(params object[] b_tso) { return P_KHONG_CO_DICH_VU("vnpost_tao_don"); }
        public string vnpost_info(params object[] b_tso) { return P_KHONG_CO_DICH_VU("vnpost_info"); }
        public string viettel_tao_don(params object[] b_tso) { return P_KHONG_CO_DICH_VU("viettel_tao_don"); }
        public string jnt_tao_don(params object[] b_tso) { return P_KHONG_CO_DICH_VU("jnt_tao_don"); }
        public string hbb_tao_don(params object[] b_tso) { return P_KHONG_CO_DICH_VU("hbb_tao_don"); }
        public string ghsv_tao_don(params object[] b_tso) { return P_KHONG_CO_DICH_VU("ghsv_tao_don"); }
        public string ghsv_info(params object[] b_tso) { return P_KHONG_CO_DICH_VU("ghsv_info"); }
        public string ghtk_tao_don(params object[] b_tso) { return P_KHONG_CO_DICH_VU("ghtk_tao_don"); }
        public string ghtk_info(params object[] b_tso) { return P_KHONG_CO_DICH_VU("ghtk_info"); }
        public string best_lay_token(params object[] b_tso) { return P_KHONG_CO_DICH_VU("best_lay_token"); }
        public string lay_token_247(params object[] b_tso) { return P_KHONG_CO_DICH_VU("lay_token_247"); }
        public string snappy_lo_trinh(params object[] b_tso) { return P_KHONG_CO_DICH_VU("snappy_lo_trinh"); }
    }
}
