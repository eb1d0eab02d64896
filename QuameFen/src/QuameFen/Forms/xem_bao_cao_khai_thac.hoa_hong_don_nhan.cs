/*
 * Builds detail lists from stored procedures for a WinForms form, either on screen or as an
 * export. Each method reads the form's filter controls into a parameter array and calls
 * dbsql.Fds_LKE. The parameters are the converted date range, ma_kh, ma_bc, tt_phat, tt_knai,
 * so_hieu and the slash-joined checked rows of ddl_buu_cuc, ddlbc_huyen and dr_tuyenphat. The
 * *_ctiet dispatchers send an empty b_kieu to the *_xem variant, which fills a grid and the
 * lbltong totals label. Any other value goes to the *_excel variant, which puts a detail table BK
 * and a one-row header table CH into a DataSet, then writes an Excel template when b_kieu_in is
 * "E" or opens BC_KT with a .rpt otherwise. The lenh.FQL_KTRA("kieu_000") flag and the user's unit
 * code ma_dvi choose whether queries run, which procedure is called and which grid is filled.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Management;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cthuvien;
namespace QuameFen.Forms
{
    public partial class xem_bao_cao_khai_thac : fnhap
    {
        /// <summary>
        /// ngay_d and ngay_c hold the start and end of the date range. Their Text goes through
        /// chuyen.CNG_SO for every query but is copied unconverted into the header tables.
        /// </summary>
        private MaskedTextBox ngay_d;
        private MaskedTextBox ngay_c;
        /// <summary>
        /// ma_dt.Value becomes ma_bc in every query. When Value is null, ToString throws, and the
        /// empty catch keeps the method's default: "0" in the on-screen variants, "" in the
        /// exports.
        /// </summary>
        private DR_nhapW ma_dt;
        private CheckBox chk_cnhanh;
        /// <summary>
        /// ma_kh.Text is sent as the third value of the ten-value parameter arrays.
        /// </summary>
        private DR_nhapW ma_kh;

        /// <summary>
        /// tt_phat is read two ways. The sl_khai_thac methods cast it to UltraComboEditor and send
        /// its SelectedIndex. The other methods send its Value, keeping "0" when Value is null.
        /// </summary>
        private DR_nhapE tt_phat;
        /// <summary>
        /// tt_knai.Value becomes tkhoan, the seventh query value; an empty string is sent when it
        /// is null.
        /// </summary>
        private DR_nhapE tt_knai;
        private ComboBox ma_dvi;
        private UltraGrid gr_sl_xn_den_ct;
        /// <summary>
        /// ddl_buu_cuc, ddlbc_huyen and dr_tuyenphat are read through CheckedRows. Each checked
        /// row's "ma" cell is appended with a trailing slash, so codes 01 and 02 become "01/02/",
        /// and no checked rows send "".
        /// </summary>
        private DR_nhapW ddl_buu_cuc;
        /// <summary>
        /// lbltong shows bill count, the dthu total and the cod total after an on-screen query. It
        /// is hidden when the query returns zero rows.
        /// </summary>
        private UltraLabel lbltong;
        private TextBox so_hieu;
        private DR_nhapW ddlbc_huyen;
        private DR_nhapW dr_tuyenphat;
        /// <summary>
        /// grthulao_nhan, grcn_noitinh and grthulao_nhan_tinh are made visible only when bound.
        /// When kieu_000 is not "C", the grid is not bound and keeps its previous state.
        /// </summary>
        private UltraGrid grthulao_nhan;
        private UltraGrid grcn_noitinh;
        private UltraGrid grthulao_nhan_tinh;
        /// <summary>
        /// bcuoc_pbo has no initializer, so it is null until assigned, which sends the
        /// hoa_hong_don_nhan queries for non-"000" units to [CPN_CN_TUYENNHAN_1]. Only the value
        /// "C" selects [CPN_CN_TUYENNHAN_TINH_1].
        /// </summary>
        string bcuoc_pbo;
        /// <summary>
        /// Lists CPN_KTHAC_DEN_DI_TDO_PHAT_CT_CN_1 rows into gr_sl_xn_den_ct; b_kieu_in is not
        /// read. The five parameters are the two converted dates, ma_bc, the mode string and
        /// tt_phat's selected index.
        /// </summary>
        private void sl_khai_thac_den_d_ct_2_xem(string b_kieu_in)
        {
            DataSet ds = new DataSet();
            DataSet dsl = new DataSet();

            DataTable dtct = new DataTable();
            DataTable dtdtu = new DataTable();

            string ma_bc = "";
            try
            {
                ma_bc = ma_dt.Value.ToString();
            }
            catch { }
            string knai_hien_thi = "K";
            if(chk_cnhanh.Checked)
            {
                knai_hien_thi = "C";
            }

            knai_hien_thi = "C";

            // The local tt_phat hides the field, so this.tt_phat is required on the right.
            // SelectedIndex is sent as text, which gives "-1" when no item is selected.
            string tt_phat = ((UltraComboEditor)this.tt_phat).SelectedIndex.ToString();
            object[] lke_ten ={ chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_bc, knai_hien_thi, tt_phat };

            dsl = dbsql.Fds_LKE(lke_ten, "CPN_KTHAC_DEN_DI_TDO_PHAT_CT_CN_1");
            dtct = dsl.Tables[0];  
            // Overwrites column 0 with a running number from 1, so three rows read 1, 2, 3
            // whatever the procedure put there. Column 0 must accept an int.
            for (int i = 0; i < dtct.Rows.Count; i++)
            {
                dtct.Rows[i][0] = i + 1;

            }
            // P_BO_COT receives dtct by reference with this column list and mode 1. The grid is
            // then bound to whatever table that call leaves in dtct.
            bang.P_BO_COT(ref dtct, "stt,ngay_ht,so_hieu,dtac,ten_bp,ma_kh,kluong,tinh,ngay_kt_di,trang_thai,ghi_chu,gio_nh,gio_kt_di,ngay_bphat,gio_bphat,dvi_kt_di,ngay_cn_kt_di,gio_kt_di_cn,ngay_dk_den_cn,dntt", 1);
            
            gr_sl_xn_den_ct.DataSource = dtct;
        }
        /// <summary>
        /// Runs the same query as sl_khai_thac_den_d_ct_2_xem but packs the result for output.
        /// b_kieu_in "E" fills the tke_kthac_di_den_dvi_ct.xml template, and any other value opens
        /// BC_KT on tke_kthac_di_den_dvi_ct.rpt.
        /// </summary>
        private void sl_khai_thac_den_d_ct_2_excel(string b_kieu_in)
        {
            DataSet ds = new DataSet();
            DataSet dsl = new DataSet();

            DataTable dtct = new DataTable();
            DataTable dtct1 = new DataTable();

            string ma_bc = "";
            try
            {
                ma_bc = ma_dt.Value.ToString();
            }
            catch { }
            string knai_hien_thi = "K";
            if (chk_cnhanh.Checked)
            {
                knai_hien_thi = "C";
            }

            knai_hien_thi = "C";

            string tt_phat = ((UltraComboEditor)this.tt_phat).SelectedIndex.ToString();
            object[] lke_ten ={ chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_bc, knai_hien_thi, tt_phat };

            dsl = dbsql.Fds_LKE(lke_ten, "CPN_KTHAC_DEN_DI_TDO_PHAT_CT_CN_1");
            dtct = dsl.Tables[0];

            // A DataTable that belongs to dsl cannot also be added to ds, so the independent copy
            // is what ds receives.
            dtct1 = dtct.Copy();
            dtct1.TableName = "BK";

            // Numbers rows with i from 1 and writes to row i-1, giving the same 1..n sequence as
            // the on-screen version.
            for (int i = 1; i <= dtct1.Rows.Count; i++)
            {
                dtct1.Rows[i - 1][0] = i;

            }
            ds.Tables.Add(dtct1);

            // dtIn is the single header row: the two date texts, ma_bc and the unit name ten_dvi
            // taken from the session object returned by se.Fse_KTRA.
            DataTable dtIn;
            dtIn = new DataTable();
            dtIn.Columns.Add("ngay_d", typeof(string));
            dtIn.Columns.Add("ngay_c", typeof(string));
            dtIn.Columns.Add("buu_dien", typeof(string));
            dtIn.Columns.Add("ten_cty", typeof(string));
            


            dtIn.Rows.Add();

            se.se_nsd ttrin = se.Fse_KTRA();
            dtIn.Rows[0][0] = ngay_d.Text;
            dtIn.Rows[0][1] = ngay_c.Text;
            dtIn.Rows[0][2] = ma_bc;
            dtIn.Rows[0][3] = ttrin.ten_dvi;

            // AcceptChanges sets the header row's state to Unchanged before the table joins ds.
            dtIn.AcceptChanges();

            dtIn.TableName = "CH";

            ds.Tables.Add(dtIn);

            string ten_bc = "tke_kthac_di_den_dvi_ct";
            string bc_dich = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    // db and dbo start at 0. Both parses share one try, so if ten_db parses and
                    // ten_dbo does not, db keeps its parsed value and dbo stays 0.
                    float db = 0;
                    float dbo = 0;
                    try
                    {
                        db = float.Parse(ttrin.ten_db);
                        dbo = float.Parse(ttrin.ten_dbo);
                    }
                    catch { }

                    // The template name is ten_bc plus ".xml" and the output folder is "output/".
                    // bc_dich is passed by ref but is not read again in this method.
                    c_excelmau.InputExcel(ds, ten_bc + ".xml", @"output/", ref bc_dich, ttrin.ten_sv, db, dbo, 0, 0);
                }
                catch (Exception ex)
                {
                    // Any exception from the export is shown as its message text, and the method
                    // returns normally.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT k = new BC_KT(ds, ten_bc + ".rpt", "");
                k.Show();
            }
        }
        /// <summary>
        /// Calls Get_bc_huyen every time focus leaves ddl_buu_cuc, so its result follows the
        /// post-office rows checked at that moment. ttrin is fetched but not used.
        /// </summary>
        private void ddl_buu_cuc_Leave(object sender, EventArgs e)
        {
            se.se_nsd ttrin = se.Fse_KTRA();

            Get_bc_huyen();
        }
        /// <summary>
        /// An empty b_kieu runs the on-screen variant. Any other value, including "E", runs the
        /// _excel variant, which uses "E" for Excel and anything else for the BC_KT report.
        /// </summary>
        private void tinh_hinh_bill_ctiet(string b_kieu)
        {
            if (b_kieu == "")
            {
                tinh_hinh_bill_ctiet_xem("");
            }
            else
                tinh_hinh_bill_ctiet_excel(b_kieu);
        }
        /// <summary>
        /// Same empty-versus-other split as tinh_hinh_bill_ctiet.
        /// </summary>
        private void tong_hop_cong_no_ctiet(string b_kieu)
        {


            if (b_kieu == "")
            {
                tong_hop_cong_no_ctiet_xem("");
            }
            else
                tong_hop_cong_no_ctiet_excel(b_kieu);
        }
        /// <summary>
        /// Same split: "" is on screen, any other code goes to the export method.
        /// </summary>
        private void thu_lao_tuyen_phat_ctiet(string b_kieu)
        {
            if (b_kieu == "")
            {
                thu_lao_tuyen_phat_ctiet_xem("");
            }
            else
                thu_lao_tuyen_phat_ctiet_excel(b_kieu);
        }
        /// <summary>
        /// Same split, routed to the hoa_hong_don_nhan pair below.
        /// </summary>
        private void hoa_hong_don_nhan_ctiet(string b_kieu)
        {


            if (b_kieu == "")
            {
                hoa_hong_don_nhan_ctiet_xem("");
            }
            else
                hoa_hong_don_nhan_ctiet_excel(b_kieu);
        }

        /// <summary>
        /// Same split, routed to the bang_ke_cong_no_tinh pair.
        /// </summary>
        private void bang_ke_cong_no_tinh_ctiet(string b_kieu)
        {
            if (b_kieu == "")
            {
                bang_ke_cong_no_tinh_ctiet_xem("");
            }

            else
                bang_ke_cong_no_tinh_ctiet_excel(b_kieu);

        }
        private void bang_ke_cong_no_tinh_ctiet_xem(string b_kieu_in)
        {




        }
        /// <summary>
        /// Exports [CPN_CN_NOITINH_LKE_1] rows. The query runs only when kieu_000 is "C"; otherwise
        /// dsl stays an empty DataSet, dsl.Tables[0] throws below, and the user sees "Lỗi: " with
        /// the exception text.
        /// </summary>
        private void bang_ke_cong_no_tinh_ctiet_excel(string b_kieu_in)
        {
            se.se_nsd ttrin = se.Fse_KTRA();

            DataSet ds = new DataSet();
            DataSet dsl = new DataSet();

            DataTable dtct = new DataTable();
            DataTable dtct1 = new DataTable();


            string ma_kh = "";
            try
            {
                ma_kh = this.ma_kh.Text;
            }
            catch { }
            string ma_bc = "";
            try
            {
                ma_bc = ma_dt.Value.ToString();
            }
            catch { }

            // The query gets CNG_SO numbers, while the CH table later gets this.ngay_d.Text and
            // this.ngay_c.Text as typed.
            int ngay_d = chuyen.CNG_SO(this.ngay_d.Text);
            int ngay_c = chuyen.CNG_SO(this.ngay_c.Text);
            string ma_pb = "0";
            try
            {
                ma_pb = tt_phat.Value.ToString();
            }
            catch { }
            string sqldk = "";
            // Builds sqldk as slash-terminated codes; a row whose "ma" is null throws here,
            // outside any try.
            foreach (UltraGridRow bc in ddl_buu_cuc.CheckedRows)
            {
                sqldk = sqldk + bc.Cells["ma"].Value.ToString() + "/";
            }
            string tkhoan = "";
            try
            {
                tkhoan = tt_knai.Value.ToString();
            }
            catch { }


            string lh = "";

            foreach (UltraGridRow bc in ddlbc_huyen.CheckedRows)
            {
                lh = lh + bc.Cells["ma"].Value.ToString() + "/";
            }

            // dv000 becomes "000" only when FQL_KTRA returns "C". A thrown exception leaves "",
            // the same as any other returned value.
            string dv000 = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    dv000 = "000";
                }
            }
            catch { }


            if (dv000 == "000")
            {
                try
                {
                    string stuyen_p = "";
                    // If reading a route row fails, the inner catch keeps whatever stuyen_p had
                    // gathered, and the query still runs with that partial list.
                    try
                    {
                        foreach (UltraGridRow bc in dr_tuyenphat.CheckedRows)
                        {
                            stuyen_p = stuyen_p + bc.Cells["ma"].Value.ToString() + "/";
                        }
                    }
                    catch { }
                    // Ten values in a fixed order: date from, date to, customer, ma_bc, ma_pb,
                    // post offices, tkhoan, so_hieu text, districts, routes. Every NOITINH and
                    // TUYENNHAN call in this class builds this same layout, so a new value must be
                    // added in each.
                    object[] lke_ten ={ ngay_d, ngay_c, ma_kh, ma_bc, ma_pb, sqldk, tkhoan, so_hieu.Text, lh, stuyen_p};

                    // Any exception from the query is swallowed; dsl then remains the empty
                    // DataSet created at the top.
                    dsl = dbsql.Fds_LKE(lke_ten, "[CPN_CN_NOITINH_LKE_1]");

                }
                catch (Exception ex)
                {
                }
            }

            try
            {
                // Both exits end the method before any output. Zero rows show "Không có số liệu",
                // and a missing table shows "Lỗi: " plus the exception message.
                dtct = dsl.Tables[0];
                if (dtct.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }
            dtct1 = dtct.Copy();
            dtct1.TableName = "BK";
            ds.Tables.Add(dtct1);


            // The CH header here carries only the two date texts, unlike the four-column header of
            // the sl_khai_thac export.
            DataTable dmapb = new DataTable();
            dmapb.TableName = "CH";
            dmapb.Columns.Add("ngay_d", typeof(string));
            dmapb.Columns.Add("ngay_c", typeof(string));

            dmapb.Rows.Add();
            dmapb.Rows[0]["ngay_d"] = this.ngay_d.Text;
            dmapb.Rows[0]["ngay_c"] = this.ngay_c.Text;
            ds.Tables.Add(dmapb);


            string bc_dich = "cong_no_noi_tinh";
            if (ttrin.ma_dvi == "000")
            {
                bc_dich = "cong_no_noi_tinh";
            }
            else
            {
                bc_dich = "cong_no_noi_tinh";
            }

            // Looks up key cong_no_noi_tinh in PBP_KIEU_BC and uses the first row's ten_bc. If the
            // call throws or returns no rows, Rows[0] fails, and the default name stays.
            try
            {

                DataTable dt = dbsql.Fdt_LKE("cong_no_noi_tinh", "PBP_KIEU_BC");
                bc_dich = dt.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            string ten_bc = "";
            ten_bc = bc_dich;
            string ten_file = "";
            string ten_sv = ttrin.ten_sv;
            // The chosen name drives both outputs: name.xml as the Excel template and name.rpt for
            // BC_KT.
            if (b_kieu_in == "E")
            {
                try
                {
                    float db = 0;
                    float dbo = 0;
                    try
                    {
                        db = float.Parse(ttrin.ten_db);
                        dbo = float.Parse(ttrin.ten_dbo);
                    }
                    catch { }

                    c_excelmau.InputExcel(ds, ten_bc + ".xml", @"output/", ref ten_file, ten_sv, db, dbo, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT k = new BC_KT(ds, ten_bc + ".rpt", "");
                k.Show();




            }
        }
        private void don_noi_tinh_ctiet(string b_kieu)
        {
            if (b_kieu == "")
            {
                don_noi_tinh_ctiet_xem("");
            }

            else
                don_noi_tinh_ctiet_excel(b_kieu);

        }
        /// <summary>
        /// On-screen variant that always runs [CPN_CN_NOITINH_LKE_1], whatever kieu_000 is. It
        /// fills lbltong from the result but binds grcn_noitinh only when the flag is "C".
        /// </summary>
        private void don_noi_tinh_ctiet_xem(string b_kieu_in)
        {
            se.se_nsd ttrin = se.Fse_KTRA();

            DataSet ds = new DataSet();
            DataSet dsl = new DataSet();

            DataTable dtct = new DataTable();
            DataTable dtct1 = new DataTable();


            string ma_kh = "";
            try
            {
                ma_kh = this.ma_kh.Text;
            }
            catch { }
            string ma_bc = "0";
            try
            {
                ma_bc = ma_dt.Value.ToString();
            }
            catch { }

            int ngay_d = chuyen.CNG_SO(this.ngay_d.Text);
            int ngay_c = chuyen.CNG_SO(this.ngay_c.Text);
            string ma_pb = "0";
            try
            {
                ma_pb = tt_phat.Value.ToString();
            }
            catch { }
            string sqldk = "";
            foreach (UltraGridRow bc in ddl_buu_cuc.CheckedRows)
            {
                sqldk = sqldk + bc.Cells["ma"].Value.ToString() + "/";
            }
            string tkhoan = "";
            try
            {
                tkhoan = tt_knai.Value.ToString();
            }
            catch { }


            string lh = "";

            foreach (UltraGridRow bc in ddlbc_huyen.CheckedRows)
            {
                lh = lh + bc.Cells["ma"].Value.ToString() + "/";
            }


            string dv000 = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    dv000 = "000";
                }
            }
            catch { }


            try
            {
                string stuyen_p = "";
                try
                {
                    foreach (UltraGridRow bc in dr_tuyenphat.CheckedRows)
                    {
                        stuyen_p = stuyen_p + bc.Cells["ma"].Value.ToString() + "/";
                    }
                }
                catch { }
                object[] lke_ten ={ ngay_d, ngay_c, ma_kh, ma_bc, ma_pb, sqldk, tkhoan, so_hieu.Text, lh, stuyen_p};

                // A failed call is swallowed, leaving dsl with no tables for the totals step.
                dsl = dbsql.Fds_LKE(lke_ten, "[CPN_CN_NOITINH_LKE_1]");

            }
            catch (Exception ex)
            {
            }

            try
            {
                // With no table in dsl, this access throws, the empty catch ends the step, and
                // lbltong keeps its previous text and visibility.
                dtct = dsl.Tables[0];
                if (dtct.Rows.Count > 0)
                {
                    // The bill count is the row count, the freight total comes from dthu and the
                    // COD total from cod. The totals are held as double, which keeps about fifteen
                    // significant digits. "{0:0,0}"
                    // groups thousands by the current culture, so 1234567 shows as "1,234,567" in
                    // en-US and zero shows as "00".
                    float tsbill = dtct.Rows.Count;
                    double tcuoc = double.Parse(bang.Fn_TIM_TONG(dtct, "dthu").ToString());
                    double tcod = double.Parse(bang.Fn_TIM_TONG(dtct, "cod").ToString());
                    lbltong.Text = "Tổng bill: " + string.Format("{0:0,0}", tsbill) + "   -   Tổng cước: " + string.Format("{0:0,0}", tcuoc) + "   -   Tổng cod: " + string.Format("{0:0,0}", tcod);
                    lbltong.Visible = true;

                }
                else
                {
                    lbltong.Visible = false;
                }
            }
            catch { }

            // dtct here is the query result, or the empty table made at the top when the query or
            // the table access failed.
            if (dv000 == "000")
            {
                // P_BO_COT gets dtct by reference with this column list and mode 1 before
                // grcn_noitinh is bound to the resulting table.
                bang.P_BO_COT(ref dtct, "stt,ten_bc,ten_bc_phat,ngay_ht,so_hieu,loai_bp,ma_kh,kluong,ngan_hang,tk_nh,chu_khoan,phong,kluong,cod,tong_cuoc,vat,dthu,so_tien_thu,cuoc_tuyen_nhan,pt_tt,xa_phuong,quan_huyen,tinh,ten_nnhan,dien_thoai,dchi,vung_sau,ghi_chu,bta_phat,trang_thai,nguoi_nhan,ngay_nhan,gio_nhan,tgian_phat,ngay_nkho,gio_nkho,nsd_nkho,ngay_bta_xn,thanh_toan,dthu,cuoc_cty", 1);

                grcn_noitinh.DataSource = dtct;
                grcn_noitinh.Visible = true;
            }


        }
        /// <summary>
        /// Export counterpart of don_noi_tinh_ctiet_xem; its steps match
        /// bang_ke_cong_no_tinh_ctiet_excel, including the PBP_KIEU_BC key cong_no_noi_tinh.
        /// </summary>
        private void don_noi_tinh_ctiet_excel(string b_kieu_in)
        {
            se.se_nsd ttrin = se.Fse_KTRA();

            DataSet ds = new DataSet();
            DataSet dsl = new DataSet();

            DataTable dtct = new DataTable();
            DataTable dtct1 = new DataTable();

            
            string ma_kh = "";
            try
            {
                ma_kh = this.ma_kh.Text;
            }
            catch { }
            string ma_bc = "";
            try
            {
                ma_bc = ma_dt.Value.ToString();
            }
            catch { }

            int ngay_d = chuyen.CNG_SO(this.ngay_d.Text);
            int ngay_c = chuyen.CNG_SO(this.ngay_c.Text);
            string ma_pb = "0";
            try
            {
                ma_pb = tt_phat.Value.ToString();
            }
            catch { }
            string sqldk = "";
            foreach (UltraGridRow bc in ddl_buu_cuc.CheckedRows)
            {
                sqldk = sqldk + bc.Cells["ma"].Value.ToString() + "/";
            }
            string tkhoan = "";
            try
            {
                tkhoan = tt_knai.Value.ToString();
            }
            catch { }


            string lh = "";

            foreach (UltraGridRow bc in ddlbc_huyen.CheckedRows)
            {
                lh = lh + bc.Cells["ma"].Value.ToString() + "/";
            }

            string dv000 = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    dv000 = "000";
                }
            }
            catch { }


            // The query runs only when kieu_000 is "C". Otherwise the Tables[0] access below fails
            // and shows the "Lỗi: " message instead of an export.
            if (dv000 == "000")
            {
                try
                {
                    string stuyen_p = "";
                    try
                    {
                        foreach (UltraGridRow bc in dr_tuyenphat.CheckedRows)
                        {
                            stuyen_p = stuyen_p + bc.Cells["ma"].Value.ToString() + "/";
                        }
                    }
                    catch { }
                    object[] lke_ten ={ ngay_d, ngay_c, ma_kh, ma_bc, ma_pb, sqldk, tkhoan, so_hieu.Text, lh, stuyen_p};

                    dsl = dbsql.Fds_LKE(lke_ten, "[CPN_CN_NOITINH_LKE_1]");

                }
                catch (Exception ex)
                {
                }
            }

            try
            {
                dtct = dsl.Tables[0];
                if (dtct.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }
            // The copy lets the rows join ds while dtct stays in dsl.
            dtct1 = dtct.Copy();
            dtct1.TableName = "BK";
            ds.Tables.Add(dtct1);


            DataTable dmapb = new DataTable();
            dmapb.TableName = "CH";
            dmapb.Columns.Add("ngay_d", typeof(string));
            dmapb.Columns.Add("ngay_c", typeof(string));

            dmapb.Rows.Add();
            dmapb.Rows[0]["ngay_d"] = this.ngay_d.Text;
            dmapb.Rows[0]["ngay_c"] = this.ngay_c.Text;
            ds.Tables.Add(dmapb);


            string bc_dich = "cong_no_noi_tinh";
            if (ttrin.ma_dvi == "000")
            {
                bc_dich = "cong_no_noi_tinh";
            }
            else
            {
                bc_dich = "cong_no_noi_tinh";
            }

            // A successful lookup replaces the default cong_no_noi_tinh with the configured name;
            // any failure keeps the default.
            try
            {

                DataTable dt = dbsql.Fdt_LKE("cong_no_noi_tinh", "PBP_KIEU_BC");
                bc_dich = dt.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            string ten_bc = "";
            ten_bc = bc_dich;
            string ten_file = "";
            string ten_sv = ttrin.ten_sv;
            if (b_kieu_in == "E")
            {
                try
                {
                    float db = 0;
                    float dbo = 0;
                    try
                    {
                        db = float.Parse(ttrin.ten_db);
                        dbo = float.Parse(ttrin.ten_dbo);
                    }
                    catch { }

                    c_excelmau.InputExcel(ds, ten_bc + ".xml", @"output/", ref ten_file, ten_sv, db, dbo, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT k = new BC_KT(ds, ten_bc + ".rpt", "");
                k.Show();




            }
        }
        /// <summary>
        /// On-screen variant that queries whatever the kieu_000 flag, picking the procedure by unit
        /// and bcuoc_pbo. It binds one of two grids only when the flag is "C".
        /// </summary>
        private void hoa_hong_don_nhan_ctiet_xem(string b_kieu_in)
        {
            se.se_nsd ttrin = se.Fse_KTRA();

            DataSet ds = new DataSet();
            DataSet dsl = new DataSet();

            DataTable dtct = new DataTable();
            DataTable dtct1 = new DataTable();


            string ma_kh = "";
            try
            {
                ma_kh = this.ma_kh.Text;
            }
            catch { }
            string ma_bc = "0";
            try
            {
                ma_bc = ma_dt.Value.ToString();
            }
            catch { }

            int ngay_d = chuyen.CNG_SO(this.ngay_d.Text);
            int ngay_c = chuyen.CNG_SO(this.ngay_c.Text);
            string ma_pb = "0";
            try
            {
                ma_pb = tt_phat.Value.ToString();
            }
            catch { }
            string sqldk = "";
            foreach (UltraGridRow bc in ddl_buu_cuc.CheckedRows)
            {
                sqldk = sqldk + bc.Cells["ma"].Value.ToString() + "/";
            }
            string tkhoan = "";
            try
            {
                tkhoan = tt_knai.Value.ToString();
            }
            catch { }


            string lh = "";

            foreach (UltraGridRow bc in ddlbc_huyen.CheckedRows)
            {
                lh = lh + bc.Cells["ma"].Value.ToString() + "/";
            }


            string dv000 = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    dv000 = "000";
                }
            }
            catch { }


            try
            {
                string stuyen_p = "";
                try
                {
                    foreach (UltraGridRow bc in dr_tuyenphat.CheckedRows)
                    {
                        stuyen_p = stuyen_p + bc.Cells["ma"].Value.ToString() + "/";
                    }
                }
                catch { }
                object[] lke_ten ={ ngay_d, ngay_c, ma_kh, ma_bc, ma_pb, sqldk, tkhoan, so_hieu.Text, lh, stuyen_p};
                // Unit "000" always uses [CPN_CN_TUYENNHAN_1]. Another unit uses
                // [CPN_CN_TUYENNHAN_TINH_1] only when bcuoc_pbo is "C"; for example, unit "005"
                // with bcuoc_pbo null falls back to [CPN_CN_TUYENNHAN_1].
                if (ttrin.ma_dvi == "000")
                {
                    dsl = dbsql.Fds_LKE(lke_ten, "[CPN_CN_TUYENNHAN_1]");
                }
                else
                {
                    if (bcuoc_pbo == "C")
                    {
                        dsl = dbsql.Fds_LKE(lke_ten, "[CPN_CN_TUYENNHAN_TINH_1]");
                    }
                    else
                    {
                        dsl = dbsql.Fds_LKE(lke_ten, "[CPN_CN_TUYENNHAN_1]");
                    }
                }

            }
            catch (Exception ex)
            {
            }

            try
            {
                dtct = dsl.Tables[0];
                if (dtct.Rows.Count > 0)
                {
                    // Totals are computed as in don_noi_tinh_ctiet_xem. Fn_TIM_TONG's result is
                    // parsed from its string form, so a non-numeric sum throws, and the catch
                    // leaves lbltong as it was.
                    float tsbill = dtct.Rows.Count;
                    double tcuoc = double.Parse(bang.Fn_TIM_TONG(dtct, "dthu").ToString());
                    double tcod = double.Parse(bang.Fn_TIM_TONG(dtct, "cod").ToString());
                    lbltong.Text = "Tổng bill: " + string.Format("{0:0,0}", tsbill) + "   -   Tổng cước: " + string.Format("{0:0,0}", tcuoc) + "   -   Tổng cod: " + string.Format("{0:0,0}", tcod);
                    lbltong.Visible = true;

                }
                else
                {
                    lbltong.Visible = false;
                }
            }
            catch { }

            if (dv000 == "000")
            {
                // Unit "000" gets grthulao_nhan. Other units get grthulao_nhan_tinh, whose column
                // list adds thu_lao_tinh_nhan and huyen to the same fields.
                if (ttrin.ma_dvi == "000")
                {
                    bang.P_BO_COT(ref dtct, "stt,ten_bc,ten_bc_phat,ngay_ht,so_hieu,loai_bp,ma_kh,kluong,ngan_hang,kluong,cod,tong_cuoc,vat,so_tien_thu,thu_lao_nhan,cuoc_tuyen_nhan,pt_tt,pt_tt,xa_phuong,quan_huyen,tinh,ten_nnhan,dien_thoai,dchi,vung_sau,ghi_chu,bta_phat,trang_thai,nguoi_nhan,ngay_nhan,gio_nhan,tgian_phat,ngay_nkho,gio_nkho,nsd_nkho,ngay_bta_xn,thanh_toan,dthu", 1);

                    grthulao_nhan.DataSource = dtct;
                    grthulao_nhan.Visible = true;
                }
                else
                {
                    bang.P_BO_COT(ref dtct, "stt,ten_bc,ten_bc_phat,ngay_ht,so_hieu,loai_bp,ma_kh,kluong,ngan_hang,kluong,cod,tong_cuoc,vat,so_tien_thu,thu_lao_nhan,cuoc_tuyen_nhan,pt_tt,pt_tt,xa_phuong,quan_huyen,tinh,ten_nnhan,dien_thoai,dchi,vung_sau,ghi_chu,bta_phat,trang_thai,nguoi_nhan,ngay_nhan,gio_nhan,tgian_phat,ngay_nkho,gio_nkho,nsd_nkho,ngay_bta_xn,thanh_toan,thu_lao_tinh_nhan,dthu,huyen", 1);

                    grthulao_nhan_tinh.DataSource = dtct;
                    grthulao_nhan_tinh.Visible = true;
                }


            }

        }
        /// <summary>
        /// Export counterpart of hoa_hong_don_nhan_ctiet_xem. Its query runs only when kieu_000 is
        /// "C", using the same unit and bcuoc_pbo choice of procedure.
        /// </summary>
        private void hoa_hong_don_nhan_ctiet_excel(string b_kieu_in)
        {
            se.se_nsd ttrin = se.Fse_KTRA();

            DataSet ds = new DataSet();
            DataSet dsl = new DataSet();

            DataTable dtct = new DataTable();
            DataTable dtct1 = new DataTable();


            string ma_kh = "";
            try
            {
                ma_kh = this.ma_kh.Text;
            }
            catch { }
            string ma_bc = "";
            try
            {
                ma_bc = ma_dt.Value.ToString();
            }
            catch { }

            int ngay_d = chuyen.CNG_SO(this.ngay_d.Text);
            int ngay_c = chuyen.CNG_SO(this.ngay_c.Text);
            string ma_pb = "0";
            try
            {
                ma_pb = tt_phat.Value.ToString();
            }
            catch { }
            string sqldk = "";
            foreach (UltraGridRow bc in ddl_buu_cuc.CheckedRows)
            {
                sqldk = sqldk + bc.Cells["ma"].Value.ToString() + "/";
            }
            string tkhoan = "";
            try
            {
                tkhoan = tt_knai.Value.ToString();
            }
            catch { }


            string lh = "";

            foreach (UltraGridRow bc in ddlbc_huyen.CheckedRows)
            {
                lh = lh + bc.Cells["ma"].Value.ToString() + "/";
            }

            string dv000 = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    dv000 = "000";
                }
            }
            catch { }


            if (dv000 == "000")
            {
                try
                {
                    string stuyen_p = "";
                    try
                    {
                        foreach (UltraGridRow bc in dr_tuyenphat.CheckedRows)
                        {
                            stuyen_p = stuyen_p + bc.Cells["ma"].Value.ToString() + "/";
                        }
                    }
                    catch { }
                    object[] lke_ten ={ ngay_d, ngay_c, ma_kh, ma_bc, ma_pb, sqldk, tkhoan, so_hieu.Text, lh, stuyen_p};
                    // Same procedure choice as the on-screen version; both must change together or
                    // screen and export will draw from different procedures.
                    if (ttrin.ma_dvi == "000")
                    {
                        dsl = dbsql.Fds_LKE(lke_ten, "[CPN_CN_TUYENNHAN_1]");
                    }
                    else
                    {
                        if (bcuoc_pbo == "C")
                        {
                            dsl = dbsql.Fds_LKE(lke_ten, "[CPN_CN_TUYENNHAN_TINH_1]");
                        }
                        else
                        {
                            dsl = dbsql.Fds_LKE(lke_ten, "[CPN_CN_TUYENNHAN_1]");
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }

            // Without a query, dsl has no tables, so this path ends with the "Lỗi: " message
            // rather than "Không có số liệu".
            try
            {
                dtct = dsl.Tables[0];
                if (dtct.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }
            dtct1 = dtct.Copy();
            dtct1.TableName = "BK";
            ds.Tables.Add(dtct1);


            DataTable dmapb = new DataTable();
            dmapb.TableName = "CH";
            dmapb.Columns.Add("ngay_d", typeof(string));
            dmapb.Columns.Add("ngay_c", typeof(string));

            dmapb.Rows.Add();
            dmapb.Rows[0]["ngay_d"] = this.ngay_d.Text;
            dmapb.Rows[0]["ngay_c"] = this.ngay_c.Text;
            ds.Tables.Add(dmapb);


            // The default template is thu_lao_tuyen_nhan for unit "000" and
            // thu_lao_tuyen_nhan_tinh for other units. A successful PBP_KIEU_BC lookup keyed on
            // thu_lao_tuyen_nhan replaces either one.
            string bc_dich = "thu_lao_tuyen_nhan";
            if (ttrin.ma_dvi == "000")
            {
                bc_dich = "thu_lao_tuyen_nhan";
            }
            else
            {
                bc_dich = "thu_lao_tuyen_nhan_tinh";
            }

            try
            {

                DataTable dt = dbsql.Fdt_LKE("thu_lao_tuyen_nhan", "PBP_KIEU_BC");
                bc_dich = dt.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            string ten_bc = "";
            ten_bc = bc_dich;
            string ten_file = "";
            string ten_sv = ttrin.ten_sv;
            // "E" fills the Excel template chosen above. Any other code opens BC_KT with the same
            // name plus ".rpt", passing ds with its BK and CH tables.
            if (b_kieu_in == "E")
            {
                try
                {
                    float db = 0;
                    float dbo = 0;
                    try
                    {
                        db = float.Parse(ttrin.ten_db);
                        dbo = float.Parse(ttrin.ten_dbo);
                    }
                    catch { }

                    c_excelmau.InputExcel(ds, ten_bc + ".xml", @"output/", ref ten_file, ten_sv, db, dbo, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT k = new BC_KT(ds, ten_bc + ".rpt", "");
                k.Show();




            }
        }
    }
}
