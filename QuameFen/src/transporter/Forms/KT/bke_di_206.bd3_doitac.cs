/*
 * Builds a two-table DataSet from one stored-procedure result for the number in b_so_bke and hands
 * it to an Excel template or a report viewer, chosen by b_kieu_in. Nearly every step branches on
 * r_data.ma_dvi from se.Fse_KTRA, using long literal code lists to decide which extra columns
 * exist and which get filled. The lists that add columns and the lists that fill them sit far
 * apart and must select the same codes, because several writes go by column position. The dr_mau
 * dropdown index drives both the procedure choice for code 210 and the template file suffix. A
 * failed or empty query shows a message and stops; several later reads sit in empty catches, so a
 * missing column or table leaves a cell unset instead of aborting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;


namespace transporter.Forms.KT
{
    public partial class bke_di_206 : fnhap
    {
        private void bd3_doitac(string b_kieu_in, int b_so_cot, string b_so_bke)
        {
            // r_data supplies the unit code ma_dvi that every branch below tests, plus ten_dvi,
            // ten_db, ten_dbo and ten_sv, which are used for the header and the output call.
            se.se_nsd r_data = se.Fse_KTRA();
            // d is the outgoing DataSet: table BK is added at 403 and table CH at 611, in that
            // order, so d.Tables[0] at 508 and 563 is always the detail table.
            DataSet d = new DataSet();
            DataSet dthongtin = new DataSet();
            DataTable table = new DataTable();

            DataTable dt = new DataTable();
            // The date text is read once here and written to the header cell ngay_dk_den at 582.
            string b_ngay_nhan = ngay_dk_den.Text;

            // The procedure receives eight positional values. Only a[7] varies (the b_so_bke
            // argument); the others are fixed literals.
            object[] a = new object[8];
            a[0] = "";
            a[1] = "0";
            a[2] = "0";
            a[3] = "0";
            a[4] = "";
            a[5] = "1";
            a[6] = "";
            a[7] = b_so_bke;

            try
            {
                // The procedure name depends on the unit code and, for 210 only, on the dropdown.
                // Index 0 keeps CPN_DTAC_BK_CT_210, and any other index, including -1 when nothing
                // is selected, switches to CPN_DTAC_BK_CT_211.
                string b_ten_sp = "CPN_DTAC_BK_CT";
                if (r_data.ma_dvi == "210")
                {
                    b_ten_sp = "CPN_DTAC_BK_CT_210";
                    string mau = dr_mau.SelectedIndex.ToString();
                    if (mau != "0")
                    {
                        b_ten_sp = "CPN_DTAC_BK_CT_211";
                    }
                }

                // dthongtin can carry more than one result table. Tables[0] holds the detail rows,
                // Tables[1] is read for 330/331 at 516, and Tables[2] is read for 210 at 593.
                dthongtin = dbsql.Fds_LKE(a, b_ten_sp);
                dt = dthongtin.Tables[0];
                // An empty result or any exception from the query returns before anything is
                // built, so all code below can assume dt has at least one row.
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
            // The six base columns are always present. Positions 1–5 are copied from dt columns
            // 1–5 by position at 217–221, so the procedure must return its first six columns in
            // this order.
            DataTable Data_in = new DataTable();
            Data_in.Columns.Add("stt", typeof(string));
            Data_in.Columns.Add("so_hieu", typeof(string));
            Data_in.Columns.Add("ma_kh", typeof(string));
            Data_in.Columns.Add("kluong", typeof(string));
            Data_in.Columns.Add("tinh", typeof(string));
            Data_in.Columns.Add("ghi_chu", typeof(string));
            // The | and || operators mixed in this list both act as OR on bools (| just evaluates
            // every operand), so the parenthesised list is true when any code matches or
            // b_kieu_cty is 740. Only then does && with b_so_cot == 1 apply.
            if (
                (r_data.ma_dvi == "200" || r_data.ma_dvi == "141" || r_data.ma_dvi == "148" || r_data.ma_dvi == "142" ||
                 r_data.ma_dvi == "210" ||
                 r_data.ma_dvi == "230" || r_data.ma_dvi == "250" || r_data.ma_dvi == "251" || r_data.ma_dvi == "252" ||
                 r_data.ma_dvi == "253" || r_data.ma_dvi == "254" ||
                 r_data.ma_dvi == "255" || r_data.ma_dvi == "530" || r_data.ma_dvi == "531" |
                 //chi nhánh Hà Giang
                 r_data.ma_dvi == "610" || r_data.ma_dvi == "611" || r_data.ma_dvi == "630" || r_data.ma_dvi == "631" ||
                 r_data.ma_dvi == "650" || r_data.ma_dvi == "651" || r_data.ma_dvi == "260" || r_data.ma_dvi == "261" ||
                 r_data.ma_dvi == "262" || r_data.ma_dvi == "570" ||
                 r_data.ma_dvi == "571" || r_data.ma_dvi == "572" || r_data.ma_dvi == "710" || r_data.ma_dvi == "550" ||
                 r_data.ma_dvi == "550" || r_data.ma_dvi == "720" |
                 r_data.ma_dvi == "590" | r_data.ma_dvi == "730" || r_data.ma_dvi == "740" || r_data.ma_dvi == "741" ||
                 r_data.ma_dvi == "743" ||
                 r_data.ma_dvi == "680" || r_data.ma_dvi == "681" || r_data.ma_dvi == "682" || r_data.ma_dvi == "683" ||
                 r_data.ma_dvi == "684" ||
                 r_data.ma_dvi == "685" || r_data.ma_dvi == "150" || r_data.ma_dvi == "260" || r_data.ma_dvi == "300" ||
                 r_data.ma_dvi == "460" | r_data.ma_dvi == "360" |
                 r_data.ma_dvi == "642" |
                 r_data.ma_dvi == "320" |
                 r_data.ma_dvi == "620" | r_data.ma_dvi == "470" | r_data.ma_dvi == "380" | r_data.ma_dvi == "390" |
                 r_data.ma_dvi == "400" | r_data.ma_dvi == "401" | r_data.ma_dvi == "402" | r_data.ma_dvi == "290" |
                 r_data.ma_dvi == "420" | r_data.ma_dvi == "430" |
                 r_data.ma_dvi == "310" | r_data.ma_dvi == "450" | r_data.ma_dvi == "460" | r_data.ma_dvi == "190" |
                 r_data.ma_dvi == "500" | r_data.ma_dvi == "460" |
                 r_data.ma_dvi == "330" | r_data.ma_dvi == "331" | r_data.ma_dvi == "332" | r_data.ma_dvi == "280" |
                 r_data.ma_dvi == "340" | r_data.ma_dvi == "510" |
                 r_data.ma_dvi == "660" | r_data.ma_dvi == "460" | r_data.ma_dvi == "850" | r_data.ma_dvi == "210" ||
                 r_data.ma_dvi == "900" || r_data.ma_dvi == "910" || r_data.ma_dvi == "920" || r_data.ma_dvi == "890" ||
                 r_data.ma_dvi == "580" ||
                 r_data.ma_dvi == "610" | r_data.ma_dvi == "510" | r_data.ma_dvi == "350" | r_data.ma_dvi == "351" |
                 r_data.ma_dvi == "190" | r_data.ma_dvi == "930" | r_data.ma_dvi == "130" | r_data.ma_dvi == "950" |
                 r_data.ma_dvi == "490" |
                 r_data.ma_dvi == "640" | r_data.ma_dvi == "641" | r_data.ma_dvi == "642" | r_data.ma_dvi == "650" ||
                 r_data.ma_dvi == "651" | r_data.ma_dvi == "520" |
                 //vinh phuc
                 r_data.ma_dvi == "160" | r_data.ma_dvi == "170" | r_data.ma_dvi == "120" | r_data.ma_dvi == "710" ||
                 r_data.ma_dvi == "550" | r_data.ma_dvi == "300"

                 | r_data.ma_dvi == "990"

                 | r_data.ma_dvi == "802"
                 | r_data.ma_dvi == "804"
                 | r_data.ma_dvi == "803"
                 | b_kieu_cty == "740" | r_data.ma_dvi == "750"
                 | r_data.ma_dvi == "780"
                 | r_data.ma_dvi == "700"
                 | r_data.ma_dvi == "840"
                 | r_data.ma_dvi == "841"
                 | r_data.ma_dvi == "842"
                 | r_data.ma_dvi == "860"
                 | r_data.ma_dvi == "861"
                ) && b_so_cot == 1
            )
            {
                // These six columns take positions 6–11, which the row loop fills by position at
                // 269–274 under its own copy of the code list at 223.
                Data_in.Columns.Add("bill_dtac", typeof(string));
                Data_in.Columns.Add("dchi", typeof(string));
                Data_in.Columns.Add("ten_kh", typeof(string));
                Data_in.Columns.Add("ten_nnhan", typeof(string));
                Data_in.Columns.Add("dt_nnhan", typeof(string));
                Data_in.Columns.Add("loai_thu", typeof(string));
            }


            // This block does not test b_so_cot. When the 66 block also ran, these five columns
            // sit at 12–16: 6 base columns plus 6 added earlier come before them. ttdn and barcode
            // are typed int, so a string written to them is converted by the DataRow.
            if (r_data.ma_dvi == "650" || r_data.ma_dvi == "651" || r_data.ma_dvi == "710"
                  || r_data.ma_dvi == "550" | r_data.ma_dvi == "590" |
                  r_data.ma_dvi == "730" || r_data.ma_dvi == "740" || r_data.ma_dvi == "741" || r_data.ma_dvi == "743" ||
                  r_data.ma_dvi == "680" || r_data.ma_dvi == "681" || r_data.ma_dvi == "682" || r_data.ma_dvi == "683" ||
                  r_data.ma_dvi == "684" ||
                  r_data.ma_dvi == "685" || r_data.ma_dvi == "150" || r_data.ma_dvi == "260" || r_data.ma_dvi == "300" ||
                  r_data.ma_dvi == "460" | r_data.ma_dvi == "360" |
                  r_data.ma_dvi == "642" | r_data.ma_dvi == "320" | r_data.ma_dvi == "620" | r_data.ma_dvi == "470" |
                  r_data.ma_dvi == "380" | r_data.ma_dvi == "390" |
                  r_data.ma_dvi == "400" | r_data.ma_dvi == "401" | r_data.ma_dvi == "402" | r_data.ma_dvi == "290" ||
                  r_data.ma_dvi == "420" | r_data.ma_dvi == "430" |
                  r_data.ma_dvi == "310" | r_data.ma_dvi == "450" | r_data.ma_dvi == "460" | r_data.ma_dvi == "190" ||
                  r_data.ma_dvi == "500" |
                  r_data.ma_dvi == "330" | r_data.ma_dvi == "331" | r_data.ma_dvi == "332" | r_data.ma_dvi == "280" ||
                  r_data.ma_dvi == "340" |
                  r_data.ma_dvi == "510" | r_data.ma_dvi == "850" | r_data.ma_dvi == "210" || r_data.ma_dvi == "900" ||
                  r_data.ma_dvi == "910" || r_data.ma_dvi == "920" ||
                  r_data.ma_dvi == "890" | r_data.ma_dvi == "580" | r_data.ma_dvi == "610" || r_data.ma_dvi == "510" ||
                  (r_data.ma_dvi == "350") || r_data.ma_dvi == "351" || r_data.ma_dvi == "190" || r_data.ma_dvi == "930" ||
                  r_data.ma_dvi == "130" ||
                  r_data.ma_dvi == "950" | r_data.ma_dvi == "490" | r_data.ma_dvi == "640" | r_data.ma_dvi == "641" ||
                  r_data.ma_dvi == "642" | r_data.ma_dvi == "650" ||
                  r_data.ma_dvi == "651" | r_data.ma_dvi == "520" |
                  //vinh phuc
                  r_data.ma_dvi == "160" | r_data.ma_dvi == "170" | r_data.ma_dvi == "120" | r_data.ma_dvi == "710" ||
                  r_data.ma_dvi == "550" |
                  r_data.ma_dvi == "990" |
                  b_kieu_cty == "740" |
                  r_data.ma_dvi == "80" | r_data.ma_dvi == "803" | r_data.ma_dvi == "804" | r_data.ma_dvi == "860" ||
                  r_data.ma_dvi == "861" | r_data.ma_dvi == "840" || r_data.ma_dvi == "841" || r_data.ma_dvi == "842"
            )
            {
                Data_in.Columns.Add("dthoai_gui", typeof(string));
                Data_in.Columns.Add("tien_thu", typeof(string));
                Data_in.Columns.Add("tien_cod", typeof(string));
                Data_in.Columns.Add("ttdn", typeof(int));
                Data_in.Columns.Add("barcode", typeof(int));
            }

            // The three blocks that add loai_bp (169, 176, 182) select codes that do not overlap,
            // so the column is added at most once. A second Add with the same name would throw
            // DuplicateNameException.
            if (r_data.ma_dvi == "620" || r_data.ma_dvi == "210" | r_data.ma_dvi == "120" |
                  r_data.ma_dvi == "860" | r_data.ma_dvi == "861" | r_data.ma_dvi == "840" | r_data.ma_dvi == "841" | r_data.ma_dvi == "842")
            {
                // With the 66 and 130 blocks present, loai_bp and sokien land at 17 and 18 (6 + 6
                // + 5 columns before them), which are the positions written at 314–315.
                Data_in.Columns.Add("loai_bp", typeof(string));
                Data_in.Columns.Add("sokien", typeof(int));
            }

            if (r_data.ma_dvi == "590")
            {
                Data_in.Columns.Add("loai_bp", typeof(string));
                // For 590, dthu takes position 18 after loai_bp at 17, matching the writes at 320
                // and 326.
                Data_in.Columns.Add("dthu", typeof(int));
            }

            if (r_data.ma_dvi == "500" || r_data.ma_dvi == "490" || r_data.ma_dvi == "640" || r_data.ma_dvi == "641" ||
                r_data.ma_dvi == "642" || r_data.ma_dvi == "650" || r_data.ma_dvi == "651" ||
                r_data.ma_dvi == "640" ||
                r_data.ma_dvi == "641" || r_data.ma_dvi == "642"
            )
            {
                Data_in.Columns.Add("loai_bp", typeof(string));
                Data_in.Columns.Add("dvu", typeof(string));
                Data_in.Columns.Add("ngay_ht", typeof(string));
            }
            // quan_huyen is appended last and is filled by name at 214, so its position does not
            // matter.
            if (r_data.ma_dvi == "300" || r_data.ma_dvi == "990")
            {
                Data_in.Columns.Add("quan_huyen", typeof(string));
            }

            int n;
            DataRow r;
            n = dt.Rows.Count;
            for (int i = 0; i < n; i++)
            {
                // A blank sokien is replaced by 1 in dt itself, not only in the output row. The
                // copy of dt and the header total of sokien at 576 for 620 therefore count such
                // rows as one package.
                if (r_data.ma_dvi == "620" | r_data.ma_dvi == "210" || r_data.ma_dvi == "120")
                {
                    if (dt.Rows[i]["sokien"].ToString() == "")
                    {
                        dt.Rows[i]["sokien"] = "1";
                    }
                }

                r = Data_in.NewRow();
                // stt is a string column, so the int i + 1 is stored as text. The first row gets
                // "1".
                r[0] = (i + 1);
                if (r_data.ma_dvi == "300" || r_data.ma_dvi == "990")
                {
                    r["quan_huyen"] = dt.Rows[i]["quan_huyen"].ToString();
                }

                r[1] = dt.Rows[i][1].ToString();
                r[2] = dt.Rows[i][2].ToString();
                r[3] = dt.Rows[i][3].ToString();
                r[4] = dt.Rows[i][4].ToString();
                r[5] = dt.Rows[i][5].ToString();

                if (
                    (r_data.ma_dvi == "200" ||
                     r_data.ma_dvi == "210" || r_data.ma_dvi == "230" || r_data.ma_dvi == "141" ||
                     r_data.ma_dvi == "148" || r_data.ma_dvi == "142" | r_data.ma_dvi == "250" || r_data.ma_dvi == "251" ||
                     r_data.ma_dvi == "252" | r_data.ma_dvi == "253" ||
                     r_data.ma_dvi == "254" || r_data.ma_dvi == "255" || r_data.ma_dvi == "531" || r_data.ma_dvi == "530" |
                     //chi nhánh Hà Giang
                     r_data.ma_dvi == "610" || r_data.ma_dvi == "611" || r_data.ma_dvi == "630" || r_data.ma_dvi == "631" ||
                     r_data.ma_dvi == "650" || r_data.ma_dvi == "651" || r_data.ma_dvi == "260" ||
                     r_data.ma_dvi == "261" |
                     r_data.ma_dvi == "262" | r_data.ma_dvi == "570" | r_data.ma_dvi == "571" | r_data.ma_dvi == "572" |
                     r_data.ma_dvi == "710" | r_data.ma_dvi == "550" | r_data.ma_dvi == "720" |
                     r_data.ma_dvi == "590" | r_data.ma_dvi == "730" | r_data.ma_dvi == "740" | r_data.ma_dvi == "741" ||
                     r_data.ma_dvi == "743" ||
                     r_data.ma_dvi == "680" | r_data.ma_dvi == "681" | r_data.ma_dvi == "682" | r_data.ma_dvi == "683" ||
                     r_data.ma_dvi == "684" ||
                     r_data.ma_dvi == "685" | r_data.ma_dvi == "150" | r_data.ma_dvi == "260" | r_data.ma_dvi == "300" |
                     r_data.ma_dvi == "460" | r_data.ma_dvi == "360" |
                     r_data.ma_dvi == "642" |
                     r_data.ma_dvi == "320" |
                     r_data.ma_dvi == "620" | r_data.ma_dvi == "470" | r_data.ma_dvi == "380" | r_data.ma_dvi == "390" |
                     r_data.ma_dvi == "400" | r_data.ma_dvi == "401" | r_data.ma_dvi == "402" |
                     r_data.ma_dvi == "290" |
                     r_data.ma_dvi == "420" | r_data.ma_dvi == "430" | r_data.ma_dvi == "460" | r_data.ma_dvi == "310" |
                     r_data.ma_dvi == "450" | r_data.ma_dvi == "190" || r_data.ma_dvi == "500" ||
                     r_data.ma_dvi == "330" | r_data.ma_dvi == "331" | r_data.ma_dvi == "332" | r_data.ma_dvi == "280" |
                     r_data.ma_dvi == "340" |
                     r_data.ma_dvi == "510" | r_data.ma_dvi == "660" | r_data.ma_dvi == "460" |
                     r_data.ma_dvi == "850" | r_data.ma_dvi == "210" || r_data.ma_dvi == "900" ||
                     r_data.ma_dvi == "920" | r_data.ma_dvi == "580" |
                     r_data.ma_dvi == "890" | r_data.ma_dvi == "510" |
                     r_data.ma_dvi == "350" | r_data.ma_dvi == "351" | r_data.ma_dvi == "930" | r_data.ma_dvi == "130" ||
                     r_data.ma_dvi == "950" |
                     r_data.ma_dvi == "490" | r_data.ma_dvi == "640" | r_data.ma_dvi == "641" | r_data.ma_dvi == "642" |
                     r_data.ma_dvi == "650" | r_data.ma_dvi == "651" | r_data.ma_dvi == "520" |
                     //vinh phuc
                     r_data.ma_dvi == "160" | r_data.ma_dvi == "170" | r_data.ma_dvi == "120" | r_data.ma_dvi == "710" ||
                     r_data.ma_dvi == "550" |
                     r_data.ma_dvi == "990" | r_data.ma_dvi == "803" | r_data.ma_dvi == "802" | r_data.ma_dvi == "804" |
                     b_kieu_cty == "740" |
                     r_data.ma_dvi == "750" | r_data.ma_dvi == "780" |
                     r_data.ma_dvi == "700" | r_data.ma_dvi == "840" || r_data.ma_dvi == "841" || r_data.ma_dvi == "842" ||
                     r_data.ma_dvi == "860" || r_data.ma_dvi == "861"
                    ) && b_so_cot == 1
                )
                {
                    // Positions 6 and 7 come from dt by position, while positions 8–11 are read by
                    // name, so dt must also carry ten_kh, ten_nnhan, dt_nnhan and loai_thu for
                    // these codes.
                    r[6] = dt.Rows[i][6].ToString();
                    r[7] = dt.Rows[i][7].ToString();
                    r[8] = dt.Rows[i]["ten_kh"].ToString();
                    r[9] = dt.Rows[i]["ten_nnhan"].ToString();
                    r[10] = dt.Rows[i]["dt_nnhan"].ToString();
                    r[11] = dt.Rows[i]["loai_thu"].ToString();
                }

                if (r_data.ma_dvi == "650" ||
                    r_data.ma_dvi == "651" || r_data.ma_dvi == "710" || r_data.ma_dvi == "550" ||
                    r_data.ma_dvi == "590" | r_data.ma_dvi == "730" | r_data.ma_dvi == "740" | r_data.ma_dvi == "741" ||
                    r_data.ma_dvi == "743" ||
                    r_data.ma_dvi == "680" | r_data.ma_dvi == "681" | r_data.ma_dvi == "682" | r_data.ma_dvi == "683" ||
                    r_data.ma_dvi == "684" ||
                    r_data.ma_dvi == "685" | r_data.ma_dvi == "150" | r_data.ma_dvi == "260" | r_data.ma_dvi == "300" ||
                    r_data.ma_dvi == "460" | r_data.ma_dvi == "360" |
                    r_data.ma_dvi == "642" | r_data.ma_dvi == "320" | r_data.ma_dvi == "620" | r_data.ma_dvi == "470" |
                    r_data.ma_dvi == "380" | r_data.ma_dvi == "390" |
                    r_data.ma_dvi == "400" | r_data.ma_dvi == "401" | r_data.ma_dvi == "402" | r_data.ma_dvi == "290" ||
                    r_data.ma_dvi == "420" | r_data.ma_dvi == "430" |
                    r_data.ma_dvi == "310" | r_data.ma_dvi == "450" | r_data.ma_dvi == "460" | r_data.ma_dvi == "190" ||
                    r_data.ma_dvi == "500" |
                    r_data.ma_dvi == "330" | r_data.ma_dvi == "331" | r_data.ma_dvi == "332" | r_data.ma_dvi == "280" ||
                    r_data.ma_dvi == "340" |
                    r_data.ma_dvi == "510" | r_data.ma_dvi == "850" | r_data.ma_dvi == "210" || r_data.ma_dvi == "900" ||
                    r_data.ma_dvi == "910" | r_data.ma_dvi == "920" |
                    r_data.ma_dvi == "890" | r_data.ma_dvi == "580" | r_data.ma_dvi == "610" | r_data.ma_dvi == "510" ||
                    (r_data.ma_dvi == "350") || r_data.ma_dvi == "351" | r_data.ma_dvi == "930" || r_data.ma_dvi == "130" ||
                    r_data.ma_dvi == "950" |
                    r_data.ma_dvi == "490" | r_data.ma_dvi == "640" | r_data.ma_dvi == "641" | r_data.ma_dvi == "642" ||
                    r_data.ma_dvi == "520" |
                    //vinh phuc
                    r_data.ma_dvi == "160" | r_data.ma_dvi == "170" | r_data.ma_dvi == "120" | r_data.ma_dvi == "710" ||
                    r_data.ma_dvi == "550" | r_data.ma_dvi == "990" | b_kieu_cty == "740" ||
                    r_data.ma_dvi == "860" || r_data.ma_dvi == "861" || r_data.ma_dvi == "840" || r_data.ma_dvi == "841" || r_data.ma_dvi == "842"
                )
                {
                    // These positional writes rely on the 130 block having added columns 12–16.
                    // Position 16 (barcode) is not written here and stays DBNull.
                    r[12] = dt.Rows[i]["dthoai_gui"].ToString();
                    r[13] = dt.Rows[i]["tien_thu"].ToString();
                    r[14] = dt.Rows[i]["tien_cod"].ToString();
                    r[15] = dt.Rows[i]["ttdn"].ToString();
                    // Code 620 does not short-circuit the outer test above, because 620 appears in
                    // its list joined by |. The nested checks reach only codes already inside that
                    // list.
                    if (
                        r_data.ma_dvi == "620" ||
                        r_data.ma_dvi == "210" || r_data.ma_dvi == "120")
                    {
                        r[17] = dt.Rows[i]["loai_bp"].ToString();
                        r[18] = dt.Rows[i]["sokien"].ToString();
                    }

                    if (r_data.ma_dvi == "590")
                    {
                        r[17] = dt.Rows[i]["loai_bp"].ToString();
                    }
                }

                // This sits outside the block above, so dthu is written for 590 at position 18
                // regardless of that list.
                if (r_data.ma_dvi == "590")
                {
                    r[18] = dt.Rows[i]["dthu"].ToString();
                }

                if (r_data.ma_dvi == "500" || r_data.ma_dvi == "490" || r_data.ma_dvi == "650" || r_data.ma_dvi == "651" ||
                    r_data.ma_dvi == "640" ||
                    r_data.ma_dvi == "641" || r_data.ma_dvi == "642"
                )
                {
                    // These are by-name writes to the columns added at 188–190, so they do not
                    // depend on how many columns precede them.
                    r["loai_bp"] = dt.Rows[i]["loai_bp"].ToString();
                    r["dvu"] = dt.Rows[i]["dvu"].ToString();
                    r["ngay_ht"] = dt.Rows[i]["ngay_ht"].ToString();
                }

                // AcceptChanges marks the just-added row Unchanged. The Copy at 399 keeps that row
                // state.
                Data_in.Rows.Add(r);
                Data_in.AcceptChanges();
            }

            // For 560, 740/741/743 with template index 1, 300 with index 1, and
            // 860/861/840/841/842, the output table is a copy of the raw result dt, and the
            // Data_in rows built above are discarded. The tests run in this order, so 740 with
            // index 0 falls through to Data_in.
            if (r_data.ma_dvi == "560") //phú thọ
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // Column 0 of the raw result is overwritten with a 1-based sequence as text,
                    // replacing whatever the procedure returned there.
                    dt.Rows[j][0] = (j + 1).ToString();
                }


                table = dt.Copy();
            }
            else if ((r_data.ma_dvi == "740" || r_data.ma_dvi == "741" || r_data.ma_dvi == "743") &&
                     dr_mau.SelectedIndex == 1)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // so_hieu is rewritten in place with an asterisk on each side, for example 123
                    // becomes *123*.
                    dt.Rows[j]["so_hieu"] = "*" + dt.Rows[j]["so_hieu"].ToString() + "*";
                }


                table = dt.Copy();
            }
            else if (r_data.ma_dvi == "300" && dr_mau.SelectedIndex == 1)
            {
                // A new barcode column is added to dt, and each row gets so_hieu framed in
                // asterisks. A failure on any row is swallowed and leaves that row's barcode
                // empty.
                dt.Columns.Add("barcode", typeof(string));
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    try
                    {
                        dt.Rows[j]["barcode"] = "*" + dt.Rows[j]["so_hieu"].ToString() + "*";
                    }
                    catch
                    {
                    }
                }


                table = dt.Copy();
            }else if(r_data.ma_dvi == "860" || r_data.ma_dvi == "861" | r_data.ma_dvi == "840" || r_data.ma_dvi == "841" || r_data.ma_dvi == "842")
            {
                dt.Columns.Add("barcode", typeof(string));
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    try
                    {
                        // These rows are renumbered by name in stt and get a framed barcode. If dt
                        // has no stt column, each row's write is skipped silently by the empty
                        // catch, and that row also gets no barcode.
                        dt.Rows[j]["stt"] = (j + 1);
                        dt.Rows[j]["barcode"] = "*" + dt.Rows[j]["so_hieu"].ToString() + "*";

                    }
                    catch
                    {
                    }
                }

                table = dt.Copy();
            }
            else
                table = Data_in.Copy();

            // The detail table is named BK and the header table CH; both are passed together to
            // the output step.
            table.TableName = "BK";

            d.Tables.Add(table);
            // The partner code text is read here and written into header column 0 (named tinh) at
            // 507 and into dtac at 566.
            string b_ma_dtac = ma_dtac.Text;
            DataTable table2 = new DataTable();
            table2.TableName = "CH";
            table2.Columns.Add("tinh", typeof(string));
            table2.Columns.Add("tong", typeof(string));
            table2.Columns.Add("ngay_ht", typeof(string));
            table2.Columns.Add("ten_dvi", typeof(string));
            table2.Columns.Add("ten_bc", typeof(string));
            // For 200 and 210 this column takes index 5, and every column added after it moves up
            // by one. The header writes below for so_bke through barcode therefore go by name.
            if (r_data.ma_dvi == "200" || r_data.ma_dvi == "210")
            {
                table2.Columns.Add("nv_phat", typeof(string));
            }
            // This list must select the same codes as the header writes further down.
            // Those writes assume tong_cod and tong_kien at 10–11 for 620.
            if (
                (r_data.ma_dvi == "560" || r_data.ma_dvi == "141" || r_data.ma_dvi == "230" || r_data.ma_dvi == "148" ||
                 r_data.ma_dvi == "142" | r_data.ma_dvi == "250" ||
                 r_data.ma_dvi == "251" | r_data.ma_dvi == "252" | r_data.ma_dvi == "253" | r_data.ma_dvi == "254" |
                 r_data.ma_dvi == "255" | r_data.ma_dvi == "531" || r_data.ma_dvi == "530" |
                 //chi nhánh Hà Giang
                 r_data.ma_dvi == "610" || r_data.ma_dvi == "611" || r_data.ma_dvi == "630" || r_data.ma_dvi == "631" ||
                 r_data.ma_dvi == "650" || r_data.ma_dvi == "651" | r_data.ma_dvi == "260" || r_data.ma_dvi == "261" ||
                 r_data.ma_dvi == "262" | r_data.ma_dvi == "570" |
                 r_data.ma_dvi == "571" | r_data.ma_dvi == "572" | r_data.ma_dvi == "710" | r_data.ma_dvi == "550" ||
                 r_data.ma_dvi == "550" | r_data.ma_dvi == "720" |
                 r_data.ma_dvi == "590" | r_data.ma_dvi == "730" | r_data.ma_dvi == "740" | r_data.ma_dvi == "741" ||
                 r_data.ma_dvi == "743" ||
                 r_data.ma_dvi == "680" || r_data.ma_dvi == "681" || r_data.ma_dvi == "682" | r_data.ma_dvi == "683" ||
                 r_data.ma_dvi == "684" ||
                 r_data.ma_dvi == "685" || r_data.ma_dvi == "150" | r_data.ma_dvi == "260" || r_data.ma_dvi == "300" ||
                 r_data.ma_dvi == "460" | r_data.ma_dvi == "360" |
                 r_data.ma_dvi == "300" |
                 r_data.ma_dvi == "642" | r_data.ma_dvi == "320" |
                 r_data.ma_dvi == "620" | r_data.ma_dvi == "470" | r_data.ma_dvi == "380" | r_data.ma_dvi == "390" |
                 r_data.ma_dvi == "400" | r_data.ma_dvi == "401" | r_data.ma_dvi == "402" | r_data.ma_dvi == "290" |
                 r_data.ma_dvi == "420" | r_data.ma_dvi == "430" |
                 r_data.ma_dvi == "310" | r_data.ma_dvi == "450" | r_data.ma_dvi == "460" | r_data.ma_dvi == "190" ||
                 r_data.ma_dvi == "500" |
                 r_data.ma_dvi == "330" || r_data.ma_dvi == "331" | r_data.ma_dvi == "332" | r_data.ma_dvi == "280" |
                 r_data.ma_dvi == "340" || r_data.ma_dvi == "510" |
                 r_data.ma_dvi == "660" | r_data.ma_dvi == "460" | r_data.ma_dvi == "850" || r_data.ma_dvi == "210" ||
                 r_data.ma_dvi == "920" || r_data.ma_dvi == "900" || r_data.ma_dvi == "910" ||
                 r_data.ma_dvi == "890" | r_data.ma_dvi == "510" || r_data.ma_dvi == "350" | r_data.ma_dvi == "351" ||
                 r_data.ma_dvi == "930" | r_data.ma_dvi == "130" |
                 r_data.ma_dvi == "950" | r_data.ma_dvi == "490" | r_data.ma_dvi == "640" | r_data.ma_dvi == "641" ||
                 r_data.ma_dvi == "642" | r_data.ma_dvi == "650" ||
                 r_data.ma_dvi == "651" | r_data.ma_dvi == "520" |
                 //vinh phuc
                 r_data.ma_dvi == "160" | r_data.ma_dvi == "170" | r_data.ma_dvi == "120" | r_data.ma_dvi == "710" ||
                 r_data.ma_dvi == "550" |
                 r_data.ma_dvi == "990" |
                 b_kieu_cty == "740" |

                 r_data.ma_dvi == "780" |
                 r_data.ma_dvi == "700" | r_data.ma_dvi == "840" || r_data.ma_dvi == "841" | r_data.ma_dvi == "842" |
                 r_data.ma_dvi == "860" || r_data.ma_dvi == "861"
                    ) &&
                b_so_cot == 1
            )
            {
                table2.Columns.Add("so_bke", typeof(string));
                table2.Columns.Add("tong_kl", typeof(string));
                table2.Columns.Add("tong_sl", typeof(string));
                table2.Columns.Add("dtac", typeof(string));
                table2.Columns.Add("barcode", typeof(string));
                if (r_data.ma_dvi == "620")
                {
                    table2.Columns.Add("tong_cod", typeof(string));
                    table2.Columns.Add("tong_kien", typeof(string));
                }
            }

            if (r_data.ma_dvi == "650" || r_data.ma_dvi == "651")
            {
                table2.Columns.Add("tong_thu", typeof(string));
                table2.Columns.Add("tong_cod", typeof(string));
            }

            if (r_data.ma_dvi == "640")
            {
                table2.Columns.Add("tong_thu", typeof(string));
                table2.Columns.Add("tong_cod", typeof(string));
            }

            // These three columns come after every conditional column above, so they are written
            // by name at 581–585.
            table2.Columns.Add("ten_bke", typeof(string));
            table2.Columns.Add("ngay_dk_den", typeof(string));
            table2.Columns.Add("nsd", typeof(string));
            if (r_data.ma_dvi == "210")
            {
                // The 210 header carries three int counts and a text field, all copied from the
                // procedure's third result table at 593–596.
                table2.Columns.Add("bill_cod", typeof(int));
                table2.Columns.Add("bill_ht", typeof(int));
                table2.Columns.Add("bill_th", typeof(int));
                table2.Columns.Add("kvuc_bta", typeof(string));
            }

            if (r_data.ma_dvi == "750")
            {
                table2.Columns.Add("ghi_chu", typeof(string));
            }

            // The header has exactly one row. Positions 0–4 are the five columns always added
            // first, so these positional writes are unaffected by the optional nv_phat column at
            // 5.
            table2.Rows.Add();
            table2.Rows[0][0] = b_ma_dtac;
            // tong holds the detail row count; tong_sl at 563 receives the same number.
            table2.Rows[0][1] = d.Tables[0].Rows.Count;
            table2.Rows[0][2] = ngay_ht.Text;
            table2.Rows[0][3] = r_data.ten_dvi;
            table2.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
            try
            {
                if (r_data.ma_dvi == "330" || r_data.ma_dvi == "331")
                {
                    // For 330/331, the ten_bc cell is overwritten with ten_nsd from the second
                    // result table. If that table or row is absent, the catch keeps the fixed
                    // title set at 511.
                    table2.Rows[0][4] = dthongtin.Tables[1].Rows[0]["ten_nsd"].ToString();
                }
            }
            catch
            {
            }

            if (
                (r_data.ma_dvi == "560" || r_data.ma_dvi == "141" || r_data.ma_dvi == "230" || r_data.ma_dvi == "142" ||
                 r_data.ma_dvi == "148" | r_data.ma_dvi == "251" | r_data.ma_dvi == "250" |
                 r_data.ma_dvi == "252" | r_data.ma_dvi == "253" | r_data.ma_dvi == "254" | r_data.ma_dvi == "255" |
                 r_data.ma_dvi == "530" || r_data.ma_dvi == "531" |
                 //chi nhánh Hà Giang
                 r_data.ma_dvi == "610" || r_data.ma_dvi == "611" || r_data.ma_dvi == "630" || r_data.ma_dvi == "631" ||
                 r_data.ma_dvi == "650" || r_data.ma_dvi == "651" | r_data.ma_dvi == "260" | r_data.ma_dvi == "261" ||
                 r_data.ma_dvi == "262" | r_data.ma_dvi == "570" |
                 r_data.ma_dvi == "571" | r_data.ma_dvi == "572" | r_data.ma_dvi == "720" | r_data.ma_dvi == "590" |
                 r_data.ma_dvi == "730" | r_data.ma_dvi == "740" | r_data.ma_dvi == "741" | r_data.ma_dvi == "743" |
                 r_data.ma_dvi == "680" | r_data.ma_dvi == "681" |
                 r_data.ma_dvi == "682" | r_data.ma_dvi == "683" | r_data.ma_dvi == "684" | r_data.ma_dvi == "685" |
                 r_data.ma_dvi == "150" | r_data.ma_dvi == "260" |
                 r_data.ma_dvi == "300" | r_data.ma_dvi == "460" | r_data.ma_dvi == "360" | r_data.ma_dvi == "642" |
                 r_data.ma_dvi == "320" | r_data.ma_dvi == "620" |
                 r_data.ma_dvi == "470" | r_data.ma_dvi == "380" | r_data.ma_dvi == "390" | r_data.ma_dvi == "400" |
                 r_data.ma_dvi == "401" | r_data.ma_dvi == "402" |
                 r_data.ma_dvi == "290" | r_data.ma_dvi == "420" | r_data.ma_dvi == "430" | r_data.ma_dvi == "310" ||
                 r_data.ma_dvi == "450" | r_data.ma_dvi == "190" ||
                 r_data.ma_dvi == "500" | r_data.ma_dvi == "330" | r_data.ma_dvi == "331" | r_data.ma_dvi == "332" ||
                 r_data.ma_dvi == "280" | r_data.ma_dvi == "340" |
                 r_data.ma_dvi == "660" | r_data.ma_dvi == "460" | r_data.ma_dvi == "850" | r_data.ma_dvi == "210" ||
                 r_data.ma_dvi == "920" | r_data.ma_dvi == "900" ||
                 r_data.ma_dvi == "910" | r_data.ma_dvi == "890" | r_data.ma_dvi == "510" | r_data.ma_dvi == "350" |
                 r_data.ma_dvi == "351" | r_data.ma_dvi == "930" ||
                 r_data.ma_dvi == "130" | r_data.ma_dvi == "950" | r_data.ma_dvi == "490" || r_data.ma_dvi == "640" ||
                 r_data.ma_dvi == "641" | r_data.ma_dvi == "642" ||
                 r_data.ma_dvi == "650" | r_data.ma_dvi == "651" | r_data.ma_dvi == "520" |
                 //Vinh Phuc
                 r_data.ma_dvi == "160" | r_data.ma_dvi == "170" | r_data.ma_dvi == "120" | r_data.ma_dvi == "710" ||
                 r_data.ma_dvi == "550" |
                 r_data.ma_dvi == "990" | b_kieu_cty == "740" | r_data.ma_dvi == "780" |
                 r_data.ma_dvi == "700" | r_data.ma_dvi == "840" || 
                 r_data.ma_dvi == "841" | r_data.ma_dvi == "842" | r_data.ma_dvi == "860" || r_data.ma_dvi == "861"
                ) && b_so_cot == 1
            )
            {
                // These by-name writes need the so_bke group of columns, which the test at 420
                // adds only for the same list of codes.
                table2.Rows[0]["so_bke"] = b_so_bke;
                // bang.Fn_TIM_TONG reads the raw result dt, not the output table, so any in-place
                // changes made at 343–396 are what it sees.
                table2.Rows[0]["tong_kl"] = bang.Fn_TIM_TONG(dt, "kluong");
                table2.Rows[0]["tong_sl"] = d.Tables[0].Rows.Count;
                try
                {
                    table2.Rows[0]["dtac"] = b_ma_dtac;
                    // The header barcode frames the b_so_bke argument in asterisks. For example,
                    // 45 becomes *45*.
                    table2.Rows[0]["barcode"] = "*" + b_so_bke + "*";
                }
                catch
                {
                }

                if (r_data.ma_dvi == "620")
                {
                    // Position 10 is tong_cod and 11 is tong_kien for 620: five base columns, no
                    // nv_phat, then five columns from so_bke through barcode, then these two.
                    table2.Rows[0][10] = bang.Fn_TIM_TONG(dt, "tien_cod");
                    table2.Rows[0][11] = bang.Fn_TIM_TONG(dt, "sokien");
                }
            }


            table2.Rows[0]["ten_bke"] = ten_ctu.Text;
            table2.Rows[0]["ngay_dk_den"] = b_ngay_nhan;
            try
            {
                // nsd is taken from the first detail row only. If dt has no nsd column, the catch
                // leaves the cell null.
                table2.Rows[0]["nsd"] = dt.Rows[0]["nsd"].ToString();
            }
            catch
            {
            }

            if (r_data.ma_dvi == "210")
            {
                // These reads are not in a try, so for 210 the procedure must return a third table
                // with at least one row that has all four fields, or the method throws.
                table2.Rows[0]["bill_cod"] = dthongtin.Tables[2].Rows[0]["bill_cod"].ToString();
                table2.Rows[0]["bill_ht"] = dthongtin.Tables[2].Rows[0]["bill_ht"].ToString();
                table2.Rows[0]["bill_th"] = dthongtin.Tables[2].Rows[0]["bill_th"].ToString();
                table2.Rows[0]["kvuc_bta"] = dthongtin.Tables[2].Rows[0]["kvuc_bta"].ToString();
            }

            if (r_data.ma_dvi == "750")
            {
                // For 750, the note cell is filled only when the partner control's value is
                // exactly EMS; otherwise it is set to an empty string.
                if (ma_dtac.Value.ToString() == "EMS")
                {
                    table2.Rows[0]["ghi_chu"] = "(Bảng kê đã bao gồm VAT + PPXD)";
                }
                else
                {
                    table2.Rows[0]["ghi_chu"] = "";
                }
            }

            d.Tables.Add(table2);
            string b_ten_files = "bd3_dtac";
            try
            {
                // The template base name comes from the ten_bc field of the first row returned by
                // the PBP_KIEU_BC lookup. Any failure, including an empty result, keeps the
                // default bd3_dtac.
                DataTable dt_kieu_bc = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                b_ten_files = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }

            // When the dropdown is visible and its index is not 0, the index is appended. For
            // example, base bd3_dtac with index 2 gives bd3_dtac_2, and index -1 gives
            // bd3_dtac_-1.
            if (dr_mau.Visible == true)
            {
                try
                {
                    string mau = dr_mau.SelectedIndex.ToString();
                    if (mau != "0")
                    {
                        b_ten_files = b_ten_files + "_" + mau;
                    }
                }
                catch
                {
                }
            }


            string b_str;
            b_str = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float l_k = 0;
                    float l_ko = 0;
                    try
                    {
                        // Both values start at 0. If ten_db parses but ten_dbo does not, l_k keeps
                        // its parsed value and l_ko stays 0.
                        l_k = float.Parse(r_data.ten_db);
                        l_ko = float.Parse(r_data.ten_dbo);
                    }
                    catch
                    {
                    }

                    // b_str is passed by reference, but nothing in this method reads it afterward.
                    // Exceptions from the export are shown as a message and do not propagate.
                    c_excelmau.InputExcel(d, b_ten_files + ".xml", "output/", ref b_str, r_data.ten_sv, l_k, l_ko, 0, 0);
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
                    float l_k = 0;
                    float l_ko = 0;
                    try
                    {
                        l_k = float.Parse(r_data.ten_db);
                        l_ko = float.Parse(r_data.ten_dbo);
                    }
                    catch
                    {
                    }

                    c_excelmau.PrintExcel(d, b_ten_files + ".xml", "output/", ref b_str, r_data.ten_sv, l_k, l_ko, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The report viewer receives the whole DataSet d with both BK and CH, and is shown
                // modelessly, so this method returns while the viewer stays open.
                QuameFen.BC_KT ht = new QuameFen.BC_KT(d, b_ten_files + ".rpt", "");
                ht.Show();
            }
        }
    }
}
