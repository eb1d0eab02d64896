// Stand-in for Infragistics (Infragistics.Win.UltraWinGrid): the data grid, its layout, bands, columns,
// rows and cells, written from the program's callers. The grid shows the rows of its data source
// (DataTable, DataSet + DataMember, DataView, UltraDataSource, any list) in a DataGridView; rows and cells
// read and write that data; the grid's events fire with their args.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>What the grid knows of its bound list: the list and its item properties.</summary>
    internal sealed class BoundList
    {
        public IList List;
        public PropertyDescriptorCollection Properties;

        public static BoundList Resolve(object dataSource, string dataMember)
        {
            if (dataSource == null) return null;
            object src = dataSource;
            if (src is Infragistics.Win.UltraWinDataSource.UltraDataSource uds) src = uds.Table;
            IList list;
            if (src is DataTable dt) list = dt.DefaultView;
            else if (src is DataSet ds)
            {
                if (!string.IsNullOrEmpty(dataMember)) list = ListBindingHelper.GetList(ds, dataMember) as IList;
                else if (ds.Tables.Count > 0) list = ds.Tables[0].DefaultView;
                else list = null;
            }
            else list = ListBindingHelper.GetList(src, dataMember) as IList;
            if (list == null) return null;
            return new BoundList { List = list, Properties = ListBindingHelper.GetListItemProperties(list) };
        }

        public DataTable Table
        {
            get
            {
                if (List is DataView dv) return dv.Table;
                if (List is IBindingList && List is ITypedList && List is BindingSource bs && bs.List is DataView v) return v.Table;
                return null;
            }
        }
    }

    /// <summary>Base of the grid, the combo and the drop-down: data binding, layout, rows and events.</summary>
    [ToolboxItem(false)]
    public class UltraGridBase : UserControl, ISupportInitialize
    {
        private object dataSource;
        private string dataMember = "";
        private int initCount;
        internal BoundList bound;
        private readonly Dictionary<object, UltraGridRow> rowCache = new Dictionary<object, UltraGridRow>();
        internal UltraGridRow activeRow;
        internal UltraGridCell activeCell;

        public UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            Selected = new Selected(this);
            Rows = new UltraGridRowsCollection(this, null);
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public UltraGridRowsCollection Rows { get; private set; }
        public Selected Selected { get; private set; }
        /// <summary>
        /// UseFlatMode, UseOsThemes, UseAppStyling and TextRenderingMode are only stored in this
        /// stub, as are StyleLibraryName and StyleSetName below. Nothing here reads them, so the
        /// display keeps the DataGridView's own look. In Infragistics these settings change how the
        /// grid is drawn and styled.
        /// </summary>
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        /// <summary>
        /// SyncWithCurrencyManager is stored but never read here. The active row is not kept in
        /// step with the binding context's position. Infragistics moves the currency manager's
        /// position with the active row when the setting is true.
        /// </summary>
        public bool SyncWithCurrencyManager { get; set; } = true;
        /// <summary>
        /// UpdateMode is a plain bool in this stub and nothing reads it. In Infragistics it is an
        /// enumeration that chooses when edits are written to the data source, such as on a row
        /// change or on a cell change. Here edits reach the source through the view's own commits
        /// and UpdateData. RowUpdateCancelAction, just below, is also only stored.
        /// </summary>
        public bool UpdateMode { get; set; }
        public RowUpdateCancelAction RowUpdateCancelAction { get; set; }
        public string StyleLibraryName { get; set; }
        public string StyleSetName { get; set; }

        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (initCount == 0) DataBind(); }
        }

        [DefaultValue("")]
        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; if (initCount == 0 && dataSource != null) DataBind(); }
        }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            this.dataSource = dataSource;
            this.dataMember = dataMember ?? "";
            DataBind();
        }

        /// <summary>
        /// The hideNewColumns argument is ignored here, so the call binds the same way as the
        /// two-argument overload. In Infragistics it hides those source columns that the existing
        /// layout does not already hold. Here all the source's columns are shown.
        /// </summary>
        public void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns)
        {
            SetDataBinding(dataSource, dataMember);
        }

        /// <summary>Reads the data source again: columns, rows, then InitializeLayout and InitializeRow.</summary>
        public virtual void DataBind()
        {
            if (bound != null && bound.List is IBindingList obl) obl.ListChanged -= List_ListChanged;
            bound = BoundList.Resolve(dataSource, dataMember);
            if (bound != null && bound.List is IBindingList nbl) nbl.ListChanged += List_ListChanged;
            rowCache.Clear();
            activeRow = null;
            activeCell = null;
            var band = DisplayLayout.Bands.EnsureBand0();
            band.BindTo(bound);
            OnBound();
            OnInitializeLayout(new InitializeLayoutEventArgs(DisplayLayout));
            ApplyLayout();
            if (bound != null)
            {
                initializingRow = true;
                try { foreach (UltraGridRow row in Rows) OnInitializeRow(new InitializeRowEventArgs(row, false)); }
                finally { initializingRow = false; }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && bound != null && bound.List is IBindingList bl) bl.ListChanged -= List_ListChanged;
            base.Dispose(disposing);
        }

        /// <summary>Binds the root band again (after the designer replaced it).</summary>
        internal void Rebind()
        {
            if (bound == null) return;
            DisplayLayout.Bands[0].BindTo(bound);
            OnBound();
            ApplyLayout();
        }

        private bool initializingRow;

        /// <summary>New and changed items of the bound list get InitializeRow, as bound rows do.</summary>
        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (bound == null || IsDisposed) return;
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                // The source's columns changed (a data source filled after binding): bind the band to them.
                bound.Properties = ListBindingHelper.GetListItemProperties(bound.List);
                DisplayLayout.Bands[0].BindTo(bound);
                ApplyLayout();
                return;
            }
            UpdateFooter();
            if (initializingRow) return;
            if (e.ListChangedType != ListChangedType.ItemAdded && e.ListChangedType != ListChangedType.ItemChanged) return;
            if (e.NewIndex < 0 || e.NewIndex >= ListCount) return;
            initializingRow = true;
            try { OnInitializeRow(new InitializeRowEventArgs(RowAt(e.NewIndex), e.ListChangedType == ListChangedType.ItemChanged)); }
            finally { initializingRow = false; }
        }

        /// <summary>Lets the control show the newly bound list.</summary>
        internal virtual void OnBound() { }

        /// <summary>Applies the column settings (caption, width, hidden, activation, format) to the display.</summary>
        internal virtual void ApplyLayout() { }

        /// <summary>Ends the edit in progress and writes it to the data source.</summary>
        public virtual void UpdateData()
        {
            EndDisplayEdit();
            if (bound != null && BindingContext != null && dataSource != null)
            {
                try { BindingContext[bound.List].EndCurrentEdit(); } catch (Exception) { }
            }
            if (bound != null && bound.List is DataView dv)
                foreach (DataRowView v in dv) if (v.IsEdit) v.EndEdit();
        }

        internal virtual void EndDisplayEdit() { }

        internal int ListCount { get { return bound == null ? 0 : bound.List.Count; } }

        internal UltraGridRow RowAt(int index)
        {
            if (bound == null || index < 0 || index >= bound.List.Count) return null;
            object item = bound.List[index];
            object key = item is DataRowView drv ? (object)drv.Row : item;
            UltraGridRow row;
            if (!rowCache.TryGetValue(key, out row))
            {
                row = new UltraGridRow(this, DisplayLayout.Bands[0], key);
                rowCache[key] = row;
            }
            row.item = item;
            row.index = index;
            return row;
        }

        internal int IndexOf(UltraGridRow row)
        {
            if (bound == null || row == null) return -1;
            if (row.index >= 0 && row.index < bound.List.Count && SameItem(bound.List[row.index], row)) return row.index;
            for (int i = 0; i < bound.List.Count; i++)
                if (SameItem(bound.List[i], row)) { row.index = i; return i; }
            return -1;
        }

        private static bool SameItem(object item, UltraGridRow row)
        {
            object key = item is DataRowView drv ? (object)drv.Row : item;
            return Equals(key, row.key);
        }

        public UltraGridRow ActiveRow
        {
            get
            {
                int i = DisplayRowIndex();
                if (i >= 0) return RowAt(i);
                if (activeRow != null && IndexOf(activeRow) < 0) activeRow = null;
                return activeRow;
            }
            set
            {
                activeRow = value;
                if (value != null) ShowActiveRow(value); else ClearDisplayActive();
                OnAfterRowActivate(EventArgs.Empty);
            }
        }

        public UltraGridCell ActiveCell
        {
            get
            {
                var c = DisplayActiveCell();
                if (c != null) return c;
                return activeCell;
            }
            set
            {
                activeCell = value;
                if (value != null) { activeRow = value.Row; ShowActiveCell(value); }
            }
        }

        internal virtual int DisplayRowIndex() { return -1; }
        internal virtual UltraGridCell DisplayActiveCell() { return null; }
        internal virtual void ShowActiveRow(UltraGridRow row) { }
        internal virtual void UpdateFooter() { }
        internal virtual void ClearDisplayActive() { }
        internal virtual void ShowActiveCell(UltraGridCell cell) { }
        internal virtual void ShowSelection() { }
        internal virtual void RefreshDisplay() { }

        /// <summary>Does what the program asks of the grid (edit mode, moves, paste, click).</summary>
        public virtual bool PerformAction(UltraGridAction action)
        {
            return PerformAction(action, false, false);
        }

        /// <summary>
        /// The shift and control arguments are ignored, so the action runs as if neither key were
        /// held. In Infragistics they say whether the action is taken with Shift or Ctrl pressed,
        /// which changes actions such as extending a selection.
        /// </summary>
        public virtual bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            var be = new BeforeUltraGridPerformActionEventArgs(action);
            OnBeforePerformAction(be);
            if (be.Cancel) return false;
            return DoAction(action);
        }

        internal virtual bool DoAction(UltraGridAction action)
        {
            var row = ActiveRow;
            int i = row == null ? -1 : IndexOf(row);
            switch (action)
            {
                case UltraGridAction.NextRow:
                case UltraGridAction.BelowCell:
                    if (i + 1 < ListCount) { ActiveRow = RowAt(i + 1); return true; }
                    return false;
                case UltraGridAction.PrevRow:
                    if (i > 0) { ActiveRow = RowAt(i - 1); return true; }
                    return false;
                case UltraGridAction.FirstRowInBand:
                    if (ListCount > 0) { ActiveRow = RowAt(0); return true; }
                    return false;
                case UltraGridAction.CommitRow:
                case UltraGridAction.ExitEditMode:
                    UpdateData();
                    return true;
                // Any action not listed here does nothing in this stub yet still returns true.
                // Infragistics performs the action, and it returns false when the action cannot be
                // done in the grid's current state.
                default:
                    return true;
            }
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0 && dataSource != null) DataBind();
        }

        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub. In Infragistics they suspend and then
        /// resume the grid's painting. Here every change made between them still repaints and
        /// raises its events as it happens.
        /// </summary>
        public new void BeginUpdate() { }
        public new void EndUpdate() { }

        // Events the forms handle.
        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event EventHandler AfterRowActivate;
        public event ErrorEventHandler Error;
        public event BeforeUltraGridPerformActionEventHandler BeforePerformAction;

        protected internal virtual void OnInitializeLayout(InitializeLayoutEventArgs e) { InitializeLayout?.Invoke(this, e); }
        protected internal virtual void OnInitializeRow(InitializeRowEventArgs e) { InitializeRow?.Invoke(this, e); }
        protected internal virtual void OnAfterRowActivate(EventArgs e) { AfterRowActivate?.Invoke(this, e); }
        protected internal virtual void OnError(ErrorEventArgs e) { Error?.Invoke(this, e); }
        protected internal virtual void OnBeforePerformAction(BeforeUltraGridPerformActionEventArgs e) { BeforePerformAction?.Invoke(this, e); }

        // Hooks the grid overrides.
        internal virtual void CellValueWritten(UltraGridCell cell) { }
        internal virtual string TypedText(UltraGridCell cell) { return null; }
        /// <summary>Where the cell is drawn, in the grid's client coordinates; empty when it is not shown.</summary>
        internal virtual Rectangle CellBounds(UltraGridCell cell) { return Rectangle.Empty; }
    }

    /// <summary>The grid: a DataGridView inside a UserControl, showing the rows of its data source.</summary>
    public class UltraGrid : UltraGridBase
    {
        internal readonly DataGridView view;
        private readonly Label footer;
        private bool applying;
        private bool selecting;
        private UltraGridRow lastActiveRow;

        public UltraGrid()
        {
            view = new GridView(this)
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = true,
                AutoGenerateColumns = true,
                RowHeadersWidth = 24,
                SelectionMode = DataGridViewSelectionMode.RowHeaderSelect,
                BackgroundColor = SystemColors.Window,
            };
            footer = new Label { Dock = DockStyle.Bottom, Visible = false, TextAlign = ContentAlignment.MiddleLeft, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            Controls.Add(view);
            Controls.Add(footer);
            view.DataBindingComplete += (s, e) => { if (!applying) ApplyLayout(); };
            view.CellClick += View_CellClick;
            view.CellDoubleClick += View_CellDoubleClick;
            view.CellValueChanged += View_CellValueChanged;
            view.CellBeginEdit += View_CellBeginEdit;
            // Text cells report each change from their edit box; other cells (check boxes) when they turn dirty.
            view.CurrentCellDirtyStateChanged += (s, e) => { if (view.EditingControl is TextBox || !view.IsCurrentCellDirty) return; var c = CellOf(view.CurrentCell); if (c != null) OnCellChange(new CellEventArgs(c)); };
            view.CurrentCellChanged += (s, e) =>
            {
                if (view.CurrentCell == null || applying) return;
                var r = RowAt(view.CurrentCell.RowIndex);
                bool rowChanged = r != lastActiveRow;
                activeRow = lastActiveRow = r;
                if (rowChanged) OnAfterRowActivate(EventArgs.Empty);
                AfterCellActivate?.Invoke(this, EventArgs.Empty);
            };
            view.SelectionChanged += (s, e) => { if (!selecting) { Selected.Rows.SyncFromDisplay(); OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow))); } };
            view.UserDeletingRow += View_UserDeletingRow;
            view.CellFormatting += View_CellFormatting;
            view.CellValidating += (s, e) =>
            {
                if (applying) return;
                var ce = new CancelEventArgs();
                BeforeCellDeactivate?.Invoke(this, ce);
                if (ce.Cancel) e.Cancel = true;
            };
            view.RowValidating += (s, e) =>
            {
                if (applying) return;
                var ce = new CancelEventArgs();
                BeforeRowDeactivate?.Invoke(this, ce);
                if (ce.Cancel) e.Cancel = true;
            };
            view.UserDeletedRow += (s, e) => OnAfterRowsDeleted(EventArgs.Empty);
            view.DataError += View_DataError;
            view.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                // Ctrl+V pastes over the cells from the active one on, where the layout allows pasting.
                if (!e.Handled && e.Control && e.KeyCode == Keys.V && !view.IsCurrentCellInEditMode && AllowsPaste)
                {
                    e.Handled = true;
                    PerformAction(UltraGridAction.Paste);
                }
            };
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.MouseClick += (s, e) => OnClick(e);
            view.MouseDoubleClick += (s, e) => OnDoubleClick(e);
            view.EditingControlShowing += (s, e) =>
            {
                e.Control.KeyDown -= Editor_KeyDown; e.Control.KeyDown += Editor_KeyDown;
                e.Control.KeyUp -= Editor_KeyUp; e.Control.KeyUp += Editor_KeyUp;
                e.Control.KeyPress -= Editor_KeyPress; e.Control.KeyPress += Editor_KeyPress;
                e.Control.TextChanged -= Editor_TextChanged; e.Control.TextChanged += Editor_TextChanged;
                var cell = CellOf(view.CurrentCell);
                if (cell != null && cell.Column.PickList != null && e.Control is TextBox tb) BeginInvoke((Action)(() => ShowValueList(cell, tb)));
            };
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e) { OnKeyDown(e); }

        private void Editor_KeyUp(object sender, KeyEventArgs e) { OnKeyUp(e); }
        private void Editor_KeyPress(object sender, KeyPressEventArgs e) { OnKeyPress(e); }

        /// <summary>
        /// Enter, typing or not, goes to the grid's KeyDown handlers only: the grid maps no action to Enter, so
        /// the active cell stays where it is unless the screen's handler moves it (the display would move down).
        /// The key is processed before any window message is dispatched, so an exception a handler throws is
        /// handed to the application's error dialog here, as one thrown from a dispatched message is.
        /// </summary>
        internal bool RaiseDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) != Keys.Enter) return false;
            try { OnKeyDown(new KeyEventArgs(keyData)); }
            catch (Exception ex) { Application.OnThreadException(ex); }
            return true;
        }

        private sealed class GridView : DataGridView
        {
            private readonly UltraGrid owner;
            public GridView(UltraGrid owner) { this.owner = owner; }

            // Enter is a dialog key here too when no cell is being edited, so it takes the same way.
            protected override bool IsInputKey(Keys keyData)
            {
                return (keyData & Keys.KeyCode) != Keys.Enter && base.IsInputKey(keyData);
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (owner.RaiseDialogKey(keyData)) return true;
                return base.ProcessDialogKey(keyData);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                owner.PaintLabels(e.Graphics);
            }
        }

        /// <summary>The text being typed into the cell, or null when the cell is not in edit mode.</summary>
        internal override string TypedText(UltraGridCell cell)
        {
            var c = view.CurrentCell;
            if (c == null || !view.IsCurrentCellInEditMode || !(view.EditingControl is TextBox tb)) return null;
            var dc = DisplayColumn(cell.Column);
            return dc != null && c.ColumnIndex == dc.Index && c.RowIndex == IndexOf(cell.Row) ? tb.Text : null;
        }

        private void Editor_TextChanged(object sender, EventArgs e)
        {
            if (applying) return;
            var c = CellOf(view.CurrentCell);
            if (c != null) OnCellChange(new CellEventArgs(c));
        }

        /// <summary>The DataGridView that shows the rows (for tests and the exporter).</summary>
        public DataGridView View { get { return view; } }

        internal override void OnBound()
        {
            applying = true;
            try
            {
                // The display goes back to its first column first: Mono's keeps its scrolled place for the new columns.
                var start = ShownColumns().FirstOrDefault();
                if (start != null && view.Rows.Count > 0 && view.HorizontalScrollingOffset > 0) view.CurrentCell = view.Rows[0].Cells[start.Index];
                view.DataSource = null;
                view.Columns.Clear();
                if (bound != null) view.DataSource = bound.List;
                if (bound?.Table != null) { bound.Table.TableClearing -= Table_Clearing; bound.Table.TableClearing += Table_Clearing; }
            }
            finally { applying = false; }
        }

        /// <summary>Rows cleared (the source emptied or refilled) take the edit in progress with them: it is dropped.</summary>
        private void Table_Clearing(object sender, DataTableClearEventArgs e) { if (sender == bound?.Table && view.IsCurrentCellInEditMode) view.CancelEdit(); }

        internal override void ApplyLayout()
        {
            if (applying) return;
            applying = true;
            try
            {
                var band = DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null;
                if (band == null) return;
                ResolveValueListKeys();
                labels = Labels(band);
                // Display columns of unbound columns that were removed go too.
                foreach (var old in view.Columns.Cast<DataGridViewColumn>().ToList())
                    if (old.Tag is UltraGridColumn uc && band.Columns.IndexOf(uc) < 0 && string.IsNullOrEmpty(old.DataPropertyName)) view.Columns.Remove(old);
                foreach (UltraGridColumn col in band.Columns)
                {
                    var dc = DisplayColumn(col);
                    // Unbound columns the code added get a display column of their own (a check box for booleans).
                    bool wantCheck = !col.IsBound && (col.DataType == typeof(bool) || col.Style == ColumnStyle.CheckBox);
                    if (!col.IsBound && (dc == null || (dc is DataGridViewCheckBoxColumn) != wantCheck))
                    {
                        DataGridViewColumn nc = wantCheck ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        if (dc != null) { int at = dc.Index; view.Columns.Remove(dc); view.Columns.Insert(at, nc); }
                        else view.Columns.Add(nc);
                        dc = nc;
                    }
                    if (dc == null && col.IsBound)
                    {
                        // A column the source gained after binding.
                        dc = col.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        dc.DataPropertyName = col.Property.Name;
                        view.Columns.Add(dc);
                    }
                    if (dc == null) continue;
                    dc.Tag = col;
                    dc.Name = col.Key;
                    dc.HeaderText = string.IsNullOrEmpty(col.Header.Caption) ? col.Key : col.Header.Caption;
                    dc.Visible = !col.Hidden && !labels.ContainsKey(col);
                    if (col.Width > 0) dc.Width = col.Width;
                    dc.ReadOnly = col.CellActivation != Activation.AllowEdit || band.Override.AllowUpdate == DefaultableBoolean.False || DisplayLayout.Override.AllowUpdate == DefaultableBoolean.False;
                    if (!string.IsNullOrEmpty(col.Format)) dc.DefaultCellStyle.Format = col.Format;
                    var al = col.CellAppearance.TextHAlign;
                    if (al == HAlign.Right) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    else if (al == HAlign.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    if (col.SortIndicator == SortIndicator.Disabled) dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                // The columns take their places in the order of their headers' positions (in a row layout, of their
                // OriginX first), each moved once.
                var order = view.Columns.Cast<DataGridViewColumn>().OrderBy(c => RowLayout(band) && c.Tag is UltraGridColumn u && u.RowLayoutColumnInfo.OriginX >= 0 ? u.RowLayoutColumnInfo.OriginX : int.MaxValue)
                    .ThenBy(c => c.Tag is UltraGridColumn u && u.Header.VisiblePosition >= 0 ? u.Header.VisiblePosition : int.MaxValue).ThenBy(c => c.DisplayIndex).ToList();
                for (int i = 0; i < order.Count; i++) order[i].DisplayIndex = i;
                if (DisplayLayout.Override.AllowDelete == DefaultableBoolean.False) view.AllowUserToDeleteRows = false;
                view.RowHeadersVisible = DisplayLayout.Override.RowSelectors != DefaultableBoolean.False;
                if (DisplayLayout.Override.CellClickAction == CellClickAction.RowSelect)
                    view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                var st = DisplayLayout.Override.SelectTypeRow;
                if (st == SelectType.None || st == SelectType.Single) view.MultiSelect = false;
                else if (st == SelectType.Extended || st == SelectType.ExtendedAutoDrag) view.MultiSelect = true;
                if (DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns) view.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                if (labels.Count > 0)
                {
                    // The labels' levels stand above the columns' captions (PaintLabels draws the headers).
                    view.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    view.ColumnHeadersHeight = (labels.Values.Distinct().Count() + 1) * (view.Font.Height + 8);
                }
                UpdateFooter();
                // Values of unbound cells.
                for (int r = 0; r < view.Rows.Count && r < ListCount; r++)
                {
                    var row = RowAt(r);
                    foreach (var kv in row.unbound)
                    {
                        var dc = band.Columns.Exists(kv.Key) ? DisplayColumn(band.Columns[kv.Key]) : null;
                        if (dc != null) view.Rows[r].Cells[dc.Index].Value = kv.Value;
                    }
                }
            }
            finally { applying = false; }
        }

        private Dictionary<UltraGridColumn, int> labels = new Dictionary<UltraGridColumn, int>();

        /// <summary>
        /// In a row layout the label-only columns hold no data: each is a caption over the columns whose OriginX
        /// falls in its span, on the level of its OriginY (not set: the level under the labels set over its OriginX).
        /// </summary>
        private static Dictionary<UltraGridColumn, int> Labels(UltraGridBand band)
        {
            var only = band.Columns.Where(c => RowLayout(band) && c.RowLayoutColumnInfo.LabelPosition == LabelPosition.LabelOnly).ToList();
            return only.ToDictionary(c => c, c => c.RowLayoutColumnInfo.OriginY >= 0 ? c.RowLayoutColumnInfo.OriginY
                : only.Where(o => o.RowLayoutColumnInfo.OriginY >= 0 && Spans(o, c)).Select(o => o.RowLayoutColumnInfo.OriginY + o.RowLayoutColumnInfo.SpanY).DefaultIfEmpty(0).Max());
        }

        private static bool RowLayout(UltraGridBand band) { return band.RowLayoutStyle != RowLayoutStyle.None || band.UseRowLayout; }

        private static bool Spans(UltraGridColumn label, UltraGridColumn col)
        {
            var l = label.RowLayoutColumnInfo;
            return col.RowLayoutColumnInfo.OriginX >= l.OriginX && col.RowLayoutColumnInfo.OriginX < l.OriginX + l.SpanX;
        }

        /// <summary>
        /// Draws the column headers of a band with labels: each label over the shown columns it spans, in its level,
        /// and under the levels the columns' own captions.
        /// </summary>
        internal void PaintLabels(Graphics g)
        {
            if (labels.Count == 0) return;
            var levels = labels.Values.Distinct().OrderBy(v => v).ToList();
            int h = view.ColumnHeadersHeight / (levels.Count + 1), left = view.RowHeadersVisible ? view.RowHeadersWidth : 0;
            var cols = ShownColumns();
            // The places follow the first column shown (the display scrolls by whole columns).
            var first = cols.FirstOrDefault(c => view.GetColumnDisplayRectangle(c.Index, false).Width > 0);
            if (first == null) return;
            var xs = new Dictionary<DataGridViewColumn, int>();
            int x = view.GetColumnDisplayRectangle(first.Index, false).X - cols.TakeWhile(c => c != first).Sum(c => c.Width);
            foreach (var dc in cols) { xs[dc] = x; x += dc.Width; }
            var shown = new Rectangle(left, 0, Math.Min(x, view.ClientSize.Width) - left, view.ColumnHeadersHeight);
            g.SetClip(shown);
            g.FillRectangle(SystemBrushes.Control, shown);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                // A caption stands in the middle of the shown part of its box.
                Action<string, Rectangle> box = (text, r) =>
                {
                    var part = Rectangle.Intersect(r, shown);
                    if (part.Width <= 0) return;
                    g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    g.DrawString(text, view.Font, SystemBrushes.ControlText, part, format);
                };
                foreach (var dc in cols) box(dc.HeaderText, new Rectangle(xs[dc], levels.Count * h, dc.Width, view.ColumnHeadersHeight - levels.Count * h));
                foreach (var l in labels)
                {
                    var under = cols.Where(dc => dc.Tag is UltraGridColumn u && Spans(l.Key, u)).ToList();
                    if (under.Count > 0) box(l.Key.Header.Caption, new Rectangle(xs[under[0]], levels.IndexOf(l.Value) * h, xs[under.Last()] + under.Last().Width - xs[under[0]], h));
                }
            }
            g.ResetClip();
        }

        /// <summary>A designer column names its value list by the drop-down's name: find it on the form.</summary>
        private void ResolveValueListKeys()
        {
            var form = FindForm();
            if (form == null || DisplayLayout.Bands.Count == 0) return;
            foreach (UltraGridColumn col in DisplayLayout.Bands[0].Columns)
            {
                if (col.ValueList != null || string.IsNullOrEmpty(col.ValueListKey)) continue;
                foreach (var c in form.Controls.Find(col.ValueListKey, true))
                    if (c is UltraDropDownBase) { col.ValueList = c; break; }
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (bound != null) ApplyLayout();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyLayout();
        }

        internal override void RefreshDisplay()
        {
            ApplyLayout();
            view.Invalidate();
        }

        internal override void EndDisplayEdit()
        {
            if (view.IsCurrentCellInEditMode) view.EndEdit();
        }

        internal override int DisplayRowIndex()
        {
            return view.CurrentCell != null && view.CurrentCell.RowIndex < ListCount ? view.CurrentCell.RowIndex : -1;
        }

        internal override UltraGridCell DisplayActiveCell()
        {
            return CellOf(view.CurrentCell);
        }

        /// <summary>The display column that shows a band column.</summary>
        internal DataGridViewColumn DisplayColumn(UltraGridColumn col)
        {
            foreach (DataGridViewColumn dc in view.Columns) if (dc.Tag == col) return dc;
            if (col.Property != null)
                foreach (DataGridViewColumn dc in view.Columns) if (dc.Tag == null && dc.DataPropertyName == col.Property.Name) return dc;
            return null;
        }

        /// <summary>The layout is applied first, so the bounds are those of the band's columns as they are now.</summary>
        internal override Rectangle CellBounds(UltraGridCell cell)
        {
            ApplyLayout();
            var dc = DisplayColumn(cell.Column);
            int r = IndexOf(cell.Row);
            if (dc == null || r < 0 || r >= view.Rows.Count) return Rectangle.Empty;
            var b = view.GetCellDisplayRectangle(dc.Index, r, false);
            b.Offset(view.Location);
            return b;
        }

        internal UltraGridCell CellOf(DataGridViewCell c)
        {
            if (c == null || c.RowIndex < 0 || c.RowIndex >= ListCount) return null;
            var row = RowAt(c.RowIndex);
            if (view.Columns[c.ColumnIndex].Tag is UltraGridColumn uc && row.Band.Columns.IndexOf(uc) >= 0) return row.Cells[uc];
            var key = view.Columns[c.ColumnIndex].Name;
            if (string.IsNullOrEmpty(key)) key = view.Columns[c.ColumnIndex].DataPropertyName;
            return row.Band.Columns.Exists(key) ? row.Cells[key] : null;
        }

        /// <summary>The columns shown, in the order they stand.</summary>
        private List<DataGridViewColumn> ShownColumns() { return view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList(); }

        internal override void ShowActiveRow(UltraGridRow row)
        {
            int i = IndexOf(row);
            if (i < 0 || i >= view.Rows.Count) return;
            var first = ShownColumns().FirstOrDefault();
            if (first == null) return;
            try { view.CurrentCell = view.Rows[i].Cells[first.Index]; } catch (Exception) { }
        }

        /// <summary>The band's summaries (sums, counts) shown in a footer line under the rows.</summary>
        internal override void UpdateFooter()
        {
            var band = DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null;
            if (band == null || band.Summaries.Count == 0) { footer.Visible = false; return; }
            var parts = new List<string>();
            foreach (SummarySettings s in band.Summaries)
            {
                if (s.Hidden) continue;
                var v = s.Value;
                string text;
                try { text = string.IsNullOrEmpty(s.DisplayFormat) ? Convert.ToString(v) : string.Format(s.DisplayFormat, v); }
                catch (FormatException) { text = Convert.ToString(v); }
                var col = s.SourceColumn;
                string name = col == null ? "" : (string.IsNullOrEmpty(col.Header.Caption) ? col.Key : col.Header.Caption);
                parts.Add(name.Length > 0 ? name + ": " + text : text);
            }
            footer.Text = (band.SummaryFooterCaption ?? "") + string.Join("   ", parts);
            footer.Height = footer.Font.Height + 8;
            footer.Visible = parts.Count > 0;
        }

        internal override void ClearDisplayActive()
        {
            try { view.CurrentCell = null; } catch (Exception) { }
        }

        internal override void ShowActiveCell(UltraGridCell cell)
        {
            int i = IndexOf(cell.Row);
            var dc = DisplayColumn(cell.Column);
            if (i < 0 || i >= view.Rows.Count || dc == null) return;
            if (!dc.Visible) return;
            try { view.CurrentCell = view.Rows[i].Cells[dc.Index]; } catch (Exception) { }
        }

        internal override void ShowSelection()
        {
            selecting = true;
            try
            {
                view.ClearSelection();
                foreach (UltraGridRow r in Selected.Rows)
                {
                    int i = IndexOf(r);
                    if (i >= 0 && i < view.Rows.Count) view.Rows[i].Selected = true;
                }
            }
            finally { selecting = false; }
        }

        internal IEnumerable<int> DisplaySelectedRowIndexes()
        {
            var set = new SortedSet<int>();
            foreach (DataGridViewRow r in view.SelectedRows) set.Add(r.Index);
            if (view.SelectionMode != DataGridViewSelectionMode.FullRowSelect && set.Count == 0)
                foreach (DataGridViewCell c in view.SelectedCells) if (c.OwningColumn != null && view.SelectionMode == DataGridViewSelectionMode.FullRowSelect) set.Add(c.RowIndex);
            return set;
        }

        internal override bool DoAction(UltraGridAction action)
        {
            switch (action)
            {
                case UltraGridAction.EnterEditMode:
                case UltraGridAction.EnterEditModeAndDropdown:
                    return view.CurrentCell != null && view.BeginEdit(true);
                case UltraGridAction.ExitEditMode:
                    if (view.IsCurrentCellInEditMode) return view.EndEdit();
                    return true;
                case UltraGridAction.Paste:
                case UltraGridAction.Repaste:
                    return Paste();
                case UltraGridAction.NextCell:
                case UltraGridAction.NextCellByTab:
                    return MoveCell(1);
                case UltraGridAction.PrevCell:
                case UltraGridAction.PrevCellByTab:
                    return MoveCell(-1);
                case UltraGridAction.ToggleRowSel:
                    if (ActiveRow != null) { ActiveRow.Selected = !ActiveRow.Selected; return true; }
                    return false;
                case UltraGridAction.ToggleCellSel:
                    if (view.CurrentCell != null) { view.CurrentCell.Selected = !view.CurrentCell.Selected; return true; }
                    return false;
                case UltraGridAction.Click:
                    return true;
                default:
                    return base.DoAction(action);
            }
        }

        private bool AllowsPaste
        {
            get
            {
                var a = DisplayLayout.Override.AllowMultiCellOperations;
                if (DisplayLayout.Bands.Count > 0) a |= DisplayLayout.Bands[0].Override.AllowMultiCellOperations;
                return (a & AllowMultiCellOperation.Paste) != 0;
            }
        }

        private bool MoveCell(int step)
        {
            if (view.CurrentCell == null) return false;
            var cols = ShownColumns();
            int ci = cols.IndexOf(view.Columns[view.CurrentCell.ColumnIndex]);
            int ri = view.CurrentCell.RowIndex;
            ci += step;
            if (ci >= cols.Count) { ci = 0; ri++; }
            if (ci < 0) { ci = cols.Count - 1; ri--; }
            if (ri < 0 || ri >= view.Rows.Count || cols.Count == 0) return false;
            view.CurrentCell = view.Rows[ri].Cells[cols[ci].Index];
            return true;
        }

        /// <summary>Pastes the clipboard's tab-separated text from the active cell on (BeforeMultiCellOperation first).</summary>
        private bool Paste()
        {
            string text = null;
            try { text = Clipboard.GetText(); } catch (Exception) { }
            if (string.IsNullOrEmpty(text) || view.CurrentCell == null) return false;
            var lines = text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            var cols = ShownColumns();
            int c0 = cols.IndexOf(view.Columns[view.CurrentCell.ColumnIndex]);
            int r0 = view.CurrentCell.RowIndex;
            if (r0 + lines.Length > ListCount)
            {
                // More pasted rows than the grid holds from the anchor cell: the Error event says so (the
                // handler may add rows, cancel, and paste again); otherwise the message is shown.
                int width = lines.Max(l => l.Split('\t').Length);
                var ex = new InvalidOperationException("Contents being pasted have more rows than what's available starting from the anchor cell. Paste contents have " + lines.Length + " rows and " + width + " columns.");
                var ee = new ErrorEventArgs(ex.Message) { ErrorType = ErrorType.MultiCellOperation };
                ee.MultiCellOperationErrorInfo = new MultiCellOperationErrorInfo(MultiCellOperation.Paste, null, ex);
                OnError(ee);
                if (!ee.Cancel) MessageBox.Show(ex.Message, "Paste");
                return false;
            }
            var cells = new CellsCollection(null);
            for (int r = 0; r < lines.Length && r0 + r < ListCount; r++)
            {
                var parts = lines[r].Split('\t');
                for (int c = 0; c < parts.Length && c0 + c < cols.Count; c++)
                {
                    var cell = CellOf(view.Rows[r0 + r].Cells[cols[c0 + c].Index]);
                    if (cell != null) cells.AddCell(cell, parts[c]);
                }
            }
            var e = new BeforeMultiCellOperationEventArgs(MultiCellOperation.Paste, cells);
            OnBeforeMultiCellOperation(e);
            if (e.Cancel) return false;
            foreach (var cell in cells.List)
            {
                if (cell.Column.CellActivation != Activation.AllowEdit) continue;
                try { cell.Value = cells.NewValue(cell); }
                catch (Exception ex)
                {
                    var ee = new ErrorEventArgs(ex.Message) { ErrorType = ErrorType.MultiCellOperation };
                    ee.MultiCellOperationErrorInfo = new MultiCellOperationErrorInfo(MultiCellOperation.Paste, cell, ex);
                    OnError(ee);
                    continue;
                }
                OnAfterCellUpdate(new CellEventArgs(cell));
            }
            OnAfterMultiCellOperation(new AfterMultiCellOperationEventArgs(MultiCellOperation.Paste, cells));
            view.Invalidate();
            return true;
        }

        private ToolStripDropDown listPopup;

        /// <summary>A cell whose column has a value list (drop-down rows or items) opens the list to pick from.</summary>
        private void ShowValueList(UltraGridCell cell, TextBox editor)
        {
            var values = new List<object>();
            var texts = new List<string>();
            var dd = cell.Column.PickList as UltraDropDownBase;
            if (dd != null)
                for (int i = 0; i < dd.ListCount; i++) { var r = dd.RowAt(i); values.Add(dd.ValueOf(r)); texts.Add(dd.DisplayOf(r)); }
            else if (cell.Column.PickList is ValueList vl)
                foreach (var it in vl.ValueListItems) { values.Add(it.DataValue); texts.Add(it.DisplayText); }
            if (values.Count == 0 || !view.IsCurrentCellInEditMode) return;
            var list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            foreach (var t in texts) list.Items.Add(t);
            Action pick = () =>
            {
                int i = list.SelectedIndex;
                if (i < 0) return;
                listPopup.Close();
                editor.Text = values[i] == null ? "" : values[i].ToString();
                view.EndEdit();
                if (dd != null) { var r = dd.RowAt(i); dd.SelectedRow = r; dd.OnRowSelected(new RowSelectedEventArgs(r)); }
            };
            list.Click += (s, e) => pick();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { pick(); e.Handled = true; } else if (e.KeyCode == Keys.Escape) listPopup.Close(); };
            var rect = view.GetCellDisplayRectangle(view.CurrentCell.ColumnIndex, view.CurrentCell.RowIndex, false);
            list.Size = new Size(Math.Max(rect.Width, 160), Math.Min(values.Count, 10) * list.ItemHeight + 6);
            listPopup?.Dispose();
            listPopup = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty, Size = list.Size };
            listPopup.Items.Add(new ToolStripControlHost(list) { AutoSize = false, Size = list.Size, Padding = Padding.Empty, Margin = Padding.Empty });
            listPopup.Show(view, new Point(rect.Left, rect.Bottom));
        }

        /// <summary>Colours set on a row, its cells or its column show in the display.</summary>
        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= ListCount || e.ColumnIndex < 0) return;
            var row = RowAt(e.RowIndex);
            var key = view.Columns[e.ColumnIndex].Name;
            UltraGridCell cell = null;
            if (row.Band.Columns.Exists(key))
            {
                var col = row.Band.Columns[key];
                Apply(e.CellStyle, col.CellAppearance);
                if (row.HasCells) cell = row.Cells[col];
            }
            if (view.Columns[e.ColumnIndex].Tag is UltraGridColumn vc && vc.PickList != null && !(view.IsCurrentCellInEditMode && view.CurrentCell != null && view.CurrentCell.RowIndex == e.RowIndex && view.CurrentCell.ColumnIndex == e.ColumnIndex))
            {
                var shown = UltraGridColumn.DisplayTextOf(vc.PickList, e.Value);
                if (shown != null) { e.Value = shown; e.FormattingApplied = true; }
            }
            Apply(e.CellStyle, row.Appearance);
            Apply(e.CellStyle, row.CellAppearance);
            if (cell != null) Apply(e.CellStyle, cell.Appearance);
        }

        private static void Apply(DataGridViewCellStyle style, Appearance a)
        {
            if (a == null) return;
            if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
        }

        private void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var cell = CellOf(view.Rows[e.RowIndex].Cells[e.ColumnIndex]);
            if (cell != null) OnClickCell(new ClickCellEventArgs(cell));
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= ListCount) return;
            var row = RowAt(e.RowIndex);
            if (e.ColumnIndex >= 0)
            {
                var cell = CellOf(view.Rows[e.RowIndex].Cells[e.ColumnIndex]);
                if (cell != null) OnDoubleClickCell(new DoubleClickCellEventArgs(cell));
            }
            OnDoubleClickRow(new DoubleClickRowEventArgs(row, RowArea.Cell));
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var cell = CellOf(view.Rows[e.RowIndex].Cells[e.ColumnIndex]);
            if (cell == null) return;
            var be = new CancelableCellEventArgs(cell);
            // BeforeEnterEditMode is raised with a new CancelEventArgs that is never read
            // afterwards. Setting Cancel in a handler therefore does not stop the edit here. In
            // Infragistics, cancelling this event keeps the cell out of edit mode. Only cancelling
            // BeforeCellActivate, on the next lines, stops the edit in this stub.
            OnBeforeEnterEditMode(new CancelEventArgs());
            OnBeforeCellActivate(be);
            if (be.Cancel) e.Cancel = true;
        }

        private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (applying || e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= ListCount) return;
            var dcol = view.Columns[e.ColumnIndex];
            var row = RowAt(e.RowIndex);
            var cell = CellOf(view.Rows[e.RowIndex].Cells[e.ColumnIndex]);
            if (cell == null) return;
            if (!cell.Column.IsBound) row.unbound[cell.Column.Key] = view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // The view commits the cell again when a handler moves to another cell while the edit is
            // still open; the grid reports a cell's update once, as Infragistics does after the edit.
            if (updating == view.Rows[e.RowIndex].Cells[e.ColumnIndex]) return;
            updating = view.Rows[e.RowIndex].Cells[e.ColumnIndex];
            try { OnAfterCellUpdate(new CellEventArgs(cell)); } finally { updating = null; }
        }
        private DataGridViewCell updating;

        private void View_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.Index < 0 || e.Row.Index >= ListCount) return;
            var rows = new List<UltraGridRow>();
            foreach (DataGridViewRow r in view.SelectedRows) if (r.Index < ListCount) rows.Add(RowAt(r.Index));
            if (rows.Count == 0) rows.Add(RowAt(e.Row.Index));
            var be = new BeforeRowsDeletedEventArgs(rows.ToArray(), true);
            OnBeforeRowsDeleted(be);
            if (be.Cancel) { e.Cancel = true; return; }
            if (be.DisplayPromptMsg && MessageBox.Show("Delete the selected rows?", "Delete", MessageBoxButtons.YesNo) != DialogResult.Yes) e.Cancel = true;
        }

        private void View_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            var ee = new ErrorEventArgs(e.Exception == null ? "" : e.Exception.Message);
            var row = e.RowIndex >= 0 && e.RowIndex < ListCount ? RowAt(e.RowIndex) : null;
            ee.DataErrorInfo = new DataErrorInfo(e.Exception, row);
            if (row != null && e.ColumnIndex >= 0) ee.DataErrorInfo.Cell = CellOf(view.Rows[e.RowIndex].Cells[e.ColumnIndex]);
            OnError(ee);
            e.ThrowException = false;
            // A value that cannot be stored keeps the cell in edit; unless the handler cancelled, the error is shown.
            bool entry = (e.Context & (DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit)) != 0;
            if (entry && !ee.Cancel) MessageBox.Show(ee.ErrorText, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        internal override void CellValueWritten(UltraGridCell cell)
        {
            // A value written to the cell being edited replaces what was typed, so the edit commits it.
            if (TypedText(cell) != null)
            {
                var v = cell.Row.GetValue(cell.Column.Key);
                applying = true;
                try { view.EditingControl.Text = v == null || v == DBNull.Value ? "" : Convert.ToString(v); }
                finally { applying = false; }
            }
            if (cell.Column.IsBound) return;
            int i = IndexOf(cell.Row);
            var dc = DisplayColumn(cell.Column);
            if (i >= 0 && i < view.Rows.Count && dc != null)
            {
                applying = true;
                try { view.Rows[i].Cells[dc.Index].Value = cell.Value; }
                finally { applying = false; }
            }
        }

        /// <summary>
        /// The text is kept on the control but never drawn, and no caption area is shown above the
        /// rows. In Infragistics the grid's Text is the caption displayed at the top of the grid.
        /// </summary>
        public override string Text { get { return base.Text; } set { base.Text = value; } }

        // Events the forms handle.
        public event ClickCellEventHandler ClickCell;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event CellEventHandler AfterCellUpdate;
        /// <summary>
        /// BeforeCellUpdate is declared but never raised in this class. No handler can cancel or
        /// inspect a new cell value before the display commits it. In Infragistics it fires before
        /// each cell value is written and can cancel the change.
        /// </summary>
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CellEventHandler CellChange;
        public event EventHandler AfterCellActivate;
        public event CancelEventHandler BeforeRowDeactivate;
        public event CancelEventHandler BeforeCellDeactivate;
        /// <summary>
        /// AfterSortChange, BeforeSortChange, MouseEnterElement, MouseLeaveElement, AfterRowUpdate,
        /// BeforeRowUpdate, AfterRowInsert, ClickCellButton, AfterExitEditMode and
        /// AfterEnterEditMode are declared for the forms' handlers. Nothing in this class raises
        /// them, so those handlers never run. Infragistics raises each one on its sort, mouse,
        /// row-update, insert, cell-button or edit-mode change.
        /// </summary>
        public event BandEventHandler AfterSortChange;
        public event BandEventHandler BeforeSortChange;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event CancelEventHandler BeforeEnterEditMode;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;
        public event BeforeMultiCellOperationEventHandler BeforeMultiCellOperation;
        public event AfterMultiCellOperationEventHandler AfterMultiCellOperation;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event RowEventHandler AfterRowUpdate;
        public event CancelableRowEventHandler BeforeRowUpdate;
        public event RowEventHandler AfterRowInsert;
        public event CellEventHandler ClickCellButton;
        public event CellEventHandler AfterExitEditMode;
        public event EventHandler AfterEnterEditMode;

        protected internal virtual void OnClickCell(ClickCellEventArgs e) { ClickCell?.Invoke(this, e); }
        protected internal virtual void OnDoubleClickRow(DoubleClickRowEventArgs e) { DoubleClickRow?.Invoke(this, e); }
        protected internal virtual void OnDoubleClickCell(DoubleClickCellEventArgs e) { DoubleClickCell?.Invoke(this, e); }
        protected internal virtual void OnAfterCellUpdate(CellEventArgs e) { AfterCellUpdate?.Invoke(this, e); }
        protected internal virtual void OnCellChange(CellEventArgs e) { CellChange?.Invoke(this, e); }
        protected internal virtual void OnBeforeCellActivate(CancelableCellEventArgs e) { BeforeCellActivate?.Invoke(this, e); }
        protected internal virtual void OnBeforeEnterEditMode(CancelEventArgs e) { BeforeEnterEditMode?.Invoke(this, e); }
        protected internal virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) { BeforeRowsDeleted?.Invoke(this, e); }
        protected internal virtual void OnAfterRowsDeleted(EventArgs e) { AfterRowsDeleted?.Invoke(this, e); }
        protected internal virtual void OnBeforeMultiCellOperation(BeforeMultiCellOperationEventArgs e) { BeforeMultiCellOperation?.Invoke(this, e); }
        protected internal virtual void OnAfterMultiCellOperation(AfterMultiCellOperationEventArgs e) { AfterMultiCellOperation?.Invoke(this, e); }
        protected internal virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e) { AfterSelectChange?.Invoke(this, e); }
    }

    /// <summary>Base of the drop-down grids (combo and drop-down): a value and display member over the rows.</summary>
    [ToolboxItem(false)]
    public class UltraDropDownBase : UltraGridBase
    {
        private string valueMember = "";
        private string displayMember = "";

        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnMembersChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnMembersChanged(); } }
        public int MaxDropDownItems { get; set; } = 8;
        public int DropDownWidth { get; set; }
        public DropDownSearchMethod DropDownSearchMethod { get; set; }
        public UltraGridRow SelectedRow { get; set; }
        public EditorCheckedListSettings CheckedListSettings { get; private set; } = new EditorCheckedListSettings();

        /// <summary>The rows whose check-state column (CheckedListSettings.CheckStateMember) holds true.</summary>
        public CheckedRowsCollection CheckedRows { get { return new CheckedRowsCollection(this); } }

        internal virtual void OnMembersChanged() { }

        /// <summary>The row whose value member holds the value, or null.</summary>
        internal UltraGridRow FindRowByValue(object value)
        {
            if (value == null || bound == null) return null;
            string key = string.IsNullOrEmpty(valueMember) ? displayMember : valueMember;
            if (string.IsNullOrEmpty(key)) return null;
            for (int i = 0; i < ListCount; i++)
            {
                var row = RowAt(i);
                var v = row.GetValue(key);
                if (v != null && v != DBNull.Value && string.Equals(v.ToString().Trim(), value.ToString().Trim(), StringComparison.OrdinalIgnoreCase)) return row;
            }
            return null;
        }

        internal string DisplayOf(UltraGridRow row)
        {
            if (row == null) return "";
            string key = string.IsNullOrEmpty(displayMember) ? valueMember : displayMember;
            var v = string.IsNullOrEmpty(key) ? null : row.GetValue(key);
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }

        internal object ValueOf(UltraGridRow row)
        {
            if (row == null) return null;
            string key = string.IsNullOrEmpty(valueMember) ? displayMember : valueMember;
            return string.IsNullOrEmpty(key) ? null : row.GetValue(key);
        }

        public event RowSelectedEventHandler RowSelected;
        protected internal virtual void OnRowSelected(RowSelectedEventArgs e) { RowSelected?.Invoke(this, e); }
    }

    /// <summary>The checked rows of a combo.</summary>
    public class CheckedRowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();

        internal CheckedRowsCollection(UltraDropDownBase combo)
        {
            var m = combo.CheckedListSettings.CheckStateMember;
            if (string.IsNullOrEmpty(m) || combo.DisplayLayout.Bands.Count == 0 || !combo.DisplayLayout.Bands[0].Columns.Exists(m)) return;
            foreach (UltraGridRow r in combo.Rows) if (UltraCombo.IsTrue(r.Cells[m].Value)) rows.Add(r);
        }

        public int Count { get { return rows.Count; } }
        public UltraGridRow this[int index] { get { return rows[index]; } }
        public IEnumerator<UltraGridRow> GetEnumerator() { return rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A drop-down list of rows that a grid column uses as its value list (not shown on its own).</summary>
    public class UltraDropDown : UltraDropDownBase
    {
        public UltraDropDown() { Visible = false; }
    }

    /// <summary>The combo: an editable box whose list shows the rows of its data source.</summary>
    public class UltraCombo : UltraDropDownBase
    {
        internal readonly ComboBox box;
        private bool filling;
        private object value;

        public UltraCombo()
        {
            box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
            Controls.Add(box);
            Height = box.PreferredHeight;
            box.SelectedIndexChanged += Box_SelectedIndexChanged;
            box.TextChanged += (s, e) => { if (!filling) OnTextChanged(e); };
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.Validating += (s, e) => { if (!filling && box.SelectedIndex < 0) SyncValueFromText(); };
            box.Click += (s, e) => OnClick(e);
            box.DropDown += (s, e) =>
            {
                var ce = new CancelEventArgs();
                OnBeforeDropDown(ce);
                if (IsCheckedList && !ce.Cancel) { FillBox(); BeginInvoke((Action)(() => { box.DroppedDown = false; ShowCheckPopup(); })); }
            };
            box.DropDownClosed += (s, e) => OnAfterCloseUp(EventArgs.Empty);
        }

        public DropDownStyle DropDownStyle
        {
            get { return box.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { box.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>
        /// AutoCompleteMode, AutoSuggestFilterMode, Appearance, BorderStyle,
        /// DropDownButtonDisplayStyle and CharacterCasing are only stored in this stub, as are
        /// NullText and MaxLength below. None of them is passed to the inner ComboBox. Typed text
        /// is therefore not limited in length, cased or auto-completed here, unlike in
        /// Infragistics, where these settings act on the editor.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Infragistics.Win.ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        /// <summary>
        /// ReadOnly is mapped onto the inner box's Enabled property, so a read-only combo is greyed
        /// out and cannot take focus or be selected from. In Infragistics a read-only combo stays
        /// enabled and focusable but does not accept changes.
        /// </summary>
        public bool ReadOnly { get { return !box.Enabled; } set { box.Enabled = !value; } }
        public string NullText { get; set; }
        public int MaxLength { get; set; }
        public bool IsDroppedDown { get { return box.DroppedDown; } }

        /// <summary>
        /// This only opens or closes the plain ComboBox list. In checked-list mode the check-box
        /// popup opens from the box's DropDown event, which first closes the box's own list again.
        /// </summary>
        public void ToggleDropdown() { box.DroppedDown = !box.DroppedDown; }

        public override string Text
        {
            get { return box.Text; }
            set
            {
                if (IsCheckedList) { SetChecked(value); return; }
                box.Text = value; SyncValueFromText();
            }
        }

        /// <summary>The value member of the chosen row (or what was set when no row holds it).</summary>
        public virtual object Value
        {
            get { return IsCheckedList ? JoinChecked(false) : value; }
            set
            {
                if (IsCheckedList) { SetChecked(value); return; }
                this.value = value;
                var row = FindRowByValue(value);
                filling = true;
                try
                {
                    if (row != null) { int i = IndexOf(row); box.SelectedIndex = i < box.Items.Count ? i : -1; box.Text = DisplayOf(row); }
                    else { box.SelectedIndex = -1; box.Text = value == null || value == DBNull.Value ? "" : value.ToString(); }
                }
                finally { filling = false; }
                SetSelected(row);
                OnValueChanged(EventArgs.Empty);
            }
        }


        /// <summary>True when the combo's value is its checked rows (CheckedListSettings).</summary>
        internal bool IsCheckedList
        {
            get
            {
                var m = CheckedListSettings.CheckStateMember;
                return CheckedListSettings.EditorValueSource == EditorWithComboValueSource.CheckedItems && !string.IsNullOrEmpty(m)
                    && DisplayLayout.Bands.Count > 0 && DisplayLayout.Bands[0].Columns.Exists(m);
            }
        }

        internal static bool IsTrue(object v)
        {
            if (v is bool b) return b;
            if (v == null || v == DBNull.Value) return false;
            var s = v.ToString();
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("X", StringComparison.OrdinalIgnoreCase);
        }

        private string Separator { get { return string.IsNullOrEmpty(CheckedListSettings.ListSeparator) ? ", " : CheckedListSettings.ListSeparator; } }

        private string JoinChecked(bool display)
        {
            var parts = new List<string>();
            foreach (UltraGridRow r in CheckedRows) parts.Add(display ? DisplayOf(r) : Convert.ToString(ValueOf(r)));
            return string.Join(Separator, parts);
        }

        /// <summary>Checks the rows whose value is one of the separated parts of the value; unchecks the rest.</summary>
        private void SetChecked(object v)
        {
            var wanted = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (v != null && v != DBNull.Value)
                foreach (var p in v.ToString().Split(new[] { Separator.Trim().Length > 0 ? Separator.Trim() : Separator }, StringSplitOptions.RemoveEmptyEntries))
                    if (p.Trim().Length > 0) wanted.Add(p.Trim());
            var m = CheckedListSettings.CheckStateMember;
            for (int i = 0; i < ListCount; i++)
            {
                var r = RowAt(i);
                var rv = ValueOf(r);
                r.Cells[m].Value = rv != null && wanted.Contains(rv.ToString().Trim());
            }
            ShowCheckedText();
            OnValueChanged(EventArgs.Empty);
        }

        private void ShowCheckedText()
        {
            filling = true;
            try { box.SelectedIndex = -1; box.Text = JoinChecked(true); }
            finally { filling = false; }
        }

        private ToolStripDropDown checkPopup;

        /// <summary>In checked mode the list opens as check boxes, one per row.</summary>
        private void ShowCheckPopup()
        {
            var list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None, IntegralHeight = false };
            var m = CheckedListSettings.CheckStateMember;
            for (int i = 0; i < ListCount; i++)
            {
                var r = RowAt(i);
                list.Items.Add(DisplayOf(r), IsTrue(r.Cells[m].Value));
            }
            list.ItemCheck += (s, e) =>
            {
                if (e.Index < 0 || e.Index >= ListCount) return;
                RowAt(e.Index).Cells[m].Value = e.NewValue == System.Windows.Forms.CheckState.Checked;
                BeginInvoke((Action)(() => { ShowCheckedText(); OnValueChanged(EventArgs.Empty); }));
            };
            list.Size = new Size(Math.Max(Width, DropDownWidth), Math.Min(Math.Max(1, ListCount), MaxDropDownItems) * Math.Max(list.ItemHeight, list.Font.Height + 6) + 6);
            checkPopup?.Dispose();
            checkPopup = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty, Margin = Padding.Empty, Size = list.Size };
            checkPopup.Items.Add(new ToolStripControlHost(list) { AutoSize = false, Size = list.Size, Padding = Padding.Empty, Margin = Padding.Empty });
            checkPopup.Show(this, new Point(0, Height));
        }

        private void SyncValueFromText()
        {
            var row = FindRowByDisplay(box.Text) ?? FindRowByValue(box.Text);
            value = row != null ? ValueOf(row) : (object)box.Text;
            SetSelected(row);
        }

        private UltraGridRow FindRowByDisplay(string text)
        {
            if (bound == null || string.IsNullOrEmpty(DisplayMember)) return null;
            for (int i = 0; i < ListCount; i++)
            {
                var r = RowAt(i);
                if (string.Equals(DisplayOf(r).Trim(), (text ?? "").Trim(), StringComparison.OrdinalIgnoreCase)) return r;
            }
            return null;
        }

        private void SetSelected(UltraGridRow row)
        {
            if (SelectedRow == row) return;
            SelectedRow = row;
            activeRow = row;
            OnRowSelected(new RowSelectedEventArgs(row));
        }

        private void Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (filling) return;
            var row = box.SelectedIndex >= 0 ? RowAt(box.SelectedIndex) : null;
            value = row != null ? ValueOf(row) : null;
            SetSelected(row);
            OnValueChanged(EventArgs.Empty);
        }

        internal override void OnBound() { FillBox(); }
        internal override void OnMembersChanged() { FillBox(); }

        private void FillBox()
        {
            filling = true;
            try
            {
                box.Items.Clear();
                if (!IsCheckedList)
                    for (int i = 0; i < ListCount; i++) box.Items.Add(DisplayOf(RowAt(i)));
                var row = FindRowByValue(value);
                box.SelectedIndex = row != null && IndexOf(row) < box.Items.Count ? IndexOf(row) : -1;
            }
            finally { filling = false; }
        }

        internal override int DisplayRowIndex() { return SelectedRow != null ? IndexOf(SelectedRow) : -1; }

        public event EventHandler ValueChanged;
        public event CancelEventHandler BeforeDropDown;
        public event EventHandler AfterCloseUp;
        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }
        protected virtual void OnBeforeDropDown(CancelEventArgs e) { BeforeDropDown?.Invoke(this, e); }
        protected virtual void OnAfterCloseUp(EventArgs e) { AfterCloseUp?.Invoke(this, e); }
    }
}
