/*
 * Sets up a form for building a dispatch list: the load handler fills dates, the partner list, a
 * template selector and optional lookups, and it branches on the unit code in the object returned
 * by Cthuvien.se.Fse_KTRA. P_TUYEN_PHAT filters a copy of the rate table b_dt_bcuoc by the index
 * of loai_tp, so load has to fill b_dt_bcuoc before calling it. P_LKE resets b_so_id_ctu to "0"
 * and loads pending rows for the chosen partner and date into gr_lke, and while b_so_id_ctu is "0"
 * the timer keeps the clock text running. The two P_BILL_GOC helpers fetch bill data by id and
 * return null when the database call throws, so their callers must test for null.
 */
using Cthuvien;
using Infragistics.Win.UltraWinGrid;

using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Drawing;
using System.Windows.Forms;

namespace transporter.Forms.KT
{
    public partial class bke_di_gxe : Cthuvien.fnhap
    {


        /// <summary>
        /// Every unit-specific branch below compares nsd.ma_dvi with fixed codes, and several steps
        /// depend on order: b_dt_bcuoc is filled before P_TUYEN_PHAT copies it, and b_kieu_cty is
        /// set at two separate points, so code that reads it sees different values depending on
        /// where it sits.
        /// </summary>
        private void nhan_bke_Load(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();

            Cthuvien.form.P_KTHUOC(this, 1366, 768);

            System.Data.DataTable dt_tinh, dt, dt_huyen;

            // The date fields use dd/MM/yyyy, and ngay_dk_den is today plus one day; AddDays
            // carries the change across month and year ends. gio starts as HH:mm here, and the
            // timer later rewrites it as HH:mm:ss.
            ngay_ht.Text = DateTime.Now.ToString("dd/MM/yyyy");
            gio.Text = DateTime.Now.ToString("HH:mm");
            ngay_dk_den.Text = DateTime.Now.AddDays(1).ToString("dd/MM/yyyy");
            // When the "kieu_740" flag returns "C", b_kieu_cty is set now, early enough for the
            // customer-list condition further down, which also tests b_kieu_cty. The later
            // assignment from the long unit list runs only after that condition has already been
            // evaluated.
            if (Cthuvien.lenh.FQL_KTRA("kieu_740") == "C")
            {
                b_kieu_cty = "740";
            }
            // Index 0 matches none of the filter branches in P_TUYEN_PHAT, so the first fill of
            // ma_dtac keeps every row of b_dt_bcuoc.
            loai_tp.SelectedIndex = 0;

            b_dt_bcuoc = Cthuvien.dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            P_TUYEN_PHAT();
            P_LKE_XN();
            // The caption defaults to the upper-cased "ten" cell of the selected partner row. If
            // no row is selected or the cell lookup fails, the exception is swallowed and ten_ctu
            // stays empty.
            if (ten_ctu.Text.Trim() == "")
            {
                try
                {
                    ten_ctu.Text = ma_dtac.SelectedRow.Cells["ten"].Text.ToUpper();
                }
                catch { }
            }
            // Only unit "226" starts with ma_kh checked; every other unit keeps the designer
            // default.
            if (nsd.ma_dvi == "226")
            {
                ma_kh.Checked = true;
            }

            //ds loại dịch vụ cộng thêm khi gán
            try
            {
                // The list is fetched with the single argument "0" and stored in the shared static
                // Cthuvien.se.b_dt_dv_gt, where other code can read it. If the call throws, the
                // field keeps whatever it held before.
                string sql;
                System.Data.DataTable dt_dv;
                sql = "0";
                dt_dv = Cthuvien.dbsql.Fdt_LKE(new object[] { sql }, "BP_MA_TSC_XEM_CTIET");
                Cthuvien.se.b_dt_dv_gt = dt_dv;
            }
            catch { }


            // A two-row template list with values "" and "1"; some unit branches add rows with
            // values "2" and "3". Because row 0 has the value "", SelectedIndex 0 makes the
            // selector's value the empty string. No unit code appears in more than one of the
            // branches below, so at most one of them binds this table. For any other unit dr_mau
            // is never bound and keeps its designer state.
            dt = new System.Data.DataTable();
            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));
            dt.Rows.Add();
            dt.Rows[0]["ma"] = "";
            dt.Rows.Add();
            dt.Rows[1]["ma"] = "1";

