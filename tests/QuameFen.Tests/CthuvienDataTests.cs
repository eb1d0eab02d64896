/*
 * Checks, by assertion, the conversion, table, procedure-call, PDF-merge and sign-in helpers that
 * the screens build on. The table helpers run on small in-memory tables made by Bang. The database
 * tests switch on StandIn with Use, then take a Mark, so that First returns only the call logged
 * after that mark. One test answers a procedure from a TSV file named after it, and the PDF test
 * writes temporary files; both delete their files in finally.
 */
using System;
using System.Data;
using Cthuvien;
using Xunit;

namespace QuameFen.Tests
{
    /// <summary>The rules the data layer rests on: conversions, table operations, procedure calls.</summary>
    public class CthuvienDataTests
    {
        /// <summary>
        /// Columns added without a type are strings, so every cell holds text such as "100". The
        /// sums and filters below therefore work on text.
        /// </summary>
        static DataTable Bang(string cot, params object[][] hang)
        {
            var dt = new DataTable();
            foreach (var c in cot.Split(',')) dt.Columns.Add(c);
            foreach (var h in hang) dt.Rows.Add(h);
            return dt;
        }

        [Fact]
        public void Chuyen_dates_between_screen_text_and_database_numbers()
        {
            // Day/month/year text becomes a yyyymmdd number, and the extension form gives the same
            // result.
            Assert.Equal(20240305, chuyen.CNG_SO("05/03/2024"));
            Assert.Equal(20240305, "05/03/2024".CNG_SO());
            Assert.Equal("20240305", chuyen.CNG_CSO("05/03/2024"));
            // Neither an empty date mask nor an impossible date such as 31 February throws; both
            // give 30000101.
            Assert.Equal(30000101, chuyen.CNG_SO("  /  /"));
            Assert.Equal("30000101", chuyen.CNG_CSO("31/02/2024"));
            Assert.Equal("05/03/2024", chuyen.CSO_CNG("20240305"));
        }

        [Fact]
        public void Chuyen_amounts_to_text_numbers_and_words()
        {
            // With 1 the amount gets comma thousand separators; with 2, 12.5 keeps its decimal
            // part.
            Assert.Equal("1,250,000", chuyen.SO_CSO(1250000, 1));
            Assert.Equal("12.5", chuyen.SO_CSO(12.5, 2));
            Assert.Equal("1,250,000", chuyen.CH_CSO("1250000", 1));
            Assert.Equal(1250000.5, chuyen.CSO_SO("1,250,000.5"));
            Assert.Equal(0, chuyen.OBJ_N(DBNull.Value));
            // "2.6" is rounded to 3, not truncated.
            Assert.Equal(3, chuyen.OBJ_I("2.6"));
            Assert.Equal("", chuyen.OBJ_S(null));
            // Text is quoted as an SQL literal, and a leading N' is kept as the Unicode prefix.
            Assert.Equal("'A1'", chuyen.OBJ_C("A1"));
            Assert.Equal("N'Hà Nội'", chuyen.OBJ_C("N'Hà Nội"));
            Assert.Equal("Một trăm mười nghìn đồng", chuyen.Fs_SO_CHU("VND", "110000", "đồng"));
            // Follows Vietnamese reading rules: "không trăm" for an empty hundreds place, "linh"
            // before a lone unit, and "mốt" for a one after the tens.
            Assert.Equal("Một triệu không trăm linh năm nghìn hai trăm hai mươi mốt đồng", chuyen.Fs_SO_CHU("VND", "1005221", "đồng"));
            Assert.Equal("Mười lăm đồng", chuyen.Fs_SO_CHU("VND", "15", "đồng"));
        }

        [Fact]
        public void Bang_finds_sums_filters_and_drops()
        {
            var dt = Bang("ma,tien,xac_nhan", new object[] { "A", "100", "X" }, new object[] { "B", "250", "" }, new object[] { "C", "", "X" });
            // The empty cell in C counts as nothing, so the sum is 100 + 250 = 350.
            Assert.Equal(350, bang.Fn_TIM_TONG(dt, "tien"));
            // The result is a zero-based row index, and -1 means no match.
            Assert.Equal(1, bang.Fi_TIM_ROW(dt, "ma", "B"));
            Assert.Equal(-1, bang.Fi_TIM_ROW(dt, "ma", "Z"));
            Assert.Equal(2, bang.Fdt_LOC(dt, "xac_nhan", "X").Rows.Count);
            // Fdt_LOC returns a new table, so the source still has all three rows.
            Assert.Equal(3, dt.Rows.Count);

            var don = dt.Copy();
            bang.P_DON(ref don, "xac_nhan");
            // B, whose xac_nhan is empty, no longer sits between A and C.
            Assert.Equal("A,C", string.Join(",", new[] { don.Rows[0][0], don.Rows[1][0] }));
            var bo = dt.Copy();
            // This drops every row whose xac_nhan is X, leaving only B.
            bang.P_BO_HANG(ref bo, "xac_nhan", "X");
            Assert.Equal("B", bo.Rows[0]["ma"]);
            Assert.Equal(1, bo.Rows.Count);
        }

