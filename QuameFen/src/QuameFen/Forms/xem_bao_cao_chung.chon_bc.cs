/*
 * Picks a report builder from the report name chosen on this form and builds several customer-debt
 * and partner delivery-progress reports. Most builders read the date range and customer fields
 * from the form's controls and call a stored procedure through dbsql. They pack the rows into a
 * DataSet made of a detail table and a one-row header table. The DataSet then goes to
 * c_excelmau.InputExcel to produce an Excel file when the print kind is "E", or otherwise to a
 * BC_KT viewer with a .rpt template. The ma_dvi of the session user from se.Fse_KTRA selects
 * procedure and template variants in several places.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_chung : Cthuvien.fnhap
    {
        /// <summary>
        /// Routes on the form field m_ten_bao_cao and passes b_kieu_in to the builders that take
        /// one; in the builders shown here "E" means Excel output and any other value means the
        /// viewer or grid. Several names share one builder: doanh_thu and doanh_thu_tct both call
        /// doanh_thu, the three cong_no names all call cong_no, and doanh_thu_cod and chi_phi_th
        /// both call cod_ct with a fixed "E" whatever b_kieu_in is. A name with no case falls
        /// through and does nothing.
        /// </summary>
        private void chon_bc(string b_kieu_in)
        {
            // The session user is read once, and its ma_dvi chooses the builder or mode for
            // bd3_tinh, bd3_doitac, tien_do_tong_hop_dtac and dt_nvkd_ct.
            se.se_nsd v_nsd = se.Fse_KTRA();
            switch (m_ten_bao_cao)
            {
                case "thanh_toan_hoa_don":
                    thanh_toan_hoa_don(b_kieu_in);
                    break;
                case "bcao_thu_chi":
                    bao_cao_thu_chi(b_kieu_in);
                    break;
                case "BC31":
                    BC_31();
                    break;
                case "BC37":
                    BC_37();
                    break;
                case "BC28":
                    BC_28();
                    break;
                case "BC29":
                    BC_29();
                    break;
                case "BC29gui":
                    BC_29_gui();
                    break;
                case "BC30":
                    BC_30();
                    break;
                case "doanh_thu":
                    doanh_thu(b_kieu_in);
                    break;
                case "doanh_thu_tct":
                    doanh_thu(b_kieu_in);
                    break;
                case "kqkd_ct":
                    kqkd_ct(b_kieu_in);
                    break;
                case "cong_no":
                    cong_no(b_kieu_in);
                    break;
                case "cong_no_ps":
                    cong_no(b_kieu_in);
                    break;
                case "cong_no_treo":
                    cong_no(b_kieu_in);
                    break;
                case "cong_no_dtac":
                    cong_no_dtac(b_kieu_in);
                    break;
                case "doanh_thu_th":
                    doanh_thu_th(b_kieu_in);
                    break;
                case "doanh_thu_th_cd":
                    doanh_thu_th_cd();
                    break;
                case "cong_no_th":
                    cong_no_th(b_kieu_in);
                    break;
                case "bd3_tinh":
                    // Unit 370 gets a builder of its own; otherwise unit 590 passes mode 1 and
                    // every other unit passes mode 2.
                    if (v_nsd.ma_dvi == "370")
                    {
                        bd3_tinh_hk(b_kieu_in);
                    }
                    else
                    {
                        if (v_nsd.ma_dvi == "590")
                        {
                            bd3_tinh(b_kieu_in, 1);
                        }
                        else
                            bd3_tinh(b_kieu_in, 2);
                    }
                    break;
                case "bd3_kh":
                    bd3_kh(b_kieu_in);
                    break;
                case "bd3_doitac":
                    // All three tests lead to mode 1, so only a unit matching none of them gets
                    // mode 2. Unit 141 is also in the third list and therefore always gets mode 1.
                    // Unit 230 gets mode 1 only when dr_mau has index 1 selected; with index 0 it
                    // falls through to mode 2.
                    if (v_nsd.ma_dvi == "200" || v_nsd.ma_dvi == "210" || v_nsd.ma_dvi == "251" || v_nsd.ma_dvi == "250" || v_nsd.ma_dvi == "490" || v_nsd.ma_dvi == "610" ||
                        v_nsd.ma_dvi == "101" || v_nsd.ma_dvi == "102" || v_nsd.ma_dvi == "590" || v_nsd.ma_dvi == "640" ||
                        v_nsd.ma_dvi == "530" || v_nsd.ma_dvi == "160" || v_nsd.ma_dvi == "260" || v_nsd.ma_dvi == "261" ||
                        v_nsd.ma_dvi == "262"
                        || v_nsd.ma_dvi == "540")
                    {
                        bd3_doitac(b_kieu_in, 1);
                    }
                    else if ((v_nsd.ma_dvi == "141" || v_nsd.ma_dvi == "230") && dr_mau.SelectedIndex == 1)
                    {
                        bd3_doitac(b_kieu_in, 1);
                    }
                    else if (v_nsd.ma_dvi == "560" || v_nsd.ma_dvi == "610" || v_nsd.ma_dvi == "590" || v_nsd.ma_dvi == "141" || v_nsd.ma_dvi == "148" ||
                        v_nsd.ma_dvi == "142")
                    {
                        bd3_doitac(b_kieu_in, 1);
                    }
                    else
                    {
                        bd3_doitac(b_kieu_in, 2);
                    }
                    
                    break;
                case "bd3_gchu":
                    bd3_ghichu(b_kieu_in);
                    break;
                case "tien_do_bao_phat":
                    tien_do_bao_phat(b_kieu_in);
                    break;
                case "tien_do_tong_hop_tinh":
                    tien_do_bao_phat_th();
                    break;
                case "tien_do_tong_hop_kh":
                    tien_do_bao_phat_kh();
                    break;
                case "tien_do_tong_hop_dtac":
                    // Only unit 120 passes the print kind on; every other unit calls the overload
                    // that takes no argument.
                    if (v_nsd.ma_dvi == "120")
                    {
                        tien_do_bao_phat_dtac(b_kieu_in);
                    }
                    else
                        tien_do_bao_phat_dtac();
                    break;
                case "tien_do_bao_phat_khct":
                    tien_do_bao_phat_khct(b_kieu_in);
                    break;
                case "ket_qua_phat_chi_tiet":
                    ket_qua_phat_chi_tiet(b_kieu_in);
                    break;
                case "tien_do_bao_phat_dtac_ct":
                    tien_do_bao_phat_dtac_ct(b_kieu_in);
                    break;
                case "dt_nvkd":
                    doanh_thu_nvkd_th(b_kieu_in);
                    break;
               
                case "ck_kh_th":

                    ck_kh_th(b_kieu_in);
                    break;
                case "dt_nvkd_ct":
                    // For unit 230 this name produces the cong_no_nvkd report in place of
                    // doanh_thu_nvkd_ct.
                    if (v_nsd.ma_dvi == "230")
                    {
                        cong_no_nvkd(b_kieu_in);
                    }
                    else
                        doanh_thu_nvkd_ct(b_kieu_in);
                    break;
                case "cn_kh_th":
                    cn_kh_th(b_kieu_in);
                    break;
                case "cn_kh_th_tct":
                    cn_kh_th_tct();
                    break;
                case "cn_kh_ct":
                    cn_kh_ct(b_kieu_in);
                    break;
                case "cn_kh_ct_tp":
                    cn_kh_ct_tp(b_kieu_in);
                    break;
                case "cn_nb_th":
                    cn_nb_th();
                    break;
                case "dt_nv_th":
                    dt_nv_th();
                    break;
                case "tt_ct_ngay":
                           tt_ct_ngay(b_kieu_in);
                    break;
                case "tt_th_ngay":
                    tt_th_ngay(b_kieu_in);
                    break;
                case "th_no_kh":
                    th_no_kh(b_kieu_in);
                    break;
                case "tt_th_thang":
                    tt_th_thang(b_kieu_in);
                    break;
                case "bk_cl_ngay":
                    bk_cl_ngay(b_kieu_in);
                    break;
                case "cn_th_bill":
                    cn_th_bill(b_kieu_in);
                    break;
                case "doanh_thu_cod":
                    cod_ct("E");
                    break;
                case "chi_phi_th":
                    cod_ct("E");
                    break;
            }
        }
        /// <summary>
        /// The button always asks for the non-Excel output, because it passes an empty print kind.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            chon_bc("");
        }
        private void BC_31()
        {
        }
        
        /// <summary>
        /// Builds a customer debt detail report from CPN_BP_CN_LKE_TP for the partner in dr_doitac
        /// over the date range. It adds a one-row "CH" header that carries the customer's details,
        /// the company name and address, the column totals and an advance amount taken from the
        /// procedure's second table. Excel output takes its template name from PBP_KIEU_BC under
        /// CN_PHAI_TRA_CHI_NHANH, and the viewer takes its name from CN_CT_PS_TON.
        /// </summary>
        private void cn_kh_ct_tp(string b_kieu_in)
        {
            DataSet v_dset = new DataSet();
            DataSet ds_moi = new DataSet();
            DataTable v_thea = new DataTable();

            DataTable v_thep = new DataTable();
            DataTable v_theh = new DataTable();
            int v_ngay_d = chuyen.CNG_SO(ngay_d.Text);
            int v_ngay_c = chuyen.CNG_SO(ngay_c.Text);
            // The customer code is the type prefix followed by the code: loai_dt "K" and ma_dt
            // "001" give "K001". Its first letter later decides whether the "_1" template variant
            // is used.
            string v_ma_kh = loai_dt.Text + ma_dt.Text;
            string v_bite = "";
            // When the dropdown has text, the "ma" cell of the selected row is preferred. If there
            // is no selected row, dereferencing SelectedRow throws and the typed text is used
            // instead. Empty text leaves the partner code empty.
            if (dr_doitac.Text != "")
            {
                try
                {
                    v_bite = dr_doitac.SelectedRow.Cells["ma"].Text;
                }
                catch
                {
                    v_bite = dr_doitac.Text;
                }
            }
            se.se_nsd v_nsd = se.Fse_KTRA();
            object[] v_kieu = { v_bite,v_ngay_d,v_ngay_c};
            // Table 0 holds the detail rows. Table 1 must have at least one row, because its first
            // cell is read as the advance amount further down.
            ds_moi = dbsql.Fds_LKE(v_kieu, "CPN_BP_CN_LKE_TP");
            v_thep = ds_moi.Tables[0].Copy();
            // The totals below sum a column named dthu, so v_thep must carry that column after
            // this call.
            bang.P_DOI_TENCOL(ref v_thep, "phi", "dthu");
            // The copy named "BK" is the detail table the templates bind to, while v_thep is kept
            // for summing.
            v_theh = v_thep.Copy();
            v_theh.TableName = "BK";
            v_dset.Tables.Add(v_theh);

            object[] v_kieu1 = { v_ma_kh };
            DataTable v_ddt = new DataTable();
            // Customer master lookup; if it returns no row, the catch below fills the name, short
            // name and address with blanks.
            v_ddt = dbsql.Fdt_LKE(v_kieu1, "CPN_MA_CN_CT");
            v_thea.Columns.Add("ngay_d", typeof(string));
            v_thea.Columns.Add("ngay_c", typeof(string));
            v_thea.Columns.Add("ma_kh", typeof(string));
            v_thea.Columns.Add("ten_kh", typeof(string));
            v_thea.Columns.Add("ten_tat", typeof(string));
            v_thea.Columns.Add("dchi", typeof(string));

            v_thea.Columns.Add("ngay_bc", typeof(string));
            v_thea.Columns.Add("ten_cty", typeof(string));
            v_thea.Columns.Add("dchi_cty", typeof(string));
            v_thea.Columns.Add("kluong", typeof(string));
            v_thea.Columns.Add("dthu", typeof(string));
            v_thea.Columns.Add("ttoan", typeof(string));
            v_thea.Columns.Add("ton", typeof(string));
            v_thea.Columns.Add("tien_ung", typeof(string));

            v_thea.Rows.Add();
            v_thea.Rows[0]["ngay_d"] = ngay_d.Text;
            v_thea.Rows[0]["ngay_c"] = ngay_c.Text;
            v_thea.Rows[0]["ma_kh"] = v_ma_kh;
            try
            {
                v_thea.Rows[0]["ten_kh"] = v_ddt.Rows[0]["ten"].ToString();
                v_thea.Rows[0]["ten_tat"] = v_ddt.Rows[0]["ten_tat"].ToString();
                v_thea.Rows[0]["dchi"] = v_ddt.Rows[0]["dchi"].ToString();
            }
            catch
            {
                v_thea.Rows[0]["ten_kh"] = "";
                v_thea.Rows[0]["ten_tat"] = "";
                v_thea.Rows[0]["dchi"] = "";
            }
            v_thea.Rows[0]["ngay_bc"] = DateTime.Now.ToString("dd/MM/yyyy");
            v_thea.Rows[0]["ten_cty"] = v_nsd.ten_dvi;
            v_thea.Rows[0]["dchi_cty"] = v_nsd.dchi_dvi;
            // Each total sums one column of v_thep, formats it through chuyen.CH_CSO with argument
            // 1 and stores it as a string in the header.
            v_thea.Rows[0]["kluong"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(v_thep, "kluong").ToString(), 1).ToString();
            v_thea.Rows[0]["dthu"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(v_thep, "dthu").ToString(), 1).ToString();
            v_thea.Rows[0]["ttoan"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(v_thep, "ttoan").ToString(), 1).ToString();
            v_thea.Rows[0]["ton"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(v_thep, "ton").ToString(), 1).ToString();
            v_thea.Rows[0]["tien_ung"] = ds_moi.Tables[1].Rows[0][0].ToString();
            v_thea.AcceptChanges();
            v_thea.TableName = "CH";
            v_dset.Tables.Add(v_thea);
            if (b_kieu_in == "E")
            {
                string v_sbc = "cn_phai_tra_chi_nhanh";
                try
                {
                    // Any failure of the template lookup keeps the default name. If the lookup
                    // succeeds but the customer code is empty, Substring throws after v_sbc has
                    // already been set, so the looked-up name stays without "_1". Codes whose
                    // first letter is not "K" get the "_1" variant.
                    DataTable vdt = dbsql.Fdt_LKE("CN_PHAI_TRA_CHI_NHANH", "PBP_KIEU_BC");
                    v_sbc = vdt.Rows[0]["ten_bc"].ToString();
                    if (v_ma_kh.Substring(0,1) != "K")
                        v_sbc = v_sbc + "_1";
                }
                catch
                {

                }
                string file_out = "";
                try
                {
                    // Time parameters come from the session fields ten_db, ten_dbo and ip. A parse
                    // failure leaves that value and every value after it at 0, and ca_out is
                    // always 0.
                    float gio_in = 0;
                    float phut_in = 0;
                    float gio_out = 0;
                    float ca_out = 0;
                    try
                    {
                        gio_in = float.Parse(v_nsd.ten_db);
                        phut_in = float.Parse(v_nsd.ten_dbo);
                        gio_out = float.Parse(v_nsd.ip);
                    }
                    catch
                    {

                    }
                    // The inner catch rethrows, so every InputExcel error reaches the outer catch
                    // and is shown in a message box.
                    try
                    {
                        c_excelmau.InputExcel(v_dset, v_sbc + ".xml", "output/", ref file_out, v_nsd.ten_sv, gio_in, phut_in, gio_out, ca_out);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The viewer path uses the same lookup and "_1" rule as the Excel path, but under
                // the key CN_CT_PS_TON.
                string v_sbc = "cong_no_ct";
                try
                {
                    DataTable vdt = dbsql.Fdt_LKE("CN_CT_PS_TON", "PBP_KIEU_BC");
                    v_sbc = vdt.Rows[0]["ten_bc"].ToString();
                    if (v_ma_kh.Substring(0, 1) != "K")
                        v_sbc = v_sbc + "_1";
                }
                catch
                {

                }
                BC_KT v_form_bc = new BC_KT(v_dset, v_sbc + ".rpt", "");
                v_form_bc.Show();
            }
        }
        /// <summary>
        /// Builds the internal customer debt summary from BC_CPN_CNKH_KH for the date range and
        /// opens it in the viewer with r_cn_thop_noite_lke.rpt. It has no Excel path, and neither
        /// table is given a name here.
        /// </summary>
        private void cn_nb_th()
        {
            DataSet v_dset = new DataSet();
            DataTable v_thep = new DataTable();
            DataTable v_theh = new DataTable();
            DataTable v_thea = new DataTable();

            // The "K" prefix is always added, so ma_kh is expected to hold the code without its
            // prefix.
            object[] v_kieu = { "K" + ma_kh.Text, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text) };
            v_thea = dbsql.Fdt_LKE(v_kieu, "BC_CPN_CNKH_KH");

            se.se_nsd v_nsd = se.Fse_KTRA();

            v_theh = v_thea.Copy();
            v_dset.Tables.Add(v_theh);

            // The header values below are filled by position, so index 2 must stay the unit name,
            // 3 the address and 7 the period text; the other fields are left blank.
            v_thep.Columns.Add("nsd_ten_tct", typeof(string));
            v_thep.Columns.Add("nsd_ten_dvi_ct", typeof(string));
            v_thep.Columns.Add("nsd_ten_dvi", typeof(string));
            v_thep.Columns.Add("nsd_ten_dchi_dvi", typeof(string));
            v_thep.Columns.Add("ten_nsd", typeof(string));
            v_thep.Columns.Add("nsd_ktt", typeof(string));
            v_thep.Columns.Add("nsd_gd", typeof(string));
            v_thep.Columns.Add("loai_bc", typeof(string));



            v_thep.Rows.Add();
            v_thep.Rows[0][0] = "";
            v_thep.Rows[0][1] = "";
            v_thep.Rows[0][2] = v_nsd.ten_dvi;
            v_thep.Rows[0][3] = v_nsd.dchi_dvi;
            v_thep.Rows[0][4] = "";
            v_thep.Rows[0][5] = "";
            v_thep.Rows[0][6] = "";
            // Period label in the form "Từ ngày <start> đến ngày <end>", taken straight from the
            // date text boxes.
            v_thep.Rows[0][7] = "Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
            v_thep.AcceptChanges();
            v_dset.Tables.Add(v_thep);
            BC_KT v_form_bc = new BC_KT(v_dset, "r_cn_thop_noite_lke.rpt", "");
            v_form_bc.Show();
        }
        /// <summary>
        /// An empty kind shows the rows in the on-form grid, and any other value goes to the
        /// Excel/viewer builder.
        /// </summary>
        private void tien_do_bao_phat_dtac_ct(string b_kieu)
        {
            if (b_kieu == "")
            {
                tien_do_bao_phat_dtac_ct_xem("");
            }
            else
                tien_do_bao_phat_dtac_ct_excel(b_kieu);
        }
        /// <summary>
        /// Fills gr_dtac_ctiet with partner delivery-progress rows from CPN_BC_DTAC_TDO_PHAT for
        /// the date range, customer and status.
        /// </summary>
        private void tien_do_bao_phat_dtac_ct_xem(string b_kieu_in)
        {
            DataSet v_dset = new DataSet();
            DataSet ds_tam = new DataSet();
            DataTable v_thep = new DataTable();
            DataTable v_thea = new DataTable();

            string v_ma_kh = ma_kh.Text;
            string v_tthai = "0";
            try
            {
                // If trang_thai has no value, ToString on null throws and the status stays "0".
                v_tthai = trang_thai.Value.ToString();
            }
            catch
            {
            }

            object[] v_kieu = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), v_ma_kh, v_tthai };
            ds_tam = dbsql.Fds_LKE(v_kieu, "CPN_BC_DTAC_TDO_PHAT");
            // The returned table is bound to the grid without being copied.
            v_thep = ds_tam.Tables[0];

            // Overwrites column 0 with a 1-based running number, which requires the first column
            // of the result to be the sequence column.
            for (int i = 0; i < v_thep.Rows.Count; i++)
            {
                v_thep.Rows[i][0] = i+1;
            }
            bang.P_BO_COT(ref v_thep, "stt,ngay_ht,ma_kh,so_hieu,bill_dtac,ma_dtac,tinh,dchi,nguoi_nhan,gio_nhan,ngay_nhan,ghi_chu",1);
            gr_dtac_ctiet.DataSource = v_thep;
        }
        /// <summary>
        /// Runs the same query as the grid view and packs the rows into "BK" plus a "CH" header
        /// holding the dates, the customer code under buu_dien and the unit name. Only kind "E"
        /// writes Excel, with a template chosen by unit code. Any other kind opens the default .rpt
        /// for every unit.
        /// </summary>
        private void tien_do_bao_phat_dtac_ct_excel(string b_kieu_in)
        {
            DataSet v_dset = new DataSet();
            DataSet ds_tam = new DataSet();
            DataTable v_thep = new DataTable();
            DataTable v_thea = new DataTable();
            DataTable v_thee = new DataTable();
            string v_ma_kh = ma_kh.Text;
            string v_tthai = "0";
            try
            {
                v_tthai = trang_thai.Value.ToString();
            }
            catch
            {
            }
            object[] v_kieu = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), v_ma_kh, v_tthai };

            ds_tam = dbsql.Fds_LKE(v_kieu, "CPN_BC_DTAC_TDO_PHAT");
            v_thep = ds_tam.Tables[0];

            v_thea = v_thep.Copy();
            v_thea.TableName = "BK";
            // Numbers the rows 1-based, so three rows get 1, 2 and 3 in column 0.
            for (int i = 1; i <= v_thea.Rows.Count; i++)
            {
                v_thea.Rows[i - 1][0] = i;
            }
            v_dset.Tables.Add(v_thea);

            v_thee = new DataTable();
            v_thee.Columns.Add("ngay_d", typeof(string));
            v_thee.Columns.Add("ngay_c", typeof(string));
            v_thee.Columns.Add("buu_dien", typeof(string));
            v_thee.Columns.Add("ten_cty", typeof(string));
            v_thee.Rows.Add();
            se.se_nsd v_nsd = se.Fse_KTRA();
            v_thee.Rows[0][0] = ngay_d.Text;
            v_thee.Rows[0][1] = ngay_c.Text;
            v_thee.Rows[0][2] = v_ma_kh;
            v_thee.Rows[0][3] = v_nsd.ten_dvi;
            v_thee.AcceptChanges();
            v_thee.TableName = "CH";
            v_dset.Tables.Add(v_thee);
            string v_sbc = "tien_do_bao_phat_dtac";
            // The checks run in sequence, and because the unit codes differ at most one of them
            // replaces the default template. For example, unit 831 gives
            // tien_do_bao_phat_dtac_830.
            if (v_nsd.ma_dvi == "560")
            {
                v_sbc = "tien_do_bao_phat_dtac_560";
            }
            if (v_nsd.ma_dvi == "200")
            {
                v_sbc = "tien_do_bao_phat_dtac_200";
            }
            if (v_nsd.ma_dvi == "830" || v_nsd.ma_dvi == "831")
            {
                v_sbc = "tien_do_bao_phat_dtac_830";
            }
            string file_out = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float gio_in = 0;
                    float phut_in = 0;
                    try
                    {
                        gio_in = float.Parse(v_nsd.ten_db);
                        phut_in = float.Parse(v_nsd.ten_dbo);
                    }
                    catch
                    {

                    }
                    // gio_out and ca_out are passed as 0 here. A failed export shows its message
                    // in a box.
                    c_excelmau.InputExcel(v_dset, v_sbc + ".xml", "output/", ref file_out, v_nsd.ten_sv, gio_in, phut_in, 0, 0);
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT v_form_bc = new BC_KT(v_dset, "tien_do_bao_phat_dtac.rpt", "");
                v_form_bc.Show();
            }
        }
        #region Chi nhánh kh ps
        /// <summary>
        /// Builds the customer debt summary for the given customer code and date range. The
        /// checkbox chk_tt sends "C" instead of "K" as the last procedure argument. For unit 370
        /// with loai_dt "C", it uses BCN_THOP_DK_PS_TON_KH and the 370 viewer template; otherwise
        /// it uses BCN_THOP_DK_PS_TON_1.
        /// </summary>
        private void cn_kh_th(string b_kieu_in)
        {
            DataSet v_dset = new DataSet();
            DataTable v_thep = new DataTable();
            DataTable v_thea = new DataTable();
            DataTable v_thee = new DataTable();

            string v_kh = loai_dt.Text + ma_dt.Text;

            string v_dvi = "K";
            if (chk_tt.Checked)
                v_dvi = "C";

            se.se_nsd v_nsd = se.Fse_KTRA();
            if (v_nsd.ma_dvi == "370" && loai_dt.Text == "C")
            {
                // When the session user's nsd is "HCM", any customer other than D371 ends the
                // method with no report and no message. The non-short-circuit & gives the same
                // result as && here, because both sides are plain bools.
                if (v_nsd.nsd == "HCM" & v_kh != "D371")
                    return;
                object[] v_obj = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), v_kh, "VND", 0, v_dvi };
                v_thep = dbsql.Fdt_LKE(v_obj, ("BCN_THOP_DK_PS_TON_KH"));
            }
            else
            {
                object[] v_obj = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), v_kh, "VND", 0, v_dvi };
                v_thep = dbsql.Fdt_LKE(v_obj, ("BCN_THOP_DK_PS_TON_1"));
            }
            // Adds and fills a 1-based stt column. The procedure result must not already contain a
            // column named stt, or Add throws.
            v_thep.Columns.Add("stt");
            if (v_thep.Rows.Count > 0)
            {
                for (int i = 0; i < v_thep.Rows.Count; i++)
                {
                    v_thep.Rows[i]["stt"] = i + 1;
                }

            }
            v_thee = v_thep.Copy();
            v_thee.TableName = "BK";
            v_dset.Tables.Add(v_thee);

            v_thea.Columns.Add("nsd_ten_tct", typeof(string));
            v_thea.Columns.Add("nsd_ten_dvi_ct", typeof(string));
            v_thea.Columns.Add("nsd_ten_dvi", typeof(string));
            v_thea.Columns.Add("nsd_ten_dchi_dvi", typeof(string));
            v_thea.Columns.Add("ten_nsd", typeof(string));
            v_thea.Columns.Add("nsd_ktt", typeof(string));
            v_thea.Columns.Add("nsd_gd", typeof(string));
            v_thea.Columns.Add("loai_bc", typeof(string));



            v_thea.Rows.Add();
            v_thea.Rows[0][0] = "";
            v_thea.Rows[0][1] = "";
            v_thea.Rows[0][2] = v_nsd.ten_dvi;
            v_thea.Rows[0][3] = v_nsd.dchi_dvi;
            v_thea.Rows[0][4] = "";
            v_thea.Rows[0][5] = "";
            v_thea.Rows[0][6] = "";
            v_thea.Rows[0][7] = "Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
            v_thea.AcceptChanges();
            v_thea.TableName = "CH";
            v_dset.Tables.Add(v_thea);

            if (b_kieu_in == "E")
            {

                // The Excel path always ends up with the cn_ct_ps_ton_960 template, whatever the
                // unit.
                string v_sbc = "cn_ct_ps_ton";
                try
                {
                     v_sbc = "cn_ct_ps_ton_960";
                }
                catch
                {
                }
                string file_out = "";
                try
                {
                    float gio_in = 0;
                    float phut_in = 0;
                    float gio_out = 0;
                    float ca_out = 0;
                    try
                    {
                        gio_in = float.Parse(v_nsd.ten_db);
                        phut_in = float.Parse(v_nsd.ten_dbo);
                        gio_out = float.Parse(v_nsd.ip);
                    }
                    catch
                    {

                    }
                    // The inner rethrow sends export errors to the outer catch, which shows them
                    // in a message box.
                    try
                    {
                        c_excelmau.InputExcel(v_dset, v_sbc + ".xml", "output/", ref file_out, v_nsd.ten_sv, gio_in, phut_in, gio_out, ca_out);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Errors while opening the viewer are caught and no message is shown.
                try
                {

                    if (v_nsd.ma_dvi == "370" && loai_dt.Text == "C")
                    {
                        BC_KT v_form_bc = new BC_KT(v_dset, "r_cn_thop_noite_lke_370.rpt", "");
                        v_form_bc.Show();
                    }
                    else
                    {
                        BC_KT v_form_bc = new BC_KT(v_dset, "r_cn_thop_noite_lke.rpt", "");
                        v_form_bc.Show();
                    }

                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Overload without a print kind. It runs the same queries and applies the same HCM/D371
        /// rule, but adds no stt column, leaves both tables unnamed and always opens the viewer.
        /// </summary>
        private void cn_kh_th()
        {
            DataSet v_dset = new DataSet();
            DataTable v_thep = new DataTable();
            DataTable v_thea = new DataTable();
            DataTable v_thee = new DataTable();

            string v_kh = loai_dt.Text + ma_dt.Text;

            string v_dvi = "K";
            if (chk_tt.Checked)
                v_dvi = "C";

            se.se_nsd v_nsd = se.Fse_KTRA();
            if (v_nsd.ma_dvi == "370" && loai_dt.Text == "C")
            {
                if (v_nsd.nsd == "HCM" & v_kh != "D371")
                    return;
                object[] v_obj = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), v_kh, "VND", 0, v_dvi };
                v_thep = dbsql.Fdt_LKE(v_obj, ("BCN_THOP_DK_PS_TON_KH"));
            }
            else
            {
                object[] v_obj = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), v_kh, "VND", 0, v_dvi };
                v_thep = dbsql.Fdt_LKE(v_obj, ("BCN_THOP_DK_PS_TON_1"));
            }

            v_thee = v_thep.Copy();
            v_dset.Tables.Add(v_thee);

            v_thea.Columns.Add("nsd_ten_tct", typeof(string));
            v_thea.Columns.Add("nsd_ten_dvi_ct", typeof(string));
            v_thea.Columns.Add("nsd_ten_dvi", typeof(string));
            v_thea.Columns.Add("nsd_ten_dchi_dvi", typeof(string));
            v_thea.Columns.Add("ten_nsd", typeof(string));
            v_thea.Columns.Add("nsd_ktt", typeof(string));
            v_thea.Columns.Add("nsd_gd", typeof(string));
            v_thea.Columns.Add("loai_bc", typeof(string));



            v_thea.Rows.Add();
            v_thea.Rows[0][0] = "";
            v_thea.Rows[0][1] = "";
            v_thea.Rows[0][2] = v_nsd.ten_dvi;
            v_thea.Rows[0][3] = v_nsd.dchi_dvi;
            v_thea.Rows[0][4] = "";
            v_thea.Rows[0][5] = "";
            v_thea.Rows[0][6] = "";
            v_thea.Rows[0][7] = "Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
            v_thea.AcceptChanges();
            v_dset.Tables.Add(v_thea);
            if (v_nsd.ma_dvi == "370" && loai_dt.Text == "C")
            {
                BC_KT v_form_bc = new BC_KT(v_dset, "r_cn_thop_noite_lke_370.rpt", "");
                v_form_bc.Show();
            }
            else
            {
                BC_KT v_form_bc = new BC_KT(v_dset, "r_cn_thop_noite_lke.rpt", "");
                v_form_bc.Show();
            }
        }

        /// <summary>
        /// Same flow as the viewer-only overload above. Outside the unit 370/"C" case, however, it
        /// reads BCN_THOP_DK_PS_TON_TCT and opens the r_cn_thop_noite_lke_tct.rpt template.
        /// </summary>
        private void cn_kh_th_tct()
        {
            DataSet v_dset = new DataSet();
            DataTable v_thep = new DataTable();
            DataTable v_thea = new DataTable();
            DataTable v_thee = new DataTable();

            string v_kh = loai_dt.Text + ma_dt.Text;

            string v_dvi = "K";
            if (chk_tt.Checked)
                v_dvi = "C";

            se.se_nsd v_nsd = se.Fse_KTRA();
            if (v_nsd.ma_dvi == "370" && loai_dt.Text == "C")
            {
                // As in the other summaries, an "HCM" user asking for any customer other than D371
                // gets no report.
                if (v_nsd.nsd == "HCM" & v_kh != "D371")
                    return;
                object[] v_obj = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), v_kh, "VND", 0, v_dvi };
                v_thep = dbsql.Fdt_LKE(v_obj, ("BCN_THOP_DK_PS_TON_KH"));
            }
            else
            {
                object[] v_obj = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), v_kh, "VND", 0, v_dvi };
                v_thep = dbsql.Fdt_LKE(v_obj, ("BCN_THOP_DK_PS_TON_TCT"));
            }
            v_thee = v_thep.Copy();
            v_dset.Tables.Add(v_thee);

            v_thea.Columns.Add("nsd_ten_tct", typeof(string));
            v_thea.Columns.Add("nsd_ten_dvi_ct", typeof(string));
            v_thea.Columns.Add("nsd_ten_dvi", typeof(string));
            v_thea.Columns.Add("nsd_ten_dchi_dvi", typeof(string));
            v_thea.Columns.Add("ten_nsd", typeof(string));
            v_thea.Columns.Add("nsd_ktt", typeof(string));
            v_thea.Columns.Add("nsd_gd", typeof(string));
            v_thea.Columns.Add("loai_bc", typeof(string));



            v_thea.Rows.Add();
            v_thea.Rows[0][0] = "";
            v_thea.Rows[0][1] = "";
            v_thea.Rows[0][2] = v_nsd.ten_dvi;
            v_thea.Rows[0][3] = v_nsd.dchi_dvi;
            v_thea.Rows[0][4] = "";
            v_thea.Rows[0][5] = "";
            v_thea.Rows[0][6] = "";
            v_thea.Rows[0][7] = "Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
            v_thea.AcceptChanges();
            v_dset.Tables.Add(v_thea);
            if (v_nsd.ma_dvi == "370" && loai_dt.Text == "C")
            {
                BC_KT v_form_bc = new BC_KT(v_dset, "r_cn_thop_noite_lke_370.rpt", "");
                v_form_bc.Show();
            }
            else
            {
                BC_KT v_form_bc = new BC_KT(v_dset, "r_cn_thop_noite_lke_tct.rpt", "");
                v_form_bc.Show();
            }
        }
        #endregion
    }
}
