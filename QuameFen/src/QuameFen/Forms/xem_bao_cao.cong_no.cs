/*
 * Builds the cong_no report from the form's filters. It calls a stored procedure chosen by the
 * session unit code through dbsql.Fdt_LKE, reads column figures with bang.Fn_TIM_TONG, and for
 * some units shifts row values by one so a column total meets a figure derived from "dthu". The
 * detail rows are renumbered and re-dated into table "BK", and a one-row header table "CH" gets
 * totals, the CPN_MA_KH_CT customer row and company details from the session object. With kind "E"
 * the data set goes to a c_excelmau export; otherwise it opens in a BC_KT viewer. Most steps sit
 * in their own try/catch, so a failing lookup leaves header cells blank while other errors end in
 * one message box.
 */
using Cthuvien;
using DevComponents.DotNetBar.SuperGrid;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;


namespace QuameFen.Forms
{
    public partial class xem_bao_cao : Cthuvien.fnhap
    {
        /// <summary>
        /// b_kieu selects the output. "E" builds the wide header layout (columns 10 to 47) and
        /// exports through c_excelmau; any other value builds the narrow layout (columns 10 to 15)
        /// and opens BC_KT. Header cells are written by position, so both layouts depend on the
        /// exact order of the Columns.Add calls below.
        /// </summary>
        private void cong_no(string b_kieu)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                DataTable dt_tam = new DataTable();
                // The ma_dvi unit code of se_kt drives the choice of stored procedure, the
                // parameter list, the row adjustments, the header wording and the export call
                // below.
                Cthuvien.se.se_nsd se_kt = Cthuvien.se.Fse_KTRA();
                // Checkbox states become string flags for the procedure: "0"/"1" for ma_ps and
                // ma_khtong, and "K"/"C" for kieu_tct. kieu_kh is "K" unless m_ten_bao_cao is
                // cong_no_ps ("C") or cong_no_treo ("T").
                string ma_ps = "0";
                if (chk_tt.Checked) ma_ps = "1";
                string ma_khtong = "0";
                if (chk_khtong.Checked) ma_khtong = "1";
                string kieu_tct = "K";
                if (chk_tct.Checked) kieu_tct = "C";
                string kieu_kh = "K";
                if (m_ten_bao_cao == "cong_no_ps") kieu_kh = "C";
                if (m_ten_bao_cao == "cong_no_treo") kieu_kh = "T";

                object[] bien_se;
                // Unit 230 appends two parameters to the eight common ones: the "ma" cell of the
                // selected dr_doitac row and 1 or 0 for chk_kh_moi. SelectedRow is only read when
                // the box has text; otherwise the code is empty. Each entry's position must match
                // the parameter order of the procedure that receives it.
                if (se_kt.ma_dvi == "230")
                {
                    string ma_doitac = "";
                    if (dr_doitac.Text != "")
                    {
                        ma_doitac = dr_doitac.SelectedRow.Cells["ma"].Text;
                    }
                    int kieu_khmoi = 0;
                    if (chk_kh_moi.Checked)
                    {
                        kieu_khmoi = 1;
                    }
                    bien_se = new object[] { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, ma_ps, kvuc.Value.ToString(), ma_khtong, kieu_tct, kieu_kh, ma_doitac, kieu_khmoi };
                }
                else
                {
                    // The eight common parameters are the start and end dates converted by
                    // chuyen.CNG_SO, the customer code, ma_ps, the kvuc value as text, ma_khtong,
                    // kieu_tct and kieu_kh.
                    bien_se = new object[] { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, ma_ps, kvuc.Value.ToString(), ma_khtong, kieu_tct, kieu_kh };
                }

                // The procedure name defaults to CPN_BC_CONG_NO_CTIET and is replaced for units
                // 250, 230 and 300. Those units keep the parameter array built above.
                string ten_store = "CPN_BC_CONG_NO_CTIET";
                if (se_kt.ma_dvi == "250") ten_store = "CPN_BC_CONG_NO_CTIET_250";
                if (se_kt.ma_dvi == "230") ten_store = "VTAI_BC_CONG_NO_CTIET_PHONG_04_01_2019";
                if (se_kt.ma_dvi == "300") ten_store = "CPN_BC_CONG_NO_CTIET_300";
                // Unit 720 rebuilds the array with the dr_mau value as a ninth entry. Values "2"
                // and "3" go to the _qt procedure; any other value goes to
                // CPN_BC_CONG_NO_CTIET_720.
                if (se_kt.ma_dvi == "720")
                {
                    string b_mau = dr_mau.Value.ToString();
                    if (b_mau == "2" || b_mau == "3")
                    {
                        bien_se = new object[] { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, ma_ps, kvuc.Value.ToString(), ma_khtong, kieu_tct, kieu_kh, b_mau };
                        ten_store = "CPN_BC_CONG_NO_CTIET_720_qt";
                        dt = dbsql.Fdt_LKE(bien_se, ten_store);
                    }
                    else
                    {
                        bien_se = new object[] { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, ma_ps, kvuc.Value.ToString(), ma_khtong, kieu_tct, kieu_kh, b_mau };
                        ten_store = "CPN_BC_CONG_NO_CTIET_720";
                        dt = dbsql.Fdt_LKE(bien_se, ten_store);
                    }
                }
                else
                {
                    dt = dbsql.Fdt_LKE(bien_se, ten_store);
                }