        [Fact]
        public void Bang_reshapes_columns_and_rows()
        {
            var dt = Bang("stt,ma,ten,kvuc", new object[] { "1", "A", "An", "N" });
            var giu = dt.Copy();
            // With 1, only the listed columns are kept, in the listed order; the space after the
            // comma is tolerated.
            bang.P_BO_COT(ref giu, "ten, stt", 1);
            Assert.Equal("ten,stt", string.Join(",", new[] { giu.Columns[0].ColumnName, giu.Columns[1].ColumnName }));
            Assert.Equal(2, giu.Columns.Count);
            // The test checks only that kvuc is gone; ma_tinh is not a column here.
            bang.P_BO_COT(ref dt, "ma_tinh", "kvuc");
            Assert.False(dt.Columns.Contains("kvuc"));
            // Columns start as stt,ma,ten; moving ten to ma's place gives stt,ten,ma.
            bang.P_DOI_VTRI(ref dt, "ma", "ten");
            Assert.Equal("ten", dt.Columns[1].ColumnName);
            // ten_tat is not a column, so nothing moves and ma stays third.
            bang.P_DOI_VTRI(ref dt, "ma", "ten_tat");
            Assert.Equal("ma", dt.Columns[2].ColumnName);
            bang.P_THEM_COL(ref dt, "lien", "Liên 1: Lưu");
            Assert.Equal("Liên 1: Lưu", dt.Rows[0]["lien"]);
            // Values fill the new row by position at index 0.
            bang.P_THEM_HANG(ref dt, new object[] { "0", "Chọn tất" }, 0);
            Assert.Equal("Chọn tất", dt.Rows[0][1]);
            // The inserted table's rows are matched by column name, not position, so Z lands in ma
            // even though ma,stt is not dt's order.
            bang.P_CHEN_HANG(ref dt, Bang("ma,stt", new object[] { "Z", "9" }), 1);
            Assert.Equal("Z", dt.Rows[1]["ma"]);
            Assert.Equal(3, dt.Rows.Count);
        }

        [Fact]
        public void Bang_orders_a_code_tree_and_writes_xml()
        {
            var t = Bang("ma,ma_ct", new object[] { "B1", "B" }, new object[] { "A", "" }, new object[] { "B", "" }, new object[] { "A1", "A" });
            // Each child follows its parent: B1 comes right after B, although it was first in the
            // input.
            bang.P_XEP(ref t, "ma", "ma_ct");
            Assert.Equal("A,A1,B,B1", string.Join(",", new[] { t.Rows[0][0], t.Rows[1][0], t.Rows[2][0], t.Rows[3][0] }));

            var bp = Bang("so_hieu,ghi_chu", new object[] { "E1", "a<b\u0001" });
            bp.Rows.Add("E2", DBNull.Value);
            bp.TableName = "bp";
            string xml = lxml.LamSachXML(bang.bang_xml(bp));
            Assert.Equal("<DocumentElement><bp><so_hieu>E1</so_hieu><ghi_chu>a&lt;b</ghi_chu></bp><bp><so_hieu>E2</so_hieu></bp></DocumentElement>", xml);
        }

        [Fact]
        public void Bang_fills_a_grid_source_in_place_or_after_its_rows()
        {
            var ds = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            ds.Band.Columns.Add("xac_nhan");
            bang.bang_ultra(ref ds, Bang("stt,so_hieu", new object[] { "1", "E1" }, new object[] { "2", "E2" }));
            bang.bang_ultra(ref ds, Bang("stt,so_hieu", new object[] { "1", "E3" }));
            // After these three calls two rows remain with E4 second; only the last call passes 1.
            bang.bang_ultra(ref ds, Bang("stt,so_hieu", new object[] { "2", "E4" }), 1);
            Assert.Equal(2, ds.Rows.Count);
            Assert.Equal("E4", ds.Rows[1]["so_hieu"]);
            // A grid column the source lacks is kept by bang_ultra.
            Assert.True(ds.Band.Columns.Exists("xac_nhan"));
            bang.bang_ultra_all(ref ds, Bang("ma", new object[] { "A" }), 0);
            // bang_ultra_all leaves only the source's columns in the band.
            Assert.Equal(1, ds.Band.Columns.Count);
        }

        // ---- calls as the SQL Server stand-in receives them

        [Fact]
        public void Procedures_are_called_by_name_with_values_by_position()
        {
            StandIn.Use();
            int m = StandIn.Mark();
            dbsql.P_GOIHAM(new object[] { "A1", 5 }, "CPN_XN_DI_XOA_1");
            // Values bind by position as @p0, @p1: strings as N'' literals, numbers bare.
            Assert.Equal("SQL EXEC CPN_XN_DI_XOA_1 @p0, @p1 ; @p0=N'A1', @p1=5", StandIn.First(m, "CPN_XN_DI_XOA_1"));
            DataTable dt = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
            Assert.Equal(0, dt.Rows.Count);
            Assert.Equal("SQL EXEC PBP_KIEU_BC @p0 ; @p0=N'PHIEU_THU'", StandIn.First(m, "PBP_KIEU_BC"));
        }

