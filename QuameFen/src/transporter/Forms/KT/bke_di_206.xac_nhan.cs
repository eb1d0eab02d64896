/*
 * Confirms a batch of outgoing parcels listed in the grid. First it checks the form inputs and
 * tidies the grid rows. Then, when the user's unit and the partner code in ma_dtac match one of
 * the blocks, it books each parcel with that partner and writes the partner's code into bill_dtac.
 * Each block reads the parcel's details with P_BILL_GOC_01 or P_BILL_GOC, calls that partner's
 * *_TAO_DON helper and reads either its result table or its raw reply text. The whole working
 * table then goes to dbsql.P_GOIHAM under the name CPN_KT_XN_BP_CUOC_DI_207_1, together with the
 * form fields b_so_id_ctu and b_don_hoan and a copy of b_dt_sk. After that the rejected parcels
 * are shown in one message, the form is reset through P_LKE_XN and P_MOI, and b_dt_sk is cleared.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Cthuvien;
using System.Linq;
using DevComponents.DotNetBar;
using RestSharp;
using Newtonsoft.Json;
using COD.snappy;
using System.Data.SqlClient;

namespace transporter.Forms.KT
{
    public partial class bke_di_206 : Cthuvien.fnhap
    {


        /// <summary>
        /// Runs on the confirm button. Every check before the try block returns early with a
        /// message, so nothing is booked or saved until the partner code, the receive date and the
        /// sheet name pass. Inside the try block the partner calls come first and the save comes
        /// second. An exception that escapes a partner loop lands in the outer catch, so the save
        /// is skipped even though rows handled before it may already be booked with the partner.
        /// </summary>
        private void btn_xn_Click(object sender, EventArgs e)
        {
            // Confirmation is refused outright while chk_lactuyen is ticked, before any other
            // input is read.
            if (chk_lactuyen.Checked)
            {
                MessageBox.Show("loi: che do tim lac tuyen");
                return;
            }
            // _user supplies ma_dvi. Together with the partner code, ma_dvi decides which booking
            // block below runs and which account values that block sends.
            se.se_nsd _user = se.Fse_KTRA();
            DataTable dtb_khac_hang;

            // Column ma of this list holds the partner codes accepted here. The loop below matches
            // ma_dtac against it.
            DataTable dtb_lke = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            // This is tested before the loop because the loop calls ToString on ma_dtac.Value, and
            // that would throw on null.
            if (ma_dtac.Value == null)
            {
                MessageBox.Show("loi:Chọn đối tác:loi");
                ma_dtac.Focus();
                return;
            }
            // kiem_loi starts as K and becomes C only on an exact, case-sensitive match. A code
            // with a stray space or a different case is therefore rejected, and so is any code
            // when the list is empty.
            string kiem_loi = "K";
            for (int i = 0; i < dtb_lke.Rows.Count; i++)
            {
                if (ma_dtac.Value.ToString() == dtb_lke.Rows[i]["ma"].ToString())
                {
                    kiem_loi = "C";//// ok
                    break;
                }
            }
            if (kiem_loi == "K")
            {
                MessageBox.Show("loi:Sai mã đối tác:loi");
                ma_dtac.Focus();
                return;
            }

            // The grid's rows become the working table. From here on, columns are read by
            // lower-case names such as so_hieu, cod and bill_dtac. Partner codes are written back
            // into this same table, so they travel with it to the save.
            dtb_khac_hang = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_TENCOL_LOW(ref dtb_khac_hang);
            // Thousands separators are stripped and blanks are filled, leaving plain numbers. For
            // example, "1,250,000" becomes "1250000", and a blank or all-space cell becomes "0".
            for (int i = 0; i < dtb_khac_hang.Rows.Count; i++)
            {
                dtb_khac_hang.Rows[i]["cod"] = dtb_khac_hang.Rows[i]["cod"].ToString().Replace(",", "");
                if (dtb_khac_hang.Rows[i]["cod"].ToString().Trim() == "") dtb_khac_hang.Rows[i]["cod"] = "0";
                dtb_khac_hang.Rows[i]["ppnl"] = dtb_khac_hang.Rows[i]["ppnl"].ToString().Replace(",", "");
                if (dtb_khac_hang.Rows[i]["ppnl"].ToString().Trim() == "") dtb_khac_hang.Rows[i]["ppnl"] = "0";
                dtb_khac_hang.Rows[i]["tong"] = dtb_khac_hang.Rows[i]["tong"].ToString().Replace(",", "");
                if (dtb_khac_hang.Rows[i]["tong"].ToString().Trim() == "") dtb_khac_hang.Rows[i]["tong"] = "0";
            }
            // The table is named here, before bang.bang_xml reads it at the end.
            dtb_khac_hang.TableName = "bp";
            for (int i = 0; i < dtb_khac_hang.Rows.Count; i++)
            {
                // Unlike the first loop, these blanks are tested without Trim, so a cell holding
                // only spaces keeps its spaces.
                if (dtb_khac_hang.Rows[i]["cuoc_bs"].ToString() == "")
                {
                    dtb_khac_hang.Rows[i]["cuoc_bs"] = "0";
                }
                if (dtb_khac_hang.Rows[i]["cuoc_phat"].ToString() == "")
                {
                    dtb_khac_hang.Rows[i]["cuoc_phat"] = "0";
                }
                if (dtb_khac_hang.Rows[i]["huyen"].ToString() == "")
                {
                    dtb_khac_hang.Rows[i]["huyen"] = "0";
                }
                // The weight is rounded to a whole number, so "2.6" gives 3. Math.Round rounds
                // halves to even by default, so "2.5" gives 2 and "3.5" gives 4. A cell that does
                // not parse keeps its text, because the empty catch swallows the error.
                try
                {
                    dtb_khac_hang.Rows[i]["kluong"] = int.Parse(Math.Round(double.Parse(dtb_khac_hang.Rows[i]["kluong"].ToString()), 0).ToString());
                }
                catch
                {

                }
                // stt is renumbered 1, 2, 3 in grid order, whatever it held before.
                dtb_khac_hang.Rows[i]["stt"] = i + 1;
            }
            // Both dates go through chuyen.CNG_SO. Only the receive date is then checked, and the
            // method stops when it equals 30000101.
            int ngay_nhan = chuyen.CNG_SO(ngay_ht.Text);
            int ngay_den = chuyen.CNG_SO(ngay_dk_den.Text);

            if (ngay_nhan == 30000101)
            {
                MessageBox.Show("Lỗi: ngày nhận");
                return;
            }
            // The sheet name must not be empty, although a name made only of spaces passes this
            // test.
            string so_chuyen_thu = ten_ctu.Text.ToString();
            if (so_chuyen_thu == "")
            {
                MessageBox.Show("Lỗi: Nhập tên bảng kê: Lỗi");
                ten_ctu.Focus();
                return;
            }
            // This line is reached only after ma_dtac.Value has passed the null check and the list
            // check. The empty test can therefore fire only if the list itself holds an empty
            // code.
            string ma_dt = ma_dtac.Value.ToString();
            if (ma_dt == "")
            {
                MessageBox.Show("Lỗi: chưa chưa chọn đối tác phát: Lỗi");
                ma_dtac.Focus();
                return;
            }
            // A weight that does not parse, or a null kluong_bke.Value (whose ToString throws),
            // leaves kl_bke at 0 instead of stopping the confirmation.
            int kl_bke = 0;
            try
            {
                kl_bke = int.Parse(kluong_bke.Value.ToString());
            }
            catch
            {
            }
            string ma_knoi = "";
            try
            {
                ma_knoi = knoi.SelectedValue.ToString();
            }
            catch
            {
            }

            try
            {


                // dt copies the columns of the working table but none of its rows, and adds a loi
                // column. Each failure adds one row with only so_hieu and loi filled.
                DataTable dt = dtb_khac_hang.Clone();
                dt.Columns.Add("loi", typeof(string));
                // Partner codes are compared exactly, so at most one of the booking blocks below
                // runs per confirmation. A parcel the partner rejects goes to dt, and the loop
                // goes on, so the codes of the parcels booked are saved below.
                if (ma_dt == "JVT" & (_user.ma_dvi == "163" | _user.ma_dvi == "164" | _user.ma_dvi == "165" | _user.ma_dvi == "167"))
                {
                    // Every row is sent, even one whose bill_dtac is already filled. The GHTK and
                    // VNPOST blocks, by contrast, skip rows based on the length of bill_dtac.
                    for (int i = 0; i < dtb_khac_hang.Rows.Count; i++)
                    {
                        string bill = dtb_khac_hang.Rows[i]["so_hieu"].ToString();
                        string so_id = dtb_khac_hang.Rows[i]["so_id"].ToString();
                        string cod = dtb_khac_hang.Rows[i]["cod"].ToString();
                        string dchi = dtb_khac_hang.Rows[i]["dchi"].ToString();
                        double kluong_phat = 0;
                        try
                        {
                            kluong_phat = double.Parse(dtb_khac_hang.Rows[i]["kluong_phat"].ToString());
                        }
                        catch
                        {
                        }


                        // Row 0 of the first table holds the parcel's details, and the second
                        // table lists its items. If the first table is empty, the indexer throws
                        // here and the whole loop ends in the outer catch.
                        DataSet dts = P_BILL_GOC_01(so_id, "JVT");
                        DataTable dtb = dts.Tables[0];
                        DataTable items = dts.Tables[1];
                        string tinh = dtb.Rows[0]["tinh"].ToString();
                        string huyen = dtb.Rows[0]["quan_huyen"].ToString();
                        string xa = dtb.Rows[0]["phuong_xa"].ToString();
                        string ten_nhan = dtb.Rows[0]["ten_nhan"].ToString();
                        string dt_nhan = dtb.Rows[0]["dt_nhan"].ToString();
                        string ghi_chu = dtb.Rows[0]["ghi_chu"].ToString();
                        string dt_gui = dtb.Rows[0]["dt_gui"].ToString();
                        string ten_gui = dtb.Rows[0]["ten_gui"].ToString();
                        // A fresh timestamp is taken for each row, so parcels in one run can carry
                        // different creation times.
                        string ngay_tao = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        string kgia = dtb.Rows[0]["kgia"].ToString();
                        double kluong = 0;
                        items.TableName = "items";
                        // The items table is serialised by Json.NET and wrapped by hand in an
                        // object with a single-quoted items key. The result looks like " {
                        // 'items':[{...}]}", with a leading space.
                        string json = " { 'items':" + JsonConvert.SerializeObject(items) + "}";
                        try
                        {
                            kluong = double.Parse(dtb.Rows[0]["kluong"].ToString());
                        }
                        catch
                        {
                        }
                        // A non-zero delivered weight from the grid replaces the bill weight and
                        // is divided by 1000, so a kluong_phat of 1500 is sent as 1.5. The VTLMT,
                        // GHSV and VNPOST blocks multiply by 1000 instead.
                        if (kluong_phat != 0)
                        {
                            kluong = kluong_phat / 1000;
                        }
                        // The arguments are positional. The sender's district, ward and street are
                        // fixed values. The sender phone and the receiver phone are each passed
                        // twice, and ngay_tao is passed three times as the same timestamp.
                        DataTable dtb_tao_don = P_JVT_TAO_DON("YOUR_JVT_API_KEY", "YOUR_JVT_CUSTOMER_CODE", "YOUR_JVT_CUSTOMER_ID", bill, "6", ten_gui, dt_gui, dt_gui, "Hải Phòng", "Quận Hải An", "Phường Đông Hải 1", "1 Sample Street, Example Ward", ten_nhan, dt_nhan, dt_nhan, tinh, huyen, xa, dchi, ngay_tao, ngay_tao, ngay_tao, cod, kgia, kluong.ToString(), ghi_chu, json);
                        // Success means the exact lowercase text true in the success column of row
                        // 0. Any other value goes down the rejection branch.
                        if (dtb_tao_don.Rows[0]["success"].ToString() == "true")
                        {
                            string billcode = dtb_tao_don.Rows[0]["billcode"].ToString();
                            // This writes only to the working table. The code reaches the database
                            // only when the batch is saved at the end.
                            dtb_khac_hang.Rows[i]["bill_dtac"] = billcode;
                        }
                        else
                        {
                            // Each known code is swapped for a readable text, and an unknown code
                            // stays as it is. The stored error joins the raw code and the text, so
                            // B050 is listed as "B050 weight Errors" and an unknown B099 as "B099
                            // B099".
                            string reason = dtb_tao_don.Rows[0]["reason"].ToString();
                            if (reason == "B043") reason = "Sender Phone sender >phone Errors";
                            if (reason == "B045") reason = "Receiver Phone receiver>phone Errors";
                            if (reason == "B047") reason = "itemsvalue Errors, do not exceed 30 millions";
                            if (reason == "B048") reason = "goodsvalue Errors";
                            if (reason == "B050") reason = "weight Errors";
                            if (reason == "B014") reason = "Receiver Phone receiver>mobile Not Null";
                            if (reason == "B013") reason = "Receiver name receiver>name Not Null";
                            if (reason == "B015") reason = "Receiver province receiver>prov Not Null";
                            if (reason == "B016") reason = "Receiver District receiver>city Not Null";
                            if (reason == "B017") reason = "Receiver Area receiver>area Not Null";
                            if (reason == "B018") reason = "Receiver Address receiver>address Not Null";
                            if (reason == "B030-STOP") reason = "Sender’s address is locked";
                            if (reason == "B030") reason = "Sender area sender> area Not Exists";
                            if (reason == "B031-STOP") reason = "Receiver’s address is locked";
                            if (reason == "B031") reason = "Receiver area receiver >area Not Exists";
                            if (reason == "B051") reason = "Sender’s address Errors，the customer is allowed to send packages within the address of provinces that belongs to the branch of the customer’s account only.";


                            // The new dt row starts empty, and only so_hieu and loi are set.
                            dt.Rows.Add();
                            int dt_row = dt.Rows.Count - 1;
                            dt.Rows[dt_row]["so_hieu"] = bill;
                            dt.Rows[dt_row]["loi"] = dtb_tao_don.Rows[0]["reason"].ToString() + " " + reason;


                        }


                    }
                }

                // Units 209 and 167 may enter this block as well as 208 and 207. They keep the
                // empty apiKey, the empty warehouse values and the NCOD default set below.
                if (ma_dt == "VTLMT" & (_user.ma_dvi == "208" | _user.ma_dvi == "207" | _user.ma_dvi == "209" | _user.ma_dvi == "167"))
                {
                    for (int i = 0; i < dtb_khac_hang.Rows.Count; i++)
                    {
                        string bill = dtb_khac_hang.Rows[i]["so_hieu"].ToString();
                        string so_id = dtb_khac_hang.Rows[i]["so_id"].ToString();
                        string dchi = dtb_khac_hang.Rows[i]["dchi"].ToString();
                        double kluong_phat = 0;
                        try
                        {
                            kluong_phat = double.Parse(dtb_khac_hang.Rows[i]["kluong_phat"].ToString());
                        }
                        catch
                        {
                        }
                        DataSet dts = P_BILL_GOC_01(so_id, "VIETTEL");
                        DataTable dtb = dts.Tables[0];
                        DataTable items = dts.Tables[1];
                        string tinh = dtb.Rows[0]["tinh"].ToString();

                        // product_type_id starts at NCOD. The unit tests that follow may overwrite
                        // it, and units 208 and 207 also choose the key and warehouse values sent
                        // with the order.
                        string product_type_id = "NCOD";
                        string warehouse_id = "";
                        string warehouse_district = "";
                        string warehouse_ward = "";
                        string warehouse_address = "";
                        string apiKey = "";
                        if (_user.ma_dvi == "163" & tinh == "1") product_type_id = "PHS";
                        if (_user.ma_dvi == "165" & tinh == "2") product_type_id = "PHS";
                        if (_user.ma_dvi == "164" & tinh == "3") product_type_id = "PHS";

                        // Units 208 and 207 set product_type_id outright, so any value chosen by
                        // the tests just above is overwritten for them.
                        if (_user.ma_dvi == "208")
                        {
                            product_type_id = "LCOD";
                            apiKey = "YOUR_VIETTEL_API_KEY_208";
                            warehouse_address = "2 Sample Road, Example Industrial Zone";
                            warehouse_id = "4";
                            warehouse_district = "76";
                            warehouse_ward = "1219";
                        }
                        if (_user.ma_dvi == "207")
                        {
                            product_type_id = "VSL7";
                            apiKey = "YOUR_VIETTEL_API_KEY_207";
                            warehouse_address = "3 Sample Lane, Example Industrial Cluster";
                            warehouse_id = "1";
                            warehouse_district = "26";
                            warehouse_ward = "507";
                        }
                        string huyen = dtb.Rows[0]["quan_huyen"].ToString();
                        string xa = dtb.Rows[0]["phuong_xa"].ToString();
                        string ten_nhan = dtb.Rows[0]["ten_nhan"].ToString();
                        string dt_nhan = dtb.Rows[0]["dt_nhan"].ToString();
                        string ghi_chu = dtb.Rows[0]["ghi_chu"].ToString();
                        string so_kien = dtb.Rows[0]["so_kien"].ToString();
                        string dt_gui = dtb.Rows[0]["dt_gui"].ToString();
                        string ten_gui = dtb.Rows[0]["ten_gui"].ToString();
                        string ngay_tao = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        string kgia = dtb.Rows[0]["kgia"].ToString();
                        string cod = dtb.Rows[0]["cod"].ToString();
                        double kluong = 0;
                        items.TableName = "items";
                        string json = " { 'items':" + JsonConvert.SerializeObject(items) + "}";
                        try
                        {
                            kluong = double.Parse(dtb.Rows[0]["kluong"].ToString());
                        }
                        catch
                        {
                        }
                        // A bill weight of 0, or one that did not parse, falls back to the
                        // delivered weight times 1000, so a kluong_phat of 1.2 is sent as 1200.
                        if (kluong == 0)
                        {
                            kluong = kluong_phat * 1000;
                        }
                        // cod is taken from the P_BILL_GOC_01 row, not from the cleaned grid
                        // column, so the comma stripping above does not apply to it.
                        DataTable dtb_tao_don = P_VIETTEL_TAO_DON(apiKey, bill, "0", ten_gui, warehouse_address, dt_gui, "orders@shipper.example", warehouse_ward, warehouse_district, warehouse_id, ten_nhan, dchi, dt_nhan, "", xa, huyen, "", ghi_chu, "", so_kien, kgia, kluong.ToString(), "HH", "3", product_type_id, "", "", cod, json);
                        // The shape of the result signals the outcome. More than one column means
                        // an order was created and ORDER_NUMBER holds its code. A single column
                        // holds the error text in loi.
                        if (dtb_tao_don.Columns.Count > 1)
                        {
                            string ORDER_NUMBER = dtb_tao_don.Rows[0]["ORDER_NUMBER"].ToString();
                            dtb_khac_hang.Rows[i]["bill_dtac"] = ORDER_NUMBER;
                        }
                        else
                        {
                            string loi = dtb_tao_don.Rows[0]["loi"].ToString();
                            // "Order already exists" is not fatal. bill_dtac keeps whatever it
                            // held and the loop continues. Any other error lists the parcel in dt.
                            if (loi.Contains("Đơn hàng đã tồn tại"))
                            {

                            }
                            else
                            {
                                dt.Rows.Add();
                                int dt_row = dt.Rows.Count - 1;
                                dt.Rows[dt_row]["so_hieu"] = bill;
                                // The listed error puts the district and ward from the bill before
                                // the partner's own text, which shows which address failed.
                                dt.Rows[dt_row]["loi"] = "huyện:" + huyen + " xã:" + xa + " " + loi;
                            }
                        }

                    }
                }
                // & binds tighter than ||, so the last clause reads as GHTK together with unit
                // 208. Each of the three partner codes is tied to exactly one unit.
                if ((ma_dt == "GHTKMN" & (_user.ma_dvi == "211")) || (ma_dt == "DPLGHTK" & (_user.ma_dvi == "207")) || ma_dt == "GHTK" & _user.ma_dvi == "208")
                {
                    for (int i = 0; i < dtb_khac_hang.Rows.Count; i++)
                    {
                        string bill = dtb_khac_hang.Rows[i]["so_hieu"].ToString();
                        string dchi = dtb_khac_hang.Rows[i]["dchi"].ToString();
                        string bill_dtac = dtb_khac_hang.Rows[i]["bill_dtac"].ToString();
                        // Rows whose bill_dtac already holds 16 or more characters are skipped, so
                        // a rerun does not book them twice. The markers written below count too.
                        // "SDT khong hop le" (16 characters) and "Tuyen dang tam dung" (19) are
                        // skipped next time, while "Loi don 0d", "Sai tien cod" and
                        // "thieu_ten_duong" are shorter and are retried.
                        if (bill_dtac.Length < 16)
                        {
                            string so_id = dtb_khac_hang.Rows[i]["so_id"].ToString();
                            double kluong_phat = 0;
                            try
                            {
                                kluong_phat = double.Parse(dtb_khac_hang.Rows[i]["kluong_phat"].ToString());
                            }
                            catch
                            {
                            }
                            DataSet dts = P_BILL_GOC_01(so_id, "GHTK");
                            DataTable dtb = dts.Tables[0];
                            DataTable items = dts.Tables[1];
                            string tinh = dtb.Rows[0]["tinh"].ToString();
                            string huyen = dtb.Rows[0]["quan_huyen"].ToString();
                            string xa = dtb.Rows[0]["phuong_xa"].ToString();
                            string ten_nhan = dtb.Rows[0]["ten_nhan"].ToString();
                            // The receiver phone is trimmed only in this block.
                            string dt_nhan = dtb.Rows[0]["dt_nhan"].ToString().Trim();
                            string ghi_chu = dtb.Rows[0]["ghi_chu"].ToString();
                            string so_kien = dtb.Rows[0]["so_kien"].ToString();
                            string dt_gui = dtb.Rows[0]["dt_gui"].ToString();
                            string ten_gui = dtb.Rows[0]["ten_gui"].ToString();
                            // This partner gets the date alone, without the time of day.
                            string ngay_tao = DateTime.Now.ToString("yyyy-MM-dd");
                            string kgia = dtb.Rows[0]["kgia"].ToString();
                            string cod = dtb.Rows[0]["cod"].ToString();
                            double kluong = 0;
                            items.TableName = "items";
                            string json = " { 'items':" + JsonConvert.SerializeObject(items) + "}";
                            try
                            {
                                kluong = double.Parse(dtb.Rows[0]["kluong"].ToString());
                            }
                            catch
                            {
                            }
                            if (kluong == 0)
                            {
                                kluong = kluong_phat * 1000;
                            }
                            DataTable dtb_tao_don = null;
                            // Without a district or a ward, no order is attempted, and the parcel
                            // is listed with its address as the error text.
                            if (huyen == "" || xa == "")
                            {
                                dt.Rows.Add();
                                int dt_row = dt.Rows.Count - 1;
                                dt.Rows[dt_row]["so_hieu"] = bill;
                                dt.Rows[dt_row]["loi"] = dchi;
                            }
                            else
                            {
                                dtb_tao_don = P_GHTK_TAO_DON(_user.ma_dvi, ten_nhan, dchi, tinh, huyen, xa, dt_nhan, ghi_chu, cod, kgia, bill, ngay_tao, json);

                                // Three shapes of result are handled. No rows means the parcel is
                                // listed with its address. Several columns mean success and
                                // message are read. One column means the raw reply text sits in
                                // loi.
                                if (dtb_tao_don.Rows.Count > 0)
                                {
                                    if (dtb_tao_don.Columns.Count > 1)
                                    {
                                        string success = dtb_tao_don.Rows[0]["success"].ToString();
                                        string message = dtb_tao_don.Rows[0]["message"].ToString();
                                        // Only a success of False is examined; any other value
                                        // leaves the row untouched. The message tests are separate
                                        // ifs, so a message that matches several texts ends with
                                        // the last match. These markers go into bill_dtac, not
                                        // into dt, so they reach the save but not the error
                                        // message.
                                        if (success == "False")
                                        {
                                            // When the bill code is already in use, the existing
                                            // order is fetched with ghtk_info. Its label_id is cut
                                            // from the raw text, as the part after label_id":" and
                                            // before ","partner_id. If label_id is absent, index
                                            // [1] throws and the empty catch leaves bill_dtac as
                                            // it was.
                                            if (message.Contains("Quý khách đã dùng mã"))
                                            {
                                                try
                                                {
                                                    viettel snappy = new viettel();
                                                    string json_ghtk = snappy.ghtk_info(_user.ma_dvi, bill);
                                                    string[] _split_1 = System.Text.RegularExpressions.Regex.Split(json_ghtk, "label_id\":\"");
                                                    string[] _split_11 = System.Text.RegularExpressions.Regex.Split(_split_1[1], "\",\"partner_id");
                                                    string new_bill = _split_11[0];
                                                    dtb_khac_hang.Rows[i]["bill_dtac"] = new_bill;
                                                }
                                                catch
                                                {

                                                }
                                            }
                                            if (message.Contains("GHTK chưa hỗ trợ giao hàng EXPRESS có giá trị hàng hóa khác 0 đ"))
                                            {
                                                try
                                                {
                                                    string new_bill = "Loi don 0d";
                                                    dtb_khac_hang.Rows[i]["bill_dtac"] = new_bill;
                                                }
                                                catch
                                                {

                                                }
                                            }
                                            if (message.Contains("Tiền CoD khác"))
                                            {
                                                try
                                                {
                                                    string new_bill = "Sai tien cod";
                                                    dtb_khac_hang.Rows[i]["bill_dtac"] = new_bill;
                                                }
                                                catch
                                                {

                                                }
                                            }
                                            if (message.Contains("đang tạm ngưng"))
                                            {
                                                try
                                                {
                                                    string new_bill = "Tuyen dang tam dung";
                                                    dtb_khac_hang.Rows[i]["bill_dtac"] = new_bill;
                                                }
                                                catch
                                                {

                                                }
                                            }
                                            if (message.Contains("điện thoại khách hàng không hợp lệ"))
                                            {
                                                try
                                                {
                                                    string new_bill = "SDT khong hop le";
                                                    dtb_khac_hang.Rows[i]["bill_dtac"] = new_bill;
                                                }
                                                catch
                                                {

                                                }
                                            }
                                            if (message.Contains("địa chỉ"))
                                            {
                                                try
                                                {
                                                    string new_bill = "thieu_ten_duong";
                                                    dtb_khac_hang.Rows[i]["bill_dtac"] = new_bill;
                                                }
                                                catch
                                                {

                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With a single column, the reply text is in loi. If that
                                        // column is missing, the empty catch leaves loi empty and
                                        // the parcel is listed with an empty error.
                                        string loi = "";
                                        try
                                        {
                                            loi = dtb_tao_don.Rows[0]["loi"].ToString();
                                        }
                                        catch
                                        {
                                        }
                                        // Success is detected by searching the raw text for
                                        // "success":true. The label is the text after the first
                                        // label":" up to the next quote, so
                                        // {"success":true,"order":{"label":"S1.A2",...} yields
                                        // S1.A2. The search does not match label_id, because a
                                        // quote must follow label directly.
                                        if (loi.Contains("\"success\":true"))
                                        {
                                            string[] _split_1 = System.Text.RegularExpressions.Regex.Split(loi, "label\":\"");
                                            string[] _split_2 = System.Text.RegularExpressions.Regex.Split(_split_1[1], "\"");
                                            string label = _split_2[0];
                                            dtb_khac_hang.Rows[i]["bill_dtac"] = label;
                                        }
                                        else
                                        {
                                            // A single-column reply without the success text is
                                            // listed with the raw reply as its error.
                                            dt.Rows.Add();
                                            int dt_row = dt.Rows.Count - 1;
                                            dt.Rows[dt_row]["so_hieu"] = bill;
                                            dt.Rows[dt_row]["loi"] = loi;
                                        }
                                    }
                                }
                                else
                                {
                                    // An empty result table lists the parcel with its address, the
                                    // same as a missing district or ward.
                                    dt.Rows.Add();
                                    int dt_row = dt.Rows.Count - 1;
                                    dt.Rows[dt_row]["so_hieu"] = bill;
                                    dt.Rows[dt_row]["loi"] = dchi;
                                }
                            }
                        }
                    }
                }
                // | and & on bools evaluate both sides, but the test still means: either partner
                // code, with unit 207, 208 or 209.
                if ((ma_dt == "DPLGHSV" || ma_dt == "GHSVMT") & (_user.ma_dvi == "207" | _user.ma_dvi == "208" | _user.ma_dvi == "209"))
                {
                    for (int i = 0; i < dtb_khac_hang.Rows.Count; i++)
                    {
                        string bill = dtb_khac_hang.Rows[i]["so_hieu"].ToString();
                        string so_id = dtb_khac_hang.Rows[i]["so_id"].ToString();
                        string cod = "";
                        string dchi = dtb_khac_hang.Rows[i]["dchi"].ToString();
                        dchi = dchi.Replace("\\u001d", "");
                        dchi = System.Text.RegularExpressions.Regex.Replace(dchi, "\\u001d", "");
                        double kluong_phat = 0;
                        try
                        {
                            kluong_phat = double.Parse(dtb_khac_hang.Rows[i]["kluong_phat"].ToString());
                        }
                        catch
                        {
                        }
                        DataSet dts = P_BILL_GOC_01(so_id, "GHSV");
                        DataTable dtb = dts.Tables[0];
                        DataTable items = dts.Tables[1];
                        string tinh = dtb.Rows[0]["tinh"].ToString();
                        string huyen = dtb.Rows[0]["quan_huyen"].ToString();
                        string xa = dtb.Rows[0]["phuong_xa"].ToString();
                        string ten_nhan = dtb.Rows[0]["ten_nhan"].ToString();
                        string dt_nhan = dtb.Rows[0]["dt_nhan"].ToString();
                        string ghi_chu = dtb.Rows[0]["ghi_chu"].ToString();
                        string dt_gui = dtb.Rows[0]["dt_gui"].ToString();
                        string ten_gui = dtb.Rows[0]["ten_gui"].ToString();
                        string ngay_tao = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        string kgia = dtb.Rows[0]["kgia"].ToString();
                        cod = dtb.Rows[0]["cod"].ToString();
                        double kluong = 0;
                        items.TableName = "items";
                        string json = " { 'items':" + JsonConvert.SerializeObject(items) + "}";
                        try
                        {
                            kluong = double.Parse(dtb.Rows[0]["kluong"].ToString());
                        }
                        catch
                        {
                        }
                        // The weight is multiplied by 1000 either way. The delivered weight is
                        // used when it is non-zero, otherwise the bill weight, so 0.8 becomes 800.
                        if (kluong_phat != 0)
                        {
                            kluong = kluong_phat * 1000;
                        }
                        else
                        {
                            kluong = kluong * 1000;
                        }
                        // Unit 207 keeps the default token and gets its own warehouse value. Units
                        // 209 and 208 each switch to their own token and warehouse.
                        string user_id = "YOUR_GHSV_TOKEN";
                        string warehouse = "";
                        if (_user.ma_dvi == "209")
                        {
                            warehouse = "52";
                            user_id = "YOUR_GHSV_TOKEN_209";
                        }
                        if (_user.ma_dvi == "207")
                        {
                            warehouse = "1";
                        }
                        if (_user.ma_dvi == "208")
                        {
                            warehouse = "53";
                            user_id = "YOUR_GHSV_TOKEN_208";
                        }
                        DataTable dtb_tao_don = P_GHSV_TAO_DON(user_id, warehouse, "Hàng", kluong.ToString(), cod, bill, tinh, huyen, xa, dchi, ten_nhan, dt_nhan, kgia, ghi_chu);
                        // More than five columns in the result means an order was created, and
                        // required_code is the partner code. Otherwise the table carries a msg
                        // text.
                        if (dtb_tao_don.Columns.Count > 5)
                        {
                            string new_code = dtb_tao_don.Rows[0]["required_code"].ToString();
                            dtb_khac_hang.Rows[i]["bill_dtac"] = new_code;
                        }
                        else
                        {
                            // For an order that already exists, P_GHSV_HOI_DON is called with the
                            // token and the bill. The partner_code from its first row fills
                            // bill_dtac only when bill_dtac is empty or "0", so a code already
                            // held is kept.
                            if (dtb_tao_don.Rows[0]["msg"].ToString().Contains("đã tồn tại"))
                            {
                                DataTable dtb_mahien_the = P_GHSV_HOI_DON(user_id, bill);
                                string ma_ghsv = dtb_mahien_the.Rows[0]["partner_code"].ToString();
                                if (dtb_khac_hang.Rows[i]["bill_dtac"].ToString() == "" || dtb_khac_hang.Rows[i]["bill_dtac"].ToString() == "0")
                                {
                                    dtb_khac_hang.Rows[i]["bill_dtac"] = ma_ghsv;
                                }
                            }
                            else
                            {
                                string msg = dtb_tao_don.Rows[0]["msg"].ToString();
                                dt.Rows.Add();
                                int dt_row = dt.Rows.Count - 1;
                                dt.Rows[dt_row]["so_hieu"] = bill;
                                dt.Rows[dt_row]["loi"] = msg;
                            }
                        }
                    }
                }

                // Any of the five codes is accepted for any of the four units. For units 209 and
                // 211, though, only VNPMN, VNPBD and VNPBD3K set partner_id and partner_code, so
                // VNPMT and DPLVNP go out with both values empty for those units.
                if ((ma_dt == "VNPMT" | ma_dt == "DPLVNP" | ma_dt == "VNPMN" | ma_dt == "VNPBD" | ma_dt == "VNPBD3K") & (_user.ma_dvi == "207" | _user.ma_dvi == "208" | _user.ma_dvi == "209" | _user.ma_dvi == "211"))
                {
                    for (int i = 0; i < dtb_khac_hang.Rows.Count; i++)
                    {
                        string bill = dtb_khac_hang.Rows[i]["so_hieu"].ToString();
                        string bill_dtac = dtb_khac_hang.Rows[i]["bill_dtac"].ToString();
                        // A bill_dtac of exactly 13 characters counts as already booked and is
                        // skipped. Any other length, including an empty cell or a longer code, is
                        // sent again.
                        if (bill_dtac.Length != 13)
                        {
                            string so_id = dtb_khac_hang.Rows[i]["so_id"].ToString();
                            string dchi = dtb_khac_hang.Rows[i]["dchi"].ToString();
                            dchi = dchi.Replace("\\u001d", "");
                            // kiem_tra_xa turns C when the receiver's ward code is empty. The
                            // parcel is then listed and its order skipped, for this row only.
                            string kiem_tra_xa = "K";//ok
                            dchi = System.Text.RegularExpressions.Regex.Replace(dchi, "\\u001d", "");
                            double kluong_phat = 0;
                            try
                            {
                                kluong_phat = double.Parse(dtb_khac_hang.Rows[i]["kluong_phat"].ToString());
                            }
                            catch
                            {
                            }

                            DataSet dts = P_BILL_GOC_01(so_id, "VNPOST");
                            DataTable dtb = dts.Tables[0];
                            DataTable items = dts.Tables[1];
                            string tinh = dtb.Rows[0]["tinh"].ToString();
                            string ma_tinh_nhan = dtb.Rows[0]["ma_tinh_nhan"].ToString();
                            string huyen = dtb.Rows[0]["quan_huyen"].ToString();
                            string ma_huyen_nhan = dtb.Rows[0]["ma_huyen_nhan"].ToString();
                            string cod = dtb.Rows[0]["cod"].ToString();
                            string xa = dtb.Rows[0]["phuong_xa"].ToString();
                            string ma_xa_nhan = dtb.Rows[0]["ma_xa_nhan"].ToString();
                            if (ma_xa_nhan == "")
                            {
                                kiem_tra_xa = "C";
                                dt.Rows.Add();
                                int dt_row = dt.Rows.Count - 1;
                                dt.Rows[dt_row]["so_hieu"] = bill;
                                dt.Rows[dt_row]["loi"] = dchi + "  không hợp lệ";
                            }
                            if (kiem_tra_xa != "C")
                            {

                                string ten_nhan = dtb.Rows[0]["ten_nhan"].ToString();
                                string dt_nhan = dtb.Rows[0]["dt_nhan"].ToString();
                                string ghi_chu = dtb.Rows[0]["ghi_chu"].ToString();
                                string dt_gui = dtb.Rows[0]["dt_gui"].ToString();
                                string ten_gui = dtb.Rows[0]["ten_gui"].ToString();
                                string tinh_gui = dtb.Rows[0]["tinh_gui"].ToString();
                                string ma_tinh_gui = dtb.Rows[0]["ma_tinh_gui"].ToString();
                                string huyen_gui = dtb.Rows[0]["huyen_gui"].ToString();
                                string ma_huyen_gui = dtb.Rows[0]["ma_huyen_gui"].ToString();
                                string xa_gui = dtb.Rows[0]["xa_gui"].ToString();
                                string ma_xa_gui = dtb.Rows[0]["ma_xa_gui"].ToString();
                                string dchi_gui = dtb.Rows[0]["dchi_gui"].ToString();


                                string ngay_tao = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                string kgia = dtb.Rows[0]["kgia"].ToString();
                                double kluong = 0;
                                items.TableName = "items";
                                string json = " { 'items':" + JsonConvert.SerializeObject(items) + "}";
                                try
                                {
                                    kluong = double.Parse(dtb.Rows[0]["kluong"].ToString());
                                }
                                catch
                                {
                                }
                                // Only a non-zero delivered weight is used here, multiplied by
                                // 1000. Otherwise the bill weight is sent unchanged.
                                if (kluong_phat != 0)
                                {
                                    kluong = kluong_phat * 1000;
                                }
                                string token = "YOUR_GHSV_TOKEN";
                                string collect = "";
                                string partner_id = "";
                                string partner_code = "";
                                if (_user.ma_dvi == "207")
                                {
                                    partner_id = "YOUR_VNPOST_CUSTOMER_ID_207";
                                    partner_code = "YOUR_VNPOST_CONTRACT_207";
                                }
                                if (_user.ma_dvi == "208")
                                {
                                    partner_id = "YOUR_VNPOST_CUSTOMER_ID_208";
                                    partner_code = "YOUR_VNPOST_CONTRACT_208";
                                }
                                if (_user.ma_dvi == "209")
                                {
                                    if (ma_dt == "VNPMN")
                                    {
                                        partner_id = "YOUR_VNPOST_CUSTOMER_ID_MN";
                                        partner_code = "YOUR_VNPOST_CONTRACT_MN";
                                    }
                                    if (ma_dt == "VNPBD")
                                    {
                                        partner_id = "YOUR_VNPOST_CUSTOMER_ID_BD";
                                        partner_code = "YOUR_VNPOST_CONTRACT_BD";
                                    }
                                    if (ma_dt == "VNPBD3K")
                                    {
                                        partner_id = "YOUR_VNPOST_CUSTOMER_ID_BD3K";
                                        partner_code = "YOUR_VNPOST_CONTRACT_BD3K";
                                    }
                                }
                                if (_user.ma_dvi == "211")
                                {
                                    if (ma_dt == "VNPMN")
                                    {
                                        partner_id = "YOUR_VNPOST_CUSTOMER_ID_MN";
                                        partner_code = "YOUR_VNPOST_CONTRACT_MN";
                                    }
                                    if (ma_dt == "VNPBD")
                                    {
                                        partner_id = "YOUR_VNPOST_CUSTOMER_ID_BD";
                                        partner_code = "YOUR_VNPOST_CONTRACT_BD";
                                    }
                                    if (ma_dt == "VNPBD3K")
                                    {
                                        partner_id = "YOUR_VNPOST_CUSTOMER_ID_BD3K";
                                        partner_code = "YOUR_VNPOST_CONTRACT_BD3K";
                                    }
                                }
                                if (_user.ma_dvi == "208") collect = "30";
                                // Dots, spaces, question marks and apostrophes are removed from
                                // the receiver phone, so "09.12 34" is sent as "091234". ghi_chu
                                // fills two of the positions.
                                DataTable dtb_tao_don = P_VNPOST_TAO_DON(token, partner_id, partner_code, ten_gui, dt_gui, dchi_gui, ma_tinh_gui, tinh_gui, ma_huyen_gui, huyen_gui, ma_xa_gui, xa_gui, ten_nhan, dchi, ma_tinh_nhan, tinh, ma_huyen_nhan, huyen, ma_xa_nhan, xa, dt_nhan.Replace(".", "").Replace(" ", "").Replace("?", "").Replace("'", ""), ghi_chu, kluong.ToString(), "1", cod, kgia, bill, ghi_chu);
                                // An error that is empty after Trim means success, and itemcode
                                // becomes the partner code.
                                if (dtb_tao_don.Rows[0]["error"].ToString().Trim() == "")
                                {
                                    string itemcode = dtb_tao_don.Rows[0]["itemcode"].ToString();
                                    dtb_khac_hang.Rows[i]["bill_dtac"] = itemcode;
                                }
                                else
                                {
                                    // A duplicate order is looked up with P_VNPOST_HOI_DON. Its
                                    // itemcode replaces bill_dtac only when bill_dtac is not
                                    // already 13 characters long, which is the same test that
                                    // gates the row.
                                    if (dtb_tao_don.Rows[0]["message"].ToString().Contains("Mã đơn hàng gắn với customerCode đã tồn tại"))
                                    {
                                        DataTable dtb_mahien_the = P_VNPOST_HOI_DON(partner_id, bill);
                                        string ma_vnp = dtb_mahien_the.Rows[0]["itemcode"].ToString();
                                        if (dtb_khac_hang.Rows[i]["bill_dtac"].ToString().Length != 13)
                                        {
                                            dtb_khac_hang.Rows[i]["bill_dtac"] = ma_vnp;
                                        }
                                    }
                                    else
                                    {
                                        string msg = dtb_tao_don.Rows[0]["message"].ToString();
                                        dt.Rows.Add();
                                        int dt_row = dt.Rows.Count - 1;
                                        dt.Rows[dt_row]["so_hieu"] = bill;
                                        dt.Rows[dt_row]["loi"] = msg;
                                    }
                                }

                            }
                        }
                    }
                }

                // Each unit is tied to one partner code here, and the order call below has a
                // branch for each unit.
                if (((_user.ma_dvi == "211" & ma_dt == "247DPLBD") || (_user.ma_dvi == "208" & ma_dt == "CPN247")))
                {
                    string token = "";
                    int dong = 0;
                    while (dong < dtb_khac_hang.Rows.Count)
                    {
                        // An exception inside a row (a failed token or order call) puts the bill
                        // and its message in the failure list, and the loop moves on to the next
                        // row. A parcel with COD goes there too.
                        try
                        {
                            string bill = dtb_khac_hang.Rows[dong]["so_hieu"].ToString();
                            string so_id = dtb_khac_hang.Rows[dong]["so_id"].ToString();
                            string loai_bp_phat = dtb_khac_hang.Rows[dong]["loai_bp_phat"].ToString();
                            double kluong_phat = 0;
                            try
                            {
                                kluong_phat = double.Parse(dtb_khac_hang.Rows[dong]["kluong_phat"].ToString());
                            }
                            catch
                            {
                            }
                            string dchi = dtb_khac_hang.Rows[dong]["dchi"].ToString();
                            // This block reads P_BILL_GOC, whose result is a single table rather
                            // than the DataSet the other blocks use. Row 0 holds the details.
                            DataTable dtb = P_BILL_GOC(so_id);
                            // COD arrives with a ".00" suffix, so "0.00" becomes "0". A parcel with
                            // any COD other than 0 or empty is not booked but listed, because this
                            // route does not accept COD.
                            string cod = dtb.Rows[0]["cod"].ToString().Replace(".00", "");
                            string huyen = dtb.Rows[0]["quan_huyen"].ToString();
                            if (cod == "0" || cod == "")
                            {

                            }
                            else
                            {
                                throw new Exception("tuyến 247 ko nhận cod");
                            }
                            string xa = dtb.Rows[0]["phuong_xa"].ToString();
                            string ten_nhan = dtb.Rows[0]["ten_nhan"].ToString();
                            string dt_nhan = dtb.Rows[0]["dt_nhan"].ToString();
                            // A phone stored as "0" is sent as empty.
                            if (dt_nhan == "0") dt_nhan = "";
                            string ghi_chu = dtb.Rows[0]["ghi_chu"].ToString();
                            string loai_bp = dtb.Rows[0]["loai_bp"].ToString();
                            // A non-blank delivered type that differs from the bill's type
                            // replaces it, so the grid's value wins.
                            if (loai_bp_phat.Trim() != "" & loai_bp_phat != loai_bp)
                            {
                                loai_bp = loai_bp_phat;
                            }

                            string dv = dtb.Rows[0]["dv"].ToString();
                            // Service HT is sent as PHG.
                            if (dv == "HT")
                            {
                                dv = "PHG";
                            }
                            string tinh = dtb.Rows[0]["tinh"].ToString();
                            double kluong = 0;
                            // This parse is outside any inner try. A non-numeric kgia throws to
                            // the per-row catch, and the row goes to the failure list.
                            double kgia = double.Parse(dtb.Rows[0]["kgia"].ToString());
                            try
                            {
                                kluong = double.Parse(dtb.Rows[0]["kluong"].ToString());
                            }
                            catch
                            {
                            }

                            // The type and payment codes are worked out in order, and each step
                            // sees the earlier changes. Type 1 becomes DE. Then a weight above
                            // 2.5, or type 5, gives TF with HH. Then types 3 and 8 become DE or DF
                            // with service PHG. So type 1 at 3.0 ends as TF and HH, type 3 at 1.0
                            // ends as DE, PHG and TL, and type 3 at 3.0 is already TF before its
                            // own test.
                            string pttt = "TL";
                            if (loai_bp == "1")
                            {
                                loai_bp = "DE";
                            }

                            if (kluong > 2.5 | loai_bp == "5")
                            {
                                loai_bp = "TF";
                                pttt = "HH";
                            }
                            if (loai_bp == "3")
                            {
                                loai_bp = "DE"; dv = "PHG";
                            }
                            if (loai_bp == "8")
                            {
                                loai_bp = "DF"; dv = "PHG";
                            }

                            // This repeats the weight test for the payment code alone. A weight of
                            // exactly 2.5 is not above 2.5, so it keeps TL.
                            if (kluong > 2.5)
                            {
                                pttt = "HH";
                            }
                            if ((kluong < 2.5) & pttt == "2")
                            {
                                loai_bp = "DE";
                                pttt = "HH";
                            }
                            // A declared value of 0 is sent as 1000.
                            if (kgia == 0) kgia = 1000;
                            // The token is fetched by the first row that gets this far and is
                            // reused by the rows after it. If the fetch returns an empty string,
                            // the next row fetches again. Only units 211 and 208 reach this block,
                            // so one of the two branches runs.
                            if (token == "")
                            {
                                if (_user.ma_dvi == "211")
                                {
                                    token = P_247_LAY_TOKEN("YOUR_247_USERNAME_211", "YOUR_247_PASSWORD_211");
                                }
                                else if (_user.ma_dvi == "208")
                                {
                                    token = P_247_LAY_TOKEN("YOUR_247_USERNAME_208", "YOUR_247_PASSWORD_208");
                                }
                            }
                            string ketqua = "";
                            // The sender details are fixed per unit. The weight goes as a number
                            // and the value as kgia's text.
                            if (_user.ma_dvi == "211")
                            {
                                ketqua = P_247_TAO_DON("YOUR_247_PARTNER_ID_211", token, "YOUR_247_CUSTOMER_ID_211", "0900000001", dt_nhan, ten_nhan, dchi, tinh, huyen, xa, "0900000001", "Tỉnh Bình Dương", "TP. Dĩ An", "P. Đông Hòa", "5 Sample Highway, Example District", "5 Sample Highway, Example District", kluong, "0", "0", "0", "1", ghi_chu, loai_bp, pttt, "0", bill, kgia.ToString(), dv);
                            }
                            else if (_user.ma_dvi == "208")
                            {
                                ketqua = P_247_TAO_DON("YOUR_247_PARTNER_ID_208", token, "YOUR_247_CUSTOMER_ID_208", "0900000002", dt_nhan, ten_nhan, dchi, tinh, huyen, xa, "0900000002", "Tỉnh Đà Nẵng", "Q. Liên Chiểu", "P. Hòa Khánh Bắc", "4 Sample Road, Example Industrial Zone, Example City", "4 Sample Road, Example Industrial Zone, Example City", kluong, "0", "0", "0", "1", ghi_chu, loai_bp, pttt, "0", bill, kgia.ToString(), dv);
                            }

                            // Success is detected in the raw text by ErrorCode "0". The order code
                            // is the text after {"OrderCode":" up to the next ",", so
                            // {"OrderCode":"AB123","... yields AB123.
                            if (ketqua.Contains("ErrorCode\":\"0\""))
                            {
                                string[] _split_1 = System.Text.RegularExpressions.Regex.Split(ketqua, "{\"OrderCode\":\"");
                                string[] _split_2 = System.Text.RegularExpressions.Regex.Split(_split_1[1], "\",\"");
                                string new_bill = _split_2[0];
                                dtb_khac_hang.Rows[dong]["bill_dtac"] = new_bill;
                            }
                            else if (ketqua.Contains("Quận huyện không khớp") || ketqua.Contains("Không tìm thấy"))
                            {
                                dtb_khac_hang.Rows[dong]["bill_dtac"] = "loi_dia_chi";
                            }
                            else
                            {
                                // Any other reply is listed with its full raw text as the error.
                                dt.Rows.Add();
                                int dt_row = dt.Rows.Count - 1;
                                dt.Rows[dt_row]["so_hieu"] = bill;
                                dt.Rows[dt_row]["loi"] = ketqua;
                            }
                        }
                        catch (Exception ex)
                        {
                            dt.Rows.Add();
                            int dt_row = dt.Rows.Count - 1;
                            // so_hieu is read again from the table here because bill was declared
                            // inside the try block.
                            dt.Rows[dt_row]["so_hieu"] = dtb_khac_hang.Rows[dong]["so_hieu"].ToString();
                            dt.Rows[dt_row]["loi"] = ex.Message;
                        }
                        // The row counter advances after the try/catch, so a row that threw is
                        // passed over and the loop continues.
                        dong += 1;
                    }
                }
                // The working table, with the partner codes now in bill_dtac, is turned into text
                // by bang.bang_xml. &#x1D; is the XML character reference for U+001D, the same
                // control character stripped from addresses above, and it is removed from that
                // text.
                string bang_xml = bang.bang_xml(dtb_khac_hang);
                bang_xml = bang_xml.Replace("&#x1D;", "");


                DataTable dtb_so_kien = new DataTable();
                // Copy throws when b_dt_sk is null, as it is after a successful save clears it
                // below. The catch then builds a one-row table with stt 0, empty so_hieu and chon,
                // and so_id 0.
                try
                {
                    dtb_so_kien = se.b_dt_sk.Copy();
                }
                catch
                {
                    dtb_so_kien.Columns.Add("stt", typeof(string));
                    dtb_so_kien.Columns.Add("so_hieu", typeof(string));
                    dtb_so_kien.Columns.Add("chon", typeof(string));
                    dtb_so_kien.Columns.Add("so_id", typeof(string));
                    DataRow dr = dtb_so_kien.NewRow();
                    dr[0] = "0";
                    dr[1] = "";
                    dr[2] = "";
                    dr[3] = "0";
                    dtb_so_kien.Rows.Add(dr);
                    // AcceptChanges marks the fallback row as unchanged.
                    dtb_so_kien.AcceptChanges();
                }
                ////////xoa hang dadt
                try
                {
                    // A failure in P_BO_HANG is ignored, and the table is used as it is.
                    bang.P_BO_HANG(ref dtb_so_kien, "so_id", "");
                }
                catch
                {

                }
                bang.P_TENCOL_LOW(ref dtb_so_kien);
                dtb_so_kien.TableName = "so_kien";
                string bang_so_kien = bang.bang_xml(dtb_so_kien);
                string xuat_tra = txtso_id_ctu.Text;
                // The values are positional. ngay_nhan goes as the number from CNG_SO,
                // tui_so.Value goes through chuyen.OBJ_S, and the weight goes as kl_bke, which is
                // 0 when it did not parse.
                object[] b_tham_so =
                {
                 bang_xml,
                 ngay_nhan,
                 ma_dtac.Value.ToString(),
                 b_so_id_ctu,
                 ten_ctu.Text,
                 chuyen.OBJ_S(tui_so.Value),
                 gio.Text,
                    30000101,
                kl_bke,
                xuat_tra,
                    b_don_hoan, bang_so_kien
            };
                // An empty grid skips the save and the clearing of b_dt_sk, but the failure
                // message and P_MOI below still run.
                if (dtb_khac_hang.Rows.Count > 0)
                {
                    string ten_goi_ham = "CPN_KT_XN_BP_CUOC_DI_207_1";
                    dbsql.P_GOIHAM(b_tham_so, ten_goi_ham);
                    P_LKE_XN();
                    ultraDataSource1.Rows.Clear();
                    // Clearing b_dt_sk here makes the next confirmation fall back to the one-row
                    // table built above.
                    se.b_dt_sk = null;
                    MessageBox.Show("Xác nhận số liệu đi thành công");
                }

                // Listed parcels are never removed from the working table. They went into the save
                // as well, with bill_dtac as it stood.
                try
                {
                    if (dt.Rows.Count > 0)
                    {
                        string chuoi_loi = "";
                        // Entries are joined with no separator between them, so A1 with error x
                        // and A2 with error y give "A1-xA2-y".
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            chuoi_loi += dt.Rows[i]["so_hieu"].ToString();
                            chuoi_loi += "-" + dt.Rows[i]["loi"].ToString();
                        }
                        // For partner code DPLGHN the list is built but not shown.
                        if (ma_dt != "DPLGHN")
                        {
                            MessageBox.Show("Bill lỗi: " + chuoi_loi);
                        }

                    }
                }
                catch
                {
                }
                // This reset is reached only when nothing threw. A failed save leaves b_don_hoan
                // and the form as they were.
                b_don_hoan = "0";

                P_MOI();
            }
            catch (SqlException sqlException)
            {
                // Errors from the save, and from every partner loop except the 247 one, end up in
                // these handlers. When that happens, the failure list, the b_don_hoan reset and
                // P_MOI are all skipped.
                MessageBox.Show("loi: " + sqlException.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("loi: " + ex.Message);
            }



        }
    }
}
