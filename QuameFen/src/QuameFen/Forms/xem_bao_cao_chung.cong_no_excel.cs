/*
 * Builds a customer statement of account for one date range and customer, then exports it to a
 * spreadsheet template, prints it, or shows it as a report. It reads the detail rows from a stored
 * procedure chosen by the session's unit code (nsd.ma_dvi). It takes per-column figures from
 * Cthuvien.bang.Fn_TIM_TONG, and for some units it nudges row values by one unit so that they
 * match a derived total. It then fills a one-row header table (CH) beside a copy of the detail
 * rows (BK) in a DataSet, and hands that DataSet to c_excelmau or BC_KT. Many header cells are
 * written by column position, so the order in which dt2's columns are added must stay in step with
 * those indexes.
 */
using System;
using QuameFen.Forms;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using System.Data;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms;
using GMap.NET;


using DevComponents.DotNetBar;
using System.Runtime.CompilerServices;
using RestSharp;
using Cthuvien;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_chung : Cthuvien.fnhap
    {
       /// <summary>
       /// b_kieu selects the output: "E" exports through c_excelmau, "I" prints through
       /// c_excelmau.PrintExcel, and any other value opens a BC_KT report. An exception that no
       /// inner handler catches ends in the generic message box at the bottom of the method.
       /// </summary>
       private void cong_no_excel(string b_kieu)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();                
                DataTable dt_tt = new DataTable();
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                // The checkbox states are sent to the stored procedure as one-letter or digit
                // flags. b_ten is "C" when m_ten_bao_cao is "cong_no_ps", "T" when it is
                // "cong_no_treo", and "K" for anything else.
                string b_tt = "0";
                if (chk_tt.Checked == true) b_tt = "1";
                string b_ck = "0";
                if (chk_khtong.Checked == true) b_ck = "1";
                string b_hthuc = "K";
                if (chk_tct.Checked == true) b_hthuc = "C";
                string b_ten = "K";
                if (m_ten_bao_cao == "cong_no_ps") b_ten = "C";
                if (m_ten_bao_cao == "cong_no_treo") b_ten = "T";
                
                // The procedure parameters are positional, so this order must match the procedure
                // signature. Both dates are converted from the text boxes with CNG_SO before they
                // are passed.
                object[] v_ked = new object[] { Cthuvien.chuyen.CNG_SO(ngay_d.Text), Cthuvien.chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, b_tt, kvuc.Value.ToString(), b_ck, b_hthuc, b_ten };
                // Unit 230 appends two more parameters, the partner code and a 0/1 new-customer
                // flag, to match its own procedure VTAI_BC_CONG_NO_CTIET_230.
                if (nsd.ma_dvi == "230")
                {
                    string doi_tac = "";
                    if (dr_doitac.Text != "")
                    {
                        // The partner code is read only when the partner dropdown shows text;
                        // otherwise an empty code is sent.
                        doi_tac = dr_doitac.SelectedRow.Cells["ma"].Text;
                    }
                    int b_moi = 0;
                    if (chk_kh_moi.Checked == true)
                    {
                        b_moi = 1;
                    }
                    v_ked = new object[] { Cthuvien.chuyen.CNG_SO(ngay_d.Text), Cthuvien.chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, b_tt, kvuc.Value.ToString(), b_ck, b_hthuc, b_ten, doi_tac, b_moi };
                }
                
                
                // Picks the detail procedure by unit code, with a default for units not listed.
                // For unit 720 this choice is replaced below.
                string v_lenh = "CPN_BC_CONG_NO_CTIET";
                if (nsd.ma_dvi == "250") v_lenh = "CPN_BC_CONG_NO_CTIET_250";
                if (nsd.ma_dvi == "230") v_lenh = "VTAI_BC_CONG_NO_CTIET_230";
                if (nsd.ma_dvi == "300") v_lenh = "CPN_BC_CONG_NO_CTIET_300";
                // Unit 720 adds the selected template value (dr_mau) as a ninth parameter.
                // Templates "2" and "3" read from the _qt procedure, and any other value reads
                // from the plain 720 procedure.
                if (nsd.ma_dvi == "720")
                {
                    string b_mau = dr_mau.Value.ToString();
                    if (b_mau =="2" || b_mau == "3")
                    {
                        v_ked = new object[] { Cthuvien.chuyen.CNG_SO(ngay_d.Text), Cthuvien.chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, b_tt, kvuc.Value.ToString(), b_ck, b_hthuc, b_ten, b_mau };
                        v_lenh = "CPN_BC_CONG_NO_CTIET_720_qt";
                        dt = Cthuvien.dbsql.Fdt_LKE(v_ked, v_lenh);
                    }    
                    else
                    {
                        v_ked = new object[] { Cthuvien.chuyen.CNG_SO(ngay_d.Text), Cthuvien.chuyen.CNG_SO(ngay_c.Text), ma_kh.Text, b_tt, kvuc.Value.ToString(), b_ck, b_hthuc, b_ten, b_mau };
                        v_lenh = "CPN_BC_CONG_NO_CTIET_720";
                        dt = Cthuvien.dbsql.Fdt_LKE(v_ked, v_lenh);
                    }
                       
                }else
                {
                    // Every unit other than 720 runs the procedure chosen above with the array
                    // built for it.
                    dt = Cthuvien.dbsql.Fdt_LKE(v_ked, v_lenh);
                }
                
                string sday = "";
                double ttoan_kl = 0;
                double ttoan_cuoc_chinh = 0;
                double ttoan_cước_phu = 0;
                double ttoan_tong = 0;
                double ttoan_ppnl = 0;
                double ttoan_vat = 0;
                double ttoan_phi = 0;
                double ttoan_dthu = 0;
                double ttoan_ppnl_tn = 0;
                double ttoan_ppnl_qt = 0;
                double ttoan_tong_chua_vat = 0;
                double ttoan_tong_chua_vat_tn = 0;
                double ttoan_cuoc_chinh_tt = 0;
                double ttoan_cuoc_hx = 0;
                double ttoan_tong_cuoc_qt = 0;
                double ttoan_p_phi_qt = 0;
                double ttoan_vat_qt = 0;
                double ttoan_dthu_qt = 0;
                double ttoan_tong_phi_qt = 0;
                double ttoan_tong_phi_qd = 0;
                double ttoan_cod = 0;
                double ttoan_vat_ht = 0;
                double ttoan_tong_phi_ht = 0;
                double ttoan_dthu_tt = 0;
                double ttoan_cc_bs = 0;
                double ttoan_tong_phi_tt = 0;
                double ttoan_vat_tt = 0;
                double ttoan_lam_tron = 0;
                double ttoan_ck_vat = 0;
                // Each ttoan_ value is the figure Fn_TIM_TONG gives for one column of dt, read
                // before any row adjustment below. Later changes to dt rows are not carried back
                // into these variables.
                ttoan_kl = Cthuvien.bang.Fn_TIM_TONG(dt, "kluong");
                ttoan_cuoc_chinh = Cthuvien.bang.Fn_TIM_TONG(dt, "cuoc_chinh");
                ttoan_cuoc_chinh_tt = Cthuvien.bang.Fn_TIM_TONG(dt, "cuoc_chinh_tt");
                ttoan_cuoc_hx = Cthuvien.bang.Fn_TIM_TONG(dt, "cuoc_hx");
                ttoan_cước_phu = Cthuvien.bang.Fn_TIM_TONG(dt, "phu_phi");
                ttoan_tong = Cthuvien.bang.Fn_TIM_TONG(dt, "tong");
                ttoan_ppnl = Cthuvien.bang.Fn_TIM_TONG(dt, "ppnl");                
                ttoan_vat = Cthuvien.bang.Fn_TIM_TONG(dt, "vat");
                // phi is rounded to a whole number here so that it can be compared with
                // tong_phi_tt in the units 530–532 block.
                ttoan_phi = Math.Round(Cthuvien.bang.Fn_TIM_TONG(dt, "phi"));
                ttoan_dthu = Cthuvien.bang.Fn_TIM_TONG(dt, "dthu");
                ttoan_ppnl_tn = Cthuvien.bang.Fn_TIM_TONG(dt, "ppnl_tn");
                ttoan_ppnl_qt = Cthuvien.bang.Fn_TIM_TONG(dt, "ppnl_qt");
                // Derived subtotals: cuoc_chinh + ppnl + phu_phi, and cuoc_chinh + phu_phi without
                // ppnl.
                ttoan_tong_chua_vat = ttoan_cuoc_chinh + ttoan_ppnl + ttoan_cước_phu;
                ttoan_tong_chua_vat_tn = ttoan_cuoc_chinh + ttoan_cước_phu;
                ttoan_tong_cuoc_qt = Cthuvien.bang.Fn_TIM_TONG(dt, "tong_cuoc_qt");
                ttoan_p_phi_qt = Cthuvien.bang.Fn_TIM_TONG(dt, "p_phi_qt");
                ttoan_vat_qt =Cthuvien.bang.Fn_TIM_TONG(dt, "vat_qt");
                ttoan_dthu_qt =Cthuvien.bang.Fn_TIM_TONG(dt, "dthu_qt");
                ttoan_tong_phi_qt =Cthuvien.bang.Fn_TIM_TONG(dt, "tong_phi_qt");
                ttoan_tong_phi_qd =Cthuvien.bang.Fn_TIM_TONG(dt, "tong_phi_qd");
                ttoan_cod = Cthuvien.bang.Fn_TIM_TONG(dt, "cod");
                // VAT at 10% on tong_phi_qd, using Math.Round's default banker's rounding.
                // Example: 12,345 gives 1,234.5, which rounds to 1,234, so tong_phi_ht = 13,579.
                ttoan_vat_ht = Math.Round( ttoan_tong_phi_qd * 0.1,0);
                ttoan_tong_phi_ht = ttoan_tong_phi_qd + ttoan_vat_ht;
                ttoan_cc_bs = Cthuvien.bang.Fn_TIM_TONG(dt, "cc_bs");
                ttoan_ck_vat = Cthuvien.bang.Fn_TIM_TONG(dt, "ck_vat");
                // Unit 100 takes the rounded vat figure as is. Every other unit derives VAT as the
                // 10% part of a VAT-inclusive amount, rounding halves away from zero. Example:
                // dthu 1,100,000 gives vat_tt 100,000 and tong_phi_tt 1,000,000.
                if (nsd.ma_dvi == "100")
                {
                    ttoan_vat_tt = Math.Round(ttoan_vat);

                }
                else
                {
                    ttoan_vat_tt = Math.Round(ttoan_dthu / 11, 0, MidpointRounding.AwayFromZero);
                }
                

                // dthu_tt keeps the unmodified dthu figure. ttoan_dthu itself may be changed later
                // for units 750/751.
                ttoan_dthu_tt = ttoan_dthu;
                ttoan_tong_phi_tt = ttoan_dthu - ttoan_vat_tt;
                // Unit 689 brings the rows' tong into line with tong_phi_tt. It shifts tong and
                // cuoc_chinh by one unit in each of the first few rows, and only when the
                // difference is smaller than the row count.
                if (nsd.ma_dvi == "689")
                {

                    if (ttoan_tong < ttoan_tong_phi_tt)
                    {
                        // The difference goes through ToString and int.Parse. int.Parse accepts
                        // only the text of a whole number, so a fractional difference throws, and
                        // the outer catch shows the generic message.
                        int cc_cuoc = int.Parse((ttoan_tong_phi_tt - Math.Round(ttoan_tong)).ToString());
                        if (cc_cuoc < dt.Rows.Count)
                        {
                            // One unit is added per row, starting at row 0. Example: tong 999,998
                            // against tong_phi_tt 1,000,000 gives cc_cuoc 2, so rows 0 and 1 each
                            // gain 1 in tong and cuoc_chinh.
                            for (int m = 0; m < cc_cuoc; m++)
                            {
                                if (m < dt.Rows.Count)
                                {
                                    dt.Rows[m]["tong"] = int.Parse(dt.Rows[m]["tong"].ToString()) + 1;
                                    dt.Rows[m]["cuoc_chinh"] = int.Parse(dt.Rows[m]["cuoc_chinh"].ToString()) + 1;
                                }
                                else
                                {
                                    m = cc_cuoc;

                                }
                            }
                        }
                    }

                    // This is the reverse case. Each cell is first parsed as a double and rounded
                    // before 1 is subtracted, so a row value with decimals does not make int.Parse
                    // throw here.
                    if (ttoan_tong > ttoan_tong_phi_tt)
                    {

                        int cc_cuoc = int.Parse((Math.Round(ttoan_tong) - ttoan_tong_phi_tt).ToString());
                        if (cc_cuoc < dt.Rows.Count)
                        {
                            for (int m = 0; m < cc_cuoc; m++)
                            {
                                if (m < dt.Rows.Count)
                                {
                                    dt.Rows[m]["tong"] = int.Parse((Math.Round(double.Parse(dt.Rows[m]["tong"].ToString()))).ToString()) - 1;
                                    dt.Rows[m]["cuoc_chinh"] = int.Parse((Math.Round(double.Parse(dt.Rows[m]["cuoc_chinh"].ToString()))).ToString()) - 1;
                                }
                                else
                                {
                                    m = cc_cuoc;

                                }
                            }

                        }
                    }
                }
                else if (nsd.ma_dvi == "530" || nsd.ma_dvi == "531" || nsd.ma_dvi == "532")
                {
                    if (ttoan_phi < ttoan_tong_phi_tt)
                    {
                        int cc_cuoc = int.Parse((ttoan_tong_phi_tt - ttoan_phi).ToString());
                        if (cc_cuoc < dt.Rows.Count)
                        {
                            for (int m = 0; m < cc_cuoc; m++)
                            {
                                if (m < dt.Rows.Count)
                                {
                                    dt.Rows[m]["phi"] = int.Parse(dt.Rows[m]["phi"].ToString()) + 1;
                                    dt.Rows[m]["ppnl"] = int.Parse(dt.Rows[m]["ppnl"].ToString()) + 1;
                                }
                                else
                                {
                                    m = cc_cuoc;

                                }
                            }
                        }
                    }

                    if (ttoan_phi > ttoan_tong_phi_tt)
                    {
                        int cc_cuoc = int.Parse((ttoan_phi - ttoan_tong_phi_tt).ToString());
                        if (cc_cuoc < dt.Rows.Count)
                        {
                            for (int m = 0; m < cc_cuoc; m++)
                            {
                                if (m < dt.Rows.Count)
                                {
                                    dt.Rows[m]["phi"] = int.Parse(dt.Rows[m]["phi"].ToString()) - 1;
                                    dt.Rows[m]["ppnl"] = int.Parse(dt.Rows[m]["ppnl"].ToString()) - 1;
                                }
                                else
                                {
                                    m = cc_cuoc;

                                }
                            }

                        }
                    }
                }
                else if (nsd.ma_dvi == "141")
                {
                    if (ttoan_vat < ttoan_vat_tt)
                    {
                        int cc_cuoc = int.Parse((ttoan_vat_tt - ttoan_vat).ToString());
                        if (cc_cuoc < dt.Rows.Count)
                        {
                            for (int m = 0; m < cc_cuoc; m++)
                            {
                                if (m < dt.Rows.Count)
                                {
                                    dt.Rows[m]["vat"] = int.Parse(dt.Rows[m]["vat"].ToString()) + 1;
                                    dt.Rows[m]["ppnl"] = int.Parse(dt.Rows[m]["ppnl"].ToString()) - 1;
                                }
                                else
                                {
                                    m = cc_cuoc;

                                }
                            }
                        }
                    }

                    if (ttoan_vat > ttoan_vat_tt)
                    {
                        int cc_cuoc = int.Parse((ttoan_vat - ttoan_vat_tt).ToString());
                        if (cc_cuoc < dt.Rows.Count)
                        {
                            for (int m = 0; m < cc_cuoc; m++)
                            {
                                if (m < dt.Rows.Count)
                                {
                                    dt.Rows[m]["vat"] = int.Parse(dt.Rows[m]["vat"].ToString()) - 1;
                                    dt.Rows[m]["ppnl"] = int.Parse(dt.Rows[m]["ppnl"].ToString()) + 1;
                                }
                                else
                                {
                                    m = cc_cuoc;

                                }
                            }

                        }
                    }
                }
                // cc_ppnl is read after the adjustments above, unlike the figures computed
                // earlier.
                ttoan_lam_tron =Cthuvien.bang.Fn_TIM_TONG(dt, "cc_ppnl");
                int stt = 0;
                // Rows with an empty so_hieu keep their existing stt. All other rows are numbered
                // 1, 2, 3… in row order, skipping the empty-so_hieu rows.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["so_hieu"].ToString() == "")
                    {
                        dt.Rows[i]["stt"] = dt.Rows[i]["stt"];
                    }
                    else
                    {
                        dt.Rows[i]["stt"] = stt +1;
                        stt++;
                    }
                    

                    // ngay_ht is expected as yyyyMMdd and is rewritten as dd/MM/yyyy. A value
                    // shorter than eight characters makes Substring throw, which ends in the outer
                    // catch.
                    sday = dt.Rows[i]["ngay_ht"].ToString();
                    dt.Rows[i]["ngay_ht"] = ( sday.Substring(6, 2) + "/" + sday.Substring(4, 2) + "/" + sday.Substring(0, 4));
                }
                // The report receives a copy named BK. dt itself is still read later for units
                // 154/229.
                dt_tt = dt.Copy();
                dt_tt.TableName = "BK";
                ds.Tables.Add(dt_tt);

                // Customer details (mst, so_dt, lien_he, ten, dchi, ten_tat and others) come from
                // CPN_MA_KH_CT as the first row of dt1. Many reads of dt1.Rows[0] below sit in
                // their own try blocks because this table may have no row.
                object[] v_ked1 = new object[]
                 { ma_kh.Text};
                DataTable dt1 = new DataTable();
                DataTable dt2 = new DataTable();
                // These ten base columns occupy positions 0–9, and every positional write below
                // assumes them. If the lookup throws first, dt2 has neither its name nor these
                // columns.
                try
                {
                    dt1 = Cthuvien.dbsql.Fdt_LKE(v_ked1, "CPN_MA_KH_CT");
                    dt2.TableName = "CH";
                    dt2.Columns.Add("ngay_d", typeof(string));
                    dt2.Columns.Add("ngay_c", typeof(string));
                    dt2.Columns.Add("ma_kh", typeof(string));
                    dt2.Columns.Add("ten_kh", typeof(string));
                    dt2.Columns.Add("dchi", typeof(string));
                    dt2.Columns.Add("ngay_bc", typeof(string));
                    dt2.Columns.Add("ten_cty", typeof(string));
                    dt2.Columns.Add("dchi_cty", typeof(string));
                    dt2.Columns.Add("ngaybc", typeof(string));
                    dt2.Columns.Add("ten_tat", typeof(string));
                }
                catch
                {

                }
                
               
                // In the "E" branch the named columns take positions 10–47 in this order (kluong =
                // 10 … dthu_chu_hbb = 47), and the indexed writes below follow that numbering.
                // dien_thoai is added at 48 only for units 802/803.
                if (b_kieu == "E")
                {
                    dt2.Columns.Add("kluong", typeof(string));
                    dt2.Columns.Add("cuoc_chinh", typeof(string));
                    dt2.Columns.Add("phu_phi", typeof(string));
                    dt2.Columns.Add("tong", typeof(string));
                    dt2.Columns.Add("ppnl", typeof(string));
                    dt2.Columns.Add("vat", typeof(string));
                    dt2.Columns.Add("dthu", typeof(string));

                    dt2.Columns.Add("mst", typeof(string));
                    dt2.Columns.Add("tong_phi", typeof(string));
                    dt2.Columns.Add("so_dt", typeof(string));
                    dt2.Columns.Add("tong_cc_pp", typeof(string));
                    dt2.Columns.Add("ppnl_tn", typeof(string));
                    dt2.Columns.Add("ppnl_qt", typeof(string));
                    dt2.Columns.Add("cuoc_chinh_tt", typeof(string));
                    dt2.Columns.Add("cuoc_hx", typeof(string));
                    dt2.Columns.Add("dthu_chu", typeof(string));
                    dt2.Columns.Add("tong_cuoc_qt", typeof(string));
                    dt2.Columns.Add("p_phi_qt", typeof(string));
                    dt2.Columns.Add("vat_qt", typeof(string));
                    dt2.Columns.Add("dthu_qt", typeof(string));
                    dt2.Columns.Add("tong_phi_qt", typeof(string));
                    dt2.Columns.Add("tong_phi_qd", typeof(string));
                    dt2.Columns.Add("tong_vat_xl", typeof(string));
                    dt2.Columns.Add("tong_dt_xl", typeof(string));
                    dt2.Columns.Add("tong_cc_bs", typeof(string));
                    dt2.Columns.Add("dt_lam_tron", typeof(string));
                    dt2.Columns.Add("phi_lam_tron", typeof(string));
                    dt2.Columns.Add("vat_lam_tron", typeof(string));
                    dt2.Columns.Add("dt_lam_tron_chu", typeof(string));
                    dt2.Columns.Add("tong_cc_ppnl", typeof(string));
                    dt2.Columns.Add("lien_he", typeof(string));
                    dt2.Columns.Add("cod", typeof(string));
                    dt2.Columns.Add("phi", typeof(string));
                    dt2.Columns.Add("dchi_lh", typeof(string));                   
                    dt2.Columns.Add("tong_dt_cod", typeof(string));
                    dt2.Columns.Add("tong_dt_cod_chu", typeof(string));
                    dt2.Columns.Add("tong_sl", typeof(string));
                    dt2.Columns.Add("dthu_chu_hbb", typeof(string));
                    if (nsd.ma_dvi == "802" || nsd.ma_dvi == "803")
                    {
                        dt2.Columns.Add("dien_thoai", typeof(string));
                    }
                }
                else
                {
                    dt2.Columns.Add("mst", typeof(string));
                    dt2.Columns.Add("so_dt", typeof(string));
                    dt2.Columns.Add("lien_he", typeof(string));
                    dt2.Columns.Add("tong_vat_xl", typeof(string));
                    dt2.Columns.Add("tong_dt_xl", typeof(string));
                    dt2.Columns.Add("dthu_chu", typeof(string));
                }
                // dt2 holds a single row, and every later header write goes to Rows[0].
                dt2.Rows.Add();
                if (b_kieu == "E") {
                    
                    // Each group of cells sits in its own try block, so a failure leaves the rest
                    // of that group empty but the later groups still run.
                    try
                    {
                        try
                        {
                            // Index 47 holds the amount spelled out in words by Fs_SO_CHU. Unit
                            // 751 spells tong_chua_vat plus 10%: 1,000,000 gives 1,100,000. Other
                            // units spell dthu.
                            if (nsd.ma_dvi == "751")
                            {
                                double dt_kotra_vat = 0;
                                double ck_tra_vat = Cthuvien.bang.Fn_TIM_TONG(dt, "tong_chua_vat");
                                dt_kotra_vat = ck_tra_vat + ck_tra_vat * 0.1;
                                dt2.Rows[0][47] = Cthuvien.chuyen.Fs_SO_CHU("VND", dt_kotra_vat.ToString(), "đồng");
                            }
                            else
                            {
                                dt2.Rows[0][47] = Cthuvien.chuyen.Fs_SO_CHU("VND", ttoan_dthu.ToString(), "đồng");
                            }

                        }
                        catch
                        {

                        }              
                        // tong_sl is the count of all detail rows, including rows with an empty
                        // so_hieu.
                        dt2.Rows[0][46] = dt.Rows.Count;
                        dt2.Rows[0][10] = Cthuvien.chuyen.SO_CSO(ttoan_kl, 1);
                        dt2.Rows[0][11] = Cthuvien.chuyen.SO_CSO(ttoan_cuoc_chinh, 1);
                        dt2.Rows[0][12] = Cthuvien.chuyen.SO_CSO(ttoan_cước_phu, 1);
                        dt2.Rows[0][13] = Cthuvien.chuyen.SO_CSO(ttoan_tong, 1);
                        dt2.Rows[0][14] = Cthuvien.chuyen.SO_CSO(ttoan_ppnl, 1);
                        dt2.Rows[0][15] = Cthuvien.chuyen.SO_CSO(ttoan_vat, 1);
                        // Unit 710 replaces the tong and vat cells written just above with a split
                        // of dthu at 10% VAT. Example: dthu 1,100,000 gives tong 1,000,000 and vat
                        // 100,000.
                        if (nsd.ma_dvi == "710") {
                            ttoan_tong = Math.Round(ttoan_dthu / 1.1, 0);
                            ttoan_vat = ttoan_dthu - ttoan_tong;
                            dt2.Rows[0][15] = Cthuvien.chuyen.SO_CSO(ttoan_vat, 1);
                            dt2.Rows[0][13] = Cthuvien.chuyen.SO_CSO(ttoan_tong, 1);
                        }
                        dt2.Rows[0][16] = Cthuvien.chuyen.SO_CSO(ttoan_dthu, 1);
                    }
                    catch (Exception)
                    {
                        
                    }
                    try
                    {
                        try
                        {
                            // mst and so_dt each fall back to an empty string when the customer
                            // row is missing, so the cells after them in this group still get
                            // written.
                            dt2.Rows[0][17] = dt1.Rows[0]["mst"].ToString();
                        }
                        catch
                        {
                            dt2.Rows[0][17] = "";
                        }                       
                        // Index 18 is the tong_phi column, but it receives the tong_chua_vat
                        // subtotal.
                        dt2.Rows[0][18] = Cthuvien.chuyen.SO_CSO(ttoan_tong_chua_vat, 1);
                        try
                        {
                            dt2.Rows[0][19] = dt1.Rows[0]["so_dt"].ToString();
                        }
                        catch
                        {
                            dt2.Rows[0][19] = "";
                        }                       
                        dt2.Rows[0][20] = Cthuvien.chuyen.SO_CSO(ttoan_tong_chua_vat_tn, 1);
                        dt2.Rows[0][21] = Cthuvien.chuyen.SO_CSO(ttoan_ppnl_tn, 1);
                        dt2.Rows[0][22] = Cthuvien.chuyen.SO_CSO(ttoan_ppnl_qt, 1);
                        dt2.Rows[0][23] = Cthuvien.chuyen.SO_CSO(ttoan_cuoc_chinh_tt, 1);
                        dt2.Rows[0][24] = Cthuvien.chuyen.SO_CSO(ttoan_cuoc_hx, 1);
                        // Units 750/751 overwrite ttoan_dthu before spelling it. That changed
                        // value also feeds the COD cells at 44–45 further down.
                        if (nsd.ma_dvi == "750" || nsd.ma_dvi == "751")
                        {
                            if (ma_kh.Text == "VTC")
                            {
                                double vat_ht = 0;
                                double ck_chk = 0;
                                double ck_chk1 = 0;
                                double dthu_vat_ht = 0;
                                // For customer VTC the code strips 10%, divides by 1.2, takes 5%
                                // of that, and deducts it from dthu. Example: 1,320,000 →
                                // 1,200,000 → 1,000,000, giving 50,000 to deduct and a new dthu of
                                // 1,270,000.
                                ck_chk = ttoan_dthu / 1.1;
                                ck_chk1 = ck_chk / 1.2;
                                vat_ht = ck_chk1 * 0.05;
                                dthu_vat_ht = ttoan_dthu - vat_ht;
                                ttoan_dthu = dthu_vat_ht;
                                dt2.Rows[0][25] = Cthuvien.chuyen.Fs_SO_CHU("VND", ttoan_dthu.ToString(), "đồng");
                            }
                            else
                            {
                                // Removes the 10% VAT, subtracts the ck_vat figure, and adds 10%
                                // back. Example: dthu 1,100,000 with ck_vat 100,000 gives
                                // (1,000,000 − 100,000) × 1.1 = 990,000.
                                ttoan_dthu = ttoan_dthu / 1.1-ttoan_ck_vat;
                                ttoan_dthu = ttoan_dthu * 1.1;
                                dt2.Rows[0][25] = Cthuvien.chuyen.Fs_SO_CHU("VND", ttoan_dthu.ToString(), "đồng");
                            }                            
                        }else if (nsd.ma_dvi == "840" || nsd.ma_dvi == "841" || nsd.ma_dvi == "842")
                        {
                            // Units 840–842 spell tong plus 10% without changing ttoan_dthu.
                            // Example: tong 2,000,000 is spelled as 2,200,000.
                            double ck_cuoc = 0;
                            double vat_h = 0;
                            double ttoan_dthu_h = 0;
                            ck_cuoc = Cthuvien.bang.Fn_TIM_TONG(dt, "tong");
                            vat_h = ck_cuoc * 0.1;
                            ttoan_dthu_h = ck_cuoc + vat_h;
                            dt2.Rows[0][25] = Cthuvien.chuyen.Fs_SO_CHU("VND", ttoan_dthu_h.ToString(), "đồng");
                        }
                        else
                        {
                            dt2.Rows[0][25] = Cthuvien.chuyen.Fs_SO_CHU("VND", ttoan_dthu.ToString(), "đồng");
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        // The _qt figures are formatted with SO_CSO's second argument set to 2,
                        // while the others use 1.
                        dt2.Rows[0][26] = Cthuvien.chuyen.SO_CSO(ttoan_tong_cuoc_qt, 2);
                        dt2.Rows[0][27] = Cthuvien.chuyen.SO_CSO(ttoan_p_phi_qt, 2);
                        dt2.Rows[0][28] = Cthuvien.chuyen.SO_CSO(ttoan_vat_qt, 2);
                        dt2.Rows[0][29] = Cthuvien.chuyen.SO_CSO(ttoan_dthu_qt, 2);
                        dt2.Rows[0][30] = Cthuvien.chuyen.SO_CSO(ttoan_tong_phi_qt, 2);
                        dt2.Rows[0][31] = Cthuvien.chuyen.SO_CSO(ttoan_tong_phi_qd, 1);
                        dt2.Rows[0][32] = Cthuvien.chuyen.SO_CSO(ttoan_vat_ht, 1);
                        dt2.Rows[0][33] = Cthuvien.chuyen.SO_CSO(ttoan_tong_phi_ht, 1);
                        dt2.Rows[0][34] = Cthuvien.chuyen.SO_CSO(ttoan_cc_bs, 1);
                        dt2.Rows[0][35] = Cthuvien.chuyen.SO_CSO(ttoan_dthu_tt, 1);
                        // Units 750/751 spell dthu_tt minus ck_vat. dthu_tt was taken before
                        // ttoan_dthu was modified above, so it starts from the original figure.
                        if (nsd.ma_dvi == "750" ||nsd.ma_dvi == "751")
                        {
                            double ck_cuoc = 0;
                            ck_cuoc = ttoan_dthu_tt - ttoan_ck_vat;
                            dt2.Rows[0][38] = Cthuvien.chuyen.Fs_SO_CHU("VND", ck_cuoc.ToString(), "đồng");
                        }
                        else
                        {
                            // Other units ask CPN_HOI_VAT whether this customer carries VAT. When
                            // the first cell of the result is "C", VAT is 10% of tong with
                            // banker's rounding; otherwise it is 0.
                            double ck_cuoc = 0;
                            double ck_vat = 0;
                            double dthu = 0;
                            ck_cuoc = Cthuvien.bang.Fn_TIM_TONG(dt, "tong");
                            string b_hoi_vat = "K";
                            object[] v_ked2 = new object[]
                                 { ma_kh.Text};
                            DataTable dt3 = new DataTable();
                            try
                            {
                                dt3 = Cthuvien.dbsql.Fdt_LKE(v_ked2, "CPN_HOI_VAT");
                                if (dt3.Rows.Count > 0)
                                {
                                    if (dt3.Rows[0][0].ToString() == "C")
                                    {
                                        b_hoi_vat = "C";
                                    }
                                }
                                if (b_hoi_vat == "C")
                                {
                                    // Example: tong 1,234,567 gives VAT 123,457 and dthu
                                    // 1,358,024. If the lookup throws, both stay 0 and the spelled
                                    // amount is zero.
                                    ck_vat = Math.Round(ck_cuoc * 0.1);
                                }
                                else
                                {
                                    ck_vat = 0;
                                }
                                dthu = ck_cuoc + ck_vat;
                            }
                            catch (Exception)
                            {

                            }
                            // Writing "vat" by name replaces the value set at index 15 earlier,
                            // because both refer to the same column.
                            dt2.Rows[0]["vat"] = ck_vat;
                            dt2.Rows[0][38] = Cthuvien.chuyen.Fs_SO_CHU("VND", dthu.ToString(), "đồng");                           
                        }
                        dt2.Rows[0][36] = Cthuvien.chuyen.SO_CSO(ttoan_tong_phi_tt, 1);
                        dt2.Rows[0][37] = Cthuvien.chuyen.SO_CSO(ttoan_vat_tt, 1);
                        dt2.Rows[0][39] = Cthuvien.chuyen.SO_CSO(ttoan_lam_tron, 1);
                        // A missing customer row throws here, which leaves lien_he, cod and phi
                        // empty for this group only.
                        dt2.Rows[0][40] = dt1.Rows[0]["lien_he"].ToString();
                        dt2.Rows[0][41] = ttoan_cod;
                        dt2.Rows[0][42] = ttoan_phi;

                    }
                    catch
                    {

                    }
                    try
                    {
                        // The net-of-COD amount uses ttoan_dthu as it stands after any 750/751
                        // change. Example: dthu 1,000,000 with cod 300,000 gives 700,000, both as
                        // a number and in words.
                        dt2.Rows[0][43] = dt1.Rows[0]["dchi_lh"].ToString();
                        dt2.Rows[0][44] = Cthuvien.chuyen.SO_CSO(ttoan_dthu - ttoan_cod, 1);
                        dt2.Rows[0][45] = Cthuvien.chuyen.Fs_SO_CHU("VND", (ttoan_dthu - ttoan_cod).ToString(), "đồng");
                    }
                    catch
                    {

                    }                    
                }
                else
                {
                    // These reads are not guarded, so a missing customer row ends in the outer
                    // catch and the generic message.
                    dt2.Rows[0][10] = dt1.Rows[0]["mst"].ToString();
                    dt2.Rows[0][11] = dt1.Rows[0]["so_dt"].ToString();
                    dt2.Rows[0][12] = dt1.Rows[0]["lien_he"].ToString();
                    dt2.Rows[0][13] = Cthuvien.chuyen.SO_CSO(ttoan_vat_ht, 1);
                    dt2.Rows[0][14] = Cthuvien.chuyen.SO_CSO(ttoan_tong_phi_ht, 1);
                    dt2.Rows[0][15] = Cthuvien.chuyen.Fs_SO_CHU("VND", ttoan_dthu.ToString(), "đồng");

                }
                // Columns 0–2 get the raw date texts and customer code first. Some units then
                // overwrite "ngay_d", which is column 0, with a sentence, so this step must come
                // before those.
                dt2.Rows[0][0] = ngay_d.Text;
                dt2.Rows[0][1] = ngay_c.Text;
                dt2.Rows[0][2] = ma_kh.Text;
                try
                {
                    if (nsd.ma_dvi == "740" || nsd.ma_dvi == "741")
                    {
                        dt2.Rows[0][3] = "Tên khách hàng (Customer's name): " + dt1.Rows[0]["ten"].ToString() ;
                        dt2.Rows[0][4] = "Địa chỉ (Address): " + dt1.Rows[0]["dchi"].ToString();
                        // Writing "mst" by name works in both branches because each adds an mst
                        // column.
                        dt2.Rows[0]["mst"] = "Mã số thuế /Tax code: " + dt1.Rows[0]["mst"].ToString();
                        dt2.Rows[0]["ngay_d"] = "Cước phí từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
                    }else if (nsd.ma_dvi == "760" || nsd.ma_dvi == "761")
                    {
                        dt2.Rows[0][3] = "Kính gửi:" + dt1.Rows[0]["ten"].ToString();
                        dt2.Rows[0][4] = "Địa chỉ:" + dt1.Rows[0]["dchi"].ToString();
                        dt2.Rows[0]["mst"] = "MST:" + dt1.Rows[0]["mst"].ToString();
                    }
                    else
                    {
                        dt2.Rows[0][3] = dt1.Rows[0]["ten"].ToString();
                        dt2.Rows[0][4] = dt1.Rows[0]["dchi"].ToString();
                    }
                    if (nsd.ma_dvi == "170" || nsd.ma_dvi == "171")
                    {
                        dt2.Rows[0]["ngay_d"] = "Cước phí từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text ;
                    }
                    if (nsd.ma_dvi == "180" || nsd.ma_dvi == "181" || nsd.ma_dvi == "182")
                    {
                        dt2.Rows[0]["ngay_d"] = "Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
                    }
                    if (nsd.ma_dvi == "760" || nsd.ma_dvi == "761")
                    {
                        dt2.Rows[0]["ngay_d"] = "Bảng kê chi tiết công nợ " + ngay_d.Text + " - " + ngay_c.Text;
                    }
                    // ngay_bc defaults to today as dd/MM/yyyy. Unit 320 replaces it below with a
                    // worded form, and that write is outside any try block.
                    dt2.Rows[0][5] = DateTime.Now.ToString("dd/MM/yyyy");
                }
                catch
                {

                }
                if (nsd.ma_dvi == "320")
                {
                    dt2.Rows[0][5] = " Ngày " + DateTime.Now.ToString("dd") + " tháng " + DateTime.Now.ToString("MM") + " năm " + DateTime.Now.ToString("yyyy");
                }
                if (nsd.ma_dvi == "802")
                {
                    try
                    {
                        // Unit 802 rewrites ngay_bc from the end date, reading day, month and year
                        // at fixed positions of a dd/MM/yyyy text. A shorter text is ignored by
                        // the catch.
                        string b_ngay_c = ngay_c.Text;
                        dt2.Rows[0]["ngay_bc"] = "ngày " + b_ngay_c.Substring(0, 2)+
                        " tháng " + b_ngay_c.Substring(3, 2) + " năm " + b_ngay_c.Substring(6, 4);
                    }
                    catch
                    {

                    }
                    
                }
                try
                {
                    // Unit name and address come from the session, and the period text in column 8
                    // has a special wording for unit 750.
                    dt2.Rows[0][6] = nsd.ten_dvi;
                    dt2.Rows[0][7] = nsd.dchi_dvi;
                    if (nsd.ma_dvi == "750")
                    {
                        dt2.Rows[0][8] = "Cước phát sinh từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
                    }
                    else
                    {
                        dt2.Rows[0][8] = "(Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text + ")";
                    }

                    dt2.Rows[0][9] = dt1.Rows[0]["ten_tat"].ToString();
                }
                catch
                {

                }
               
                // The dien_thoai column exists only in the "E" branch. In other branches the write
                // throws and is ignored.
                if (nsd.ma_dvi == "802" || nsd.ma_dvi == "803")
                {
                    try
                    {
                        dt2.Rows[0]["dien_thoai"] = dt1.Rows[0]["dien_thoai"].ToString();
                    }
                    catch
                    {

                    }
                }
                // Units 154/229 in "E" mode add extra columns after the row already exists, then
                // fill them from the first detail row. An empty dt makes these reads throw and
                // ends in the outer catch.
                if(nsd.ma_dvi == "154" || nsd.ma_dvi == "229")
                {
                    if(b_kieu == "E")
                    {
                        dt2.Columns.Add("ten_bke", typeof(string));
                        dt2.Columns.Add("tenkh", typeof(string));
                        dt2.Columns.Add("tieu_de_bke", typeof(string));
                        dt2.Columns.Add("tong_cpn", typeof(double));
                        dt2.Columns.Add("tong_cpt", typeof(double));
                        dt2.Columns.Add("tong_phu", typeof(double));
                        dt2.Columns.Add("tong_ppnl", typeof(double));
                        dt2.Columns.Add("tong_vat", typeof(double));
                        dt2.Columns.Add("tong_dthu", typeof(double));
                        dt2.Columns.Add("dthu_chu_moi", typeof(String));

                        dt2.Rows[0]["ten_bke"] = dt.Rows[0]["ten_bke"].ToString();
                        dt2.Rows[0]["tenkh"] = dt.Rows[0]["tenkh"].ToString();
                        dt2.Rows[0]["tieu_de_bke"] = dt.Rows[0]["tieu_de_bke"].ToString();
                        dt2.Rows[0]["ngaybc"] = dt.Rows[0]["ngaybc"].ToString();
                        // Each total falls back to 0 when the detail cell is missing or cannot be
                        // parsed as a double.
                        try
                        {
                            dt2.Rows[0]["tong_cpn"] = double.Parse(dt.Rows[0]["tong_cuoc_cpn"].ToString());
                        }
                        catch
                        {
                            dt2.Rows[0]["tong_cpn"] = 0;
                        }
                        try
                        {
                            dt2.Rows[0]["tong_cpt"] = double.Parse(dt.Rows[0]["tong_cuoc_cpt"].ToString());
                        }
                        catch
                        {
                            dt2.Rows[0]["tong_cpt"] = 0;
                        }
                        try
                        {
                            dt2.Rows[0]["tong_phu"] = double.Parse(dt.Rows[0]["tong_cuoc_phu"].ToString());
                        }
                        catch
                        {
                            dt2.Rows[0]["tong_phu"] = 0;
                        }
                        try
                        {
                            dt2.Rows[0]["tong_ppnl"] = double.Parse(dt.Rows[0]["tong_phi"].ToString());
                        }
                        catch
                        {
                            dt2.Rows[0]["tong_ppnl"] = 0;
                        }
                        double tong_cthuoc = 0;
                        // The "vat" cell is overwritten again, this time with the vat figure
                        // formatted with 0 as SO_CSO's second argument.
                        tong_cthuoc = Cthuvien.bang.Fn_TIM_TONG(dt, "vat");
                        dt2.Rows[0]["vat"] = Cthuvien.chuyen.SO_CSO(tong_cthuoc, 0);
                        double tong_dthu = 0;
                        // VAT here is 8% of tong, rounded to whole units. Example: tong 1,000,000
                        // gives tong_vat 80,000 and tong_dthu 1,080,000.
                        double tong_cuocvat = Cthuvien.bang.Fn_TIM_TONG(dt, "tong");
                        tong_cthuoc = Math.Round(tong_cuocvat * 0.08,0);
                        try
                        {
                            dt2.Rows[0]["tong_vat"] = double.Parse(tong_cthuoc.ToString());
                        }
                        catch
                        {
                            dt2.Rows[0]["tong_vat"] = 0;
                        }
                       
                        tong_dthu = tong_cuocvat + tong_cthuoc;
                        try
                        {
                            dt2.Rows[0]["tong_dthu"] = double.Parse(tong_dthu.ToString());
                        }
                        catch
                        {
                            dt2.Rows[0]["tong_dthu"] = 0;
                        }
                        
                        dt2.Rows[0]["dthu_chu_moi"] = Cthuvien.chuyen.Fs_SO_CHU("VND", tong_dthu.ToString(), "đồng");
                    }
                }
                // After this call ds holds two tables, BK (detail rows) and CH (the header row),
                // which are passed to the output.
                dt2.AcceptChanges();
                ds.Tables.Add(dt2);
                // The template name defaults to "cong_no" and the kind to empty. The PBP_KIEU_BC
                // lookup replaces either one only when its row and column exist.
                string b_tenbc = "cong_no";
                string kieu_bc = "";
                
                try
                {
                    DataTable dt3 = Cthuvien.dbsql.Fdt_LKE("DT_KH_CT", "PBP_KIEU_BC");
                    b_tenbc = dt3.Rows[0]["ten_bc"].ToString();
                    try
                    {
                        kieu_bc = dt3.Rows[0]["kieu"].ToString();
                    }
                    catch
                    {

                    }
                }
                catch
                {
                    
                }
                try
                {
                    // A template index of 0 or -1 (no selection) keeps the base name. Any other
                    // index is appended: index 2 gives b_tenbc + "_2".
                    string a = dr_mau.SelectedIndex.ToString();
                    if(a != "0" & a != "-1")
                    {
                        b_tenbc = b_tenbc + "_" + a;
                    }
                }
                catch
                {

                }
                
                string s_path = "";
                if (b_kieu=="E")
                {
                    try
                    {
                        float v_left = 0;
                        float v_top = 0;
                        float v_right = 0;
                        // Margins are parsed in turn from session fields ten_db, ten_dbo and ip. A
                        // parse failure leaves that value and any later ones at 0.
                        try
                        {
                            v_left = float.Parse(nsd.ten_db);
                            v_top = float.Parse(nsd.ten_dbo);
                            v_right = float.Parse(nsd.ip);
                        }
                        catch
                        {

                        }
                        float left = 0;
                        try
                        {
                            // The image name defaults to the session's ten_sv and is replaced for
                            // two specific template names. Unit 530 sets the left offset to 20.
                            string f_kysohn = nsd.ten_sv;
                            if (b_tenbc == "DT_KH_CT_231_1") f_kysohn = "az.png";
                            if (b_tenbc == "DT_KH_CT_101_1") f_kysohn = "TDT.png";
                            if (nsd.ma_dvi == "530")
                            {
                                left = 20;
                            }
                            // Unit 311, or a template kind of "excel", fills an .xlsx template
                            // without the image or margin arguments. Every other case fills an
                            // .xml template with them.
                            if (nsd.ma_dvi == "311" || kieu_bc == "excel")c_excelmau.InputExcel_goc_NoExcel(ds, b_tenbc + ".xlsx", "output/",ref s_path);
                            else c_excelmau.InputExcelUrl(ds, b_tenbc + ".xml", "output/",ref s_path
                                ,f_kysohn,v_left,v_top,v_right,left);                           
                        }
                        catch (Exception)
                        {
                            // Rethrowing passes the export error to the catch below, which shows
                            // its own message instead of the generic one.
                            throw;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    
                }
                else if(b_kieu == "I")
                {
                    try
                    {
                        float v_left = 0;
                        float v_top = 0;
                        float v_right = 0;
                        float left=0;
                        try
                        {
                            v_left = float.Parse(nsd.ten_db);
                            v_top = float.Parse(nsd.ten_dbo);
                            v_right = float.Parse(nsd.ip);
                        }
                        catch
                        {

                        }
                        // Printing also uses the .xml template, and unit 154 shifts it with a left
                        // offset of 80.
                        if (nsd.ma_dvi == "154")
                        {
                            left = 80;
                        }
                        c_excelmau.PrintExcel(ds, b_tenbc + ".xml", "output/", ref s_path, nsd.ten_sv,
                            v_left,v_top,v_right,left);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    
                }
                else
                {
                    // Any other b_kieu value opens the .rpt report of the same template name with
                    // the DataSet.
                    BC_KT b_report = new BC_KT(ds, b_tenbc + ".rpt", "");
                    b_report.Show();
                }
            }
            catch (Exception)
            {
                // Any failure not handled by an inner block, whether from the detail query,
                // parsing, or an unguarded customer-row read, shows this same generic message.
                MessageBox.Show("Lỗi: Không có số liệu");
            }
        }
    }
}
