/*
 * Looks up the vehicle whose plate is in bien_xe with the stored query VTAI_TEN_XE_XEM_THEO_NGAY
 * and copies the first returned row into the driver, contractor and vehicle-type fields.
 * xe_chi_tiet_lxe does the same, except that a driver code passed in by the caller takes the place
 * of the row's one. Both set the shared b_thoat flag to "K" before querying and to "C" if the
 * lookup throws, while two small handlers toggle pt_tt and rerun TINH_CUOC.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap : fnhap
    {
        private void xe_chi_tiet()
        {
            string tenbien = "";
            // A null bien_xe.Value makes ToString throw; the empty catch keeps tenbien as "", so
            // control reaches the else branch and loai_xe becomes "0".
            try
            {
                tenbien = bien_xe.Value.ToString();
            }
            catch { }
            if (tenbien != "")
            {
                try
                {
                    b_thoat = "K";
                    DataTable tabp = dbsql.Fdt_LKE(new object[] { tenbien }, "VTAI_TEN_XE_XEM_THEO_NGAY");
                    // With zero rows no field is changed and b_thoat stays "K".
                    if (tabp.Rows.Count > 0)
                    {
                        ma_dtac.Value = tabp.Rows[0]["lai_xe"].ToString();
                        nha_thau.Text = tabp.Rows[0]["nha_thau"].ToString();
                        // Only the exact text "kho" gives "0"; any other value, including an empty
                        // one, gives "1".
                        if (tabp.Rows[0]["kieu"].ToString() == "kho")
                        {
                            loai_xe.Value = "0";
                        }
                        else
                        {
                            loai_xe.Value = "1";
                        }
                    }
                }
                catch
                {
                    // Any exception from the query or a column read, such as a missing "kieu"
                    // column, ends here, shows this message and sets b_thoat to "C".
                    MessageBox.Show("Loi:Biển xe " + bien_xe.Value?.ToString() + " chưa khai báo:loi");
                    b_thoat = "C";
                }
            }
            else
            {
                this.loai_xe.Value = "0";
            }
        }

        private void xe_chi_tiet_lxe(string blai_xe)
        {
            string tenbien = "";
            try
            {
                tenbien = bien_xe.Value.ToString();
            }
            catch { }
            if (tenbien != "")
            {
                try
                {
                    b_thoat = "K";
                    DataTable tabp = dbsql.Fdt_LKE(new object[] { tenbien }, "VTAI_TEN_XE_XEM_THEO_NGAY");
                    if (tabp.Rows.Count > 0)
                    {
                        // An empty blai_xe falls back to the row's lai_xe; any other value is
                        // written as given.
                        if (blai_xe == "")
                        {
                            ma_dtac.Value = tabp.Rows[0]["lai_xe"].ToString();
                        }
                        else
                        {
                            ma_dtac.Value = blai_xe.ToString();
                        }
                        nha_thau.Text = tabp.Rows[0]["nha_thau"].ToString();
                        if (tabp.Rows[0]["kieu"].ToString() == "kho")
                        {
                            loai_xe.Value = "0";
                        }
                        else
                        {
                            loai_xe.Value = "1";
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Loi:Biển xe " + bien_xe.Value?.ToString() + " chưa khai báo:loi");
                    b_thoat = "C";
                }
            }
            else
            {
                this.loai_xe.Value = "0";
            }
        }
        private void pt_tt_Click(object sender, EventArgs e)
        {
            string md = pt_tt.Text;
            // Text other than "T" or "P" is left unchanged.
            if (md == "T")
            {
                pt_tt.Text = "P";
            }
            else if (md == "P")
            {
                pt_tt.Text = "T";
            }
        }
        private void dr_dichvu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes through TINH_CUOC on every change of the service selection.
            TINH_CUOC();
        }
    }
}
