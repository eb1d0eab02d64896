/*
 * A partial WinForms form, derived from fnhap, for looking up and editing customer records.
 * Clicking a row in gr_lke (CHUYEN_HANG) or leaving the code box (ma_kh_Leave) finds the matching
 * row by its "ma" column, copies its columns into same-named controls through form.P_ROW_TEXT, and
 * sets radio buttons and check boxes from flag columns where only the text "1" counts as set.
 * Changing loai_kh reloads the lists, clears the fields through P_MOI and rebinds the code
 * dropdown to rows of that type. The ma_dvi returned by se.Fse_KTRA() picks the branch: "163",
 * "164", "165" and "167" read details through stored calls, "230" uses its own column list, and
 * other units read the grid's table. Other handlers open child forms on F1, export to Excel,
 * import an Excel sheet and search by name into gr_lke_cu.
 */
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace QuameFen
{
    public partial class BP_MA_CN_KH : fnhap
    {
        /// <summary>
        /// On F1, form2.Ff_MO is asked for an open BP_MA_CUOC_TN by name, and a new one is created
        /// only when it returns null, so repeated F1 presses do not stack copies. Owner is set
        /// before Show, and Activate brings the form to the front.
        /// </summary>
        private void bangcuoc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                BP_MA_CUOC_TN new_inst = (BP_MA_CUOC_TN)form2.Ff_MO("BP_MA_CUOC_TN");

                if (new_inst == null) new_inst = new BP_MA_CUOC_TN();

                new_inst.Owner = this;

                new_inst.Show();
                new_inst.Activate();
            }
        }

        /// <summary>
        /// Binds mabc to the rows that CPN_MA_LOAI_BCUOC_LKE returns for the selected customer
        /// type, showing "ten" and storing "ma". Only for ma_dvi "230" is cuoc_phat also bound,
        /// from the same call with the fixed type "2" instead of the selected one. Any exception is
        /// shown in a message box, and bindings not yet made stay as they were.
        /// </summary>
        public void bcuoc_lke()
        {
            try
            {
                se.se_nsd bp = se.Fse_KTRA();
                string loai = chuyen.OBJ_S(loai_kh.Value);

                DataTable dt = dbsql.Fdt_LKE(loai, "CPN_MA_LOAI_BCUOC_LKE");
                mabc.DataSource = dt;
                mabc.DisplayMember = "ten";
                mabc.ValueMember = "ma";
                if (bp.ma_dvi == "230")
                {
                    string loai_kh1 = "2";
                    DataTable dt_ql = dbsql.Fdt_LKE(loai_kh1, "CPN_MA_LOAI_BCUOC_LKE");
                    cuoc_phat.DataSource = dt_ql;
                    cuoc_phat.DisplayMember = "ten";
                    cuoc_phat.ValueMember = "ma";
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// On F1, runs CPN_MA_KH_DH with the argument "quanly", then opens or reuses the ht_ma_nsd
        /// form in the same way as bangcuoc_KeyDown.
        /// </summary>
        private void quanly_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                DataTable dt = new DataTable();
                dt = dbsql.Fdt_LKE(new object[] { "quanly" }, "CPN_MA_KH_DH");

                ht_ma_nsd new_inst = (ht_ma_nsd)form2.Ff_MO("ht_ma_nsd");

                if (new_inst == null) new_inst = new ht_ma_nsd();

                new_inst.Owner = this;

                new_inst.Show();
                new_inst.Activate();
            }
        }

        /// <summary>
        /// Same steps as quanly_KeyDown, but passes "giaonhan" to CPN_MA_KH_DH.
        /// </summary>
        private void giaonhan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                DataTable dt = new DataTable();
                dt = dbsql.Fdt_LKE(new object[] { "giaonhan" }, "CPN_MA_KH_DH");

                ht_ma_nsd new_inst = (ht_ma_nsd)form2.Ff_MO("ht_ma_nsd");

                if (new_inst == null) new_inst = new ht_ma_nsd();

                new_inst.Owner = this;

                new_inst.Show();
                new_inst.Activate();
            }
        }

        /// <summary>
        /// Loads the active gr_lke row into the edit controls. For units 163, 164, 165 and 167, the
        /// detail comes from CPN_MA_KH_CT_163 with the row's code and the customer type. Every
        /// other unit uses the grid's own table from grid2.Fdt_GRID_BANG. The whole body sits in a
        /// try with an empty catch, so a missing active row or column stops filling partway and
        /// leaves the later controls unchanged.
        /// </summary>
        private void CHUYEN_HANG()
        {
            try
            {
                se.se_nsd bp = se.Fse_KTRA();
                DataTable dt;
                if ((bp.ma_dvi == "163" || bp.ma_dvi == "164" || bp.ma_dvi == "165") || bp.ma_dvi =="167")
                {
                    string ma_kh2 = gr_lke.ActiveRow.Cells["ma"].Value.ToString().Trim();
                    object[] _p5 = new object[] { ma_kh2, loai_kh.Value.ToString() };
                    dt = dbsql.Fdt_LKE(_p5, "CPN_MA_KH_CT_163");
                }
                else
                {
                    dt = grid2.Fdt_GRID_BANG(gr_lke);
                }
                // The code is trimmed and upper-cased before the lookup; a cell holding " kh01 "
                // is searched for as "KH01" in the "ma" column.
                var vals = gr_lke.ActiveRow.Cells["ma"].Value.ToString().Trim().ToUpper();
                int i = bang.Fi_TIM_ROW(dt,"ma",vals.ToUpper());

                // i is used without a range check; an index outside dt.Rows throws, and the outer
                // empty catch ends the method with the form partly filled.
                DataRow r = dt.Rows[i];
                // Unit "230" passes a shorter column list that leaves out nnhan_hcm, dchi_hcm,
                // dthoai_hcm, nhom, an_cuoc and ktcn. It turns nnhan_hcm, dchi_hcm, dthoai_hcm and
                // ma_pb into control states. Other units copy those columns as text through
                // P_ROW_TEXT.
                if (bp.ma_dvi == "230")
                {
                    form.P_ROW_TEXT(this, r, "ma_dvi,ma,ten,dchi,mst,di_dong,so_dt,email,cmt,ma_nh,tk_nh,ck,ten_npt,hoahong,mabc,giaonhan,nnhan_dng,dchi_dng,dthoai_dng,lien_he,kvuc,ten_tat,ten_e,cong_no,dchi_lh,mat_khau");
                    ddl_captren.Value= dt.Rows[i]["ma_ct"].ToString();
                    string so = dt.Rows[i]["nnhan_hcm"].ToString();
                    // "1" selects rdoxe, and any other value, including an empty one, selects
                    // rdohang. Both buttons are always set together, so exactly one of them ends
                    // up checked.
                    if (so == "1")
                    {
                        rdoxe.Checked = true;
                        rdohang.Checked = false;

                    }
                    else
                    {
                        rdoxe.Checked = false;
                        rdohang.Checked = true;
                    }
                    if (dt.Rows[i]["dchi_hcm"].ToString() == "1")
                    {
                        chkbocxep.Checked = true;

                    }
                    else
                    {
                        chkbocxep.Checked = false;
                    }
                    if (dt.Rows[i]["dthoai_hcm"].ToString() == "1")
                    {
                        chkthukhay.Checked = true;

                    }
                    else
                    {
                        chkthukhay.Checked = false;
                    }
                    if (dt.Rows[i]["ma_pb"].ToString() == "1")
                    {
                        chktinhcuoc.Checked = true;

                    }
                    else
                    {
                        chktinhcuoc.Checked = false;
                    }
                }
                else
                {
                    form.P_ROW_TEXT(this, r, "ma_dvi,ma,ten,dchi,mst,di_dong,so_dt,email,cmt,ma_nh,tk_nh,ck,ten_npt,hoahong,mabc,giaonhan,nnhan_hcm,dchi_hcm,dthoai_hcm,nnhan_dng,dchi_dng,dthoai_dng,lien_he,kvuc,ten_tat,ten_e,cong_no,dchi_lh,mat_khau,nhom,an_cuoc,ktcn");
                }
                    // ma_ct goes into ddl_captren for every unit, outside the "230" branch.
                    ddl_captren.Value=dt.Rows[i]["ma_ct"].ToString();
                // mo_ta, kt_truong, phong and an_cuoc are each read in their own try with an empty
                // catch. A table lacking one of these columns skips only that control instead of
                // ending the method.
                try
                {
                    txtchukhoan.Text=dt.Rows[i]["mo_ta"].ToString();
                }
                catch
                {

                }


                string ktoan="";
                try
                {
                    ktoan =r["kt_truong"].ToString();
                }
                catch
                {

                }
                // If kt_truong is missing, ktoan stays "" and chkkt_truong ends up unchecked.
                if (ktoan == "1")
                {
                    chkkt_truong.Checked=true;

                }else
                {
                    chkkt_truong.Checked = false;
                }

                try
                {
                    dr_phong.Value=r["phong"].ToString();
                }
                catch
                {

                }


                // ma.Text is reset from the stored row, so the code box shows the code as saved
                // rather than as typed or clicked.
                ma.Text = r["ma"].ToString();

                try
                {
                    // cuoc_phat gets the same mo_ta value that txtchukhoan received above.
                    cuoc_phat.Value = r["mo_ta"].ToString();
                }
                catch
                {

                }
                // The flag is inverted here: bHoat_dong "1" clears chkhoatdong, and any other
                // value checks it.
                if (dt.Rows[i]["bHoat_dong"].ToString() == "1")
                {
                    chkhoatdong.Checked = false;

                }
                else
                {
                    chkhoatdong.Checked = true;
                }

                try
                {
                    if (dt.Rows[i]["an_cuoc"].ToString() == "1")
                    {
                        chkan_cuoc.Checked = true;

                    }
                    else
                    {
                        chkan_cuoc.Checked = false;
                    }
                }
                catch
                {
                    
                }

                

                // nhom is read without its own try. A table lacking it throws here and skips the
                // plate and ddl_nvkd steps below.
                dr_nhom.Value = r["nhom"].ToString();
                
                // For types other than "1", units 163, 164, 165 and 167 show txtbien_xe with the
                // label "Biển xe" and fill it from bien_xe; other units hide both controls. For
                // type "1", visibility is left as it was.
                if (loai_kh.Value.ToString() != "1")
                {
                    if ((bp.ma_dvi == "163" || bp.ma_dvi == "164" || bp.ma_dvi == "165") || bp.ma_dvi =="167")
                    {
                        txtbien_xe.Visible= true;
                        lbl_cp.Text = "Biển xe";
                        lbl_cp.Visible = true;
                        txtbien_xe.Text= r["bien_xe"].ToString();
                    }
                    else
                    {
                        txtbien_xe.Visible = false;
                        lbl_cp.Visible = false;
                    }
                }
                // ddl_nvkd takes ten_npt as its value, after P_ROW_TEXT has already copied the
                // same column by name.
                ddl_nvkd.Value= r["ten_npt"].ToString();

            }
            catch (Exception)
            {


            }
        }
        /// <summary>
        /// Any cell click reloads the edit controls from the active row, whatever column was
        /// clicked.
        /// </summary>
        private void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            CHUYEN_HANG();
        }
        /// <summary>
        /// Resets the edit controls for a new entry: text boxes emptied, ck and hoahong set to "0",
        /// rdohang selected, check boxes cleared, dr_nhom and dr_phong on their first item, and the
        /// plate box and its label hidden. Setting ddl_captren.Value is wrapped so an exception
        /// from it does not stop chkan_cuoc from being cleared.
        /// </summary>
        private void P_MOI()
        {
            ma.Text = "";
            ten.Text = "";
            dchi.Text = "";
            mst.Text = "";
            so_dt.Text = "";
            cmt.Text = "";
            ma_nh.Text = "";
            tk_nh.Text = "";
            ddl_nvkd.Text = "";
            ddl_nvkd.Value = "";
            giaonhan.Text = "";
            ck.Text = "0";
            hoahong.Text = "0";
            dchi_lh.Text ="";
            mat_khau.Text = "";
            rdohang.Checked = true;
            rdoxe.Checked=false;
            chkbocxep.Checked = false;
            chkthukhay.Checked = false;
            chkhoatdong.Checked = false;
            chktinhcuoc.Checked = false;
            dr_nhom.SelectedIndex = 0;
            dr_phong.SelectedIndex = 0;
            chkkt_truong.Checked = false;
            txtchukhoan.Text ="";
            txtbien_xe.Text = "";
            txtbien_xe.Visible = false;
            lbl_cp.Visible = false;
            try
            {
                ddl_captren.Value = "";
            }
            catch
            {

            }
            chkan_cuoc.Checked = false;
        }

        private void loai_kh_ValueChanged(object sender, EventArgs e)
        {
            // Reloads the list first, then clears the detail fields, so no values from a customer
            // of the previous type remain in the form; the rate list follows the type.
            P_LKE();
            bcuoc_lke();
            P_MOI();
            // Same plate-box visibility rule as in CHUYEN_HANG, but without filling the text,
            // since P_MOI has just cleared it.
            if (loai_kh.Value.ToString() != "1")
            {
                se.se_nsd bp = se.Fse_KTRA();
                if ((bp.ma_dvi == "163" || bp.ma_dvi == "164" || bp.ma_dvi == "165") || bp.ma_dvi == "167")
                {
                    txtbien_xe.Visible = true;
                    lbl_cp.Text = "Biển xe";
                    lbl_cp.Visible = true;
                }
                else
                {
                    txtbien_xe.Visible = false;
                    lbl_cp.Visible = false;
                }
            }
            string loai = chuyen.OBJ_S(loai_kh.Value);
            // Takes the rows of se.b_dt_ma_kh whose "loai" matches the selected type; P_BO_COT
            // then removes the listed columns before the table is bound to ma.
            DataTable dt = bang.Fdt_LOC(se.b_dt_ma_kh, "loai", loai);
            bang.P_BO_COT(ref dt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai",
                        "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no", "dchi_lh", "mat_khau", "di_dong", "dien_thoai", "email", "bhoat_dong", "mo_ta" });
          
            // Rewrites each code as code, "--", then name, so the dropdown shows both. Code "KH01"
            // with name "An" becomes "KH01--An"; ma_kh_Leave cuts the text at "--" to get "KH01"
            // back.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["ma"] = dt.Rows[i]["ma"].ToString() + "--" + dt.Rows[i]["ten"].ToString();
            }
            ma.DataSource = dt;
            return;
        }

        
        /// <summary>
        /// Opens or reuses the co_che form with this form as its owner, as the F1 handlers do.
        /// </summary>
        private void btn_cc_Click(object sender, EventArgs e)
        {
            transporter.Forms.KH.co_che new_inst = (transporter.Forms.KH.co_che)form2.Ff_MO("co_che");

            if (new_inst == null) new_inst = new transporter.Forms.KH.co_che();

            new_inst.Owner = this;

            new_inst.Show();
            new_inst.Activate();
        }

        /// <summary>
        /// Copies the current code into the owner's control keyed "ret_ma_kh". Controls[key]
        /// returns null for an unknown key, so a null Owner or a missing control throws, and the
        /// empty catch lets the form close anyway.
        /// </summary>
        private void BP_MA_CN_KH_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.Owner.Controls["ret_ma_kh"].Text = ma.Text;
            }
            catch { }
        }

        /// <summary>
        /// Looks up ma.Text in the table behind gr_lke_cu and copies the matching row with a
        /// shorter column list. Any failure, such as no match, is swallowed.
        /// </summary>
        private void ma_Leave(object sender, EventArgs e)
        {

            try
            {
                DataTable dt = grid2.Fdt_GRID_BANG(gr_lke_cu);

                int i = bang.Fi_TIM_ROW(dt, "ma", ma.Text);


                DataRow r = dt.Rows[i];

                form.P_ROW_TEXT(this, r, "ma_dvi,ma,ten,dchi,mst,di_dong,so_dt,email,cmt,ma_nh,tk_nh,ck,ten_npt,hoahong,mabc,giaonhan,nnhan_hcm,dchi_hcm,dthoai_hcm,nnhan_dng,dchi_dng,dthoai_dng,lien_he,"+
                                "kvuc,ten_tat,ten_e,cong_no,lien_he,mat_khau");
            }
            catch { }

        }

        /// <summary>
        /// Builds a DataSet holding one table named "BK", taken from se.b_dt_ma_kh_tong rows of the
        /// selected type. The first column is renamed "STT" and overwritten with 1-based row
        /// numbers. The table then goes to c_excelmau.InputExcel with a template name and layout
        /// numbers.
        /// </summary>
        private void btn_excel_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                DataTable dt_bc = new DataTable();
                DataTable db_list = new DataTable();
                float cot_dau = 0, cot_moi = 0, dong_dau=0, dong_moi=0;
              
                string loai = chuyen.OBJ_S(loai_kh.Value);
                dt = bang.Fdt_LOC( se.b_dt_ma_kh_tong, "loai", loai);
                dt.TableName = "BK";
                dt.Columns[0].ColumnName = "STT";
                // i runs from 1 to Rows.Count and writes into row i - 1, so three rows get "1",
                // "2", "3".
                for (int i = 1; i <= dt.Rows.Count; i++)
                {
                    dt.Rows[i - 1][0] = i.ToString();

                }
                ds.Tables.Add(dt);

                // "DS_KH_CT" is the fallback template name. It is kept when PBP_KIEU_BC returns no
                // rows or fails; otherwise the first row's ten_bc is used, with ".xml" appended at
                // the call.
                string  ten_bc = "DS_KH_CT";
                
                try
                {
                    DataTable bc = dbsql.Fdt_LKE("DS_KH_CT", "PBP_KIEU_BC");
                    ten_bc = bc.Rows[0]["ten_bc"].ToString();
                }
                catch 
                {
                              
                }

                string thumuc = "";
                string ten_svien = "";
                try
                {
                    // cot_dau and cot_moi are parsed from ten_db and ten_dbo. A parse failure
                    // stops at that field: values already parsed are kept, the rest stay 0, and
                    // ten_svien stays empty. A failure on ip leaves only dong_dau at 0. dong_moi
                    // is never assigned and is passed as 0.
                    se.se_nsd bp = se.Fse_KTRA();
                    try
                    {
                        cot_dau = float.Parse(bp.ten_db);
                        cot_moi = float.Parse(bp.ten_dbo);
                        try
                        {
                            dong_dau = float.Parse(bp.ip);
                        }
                        catch
                        {

                        }
                        ten_svien = bp.ten_sv;
                    }
                    catch { }
                    // thumuc is passed by ref and may be set by InputExcel. Exceptions from this
                    // block go to the empty catch below, so only failures earlier in the method
                    // reach the message box.
                    c_excelmau.InputExcel(ds, ten_bc + ".xml", "output/", ref thumuc, ten_svien, cot_dau, cot_moi, dong_dau, dong_moi);
                }
                catch (Exception)
                {



                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing when ma is empty. Otherwise it looks up ma.Text in gr_lke_cu's table like
        /// ma_Leave, copying a column list without di_dong, email, dchi_lh or mat_khau. Failures
        /// are swallowed.
        /// </summary>
        private void ma_Leave_1(object sender, EventArgs e)
        {
            try
            {

            }
            catch { }
            if (ma.Text != "")
            {
                try
                {
                    DataTable dt = grid2.Fdt_GRID_BANG(gr_lke_cu);

                    int i = bang.Fi_TIM_ROW(dt, "ma", ma.Text);


                    DataRow r = dt.Rows[i];

                    form.P_ROW_TEXT(this, r, "ma_dvi,ma,ten,dchi,mst,so_dt,cmt,ma_nh,tk_nh,ck,ten_npt,hoahong,mabc,giaonhan,nnhan_hcm,dchi_hcm,dthoai_hcm,nnhan_dng,dchi_dng,dthoai_dng,lien_he,"+
                                    "kvuc,ten_tat,ten_e,cong_no");
                 
                }
                catch
                {

                }
            }
            
        }

        /// <summary>
        /// base.OnKeyPress(e) raises the form's KeyPress first. Backspace (char 8) passes, and any
        /// other key is compared in lower case against digits and a–z, so "A" passes as "a". Keys
        /// not in that set, such as a space or "-", are marked Handled and never reach the control.
        /// </summary>
        private void loai_kh_KeyPress(object sender, KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if (e.KeyChar == 8)
            {
                e.Handled = false; //Allow the BackSpace key to be processed normally.
            }
            else
            {
                String s = e.KeyChar.ToString().ToLower();
                String ky_tu_hop_le = "";

                ky_tu_hop_le = "1234567890abcdefghijklmnopqrstuvwxyz";








                if (!ky_tu_hop_le.Contains(s))
                    e.Handled = true;
            }



        }
        /// <summary>
        /// Filters se.b_dt_ma_kh_tong by the selected type, then by a like-match of "ten" against
        /// ten.Text, and binds the result to gr_lke_cu. ma_Leave, ma_Leave_1 and, for units outside
        /// 163, 164, 165 and 167, ma_kh_Leave search this grid's table, so the search decides which
        /// codes they can find.
        /// </summary>
        private void btn_tim_Click(object sender, EventArgs e)
        {

            string loai = chuyen.OBJ_S(loai_kh.Value);

           string  ten_kh=ten.Text;
            DataTable dt = bang.Fdt_LOC(se.b_dt_ma_kh_tong, "loai", loai);
            dt = bang.Fdt_LOC_LIKE(dt, "ten", ten_kh);
            gr_lke_cu.DataSource = dt;
        }

        /// <summary>
        /// Reads the first sheet of a chosen Excel file and sends all of its rows to the database
        /// in one call. If the dialog is cancelled, path stays empty and the method returns before
        /// anything is opened.
        /// </summary>
        private void btn_file_Click(object sender, EventArgs e)
        {
            string path = string.Empty;
            DataTable dt = new DataTable();
            dt.TableName = "kh";

            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
            fdlg.Title = "Select a Excel file";
            if (fdlg.ShowDialog() == DialogResult.OK) // Shows the dialog and get result OK
            {
                path = fdlg.FileName;
            }
            if (path == string.Empty)
            {
                return;
            }
            else
            {
                try
                {
                    System.Data.OleDb.OleDbConnection oconn = new System.Data.OleDb.OleDbConnection();
                    // The provider is chosen by whether "xlsx" appears anywhere in the path. ACE
                    // 12.0 is used if so, and Jet 4.0 with Excel 8.0 otherwise. IMEX=1 makes the
                    // driver read mixed-type columns as text.
                    if (path.Contains("xlsx"))
                    {
                        oconn.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path + ";Extended Properties=\"Excel 12.0;IMEX=1\";";
                    }
                    else
                    {
                        oconn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=\"Excel 8.0;IMEX=1\";";
                    }

                    
                    // Only the sheet named Sheet1 is read, so a workbook whose first sheet has
                    // another name fails here and the message box shows the driver's error.
                    System.Data.OleDb.OleDbDataAdapter oadap = new System.Data.OleDb.OleDbDataAdapter("select * from  [Sheet1$]", oconn);
                    oadap.Fill(dt);
                    dt.TableName = "kh";
                    // The filled table, named "kh", is turned into XML by bang.bang_xml and passed
                    // whole to CPN_MA_KH_NH_EXCEL. Nothing on this form is reloaded afterwards.
                    string xml = bang.bang_xml(dt);
                    dbsql.P_GOIHAM(xml, "CPN_MA_KH_NH_EXCEL");


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Replaces the typed text with the "ma" cell of the selected dropdown row. With no
        /// selection the exception is swallowed, and the text stays as typed.
        /// </summary>
        private void giaonhan_Leave(object sender, EventArgs e)
        {
            try
            {
                giaonhan.Text = this.giaonhan.SelectedRow.Cells["ma"].Text;
            }
            catch { }
          
            
        }

        /// <summary>
        /// Cuts the display text at the first "--", so "KH01--An" becomes "KH01". It then fills the
        /// form the same way CHUYEN_HANG does. Here units 163, 164, 165 and 167 read CPN_MA_KH_CT_1
        /// with the code alone, and the lookup uses ma.Text as is, without upper-casing.
        /// </summary>
        private void ma_kh_Leave(object sender, EventArgs e)
        {
            string ma_km = ma.Text;
            if (ma_km.IndexOf("--") != -1)
            {
                ma_km = ma_km.Substring(0, ma_km.IndexOf("--"));
                ma.Text = ma_km;
            }
           
            try
            {
              
                se.se_nsd bp = se.Fse_KTRA();

                DataTable dt;
                if ((bp.ma_dvi=="163" ||bp.ma_dvi== "164" || bp.ma_dvi == "165")|| bp.ma_dvi == "167")
                {
                    // For these units the code comes from the cleaned text, the same value used
                    // for the row lookup below.
                    string ma_kh2 = ma_km.Trim();
                    dt = dbsql.Fdt_LKE(ma_kh2, "CPN_MA_KH_CT_1");
                }
                else
                {
                   dt = grid2.Fdt_GRID_BANG(gr_lke_cu);
                }
                
                // For the other units, gr_lke_cu's table is searched, so a code outside the
                // current search result throws at dt.Rows[i], and the empty catch ends the method.
                int i = bang.Fi_TIM_ROW(dt, "ma", ma.Text);


                DataRow r = dt.Rows[i];
                if (bp.ma_dvi == "230")
                {
                    form.P_ROW_TEXT(this, r, "ma_dvi,ma,ten,dchi,mst,di_dong,so_dt,email,cmt,ma_nh,tk_nh,ck,ten_npt,hoahong,mabc,giaonhan,nnhan_dng,dchi_dng,dthoai_dng,lien_he,kvuc,ten_tat,ten_e,cong_no,dchi_lh,mat_khau");
                    ddl_captren.Value = dt.Rows[i]["ma_ct"].ToString();
                    string so = dt.Rows[i]["nnhan_hcm"].ToString();
                    if (so == "1")
                    {
                        rdoxe.Checked = true;
                        rdohang.Checked = false;

                    }
                    else
                    {
                        rdoxe.Checked = false;
                        rdohang.Checked = true;
                    }
                    if (dt.Rows[i]["dchi_hcm"].ToString() == "1")
                    {
                        chkbocxep.Checked = true;

                    }
                    else
                    {
                        chkbocxep.Checked = false;
                    }
                    if (dt.Rows[i]["dthoai_hcm"].ToString() == "1")
                    {
                        chkthukhay.Checked = true;

                    }
                    else
                    {
                        chkthukhay.Checked = false;
                    }
                    if (dt.Rows[i]["ma_pb"].ToString() == "1")
                    {
                        chktinhcuoc.Checked = true;

                    }
                    else
                    {
                        chktinhcuoc.Checked = false;
                    }
                }
                else
                {
                    form.P_ROW_TEXT(this, r, "ma_dvi,ma,ten,dchi,mst,di_dong,so_dt,email,cmt,ma_nh,tk_nh,ck,ten_npt,hoahong,mabc,giaonhan,nnhan_hcm,dchi_hcm,dthoai_hcm,nnhan_dng,dchi_dng,dthoai_dng,lien_he,kvuc,ten_tat,ten_e,cong_no,dchi_lh,mat_khau,nhom,an_cuoc,ktcn");
                }

                ddl_captren.Value = dt.Rows[i]["ma_ct"].ToString();
                try
                {
                    txtchukhoan.Text = dt.Rows[i]["mo_ta"].ToString();
                }
                catch
                {

                }


                string ktoan = "";
                try
                {
                    ktoan = r["kt_truong"].ToString();
                }
                catch
                {

                }
                if (ktoan == "1")
                {
                    chkkt_truong.Checked = true;

                }
                else
                {
                    chkkt_truong.Checked = false;
                }

                try
                {
                    dr_phong.Value = r["phong"].ToString();
                }
                catch
                {

                }


                ma.Text = r["ma"].ToString();

                try
                {
                    cuoc_phat.Value = r["mo_ta"].ToString();
                }
                catch
                {

                }
                if (dt.Rows[i]["bHoat_dong"].ToString() == "1")
                {
                    chkhoatdong.Checked = false;

                }
                else
                {
                    chkhoatdong.Checked = true;
                }

                try
                {
                    if (dt.Rows[i]["an_cuoc"].ToString() == "1")
                    {
                        chkan_cuoc.Checked = true;

                    }
                    else
                    {
                        chkan_cuoc.Checked = false;
                    }
                }
                catch
                {

                }



                dr_nhom.Value = r["nhom"].ToString();

                if (loai_kh.Value.ToString() != "1")
                {
                    if ((bp.ma_dvi == "163" || bp.ma_dvi == "164" || bp.ma_dvi == "165") || bp.ma_dvi == "167")
                    {
                        txtbien_xe.Visible = true;
                        lbl_cp.Text = "Biển xe";
                        lbl_cp.Visible = true;
                        txtbien_xe.Text = r["bien_xe"].ToString();
                    }
                    else
                    {
                        txtbien_xe.Visible = false;
                        lbl_cp.Visible = false;
                    }
                }

            }
            catch
            {


            }
        }

        /// <summary>
        /// Always creates a new mail_thongbao instead of reusing an open one. It hands over the
        /// selected type through the loai field before Show, and sets no owner.
        /// </summary>
        private void btntaofile_Click(object sender, EventArgs e)
        {
            Express.Forms.Ma.mail_thongbao new_inst = new Express.Forms.Ma.mail_thongbao();
            new_inst.loai = loai_kh.Value.ToString();
            new_inst.Show();

        }

        /// <summary>
        /// Any change of group reloads the list through P_LKE.
        /// </summary>
        private void dr_nhom_ValueChanged(object sender, EventArgs e)
        {
            P_LKE();
        }

        private void ma_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the typed text with the "ma" cell of the selected row, as giaonhan_Leave does.
        /// Without a selection the text stays unchanged.
        /// </summary>
        private void ddl_nvkd_Leave(object sender, EventArgs e)
        {
            try
            {
                ddl_nvkd.Text = this.ddl_nvkd.SelectedRow.Cells["ma"].Text;
            }
            catch { }
        }

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
