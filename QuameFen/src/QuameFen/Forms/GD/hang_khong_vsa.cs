/*
 * Runs an entry form for air shipment bills: it validates the entered fields, works out the
 * amounts, saves or deletes a bill through stored procedures and keeps a grid of the day's bills
 * in step. Saving packs the pieces table held in se.b_dt_sk into XML and sends it with every field
 * in one positional parameter array; after a successful save or delete, Get_Data reloads the grid
 * and P_MOI clears the form. P_MOI also empties se.b_dt_sk and sets soid to "0", which
 * btn_huy_Click reads as "no bill selected". ChuyenDoi spells an amount out in Vietnamese words.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cthuvien;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinGrid;
using System.Data.OleDb;
using Infragistics.Win;

namespace QuameFen.Forms.GD
{
    public partial class hang_khong_vsa : fnhap
    {
        private void btn_luu_Click(object sender, EventArgs e)
        {
            
            if (ma_kh.Text == "")
            {
                MessageBox.Show("loi:Nhập mã khách hàng:loi");
                ma_kh.Focus();
                return;
            }
            if (txtgiobay.Text.ToString()=="")
            {
                MessageBox.Show("loi:Nhập giờ bay:loi");
                txtgiobay.Focus();
                return;
            }
            // With payment method "G", a delivery staff name is required; both sides of the single
            // & are always evaluated.
            if (pthuc.SelectedValue.ToString() == "G" & nv_gn.Text.Trim() == "")
            {
                MessageBox.Show("loi:Chọn giao nhận:loi");
                nv_gn.Focus();
                return;
            }
            // The payment cannot exceed revenue less discount: with dthu 500000 and giamgia 50000,
            // any tien_tt above 450000 is rejected.
            if ((chuyen.OBJ_N(tien_tt.Value) > (chuyen.OBJ_N(dthu.Value)-chuyen.OBJ_N(giamgia.Value))))
            {
                MessageBox.Show("loi:Thanh toan qua so tien:loi");
                tien_tt.Focus();
                return;
            }
            string dichvu = ddl_noiphat.Value.ToString();
            se.se_nsd nsd = new se.se_nsd();
            string dvi_tao = nsd.ma_dvi;
            // For these four user unit codes, the creating unit sent to the procedure comes from
            // the tinh_gui selection instead of the logged-in user's unit.
            if (( nsd.ma_dvi == "119" || nsd.ma_dvi=="117" || nsd.ma_dvi == "118") || nsd.ma_dvi == "112") {
                dvi_tao = tinh_gui.SelectedValue.ToString();
            }
            string[] tach_kluong = kluong.Value.ToString().Split('.');
            int y = 0;
            int y1 = 0;
            if (tach_kluong.Length > 1)
            {
                try { y = int.Parse(tach_kluong[0]); }
                catch { }
                y1 = (y + 1) * 1000;
            }
            else
            {
                try { y = int.Parse(kluong.Value.ToString()); }
                catch { }
                y1 = y * 1000;
            }                
            
            int cnt = 0;
            string tuyen = dr_hang.SelectedValue.ToString();
            int cgia = chuyen.OBJ_I(cuoc_chinh.Value);

            int ggia = chuyen.OBJ_I(giamgia.Value);          

            int ttoan = chuyen.OBJ_I(tien_tt.Value);
            int dth = chuyen.OBJ_I(dthu.Value);
            int sk = 0;
            if (sokien.Value.ToString() != "")
                sk = int.Parse(sokien.Value.ToString());
            // Net charge is revenue minus discount, and it is passed twice in the parameter array.
            int cuoc = chuyen.OBJ_I(dthu.Value) - chuyen.OBJ_I(giamgia.Value);

            string bang_chu = ChuyenDoi(ttoan);
            int ttrang_thai = 0;

            double vat_ = 0;
            
            // VAT goes through the integer converter before being stored as a double, so any
            // fraction is lost.
            vat_ = chuyen.OBJ_I(vat.Value);
            string dv1 = "";
            // If nothing is selected, SelectedValue.ToString() throws; the catch leaves the
            // service and delivery codes empty.
            try
            {
                dv1 = dr_dichvu.SelectedValue.ToString();
            }
            catch
            {
            }
            string gn = "";
            try
            {
                gn = dr_giaonhan.SelectedValue.ToString();
            }
            catch{}
          
            // Only the "Cắt lại" state sends status 3; every other state sends 0.
            if (trang_thai.Text == "Cắt lại")
                ttrang_thai = 3;

            try
            {
                DataTable so_kien = new DataTable();
                try
                {
                    // Works on a copy of the session pieces table with its three total columns
                    // removed; if there is no table yet, a one-column table with one empty row
                    // stands in.
                    so_kien = se.b_dt_sk.Copy();
                    bang.P_BO_COT(ref so_kien, new string[] { "kluong_tong" });
                    bang.P_BO_COT(ref so_kien, new string[] { "kluong_tinh_tong" });
                    bang.P_BO_COT(ref so_kien, new string[] { "kluong_tt_tong" });
                }
                catch
                {
                    so_kien.Columns.Add();
                    so_kien.Rows.Add(new object[] { });
                }
                // Any failure while dropping rows by so_id is ignored, so the save goes ahead with
                // the table as it is.
                try { bang.P_BO_HANG(ref so_kien, "so_id", ""); }
                catch { }
                bang.P_TENCOL_LOW(ref so_kien);
                so_kien.TableName = "so_kien";
                // The pieces travel as a single XML string under the table name "so_kien".
                string so_kien1 = bang.bang_xml(so_kien);

                string lai_xe_lay="";
                try { lai_xe_lay = ddllai_xe_lay.Text.ToString(); } catch { }

                    string bien_xe_lay = "";
                try { bien_xe_lay = ddlbienxe_lay.Text.ToString(); } catch { }

                    string lai_xe_phat = "";
                try { lai_xe_phat = ddllai_xe_phat.Text.ToString(); }  catch { }

                string bien_xe_phat = "";
                try { bien_xe_phat = ddlbienxe_phat.Text.ToString(); } catch { }

                string ngaydi= ngay_di.Text;

                float cod = chuyen.OBJ_I(txtcod.Value);

                string ma_kh_nhan = "";
                try { ma_kh_nhan = dr_kh_nhan.SelectedValue.ToString(); } catch { }
                // The receiving customer code is kept only for payment method "N" and is blanked
                // otherwise.
                if (pthuc.SelectedValue.ToString() !="N")
                {
                    ma_kh_nhan = "";
                }

                // The procedure reads these values by position, so the order must match its
                // parameter list; the leading "N" is the action code for saving.
                object[] b_tham_so = new object[] { ("N"), soid.Text, so_hieu.Text, tuyen,
                            chuyen.CNG_SO(ngay_adung.Text), ma_kh.Text.Trim(), kh_gui.Text,
                            dc_gui.Text, dthoai_gui.Text, kh_nhan.Text, dc_nhan.Text,
                            dt_nhan.Text, sokien.Value, kluong.Value, ddl_noiphat.Value,ddl_noiphat.Text, dv1, gn,
                            pthuc.SelectedValue.ToString(), "VND", ttoan, cuoc, cuoc,
                            dth,ggia,dai.Value, rong.Value,cao.Value, chuyen.OBJ_N(kluong_qd.Value),nd.Text,
                            txtgiobay.Text.ToString(),nv_gn.Text,chuyen.OBJ_N(dvu_db.Value),
                            chuyen.OBJ_N(cuoc_chinh.Value),ttrang_thai,vat_,chuyen.OBJ_N(m3.Value),chuyen.OBJ_N(don_gia.Value),dvi_tinh.Value.ToString(),so_kien1,bien_xe_lay,lai_xe_lay,bien_xe_phat,lai_xe_phat,txtso_khoang.Text,ngaydi,cod,ma_kh_nhan,txtchuyenbay.Text,dvi_tao};
                dbsql.P_GOIHAM(b_tham_so, "CPN_BP_HK_NH_119_1");
                MessageBox.Show("Lưu số liệu thành công!");
                Get_Data();
            }
            catch(Exception ex)
            {
                // When saving fails, the method returns before P_MOI, so the user's input stays on
                // the form.
                MessageBox.Show(ex.Message);
                return;
            }
            P_MOI();
            ma_kh.Focus();
        }

        private void P_MOI()
        {
            b_makh = "";
            se.b_dt_sk = null;
            so_hieu.Text = "";
            // "0" marks a new, unselected bill; the delete handler refuses to run while soid holds
            // it.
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


            // The delivery staff field defaults to the current user's name, which satisfies the
            // "G" check on save.
            se.se_nsd nsd = se.Fse_KTRA();
            nv_gn.Text = nsd.nsd;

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
            { }
        }

        public string ChuyenDoi(double number)
        {
            // The "#" format turns 0 into an empty string, which takes the lenNumStr == 0 branch
            // and yields "không việt nam đồng".
            string s = number.ToString("#");

            string[] so = new string[] { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };
            string[] Rstring = new string[] { "", "nghìn", "triệu", "tỷ" };
            string Rstring1 = " ";
            Boolean IsNegative = false;
            double num = 0;
            try
            {
                num = Convert.ToDouble(s.ToString());
            }
            catch
            { }
            // A negative amount is made positive before it is spelled out, and "Âm " is added in
            // front at the end.
            if (num < 0)
            {
                num = -num;
                s = num.ToString();
                IsNegative = true;
            }
            int lenNumStr = s.Length;
            int read;
            int r1;
            int r2;
            if (lenNumStr == 0)
                Rstring1 = so[0] + Rstring1;
            else
            {
                
                int count = 0;
                // Each pass takes one group of three digits from the right: read is the units
                // digit, r1 the tens and r2 the hundreds; -1 means the digits have run out.
                while (lenNumStr > 0)
                {
                    read = Convert.ToInt32(s.Substring(lenNumStr - 1, 1));
                    lenNumStr -= 1;
                    if (lenNumStr > 0)
                        r1 = Convert.ToInt32(s.Substring(lenNumStr - 1, 1));
                    else
                        r1 = -1;
                    lenNumStr -= 1;
                    if (lenNumStr > 0)
                        r2 = Convert.ToInt32(s.Substring(lenNumStr - 1, 1));
                    else
                        r2 = -1;
                    lenNumStr -= 1;
                    // The scale word (none, nghìn, triệu, tỷ) is added only when the group has a
                    // nonzero digit or when count is 3; count then wraps from 3 back to 1, so the
                    // scales repeat after tỷ.
                    if (!((read <= 0) && (r1 <= 0) && (r2 <= 0)) || (count == 3))
                    {
                        Rstring1 = Rstring[count] + Rstring1;
                    }
                    count += 1;
                    if (count > 3)
                        count = 1;
                    // Trace for 1500: the first group 500 gives "năm trăm"; the second group has
                    // only the digit 1, adds "nghìn" and then "một", and ends as "một nghìn năm
                    // trăm  việt nam đồng".
                    if ((read == 1 && r1 > 1))
                        Rstring1 = "một " + Rstring1;
                    else
                    {
                        if (read == 5 && r1 > 0)
                            Rstring1 = "lăm " + Rstring1;
                        else if (read > 0)
                            Rstring1 = so[read] + " " + Rstring1;
                    }
                    if (r1 < 0) { break; }
                    // A zero tens digit before a nonzero unit adds "lẻ"; a tens digit of 1 gives
                    // "mười"; 2–9 give digit + "mươi".
                    if ((r1 == 0) && (read > 0)) Rstring1 = "lẻ " + Rstring1;
                    if (r1 == 1) Rstring1 = "mười " + Rstring1;
                    if (r1 > 1) Rstring1 = so[r1] + " mươi " + Rstring1;
                    if (r2 < 0) { break; }
                    // The hundreds digit is spoken, "không trăm" included, whenever any digit of
                    // its group is nonzero.
                    if (!((r2 <= 0) && (r1 <= 0)) || read > 0) Rstring1 = so[r2] + " trăm " + Rstring1;
                    Rstring1 = " " + Rstring1;
                }
            }
            if (IsNegative)
                Rstring1 = "Âm " + Rstring1;
            return Rstring1 + "việt nam đồng";
        }

        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
            ma_kh.Focus();
        }

        private void btn_huy_Click(object sender, EventArgs e)
        {
            // A bill must first be loaded, which replaces soid's "0" with a real id.
            if (soid.Text == "0")
            {
                MessageBox.Show("loi:Chưa chọn bill:loi");
                return;
            }
            se.se_nsd nsd = new se.se_nsd();
            int ttrang_thai = 0;
            if (trang_thai.Text == "Cắt lại")
                ttrang_thai = 3;
            DialogResult dlr = MessageBox.Show("Bạn có muốn xóa bưu phẩm này không?","Hủy bưu phẩm",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            // Answering No only aborts the delete; the form stays open.
            if (dlr == DialogResult.No)
            { return; }
            try
            {
                // Action "X" asks a different procedure to delete the bill; most amount fields are
                // sent as "0".
                object[] b_tham_so = new object[] { ("X"), soid.Text, so_hieu.Text, "", chuyen.CNG_SO(ngay_adung.Text), ma_kh.Text, kh_gui.Text, dc_gui.Text, dthoai_gui.Text, kh_nhan.Text, dc_nhan.Text, dt_nhan.Text, sokien.Value, kluong.Value.ToString(), ddl_noiphat.Value.ToString(), ddl_noiphat.Text.ToString(), "0", "0", pt_tt.Text, "VND", "0", "0", "0", cuoc_chinh.Value.ToString().Replace(",", ""), "0", dai.Value, rong.Value, cao.Value, kluong_qd.Value, nd.Text, "1", "", 0, 0, ttrang_thai };

                dbsql.P_GOIHAM(b_tham_so, "CPN_BP_HK_NH_1");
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

        private void Get_Data()
        {
            int ngay=0;
            // A date containing "/" is converted from its first 10 characters; otherwise the text
            // is read as ddMMyyyy digits and put back together as a yyyyMMdd integer.
            if (ngay_adung.Text.Contains("/"))
            {
                ngay = chuyen.CNG_SO(ngay_adung.Text.ToString().Substring(0, 10));
            }
            else
            {
                ngay = int.Parse(ngay_adung.Text.Substring(4, 4) + ngay_adung.Text.Substring(2, 2) + ngay_adung.Text.Substring(0, 2));
            }
            se.se_nsd nsd = new se.se_nsd();
            int chon_ = 1;
            // The chon filter value "N" is sent as 0 and anything else as 1.
            if (chon.Text == "N") chon_ = 0;
            object[] b_tham_so = new object[] { ngay.ToString(), "", 0, chon_ };

            try
            {

                DataTable dt = dbsql.Fdt_LKE(b_tham_so, "CPN_BP_HK_XEM_119_1");
                bang.bang_ultra(ref ultraDataSource1, dt);
                gr_lke.DataSource = ultraDataSource1;
                for (int i = 0; i < gr_lke.Rows.Count; i++)
                {
                    // Rows whose ma_tke cell is "3" are painted cyan.
                    if (gr_lke.Rows[i].Cells["ma_tke"].Value.ToString() == "3")
                    {
                        gr_lke.DisplayLayout.Rows[i].CellAppearance.BackColor = Color.Cyan;
                    }
                }
            }
            
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void TINH_KLUONG_QD()
        {
            try
            {
                // Volumetric weight is length × width × height / 6000, rounded to one decimal,
                // times the piece count: 50×40×30 gives 10.0, which for 2 pieces is 20.
                double thetich = Math.Round((chuyen.OBJ_N(dai.Value)) * (chuyen.OBJ_N(rong.Value)) * chuyen.OBJ_N(cao.Value) / 6000, 1) * chuyen.OBJ_N(sokien.Value);
                // The larger of actual and volumetric weight is used, so an actual weight of 15
                // against 20 stores 20; errors leave the old value in place.
                if (chuyen.OBJ_N(kluong.Value) > thetich)
                {
                    kluong_qd.Value = kluong.Value;
                }
                else
                {
                    kluong_qd.Value = thetich;
                }
            }
            catch { }
        }       

        private void ngay_adung_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ngay_adung_Leave(object sender, EventArgs e)
        {
            // Leaving the date field reloads the list and then clears the form, so any unsaved
            // input is lost.
            Get_Data();
            P_MOI();
        }


        private void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            CHUYEN_HANG();
        }
    }
}
