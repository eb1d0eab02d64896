/*
 * Builds a partner list for one list number and sends it to an Excel template or a report window.
 * A stored procedure returns the parcel rows. These are reshaped into a table named BK, and a
 * one-row header table named CH is filled beside it. Nearly every step branches on the session's
 * unit code ma_dvi, which picks the procedure, the columns that exist, how rows are copied and
 * which header fields are set. Columns are often written by position, so the order in which column
 * groups are added must match the indexes used in the row loop and the header. The query must
 * succeed and return rows before anything is built; otherwise the method shows a message and
 * returns.
 */
namespace transporter.Forms.KT
{
    using Cthuvien;
    using System;
    using System.Data;
    using System.Management;
    using System.Windows.Forms;

    public partial class bke_di_545 : fnhap
    {
        /// <summary>
        /// b_kieu_in picks the output: E, I, or anything else. b_so_cot equal to 1 switches on the
        /// extra detail and summary columns for the units in the long membership tests. b_so_bke is
        /// the last procedure argument and is also the list number printed in the header.
        /// </summary>
        private void bd3_doitac(string b_kieu_in, int b_so_cot, string b_so_bke)
        {
            // fse_ktra is read throughout the method. ma_dvi drives every branch, ten_dvi fills
            // the header, and ten_db, ten_dbo and ten_sv are handed to the Excel calls.
            se.se_nsd fse_ktra = se.Fse_KTRA();
            // dataSet is what leaves the method. It receives BK first and CH second, and the
            // output calls get it whole.
            DataSet dataSet = new DataSet();
            // ds keeps every result table of the query, not only the first, because tables 1 and 2
            // are read later for units 330/331 and 210.
            DataSet ds = new DataSet();
            DataTable dt_ = new DataTable();
            DataTable dataTable = new DataTable();
            string text = this.ten_ctu.Text;
            // The date text is read once here and later written into the header's ngay_dk_den
            // field.
            string text2 = this.ngay_dk_den.Text;
            try
            {
                // Argument positions are fixed by the procedure call, and the list number is the
                // last one.
                object[] array1 = new object[] { "", "0", "0", "0", "", "1", "", b_so_bke };
                // This is the default procedure for every unit except 210.
                string str0 = "CPN_DTAC_BK_CT";
                // Unit 210 reads from its own procedure, and its template choice decides between
                // the two 210 variants.
                if (fse_ktra.ma_dvi == "210")
                {
                    // For 210 the procedure name is replaced, and it may be replaced again just
                    // below by the template choice.
                    str0 = "CPN_DTAC_BK_CT_210";
                    // SelectedIndex is -1 when nothing is chosen, and "-1" is not "0", so having
                    // no selection also picks the _211 procedure.
                    string index = ((int)this.dr_mau.SelectedIndex).ToString();
                    if (index != "0")
                    {
                        // Index 0 keeps the _210 procedure, while index 1, 2 or -1 all read from
                        // _211.
                        str0 = "CPN_DTAC_BK_CT_211";
                    }
                }
                // Fds_LKE runs the named procedure with array1, and the parcel rows are expected
                // in the first result table. The call runs inside the try, so a thrown error ends
                // in the message below instead of leaving the method.
                ds = dbsql.Fds_LKE(array1, str0);
                dt_ = ds.Tables[0];
                // An empty result stops with a message before any table is built. A failed query
                // likewise returns after showing its message.
                if (dt_.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch (Exception exception1)
            {
                MessageBox.Show("Lỗi: " + exception1.Message);
                return;
            }
            // table is the reshaped BK table, used by every unit that does not take the query
            // result directly. The six base columns sit at positions 0 to 5. The loop below writes
            // them by index, so their order must not change.
            DataTable table = new DataTable();
            table.Columns.Add("stt");
            table.Columns.Add("so_hieu");
            table.Columns.Add("ma_kh");
            table.Columns.Add("kluong");
            table.Columns.Add("tinh");
            table.Columns.Add("ghi_chu");
            // The negated chain of != tests is a membership test. It is true when ma_dvi equals
            // any listed code, or is 861, and then only when b_so_cot is 1. The six columns added
            // here become positions 6 to 11, and the row loop fills them by index.
            if ((!(fse_ktra.ma_dvi != "200" && fse_ktra.ma_dvi != "141" && fse_ktra.ma_dvi != "148" && fse_ktra.ma_dvi != "142" && fse_ktra.ma_dvi != "210" && fse_ktra.ma_dvi != "230" && fse_ktra.ma_dvi != "250" && fse_ktra.ma_dvi != "251" && fse_ktra.ma_dvi != "252" && fse_ktra.ma_dvi != "253" && fse_ktra.ma_dvi != "254" && fse_ktra.ma_dvi != "255" && fse_ktra.ma_dvi != "530" && fse_ktra.ma_dvi != "531" && fse_ktra.ma_dvi != "610" && fse_ktra.ma_dvi != "611" && fse_ktra.ma_dvi != "630" && fse_ktra.ma_dvi != "631" && fse_ktra.ma_dvi != "650" && fse_ktra.ma_dvi != "651" && fse_ktra.ma_dvi != "260" && fse_ktra.ma_dvi != "261" && fse_ktra.ma_dvi != "262" && fse_ktra.ma_dvi != "570" && fse_ktra.ma_dvi != "571" && fse_ktra.ma_dvi != "572" && fse_ktra.ma_dvi != "710" && fse_ktra.ma_dvi != "550" && fse_ktra.ma_dvi != "720" && fse_ktra.ma_dvi != "590" && fse_ktra.ma_dvi != "730" && fse_ktra.ma_dvi != "740" && fse_ktra.ma_dvi != "741" && fse_ktra.ma_dvi != "743" && fse_ktra.ma_dvi != "680" && fse_ktra.ma_dvi != "681" && fse_ktra.ma_dvi != "682" && fse_ktra.ma_dvi != "683" && fse_ktra.ma_dvi != "684" && fse_ktra.ma_dvi != "685" && fse_ktra.ma_dvi != "150" && fse_ktra.ma_dvi != "300" && fse_ktra.ma_dvi != "460" && fse_ktra.ma_dvi != "360" && fse_ktra.ma_dvi != "642" && fse_ktra.ma_dvi != "320" && fse_ktra.ma_dvi != "340" && fse_ktra.ma_dvi != "620" && fse_ktra.ma_dvi != "470" && fse_ktra.ma_dvi != "380" && fse_ktra.ma_dvi != "390" && fse_ktra.ma_dvi != "400" && fse_ktra.ma_dvi != "401" && fse_ktra.ma_dvi != "402" && fse_ktra.ma_dvi != "290" && fse_ktra.ma_dvi != "420" && fse_ktra.ma_dvi != "430" && fse_ktra.ma_dvi != "310" && fse_ktra.ma_dvi != "450" && fse_ktra.ma_dvi != "190" && fse_ktra.ma_dvi != "500" && fse_ktra.ma_dvi != "330" && fse_ktra.ma_dvi != "331" && fse_ktra.ma_dvi != "332" && fse_ktra.ma_dvi != "280" && fse_ktra.ma_dvi != "510" && fse_ktra.ma_dvi != "660" && fse_ktra.ma_dvi != "850" && fse_ktra.ma_dvi != "900" && fse_ktra.ma_dvi != "910" && fse_ktra.ma_dvi != "920" && fse_ktra.ma_dvi != "890" && fse_ktra.ma_dvi != "580" && fse_ktra.ma_dvi != "350" && fse_ktra.ma_dvi != "351" && fse_ktra.ma_dvi != "930" && fse_ktra.ma_dvi != "130" && fse_ktra.ma_dvi != "950" && fse_ktra.ma_dvi != "490" && fse_ktra.ma_dvi != "640" && fse_ktra.ma_dvi != "641" && fse_ktra.ma_dvi != "520" && fse_ktra.ma_dvi != "160" && fse_ktra.ma_dvi != "170" && fse_ktra.ma_dvi != "120" && fse_ktra.ma_dvi != "990" && fse_ktra.ma_dvi != "802" && fse_ktra.ma_dvi != "804" && fse_ktra.ma_dvi != "803" && b_kieu_cty != "740" && fse_ktra.ma_dvi != "750" && fse_ktra.ma_dvi != "780" && fse_ktra.ma_dvi != "700" && fse_ktra.ma_dvi != "840" && fse_ktra.ma_dvi != "841" && fse_ktra.ma_dvi != "842" && fse_ktra.ma_dvi != "860") || fse_ktra.ma_dvi == "861") && b_so_cot == 1)
            {
                // These six are added only here. When b_so_cot is not 1, none of them exist, and
                // the next group starts at position 6 instead of 12.
                table.Columns.Add("bill_dtac");
                table.Columns.Add("dchi");
                table.Columns.Add("ten_kh");
                table.Columns.Add("ten_nnhan");
                table.Columns.Add("dt_nnhan");
                table.Columns.Add("loai_thu");
            }
            // This second membership test has no b_so_cot condition. It is true when ma_dvi is one
            // of the listed codes or is 842, or when b_kieu_cty is 740, because that one false
            // term makes the whole chain false. The five columns follow the first group, so with
            // both groups present they take positions 12 to 16.
            if (!(fse_ktra.ma_dvi != "650" && fse_ktra.ma_dvi != "651" && fse_ktra.ma_dvi != "710" && fse_ktra.ma_dvi != "550" && fse_ktra.ma_dvi != "590" && fse_ktra.ma_dvi != "730" && fse_ktra.ma_dvi != "740" && fse_ktra.ma_dvi != "741" && fse_ktra.ma_dvi != "743" && fse_ktra.ma_dvi != "680" && fse_ktra.ma_dvi != "681" && fse_ktra.ma_dvi != "682" && fse_ktra.ma_dvi != "683" && fse_ktra.ma_dvi != "684" && fse_ktra.ma_dvi != "685" && fse_ktra.ma_dvi != "150" && fse_ktra.ma_dvi != "260" && fse_ktra.ma_dvi != "300" && fse_ktra.ma_dvi != "360" && fse_ktra.ma_dvi != "642" && fse_ktra.ma_dvi != "320" && fse_ktra.ma_dvi != "620" && fse_ktra.ma_dvi != "470" && fse_ktra.ma_dvi != "380" && fse_ktra.ma_dvi != "390" && fse_ktra.ma_dvi != "400" && fse_ktra.ma_dvi != "401" && fse_ktra.ma_dvi != "402" && fse_ktra.ma_dvi != "290" && fse_ktra.ma_dvi != "420" && fse_ktra.ma_dvi != "430" && fse_ktra.ma_dvi != "310" && fse_ktra.ma_dvi != "450" && fse_ktra.ma_dvi != "460" && fse_ktra.ma_dvi != "190" && fse_ktra.ma_dvi != "500" && fse_ktra.ma_dvi != "330" && fse_ktra.ma_dvi != "331" && fse_ktra.ma_dvi != "332" && fse_ktra.ma_dvi != "280" && fse_ktra.ma_dvi != "340" && fse_ktra.ma_dvi != "510" && fse_ktra.ma_dvi != "850" && fse_ktra.ma_dvi != "210" && fse_ktra.ma_dvi != "900" && fse_ktra.ma_dvi != "910" && fse_ktra.ma_dvi != "920" && fse_ktra.ma_dvi != "890" && fse_ktra.ma_dvi != "580" && fse_ktra.ma_dvi != "610" && fse_ktra.ma_dvi != "350" && fse_ktra.ma_dvi != "351" && fse_ktra.ma_dvi != "930" && fse_ktra.ma_dvi != "130" && fse_ktra.ma_dvi != "950" && fse_ktra.ma_dvi != "490" && fse_ktra.ma_dvi != "640" && fse_ktra.ma_dvi != "641" && fse_ktra.ma_dvi != "520" && fse_ktra.ma_dvi != "160" && fse_ktra.ma_dvi != "170" && fse_ktra.ma_dvi != "120" && fse_ktra.ma_dvi != "990" && fse_ktra.ma_dvi != "80" && fse_ktra.ma_dvi != "803" && fse_ktra.ma_dvi != "804" && b_kieu_cty != "740" && fse_ktra.ma_dvi != "860" && fse_ktra.ma_dvi != "861" && fse_ktra.ma_dvi != "840" && fse_ktra.ma_dvi != "841") || fse_ktra.ma_dvi == "842")
            {
                table.Columns.Add("dthoai_gui");
                table.Columns.Add("tien_thu");
                table.Columns.Add("tien_cod");
                table.Columns.Add("ttdn", typeof(int));
                table.Columns.Add("barcode", typeof(int));
            }
            // The code sets of this test, the 590 test and the 500/490 test do not overlap, so
            // loai_bp is added at most once. Adding a second column with the same name would
            // throw.
            if (((((((fse_ktra.ma_dvi == "620") || (fse_ktra.ma_dvi == "210")) || (fse_ktra.ma_dvi == "120")) || (fse_ktra.ma_dvi == "860")) || (fse_ktra.ma_dvi == "861")) || (fse_ktra.ma_dvi == "840")) || (fse_ktra.ma_dvi == "841") || (fse_ktra.ma_dvi == "842"))
            {
                table.Columns.Add("loai_bp");
                table.Columns.Add("sokien", typeof(int));
            }
            // For 590, dthu is an int column, and the loop fills it by position 18.
            if (fse_ktra.ma_dvi == "590")
            {
                table.Columns.Add("loai_bp");
                table.Columns.Add("dthu", typeof(int));
            }
            if (((((((fse_ktra.ma_dvi == "500") || (fse_ktra.ma_dvi == "490")) || (fse_ktra.ma_dvi == "640")) || (fse_ktra.ma_dvi == "641")) || (fse_ktra.ma_dvi == "642")) || (fse_ktra.ma_dvi == "650")) || (fse_ktra.ma_dvi == "651") || (fse_ktra.ma_dvi == "640") || (fse_ktra.ma_dvi == "641"))
            {
                table.Columns.Add("loai_bp");
                table.Columns.Add("dvu");
                table.Columns.Add("ngay_ht");
            }
            // quan_huyen is appended last and filled by name, so its position does not matter.
            if ((fse_ktra.ma_dvi == "300") || (fse_ktra.ma_dvi == "990"))
            {
                table.Columns.Add("quan_huyen");
            }
            // The row count is taken once. The loop only reads and edits rows already in dt_, so
            // the count stays valid.
            int count = dt_.Rows.Count;
            for (int i = 0; i < (count); i++)
            {
                // For 620, 210 and 120, an empty sokien is replaced by 1 in dt_ itself, before the
                // row is copied and before any total reads it. For example, the values "", "3", ""
                // become 1, 3, 1.
                if (fse_ktra.ma_dvi == "620" | fse_ktra.ma_dvi == "210" | fse_ktra.ma_dvi == "120")
                {
                    if (dt_.Rows[i]["sokien"].ToString() == "")
                    {
                        dt_.Rows[i]["sokien"] = "1";
                    }
                }
                // NewRow gives a row with the table's current columns. It joins the table only at
                // Rows.Add below.
                DataRow dataRow = table.NewRow();
                // stt is the 1-based row order and is not taken from the query.
                dataRow[0] = i + 1;
                if ((fse_ktra.ma_dvi == "300") || (fse_ktra.ma_dvi == "990"))
                {
                    dataRow["quan_huyen"] = dt_.Rows[i]["quan_huyen"].ToString();
                }
                // Positions 1 to 5 copy the query's columns 1 to 5 by position. The procedure must
                // therefore return so_hieu, ma_kh, kluong, tinh and ghi_chu in that order, after
                // one leading column.
                dataRow[1] = dt_.Rows[i][1].ToString();
                dataRow[2] = dt_.Rows[i][2].ToString();
                dataRow[3] = dt_.Rows[i][3].ToString();
                dataRow[4] = dt_.Rows[i][4].ToString();
                dataRow[5] = dt_.Rows[i][5].ToString();
                // This repeats, for each row, the membership test that added bill_dtac through
                // loai_thu. The two tests must keep the same code list, or this block would write
                // to positions 6 to 11 that do not exist. Positions 6 and 7 are copied from the
                // query's columns 6 and 7 by position, so the procedure must return the bill and
                // address fields there. Positions 8 to 11 are read by name.
                if ((!(fse_ktra.ma_dvi != "200" && fse_ktra.ma_dvi != "210" && fse_ktra.ma_dvi != "230" && fse_ktra.ma_dvi != "141" && fse_ktra.ma_dvi != "148" && fse_ktra.ma_dvi != "142" && fse_ktra.ma_dvi != "250" && fse_ktra.ma_dvi != "251" && fse_ktra.ma_dvi != "252" && fse_ktra.ma_dvi != "253" && fse_ktra.ma_dvi != "254" && fse_ktra.ma_dvi != "255" && fse_ktra.ma_dvi != "531" && fse_ktra.ma_dvi != "530" && fse_ktra.ma_dvi != "610" && fse_ktra.ma_dvi != "611" && fse_ktra.ma_dvi != "630" && fse_ktra.ma_dvi != "631" && fse_ktra.ma_dvi != "650" && fse_ktra.ma_dvi != "651" && fse_ktra.ma_dvi != "260" && fse_ktra.ma_dvi != "261" && fse_ktra.ma_dvi != "262" && fse_ktra.ma_dvi != "570" && fse_ktra.ma_dvi != "571" && fse_ktra.ma_dvi != "572" && fse_ktra.ma_dvi != "710" && fse_ktra.ma_dvi != "550" && fse_ktra.ma_dvi != "720" && fse_ktra.ma_dvi != "590" && fse_ktra.ma_dvi != "730" && fse_ktra.ma_dvi != "740" && fse_ktra.ma_dvi != "741" && fse_ktra.ma_dvi != "743" && fse_ktra.ma_dvi != "680" && fse_ktra.ma_dvi != "681" && fse_ktra.ma_dvi != "682" && fse_ktra.ma_dvi != "683" && fse_ktra.ma_dvi != "684" && fse_ktra.ma_dvi != "685" && fse_ktra.ma_dvi != "150" && fse_ktra.ma_dvi != "300" && fse_ktra.ma_dvi != "460" && fse_ktra.ma_dvi != "360" && fse_ktra.ma_dvi != "642" && fse_ktra.ma_dvi != "320" && fse_ktra.ma_dvi != "620" && fse_ktra.ma_dvi != "470" && fse_ktra.ma_dvi != "380" && fse_ktra.ma_dvi != "390" && fse_ktra.ma_dvi != "400" && fse_ktra.ma_dvi != "401" && fse_ktra.ma_dvi != "402" && fse_ktra.ma_dvi != "290" && fse_ktra.ma_dvi != "420" && fse_ktra.ma_dvi != "430" && fse_ktra.ma_dvi != "310" && fse_ktra.ma_dvi != "450" && fse_ktra.ma_dvi != "190" && fse_ktra.ma_dvi != "500" && fse_ktra.ma_dvi != "330" && fse_ktra.ma_dvi != "331" && fse_ktra.ma_dvi != "332" && fse_ktra.ma_dvi != "280" && fse_ktra.ma_dvi != "340" && fse_ktra.ma_dvi != "510" && fse_ktra.ma_dvi != "660" && fse_ktra.ma_dvi != "850" && fse_ktra.ma_dvi != "900" && fse_ktra.ma_dvi != "920" && fse_ktra.ma_dvi != "580" && fse_ktra.ma_dvi != "890" && fse_ktra.ma_dvi != "350" && fse_ktra.ma_dvi != "351" && fse_ktra.ma_dvi != "930" && fse_ktra.ma_dvi != "130" && fse_ktra.ma_dvi != "950" && fse_ktra.ma_dvi != "490" && fse_ktra.ma_dvi != "640" && fse_ktra.ma_dvi != "641" && fse_ktra.ma_dvi != "520" && fse_ktra.ma_dvi != "160" && fse_ktra.ma_dvi != "170" && fse_ktra.ma_dvi != "120" && fse_ktra.ma_dvi != "990" && fse_ktra.ma_dvi != "803" && fse_ktra.ma_dvi != "802" && fse_ktra.ma_dvi != "804" && b_kieu_cty != "740" && fse_ktra.ma_dvi != "750" && fse_ktra.ma_dvi != "780" && fse_ktra.ma_dvi != "700" && fse_ktra.ma_dvi != "840" && fse_ktra.ma_dvi != "841" && fse_ktra.ma_dvi != "842" && fse_ktra.ma_dvi != "860") || fse_ktra.ma_dvi == "861") && b_so_cot == 1)
                {
                    dataRow[6] = dt_.Rows[i][6].ToString();
                    dataRow[7] = dt_.Rows[i][7].ToString();
                    dataRow[8] = dt_.Rows[i]["ten_kh"].ToString();
                    dataRow[9] = dt_.Rows[i]["ten_nnhan"].ToString();
                    dataRow[10] = dt_.Rows[i]["dt_nnhan"].ToString();
                    dataRow[11] = dt_.Rows[i]["loai_thu"].ToString();
                }
                // This mirrors the test that added dthoai_gui through barcode. Positions 12 to 15
                // hold dthoai_gui, tien_thu, tien_cod and ttdn only when the six bill_dtac columns
                // occupy positions 6 to 11.
                if (!(fse_ktra.ma_dvi != "650" && fse_ktra.ma_dvi != "651" && fse_ktra.ma_dvi != "710" && fse_ktra.ma_dvi != "550" && fse_ktra.ma_dvi != "590" && fse_ktra.ma_dvi != "730" && fse_ktra.ma_dvi != "740" && fse_ktra.ma_dvi != "741" && fse_ktra.ma_dvi != "743" && fse_ktra.ma_dvi != "680" && fse_ktra.ma_dvi != "681" && fse_ktra.ma_dvi != "682" && fse_ktra.ma_dvi != "683" && fse_ktra.ma_dvi != "684" && fse_ktra.ma_dvi != "685" && fse_ktra.ma_dvi != "150" && fse_ktra.ma_dvi != "260" && fse_ktra.ma_dvi != "300" && fse_ktra.ma_dvi != "460" && fse_ktra.ma_dvi != "360" && fse_ktra.ma_dvi != "642" && fse_ktra.ma_dvi != "320" && fse_ktra.ma_dvi != "620" && fse_ktra.ma_dvi != "470" && fse_ktra.ma_dvi != "380" && fse_ktra.ma_dvi != "390" && fse_ktra.ma_dvi != "400" && fse_ktra.ma_dvi != "401" && fse_ktra.ma_dvi != "402" && fse_ktra.ma_dvi != "290" && fse_ktra.ma_dvi != "420" && fse_ktra.ma_dvi != "430" && fse_ktra.ma_dvi != "310" && fse_ktra.ma_dvi != "450" && fse_ktra.ma_dvi != "190" && fse_ktra.ma_dvi != "500" && fse_ktra.ma_dvi != "330" && fse_ktra.ma_dvi != "331" && fse_ktra.ma_dvi != "332" && fse_ktra.ma_dvi != "280" && fse_ktra.ma_dvi != "340" && fse_ktra.ma_dvi != "510" && fse_ktra.ma_dvi != "850" && fse_ktra.ma_dvi != "210" && fse_ktra.ma_dvi != "900" && fse_ktra.ma_dvi != "910" && fse_ktra.ma_dvi != "920" && fse_ktra.ma_dvi != "890" && fse_ktra.ma_dvi != "580" && fse_ktra.ma_dvi != "610" && fse_ktra.ma_dvi != "350" && fse_ktra.ma_dvi != "351" && fse_ktra.ma_dvi != "930" && fse_ktra.ma_dvi != "130" && fse_ktra.ma_dvi != "950" && fse_ktra.ma_dvi != "490" && fse_ktra.ma_dvi != "640" && fse_ktra.ma_dvi != "641" && fse_ktra.ma_dvi != "520" && fse_ktra.ma_dvi != "160" && fse_ktra.ma_dvi != "170" && fse_ktra.ma_dvi != "120" && fse_ktra.ma_dvi != "990" && b_kieu_cty != "740" && fse_ktra.ma_dvi != "860" && fse_ktra.ma_dvi != "861" && fse_ktra.ma_dvi != "840" && fse_ktra.ma_dvi != "841") || fse_ktra.ma_dvi == "842")
                {
                    dataRow[12] = dt_.Rows[i]["dthoai_gui"].ToString();
                    dataRow[13] = dt_.Rows[i]["tien_thu"].ToString();
                    dataRow[14] = dt_.Rows[i]["tien_cod"].ToString();
                    // ttdn is an int column. A value that does not convert to int, an empty one
                    // included, throws while storing.
                    dataRow[15] = dt_.Rows[i]["ttdn"].ToString();
                    // With the six base, six detail and five second-group columns all present,
                    // loai_bp is at 17 and sokien at 18, since 6 + 6 + 5 = 17. Position 16 is the
                    // int barcode column.
                    if ((((fse_ktra.ma_dvi == "620") || (fse_ktra.ma_dvi == "210")) || (fse_ktra.ma_dvi == "120")))
                    {
                        dataRow[17] = dt_.Rows[i]["loai_bp"].ToString();
                        // sokien is an int column, so its value must convert. Empty values were
                        // already set to 1 at the top of the loop.
                        dataRow[18] = dt_.Rows[i]["sokien"].ToString();
                    }
                    // 590 uses the same layout: loai_bp at 17, and dthu at 18 below.
                    if ((fse_ktra.ma_dvi == "590"))
                    {
                        dataRow[17] = dt_.Rows[i]["loai_bp"].ToString();
                    }
                }
                // This write sits outside the group block, so it runs for 590 whatever that
                // block's test gave. dthu is an int column, and a non-numeric value throws.
                if ((fse_ktra.ma_dvi == "590"))
                {
                    dataRow[18] = dt_.Rows[i]["dthu"].ToString();
                }
                // These three fields are written by name, so they land correctly wherever the
                // 500/490/640 group columns were appended.
                if ((fse_ktra.ma_dvi == "500") || (fse_ktra.ma_dvi == "490") || (fse_ktra.ma_dvi == "650") || (fse_ktra.ma_dvi == "651") || (fse_ktra.ma_dvi == "640") || (fse_ktra.ma_dvi == "641") || (fse_ktra.ma_dvi == "642"))
                {
                    dataRow["loai_bp"] = dt_.Rows[i]["loai_bp"].ToString();
                    dataRow["dvu"] = dt_.Rows[i]["dvu"].ToString();
                    dataRow["ngay_ht"] = dt_.Rows[i]["ngay_ht"].ToString();
                }
                table.Rows.Add(dataRow);
                // AcceptChanges marks each added row as unchanged, and the later copy takes the
                // rows in that state.
                table.AcceptChanges();
            }
            // For 560, for the 740 group and 300 with template 1, and for the 860/840 group, the
            // query result itself goes out with every column it returned, and the table built
            // above is discarded. All other units get the built table.
            if ((fse_ktra.ma_dvi == "560"))
            {
                for (int i = 0; i < dt_.Rows.Count; i++)
                {
                    // This renumbers the first column 1..n in row order, overwriting whatever the
                    // query put there.
                    dt_.Rows[i][0] = (i + 1).ToString();
                }
                // Copy takes the schema and the rows, so dataTable shares no rows with dt_.
                dataTable = dt_.Copy();
            }
            else if (((fse_ktra.ma_dvi == "740") || (fse_ktra.ma_dvi == "741") || (fse_ktra.ma_dvi == "743")) && (this.dr_mau.SelectedIndex == 1))
            {
                for (int i = 0; i < dt_.Rows.Count; i++)
                {
                    // The list number itself is rewritten as barcode text, so the template shows
                    // it wrapped in asterisks. The asterisks are the start and stop marks a Code
                    // 39 barcode font expects.
                    dt_.Rows[i]["so_hieu"] = "*" + dt_.Rows[i]["so_hieu"].ToString() + "*";
                }
                dataTable = dt_.Copy();
            }
            else if (((fse_ktra.ma_dvi == "300") && (this.dr_mau.SelectedIndex == 1)))
            {
                // Adding this column throws if the query result already has a barcode column, and
                // that exception is not caught here.
                dt_.Columns.Add("barcode", typeof(string));
                for (int i = 0; i < dt_.Rows.Count; i++)
                {
                    try
                    {
                        // A row that fails keeps a null barcode, and the loop goes on with the
                        // next row.
                        dt_.Rows[i]["barcode"] = "*" + dt_.Rows[i]["so_hieu"].ToString() + "*";
                    }
                    catch
                    {
                    }
                }
                dataTable = dt_.Copy();
            }
            else if ((((fse_ktra.ma_dvi == "860") || (fse_ktra.ma_dvi == "861")) || (fse_ktra.ma_dvi == "840")) || (fse_ktra.ma_dvi == "841") || (fse_ktra.ma_dvi == "842"))
            {
                // This is the same barcode step as for 300, but with no template condition. Here
                // stt is also renumbered 1..n.
                dt_.Columns.Add("barcode", typeof(string));
                for (int i = 0; i < dt_.Rows.Count; i++)
                {
                    try
                    {
                        // This needs an stt column in the query result. If it is missing, the
                        // empty catch also skips the barcode for that row, because both writes
                        // share one try.
                        dt_.Rows[i]["stt"] = i + 1;
                        dt_.Rows[i]["barcode"] = "*" + dt_.Rows[i]["so_hieu"].ToString() + "*";
                    }
                    catch
                    {
                    }
                }
                dataTable = dt_.Copy();
            }
            else
            {
                // Every other unit gets the reshaped table. That includes 740/741/743 and 300 when
                // the template is not 1.
                dataTable = table.Copy();
            }
            // The .xml template and the .rpt report receive this data set as it is. The table
            // names BK and CH and the column names are therefore what they see, and renaming one
            // changes their input.
            dataTable.TableName = "BK";
            // BK is added first, so it is table 0 of the data set.
            dataSet.Tables.Add(dataTable);
            // The partner field text is used twice in the header: as tinh at position 0 and as
            // dtac.
            string text3 = this.ma_dtac.Text;
            DataTable dt = new DataTable();
            // CH holds one row of header values. Its five base columns come first, so they can be
            // written by positions 0 to 4.
            dt.TableName = "CH";
            dt.Columns.Add("tinh");
            dt.Columns.Add("tong");
            dt.Columns.Add("ngay_ht");
            dt.Columns.Add("ten_dvi");
            dt.Columns.Add("ten_bc");
            // nv_phat exists only for 200 and 210. For those units it shifts every later position
            // by one.
            if ((fse_ktra.ma_dvi == "200" || fse_ktra.ma_dvi == "210"))
            {
                dt.Columns.Add("nv_phat");
            }
            // This third membership test also includes 560. For units that pass with b_so_cot
            // equal to 1, it adds the summary columns filled by name further down. For 620 the
            // order is positions 0 to 4 base, so_bke 5, tong_kl 6, tong_sl 7, dtac 8, barcode 9,
            // tong_cod 10 and tong_kien 11.
            if ((!(fse_ktra.ma_dvi != "560" && fse_ktra.ma_dvi != "141" && fse_ktra.ma_dvi != "230" && fse_ktra.ma_dvi != "148" && fse_ktra.ma_dvi != "142" && fse_ktra.ma_dvi != "250" && fse_ktra.ma_dvi != "251" && fse_ktra.ma_dvi != "252" && fse_ktra.ma_dvi != "253" && fse_ktra.ma_dvi != "254" && fse_ktra.ma_dvi != "255" && fse_ktra.ma_dvi != "531" && fse_ktra.ma_dvi != "530" && fse_ktra.ma_dvi != "610" && fse_ktra.ma_dvi != "611" && fse_ktra.ma_dvi != "630" && fse_ktra.ma_dvi != "631" && fse_ktra.ma_dvi != "650" && fse_ktra.ma_dvi != "651" && fse_ktra.ma_dvi != "260" && fse_ktra.ma_dvi != "261" && fse_ktra.ma_dvi != "262" && fse_ktra.ma_dvi != "570" && fse_ktra.ma_dvi != "571" && fse_ktra.ma_dvi != "572" && fse_ktra.ma_dvi != "710" && fse_ktra.ma_dvi != "550" && fse_ktra.ma_dvi != "720" && fse_ktra.ma_dvi != "590" && fse_ktra.ma_dvi != "730" && fse_ktra.ma_dvi != "740" && fse_ktra.ma_dvi != "741" && fse_ktra.ma_dvi != "743" && fse_ktra.ma_dvi != "680" && fse_ktra.ma_dvi != "681" && fse_ktra.ma_dvi != "682" && fse_ktra.ma_dvi != "683" && fse_ktra.ma_dvi != "684" && fse_ktra.ma_dvi != "685" && fse_ktra.ma_dvi != "150" && fse_ktra.ma_dvi != "300" && fse_ktra.ma_dvi != "460" && fse_ktra.ma_dvi != "360" && fse_ktra.ma_dvi != "642" && fse_ktra.ma_dvi != "320" && fse_ktra.ma_dvi != "620" && fse_ktra.ma_dvi != "470" && fse_ktra.ma_dvi != "380" && fse_ktra.ma_dvi != "390" && fse_ktra.ma_dvi != "400" && fse_ktra.ma_dvi != "401" && fse_ktra.ma_dvi != "402" && fse_ktra.ma_dvi != "290" && fse_ktra.ma_dvi != "420" && fse_ktra.ma_dvi != "430" && fse_ktra.ma_dvi != "310" && fse_ktra.ma_dvi != "450" && fse_ktra.ma_dvi != "190" && fse_ktra.ma_dvi != "500" && fse_ktra.ma_dvi != "330" && fse_ktra.ma_dvi != "331" && fse_ktra.ma_dvi != "332" && fse_ktra.ma_dvi != "280" && fse_ktra.ma_dvi != "340" && fse_ktra.ma_dvi != "510" && fse_ktra.ma_dvi != "660" && fse_ktra.ma_dvi != "850" && fse_ktra.ma_dvi != "210" && fse_ktra.ma_dvi != "920" && fse_ktra.ma_dvi != "900" && fse_ktra.ma_dvi != "910" && fse_ktra.ma_dvi != "890" && fse_ktra.ma_dvi != "350" && fse_ktra.ma_dvi != "351" && fse_ktra.ma_dvi != "930" && fse_ktra.ma_dvi != "130" && fse_ktra.ma_dvi != "950" && fse_ktra.ma_dvi != "490" && fse_ktra.ma_dvi != "640" && fse_ktra.ma_dvi != "641" && fse_ktra.ma_dvi != "520" && fse_ktra.ma_dvi != "160" && fse_ktra.ma_dvi != "170" && fse_ktra.ma_dvi != "120" && fse_ktra.ma_dvi != "990" && b_kieu_cty != "740" && fse_ktra.ma_dvi != "780" && fse_ktra.ma_dvi != "700" && fse_ktra.ma_dvi != "840" && fse_ktra.ma_dvi != "841" && fse_ktra.ma_dvi != "842" && fse_ktra.ma_dvi != "860") || fse_ktra.ma_dvi == "861") && b_so_cot == 1)
            {
                dt.Columns.Add("so_bke");
                dt.Columns.Add("tong_kl");
                dt.Columns.Add("tong_sl");
                dt.Columns.Add("dtac");
                dt.Columns.Add("barcode");
                if (fse_ktra.ma_dvi == "620")
                {
                    dt.Columns.Add("tong_cod");
                    dt.Columns.Add("tong_kien");
                }
            }
            // 650, 651 and 640 get two total columns. None of them is 620, so tong_cod is never
            // added twice.
            if (((fse_ktra.ma_dvi == "650") || (fse_ktra.ma_dvi == "651")))
            {
                dt.Columns.Add("tong_thu");
                dt.Columns.Add("tong_cod");
            }
            if ((fse_ktra.ma_dvi == "640"))
            {
                dt.Columns.Add("tong_thu");
                dt.Columns.Add("tong_cod");
            }
            // These three columns are added for every unit and are filled by name.
            dt.Columns.Add("ten_bke");
            dt.Columns.Add("ngay_dk_den");
            dt.Columns.Add("nsd");
            // bill_cod, bill_ht and bill_th are int columns, so the strings read from result table
            // 2 must convert.
            if (((fse_ktra.ma_dvi == "210")))
            {
                dt.Columns.Add("bill_cod", typeof(int));
                dt.Columns.Add("bill_ht", typeof(int));
                dt.Columns.Add("bill_th", typeof(int));
                dt.Columns.Add("kvuc_bta");
            }
            // Only 750 gets a remark column, filled further below.
            if ((fse_ktra.ma_dvi == "750"))
            {
                dt.Columns.Add("ghi_chu");
            }
            // The header is a single row. Positions 0 to 4 are always tinh, tong, ngay_ht, ten_dvi
            // and ten_bc, whatever the unit.
            dt.Rows.Add();
            // Position 0 is the tinh column, but it takes the partner field text.
            dt.Rows[0][0] = text3;
            // The count comes from the query result, so it matches the parcel rows whichever table
            // is sent.
            dt.Rows[0][1] = dt_.Rows.Count;
            // The date comes from the ngay_ht control as typed, with no parsing.
            dt.Rows[0][2] = this.ngay_ht.Text;
            dt.Rows[0][3] = fse_ktra.ten_dvi;
            // This is the default report title. Units 330 and 331 may replace it just below.
            dt.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
            try
            {
                if ((fse_ktra.ma_dvi == "330" || fse_ktra.ma_dvi == "331"))
                {
                    // This reads the second result table. If that table or its first row is
                    // absent, the default title stays.
                    dt.Rows[0][4] = ds.Tables[1].Rows[0]["ten_nsd"].ToString();
                }
            }
            catch
            {
            }
            // This fourth membership test puts 842 outside the chain. The writes below are by
            // name, so every unit that passes here must also have passed the test that added
            // so_bke through barcode; otherwise the missing column throws.
            if ((!(fse_ktra.ma_dvi != "560" && fse_ktra.ma_dvi != "141" && fse_ktra.ma_dvi != "230" && fse_ktra.ma_dvi != "142" && fse_ktra.ma_dvi != "148" && fse_ktra.ma_dvi != "251" && fse_ktra.ma_dvi != "250" && fse_ktra.ma_dvi != "252" && fse_ktra.ma_dvi != "253" && fse_ktra.ma_dvi != "254" && fse_ktra.ma_dvi != "255" && fse_ktra.ma_dvi != "530" && fse_ktra.ma_dvi != "531" && fse_ktra.ma_dvi != "610" && fse_ktra.ma_dvi != "611" && fse_ktra.ma_dvi != "630" && fse_ktra.ma_dvi != "631" && fse_ktra.ma_dvi != "650" && fse_ktra.ma_dvi != "651" && fse_ktra.ma_dvi != "260" && fse_ktra.ma_dvi != "261" && fse_ktra.ma_dvi != "262" && fse_ktra.ma_dvi != "570" && fse_ktra.ma_dvi != "571" && fse_ktra.ma_dvi != "572" && fse_ktra.ma_dvi != "720" && fse_ktra.ma_dvi != "590" && fse_ktra.ma_dvi != "730" && fse_ktra.ma_dvi != "740" && fse_ktra.ma_dvi != "741" && fse_ktra.ma_dvi != "743" && fse_ktra.ma_dvi != "680" && fse_ktra.ma_dvi != "681" && fse_ktra.ma_dvi != "682" && fse_ktra.ma_dvi != "683" && fse_ktra.ma_dvi != "684" && fse_ktra.ma_dvi != "685" && fse_ktra.ma_dvi != "150" && fse_ktra.ma_dvi != "300" && fse_ktra.ma_dvi != "460" && fse_ktra.ma_dvi != "360" && fse_ktra.ma_dvi != "642" && fse_ktra.ma_dvi != "320" && fse_ktra.ma_dvi != "620" && fse_ktra.ma_dvi != "470" && fse_ktra.ma_dvi != "380" && fse_ktra.ma_dvi != "390" && fse_ktra.ma_dvi != "400" && fse_ktra.ma_dvi != "401" && fse_ktra.ma_dvi != "402" && fse_ktra.ma_dvi != "290" && fse_ktra.ma_dvi != "420" && fse_ktra.ma_dvi != "430" && fse_ktra.ma_dvi != "310" && fse_ktra.ma_dvi != "450" && fse_ktra.ma_dvi != "190" && fse_ktra.ma_dvi != "500" && fse_ktra.ma_dvi != "330" && fse_ktra.ma_dvi != "331" && fse_ktra.ma_dvi != "332" && fse_ktra.ma_dvi != "280" && fse_ktra.ma_dvi != "340" && fse_ktra.ma_dvi != "660" && fse_ktra.ma_dvi != "850" && fse_ktra.ma_dvi != "210" && fse_ktra.ma_dvi != "900" && fse_ktra.ma_dvi != "920" && fse_ktra.ma_dvi != "910" && fse_ktra.ma_dvi != "890" && fse_ktra.ma_dvi != "510" && fse_ktra.ma_dvi != "350" && fse_ktra.ma_dvi != "351" && fse_ktra.ma_dvi != "930" && fse_ktra.ma_dvi != "130" && fse_ktra.ma_dvi != "950" && fse_ktra.ma_dvi != "490" && fse_ktra.ma_dvi != "640" && fse_ktra.ma_dvi != "641" && fse_ktra.ma_dvi != "520" && fse_ktra.ma_dvi != "160" && fse_ktra.ma_dvi != "170" && fse_ktra.ma_dvi != "120" && fse_ktra.ma_dvi != "710" && fse_ktra.ma_dvi != "550" && b_kieu_cty != "740" && fse_ktra.ma_dvi != "990" && fse_ktra.ma_dvi != "780" && fse_ktra.ma_dvi != "700" && fse_ktra.ma_dvi != "860" && fse_ktra.ma_dvi != "861" && fse_ktra.ma_dvi != "840" && fse_ktra.ma_dvi != "841") || fse_ktra.ma_dvi == "842") && b_so_cot == 1)
            {
                dt.Rows[0]["so_bke"] = b_so_bke;
                // Totals are read from dt_, the query result, not from the built table, so they do
                // not depend on which table is sent.
                dt.Rows[0]["tong_kl"] = bang.Fn_TIM_TONG(dt_, "kluong");
                // tong_sl is the plain row count, the same value as tong.
                dt.Rows[0]["tong_sl"] = dt_.Rows.Count;
                // dtac is written before barcode. If only the barcode column is missing, the
                // partner text is kept and the error is swallowed.
                try
                {
                    dt.Rows[0]["dtac"] = text3;
                    dt.Rows[0]["barcode"] = "*" + b_so_bke + "*";
                }
                catch
                {
                }
                if (fse_ktra.ma_dvi == "620")
                {
                    // Positions 10 and 11 are tong_cod and tong_kien for 620, following the column
                    // order set above. Both totals come from dt_, where empty sokien values are
                    // already 1.
                    dt.Rows[0][10] = bang.Fn_TIM_TONG(dt_, "tien_cod");
                    dt.Rows[0][11] = bang.Fn_TIM_TONG(dt_, "sokien");
                }
            }
            // ten_bke takes the document name text straight from the control.
            dt.Rows[0]["ten_bke"] = this.ten_ctu.Text;
            dt.Rows[0]["ngay_dk_den"] = text2;
            try
            {
                // dt_ has at least one row here, since an empty result returned earlier. A missing
                // nsd column leaves the field empty.
                dt.Rows[0]["nsd"] = dt_.Rows[0]["nsd"].ToString();
            }
            catch
            {
            }
            if ((fse_ktra.ma_dvi == "210"))
            {
                // This needs a third result table with at least one row. There is no catch here,
                // so if it is missing the exception leaves the method and nothing is shown or
                // printed.
                dt.Rows[0]["bill_cod"] = ds.Tables[2].Rows[0]["bill_cod"].ToString();
                dt.Rows[0]["bill_ht"] = ds.Tables[2].Rows[0]["bill_ht"].ToString();
                dt.Rows[0]["bill_th"] = ds.Tables[2].Rows[0]["bill_th"].ToString();
                dt.Rows[0]["kvuc_bta"] = ds.Tables[2].Rows[0]["kvuc_bta"].ToString();
            }
            if ((fse_ktra.ma_dvi == "750"))
            {
                // For 750 the remark is filled only for one partner code and left blank for every
                // other partner.
                if (ma_dtac.Value.ToString() == "EMS")
                {
                    dt.Rows[0]["ghi_chu"] = "(Bảng kê đã bao gồm VAT + PPXD)";
                }
                else
                {
                    // Other partners get an empty string rather than a null in the remark.
                    dt.Rows[0]["ghi_chu"] = "";
                }
            }
            // CH is added second, after BK.
            dataSet.Tables.Add(dt);
            // This is the default report name, kept if the lookup throws or returns no rows.
            string str1 = "bd3_dtac";
            try
            {
                // The report name is looked up with the key BD3_DTAC, and the first row's ten_bc
                // replaces the default. An empty result throws at Rows[0], and the empty catch
                // keeps bd3_dtac.
                DataTable dt_kieu_bc = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                str1 = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }
            // The suffix is added only while the template list is visible, so a hidden list always
            // uses the base name.
            if (this.dr_mau.Visible == true)
            {
                try
                {
                    string index = ((int)this.dr_mau.SelectedIndex).ToString();
                    if (index != "0")
                    {
                        // A non-zero template choice picks a suffixed file. For example,
                        // "bd3_dtac" with index 2 becomes "bd3_dtac_2.xml" or "bd3_dtac_2.rpt".
                        // With no selection the index is -1, which gives "bd3_dtac_-1".
                        str1 = str1 + "_" + index;
                    }
                }
                catch { }
            }
            // out_file_na is passed by ref to the Excel calls and set to empty before each call.
            string out_file_na;
            // "E" fills the Excel template into output/, "I" prints it, and any other value opens
            // the .rpt report in a window.
            if (b_kieu_in == "E")
            {
                out_file_na = "";
                try
                {
                    // Two float values come from the session. If the first parse fails, both stay
                    // 0. If only the second fails, the first keeps its parsed value. float.Parse
                    // follows the current culture.
                    float num1 = 0f;
                    float num2 = 0f;
                    try
                    {
                        num1 = float.Parse(fse_ktra.ten_db);
                        num2 = float.Parse(fse_ktra.ten_dbo);
                    }
                    catch
                    {
                    }
                    // The template is str1 plus .xml, and the target folder is output/. The
                    // session value ten_sv, the two parsed floats and two zeros are passed on
                    // unchanged.
                    c_excelmau.InputExcel(dataSet, str1 + ".xml",
                        "output/", ref out_file_na, fse_ktra.ten_sv, num1, num2, 0f, 0f);
                }
                catch (Exception exception)
                {
                    // Any error from the fill is shown as a message, and the method then ends
                    // normally.
                    MessageBox.Show(exception.Message);
                }
            }
            else if (b_kieu_in == "I")
            {
                out_file_na = "";
                try
                {
                    // These are the same two session parses as for E, with the same fallback to 0.
                    float num1 = 0f;
                    float num2 = 0f;
                    try
                    {
                        num1 = float.Parse(fse_ktra.ten_db);
                        num2 = float.Parse(fse_ktra.ten_dbo);
                    }
                    catch
                    {
                    }
                    // The arguments are the same as for the fill call; only the Excel method
                    // differs.
                    c_excelmau.PrintExcel(dataSet, str1 + ".xml",
                        "output/", ref out_file_na, fse_ktra.ten_sv, num1, num2, 0f, 0f);
                }
                catch (Exception exception2)
                {
                    MessageBox.Show(exception2.Message);
                }
            }
            else
            {
                // Any other print kind opens the .rpt file of the same name, bound to the same
                // two-table data set.
                QuameFen.BC_KT bc_kt1 = new QuameFen.BC_KT(dataSet, str1 + ".rpt", "");
                bc_kt1.Show();
            }
        }
    }
}
