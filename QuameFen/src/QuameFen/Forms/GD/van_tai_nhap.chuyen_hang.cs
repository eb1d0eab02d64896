/*
 * Lists trips for a chosen day in the gr_lke grid and loads the selected row into the entry
 * controls, including its drop-off stops and its extra service charges. It also deletes a trip
 * through a stored procedure and then reloads the list, works out the chargeable weight from size
 * and weight, and fills customer details from a cached customer table. Grid loading and detail
 * loading run through the shared helpers in Cthuvien, and the selected trip's id lives in soid,
 * which the delete and stop lookups read. ChuyenDoi separately spells a money amount in Vietnamese
 * words.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Rendering;
using DevComponents.AdvTree;
using static Cthuvien.se;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using RestSharp;
using System.IO.Ports;
using System.Net.Sockets;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using ClosedXML.Excel;
namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap : Cthuvien.fnhap
    {
        /// <summary>
        /// Spells an amount as Vietnamese words ending in the currency phrase. The number is first
        /// turned into a string by format "#", which rounds away any fraction. Zero formats to an
        /// empty string. The string's digits are then read from the right, three at a time, and
        /// each group is prepended to cNumber, so the words are built from the end backwards.
        /// </summary>
        public string ChuyenDoi(double number)
        {
            //Khởi tạo mảng, biến
            string so = number.ToString("#");
            string[] cNumStrings = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };
            string[] cUnits = { "", "nghìn", "triệu", "tỷ" };
            int chu_so, nhom, giatri, chuc, tram;
            string cNumber = " ";
            bool IsNegative = false;

            // kiểm tra số âm
            double n_so = 0;
            // For zero, so is empty, Convert throws, and n_so stays 0. The method then reaches the
            // chu_so == 0 branch.
            try { n_so = Convert.ToDouble(so.ToString()); }
            catch { }
            // A negative amount formats with a leading minus sign. The sign is dropped from so and
            // recorded in IsNegative so that only digits reach the loop.
            if (n_so < 0)
            {
                n_so = -n_so;
                so = n_so.ToString();
                IsNegative = true;
            }

            // Sau khi chuyển về dạng số không âm
            chu_so = so.Length;

            // Only zero gets here, and the result is "không " followed by the suffix.
            if (chu_so == 0)
                cNumber = cNumStrings[0] + cNumber;
            else
            {
                nhom = 0;
                // Each pass reads one group: giatri is the units digit, chuc the tens digit and
                // tram the hundreds digit. A digit that lies before the start of the string reads
                // as -1. Example "1234": the first pass gives 4, 3, 2 and builds "hai trăm ba mươi
                // bốn". The second pass gives 1, -1, -1 and prepends "nghìn" and "một", then
                // stops.
                while (chu_so > 0)
                {
                    giatri = Convert.ToInt32(so.Substring(chu_so - 1, 1));
                    chu_so--;
                    if (chu_so > 0)
                        chuc = Convert.ToInt32(so.Substring(chu_so - 1, 1));
                    else chuc = -1;
                    chu_so--;
                    if (chu_so > 0)
                        tram = Convert.ToInt32(so.Substring(chu_so - 1, 1));
                    else tram = -1;
                    chu_so--;
                    // The scale word (none, nghìn, triệu, tỷ) is added only when the group has a
                    // nonzero digit. The one exception is tỷ, which is always written at position
                    // 3 so that a run of zero groups still says "tỷ".
                    if (!(giatri <= 0 && chuc <= 0 && tram <= 0) || nhom == 3)
                        cNumber = cUnits[nhom] + cNumber;
                    nhom++;
                    // After tỷ the counter wraps to 1, not 0, so the next groups reuse nghìn,
                    // triệu, tỷ for larger amounts.
                    if (nhom > 3) nhom = 1;
                    if (giatri == 1 && chuc > 1)
                        cNumber = "một " + cNumber;
                    else
                    {
                        // A units 5 after a nonzero tens digit is read "lăm", as in 15 giving
                        // "mười lăm". A units 0 adds no word.
                        if (giatri == 5 && chuc > 0)
                            cNumber = "lăm " + cNumber;
                        else if (giatri > 0)
                            cNumber = cNumStrings[giatri] + " " + cNumber;
                    }
                    if (chuc < 0)
                        break;
                    // A zero tens digit with a nonzero units digit inserts "lẻ", as in 105 giving
                    // "một trăm lẻ năm".
                    if (chuc == 0 && giatri > 0) cNumber = "lẻ " + cNumber;
                    if (chuc == 1) cNumber = "mười " + cNumber;
                    if (chuc > 1) cNumber = cNumStrings[chuc] + " mươi " + cNumber;
                    // The hundreds word is written even when the digit is 0, provided a lower
                    // digit is nonzero. For example, 1005 gives "một nghìn không trăm lẻ năm". A
                    // missing hundreds digit (-1) ends the loop instead.
                    if (tram < 0)
                        break;
                    else if (tram > 0 || chuc > 0 || giatri > 0) cNumber = cNumStrings[tram] + " trăm " + cNumber;
                    cNumber = " " + cNumber;
                }
            }

            if (IsNegative)
                cNumber = "Âm " + cNumber;
            // The currency phrase is appended after cNumber's trailing spaces.
            return cNumber + "việt nam đồng";
        }
        /// <summary>
        /// Clears the form through P_MOI and puts the cursor in so_hieu, ready for a new entry.
        /// </summary>
        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
            so_hieu.Focus();
        }
        private void btn_huy_Click(object sender, EventArgs e)
        {
            // soid holds "0" when no trip has been loaded, so the delete is refused and nothing
            // reaches the database.
            if (this.soid.Text == "0")
            {
                MessageBox.Show("loi:Chưa chọn bill:loi");
            }
            else
            {
                Cthuvien.se.se_nsd hk = new Cthuvien.se.se_nsd();
                int kho_luong = 0;
                if (this.trang_thai.Text == "Điều phối") kho_luong = 2;
                DialogResult hoi_xoa = MessageBox.Show("Bạn có muốn xóa chuyến xe này không?", "Hủy bưu phẩm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Answering No only aborts the delete; the form stays open.
                if (hoi_xoa == DialogResult.No)
                {
                    return;
                }
                else
                {
                    try
                    {
                        object[] loi_goi = new object[] { this.soid.Text };
                        // Deletes by the loaded so_id. After success the grid is re-queried so the
                        // deleted row disappears, and the entry fields are then cleared. Any
                        // database error is shown and leaves the form as it was.
                        Cthuvien.dbsql.P_GOIHAM(loi_goi, "VTAI_LO_HANG_XOA");
                        MessageBox.Show("Hủy số liệu thành công!");
                        Get_Data();
                        P_MOI();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }
                }

            }

        }
        /// <summary>
        /// Fills gr_lke with the trips for the date in ngay_adung and the status picked in chon,
        /// then marks some rows with a colour.
        /// </summary>
        private void Get_Data()
        {
            Int32 ngay_tra = 0;
            try
            {
                // The date is accepted either with slashes, in which case the first 10 characters
                // go to CNG_SO, or as eight bare digits in day, month, year order. The bare digits
                // are rearranged into a yyyymmdd integer. On a parse failure the message is shown
                // and no query runs.
                if (this.ngay_adung.Text.Contains("/"))
                {
                    ngay_tra = Cthuvien.chuyen.CNG_SO(ngay_adung.Text.ToString().Substring(0, 10));
                }
                else
                {
                    ngay_tra = int.Parse(this.ngay_adung.Text.Substring(4, 4) + this.ngay_adung.Text.Substring(2, 2) + this.ngay_adung.Text.Substring(0, 2));
                }
            }
            catch (Exception v)
            { MessageBox.Show(v.Message); return; }
            Cthuvien.se.se_nsd hk = new Cthuvien.se.se_nsd();
            int trang_thai = 1;
            // The status filter sent to the query is 0 when chon is "N" and 1 for any other value.
            if (this.chon.Text == "N") trang_thai = 0;
            string noi_phat = "";
            try { noi_phat = ddl_noiphat.Value.ToString(); } catch { };
            // These are the parameters for VTAI_CHUYEN_XE_XEM_230 in order: the date number, two
            // empty strings and the status.
            object[] loi_goi2 = new object[] { ngay_tra.ToString(), "", "", trang_thai };
            try
            {
                DataTable b_dt = Cthuvien.dbsql.Fdt_LKE(loi_goi2, "VTAI_CHUYEN_XE_XEM_230");
                // The added trang_thai column is set to "OK" only for rows whose dthu is not "0".
                // Other rows keep it empty.
                b_dt.Columns.Add("trang_thai");
                for (int i = 0; i < b_dt.Rows.Count; i++)
                {
                    if (b_dt.Rows[i]["dthu"].ToString() != "0")
                    {
                        b_dt.Rows[i]["trang_thai"] = "OK";
                    }
                    // Empty or null pp_lx and tong_lx cells are set to "0", so CHUYEN_HANG later
                    // copies a number into those editors instead of an empty string.
                    if(b_dt.Rows[i]["pp_lx"].ToString()=="")
                    {
                        b_dt.Rows[i]["pp_lx"] ="0";
                    }
                    if (b_dt.Rows[i]["tong_lx"].ToString() == "")
                    {
                        b_dt.Rows[i]["tong_lx"] = "0";
                    }
                }
                Cthuvien.bang.bang_ultra(ref ultraDataSource1, b_dt);
                gr_lke.DataSource = ultraDataSource1;
                // Rows whose ma_tke is "3" are painted cyan. CHUYEN_HANG labels ma_tke "2" as Điều
                // phối and any other value as Đối soát.
                for (int i = 0; i < gr_lke.Rows.Count; i++)
                {
                    
                    if (gr_lke.Rows[i].Cells["ma_tke"].Value.ToString() == "3")
                    {
                        gr_lke.DisplayLayout.Rows[i].CellAppearance.BackColor = Color.Cyan;
                    }                  
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); };
        }
        /// <summary>
        /// Sets kluong_qd to the larger of the entered weight and the volume weight. Volume weight
        /// is length × width × height / 6000, rounded to one decimal, times the piece count. If any
        /// conversion fails, kluong_qd keeps its old value.
        /// </summary>
        private void TINH_KLUONG_QD()
        {
            try
            {
                double kluong_thuc = 0;
                // Example: 50 × 40 × 30 = 60000, divided by 6000 gives 10.0, and with 2 pieces
                // that is 20. An entered weight of 15 gives kluong_qd 20, while an entered weight
                // of 25 gives 25.
                kluong_thuc = (System.Math.Round((Cthuvien.chuyen.OBJ_N(dai.Value) * Cthuvien.chuyen.OBJ_N(rong.Value) * Cthuvien.chuyen.OBJ_N(cao.Value)) / 6000, 1) * Cthuvien.chuyen.OBJ_N(sokien.Value));
                // The comparison is strict, so when the two weights are equal the volume weight is
                // used, which is the same value.
                if (Cthuvien.chuyen.OBJ_N(kluong.Value) > kluong_thuc)
                {
                    kluong_qd.Value = kluong.Value;
                }
                else
                {
                    kluong_qd.Value = kluong_thuc;
                }
            }
            catch
            {
 
            };
        }
        private void ngay_adung_KeyDown(object sender, KeyEventArgs e)
        {
         
        }
        private void ngay_adung_Leave(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// The cell click and the grid click both go to CHUYEN_HANG, which reads the grid's active
        /// row.
        /// </summary>
        private void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            CHUYEN_HANG();
        }
        /// <summary>
        /// Loads the trip in the grid's current row into every entry field, then reads its stops
        /// and its extra charges from the database. b_chuyen_hang is 1 while this runs and is set
        /// back to 0 at the end, but that reset only runs when nothing throws before it.
        /// </summary>
        private void CHUYEN_HANG()
        {
            b_chuyen_hang = 1;
            // The surcharge flags, charge editors and check boxes are zeroed first. A trip with no
            // matching charge row or flag therefore shows 0 or unchecked, instead of keeping the
            // previous trip's values.
            b_boc_xep = 0; b_quay_xe = 0; b_cuoc_rot = 0; b_boc_xep_tp = 0; b_quay_xe_tp = 0; b_cuoc_rot_tp = 0;
            this.cuoc_rot.Value = 0;
            this.cuoc_bx.Value = 0;
            this.cuoc_qxe.Value = 0;
            this.cuoc_tkhay.Value = 0;
            this.quay_xe.Checked = false;
            this.boc_xep.Checked = false;
            this.thu_khay.Checked = false;
            this.khong_tai.Checked = false;
            this.cuoc_rot_tp.Value = 0;
            this.cuoc_bx_tp.Value = 0;
            this.cuoc_qxe_tp.Value = 0;
            this.cuoc_tkhay_tp.Value = 0;
            // A negative index means no row is selected, so only the reset above takes effect.
            int dong = Cthuvien.grid2.Fi_TIM_ROW(gr_lke);
            if (dong >= 0)
            {
                ma_kh.Text = gr_lke.Rows[dong].Cells["ma_kh"].Value.ToString();
                txtmakh.Text = gr_lke.Rows[dong].Cells["ma_kh"].Value.ToString();
                // ktra_kh runs right after the customer code is copied in, so it sees the new
                // code.
                ktra_kh();
                so_hieu.Text = gr_lke.Rows[dong].Cells["so_hieu"].Value.ToString();
                kh_gui.Value = gr_lke.Rows[dong].Cells["kh_gui"].Value.ToString();
                dthoai_gui.Text = gr_lke.Rows[dong].Cells["dt_gui"].Value.ToString();
                ddl_noiphat.Value = gr_lke.Rows[dong].Cells["tinh"].Value.ToString();
                kh_nhan.Text = gr_lke.Rows[dong].Cells["nnhan_nhan"].Value.ToString();
                dt_nhan.Text = gr_lke.Rows[dong].Cells["dthoai_nhan"].Value.ToString();
                nha_thau.Text = gr_lke.Rows[dong].Cells["dthoai_nhan"].Value.ToString();
                dr_hang.SelectedValue = gr_lke.Rows[dong].Cells["loai_bp"].Value.ToString();
                try
                {
                    this.sokien.Value = gr_lke.Rows[dong].Cells["so_kien"].Value.ToString();
                }catch
                {
                }
                this.kluong.Value = gr_lke.Rows[dong].Cells["kluong"].Value.ToString();
                dia_chi.Text = gr_lke.Rows[dong].Cells["dchi_gui"].Value.ToString();
                dc_nhan.Text = gr_lke.Rows[dong].Cells["dchi_nhan"].Value.ToString();
                // trong_tai is set from dvu here and set again from trongtai further down. If that
                // later read throws, trong_tai becomes "0".
                this.trong_tai.Value = gr_lke.Rows[dong].Cells["dvu"].Value.ToString();
                this.soid.Text = gr_lke.Rows[dong].Cells["so_id"].Value.ToString();
                try
                {
                    dr_giaonhan.SelectedValue = gr_lke.Rows[dong].Cells["giao_nhan"].Value.ToString();
                }
                catch
                {
                }
                this.tien_tt.Value = Cthuvien.chuyen.OBJ_I(gr_lke.Rows[dong].Cells["tien_tt"].Value);
                this.giamgia.Value = Cthuvien.chuyen.CH_CSO(gr_lke.Rows[dong].Cells["giamgia"].Value.ToString(), 1);
                this.dai.Value = Cthuvien.chuyen.CH_CSO(gr_lke.Rows[dong].Cells["dai"].Value.ToString(), 1);
                this.rong.Value = Cthuvien.chuyen.CH_CSO(gr_lke.Rows[dong].Cells["rong"].Value.ToString(), 1);
                this.cao.Value = Cthuvien.chuyen.CH_CSO(gr_lke.Rows[dong].Cells["cao"].Value.ToString(), 1);
                this.kluong_qd.Value = Cthuvien.chuyen.CH_CSO(gr_lke.Rows[dong].Cells["kluong_qd"].Value.ToString(), 1);
                nd.Text = gr_lke.Rows[dong].Cells["nd"].Value.ToString();
                gio.Value = gr_lke.Rows[dong].Cells["gio"].Value.ToString();
                ma_dtac.Text = gr_lke.Rows[dong].Cells["bang_cuoc"].Value.ToString();
                this.dvu_db.Value = Cthuvien.chuyen.OBJ_I(gr_lke.Rows[dong].Cells["dvu_db"].Value);
                this.dthu.Value = Cthuvien.chuyen.CH_CSO(gr_lke.Rows[dong].Cells["dthu"].Value.ToString(),1);
                this.cuoc_chinh.Value = Cthuvien.chuyen.CH_CSO(gr_lke.Rows[dong].Cells["cuoc_chinh"].Value.ToString(), 1);
                this.ngay_adung.Text = gr_lke.Rows[dong].Cells["ngay_adung"].Value.ToString();
                txtsokien.Value = gr_lke.Rows[dong].Cells["so_kien"].Value.ToString();
                try
                {
                    trong_tai.Value = gr_lke.Rows[dong].Cells["trongtai"].Value.ToString();
                }
                catch
                {
                    this.trong_tai.Value = "0";
                }
                bien_xe.Value = gr_lke.Rows[dong].Cells["dt_gui"].Value.ToString();
                xe_chi_tiet();
                // This label decides the delete path: btn_huy_Click checks for the text "Điều
                // phối".
                if (gr_lke.Rows[dong].Cells["ma_tke"].Value.ToString() == "2") this.trang_thai.Text = "Điều phối";
                else this.trang_thai.Text = "Đối soát";
                // The p_t code picks the payment option: G is 0, P is 1, T is 2 and N is 3. Any
                // other code leaves pthuc on its previous selection.
                if (gr_lke.Rows[dong].Cells["p_t"].Value.ToString() == "T") pthuc.SelectedIndex = 2;
                else if (gr_lke.Rows[dong].Cells["p_t"].Value.ToString() == "P") pthuc.SelectedIndex = 1;
                else if (gr_lke.Rows[dong].Cells["p_t"].Value.ToString() == "G") pthuc.SelectedIndex = 0;
                else if (gr_lke.Rows[dong].Cells["p_t"].Value.ToString() == "N") pthuc.SelectedIndex = 3;
                this.so_luong.Value = (gr_lke.Rows[dong].Cells["so_luong"].Value.ToString());
                try
                {
                    this.cuoc_lx.Value = (gr_lke.Rows[dong].Cells["cuoc_lx"].Value.ToString());
                }
                catch
                {
                   
                }
                try
                {
                    pp_lx.Value = (gr_lke.Rows[dong].Cells["pp_lx"].Value.ToString());
                }
                catch
                {
                }
                try
                {
                    tong_lx.Value = (gr_lke.Rows[dong].Cells["tong_lx"].Value.ToString());
                }
                catch
                {
                }
                kem_nguoi.Value = (gr_lke.Rows[dong].Cells["kem_nguoi"].Value.ToString());
                ky_thue.Value = (gr_lke.Rows[dong].Cells["ky_thue"].Value.ToString());
                ngay_nghi.Checked = false;
                if (gr_lke.Rows[dong].Cells["ngay_nghi"].Value.ToString() == "1")
                {
                    ngay_nghi.Checked = true;
                }
                // Empty gio_nghi or gio_thuong cells leave those editors unchanged rather than
                // clearing them.
                if (gr_lke.Rows[dong].Cells["gio_nghi"].Value.ToString() != "")
                {
                    gio_nghi.Value = gr_lke.Rows[dong].Cells["gio_nghi"].Value.ToString();
                }
                if (gr_lke.Rows[dong].Cells["gio_thuong"].Value.ToString() != "")
                {
                    gio_thuong.Value = gr_lke.Rows[dong].Cells["gio_thuong"].Value.ToString();
                }
                // A flag value of "C" ticks the matching box. The boxes were all unticked at the
                // start, so any other value leaves them off.
                if (gr_lke.Rows[dong].Cells["boc_xep"].Value.ToString() == "C")
                {
                    this.boc_xep.Checked = true;
                }
                if (gr_lke.Rows[dong].Cells["thu_khay"].Value.ToString() == "C")
                {
                    this.thu_khay.Checked = true;
                }
                if (gr_lke.Rows[dong].Cells["quay_xe"].Value.ToString() == "C")
                {
                    this.quay_xe.Checked = true;
                }
                if (gr_lke.Rows[dong].Cells["khong_tai"].Value.ToString() == "C")
                {
                    this.khong_tai.Checked = true;
                }
                try
                {
                    // Loads the drop-off stops into ultraDataSource2 and shows their count. The
                    // province of the last stop goes to P_TINH_TEN_MA.
                    DataTable diem_nhan = Cthuvien.dbsql.Fdt_LKE(new object[] { soid.Text }, "VTAI_DIEM_NHAN_LKE_230");
                    Cthuvien.bang.bang_ultra(ref ultraDataSource2, diem_nhan);
                    lbl_so_rot.Text = diem_nhan.Rows.Count.ToString();
                    // When the trip has no stops, Rows[-1] throws. The outer catch then empties
                    // the stop grid and shows "0".
                    string ten = diem_nhan.Rows[diem_nhan.Rows.Count - 1]["tinh"].ToString();
                    int i_tim = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.b_dt_tinh, "ten", ten);
                    try
                    {
                        P_TINH_TEN_MA(ten);
                    }
                    catch
                    {
                    }
                }
                catch
                {
                    ultraDataSource2.Rows.Clear();
                    this.lbl_so_rot.Text = "0";
                }

                try
                {
                    // Each VTAI_KGIA_LKE row carries a service code in ma_dv and an amount in
                    // cuoc. The four codes and their _TP variants each fill their own editor.
                    // Unknown codes are ignored, and if a code repeats, the last row wins.
                    DataTable k_gia = Cthuvien.dbsql.Fdt_LKE(new object[] { soid.Text }, "VTAI_KGIA_LKE");
                    for (int i = 0; i < k_gia.Rows.Count; i++)
                    {
                        try
                        {
                            if (k_gia.Rows[i]["ma_dv"].ToString() == "BOCXEP")
                            {
                                this.cuoc_bx.Value = k_gia.Rows[i]["cuoc"].ToString();
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (k_gia.Rows[i]["ma_dv"].ToString() == "DIEMROT")
                            {
                                this.cuoc_rot.Value = k_gia.Rows[i]["cuoc"].ToString();
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (k_gia.Rows[i]["ma_dv"].ToString() == "THUKHAY")
                            {
                                this.cuoc_tkhay.Value = k_gia.Rows[i]["cuoc"].ToString();
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (k_gia.Rows[i]["ma_dv"].ToString() == "QUAYXE")
                            {
                                this.cuoc_qxe.Value = k_gia.Rows[i]["cuoc"].ToString();
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (k_gia.Rows[i]["ma_dv"].ToString() == "BOCXEP_TP")
                            {
                                this.cuoc_bx_tp.Value = k_gia.Rows[i]["cuoc"].ToString();
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (k_gia.Rows[i]["ma_dv"].ToString() == "DIEMROT_TP")
                            {
                                this.cuoc_rot_tp.Value = k_gia.Rows[i]["cuoc"].ToString();
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (k_gia.Rows[i]["ma_dv"].ToString() == "THUKHAY_TP")
                            {
                                this.cuoc_tkhay_tp.Value = k_gia.Rows[i]["cuoc"].ToString();
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (k_gia.Rows[i]["ma_dv"].ToString() == "QUAYXE_TP")
                            {
                                this.cuoc_qxe_tp.Value = k_gia.Rows[i]["cuoc"].ToString();
                            }
                        }
                        catch
                        {
                        }

                    }
                }
                catch
                {
                }
                bill_tong.Text = gr_lke.Rows[dong].Cells["ten_ctu"].Value.ToString();
                // The customer's rate table name is looked up here and used below to decide
                // whether p_ktra is shown.
                string v_bang_cuoc = Cthuvien.lenh.FHOI_THAMSO("bang_cuoc", ma_kh.Text.ToUpper());
                // For customer MAP with ky_thue at index 4, the chu_nhat selector is set from the
                // row and shown. In every other case its visibility is left as it was.
                if (ma_kh.Text.ToUpper() == "MAP")
                {
                    if (ky_thue.SelectedIndex == 4)
                    {
                        chu_nhat.SelectedIndex = int.Parse(gr_lke.Rows[dong].Cells["chu_nhat"].Value.ToString());
                        chu_nhat.Visible = true;
                        txt_cn.Visible = true;
                    }
                }
                // phi_khac and phi_khac_tp are parsed with int.Parse outside any try, so a
                // non-integer cell throws out of CHUYEN_HANG.
                phi_khac.Value = int.Parse(gr_lke.Rows[dong].Cells["phi_khac"].Value.ToString());
                phi_khac_tp.Value = int.Parse(gr_lke.Rows[dong].Cells["phi_khac_tp"].Value.ToString());
                bill_dtac.Text = gr_lke.Rows[dong].Cells["bill_dtac"].Value.ToString();
                // When the NTN setting answers "C", p_ktra is hidden. Otherwise it is shown only
                // when revenue is not "0". A zero revenue leaves it as it was, except for the
                // check that follows.
                if (Cthuvien.lenh.FQL_HOI_Q("CPN", "NTN", "N") == "C")
                {
                    p_ktra.Visible = false;
                }
                else
                {
                    if (dthu.Value.ToString() != "0")
                    {
                        p_ktra.Visible = true;
                        label45.Visible = true;
                    }
                }

                // Customers whose rate table is not CUOCCHUNG and whose revenue is zero always
                // have p_ktra hidden.
                if (v_bang_cuoc != "CUOCCHUNG" & dthu.Value.ToString() == "0")
                {
                    p_ktra.Visible = false;
                }
            }
            b_chuyen_hang = 0;
        }
        private void gr_lke_Click(object sender, EventArgs e)
        {
            CHUYEN_HANG();
        }
        /// <summary>
        /// Before handling the key, a blank or single-space customer code is refilled from txtmakh.
        /// </summary>
        private void kluong_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.ma_kh.Value.ToString() == "" || this.ma_kh.Value.ToString() == " ")
            {
                this.ma_kh.Value = this.txtmakh.Text;
            }
            if (e.KeyCode == Keys.F1)
            {
                string so_id = soid.Text;

                // F1 opens frm_sk owned by this form. If Ff_MO returns null, a new one is created
                // for the current so_id.
                frm_sk f = (frm_sk)Cthuvien.form2.Ff_MO("frm_sk");
                if (f == null) f = new frm_sk(so_id);
                f.Owner = this;
                f.Show();
                f.Activate();
            }
            if (e.KeyCode == Keys.Return)
            {
                // On Enter, a weight of "0" is replaced by the sum of the kluong column in the
                // shared b_dt_sk table. The chargeable weight is then recalculated and gr_nhap
                // runs with diem_rot. If the weight is still 0, an error message is shown instead.
                DataTable kluong_nhan = Cthuvien.se.b_dt_sk;
                if (this.kluong.Value.ToString() == "0")
                {
                    this.kluong.Value = Cthuvien.bang.Fn_TIM_TONG(kluong_nhan, "kluong");
                }
                if (this.kluong.Value.ToString() != "0")
                {
                    TINH_KLUONG_QD();
                    gr_nhap(diem_rot);
                }
                else
                {
                    MessageBox.Show("loi:Nhập khối lượng hàng:loi");
                }

            }
        }
        /// <summary>
        /// Enter with a non-empty customer code triggers the customer lookup.
        /// </summary>
        private void ma_kh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ma_kh.Text != "")
                {
                    ma_kh_lhe();
                }
            }
        }
        /// <summary>
        /// Finds the upper-cased code in the ma column of the cached customer table and copies the
        /// address and name. If the code is not found, nothing changes.
        /// </summary>
        private void ma_kh_lhe()
        {
            int dong = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.b_dt_ma_kh, "ma", ma_kh.Text.ToUpper());
            if (dong > -1)
            {
                try
                {
                    dia_chi.Text = Cthuvien.se.b_dt_ma_kh.Rows[dong]["dchi"].ToString();
                    ten_kh.Text = Cthuvien.se.b_dt_ma_kh.Rows[dong]["ten"].ToString();
                    string dchi_hcm = Cthuvien.se.b_dt_ma_kh.Rows[dong]["dchi_hcm"].ToString();
                    string dthoai_hcm = Cthuvien.se.b_dt_ma_kh.Rows[dong]["dthoai_hcm"].ToString();
                    // The dchi_hcm and dthoai_hcm columns are read as "1" flags that tick boc_xep
                    // and thu_khay. Any other value unticks them. A missing column throws into the
                    // empty catch, leaving the fields filled so far.
                    if (dchi_hcm == "1")
                    {
                        boc_xep.Checked = true;
                    }
                    else
                    {
                        boc_xep.Checked = false;
                    }
                    if (dthoai_hcm == "1")
                    {
                        thu_khay.Checked = true;
                    }
                    else
                    {
                        thu_khay.Checked = false;
                    }
                }
                catch
                {
                }
            }
        }
    }
}
