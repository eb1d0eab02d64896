using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace Cthuvien
{
    /// <summary>
    /// Table work on DataTables. Values are compared as text (chuyen.OBJ_S); a column named but
    /// absent is passed over.
    /// </summary>
    public static partial class bang
    {
        // ---- finding and summing
        /// <summary>The index of the first row whose b_cot is b_gtri (as text); -1 when there is none.</summary>
        public static int Fi_TIM_ROW(DataTable b_dt, string b_cot, object b_gtri)
        {
            if (b_dt == null || !b_dt.Columns.Contains(b_cot)) return -1;
            string b_s = chuyen.OBJ_S(b_gtri);
            for (int b_i = 0; b_i < b_dt.Rows.Count; b_i++)
                if (b_dt.Rows[b_i].RowState != DataRowState.Deleted && chuyen.OBJ_S(b_dt.Rows[b_i][b_cot]) == b_s) return b_i;
            return -1;
        }

        /// <summary>The sum of column b_cot over every row (an empty or unreadable value counts 0). Also as dt.Fn_TIM_TONG("tong").</summary>
        public static double Fn_TIM_TONG(this DataTable b_dt, string b_cot)
        {
            double b_tong = 0;
            foreach (DataRow b_dr in b_dt.Rows)
                if (b_dr.RowState != DataRowState.Deleted) b_tong += chuyen.OBJ_N(b_dr[b_cot]);
            return b_tong;
        }

        /// <summary>A new table of the rows whose b_cot is b_gtri; the source is left as it is.</summary>
        public static DataTable Fdt_LOC(DataTable b_dt, string b_cot, object b_gtri)
        {
            string b_s = chuyen.OBJ_S(b_gtri);
            DataTable b_kq = b_dt.Clone();
            foreach (DataRow b_dr in b_dt.Rows)
                if (chuyen.OBJ_S(b_dr[b_cot]) == b_s) b_kq.ImportRow(b_dr);
            return b_kq;
        }

        /// <summary>A new table of the rows whose b_cot holds b_gtri, without regard to case.</summary>
        public static DataTable Fdt_LOC_LIKE(DataTable b_dt, string b_cot, object b_gtri)
        {
            string b_s = chuyen.OBJ_S(b_gtri).ToUpper();
            DataTable b_kq = b_dt.Clone();
            foreach (DataRow b_dr in b_dt.Rows)
                if (chuyen.OBJ_S(b_dr[b_cot]).ToUpper().Contains(b_s)) b_kq.ImportRow(b_dr);
            return b_kq;
        }

        // ---- columns
        private static string[] Fa_TACH(string b_ds)
        {
            List<string> a_kq = new List<string>();
            foreach (string b_s in (b_ds ?? "").Split(',')) if (b_s.Trim() != "") a_kq.Add(b_s.Trim());
            return a_kq.ToArray();
        }

        /// <summary>Drops the columns named; each name may also be a comma list ("ten_nnhan", "a,b").</summary>
        public static void P_BO_COT(ref DataTable b_dt, params string[] a_cot)
        {
            foreach (string b_ds in a_cot)
                foreach (string b_cot in Fa_TACH(b_ds))
                    if (b_dt.Columns.Contains(b_cot)) b_dt.Columns.Remove(b_cot);
        }

        /// <summary>
        /// b_kieu 1: keeps only the columns of the comma list, in the list's order; any other
        /// b_kieu drops them.
        /// </summary>
        public static void P_BO_COT(ref DataTable b_dt, string b_ds, int b_kieu)
        {
            P_BO_COT(ref b_dt, Fa_TACH(b_ds), b_kieu);
        }

        /// <summary>b_kieu 1: keeps only the columns named, in their order; any other b_kieu drops them.</summary>
        public static void P_BO_COT(ref DataTable b_dt, string[] a_cot, int b_kieu)
        {
            if (b_kieu != 1) { P_BO_COT(ref b_dt, a_cot); return; }
            List<string> a_giu = new List<string>();
            foreach (string b_cot in a_cot) if (b_dt.Columns.Contains(b_cot)) a_giu.Add(b_dt.Columns[b_cot].ColumnName.ToLower());
            for (int b_j = b_dt.Columns.Count - 1; b_j >= 0; b_j--)
                if (!a_giu.Contains(b_dt.Columns[b_j].ColumnName.ToLower())) b_dt.Columns.RemoveAt(b_j);
            int b_vt = 0;
            foreach (string b_cot in a_cot)
                if (b_dt.Columns.Contains(b_cot) && b_dt.Columns[b_cot].Ordinal >= b_vt) b_dt.Columns[b_cot].SetOrdinal(b_vt++);
        }

        /// <summary>Renames column b_cu to b_moi; passed over when b_cu is absent.</summary>
        public static void P_DOI_TENCOL(ref DataTable b_dt, string b_cu, string b_moi)
        {
            if (b_dt.Columns.Contains(b_cu)) b_dt.Columns[b_cu].ColumnName = b_moi;
        }

        /// <summary>Lower-cases every column name.</summary>
        public static void P_TENCOL_LOW(ref DataTable b_dt)
        {
            foreach (DataColumn b_c in b_dt.Columns) b_c.ColumnName = b_c.ColumnName.ToLower();
        }

        /// <summary>Swaps the places of columns b_cot1 and b_cot2 (a list shows its first column); passed over when one is absent.</summary>
        public static void P_DOI_VTRI(ref DataTable b_dt, string b_cot1, string b_cot2)
        {
            if (!b_dt.Columns.Contains(b_cot1) || !b_dt.Columns.Contains(b_cot2)) return;
            int b_vt1 = b_dt.Columns[b_cot1].Ordinal, b_vt2 = b_dt.Columns[b_cot2].Ordinal;
            if (b_vt1 == b_vt2) return;
            DataColumn b_c1 = b_dt.Columns[b_cot1], b_c2 = b_dt.Columns[b_cot2];
            if (b_vt1 < b_vt2) { b_c2.SetOrdinal(b_vt1); b_c1.SetOrdinal(b_vt2); }
            else { b_c1.SetOrdinal(b_vt2); b_c2.SetOrdinal(b_vt1); }
        }

        /// <summary>Adds the columns named that are missing, as text.</summary>
        public static void P_THEM_COL(ref DataTable b_dt, params string[] a_cot)
        {
            foreach (string b_cot in a_cot)
                if (!b_dt.Columns.Contains(b_cot)) b_dt.Columns.Add(b_cot, typeof(string));
        }

        /// <summary>Adds column b_cot holding b_gtri in every row.</summary>
        public static void P_THEM_COL(ref DataTable b_dt, string b_cot, string b_gtri)
        {
            if (!b_dt.Columns.Contains(b_cot)) b_dt.Columns.Add(b_cot, typeof(string));
            foreach (DataRow b_dr in b_dt.Rows) b_dr[b_cot] = b_gtri;
        }

        /// <summary>
        /// Adds the columns of b_dt2 to b_dt, each row of b_dt taking the values of row b_hang of
        /// b_dt2 (two records side by side on one line). A column b_dt already has is left.
        /// </summary>
        public static void P_THEM_COL(ref DataTable b_dt, DataTable b_dt2, int b_hang)
        {
            foreach (DataColumn b_c in b_dt2.Columns)
            {
                if (b_dt.Columns.Contains(b_c.ColumnName)) continue;
                b_dt.Columns.Add(b_c.ColumnName, b_c.DataType);
                if (b_hang < b_dt2.Rows.Count)
                    foreach (DataRow b_dr in b_dt.Rows) b_dr[b_c.ColumnName] = b_dt2.Rows[b_hang][b_c];
            }
        }
        public static void P_THEM_COL(ref DataTable b_dt, DataTable b_dt2) { P_THEM_COL(ref b_dt, b_dt2, 0); }

        // ---- rows
        /// <summary>Drops the rows whose b_cot is b_gtri (as text).</summary>
        public static void P_BO_HANG(ref DataTable b_dt, string b_cot, object b_gtri)
        {
            string b_s = chuyen.OBJ_S(b_gtri);
            for (int b_i = b_dt.Rows.Count - 1; b_i >= 0; b_i--)
                if (chuyen.OBJ_S(b_dt.Rows[b_i][b_cot]) == b_s) b_dt.Rows.RemoveAt(b_i);
            b_dt.AcceptChanges();
        }

        /// <summary>Drops the rows whose b_cot is empty (blank lines of an import).</summary>
        public static void P_BO_HANG(ref DataTable b_dt, string b_cot)
        {
            P_BO_HANG(ref b_dt, b_cot, "");
        }

        /// <summary>Packs the table: drops the rows whose b_cot is empty (blank lines of an import, unticked lines).</summary>
        public static void P_DON(ref DataTable b_dt, string b_cot)
        {
            for (int b_i = b_dt.Rows.Count - 1; b_i >= 0; b_i--)
                if (chuyen.OBJ_S(b_dt.Rows[b_i][b_cot]).Trim() == "") b_dt.Rows.RemoveAt(b_i);
            b_dt.AcceptChanges();
        }

        /// <summary>Inserts a row of the values (by position) at b_vtri.</summary>
        public static void P_THEM_HANG(ref DataTable b_dt, object[] a_gtri, int b_vtri)
        {
            DataRow b_dr = b_dt.NewRow();
            for (int b_j = 0; b_j < a_gtri.Length && b_j < b_dt.Columns.Count; b_j++) b_dr[b_j] = a_gtri[b_j] ?? DBNull.Value;
            if (b_vtri < 0 || b_vtri > b_dt.Rows.Count) b_vtri = b_dt.Rows.Count;
            b_dt.Rows.InsertAt(b_dr, b_vtri);
        }

        /// <summary>
        /// Adds the rows of b_dt2 at the end of b_dt, column by column of the same name; a table not
        /// yet made (null, or the session's empty table without columns) becomes a copy of b_dt2.
        /// </summary>
        public static void P_THEM_HANG(ref DataTable b_dt, DataTable b_dt2)
        {
            if (b_dt == null || b_dt.Columns.Count == 0) { b_dt = b_dt2.Copy(); return; }
            P_CHEN_HANG(ref b_dt, b_dt2, b_dt.Rows.Count);
        }

        /// <summary>Inserts the rows of b_dt2 at b_vtri of b_dt, in order, column by column of the same name.</summary>
        public static void P_CHEN_HANG(ref DataTable b_dt, DataTable b_dt2, int b_vtri)
        {
            if (b_vtri < 0 || b_vtri > b_dt.Rows.Count) b_vtri = b_dt.Rows.Count;
            foreach (DataRow b_dr2 in b_dt2.Rows)
            {
                DataRow b_dr = b_dt.NewRow();
                foreach (DataColumn b_c in b_dt2.Columns)
                    if (b_dt.Columns.Contains(b_c.ColumnName)) b_dr[b_c.ColumnName] = b_dr2[b_c];
                b_dt.Rows.InsertAt(b_dr, b_vtri++);
            }
        }

        // ---- code trees
        /// <summary>Orders a code tree: each code followed by the codes whose b_tr_ma_ct (parent) is it, by code.</summary>
        public static void P_XEP(ref DataTable b_dt, string b_tr_ma, string b_tr_ma_ct)
        {
            DataTable b_kq = b_dt.Clone();
            P_XEP_NHANH(b_dt, b_kq, b_dt.Select("", b_tr_ma), b_tr_ma, b_tr_ma_ct);
            b_dt = b_kq;
        }

        /// <summary>As P_XEP, within each group b_tr_nhom (groups by their value).</summary>
        public static void P_XEP(ref DataTable b_dt, string b_tr_nhom, string b_tr_ma, string b_tr_ma_ct)
        {
            DataTable b_kq = b_dt.Clone();
            List<string> a_nhom = new List<string>();
            foreach (DataRow b_dr in b_dt.Select("", b_tr_nhom)) { string b_n = chuyen.OBJ_S(b_dr[b_tr_nhom]); if (!a_nhom.Contains(b_n)) a_nhom.Add(b_n); }
            foreach (string b_n in a_nhom)
            {
                List<DataRow> a_dr = new List<DataRow>();
                foreach (DataRow b_dr in b_dt.Select("", b_tr_ma)) if (chuyen.OBJ_S(b_dr[b_tr_nhom]) == b_n) a_dr.Add(b_dr);
                P_XEP_NHANH(b_dt, b_kq, a_dr.ToArray(), b_tr_ma, b_tr_ma_ct);
            }
            b_dt = b_kq;
        }

        private static void P_XEP_NHANH(DataTable b_dt, DataTable b_kq, DataRow[] a_dr, string b_tr_ma, string b_tr_ma_ct)
        {
            HashSet<string> a_ma = new HashSet<string>();
            foreach (DataRow b_dr in a_dr) a_ma.Add(chuyen.OBJ_S(b_dr[b_tr_ma]));
            HashSet<DataRow> a_da = new HashSet<DataRow>();
            // Roots: no parent, or a parent that is not in the table.
            foreach (DataRow b_dr in a_dr)
            {
                string b_ct = chuyen.OBJ_S(b_dr[b_tr_ma_ct]);
                if (b_ct == "" || !a_ma.Contains(b_ct)) P_XEP_CON(b_kq, a_dr, b_dr, a_da, b_tr_ma, b_tr_ma_ct);
            }
            // Rows left over sit in a loop of parents; they go last, as they come.
            foreach (DataRow b_dr in a_dr) if (!a_da.Contains(b_dr)) { a_da.Add(b_dr); b_kq.ImportRow(b_dr); }
        }

        private static void P_XEP_CON(DataTable b_kq, DataRow[] a_dr, DataRow b_cha, HashSet<DataRow> a_da, string b_tr_ma, string b_tr_ma_ct)
        {
            if (!a_da.Add(b_cha)) return;
            b_kq.ImportRow(b_cha);
            string b_ma = chuyen.OBJ_S(b_cha[b_tr_ma]);
            foreach (DataRow b_dr in a_dr)
                if (chuyen.OBJ_S(b_dr[b_tr_ma_ct]) == b_ma && b_dr != b_cha) P_XEP_CON(b_kq, a_dr, b_dr, a_da, b_tr_ma, b_tr_ma_ct);
        }

        // ---- XML for the procedures that take a whole table
        /// <summary>
        /// The table as XML, one element per row named as the table, one child per column:
        /// &lt;DocumentElement&gt;&lt;bp&gt;&lt;so_hieu&gt;..&lt;/so_hieu&gt;&lt;/bp&gt;..&lt;/DocumentElement&gt;.
        /// An empty value is left out.
        /// </summary>
        public static string bang_xml(DataTable b_dt)
        {
            return Fs_XML(b_dt, false);
        }

        /// <summary>As bang_xml, with every column of every row written, an empty value as an empty element.</summary>
        public static string bang_xml_full(DataTable b_dt)
        {
            return Fs_XML(b_dt, true);
        }

        private static string Fs_XML(DataTable b_dt, bool b_du)
        {
            string b_bang = string.IsNullOrEmpty(b_dt.TableName) ? "Table" : b_dt.TableName;
            StringBuilder b_s = new StringBuilder();
            XmlWriterSettings b_cd = new XmlWriterSettings();
            b_cd.OmitXmlDeclaration = true;
            // Characters XML does not allow pass through here; lxml.LamSachXML takes them out.
            b_cd.CheckCharacters = false;
            using (XmlWriter b_w = XmlWriter.Create(b_s, b_cd))
            {
                b_w.WriteStartElement("DocumentElement");
                foreach (DataRow b_dr in b_dt.Rows)
                {
                    if (b_dr.RowState == DataRowState.Deleted) continue;
                    b_w.WriteStartElement(XmlConvert.EncodeLocalName(b_bang));
                    foreach (DataColumn b_c in b_dt.Columns)
                    {
                        object b_gt = b_dr[b_c];
                        if (b_gt == DBNull.Value && !b_du) continue;
                        b_w.WriteStartElement(XmlConvert.EncodeLocalName(b_c.ColumnName));
                        if (b_gt != DBNull.Value) b_w.WriteString(Fs_XML_GTRI(b_gt));
                        b_w.WriteEndElement();
                    }
                    b_w.WriteEndElement();
                }
                b_w.WriteEndElement();
            }
            return b_s.ToString();
        }

        private static string Fs_XML_GTRI(object b_gt)
        {
            if (b_gt is DateTime) return XmlConvert.ToString((DateTime)b_gt, XmlDateTimeSerializationMode.Unspecified);
            if (b_gt is double) return XmlConvert.ToString((double)b_gt);
            if (b_gt is decimal) return XmlConvert.ToString((decimal)b_gt);
            if (b_gt is float) return XmlConvert.ToString((float)b_gt);
            if (b_gt is bool) return (bool)b_gt ? "1" : "0";
            if (b_gt is byte[]) return Convert.ToBase64String((byte[])b_gt);
            return Convert.ToString(b_gt, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
