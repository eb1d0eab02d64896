using System.Data;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Xunit;

namespace QuameFen.Tests
{
    // The grid stand-in as the forms use it: rows and cells over the bound table, and the Excel export.
    public class InfragisticsTests
    {
        static DataTable Bang()
        {
            var dt = new DataTable();
            dt.Columns.Add("so_hieu");
            dt.Columns.Add("kluong", typeof(decimal));
            dt.Rows.Add("B1", 1.5m);
            dt.Rows.Add("B2", 2m);
            return dt;
        }

        [Fact]
        public void Grid_rows_and_cells_read_and_write_the_bound_table()
        {
            var dt = Bang();
            using (var f = new Form())
            {
                var gr = new UltraGrid();
                f.Controls.Add(gr);
                gr.DataSource = dt;
                f.Show();

                Assert.Equal(2, gr.Rows.Count);
                Assert.Equal("B2", gr.Rows[1].Cells["so_hieu"].Value);
                gr.Rows[0].Cells["kluong"].Value = "3";
                Assert.Equal(3m, dt.Rows[0]["kluong"]);
                dt.Rows.Add("B3", 4m);
                Assert.Equal("B3", gr.Rows[2].Cells["so_hieu"].Text);
                gr.Rows[1].Delete(false);
                Assert.Equal(2, dt.Rows.Count);

                var uds = new UltraDataSource();
                uds.Band.Columns.AddRange(new object[] { new UltraDataColumn("ma") });
                uds.Rows.Add(new object[] { "X" });
                gr.DataSource = uds;
                Assert.Equal("X", gr.Rows[0].Cells["ma"].Value);
            }
        }

        [Fact]
        public void Checked_combo_value_checks_the_rows_the_reports_read_back()
        {
            var cb = new UltraCombo();
            cb.DataSource = Bang();
            cb.DisplayMember = "so_hieu";
            cb.ValueMember = "so_hieu";
            UltraGridColumn chon = cb.DisplayLayout.Bands[0].Columns.Add();
            chon.Key = "Selected";
            chon.DataType = typeof(bool);
            cb.CheckedListSettings.CheckStateMember = "Selected";
            cb.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            cb.CheckedListSettings.ListSeparator = " / ";

            cb.Value = "B2";
            Assert.Single(cb.CheckedRows);
            Assert.Equal("B2", cb.CheckedRows[0].Cells["so_hieu"].Value);
            cb.Value = "B1 / B2";
            Assert.Equal(2, cb.CheckedRows.Count);
            Assert.Equal("B1 / B2", cb.Value);
        }

        [Fact]
        public void Excel_export_writes_the_grid_rows_under_their_captions()
        {
            string path = Path.Combine(Path.GetTempPath(), "ig_export_test.xlsx");
            var gr = new UltraGrid();
            gr.InitializeLayout += (s, e) =>
            {
                e.Layout.Bands[0].Columns["so_hieu"].Header.Caption = "Số hiệu";
                e.Layout.Bands[0].Columns["kluong"].Hidden = true;
            };
            gr.DataSource = Bang();
            new UltraGridExcelExporter().Export(gr, path);

            using (var wb = new XLWorkbook(path))
            {
                var ws = wb.Worksheet(1);
                Assert.Equal("Số hiệu", ws.Cell(1, 1).GetString());
                Assert.Equal("B1", ws.Cell(2, 1).GetString());
                Assert.Equal("B2", ws.Cell(3, 1).GetString());
                Assert.True(ws.Cell(1, 2).IsEmpty());
            }
            File.Delete(path);
        }
    }
}
