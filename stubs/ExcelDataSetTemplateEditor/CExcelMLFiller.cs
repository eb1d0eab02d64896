// Stand-in for the ExcelDataSetTemplateEditor library, which no package registry serves: the filler of
// an ExcelML (XML Spreadsheet 2003) report template with the tables of a DataSet, with the members that
// c_excelmau calls. Written from those calls; its template marks are its own:
// - a cell whose text is {table.column} (or {column}, for the first table) takes that column's value;
// - a row holding such cells is written once for each row of its table (and dropped when the table has
//   no rows); the rows below it move down, and the sheet's row count follows;
// - a cell whose text is {table.*} (or {*}) stands for every column of that table: it becomes one cell
//   {table.column} per column, in the table's order, so one plain template serves any report's table;
//   {table.#} (or {#}) likewise becomes one cell per column holding the column's name (a heading row).
// A mark that names a missing table or column puts a message in ErrorList and sets OperationFailed.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;

namespace ExcelDataSetTemplateEditor
{
    public class CExcelMLFiller
    {
        const string SS = "urn:schemas-microsoft-com:office:spreadsheet";
        static readonly Regex MARK = new Regex(@"\{(?:([^{}.]+)\.)?([^{}.]+)\}");

        readonly DataSet ds;
        public XmlDocument ExcelMLDocument { get; private set; }
        public List<string> ErrorList { get; } = new List<string>();
        public bool OperationFailed { get; private set; }

        public CExcelMLFiller(DataSet ds, string excelML)
        {
            this.ds = ds;
            ExcelMLDocument = new XmlDocument();
            try { ExcelMLDocument.LoadXml(excelML); }
            catch (Exception ex) { Loi("Mẫu không đọc được: " + ex.Message); }
            if (ds == null || ds.Tables.Count == 0) Loi("Không có số liệu");
        }

        void Loi(string b_loi) { ErrorList.Add(b_loi); OperationFailed = true; }

        public void Transform()
        {
            var ns = new XmlNamespaceManager(ExcelMLDocument.NameTable);
            ns.AddNamespace("ss", SS);
            foreach (XmlElement table in ExcelMLDocument.SelectNodes("//ss:Worksheet/ss:Table", ns))
            {
                int them = 0;
                foreach (XmlElement row in ToList(table.SelectNodes("ss:Row", ns)))
                {
                    DoiChiSo(row, them);
                    foreach (XmlElement d in ToList(row.SelectNodes("ss:Cell/ss:Data", ns))) MoCot(table, d);
                    var cells = ToList(row.SelectNodes("ss:Cell/ss:Data", ns));
                    DataTable bang = null;
                    foreach (XmlNode d in cells)
                        foreach (Match m in MARK.Matches(d.InnerText))
                        {
                            DataTable t = Bang(m.Groups[1].Success ? m.Groups[1].Value : null);
                            if (t != null && bang == null) bang = t;
                        }
                    if (bang == null) continue;
                    XmlNode truoc = row;
                    foreach (DataRow r in bang.Rows)
                    {
                        var moi = (XmlElement)row.CloneNode(true);
                        foreach (XmlElement d in moi.SelectNodes("ss:Cell/ss:Data", ns)) DienO(d, r);
                        table.InsertAfter(moi, truoc);
                        truoc = moi;
                    }
                    table.RemoveChild(row);
                    them += bang.Rows.Count - 1;
                }
                if (table.HasAttribute("ExpandedRowCount", SS))
                    table.SetAttribute("ExpandedRowCount", SS,
                        (int.Parse(table.GetAttribute("ExpandedRowCount", SS)) + them).ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>A cell {table.*} or {table.#} becomes one cell per column of the table: its mark, or its name.</summary>
        void MoCot(XmlElement table, XmlElement d)
        {
            Match m = MARK.Match(d.InnerText);
            string cot = m.Groups[2].Value;
            if (!m.Success || m.Value != d.InnerText || (cot != "*" && cot != "#")) return;
            DataTable t = Bang(m.Groups[1].Success ? m.Groups[1].Value : null);
            if (t == null) return;
            XmlNode o = d.ParentNode, truoc = o;
            foreach (DataColumn c in t.Columns)
            {
                var moi = (XmlElement)o.CloneNode(true);
                if (truoc != o) moi.RemoveAttribute("Index", SS);
                moi.SelectSingleNode("*[local-name()='Data']").InnerText =
                    cot == "#" ? c.ColumnName : "{" + (m.Groups[1].Success ? t.TableName + "." : "") + c.ColumnName + "}";
                o.ParentNode.InsertAfter(moi, truoc);
                truoc = moi;
            }
            o.ParentNode.RemoveChild(o);
            table.RemoveAttribute("ExpandedColumnCount", SS);
        }

        static void DoiChiSo(XmlElement row, int them)
        {
            if (them == 0 || !row.HasAttribute("Index", SS)) return;
            row.SetAttribute("Index", SS, (int.Parse(row.GetAttribute("Index", SS)) + them).ToString(CultureInfo.InvariantCulture));
        }

        DataTable Bang(string b_ten)
        {
            if (b_ten == null) return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (ds.Tables.Contains(b_ten)) return ds.Tables[b_ten];
            Loi("Không có bảng " + b_ten);
            return null;
        }

        void DienO(XmlElement d, DataRow r)
        {
            string b_gt = d.InnerText;
            Match m1 = MARK.Match(b_gt);
            if (!m1.Success) return;
            string b_kq = MARK.Replace(b_gt, m =>
            {
                string cot = m.Groups[2].Value;
                if (m.Groups[1].Success && m.Groups[1].Value != r.Table.TableName) return m.Value;
                if (!r.Table.Columns.Contains(cot)) { Loi("Không có cột " + cot); return ""; }
                object v = r[cot];
                return v is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : Convert.ToString(v);
            });
            d.InnerText = b_kq;
            // A cell that is a single mark of a numeric column is written as a number.
            if (m1.Value == b_gt && r.Table.Columns.Contains(m1.Groups[2].Value))
            {
                Type t = r.Table.Columns[m1.Groups[2].Value].DataType;
                bool so = t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float);
                d.SetAttribute("Type", SS, so && b_kq != "" ? "Number" : "String");
            }
        }

        static List<XmlNode> ToList(XmlNodeList l)
        {
            var kq = new List<XmlNode>();
            foreach (XmlNode n in l) kq.Add(n);
            return kq;
        }
    }
}
