/*
 * Builds and edits the grid of bills for one outgoing document. A code scanned into so_hieu passes
 * through so_hieu_KeyDown to BILL_CT, which looks it up with stored procedures (or, for b_kieu_cty
 * "740", takes an unknown code from b_dt_excel), appends one row to ultraDataSource1 and opens an
 * editable cell. The fields b_so_id_ctu ("0" after P_MOI means no document), b_bstt and
 * b_so_hieu_enter carry state between handlers and decide where focus goes next. Other handlers
 * toggle the xac_nhan mark, delete or reset the document, pick an export layout by unit code, and
 * wrap the vt helper's order-creation calls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;

namespace transporter.Forms.KT
{
    public partial class bke_di_545 : Cthuvien.fnhap
    {
        /// <summary>
        /// Passes every argument unchanged to vt.hbb_tao_don and returns its reply string as is;
        /// unlike the other wrappers here it does not turn the reply into a DataTable, so the
        /// caller must parse it.
        /// </summary>
        private string P_247_TAO_DON(string b_clientId, string b_token, string b_ClientHubID, string b_SenderPhone, string b_ReceiverPhone, string b_ReceiverName, string b_ReceiverAddress, string b_ReceiverProvinceName, string b_ReceiverDistrictName, string b_ReceiverWardName, string b_FRPhone, string b_FRProvinceName, string b_FRDistrictName, string b_FRWardName, string b_FRDetailAddress, string b_FRFullAddress, double b_RealWeight, string b_Length, string b_Width, string b_Height, string b_Quantity, string b_Note, string b_ServiceTypeID, string b_MailerType, string b_CODAmount, string b_ExternalCode, string b_InformFee, string b_gtgt)
        {
            COD.snappy.viettel vt = new COD.snappy.viettel();
            string jsonString = "";
            jsonString = vt.hbb_tao_don(b_clientId, b_token, b_ClientHubID, b_SenderPhone, b_ReceiverPhone, b_ReceiverName, b_ReceiverAddress, b_ReceiverProvinceName, b_ReceiverDistrictName, b_ReceiverWardName, b_FRPhone, b_FRProvinceName, b_FRDistrictName, b_FRWardName, b_FRDetailAddress, b_FRFullAddress, b_RealWeight, b_Length, b_Width, b_Height, b_Quantity, b_Note, b_ServiceTypeID, b_MailerType, b_CODAmount, b_ExternalCode, b_InformFee, b_gtgt);


            return jsonString;
        }
        private DataTable P_JVT_TAO_DON(string b_token, string b_eccompanyid, string b_customerid, string b_txlogisticid, string b_servicetype, string b_sender_name, string b_sender_phone, string b_sender_mobile, string b_sender_prov, string b_sender_city, string b_sender_area, string b_sender_address, string b_receiver_name, string b_receiver_phone, string b_receiver_mobile, string b_receiver_prov, string b_receiver_city, string b_receiver_area, string b_receiver_address, string b_createordertime, string b_sendstarttime, string b_sendendtime, string b_itemsvalue, string b_goodsvalue, string b_weight, string b_remark, string b_item)
        {
            COD.snappy.viettel vt = new COD.snappy.viettel();
            string jsonString = "";


            // Stripping this envelope prefix and the "}*" marker leaves the response items on
            // their own, which JsonConvert can read as a DataTable only when they form a JSON
            // array of objects.
            jsonString = jsonString.Replace("{\"logisticproviderid\":\"YL\",\"responseitems\":", "");
            jsonString = jsonString.Replace("}*", "");
            DataTable jsonDataTable = (DataTable)JsonConvert.DeserializeObject(jsonString, (typeof(DataTable)));
            return jsonDataTable;

        }
        private DataTable P_VIETTEL_TAO_DON(string b_token, string b_ORDER_NUMBER, string b_GROUPADDRESS_ID, string b_SENDER_FULLNAME, string b_SENDER_ADDRESS, string b_SENDER_PHONE, string b_SENDER_EMAIL, string b_SENDER_WARD, string b_SENDER_DISTRICT, string b_SENDER_PROVINCE, string b_RECEIVER_FULLNAME, string b_RECEIVER_ADDRESS, string b_RECEIVER_PHONE, string b_RECEIVER_EMAIL, string b_RECEIVER_WARD, string b_RECEIVER_DISTRICT, string b_PRODUCT_NAME, string b_PRODUCT_DESCRIPTION, string b_PRODUCT_QUANTITY, string b_PRODUCT_PRICE, string b_PRODUCT_WEIGHT, string b_PRODUCT_TYPE, string b_ORDER_PAYMENT, string b_ORDER_SERVICE, string b_ORDER_SERVICE_ADD, string b_ORDER_NOTE, string b_MONEY_COLLECTION, string b_item)
        {
            COD.snappy.viettel vt = new COD.snappy.viettel();
            string jsonString = "";


            // An empty string is passed between the receiver district and the product name,
            // filling a position of viettel_tao_don that this wrapper takes no parameter for.
            jsonString = vt.viettel_tao_don(b_token, b_ORDER_NUMBER, b_GROUPADDRESS_ID, b_SENDER_FULLNAME, b_SENDER_ADDRESS, b_SENDER_PHONE, b_SENDER_EMAIL, b_SENDER_WARD, b_SENDER_DISTRICT, b_SENDER_PROVINCE, b_RECEIVER_FULLNAME, b_RECEIVER_ADDRESS, b_RECEIVER_PHONE, b_RECEIVER_EMAIL, b_RECEIVER_WARD, b_RECEIVER_DISTRICT, "", b_PRODUCT_NAME, b_PRODUCT_DESCRIPTION, b_PRODUCT_QUANTITY, b_PRODUCT_PRICE, b_PRODUCT_WEIGHT, b_PRODUCT_TYPE, b_ORDER_PAYMENT, b_ORDER_SERVICE, b_ORDER_SERVICE_ADD, b_ORDER_NOTE, b_MONEY_COLLECTION, b_item);
            DataTable jsonDataTable = new DataTable();
            // Only a reply containing this exact success envelope (status 200, error false,
            // message OK, in this key order and spacing) is parsed; any other text goes to the
            // error branch.
            if (jsonString.Contains("{\"status\":200,\"error\":false,\"message\":\"OK\",\"data\":"))
            {
                // Turning the envelope into "[" and each "}}" into "}]" rewraps the single data
                // object as a one-element array, which the DataTable converter needs:
                // {"status":200,"error":false,"message":"OK","data":{"A":1}} becomes [{"A":1}].
                jsonString = jsonString.Replace("{\"status\":200,\"error\":false,\"message\":\"OK\",\"data\":", "[");
                jsonString = jsonString.Replace("}}", "}]");
                jsonDataTable = (DataTable)JsonConvert.DeserializeObject(jsonString, (typeof(DataTable)));
            }
            else
            {
                // On failure the caller gets a one-row table whose only column, loi, holds the raw
                // reply text, so the column name tells a rejected order from a parsed one.
                jsonDataTable.Columns.Add("loi");
                jsonDataTable.Rows.Add();
                jsonDataTable.Rows[0][0] = jsonString;
            }
            return jsonDataTable;

        }
        private DataTable P_GHSV_TAO_DON(string b_token, string b_shop_id, string b_Product, string b_Weight, string b_Price, string b_Client_Code, string b_to_province, string b_to_district, string b_to_ward, string b_to_address, string b_to_name, string b_to_phone, string b_Value, string b_note)
        {
            COD.snappy.viettel vt = new COD.snappy.viettel();


            string jsonString = vt.ghsv_tao_don(b_token, b_shop_id, b_Product, b_Weight, b_Price, b_Client_Code, b_to_province, b_to_district, b_to_ward, b_to_address, b_to_name, b_to_phone, b_Value, b_note);
            // The reply is parsed as is, so it must already be a JSON array of row objects; there
            // is no success check here as in P_VIETTEL_TAO_DON.
            DataTable jsonDataTable = (DataTable)JsonConvert.DeserializeObject(jsonString, (typeof(DataTable)));
            return jsonDataTable;



        }
        private void ngay_nh_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the date box refreshes the listing through P_LKE.
            if (e.KeyCode == Keys.Return)
            {
                P_LKE();
              
            }
        }
       
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Resets the form before relisting the documents, so the refreshed list is shown with
            // an empty bill grid.
            P_MOI();
            P_LKE_XN();
        }
        private void gr_ctu_xn_ClickCell(object sender, ClickCellEventArgs e)
        {

            try
            {
                // The document id comes from dr_tinh's active row and is stored in b_so_id_ctu
                // before CHUYEN_HANG loads that document; any exception, such as no active row, is
                // swallowed, and one raised before the assignment leaves b_so_id_ctu unchanged.
                b_so_id_ctu = dr_tinh.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
                CHUYEN_HANG(b_so_id_ctu);


            }
            catch (Exception)
            { }

        }
        private void btnchon_Click(object sender, EventArgs e)
        {
            // The grid is copied into a DataTable, P_DON works on it by reference with the
            // xac_nhan column, and the changed table is rebound through ultraDataSource1 so the
            // grid shows the result.
            DataTable dt1 = Cthuvien.grid2.Fdt_GRID_BANG(gr_lke);
            Cthuvien.bang.P_DON(ref dt1, "xac_nhan");
            Cthuvien.bang.bang_ultra(ref ultraDataSource1, dt1);
            gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }
        private void btn_bo_Click(object sender, EventArgs e)
        {
            DataTable dt1 = Cthuvien.grid2.Fdt_GRID_BANG(gr_lke);
            // Same round trip as btnchon_Click, but through P_BO_HANG with the mark "X" on the
            // xac_nhan column.
            Cthuvien.bang.P_BO_HANG(ref dt1, "xac_nhan", "X");
            Cthuvien.bang.bang_ultra(ref ultraDataSource1, dt1);
            gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();

        }
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show("Lưu ý: Xóa toàn bộ bưu phẩm trong chứng từ", "Xóa Chứng từ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                object[] _p = new Object[] { b_so_id_ctu};

                try
                {
                    // CPN_XN_DI_XOA_1 deletes by b_so_id_ctu; if it throws, the handlers below
                    // only show the message and the grid and the current document stay as they
                    // were.
                    Cthuvien.dbsql.P_GOIHAM(_p, ("CPN_XN_DI_XOA_1"));
                    ultraDataSource1.Rows.Clear();
                    gr_lke.DataSource = ultraDataSource1;
                    btn_moi.Focus();
                    // The listing is refreshed before P_MOI runs, so b_so_id_ctu still holds the
                    // deleted id at that point; P_MOI then sets it to "0".
                    P_LKE_XN();


                    P_MOI();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show("loi: " + ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("loi: " + ex.Message);
                }


            }
        }
        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
        }

        private void P_MOI()
        {
            // "0" marks that no document is current, until one is chosen in the document list or
            // found by BILL_CT.
            b_so_id_ctu = "0";
            so_id_ctu.Text = "";
            ten_ctu.Text = "";
            b_ma_kh_spx = "";
            CT_MOI();
            // Clearing ultraDataSource1 and rebinding empties gr_lke, so the next row BILL_CT adds
            // gets stt 1.
            ultraDataSource1.Rows.Clear();
            gr_lke.DataSource = ultraDataSource1;
            ma_dtac.Focus();
        }
   
        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            b_enter = false;
            Cthuvien.se.se_nsd se_dl = Cthuvien.se.Fse_KTRA();

            if (gr_lke.ActiveCell != null)
            {
                int i_row = Cthuvien.grid2.Fi_TIM_ROW(gr_lke);
                // For a row whose so_id is "0", such as the rows BILL_CT builds from b_dt_excel,
                // and one of the listed units, tinh and kluong become editable; the setting is on
                // the whole band column, not just this row, and nothing here turns it off again.
                if (gr_lke.Rows[i_row].Cells["so_id"].Text == "0" && (se_dl.ma_dvi == "530" || se_dl.ma_dvi == "531" || se_dl.ma_dvi == "532" || se_dl.ma_dvi == "350" || se_dl.ma_dvi == "351" || se_dl.ma_dvi == "360"))
                {
                    gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Activation.AllowEdit;
                    gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Activation.AllowEdit;

                }
                else if ((se_dl.ma_dvi == "141" || se_dl.ma_dvi == "142") || se_dl.ma_dvi=="148")
                {
                }
                string x = gr_lke.ActiveCell.Column.Key;
                // Clicking the xac_nhan cell toggles it between "" and "X"; any other value is
                // left unchanged.
                if (x == "xac_nhan")

                {
                    if (gr_lke.Rows[i_row].Cells["xac_nhan"].Value.ToString() == "")
                    {
                        gr_lke.Rows[i_row].Cells["xac_nhan"].Value = ("X");
                       
                    }
                    else if (gr_lke.Rows[i_row].Cells["xac_nhan"].Value.ToString() == "X")
                    {
                        gr_lke.Rows[i_row].Cells["xac_nhan"].Value = ("");
                      
                    }
                }


            }
        }
        private void ngay_ht_Leave(object sender, EventArgs e)
        {
            // Leaving the date box relists the documents for the new date.
            P_LKE_XN();
        }
        private void ma_dtac_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        string P_COT_SUA()
        {
            // Returns the grid column key for the first checked option in this fixed order, so
            // when several are checked the earliest wins; it returns "" when none is checked, and
            // so_hieu_KeyDown then keeps focus in the scan box.
            string b_cot_sua = "";
            if (bill_dtac.Checked == true)
            {
                b_cot_sua = "bill_dtac";
            }
            else if (ma_kh.Checked == true)
            {
                b_cot_sua = "ma_kh";
            }
            else if (cod.Checked == true)
            {
                b_cot_sua = "cod";
            }
            else if (kluong_phat.Checked == true)
            {
                b_cot_sua = "kluong_phat";
            }
            else if (loai_bp_phat.Checked == true)
            {
                b_cot_sua = "loai_bp_phat";
            }
            else if (dv_bs.Checked == true)
            {
                b_cot_sua = "dv_bs";
            }
            else if (dien_thoai.Checked == true)
            {
                b_cot_sua = "dien_thoai";
            }
            else if (ten.Checked == true)
            {
                b_cot_sua = "ten";
            }
            else if (tinh.Checked == true)
            {
                b_cot_sua = "tinh";
            }
            else if (chkhxa.Checked == true)
            {
                b_cot_sua = "huyen";
            }
            else if (huyen.Checked == true)
            {
                b_cot_sua = "huyen";
            }
            else if (dchi.Checked == true)
            {
                b_cot_sua = "dchi";
            }
            else if (ghi_chu.Checked == true)
            {
                b_cot_sua = "ghi_chu";
            }
            else if (cuoc_phat.Checked == true)
            {
                b_cot_sua = "cuoc_phat";
            }
            else if (cuoc_bs.Checked == true)
            {
                b_cot_sua = "cuoc_bs";
            }
            return b_cot_sua;
        }
        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter processes the scanned code; every other key sets b_so_hieu_enter to "0", so
            // so_hieu_Leave pulls focus back only after an Enter.
            if (e.KeyCode == Keys.Return)
            {
                if (so_hieu.Text.Trim() != "")
                {
                    // The code is saved because so_hieu is cleared right after BILL_CT, which
                    // itself reads so_hieu.Text, so BILL_CT must run before the clear.
                    string so_hieu_quet = so_hieu.Text.ToUpper();
                    BILL_CT();
                    so_hieu.Text = "";
                    // With bill_dtac checked, the scan always goes on to cell editing, overriding
                    // the "K" that BILL_CT sets for unit 170.
                    if (bill_dtac.Checked == true)
                    {
                        b_bstt = "C";
                    }
                    // "K" keeps the cursor in the scan box for the next code; b_so_hieu_enter "1"
                    // lets so_hieu_Leave return focus there once if it is lost.
                    if (b_bstt == "K")
                    {
                        so_hieu.Focus();
                        b_so_hieu_enter = "1";
                    }
                    else
                    {
                        b_so_hieu_enter = "1";
                        int i_quet = Cthuvien.grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu_quet);
                        // The search uses the saved code; if that row is not in the grid, for
                        // example because BILL_CT reported an error, focus returns to the scan
                        // box.
                        if (i_quet < 0) { so_hieu.Focus(); return; }
                        gr_lke.Rows[i_quet].Activate();
                        string col = P_COT_SUA();
                        // When P_COT_SUA names a column, that cell of the scanned row opens for
                        // editing; otherwise scanning continues.
                        if (col != "")
                        {
                            gr_lke.ActiveRow.Cells[col].Activate();
                            gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                        }
                        else { so_hieu.Focus(); }

                    }
                }
                else
                {
                    // This branch is reached when Enter is pressed with an empty scan box.
                    MessageBox.Show("loi:Chon tuyen phat truoc khi nhap bill:loi");
                    b_so_hieu_enter = "1";
                    so_hieu.Focus();
                }
            }
            else
            { b_so_hieu_enter = "0"; }
        }
        private void BILL_CT()
        {
            Cthuvien.se.se_nsd se_dl = Cthuvien.se.Fse_KTRA();
            string b_so_hieu = so_hieu.Text.ToUpper();
            // ngay2 is the date box converted by CNG_SO; it is used only for the PHD_HOI_BPHAN
            // lookup below.
            int ngay2 = Cthuvien.chuyen.CNG_SO(ngay_ht.Text);
            int i_row = Cthuvien.grid2.Fi_TIM_ROW(gr_lke, "so_hieu", b_so_hieu);
            // A code already in the grid is not added again; its cell is activated and nothing
            // else runs.
            if (i_row >= 0)
            {
                gr_lke.Rows[i_row].Cells["so_hieu"].Activate();
                return;
            }
            DataTable dt1 = new DataTable();
            object[] _p = new Object[] { b_so_hieu };
            // CPN_SO_HIEU_CTU decides the main branch: a row means the bill is known in the
            // database, no row means it is taken from b_dt_excel or rejected.
            DataTable dt = Cthuvien.dbsql.Fdt_LKE(_p, "CPN_SO_HIEU_CTU");
            try
            {
                // When the active row's tinh text is two characters long, the fee columns switch
                // to a two-decimal format; with no active row this step is skipped.
                string tinhs = gr_lke.ActiveRow.Cells["tinh"].Text;
                if (tinhs.Length == 2)
                {
                    string dinh_dang = "###.###.###";
                    dinh_dang += ".##";
                    gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = dinh_dang;
                    gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = dinh_dang;
                }
            }
            catch { }
            if (dt.Rows.Count > 0)
            {
                string so_id = dt.Rows[0]["so_id"].ToString();

                // _p1 carries the bill id, the chosen partner and the date in numeric form, then
                // fixed 0 and empty values; the same array feeds each procedure below.
                object[] _p1 = new Object[] { so_id, ma_dtac.Value, Cthuvien.chuyen.CNG_CSO(ngay_ht.Text), 0, "", "", "" };
                // With chk_lactuyen unchecked the bill is priced for this document; with it
                // checked, the document that already holds the bill is found and opened instead.
                if (chk_lactuyen.Checked == false)
                {
                    try
                    {
                        dt1 = Cthuvien.dbsql.Fdt_LKE(_p1, ("CPN_BILL_DI_CUOC_CT_545"));
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        // After an SQL error dt1 stays empty, so the flow goes on into the branch
                        // that reports the bill as already handled.
                        MessageBox.Show(ex.Message);

                    }
                    if (dt1.Rows.Count > 0)
                    {
                        // The COD surcharge is looked up only when cod is neither blank nor "0".
                        // A cod with a decimal part, such as "1500.00", is rounded to a whole number.
                        if (dt1.Rows[0]["cod"].ToString().Trim() != "" & dt1.Rows[0]["cod"].ToString().Trim() != "0")

                        {
                            int cod = Convert.ToInt32(decimal.Parse(dt1.Rows[0]["cod"].ToString().Trim()));
                            string tinh = dt1.Rows[0]["tinh"].ToString().Trim();
                            string huyen = dt1.Rows[0]["huyen"].ToString().Trim();
                            int _dthu = P_HOI_CUOC_COD(cod, tinh, huyen);
                            // The result of P_HOI_CUOC_COD, computed from the whole-number cod and
                            // the row's province and district, replaces cuoc_bs.
                            dt1.Rows[0]["cuoc_bs"] = _dthu.ToString();

                        }
                        if (chk_vat.Checked == true)
                        {
                            // VAT is added only when the stored vat text is exactly "0.0000", so a
                            // row that already carries VAT is not taxed again.
                            if (dt1.Rows[0]["vat"].ToString().Trim() == "0.0000")
                            {
                                if (dt1.Rows[0]["ma_nt"].ToString() == "VND")
                                {
                                    // For VND both values become whole numbers: tong 12345.6 gives
                                    // vat Math.Round(1234.56) = 1235 and tong Math.Round(12345.6)
                                    // + 1235 = 12346 + 1235 = 13581.
                                    dt1.Rows[0]["vat"] = Math.Round(double.Parse(dt1.Rows[0]["tong"].ToString()) * 0.1, 0);
                                    dt1.Rows[0]["tong"] = Math.Round(double.Parse(dt1.Rows[0]["tong"].ToString()), 0) + double.Parse(dt1.Rows[0]["vat"].ToString());
                                   


                                }
                                else
                                {
                                    // Other currencies keep decimals: tong 120.5 gives vat of
                                    // about 12.05 and tong of about 132.55, and the fee and vat
                                    // columns switch to the two-decimal format.
                                    dt1.Rows[0]["vat"] = double.Parse(dt1.Rows[0]["tong"].ToString()) * 0.1;
                                    dt1.Rows[0]["tong"] = double.Parse(dt1.Rows[0]["tong"].ToString()) + double.Parse(dt1.Rows[0]["vat"].ToString());
                                    string dinh_dang = "###.###.###";
                                    dinh_dang += ".##";
                                    gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = dinh_dang;
                                    gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = dinh_dang;
                                    gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = dinh_dang;


                                }
                            }
                        }
                        // stt numbers the new row after those already shown: 4 grid rows give stt
                        // 5, and an empty grid gives 1.
                        int r = gr_lke.Rows.Count;
                        if (r < 1)
                        {
                            r = 1;
                        }
                        else
                        {
                            r=r+1;
                        }
                        dt1.Rows[0]["stt"] = r;
                        Cthuvien.bang.bang_ultra(ref ultraDataSource1, dt1, gr_lke);
                        gr_lke.DataSource = ultraDataSource1;

                    }
                    else
                    {
                        // No priced row means the bill cannot be added to this document;
                        // CPN_BILL_DI_TIM_1 finds where it was already handled, so the message can
                        // name that document, date and partner.
                        b_loi_excel = "1";
                        try
                        {
                            dt1 = Cthuvien.dbsql.Fdt_LKE(_p1, "CPN_BILL_DI_TIM_1");
                            string b_ten = dt1.Rows[0]["ten_ctu"].ToString();
                            string b_ngay = Cthuvien.chuyen.CSO_CNG(dt1.Rows[0]["ngay_ht"].ToString());
                            try
                            {
                                string b_n = dt1.Rows[0]["nhom"].ToString();
                                // The stored nhom 1, 2 or 3 selects loai_tp 0, 1 or 2, and any
                                // other value selects 3; the route and document lists are then
                                // refreshed, and a failure here is ignored so the message below
                                // still appears.
                                if (b_n == "1")
                                {
                                    loai_tp.Value = "0";
                                }
                                else if (b_n == "2")
                                {
                                    loai_tp.Value = "1";
                                }
                                else if (b_n == "3")
                                {
                                    loai_tp.Value = "2";
                                }
                                else
                                {
                                    loai_tp.Value = 3;
                                }
                                P_TUYEN_PHAT();
                                P_LKE_XN();
                            }
                            catch { }
                            string b_ma = dt1.Rows[0]["ma_dtac"].ToString();
                            MessageBox.Show("Loi: Bill " + b_so_hieu + " đã khai thác: Ctừ-" + b_ten + " Ngày-" + b_ngay + " đi-" + b_ma);
                        }
                        catch (Exception ex)
                        {
                            // If CPN_BILL_DI_TIM_1 returns no row, reading Rows[0] throws and this
                            // shorter message is shown instead.
                            MessageBox.Show("Loi: Bill " + b_so_hieu + " " + ex.Message);
                        }
                        // Returning skips the edit-cell step at the end, since no row was added.
                        return;
                    }

                }
                else
                {
                    // CPN_BILL_DI_TIM finds the document holding this bill; the form then switches
                    // to its date, relists, loads it through CHUYEN_HANG and activates the bill's
                    // row.
                    dt1 = Cthuvien.dbsql.Fdt_LKE(_p1, "CPN_BILL_DI_TIM");

                    if (dt1.Rows.Count > 0)
                    {
                        b_so_id_ctu = dt1.Rows[0]["so_id_ctu"].ToString();
                        string b_ngay = dt1.Rows[0]["ngay_ht"].ToString();
                        ngay_ht.Text = Cthuvien.chuyen.CSO_CNG(b_ngay);

                        P_LKE_XN();
                        CHUYEN_HANG(b_so_id_ctu);
                        // so_hieu still holds the code here, because so_hieu_KeyDown clears it
                        // only after BILL_CT returns.
                        int i_r = Cthuvien.grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu.Text.ToUpper());
                        if (i_r >= 0) gr_lke.Rows[i_r].Activate();
                    }
                }


                // The first editable column from index 5 on opens for editing on the bill's row;
                // columns 0 to 4 are never chosen, and if the row is not in the grid the loop
                // stops without editing.
                for (int c = 5; c < gr_lke.DisplayLayout.Bands[0].Columns.Count; c++)
                {
                    if (gr_lke.DisplayLayout.Bands[0].Columns[c].CellActivation == Activation.AllowEdit)
                    {
                        string x1 = gr_lke.DisplayLayout.Bands[0].Columns[c].Key;
                        int i_dong = Cthuvien.grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu.Text.ToUpper());
                        if (i_dong < 0) break;
                        gr_lke.Rows[i_dong].Cells[x1].Activate();

                        gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                        // b_bstt "K" for unit 170 makes so_hieu_KeyDown send focus back to the
                        // scan box instead of to a P_COT_SUA column.
                        if (se_dl.ma_dvi == "170")
                        {
                            b_bstt = "K";
                        }
                        else
                            b_bstt = "C";

                        break;

                    }
                }
            }
            else
            {


                // Only for b_kieu_cty "740" is a bill missing from the database added, as a new
                // row built from b_dt_excel; in every other case the error message below is shown.
                if (b_kieu_cty == "740")
                {
                    // A partner must be chosen first; with none, nothing is added.
                    if (ma_dtac.Value == null)
                    {
                        MessageBox.Show("loi:Chọn đối tác:loi");
                        return;
                    }
                    // dt1 gets this full column list so that bang_ultra receives a single row
                    // carrying each of these fields.
                    Cthuvien.bang.P_THEM_COL(ref dt1, new string[] { "stt", "ma_dvi", "so_id", "ngay_ht", "so_hieu", "bill_dtac", "ma_kh", "ten_kh", "cod", "kluong", "kluong_phat", "loai_bp", "loai_bp_phat", "vung_sau", "dv_bs", "dien_thoai", "ten", "tinh", "huyen", "ma_nt", "cuoc_phat", "cuoc_bs", "ppnl", "vat", "tong", "dchi", "ghi_chu", "xac_nhan" });

                    dt1.Rows.Add();
                    // i is the matching row of b_dt_excel; each copy below has its own try, so a
                    // missing column or a failed row lookup leaves only that field empty.
                    int i = Cthuvien.bang.Fi_TIM_ROW(b_dt_excel, "so_hieu", so_hieu.Text.ToUpper());


                    dt1.Rows[0]["ma_dvi"] = se_dl.ma_dvi;
                    // so_id "0" marks the row as not yet stored, which gr_lke_ClickCell checks
                    // for.
                    dt1.Rows[0]["so_id"] = "0";
                    dt1.Rows[0]["ngay_ht"] = ngay_ht.Text;
                    dt1.Rows[0]["so_hieu"] = so_hieu.Text.ToUpper();

                    try { dt1.Rows[0]["kluong"] = b_dt_excel.Rows[i]["kluong"]; }
                    catch { }
                    // The sheet's kluong_qd feeds kluong_phat, its loai_bp feeds both loai_bp and
                    // loai_bp_phat, and its dv feeds both dv_bs and vung_sau.
                    try { dt1.Rows[0]["kluong_phat"] = b_dt_excel.Rows[i]["kluong_qd"]; }
                    catch { }
                    try { dt1.Rows[0]["huyen"] = b_dt_excel.Rows[i]["huyen"]; }
                    catch { }
                    try { dt1.Rows[0]["cod"] = b_dt_excel.Rows[i]["cod"]; }
                    catch { }
                    try { dt1.Rows[0]["loai_bp_phat"] = b_dt_excel.Rows[i]["loai_bp"]; }
                    catch { }
                    try { dt1.Rows[0]["loai_bp"] = b_dt_excel.Rows[i]["loai_bp"]; }
                    catch { }
                    try
                    {

                        // When ma_kh cannot be copied, units 640 to 642 derive it from a
                        // nine-character code starting with "TC": for TC1234567, PHD_HOI_BPHAN
                        // gets ngay2, "TC", "TC" and "1234567", and its MA_BP becomes ma_kh; a
                        // lookup failure is swallowed by the outer catch.
                        try { dt1.Rows[0]["ma_kh"] = b_dt_excel.Rows[i]["ma_kh"]; } catch
                        {
                            if (se_dl.ma_dvi == "640" || se_dl.ma_dvi == "641" || se_dl.ma_dvi == "642")
                            {
                                if (b_so_hieu.Substring(0, 2) == "TC" & b_so_hieu.Length == 9)
                                {
                                    DataTable dt3 = new DataTable();
                                    object[] _pl = new object[] { ngay2, "TC", "TC", b_so_hieu.Substring(2, 7) };
                                    dt3 = Cthuvien.dbsql.Fdt_LKE(_pl, "PHD_HOI_BPHAN");
                                    dt1.Rows[0]["ma_kh"] = dt3.Rows[0]["MA_BP"].ToString();
                                }
                            }
                        }

                    }
                    catch (Exception)
                    {
                        
                    }
                    try { dt1.Rows[0]["tinh"] = b_dt_excel.Rows[i]["tinh"]; }
                    catch { }
                    try { dt1.Rows[0]["dv_bs"] = b_dt_excel.Rows[i]["dv"]; }
                    catch { }
                    try { dt1.Rows[0]["vung_sau"] = b_dt_excel.Rows[i]["dv"]; }
                    catch { }
                    try { dt1.Rows[0]["bill_dtac"] = b_dt_excel.Rows[i]["bill_dtac"]; }
                    catch { }
                    try { dt1.Rows[0]["dchi"] = b_dt_excel.Rows[i]["dchi"]; }
                    catch { }
                    try { dt1.Rows[0]["ghi_chu"] = b_dt_excel.Rows[i]["ghi_chu"]; }
                    catch { }
                    // Rows added this way start with "X" in xac_nhan.
                    try { dt1.Rows[0]["xac_nhan"] = "X"; }
                    catch { }
                    // For unit 640 the province is taken from the grid's first row, replacing the
                    // sheet value; with an empty grid the sheet value stays.
                    if (se_dl.ma_dvi == "640")
                    {
                        try
                        {
                            dt1.Rows[0]["tinh"] = gr_lke.Rows[0].Cells["tinh"].Value.ToString();
                        }
                        catch { }
                    }

                    // AcceptChanges marks the new row as unchanged before it is handed to
                    // bang_ultra.
                    dt1.AcceptChanges();
                    int r = gr_lke.Rows.Count;
                    if (r < 1)
                    {
                        r = 1;
                    }
                    else
                    {
                        r=r+1;
                    }
                    dt1.Rows[0]["stt"] = r;
                    Cthuvien.bang.bang_ultra(ref ultraDataSource1, dt1, gr_lke);
                   
                    gr_lke.DataSource = ultraDataSource1;
                    int i_dong = Cthuvien.grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu.Text.ToUpper());
                    // Same edit-cell step as for known bills, applied to the row just added.
                    for (int c = 5; c < gr_lke.DisplayLayout.Bands[0].Columns.Count; c++)
                    {
                        if (gr_lke.DisplayLayout.Bands[0].Columns[c].CellActivation == Activation.AllowEdit)
                        {
                            string x1 = gr_lke.DisplayLayout.Bands[0].Columns[c].Key;
                        
                            gr_lke.Rows[i_dong].Cells[x1].Activate();

                            gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                            if (se_dl.ma_dvi == "170")
                            {
                                b_bstt = "K";
                            }
                            else
                                b_bstt = "C";
                            break;

                        }
                    }
                }
                else
                {
                    // A bill unknown to the database and outside the 740 case is rejected, and
                    // focus returns to the scan box.
                    MessageBox.Show("loi: Bill khong ton tai :loi");
                    so_hieu.Focus();
                }
            }
        }
        private void so_hieu_Leave(object sender, EventArgs e)
        {
            // The flag set on Enter makes the first leave return focus to the scan box; resetting
            // it lets the next leave go through.
            if (b_so_hieu_enter == "1")
            {
                so_hieu.Focus();
                b_so_hieu_enter = "0";
            }
        }
        private void btn_ton_Click(object sender, EventArgs e)
        {
            P_LKE();
        }
        private void ten_ctu_Leave(object sender, EventArgs e)
        {
            // A blank document name is filled with the selected partner's ten in upper case; with
            // no partner selected it stays blank.
            if (ten_ctu.Text.Trim() == "")
            {
                try
                {
                    ten_ctu.Text = ten_ctu.Text = ma_dtac.SelectedRow.Cells["ten"].Text.ToUpper();
                }
                catch { }
            }
        }
        private void ngay_ht_TextChanged(object sender, EventArgs e)
        {

        }

        private void btn_excel_Click(object sender, EventArgs e)
        {
            // Exports with kind "E" through P_IN.
            P_IN("E");
        }
        private void P_IN(string b_kieu)
        {
            Cthuvien.se.se_nsd se_dl = Cthuvien.se.Fse_KTRA();
            // The layout depends on the session's unit code and, for unit 780 and units 740, 741
            // and 743, on the dr_mau selection; unit 780 with any other template index falls to
            // the default call. Each branch passes the text of so_id_ctu rather than the
            // b_so_id_ctu field.
            if (se_dl.ma_dvi == "530" || se_dl.ma_dvi == "531" || se_dl.ma_dvi == "532" || se_dl.ma_dvi == "116" || se_dl.ma_dvi == "180" || se_dl.ma_dvi == "181" || se_dl.ma_dvi == "182" || se_dl.ma_dvi == "183" || se_dl.ma_dvi == "184" || se_dl.ma_dvi == "260" || se_dl.ma_dvi == "430" || (se_dl.ma_dvi == "780" && (dr_mau.SelectedIndex == 1 || dr_mau.SelectedIndex == 2)))
            {
                bd3_doitac_2(b_kieu, 2, so_id_ctu.Text);
            }
            else if (se_dl.ma_dvi == "740" || se_dl.ma_dvi =="741" || se_dl.ma_dvi=="743")
            {
                if (dr_mau.SelectedIndex == 0)
                {
                    // Template index 0 always uses kind "E", whatever b_kieu was passed.
                    bd3_doitac_2("E", 2, so_id_ctu.Text);
                }
                else
                {
                    bd3_doitac(b_kieu, 1, so_id_ctu.Text);
                }
            }
            else if (se_dl.ma_dvi == "745" || se_dl.ma_dvi == "746" || se_dl.ma_dvi == "170" || se_dl.ma_dvi == "615" || se_dl.ma_dvi == "135")
            {
                // These units and the default case make the same call.
                bd3_doitac01(b_kieu, 1, so_id_ctu.Text);
            }
            else
            {
                bd3_doitac01(b_kieu, 1, so_id_ctu.Text);
            }
        }
    }
}
