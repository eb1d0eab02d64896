/*
 * Fills the driver, contractor and vehicle-type fields of this input form from the plate number in
 * bien_xe, using the first row that dbsql.Fdt_LKE returns for the lookup
 * "VTAI_TEN_XE_XEM_THEO_NGAY". xe_chi_tiet_lxe works the same way but can take the driver from its
 * caller. Both set the shared flag b_thoat: "K" before the lookup and "C" if it throws. The form
 * also has a click handler that toggles pt_tt between "T" and "P".
 */
using Cthuvien;
using System;
using System.Windows.Forms;
using System.Data;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap_quariza:Cthuvien.fnhap
    {
        private void xe_chi_tiet()
        {
            string bien_so = "";
            try
            {
                // If reading the plate value throws, the exception is swallowed and bien_so stays
                // empty, so the else branch runs.
                bien_so = bien_xe.Value.ToString();
            }
            catch { }
            if (bien_so != "")
            {
                try
                {
                   
                    // b_thoat is set before the lookup, so it stays "K" when the query succeeds
                    // but finds no rows; in that case no field changes.
                    b_thoat = "K";
                    
                    System.Data.DataTable dt = dbsql.Fdt_LKE(new object[] { bien_so}, "VTAI_TEN_XE_XEM_THEO_NGAY");
                    if (dt.Rows.Count > 0)
                    {
                        ma_dtac.Value = dt.Rows[0]["lai_xe"].ToString();
                        nha_thau.Text = dt.Rows[0]["nha_thau"].ToString();
                        // Only the exact text "kho" gives type "0"; any other value, including an
                        // empty one, gives "1".
                        if (dt.Rows[0]["kieu"].ToString() == "kho")
                        {
                            loai_xe.Value = "0";
                        }
                        else
                        {
                            loai_xe.Value = "1";
                        }
                    }
                   
                }

                catch (Exception)
                {
                    // Any failure in the query or in reading the columns lai_xe, nha_thau or kieu
                    // shows this message and sets b_thoat to "C".
                    MessageBox.Show("Loi:Biển xe " + bien_xe.Value + " chưa khai báo:loi");
                    b_thoat = "C";
                }
            }
            else
            {
                // With no plate, only loai_xe is reset to "0"; the driver and contractor fields
                // keep their values.
                loai_xe.Value = "0";

            }
        }
        private void xe_chi_tiet_lxe(string blai_xe)
        {
            string bien_so = "";
            try
            {
                bien_so = bien_xe.Value.ToString();
            }
            catch { }
            if (bien_so != "")
            {
                try
                {
                  
                    b_thoat = "K";
                   
                    System.Data.DataTable dt = dbsql.Fdt_LKE(new object[] {  bien_so }, "VTAI_TEN_XE_XEM_THEO_NGAY");
                    if (dt.Rows.Count > 0)
                    {
                        // An empty blai_xe takes the driver from the lookup row, while a non-empty
                        // one such as "LX01" overrides it. The contractor and type still come from
                        // the row.
                        if (blai_xe == "")
                        {
                            ma_dtac.Value = dt.Rows[0]["lai_xe"].ToString();
                        }
                        else
                        {
                            ma_dtac.Value = blai_xe.ToString();
                        }
                        nha_thau.Text = dt.Rows[0]["nha_thau"].ToString();
                        if (dt.Rows[0]["kieu"].ToString() == "kho")
                        {
                            loai_xe.Value = "0";
                        }
                        else
                        {
                            loai_xe.Value = "1";
                        }
                    }

                }

                catch (Exception)
                {
                    MessageBox.Show("Loi:Biển xe " + bien_xe.Value + " chưa khai báo:loi");
                    b_thoat = "C";
                }
            }
            else
            {
                loai_xe.Value = "0";

            }
        }
        private void pt_tt_Click(object sender, EventArgs e)
        {
            string bien = pt_tt.Text;
            // Any text other than "T" or "P" is left as it is.
            if (bien == "T")
            {
                pt_tt.Text = "P";
            }
            else if (bien == "P")
            {
                pt_tt.Text = "T";
            }
        }
        private void dr_dichvu_SelectedIndexChanged(object sender, EventArgs e)
        {
            Double dongia = 0;
            try
            {
                // If kluong's value can't be parsed as a Double, the exception is swallowed and
                // dongia stays 0.
                dongia = Double.Parse(kluong.Value.ToString());
            }
            catch { }
        }
    }
}
