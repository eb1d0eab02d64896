/*
 * Builds the date-range reports for this viewer form, loads the tracking grid and saves it back,
 * and wires the code-entry boxes. Each report method reads ngay_d and ngay_c through chuyen.CNG_SO
 * and passes them to dbsql. It puts the returned rows in a DataSet together with a one-row header
 * table holding the dates and unit details from se.Fse_KTRA. Passing "E" sends that DataSet to
 * c_excelmau.InputExcel with an .xml template; any other value opens a BC_KT viewer on an .rpt
 * file. The key and Leave handlers open lookup forms, check typed codes, or swap typed text for
 * the selected row's "ma" cell.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.Timers;
using Cthuvien;
using QuameFen.Forms.Ma;
namespace QuameFen.Forms
{
    public partial class xem_bao_cao : fnhap
    {
        private void tien_do_bao_phat_dtac()
        {
            DataSet DS1 = new DataSet();
            DataSet ds_s = new DataSet();
            DataTable dt_s = new DataTable();
            DataTable dt = new DataTable();
            string ma_kh = this.ma_kh.Text;
            // The date boxes go through chuyen.CNG_SO before being sent, and the partner code from
            // ma_dtac goes as typed.
            object[] tham = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_dtac.Text };
            ds_s = dbsql.Fds_LKE(tham, "CPN_BC_DTAC_TDO_PHAT_TH");
            dt_s = ds_s.Tables[0];
            // Only the first returned table is used, and a Copy of it is numbered, so the result
            // set itself is not changed.
            dt = dt_s.Copy();
            // The loop runs from 1 to Count and writes i into row i-1, so column 0 holds 1, 2, 3…
            // whatever the query put there. With no rows the loop does nothing and the report gets
            // an empty table.
            for (int i = 1; i <= dt.Rows.Count; i++)
            {
                dt.Rows[i - 1][0] = i;
            }
            DS1.Tables.Add(dt);
            DataTable cau_hinh = new DataTable();
            cau_hinh.Columns.Add("ngay_d", typeof(string));
            cau_hinh.Columns.Add("ngay_c", typeof(string));
            cau_hinh.Columns.Add("ten_kh", typeof(string));
            cau_hinh.Columns.Add("ten_cty", typeof(string));
            // The header table has exactly one row, which the steps below fill by column position,
            // so these column adds and the index writes must stay in the same order.
            cau_hinh.Rows.Add();

            se.se_nsd nsd = se.Fse_KTRA();
            cau_hinh.Rows[0][0] = ngay_d.Text;
            cau_hinh.Rows[0][1] = ngay_c.Text;
            // The ten_kh column receives the text of the ma_kh box.
            cau_hinh.Rows[0][2] = ma_kh;
            cau_hinh.Rows[0][3] = nsd.ten_dvi;
            cau_hinh.AcceptChanges();
            DS1.Tables.Add(cau_hinh);
            // The tables are added unnamed, so they are in the DataSet in the order added: data
            // first, then the header.
            BC_KT bao_cao = new BC_KT(DS1, "tien_do_bao_phat_dtac_th.rpt", "");
            bao_cao.Show();

        }
        /// <summary>
        /// b_kieu "E" exports to Excel and any other value opens the report viewer. An empty result
        /// or a failed query shows a message and returns before any output is made.
        /// </summary>
        private void cod_ct(string b_kieu)
        {
            DataSet DS1 = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt_s = new DataTable();
            DataTable dt_e = new DataTable();
            string ma_kh = this.ma_kh.Text;
            // Unlike tien_do_bao_phat_dtac, the third parameter here is the customer code from
            // ma_kh.
            object[] tham = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), ma_kh };
            try
            {
                dt = dbsql.Fdt_LKE(tham, "CPN_BC_COD_CT");
                if (dt.Rows.Count == 0)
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
                // The Excel path numbers a Copy named "BK" and needs an STT column in the result.
                // A missing column throws here, outside the try above.
                dt_s = dt.Copy();
                dt_s.TableName = "BK";
                // STT becomes 1-based: a three-row result gets 1, 2, 3.
                for (int i = 0; i < dt_s.Rows.Count; i++)
                {
                    dt_s.Rows[i]["STT"] = i + 1;
                }
                DS1.Tables.Add(dt_s);
            }
            else
            {
                DS1.Tables.Add(dt);
            }
            DataTable cau_hinh = new DataTable();
            // The table names "BK" and "CH" are set only for the Excel path's data table and for
            // this header. The viewer path keeps the query table's own name.
            cau_hinh.TableName = "CH";
            cau_hinh.Columns.Add("ngay_d", typeof(string));
            cau_hinh.Columns.Add("ngay_c", typeof(string));
            cau_hinh.Columns.Add("ngay_bc", typeof(string));
            cau_hinh.Columns.Add("ten_dvi", typeof(string));
            cau_hinh.Columns.Add("dchi_dvi", typeof(string));
            cau_hinh.Rows.Add();
            cau_hinh.Rows[0][0] = ngay_d.Text;
            cau_hinh.Rows[0][1] = ngay_c.Text;
            // ngay_bc joins the two date texts with a hyphen: if ngay_d shows d1 and ngay_c shows
            // d2, it holds "d1-d2".
            cau_hinh.Rows[0][2] = ngay_d.Text + "-" + ngay_c.Text;

            se.se_nsd nsd = se.Fse_KTRA();
            cau_hinh.Rows[0][3] = nsd.ten_dvi;
            cau_hinh.Rows[0][4] = nsd.dchi_dvi;
            DS1.Tables.Add(cau_hinh);
            // "DT_COD_CT" is the default file name. It is replaced by the ten_bc value that the
            // PBP_KIEU_BC lookup returns for this key.
            string ten_bc = "DT_COD_CT";
            try
            {
                DataTable bc = dbsql.Fdt_LKE("DT_COD_CT", "PBP_KIEU_BC");
                ten_bc = bc.Rows[0]["ten_bc"].ToString();
            }
            catch
            {

            }
            string ten_luu = "";
            if (b_kieu == "E")
            {
                try
                {
                    float H_cotA;
                    float D_CachLe;
                    // Both values come from the session's ten_db and ten_dbo strings. If either
                    // one fails to parse, both become 0, even when the first had parsed.
                    try
                    {
                        H_cotA = float.Parse(nsd.ten_db);
                        D_CachLe = float.Parse(nsd.ten_dbo);

                    }
                    catch
                    {
                        H_cotA = 0;
                        D_CachLe = 0;
                    }
                    // The template is ten_bc plus ".xml" and "output/" is passed as the folder.
                    // ten_luu goes by ref so InputExcel can set it, but it is not read afterwards
                    // here.
                    c_excelmau.InputExcel(DS1, ten_bc + ".xml", "output/", ref ten_luu, nsd.ten_sv, H_cotA, D_CachLe, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT bao_cao = new BC_KT(DS1, ten_bc + ".rpt", "");
                bao_cao.Show();
            }
        }
        /// <summary>
        /// Follows the same steps as cod_ct, but sends only the two dates and builds a three-column
        /// header without a report-date or address field.
        /// </summary>
        private void chi_phi_th(string b_kieu)
        {
            DataSet DS1 = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt_s = new DataTable();
            DataTable dt_e = new DataTable();
            object[] tham = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text) };
            try
            {
                dt = dbsql.Fdt_LKE(tham, "CPN_BC_CHI_PHI_TH");
                if (dt.Rows.Count == 0)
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
                dt_s = dt.Copy();
                dt_s.TableName = "BK";
                // As in cod_ct, the result must have an STT column, which gets 1-based numbers on
                // the Excel path only.
                for (int i = 0; i < dt_s.Rows.Count; i++)
                {
                    dt_s.Rows[i]["STT"] = i + 1;
                }
                DS1.Tables.Add(dt_s);
            }
            else
            {
                DS1.Tables.Add(dt);
            }
            DataTable cau_hinh = new DataTable();
            cau_hinh.TableName = "CH";
            cau_hinh.Columns.Add("ngay_d", typeof(string));
            cau_hinh.Columns.Add("ngay_c", typeof(string));
            cau_hinh.Columns.Add("ten_dvi", typeof(string));
            cau_hinh.Rows.Add();
            cau_hinh.Rows[0][0] = ngay_d.Text;
            cau_hinh.Rows[0][1] = ngay_c.Text;

            se.se_nsd nsd = se.Fse_KTRA();
            cau_hinh.Rows[0][2] = nsd.ten_dvi;
            DS1.Tables.Add(cau_hinh);
            // Default file name, replaced when the PBP_KIEU_BC lookup for "CHI_PHI_TH" gives a
            // row.
            string ten_bc = "CHI_PHI_TH";
            try
            {
                DataTable bc = dbsql.Fdt_LKE("CHI_PHI_TH", "PBP_KIEU_BC");
                ten_bc = bc.Rows[0]["ten_bc"].ToString();
            }
            catch
            {

            }
            string ten_luu = "";
            if (b_kieu == "E")
            {
                try
                {
                    float H_cotA;
                    float D_CachLe;
                    // When either session value fails to parse, both layout numbers fall back to
                    // 0, as in cod_ct.
                    try
                    {
                        H_cotA = float.Parse(nsd.ten_db);
                        D_CachLe = float.Parse(nsd.ten_dbo);

                    }
                    catch
                    {
                        H_cotA = 0;
                        D_CachLe = 0;
                    }
                    c_excelmau.InputExcel(DS1, ten_bc + ".xml", "output/",
                        ref ten_luu, nsd.ten_sv, H_cotA, D_CachLe, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT bao_cao = new BC_KT(DS1, ten_bc + ".rpt", "");
                bao_cao.Show();
            }
        }
        /// <summary>
        /// Returns 0 for any text int.Parse rejects: null, empty, non-numeric or out of Int32
        /// range. "42" gives 42 and "4.2" gives 0.
        /// </summary>
        private int chuyen_int(string b_bien)
        {
            int chuyen_int;
            try
            {
                chuyen_int = int.Parse(b_bien);
            }
            catch
            {
                chuyen_int = 0;
            }
            return chuyen_int;
        }
        private void lbl1_Click(object sender, EventArgs e)
        {

        }

        private void tt_ct_Click(object sender, EventArgs e)
        {
            Xem_tt_ct();
        }
        /// <summary>
        /// Loads the tracking rows for one day and customer into gr_bc37. Every exception is
        /// swallowed, so a failed query leaves the grid as it was with no message.
        /// </summary>
        private void Xem_tt_ct()
        {
            try
            {

                se.se_nsd nsd = new se.se_nsd();
                // An empty date box sends 0 instead of calling chuyen.CNG_SO, and an empty
                // customer box sends "".
                int ngay_d = 0;
                if (this.ngay_d.Text != "")
                {
                    ngay_d = chuyen.CNG_SO(this.ngay_d.Text);
                }
                string ma_kh = "";
                if (this.ma_kh.Text != "")
                {
                    ma_kh = this.ma_kh.Text;
                }
                object[] tham = { ngay_d, ma_kh };
                DataTable dt = dbsql.Fdt_LKE(tham, "CPN_BP_THEO_DOI_CHUYEN_THU_GIAO");
                // The grid is rebound only when rows come back, so a query with no result leaves
                // the previous rows on screen.
                if (dt.Rows.Count > 0)
                {
                    gr_bc37.DataSource = dt;
                }
                else
                {

                }
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Sends every gr_bc37 row back as one XML string: a chuyenthu root with one sochuyen
        /// element per row, built from cells 1 to 8 and skipping cell 0.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            string xml = "";
            // With an empty grid nothing is built or sent.
            if (gr_bc37.Rows.Count > 0)
            {
                xml += "<chuyenthu>";
                for (var i = 0; i < gr_bc37.Rows.Count; i++)
                {
                    // Escape replaces XML special characters, so text such as "A&B" goes in as
                    // "A&amp;B". A null cell gives a null string, which concatenates as nothing
                    // and leaves an empty element.
                    xml += " <sochuyen><tinh>" + System.Security.SecurityElement.Escape(gr_bc37.Rows[i].Cells[1].Value?.ToString()) + "</tinh>" +
                               "<ten_dvi>" + System.Security.SecurityElement.Escape(gr_bc37.Rows[i].Cells[2].Value?.ToString()) + "</ten_dvi>" +
                               "<ngay_ht>" + System.Security.SecurityElement.Escape(gr_bc37.Rows[i].Cells[3].Value?.ToString()) + "</ngay_ht>" +
                               "<chuyen_thu>" + System.Security.SecurityElement.Escape(gr_bc37.Rows[i].Cells[4].Value?.ToString()) + "</chuyen_thu>" +
                               "<tui_so>" + System.Security.SecurityElement.Escape(gr_bc37.Rows[i].Cells[5].Value?.ToString()) + "</tui_so>" +
                               "<kluong>" + System.Security.SecurityElement.Escape(gr_bc37.Rows[i].Cells[6].Value?.ToString()) + "</kluong>" +
                               "<tui_f>" + System.Security.SecurityElement.Escape(gr_bc37.Rows[i].Cells[7].Value?.ToString()) + "</tui_f>" +
                               "<ghi_chu>" + System.Security.SecurityElement.Escape(gr_bc37.Rows[i].Cells[8].Value?.ToString()) + "</ghi_chu></sochuyen>";
                }
                xml += "</chuyenthu>";
                object[] tham = { xml };
                try
                {
                    DataTable dt = dbsql.Fdt_LKE(tham, "CPN_BP_UPDATE_THEO_DOI_CHUYEN_THU_GIAO");
                    // Success is shown only when the first cell of the first returned row is "1".
                    // Any other value, an empty result or an exception ends silently.
                    if (dt.Rows[0][0].ToString() == "1")
                    {
                        MessageBox.Show("Cập nhật BC37 thành công!");
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// F1 opens a lookup form chosen by ten_bao_cao, and Enter checks the typed code against
        /// the database.
        /// </summary>
        private void ma_kh_KeyDown(object sender, KeyEventArgs e)
        {
            //f1
            if (e.KeyCode == Keys.F1)
            {
                if (ten_bao_cao == "bd3_kh" || ten_bao_cao =="bd3_doitac")
                {
                    // The form from form2.Ff_MO is reused when it gives one, and a new one is
                    // created when it returns null. Owner is set to this form before showing.
                    BP_MA_CN_KH form_ma = (BP_MA_CN_KH)form2.Ff_MO("BP_MA_CN_KH");
                    if (form_ma == null) form_ma = new BP_MA_CN_KH();
                    form_ma.Owner = this;
                    form_ma.Show();
                    form_ma.Activate();
                }
                else if(ten_bao_cao == "bd3_tinh")
                {
                    BP_ma_tinh form_ma = (BP_ma_tinh)form2.Ff_MO("BP_ma_tinh");
                    if (form_ma == null) form_ma = new BP_ma_tinh();
                    form_ma.Owner = this;
                    form_ma.Show();
                    form_ma.Activate();
                }
            }
            // Enter is checked separately from F1, so both branches are tested on every key press.
            if (e.KeyCode == Keys.Enter)
            {
                if (ten_bao_cao == "bd3_kh")
                {
                    // For customer reports the code goes to CPN_MA_KH_TEN in an object array. An
                    // empty result shows a message and returns focus to the box.
                    object[] tham = { ma_kh.Text };
                    DataTable dt = dbsql.Fdt_LKE(tham, "CPN_MA_KH_TEN");
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Mã khách hàng chưa khai báo");
                        ma_kh.Focus();
                    }
                    else
                    {

                    }
                }
                else if (ten_bao_cao == "bd3_tinh")
                {
                    // For the province report the text is passed directly instead of in an array.
                    // An empty result keeps focus in the box in the same way.
                    DataTable dt = dbsql.Fdt_LKE(ma_kh.Text, "CPN_MA_TINH_MA_BCHINH");
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Mã tỉnh chưa khai báo");
                        ma_kh.Focus();
                    }
                    else
                    {

                    }
                }
                else
                {

                }
            }
        }

        private void ret_ma_kh_TextChanged(object sender, EventArgs e)
        {
            // Copies every text change from ret_ma_kh into ma_kh, so ma_kh follows that box.
            ma_kh.Text = ret_ma_kh.Text;
        }

        private void btn_excel_Click(object sender, EventArgs e)
        {
            // "E" is the same flag that cod_ct and chi_phi_th treat as the Excel path.
            chon_bc("E");
        }

        /// <summary>
        /// Opens the customer lookup on F1 whatever the report, with the same reuse-or-create step
        /// as ma_kh_KeyDown.
        /// </summary>
        private void ma_kh_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                BP_MA_CN_KH form_ma = (BP_MA_CN_KH)form2.Ff_MO("BP_MA_CN_KH");
                if (form_ma == null) form_ma = new BP_MA_CN_KH();
                form_ma.Owner = this;
                form_ma.Show();
                form_ma.Activate();
            }
        }

        private void chk_tt_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On leaving, replaces the typed text with the "ma" cell of the selected row. If no row is
        /// selected the exception is swallowed and the typed text stays.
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
        /// Same swap as ma_kh_Leave, for the partner box.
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
        /// Rebinds ma_dt to a list chosen by loai_dt: "K", "C" or "D". Any other value leaves its
        /// current data source unchanged.
        /// </summary>
        private void loai_dt_ValueChanged(object sender, EventArgs e)
        {
            var nsd = se.Fse_KTRA();
            if (loai_dt.Text == "K")// khách hàng
            {
                // The K branch works on a Copy of se.b_dt_ma_kh, so the row and column removals
                // below do not touch the shared table.
                DataTable dt = se.b_dt_ma_kh.Copy();
                // Unit "370" drops ten and pairs ma with ten_tat, while every other unit drops
                // ten_tat and pairs ma with ten. The two removal lists differ only in that name.
                if (nsd.ma_dvi == "370")
                {
                    bang.P_BO_HANG(ref dt, "loai", "2");
                    bang.P_BO_COT(ref dt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no" });
                    bang.P_DOI_VTRI(ref dt, "ma", "ten_tat");
                }
                else
                {
                    bang.P_BO_HANG(ref dt, "loai", "2");
                    bang.P_BO_COT(ref dt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no" });
                    bang.P_DOI_VTRI(ref dt, "ma", "ten");
                }
                ma_dt.DataSource = dt;
            }
            else if (loai_dt.Text == "C")
            {
                // The C and D branches pass the se tables themselves, not copies, by ref to
                // bang.P_DOI_VTRI, so what that call does affects the shared objects.
                DataTable dt = se.b_dt_cbo;
                bang.P_DOI_VTRI(ref dt, "ma", "ten");
                ma_dt.DataSource = dt;
            }
            else if (loai_dt.Text == "D")
            {
                DataTable dt = se.b_dt_dvi;
                bang.P_DOI_VTRI(ref dt, "ma", "ten");
                // ktre is a Copy of the customer table, narrowed by two bang.P_BO_HANG calls on
                // loai with "1" and "3" and by a column list. It is then passed with dt to
                // bang.P_THEM_HANG.
                DataTable ktre = se.b_dt_ma_kh.Copy();
                bang.P_BO_HANG(ref ktre, "loai", "1");
                bang.P_BO_HANG(ref ktre, "loai", "3");
                bang.P_BO_COT(ref ktre, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "di_dong", "dien_thoai", "email", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giao_nhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_tat", "ten_e", "cong_no", "dchi_lh", "giaonhan", "mat_khau" });
                bang.P_THEM_HANG(ref dt, ktre);
                ma_dt.DataSource = dt;
            }
        }

        /// <summary>
        /// Same selected-row swap as ma_kh_Leave, for ma_dt.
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
                    // Both Text and ten receive the "ma" cell, so after a successful swap they
                    // hold the same code.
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
        /// Same selected-row swap for ma_kh_moi. Failure keeps the typed text.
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
        /// Disposes the components container only when called from Dispose and not from a
        /// finalizer, then lets the base form release its own resources.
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
