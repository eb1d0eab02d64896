/*
 * Handles the drop-point grid (diem_rot) of a transport entry form: reacting to whichever column
 * the user just left, it fills related cells, moves the cursor on, and for the row marked "X" in
 * xa_nhat it sets ddl_noiphat and the sokien box, writes charge values into that row and totals
 * the charge columns of the rest into cuoc_chinh and phi_khac. Province codes are checked against
 * the session tables se.b_dt_tinh and se.b_dt_huyen, where a code's parent province is found from
 * the first two characters of its "ma" (or "ma_bc") followed by "0000". Drop-point details keyed
 * by code come from the database procedure VTAI_DIEM_ROT_XEM. The b_*_drot and b_*_tong fields are
 * state shared by the whole form class and are zeroed both on entry to P_DIEM_ROT and after each
 * charge pass. Each call of P_DIEM_ROT ends with P_STT renumbering the rows and P_PHI.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Word = Microsoft.Office.Interop.Word;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using DevComponents.DotNetBar;
namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap_quariza : Cthuvien.fnhap
    {
        /// <summary>
        /// Dispatches on the key of the active diem_rot cell; each branch fills cells for that
        /// column and moves the cursor to the next column to edit (ma → tinh → huyen → ten → sl →
        /// trang_thai, and stt → ma). Any column not listed moves to the next row's ma. Errors from
        /// lookups that find nothing are swallowed, so a bad value leaves cells unchanged rather
        /// than stopping the form.
        /// </summary>
        private void P_DIEM_ROT()
        {
            // All shared totals and per-row charge fields start at zero on every call, so nothing
            // from a previous pass leaks into this one.
            b_cuocchinh_tong = 0;
            b_cuocbsung_tong = 0;
            b_tongcuoc_tong = 0;
            b_pphi_tong = 0;
            b_cuocchinh_drot = 0;
            b_cuocbsung_drot = 0;
            b_tongcuoc_drot = 0;
            b_pphi_drot = 0;
            txtsokien_rot.Value = "0";
            // i_row is the position of the edited row within dt_den; every charge branch below
            // reads and writes dt_den.Rows[i_row].
            int i_row = grid2.Fi_TIM_ROW(diem_rot);
            // soid's text decides which charge path runs in the huyen and sl branches: "0" takes
            // the path that checks the row count first.
            string ma = soid.Text.ToString();
            string s_tinh_100000 = "";
            float f_cuoc_100 = 0, f_cuoc_bs_100 = 0;
            float f_phi_100 = 0;
            float tongcuoc = 0;
            float plph_dd = 0;
            // dt_den holds the grid's rows as a DataTable; the charge totals are read from and
            // written to this table, not the grid cells.
            DataTable dt_den = grid2.Fdt_GRID_BANG(diem_rot);
            string fiedname = "";
            // With no active cell ActiveCell is null and the exception is swallowed, leaving
            // fiedname empty so the final else branch runs.
            try
            {
                fiedname = diem_rot.ActiveCell.Column.Key;
            }
            catch { }
            // After the name column: focus goes to sl, and the province is copied from the session
            // drop-point table row whose ten matches; no match is ignored.
            if (fiedname == "ten")
            {
                diem_rot.ActiveRow.Cells["sl"].Activate();
                diem_rot.PerformAction(UltraGridAction.ExitEditMode);
                try
                {
                    string s_ten = diem_rot.ActiveRow.Cells["ten"].Value.ToString();
                    int I_ROW_DIEM_ROT = bang.Fi_TIM_ROW(se.b_dt_diem_rot, "ten", s_ten);
                    string s_tinh_tp = se.b_dt_diem_rot.Rows[I_ROW_DIEM_ROT]["tinh"].ToString();
                    diem_rot.ActiveRow.Cells["tinh"].Value = s_tinh_tp;
                }
                catch { }
            }
            else if (fiedname == "ma")
            {
                // The typed code is looked up in the database; the first returned row supplies
                // ten, tinh and huyen.
                var o = new object[] { diem_rot.ActiveRow.Cells["ma"].Text };
                DataTable dt = dbsql.Fdt_LKE(o, "VTAI_DIEM_ROT_XEM");
                try
                {
                    // An empty result throws on Rows[0] and is swallowed, so the three cells keep
                    // their old values.
                    diem_rot.ActiveRow.Cells["ten"].Value = dt.Rows[0]["ten"].ToString();
                    diem_rot.ActiveRow.Cells["tinh"].Value = dt.Rows[0]["tinh"].ToString();
                    diem_rot.ActiveRow.Cells["huyen"].Value = dt.Rows[0]["huyen"].ToString();
                }
                catch { }
                // Activating another cell and then leaving edit mode commits the value just edited
                // before the cursor moves on.
                diem_rot.ActiveRow.Cells["tinh"].Activate();
                diem_rot.PerformAction(UltraGridAction.ExitEditMode);
            }
            else if (fiedname == "tinh")
            {
                // ktra_tinh returns "C" only when the province was found and written back; on "K"
                // it has already shown a message and refocused tinh, so nothing else happens here.
                string ktra = ktra_tinh(diem_rot, "tinh");
                string s_tinh = "";
                if (ktra == "C")
                {
                    diem_rot.ActiveRow.Cells["huyen"].Activate();
                    diem_rot.PerformAction(UltraGridAction.ExitEditMode);
                    try
                    {
                        s_tinh = diem_rot.ActiveRow.Cells["tinh"].Value.ToString();
                    }
                    catch { }
                    // The district list is loaded for the confirmed province after focus has moved
                    // to huyen.
                    P_HUYEN_LKE(s_tinh);
                }
            }
            else if (fiedname == "huyen")
            {
                // After the district column focus goes to ten; with huyen left blank, the province
                // code is copied into ma_tinh so a code is still available for the charge step
                // below.
                diem_rot.ActiveRow.Cells["ten"].Activate();
                diem_rot.PerformAction(UltraGridAction.ExitEditMode);
                try
                {
                    string s_huyen = diem_rot.ActiveRow.Cells["huyen"].Value.ToString();
                    if (s_huyen == "")
                    {
                        string s_tinh = diem_rot.ActiveRow.Cells["tinh"].Value.ToString();
                        diem_rot.ActiveRow.Cells["ma_tinh"].Value = s_tinh;
                    }
                    else
                    {

                    }
                }
                catch
                {

                }

                // Any soid other than "0" only needs the xa_nhat flag; with "0" the code below
                // also looks at how many rows there are.
                if (ma != "0")
                {
                    // Only the row flagged "X" in xa_nhat drives ddl_noiphat and the totals; for
                    // other rows nothing further happens in this branch.
                    if (dt_den.Rows[i_row]["xa_nhat"].ToString() == "X")
                    {
                        // The destination is the district when one is entered, otherwise the
                        // province code in ma_tinh; e.g. huyen "" and ma_tinh "ABC" gives "ABC".
                        if (dt_den.Rows[i_row]["huyen"].ToString() == "")
                        {
                            s_tinh_100000 = dt_den.Rows[i_row]["ma_tinh"].ToString();
                        }
                        else
                        {
                            s_tinh_100000 = dt_den.Rows[i_row]["huyen"].ToString();
                        }
                        ddl_noiphat.Value = s_tinh_100000;
                        // The row's sl is copied into txtsokien_rot, and a missing value is
                        // swallowed. The five charge columns of the row are then overwritten with
                        // the b_*_drot fields as they stand after ddl_noiphat and txtsokien_rot
                        // have been set; tong_cuoc and dthu get the same value.
                        try
                        {
                            txtsokien_rot.Value = dt_den.Rows[i_row]["sl"].ToString();
                        }
                        catch { }
                        //set cước chính
                        dt_den.Rows[i_row]["cuoc_chinh"] = b_cuocchinh_drot;
                        dt_den.Rows[i_row]["cuoc_bsung"] = b_cuocbsung_drot;
                        dt_den.Rows[i_row]["tong_cuoc"] = b_tongcuoc_drot;
                        dt_den.Rows[i_row]["dthu"] = b_tongcuoc_drot;
                        dt_den.Rows[i_row]["p_phi"] = b_pphi_drot;

                        // The running totals start from the edited row's own charges, so the loop
                        // below must skip i_row to avoid counting it twice.
                        b_cuocchinh_tong = b_cuocchinh_drot;
                        b_cuocbsung_tong = b_cuocbsung_drot;
                        b_tongcuoc_tong = b_tongcuoc_drot;
                        b_pphi_tong = b_pphi_drot;



                        //lap kiem tra dòng tinh phi
                        for (int k_row = 0; k_row < dt_den.Rows.Count; k_row++)
                        {
                            // Every other row adds its stored charges to the totals.
                            if (k_row != i_row)
                            {
                                // Each of the four values is reset before parsing, so a blank or
                                // non-numeric cell counts as 0 instead of reusing the previous
                                // row's number.
                                f_cuoc_100 = 0;
                                f_cuoc_bs_100 = 0;
                                f_phi_100 = 0;
                                tongcuoc = 0;
                                // float.Parse uses the current culture; a failed parse leaves 0.
                                // Example: rows 0 and 2 besides i_row = 1 with cuoc_chinh 100 and
                                // 250 add 350 to b_cuocchinh_tong.
                                try
                                {
                                    f_cuoc_100 = float.Parse((dt_den.Rows[k_row]["cuoc_chinh"].ToString()));
                                }
                                catch { }
                                try
                                {
                                    f_cuoc_bs_100 = float.Parse((dt_den.Rows[k_row]["cuoc_bsung"].ToString()));
                                }
                                catch { }
                                try
                                {
                                    f_phi_100 = float.Parse((dt_den.Rows[k_row]["p_phi"].ToString()));
                                }
                                catch { }
                                try
                                {
                                    tongcuoc = float.Parse((dt_den.Rows[k_row]["tong_cuoc"].ToString()));
                                }
                                catch { }
                                // All four sums are kept, but only the main-charge and
                                // supplementary-charge totals are shown below.
                                b_cuocchinh_tong = b_cuocchinh_tong + f_cuoc_100;
                                b_cuocbsung_tong = b_cuocbsung_tong + f_cuoc_bs_100;
                                b_pphi_tong = b_pphi_tong + f_phi_100;
                                b_tongcuoc_tong = b_tongcuoc_tong + tongcuoc;
                            }
                        }
                        // cuoc_chinh shows the sum of main charges over all rows and phi_khac the
                        // sum of supplementary charges; e.g. drot 50 plus others 350 shows 400.
                        cuoc_chinh.Value = b_cuocchinh_tong;
                        phi_khac.Value = b_cuocbsung_tong;
                        // After display, every shared total, the drot fields and the sokien box go
                        // back to zero, so the next pass starts clean.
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
                    else
                    {
                    }
                }
                else
                {
                    // With soid "0" and more than one row, the flagged row is handled exactly as
                    // above.
                    if (dt_den.Rows.Count > 1)
                    {
                        // A multi-row grid needs the "X" flag; with it missing nothing is written.
                        if (dt_den.Rows[i_row]["xa_nhat"].ToString() == "X")
                        {
                            if (dt_den.Rows[i_row]["huyen"].ToString() == "")
                            {
                                s_tinh_100000 = dt_den.Rows[i_row]["ma_tinh"].ToString();
                            }
                            else
                            {
                                s_tinh_100000 = dt_den.Rows[i_row]["huyen"].ToString();
                            }
                            ddl_noiphat.Value = s_tinh_100000;
                            try
                            {
                                txtsokien_rot.Value = dt_den.Rows[i_row]["sl"].ToString();
                            }
                            catch { }

                            //set cước chính
                            dt_den.Rows[i_row]["cuoc_chinh"] = b_cuocchinh_drot;
                            dt_den.Rows[i_row]["cuoc_bsung"] = b_cuocbsung_drot;
                            dt_den.Rows[i_row]["tong_cuoc"] = b_tongcuoc_drot;
                            dt_den.Rows[i_row]["dthu"] = b_tongcuoc_drot;
                            dt_den.Rows[i_row]["p_phi"] = b_pphi_drot;

                            b_cuocchinh_tong = b_cuocchinh_drot;
                            b_cuocbsung_tong = b_cuocbsung_drot;
                            b_tongcuoc_tong = b_tongcuoc_drot;
                            b_pphi_tong = b_pphi_drot;



                            //lap kiem tra dòng tinh phi
                            for (int k_row = 0; k_row < dt_den.Rows.Count; k_row++)
                            {
                                if (k_row != i_row)
                                {
                                    f_cuoc_100 = 0;
                                    f_cuoc_bs_100 = 0;
                                    f_phi_100 = 0;
                                    tongcuoc = 0;
                                    try
                                    {
                                        f_cuoc_100 = float.Parse((dt_den.Rows[k_row]["cuoc_chinh"].ToString()));
                                    }
                                    catch { }
                                    try
                                    {
                                        f_cuoc_bs_100 = float.Parse((dt_den.Rows[k_row]["cuoc_bsung"].ToString()));
                                    }
                                    catch { }
                                    try
                                    {
                                        f_phi_100 = float.Parse((dt_den.Rows[k_row]["p_phi"].ToString()));
                                    }
                                    catch { }
                                    try
                                    {
                                        tongcuoc = float.Parse((dt_den.Rows[k_row]["tong_cuoc"].ToString()));
                                    }
                                    catch { }
                                    b_cuocchinh_tong = b_cuocchinh_tong + f_cuoc_100;
                                    b_cuocbsung_tong = b_cuocbsung_tong + f_cuoc_bs_100;
                                    b_pphi_tong = b_pphi_tong + f_phi_100;
                                    b_tongcuoc_tong = b_tongcuoc_tong + tongcuoc;
                                }
                            }
                            cuoc_chinh.Value = b_cuocchinh_tong;
                            phi_khac.Value = b_cuocbsung_tong;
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
                        // With a single row there is no xa_nhat check and no other rows to add:
                        // that row is always treated as the destination.
                        if (dt_den.Rows[i_row]["huyen"].ToString() == "")
                        {
                            s_tinh_100000 = dt_den.Rows[i_row]["ma_tinh"].ToString();
                        }
                        else
                        {
                            s_tinh_100000 = dt_den.Rows[i_row]["huyen"].ToString();
                        }
                        ddl_noiphat.Value = s_tinh_100000;
                        try
                        {
                            txtsokien_rot.Value = dt_den.Rows[i_row]["sl"].ToString();
                        }
                        catch { }

                        //set cước chính
                        dt_den.Rows[i_row]["cuoc_chinh"] = b_cuocchinh_drot;
                        dt_den.Rows[i_row]["cuoc_bsung"] = b_cuocbsung_drot;
                        dt_den.Rows[i_row]["tong_cuoc"] = b_tongcuoc_drot;
                        dt_den.Rows[i_row]["dthu"] = b_tongcuoc_drot;
                        dt_den.Rows[i_row]["p_phi"] = b_pphi_drot;

                        // The totals equal the one row's own drot values, so cuoc_chinh and
                        // phi_khac show those values directly.
                        b_cuocchinh_tong = b_cuocchinh_drot;
                        b_cuocbsung_tong = b_cuocbsung_drot;
                        b_tongcuoc_tong = b_tongcuoc_drot;
                        b_pphi_tong = b_pphi_drot;
                        cuoc_chinh.Value = b_cuocchinh_tong;
                        phi_khac.Value = b_cuocbsung_tong;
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
            else if (fiedname == "sl")
            {
                // After the quantity column focus moves to trang_thai; the province is refreshed
                // from the drop-point name as in the ten branch, then charges are redone as in the
                // huyen branch.
                diem_rot.ActiveRow.Cells["trang_thai"].Activate();
                diem_rot.PerformAction(UltraGridAction.ExitEditMode);
                try
                {
                    string s_ten = diem_rot.ActiveRow.Cells["ten"].Value.ToString();
                    int I_ROW_DIEM_ROT = bang.Fi_TIM_ROW(se.b_dt_diem_rot, "ten", s_ten);
                    string s_tinh_tp = se.b_dt_diem_rot.Rows[I_ROW_DIEM_ROT]["tinh"].ToString();
                    diem_rot.ActiveRow.Cells["tinh"].Value = s_tinh_tp;
                }
                catch { }
                // Same charge path as the huyen branch, so changing the quantity of the flagged
                // row reruns the totals.
                if (ma != "0")
                {
                    if (dt_den.Rows[i_row]["xa_nhat"].ToString() == "X")
                    {
                        if (dt_den.Rows[i_row]["huyen"].ToString() == "")
                        {
                            s_tinh_100000 = dt_den.Rows[i_row]["ma_tinh"].ToString();
                        }
                        else
                        {
                            s_tinh_100000 = dt_den.Rows[i_row]["huyen"].ToString();
                        }
                        ddl_noiphat.Value = s_tinh_100000;
                        // Unlike the huyen branch, this read of sl is not inside a try block.
                        txtsokien_rot.Value = dt_den.Rows[i_row]["sl"].ToString();
                        //set cước chính
                        dt_den.Rows[i_row]["cuoc_chinh"] = b_cuocchinh_drot;
                        dt_den.Rows[i_row]["cuoc_bsung"] = b_cuocbsung_drot;
                        dt_den.Rows[i_row]["tong_cuoc"] = b_tongcuoc_drot;
                        dt_den.Rows[i_row]["dthu"] = b_tongcuoc_drot;
                        dt_den.Rows[i_row]["p_phi"] = b_pphi_drot;

                        b_cuocchinh_tong = b_cuocchinh_drot;
                        b_cuocbsung_tong = b_cuocbsung_drot;
                        b_tongcuoc_tong = b_tongcuoc_drot;
                        b_pphi_tong = b_pphi_drot;

                        //lap kiem tra dòng tinh phi
                        for (int k_row = 0; k_row < dt_den.Rows.Count; k_row++)
                        {


                            if (k_row != i_row)
                            {
                                f_cuoc_100 = 0;
                                f_cuoc_bs_100 = 0;
                                f_phi_100 = 0;
                                tongcuoc = 0;
                                try
                                {
                                    f_cuoc_100 = float.Parse((dt_den.Rows[k_row]["cuoc_chinh"].ToString()));
                                }
                                catch { }
                                try
                                {
                                    f_cuoc_bs_100 = float.Parse((dt_den.Rows[k_row]["cuoc_bsung"].ToString()));
                                }
                                catch { }
                                try
                                {
                                    f_phi_100 = float.Parse((dt_den.Rows[k_row]["p_phi"].ToString()));
                                }
                                catch { }
                                try
                                {
                                    tongcuoc = float.Parse((dt_den.Rows[k_row]["tong_cuoc"].ToString()));
                                }
                                catch { }
                                b_cuocchinh_tong = b_cuocchinh_tong + f_cuoc_100;
                                b_cuocbsung_tong = b_cuocbsung_tong + f_cuoc_bs_100;
                                b_pphi_tong = b_pphi_tong + f_phi_100;
                                b_tongcuoc_tong = b_tongcuoc_tong + tongcuoc;
                            }
                        }
                        cuoc_chinh.Value = b_cuocchinh_tong;
                        phi_khac.Value = b_cuocbsung_tong;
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
                    else
                    {
                    }
                }
                else
                {
                    // soid "0" with several rows: the flagged row only, as in the huyen branch.
                    if (dt_den.Rows.Count > 1)
                    {
                        if (dt_den.Rows[i_row]["xa_nhat"].ToString() == "X")
                        {
                            if (dt_den.Rows[i_row]["huyen"].ToString() == "")
                            {
                                s_tinh_100000 = dt_den.Rows[i_row]["ma_tinh"].ToString();
                            }
                            else
                            {
                                s_tinh_100000 = dt_den.Rows[i_row]["huyen"].ToString();
                            }
                            ddl_noiphat.Value = s_tinh_100000;
                            txtsokien_rot.Value = dt_den.Rows[i_row]["sl"].ToString();
                            //set cước chính
                            dt_den.Rows[i_row]["cuoc_chinh"] = b_cuocchinh_drot;
                            dt_den.Rows[i_row]["cuoc_bsung"] = b_cuocbsung_drot;
                            dt_den.Rows[i_row]["tong_cuoc"] = b_tongcuoc_drot;
                            dt_den.Rows[i_row]["dthu"] = b_tongcuoc_drot;
                            dt_den.Rows[i_row]["p_phi"] = b_pphi_drot;

                            b_cuocchinh_tong = b_cuocchinh_drot;
                            b_cuocbsung_tong = b_cuocbsung_drot;
                            b_tongcuoc_tong = b_tongcuoc_drot;
                            b_pphi_tong = b_pphi_drot;

                            //lap kiem tra dòng tinh phi
                            for (int k_row = 0; k_row < dt_den.Rows.Count; k_row++)
                            {


                                if (k_row != i_row)
                                {
                                    f_cuoc_100 = 0;
                                    f_cuoc_bs_100 = 0;
                                    f_phi_100 = 0;
                                    tongcuoc = 0;
                                    try
                                    {
                                        f_cuoc_100 = float.Parse((dt_den.Rows[k_row]["cuoc_chinh"].ToString()));
                                    }
                                    catch { }
                                    try
                                    {
                                        f_cuoc_bs_100 = float.Parse((dt_den.Rows[k_row]["cuoc_bsung"].ToString()));
                                    }
                                    catch { }
                                    try
                                    {
                                        f_phi_100 = float.Parse((dt_den.Rows[k_row]["p_phi"].ToString()));
                                    }
                                    catch { }
                                    try
                                    {
                                        tongcuoc = float.Parse((dt_den.Rows[k_row]["tong_cuoc"].ToString()));
                                    }
                                    catch { }
                                    b_cuocchinh_tong = b_cuocchinh_tong + f_cuoc_100;
                                    b_cuocbsung_tong = b_cuocbsung_tong + f_cuoc_bs_100;
                                    b_pphi_tong = b_pphi_tong + f_phi_100;
                                    b_tongcuoc_tong = b_tongcuoc_tong + tongcuoc;
                                }
                            }
                            cuoc_chinh.Value = b_cuocchinh_tong;
                            phi_khac.Value = b_cuocbsung_tong;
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

                        // Single row with soid "0": the row is the destination without a flag
                        // check, and its own values are the totals.
                        if (dt_den.Rows[i_row]["huyen"].ToString() == "")
                        {
                            s_tinh_100000 = dt_den.Rows[i_row]["ma_tinh"].ToString();
                        }
                        else
                        {
                            s_tinh_100000 = dt_den.Rows[i_row]["huyen"].ToString();
                        }
                        ddl_noiphat.Value = s_tinh_100000;
                        try
                        {
                            txtsokien_rot.Value = dt_den.Rows[i_row]["sl"].ToString();
                        }
                        catch { }

                        //set cước chính
                        dt_den.Rows[i_row]["cuoc_chinh"] = b_cuocchinh_drot;
                        dt_den.Rows[i_row]["cuoc_bsung"] = b_cuocbsung_drot;
                        dt_den.Rows[i_row]["tong_cuoc"] = b_tongcuoc_drot;
                        dt_den.Rows[i_row]["dthu"] = b_tongcuoc_drot;
                        dt_den.Rows[i_row]["p_phi"] = b_pphi_drot;

                        b_cuocchinh_tong = b_cuocchinh_drot;
                        b_cuocbsung_tong = b_cuocbsung_drot;
                        b_tongcuoc_tong = b_tongcuoc_drot;
                        b_pphi_tong = b_pphi_drot;
                        cuoc_chinh.Value = b_cuocchinh_tong;
                        phi_khac.Value = b_cuocbsung_tong;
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
            //stt
            else if (fiedname == "stt")
            {
                // After the sequence column the cursor moves to the code column of the same row.
                diem_rot.ActiveRow.Cells["ma"].Activate();
                diem_rot.PerformAction(UltraGridAction.ExitEditMode);
            }
          
            else
            {
                // Any other column moves to the next row; with no active cell the index stays 0
                // and the cursor goes to row 1.
                int i_row_move_cell = 0;
                try
                {
                    i_row_move_cell = diem_rot.ActiveCell.Row.Index;
                }
                catch { }
                // When the active row is the last one, a new row is added to ultraDataSource2
                // before activating index + 1.
                if (!diem_rot.ActiveRow.HasNextSibling()) ultraDataSource2.Rows.Add();
                diem_rot.Rows[i_row_move_cell + 1].Activate();
                // A new or blank row gets the default status text in trang_thai before its code
                // cell is activated.
                if (diem_rot.ActiveRow.Cells["trang_thai"].Value.ToString() == "") diem_rot.ActiveRow.Cells["trang_thai"].Value = "Chưa có";
                diem_rot.ActiveRow.Cells["ma"].Activate();
                diem_rot.PerformAction(UltraGridAction.ExitEditMode);
            }
            // The rows are renumbered and P_PHI is called after every branch, whichever column was
            // edited.
            P_STT();
            P_PHI();
        }
        /// <summary>
        /// Checks the province in column b_cot of the active row and returns "C" when it is known,
        /// "K" otherwise. A known value is normalised to upper case and the row's ma_tinh is set to
        /// the parent province's code.
        /// </summary>
        private string ktra_tinh(UltraGrid gr, string b_cot)
        {
            string s_tra = "K";
            se.se_nsd nsd = se.Fse_KTRA();
            // The cell text is the starting value, but a selected row in the dr_den dropdown
            // overrides it with that row's ma.
            string tinh = gr.ActiveRow.Cells[b_cot].Text.ToString().Trim();
            try
            {
                tinh = dr_den.SelectedRow.Cells["ma"].Text;
            }
            catch { }
            // A value longer than four characters is taken as a province name and replaced by its
            // ma_tinh when the name is found; if not, the text is kept and checked as a code
            // below.
            if (tinh.Length > 4)
            {
                int irow_tinh = bang.Fi_TIM_ROW(se.b_dt_tinh, "ten", tinh);
                if (irow_tinh > -1)
                {
                    string ma_tinh = se.b_dt_tinh.Rows[irow_tinh]["ma_tinh"].ToString();
                    tinh = ma_tinh;
                }
            }
            // The lookup is on ma_tinh in upper case, so "abc" and "ABC" match the same row.
            int I_ROW_TINH = bang.Fi_TIM_ROW(se.b_dt_tinh, "ma_tinh", tinh.ToUpper());
            if (I_ROW_TINH >= 0)
            {
                s_tra = "C";
                gr.ActiveRow.Cells["tinh"].Value = tinh.ToUpper();
                // The parent province is found by keeping the first two characters of the row's ma
                // and adding "0000"; e.g. ma "012345" gives "010000", and that row's ma_tinh goes
                // into the ma_tinh cell.
                string ma_tinh_long = se.b_dt_tinh.Rows[I_ROW_TINH]["ma"].ToString().Substring(0, 2) + "0000";
                int I_ROW_TINH_long = bang.Fi_TIM_ROW(se.b_dt_tinh, "ma", ma_tinh_long);

                gr.ActiveRow.Cells["ma_tinh"].Value = se.b_dt_tinh.Rows[I_ROW_TINH_long]["ma_tinh"].ToString();

            }
            else
            {
                // An unknown province shows a message, returns focus to the tinh cell and returns
                // "K".
                MessageBox.Show("Tỉnh chưa khai báo");
                gr.ActiveRow.Cells["tinh"].Activate();
                return s_tra;
            }
            return s_tra;
        }
        /// <summary>
        /// Checks every row of the grid before saving: rows with a province or district but no
        /// detailed address stop the check with "K", and rows whose code is found in the district
        /// table get ma_tinh set from their parent province. The result is "C" once any row matched
        /// and no later row fails, and "K" for an empty grid or when none matched.
        /// </summary>
        private string ktra_tinh_th(UltraGrid gr, string b_cot)
        {
            string s_tra = "K";
            se.se_nsd nsd = se.Fse_KTRA();
            string tinh_noi_nhan = "";
            // Values are read with Value.ToString(), so each of the four cells must hold a value
            // for this loop to run.
            for (int k = 0; k < gr.Rows.Count; k++)
            {
                string tinh = (gr.Rows[k].Cells[b_cot].Value.ToString()).Trim();
                string huyen = (gr.Rows[k].Cells["huyen"].Value.ToString()).Trim();
                
                string ten = (gr.Rows[k].Cells["ten"].Value.ToString()).Trim();
                string ttrinh = (gr.Rows[k].Cells["xa_nhat"].Value.ToString()).Trim();
                // A district, when given, replaces the province as the value checked for this row.
                if (huyen != "") tinh = huyen;
                // The last row with "X" in xa_nhat wins; its code is applied to ddl_noiphat after
                // the loop.
                if(ttrinh=="X")
                {
                    tinh_noi_nhan = tinh;
                }
                // A row with a location but no detailed address ends the whole check at once, with
                // focus on that row's ten.
                if (ten == "" & tinh != "")
                {
                    MessageBox.Show("Chưa nhập địa chỉ chi tiết");
                    gr.Rows[k].Cells["ten"].Activate();
                    s_tra = "K";
                    return s_tra;
                }
                if (tinh.Trim() != "")
                {
                    // A province name is first turned into its ma_tinh; a value that is already a
                    // code passes through unchanged.
                    int I_ROW_TINH = bang.Fi_TIM_ROW(se.b_dt_tinh, "ten", tinh.ToUpper());
                    if (I_ROW_TINH >= 0)
                    {
                        tinh = se.b_dt_tinh.Rows[I_ROW_TINH]["ma_tinh"].ToString();
                    }
                    // The code must exist in the district table's ma column for the row to count
                    // as valid; otherwise the row is skipped and s_tra keeps its previous value.
                    I_ROW_TINH = bang.Fi_TIM_ROW(se.b_dt_huyen, "ma", tinh.ToUpper());
                    if (I_ROW_TINH >= 0)
                    {
                        s_tra = "C";
                        // For one fixed ma_kh value combined with one fixed tinh value, the parent
                        // code is fixed at "100000" instead of being derived from ma_bc.
                        if (ma_kh.Value.ToString() == "GHN" && gr.Rows[k].Cells[b_cot].Value.ToString() == "HNI")
                        {
                            string ma_tinh_long = "100000";
                            int I_ROW_TINH_long = bang.Fi_TIM_ROW(se.b_dt_tinh, "ma", ma_tinh_long);

                            gr.Rows[k].Cells["ma_tinh"].Value = se.b_dt_tinh.Rows[I_ROW_TINH_long]["ma_tinh"].ToString();
                            if (k == gr.Rows.Count - 1)
                            {
                                ddl_noiphat.Value = tinh;
                            }
                        }
                        else
                        {
                            // Parent province comes from the first two characters of the
                            // district's ma_bc followed by "0000", looked up in the province
                            // table's ma column.
                            string ma_tinh_long = se.b_dt_huyen.Rows[I_ROW_TINH]["ma_bc"].ToString().Substring(0, 2)
                                + "0000";
                            int I_ROW_TINH_long = bang.Fi_TIM_ROW(se.b_dt_tinh, "ma", ma_tinh_long);

                            gr.Rows[k].Cells["ma_tinh"].Value = se.b_dt_tinh.Rows[I_ROW_TINH_long]["ma_tinh"].ToString();
                            // Only the last row sets ddl_noiphat here; an "X" row found in the
                            // loop overrides it afterwards.
                            if (k == gr.Rows.Count - 1)
                            {
                                ddl_noiphat.Value = tinh;
                            }
                        }

                    }
                    else
                    {

                    }
                }
                else
                {
                    // A last row with neither location nor address is deleted when other rows
                    // remain, so a trailing empty row is not saved; a single empty row is kept.
                    if (gr.Rows[k].Cells["ten"].Value.ToString().Trim() == "")
                    {
                        if (gr.Rows.Count > 1)
                        {
                            if (k == gr.Rows.Count - 1)
                            {
                                gr.Rows[k].Delete();
                            }
                        }
                    }
                }
            }
            // The flagged row's code takes priority over the last row's code in ddl_noiphat.
            if(tinh_noi_nhan!="")
            {
                ddl_noiphat.Value = tinh_noi_nhan;
            }
             
            return s_tra;
        }
        //kiem tra diem rot
        private string ktra_dr_th(UltraGrid gr)
        {
            // Refreshes ten, tinh and huyen of every row with a non-blank code from the database;
            // the result is "C" in every case.
            string s_tra = "C";
            se.se_nsd nsd = se.Fse_KTRA();
            for (int k = 0; k < gr.Rows.Count; k++)
            {
                string ma = gr.Rows[k].Cells["ma"].Text.ToString().Trim();
                if (ma.Trim() != "")
                {
                    var o = new object[] { ma };
                    // Each coded row triggers its own database query; an empty result is swallowed
                    // and the row keeps its values.
                    DataTable dt = dbsql.Fdt_LKE(o, "VTAI_DIEM_ROT_XEM");
                    try
                    {
                        gr.Rows[k].Cells["ten"].Value = dt.Rows[0]["ten"].ToString();
                        gr.Rows[k].Cells["tinh"].Value = dt.Rows[0]["tinh"].ToString();
                        gr.Rows[k].Cells["huyen"].Value = dt.Rows[0]["huyen"].ToString();
                    }
                    catch { }
                    // Activating ten and leaving edit mode commits the filled values row by row.
                    gr.Rows[k].Cells["ten"].Activate();
                    gr.PerformAction(UltraGridAction.ExitEditMode);
                }
                else
                {

                }
            }
            return s_tra;
        }
        /// <summary>
        /// Writes each row's 1-based position into its stt cell, e.g. three rows get 1, 2, 3; any
        /// exception from the loop is swallowed.
        /// </summary>
        private void P_STT()
        {
            try
            {
                for (int k = 0; k <= diem_rot.Rows.Count; k++)
                {
                    diem_rot.Rows[k].Cells["stt"].Value = k + 1;
                }
            }
            catch { }
        }
        /// <summary>
        /// On leaving the driver box, the selected row's code replaces the typed text in upper
        /// case, and the vehicle type is set to "0" when no plate is entered.
        /// </summary>
        private void ma_dtac_Leave(object sender, EventArgs e)
        {
            string ma = "";
            // With no selected row the read throws; the user sees an error message and focus stays
            // on the box.
            try
            {
                ma = ma_dtac.SelectedRow.Cells["ma"].Text.ToUpper();
            }
            catch
            {
                MessageBox.Show("loi:Sai lái xe:loi");
                ma_dtac.Focus();
                return;
            }
            try
            {
                ma_dtac.Text = ma_dtac.SelectedRow.Cells["ma"].Text.ToUpper();
                string s_checkxe = "";
                try
                {
                    s_checkxe = bien_xe.Value.ToString();
                }
                catch { }
                // A blank or unreadable plate (the exception is swallowed) resets loai_xe to "0".
                if (s_checkxe == "")
                {
                    loai_xe.Value = "0";
                }
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Handler with an empty body: text changes in dc_gui have no effect here.
        /// </summary>
        private void dc_gui_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handler with an empty body: key presses in dr_rot do nothing here.
        /// </summary>
        private void dr_rot_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Handler with an empty body: the grid layout keeps the settings applied elsewhere.
        /// </summary>
        private void gr_lke_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }
    }
}
