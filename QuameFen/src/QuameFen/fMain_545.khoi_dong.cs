/*
 * Runs the main MDI window: it handles menu clicks, start-up and shutdown. Most menu handlers ask
 * Cthuvien.form2.Ff_MO for an open form by name and build a new one when it returns null. They
 * then parent that form to this window, show it and activate it. Report items instead build a
 * fresh xem_bao_cao on each click and set its labels, visibility flags and ten_bao_cao. On load
 * the form deletes day-old files, pushes exchange rates from a configured feed into the database,
 * reads the user from se.Fse_KTRA and shows or hides menu items from module rows. On close it
 * stops timer1, closes the new-order notice window and exits the application.
 */
using Cthuvien;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro.ColorTables;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using tt = COD.tracking;

namespace QuameFen
{
    public partial class fMain_545 : Office2007Form
    {
        private void bồiThườngThanhToánToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }



        private void thamSốChungToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // A null from Ff_MO means a new form is built. Any other result is cast straight to
            // the form type, so the name passed must belong to a form of that type or the cast
            // throws. The same open-or-create steps repeat in the handlers below with other names
            // and types.
            QuameFen.Forms.Ma.BP_THAM_SO_CHUNG f = (QuameFen.Forms.Ma.BP_THAM_SO_CHUNG)Cthuvien.form2.Ff_MO("BP_THAM_SO_CHUNG"); if (f == null) f = new QuameFen.Forms.Ma.BP_THAM_SO_CHUNG(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void mfãPhongToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ht_ma_phong f = (ht_ma_phong)Cthuvien.form2.Ff_MO("ht_ma_phong"); if (f == null) f = new ht_ma_phong(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void mãCaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            BP_MA_CA f = (BP_MA_CA)Cthuvien.form2.Ff_MO("BP_MA_CA"); if (f == null) f = new BP_MA_CA(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void mãNSDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ht_ma_nsd f = (ht_ma_nsd)Cthuvien.form2.Ff_MO("ht_ma_nsd"); if (f == null) f = new ht_ma_nsd(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void thamSốChungToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void mãĐườngThưToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_DUONG_THU f = (BP_MA_DUONG_THU)Cthuvien.form2.Ff_MO("BP_MA_DUONG_THU"); if (f == null) f = new BP_MA_DUONG_THU(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void mãĐườngThưĐếnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_DUONG_THU_DEN f = (BP_MA_DUONG_THU_DEN)Cthuvien.form2.Ff_MO("BP_MA_DUONG_THU_DEN"); if (f == null) f = new BP_MA_DUONG_THU_DEN(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void mãBưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_ma_buu_ta f = (BP_ma_buu_ta)Cthuvien.form2.Ff_MO("BP_ma_buu_ta"); if (f == null) f = new BP_ma_buu_ta(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void mãĐườngThưBưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The type is fully qualified with its namespace, while the cast target still has to
            // match the name "BP_DUONGTHU_BUUTA" passed to Ff_MO.
            QuameFen.Forms.Ma.BP_DUONGTHU_BUUTA f = (QuameFen.Forms.Ma.BP_DUONGTHU_BUUTA)Cthuvien.form2.Ff_MO("BP_DUONGTHU_BUUTA"); if (f == null) f = new QuameFen.Forms.Ma.BP_DUONGTHU_BUUTA(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void mãKháchHàngGửiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_CN_KH f = (BP_MA_CN_KH)Cthuvien.form2.Ff_MO("BP_MA_CN_KH"); if (f == null) f = new BP_MA_CN_KH(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void mãCướcNộiVùngToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void nhậnToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void nhậnGửiSốLượngNhiềuToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void quảnLýBC28NhậnGửiToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void quảnLýBC04BưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.GD.frmQLBC04 f = (QuameFen.Forms.GD.frmQLBC04)Cthuvien.form2.Ff_MO("frmQLBC04"); if (f == null) f = new QuameFen.Forms.GD.frmQLBC04(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void phânHướngĐườngThưBưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void quảnLýGửiPhátTạiBưuCụcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.GD.frmQLBGPTBC f = (QuameFen.Forms.GD.frmQLBGPTBC)Cthuvien.form2.Ff_MO("frmQLBGPTBC"); if (f == null) f = new QuameFen.Forms.GD.frmQLBGPTBC(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void nhậpBáoPhátBưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.GD.frmgdphat f = (QuameFen.Forms.GD.frmgdphat)Cthuvien.form2.Ff_MO("frmgdphat"); if (f == null) f = new QuameFen.Forms.GD.frmgdphat(); f.MdiParent = this; f.Show(); f.Activate();
        }



        private void fMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping timer1 first keeps its Tick handler from running while the window and the
            // notice form are being torn down.
            timer1.Stop();
            try
            {
                // Close is called only on a notice form that exists and is not disposed.
                // ChoPhepDongThucSu is set before Close, so the notice form already holds true
                // while it handles its own closing. The empty catch means any failure here still
                // lets Application.Exit run.
                if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed)
                {
                    _frmThongBaoDonMoi.ChoPhepDongThucSu = true;
                    _frmThongBaoDonMoi.Close();
                }
            }
            catch
            {
            }
            // Application.Exit ends the message loop, so every form still open, MDI children
            // included, closes with the main window.
            Application.Exit();
        }

        private void đóngTúiToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
            QuameFen.Forms.chot_sl f = (QuameFen.Forms.chot_sl)Cthuvien.form2.Ff_MO("chot_sl"); if (f == null) f = new QuameFen.Forms.chot_sl(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void bổSungChuyếnThưToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.ls_truyen_sl f = (QuameFen.Forms.ls_truyen_sl)Cthuvien.form2.Ff_MO("ls_truyen_sl"); if (f == null) f = new QuameFen.Forms.ls_truyen_sl(); f.MdiParent = this; f.Show(); f.Activate();

        }

        private void địnhVịToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.dinhvi f = (QuameFen.Forms.dinhvi)Cthuvien.form2.Ff_MO("dinhvi"); if (f == null) f = new QuameFen.Forms.dinhvi(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void tìmKiếmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Timkiem f = (Timkiem)Cthuvien.form2.Ff_MO("Timkiem"); if (f == null) f = new Timkiem(); f.MdiParent = this; f.Show(); f.Activate();
        }

        private void truyềnSốLiệuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ten_bao_cao is set after the open-or-create step, so a reused dongbo_sl form is
            // reset to "day_sl" as well as a new one.
            dongbo_sl f = (dongbo_sl)Cthuvien.form2.Ff_MO("dongbo_sl"); if (f == null) f = new dongbo_sl(); f.ten_bao_cao = "day_sl"; f.MdiParent = this; f.Show(); f.Activate();

        }

        private void lấySốLiệuToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // As with the transfer form, "lay_sl" is assigned whether nhan_sl was found open or
            // just created.
            nhan_sl f = (nhan_sl)Cthuvien.form2.Ff_MO("nhan_sl"); if (f == null) f = new nhan_sl(); f.ten_bao_cao = "lay_sl"; f.MdiParent = this; f.Show(); f.Activate();
        }


        /// <summary>
        /// Deletes the files in this folder whose creation time is more than one day before now,
        /// then recurses into subfolders older than a day. No folder is ever removed. A subfolder
        /// created within the last day is skipped with all its contents, even if files inside it
        /// are older. Example: run at 09:00, a file created yesterday at 08:00 is 25 hours old and
        /// is deleted. A file created yesterday at 10:00 is 23 hours old and stays. Any exception,
        /// such as a locked file, stops the whole walk and goes to the caller.
        /// </summary>
        private void EmptyFolder(DirectoryInfo directoryInfo)
        {
            foreach (FileInfo file in directoryInfo.GetFiles())
            {
                if (file.CreationTime < DateTime.Now.AddDays(-1)) file.Delete();

            }
            foreach (DirectoryInfo subfolder in directoryInfo.GetDirectories())
            {
                if (subfolder.CreationTime < DateTime.Now.AddDays(-1)) EmptyFolder(subfolder);
            }
        }

        private void fMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Only files directly under the output folder are checked. Each file has its own
                // try, so one file that cannot be deleted does not stop the rest.
                string outputPath = Path.Combine(Application.StartupPath, "output");

                if (Directory.Exists(outputPath))
                {
                    foreach (string file in Directory.GetFiles(outputPath))
                    {
                        try
                        {
                            FileInfo fi = new FileInfo(file);
                            if (fi.CreationTime < DateTime.Now.AddDays(-1))
                            {
                                fi.Delete();
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
            try
            {
                // A missing folder makes GetFiles throw. That exception, or any other from
                // EmptyFolder, is swallowed so loading goes on.
                EmptyFolder(new DirectoryInfo(@"C:\PDF"));
            }
            catch
            { }
            #region khai bao
            string ngay_hien_tai = DateTime.Now.ToString("yyyyMMdd");
            // LoadXml reports its own errors through form.P_LOI rather than throwing, so the rest
            // of the load still runs when the rate feed fails.
            LoadXml();
            
            se.se_nsd nsd_chuan = se.Fse_KTRA();
            // Removing the handler before adding it keeps it attached exactly once, even if this
            // load code runs more than once.
            this.SizeChanged -= FMain_SizeChanged_GiuThongBaoDesktop;
            this.SizeChanged += FMain_SizeChanged_GiuThongBaoDesktop;

            // KH_NGUNG_DV runs only for these two unit codes, and any error from it is ignored.
            if (nsd_chuan.ma_dvi == "490" || nsd_chuan.ma_dvi == "156")
            {
                
                try
                {
                    KH_NGUNG_DV();
                }
                catch
                {

                }
            }


            // The listed unit codes turn the notice on directly. Other units turn it on only when
            // the setting "tbao_don_moi" reads "C". A failed lookup leaves the flag false.
            _coTbaoDonMoi = (nsd_chuan.ma_dvi == "780" || nsd_chuan.ma_dvi == "200" || nsd_chuan.ma_dvi == "830" || nsd_chuan.ma_dvi == "831");
            try
            {
                if (!_coTbaoDonMoi && lenh.FQL_KTRA("tbao_don_moi") == "C")
                {
                    _coTbaoDonMoi = true;
                }
            }
            catch
            {
            }

            if (_coTbaoDonMoi)
            {
                try
                {
                    // Errors while building the notice are ignored so the menu setup below still
                    // runs.
                    BANG_THONG_BAO_KH_TAO_DON(false);
                }
                catch
                {
                }
            }



            // MC_HUYEN stays visible only when the "kieu_000" setting returns "C". An error
            // reading the setting leaves kieu_000 empty, so the item is hidden.
            ToolStripMenuItem HT_MC = (ToolStripMenuItem)(this.menuStrip1.Items["HT_MC"]);
            string kieu_000 = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu_000 = "000";
                }
            }
            catch { }
            if (kieu_000 == "000")
            {
            }
            else
            {
                HT_MC.DropDown.Items["MC_HUYEN"].Visible = false;
            }
            DataTable dt = null;

            // The four listed unit codes read module rows from CPN_DVI_MODULE_NSD_LKE, and all
            // others read from CPN_DVI_MODULE_LKE. Both results are read through the columns cap,
            // modul, cap_tren and an_hien.
            if (nsd_chuan.ma_dvi == "545" || nsd_chuan.ma_dvi == "546" || nsd_chuan.ma_dvi == "547" || nsd_chuan.ma_dvi == "309")
            {
                dt = dbsql.Fdt_LKE("CPN_DVI_MODULE_NSD_LKE");
            }
            else
            {
                dt = dbsql.Fdt_LKE("CPN_DVI_MODULE_LKE");
            }

            int cap = 0;
            string modul = "";
            string cap_tren = "";
            string an_hien = "";

            try
            {
              
                // Each row sets the visibility of one menu item, and cap gives its depth. With cap
                // 1, modul names a top-level item. With cap 2, cap_tren names the top item and
                // modul its child. With cap 3, cap_tren holds two names: for "X,Y", Y is looked up
                // under top item X, then modul under Y's drop-down. When several rows name the
                // same item, the row that comes later wins. If dt is null, reading Rows throws
                // into the outer catch, which also skips the label changes after the loop.
                for (int i1 = 0; i1 < dt.Rows.Count; i1++)
                {
                    cap = chuyen.OBJ_I(dt.Rows[i1]["cap"]);
                    modul = chuyen.OBJ_S(dt.Rows[i1]["modul"]);
                    cap_tren = chuyen.OBJ_S(dt.Rows[i1]["cap_tren"]);
                    an_hien = chuyen.OBJ_S(dt.Rows[i1]["an_hien"]);
                    bool an_hien_modul = false;
                    // Only the exact text "true" shows the item. "True", an empty value or any
                    // other text hides it.
                    if (an_hien == "true") an_hien_modul = true;

                    try
                    {
                    if (cap == 1)
                    {

                        ToolStripMenuItem tsmi;
                        // A name missing from the menu throws here or below. The catch then skips
                        // only that row, and the loop goes on with the next one.
                        tsmi = (ToolStripMenuItem)(this.menuStrip1.Items[modul]);
                        tsmi.Visible = an_hien_modul;

                    }

                    if (cap == 2)
                    {
                        ToolStripMenuItem tsmi;
                        tsmi = (ToolStripMenuItem)(this.menuStrip1.Items[cap_tren]);
                        tsmi.DropDownItems[modul].Visible = an_hien_modul;

                    }

                    if (cap == 3)
                    {
                        // The split does not trim spaces, so "X, Y" looks for a child named " Y".
                        // A cap_tren with no comma makes sList[1] throw, and that row is skipped.
                        string[] sList = cap_tren.Split(',');
                        ToolStripMenuItem tsmi;
                        tsmi = (ToolStripMenuItem)(this.menuStrip1.Items[sList[0]]);
                        ToolStripDropDownItem menu1 = (ToolStripDropDownItem)tsmi.DropDownItems[sList[1]];
                        menu1.DropDown.Items[modul].Visible = an_hien_modul;
                    }
                    }
                    catch (Exception)
                    { }
                }
                // These text changes sit inside the same try as the loop, so an exception before
                // them leaves the original texts.
                if (nsd_chuan.ma_dvi == "230" || nsd_chuan.ma_dvi == "235")
                {
                    HANG_KHONG.Text = "Vận tải";
                }
                if (kieu_000 == "000")
                {
                    SL_DEN.Text = "Xuất kho";
                }
            }
            catch (Exception)
            { }
            


            // This runs after the module loop, so for toolStripMenuItem1 it overrides whatever the
            // module rows set: the item is shown only for these two units.
            if (nsd_chuan.ma_dvi == "223" ||nsd_chuan.ma_dvi=="222")
            {
                toolStripMenuItem1.Visible = true;
            }
            else
            {
                toolStripMenuItem1.Visible = false;
            }
            #endregion
        }
        #region LoadXML
        private void LoadXml()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // The feed address comes from the app setting "dv_ty_gia". The text is fetched
                // through tracking.GetResponse from the COD.tracking library, not through this
                // class's GetResponse.
                string url = System.Configuration.ConfigurationManager.AppSettings["dv_ty_gia"];
                tt.tracking tracking = new tt.tracking();

                // The XML declaration is removed only when it matches this text exactly, trailing
                // newline included. All newlines and the reference comment are then dropped before
                // the text is parsed.
                string respStr = tracking.GetResponse(url).Replace("???", "")
                    .Replace("<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?>\n", "");

                respStr = respStr.Replace("\n", "").Replace("<!--For reference only. Only one request every 5 minutes!-->", "");

                doc.LoadXml(respStr);//load xml
                XmlNodeList lstExrateNode = doc.GetElementsByTagName("Exrate"); // lay cac the Exrate

                List<Exrate> lstEx = null;
                if (lstExrateNode != null && lstExrateNode.Count > 0)
                {
                    lstEx = new List<Exrate>();
                    // Each Exrate element becomes one entry. If an attribute is missing or a
                    // number fails float.Parse, the inner catch skips that element. float.Parse
                    // reads numbers in the current culture's format.
                    foreach (XmlNode node in lstExrateNode) // lap cac the Exrate
                    {
                        try
                        {
                            Exrate dto = new Exrate();
                            dto.CurrencyCode = node.Attributes["CurrencyCode"].InnerText; // gan du lieu
                            dto.CurrencyName = node.Attributes["CurrencyName"].InnerText;
                            dto.Buy = float.Parse(node.Attributes["Buy"].InnerText);
                            dto.Transfer = float.Parse(node.Attributes["Transfer"].InnerText);
                            dto.Sell = float.Parse(node.Attributes["Sell"].InnerText);
                            lstEx.Add(dto);
                        }
                        catch { }
                    }
                }

                DataSet ds = new DataSet();
                // ReadXml infers tables from the element structure of the parsed document, so the
                // table count and order follow the feed's shape.
                ds.ReadXml(new XmlNodeReader(doc));

                try
                {
                    // Table index 1 is taken as the rate rows. If the feed produces fewer tables,
                    // the exception goes to the catch below and is shown through P_LOI. Copy gives
                    // a table separate from the DataSet.
                    DataTable dt = ds.Tables[1].Copy();
                    DataTable dt_ty_gia = new DataTable();
                    // The five columns are added by bang.P_THEM_COL. Each value is copied with
                    // ToString, so a DBNull becomes an empty string.
                    bang.P_THEM_COL(ref dt_ty_gia, new string[] { "CurrencyCode", "CurrencyName", "Buy", "Transfer", "Sell" });

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt_ty_gia.Rows.Add();
                        dt_ty_gia.Rows[i]["CurrencyCode"] = dt.Rows[i]["CurrencyCode"].ToString();
                        dt_ty_gia.Rows[i]["CurrencyName"] = dt.Rows[i]["CurrencyName"].ToString();
                        dt_ty_gia.Rows[i]["Buy"] = dt.Rows[i]["Buy"].ToString();
                        dt_ty_gia.Rows[i]["Transfer"] = dt.Rows[i]["Transfer"].ToString();
                        dt_ty_gia.Rows[i]["Sell"] = dt.Rows[i]["Sell"].ToString();

                    }
                    // The table is named "ty_gia" before bang.bang_xml turns it into XML.
                    dt_ty_gia.TableName = "ty_gia";
                    string s_today = DateTime.Now.ToString("yyyyMMdd");
                    string s_xml = bang.bang_xml(dt_ty_gia);
                    // The parameters go in this order: the rate XML, then today's date as
                    // yyyyMMdd, eight digits with year, month, day.
                    object[] p_object = new object[] { s_xml, s_today };


                    dbsql.P_GOIHAM(p_object, "CPN_BP_UPDATE_TyGia");
                }
                catch (Exception ex)
                {
                    // Errors from building or saving the rate table are shown, not rethrown, so
                    // the form keeps loading.
                    form.P_LOI(this,ex.ToString());
                }

            }
            catch (Exception ex)
            {
                form.P_LOI(this, ex.ToString());
            }
        }
        private void LayTyGia()
        {
            string kq = this.GetResponse("https://portal.vietcombank.com.vn/Usercontrols/TVPortal.TyGia/pXML.aspx?b=1");
        }

        /// <summary>
        /// Reads the whole response body in 8192-byte chunks until Read returns 0. Each chunk is
        /// decoded on its own with Encoding.ASCII and appended. WebRequest.Create is outside the
        /// try, so a malformed address throws to the caller. A failure during the request or the
        /// read is caught, and whatever was read so far is returned, possibly an empty string.
        /// </summary>
        private string GetResponse(string url)
        {
            StringBuilder resp = new StringBuilder();

            Stream stream = null;
            HttpWebRequest objRequest = null;
            HttpWebResponse objResp = null;

            byte[] benBuffer = new byte[8192];

            objRequest = (HttpWebRequest)WebRequest.Create(url);

            try
            {
                objResp = (HttpWebResponse)objRequest.GetResponse();
                stream = objResp.GetResponseStream();

                string strTemp = null;
                int count = 0;
                do
                {
                    count = stream.Read(benBuffer, 0, benBuffer.Length);
                    if (count != 0)
                    {
                        strTemp = Encoding.ASCII.GetString(benBuffer, 0, count);
                        resp.Append(strTemp);
                    }
                }
                while (count > 0);
            }
            catch (Exception ex)
            {
                string str = ex.Message;
            }
            finally
            {
                // Closing the response also releases its stream, and the finally runs on both
                // success and failure.
                if (objResp != null) objResp.Close();
            }
            return resp.ToString();
        }
        #endregion



        private void bC28ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Báo cáo 28

            // Each click builds a new report form without MdiParent, so it opens as its own
            // top-level window and several can be open at once. Labels and visibility flags not
            // set here keep the form's own defaults.
            Forms.xem_bao_cao fr = new Forms.xem_bao_cao();
            fr.lable1 = "Xem báo cáo BC 28";
            fr.lable2 = "Ngày BC";
            fr.visible2 = false;
            fr.visible3 = false;
            fr.visible4 = false;
            fr.ten_bao_cao = "BC28";
            fr.Show();
            #endregion
        }

        private void bC29ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Báo cáo BC29 nhận
            // BC29 hides inputs 1, 2 and 4 and labels input 4 "Tháng BC".
            Forms.xem_bao_cao fr = new Forms.xem_bao_cao();
            fr.lable1 = "Xem báo cáo BC 29";
            fr.lable4 = "Tháng BC";
            fr.visible2 = false;
            fr.visible1 = false;
            fr.visible4 = false;
            fr.ten_bao_cao = "BC29";
            fr.Show();
            #endregion
        }

        private void bC29GửiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Báo cáo BC29 gửi
            // This differs from the BC29 handler above only in the title and in ten_bao_cao, which
            // is "BC29gui".
            Forms.xem_bao_cao fr = new Forms.xem_bao_cao();
            fr.lable1 = "Xem báo cáo BC 29 gửi";
            fr.lable4 = "Tháng BC";
            fr.visible2 = false;
            fr.visible1 = false;
            fr.visible4 = false;
            fr.ten_bao_cao = "BC29gui";
            fr.Show();
            #endregion
        }

        private void bC30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Báo cáo BC30
            // BC30 uses the same input layout as BC29, with only the title and ten_bao_cao
            // changed.
            Forms.xem_bao_cao fr = new Forms.xem_bao_cao();
            fr.lable1 = "Xem báo cáo BC 30 ";
            fr.lable4 = "Tháng BC";
            fr.visible2 = false;
            fr.visible1 = false;
            fr.visible4 = false;
            fr.ten_bao_cao = "BC30";
            fr.Show();
            #endregion
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            #region Báo cáo BC37
            // BC37 hides only input 2 and labels inputs 2, 4 and 5. visible1, visible3 and
            // visible4 keep the form's defaults.
            Forms.xem_bao_cao fr = new Forms.xem_bao_cao();
            fr.lable1 = "Xem báo cáo BC 37 ";
            fr.lable2 = "Ngày CT";
            fr.lable4 = "BC nhận";
            fr.lable5 = "CT số";
            fr.visible2 = false;
            fr.ten_bao_cao = "BC37";
            fr.Show();
            #endregion
        }

        private void mãCướcTrọnGóiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // BP_MA_CUOC_TN follows the same open-or-create steps, so a second click brings the
            // open form forward instead of opening another.
            BP_MA_CUOC_TN f = (BP_MA_CUOC_TN)Cthuvien.form2.Ff_MO("BP_MA_CUOC_TN"); if (f == null) f = new BP_MA_CUOC_TN(); f.MdiParent = this; f.Show(); f.Activate();

        }

        private void DB_Click(object sender, EventArgs e)
        {
          

        }
    }
}
