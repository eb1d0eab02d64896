/*
 * Calls an external helper to create, look up and track shipping orders for several carriers, and
 * reshapes each raw JSON reply into a DataTable. It also holds the grid and button handlers of a
 * confirmation screen. Each carrier wrapper makes its own helper instance and passes its string
 * arguments straight through. Most wrappers then turn the reply into a table by wrapping it in
 * square brackets and cutting envelope text out with plain string replacement, so their output
 * depends on the exact text of the reply. The UI handlers share the form fields b_so_id_ctu,
 * ultraDataSource1 and gr_lke: P_MOI resets them to an empty document with id "0", and the list,
 * delete and click handlers reload or rebind them.
 */
namespace transporter.Forms.KT
{
    using COD;
    using Cthuvien;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Newtonsoft.Json;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class bke_di_206 : fnhap
    {
        /// <summary>
        /// Returns a table in one of two shapes. If the reply text contains "false" anywhere, the
        /// reply is trimmed, made into a JSON array and deserialized, so its fields become columns.
        /// Otherwise the whole reply string is placed in a single "loi" cell, so callers always get
        /// a table back.
        /// </summary>
        private DataTable P_GHTK_TAO_DON(string b_ma_dvi, string b_receiver_name, string b_receiver_address, string b_receiver_province_code, string b_receiver_district_code, string b_receiver_commune_code, string b_receiver_phone, string b_content_note, string b_cod, string b_kgia, string b_so_bill, string b_ngay_pick, string b_item)
        {
            COD.snappy.viettel viettel = new COD.snappy.viettel();
            string b_data = viettel.ghtk_tao_don(b_ma_dvi, b_receiver_name, b_receiver_address, b_receiver_province_code, b_receiver_district_code, b_receiver_commune_code, b_receiver_phone, b_content_note, b_cod, b_kgia, b_so_bill, b_ngay_pick, b_item);
            DataTable table = new DataTable();
            // This is a plain substring test, so a reply with "false" in any field value also
            // takes this branch.
            if (b_data.Contains("false"))
            {
                b_data = b_data.Replace("{\"succ22ess\":false,\"message\":\"", "");
                // Turning the closing "}}" into "}]" and adding the brackets below is meant to
                // give Newtonsoft an array of objects, which is the only JSON shape it can
                // deserialize to a DataTable.
                b_data = b_data.Replace("}}", "}]");
                b_data = "[" + b_data + "]";
                table = (DataTable) JsonConvert.DeserializeObject(b_data, typeof(DataTable));
                return table;
            }
            // The fallback table has one text column, "loi", and one row. Its first cell holds the
            // unparsed reply, so the caller can show it as it is.
            table.Columns.Add("loi");
            // An empty value array adds a row whose cells start as DBNull, before cell 0 is filled
            // in.
            table.Rows.Add(new object[0]);
            table.Rows[0][0] = b_data;
            return table;
        }

        /// <summary>
        /// Forwards the bill, status, sequence, date, office and id to the helper's tracking call.
        /// Returns the reply string unchanged; it is not parsed here.
        /// </summary>
        private string P_LO_TRINH(string b_so_bill, string b_trang_thai, string b_stt, string b_ngay_ht, string b_buu_cuc, string b_so_id)
        {
            COD.snappy.viettel viettel = new COD.snappy.viettel();
            return viettel.snappy_lo_trinh(b_so_bill, b_trang_thai, b_stt, b_ngay_ht, b_buu_cuc, b_so_id);
        }

        /// <summary>
        /// Wraps the reply in brackets so the single JSON object becomes a one-row table, then
        /// returns that row's "token" column. The column lookup fails if the reply has no token
        /// field.
        /// </summary>
        private string P_BEST_LAY_TOKEN(string b_ma_kh, string b_pass)
        {
            COD.snappy.viettel viettel = new COD.snappy.viettel();
            string str = "[" + viettel.best_lay_token(b_ma_kh, b_pass) + "]";
            DataTable table = (DataTable) JsonConvert.DeserializeObject(str, typeof(DataTable));
            return table.Rows[0]["token"].ToString();
        }

        /// <summary>
        /// Cuts the token out of the raw text rather than parsing JSON. The pattern Token":" has no
        /// regex metacharacters, so Regex.Split matches it literally. Example:
        /// {"Token":"abc123","Exp":1} splits into "[{\"" and "abc123\",\"Exp\":1}]", and splitting
        /// index 1 on a quote gives abc123. If the marker is absent, index [1] is out of range and
        /// an IndexOutOfRangeException is thrown.
        /// </summary>
        private string P_247_LAY_TOKEN(string b_ma_kh, string b_pass)
        {
            COD.snappy.viettel viettel = new COD.snappy.viettel();
            string str = "[" + viettel.lay_token_247(b_ma_kh, b_pass) + "]";
            return Regex.Split(Regex.Split(str, "Token\":\"")[1], "\"")[0];
        }

        /// <summary>
        /// The receiver address goes through toUnicode before sending, and the reply goes through
        /// it again before parsing. On success the envelope is removed so that the inner order
        /// object becomes the table row.
        /// </summary>
        private DataTable P_GHSV_TAO_DON(string b_token, string b_shop_id, string b_Product, string b_Weight, string b_Price, string b_Client_Code, string b_to_province, string b_to_district, string b_to_ward, string b_to_address, string b_to_name, string b_to_phone, string b_Value, string b_note)
        {
            b_to_address = this.toUnicode(b_to_address);
            COD.snappy.viettel viettel = new COD.snappy.viettel();
            string s_data = viettel.ghsv_tao_don(b_token, b_shop_id, b_Product, b_Weight, b_Price, b_Client_Code, b_to_province, b_to_district, b_to_ward, b_to_address, b_to_name, b_to_phone, b_Value, b_note);
            // The reply is encoded to UTF-16 bytes and decoded back with the same UnicodeEncoding
            // instance before the escape replacement.
            UnicodeEncoding encoding = new UnicodeEncoding();
            byte[] bytes = encoding.GetBytes(s_data);
            string str3 = encoding.GetString(bytes);
            str3 = "[" + this.toUnicode(str3) + "]";
            // Success case example: {"success":true,"msg":"","order":{"id":"5"}} is wrapped to
            // [{...}], the prefix is stripped to give [{"id":"5"}}], and "}}" becomes "}" to give
            // [{"id":"5"}], which is one row with column id. Without the exact prefix text, the
            // whole reply object becomes the row, and its top-level fields become the columns.
            if (str3.Contains("{\"success\":true"))
            {
                str3 = str3.Replace("{\"success\":true,\"msg\":\"\",\"order\":", "");
                str3 = str3.Replace("}}", "}");
            }
            return (DataTable) JsonConvert.DeserializeObject(str3, typeof(DataTable));
        }

        /// <summary>
        /// Builds a sender-and-receiver order. The receiver address is converted with toUnicode and
        /// the weight is rounded before the call. The reply is reshaped the same way as in
        /// P_GHSV_TAO_DON.
        /// </summary>
        private DataTable P_VNPOST_TAO_DON(string b_token, string b_customerCode, string b_contractCode, string b_sender_name, string b_sender_phone, string b_sender_address, string b_sender_province_code, string b_sender_province_name, string b_sender_district_code, string b_sender_district_name, string b_sender_commune_code, string b_sender_commune_name, string b_receiver_name, string b_receiver_address, string b_receiver_province_code, string b_receiver_province_name, string b_receiver_district_code, string b_receiver_district_name, string b_receiver_commune_code, string b_receiver_commune_name, string b_receiver_phone, string b_content_note, string b_weight, string b_send_type, string b_cod, string b_kgia, string b_so_bill, string b_chi_dan)
        {
            b_receiver_address = this.toUnicode(b_receiver_address);
            try
            {
                // Math.Round with zero digits uses banker's rounding: "1.6" becomes "2", "2.5"
                // becomes "2" and "3.5" becomes "4". double.Parse follows the current culture's
                // decimal separator.
                b_weight = Math.Round(double.Parse(b_weight), 0).ToString();
            }
            catch
            {
            }
            // If the weight text cannot be parsed, the empty catch leaves b_weight as the caller
            // passed it, and it is sent unrounded.
            COD.snappy.viettel viettel = new COD.snappy.viettel();
            string s_data = viettel.vnpost_tao_don(b_token, b_customerCode, b_contractCode, b_sender_name, b_sender_phone, b_sender_address, b_sender_province_code, b_sender_province_name, b_sender_district_code, b_sender_district_name, b_sender_commune_code, b_sender_commune_name, b_receiver_name, b_receiver_address, b_receiver_province_code, b_receiver_province_name, b_receiver_district_code, b_receiver_district_name, b_receiver_commune_code, b_receiver_commune_name, b_receiver_phone, b_content_note, b_weight, b_send_type, b_cod, b_kgia, b_so_bill, b_chi_dan);
            UnicodeEncoding encoding = new UnicodeEncoding();
            byte[] bytes = encoding.GetBytes(s_data);
            string str3 = encoding.GetString(bytes);
            str3 = "[" + this.toUnicode(str3) + "]";
            // The same prefix strip and "}}" to "}" rewrite as in P_GHSV_TAO_DON turns the success
            // envelope into a one-element array holding the order object.
            if (str3.Contains("{\"success\":true"))
            {
                str3 = str3.Replace("{\"success\":true,\"msg\":\"\",\"order\":", "");
                str3 = str3.Replace("}}", "}");
            }
            return (DataTable) JsonConvert.DeserializeObject(str3, typeof(DataTable));
        }

        /// <summary>
        /// Looks up an order by token and client code. The reply gets the same UTF-16 round trip,
        /// toUnicode pass, bracket wrap and success-envelope strip as the order-creation wrappers.
        /// </summary>
        private DataTable P_GHSV_HOI_DON(string b_token, string b_Client_Code)
        {
            COD.snappy.viettel viettel = new COD.snappy.viettel();
            string s_data = viettel.ghsv_info(b_token, b_Client_Code);
            UnicodeEncoding encoding = new UnicodeEncoding();
            byte[] bytes = encoding.GetBytes(s_data);
            string str3 = encoding.GetString(bytes);
            str3 = "[" + this.toUnicode(str3) + "]";
            if (str3.Contains("{\"success\":true"))
            {
                str3 = str3.Replace("{\"success\":true,\"msg\":\"\",\"order\":", "");
                str3 = str3.Replace("}}", "}");
            }
            return (DataTable) JsonConvert.DeserializeObject(str3, typeof(DataTable));
        }

        /// <summary>
        /// Extracts only the item code from the query reply and returns it as a one-row table with
        /// a single "itemcode" column. The value is an empty string when the reply has no
        /// itemCode":" marker.
        /// </summary>
        private DataTable P_VNPOST_HOI_DON(string b_ma_kh, string b_Client_Code)
        {
            COD.snappy.viettel viettel = new COD.snappy.viettel();
            string b_data = viettel.vnpost_info(b_ma_kh, b_Client_Code);
            string itemcode = "";
            // Example: a reply containing "itemCode":"EB123","statusHistory":[...] splits after
            // the first marker, then before ","statusHistory, which leaves EB123. If only the
            // first marker is present, the whole remainder of the reply becomes the code.
            string[] strArray = Regex.Split(b_data, "itemCode\":\"");
            if (strArray.Length >= 2)
            {
                string[] strArray2 = Regex.Split(strArray[1], "\",\"statusHistory");
                itemcode = strArray2[0];
            }
            // The JSON is built by concatenation, so the extracted code is placed between the
            // quotes exactly as it was found.
            string json = "[{\"itemcode\":\"" + itemcode + "\"}]";
            return (DataTable) JsonConvert.DeserializeObject(json, typeof(DataTable));
        }

        private string toUnicode(string b_string)
        {
            b_string = b_string.Replace(@"\u00e1", "á");
            b_string = b_string.Replace(@"\u00e0", "à");
            b_string = b_string.Replace(@"\u1ea1", "ạ");
            b_string = b_string.Replace(@"\u1ea3", "ả");
            b_string = b_string.Replace(@"\u00e3", "ã");
            b_string = b_string.Replace(@"\u1ea2", "Ả");
            b_string = b_string.Replace(@"\u00c0", "À");
            b_string = b_string.Replace(@"\u00c1", "Á");
            b_string = b_string.Replace(@"\u00c3", "Ã");
            b_string = b_string.Replace(@"\u1ea0", "Ạ");
            b_string = b_string.Replace(@"\u0102", "Ă");
            b_string = b_string.Replace(@"\u1eb0", "Ằ");
            b_string = b_string.Replace(@"\u1eb6", "Ặ");
            b_string = b_string.Replace(@"\u1eae", "Ắ");
            b_string = b_string.Replace(@"\u1eb2", "Ẳ");
            b_string = b_string.Replace(@"\u1eb4", "Ẵ");
            b_string = b_string.Replace(@"\u00c2", "Â");
            b_string = b_string.Replace(@"\u1ea4", "Ấ");
            b_string = b_string.Replace(@"\u1eaa", "Ẫ");
            b_string = b_string.Replace(@"\u1ea8", "Ẩ");
            b_string = b_string.Replace(@"\u1ea6", "Ầ");
            b_string = b_string.Replace(@"\u1eac", "Ậ");
            b_string = b_string.Replace(@"\u1ea5", "ấ");
            b_string = b_string.Replace(@"\u1eab", "ẫ");
            b_string = b_string.Replace(@"\u00e2", "â");
            b_string = b_string.Replace(@"\u1ea7", "ầ");
            b_string = b_string.Replace(@"\u1ea9", "ẩ");
            b_string = b_string.Replace(@"\u1ead", "ậ");
            b_string = b_string.Replace(@"\u0103", "ă");
            b_string = b_string.Replace(@"\u1eb1", "ằ");
            b_string = b_string.Replace(@"\u1eb3", "ẳ");
            b_string = b_string.Replace(@"\u1eaf", "ắ");
            b_string = b_string.Replace(@"\u1eb5", "ẵ");
            b_string = b_string.Replace(@"\u1eb5", "ặ");
            b_string = b_string.Replace(@"\u1eb7", "ặ");
            b_string = b_string.Replace(@"\u00d4", "Ô");
            b_string = b_string.Replace(@"\u1ed0", "Ố");
            b_string = b_string.Replace(@"\u1ed2", "Ồ");
            b_string = b_string.Replace(@"\u1ed4", "Ổ");
            b_string = b_string.Replace(@"\u1ed8", "Ộ");
            b_string = b_string.Replace(@"\u1ed6", "Ỗ");
            b_string = b_string.Replace(@"\u00f4", "ô");
            b_string = b_string.Replace(@"\u1ed1", "ố");
            b_string = b_string.Replace(@"\u1ed5", "ổ");
            b_string = b_string.Replace(@"\u1ed3", "ồ");
            b_string = b_string.Replace(@"\u1ed7", "ỗ");
            b_string = b_string.Replace(@"\u1ed9", "ộ");
            b_string = b_string.Replace(@"\u01a0", "Ơ");
            b_string = b_string.Replace(@"\u1edc", "Ờ");
            b_string = b_string.Replace(@"\u1ede", "Ở");
            b_string = b_string.Replace(@"\u1ee2", "Ợ");
            b_string = b_string.Replace(@"\u1ee0", "Ỡ");
            b_string = b_string.Replace(@"\u1eda", "Ớ");
            b_string = b_string.Replace(@"\u01a1", "ơ");
            b_string = b_string.Replace(@"\u1edd", "ờ");
            b_string = b_string.Replace(@"\u1edf", "ở");
            b_string = b_string.Replace(@"\u1ee3", "ợ");
            b_string = b_string.Replace(@"\u1ee1", "ỡ");
            b_string = b_string.Replace(@"\u1edb", "ớ");
            // Escaped combining accents are removed, not merged into the preceding letter, so a
            // base letter followed by one of these escapes loses its accent.
            b_string = b_string.Replace(@"\u0300", "");
            b_string = b_string.Replace(@"\u0323", "");
            b_string = b_string.Replace(@"\u0303", "");
            b_string = b_string.Replace(@"\u0301", "");
            b_string = b_string.Replace(@"\u0309", "");
            // The two spacing modifier escapes become the plain ASCII backtick and tilde.
            b_string = b_string.Replace(@"\u02cb", "`");
            b_string = b_string.Replace(@"\u02dc", "~");
            b_string = b_string.Replace(@"\u00f3", "ó");
            b_string = b_string.Replace(@"\u00f2", "ò");
            b_string = b_string.Replace(@"\u1ecf", "ỏ");
            b_string = b_string.Replace(@"\u1ecd", "ọ");
            b_string = b_string.Replace(@"\u00f5", "õ");
            b_string = b_string.Replace(@"\u00d2", "Ò");
            b_string = b_string.Replace(@"\u1ece", "Ỏ");
            b_string = b_string.Replace(@"\u00d3", "Ó");
            b_string = b_string.Replace(@"\u1ecc", "Ọ");
            b_string = b_string.Replace(@"\u00d5", "Õ");
            b_string = b_string.Replace(@"\u01af", "Ư");
            b_string = b_string.Replace(@"\u1eee", "Ữ");
            b_string = b_string.Replace(@"\u1ee8", "Ứ");
            b_string = b_string.Replace(@"\u1eea", "Ừ");
            b_string = b_string.Replace(@"\u1ef0", "Ự");
            b_string = b_string.Replace(@"\u1eec", "Ử");
            b_string = b_string.Replace(@"\u01b0", "ư");
            b_string = b_string.Replace(@"\u1eeb", "ừ");
            b_string = b_string.Replace(@"\u1eed", "ử");
            b_string = b_string.Replace(@"\u1ee9", "ứ");
            b_string = b_string.Replace(@"\u1eef", "ữ");
            b_string = b_string.Replace(@"\u1ef1", "ự");
            b_string = b_string.Replace(@"\u1ee4", "Ụ");
            b_string = b_string.Replace(@"\u0168", "Ũ");
            b_string = b_string.Replace(@"\u00da", "Ú");
            b_string = b_string.Replace(@"\u00d9", "Ù");
            b_string = b_string.Replace(@"\u1ee6", "Ủ");
            b_string = b_string.Replace(@"\u1ee5", "ụ");
            b_string = b_string.Replace(@"\u00fa", "ú");
            b_string = b_string.Replace(@"\u1ee7", "ủ");
            b_string = b_string.Replace(@"\u0169", "ũ");
            b_string = b_string.Replace(@"\u00f9", "ù");
            b_string = b_string.Replace(@"\u00cc", "Ì");
            b_string = b_string.Replace(@"\u1eca", "Ị");
            b_string = b_string.Replace(@"\u00cd", "Í");
            b_string = b_string.Replace(@"\u0128", "Ĩ");
            b_string = b_string.Replace(@"\u1ec8", "Ỉ");
            b_string = b_string.Replace(@"\u00ed", "í");
            b_string = b_string.Replace(@"\u00ec", "ì");
            b_string = b_string.Replace(@"\u1ecb", "ị");
            b_string = b_string.Replace(@"\u1ec9", "ỉ");
            b_string = b_string.Replace(@"\u0129", "ĩ");
            b_string = b_string.Replace(@"\u1ef2", "Ỳ");
            b_string = b_string.Replace(@"\u1ef6", "Ỷ");
            b_string = b_string.Replace(@"\u00dd", "Ý");
            b_string = b_string.Replace(@"\u1ef8", "Ỹ");
            b_string = b_string.Replace(@"\u1ef4", "Ỵ");
            b_string = b_string.Replace(@"\u1ef3", "ỳ");
            b_string = b_string.Replace(@"\u1ef7", "ỷ");
            b_string = b_string.Replace(@"\u00fd", "ý");
            b_string = b_string.Replace(@"\u1ef9", "ỹ");
            b_string = b_string.Replace(@"\u1ef5", "ỵ");
            b_string = b_string.Replace(@"\u00ca", "Ê");
            b_string = b_string.Replace(@"\u1ec0", "Ề");
            b_string = b_string.Replace(@"\u1ec2", "Ể");
            b_string = b_string.Replace(@"\u1ebe", "Ế");
            b_string = b_string.Replace(@"\u1ec4", "Ễ");
            b_string = b_string.Replace(@"\u1ec6", "Ệ");
            b_string = b_string.Replace(@"\u00ea", "ê");
            b_string = b_string.Replace(@"\u1ec1", "ề");
            b_string = b_string.Replace(@"\u1ec3", "ể");
            b_string = b_string.Replace(@"\u1ec7", "ệ");
            b_string = b_string.Replace(@"\u1ebf", "ế");
            b_string = b_string.Replace(@"\u1ec5", "ễ");
            b_string = b_string.Replace(@"\u00c8", "È");
            b_string = b_string.Replace(@"\u00c9", "É");
            b_string = b_string.Replace(@"\u1eba", "Ẻ");
            b_string = b_string.Replace(@"\u1ebc", "Ẽ");
            b_string = b_string.Replace(@"\u1eb8", "Ẹ");
            b_string = b_string.Replace(@"\u00e8", "è");
            b_string = b_string.Replace(@"\u00e9", "é");
            b_string = b_string.Replace(@"\u1ebb", "ẻ");
            b_string = b_string.Replace(@"\u1ebd", "ẽ");
            b_string = b_string.Replace(@"\u1eb9", "ẹ");
            b_string = b_string.Replace(@"\u0110", "Đ");
            // The result of the last replacement, the lowercase letter đ, is returned directly.
            return b_string.Replace(@"\u0111", "đ");
        }

        private DataTable P_BEST_TAO_DON(string b_token, string b_Code, string b_ProductName, string b_CollectAmount, string b_JourneyType, string b_ServiceId, string b_Weight, string b_Width, string b_Height, string b_Length, string b_SourceCity, string b_SourceDistrict, string b_SourceWard, string b_SourceAddress, string b_SourceName, string b_DestCity, string b_DestDistrict, string b_DestWard, string b_DestAddress, string b_DestName, string b_DestPhoneNumber)
        {
            COD.snappy.viettel viettel = new COD.snappy.viettel();
            return (DataTable) JsonConvert.DeserializeObject("[", typeof(DataTable));
        }

        /// <summary>
        /// Forwards every field to the helper and returns its reply string unparsed. The real
        /// weight is the only numeric argument; all the others are passed as text.
        /// </summary>
        private string P_247_TAO_DON(string b_clientId, string b_token, string b_ClientHubID, string b_SenderPhone, string b_ReceiverPhone, string b_ReceiverName, string b_ReceiverAddress, string b_ReceiverProvinceName, string b_ReceiverDistrictName, string b_ReceiverWardName, string b_FRPhone, string b_FRProvinceName, string b_FRDistrictName, string b_FRWardName, string b_FRDetailAddress, string b_FRFullAddress, double b_RealWeight, string b_Length, string b_Width, string b_Height, string b_Quantity, string b_Note, string b_ServiceTypeID, string b_MailerType, string b_CODAmount, string b_ExternalCode, string b_InformFee, string b_gtgt)
        {
            COD.snappy.viettel viettel = new COD.snappy.viettel();
            return viettel.hbb_tao_don(b_clientId, b_token, b_ClientHubID, b_SenderPhone, b_ReceiverPhone, b_ReceiverName, b_ReceiverAddress, b_ReceiverProvinceName, b_ReceiverDistrictName, b_ReceiverWardName, b_FRPhone, b_FRProvinceName, b_FRDistrictName, b_FRWardName, b_FRDetailAddress, b_FRFullAddress, b_RealWeight, b_Length, b_Width, b_Height, b_Quantity, b_Note, b_ServiceTypeID, b_MailerType, b_CODAmount, b_ExternalCode, b_InformFee, b_gtgt);
        }

        private DataTable P_JVT_TAO_DON(string b_token, string b_eccompanyid, string b_customerid, string b_txlogisticid, string b_servicetype, string b_sender_name, string b_sender_phone, string b_sender_mobile, string b_sender_prov, string b_sender_city, string b_sender_area, string b_sender_address, string b_receiver_name, string b_receiver_phone, string b_receiver_mobile, string b_receiver_prov, string b_receiver_city, string b_receiver_area, string b_receiver_address, string b_createordertime, string b_sendstarttime, string b_sendendtime, string b_itemsvalue, string b_goodsvalue, string b_weight, string b_remark, string b_item)
        {
            COD.snappy.viettel viettel = new COD.snappy.viettel();
            string b_data = "";
            b_data = b_data.Replace("{\"logisticproviderid\":\"YL\",\"responseitems\":", "");
            b_data = b_data.Replace("}*", "");
            return (DataTable) JsonConvert.DeserializeObject(b_data, typeof(DataTable));
        }

        /// <summary>
        /// Creates an order and unwraps a successful reply into a table. Any other reply is
        /// returned raw in a one-cell "loi" table, the same shape as the fallback in
        /// P_GHTK_TAO_DON.
        /// </summary>
        private DataTable P_VIETTEL_TAO_DON(string b_token, string b_ORDER_NUMBER, string b_GROUPADDRESS_ID, string b_SENDER_FULLNAME, string b_SENDER_ADDRESS, string b_SENDER_PHONE, string b_SENDER_EMAIL, string b_SENDER_WARD, string b_SENDER_DISTRICT, string b_SENDER_PROVINCE, string b_RECEIVER_FULLNAME, string b_RECEIVER_ADDRESS, string b_RECEIVER_PHONE, string b_RECEIVER_EMAIL, string b_RECEIVER_WARD, string b_RECEIVER_DISTRICT, string b_receiver_province, string b_PRODUCT_NAME, string b_PRODUCT_DESCRIPTION, string b_PRODUCT_QUANTITY, string b_PRODUCT_PRICE, string b_PRODUCT_WEIGHT, string b_PRODUCT_TYPE, string b_ORDER_PAYMENT, string b_ORDER_SERVICE, string b_ORDER_SERVICE_ADD, string b_ORDER_NOTE, string b_MONEY_COLLECTION, string b_item)
        {
            COD.snappy.viettel viettel = new COD.snappy.viettel();
            string s_data = viettel.viettel_tao_don(b_token, b_ORDER_NUMBER, b_GROUPADDRESS_ID, b_SENDER_FULLNAME, b_SENDER_ADDRESS, b_SENDER_PHONE, b_SENDER_EMAIL, b_SENDER_WARD, b_SENDER_DISTRICT, b_SENDER_PROVINCE, b_RECEIVER_FULLNAME, b_RECEIVER_ADDRESS, b_RECEIVER_PHONE, b_RECEIVER_EMAIL, b_RECEIVER_WARD, b_RECEIVER_DISTRICT, b_receiver_province, b_PRODUCT_NAME, b_PRODUCT_DESCRIPTION, b_PRODUCT_QUANTITY, b_PRODUCT_PRICE, b_PRODUCT_WEIGHT, b_PRODUCT_TYPE, b_ORDER_PAYMENT, b_ORDER_SERVICE, b_ORDER_SERVICE_ADD, b_ORDER_NOTE, b_MONEY_COLLECTION, b_item);
            // Success is recognised only by this exact prefix text, including field order and no
            // spaces. Example:
            // {"status":200,"error":false,"message":"OK","data":{"ORDER_NUMBER":"A1"}} becomes
            // [{"ORDER_NUMBER":"A1"}} after the prefix is replaced by "[", and
            // [{"ORDER_NUMBER":"A1"}] after "}}" becomes "}]", which gives one row.
            if (s_data.Contains("{\"status\":200,\"error\":false,\"message\":\"OK\",\"data\":"))
            {
                s_data = s_data.Replace("{\"status\":200,\"error\":false,\"message\":\"OK\",\"data\":", "[");
                s_data = s_data.Replace("}}", "}]");
                return (DataTable) JsonConvert.DeserializeObject(s_data, typeof(DataTable));
            }
            DataTable table = new DataTable();
            table.Columns.Add("loi");
            table.Rows.Add(new object[0]);
            table.Rows[0][0] = s_data;
            return table;
        }

        /// <summary>
        /// Pressing Enter in the date box runs the P_LKE listing; any other key is ignored here.
        /// </summary>
        private void ngay_nh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.P_LKE();
            }
        }

        /// <summary>
        /// Resets the form before reloading the confirmation list, so the list is drawn on an empty
        /// document.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            this.P_MOI();
            this.P_LKE_XN();
        }

        /// <summary>
        /// Stores the clicked row's so_id_ctu in b_so_id_ctu, then loads that document with
        /// CHUYEN_HANG. Any exception is swallowed. With no active row, the read fails before the
        /// field changes. If CHUYEN_HANG fails, the field already holds the new id.
        /// </summary>
        private void gr_ctu_xn_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                this.b_so_id_ctu = this.gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
                this.CHUYEN_HANG(this.b_so_id_ctu);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the grid back into a DataTable and passes it by reference to bang.P_DON with the
        /// column key "xac_nhan". The possibly replaced table is then loaded into ultraDataSource1
        /// and rebound, so the grid shows the changed rows.
        /// </summary>
        private void btnchon_Click(object sender, EventArgs e)
        {
            DataTable table = grid2.Fdt_GRID_BANG(this.gr_lke);
            bang.P_DON(ref table, "xac_nhan");
            bang.bang_ultra(ref this.ultraDataSource1, table);
            this.gr_lke.DataSource = this.ultraDataSource1;
            this.gr_lke.Focus();
        }

        /// <summary>
        /// Same read, change and rebind cycle as btnchon_Click, but through bang.P_BO_HANG with the
        /// column "xac_nhan" and the value "X".
        /// </summary>
        private void btn_bo_Click(object sender, EventArgs e)
        {
            DataTable table = grid2.Fdt_GRID_BANG(this.gr_lke);
            bang.P_BO_HANG(ref table, "xac_nhan", "X");
            bang.bang_ultra(ref this.ultraDataSource1, table);
            this.gr_lke.DataSource = this.ultraDataSource1;
            this.gr_lke.Focus();
        }

        /// <summary>
        /// After a Yes answer, passes the current b_so_id_ctu to dbsql.P_GOIHAM under the name
        /// CPN_XN_DI_XOA_1, then clears and rebinds the grid. The list is reloaded before P_MOI
        /// resets the id to "0". If the call throws, the clearing steps are skipped and only the
        /// message is shown.
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Lưu ý: Xóa toàn bộ bưu phẩm trong chứng từ", "Xóa Chứng từ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    dbsql.P_GOIHAM(new object[] { this.b_so_id_ctu }, "CPN_XN_DI_XOA_1");
                    this.ultraDataSource1.Rows.Clear();
                    this.gr_lke.DataSource = this.ultraDataSource1;
                    this.btn_moi.Focus();
                    this.P_LKE_XN();
                    this.P_MOI();
                }
                catch (SqlException exception)
                {
                    MessageBox.Show("loi: " + exception.Message);
                }
                catch (Exception exception2)
                {
                    MessageBox.Show("loi: " + exception2.Message);
                }
            }
        }

        private void btn_moi_Click(object sender, EventArgs e)
        {
            this.P_MOI();
        }

        /// <summary>
        /// Returns the form to a new document. The id "0" and the empty code and name fields are
        /// the starting state that the other handlers read back.
        /// </summary>
        private void P_MOI()
        {
            this.b_so_id_ctu = "0";
            this.so_id_ctu.Text = "";
            this.ten_ctu.Text = "";
            this.b_ma_kh_spx = "";
            this.CT_MOI();
            // Clearing the data source rows and reassigning it empties the list grid without
            // removing its column layout.
            this.ultraDataSource1.Rows.Clear();
            this.gr_lke.DataSource = this.ultraDataSource1;
            this.ma_dtac.Value = "";
        }

        /// <summary>
        /// Handles clicks in the list grid. It resets b_enter, unlocks the province and weight
        /// cells for rows whose so_id is "0" when the user's unit code is one of the six listed,
        /// toggles the confirmation mark, and opens the per-package detail form.
        /// </summary>
        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            this.b_enter = false;
            se.se_nsd nsd = se.Fse_KTRA();
            if (this.gr_lke.ActiveCell != null)
            {
                int index = grid2.Fi_TIM_ROW(this.gr_lke);
                // The single & evaluates both sides. This method only ever sets the two columns to
                // AllowEdit and never sets them back.
                if ((this.gr_lke.Rows[index].Cells["so_id"].Text == "0") & ((((((nsd.ma_dvi == "530") || (nsd.ma_dvi == "531")) || (nsd.ma_dvi == "532")) || (nsd.ma_dvi == "350")) || (nsd.ma_dvi == "351")) || (nsd.ma_dvi == "360")))
                {
                    this.gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Activation.AllowEdit;
                    this.gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Activation.AllowEdit;
                }
                string key = this.gr_lke.ActiveCell.Column.Key;
                // A click in xac_nhan flips the value between empty and "X"; any other value is
                // left unchanged.
                if (key == "xac_nhan")
                {
                    if (this.gr_lke.Rows[index].Cells["xac_nhan"].Value.ToString() == "")
                    {
                        this.gr_lke.Rows[index].Cells["xac_nhan"].Value = "X";
                    }
                    else if (this.gr_lke.Rows[index].Cells["xac_nhan"].Value.ToString() == "X")
                    {
                        this.gr_lke.Rows[index].Cells["xac_nhan"].Value = "";
                    }
                }
                // The detail form opens only when kien_ctiet already has text. Otherwise the user
                // is told to confirm the per-package warehouse entry first.
                if (key == "kien_ctiet")
                {
                    if (this.gr_lke.Rows[index].Cells["kien_ctiet"].Text != "")
                    {
                        string b_bill = this.gr_lke.Rows[index].Cells["so_hieu"].Text.ToString();
                        string mSo_inx = this.gr_lke.Rows[index].Cells["so_id"].Text.ToString();
                        // An already open instance returned by form2.Ff_MO is closed, and a new
                        // form is built with the bill and so_id of the clicked row.
                        COD.Forms.KT.Xac_nhan_kien_xkho frm = (COD.Forms.KT.Xac_nhan_kien_xkho) form2.Ff_MO("Xac_nhan_kien_xkho");
                        if (frm != null)
                        {
                            frm.Close();
                        }
                        frm = new COD.Forms.KT.Xac_nhan_kien_xkho(b_bill, mSo_inx);
                        frm.Owner = this;
                        frm.Show();
                        frm.Activate();
                    }
                    else
                    {
                        MessageBox.Show("Cần xác nhận nhập kho chi tiết theo kiện trước!");
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the date box reloads the confirmation list for the date now entered.
        /// </summary>
        private void ngay_ht_Leave(object sender, EventArgs e)
        {
            this.P_LKE_XN();
        }

        private void ma_dtac_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the column key of the first checked option, tested in a fixed order, or an empty
        /// string when none is checked. Example: with both tinh and cod checked, the result is
        /// "tinh", because tinh is tested earlier.
        /// </summary>
        private string P_COT_SUA()
        {
            string str = "";
            if (this.ma_kh.Checked)
            {
                return "ma_kh";
            }
            if (this.tinh.Checked)
            {
                return "tinh";
            }
            if (this.huyen.Checked)
            {
                return "huyen";
            }
            if (this.cod.Checked)
            {
                return "cod";
            }
            if (this.kluong_phat.Checked)
            {
                return "kluong_phat";
            }
            if (this.loai_bp_phat.Checked)
            {
                return "loai_bp_phat";
            }
            if (this.dv_bs.Checked)
            {
                return "dv_bs";
            }
            if (this.huyen.Checked)
            {
                return "huyen";
            }
            if (this.cuoc_phat.Checked)
            {
                return "cuoc_phat";
            }
            if (this.cuoc_bs.Checked)
            {
                return "cuoc_bs";
            }
            if (this.bill_dtac.Checked)
            {
                return "bill_dtac";
            }
            if (this.dchi.Checked)
            {
                return "dchi";
            }
            if (this.ghi_chu.Checked)
            {
                return "ghi_chu";
            }
            return str;
        }
    }
}
