using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace Cthuvien
{
    /// <summary>XML text work.</summary>
    public class lxml
    {
        /// <summary>
        /// Cleans an XML text before it is sent to the database: drops the characters XML does
        /// not allow (control characters pasted in from spreadsheets), written as they are or as
        /// character references (&amp;#x1;).
        /// </summary>
        public static string LamSachXML(string b_xml)
        {
            if (string.IsNullOrEmpty(b_xml)) return b_xml;
            b_xml = Regex.Replace(b_xml, "&#(x[0-9A-Fa-f]+|[0-9]+);", m =>
            {
                string b_so = m.Groups[1].Value;
                int b_ma;
                bool b_doc = b_so[0] == 'x' ? int.TryParse(b_so.Substring(1), System.Globalization.NumberStyles.HexNumber, null, out b_ma) : int.TryParse(b_so, out b_ma);
                return b_doc && b_ma < 0x10000 && !XmlConvert.IsXmlChar((char)b_ma) ? "" : m.Value;
            });
            StringBuilder b_kq = new StringBuilder(b_xml.Length);
            for (int b_i = 0; b_i < b_xml.Length; b_i++)
            {
                char b_c = b_xml[b_i];
                if (char.IsHighSurrogate(b_c) && b_i + 1 < b_xml.Length && char.IsLowSurrogate(b_xml[b_i + 1]))
                {
                    b_kq.Append(b_c).Append(b_xml[++b_i]);
                    continue;
                }
                if (XmlConvert.IsXmlChar(b_c)) b_kq.Append(b_c);
            }
            return b_kq.ToString();
        }
    }
}
