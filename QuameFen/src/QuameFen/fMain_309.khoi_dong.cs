/*
 * Handles the main MDI window's menu clicks, its startup and its shutdown. Most menu handlers
 * either reuse or create a named child form and show it inside this window, or build a fresh
 * report viewer set up through its label, visibility and report-key properties. On load the window
 * prunes old files in two folders and fetches currency-rate XML from a configured URL, then sends
 * it to a stored procedure. It then decides whether to show the new-order notice and shows or
 * hides menu items from a module table read from the database. The transaction menu picks one of
 * several transaction forms from the session's unit code and from permission flags, and closing
 * the window stops the timer, closes the notice form and exits the application.
 */
#pragma warning disable 109
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Documents.Excel;
using System.Web.Services.Protocols;
using System.Collections.Generic;
using Cthuvien;
using System.Data;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using System.Net;
using System.Xml;
using System.Text;
using COD.tracking;
using System.IO;

namespace QuameFen
{
    public partial class fMain_309 : DevComponents.DotNetBar.Office2007Form
    {
        private void mãĐườngThưĐếnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Whatever Ff_MO returns for this name is cast and reused, and only a null result
            // leads to a new instance. If it returns a form of another type, the cast throws
            // InvalidCastException. The same lookup, create, parent, show and activate sequence
            // recurs in the other form-opening handlers here.
            BP_MA_DUONG_THU_DEN fin = (BP_MA_DUONG_THU_DEN)Cthuvien.form2.Ff_MO("BP_MA_DUONG_THU_DEN");
            if (fin == null) fin = new BP_MA_DUONG_THU_DEN();
            // Setting MdiParent before Show opens the form as a child inside this window rather
            // than as a separate top-level window.
            fin.MdiParent = this;
            fin.Show();
            // Activate brings a reused form to the front even when it was already shown behind
            // other children.
            fin.Activate();
        }

