/*
 * Event handlers of the van_tai_nhap form that keep the drop-point grid (diem_rot), the customer
 * bill grid (gr_billkh) and the freight fields in step. nut3_Click reads Sheet1 of a chosen Excel
 * file into ultraDataSource2, the source diem_rot is rebound to. diem_rot_ClickCell toggles a
 * row's xa_nhat flag, prices that row through TINH_CUOC and the shared _drot and _tong fields,
 * adds the other rows' stored charges, and writes the totals to cuoc_chinh, phi_khac, dvu_db, dthu
 * and tien_tt. Several change, key and leave handlers call TINH_CUOC directly, most only while
 * b_chuyen_hang is 0. The gr_billkh handlers grow ultraDataSource3 so that Enter and oversized
 * pastes have rows to land in.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;
using System.Diagnostics;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.NET.MapProviders;
using GMap.NET;
using RestSharp;
using System.Web;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using PdfiumViewer;
using Infragistics.Win.UltraWinTabbedMdi;
using Excel1 = Microsoft.Office.Interop.Excel;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap : Cthuvien.fnhap
    {
        /// <summary>
        /// Clicking the xa_nhat cell of a diem_rot row flips it between blank and X and reprices
        /// the whole drop list. Checking it prices that row with TINH_CUOC. Unchecking it zeroes
        /// that row's charges. Either way the other rows' stored charges are added on top and the
        /// result goes into the form's total fields. Any exception, including a click with no
        /// active cell, ends in the empty catch at the bottom with nothing reported.
        /// </summary>
        private void diem_rot_ClickCell(object sender, ClickCellEventArgs e)
        {
            // The shared total and drop fields are cleared on entry, so nothing from an earlier
            // TINH_CUOC run or click leaks into this one.
            b_cuocchinh_tong = 0;
            b_cuocbsung_tong = 0;
            b_tongcuoc_tong = 0;
            b_pphi_tong = 0;

            b_cuocchinh_drot = 0;
            b_cuocbsung_drot = 0;
            b_tongcuoc_drot = 0;
            b_pphi_drot = 0;
            txtsokien_rot.Value = "0";
            // soid decides which pricing path runs below. A value other than "0" takes the first
            // path, while "0" splits on how many rows the grid has.
            string b_soid = soid.Text.ToString();
            string macn = "";
            float b_cuocchinh = 0, b_cuocbsung = 0, b_pphi = 0, b_tongcuoc = 0, tong_dhang = 0;
            DataTable dt_grid = new DataTable();
            try
            {
                // Every column except "ma" is put into edit mode. Only the xa_nhat column goes on
                // to the switch below, so clicks on other columns stop after this step.
                diem_rot.ActiveCell.Activate();
                if (diem_rot.ActiveCell.Column.Key != "ma")
                {
                    diem_rot.PerformAction(UltraGridAction.EnterEditMode);
                }
                string ms = diem_rot.ActiveCell.Column.Key;
                switch (ms)
                {
                    case "xa_nhat":
                        int cb;
                        // cb is used both as a grid row index and as a row index into dt_grid. The
                        // later steps depend on the two lining up row for row.
                        cb = Cthuvien.grid2.Fi_TIM_ROW(diem_rot);

                        // A blank cell is treated as unchecked and X as checked. A cell holding
                        // anything else matches neither branch, and dt_grid is still the empty
                        // table from the start when it reaches the rebind at the end.
                        if (diem_rot.Rows[cb].Cells["xa_nhat"].Value.ToString() == "")
                        {
                            diem_rot.Rows[cb].Cells["xa_nhat"].Value = "X";
                            // The grid is copied into dt_grid after the flag is set. The X test
                            // that follows reads that copy, and all charge edits are made on the
                            // copy, not on the grid.
                            dt_grid = Cthuvien.grid2.Fdt_GRID_BANG(diem_rot);
                            if (b_soid != "0")
                            {
                                if (dt_grid.Rows[cb]["xa_nhat"].ToString() == "X")
                                {
                                    // The destination code is the row's huyen when present,
                                    // otherwise its ma_tinh. A row with a blank huyen is therefore
                                    // priced at province level.
                                    if (dt_grid.Rows[cb]["huyen"].ToString() == "")
                                    {
                                        macn = dt_grid.Rows[cb]["ma_tinh"].ToString();
                                    }
                                    else
                                    {
                                        macn = dt_grid.Rows[cb]["huyen"].ToString();
                                    }
                                    // ddl_noiphat and txtsokien_rot are set from the row before
                                    // TINH_CUOC is called, and the _drot fields are read straight
                                    // after it. That order has to stay: set inputs, call, then
                                    // read.
                                    ddl_noiphat.Value = macn;
                                    txtsokien_rot.Value = dt_grid.Rows[cb]["sl"].ToString();
                                    TINH_CUOC();

                                    // The new charges are written into the clicked row, with dthu
                                    // mirroring tong_cuoc. After the rebind at the end of the
                                    // method they become the row's stored charges for the next
                                    // click.
                                    dt_grid.Rows[cb]["cuoc_chinh"] = b_cuocchinh_drot;
                                    dt_grid.Rows[cb]["cuoc_bsung"] = b_cuocbsung_drot;
                                    dt_grid.Rows[cb]["tong_cuoc"] = b_tongcuoc_drot;
                                    dt_grid.Rows[cb]["dthu"] = b_tongcuoc_drot;
                                    dt_grid.Rows[cb]["p_phi"] = b_pphi_drot;
                                    // The totals start from the clicked row's new charges. That is
                                    // why the loop below skips index cb: otherwise the row would
                                    // be counted twice, once new and once as the value just
                                    // written.
                                    b_cuocchinh_tong = b_cuocchinh_drot;
                                    b_cuocbsung_tong = b_cuocbsung_drot;
                                    b_tongcuoc_tong = b_tongcuoc_drot;
                                    b_pphi_tong = b_pphi_drot;

                                    // Example: three rows, cb = 1, TINH_CUOC leaves
                                    // b_tongcuoc_drot = 500, and rows 0 and 2 hold tong_cuoc 300
                                    // and blank. The total is 500 + 300 + 0 = 800, and with
                                    // giamgia 100, tien_tt becomes 700.
                                    for (int j = 0; j < dt_grid.Rows.Count; j++)
                                    {
                                        if (j != cb)
                                        {
                                            // The locals are reset per row, so a cell that fails
                                            // to parse adds zero rather than repeating the earlier
                                            // row's amount.
                                            b_cuocchinh = 0; b_cuocbsung = 0; b_pphi = 0; b_tongcuoc = 0;
                                            try
                                            {
                                                b_cuocchinh = float.Parse(dt_grid.Rows[j]["cuoc_chinh"].ToString());
                                            }
                                            catch
                                            { }
                                            try
                                            {
                                                b_cuocbsung = float.Parse(dt_grid.Rows[j]["cuoc_bsung"].ToString());
                                            }
                                            catch
                                            { }
                                            try
                                            {
                                                b_pphi = float.Parse(dt_grid.Rows[j]["p_phi"].ToString());
                                            }
                                            catch
                                            { }

                                            try
                                            {
                                                b_tongcuoc = float.Parse(dt_grid.Rows[j]["tong_cuoc"].ToString());
                                            }
                                            catch
                                            { }
                                            // Each of the four columns is added to its own running
                                            // total. A row can add to some totals and not others
                                            // when only some of its cells parse.
                                            b_cuocchinh_tong = b_cuocchinh_tong + b_cuocchinh;
                                            b_cuocbsung_tong = b_cuocbsung_tong + b_cuocbsung;

                                            b_pphi_tong = b_pphi_tong + b_pphi;
                                            b_tongcuoc_tong = b_tongcuoc_tong + b_tongcuoc;
                                        }
                                    }
                                    //CHUYEN CUOC TONG

                                    cuoc_chinh.Value = b_cuocchinh_tong;
                                    // The four totals go to their fields in this order: cuoc_bsung
                                    // to phi_khac, p_phi to dvu_db, and tong_cuoc to dthu. dthu is
                                    // also the field tested after the rebind.
                                    phi_khac.Value = b_cuocbsung_tong;
                                    dvu_db.Value = b_pphi_tong;
                                    dthu.Value = b_tongcuoc_tong;
                                    try
                                    {
                                        // A giamgia value that does not parse leaves tong_dhang at
                                        // 0, so the amount payable is then the full total.
                                        tong_dhang = float.Parse(giamgia.Value.ToString());
                                    }
                                    catch
                                    {
                                    }
                                    tien_tt.Value = b_tongcuoc_tong - tong_dhang;

                                    // The shared fields go back to zero once the totals are in the
                                    // controls, so they hold no leftovers once this handler
                                    // returns.
                                    b_cuocchinh_tong = 0;
                                    b_cuocbsung_tong = 0;
                                    b_tongcuoc_tong = 0;
                                    b_pphi_tong = 0;

                                    b_cuocchinh_drot = 0;
                                    b_cuocbsung_drot = 0;
                                    b_tongcuoc_drot = 0;
                                    b_pphi_drot = 0;
                                    txtsokien_rot.Value = "0";
                                }
                            }
                            else
                            {
                                // With soid "0", a grid of two or more rows is priced the same way
                                // as the first path. A single row takes the shorter path in the
                                // else branch.
                                if (dt_grid.Rows.Count > 1)
                                {
                                    // The same X test as the first path. With one X-flagged row
                                    // among several, the clicked row is repriced and the rest are
                                    // summed.
                                    if (dt_grid.Rows[cb]["xa_nhat"].ToString() == "X")
                                    {
                                        if (dt_grid.Rows[cb]["huyen"].ToString() == "")
                                        {
                                            macn = dt_grid.Rows[cb]["ma_tinh"].ToString();
                                        }
                                        else
                                        {
                                            macn = dt_grid.Rows[cb]["huyen"].ToString();
                                        }
                                        ddl_noiphat.Value = macn;
                                        txtsokien_rot.Value = dt_grid.Rows[cb]["sl"].ToString();
                                        TINH_CUOC();

                                        dt_grid.Rows[cb]["cuoc_chinh"] = b_cuocchinh_drot;
                                        dt_grid.Rows[cb]["cuoc_bsung"] = b_cuocbsung_drot;
                                        dt_grid.Rows[cb]["tong_cuoc"] = b_tongcuoc_drot;
                                        dt_grid.Rows[cb]["dthu"] = b_tongcuoc_drot;
                                        dt_grid.Rows[cb]["p_phi"] = b_pphi_drot;
                                        b_cuocchinh_tong = b_cuocchinh_drot;
                                        b_cuocbsung_tong = b_cuocbsung_drot;
                                        b_tongcuoc_tong = b_tongcuoc_drot;
                                        b_pphi_tong = b_pphi_drot;

                                        for (int j = 0; j < dt_grid.Rows.Count; j++)
                                        {
                                            if (j != cb)
                                            {
                                                b_cuocchinh = 0; b_cuocbsung = 0; b_pphi = 0; b_tongcuoc = 0;
                                                try
                                                {
                                                    b_cuocchinh = float.Parse(dt_grid.Rows[j]["cuoc_chinh"].ToString());
                                                }
                                                catch
                                                { }
                                                try
                                                {
                                                    b_cuocbsung = float.Parse(dt_grid.Rows[j]["cuoc_bsung"].ToString());
                                                }
                                                catch
                                                { }
                                                try
                                                {
                                                    b_pphi = float.Parse(dt_grid.Rows[j]["p_phi"].ToString());
                                                }
                                                catch
                                                { }

                                                try
                                                {
                                                    b_tongcuoc = float.Parse(dt_grid.Rows[j]["tong_cuoc"].ToString());
                                                }
                                                catch
                                                { }
                                                b_cuocchinh_tong = b_cuocchinh_tong + b_cuocchinh;
                                                b_cuocbsung_tong = b_cuocbsung_tong + b_cuocbsung;

                                                b_pphi_tong = b_pphi_tong + b_pphi;
                                                b_tongcuoc_tong = b_tongcuoc_tong + b_tongcuoc;
                                            }
                                        }
                                        //CHUYEN CUOC TONG

                                        cuoc_chinh.Value = b_cuocchinh_tong;
                                        phi_khac.Value = b_cuocbsung_tong;
                                        dvu_db.Value = b_pphi_tong;
                                        dthu.Value = b_tongcuoc_tong;
                                        try
                                        {
                                            tong_dhang = float.Parse(giamgia.Value.ToString());
                                        }
                                        catch
                                        {
                                        }
                                        tien_tt.Value = b_tongcuoc_tong - tong_dhang;

                                        b_cuocchinh_tong = 0;
                                        b_cuocbsung_tong = 0;
                                        b_tongcuoc_tong = 0;
                                        b_pphi_tong = 0;

                                        b_cuocchinh_drot = 0;
                                        b_cuocbsung_drot = 0;
                                        b_tongcuoc_drot = 0;
                                        b_pphi_drot = 0;
                                        txtsokien_rot.Value = "0";
                                    }
                                }
                                else
                                {
                                    // The single-row path has no X test and no loop over other
                                    // rows. The grid total is just the clicked row's new charges.
                                    if (dt_grid.Rows[cb]["huyen"].ToString() == "")
                                    {
                                        macn = dt_grid.Rows[cb]["ma_tinh"].ToString();
                                    }
                                    else
                                    {
                                        macn = dt_grid.Rows[cb]["huyen"].ToString();
                                    }
                                    ddl_noiphat.Value = macn;
                                    txtsokien_rot.Value = dt_grid.Rows[cb]["sl"].ToString();
                                    // The call order is the same as on the other paths:
                                    // destination and piece count first, TINH_CUOC next, then the
                                    // _drot fields are read.
                                    TINH_CUOC();

                                    dt_grid.Rows[cb]["cuoc_chinh"] = b_cuocchinh_drot;
                                    dt_grid.Rows[cb]["cuoc_bsung"] = b_cuocbsung_drot;
                                    dt_grid.Rows[cb]["tong_cuoc"] = b_tongcuoc_drot;
                                    dt_grid.Rows[cb]["dthu"] = b_tongcuoc_drot;
                                    dt_grid.Rows[cb]["p_phi"] = b_pphi_drot;
                                    b_cuocchinh_tong = b_cuocchinh_drot;
                                    b_cuocbsung_tong = b_cuocbsung_drot;
                                    b_tongcuoc_tong = b_tongcuoc_drot;
                                    b_pphi_tong = b_pphi_drot;
                                    //CHUYEN CUOC TONG

                                    cuoc_chinh.Value = b_cuocchinh_tong;
                                    phi_khac.Value = b_cuocbsung_tong;
                                    dvu_db.Value = b_pphi_tong;
                                    dthu.Value = b_tongcuoc_tong;
                                    try
                                    {
                                        tong_dhang = float.Parse(giamgia.Value.ToString());
                                    }
                                    catch
                                    {
                                    }
                                    tien_tt.Value = b_tongcuoc_tong - tong_dhang;

                                    b_cuocchinh_tong = 0;
                                    b_cuocbsung_tong = 0;
                                    b_tongcuoc_tong = 0;
                                    b_pphi_tong = 0;

                                    b_cuocchinh_drot = 0;
                                    b_cuocbsung_drot = 0;
                                    b_tongcuoc_drot = 0;
                                    b_pphi_drot = 0;
                                    txtsokien_rot.Value = "0";
                                }
                            }
                        }
                        else if (diem_rot.Rows[cb].Cells["xa_nhat"].Value.ToString() == "X")
                        {
                            diem_rot.Rows[cb].Cells["xa_nhat"].Value = "";
                            // As when checking, the grid is copied after the flag changes, so
                            // dt_grid carries the cleared flag.
                            dt_grid = Cthuvien.grid2.Fdt_GRID_BANG(diem_rot);

                            // The _drot fields are zeroed here instead of being set by TINH_CUOC,
                            // so the clicked row's charge cells are written as 0.
                            b_cuocchinh_drot = 0;
                            b_cuocbsung_drot = 0;
                            b_tongcuoc_drot = 0;
                            b_pphi_drot = 0;

                            dt_grid.Rows[cb]["cuoc_chinh"] = b_cuocchinh_drot;
                            dt_grid.Rows[cb]["cuoc_bsung"] = b_cuocbsung_drot;
                            dt_grid.Rows[cb]["tong_cuoc"] = b_tongcuoc_drot;
                            dt_grid.Rows[cb]["dthu"] = b_tongcuoc_drot;
                            dt_grid.Rows[cb]["p_phi"] = b_pphi_drot;
                            // The totals start at zero because the unchecked row no longer
                            // contributes. The loop then adds only the other rows.
                            b_cuocchinh_tong = b_cuocchinh_drot;
                            b_cuocbsung_tong = b_cuocbsung_drot;
                            b_tongcuoc_tong = b_tongcuoc_drot;
                            b_pphi_tong = b_pphi_drot;

                            // Example: rows hold tong_cuoc 500, 300 and 200, and row 0 is
                            // unchecked. Row 0 is written as 0 and dthu becomes 300 + 200 = 500.
                            for (int j = 0; j < dt_grid.Rows.Count; j++)
                            {
                                if (j != cb)
                                {
                                    b_cuocchinh = 0; b_cuocbsung = 0; b_pphi = 0; b_tongcuoc = 0;
                                    try
                                    {
                                        b_cuocchinh = float.Parse(dt_grid.Rows[j]["cuoc_chinh"].ToString());
                                    }
                                    catch
                                    { }
                                    try
                                    {
                                        b_cuocbsung = float.Parse(dt_grid.Rows[j]["cuoc_bsung"].ToString());
                                    }
                                    catch
                                    { }
                                    try
                                    {
                                        b_pphi = float.Parse(dt_grid.Rows[j]["p_phi"].ToString());
                                    }
                                    catch
                                    { }

                                    try
                                    {
                                        b_tongcuoc = float.Parse(dt_grid.Rows[j]["tong_cuoc"].ToString());
                                    }
                                    catch
                                    { }
                                    b_cuocchinh_tong = b_cuocchinh_tong + b_cuocchinh;
                                    b_cuocbsung_tong = b_cuocbsung_tong + b_cuocbsung;

                                    b_pphi_tong = b_pphi_tong + b_pphi;
                                    b_tongcuoc_tong = b_tongcuoc_tong + b_tongcuoc;
                                }
                            }
                            //CHUYEN CUOC TONG

                            cuoc_chinh.Value = b_cuocchinh_tong;
                            phi_khac.Value = b_cuocbsung_tong;
                            dvu_db.Value = b_pphi_tong;
                            dthu.Value = b_tongcuoc_tong;
                            try
                            {
                                tong_dhang = float.Parse(giamgia.Value.ToString());
                            }
                            catch
                            {
                            }
                            // The amount payable is again the total less the parsed giamgia, or
                            // the plain total when giamgia does not parse.
                            tien_tt.Value = b_tongcuoc_tong - tong_dhang;

                            b_cuocchinh_tong = 0;
                            b_cuocbsung_tong = 0;
                            b_tongcuoc_tong = 0;
                            b_pphi_tong = 0;

                            b_cuocchinh_drot = 0;
                            b_cuocbsung_drot = 0;
                            b_tongcuoc_drot = 0;
                            b_pphi_drot = 0;
                        }
                        // The data source is emptied, filled from the edited dt_grid, and rebound
                        // to diem_rot. The charges written into dt_grid reach the grid only
                        // through these three steps.
                        ultraDataSource2.Rows.Clear();
                        Cthuvien.bang.bang_ultra(ref ultraDataSource2, dt_grid, 0);
                        diem_rot.DataSource = ultraDataSource2;
                        // p_ktra and label45 are shown whenever the total is not the text "0".
                        // Nothing in this handler hides them again.
                        if (dthu.Value.ToString() != "0")
                        {
                            p_ktra.Visible = true;
                            label45.Visible = true;
                        }
                    break;
                }
            }
            catch
            {

            }
        }
        private void gio_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void dthu_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dvu_db_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggling khong_tai reprices only while b_chuyen_hang is 0. Any other value leaves the
        /// current charges as they are.
        /// </summary>
        private void khong_tai_CheckedChanged(object sender, EventArgs e)
        {
            if (b_chuyen_hang == 0)
            {
                TINH_CUOC();
            }
        }

        /// <summary>
        /// The charge is recalculated first, under the same b_chuyen_hang guard, and the chu_nhat
        /// controls are updated afterwards.
        /// </summary>
        private void ky_thue_ValueChanged(object sender, EventArgs e)
        {
            if (b_chuyen_hang == 0)
            {
                TINH_CUOC();
            }
            // The ma_kh test ignores case. When ma_kh is MAP but ky_thue is not at index 4, the
            // visibility of txt_cn and chu_nhat is left as it was.
            if(ma_kh.Text.ToUpper()=="MAP")
            {
                if(ky_thue.SelectedIndex==4)
                {
                    txt_cn.Visible = true;
                    chu_nhat.Visible = true;
                    // An unselected chu_nhat is set to index 0. That raises chu_nhat_ValueChanged,
                    // which can reprice once more.
                    if(chu_nhat.SelectedIndex==(-1))
                    {
                        chu_nhat.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // For any other customer code the chu_nhat controls are hidden, whatever ky_thue
                // is set to.
                txt_cn.Visible = false;
                chu_nhat.Visible = false;
            }
        }

        /// <summary>
        /// Changing chu_nhat reprices under the same b_chuyen_hang guard as the other option
        /// controls.
        /// </summary>
        private void chu_nhat_ValueChanged(object sender, EventArgs e)
        {
            if (b_chuyen_hang == 0)
            {
                TINH_CUOC();
            }
        }

        private void them_gio_ValueChanged(object sender, EventArgs e)
        {

        }

        private void phi_khac_ValueChanged(object sender, EventArgs e)
        {

        }

        private void nut1_Click(object sender, EventArgs e)
        {
            
        }

        private void nd_TextChanged(object sender, EventArgs e)
        {

        }

        private void chk2dau_CheckStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The checkbox's state is applied through TINH_CUOC only while b_chuyen_hang is 0.
        /// </summary>
        private void chk2dau_CheckedChanged(object sender, EventArgs e)
        {
            if (b_chuyen_hang == 0)
            {
                TINH_CUOC();
            }
        }

        private void cuoc_chinh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter sums main freight and the special-service fee into the total charge.
                // double.Parse throws on blanks, and that exception is not caught here.
                dthu.Value = double.Parse(cuoc_chinh.Value.ToString()) + double.Parse(dvu_db.Value.ToString());
            }
        }

        /// <summary>
        /// Enter in dvu_db gives the same sum as Enter in cuoc_chinh, so either field commits the
        /// pair into dthu.
        /// </summary>
        private void dvu_db_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dthu.Value = double.Parse(cuoc_chinh.Value.ToString()) + double.Parse(dvu_db.Value.ToString());
            }
        }

        /// <summary>
        /// Enter in cuoc_lx or pp_lx sets tong_lx to the sum of the two fields, parsed as integers.
        /// A decimal value in either field does not parse here.
        /// </summary>
        private void cuoc_lx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tong_lx.Value = int.Parse(cuoc_lx.Value.ToString()) + int.Parse(pp_lx.Value.ToString());
            }
        }

        private void pp_lx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tong_lx.Value = int.Parse(cuoc_lx.Value.ToString()) + int.Parse(pp_lx.Value.ToString());
            }
        }

        /// <summary>
        /// Enter reprices only when trong_tai is neither blank nor "0". The single &amp; evaluates
        /// both comparisons every time.
        /// </summary>
        private void trong_tai_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (trong_tai.Value.ToString()!="" & trong_tai.Value.ToString() != "0")
                {
                    TINH_CUOC();
                }
            }
        }

        /// <summary>
        /// Leaving trong_tai blank or at "0" shows a message and sends focus back to it. Any
        /// exception raised while checking or while running TINH_CUOC shows the same message but
        /// moves focus to dr_hang instead.
        /// </summary>
        private void trong_tai_Leave(object sender, EventArgs e)
        {
            try
            {
                if (trong_tai.Value.ToString() == "" || trong_tai.Value.ToString() == "0")

                {
                    MessageBox.Show("loi:Chưa nhập tải trọng xe:loi");
                    trong_tai.Focus();
                    return;
                }
                TINH_CUOC();
            }
            catch
            {
                MessageBox.Show("loi:Chưa nhập tải trọng xe:loi");
                dr_hang.Focus();
            }
        }

        private void gr_billkh_BeforeMultiCellOperation(object sender, BeforeMultiCellOperationEventArgs e)
        {
            // If this is a paste operation then record the number of rows being pasted.
            if (e.Operation == MultiCellOperation.Paste)
            {
                int pasteRowCount = e.Cells.RowCount;
            }
        }

        /// <summary>
        /// The grid's own confirmation prompt is turned off, so selected rows are deleted without
        /// asking.
        /// </summary>
        private void gr_billkh_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }

        /// <summary>
        /// Unlike diem_rot, only the "ma" column enters edit mode on click. An exception, for
        /// example no active cell, is ignored.
        /// </summary>
        private void gr_billkh_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                gr_billkh.ActiveCell.Activate();
                if (gr_billkh.ActiveCell.Column.Key == "ma")
                {
                    gr_billkh.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Multi-cell operations are enabled here. The Error handler below depends on this to see
        /// failed pastes at all.
        /// </summary>
        private void gr_billkh_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
            e.Layout.Override.CellClickAction = CellClickAction.EditAndSelectText;
        }

        /// <summary>
        /// Handles a paste that has more rows than the grid has below the anchor. It reads the
        /// pasted row count from the exception message, appends enough blank rows to
        /// ultraDataSource3, cancels the error and runs the paste again.
        /// </summary>
        private void gr_billkh_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
        {
            // If the error is not even a multi-cell operation error, just return.
            if (e.MultiCellOperationErrorInfo == null || e.MultiCellOperationErrorInfo.Operation != MultiCellOperation.Paste)
                return;

            System.InvalidOperationException invalidOper = e.MultiCellOperationErrorInfo.Exception as System.InvalidOperationException;

            if (invalidOper != null)
            {
                string msg1 = "Contents being pasted have more rows than what's available starting from the anchor cell. Paste contents have ";
                string msg = invalidOper.Message;
                // The row count is taken only when the message begins with this exact text. A
                // message in any other wording returns without adding rows, and the paste error is
                // not cancelled.
                if (msg.StartsWith(msg1))
                {
                    // Go to the message substring which states the row count in the paste content.
                    // Get the number of rows to be added.
                    //
                    msg = msg.Substring(msg1.Length);
                    // The text between the prefix and " rows" is parsed as the pasted row count.
                    // If " rows" is missing, the handler returns with nothing added.
                    int rowStrIndx = msg.IndexOf(" rows");
                    if (rowStrIndx == -1)
                        return;

                    msg = msg.Substring(0, rowStrIndx);
                    // Example: a paste of 10 rows into a 6-row source with the anchor at row index
                    // 2 leaves 4 rows from the anchor. So 10 - (6 - 2) = 6 rows are added and the
                    // source grows to 12.
                    int intialrowCount = ultraDataSource3.Rows.Count;
                    // Missing rows are counted from the anchor row, so the repeated paste has
                    // enough rows below it.
                    int rowsToAdd = int.Parse(msg) - (intialrowCount - ((UltraGrid)sender).ActiveRow.Index);

                    // Add the required rows.
                    //
                    for (int i = 0; i < rowsToAdd; i++)
                    {
                        // The rows are added to ultraDataSource3, and its row count is the figure
                        // used above as the grid's row count.
                        ultraDataSource3.Rows.Add();
                    }

                    // Cancel the error.
                    //
                    e.Cancel = true;

                    // Repeat the paste operation.
                    //
                    UltraGrid grid = (UltraGrid)sender;
                    // The repeat runs only after e.Cancel is set and the rows exist. It then finds
                    // enough rows from the anchor down.
                    grid.PerformAction(UltraGridAction.RepeatMultiCellOperation);
                }
            }
        }

        /// <summary>
        /// Enter moves to the "ma" cell of the next row and opens it for editing, adding a row
        /// first when the active row is the last one. That way typing can continue down the list
        /// without using the mouse.
        /// </summary>
        private void gr_billkh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // so stays 0 when there is no active cell. Enter then jumps to row 1, not to the
                // row after the current one.
                int so = 0;
                try
                {
                    so = gr_billkh.ActiveCell.Row.Index;
                }
                catch
                {
                }
                // A new row is appended only when the active row has no next sibling, so the
                // Rows[so + 1] lookup below has a row to reach.
                if (!(gr_billkh.ActiveRow.HasNextSibling()))
                {
                    ultraDataSource3.Rows.Add();
                }
                if (e.KeyCode == Keys.Enter)
                {
                    gr_billkh.Rows[so + 1].Activate();
                }
                // Row so + 1 is active by this point, so focus lands in its "ma" cell before edit
                // mode starts.
                gr_billkh.ActiveRow.Cells["ma"].Activate();
                gr_billkh.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        private void nd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                pthuc.Focus();
            }
        }

        private void giamgia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                pthuc_tp.Focus();
            }
        }

        /// <summary>
        /// chksieuthi reprices under the same b_chuyen_hang guard as the other option checkboxes.
        /// </summary>
        private void chksieuthi_CheckedChanged(object sender, EventArgs e)
        {
            if (b_chuyen_hang == 0)
            {
                TINH_CUOC();
            }
        }

        /// <summary>
        /// Enter in sokm reprices only when kluong, not sokm, is neither blank nor "0".
        /// </summary>
        private void sokm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (kluong.Value.ToString() != "" & kluong.Value.ToString() != "0")
                {
                    TINH_CUOC();
                }
            }
        }

        /// <summary>
        /// Leaving sokm applies the same kluong test before repricing.
        /// </summary>
        private void sokm_Leave(object sender, EventArgs e)
        {
            if (kluong.Value.ToString() != "" & kluong.Value.ToString() != "0")
            {
                TINH_CUOC();
            }
        }

        /// <summary>
        /// On leaving kluong, a blank ma_kh, or one holding a single space, is filled from
        /// txtmakh.Text.
        /// </summary>
        private void kluong_Leave_1(object sender, EventArgs e)
        {
            if (ma_kh.Value.ToString() == "" || ma_kh.Value.ToString() == " ")
            {
                ma_kh.Value = txtmakh.Text;
            }

            DataTable b_dt = Cthuvien.se.b_dt_sk;
            // Only a kluong of exactly "0" is replaced. The new value comes from
            // Cthuvien.bang.Fn_TIM_TONG over the kluong column of Cthuvien.se.b_dt_sk.
            if (kluong.Value.ToString() == "0")
            {
                kluong.Value = Cthuvien.bang.Fn_TIM_TONG(b_dt, "kluong");
            }
        }

        /// <summary>
        /// nhap_file runs first and Get_Data runs after it, in that fixed order.
        /// </summary>
        private void nut2_Click(object sender, EventArgs e)
        {
            
                nhap_file();
            Get_Data();

        }
        /// <summary>
        /// Opens the template workbook bc\file_mau_drot.xlsx under the application folder.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd kt = Cthuvien.se.Fse_KTRA();
            string b_duoi_file = "";
            b_duoi_file = Application.StartupPath + @"\bc\file_mau_drot.xlsx";
            try
            {
                // Process.Start opens the file with whatever program is registered for .xlsx. Only
                // if that fails does the code start Excel through COM interop.
                Process.Start(b_duoi_file);
            }
            catch (Exception)
            {
                try
                {
                    // The workbook is opened with every optional argument left as Type.Missing.
                    // Excel is then made visible and maximised, both the window and the
                    // application.
                    Excel.Application app = new Excel.Application();
                    Excel._Workbook excelWorkBook;

                    excelWorkBook = app.Workbooks.Open(b_duoi_file, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    app.Visible = true;
                    app.ActiveWindow.Zoom = 100;
                    app.ActiveWindow.WindowState = Excel.XlWindowState.xlMaximized;
                    app.WindowState = Excel.XlWindowState.xlMaximized;
                }
                catch (Exception)
                {
                    // An interop failure is passed on to the caller. The finally block still runs
                    // first.
                    throw;

                }
                finally
                {
                    // A forced collection and a wait for finalizers give the runtime a chance to
                    // release the COM wrappers created for Excel.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }


            }
        }

        /// <summary>
        /// Imports drop points from Sheet1 of a chosen .xls or .xlsx file into ultraDataSource2,
        /// replacing its current rows. Errors at either level are shown in a message box.
        /// </summary>
        private void nut3_Click(object sender, EventArgs e)
        {
            try
            {
                // b_so_id_ctu is reset to "0" before the file is picked, so it is reset even when
                // the dialog is cancelled.
                b_so_id_ctu = "0";
                Cthuvien.se.se_nsd kt = Cthuvien.se.Fse_KTRA();
                string sFileName = string.Empty;
                DataTable dtTempXLS = new DataTable();

                try
                {
                    // Adding a column whose name is already present throws, so after the first
                    // import the empty catch turns this into a no-op.
                    b_dt_luu.Columns.Add("so_id", typeof(System.String));
                }
                catch
                {

                }
                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
                openDialog.Title = "Select a Excel file";
                if (openDialog.ShowDialog() == DialogResult.OK)
                    sFileName = openDialog.FileName;
                // Cancelling the dialog leaves sFileName empty and ends the import before anything
                // is cleared.
                if (sFileName == string.Empty)
                {
                    return;
                }
                try
                {
                    System.Data.OleDb.OleDbConnection MyConnection = new System.Data.OleDb.OleDbConnection();
                    // Any path containing "xlsx" uses the ACE 12.0 provider, and everything else
                    // uses Jet 4.0. IMEX=1 together with ImportMixedTypes=Text makes mixed-type
                    // columns come in as text.
                    if (sFileName.Contains("xlsx"))
                    {
                        MyConnection.ConnectionString = (@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + sFileName + ";Extended Properties=\"Excel 12.0;IMEX=1;ImportMixedTypes=Text\";");
                    }
                    else
                    {
                        MyConnection.ConnectionString = (@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sFileName + ";Extended Properties=\"Excel 8.0;IMEX=1;TypeGuessRows=100;ImportMixedTypes=Text\";");

                    }
                    System.Data.OleDb.OleDbDataAdapter MyCommand = new System.Data.OleDb.OleDbDataAdapter();
                    // Only the sheet named Sheet1 is read. A workbook without that sheet throws,
                    // and the message box shows the error.
                    MyCommand = new System.Data.OleDb.OleDbDataAdapter("select * from  [Sheet1$]", MyConnection);
                    MyCommand.Fill(dtTempXLS);
                    dtTempXLS.TableName = "bill";
                    // The table goes through Cthuvien.bang.P_BO_HANG with the ma_diem_rot column
                    // before any rows are copied.
                    Cthuvien.bang.P_BO_HANG(ref dtTempXLS, "ma_diem_rot");

                    // dt_getdata has a single row that is overwritten for each sheet row. huyen,
                    // sl, trang_thai and bao_phat are never assigned, so they keep the row's
                    // initial values.
                    DataTable dt_getdata = new DataTable();
                    dt_getdata.Columns.Add("stt", typeof(System.String));
                    dt_getdata.Columns.Add("ma", typeof(System.String));
                    dt_getdata.Columns.Add("tinh", typeof(System.String));
                    dt_getdata.Columns.Add("huyen", typeof(System.String));
                    dt_getdata.Columns.Add("ten", typeof(System.String));
                    dt_getdata.Columns.Add("sl", typeof(System.String));
                    dt_getdata.Columns.Add("trang_thai", typeof(System.String));
                    dt_getdata.Columns.Add("bao_phat", typeof(System.String));
                    dt_getdata.Columns.Add("ma_tinh", typeof(System.String));
                    dt_getdata.Columns.Add("kh_nhan", typeof(System.String));
                    dt_getdata.Rows.Add();
                    // The grid's source is emptied only once the file has been opened and read. A
                    // failure up to this point leaves the existing list in place.
                    ultraDataSource2.Rows.Clear();
                    int so = 0;
                    // Sheet rows with a blank ma_diem_rot are skipped. A sheet row missing any of
                    // the five columns read below throws, and rows already copied stay in the
                    // grid.
                    for (int j = 0; j < dtTempXLS.Rows.Count; j++)
                    {
                        if (dtTempXLS.Rows[j]["ma_diem_rot"].ToString() != "")
                        {
                            // stt counts only the copied rows. Codes A, blank, B give A stt 1 and
                            // B stt 2.
                            so = so + 1;
                            dt_getdata.Rows[0]["stt"] = so;
                            dt_getdata.Rows[0]["ten"] = dtTempXLS.Rows[j]["ten_diem_rot"].ToString();
                            // tinh, ma and ma_tinh are uppercased, while ten and kh_nhan keep the
                            // case they have in the sheet.
                            dt_getdata.Rows[0]["tinh"] = dtTempXLS.Rows[j]["tinh"].ToString().ToUpper();
                            dt_getdata.Rows[0]["ma"] = dtTempXLS.Rows[j]["ma_diem_rot"].ToString().ToUpper();
                            dt_getdata.Rows[0]["ma_tinh"] = dtTempXLS.Rows[j]["ma_tinh"].ToString().ToUpper();
                            dt_getdata.Rows[0]["kh_nhan"] = dtTempXLS.Rows[j]["ten_kh_nhan"].ToString();
                            // The row's current contents are handed to Cthuvien.bang.bang_ultra
                            // with ultraDataSource2 once per copied sheet row, before the next row
                            // overwrites them.
                            Cthuvien.bang.bang_ultra(ref ultraDataSource2, dt_getdata, 1);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }

        }

        /// <summary>
        /// Leaving km_psinh calls P_PSINH with no condition, unlike the guarded TINH_CUOC handlers.
        /// </summary>
        private void km_psinh_Leave(object sender, EventArgs e)
        {
            P_PSINH();
        }
    }
}
