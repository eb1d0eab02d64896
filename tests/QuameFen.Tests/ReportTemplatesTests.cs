/*
 * Prints and exports reports from screens whose data comes from StandIn.Answering. It then
 * inspects what they produced: the report document the viewer opened, or the workbook written to
 * output. The unit is set directly through Fse_KTRA().ma_dvi, because the screens choose templates
 * and procedures by it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    /// <summary>
    /// Printing and the Excel reports with the templates shipped beside the program (BC\) and its
    /// output folder, each run through a screen's own handler against the SQL Server stand-in.
    /// </summary>
    public class ReportTemplatesTests
    {
        [Fact]
        public void The_air_cargo_receipt_opens_in_the_viewer_from_the_shipped_template()
        {
            StandIn.Use();
            Cthuvien.se.Fse_KTRA().ma_dvi = "250";
            using (var f = new QuameFen.Forms.GD.hang_khong_250())
            {
                // Viewer runs the print and passes the opened report to the check. The answered
                // row has p_t "T" and an empty ht_tt.
                Viewer(() => StandIn.Answering("CPN_BC_HK", "so_hieu\tngay_thang\tten_kh\tdchi\ttien_chu\tp_t\ttien_tt\tphi\tht_tt\tdthu_qd\n"
                    + "HK250001\t\t\t\t\tT\t150000\t150000\t\t150000\n", () => Dialogs.With(() => Click(f, "btn_in_Click"))), bc =>
                {
                    var rep = Report(bc);
                    // Unit 250 prints from phieu_thu_hang_khong_370.rpt. Backslashes are turned
                    // into slashes first, so the check holds for either separator.
                    Assert.EndsWith("BC/phieu_thu_hang_khong_370.rpt", rep.FileName.Replace('\\', '/'));
                    DataRow r = rep.Database.Tables[0].Data.Rows.Cast<DataRow>().Single();
                    Assert.Equal("HK250001", r["so_hieu"]);
                    // ht_tt comes back empty from the procedure yet reads Đã thanh toán in the
                    // report row, so the screen fills it before printing.
                    Assert.Equal("Đã thanh toán", r["ht_tt"]);
                });
            }
        }

        [Fact]
        public void The_partner_cost_report_writes_its_rows_into_a_workbook_in_output()
        {
            StandIn.Use();
            Cthuvien.se.Fse_KTRA().ma_dvi = "309";
            var kh = new DataTable();
            foreach (string c in new[] { "ma", "ten", "ten_tat", "loai", "ma_dvi", "dchi", "ma_ct" }) kh.Columns.Add(c);
            kh.Rows.Add("VNP", "Bưu điện", "VNP", "2", "", "", "");
            // Both customer lists hold the one partner VNP; Copy gives the second list a separate
            // table with the same rows.
            Cthuvien.se.b_dt_ma_kh = kh;
            Cthuvien.se.b_dt_ma_kh_tong = kh.Copy();
            string output = Path.Combine(Application.StartupPath, "output");
            var before = Directory.GetFiles(output).ToList();
            // As fMain_309's "2.1 Chi phí theo tuyến phát" opens it.
            using (var f = new QuameFen.Forms.xem_bao_cao { lable1 = "Chi phí đối tác chi tiết ", visible9 = true, ten_bao_cao = "cong_no_dtac" })
            {
                Dialogs.With(() => f.Show());
                F<MaskedTextBox>(f, "ngay_d").Text = "01/12/2026";
                F<MaskedTextBox>(f, "ngay_c").Text = "14/12/2026";
                F<Control>(f, "ma_dtac").Text = "VNP";
                // Two rows come back, each with an empty stt and ngay_ht as yyyyMMdd.
                StandIn.Answering("CPN_BC_CONG_NO_CTIET_DTAC_1", "stt\tngay_ht\tso_hieu\tcuoc\n\t20261203\tEB309001VN\t45000\n\t20261205\tEB309002VN\t38000\n",
                    () => Dialogs.With(() => Click(f, "btn_excel_Click")));
            }
            string file = Directory.GetFiles(output).Except(before).Single();
            try
            {
                // The written file is SpreadsheetML XML, so it is read with XmlDocument and the
                // spreadsheet namespace.
                var x = new System.Xml.XmlDocument();
                x.Load(file);
                var ns = new System.Xml.XmlNamespaceManager(x.NameTable);
                ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
                var rows = x.SelectNodes("//ss:Row", ns).Cast<System.Xml.XmlNode>()
                    .Select(r => string.Join("|", r.SelectNodes("ss:Cell/ss:Data", ns).Cast<System.Xml.XmlNode>().Select(d => d.InnerText))).ToList();
                // Worked through: the export numbers the rows 1 and 2 in place of the empty stt
                // and turns 20261203 into 03/12/2026. The first row holds the column names.
                Assert.Equal(new[] { "stt|ngay_ht|so_hieu|cuoc", "1|03/12/2026|EB309001VN|45000", "2|05/12/2026|EB309002VN|38000" }, rows);
            }
            finally { File.Delete(file); }
        }
    }
}
