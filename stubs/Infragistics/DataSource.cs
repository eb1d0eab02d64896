// Stand-in for Infragistics (Infragistics.Win.UltraWinDataSource): an in-memory data source with a band
// of columns and rows, as the designers declare it. It keeps its rows in a DataTable, so a grid bound to
// it shows and edits them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>A data source of one band of columns and its rows.</summary>
    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        internal readonly DataTable Table = new DataTable("Band 0");

        public UltraDataSource()
        {
            Band = new UltraDataBand(this, "Band 0");
            Rows = new UltraDataRowsCollection(this);
        }

        public UltraDataSource(IContainer container) : this() { container?.Add(this); }

        public UltraDataBand Band { get; private set; }
        public UltraDataRowsCollection Rows { get; private set; }
        /// <summary>
        /// AllowAdd, AllowDelete and ReadOnly are only stored here. The DataView that GetList hands
        /// to a bound grid keeps its own add, delete and edit settings. Infragistics's data source,
        /// by contrast, applies these three to what a bound control may do.
        /// </summary>
        public bool AllowAdd { get; set; } = true;
        public bool AllowDelete { get; set; } = true;
        public bool ReadOnly { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Clears the columns and rows.</summary>
        public void Reset()
        {
            Table.Rows.Clear();
            Band.Columns.Clear();
        }

        bool IListSource.ContainsListCollection { get { return false; } }
        IList IListSource.GetList() { return Table.DefaultView; }
    }

    /// <summary>The band of a data source: its columns.</summary>
    public class UltraDataBand : KeyedSubObjectBase
    {
        internal UltraDataBand(UltraDataSource source, string key)
        {
            Source = source;
            Key = key;
            Columns = new UltraDataColumnsCollection(this);
        }

        internal UltraDataSource Source { get; private set; }
        public UltraDataColumnsCollection Columns { get; private set; }
    }

    /// <summary>A column of a data source (default type string).</summary>
    public class UltraDataColumn : KeyedSubObjectBase
    {
        private Type dataType = typeof(string);
        internal UltraDataBand Band;

        public UltraDataColumn() { }
        public UltraDataColumn(string key) { Key = key; }

        public Type DataType
        {
            get { return dataType; }
            set
            {
                dataType = value ?? typeof(string);
                var dc = DataColumn;
                if (dc != null && dc.DataType != dataType)
                {
                    if (Band.Source.Table.Rows.Count == 0) dc.DataType = dataType;
                    else Band.Columns.ChangeType(this);
                }
            }
        }

        /// <summary>
        /// DefaultValue reaches the table's column only once, when the column is attached. A value
        /// set after that never gets to the table, so new rows do not take it, unlike the
        /// Infragistics column, whose default applies whenever it is set.
        /// </summary>
        public object DefaultValue { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowDBNull { get; set; } = true;
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }

        internal DataColumn DataColumn
        {
            get { return Band == null || !Band.Source.Table.Columns.Contains(Key) ? null : Band.Source.Table.Columns[Key]; }
        }
    }

    /// <summary>The columns of a band.</summary>
    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>, IEnumerable
    {
        private readonly UltraDataBand band;
        private readonly List<UltraDataColumn> cols = new List<UltraDataColumn>();

        internal UltraDataColumnsCollection(UltraDataBand band) { this.band = band; }

        private DataTable Table { get { return band.Source.Table; } }

        public int Count { get { return cols.Count; } }
        public UltraDataColumn this[int index] { get { return cols[index]; } }
        public UltraDataColumn this[string key] { get { return cols.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); } }

        public bool Exists(string key) { return this[key] != null; }
        public int IndexOf(UltraDataColumn column) { return cols.IndexOf(column); }
        public int IndexOf(string key) { var c = this[key]; return c == null ? -1 : cols.IndexOf(c); }

        public UltraDataColumn Add(string key) { return Add(key, typeof(string)); }

        public UltraDataColumn Add(string key, Type dataType)
        {
            var existing = this[key];
            if (existing != null) return existing;
            var c = new UltraDataColumn(key);
            Attach(c);
            c.DataType = dataType;
            return c;
        }

        public UltraDataColumn Add(UltraDataColumn column) { Attach(column); return column; }

        public void AddRange(object[] range)
        {
            foreach (var o in range)
            {
                if (o is UltraDataColumn c) Attach(c);
                else if (o is string s) Add(s);
            }
        }

        private void Attach(UltraDataColumn c)
        {
            if (this[c.Key] != null) return;
            c.Band = band;
            cols.Add(c);
            if (!Table.Columns.Contains(c.Key))
            {
                var dc = Table.Columns.Add(c.Key, c.DataType);
                if (c.DefaultValue != null) dc.DefaultValue = c.DefaultValue;
            }
        }

        public void Remove(UltraDataColumn column)
        {
            cols.Remove(column);
            if (Table.Columns.Contains(column.Key)) Table.Columns.Remove(column.Key);
        }

        public void Remove(string key) { var c = this[key]; if (c != null) Remove(c); }
        public void RemoveAt(int index) { Remove(cols[index]); }

        public void Clear()
        {
            cols.Clear();
            Table.Rows.Clear();
            Table.Columns.Clear();
        }

        /// <summary>Changes a column's type when the table already holds rows (values converted).</summary>
        internal void ChangeType(UltraDataColumn c)
        {
            var old = Table.Columns[c.Key];
            int ordinal = old.Ordinal;
            // The values wait aside, so the table (and a grid bound to it) gains no column but the new one.
            var values = Table.Rows.Cast<DataRow>().Select(r => r[old]).ToList();
            Table.Columns.Remove(old);
            var dc = Table.Columns.Add(c.Key, c.DataType);
            dc.SetOrdinal(ordinal);
            for (int i = 0; i < values.Count; i++)
            {
                var v = values[i];
                try { Table.Rows[i][dc] = v == DBNull.Value ? DBNull.Value : Convert.ChangeType(v, c.DataType); } catch (Exception) { Table.Rows[i][dc] = DBNull.Value; }
            }
        }

        public IEnumerator<UltraDataColumn> GetEnumerator() { return cols.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return cols.GetEnumerator(); }
    }

    /// <summary>The rows of a data source.</summary>
    public class UltraDataRowsCollection : IEnumerable<UltraDataRow>, IEnumerable
    {
        private readonly UltraDataSource source;
        private readonly Dictionary<DataRow, UltraDataRow> cache = new Dictionary<DataRow, UltraDataRow>();

        internal UltraDataRowsCollection(UltraDataSource source) { this.source = source; }

        public int Count { get { return source.Table.Rows.Count; } }
        public UltraDataRow this[int index] { get { return Wrap(source.Table.Rows[index]); } }

        internal UltraDataRow Wrap(DataRow dr)
        {
            UltraDataRow r;
            if (!cache.TryGetValue(dr, out r)) { r = new UltraDataRow(source, dr); cache[dr] = r; }
            return r;
        }

        /// <summary>Adds an empty row.</summary>
        public UltraDataRow Add()
        {
            var dr = source.Table.NewRow();
            source.Table.Rows.Add(dr);
            return Wrap(dr);
        }

        /// <summary>Adds a row holding the values in column order.</summary>
        public UltraDataRow Add(object[] values)
        {
            var dr = source.Table.NewRow();
            for (int i = 0; i < values.Length && i < source.Table.Columns.Count; i++) dr[i] = Norm(values[i]);
            source.Table.Rows.Add(dr);
            return Wrap(dr);
        }

        public UltraDataRow Add(bool isTemplateAddRow, object[] values) { return Add(values); }

        public UltraDataRow Insert(int index, object[] values)
        {
            var dr = source.Table.NewRow();
            for (int i = 0; i < values.Length && i < source.Table.Columns.Count; i++) dr[i] = Norm(values[i]);
            source.Table.Rows.InsertAt(dr, index);
            return Wrap(dr);
        }

        /// <summary>Rows the designer declares (each with its key/value pairs).</summary>
        public void AddRange(object[] range)
        {
            foreach (var o in range)
            {
                var r = o as UltraDataRow;
                if (r == null) continue;
                var dr = source.Table.NewRow();
                var p = r.PendingPairs;
                for (int i = 0; p != null && i + 1 < p.Length; i += 2)
                {
                    var key = p[i] as string;
                    if (key != null && source.Table.Columns.Contains(key)) dr[key] = Norm(p[i + 1]);
                }
                source.Table.Rows.Add(dr);
                r.Attach(source, dr);
                cache[dr] = r;
            }
        }

        public void Remove(UltraDataRow row) { if (row.DataRow != null) { cache.Remove(row.DataRow); source.Table.Rows.Remove(row.DataRow); } }
        public void RemoveAt(int index) { Remove(this[index]); }

        public void Clear()
        {
            cache.Clear();
            source.Table.Rows.Clear();
        }

        public void SetCount(int count)
        {
            while (Count < count) Add();
            while (Count > count) RemoveAt(Count - 1);
        }

        private static object Norm(object v) { return v ?? DBNull.Value; }

        public IEnumerator<UltraDataRow> GetEnumerator()
        {
            foreach (DataRow dr in source.Table.Rows.Cast<DataRow>().ToList()) yield return Wrap(dr);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A row of a data source: its values by column key or index.</summary>
    public class UltraDataRow
    {
        internal object[] PendingPairs;

        /// <summary>A row as the designer declares it: key/value pairs.</summary>
        public UltraDataRow(object[] keyValuePairs) { PendingPairs = keyValuePairs; }

        internal UltraDataRow(UltraDataSource source, DataRow row) { Attach(source, row); }

        internal void Attach(UltraDataSource source, DataRow row) { Source = source; DataRow = row; PendingPairs = null; }

        internal UltraDataSource Source { get; private set; }
        internal DataRow DataRow { get; private set; }
        public int Index { get { return DataRow == null ? -1 : Source.Table.Rows.IndexOf(DataRow); } }
        public UltraDataBand Band { get { return Source == null ? null : Source.Band; } }
        public object Tag { get; set; }

        public object this[string key]
        {
            get { return GetCellValue(key); }
            set { SetCellValue(key, value); }
        }

        public object this[int index]
        {
            get { return DataRow[index]; }
            set { DataRow[index] = value ?? DBNull.Value; }
        }

        public object this[UltraDataColumn column]
        {
            get { return GetCellValue(column.Key); }
            set { SetCellValue(column.Key, value); }
        }

        public object GetCellValue(string key) { return DataRow[key]; }
        public object GetCellValue(UltraDataColumn column) { return DataRow[column.Key]; }

        public void SetCellValue(string key, object value)
        {
            var dc = DataRow.Table.Columns[key];
            object v = value ?? DBNull.Value;
            if (v != DBNull.Value && !dc.DataType.IsInstanceOfType(v))
            {
                try { v = Convert.ChangeType(v, dc.DataType); } catch (Exception) { if (v is string s && s.Length == 0) v = DBNull.Value; }
            }
            DataRow[key] = v;
        }

        public void SetCellValue(UltraDataColumn column, object value) { SetCellValue(column.Key, value); }
    }
}
