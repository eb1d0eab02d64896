// Replacement for the ExcelDataReader.DataSet package (not served by any registry here): the
// AsDataSet extension that the program calls on an IExcelDataReader. It reads every sheet of the
// workbook, from its first row, into one DataTable each (named after the sheet), one column per
// cell position (DataTable's own names Column1, Column2 ...), empty cells as DBNull. No
// configuration is taken: the program's callers pass none.
using System;
using System.Collections.Generic;
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        /// <summary>Reads all sheets of the workbook into a DataSet, from the start, whatever the reader had already read.</summary>
        public static DataSet AsDataSet(this IExcelDataReader self)
        {
            self.Reset();
            DataSet ds = new DataSet();
            do
            {
                List<object[]> rows = new List<object[]>();
                int width = 0;
                while (self.Read())
                {
                    object[] values = new object[self.FieldCount];
                    for (int i = 0; i < values.Length; i++) values[i] = self.GetValue(i) ?? DBNull.Value;
                    width = Math.Max(width, values.Length);
                    rows.Add(values);
                }

                DataTable table = new DataTable(TableName(ds, self.Name));
                for (int c = 0; c < width; c++) table.Columns.Add(null, typeof(object));
                foreach (object[] values in rows)
                {
                    DataRow row = table.NewRow();
                    for (int c = 0; c < width; c++) row[c] = c < values.Length ? values[c] : DBNull.Value;
                    table.Rows.Add(row);
                }
                ds.Tables.Add(table);
            } while (self.NextResult());
            return ds;
        }

        /// <summary>The sheet's name, or a new one where the sheet has none or its name is taken.</summary>
        private static string TableName(DataSet ds, string name)
        {
            if (!string.IsNullOrEmpty(name) && !ds.Tables.Contains(name)) return name;
            string b = string.IsNullOrEmpty(name) ? "Sheet" : name;
            int n = ds.Tables.Count + 1;
            while (ds.Tables.Contains(b + n)) n++;
            return b + n;
        }
    }
}
