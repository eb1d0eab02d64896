/*
 * Prices a transport job from the form's inputs, keeps the fee totals in step, and handles the
 * statement grid, where the user can view a statement's detail rows, open its attached file, or
 * delete it. P_PSINH gathers the inputs and the first district found in the drop-point grid, then
 * asks the database for the main charge. It writes the charge into cuoc_chinh and tong_psinh and
 * calls P_PHI, which adds the surcharge fields into revenue and payable totals. P_PHI does this
 * only while the form-level b_chuyen_hang is 0. Deleting a statement or leaving a filter field
 * reloads the form through Get_Data and then P_MOI.
 */
using System;
using System.Windows.Forms;
using System.Data.OracleClient;
using System.Data;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Diagnostics;
using Infragistics.Win.UltraWinDataSource;
using Excel = Microsoft.Office.Interop.Excel;
namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap_quariza : fnhap
    {
        private void P_PSINH()
        {
            // km stays 0 when km_psinh is empty or not a number, because the parse failure is
            // swallowed; a km of 0 later means no charge lookup.
            float km = 0;
            try
            {
                km = Single.Parse(km_psinh.Value.ToString());
            }catch { }
            float he_so1 = Single.Parse(he_so.Value.ToString());
            float don_gia = Single.Parse(dongia.Value.ToString());
            float gia_cuoc = 0;
            // The customer code is upper-cased before it is sent as the first argument of the
            // charge lookup.
            string ma_kh1 = ma_kh.Text.ToUpper();
            string loai_xe = "";
            // Each of these optional inputs falls back to an empty string when the control has no
            // value, because the failed ToString call is caught.
            try
            {
                loai_xe = dr_hang.SelectedValue.ToString();
            }
            catch { }
            string noi_phat = "";
            try
            {
                noi_phat = kh_gui.Value.ToString();
            }
            catch { }
            string noi_di = "";
            try
            {
                noi_di = ddl_noiphat.Value.ToString();
            }
            catch { }
            double khoi_luong = 0;
            try
            {
                khoi_luong = Double.Parse(kluong.Value.ToString());
            }
            catch { }
            // The application date is sent to the procedure as the number that chuyen.CNG_SO
            // returns for the date text.
            int ngay_apdung = chuyen.CNG_SO(ngay_adung.Text);
            System.Data.DataTable dt_diemrot = grid2.Fdt_GRID_BANG(diem_rot);
            string tinh_chung = "";
            string ten_huyen = "";
            if (dt_diemrot.Rows.Count > 0)
            {
                // Rows are scanned in order, and the scan stops at the first row with either a
                // huyen code or a ten_huyen name. Within one row the code wins, but an earlier
                // row's name beats a later row's code. For example, row 0 with huyen "" and
                // ten_huyen "X", then row 1 with huyen "Y", gives ten_huyen = "X" and leaves
                // tinh_chung empty.
                for (int i1 = 0; i1 < dt_diemrot.Rows.Count; i1++)
                {
                    if (dt_diemrot.Rows[i1]["huyen"].ToString() != "")
                    {
                        tinh_chung = dt_diemrot.Rows[i1]["huyen"].ToString();
                        break;
                    }
                    else if (dt_diemrot.Rows[i1]["ten_huyen"].ToString() != "")
                    {
                        ten_huyen = dt_diemrot.Rows[i1]["ten_huyen"].ToString();
                        break;
                    }
                }
            }
            try
            {
                try
                {
                    float dongia1 = 0;
                   
                    try
                    {
                        dongia1 = Single.Parse(dongia.Value.ToString().Replace(",", ""));
                    }
                    catch { }
                    // The database is asked for a price only when km is positive; otherwise the
                    // main charge is 0.
                    if (km > 0)
                    {
                        if (tinh_chung == "")
                        {
                            // When no district code was found, the name takes its place, so the
                            // procedure always gets one district value in the last slot.
                            tinh_chung = ten_huyen;
                        }
                        // The array and the procedure name go to dbsql.Fdt_LKE together, and the
                        // element order here is the order in which the arguments are passed.
                        object[] arr_all1 = new object[]
                        {
                            ma_kh1,loai_xe,khoi_luong,noi_di,noi_phat,ngay_apdung,km,don_gia,tinh_chung
                        };
                        System.Data.DataTable dt = new System.Data.DataTable();
                        try
                        {
                            dt = dbsql.Fdt_LKE(arr_all1, "VTAI_GIA_TRI_CUOC_KM_PM");
                            // The charge is the dthu column of the first returned row. If the call
                            // fails, returns no rows, or dthu is not numeric, the catch leaves
                            // gia_cuoc at 0.
                            gia_cuoc = Single.Parse(dt.Rows[0]["dthu"].ToString());
                        }
                        catch (Exception ex)
                        { }

                    }
                    else
                    {
                        gia_cuoc = 0;
                    }
                }
                catch (Exception ex)
                {
                    gia_cuoc = 0;
                }
                // The main-charge field and the total-arising field get the same value, and P_PHI
                // then rebuilds the totals from them.
                cuoc_chinh.Value = gia_cuoc;
                tong_psinh.Value = gia_cuoc;

                P_PHI();
            }
            catch { }
        }
        /// <summary>
        /// Leaving the coefficient or unit-price field, or changing km, reprices the job through
        /// P_PSINH.
        /// </summary>
        private void he_so_Leave(object sender, EventArgs e)
        {
            P_PSINH();
        }

        private void dongia_Leave(object sender, EventArgs e)
        {
            P_PSINH();
        }

        private void km_psinh_ValueChanged(object sender, EventArgs e)
        {
            P_PSINH();
        }
        private void P_PHI()
        {

            // While b_chuyen_hang is not 0, the totals are not recomputed and keep their current
            // values.
            if (b_chuyen_hang == 0)
            {
                // dvu_db is the sum of nine surcharge fields, each converted with chuyen.OBJ_I.
                dvu_db.Value = chuyen.OBJ_I(cuoc_rot.Value) +
                 chuyen.OBJ_I(cuoc_bx.Value) + chuyen.OBJ_I(cuoc_qxe.Value) +
                 chuyen.OBJ_I(cuoc_tkhay.Value) + chuyen.OBJ_I(k_tai.Value) +
                 chuyen.OBJ_I(them_gio.Value) + chuyen.OBJ_I(xang_dau.Value) + chuyen.OBJ_I(phi_khac.Value) + chuyen.OBJ_I(pho_cam.Value);
                // Revenue is surcharges plus main charge, and the payable amount subtracts the
                // discount. Example: dvu_db 150000 and cuoc_chinh 850000 give dthu 1000000; with
                // giamgia 50000, tien_tt is 950000. giamgia is read with int.Parse rather than
                // OBJ_I, so it must hold an integer.
                dthu.Value = chuyen.OBJ_I(dvu_db.Value) + chuyen.OBJ_I(cuoc_chinh.Value);
                tien_tt.Value = int.Parse(dthu.Value.ToString()) - int.Parse(giamgia.Value.ToString());

                // The _tp fields repeat the same sum for the driver side: nine surcharges into
                // pp_lx, plus cuoc_lx into tong_lx, minus giamgia_tp into tien_tt_tp.
                pp_lx.Value = chuyen.OBJ_I(cuoc_rot_tp.Value) +
                    chuyen.OBJ_I(cuoc_bx_tp.Value) + chuyen.OBJ_I(cuoc_qxe_tp.Value) +
                    chuyen.OBJ_I(cuoc_tkhay_tp.Value) + chuyen.OBJ_I(k_tai_tp.Value) +
                    chuyen.OBJ_I(them_gio_tp.Value) + chuyen.OBJ_I(xang_dau_tp.Value) + chuyen.OBJ_I(phi_khac_tp.Value) + chuyen.OBJ_I(pho_cam_tp.Value);
                tong_lx.Value = chuyen.OBJ_I(pp_lx.Value) + chuyen.OBJ_I(cuoc_lx.Value);

                tien_tt_tp.Value = int.Parse(tong_lx.Value.ToString()) - int.Parse(giamgia_tp.Value.ToString());
            }

        }

        /// <summary>
        /// Editing the other-fees field or the total-arising value refreshes the totals without
        /// repricing.
        /// </summary>
        private void phi_khac_Leave(object sender, EventArgs e)
        {
            P_PHI();
        }

        private void tong_psinh_ValueChanged(object sender, EventArgs e)
        {
            P_PHI();
        }

        private void dr_kenh_Leave(object sender, EventArgs e)
        {

        }

        private void boc_xep_Click(object sender, EventArgs e)
        {
            // The loading fee is worked out by tinh_bxep.
            tinh_bxep();
        }
        private void gr_bangke_ClickCell(object sender, ClickCellEventArgs e)
        {
            // A negative index means no row was found, so no detail rows are loaded.
            int indx = grid2.Fi_TIM_ROW(gr_bangke);
            if (indx >= 0)
            {
                // The statement id in so_id_ctu, held here in a local named ma_kh, is the only
                // argument of the detail query.
                string ma_kh = gr_bangke.Rows[indx].Cells["so_id_ctu"].Value.ToString();

                object[] arr = new object[]
                {
                    ma_kh
                };
                try
                {
                    System.Data.DataTable dt_chu = dbsql.Fdt_LKE(arr, "VTAI_BKE_XEM_ID_230");
                    // trang_thai exists only on the client: rows whose dthu is not "0" are marked
                    // OK, and the rest stay blank.
                    dt_chu.Columns.Add("trang_thai");
                    for (int i = 0; i < dt_chu.Rows.Count; i++)
                    {
                        if (dt_chu.Rows[i]["dthu"].ToString() != "0")
                        {
                            dt_chu.Rows[i]["trang_thai"] = "OK";
                        }
                        // Empty pp_lx and tong_lx cells are set to "0" so the detail grid shows
                        // zero instead of a blank.
                        if (dt_chu.Rows[i]["pp_lx"].ToString() == "")
                        {
                            dt_chu.Rows[i]["pp_lx"] = "0";
                        }
                        if (dt_chu.Rows[i]["tong_lx"].ToString() == "")
                        {
                            dt_chu.Rows[i]["tong_lx"] = "0";
                        }
                    }

                    // The table is loaded into ultraDataSource1 through bang.bang_ultra, and
                    // gr_lke is then bound to that data source.
                    bang.bang_ultra(ref ultraDataSource1, dt_chu);
                    
                    gr_lke.DataSource = ultraDataSource1;
                    for(int i2=0; i2 < gr_lke.Rows.Count; i2++)
                    {
                        // Detail rows whose ma_tke is "3" get a cyan background.
                        if (gr_lke.Rows[i2].Cells["ma_tke"].Value.ToString() == "3")
                        {
                            gr_lke.DisplayLayout.Rows[i2].CellAppearance.BackColor = System.Drawing.Color.Cyan;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed load shows the error and returns, which also skips the file-opening
                    // step below.
                    MessageBox.Show(ex.Message);
                    return;
                }
            }

            // Key stays empty when there is no active cell, and then no file is opened.
            string Key = "";
           

                try
                {
                    Key = gr_bangke.ActiveCell.Column.Key;
                }
                catch
                {
                }
               
            if (Key == "ten_file")
            {
                string ten_chu_ky = gr_bangke.Rows[indx].Cells["link_file"].Value.ToString();
                if (ten_chu_ky != "")
                {
                    // The file path is the dv_tracking app setting, then "/file/", then the row's
                    // link_file value.
                    string filepathCopy = System.Configuration.ConfigurationManager.AppSettings["dv_tracking"] + "/file/" + ten_chu_ky;

                    try
                    {
                        // The file first opens with the shell's default handler. If that throws,
                        // it is opened as a workbook through Excel automation, shown and
                        // maximized.
                        Process.Start(filepathCopy);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            Excel.Application excel;
                            excel = new Excel.Application();
                            Excel.Workbook worKbooK;
                            worKbooK = excel.Workbooks.Open(filepathCopy);
                            excel.Visible = true;
                            excel.ActiveWindow.Zoom = 100;
                            excel.ActiveWindow.WindowState = Excel.XlWindowState.xlMaximized;
                            excel.WindowState = Excel.XlWindowState.xlMaximized;
                        }
                        catch { throw; }
                        finally
                        {
                            // Forcing a collection and waiting for finalizers lets the runtime
                            // release COM wrappers for Excel objects that are no longer
                            // referenced.
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                        }
                    }
                }
            }
        }

        private void nut4_Click(object sender, EventArgs e)
        {
            try
            {

                // Nothing happens when the active row has no statement id. A missing active row
                // throws, and the outer catch shows that error.
                string ttr = gr_bangke.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
                if (ttr != "")
                {
                    // The confirmation shows the statement's name, bill total and point total
                    // before anything is deleted.
                    DialogResult rs = MessageBox.Show("Bạn chắc chắn muốn xóa bảng kê? " + gr_bangke.ActiveRow.Cells["ten_ctu"].Value.ToString().Trim() + "\nTổng bill: " + gr_bangke.ActiveRow.Cells["tong_bill"].Value.ToString().Trim() + "\nTổng điểm: " + gr_bangke.ActiveRow.Cells["tong_diem"].Value.ToString().Trim(), "Thông Báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (rs == DialogResult.Yes)
                    {
                        DataSet ds;
                        object[] arr1 = new object[]
                          {
                         ttr
                          };
                        ds = dbsql.Fds_LKE(arr1, "VTAI_LO_HANG_CTU_XOA");
                        // The delete counts as successful only when the first returned row has
                        // trang_thai "1"; only then is the form reloaded.
                        if (ds.Tables[0].Rows[0]["trang_thai"].ToString() == "1")
                        {
                            MessageBox.Show("Done");
                            Get_Data();
                            P_MOI();
                        }
                        else MessageBox.Show("Fail");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tu_ngay_KeyDown(object sender, KeyEventArgs e)
        {
            
            
        }
        private void den_ngay_KeyDown(object sender, KeyEventArgs e)
        {

            
        }
      

        private void tu_ngay_Leave(object sender, EventArgs e)
        {
            // Leaving a date or dispatcher filter reloads the data in the same order as after a
            // delete: Get_Data, then P_MOI.
            Get_Data();
            P_MOI();
        }

        private void den_ngay_Leave(object sender, EventArgs e)
        {
            Get_Data();
            P_MOI();
        }

        private void ddldieu_hanh_Leave(object sender, EventArgs e)
        {
            Get_Data();
            P_MOI();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
