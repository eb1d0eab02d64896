/*
 * Builds and outputs the partner statement ("BẢN KÊ ĐỐI TÁC") for one statement number. A stored
 * procedure, chosen by the logged-in unit code, returns the detail rows. Those rows are either
 * passed through directly or copied into a new table whose columns depend on the unit code and on
 * b_so_cot. A one-row header table with totals, titles and dates is then built, and both tables go
 * into one DataSet as BK and CH. A report name, looked up from configuration and given a suffix
 * from the sample dropdown, picks the template, and the print mode sends the set to an Excel
 * export, an Excel print or an on-screen report window. The method reads the form controls
 * ten_ctu, ngay_dk_den, dr_mau, ma_dtac and ngay_ht and the session data from se.Fse_KTRA, so
 * these must be filled before it runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using QuameFen;
using Microsoft.Office.Interop.Word;

namespace transporter.Forms.KT
{
    public partial class bke_di : Cthuvien.fnhap
    {
        /// <summary>
        /// b_kieu_in "E" exports to Excel, "I" prints through Excel, and any other value opens the
        /// report window. b_so_cot equal to 1 turns on the wider column layout for the listed
        /// units. b_so_bke is passed to the query and printed in the header. The method returns
        /// early, after a message box, when the query fails or returns no rows.
        /// </summary>
        private void bd3_doitac(string b_kieu_in, int b_so_cot,string b_so_bke)
        {
            // v_kt supplies the unit code ma_dvi, which drives every branch below. It also
            // supplies the unit name for the header, and ten_sv, ten_db and ten_dbo, which are
            // used only for the Excel output.
            var v_kt = se.Fse_KTRA();
            var ds = new DataSet();
            var dsin = new DataSet();
            var dt = new DataTable();
            var taikhoan = new DataTable();

            String v_ctu_phu = ten_ctu.Text;
            String v_ngay_den = ngay_dk_den.Text;

                // Eight positional procedure parameters. Only the last one varies here, carrying
                // the statement number, so the order must match what the procedure reads.
                object[] p_bke = {
                    String.Empty,
                    "0",
                    "0",
                    "0",
                    "",
                    "1",
                    "",
                    b_so_bke
                    
                };
                try
                {
                    // tao day loc tham so
                    var v_query = "CPN_DTAC_BK_CT";
                    // Query choice, traced: unit 150 uses CPN_DTAC_BK_CT. Unit 210 with sample
                    // index 0 uses CPN_DTAC_BK_CT_210, and unit 210 with any other index uses
                    // CPN_DTAC_BK_CT_211.
                    if (v_kt.ma_dvi == "210")
                    {
                        v_query = "CPN_DTAC_BK_CT_210";
                        String v_mau = dr_mau.SelectedIndex.ToString();
                        if (v_mau != "0") { v_query = "CPN_DTAC_BK_CT_211"; }
                    }
                    // Table 0 of the result holds the detail rows. Later steps also read table 1
                    // for units 330/331 and table 2 for unit 210.
                    dsin = Cthuvien.dbsql.Fds_LKE(p_bke, v_query);
                    dt = dsin.Tables[0];

                    // Returning here with "Không có số liệu" (no data) guarantees that dt has at
                    // least one row, which the later read of dt.Rows[0] for nsd relies on.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Không có số liệu");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure of the query aborts the whole method before any table is built,
                    // so nothing is printed.
                    MessageBox.Show("Lỗi: " + ex.Message);
                    return;
                }

            // v_dt is the rebuilt detail table. Its six base columns always sit at positions 0–5.
            // The optional groups below are appended in a fixed order, so the positional writes in
            // the row loop land on the intended names only if that order is kept.
            var v_dt = new DataTable();
            v_dt.Columns.Add("stt", typeof(String));
            v_dt.Columns.Add("so_hieu", typeof(String));
            v_dt.Columns.Add("ma_kh", typeof(String));
            v_dt.Columns.Add("kluong", typeof(String));
            v_dt.Columns.Add("tinh", typeof(String));
            v_dt.Columns.Add("ghi_chu", typeof(string));
            
            // The first optional group adds positions 6–11, and only when b_so_cot is 1. A
            // b_kieu_cty of 740 qualifies even when the unit code is not listed. The row loop
            // repeats this condition before filling these columns, so the two lists must stay in
            // step.
            if ((v_kt.ma_dvi == "200" || v_kt.ma_dvi == "141" || v_kt.ma_dvi == "148" || v_kt.ma_dvi == "142" ||
                v_kt.ma_dvi == "210" || v_kt.ma_dvi == "230" || v_kt.ma_dvi == "250" || v_kt.ma_dvi == "251" ||
                v_kt.ma_dvi == "252" || v_kt.ma_dvi == "253" || v_kt.ma_dvi == "254" || v_kt.ma_dvi == "255" ||
                v_kt.ma_dvi == "530" || v_kt.ma_dvi == "531" || v_kt.ma_dvi == "610" || v_kt.ma_dvi == "611" ||
                v_kt.ma_dvi == "630" || v_kt.ma_dvi == "631" || v_kt.ma_dvi == "650" || v_kt.ma_dvi == "651" ||
                v_kt.ma_dvi == "260" || v_kt.ma_dvi == "261" || v_kt.ma_dvi == "262" || v_kt.ma_dvi == "570" ||
                v_kt.ma_dvi == "571" || v_kt.ma_dvi == "572" || v_kt.ma_dvi == "710" || v_kt.ma_dvi == "550" ||
                v_kt.ma_dvi == "550" || v_kt.ma_dvi == "720" || v_kt.ma_dvi == "590" || v_kt.ma_dvi == "730" ||
                v_kt.ma_dvi == "740" || v_kt.ma_dvi == "741" || v_kt.ma_dvi == "743" || v_kt.ma_dvi == "680" ||
                v_kt.ma_dvi == "681" || v_kt.ma_dvi == "682" || v_kt.ma_dvi == "683" || v_kt.ma_dvi == "684" ||
                v_kt.ma_dvi == "685" || v_kt.ma_dvi == "150" || v_kt.ma_dvi == "260" || v_kt.ma_dvi == "300" ||
                v_kt.ma_dvi == "460" || v_kt.ma_dvi == "360" || v_kt.ma_dvi == "642" || v_kt.ma_dvi == "320" ||
                v_kt.ma_dvi == "340" || v_kt.ma_dvi == "620" || v_kt.ma_dvi == "470" || v_kt.ma_dvi == "380" ||
                v_kt.ma_dvi == "390" || v_kt.ma_dvi == "400" || v_kt.ma_dvi == "401" || v_kt.ma_dvi == "402" ||
                v_kt.ma_dvi == "290" || v_kt.ma_dvi == "420" || v_kt.ma_dvi == "430" || v_kt.ma_dvi == "310" ||
                v_kt.ma_dvi == "450" || v_kt.ma_dvi == "460" || v_kt.ma_dvi == "190" || v_kt.ma_dvi == "500" ||
                v_kt.ma_dvi == "460" || v_kt.ma_dvi == "330" || v_kt.ma_dvi == "331" || v_kt.ma_dvi == "332" ||
                v_kt.ma_dvi == "280" || v_kt.ma_dvi == "510" || v_kt.ma_dvi == "660" || v_kt.ma_dvi == "460" ||
                v_kt.ma_dvi == "850" || v_kt.ma_dvi == "210" || v_kt.ma_dvi == "900" || v_kt.ma_dvi == "910" ||
                v_kt.ma_dvi == "920" || v_kt.ma_dvi == "890" || v_kt.ma_dvi == "580" || v_kt.ma_dvi == "610" ||
                v_kt.ma_dvi == "510" || v_kt.ma_dvi == "350" || v_kt.ma_dvi == "351" || v_kt.ma_dvi == "190" ||
                v_kt.ma_dvi == "930" || v_kt.ma_dvi == "130" || v_kt.ma_dvi == "950" || v_kt.ma_dvi == "490" ||
                v_kt.ma_dvi == "640" || v_kt.ma_dvi == "641" || v_kt.ma_dvi == "642" || v_kt.ma_dvi == "650" ||
                v_kt.ma_dvi == "651" || v_kt.ma_dvi == "520" || v_kt.ma_dvi == "160" || v_kt.ma_dvi == "170" ||
                v_kt.ma_dvi == "120" || v_kt.ma_dvi == "710" || v_kt.ma_dvi == "550" || v_kt.ma_dvi == "990" ||
                v_kt.ma_dvi == "802" || v_kt.ma_dvi == "804" || v_kt.ma_dvi == "803" ||
                b_kieu_cty == "740" ||
                v_kt.ma_dvi == "750" || v_kt.ma_dvi == "780" || v_kt.ma_dvi == "700" || v_kt.ma_dvi == "840" ||
                v_kt.ma_dvi == "841" || v_kt.ma_dvi == "842" || v_kt.ma_dvi == "860" || v_kt.ma_dvi == "861")
                && b_so_cot == 1)
                {
                    v_dt.Columns.Add("bill_dtac", typeof(string));
                    v_dt.Columns.Add("dchi", typeof(String));
                    v_dt.Columns.Add("ten_kh", typeof(string));
                    v_dt.Columns.Add("ten_nnhan", typeof(string));
                    v_dt.Columns.Add("dt_nnhan", typeof(string));
                    v_dt.Columns.Add("loai_thu", typeof(string));
                }
            // The second group adds positions 12–16 without any b_so_cot condition. The matching
            // fill condition is repeated inside the row loop.
            if (v_kt.ma_dvi == "650" || v_kt.ma_dvi == "651" || v_kt.ma_dvi == "710" || v_kt.ma_dvi == "550" ||
                v_kt.ma_dvi == "590" || v_kt.ma_dvi == "730" || v_kt.ma_dvi == "740" || v_kt.ma_dvi == "741" ||
                v_kt.ma_dvi == "743" || v_kt.ma_dvi == "680" || v_kt.ma_dvi == "681" || v_kt.ma_dvi == "682" ||
                v_kt.ma_dvi == "683" || v_kt.ma_dvi == "684" || v_kt.ma_dvi == "685" || v_kt.ma_dvi == "150" ||
                v_kt.ma_dvi == "260" || v_kt.ma_dvi == "300" || v_kt.ma_dvi == "360" || v_kt.ma_dvi == "642" ||
                v_kt.ma_dvi == "320" || v_kt.ma_dvi == "620" || v_kt.ma_dvi == "470" || v_kt.ma_dvi == "380" ||
                v_kt.ma_dvi == "390" || v_kt.ma_dvi == "400" || v_kt.ma_dvi == "401" || v_kt.ma_dvi == "402" ||
                v_kt.ma_dvi == "290" || v_kt.ma_dvi == "420" || v_kt.ma_dvi == "430" || v_kt.ma_dvi == "310" ||
                v_kt.ma_dvi == "450" || v_kt.ma_dvi == "460" || v_kt.ma_dvi == "190" || v_kt.ma_dvi == "500" ||
                v_kt.ma_dvi == "330" || v_kt.ma_dvi == "331" || v_kt.ma_dvi == "332" || v_kt.ma_dvi == "280" ||
                v_kt.ma_dvi == "340" || v_kt.ma_dvi == "510" || v_kt.ma_dvi == "850" || v_kt.ma_dvi == "210" ||
                v_kt.ma_dvi == "900" || v_kt.ma_dvi == "910" || v_kt.ma_dvi == "920" || v_kt.ma_dvi == "890" ||
                v_kt.ma_dvi == "580" || v_kt.ma_dvi == "610" || v_kt.ma_dvi == "510" || v_kt.ma_dvi == "350" ||
                v_kt.ma_dvi == "351" || v_kt.ma_dvi == "190" || v_kt.ma_dvi == "930" || v_kt.ma_dvi == "130" ||
                v_kt.ma_dvi == "950" || v_kt.ma_dvi == "490" || v_kt.ma_dvi == "640" || v_kt.ma_dvi == "641" ||
                v_kt.ma_dvi == "642" || v_kt.ma_dvi == "520" || v_kt.ma_dvi == "160" || v_kt.ma_dvi == "170" ||
                v_kt.ma_dvi == "120" || v_kt.ma_dvi == "710" || v_kt.ma_dvi == "550" || v_kt.ma_dvi == "990" ||
                v_kt.ma_dvi == "80" || v_kt.ma_dvi == "803" || v_kt.ma_dvi == "804" ||
                b_kieu_cty == "740" ||
                v_kt.ma_dvi == "860" || v_kt.ma_dvi == "861" || v_kt.ma_dvi == "840" || v_kt.ma_dvi == "841" ||
                v_kt.ma_dvi == "842")
            {
                v_dt.Columns.Add("dthoai_gui", typeof(String));
                v_dt.Columns.Add("tien_thu", typeof(String));
                v_dt.Columns.Add("tien_cod", typeof(String));
                v_dt.Columns.Add("ttdn", typeof(int));
                v_dt.Columns.Add("barcode", typeof(int));
            }
            // The loai_bp groups here, for unit 590 and for the 500/490/640… list, cover separate
            // unit codes, so loai_bp is added at most once. Putting one code into two of these
            // lists would make Columns.Add throw on the duplicate name.
            if (v_kt.ma_dvi == "620" || 
                v_kt.ma_dvi == "210" ||
                v_kt.ma_dvi == "120" ||
                v_kt.ma_dvi == "860" ||
                v_kt.ma_dvi == "861" ||
                v_kt.ma_dvi == "840" ||
                v_kt.ma_dvi == "841" ||
                v_kt.ma_dvi == "842")
            {
                v_dt.Columns.Add("loai_bp", typeof(string));
                v_dt.Columns.Add("sokien", typeof(int));
            }
            // Unit 590 gets loai_bp and dthu at positions 17 and 18, the same slots that sokien
            // uses for the 620/210/120 units.
            if (v_kt.ma_dvi == "590")
            {
                v_dt.Columns.Add("loai_bp", typeof(string));
                v_dt.Columns.Add("dthu", typeof(int));
            }
            if (v_kt.ma_dvi == "500" ||
                v_kt.ma_dvi == "490" ||
                v_kt.ma_dvi == "640" ||
                v_kt.ma_dvi == "641" ||
                v_kt.ma_dvi == "642" ||
                v_kt.ma_dvi == "650" ||
                v_kt.ma_dvi == "651" ||
                v_kt.ma_dvi == "640" ||
                v_kt.ma_dvi == "641" ||
                v_kt.ma_dvi == "642")
            {
                v_dt.Columns.Add("loai_bp", typeof(string));
                v_dt.Columns.Add("dvu", typeof(string));
                v_dt.Columns.Add("ngay_ht", typeof(string));
            }
            // quan_huyen is always the last column added for 300/990 and is filled by name, so its
            // position does not matter.
            if (v_kt.ma_dvi == "300" || v_kt.ma_dvi == "990")
            {
                v_dt.Columns.Add("quan_huyen", typeof(String));
            }
            int i, v_sodong;
            v_sodong = dt.Rows.Count;
            // Produces exactly one output row per detail row, in the query's order.
            for (i = 0; i < v_sodong; i++)
            {
                if (v_kt.ma_dvi == "620" ||
                    v_kt.ma_dvi == "210" || 
                    v_kt.ma_dvi == "120")
                {
                    // A blank sokien is replaced with "1" in the source table itself. This means
                    // the rebuilt row and unit 620's parcel total both see it. For example, values
                    // "" and "3" become "1" and "3", for a total of 4. These units need a sokien
                    // column in the result, since no try guards this read.
                    if (dt.Rows[i]["sokien"].ToString() == "")
                    {
                        dt.Rows[i]["sokien"] = "1";
                    }
                }
                DataRow dr = v_dt.NewRow();
                // stt is numbered from 1, so the third detail row gets 3.
                dr[0] = i + 1;
                if (v_kt.ma_dvi == "300" || v_kt.ma_dvi == "990")
                {
                    dr["quan_huyen"] = dt.Rows[i]["quan_huyen"].ToString();
                }

                // Positions 1–5 are copied by position, so the procedure's first six result
                // columns must come in the same order as the base columns.
                dr[1] = dt.Rows[i][1].ToString();
                dr[2] = dt.Rows[i][2].ToString();
                dr[3] = dt.Rows[i][3].ToString();
                dr[4] = dt.Rows[i][4].ToString();
                dr[5] = dt.Rows[i][5].ToString();
                if ((v_kt.ma_dvi == "200" || v_kt.ma_dvi == "210" || v_kt.ma_dvi == "230" || v_kt.ma_dvi == "141" ||
                    v_kt.ma_dvi == "148" || v_kt.ma_dvi == "142" || v_kt.ma_dvi == "250" || v_kt.ma_dvi == "251" ||
                    v_kt.ma_dvi == "252" || v_kt.ma_dvi == "253" || v_kt.ma_dvi == "254" || v_kt.ma_dvi == "255" ||
                    v_kt.ma_dvi == "531" || v_kt.ma_dvi == "530" || v_kt.ma_dvi == "610" || v_kt.ma_dvi == "611" ||
                    v_kt.ma_dvi == "630" || v_kt.ma_dvi == "631" || v_kt.ma_dvi == "650" || v_kt.ma_dvi == "651" ||
                    v_kt.ma_dvi == "260" || v_kt.ma_dvi == "261" || v_kt.ma_dvi == "262" || v_kt.ma_dvi == "570" ||
                    v_kt.ma_dvi == "571" || v_kt.ma_dvi == "572" || v_kt.ma_dvi == "710" || v_kt.ma_dvi == "550" ||
                    v_kt.ma_dvi == "720" || v_kt.ma_dvi == "590" || v_kt.ma_dvi == "730" || v_kt.ma_dvi == "740" ||
                    v_kt.ma_dvi == "741" || v_kt.ma_dvi == "743" || v_kt.ma_dvi == "680" || v_kt.ma_dvi == "681" ||
                    v_kt.ma_dvi == "682" || v_kt.ma_dvi == "683" || v_kt.ma_dvi == "684" || v_kt.ma_dvi == "685" ||
                    v_kt.ma_dvi == "150" || v_kt.ma_dvi == "260" || v_kt.ma_dvi == "300" || v_kt.ma_dvi == "460" ||
                    v_kt.ma_dvi == "360" || v_kt.ma_dvi == "642" || v_kt.ma_dvi == "320" || v_kt.ma_dvi == "620" ||
                    v_kt.ma_dvi == "470" || v_kt.ma_dvi == "380" || v_kt.ma_dvi == "390" || v_kt.ma_dvi == "400" ||
                    v_kt.ma_dvi == "401" || v_kt.ma_dvi == "402" || v_kt.ma_dvi == "290" || v_kt.ma_dvi == "420" ||
                    v_kt.ma_dvi == "430" || v_kt.ma_dvi == "460" || v_kt.ma_dvi == "310" || v_kt.ma_dvi == "450" ||
                    v_kt.ma_dvi == "190" || v_kt.ma_dvi == "500" || v_kt.ma_dvi == "330" || v_kt.ma_dvi == "331" ||
                    v_kt.ma_dvi == "332" || v_kt.ma_dvi == "280" || v_kt.ma_dvi == "340" || v_kt.ma_dvi == "510" ||
                    v_kt.ma_dvi == "660" || v_kt.ma_dvi == "460" || v_kt.ma_dvi == "850" || v_kt.ma_dvi == "210" ||
                    v_kt.ma_dvi == "900" || v_kt.ma_dvi == "920" || v_kt.ma_dvi == "580" || v_kt.ma_dvi == "890" ||
                    v_kt.ma_dvi == "510" || v_kt.ma_dvi == "350" || v_kt.ma_dvi == "351" || v_kt.ma_dvi == "930" ||
                    v_kt.ma_dvi == "130" || v_kt.ma_dvi == "950" || v_kt.ma_dvi == "490" || v_kt.ma_dvi == "640" ||
                    v_kt.ma_dvi == "641" || v_kt.ma_dvi == "642" || v_kt.ma_dvi == "650" || v_kt.ma_dvi == "651" ||
                    v_kt.ma_dvi == "520" || v_kt.ma_dvi == "160" || v_kt.ma_dvi == "170" || v_kt.ma_dvi == "120" ||
                    v_kt.ma_dvi == "710" || v_kt.ma_dvi == "550" || v_kt.ma_dvi == "990" || v_kt.ma_dvi == "803" ||
                    v_kt.ma_dvi == "802" || v_kt.ma_dvi == "804" ||
                    b_kieu_cty == "740" ||
                    v_kt.ma_dvi == "750" || v_kt.ma_dvi == "780" || v_kt.ma_dvi == "700" || v_kt.ma_dvi == "840" ||
                    v_kt.ma_dvi == "841" || v_kt.ma_dvi == "842" || v_kt.ma_dvi == "860" || v_kt.ma_dvi == "861")
                    && b_so_cot == 1)
                {

                    // Positions 6 and 7 are copied by source position, and 8–11 are read by source
                    // name.
                    dr[6] = dt.Rows[i][6].ToString();
                    dr[7] = dt.Rows[i][7].ToString();
                    dr[8] = dt.Rows[i]["ten_kh"].ToString();
                    dr[9] = dt.Rows[i]["ten_nnhan"].ToString();
                    dr[10] = dt.Rows[i]["dt_nnhan"].ToString();
                    dr[11] = dt.Rows[i]["loai_thu"].ToString();
                }
                if (v_kt.ma_dvi == "650" || v_kt.ma_dvi == "651" || v_kt.ma_dvi == "710" || v_kt.ma_dvi == "550" ||
                    v_kt.ma_dvi == "590" || v_kt.ma_dvi == "730" || v_kt.ma_dvi == "740" || v_kt.ma_dvi == "741" ||
                    v_kt.ma_dvi == "743" || v_kt.ma_dvi == "680" || v_kt.ma_dvi == "681" || v_kt.ma_dvi == "682" ||
                    v_kt.ma_dvi == "683" || v_kt.ma_dvi == "684" || v_kt.ma_dvi == "685" || v_kt.ma_dvi == "150" ||
                    v_kt.ma_dvi == "260" || v_kt.ma_dvi == "300" || v_kt.ma_dvi == "460" || v_kt.ma_dvi == "360" ||
                    v_kt.ma_dvi == "642" || v_kt.ma_dvi == "320" || v_kt.ma_dvi == "620" || v_kt.ma_dvi == "470" ||
                    v_kt.ma_dvi == "380" || v_kt.ma_dvi == "390" || v_kt.ma_dvi == "400" || v_kt.ma_dvi == "401" ||
                    v_kt.ma_dvi == "402" || v_kt.ma_dvi == "290" || v_kt.ma_dvi == "420" || v_kt.ma_dvi == "430" ||
                    v_kt.ma_dvi == "310" || v_kt.ma_dvi == "450" || v_kt.ma_dvi == "460" || v_kt.ma_dvi == "190" ||
                    v_kt.ma_dvi == "500" || v_kt.ma_dvi == "330" || v_kt.ma_dvi == "331" || v_kt.ma_dvi == "332" ||
                    v_kt.ma_dvi == "280" || v_kt.ma_dvi == "340" || v_kt.ma_dvi == "510" || v_kt.ma_dvi == "850" ||
                    v_kt.ma_dvi == "210" || v_kt.ma_dvi == "900" || v_kt.ma_dvi == "910" || v_kt.ma_dvi == "920" ||
                    v_kt.ma_dvi == "890" || v_kt.ma_dvi == "580" || v_kt.ma_dvi == "610" || v_kt.ma_dvi == "510" ||
                    v_kt.ma_dvi == "350" || v_kt.ma_dvi == "351" || v_kt.ma_dvi == "930" || v_kt.ma_dvi == "130" ||
                    v_kt.ma_dvi == "950" || v_kt.ma_dvi == "490" || v_kt.ma_dvi == "640" || v_kt.ma_dvi == "641" ||
                    v_kt.ma_dvi == "642" || v_kt.ma_dvi == "520" || v_kt.ma_dvi == "160" || v_kt.ma_dvi == "170" ||
                    v_kt.ma_dvi == "120" || v_kt.ma_dvi == "710" || v_kt.ma_dvi == "550" || v_kt.ma_dvi == "990" ||
                    b_kieu_cty == "740" ||
                    v_kt.ma_dvi == "860" || v_kt.ma_dvi == "861" || v_kt.ma_dvi == "840" || v_kt.ma_dvi == "841" ||
                    v_kt.ma_dvi == "842")
                {
                    // ttdn lands in an int column, so the DataRow converts the text. Any value
                    // that is not integer text, the empty string included, raises an exception
                    // that nothing in this method catches.
                    dr[12] = dt.Rows[i]["dthoai_gui"].ToString();
                    dr[13] = dt.Rows[i]["tien_thu"].ToString();
                    dr[14] = dt.Rows[i]["tien_cod"].ToString();
                    dr[15] = dt.Rows[i]["ttdn"].ToString();

                    // Positions 17 and 18 line up with loai_bp and sokien only when the first
                    // group's six columns are present, which for these units means b_so_cot is 1.
                    if (v_kt.ma_dvi == "620" ||
                        v_kt.ma_dvi == "210" || 
                        v_kt.ma_dvi == "120")
                    {

                        dr[17] = dt.Rows[i]["loai_bp"].ToString();
                        dr[18] = dt.Rows[i]["sokien"].ToString();
                    }
                    if (v_kt.ma_dvi == "590")
                    {
                        dr[17] = dt.Rows[i]["loai_bp"].ToString();
                    }
                }
                // Unit 590 writes dthu to position 18 outside the previous block. Its loai_bp at
                // 17 was already written there, because 590 is also in the second group.
                if (v_kt.ma_dvi == "590")
                {
                    dr[18] = dt.Rows[i]["dthu"].ToString();
                }
                if (v_kt.ma_dvi == "500" ||
                    v_kt.ma_dvi == "490" ||
                    v_kt.ma_dvi == "650" ||
                    v_kt.ma_dvi == "651" ||
                    v_kt.ma_dvi == "640" ||
                    v_kt.ma_dvi == "641" ||
                    v_kt.ma_dvi == "642")
                {
                    // This group is written by name, so its position after the second group does
                    // not matter.
                    dr["loai_bp"] = dt.Rows[i]["loai_bp"].ToString();
                    dr["dvu"] = dt.Rows[i]["dvu"].ToString();
                    dr["ngay_ht"] = dt.Rows[i]["ngay_ht"].ToString();
                }
                v_dt.Rows.Add(dr);
                // AcceptChanges only marks the new row as unchanged and leaves its values as they
                // are.
                v_dt.AcceptChanges();
            }
            // Picks the table printed as BK; the first matching branch wins. For 560 and the three
            // barcode branches, the source table dt is sent instead of the rebuilt v_dt. Unit 560
            // just renumbers column 0 from "1" upward.
            if (v_kt.ma_dvi == "560")
            {
                for (int z = 0; z < dt.Rows.Count; z++)
                {
                    dt.Rows[z][0] = Convert.ToString(z + 1);
                }
                taikhoan = dt.Copy();
            }
            else if ((v_kt.ma_dvi == "740" ||
                v_kt.ma_dvi == "741" ||
                v_kt.ma_dvi == "743") && dr_mau.SelectedIndex ==1 )
            {
                for (int z = 0; z < dt.Rows.Count; z++)
                {
                    dt.Rows[z]["so_hieu"] = "*" + dt.Rows[z]["so_hieu"].ToString() + "*";
                }
                taikhoan = dt.Copy();
            }
            else if ((v_kt.ma_dvi == "300") && dr_mau.SelectedIndex == 1)
            {
                dt.Columns.Add("barcode", typeof(String));
                for (int z = 0; z < dt.Rows.Count;)
                {
                    try
                    {
                        dt.Rows[z]["barcode"] = "*" + dt.Rows[z]["so_hieu"].ToString() + "*";
                    }
                    catch { }
                    z = z + 1;
                }
                taikhoan = dt.Copy();
            }
            else if (v_kt.ma_dvi == "860" ||
                v_kt.ma_dvi == "861" ||
                v_kt.ma_dvi == "840" ||
                v_kt.ma_dvi == "841" ||
                v_kt.ma_dvi == "842")
            {
                dt.Columns.Add("barcode", typeof(String));
                for (int z = 0; z < dt.Rows.Count;)
                {
                    try
                    {
                        dt.Rows[z]["stt"] = z + 1;
                        dt.Rows[z]["barcode"] = "*" + dt.Rows[z]["so_hieu"].ToString() + "*";
                    }
                    catch { }
                    z++;
                }
                taikhoan = dt.Copy();
            }
            else
            {
                // All other cases print the rebuilt table.
                taikhoan = v_dt.Copy();
            }
            // BK is the name the detail table carries inside ds; the header table joins it as CH
            // below.
            taikhoan.TableName = "BK";
            ds.Tables.Add(taikhoan);

            string v_ma_dtac = ma_dtac.Text;

            // chi tiêu
            DataTable dtch = new DataTable();
            dtch.TableName = "CH";
            dtch.Columns.Add("tinh", typeof(String));
            dtch.Columns.Add("tong", typeof(String));
            dtch.Columns.Add("ngay_ht", typeof(String));
            dtch.Columns.Add("ten_dvi", typeof(String));
            dtch.Columns.Add("ten_bc", typeof(String));
            if (v_kt.ma_dvi == "200" || v_kt.ma_dvi == "210")
            {
                dtch.Columns.Add("nv_phat", typeof(String));
            }
            // These header columns are written by name in the totals step further down. Any unit
            // in that step's condition must also be in this list, or the named writes will fail.
            if ((v_kt.ma_dvi == "560" || v_kt.ma_dvi == "141" || v_kt.ma_dvi == "230" || v_kt.ma_dvi == "148" ||
                v_kt.ma_dvi == "142" || v_kt.ma_dvi == "250" || v_kt.ma_dvi == "251" || v_kt.ma_dvi == "252" ||
                v_kt.ma_dvi == "253" || v_kt.ma_dvi == "254" || v_kt.ma_dvi == "255" || v_kt.ma_dvi == "531" ||
                v_kt.ma_dvi == "530" || v_kt.ma_dvi == "610" || v_kt.ma_dvi == "611" || v_kt.ma_dvi == "630" ||
                v_kt.ma_dvi == "631" || v_kt.ma_dvi == "650" || v_kt.ma_dvi == "651" || v_kt.ma_dvi == "260" ||
                v_kt.ma_dvi == "261" || v_kt.ma_dvi == "262" || v_kt.ma_dvi == "570" || v_kt.ma_dvi == "571" ||
                v_kt.ma_dvi == "572" || v_kt.ma_dvi == "710" || v_kt.ma_dvi == "550" || v_kt.ma_dvi == "720" ||
                v_kt.ma_dvi == "590" || v_kt.ma_dvi == "730" || v_kt.ma_dvi == "740" || v_kt.ma_dvi == "741" ||
                v_kt.ma_dvi == "743" || v_kt.ma_dvi == "680" || v_kt.ma_dvi == "681" || v_kt.ma_dvi == "682" ||
                v_kt.ma_dvi == "683" || v_kt.ma_dvi == "684" || v_kt.ma_dvi == "685" || v_kt.ma_dvi == "150" ||
                v_kt.ma_dvi == "260" || v_kt.ma_dvi == "300" || v_kt.ma_dvi == "460" || v_kt.ma_dvi == "360" ||
                v_kt.ma_dvi == "300" || v_kt.ma_dvi == "642" || v_kt.ma_dvi == "320" || v_kt.ma_dvi == "620" ||
                v_kt.ma_dvi == "470" || v_kt.ma_dvi == "380" || v_kt.ma_dvi == "390" || v_kt.ma_dvi == "400" ||
                v_kt.ma_dvi == "401" || v_kt.ma_dvi == "402" || v_kt.ma_dvi == "290" || v_kt.ma_dvi == "420" ||
                v_kt.ma_dvi == "430" || v_kt.ma_dvi == "310" || v_kt.ma_dvi == "450" || v_kt.ma_dvi == "460" ||
                v_kt.ma_dvi == "190" || v_kt.ma_dvi == "500" || v_kt.ma_dvi == "330" || v_kt.ma_dvi == "331" ||
                v_kt.ma_dvi == "332" || v_kt.ma_dvi == "280" || v_kt.ma_dvi == "340" || v_kt.ma_dvi == "510" ||
                v_kt.ma_dvi == "660" || v_kt.ma_dvi == "460" || v_kt.ma_dvi == "850" || v_kt.ma_dvi == "210" ||
                v_kt.ma_dvi == "920" || v_kt.ma_dvi == "900" || v_kt.ma_dvi == "910" || v_kt.ma_dvi == "890" ||
                v_kt.ma_dvi == "510" || v_kt.ma_dvi == "350" || v_kt.ma_dvi == "351" || v_kt.ma_dvi == "930" ||
                v_kt.ma_dvi == "130" || v_kt.ma_dvi == "950" || v_kt.ma_dvi == "490" || v_kt.ma_dvi == "640" ||
                v_kt.ma_dvi == "641" || v_kt.ma_dvi == "642" || v_kt.ma_dvi == "650" || v_kt.ma_dvi == "651" ||
                v_kt.ma_dvi == "520" || v_kt.ma_dvi == "160" || v_kt.ma_dvi == "170" || v_kt.ma_dvi == "120" ||
                v_kt.ma_dvi == "710" || v_kt.ma_dvi == "550" || v_kt.ma_dvi == "990" ||
                b_kieu_cty == "740" ||
                v_kt.ma_dvi == "780" || v_kt.ma_dvi == "700" || v_kt.ma_dvi == "840" || v_kt.ma_dvi == "841" ||
                v_kt.ma_dvi == "842" || v_kt.ma_dvi == "860" || v_kt.ma_dvi == "861")
                && b_so_cot == 1)
            {
                dtch.Columns.Add("so_bke", typeof(String));
                dtch.Columns.Add("tong_kl", typeof(String));
                dtch.Columns.Add("tong_sl", typeof(String));
                dtch.Columns.Add("dtac", typeof(String));
                dtch.Columns.Add("barcode", typeof(String));
                // For 620 the columns reach positions 10 and 11: five base columns (0–4) plus five
                // added here (5–9). nv_phat is added only for 200/210, so it never shifts 620's
                // layout.
                if (v_kt.ma_dvi == "620")
                {
                    dtch.Columns.Add("tong_cod", typeof(String));
                    dtch.Columns.Add("tong_kien", typeof(String));
                }                
            }
            if (v_kt.ma_dvi == "650" || v_kt.ma_dvi == "651")
            {
                dtch.Columns.Add("tong_thu", typeof(String));
                dtch.Columns.Add("tong_cod", typeof(String));
            }
            if (v_kt.ma_dvi == "640")
            {
                dtch.Columns.Add("tong_thu", typeof(String));
                dtch.Columns.Add("tong_cod", typeof(String));
            }
            // These three columns are always present and are filled by name, whatever else was
            // added.
            dtch.Columns.Add("ten_bke", typeof(String));
            dtch.Columns.Add("ngay_dk_den", typeof(String));
            dtch.Columns.Add("nsd", typeof(string));
            // Unit 210's bill counts and area are filled from the procedure's third result table.
            if (v_kt.ma_dvi == "210")
            {
                dtch.Columns.Add("bill_cod", typeof(int));
                dtch.Columns.Add("bill_ht", typeof(int));
                dtch.Columns.Add("bill_th", typeof(int));               
                dtch.Columns.Add("kvuc_bta", typeof(string));
            }
            if (v_kt.ma_dvi == "750")
            {
                dtch.Columns.Add("ghi_chu", typeof(string));
            }

            dtch.Rows.Add();
            // The first column, named tinh, receives the partner code. tong receives the detail
            // row count, and positions 2–4 receive the date text, the unit name and the fixed
            // title.
            dtch.Rows[0][0] = v_ma_dtac;
            dtch.Rows[0][1] = dt.Rows.Count;
            dtch.Rows[0][2] = ngay_ht.Text;
            dtch.Rows[0][3] = v_kt.ten_dvi;
            dtch.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
            try
            {
                // Units 330/331 replace the title with ten_nsd from the second result table. If
                // that table or row is missing, the exception is swallowed and the fixed title
                // stays.
                if (v_kt.ma_dvi == "330" || v_kt.ma_dvi == "331")
                {
                    dtch.Rows[0][4] = dsin.Tables[1].Rows[0]["ten_nsd"].ToString();
                }
            }
            catch { }

            if ((v_kt.ma_dvi == "560" || v_kt.ma_dvi == "141" || v_kt.ma_dvi == "230" || v_kt.ma_dvi == "142" ||
                v_kt.ma_dvi == "148" || v_kt.ma_dvi == "251" || v_kt.ma_dvi == "250" || v_kt.ma_dvi == "252" ||
                v_kt.ma_dvi == "253" || v_kt.ma_dvi == "254" || v_kt.ma_dvi == "255" || v_kt.ma_dvi == "530" ||
                v_kt.ma_dvi == "531" || v_kt.ma_dvi == "610" || v_kt.ma_dvi == "611" || v_kt.ma_dvi == "630" ||
                v_kt.ma_dvi == "631" || v_kt.ma_dvi == "650" || v_kt.ma_dvi == "651" || v_kt.ma_dvi == "260" ||
                v_kt.ma_dvi == "261" || v_kt.ma_dvi == "262" || v_kt.ma_dvi == "570" || v_kt.ma_dvi == "571" ||
                v_kt.ma_dvi == "572" || v_kt.ma_dvi == "720" || v_kt.ma_dvi == "590" || v_kt.ma_dvi == "730" ||
                v_kt.ma_dvi == "740" || v_kt.ma_dvi == "741" || v_kt.ma_dvi == "743" || v_kt.ma_dvi == "680" ||
                v_kt.ma_dvi == "681" || v_kt.ma_dvi == "682" || v_kt.ma_dvi == "683" || v_kt.ma_dvi == "684" ||
                v_kt.ma_dvi == "685" || v_kt.ma_dvi == "150" || v_kt.ma_dvi == "260" || v_kt.ma_dvi == "300" ||
                v_kt.ma_dvi == "460" || v_kt.ma_dvi == "360" || v_kt.ma_dvi == "642" || v_kt.ma_dvi == "320" ||
                v_kt.ma_dvi == "620" || v_kt.ma_dvi == "470" || v_kt.ma_dvi == "380" || v_kt.ma_dvi == "390" ||
                v_kt.ma_dvi == "400" || v_kt.ma_dvi == "401" || v_kt.ma_dvi == "402" || v_kt.ma_dvi == "290" ||
                v_kt.ma_dvi == "420" || v_kt.ma_dvi == "430" || v_kt.ma_dvi == "310" || v_kt.ma_dvi == "450" ||
                v_kt.ma_dvi == "190" || v_kt.ma_dvi == "500" || v_kt.ma_dvi == "330" || v_kt.ma_dvi == "331" ||
                v_kt.ma_dvi == "332" || v_kt.ma_dvi == "280" || v_kt.ma_dvi == "340" || v_kt.ma_dvi == "660" ||
                v_kt.ma_dvi == "460" || v_kt.ma_dvi == "850" || v_kt.ma_dvi == "210" || v_kt.ma_dvi == "900" ||
                v_kt.ma_dvi == "920" || v_kt.ma_dvi == "910" || v_kt.ma_dvi == "890" || v_kt.ma_dvi == "510" ||
                v_kt.ma_dvi == "350" || v_kt.ma_dvi == "351" || v_kt.ma_dvi == "930" || v_kt.ma_dvi == "130" ||
                v_kt.ma_dvi == "950" || v_kt.ma_dvi == "490" || v_kt.ma_dvi == "640" || v_kt.ma_dvi == "641" ||
                v_kt.ma_dvi == "642" || v_kt.ma_dvi == "650" || v_kt.ma_dvi == "651" || v_kt.ma_dvi == "520" ||
                v_kt.ma_dvi == "160" || v_kt.ma_dvi == "170" || v_kt.ma_dvi == "120" || v_kt.ma_dvi == "710" ||
                v_kt.ma_dvi == "550" ||
                b_kieu_cty == "740" ||
                v_kt.ma_dvi == "990" || v_kt.ma_dvi == "780" || v_kt.ma_dvi == "700" || v_kt.ma_dvi == "860" ||
                v_kt.ma_dvi == "861" || v_kt.ma_dvi == "840" || v_kt.ma_dvi == "841" || v_kt.ma_dvi == "842")
                && b_so_cot == 1)
            {
                dtch.Rows[0]["so_bke"] = b_so_bke;
                // The total weight comes from bang.Fn_TIM_TONG over the source kluong column. The
                // total count is simply the number of detail rows.
                dtch.Rows[0]["tong_kl"] = bang.Fn_TIM_TONG(dt, "kluong");
                dtch.Rows[0]["tong_sl"] = dt.Rows.Count;
                try
                {
                    dtch.Rows[0]["dtac"] = v_ma_dtac;
                    // The statement number is framed with asterisks like the row barcodes, for
                    // example "BK01" becomes "*BK01*". Failures here leave these fields blank
                    // without stopping the output.
                    dtch.Rows[0]["barcode"] = "*" + b_so_bke + "*";
                }
                catch
                {
                }
                if (v_kt.ma_dvi == "620")
                {
                    // Positions 10 and 11 are tong_cod and tong_kien. The parcel total includes
                    // the "1" defaults set in the row loop.
                    dtch.Rows[0][10] = bang.Fn_TIM_TONG(dt, "tien_cod");
                    dtch.Rows[0][11] = bang.Fn_TIM_TONG(dt, "sokien");
                }
            }
            dtch.Rows[0]["ten_bke"] = ten_ctu.Text;
            dtch.Rows[0]["ngay_dk_den"] = v_ngay_den;
            try
            {
                // The first detail row always exists at this point. If the result has no nsd
                // column, the field is left blank.
                dtch.Rows[0]["nsd"] = dt.Rows[0]["nsd"].ToString();
            }
            catch { }
            if (v_kt.ma_dvi == "210")
            {
                // No try guards this block. For unit 210 the procedure must return a third table
                // with at least one row, or the exception leaves the method before any output.
                dtch.Rows[0]["bill_cod"] = dsin.Tables[2].Rows[0]["bill_cod"].ToString();
                dtch.Rows[0]["bill_ht"] = dsin.Tables[2].Rows[0]["bill_ht"].ToString();
                dtch.Rows[0]["bill_th"] = dsin.Tables[2].Rows[0]["bill_th"].ToString();
                dtch.Rows[0]["kvuc_bta"] = dsin.Tables[2].Rows[0]["kvuc_bta"].ToString();
            }
            if (v_kt.ma_dvi == "750")
            {
                // A fixed note is set only when the partner value is "EMS"; for any other partner
                // the note is an empty string.
                if (ma_dtac.Value.ToString() == "EMS")
                {
                    dtch.Rows[0]["ghi_chu"] = "(Bảng kê đã bao gồm VAT + PPXD)";
                }
                else
                {
                    dtch.Rows[0]["ghi_chu"] = "";
                }
            }

            ds.Tables.Add(dtch);
            // print report
            string bc_name = "bd3_dtac";
            try
            {
                // The report name comes from a lookup keyed on BD3_DTAC. If the lookup fails or
                // returns no row, the default "bd3_dtac" stays.
                DataTable v_dt_bc = Cthuvien.dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                bc_name = v_dt_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            // A visible sample dropdown with a non-zero index adds it as a suffix; for example,
            // index 2 gives "bd3_dtac_2", while index 0 keeps the plain name.
            if (dr_mau.Visible)
            {
                try
                {
                    string v_mau = dr_mau.SelectedIndex.ToString();
                    if (v_mau != "0") {
                        bc_name = bc_name + "_" + v_mau; }
                }
                catch { }
            }
            string p_tentep = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    // Both values start at 0. If ten_db parses but ten_dbo does not, the first
                    // keeps its parsed value and the second stays 0.
                    float setting_value1 = 0;
                    float setting_value2 = 0;
                    try
                    {
                        setting_value1 = float.Parse(v_kt.ten_db);
                        setting_value2 = float.Parse(v_kt.ten_dbo);
                    }
                    catch
                    { }
                    // The ".xml" template is filled from ds and written under "output/", with
                    // p_tentep passed by ref. Any exception is shown in a message box.
                    c_excelmau.InputExcel(ds, bc_name + ".xml", "output/", ref p_tentep, v_kt.ten_sv, setting_value1, setting_value2, 0f, 0f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else if (b_kieu_in == "I")
            {
                try
                {
                    float setting_value1 = 0;
                    float setting_value2 = 0;
                    try
                    {
                        // Same parsing rule as the export branch.
                        setting_value1 = float.Parse(v_kt.ten_db);
                        setting_value2 = float.Parse(v_kt.ten_dbo);
                    }
                    catch
                    { }
                    // Same template and arguments as the export branch, but the set goes to
                    // PrintExcel.
                    c_excelmau.PrintExcel(ds, bc_name + ".xml", "output/", ref p_tentep, v_kt.ten_sv, setting_value1, setting_value2, 0f, 0f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Any other print mode opens the ".rpt" report of the same base name in a BC_KT
                // window fed by ds.
                BC_KT rpt = new BC_KT(ds, bc_name + ".rpt", "");
                rpt.Show();
            }
        }
    }
}
