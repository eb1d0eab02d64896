/*
 * Builds a customer debt statement for the customer code on the form and returns the path produced
 * by c_excelmau.InputExcelUrl_Email, or an empty string. It fetches detail rows for the date range
 * and flags through a stored procedure picked by loc_nsd.ma_dvi. It reads per-column figures and,
 * for some ma_dvi values, nudges row amounts by one unit so they match a derived total. It then
 * fills a one-row header table from those figures and a customer lookup, and sends both tables to
 * the template export. Most ma_dvi-specific formatting is done by hard-coded comparisons, and most
 * steps are wrapped in empty catches so that a failed step leaves its fields blank.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cthuvien;
namespace QuameFen.Forms
{
    public partial class xem_bao_cao_chung : fnhap
    {
        string cong_no_email()
        {
            // loc is fixed at "E" and never reassigned, so every branch that tests it below runs.
            string loc = "E";
            // Stays empty unless the export call succeeds, so callers get "" on any failure.
            string duongdan = "";
            try
            {
                DataSet ds = new DataSet();
                DataTable dt1 = new DataTable();
                DataTable dt2 = new DataTable();
                // loc_nsd.ma_dvi drives nearly every choice below: procedure name, rounding
                // adjustments, header wording and derived totals.
                se.se_nsd loc_nsd = se.Fse_KTRA();
                // The checkboxes become one-character flags: ptt "1" or "0", hoan "1" or "0",
                // khong_ht "C" or "K".
                string ptt = "0";
                if (chk_tt.Checked)
                    ptt = "1";
                string hoan = "0";
                if (chk_khtong.Checked)
                    hoan = "1";
                string khong_ht = "K";
                if (chk_tct.Checked)
                    khong_ht = "C";
                // loai_1 comes from m_ten_bao_cao: "cong_no_ps" gives "C", "cong_no_treo" gives
                // "T", and any other report name keeps "K".
                string loai_1 = "K";
                if (m_ten_bao_cao == "cong_no_ps")
                    loai_1 = "C";
                if (m_ten_bao_cao == "cong_no_treo")
                    loai_1 = "T";
                // The values go to the procedure in this order: from-date and to-date converted by
                // chuyen.CNG_SO, customer code, the flags, the kvuc value, then loai_1.
                object[] arr1 = new object[] { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, ptt, kvuc.Value.ToString(), hoan, khong_ht, loai_1 };
                string proc = "CPN_BC_CONG_NO_CTIET";
                // The default procedure is replaced by a ma_dvi-specific one for "250" and "300".
                // "720" is handled separately below with an extra argument.
                if (loc_nsd.ma_dvi == "250")
                    proc = "CPN_BC_CONG_NO_CTIET_250";
                if (loc_nsd.ma_dvi == "300")
                    proc = "CPN_BC_CONG_NO_CTIET_300";
                if (loc_nsd.ma_dvi == "720")
                {
                    // For ma_dvi "720", the dr_mau value is appended as a ninth argument. "2" or
                    // "3" selects the _720_qt procedure, and any other value selects _720.
                    string aLoaiBc = dr_mau.Value.ToString();
                    if (aLoaiBc == "2" || aLoaiBc == "3")
                    {
                        arr1 = new object[] { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, ptt, kvuc.Value.ToString(), hoan, khong_ht, loai_1, aLoaiBc };
                        proc = "CPN_BC_CONG_NO_CTIET_720_qt";
                        dt1 = dbsql.Fdt_LKE(arr1, proc);
                    }
                    else
                    {
                        arr1 = new object[] { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, ptt, kvuc.Value.ToString(), hoan, khong_ht, loai_1, aLoaiBc };
                        proc = "CPN_BC_CONG_NO_CTIET_720";
                        dt1 = dbsql.Fdt_LKE(arr1, proc);
                    }
                }
                else
                {
                    dt1 = dbsql.Fdt_LKE(arr1, proc);
                }
                // Every figure starts at zero, so a missing column or empty result still leaves
                // defined values for the header.
                double kluong, ckc, tong_ck, pphi, tong, ppnl, vat, dthu, sum_ppnl_tn, sum_ppnl_qt, cuoc_ckc, cuoc_hx, sum_cc_ckc, tong_cuoc_qt = 0, p_phi_qt = 0, vat_qt = 0, dthu_qt = 0, tong_phi_qt = 0, tong_phi_qd = 0, tong_phi_qd_vat = 0, tong_phi_qd_vat_pt = 0, cod1 = 0, cc_bs = 0, ck_vat = 0;
                double tongvat1 = 0;
                double tongdoanh_thu1 = 0;
                double phi1 = 0;
                double tongdoanhthu2 = 0;
                string ngay_ht1;
                kluong = 0;
                ckc = 0;
                tong_ck = 0;
                pphi = 0;
                tong = 0;
                ppnl = 0;
                vat = 0;
                dthu = 0;
                sum_ppnl_tn = 0;
                sum_ppnl_qt = 0;
                cuoc_ckc = 0;
                cuoc_hx = 0;
                sum_cc_ckc = 0;
                tong_cuoc_qt = 0;
                p_phi_qt = 0;
                vat_qt = 0;
                dthu_qt = 0;
                tong_phi_qt = 0;
                tong_phi_qd = 0;
                tong_phi_qd_vat = 0;
                tong_phi_qd_vat_pt = 0;
                cod1 = 0;
                cc_bs = 0;
                ck_vat = 0;
                // These totals are read before any row adjustment below and are not re-read
                // afterwards, so the header shows pre-adjustment figures while the BK rows carry
                // the adjusted ones.
                kluong = bang.Fn_TIM_TONG(dt1, "kluong");
                ckc = bang.Fn_TIM_TONG(dt1, "cuoc_chinh");
                tong_ck = bang.Fn_TIM_TONG(dt1, "cuoc_chinh_tt");
                cuoc_hx = bang.Fn_TIM_TONG(dt1, "cuoc_hx");
                pphi = bang.Fn_TIM_TONG(dt1, "phu_phi");
                tong = bang.Fn_TIM_TONG(dt1, "tong");
                ppnl = bang.Fn_TIM_TONG(dt1, "ppnl");
                vat = bang.Fn_TIM_TONG(dt1, "vat");
                // phi1 is rounded to a whole number because it is later compared with
                // tongdoanhthu2 and the difference is parsed as an integer count.
                phi1 = Math.Round(bang.Fn_TIM_TONG(dt1, "phi"));
                dthu = bang.Fn_TIM_TONG(dt1, "dthu");
                sum_ppnl_tn = bang.Fn_TIM_TONG(dt1, "ppnl_tn");
                sum_ppnl_qt = bang.Fn_TIM_TONG(dt1, "ppnl_qt");
                // sum_cc_ckc = cuoc_chinh + ppnl + phu_phi and cuoc_ckc = cuoc_chinh + phu_phi;
                // these feed header indexes 18 and 20.
                sum_cc_ckc = ckc + ppnl + pphi;
                cuoc_ckc = ckc + pphi;
                tong_cuoc_qt = bang.Fn_TIM_TONG(dt1, "tong_cuoc_qt");
                p_phi_qt = bang.Fn_TIM_TONG(dt1, "p_phi_qt");
                vat_qt = bang.Fn_TIM_TONG(dt1, "vat_qt");
                dthu_qt = bang.Fn_TIM_TONG(dt1, "dthu_qt");
                tong_phi_qt = bang.Fn_TIM_TONG(dt1, "tong_phi_qt");
                tong_phi_qd = bang.Fn_TIM_TONG(dt1, "tong_phi_qd");
                cod1 = bang.Fn_TIM_TONG(dt1, "cod");
                // A tenth of tong_phi_qd, rounded with default to-even rounding. For example,
                // 12345 gives 1234.5, which rounds to 1234, so tong_phi_qd_vat_pt is 13579.
                tong_phi_qd_vat = Math.Round((tong_phi_qd * 10 / 100), 0);
                tong_phi_qd_vat_pt = tong_phi_qd + tong_phi_qd_vat;
                cc_bs = bang.Fn_TIM_TONG(dt1, "cc_bs");
                ck_vat = bang.Fn_TIM_TONG(dt1, "ck_vat");
                // ma_dvi "100" takes tax as the rounded vat total. Every other unit derives it as
                // dthu/11 rounded away from zero, for example dthu 110000 gives tongvat1 10000 and
                // tongdoanhthu2 100000.
                if (loc_nsd.ma_dvi == "100")
                {
                    tongvat1 = Math.Round(vat);
                }
                else
                {
                    tongvat1 = Math.Round((dthu / 11), 0, MidpointRounding.AwayFromZero);
                }
                tongdoanh_thu1 = dthu;
                tongdoanhthu2 = dthu - tongvat1;
                // For ma_dvi "689", the gap between tongdoanhthu2 and rounded tong is spread one
                // unit per row over the first rows. For example, tong 99997 against 100000 gives
                // 3, so rows 0 to 2 each get +1 on tong and cuoc_chinh. Nothing changes when the
                // gap is not smaller than the row count.
                if (loc_nsd.ma_dvi == "689")
                {
                    if (tong < tongdoanhthu2)
                    {
                        int i_tang = (int.Parse((tongdoanhthu2 - Math.Round(tong)).ToString()));
                        if (i_tang < dt1.Rows.Count)
                        {
                            for (int i = 0; i < i_tang; i++)
                            {
                                if (i < dt1.Rows.Count)
                                {
                                    dt1.Rows[i]["tong"] = int.Parse(dt1.Rows[i]["tong"].ToString()) + 1;
                                    dt1.Rows[i]["cuoc_chinh"] = int.Parse(dt1.Rows[i]["cuoc_chinh"].ToString()) + 1;
                                }
                                else
                                {
                                    i = i_tang;
                                }
                            }
                        }
                    }
                    if (tong > tongdoanhthu2)
                    {
                        int i_tang = (int.Parse((Math.Round(tong) - tongdoanhthu2).ToString()));
                        if (i_tang < dt1.Rows.Count)
                        {
                            for (int i = 0; i < i_tang; i++)
                            {
                                if (i < dt1.Rows.Count)
                                {
                                    dt1.Rows[i]["tong"] = int.Parse(Math.Round(double.Parse(dt1.Rows[i]["tong"].ToString())).ToString()) - 1;
                                    dt1.Rows[i]["cuoc_chinh"] = int.Parse(Math.Round(double.Parse(dt1.Rows[i]["cuoc_chinh"].ToString())).ToString()) - 1;
                                }
                                else
                                {
                                    i = i_tang;
                                }
                            }
                        }
                    }
                }
                else if (loc_nsd.ma_dvi == "530" || loc_nsd.ma_dvi == "531" || loc_nsd.ma_dvi == "532")
                {
                    if (phi1 < tongdoanhthu2)
                    {
                        int i_tang = (int.Parse((tongdoanhthu2 - phi1).ToString()));
                        if (i_tang < dt1.Rows.Count)
                        {
                            for (int i = 0; i < i_tang; i++)
                            {
                                if (i < dt1.Rows.Count)
                                {
                                    dt1.Rows[i]["phi"] = int.Parse(dt1.Rows[i]["phi"].ToString()) + 1;
                                    dt1.Rows[i]["ppnl"] = int.Parse(dt1.Rows[i]["ppnl"].ToString()) + 1;
                                }
                                else
                                {
                                    i = i_tang;
                                }
                            }
                        }
                    }
                    if (phi1 > tongdoanhthu2)
                    {
                        int i_tang = (int.Parse((phi1 - tongdoanhthu2).ToString()));
                        if (i_tang < dt1.Rows.Count)
                        {
                            for (int i = 0; i < i_tang; i++)
                            {
                                if (i < dt1.Rows.Count)
                                {
                                    dt1.Rows[i]["phi"] = int.Parse(dt1.Rows[i]["phi"].ToString()) - 1;
                                    dt1.Rows[i]["ppnl"] = int.Parse(dt1.Rows[i]["ppnl"].ToString()) - 1;
                                }
                                else
                                {
                                    i = i_tang;
                                }
                            }
                        }
                    }
                }
                else if (loc_nsd.ma_dvi == "141")
                {
                    if (vat < tongvat1)
                    {
                        int i_tang = (int.Parse((tongvat1 - vat).ToString()));
                        if (i_tang < dt1.Rows.Count)
                        {
                            for (int i = 0; i < i_tang; i++)
                            {
                                if (i < dt1.Rows.Count)
                                {
                                    dt1.Rows[i]["vat"] = int.Parse(dt1.Rows[i]["vat"].ToString()) + 1;
                                    dt1.Rows[i]["ppnl"] = int.Parse(dt1.Rows[i]["ppnl"].ToString()) - 1;
                                }
                                else
                                {
                                    i = i_tang;
                                }
                            }
                        }
                    }
                    if (vat > tongvat1)
                    {
                        int i_tang = (int.Parse((vat - tongvat1).ToString()));
                        if (i_tang < dt1.Rows.Count)
                        {
                            for (int i = 0; i < i_tang; i++)
                            {
                                if (i < dt1.Rows.Count)
                                {
                                    dt1.Rows[i]["vat"] = int.Parse(dt1.Rows[i]["vat"].ToString()) - 1;
                                    dt1.Rows[i]["ppnl"] = int.Parse(dt1.Rows[i]["ppnl"].ToString()) + 1;
                                }
                                else
                                {
                                    i = i_tang;
                                }
                            }
                        }
                    }
                }
                double cuoc_ppnl;
                // cc_ppnl is read after the adjustment block and goes to header index 39.
                cuoc_ppnl = bang.Fn_TIM_TONG(dt1, "cc_ppnl");
                int j = 0;
                // Only rows with a non-empty so_hieu get a sequence number. They are numbered 1,
                // 2, 3 in order, and blank rows neither get a number nor advance j.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    if (dt1.Rows[i]["so_hieu"].ToString() == "")
                    {
                        dt1.Rows[i]["stt"] = dt1.Rows[i]["stt"];
                    }
                    else
                    {
                        dt1.Rows[i]["stt"] = j + 1;
                        j++;
                    }
                    ngay_ht1 = dt1.Rows[i]["ngay_ht"].ToString();
                    // ngay_ht is taken as a yyyyMMdd string, and characters 6-7, 4-5 and 0-3 are
                    // rearranged into dd/MM/yyyy. A shorter value throws and ends the method
                    // through the outer catch.
                    dt1.Rows[i]["ngay_ht"] = ngay_ht1.Substring(6, 2) + '/' + ngay_ht1.Substring(4, 2) + '/' + ngay_ht1.Substring(0, 4);
                }
                // The detail rows go to the export as table "BK". A copy is added so dt1 itself is
                // not attached to the DataSet.
                dt2 = dt1.Copy();
                dt2.TableName = "BK";
                ds.Tables.Add(dt2);
                object[] arr2 = new object[] { ma_kh.Text };
                DataTable dt1a = new DataTable();
                DataTable dt2a = new DataTable();
                try
                {
                    // The customer record from CPN_MA_KH_CT supplies name, address, tax code,
                    // phone, contact and abbreviation. Reads of its row 0 below fail inside their
                    // own try blocks when no row comes back.
                    dt1a = dbsql.Fdt_LKE(arr2, "CPN_MA_KH_CT");
                    // Header table "CH" is written mostly by column index. Positions 0-9 are these
                    // columns, 10-47 follow the list below in order, and 48 is dien_thoai, which
                    // is added only for "802"/"803".
                    dt2a.TableName = "CH";
                    dt2a.Columns.Add("ngay_d", typeof(string));
                    dt2a.Columns.Add("ngay_c", typeof(string));
                    dt2a.Columns.Add("ma_kh", typeof(string));
                    dt2a.Columns.Add("ten_kh", typeof(string));
                    dt2a.Columns.Add("dchi", typeof(string));
                    dt2a.Columns.Add("ngay_bc", typeof(string));
                    dt2a.Columns.Add("ten_cty", typeof(string));
                    dt2a.Columns.Add("dchi_cty", typeof(string));
                    dt2a.Columns.Add("ngaybc", typeof(string));
                    dt2a.Columns.Add("ten_tat", typeof(string));
                }
                catch
                {
                }
                if (loc == "E")
                {
                    dt2a.Columns.Add("kluong", typeof(string));
                    dt2a.Columns.Add("cuoc_chinh", typeof(string));
                    dt2a.Columns.Add("phu_phi", typeof(string));
                    dt2a.Columns.Add("tong", typeof(string));
                    dt2a.Columns.Add("ppnl", typeof(string));
                    dt2a.Columns.Add("vat", typeof(string));
                    dt2a.Columns.Add("dthu", typeof(string));
                    dt2a.Columns.Add("mst", typeof(string));
                    dt2a.Columns.Add("tong_phi", typeof(string));
                    dt2a.Columns.Add("so_dt", typeof(string));
                    dt2a.Columns.Add("tong_cc_pp", typeof(string));
                    dt2a.Columns.Add("ppnl_tn", typeof(string));
                    dt2a.Columns.Add("ppnl_qt", typeof(string));
                    dt2a.Columns.Add("cuoc_chinh_tt", typeof(string));
                    dt2a.Columns.Add("cuoc_hx", typeof(string));
                    dt2a.Columns.Add("dthu_chu", typeof(string));
                    dt2a.Columns.Add("tong_cuoc_qt", typeof(string));
                    dt2a.Columns.Add("p_phi_qt", typeof(string));
                    dt2a.Columns.Add("vat_qt", typeof(string));
                    dt2a.Columns.Add("dthu_qt", typeof(string));
                    dt2a.Columns.Add("tong_phi_qt", typeof(string));
                    dt2a.Columns.Add("tong_phi_qd", typeof(string));
                    dt2a.Columns.Add("tong_vat_xl", typeof(string));
                    dt2a.Columns.Add("tong_dt_xl", typeof(string));
                    dt2a.Columns.Add("tong_cc_bs", typeof(string));
                    dt2a.Columns.Add("dt_lam_tron", typeof(string));
                    dt2a.Columns.Add("phi_lam_tron", typeof(string));
                    dt2a.Columns.Add("vat_lam_tron", typeof(string));
                    dt2a.Columns.Add("dt_lam_tron_chu", typeof(string));
                    dt2a.Columns.Add("tong_cc_ppnl", typeof(string));
                    dt2a.Columns.Add("lien_he", typeof(string));
                    dt2a.Columns.Add("cod", typeof(string));
                    dt2a.Columns.Add("phi", typeof(string));
                    dt2a.Columns.Add("dchi_lh", typeof(string));
                    dt2a.Columns.Add("tong_dt_cod", typeof(string));
                    dt2a.Columns.Add("tong_dt_cod_chu", typeof(string));
                    dt2a.Columns.Add("tong_sl", typeof(string));
                    dt2a.Columns.Add("dthu_chu_hbb", typeof(string));
                    // dien_thoai exists only for these two units, so writing it for any other unit
                    // would fail.
                    if (loc_nsd.ma_dvi == "802" || loc_nsd.ma_dvi == "803")
                    {
                        dt2a.Columns.Add("dien_thoai", typeof(string));
                    }
                }
                // The header table always has exactly one row, and every field below goes into row
                // 0.
                dt2a.Rows.Add();
                if (loc == "E")
                {
                    try
                    {
                        try
                        {
                            // Index 47 holds the amount in words. For ma_dvi "751" the amount is
                            // tong_chua_vat × 1.1, for example 100000 gives 110000; other units
                            // use dthu. A failure here leaves it blank and the numeric fields are
                            // still written.
                            if (loc_nsd.ma_dvi == "751")
                            {
                                double dThu = 0;
                                double tongChuaVat = bang.Fn_TIM_TONG(dt1, "tong_chua_vat");
                                dThu = tongChuaVat + tongChuaVat * 0.1;
                                dt2a.Rows[0][47] = chuyen.Fs_SO_CHU("VND", dThu.ToString(), "đồng");
                            }
                            else
                            {
                                dt2a.Rows[0][47] = chuyen.Fs_SO_CHU("VND", dthu.ToString(), "đồng");
                            }
                        }
                        catch { }
                        // Index 46 holds the detail row count, including rows without a sequence
                        // number.
                        dt2a.Rows[0][46] = dt1.Rows.Count;
                        dt2a.Rows[0][10] = chuyen.SO_CSO(kluong, 1);
                        dt2a.Rows[0][11] = chuyen.SO_CSO(ckc, 1);
                        dt2a.Rows[0][12] = chuyen.SO_CSO(pphi, 1);
                        dt2a.Rows[0][13] = chuyen.SO_CSO(tong, 1);
                        dt2a.Rows[0][14] = chuyen.SO_CSO(ppnl, 1);
                        dt2a.Rows[0][15] = chuyen.SO_CSO(vat, 1);
                        // For ma_dvi "710", tong and vat are re-split from dthu at a 10% rate. For
                        // example, dthu 110000 gives tong 100000 and vat 10000, overwriting
                        // indexes 13 and 15.
                        if (loc_nsd.ma_dvi == "710")
                        {
                            tong = Math.Round(dthu / 1.1, 0);
                            vat = dthu - tong;
                            dt2a.Rows[0][15] = chuyen.SO_CSO(vat, 1);
                            dt2a.Rows[0][13] = chuyen.SO_CSO(tong, 1);
                        }
                        dt2a.Rows[0][16] = chuyen.SO_CSO(dthu, 1);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        // The first statement reads the customer row, so an empty customer result
                        // skips every field in this block, including the computed totals at 18 and
                        // 20-25.
                        dt2a.Rows[0][17] = dt1a.Rows[0]["mst"].ToString();
                        dt2a.Rows[0][18] = chuyen.SO_CSO(sum_cc_ckc, 1);
                        dt2a.Rows[0][19] = dt1a.Rows[0]["so_dt"].ToString();
                        dt2a.Rows[0][20] = chuyen.SO_CSO(cuoc_ckc, 1);
                        dt2a.Rows[0][21] = chuyen.SO_CSO(sum_ppnl_tn, 1);
                        dt2a.Rows[0][22] = chuyen.SO_CSO(sum_ppnl_qt, 1);
                        dt2a.Rows[0][23] = chuyen.SO_CSO(tong_ck, 1);
                        dt2a.Rows[0][24] = chuyen.SO_CSO(cuoc_hx, 1);
                        if (loc_nsd.ma_dvi == "750" || loc_nsd.ma_dvi == "751")
                        {
                            // For "750"/"751" with customer "VTC", dthu is reduced in place. For
                            // example, 132000 / 1.1 = 120000, / 1.2 = 100000, and 5% of that is
                            // 5000, so dthu becomes 127000. Later uses of dthu at indexes 44-45
                            // see this changed value.
                            if (ma_kh.Text == "VTC")
                            {
                                double tSC = 0;
                                double tsp = 0;
                                double tt = 0;
                                double tCDV = 0;
                                tsp = dthu / 1.1;
                                tt = tsp / 1.2;
                                tSC = tt * 0.05;
                                tCDV = dthu - tSC;
                                dthu = tCDV;
                                dt2a.Rows[0][25] = chuyen.Fs_SO_CHU("VND", dthu.ToString(), "đồng");
                            }
                            else
                            {
                                // Other "750"/"751" customers have ck_vat removed from the pre-tax
                                // amount and tax reapplied. For example, 110000 gives (100000 -
                                // 5000) × 1.1 = 104500, and dthu keeps this value afterwards.
                                dthu = dthu / 1.1 - ck_vat;
                                dthu *= 1.1;
                                dt2a.Rows[0][25] = chuyen.Fs_SO_CHU("VND", dthu.ToString(), "đồng");
                            }
                        }
                        // For "840"-"842", the words at index 25 are built from tong plus 10%, for
                        // example 100000 gives 110000. Other units write dthu, possibly adjusted
                        // above.
                        if (loc_nsd.ma_dvi == "840" || loc_nsd.ma_dvi == "841" || loc_nsd.ma_dvi == "842")
                        {
                            double GC = 0, TVAT = 0, tgcVat = 0;
                            GC = bang.Fn_TIM_TONG(dt1, "tong");
                            TVAT = GC * 10 / 100;
                            tgcVat = GC + TVAT;
                            dt2a.Rows[0][25] = chuyen.Fs_SO_CHU("VND", tgcVat.ToString(), "đồng");
                        }
                        else
                        {
                            dt2a.Rows[0][25] = chuyen.Fs_SO_CHU("VND", dthu.ToString(), "đồng");
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The figures at indexes 26-30 are formatted with argument 2 instead of 1.
                        dt2a.Rows[0][26] = chuyen.SO_CSO(tong_cuoc_qt, 2);
                        dt2a.Rows[0][27] = chuyen.SO_CSO(p_phi_qt, 2);
                        dt2a.Rows[0][28] = chuyen.SO_CSO(vat_qt, 2);
                        dt2a.Rows[0][29] = chuyen.SO_CSO(dthu_qt, 2);
                        dt2a.Rows[0][30] = chuyen.SO_CSO(tong_phi_qt, 2);
                        dt2a.Rows[0][31] = chuyen.SO_CSO(tong_phi_qd, 1);
                        dt2a.Rows[0][32] = chuyen.SO_CSO(tong_phi_qd_vat, 1);
                        dt2a.Rows[0][33] = chuyen.SO_CSO(tong_phi_qd_vat_pt, 1);
                        dt2a.Rows[0][34] = chuyen.SO_CSO(cc_bs, 1);
                        dt2a.Rows[0][35] = chuyen.SO_CSO(tongdoanh_thu1, 1);
                        // For "750"/"751", the words at index 38 use tongdoanh_thu1 minus ck_vat.
                        // Other units use tongdoanh_thu1 as is.
                        if (loc_nsd.ma_dvi == "750" || loc_nsd.ma_dvi == "751")
                        {
                            double dthu_hbb_cod;
                            dthu_hbb_cod = tongdoanh_thu1 - ck_vat;
                            dt2a.Rows[0][38] = chuyen.Fs_SO_CHU("VND", dthu_hbb_cod.ToString(), "đồng");
                        }
                        else
                        {
                            dt2a.Rows[0][38] = chuyen.Fs_SO_CHU("VND", tongdoanh_thu1.ToString(), "đồng");
                        }
                        dt2a.Rows[0][36] = chuyen.SO_CSO(tongdoanhthu2, 1);
                        dt2a.Rows[0][37] = chuyen.SO_CSO(tongvat1, 1);
                        if (loc_nsd.ma_dvi == "680" || loc_nsd.ma_dvi == "682" || loc_nsd.ma_dvi == "170")
                        {
                            tongdoanh_thu1 = tong + Math.Round(tong * 0.1);
                        }
                        dt2a.Rows[0][39] = chuyen.SO_CSO(cuoc_ppnl, 1);
                        // This customer-record read comes before cod and phi, so an empty customer
                        // result also leaves indexes 41 and 42 unset.
                        dt2a.Rows[0][40] = dt1a.Rows[0]["lien_he"].ToString();
                        dt2a.Rows[0][41] = cod1;
                        dt2a.Rows[0][42] = phi1;
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The contact address is read first, so without a customer row the COD-net
                        // figures at 44 and 45 are skipped too. Otherwise they are dthu - cod, for
                        // example 110000 - 30000 = 80000.
                        dt2a.Rows[0][43] = dt1a.Rows[0]["dchi_lh"].ToString();
                        dt2a.Rows[0][44] = chuyen.SO_CSO(dthu - cod1, 1);
                        dt2a.Rows[0][45] = chuyen.Fs_SO_CHU("VND", (dthu - cod1).ToString(), "đồng");
                    }
                    catch
                    {
                    }
                }
                // The date range and customer code are set outside any try, so they are filled
                // even when the customer lookup returned nothing.
                dt2a.Rows[0][0] = ngay_d.Text;
                dt2a.Rows[0][1] = ngay_c.Text;
                dt2a.Rows[0][2] = ma_kh.Text;
                try
                {
                    // Name and address get bilingual labels for "740"/"741" and short labels for
                    // "760"/"761"; other units get bare values. Some units also overwrite ngay_d
                    // with a sentence built from both dates.
                    if (loc_nsd.ma_dvi == "740" || loc_nsd.ma_dvi == "741")
                    {
                        dt2a.Rows[0][3] = "Tên khách hàng (Customer's name): " + dt1a.Rows[0]["ten"].ToString();
                        dt2a.Rows[0][4] = "Địa chỉ (Address): " + dt1a.Rows[0]["dchi"].ToString();
                        dt2a.Rows[0]["mst"] = "Mã số thuế /Tax code: " + dt1a.Rows[0]["mst"].ToString();
                        dt2a.Rows[0]["ngay_d"] = "Cước phí từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
                    }
                    else if (loc_nsd.ma_dvi == "760" || loc_nsd.ma_dvi == "761")
                    {
                        dt2a.Rows[0][3] = "Kính gửi:" + dt1a.Rows[0]["ten"].ToString();
                        dt2a.Rows[0][4] = "Địa chỉ:" + dt1a.Rows[0]["dchi"].ToString();
                        dt2a.Rows[0]["mst"] = "MST:" + dt1a.Rows[0]["mst"].ToString();
                    }
                    else
                    {
                        dt2a.Rows[0][3] = dt1a.Rows[0]["ten"].ToString();
                        dt2a.Rows[0][4] = dt1a.Rows[0]["dchi"].ToString();
                    }
                    if (loc_nsd.ma_dvi == "170" || loc_nsd.ma_dvi == "171")
                        dt2a.Rows[0]["ngay_d"] = "Cước phí từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
                    if (loc_nsd.ma_dvi == "180" || loc_nsd.ma_dvi == "181" || loc_nsd.ma_dvi == "182")
                        dt2a.Rows[0]["ngay_d"] = "Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
                    if (loc_nsd.ma_dvi == "760" || loc_nsd.ma_dvi == "761")
                        dt2a.Rows[0]["ngay_d"] = "Bảng kê chi tiết công nợ " + ngay_d.Text + " - " + ngay_c.Text;
                    // The current date is set last in this block, so it is skipped when the
                    // customer read above throws.
                    dt2a.Rows[0][5] = DateTime.Now.ToString("dd/MM/yyyy");
                }
                catch
                {
                }
                // For "320", index 5 is rewritten as a spelled-out day, month and year phrase
                // built from the current date.
                if (loc_nsd.ma_dvi == "320")
                    dt2a.Rows[0][5] = " Ngày " + DateTime.Now.ToString("dd") + " tháng " + DateTime.Now.ToString("MM") + " năm " + DateTime.Now.ToString("yyyy");
                // For "802", index 5 (ngay_bc) is rebuilt from the to-date text. The text is read
                // as dd/MM/yyyy, with characters 0-1 as day, 3-4 as month and 6-9 as year.
                if (loc_nsd.ma_dvi == "802")
                {
                    try
                    {
                        string dt4 = ngay_c.Text.ToString();
                        dt2a.Rows[0]["ngay_bc"] = "ngày " + dt4.Substring(0, 2).ToString() + " tháng " + dt4.Substring(3, 2).ToString() + " năm " + dt4.Substring(6, 4).ToString();
                    }
                    catch
                    {
                    }
                }
                try
                {
                    // Company name and address come from loc_nsd. The customer abbreviation is
                    // read last, so a missing customer row loses only that field here.
                    dt2a.Rows[0][6] = loc_nsd.ten_dvi;
                    dt2a.Rows[0][7] = loc_nsd.dchi_dvi;
                    if (loc_nsd.ma_dvi == "750")
                        dt2a.Rows[0][8] = "Cước phát sinh từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
                    else
                        dt2a.Rows[0][8] = "Từ " + ngay_d.Text + " đến " + ngay_c.Text;
                    dt2a.Rows[0][9] = dt1a.Rows[0]["ten_tat"].ToString();
                }
                catch
                {
                }
                if (loc_nsd.ma_dvi == "802" || loc_nsd.ma_dvi == "803")
                {
                    try
                    {
                        dt2a.Rows[0]["dien_thoai"] = dt1a.Rows[0]["dien_thoai"].ToString();
                    }
                    catch
                    {
                    }
                }
                // Committing the row state before attaching the table leaves the header row in an
                // unchanged state.
                dt2a.AcceptChanges();
                ds.Tables.Add(dt2a);
                string ten_mau;
                // The default template name is used when the PBP_KIEU_BC lookup fails or returns
                // no row.
                ten_mau = "cong_no";
                try
                {
                    DataTable dtm = dbsql.Fdt_LKE("DT_KH_CT_EMAIL", "PBP_KIEU_BC");
                    ten_mau = dtm.Rows[0]["ten_bc"].ToString();
                }
                catch
                {
                }

                try
                {
                    // A dr_mau selection other than the first item or none appends "_" and the
                    // index, for example index 2 turns a template name T into T_2.
                    string kieubc = dr_mau.SelectedIndex.ToString();
                    if (kieubc != "0" &
                        kieubc != "-1")
                    {
                        ten_mau = ten_mau + "_" + kieubc;
                    }
                }
                catch
                {
                }

                string file;
                file = "";
                if (loc == "E")
                {
                    try
                    {
                        // kdlnguon is always 0. The other three are parsed from loc_nsd fields in
                        // order, and a parse failure leaves that value and any later ones at 0.
                        float kdlvenh = 0;
                        float kdldocao = 0;
                        float kdllebuon = 0;
                        float kdlnguon = 0;
                        try
                        { 
                            kdlvenh = float.Parse(loc_nsd.ten_db);
                            kdldocao = float.Parse(loc_nsd.ten_dbo);
                            kdllebuon = float.Parse(loc_nsd.ip);
                        }
                        catch
                        {
                        }
                        try
                        {
                            string ten_sv;
                            ten_sv = loc_nsd.ten_sv;
                            // Two specific template names replace ten_sv with a fixed image file
                            // name.
                            if (ten_mau == "DT_KH_CT_231_1") ten_sv = "az.png";
                            if (ten_mau == "DT_KH_CT_101_1") ten_sv = "TDT.png";
                            duongdan = c_excelmau.InputExcelUrl_Email(ds, ten_mau + ".xml", "output/", ref file, ten_sv, kdlvenh, kdldocao, kdllebuon, kdlnguon);
                            //duongdan:tinh toán tạo ra đường dẫn.
                        }
                        catch (Exception)
                        {
                            // The rethrow hands the error to the catch below, which shows its
                            // message and leaves duongdan empty.
                            throw;
                        }
                    }
                    catch (Exception exx)
                    {
                        MessageBox.Show(exx.Message);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure outside the inner catches, such as a procedure error or a malformed
                // ngay_ht, shows this message and returns "".
                MessageBox.Show("Lỗi: Không có số liệu");
            }
            return duongdan;
        }
    }
}
