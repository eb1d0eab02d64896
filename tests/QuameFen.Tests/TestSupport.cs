using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace QuameFen.Tests
{
    /// <summary>
    /// The SQL Server stand-in, started once for the whole run on a port of its own; Use points the
    /// program's setting at it. Its output lines (one per call received) are kept for the tests.
    /// </summary>
    static class StandIn
    {
        static readonly List<string> lines = new List<string>();
        static Process proc;
        static string port;
        /// <summary>The stand-in's data folder (NAME.tsv answers procedure NAME); empty until a test writes a file.</summary>
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));

        public static void Use()
        {
            if (proc == null)
            {
                Directory.CreateDirectory(Folder);
                port = Launcher.Start("SqlServerStandIn.exe", "0 \"" + Folder + "\"", lines, out proc);
            }
            WebStandIn.Use(); // the main windows read the exchange rates from the web on Load
            var cs = ConfigurationManager.ConnectionStrings["QuameFen"];
            foreach (var f in typeof(ConfigurationElement).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                if (f.FieldType == typeof(bool) && f.Name.ToLower().Contains("readonly")) f.SetValue(cs, false);
            cs.ConnectionString = "Data Source=127.0.0.1," + port + ";Initial Catalog=QuameFen;User ID=sa;Password=sa;Encrypt=false;Connect Timeout=5;Pooling=false";
        }

        /// <summary>Runs job while the stand-in answers procedure proc with the rows of tsv (its data file, removed after).</summary>
        public static void Answering(string proc, string tsv, Action job) => Answering(new Dictionary<string, string> { [proc] = tsv }, job);

        /// <summary>Runs job while the stand-in answers each procedure of files with its rows (the data files removed after).</summary>
        public static void Answering(Dictionary<string, string> files, Action job)
        {
            foreach (var kv in files) File.WriteAllText(Path.Combine(Folder, kv.Key + ".tsv"), kv.Value);
            try { job(); }
            finally { foreach (var k in files.Keys) File.Delete(Path.Combine(Folder, k + ".tsv")); }
        }

        public static int Mark() { lock (lines) return lines.Count; }

        /// <summary>The lines since the mark that contain what, waiting briefly for at least atLeast of them.</summary>
        public static List<string> Since(int mark, string what, int atLeast = 1)
        {
            List<string> r = null;
            for (int i = 0; i < 60; i++)
            {
                lock (lines) r = lines.Skip(mark).Where(l => l.Contains(what)).ToList();
                if (r.Count >= atLeast) break;
                Thread.Sleep(50);
            }
            return r;
        }

        /// <summary>
        /// The calls since the mark, less the dashboard's refresh, which a main window of an earlier
        /// test sends every 30 seconds for as long as the run lasts.
        /// </summary>
        public static List<string> Calls(int mark) => Since(mark, "EXEC", 0).Where(l => !l.Contains("cpn_dashboard")).ToList();

        /// <summary>The first line since the mark that contains what, or null.</summary>
        public static string First(int mark, string what) => Since(mark, what).FirstOrDefault();
    }

    /// <summary>
    /// The web services' stand-in (stubs/WebServicesStandIn), started once for the run on a port of its
    /// own with the data files shipped beside it; Use points the program's service addresses (its
    /// appSettings, which name port 8434) at it. Its output lines (one per request) are kept.
    /// </summary>
    static class WebStandIn
    {
        static readonly List<string> lines = new List<string>();
        static Process proc;
        static string port;
        /// <summary>Where the stand-in stores the uploaded photos and files.</summary>
        public static readonly string Kho = Path.Combine(Path.GetDirectoryName(typeof(WebStandIn).Assembly.Location), "kho");

        public static void Use()
        {
            if (proc != null) return;
            port = Launcher.Start("WebServicesStandIn.exe", "0", lines, out proc);
            // Mono's ConfigurationManager builds AppSettings anew from its loaded configuration at each read.
            var sys = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var cfg = (System.Configuration.Configuration)sys.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sys);
            foreach (KeyValueConfigurationElement e in cfg.AppSettings.Settings) e.Value = e.Value.Replace("127.0.0.1:8434", "127.0.0.1:" + port);
        }

        public static int Mark() { lock (lines) return lines.Count; }

        /// <summary>The requests since the mark whose line contains what, waiting briefly for one.</summary>
        public static List<string> Since(int mark, string what)
        {
            List<string> r = null;
            for (int i = 0; i < 40; i++)
            {
                lock (lines) r = lines.Skip(mark).Where(l => l.Contains(what)).ToList();
                if (r.Count > 0) break;
                Thread.Sleep(50);
            }
            return r;
        }
    }

    /// <summary>
    /// The run's stand-in seen by one test class: the calls received since the last Take.
    /// </summary>
    public sealed class StandInCalls
    {
        int mark;

        public StandInCalls()
        {
            StandIn.Use();
            mark = StandIn.Mark();
        }

        /// <summary>The calls received since the last Take, once the job has finished.</summary>
        public List<string> Take()
        {
            StandIn.Use();
            Thread.Sleep(300);
            var r = StandIn.Since(mark, "", 0);
            mark += r.Count;
            return r;
        }
    }

    static class Launcher
    {
        /// <summary>
        /// Starts a stand-in program of the test folder with its arguments, its output lines kept in lines,
        /// and ended with the run; returns the port of its first line "LISTENING 127.0.0.1:PORT".
        /// </summary>
        public static string Start(string name, string args, List<string> lines, out Process proc)
        {
            string exe = Path.Combine(Path.GetDirectoryName(typeof(Launcher).Assembly.Location), name);
            bool mono = Type.GetType("Mono.Runtime") != null;
            var p = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + args)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true });
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { p.Kill(); } catch { } };
            AppDomain.CurrentDomain.DomainUnload += (s, e) => { try { p.Kill(); } catch { } };
            string port = null;
            var ready = new ManualResetEventSlim();
            p.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null) return;
                if (port == null && e.Data.StartsWith("LISTENING")) { port = e.Data.Substring(e.Data.LastIndexOf(':') + 1).Trim(); ready.Set(); }
                lock (lines) lines.Add(e.Data);
            };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            Assert.True(ready.Wait(20000), name + " did not start");
            proc = p;
            return port;
        }
    }

    static class Dialogs
    {
        /// <summary>Runs act; the message boxes the code shows meanwhile are read and closed, so a test never waits on one.</summary>
        public static List<string> With(Action act)
        {
            var texts = new List<string>();
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    texts.Add(string.Join(" | ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                        .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f)).Where(v => !string.IsNullOrEmpty(v))));
                    f.Close();
                }
            };
            Application.DoEvents(); // what earlier windows left in the queue goes first
            t.Start();
            try { act(); } finally { t.Stop(); t.Dispose(); }
            return texts;
        }

        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Runs the job, picking path in the file dialog it opens as a user does (Mono's dialog form: the path in its
        /// file name box, then its Open button); returns the messages the job shows.
        /// </summary>
        public static List<string> Picking(string path, Action job) => Answering<FileDialog>(owner =>
        {
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", All).GetValue(owner)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", All).GetValue(owner)).PerformClick();
        }, job);

        /// <summary>Runs the job, pressing Print (OK) in the print dialog it opens as a user does; returns the messages the job shows.</summary>
        public static List<string> Printing(Action job) => Answering<PrintDialog>(owner =>
            ((Button)typeof(PrintDialog).GetField("accept_button", All).GetValue(owner)).PerformClick(), job);

        /// <summary>Runs the job, pressing Cancel in the print dialog it opens as a user does; returns the messages the job shows.</summary>
        public static List<string> CancellingPrint(Action job) => Answering<PrintDialog>(owner =>
            ((Button)typeof(PrintDialog).GetField("cancel_button", All).GetValue(owner)).PerformClick(), job);

        /// <summary>Runs the job, answering each dialog of kind D it opens (Mono's dialog form, whose owner is the dialog); returns the messages the job shows.</summary>
        static List<string> Answering<D>(Action<D> answer, Action job) where D : CommonDialog
        {
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && f.GetType().GetField("owner", All)?.GetValue(f) is D owner) answer(owner);
            };
            t.Start();
            try { return With(job); } finally { t.Stop(); t.Dispose(); }
        }
    }

    /// <summary>A screen's fields and handlers, reached as the designer and the events reach them; the session and the workbooks a user brings.</summary>
    static class Screens
    {
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>The session as Login leaves it for a user of the unit.</summary>
        public static void SignIn(string ma_dvi) { var v = Cthuvien.se.Fse_KTRA(); v.ma_dvi = ma_dvi; v.nsd = "abc"; }

        /// <summary>A workbook in the temp folder whose sheet holds the rows; returns its path.</summary>
        public static string Workbook(string sheet, params string[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), "nhap-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add(sheet);
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++) ws.Cell(r + 1, c + 1).SetValue(rows[r][c]);
                wb.SaveAs(path);
            }
            return path;
        }

        public static T F<T>(object form, string name) => (T)form.GetType().GetField(name, All).GetValue(form);

        public static object Call(object form, string method, params object[] args) =>
            form.GetType().GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length)
                .Invoke(form, args);

        /// <summary>Runs an event handler of the form as its control's click does.</summary>
        public static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);

        /// <summary>Runs the job, hands the one report window it opened to check, then closes each report window it opened.</summary>
        public static void Viewer(Action job, Action<QuameFen.BC_KT> check)
        {
            var open = Application.OpenForms.OfType<QuameFen.BC_KT>().ToList();
            job();
            var bc = Application.OpenForms.OfType<QuameFen.BC_KT>().Except(open).ToList();
            try { check(bc.Single()); }
            finally { foreach (var b in bc) b.Close(); }
        }

        /// <summary>The report that a report window's viewer shows.</summary>
        public static CrystalDecisions.CrystalReports.Engine.ReportDocument Report(QuameFen.BC_KT bc) =>
            (CrystalDecisions.CrystalReports.Engine.ReportDocument)F<CrystalDecisions.Windows.Forms.CrystalReportViewer>(bc, "crystalReportViewer2").ReportSource;
    }
}
