using CrystalDecisions.Shared;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using PaperSize = System.Drawing.Printing.PaperSize;

namespace QuameFen
{
    public class BC_KT : Form
    {
        private DataSet b_dt;
        private string b_ten;
        private string b_in_nhieu = "";
        private string b_loaded = "K";
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer2;
        private System.ComponentModel.IContainer components = null;

        public BC_KT(DataSet b_ds1, string b_ten1, string b_in = "")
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
            catch
            {
                Cthuvien.se.b_bc_goc_url = b_ten1;
            }
            in_bc();
        }

        private void BC_KT_Load(object sender, EventArgs e)
        {
        }

        void in_bc()
        {
            /// phan load report moi va cu
            CrystalDecisions.CrystalReports.Engine.ReportDocument b_rep1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            string b_path = "";
            if (b_loaded == "K")
            {
                Stream b_duong_dan = Cthuvien.dbxly.GetStreamFromUrl("http://maubaocao.reports.example/" + b_ten);
                if (b_duong_dan == null)
                {
                    b_duong_dan = Cthuvien.dbxly.GetStreamFromUrl("http://maubaocao2.reports.example/" + b_ten);
                }
                b_path = Application.StartupPath + "\\BC\\" + DateTime.Now.ToString("yyyyMMddmmss").ToString() + b_ten;
                Cthuvien.dbxly.SaveStreamToFile(b_path, b_duong_dan);
                Cthuvien.se.b_bc_goc_url = Cthuvien.se.b_bc_goc_url + "***" + b_path;
            }
            else
            {
                b_path = (Cthuvien.se.b_bc_goc_url.Replace(b_ten + "***", ""));
            }
            try
            {
                b_rep1.Load(b_path);
            }
            catch
            {
                b_path = Application.StartupPath + "\\BC\\" + b_ten;
                Cthuvien.se.b_bc_goc_url = b_path;
                b_rep1.Load(b_path);
            }
            // Lay csize
            string b_paper_size = GetPaperSizeFromRpt(b_path);
            if (b_dt.Tables.Count > 1)
            {
                try
                {
                    b_rep1.SetDataSource(b_dt.Tables[0]);
                }
                catch
                {
                }
                try
                {
                    for (int b_stt = 0; b_stt < b_dt.Tables[1].Columns.Count; b_stt++)
                    {
                        try
                        {
                            b_rep1.SetParameterValue(b_stt, b_dt.Tables[1].Rows[0][b_stt]);
                        }
                        catch
                        {
                            b_rep1.SetParameterValue(b_stt, "0");
                        }
                    }
                }
                catch (Exception d)
                {
                }
            }
            else
            {
                try
                {
                    b_rep1.SetDataSource(b_dt.Tables[0]);
                }
                catch
                {
                    try
                    {
                        for (int b_stt = 0; b_stt < b_dt.Tables[0].Columns.Count; b_stt++)
                        {
                            try
                            {
                                b_rep1.SetParameterValue(b_stt, b_dt.Tables[0].Rows[0][b_stt]);
                            }
                            catch (Exception d)
                            {
                                try
                                {
                                    b_rep1.SetParameterValue(b_stt, "0");
                                }
                                catch
                                {
                                }
                            }
                        }
                        if (b_rep1.ParameterFields.Count > b_dt.Tables[0].Columns.Count)
                        {
                            for (int b_stt = b_dt.Tables[0].Columns.Count; b_stt < b_rep1.ParameterFields.Count; b_stt++)
                            {
                                try
                                {
                                    b_rep1.SetParameterValue(b_stt, "");
                                }
                                catch
                                {
                                    b_rep1.SetParameterValue(b_stt, " ");
                                }
                            }
                        }
                    }
                    catch (Exception d)
                    {
                    }
                }
            }
            if (b_in_nhieu == "1")
            {
                string b_pdfPath = Path.Combine(Path.GetTempPath(), "PhieuIn_" + Guid.NewGuid().ToString() + ".pdf");
                try
                {
                    b_rep1.ExportToDisk(ExportFormatType.PortableDocFormat, b_pdfPath);
                    PrinterSettings b_printerSettings = new PrinterSettings();
                    string b_printerName = b_printerSettings.PrinterName;
                    PrintPdfPixelPerfect(b_pdfPath, b_printerName, b_paper_size);
               
                }
                finally
                {
                    if (File.Exists(b_pdfPath))
                    {
                        try
                        {
                            File.Delete(b_pdfPath);
                        }
                        catch { }
                    }
                }
            }
            else if (b_in_nhieu == "2")
            {
                b_rep1.PrintToPrinter(1, false, 1, 1);
                b_rep1.PrintToPrinter(1, false, 1, 1);
            }
            else if (b_in_nhieu == "3")
            {
                b_rep1.SetParameterValue("lien", "Liên 1: Lưu");
                b_rep1.PrintToPrinter(1, false, 1, 1);
                b_rep1.SetParameterValue("lien", "Liên 2: Khách hàng");
                b_rep1.PrintToPrinter(1, false, 1, 1);
                b_rep1.SetParameterValue("lien", "Liên 3: Nội bộ");
                b_rep1.PrintToPrinter(1, false, 1, 1);
            }
            else
                crystalReportViewer2.ReportSource = b_rep1;
            if (b_in_nhieu == "1" || b_in_nhieu == "2" || b_in_nhieu == "3")
            {
                b_rep1.Close();
                b_rep1.Dispose();
            }
        }

