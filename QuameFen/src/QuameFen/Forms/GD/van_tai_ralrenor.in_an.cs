/*
 * Implements the input, charge calculation, printing and export handlers of a consignment entry
 * form. Leave and key handlers recompute VAT, revenue (dthu) and amount to pay (tien_tt) from the
 * editors, check the staff code, fill receiver details from a phone lookup and open a weighing
 * subform on F1. bill_a5 assembles named tables from database lookups into a DataSet and hands it
 * to BC_KT to view or to run with the "1" flag, while nut1_Click sends a listing to an Excel
 * template. CauHinhGiaoDienVaLuoi sets up the grid, tab order and entry highlighting, and
 * CoTheNhapLieu tests whether a control can take input. The handlers share b_makh and the session
 * table Cthuvien.se.b_dt_sk.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using QuameFen.Classes;
using QuameFen.Forms;
using Cthuvien;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using CrystalDecisions.CrystalReports.Engine;



namespace QuameFen.Forms.GD
{
    public partial class van_tai_ralrenor : Cthuvien.fnhap
    {
        //phím tắt
        private void ma_kh_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (ma_kh.Text != "")
                {
                }
            }
        }
        //phím tắt
        private void sokien_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) //mở cân hàng hóa
            {
                // F1 takes the current id, customer code and selected goods type, and keeps the
                // code in b_makh so sokien_Leave can put it back if the customer box is emptied.
                string m_soid = soid.Text;
                string m_makh = ma_kh.Text.ToString();
                b_makh = m_makh;
                string m_hang = dr_hang.SelectedValue.ToString();
                // When Ff_MO returns an existing instance, that instance is reused and shown as it
                // is; only when it returns null is a new form built from the current field values.
                frm_sk_bee fksok = (frm_sk_bee)Cthuvien.form2.Ff_MO("frm_sk_bee");

                if (fksok == null) fksok = new frm_sk_bee(m_soid, m_makh, m_hang, chuyen.OBJ_S(ddl_noiphat.Value), chuyen.OBJ_S(sokien.Value), "");
                // Setting Owner keeps the subform above this form and minimizes it together with
                // this form.
                fksok.Owner = this;
                fksok.Show();
                fksok.Activate();
            }
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Enter copies totals from the shared session table: the sum of so_luong goes
                    // into sokien, and the sum of thanh_tien fills cuoc_chinh, dthu and tien_tt
                    // only where they still read "0", so amounts already typed are kept. For
                    // example, rows with so_luong 2 and 3 give sokien 5.
                    DataTable dtb = Cthuvien.se.b_dt_sk;
                    if (dtb.Rows.Count > 0)
                    {
                        sokien.Value = bang.Fn_TIM_TONG(dtb, "so_luong");
                        if (cuoc_chinh.Value.ToString() == "0")
                        {
                            cuoc_chinh.Value = bang.Fn_TIM_TONG(dtb, "thanh_tien");
                        }
                        if (dthu.Value.ToString() == "0")
                        {
                            dthu.Value = bang.Fn_TIM_TONG(dtb, "thanh_tien");
                        }
                        if (tien_tt.Value.ToString() == "0")
                        {
                            tien_tt.Value = bang.Fn_TIM_TONG(dtb, "thanh_tien");
                        }
                    }

                }
                catch (Exception)
                {

                }
                // These run even when the table is empty or reading it threw, so weight and charge
                // are always refreshed on Enter.
                TINH_KLUONG_QD();
                TINH_CUOC();
            }

        }
        private void label28_Click(object sender, EventArgs e)
        {

        }

        private void nv_gn_Leave(object sender, EventArgs e)
        {
            if (nv_gn.Text.Trim() != "")
            {
                try
                {
                    // CPN_NSD_KTRA is looked up by the typed staff code, and a first cell of "0"
                    // means the code is not declared; focus then returns to the box. Any
                    // exception, including an empty result, is swallowed, so leaving the box goes
                    // ahead.
                    DataTable dt = (DataTable)dbsql.Fdt_LKE(nv_gn.Text, "CPN_NSD_KTRA");
                    if (dt.Rows[0][0].ToString() == "0")
                    {
                        MessageBox.Show("Lỗi: cán bộ chưa khai báo");
                        nv_gn.Focus();
                        return;
                    }
                }
                catch (Exception)
                {

                }

            }
        }

        //tính cước và thuế vat
        private void dvu_db_Leave(object sender, EventArgs e)
        {
            // VAT is (cuoc_chinh + dvu_db) * thue_suat / 100 in integer arithmetic when chk_vat is
            // ticked, otherwise 0. Example: 150000 + 50000 at rate 10 gives 20000, dthu 220000,
            // and with giamgia 20000, tien_tt 200000. Division truncates, so 1005 at rate 10 gives
            // 100.
            vat.Value = chk_vat.Checked ? ((Cthuvien.chuyen.OBJ_I(cuoc_chinh.Value) + Cthuvien.chuyen.OBJ_I(dvu_db.Value)) * Cthuvien.chuyen.OBJ_I(thue_suat.Value)) / 100 : 0;
            try
            {
                dthu.Value = Cthuvien.chuyen.OBJ_I(cuoc_chinh.Value) + Cthuvien.chuyen.OBJ_I(dvu_db.Value) + Cthuvien.chuyen.OBJ_I(vat.Value);
                tien_tt.Value = Cthuvien.chuyen.OBJ_I(dthu.Value) - Cthuvien.chuyen.OBJ_I(giamgia.Value);
            }
            catch (Exception)
            {

            }
        }

        private void cu(object sender, EventArgs e)
        {
        }
        private void kluong_qd_Leave(object sender, EventArgs e)
        {
        }


        private void sokien_ValueChanged(object sender, EventArgs e)
        {
        }
        private void nv_gn_TextChanged(object sender, EventArgs e)
        {

        }
        private void sokien_Leave(object sender, EventArgs e)
        {
            // Spaces are removed before the test, so a box holding only blanks also gets b_makh
            // back.
            if (ma_kh.Text.Replace(" ", "").ToString() == "")
            {
                ma_kh.Text = b_makh;
            }
        }
        private void btn_in_a5_Click(object sender, EventArgs e)
        {
            // Prints the grid rows through c_in_bill with the template chosen in mau_in and the
            // CPN_PHIEU_THU_DS source.
            QuameFen.Classes.c_in_bill.InNhieu(gr_lke, mau_in, null, null, "cpn_phieu_thu_ds");
        }
        private void xem_a5_Click(object sender, EventArgs e)
        {
            QuameFen.Classes.c_in_bill.XuatPDF(gr_lke, mau_in, "CPN_PHIEU_THU_DS");
        }
        /// <summary>
        /// Builds the bill DataSet ds1 and either shows the report ("xem") or creates it with the
        /// "1" flag. Unit codes 119/117/118/112 get one TSO table from CPN_PHIEU_THU. Other units
        /// get a TSO item table plus a CH header table.
        /// </summary>
        private void bill_a5(string b_kieu)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            DataSet ds1 = new DataSet();
            int chuoi_bc = 0;
            string barcode_right = "0";
            try
            {
                // The template selector's value is used as a row index, and a non-numeric value
                // leaves index 0.
                chuoi_bc = int.Parse(mau_in.Value.ToString());
            }
            catch (Exception)
            {

            }
            try
            {
                // A code_128 value of "1" in that row turns on the barcode column later. If the
                // table or row is missing, the value stays "0".
                barcode_right = b_dt_in_bill.Rows[chuoi_bc]["code_128"].ToString();
            }
            catch (Exception ex)
            {
            }

            // An id of "0" means no item is selected, so nothing is built.
            if (soid.Text == "0")
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }

            int ngay_ad = 0;
            // With slashes, the first 10 characters go to CNG_SO. Without slashes, ddMMyyyy text
            // is rearranged into a yyyyMMdd integer from positions 4-7, 2-3 and 0-1.
            if (ngay_adung.Text.Contains("/"))
            {
                ngay_ad = chuyen.CNG_SO(ngay_adung.Text.ToString().Substring(0, 10));
            }
            else
            {
                ngay_ad = int.Parse(ngay_adung.Text.Substring(4, 4) + ngay_adung.Text.Substring(2, 2) + ngay_adung.Text.Substring(0, 2));
            }
            object[] keys;
            // The key order (date, id, customer) is the parameter order both CPN_BC_HK lookups
            // receive.
            keys = new object[] { ngay_ad.ToString(), soid.Text, ma_kh.Text };
            se.se_nsd nse = se.Fse_KTRA();
            // If the PBP_KIEU_BC lookup fails, the report name keeps this default. A missing kieu
            // column only clears qtype.
            string sBC = "phieu_thu_375_3";
            string selectBC = mau_in.SelectedIndex.ToString();

            string qr_code_tsmc = "";
            string qtype = "";
            try
            {
                DataTable dttem = (DataTable)dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");

                sBC = dttem.Rows[0]["ten_bc"].ToString();
                try
                {
                    qtype = dttem.Rows[0]["kieu"].ToString();
                }
                catch (Exception e)
                {
                    qtype = "";
                }
            }
            catch (Exception e)
            {
            }

            //bưu chính tmdt,pda
            if (nse.ma_dvi == "119" || nse.ma_dvi == "117" || nse.ma_dvi == "118" || nse.ma_dvi == "112")
            {
                // The single-row path reads so_hieu from the first row of CPN_PHIEU_THU; an empty
                // result raises at that read.
                string _key = "CPN_PHIEU_THU";
                object[] p_STR = new object[] { soid.Text };
                dt = (DataTable)dbsql.Fdt_LKE(p_STR, _key);
                string s_hieutt = dt.Rows[0]["so_hieu"].ToString();

                if (barcode_right == "1")
                {
                    string barcode_right1 = "";
                    // The barcode column is overwritten with the encoded so_hieu only when the
                    // template row enabled it.
                    barcode_right1 = GetCode128B(s_hieutt);

                    dt.Rows[0]["barcode"] = barcode_right1;
                }
                if (qtype == "qrcode")
                {
                    COD.snappy.norrodor norrodor = new COD.snappy.norrodor();
                    try
                    {
                        // A failed QR generation leaves an empty string, so the bill still builds
                        // without a QR image.
                        qr_code_tsmc = norrodor.qrcode_cpn(nse.ma_dvi, s_hieutt);
                    }
                    catch
                    {
                        qr_code_tsmc = "";
                    }

                    dt.Rows[0]["qr_code"] = qr_code_tsmc;
                }

                dt.TableName = "TSO";
                // Copies are added, so dt can be reassigned without touching the table held in
                // ds1.
                ds1.Tables.Add(dt.Copy());
            }
            else //bưu chính thường
            {
                if (nse.ma_dvi != "375")
                {
                    // Other units reformat each row for printing. ten_kh and dchi are reused to
                    // hold formatted dthu_qd and tien_tt, and the amount in words comes from the
                    // raw dthu_qd.
                    dt = (DataTable)dbsql.Fdt_LKE(keys, "CPN_BC_HK");

                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Reads ngay_adung as dd/MM/yyyy, or as ddMMyyyy when it has no "/".
                            // With slashes, days come from positions 0-1, months from 3-4 and years from 6-9.
                            dt.Rows[i]["ngay_thang"] = txtgiobay.Text + ", " + (ngay_adung.Text.Contains("/") ? ngay_adung.Text.Substring(0, 2) + "/" + ngay_adung.Text.Substring(3, 2) + "/" + ngay_adung.Text.Substring(6, 4) : ngay_adung.Text.Substring(0, 2) + "/" + ngay_adung.Text.Substring(2, 2) + "/" + ngay_adung.Text.Substring(4, 4));
                            // These read raw tien_tt before it is reformatted further down. The
                            // paid check also compares the raw tien_tt with phi, so formatting
                            // tien_tt must stay after both.
                            dt.Rows[i]["ten_kh"] = chuyen.CH_CSO(dt.Rows[i]["dthu_qd"].ToString(), 1);
                            dt.Rows[i]["dchi"] = chuyen.CH_CSO(dt.Rows[i]["tien_tt"].ToString(), 1);
                            dt.Rows[i]["tien_chu"] = chuyen.Fs_SO_CHU("VND", dt.Rows[i]["dthu_qd"].ToString(), "đồng");

                            //bổ sung loại bưu phẩm 
                            if (dt.Rows[i]["p_t"].ToString() == "T")
                            {
                                // For p_t "T", the row counts as paid only when tien_tt equals phi
                                // numerically. For "P" it gets the receiver-pays label, and any
                                // other value counts as paid.
                                if (chuyen.OBJ_N(dt.Rows[i]["tien_tt"].ToString()) == chuyen.OBJ_N(dt.Rows[i]["phi"].ToString()))
                                {
                                    dt.Rows[i]["ht_tt"] = "Đã thanh toán";
                                }
                                else dt.Rows[i]["ht_tt"] = "Chưa thanh toán";
                            }
                            else
                            {
                                if (dt.Rows[i]["p_t"].ToString() == "P")
                                {
                                    dt.Rows[i]["ht_tt"] = "Đầu nhận thanh toán";
                                }
                                else dt.Rows[i]["ht_tt"] = "Đã thanh toán";
                            }
                            dt.Rows[i]["tien_tt"] = chuyen.CH_CSO(dt.Rows[i]["tien_tt"].ToString(), 1);
                            dt.Rows[i]["dthu_qd"] = chuyen.CH_CSO(dt.Rows[i]["dthu_qd"].ToString(), 1);
                        }
                    }
                    // p_t is dropped once the payment text is set, and a constant lien column is
                    // added to every row.
                    bang.P_BO_COT(ref dt, "p_t");
                    bang.P_THEM_COL(ref dt, "lien", "Liên 1: Lưu");
                }
                else
                {
                    // Unit 375 uses its own query, and its rows are not reformatted.
                    dt = (DataTable)dbsql.Fdt_LKE(keys, "CPN_BC_HK_375_1");
                }

                object[] src = new object[]{soid.Text
                                                    };
                string _sql = "CPN_PHIEU_THU_SK_375";

                DataTable default_ = new DataTable();
                // Item lines come from CPN_PHIEU_THU_SK_375 by id. When none exist, one fallback
                // row is built by column position: stt "1", product name if present, so_kien,
                // kluong and two blanks. This needs dt to have at least one row.
                default_ = (DataTable)dbsql.Fdt_LKE(src, _sql);

                if (default_.Rows.Count == 0)
                {
                    DataRow row = default_.NewRow();
                    row[0] = "1";
                    try
                    {
                        row[1] = dt.Rows[0]["ten_sp"];
                    }
                    catch (Exception e)
                    {
                    }
                    row[2] = dt.Rows[0]["so_kien"];
                    row[3] = dt.Rows[0]["kluong"];
                    row[4] = "";
                    row[5] = "";

                    default_.Rows.Add(row);
                }
                else if (default_.Rows.Count == 1)
                {
                    // A single item line with an empty description gets stt "1" and the product
                    // name from the header row.
                    if (default_.Rows[0]["mo_ta"].ToString() == "")
                    {
                        default_.Rows[0]["stt"] = "1";
                        default_.Rows[0]["mo_ta"] = dt.Rows[0]["ten_sp"];
                    }
                }
                default_.TableName = "TSO";
                ds1.Tables.Add(default_.Copy());

                dt.TableName = "CH";
                ds1.Tables.Add(dt.Copy());
            }

            // When the template selector is visible and its index is not 0, the index is appended,
            // so index 2 turns name into name_2.rpt.
            if (mau_in.Visible)
            {
                if (selectBC != "0")
                {
                    sBC = sBC + "_" + selectBC;
                }
            }
            // "xem" opens the viewer. Any other value only constructs BC_KT with the "1" flag and
            // does not show it.
            if (b_kieu == "xem")
            {
                BC_KT rp = new BC_KT(ds1, sBC + ".rpt", "");
                rp.Show();
            }
            else
            {
                BC_KT rp = new BC_KT(ds1, sBC + ".rpt", "1");
            }

        }
        /// <summary>
        /// Computes a weighted checksum starting at 104. Each character adds (code - 32) ×
        /// position, or (code + 64) × position when below 32, and the total is taken modulo 103.
        /// Example "AB": 104 + 33×1 + 34×2 = 205, 205 % 103 = 102, mapped to char 202.
        /// </summary>
        public string GetCode128B(string inputData)
        {
            string barcode_string = "";
            int checksum = 104;
            int mh = 1;
            for (int i = 0; i < inputData.Length; i++)
            {
                if (inputData[i] < 32)
                {
                    checksum += (inputData[i] + 64) * (i + 1);
                }
                else checksum += (inputData[i] - 32) * (i + 1);
            }
            checksum = checksum % 103;
            // Remainders below 95 are shifted by 32 and the rest by 100, so 102 becomes 202 and 10
            // becomes 42.
            if (checksum < 95)
            {
                checksum = checksum + 32;
            }
            else checksum = checksum + 100;

            // The result is char 204, then the input, then the checksum char, then char 206.
            barcode_string = Convert.ToChar(204).ToString()
            + inputData.ToString()
            + Convert.ToChar((int)checksum).ToString()
            + Convert.ToChar(206).ToString();
            return barcode_string;
        }
        private void pthuc_Leave(object sender, EventArgs e)
        {
            // Payment type "P" sets tien_tt to dthu - giamgia and locks it, and "T" sets it to 0
            // and locks it. Any other type leaves the amount editable without changing it.
            if (pthuc.SelectedValue.ToString() == "P")
            {
                tien_tt.Value = Cthuvien.chuyen.OBJ_I(dthu.Value) - Cthuvien.chuyen.OBJ_I(giamgia.Value);
                tien_tt.ReadOnly = true;
            }
            else
                if (pthuc.SelectedValue.ToString() == "T")
            {
                tien_tt.ReadOnly = true;
                tien_tt.Value = 0;
            }
            else
            {
                tien_tt.ReadOnly = false;
            }
        }

        private void dr_giaonhan_Leave(object sender, EventArgs e)
        {
        }

        private void giamgia_ValueChanged(object sender, EventArgs e)
        {
        }

        private void chon_Leave(object sender, EventArgs e)
        {
            // Get_Data runs before P_MOI, the same order as pressing Enter in ngay_adung.
            Get_Data();
            P_MOI();
        }

        private void gio_ValueChanged(object sender, EventArgs e)
        {
        }

        private void gio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }

        private void gio_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void ddl_noiphat_SelectionChanged(object sender, EventArgs e)
        {
            // Changing the destination recomputes the charge at once.
            TINH_CUOC();

        }

        private void gio_Click(object sender, EventArgs e)
        {
        }

        private void ngay_adung_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Get_Data();
                P_MOI();
            }
        }

        private void ddl_noiphat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }

        private void cuoc_chinh_Leave(object sender, EventArgs e)
        {
            se.se_nsd nse = se.Fse_KTRA();
            // Same VAT and total formula as dvu_db_Leave, after which focus moves to vat.
            vat.Value = chk_vat.Checked ? ((Cthuvien.chuyen.OBJ_I(cuoc_chinh.Value) + Cthuvien.chuyen.OBJ_I(dvu_db.Value)) * Cthuvien.chuyen.OBJ_I(thue_suat.Value)) / 100 : 0; ;
            try
            {
                dthu.Value = Cthuvien.chuyen.OBJ_I(cuoc_chinh.Value) + Cthuvien.chuyen.OBJ_I(dvu_db.Value) + Cthuvien.chuyen.OBJ_I(vat.Value);
                tien_tt.Value = Cthuvien.chuyen.OBJ_I(dthu.Value) - Cthuvien.chuyen.OBJ_I(giamgia.Value);
            }
            catch (Exception e1)
            {

            }
            vat.Focus();
        }

        private void don_gia_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dvi_tinh_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dvi_tinh_Leave(object sender, EventArgs e)
        {
            // The charge is recomputed only when no unit price is entered, so a typed price is not
            // overridden here.
            double i_dg = Cthuvien.chuyen.OBJ_N(don_gia.Value);
            if (i_dg == 0)
            {
                TINH_CUOC();
            }
        }

        private void don_gia_Leave(object sender, EventArgs e)
        {
            TONG_DONGIA();
        }

        private void tinh_dongia()
        {
            // The chargeable weight is the larger of actual and converted weight. Price × weight
            // is rounded to the nearest thousand away from zero, so 12500 gives 13000 and 12499
            // gives 12000.
            double i_kluong = Cthuvien.chuyen.OBJ_N(kluong.Value);
            double kluongqd = Cthuvien.chuyen.OBJ_N(kluong_qd.Value);
            double i_tluong;
            if (kluongqd > i_kluong)
            {
                i_tluong = kluongqd;
            }
            else
            {
                i_tluong = i_kluong;
            }
            double i_dg = Cthuvien.chuyen.OBJ_N(don_gia.Value);
            double i_cuoc = i_dg * i_tluong;
            double dparent = System.Math.Round((double)i_cuoc / 1000, MidpointRounding.AwayFromZero) * 1000;
        }

        private void tn_qt_ValueChanged(object sender, EventArgs e)
        {
            // "QT" calls Get_Nuoc, and any other text calls Get_Tinh.
            if (tn_qt.Text == "QT")
            {
                Get_Nuoc();
            }
            else
            {
                Get_Tinh();
            }

        }

        private void vat_Leave(object sender, EventArgs e)
        {
            try
            {
                // VAT is not recomputed here, so a manually typed VAT carries into dthu and
                // tien_tt.
                dthu.Value = Cthuvien.chuyen.OBJ_I(cuoc_chinh.Value) + Cthuvien.chuyen.OBJ_I(dvu_db.Value) + Cthuvien.chuyen.OBJ_I(vat.Value);
                tien_tt.Value = Cthuvien.chuyen.OBJ_I(dthu.Value) - Cthuvien.chuyen.OBJ_I(giamgia.Value);
            }
            catch (Exception e1)
            {

            }
            dthu.Focus();

        }

        private void thue_suat_Leave(object sender, EventArgs e)
        {
            // Same formula as dvu_db_Leave, run again when the rate changes.
            vat.Value = chk_vat.Checked ? ((Cthuvien.chuyen.OBJ_I(cuoc_chinh.Value) + Cthuvien.chuyen.OBJ_I(dvu_db.Value)) * Cthuvien.chuyen.OBJ_I(thue_suat.Value)) / 100: 0;
            try
            {
                dthu.Value = Cthuvien.chuyen.OBJ_I(cuoc_chinh.Value) + Cthuvien.chuyen.OBJ_I(dvu_db.Value) + Cthuvien.chuyen.OBJ_I(vat.Value);
                tien_tt.Value = Cthuvien.chuyen.OBJ_I(dthu.Value) - Cthuvien.chuyen.OBJ_I(giamgia.Value);
            }
            catch (Exception e1)
            {

            }

        }

        private void dt_nhan_Leave(object sender, EventArgs e)
        {
            string ma_kh_nhap = ma_kh.Text;
            string dt_kh_nhan = dt_nhan.Text;
            try
            {
                // Looks up the receiver by customer code and receiver phone, then fills
                // destination, name and address from the first row. With no match the exception is
                // swallowed and the fields keep their values.
                object[] keys = new object[] { ma_kh_nhap, dt_kh_nhan };
                DataTable dt = (DataTable)Cthuvien.dbsql.Fdt_LKE(keys, "CPN_DT_XEM");

                string _tam = ddl_noiphat.Value.ToString();

                ddl_noiphat.Value = dt.Rows[0]["tinh"].ToString();
                kh_nhan.Text = dt.Rows[0]["ten"].ToString();
                dc_nhan.Text = dt.Rows[0]["dchi"].ToString();
            }
            catch (Exception)
            {

            }
        }

        private void dt_nhan_BindingContextChanged(object sender, EventArgs e)
        {
        }

        private void txtchuyenbay_TextChanged(object sender, EventArgs e)
        {

        }

        private void nut1_Click(object sender, EventArgs e)
        {
            string ma_chuyenbay = txtma_chuyen_bay.Text;
            string s_soid = soid.Text;

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();
            DataSet s = new DataSet();

            int ngay_keyin;
            // Same two date formats as bill_a5, giving a yyyyMMdd integer for the lookup.
            if (ngay_adung.Text.Contains("/"))
            {
                ngay_keyin = chuyen.CNG_SO(ngay_adung.Text.ToString().Substring(0, 10));
            }
            else
            {
                ngay_keyin = int.Parse(ngay_adung.Text.Substring(4, 4) + ngay_adung.Text.Substring(2, 2) + ngay_adung.Text.Substring(0, 2));
            }
            //file excel bd3, 
            string _sql = "CPN_BP_HK_BKE_119";
            // Parameter order is flight code, date, id, and a failing lookup shows the error and
            // stops.
            object[] p_STR = new object[] { ma_chuyenbay, ngay_keyin, s_soid };
            try
            {
                dt = (DataTable)dbsql.Fdt_LKE(p_STR, _sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }


            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Không có số liệu");
            }
            else
            {
                // The result is copied into a table named BK, the only table in the DataSet sent
                // to the template.
                dt1 = dt.Copy();
                dt1.TableName = "BK";

                s.Tables.Add(dt1);

                string sBC = "BD3_DTAC_119";
                se.se_nsd nse = se.Fse_KTRA();

                string output = "";
                try
                {
                    //hàm đẩy ra excel
                    float ten_db_input = 0;
                    // Both values are parsed in one try. If ten_dbo fails, ten_db_input keeps its parsed
                    // value and ten_dbo_input stays 0.
                    float ten_dbo_input = 0; try { ten_db_input = float.Parse(nse.ten_db); ten_dbo_input = float.Parse(nse.ten_dbo); } catch { }
                    c_excelmau.InputExcel(s, sBC + ".xml", "output/", ref output, nse.ten_sv, ten_db_input, ten_dbo_input);
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message);
                }
            }
        }

        private void CauHinhGiaoDienVaLuoi()
        {
            try
            {
                // Column types are set on the data source before the grid layout is adjusted.
                if (ultraDataSource1.Band.Columns.Exists("so_kien")) ultraDataSource1.Band.Columns["so_kien"].DataType = typeof(int);
                if (ultraDataSource1.Band.Columns.Exists("kluong")) ultraDataSource1.Band.Columns["kluong"].DataType = typeof(double);

                // 2. Cấu hình hiển thị Lưới (Form Phiếu Thu có lưới gr_lke)
                UltraGridBand band = gr_lke.DisplayLayout.Bands[0];

                if (band.Columns.Exists("cod")) band.Columns["cod"].Hidden = true;
                if (band.Columns.Exists("so_kien"))
                {
                    band.Columns["so_kien"].Width = 65;
                    band.Columns["so_kien"].CellAppearance.TextHAlign = HAlign.Center;
                }

                if (band.Columns.Exists("noi_den")) band.Columns["noi_den"].Width = 115;

                gr_lke.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
                gr_lke.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;

                // Tạo tổng cho lưới
                if (!band.Summaries.Exists("TongBill"))
                {
                    // Summaries are added only when absent, so calling the method again does not
                    // duplicate them.
                    SummarySettings sumBill = band.Summaries.Add("TongBill", SummaryType.Count, band.Columns["so_hieu"]);
                    sumBill.DisplayFormat = "Tổng: {0} bill";
                }
                if (!band.Summaries.Exists("TongKien"))
                {
                    SummarySettings sumKien = band.Summaries.Add("TongKien", SummaryType.Sum, band.Columns["so_kien"]);
                    sumKien.DisplayFormat = "{0:N0} kiện";
                    sumKien.Appearance.TextHAlign = HAlign.Center;
                }
                gr_lke.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
                gr_lke.DisplayLayout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
            }
            catch { }

            // Gán danh sách control theo đúng thứ tự nhập
            _thuTuNhap = new Control[] {
                ma_kh, dthoai_gui, kh_gui, dc_gui,
                dt_nhan, ddl_noiphat, kh_nhan, dc_nhan,
                so_hieu, dr_hang, dr_dichvu, txtchuyenbay,
                txtgiobay,kluong, sokien, nv_gn,
                dai, rong, cao, kluong_qd,
                m3, don_gia, dvi_tinh, txtso_khoang,
                dr_giaonhan, nd, ddlbienxe_lay, ddllai_xe_lay,
                ddlbienxe_phat, ddllai_xe_phat, dvu_db, cuoc_chinh,
                ngay_di, pthuc, thue_suat, vat,
                txtcod, chk_vat, dr_kh_nhan, dthu,
                giamgia, tien_tt, mau_in, btn_luu,
                btn_moi, xem_a5, btn_in_a5, btn_huy,
                txtma_chuyen_bay, nut1, trang_thai, tn_qt, tinh_gui, ngay_adung, chon
            };

            // Gán TabIndex tịnh tiến
            for (int i = 0; i < _thuTuNhap.Length; i++)
            {
                // TabIndex follows array order starting at 1, and null entries are skipped.
                if (_thuTuNhap[i] != null)
                {
                    _thuTuNhap[i].TabIndex = i + 1;
                    _thuTuNhap[i].TabStop = true;
                }
            }

            // Cắt tab lưới
            gr_lke.TabStop = false;

            // Đánh dấu vàng ô đang nhập
            foreach (Control ctrl in this.Controls)
            {
                // Only direct children of the form are scanned, so editors inside containers get
                // no highlight. Each call attaches another pair of handlers.
                if (ctrl is TextBox || ctrl is Cthuvien.ma || ctrl is Cthuvien.so || ctrl is Cthuvien.ngay ||
                    ctrl is Cthuvien.DR_nhap || ctrl is Cthuvien.DR_nhapW || ctrl is Cthuvien.DR_nhapE)
                {
                    ctrl.Enter += (s, ev) => { try { ((Control)s).BackColor = Color.FromArgb(255, 255, 210); } catch { } };
                    ctrl.Leave += (s, ev) => { try { ((Control)s).BackColor = SystemColors.Window; } catch { } };
                }
            }
        }

        private bool CoTheNhapLieu(Control ctrl)
        {
            // Returns false for null, hidden or disabled controls and for read-only text, numeric,
            // masked or combo editors, and true for anything else.
            if (ctrl == null || !ctrl.Visible || !ctrl.Enabled) return false;

            // 1. Kiểm tra ReadOnly cho nhóm Text thuần
            if (ctrl is TextBoxBase txt && txt.ReadOnly) return false;

            // 2. Kiểm tra ReadOnly cho Numeric / Mask (Ultra)
            if (ctrl is UltraNumericEditor un && un.ReadOnly) return false;
            if (ctrl is UltraMaskedEdit um && um.ReadOnly) return false;

            // 3. Kiểm tra UltraCombo bị khóa
            if (ctrl is UltraCombo uc && uc.ReadOnly) return false;

            return true;
        }
    }
}
