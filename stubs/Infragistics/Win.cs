// Stand-in for Infragistics (Infragistics.Win, Infragistics.Shared): the shared appearance objects,
// enums and value lists the program's designers and forms name. Plain properties; no drawing of their own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Shared
{
    /// <summary>Base of the keyed objects (columns, bands, items): a key and a tag.</summary>
    public class KeyedSubObjectBase
    {
        public virtual string Key { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Key ?? base.ToString(); }
    }
}

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, NotSet, Dotted, Dashed, Solid, Inset, Raised, InsetSoft, RaisedSoft, Rounded1, Rounded1Etched, Rounded4, Rounded4Thick, TwoColor, WindowsVista, Etched, RoundedSolid }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump, GlassTop20, GlassTop37, GlassTop50, GlassTop50Percent, GlassBottom20, GlassBottom25, GlassBottom37, GlassBottom50, Diagonal }
    public enum GradientAlignment { Default, Element, Container, Form, Client }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand, WindowsVista }
    public enum AutoSuggestFilterMode { Default, StartsWith, Contains }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum ButtonDisplayStyle { Always, Never, OnMouseEnter, OnFocus, OnMouseEnterOrFocus, OnMouseEnterElement }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum ItemCheckArea { Default, Item, CheckBoxOnly }
    public enum EditorWithComboValueSource { Default, SelectedItem, CheckedItems }
    public enum TextFlowDirection { Horizontal, Vertical }
    public enum UIElementButtonStyle { Default, Button, Button3D, Borderless, Borderless3DBoxNonGlossy, Flat, FlatBorderless, Office2003ToolbarButton, Office2007RibbonButton, Office2010Button, OfficeXPToolbarButton, PopupBorderless, PopupSoftBorderless, ScenicRibbonButton, WindowsVistaButton, WindowsVistaToolbarButton, WindowsXPButton, WindowsXPCommandButton, WindowsXPToolbarButton }
    public enum ToolTipImage { Default, None, Error, Info, Warning, Custom }
    public enum TextRenderingMode { Default, GDI, GDIPlus }

    /// <summary>Orientation of header text as the designers set it.</summary>
    public class TextOrientationInfo
    {
        public TextOrientationInfo() { }
        public TextOrientationInfo(int degrees, TextFlowDirection flowDirection) { Degrees = degrees; FlowDirection = flowDirection; }
        public int Degrees { get; set; }
        public TextFlowDirection FlowDirection { get; set; }
    }

    /// <summary>Colours, font and alignment the designers set on a part of a control.</summary>
    public class Appearance
    {
        /// <summary>
        /// Every property is a plain auto-property that raises no change notice, so a control sees
        /// edits only when it reads them again, unlike Infragistics, whose appearances notify the
        /// controls that use them.
        /// </summary>
        public Appearance() { FontData = new FontData(); }
        public Appearance(string key) : this() { Key = key; }
        public string Key { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color BackColorDisabled2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColor3DBase { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public FontData FontData { get; private set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get { return TextHAlign.ToString(); } set { HAlign h; if (Enum.TryParse(value, out h)) TextHAlign = h; } }
        public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { VAlign v; if (Enum.TryParse(value, out v)) TextVAlign = v; } }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public object Image { get; set; }
        public Image ImageBackground { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public DefaultableBoolean ThemedElementAlpha { get; set; }
        public System.Windows.Forms.Cursor Cursor { get; set; }
        public int AlphaLevel { get; set; }
        public Color ImageBackgroundDisabled { get; set; }
        public string ForceApplyResources { get; set; }
    }

    /// <summary>Font settings of an Appearance (only what the designers set).</summary>
    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Underline { get; set; }
        public DefaultableBoolean Strikeout { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public string BoldAsString { get { return Bold.ToString(); } set { DefaultableBoolean b; if (Enum.TryParse(value, out b)) Bold = b; } }
        public string ItalicAsString { get { return Italic.ToString(); } set { DefaultableBoolean b; if (Enum.TryParse(value, out b)) Italic = b; } }
        public string UnderlineAsString { get { return Underline.ToString(); } set { DefaultableBoolean b; if (Enum.TryParse(value, out b)) Underline = b; } }
        public string StrikeoutAsString { get { return Strikeout.ToString(); } set { DefaultableBoolean b; if (Enum.TryParse(value, out b)) Strikeout = b; } }
    }

    /// <summary>A value and its display text, as an item of a combo editor or value list.</summary>
    public class ValueListItem : Infragistics.Shared.KeyedSubObjectBase
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        private string displayText;
        public string DisplayText { get { return displayText ?? (DataValue == null ? "" : DataValue.ToString()); } set { displayText = value; } }
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public Appearance Appearance { get; set; }
        public int Index { get; internal set; }
        public string ForceApplyResources { get; set; }
        public override string ToString() { return DisplayText; }
    }

    /// <summary>A list of ValueListItems (an item list of a column or an editor).</summary>
    public class ValueList : Infragistics.Shared.KeyedSubObjectBase
    {
        public ValueList() { ValueListItems = new ValueListItemsCollection(); }
        public ValueList(int id) : this() { }
        public ValueListItemsCollection ValueListItems { get; private set; }
        public ValueListDisplayStyle DisplayStyle { get; set; }
        public Appearance Appearance { get; set; }
    }

    public enum ValueListDisplayStyle { Default, DisplayText, DataValue, Picture, DisplayTextAndPicture, PictureAndDisplayText }

    /// <summary>The items of a ValueList or combo editor.</summary>
    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();
        internal event EventHandler Changed;
        public int Count { get { return items.Count; } }
        public ValueListItem this[int index] { get { return items[index]; } }
        public ValueListItem Add(object dataValue) { return Add(new ValueListItem(dataValue)); }
        public ValueListItem Add(object dataValue, string displayText) { return Add(new ValueListItem(dataValue, displayText)); }
        public ValueListItem Add(ValueListItem item) { item.Index = items.Count; items.Add(item); OnChanged(); return item; }
        public void AddRange(ValueListItem[] range) { foreach (var i in range) { i.Index = items.Count; items.Add(i); } OnChanged(); }
        public void Insert(int index, ValueListItem item) { items.Insert(index, item); Reindex(); OnChanged(); }
        public void Remove(ValueListItem item) { items.Remove(item); Reindex(); OnChanged(); }
        public void RemoveAt(int index) { items.RemoveAt(index); Reindex(); OnChanged(); }
        public void Clear() { items.Clear(); OnChanged(); }
        public bool Contains(ValueListItem item) { return items.Contains(item); }
        public IEnumerator<ValueListItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
        private void Reindex() { for (int i = 0; i < items.Count; i++) items[i].Index = i; }
        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Check-list settings of a combo editor with check boxes.</summary>
    public class EditorCheckedListSettings
    {
        public string CheckStateMember { get; set; }
        public EditorWithComboValueSource EditorValueSource { get; set; }
        public ItemCheckArea ItemCheckArea { get; set; }
        public string ListSeparator { get; set; } = ", ";
        public DefaultableBoolean CheckBoxStyle { get; set; }
    }

    /// <summary>An element of a control's drawing, handed to UIElement events.</summary>
    public class UIElement
    {
        public UIElement() { }
        public UIElement(object context) { Context = context; }
        public object Context { get; private set; }
        public Rectangle Rect { get; set; }
        public object GetContext(Type type) { return Context != null && type.IsInstanceOfType(Context) ? Context : null; }
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; private set; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);
}
