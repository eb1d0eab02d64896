// Stand-in for Infragistics (Infragistics.Win.Misc, UltraWinToolTip, UltraWinTabbedMdi, UltraWinScrollBar):
// label, button, panel, desktop alert, tooltip manager and tabbed-MDI manager as plain WinForms
// controls and components; designer-set looks are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.Misc
{
    /// <summary>A label.</summary>
    public class UltraLabel : Label, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private Appearance appearance = new Appearance();

        public Appearance Appearance
        {
            get { return appearance; }
            // Colours and horizontal alignment reach the label only when an Appearance is
            // assigned, so later edits to the same object change nothing on screen, unlike
            // Infragistics, whose appearances update their control; Left or Default leaves
            // TextAlign as it was.
            set
            {
                appearance = value ?? new Appearance();
                if (!appearance.ForeColor.IsEmpty) ForeColor = appearance.ForeColor;
                if (!appearance.BackColor.IsEmpty) BackColor = appearance.BackColor;
                if (appearance.TextHAlign == HAlign.Right) TextAlign = ContentAlignment.MiddleRight;
                else if (appearance.TextHAlign == HAlign.Center) TextAlign = ContentAlignment.MiddleCenter;
            }
        }

        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public bool WrapText { get; set; }
        public UIElementBorderStyle BorderStyleInner { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        public bool UseHotTracking { get; set; }
        public TextOrientationInfo TextOrientation { get; set; }
        public bool AutoSizeHeightOnly { get; set; }
    }

    /// <summary>A button.</summary>
    public class UltraButton : Button, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private Appearance appearance = new Appearance();

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value ?? new Appearance();
                if (!appearance.ForeColor.IsEmpty) ForeColor = appearance.ForeColor;
                if (!appearance.BackColor.IsEmpty) BackColor = appearance.BackColor;
                // Only an Image object is used; an image index or key, which Infragistics also
                // accepts in Appearance.Image, is ignored here.
                if (appearance.Image is Image img) Image = img;
            }
        }

        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public Appearance PressedAppearance { get; set; } = new Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public bool ShowFocusRect { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public string StyleLibraryName { get; set; }
        public string StyleSetName { get; set; }
        public bool ShowOutline { get; set; }
        public bool WrapText { get; set; }
        public bool UseHotTracking { get; set; }
        public Size ImageSize { get; set; }
        public bool AcceptsFocus { get; set; } = true;
        public Color ImageTransparentColor { get; set; }

        // The button draws its caption itself, on one line, centred and clipped to the button: Mono's
        // button leaves out a caption whose line is taller than its text area (most buttons of the forms).
        private bool paintingFrame;
        public override string Text { get { return paintingFrame ? "" : base.Text; } set { base.Text = value; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Image != null) { base.OnPaint(e); return; }
            paintingFrame = true;
            try { base.OnPaint(e); } finally { paintingFrame = false; }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>A panel; its ClientArea is the panel itself.</summary>
    public class UltraPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Returns the panel itself, so controls added to ClientArea sit directly on the panel; in
        /// Infragistics, ClientArea is a separate inner control.
        /// </summary>
        public Panel ClientArea { get { return this; } }
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle2 { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
    }

    [Flags] public enum UltraDesktopAlertButtons { None = 0, Close = 1, Dismiss = 2, Open = 4, Configure = 8, InformOrFeedback = 16 }
    [Flags] public enum UltraDesktopAlertCaptionButton { None = 0, Close = 1, Pin = 2, Minimized = 4, Maximized = 8, Dropdown = 16 }
    public enum MultipleWindowDisplayStyle { Default, Cascade, Tiled, VisualStudio, Standard }

    /// <summary>A desktop alert: Show opens a small window at the screen's corner that closes by itself.</summary>
    public class UltraDesktopAlert : Component, ISupportInitialize
    {
        private readonly List<Form> open = new List<Form>();

        public UltraDesktopAlert() { }
        public UltraDesktopAlert(IContainer container) { container?.Add(this); }

        public DefaultableBoolean AutoClose { get; set; } = DefaultableBoolean.True;
        public int AutoCloseInterval { get; set; } = 5000;
        public string CaptionText { get; set; }
        public DefaultableBoolean KeepOpen { get; set; }
        public MultipleWindowDisplayStyle MultipleWindowDisplayStyle { get; set; }
        public UltraDesktopAlertButtons ShowButtonMask { get; set; }
        public UltraDesktopAlertCaptionButton ShowCaptionButtonMask { get; set; }
        public int AnimationSpeed { get; set; }
        public object AnimationStyleShow { get; set; }
        public object AnimationStyleAutoClose { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance CaptionAppearance { get; set; } = new Appearance();
        public Appearance TextAppearance { get; set; } = new Appearance();
        public Size FixedSize { get; set; } = new Size(300, 100);
        public bool Sound { get; set; }
        public string FooterText { get; set; }
        public bool Opacity { get; set; }
        public bool UseAppStyling { get; set; }
        public bool IsOpen { get { return open.Count > 0; } }
        public DefaultableBoolean TreatCaptionAsLink { get; set; }
        public DefaultableBoolean TreatTextAsLink { get; set; }
        public string TextMessage { get; set; }
        public bool Themed { get; set; }

        /// <summary>Opens the alert with the designer's caption and text.</summary>
        public void Show() { Show(CaptionText, TextMessage, null); }
        public void Show(string text) { Show(CaptionText, text, null); }

        public void CloseAll() { Close(); }

        public void BeginInit() { }
        public void EndInit() { }

        public void Show(string caption, string text) { Show(caption, text, null); }

        /// <summary>Opens the alert window with the caption and text.</summary>
        public void Show(string caption, string text, string footer)
        {
            // The alert is a plain Form with a docked label; the appearance and animation settings
            // are stored but never applied, unlike Infragistics, which draws the alert window from
            // them.
            var f = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Size = FixedSize.IsEmpty ? new Size(300, 100) : FixedSize,
                Text = string.IsNullOrEmpty(caption) ? CaptionText ?? "" : caption,
            };
            var lbl = new Label { Dock = DockStyle.Fill, Text = text ?? "", Padding = new Padding(6) };
            lbl.Click += (s, e) => { OnDesktopAlertLinkClicked(EventArgs.Empty); f.Close(); };
            f.Controls.Add(lbl);
            var wa = Screen.PrimaryScreen != null ? Screen.PrimaryScreen.WorkingArea : new Rectangle(0, 0, 800, 600);
            int offset = open.Count * (MultipleWindowDisplayStyle == MultipleWindowDisplayStyle.Cascade ? 20 : f.Height + 4);
            f.Location = new Point(wa.Right - f.Width - 8, Math.Max(wa.Top, wa.Bottom - f.Height - 8 - offset));
            f.FormClosed += (s, e) => { open.Remove(f); OnDesktopAlertClosed(EventArgs.Empty); };
            open.Add(f);
            if (AutoClose != DefaultableBoolean.False && KeepOpen != DefaultableBoolean.True)
            {
                var t = new Timer { Interval = Math.Max(500, AutoCloseInterval) };
                t.Tick += (s, e) => { t.Stop(); t.Dispose(); if (!f.IsDisposed) f.Close(); };
                t.Start();
            }
            f.Show();
        }

        public void Close() { foreach (var f in open.ToArray()) f.Close(); }

        public event EventHandler DesktopAlertLinkClicked;
        public event EventHandler DesktopAlertClosed;
        protected virtual void OnDesktopAlertLinkClicked(EventArgs e) { DesktopAlertLinkClicked?.Invoke(this, e); }
        protected virtual void OnDesktopAlertClosed(EventArgs e) { DesktopAlertClosed?.Invoke(this, e); }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>What a control's tooltip says.</summary>
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo() { }
        public UltraToolTipInfo(string toolTipText, ToolTipImage image, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText; ToolTipImage = image; ToolTipTitle = toolTipTitle; Enabled = enabled;
        }

        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public DefaultableBoolean Enabled { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    /// <summary>Shows each control's tooltip text through a WinForms ToolTip.</summary>
    public class UltraToolTipManager : Component, ISupportInitialize
    {
        private readonly ToolTip tip = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();

        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { container?.Add(this); }

        public Control ContainingControl { get; set; }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public bool Enabled { get { return tip.Active; } set { tip.Active = value; } }
        public Appearance Appearance { get; set; } = new Appearance();

        public void BeginInit() { }
        public void EndInit() { }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            if (control == null) return;
            if (info == null) { infos.Remove(control); tip.SetToolTip(control, null); return; }
            infos[control] = info;
            // One WinForms ToolTip serves every control, so the title set last shows on all of
            // them, unlike Infragistics, where each UltraToolTipInfo keeps its own title.
            tip.ToolTipTitle = info.ToolTipTitle ?? "";
            tip.SetToolTip(control, info.Enabled == DefaultableBoolean.False ? null : info.ToolTipText);
        }

        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo i;
            // Text set later on this object shows only after it is passed to SetUltraToolTip,
            // unlike Infragistics, where editing the info returned by GetUltraToolTip changes the
            // tooltip directly.
            if (!infos.TryGetValue(control, out i)) { i = new UltraToolTipInfo(); infos[control] = i; }
            return i;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>The tabbed-MDI manager: keeps the MDI children of its parent maximised, one at a time in view.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;

        public UltraTabbedMdiManager() { }
        public UltraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= Parent_MdiChildActivate;
                mdiParent = value;
                if (mdiParent != null) mdiParent.MdiChildActivate += Parent_MdiChildActivate;
            }
        }

        public bool Enabled { get; set; } = true;
        public Appearance Appearance { get; set; } = new Appearance();
        public object TabSettings { get; set; }
        public object TabGroupSettings { get; set; }
        public object ViewStyle { get; set; }
        public bool UseAppStyling { get; set; }

        public Form ActiveMdiChild { get { return mdiParent == null ? null : mdiParent.ActiveMdiChild; } }

        /// <summary>
        /// Only maximises the activated child; no tab strip is drawn and TabSettings,
        /// TabGroupSettings and ViewStyle are ignored, unlike Infragistics, which shows tabs for
        /// the MDI children.
        /// </summary>
        private void Parent_MdiChildActivate(object sender, EventArgs e)
        {
            var child = mdiParent.ActiveMdiChild;
            if (Enabled && child != null && child.WindowState != FormWindowState.Maximized)
            {
                try { child.WindowState = FormWindowState.Maximized; } catch (Exception) { }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarViewStyle { Default, Standard, Office2007, Office2010, Office2013 }

    /// <summary>How a scroll bar looks (designer settings).</summary>
    public class ScrollBarLook
    {
        public ScrollBarViewStyle ViewStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ThumbAppearance { get; set; } = new Appearance();
        public Appearance TrackAppearance { get; set; } = new Appearance();
        public Appearance ButtonAppearance { get; set; } = new Appearance();
    }
}

namespace Infragistics.Win.UltraWinToolbars { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinTabControl { internal static class NamespaceMarker { } }
namespace Infragistics.Excel { internal static class NamespaceMarker { } }
namespace Infragistics { internal static class NamespaceMarker { } }
