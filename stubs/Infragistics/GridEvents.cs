// Stand-in for Infragistics (Infragistics.Win.UltraWinGrid): the grid's enums, event args and delegates,
// as the program's designers and handlers name them.
using System;
using System.ComponentModel;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    public enum ScrollStyle { Default, Deferred, Immediate }
    public enum ScrollBounds { Default, ScrollToLastItem, ScrollToFill }
    public enum Scrollbars { Default, None, Horizontal, Vertical, Both, Automatic, RowBased = 100 }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText, ActivateOnly }
    public enum ViewStyleBand { Default, Horizontal, Vertical, OutlookGroupBy }
    public enum ViewStyle { Default, SingleBand, MultiBand }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum HeaderCheckBoxVisibility { Default, Never, Always, WhenUsingCheckEditor }
    public enum HeaderCheckBoxAlignment { Default, Left, Right, Center, Top, Bottom }
    public enum HeaderCheckBoxSynchronization { Default, None, Band, RowsCollection }
    public enum LabelPosition { Default, None, Left, Right, Top, Bottom, LabelOnly }
    public enum RowSelectorHeaderStyle { Default, None, ExtendFirstColumn, SeparateElement, ColumnChooserButton, ColumnChooserButtonAndSeparator }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum FilterOperatorDefaultValue { Default, Equals, NotEquals, LessThan, GreaterThan, Like, Contains, StartsWith, EndsWith }
    public enum FilterOperandStyle { Default, None, Edit, Combo, DropDownList, UseColumnEditor }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum TipStyle { Default, Show, Hide }
    public enum RowSizing { Default, Fixed, Free, Sychronized, AutoFixed, AutoFree }
    public enum FixedRowSortOrder { Default, Sorted, FixOrder, Fixed }
    public enum FixedRowIndicator { Default, None, Button, Image }
    public enum RowFilterAction { Default, HideFilteredOutRows, DisableFilteredOutRows, AppearancesOnly }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum RowUpdateCancelAction { CancelUpdate, RetainDataAndActivation }
    public enum AllowRowSummaries { Default, False, True, BasedOnDataType, SingleSummary, SingleSummaryBasedOnDataType }
    [Flags] public enum SummaryDisplayAreas { Default = 0, None = 1, Top = 2, TopFixed = 4, Bottom = 8, BottomFixed = 16, InGroupByRows = 32, GroupByRowsFooter = 64, RootRowsFootersOnly = 128, HideDataRowFooters = 256, BottomAligned = 512 }
    public enum EmptyRowStyle { AlignWithDataRows, ExtendFirstCell, ExtendFirstColumn, AutoFill, HideRowSelector, PrefixWithEmptyCell, ExtendRowSelector }
    public enum MultiCellOperation { Copy, Cut, Delete, Paste, Undo, Redo }
    public enum AllowMultiCellOperation { None = 0, Copy = 1, CopyWithHeaders = 2, Cut = 4, Delete = 8, Paste = 16, Undo = 32, Redo = 64, All = 127 }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, DateTime, Time, Integer, Double, Currency, URL, FormattedText }
    public enum SummaryType { Sum, Minimum, Maximum, Average, Count, Formula, Custom, External }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
    public enum ExcludeFromColumnChooser { Default, True, False }
    public enum LoadStyle { PreloadRows, LoadOnDemand }
    public enum DropDownSearchMethod { Default, Linear, Binary, StartsWithFirstCharacter }
    public enum CheckState { Unchecked, Checked, Indeterminate }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnRowActivate, OnCellActivate }
    public enum RowArea { Cell, RowSelector, Other }

    /// <summary>What the grid is asked to do through PerformAction.</summary>
    public enum UltraGridAction
    {
        AboveCell, BelowCell, LeftCell, RightCell, NextCell, PrevCell, NextCellByTab, PrevCellByTab, FirstCellInRow, LastCellInRow,
        FirstCellInBand, LastCellInBand, FirstCellInGrid, LastCellInGrid, NextRow, PrevRow, AboveRow, BelowRow,
        FirstRowInBand, LastRowInBand, FirstRowInGrid, LastRowInGrid, EnterEditMode, ExitEditMode, EnterEditModeAndDropdown,
        ToggleCellSel, ToggleRowSel, ToggleEditMode, CommitRow, UndoCell, UndoRow, DeleteRows, Click, Paste, Repaste,
        Copy, Cut, Undo, Redo, DeleteCells, RepeatMultiCellOperation, ActivateCell, ToggleCheckbox, ToggleDropdown, CloseDropdown
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; private set; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; private set; }
        public bool ReInitialize { get; private set; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    public class ClickCellEventArgs : CellEventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) : base(cell) { }
    }

    public class DoubleClickCellEventArgs : CellEventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) : base(cell) { }
    }

    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    public class BeforeCellUpdateEventArgs : CancelableCellEventArgs
    {
        public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) : base(cell) { NewValue = newValue; }
        public object NewValue { get; private set; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row, RowArea area) { Row = row; RowArea = area; }
        public UltraGridRow Row { get; private set; }
        public RowArea RowArea { get; private set; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public class CancelableRowEventArgs : CancelEventArgs
    {
        public CancelableRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public class RowSelectedEventArgs : EventArgs
    {
        public RowSelectedEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
        public UltraGridRow[] Rows { get; private set; }
        public bool DisplayPromptMsg { get; set; }
    }

    public class BeforeMultiCellOperationEventArgs : CancelEventArgs
    {
        public BeforeMultiCellOperationEventArgs(MultiCellOperation operation, CellsCollection cells) { Operation = operation; Cells = cells; }
        public MultiCellOperation Operation { get; private set; }
        public CellsCollection Cells { get; private set; }
        /// <summary>
        /// NewValues always gives null in this stub, whereas in Infragistics it holds the values
        /// the multi-cell operation is about to write to its cells, so a handler reading it gets
        /// nothing here.
        /// </summary>
        public object NewValues { get { return null; } }
    }

    public class AfterMultiCellOperationEventArgs : EventArgs
    {
        public AfterMultiCellOperationEventArgs(MultiCellOperation operation, CellsCollection cells) { Operation = operation; Cells = cells; }
        public MultiCellOperation Operation { get; private set; }
        public CellsCollection Cells { get; private set; }
    }

    public class BeforeUltraGridPerformActionEventArgs : CancelEventArgs
    {
        public BeforeUltraGridPerformActionEventArgs(UltraGridAction action) { UltraGridAction = action; }
        public UltraGridAction UltraGridAction { get; private set; }
    }

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type) { Type = type; }
        public Type Type { get; private set; }
    }

    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; private set; }
    }

    /// <summary>What went wrong with the data of a row.</summary>
    public class DataErrorInfo
    {
        public DataErrorInfo(Exception exception, UltraGridRow row) { Exception = exception; Row = row; }
        public Exception Exception { get; private set; }
        public UltraGridRow Row { get; private set; }
        public UltraGridCell Cell { get; internal set; }
        public string ErrorText { get { return Exception == null ? "" : Exception.Message; } }
    }

    /// <summary>What went wrong in a multi-cell operation (paste).</summary>
    public class MultiCellOperationErrorInfo
    {
        public MultiCellOperationErrorInfo(MultiCellOperation operation, UltraGridCell cell, Exception exception) { Operation = operation; ErrorCell = cell; Exception = exception; }
        public MultiCellOperation Operation { get; private set; }
        public UltraGridCell ErrorCell { get; private set; }
        public Exception Exception { get; private set; }
        public bool CanContinueWithRemainingCells { get; set; } = true;
        public MultiCellOperationErrorInfo.ErrorAction Action { get; set; }
        public enum ErrorAction { Stop, Continue, ClearCellAndContinue, RevertCellAndContinue }
    }

    public enum ErrorType { Generic, Data, MultiCellOperation, Printing, Export }

    public class ErrorEventArgs : CancelEventArgs
    {
        public ErrorEventArgs(string errorText) { ErrorText = errorText; ErrorType = ErrorType.Data; }
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
        public DataErrorInfo DataErrorInfo { get; set; }
        public MultiCellOperationErrorInfo MultiCellOperationErrorInfo { get; set; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
    public delegate void BeforeMultiCellOperationEventHandler(object sender, BeforeMultiCellOperationEventArgs e);
    public delegate void AfterMultiCellOperationEventHandler(object sender, AfterMultiCellOperationEventArgs e);
    public delegate void BeforeUltraGridPerformActionEventHandler(object sender, BeforeUltraGridPerformActionEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void BandEventHandler(object sender, BandEventArgs e);
    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
}
