/*
 * Fills the form from a stored record and builds a printable report from it. so_hieu_Leave calls
 * get_bill, which looks the record up by so_hieu and copies its first row into the controls,
 * including soid and ngay_adung. bill_nhiet then uses soid, ngay_adung and ma_kh to query report
 * rows, reformats them for some unit codes, and hands a DataSet with one table named "TSO" to
 * BC_KT. pthuc_Leave sets or unlocks tien_tt according to the payment code, and Enter on
 * ngay_adung or leaving chon runs Get_Data then P_MOI.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using Cthuvien;

using Infragistics.Documents.Excel;
using System.Linq;

namespace QuameFen.Forms.GD
{
    public partial class hang_khong_250 : fnhap
    {
        /// <summary>
        /// Builds the report for the current record. With b_kieu "xem" the report window is shown;
        /// any other value, including the "" passed by nut1_Click, constructs BC_KT with "1" and
        /// never calls Show on it.
        /// </summary>
        private void bill_nhiet(string b_kieu)
        {

            DataSet phieu = new DataSet();
            DataTable dt = new DataTable();
            // A soid of "0" ends the method before any query, so a record must be loaded first.
            if (soid.Text == "0")
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }

            // ngay_sd becomes a yyyyMMdd integer. Text with a slash has its first 10 characters
            // converted by chuyen.CNG_SO. Otherwise the text is read as ddMMyyyy, and its year,
            // month and day digits are joined in that order. Text shorter than 8 characters makes
            // Substring throw.
            int ngay_sd = 0;
            if (ngay_adung.Text.Contains("/"))
            {
                ngay_sd = chuyen.CNG_SO(ngay_adung.Text.ToString().Substring(0, 10));
            }
            else
            {
                ngay_sd = int.Parse(ngay_adung.Text.Substring(4, 4) + ngay_adung.Text.Substring(2, 2) + ngay_adung.Text.Substring(0, 2));
            }

            // Both report procedures take the same parameters in this order: date, soid, ma_kh.
            object[] ob1 = { ngay_sd.ToString(), this.soid.Text, this.ma_kh.Text };
            se.se_nsd nsd = se.Fse_KTRA();
            // Units 250, 251 and 252 use CPN_BC_HK_250, and its rows are used as returned. Every
            // other unit uses CPN_BC_HK. Unit 255 also gets those rows untouched, keeping p_t and
            // getting no lien column.
            if (nsd.ma_dvi != "250" && nsd.ma_dvi != "251" && nsd.ma_dvi != "252")
            {
                dt = dbsql.Fdt_LKE(ob1, "CPN_BC_HK");
                if (nsd.ma_dvi != "255")
                {
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Day, month and year are read at positions 0, 3 and 6 for the
                            // dd/MM/yyyy layout, and at 0, 2 and 4 for text without slashes.
                            dt.Rows[i]["ngay_thang"] = gio.Text + ", " + (ngay_adung.Text.Contains("/") ? ngay_adung.Text.Substring(0, 2) + "/" + ngay_adung.Text.Substring(3, 2) + "/" + ngay_adung.Text.Substring(6, 4) : ngay_adung.Text.Substring(0, 2) + "/" + ngay_adung.Text.Substring(2, 2) + "/" + ngay_adung.Text.Substring(4, 4));
                            // ten_kh and dchi are overwritten with formatted amounts. tien_tt is
                            // read here while still raw, because it is only reformatted further
                            // down.
                            dt.Rows[i]["ten_kh"] = chuyen.CH_CSO(dt.Rows[i]["dthu_qd"].ToString(), 1);
                            dt.Rows[i]["dchi"] = chuyen.CH_CSO(dt.Rows[i]["tien_tt"].ToString(), 1);
                            // tien_chu receives dthu_qd written out in words with the "đồng" unit.
                            dt.Rows[i]["tien_chu"] = chuyen.Fs_SO_CHU("VND", dt.Rows[i]["dthu_qd"].ToString(), "đồng");
                            // For p_t "T" the row counts as paid only when tien_tt equals phi
                            // numerically. For "P" it gets a fixed text, and any other code counts
                            // as paid. This comparison must run before tien_tt is replaced by
                            // display text.
                            if ((dt.Rows[i]["p_t"]).ToString() == "T")
                            {
                                if (chuyen.OBJ_N(dt.Rows[i]["tien_tt"].ToString()) == chuyen.OBJ_N(dt.Rows[i]["phi"].ToString()))
                                {
                                    dt.Rows[i]["ht_tt"] = "Đã thanh toán";
                                }
                                else
                                    dt.Rows[i]["ht_tt"] = "Chưa thanh toán";
                            }
                            else
                            {
                                if ((dt.Rows[i]["p_t"]).ToString() == "P")
                                {
                                    dt.Rows[i]["ht_tt"] = "Đầu nhận thanh toán";
                                }
                                else
                                    dt.Rows[i]["ht_tt"] = "Đã thanh toán";
                            }
                            // Reformatting the two amounts last keeps the raw values usable for
                            // the columns and the comparison above.
                            dt.Rows[i]["tien_tt"] = chuyen.CH_CSO(dt.Rows[i]["tien_tt"].ToString(), 1);
                            dt.Rows[i]["dthu_qd"] = chuyen.CH_CSO(dt.Rows[i]["dthu_qd"].ToString(), 1);
                        }
                    }
                    // p_t is dropped once it has been turned into ht_tt, and a lien column with
                    // one fixed value is added to every row.
                    bang.P_BO_COT(ref dt, "p_t");
                    bang.P_THEM_COL(ref dt, "lien", "Liên 1: Lưu");
                }
            }
            else
            {

                dt = dbsql.Fdt_LKE(ob1, "CPN_BC_HK_250");
            }

            // The report expects the table name "TSO". A copy is added, so dt itself is not owned
            // by the DataSet.
            dt.TableName = "TSO";
            phieu.Tables.Add(dt.Copy());
            string nameRpt = "phieu_thu_250_01";
            if (b_kieu == "xem")
            {

                BC_KT rp1 = new BC_KT(phieu, nameRpt + ".rpt", "");
                rp1.Show();
            }
            else
            {
                BC_KT rp1 = new BC_KT(phieu, nameRpt + ".rpt", "1");
            }


        }
        /// <summary>
        /// Payment code "P" locks tien_tt to dthu plus giamgia, e.g. 100000 + 5000 gives 105000.
        /// "T" locks it at 0, and any other code leaves it editable with its current value.
        /// </summary>
        private void pthuc_Leave(object sender, EventArgs e)
        {
            if ((pthuc.Value).ToString() == "P")
            {
                tien_tt.Value = chuyen.OBJ_I(dthu.Value) + chuyen.OBJ_I(giamgia.Value);
                tien_tt.ReadOnly = true;
            }
            else if ((pthuc.Value).ToString() == "T")
            {
                tien_tt.ReadOnly = true;
                tien_tt.Value = 0;

            }
            else
            {
                tien_tt.ReadOnly = false;
            }
        }

        private void giamgia_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the data and then runs P_MOI, the same pair that Enter on ngay_adung runs.
        /// </summary>
        private void chon_Leave(object sender, EventArgs e)
        {
            Get_Data();
            P_MOI();
        }

        private void gio_ValueChanged(object sender, EventArgs e)
        {

        }

        private void gio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }

        private void gio_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void ddl_noiphat_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void gio_Click(object sender, EventArgs e)
        {


        }

        private void ngay_adung_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Get_Data();
                P_MOI();
            }
        }

        /// <summary>
        /// Enter on ddl_noiphat runs ma_kh_lhe.
        /// </summary>
        private void ddl_noiphat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ma_kh_lhe();
            }

        }

        private void dvu_db_ValueChanged(object sender, EventArgs e)
        {

        }

        private void nut1_Click(object sender, EventArgs e)
        {
            bill_nhiet("");
        }

        /// <summary>
        /// Copies a non-empty ddlbienxe value into ddllai_xe. A null Value throws on ToString, and
        /// the empty catch leaves ddllai_xe unchanged.
        /// </summary>
        private void ddlbienxe_Leave(object sender, EventArgs e)
        {
            string b = "";
            try
            {
                b = ddlbienxe.Value.ToString();
                if (b != "")
                {
                    ddllai_xe.Value = b;
                }
            }
            catch { };
        }

        private void dr_hang_Leave(object sender, EventArgs e)
        {
            if (kluong.Value.ToString() != "" & kluong.Value.ToString() != "0")
            {

            }
        }

        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Looks up CPN_KTRA_BP_HK by so_hieu and fills the controls from the first row only. With
        /// no rows every field keeps its value, and a query or conversion error is only shown in a
        /// message box.
        /// </summary>
        private void get_bill()
        {
            string b_so_hieu = so_hieu.Text;
            object[] obj = { b_so_hieu };
            try
            {
                DataTable dt_bc = dbsql.Fdt_LKE(obj, "CPN_KTRA_BP_HK");
                if (dt_bc.Rows.Count > 0)
                {
                    ma_kh.Text = dt_bc.Rows[0]["ma_kh"].ToString();
                    so_hieu.Text = dt_bc.Rows[0]["so_hieu"].ToString();
                    kh_gui.Text = dt_bc.Rows[0]["kh_gui"].ToString();
                    dthoai_gui.Text = dt_bc.Rows[0]["dt_gui"].ToString();
                    ddl_noiphat.Value = dt_bc.Rows[0]["tinh"].ToString();
                    kh_nhan.Text = dt_bc.Rows[0]["nnhan_nhan"].ToString();
                    dt_nhan.Text = dt_bc.Rows[0]["dthoai_nhan"].ToString();
                    dr_hang.Value = dt_bc.Rows[0]["loai_bp"].ToString();
                    sokien.Value = dt_bc.Rows[0]["so_kien"].ToString();
                    kluong.Value = dt_bc.Rows[0]["kluong"].ToString();
                    dc_gui.Text = dt_bc.Rows[0]["dchi_gui"].ToString();
                    dc_nhan.Text = dt_bc.Rows[0]["dchi_nhan"].ToString();
                    dr_dichvu.Value = dt_bc.Rows[0]["dvu"].ToString();
                    soid.Text = dt_bc.Rows[0]["so_id"].ToString();
                    // tien_tt is set from the stored value. Setting pthuc further down does not
                    // run pthuc_Leave, so this amount is not recalculated.
                    tien_tt.Value = chuyen.OBJ_I(dt_bc.Rows[0]["tien_tt"]);
                    giamgia.Value = chuyen.CH_CSO(dt_bc.Rows[0]["giamgia"].ToString(), 1);

                    dai.Value = chuyen.CH_CSO(dt_bc.Rows[0]["dai"].ToString(), 1);
                    rong.Value = chuyen.CH_CSO(dt_bc.Rows[0]["rong"].ToString(), 1);
                    cao.Value = chuyen.CH_CSO(dt_bc.Rows[0]["cao"].ToString(), 1);
                    kluong_qd.Value = chuyen.CH_CSO(dt_bc.Rows[0]["kluong_qd"].ToString(), 1);
                    nd.Text = dt_bc.Rows[0]["nd"].ToString();
                    gio.Text = dt_bc.Rows[0]["gio"].ToString();
                    nv_gn.Text = dt_bc.Rows[0]["nv_gn"].ToString();
                    bill_dtac.Text = dt_bc.Rows[0]["bill_dtac"].ToString();
                    dvu_db.Value = chuyen.OBJ_I(dt_bc.Rows[0]["dvu_db"].ToString());
                    dthu.Value = chuyen.CH_CSO(dt_bc.Rows[0]["dthu"].ToString(), 1);
                    cuoc_chinh.Value = chuyen.CH_CSO(dt_bc.Rows[0]["cuoc_chinh"].ToString(), 1);
                    ngay_adung.Text = dt_bc.Rows[0]["ngay_adung"].ToString();
                    // ma_tke "3" is shown as "Cắt lại", and any other value as "Gốc".
                    if (dt_bc.Rows[0]["ma_tke"].ToString() == "3")
                        trang_thai.Text = "Cắt lại";
                    else
                        trang_thai.Text = "Gốc";
                    pthuc.Value = dt_bc.Rows[0]["p_t"].ToString();
                    txtcod.Value = chuyen.CH_CSO(dt_bc.Rows[0]["cod"].ToString(), 1);
                    txtphi.Value = chuyen.CH_CSO(dt_bc.Rows[0]["phi_ps"].ToString(), 1);
                    // bien_xe and lai_xe each sit in their own empty try, so a failure on one
                    // still lets the other be set and shows no message.
                    try
                    {
                        ddlbienxe.Text = dt_bc.Rows[0]["bien_xe"].ToString();
                    }
                    catch { }
                    try
                    {
                        ddllai_xe.Value = dt_bc.Rows[0]["lai_xe"].ToString();
                    }
                    catch { }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only a non-empty so_hieu triggers the lookup, so clearing the box keeps the loaded
        /// fields.
        /// </summary>
        private void so_hieu_Leave(object sender, EventArgs e)
        {
            string SO_HIEU = so_hieu.Text;
            if (SO_HIEU != "")
            {
                get_bill();
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose, while the base class is
            // called in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