                string ngay_ht_cu;
                double tkluong, tcuoc_chinh, tcuoc_qt, tpphi, ttong, ttl, tvat, ttrue, ttong_tn,
                    thue_tn, tthue_qt, tthue_gtgt,
                    ptcuoc_chinh_tt, ptcuoc_hx, pttl_qt, ptong_qt, pttrue_qt, ptong_chu_qt, tt_vat_qt, ptong_cuoc_qt, ptps_phu_phi,
                    tat_ca, c1, thue_sach, thue_xl, ttong_xl, cod, cc_bs, ck_vat;
                tkluong = 0.0;
                tcuoc_chinh = 0.0;
                tcuoc_qt = 0.0;
                tpphi = 0.0;
                ttong = 0.0;
                ttl = 0.0;
                tvat = 0.0;
                ttrue = 0.0;
                ttong_tn = 0.0;
                thue_tn = 0.0;
                tthue_qt = 0.0;
                tthue_gtgt = 0.0;
                ptcuoc_chinh_tt = 0.0;
                ptcuoc_hx = 0.0;
                pttl_qt = 0.0;
                ptong_qt = 0.0;
                pttrue_qt = 0.0;
                ptong_chu_qt = 0.0;
                tt_vat_qt = 0.0;
                ptong_cuoc_qt = 0.0;
                ptps_phu_phi = 0.0;
                tat_ca = 0.0;
                c1 = 0.0;
                thue_sach = 0.0; thue_xl = 0.0; ttong_xl = 0.0; cod = 0.0; cc_bs = 0.0; ck_vat = 0.0;

                // These figures are taken from the raw procedure result before any row adjustment
                // below. The header totals built from them therefore reflect the unadjusted rows;
                // only cc_ppnl is read afterwards.
                tkluong = bang.Fn_TIM_TONG(dt, "kluong");
                tcuoc_chinh = bang.Fn_TIM_TONG(dt, "cuoc_chinh");
                ptcuoc_chinh_tt = bang.Fn_TIM_TONG(dt, "cuoc_chinh_tt");
                ptcuoc_hx = bang.Fn_TIM_TONG(dt, "cuoc_hx");
                tpphi = bang.Fn_TIM_TONG(dt, "phu_phi");
                ttong = bang.Fn_TIM_TONG(dt, "tong");
                ttl = bang.Fn_TIM_TONG(dt, "ppnl");
                tvat = bang.Fn_TIM_TONG(dt, "vat");
                // The phi figure is rounded to a whole number because the 530-532 branch converts
                // its gap to thue_tn with int.Parse.
                ttrue = Math.Round(bang.Fn_TIM_TONG(dt, "phi"));
                ptps_phu_phi = bang.Fn_TIM_TONG(dt, "dthu");
                pttl_qt = bang.Fn_TIM_TONG(dt, "ppnl_tn");
                tthue_qt = bang.Fn_TIM_TONG(dt, "ppnl_qt");
                // tat_ca (cuoc_chinh + ppnl + phu_phi) and c1 (cuoc_chinh + phu_phi) later fill
                // header columns 18 and 20.
                tat_ca = tcuoc_chinh + ttl + tpphi;
                c1 = tcuoc_chinh + tpphi;
                tcuoc_qt = bang.Fn_TIM_TONG(dt, "tong_cuoc_qt");
                ptong_cuoc_qt = bang.Fn_TIM_TONG(dt, "p_phi_qt");
                tt_vat_qt = bang.Fn_TIM_TONG(dt, "vat_qt");
                ptong_chu_qt = bang.Fn_TIM_TONG(dt, "dthu_qt");
                pttrue_qt = bang.Fn_TIM_TONG(dt, "tong_phi_qt");
                ptong_qt = bang.Fn_TIM_TONG(dt, "tong_phi_qd");
                cod = bang.Fn_TIM_TONG(dt, "cod");
                // ttong_xl is a tenth of the tong_phi_qd figure, rounded with the default to-even
                // rule, and tthue_gtgt adds it back. For example, 12345 gives 1234.5, which rounds
                // to 1234, and then 13579. Both feed columns 32/33 in the "E" layout and 13/14 in
                // the other layout.
                ttong_xl = Math.Round(ptong_qt * 0.1, 0);
                tthue_gtgt = ptong_qt + ttong_xl;
                cc_bs = bang.Fn_TIM_TONG(dt, "cc_bs");
                ck_vat = bang.Fn_TIM_TONG(dt, "ck_vat");
                // thue_xl is the rounded vat figure for unit 100. Elsewhere it is one eleventh of
                // the dthu figure, rounded half away from zero: 1100 gives 100, and 115.5 gives
                // 10.5, which becomes 11.
                if (se_kt.ma_dvi == "100")
                {
                    thue_xl = Math.Round(tvat);
                }
                else
                {
                    thue_xl = Math.Round(ptps_phu_phi / 11, 0, MidpointRounding.AwayFromZero);
                }


