/*
 * Handles scanning a bill number into the gr_tui grid and keeps that grid's volume and piece
 * figures current. On Enter, txtso_bill_KeyDown looks the bill up in gr_sanpham and works out the
 * remaining pieces as the bill's so_kien minus its so_kien_tui. It then either activates an
 * existing gr_tui row for that bill or appends a new row that copies ma_tui and dimensions from
 * the last row. The form fields bnhap_moi and bthem_tui choose the path. tinh_klqd_cbm_tui
 * recomputes txtcbm_tui whenever a dimension box loses focus, and ktra_so_kien runs after a bill
 * row is activated or when gr_tui loses focus.
 */
using System;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Cthuvien;
using Office = Microsoft.Office.Core;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using RestSharp;
using Newtonsoft.Json;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using System.Drawing.Imaging;
using System.Web.Services;
using System.Xml.Linq;
using Infragistics.Win.Misc;
using Color = System.Drawing.Color;
using HorizontalAlignment = Infragistics.Win.HAlign;
using System.Security.Cryptography;

namespace LOG.Forms.KT
{
    public partial class dieu_phoi_223 : fnhap
    {
        /// <summary>
        /// Only Enter is handled; the scan is refused with a message while bnhap_moi is "1", and an
        /// empty txtso_bill does nothing.
        /// </summary>
        private void txtso_bill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (bnhap_moi == "1")
                {
                    MessageBox.Show("Lỗi: Thêm túi trước khi xác nhận chi tiết túi!");
                    txtma_tui.Focus();

                    return;
                }

                System.Data.DataTable dt_hd = new System.Data.DataTable();