        public string GetPaperSizeFromRpt(string rptFilePath)
        {
            using (var b_report = new CrystalDecisions.CrystalReports.Engine.ReportDocument())
            {
                try
                {
                    // 1. Load báo cáo .rpt
                    b_report.Load(rptFilePath);

                    // 2. Lấy thuộc tính PaperSize
                    CrystalDecisions.Shared.PaperSize b_cs = b_report.PrintOptions.PaperSize;
                    switch (b_cs)
                    {
                        case CrystalDecisions.Shared.PaperSize.PaperA4:
                            {
                                return "A4";
                            }
                        case CrystalDecisions.Shared.PaperSize.PaperA5:
                            {
                                return "A5";
                            }
                        default:
                            {
                                return "A4";
                            }
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Lỗi đọc file RPT: " + ex.Message);
                    return "A4";
                }
            }
        }

        /// <summary>
        /// In PDF với độ sắc nét cao, bám sát nguyên bản file thiết kế
        /// </summary>
        /// <param name="pdfFilePath">Đường dẫn file PDF</param>
        /// <param name="printerName">Tên máy in</param>
        /// <param name="paperSizeName">Khổ giấy (A4, A5, A6...)</param>
        public void PrintPdfPixelPerfect(string pdfFilePath, string printerName, string paperSizeName)
        {
            // 1. Mở PDF
            using (PdfiumViewer.PdfDocument document = PdfiumViewer.PdfDocument.Load(pdfFilePath))
            {
                using (PrintDocument pd = new PrintDocument())
                {
                    // 2. Cấu hình Máy in
                    pd.PrinterSettings.PrinterName = printerName;

                    // QUAN TRỌNG: Tắt lề tự động của Windows (Non-Printable Area)
                    // Điều này giúp giữ nguyên 100% nội dung không bị che khuất bởi lề máy in
                    pd.OriginAtMargins = false;
                    pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

                    // Sử dụng Standard Print Controller để giảm thiểu việc driver can thiệp vào hình ảnh
                    pd.PrintController = new StandardPrintController();

                    // 3. Tìm khổ giấy phù hợp (Match paper size)
                    // Tìm trong danh sách giấy của máy in xem có khổ giấy vừa chuẩn bị không
                    paperSizeName = paperSizeName.Trim().ToUpper();
                    PaperSize targetPaperSize = null;

                    foreach (PaperSize ps in pd.PrinterSettings.PaperSizes)
                    {
                        if (ps.PaperName.ToUpper().Contains(paperSizeName))
                        {
                            targetPaperSize = ps;
                            break;
                        }
                    }

                    // Nếu không tìm thấy khổ giấy trùng tên, tạo custom size standard (tính bằng 1/100 inch)
                    if (targetPaperSize == null)
                    {
                        switch (paperSizeName)
                        {
                            case "A4": targetPaperSize = new PaperSize("Custom A4", 827, 1169); break;
                            case "A5": targetPaperSize = new PaperSize("Custom A5", 583, 827); break;
                            case "A6": targetPaperSize = new PaperSize("Custom A6", 413, 583); break;
                            case "A7": targetPaperSize = new PaperSize("Custom A7", 291, 413); break;
                            default: targetPaperSize = pd.DefaultPageSettings.PaperSize; break;
                        }
                    }

                    pd.DefaultPageSettings.PaperSize = targetPaperSize;

                    int currentPage = 0;

                    pd.QueryPageSettings += (sender, e) =>
                    {
                        // Gán khổ giấy cho từng trang
                        e.PageSettings.PaperSize = targetPaperSize;

                        // Xử lý xoay ngang dọc theo aspect ratio của PDF
                        var size = document.PageSizes[currentPage]; // Lấy kích thước trang PDF (điểm)
                        if (size.Width > size.Height)
                        {
                            e.PageSettings.Landscape = true;
                        }
                        else
                        {
                            e.PageSettings.Landscape = false;
                        }
                    };

                    pd.PrintPage += (sender, e) =>
                    {
                        // DPI mục tiêu của máy in
                        float printerDpiX = e.Graphics.DpiX;
                        float printerDpiY = e.Graphics.DpiY;

                        var pageSize = document.PageSizes[currentPage];

                        // PDF Size (Points: 72 pts = 1 inch) -> pixel theo DPI máy in
                        int renderWidthPx = (int)(pageSize.Width * printerDpiX / 72f);
                        int renderHeightPx = (int)(pageSize.Height * printerDpiY / 72f);

                        // Kích thước trang in của driver (PageBounds, 1/100 inch) -> pixel
                        int pageBoundsWidthPx = (int)(e.PageBounds.Width / 100f * printerDpiX);
                        int pageBoundsHeightPx = (int)(e.PageBounds.Height / 100f * printerDpiY);

                        // Không vượt quá trang in của driver
                        int actualPrintWidth = Math.Min(renderWidthPx, pageBoundsWidthPx - 2);
                        int actualPrintHeight = Math.Min(renderHeightPx, pageBoundsHeightPx - 2);

                        // Render ảnh
                        using (Image img = document.Render(currentPage, actualPrintWidth, actualPrintHeight, printerDpiX, printerDpiY, PdfiumViewer.PdfRenderFlags.Grayscale))
                        {
                            // --- CẤU HÌNH CHẤT LƯỢNG ---
                            e.Graphics.PageUnit = GraphicsUnit.Pixel;
                            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

                            // Vẽ tại gốc tọa độ 0,0 (Top-Left)
                            e.Graphics.DrawImage(img, 0, 0, actualPrintWidth, actualPrintHeight);
                        }

                        currentPage++;
                        e.HasMorePages = currentPage < document.PageCount;
                    };

                    pd.Print();
                }
            }
        }

        /// <summary>
        /// In PDF với độ sắc nét cao, khớp theo kích thước trang in (PageBounds) của máy in.
        /// </summary>
        public void PrintPdfPixelPerfect(string pdfFilePath, string printerName)
        {
            // 1. Mở PDF
            using (PdfiumViewer.PdfDocument document = PdfiumViewer.PdfDocument.Load(pdfFilePath))
            {
                using (System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument())
                {
                    // 2. Cấu hình Máy in
                    pd.PrinterSettings.PrinterName = printerName;

                    // QUAN TRỌNG 1: Tắt lề tự động của Windows
                    // Mặc định (true), hệ thống sẽ lùi nội dung vào trong 1 đoạn bằng lề máy in (thường là 0.25 inch).
                    // Nếu set là false, hệ thống sẽ ép sát vào mép giấy vật lý.
                    pd.OriginAtMargins = false;
                    pd.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
                    // Sử dụng Standard Print Controller để giảm thiểu việc driver can thiệp vào hình ảnh
                    pd.PrintController = new StandardPrintController();

                    int currentPage = 0;

                    pd.PrintPage += (sender, e) =>
                    {
                        float currentDpiX = e.Graphics.DpiX;
                        float currentDpiY = e.Graphics.DpiY;

                        // Tính kích thước Render (khớp chính xác theo PageBounds)
                        int targetWidth = (int)(e.PageBounds.Width / 100.0f * currentDpiX);
                        int targetHeight = (int)(e.PageBounds.Height / 100.0f * currentDpiY);

                        // Render ảnh
                        using (Image img = document.Render(currentPage, targetWidth, targetHeight, currentDpiX, currentDpiY, PdfiumViewer.PdfRenderFlags.Grayscale))
                        {
                            // --- CẤU HÌNH CHẤT LƯỢNG (BẮT BUỘC) ---
                            e.Graphics.PageUnit = GraphicsUnit.Pixel;

                            // 1. Tắt nội suy (Fix lỗi vỡ nét, khuyết chữ)
                            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;

                            // 2. Tắt khử răng cưa (Fix lỗi chữ nhòe/mờ)
                            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                            // 3. Pixel Offset Mode
                            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

                            // Vẽ tại gốc tọa độ 0,0 (Top-Left)
                            e.Graphics.DrawImage(img, new System.Drawing.Rectangle(0, 0, targetWidth, targetHeight));
                        }

                        currentPage++;
                        e.HasMorePages = currentPage < document.PageCount;
                    };

                    pd.Print();
                }
            }
        }

        public void PrintPdfDirectly(string pdfFilePath, string printerName)
        {
            try
            {
                using (var document = PdfiumViewer.PdfDocument.Load(pdfFilePath))
                {
                    // Cách này giúp giữ nguyên độ phân giải và định dạng gốc
                    using (var printDocument = document.CreatePrintDocument())
                    {
                        printDocument.PrinterSettings.PrinterName = printerName;

                        // QUAN TRỌNG: Tắt lề tự động của Windows (Non-Printable Area)
                        // Điều này giúp giữ nguyên 100% nội dung không bị che khuất bởi lề máy in
                        printDocument.OriginAtMargins = false;
                        printDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

                        // Sử dụng Standard Print Controller để giảm thiểu việc driver can thiệp vào hình ảnh
                        printDocument.PrintController = new StandardPrintController();
                        printDocument.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi in PDF: " + ex.Message);
            }
        }

        public void PrintPdfAsImage(string pdfFilePath, string printerName)
        {
            // 1. Tạo PrintDocument
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrinterSettings.PrinterName = printerName;
            pd.OriginAtMargins = false; // Fix lỗi mất lề trắng
            pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

            // 2. Xử lý sự kiện in từng trang
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((sender, e) =>
            {
                using (var document = PdfiumViewer.PdfDocument.Load(pdfFilePath))
                {
                    // Độ phân giải mong muốn (300 hoặc 600 DPI)
                    int dpi = 300;

                    // Tính kích thước trang PDF (thường là đơn vị inch: 72 PDF points/inch)
                    var pageSize = document.PageSizes[0];
                    int renderWidth = (int)(pageSize.Width * dpi / 72.0);
                    int renderHeight = (int)(pageSize.Height * dpi / 72.0);

                    // Render trang PDF thành Bitmap (Ảnh gốc, chưa scale)
                    using (var img = document.Render(0, renderWidth, renderHeight, dpi, dpi, PdfiumViewer.PdfRenderFlags.CorrectFromDpi))
                    {

                        // --- THUẬT TOÁN SCALE (FIT TO PAGE) ---
                        // Thay vì vẽ kích thước img cố định (gây lệch),
                        // ta dùng kích thước thực tế của trang in e.PageBounds.

                        // Cấu hình chất lượng cao (giống phần trước)
                        e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                        // --- BẮT ĐẦU TÍNH TOÁN SCALE ---

                        // 1. Lấy thông số trang in vật lý (Đơn vị gốc: 1/100 inch)
                        System.Drawing.Rectangle bounds = e.PageBounds;

                        // 2. Tính tỷ lệ scale dựa trên chiều rộng (Width)
                        // Công thức: Hệ số Scale = Số_Pixel_Thực_Tế_Trên_Giấy / Số_Pixel_Ảnh_Gốc
                        float scaleFactor = (float)bounds.Width / img.Width;

                        // 3. Tính ngược lại chiều cao mới dựa trên tỷ lệ đó (để giữ nguyên tỷ lệ hình)
                        int newHeight = (int)(img.Height * scaleFactor);

                        // 4. Tạo vùng chữ nhật đích (Destination)
                        // (0,0) là gốc tọa độ, bounds.Width/newHeight là kích thước khớp khổ giấy
                        System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(0, 0, bounds.Width, newHeight);

                        // 5. Vẽ ảnh đã Resize vào vùng đích
                        // Lúc này ảnh sẽ được phóng to/thu nhỏ đúng bằng trang giấy mà KHÔNG BỊ LỆCH
                        e.Graphics.DrawImage(img, destRect);
                    }
                }
            });

            try
            {
                pd.Print();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Lỗi máy in: " + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && crystalReportViewer2 != null)
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument b_src = crystalReportViewer2.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                if (b_src != null)
                {
                    crystalReportViewer2.ReportSource = null;
                    b_src.Close();
                    b_src.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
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
            this.Load += new System.EventHandler(this.BC_KT_Load);
            this.ResumeLayout(false);

        }
    }
}
