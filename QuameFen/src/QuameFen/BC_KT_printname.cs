/*
 * Two Windows Forms run a Crystal Reports template against a DataSet while they are being
 * constructed. Each constructor stores the data, the template file name and the output mode. It
 * then checks a path string kept under Cthuvien.se to decide whether the template is already
 * known, and calls in_bc or in_bc_fix. Those methods get the .rpt file, either downloaded from one
 * of two template servers into the program's BC folder or taken from the path held in that shared
 * string. They bind the first table as data and other values as parameters, then print, export a
 * PDF or show the report in the docked viewer. BC_KT_PDF also carries a helper that drives Word
 * through COM interop to turn a document into a PDF.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using System.Text.RegularExpressions;

namespace QuameFen
{
    /// <summary>
    /// Adds PDF export to the report flow, plus a variant that loads and fills a ReportDocument
    /// owned by the caller instead of one it creates itself.
    /// </summary>
    public class BC_KT_PDF : Form
    {
        /// <summary>
        /// Word application, created on the first word2PDF call and kept in this field for later
        /// calls on the same form.
        /// </summary>
        ApplicationClass MSdoc;
        System.Data.DataSet b_dt;
        String b_ten;
        /// <summary>
        /// Output mode: "1", "2" and "4" print that many copies, "3" prints three copies with
        /// different labels, "1000" exports a PDF, and any other value leaves the report in the
        /// viewer.
        /// </summary>
        String b_in_nhieu = "";
        /// <summary>
        /// "K" sends in_bc and in_bc_fix down the fetch-and-load path; "C" makes them take the
        /// template path from the shared string under Cthuvien.se.
        /// </summary>
        String b_loaded = "K";
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer2;
        /// <summary>
        /// Type.Missing is passed for every optional Word COM argument so Word applies its own
        /// defaults.
        /// </summary>
        Object Unknown = System.Type.Missing;
        /// <summary>
        /// The caller's ReportDocument comes in by ref and stays the caller's, so a template loaded
        /// here can be reused by the next form; b_sub_folder names the folder under C:\PDF that
        /// exports go to.
        /// </summary>
        public BC_KT_PDF(System.Data.DataSet b_ds1, String b_ten1,String b_in,String b_print,String b_so_hieu,ref CrystalDecisions.CrystalReports.Engine.ReportDocument b_rpo,String b_sub_folder)
        {
            InitializeComponent();
            b_dt = b_ds1;
            b_ten = b_ten1;
            b_in_nhieu = b_in;
            try
            {
                // Contains is a substring test, so a name that appears anywhere inside a longer
                // recorded path counts as known; if the shared string is null, Contains throws and
                // the catch records the name instead.
                if (Cthuvien.se.b_bc_goc_url.Contains(b_ten1))
                {
                    b_loaded = "C";
                }
                else
                {
                    // Recording the bare name makes a later form with the same template name take
                    // the "C" branch.
                    Cthuvien.se.b_bc_goc_url = b_ten1;

                }
                // Even when the name is known, a caller document with no file loaded forces the
                // fetch-and-load path, because in_bc_fix would otherwise bind data to an empty
                // report.
                if (b_rpo.FileName == ""){
                    b_loaded = "K";
                }
            }
            catch
            {
                Cthuvien.se.b_bc_goc_url = b_ten1;

            }

            // All loading, binding and printing happen during construction, before the form is
            // shown; the viewer only matters when the mode leaves the report on screen.
            in_bc_fix(b_print, b_so_hieu, ref b_rpo,b_sub_folder);
        }
        /// <summary>
        /// This constructor makes in_bc create, fill and dispose its own report; it runs the same
        /// known-template test, but without the FileName check.
        /// </summary>
        public BC_KT_PDF(System.Data.DataSet b_ds1, String b_ten1, String b_in, String b_print, String b_so_hieu)
        {
           
            InitializeComponent();
            b_dt = b_ds1;
            b_ten = b_ten1;
            b_in_nhieu = b_in;
            try
            {
                if (Cthuvien.se.b_bc_goc_url.Contains(b_ten1))
                {
                    b_loaded = "C";
                }
                else
                {
                    Cthuvien.se.b_bc_goc_url = b_ten1;

                }
            }
            catch { 
                Cthuvien.se.b_bc_goc_url = b_ten1;

            }
            in_bc(b_print, b_so_hieu);
        }
        private void BC_KT_printname_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens Source in a hidden, minimized Word and saves the active document at Target in PDF
        /// format. An error only shows a message box, so Target may be left unwritten. The finally
        /// block closes every open document, while the Word instance itself stays in MSdoc for the
        /// next call.
        /// </summary>
        private void word2PDF(Object Source, Object Target)
        {
            if (MSdoc == null) MSdoc = new ApplicationClass();
            try
            {
                MSdoc.Visible = false;
                // Source and Target are typed object because the interop signatures take all their
                // arguments by ref.
                MSdoc.Documents.Open(ref Source, ref Unknown, ref Unknown,
                        ref Unknown, ref Unknown, ref Unknown,
                        ref Unknown, ref Unknown, ref Unknown,
                        ref Unknown, ref Unknown, ref Unknown,
                        ref Unknown, ref Unknown, ref Unknown, ref Unknown);
                MSdoc.Application.Visible = false;
                MSdoc.WindowState = WdWindowState.wdWindowStateMinimize;

                Object fileFormat = WdSaveFormat.wdFormatPDF;
               
                MSdoc.ActiveDocument.SaveAs(ref Target, ref fileFormat, ref Unknown,
                    ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (MSdoc != null) { 
                    MSdoc.Documents.Close(ref Unknown, ref Unknown, ref Unknown);
                }
            }
        }

        /// <summary>
        /// Loads the template into a new ReportDocument, binds b_dt to it and acts on b_in_nhieu;
        /// at the end the report is closed and disposed unless the viewer holds it.
        /// </summary>
        private void in_bc(string b_print,String b_so_hieu)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            String b_bc_url = "";
            // The second template server is asked only when the first one returns a null stream.
            if (b_loaded == "K")
            {
                Stream downloadFile = Cthuvien.dbxly.GetStreamFromUrl("http://templates.reports.example/" + b_ten);
                if (downloadFile == null)
                {
                    downloadFile = Cthuvien.dbxly.GetStreamFromUrl("http://templates2.reports.example/" + b_ten);
                }
                // The download is saved under a 12-digit prefix built from year, month, day,
                // minute and second, so repeated downloads get separate files; for example b_ten
                // "HD.rpt" is saved as BC\ followed by those 12 digits and then "HD.rpt".
                b_bc_url = System.Windows.Forms.Application.StartupPath + "\\BC\\" + System.DateTime.Now.ToString("yyyyMMddmmss").ToString() + b_ten;
                Cthuvien.dbxly.SaveStreamToFile(b_bc_url, downloadFile);
                // The path is recorded in the shared string before loading, so later forms read
                // this copy instead of downloading again.
                Cthuvien.se.b_bc_goc_url = b_bc_url;
                try
                {
                    cryRpt.Load(b_bc_url);
                }
                catch
                {
                     // If the downloaded copy cannot be loaded, the plain BC\b_ten file beside the
                     // program is loaded instead, and that path replaces the one recorded in the
                     // shared string.
                     b_bc_url = System.Windows.Forms.Application.StartupPath + "\\BC\\" + b_ten;
                     Cthuvien.se.b_bc_goc_url = b_bc_url;
                     cryRpt.Load(b_bc_url);
                }
                b_loaded = "C";
            }
            else {
                // Removes every occurrence of b_ten followed by "***" from the shared value; for
                // example "HD.rpt***<path>" becomes "<path>", and a value without the marker is
                // used unchanged.
                b_bc_url = Cthuvien.se.b_bc_goc_url.Replace(b_ten + "***", "");
                if (cryRpt.FileName == "")
                {
                    cryRpt.Load(b_bc_url);
                }
            }
            try
            {
                // An empty b_print leaves the printer stored in the report unchanged.
                if (b_print != "")
                    cryRpt.PrintOptions.PrinterName = b_print;
                // With two or more tables, table 0 supplies the report rows and row 0 of table 1
                // supplies parameters by position, column j to parameter j. A parameter that
                // rejects its value is skipped and the loop carries on.
                if (b_dt.Tables.Count > 1)
                {
                    {
                        cryRpt.SetDataSource(b_dt.Tables[0]);
                        try
                        {
                            for (int j = 0; j < b_dt.Tables[1].Columns.Count; j++)
                            {
                                try
                                {
                                    cryRpt.SetParameterValue(j, b_dt.Tables[1].Rows[0][j]);
                                }catch (Exception)
                                {
                                    continue;
                                }
                                
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // With a single table it is first offered as the data source; if the report
                    // rejects it, row 0 of that table is bound column by column as positional
                    // parameters instead.
                    try
                    {
                        cryRpt.SetDataSource(b_dt.Tables[0]);
                    }
                    catch
                    {
                        try
                        {
                            for (int j = 0; j < b_dt.Tables[0].Columns.Count; j++)
                            {
                                try
                                {
                                    cryRpt.SetParameterValue(j, b_dt.Tables[0].Rows[0][j]);
                                }
                                catch {
                                    // A rejected value is retried as a single space and then as 0,
                                    // so that either a text or a numeric parameter gets something;
                                    // if 0 also fails, the outer catch ends the whole loop.
                                    try
                                    {
                                        cryRpt.SetParameterValue(j, " ");
                                    }
                                    catch
                                    {
                                        cryRpt.SetParameterValue(j, 0);
                                    }
                                }

                            }
                        }
                        catch (Exception) {
                        }
                        
                    }
                }

                // The PrintToPrinter arguments are copies, collated, start page and end page, so
                // every mode prints page 1 only.
                if (b_in_nhieu == "1")
                    cryRpt.PrintToPrinter(1, false, 1, 1);
                else
                    if (b_in_nhieu == "2")
                    {
                        cryRpt.PrintToPrinter(2, false, 1, 1);
                    }
                    else
                        if (b_in_nhieu == "3")
                        {
                            try
                            {
                                // Each copy gets a different "lien" label before it prints. If the
                                // parameter is missing or any step fails, three identical copies
                                // follow, on top of any labelled copies already printed.
                                cryRpt.SetParameterValue("lien", "Liên 1: Lưu");
                                cryRpt.PrintToPrinter(1, false, 1, 1);
                                cryRpt.SetParameterValue("lien", "Liên 2: Khách hàng");
                                cryRpt.PrintToPrinter(1, false, 1, 1);
                                cryRpt.SetParameterValue("lien", "Liên 3: Nội bộ");
                                cryRpt.PrintToPrinter(1, false, 1, 1);
                            }
                            catch
                            {
                                cryRpt.PrintToPrinter(3, false, 1, 1);
                            }
                        }
                        else
                            if (b_in_nhieu == "4")
                            {
                                cryRpt.PrintToPrinter(4, false, 1, 1);
                            }
                            else
                                if (b_in_nhieu == "1000")
                                {
                                    try
                                    {
                                        CrystalDecisions.Shared.ExportOptions CrExportOptions;
                                        CrystalDecisions.Shared.DiskFileDestinationOptions CrDiskFileDestinationOptions = new CrystalDecisions.Shared.DiskFileDestinationOptions();
                                        CrystalDecisions.Shared.PdfRtfWordFormatOptions CrFormatTypeOptions = new CrystalDecisions.Shared.PdfRtfWordFormatOptions();
                                        // The export folder is created if absent. The file is
                                        // C:\PDF\ plus b_ten with every ".rpt" turned into "_"
                                        // plus b_so_hieu; for example "HD.rpt" and "15" give
                                        // C:\PDF\HD_15.pdf.
                                        string fileBasePDF = "C:\\PDF";
                                        if (!System.IO.Directory.Exists(fileBasePDF))
                                            System.IO.Directory.CreateDirectory(fileBasePDF);
                                        string fileBasePDF1 = "C:\\PDF\\"+ b_ten.Replace(".rpt","_")+b_so_hieu+".pdf";
                                        CrDiskFileDestinationOptions.DiskFileName = fileBasePDF1;
                                        CrExportOptions = cryRpt.ExportOptions;
                                        {
                                            CrExportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                                            CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                                            CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                                            CrExportOptions.FormatOptions = CrFormatTypeOptions;
                                        }
                                        cryRpt.Export();
                                    }
                                     catch (Exception ex)
                                    {
                                        // Export failures show the full exception text rather than
                                        // only its message.
                                        MessageBox.Show(ex.ToString())
                                            ;
                                    }
                                }
                            else
                                crystalReportViewer2.ReportSource = cryRpt;

            }
            catch (Exception ex)
            {
                // Any other failure in binding or output is reported with b_so_hieu and the local
                // template path, and execution then continues to the cleanup below.
                MessageBox.Show(ex.Message+" "+b_so_hieu+"  "+System.Windows.Forms.Application.StartupPath + "\\BC\\" + b_ten);
            }
            // A report given to the viewer must stay open for it to render. Every other outcome is
            // closed and disposed, including a failure that happened before the viewer assignment.
            if (crystalReportViewer2.ReportSource != cryRpt)
            {
                cryRpt.Close();
                cryRpt.Dispose();
            }
        }

        /// <summary>
        /// Follows the same steps as in_bc but on the caller's b_rpo, which is never closed here.
        /// Exports go to a subfolder, and the printer name is handled differently.
        /// </summary>
        private void in_bc_fix(string b_print, String b_so_hieu,ref CrystalDecisions.CrystalReports.Engine.ReportDocument b_rpo, String b_sub_folder)
        {
            String b_bc_url = "";
            if (b_loaded == "K")
            {
                Stream downloadFile = Cthuvien.dbxly.GetStreamFromUrl("http://templates.reports.example/" + b_ten);
                if (downloadFile == null)
                {
                    downloadFile = Cthuvien.dbxly.GetStreamFromUrl("http://templates2.reports.example/" + b_ten);
                }
                b_bc_url = System.Windows.Forms.Application.StartupPath + "\\BC\\" + System.DateTime.Now.ToString("yyyyMMddmmss").ToString() + b_ten;
                Cthuvien.dbxly.SaveStreamToFile(b_bc_url, downloadFile);
                Cthuvien.se.b_bc_goc_url = b_bc_url;

                // As in_bc: a template the servers did not give is read from BC beside the program.
                try
                {
                    b_rpo.Load(b_bc_url);
                }
                catch
                {
                    // Fallback to the plain BC\b_ten file, as in in_bc.
                    b_bc_url = System.Windows.Forms.Application.StartupPath + "\\BC\\" + b_ten;
                    Cthuvien.se.b_bc_goc_url = b_bc_url;
                    b_rpo.Load(b_bc_url);
                }

                b_loaded = "C";
            }
            else
            {
                // The marker is removed as in in_bc.
                b_bc_url = Cthuvien.se.b_bc_goc_url.Replace(b_ten + "***", "");
                if (b_rpo.FileName == "")
                {
                    // An empty caller document is loaded from the name held in b_ten.
                    b_rpo.Load(b_ten);
                }
            }
            try
            {
                // Export mode clears any printer name left on the reused document; the other modes
                // set b_print only when it is not empty.
                if (b_in_nhieu == "1000")
                {
                    b_rpo.PrintOptions.PrinterName = "";
                }
                else
                {
                    if (b_print != "")
                    {
                        b_rpo.PrintOptions.PrinterName = b_print;
                    }
                }
                // Parameter binding follows the same rules as in_bc, including skipping any
                // parameter that rejects its value.
                if (b_dt.Tables.Count > 1)
                {
                    {
                        b_rpo.SetDataSource(b_dt.Tables[0]);
                        try
                        {
                            for (int j = 0; j < b_dt.Tables[1].Columns.Count; j++)
                            {
                                try
                                {
                                    b_rpo.SetParameterValue(j, b_dt.Tables[1].Rows[0][j]);
                                }
                                catch (Exception)
                                {
                                    continue;
                                }

                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    try
                    {
                        b_rpo.SetDataSource(b_dt.Tables[0]);
                    }
                    catch
                    {
                        try
                        {
                            for (int j = 0; j < b_dt.Tables[0].Columns.Count; j++)
                            {
                                try
                                {
                                    b_rpo.SetParameterValue(j, b_dt.Tables[0].Rows[0][j]);
                                }
                                catch
                                {
                                    // A rejected value is retried as a space and then as 0; if 0
                                    // fails too, the loop ends.
                                    try
                                    {
                                        b_rpo.SetParameterValue(j, " ");
                                    }
                                    catch
                                    {
                                        b_rpo.SetParameterValue(j, 0);
                                    }
                                }

                            }
                        }
                        catch (Exception)
                        {
                        }

                    }
                }

                // As in in_bc, every print mode prints page 1 only.
                if (b_in_nhieu == "1")
                    b_rpo.PrintToPrinter(1, false, 1, 1);
                else
                    if (b_in_nhieu == "2")
                    {
                        b_rpo.PrintToPrinter(2, false, 1, 1);
                    }
                    else
                        if (b_in_nhieu == "3")
                        {
                            try
                            {
                                // Labelled copies are printed one by one, with a fallback to three
                                // identical copies if any step fails.
                                b_rpo.SetParameterValue("lien", "Liên 1: Lưu");
                                b_rpo.PrintToPrinter(1, false, 1, 1);
                                b_rpo.SetParameterValue("lien", "Liên 2: Khách hàng");
                                b_rpo.PrintToPrinter(1, false, 1, 1);
                                b_rpo.SetParameterValue("lien", "Liên 3: Nội bộ");
                                b_rpo.PrintToPrinter(1, false, 1, 1);
                            }
                            catch
                            {
                                b_rpo.PrintToPrinter(3, false, 1, 1);
                            }
                        }
                        else
                            if (b_in_nhieu == "4")
                            {
                                b_rpo.PrintToPrinter(4, false, 1, 1);
                            }

                            else
                                if (b_in_nhieu == "1000")
                                {
                                    try
                                    {
                                        CrystalDecisions.Shared.ExportOptions CrExportOptions;
                                        CrystalDecisions.Shared.DiskFileDestinationOptions CrDiskFileDestinationOptions = new CrystalDecisions.Shared.DiskFileDestinationOptions();
                                        CrystalDecisions.Shared.PdfRtfWordFormatOptions CrFormatTypeOptions = new CrystalDecisions.Shared.PdfRtfWordFormatOptions();
                                        // The export path nests b_sub_folder; for example
                                        // subfolder "A", template "HD.rpt" and number "15" give
                                        // c:\PDF\A\HD_15.pdf.
                                        string fileBasePDF = "C:\\PDF\\"+b_sub_folder;
                                        if (!System.IO.Directory.Exists(fileBasePDF))
                                            System.IO.Directory.CreateDirectory(fileBasePDF);
                                        string fileBasePDF1 = "c:\\PDF\\"+ b_sub_folder+"\\"+ b_ten.Replace(".rpt", "_") + b_so_hieu + ".pdf";
                                        CrDiskFileDestinationOptions.DiskFileName = fileBasePDF1;
                                        CrExportOptions = b_rpo.ExportOptions;
                                        {
                                            CrExportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                                            CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                                            CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                                            CrExportOptions.FormatOptions = CrFormatTypeOptions;
                                        }
                                        b_rpo.Export();
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.ToString())
                                            ;
                                    }
                                }
                                else
                                    crystalReportViewer2.ReportSource = b_rpo;

            }
            catch (Exception ex)
            {
                // Failures are reported with b_so_hieu and the local template path, and nothing is
                // cleaned up because the caller owns b_rpo.
                MessageBox.Show(ex.Message + " " + b_so_hieu + "  " +System.Windows.Forms.Application.StartupPath + "\\BC\\" + b_ten);
            }
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The viewer is docked to fill a 1176 by 530 client area with its group tree button
        /// hidden, and Load is wired to an empty handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer2 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer2
            // 
            this.crystalReportViewer2.ActiveViewIndex = -1;
            this.crystalReportViewer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer2.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer2.Name = "crystalReportViewer2";
            this.crystalReportViewer2.SelectionFormula = "";
            this.crystalReportViewer2.ShowGroupTreeButton = false;
            this.crystalReportViewer2.Size = new System.Drawing.Size(1176, 530);
            this.crystalReportViewer2.TabIndex = 0;
            this.crystalReportViewer2.ViewTimeSelectionFormula = "";
            // 
            // BC_KT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 530);
            this.Controls.Add(this.crystalReportViewer2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BC_KT";
            this.Load += new System.EventHandler(this.BC_KT_printname_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }


    /// <summary>
    /// Prints or shows a report the same way, but has no PDF export and looks for a local template
    /// before downloading one.
    /// </summary>
    public class BC_KT_printname : Form
    {
        System.Data.DataSet b_dt;
        String b_ten;
        String b_in_nhieu = "";
        /// <summary>
        /// "K" makes in_bc try the local file and then the download; "C" makes it read the path
        /// from the shared string.
        /// </summary>
        String b_loaded = "K";
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer2;
        /// <summary>
        /// The same known-template test as BC_KT_PDF decides b_loaded, and in_bc then runs during
        /// construction.
        /// </summary>
        public BC_KT_printname(System.Data.DataSet b_ds1, String b_ten1,String b_in,String b_print)
        {
            InitializeComponent();
            b_dt = b_ds1;
            b_ten = b_ten1;
            b_in_nhieu = b_in;
            try {
                if (Cthuvien.se.b_bc_goc_url.Contains(b_ten1))
                    {
                        b_loaded = "C";
                    }
                else
                {
                    Cthuvien.se.b_bc_goc_url = b_ten1;

                }
                }
                catch { 
                    Cthuvien.se.b_bc_goc_url = b_ten1;
                }

            in_bc(b_print);
        }
        private void BC_KT_printname_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any exception outside the guarded steps, such as a load failure in the "C" branch,
        /// propagates out of this method and so out of the constructor.
        /// </summary>
        private void in_bc(string b_print)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            String b_bc_url = "";
            if (b_loaded == "K")
            {
                try {
                    // The local BC\b_ten file is tried first; the template servers are used only
                    // when it cannot be loaded.
                    b_bc_url = System.Windows.Forms.Application.StartupPath + "\\BC\\" + b_ten;
                    Cthuvien.se.b_bc_goc_url = b_bc_url;
                    cryRpt.Load(b_bc_url);
                }
                catch
                {
                    Stream downloadFile = Cthuvien.dbxly.GetStreamFromUrl("http://templates.reports.example/" + b_ten);
                    if (downloadFile == null)
                    {
                        downloadFile = Cthuvien.dbxly.GetStreamFromUrl("http://templates2.reports.example/" + b_ten);
                    }
                    b_bc_url = System.Windows.Forms.Application.StartupPath + "\\BC\\" + System.DateTime.Now.ToString("yyyyMMddmmss").ToString() + b_ten;
                    Cthuvien.dbxly.SaveStreamToFile(b_bc_url, downloadFile);
                
                    // Appends "***" and the downloaded path to the local path recorded just above,
                    // so the shared value reads "<local path>***<downloaded path>".
                    Cthuvien.se.b_bc_goc_url = Cthuvien.se.b_bc_goc_url + "***" + b_bc_url;
                    cryRpt.Load(b_bc_url);
                }
            }
            else {
                b_bc_url = Cthuvien.se.b_bc_goc_url;
                // Takes the part after the first marker; for example "A***B" becomes "A###B", the
                // split gives ["A", "B"], and "B" is loaded.
                if (b_bc_url.Contains("***")){
                    b_bc_url = b_bc_url.Replace("***", "###");
                    string[] split = Regex.Split(b_bc_url, "###");
                    b_bc_url = split[1];
                }
                cryRpt.Load(b_bc_url);
            }
            if (b_print != "")
                cryRpt.PrintOptions.PrinterName = b_print;
            // Here a single try wraps the whole loop, so the first parameter that rejects its
            // value stops the binding of all later ones.
            if (b_dt.Tables.Count > 1)
            {
                {
                    cryRpt.SetDataSource(b_dt.Tables[0]);
                    try
                    {
                        for (int j = 0; j < b_dt.Tables[1].Columns.Count; j++)
                        {
                            cryRpt.SetParameterValue(j, b_dt.Tables[1].Rows[0][j]);
                        }
                    }
                    catch { 
                    }
                }
            }
            else
            {
                try
                {
                    cryRpt.SetDataSource(b_dt.Tables[0]);
                }
                catch (Exception)
                {
                    try
                    {
                        for (int j = 0; j < b_dt.Tables[0].Columns.Count; j++)
                        {
                            try
                            {
                                cryRpt.SetParameterValue(j, b_dt.Tables[0].Rows[0][j]);
                            }
                            catch (Exception)
                            {
                                // Rejected values are retried as an empty string and then as the
                                // string "0"; if "0" fails as well, the loop ends.
                                try
                                {
                                    cryRpt.SetParameterValue(j, "");
                                }
                                catch
                                {
                                    cryRpt.SetParameterValue(j, "0");
                                }
                            }

                        }

                    }
                    catch (Exception)
                    {
                    }

                }
            }
            // Print errors are swallowed only in mode "1"; errors in mode "2" and in the mode "3"
            // fallback reach the caller.
            if (b_in_nhieu == "1")
            {
                try
                {

                    cryRpt.PrintToPrinter(1, false, 1, 1);
                }
                catch (Exception)
                {

                }
            }
            else
                if (b_in_nhieu == "2")
                {
                    cryRpt.PrintToPrinter(2, false, 1, 1);
                }
                else
                    if (b_in_nhieu == "3")
                    {
                        try
                        {
                            cryRpt.SetParameterValue("lien", "Liên 1: Lưu");
                            cryRpt.PrintToPrinter(1, false, 1, 1);
                            cryRpt.SetParameterValue("lien", "Liên 2: Khách hàng");
                            cryRpt.PrintToPrinter(1, false, 1, 1);
                            cryRpt.SetParameterValue("lien", "Liên 3: Nội bộ");
                            cryRpt.PrintToPrinter(1, false, 1, 1);
                        }
                        catch
                        {
                            cryRpt.PrintToPrinter(3, false, 1, 1);
                        }
                    }
                    else
                        crystalReportViewer2.ReportSource = cryRpt;
            // Only the printing modes close the report; a report in the viewer is kept open so it
            // can render.
            if (b_in_nhieu == "1" || b_in_nhieu == "2" || b_in_nhieu == "3")
            {
                cryRpt.Close();
                cryRpt.Dispose();
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.crystalReportViewer2 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer2
            // 
            this.crystalReportViewer2.ActiveViewIndex = -1;
            this.crystalReportViewer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer2.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer2.Name = "crystalReportViewer2";
            this.crystalReportViewer2.SelectionFormula = "";
            this.crystalReportViewer2.ShowGroupTreeButton = false;
            this.crystalReportViewer2.Size = new System.Drawing.Size(1176, 530);
            this.crystalReportViewer2.TabIndex = 0;
            this.crystalReportViewer2.ViewTimeSelectionFormula = "";
            // 
            // BC_KT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 530);
            this.Controls.Add(this.crystalReportViewer2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BC_KT";
            this.Load += new System.EventHandler(this.BC_KT_printname_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