                string so_hieu = txtso_bill.Text;
                // Defaults used when the bill is not found: so_id "0" and one piece.
                string id = "0";
                string so_kien = "1";
                if (so_hieu != "")
                {
                    int vt_tui;

                    dt_hd = grid2.Fdt_GRID_BANG(gr_sanpham);
                    // Fi_TIM_ROW's result is treated as a row index, with a negative value meaning
                    // the bill is not in gr_sanpham.
                    vt_tui = bang.Fi_TIM_ROW(dt_hd, "so_hieu", so_hieu);

                    if (vt_tui >= 0)
                    {
                        id = dt_hd.Rows[vt_tui]["so_id"].ToString();
                        so_kien = dt_hd.Rows[vt_tui]["so_kien"].ToString();

                        DataTable dt_tui = grid2.Fdt_GRID_BANG(gr_tui);

                        string so_id = dt_hd.Rows[vt_tui]["so_id"].ToString();

                        string so_kiem_hd = dt_hd.Rows[vt_tui]["so_kien"].ToString();

                        // If so_kien_tui is empty or not numeric, the parse fails silently and the
                        // already-bagged count stays 0.
                        float ft_tong_kien_sanpham = 0;
                        try
                        {
                            ft_tong_kien_sanpham = float.Parse(dt_hd.Rows[vt_tui]["so_kien_tui"].ToString());
                        }
                        catch { }

                        float so_kien_con_lai = 0;
                        float ft_so_kien_lenh = 0;

                        try
                        {
                            // An empty so_kien counts as one piece before parsing.
                            if (so_kiem_hd == "")
                            {
                                so_kiem_hd = "1";
                            }
                            ft_so_kien_lenh = float.Parse(so_kiem_hd);
                        }
                        catch
                        {
                        }

                        try
                        {
                            // The result is not clamped; for example, so_kien 5 and so_kien_tui 3
                            // give 2 remaining pieces, while so_kien_tui 6 would give -1.
                            so_kien_con_lai = ft_so_kien_lenh - ft_tong_kien_sanpham;
                        }
                        catch
                        {
                        }

                        int vt_tui_tui;

                        // With bthem_tui "1", a bill already in gr_tui is only activated;
                        // otherwise a new row is added after the current last row.
                        if (bthem_tui == "1")
                        {
                            try
                            {
                                vt_tui_tui = bang.Fi_TIM_ROW(dt_tui, "so_hieu", so_hieu);

                                if (vt_tui_tui >= 0)
                                {
                                    gr_tui.Rows[vt_tui_tui].Cells["so_hieu"].Activate();
                                }
                                else
                                {
                                    int vt_tui_taomoi;
                                    string ma_tui_taomoi = "";

                                    vt_tui_taomoi = 0;
                                    try
                                    {
                                        // The template row is the last row; if dt_tui is empty the
                                        // index becomes -1, the row access below throws, the outer
                                        // catch swallows it and nothing is added.
                                        vt_tui_taomoi = dt_tui.Rows.Count;
                                        vt_tui_taomoi = vt_tui_taomoi - 1;
                                    }
                                    catch
                                    {
                                    }

                                    ma_tui_taomoi = dt_tui.Rows[vt_tui_taomoi]["ma_tui"].ToString();

                                    // Values are set by position, so columns 0 to 9 of the gr_tui
                                    // table must stay in the order so_id, ma_tui, so_hieu,
                                    // so_kien, dai, rong, cao, cbm, followed by the two fixed
                                    // values.
                                    System.Data.DataRow r = dt_tui.NewRow();
                                    r[0] = so_id;
                                    r[1] = ma_tui_taomoi;
                                    r[2] = so_hieu;
                                    r[3] = so_kien_con_lai.ToString();
                                    r[4] = dt_tui.Rows[vt_tui_taomoi]["dai"].ToString();
                                    r[5] = dt_tui.Rows[vt_tui_taomoi]["rong"].ToString();
                                    r[6] = dt_tui.Rows[vt_tui_taomoi]["cao"].ToString();
                                    r[7] = dt_tui.Rows[vt_tui_taomoi]["cbm"].ToString();
                                    r[8] = "0";
                                    r[9] = "X";
                                    dt_tui.Rows.Add(r);
                                    // Committing marks the new row as unchanged before the table
                                    // is rebound.
                                    dt_tui.AcceptChanges();

                                    // A leading row with an empty so_hieu is dropped once a real
                                    // row exists; it is never removed when it is the only row.
                                    if (dt_tui.Rows.Count > 1)
                                    {
                                        if (dt_tui.Rows[0]["so_hieu"].ToString() == "")
                                        {
                                            dt_tui.Rows.RemoveAt(0);
                                            try
                                            {
                                                dt_tui.AcceptChanges();
                                            }
                                            catch { }
                                        }
                                    }

                                    // gr_tui is rebound through ultraDataSource4, so edits to
                                    // dt_tui show only after this step.
                                    bang.bang_ultra(ref ultraDataSource4, dt_tui);
                                    gr_tui.DataSource = ultraDataSource4;
                                }
                            }
                            catch
                            {
                            }

                            // The box is cleared here and again below, because the code after this
                            // if/else runs for both branches.
                            txtso_bill.Text = "";
                            txtso_bill.Focus();
                        }
                        else
                        {
                            // Without bthem_tui, the first gr_tui row must already exist; its
                            // placeholder values are filled from this bill: an empty so_hieu,
                            // so_id "0", and so_kien "1" or "0".
                            if (dt_tui.Rows.Count > 0)
                            {
                                if (gr_tui.Rows[0].Cells["so_hieu"].Value.ToString() == "")
                                {
                                    gr_tui.Rows[0].Cells["so_hieu"].Value = so_hieu;
                                }
                                if (gr_tui.Rows[0].Cells["so_id"].Value.ToString() == "0")
                                {
                                    gr_tui.Rows[0].Cells["so_id"].Value = id;
                                }
                                if ((gr_tui.Rows[0].Cells["so_kien"].Value.ToString() == "1") || (gr_tui.Rows[0].Cells["so_kien"].Value.ToString() == "0"))
                                {
                                    gr_tui.Rows[0].Cells["so_kien"].Value = so_kien_con_lai.ToString();
                                }

                                // The grid is read again so the cell edits just made to row 0 are
                                // included in the lookup.
                                DataTable dtt_tui = grid2.Fdt_GRID_BANG(gr_tui);

                                vt_tui_tui = bang.Fi_TIM_ROW(dtt_tui, "so_hieu", so_hieu);

                                // A new row is appended only when row 0 was already holding a
                                // different bill, so its so_hieu was not overwritten.
                                if (vt_tui_tui < 0)
                                {
                                    try
                                    {
                                        int vt_tui_taomoi;
                                        string ma_tui_taomoi = "";

                                        vt_tui_taomoi = 0;
                                        try
                                        {
                                            vt_tui_taomoi = dtt_tui.Rows.Count;
                                            vt_tui_taomoi = vt_tui_taomoi - 1;
                                        }
                                        catch
                                        {
                                        }

                                        ma_tui_taomoi = dtt_tui.Rows[vt_tui_taomoi]["ma_tui"].ToString();

                                        System.Data.DataRow r = dtt_tui.NewRow();
                                        r[0] = so_id;
                                        r[1] = ma_tui_taomoi;
                                        r[2] = so_hieu;
                                        r[3] = so_kien_con_lai.ToString();
                                        r[4] = dtt_tui.Rows[vt_tui_taomoi]["dai"].ToString();
                                        r[5] = dtt_tui.Rows[vt_tui_taomoi]["rong"].ToString();
                                        r[6] = dtt_tui.Rows[vt_tui_taomoi]["cao"].ToString();
                                        r[7] = dtt_tui.Rows[vt_tui_taomoi]["cbm"].ToString();
                                        r[8] = "0";
                                        r[9] = "X";
                                        dtt_tui.Rows.Add(r);
                                        dtt_tui.AcceptChanges();

                                        bang.bang_ultra(ref ultraDataSource4, dtt_tui);
                                        gr_tui.DataSource = ultraDataSource4;
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            else
                            {
                                // No gr_tui rows at all: the scan is refused and the box keeps its
                                // text.
                                MessageBox.Show("Lỗi: Click thêm túi trước!");

                                return;
                            }
                        }

                        // Both branches end here, with the bill's row located in a fresh copy of
                        // the grid, activated, and checked by ktra_so_kien.
                        DataTable dt_tui_tinh = grid2.Fdt_GRID_BANG(gr_tui);
                        try
                        {
                            int vt_tui_tinh;

                            vt_tui_tinh = bang.Fi_TIM_ROW(dt_tui_tinh, "so_hieu", so_hieu);

                            if (vt_tui_tinh >= 0)
                            {
                                gr_tui.Rows[vt_tui_tinh].Cells["so_hieu"].Activate();

                                ktra_so_kien();
                            }
                        }
                        catch
                        {
                        }

                        txtso_bill.Text = "";
                        txtso_bill.Focus();
                    }
                    else
                    {
                        // The bill is not in gr_sanpham, so nothing changes and the scanned text
                        // stays in the box.
                        MessageBox.Show("Lỗi: Số bill chưa được điều phối cho chuyến!");

                        return;
                    }
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Each dimension that is empty or not numeric counts as 0, which makes the volume 0; the
        /// product is rounded to two decimals with midpoints away from zero, so 0.5 × 0.5 × 0.5 =
        /// 0.125 becomes 0.13.
        /// </summary>
        private void tinh_klqd_cbm_tui()
        {
            double ft_dai = 0;
            try
            {
                ft_dai = double.Parse(txtdai_tui.Value.ToString());
            }
            catch
            {
            }

            double ft_rong = 0;
            try
            {
                ft_rong = double.Parse(txtrong_tui.Value.ToString());
            }
            catch
            {
            }

            double ft_cao = 0;
            try
            {
                ft_cao = double.Parse(txtcao_tui.Value.ToString());
            }
            catch
            {
            }

            double ft_klqd = 0;
            try
            {
                ft_klqd = Math.Round(ft_dai * ft_rong * ft_cao, 2, MidpointRounding.AwayFromZero);
            }
            catch
            {
            }

            // The result is written even when it is 0, overwriting any value typed into
            // txtcbm_tui.
            txtcbm_tui.Value = ft_klqd;
        }

        /// <summary>
        /// Leaving any of the three dimension boxes recomputes the volume, so txtcbm_tui tracks the
        /// latest length, width and height.
        /// </summary>
        private void txtdai_tui_Leave(object sender, EventArgs e)
        {
            tinh_klqd_cbm_tui();
        }

        private void txtrong_tui_Leave(object sender, EventArgs e)
        {
            tinh_klqd_cbm_tui();
        }

        private void txtcao_tui_Leave(object sender, EventArgs e)
        {
            tinh_klqd_cbm_tui();
        }

        /// <summary>
        /// Any exception from ktra_so_kien is discarded here, so leaving the grid never shows an
        /// error.
        /// </summary>
        private void gr_tui_Leave(object sender, EventArgs e)
        {
            try
            {
                ktra_so_kien();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer-created components container when disposing is true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