            if (nsd.ma_dvi == "630")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê tuyến phát";
                dt.Rows[1]["ten"] = "Bảng kê EMS";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (nsd.ma_dvi == "210")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê HCM";
                dt.Rows[1]["ten"] = "Bảng kê tỉnh";
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê Bill Đ.tác";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (nsd.ma_dvi == "500")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[0]["ten"] = "Bảng kê tuyến phát";
                dt.Rows[1]["ten"] = "Bảng kê EMS";
                dt.Rows[2]["ten"] = "Bảng kê MP";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (nsd.ma_dvi == "740")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê ";
                dt.Rows[1]["ten"] = "Bảng kê 247";
                dt.Rows.Add();
                dt.Rows[2]["ten"] = "Bảng kê HCM ";
                dt.Rows[2]["ma"] = "2";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (nsd.ma_dvi == "741" || nsd.ma_dvi == "460" || nsd.ma_dvi == "743" || nsd.ma_dvi == "745" || nsd.ma_dvi == "746")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê ";
                dt.Rows[1]["ten"] = "Bảng kê 247";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (nsd.ma_dvi == "300")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê ";
                dt.Rows[1]["ten"] = "Bảng kê 247";
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê EMS";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }

            if (nsd.ma_dvi == "680" || nsd.ma_dvi == "681" || nsd.ma_dvi == "682" || nsd.ma_dvi == "683" || nsd.ma_dvi == "684" || nsd.ma_dvi == "685")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê ngang";
                dt.Rows[1]["ten"] = "Bảng kê đứng";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }

            if (nsd.ma_dvi == "170")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê chung";
                dt.Rows[1]["ten"] = "Bảng kê EMS";
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê HCM";
                dt.Rows.Add();
                dt.Rows[3]["ma"] = "3";
                dt.Rows[3]["ten"] = "Bảng kê EMS HNI";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (nsd.ma_dvi == "545" || nsd.ma_dvi == "546" || nsd.ma_dvi == "547")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê";
                dt.Rows[1]["ten"] = "Bảng kê 247";
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê EMS";
                dt.Rows.Add();
                dt.Rows[3]["ma"] = "3";
                dt.Rows[3]["ten"] = "Bảng kê VNPT";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }

            if (nsd.ma_dvi == "710" )
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê HNI";
                dt.Rows[1]["ten"] = "Bảng kê Không gian";
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê EMS";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }

            if (nsd.ma_dvi == "780")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê tuyến phát";
                dt.Rows[1]["ten"] = "Bảng kê QUANG";
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê chia tuyến";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (nsd.ma_dvi == "840" || nsd.ma_dvi == "841" || nsd.ma_dvi == "842")
            {
                dr_mau.Visible = true;
                lbl_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê";
                dt.Rows[1]["ten"] = "Bảng kê bill đối tác";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            // The branches for "970", "971", "159" and "156" make dr_mau visible but leave lbl_mau
            // unchanged.
            if (nsd.ma_dvi == "970")
            {
                dr_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê EMS";
                dt.Rows[1]["ten"] = "Bảng kê Quang";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (nsd.ma_dvi == "971")
            {
                dr_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê EMS";
                dt.Rows[1]["ten"] = "Bảng kê chung";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            if (nsd.ma_dvi == "159")
            {
                dr_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê 247";
                dt.Rows[1]["ten"] = "Bảng kê EMS";
                dt.Rows.Add();
                dt.Rows[2]["ma"] = "2";
                dt.Rows[2]["ten"] = "Bảng kê Quang";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }

            if (nsd.ma_dvi == "156")
            {
                dr_mau.Visible = true;
                dt.Rows[0]["ten"] = "Bảng kê";
                dt.Rows[1]["ten"] = "Bảng kê Viettel";
                dr_mau.DataSource = dt;
                dr_mau.DisplayMember = "ten";
                dr_mau.ValueMember = "ma";
                dr_mau.SelectedIndex = 0;
            }
            // For these units, or when b_kieu_cty is already "740", the customer list comes from a
            // copy of the shared b_dt_ma_kh. Rows are filtered on loai values "2" and "3", and the
            // listed columns are dropped, so the drop-down shows a narrow table. dt is reassigned
            // here, while dr_mau stays bound to the earlier template table.
            if (nsd.ma_dvi == "530" || nsd.ma_dvi == "531" || nsd.ma_dvi == "532" || nsd.ma_dvi == "350" || nsd.ma_dvi == "351" || nsd.ma_dvi == "360" || nsd.ma_dvi == "148" || nsd.ma_dvi == "142" || nsd.ma_dvi == "141" || nsd.ma_dvi == "400" || nsd.ma_dvi == "401" || nsd.ma_dvi == "402" || nsd.ma_dvi == "150" || nsd.ma_dvi == "340" || nsd.ma_dvi == "220" || nsd.ma_dvi == "660" || nsd.ma_dvi == "640" || nsd.ma_dvi == "641" || nsd.ma_dvi == "642" || nsd.ma_dvi == "330" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || b_kieu_cty == "740")
            {
                chk_tn.Visible = true;
                dt = Cthuvien.se.b_dt_ma_kh.Copy();
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", (object)"2");
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", (object)"3");
                Cthuvien.bang.P_BO_COT(ref dt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no", "dchi_lh", "mat_khau", "di_dong", "dien_thoai", "email", "bhoat_dong" });
                System.Data.DataTable dt_kh;
                dt_kh = dt.Copy();
                // For "850" or "851" each code is joined with its name; for example, code "K01"
                // with name "AN" becomes "K01--AN". The join happens on the copy dt_kh, so dt
                // itself is left unchanged.
                if (nsd.ma_dvi == "850" || nsd.ma_dvi == "851")
                {
                    for (int i = 0; i < dt_kh.Rows.Count; i++)
                    {
                        dt_kh.Rows[i]["ma"] = dt_kh.Rows[i]["ma"].ToString() + "--" + dt_kh.Rows[i]["ten"].ToString();
                    }
                }
                dr_kh.DataSource = dt_kh;
                // Setting dr_kh as the editor component turns the ma_kh cells of band 0 into a
                // drop-down over the filtered customer table.
                gr_lke.DisplayLayout.Bands[0].Columns["ma_kh"].EditorComponent = dr_kh;
                System.Data.DataTable dt2;
                dt2 = Cthuvien.dbsql.Fdt_LK_RD("CPN_NUOC_LKE_KTHAC_DI");
                dr_den.DataSource = dt2;
                // Every control here is lined up with the left edge of its column in row 0. If the
                // grid has no first row, the indexer throws, and the catch skips the rest of the
                // alignment; CT_MOI runs after it all the same.
                try
                {
                    Rectangle rect_Cell1 = gr_lke.Rows[0].Cells["kluong"].GetUIElement().Rect;
                    kluong_phat.Left = rect_Cell1.Left;

                    Rectangle rect_Cell2 = gr_lke.Rows[0].Cells["tinh"].GetUIElement().Rect;
                    tinh.Left = rect_Cell2.Left;

                    Rectangle rect_Cell3 = gr_lke.Rows[0].Cells["huyen"].GetUIElement().Rect;
                    huyen.Left = rect_Cell3.Left;

                    Rectangle rect_Cell4 = gr_lke.Rows[0].Cells["cod"].GetUIElement().Rect;
                    cod.Left = rect_Cell4.Left;

                    Rectangle rect_Cell5 = gr_lke.Rows[0].Cells["cuoc_phat"].GetUIElement().Rect;
                    cuoc_phat.Left = rect_Cell5.Left;

                    Rectangle rect_Cell6 = gr_lke.Rows[0].Cells["dv_bs"].GetUIElement().Rect;
                    dv_bs.Left = rect_Cell6.Left;

                    Rectangle rect_Cell7 = gr_lke.Rows[0].Cells["cuoc_bs"].GetUIElement().Rect;
                    cuoc_bs.Left = rect_Cell7.Left;

                    Rectangle rect_Cell8 = gr_lke.Rows[0].Cells["ghi_chu"].GetUIElement().Rect;
                    ghi_chu.Left = rect_Cell8.Left;
                }
                catch { }
                // CT_MOI is called only inside this customer branch, after the lookups are bound
                // and the alignment has been attempted.
                CT_MOI();
            }
            // ten_huyen is rebuilt as "ma-ten; " for each row of a copy of b_dt_sp. For example,
            // rows (01, A) and (02, B) give "01-A; 02-B; ", with a trailing separator. An empty
            // table leaves the text "".
            dt_huyen = Cthuvien.se.b_dt_sp.Copy();
            ten_huyen.Text = "";
            for (int j = 0; j < dt_huyen.Rows.Count; j++)
            {
                ten_huyen.Text = ten_huyen.Text + dt_huyen.Rows[j]["ma"].ToString() + "-" + dt_huyen.Rows[j]["ten"].ToString() + "; ";
            }

            //phi kho nổi
            bool flag_nd = true;
            // The block shows the knoi fields and binds knoi to the BP_MA_KNOI list, using "ten"
            // as the display text and "ma" as the value.
            if (flag_nd)
            {
                lbl_knoi.Visible = true;
                knoi.Visible = true;
                lbl_phi_kn.Visible = true;
                phi_kn.Visible = true;


                System.Data.DataTable dt_kn = Cthuvien.dbsql.Fdt_LKE("BP_MA_KNOI");
                knoi.DataSource = dt_kn;
                knoi.DisplayMember = "ten";
                knoi.ValueMember = "ma";
            }

            //kieu 740
            if (nsd.ma_dvi == "530" || nsd.ma_dvi == "531" || nsd.ma_dvi == "532" || nsd.ma_dvi == "570" || nsd.ma_dvi == "571" ||
                nsd.ma_dvi == "740" || nsd.ma_dvi == "743" || nsd.ma_dvi == "741" || nsd.ma_dvi == "730" || nsd.ma_dvi == "731" ||
                nsd.ma_dvi == "170" || nsd.ma_dvi == "171" || nsd.ma_dvi == "172" || nsd.ma_dvi == "260" || nsd.ma_dvi == "350" || nsd.ma_dvi == "351" || nsd.ma_dvi == "360" ||
                nsd.ma_dvi == "420" || nsd.ma_dvi == "440" || nsd.ma_dvi == "460" || nsd.ma_dvi == "400" || nsd.ma_dvi == "401" || nsd.ma_dvi == "402" || nsd.ma_dvi == "310" ||
                nsd.ma_dvi == "330" || nsd.ma_dvi == "280" || nsd.ma_dvi == "150" || nsd.ma_dvi == "340" || nsd.ma_dvi == "460" || nsd.ma_dvi == "220" || nsd.ma_dvi == "660" ||
                nsd.ma_dvi == "200" || nsd.ma_dvi == "210" || nsd.ma_dvi == "900" || nsd.ma_dvi == "910" || nsd.ma_dvi == "920" || nsd.ma_dvi == "890" || nsd.ma_dvi == "610" || nsd.ma_dvi == "510" ||
                nsd.ma_dvi == "350" || nsd.ma_dvi == "351" || nsd.ma_dvi == "190" || nsd.ma_dvi == "930" || nsd.ma_dvi == "130" || nsd.ma_dvi == "950" ||
                nsd.ma_dvi == "490" || nsd.ma_dvi == "640" || nsd.ma_dvi == "641" || nsd.ma_dvi == "642" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "520" || nsd.ma_dvi == "160" || nsd.ma_dvi == "170" || nsd.ma_dvi == "120" ||
                nsd.ma_dvi == "710" || nsd.ma_dvi == "550" || nsd.ma_dvi == "415" || b_kieu_cty == "740")
            {
                // This second assignment covers units that were not in the customer-list
                // condition, but it runs after that condition, so it affects only code that reads
                // b_kieu_cty later, such as other handlers of this form.
                b_kieu_cty = "740";
            }
            // The province lookup is built from a copy of b_dt_tinh. The original "ma" column is
            // removed before "ma_tinh" is renamed to "ma", because a DataTable cannot hold two
            // columns with the same name. Both the display and the value members then point at the
            // province code.
            dt_tinh = new System.Data.DataTable();
            dt_tinh = Cthuvien.se.b_dt_tinh.Copy();
            Cthuvien.bang.P_BO_COT(ref dt_tinh, new string[] { "ma", "kvuc" });
            Cthuvien.bang.P_DOI_VTRI(ref dt_tinh, "ma_tinh", "ten");
            Cthuvien.bang.P_DOI_TENCOL(ref dt_tinh, "ma_tinh", "ma");
            dr_tinh_den.DisplayMember = "ma";
            dr_tinh_den.ValueMember = "ma";
            dr_tinh_den.DataSource = dt_tinh;

            try
            {
                // mau_in is shown and filled only when the "phieu_thu" query returns more than one
                // row, and each item is added as value "ma" with text "ten". With zero or one row,
                // or when the query throws, mau_in keeps its designer state.
                string[] sql = new string[] { "phieu_thu" };
                System.Data.DataTable dt_phieu = new System.Data.DataTable();
                dt_phieu = Cthuvien.dbsql.Fdt_LKE(sql, "CPN_LOAI_TIEU_DE_KTHAC");
                if (dt_phieu.Rows.Count > 1)
                {
                    mau_in.Visible = true;
                    mau_in.Items.Clear();
                    for (int i = 0; i < dt_phieu.Rows.Count; i++)
                    {
                        mau_in.Items.Add(dt_phieu.Rows[i]["ma"].ToString(), dt_phieu.Rows[i]["ten"].ToString());
                    }
                    mau_in.SelectedIndex = 0;
                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// The clock ticks only while b_so_id_ctu equals "0", which P_LKE sets. Any other value
        /// freezes gio at its last text, and any exception is swallowed so the timer keeps running.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            try
            {
                if(b_so_id_ctu == "0")
                {
                    gio.Text = System.DateTime.Now.ToString("HH:mm:ss");
                }
            }
            catch { }
        }

        /// <summary>
        /// Index 1 keeps rows whose loai is neither "1" nor "2" (in practice "0"), index 2 keeps
        /// those that are neither "0" nor "2", and index 3 keeps those that are neither "0" nor
        /// "1". Index 0, or -1 when reading it fails, keeps everything. The filter works on a copy,
        /// so b_dt_bcuoc stays whole and can be filtered again on each call.
        /// </summary>
        private void P_TUYEN_PHAT()
        {
            int loai = 0;
            try
            {
                loai = loai_tp.SelectedIndex;
            }
            catch { }
            System.Data.DataTable dt = b_dt_bcuoc.Copy();
            if (loai == 1)
            {
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", (object)"1");
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", (object)"2");
            }
            if (loai == 2)
            {
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", (object)"0");
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", (object)"2");
            }
            if (loai == 3)
            {
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", (object)"0");
                Cthuvien.bang.P_BO_HANG(ref dt, "loai", (object)"1");
            }
            // "loai" is removed only after filtering so it does not appear in the drop-down. If
            // the column is missing, the exception is swallowed.
            try { dt.Columns.Remove("loai"); } catch { }

            ma_dtac.DataSource = dt;
            ma_dtac.DisplayMember = "ten";
            ma_dtac.ValueMember = "ma";
        }
        /// <summary>
        /// The checkbox's Name must equal a column key in band 0. For example, a checkbox named
        /// "cod" toggles the "cod" column: unchecked disables its cells, and checked makes them
        /// editable.
        /// </summary>
        private void chon_cot(Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_col, Infragistics.Win.UltraWinGrid.UltraGrid gr)
        {
            if (chk_col.Checked == false)
            {
                gr.DisplayLayout.Bands[0].Columns[chk_col.Name].CellActivation = Activation.Disabled;
            }
            else
            {
                gr.DisplayLayout.Bands[0].Columns[chk_col.Name].CellActivation = Activation.AllowEdit;
            }
        }
        /// <summary>
        /// b_so_id_ctu is reset to "0" before anything else, so the timer's clock resumes even if
        /// the rest fails. The partner value from ma_dtac and the date from ngay_ht, converted by
        /// CNG_SO, are passed to CPN_BP_TON. The result fills ultraDataSource1, which becomes
        /// gr_lke's source. If ma_dtac.Value is null or the query throws, the catch leaves the grid
        /// as it was.
        /// </summary>
        private void P_LKE()
        {
            try
            {
                b_so_id_ctu = "0";
                string sql_dtac = ma_dtac.Value.ToString();
                int so_ht = Cthuvien.chuyen.CNG_SO(ngay_ht.Text);
                System.Data.DataTable dt_bangke = Cthuvien.dbsql.Fdt_LKE(new object[] { sql_dtac, so_ht }, "CPN_BP_TON");
                Cthuvien.bang.bang_ultra(ref ultraDataSource1, dt_bangke, 0);
                gr_lke.DataSource = ultraDataSource1;
            }
            catch { }

        }
        /// <summary>
        /// The bill id is passed unchanged to CPN_BEST_BP. Any exception yields null rather than an
        /// empty table.
        /// </summary>
        private System.Data.DataTable P_BILL_GOC(string b_so_id)
        {
            System.Data.DataTable dt_bill = null;
            try
            {
                dt_bill = Cthuvien.dbsql.Fdt_LKE(new object[] { b_so_id }, "CPN_BEST_BP");
            }
            catch { }
            return dt_bill;
        }
        /// <summary>
        /// Three partner codes have their own procedures; any other code, including a null code,
        /// goes to CPN_DT_BP_FIX. The comparison is exact and case-sensitive, so a lower-case
        /// spelling of one of the three also falls through to CPN_DT_BP_FIX. The id and the code
        /// are passed to whichever procedure is chosen, and any exception returns null.
        /// </summary>
        private System.Data.DataSet P_BILL_GOC_01(string b_so_id, string b_ma_dtac)
        {
            System.Data.DataSet ds_bill = null;
            try
            {
                if (b_ma_dtac=="VIETTEL")
                {
                    ds_bill = Cthuvien.dbsql.Fds_LKE(new object[] { b_so_id, b_ma_dtac }, "CPN_DT_BP_VIETTEL");
                }
                else if(b_ma_dtac == "GHTK")
                {
                    ds_bill = Cthuvien.dbsql.Fds_LKE(new object[] { b_so_id, b_ma_dtac }, "CPN_DT_BP_GHTK");
                }
                else if (b_ma_dtac == "JT")
                {
                    ds_bill = Cthuvien.dbsql.Fds_LKE(new object[] { b_so_id, b_ma_dtac }, "CPN_DT_BP_JT");
                }
                else
                {
                    ds_bill = Cthuvien.dbsql.Fds_LKE(new object[] { b_so_id, b_ma_dtac }, "CPN_DT_BP_FIX");
                }
                
            }
            catch { }
            return ds_bill;
        }
    }
}
