/*
 * Static helpers for a WinForms client, in two main parts: data-access wrappers and a bill output
 * pipeline. Most wrappers get a dns from se.Fse_KTRA, open a kenh.ckenh with it, run one dbxly
 * routine and release the channel. The rest call dbsql directly, and the code-table methods add
 * parent and child checks before saving or deleting. In the pipeline, XuatVaGhepPdf and InTrucTiep
 * load a Crystal Reports template found by LayDuongDanFileRpt and fill it once per row with
 * parameters, barcode text and generated barcode and QR images, exporting each row to its own PDF
 * in a temporary folder under C:\PDF. ghep_PDF then lays those PDFs out in one output file by
 * paper kind and layout mode, using DatTrangVaoO, DatTrangVaoNuaToA4 and VeDuongCatNetDut to
 * scale, place and mark cut lines. The merged file is opened through the shell, or printed
 * silently by an executable that LayDuongDanSumatraPdf locates and InFilePdfNgam runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using ZXing;
using ZXing.QrCode;
using System.Drawing.Drawing2D;
using File = System.IO.File;
using System.Diagnostics;
using System.Threading.Tasks;

using System.Linq;

namespace Cthuvien
{
    public class lenh
    {
        /// <summary>
        /// Type.Missing, the placeholder COM interop expects for an omitted optional argument.
        /// </summary>
        Object Unknown = Type.Missing;

        /// <summary>
        /// Word interop application reference held per instance of lenh; none of the static members
        /// can reach it.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application MSdoc;

        //========================================================================
        public static Int32 Fi_KTRA(String b_bang) { Int32 t = 0; se.se_nsd v = se.Fse_KTRA(); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { t = dbxly.Fi_KTRA(kn, b_bang); } finally { kn.DONG(); } return t; }
        /// <summary>
        /// Fi_KTRA overloads share one pattern: take the dns from se.Fse_KTRA, build a kenh.ckenh
        /// with it, call MO, run the matching dbxly.Fi_KTRA and call DONG in finally, so DONG runs
        /// even when the query throws. The Int32 is returned as dbxly gives it, and P_MA_NH and
        /// P_MA_XOA treat 0 as no match. Field names carry their own operator, as in "ma=".
        /// </summary>
        public static Int32 Fi_KTRA(String b_bang, String b_truong, Object b_gtri) { Int32 t = 0; se.se_nsd v = se.Fse_KTRA(); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { t = dbxly.Fi_KTRA(kn, b_bang, b_truong, b_gtri); } finally { kn.DONG(); } return t; }
        public static Int32 Fi_KTRA(String b_bang, String[] a_truong, Object[] a_gtri) { Int32 t = 0; se.se_nsd v = se.Fse_KTRA(); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { t = dbxly.Fi_KTRA(kn, b_bang, a_truong, a_gtri); } finally { kn.DONG(); } return t; }
        /// <summary>
        /// Same MO, call, DONG pattern returning dbxly.Fb_KTRA's bool. There is no catch, so an
        /// exception from the call reaches the caller after DONG has run.
        /// </summary>
        public static bool Fb_KTRA(String b_bang, String b_truong, String b_ktra) { bool t = false; se.se_nsd v = se.Fse_KTRA(); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { t = dbxly.Fb_KTRA(kn, b_bang, b_truong, b_ktra); } finally { kn.DONG(); } return t; }
        /// <summary>
        /// Reads the KIEU column of the BP_KIEU_QL_XEM row that bang.Fi_TIM_ROW finds for b_tso in
        /// the NV column. Any exception inside is swallowed, including an index that matches no
        /// row, and the method then returns the default "K".
        /// </summary>
        public static string FQL_KTRA(string b_tso)
        {
            string t="K";
            try
            {
                System.Data.DataTable b_kieu = dbsql.Fdt_LKE("BP_KIEU_QL_XEM");
                int b_i = bang.Fi_TIM_ROW(b_kieu, "NV", b_tso);
                t = b_kieu.Rows[b_i]["KIEU"].ToString();
            }
            catch
            {
            }
            return t;
        }
        /// <summary>
        /// Runs BP_KIEU_QL_HOI with the five arguments in this order and converts the gt column of
        /// the first row with chuyen.OBJ_N. An empty result makes Rows[0] throw inside the inner
        /// catch, so the method returns 0. Errors from the query itself are not caught and reach
        /// the caller, because the outer block has only an empty finally.
        /// </summary>
        public static double FQL_HOI(string b_tso,string b_kieu,string b_bcuoc,string b_ma_vung,string b_sp)
        {
            double t =0;
            try
            {
                string[] a_tso = {b_tso,b_kieu,b_bcuoc,b_ma_vung,b_sp};
                System.Data.DataTable dt = dbsql.Fdt_LKE(a_tso,"BP_KIEU_QL_HOI");
                try
                {
                    t = chuyen.OBJ_N(dt.Rows[0]["gt"].ToString());
                }
                catch
                {
                }
            }
            finally
            {
            }
            return t;
        }
        /// <summary>
        /// String twin of FQL_HOI: the same procedure and arguments, returning gt as text without
        /// conversion, or "0" when no row comes back.
        /// </summary>
        public static string FQL_HOI_S(string b_tso,string b_kieu,string b_bcuoc,string b_ma_vung,string b_sp)
        {
            string t="0";
            try
            {
                string[] a_tso = {b_tso,b_kieu,b_bcuoc,b_ma_vung,b_sp};
                System.Data.DataTable dt = dbsql.Fdt_LKE(a_tso,"BP_KIEU_QL_HOI");
                try
                {
                    t = dt.Rows[0]["gt"].ToString();
                }
                catch
                {
                }
            }
            finally
            {
            }
            return t;
        }
        /// <summary>
        /// Returns "C" only when the first cell of CPN_MA_NSD_HOI_Q's result reads as an empty
        /// string, which includes DBNull because its ToString is "". Any other text gives "K". The
        /// block has no catch, so a result with no rows makes Rows[0] throw out of the method.
        /// </summary>
        public static string FQL_HOI_Q(string b_md,string b_nv,string b_quyen)
        {
            DataTable t = new DataTable();
            string b_q="K";
            try
            {
                string[] a_tso = {b_md,b_nv,b_quyen};
                t = dbsql.Fdt_LKE(a_tso,"CPN_MA_NSD_HOI_Q");
                if(t.Rows[0][0].ToString()=="") { b_q="C"; }
            }
            finally
            {
            }
            return b_q;
        }
        //========================================================================
        public static string FHOI_THAMSO(string b_kieu,string b_tso)
        {
            // Chooses the stored procedure by b_kieu: "bang_cuoc", "ktra_vat" and "bang_cuoc_phat"
            // each return the first cell of their own procedure's result for b_tso. The three
            // checks are separate ifs, but the values differ, so at most one runs. Any other
            // b_kieu, or a result with no rows, returns the empty string.
            string t = "";
            try
            {
                if (b_kieu == "bang_cuoc")
                {
                    System.Data.DataTable b_dt_nv = dbsql.Fdt_LKE(b_tso, "CPN_KH_BCUOC");
                    try
                    {
                        t = b_dt_nv.Rows[0][0].ToString();
                    }
                    catch
                    {
                    }
                }
                if (b_kieu == "ktra_vat")
                {
                    System.Data.DataTable b_dt_nv = dbsql.Fdt_LKE(b_tso, "CPN_KH_KTRA_VAT");
                    try
                    {
                        t = b_dt_nv.Rows[0][0].ToString();
                    }
                    catch
                    {
                    }
                }
                if (b_kieu == "bang_cuoc_phat")
                {
                    System.Data.DataTable b_dt_nv = dbsql.Fdt_LKE(b_tso, "CPN_DTAC_BCUOC");
                    try
                    {
                        t = b_dt_nv.Rows[0][0].ToString();
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
            }
            return t;
        }
        public static string FHOI_THAMSO(string b_tso)
        {
            // Single-argument form that always queries CPN_KH_BCUOC, giving the same result as
            // FHOI_THAMSO("bang_cuoc", b_tso).
            string t = "";
            try
            {
                System.Data.DataTable b_dt_nv = dbsql.Fdt_LKE(b_tso, "CPN_KH_BCUOC");
                try
                {
                    t = b_dt_nv.Rows[0][0].ToString();
                }
                catch
                {
                }
            }
            finally
            {
            }
            return t;
        }
        //========================================================================
        public static Object Fobj_TEN(String b_bang,String b_kq,String b_truong,Object b_ma)
        { Object t=null; se.se_nsd v = se.Fse_KTRA(); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { t = dbxly.Fobj_TEN(kn, b_bang, b_kq, b_truong, b_ma); } finally { kn.DONG(); } return t; }
        /// <summary>
        /// Multi-field lookup through dbxly.Fobj_LKE with kind 1, b_kq as the selected column and
        /// an empty final string, under the same MO/DONG pattern as the single-field form above.
        /// Fobj_TRA treats a null result from either form as an unregistered code.
        /// </summary>
        public static Object Fobj_TEN(String b_bang,String b_kq,String[] a_truong,Object[] a_ma)
        { Object t=null; se.se_nsd v = se.Fse_KTRA(); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { t = dbxly.Fobj_LKE(kn, b_bang, 1, b_kq, a_truong, a_ma, ""); } finally { kn.DONG(); } return t; }
        /// <summary>
        /// Throwing forms of Fobj_TEN: a null result becomes an exception whose message comes from
        /// khac.Fs_LOI("LOI_MA_CHUA_DKY"), so callers never receive null.
        /// </summary>
        public static Object Fobj_TRA(String b_bang,String b_kq,String b_truong,Object b_ma)
        { Object t=Fobj_TEN(b_bang,b_kq,b_truong,b_ma); if(t==null) throw new Exception(khac.Fs_LOI("LOI_MA_CHUA_DKY")); return t; }
        public static Object Fobj_TRA(String b_bang,String b_kq,String[] a_truong,Object[] a_ma)
        { Object t=Fobj_TEN(b_bang,b_kq,a_truong,a_ma); if(t==null) throw new Exception(khac.Fs_LOI("LOI_MA_CHUA_DKY")); return t; }
        //========================================================================
        public static DataTable Fdt_XEM(String b_nv,String b_qu,String b_lenh)
        { DataTable t=null; se.se_nsd v = se.Fse_KTRA(b_nv,b_qu); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { t = (DataTable)dbxly.Fobj_LKE(kn, 3, b_lenh); } finally { kn.DONG(); } return t; }
        /// <summary>
        /// Fdt_XEM overloads pass b_nv and b_qu to se.Fse_KTRA before opening the channel and cast
        /// dbxly.Fobj_LKE's result to DataTable. Overloads without a b_loai argument pass kind 3.
        /// b_lke is the column list and b_xep a trailing text fragment such as " order by ma",
        /// exactly as Fdt_MA_XEM builds them.
        /// </summary>
        public static DataTable Fdt_XEM(String b_nv,String b_qu,String b_bang,String b_lke,String b_xep)
        { DataTable t=null; se.se_nsd v = se.Fse_KTRA(b_nv,b_qu); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { t = (DataTable)dbxly.Fobj_LKE(kn, b_bang, 3, b_lke, b_xep); } finally { kn.DONG(); } return t; }
        public static DataTable Fdt_XEM(String b_nv,String b_qu,String b_bang,String b_lke,String b_truong,Object b_gtri,String b_xep)
        { DataTable t=null; se.se_nsd v = se.Fse_KTRA(b_nv,b_qu); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { t = (DataTable)dbxly.Fobj_LKE(kn, b_bang, 3, b_lke, b_truong, b_gtri, b_xep); } finally { kn.DONG(); } return t; }
        public static DataTable Fdt_XEM(String b_nv,String b_qu,String b_bang,String b_lke,String[] a_truong,Object[] a_gtri,String b_xep)
        { DataTable t=null; se.se_nsd v = se.Fse_KTRA(b_nv,b_qu); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { t = (DataTable)dbxly.Fobj_LKE(kn, b_bang, 3, b_lke, a_truong, a_gtri, b_xep); } finally { kn.DONG(); } return t; }
        /// <summary>
        /// Multi-table form: the caller's b_loai, the join text b_noi and the table names in a_bang
        /// go to dbxly.Fobj_LKE unchanged.
        /// </summary>
        public static DataTable Fdt_XEM(String b_nv,String b_qu,String[] a_bang,Int32 b_loai,String b_lke,String b_noi,String b_xep)
        { DataTable t=null; se.se_nsd v = se.Fse_KTRA(b_nv,b_qu); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { t = (DataTable)dbxly.Fobj_LKE(kn, a_bang, b_loai, b_lke, b_noi, b_xep); } finally { kn.DONG(); } return t; }
        /// <summary>
        /// Fdt_LKE variants join the tables in a_bang with b_noi and filter either on one field and
        /// value or on parallel arrays, where a_truong[i] pairs with a_gtri[i].
        /// </summary>
        public static DataTable Fdt_LKE(String b_nv,String b_qu,String[] a_bang,Int32 b_loai,String b_lke,String b_noi,String b_truong,Object b_gtri,String b_xep)
        { DataTable t=null; se.se_nsd v = se.Fse_KTRA(b_nv,b_qu); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { t = (DataTable)dbxly.Fobj_LKE(kn, a_bang, 3, b_lke, b_noi, b_truong, b_gtri, b_xep); } finally { kn.DONG(); } return t; }
        public static DataTable Fdt_LKE(String b_nv,String b_qu,String[] a_bang,Int32 b_loai,String b_lke,String b_noi,String[] a_truong,Object[] a_gtri,String b_xep)
        { DataTable t=null; se.se_nsd v = se.Fse_KTRA(b_nv,b_qu); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { t = (DataTable)dbxly.Fobj_LKE(kn, a_bang, b_loai, b_lke, b_noi, a_truong, a_gtri, b_xep); } finally { kn.DONG(); } return t; }
        /// <summary>
        /// Delete inside BTRAN and KTRAN: an exception from dbxly.P_XOA is caught and its full text
        /// stored in kn.loi before KTRAN is called, so it does not leave this method directly. The
        /// field name must include its operator, as P_MA_XOA passes "ma=". DONG runs in finally.
        /// </summary>
        public static void P_XOA(String b_nv,String b_qu,String b_bang,String b_truong,Object b_ma)
        { se.se_nsd v = se.Fse_KTRA(b_nv,b_qu); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { kn.BTRAN(); try { dbxly.P_XOA(kn, b_bang, b_truong, b_ma); } catch (Exception ex) { kn.loi = ex.ToString(); } kn.KTRAN(); } finally { kn.DONG(); } }
        /// <summary>
        /// Array form of P_XOA: a_truong[i] pairs with a_ma[i], and each name carries its own
        /// trailing operator.
        /// </summary>
        public static void P_XOA(String b_nv,String b_qu,String b_bang,String[] a_truong,Object[] a_ma)
        { se.se_nsd v = se.Fse_KTRA(b_nv,b_qu); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); try { kn.BTRAN(); try { dbxly.P_XOA(kn, b_bang, a_truong, a_ma); } catch (Exception ex) { kn.loi = ex.ToString(); } kn.KTRAN(); } finally { kn.DONG(); } }
        /// <summary>
        /// Replace-by-key save: the key comes from column b_truong of the first row. Rows with that
        /// key are deleted, then the whole of b_dt is inserted, both inside one BTRAN/KTRAN span so
        /// that a failure in either call is recorded in kn.loi. Example: b_truong "ma" with
        /// first-row ma "X1" deletes where ma=X1 and inserts the table. The key is read before
        /// BTRAN, so an empty b_dt throws there.
        /// </summary>
        public static void P_NH(String b_nv,String b_qu,String b_bang,String b_truong,DataTable b_dt)
        { se.se_nsd v = se.Fse_KTRA(b_nv,b_qu); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); Object b_ma=b_dt.Rows[0][b_truong]; try { kn.BTRAN(); try { dbxly.P_XOA(kn,b_bang,b_truong+"=",b_ma); dbxly.P_NH(kn,b_bang, b_dt); } catch (Exception ex) { kn.loi = ex.ToString(); } kn.KTRAN(); }finally{kn.DONG();} }
        /// <summary>
        /// Composite-key form: each name in a_truong gets "=" appended and its value from the first
        /// row. For example {"nhom","ma"} becomes the conditions nhom= and ma= with that row's
        /// values, and the same delete-then-insert follows.
        /// </summary>
        public static void P_NH(String b_nv,String b_qu,String b_bang,String[] a_truong,DataTable b_dt)
        { se.se_nsd v = se.Fse_KTRA(b_nv,b_qu); kenh.ckenh kn = new kenh.ckenh(); kn.dns = v.dns; kn.MO(); int b_sl=a_truong.Length; Object[] a_ma=new Object[b_sl]; String[] a_s=new String[b_sl]; for(int b_i=0;b_i<b_sl;b_i++) { a_ma[b_i]=b_dt.Rows[0][a_truong[b_i]]; a_s[b_i]=a_truong[b_i]+"="; } try { kn.BTRAN(); try { dbxly.P_XOA(kn,b_bang,a_s,a_ma); dbxly.P_NH(kn,b_bang, b_dt); } catch (Exception ex) { kn.loi = ex.ToString(); } kn.KTRAN(); }finally{kn.DONG();} }
        /// <summary>
        /// Reads the whole file into memory and passes type, name and bytes, in that order, to
        /// BP_FILE_BC_NH through dbsql.P_GOIHAM. Every exception is swallowed, whether from a
        /// missing file or from the call, so the caller gets no sign of failure.
        /// </summary>
        public static void  FBC_NHAP_FILE(string b_loai_bc, string b_ten_bc, string b_ten_file)
        {
            try
            {
                byte[] file = File.ReadAllBytes(b_ten_file);
                dbsql.P_GOIHAM(new object[] { b_loai_bc,b_ten_bc,file}, "BP_FILE_BC_NH");
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Returns the first cell of BP_FILE_BC_XEM's first row cast to byte[], for the report type
        /// and name given.
        /// </summary>
        public static byte[] FBC_LAY_FILE(string b_loai_bc, string b_ten_bc)
        {
            byte[] file;
            DataTable dt = new DataTable();
            try
            {
                dt = dbsql.Fdt_LKE(new object[] {b_loai_bc,b_ten_bc }, "BP_FILE_BC_XEM");
                file = (byte[])dt.Rows[0][0];
                return file;

            }
            catch (Exception)
            {
                file = (byte[])dt.Rows[0][0];
                return file;
            }
        }
        /// <summary>
        /// Reads all columns of b_bang. Sorting happens in SQL only when b_tr_ma is given without a
        /// parent column; for example ("dm", "ma", "") appends " order by ma". When b_tr_ma_ct is
        /// given, no ORDER BY is sent and bang.P_XEP orders the table in memory by code and parent.
        /// With b_tr_ma empty and no parent column, neither sort runs.
        /// </summary>
        public static DataTable Fdt_MA_XEM(String b_bang, String b_tr_ma, String b_tr_ma_ct)
        { String b_xep = b_tr_ma == "" || b_tr_ma_ct != "" ? "" : " order by " + b_tr_ma; DataTable t = Fdt_XEM("", "", b_bang, "*", b_xep); if (b_tr_ma_ct != "") bang.P_XEP(ref t, b_tr_ma, b_tr_ma_ct); return t; }
        /// <summary>
        /// Grouped form: without a parent column it sorts in SQL by group then code, as in " order
        /// by nhom,ma". Otherwise bang.P_XEP receives group, code and parent.
        /// </summary>
        public static DataTable Fdt_MA_XEM(String b_bang, String b_tr_nhom, String b_tr_ma, String b_tr_ma_ct)
        { String b_xep = b_tr_ma_ct != "" ? "" : " order by " + b_tr_nhom + "," + b_tr_ma; DataTable t = Fdt_XEM("", "", b_bang, "*", b_xep); if (b_tr_ma_ct != "") bang.P_XEP(ref t, b_tr_nhom, b_tr_ma, b_tr_ma_ct); return t; }
        /// <summary>
        /// Filtered form: the field and value pair limits the rows, and the sort choice follows the
        /// first overload.
        /// </summary>
        public static DataTable Fdt_MA_XEM(String b_bang, String b_truong, Object b_gtri, String b_tr_ma, String b_tr_ma_ct)
        { String b_xep = b_tr_ma == "" || b_tr_ma_ct != "" ? "" : " order by " + b_tr_ma; DataTable t = Fdt_XEM("", "", b_bang, "*", b_truong, b_gtri, b_xep); if (b_tr_ma_ct != "") bang.P_XEP(ref t, b_tr_ma, b_tr_ma_ct); return t; }
        /// <summary>
        /// Filtered grouped form: its SQL order uses only b_tr_ma, while the in-memory P_XEP call
        /// also receives b_tr_nhom.
        /// </summary>
        public static DataTable Fdt_MA_XEM(String b_bang, String b_truong, Object b_gtri, String b_tr_nhom, String b_tr_ma, String b_tr_ma_ct)
        { String b_xep = b_tr_ma == "" || b_tr_ma_ct != "" ? "" : " order by " + b_tr_ma; DataTable t = Fdt_XEM("", "", b_bang, "*", b_truong, b_gtri, b_xep); if (b_tr_ma_ct != "") bang.P_XEP(ref t, b_tr_nhom, b_tr_ma, b_tr_ma_ct); return t; }
        /// <summary>
        /// Saves one code row after checking its parent code. b_dt's first row supplies the values,
        /// and P_NH then replaces the row keyed on b_tr_ma.
        /// </summary>
        public static void P_MA_NH(String b_nv, String b_qu, String b_bang, String b_tr_ma, String b_tr_ma_ct, DataTable b_dt)
        {
            String b_ma = chuyen.OBJ_S(b_dt.Rows[0][b_tr_ma]);
            // An empty b_tr_ma_ct means the table has no parent column, so both checks below are
            // skipped and the row is saved directly.
            String b_ma_ct = b_tr_ma_ct != "" ? chuyen.OBJ_S(b_dt.Rows[0][b_tr_ma_ct]) : "";
            if (b_ma_ct != "")
            {
                // A code cannot be its own parent: ma "A" with parent "A" is refused with
                // LOI_MA_KHAC_MA_CT.
                if (b_ma_ct == b_ma) throw new Exception(khac.Fs_LOI("LOI_MA_KHAC_MA_CT"));
                // The parent must already exist as a code in the same table, counted by Fi_KTRA on
                // b_tr_ma, and a count of 0 raises LOI_MA_CT_CHUA_NHAP. This check opens its own
                // channel, outside the save's BTRAN span.
                if (Fi_KTRA(b_bang, b_tr_ma + "=", b_ma_ct) == 0) throw new Exception(khac.Fs_LOI("LOI_MA_CT_CHUA_NHAP"));
            }
            P_NH(b_nv, b_qu, b_bang, b_tr_ma, b_dt);
        }
        public static void P_MA_NH(String b_nv, String b_qu, String b_bang, String b_tr_nhom, String b_tr_ma, String b_tr_ma_ct, DataTable b_dt)
        {
            // Grouped form: the parent lookup and the replace key both use group plus code, so the
            // same code may exist once in each group.
            String b_nhom = chuyen.OBJ_S(b_dt.Rows[0][b_tr_nhom]), b_ma = chuyen.OBJ_S(b_dt.Rows[0][b_tr_ma]);
            String b_ma_ct = b_tr_ma_ct != "" ? chuyen.OBJ_S(b_dt.Rows[0][b_tr_ma_ct]) : "";
            if (b_ma_ct != "")
            {
                if (b_ma_ct == b_ma) throw new Exception(khac.Fs_LOI("LOI_MA_KHAC_MA_CT"));
                // The parent is looked up only within the group of the row being saved; a matching
                // code in another group does not satisfy the check.
                if (Fi_KTRA(b_bang, new String[] { b_tr_nhom + "=", b_tr_ma + "=" }, new Object[] { b_nhom, b_ma_ct }) == 0) throw new Exception(khac.Fs_LOI("LOI_MA_CT_CHUA_NHAP"));
            }
            P_NH(b_nv, b_qu, b_bang, new String[] { b_tr_nhom, b_tr_ma }, b_dt);
        }
        /// <summary>
        /// Delete is refused while any row names b_ma in its parent column; for example, deleting
        /// "A" fails if some row has ma_ct = "A". Otherwise the rows with b_tr_ma = b_ma are
        /// deleted through P_XOA.
        /// </summary>
        public static void P_MA_XOA(String b_nv, String b_qu, String b_bang, String b_tr_ma, String b_ma, String b_tr_ma_ct)
        { if (b_tr_ma_ct != "" && Fi_KTRA(b_bang, b_tr_ma_ct + "=", b_ma) != 0) throw new Exception(khac.Fs_LOI("LOI_MA_CO_MA_CD")); P_XOA(b_nv, b_qu, b_bang, b_tr_ma + "=", b_ma); }
        /// <summary>
        /// Grouped delete: both the child check and the delete are restricted to b_nhom, so
        /// children in other groups do not block it.
        /// </summary>
        public static void P_MA_XOA(String b_nv, String b_qu, String b_bang, String b_tr_nhom, String b_nhom, String b_tr_ma, String b_ma, String b_tr_ma_ct)
        { if (b_tr_ma_ct != "" && Fi_KTRA(b_bang, new String[] { b_tr_nhom + "=", b_tr_ma_ct + "=" }, new Object[] { b_nhom, b_ma }) != 0) throw new Exception(khac.Fs_LOI("LOI_MA_CO_MA_CD")); P_XOA(b_nv, b_qu, b_bang, new String[] { b_tr_nhom + "=", b_tr_ma + "=" }, new Object[] { b_nhom, b_ma }); }
        /// <summary>
        /// Starts the shell "print" verb on the file without a window and returns without waiting.
        /// Which program prints the file depends on its file association.
        /// </summary>
        public static void PrintPDF(string b_file, string b_printer)
        {
            Process p = new Process();
            p.StartInfo = new ProcessStartInfo()
            {
                CreateNoWindow = true,
                Verb = "print",
                FileName = b_file
            };
            p.Start();
        }
        //
        public static void ghep_PDF(List<string> danhSachFileLe, string fileOut, string kieuGiay = "A4", string loaiGhep = "khac")
        {
            // A null or empty list returns without creating fileOut. Entries that are blank or
            // point to missing files are dropped, and if none remain nothing is written.
            if (danhSachFileLe == null || danhSachFileLe.Count == 0) return;

            List<string> danhSachHopLe = new List<string>();
            foreach (string f in danhSachFileLe)
            {
                if (!string.IsNullOrWhiteSpace(f) && File.Exists(f))
                {
                    danhSachHopLe.Add(f);
                }
            }
            if (danhSachHopLe.Count == 0) return;

            // The output folder is created when missing. A bare file name gives an empty directory
            // and is written relative to the current directory.
            string thuMucRa = Path.GetDirectoryName(fileOut);
            if (!string.IsNullOrEmpty(thuMucRa) && !Directory.Exists(thuMucRa))
            {
                Directory.CreateDirectory(thuMucRa);
            }

            // Chuẩn hóa kieu_giay (Chấp nhận cả gạch dưới và gạch ngang)
            string kieu = (kieuGiay ?? "A4").Trim().ToUpper().Replace("_", "-");
            // Layout modes used below: "don" puts one page per sheet, "giong" repeats one bill in
            // every slot, "2_lien"/"2-lien"/"2_cap" fills two slots per bill, and anything else
            // ("khac") places different bills in sequence. Both keys are matched exactly after
            // normalising, so "a6_4_bill" becomes "A6-4-BILL".
            string loai = (loaiGhep ?? "khac").Trim().ToLower();

            // Khai báo các Rectangle tĩnh và cố định
            iTextSharp.text.Rectangle ptA4 = iTextSharp.text.PageSize.A4;
            // Page sizes are in PDF points (1 mm is about 2.835 points). Rotate swaps width and
            // height, so ptA5Ngang is landscape A5, about 595 wide by 420 high; the landscape
            // rectangles below likewise swap the portrait values.
            iTextSharp.text.Rectangle ptA5 = iTextSharp.text.PageSize.A5;
            iTextSharp.text.Rectangle ptA5Ngang = iTextSharp.text.PageSize.A5.Rotate();
            iTextSharp.text.Rectangle ptA6Doc = new iTextSharp.text.Rectangle(297.64f, 419.53f); // 105x148.5mm
            iTextSharp.text.Rectangle ptA6Ngang = new iTextSharp.text.Rectangle(419.53f, 297.64f);
            iTextSharp.text.Rectangle ptTemNhiet100 = new iTextSharp.text.Rectangle(283.46f, 425.2f); // 100x150mm
            iTextSharp.text.Rectangle ptTemNhietNgang150 = new iTextSharp.text.Rectangle(425.2f, 283.46f); // 150x100mm
            iTextSharp.text.Rectangle ptA7Doc = new iTextSharp.text.Rectangle(209.76f, 297.64f); // 74x105mm
            iTextSharp.text.Rectangle ptA7Ngang = new iTextSharp.text.Rectangle(297.64f, 209.76f);

            // Every reader opened in any branch is kept here so that the finally block can close
            // them all, even when a later file fails to open.
            List<iTextSharp.text.pdf.PdfReader> danhSachReaders = new List<iTextSharp.text.pdf.PdfReader>();

            try
            {
                // 1. Xử lý các loại giấy nhãn nhỏ hoặc chế độ 1 bill/trang trên giấy gốc
                if (kieu == "A6" || kieu == "A6-DOC" || kieu == "A6-100X150" || kieu == "A6-NHIET" || kieu == "100X150" ||
                    kieu == "A6-NGANG" || kieu == "A6-150X100" || kieu == "150X100" ||
                    kieu == "A5" || kieu == "A5-NGANG" || kieu == "A5-DOC" ||
                    kieu == "A7" || kieu == "A7-DOC" || kieu == "A7-NGANG" ||
                    (kieu == "A4" && loai == "don"))
                {
                    // Single-placement branch: every page of every input file goes on its own
                    // output sheet of pageSizeOut, scaled to fit. Plain "A4" reaches here only
                    // with mode "don". Any kieu not listed here or in the next two branches falls
                    // through to the last branch, which puts two bills on each A4 sheet.
                    iTextSharp.text.Rectangle pageSizeOut = ptA4;
                    float padding = 2.0f;
                    
                    // Each alias picks a sheet size; for example "A6-NHIET" and "100X150" both
                    // give the 100 by 150 mm label, and "A5" alone means landscape A5. Padding is
                    // 2 points in every case.
                    if (kieu == "A6" || kieu == "A6-DOC") { pageSizeOut = ptA6Doc; padding = 2.0f; }
                    else if (kieu == "A6-100X150" || kieu == "A6-NHIET" || kieu == "100X150") { pageSizeOut = ptTemNhiet100; padding = 2.0f; }
                    else if (kieu == "A6-NGANG") { pageSizeOut = ptA6Ngang; padding = 2.0f; }
                    else if (kieu == "A6-150X100" || kieu == "150X100") { pageSizeOut = ptTemNhietNgang150; padding = 2.0f; }
                    else if (kieu == "A5" || kieu == "A5-NGANG") { pageSizeOut = ptA5Ngang; padding = 2.0f; }
                    else if (kieu == "A5-DOC") { pageSizeOut = ptA5; padding = 2.0f; }
                    else if (kieu == "A7" || kieu == "A7-DOC") { pageSizeOut = ptA7Doc; padding = 2.0f; }
                    else if (kieu == "A7-NGANG") { pageSizeOut = ptA7Ngang; padding = 2.0f; }
                    else pageSizeOut = ptA4;

                    // FileMode.Create overwrites an existing fileOut. The Document has zero
                    // margins because all placement is done directly on the content layer through
                    // templates.
                    using (FileStream fs = new FileStream(fileOut, FileMode.Create, FileAccess.Write))
                    {
                        using (iTextSharp.text.Document doc = new iTextSharp.text.Document(pageSizeOut, 0f, 0f, 0f, 0f))
                        {
                            iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, fs);
                            doc.Open();
                            iTextSharp.text.pdf.PdfContentByte cb = writer.DirectContent;

                            // PdfReader page numbers start at 1, so the loop runs from 1 through
                            // NumberOfPages. NewPage before each placement gives exactly one
                            // source page per output sheet.
                            foreach (string file in danhSachHopLe)
                            {
                                iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(file);
                                danhSachReaders.Add(reader);
                                for (int i = 1; i <= reader.NumberOfPages; i++)
                                {
                                    doc.NewPage();
                                    iTextSharp.text.pdf.PdfImportedPage page = writer.GetImportedPage(reader, i);
                                    // The cell is the whole output sheet, so DatTrangVaoO scales
                                    // the source page to fit inside a 2-point border and centres
                                    // it.
                                    DatTrangVaoO(cb, page, 0f, 0f, pageSizeOut.Width, pageSizeOut.Height, padding);
                                }
                            }
                            doc.Close();
                        }
                    }
                }
                // 2. 4 bill trên một trang A4 (mỗi ô một phần tư trang)
                else if (kieu == "A6-4-BILL" || kieu == "4-BILL")
                {
                    // Quarter cells of A4: pos lists the lower-left corners in the order top-left,
                    // top-right, bottom-left, bottom-right, because PDF y grows upward from the
                    // bottom edge.
                    float cellW = ptA4.Width / 2f; // 297.64
                    float cellH = ptA4.Height / 2f; // 420.945
                    float[,] pos = new float[,] {
                        { 0f, cellH }, { cellW, cellH },
                        { 0f, 0f }, { cellW, 0f }
                    };

                    using (FileStream fs = new FileStream(fileOut, FileMode.Create, FileAccess.Write))
                    {
                        using (iTextSharp.text.Document doc = new iTextSharp.text.Document(ptA4, 0f, 0f, 0f, 0f))
                        {
                            iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, fs);
                            doc.Open();
                            iTextSharp.text.pdf.PdfContentByte cb = writer.DirectContent;

                            // giong: one sheet per input file, with page 1 of that file drawn in
                            // all four cells; later pages of the file are not used.
                            if (loai == "giong")
                            {
                                foreach (string file in danhSachHopLe)
                                {
                                    iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(file);
                                    danhSachReaders.Add(reader);
                                    doc.NewPage();
                                    iTextSharp.text.pdf.PdfImportedPage page = writer.GetImportedPage(reader, 1);
                                    for (int i = 0; i < 4; i++)
                                    {
                                        DatTrangVaoO(cb, page, pos[i, 0], pos[i, 1], cellW, cellH, 4.0f);
                                    }
                                    // Cut lines are drawn after the bills so they lie on top,
                                    // through the middle in both directions.
                                    VeDuongCatNetDut(cb, ptA4.Width, ptA4.Height, true, true);
                                }
                            }
                            else if (loai == "2_lien" || loai == "2-lien" || loai == "2_cap")
                            {
                                // 2_lien: two files per sheet, with file i filling the top two
                                // cells and file i+1 the bottom two. With 3 files, the second
                                // sheet has file 3 on top and an empty bottom half.
                                for (int i = 0; i < danhSachHopLe.Count; i += 2)
                                {
                                    doc.NewPage();
                                    iTextSharp.text.pdf.PdfReader reader0 = new iTextSharp.text.pdf.PdfReader(danhSachHopLe[i]);
                                    danhSachReaders.Add(reader0);
                                    iTextSharp.text.pdf.PdfImportedPage page0 = writer.GetImportedPage(reader0, 1);
                                    DatTrangVaoO(cb, page0, pos[0, 0], pos[0, 1], cellW, cellH, 4.0f);
                                    DatTrangVaoO(cb, page0, pos[1, 0], pos[1, 1], cellW, cellH, 4.0f);

                                    // This guard handles an odd file count, where the last sheet
                                    // gets only the upper pair.
                                    if (i + 1 < danhSachHopLe.Count)
                                    {
                                        iTextSharp.text.pdf.PdfReader reader1 = new iTextSharp.text.pdf.PdfReader(danhSachHopLe[i + 1]);
                                        danhSachReaders.Add(reader1);
                                        iTextSharp.text.pdf.PdfImportedPage page1 = writer.GetImportedPage(reader1, 1);
                                        DatTrangVaoO(cb, page1, pos[2, 0], pos[2, 1], cellW, cellH, 4.0f);
                                        DatTrangVaoO(cb, page1, pos[3, 0], pos[3, 1], cellW, cellH, 4.0f);
                                    }
                                    VeDuongCatNetDut(cb, ptA4.Width, ptA4.Height, true, true);
                                }
                            }
                            else
                            {
                                // Any other mode places up to four files per sheet in pos order; 6
                                // files give one full sheet and a second sheet with two bills in
                                // the top row.
                                for (int i = 0; i < danhSachHopLe.Count; i += 4)
                                {
                                    doc.NewPage();
                                    // j stops at 4 or at the end of the list, whichever comes
                                    // first, so a partial last group leaves the remaining cells
                                    // blank.
                                    for (int j = 0; j < 4 && (i + j) < danhSachHopLe.Count; j++)
                                    {
                                        iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(danhSachHopLe[i + j]);
                                        danhSachReaders.Add(reader);
                                        iTextSharp.text.pdf.PdfImportedPage page = writer.GetImportedPage(reader, 1);
                                        DatTrangVaoO(cb, page, pos[j, 0], pos[j, 1], cellW, cellH, 4.0f);
                                    }
                                    VeDuongCatNetDut(cb, ptA4.Width, ptA4.Height, true, true);
                                }
                            }
                            doc.Close();
                        }
                    }
                }
                else if (kieu == "A6-2-BILL-A5" || kieu == "A5-2-A6")
                {
                    // Two bills side by side on landscape A5: each cell is half the sheet width
                    // and the full height.
                    float halfW = ptA5Ngang.Width / 2f; // 297.64
                    float pageH = ptA5Ngang.Height;    // 419.53

                    using (FileStream fs = new FileStream(fileOut, FileMode.Create, FileAccess.Write))
                    {
                        using (iTextSharp.text.Document doc = new iTextSharp.text.Document(ptA5Ngang, 0f, 0f, 0f, 0f))
                        {
                            iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, fs);
                            doc.Open();
                            iTextSharp.text.pdf.PdfContentByte cb = writer.DirectContent;

                            // giong repeats page 1 of each file in the left and right halves, one
                            // sheet per file.
                            if (loai == "giong")
                            {
                                foreach (string file in danhSachHopLe)
                                {
                                    iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(file);
                                    danhSachReaders.Add(reader);
                                    doc.NewPage();
                                    iTextSharp.text.pdf.PdfImportedPage page = writer.GetImportedPage(reader, 1);
                                    DatTrangVaoO(cb, page, 0f, 0f, halfW, pageH, 4.0f);
                                    DatTrangVaoO(cb, page, halfW, 0f, halfW, pageH, 4.0f);
                                    // Only the vertical middle line is drawn, matching the left
                                    // and right split.
                                    VeDuongCatNetDut(cb, ptA5Ngang.Width, ptA5Ngang.Height, false, true);
                                }
                            }
                            else // khac
                            {
                                // Other modes put file i on the left and file i+1 on the right; an
                                // odd count leaves the right half of the last sheet empty.
                                for (int i = 0; i < danhSachHopLe.Count; i += 2)
                                {
                                    doc.NewPage();
                                    iTextSharp.text.pdf.PdfReader reader0 = new iTextSharp.text.pdf.PdfReader(danhSachHopLe[i]);
                                    danhSachReaders.Add(reader0);
                                    iTextSharp.text.pdf.PdfImportedPage page0 = writer.GetImportedPage(reader0, 1);
                                    DatTrangVaoO(cb, page0, 0f, 0f, halfW, pageH, 4.0f);

                                    if (i + 1 < danhSachHopLe.Count)
                                    {
                                        iTextSharp.text.pdf.PdfReader reader1 = new iTextSharp.text.pdf.PdfReader(danhSachHopLe[i + 1]);
                                        danhSachReaders.Add(reader1);
                                        iTextSharp.text.pdf.PdfImportedPage page1 = writer.GetImportedPage(reader1, 1);
                                        DatTrangVaoO(cb, page1, halfW, 0f, halfW, pageH, 4.0f);
                                    }
                                    VeDuongCatNetDut(cb, ptA5Ngang.Width, ptA5Ngang.Height, false, true);
                                }
                            }
                            doc.Close();
                        }
                    }
                }
                else // A4 Giống hoặc A4 Khác (2 Bill/trang dọc/ngang)
                {
                    // Each bill takes a full width half height band of 595.28 x 420.945.
                    float fullW = ptA4.Width; // 595.28
                    // Bills go in the upper and lower halves of portrait A4 through
                    // DatTrangVaoNuaToA4. That method keeps full-height pages at scale 1 and cut
                    // to their top half, and scales any other page to fit the half.
                    float halfH = ptA4.Height / 2f; // 420.945

                    using (FileStream fs = new FileStream(fileOut, FileMode.Create, FileAccess.Write))
                    {
                        using (iTextSharp.text.Document doc = new iTextSharp.text.Document(ptA4, 0f, 0f, 0f, 0f))
                        {
                            iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, fs);
                            doc.Open();
                            iTextSharp.text.pdf.PdfContentByte cb = writer.DirectContent;

                            // giong draws page 1 of each file in both halves, one sheet per file.
                            if (loai == "giong")
                            {
                                foreach (string file in danhSachHopLe)
                                {
                                    iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(file);
                                    danhSachReaders.Add(reader);
                                    doc.NewPage();
                                    iTextSharp.text.pdf.PdfImportedPage page = writer.GetImportedPage(reader, 1);
                                    // Đặt nguyên trang này vào phần nửa trên và nửa dưới
                                    DatTrangVaoNuaToA4(cb, page, true, fullW, halfH); // Trên
                                    DatTrangVaoNuaToA4(cb, page, false, fullW, halfH); // Dưới
                                    // Only a horizontal middle cut line is drawn, matching the top
                                    // and bottom split.
                                    VeDuongCatNetDut(cb, ptA4.Width, ptA4.Height, true, false);
                                }
                            }
                            else // khac
                            {
                                // Otherwise file i goes in the upper half and file i+1 in the
                                // lower half; an odd count leaves the lower half of the last sheet
                                // empty.
                                for (int i = 0; i < danhSachHopLe.Count; i += 2)
                                {
                                    doc.NewPage();
                                    iTextSharp.text.pdf.PdfReader reader0 = new iTextSharp.text.pdf.PdfReader(danhSachHopLe[i]);
                                    danhSachReaders.Add(reader0);
                                    iTextSharp.text.pdf.PdfImportedPage page0 = writer.GetImportedPage(reader0, 1);
                                    DatTrangVaoNuaToA4(cb, page0, true, fullW, halfH); // Trên

                                    if (i + 1 < danhSachHopLe.Count)
                                    {
                                        iTextSharp.text.pdf.PdfReader reader1 = new iTextSharp.text.pdf.PdfReader(danhSachHopLe[i + 1]);
                                        danhSachReaders.Add(reader1);
                                        iTextSharp.text.pdf.PdfImportedPage page1 = writer.GetImportedPage(reader1, 1);
                                        DatTrangVaoNuaToA4(cb, page1, false, fullW, halfH); // Dưới
                                    }
                                    VeDuongCatNetDut(cb, ptA4.Width, ptA4.Height, true, false);
                                }
                            }
                            doc.Close();
                        }
                    }
                }
            }
            finally
            {
                // Giải phóng tất cả PdfReader tránh khóa file
                foreach (iTextSharp.text.pdf.PdfReader r in danhSachReaders)
                {
                    // Close failures are swallowed so that one bad reader neither stops the others
                    // from closing nor replaces an exception already thrown from the try.
                    try { r.Close(); } catch { }
                }
            }
        }

        //========================================================================
        private static void DatTrangVaoO(iTextSharp.text.pdf.PdfContentByte cb, iTextSharp.text.pdf.PdfImportedPage page, float cellX, float cellY, float cellW, float cellH, float padding = 3f)
        {
            // Scales an imported page to fit a cell of cellW by cellH whose lower-left corner is
            // (cellX, cellY), keeps padding on every side and centres the result. A page with zero
            // or negative size is not drawn.
            float pW = page.Width;
            float pH = page.Height;
            if (pW <= 0f || pH <= 0f) return;

            // Each usable dimension is floored at 10 points, so padding larger than half the cell
            // still leaves a small positive area instead of a negative scale.
            float availW = Math.Max(10f, cellW - padding * 2f);
            float availH = Math.Max(10f, cellH - padding * 2f);

            // Trang dọc khổ lớn đặt vào ô nằm ngang: chỉ hiển thị nửa trên của trang
            if (pH > pW * 1.3f && cellW > cellH * 1.2f && pW >= 550f)
            {
                // Crop case: a tall page at least 550 points wide going into a cell more than 1.2
                // times wider than it is high. Only the top half, with rotH being half the page
                // height (the page is not rotated), is fitted. Example: an A4 page (about 595 by
                // 842) in landscape A5 (about 595 by 420) with padding 2 gives availW 591, availH
                // 416 and scale min(0.993, 0.988) = 0.988.
                float rotH = pH / 2f;
                float scale = Math.Min(availW / pW, availH / rotH);
                float scaledW = pW * scale;
                float scaledH = rotH * scale;

                float posX = cellX + padding + (availW - scaledW) / 2f;
                // Subtracting the scaled half height shifts the page down, so its top half sits in
                // the cell and its lower half lies below the cell's bottom edge. In the A5 example
                // posY is about 2 + 0 − 416 = −414.
                float posY = cellY + padding + (availH - scaledH) / 2f - (rotH * scale);

                cb.AddTemplate(page, scale, 0, 0, scale, posX, posY);
            }
            else
            {
                // Co giãn giữ tỉ lệ cho vừa ô và căn giữa
                float scaleX = availW / pW;
                // Uniform fit: taking the smaller ratio keeps the aspect ratio. Example: an A4
                // page in a quarter-A4 cell (about 297.5 by 421) with padding 4 gives availW
                // 289.5, availH 413 and scale 0.487. The bill then fills the width and sits about
                // 1.6 points above the bottom padding.
                float scaleY = availH / pH;
                float scale = Math.Min(scaleX, scaleY);

                float scaledW = pW * scale;
                float scaledH = pH * scale;

                float posX = cellX + padding + (availW - scaledW) / 2f;
                // The centring offsets split the spare space equally. The matrix (scale, 0, 0,
                // scale, x, y) passed to AddTemplate scales without rotating and then translates.
                float posY = cellY + padding + (availH - scaledH) / 2f;

                cb.AddTemplate(page, scale, 0, 0, scale, posX, posY);
            }
        }

        /// <summary>
        /// Places a page in the upper or lower half of an A4 sheet fullW wide. A tall page whose
        /// height is within 25 points of the full sheet (2 × halfH) is drawn unscaled and cut to
        /// its top half. Any other page is fitted into the half by DatTrangVaoO with 4-point
        /// padding.
        /// </summary>
        private static void DatTrangVaoNuaToA4(iTextSharp.text.pdf.PdfContentByte cb, iTextSharp.text.pdf.PdfImportedPage page, bool laNuaTren, float fullW, float halfH)
        {
            float pW = page.Width;
            float pH = page.Height;
            // The upper half starts at halfH because PDF y is measured from the bottom of the
            // sheet.
            float offsetY = laNuaTren ? halfH : 0f;

            // Trang dọc cao bằng cả trang A4: đặt nguyên trang, không co giãn.
            if (pH > pW * 1.3f && Math.Abs(pH - halfH * 2f) < 25f)
            {
                if (laNuaTren)
                {
                    // With no shift, the top half of the source page lands in the upper half of
                    // the sheet. The clip keeps its lower half off the lower half of the sheet.
                    cb.SaveState();
                    // The clip rectangle covers x from 0 to fullW and y from halfH up to the top.
                    // NewPath ends the path so the rectangle is not also painted, and RestoreState
                    // removes the clip before later drawing.
                    cb.Rectangle(0f, halfH, fullW, halfH);
                    cb.Clip();
                    cb.NewPath();
                    cb.AddTemplate(page, 1f, 0, 0, 1f, 0f, 0f);
                    cb.RestoreState();
                }
                else
                {
                    // Shifted down by halfH, the page's top half lands in the lower half of the
                    // sheet and its lower half falls below y 0, off the page, so no clip is needed
                    // here.
                    cb.AddTemplate(page, 1f, 0, 0, 1f, 0f, -halfH);
                }
            }
            else
            {
                // Co giãn vừa nửa trang
                DatTrangVaoO(cb, page, 0f, offsetY, fullW, halfH, 4.0f);
            }
        }

        /// <summary>
        /// Draws light grey (180, 180, 180) dashed cut lines through the middle of the sheet, 0.4
        /// points wide with 3-point dashes and gaps: horizontal when keNgangGiua is set, vertical
        /// when keDocGiua is set. Each line stops 10 points short of both edges. SaveState and
        /// RestoreState keep the colour, width and dash pattern from applying to later drawing on
        /// the same layer.
        /// </summary>
        private static void VeDuongCatNetDut(iTextSharp.text.pdf.PdfContentByte cb, float pageW, float pageH, bool keNgangGiua, bool keDocGiua)
        {
            cb.SaveState();
            cb.SetColorStroke(new iTextSharp.text.BaseColor(180, 180, 180));
            cb.SetLineWidth(0.4f);
            // Kẻ net đứt
            cb.SetLineDash(3f, 3f);

            if (keNgangGiua)
            {
                float y = pageH / 2f;
                cb.MoveTo(10f, y);
                cb.LineTo(pageW - 10f, y);
                cb.Stroke();
            }

            if (keDocGiua)
            {
                float x = pageW / 2f;
                cb.MoveTo(x, 10f);
                cb.LineTo(x, pageH - 10f);
                cb.Stroke();
            }
            cb.RestoreState();
        }

        /// <summary>
        /// Prints through the shell PrintTo verb with the quoted printer name as the argument,
        /// waits up to 20 seconds and kills the process if it is still running. All exceptions are
        /// swallowed, so a missing file association or printer fails silently.
        /// </summary>
        private static void Print(string printerName, string fileName)
        {
            try
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo
                {
                    Verb = "PrintTo",
                    WindowStyle = ProcessWindowStyle.Hidden,
                    FileName = fileName,
                    Arguments = "\"" + printerName + "\""
                };

                var process = Process.Start(processStartInfo);
                process.WaitForExit(20000); // the handler spools the file before it is ended, as InFilePdfNgam waits
                if (!process.HasExited)
                {
                    process.Kill();
                }

                process.EnableRaisingEvents = true;
                process.Close();
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Looks through the printer's paper sizes for one whose Kind reads "A5" and sets it, with
        /// landscape, on pd's default page settings. It then calls Print with pd's printer name and
        /// the file.
        /// </summary>
        public static void PrintA5(string fileName, string printerName)
        {
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.DefaultPageSettings.PrinterSettings.PrinterName = printerName;
            pd.DefaultPageSettings.Landscape = true;
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count - 1; i++)
            {
                if (pd.PrinterSettings.PaperSizes[i].Kind.ToString() == "A5")
                {
                    pd.DefaultPageSettings.PaperSize = pd.PrinterSettings.PaperSizes[i];
                    break;
                }
            }
            Print(pd.PrinterSettings.PrinterName, fileName);
        }
        /// <summary>
        /// Simple merge: page 1 of each input file becomes an image element added to the document
        /// in flow order, so placement follows the document's layout rather than one bill per
        /// sheet. b_size "A4" gives portrait A4 and "A5" landscape A5. Any other value leaves
        /// document null, so Open throws and the method returns false, as it does for any other
        /// failure.
        /// </summary>
        public static bool ghep_PDF(List<string> InFiles, string OutFile, string b_size)
        {
            bool t = true;
            try
            {
                List<iTextSharp.text.pdf.PdfReader> readers = new List<iTextSharp.text.pdf.PdfReader>();
                foreach (var infile in InFiles)
                {
                    iTextSharp.text.pdf.PdfReader pdfReader = new iTextSharp.text.pdf.PdfReader(infile);
                    readers.Add(pdfReader);
                }
                iTextSharp.text.Document document = null;

                if (b_size == "A4")
                {
                    document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 0, 0, 0, 0);
                }
                if (b_size == "A5")
                {
                    document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A5.Rotate(), 0, 0, 0, 0);
                }
                iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, new FileStream(OutFile, FileMode.Create));
                document.Open();
                foreach (iTextSharp.text.pdf.PdfReader pdfR in readers)
                {
                    // The served iTextSharp (the LGPL 4.1.6 port) has no unethicalreading flag, so a PDF
                    // that carries an owner password is refused when its pages are imported.
                    for (int i = 1; i <= pdfR.NumberOfPages; i++)
                    {
                        // Only i == 1 does any work, so each file contributes just its first page.
                        if (i == 1)
                        {
                            iTextSharp.text.pdf.PdfImportedPage page = writer.GetImportedPage(pdfR, i);
                            document.Add(iTextSharp.text.Image.GetInstance(page));
                        }
                    }
                }
                // Readers are closed only after the document is closed, because imported pages are
                // still read from them while the output is written.
                document.Close();

                foreach (iTextSharp.text.pdf.PdfReader pdfR in readers)
                {
                    pdfR.Close();
                }
            }
            catch (Exception)
            {
                t = false;
            }
            return t;
        }
        /// <summary>
        /// Instance method that prints through PrintTo. It waits for the started process to become
        /// idle, gives it 3 more seconds, then asks its main window to close and kills the process
        /// if that request is not accepted.
        /// </summary>
        private void SendToPrinter(string b_file, string b_printer)
        {
            ProcessStartInfo info = new ProcessStartInfo();
            info.Verb = "PrintTo";
            info.Arguments = "\"" + b_printer + "\"";
            info.FileName = b_file;
            info.CreateNoWindow = true;
            info.WindowStyle = ProcessWindowStyle.Hidden;

            Process p = new Process();
            p.StartInfo = info;

            p.Start();
            p.WaitForInputIdle();
            System.Threading.Thread.Sleep(3000);
            if (false == p.CloseMainWindow())
                p.Kill();
        }
        /// <summary>
        /// Opens the workbook through Excel interop with every optional argument omitted, prints
        /// the first worksheet with default settings, then releases the COM objects.
        /// </summary>
        public static void PrintExcelFile(string b_file)
        {
            Microsoft.Office.Interop.Excel.Application excelApp
                = new Microsoft.Office.Interop.Excel.Application();

            Microsoft.Office.Interop.Excel.Workbook excelWorkbook
                = excelApp.Workbooks.Open(b_file, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            Microsoft.Office.Interop.Excel.Worksheet excelWorksheet
                = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.Worksheets[1];

            excelWorksheet.PrintOut(Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            // The forced collection runs before the explicit releases so that COM references held
            // only by temporary wrappers are finalised too.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // Release order is the worksheet, then the workbook after closing it without saving,
            // then the application after Quit.
            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excelWorksheet);
            excelWorkbook.Close(false, Type.Missing, Type.Missing);
            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excelWorkbook);


            excelApp.Quit();
            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excelApp);
        }
        /// <summary>
        /// Renders b_so_hieu as a Code 128 PNG. Surrounding whitespace and asterisks are stripped
        /// and letters upper-cased, so " *ab1* " encodes as "AB1". Blank input, or input made only
        /// of asterisks, returns null. Any rendering error also returns null, and the callers then
        /// use the transparent placeholder.
        /// </summary>
        private static byte[] TaoAnhBarcodeBytes(string b_so_hieu, int barcodeW, int barcodeH)
        {
            if (string.IsNullOrWhiteSpace(b_so_hieu)) return null;
            try
            {
                string data = b_so_hieu.Trim().Trim('*').ToUpper();
                if (string.IsNullOrEmpty(data)) return null;

                // Width 0 and Height 1 let ZXing produce its minimum-size bitmap. Margin 6 sets
                // the quiet zone, and PureBarcode leaves out the human-readable text.
                var writer = new ZXing.BarcodeWriter
                {
                    Format = BarcodeFormat.CODE_128,
                    Options = new ZXing.OneD.Code128EncodingOptions
                    {
                        Width = 0,
                        Height = 1,
                        Margin = 6,
                        PureBarcode = true
                    }
                };

                using (Bitmap rawBmp = writer.Write(data))
                {
                    int scale = 4; // Tăng tỉ lệ kích thước lên 4 lần để tránh méo nét
                    // The final width is four times the raw width. The height is barcodeH when it
                    // is above 80, otherwise 100; the callers pass 55 to 80, so the height is
                    // always 100 pixels.
                    int scaledW = rawBmp.Width * scale;
                    int scaledH = (barcodeH > 80 ? barcodeH : 100);

                    using (Bitmap finalBmp = new Bitmap(scaledW, scaledH, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                    {
                        finalBmp.SetResolution(300f, 300f); // Ép cứng độ phân giải 300 DPI
                        using (Graphics g = Graphics.FromImage(finalBmp))
                        {
                            g.Clear(Color.White);
                            // Nearest-neighbour interpolation with a half-pixel offset and no
                            // smoothing copies each module as whole pixels, so the bar edges stay
                            // hard when the image is stretched.
                            g.InterpolationMode = InterpolationMode.NearestNeighbor;
                            g.PixelOffsetMode = PixelOffsetMode.Half;
                            g.SmoothingMode = SmoothingMode.None;
                            g.DrawImage(rawBmp, new Rectangle(0, 0, scaledW, scaledH));
                        }

                        using (MemoryStream ms = new MemoryStream())
                        {
                            finalBmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                            return ms.ToArray();
                        }
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Renders noiDung as a QR code PNG of the requested size, with a 1-module margin and UTF-8
        /// text encoding. Null or empty input returns null. There is no catch here, so an encoding
        /// failure reaches the caller's catch.
        /// </summary>
        public static byte[] TaoAnhQrCodeBytes(string noiDung, int width = 150, int height = 150)
        {
            if (string.IsNullOrEmpty(noiDung))
            {
                return null;
            }

            var writer = new BarcodeWriterPixelData
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions
                {
                    Height = height,
                    Width = width,
                    Margin = 1,
                    CharacterSet = "UTF-8"
                }
            };

            ZXing.Rendering.PixelData pixelData = writer.Write(noiDung);
            // The pixel buffer uses 4 bytes per pixel, the same layout as Format32bppArgb, so it
            // is copied in one block into the memory that LockBits exposes. UnlockBits in finally
            // releases that memory even if the copy throws.
            using (Bitmap bitmap = new Bitmap(pixelData.Width, pixelData.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                System.Drawing.Imaging.BitmapData bitmapData = bitmap.LockBits(new Rectangle(0, 0, pixelData.Width, pixelData.Height),
                    System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                try
                {
                    // Copy nguyên trạng mảng byte mặc định của ZXing
                    System.Runtime.InteropServices.Marshal.Copy(pixelData.Pixels, 0, bitmapData.Scan0, pixelData.Pixels.Length);
                }
                finally
                {
                    bitmap.UnlockBits(bitmapData);
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    bitmap.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Builds a 1 by 1 fully transparent PNG, used in place of a barcode or QR image that could
        /// not be made so that the image columns never receive null.
        /// </summary>
        private static byte[] TaoAnhTrongSuotBytes()
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            {
                bmp.SetPixel(0, 0, System.Drawing.Color.Transparent);
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Builds the text form of a Code 128 set B symbol: start character, trimmed data, checksum
        /// character and stop character. Blank input returns a single space. The checksum is 104
        /// (Start B) plus each character's value (code minus 32) times its 1-based position, modulo
        /// 103. For "AB": 104 + 33×1 + 34×2 = 205, and 205 mod 103 = 102.
        /// </summary>
        public static string ToCode128B(string soBill)
        {
            if (string.IsNullOrWhiteSpace(soBill)) return " ";
            soBill = soBill.Trim();

            int checksum = 104; // Start Code B = 104
            for (int i = 0; i < soBill.Length; i++)
            {
                char c = soBill[i];
                // Characters outside 32..126 count as value 0 in the checksum but stay unchanged
                // in the returned text.
                int code = (c >= 32 && c <= 126) ? (c - 32) : 0;
                checksum += code * (i + 1);
            }
            checksum %= 103;

            // Continuing the "AB" example, MaHoaKyTuCode128 maps checksum 102 to byte 202, and the
            // start (104) and stop (106) values to bytes 204 and 206.
            char checksumChar = MaHoaKyTuCode128(checksum);
            char startChar = MaHoaKyTuCode128(104);
            char stopChar = MaHoaKyTuCode128(106);

            return $"{startChar}{soBill}{checksumChar}{stopChar}";
        }


        /// <summary>
        /// Finds a report template by file name. A copy in the BC folder beside the executable
        /// wins. Otherwise the template is downloaded from a primary server, then a backup server,
        /// saved to BC under a name prefixed with the current time, and that path is returned.
        /// Returns "" when nothing is found; download errors are swallowed.
        /// </summary>
        private static string LayDuongDanFileRpt(string b_ten)
        {
            // 1. Đường dẫn cục bộ (ưu tiên nhất)
            string localFolder = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "BC");
            // BC is created on first use so that both the local check and the later save have a
            // folder.
            if (!System.IO.Directory.Exists(localFolder))
            {
                System.IO.Directory.CreateDirectory(localFolder);
            }
            string localPath = System.IO.Path.Combine(localFolder, b_ten);
            if (System.IO.File.Exists(localPath))
            {
                return localPath;
            }

            // 2. Tải từ máy chủ mẫu báo cáo
            try
            {
                string cloudUrl = "https://reports.example/" + b_ten;
                // A null stream from the primary server sends the same file name to the backup
                // server.
                System.IO.Stream fileStream = dbxly.GetStreamFromUrl(cloudUrl);
                
                // Thử máy chủ dự phòng nếu không tải được
                if (fileStream == null)
                {
                    string fallbackUrl = "https://reports2.example/" + b_ten;
                    fileStream = dbxly.GetStreamFromUrl(fallbackUrl);
                }

                if (fileStream != null)
                {
                    // Sử dụng thời gian thực để lưu tên file không bị đè lên nhau
                    string destFile = System.Windows.Forms.Application.StartupPath + "\\BC\\" + DateTime.Now.ToString("yyyyMMddmmss") + b_ten;
                    // The prefix format "yyyyMMddmmss" holds year, month, day, minutes and
                    // seconds, so two downloads get different names unless they fall on the same
                    // day, minute and second.
                    dbxly.SaveStreamToFile(destFile, fileStream);

                    // The string in se.b_bc_goc_url grows by "***" plus the saved path on every
                    // download.
                    se.b_bc_goc_url = se.b_bc_goc_url + "***" + destFile;
                    if (System.IO.File.Exists(destFile))
                    {
                        return destFile;
                    }
                }
            }
            catch
            {
            }


            return "";
        }

        /// <summary>
        /// Maps a Code 128 value to its character. Values 0..94 become characters 32..126 (value +
        /// 32). Values 95 and above become the single byte value + 100 read through code page 1252;
        /// for example 102 gives byte 202, 104 gives 204 and 106 gives 206.
        /// </summary>
        private static char MaHoaKyTuCode128(int codeValue)
        {
            if (codeValue < 95)
            {
                return (char)(codeValue + 32);
            }
            else
            {
                int targetByte = codeValue + 100;
                byte[] bytes = { (byte)targetByte };
                return System.Text.Encoding.GetEncoding(1252).GetString(bytes)[0];
            }
        }

            /// <summary>
            /// Exports every row of b_dt_bill through one Crystal Reports template to its own PDF,
            /// merges the files by the layout in kieuInLayout and opens the merged file through the
            /// shell. An empty table or a missing template shows a message and returns.
            /// </summary>
            public static void XuatVaGhepPdf(System.Data.DataTable b_dt_bill, string b_bc, string kieuInLayout)
            {
                if (b_dt_bill == null || b_dt_bill.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Không có dữ liệu đơn hàng để xuất PDF!", "Thông báo");
                    return;
                }

                // The layout is lower-cased with "-" turned into "_", so "A6-4-Bill" becomes
                // "a6_4_bill" and sets is4Bill. A null layout means "a4", which matches none of
                // the flags and ends as one bill per A4 page.
                string k = (kieuInLayout ?? "A4").Trim().ToLower().Replace("-", "_");
                bool is2BillGiong = (k == "2_bill_giong" || k == "a4_giong");
                bool is2BillKhac = (k == "2_bill_khac" || k == "a4_khac");
                bool is4Bill = (k == "a6_4_bill" || k == "4_bill_khac" || k == "4_bill");
                bool is4BillGiong = (k == "a6_4_bill_giong" || k == "4_bill_giong");
                bool isA6 = (k == "a6_doc" || k == "a6");

                // Per-run working folder named by hour, minute and second under C:\PDF. The
                // finally block deletes it, while the merged output goes to C:\PDF itself and so
                // survives that deletion.
                string currentTimeStr = System.DateTime.Now.ToString("HHmmss");
                string tempFolder = System.IO.Path.Combine(@"C:\PDF", currentTimeStr);
                if (!System.IO.Directory.Exists(tempFolder))
                {
                    System.IO.Directory.CreateDirectory(tempFolder);
                }

                // ".rpt" is added when missing, compared without case, so both "bill" and
                // "bill.RPT" are accepted.
                string b_file_rpt_name = b_bc.EndsWith(".rpt", System.StringComparison.OrdinalIgnoreCase) ? b_bc : b_bc + ".rpt";
                string b_file_rpt = LayDuongDanFileRpt(b_file_rpt_name);
                if (string.IsNullOrEmpty(b_file_rpt) || !System.IO.File.Exists(b_file_rpt))
                {
                    System.Windows.Forms.MessageBox.Show("Không tìm thấy file mẫu báo cáo (" + b_file_rpt_name + ") tại thư mục BC và trên Server!", "Lỗi thiếu file mẫu");
                    return;
                }

                // A string barcode column is added to the caller's table when absent, so that
                // every row can receive the encoded text below.
                if (!b_dt_bill.Columns.Contains("barcode"))
                {
                    b_dt_bill.Columns.Add("barcode", typeof(string));
                }

                // One ReportDocument is loaded once and reused for every row; only its data source
                // and parameters change between exports.
                List<string> danhSachFileTam = new List<string>();
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                int total = b_dt_bill.Rows.Count;

                // Modeless progress window kept on top. The work runs on the calling thread, so
                // the DoEvents calls let the window repaint between rows.
                System.Windows.Forms.Form frmProg = new System.Windows.Forms.Form
                {
                    Text = "Đang xử lý xuất PDF...",
                    Size = new System.Drawing.Size(420, 125),
                    StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen,
                    FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog,
                    ControlBox = false,
                    TopMost = true
                };
                System.Windows.Forms.Label lblProg = new System.Windows.Forms.Label
                {
                    Text = $"Đang khởi tạo mẫu báo cáo (0/{total})...",
                    Location = new System.Drawing.Point(15, 15),
                    Size = new System.Drawing.Size(375, 25),
                    Font = new System.Drawing.Font("Segoe UI", 9.5f, System.Drawing.FontStyle.Bold)
                };
                System.Windows.Forms.ProgressBar pb = new System.Windows.Forms.ProgressBar
                {
                    Location = new System.Drawing.Point(15, 45),
                    Size = new System.Drawing.Size(375, 25),
                    Minimum = 0,
                    Maximum = total,
                    Value = 0,
                    Style = System.Windows.Forms.ProgressBarStyle.Continuous
                };
                frmProg.Controls.Add(lblProg);
                frmProg.Controls.Add(pb);
                frmProg.Show();
                System.Windows.Forms.Application.DoEvents();

                    try
                    {
                        rpt.Load(b_file_rpt);

                        // Small-label layouts (a7, A6 and the four-per-sheet modes) get a smaller
                        // barcode and QR: 250×65 and 125, against 300×80 and 150 for the rest.
                        bool isNhanNho = (k == "a7" || isA6 || is4Bill || is4BillGiong);
                        int barW = isNhanNho ? 250 : 300;
                        int barH = isNhanNho ? 65 : 80;
                        int qrSize = isNhanNho ? 125 : 150;

                        // Nếu báo cáo có bảng dữ liệu, tạo sẵn ảnh trong suốt 1px để thay cho ảnh không tạo được
                        byte[] transparentBytes = rpt.Database.Tables.Count > 0 ? TaoAnhTrongSuotBytes() : null;

                        // For each row: update progress, fill the barcode text, attach the images,
                        // set the parameters and export. A row without a so_hieu column, or with
                        // DBNull there, gets an empty code, which yields barcode text " " and
                        // transparent images.
                        for (int i = 0; i < total; i++)
                        {
                            DataRow row = b_dt_bill.Rows[i];
                            string b_so_hieu = row.Table.Columns.Contains("so_hieu") && row["so_hieu"] != DBNull.Value ? row["so_hieu"].ToString().Trim().ToUpper() : "";

                            pb.Value = i + 1;
                            lblProg.Text = $"Đang xuất file: {i + 1}/{total} (Bill: {b_so_hieu})";
                            lblProg.Refresh();
                            pb.Refresh();
                            System.Windows.Forms.Application.DoEvents();

                            // Existing non-blank barcode text is kept; only missing or blank
                            // values are filled from so_hieu.
                            if (row["barcode"] == System.DBNull.Value || string.IsNullOrWhiteSpace(row["barcode"].ToString()))
                            {
                                row["barcode"] = ToCode128B(b_so_hieu);
                            }

                            // Gắn ảnh mã vạch và QR vào bảng dữ liệu của báo cáo
                            if (rpt.Database.Tables.Count > 0)
                            {
                                // The image table has one row with six byte[] columns: the barcode
                                // in the three barcode-named columns and the QR in the three
                                // QR-named ones. It is named after the report's first table and
                                // set as that table's data source for this row's export.
                                byte[] barcodeBytes = TaoAnhBarcodeBytes(b_so_hieu, barW, barH) ?? transparentBytes;
                                byte[] qrBytes = TaoAnhQrCodeBytes(b_so_hieu, qrSize, qrSize) ?? transparentBytes;

                                string tableName = rpt.Database.Tables[0].Name;
                                System.Data.DataTable dtMerge = new System.Data.DataTable(tableName);
                                dtMerge.Columns.Add("image", typeof(byte[]));
                                dtMerge.Columns.Add("image_qr", typeof(byte[]));
                                dtMerge.Columns.Add("img_barcode", typeof(byte[]));
                                dtMerge.Columns.Add("img_qrcode", typeof(byte[]));
                                dtMerge.Columns.Add("img_barcode_1", typeof(byte[]));
                                dtMerge.Columns.Add("img_qrcode_1", typeof(byte[]));

                                System.Data.DataRow imgRow = dtMerge.NewRow();
                                imgRow["image"] = barcodeBytes;
                                imgRow["image_qr"] = qrBytes;
                                imgRow["img_barcode"] = barcodeBytes;
                                imgRow["img_qrcode"] = qrBytes;
                                imgRow["img_barcode_1"] = barcodeBytes;
                                imgRow["img_qrcode_1"] = qrBytes;
                                dtMerge.Rows.Add(imgRow);

                                rpt.Database.Tables[0].SetDataSource(dtMerge);
                            }

                            // Parameters take values from matching row columns, with type defaults
                            // for missing ones, and then every "_1" parameter is reset to its
                            // default. The empty-suffix pass skips "_1" names, so the two calls
                            // never set the same parameter.
                            GanParamTheoTenVaKieu(rpt, row, "");
                            GanParamTrangChoSuffix(rpt, "_1");

                            // The file name holds the template, layout, row index and code, with
                            // characters that are invalid in file names replaced by "_". The index
                            // keeps names unique when codes repeat.
                            string safeName = $"{b_bc}_{k}_{i}_{b_so_hieu}.pdf";
                            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                            {
                                safeName = safeName.Replace(c, '_');
                            }
                            string tempPath = System.IO.Path.Combine(tempFolder, safeName);
                            // A row is merged only if its export produced a file. ExportToDisk
                            // errors are not caught per row, so one failure ends the whole run in
                            // the outer catch.
                            rpt.ExportToDisk(ExportFormatType.PortableDocFormat, tempPath);
                            if (System.IO.File.Exists(tempPath))
                            {
                                danhSachFileTam.Add(tempPath);
                            }
                        }

                        // Returning here still runs the finally block, which closes the form and
                        // deletes the temp folder.
                        if (danhSachFileTam.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Không tạo được file PDF lẻ nào!", "Cảnh báo");
                            return;
                        }

                        lblProg.Text = $"Đang ghép {danhSachFileTam.Count}/{total} file thành PDF tổng...";
                        lblProg.Refresh();
                        System.Windows.Forms.Application.DoEvents();
                        // The merged file name carries the same HHmmss stamp as the temp folder.
                        string fileMerge = System.IO.Path.Combine(@"C:\PDF", "bill_ghep_" + currentTimeStr + ".pdf");
                        string kieuGiay = "A4";
                        string loaiGhep = "khac";
                        
                        // Layout flags map to ghep_PDF arguments, and the first matching flag
                        // wins. For example, is4Bill gives "A6-4_BILL" with "khac", which ghep_PDF
                        // normalises to "A6-4-BILL". Anything unmatched becomes "A4" with "don",
                        // one bill per A4 page.
                        if (is4Bill) { kieuGiay = "A6-4_BILL"; loaiGhep = "khac"; }
                        else if (is4BillGiong) { kieuGiay = "A6-4_BILL"; loaiGhep = "giong"; }
                        else if (isA6) { kieuGiay = "A6-DOC"; loaiGhep = "don"; }
                        else if (k == "a6_ngang") { kieuGiay = "A6-NGANG"; loaiGhep = "don"; }
                        else if (k == "a5_doc") { kieuGiay = "A5-DOC"; loaiGhep = "don"; }
                        else if (k == "a5" || k == "a5_ngang") { kieuGiay = "A5-NGANG"; loaiGhep = "don"; }
                        else if (k == "a7") { kieuGiay = "A7"; loaiGhep = "don"; }
                        else if (is2BillGiong) { kieuGiay = "A4"; loaiGhep = "giong"; }
                        else if (is2BillKhac) { kieuGiay = "A4"; loaiGhep = "khac"; }
                        else { kieuGiay = "A4"; loaiGhep = "don"; }
                        
                        // ghep_PDF has no catch of its own, so its exceptions land in the catch
                        // below and are logged.
                        ghep_PDF(danhSachFileTam, fileMerge, kieuGiay, loaiGhep);
                        
                        // The progress form is closed before the viewer starts, so it does not
                        // stay on top of it. The finally block checks IsDisposed before closing
                        // again.
                        frmProg.Close();
                        if (System.IO.File.Exists(fileMerge))
                        {
                            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo
                            {
                                FileName = fileMerge,
                                UseShellExecute = true
                            };
                            System.Diagnostics.Process.Start(psi);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Không tìm thấy file để mở tại đường dẫn: " + fileMerge, "Thông báo");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Ghi log chi tiết ra file C:\PDF\loi_xuat_pdf.txt
                        string logFile = System.IO.Path.Combine(@"C:\PDF", "loi_xuat_pdf.txt");
                        // Each log entry holds the time, layout, message and stack trace. C:\PDF
                        // already exists here because the temp folder was created inside it.
                        System.IO.File.AppendAllText(logFile, $"{System.DateTime.Now:dd/MM/yyyy HH:mm:ss} - Layout: {kieuInLayout} - Lỗi: {ex.Message}\r\n{ex.StackTrace}\r\n------------------\r\n");
                        System.Windows.Forms.MessageBox.Show("Lỗi khi xuất PDF: " + ex.Message, "Thông báo lỗi");
                    }
                    finally
                    {
                        if (frmProg != null)
                        {
                            try
                            {
                                if (!frmProg.IsDisposed) frmProg.Close();
                                frmProg.Dispose();
                            }
                            catch { }
                        }
                        // The ReportDocument is closed and disposed on every path that entered the
                        // try.
                        rpt.Close();
                        rpt.Dispose();

                        // Deleting the per-run folder removes all the single-bill PDFs. A failure,
                        // such as a file still locked, is ignored.
                        try
                        {
                            if (System.IO.Directory.Exists(tempFolder))
                            {
                                System.IO.Directory.Delete(tempFolder, true);
                            }
                        }
                        catch { }
                    }
        }

    /// <summary>
    /// Same per-row export as XuatVaGhepPdf, but the merged PDF is sent silently to a printer
    /// through InFilePdfNgam instead of being opened. InFilePdfNgam matches b_printer against the
    /// installed printers; an empty or unknown name prints to the Windows default printer.
    /// </summary>
    public static void InTrucTiep(System.Data.DataTable b_dt_bill, string b_bc, string kieuInLayout, string b_printer = "")
    {
        if (b_dt_bill == null || b_dt_bill.Rows.Count == 0)
        {
            System.Windows.Forms.MessageBox.Show("Không có dữ liệu đơn hàng để in!", "Thông báo");
            return;
        }

        // Spaces also become "_", so "A4 2 Bill Giong" becomes "a4_2_bill_giong" and sets
        // is2BillGiong.
        string k = (kieuInLayout ?? "A4").Trim().ToLower().Replace("-", "_").Replace(" ", "_");
        bool is2BillGiong = (k == "2_bill_giong" || k == "a4_giong" || k == "a4_2_bill_giong");
        bool is2BillKhac = (k == "2_bill_khac" || k == "a4_khac" || k == "a4_2_bill_khac");
        bool is4Bill = (k == "a6_4_bill" || k == "4_bill_khac" || k == "4_bill" || k == "a6_4_bill_khac");
        bool is4BillGiong = (k == "a6_4_bill_giong" || k == "4_bill_giong");
        bool isA6 = (k == "a6" || k == "a6_doc" || k == "a6_don" || k == "105x148");
        bool isTemNhiet = (k == "a6_nhiet" || k == "a6_100x150" || k == "100x150" || k == "tem_a6");
        bool isA6Ngang = (k == "a6_ngang" || k == "150x100" || k == "148x105");

        // Further layouts: two copies of each bill in a quarter-A4 grid, and two bills side by
        // side on landscape A5, either different or repeated.
        bool is2LienQR = (k == "a6_4_bill_2_lien" || k == "4_bill_2_lien" || k == "a6_2_cap");
        bool is2BillA5 = (k == "a6_2_bill_a5" || k == "a6_2_bill_a5_khac" || k == "a5_2_a6_khac");
        bool is2BillA5Giong = (k == "a6_2_bill_a5_giong" || k == "a5_2_a6_giong");

        // Every A6-family layout counts as A6 printing. That selects an "_a6" template variant
        // when one exists and the middle barcode sizes.
        bool isA6In = (isA6 || isTemNhiet || isA6Ngang || is4Bill || is4BillGiong || is2LienQR || is2BillA5 || is2BillA5Giong);

        string b_file_rpt_name = b_bc.EndsWith(".rpt", System.StringComparison.OrdinalIgnoreCase) ? b_bc : b_bc + ".rpt";
        
        // When printing A6 and the name lacks "_a6", a local BC file with "_a6" before the
        // extension is preferred; "bill.rpt" becomes "bill_a6.rpt" if that file exists beside the
        // executable. Only the local folder is checked for the variant.
        if (isA6In && !b_file_rpt_name.ToLower().Contains("_a6"))
        {
            string a6Alt = System.IO.Path.GetFileNameWithoutExtension(b_file_rpt_name) + "_a6.rpt";
            string pathA6Local = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "BC", a6Alt);
            if (System.IO.File.Exists(pathA6Local))
            {
                b_file_rpt_name = a6Alt;
            }
        }

        string b_file_rpt = LayDuongDanFileRpt(b_file_rpt_name);
        if (string.IsNullOrEmpty(b_file_rpt) || !System.IO.File.Exists(b_file_rpt))
        {
            System.Windows.Forms.MessageBox.Show("Không tìm thấy file mẫu báo cáo (" + b_file_rpt_name + ") tại thư mục BC và trên Server!", "Lỗi thiếu file mẫu");
            return;
        }

        if (!b_dt_bill.Columns.Contains("barcode"))
        {
            b_dt_bill.Columns.Add("barcode", typeof(string));
        }

        // Unlike the export path, the temp folder is created only inside the try, after the
        // template has loaded. tempFolder stays "" until then, so finally knows whether there is a
        // folder to delete.
        CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        int total = b_dt_bill.Rows.Count;

        System.Windows.Forms.Form frmProg = new System.Windows.Forms.Form
        {
            Text = "Đang in trực tiếp...",
            Size = new System.Drawing.Size(420, 125),
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen,
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog,
            ControlBox = false,
            TopMost = true
        };
        System.Windows.Forms.Label lblProg = new System.Windows.Forms.Label
        {
            Text = $"Đang khởi tạo lệnh in (0/{total})...",
            Location = new System.Drawing.Point(15, 15),
            Size = new System.Drawing.Size(375, 25),
            Font = new System.Drawing.Font("Segoe UI", 9.5f, System.Drawing.FontStyle.Bold)
        };
        System.Windows.Forms.ProgressBar pb = new System.Windows.Forms.ProgressBar
        {
            Location = new System.Drawing.Point(15, 45),
            Size = new System.Drawing.Size(375, 25),
            Minimum = 0,
            Maximum = total,
            Value = 0,
            Style = System.Windows.Forms.ProgressBarStyle.Continuous
        };
        frmProg.Controls.Add(lblProg);
        frmProg.Controls.Add(pb);
        frmProg.Show();
        System.Windows.Forms.Application.DoEvents();

        string tempFolder = "";
        try
        {
            rpt.Load(b_file_rpt);

            // Sizes by layout: a7 gets 220×55 with QR 110, the A6 family 280×70 with 135, and the
            // others 320×80 with 150.
            int barW = (k == "a7" ? 220 : (isA6In ? 280 : 320));
            int barH = (k == "a7" ? 55 : (isA6In ? 70 : 80));
            int qrSize = (k == "a7" ? 110 : (isA6In ? 135 : 150));

            byte[] transparentBytes = rpt.Database.Tables.Count > 0 ? TaoAnhTrongSuotBytes() : null;

            // The millisecond stamp (HHmmss_fff) keeps the temp folder and the merged file name
            // distinct between runs started within the same second.
            string runTimeStamp = System.DateTime.Now.ToString("HHmmss_fff");
            tempFolder = System.IO.Path.Combine(@"C:\PDF", "Temp_" + runTimeStamp);
            if (!System.IO.Directory.Exists(tempFolder)) System.IO.Directory.CreateDirectory(tempFolder);

            List<string> danhSachFileTam = new List<string>();

            for (int i = 0; i < total; i++)
            {
                DataRow row = b_dt_bill.Rows[i];
                string b_so_hieu = row.Table.Columns.Contains("so_hieu") && row["so_hieu"] != DBNull.Value ? row["so_hieu"].ToString().Trim().ToUpper() : "";

                int currentProgress = i + 1;
                pb.Value = currentProgress;
                lblProg.Text = $"Đang chuẩn bị trang in: {currentProgress}/{total} (Bill: {b_so_hieu})";
                lblProg.Refresh();
                pb.Refresh();
                System.Windows.Forms.Application.DoEvents();
                
                // As in the export path, only a missing or blank barcode value is filled from
                // so_hieu.
                if (row["barcode"] == System.DBNull.Value || string.IsNullOrWhiteSpace(row["barcode"].ToString()))
                {
                    row["barcode"] = ToCode128B(b_so_hieu);
                }

                // Gắn ảnh mã vạch và QR vào bảng dữ liệu của báo cáo
                if (rpt.Database.Tables.Count > 0)
                {
                    // Image handling matches XuatVaGhepPdf: a six-column table named after the
                    // report's first table holds the barcode and QR bytes, with transparent
                    // fallbacks.
                    byte[] barcodeBytes = TaoAnhBarcodeBytes(b_so_hieu, barW, barH) ?? transparentBytes;
                    byte[] qrBytes = TaoAnhQrCodeBytes(b_so_hieu, qrSize, qrSize) ?? transparentBytes;

                    string tableName = rpt.Database.Tables[0].Name;
                    System.Data.DataTable dtMerge = new System.Data.DataTable(tableName);
                    dtMerge.Columns.Add("image", typeof(byte[]));
                    dtMerge.Columns.Add("image_qr", typeof(byte[]));
                    dtMerge.Columns.Add("img_barcode", typeof(byte[]));
                    dtMerge.Columns.Add("img_qrcode", typeof(byte[]));
                    dtMerge.Columns.Add("img_barcode_1", typeof(byte[]));
                    dtMerge.Columns.Add("img_qrcode_1", typeof(byte[]));

                    System.Data.DataRow imgRow = dtMerge.NewRow();
                    imgRow["image"] = barcodeBytes;
                    imgRow["image_qr"] = qrBytes;
                    imgRow["img_barcode"] = barcodeBytes;
                    imgRow["img_qrcode"] = qrBytes;
                    imgRow["img_barcode_1"] = barcodeBytes;
                    imgRow["img_qrcode_1"] = qrBytes;
                    dtMerge.Rows.Add(imgRow);

                    rpt.Database.Tables[0].SetDataSource(dtMerge);
                }

                GanParamTheoTenVaKieu(rpt, row, "");
                GanParamTrangChoSuffix(rpt, "_1");

                // Temp files only need distinct names within this run's folder, so the row index
                // alone names them.
                string tempPath = System.IO.Path.Combine(tempFolder, $"p_{i}.pdf");
                rpt.ExportToDisk(ExportFormatType.PortableDocFormat, tempPath);
                if (System.IO.File.Exists(tempPath)) danhSachFileTam.Add(tempPath);
            }

            // When no file was exported, nothing is merged or printed and no message is shown.
            if (danhSachFileTam.Count > 0)
            {
                lblProg.Text = $"Đang dàn trang A6 và gửi tới máy in...";
                lblProg.Refresh();
                System.Windows.Forms.Application.DoEvents();
                // The merged PDF lives in C:\PDF, outside the temp folder that finally deletes,
                // because InFilePdfNgam deletes it a few seconds after printing.
                string mergedPdf = System.IO.Path.Combine(@"C:\PDF", "bill_in_" + runTimeStamp + ".pdf");
                string kieuGiay = "A4";
                string loaiGhep = "don";

                // Order matters: the A6, thermal label and A6 landscape flags are tested before
                // the grid layouts. "A6-100x150" reaches ghep_PDF upper-cased as "A6-100X150".
                // Unmatched layouts keep "A4" with "don", one bill per A4 page.
                if (isA6) { kieuGiay = "A6-DOC"; loaiGhep = "don"; }
                else if (isTemNhiet) { kieuGiay = "A6-100x150"; loaiGhep = "don"; }
                else if (isA6Ngang) { kieuGiay = "A6-NGANG"; loaiGhep = "don"; }
                else if (is4Bill) { kieuGiay = "A6-4_BILL"; loaiGhep = "khac"; }
                else if (is4BillGiong) { kieuGiay = "A6-4_BILL"; loaiGhep = "giong"; }
                else if (is2LienQR) { kieuGiay = "A6-4_BILL"; loaiGhep = "2_lien"; }
                else if (is2BillA5) { kieuGiay = "A6-2_BILL_A5"; loaiGhep = "khac"; }
                else if (is2BillA5Giong) { kieuGiay = "A6-2_BILL_A5"; loaiGhep = "giong"; }
                else if (k == "a5_doc") { kieuGiay = "A5-DOC"; loaiGhep = "don"; }
                else if (k == "a5" || k == "a5_ngang") { kieuGiay = "A5-NGANG"; loaiGhep = "don"; }
                else if (k == "a7") { kieuGiay = "A7"; loaiGhep = "don"; }
                else if (is2BillGiong) { kieuGiay = "A4"; loaiGhep = "giong"; }
                else if (is2BillKhac) { kieuGiay = "A4"; loaiGhep = "khac"; }

                ghep_PDF(danhSachFileTam, mergedPdf, kieuGiay, loaiGhep);
                
                frmProg.Close();
                if (System.IO.File.Exists(mergedPdf))
                {
                    InFilePdfNgam(mergedPdf, b_printer);
                }
            }
        }
        catch (System.Exception ex)
        {
            // The inner try lets the message box appear even if writing the log fails. C:\PDF is
            // created here because the failure may come before any folder was made.
            try
            {
                string folder = @"C:\PDF";
                if (!System.IO.Directory.Exists(folder)) System.IO.Directory.CreateDirectory(folder);
                string logFile = System.IO.Path.Combine(folder, "loi_in_truc_tiep.txt");
                System.IO.File.AppendAllText(logFile, $"{System.DateTime.Now:dd/MM/yyyy HH:mm:ss} - Layout: {kieuInLayout} - Lỗi: {ex.Message}\r\n{ex.StackTrace}\r\n------------------\r\n");
            }
            catch { }
            System.Windows.Forms.MessageBox.Show("Lỗi khi in trực tiếp: " + ex.Message, "Thông báo lỗi");
        }
        finally
        {
            if (frmProg != null)
            {
                try
                {
                    if (!frmProg.IsDisposed) frmProg.Close();
                    frmProg.Dispose();
                }
                catch { }
            }
            try
            {
                rpt.Close();
                rpt.Dispose();
            }
            catch { }
            // Only a folder this run created is removed; the merged file is left for the delayed
            // cleanup in InFilePdfNgam.
            if (!string.IsNullOrEmpty(tempFolder) && System.IO.Directory.Exists(tempFolder))
            {
                try { System.IO.Directory.Delete(tempFolder, true); } catch { }
            }
        }
    }

    /// <summary>
    /// Locates the print executable and returns its path under C:\PDF, or "" when every source
    /// fails. A file counts only if it is larger than 100,000 bytes. Sources are tried in order:
    /// C:\PDF itself, then the startup folder, its BC subfolder and up to three parent folders,
    /// with a found copy copied into C:\PDF, then embedded resources of the loaded assemblies.
    /// </summary>
    private static string LayDuongDanSumatraPdf()
    {
        try
        {
            string folder = @"C:\PDF";
            if (!System.IO.Directory.Exists(folder))
            {
                System.IO.Directory.CreateDirectory(folder);
            }

            string exePath = System.IO.Path.Combine(folder, "SumatraPDF.exe");
            // A file of 100,000 bytes or less is treated as missing, and any later source
            // overwrites it.
            if (System.IO.File.Exists(exePath) && new System.IO.FileInfo(exePath).Length > 100000)
            {
                return exePath;
            }

            // Thử copy từ vị trí khởi chạy, thư mục BC hoặc các thư mục cha
            string[] paths = {
                System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "SumatraPDF.exe"),
                System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "BC", "SumatraPDF.exe"),
                System.IO.Path.GetFullPath(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"..\SumatraPDF.exe")),
                System.IO.Path.GetFullPath(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"..\..\SumatraPDF.exe")),
                System.IO.Path.GetFullPath(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"..\..\..\SumatraPDF.exe"))
            };
            // The first qualifying candidate is copied over exePath, replacing any smaller file
            // already there.
            foreach (string p in paths)
            {
                if (System.IO.File.Exists(p) && new System.IO.FileInfo(p).Length > 100000)
                {
                    System.IO.File.Copy(p, exePath, true);
                    return exePath;
                }
            }

            // Lấy từ tài nguyên nhúng trong các assembly đã nạp
            foreach (var asm in System.AppDomain.CurrentDomain.GetAssemblies())
            {
                // Dynamic assemblies are skipped, and so is any assembly that throws while listing
                // its resource names.
                if (asm.IsDynamic) continue;
                string[] resources;
                try { resources = asm.GetManifestResourceNames(); } catch { continue; }
                foreach (string res in resources)
                {
                    // A raw resource whose name contains the executable's name is streamed
                    // straight to exePath when it is large enough.
                    if (res.IndexOf("SumatraPDF", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        using (System.IO.Stream stream = asm.GetManifestResourceStream(res))
                        {
                            if (stream != null && stream.Length > 100000)
                            {
                                using (System.IO.FileStream fs = new System.IO.FileStream(exePath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                                {
                                    stream.CopyTo(fs);
                                }
                                return exePath;
                            }
                        }
                    }
                    // Compiled .resources containers are opened with ResourceReader and searched
                    // for an entry whose key contains the same name and whose value is a byte
                    // array over the size limit.
                    if (res.EndsWith(".resources", StringComparison.OrdinalIgnoreCase))
                    {
                        try
                        {
                            using (System.IO.Stream s = asm.GetManifestResourceStream(res))
                            {
                                // continue inside the using moves on to the next resource name;
                                // disposing a null stream is harmless.
                                if (s == null) continue;
                                using (System.Resources.ResourceReader reader = new System.Resources.ResourceReader(s))
                                {
                                    System.Collections.IDictionaryEnumerator d = reader.GetEnumerator();
                                    while (d.MoveNext())
                                    {
                                        string key = d.Key?.ToString() ?? "";
                                        if (key.IndexOf("Sumatra", StringComparison.OrdinalIgnoreCase) >= 0)
                                        {
                                            byte[] bytes = d.Value as byte[];
                                            if (bytes != null && bytes.Length > 100000)
                                            {
                                                System.IO.File.WriteAllBytes(exePath, bytes);
                                                return exePath;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
        }
        catch
        {
        }
        return "";
    }

    /// <summary>
    /// Prints a PDF silently with the located executable and schedules deletion of the file.
    /// Without the executable it shows a configuration warning and leaves the PDF in place.
    /// </summary>
    private static void InFilePdfNgam(string pdfFilePath, string printerName = "")
    {
        string exePath = LayDuongDanSumatraPdf();
        if (string.IsNullOrEmpty(exePath) || !System.IO.File.Exists(exePath))
        {
            System.Windows.Forms.MessageBox.Show("Không tìm thấy SumatraPDF.exe!\n" +
                "Hãy nhấp chuột phải vào file SumatraPDF.exe trong Solution Explorer -> chọn Properties -> đổi Build Action thành 'Embedded Resource' rồi Rebuild lại.",
                "Cảnh báo cấu hình in", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            return;
        }

        try
        {
            string args;
            bool printerFound = false;

            // The requested name is compared, trimmed and without case, against the installed
            // printers; on a match, the installed spelling replaces it in the arguments.
            if (!string.IsNullOrWhiteSpace(printerName))
            {
                // Tìm chính xác tên máy in từ danh sách hệ thống
                foreach (string pName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    if (string.Equals(pName.Trim(), printerName.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        printerName = pName;
                        printerFound = true;
                        break;
                    }
                }
            }

            // The arguments give a named printer or the default printer, fit scaling, silent mode
            // and the quoted file path.
            if (printerFound)
            {
                // In thẳng đến máy in đã chọn, tự co giãn vừa khổ giấy (fit), không bật hộp thoại
                args = $"-print-to \"{printerName}\" -print-settings \"fit\" -silent \"{pdfFilePath}\"";
            }
            else
            {
                // Không nhận diện được tên máy in: in ngầm theo máy in mặc định của Windows, tự co giãn
                args = $"-print-to-default -print-settings \"fit\" -silent \"{pdfFilePath}\"";
            }

            // UseShellExecute false starts the executable directly, so CreateNoWindow applies and
            // Arguments reach it unchanged.
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo
            {
                FileName = exePath,
                Arguments = args,
                CreateNoWindow = true,
                WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden,
                UseShellExecute = false
            };

            // Waits at most 20 seconds; a longer job is left running while the method continues.
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi))
            {
                // Đợi gửi lệnh in xong rồi mới xóa file
                if (p != null)
                {
                    p.WaitForExit(20000);
                }
            }

            // Dọn dẹp file PDF tạm sau 5s
            Task.Run(async () =>
            {
                // Deletion runs on a thread-pool task 5 seconds later, without blocking the UI. If
                // the file is still in use, Delete throws, the error is ignored and the PDF stays
                // on disk.
                await Task.Delay(5000);
                try
                {
                    if (System.IO.File.Exists(pdfFilePath)) System.IO.File.Delete(pdfFilePath);
                }
                catch { }
            });
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show("Lỗi khi gửi lệnh in tới máy in: " + ex.Message, "Lỗi máy in");
        }
    }

    /// <summary>
    /// Trả về template của trang đầu tiên. Trang dọc khổ lớn chỉ giữ phần trên cao bằng nửa trang A4.
    /// </summary>
    private static iTextSharp.text.pdf.PdfTemplate LayTemplateMotPhieu(iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.pdf.PdfReader reader, out float wGoc, out float hGoc)
    {
        // Both sizes are zeroed first because out parameters must be set on every path, including
        // the null return for a missing reader or an empty document.
        wGoc = 0f;
        hGoc = 0f;
        // The served iTextSharp (the LGPL 4.1.6 port) has no unethicalreading flag, so a PDF that
        // carries an owner password is refused when its pages are imported.
        if (reader == null || reader.NumberOfPages < 1) return null;

        // The size is read with rotation applied, so a page carrying a rotation is measured as
        // displayed.
        iTextSharp.text.Rectangle rect = reader.GetPageSizeWithRotation(1);
        float nguon_w = rect.Width;
        float nguon_h = rect.Height;

        iTextSharp.text.pdf.PdfImportedPage page = writer.GetImportedPage(reader, 1);
        iTextSharp.text.pdf.PdfContentByte cb = writer.DirectContent;

        // Chỉ cắt khi trang là trang dọc khổ lớn.
        if (nguon_h > 700f && nguon_w > 500f && nguon_h > nguon_w)
        {
            // The crop target is A4 width by half A4 height (about 595 by 421), drawn into a new
            // template rather than the imported page.
            float out_w = iTextSharp.text.PageSize.A4.Width;
            float out_h = iTextSharp.text.PageSize.A4.Height / 2f;
            iTextSharp.text.pdf.PdfTemplate part = cb.CreateTemplate(out_w, out_h);
            // The horizontal scale maps the source width to A4 width and snaps to exactly 1 when
            // within 5%; Letter (612 wide) gives 0.972, which snaps to 1. The vertical scale stays
            // 1.
            float scale_x = out_w / nguon_w;
            if (Math.Abs(scale_x - 1f) < 0.05f) scale_x = 1f;
            // Dịch trang xuống để phần trên của trang nằm trong khung
            part.AddTemplate(page, scale_x, 0, 0, 1f, 0f, -(nguon_h - out_h));
            // Callers size the placement from these outputs, so the cropped template reports A4
            // width and half height. For an A4 source the shift above is about −421 points; for
            // Letter (792 high) it is about −371.
            wGoc = out_w;
            hGoc = out_h;
            return part;
        }

        // Pages that are not both tall and large, such as an A6 bill, are returned whole with
        // their own size.
        wGoc = nguon_w;
        hGoc = nguon_h;
        return page;
    }

    /// <summary>
    /// Dán một phiếu lên nửa trên hoặc nửa dưới của trang A4 mà vẫn giữ nguyên tỉ lệ (không méo).
    /// </summary>
    private static void DanMotBillVaoNuaTrangA4(iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.pdf.PdfReader reader, bool laNuaTren)
    {
        // A null template means there is no page to place, and the half stays empty.
        iTextSharp.text.pdf.PdfTemplate mau = LayTemplateMotPhieu(writer, reader, out float w_goc, out float h_goc);
        if (mau == null) return;

        float a4_w = iTextSharp.text.PageSize.A4.Width;
        float nua_cao = iTextSharp.text.PageSize.A4.Height / 2f;
        float y_bat_dau = laNuaTren ? nua_cao : 0f;

        // A uniform scale fits the bill to the full A4 width and half its height, and the bill is
        // centred in that half. A cropped A4 bill (595 by 421) gets scale 1 and offsets 0, landing
        // exactly on the half.
        float scale = Math.Min(a4_w / w_goc, nua_cao / h_goc);
        float w_new = w_goc * scale;
        float h_new = h_goc * scale;
        float x_offset = (a4_w - w_new) / 2f;
        float y_offset = y_bat_dau + (nua_cao - h_new) / 2f;
        writer.DirectContent.AddTemplate(mau, scale, 0, 0, scale, x_offset, y_offset);
    }

    /// <summary>
    /// Dán một bill vào đúng 1 ô (1/4 trang A4).
    /// Phiếu được co giãn giữ tỉ lệ cho vừa ô.
    /// </summary>
    private static void DanMotBillA6VaoGocTuA4(iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.pdf.PdfReader reader, int viTriGoc)
    {
        // viTriGoc selects a quarter cell from 0 to 3: even numbers go left and odd numbers right,
        // while 0 and 1 are on top and 2 and 3 at the bottom.
        iTextSharp.text.pdf.PdfTemplate mau = LayTemplateMotPhieu(writer, reader, out float w_goc, out float h_goc);
        if (mau == null) return;

        float a6_w = iTextSharp.text.PageSize.A4.Width / 2f;
        float a6_h = iTextSharp.text.PageSize.A4.Height / 2f;
        float x_offset = (viTriGoc % 2 == 0) ? 0f : a6_w;
        float y_offset = (viTriGoc < 2) ? a6_h : 0f;
        // 4 points are kept on each side, so the usable box is the cell minus 8 in each direction.
        // Centring below uses the full cell, which spreads the spare room evenly.
        float have_w = a6_w - 8f;
        float have_h = a6_h - 8f;
        // Example: a cropped A4 bill (595 by 421) in a cell of about 297.5 by 421 gets scale
        // min(289.5/595, 413/421) = 0.487. It becomes about 289.5 by 205 and is centred with about
        // 108 points above and below.
        float scale = Math.Min(have_w / w_goc, have_h / h_goc);
        float w_new = w_goc * scale;
        float h_new = h_goc * scale;
        float x_dat = x_offset + (a6_w - w_new) / 2f;
        float y_dat = y_offset + (a6_h - h_new) / 2f;
        writer.DirectContent.AddTemplate(mau, scale, 0, 0, scale, x_dat, y_dat);
    }

    /// <summary>
    /// True when any parameter not linked to a subreport field ends with suffix. Subreport
    /// parameters are included in the check, since ReportName is not tested.
    /// </summary>
    private static bool KiemTraRptCoSuffix(CrystalDecisions.CrystalReports.Engine.ReportDocument rpt, string suffix)
    {
        foreach (CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pFieldDef in rpt.DataDefinition.ParameterFields)
        {
            if (!pFieldDef.IsLinked() && pFieldDef.ParameterFieldName.EndsWith(suffix))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Sets report parameters from same-named columns of row. Only unlinked main-report parameters
    /// are handled, because a non-empty ReportName marks a subreport parameter. A missing column or
    /// a DBNull value gets the type default instead. A failure on one parameter is swallowed so the
    /// rest are still set.
    /// </summary>
    private static void GanParamTheoTenVaKieu(CrystalDecisions.CrystalReports.Engine.ReportDocument rpt, DataRow row, string suffix)
    {
        foreach (CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pFieldDef in rpt.DataDefinition.ParameterFields)
        {
            if (pFieldDef.IsLinked() || !string.IsNullOrEmpty(pFieldDef.ReportName)) continue;
            string rawParamName = pFieldDef.ParameterFieldName;
            string colName = rawParamName;

            if (string.IsNullOrEmpty(suffix))
            {
                // With an empty suffix, parameters ending in "_1" are left for the "_1" pass.
                if (rawParamName.EndsWith("_1")) continue;
            }
            else
            {
                if (!rawParamName.EndsWith(suffix)) continue;
                // With a suffix, it is stripped to find the column, so parameter "ten_1"
                // reads column "ten".
                colName = rawParamName.Substring(0, rawParamName.Length - suffix.Length);
            }

            try
            {
                // Example: parameter "so_hieu" takes row["so_hieu"], while a string parameter with
                // no matching column gets " " from GiaTriMacDinhChoParam.
                if (row != null && row.Table.Columns.Contains(colName) && row[colName] != DBNull.Value && row[colName] != null)
                {
                    rpt.SetParameterValue(rawParamName, row[colName]);
                }
                else
                {
                    GiaTriMacDinhChoParam(rpt, rawParamName, pFieldDef.ValueType);
                }
            }
            catch { }
        }
    }

    /// <summary>
    /// Sets every unlinked parameter whose name ends with the suffix to its type default. The
    /// export paths call this with "_1", so the second copy fields are always blank.
    /// </summary>
    private static void GanParamTrangChoSuffix(CrystalDecisions.CrystalReports.Engine.ReportDocument rpt, string suffix)
    {
        // The export paths run this after GanParamTheoTenVaKieu. Unlike that method, it also
        // resets subreport parameters, because it checks only IsLinked.
        foreach (CrystalDecisions.CrystalReports.Engine.ParameterFieldDefinition pFieldDef in rpt.DataDefinition.ParameterFields)
        {
            if (pFieldDef.IsLinked()) continue;
            if (pFieldDef.ParameterFieldName.EndsWith(suffix))
            {
                try
                {
                    GiaTriMacDinhChoParam(rpt, pFieldDef.ParameterFieldName, pFieldDef.ValueType);
                }
                catch { }
            }
        }
    }

    /// <summary>
    /// Gives a parameter a value by its type: numbers get 0, booleans false, dates and date-times
    /// the current time, and anything else a single space rather than an empty string.
    /// </summary>
    private static void GiaTriMacDinhChoParam(CrystalDecisions.CrystalReports.Engine.ReportDocument rpt, string paramName, CrystalDecisions.Shared.FieldValueType valueType)
    {
        switch (valueType)
        {
            case CrystalDecisions.Shared.FieldValueType.NumberField:
            case CrystalDecisions.Shared.FieldValueType.CurrencyField:
            case CrystalDecisions.Shared.FieldValueType.Int8uField:
            case CrystalDecisions.Shared.FieldValueType.Int32sField:
            case CrystalDecisions.Shared.FieldValueType.Int32uField:
            case CrystalDecisions.Shared.FieldValueType.Int16sField:
            case CrystalDecisions.Shared.FieldValueType.Int16uField:
            case CrystalDecisions.Shared.FieldValueType.Int8sField:
                rpt.SetParameterValue(paramName, 0);
                break;
            case CrystalDecisions.Shared.FieldValueType.BooleanField:
                rpt.SetParameterValue(paramName, false);
                break;
            case CrystalDecisions.Shared.FieldValueType.DateField:
            case CrystalDecisions.Shared.FieldValueType.DateTimeField:
                rpt.SetParameterValue(paramName, DateTime.Now);
                break;
            default:
                // String, time and any other unlisted kinds receive " "; if SetParameterValue
                // rejects it, the callers' catch swallows the error.
                rpt.SetParameterValue(paramName, " ");
                break;
        }
    }
}

}
