/*
 * Runs a form that scans outgoing bill codes into the gr_lke grid, edits and confirms those rows,
 * deletes a voucher, and prints or exports it. Pressing Enter in so_hieu calls BILL_CT, which
 * either looks the code up through stored procedures and appends a priced row, or, when b_kieu_cty
 * is "740", builds the row from the imported table b_dt_excel. The field b_so_id_ctu names the
 * current voucher for deletion and for CHUYEN_HANG, and P_MOI sets it back to "0". The flags
 * b_bstt and b_so_hieu_enter decide whether focus returns to the scan box or moves into a grid
 * cell after each scan. Three helpers pass their arguments to a COD.snappy.viettel call and turn
 * the JSON text it returns into a DataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using System.Data.OleDb;
using Infragistics.Shared;
using ExcelDataReader;

namespace transporter.Forms.KT
{
    public partial class bke_di_gxe : Cthuvien.fnhap
    {
        /// <summary>
        /// Sends every argument unchanged to jnt_tao_don and reshapes the JSON text it returns into
        /// one table row. No check is made on the reply's status, so an error reply goes through
        /// the same reshaping.
        /// </summary>
        private DataTable P_JVT_TAO_DON(string b_token, string b_password, string b_customerid, string b_txlogisticid, string b_servicetype, string b_sender_name, string b_sender_mobile, string b_sender_prov, string b_sender_city, string b_sender_area, string b_sender_address, string b_receiver_name, string b_receiver_mobile, string b_receiver_prov, string b_receiver_city, string b_receiver_area, string b_receiver_address, string b_goodsvalue, string b_weight, string b_remark, string b_item, string b_cod)
        {
            COD.snappy.viettel jnt_tao_don = new COD.snappy.viettel();
            string tao_don = jnt_tao_don.jnt_tao_don(b_token, b_password, b_customerid, b_txlogisticid, b_servicetype,
                 b_sender_name, b_sender_mobile, b_sender_prov, b_sender_city, b_sender_area, b_sender_address,
                 b_receiver_name, b_receiver_mobile, b_receiver_prov, b_receiver_city, b_receiver_area, b_receiver_address, b_goodsvalue,
                 b_weight, b_remark, b_item, b_cod);

            // Trace: the reply {"code":1,"data":{"id":"A"}} becomes {"code":1,"id":"A"}} after
            // this step, {"code":1,"id":"A" once every closing brace is removed, and
            // [{"code":1,"id":"A"}] once wrapped. The outer and inner fields end up as columns of
            // one row.
            string s1 = tao_don.Replace("\"data\":{", "");
            string s2 = s1.Replace("}", "");
            string s3 = s2.Replace("*", "");
            s3 = "[" + s3 + "}]";
            System.Data.DataTable bang_tao_don = (DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(s3, typeof(DataTable));
            return bang_tao_don;
        }

        /// <summary>
        /// Returns either the reply's data as a table or a one-column "loi" table that holds the
        /// raw reply text, so callers can tell the two cases apart by the column name.
        /// </summary>
        private DataTable P_VIETTEL_TAO_DON(string b_token, string b_ORDER_NUMBER, string b_GROUPADDRESS_ID, string b_SENDER_FULLNAME,
              string b_SENDER_ADDRESS, string b_SENDER_PHONE, string b_SENDER_EMAIL, string b_SENDER_WARD, string b_SENDER_DISTRICT, string b_SENDER_PROVINCE,
              string b_RECEIVER_FULLNAME, string b_RECEIVER_ADDRESS, string b_RECEIVER_PHONE, string b_RECEIVER_EMAIL, string b_RECEIVER_WARD, string b_RECEIVER_DISTRICT, string b_RECEIVER_PROVINCE,
              string b_PRODUCT_NAME, string b_PRODUCT_DESCRIPTION, string b_PRODUCT_QUANTITY, string b_PRODUCT_PRICE, string b_PRODUCT_WEIGHT, string b_PRODUCT_TYPE, string b_ORDER_PAYMENT, string b_ORDER_SERVICE, string b_ORDER_SERVICE_ADD, string b_ORDER_NOTE, string b_MONEY_COLLECTION, string b_item)
        {
            COD.snappy.viettel viettel_tao_don = new COD.snappy.viettel();
            string tao_don = viettel_tao_don.viettel_tao_don(b_token, b_ORDER_NUMBER, b_GROUPADDRESS_ID, b_SENDER_FULLNAME,
                 b_SENDER_ADDRESS, b_SENDER_PHONE, b_SENDER_EMAIL, b_SENDER_WARD, b_SENDER_DISTRICT, b_SENDER_PROVINCE,
                 b_RECEIVER_FULLNAME, b_RECEIVER_ADDRESS, b_RECEIVER_PHONE, b_RECEIVER_EMAIL, b_RECEIVER_WARD, b_RECEIVER_DISTRICT, b_RECEIVER_PROVINCE,
                 b_PRODUCT_NAME, b_PRODUCT_DESCRIPTION, b_PRODUCT_QUANTITY, b_PRODUCT_PRICE, b_PRODUCT_WEIGHT, b_PRODUCT_TYPE, b_ORDER_PAYMENT, b_ORDER_SERVICE, b_ORDER_SERVICE_ADD, b_ORDER_NOTE, b_MONEY_COLLECTION, b_item);

            System.Data.DataTable bang_tao_don=new System.Data.DataTable ();
            // Success is recognised only by this exact prefix, including its field order and the
            // absence of spaces. Any other text, even a differently spaced success reply, goes to
            // the "loi" branch.
            if (tao_don.Contains("{\"status\":200,\"error\":false,\"message\":\"OK\",\"data\":")==true)
            {
                // The status prefix becomes "[" and the closing "}}" becomes "}]". For example
                // {"status":200,...,"data":{"x":1}} turns into [{"x":1}], the JSON array shape
                // that the DataTable conversion reads.
                tao_don = tao_don.Replace("{\"status\":200,\"error\":false,\"message\":\"OK\",\"data\":", "[");
                tao_don = tao_don.Replace("}}", "}]");
                bang_tao_don = (DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(tao_don, typeof(DataTable));
            }
            else
            {
                // A single row with a single cell holds the whole reply text, so the result always
                // has exactly one row.
                bang_tao_don.Columns.Add("loi");
                bang_tao_don.Rows.Add();
                bang_tao_don.Rows[0][0] = tao_don;
            }
            return bang_tao_don;
        }
        /// <summary>
        /// Unlike the other two helpers, this one deserializes the reply exactly as returned.
        /// Json.NET builds a DataTable only from a JSON array of objects, so any other reply shape
        /// makes this call throw.
        /// </summary>
        private DataTable P_GHSV_TAO_DON(string b_token,string b_shop_id,string b_Product,string  b_Weight,string b_Price,string b_Client_Code,string b_to_province, string b_to_district, string b_to_ward, 
                                        string b_to_address,string b_to_name,string b_to_phone,string b_Value,string b_note )
        {
            COD.snappy.viettel ghn_tao_don = new COD.snappy.viettel();
            string tao_don = ghn_tao_don.ghsv_tao_don(b_token,  b_shop_id,  b_Product,  b_Weight,  b_Price,  b_Client_Code,  b_to_province, b_to_district, b_to_ward,  
                                         b_to_address,b_to_name,  b_to_phone, b_Value, b_note);
           System.Data.DataTable bang_tao_don = (DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(tao_don, typeof(DataTable));
            return bang_tao_don;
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
        /// Clears the voucher first and then reloads the voucher list, so the list is refreshed
        /// with b_so_id_ctu already set back to "0".
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            P_MOI();
            P_LKE_XN();
        }

        /// <summary>
        /// Takes the voucher id from dr_tinh's active row, stores it in b_so_id_ctu and loads it
        /// with CHUYEN_HANG. Any exception, such as there being no active row, is swallowed and
        /// nothing changes.
        /// </summary>
        private void gr_ctu_xn_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                b_so_id_ctu = dr_tinh.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
                CHUYEN_HANG(b_so_id_ctu);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Copies the grid into a table, runs bang.P_DON on the xac_nhan column, and rebinds the
        /// result through ultraDataSource1. Rebinding is what makes the changed values show in the
        /// grid.
        /// </summary>
        private void btnchon_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt_gr = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_DON(ref dt_gr, "xac_nhan");
            bang.bang_ultra(ref ultraDataSource1, dt_gr);
            gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }

        /// <summary>
        /// Same round trip as btnchon_Click, except that bang.P_BO_HANG gets the xac_nhan column
        /// together with the value "X".
        /// </summary>
        private void btn_bo_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt_gr = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_BO_HANG(ref dt_gr, "xac_nhan", "X");
            bang.bang_ultra(ref ultraDataSource1, dt_gr);
            gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }

        /// <summary>
        /// Deletes the current voucher b_so_id_ctu through CPN_XN_DI_XOA_1 after a Yes/No prompt.
        /// The prompt is worded in English when the session's url is "en-US" and in Vietnamese
        /// otherwise.
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            se.se_nsd f_nsd = se.Fse_KTRA();
            if (f_nsd.url == "en-US")
            {
                if (System.Windows.Forms.MessageBox.Show("Lưu ý: Delete all bill in this list?", "Delete list bill", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Runs with whatever b_so_id_ctu holds at the time, which is "0" right after
                    // P_MOI.
                    object[] parameter = { b_so_id_ctu };
                    try
                    {
                        dbsql.P_GOIHAM(parameter, "CPN_XN_DI_XOA_1");
                        ultraDataSource1.Rows.Clear();
                        gr_lke.DataSource = ultraDataSource1;
                        btn_moi.Focus();
                        // The list is reloaded before P_MOI resets the form, so the reload does
                        // not see a cleared voucher id.
                        P_LKE_XN();
                        P_MOI();
                        System.Windows.Forms.MessageBox.Show("Delete successful");
                    }
                    catch (SqlException ex)
                    {
                        // SqlException is caught ahead of Exception because C# requires a derived
                        // exception type to be caught before its base type.
                        System.Windows.Forms.MessageBox.Show("loi: " + ex.Message);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("loi: " + ex.Message);
                    }
                }
            }
            else
            {
                // This branch does the same deletion but shows no success message.
                if (System.Windows.Forms.MessageBox.Show("Lưu ý: Xóa toàn bộ bưu phẩm trong chứng từ", "Xóa Chứng từ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    object[] parameter = { b_so_id_ctu };
                    try
                    {
                        dbsql.P_GOIHAM(parameter, "CPN_XN_DI_XOA_1");
                        ultraDataSource1.Rows.Clear();
                        gr_lke.DataSource = ultraDataSource1;
                        btn_moi.Focus();
                        P_LKE_XN();
                        P_MOI();
                    }
                    catch (SqlException ex)
                    {
                        System.Windows.Forms.MessageBox.Show("loi: " + ex.Message);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("loi: " + ex.Message);
                    }
                }
            }

        }
        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
        }
        /// <summary>
        /// Resets the form for a new voucher: b_so_id_ctu becomes "0", the name fields and
        /// b_ma_kh_spx are cleared, CT_MOI runs, the grid is emptied, and focus moves to the
        /// partner picker.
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
        /// Clearing b_enter comes first. Clicking a cell in the xac_nhan column toggles its value
        /// between "" and "X"; any other value is left as it is.
        /// </summary>
        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            b_enter = false;
            se.se_nsd f_nsd = se.Fse_KTRA();
            if (gr_lke.ActiveCell != null)
            {
                int so_dong = grid2.Fi_TIM_ROW(gr_lke);
                // The non-short-circuit & and | operators evaluate every comparison. Only a row
                // whose so_id is "0", for the listed ma_dvi values, unlocks tinh and kluong.
                // Because the setting is made on the whole column, it stays in force for every row
                // afterwards.
                if (gr_lke.Rows[so_dong].Cells["so_id"].Text == "0" & (f_nsd.ma_dvi == "530" | f_nsd.ma_dvi == "531" | f_nsd.ma_dvi == "532" | f_nsd.ma_dvi == "350" | f_nsd.ma_dvi == "351"|f_nsd .ma_dvi =="360"))
                {
                    gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Activation.AllowEdit;
                    gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Activation.AllowEdit;
                }
                    string col_name = gr_lke.ActiveCell.Column.Key;
                if (col_name == "xac_nhan")
                {
                    // A DBNull cell gives "" from ToString, so an empty cell is set to "X".
                    if (gr_lke.Rows[so_dong].Cells["xac_nhan"].Value.ToString() == "")
                    {
                        gr_lke.Rows[so_dong].Cells["xac_nhan"].Value = "X";
                    }
                    else if (gr_lke.Rows[so_dong].Cells["xac_nhan"].Value.ToString() == "X")
                    {
                        gr_lke.Rows[so_dong].Cells["xac_nhan"].Value = "";
                    }

                }
            }
        }
        private void ngay_ht_Leave(object sender, EventArgs e)
        {
            P_LKE_XN();
        }
        private void ma_dtac_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Maps the first checked option, in the order tested, to the grid column key of the same
        /// name. If no option is checked it returns "", which so_hieu_KeyDown treats as "stay in
        /// the scan box".
        /// </summary>
        private string P_COT_SUA()
        {
            string col_name = "";
            if (ma_kh.Checked == true)
            {
                col_name = "ma_kh";
            }
            else if (tinh.Checked == true)
            {
                col_name = "tinh";
            }
            else if (huyen.Checked == true)
            {
                col_name = "huyen";
            }
            else if (cod.Checked == true)
            {
                col_name = "cod";
            }
            else if (kluong_phat.Checked == true)
            {
                col_name = "kluong_phat";
            }
            else if (loai_bp_phat.Checked == true)
            {
                col_name = "loai_bp_phat";
            }
            else if (dv_bs.Checked == true)
            {
                col_name = "dv_bs";
            }
            else if (huyen.Checked == true)
            {
                col_name = "huyen";
            }
            else if (cuoc_phat.Checked == true)
            {
                col_name = "cuoc_phat";
            }
            else if (cuoc_bs.Checked == true)
            {
                col_name = "cuoc_bs";
            }
            else if (bill_dtac.Checked == true)
            {
                col_name = "bill_dtac";
            }
            else if (dchi.Checked == true)
            {
                col_name = "dchi";
            }
            else if (ghi_chu.Checked == true)
            {
                col_name = "ghi_chu";
            }
            return col_name;
        }
        /// <summary>
        /// Handles a scan. The text is saved before BILL_CT runs, because BILL_CT reads
        /// so_hieu.Text itself and the box is cleared right after the call.
        /// </summary>
        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (so_hieu.Text.Trim() != "")
                {
                    string so_hieu_quet = so_hieu.Text.ToUpper();
                    BILL_CT();
                    so_hieu.Text = "";
                    // Having bill_dtac checked overrides the b_bstt value that BILL_CT has just
                    // set, so focus always moves into the grid.
                    if (bill_dtac.Checked == true)
                    {
                        b_bstt = "C";
                    }
                    // When b_bstt is "K", focus stays in the scan box for the next code. Setting
                    // b_so_hieu_enter to "1" makes so_hieu_Leave pull focus back if the grid took
                    // it.
                    if (b_bstt == "K")
                    {
                        so_hieu.Focus();
                        b_so_hieu_enter = "1";
                    }
                    else
                    {
                        b_so_hieu_enter = "1";
                        // If the scanned code has no grid row, for example because BILL_CT showed
                        // an error, focus goes back to the scan box.
                        int so_dong_quet = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu_quet);
                        if (so_dong_quet < 0)
                        {
                            so_hieu.Focus();
                            return;
                        }
                        gr_lke.Rows[so_dong_quet].Activate();
                        // Opens the cell chosen by the checked option for editing on the scanned
                        // row.
                        string col_name = P_COT_SUA();
                        if (col_name != "")
                        {
                            gr_lke.ActiveRow.Cells[col_name].Activate();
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
                    // Reached when Enter is pressed on an empty or whitespace-only box.
                    System.Windows.Forms.MessageBox.Show("loi:Chon tuyen phat truoc khi nhap bill:loi");
                    b_so_hieu_enter = "1";
                    so_hieu.Focus();
                }


            }
            else
            {
                // Any key other than Enter clears the flag, so leaving the box after typing does
                // not pull focus back.
                b_so_hieu_enter = "0";
            }
        }
        /// <summary>
        /// Adds the scanned bill to the grid. A code already in the grid is only activated, so the
        /// same code scanned twice still gives a single row.
        /// </summary>
        private void BILL_CT()
        {
            se.se_nsd f_nsd = se.Fse_KTRA();
            string so_hieu1 = so_hieu.Text.ToUpper();
            // The date is turned into a number here, and that number is only used for the
            // PHD_HOI_BPHAN lookup further down.
            int ngay_ht1 = chuyen.CNG_SO(ngay_ht.Text);
            int so_dong1 = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu1);
            if (so_dong1 >= 0)
            {
                gr_lke.Rows[so_dong1].Cells["so_hieu"].Activate();
                return;
            }
            System.Data.DataTable dt = new DataTable();
            object[] parameter = { so_hieu1 };
            // An empty result means the code is unknown to CPN_SO_HIEU_CTU, which sends control to
            // the import branch below.
            System.Data.DataTable dt_bill_type = dbsql.Fdt_LKE(parameter, "CPN_SO_HIEU_CTU");
            try
            {
                // When the active row's tinh text is two characters long, the fee columns switch
                // to a format with two decimals. Any failure, such as there being no active row,
                // is ignored.
                string test = gr_lke.ActiveRow.Cells["tinh"].Text;
                if (test.Length == 2)
                {
                    string b_for_1 = "###.###.###";
                    b_for_1 += ".##";
                    gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = b_for_1;
                    gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = b_for_1;
                }
            }
            catch
            {

            }
            if (dt_bill_type.Rows.Count > 0)
            {
                string so_id3 = dt_bill_type.Rows[0]["so_id"].ToString();
                // The same seven parameters go to every lookup below: the bill id, the selected
                // partner, the date as a number, and fixed fillers.
                object[] parameter3 = { so_id3, ma_dtac.Value, chuyen.CNG_CSO(ngay_ht.Text), 0, "", "", "" };
                // With chk_lactuyen unchecked the bill is priced and added. With it checked, the
                // bill's existing voucher is opened instead.
                if (chk_lactuyen.Checked == false)
                {
                    try
                    {
                        dt = dbsql.Fdt_LKE(parameter3, "CPN_BILL_DI_CUOC_CT");
                    }
                    catch (SqlException ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                    if (dt.Rows.Count > 0)
                    {

                        // The cash-on-delivery fee is recomputed only for a cod that is neither
                        // empty nor "0". A value with a decimal part, such as "1500.00", is
                        // rounded to a whole number.
                        if (dt.Rows[0]["cod"].ToString().Trim() != "" & dt.Rows[0]["cod"].ToString().Trim() != "0")
                        {
                            int cod_new = Convert.ToInt32(decimal.Parse(dt.Rows[0]["cod"].ToString().Trim()));
                            string Tinh_new = dt.Rows[0]["tinh"].ToString().Trim();
                            string Huyen_new = dt.Rows[0]["huyen"].ToString().Trim();
                            // The fee that P_HOI_CUOC_COD returns for the whole cod amount,
                            // province and district replaces cuoc_bs.
                            int Cuoc_new = P_HOI_CUOC_COD(cod_new, Tinh_new, Huyen_new);
                            dt.Rows[0]["cuoc_bs"] = Cuoc_new.ToString();
                        }
                        if (chk_vat.Checked==true)
                        {
                            // VAT is added only when the box is checked and the stored vat reads
                            // exactly "0.0000", so a row that already carries VAT is not taxed
                            // again.
                            if (dt.Rows[0]["vat"].ToString().Trim() == "0.0000")
                            {
                                if (dt.Rows[0]["ma_nt"].ToString() == "VND")
                                {
                                    // For VND both values are whole numbers. For example, tong
                                    // 15349 gives vat Math.Round(1534.9) = 1535 and a new tong of
                                    // 15349 + 1535 = 16884. Math.Round rounds exact halves to the
                                    // even number.
                                    dt.Rows[0]["vat"] = Math.Round(double.Parse(dt.Rows[0]["tong"].ToString()) * 0.1, 0);
                                    dt.Rows[0]["tong"] = Math.Round(double.Parse(dt.Rows[0]["tong"].ToString()), 0) + double.Parse(dt.Rows[0]["vat"].ToString());

                                }
                                else
                                {
                                    // Other currencies keep the unrounded 10%, for example 12.34
                                    // giving vat 1.234 and tong 13.574, and their columns are
                                    // shown with two decimals.
                                    dt.Rows[0]["vat"] = double.Parse(dt.Rows[0]["tong"].ToString()) * 0.1;
                                    dt.Rows[0]["tong"] = double.Parse(dt.Rows[0]["tong"].ToString()) + double.Parse(dt.Rows[0]["vat"].ToString());
                                    string b_for_1 = "###.###.###";
                                    b_for_1 += ".##";
                                    gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = b_for_1;
                                    gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = b_for_1;
                                    gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = b_for_1;
                                }
                            }
                        }

                        int so_dong;
                        // Both branches give Rows.Count + 1, so an empty grid gives stt 1 and a
                        // grid with 3 rows gives stt 4.
                        so_dong = gr_lke.Rows.Count;

                        if (so_dong < 1)
                        {
                            so_dong = 1;
                        }
                        else
                        {
                            so_dong++;
                        }
                        dt.Rows[0]["stt"] = so_dong;

                        // The one-row table is passed to bang.bang_ultra with the grid, then
                        // rebound so the grid shows the result.
                        bang.bang_ultra(ref ultraDataSource1, dt, gr_lke);

                        gr_lke.DataSource = ultraDataSource1;

                    }
                    else
                    {
                        // No priced row was returned. b_loi_excel is set to "1", and the form
                        // looks up where the bill was already handled and reports it.
                        b_loi_excel = "1";
                        try
                        {
                            dt = dbsql.Fdt_LKE(parameter3, "CPN_BILL_DI_TIM_1");
                            string ctu = dt.Rows[0]["ten_ctu"].ToString();
                            string ngay = chuyen.CSO_CNG(dt.Rows[0]["ngay_ht"].ToString());
                            try
                            {
                                // nhom "1", "2" and "3" select loai_tp values "0", "1" and "2".
                                // Any other value selects the integer 3, not a string. Failures
                                // here are ignored so that the message below still appears.
                                string nhom = dt.Rows[0]["nhom"].ToString();
                                if (nhom == "1")
                                {
                                    loai_tp.Value = "0";
                                }
                                else if (nhom == "2")
                                {
                                    loai_tp.Value = "1";
                                }
                                else if (nhom == "3")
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
                            catch
                            {

                            }
                            string doitac = dt.Rows[0]["ma_dtac"].ToString();
                            System.Windows.Forms.MessageBox.Show("Loi: Bill " + so_hieu1 + " đã khai thác: Ctừ-" + ctu + " Ngày-" + ngay + " đi-" + doitac);
                        }
                        catch (Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show("Loi: Bill " + so_hieu1 + " " + ex.Message);
                        }
                        // After an error the method returns here, so the edit-cell step below
                        // never runs.
                        return;
                    }

                }
                else
                {
                    // Looks up the bill's existing voucher. If one is found it becomes
                    // b_so_id_ctu, its date fills ngay_ht, the list is reloaded and the voucher is
                    // loaded, and the scanned bill's row is activated.
                    dt = dbsql.Fdt_LKE(parameter3, "CPN_BILL_DI_TIM");
                    if (dt.Rows.Count > 0)
                    {
                        b_so_id_ctu = dt.Rows[0]["so_id_ctu"].ToString();
                        string ngay1 = dt.Rows[0]["ngay_ht"].ToString();
                        ngay_ht.Text = chuyen.CSO_CNG(ngay1);
                        P_LKE_XN();
                        CHUYEN_HANG(b_so_id_ctu);
                        int so_dong = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu.Text.ToUpper());
                        if (so_dong >= 0) gr_lke.Rows[so_dong].Activate();
                    }
                }
                // Starts at column index 5 and opens the first editable column on the scanned row.
                // so_hieu.Text still holds the code here because the caller clears it only
                // afterwards. b_bstt becomes "K" for ma_dvi "170" and "C" otherwise, and it keeps
                // its old value if no column is editable.
                for (int i = 5; i < gr_lke.DisplayLayout.Bands[0].Columns.Count; i++)
                {
                    if (gr_lke.DisplayLayout.Bands[0].Columns[i].CellActivation == Activation.AllowEdit)
                    {
                        string column_key = gr_lke.DisplayLayout.Bands[0].Columns[i].Key;
                        int so_dong = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu.Text.ToUpper());
                        if (so_dong < 0) break;
                        gr_lke.Rows[so_dong].Cells[column_key].Activate();
                        gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                        if (f_nsd.ma_dvi == "170")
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
                // This import path is taken only when b_kieu_cty is "740". Every other case
                // reports that the bill does not exist.
                if (b_kieu_cty == "740")
                {
                    if (ma_dtac.Value == null)
                    {
                        System.Windows.Forms.MessageBox.Show("loi:Chọn đối tác:loi");
                        return;
                    }
                    // Builds an empty row with the grid's columns, in this order, so that it can
                    // be added like a priced row.
                    bang.P_THEM_COL(ref dt, ("stt"), ("ma_dvi"), ("so_id"), ("ngay_ht"), ("so_hieu"), ("loai_bp"), ("ma_kh"),
                                   ("ten_kh"), ("kluong"), ("tinh"), ("huyen"), ("vung_sau"), ("cod"), ("kluong_phat"), ("xac_nhan"),
                                   ("loai_bp_phat"), ("dv_bs"), ("ma_nt"), ("cuoc_phat")
                                   , ("cuoc_bs"), ("ppnl"), ("vat"), ("tong"), ("bill_dtac"), ("dchi"), ("ghi_chu"))
                                 ;
                    dt.Rows.Add();
                    // Every copy from b_dt_excel below sits in its own try block. A missing column
                    // or an out-of-range row index leaves only that cell empty, and the remaining
                    // fields are still copied.
                    int find_row1 = bang.Fi_TIM_ROW(b_dt_excel, "so_hieu", so_hieu.Text.ToUpper());
                    dt.Rows[0]["ma_dvi"] = f_nsd.ma_dvi;
                    dt.Rows[0]["so_id"] = "0";
                    dt.Rows[0]["ngay_ht"] = ngay_ht.Text;
                    dt.Rows[0]["so_hieu"] = so_hieu.Text.ToUpper();
                    try
                    {
                        dt.Rows[0]["kluong"] = b_dt_excel.Rows[find_row1]["kluong"];
                    }
                    catch { }
                    try
                    {
                        dt.Rows[0]["kluong_phat"] = b_dt_excel.Rows[find_row1]["kluong_qd"];
                    }
                    catch { }
                    try
                    {
                        dt.Rows[0]["huyen"] = b_dt_excel.Rows[find_row1]["huyen"];
                    }
                    catch { }
                    try
                    {
                        dt.Rows[0]["cod"] = b_dt_excel.Rows[find_row1]["cod"];
                    }
                    catch { }
                    try
                    {
                        dt.Rows[0]["loai_bp_phat"] = b_dt_excel.Rows[find_row1]["loai_bp"];
                    }
                    catch { }
                    try
                    {
                        dt.Rows[0]["loai_bp"] = b_dt_excel.Rows[find_row1]["loai_bp"];
                    }
                    catch { }
                    try
                    {
                        
                        try
                        {
                            dt.Rows[0]["ma_kh"] = b_dt_excel.Rows[find_row1]["ma_kh"];
                        }
                        catch
                        {
                            // When no ma_kh is found for ma_dvi 640, 641 or 642, a nine-character
                            // code starting with "TC" is looked up by its last seven characters:
                            // "TC1234567" passes "1234567". The outer catch swallows a failure of
                            // that lookup.
                            if (f_nsd .ma_dvi =="640"|f_nsd .ma_dvi =="641" |f_nsd .ma_dvi =="642")
                            {
                                if (so_hieu1.Substring(0, 2) == "TC" & so_hieu1.Length== 9)
                                {
                                    System.Data.DataTable dt1 = new DataTable();
                                    object[] parameter_ = { ngay_ht1, "TC", "TC", so_hieu1.Substring( 2, 7) };
                                    dt1 = dbsql.Fdt_LKE(parameter_, "PHD_HOI_BPHAN");
                                    dt.Rows[0]["ma_kh"] = dt1.Rows[0]["MA_BP"].ToString();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    try
                    {
                        dt.Rows[0]["tinh"] = b_dt_excel.Rows[find_row1]["tinh"];
                    }
                    catch { }
                    try
                    {
                        // The imported dv value fills both dv_bs and vung_sau.
                        dt.Rows[0]["dv_bs"] = b_dt_excel.Rows[find_row1]["dv"];
                    }
                    catch { }
                    try
                    {
                        dt.Rows[0]["vung_sau"] = b_dt_excel.Rows[find_row1]["dv"];
                    }
                    catch { }
                    try
                    {
                        dt.Rows[0]["bill_dtac"] = b_dt_excel.Rows[find_row1]["bill_dtac"];
                    }
                    catch { }
                    try
                    {
                        dt.Rows[0]["dchi"] = b_dt_excel.Rows[find_row1]["dchi"];
                    }
                    catch { }
                    try
                    {
                        dt.Rows[0]["ghi_chu"] = b_dt_excel.Rows[find_row1]["ghi_chu"];
                    }
                    catch { }
                    try
                    {
                        // Imported rows start out confirmed.
                        dt.Rows[0]["xac_nhan"] = "X";
                    }
                    catch { }
                    // For ma_dvi "640", tinh is taken from the grid's first row and overrides the
                    // imported value. An empty grid keeps the imported value.
                    if (f_nsd.ma_dvi == "640")
                    {
                        try
                        {
                            dt.Rows[0]["tinh"] = gr_lke.Rows[0].Cells["tinh"].Value.ToString();
                        }
                        catch
                        {

                        }
                    }

                    // AcceptChanges marks the built row as unchanged before it is handed to the
                    // grid.
                    dt.AcceptChanges();


                    int so_dong;
                    so_dong = gr_lke.Rows.Count;

                    if (so_dong < 1)
                    {
                        so_dong = 1;
                    }
                    else
                    {
                        so_dong++;
                    }
                    dt.Rows[0]["stt"] = so_dong;

                    bang.bang_ultra(ref ultraDataSource1, dt, gr_lke);

                    gr_lke.DataSource = ultraDataSource1;

                    // Same edit-cell step as for a priced bill, opening the first editable column
                    // from index 5 onward and setting b_bstt.
                    int so_dong2 = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu.Text.ToUpper());
                    for (int i = 5; i < gr_lke.DisplayLayout.Bands[0].Columns.Count; i++)
                    {
                        if (gr_lke.DisplayLayout.Bands[0].Columns[i].CellActivation == Activation.AllowEdit)
                        {
                            string column_key = gr_lke.DisplayLayout.Bands[0].Columns[i].Key;
                            gr_lke.Rows[so_dong2].Cells[column_key].Activate();
                            gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                            if (f_nsd.ma_dvi == "170")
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
                    System.Windows.Forms.MessageBox.Show("loi: Bill khong ton tai :loi");
                    so_hieu.Focus();
                }

            }


        }
        /// <summary>
        /// Pulls focus back to the scan box once after an Enter. Resetting the flag lets the next
        /// leave go through.
        /// </summary>
        private void so_hieu_Leave(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Picks a print routine from ma_dvi and the selected template in dr_mau. The listed ma_dvi
        /// values, and "780" with template 1 or 2, use bd3_doitac_2 with 2.
        /// </summary>
        private void P_IN(string b_kieu)
        {
            se.se_nsd f_nsd = se.Fse_KTRA();
            if (f_nsd.ma_dvi == "530" | f_nsd.ma_dvi == "531" | f_nsd.ma_dvi == "532" |f_nsd .ma_dvi =="116" | f_nsd.ma_dvi == "180" | f_nsd.ma_dvi == "181" | f_nsd.ma_dvi == "182" | f_nsd.ma_dvi == "183" | f_nsd.ma_dvi == "184" |f_nsd .ma_dvi =="430"
                | (f_nsd.ma_dvi == "780" & (dr_mau.SelectedIndex == 1 | dr_mau.SelectedIndex == 2)))
            {
                bd3_doitac_2(b_kieu, 2, so_id_ctu.Text);
            }

            else if (f_nsd.ma_dvi == "740" | f_nsd.ma_dvi == "741" | f_nsd.ma_dvi == "743" )
            {
                // For "740", "741" and "743", template 0 always uses kind "E", whatever b_kieu is.
                // Other templates use bd3_doitac with 1.
                if (dr_mau.SelectedIndex == 0)
                {
                    bd3_doitac_2("E", 2, so_id_ctu.Text);
                }
                else
                {
                    bd3_doitac(b_kieu, 1, so_id_ctu.Text);
                }

            }
            else if(f_nsd.ma_dvi  =="745" | f_nsd.ma_dvi =="746" |f_nsd .ma_dvi =="170" | f_nsd.ma_dvi == "615" | f_nsd.ma_dvi == "135")
            {
            
                // The listed ma_dvi values and every value not tested above end up in the same
                // bd3_doitac01 call.
                bd3_doitac01(b_kieu, 1, so_id_ctu.Text);
            }
            else 
            {
              
                bd3_doitac01(b_kieu, 1, so_id_ctu.Text);
            }

        }

        /// <summary>
        /// When the voucher name is left blank, it is filled with the selected partner's "ten" in
        /// upper case. If no partner is selected, the error is ignored and the name stays blank.
        /// </summary>
        private void ten_ctu_Leave(object sender, EventArgs e)
        {
            if (ten_ctu.Text.Trim() == "")
            {
                try
                {
                    ten_ctu.Text = ten_ctu.Text = ma_dtac.SelectedRow.Cells["ten"].Text.ToUpper();
                }
                catch
                { }
            }
        }


        private void ngay_ht_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs P_IN with kind "E".
        /// </summary>
        private void btn_excel_Click(object sender, EventArgs e)
        {
            P_IN("E");
        }
    }
}