                // ttong_tn keeps the dthu figure as read, because ptps_phu_phi itself may be
                // reduced later for units 750/751. thue_tn is that figure minus thue_xl, so 1100 -
                // 100 = 1000.
                ttong_tn = ptps_phu_phi;
                thue_tn = ptps_phu_phi - thue_xl;
                // For these units the detail rows are shifted by one unit per row so that a column
                // total meets thue_tn. Unit 689 compares the tong figure: with tong 998 and
                // thue_tn 1000 the gap k is 2, so rows 0 and 1 each gain 1 in tong and cuoc_chinh.
                // The shift only runs when k is smaller than the row count; a wider gap leaves the
                // rows as they were.
                if (se_kt.ma_dvi == "689")
                {
                    if (ttong < thue_tn)
                    {
                        // The gap is converted through its string form, so a gap that prints with
                        // a fraction throws and ends in the outer "no data" message.
                        int k = int.Parse((thue_tn - Math.Round(ttong)).ToString());
                        if (k < dt.Rows.Count)
                        {
                            for (int i = 0; i < k; i++)
                            {
                                if (i < dt.Rows.Count)
                                {
                                    dt.Rows[i]["tong"] = int.Parse(dt.Rows[i]["tong"].ToString()) + 1;
                                    dt.Rows[i]["cuoc_chinh"] = int.Parse(dt.Rows[i]["cuoc_chinh"].ToString()) + 1;
                                }
                                else { i = k; }

                            }

                        }
                    }
                    if (ttong > thue_tn)
                    {
                        // In the downward case, each of the first k rows has tong and cuoc_chinh
                        // rounded to whole numbers before 1 is taken off, so 10.4 becomes 9.
                        int k = int.Parse((Math.Round(ttong) - thue_tn).ToString());
                        if (k < dt.Rows.Count)
                        {
                            for (int i = 0; i < k; i++)
                            {
                                if (i < dt.Rows.Count)
                                {
                                    dt.Rows[i]["tong"] = int.Parse(Math.Round(double.Parse(dt.Rows[i]["tong"].ToString())).ToString()) - 1;
                                    dt.Rows[i]["cuoc_chinh"] = int.Parse(Math.Round(double.Parse(dt.Rows[i]["cuoc_chinh"].ToString())).ToString()) - 1;
                                }
                                else { i = k; }
                            }

                        }
                    }
                }
                else if (se_kt.ma_dvi == "530" || se_kt.ma_dvi == "531" || se_kt.ma_dvi == "532")
                {
                    // Units 530-532 compare the rounded phi figure with thue_tn. They move phi and
                    // ppnl of the first k rows together, both up by one or both down by one.
                    if (ttrue < thue_tn)
                    {
                        int k = int.Parse((thue_tn - ttrue).ToString());
                        if (k < dt.Rows.Count)
                        {
                            for (int i = 0; i < k; i++)
                            {
                                if (i < dt.Rows.Count)
                                {
                                    dt.Rows[i]["phi"] = int.Parse(dt.Rows[i]["phi"].ToString()) + 1;
                                    dt.Rows[i]["ppnl"] = int.Parse(dt.Rows[i]["ppnl"].ToString()) + 1;
                                }
                                else { i = k; }
                            }
                        }
                    }
                    if (ttrue > thue_tn)
                    {
                        int k = int.Parse((ttrue - thue_tn).ToString());
                        if (k < dt.Rows.Count)
                        {
                            for (int i = 0; i < k; i++)
                            {
                                if (i < dt.Rows.Count)
                                {
                                    dt.Rows[i]["phi"] = int.Parse(dt.Rows[i]["phi"].ToString()) - 1;
                                    dt.Rows[i]["ppnl"] = int.Parse(dt.Rows[i]["ppnl"].ToString()) - 1;
                                }
                                else { i = k; }
                            }

                        }
                    }
                }
                else if (se_kt.ma_dvi == "170" || se_kt.ma_dvi == "171")
                {
                    if (ttong < thue_tn)
                    {
                    }
                    if (ttong > thue_tn)
                    {
                    }
                }
                else if (se_kt.ma_dvi == "141")
                {

                    // Unit 141 compares the vat figure with thue_xl and moves vat and ppnl of each
                    // of the first k rows in opposite directions, so each row's vat + ppnl is
                    // unchanged. With vat 98 and thue_xl 100, rows 0 and 1 get vat +1 and ppnl -1.
                    if (tvat < thue_xl)
                    {
                        int k = int.Parse((thue_xl - tvat).ToString());
                        if (k < dt.Rows.Count)
                        {
                            for (int i = 0; i < k; i++)
                            {
                                if (i < dt.Rows.Count)
                                {
                                    dt.Rows[i]["vat"] = int.Parse(dt.Rows[i]["vat"].ToString()) + 1;
                                    dt.Rows[i]["ppnl"] = int.Parse(dt.Rows[i]["ppnl"].ToString()) - 1;
                                }
                                else { i = k; }
                            }
                        }
                    }
                    if (tvat > thue_xl)
                    {
                        int k = int.Parse((tvat - thue_xl).ToString());
                        if (k < dt.Rows.Count)
                        {
                            for (int i = 0; i < k; i++)
                            {
                                if (i < dt.Rows.Count)
                                {
                                    dt.Rows[i]["vat"] = int.Parse(dt.Rows[i]["vat"].ToString()) - 1;
                                    dt.Rows[i]["ppnl"] = int.Parse(dt.Rows[i]["ppnl"].ToString()) + 1;
                                }
                                else { i = k; }
                            }

                        }
                    }
                }


