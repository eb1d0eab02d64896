using System;
using System.Drawing.Imaging;
using System.IO;

namespace COD.snappy
{
    /// <summary>
    /// QR codes printed on the bills: qrcode_cpn gives the QR image of a bill number, as a PNG in
    /// base-64 text, the form the bill's qr_code field carries to the report.
    /// </summary>
    public class norrodor
    {
        public string qrcode_cpn(string ma_dvi, string so_hieu)
        {
            ZXing.BarcodeWriter b_viet = new ZXing.BarcodeWriter();
            b_viet.Format = ZXing.BarcodeFormat.QR_CODE;
            b_viet.Options = new ZXing.Common.EncodingOptions { Width = 200, Height = 200, Margin = 1 };
            using (System.Drawing.Bitmap b_anh = b_viet.Write(so_hieu))
            using (MemoryStream b_ms = new MemoryStream())
            {
                b_anh.Save(b_ms, ImageFormat.Png);
                return Convert.ToBase64String(b_ms.ToArray());
            }
        }
    }
}
