using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QuameFen.Tests
{
    /// <summary>
    /// The SQL Server stand-in, started for the transporter tests on a free port that the program's
    /// connection setting is pointed at; it prints each call it receives, which the tests read back.
    /// </summary>
    public sealed class TransporterStandIn : IDisposable
    {
        readonly Process p;
        public readonly ConcurrentQueue<string> Lines = new ConcurrentQueue<string>();

        public TransporterStandIn()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServerStandIn.exe");
            p = new Process
            {
                StartInfo = new ProcessStartInfo("mono", "\"" + exe + "\" 0")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                }
            };
            var ready = new ManualResetEventSlim();
            string port = null;
            p.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null) return;
                if (e.Data.StartsWith("LISTENING")) { port = e.Data.Substring(e.Data.LastIndexOf(':') + 1); ready.Set(); }
                else Lines.Enqueue(e.Data);
            };
            p.Start();
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            ready.Wait(TimeSpan.FromSeconds(20));
            var cs = ConfigurationManager.ConnectionStrings["QuameFen"];
            typeof(ConfigurationElement).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(f => f.Name.ToLowerInvariant().Contains("readonly")).SetValue(cs, false);
            cs.ConnectionString = System.Text.RegularExpressions.Regex.Replace(cs.ConnectionString, @"127\.0\.0\.1,\d+", "127.0.0.1," + port);
        }

        /// <summary>The calls received from now on, once the job has finished.</summary>
        public List<string> Take()
        {
            Thread.Sleep(300);
            var r = new List<string>();
            string l;
            while (Lines.TryDequeue(out l)) r.Add(l);
            return r;
        }

        public void Dispose()
        {
            try { if (!p.HasExited) p.Kill(); } catch { }
            p.Dispose();
        }
    }

    public class TransporterTests : IClassFixture<TransporterStandIn>
    {
        readonly TransporterStandIn sql;
        public TransporterTests(TransporterStandIn sql) { this.sql = sql; sql.Take(); }

        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        static T F<T>(object form, string name) => (T)form.GetType().GetField(name, All).GetValue(form);

        static object Call(object form, string method, params object[] args) =>
            form.GetType().GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length)
                .Invoke(form, args);

        static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);

        /// <summary>Runs the job and answers each message box it shows; returns their texts.</summary>
        static List<string> Messages(Action job)
        {
            var seen = new List<string>();
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    var fi = f.GetType().GetField("msgbox_text", All);
                    seen.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
                    f.Close();
                }
            };
            t.Start();
            try { job(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        static string Call1(List<string> calls, string proc) => calls.FirstOrDefault(c => c.Contains(proc));

        /// <summary>
        /// Runs a job whose end reads the procedure's answer: the stand-in answers with no rows, so
        /// that read may throw after the call has gone out.
        /// </summary>
        static void Job(Action job)
        {
            try { job(); } catch (TargetInvocationException) { }
        }

        /// <summary>The session's customer list, as sign-in fills it.</summary>
        static void Customers()
        {
            var kh = new DataTable();
            kh.Columns.Add("ma"); kh.Columns.Add("ten"); kh.Columns.Add("loai");
            kh.Rows.Add("KH01", "Khách một", "0");
            kh.Rows.Add("NV01", "Lái xe một", "2");
            Cthuvien.se.b_dt_ma_kh = kh;
        }

        // ---- khoa_so_lieu: lock dates

        [Fact]
        public void Lock_dates_are_sent_as_day_numbers()
        {
            using (var f = new transporter.Forms.KH.khoa_so_lieu())
            {
                F<Control>(f, "ngay_sl").Text = "31/01/2024";
                F<Control>(f, "ngay_kt").Text = "29/02/2024";
                var msg = Messages(() => Click(f, "button1_Click"));
                string c = Call1(sql.Take(), "CPN_SL_KHOA");
                Assert.NotNull(c);
                Assert.Contains("20240131", c);
                Assert.Contains("20240229", c);
                Assert.Contains("Cap nhat khóa thanh cong", msg);
            }
        }

        // ---- Trang_thai_don: bill status

        [Fact]
        public void Status_change_sends_the_listed_bills_and_the_status_picked()
        {
            using (var f = new transporter.Forms.KT.Trang_thai_don())
            {
                var dt = new DataTable();
                dt.Columns.Add("stt"); dt.Columns.Add("so_hieu"); dt.Columns.Add("so_id"); dt.Columns.Add("kieu");
                dt.Rows.Add("1", "BILL001", "77", "A");
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_tt_bill_163").DataSource = dt;
                F<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "trang_thai").Value = "3";
                Messages(() => Job(() => Click(f, "tim_Click")));
                string c = Call1(sql.Take(), "CPN_TRANG_THAI_BILL_NH");
                Assert.NotNull(c);
                Assert.Contains("77", c);
                Assert.Contains("3", c.Substring(c.LastIndexOf(',')));
            }
        }

        [Fact]
        public void Status_change_without_a_status_asks_for_one_and_sends_nothing()
        {
            using (var f = new transporter.Forms.KT.Trang_thai_don())
            {
                var msg = Messages(() => Click(f, "tim_Click"));
                Assert.Contains("Chưa chọn trạng thái chuyển về!", msg);
                Assert.Null(Call1(sql.Take(), "CPN_TRANG_THAI_BILL_NH"));
            }
        }

        // ---- VTAI_XN_CHI_PHI_PHAT: driver costs

        [Fact]
        public void Driver_costs_total_is_loading_toll_other_and_distance_fee()
        {
            using (var f = new transporter.Forms.KT.VTAI_XN_CHI_PHI_PHAT())
            {
                F<Cthuvien.so>(f, "boc_xep_xn").Value = 50000;
                F<Cthuvien.so>(f, "duong_cam_xn").Value = 20000;
                F<Cthuvien.so>(f, "phi_khac_xn").Value = 0;
                F<Cthuvien.so>(f, "txtphi_km").Value = 80000;
                F<Cthuvien.so>(f, "txtcuoc_chuyen").Value = 100000;
                Call(f, "P_tongtien");
                Assert.Equal("150,000", F<Control>(f, "txttong_tien_xn").Text);
                Assert.Equal(250000d, Convert.ToDouble(F<Cthuvien.so>(f, "txttong_nhan").Value));
            }
        }

        [Fact]
        public void Driver_costs_screen_lists_todays_trips_of_every_status()
        {
            Customers();
            using (var f = new transporter.Forms.KT.VTAI_XN_CHI_PHI_PHAT())
            {
                Messages(() => Call(f, "VTAI_XN_CHI_PHI_PHAT_Load", f, EventArgs.Empty));
                string c = Call1(sql.Take(), "VTAI_CHI_PHI_PHAT_XEM");
                Assert.NotNull(c);
                string today = DateTime.Now.ToString("yyyyMMdd");
                Assert.Equal(2, c.Split(new[] { today }, StringSplitOptions.None).Length - 1);
                Assert.EndsWith("@p2=N'', @p3=N'2'", c.TrimEnd());
            }
        }

        [Fact]
        public void Driver_costs_confirm_without_a_trip_is_refused()
        {
            Customers();
            using (var f = new transporter.Forms.KT.VTAI_XN_CHI_PHI_PHAT())
            {
                Messages(() => Call(f, "VTAI_XN_CHI_PHI_PHAT_Load", f, EventArgs.Empty));
                sql.Take();
                var msg = Messages(() => Click(f, "ultraButton2_Click"));
                Assert.Contains("Chọn chuyến xe cần xác nhận!", msg);
                Assert.Null(Call1(sql.Take(), "VTAI_CHI_PHI_PHAT_XN"));
            }
        }
    }
}