        private void mãBưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_ma_buu_ta fin = (BP_ma_buu_ta)Cthuvien.form2.Ff_MO("BP_ma_buu_ta");
            if (fin == null) fin = new BP_ma_buu_ta();
            fin.MdiParent = this;
            fin.Show();
            fin.Activate();
        }

        private void mãĐườngThưBưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {

            QuameFen.Forms.Ma.BP_DUONGTHU_BUUTA fin = (QuameFen.Forms.Ma.BP_DUONGTHU_BUUTA)Cthuvien.form2.Ff_MO("BP_DUONGTHU_BUUTA");
            if (fin == null) fin = new QuameFen.Forms.Ma.BP_DUONGTHU_BUUTA();
            fin.MdiParent = this;
            fin.Show();
            fin.Activate();
        }

        private void mãKháchHàngGửiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_CN_KH fin = (BP_MA_CN_KH)Cthuvien.form2.Ff_MO("BP_MA_CN_KH");
            if (fin == null) fin = new BP_MA_CN_KH();
            fin.MdiParent = this;
            fin.Show();
            fin.Activate();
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
            QuameFen.Forms.GD.frmQLBC04 fin = (QuameFen.Forms.GD.frmQLBC04)Cthuvien.form2.Ff_MO("frmQLBC04");
            if (fin == null) fin = new QuameFen.Forms.GD.frmQLBC04();
            fin.MdiParent = this;
            fin.Show();
            fin.Activate();
        }

        private void phânHướngĐườngThưBưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void quảnLýGửiPhátTạiBưuCụcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.GD.frmQLBGPTBC fin = (QuameFen.Forms.GD.frmQLBGPTBC)Cthuvien.form2.Ff_MO("frmQLBGPTBC");
            if (fin == null) fin = new QuameFen.Forms.GD.frmQLBGPTBC();
            fin.MdiParent = this;
            fin.Show();
            fin.Activate();
        }

        private void nhậpBáoPhátBưuTáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.GD.frmgdphat fin = (QuameFen.Forms.GD.frmgdphat)Cthuvien.form2.Ff_MO("frmgdphat");
            if (fin == null) fin = new QuameFen.Forms.GD.frmgdphat();
            fin.MdiParent = this;
            fin.Show();
            fin.Activate();
        }

        private void fMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped first so no tick handler runs while forms are being torn down.
            timer1.Stop();
            try
            {
                if (_frmThongBaoDonMoi != null && !_frmThongBaoDonMoi.IsDisposed)
                {
                    // The flag is set before Close so that the notice form's own closing logic can
                    // tell this shutdown from an ordinary close request. Any exception here is
                    // ignored so Application.Exit still runs.
                    _frmThongBaoDonMoi.ChoPhepDongThucSu = true;
                    _frmThongBaoDonMoi.Close();
                }
            }
            catch { }
            // Application.Exit closes the remaining open forms and ends the message loop.
            Application.Exit();
        }

        private void đóngTúiToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.chot_sl fin = (QuameFen.Forms.chot_sl)Cthuvien.form2.Ff_MO("chot_sl");
            if (fin == null) fin = new QuameFen.Forms.chot_sl();
            fin.MdiParent = this;
            fin.Show();
            fin.Activate();
        }

        private void bổSungChuyếnThưToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.ls_truyen_sl fin = (QuameFen.Forms.ls_truyen_sl)Cthuvien.form2.Ff_MO("ls_truyen_sl");
            if (fin == null) fin = new QuameFen.Forms.ls_truyen_sl();
            fin.MdiParent = this;
            fin.Show();
            fin.Activate();
        }

        private void địnhVịToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.dinhvi fin = (QuameFen.Forms.dinhvi)Cthuvien.form2.Ff_MO("dinhvi");
            if (fin == null) fin = new QuameFen.Forms.dinhvi();
            fin.MdiParent = this;
            fin.Show();
            fin.Activate();
        }

        private void tìmKiếmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Timkiem fin = (Timkiem)Cthuvien.form2.Ff_MO("Timkiem");
            if (fin == null) fin = new Timkiem();
            fin.MdiParent = this;
            fin.Show();
            fin.Activate();
        }

        private void truyềnSốLiệuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dongbo_sl fin = (dongbo_sl)Cthuvien.form2.Ff_MO("dongbo_sl");
            if (fin == null) fin = new dongbo_sl();
            // The report key is assigned after the lookup, so a reused instance gets it set again
            // just as a new one does.
            fin.ten_bao_cao = "day_sl";

            fin.MdiParent = this;
            fin.Show();
            fin.Activate();
        }

        private void lấySốLiệuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nhan_sl fin = (nhan_sl)Cthuvien.form2.Ff_MO("nhan_sl");
            if (fin == null) fin = new nhan_sl();
            fin.ten_bao_cao = "lay_sl";

            fin.MdiParent = this;
            fin.Show();
            fin.Activate();
        }

        /// <summary>
        /// Deletes each file directly in the folder whose creation time is more than one day before
        /// now, then recurses only into subfolders that are themselves older than one day; folders
        /// lose old files but are never removed. For example, a file created 30 hours ago is
        /// deleted and one created 20 hours ago stays, while old files inside a subfolder created
        /// today are left alone.
        /// </summary>
        private void EmptyFolder(DirectoryInfo directoryInfo)
        {
            foreach (FileInfo file in directoryInfo.GetFiles())
            {
                if (file.CreationTime < DateTime.Now.AddDays(-1))
                    file.Delete();
            }

            foreach (DirectoryInfo subDirectory in directoryInfo.GetDirectories())
            {
                if (subDirectory.CreationTime < DateTime.Now.AddDays(-1))
                    EmptyFolder(subDirectory);
            }
        }

        private void fMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the top level of the output folder is pruned, with the same one-day
                // creation-time rule as EmptyFolder, and subfolders are not visited. The try wraps
                // the whole loop, so a failure on one file stops the loop and later files wait
                // until the next start.
                string outputPath = Path.Combine(Application.StartupPath, "output");
                if (Directory.Exists(outputPath))
                {
                    foreach (string filePath in Directory.GetFiles(outputPath))
                    {
                        FileInfo fi = new FileInfo(filePath);
                        if (fi.CreationTime < DateTime.Now.AddDays(-1))
                            fi.Delete();
                    }
                }
            }
            catch { }


            try
            {
                // The fixed PDF folder is pruned recursively; if it does not exist, GetFiles
                // throws DirectoryNotFoundException and the catch lets startup continue.
                EmptyFolder(new DirectoryInfo(@"C:\PDF"));
            }
            catch { };

            // LoadXml runs synchronously, so the load waits for the rate request and the
            // stored-procedure call. It reports its own errors and does not stop the rest of the
            // load.
            LoadXml();
            // The session values returned here, especially ma_dvi, drive the unit-specific choices
            // below.
            var du = Cthuvien.se.Fse_KTRA();
            // Removing the handler before adding it keeps at most one subscription even if this
            // load code runs more than once.
            this.SizeChanged -= FMain_SizeChanged_GiuThongBaoDesktop;
            this.SizeChanged += FMain_SizeChanged_GiuThongBaoDesktop;
            // KH_NGUNG_DV runs only for these two unit codes, and its exceptions are ignored so
            // the load continues.
            if (du.ma_dvi == "490" || du.ma_dvi == "156")
            {
                try
                {
                    KH_NGUNG_DV();
                }
                catch { }
            }
            // The notice is on for the listed unit codes. For any other unit, the flag
            // tbao_don_moi can still turn it on when FQL_KTRA returns "C", and an exception from
            // that check leaves it off.
            _coTbaoDonMoi = du.ma_dvi == "780" || du.ma_dvi == "200" || du.ma_dvi == "830" || du.ma_dvi == "831";
            try
            {
                if (!_coTbaoDonMoi)
                {
                    if (Cthuvien.lenh.FQL_KTRA("tbao_don_moi") == "C")
                        _coTbaoDonMoi = true;
                }
            }
            catch { }
            if (_coTbaoDonMoi)
            {
                try
                {
                    // Failures here are ignored so the menu setup below still runs.
                    BANG_THONG_BAO_KH_TAO_DON(false);
                }
                catch { }
            }
            ToolStripMenuItem item = (ToolStripMenuItem)menuStrip1.Items["HT_MC"];
            string kieu = "";

            try
            {
                if (Cthuvien.lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu = "000";
                }
            }
            catch { }

            // Only the kieu_000 flag keeps MC_HUYEN under HT_MC visible; when the flag is not "C"
            // or its check throws, kieu stays empty and the item is hidden. This runs before the
            // module table is applied, so a level-2 row naming MC_HUYEN under HT_MC can still
            // override it.
            if (kieu == "000")
            {
            }
            else
            {
                item.DropDown.Items["MC_HUYEN"].Visible = false;
            }


            DataTable dt = null;
            // The listed unit codes read the visibility list from a different stored procedure;
            // both results must carry the cap, modul, cap_tren and an_hien columns used below.
            if (du.ma_dvi == "545" || du.ma_dvi == "546" || du.ma_dvi == "547")
            {
                dt = Cthuvien.dbsql.Fdt_LKE("CPN_DVI_MODULE_NSD_LKE");
            }
            else
            {
                dt = Cthuvien.dbsql.Fdt_LKE("CPN_DVI_MODULE_LKE");
            }

            int cap = 0;
            string modul = "";
            string cap_tren = "";
            string an_hien = "";
            try
            {
                // Rows are applied in order, so a later row for the same menu item overrides an
                // earlier one. A missing or mistyped item name throws, and the catch skips only
                // that row.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // cap selects the menu depth: 1 names a top-level item in modul, and 2 names
                    // the child modul under the top-level item cap_tren. For 3, cap_tren holds two
                    // comma-separated names, the top item and its submenu. Any other cap value
                    // leaves the row without effect.
                    cap = Cthuvien.chuyen.OBJ_I(dt.Rows[i]["cap"]);
                    modul = Cthuvien.chuyen.OBJ_S(dt.Rows[i]["modul"]);
                    cap_tren = Cthuvien.chuyen.OBJ_S(dt.Rows[i]["cap_tren"]);
                    an_hien = Cthuvien.chuyen.OBJ_S(dt.Rows[i]["an_hien"]);
                    bool a = false;
                    // The comparison is exact and case-sensitive, so any text other than "true",
                    // including "True" or an empty value, hides the item.
                    if (an_hien == "true") a = true;
                    try
                    {
                    if (cap == 1)
                    {
                        // If the named top item is not a ToolStripMenuItem, the cast throws
                        // InvalidCastException and the per-row catch skips the row.
                        ToolStripMenuItem _item = (ToolStripMenuItem)menuStrip1.Items[modul];
                        _item.Visible = a;
                    }
                    if (cap == 2)
                    {
                        ToolStripMenuItem _item = (ToolStripMenuItem)menuStrip1.Items[cap_tren];
                        _item.DropDownItems[modul].Visible = a;
                    }
                    if (cap == 3)
                    {
                        // For example, cap_tren "HT_MC,X" with modul "Y" targets item Y in submenu
                        // X of HT_MC. A cap_tren without a comma makes k[1] throw, and the per-row
                        // catch skips that row.
                        string[] k = cap_tren.Split(',');
                        ToolStripMenuItem _item = (ToolStripMenuItem)menuStrip1.Items[k[0]];
                        ToolStripDropDownItem item2 = (ToolStripDropDownItem)_item.DropDownItems[k[1]];
                        item2.DropDown.Items[modul].Visible = a;
                    }
                    }
                    catch (Exception)
                    { }
                }
                // These caption changes sit inside the outer try after the loop, so an exception
                // outside the per-row catch, such as one raised while reading dt itself, skips
                // them as well.
                if (du.ma_dvi == "230" || du.ma_dvi == "235")
                {
                    HANG_KHONG.Text = "Vận tải";
                }
                // Reuses kieu as computed above from the kieu_000 flag.
                if (kieu == "000")
                {
                    this.SL_DEN.Text = "Xuất kho";
                }
            }
            catch (Exception exx)
            {

            }
        }
        /// <summary>
        /// Fetches the XML at the URL in the dv_ty_gia app setting through the tracking client,
        /// strips fixed text from it and parses it. It then sends the rate rows, with today's date,
        /// to CPN_BP_UPDATE_TyGia. The outer catch handles fetch and parse errors, and the inner
        /// catch handles errors from building the table or calling the database. Both report
        /// through P_LOI, and nothing propagates to the caller.
        /// </summary>
        private void LoadXml()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With XmlResolver set to null, the document does not fetch external DTDs or
                // entities that the response may reference.
                doc.XmlResolver = null;

                string url = System.Configuration.ConfigurationManager.AppSettings["dv_ty_gia"];
                tracking trac = new tracking();
                // The declaration is removed only when it matches this exact text including its
                // trailing newline; a declaration written any other way stays in place.
                string xml_ty_gia = trac.GetResponse(url).Replace("???", "").Replace("<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?>\n", "");
                // The comment is removed only as this exact text, and every newline is dropped, so
                // the markup reaches LoadXml as one line.
                xml_ty_gia = xml_ty_gia.Replace("\n", "").Replace("<!--For reference only. Only one request every 5 minutes!-->", "");

                doc.LoadXml(xml_ty_gia);


                // Each Exrate element becomes an Exrate object. An element missing one of the five
                // attributes, or holding a number that float.Parse cannot read, throws inside the
                // per-element try and is left out while the others are kept.
                XmlNodeList node = doc.GetElementsByTagName("Exrate");
                List<Exrate> Listtygia309 = null;
                if (node != null && node.Count > 0)
                {
                    Listtygia309 = new List<Exrate>();
                    foreach (XmlNode xNode in node)
                    {
                        try
                        {
                            Exrate TyGia309 = new Exrate();
                            TyGia309.CurrencyCode = xNode.Attributes["CurrencyCode"].InnerText;
                            TyGia309.CurrencyName = xNode.Attributes["CurrencyName"].InnerText;
                            TyGia309.Buy = float.Parse(xNode.Attributes["Buy"].InnerText);
                            TyGia309.Transfer = float.Parse(xNode.Attributes["Transfer"].InnerText);
                            TyGia309.Sell = float.Parse(xNode.Attributes["Sell"].InnerText);

                            Listtygia309.Add(TyGia309);
                        }
                        catch { }
                    }
                }

                // ReadXml infers tables from the parsed document. The code below expects the table
                // at index 1 to have CurrencyCode, CurrencyName, Buy, Transfer and Sell columns,
                // and fewer than two tables or a missing column throws into the inner catch.
                DataSet ds = new DataSet();
                ds.ReadXml(new XmlNodeReader(doc));

                try
                {
                    // The copy is separate from ds, so later changes to dt_ty_gia or dtChanged do not
                    // touch the parsed DataSet.
                    DataTable dtChanged = ds.Tables[1].Copy();

                    // Values are copied with ToString, so dt_ty_gia holds the text as received
                    // rather than parsed numbers.
                    DataTable dt_ty_gia = new DataTable();
                    Cthuvien.bang.P_THEM_COL(ref dt_ty_gia, new string[] { "CurrencyCode", "CurrencyName", "Buy", "Transfer", "Sell" });

                    for (int i = 0; i < dtChanged.Rows.Count; i++)
                    {
                        // Rows.Add() appends an empty row at index i, which the next lines fill,
                        // so the two tables stay aligned row for row.
                        dt_ty_gia.Rows.Add();
                        dt_ty_gia.Rows[i]["CurrencyCode"] = dtChanged.Rows[i]["CurrencyCode"].ToString();
                        dt_ty_gia.Rows[i]["CurrencyName"] = dtChanged.Rows[i]["CurrencyName"].ToString();
                        dt_ty_gia.Rows[i]["Buy"] = dtChanged.Rows[i]["Buy"].ToString();
                        dt_ty_gia.Rows[i]["Transfer"] = dtChanged.Rows[i]["Transfer"].ToString();
                        dt_ty_gia.Rows[i]["Sell"] = dtChanged.Rows[i]["Sell"].ToString();
                    }
                    // The table is named before it is turned into XML by bang_xml.
                    dt_ty_gia.TableName = "ty_gia";

                    // The date goes out as eight digits, year then month then day, from the local
                    // clock.
                    string ngay_ss = DateTime.Now.ToString("yyyyMMdd");

                    var s_xml = Cthuvien.bang.bang_xml(dt_ty_gia);

                    // P_GOIHAM receives the XML first and the date second, in this array order.
                    object[] arr_ty_gia = new object[] { s_xml, ngay_ss };

                    Cthuvien.dbsql.P_GOIHAM(arr_ty_gia, "CPN_BP_UPDATE_TyGia");
                }
                catch (Exception ex)
                {
                    Cthuvien.form.P_LOI(this, ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Cthuvien.form.P_LOI(this, ex.ToString());
            }
        }
        private void LayTyGia()
        {
            string url = "https://portal.vietcombank.com.vn/Usercontrols/TVPortal.TyGia/pXML.aspx?b=1";
            String response_ty_gia = GetResponse(url);
        }
        /// <summary>
        /// Reads the whole body of the response in 8 KB chunks and returns it as text. Each chunk
        /// is decoded as ASCII on its own, so any byte above 127 turns into a question mark. An
        /// error during the request or read is caught, and whatever was appended so far is
        /// returned; that is an empty string if the request failed at once. The response is closed
        /// in finally.
        /// </summary>
        private String GetResponse(String url)
        {
            StringBuilder output_json = new StringBuilder();
            Stream beamReader = null;
            HttpWebRequest httpWebRequest = null;
            HttpWebResponse httpWebResponse = null;
            Byte[] buffer = new Byte[8192]; //buffer size 8kb, max num bytes read data

            // Create is outside the try, so a malformed URL throws to the caller instead of
            // returning an empty string.
            httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            try
            {
                //Get and Read Response
                httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                beamReader = httpWebResponse.GetResponseStream();

                String temp_string = null;
                int count = 0;

                do
                {
                    // fill the buffer with data
                    count = beamReader.Read(buffer, 0, buffer.Length);

                    // make sure we read some data
                    if (count != 0)
                    {
                        // translate from bytes to ASCII text
                        temp_string = Encoding.ASCII.GetString(buffer, 0, count);

                        output_json.Append(temp_string);
                    }
                }
                while (count > 0); // any more data to read?
            }
            catch (Exception ex)
            {
                String strCatch = ex.Message;
            }
            finally
            {
                if (httpWebResponse != null) httpWebResponse.Close();
            }
            return output_json.ToString();
        }

        private void bC28ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Report viewers are created new on every click, without the Ff_MO lookup and without
            // an MDI parent, so each click opens another top-level window. The lable and visible
            // properties set up the viewer, and ten_bao_cao selects the report.
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            fin.lable1 = "Xem báo cáo BC 28";
            fin.lable2 = "Ngày BC";
            fin.visible2 = false;
            fin.visible3 = false;
            fin.visible4 = false;
            fin.ten_bao_cao = "BC28";
            fin.Show();
        }

        private void bC29ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            fin.lable1 = "Xem báo cáo BC 29";
            fin.lable4 = "Tháng BC";
            fin.visible2 = false;
            fin.visible1 = false;
            fin.visible4 = false;
            fin.ten_bao_cao = "BC29";
            fin.Show();
        }

        private void bC29GửiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();                              
            fin.lable1 = "Xem báo cáo BC 29 gửi";
            fin.lable4 = "Tháng BC";
            fin.visible2 = false;
            fin.visible1 = false;       
            fin.visible4 = false;
            fin.ten_bao_cao = "BC29gui";
            fin.Show();
        }

        private void bC30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            fin.lable1 = "Xem báo cáo BC 30 ";
            fin.lable4 = "Tháng BC";
            fin.visible2 = false;
            fin.visible1 = false;
            fin.visible4 = false;
            fin.ten_bao_cao = "BC30";
            fin.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            // Uses the same report key BC37 as bC37ToolStripMenuItem_Click, but with different
            // captions and with visible2 set to false.
            fin.lable1 = "Xem báo cáo BC 37 ";
            fin.lable2 = "Ngày CT";
            fin.lable4 = "BC nhận";
            fin.lable5 = "CT số";
            fin.visible2 = false;            
            fin.ten_bao_cao = "BC37";
            fin.Show();
        }

        private void mãCướcTrọnGóiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BP_MA_CUOC_TN fin = (BP_MA_CUOC_TN)Cthuvien.form2.Ff_MO("BP_MA_CUOC_TN");
            if (fin == null) fin = new BP_MA_CUOC_TN();
            fin.MdiParent = this;
            fin.Show();
            fin.Activate();
        }

        private void DB_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks the transaction form to open. The four flag checks run in the order 560, 000, 141,
        /// 195, and each one returning "C" overwrites kieu_in, so the last match wins; for example,
        /// with kieu_000 and kieu_141 both "C", kieu_in ends as "141". A check that throws counts
        /// as not set.
        /// </summary>
        private void GD_N_Click(object sender, EventArgs e)
        {
            string kieu_in = "";
            try
            {
                if (Cthuvien.lenh.FQL_KTRA("kieu_560") == "C")
                {
                    kieu_in = "560";
                }
            }
            catch { }
            try
            {
                if (Cthuvien.lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu_in = "000";
                }
            }
            catch { }
            try
            {
                if (Cthuvien.lenh.FQL_KTRA("kieu_141") == "C")
                {
                    kieu_in = "141";
                }
            }
            catch { }
            try
            {
                if (Cthuvien.lenh.FQL_KTRA("kieu_195") == "C")
                {
                    kieu_in = "195";
                }
            }
            catch { }
            var du = Cthuvien.se.Fse_KTRA();
            // An empty first cell in this result lets a form open; any other text is shown as a
            // message, and no form opens.
            DataTable dt = P_KTRA_QU("CPN", "NBO", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                // The branches are tried from top to bottom, so an earlier branch wins. A unit in
                // the 163, 164, 165, 167 group whose kieu_in is "000" gets giao_dich_elrotix,
                // because the "000" branch comes before that group.
                if (du.ma_dvi == "770"
                    || du.ma_dvi == "911")
                {
                    QuameFen.Forms.GD.giao_dich_300 fin = (QuameFen.Forms.GD.giao_dich_300)Cthuvien.form2.Ff_MO("giao_dich_300");
                    if (fin == null) fin = new QuameFen.Forms.GD.giao_dich_300();
                    fin.MdiParent = this;
                    fin.Show();
                    fin.Activate();
                }
                else if (du.ma_dvi == "154")
                {
                    QuameFen.Forms.GD.giao_dich_154 fin = (QuameFen.Forms.GD.giao_dich_154)Cthuvien.form2.Ff_MO("giao_dich_154");
                    if (fin == null) fin = new QuameFen.Forms.GD.giao_dich_154();
                    fin.MdiParent = this;
                    fin.Show();
                    fin.Activate();
                }
                else if (du.ma_dvi == "168")
                {
                    QuameFen.Forms.GD.giao_dich_850 fin = (QuameFen.Forms.GD.giao_dich_850)Cthuvien.form2.Ff_MO("giao_dich_850");
                    if (fin == null) fin = new QuameFen.Forms.GD.giao_dich_850();
                    fin.MdiParent = this;
                    fin.Show();
                    fin.Activate();
                }
                else if (du.ma_dvi == "195" || du.ma_dvi == "159" || du.ma_dvi == "162"
                        || du.ma_dvi == "177" || du.ma_dvi == "114")
                {
                    QuameFen.Forms.GD.giao_dich_dha fin = (QuameFen.Forms.GD.giao_dich_dha)Cthuvien.form2.Ff_MO("giao_dich_dha");
                    if (fin == null) fin = new QuameFen.Forms.GD.giao_dich_dha();
                    fin.MdiParent = this;
                    fin.Show();
                    fin.Activate();
                }
                else if (kieu_in == "195")
                {
                    QuameFen.Forms.GD.giao_dich_dha fin = (QuameFen.Forms.GD.giao_dich_dha)Cthuvien.form2.Ff_MO("giao_dich_dha");
                    if (fin == null) fin = new QuameFen.Forms.GD.giao_dich_dha();
                    fin.MdiParent = this;
                    fin.Show();
                    fin.Activate();
                }
                else if (kieu_in == "000")
                {
                    QuameFen.Forms.GD.giao_dich_elrotix fin = (QuameFen.Forms.GD.giao_dich_elrotix)Cthuvien.form2.Ff_MO("giao_dich_elrotix");
                    if (fin == null) fin = new QuameFen.Forms.GD.giao_dich_elrotix();
                    fin.MdiParent = this;
                    fin.Show();
                    fin.Activate();
                }
                else if (du.ma_dvi == "163" || du.ma_dvi == "164" || du.ma_dvi == "165"
                        || du.ma_dvi == "167")
                {
                    QuameFen.Forms.GD.giao_dich_bee fin = (QuameFen.Forms.GD.giao_dich_bee)Cthuvien.form2.Ff_MO("giao_dich_bee");
                    if (fin == null) fin = new QuameFen.Forms.GD.giao_dich_bee();
                    fin.MdiParent = this;
                    fin.Show();
                    fin.Activate();
                }
                else if (kieu_in == "560")
                {
                    QuameFen.Forms.GD.giao_dich_ad fin = (QuameFen.Forms.GD.giao_dich_ad)Cthuvien.form2.Ff_MO("giao_dich_ad");
                    if (fin == null) fin = new QuameFen.Forms.GD.giao_dich_ad();
                    fin.MdiParent = this;
                    fin.Show();
                    fin.Activate();
                }
                else if (kieu_in == "141")
                {
                    QuameFen.Forms.GD.giao_dich_ad_moi fin = (QuameFen.Forms.GD.giao_dich_ad_moi)Cthuvien.form2.Ff_MO("giao_dich_ad_moi");
                    if (fin == null) fin = new QuameFen.Forms.GD.giao_dich_ad_moi();
                    fin.MdiParent = this;
                    fin.Show();
                    fin.Activate();
                }
                else
                {
                    // Opened when no unit code or flag matched, including when kieu_in stayed
                    // empty.
                    QuameFen.Forms.GD.giao_dich fin = (QuameFen.Forms.GD.giao_dich)Cthuvien.form2.Ff_MO("giao_dich");
                    if (fin == null) fin = new QuameFen.Forms.GD.giao_dich();
                    fin.MdiParent = this;
                    fin.Show();
                    fin.Activate();
                }

            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void HT_MC_Click(object sender, EventArgs e)
        {

        }

        private void côngNợToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            fin.lable2 = "Từ ngày";
            fin.lable3 = "Đến ngày";
            fin.lable4 = "Mã KH";
            fin.lable1 = "Doanh thu khách hàng ";
            fin.ten_bao_cao = "cong_no";
            fin.Show();
        }

        private void doanhThuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            fin.lable1 = "Doanh thu tổng hợp theo ngày";
            fin.lable2 = "Từ ngày";
            fin.lable3 = "Đến ngày";
            fin.ten_bao_cao = "doanh_thu_th";
            fin.Show();
        }

        private void côngNợToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            fin.lable1 = "Doanh thu tổng hợp theo khách hàng";
            fin.lable2 = "Từ ngày";
            fin.lable3 = "Đến ngày";
            fin.ten_bao_cao = "cong_no_th";
            fin.Show();
        }

        private void bảnKêTỉnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            fin.lable2 = "Ngày CT";
            fin.visible2 = false;
            // ngay_dau is prefilled with today's date as two-digit day, two-digit month and
            // four-digit year, separated by slashes.
            fin.ngay_dau = DateTime.Now.ToString("dd/MM/yyyy");
            fin.lable4 = "Mã đơn vị";
            fin.lable1 = "Bản kê đi tỉnh";
            fin.ten_bao_cao = "bd3_tinh";
            fin.Show();
        }

        private void bảnKêCpnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            fin.lable2 = "Ngày gửi";
            fin.visible2 = false;
            fin.lable4 = "Mã KH";
            fin.lable1 = "Bản kê khách hàng";
            fin.ten_bao_cao = "bd3_kh";
            fin.Show();
        }

        private void sToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            fin.lable1 = "Chi phí tổng hợp theo đối tác";
            fin.lable2 = "Từ ngày";
            fin.lable3 = "Đến ngày";
            fin.ten_bao_cao = "cong_no_dtac";
            fin.Show();
        }

        private void tiToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void bC37ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            fin.lable2 = "Ngày CT";
            fin.lable5 = "";
            fin.lable4 = "Đơn vị";
            fin.lable1 = "Phiếu giao túi gói";
            fin.ten_bao_cao = "BC37";
            fin.Show();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {

        }

        private void tổngHợpTheoTỉnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            fin.lable2 = "Ngày";
            fin.lable5 = "";
            fin.lable4 = "Đơn vị";
            fin.lable1 = "Tổng hợp tiến độ phát theo tỉnh";
            fin.ten_bao_cao = "tien_do_tong_hop_tinh";
            fin.Show();
        }

        /// <summary>
        /// Here lable4 is blank and lable5 carries the status caption, the reverse of the
        /// neighbouring progress reports.
        /// </summary>
        private void chiTiếtTheoTỉnhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            fin.lable2 = "Ngày kiểm tra";
            fin.lable5 = "Trạng thái";
            fin.lable4 = "";
            fin.lable1 = "Tiến độ nhập báo phát";
            fin.ten_bao_cao = "tien_do_bao_phat";
            fin.Show();
        }

        private void tổngHợpTheoKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.xem_bao_cao fin = new QuameFen.Forms.xem_bao_cao();
            fin.lable2 = "Ngày";
            fin.lable5 = "";
            fin.lable4 = "Đơn vị";
            fin.lable1 = "Tổng hợp tiến độ báo phát theo khách hàng";
            fin.ten_bao_cao = "tien_do_tong_hop_kh";
            fin.Show();
        }
    }

}
