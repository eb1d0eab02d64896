/*
 * Handles the keyboard, rescales the layout and recomputes totals for the van_tai_ralrenor form.
 * LuuKichThuocGoc records each control's bounds, font size and visible grid column widths once.
 * CoGianTheoManHinh then rescales from those stored values on show or resize, and sets _scaleX and
 * _scaleY. OnPaint uses those scales through ScaleRect, so the panel frames follow the controls.
 * LuuKichThuocGoc must run first, because scaling does nothing while _gocBounds is empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Infragistics.Win;
using Cthuvien;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using PdfiumViewer;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_ralrenor : Cthuvien.fnhap
    {
        private int TimViTriControlHienTai()
        {
            // The search walks up the parent chain, so focus inside a child of a listed control
            // still maps to that control's position; -1 means none was found.
            if (_thuTuNhap == null || _thuTuNhap.Length == 0) return -1;
            for (Control c = ActiveControl; c != null && c != this; c = c.Parent)
            {
                int i = Array.IndexOf(_thuTuNhap, c);
                if (i >= 0) return i;
            }
            return -1;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Function keys are handled before Enter, and returning true stops the key from
            // reaching the focused control.
            if (keyData == Keys.F2) { btn_luu_Click(this, EventArgs.Empty); return true; }
            if (keyData == Keys.F4) { btn_moi_Click(this, EventArgs.Empty); return true; }
            if (keyData == Keys.F7) { xem_a5_Click(this, EventArgs.Empty); return true; }
            if (keyData == Keys.F9) { btn_in_a5_Click(this, EventArgs.Empty); return true; }

            if (keyData == Keys.Return)
            {
                int idxHienTai = TimViTriControlHienTai();
                if (idxHienTai >= 0)
                {
                    Control ctrl = _thuTuNhap[idxHienTai];
                    Button btn = ctrl as Button;
                    if (btn != null)
                    {
                        btn.PerformClick();
                        return true;
                    }
                    // Enter first refreshes values that depend on the field being left. kluong
                    // only triggers the weight and freight calculation when it is set and not "0".
                    if (ctrl == (Control)ma_kh && ma_kh.Text != "")  { ma_kh_lhe(); }
                    else if (ctrl == kluong) { if (kluong.Value != null && kluong.Value.ToString()!="0") { TINH_KLUONG_QD(); TINH_CUOC(); } }
                    else if (ctrl == sokien) { TINH_KLUONG_QD(); TINH_CUOC(); }
                    else if (ctrl == dai || ctrl == rong||ctrl == cao) { TINH_KLUONG_QD(); }
                    else if (ctrl == kluong_qd) { TINH_CUOC(); }
                    else if (ctrl == ngay_adung)
                    {
                        // From ngay_adung, Enter reloads the data, resets the entry and returns to
                        // ma_kh instead of advancing.
                        Get_Data(); P_MOI(); ma_kh.Focus();
                        return true;
                    }

                    // The search wraps around the list. With 5 entries and the current index 4,
                    // bt=1 gives index 0. The last try (bt = Length) is the current control
                    // itself.
                    for (int bt = 1; bt <= _thuTuNhap.Length; bt++)
                    {
                        int idx = (idxHienTai + bt) % _thuTuNhap.Length;
                        Control next = _thuTuNhap[idx];
                        if (CoTheNhapLieu(next))
                        {
                            next.Focus();
                            if (next is TextBoxBase tb) tb.SelectAll();
                            return true;
                        }
                    }
                }
            }

            // Any other key, or Enter outside the list, goes to the base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void VanTaiRalrenor_ShownOrResize(object sender, EventArgs e)
        {
            CoGianTheoManHinh();
        }

        private void LuuKichThuocGoc()
        {
            // Originals are kept only on the first call, so every later scale starts from the
            // design sizes and never compounds.
            if (_gocBounds.Count > 0) return;
            foreach (Control c in Controls)
            {
                _gocBounds[c] = c.Bounds;
                if (c.Font != null) _gocFontSize[c] = c.Font.SizeInPoints;
            }
            try
            {
                // Only visible columns are recorded, and any error reading the grid layout is
                // ignored.
                foreach (UltraGridColumn col in gr_lke.DisplayLayout.Bands[0].Columns)
                    if (!col.Hidden) _gocColWidth[col.Key] = col.Width;
            }
            catch { }
        }

        private void CoGianTheoManHinh()
        {
            if (_gocBounds.Count == 0) return;
            int formW = ClientSize.Width;
            int formH = ClientSize.Height;
            // In this case the size comes from the MDI parent's client area instead of the form's
            // own.
            if (formW <= 1350 && System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width > 1366 && MdiParent != null && MdiParent.ClientSize.Width > 1350)
            {
                formW = MdiParent.ClientSize.Width - 6;
                formH = MdiParent.ClientSize.Height - 55;
            }
            // Below 800x450 the layout is left as it is.
            if (formW < 800 || formH < 450) return;

            _scaleX = formW / BASE_WIDTH;
            _scaleY = formH / BASE_HEIGHT;
            // Fonts grow by three quarters of the smaller scale's excess. A scale of 1.4 gives 1 +
            // 0.4*0.75 = 1.3, and 0.9 gives 0.925, which is raised to 1, so fonts never shrink.
            float fontScale = 1f + (Math.Min(_scaleX, _scaleY) - 1f) * 0.75f;
            if (fontScale < 1f) fontScale = 1f;

            // Layout is suspended while every control moves; finally resumes it and repaints even
            // if an exception is swallowed.
            SuspendLayout();
            try
            {
                foreach (KeyValuePair<Control, Rectangle> p in _gocBounds)
                {
                    Control c = p.Key;
                    Rectangle b = p.Value;
                    if (_gocFontSize.ContainsKey(c))
                    {
                        float f = _gocFontSize[c] * fontScale;
                        c.Font = new System.Drawing.Font(c.Font.FontFamily, f, c.Font.Style, System.Drawing.GraphicsUnit.Point);
                    }
                    int nx = (int)Math.Round(b.X * _scaleX);
                    int ny = (int)Math.Round(b.Y * _scaleY);
                    int nw = (int)Math.Round(b.Width * _scaleX);
                    int nh = (int)Math.Round(b.Height * _scaleY);
                    // The grid keeps its scaled position but stretches to the form's right and
                    // bottom edges, at least 300 pixels each way.
                    if (c == (Control)gr_lke)
                    {
                        c.Location = new Point(nx, ny);
                        c.Size = new Size(Math.Max(300, formW - nx - 6), Math.Max(300, formH - ny - 8));
                    }
                    else if (c is Label lbl && lbl.AutoSize)
                    {
                        c.Location = new Point(nx, ny);
                    }
                    else
                    {
                        c.Bounds = new Rectangle(nx, ny, nw, nh);
                    }
                }
                foreach (KeyValuePair<string, int> cw in _gocColWidth)
                {
                    if (gr_lke.DisplayLayout.Bands[0].Columns.Exists(cw.Key))
                    {
                        gr_lke.DisplayLayout.Bands[0].Columns[cw.Key].Width = (int)Math.Round(cw.Value * _scaleX);
                    }
                }
            }
            catch { }
            finally
            {
                ResumeLayout(true);
                Invalidate();
            }
        }

        private void chk_vat_CheckedChanged(object sender, EventArgs e)

        {
            try
            {
                // With the box checked, vat is (cuoc_chinh + dvu_db) * thue_suat / 100, for
                // example (1000 + 200) * 10 / 100 = 120. Unchecked, it is 0.
                vat.Value = chk_vat.Checked
                    ? (chuyen.OBJ_I(cuoc_chinh.Value) + chuyen.OBJ_I(dvu_db.Value)) * chuyen.OBJ_I(thue_suat.Value) / 100
                    : 0;
                dthu.Value = chuyen.OBJ_I(cuoc_chinh.Value) + chuyen.OBJ_I(dvu_db.Value) + chuyen.OBJ_I(vat.Value);
                // With payment method "T", tien_tt is 0; otherwise it is dthu minus giamgia.
                if (pthuc.SelectedValue != null && pthuc.SelectedValue.ToString() == "T")
                    tien_tt.Value = 0;
                else
                    tien_tt.Value = chuyen.OBJ_I(dthu.Value) - chuyen.OBJ_I(giamgia.Value);
            }
            catch { }
        }

        /// <summary>
        /// The rectangle is mapped from design coordinates with the current scales. At _scaleX 1.5
        /// the width 855 gives 1282.5, which Math.Round rounds to even, 1282.
        /// </summary>
        private System.Drawing.Rectangle ScaleRect(int x, int y, int w, int h)
        {
            return new System.Drawing.Rectangle(
                (int)Math.Round(x * _scaleX),
                (int)Math.Round(y * _scaleY),
                (int)Math.Round(w * _scaleX),
                (int)Math.Round(h * _scaleY));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                using (var pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(160, 185, 215), 1f))
                using (var brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(215, 230, 248)))
                {
                    // Each section gets a filled strip 22 units high at its top and an outline
                    // around the whole section, drawn under the controls.
                    e.Graphics.FillRectangle(brush, ScaleRect(4, 32, 855, 22));
                    e.Graphics.DrawRectangle(pen, ScaleRect(4, 32, 855, 96));
                    e.Graphics.FillRectangle(brush, ScaleRect(4, 136, 855, 22));
                    e.Graphics.DrawRectangle(pen, ScaleRect(4, 136, 855, 212));
                    e.Graphics.FillRectangle(brush, ScaleRect(4, 356, 855, 22));
                    e.Graphics.DrawRectangle(pen, ScaleRect(4, 356, 855, 192));
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, before the base form disposes
            // the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
