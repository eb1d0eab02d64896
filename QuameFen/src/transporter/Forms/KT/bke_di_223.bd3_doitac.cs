/*
 * Builds one report for a single list number and sends it to Excel or to a report window.
 * bd3_doitac picks a stored procedure by the session's unit code, reads its rows, and reshapes
 * them into a detail table named BK. It also builds a one-row header table named CH, and both go
 * in one DataSet to an Excel template export, an Excel print, or the QuameFen.BC_KT form. Which
 * columns each table gets, and which are filled, depends on the unit code from se.Fse_KTRA(), on
 * the column-count argument and on the index chosen in dr_mau. That index also picks the template
 * file name, so the table shapes built here must match what the chosen template reads.
 */
using System;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

using System.Management;
using System.Security.Cryptography;
using Infragistics.Win.UltraWinEditors;
using Cthuvien;

namespace transporter.Forms.KT
{
    public partial class bke_di_223 : fnhap
    {

        #region Bảng kê bưu gửi đối tác

        /// <summary>
        /// b_kieu_in selects the output: "E" exports through the Excel template, "I" prints it, and
        /// any other value opens a report form. Only b_so_cot == 1 adds the extended detail and
        /// header columns. b_so_bke is sent to the procedure and also written into the header and
        /// its barcode.
        /// </summary>
        private void bd3_doitac(string b_kieu_in, int b_so_cot, string b_so_bke)
        {
            // nsd is the session object read throughout. Its unit code ma_dvi drives every branch,
            // ten_dvi fills the header, and ten_sv, ten_db and ten_dbo feed the Excel calls.
            var nsd = se.Fse_KTRA();
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dt = new DataTable();
            var ten_ctu1 = ten_ctu.Text;
            var ngay_dk = ngay_dk_den.Text;
            // The list number is passed as the last positional parameter; the other values are
            // fixed for this report.
            object[] lke = new object[] { "", "0", "0", "0", "", "1", "", b_so_bke };

            try
            {
                var query_bc = "CPN_DTAC_BK_CT";
                // Picks the procedure: "CPN_DTAC_BK_CT" by default. Unit 210 gets
                // "CPN_DTAC_BK_CT_210", or "CPN_DTAC_BK_CT_211" when any dr_mau entry other than
                // the first is selected.
                if (nsd.ma_dvi == "210")
                {
                    query_bc = "CPN_DTAC_BK_CT_210";
                    var mau = dr_mau.SelectedIndex.ToString();
                    if (mau != "0")
                    {
                        query_bc = "CPN_DTAC_BK_CT_211";
                    }
                }
                ds1 = dbsql.Fds_LKE(lke, query_bc);
                dt = ds1.Tables[0];
                // An empty first result table shows a no-data message and stops before any table
                // is built, so code below can read dt.Rows[0].
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure while querying is shown to the user and ends the method, so nothing
                // is exported from a partial result.
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }

            // dtc is the reshaped detail table. The numbered comments give 1-based positions, and
            // the row loop writes many cells by 0-based index, so the order in which column groups
            // are added must not change.
            var dtc = new DataTable();

            dtc.Columns.Add("stt", typeof(string)); //1
            dtc.Columns.Add("so_hieu", typeof(string));//2
            dtc.Columns.Add("ma_kh", typeof(string));//3
            dtc.Columns.Add("kluong", typeof(string));//4
            dtc.Columns.Add("tinh", typeof(string));//5
            dtc.Columns.Add("ghi_chu", typeof(string));//6

            // Columns 6 to 11 are added only when the unit is in this list and b_so_cot is 1;
            // otherwise the table keeps its six base columns at this point.
            if ((nsd.ma_dvi == "200" || nsd.ma_dvi == "141" || nsd.ma_dvi == "148" || nsd.ma_dvi == "142" || nsd.ma_dvi == "210" || nsd.ma_dvi == "230" || nsd.ma_dvi == "250" || nsd.ma_dvi == "251" || nsd.ma_dvi == "252" || nsd.ma_dvi == "253" || nsd.ma_dvi == "254" || nsd.ma_dvi == "255" || nsd.ma_dvi == "530" || nsd.ma_dvi == "531" || nsd.ma_dvi == "610" || nsd.ma_dvi == "611" || nsd.ma_dvi == "630" || nsd.ma_dvi == "631" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "260" || nsd.ma_dvi == "261" || nsd.ma_dvi == "262" || nsd.ma_dvi == "570" || nsd.ma_dvi == "571" || nsd.ma_dvi == "572" || nsd.ma_dvi == "710" || nsd.ma_dvi == "550" || nsd.ma_dvi == "720" || nsd.ma_dvi == "590" || nsd.ma_dvi == "730" || nsd.ma_dvi == "740" || nsd.ma_dvi == "741" || nsd.ma_dvi == "743" || nsd.ma_dvi == "680" || nsd.ma_dvi == "681" || nsd.ma_dvi == "682" || nsd.ma_dvi == "683" || nsd.ma_dvi == "684" || nsd.ma_dvi == "685" || nsd.ma_dvi == "150" || nsd.ma_dvi == "260" || nsd.ma_dvi == "300" || nsd.ma_dvi == "460" || nsd.ma_dvi == "360" || nsd.ma_dvi == "642" || nsd.ma_dvi == "320" || nsd.ma_dvi == "340" || nsd.ma_dvi == "620" || nsd.ma_dvi == "470" || nsd.ma_dvi == "380" || nsd.ma_dvi == "390" || nsd.ma_dvi == "400" || nsd.ma_dvi == "401" || nsd.ma_dvi == "402" || nsd.ma_dvi == "290" || nsd.ma_dvi == "420" || nsd.ma_dvi == "430" || nsd.ma_dvi == "310" || nsd.ma_dvi == "450" || nsd.ma_dvi == "460" || nsd.ma_dvi == "190" || nsd.ma_dvi == "500" || nsd.ma_dvi == "460" || nsd.ma_dvi == "330" || nsd.ma_dvi == "331" || nsd.ma_dvi == "332" || nsd.ma_dvi == "280" || nsd.ma_dvi == "510" || nsd.ma_dvi == "660" || nsd.ma_dvi == "460" || nsd.ma_dvi == "850" || nsd.ma_dvi == "210" || nsd.ma_dvi == "900" || nsd.ma_dvi == "910" || nsd.ma_dvi == "920" || nsd.ma_dvi == "890" || nsd.ma_dvi == "580" || nsd.ma_dvi == "610" || nsd.ma_dvi == "510" || nsd.ma_dvi == "350" || nsd.ma_dvi == "351" || nsd.ma_dvi == "190" || nsd.ma_dvi == "930" || nsd.ma_dvi == "130" || nsd.ma_dvi == "950" || nsd.ma_dvi == "490" || nsd.ma_dvi == "640" || nsd.ma_dvi == "641" || nsd.ma_dvi == "642" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "520" || nsd.ma_dvi == "160" || nsd.ma_dvi == "170" || nsd.ma_dvi == "120" || nsd.ma_dvi == "710" || nsd.ma_dvi == "550" || nsd.ma_dvi == "990" || nsd.ma_dvi == "802" || nsd.ma_dvi == "804" || nsd.ma_dvi == "803" || b_kieu_cty == "740" || nsd.ma_dvi == "750" || nsd.ma_dvi == "780" || nsd.ma_dvi == "700" || nsd.ma_dvi == "840" || nsd.ma_dvi == "841" || nsd.ma_dvi == "842" || nsd.ma_dvi == "860" || nsd.ma_dvi == "861") && b_so_cot == 1)
            {
                dtc.Columns.Add("bill_dtac", typeof(string));//7
                dtc.Columns.Add("dchi", typeof(string));//8
                dtc.Columns.Add("ten_kh", typeof(string));//9
                dtc.Columns.Add("ten_nnhan", typeof(string));//10
                dtc.Columns.Add("dt_nnhan", typeof(string));//11
                dtc.Columns.Add("loai_thu", typeof(string));//12
            }

            // This group does not depend on b_so_cot. When both groups are added, dthoai_gui to
            // ttdn sit at indexes 12 to 15 and barcode at 16, which puts any loai_bp column at 17
            // and the next one at 18.
            if ((nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "710" || nsd.ma_dvi == "550" || nsd.ma_dvi == "590" || nsd.ma_dvi == "730" || nsd.ma_dvi == "740" || nsd.ma_dvi == "741" || nsd.ma_dvi == "743" || nsd.ma_dvi == "680" || nsd.ma_dvi == "681" || nsd.ma_dvi == "682" || nsd.ma_dvi == "683" || nsd.ma_dvi == "684" || nsd.ma_dvi == "685" || nsd.ma_dvi == "150" || nsd.ma_dvi == "260" || nsd.ma_dvi == "300" || nsd.ma_dvi == "360" || nsd.ma_dvi == "642" || nsd.ma_dvi == "320" || nsd.ma_dvi == "620" || nsd.ma_dvi == "470" || nsd.ma_dvi == "380" || nsd.ma_dvi == "390" || nsd.ma_dvi == "400" || nsd.ma_dvi == "401" || nsd.ma_dvi == "402" || nsd.ma_dvi == "290" || nsd.ma_dvi == "420" || nsd.ma_dvi == "430" || nsd.ma_dvi == "310" || nsd.ma_dvi == "450" || nsd.ma_dvi == "460" || nsd.ma_dvi == "190" || nsd.ma_dvi == "500" || nsd.ma_dvi == "330" || nsd.ma_dvi == "331" || nsd.ma_dvi == "332" || nsd.ma_dvi == "280" || nsd.ma_dvi == "340" || nsd.ma_dvi == "510" || nsd.ma_dvi == "850" || nsd.ma_dvi == "210" || nsd.ma_dvi == "900" || nsd.ma_dvi == "910" || nsd.ma_dvi == "920" || nsd.ma_dvi == "890" || nsd.ma_dvi == "580" || nsd.ma_dvi == "610" || nsd.ma_dvi == "510" || nsd.ma_dvi == "350" || nsd.ma_dvi == "351" || nsd.ma_dvi == "190" || nsd.ma_dvi == "930" || nsd.ma_dvi == "130" || nsd.ma_dvi == "950" || nsd.ma_dvi == "490" || nsd.ma_dvi == "640" || nsd.ma_dvi == "641" || nsd.ma_dvi == "642" || nsd.ma_dvi == "520" || nsd.ma_dvi == "160" || nsd.ma_dvi == "170" || nsd.ma_dvi == "120" || nsd.ma_dvi == "710" || nsd.ma_dvi == "550" || nsd.ma_dvi == "990" || nsd.ma_dvi == "80" || nsd.ma_dvi == "803" || nsd.ma_dvi == "804" || b_kieu_cty == "740" || nsd.ma_dvi == "860" || nsd.ma_dvi == "861" || nsd.ma_dvi == "840" || nsd.ma_dvi == "841" || nsd.ma_dvi == "842"))
            {
                dtc.Columns.Add("dthoai_gui", typeof(string));//13
                dtc.Columns.Add("tien_thu", typeof(string));//14
                dtc.Columns.Add("tien_cod", typeof(string));//15
                dtc.Columns.Add("ttdn", typeof(int));//16

                dtc.Columns.Add("barcode", typeof(int));

            }

            // For these units loai_bp and sokien follow barcode; the loop fills them at indexes 17
            // and 18 for units 620, 210 and 120.
            if ((nsd.ma_dvi == "620" || nsd.ma_dvi == "210" || nsd.ma_dvi == "120" || nsd.ma_dvi == "860" || nsd.ma_dvi == "861" || nsd.ma_dvi == "840" || nsd.ma_dvi == "841" || nsd.ma_dvi == "842"))
            {
                dtc.Columns.Add("loai_bp", typeof(string));
                dtc.Columns.Add("sokien", typeof(int));
            }

            // Unit 590 gets loai_bp and dthu here, which the loop fills at indexes 17 and 18.
            if (nsd.ma_dvi == "590")
            {
                dtc.Columns.Add("loai_bp", typeof(string));
                dtc.Columns.Add("dthu", typeof(int));
            }

            // These three columns are written by name in the loop, so their positions do not
            // matter.
            if (nsd.ma_dvi == "500" || nsd.ma_dvi == "490" || nsd.ma_dvi == "640" || nsd.ma_dvi == "641" || nsd.ma_dvi == "642" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "640" || nsd.ma_dvi == "641" || nsd.ma_dvi == "642")
            {
                dtc.Columns.Add("loai_bp", typeof(string));
                dtc.Columns.Add("dvu", typeof(string));
                dtc.Columns.Add("ngay_ht", typeof(string));
            }

            // quan_huyen is appended last and written by name, so it works whatever groups came
            // before it.
            if (nsd.ma_dvi == "300" || nsd.ma_dvi == "990")
            {
                dtc.Columns.Add("quan_huyen", typeof(string));
            }

            int m2 = dt.Rows.Count;
            for (int c1 = 0; c1 < m2; c1++)
            {
                // An empty sokien is set to "1" in dt itself, not in dtc. Later copies of dt and
                // the sokien total in the header therefore count such rows as one piece each.
                if (nsd.ma_dvi == "620" || nsd.ma_dvi == "210" || nsd.ma_dvi == "120")
                {
                    if (dt.Rows[c1]["sokien"].ToString() == "")
                    {
                        dt.Rows[c1]["sokien"] = "1";
                    }
                }
                var nrowc = dtc.NewRow();
                // stt is 1-based, so the first source row becomes 1; the int is stored in a string
                // column.
                nrowc[0] = c1 + 1;
                if (nsd.ma_dvi == "300" || nsd.ma_dvi == "990")
                {
                    nrowc["quan_huyen"] = dt.Rows[c1]["quan_huyen"].ToString();
                }
                // The five base fields are copied by position, so the procedure must return
                // so_hieu, ma_kh, kluong, tinh and ghi_chu at source columns 1 to 5, with column 0
                // ignored.
                nrowc[1] = dt.Rows[c1][1].ToString();
                nrowc[2] = dt.Rows[c1][2].ToString();
                nrowc[3] = dt.Rows[c1][3].ToString();
                nrowc[4] = dt.Rows[c1][4].ToString();
                nrowc[5] = dt.Rows[c1][5].ToString();

                // These writes use indexes 6 to 11, so they only succeed for units whose dtc
                // received the extended column group above under the same b_so_cot condition.
                if ((nsd.ma_dvi == "200" || nsd.ma_dvi == "210" || nsd.ma_dvi == "230" || nsd.ma_dvi == "141" || nsd.ma_dvi == "148" || nsd.ma_dvi == "142" || nsd.ma_dvi == "250" || nsd.ma_dvi == "251" || nsd.ma_dvi == "252" || nsd.ma_dvi == "253" || nsd.ma_dvi == "254" || nsd.ma_dvi == "255" || nsd.ma_dvi == "531" || nsd.ma_dvi == "530" || nsd.ma_dvi == "610" || nsd.ma_dvi == "611" || nsd.ma_dvi == "630" || nsd.ma_dvi == "631" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "260" || nsd.ma_dvi == "261" || nsd.ma_dvi == "262" || nsd.ma_dvi == "570" || nsd.ma_dvi == "571" || nsd.ma_dvi == "572" || nsd.ma_dvi == "710" || nsd.ma_dvi == "550" || nsd.ma_dvi == "720" || nsd.ma_dvi == "590" || nsd.ma_dvi == "730" || nsd.ma_dvi == "740" || nsd.ma_dvi == "741" || nsd.ma_dvi == "743" || nsd.ma_dvi == "680" || nsd.ma_dvi == "681" || nsd.ma_dvi == "682" || nsd.ma_dvi == "683" || nsd.ma_dvi == "684" || nsd.ma_dvi == "685" || nsd.ma_dvi == "150" || nsd.ma_dvi == "260" || nsd.ma_dvi == "300" || nsd.ma_dvi == "460" || nsd.ma_dvi == "360" || nsd.ma_dvi == "642" || nsd.ma_dvi == "320" || nsd.ma_dvi == "620" || nsd.ma_dvi == "470" || nsd.ma_dvi == "380" || nsd.ma_dvi == "390" || nsd.ma_dvi == "400" || nsd.ma_dvi == "401" || nsd.ma_dvi == "402" || nsd.ma_dvi == "290" || nsd.ma_dvi == "420" || nsd.ma_dvi == "430" || nsd.ma_dvi == "460" || nsd.ma_dvi == "310" || nsd.ma_dvi == "450" || nsd.ma_dvi == "190" || nsd.ma_dvi == "500" || nsd.ma_dvi == "330" || nsd.ma_dvi == "331" || nsd.ma_dvi == "332" || nsd.ma_dvi == "280" || nsd.ma_dvi == "340" || nsd.ma_dvi == "510" || nsd.ma_dvi == "660" || nsd.ma_dvi == "460" || nsd.ma_dvi == "850" || nsd.ma_dvi == "210" || nsd.ma_dvi == "900" || nsd.ma_dvi == "920" || nsd.ma_dvi == "580" || nsd.ma_dvi == "890" || nsd.ma_dvi == "510" || nsd.ma_dvi == "350" || nsd.ma_dvi == "351" || nsd.ma_dvi == "930" || nsd.ma_dvi == "130" || nsd.ma_dvi == "950" || nsd.ma_dvi == "490" || nsd.ma_dvi == "640" || nsd.ma_dvi == "641" || nsd.ma_dvi == "642" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "520" || nsd.ma_dvi == "160" || nsd.ma_dvi == "170" || nsd.ma_dvi == "120" || nsd.ma_dvi == "710" || nsd.ma_dvi == "550" || nsd.ma_dvi == "990" || nsd.ma_dvi == "803" || nsd.ma_dvi == "802" || nsd.ma_dvi == "804" || b_kieu_cty == "740" || nsd.ma_dvi == "750" || nsd.ma_dvi == "780" || nsd.ma_dvi == "700" || nsd.ma_dvi == "840" || nsd.ma_dvi == "841" || nsd.ma_dvi == "842" || nsd.ma_dvi == "860" || nsd.ma_dvi == "861") && b_so_cot == 1)
                {
                    nrowc[6] = dt.Rows[c1][6].ToString();
                    nrowc[7] = dt.Rows[c1][7].ToString();
                    nrowc[8] = dt.Rows[c1]["ten_kh"].ToString();
                    nrowc[9] = dt.Rows[c1]["ten_nnhan"].ToString();
                    nrowc[10] = dt.Rows[c1]["dt_nnhan"].ToString();
                    nrowc[11] = dt.Rows[c1]["loai_thu"].ToString();
                }

                if ((nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "710" || nsd.ma_dvi == "550" || nsd.ma_dvi == "590" || nsd.ma_dvi == "730" || nsd.ma_dvi == "740" || nsd.ma_dvi == "741" || nsd.ma_dvi == "743" || nsd.ma_dvi == "680" || nsd.ma_dvi == "681" || nsd.ma_dvi == "682" || nsd.ma_dvi == "683" || nsd.ma_dvi == "684" || nsd.ma_dvi == "685" || nsd.ma_dvi == "150" || nsd.ma_dvi == "260" || nsd.ma_dvi == "300" || nsd.ma_dvi == "460" || nsd.ma_dvi == "360" || nsd.ma_dvi == "642" || nsd.ma_dvi == "320" || nsd.ma_dvi == "620" || nsd.ma_dvi == "470" || nsd.ma_dvi == "380" || nsd.ma_dvi == "390" || nsd.ma_dvi == "400" || nsd.ma_dvi == "401" || nsd.ma_dvi == "402" || nsd.ma_dvi == "290" || nsd.ma_dvi == "420" || nsd.ma_dvi == "430" || nsd.ma_dvi == "310" || nsd.ma_dvi == "450" || nsd.ma_dvi == "460" || nsd.ma_dvi == "190" || nsd.ma_dvi == "500" || nsd.ma_dvi == "330" || nsd.ma_dvi == "331" || nsd.ma_dvi == "332" || nsd.ma_dvi == "280" || nsd.ma_dvi == "340" || nsd.ma_dvi == "510" || nsd.ma_dvi == "850" || nsd.ma_dvi == "210" || nsd.ma_dvi == "900" || nsd.ma_dvi == "910" || nsd.ma_dvi == "920" || nsd.ma_dvi == "890" || nsd.ma_dvi == "580" || nsd.ma_dvi == "610" || nsd.ma_dvi == "510" || nsd.ma_dvi == "350" || nsd.ma_dvi == "351" || nsd.ma_dvi == "930" || nsd.ma_dvi == "130" || nsd.ma_dvi == "950" || nsd.ma_dvi == "490" || nsd.ma_dvi == "640" || nsd.ma_dvi == "641" || nsd.ma_dvi == "642" || nsd.ma_dvi == "520" || nsd.ma_dvi == "160" || nsd.ma_dvi == "170" || nsd.ma_dvi == "120" || nsd.ma_dvi == "710" || nsd.ma_dvi == "550" || nsd.ma_dvi == "990" || b_kieu_cty == "740" || nsd.ma_dvi == "860" || nsd.ma_dvi == "861" || nsd.ma_dvi == "840" || nsd.ma_dvi == "841" || nsd.ma_dvi == "842"))
                {
                    // Indexes 12 to 15 receive the sender phone, the collected amount, the COD
                    // amount and ttdn; the barcode column at 16 is left empty here.
                    nrowc[12] = dt.Rows[c1]["dthoai_gui"].ToString();
                    nrowc[13] = dt.Rows[c1]["tien_thu"].ToString();
                    nrowc[14] = dt.Rows[c1]["tien_cod"].ToString();
                    nrowc[15] = dt.Rows[c1]["ttdn"].ToString();


                    // Indexes 17 and 18 rely on both earlier groups being present, which places
                    // loai_bp and sokien there.
                    if (nsd.ma_dvi == "620" || nsd.ma_dvi == "210" || nsd.ma_dvi == "120")
                    {
                        nrowc[17] = dt.Rows[c1]["loai_bp"].ToString();
                        nrowc[18] = dt.Rows[c1]["sokien"].ToString();
                    }
                    if (nsd.ma_dvi == "590")
                    {
                        nrowc[17] = dt.Rows[c1]["loai_bp"].ToString();
                    }
                }

                // For 590, dthu sits at index 18 right after loai_bp.
                if (nsd.ma_dvi == "590")
                {
                    nrowc[18] = dt.Rows[c1]["dthu"].ToString();
                }

                // Written by name, so these values land correctly whatever other groups the unit
                // received.
                if (nsd.ma_dvi == "500" || nsd.ma_dvi == "490" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "640" || nsd.ma_dvi == "641" || nsd.ma_dvi == "642")
                {
                    nrowc["loai_bp"] = dt.Rows[c1]["loai_bp"].ToString();
                    nrowc["dvu"] = dt.Rows[c1]["dvu"].ToString();
                    nrowc["ngay_ht"] = dt.Rows[c1]["ngay_ht"].ToString();
                }
                dtc.Rows.Add(nrowc);
                dtc.AcceptChanges();
            }


            // dt1 becomes the BK table. The else-if chain is checked in order: the listed cases
            // send the procedure's own rows, possibly edited, and every other case sends the
            // reshaped dtc.
            DataTable dt1 = new DataTable();
            if (nsd.ma_dvi == "560")
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Unit 560 overwrites the first source column with a 1-based sequence, so the
                    // report numbers rows 1..n whatever the procedure returned there.
                    dt.Rows[i][0] = (i + 1).ToString();
                }
                dt1 = dt.Copy();
            }
            else if (((nsd.ma_dvi == "740" || nsd.ma_dvi == "741" || nsd.ma_dvi == "743")) && dr_mau.SelectedIndex == 1)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // For these units with the second dr_mau entry, so_hieu is replaced in place
                    // by its value wrapped in asterisks, so "A123" prints as "*A123*".
                    dt.Rows[i]["so_hieu"] = "*" + dt.Rows[i]["so_hieu"].ToString() + "*";
                }

                dt1 = dt.Copy();
            }
            else if (nsd.ma_dvi == "300" && dr_mau.SelectedIndex == 1)
            {
                // Unit 300 with the second entry keeps so_hieu unchanged and adds a separate
                // barcode column holding the wrapped value. A row that fails is skipped and leaves
                // its cell empty.
                dt.Columns.Add("barcode", typeof(string));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    try
                    {
                        dt.Rows[i]["barcode"] = "*" + dt.Rows[i]["so_hieu"].ToString() + "*";
                    }
                    catch { }
                }

                dt1 = dt.Copy();
            }
            else if (nsd.ma_dvi == "860" || nsd.ma_dvi == "861" || nsd.ma_dvi == "840" || nsd.ma_dvi == "841" || nsd.ma_dvi == "842")
            {
                dt.Columns.Add("barcode", typeof(string));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    try
                    {
                        // These units also renumber stt from 1 and add the wrapped barcode; an
                        // error on one row only skips that row.
                        dt.Rows[i]["stt"] = (i + 1);
                        dt.Rows[i]["barcode"] = "*" + dt.Rows[i]["so_hieu"].ToString() + "*";
                    }
                    catch { }
                }

                dt1 = dt.Copy();
            }
            else
                dt1 = dtc.Copy();


            // The tables are named BK and CH, and that is how the detail and header tables are
            // told apart inside ds.
            dt1.TableName = "BK";
            ds.Tables.Add(dt1);

            var ma_dtac1 = ma_dtac.Text;
            // dt2 holds a single header row. Its first five columns are filled by index below, so
            // those five must stay first and in this order.
            DataTable dt2 = new DataTable();
            dt2.TableName = "CH";
            dt2.Columns.Add("tinh", typeof(string));
            dt2.Columns.Add("tong", typeof(string));
            dt2.Columns.Add("ngay_ht", typeof(string));
            dt2.Columns.Add("ten_dvi", typeof(string));
            dt2.Columns.Add("ten_bc", typeof(string));
            if (nsd.ma_dvi == "200" || nsd.ma_dvi == "210")
            {
                dt2.Columns.Add("nv_phat", typeof(string));
            }
            // The header extension mirrors the detail one: so_bke, total weight, total count,
            // partner and barcode appear only for listed units when b_so_cot is 1.
            if (((nsd.ma_dvi == "560" || nsd.ma_dvi == "141" || nsd.ma_dvi == "230" || nsd.ma_dvi == "148" || nsd.ma_dvi == "142" || nsd.ma_dvi == "250" || nsd.ma_dvi == "251" || nsd.ma_dvi == "252" || nsd.ma_dvi == "253" || nsd.ma_dvi == "254" || nsd.ma_dvi == "255" || nsd.ma_dvi == "531" || nsd.ma_dvi == "530" || nsd.ma_dvi == "610" || nsd.ma_dvi == "611" || nsd.ma_dvi == "630" || nsd.ma_dvi == "631" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "260" || nsd.ma_dvi == "261" || nsd.ma_dvi == "262" || nsd.ma_dvi == "570" || nsd.ma_dvi == "571" || nsd.ma_dvi == "572" || nsd.ma_dvi == "710" || nsd.ma_dvi == "550" || nsd.ma_dvi == "720" || nsd.ma_dvi == "590" || nsd.ma_dvi == "730" || nsd.ma_dvi == "740" || nsd.ma_dvi == "741" || nsd.ma_dvi == "743" || nsd.ma_dvi == "680" || nsd.ma_dvi == "681" || nsd.ma_dvi == "682" || nsd.ma_dvi == "683" || nsd.ma_dvi == "684" || nsd.ma_dvi == "685" || nsd.ma_dvi == "150" || nsd.ma_dvi == "260" || nsd.ma_dvi == "300" || nsd.ma_dvi == "460" || nsd.ma_dvi == "360" || nsd.ma_dvi == "300" || nsd.ma_dvi == "642" || nsd.ma_dvi == "320" || nsd.ma_dvi == "620" || nsd.ma_dvi == "470" || nsd.ma_dvi == "380" || nsd.ma_dvi == "390" || nsd.ma_dvi == "400" || nsd.ma_dvi == "401" || nsd.ma_dvi == "402" || nsd.ma_dvi == "290" || nsd.ma_dvi == "420" || nsd.ma_dvi == "430" || nsd.ma_dvi == "310" || nsd.ma_dvi == "450" || nsd.ma_dvi == "460" || nsd.ma_dvi == "190" || nsd.ma_dvi == "500" || nsd.ma_dvi == "330" || nsd.ma_dvi == "331" || nsd.ma_dvi == "332" || nsd.ma_dvi == "280" || nsd.ma_dvi == "340" || nsd.ma_dvi == "510" || nsd.ma_dvi == "660" || nsd.ma_dvi == "460" || nsd.ma_dvi == "850" || nsd.ma_dvi == "210" || nsd.ma_dvi == "920" || nsd.ma_dvi == "900" || nsd.ma_dvi == "910" || nsd.ma_dvi == "890" || nsd.ma_dvi == "510" || nsd.ma_dvi == "350" || nsd.ma_dvi == "351" || nsd.ma_dvi == "930" || nsd.ma_dvi == "130" || nsd.ma_dvi == "950" || nsd.ma_dvi == "490" || nsd.ma_dvi == "640" || nsd.ma_dvi == "641" || nsd.ma_dvi == "642" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "520" || nsd.ma_dvi == "160" || nsd.ma_dvi == "170" || nsd.ma_dvi == "120" || nsd.ma_dvi == "710" || nsd.ma_dvi == "550" || nsd.ma_dvi == "990" || b_kieu_cty == "740" || nsd.ma_dvi == "780" || nsd.ma_dvi == "700" || nsd.ma_dvi == "840" || nsd.ma_dvi == "841" || nsd.ma_dvi == "842" || nsd.ma_dvi == "860" || nsd.ma_dvi == "861") && b_so_cot == 1))
            {

                dt2.Columns.Add("so_bke", typeof(string));
                dt2.Columns.Add("tong_kl", typeof(string));
                dt2.Columns.Add("tong_sl", typeof(string));
                dt2.Columns.Add("dtac", typeof(string));

                dt2.Columns.Add("barcode", typeof(string));
                if (nsd.ma_dvi == "620")
                {
                    dt2.Columns.Add("tong_cod", typeof(string));
                    dt2.Columns.Add("tong_kien", typeof(string));
                }
            }
            if (nsd.ma_dvi == "650" || nsd.ma_dvi == "651")
            {
                dt2.Columns.Add("tong_thu", typeof(string));
                dt2.Columns.Add("tong_cod", typeof(string));
            }

            if (nsd.ma_dvi == "640")
            {
                dt2.Columns.Add("tong_thu", typeof(string));
                dt2.Columns.Add("tong_cod", typeof(string));
            }

            dt2.Columns.Add("ten_bke", typeof(string));
            dt2.Columns.Add("ngay_dk_den", typeof(string));
            dt2.Columns.Add("nsd", typeof(string));
            if (nsd.ma_dvi == "210")
            {
                dt2.Columns.Add("bill_cod", typeof(int));
                dt2.Columns.Add("bill_ht", typeof(int));
                dt2.Columns.Add("bill_th", typeof(int));
                dt2.Columns.Add("kvuc_bta", typeof(string));
            }
            if (nsd.ma_dvi == "750")
            {
                dt2.Columns.Add("ghi_chu", typeof(string));
            }
            // The single header row is created empty, then filled column by column.
            dt2.Rows.Add();
            // The tinh column carries the partner code typed in ma_dtac, and tong carries the
            // number of procedure rows.
            dt2.Rows[0][0] = ma_dtac1;
            dt2.Rows[0][1] = dt.Rows.Count;
            dt2.Rows[0][2] = ngay_ht.Text;
            dt2.Rows[0][3] = nsd.ten_dvi;
            dt2.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
            try
            {
                // For units 330 and 331 the title becomes ten_nsd from the second result table. If
                // that table or row is missing, the catch keeps the default title.
                if (nsd.ma_dvi == "330" || nsd.ma_dvi == "331")
                {
                    dt2.Rows[0][4] = ds1.Tables[1].Rows[0]["ten_nsd"].ToString();
                }
            }
            catch { }
            if (((nsd.ma_dvi == "560" || nsd.ma_dvi == "141" || nsd.ma_dvi == "230" || nsd.ma_dvi == "142" || nsd.ma_dvi == "148" || nsd.ma_dvi == "251" || nsd.ma_dvi == "250" || nsd.ma_dvi == "252" || nsd.ma_dvi == "253" || nsd.ma_dvi == "254" || nsd.ma_dvi == "255" || nsd.ma_dvi == "530" || nsd.ma_dvi == "531" || nsd.ma_dvi == "610" || nsd.ma_dvi == "611" || nsd.ma_dvi == "630" || nsd.ma_dvi == "631" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "260" || nsd.ma_dvi == "261" || nsd.ma_dvi == "262" || nsd.ma_dvi == "570" || nsd.ma_dvi == "571" || nsd.ma_dvi == "572" || nsd.ma_dvi == "720" || nsd.ma_dvi == "590" || nsd.ma_dvi == "730" || nsd.ma_dvi == "740" || nsd.ma_dvi == "741" || nsd.ma_dvi == "743" || nsd.ma_dvi == "680" || nsd.ma_dvi == "681" || nsd.ma_dvi == "682" || nsd.ma_dvi == "683" || nsd.ma_dvi == "684" || nsd.ma_dvi == "685" || nsd.ma_dvi == "150" || nsd.ma_dvi == "260" || nsd.ma_dvi == "300" || nsd.ma_dvi == "460" || nsd.ma_dvi == "360" || nsd.ma_dvi == "642" || nsd.ma_dvi == "320" || nsd.ma_dvi == "620" || nsd.ma_dvi == "470" || nsd.ma_dvi == "380" || nsd.ma_dvi == "390" || nsd.ma_dvi == "400" || nsd.ma_dvi == "401" || nsd.ma_dvi == "402" || nsd.ma_dvi == "290" || nsd.ma_dvi == "420" || nsd.ma_dvi == "430" || nsd.ma_dvi == "310" || nsd.ma_dvi == "450" || nsd.ma_dvi == "190" || nsd.ma_dvi == "500" || nsd.ma_dvi == "330" || nsd.ma_dvi == "331" || nsd.ma_dvi == "332" || nsd.ma_dvi == "280" || nsd.ma_dvi == "340" || nsd.ma_dvi == "660" || nsd.ma_dvi == "460" || nsd.ma_dvi == "850" || nsd.ma_dvi == "210" || nsd.ma_dvi == "900" || nsd.ma_dvi == "920" || nsd.ma_dvi == "910" || nsd.ma_dvi == "890" || nsd.ma_dvi == "510" || nsd.ma_dvi == "350" || nsd.ma_dvi == "351" || nsd.ma_dvi == "930" || nsd.ma_dvi == "130" || nsd.ma_dvi == "950" || nsd.ma_dvi == "490" || nsd.ma_dvi == "640" || nsd.ma_dvi == "641" || nsd.ma_dvi == "642" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "520" || nsd.ma_dvi == "160" || nsd.ma_dvi == "170" || nsd.ma_dvi == "120" || nsd.ma_dvi == "710" || nsd.ma_dvi == "550" || b_kieu_cty == "740" || nsd.ma_dvi == "990" || nsd.ma_dvi == "780" || nsd.ma_dvi == "700" || nsd.ma_dvi == "860" || nsd.ma_dvi == "861" || nsd.ma_dvi == "840" || nsd.ma_dvi == "841" || nsd.ma_dvi == "842") && b_so_cot == 1))
            {
                dt2.Rows[0]["so_bke"] = b_so_bke;
                // Totals are summed over dt, the procedure rows, through bang.Fn_TIM_TONG. Any
                // sokien values defaulted to "1" above are included when sokien is summed for 620.
                dt2.Rows[0]["tong_kl"] = bang.Fn_TIM_TONG(dt, "kluong");
                dt2.Rows[0]["tong_sl"] = dt.Rows.Count;
                try
                {
                    dt2.Rows[0]["dtac"] = ma_dtac1;
                    // The list number is wrapped in asterisks for the barcode; a failure here
                    // skips the partner code and barcode but keeps the totals.
                    dt2.Rows[0]["barcode"] = "*" + b_so_bke + "*";
                }
                catch { }
                if (nsd.ma_dvi == "620")
                {
                    // Index 10 is tong_cod and 11 is tong_kien for 620. The order is tinh 0, tong
                    // 1, ngay_ht 2, ten_dvi 3, ten_bc 4, so_bke 5, tong_kl 6, tong_sl 7, dtac 8,
                    // barcode 9, and nv_phat is not added for 620.
                    dt2.Rows[0][10] = bang.Fn_TIM_TONG(dt, "tien_cod");
                    dt2.Rows[0][11] = bang.Fn_TIM_TONG(dt, "sokien");
                }
            }
            dt2.Rows[0]["ten_bke"] = ten_ctu.Text;
            dt2.Rows[0]["ngay_dk_den"] = ngay_dk;
            try
            {
                // The user shown in the header comes from the first procedure row; if there is no
                // nsd column it stays empty.
                dt2.Rows[0]["nsd"] = dt.Rows[0]["nsd"].ToString();
            }
            catch { }
            if (nsd.ma_dvi == "210")
            {
                // Unit 210 reads its bill counts and area from the third result table with no
                // guard. The 210 procedures must therefore return at least three tables, or an
                // exception leaves this method.
                dt2.Rows[0]["bill_cod"] = ds1.Tables[2].Rows[0]["bill_cod"].ToString();
                dt2.Rows[0]["bill_ht"] = ds1.Tables[2].Rows[0]["bill_ht"].ToString();
                dt2.Rows[0]["bill_th"] = ds1.Tables[2].Rows[0]["bill_th"].ToString();
                dt2.Rows[0]["kvuc_bta"] = ds1.Tables[2].Rows[0]["kvuc_bta"].ToString();
            }
            if (nsd.ma_dvi == "750")
            {
                // Unit 750 prints the note only when the partner value is "EMS"; every other
                // partner gets an empty note.
                if (ma_dtac.Value.ToString()=="EMS")
                {
                    dt2.Rows[0]["ghi_chu"] = "(Bảng kê đã bao gồm VAT + PPXD)";
                } else
                {
                    dt2.Rows[0]["ghi_chu"] = ""; 
                }
            }
            ds.Tables.Add(dt2);

            var query_bc1 = "bd3_dtac";
            try
            {
                // The template base name is looked up under the key "BD3_DTAC". If the lookup
                // fails or returns no row, the default "bd3_dtac" stays.
                var dt_kieu_bc = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                query_bc1 = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            // When dr_mau is shown and any entry but the first is selected, its index is appended,
            // so entry 2 turns "bd3_dtac" into "bd3_dtac_2".
            if (dr_mau.Visible)
            {
                try
                {
                    var mau = dr_mau.SelectedIndex.ToString();
                    if (mau != "0")
                    {
                        query_bc1 = query_bc1 + "_" + mau;
                    }
                }
                catch
                {

                }
            }

            var ten_file = "";
            // "E" fills the template named base + ".xml" into the output/ folder; ten_file is
            // passed by ref for the helper to fill with the file name.
            if (b_kieu_in == "E")
            {
                try
                {
                    float ib = 0;
                    float i11 = 0;
                    try
                    {
                        // If the first parse fails, both numbers stay 0. If only the second fails,
                        // ib keeps its parsed value and i11 stays 0.
                        ib = float.Parse(nsd.ten_db);
                        i11 = float.Parse(nsd.ten_dbo);
                    }
                    catch { }
                    c_excelmau.InputExcel(ds, query_bc1 + ".xml", "output/", ref ten_file, nsd.ten_sv, ib, i11, 0, 0);

                }
                catch (Exception ex)
                {
                    // An export failure is shown to the user and the method ends normally.
                    MessageBox.Show(ex.Message);
                }
            }
            else if (b_kieu_in == "I")
            {
                // "I" passes the same DataSet, template name and parsed numbers as the export
                // branch, but calls PrintExcel.
                try
                {
                    float ib = 0;
                    float i11 = 0;
                    try
                    {
                        ib = float.Parse(nsd.ten_db);
                        i11 = float.Parse(nsd.ten_dbo);
                    }
                    catch { }
                    c_excelmau.PrintExcel(ds, query_bc1 + ".xml", "output/", ref ten_file, nsd.ten_sv, ib, i11, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Any other print kind opens the viewer form with base + ".rpt", so a .rpt file
                // with that name must exist for the chosen template.
                QuameFen.BC_KT frm = new QuameFen.BC_KT(ds, query_bc1 + ".rpt", "");
                frm.Show();
            }
        }

        #endregion
    }
}
