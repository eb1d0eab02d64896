// Stand-in for SQL Server: SQL Server cannot run here, so this console program takes its place for the
// program and its tests. It listens on 127.0.0.1 (port from the first argument, default 1433; 0 picks a
// free port) and speaks the part of the TDS protocol [MS-TDS] that System.Data.SqlClient uses as a client:
// PRELOGIN (answered without encryption), LOGIN7 (any sign-in is accepted), SQL batches, RPC requests
// (stored procedures by name, sp_executesql) and attention. No procedure logic is rebuilt.
// The data folder (second argument; stubs/SqlServerStandIn/data holds the plainest data that lets the
// program's screens open) holds what the procedures answer: a stored procedure NAME, called by RPC or as
// "EXEC NAME ..." in a batch or in sp_executesql, is answered with the rows of <folder>/NAME.tsv (name
// matched without case) when that file exists. The file is UTF-8, tab-separated: its first line holds the
// column names, each further line a row (values sent as nvarchar, a missing cell as ""; a column named
// "name:int" or "name:decimal" is sent with that type, an empty cell as NULL). An empty line
// followed by a line starts the next result set, that line holding its column names; any other empty
// line is a row of empty cells (so a one-column file whose last line is empty answers one row whose cell
// is empty). To add rows, add lines to the file, or a file for another procedure: the file is read at
// each call, so changes hold from the next call on. Without a file, a batch or procedure is answered with
// success and no rows. A statement "SELECT ... FROM NAME ..." is answered the same way from <folder>/NAME.tsv
// (its rows as they stand: the statement's columns and conditions are not applied). Each call received is
// printed as one line on standard output (flushed):
//   BATCH <statement text>
//   RPC <procedure name> @name=value, ...
//   SQL <statement of sp_executesql> ; @p0=value, @p1=value ...
// followed, when a file answered, by "FILE <path>: <n> result set(s), <n> row(s)".
// The first line printed is "LISTENING 127.0.0.1:<port>". One thread serves each connection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static readonly object khoa_in = new object();
        static TextWriter dau_ra;
        static int spid_ke = 51;
        internal static string thu_muc;

        static int Main(string[] args)
        {
            int cong = 1433;
            if (args.Length > 0 && !int.TryParse(args[0], out cong))
            {
                Console.Error.WriteLine("usage: SqlServerStandIn [port [data folder]]");
                return 2;
            }
            if (args.Length > 1) thu_muc = Path.GetFullPath(args[1]);
            dau_ra = new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true };
            var nghe = new TcpListener(IPAddress.Loopback, cong);
            nghe.Start();
            In("LISTENING 127.0.0.1:" + ((IPEndPoint)nghe.LocalEndpoint).Port);
            while (true)
            {
                TcpClient kh = nghe.AcceptTcpClient();
                kh.NoDelay = true;
                int spid = Interlocked.Increment(ref spid_ke);
                var t = new Thread(() => new KetNoi(kh, spid).Chay()) { IsBackground = true };
                t.Start();
            }
        }

        internal static void In(string dong)
        {
            lock (khoa_in) dau_ra.WriteLine(dong);
        }
    }

    /// <summary>One client connection: reads TDS messages and answers them.</summary>
    class KetNoi
    {
        const byte PK_BATCH = 0x01, PK_RPC = 0x03, PK_REPLY = 0x04, PK_ATTN = 0x06, PK_TM = 0x0E,
            PK_LOGIN7 = 0x10, PK_PRELOGIN = 0x12;
        const ushort DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409 with its flags, sort id 52 (code page 1252).
        static readonly byte[] COLLATION = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly string[] TEN_PROCID = { null, "sp_cursor", "sp_cursoropen", "sp_cursorprepare",
            "sp_cursorexecute", "sp_cursorprepexec", "sp_cursorunprepare", "sp_cursorfetch", "sp_cursoroption",
            "sp_cursorclose", "sp_executesql", "sp_prepare", "sp_execute", "sp_prepexec", "sp_prepexecrpc",
            "sp_unprepare" };

        readonly TcpClient kh;
        readonly Stream s;
        readonly int spid;
        int co_goi = 4096;
        uint tds_version = 0x74000004;

        public KetNoi(TcpClient kh, int spid)
        {
            this.kh = kh;
            this.s = kh.GetStream();
            this.spid = spid;
        }

        public void Chay()
        {
            try
            {
                while (true)
                {
                    byte loai, trang_thai;
                    byte[] tin = DocTin(out loai, out trang_thai);
                    if (tin == null) break;
                    switch (loai)
                    {
                        case PK_PRELOGIN: TraPrelogin(); break;
                        case PK_LOGIN7: TraLogin(tin); break;
                        case PK_BATCH: TraBatch(tin, trang_thai); break;
                        case PK_RPC: TraRpc(tin, trang_thai); break;
                        case PK_ATTN: Gui(Done(0xFD, DONE_ATTN, 0)); break;
                        default:
                            Program.In("UNSUPPORTED packet type 0x" + loai.ToString("X2"));
                            var b = new Bo();
                            Loi(b, "The SQL Server stand-in does not support TDS packet type 0x" + loai.ToString("X2") + ".");
                            b.Them(Done(0xFD, DONE_ERROR, 0));
                            Gui(b.Mang());
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                if (!(ex is IOException || ex is SocketException || ex is ObjectDisposedException))
                    Console.Error.WriteLine("connection " + spid + ": " + ex);
            }
            finally
            {
                kh.Close();
            }
        }

        // ---- packets ----

        /// <summary>Reads one whole message (packets up to end-of-message). Null when the client has gone.
        /// An attention packet arriving inside a message drops the partial message and is returned.</summary>
        byte[] DocTin(out byte loai, out byte trang_thai)
        {
            loai = 0; trang_thai = 0;
            var ms = new MemoryStream();
            bool dau = true;
            byte[] h = new byte[8];
            while (true)
            {
                if (!DocDu(h, 8)) return null;
                int dai = (h[2] << 8) | h[3];
                if (dai < 8) throw new IOException("bad TDS packet length");
                byte[] than = new byte[dai - 8];
                if (!DocDu(than, than.Length)) return null;
                if (h[0] == PK_ATTN)
                {
                    loai = PK_ATTN; trang_thai = h[1];
                    return than;
                }
                if (dau) { loai = h[0]; trang_thai = h[1]; dau = false; }
                ms.Write(than, 0, than.Length);
                if ((h[1] & 0x01) != 0)
                {
                    if ((h[1] & 0x02) != 0) { ms.SetLength(0); dau = true; continue; } // message to be ignored
                    return ms.ToArray();
                }
            }
        }

        bool DocDu(byte[] buf, int n)
        {
            int da = 0;
            while (da < n)
            {
                int r = s.Read(buf, da, n - da);
                if (r <= 0) return false;
                da += r;
            }
            return true;
        }

        void Gui(byte[] tin)
        {
            int toi_da = co_goi - 8, vt = 0;
            byte id = 1;
            var ra = new MemoryStream();
            do
            {
                int n = Math.Min(toi_da, tin.Length - vt);
                bool cuoi = vt + n >= tin.Length;
                int dai = n + 8;
                ra.WriteByte(PK_REPLY);
                ra.WriteByte((byte)(cuoi ? 0x01 : 0x00));
                ra.WriteByte((byte)(dai >> 8)); ra.WriteByte((byte)dai);
                ra.WriteByte((byte)(spid >> 8)); ra.WriteByte((byte)spid);
                ra.WriteByte(id++); ra.WriteByte(0);
                ra.Write(tin, vt, n);
                vt += n;
            } while (vt < tin.Length);
            byte[] m = ra.ToArray();
            s.Write(m, 0, m.Length);
            s.Flush();
        }

        // ---- PRELOGIN / LOGIN7 ----

        void TraPrelogin()
        {
            // VERSION 15.0.2000, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT = 0 (instance matches), THREADID (empty), MARS = off.
            var muc = new List<KeyValuePair<byte, byte[]>>
            {
                new KeyValuePair<byte, byte[]>(0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
                new KeyValuePair<byte, byte[]>(0x01, new byte[] { 0x02 }),
                new KeyValuePair<byte, byte[]>(0x02, new byte[] { 0x00 }),
                new KeyValuePair<byte, byte[]>(0x03, new byte[0]),
                new KeyValuePair<byte, byte[]>(0x04, new byte[] { 0x00 }),
            };
            var b = new Bo();
            int vt = muc.Count * 5 + 1;
            foreach (var m in muc)
            {
                b.B(m.Key); b.B((byte)(vt >> 8)); b.B((byte)vt); b.B((byte)(m.Value.Length >> 8)); b.B((byte)m.Value.Length);
                vt += m.Value.Length;
            }
            b.B(0xFF);
            foreach (var m in muc) b.Them(m.Value);
            Gui(b.Mang());
        }

        void TraLogin(byte[] t)
        {
            tds_version = BitConverter.ToUInt32(t, 4);
            int goi = BitConverter.ToInt32(t, 8);
            bool mo_rong = (t[27] & 0x10) != 0;
            string csdl = ChuoiLogin(t, 68);
            if (string.IsNullOrEmpty(csdl)) csdl = "master";
            if (goi < 512 || goi > 32767) goi = 4096;

            var b = new Bo();
            EnvChuoi(b, 1, csdl, "master");
            var env = new Bo();
            env.B(7); env.B((byte)COLLATION.Length); env.Them(COLLATION); env.B(0);
            b.B(0xE3); b.U16(env.Dai); b.Them(env.Mang());
            // LOGINACK
            var ack = new Bo();
            ack.B(1);
            ack.B((byte)(tds_version >> 24)); ack.B((byte)(tds_version >> 16)); ack.B((byte)(tds_version >> 8)); ack.B((byte)tds_version);
            ack.BVarChar("SqlServerStandIn");
            ack.B(15); ack.B(0); ack.B(0x07); ack.B(0xD0);
            b.B(0xAD); b.U16(ack.Dai); b.Them(ack.Mang());
            EnvChuoi(b, 4, goi.ToString(CultureInfo.InvariantCulture), co_goi.ToString(CultureInfo.InvariantCulture));
            if (mo_rong) b.B(0xAE).B(0xFF); // FEATUREEXTACK: no feature acknowledged
            b.Them(Done(0xFD, 0, 0));
            Gui(b.Mang());
            co_goi = goi;
        }

        static string ChuoiLogin(byte[] t, int o)
        {
            int vt = BitConverter.ToUInt16(t, o), dai = BitConverter.ToUInt16(t, o + 2);
            if (dai == 0 || vt + dai * 2 > t.Length) return "";
            return Encoding.Unicode.GetString(t, vt, dai * 2);
        }

        static void EnvChuoi(Bo b, byte loai, string moi, string cu)
        {
            var env = new Bo();
            env.B(loai); env.BVarChar(moi); env.BVarChar(cu);
            b.B(0xE3); b.U16(env.Dai); b.Them(env.Mang());
        }

        // ---- requests ----

        static byte[] Done(byte token, ushort trang_thai, ushort lenh, ulong so_dong = 0)
        {
            var b = new Bo();
            b.B(token); b.U16(trang_thai); b.U16(lenh); b.U64(so_dong);
            return b.Mang();
        }

        static void Loi(Bo b, string thong_bao)
        {
            var e = new Bo();
            e.I32(50000); e.B(1); e.B(16); e.USVarChar(thong_bao); e.BVarChar("SqlServerStandIn"); e.BVarChar(""); e.I32(1);
            b.B(0xAA); b.U16(e.Dai); b.Them(e.Mang());
        }

        /// <summary>Header of a request: on a reused pooled connection the first packet carries the
        /// reset-connection flag (0x08, or 0x10 keeping the transaction), answered by ENVCHANGE 18.</summary>
        static void DauTraLoi(Bo b, byte trang_thai)
        {
            if ((trang_thai & 0x18) != 0) { b.B(0xE3); b.U16(3); b.B(18); b.B(0); b.B(0); }
        }

        static int BoHeaders(byte[] t)
        {
            // ALL_HEADERS (TDS 7.2 and later): total length including itself.
            if (t.Length < 4) return 0;
            int tong = BitConverter.ToInt32(t, 0);
            return (tong >= 4 && tong <= t.Length) ? tong : 0;
        }

        void TraBatch(byte[] t, byte trang_thai)
        {
            int vt = BoHeaders(t);
            string sql = Encoding.Unicode.GetString(t, vt, t.Length - vt);
            Program.In("BATCH " + MotDong(sql));
            var b = new Bo();
            DauTraLoi(b, trang_thai);
            TraDuLieu(b, TenThuTuc(sql), 0xFD);
            b.Them(Done(0xFD, 0, 0));
            Gui(b.Mang());
        }

        void TraRpc(byte[] t, byte trang_thai)
        {
            var d = new Doc(t, BoHeaders(t));
            var b = new Bo();
            DauTraLoi(b, trang_thai);
            var dong = new List<string>();
            var ten = new List<string>();
            try
            {
                while (d.Vt < t.Length)
                {
                    string ten_tt;
                    dong.Add(DocMotRpc(d, out ten_tt));
                    ten.Add(ten_tt);
                    if (d.Vt < t.Length && (t[d.Vt] == 0x80 || t[d.Vt] == 0xFF || t[d.Vt] == 0xFE)) d.Vt++;
                }
            }
            catch (Exception ex)
            {
                foreach (var x in dong) Program.In(x);
                Program.In("RPC (undecoded: " + ex.Message + ")");
                Loi(b, "The SQL Server stand-in could not decode the RPC request: " + ex.Message);
                b.Them(Done(0xFE, DONE_ERROR, 0xE0));
                Gui(b.Mang());
                return;
            }
            for (int i = 0; i < dong.Count; i++)
            {
                Program.In(dong[i]);
                TraDuLieu(b, ten[i], 0xFF);
                b.B(0x79).I32(0); // RETURNSTATUS 0
                b.Them(Done(0xFE, (ushort)(i < dong.Count - 1 ? DONE_MORE : 0), 0xE0));
            }
            Gui(b.Mang());
        }

        /// <summary>Reads one RPC call; ten_tt is the procedure it runs (for sp_executesql, the one its statement EXECs).</summary>
        string DocMotRpc(Doc d, out string ten_tt)
        {
            ushort dai_ten = d.U16();
            string ten;
            int procid = 0;
            if (dai_ten == 0xFFFF)
            {
                procid = d.U16();
                ten = procid < TEN_PROCID.Length ? TEN_PROCID[procid] : "procid " + procid;
            }
            else ten = d.Unicode(dai_ten);
            ten_tt = procid == 0 ? ten : null;
            d.U16(); // option flags
            var ts = new List<KeyValuePair<string, string>>();
            var gt_tho = new List<object>();
            while (d.Vt < d.T.Length && d.T[d.Vt] != 0x80 && d.T[d.Vt] != 0xFF && d.T[d.Vt] != 0xFE)
            {
                string ten_ts = d.Unicode(d.B());
                byte co = d.B();
                object tho;
                string gt = DocGiaTri(d, out tho);
                if ((co & 0x02) != 0 && tho == null) gt = "DEFAULT";
                if ((co & 0x01) != 0) gt += " OUTPUT";
                ts.Add(new KeyValuePair<string, string>(ten_ts, gt));
                gt_tho.Add(tho);
            }
            var sb = new StringBuilder();
            int dau = 0;
            if (procid == 10 && gt_tho.Count > 0)
            {
                sb.Append("SQL ").Append(MotDong(gt_tho[0] as string ?? ts[0].Value));
                ten_tt = TenThuTuc(gt_tho[0] as string);
                dau = gt_tho.Count > 1 ? 2 : 1; // statement, then the parameter declarations
                if (ts.Count > dau) sb.Append(" ;");
            }
            else sb.Append("RPC ").Append(ten);
            for (int i = dau; i < ts.Count; i++)
            {
                sb.Append(i == dau ? " " : ", ");
                if (ts[i].Key.Length > 0) sb.Append(ts[i].Key).Append('=');
                sb.Append(ts[i].Value);
            }
            return sb.ToString();
        }

        // ---- answers from the data folder ----

        static readonly Regex EXEC = new Regex(@"^\s*(?:EXEC(?:UTE)?\s+(?:@\w+\s*=\s*)?|SELECT\s.*?\sFROM\s+)([^\s;(]+)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>The procedure that a statement "EXEC name ..." runs, or the table that "SELECT ... FROM name" reads, else null.</summary>
        static string TenThuTuc(string sql)
        {
            Match m = sql == null ? Match.Empty : EXEC.Match(sql);
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>The data file of a procedure (schema and brackets left out, case ignored), else null.</summary>
        static string TepDuLieu(string ten)
        {
            if (Program.thu_muc == null || ten == null || !Directory.Exists(Program.thu_muc)) return null;
            ten = ten.Substring(ten.LastIndexOf('.') + 1).Trim('[', ']');
            foreach (string tep in Directory.GetFiles(Program.thu_muc, "*.tsv"))
                if (string.Equals(Path.GetFileNameWithoutExtension(tep), ten, StringComparison.OrdinalIgnoreCase)) return tep;
            return null;
        }

        /// <summary>The result sets of a data file, each a list of lines split at tabs, column names first.</summary>
        static List<List<string[]>> DocTep(string tep)
        {
            var dong = new List<string>(File.ReadAllText(tep, Encoding.UTF8).Split('\n'));
            if (dong[dong.Count - 1] == "") dong.RemoveAt(dong.Count - 1); // the file's last newline ends its last line
            var bang = new List<List<string[]>>();
            List<string[]> hien = null;
            for (int i = 0; i < dong.Count; i++)
            {
                string x = dong[i].TrimEnd('\r');
                if (hien == null) { hien = new List<string[]> { x.Split('\t') }; bang.Add(hien); }
                else if (x == "" && i + 1 < dong.Count && dong[i + 1].TrimEnd('\r') != "") hien = null;
                else hien.Add(x.Split('\t'));
            }
            return bang;
        }

        /// <summary>
        /// Adds the result sets of the procedure's data file, if it has one, each closed by a done token
        /// of the given kind (0xFF inside a procedure call, 0xFD in a batch), and prints which file answered.
        /// </summary>
        static void TraDuLieu(Bo b, string ten, byte token)
        {
            string tep = TepDuLieu(ten);
            if (tep == null) return;
            var ra = new Bo();
            int tong = 0, so_bang = 0;
            try
            {
                foreach (var bg in DocTep(tep))
                {
                    VietBang(ra, bg);
                    tong += bg.Count - 1;
                    so_bang++;
                    ra.Them(Done(token, DONE_MORE | DONE_COUNT, 0xC1, (ulong)(bg.Count - 1)));
                }
            }
            catch (Exception ex) when (ex is IOException || ex is FormatException || ex is OverflowException)
            {
                Program.In("FILE " + tep + ": " + ex.Message);
                Loi(b, "The SQL Server stand-in could not read " + tep + ": " + ex.Message);
                return;
            }
            b.Them(ra.Mang());
            Program.In("FILE " + tep + ": " + so_bang + " result set(s), " + tong + " row(s)");
        }

        /// <summary>
        /// One result set: COLMETADATA, then its rows. A header "name:int" sends its column as int,
        /// "name:decimal" as decimal(38, s) where s is the most decimals among its cells (an empty
        /// cell of either is NULL); any other header is the name of an nvarchar(4000) column.
        /// </summary>
        static void VietBang(Bo b, List<string[]> bg)
        {
            var ic = CultureInfo.InvariantCulture;
            string[] cot = bg[0];
            var kieu = new string[cot.Length];
            var thang = new int[cot.Length];
            b.B(0x81).U16(cot.Length); // COLMETADATA, every column nullable
            for (int j = 0; j < cot.Length; j++)
            {
                string c = cot[j];
                int hai_cham = c.LastIndexOf(':');
                string k = hai_cham < 0 ? "" : c.Substring(hai_cham + 1).Trim().ToLowerInvariant();
                if (k == "int" || k == "decimal") { kieu[j] = k; c = c.Substring(0, hai_cham); }
                b.I32(0).U16(0x0009); // nullable, updatable unknown (2) as a server marks a table's columns, so none loads read-only
                if (kieu[j] == "int") b.B(0x26).B(4);
                else if (kieu[j] == "decimal")
                {
                    for (int i = 1; i < bg.Count; i++)
                    {
                        string gt = j < bg[i].Length ? bg[i][j].Trim() : "";
                        int cham = gt.IndexOf('.');
                        if (cham >= 0) thang[j] = Math.Max(thang[j], gt.Length - cham - 1);
                    }
                    b.B(0x6A).B(17).B(38).B((byte)thang[j]);
                }
                else b.B(0xE7).U16(8000).Them(COLLATION);
                b.BVarChar(c.Length > 128 ? c.Substring(0, 128) : c);
            }
            for (int i = 1; i < bg.Count; i++)
            {
                b.B(0xD1); // ROW
                for (int j = 0; j < cot.Length; j++)
                {
                    string gt = j < bg[i].Length ? bg[i][j] : "";
                    if (kieu[j] != null && gt.Trim() == "") b.B(0);
                    else if (kieu[j] == "int") b.B(4).I32(int.Parse(gt.Trim(), NumberStyles.Integer, ic));
                    else if (kieu[j] == "decimal")
                    {
                        decimal so = decimal.Parse(gt.Trim(), NumberStyles.Number, ic);
                        byte[] lon = BigInteger.Parse(Math.Abs(so).ToString("F" + thang[j], ic).Replace(".", ""), ic).ToByteArray();
                        var dl = new byte[16];
                        Array.Copy(lon, dl, Math.Min(lon.Length, 16));
                        b.B(17).B((byte)(so < 0 ? 0 : 1)).Them(dl);
                    }
                    else
                    {
                        if (gt.Length > 4000) gt = gt.Substring(0, 4000);
                        byte[] u = Encoding.Unicode.GetBytes(gt);
                        b.U16(u.Length).Them(u);
                    }
                }
            }
        }

        static string MotDong(string s)
        {
            return s.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ').Trim();
        }

        // ---- parameter values (TYPE_INFO followed by the value) ----

        static string DocGiaTri(Doc d, out object tho)
        {
            tho = null;
            byte kieu = d.B();
            int dai_toi_da = 0;
            byte do_chinh_xac = 0, thang = 0;
            byte[] doi = null;
            byte[] gt;
            switch (kieu)
            {
                // fixed length
                case 0x1F: return "NULL";
                case 0x30: gt = d.Bytes(1); break;
                case 0x32: gt = d.Bytes(1); break;
                case 0x34: gt = d.Bytes(2); break;
                case 0x38: gt = d.Bytes(4); break;
                case 0x3A: gt = d.Bytes(4); break;
                case 0x3B: gt = d.Bytes(4); break;
                case 0x3C: gt = d.Bytes(8); break;
                case 0x3D: gt = d.Bytes(8); break;
                case 0x3E: gt = d.Bytes(8); break;
                case 0x7A: gt = d.Bytes(4); break;
                case 0x7F: gt = d.Bytes(8); break;
                // one-byte length
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                case 0x2F: case 0x27: case 0x2D: case 0x25:
                    dai_toi_da = d.B();
                    if (kieu == 0x2F || kieu == 0x27) doi = d.Bytes(5);
                    gt = d.BLen();
                    break;
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                    dai_toi_da = d.B(); do_chinh_xac = d.B(); thang = d.B();
                    gt = d.BLen();
                    break;
                case 0x28:
                    gt = d.BLen();
                    break;
                case 0x29: case 0x2A: case 0x2B:
                    thang = d.B();
                    gt = d.BLen();
                    break;
                // two-byte length, or PLP for (max)
                case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:
                    dai_toi_da = d.U16();
                    if (kieu == 0xA7 || kieu == 0xAF || kieu == 0xE7 || kieu == 0xEF) doi = d.Bytes(5);
                    if (dai_toi_da == 0xFFFF) gt = d.Plp();
                    else
                    {
                        int n = d.U16();
                        gt = n == 0xFFFF ? null : d.Bytes(n);
                    }
                    break;
                // four-byte length: text, ntext, image
                case 0x22: case 0x23: case 0x63:
                    dai_toi_da = d.I32();
                    if (kieu != 0x22) doi = d.Bytes(5);
                    {
                        int n = d.I32();
                        gt = n == -1 ? null : d.Bytes(n);
                    }
                    break;
                case 0xF1: // xml
                    if (d.B() != 0) { d.Unicode(d.B()); d.Unicode(d.B()); d.Unicode(d.U16()); }
                    gt = d.Plp();
                    if (gt == null) return "NULL";
                    tho = Encoding.Unicode.GetString(gt).TrimStart('\uFEFF');
                    return "N'" + ThoatChuoi((string)tho) + "'";
                default:
                    throw new InvalidDataException("type 0x" + kieu.ToString("X2") + " not supported");
            }
            if (gt == null) return "NULL";
            return DinhDang(kieu, gt, doi, do_chinh_xac, thang, out tho);
        }

        static string DinhDang(byte kieu, byte[] gt, byte[] doi, byte do_chinh_xac, byte thang, out object tho)
        {
            var ic = CultureInfo.InvariantCulture;
            tho = gt;
            switch (kieu)
            {
                case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26:
                    long so;
                    switch (gt.Length)
                    {
                        case 1: so = gt[0]; break;
                        case 2: so = BitConverter.ToInt16(gt, 0); break;
                        case 4: so = BitConverter.ToInt32(gt, 0); break;
                        default: so = BitConverter.ToInt64(gt, 0); break;
                    }
                    tho = so;
                    return so.ToString(ic);
                case 0x32: case 0x68:
                    tho = gt[0] != 0;
                    return gt[0] != 0 ? "1" : "0";
                case 0x3B: case 0x3E: case 0x6D:
                    double f = gt.Length == 4 ? BitConverter.ToSingle(gt, 0) : BitConverter.ToDouble(gt, 0);
                    tho = f;
                    return f.ToString("R", ic);
                case 0x3C: case 0x7A: case 0x6E:
                    long tien = gt.Length == 4 ? BitConverter.ToInt32(gt, 0)
                        : ((long)BitConverter.ToInt32(gt, 0) << 32) | BitConverter.ToUInt32(gt, 4);
                    decimal m = tien / 10000m;
                    tho = m;
                    return m.ToString(ic);
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                {
                    byte[] lon = new byte[gt.Length]; // magnitude little-endian, plus a zero byte for the sign
                    Array.Copy(gt, 1, lon, 0, gt.Length - 1);
                    string chu = new BigInteger(lon).ToString(ic).PadLeft(thang + 1, '0');
                    if (thang > 0) chu = chu.Substring(0, chu.Length - thang) + "." + chu.Substring(chu.Length - thang);
                    if (gt[0] == 0) chu = "-" + chu;
                    tho = chu;
                    return chu;
                }
                case 0x3D: case 0x3A: case 0x6F:
                {
                    DateTime t;
                    if (gt.Length == 4)
                        t = new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(gt, 0)).AddMinutes(BitConverter.ToUInt16(gt, 2));
                    else
                        t = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(gt, 0))
                            .AddTicks((long)Math.Round(BitConverter.ToUInt32(gt, 4) * (TimeSpan.TicksPerSecond / 300.0) / TimeSpan.TicksPerMillisecond) * TimeSpan.TicksPerMillisecond);
                    tho = t;
                    return "'" + t.ToString("yyyy-MM-dd HH:mm:ss.fff", ic) + "'";
                }
                case 0x28:
                {
                    DateTime t = Ngay(gt, 0);
                    tho = t;
                    return "'" + t.ToString("yyyy-MM-dd", ic) + "'";
                }
                case 0x29: case 0x2A: case 0x2B:
                {
                    int dai_gio = thang <= 2 ? 3 : thang <= 4 ? 4 : 5;
                    long don_vi = 0;
                    for (int i = dai_gio - 1; i >= 0; i--) don_vi = (don_vi << 8) | gt[i];
                    long ticks = don_vi * (long)Math.Pow(10, 7 - thang);
                    string phan = thang > 0 ? "." + (ticks % TimeSpan.TicksPerSecond).ToString("0000000", ic).Substring(0, thang) : "";
                    var gio = new TimeSpan(ticks);
                    string chu_gio = gio.ToString(@"hh\:mm\:ss", ic) + phan;
                    if (kieu == 0x29) { tho = gio; return "'" + chu_gio + "'"; }
                    DateTime t = Ngay(gt, dai_gio).Add(gio);
                    string chu = t.ToString("yyyy-MM-dd ", ic) + chu_gio;
                    if (kieu == 0x2B)
                    {
                        int lech = BitConverter.ToInt16(gt, dai_gio + 3); // the value is UTC; shown at its offset
                        t = t.AddMinutes(lech);
                        chu = t.ToString("yyyy-MM-dd HH:mm:ss", ic) + phan
                            + (lech < 0 ? " -" : " +") + TimeSpan.FromMinutes(Math.Abs(lech)).ToString(@"hh\:mm", ic);
                    }
                    tho = t;
                    return "'" + chu + "'";
                }
                case 0x24:
                    tho = new Guid(gt);
                    return "'" + tho + "'";
                case 0xE7: case 0xEF: case 0x63:
                    tho = Encoding.Unicode.GetString(gt);
                    return "N'" + ThoatChuoi((string)tho) + "'";
                case 0xA7: case 0xAF: case 0x23: case 0x2F: case 0x27:
                    tho = MaHoa(doi).GetString(gt);
                    return "'" + ThoatChuoi((string)tho) + "'";
                default: // binary types
                    var sb = new StringBuilder("0x");
                    foreach (byte x in gt) sb.Append(x.ToString("X2"));
                    return sb.ToString();
            }
        }

        static DateTime Ngay(byte[] gt, int o)
        {
            int ngay = gt[o] | (gt[o + 1] << 8) | (gt[o + 2] << 16);
            return new DateTime(1, 1, 1).AddDays(ngay);
        }

        static string ThoatChuoi(string s)
        {
            return s.Replace("'", "''").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        /// <summary>Code page of a collation: the sort id's (all SQL_Latin1 sort ids are 1252), else the LCID's.</summary>
        static Encoding MaHoa(byte[] doi)
        {
            try
            {
                if (doi == null) return Encoding.GetEncoding(1252);
                int lcid = doi[0] | (doi[1] << 8) | ((doi[2] & 0x0F) << 16);
                int cp = doi[4] != 0 ? 1252 : new CultureInfo(lcid).TextInfo.ANSICodePage;
                return Encoding.GetEncoding(cp);
            }
            catch (Exception)
            {
                return Encoding.GetEncoding(28591);
            }
        }
    }

    /// <summary>Reads little-endian TDS values from a message.</summary>
    class Doc
    {
        public readonly byte[] T;
        public int Vt;
        public Doc(byte[] t, int vt) { T = t; Vt = vt; }
        void Can(int n) { if (Vt + n > T.Length) throw new InvalidDataException("message ends early"); }
        public byte B() { Can(1); return T[Vt++]; }
        public ushort U16() { Can(2); ushort v = BitConverter.ToUInt16(T, Vt); Vt += 2; return v; }
        public int I32() { Can(4); int v = BitConverter.ToInt32(T, Vt); Vt += 4; return v; }
        public byte[] Bytes(int n) { Can(n); var r = new byte[n]; Array.Copy(T, Vt, r, 0, n); Vt += n; return r; }
        public string Unicode(int ky_tu) { return Encoding.Unicode.GetString(Bytes(ky_tu * 2)); }
        public byte[] BLen() { int n = B(); return n == 0 ? null : Bytes(n); }
        public byte[] Plp()
        {
            Can(8);
            ulong tong = BitConverter.ToUInt64(T, Vt); Vt += 8;
            if (tong == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = I32();
                if (n == 0) break;
                ms.Write(Bytes(n), 0, n);
            }
            return ms.ToArray();
        }
    }

    /// <summary>Builds a little-endian TDS message.</summary>
    class Bo
    {
        readonly MemoryStream ms = new MemoryStream();
        public int Dai { get { return (int)ms.Length; } }
        public Bo B(byte v) { ms.WriteByte(v); return this; }
        public Bo U16(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); return this; }
        public Bo I32(int v) { Them(BitConverter.GetBytes(v)); return this; }
        public Bo U64(ulong v) { Them(BitConverter.GetBytes(v)); return this; }
        public Bo Them(byte[] b) { ms.Write(b, 0, b.Length); return this; }
        public Bo BVarChar(string s) { B((byte)s.Length); return Them(Encoding.Unicode.GetBytes(s)); }
        public Bo USVarChar(string s) { U16(s.Length); return Them(Encoding.Unicode.GetBytes(s)); }
        public byte[] Mang() { return ms.ToArray(); }
    }
}
