/*
 * Part of the xem_bao_cao_chung form: it builds two date-range reports, shown either as an Excel
 * export or in a BC_KT viewer, and holds the key, leave and value-changed handlers for its code
 * pickers. cod_ct and chi_phi_th follow one path. They fetch rows through dbsql.Fdt_LKE and stop
 * with a message when none come back. They then add the data table and a one-row CH header table
 * to a DataSet, resolve the template base name, and export or open the viewer. The Leave handlers
 * replace typed text with the selected row's ma cell, and loai_dt chooses which table ma_dt is
 * bound to.
 */
using Cthuvien;
using QuameFen.Forms.Ma;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_chung : Cthuvien.fnhap
    {
        /// <summary>
        /// Builds the report fetched by CPN_BC_COD_CT for the ngay_d to ngay_c range and the code
        /// in ma_kh; b_kieu "E" exports through the Excel template and any other value opens the
        /// .rpt viewer.
        /// </summary>
        private void cod_ct(string b_kieu)
        {
            DataSet data = new DataSet();
            DataTable bangke = new DataTable();
            DataTable cauhinh = new DataTable();
            string b_ma_kh = ma_kh.Text;
            // Parameter order is start date, end date, customer code, with both dates converted
            // from the text boxes by chuyen.CNG_SO.
            object[] i_pr = new object[3]
            {
            chuyen.CNG_SO(ngay_d.Text),
            chuyen.CNG_SO(ngay_c.Text),
            b_ma_kh
            };
            // A query failure and an empty result both show a message and return before any table
            // is added, so the code below can rely on at least one row.
            try
            {
                bangke = dbsql.Fdt_LKE(i_pr, "CPN_BC_COD_CT");
                if (bangke.Rows.Count == 0)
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
            // Only the Excel path renumbers. It works on a Copy() so bangke is unchanged, names it
            // BK, and writes STT as 1, 2, 3 for three rows, which requires an STT column in the
            // result. The viewer path adds bangke under whatever name it already has.
            if (b_kieu == "E")
            {
                cauhinh = bangke.Copy();
                cauhinh.TableName = "BK";
                for (int i = 0; i < cauhinh.Rows.Count; i++)
                {
                    cauhinh.Rows[i]["STT"] = i + 1;
                }
                data.Tables.Add(cauhinh);
            }
            else
            {
                data.Tables.Add(bangke);
            }
            // One-row header table CH, filled by column index, so the Columns.Add order must match
            // the index writes below; ngay_bc joins the two date texts with a dash, so texts A and
            // B give A-B.
            DataTable dataTable = new DataTable();
            dataTable.TableName = "CH";
            dataTable.Columns.Add("ngay_d", typeof(string));
            dataTable.Columns.Add("ngay_c", typeof(string));
            dataTable.Columns.Add("ngay_bc", typeof(string));
            dataTable.Columns.Add("ten_dvi", typeof(string));
            dataTable.Columns.Add("dchi_dvi", typeof(string));
            dataTable.Rows.Add();
            dataTable.Rows[0][0] = ngay_d.Text;
            dataTable.Rows[0][1] = ngay_c.Text;
            dataTable.Rows[0][2] = ngay_d.Text + "-" + ngay_c.Text;
            se.se_nsd se_nsd = se.Fse_KTRA();
            dataTable.Rows[0][3] = se_nsd.ten_dvi;
            dataTable.Rows[0][4] = se_nsd.dchi_dvi;
            data.Tables.Add(dataTable);
            // The template base name defaults to DT_COD_CT and is replaced by ten_bc from the
            // first row of the lookup; if the lookup throws or returns no rows (Rows[0] then
            // throws), the default stays.
            string text = "DT_COD_CT";
            try
            {
                DataTable dataTable2 = dbsql.Fdt_LKE("DT_COD_CT", "PBP_KIEU_BC");
                text = dataTable2.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }
            string b_tentep = "";
            if (b_kieu == "E")
            {
                try
                {
                    // Both numbers default to 0. Parsing stops at the first failure: if ten_db
                    // parses but ten_dbo does not, tinh keeps its value and tiendior stays 0; if
                    // ten_db fails, both stay 0.
                    float tinh = 0f;
                    float tiendior = 0f;
                    try
                    {
                        tinh = float.Parse(se_nsd.ten_db);
                        tiendior = float.Parse(se_nsd.ten_dbo);
                    }
                    catch
                    {
                    }
                    // Reads the template text + .xml and writes under output/; b_tentep starts
                    // empty and is passed by ref. Any error from the export is shown in a message
                    // and goes no further.
                    c_excelmau.InputExcel(data, text + ".xml", "output/", ref b_tentep, se_nsd.ten_sv, tinh, tiendior, 0f, 0f);
                }
                catch (Exception ex2)
                {
                    MessageBox.Show(ex2.Message);
                }
            }
            else
            {
                // Opens the viewer non-modally with the .rpt of the same base name, so the method
                // returns at once.
                BC_KT form = new BC_KT(data, text + ".rpt", "");
                form.Show();
            }
        }

        /// <summary>
        /// Same flow as cod_ct for the report fetched by CPN_BC_CHI_PHI_TH, but with no customer
        /// filter: only the two converted dates are passed.
        /// </summary>
        private void chi_phi_th(string b_kieu)
        {
            DataSet data = new DataSet();
            DataTable bangke = new DataTable();
            DataTable cauhinh = new DataTable();
            object[] i_pr = new object[2]
            {
            chuyen.CNG_SO(ngay_d.Text),
            chuyen.CNG_SO(ngay_c.Text)
            };
            try
            {
                bangke = dbsql.Fdt_LKE(i_pr, "CPN_BC_CHI_PHI_TH");
                if (bangke.Rows.Count == 0)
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
            if (b_kieu == "E")
            {
                cauhinh = bangke.Copy();
                cauhinh.TableName = "BK";
                for (int i = 0; i < cauhinh.Rows.Count; i++)
                {
                    cauhinh.Rows[i]["STT"] = i + 1;
                }
                data.Tables.Add(cauhinh);
            }
            else
            {
                data.Tables.Add(bangke);
            }
            // This CH header has only ngay_d, ngay_c and ten_dvi, written by index 0 to 2 in that
            // order.
            DataTable dataTable = new DataTable();
            dataTable.TableName = "CH";
            dataTable.Columns.Add("ngay_d", typeof(string));
            dataTable.Columns.Add("ngay_c", typeof(string));
            dataTable.Columns.Add("ten_dvi", typeof(string));
            dataTable.Rows.Add();
            dataTable.Rows[0][0] = ngay_d.Text;
            dataTable.Rows[0][1] = ngay_c.Text;
            se.se_nsd se_nsd = se.Fse_KTRA();
            dataTable.Rows[0][2] = se_nsd.ten_dvi;
            data.Tables.Add(dataTable);
            // Default template base name is CHI_PHI_TH, replaced by the lookup's first ten_bc only
            // when the lookup succeeds.
            string text = "CHI_PHI_TH";
            try
            {
                DataTable dataTable2 = dbsql.Fdt_LKE("CHI_PHI_TH", "PBP_KIEU_BC");
                text = dataTable2.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }
            string b_tentep = "";
            if (b_kieu == "E")
            {
                try
                {
                    // Same parsing rule as in cod_ct: after the first failure, the remaining value
                    // stays 0.
                    float tinh = 0f;
                    float tiendior = 0f;
                    try
                    {
                        tinh = float.Parse(se_nsd.ten_db);
                        tiendior = float.Parse(se_nsd.ten_dbo);
                    }
                    catch
                    {
                    }
                    c_excelmau.InputExcel(data, text + ".xml", "output/", ref b_tentep, se_nsd.ten_sv, tinh, tiendior, 0f, 0f);
                }
                catch (Exception ex2)
                {
                    MessageBox.Show(ex2.Message);
                }
            }
            else
            {
                BC_KT form = new BC_KT(data, text + ".rpt", "");
                form.Show();
            }
        }

        /// <summary>
        /// Returns the parsed int, or 0 for anything int.Parse rejects, such as null, empty text,
        /// abc or a value outside int range; "12" gives 12 and "-5" gives -5.
        /// </summary>
        private int chuyen_int(string b_bien)
        {
            int result;
            try
            {
                result = int.Parse(b_bien);
            }
            catch
            {
                result = 0;
            }
            return result;
        }

        private void lbl1_Click(object sender, EventArgs e)
        {
        }

        private void tt_ct_Click(object sender, EventArgs e)
        {
            Xem_tt_ct();
        }

        /// <summary>
        /// Calls CPN_BP_THEO_DOI_CHUYEN_THU_GIAO with the converted start date and the ma_kh text.
        /// The date is 0 when ngay_d is blank and the text is empty when ma_kh is blank. Any
        /// exception is swallowed without a message.
        /// </summary>
        private void Xem_tt_ct()
        {
            try
            {
                se.se_nsd se_nsd = new se.se_nsd();
                int ngay = 0;
                if (ngay_d.Text != "")
                {
                    ngay = chuyen.CNG_SO(ngay_d.Text);
                }
                string text = "";
                if (ma_kh.Text != "")
                {
                    text = ma_kh.Text;
                }
                DataTable a = dbsql.Fdt_LKE(new object[2] { ngay, text }, "CPN_BP_THEO_DOI_CHUYEN_THU_GIAO");
            }
            catch (Exception)
            {
            }
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F1 opens a picker chosen by ten_bao_cao, and Return checks the typed code; other keys do
        /// nothing.
        /// </summary>
        private void ma_kh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (ten_bao_cao == "bd3_kh" || ten_bao_cao == "bd3_doitac")
                {
                    // Reuses the form Ff_MO returns and creates a new one only when it returns
                    // null. Setting Owner makes the picker an owned window of this form, and
                    // Activate brings an already open picker to the front.
                    BP_MA_CN_KH bP_MA_CN_KH = (BP_MA_CN_KH)form2.Ff_MO("BP_MA_CN_KH");
                    if (bP_MA_CN_KH == null)
                    {
                        bP_MA_CN_KH = new BP_MA_CN_KH();
                    }
                    bP_MA_CN_KH.Owner = this;
                    bP_MA_CN_KH.Show();
                    bP_MA_CN_KH.Activate();
                }
                else if (ten_bao_cao == "bd3_tinh")
                {
                    BP_ma_tinh bP_ma_tinh = (BP_ma_tinh)form2.Ff_MO("BP_ma_tinh");
                    if (bP_ma_tinh == null)
                    {
                        bP_ma_tinh = new BP_ma_tinh();
                    }
                    bP_ma_tinh.Owner = this;
                    bP_ma_tinh.Show();
                    bP_ma_tinh.Activate();
                }
            }
            // After F1 handling, control reaches here and returns, since only Return goes on to
            // the check.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // Only bd3_kh and bd3_tinh are checked, so bd3_doitac gets an F1 picker but no check.
            // An unknown code shows a message and puts focus back on ma_kh; a known code does
            // nothing.
            if (ten_bao_cao == "bd3_kh")
            {
                DataTable dataTable = dbsql.Fdt_LKE(new object[1] { ma_kh.Text }, "CPN_MA_KH_TEN");
                if (dataTable.Rows.Count == 0)
                {
                    MessageBox.Show("Mã khách hàng chưa khai báo");
                    ((UltraCombo)ma_kh).Focus();
                }
            }
            else if (ten_bao_cao == "bd3_tinh")
            {
                // Here the code text is passed directly rather than inside an object array.
                DataTable dataTable2 = dbsql.Fdt_LKE(ma_kh.Text, "CPN_MA_TINH_MA_BCHINH");
                if (dataTable2.Rows.Count == 0)
                {
                    MessageBox.Show("Mã tỉnh chưa khai báo");
                    ((UltraCombo)ma_kh).Focus();
                }
            }
        }

        private void ret_ma_kh_TextChanged(object sender, EventArgs e)
        {
            // Copies ret_ma_kh into ma_kh on every change.
            ma_kh.Text = ret_ma_kh.Text;
        }

        private void btn_excel_Click(object sender, EventArgs e)
        {
            // "E" selects the Excel output in chon_bc.
            chon_bc("E");
        }

        /// <summary>
        /// Unlike ma_kh_KeyDown, F1 here always opens the customer picker, whatever ten_bao_cao
        /// holds.
        /// </summary>
        private void ma_kh_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                BP_MA_CN_KH bP_MA_CN_KH = (BP_MA_CN_KH)form2.Ff_MO("BP_MA_CN_KH");
                if (bP_MA_CN_KH == null)
                {
                    bP_MA_CN_KH = new BP_MA_CN_KH();
                }
                bP_MA_CN_KH.Owner = this;
                bP_MA_CN_KH.Show();
                bP_MA_CN_KH.Activate();
            }
        }

        private void chk_tt_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces the typed text with the selected row's ma cell. When nothing is selected, the
        /// access throws and the catch leaves the typed text as it is. Blank text is skipped.
        /// </summary>
        private void ma_kh_Leave(object sender, EventArgs e)
        {
            if (ma_kh.Text.Trim() != "")
            {
                try
                {
                    ma_kh.Text = ma_kh.SelectedRow.Cells["ma"].Text;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same selected-row rule as ma_kh_Leave, for ma_dtac.
        /// </summary>
        private void ma_dtac_Leave(object sender, EventArgs e)
        {
            if (ma_dtac.Text.Trim() != "")
            {
                try
                {
                    ma_dtac.Text = ma_dtac.SelectedRow.Cells["ma"].Text;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Rebinds ma_dt to a table chosen by loai_dt (K, C or D); any other value leaves the
        /// current DataSource in place.
        /// </summary>
        private void loai_dt_ValueChanged(object sender, EventArgs e)
        {
            se.se_nsd se_nsd = se.Fse_KTRA();
            if (loai_dt.Text == "K")
            {
                // Works on a Copy() of se.b_dt_ma_kh, so the ref calls below act on a separate
                // table. The two branches differ only in where ten and ten_tat go: for ma_dvi 370,
                // ten_tat is paired with ma in P_DOI_VTRI and ten goes to P_BO_COT; otherwise they
                // swap.
                DataTable dataTable = se.b_dt_ma_kh.Copy();
                if (se_nsd.ma_dvi == "370")
                {
                    bang.P_BO_HANG(ref dataTable, "loai", "2");
                    bang.P_BO_COT(ref dataTable, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no");
                    bang.P_DOI_VTRI(ref dataTable, "ma", "ten_tat");
                }
                else
                {
                    bang.P_BO_HANG(ref dataTable, "loai", "2");
                    bang.P_BO_COT(ref dataTable, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no");
                    bang.P_DOI_VTRI(ref dataTable, "ma", "ten");
                }
                ma_dt.DataSource = dataTable;
            }
            else if (loai_dt.Text == "C")
            {
                // Passed without Copy(), so any in-place change made by P_DOI_VTRI applies to the
                // table held in se.b_dt_cbo.
                DataTable b_data = se.b_dt_cbo;
                bang.P_DOI_VTRI(ref b_data, "ma", "ten");
                ma_dt.DataSource = b_data;
            }
            else if (loai_dt.Text == "D")
            {
                // se.b_dt_dvi is also used without Copy(). P_THEM_HANG then gets it together with
                // a copy of the customer table, passed through P_BO_HANG for loai 1 and 3 and
                // through P_BO_COT.
                DataTable dataTable2 = se.b_dt_dvi;
                bang.P_DOI_VTRI(ref dataTable2, "ma", "ten");
                DataTable dataTable3 = se.b_dt_ma_kh.Copy();
                bang.P_BO_HANG(ref dataTable3, "loai", "1");
                bang.P_BO_HANG(ref dataTable3, "loai", "3");
                bang.P_BO_COT(ref dataTable3, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "di_dong", "dien_thoai", "email", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giao_nhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_tat", "ten_e", "cong_no", "dchi_lh", "giaonhan", "mat_khau");
                bang.P_THEM_HANG(ref dataTable2, dataTable3);
                ma_dt.DataSource = dataTable2;
            }
        }

        /// <summary>
        /// Same selected-row rule as ma_kh_Leave, for ma_dt.
        /// </summary>
        private void ma_dt_Leave(object sender, EventArgs e)
        {
            if (ma_dt.Text.Trim() != "")
            {
                try
                {
                    ma_dt.Text = ma_dt.SelectedRow.Cells["ma"].Text;
                }
                catch
                {
                }
            }
        }

        private void ma_cbo_Leave(object sender, EventArgs e)
        {
            if (ma_cbo.Text.Trim() != "")
            {
                try
                {
                    // If there is no selection, this line throws, so ma_cbo.ten is not set either.
                    ma_cbo.Text = ma_cbo.SelectedRow.Cells["ma"].Text;
                    ma_cbo.ten = ma_cbo.SelectedRow.Cells["ma"].Text;
                }
                catch
                {
                }
            }
        }

        private void lbl16_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same selected-row rule as ma_kh_Leave, for ma_kh_moi.
        /// </summary>
        private void ma_kh_moi_Leave(object sender, EventArgs e)
        {
            if (ma_kh_moi.Text.Trim() != "")
            {
                try
                {
                    ma_kh_moi.Text = ma_kh_moi.SelectedRow.Cells["ma"].Text;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Disposes components only when disposing is true and components exists, then always runs
        /// the base cleanup.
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
