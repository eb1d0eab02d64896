/*
 * Wraps the calls that create carrier orders, fetch tokens and fetch tracking routes on
 * COD.snappy.viettel, and turns the JSON text each call returns into a DataTable or a plain
 * string, mostly by editing the text before Json.NET reads it. The same form part handles the
 * dispatch-confirmation screen. It lists confirmation documents, loads one chosen from a grid, and
 * marks or unmarks bill rows in gr_lke through the xac_nhan column. It can also delete the loaded
 * document, and it moves to a scanned bill's row to edit the column picked by the option boxes.
 * Several handlers share the field b_so_id_ctu, which holds the loaded document id and is reset to
 * "0" by P_MOI, and the ultraDataSource1 source bound to gr_lke.
 */
using System;
using System.Text.RegularExpressions;
using COD.snappy;
using ExcelDataReader;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace transporter.Forms.KT
{
    public partial class bke_di : Cthuvien.fnhap
    {
        /// <summary>
        /// Sends every field unchanged to vnpost_tao_don, except the receiver address and the
        /// weight, and returns the reply as a DataTable. On success, the table's columns are the
        /// order object's fields. Otherwise they are the reply envelope's own fields.
        /// </summary>
        DataTable P_VNPOST_TAO_DON(string b_token, string b_customerCode, string b_contractCode
            , string b_sender_name, string b_sender_phone, string b_sender_address, string b_sender_province_code, string b_sender_province_name, string b_sender_district_code, string b_sender_district_name, string b_sender_commune_code, string b_sender_commune_name
            , string b_receiver_name, string b_receiver_address, string b_receiver_province_code, string b_receiver_province_name, string b_receiver_district_code, string b_receiver_district_name, string b_receiver_commune_code, string b_receiver_commune_name, string b_receiver_phone
            , string b_content_note, string b_weight, string b_send_type, string b_cod, string b_kgia, string b_so_bill, string b_chi_dan)
        {
            // Only the receiver address goes through toUnicode before sending; sender fields,
            // names and notes are passed as given.
            b_receiver_address = toUnicode(b_receiver_address);
            try
            {
                // Rounds the weight to a whole number, e.g. "1.6" becomes "2". Math.Round uses
                // banker's rounding by default, so "2.5" becomes "2". Parsing uses the current
                // culture. If parsing fails, as with an empty or non-numeric value, the empty
                // catch leaves the original text in place.
                b_weight = System.Math.Round(double.Parse(b_weight), 0).ToString();
            }
            catch { }
            COD.snappy.viettel snappy = new COD.snappy.viettel();
            string item = snappy.vnpost_tao_don(b_token, b_customerCode, b_contractCode
           , b_sender_name, b_sender_phone, b_sender_address, b_sender_province_code, b_sender_province_name, b_sender_district_code, b_sender_district_name, b_sender_commune_code, b_sender_commune_name
           , b_receiver_name, b_receiver_address, b_receiver_province_code, b_receiver_province_name, b_receiver_district_code, b_receiver_district_name, b_receiver_commune_code, b_receiver_commune_name, b_receiver_phone
           , b_content_note, b_weight, b_send_type, b_cod, b_kgia, b_so_bill, b_chi_dan);
            System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
            byte[] bytes = encoding.GetBytes(item);
            string chuoi1 = encoding.GetString(bytes);

            // Json.NET can only read a DataTable from a JSON array, so the single reply object is
            // wrapped in brackets. Escaped Vietnamese letters in the whole reply are also turned
            // into literal characters.
            chuoi1 = "[" + toUnicode(chuoi1) + "]";
            // The success test matches this exact text, so a reply with different spacing or key
            // order keeps its envelope and gives a table of envelope fields.
            if (chuoi1.Contains("{\"success\":true"))
            {
                // Removes the envelope prefix and then turns "}}" into "}", which drops the
                // envelope's closing brace so only the order object is left. For example,
                // [{"success":true,"msg":"","order":{"id":1}}] becomes [{"id":1}].
                chuoi1 = chuoi1.Replace("{\"success\":true,\"msg\":\"\",\"order\":", "");
                chuoi1 = chuoi1.Replace("}}", "}");
            }
            // There is no catch here, so a reply that is not a JSON array of objects after these
            // edits throws to the caller.
            DataTable dt_dinh = (DataTable)JsonConvert.DeserializeObject(chuoi1, (typeof(DataTable))); ;
            return dt_dinh;
        }

        private string toUnicode(string b_string)
        {
            b_string = b_string.Replace("\\u00e1", "á");
            b_string = b_string.Replace("\\u00e0", "à");
            b_string = b_string.Replace("\\u1ea1", "ạ");
            b_string = b_string.Replace("\\u1ea3", "ả");
            b_string = b_string.Replace("\\u00e3", "ã");
            b_string = b_string.Replace("\\u1ea2", "Ả");
            b_string = b_string.Replace("\\u00c0", "À");
            b_string = b_string.Replace("\\u00c1", "Á");
            b_string = b_string.Replace("\\u00c3", "Ã");
            b_string = b_string.Replace("\\u1ea0", "Ạ");

            b_string = b_string.Replace("\\u0102", "Ă");
            b_string = b_string.Replace("\\u1eb0", "Ằ");
            b_string = b_string.Replace("\\u1eb6", "Ặ");
            b_string = b_string.Replace("\\u1eae", "Ắ");
            b_string = b_string.Replace("\\u1eb2", "Ẳ");
            b_string = b_string.Replace("\\u1eb4", "Ẵ");

            b_string = b_string.Replace("\\u00c2", "Â");
            b_string = b_string.Replace("\\u1ea4", "Ấ");
            b_string = b_string.Replace("\\u1eaa", "Ẫ");
            b_string = b_string.Replace("\\u1ea8", "Ẩ");
            b_string = b_string.Replace("\\u1ea6", "Ầ");
            b_string = b_string.Replace("\\u1eac", "Ậ");

            b_string = b_string.Replace("\\u1ea5", "ấ");
            b_string = b_string.Replace("\\u1eab", "ẫ");
            b_string = b_string.Replace("\\u00e2", "â");
            b_string = b_string.Replace("\\u1ea7", "ầ");
            b_string = b_string.Replace("\\u1ea9", "ẩ");
            b_string = b_string.Replace("\\u1ead", "ậ");

            b_string = b_string.Replace("\\u0103", "ă");
            b_string = b_string.Replace("\\u1eb1", "ằ");
            b_string = b_string.Replace("\\u1eb3", "ẳ");
            b_string = b_string.Replace("\\u1eaf", "ắ");
            b_string = b_string.Replace("\\u1eb5", "ẵ");
            b_string = b_string.Replace("\\u1eb5", "ặ");
            b_string = b_string.Replace("\\u1eb7", "ặ");

            b_string = b_string.Replace("\\u00d4", "Ô");
            b_string = b_string.Replace("\\u1ed0", "Ố");
            b_string = b_string.Replace("\\u1ed2", "Ồ");
            b_string = b_string.Replace("\\u1ed4", "Ổ");
            b_string = b_string.Replace("\\u1ed8", "Ộ");
            b_string = b_string.Replace("\\u1ed6", "Ỗ");

            b_string = b_string.Replace("\\u00f4", "ô");
            b_string = b_string.Replace("\\u1ed1", "ố");
            b_string = b_string.Replace("\\u1ed5", "ổ");
            b_string = b_string.Replace("\\u1ed3", "ồ");
            b_string = b_string.Replace("\\u1ed7", "ỗ");
            b_string = b_string.Replace("\\u1ed9", "ộ");

            b_string = b_string.Replace("\\u01a0", "Ơ");
            b_string = b_string.Replace("\\u1edc", "Ờ");
            b_string = b_string.Replace("\\u1ede", "Ở");
            b_string = b_string.Replace("\\u1ee2", "Ợ");
            b_string = b_string.Replace("\\u1ee0", "Ỡ");
            b_string = b_string.Replace("\\u1eda", "Ớ");

            b_string = b_string.Replace("\\u01a1", "ơ");
            b_string = b_string.Replace("\\u1edd", "ờ");
            b_string = b_string.Replace("\\u1edf", "ở");
            b_string = b_string.Replace("\\u1ee3", "ợ");
            b_string = b_string.Replace("\\u1ee1", "ỡ");
            b_string = b_string.Replace("\\u1edb", "ớ");

            // Escaped combining tone marks are deleted, not combined, so a base letter followed by
            // an escaped mark keeps only the base letter.
            b_string = b_string.Replace("\\u0300", "");
            b_string = b_string.Replace("\\u0323", "");
            b_string = b_string.Replace("\\u0303", "");
            b_string = b_string.Replace("\\u0301", "");
            b_string = b_string.Replace("\\u0309", "");
            // These two escaped spacing modifier letters become the ASCII backtick and tilde.
            b_string = b_string.Replace("\\u02cb", "`");
            b_string = b_string.Replace("\\u02dc", "~");

            b_string = b_string.Replace("\\u00f3", "ó");
            b_string = b_string.Replace("\\u00f2", "ò");
            b_string = b_string.Replace("\\u1ecf", "ỏ");
            b_string = b_string.Replace("\\u1ecd", "ọ");
            b_string = b_string.Replace("\\u00f5", "õ");
            b_string = b_string.Replace("\\u00d2", "Ò");
            b_string = b_string.Replace("\\u1ece", "Ỏ");
            b_string = b_string.Replace("\\u00d3", "Ó");
            b_string = b_string.Replace("\\u1ecc", "Ọ");
            b_string = b_string.Replace("\\u00d5", "Õ");

            b_string = b_string.Replace("\\u01af", "Ư");
            b_string = b_string.Replace("\\u1eee", "Ữ");
            b_string = b_string.Replace("\\u1ee8", "Ứ");
            b_string = b_string.Replace("\\u1eea", "Ừ");
            b_string = b_string.Replace("\\u1ef0", "Ự");
            b_string = b_string.Replace("\\u1eec", "Ử");

            b_string = b_string.Replace("\\u01b0", "ư");
            b_string = b_string.Replace("\\u1eeb", "ừ");
            b_string = b_string.Replace("\\u1eed", "ử");
            b_string = b_string.Replace("\\u1ee9", "ứ");
            b_string = b_string.Replace("\\u1eef", "ữ");
            b_string = b_string.Replace("\\u1ef1", "ự");

            b_string = b_string.Replace("\\u1ee4", "Ụ");
            b_string = b_string.Replace("\\u0168", "Ũ");
            b_string = b_string.Replace("\\u00da", "Ú");
            b_string = b_string.Replace("\\u00d9", "Ù");
            b_string = b_string.Replace("\\u1ee6", "Ủ");
            b_string = b_string.Replace("\\u1ee5", "ụ");
            b_string = b_string.Replace("\\u00fa", "ú");
            b_string = b_string.Replace("\\u1ee7", "ủ");
            b_string = b_string.Replace("\\u0169", "ũ");
            b_string = b_string.Replace("\\u00f9", "ù");

            b_string = b_string.Replace("\\u00cc", "Ì");
            b_string = b_string.Replace("\\u1eca", "Ị");
            b_string = b_string.Replace("\\u00cd", "Í");
            b_string = b_string.Replace("\\u0128", "Ĩ");
            b_string = b_string.Replace("\\u1ec8", "Ỉ");
            b_string = b_string.Replace("\\u00ed", "í");
            b_string = b_string.Replace("\\u00ec", "ì");
            b_string = b_string.Replace("\\u1ecb", "ị");
            b_string = b_string.Replace("\\u1ec9", "ỉ");
            b_string = b_string.Replace("\\u0129", "ĩ");

            b_string = b_string.Replace("\\u1ef2", "Ỳ");
            b_string = b_string.Replace("\\u1ef6", "Ỷ");
            b_string = b_string.Replace("\\u00dd", "Ý");
            b_string = b_string.Replace("\\u1ef8", "Ỹ");
            b_string = b_string.Replace("\\u1ef4", "Ỵ");
            b_string = b_string.Replace("\\u1ef3", "ỳ");
            b_string = b_string.Replace("\\u1ef7", "ỷ");
            b_string = b_string.Replace("\\u00fd", "ý");
            b_string = b_string.Replace("\\u1ef9", "ỹ");
            b_string = b_string.Replace("\\u1ef5", "ỵ");

            b_string = b_string.Replace("\\u00ca", "Ê");
            b_string = b_string.Replace("\\u1ec0", "Ề");
            b_string = b_string.Replace("\\u1ec2", "Ể");
            b_string = b_string.Replace("\\u1ebe", "Ế");
            b_string = b_string.Replace("\\u1ec4", "Ễ");
            b_string = b_string.Replace("\\u1ec6", "Ệ");
            b_string = b_string.Replace("\\u00ea", "ê");
            b_string = b_string.Replace("\\u1ec1", "ề");
            b_string = b_string.Replace("\\u1ec3", "ể");
            b_string = b_string.Replace("\\u1ec7", "ệ");
            b_string = b_string.Replace("\\u1ebf", "ế");
            b_string = b_string.Replace("\\u1ec5", "ễ");

            b_string = b_string.Replace("\\u00c8", "È");
            b_string = b_string.Replace("\\u00c9", "É");
            b_string = b_string.Replace("\\u1eba", "Ẻ");
            b_string = b_string.Replace("\\u1ebc", "Ẽ");
            b_string = b_string.Replace("\\u1eb8", "Ẹ");
            b_string = b_string.Replace("\\u00e8", "è");
            b_string = b_string.Replace("\\u00e9", "é");
            b_string = b_string.Replace("\\u1ebb", "ẻ");
            b_string = b_string.Replace("\\u1ebd", "ẽ");
            b_string = b_string.Replace("\\u1eb9", "ẹ");
            b_string = b_string.Replace("\\u0110", "Đ");
            b_string = b_string.Replace("\\u0111", "đ");
            return b_string;
        }

        /// <summary>
        /// Returns the text from snappy_lo_trinh unchanged; any parsing is left to the caller.
        /// </summary>
        private string P_LO_TRINH(string b_so_bill, string b_trang_thai, string b_stt, string b_ngay_ht, string b_buu_cuc, string b_so_id)
        {
            COD.snappy.viettel snappy = new COD.snappy.viettel();
            string item = snappy.snappy_lo_trinh(b_so_bill, b_trang_thai, b_stt, b_ngay_ht, b_buu_cuc, b_so_id);
            return item;
        }

        /// <summary>
        /// Wraps the token reply in brackets, reads it as a DataTable and returns the "token" field
        /// of the first row. If the reply has no token field or is an empty array, the lookup
        /// throws, and nothing here catches it.
        /// </summary>
        private string P_BEST_LAY_TOKEN(string b_ma_kh, string b_pass)
        {
            COD.snappy.viettel snappy = new COD.snappy.viettel();
            string chuoi1 = "[" + snappy.best_lay_token(b_ma_kh, b_pass) + "]";
            DataTable dt_cuoc = (DataTable)JsonConvert.DeserializeObject(chuoi1, (typeof(DataTable))); ;
            return dt_cuoc.Rows[0]["token"].ToString();
        }

        /// <summary>
        /// Pulls the token out by splitting the text instead of parsing it as JSON. For example,
        /// {"Token":"abc","x":1} splits after Token":" into a piece starting with abc", and
        /// splitting that piece at the next quote leaves abc. The key match is case-sensitive. If
        /// the marker is missing, chuoi2 has a single element and reading chuoi2[1] throws
        /// IndexOutOfRangeException.
        /// </summary>
        string P_247_LAY_TOKEN(string b_ma_kh, string b_pass)
        {
            string chuoi_token = "";
            COD.snappy.viettel snappy = new COD.snappy.viettel();
            chuoi_token = "[" + snappy.lay_token_247(b_ma_kh, b_pass) + "]";

            string[] chuoi2;
            // The pattern contains no regex metacharacters, so Regex.Split matches it literally.
            chuoi2 = Regex.Split(chuoi_token, "Token\":\"");
            string[] chuoi3;
            chuoi3 = Regex.Split(chuoi2[1], "\"");
            chuoi_token = chuoi3[0];

            return chuoi_token;
        }

        DataTable P_BEST_TAO_DON(string b_token, string b_Code, string b_ProductName, string b_CollectAmount, string b_JourneyType, string b_ServiceId, string b_Weight, string b_Width, string b_Height, string b_Length, string b_SourceCity, string b_SourceDistrict, string b_SourceWard, string b_SourceAddress, string b_SourceName, string b_DestCity, string b_DestDistrict, string b_DestWard, string b_DestAddress, string b_DestName, string b_DestPhoneNumber)
        {
            COD.snappy.viettel snappy = new COD.snappy.viettel();
            string chuoi1 = "[";
            DataTable dt_tao_don = (DataTable)JsonConvert.DeserializeObject(chuoi1, (typeof(DataTable)));
            return dt_tao_don;
        }

        /// <summary>
        /// Passes everything to hbb_tao_don and returns the raw reply text. The weight is the only
        /// argument passed as a double; the rest are strings.
        /// </summary>
        string P_247_TAO_DON(string b_clientId, string b_token, string b_ClientHubID, string b_SenderPhone, string b_ReceiverPhone, string b_ReceiverName, string b_ReceiverAddress, string b_ReceiverProvinceName, string b_ReceiverDistrictName, string b_ReceiverWardName, string b_FRPhone, string b_FRProvinceName, string b_FRDistrictName, string b_FRWardName, string b_FRDetailAddress, string b_FRFullAddress, double b_RealWeight, string b_Length, string b_Width, string b_Height, string b_Quantity, string b_Note, string b_ServiceTypeID, string b_MailerType, string b_CODAmount, string b_ExternalCode, string b_InformFee, string b_gtgt)
        {
            COD.snappy.viettel snappy = new COD.snappy.viettel();
            string chuoi1 = "";
            chuoi1 = snappy.hbb_tao_don(b_clientId, b_token, b_ClientHubID, b_SenderPhone, b_ReceiverPhone, b_ReceiverName, b_ReceiverAddress, b_ReceiverProvinceName, b_ReceiverDistrictName, b_ReceiverWardName, b_FRPhone, b_FRProvinceName, b_FRDistrictName, b_FRWardName, b_FRDetailAddress, b_FRFullAddress, b_RealWeight, b_Length, b_Width, b_Height, b_Quantity, b_Note, b_ServiceTypeID, b_MailerType, b_CODAmount, b_ExternalCode, b_InformFee, b_gtgt);
            return chuoi1;
        }

        /// <summary>
        /// Flattens the reply into one object by removing the "data":{ opener and every closing
        /// brace, then closing the object again with }]. For example,
        /// {"code":1,"data":{"billcode":"X1"}} becomes [{"code":1,"billcode":"X1"}], so fields from
        /// the data object and from the envelope end up side by side as columns.
        /// </summary>
        DataTable P_JVT_TAO_DON(string b_token, string b_password, string b_customerid, string b_txlogisticid, string b_servicetype,
                                            string b_sender_name, string b_sender_mobile, string b_sender_prov, string b_sender_city, string b_sender_area, string b_sender_address,
                                            string b_receiver_name, string b_receiver_mobile, string b_receiver_prov, string b_receiver_city, string b_receiver_area, string b_receiver_address,
                                            string b_goodsvalue, string b_weight, string b_remark, string b_item, string b_cod)
        {
            COD.snappy.viettel snappy = new COD.snappy.viettel();
            string chuoi1 = snappy.jnt_tao_don(b_token, b_password, b_customerid, b_txlogisticid, b_servicetype,
                                            b_sender_name, b_sender_mobile, b_sender_prov, b_sender_city, b_sender_area, b_sender_address,
                                            b_receiver_name, b_receiver_mobile, b_receiver_prov, b_receiver_city, b_receiver_area, b_receiver_address,
                                            b_goodsvalue, b_weight, b_remark, b_item, b_cod);
            chuoi1 = chuoi1.Replace("\"data\":{", "");
            // Every "}" and every "*" is removed, including any inside string values. Deeper
            // nesting below data also loses its closing braces.
            chuoi1 = chuoi1.Replace("}", "");
            chuoi1 = chuoi1.Replace("*", "");

            chuoi1 = "[" + chuoi1 + "}]";
            DataTable dt_cuoc = (DataTable)JsonConvert.DeserializeObject(chuoi1, (typeof(DataTable))); ;
            return dt_cuoc;
        }

        /// <summary>
        /// Calls viettel_tao_don and returns either the data object as a one-row table or an error
        /// table. Callers can tell the two apart by the presence of the "loi" column.
        /// </summary>
        DataTable P_VIETTEL_TAO_DON(string b_token, string b_ORDER_NUMBER, string b_GROUPADDRESS_ID
            , string b_SENDER_FULLNAME, string b_SENDER_ADDRESS, string b_SENDER_PHONE, string b_SENDER_EMAIL, string b_SENDER_WARD, string b_SENDER_DISTRICT, string b_SENDER_PROVINCE
            , string b_RECEIVER_FULLNAME, string b_RECEIVER_ADDRESS, string b_RECEIVER_PHONE, string b_RECEIVER_EMAIL, string b_RECEIVER_WARD, string b_RECEIVER_DISTRICT, string b_RECEIVER_PROVINCE
            , string b_PRODUCT_NAME, string b_PRODUCT_DESCRIPTION, string b_PRODUCT_QUANTITY, string b_PRODUCT_PRICE, string b_PRODUCT_WEIGHT, string b_PRODUCT_TYPE
            , string b_ORDER_PAYMENT, string b_ORDER_SERVICE, string b_ORDER_SERVICE_ADD, string b_ORDER_NOTE, string b_MONEY_COLLECTION, string b_item)
        {
            COD.snappy.viettel snappy = new COD.snappy.viettel();
            string chuoi1 = snappy.viettel_tao_don(b_token, b_ORDER_NUMBER, b_GROUPADDRESS_ID
                , b_SENDER_FULLNAME, b_SENDER_ADDRESS, b_SENDER_PHONE, b_SENDER_EMAIL, b_SENDER_WARD, b_SENDER_DISTRICT, b_SENDER_PROVINCE
                , b_RECEIVER_FULLNAME, b_RECEIVER_ADDRESS, b_RECEIVER_PHONE, b_RECEIVER_EMAIL, b_RECEIVER_WARD, b_RECEIVER_DISTRICT, b_RECEIVER_PROVINCE
                , b_PRODUCT_NAME, b_PRODUCT_DESCRIPTION, b_PRODUCT_QUANTITY, b_PRODUCT_PRICE, b_PRODUCT_WEIGHT, b_PRODUCT_TYPE
                , b_ORDER_PAYMENT, b_ORDER_SERVICE, b_ORDER_SERVICE_ADD, b_ORDER_NOTE, b_MONEY_COLLECTION, b_item);
            DataTable dt_tinh = new DataTable();
            // Success is recognized only by this exact envelope prefix, so any difference in
            // spacing, key order or status value sends the reply to the error branch.
            if (chuoi1.Contains("{\"status\":200,\"error\":false,\"message\":\"OK\",\"data\":"))
            {
                // The envelope prefix becomes "[" and "}}" becomes "}]", which turns the data
                // object into a one-element array. For example,
                // {"status":200,"error":false,"message":"OK","data":{"ORDER_NUMBER":"1"}} becomes
                // [{"ORDER_NUMBER":"1"}].
                chuoi1 = chuoi1.Replace("{\"status\":200,\"error\":false,\"message\":\"OK\",\"data\":", "[");
                chuoi1 = chuoi1.Replace("}}", "}]");
                dt_tinh = (DataTable)JsonConvert.DeserializeObject(chuoi1, (typeof(DataTable)));
            }
            else
            {
                // On failure, builds a one-row table whose single column "loi" holds the whole raw
                // reply text.
                dt_tinh.Columns.Add("loi");
                dt_tinh.Rows.Add();
                dt_tinh.Rows[0][0] = chuoi1;
            }
            return dt_tinh;
        }

        /// <summary>
        /// The reply is read without any wrapping, so it must already be a JSON array of objects.
        /// Json.NET throws on anything else, and there is no catch here.
        /// </summary>
        DataTable P_GHSV_TAO_DON(string b_token, string b_shop_id, string b_Product, string b_Weight, string b_Price, string b_Client_Code, string b_to_province, string b_to_district, string b_to_ward, string b_to_address, string b_to_name, string b_to_phone, string b_Value, string b_note)
        {
            COD.snappy.viettel snappy = new COD.snappy.viettel();
            string chuoi1 = snappy.ghsv_tao_don(b_token, b_shop_id, b_Product, b_Weight, b_Price, b_Client_Code, b_to_province, b_to_district, b_to_ward, b_to_address, b_to_name, b_to_phone, b_Value, b_note);
            DataTable dt_tao_don = (DataTable)JsonConvert.DeserializeObject(chuoi1, (typeof(DataTable)));
            return dt_tao_don;
        }

        /// <summary>
        /// Pressing Enter in the date box reloads the list through P_LKE.
        /// </summary>
        private void ngay_nh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                P_LKE();
            }
        }

        /// <summary>
        /// P_MOI clears the loaded document first so that P_LKE_XN refreshes the document list with
        /// nothing selected.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            P_MOI();
            P_LKE_XN();
        }

        /// <summary>
        /// The id is read from dr_tinh's active row, not from the grid that raised the event. It is
        /// stored in b_so_id_ctu, which the delete handler later uses, and then CHUYEN_HANG loads
        /// that document. Any exception, such as a missing active row, is swallowed. If the read
        /// itself fails, b_so_id_ctu keeps its previous value.
        /// </summary>
        private void gr_ctu_xn_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                b_so_id_ctu = dr_tinh.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
                CHUYEN_HANG(b_so_id_ctu);
            }
            catch(Exception ex)
            { }
        }

        /// <summary>
        /// The grid is copied into a DataTable so that bang.P_DON can work on the xac_nhan column,
        /// then it is rebound through ultraDataSource1 and refocused.
        /// </summary>
        private void btnchon_Click(object sender, EventArgs e)
        {
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_DON(ref dt, "xac_nhan");
            bang.bang_ultra(ref ultraDataSource1, dt);
            gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }

        /// <summary>
        /// Same round trip as btnchon_Click, but bang.P_BO_HANG is given the xac_nhan column and
        /// the value "X".
        /// </summary>
        private void btn_bo_Click(object sender, EventArgs e)
        {
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_BO_HANG(ref dt, "xac_nhan", "X");
            bang.bang_ultra(ref ultraDataSource1, dt);
            gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }

        /// <summary>
        /// Deletes the loaded document by passing b_so_id_ctu alone to CPN_XN_DI_XOA_1. The nsd.url
        /// check changes only the prompt language and whether a success message appears; the
        /// database call is the same in both branches. Nothing checks for the "0" id that P_MOI
        /// sets, so that value is sent as given.
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            if (nsd.url == "en-US")
            {
                if (MessageBox.Show("Lưu ý: Delete all bill in this list?", "Delete list bill", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    object[] parameters = new object[1] { b_so_id_ctu };
                    try
                    {
                        // After a successful call the grid is emptied, the document list is
                        // refreshed, and then P_MOI resets the id to "0". On any error only a
                        // message appears, and the grid and id stay as they were.
                        dbsql.P_GOIHAM(parameters, "CPN_XN_DI_XOA_1");
                        ultraDataSource1.Rows.Clear();
                        gr_lke.DataSource = ultraDataSource1;
                        btn_moi.Focus();
                        P_LKE_XN();
                        P_MOI();
                        MessageBox.Show("Delete successful");
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show("loi: " + ex.Message);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("loi: " + ex.Message);
                    }
                }
            }
            else
            {

                if (MessageBox.Show("Lưu ý: Xóa toàn bộ bưu phẩm trong chứng từ", "Xóa Chứng từ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    object[] parameters = new object[1] { b_so_id_ctu };
                    try
                    {
                        // Same steps as the English branch above, without the closing success
                        // message.
                        dbsql.P_GOIHAM(parameters, "CPN_XN_DI_XOA_1");
                        ultraDataSource1.Rows.Clear();
                        gr_lke.DataSource = ultraDataSource1;
                        btn_moi.Focus();
                        P_LKE_XN();
                        P_MOI();
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show("loi: " + ex.Message);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("loi: " + ex.Message);
                    }
                }
            }



        }

        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
        }

        /// <summary>
        /// Resets the screen to "no document loaded". b_so_id_ctu becomes "0", the document fields
        /// and b_ma_kh_spx are cleared, CT_MOI runs, the bill grid is emptied and rebound, and
        /// focus moves to the partner box.
        /// </summary>
        private void P_MOI()
        {
            b_so_id_ctu = "0";
            so_id_ctu.Text = "";
            ten_ctu.Text = "";
            b_ma_kh_spx = "";
            CT_MOI();
            ultraDataSource1.Rows.Clear();
            gr_lke.DataSource = ultraDataSource1;
            ma_dtac.Focus();
        }

        /// <summary>
        /// Clears b_enter on every click, then works on the clicked row found by grid2.Fi_TIM_ROW.
        /// </summary>
        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            b_enter = false;
            se.se_nsd nsd = se.Fse_KTRA();

            if (gr_lke.ActiveCell != null)
            {
                int i_row_lke = grid2.Fi_TIM_ROW(gr_lke);
                // When the row's so_id text is "0" and the user's unit code is one of the six
                // listed, the tinh and kluong columns become editable. The setting is made on the
                // whole band column, so it covers every row and stays after this click.
                if (gr_lke.Rows[i_row_lke].Cells["so_id"].Text == "0" && (nsd.ma_dvi == "530" || nsd.ma_dvi == "531" || nsd.ma_dvi == "532" || nsd.ma_dvi == "350" || nsd.ma_dvi == "351" || nsd.ma_dvi == "360"))
                {
                    gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Activation.AllowEdit;
                    gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Activation.AllowEdit;
                }
                string b_truong = gr_lke.ActiveCell.Column.Key;
                switch (b_truong)
                {
                    // Clicking xac_nhan toggles it between "" and "X"; any other value is left
                    // unchanged.
                    case "xac_nhan":
                        if (gr_lke.Rows[i_row_lke].Cells["xac_nhan"].Value.ToString() == "")
                        {
                            gr_lke.Rows[i_row_lke].Cells["xac_nhan"].Value = "X";
                        }
                        else if (gr_lke.Rows[i_row_lke].Cells["xac_nhan"].Value.ToString() == "X")
                        {
                            gr_lke.Rows[i_row_lke].Cells["xac_nhan"].Value = "";
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Leaving the date box refreshes the document list.
        /// </summary>
        private void ngay_ht_Leave(object sender, EventArgs e)
        {
            P_LKE_XN();
        }

        private void ma_dtac_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the grid column key of the first checked option, in this fixed order, or "" when
        /// none is checked. For example, if tinh and cod are both checked, the result is "tinh".
        /// so_hieu_KeyDown uses it to choose the cell that goes into edit mode.
        /// </summary>
        private string P_COT_SUA()
        {
            string b_cot = "";
            if (ma_kh.Checked == true)
            {
                b_cot = "ma_kh";
            }
            else if (tinh.Checked == true)
            {
                b_cot = "tinh";
            }
            else if (huyen.Checked == true)
            {
                b_cot = "huyen";
            }
            else if (cod.Checked == true)
            {
                b_cot = "cod";
            }
            else if (kluong_phat.Checked == true)
            {
                b_cot = "kluong_phat";
            }
            else if (loai_bp_phat.Checked == true)
            {
                b_cot = "loai_bp_phat";
            }
            else if (dv_bs.Checked == true)
            {
                b_cot = "dv_bs";
            }
            else if (cuoc_phat.Checked == true)
            {
                b_cot = "cuoc_phat";
            }
            else if (cuoc_bs.Checked == true)
            {
                b_cot = "cuoc_bs";
            }
            else if (bill_dtac.Checked == true)
            {
                b_cot = "bill_dtac";
            }
            else if (dchi.Checked == true)
            {
                b_cot = "dchi";
            }
            else if (ghi_chu.Checked == true)
            {
                b_cot = "ghi_chu";
            }
            return b_cot;
        }

        /// <summary>
        /// On Enter with a bill number, calls BILL_CT and then moves to that bill's row to edit the
        /// chosen column. Every Enter sets b_so_hieu_enter to "1" and any other key sets it to "0".
        /// </summary>
        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (so_hieu.Text.Trim() != "")
                {
                    // The upper-cased number is saved before the box is cleared. Only the
                    // emptiness test trims, so the search value keeps any surrounding spaces.
                    string so_hieu_quet = so_hieu.Text.ToUpper();
                    BILL_CT();
                    so_hieu.Text = "";
                    if (bill_dtac.Checked == true)
                    {
                        // b_bstt is read after BILL_CT runs. A checked bill_dtac option forces
                        // "C", so the "K" branch, which only returns focus to the box, is skipped.
                        b_bstt = "C";
                    }
                    if (b_bstt == "K")
                    {
                        so_hieu.Focus();
                        b_so_hieu_enter = "1";
                    }
                    else
                    {
                        b_so_hieu_enter = "1";
                        // Editing starts on the scanned bill's row; a bill not in the grid leaves
                        // focus in the box.
                        int i_quet = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu_quet);
                        if (i_quet < 0) { so_hieu.Focus(); return; }
                        gr_lke.Rows[i_quet].Activate();
                        // With no option checked, the row is activated but no cell enters edit
                        // mode, and focus goes back to the scan box for the next bill.
                        string b_cot_sua = P_COT_SUA();
                        if (b_cot_sua != "")
                        {
                            gr_lke.ActiveRow.Cells[b_cot_sua].Activate();
                            gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                        }
                        else
                        {
                            so_hieu.Focus();
                        }
                    }
                }
                else
                {
                    // An empty box only shows this message and returns focus; no lookup is done.
                    MessageBox.Show("loi:Chon tuyen phat truoc khi nhap bill:loi");
                    b_so_hieu_enter = "1";
                    so_hieu.Focus();
                }
            }
            else
            {
                b_so_hieu_enter = "0";
            }
        }
    }
}
