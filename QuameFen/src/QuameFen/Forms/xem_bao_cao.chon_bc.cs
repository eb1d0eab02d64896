/*
 * Fills the checked-list combos ddl_buu_cuc and ddl_dc_phat with a list built from
 * Cht_ma_dvi.Fdt_LKE, loads ddl_makh from the codes checked in ddl_buu_cuc, and sends the report
 * key m_ten_bao_cao to the matching builder method. The builders shown read dates and codes from
 * the form controls and the session object returned by se.Fse_KTRA, and call stored procedures
 * through dbsql. They pack a detail table and a one-row header table into a DataSet, then either
 * fill an Excel template through c_excelmau.InputExcel or open a BC_KT window on a .rpt file.
 * Get_KH reads the Selected check column that Get_bc adds, so Get_bc must run first.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Cthuvien;

using System.Security.AccessControl;
using QuameFen.Classes;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Documents.Excel;
namespace QuameFen.Forms
{
    public partial class xem_bao_cao : fnhap
    {
        /// <summary>
        /// Does nothing unless lenh.FQL_KTRA("kieu_000") returns "C". Otherwise it loads
        /// ddl_buu_cuc with a list whose contents depend on p.ma_dvi, turns it into a multi-select
        /// checked list, and makes the user's own p.ma_dvi the starting value.
        /// </summary>
        protected void Get_bc()
        {
            string b_kieu_cod = "";
            // Any exception from the check is swallowed, so b_kieu_cod stays empty and the whole
            // method is skipped.
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    b_kieu_cod = "000";
                }
            }
            catch
            {
            }
            if(b_kieu_cod=="000")
            {
                se.se_nsd p = se.Fse_KTRA();
                DataTable dt_dt = Cht_ma_dvi.Fdt_LKE();
                DataTable dt_dtt = new DataTable();
                
                // Removes the columns not needed for the picker, so the later branches work only
                // with the remaining columns such as ma, ten, ma_ct and cap.
                bang.P_BO_COT(ref dt_dt, new string[] { "xep", "dchi", "ma_thue", "g_doc", "ktt","ten_sv",
                                                       "ten_db","ten_dbo","ip","url","ma_tk","nhang","kvuc","pas_di",
                                                       "pas_den","tt_hd","loai","vp","ngay_bd","ngay_kt","nsd",
                                                       "ten_tat","stt"});
                if (p.ma_dvi == "000")
                {
                    // dt_dtt is the same table object as dt_dt, not a copy, so the row and column
                    // removals below also change dt_dt.
                    dt_dtt = dt_dt;
                    // The two bang.P_BO_HANG calls are given the cap values 3 and 4. bang.P_BO_COT
                    // then drops ma_ct and cap, which are only needed for this filtering.
                    bang.P_BO_HANG(ref dt_dtt, "cap", "3");
                    bang.P_BO_HANG(ref dt_dtt, "cap", "4");
                    bang.P_BO_COT(ref dt_dtt, new string[] { "ma_ct", "cap" });
                }
                else if (p.ma_dvi == "001" || p.ma_dvi == "002" || p.ma_dvi == "003")
                {
                    // For codes 001 to 003 the list is built by hand: the user's own code and name
                    // come first. Then come the rows that bang.Fdt_LOC matches on ma_ct equal to
                    // p.ma_dvi.
                    dt_dtt.Columns.Add("ma");
                    dt_dtt.Columns.Add("ten");
                    
                    DataRow dr;
                    dr = dt_dtt.NewRow();
                    dr[0] = p.ma_dvi; 
                    dr[1] = p.ten_dvi;
                    dt_dtt.Rows.Add(dr);
                    dt_dtt.AcceptChanges();
                    DataTable d = bang.Fdt_LOC(dt_dt, "ma_ct", p.ma_dvi);
                    if (d.Rows.Count > 0)
                    {
                        for (int i = 0; i < d.Rows.Count; i++)
                        {
                            dr = dt_dtt.NewRow();
                            dr[0] = d.Rows[i]["ma"].ToString();
                            dr[1] = d.Rows[i]["ten"].ToString();
                            dt_dtt.Rows.Add(dr);
                            dt_dtt.AcceptChanges();
                        }
                    }
                    
                }
                else
                {


                    // Same layout as the branch above, but bang.Fdt_LOC is matched on column ma
                    // instead of ma_ct.
                    dt_dtt.Columns.Add("ma");
                    dt_dtt.Columns.Add("ten");
                    DataRow dr;
                    dr = dt_dtt.NewRow();
                    dr[0] = p.ma_dvi; 
                    dr[1] = p.ten_dvi;
                    dt_dtt.Rows.Add(dr);
                    dt_dtt.AcceptChanges();
                    DataTable d = bang.Fdt_LOC(dt_dt, "ma", p.ma_dvi);
                    if (d.Rows.Count > 0)
                    {
                        for (int i = 0; i < d.Rows.Count; i++)
                        {
                            dr = dt_dtt.NewRow();
                            dr[0] = d.Rows[i]["ma"].ToString();
                            dr[1] = d.Rows[i]["ten"].ToString();
                            dt_dtt.Rows.Add(dr);
                            dt_dtt.AcceptChanges();
                        }
                    }
                }
               
                  
                if (dt_dtt.Rows.Count > 0)
                {
                    if (dt_dtt.Rows.Count > 0)
                    {
                        // Binding has to happen before Bands[0] is used below, because that band
                        // comes from the bound table's schema. The columns ma and ten exist in
                        // every branch, so DisplayMember and ValueMember can name them.
                        ddl_buu_cuc.DataSource =dt_dtt;
                        ddl_buu_cuc.DisplayMember = "ten";
                        ddl_buu_cuc.ValueMember = "ma";
                        ddl_buu_cuc.Value = p.ma_dvi;
                        
                        
                    } 
                    // Adds an unbound bool column with key Selected at the left edge.
                    // CheckStateMember uses it to store each row's checked state, and Get_KH later
                    // reads it back through CheckedRows.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn chkColumn = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
                    chkColumn.Key = "Selected";
                    
                    chkColumn.Header.Caption = string.Empty;
                    
                    chkColumn.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
                    chkColumn.DataType = typeof(bool);
                    
                    chkColumn.Header.VisiblePosition = 0;
                    ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
                    // With CheckedItems as the value source, the editor's value becomes the
                    // checked rows. The text joins their display values with " / ", for example
                    // "101 / 102".
                    ddl_buu_cuc.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
                    ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
                    ddl_buu_cuc.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
                    
                    
                    // DisplayMember is switched from ten to ma here, so the joined text shows
                    // codes rather than names.
                    ddl_buu_cuc.DisplayMember = "ma";
                   
                    ddl_buu_cuc.ValueMember = "ma";
                    // Value and Text are both set to the user's own code so that code is the
                    // starting selection.
                    ddl_buu_cuc.Value = p.ma_dvi;
                    ddl_buu_cuc.Text = p.ma_dvi;
                }


            }
        }
        /// <summary>
        /// Same flow as Get_bc, applied to ddl_dc_phat, with two differences. Every code other than
        /// 000 gets its own row plus the rows Fdt_LOC matches on ma_ct, and no starting Value is
        /// set.
        /// </summary>
        protected void Get_bc_phat()
        {
            string b_kieu_cod = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    b_kieu_cod = "000";
                }
            }
            catch
            {
            }
            if (b_kieu_cod == "000")
            {
                se.se_nsd p = se.Fse_KTRA();
                DataTable dt_dt = Cht_ma_dvi.Fdt_LKE();
                DataTable dt_dtt = new DataTable();

                bang.P_BO_COT(ref dt_dt, new string[] { "xep", "dchi", "ma_thue", "g_doc", "ktt","ten_sv",
                                                       "ten_db","ten_dbo","ip","url","ma_tk","nhang","kvuc","pas_di",
                                                       "pas_den","tt_hd","loai","vp","ngay_bd","ngay_kt","nsd",
                                                       "ten_tat","stt"});
                if (p.ma_dvi == "000")
                {
                    dt_dtt = dt_dt;
                    bang.P_BO_HANG(ref dt_dtt, "cap", "3");
                    bang.P_BO_HANG(ref dt_dtt, "cap", "4");
                    bang.P_BO_COT(ref dt_dtt, new string[] { "ma_ct", "cap" });
                }
                else
                {
                    dt_dtt.Columns.Add("ma");
                    dt_dtt.Columns.Add("ten");
                    DataRow dr;
                    dr = dt_dtt.NewRow();
                    dr[0] = p.ma_dvi; 
                    dr[1] = p.ten_dvi;
                    dt_dtt.Rows.Add(dr);
                    dt_dtt.AcceptChanges();
                    DataTable d = bang.Fdt_LOC(dt_dt, "ma_ct", p.ma_dvi);
                    if (d.Rows.Count > 0)
                    {
                        for (int i = 0; i < d.Rows.Count; i++)
                        {
                            dr = dt_dtt.NewRow();
                            dr[0] = d.Rows[i]["ma"].ToString();
                            dr[1] = d.Rows[i]["ten"].ToString();
                            dt_dtt.Rows.Add(dr);
                            dt_dtt.AcceptChanges();
                        }
                    }
                }

                if (dt_dtt.Rows.Count > 0)
                {
                    if (dt_dtt.Rows.Count > 0)
                    {
                        ddl_dc_phat.DataSource = dt_dtt;
                        ddl_dc_phat.DisplayMember = "ten";
                        ddl_dc_phat.ValueMember = "ma";
                    }
                    Infragistics.Win.UltraWinGrid.UltraGridColumn chkColumn = ddl_dc_phat.DisplayLayout.Bands[0].Columns.Add();
                    // An exception from assigning the key is swallowed. Setup then continues on a
                    // column whose Key may not be Selected, even though CheckStateMember below
                    // still names Selected.
                    try
                    {
                        chkColumn.Key = "Selected";
                    }catch {}
                    chkColumn.Header.Caption = string.Empty;
                   
                    chkColumn.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.WhenUsingCheckEditor;
                    chkColumn.DataType = typeof(bool);
                    
                    chkColumn.Header.VisiblePosition = 0;
                    ddl_dc_phat.CheckedListSettings.CheckStateMember = "Selected";
                    ddl_dc_phat.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
                    ddl_dc_phat.CheckedListSettings.ListSeparator = " / ";
                    ddl_dc_phat.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;


                    ddl_dc_phat.DisplayMember = "ma";

                    ddl_dc_phat.ValueMember = "ma";
                }
            }
        }
        /// <summary>
        /// Joins the ma cell of every checked row in ddl_buu_cuc into a slash-terminated string.
        /// For example, rows 101 and 102 give "101/102/", and no checked rows give an empty string.
        /// The string is passed with kieu_bc "1" to CPN_MA_KH_TINH_XEM, and ddl_makh is bound to
        /// the result.
        /// </summary>
        protected void Get_KH()
        {
           string  ds_buu_cuc = "";
            
                foreach (UltraGridRow ug_rows in ddl_buu_cuc.CheckedRows)
                {
                   // Reads the ma cell, so it relies on ddl_buu_cuc having been bound by Get_bc
                   // with a table that has that column.
                   ds_buu_cuc = ds_buu_cuc +ug_rows.Cells["ma"].Value.ToString() + "/";
                }
                
                string kieu_bc = "1";
                object[] p = { ds_buu_cuc, kieu_bc };
                DataTable dt = dbsql.Fdt_LKE(p, "CPN_MA_KH_TINH_XEM");
                ddl_makh.DataSource = dt;
                ddl_makh.DisplayMember = "ten_tat";
                ddl_makh.ValueMember = "ma";
           
        }

        /// <summary>
        /// Runs the builder registered for m_ten_bao_cao, passing b_kieu_in on to the builders that
        /// take it. Several keys share one builder, and a key with no case does nothing. For the
        /// report builders in this file, "E" selects the Excel template path and any other value
        /// opens the BC_KT viewer.
        /// </summary>
        private void chon_bc(string b_kieu_in)
        {
            se.se_nsd p = se.Fse_KTRA();
            switch (m_ten_bao_cao)
            {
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
                case "doi_soat_cn_co_che":
                    doi_soat_cn_co_che(b_kieu_in);
                    break;
                case "thanh_toan_vi":
                    thanh_toan_vi_ctiet(b_kieu_in);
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
                    // Chooses by the user's p.ma_dvi: 370 uses bd3_tinh_hk, 590 calls bd3_tinh
                    // with 1, and every other code calls it with 2.
                    if (p.ma_dvi == "370") bd3_tinh_hk(b_kieu_in);
                    else
                    {
                        if (p.ma_dvi == "590") bd3_tinh(b_kieu_in, 1);
                        else
                            bd3_tinh(b_kieu_in, 2);
                    }
                    break;
                case "bd3_kh":
                    bd3_kh(b_kieu_in);
                    break;
                case "bd3_doitac":
                    // Codes in this list get variant 1. Otherwise, 141 and 230 get variant 1 when
                    // dr_mau has index 1 selected. Then the second list gives variant 1 again, and
                    // everything else gets 2. Because 141 is also in the second list, it gets
                    // variant 1 whatever dr_mau shows.
                    if (p.ma_dvi == "200" || p.ma_dvi == "210" || p.ma_dvi == "251" || p.ma_dvi == "250" || p.ma_dvi == "490" || p.ma_dvi == "610" || p.ma_dvi == "101" || p.ma_dvi == "102" || p.ma_dvi == "590" || p.ma_dvi == "640" || p.ma_dvi == "530" || p.ma_dvi =="160" || p.ma_dvi=="260" || p.ma_dvi == "261" || p.ma_dvi == "262" || p.ma_dvi == "540")
                        bd3_doitac(b_kieu_in, 1);
                    else
                    {
                        if ((p.ma_dvi == "141" || p.ma_dvi == "230") && dr_mau.SelectedIndex == 1)
                            bd3_doitac(b_kieu_in, 1);
                        else
                            if (p.ma_dvi == "560" || p.ma_dvi == "610" || p.ma_dvi == "590" || p.ma_dvi == "141" || p.ma_dvi == "148" || p.ma_dvi == "142")
                            bd3_doitac(b_kieu_in, 1);
                        else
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
                    // Only code 120 calls the overload that takes b_kieu_in; every other code
                    // calls the parameterless one.
                    if (p.ma_dvi == "120")
                        tien_do_bao_phat_dtac(b_kieu_in);
                    else
                        tien_do_bao_phat_dtac();
                    break;
                case "tien_do_bao_phat_khct":
                    tien_do_bao_phat_khct(b_kieu_in);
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
                    // For code 230 this key runs cong_no_nvkd instead of doanh_thu_nvkd_ct.
                    if (p.ma_dvi == "230")
                        cong_no_nvkd(b_kieu_in);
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
                    // Both this key and chi_phi_th call cod_ct with a fixed "E" and ignore
                    // b_kieu_in.
                    cod_ct("E");
                    break;
                case "chi_phi_th":
                    cod_ct("E");
                    break;

            }
        }
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Passes an empty b_kieu_in, so builders that test for "E" take their viewer path.
            chon_bc("");
        }
        private void BC_31()
        {
            
        }
       
        /// <summary>
        /// Builds the detail report for the party chosen in dr_doitac over the date range ngay_d to
        /// ngay_c. The result is a DataSet holding table BK (the rows from CPN_BP_CN_LKE_TP) and a
        /// one-row header table CH. That DataSet is sent either to an Excel template or to the
        /// BC_KT viewer.
        /// </summary>
        private void cn_kh_ct_tp(string b_kieu_in)
        {
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dt = new DataTable(); 
            DataTable dt2 = new DataTable(); 
            DataTable d = new DataTable(); 
            // The date boxes are turned into numbers by chuyen.CNG_SO before being passed to the
            // stored procedures.
            int n_ngay_d= Cthuvien.chuyen.CNG_SO(ngay_d.Text);
            int n_ngay_c = Cthuvien.chuyen.CNG_SO(ngay_c.Text);
            // s_ma joins the type letter in loai_dt with the code in ma_dt. Its first letter later
            // decides whether the report file name gets the "_1" suffix.
            string s_ma =  loai_dt.Text+ma_dt.Text;
            string s_ma_dthu = "";

            if(dr_doitac.Text!="")
            {
                try
                {
                     // Uses the ma cell of the selected row. If that throws, for example because
                     // no row is selected, the typed text is used as the code.
                     s_ma_dthu = dr_doitac.SelectedRow.Cells["ma"].Text;
                }
                catch{ s_ma_dthu = dr_doitac.Text;}
              
            }
          
            se.se_nsd p = se.Fse_KTRA();
            object[] p1 = { s_ma_dthu, n_ngay_d, n_ngay_c };

            ds1 = dbsql.Fds_LKE(p1, "CPN_BP_CN_LKE_TP");

            // Works on a copy of the first result table so the column rename below does not touch
            // ds1.
            dt = ds1.Tables[0].Copy();

            // Renames phi to dthu so the BK table and the dthu total below share one column name.
            Cthuvien.bang.P_DOI_TENCOL(ref dt, "phi", "dthu");
           
            dt2 = dt.Copy();
            dt2.TableName = "BK";
            ds.Tables.Add(dt2);
            object[] p2 = { s_ma };
            DataTable dt3 = new DataTable();
            // CPN_MA_CN_CT looks up the header details for s_ma. If it returns no row, the catch
            // below leaves ten_kh, ten_tat and dchi empty.
            dt3 = dbsql.Fdt_LKE(p2, "CPN_MA_CN_CT");
            d.Columns.Add("ngay_d", typeof(string));
            d.Columns.Add("ngay_c", typeof(string));
            d.Columns.Add("ma_kh", typeof(string));
            d.Columns.Add("ten_kh", typeof(string));
            d.Columns.Add("ten_tat", typeof(string));
            d.Columns.Add("dchi", typeof(string));
            
            d.Columns.Add("ngay_bc", typeof(string));
            d.Columns.Add("ten_cty", typeof(string));
            d.Columns.Add("dchi_cty", typeof(string));
            d.Columns.Add("kluong", typeof(string));
            d.Columns.Add("dthu", typeof(string));
            d.Columns.Add("ttoan", typeof(string));
            d.Columns.Add("ton", typeof(string));
            d.Columns.Add("tien_ung", typeof(string));


            d.Rows.Add();
            d.Rows[0]["ngay_d"] = ngay_d.Text;
            d.Rows[0]["ngay_c"] = ngay_c.Text;
            d.Rows[0]["ma_kh"] = s_ma;
            try
            {
                d.Rows[0]["ten_kh"] = dt3.Rows[0]["ten"].ToString();
                d.Rows[0]["ten_tat"] = dt3.Rows[0]["ten_tat"].ToString();
                d.Rows[0]["dchi"] = dt3.Rows[0]["dchi"].ToString();
            }catch{
                d.Rows[0]["ten_kh"] ="";
                d.Rows[0]["ten_tat"] = "";
                d.Rows[0]["dchi"] = "";
            }
            d.Rows[0]["ngay_bc"] = System.DateTime.Now.ToString("dd/MM/yyyy");
            d.Rows[0]["ten_cty"] = p.ten_dvi;
            d.Rows[0]["dchi_cty"] = p.dchi_dvi;
            // Each total is summed over the renamed detail table by bang.Fn_TIM_TONG, passed
            // through chuyen.CH_CSO with argument 1, and stored as a string.
            d.Rows[0]["kluong"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(dt, "kluong").ToString(), 1).ToString();
            d.Rows[0]["dthu"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(dt, "dthu").ToString(), 1).ToString();
            d.Rows[0]["ttoan"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(dt, "ttoan").ToString(), 1).ToString();
            d.Rows[0]["ton"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(dt, "ton").ToString(), 1).ToString();
            // Needs CPN_BP_CN_LKE_TP to return a second table with at least one row. Nothing here
            // catches a failure at this point.
            d.Rows[0]["tien_ung"] = ds1.Tables[1].Rows[0][0].ToString(); 
            d.AcceptChanges();
            // The template and the report refer to the header table as CH and the detail table as
            // BK, so these table names must stay as they are.
            d.TableName = "CH";
            ds.Tables.Add(d);
            if (b_kieu_in == "E")
            {
                
               
                string name_file = "cn_phai_tra_chi_nhanh";
                try
                {
                    // The template name comes from the ten_bc column of the CN_PHAI_TRA_CHI_NHANH
                    // entry returned by PBP_KIEU_BC. Codes not starting with K get "_1" appended,
                    // so ten_bc "x" with s_ma "D5" gives "x_1". If the lookup fails, or s_ma is
                    // empty, the name stays at the default.
                    DataTable dt5 = dbsql.Fdt_LKE("CN_PHAI_TRA_CHI_NHANH", "PBP_KIEU_BC");
                    name_file = dt5.Rows[0]["ten_bc"].ToString();
                    if (s_ma.Substring(0, 1) != "K") name_file = name_file + "_1";
                }catch{}
                string path = "";

                try
                {
                    // The layout values are parsed in order from p.ten_db, p.ten_dbo and p.ip. If
                    // a parse fails, that value and the ones after it stay 0, and n_pas is always
                    // passed as 0.
                    float n_xoay = 0;
                    float n_xoaytxt = 0; float n_doco = 0; float n_pas = 0;
                    try
                    {
                        n_xoay = float.Parse(p.ten_db);
                        n_xoaytxt = float.Parse(p.ten_dbo);
                        n_doco = float.Parse(p.ip);
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Fills the template named name_file + ".xml" under "output/". path is
                        // passed by reference to InputExcel. The rethrow sends any error to the
                        // outer catch, which shows its message in a message box.
                        c_excelmau.InputExcel(ds, name_file + ".xml", "output/", ref path, p.ten_sv, n_xoay, n_xoaytxt, n_doco, n_pas);
                    }
                    catch (Exception) { throw; }
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                string name_crystal = "cong_no_ct";
               
                try
                {
                    // Same lookup rule as the Excel path, using the CN_CT_PS_TON entry. The
                    // fallback name is cong_no_ct, and the suffix "_1" is added when s_ma does not
                    // start with K.
                    DataTable dt5 = dbsql.Fdt_LKE("CN_CT_PS_TON", "PBP_KIEU_BC");
                    name_crystal = dt5.Rows[0]["ten_bc"].ToString();
                    if (s_ma.Substring(0, 1) != "K") name_crystal = name_crystal + "_1";
                }
                catch { }
                  
                BC_KT bc = new BC_KT(ds, name_crystal+".rpt", "");
                bc.Show();
            }
        }
        /// <summary>
        /// Lists the rows from BC_CPN_CNKH_KH for customer "K" plus ma_kh over the date range. It
        /// adds a one-row header table and always opens r_cn_thop_noite_lke.rpt in BC_KT.
        /// </summary>
        private void cn_nb_th()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable(); DataTable d = new DataTable(); DataTable d1 = new DataTable();
            string s_ma = "K"+ ma_kh.Text;
            object[] p = { s_ma, Cthuvien.chuyen.CNG_SO(ngay_d.Text), Cthuvien.chuyen.CNG_SO(ngay_c.Text) };
            dt = dbsql.Fdt_LKE(p, "BC_CPN_CNKH_KH");
            
            se.se_nsd pn = se.Fse_KTRA();
            d1 = dt.Copy();
            // Neither table is given a TableName here, unlike the BK and CH tables in the other
            // builders.
            ds.Tables.Add(d1);
            d.Columns.Add("nsd_ten_tct", typeof(string));
            d.Columns.Add("nsd_ten_dvi_ct", typeof(string));
            d.Columns.Add("nsd_ten_dvi", typeof(string));
            d.Columns.Add("nsd_ten_dchi_dvi", typeof(string));
            d.Columns.Add("ten_nsd", typeof(string));
            d.Columns.Add("nsd_ktt", typeof(string));
            d.Columns.Add("nsd_gd", typeof(string));
            d.Columns.Add("loai_bc", typeof(string));
            
            d.Rows.Add();
            // Header cells are filled by position, so indexes 0 to 7 follow the Columns.Add order
            // above. Index 7 is loai_bc, which gets the date range text, for example "Từ ngày
            // 01/01/2024 đến ngày 31/01/2024".
            d.Rows[0][0] = "";
            d.Rows[0][1] = "";
            d.Rows[0][2] = pn.ten_dvi;
            d.Rows[0][3] = pn.dchi_dvi;
            d.Rows[0][4] = "";
            d.Rows[0][5] = "";
            d.Rows[0][6] = "";
            d.Rows[0][7] = "Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text;
            
            d.AcceptChanges();
            ds.Tables.Add(d);

            BC_KT bc = new BC_KT(ds, "r_cn_thop_noite_lke.rpt", "");
            bc.Show();
        }
        /// <summary>
        /// Builds the debt summary for s_ma over the date range. It numbers the rows, pairs them
        /// with a CH header row, and sends the DataSet either to the cn_ct_ps_ton_960 Excel
        /// template or to a .rpt viewer, depending on b_kieu_in.
        /// </summary>
        private void cn_kh_th(string b_kieu_in)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable(); DataTable d = new DataTable(); DataTable d1 = new DataTable();
            
            string s_ma = loai_dt.Text +ma_dt.Text;
            // The last procedure argument is "C" when chk_tt is checked and "K" otherwise.
            string s_ks = "K"; if (chk_tt.Checked) s_ks = "C";
            se.se_nsd pn = se.Fse_KTRA();
            // For user code 370 with type letter C, the rows come from BCN_THOP_DK_PS_TON_KH.
            // Every other case uses BCN_THOP_DK_PS_TON_1 with the same argument list.
            if ((pn.ma_dvi == "370") && (loai_dt.Text == "C"))
            {
                // In this branch, a user whose nsd is HCM gets no report and no message unless
                // s_ma is D371.
                if (pn.nsd == "HCM" & s_ma != "D371") return;
                // cong no tinh
                object[] p = { Cthuvien.chuyen.CNG_SO(ngay_d.Text), Cthuvien.chuyen.CNG_SO(ngay_c.Text), s_ma, "VND", 0, s_ks };
                dt = dbsql.Fdt_LKE(p, "BCN_THOP_DK_PS_TON_KH");
            }
            else
            {
                // cong no chi nhanh
                object[] p = { Cthuvien.chuyen.CNG_SO(ngay_d.Text), Cthuvien.chuyen.CNG_SO(ngay_c.Text), s_ma, "VND", 0, s_ks };
                dt = dbsql.Fdt_LKE(p, "BCN_THOP_DK_PS_TON_1");
            }
            // Adds a running number starting at 1 to each row, so three rows get stt 1, 2 and 3.
            // An empty result stays empty.
            dt.Columns.Add("stt");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["stt"]=i+1;
                }
            }
            d1 = dt.Copy();
            // The names BK and CH are the ones the template and report use to find the tables.
            d1.TableName = "BK";
            ds.Tables.Add(d1);
           
            d.Columns.Add("nsd_ten_tct", typeof(string));
            d.Columns.Add("nsd_ten_dvi_ct", typeof(string));
            d.Columns.Add("nsd_ten_dvi", typeof(string));
            d.Columns.Add("nsd_ten_dchi_dvi", typeof(string));
            d.Columns.Add("ten_nsd", typeof(string));
            d.Columns.Add("nsd_ktt", typeof(string));
            d.Columns.Add("nsd_gd", typeof(string));
            d.Columns.Add("loai_bc", typeof(string));
            
            d.Rows.Add();
            d.Rows[0][0] = "";
            d.Rows[0][1] = "";
            d.Rows[0][2] = pn.ten_dvi;
            d.Rows[0][3] = pn.dchi_dvi;
            d.Rows[0][4] = "";
            d.Rows[0][5] = "";
            d.Rows[0][6] = "";
            d.Rows[0][7] = "Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text; ;
            d.AcceptChanges();
            d.TableName = "CH";
            ds.Tables.Add(d);

            
            if (b_kieu_in == "E")
            {
                string name_file = "cn_ct_ps_ton";
                try {
                    // The Excel path always uses the cn_ct_ps_ton_960.xml template.
                    name_file = "cn_ct_ps_ton_960";
                }catch {
                }
                 
                string path = "";
                try
                {
                    float n_xoay = 0;
                    float n_xoaytxt = 0; float n_doco = 0; float n_pas = 0;
                    try
                    {
                        // Same layout parsing as in cn_kh_ct_tp: a failed parse leaves that value
                        // and the later ones at 0.
                        n_xoay = float.Parse(pn.ten_db);
                        n_xoaytxt = float.Parse(pn.ten_dbo);
                        n_doco = float.Parse(pn.ip);
                    }
                    catch
                    {
                    }
                    try
                    {
                        c_excelmau.InputExcel(ds, name_file + ".xml", "output/", ref path, pn.ten_sv, n_xoay, n_xoaytxt, n_doco, n_pas);
                    }
                    catch (Exception) { throw; }
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                 try
                {
                // The report file follows the same test as the data source:
                // r_cn_thop_noite_lke_370.rpt for code 370 with type C, otherwise
                // r_cn_thop_noite_lke.rpt. Exceptions from opening the viewer are swallowed.
                if ((pn.ma_dvi == "370") && (loai_dt.Text == "C"))
                {
                    BC_KT bc = new BC_KT(ds, "r_cn_thop_noite_lke_370.rpt", "");
                    bc.Show();
                }
                else
                {
                    BC_KT bc = new BC_KT(ds, "r_cn_thop_noite_lke.rpt", "");
                    bc.Show();
                }
                 }catch{}
            }
        }
        /// <summary>
        /// Overload without b_kieu_in, with the same query choice and the same early return as
        /// cn_kh_th(string). It adds no stt column and gives the tables no names, and it always
        /// opens the viewer.
        /// </summary>
        private void cn_kh_th()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable(); DataTable d = new DataTable(); DataTable d1 = new DataTable();

            string s_ma = loai_dt.Text + ma_dt.Text;
            string s_ks = "K"; if (chk_tt.Checked) s_ks = "C";
            se.se_nsd pn = se.Fse_KTRA();
            if ((pn.ma_dvi == "370") && (loai_dt.Text == "C"))
            {
                if (pn.nsd == "HCM" & s_ma != "D371") return;
                // cong no tinh
                object[] p = { Cthuvien.chuyen.CNG_SO(ngay_d.Text), Cthuvien.chuyen.CNG_SO(ngay_c.Text), s_ma, "VND", 0, s_ks };
                dt = dbsql.Fdt_LKE(p, "BCN_THOP_DK_PS_TON_KH");
            }
            else
            {
                // cong no chi nhanh
                object[] p = { Cthuvien.chuyen.CNG_SO(ngay_d.Text), Cthuvien.chuyen.CNG_SO(ngay_c.Text), s_ma, "VND", 0, s_ks };
                dt = dbsql.Fdt_LKE(p, "BCN_THOP_DK_PS_TON_1");
            }
            d1 = dt.Copy();
            ds.Tables.Add(d1);

            d.Columns.Add("nsd_ten_tct", typeof(string));
            d.Columns.Add("nsd_ten_dvi_ct", typeof(string));
            d.Columns.Add("nsd_ten_dvi", typeof(string));
            d.Columns.Add("nsd_ten_dchi_dvi", typeof(string));
            d.Columns.Add("ten_nsd", typeof(string));
            d.Columns.Add("nsd_ktt", typeof(string));
            d.Columns.Add("nsd_gd", typeof(string));
            d.Columns.Add("loai_bc", typeof(string));

            d.Rows.Add();
            d.Rows[0][0] = "";
            d.Rows[0][1] = "";
            d.Rows[0][2] = pn.ten_dvi;
            d.Rows[0][3] = pn.dchi_dvi;
            d.Rows[0][4] = "";
            d.Rows[0][5] = "";
            d.Rows[0][6] = "";
            d.Rows[0][7] = "Từ ngày " + ngay_d.Text + " đến ngày " + ngay_c.Text; ;
            d.AcceptChanges();
            ds.Tables.Add(d);

            // Picks the same .rpt files as the other overload, but without catching exceptions
            // from BC_KT.
            if ((pn.ma_dvi == "370") && (loai_dt.Text == "C"))
            {
                BC_KT bc = new BC_KT(ds, "r_cn_thop_noite_lke_370.rpt", "");
                bc.Show();
            }
            else
            {
                BC_KT bc = new BC_KT(ds, "r_cn_thop_noite_lke.rpt", "");
                bc.Show();
            }
        }
    }
}
