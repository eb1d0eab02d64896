/*
 * Handles leaving a cell in the diem_rot grid: fills related cells, moves focus to the next column
 * to edit and, for the district and quantity columns, prices the current row and re-totals every
 * row onto the form's summary fields. P_DIEM_ROT branches on the column just left. The branch for
 * the province column calls ktra_tinh to turn typed text into a known province code. Pricing sets
 * ddl_noiphat and txtsokien_rot, calls TINH_CUOC, then reads the shared b_*_drot fields, so that
 * order must hold. Every call ends with P_STT and a full rebuild and rebind of ultraDataSource2.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;

using Infragistics.Win.UltraWinGrid;

using DevComponents.DotNetBar;
using Infragistics.Win;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap : fnhap
    {
        
        /// <summary>
        /// Runs after an edit in diem_rot. The new charges for row vt are written into dt1, and the
        /// sum of all rows goes into cuoc_chinh, phi_khac, dvu_db, dthu and tien_tt. After pricing,
        /// the shared b_* fields and txtsokien_rot are back at zero, so the next call starts clean.
        /// </summary>
        private void P_DIEM_ROT()
        {
            // The shared totals are zeroed on entry so values left by an earlier call or an
            // earlier failure cannot leak into this run's sums.
            b_cuocchinh_tong = 0;
            b_cuocbsung_tong = 0;
            b_tongcuoc_tong = 0;
            b_pphi_tong = 0;

            b_cuocchinh_drot = 0;
            b_cuocbsung_drot = 0;
            b_tongcuoc_drot = 0;
            b_pphi_drot = 0;
            txtsokien_rot.Value = "0";

            // vt is the row index used into dt1 for pricing, and into dt2 when the charges are
            // carried back after the rebuild.
            int vt = grid2.Fi_TIM_ROW(diem_rot);
            // bsua decides how strict pricing is. Any value other than "0" prices a row only when
            // its xa_nhat is "X". With "0", a grid holding a single row is priced whatever its
            // flag.
            string bsua = soid.Text.ToString();
            string ddiem = "";
            // These locals hold one other row's parsed charges during the summing loop. sl holds
            // the parsed giamgia value, and it stays 0 when that value does not parse.
            float cuoc_chinh, cuoc_bsung, p_phi, tong_cuoc, sl;
            cuoc_chinh = 0;
            cuoc_bsung = 0;
            p_phi = 0;
            tong_cuoc = 0;
            sl = 0;
            // dt1 is taken from the grid before any cell below is changed. The charges written
            // into its rows are carried onto the screen when the grid is reloaded at the end.
            DataTable dt1 = grid2.Fdt_GRID_BANG(diem_rot);

            #region goi theo ten

            // Each branch moves focus to the next cell to edit. The branches that fill lookup
            // values or price the row also do that work.
            string co = diem_rot.ActiveCell.Column.Key;
            if (co == "ten")
            {
                // Focus moves before the lookup, so an unknown name still advances the cursor.
                diem_rot.ActiveRow.Cells["sl"].Activate();
                diem_rot.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                try
                {
                    string t1 = diem_rot.ActiveRow.Cells["ten"].Value.ToString();
                    // If the name is not in se.b_dt_diem_rot, a -1 index makes Rows[ii] throw. The
                    // catch then leaves the tinh cell as it was.
                    int ii = bang.Fi_TIM_ROW(se.b_dt_diem_rot, "ten", t1);
                    string ten_tinh = se.b_dt_diem_rot.Rows[ii]["tinh"].ToString();
                    diem_rot.ActiveRow.Cells["tinh"].Value = ten_tinh;
                }
                catch
                {

                }
            }
            #endregion

            #region goi theo ma
            else if (co == "ma")
            {
                object[] b_p1 = { diem_rot.ActiveRow.Cells["ma"].Text };
                // The typed code is looked up in the database. With no rows returned, Rows[0]
                // throws and the catch leaves ten, tinh and huyen unchanged, but focus still moves
                // to tinh.
                DataTable dt = dbsql.Fdt_LKE(b_p1, "VTAI_DIEM_ROT_XEM");
                try
                {
                    diem_rot.ActiveRow.Cells["ten"].Value = dt.Rows[0]["ten"].ToString();
                    diem_rot.ActiveRow.Cells["tinh"].Value = dt.Rows[0]["tinh"].ToString();
                    diem_rot.ActiveRow.Cells["huyen"].Value = dt.Rows[0]["huyen"].ToString();
                }
                catch
                {

                }
                diem_rot.ActiveRow.Cells["tinh"].Activate();
                diem_rot.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }

            #endregion

            #region tinh
            else if (co == "tinh")
            {
                // ktra_tinh returns "C" when the province resolves. In that case it has already
                // written the upper-case code into tinh and the matching ma_tinh. On "K" it has
                // reactivated the tinh cell, so focus stays there.
                string tinh_ok = ktra_tinh(diem_rot, "tinh");
                string tinh_ = "";
                if (tinh_ok == "C")
                {
                    diem_rot.ActiveRow.Cells["huyen"].Activate();
                    diem_rot.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    try
                    {
                        tinh_ = diem_rot.ActiveRow.Cells["tinh"].Value.ToString();
                    }
                    catch { }
                    // P_HUYEN_LKE receives the resolved province code. If reading the cell threw,
                    // it receives an empty string instead.
                    P_HUYEN_LKE(tinh_);

                }
            }
            #endregion

            #region huyen
            else if (co == "huyen")
            {
                diem_rot.ActiveRow.Cells["ten"].Activate();
                diem_rot.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                try
                {
                    string huyen_ = diem_rot.ActiveRow.Cells["huyen"].Value.ToString();
                    // With no district entered, the tinh value is copied into ma_tinh. That cell
                    // change is not in dt1, which was read earlier.
                    if (huyen_ == "")
                    {
                        string tinh_ = diem_rot.ActiveRow.Cells["tinh"].Value.ToString();
                        diem_rot.ActiveRow.Cells["ma_tinh"].Value = tinh_;
                    }
                    else
                    {

                    }
                }
                catch
                {

                }
                #region tinh
                // Worked example: with three rows, vt = 1, TINH_CUOC giving tong_cuoc 100, other
                // rows holding 50 and 30, and giamgia 20, the result is dthu 180 and tien_tt 160.
                if (bsua != "0")
                {
                    // Only a row flagged "X" in xa_nhat is priced. Otherwise the totals and the
                    // form fields are left untouched.
                    if (dt1.Rows[vt]["xa_nhat"].ToString() == "X")
                    {
                        // The district is used as the point code when present. Otherwise the row's
                        // ma_tinh stands in, so a row with only a province can still be priced.
                        if (dt1.Rows[vt]["huyen"].ToString() == "")
                        {
                            ddiem = dt1.Rows[vt]["ma_tinh"].ToString();
                        }
                        else
                        {
                            ddiem = dt1.Rows[vt]["huyen"].ToString();
                        }
                        ddl_noiphat.Value = ddiem;
                        txtsokien_rot.Value = dt1.Rows[vt]["sl"].ToString();
                        // ddl_noiphat and txtsokien_rot must be set before this call. Its results
                        // are then taken from the b_*_drot fields.
                        TINH_CUOC();
                        dt1.Rows[vt]["cuoc_chinh"] = b_cuocchinh_drot;
                        dt1.Rows[vt]["cuoc_bsung"] = b_cuocbsung_drot;
                        dt1.Rows[vt]["tong_cuoc"] = b_tongcuoc_drot;
                        // dthu for the row is set to the same total as tong_cuoc.
                        dt1.Rows[vt]["dthu"] = b_tongcuoc_drot;
                        dt1.Rows[vt]["p_phi"] = b_pphi_drot;

                        // Totals start from row vt's freshly computed charges. The loop below
                        // skips vt, so the stale values stored in that row are never added.
                        b_cuocchinh_tong = b_cuocchinh_drot;
                        b_cuocbsung_tong = b_cuocbsung_drot;
                        b_tongcuoc_tong = b_tongcuoc_drot;
                        b_pphi_tong = b_pphi_drot;

                        // tinh then tong tien
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            if (i != vt)
                            {
                                cuoc_chinh = 0; cuoc_bsung = 0; p_phi = 0; tong_cuoc = 0;
                                try
                                {
                                    // An empty or non-numeric cell throws in float.Parse. The
                                    // catch leaves the value at the 0 set just above, so such rows
                                    // add nothing.
                                    cuoc_chinh = float.Parse(dt1.Rows[i]["cuoc_chinh"].ToString());
                                }
                                catch { }
                                try
                                {
                                    cuoc_bsung = float.Parse(dt1.Rows[i]["cuoc_bsung"].ToString());
                                }
                                catch { }
                                try
                                {
                                    p_phi = float.Parse(dt1.Rows[i]["p_phi"].ToString());
                                }
                                catch { }
                                try
                                {
                                    tong_cuoc = float.Parse(dt1.Rows[i]["tong_cuoc"].ToString());
                                }
                                catch { }
                                b_cuocchinh_tong = b_cuocchinh_tong + cuoc_chinh;
                                b_cuocbsung_tong = b_cuocbsung_tong + cuoc_bsung;
                                b_pphi_tong = b_pphi_tong + p_phi;
                                b_tongcuoc_tong = b_tongcuoc_tong + tong_cuoc;
                            }
                        }
                        // The form's summary fields get the grid-wide sums. dthu receives the sum
                        // of tong_cuoc.
                        this.cuoc_chinh.Value = b_cuocchinh_tong;
                        phi_khac.Value = b_cuocbsung_tong;
                        dvu_db.Value = b_pphi_tong;
                        dthu.Value = b_tongcuoc_tong;
                        try
                        {
                            // If giamgia is empty or not numeric, sl keeps 0 and tien_tt equals
                            // the full total.
                            sl = float.Parse(giamgia.Value.ToString());
                        }
                        catch { }
                        tien_tt.Value = b_tongcuoc_tong - sl;
                        // The shared fields are cleared so the next call, or another caller of
                        // TINH_CUOC, starts from zero.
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
                    // With bsua "0" and more than one row, the "X" flag is required as in the
                    // other case. A lone row is priced unconditionally in the else branch.
                    if (dt1.Rows.Count > 1)
                    {
                        if (dt1.Rows[vt]["xa_nhat"].ToString() == "X")
                        {
                            if (dt1.Rows[vt]["huyen"].ToString() == "")
                            {
                                ddiem = dt1.Rows[vt]["ma_tinh"].ToString();
                            }
                            else
                            {
                                ddiem = dt1.Rows[vt]["huyen"].ToString();
                            }
                            ddl_noiphat.Value = ddiem;
                            txtsokien_rot.Value = dt1.Rows[vt]["sl"].ToString();
                            TINH_CUOC();
                            dt1.Rows[vt]["cuoc_chinh"] = b_cuocchinh_drot;
                            dt1.Rows[vt]["cuoc_bsung"] = b_cuocbsung_drot;
                            dt1.Rows[vt]["tong_cuoc"] = b_tongcuoc_drot;
                            dt1.Rows[vt]["dthu"] = b_tongcuoc_drot;
                            dt1.Rows[vt]["p_phi"] = b_pphi_drot;

                            b_cuocchinh_tong = b_cuocchinh_drot;
                            b_cuocbsung_tong = b_cuocbsung_drot;
                            b_tongcuoc_tong = b_tongcuoc_drot;
                            b_pphi_tong = b_pphi_drot;

                            // tinh then tong tien
                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                if (i != vt)
                                {
                                    cuoc_chinh = 0; cuoc_bsung = 0; p_phi = 0; tong_cuoc = 0;
                                    try
                                    {
                                        cuoc_chinh = float.Parse(dt1.Rows[i]["cuoc_chinh"].ToString());
                                    }
                                    catch { }
                                    try
                                    {
                                        cuoc_bsung = float.Parse(dt1.Rows[i]["cuoc_bsung"].ToString());
                                    }
                                    catch { }
                                    try
                                    {
                                        p_phi = float.Parse(dt1.Rows[i]["p_phi"].ToString());
                                    }
                                    catch { }
                                    try
                                    {
                                        tong_cuoc = float.Parse(dt1.Rows[i]["tong_cuoc"].ToString());
                                    }
                                    catch { }
                                    b_cuocchinh_tong = b_cuocchinh_tong + cuoc_chinh;
                                    b_cuocbsung_tong = b_cuocbsung_tong + cuoc_bsung;
                                    b_pphi_tong = b_pphi_tong + p_phi;
                                    b_tongcuoc_tong = b_tongcuoc_tong + tong_cuoc;
                                }
                            }
                            this.cuoc_chinh.Value = b_cuocchinh_tong;
                            phi_khac.Value = b_cuocbsung_tong;
                            dvu_db.Value = b_pphi_tong;
                            dthu.Value = b_tongcuoc_tong;
                            try
                            {
                                sl = float.Parse(giamgia.Value.ToString());
                            }
                            catch { }
                            tien_tt.Value = b_tongcuoc_tong - sl;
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
                        // With a single row there are no other rows to add, so the totals equal
                        // this row's charges and the loop is left out.
                        if (dt1.Rows[vt]["huyen"].ToString() == "")
                        {
                            ddiem = dt1.Rows[vt]["ma_tinh"].ToString();
                        }
                        else
                        {
                            ddiem = dt1.Rows[vt]["huyen"].ToString();
                        }
                        ddl_noiphat.Value = ddiem;
                        txtsokien_rot.Value = dt1.Rows[vt]["sl"].ToString();
                        TINH_CUOC();
                        dt1.Rows[vt]["cuoc_chinh"] = b_cuocchinh_drot;
                        dt1.Rows[vt]["cuoc_bsung"] = b_cuocbsung_drot;
                        dt1.Rows[vt]["tong_cuoc"] = b_tongcuoc_drot;
                        dt1.Rows[vt]["dthu"] = b_tongcuoc_drot;
                        dt1.Rows[vt]["p_phi"] = b_pphi_drot;

                        b_cuocchinh_tong = b_cuocchinh_drot;
                        b_cuocbsung_tong = b_cuocbsung_drot;
                        b_tongcuoc_tong = b_tongcuoc_drot;
                        b_pphi_tong = b_pphi_drot;

                        // tinh then tong tien

                        this.cuoc_chinh.Value = b_cuocchinh_tong;
                        phi_khac.Value = b_cuocbsung_tong;
                        dvu_db.Value = b_pphi_tong;
                        dthu.Value = b_tongcuoc_tong;
                        try
                        {
                            sl = float.Parse(giamgia.Value.ToString());
                        }
                        catch { }
                        tien_tt.Value = b_tongcuoc_tong - sl;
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
                #endregion


            }
            #endregion

            #region sl
            else if (co == "sl")
            {
                // Leaving the quantity column refreshes tinh from the name and then applies the
                // same pricing rules as the district branch, using the row's sl as the count.
                diem_rot.ActiveRow.Cells["trang_thai"].Activate();
                diem_rot.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                try
                {
                    string t1 = diem_rot.ActiveRow.Cells["ten"].Value.ToString();
                    int ii = bang.Fi_TIM_ROW(se.b_dt_diem_rot, "ten", t1);
                    string g1 = se.b_dt_diem_rot.Rows[ii]["tinh"].ToString();
                    diem_rot.ActiveRow.Cells["tinh"].Value = g1;
                }
                catch
                {

                }
                #region tinh
                // These are the same rules as in the district branch. A changed quantity reprices
                // the row only when the flag and row-count conditions hold.
                if (bsua != "0")
                {
                    if (dt1.Rows[vt]["xa_nhat"].ToString() == "X")
                    {
                        if (dt1.Rows[vt]["huyen"].ToString() == "")
                        {
                            ddiem = dt1.Rows[vt]["ma_tinh"].ToString();
                        }
                        else
                        {
                            ddiem = dt1.Rows[vt]["huyen"].ToString();
                        }
                        ddl_noiphat.Value = ddiem;
                        txtsokien_rot.Value = dt1.Rows[vt]["sl"].ToString();
                        TINH_CUOC();
                        dt1.Rows[vt]["cuoc_chinh"] = b_cuocchinh_drot;
                        dt1.Rows[vt]["cuoc_bsung"] = b_cuocbsung_drot;
                        dt1.Rows[vt]["tong_cuoc"] = b_tongcuoc_drot;
                        dt1.Rows[vt]["dthu"] = b_tongcuoc_drot;
                        dt1.Rows[vt]["p_phi"] = b_pphi_drot;

                        b_cuocchinh_tong = b_cuocchinh_drot;
                        b_cuocbsung_tong = b_cuocbsung_drot;
                        b_tongcuoc_tong = b_tongcuoc_drot;
                        b_pphi_tong = b_pphi_drot;

                        // tinh then tong tien
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            if (i != vt)
                            {
                                cuoc_chinh = 0; cuoc_bsung = 0; p_phi = 0; tong_cuoc = 0;
                                try
                                {
                                    cuoc_chinh = float.Parse(dt1.Rows[i]["cuoc_chinh"].ToString());
                                }
                                catch { }
                                try
                                {
                                    cuoc_bsung = float.Parse(dt1.Rows[i]["cuoc_bsung"].ToString());
                                }
                                catch { }
                                try
                                {
                                    p_phi = float.Parse(dt1.Rows[i]["p_phi"].ToString());
                                }
                                catch { }
                                try
                                {
                                    tong_cuoc = float.Parse(dt1.Rows[i]["tong_cuoc"].ToString());
                                }
                                catch { }
                                b_cuocchinh_tong = b_cuocchinh_tong + cuoc_chinh;
                                b_cuocbsung_tong = b_cuocbsung_tong + cuoc_bsung;
                                b_pphi_tong = b_pphi_tong + p_phi;
                                b_tongcuoc_tong = b_tongcuoc_tong + tong_cuoc;
                            }
                        }
                        this.cuoc_chinh.Value = b_cuocchinh_tong;
                        phi_khac.Value = b_cuocbsung_tong;
                        dvu_db.Value = b_pphi_tong;
                        dthu.Value = b_tongcuoc_tong;
                        try
                        {
                            sl = float.Parse(giamgia.Value.ToString());
                        }
                        catch { }
                        tien_tt.Value = b_tongcuoc_tong - sl;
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
                    if (dt1.Rows.Count > 1)
                    {
                        if (dt1.Rows[vt]["xa_nhat"].ToString() == "X")
                        {
                            if (dt1.Rows[vt]["huyen"].ToString() == "")
                            {
                                ddiem = dt1.Rows[vt]["ma_tinh"].ToString();
                            }
                            else
                            {
                                ddiem = dt1.Rows[vt]["huyen"].ToString();
                            }
                            ddl_noiphat.Value = ddiem;
                            txtsokien_rot.Value = dt1.Rows[vt]["sl"].ToString();
                            TINH_CUOC();
                            dt1.Rows[vt]["cuoc_chinh"] = b_cuocchinh_drot;
                            dt1.Rows[vt]["cuoc_bsung"] = b_cuocbsung_drot;
                            dt1.Rows[vt]["tong_cuoc"] = b_tongcuoc_drot;
                            dt1.Rows[vt]["dthu"] = b_tongcuoc_drot;
                            dt1.Rows[vt]["p_phi"] = b_pphi_drot;

                            b_cuocchinh_tong = b_cuocchinh_drot;
                            b_cuocbsung_tong = b_cuocbsung_drot;
                            b_tongcuoc_tong = b_tongcuoc_drot;
                            b_pphi_tong = b_pphi_drot;

                            // tinh then tong tien
                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                if (i != vt)
                                {
                                    cuoc_chinh = 0; cuoc_bsung = 0; p_phi = 0; tong_cuoc = 0;
                                    try
                                    {
                                        cuoc_chinh = float.Parse(dt1.Rows[i]["cuoc_chinh"].ToString());
                                    }
                                    catch { }
                                    try
                                    {
                                        cuoc_bsung = float.Parse(dt1.Rows[i]["cuoc_bsung"].ToString());
                                    }
                                    catch { }
                                    try
                                    {
                                        p_phi = float.Parse(dt1.Rows[i]["p_phi"].ToString());
                                    }
                                    catch { }
                                    try
                                    {
                                        tong_cuoc = float.Parse(dt1.Rows[i]["tong_cuoc"].ToString());
                                    }
                                    catch { }
                                    b_cuocchinh_tong = b_cuocchinh_tong + cuoc_chinh;
                                    b_cuocbsung_tong = b_cuocbsung_tong + cuoc_bsung;
                                    b_pphi_tong = b_pphi_tong + p_phi;
                                    b_tongcuoc_tong = b_tongcuoc_tong + tong_cuoc;
                                }
                            }
                            this.cuoc_chinh.Value = b_cuocchinh_tong;
                            phi_khac.Value = b_cuocbsung_tong;
                            dvu_db.Value = b_pphi_tong;
                            dthu.Value = b_tongcuoc_tong;
                            try
                            {
                                sl = float.Parse(giamgia.Value.ToString());
                            }
                            catch { }
                            tien_tt.Value = b_tongcuoc_tong - sl;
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
                        if (dt1.Rows[vt]["huyen"].ToString() == "")
                        {
                            ddiem = dt1.Rows[vt]["ma_tinh"].ToString();
                        }
                        else
                        {
                            ddiem = dt1.Rows[vt]["huyen"].ToString();
                        }
                        ddl_noiphat.Value = ddiem;
                        txtsokien_rot.Value = dt1.Rows[vt]["sl"].ToString();
                        TINH_CUOC();
                        dt1.Rows[vt]["cuoc_chinh"] = b_cuocchinh_drot;
                        dt1.Rows[vt]["cuoc_bsung"] = b_cuocbsung_drot;
                        dt1.Rows[vt]["tong_cuoc"] = b_tongcuoc_drot;
                        dt1.Rows[vt]["dthu"] = b_tongcuoc_drot;
                        dt1.Rows[vt]["p_phi"] = b_pphi_drot;

                        b_cuocchinh_tong = b_cuocchinh_drot;
                        b_cuocbsung_tong = b_cuocbsung_drot;
                        b_tongcuoc_tong = b_tongcuoc_drot;
                        b_pphi_tong = b_pphi_drot;

                        this.cuoc_chinh.Value = b_cuocchinh_tong;
                        phi_khac.Value = b_cuocbsung_tong;
                        dvu_db.Value = b_pphi_tong;
                        dthu.Value = b_tongcuoc_tong;
                        try
                        {
                            sl = float.Parse(giamgia.Value.ToString());
                        }
                        catch { }
                        tien_tt.Value = b_tongcuoc_tong - sl;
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
                #endregion
            }
            #endregion

            #region stt
            else if (co == "stt")
            {
                // Leaving the sequence column only moves focus to the code cell, but the grid is
                // still rebuilt after the branches.
                diem_rot.ActiveRow.Cells["ma"].Activate();
                diem_rot.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
            #endregion

                #region xuong hang
            else
            {
                // If there is no active cell, e stays 0 and the next line down is row 1.
                int e = 0;
                try
                {
                    e = diem_rot.ActiveCell.Row.Index;
                }
                catch
                { }
                // A blank row is appended when the active row is the last one, so Rows[e + 1]
                // exists for the move below.
                if (diem_rot.ActiveRow.HasNextSibling() == false)
                {

                    ultraDataSource2.Rows.Add();
                }

                diem_rot.Rows[e + 1].Activate();
                // A newly reached row with an empty status gets the default status text before
                // focus moves to its code cell.
                if (diem_rot.ActiveRow.Cells["trang_thai"].Value.ToString() == "")
                    diem_rot.ActiveRow.Cells["trang_thai"].Value = "Chưa có";
                diem_rot.ActiveRow.Cells["ma"].Activate();
                diem_rot.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
            #endregion
            // This runs after every branch, including those that only move focus, so the grid is
            // always rebuilt from its current rows with the charges held in dt1.
            P_STT();
            // dt2 reflects the grid after P_STT and after any appended row. It can therefore hold
            // more rows than dt1.
            DataTable dt2 = grid2.Fdt_GRID_BANG(diem_rot);
            // Only the five charge columns of row vt are copied back. Every other value in dt2,
            // including ten, tinh and huyen, comes from the grid as it now stands. The bounds
            // check skips the copy when vt is outside either table.
            if (vt >= 0 && vt < dt1.Rows.Count && vt < dt2.Rows.Count)
                foreach (string c in new string[] { "cuoc_chinh", "cuoc_bsung", "tong_cuoc", "dthu", "p_phi" })
                    dt2.Rows[vt][c] = dt1.Rows[vt][c];
            // The source is cleared before reloading. Otherwise bang_ultra would add dt2's rows
            // after the existing ones.
            ultraDataSource2.Rows.Clear();
            bang.bang_ultra(ref ultraDataSource2, dt2, 0);
            diem_rot.DataSource = ultraDataSource2;
        }

        /// <summary>
        /// ktra_tinh resolves the province typed in column b_cot and returns "C" on success or "K"
        /// on failure. On success it writes the upper-case code into the "tinh" cell, whatever
        /// b_cot is, and fills ma_tinh.
        /// </summary>
        string ktra_tinh(Infragistics.Win.UltraWinGrid.UltraGrid gr, string b_cot)
        {
            string kiem = "K";
            se.se_nsd nsd = se.Fse_KTRA();

            // The typed cell text is the starting point. A selected row in dr_den overrides it
            // below.
            string tinh_ = gr.ActiveRow.Cells[b_cot].Text.ToString().Trim();
            try
            {
                // With no selected row, SelectedRow throws. The catch keeps the trimmed cell text.
                tinh_ = dr_den.SelectedRow.Cells["ma"].Text;
            }
            catch { }
            // Text longer than four characters is treated as a province name and swapped for its
            // ma_tinh when the name is found. Otherwise the text is kept and checked as a code.
            if (tinh_.Length > 4)
            {
                int ii = bang.Fi_TIM_ROW(se.b_dt_tinh, "ten", tinh_);
                if (ii > -1)
                {
                    tinh_ = se.b_dt_tinh.Rows[ii]["ma_tinh"].ToString();
                }
            }
            // Codes are compared in upper case, so "hn" and "HN" match the same row.
            int ic = bang.Fi_TIM_ROW(se.b_dt_tinh, "ma_tinh", tinh_.ToUpper());
            if (ic >= 0)
            {
                kiem = "C";
                gr.ActiveRow.Cells["tinh"].Value = tinh_.ToUpper();
                // The parent row's key is the first two characters of the matched row's ma
                // followed by "0000". For a ma starting "01", the lookup key is "010000", and that
                // row's ma_tinh is written into the cell.
                string ma_xa = se.b_dt_tinh.Rows[ic]["ma"].ToString().Substring(0, 2) + "0000";
                int ima = bang.Fi_TIM_ROW(se.b_dt_tinh, "ma", ma_xa);
                gr.ActiveRow.Cells["ma_tinh"].Value = se.b_dt_tinh.Rows[ima]["ma_tinh"].ToString();
            }
            else
            {
                // On failure the user is warned and focus returns to the tinh cell. No cells are
                // changed.
                MessageBox.Show("Tỉnh chưa khai báo");
                gr.ActiveRow.Cells["tinh"].Activate();
                return kiem;
            }
            return kiem;
        }
    }
}
