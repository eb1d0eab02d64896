// Stand-in for Infragistics (Infragistics.Win.UltraWinEditors, Infragistics.Win.UltraWinMaskedEdit):
// the text, combo, numeric, masked and check editors, as WinForms controls. Each editor is a UserControl
// around a standard box; its key, text and focus events reach the editor's own handlers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    /// <summary>Base of the editors: an inner box whose events are the editor's events.</summary>
    [ToolboxItem(false)]
    public class UltraWinEditorControlBase : UserControl, ISupportInitialize
    {
        private Control inner;
        private Appearance appearance = new Appearance();

        public UltraWinEditorControlBase() { }

        /// <summary>The box that takes the keys (a TextBox or a ComboBox).</summary>
        protected internal Control InnerControl
        {
            get { return inner; }
            set
            {
                if (inner != null) Controls.Remove(inner);
                inner = value;
                if (inner == null) return;
                inner.Dock = DockStyle.Fill;
                Controls.Add(inner);
                Height = inner.PreferredSize.Height > 0 ? inner.PreferredSize.Height : Height;
                inner.KeyDown += (s, e) => OnKeyDown(e);
                inner.KeyUp += (s, e) => OnKeyUp(e);
                inner.KeyPress += (s, e) => OnKeyPress(e);
                inner.TextChanged += (s, e) => { if (!Quiet) { OnTextChanged(e); OnInnerTextChanged(); } };
                inner.Click += (s, e) => OnClick(e);
                inner.DoubleClick += (s, e) => OnDoubleClick(e);
                inner.MouseDown += (s, e) => OnMouseDown(e);
                inner.MouseUp += (s, e) => OnMouseUp(e);
                inner.GotFocus += (s, e) => OnGotFocus(e);
                inner.LostFocus += (s, e) => OnLostFocus(e);
            }
        }

        internal bool Quiet;

        internal virtual void OnInnerTextChanged() { OnValueChanged(EventArgs.Empty); }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && !inner.Focused && inner.CanFocus) inner.Focus();
        }

        public override string Text
        {
            get { return inner != null ? inner.Text : base.Text; }
            set { if (inner != null) inner.Text = value ?? ""; else base.Text = value; }
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value ?? new Appearance(); ApplyAppearance(); }
        }

        /// <summary>
        /// Only BackColor and ForeColor reach the inner box, and only when a whole Appearance is
        /// assigned. Changing a property of the current Appearance afterwards has no effect here.
        /// The Infragistics editors follow such changes and apply the appearance's other settings
        /// too.
        /// </summary>
        private void ApplyAppearance()
        {
            if (inner == null) return;
            if (!appearance.BackColor.IsEmpty) inner.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) inner.ForeColor = appearance.ForeColor;
        }

        public override Color BackColor { get { return inner != null ? inner.BackColor : base.BackColor; } set { base.BackColor = value; if (inner != null) inner.BackColor = value; } }
        public override Color ForeColor { get { return inner != null ? inner.ForeColor : base.ForeColor; } set { base.ForeColor = value; if (inner != null) inner.ForeColor = value; } }
        public override Font Font { get { return base.Font; } set { base.Font = value; if (inner != null) inner.Font = value; } }

        /// <summary>
        /// These settings are only stored, and nothing in this stub draws with them. The
        /// Infragistics editors use them for their border, buttons, theming and look.
        /// </summary>
        public UIElementBorderStyle BorderStyle { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseFlatMode { get; set; }
        public DefaultableBoolean AlwaysInEditMode { get; set; }
        public DisplayStyle DisplayStyle { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public bool SupportThemes { get; set; }
        /// <summary>
        /// NullText is never shown in this stub, while the Infragistics editor shows it whenever
        /// the value is empty.
        /// </summary>
        public string NullText { get; set; }
        public Appearance ButtonAppearance { get; set; } = new Appearance();
        public bool IsInEditMode { get { return inner != null && inner.Focused; } }

        public virtual void SelectAll() { if (inner is TextBoxBase t) t.SelectAll(); else if (inner is ComboBox c) c.SelectAll(); }
        public new bool Focus() { return inner != null ? inner.Focus() : base.Focus(); }
        public new bool Focused { get { return inner != null ? inner.Focused || base.Focused : base.Focused; } }

        public void BeginInit() { }
        public void EndInit() { }

        public event EventHandler ValueChanged;
        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }
    }

    public enum DisplayStyle { Default, Standard, Office2007, Office2010, WindowsVista, Office2013 }

    /// <summary>Base of the text editors (text box and combo editor): Value is the text.</summary>
    [ToolboxItem(false)]
    public class TextEditorControlBase : UltraWinEditorControlBase
    {
        public TextEditorControlBase() { }

        internal TextBox TextBox { get { return InnerControl as TextBox; } }

        public virtual object Value
        {
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value); }
        }

        public virtual bool ReadOnly
        {
            get { return TextBox != null ? TextBox.ReadOnly : !InnerControl?.Enabled ?? false; }
            set { if (TextBox != null) TextBox.ReadOnly = value; else if (InnerControl != null) InnerControl.Enabled = !value; }
        }

        public virtual int MaxLength
        {
            get { return TextBox != null ? TextBox.MaxLength : 32767; }
            set { if (TextBox != null) TextBox.MaxLength = value; }
        }

        public CharacterCasing CharacterCasing
        {
            get { return TextBox != null ? TextBox.CharacterCasing : CharacterCasing.Normal; }
            set { if (TextBox != null) TextBox.CharacterCasing = value; }
        }

        public bool Multiline
        {
            get { return TextBox != null && TextBox.Multiline; }
            set { if (TextBox != null) { TextBox.Multiline = value; } }
        }

        public char PasswordChar
        {
            get { return TextBox != null ? TextBox.PasswordChar : '\0'; }
            set { if (TextBox != null) TextBox.PasswordChar = value; }
        }

        public ScrollBars Scrollbars
        {
            get { return TextBox != null ? TextBox.ScrollBars : ScrollBars.None; }
            set { if (TextBox != null) TextBox.ScrollBars = value; }
        }

        public int SelectionStart
        {
            get { return TextBox != null ? TextBox.SelectionStart : 0; }
            set { if (TextBox != null) TextBox.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return TextBox != null ? TextBox.SelectionLength : 0; }
            set { if (TextBox != null) TextBox.SelectionLength = value; }
        }

        public string SelectedText
        {
            get { return TextBox != null ? TextBox.SelectedText : ""; }
            set { if (TextBox != null) TextBox.SelectedText = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return TextBox != null ? TextBox.TextAlign : HorizontalAlignment.Left; }
            set { if (TextBox != null) TextBox.TextAlign = value; }
        }

        public bool AutoSize { get; set; }
        public bool WordWrap { get; set; }
        public bool AcceptsReturn { get; set; }
        public bool AcceptsTab { get; set; }
    }

    /// <summary>The text editor: a text box.</summary>
    public class UltraTextEditor : TextEditorControlBase
    {
        public UltraTextEditor() { InnerControl = new TextBox(); }
        /// <summary>
        /// Buttons added to ButtonsRight or ButtonsLeft are only kept in the list and are never
        /// shown or clicked. The Infragistics text editor draws them beside the text.
        /// </summary>
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
    }

    public class EditorButtonsCollection : CollectionBase
    {
        public int Add(object button) { return List.Add(button); }
        public object this[int index] { get { return List[index]; } }
    }

    /// <summary>The combo editor: a list of ValueListItems (or rows of a data source) in a combo box.</summary>
    public class UltraComboEditor : TextEditorControlBase
    {
        private readonly ComboBox box;
        private object dataSource;
        private string valueMember = "", displayMember = "";
        private bool filling;

        public UltraComboEditor()
        {
            box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            InnerControl = box;
            Items = new ValueListItemsCollection();
            Items.Changed += (s, e) => { if (dataSource == null) Fill(); };
            box.SelectedIndexChanged += (s, e) => { if (!filling) { OnSelectionChanged(EventArgs.Empty); OnValueChanged(EventArgs.Empty); } };
            box.DropDown += (s, e) => OnBeforeDropDown(new CancelEventArgs());
            box.DropDownClosed += (s, e) => OnAfterCloseUp(EventArgs.Empty);
            CheckedListSettings = new EditorCheckedListSettings();
        }

        /// <summary>Typed text (no item chosen) is the value too.</summary>
        internal override void OnInnerTextChanged() { if (!filling && box.SelectedIndex < 0) OnValueChanged(EventArgs.Empty); }

        public ValueListItemsCollection Items { get; private set; }
        /// <summary>
        /// CheckedListSettings, AutoCompleteMode, AutoSuggestFilterMode and SortStyle are only
        /// stored. The inner ComboBox gets no check boxes, completion, suggestion filter or sorting
        /// from them, which the Infragistics combo editor would provide.
        /// </summary>
        public EditorCheckedListSettings CheckedListSettings { get; private set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public int MaxDropDownItems { get { return box.MaxDropDownItems; } set { if (value > 0) box.MaxDropDownItems = value; } }
        public bool SortStyle { get; set; }
        public int DropDownListWidth { get { return box.DropDownWidth; } set { if (value > 0) box.DropDownWidth = value; } }
        public bool HasItems { get { return Items.Count > 0; } }

        public DropDownStyle DropDownStyle
        {
            get { return box.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { box.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public override bool ReadOnly { get { return !box.Enabled; } set { box.Enabled = !value; } }

        /// <summary>Fills the items from a DataTable/DataView/list with ValueMember and DisplayMember.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; LoadFromSource(); }
        }

        public string DataMember { get; set; }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; if (dataSource != null) LoadFromSource(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; if (dataSource != null) LoadFromSource(); } }

        private void LoadFromSource()
        {
            var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, DataMember) as IList;
            filling = true;
            try
            {
                Items.Clear();
                if (list != null)
                {
                    var props = ListBindingHelper.GetListItemProperties(list);
                    var vp = string.IsNullOrEmpty(valueMember) ? null : props.Find(valueMember, true);
                    var dp = string.IsNullOrEmpty(displayMember) ? null : props.Find(displayMember, true);
                    foreach (var o in list)
                    {
                        object v = vp != null ? vp.GetValue(o) : (props.Count > 0 ? props[0].GetValue(o) : o);
                        string d = dp != null ? Convert.ToString(dp.GetValue(o)) : Convert.ToString(v);
                        Items.Add(new ValueListItem(v, d));
                    }
                }
            }
            finally { filling = false; }
            Fill();
        }

        private void Fill()
        {
            bool f = filling;
            filling = true;
            try
            {
                string text = box.Text;
                box.Items.Clear();
                foreach (var i in Items) box.Items.Add(i);
                if (box.DropDownStyle == ComboBoxStyle.DropDown) box.Text = text;
            }
            finally { filling = f; }
        }

        public int SelectedIndex
        {
            get { return box.SelectedIndex; }
            set { box.SelectedIndex = value < box.Items.Count ? value : -1; }
        }

        public ValueListItem SelectedItem
        {
            get { return box.SelectedItem as ValueListItem; }
            set { box.SelectedItem = value; }
        }

        /// <summary>The chosen item's value (the text when no item is chosen).</summary>
        public override object Value
        {
            get
            {
                var i = SelectedItem;
                if (i != null) return i.DataValue;
                return string.IsNullOrEmpty(box.Text) ? null : box.Text;
            }
            set
            {
                object old = Value;
                int idx = -1;
                if (value != null && value != DBNull.Value)
                    for (int i = 0; i < Items.Count; i++)
                        if (Items[i].DataValue != null && string.Equals(Items[i].DataValue.ToString(), value.ToString(), StringComparison.Ordinal)) { idx = i; break; }
                if (idx < 0 && value != null)
                    for (int i = 0; i < Items.Count; i++)
                        if (Items[i].DataValue != null && string.Equals(Items[i].DataValue.ToString().Trim(), value.ToString().Trim(), StringComparison.OrdinalIgnoreCase)) { idx = i; break; }
                bool f = filling;
                filling = true;
                try
                {
                    box.SelectedIndex = idx < box.Items.Count ? idx : -1;
                    if (idx < 0 && box.DropDownStyle == ComboBoxStyle.DropDown) box.Text = value == null || value == DBNull.Value ? "" : value.ToString();
                }
                finally { filling = f; }
                if (Equals(old, Value)) return; // as the control does, only a change is raised
                OnSelectionChanged(EventArgs.Empty);
                OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>Empties the items and the text.</summary>
        public void Clear()
        {
            Items.Clear();
            box.SelectedIndex = -1;
            box.Text = "";
        }

        /// <summary>Reads the data source again.</summary>
        public void DataBind() { if (dataSource != null) LoadFromSource(); }

        public bool DroppedDown { get { return box.DroppedDown; } set { box.DroppedDown = value; } }
        public void DropDown() { box.DroppedDown = true; }
        public void CloseUp() { box.DroppedDown = false; }

        public event EventHandler SelectionChanged;
        public event CancelEventHandler BeforeDropDown;
        public event EventHandler AfterCloseUp;
        protected virtual void OnSelectionChanged(EventArgs e) { SelectionChanged?.Invoke(this, e); }
        protected virtual void OnBeforeDropDown(CancelEventArgs e) { BeforeDropDown?.Invoke(this, e); }
        protected virtual void OnAfterCloseUp(EventArgs e) { AfterCloseUp?.Invoke(this, e); }
    }

    /// <summary>Base of the masked editors (numeric, masked edit): a text box with an input mask.</summary>
    [ToolboxItem(false)]
    public class UltraWinEditorMaskedControlBase : UltraWinEditorControlBase
    {
        public UltraWinEditorMaskedControlBase() { InnerControl = new TextBox(); }

        internal TextBox TextBox { get { return (TextBox)InnerControl; } }

        /// <summary>
        /// Apart from the numeric editor's use of FormatString when Value is set and the masked
        /// editor's own InputMask, these mask settings are only stored. MaskDisplayMode,
        /// MaskClipMode, DataMode, DisplayMode and ClipMode change neither the shown nor the copied
        /// text, unlike the Infragistics editors.
        /// </summary>
        public string InputMask { get; set; }
        public string MaskInput { get { return InputMask; } set { InputMask = value; } }
        public char PromptChar { get; set; } = '_';
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskClipMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode DataMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode DisplayMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode ClipMode { get; set; }
        public string FormatString { get; set; }
        public bool ReadOnly { get { return TextBox.ReadOnly; } set { TextBox.ReadOnly = value; } }
        public HorizontalAlignment TextAlign { get { return TextBox.TextAlign; } set { TextBox.TextAlign = value; } }
        public int SelectionStart { get { return TextBox.SelectionStart; } set { TextBox.SelectionStart = value; } }
        public int SelectionLength { get { return TextBox.SelectionLength; } set { TextBox.SelectionLength = value; } }
        public string SelectedText { get { return TextBox.SelectedText; } set { TextBox.SelectedText = value; } }
        public bool AutoSize { get; set; }
    }

    /// <summary>The numeric editor: Value is a number of NumericType (0 when empty).</summary>
    public class UltraNumericEditor : UltraWinEditorMaskedControlBase
    {
        public UltraNumericEditor()
        {
            TextBox.TextAlign = HorizontalAlignment.Right;
            Quiet = true;
            TextBox.Text = "0";
            Quiet = false;
        }

        public NumericType NumericType { get; set; }
        /// <summary>
        /// MinValue and MaxValue are only stored, so Value neither clamps nor rejects numbers
        /// outside them. The Infragistics numeric editor keeps its value within these limits.
        /// </summary>
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        /// <summary>
        /// No spin buttons are shown in this stub, so SpinButtonDisplayStyle and SpinIncrement have
        /// no effect, whereas the Infragistics numeric editor can show spin buttons.
        /// </summary>
        public bool SpinButtonDisplayStyle { get; set; }
        public int SpinIncrement { get; set; } = 1;
        public bool Nullable { get; set; }
        public NumericEditorNullableType NullableType { get; set; }

        /// <summary>The number the box holds, of NumericType.</summary>
        public virtual object Value
        {
            get
            {
                string t = (Text ?? "").Replace(" ", "").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "");
                decimal d;
                if (!decimal.TryParse(t, NumberStyles.Any, CultureInfo.CurrentCulture, out d) && !decimal.TryParse(t, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                {
                    if (Nullable && t.Length == 0) return DBNull.Value;
                    d = 0;
                }
                switch (EffectiveType)
                {
                    case NumericType.Integer: return (int)Math.Round(Math.Max(Math.Min(d, int.MaxValue), int.MinValue));
                    case NumericType.Double: return (double)d;
                    default: return d;
                }
            }
            set
            {
                if (value == null || value == DBNull.Value) { Text = Nullable ? "" : "0"; return; }
                decimal d;
                try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
                catch (Exception) { Text = Convert.ToString(value); return; }
                if (EffectiveType == NumericType.Integer) d = Math.Round(d);
                Text = string.IsNullOrEmpty(FormatString) ? d.ToString(CultureInfo.CurrentCulture) : d.ToString(FormatString, CultureInfo.CurrentCulture);
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || ReadOnly) return;
            string dec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '-' && !(EffectiveType != NumericType.Integer && dec.IndexOf(e.KeyChar) >= 0)) e.Handled = true;
        }

        /// <summary>The number type; a mask with decimals (nnn.nn) keeps decimals even when the type is left Integer.</summary>
        private NumericType EffectiveType
        {
            get { return NumericType == NumericType.Integer && (MaskInput ?? "").Contains(".") ? NumericType.Double : NumericType; }
        }
    }

    public enum NumericEditorNullableType { Default, Nullable }

    /// <summary>The check editor: a check box.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Built on the WinForms CheckBox, this editor only stores the Appearance, glyph and style
        /// settings below and draws as a standard check box. The Infragistics check editor styles
        /// itself by them.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public Appearance CheckedAppearance { get; set; } = new Appearance();
        public GlyphStyle GlyphStyle { get; set; }
        public UIElementButtonStyle Style { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public HAlign GlyphAlignment { get; set; }
        public bool AutoSize2 { get; set; }
        public object GlyphInfo { get; set; }
        public bool Value { get { return Checked; } set { Checked = value; } }
    }

    public enum GlyphStyle { Default, Standard, Office2007, Office2010 }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    using Infragistics.Win.UltraWinEditors;

    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }
    public enum EditAsType { UseSpecifiedMask, String, Date, DateTime, Time, Integer, Double, Currency, PromptedString }

    /// <summary>
    /// The masked editor: text with an input mask; Value follows EditAs (a date when EditAs is Date). The mask's
    /// places (d, m, y, h, n, s, #) take one digit each and show PromptChar while empty; its other characters are
    /// literals that stay ("{LOC}dd/mm/yyyy" shows "__/__/____"). A typed digit fills the place at the caret, over
    /// what was there, and the caret moves on to the next place; Backspace and Delete empty a place. Entering the
    /// box selects all of it (the first click too), so typing the digits of a date replaces the old one.
    /// </summary>
    public class UltraMaskedEdit : UltraWinEditorMaskedControlBase
    {
        private const char Place = '\0';
        private string mask;
        /// <summary>The mask's literals, with Place at each place; null without a mask.</summary>
        private string shape;
        private char prompt = '_';
        private bool entered;

        public EditAsType EditAs { get; set; }

        public new string InputMask
        {
            get { return mask; }
            set
            {
                string old = mask;
                mask = value;
                base.InputMask = value;
                shape = Shape(value);
                Show(Fit(TextBox.Text));
                if (old != value) OnMaskChanged(new MaskChangedEventArgs(old, value));
            }
        }

        public new char PromptChar
        {
            get { return prompt; }
            set { prompt = value; base.PromptChar = value; Show(Fit(TextBox.Text)); }
        }

        /// <summary>The text as shown: the mask's literals and places (the text set is fitted into the places).</summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Fit(value); }
        }

        private static string Shape(string m)
        {
            if (string.IsNullOrEmpty(m)) return null;
            // {LOC} is only dropped here, so the mask's separators show exactly as written.
            // Infragistics replaces them with the current culture's date and time separators.
            if (m.StartsWith("{LOC}")) m = m.Substring(5);
            var sb = new System.Text.StringBuilder();
            // Only d, m, y, h, n, s and # become places. Any other mask character, including the
            // other place characters Infragistics masks accept, stays a literal that typing cannot
            // fill.
            foreach (char c in m) sb.Append("dmyhns#".IndexOf(c) >= 0 ? Place : c);
            return sb.ToString();
        }

        /// <summary>
        /// The text in the mask: its digits fill the places in turn, a literal of the mask moves on to that
        /// literal, any other character (a prompt) leaves its place empty.
        /// </summary>
        private string Fit(string s)
        {
            if (shape == null) return s ?? "";
            var t = shape.ToCharArray();
            int p = 0;
            foreach (char c in s ?? "")
            {
                if (p >= t.Length) break;
                if (shape[p] != Place && c != shape[p])
                {
                    if (!char.IsDigit(c)) continue;
                    while (p < t.Length && shape[p] != Place) p++;
                    if (p >= t.Length) break;
                }
                if (shape[p] != Place) p++;
                else if (char.IsDigit(c)) t[p++] = c;
                else { int l = shape.IndexOf(c, p); p = l >= 0 ? l + 1 : p + 1; }
            }
            for (int i = 0; i < t.Length; i++) if (t[i] == Place) t[i] = prompt;
            return new string(t);
        }

        private void Show(string t, int caret = -1)
        {
            if (TextBox.Text != t) TextBox.Text = t;
            if (caret >= 0) { TextBox.SelectionStart = caret; TextBox.SelectionLength = 0; }
        }

        /// <summary>The place at or after p (at or before it going back); -1 when there is none.</summary>
        private int NextPlace(int p, int step)
        {
            while (p >= 0 && p < shape.Length && shape[p] != Place) p += step;
            return p >= 0 && p < shape.Length ? p : -1;
        }

        /// <summary>The shown text with the places from start to end emptied.</summary>
        private char[] Emptied(int start, int end)
        {
            var t = Fit(TextBox.Text).ToCharArray();
            for (int i = start; i < end && i < t.Length; i++) if (shape[i] == Place) t[i] = prompt;
            return t;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (shape == null) return;
            TextBox.SelectAll();
            entered = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (entered && shape != null && TextBox.SelectionLength == 0) TextBox.SelectAll();
            entered = false;
            base.OnMouseUp(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || shape == null || ReadOnly || (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)) return;
            e.Handled = e.SuppressKeyPress = true;
            entered = false;
            int p = TextBox.SelectionStart, n = TextBox.SelectionLength;
            if (n == 0 && e.KeyCode == Keys.Back) { p = NextPlace(p - 1, -1); n = 1; }
            else if (n == 0) n = NextPlace(p, 1) - p + 1;
            if (p < 0 || n <= 0) return;
            Show(new string(Emptied(p, p + n)), p);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || shape == null || ReadOnly || (char.IsControl(e.KeyChar) && e.KeyChar != '\b')) return;
            e.Handled = true;
            entered = false;
            if (!char.IsDigit(e.KeyChar)) return;
            int p = TextBox.SelectionStart;
            var t = Emptied(p, p + TextBox.SelectionLength);
            p = NextPlace(p, 1);
            if (p >= 0) { t[p] = e.KeyChar; p = NextPlace(p + 1, 1); }
            Show(new string(t), p >= 0 ? p : t.Length);
        }

        public virtual object Value
        {
            get
            {
                string t = Text ?? "";
                if (EditAs == EditAsType.Date || EditAs == EditAsType.DateTime)
                {
                    DateTime d;
                    // A date is read first in the fixed day/month/year patterns and only then in
                    // the current culture. The setter below also always writes day/month/year,
                    // whatever the mask or culture, whereas the Infragistics editor reads and
                    // writes dates by its mask.
                    if (DateTime.TryParseExact(t.Trim(), new[] { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm", "dd/MM/yyyy HH:mm:ss", "dd/MM/yy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
                    if (DateTime.TryParse(t, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
                    return DBNull.Value;
                }
                return t;
            }
            set
            {
                if (value is DateTime d) Text = EditAs == EditAsType.DateTime ? d.ToString("dd/MM/yyyy HH:mm") : d.ToString("dd/MM/yyyy");
                else Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
            }
        }

        /// <summary>The text as DataMode asks (Raw drops the mask's literals).</summary>
        public string GetText(MaskMode mode) { return mode == MaskMode.Raw ? StripLiterals(Text) : Text; }

        /// <summary>
        /// GetText, like this property, tells only Raw apart. Every other mode returns the shown
        /// text with its prompt characters still in it, whereas in Infragistics IncludeLiterals
        /// leaves the prompts out.
        /// </summary>
        public string UnmaskedText { get { return StripLiterals(Text); } }

        private static string StripLiterals(string s)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char c in s ?? "") if (char.IsLetterOrDigit(c)) sb.Append(c);
            return sb.ToString();
        }

        public event MaskChangedEventHandler MaskChanged;
        protected virtual void OnMaskChanged(MaskChangedEventArgs e) { MaskChanged?.Invoke(this, e); }
    }

    public class MaskChangedEventArgs : EventArgs
    {
        public MaskChangedEventArgs(string oldMask, string newMask) { OldMask = oldMask; NewMask = newMask; }
        public string OldMask { get; private set; }
        public string NewMask { get; private set; }
    }

    public delegate void MaskChangedEventHandler(object sender, MaskChangedEventArgs e);
}
