/*
 * Handles a shipment entry form: validating and saving a bill, cancelling it, clearing the inputs,
 * and listing the bills for the chosen date in a grid. Saving and cancelling each send one
 * positional object array to a named database routine, then call Get_Data to reload the grid and
 * P_MOI to reset the form. The piece-detail table kept in se.b_dt_sk is shared session state: save
 * turns it into XML, and P_MOI sets it to null. Leaving the date field reloads the list and then
 * clears the form. ChuyenDoi turns a whole amount into Vietnamese words.
 */
using Cthuvien;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Infragistics.Win.UltraWinGrid;
using System.Management;
using Infragistics.Win.UltraWinMaskedEdit;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_ralrenor : Cthuvien.fnhap
    {
        private void btn_luu_Click(object sender, EventArgs e)
        {
            // Each check that fails shows a message, moves focus to the offending field and
            // returns before any data is built or sent.
            if (ma_kh.Text == "")
            {
                MessageBox.Show("loi:Nhập mã khách hàng:loi");
                ma_kh.Focus();
                return;
            }

            if (txtgiobay.Text.ToString() == "")
            {
                MessageBox.Show("loi:Nhập giờ bay:loi");
                txtgiobay.Focus();
                return;
            }
            // The single & evaluates both sides, so pthuc.SelectedValue must be non-null even when
            // nv_gn is filled. A handler is only required when the method is "G".
            if (pthuc.SelectedValue.ToString() == "G" & nv_gn.Text.Trim() == "")
            {
                MessageBox.Show("loi:Chọn giao nhận:loi");
                nv_gn.Focus();
                return;
            }
            // The amount paid may not exceed revenue minus discount. For example, with dthu 500000
            // and giamgia 50000, any tien_tt above 450000 is rejected.
            if (chuyen.OBJ_N(tien_tt.Value) > chuyen.OBJ_N(dthu.Value) - chuyen.OBJ_N(giamgia.Value))
            {
                MessageBox.Show("loi:Thanh toan qua so tien:loi");
                tien_tt.Focus();
                return;
            }
            string noi_phat = ddl_noiphat.Value.ToString();
            se.se_nsd a = se.Fse_KTRA();
            string noi_nhan = a.ma_dvi;
            // Users whose unit is one of these four codes choose the receiving point from
            // tinh_gui. Everyone else receives at their own unit code.
            if (a.ma_dvi == "119" | a.ma_dvi == "117" | a.ma_dvi == "118" | a.ma_dvi == "112")
            {
                noi_nhan = tinh_gui.SelectedValue.ToString();
            }

            // The weight text is split on '.'. A fractional weight rounds up to the next whole
            // unit, so "2.5" gives var_kl 2 and var_kl2 (2+1)*1000 = 3000. A whole weight "2"
            // gives 2000. A part that fails to parse leaves var_kl at 0.
            string KL = kluong.Value.ToString();
            string[] arrPhone = KL.Split('.');
            Int32 var_kl = 0;
            Int32 var_kl2 = 0;
            if (arrPhone.Length > 1)
            {
                try
                {
                    var_kl = Int32.Parse(arrPhone[0]);
                }
                catch
                {
                 
                }
                var_kl2 = (var_kl + 1) * 1000;
            }
            else
            {
                try
                {
                    var_kl = Int32.Parse(KL);
                }
                catch
                {

                }
                var_kl2 = var_kl * 1000;
            }
            int gia_goc = 0;
            string mahang = dr_hang.SelectedValue.ToString();
            int cuoc_chinh0 = chuyen.OBJ_I(cuoc_chinh.Value);
            int giamgia0 = chuyen.OBJ_I(giamgia.Value);
            int tien_tt0 = chuyen.OBJ_I(tien_tt.Value);
            int dthu0 = chuyen.OBJ_I(dthu.Value);
            int so_kien_so = 0;
            // This parse sits outside any try, so non-numeric text in sokien throws straight out
            // of the handler.
            if (sokien.Value.ToString() != "")
                so_kien_so = Int32.Parse(sokien.Value.ToString());
            // Outstanding charge is revenue less discount. It fills two slots of the array sent
            // below.
            int no_cuoc = (chuyen.OBJ_I(dthu.Value) - chuyen.OBJ_I(giamgia.Value));

            string tien_tt_string = ChuyenDoi(tien_tt0);
            int trongluongbill = 0;
            double thue02 = 0;

            thue02 = chuyen.OBJ_I(vat.Value);

            string dichvu = "";
            try
            {
                dichvu = dr_dichvu.SelectedValue.ToString();
            }
            catch
            {
            }
            string giaonhan = "";
            try
            {
                giaonhan = dr_giaonhan.SelectedValue.ToString();
            }
            catch
            {
            }
            // The status "Cắt lại" is sent as 3, and every other status as 0. btn_huy applies the
            // same mapping to dc.
            if (trang_thai.Text == "Cắt lại") trongluongbill = 3;

            try
            {
                // Builds the piece-detail XML from a copy of the session table with its three
                // total columns dropped. If the session table is null (as after P_MOI), Copy
                // throws, and the catch gives ds one blank column and one blank row so XML can
                // still be produced.
                DataTable ds = new DataTable();
                try
                {
                    ds = se.b_dt_sk.Copy();
                    bang.P_BO_COT(ref ds, new string[] { "kluong_tong" });
                    bang.P_BO_COT(ref ds, new string[] { "kluong_tinh_tong" });
                    bang.P_BO_COT(ref ds, new string[] { "kluong_tt_tong" });
                }
                catch
                {
                    ds.Columns.Add();
                    ds.Rows.Add();
                }
                try
                {
                    bang.P_BO_HANG(ref ds, "so_id", "");
                }
                catch
                {
                }
                bang.P_TENCOL_LOW(ref ds);
                // The table name set here is passed to bang.bang_xml together with the lowered
                // column names.
                ds.TableName = "so_kien";
                string xml_sokien = bang.bang_xml(ds);

                string coHang = "";
                try
                {
                    coHang = ddllai_xe_lay.Text.ToString();
                }
                catch
                {
                }
                string kg_hang = "";
                try
                {
                    kg_hang = ddlbienxe_lay.Text.ToString();
                }
                catch
                {
                }
                string nguoi_giao = "";
                try
                {
                    nguoi_giao = ddllai_xe_phat.Text.ToString();
                }
                catch
                {
                }
                string dien_thoai = "";
                try
                {
                    dien_thoai = ddlbienxe_phat.Text.ToString();
                }
                catch
                {
                }
                string ngaydi = ngay_di.Text;
                float tien_cod = chuyen.OBJ_I(txtcod.Value);
                string kh_nhanid = "";
                try
                {
                    kh_nhanid = dr_kh_nhan.SelectedValue.ToString();

                }
                catch { 
                }
                // A receiver id is sent only for payment method "N". For any other method it is
                // blanked.
                if ( pthuc.SelectedValue.ToString() != "N" )
                {
                    kh_nhanid = "";
                }
                // The values are taken by position, starting with the operation code "N".
                // Inserting, removing or reordering an entry shifts every value after it.
                object[] obj = new object[]
           {  "N", soid.Text ,so_hieu.Text,mahang,chuyen.CNG_SO(ngay_adung.Text),ma_kh.Text.Trim(),kh_gui.Text,dc_gui.Text,dthoai_gui.Text,kh_nhan.Text,dc_nhan.Text,dt_nhan.Text,sokien.Value   ,kluong.Value    , ddl_noiphat.Value,ddl_noiphat.Text   , dichvu, giaonhan, pthuc.SelectedValue.ToString(), "VND",tien_tt0 , no_cuoc , no_cuoc , dthu0 , giamgia0 ,dai.Value  , rong.Value  , cao.Value  , chuyen.OBJ_N(kluong_qd.Value)   , nd.Text , txtgiobay.Text.ToString() ,nv_gn.Text, chuyen.OBJ_N(dvu_db.Value)  , chuyen.OBJ_N(cuoc_chinh.Value) ,trongluongbill ,thue02,chuyen.OBJ_N(m3.Value),chuyen.OBJ_N(don_gia.Value) , dvi_tinh.Value.ToString()  ,xml_sokien,kg_hang,coHang,dien_thoai,nguoi_giao,txtso_khoang.Text,ngaydi,tien_cod,kh_nhanid,txtchuyenbay.Text,noi_nhan};

                dbsql.P_GOIHAM(obj, "CPN_BP_HK_NH_119_1");

                MessageBox.Show("Lưu số liệu thành công!");

                // The grid reloads only after a successful call. On an exception the handler
                // returns before P_MOI, so the user's input stays on screen for correction.
                Get_Data();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            P_MOI();
            ma_kh.Focus();
        }

        /// <summary>
        /// Returns the form to an empty bill: soid "0" marks that no bill is selected (btn_huy
        /// checks this), one piece, zero amounts, status "Gốc", the handler set to the logged-in
        /// user, and the flight time set to "16h".
        /// </summary>
        private void P_MOI()
        {
            b_makh = "";
            // Clearing the shared piece table means the next save falls back to the single blank
            // row unless the table is filled again.
            Cthuvien.se.b_dt_sk = null;
            so_hieu.Text = "";
            soid.Text = "0";
            ma_kh.Text = "";
            kh_gui.Text = "";
            dthoai_gui.Text = "";
            kh_nhan.Text = "";
            dt_nhan.Text = "";
            sokien.Value = "1";
            kluong.Value = "0";
            tien_tt.Value = 0;
            dc_gui.Text = "";
            dc_nhan.Text = "";
            cuoc_chinh.Value = "0";
            giamgia.Value = "0";
            dai.Value = "0";
            rong.Value = "0";
            cao.Value = "0";
            kluong_qd.Value = "0";
            nd.Text = "";
            tien_tt.ReadOnly = false;
            trang_thai.Text = "Gốc";
            se.se_nsd va = Cthuvien.se.Fse_KTRA();
            nv_gn.Text = va.nsd;
            dthu.Value = "0";
            vat.Value = "0";
            txtso_khoang.Text = "";
            ngay_di.Text = "";
            dr_kh_nhan.Text = "";
            txtcod.Value = "0";
            txtchuyenbay.Text = "";

            txtgiobay.Text = "16h";
            try
            {
             
                ddlbienxe_lay.Text = "";
                ddlbienxe_phat.Text = "";
                ddllai_xe_lay.Text = "";
                ddllai_xe_phat.Text = "";
                

            }
            catch
            {
            }
        }


        /// <summary>
        /// Reads the number in groups of three digits from the right: units (Hang_sau), tens
        /// (Hang_truoc) and hundreds (Hang_truoc_nua). Words are prepended to str, so the text
        /// builds from the end forward. Digits that run out are marked -1, which ends the loop.
        /// </summary>
        public string ChuyenDoi(double number)
        {
            // The "#" format rounds away any fraction and gives an empty string for 0. The empty
            // string makes the parse below fail, so 0 is read as "không".
            string words = number.ToString("#");
            string[] To_Chu = new string[] { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };
            string[] Hang = new string[] { "", "nghìn", "triệu", "tỷ" };
            int length, i, so_3_chu_so, group;
            string str = " ";
            bool m = false;
            double amount = 0;
            try
            {
                amount = System.Convert.ToDouble(words.ToString());
            }
            catch
            {
            }
            // For a negative amount the sign is dropped before the digits are read, and "Âm" is
            // put in front at the end.
            if (amount < 0)
            {
                amount = -amount;
                words = amount.ToString();
                m = true;
            }
            int Hang_sau = 0;
            int Hang_truoc = 0;
            int Hang_truoc_nua = 0;
            length = words.Length;
            if (length == 0) //nếu chuỗi bằng rỗng thì trả về không đồng luôn
                str = To_Chu[0] + str;
            else
            {
                group = 0;
                while (length > 0)
                {
                    // Vì mình xét hàng đơn vị trước, hàng hàng đơn
                    //vị là số cuối cùng của chuỗi nên mình lấy SuBStr cắt lấy
                    //1 chữ số cuối cùng của chuỗi cắt được kiểu 
                    //chuỗi string nên phải chuyển về kiểu int
                    Hang_sau = System.Convert.ToInt32(words.Substring(length - 1, 1));
                    length--;
                    if (length > 0)
                        Hang_truoc = System.Convert.ToInt32(words.Substring(length - 1, 1));
                    else
                        Hang_truoc = -1;
                    length--;
                    if (length > 0)
                        Hang_truoc_nua = System.Convert.ToInt32(words.Substring(length - 1, 1));
                    else
                        Hang_truoc_nua = -1;

                    length--;
                    
                    // A scale word is added only if the group has a nonzero digit, so an all-zero
                    // thousands group is skipped. The tỷ slot (group 3) is always added. After tỷ
                    // the index wraps to 1, so the scale names repeat for larger numbers.
                    if (Hang_sau > 0 || Hang_truoc > 0 || Hang_truoc_nua > 0 || group == 3) // điền hàng nghìn vào chuỗi cần đọc
                        str = Hang[group] + str;
                    group++;
                    if (group > 3)
                        group = 1;
                    // Spoken forms: units 1 after tens of 2 or more, 5 after nonzero tens ("lăm"),
                    // "lẻ" when tens are 0 but units are not, and "mười" for tens of 1.
                    if (Hang_sau == 1 && Hang_truoc > 1)
                        str = "một " + str;
                    else if (Hang_sau == 5 && Hang_truoc > 0)
                        str = "lăm " + str;
                    else if (Hang_sau > 0) // nếu số đầu tiên khác 0 thì nó cập nhập thêm chữ số 
                        str = To_Chu[Hang_sau] + " " + str;
                    if (Hang_truoc < 0) //nếu số sau nó bằng -1 thì thoát ra.
                        break;
                    else
                    {
                        if (Hang_truoc == 0 && Hang_sau > 0) str = "lẻ " + str;
                        if (Hang_truoc == 1) str = "mười " + str;
                        if (Hang_truoc > 1) str = To_Chu[Hang_truoc] + " mươi " + str;

                    }
                    if (Hang_truoc_nua < 0) break;
                    else
                    {
                        // The hundreds digit is spoken, even as "không trăm", whenever any digit
                        // in the group is nonzero. Example: 1005 gives "một nghìn không trăm lẻ
                        // năm", then "việt nam đồng".
                        if ((Hang_truoc_nua > 0) || (Hang_truoc > 0 || Hang_sau > 0))
                            str = To_Chu[Hang_truoc_nua] + " trăm " + str;
                    }
                    str = " " + str;
                }
            }

            if (m == true)
                str = "Âm " + str;
            return str + "việt nam đồng";
        }


        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
            ma_kh.Focus();
        }

        /// <summary>
        /// Cancels the selected bill after a Yes/No confirmation. The call uses operation code "X",
        /// a different routine from save, and mostly zeroed amounts, while keeping the bill's
        /// identifying fields.
        /// </summary>
        private void btn_huy_Click(object sender, EventArgs e)
        {
            if (soid.Text == "0")
            {
                MessageBox.Show("loi:Chưa chọn bill:loi");
                return;
            }
            else
            {
                se.se_nsd a = Cthuvien.se.Fse_KTRA();
                int dc = 0;
                if (trang_thai.Text == "Cắt lại") dc = 3;
                DialogResult thongbao = MessageBox.Show("Bạn có muốn xóa bưu phẩm này không?", "Hủy bưu phẩm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (thongbao == DialogResult.No)
                {
                    return;
                }
                try
                {
                    object[] obj = new object[]
                  {  "X", soid.Text ,so_hieu.Text,"",chuyen.CNG_SO(ngay_adung.Text),ma_kh.Text,kh_gui.Text,dc_gui.Text,dthoai_gui.Text,kh_nhan.Text,dc_nhan.Text,dt_nhan.Text,sokien.Value   ,kluong.Value.ToString()    , ddl_noiphat.Value.ToString(),ddl_noiphat.Text.ToString()   , "0" , "0" ,pt_tt.Text    , "VND", "0" , "0", "0" , cuoc_chinh.Value.ToString().Replace(",",""),"0" , dai.Value  , rong.Value  , cao.Value  , kluong_qd.Value   , nd.Text , "1" ,"",0,0,dc};

                    dbsql.P_GOIHAM(obj, "CPN_BP_HK_NH_1");

                    MessageBox.Show("Hủy số liệu thành công!");

                    Get_Data();
                    P_MOI();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

            }

        }
        private void Get_Data()
        {
            int ngay01 = 0;
            try
            {
                // Dates with slashes use their first 10 characters. Otherwise the text is taken as
                // ddMMyyyy digits and reordered to a yyyyMMdd integer. A bad date shows the error
                // and stops without touching the grid.
                if (ngay_adung.Text.Contains("/"))
                { ngay01 = chuyen.CNG_SO(ngay_adung.Text.ToString().Substring(0, 10)); }
                else { ngay01 = int.Parse(ngay_adung.Text.Substring(4, 4) + ngay_adung.Text.Substring(2, 2) + ngay_adung.Text.Substring(0, 2)); }
            }
            catch (Exception v)
            { MessageBox.Show(v.Message); return; }

            se.se_nsd a = Cthuvien.se.Fse_KTRA();

            int b_loc = 1;
            // The filter flag is 0 when chon is "N" and 1 otherwise.
            if (chon.Text == "N") b_loc = 0;
            object[] obj = new object[] { ngay01.ToString(), "", 0, b_loc };

            try
            {
                DataTable dt = dbsql.Fdt_LKE(obj, "CPN_BP_HK_XEM_119_1");

                bang.bang_ultra(ref ultraDataSource1, dt);

                gr_lke.DataSource = ultraDataSource1;
                // Rows whose ma_tke is "3" are shown with a cyan background. The loop assumes
                // every row has a non-null ma_tke cell.
                for (int i = 0; i < gr_lke.Rows.Count; i++)
                {
                    if(gr_lke.Rows[i].Cells["ma_tke"].Value.ToString() == "3")
                    {
                        gr_lke.DisplayLayout.Rows[i].CellAppearance.BackColor = Color.Cyan;
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); return; }
        }

        private void TINH_KLUONG_QD()
        {
            try
            {
                // The volumetric weight per piece is length×width×height/6000, rounded to one
                // decimal, then multiplied by the piece count. The chargeable weight is whichever
                // is larger, actual or volumetric. Example: 50×40×30 gives 10.0, and 2 pieces give
                // 20, which beats an actual weight of 15. Any error leaves kluong_qd unchanged.
                double kq = Math.Round(chuyen.OBJ_N(dai.Value) * chuyen.OBJ_N(rong.Value) * chuyen.OBJ_N(cao.Value) / 6000, 1) * chuyen.OBJ_N(sokien.Value);
                if (chuyen.OBJ_N(kluong.Value) >kq)
                {
                    kluong_qd.Value = kluong.Value;
                }
                else
                {
                    kluong_qd.Value = kq;
                }
            }
            catch
            { }

        }

        private void ngay_adung_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Changing the date reloads the list for that date first, then resets the form so no bill
        /// from the previous date stays selected.
        /// </summary>
        private void ngay_adung_Leave(object sender, EventArgs e)
        {
            Get_Data();
            P_MOI();
        }

        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            CHUYEN_HANG();
        }
    }
}