                // cc_ppnl is summed after the adjustments above, unlike the other figures, which
                // were read earlier.
                thue_sach = bang.Fn_TIM_TONG(dt, "cc_ppnl");
                int thu_tu = 0;
                // Rows with an empty so_hieu keep the stt the procedure returned. The other rows
                // are numbered 1, 2, 3 in row order, with the empty ones skipped in the count.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["so_hieu"].ToString() == "")
                    {
                        dt.Rows[i]["stt"] = dt.Rows[i]["stt"];
                    }
                    else
                    {
                        dt.Rows[i]["stt"] = thu_tu + 1;
                        thu_tu++;
                    }


                    // ngay_ht is read as yyyyMMdd and rewritten as dd/MM/yyyy from fixed substring
                    // positions. A value shorter than eight characters throws and ends in the
                    // outer message.
                    ngay_ht_cu = dt.Rows[i]["ngay_ht"].ToString();
                    dt.Rows[i]["ngay_ht"] = ngay_ht_cu.Substring(6, 2) + "/" + ngay_ht_cu.Substring(4, 2) + "/" + ngay_ht_cu.Substring(0, 4);
                }
                // Only the copy named "BK" goes into ds; dt stays available for the later totals
                // and row count.
                dt_tam = dt.Copy();
                dt_tam.TableName = "BK";
                ds.Tables.Add(dt_tam);

                object[] bien_se1 = new object[] { ma_kh.Text };
                DataTable dt_mau = new DataTable();
                DataTable dt_nga2 = new DataTable();
                try
                {
                    // The first row of this lookup on the ma_kh code is read below for ten, dchi,
                    // mst, so_dt, lien_he, dchi_lh, ten_tat and dien_thoai.
                    dt_mau = dbsql.Fdt_LKE(bien_se1, "CPN_MA_KH_CT");
                    dt_nga2.TableName = "CH";

                    // Columns 0 to 9 are shared by both layouts. The trailing numbers record the
                    // index through which each header cell is written.
                    dt_nga2.Columns.Add("ngay_d", typeof(string)); //0
                    dt_nga2.Columns.Add("ngay_c", typeof(string)); //1
                    dt_nga2.Columns.Add("ma_kh", typeof(string));  //2
                    dt_nga2.Columns.Add("ten_kh", typeof(string)); //3
                    dt_nga2.Columns.Add("dchi", typeof(string)); //4
                    dt_nga2.Columns.Add("ngay_bc", typeof(string)); //5
                    dt_nga2.Columns.Add("ten_cty", typeof(string));//6
                    dt_nga2.Columns.Add("dchi_cty", typeof(string));//7
                    dt_nga2.Columns.Add("ngaybc", typeof(string));  //8
                    dt_nga2.Columns.Add("ten_tat", typeof(string));  //9
                }
                catch { }

