// Stand-in for Infragistics (Infragistics.Win.UltraWinGrid): layout, bands, columns, rows, cells,
// selection and summaries of the grid. Designer-set layout settings are plain properties; columns,
// rows and cells read and write the grid's bound data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The grid's layout: bands and the designer-set display settings.</summary>
    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            Override = new UltraGridOverride();
            GroupByBox = new GroupByBox();
            EmptyRowSettings = new EmptyRowSettings();
            AddNewBox = new AddNewBox();
            Appearance = new Appearance();
            CaptionAppearance = new Appearance();
        }

        public UltraGridLayout() : this(null) { }

        internal UltraGridBase Grid { get; private set; }
        public UltraGridBase Control { get { return Grid; } }
        public BandsCollection Bands { get; private set; }
        public BandsCollection BandsSerializer { get { return Bands; } }
        public UltraGridOverride Override { get; private set; }
        public GroupByBox GroupByBox { get; private set; }
        public EmptyRowSettings EmptyRowSettings { get; private set; }
        public AddNewBox AddNewBox { get; private set; }
        public Appearance Appearance { get; set; }
        public Appearance CaptionAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public Scrollbars Scrollbars { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public int MaxColScrollRegions { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public LoadStyle LoadStyle { get; set; }
        public Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; } = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
        public int InterBandSpacing { get; set; }
        public Color RowConnectorColor { get; set; }
        public UltraGridRowsCollection Rows { get { return Grid == null ? null : Grid.Rows; } }
        public UltraGridRow ActiveRow { get { return Grid == null ? null : Grid.ActiveRow; } set { if (Grid != null) Grid.ActiveRow = value; } }
        public UltraGridCell ActiveCell { get { return Grid == null ? null : Grid.ActiveCell; } set { if (Grid != null) Grid.ActiveCell = value; } }
        public bool AutoFitColumns { get { return AutoFitStyle == AutoFitStyle.ResizeAllColumns; } set { AutoFitStyle = value ? AutoFitStyle.ResizeAllColumns : AutoFitStyle.None; } }
        /// <summary>
        /// Does nothing in this stub; the Infragistics layout resizes the columns to fit their
        /// header and cell content here.
        /// </summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType type) { }
    }

    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }

    /// <summary>Designer-set display defaults of a layout or band.</summary>
    public class UltraGridOverride
    {
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance RowAlternateAppearance { get; set; } = new Appearance();
        public Appearance RowSelectorAppearance { get; set; } = new Appearance();
        public Appearance SelectedRowAppearance { get; set; } = new Appearance();
        public Appearance SelectedCellAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance FilterRowAppearance { get; set; } = new Appearance();
        public Appearance FilterCellAppearance { get; set; } = new Appearance();
        public Appearance SummaryValueAppearance { get; set; } = new Appearance();
        public Appearance SummaryFooterAppearance { get; set; } = new Appearance();
        public Appearance SummaryFooterCaptionAppearance { get; set; } = new Appearance();
        public Appearance FixedHeaderAppearance { get; set; } = new Appearance();
        public Appearance EditCellAppearance { get; set; } = new Appearance();
        public HeaderStyle HeaderStyle { get; set; }
        public int CellPadding { get; set; }
        public int CellSpacing { get; set; }
        public int CardSpacing { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public TipStyle TipStyleScroll { get; set; }
        public TipStyle TipStyleCell { get; set; }
        public RowSizing RowSizing { get; set; }
        public FixedRowSortOrder FixedRowSortOrder { get; set; }
        public FixedRowIndicator FixedRowIndicator { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public RowFilterAction RowFilterAction { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public int DefaultRowHeight { get; set; }
        public int DefaultColWidth { get; set; }
        public int MinRowHeight { get; set; }
        public int RowSelectorWidth { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
    }

    public enum AllowAddNew { Default, Yes, No, TemplateOnTop, TemplateOnBottom, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum RowSelectorNumberStyle { Default, None, DataRowIndex, RowIndex, VisibleIndex, ListIndex }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public string Prompt { get; set; }
    }

    public class EmptyRowSettings
    {
        public bool ShowEmptyRows { get; set; }
        public EmptyRowStyle Style { get; set; }
    }

    public class AddNewBox
    {
        public Color ButtonConnectorColor { get; set; }
        public bool Hidden { get; set; } = true;
        public Appearance Appearance { get; set; } = new Appearance();
    }

    /// <summary>The bands of a layout; band 0 is the bound table.</summary>
    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly UltraGridLayout layout;
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();

        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

        public int Count { get { return bands.Count; } }
        public UltraGridBand this[int index] { get { if (index == 0) EnsureBand0(); return bands[index]; } }
        public UltraGridBand this[string key] { get { return bands.FirstOrDefault(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)); } }

        /// <summary>Adds a band the designer declares.</summary>
        public void Add(UltraGridBand band)
        {
            band.Layout = layout;
            if (band.ParentIndex < 0 && bands.Count > 0)
            {
                // The designer's root band takes the place of the one made when the data was bound.
                band.Index = 0;
                bands[0] = band;
                layout.Grid?.Rebind();
                return;
            }
            band.Index = bands.Count;
            bands.Add(band);
        }

        public void AddRange(UltraGridBand[] range) { foreach (var b in range) Add(b); }
        public void Clear() { bands.Clear(); }

        internal UltraGridBand EnsureBand0()
        {
            if (bands.Count == 0) Add(new UltraGridBand("Band 0", -1));
            return bands[0];
        }

        public IEnumerator<UltraGridBand> GetEnumerator() { return bands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return bands.GetEnumerator(); }
    }

    /// <summary>A band: the columns of one list of the data source.</summary>
    public class UltraGridBand : KeyedSubObjectBase
    {
        public UltraGridBand() : this("Band 0", -1) { }

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            ParentIndex = parentIndex;
            Columns = new UltraGridColumnsCollection(this);
            Override = new UltraGridOverride();
            Summaries = new SummarySettingsCollection(this);
            SortedColumns = new SortedColumnsCollection();
            Header = new BandHeader();
        }

        internal UltraGridLayout Layout { get; set; }
        public int ParentIndex { get; private set; }
        public int Index { get; internal set; }
        public UltraGridColumnsCollection Columns { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public SummarySettingsCollection Summaries { get; private set; }
        public SortedColumnsCollection SortedColumns { get; private set; }
        public BandHeader Header { get; private set; }
        public string SummaryFooterCaption { get; set; }
        public bool Hidden { get; set; }
        public bool HeaderVisible { get; set; }
        public bool ColHeadersVisible { get; set; } = true;
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public bool UseRowLayout { get; set; }
        public bool CardView { get; set; }
        public int ColHeaderLines { get; set; } = 1;
        public UltraGridLayout LayoutObject { get { return Layout; } }
        public bool AutoPreviewEnabled { get; set; }
        public bool GroupHeadersVisible { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public int LevelCount { get; set; } = 1;
        public DefaultableBoolean AddButtonCaption { get; set; }
        public string AddButtonToolTipText { get; set; }

        public bool OutlookGroupBy
        {
            get { return Layout != null && Layout.ViewStyleBand == ViewStyleBand.OutlookGroupBy; }
        }

        /// <summary>Matches the columns with the bound list's properties (adding those the designer did not declare).</summary>
        internal void BindTo(BoundList bound)
        {
            foreach (UltraGridColumn c in Columns) c.Property = null;
            if (bound == null) return;
            foreach (PropertyDescriptor p in bound.Properties)
            {
                if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(string) && p.PropertyType != typeof(byte[])) continue;
                var col = Columns.Exists(p.Name) ? Columns[p.Name] : Columns.AddBound(p.Name);
                col.Property = p;
            }
            // Bound columns first, in the list's order; designer columns without data keep their place after.
            Columns.Reorder(bound.Properties);
        }
    }

    public class BandHeader
    {
        public string Caption { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    /// <summary>The columns of a band, by key or index.</summary>
    public class UltraGridColumnsCollection : IEnumerable<UltraGridColumn>, IEnumerable
    {
        private readonly UltraGridBand band;
        private List<UltraGridColumn> cols = new List<UltraGridColumn>();

        internal UltraGridColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return cols.Count; } }
        public UltraGridColumn this[int index] { get { return cols[index]; } }

        public UltraGridColumn this[string key]
        {
            get
            {
                var c = Find(key);
                if (c == null) throw new ArgumentException("Key not found: " + key, "key");
                return c;
            }
        }

        private UltraGridColumn Find(string key)
        {
            foreach (var c in cols) if (string.Equals(c.Key, key, StringComparison.Ordinal)) return c;
            foreach (var c in cols) if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public bool Exists(string key) { return key != null && Find(key) != null; }
        public int IndexOf(string key) { var c = Find(key); return c == null ? -1 : cols.IndexOf(c); }
        public int IndexOf(UltraGridColumn column) { return cols.IndexOf(column); }

        /// <summary>Adds an unbound column with a new key.</summary>
        public UltraGridColumn Add()
        {
            int n = cols.Count;
            while (Exists("Column " + n)) n++;
            return Add("Column " + n);
        }

        /// <summary>Adds an unbound column (the grid keeps its values per row).</summary>
        public UltraGridColumn Add(string key)
        {
            if (Exists(key)) return this[key];
            var c = new UltraGridColumn(key);
            Attach(c);
            band.Layout?.Grid?.RefreshDisplay();
            return c;
        }

        public UltraGridColumn Add(string key, string caption)
        {
            var c = Add(key);
            c.Header.Caption = caption;
            return c;
        }

        internal UltraGridColumn AddBound(string key)
        {
            var c = new UltraGridColumn(key);
            Attach(c);
            return c;
        }

        private void Attach(UltraGridColumn c)
        {
            c.Band = band;
            c.Index = cols.Count;
            cols.Add(c);
        }

        /// <summary>Columns the designer declares.</summary>
        public void AddRange(object[] range)
        {
            foreach (var o in range)
            {
                var c = o as UltraGridColumn;
                if (c == null) continue;
                var old = Find(c.Key);
                if (old != null) cols.Remove(old);
                Attach(c);
            }
            Reindex();
        }

        public void Remove(string key) { var c = Find(key); if (c != null) { cols.Remove(c); Reindex(); } }
        public void Remove(UltraGridColumn column) { cols.Remove(column); Reindex(); }

        /// <summary>Drops the columns that hold no data of the source.</summary>
        public void ClearUnbound()
        {
            cols.RemoveAll(c => !c.IsBound);
            Reindex();
            band.Layout?.Grid?.RefreshDisplay();
        }

        internal void Reorder(PropertyDescriptorCollection props)
        {
            var order = new List<UltraGridColumn>();
            foreach (PropertyDescriptor p in props) { var c = Find(p.Name); if (c != null && !order.Contains(c)) order.Add(c); }
            foreach (var c in cols) if (!order.Contains(c)) order.Add(c);
            cols = order;
            Reindex();
        }

        private void Reindex() { for (int i = 0; i < cols.Count; i++) cols[i].Index = i; }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return cols.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return cols.GetEnumerator(); }
    }

    /// <summary>Base of the column and band headers.</summary>
    public class HeaderBase
    {
        public string Caption { get; set; }
        public int VisiblePosition { get; set; } = -1;
        public Appearance Appearance { get; set; } = new Appearance();
        public TextOrientationInfo TextOrientation { get; set; }
        public HeaderCheckBoxAlignment CheckBoxAlignment { get; set; }
        public HeaderCheckBoxVisibility CheckBoxVisibility { get; set; }
        public HeaderCheckBoxSynchronization CheckBoxSynchronization { get; set; }
        public string ToolTipText { get; set; }
        public bool Fixed { get; set; }
        public UltraGridColumn Column { get; internal set; }
        public UltraGridBand Band { get { return Column == null ? null : Column.Band; } }
        public void SetHeaderCheckedState(UltraGridRowsCollection rows, bool check)
        {
            if (Column == null || rows == null) return;
            foreach (UltraGridRow r in rows) r.Cells[Column.Key].Value = check;
        }
    }

    /// <summary>Where a column stands in a row layout (plain designer settings).</summary>
    public class RowLayoutColumnInfo
    {
        // -1 when not set (the item goes after those before it).
        public int OriginX { get; set; } = -1;
        public int OriginY { get; set; } = -1;
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }
        public LabelPosition LabelPosition { get; set; }
        public int LabelSpan { get; set; }
    }

    /// <summary>A column of a band: a property of the bound list, or an unbound column.</summary>
    public class UltraGridColumn : KeyedSubObjectBase
    {
        private string format;
        private bool hidden;
        private int width;
        private Activation activation = Activation.AllowEdit;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new HeaderBase { Column = this };
            CellAppearance = new Appearance();
            CellButtonAppearance = new Appearance();
            FilterCellAppearance = new Appearance();
            RowLayoutColumnInfo = new RowLayoutColumnInfo();
        }

        public UltraGridColumn(string key, int index) : this(key) { }
        public UltraGridColumn(string key, int index, string valueListKey) : this(key) { ValueListKey = valueListKey; }
        public UltraGridColumn(string key, int index, string valueListKey, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key) { ValueListKey = valueListKey; SortIndicator = sortIndicator; this.hidden = hidden; }
        internal string ValueListKey;
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            ValueList = valueList;
            SortIndicator = sortIndicator;
            this.hidden = hidden;
        }

        internal PropertyDescriptor Property;
        internal bool IsBound { get { return Property != null; } }
        public UltraGridBand Band { get; internal set; }
        public int Index { get; internal set; }
        public HeaderBase Header { get; private set; }
        public Appearance CellAppearance { get; set; }
        public Appearance CellButtonAppearance { get; set; }
        public Appearance FilterCellAppearance { get; set; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; private set; }
        public string Format { get { return format; } set { format = value; Refresh(); } }
        public bool Hidden { get { return hidden; } set { hidden = value; Refresh(); } }
        public int Width { get { return width; } set { width = value; Refresh(); } }
        public Activation CellActivation { get { return activation; } set { activation = value; Refresh(); } }
        public SortIndicator SortIndicator { get; set; }
        public char PromptChar { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public MaskMode MaskDataMode { get; set; }
        public MaskMode MaskClipMode { get; set; }
        public string MaskInput { get; set; }
        public string ForceApplyResources { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public object EditorComponent { get; set; }
        public object EditorControl { get { return EditorComponent; } set { EditorComponent = value; } }
        public object DefaultCellValue { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public ColumnStyle Style { get { return style; } set { style = value; Refresh(); } }
        private ColumnStyle style;
        public override string Key { get { return base.Key; } set { base.Key = value; Refresh(); } }
        public DefaultableBoolean IgnoreMultiCellOperation { get; set; }
        public object ValueList { get; set; }

        /// <summary>The list the cells pick from: the value list, or a drop-down grid used as the column's editor.</summary>
        internal object PickList { get { return ValueList ?? (EditorComponent as UltraDropDownBase); } }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int MaxLength { get; set; }
        public string NullText { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public bool Nullable { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public DefaultableBoolean TabStop { get; set; }
        public bool IsReadOnly { get { return activation != Activation.AllowEdit || (Property != null && Property.IsReadOnly); } }

        public Type DataType
        {
            get { return Property != null ? Property.PropertyType : (dataType ?? typeof(string)); }
            set { dataType = value; Refresh(); }
        }
        private Type dataType;

        /// <summary>The text a value list (drop-down rows or items) shows for a value, or null.</summary>
        internal static string DisplayTextOf(object valueList, object value)
        {
            if (value == null || value == DBNull.Value) return null;
            if (valueList is UltraDropDownBase dd)
            {
                var r = dd.FindRowByValue(value);
                return r == null ? null : dd.DisplayOf(r);
            }
            if (valueList is ValueList vl)
                foreach (var i in vl.ValueListItems)
                    if (i.DataValue != null && i.DataValue.ToString() == value.ToString()) return i.DisplayText;
            return null;
        }

        /// <summary>
        /// Both overloads do nothing in this stub, whereas Infragistics resizes the column to fit
        /// its header and cell text.
        /// </summary>
        public void PerformAutoResize() { }
        public void PerformAutoResize(PerformAutoSizeType type) { }

        private void Refresh() { Band?.Layout?.Grid?.RefreshDisplay(); }
    }

    /// <summary>The rows of the grid: the items of the bound list, in its order.</summary>
    public class UltraGridRowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private readonly UltraGridBase grid;

        internal UltraGridRowsCollection(UltraGridBase grid, UltraGridRow parent) { this.grid = grid; }

        public int Count { get { return grid.ListCount; } }
        public UltraGridRow this[int index]
        {
            get
            {
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index");
                return grid.RowAt(index);
            }
        }

        /// <summary>
        /// Always band 0 in this stub, so every rows collection reports the root band; in
        /// Infragistics a child rows collection reports its own band.
        /// </summary>
        public UltraGridBand Band { get { return grid.DisplayLayout.Bands[0]; } }
        /// <summary>
        /// Both counts equal Count in this stub, so rows marked Hidden are still counted, unlike
        /// Infragistics, where the visible and filtered-in counts leave out hidden and filtered-out
        /// rows.
        /// </summary>
        public int VisibleRowCount { get { return Count; } }
        public int FilteredInRowCount { get { return Count; } }
        public UltraGridRow[] All { get { return this.ToArray(); } }

        public UltraGridRow GetRowWithListIndex(int index) { return grid.RowAt(index); }
        public int IndexOf(UltraGridRow row) { return grid.IndexOf(row); }

        /// <summary>Sizes the rows to their text (the display does this itself).</summary>
        public void AutoFit() { }
        /// <summary>
        /// Ignores the action in this stub and only repaints; Infragistics fires InitializeRow for
        /// FireInitializeRow and reloads the data for ReloadData.
        /// </summary>
        public void Refresh(RefreshRow action) { grid.RefreshDisplay(); }
        /// <summary>
        /// Expanding and collapsing do nothing in this stub, whose rows never have children;
        /// Infragistics expands or collapses child and group-by rows, recursively when asked.
        /// </summary>
        public void ExpandAll(bool recursive) { }
        public void CollapseAll(bool recursive) { }

        public UltraGridRow[] GetFilteredInNonGroupByRows() { return this.ToArray(); }
        public UltraGridRow[] GetAllNonGroupByRows() { return this.ToArray(); }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            int n = Count;
            for (int i = 0; i < n && i < grid.ListCount; i++) yield return grid.RowAt(i);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public enum RefreshRow { RefreshDisplay, FireInitializeRow, ReloadData }

    /// <summary>A row of the grid: one item of the bound list.</summary>
    public class UltraGridRow
    {
        internal readonly UltraGridBase grid;
        internal readonly object key;
        internal object item;
        internal int index;
        internal readonly Dictionary<string, object> unbound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private bool selected;
        private CellsCollection cells;

        internal UltraGridRow(UltraGridBase grid, UltraGridBand band, object key)
        {
            this.grid = grid;
            this.key = key;
            Appearance = new Appearance();
            RowSelectorAppearance = new Appearance();
            CellAppearance = new Appearance();
        }

        /// <summary>
        /// Always band 0 in this stub; in Infragistics a row reports the band it belongs to, which
        /// for a child row is a child band.
        /// </summary>
        public UltraGridBand Band { get { return grid.DisplayLayout.Bands[0]; } }
        public CellsCollection Cells { get { return cells ?? (cells = new CellsCollection(this)); } }
        internal bool HasCells { get { return cells != null; } }
        public int Index { get { return grid.IndexOf(this); } }
        /// <summary>
        /// ListIndex and VisibleIndex both equal Index in this stub; in Infragistics they can
        /// differ from it once rows are sorted, grouped, hidden or filtered.
        /// </summary>
        public int ListIndex { get { return Index; } }
        public int VisibleIndex { get { return Index; } }
        public object ListObject { get { return item; } }
        public Appearance Appearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public bool Hidden { get; set; }
        public bool Expanded { get; set; } = true;
        /// <summary>
        /// These flags are fixed in this stub: every row is a data row with no group-by, filter or
        /// add-row state, unlike Infragistics, where they follow the row's kind and state.
        /// </summary>
        public bool IsDataRow { get { return true; } }
        public bool IsGroupByRow { get { return false; } }
        public bool IsFilteredOut { get { return false; } }
        public bool IsAddRow { get { return false; } }
        public bool IsActiveRow { get { return grid.ActiveRow == this; } }
        /// <summary>
        /// Always null in this stub; in Infragistics a row of a child band returns the row it sits
        /// under.
        /// </summary>
        public UltraGridRow ParentRow { get { return null; } }
        public int Height { get; set; }
        public string Description { get; set; }
        public object Tag { get; set; }
        public bool Fixed { get; set; }
        public bool DataChanged { get { return item is DataRowView v && (v.IsEdit || v.Row.RowState != DataRowState.Unchanged); } }
        public UltraGridBase Grid { get { return grid; } }

        public bool HasNextSibling() { int i = Index; return i >= 0 && i + 1 < grid.ListCount; }
        public bool HasPrevSibling() { return Index > 0; }
        public bool HasNextSibling(bool spanBands) { return HasNextSibling(); }
        /// <summary>
        /// Never reports children in this stub; in Infragistics it is true when the row has rows in
        /// a child band.
        /// </summary>
        public bool HasChild() { return false; }
        public bool HasChild(bool includeHidden) { return false; }

        public UltraGridRow GetSibling(SiblingRow which)
        {
            int i = Index;
            switch (which)
            {
                case SiblingRow.First: return grid.ListCount > 0 ? grid.RowAt(0) : null;
                case SiblingRow.Last: return grid.ListCount > 0 ? grid.RowAt(grid.ListCount - 1) : null;
                case SiblingRow.Next: return i + 1 < grid.ListCount ? grid.RowAt(i + 1) : null;
                case SiblingRow.Previous: return i > 0 ? grid.RowAt(i - 1) : null;
            }
            return null;
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                selected = value;
                if (value) grid.Selected.Rows.AddInternal(this); else grid.Selected.Rows.RemoveInternal(this);
                grid.ShowSelection();
            }
        }

        internal void SetSelectedSilently(bool value) { selected = value; }

        public bool Activate() { grid.ActiveRow = this; return true; }

        /// <summary>Deletes the row's item from the bound data.</summary>
        public bool Delete() { return Delete(true); }

        public bool Delete(bool displayPrompt)
        {
            var ug = grid as UltraGrid;
            if (ug != null)
            {
                var e = new BeforeRowsDeletedEventArgs(new[] { this }, displayPrompt);
                ug.OnBeforeRowsDeleted(e);
                if (e.Cancel) return false;
                if (e.DisplayPromptMsg && MessageBox.Show("Delete the selected row?", "Delete", MessageBoxButtons.YesNo) != DialogResult.Yes) return false;
            }
            if (selected) Selected = false;
            if (item is DataRowView v) v.Row.Delete();
            else if (grid.bound != null && !grid.bound.List.IsReadOnly && !grid.bound.List.IsFixedSize) grid.bound.List.Remove(item);
            ug?.OnAfterRowsDeleted(EventArgs.Empty);
            return true;
        }

        /// <summary>Writes pending edits of the row to its data.</summary>
        public bool Update()
        {
            if (item is DataRowView v && v.IsEdit) v.EndEdit();
            return true;
        }

        public void CancelUpdate() { if (item is DataRowView v && v.IsEdit) v.CancelEdit(); }
        public void Refresh() { grid.RefreshDisplay(); }
        public void Refresh(RefreshRow action)
        {
            if (action == RefreshRow.FireInitializeRow) grid.OnInitializeRow(new InitializeRowEventArgs(this, true));
            grid.RefreshDisplay();
        }

        public UIElement GetUIElement() { return new UIElement(this); }

        internal object GetValue(string column)
        {
            UltraGridColumn col = null;
            if (Band.Columns.Exists(column))
            {
                col = Band.Columns[column];
                if (col.Property != null) return col.Property.GetValue(item);
            }
            object v;
            if (unbound.TryGetValue(column, out v)) return v;
            // An unbound cell not yet written holds the column's default, else DBNull as an empty database value does.
            return col != null && col.DefaultCellValue != null ? col.DefaultCellValue : DBNull.Value;
        }
    }

    public enum SiblingRow { First, Last, Next, Previous }

    /// <summary>The cells of a row by column key or index; also the cells of a multi-cell operation.</summary>
    public class CellsCollection : IEnumerable<UltraGridCell>, IEnumerable
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal readonly List<UltraGridCell> List = new List<UltraGridCell>();
        private readonly Dictionary<UltraGridCell, object> newValues = new Dictionary<UltraGridCell, object>();

        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public UltraGridCell this[string key] { get { return this[row.Band.Columns[key]]; } }
        public UltraGridCell this[int index] { get { return row == null ? List[index] : this[row.Band.Columns[index]]; } }

        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell c;
                if (!cells.TryGetValue(column, out c)) { c = new UltraGridCell(row, column); cells[column] = c; }
                return c;
            }
        }

        public int Count { get { return row == null ? List.Count : row.Band.Columns.Count; } }
        public bool Exists(string key) { return row != null && row.Band.Columns.Exists(key); }

        // Multi-cell operation support (the cells a paste touches and their new values).
        internal void AddCell(UltraGridCell cell, object newValue) { List.Add(cell); newValues[cell] = newValue; }
        internal object NewValue(UltraGridCell cell) { object v; return newValues.TryGetValue(cell, out v) ? v : null; }
        public int RowCount { get { return List.Select(c => c.Row).Distinct().Count(); } }
        public int ColumnCount { get { return List.Select(c => c.Column).Distinct().Count(); } }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            if (row == null) return List.GetEnumerator();
            return row.Band.Columns.Select(c => this[c]).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A cell: reads and writes the value of its column in its row's data.</summary>
    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
            Appearance = new Appearance();
            ButtonAppearance = new Appearance();
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public UltraGridBand Band { get { return Column.Band; } }
        public Appearance Appearance { get; set; }
        public Appearance ButtonAppearance { get; set; }
        public Activation Activation { get; set; } = Activation.AllowEdit;
        public ColumnStyle Style { get; set; }
        public object ValueList { get; set; }
        public string ToolTipText { get; set; }
        public object Tag { get; set; }
        public bool Hidden { get; set; }
        /// <summary>
        /// A plain flag in this stub: setting it does not add the cell to the grid's
        /// Selected.Cells, which reads the display's selection, whereas in Infragistics selecting a
        /// cell adds it there.
        /// </summary>
        public bool Selected { get; set; }
        public bool IsInEditMode { get { return Row.grid.TypedText(this) != null; } }
        public bool IsActiveCell { get { return Row.grid.ActiveCell == this; } }
        public object EditorComponent { get; set; }
        public object OriginalValue { get { return Row.GetValue(Column.Key); } }
        /// <summary>
        /// Always false in this stub; in Infragistics it reports whether the cell's value has been
        /// edited since it was last committed.
        /// </summary>
        public bool DataChanged { get { return false; } }

        /// <summary>
        /// The cell's value in the bound data (DBNull for an empty database value); while the cell is in edit
        /// mode, what is being typed (of the column's type where it reads as one).
        /// </summary>
        public object Value
        {
            get
            {
                var typed = Row.grid.TypedText(this);
                if (typed == null) return Row.GetValue(Column.Key);
                var t = System.Nullable.GetUnderlyingType(Column.DataType) ?? Column.DataType;
                return t == typeof(string) || t == typeof(object) ? typed : ConvertTo(typed, t);
            }
            set
            {
                var p = Column.Property;
                if (p != null)
                {
                    object v = value;
                    var t = System.Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    if (Row.item is DataRowView drv)
                    {
                        if (v == null) v = DBNull.Value;
                        if (v != DBNull.Value && !t.IsInstanceOfType(v)) v = ConvertTo(v, t);
                        drv.Row[Column.Key] = v;
                    }
                    else
                    {
                        if (v == DBNull.Value) v = null;
                        if (v != null && !t.IsInstanceOfType(v)) v = ConvertTo(v, t);
                        p.SetValue(Row.item, v);
                    }
                }
                else Row.unbound[Column.Key] = value;
                Row.grid.CellValueWritten(this);
            }
        }

        private static object ConvertTo(object v, Type t)
        {
            if (v is string s && s.Length == 0 && t != typeof(string)) return DBNull.Value;
            try { return Convert.ChangeType(v, t, System.Globalization.CultureInfo.CurrentCulture); }
            catch (Exception) { return v; }
        }

        /// <summary>The value as the grid shows it (with the column's format); in edit mode, what is being typed.</summary>
        public string Text
        {
            get
            {
                var typed = Row.grid.TypedText(this);
                if (typed != null) return UltraGridColumn.DisplayTextOf(Column.PickList, typed) ?? typed;
                var v = Row.GetValue(Column.Key);
                if (v == null || v == DBNull.Value) return "";
                var shown = UltraGridColumn.DisplayTextOf(Column.PickList, v);
                if (shown != null) return shown;
                if (!string.IsNullOrEmpty(Column.Format) && v is IFormattable f) return f.ToString(Column.Format, System.Globalization.CultureInfo.CurrentCulture);
                return v.ToString();
            }
        }

        /// <summary>
        /// Ignores the mask mode in this stub and returns Text; Infragistics applies the mode to
        /// choose which literals and prompt characters appear in the text.
        /// </summary>
        public string GetText(MaskMode mode) { return Text; }

        public bool Activate() { Row.grid.ActiveCell = this; return true; }
        /// <summary>
        /// Does nothing in this stub; in Infragistics it discards the pending edit and restores the
        /// cell's value.
        /// </summary>
        public void CancelUpdate() { }
        public void Refresh() { Row.grid.RefreshDisplay(); }
        /// <summary>The cell's element, its Rect where the grid draws the cell; null for a cell not drawn (none, or of a hidden column).</summary>
        public UIElement GetUIElement() { var b = Row.grid.CellBounds(this); return b.Width == 0 ? null : new UIElement(this) { Rect = b }; }
        public UIElement GetUIElement(object rowScrollRegion, object colScrollRegion) { return GetUIElement(); }
        /// <summary>
        /// Ignores storeInUndo in this stub; in Infragistics a true value records the change so
        /// that an Undo can revert it.
        /// </summary>
        public void SetValue(object value, bool storeInUndo) { Value = value; }
    }

    /// <summary>What is selected in the grid.</summary>
    public class Selected
    {
        internal Selected(UltraGridBase grid)
        {
            Rows = new SelectedRowsCollection(grid);
            Cells = new SelectedCellsCollection(grid);
            Columns = new SelectedColsCollection();
        }

        public SelectedRowsCollection Rows { get; private set; }
        public SelectedCellsCollection Cells { get; private set; }
        public SelectedColsCollection Columns { get; private set; }
    }

    /// <summary>The selected rows, in grid order.</summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private readonly UltraGridBase grid;
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();

        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }

        private List<UltraGridRow> Live()
        {
            rows.RemoveAll(r => grid.IndexOf(r) < 0);
            rows.Sort((a, b) => grid.IndexOf(a).CompareTo(grid.IndexOf(b)));
            return rows;
        }

        public int Count { get { return Live().Count; } }
        public UltraGridRow this[int index] { get { return Live()[index]; } }
        public void Add(UltraGridRow row) { row.Selected = true; }
        public void AddRange(UltraGridRow[] range) { foreach (var r in range) r.SetSelectedSilently(true); foreach (var r in range) AddInternal(r); grid.ShowSelection(); }
        public void Remove(UltraGridRow row) { row.Selected = false; }
        public void Clear() { foreach (var r in rows.ToArray()) r.SetSelectedSilently(false); rows.Clear(); grid.ShowSelection(); }
        public bool Contains(UltraGridRow row) { return rows.Contains(row); }
        public UltraGridRow[] All { get { return Live().ToArray(); } }

        internal void AddInternal(UltraGridRow r) { if (!rows.Contains(r)) rows.Add(r); }
        internal void RemoveInternal(UltraGridRow r) { rows.Remove(r); }

        /// <summary>Takes the rows the user selected in the display.</summary>
        internal void SyncFromDisplay()
        {
            var ug = grid as UltraGrid;
            if (ug == null) return;
            foreach (var r in rows) r.SetSelectedSilently(false);
            rows.Clear();
            foreach (int i in ug.DisplaySelectedRowIndexes())
            {
                if (i >= grid.ListCount) continue;
                var r = grid.RowAt(i);
                r.SetSelectedSilently(true);
                rows.Add(r);
            }
        }

        public IEnumerator<UltraGridRow> GetEnumerator() { return Live().ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SelectedCellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridBase grid;
        internal SelectedCellsCollection(UltraGridBase grid) { this.grid = grid; }

        private List<UltraGridCell> Cells()
        {
            var list = new List<UltraGridCell>();
            var ug = grid as UltraGrid;
            if (ug == null) return list;
            foreach (DataGridViewCell c in ug.view.SelectedCells) { var cell = ug.CellOf(c); if (cell != null) list.Add(cell); }
            return list;
        }

        public int Count { get { return Cells().Count; } }
        public UltraGridCell this[int index] { get { return Cells()[index]; } }
        public void Clear() { (grid as UltraGrid)?.view.ClearSelection(); }
        public IEnumerator<UltraGridCell> GetEnumerator() { return Cells().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// Nothing in this stub adds headers to this collection, so it is always empty, whereas
    /// Infragistics lists the column headers the user has selected.
    /// </summary>
    public class SelectedColsCollection : IEnumerable<HeaderBase>
    {
        private readonly List<HeaderBase> cols = new List<HeaderBase>();
        public int Count { get { return cols.Count; } }
        public HeaderBase this[int index] { get { return cols[index]; } }
        public void Clear() { cols.Clear(); }
        public IEnumerator<HeaderBase> GetEnumerator() { return cols.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> cols = new List<UltraGridColumn>();
        public int Count { get { return cols.Count; } }
        /// <summary>
        /// Only records the column and sets its indicator in this stub, leaving the rows in list
        /// order, and the groupBy overload ignores that flag; Infragistics sorts the rows and, with
        /// groupBy, groups them by the column.
        /// </summary>
        public void Add(UltraGridColumn column, bool descending) { cols.Add(column); column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending; }
        public void Add(UltraGridColumn column, bool descending, bool groupBy) { Add(column, descending); }
        public void Clear() { cols.Clear(); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return cols.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A summary (sum or count) of a column, worked out over the band's rows.</summary>
    public class SummarySettings : KeyedSubObjectBase
    {
        internal UltraGridBand Band;

        public SummarySettings() { Appearance = new Appearance(); }
        public SummarySettings(string key, SummaryType type, object customSummaryCalculator, string sourceColumn, int sourceColumnIndex, bool sourceColumnIsInBand, string bandKey, int bandIndex, SummaryPosition position, string summaryPositionColumn, int summaryPositionColumnIndex, bool summaryPositionColumnIsInBand) : this()
        {
            Key = key; SummaryType = type; SourceColumnKey = sourceColumn; SummaryPosition = position;
        }

        public SummaryType SummaryType { get; set; }
        public UltraGridColumn SourceColumn { get; set; }
        internal string SourceColumnKey;
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public SummaryPosition SummaryPosition { get; set; }
        public UltraGridColumn SummaryPositionColumn { get; set; }
        public string DisplayFormat { get; set; }
        public Appearance Appearance { get; set; }
        public bool Hidden { get; set; }
        public int Lines { get; set; }

        /// <summary>The sum or count over the grid's rows.</summary>
        public object Value
        {
            get
            {
                var grid = Band == null || Band.Layout == null ? null : Band.Layout.Grid;
                string key = SourceColumn != null ? SourceColumn.Key : SourceColumnKey;
                if (grid == null || key == null) return null;
                // Only Count is handled apart in this stub: every other type, Minimum, Maximum and
                // Average included, gives the sum of the values that parse as decimals, unlike
                // Infragistics, which computes the result the summary type names.
                if (SummaryType == SummaryType.Count) return grid.Rows.Count;
                decimal sum = 0;
                foreach (UltraGridRow r in grid.Rows)
                {
                    var v = r.GetValue(key);
                    decimal d;
                    if (v != null && v != DBNull.Value && decimal.TryParse(Convert.ToString(v), out d)) sum += d;
                }
                return sum;
            }
        }
    }

    public enum SummaryPosition { Default, Left, Center, Right, UseSummaryPositionColumn }

    public class SummarySettingsCollection : IEnumerable<SummarySettings>
    {
        private readonly UltraGridBand band;
        private readonly List<SummarySettings> list = new List<SummarySettings>();
        internal SummarySettingsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return list.Count; } }
        public SummarySettings this[int index] { get { return list[index]; } }
        public SummarySettings this[string key] { get { return list.FirstOrDefault(s => s.Key == key); } }

        public SummarySettings Add(SummaryType type, UltraGridColumn column) { return Add(null, type, column); }
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn column)
        {
            var s = new SummarySettings { Key = key, SummaryType = type, SourceColumn = column, SummaryPositionColumn = column };
            return Add(s);
        }
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn column, SummaryPosition position)
        {
            var s = Add(key, type, column); s.SummaryPosition = position; return s;
        }
        public SummarySettings Add(SummarySettings s) { s.Band = band; list.Add(s); band.Layout?.Grid?.UpdateFooter(); return s; }
        public void AddRange(SummarySettings[] range) { foreach (var s in range) Add(s); }
        public void Clear() { list.Clear(); band.Layout?.Grid?.UpdateFooter(); }
        public void Remove(SummarySettings s) { list.Remove(s); band.Layout?.Grid?.UpdateFooter(); }
        public bool Exists(string key) { return list.Any(s => s.Key == key); }
        public IEnumerator<SummarySettings> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
