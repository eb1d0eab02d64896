using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cthuvien
{
    /// <summary>
    /// Việc chung trên form: báo lỗi, đặt kích thước theo màn hình, đổ một dòng số liệu vào các ô nhập.
    /// </summary>
    public static class form
    {
        /// <summary>Báo lỗi b_loi.</summary>
        public static void P_LOI(string b_loi)
        {
            P_LOI(null, b_loi);
        }

        /// <summary>Báo lỗi b_loi trên form b_f.</summary>
        public static void P_LOI(Form b_f, string b_loi)
        {
            string b_tde = (b_f != null && !string.IsNullOrEmpty(b_f.Text)) ? b_f.Text : "Lỗi";
            if (b_f != null && b_f.Visible) MessageBox.Show(b_f, b_loi, b_tde, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else MessageBox.Show(b_loi, b_tde, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Form thiết kế cho màn hình b_rong x b_cao được co giãn theo màn hình đang dùng: vị trí, kích
        /// thước và cỡ chữ của form và các ô theo cùng tỉ lệ.
        /// </summary>
        public static void P_KTHUOC(Form b_f, float b_rong, float b_cao)
        {
            Rectangle b_mh = Screen.PrimaryScreen.Bounds;
            float b_tl_r = b_mh.Width / b_rong, b_tl_c = b_mh.Height / b_cao;
            if (b_tl_r == 1f && b_tl_c == 1f) return;
            b_f.Scale(new SizeF(b_tl_r, b_tl_c));
            float b_tl_chu = Math.Min(b_tl_r, b_tl_c);
            foreach (Control b_c in b_f.Controls)
                b_c.Font = new Font(b_c.Font.FontFamily, b_c.Font.SizeInPoints * b_tl_chu, b_c.Font.Style);
        }

        /// <summary>
        /// Đổ cột của dòng b_dr vào ô nhập cùng tên trên form, theo danh sách b_cot "ten1,ten2,...".
        /// Tên không có ô trên form thì bỏ qua; tên không có cột thì báo lỗi.
        /// </summary>
        public static void P_ROW_TEXT(Form b_f, DataRow b_dr, string b_cot)
        {
            foreach (string b_s in b_cot.Split(','))
            {
                string b_ten = b_s.Trim();
                if (b_ten == "") continue;
                Control[] a_c = b_f.Controls.Find(b_ten, true);
                if (a_c.Length == 0) continue;
                P_DAT_GTRI(a_c[0], b_dr[b_ten]);
            }
        }

        /// <summary>Đặt giá trị b_gtri vào ô b_c theo kiểu ô.</summary>
        internal static void P_DAT_GTRI(Control b_c, object b_gtri)
        {
            if (b_gtri == DBNull.Value) b_gtri = null;
            if (b_c is so) ((so)b_c).Value = b_gtri ?? 0;
            else if (b_c is ngay) ((ngay)b_c).P_DAT_NGAY(b_gtri);
            else if (b_c is DR_nhapW) ((DR_nhapW)b_c).Value = b_gtri;
            else if (b_c is DR_nhapE) ((DR_nhapE)b_c).Value = b_gtri;
            else if (b_c is DR_nhap) ((DR_nhap)b_c).SelectedValue = b_gtri ?? "";
            else if (b_c is CheckBox) ((CheckBox)b_c).Checked = Fb_CHON(b_gtri);
            else b_c.Text = b_gtri == null ? "" : b_gtri.ToString();
        }

        private static bool Fb_CHON(object b_gtri)
        {
            string b_s = b_gtri == null ? "" : b_gtri.ToString().Trim().ToUpper();
            return b_s == "C" || b_s == "1" || b_s == "TRUE";
        }
    }
}
