/*
 * Each public method gathers its parameters into an anonymous object and hands it, with a service
 * key and the remote method's name, to P_GOI. P_GOI looks up the address stored under "dv_" plus
 * that key, passes everything to tracking.P_GUI, and returns its reply text unchanged. The methods
 * here keep no fields of their own, so each call stands alone and they can be called in any order.
 */
using System.Configuration;

namespace COD.snappy
{
    /// <summary>
    /// Client of the couriers' services (VNPost, Viettel Post, J&amp;T, GHTK, GHSV, HBB/247, Best,
    /// the route log) that the manifest screens call to create orders, read their state and fetch
    /// tokens. Each call sends its values as one JSON object, named as the parameters, to
    /// "service address/method name" (the address is the service's appSettings entry) and returns
    /// the service's reply text, which the screens parse; a failed call throws WebException. The QR
    /// codes are made here, as norrodor makes them.
    /// </summary>
    public class viettel : norrodor
    {
        /// <summary>
        /// This is the shared path for every call below: b_dich_vu picks the service address, b_ham
        /// names the remote method, and b_gia_tri carries the values. The keys used are vnpost,
        /// viettelpost, jnt, 247, ghsv, ghtk, best and snappy, so each one needs a matching dv_
        /// entry, for example dv_ghtk for the GHTK calls.
        /// </summary>
        static string P_GOI(string b_dich_vu, string b_ham, object b_gia_tri)
        {
            // ConfigurationManager.AppSettings returns null when the key is absent, and that null
            // is then handed to P_GUI as the address.
            return COD.tracking.tracking.P_GUI(ConfigurationManager.AppSettings["dv_" + b_dich_vu], b_ham, b_gia_tri);
        }

        /// <summary>QR image of a text (a tracking address), as qrcode_cpn gives it.</summary>
        public string qrcode(string b_noi_dung) { return qrcode_cpn(null, b_noi_dung); }

        /// <summary>
        /// Every value travels as a string, including weight, cod and kgia, so the caller decides
        /// how numbers are written.
        /// </summary>
        public string vnpost_tao_don(string token, string customerCode, string contractCode
            , string sender_name, string sender_phone, string sender_address, string sender_province_code, string sender_province_name, string sender_district_code, string sender_district_name, string sender_commune_code, string sender_commune_name
            , string receiver_name, string receiver_address, string receiver_province_code, string receiver_province_name, string receiver_district_code, string receiver_district_name, string receiver_commune_code, string receiver_commune_name, string receiver_phone
            , string content_note, string weight, string send_type, string cod, string kgia, string so_bill, string chi_dan)
        {
            // The anonymous object takes each member name from the variable it is given, so
            // renaming a parameter here also renames that value in the request; the same holds for
            // every method below.
            return P_GOI("vnpost", "vnpost_tao_don", new
            {
                token, customerCode, contractCode, sender_name, sender_phone, sender_address, sender_province_code, sender_province_name, sender_district_code, sender_district_name, sender_commune_code, sender_commune_name,
                receiver_name, receiver_address, receiver_province_code, receiver_province_name, receiver_district_code, receiver_district_name, receiver_commune_code, receiver_commune_name, receiver_phone,
                content_note, weight, send_type, cod, kgia, so_bill, chi_dan
            });
        }

        /// <summary>
        /// Unlike the GHSV calls, this lookup sends no token, only ma_kh and Client_Code.
        /// </summary>
        public string vnpost_info(string ma_kh, string Client_Code) { return P_GOI("vnpost", "vnpost_info", new { ma_kh, Client_Code }); }

        /// <summary>
        /// The upper-case parameter names become the request's member names as written, so their
        /// case is part of what the service receives.
        /// </summary>
        public string viettel_tao_don(string token, string ORDER_NUMBER, string GROUPADDRESS_ID
            , string SENDER_FULLNAME, string SENDER_ADDRESS, string SENDER_PHONE, string SENDER_EMAIL, string SENDER_WARD, string SENDER_DISTRICT, string SENDER_PROVINCE
            , string RECEIVER_FULLNAME, string RECEIVER_ADDRESS, string RECEIVER_PHONE, string RECEIVER_EMAIL, string RECEIVER_WARD, string RECEIVER_DISTRICT, string RECEIVER_PROVINCE
            , string PRODUCT_NAME, string PRODUCT_DESCRIPTION, string PRODUCT_QUANTITY, string PRODUCT_PRICE, string PRODUCT_WEIGHT, string PRODUCT_TYPE
            , string ORDER_PAYMENT, string ORDER_SERVICE, string ORDER_SERVICE_ADD, string ORDER_NOTE, string MONEY_COLLECTION, string item)
        {
            return P_GOI("viettelpost", "viettel_tao_don", new
            {
                token, ORDER_NUMBER, GROUPADDRESS_ID, SENDER_FULLNAME, SENDER_ADDRESS, SENDER_PHONE, SENDER_EMAIL, SENDER_WARD, SENDER_DISTRICT, SENDER_PROVINCE,
                RECEIVER_FULLNAME, RECEIVER_ADDRESS, RECEIVER_PHONE, RECEIVER_EMAIL, RECEIVER_WARD, RECEIVER_DISTRICT, RECEIVER_PROVINCE,
                PRODUCT_NAME, PRODUCT_DESCRIPTION, PRODUCT_QUANTITY, PRODUCT_PRICE, PRODUCT_WEIGHT, PRODUCT_TYPE,
                ORDER_PAYMENT, ORDER_SERVICE, ORDER_SERVICE_ADD, ORDER_NOTE, MONEY_COLLECTION, item
            });
        }

