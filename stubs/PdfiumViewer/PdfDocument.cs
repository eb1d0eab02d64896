// Stand-in for PdfiumViewer (PDF opening, page rendering and printing through the pdfium engine).
// No PDF is rendered: a document knows its pages and their sizes from the file's page objects and
// media boxes; a rendered page is a blank white image of the size asked for; printing prints those.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace PdfiumViewer
{
    [Flags]
    public enum PdfRenderFlags
    {
        None = 0,
        Grayscale = 0x08,
        ForPrinting = 0x800,
        CorrectFromDpi = 0x1000
    }

    public class PdfDocument : IDisposable
    {
        private static readonly SizeF A4 = new SizeF(595, 842);

        private PdfDocument(IList<SizeF> pageSizes)
        {
            PageSizes = pageSizes;
        }

        /// <summary>Opens a PDF file. A file that is not a PDF is refused.</summary>
        public static PdfDocument Load(string path)
        {
            string text = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(path));
            if (!text.StartsWith("%PDF")) throw new IOException("The file is not a PDF document: " + path);
            // Each object holding "/Type /Page" is a page; its size is its own media box, or else the
            // one the page tree gives, or else A4. (Pages kept in compressed object streams are not seen.)
            Regex page = new Regex(@"/Type\s*/Page(?![a-zA-Z])");
            Regex pages = new Regex(@"/Type\s*/Pages(?![a-zA-Z])");
            Regex box = new Regex(@"/MediaBox\s*\[\s*([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s*\]");
            SizeF inherited = A4;
            List<string> pageObjects = new List<string>();
            foreach (string obj in Regex.Split(text, @"\bendobj\b"))
            {
                if (page.IsMatch(obj)) pageObjects.Add(obj);
                else if (pages.IsMatch(obj) && box.IsMatch(obj)) inherited = SizeOf(box.Match(obj));
            }
            List<SizeF> sizes = new List<SizeF>();
            foreach (string obj in pageObjects)
            {
                Match m = box.Match(obj);
                sizes.Add(m.Success ? SizeOf(m) : inherited);
            }
            if (sizes.Count == 0) sizes.Add(A4);
            return new PdfDocument(sizes.AsReadOnly());
        }

        private static SizeF SizeOf(Match m)
        {
            float x0 = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            float y0 = float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
            float x1 = float.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture);
            float y1 = float.Parse(m.Groups[4].Value, CultureInfo.InvariantCulture);
            return new SizeF(Math.Abs(x1 - x0), Math.Abs(y1 - y0));
        }

        public int PageCount { get { return PageSizes.Count; } }

        /// <summary>Page sizes in points (1/72 inch).</summary>
        public IList<SizeF> PageSizes { get; private set; }

        /// <summary>A blank white page image of the size asked for (no content is rendered).</summary>
        public Image Render(int page, int width, int height, float dpiX, float dpiY, PdfRenderFlags flags)
        {
            if (page < 0 || page >= PageCount) throw new ArgumentOutOfRangeException("page");
            Bitmap bmp = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            bmp.SetResolution(dpiX, dpiY);
            using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.White);
            return bmp;
        }

        /// <summary>A print document printing every page of the document, one page a sheet.</summary>
        public PrintDocument CreatePrintDocument()
        {
            PrintDocument pd = new PrintDocument();
            int current = 0;
            pd.BeginPrint += (s, e) => current = 0;
            pd.PrintPage += (s, e) =>
            {
                using (Image img = Render(current, e.PageBounds.Width, e.PageBounds.Height, 100, 100, PdfRenderFlags.ForPrinting))
                    e.Graphics.DrawImage(img, e.PageBounds);
                current++;
                e.HasMorePages = current < PageCount;
            };
            return pd;
        }

        public void Dispose() { }
    }
}