                // The "E" layout adds columns 10 to 47, plus dien_thoai at 48 for units 802/803.
                // The other layout reuses indices 10 to 15 for a shorter, different set, so the
                // same index means a different field in each mode.
                if (b_kieu == "E")
                {
                    dt_nga2.Columns.Add("kluong", typeof(string)); //10
                    dt_nga2.Columns.Add("cuoc_chinh", typeof(string));//11
                    dt_nga2.Columns.Add("phu_phi", typeof(string));//12
                    dt_nga2.Columns.Add("tong", typeof(string));//13
                    dt_nga2.Columns.Add("ppnl", typeof(string));//14
                    dt_nga2.Columns.Add("vat", typeof(string));//15
                    dt_nga2.Columns.Add("dthu", typeof(string));//16
                    dt_nga2.Columns.Add("mst", typeof(string));//17
                    dt_nga2.Columns.Add("tong_phi", typeof(string));//18
                    dt_nga2.Columns.Add("so_dt", typeof(string));//19                
                    dt_nga2.Columns.Add("tong_cc_pp", typeof(string));//20
                    dt_nga2.Columns.Add("ppnl_tn", typeof(string));//21
                    dt_nga2.Columns.Add("ppnl_qt", typeof(string));//22
                    dt_nga2.Columns.Add("cuoc_chinh_tt", typeof(string));//23
                    dt_nga2.Columns.Add("cuoc_hx", typeof(string));//24
                    dt_nga2.Columns.Add("dthu_chu", typeof(string));//25
                    dt_nga2.Columns.Add("tong_cuoc_qt", typeof(string));//26
                    dt_nga2.Columns.Add("p_phi_qt", typeof(string));//27
                    dt_nga2.Columns.Add("vat_qt", typeof(string));//28
                    dt_nga2.Columns.Add("dthu_qt", typeof(string));//29
                    dt_nga2.Columns.Add("tong_phi_qt", typeof(string));//30
                    dt_nga2.Columns.Add("tong_phi_qd", typeof(string));//31
                    dt_nga2.Columns.Add("tong_vat_xl", typeof(string));//32
                    dt_nga2.Columns.Add("tong_dt_xl", typeof(string));//33
                    dt_nga2.Columns.Add("tong_cc_bs", typeof(string));//34
                    dt_nga2.Columns.Add("dt_lam_tron", typeof(string));//35
                    dt_nga2.Columns.Add("phi_lam_tron", typeof(string));//36
                    dt_nga2.Columns.Add("vat_lam_tron", typeof(string));//37
                    dt_nga2.Columns.Add("dt_lam_tron_chu", typeof(string));//38
                    dt_nga2.Columns.Add("tong_cc_ppnl", typeof(string));//39
                    dt_nga2.Columns.Add("lien_he", typeof(string));//40
                    dt_nga2.Columns.Add("cod", typeof(string));//41
                    dt_nga2.Columns.Add("phi", typeof(string));//42
                    dt_nga2.Columns.Add("dchi_lh", typeof(string));//43
                    dt_nga2.Columns.Add("tong_dt_cod", typeof(string));//44
                    dt_nga2.Columns.Add("tong_dt_cod_chu", typeof(string));//45
                    dt_nga2.Columns.Add("tong_sl", typeof(string));//46
                    dt_nga2.Columns.Add("dthu_chu_hbb", typeof(string));//47
                    if (se_kt.ma_dvi == "802" || se_kt.ma_dvi == "803")
                    {
                        dt_nga2.Columns.Add("dien_thoai", typeof(string));//48
                    }
                }
                else
                {
                    dt_nga2.Columns.Add("mst", typeof(string));//10
                    dt_nga2.Columns.Add("so_dt", typeof(string));//11
                    dt_nga2.Columns.Add("lien_he", typeof(string));//12
                    dt_nga2.Columns.Add("tong_vat_xl", typeof(string));//13
                    dt_nga2.Columns.Add("tong_dt_xl", typeof(string));//14
                    dt_nga2.Columns.Add("dthu_chu", typeof(string));//15
                }
                // CH holds exactly one row, and every header value is written through Rows[0].
                dt_nga2.Rows.Add();
                if (b_kieu == "E")
                {
                    try
                    {
                        try
                        {
                            // For unit 751, column 47 gets chuyen.Fs_SO_CHU text of tong_chua_vat
                            // plus a tenth (1000 gives 1100); other units use the dthu figure. A
                            // failure here is swallowed so the following cells are still filled.
                            if (se_kt.ma_dvi == "751")
                            {
                                double tong_vat_sxl = 0;
                                double tong_chua_vat = bang.Fn_TIM_TONG(dt, "tong_chua_vat");
                                tong_vat_sxl = tong_chua_vat + tong_chua_vat * 0.1;
                                dt_nga2.Rows[0][47] = chuyen.Fs_SO_CHU("VND", tong_vat_sxl.ToString(), "đồng");
                            }
                            else
                            {
                                dt_nga2.Rows[0][47] = chuyen.Fs_SO_CHU("VND", ptps_phu_phi.ToString(), "đồng");
                            }
                        }
                        catch {
                        }                       
                        // Column 46 stores the number of detail rows. Columns 10-15 hold the
                        // formatted totals taken before the row adjustments.
                        dt_nga2.Rows[0][46] = dt.Rows.Count;
                        dt_nga2.Rows[0][10] = chuyen.SO_CSO(tkluong, 1);
                        dt_nga2.Rows[0][11] = chuyen.SO_CSO(tcuoc_chinh, 1);
                        dt_nga2.Rows[0][12] = chuyen.SO_CSO(tpphi, 1);
                        dt_nga2.Rows[0][13] = chuyen.SO_CSO(ttong, 1);
                        dt_nga2.Rows[0][14] = chuyen.SO_CSO(ttl, 1);
                        dt_nga2.Rows[0][15] = chuyen.SO_CSO(tvat, 1);
                        // Unit 710 splits the dthu figure into a part divided by 1.1 and the
                        // remainder, overwriting columns 13 and 15 just written: 1100 gives tong
                        // 1000 and vat 100.
                        if (se_kt.ma_dvi == "710")
                        {
                            ttong = Math.Round(ptps_phu_phi / 1.1, 0);
                            tvat = ptps_phu_phi - ttong;
                            dt_nga2.Rows[0][15] = chuyen.SO_CSO(tvat, 1);
                            dt_nga2.Rows[0][13] = chuyen.SO_CSO(ttong, 1);
                        }
                        dt_nga2.Rows[0][16] = chuyen.SO_CSO(ptps_phu_phi, 1);

                    }
                    catch (Exception)
                    {

                    }
                    // Columns 17 to 25 share one try block. If dt_mau has no row, the block stops
                    // at column 17 and the rest of it stays empty.
                    try
                    {
                        dt_nga2.Rows[0][17] = dt_mau.Rows[0]["mst"].ToString();
                        dt_nga2.Rows[0][18] = chuyen.SO_CSO(tat_ca, 1);
                        dt_nga2.Rows[0][19] = dt_mau.Rows[0]["so_dt"].ToString();
                        dt_nga2.Rows[0][20] = chuyen.SO_CSO(c1, 1);
                        dt_nga2.Rows[0][21] = chuyen.SO_CSO(pttl_qt, 1);
                        dt_nga2.Rows[0][22] = chuyen.SO_CSO(tthue_qt, 1);
                        dt_nga2.Rows[0][23] = chuyen.SO_CSO(ptcuoc_chinh_tt, 1);
                        dt_nga2.Rows[0][24] = chuyen.SO_CSO(ptcuoc_hx, 1);
                        // Units 750/751 change ptps_phu_phi itself, which also alters columns
                        // 44/45 later. For customer VTC the deduction is 5% of the figure divided
                        // by 1.1 and then by 1.2: 1320 becomes 1200, then 1000, giving 50, which
                        // leaves 1270. For other customers ck_vat is taken off the figure divided
                        // by 1.1 and the result is multiplied back: with 1100 and ck_vat 100,
                        // (1000 - 100) * 1.1 = 990.
                        if (se_kt.ma_dvi == "750" || se_kt.ma_dvi == "751")
                        {
                            if (ma_kh.Text == "VTC")
                            {
                                double ck_vtc = 0;
                                double tinh_ck1 = 0;
                                double tvat_ck_vtc = 0;
                                double cck_vat = 0;
                                tinh_ck1 = ptps_phu_phi / 1.1;
                                tvat_ck_vtc = tinh_ck1 / 1.2;
                                ck_vtc = tvat_ck_vtc * 0.05;
                                cck_vat = ptps_phu_phi - ck_vtc;
                                ptps_phu_phi = cck_vat;
                                dt_nga2.Rows[0][25] = chuyen.Fs_SO_CHU("VND", ptps_phu_phi.ToString(), "đồng");
                            }
                            else
                            {
                                ptps_phu_phi = ptps_phu_phi / 1.1 - ck_vat;
                                ptps_phu_phi = ptps_phu_phi * 1.1;
                                dt_nga2.Rows[0][25] = chuyen.Fs_SO_CHU("VND", ptps_phu_phi.ToString(), "đồng");
                            }

                        }
                        // Column 25 is rewritten here for every unit. Units 840-842 use the tong
                        // figure plus a tenth (2000 gives 2200); all others use the current
                        // ptps_phu_phi, which for 750/751 is the reduced value just computed.
                        if (se_kt.ma_dvi == "840" || se_kt.ma_dvi == "841" || se_kt.ma_dvi == "842")
                        {
                            double tat_ca2 = 0;
                            double tien_vat = 0;
                            double tong_co_vat = 0;
                            tat_ca2 = bang.Fn_TIM_TONG(dt, "tong");
                            tien_vat = tat_ca2 * 0.1;
                            tong_co_vat = tat_ca2 + tien_vat;
                            dt_nga2.Rows[0][25] = chuyen.Fs_SO_CHU("VND", tong_co_vat.ToString(), "đồng");
                        }
                        else
                        {
                            dt_nga2.Rows[0][25] = chuyen.Fs_SO_CHU("VND", ptps_phu_phi.ToString(), "đồng");
                        }
                    }
                    catch
                    {

                    }
                    // The *_qt figures in columns 26-30 pass 2 as the second chuyen.SO_CSO
                    // argument; the rest pass 1.
                    try
                    {
                        dt_nga2.Rows[0][26] = chuyen.SO_CSO(tcuoc_qt, 2);
                        dt_nga2.Rows[0][27] = chuyen.SO_CSO(ptong_cuoc_qt, 2);
                        dt_nga2.Rows[0][28] = chuyen.SO_CSO(tt_vat_qt, 2);
                        dt_nga2.Rows[0][29] = chuyen.SO_CSO(ptong_chu_qt, 2);
                        dt_nga2.Rows[0][30] = chuyen.SO_CSO(pttrue_qt, 2);
                        dt_nga2.Rows[0][31] = chuyen.SO_CSO(ptong_qt, 1);
                        dt_nga2.Rows[0][32] = chuyen.SO_CSO(ttong_xl, 1);
                        dt_nga2.Rows[0][33] = chuyen.SO_CSO(tthue_gtgt, 1);
                        dt_nga2.Rows[0][34] = chuyen.SO_CSO(cc_bs, 1);
                        // Columns 35 and 38 use ttong_tn, the dthu figure from before any 750/751
                        // reduction. For those units, column 38 takes ck_vat off that figure once.
                        dt_nga2.Rows[0][35] = chuyen.SO_CSO(ttong_tn, 1);
                        if (se_kt.ma_dvi == "750" || se_kt.ma_dvi == "751")
                        {
                            double ck3 = ttong_tn - ck_vat;
                            dt_nga2.Rows[0][38] = chuyen.Fs_SO_CHU("VND", ck3.ToString(), "đồng");
                        }
                        else
                        {
                            dt_nga2.Rows[0][38] = chuyen.Fs_SO_CHU("VND", ttong_tn.ToString(), "đồng");
                        }
                        dt_nga2.Rows[0][36] = chuyen.SO_CSO(thue_tn, 1);
                        dt_nga2.Rows[0][37] = chuyen.SO_CSO(thue_xl, 1);
                        if (se_kt.ma_dvi == "680" || se_kt.ma_dvi == "682" || se_kt.ma_dvi == "170")
                        {
                            ttong_tn = ttong + Math.Round(ttong * 0.1);
                        }
                        dt_nga2.Rows[0][39] = chuyen.SO_CSO(thue_sach, 1);
                        dt_nga2.Rows[0][40] = dt_mau.Rows[0]["lien_he"].ToString();
                        // cod and the rounded phi figure are stored as raw numbers rather than as
                        // chuyen.SO_CSO text.
                        dt_nga2.Rows[0][41] = cod;
                        dt_nga2.Rows[0][42] = ttrue;
                    }
                    catch
                    {

                    }
                    try
                    {
                        // Columns 44/45 hold the current ptps_phu_phi less the cod figure, once as
                        // a number and once via Fs_SO_CHU.
                        dt_nga2.Rows[0][43] = dt_mau.Rows[0]["dchi_lh"].ToString();
                        dt_nga2.Rows[0][44] = chuyen.SO_CSO(ptps_phu_phi - cod, 1);
                        dt_nga2.Rows[0][45] = chuyen.Fs_SO_CHU("VND", (ptps_phu_phi - cod).ToString(), "đồng");
                    }
                    catch
                    {

                    }
                }
                else
                {
                    // The narrow layout reads dt_mau.Rows[0] without its own try. When
                    // CPN_MA_KH_CT yields no row, the exception reaches the outer catch and no
                    // report is shown.
                    dt_nga2.Rows[0][10] = dt_mau.Rows[0]["mst"].ToString();
                    dt_nga2.Rows[0][11] = dt_mau.Rows[0]["so_dt"].ToString();
                    dt_nga2.Rows[0][12] = dt_mau.Rows[0]["lien_he"].ToString();
                    dt_nga2.Rows[0][13] = chuyen.SO_CSO(ttong_xl, 1);
                    dt_nga2.Rows[0][14] = chuyen.SO_CSO(tthue_gtgt, 1);
                    dt_nga2.Rows[0][15] = chuyen.Fs_SO_CHU("VND", ptps_phu_phi.ToString(), "đồng");
                }
                // Columns 0-2 hold the raw filter texts. Some units later replace column 0
                // (ngay_d) with a labelled sentence, and the last assignment wins.
                dt_nga2.Rows[0][0] = ngay_d.Text;
                dt_nga2.Rows[0][1] = ngay_c.Text;
                dt_nga2.Rows[0][2] = ma_kh.Text;
                try
                {
                    // Units 740/741 and 760/761 prefix the name, address and mst with their own
                    // labels; other units get the plain values. The "mst" column exists in both
                    // layouts, so writing it by name works in either mode.
                    if (se_kt.ma_dvi == "740" || se_kt.ma_dvi == "741")
                    {
                        dt_nga2.Rows[0][3] = "Tên khách hàng (Customer's name): " + dt_mau.Rows[0]["ten"].ToString();
                        dt_nga2.Rows[0][4] = "Địa chỉ (Address): " + dt_mau.Rows[0]["dchi"].ToString();
                        dt_nga2.Rows[0]["mst"] = "Mã số thuế /Tax code: " + dt_mau.Rows[0]["mst"].ToString();
                        dt_nga2.Rows[0]["ngay_d"] = "Cước phí từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
                    }
                    else if (se_kt.ma_dvi == "760" || se_kt.ma_dvi == "761")
                    {
                        dt_nga2.Rows[0][3] = "Kính gửi:" + dt_mau.Rows[0]["ten"].ToString();
                        dt_nga2.Rows[0][4] = "Địa chỉ:" + dt_mau.Rows[0]["dchi"].ToString();
                        dt_nga2.Rows[0]["mst"] = "MST:" + dt_mau.Rows[0]["mst"].ToString();
                    }
                    else
                    {
                        dt_nga2.Rows[0][3] = dt_mau.Rows[0]["ten"].ToString();
                        dt_nga2.Rows[0][4] = dt_mau.Rows[0]["dchi"].ToString();
                    }
                    if (se_kt.ma_dvi == "170" || se_kt.ma_dvi == "171")
                    {
                        dt_nga2.Rows[0]["ngay_d"] = "Cước phí từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
                    }
                    if (se_kt.ma_dvi == "180" || se_kt.ma_dvi == "181" || se_kt.ma_dvi == "182")
                    {
                        dt_nga2.Rows[0]["ngay_d"] = "Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
                    }
                    if (se_kt.ma_dvi == "760" || se_kt.ma_dvi == "761")
                    {
                        dt_nga2.Rows[0]["ngay_d"] = "Bảng kê chi tiết công nợ " + ngay_d.Text + " - " + ngay_c.Text;
                    }
                    // Column 5 gets today's date as dd/MM/yyyy only if every dt_mau read above in
                    // this block succeeded. Unit 320 then replaces it with a worded day, month and
                    // year, and unit 802 writes ngay_bc again from ngay_c.
                    dt_nga2.Rows[0][5] = DateTime.Now.ToString("dd/MM/yyyy");

                }
                catch
                { }
                
