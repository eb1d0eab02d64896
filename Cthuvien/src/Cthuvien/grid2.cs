using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Cthuvien
{
    /// <summary>Việc chung trên lưới (UltraGrid, UltraCombo): chép ra bảng, tìm dòng, đặt dòng, chuyển ô.</summary>
    public static class grid2
    {
        /// <summary>Bảng rỗng có các cột của band 0 của lưới (cùng tên, cùng kiểu).</summary>
        public static DataTable Fdt_CTRUC_BANG(UltraGridBase b_gr)
        {
            DataTable b_dt = new DataTable();
            foreach (UltraGridColumn b_c in b_gr.DisplayLayout.Bands[0].Columns)
            {
                if (string.IsNullOrEmpty(b_c.Key) || b_dt.Columns.Contains(b_c.Key)) continue;
                Type b_kieu = b_c.DataType ?? typeof(string);
                b_dt.Columns.Add(b_c.Key, b_kieu);
            }
            return b_dt;
        }

        /// <summary>Bảng chép các dòng của lưới, theo thứ tự dòng của lưới.</summary>
        public static DataTable Fdt_GRID_BANG(UltraGridBase b_gr)
        {
            DataTable b_dt = Fdt_CTRUC_BANG(b_gr);
            foreach (UltraGridRow b_r in b_gr.Rows) P_THEM_DONG(b_dt, b_r);
            return b_dt;
        }

        /// <summary>Bảng chép các cột a_cot của các dòng lưới, theo thứ tự dòng của lưới.</summary>
        public static DataTable Fdt_GRID_BANG(UltraGridBase b_gr, string[] a_cot)
        {
            DataTable b_dt = Fdt_CTRUC_BANG(b_gr);
            for (int i = b_dt.Columns.Count - 1; i >= 0; i--)
                if (Array.IndexOf(a_cot, b_dt.Columns[i].ColumnName) < 0) b_dt.Columns.RemoveAt(i);
            foreach (string b_c in a_cot)
                if (b_dt.Columns.Contains(b_c)) b_dt.Columns[b_c].SetOrdinal(b_dt.Columns.Count - 1);
                else throw new ArgumentException("Lưới " + b_gr.Name + " không có cột " + b_c);
            foreach (UltraGridRow b_r in b_gr.Rows) P_THEM_DONG(b_dt, b_r);
            return b_dt;
        }

        /// <summary>Thêm vào bảng b_dt các dòng đang chọn của lưới.</summary>
        public static void P_THEM_CHON(ref DataTable b_dt, UltraGridBase b_gr)
        {
            foreach (UltraGridRow b_r in b_gr.Selected.Rows) P_THEM_DONG(b_dt, b_r);
        }

        private static void P_THEM_DONG(DataTable b_dt, UltraGridRow b_r)
        {
            DataRow b_dr = b_dt.NewRow();
            foreach (DataColumn b_c in b_dt.Columns)
            {
                object b_gt = b_r.Cells[b_c.ColumnName].Value;
                if (b_gt == null || b_gt == DBNull.Value) continue;
                try { b_dr[b_c] = b_gt; }
                catch (ArgumentException) { b_dr[b_c] = Convert.ChangeType(b_gt, b_c.DataType); }
            }
            b_dt.Rows.Add(b_dr);
        }

        /// <summary>Chỉ số dòng đang làm việc của lưới, -1 khi không có.</summary>
        public static int Fi_TIM_ROW(UltraGridBase b_gr)
        {
            return b_gr.ActiveRow == null ? -1 : b_gr.ActiveRow.Index;
        }

        /// <summary>Chỉ số dòng đầu tiên có cột b_cot bằng b_gtri, -1 khi không có.</summary>
        public static int Fi_TIM_ROW(UltraGridBase b_gr, string b_cot, object b_gtri)
        {
            UltraGridRow b_r = Fgr_TIM(b_gr, b_cot, b_gtri);
            return b_r == null ? -1 : b_r.Index;
        }

        /// <summary>Dòng đầu tiên có cột khoá (cột đầu của band 0) bằng b_gtri, null khi không có.</summary>
        public static UltraGridRow Fgr_TIM_ROW(UltraGridBase b_gr, object b_gtri)
        {
            var a_c = b_gr.DisplayLayout.Bands[0].Columns;
            if (a_c.Count == 0) return null;
            return Fgr_TIM(b_gr, a_c[0].Key, b_gtri);
        }

        private static UltraGridRow Fgr_TIM(UltraGridBase b_gr, string b_cot, object b_gtri)
        {
            string b_s = b_gtri == null ? "" : b_gtri.ToString().Trim();
            foreach (UltraGridRow b_r in b_gr.Rows)
            {
                object b_o = b_r.Cells[b_cot].Value;
                if ((b_o == null ? "" : b_o.ToString().Trim()) == b_s) return b_r;
            }
            return null;
        }

        /// <summary>Đặt dòng b_hang làm dòng đang làm việc của lưới.</summary>
        public static void P_DAT_HANG(UltraGridBase b_gr, int b_hang)
        {
            if (b_hang < 0 || b_hang >= b_gr.Rows.Count) return;
            b_gr.ActiveRow = b_gr.Rows[b_hang];
        }

        /// <summary>Đặt dòng có cột b_cot bằng b_gtri làm dòng đang làm việc của lưới.</summary>
        public static void P_DAT_HANG(UltraGridBase b_gr, string b_cot, object b_gtri)
        {
            P_DAT_HANG(b_gr, Fi_TIM_ROW(b_gr, b_cot, b_gtri));
        }

        /// <summary>Đánh số thứ tự 1, 2 ... vào cột stt của các dòng lưới.</summary>
        public static void P_DAT_STT(UltraGridBase b_gr)
        {
            int b_stt = 1;
            foreach (UltraGridRow b_r in b_gr.Rows) b_r.Cells["stt"].Value = b_stt++;
        }

        /// <summary>Chuyển sang ô kế tiếp của lưới và vào sửa ô đó.</summary>
        public static void next_cell(UltraGridBase b_gr)
        {
            b_gr.PerformAction(UltraGridAction.NextCellByTab);
            b_gr.PerformAction(UltraGridAction.EnterEditMode);
        }

        /// <summary>Phím Enter trên lưới chuyển sang ô kế tiếp như phím Tab.</summary>
        public static void P_ENTER_TAB(UltraGridBase b_gr)
        {
            b_gr.KeyDown -= P_ENTER_KeyDown;
            b_gr.KeyDown += P_ENTER_KeyDown;
        }

        private static void P_ENTER_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            UltraGridBase b_gr = (UltraGridBase)sender;
            b_gr.PerformAction(UltraGridAction.ExitEditMode);
            next_cell(b_gr);
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
    }
}