        [Fact]
        public void A_procedure_with_a_data_file_answers_its_rows_and_result_sets()
        {
            StandIn.Use();
            string tep = System.IO.Path.Combine(StandIn.Folder, "CPN_DTAC_BK_CT.tsv");
            System.IO.File.WriteAllText(tep, "so_bk\tten\nBK1\tHà Nội\nBK2\t\n\nloi\n\n");
            try
            {
                int m = StandIn.Mark();
                DataTable dt = dbsql.Fdt_LKE("CPN_DTAC_BK_CT"); // without values: a batch
                Assert.Equal("BK1,Hà Nội,BK2,", string.Join(",", new[] { dt.Rows[0][0], dt.Rows[0]["ten"], dt.Rows[1][0], dt.Rows[1][1] }));
                Assert.Contains("CPN_DTAC_BK_CT.tsv: 2 result set(s), 3 row(s)", StandIn.First(m, "FILE"));
                DataSet ds = dbsql.Fds_LKE(new object[] { "BK1", "A" }, "CPN_DTAC_BK_CT");
                Assert.Equal(2, ds.Tables.Count);
                Assert.Equal(2, ds.Tables[0].Rows.Count);
                Assert.Equal("loi", ds.Tables[1].Columns[0].ColumnName);
                Assert.Equal("", ds.Tables[1].Rows[0][0]);
                // The file is read again on each call, so the rewritten content shows up at once.
                System.IO.File.WriteAllText(tep, "so_bk\nBK3\n");
                Assert.Equal("BK3", dbsql.Fdt_LKE(new object[] { "BK1", "A" }, "CPN_DTAC_BK_CT").Rows[0][0]);
            }
            finally { System.IO.File.Delete(tep); }
        }

        [Fact]
        public void Two_full_a4_bills_on_one_a4_keep_the_upper_bill_in_the_upper_half()
        {
            // Two one-page A4 bills are made with iTextSharp to be merged onto a single A4 sheet.
            var tep = new System.Collections.Generic.List<string>();
            foreach (var bill in new[] { "B001", "B002" })
            {
                string f = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bill-" + Guid.NewGuid().ToString("N") + ".pdf");
                using (var fs = new System.IO.FileStream(f, System.IO.FileMode.Create))
                using (var doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4))
                {
                    iTextSharp.text.pdf.PdfWriter.GetInstance(doc, fs);
                    doc.Open();
                    doc.Add(new iTextSharp.text.Paragraph("Phieu thu " + bill));
                    doc.Close();
                }
                tep.Add(f);
            }
            string ra = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bill_ghep-" + Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                lenh.ghep_PDF(tep, ra, "A4", "khac");
                var r = new iTextSharp.text.pdf.PdfReader(ra);
                // The merged page's content stream is read as ASCII text so its drawing operators
                // can be matched.
                string nd = System.Text.Encoding.ASCII.GetString(r.GetPageContent(1));
                r.Close();
                // The first bill drawn (the upper one) is clipped to the sheet's upper half, y 420.9 to 841.9.
                var clip = System.Text.RegularExpressions.Regex.Match(nd, @"([-\d.]+) ([-\d.]+) ([-\d.]+) ([-\d.]+) re\s+W\s+n");
                // The clip must come before the first " Do", so it bounds the first bill drawn.
                Assert.True(clip.Success && clip.Index < nd.IndexOf(" Do"), nd);
                // A4 is 841.9 points high. Half is about 420.95, so both the clip's y and its
                // height must be near 421, filling 420.9 to 841.9.
                Assert.InRange(double.Parse(clip.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture), 420, 422);
                Assert.InRange(double.Parse(clip.Groups[4].Value, System.Globalization.CultureInfo.InvariantCulture), 420, 422);
            }
            finally
            {
                foreach (var f in tep) System.IO.File.Delete(f);
                System.IO.File.Delete(ra);
            }
        }

        [Fact]
        public void Sign_in_asks_the_database_and_keeps_what_the_user_typed()
        {
            StandIn.Use();
            int m = StandIn.Mark();
            c_htmansd.P_LOGIN_THUTUC("ABC", "mk", "14/12/2026", "1", "HN01", "vi-VN");
            // The unit code is bound first as @p0, and the other arguments follow in their given
            // order.
            Assert.Equal("SQL EXEC HT_MA_NSD_LOGIN @p0, @p1, @p2, @p3, @p4, @p5 ; @p0=N'HN01', @p1=N'ABC', @p2=N'mk', @p3=N'14/12/2026', @p4=N'1', @p5=N'vi-VN'", StandIn.First(m, "HT_MA_NSD_LOGIN"));
            se.se_nsd v = se.Fse_KTRA();
            Assert.Equal("HN01", v.ma_dvi);
            Assert.Equal("ABC", v.nsd);
            // The last argument is what the session keeps in url.
            Assert.Equal("vi-VN", v.url);
        }
    }
}