                if (se_kt.ma_dvi == "320")
                {
                    dt_nga2.Rows[0][5] = " Ngày " + DateTime.Now.ToString("dd") + " tháng " + DateTime.Now.ToString("MM") + " năm " + DateTime.Now.ToString("yyyy");
                }

                if (se_kt.ma_dvi == "802")
                {
                    try
                    {
                        string b_ngay_c;
                        b_ngay_c = ngay_c.Text;
                        // ngay_c is sliced at fixed positions as dd/MM/yyyy. Shorter text throws,
                        // is caught, and the earlier column 5 value stays.
                        dt_nga2.Rows[0]["ngay_bc"] = "ngày " + b_ngay_c.Substring(0, 2) + " tháng " + b_ngay_c.Substring(3, 2) + " năm " + b_ngay_c.Substring(6, 4);

                    }
                    catch
                    { }
                }
                
                
                try
                {
                    // The company name and address come from the session object. Column 8 is a
                    // from-to line whose wording differs for unit 750, and column 9 is the
                    // customer's ten_tat.
                    dt_nga2.Rows[0][6] = se_kt.ten_dvi;
                    dt_nga2.Rows[0][7] = se_kt.dchi_dvi;
                    if (se_kt.ma_dvi == "750")
                    {
                        dt_nga2.Rows[0][8] = "Cước phát sinh từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
                    }
                    else
                    {
                        dt_nga2.Rows[0][8] = "Từ " + ngay_d.Text + " đến " + ngay_c.Text;
                    }
                    dt_nga2.Rows[0][9] = dt_mau.Rows[0]["ten_tat"].ToString();
                }
                catch
                { }
                if (se_kt.ma_dvi == "802" || se_kt.ma_dvi == "803")
                {
                    try
                    {
                        // Only units 802/803 get this column, and only in the "E" layout. In the
                        // other layout the by-name write throws and is swallowed.
                        dt_nga2.Rows[0]["dien_thoai"] = dt_mau.Rows[0]["dien_thoai"].ToString();
                    }
                    catch { }
                }
                dt_nga2.AcceptChanges();
                ds.Tables.Add(dt_nga2);
                // The base name comes from the first row of the DT_KH_CT/PBP_KIEU_BC lookup and
                // falls back to "cong_no". A dr_mau index other than 0 or -1 is appended, so index
                // 2 turns "cong_no" into "cong_no_2".
                string ten_file = "cong_no";
                try
                {
                    DataTable dt_bc = dbsql.Fdt_LKE("DT_KH_CT", "PBP_KIEU_BC");
                    ten_file = dt_bc.Rows[0]["ten_bc"].ToString();

                }
                catch { }
                try
                {
                    string vi_tri = dr_mau.SelectedIndex.ToString();
                    if (vi_tri != "0" & vi_tri != "-1")
                    {
                        ten_file = ten_file + "_" + vi_tri;
                    }
                }
                catch { }
                string duong_dan = "";
                if (b_kieu == "E")
                {
                    try
                    {
                        float x = 0;
                        float y = 0;
                        float h = 0;
                        float l = 0;
                        try
                        {
                            // x, y and h are parsed in order from session fields. Parsing stops at
                            // the first failure, leaving that value and any later ones at 0; l is
                            // 20 only for unit 530.
                            x = float.Parse(se_kt.ten_db);
                            y = float.Parse(se_kt.ten_dbo);
                            h = float.Parse(se_kt.ip);
                        }
                        catch { }

                        try
                        {
                            // The file name passed as gan defaults to se_kt.ten_sv and is replaced
                            // for two specific template names.
                            string gan = se_kt.ten_sv;
                            if (ten_file == "DT_KH_CT_231_1") gan = "az.png";
                            if (ten_file == "DT_KH_CT_101_1") gan = "TDT.png";
                            if (se_kt.ma_dvi == "530")
                            {
                                l = 20;
                            }
                            // Unit 520 uses c_excelmau.InputExcel_goc and all other units
                            // InputExcelUrl. Both get the data set, the ".xml" template name,
                            // "output/", duong_dan by reference, gan and the four numbers.
                            if (se_kt.ma_dvi == "520")
                                c_excelmau.InputExcel_goc(ds, ten_file + ".xml", "output/", ref duong_dan, gan, x, y, h,l);
                            else c_excelmau.InputExcelUrl(ds, ten_file + ".xml", "output/", ref duong_dan, gan, x, y, h,l);
                        }
                        catch (Exception) { throw; }
                    }
                    catch (Exception ex)
                    {
                        // Export errors show their own message text, unlike the fixed message used
                        // by the outer catch.
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    // The non-"E" path hands the same two-table data set to BC_KT with a ".rpt"
                    // name.
                    BC_KT fr = new BC_KT(ds, ten_file + ".rpt", "");
                    fr.Show();
                }
            }
            catch (Exception)
            {
                // Any exception not handled by an inner block ends here with a single fixed
                // message.
                MessageBox.Show("Lỗi: Không có số liệu");
            }

        }
    }
}