        /// <summary>
        /// The J&amp;T password is sent in the same object as the token, alongside the order
        /// values.
        /// </summary>
        public string jnt_tao_don(string token, string password, string customerid, string txlogisticid, string servicetype,
            string sender_name, string sender_mobile, string sender_prov, string sender_city, string sender_area, string sender_address,
            string receiver_name, string receiver_mobile, string receiver_prov, string receiver_city, string receiver_area, string receiver_address,
            string goodsvalue, string weight, string remark, string item, string cod)
        {
            return P_GOI("jnt", "jnt_tao_don", new
            {
                token, password, customerid, txlogisticid, servicetype, sender_name, sender_mobile, sender_prov, sender_city, sender_area, sender_address,
                receiver_name, receiver_mobile, receiver_prov, receiver_city, receiver_area, receiver_address, goodsvalue, weight, remark, item, cod
            });
        }

        /// <summary>
        /// RealWeight is the only non-string value in this class and goes in as a double, while
        /// Length, Width, Height and the amounts stay strings. This call and lay_token_247 share
        /// the 247 key and therefore one configured address.
        /// </summary>
        public string hbb_tao_don(string clientId, string token, string ClientHubID, string SenderPhone, string ReceiverPhone, string ReceiverName, string ReceiverAddress, string ReceiverProvinceName, string ReceiverDistrictName, string ReceiverWardName, string FRPhone, string FRProvinceName, string FRDistrictName, string FRWardName, string FRDetailAddress, string FRFullAddress, double RealWeight, string Length, string Width, string Height, string Quantity, string Note, string ServiceTypeID, string MailerType, string CODAmount, string ExternalCode, string InformFee, string gtgt)
        {
            return P_GOI("247", "hbb_tao_don", new
            {
                clientId, token, ClientHubID, SenderPhone, ReceiverPhone, ReceiverName, ReceiverAddress, ReceiverProvinceName, ReceiverDistrictName, ReceiverWardName,
                FRPhone, FRProvinceName, FRDistrictName, FRWardName, FRDetailAddress, FRFullAddress, RealWeight, Length, Width, Height, Quantity, Note,
                ServiceTypeID, MailerType, CODAmount, ExternalCode, InformFee, gtgt
            });
        }

        public string ghsv_tao_don(string token, string shop_id, string Product, string Weight, string Price, string Client_Code, string to_province, string to_district, string to_ward, string to_address, string to_name, string to_phone, string Value, string note)
        {
            return P_GOI("ghsv", "ghsv_tao_don", new { token, shop_id, Product, Weight, Price, Client_Code, to_province, to_district, to_ward, to_address, to_name, to_phone, Value, note });
        }

        /// <summary>
        /// The GHSV order and status calls both use the dv_ghsv address and both send a token.
        /// </summary>
        public string ghsv_info(string token, string Client_Code) { return P_GOI("ghsv", "ghsv_info", new { token, Client_Code }); }

        /// <summary>
        /// The GHTK calls send ma_dvi where the other couriers send a token or customer code, and
        /// they carry no sender fields.
        /// </summary>
        public string ghtk_tao_don(string ma_dvi, string receiver_name, string receiver_address, string receiver_province_code, string receiver_district_code, string receiver_commune_code, string receiver_phone, string content_note, string cod, string kgia, string so_bill, string ngay_pick, string item)
        {
            return P_GOI("ghtk", "ghtk_tao_don", new { ma_dvi, receiver_name, receiver_address, receiver_province_code, receiver_district_code, receiver_commune_code, receiver_phone, content_note, cod, kgia, so_bill, ngay_pick, item });
        }

        /// <summary>
        /// This status lookup is keyed by ma_dvi and so_bill and goes through the dv_ghtk address.
        /// </summary>
        public string ghtk_info(string ma_dvi, string so_bill) { return P_GOI("ghtk", "ghtk_info", new { ma_dvi, so_bill }); }
        /// <summary>
        /// Both token calls send the same ma_kh and pass pair. They differ only in service key and
        /// remote method name, so Best and 247 credentials go to different addresses.
        /// </summary>
        public string best_lay_token(string ma_kh, string pass) { return P_GOI("best", "best_lay_token", new { ma_kh, pass }); }
        public string lay_token_247(string ma_kh, string pass) { return P_GOI("247", "lay_token_247", new { ma_kh, pass }); }

        /// <summary>
        /// Unlike the other methods, this one sends a route-log entry rather than an order, and
        /// every value, stt and so_id included, goes as a string.
        /// </summary>
        public string snappy_lo_trinh(string so_bill, string trang_thai, string stt, string ngay_ht, string buu_cuc, string so_id)
        {
            return P_GOI("snappy", "snappy_lo_trinh", new { so_bill, trang_thai, stt, ngay_ht, buu_cuc, so_id });
        }
    }
}
