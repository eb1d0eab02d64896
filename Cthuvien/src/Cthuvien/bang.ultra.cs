using System;
using System.Data;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Cthuvien
{
    /// <summary>Tables into the grids' data sources, and out to Excel.</summary>
    public static partial class bang
    {
        /// <summary>The rows of b_dt in place of the data source's rows (see bang_ultra with b_them).</summary>
        public static void bang_ultra(ref UltraDataSource b_ds, DataTable b_dt)
        {
            bang_ultra(ref b_ds, b_dt, 0);
        }

        /// <summary>
        /// Fills a grid's data source from b_dt: the columns the source lacks are added (those it
        /// has, as a designer declares them, stay), then the rows of b_dt, by column name, take the
        /// place of the source's rows, or with b_them 1 are added after them.
        /// </summary>
        public static void bang_ultra(ref UltraDataSource b_ds, DataTable b_dt, int b_them)
        {
            foreach (DataColumn b_c in b_dt.Columns)
                if (!b_ds.Band.Columns.Exists(b_c.ColumnName)) b_ds.Band.Columns.Add(b_c.ColumnName, b_c.DataType);
            if (b_them != 1) b_ds.Rows.Clear();
            foreach (DataRow b_dr in b_dt.Rows)
            {
                if (b_dr.RowState == DataRowState.Deleted) continue;
                UltraDataRow b_h = b_ds.Rows.Add();
                foreach (DataColumn b_c in b_dt.Columns) b_h.SetCellValue(b_c.ColumnName, b_dr[b_c]);
            }
        }

        /// <summary>Adds the rows of b_dt after those of the grid b_gr shows (its pending edit is kept first).</summary>
        public static void bang_ultra(ref UltraDataSource b_ds, DataTable b_dt, UltraGrid b_gr)
        {
            if (b_gr != null) b_gr.UpdateData();
            bang_ultra(ref b_ds, b_dt, 1);
        }

        /// <summary>As bang_ultra, with the source's columns made those of b_dt, all and only them.</summary>
        public static void bang_ultra_all(ref UltraDataSource b_ds, DataTable b_dt, int b_them)
        {
            b_ds.Reset();
            bang_ultra(ref b_ds, b_dt, b_them);
        }

        /// <summary>Shows the table in Excel: the column names in row 1, the rows from row 2.</summary>
        public static void Excel_FromDataTable(DataTable b_dt)
        {
            Microsoft.Office.Interop.Excel.Application b_excel = new Microsoft.Office.Interop.Excel.Application();
            b_excel.Application.Workbooks.Add(true);
            for (int b_j = 0; b_j < b_dt.Columns.Count; b_j++)
                b_excel.Cells[1, b_j + 1] = b_dt.Columns[b_j].ColumnName;
            for (int b_i = 0; b_i < b_dt.Rows.Count; b_i++)
                for (int b_j = 0; b_j < b_dt.Columns.Count; b_j++)
                    b_excel.Cells[b_i + 2, b_j + 1] = b_dt.Rows[b_i][b_j];
            b_excel.Visible = true;
            ((Microsoft.Office.Interop.Excel.Worksheet)b_excel.ActiveSheet).Activate();
        }
    }
}
