/*
 * Builds a printable listing for one manifest number. It runs a stored procedure chosen from the
 * user's unit code and reshapes the returned rows into a detail table named BK and a one-row
 * header table named CH. Both tables are then handed to an Excel template, a printer or a report
 * viewer. Almost every step branches on l_nsd.ma_dvi, and several unit lists must agree, because
 * columns added in one place are filled later by position or by name in another. The template name
 * comes from a lookup table and can take a suffix from the dr_mau selection, which also picks the
 * procedure for unit 210. An empty result or a query error shows a message and ends the method
 * before anything is built.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinEditors;
using System.Management;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.ToolTips;
using GMap.NET.WindowsForms.Markers;
using GMap.NET;
using GMap.NET.MapProviders;
using RestSharp;
using Newtonsoft.Json;
using Microsoft.Office.Interop.Word;
using System.Data.SqlClient;
using Infragistics.Excel;
using ExcelDataReader;
using WordApp = Microsoft.Office.Interop.Word.Application;
using OfficeOpenXml;


namespace transporter.Forms.KT
{
    public partial class bke_di_gxe : fnhap
    {
        /// <summary>
        /// b_kieu_in "E" sends the dataset to c_excelmau.InputExcel, "I" sends it to
        /// c_excelmau.PrintExcel, and any other value opens a QuameFen.BC_KT window. A b_so_cot of
        /// 1 enables the extra detail and header column groups for the listed units. b_so_bke is
        /// the eighth procedure parameter and also fills the header so_bke and barcode cells. The
        /// controls ten_ctu, ngay_dk_den, ma_dtac, ngay_ht and dr_mau and the member b_kieu_cty are
        /// read directly, so they must hold their intended values when this runs.
        /// </summary>
        private void bd3_doitac(string b_kieu_in, int b_so_cot, string b_so_bke)
        {
            // l_nsd supplies ma_dvi, which drives every branch in the method, plus ten_dvi for the
            // header and ten_db, ten_dbo and ten_sv for the Excel paths.
            se.se_nsd l_nsd = se.Fse_KTRA();
            //set parameter và các giá trị của parameter
            string[] l_mts = { "", "0", "0", "0", "", "1", "",b_so_bke };
            // l_ds is the dataset handed to the output step. It receives BK first and CH second.
            DataSet l_ds = new DataSet();
            // l_ds_nsd keeps the whole procedure result. Tables[0] holds the detail rows, and
            // later code also reads Tables[1] for units 330 and 331 and Tables[2] for unit 210.
            DataSet l_ds_nsd = new DataSet();
            // l_dt holds the raw detail rows. l_dt1 becomes whichever table is finally named BK.
            DataTable l_dt = new DataTable();
            DataTable l_dt1 = new DataTable();
            string l_ma_dt = ten_ctu.Text;
            // The text is captured here and written later into the header ngay_dk_den cell.
            string l_ngay_gui = ngay_dk_den.Text;
            //Lấy dữ liệu
            try
            {
                //Gọi Store Procedure khi ấn biểu tượng In
                //Gọi đến thủ tục: CPN_DTAC_BK_CT
                string l_pro = "CPN_DTAC_BK_CT";
                // Unit 210 gets its own procedure variant. A dr_mau index of 0 keeps the _210
                // procedure, and any other index switches to _211. For example, index 2 gives "2",
                // which is not "0", so _211 runs.
                if (l_nsd.ma_dvi == "210") {
                    l_pro = "CPN_DTAC_BK_CT_210";
                    string l_mau = dr_mau.SelectedIndex.ToString();
                    if (l_mau != "0") {
                        l_pro = "CPN_DTAC_BK_CT_211";
                    }
                }
                // The same dr_mau index is read again when the template name is built, so the
                // chosen procedure and template stay paired for unit 210.
                l_ds_nsd = dbsql.Fds_LKE(l_mts, l_pro);
                l_dt = l_ds_nsd.Tables[0];
                //Nếu bảng bảng kê đi không có dòng nào => thông báo là ko có số liệu
                if (l_dt.Rows.Count == 0)
                {
                    // Returning here means no dataset, file or window is produced for an empty
                    // listing. Code after this point can also rely on l_dt having at least one
                    // row.
                    MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure while querying ends the method the same way, with only the exception
                // message shown.
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }
            // The first six columns are always present, at positions 0 to 5. Rows are filled
            // partly by index, so each later group's position depends on which earlier groups were
            // added.
            DataTable l_dt11 = new DataTable();
            l_dt11.Columns.Add("stt", typeof(string));
            l_dt11.Columns.Add("so_hieu", typeof(string));
            l_dt11.Columns.Add("ma_kh", typeof(string));
            l_dt11.Columns.Add("kluong", typeof(string));
            l_dt11.Columns.Add("tinh", typeof(string));
            l_dt11.Columns.Add("ghi_chu", typeof(string));

            // The group is added only when b_so_cot is 1 and either ma_dvi is in this list or
            // b_kieu_cty is "740". The fill condition inside the loop repeats this test and writes
            // positions 6 to 11 by index, so the two lists must select the same units.
            if ((l_nsd.ma_dvi == "200"
                || l_nsd.ma_dvi == "141" || l_nsd.ma_dvi == "148" || l_nsd.ma_dvi == "142"
                || l_nsd.ma_dvi == "210"|| l_nsd.ma_dvi == "230"
                || l_nsd.ma_dvi == "250" || l_nsd.ma_dvi == "251" || l_nsd.ma_dvi == "252"
                || l_nsd.ma_dvi == "253" || l_nsd.ma_dvi == "254" || l_nsd.ma_dvi == "255"
                || l_nsd.ma_dvi == "530" || l_nsd.ma_dvi == "531" || l_nsd.ma_dvi == "610"
                || l_nsd.ma_dvi == "611" || l_nsd.ma_dvi == "630" || l_nsd.ma_dvi == "631"
                || l_nsd.ma_dvi == "650" || l_nsd.ma_dvi == "651"
                || l_nsd.ma_dvi == "260" || l_nsd.ma_dvi == "261" || l_nsd.ma_dvi == "262"
                || l_nsd.ma_dvi == "570" || l_nsd.ma_dvi == "571" || l_nsd.ma_dvi == "572" || l_nsd.ma_dvi == "710"
                || l_nsd.ma_dvi == "550"
                || l_nsd.ma_dvi == "550" || l_nsd.ma_dvi == "720"
                || l_nsd.ma_dvi == "590" || l_nsd.ma_dvi == "730"|| l_nsd.ma_dvi == "740" ||l_nsd.ma_dvi=="741" || l_nsd.ma_dvi == "743"
                || l_nsd.ma_dvi == "680" || l_nsd.ma_dvi == "681" || l_nsd.ma_dvi == "682"
                || l_nsd.ma_dvi == "683" || l_nsd.ma_dvi == "684" || l_nsd.ma_dvi == "685"
                || l_nsd.ma_dvi == "150"
                || l_nsd.ma_dvi == "260"
                || l_nsd.ma_dvi == "300" || l_nsd.ma_dvi == "460" || l_nsd.ma_dvi == "360"
                || l_nsd.ma_dvi == "642"
                             || l_nsd.ma_dvi=="320"
                || l_nsd.ma_dvi == "620"
                || l_nsd.ma_dvi == "470"
                || l_nsd.ma_dvi == "380"
                || l_nsd.ma_dvi == "390"
                || l_nsd.ma_dvi == "400" || l_nsd.ma_dvi == "401" || l_nsd.ma_dvi == "402"
                || l_nsd.ma_dvi == "290"
                || l_nsd.ma_dvi == "420"
                || l_nsd.ma_dvi == "430"
                || l_nsd.ma_dvi == "310"
                || l_nsd.ma_dvi == "450"
                || l_nsd.ma_dvi == "460"
                || l_nsd.ma_dvi == "190"
                || l_nsd.ma_dvi == "500"
                 || l_nsd.ma_dvi == "330" || l_nsd.ma_dvi == "331" || l_nsd.ma_dvi == "332"
                || l_nsd.ma_dvi == "280"
                || l_nsd.ma_dvi == "340"
                || l_nsd.ma_dvi == "510"
                   || l_nsd.ma_dvi == "660"
                || l_nsd.ma_dvi == "460"
                || l_nsd.ma_dvi == "850"
                || l_nsd.ma_dvi == "210"
                || l_nsd.ma_dvi == "900"
                 || l_nsd.ma_dvi == "910"
                  || l_nsd.ma_dvi == "920"
                 || l_nsd.ma_dvi == "890"
                  || l_nsd.ma_dvi == "580"
                 || l_nsd.ma_dvi == "610"
                 || l_nsd.ma_dvi == "510"
                 || l_nsd.ma_dvi =="350" ||l_nsd.ma_dvi=="351"
                 || l_nsd.ma_dvi =="190"
                 || l_nsd.ma_dvi == "930"
                 || l_nsd.ma_dvi == "130"
                   || l_nsd.ma_dvi == "950"
                 || l_nsd.ma_dvi == "490"
                           || l_nsd.ma_dvi == "640" || l_nsd.ma_dvi == "641" || l_nsd.ma_dvi == "642" || l_nsd.ma_dvi == "650" || l_nsd.ma_dvi == "651"
                           || l_nsd.ma_dvi == "520"
                           || l_nsd.ma_dvi == "160" || l_nsd.ma_dvi == "170" || l_nsd.ma_dvi == "120"
                           || l_nsd.ma_dvi == "710" || l_nsd.ma_dvi == "550" || l_nsd.ma_dvi == "990"
                           || l_nsd.ma_dvi == "802" || l_nsd.ma_dvi == "804" || l_nsd.ma_dvi == "803"
                            || b_kieu_cty == "740"
                            || l_nsd.ma_dvi == "750"|| l_nsd.ma_dvi=="780"
                            || l_nsd.ma_dvi == "700"
                            || l_nsd.ma_dvi == "840" || l_nsd.ma_dvi == "841" ||l_nsd.ma_dvi=="842"
                            || l_nsd.ma_dvi == "860"|| l_nsd.ma_dvi=="861")
                && b_so_cot == 1)
            {
                // Because this block runs straight after the six fixed columns, these land at
                // positions 6 to 11. The loop writes bill_dtac and dchi by index from source
                // positions 6 and 7.
                l_dt11.Columns.Add("bill_dtac", typeof(string));
                l_dt11.Columns.Add("dchi", typeof(string));
                l_dt11.Columns.Add("ten_kh", typeof(string));
                l_dt11.Columns.Add("ten_nnhan", typeof(string));
                l_dt11.Columns.Add("dt_nnhan", typeof(string));
                l_dt11.Columns.Add("loai_thu", typeof(string));
            }

            // This group does not test b_so_cot. When the previous group is present, these five
            // land at positions 12 to 16, which is where the loop writes dthoai_gui, tien_thu,
            // tien_cod and ttdn by index.
            if ((l_nsd.ma_dvi == "650" || l_nsd.ma_dvi == "651"
                || l_nsd.ma_dvi == "710" || l_nsd.ma_dvi == "550"
                || l_nsd.ma_dvi == "590" || l_nsd.ma_dvi == "730" || l_nsd.ma_dvi == "740"||l_nsd.ma_dvi=="741" || l_nsd.ma_dvi == "743"
                || l_nsd.ma_dvi == "680" || l_nsd.ma_dvi == "681" || l_nsd.ma_dvi == "682"
                || l_nsd.ma_dvi == "683" || l_nsd.ma_dvi == "684" || l_nsd.ma_dvi == "685"
                || l_nsd.ma_dvi == "150"
                || l_nsd.ma_dvi == "260"
                || l_nsd.ma_dvi == "300"
                || l_nsd.ma_dvi == "360"
                || l_nsd.ma_dvi == "642"
                             || l_nsd.ma_dvi=="320"
                || l_nsd.ma_dvi == "620"
                || l_nsd.ma_dvi == "470"
                || l_nsd.ma_dvi == "380"
                || l_nsd.ma_dvi == "390"
                || l_nsd.ma_dvi == "400" || l_nsd.ma_dvi == "401" || l_nsd.ma_dvi == "402"
                || l_nsd.ma_dvi == "290"
                || l_nsd.ma_dvi == "420"
                || l_nsd.ma_dvi == "430"
                || l_nsd.ma_dvi == "310"
                || l_nsd.ma_dvi == "450"
                || l_nsd.ma_dvi == "460"
                || l_nsd.ma_dvi == "190"
                || l_nsd.ma_dvi == "500"
                 || l_nsd.ma_dvi == "330" || l_nsd.ma_dvi == "331" || l_nsd.ma_dvi == "332"
                || l_nsd.ma_dvi == "280"
                || l_nsd.ma_dvi == "340"
                || l_nsd.ma_dvi == "510"
                || l_nsd.ma_dvi == "850"
                || l_nsd.ma_dvi == "210"
                || l_nsd.ma_dvi == "900"
                 || l_nsd.ma_dvi == "910"
                  || l_nsd.ma_dvi == "920"
                 || l_nsd.ma_dvi == "890"
                 || l_nsd.ma_dvi == "580"
                 || l_nsd.ma_dvi == "610"
                 || l_nsd.ma_dvi == "510"
                 || l_nsd.ma_dvi =="350" ||l_nsd.ma_dvi=="351"
                 || l_nsd.ma_dvi =="190"
                    || l_nsd.ma_dvi == "930"
                 || l_nsd.ma_dvi == "130"
                   || l_nsd.ma_dvi == "950"
                 || l_nsd.ma_dvi == "490"
                 || l_nsd.ma_dvi == "640" || l_nsd.ma_dvi == "641" || l_nsd.ma_dvi == "642"
                           || l_nsd.ma_dvi == "520"
                           || l_nsd.ma_dvi == "160" || l_nsd.ma_dvi == "170" || l_nsd.ma_dvi == "120"
                           || l_nsd.ma_dvi == "710" || l_nsd.ma_dvi == "550" || l_nsd.ma_dvi == "990"
                            || l_nsd.ma_dvi == "80" || l_nsd.ma_dvi == "803" || l_nsd.ma_dvi == "804" || b_kieu_cty == "740"
                            || l_nsd.ma_dvi == "860"|| l_nsd.ma_dvi=="861"
                            || l_nsd.ma_dvi == "840" || l_nsd.ma_dvi == "841" || l_nsd.ma_dvi=="842"
                           ))
            {
                l_dt11.Columns.Add("dthoai_gui", typeof(string));
                l_dt11.Columns.Add("tien_thu", typeof(string));
                l_dt11.Columns.Add("tien_cod", typeof(string));
                // ttdn is typed int while the loop assigns the string form of the source value.
                // The DataRow converts on assignment, so the source value must read as a whole
                // number.
                l_dt11.Columns.Add("ttdn", typeof(int));
                l_dt11.Columns.Add("barcode", typeof(int));
            }

            // For 620, 210 and 120 with b_so_cot 1, these follow positions 0 to 16 and land at 17
            // and 18, matching the indexed writes of loai_bp and sokien in the loop.
            if ((l_nsd.ma_dvi == "620"||l_nsd.ma_dvi=="210" || l_nsd.ma_dvi == "120" 
                || l_nsd.ma_dvi=="860"|| l_nsd.ma_dvi == "861"
                || l_nsd.ma_dvi == "840" || l_nsd.ma_dvi == "841" ||l_nsd.ma_dvi=="842"))
            {
                l_dt11.Columns.Add("loai_bp", typeof(string));
                l_dt11.Columns.Add("sokien", typeof(int));
            }
            // Unit 590 gets loai_bp and dthu, and both are filled by name.
            if (l_nsd.ma_dvi == "590")
            {
                l_dt11.Columns.Add("loai_bp", typeof(string));
                l_dt11.Columns.Add("dthu", typeof(int));
            }
            //vần bổ sung cột mới
            if ((l_nsd.ma_dvi == "500" || l_nsd.ma_dvi == "490"
                || l_nsd.ma_dvi == "650" || l_nsd.ma_dvi == "651" || l_nsd.ma_dvi == "640" || l_nsd.ma_dvi == "641" || l_nsd.ma_dvi == "642"))
            {
                l_dt11.Columns.Add("loai_bp", typeof(string));
                l_dt11.Columns.Add("dvu", typeof(string));
                l_dt11.Columns.Add("ngay_ht", typeof(string));
            }
            // quan_huyen is added last and is filled by name, so its position does not matter.
            if (l_nsd.ma_dvi == "300" || l_nsd.ma_dvi == "990")
            {
                l_dt11.Columns.Add("quan_huyen", typeof(string));
            }
            int l_so_dong = l_dt.Rows.Count;
            // Each source row produces exactly one row in l_dt11, in the same order.
            for (int j = 0; j < l_so_dong; j++)
            {
                //Trong trường hợp đặc biệt là dịch vụ BTA dounh nhưng không có sokien
                if (l_nsd.ma_dvi == "620"||l_nsd.ma_dvi=="210" || l_nsd.ma_dvi == "120") {
                    if (l_dt.Rows[j]["sokien"].ToString()=="") {
                        l_dt.Rows[j]["sokien"] = "1";
                    }
                }
                DataRow l_row = l_dt11.NewRow();
                // stt is renumbered from 1 upward, no matter what the procedure returned in column
                // 0.
                l_row[0] = j + 1;
                if (l_nsd.ma_dvi == "300" || l_nsd.ma_dvi == "990")
                {
                    l_row["quan_huyen"] = l_dt.Rows[j]["quan_huyen"].ToString();
                }
                // Positions 1 to 5 are copied by index, so the procedure must return so_hieu,
                // ma_kh, kluong, tinh and ghi_chu values in those positions. Each value is stored
                // as text.
                l_row[1] = l_dt.Rows[j][1].ToString();
                l_row[2] = l_dt.Rows[j][2].ToString();
                l_row[3] = l_dt.Rows[j][3].ToString();
                l_row[4] = l_dt.Rows[j][4].ToString();
                l_row[5] = l_dt.Rows[j][5].ToString();
                // This list must match the one that added bill_dtac through loai_thu. If a unit is
                // in this list but not in the other, the indexed writes to positions 6 to 11
                // target columns that do not exist.
                if ((l_nsd.ma_dvi == "200"
                       || l_nsd.ma_dvi == "210"|| l_nsd.ma_dvi == "230"|| l_nsd.ma_dvi == "141" || l_nsd.ma_dvi == "148" || l_nsd.ma_dvi == "142"
                       || l_nsd.ma_dvi == "250" || l_nsd.ma_dvi == "251" || l_nsd.ma_dvi == "252"
                        || l_nsd.ma_dvi == "253" || l_nsd.ma_dvi == "254" || l_nsd.ma_dvi == "255"
                        || l_nsd.ma_dvi == "531" || l_nsd.ma_dvi == "530" || l_nsd.ma_dvi == "610"
                        || l_nsd.ma_dvi == "611" || l_nsd.ma_dvi == "630" || l_nsd.ma_dvi == "631"
                        || l_nsd.ma_dvi == "650" || l_nsd.ma_dvi == "651" || l_nsd.ma_dvi == "260"
                        || l_nsd.ma_dvi == "261" || l_nsd.ma_dvi == "262" || l_nsd.ma_dvi == "570"
                        || l_nsd.ma_dvi == "571" || l_nsd.ma_dvi == "572" || l_nsd.ma_dvi == "710"
                        || l_nsd.ma_dvi == "550" || l_nsd.ma_dvi == "720" || l_nsd.ma_dvi == "590"
                        || l_nsd.ma_dvi == "730"|| l_nsd.ma_dvi == "740"||l_nsd.ma_dvi=="741" || l_nsd.ma_dvi == "743"
                        || l_nsd.ma_dvi == "680" || l_nsd.ma_dvi == "681" || l_nsd.ma_dvi == "682"
                        || l_nsd.ma_dvi == "683" || l_nsd.ma_dvi == "684" || l_nsd.ma_dvi == "685"
                        || l_nsd.ma_dvi == "150"
                        || l_nsd.ma_dvi == "260"
                        || l_nsd.ma_dvi == "300"
                        || l_nsd.ma_dvi == "460"
                        || l_nsd.ma_dvi == "360"
                        || l_nsd.ma_dvi == "642"
                        || l_nsd.ma_dvi=="320" 
                        || l_nsd.ma_dvi == "620"
                        || l_nsd.ma_dvi == "470"
                        || l_nsd.ma_dvi == "380"
                        || l_nsd.ma_dvi == "390"
                        || l_nsd.ma_dvi == "400" || l_nsd.ma_dvi == "401" || l_nsd.ma_dvi == "402"
                        || l_nsd.ma_dvi == "290"
                        || l_nsd.ma_dvi == "420"
                        || l_nsd.ma_dvi == "430"
                        || l_nsd.ma_dvi == "460"
                        || l_nsd.ma_dvi == "310"
                        || l_nsd.ma_dvi == "450"
                        || l_nsd.ma_dvi == "190"
                        || l_nsd.ma_dvi == "500"
                         || l_nsd.ma_dvi == "330" || l_nsd.ma_dvi == "331" || l_nsd.ma_dvi == "332"
                         || l_nsd.ma_dvi == "280"
                        || l_nsd.ma_dvi == "340"
                        || l_nsd.ma_dvi == "510"
                        || l_nsd.ma_dvi == "660"
                        || l_nsd.ma_dvi == "460"
                        || l_nsd.ma_dvi == "850"
                        || l_nsd.ma_dvi == "210"
                        || l_nsd.ma_dvi == "900"
                        || l_nsd.ma_dvi == "910"
                        || l_nsd.ma_dvi == "920"
                        || l_nsd.ma_dvi == "580"
                        || l_nsd.ma_dvi == "890"
                        || l_nsd.ma_dvi == "510"
                        || l_nsd.ma_dvi == "350" || l_nsd.ma_dvi == "351"
                        || l_nsd.ma_dvi == "930"
                         || l_nsd.ma_dvi == "130"
                           || l_nsd.ma_dvi == "950"
                         || l_nsd.ma_dvi == "490"
                         || l_nsd.ma_dvi == "640" || l_nsd.ma_dvi == "641" || l_nsd.ma_dvi == "642" || l_nsd.ma_dvi == "650" || l_nsd.ma_dvi == "651"
                           || l_nsd.ma_dvi == "520"
                           || l_nsd.ma_dvi == "160" || l_nsd.ma_dvi == "170" || l_nsd.ma_dvi == "120"
                           || l_nsd.ma_dvi == "710" || l_nsd.ma_dvi == "550" || l_nsd.ma_dvi == "990"
                            || l_nsd.ma_dvi == "803" || l_nsd.ma_dvi == "802" || l_nsd.ma_dvi == "804"
                            || b_kieu_cty == "740"
                            || l_nsd.ma_dvi == "750" || l_nsd.ma_dvi=="780"
                            || l_nsd.ma_dvi == "700"
                            || l_nsd.ma_dvi == "840" || l_nsd.ma_dvi == "841"
                            || l_nsd.ma_dvi == "840" || l_nsd.ma_dvi == "841"
                            || l_nsd.ma_dvi == "842" || l_nsd.ma_dvi=="860"|| l_nsd.ma_dvi=="861"
                           ) && b_so_cot == 1)
                {
                    // Positions 6 and 7 are read from the source by index. The remaining four are
                    // read by column name, so the procedure must return ten_kh, ten_nnhan,
                    // dt_nnhan and loai_thu for these units.
                    l_row[6] = l_dt.Rows[j][6].ToString();
                    l_row[7] = l_dt.Rows[j][7].ToString();
                    l_row[8] = l_dt.Rows[j]["ten_kh"].ToString();
                    l_row[9] = l_dt.Rows[j]["ten_nnhan"].ToString();
                    l_row[10] = l_dt.Rows[j]["dt_nnhan"].ToString();
                    l_row[11] = l_dt.Rows[j]["loai_thu"].ToString();
                }
                // This list mirrors the one that added dthoai_gui through barcode. The writes
                // inside use indexes 12 to 15 and depend on that group sitting after positions 6
                // to 11.
                if ((l_nsd.ma_dvi == "650" || l_nsd.ma_dvi == "651"
                    || l_nsd.ma_dvi == "710" || l_nsd.ma_dvi == "550"
                    || l_nsd.ma_dvi == "590" || l_nsd.ma_dvi == "730" || l_nsd.ma_dvi == "740"||l_nsd.ma_dvi=="741" || l_nsd.ma_dvi == "743"
                    || l_nsd.ma_dvi == "680" || l_nsd.ma_dvi == "681" || l_nsd.ma_dvi == "682"
                    || l_nsd.ma_dvi == "683" || l_nsd.ma_dvi == "684" || l_nsd.ma_dvi == "685"
                    || l_nsd.ma_dvi == "150"
                    || l_nsd.ma_dvi == "260"
                    || l_nsd.ma_dvi == "300"
                    || l_nsd.ma_dvi == "460"
                    || l_nsd.ma_dvi == "360"
                    || l_nsd.ma_dvi == "642"
                    || l_nsd.ma_dvi=="320" 
                    || l_nsd.ma_dvi == "620"
                    || l_nsd.ma_dvi == "470"
                    || l_nsd.ma_dvi == "380"
                        || l_nsd.ma_dvi == "390"
                        || l_nsd.ma_dvi == "400" || l_nsd.ma_dvi == "401" || l_nsd.ma_dvi == "402"
                    || l_nsd.ma_dvi == "290"
                    || l_nsd.ma_dvi == "420"
                    || l_nsd.ma_dvi == "430"
                    || l_nsd.ma_dvi == "310"
                    || l_nsd.ma_dvi == "450"
                    || l_nsd.ma_dvi == "460"
                    || l_nsd.ma_dvi == "190"
                    || l_nsd.ma_dvi == "500"
                       || l_nsd.ma_dvi == "330" || l_nsd.ma_dvi == "331" || l_nsd.ma_dvi == "332"
                         || l_nsd.ma_dvi == "280"
                        || l_nsd.ma_dvi == "340"
                        || l_nsd.ma_dvi == "510"
                         || l_nsd.ma_dvi == "850"
                        || l_nsd.ma_dvi == "210"
                        || l_nsd.ma_dvi == "900"
                        || l_nsd.ma_dvi == "910"
                        || l_nsd.ma_dvi == "920"
                        || l_nsd.ma_dvi == "890"
                        || l_nsd.ma_dvi == "580"
                        || l_nsd.ma_dvi == "610"
                        || l_nsd.ma_dvi == "510"
                        || l_nsd.ma_dvi == "350" || l_nsd.ma_dvi == "351"
                        || l_nsd.ma_dvi == "930"
                     || l_nsd.ma_dvi == "130"
                       || l_nsd.ma_dvi == "950"
                     || l_nsd.ma_dvi == "490"
                     || l_nsd.ma_dvi == "640" || l_nsd.ma_dvi=="641" || l_nsd.ma_dvi=="642"
                           || l_nsd.ma_dvi == "520"
                           || l_nsd.ma_dvi == "160" || l_nsd.ma_dvi == "170" || l_nsd.ma_dvi == "120"
                           || l_nsd.ma_dvi == "710" || l_nsd.ma_dvi == "550" || l_nsd.ma_dvi == "990"
                            || b_kieu_cty == "740"
                            || l_nsd.ma_dvi == "860"|| l_nsd.ma_dvi=="861"
                            || l_nsd.ma_dvi == "840" || l_nsd.ma_dvi == "841"
                            || l_nsd.ma_dvi == "840" || l_nsd.ma_dvi == "841"
                            || l_nsd.ma_dvi == "842"
                           ))
                {
                    l_row[12] = l_dt.Rows[j]["dthoai_gui"].ToString();
                    l_row[13] = l_dt.Rows[j]["tien_thu"].ToString();
                    l_row[14] = l_dt.Rows[j]["tien_cod"].ToString();
                    // Position 16, the barcode column of this group, is not set here.
                    l_row[15] = l_dt.Rows[j]["ttdn"].ToString();
                    
                    // These indexed writes assume the loai_bp and sokien pair was added right
                    // after position 16, which holds for these three units when b_so_cot is 1.
                    if (l_nsd.ma_dvi == "620"||l_nsd.ma_dvi=="210" || l_nsd.ma_dvi=="120")
                    {
                        l_row[17] = l_dt.Rows[j]["loai_bp"].ToString();
                        l_row[18] = l_dt.Rows[j]["sokien"].ToString();
                    }
                    // For 590 the column is reached by name, because its position differs from the
                    // 620/210/120 layout.
                    if (l_nsd.ma_dvi == "590")
                    {
                        l_row["loai_bp"] = l_dt.Rows[j]["loai_bp"].ToString();
                    }
                }
                // dthu is written outside the previous block, so it is filled whenever the unit is
                // 590. The column is int-typed, so the text must read as an integer.
                if (l_nsd.ma_dvi == "590")
                {
                    l_row["dthu"] = l_dt.Rows[j]["dthu"].ToString();
                }
                // These three are written by name, so their position after the other groups does
                // not matter.
                if ((l_nsd.ma_dvi == "500"
                    || l_nsd.ma_dvi == "490"
                    || l_nsd.ma_dvi == "650"
                    || l_nsd.ma_dvi == "651"
                    || l_nsd.ma_dvi == "640" || l_nsd.ma_dvi == "641" || l_nsd.ma_dvi == "642"
                    ))
                {
                    l_row["loai_bp"] = l_dt.Rows[j]["loai_bp"].ToString();
                    l_row["dvu"] = l_dt.Rows[j]["dvu"].ToString();
                    l_row["ngay_ht"] = l_dt.Rows[j]["ngay_ht"].ToString();
                }

                // AcceptChanges after each add marks the new row as unchanged. It does not alter
                // the row's values.
                l_dt11.Rows.Add(l_row);
                l_dt11.AcceptChanges();
            }


            // The branches below choose the table that becomes BK. Unit 560 and the barcode
            // variants use the procedure's own table with its original columns, and every other
            // unit uses the rebuilt l_dt11.
            if (l_nsd.ma_dvi == "560")
            {
                for (int j = 0; j < l_dt.Rows.Count; j++)
                {
                    // Column 0 of the source is overwritten with 1, 2, 3 and so on, so the printed
                    // numbering starts at 1 for unit 560.
                    l_dt.Rows[j][0] = (j + 1).ToString();
                }
                l_dt1 = l_dt.Copy();
            }
            else if ((l_nsd.ma_dvi == "740" || l_nsd.ma_dvi == "741" || l_nsd.ma_dvi == "743") && dr_mau.SelectedIndex == 1)
            {
                for (int j = 0; j < l_dt.Rows.Count; j++)
                {
                    l_dt.Rows[j]["so_hieu"] = "*" + l_dt.Rows[j]["so_hieu"].ToString() + "*";
                }
                l_dt1 = l_dt.Copy();
            }
            else if (l_nsd.ma_dvi == "300" && dr_mau.SelectedIndex == 1)
            {
                // Unit 300 keeps so_hieu unchanged and adds a separate text barcode column holding
                // the asterisk-wrapped value.
                l_dt.Columns.Add("barcode", typeof(string));
                int i = 0;
                while (i < l_dt.Rows.Count)
                {
                    try
                    {
                        // The empty catch means a row that fails here keeps a null barcode, and
                        // the loop carries on to the next row.
                        l_dt.Rows[i]["barcode"] = "*" + l_dt.Rows[i]["so_hieu"].ToString() + "*";
                    }
                    catch
                    {

                    }
                    i = i + 1;
                }
                l_dt1 = l_dt.Copy();
            }
            else if (l_nsd.ma_dvi == "860" || l_nsd.ma_dvi=="861"
                || l_nsd.ma_dvi == "840" || l_nsd.ma_dvi == "841"
                || l_nsd.ma_dvi == "842")
            {
                l_dt.Columns.Add("barcode", typeof(string));
                int i = 0;
                while (i < l_dt.Rows.Count)
                {
                    try
                    {
                        // The procedure must return an stt column for these units. If the column
                        // is missing, the empty catch also skips the barcode write for that row,
                        // because both writes share one try block.
                        l_dt.Rows[i]["stt"] = (i + 1);
                        l_dt.Rows[i]["barcode"] = "*" + l_dt.Rows[i]["so_hieu"].ToString() + "*";
                    }
                    catch
                    {

                    }
                    i = i + 1;
                }
                l_dt1 = l_dt.Copy();
            }
            else
                l_dt1 = l_dt11.Copy();

            //Bắt đầu đặt tên cho bảng đã lọc dữ liệu, để nó có thể hiển thị!
            l_dt1.TableName = "BK";
            // The output step receives the detail rows as BK, the first table in l_ds.
            l_ds.Tables.Add(l_dt1);

            // The ma_dtac text fills header column 0, named tinh.
            string l_ma_dtac = ma_dtac.Text;
            // CH always holds exactly one row. Columns 0 to 4 are fixed, and the groups after them
            // vary with the unit and with b_so_cot.
            DataTable l_dt12 = new DataTable();
            l_dt12.TableName = "CH";
            l_dt12.Columns.Add("tinh", typeof(string));
            l_dt12.Columns.Add("tong", typeof(string));
            l_dt12.Columns.Add("ngay_ht", typeof(string));
            l_dt12.Columns.Add("ten_dvi", typeof(string));
            l_dt12.Columns.Add("ten_bc", typeof(string));
            // For 200 and 210, nv_phat takes position 5 and moves every later header column up by
            // one.
            if (l_nsd.ma_dvi == "200" || l_nsd.ma_dvi == "210")
            {
                l_dt12.Columns.Add("nv_phat", typeof(string));
            }
            // Header positions 0 to 4 are fixed, and this block adds columns after them. The block
            // that fills the totals below writes those columns, so any unit added here
            // must also go into that list.
            if (((l_nsd.ma_dvi == "560"
                   || l_nsd.ma_dvi == "141" || l_nsd.ma_dvi == "230" || l_nsd.ma_dvi == "148" || l_nsd.ma_dvi == "142"
                   || l_nsd.ma_dvi == "250" || l_nsd.ma_dvi == "251" || l_nsd.ma_dvi == "252"
                   || l_nsd.ma_dvi == "253" || l_nsd.ma_dvi == "254" || l_nsd.ma_dvi == "255"
                   || l_nsd.ma_dvi == "531" || l_nsd.ma_dvi == "530" || l_nsd.ma_dvi == "610"
                   || l_nsd.ma_dvi == "611" || l_nsd.ma_dvi == "630" || l_nsd.ma_dvi == "631"
                   || l_nsd.ma_dvi == "650" || l_nsd.ma_dvi == "651" || l_nsd.ma_dvi == "260"
                   || l_nsd.ma_dvi == "261" || l_nsd.ma_dvi == "262" || l_nsd.ma_dvi == "570"
                   || l_nsd.ma_dvi == "571" || l_nsd.ma_dvi == "572" || l_nsd.ma_dvi == "710"
                   || l_nsd.ma_dvi == "550" || l_nsd.ma_dvi == "720"
                   || l_nsd.ma_dvi == "590" || l_nsd.ma_dvi == "730" || l_nsd.ma_dvi == "740"||l_nsd.ma_dvi=="741" || l_nsd.ma_dvi == "743"
                   || l_nsd.ma_dvi == "680" || l_nsd.ma_dvi == "681" || l_nsd.ma_dvi == "682"
                   || l_nsd.ma_dvi == "683" || l_nsd.ma_dvi == "684" || l_nsd.ma_dvi == "685"
                   || l_nsd.ma_dvi == "150"
                   || l_nsd.ma_dvi == "260"
                   || l_nsd.ma_dvi == "300" || l_nsd.ma_dvi == "460" || l_nsd.ma_dvi == "360"
                               || l_nsd.ma_dvi == "300"
                               || l_nsd.ma_dvi == "642"
                               || l_nsd.ma_dvi=="320"
                               || l_nsd.ma_dvi == "620"
                               || l_nsd.ma_dvi == "470"
                               || l_nsd.ma_dvi == "380"
                               || l_nsd.ma_dvi == "390"
                               || l_nsd.ma_dvi == "400" || l_nsd.ma_dvi == "401" || l_nsd.ma_dvi == "402"
                               || l_nsd.ma_dvi == "290"
                   || l_nsd.ma_dvi == "420"
                   || l_nsd.ma_dvi == "430"
                   || l_nsd.ma_dvi == "310"
                   || l_nsd.ma_dvi == "450"
                   || l_nsd.ma_dvi == "460"
                   || l_nsd.ma_dvi == "190"
                   || l_nsd.ma_dvi == "500"
                    || l_nsd.ma_dvi == "330" || l_nsd.ma_dvi == "331" || l_nsd.ma_dvi == "332"
                   || l_nsd.ma_dvi == "280"
                   || l_nsd.ma_dvi == "340"
                   || l_nsd.ma_dvi == "510"
                      || l_nsd.ma_dvi == "660"
                   || l_nsd.ma_dvi == "460"
                   || l_nsd.ma_dvi == "850"
                   || l_nsd.ma_dvi == "210"
                   || l_nsd.ma_dvi == "920"
                   || l_nsd.ma_dvi == "900"
                   || l_nsd.ma_dvi == "910"
                    || l_nsd.ma_dvi == "890"
                   || l_nsd.ma_dvi == "510"
                   || l_nsd.ma_dvi =="350" ||l_nsd.ma_dvi=="351"
                   || l_nsd.ma_dvi == "930"
                     || l_nsd.ma_dvi == "130"
                    || l_nsd.ma_dvi == "950"
                   || l_nsd.ma_dvi == "490"
                   || l_nsd.ma_dvi == "640" || l_nsd.ma_dvi == "641" || l_nsd.ma_dvi == "642" || l_nsd.ma_dvi == "650" || l_nsd.ma_dvi == "651"
                    || l_nsd.ma_dvi == "520"
                   || l_nsd.ma_dvi == "160" || l_nsd.ma_dvi == "170" || l_nsd.ma_dvi == "120"
                   || l_nsd.ma_dvi == "710" || l_nsd.ma_dvi == "550" || l_nsd.ma_dvi == "990"
                   || b_kieu_cty=="740"
                   || l_nsd.ma_dvi == "780"
                   || l_nsd.ma_dvi == "700"
                   || l_nsd.ma_dvi == "840" || l_nsd.ma_dvi == "841" || l_nsd.ma_dvi == "842" 
                   || l_nsd.ma_dvi == "860"|| l_nsd.ma_dvi=="861"
                        )
                    && b_so_cot == 1))
            {
                // These five are filled by name in the totals block, except tong_cod and tong_kien
                // for 620.
                l_dt12.Columns.Add("so_bke", typeof(string));
                l_dt12.Columns.Add("tong_kl", typeof(string));
                l_dt12.Columns.Add("tong_sl", typeof(string));
                l_dt12.Columns.Add("dtac", typeof(string));
                l_dt12.Columns.Add("barcode", typeof(string));
                // For 620, which has no nv_phat, the columns run tinh, tong, ngay_ht, ten_dvi,
                // ten_bc, then so_bke at 5 through barcode at 9. That puts tong_cod at 10 and
                // tong_kien at 11, where the totals block writes by index.
                if (l_nsd.ma_dvi == "620")
                {
                    l_dt12.Columns.Add("tong_cod", typeof(string));
                    l_dt12.Columns.Add("tong_kien", typeof(string));
                }
            }

            // Units 650, 651 and 640 get tong_thu and tong_cod after the total group. None of them
            // is 620, so tong_cod is never added twice.
            if (l_nsd.ma_dvi == "650" || l_nsd.ma_dvi == "651")
            {
                l_dt12.Columns.Add("tong_thu", typeof(string));
                l_dt12.Columns.Add("tong_cod", typeof(string));
            }
            if (l_nsd.ma_dvi == "640")
            {
                l_dt12.Columns.Add("tong_thu", typeof(string));
                l_dt12.Columns.Add("tong_cod", typeof(string));
            }

            // These three are always added and always filled by name, because their position
            // shifts with the groups above.
            l_dt12.Columns.Add("ten_bke", typeof(string));
            l_dt12.Columns.Add("ngay_dk_den", typeof(string));
            l_dt12.Columns.Add("nsd", typeof(string));
            // These bill columns for 210 are int-typed and are filled from the procedure's third
            // table.
            if (l_nsd.ma_dvi == "210") {
                l_dt12.Columns.Add("bill_cod", typeof(int));
                l_dt12.Columns.Add("bill_ht", typeof(int));
                l_dt12.Columns.Add("bill_th", typeof(int));
                l_dt12.Columns.Add("kvuc_bta", typeof(string));
            }
            // Unit 750 gets a note column whose text depends on ma_dtac.
            if (l_nsd.ma_dvi=="750") {
                l_dt12.Columns.Add("ghi_chu", typeof(string));
            }
            
            // The header row is created empty, and every following write targets Rows[0].
            l_dt12.Rows.Add();

            l_dt12.Rows[0][0] = l_ma_dtac;
            // tong holds the detail row count, which is at least 1 here. For example, 25 source
            // rows give 25.
            l_dt12.Rows[0][1] = l_dt.Rows.Count;


            l_dt12.Rows[0][2] = ngay_ht.Text;
            l_dt12.Rows[0][3] = l_nsd.ten_dvi;
            // This is the default title. Units 330 and 331 replace it with ten_nsd from the
            // procedure's second table, and the empty catch keeps the default if that table or row
            // is missing.
            l_dt12.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
            try
            {
                if (l_nsd.ma_dvi == "330" || l_nsd.ma_dvi == "331")
                {
                    l_dt12.Rows[0][4] = l_ds_nsd.Tables[1].Rows[0]["ten_nsd"].ToString();
                }
            }
            catch { }
            // The so_bke, tong_kl, tong_sl, dtac and barcode cells are written by name, so this
            // list must not include a unit whose column-adding test failed.
            if (((l_nsd.ma_dvi == "560"
                   || l_nsd.ma_dvi == "141" || l_nsd.ma_dvi == "230" || l_nsd.ma_dvi == "142" || l_nsd.ma_dvi == "148"
                   || l_nsd.ma_dvi == "251" || l_nsd.ma_dvi == "250" || l_nsd.ma_dvi == "252"
                   || l_nsd.ma_dvi == "253" || l_nsd.ma_dvi == "254" || l_nsd.ma_dvi == "255"
                   || l_nsd.ma_dvi == "530" || l_nsd.ma_dvi == "531" || l_nsd.ma_dvi == "610"
                   || l_nsd.ma_dvi == "611" || l_nsd.ma_dvi == "630" || l_nsd.ma_dvi == "631"
                   || l_nsd.ma_dvi == "650" || l_nsd.ma_dvi == "651" || l_nsd.ma_dvi == "260"
                   || l_nsd.ma_dvi == "261" || l_nsd.ma_dvi == "262" || l_nsd.ma_dvi == "570"
                   || l_nsd.ma_dvi == "571" || l_nsd.ma_dvi == "572" || l_nsd.ma_dvi == "720"
                   || l_nsd.ma_dvi == "590" || l_nsd.ma_dvi == "730" || l_nsd.ma_dvi == "740"||l_nsd.ma_dvi=="741" || l_nsd.ma_dvi == "743"
                   || l_nsd.ma_dvi == "680" || l_nsd.ma_dvi == "681" || l_nsd.ma_dvi == "682"
                   || l_nsd.ma_dvi == "683" || l_nsd.ma_dvi == "684" || l_nsd.ma_dvi == "685"
                   || l_nsd.ma_dvi == "150"
                   || l_nsd.ma_dvi == "260"
                   || l_nsd.ma_dvi == "300" || l_nsd.ma_dvi == "460" || l_nsd.ma_dvi == "360"
                               || l_nsd.ma_dvi == "642"
                               || l_nsd.ma_dvi=="320"
                               || l_nsd.ma_dvi == "620"
                               || l_nsd.ma_dvi == "470"
                               || l_nsd.ma_dvi == "380"
                               || l_nsd.ma_dvi == "390"
                               || l_nsd.ma_dvi == "400" || l_nsd.ma_dvi == "401" || l_nsd.ma_dvi == "402"
                               || l_nsd.ma_dvi == "290"
                   || l_nsd.ma_dvi == "420"
                   || l_nsd.ma_dvi == "430"
                   || l_nsd.ma_dvi == "310"
                   || l_nsd.ma_dvi == "450"
                   || l_nsd.ma_dvi == "190"
                   || l_nsd.ma_dvi == "500"
                    || l_nsd.ma_dvi == "330" || l_nsd.ma_dvi == "331" || l_nsd.ma_dvi == "332"
                   || l_nsd.ma_dvi == "280"
                   || l_nsd.ma_dvi == "340"
                      || l_nsd.ma_dvi == "660"
                   || l_nsd.ma_dvi == "460"
                   || l_nsd.ma_dvi == "850"
                   || l_nsd.ma_dvi == "210"
                   || l_nsd.ma_dvi == "900"
                   || l_nsd.ma_dvi == "920"
                   || l_nsd.ma_dvi == "910"
                   || l_nsd.ma_dvi == "890"
                   || l_nsd.ma_dvi == "510"
                   || l_nsd.ma_dvi == "350" || l_nsd.ma_dvi == "351"
                   || l_nsd.ma_dvi == "930"
                     || l_nsd.ma_dvi == "130"
                   || l_nsd.ma_dvi == "950"
                   || l_nsd.ma_dvi == "490"
                   || l_nsd.ma_dvi == "640" || l_nsd.ma_dvi == "641" || l_nsd.ma_dvi == "642" || l_nsd.ma_dvi == "650" || l_nsd.ma_dvi == "651"
                    || l_nsd.ma_dvi == "520"
                   || l_nsd.ma_dvi == "160" || l_nsd.ma_dvi == "170" || l_nsd.ma_dvi == "120"
                   || l_nsd.ma_dvi == "710" || l_nsd.ma_dvi == "550" || b_kieu_cty == "740"
                   || l_nsd.ma_dvi == "990"
                   || l_nsd.ma_dvi == "780"
                   || l_nsd.ma_dvi == "700"
                   || l_nsd.ma_dvi == "860"|| l_nsd.ma_dvi=="861"
                   || l_nsd.ma_dvi == "840" || l_nsd.ma_dvi == "841" || l_nsd.ma_dvi == "842" 
                        )
                    && b_so_cot == 1))
            {
                // Writes into the columns added by the matching block above. Both unit
                // lists must select the same units.
                l_dt12.Rows[0]["so_bke"] = b_so_bke;
                //TÍNH TỔNG NHỮNG CỘT CÓ THỂ TÍNH TỔNG ĐƯỢC
                l_dt12.Rows[0]["tong_kl"] = bang.Fn_TIM_TONG(l_dt, "kluong");
                // tong_sl repeats the detail row count already stored in tong.
                l_dt12.Rows[0]["tong_sl"] = l_dt.Rows.Count;
                try
                {
                    // The header barcode wraps the manifest number for a Code 39 font. For
                    // example, 1234 becomes *1234*.
                    l_dt12.Rows[0]["dtac"] = ma_dtac.Text;
                    //Thêm phần code_39
                    l_dt12.Rows[0]["barcode"] = "*" + (string)b_so_bke + "*";
                }
                catch { }

                //thêm phần tổng cod: tổng giá trị cod
                if (l_nsd.ma_dvi == "620")
                {
                    // Because the indexes are fixed at 10 and 11, any column inserted for 620
                    // before tong_cod would move these two totals into the wrong cells.
                    l_dt12.Rows[0][10] = bang.Fn_TIM_TONG(l_dt, "tien_cod");
                    l_dt12.Rows[0][11] = bang.Fn_TIM_TONG(l_dt, "sokien");
                }
            }

            // ten_bke takes the ten_ctu text, and ngay_dk_den takes the date captured at the
            // start.
            l_dt12.Rows[0]["ten_bke"] = ten_ctu.Text;
            l_dt12.Rows[0]["ngay_dk_den"] = l_ngay_gui;
            try
            {
                // nsd is taken from the first detail row, which exists because empty results
                // returned earlier. The catch covers a procedure that returns no nsd column.
                l_dt12.Rows[0]["nsd"] = l_dt.Rows[0]["nsd"].ToString();
            }
            catch { }
            if (l_nsd.ma_dvi == "210") {
                // These reads sit outside any try block, so for unit 210 the procedure must return
                // a third table with at least one row.
                l_dt12.Rows[0]["bill_cod"] = l_ds_nsd.Tables[2].Rows[0]["bill_cod"].ToString();
                l_dt12.Rows[0]["bill_ht"] = l_ds_nsd.Tables[2].Rows[0]["bill_ht"].ToString();
                l_dt12.Rows[0]["bill_th"] = l_ds_nsd.Tables[2].Rows[0]["bill_th"].ToString();
                l_dt12.Rows[0]["kvuc_bta"] = l_ds_nsd.Tables[2].Rows[0]["kvuc_bta"].ToString();
            }
            // Any ma_dtac value other than EMS leaves the note as an empty string instead of null.
            if (l_nsd.ma_dvi=="750") { //Thêm ghi chú đặc biệt vào bảng kê
                if (ma_dtac.Value.ToString() =="EMS") {
                    l_dt12.Rows[0]["ghi_chu"] = "(Bảng kê đã bao gồm VAT + PPXD)";
                } else
                {
                    l_dt12.Rows[0]["ghi_chu"] = "";
                }
            }

            // CH goes in as the second table, after BK.
            l_ds.Tables.Add(l_dt12);

            // bd3_dtac is the fallback when the lookup fails or returns nothing.
            string l_bke_mau1 = "bd3_dtac";
            try {
                // The first row's ten_bc from the PBP_KIEU_BC lookup, keyed by BD3_DTAC, replaces
                // the fallback. The empty catch keeps the fallback if no row comes back.
                DataTable l_dt_kieu_bc = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                l_bke_mau1 = l_dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            } catch { }
            // A visible dr_mau with index 0 keeps the base name. Any other index appends an
            // underscore and the index, so bd3_dtac with index 2 becomes bd3_dtac_2, and .xml or
            // .rpt is added when output is chosen.
            if (dr_mau.Visible) {
                try {
                    string l_mau = dr_mau.SelectedIndex.ToString();
                    if (l_mau != "0") {
                        l_bke_mau1 = l_bke_mau1 + "_" + l_mau;
                    }

                } catch {

                }
            }

           
            // The Excel helpers take this by ref, so they are able to set it.
            string l_ten_file = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float l_toado_x = 0;
                    float l_toado_y = 0;
                    try
                    {
                        // ten_db and ten_dbo are parsed as floats with the current culture. If
                        // either parse fails, both offsets stay at 0 unless the first already
                        // succeeded.
                        l_toado_x = float.Parse(l_nsd.ten_db);
                        l_toado_y = float.Parse(l_nsd.ten_dbo);                            
                    }
                    catch { }
                    // Errors from the Excel export are shown as a message and not rethrown, so the
                    // caller sees a normal return either way.
                    c_excelmau.InputExcel(l_ds, l_bke_mau1 + ".xml", "output/", ref l_ten_file, l_nsd.ten_sv, l_toado_x, l_toado_y,0,0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else if (b_kieu_in == "I")
            { //In luôn
                try
                {
                    float l_toado_x = 0;
                    float l_toado_y = 0;
                    try
                    {
                        l_toado_x = float.Parse(l_nsd.ten_db);
                        l_toado_y = float.Parse(l_nsd.ten_dbo);
                    }
                    catch { }
                    // The print path passes exactly the same dataset, template and offsets as the
                    // export path and differs only in the helper called.
                    c_excelmau.PrintExcel(l_ds, l_bke_mau1 + ".xml", "output/", ref l_ten_file, l_nsd.ten_sv, l_toado_x, l_toado_y,0,0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            } else
            {
                // Any other b_kieu_in value opens the report window with the .rpt form of the
                // template name. Show is non-modal, so the method returns while the window stays
                // open.
                QuameFen.BC_KT l_frm = new QuameFen.BC_KT(l_ds, l_bke_mau1 + ".rpt", "");
                l_frm.Show();
            }
        }
    }
}
