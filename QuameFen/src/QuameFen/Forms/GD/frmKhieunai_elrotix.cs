/*
 * A Windows form for listing, entering and deleting complaints that are tied to a shipment bill.
 * On load, it sizes itself to the screen, fills its dropdowns and calls P_LKE, which fills gr_lke
 * from CPN_KNAI_LKE_MELNODEX. Leaving the bill fields (Get_thong_tin) or clicking a list row
 * (CHUYEN_HANG) fills the shipment and complaint fields, the gr_bstt grid and the gr_dinhvi
 * tracking grid. Both paths also set b_so_id, the key that btnluu_Click and btnxoa_Click send to
 * CPN_KNAI_NH_MOI_1 with the mode "N" or "X". P_MOI clears that key and the entry fields, so a
 * later save starts from an empty b_so_id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OracleClient;
using Cthuvien;
using Microsoft.Office.Interop.Word;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Newtonsoft.Json;

namespace QuameFen.Forms.GD
{
    public partial class frmKhieunai_elrotix : fnhap
    {
        #region khai bao        
        
        /// <summary>
        /// Key of the complaint now shown. Get_thong_tin and CHUYEN_HANG set it from the so_id
        /// column, P_MOI empties it, and save, delete and the detail grids all read it.
        /// </summary>
        public string b_so_id = "";
        public int b_so_cot = 5;
        public bool b_enter = true;
        #endregion
        public frmKhieunai_elrotix()
        {
            InitializeComponent();
            // This call must follow InitializeComponent, because gr_lke is only created there.
            grid2.P_ENTER_TAB(gr_lke); 


        }

        private void frmKhieunai_elrotix_Load(object sender, EventArgs e)
        {
            // The screen and form heights are read here and read again after scaling, because
            // Scale or P_KTHUOC may change this.Height before the fit below.
            int hscreen = Screen.PrimaryScreen.Bounds.Height;
            int hgiaodien = this.Height;
            if (Screen.PrimaryScreen.Bounds.Width >= 1366)
            {
                // Only the width is scaled; the height factor passed to Scale is 1. Example: for a
                // 1920-pixel screen, 1920 × (1351 / 1366) / 1364 ≈ 1.392.
                float widthfactor = ((float)Screen.PrimaryScreen.Bounds.Width * (((float.Parse("1366") - (float.Parse("15")))) / float.Parse("1366")) / float.Parse("1364"));
                float heightfactor = ((float)Screen.PrimaryScreen.Bounds.Height / float.Parse("595"));
                System.Drawing.SizeF scale = new System.Drawing.SizeF(widthfactor, 1);
                this.Scale(scale);
            }
            else
            {

                
                float wfactor = ((float.Parse(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width.ToString())))*1351.0f / 1366.0f / 1364.0f ;
                float hfactor = (float.Parse(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height.ToString()))*8.0f/10.0f / 595.0f;
                // Below 1366 pixels of width, sizing is left to form.P_KTHUOC, with a base size of
                // 1364 × 603.
                form.P_KTHUOC(this, 1364.0f, 603.0f);
            }
            hscreen = Screen.PrimaryScreen.Bounds.Height;
            hgiaodien = this.Height;
            int wscreen = Screen.PrimaryScreen.Bounds.Width;
            int wgiaodien = this.Width;
            // Adding (hscreen − hgiaodien − margin) makes the final height hscreen − margin.
            // Example: a 768-pixel screen gives 768 − 85 = 683.
            if (hscreen < 800)
            {
                this.Height += (hscreen - hgiaodien - 85);
            }
            else
            {
                this.Height += (hscreen - hgiaodien - 75);
            }
            // Each band sets the width to the screen width minus a margin of 5, 10, 25, 45 or 75.
            // Widths from 1900 to 1919 match no band and keep the scaled width.
            if (wscreen >= 1920)
            {
                this.Width += (wscreen - wgiaodien - 5);
            }
            if (wscreen < 1900 & wscreen >= 1600)
            {
                this.Width += (wscreen - wgiaodien - 10);
            }
            if (wscreen >= 1360 & wscreen < 1600)
            {
                this.Width += (wscreen - wgiaodien - 25);
            }
            if (wscreen < 1360 & wscreen >= 1028)
            {
                this.Width += (wscreen - wgiaodien - 45);
            }
            if (wscreen < 1028)
            {
                this.Width += (wscreen - wgiaodien - 75);
            }
            // The form is pinned to the top-left corner so the fitted size stays on the screen.
            this.Top = 0;
            this.Left = 0;
            // The wheel handler is attached in code. It zooms the picture in steps of 50 pixels.
            ptbimage.MouseWheel += Ptbimage_MouseWheel;
            

            // Item table for the dr_kieu dropdown, with codes "1" and "2". The gr_bstt rows use
            // these codes in their kieu column; P_LKE_BSTT writes "1" into the row it adds.
            DataTable dt = new DataTable();
            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));

            dt.Rows.Add();
            dt.Rows.Add();

            dt.Rows[0][0] = "1";
            dt.Rows[0][1] = "Hỏi";

            dt.Rows[1][0] = "2";
            dt.Rows[1][1] = "Trả lời";

            dr_kieu.DataSource = dt;
            dr_kieu.DisplayMember = "ten";
            dr_kieu.ValueMember = "ma";

            // DataTable.Copy copies both the structure and the rows. The columns can then be
            // removed from dt_nt without changing se.b_dt_ma_kh.
            DataTable dt_nt = se.b_dt_ma_kh.Copy();

            bang.P_BO_COT(ref dt_nt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no", "dchi_lh", "mat_khau" });

            bang.P_DOI_VTRI(ref dt_nt, "ma", "ten_tat");
            ma_kh.DataSource = dt_nt;

            // The status tables must be bound before the SelectedIndex assignments below.
            // Otherwise the dropdowns have no items to select.
            Get_Trangthai();
            dr_tt.SelectedIndex = 0;
            trang_thai.SelectedIndex = 0;


            // The list is filled using the filter values as they stand after the defaults above.
            P_LKE();
            dl_trangthai_sco.SelectedIndex = 0;

            se.se_nsd b_se = new se.se_nsd();
            // Only when ma_dvi is "000" are these three fields made editable. btnluu_Click uses
            // the same test before it reads them.
            if (b_se.ma_dvi == "000")
            {
                dl_trangthai_sco.ReadOnly = false;
                ngay_dc_sua.ReadOnly = false;
                txtndung_tloi.ReadOnly = false;
            }
        }

        private void Ptbimage_MouseWheel(object sender, MouseEventArgs e)
        {
            // Scrolling up grows the picture by 50 in each direction and sets the panel to a fixed
            // 500 × 400. Scrolling down shrinks both by 50. Example: 230 × 200 becomes 180 × 150.
            if (e.Delta > 0)
            {
                ptbimage.Height += 50;
                ptbimage.Width += 50;
                panel1.Width = 500;
                panel1.Height = 400;
            }
            else
            {
                ptbimage.Height -= 50;
                ptbimage.Width -= 50;
                panel1.Width = panel1.Width - 50;
                panel1.Height = panel1.Height - 50;

                // The minimum sizes are set only in the shrink branch, so they apply from the
                // first scroll down onward.
                ptbimage.MinimumSize = new System.Drawing.Size(90, 56);
                panel1.MinimumSize = new System.Drawing.Size(140, 60);
            }
        }
        /// <summary>
        /// Fills the complaint list. The parameter order must match CPN_KNAI_LKE_MELNODEX: from date,
        /// to date, status, province, customer.
        /// </summary>
        private void P_LKE()
        {
            // The two dates are turned into numbers by chuyen.CNG_SO before they are sent to the
            // procedure.
            int t_ngay_d = chuyen.CNG_SO(ngay_d.Text);
            int t_ngay_c = chuyen.CNG_SO(ngay_c.Text);
            string t_trang_thai = "0";
            // If the status dropdown has no value, Value is null and ToString throws. The filter
            // then stays "0", the first code built in Get_Trangthai.
            try { t_trang_thai = trang_thai.Value.ToString(); }
            catch
            { }
            object[] item = {
                            t_ngay_d,
                            t_ngay_c,
                            t_trang_thai,
                            ma_tinh.Text,
                            ma_kh.Text
                    };
            DataTable tt = dbsql.Fdt_LKE(item, "CPN_KNAI_LKE_MELNODEX");
            bang.bang_ultra(ref ultraDataSource1, tt);
            gr_lke.DataSource = ultraDataSource1;
            // Every refresh resets the grid and panel3 to the same fixed sizes.
            gr_lke.Size = new Size(670, 420);
            panel3.Size = new Size(480, 420);
        }
        /// <summary>
        /// The b_so_id parameter hides the field of the same name; callers pass the field.
        /// b_tt_phat is compared with "5", the "Cho phát tiếp" code in Get_Trangthai.
        /// </summary>
        private void P_LKE_BSTT(string b_so_id, string b_tt_phat,string b_nd_bsung)
        {

            object[] item = {
                            b_so_id,
                    };
            DataTable tt = dbsql.Fdt_LKE(item, "CPN_BP_BSTT_LKE");
            // A row is added only when the procedure returns no rows and the status is "5". That
            // row has stt "1", kieu "1" and b_nd_bsung as its content. The returned table must
            // have the columns stt, so_id, noi_dung and kieu for this to work.
            if (tt.Rows.Count < 1 )
            {
                if (b_tt_phat == "5")
                {
                    tt.Rows.Add();
                    tt.Rows[0]["stt"] = "1";
                    tt.Rows[0]["so_id"] = b_so_id;
                    tt.Rows[0]["noi_dung"] = b_nd_bsung;
                    tt.Rows[0]["kieu"] = "1";
                }
               
            }
            // When no row is added, the grid is still rebound and shows the empty result.
            bang.bang_ultra(ref ultraDataSource3, tt);
            gr_bstt.DataSource = ultraDataSource3;
            // With no active row, ActiveRow is null and no cell is activated.
            if (gr_bstt.ActiveRow != null)
                gr_bstt.ActiveRow.Cells["kieu"].Activate();
        }
        private void Get_Trangthai()
        {
            // Seven statuses are built, in the display order 0, 1, 6, 2, 3, 4, 5. SelectedIndex 0
            // therefore means code "0", and index 2 means code "6".
            DataTable dt = new DataTable();

            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));

            DataRow dr1 = dt.NewRow();
            dr1[0] = "0";
            dr1[1] = "Chưa hoàn thành";
            dt.Rows.Add(dr1);
            DataRow dr2 = dt.NewRow();
            dr2[0] = "1";
            dr2[1] = "Đã hoàn thành";
            dt.Rows.Add(dr2);
            DataRow dr3 = dt.NewRow();
            dr3[0] = "6";
            dr3[1] = "Nhờ xử lý";
            dt.Rows.Add(dr3);
            DataRow dr4 = dt.NewRow();
            dr4[0] = "2";
            dr4[1] = "Chưa báo KH";
            dt.Rows.Add(dr4);
            DataRow dr5 = dt.NewRow();
            dr5[0] = "3";
            dr5[1] = "Bổ sung thông tin";
            dt.Rows.Add(dr5);
            DataRow dr6 = dt.NewRow();
            dr6[0] = "4";
            dr6[1] = "Chuyển hoàn";
            dt.Rows.Add(dr6);
            DataRow dr7 = dt.NewRow();
            dr7[0] = "5";
            dr7[1] = "Cho phát tiếp";
            dt.Rows.Add(dr7);
            // dr_tt holds the status that btnluu_Click sends as t_tt_phat.
            dr_tt.DataSource = dt;
            dr_tt.DisplayMember = "ten";
            dr_tt.ValueMember = "ma";
            // The list filter offers the same statuses: a loaded complaint shows its own there.
            trang_thai.DataSource = dt;
            trang_thai.DisplayMember = "ten";
            trang_thai.ValueMember = "ma";
        }
        private void btnluu_Click(object sender, EventArgs e)
        {
            se.se_nsd b_se = new se.se_nsd();

            int t_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
            string t_nd_kn = nd_kn.Text;
            string t_tgian_hen = tgian_hen.Text;
            string t_tgian_tloi = tgian_tloi.Text;
            string t_nd_tloi = nd_tloi.Text;
            string t_lydo_ton = lydo_ton.Text;
            // dr_tt.Value is read outside the try, so a null value throws straight out of the
            // click handler.
            string t_tt_phat = dr_tt.Value.ToString();

            try
            {
                string url = txtfileupload.Text;
                string fileName = "";
                // An image is uploaded only when txtfileupload has text. Otherwise fileName stays
                // "" and that empty name is saved.
                if (url != "")
                {
                    // Example: if dns is "abc" and the bill number is "123", the name is
                    // "abc-123.jpg". The file is always named .jpg, whatever format the image is
                    // in.
                    fileName = b_se.dns + "-" +so_hieu.Text+".jpg";
                    string kq = "";
                    try
                    {
                        byte[] abyt = null;
                        ImageConverter imgcon = new ImageConverter();
                        // ImageConverter turns the displayed image into a byte array, which
                        // CAP_NHAT_ANH sends together with b_so_id.
                        abyt = (byte[])imgcon.ConvertTo(ptbimage.Image, System.Type.GetType("System.Byte[]"));
                        COD.tracking.tracking tracking = new COD.tracking.tracking();
                        // Any exception from the upload is caught here and does not reach the
                        // outer handler. The record is then still saved, with fileName filled in.
                        kq = tracking.CAP_NHAT_ANH(b_se.ma_dvi, b_se.nsd, b_se.pas, b_so_id, abyt, fileName);
                    }
                    catch (Exception ex)
                    {

                    }
                }

                
                // The gr_bstt rows are read into a table named "bp". That name becomes part of the
                // XML sent as the eleventh parameter.
                DataTable bp = grid2.Fdt_GRID_BANG(gr_bstt);
                bp.TableName = "bp";
                bang.P_BO_HANG(ref bp, "noi_dung", "");
                string xml = bang.bang_xml(bp);
                // "&#x1F;" is the escaped U+001F control character, which XML 1.0 does not allow
                // even as a character reference. Removing it keeps the document parseable.
                xml = xml.Replace("&#x1F;", "");

                // This local trang_thai hides the trang_thai dropdown field for the rest of the
                // method. If ma_dvi is not "000", these three values stay 0, 0 and "".
                int trang_thai = 0;
                int ngay_suco = 0;
                string nd_tloi = "";
                if (b_se.ma_dvi == "000")
                {
                    ngay_suco = chuyen.CNG_SO(ngay_dc_sua.Text);
                    try
                    {
                        // If the value is null or not an integer, trang_thai stays 0.
                        trang_thai = int.Parse(dl_trangthai_sco.Value.ToString());
                    }
                    catch { }
                    nd_tloi = txtndung_tloi.Text;
                }
                string lydo_sua = txtlydo_sua.Text;
                // These 15 values are positional and must match the parameter order of
                // CPN_KNAI_NH_MOI_1. "N" is the mode value; btnxoa_Click sends "X" in the same
                // slot.
                object[] item = { "N", b_so_id, t_ngay_ht, t_nd_kn, t_tgian_hen, t_tgian_tloi, t_nd_tloi,
                    t_lydo_ton, t_tt_phat, fileName,xml ,trang_thai , ngay_suco , lydo_sua ,nd_tloi
                        };
                dbsql.P_GOIHAM(item, "CPN_KNAI_NH_MOI_1");
                MessageBox.Show("Nhập khiếu nại thành công");
                // The list is refreshed, but the entry fields are kept, so the same complaint can
                // be edited again.
                P_LKE();

            }
            catch (Exception ex)
            {
                // Database errors, and any other exception in this block, are only shown in a
                // message box.
                MessageBox.Show(ex.Message);
            }
        }
        private void ma_kh_Leave(object sender, EventArgs e)
        {
            // The typed text is replaced with the ma cell of the selected row. If no row is
            // selected, SelectedRow is null, the exception is swallowed and the text is kept.
            try { ma_kh.Text = ma_kh.SelectedRow.Cells["ma"].Text; }
            catch { }
        }

        private void btnxoa_Click(object sender, EventArgs e)
        {
            se.se_nsd b_se = new se.se_nsd();
            // The delete call sends the same 15-position layout as the save. Here status "0", an
            // empty file name, string zeros and empty strings fill the last slots.
            string t_so_hieu = so_hieu.Text;
            int t_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
            string t_nd_kn = nd_kn.Text;
            string t_tgian_hen = tgian_hen.Text;
            string t_tgian_tloi = tgian_tloi.Text;
            string t_nd_tloi = nd_tloi.Text;
            string t_lydo_ton = lydo_ton.Text;
            string t_tt_phat = "0";
            DataTable bp = grid2.Fdt_GRID_BANG(gr_bstt);
            bp.TableName = "bp";
            bang.P_BO_HANG(ref bp, "noi_dung", "");
            string xml = bang.bang_xml(bp);
            xml = xml.Replace("&#x1F;", "");

            try
            {
                // The "X" mode is sent with the current b_so_id. There is no confirmation step
                // before the call.
                object[] item = { "X",b_so_id,t_ngay_ht,t_nd_kn,t_tgian_hen,t_tgian_tloi,
                                  t_nd_tloi,t_lydo_ton,t_tt_phat,"",xml ,"0", "0" ,"" ,""
                        };
                dbsql.P_GOIHAM(item, "CPN_KNAI_NH_MOI_1");
             
                P_LKE();
                // After deleting, P_MOI clears b_so_id, so a following save does not send the
                // deleted key.
                P_MOI();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void nut1_Click(object sender, EventArgs e)
        {
            P_MOI();
        }
        /// <summary>
        /// Clears the entry fields, b_so_id and both detail grids.
        /// </summary>
        private void P_MOI()
        {
            b_so_id = "";
            nd_kn.Text = "";
            nd_tloi.Text = "";
            so_hieu.Text = "";
            tgian_hen.Text = "";
            tgian_tloi.Text = "";
            lydo_ton.Text = "";
            txtdt_nhan.Text = "";
            txtdt_gui.Text = "";
            dr_tt.SelectedIndex = 0;
            txtfileupload.Text = "";
            dl_trangthai_sco.SelectedIndex = 0;
            txtlydo_sua.Text = "";
            txtndung_tloi.Text = "";
            // Clearing the rows and then setting DataSource again rebinds both grids, so they show
            // empty.
            ultraDataSource2.Rows.Clear();
            gr_dinhvi.DataSource = ultraDataSource2;
            ultraDataSource3.Rows.Clear();
            gr_bstt.DataSource = ultraDataSource3;
            
        }

        private void so_hieu_Leave(object sender, EventArgs e)
        {
            Get_thong_tin();
        }
        /// <summary>
        /// Called when either so_hieu or bill_dtac is left. It looks up the shipment and loads
        /// everything the form shows for it.
        /// </summary>
        private void Get_thong_tin()
        {
            string t_so_hieu = so_hieu.Text;
            // If so_hieu is empty, the bill_dtac value is used instead. If both are empty, nothing
            // is looked up and no field changes.
            if (t_so_hieu == "")
            {
                t_so_hieu = bill_dtac.Text;
            }
            if (t_so_hieu != "")
            {
                object[] item = { t_so_hieu };
                DataSet ds = dbsql.Fds_LKE(item, "cpn_KTRA_BP_KN_MELNODEX");
                // Only a result with no tables counts as "not found". That case clears b_so_id and
                // shows a message.
                if (ds.Tables.Count == 0)
                {
                    b_so_id = "";
                    MessageBox.Show("So Bill chua su dung");
                }
                else
                {
                    // Table 0 holds the shipment row and table 1 the complaint row. Reading
                    // Tables[1] throws if the procedure returns only one table.
                    DataTable dt = ds.Tables[0].Copy();
                    DataTable dt1 = ds.Tables[1].Copy();

                    ngay_kh.Text = dt.Rows[0]["ngay_kh"].ToString();
                    kluong.Text = dt.Rows[0]["kluong"].ToString();
                    ma_kh.Value = dt.Rows[0]["ma_kh"].ToString();
                    dchi.Text = dt.Rows[0]["dchi"].ToString();
                    ma_tp.Text = dt.Rows[0]["bang_cuoc"].ToString();
                    nguoi_nhan.Text = dt.Rows[0]["nguoi_nhan"].ToString();
                    ngay_nhan.Text = dt.Rows[0]["ngay_nhan"].ToString();
                    gio_nhan.Text = dt.Rows[0]["gio_nhan"].ToString();
                    bill_dtac.Text = dt.Rows[0]["bill_dtac"].ToString();

                    tinh.Text = dt.Rows[0]["tinh"].ToString();
                    gchu_kh.Text = dt.Rows[0]["ghi_chu_kh"].ToString();
                    ngay_kt.Text = dt.Rows[0]["ngay_kt"].ToString();
                    ten_bke_di.Text = dt.Rows[0]["ten_bke_di"].ToString();
                    gchu_kt.Text = dt.Rows[0]["ghi_chu_kt"].ToString();
                    gchu_phat.Text = dt.Rows[0]["ghi_chu_phat"].ToString();
                    tt_phat.Text = dt.Rows[0]["tt_phat"].ToString();

                    // These columns are read in their own try blocks. A column missing from the
                    // result only skips the rest of that block.
                    try
                    {
                        txtbc_gui.Text = dt.Rows[0]["bc_gui"].ToString();
                        tien_khach.Text = dt.Rows[0]["dthu"].ToString();
                        ten.Text = dt.Rows[0]["ten"].ToString();
                        cod.Text = dt.Rows[0]["cod"].ToString();
                    }
                    catch { }
                    try
                    {
                        txtdt_gui.Text = dt.Rows[0]["dt_gui"].ToString();
                        txtdt_nhan.Text = dt.Rows[0]["dt_nhan"].ToString();
                    }
                    catch { }
                    string url = dt.Rows[0]["imageurl"].ToString();
                    if (url != "")
                    {
                        se.se_nsd b_se = new Cthuvien.se.se_nsd();
                        if ( b_se.ma_dvi=="141" || b_se.ma_dvi == "148")
                        {
                            ptbimage.ImageLocation = url.Replace("2019", "2018");
                        }
                        else
                        {
                            ptbimage.ImageLocation = url;
                        }
                        

                        // A new image is shown at 230 × 200, which undoes any zoom from the mouse
                        // wheel. CHUYEN_HANG does not reset the size.
                        ptbimage.Width = 230;
                        ptbimage.Height = 200;
                        ptbimage.Visible = true;
                    }
                    else
                    {
                        ptbimage.Visible = false;
                    }

                    // b_so_id must be set before the gr_bstt and tracking loads below, because
                    // both query by it.
                    b_so_id = dt.Rows[0]["so_id"].ToString();


                    {
                        try
                        {
                            // The shipment's trang_thai and ghi_chu_phat are passed on, so
                            // P_LKE_BSTT can add its row for status "5".
                            string tt_phat = dt.Rows[0]["trang_thai"].ToString();
                            string nd_bstt = dt.Rows[0]["ghi_chu_phat"].ToString();
                            P_LKE_BSTT(b_so_id, tt_phat,nd_bstt);
                        }
                        catch
                        {
                        }
                    }
                    // Table 1 has no row when the shipment has no complaint yet. The first read
                    // then throws, the complaint fields stay empty, and the
                    // status falls back to "1".
                    nd_kn.Text = "";
                    tgian_hen.Text = "";
                    tgian_tloi.Text = "";
                    nd_tloi.Text = "";
                    lydo_ton.Text = "";
                    try
                    {
                        nd_kn.Text = dt1.Rows[0]["nd_kn"].ToString();
                        tgian_hen.Text = dt1.Rows[0]["tgian_hen"].ToString();
                        tgian_tloi.Text = dt1.Rows[0]["tgian_tloi"].ToString();
                        nd_tloi.Text = dt1.Rows[0]["nd_tloi"].ToString();
                        lydo_ton.Text = dt1.Rows[0]["lydo_ton"].ToString();
                        trang_thai.Value = dt1.Rows[0]["trang_thai"].ToString();
                    }
                    catch (Exception ex)
                    {
                        trang_thai.Value = "1";
                    }
                    try
                    {
                        // The tracking grid is loaded in its own try, so a failure here leaves the
                        // fields above filled.
                        object[] item1 = { b_so_id };
                        DataTable dt2 = dbsql.Fdt_LKE(item1, "CPN_TRACKING_KNAI_ELROTIX");
                        bang.bang_ultra(ref ultraDataSource2, dt2);
                        gr_dinhvi.DataSource = ultraDataSource2;
                    }
                    catch (Exception ex)
                    {
                    }

                }
            }
        }

        private void so_hieu_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A click on any cell loads the complaint of that row into the form.
        /// </summary>
        private void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            CHUYEN_HANG();
        }

        private void CHUYEN_HANG()
        {
            DataTable dt_lke = grid2.Fdt_GRID_BANG(this.gr_lke);
            // Fi_TIM_ROW gives the row index used on the table rebuilt from gr_lke. That index
            // must be valid for dt_lke, or the read below throws out of the click handler.
            int hangsodong = grid2.Fi_TIM_ROW(gr_lke);
            // b_so_id is set before the try. It therefore changes to the clicked row even when
            // loading the details fails.
            b_so_id = dt_lke.Rows[hangsodong]["so_id"].ToString();
            
            try
            {
                // Unlike Get_thong_tin, this lookup is by the complaint key and not the bill
                // number. It also fills so_hieu and the fields that depend on ma_dvi being "000".
                DataSet dss = dbsql.Fds_LKE(b_so_id, "cpn_kn_bp_ct_melnodex");
                DataTable dt = dss.Tables[0].Copy();
                DataTable dt1 = dss.Tables[1].Copy();

                ngay_kh.Text = dt.Rows[0]["ngay_kh"].ToString();
                kluong.Text = dt.Rows[0]["kluong"].ToString();
                ma_kh.Value = dt.Rows[0]["ma_kh"].ToString();
                dchi.Text = dt.Rows[0]["dchi"].ToString();
                ma_tp.Text = dt.Rows[0]["bang_cuoc"].ToString();
                nguoi_nhan.Text = dt.Rows[0]["nguoi_nhan"].ToString();
                ngay_nhan.Text = dt.Rows[0]["ngay_nhan"].ToString();
                gio_nhan.Text = dt.Rows[0]["gio_nhan"].ToString();
                bill_dtac.Text = dt.Rows[0]["bill_dtac"].ToString();

                so_hieu.Text = dt.Rows[0]["so_hieu"].ToString();



                tinh.Text = dt.Rows[0]["tinh"].ToString();
                gchu_kh.Text = dt.Rows[0]["ghi_chu_kh"].ToString();
                ngay_kt.Text = dt.Rows[0]["ngay_kt"].ToString();
                ten_bke_di.Text = dt.Rows[0]["ten_bke_di"].ToString();
                gchu_kt.Text = dt.Rows[0]["ghi_chu_kt"].ToString();
                gchu_phat.Text = dt.Rows[0]["ghi_chu_phat"].ToString();
                tt_phat.Text = dt.Rows[0]["tt_phat"].ToString();
                // tt_suco is written into the status dropdown that btnluu_Click reads only when
                // ma_dvi is "000".
                dl_trangthai_sco.Value = dt.Rows[0]["tt_suco"].ToString();
                txtlydo_sua.Text = dt.Rows[0]["lydo_sua"].ToString();
                txtndung_tloi.Text = dt.Rows[0]["nd_tloi"].ToString();
                try
                {
                    // If the ngay_suco column is missing from the result, the read throws and
                    // today's date is shown in dd/MM/yyyy.
                    ngay_dc_sua.Text = dt.Rows[0]["ngay_suco"].ToString();
                }
                catch {
                    ngay_dc_sua.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                }
                try
                {
                    txtdt_gui.Text = dt.Rows[0]["dt_gui"].ToString();
                    txtdt_nhan.Text = dt.Rows[0]["dt_nhan"].ToString();
                }
                catch { }
                {
                    string tt_phat = dt.Rows[0]["trang_thai"].ToString();
                    string nd_bstt = dt.Rows[0]["ghi_chu_phat"].ToString();
                    // Unlike Get_thong_tin, this call is not in its own try. An exception here
                    // skips the image, name and complaint fields below.
                    P_LKE_BSTT(b_so_id, tt_phat, nd_bstt);
                }
                string url = dt.Rows[0]["imageurl"].ToString();
                if (url != "")
                {
                    se.se_nsd b_se = new Cthuvien.se.se_nsd();
                    if (b_se.ma_dvi == "141" || b_se.ma_dvi == "148")
                    {
                        ptbimage.ImageLocation = url.Replace("2019", "2018");
                    }
                    else
                    {
                        ptbimage.ImageLocation = url;
                    }
                    ptbimage.Visible = true;
                }
                else
                {
                    ptbimage.Visible = false;
                }



                try
                {
                    ten.Text = dt.Rows[0]["ten"].ToString();
                    cod.Text = dt.Rows[0]["cod"].ToString();
                }
                catch { }
                // These reads are not guarded. If table 1 has no row, the outer catch stops
                // loading here, and the complaint fields keep their earlier values.
                nd_kn.Text = dt1.Rows[0]["nd_kn"].ToString();
                tgian_hen.Text = dt1.Rows[0]["tgian_hen"].ToString();
                tgian_tloi.Text = dt1.Rows[0]["tgian_tloi"].ToString();
                nd_tloi.Text = dt1.Rows[0]["nd_tloi"].ToString();
                lydo_ton.Text = dt1.Rows[0]["lydo_ton"].ToString();
                trang_thai.Value = dt1.Rows[0]["trang_thai"].ToString();

            }
            catch (Exception ex)
            { }
            // The tracking grid is refreshed in a separate try, so it still loads for b_so_id when
            // the detail block above fails.
            try
            {
                string sql = "CPN_TRACKING_KNAI_ELROTIX";
                DataTable dt2 = dbsql.Fdt_LKE(b_so_id, sql);
                bang.bang_ultra(ref ultraDataSource2, dt2);
                gr_dinhvi.DataSource = ultraDataSource2;
            }
            catch { }
        }

        /// <summary>
        /// Leaving the end date, changing the status filter or leaving the province field each
        /// refetch the list with the current filters.
        /// </summary>
        private void ngay_c_Leave(object sender, EventArgs e)
        {
            P_LKE();
        }

        private void trang_thai_SelectionChanged(object sender, EventArgs e)
        {
            P_LKE();
        }

        private void ma_tinh_Leave(object sender, EventArgs e)
        {
            P_LKE();
        }

        private void ngay_c_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {
        }

        private void gr_lke_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        private void label14_Click(object sender, EventArgs e)
        {
        }

        private void ngay1_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {
        }

        private void tgian_tloi_TextChanged(object sender, EventArgs e)
        {
        }

        private void ngay_ht_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {
        }

        private void ma_tp_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dchi_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The partner bill field runs the same lookup as so_hieu. Get_thong_tin uses bill_dtac
        /// only when so_hieu is empty.
        /// </summary>
        private void Bill_dtac_Leave(object sender, EventArgs e)
        {
            Get_thong_tin();
        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private Cthuvien.ngay ngay_ht;
        private Cthuvien.ngay ngay_kh;
        private System.Windows.Forms.TextBox dchi;
        private Cthuvien.ngay ngay_nhan;
        private Cthuvien.ma gio_nhan;
        private System.Windows.Forms.TextBox nd_kn;
        private Cthuvien.nut btnluu;
        private Cthuvien.nut btnxoa;
        private System.Windows.Forms.TextBox lydo_ton;
        private System.Windows.Forms.TextBox tgian_hen;
        private System.Windows.Forms.TextBox tgian_tloi;
        private System.Windows.Forms.TextBox nguoi_nhan;
        private Cthuvien.ma kluong;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        private Cthuvien.nut nut1;
        private Cthuvien.ngay ngay_d;
        private Cthuvien.ngay ngay_c;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox nd_tloi;
        /// <summary>
        /// The status filter for P_LKE. Get_thong_tin and CHUYEN_HANG also set it to the loaded
        /// complaint's status.
        /// </summary>
        private Cthuvien.DR_nhapE trang_thai;
        private Cthuvien.ma ma_tinh;
        private Cthuvien.DR_nhapW ma_kh;
        private Cthuvien.ma ma_tp;
        private System.Windows.Forms.Label label18;
        private Cthuvien.ma bill_dtac;
        private System.Windows.Forms.Label label20;
        private Cthuvien.nd so_hieu;
        private Cthuvien.ma ten_bke_di;
        private System.Windows.Forms.Label label21;
        private Cthuvien.ma tinh;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private Cthuvien.ngay ngay_kt;
        private System.Windows.Forms.TextBox gchu_kh;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox gchu_kt;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox gchu_phat;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// The status that btnluu_Click sends as t_tt_phat. P_MOI resets it to index 0, code "0".
        /// </summary>
        private Cthuvien.DR_nhapE dr_tt;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tt_phat;
        private System.Windows.Forms.TextBox ten;
        private System.Windows.Forms.Label label29;
        private Cthuvien.ma cod;
        private Cthuvien.nut btnchonanh;
        /// <summary>
        /// Any non-empty text makes btnluu_Click upload the image currently in ptbimage. The text
        /// itself is not sent.
        /// </summary>
        private System.Windows.Forms.TextBox txtfileupload;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Shows the image from the record's imageurl, and is hidden when that URL is empty. Its
        /// size changes in steps of 50 with the mouse wheel.
        /// </summary>
        private System.Windows.Forms.PictureBox ptbimage;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_kieu;
        /// <summary>
        /// Rows whose noi_dung is an empty string are passed to bang.P_BO_HANG before the rows are
        /// serialised to XML on save and delete.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_bstt;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtdt_gui;
        private System.Windows.Forms.TextBox txtdt_nhan;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtbc_gui;
        private System.Windows.Forms.Label label34;
        private Cthuvien.ma tien_khach;
        private System.Windows.Forms.Label label35;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        /// <summary>
        /// The complaint list filled by P_LKE. A cell click loads that row through CHUYEN_HANG.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        /// <summary>
        /// Tracking rows from CPN_TRACKING_KNAI_ELROTIX for the current b_so_id. P_MOI empties it.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_dinhvi;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label37;
        /// <summary>
        /// Editable only when ma_dvi is "000". Its date is converted with chuyen.CNG_SO on save.
        /// </summary>
        private Cthuvien.ngay ngay_dc_sua;
        /// <summary>
        /// Editable only when ma_dvi is "000". Its value is parsed as an integer on save, and 0 is
        /// used if that fails.
        /// </summary>
        private Cthuvien.DR_nhapE dl_trangthai_sco;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label30;
        /// <summary>
        /// Sent as the last save parameter, and only when ma_dvi is "000". CHUYEN_HANG fills it
        /// from the nd_tloi column of table 0.
        /// </summary>
        private System.Windows.Forms.TextBox txtndung_tloi;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtlydo_sua;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panel3;
        private System.ComponentModel.IContainer components = null;
    }
}
