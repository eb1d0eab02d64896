/*
 * Drives the COD, Express and LOG screens by calling their handlers through reflection, then reads
 * the call lines that StandIn recorded (sql.Take) for the procedure name and the parameter text.
 * Messages runs a job while a WinForms timer closes every message box it opens and gathers the box
 * texts. Table, Pick and the Screens helpers put values into grids and combo controls the way a
 * user would. Where a screen needs rows back, StandIn.Answering supplies a tab-separated answer (a
 * header line, then data lines) for one procedure during a call. Tests share static state: the
 * signed-in unit, Cthuvien.se.b_dt_ma_kh, the BC and output folders under the startup path, and
 * Application.ThreadException. Any test that changes one of these sets it back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    /// <summary>
    /// The COD, Express and LOG screens (payment voucher, payment confirmation, dispatch packing,
    /// vehicle settings and maps, reconciliation data) and c_excelmau's template report, run through
    /// their own code against the SQL Server stand-in, which prints what each job sent.
    /// </summary>
    public class CodExpressTests : IClassFixture<StandInCalls>
    {
        readonly StandInCalls sql;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts signed in as unit 100
        /// with earlier call lines set aside; tests that need another unit call SignIn again.
        /// </summary>
        public CodExpressTests(StandInCalls sql) { this.sql = sql; sql.Take(); SignIn("100"); }

        /// <summary>
        /// Includes NonPublic so that private fields such as msgbox_text and b_so_id_ctu can be
        /// reached.
        /// </summary>
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>Runs the job, closing each message box it shows; returns their texts.</summary>
        static List<string> Messages(Action job)
        {
            var seen = new List<string>();
            // A WinForms timer ticks on the UI thread only while messages are pumped. A modal
            // message box pumps them while it waits, so the timer can close each box the job
            // shows, checking every 50 ms.
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // ToList takes a copy first, because closing a form changes Application.OpenForms
                // while the loop is still reading it.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    // Uses the box's private msgbox_text field when its type has one; otherwise it
                    // falls back to Text, the caption.
                    var fi = f.GetType().GetField("msgbox_text", All);
                    seen.Add(fi != null ? (string)fi.GetValue(f) : f.Text);
                    f.Close();
                }
            };
            Application.DoEvents(); // what earlier windows left in the queue goes first
            t.Start();
            try { job(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Every column is added with only a name, which makes it a string column. Each row array
        /// must have one value per column, in the same order; for example Table("ma,ten", new
        /// object[] { "KH01", "x" }) gives one row.
        /// </summary>
        static DataTable Table(string cols, params object[][] rows)
        {
            var t = new DataTable();
            foreach (var c in cols.Split(',')) t.Columns.Add(c);
            foreach (var r in rows) t.Rows.Add(r);
            return t;
        }

        /// <summary>Picks a value in a list control, as the user would among the listed ones.</summary>
        static void Pick(object c, string v)
        {
            // For an UltraComboEditor the value is added as an item only when it is missing, so
            // picking the same value again does not list it twice.
            if (c is Infragistics.Win.UltraWinEditors.UltraComboEditor e)
            {
                if (!e.Items.Cast<Infragistics.Win.ValueListItem>().Any(i => Equals(i.DataValue, v))) e.Items.Add(v, v);
                e.Value = v;
            }
            else if (c is Infragistics.Win.UltraWinGrid.UltraCombo w)
            {
                // For an UltraCombo the list is replaced by a one-row table holding just this
                // value, so any rows listed earlier are gone afterwards. Controls of any other
                // type are left unchanged.
                w.DataSource = Table("ma,ten", new object[] { v, v });
                w.ValueMember = "ma"; w.DisplayMember = "ten";
                w.Value = v;
            }
        }

        // ---- the screens open from the main windows' menus ----

        [Theory]
        [InlineData("fMain_545", "545", "PHIEU_CHI", "COD.Forms.KH.phieu_chi_cnkh", "CPN_COD_CN_TU_TBO_LKE")]
        [InlineData("fMain", "100", "xácNhậnThanhToánToolStripMenuItem", "COD.Forms.KH.xac_nhan_ttoan", "CPN_XN_TT_BTA_LKE_CTU")]
        [InlineData("fMain", "100", "đóngGóiToolStripMenuItem", "LOG.Forms.KT.dieu_phoi_223", "CPN_BILL_DP_XN_LKE_223")]
        [InlineData("fMain_545", "291", "DIEU_HANH", "COD.Forms.KT.xem_bao_cao_kthac_291", "CPN_DS_TT_DON")]
        [InlineData("fMain_545", "545", "toolStripMenuItem6", "Express.Forms.GD.FrmCauHinhGxe", "BP_MA_BCUOC_DT")]
        [InlineData("fMain_545", "545", "phiếuĐốiSoátToolStripMenuItem", "Express.Forms.GD.FrmDuLieuDSoat", "CPN_MA_KH_DS")]
        [InlineData("fMain", "100", "bảnĐồXeToolStripMenuItem", "Express.Forms.Map.FrmGgMapEup", null)]
        public void Each_screen_opens_from_its_menu_item_and_asks_for_its_list(string main, string dvi, string item, string screen, string proc)
        {
            SignIn(dvi);
            // Cleared because other tests fill this static customer table, and a screen's load
            // would otherwise list their customers.
            Cthuvien.se.b_dt_ma_kh = new DataTable();
            // The main window is looked up by name in the program's assembly, so a type that is
            // not found there gives null, and CreateInstance then throws.
            var t = typeof(QuameFen.fMain).Assembly.GetType("QuameFen." + main);
            // The stand-in answers with no columns, so a screen whose load reads a column of its
            // answer stops there (in the program the message loop hands that to its thread-exception
            // handler); the screen is open by then.
            ThreadExceptionEventHandler h = (s, e) => { };
            Application.ThreadException += h;
            try
            {
                using (var f = (Form)Activator.CreateInstance(t))
                {
                    f.Show();
                    // Sets aside the main window's own load calls, so the proc check below only
                    // sees calls made after the menu click.
                    sql.Take();
                    // As a user the database grants the right the item asks for (an empty first cell).
                    StandIn.Answering("CPN_MA_NSD_HOI_Q", "loi\n\n", () => Messages(() => { try { F<ToolStripMenuItem>(f, item).PerformClick(); } catch (Exception) { } }));
                    // Matched by full type name; SingleOrDefault also fails the test when the item
                    // opened two screens of that type.
                    var opened = f.MdiChildren.SingleOrDefault(c => c.GetType().FullName == screen);
                    Assert.NotNull(opened);
                    Assert.True(opened.Visible);
                    // A null proc means no list call is checked for this screen.
                    if (proc != null) Assert.Contains(sql.Take(), l => l.Contains(proc));
                    // The MDI children are disposed before the main window, so no screen opened
                    // here stays open for later tests.
                    foreach (var c in f.MdiChildren) c.Dispose();
                }
            }
            finally { Application.ThreadException -= h; }
        }

        // ---- phieu_chi_cnkh: payment voucher ----

        static COD.Forms.KH.phieu_chi_cnkh Voucher(string phan_loai, double tien, string thang, string thang_tien)
        {
            // The form is never shown, so its Load does not run and every field the save reads is
            // filled in here by hand.
            var f = new COD.Forms.KH.phieu_chi_cnkh();
            F<Cthuvien.ngay>(f, "ngay_ht").Text = "14/12/2026";
            Pick(F<object>(f, "loai_cn"), "K");
            Pick(F<object>(f, "ma_cn_thu"), "KH01");
            Pick(F<object>(f, "ma_dvi"), "100");
            Pick(F<object>(f, "phan_loai"), phan_loai);
            Pick(F<object>(f, "nguoi_lp"), "NV01");
            // Choosing ck is what makes the N'CK' payment method appear in the save call.
            F<RadioButton>(f, "ck").Checked = true;
            F<Cthuvien.so>(f, "tien_thu").Value = tien;
            // One month row; its text varies per test ("07/2024", "", "072024", "20240700") to
            // cover each way the screen reads a month.
            F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_thang_chi").DataSource =
                Table("thang,tien", new object[] { thang, thang_tien });
            return f;
        }

        [Fact]
        public void Payment_voucher_is_saved_with_its_months_as_day_numbers()
        {
            using (var f = Voucher("CHIKHAC", 150000, "07/2024", "150000.00"))
            {
                var msg = Messages(() => Click(f, "btnNhap_Click"));
                string c = sql.Take().FirstOrDefault(l => l.Contains("CPN_KH_COD_CN_NH"));
                Assert.NotNull(c);
                Assert.Contains("N'C'", c);          // a payment (chi)
                Assert.Contains("20240700", c);      // 07/2024 sent as yyyyMM00
                Assert.Contains("<tien>150000</tien>", c);
                Assert.Contains("N'CK'", c);
                Assert.Contains("Nhập chứng từ chi tiền thành công!", msg);
            }
        }

        [Fact]
        public void A_payment_voucher_month_it_cannot_read_is_refused()
        {
            // An empty month cannot be read, so the voucher is refused before any save call is
            // sent.
            using (var f = Voucher("CHIKHAC", 150000, "", "150000"))
            {
                Assert.Contains("Sai định dạng tháng", Messages(() => Click(f, "btnNhap_Click")));
                Assert.DoesNotContain(sql.Take(), l => l.Contains("CPN_KH_COD_CN_NH"));
            }
        }

        [Fact]
        public void A_refund_of_overpayment_must_split_its_whole_amount_over_the_months()
        {
            // For TTTHUA the month rows must add up to the voucher total: 150000 against 200000 is
            // refused. The other tests pass equal amounts, so they do not reach this check.
            using (var f = Voucher("TTTHUA", 200000, "072024", "150000"))
            {
                var msg = Messages(() => Click(f, "btnNhap_Click"));
                Assert.Contains("Tiền chi tiết theo tháng đang khác tổng tiền chi", msg);
                Assert.DoesNotContain(sql.Take(), l => l.Contains("CPN_KH_COD_CN_NH"));
            }
        }

        [Fact]
        public void A_month_already_in_day_number_form_is_saved_as_it_is()
        {
            // An eight-digit month is sent unchanged rather than being converted a second time.
            using (var f = Voucher("CHIKHAC", 150000, "20240700", "150000"))
            {
                Messages(() => Click(f, "btnNhap_Click"));
                Assert.Contains("<thang>20240700</thang>", sql.Take().FirstOrDefault(l => l.Contains("CPN_KH_COD_CN_NH")));
            }
        }

        [Fact]
        public void A_voucher_is_deleted_only_once_one_is_chosen()
        {
            using (var f = new COD.Forms.KH.phieu_chi_cnkh())
            {
                // b_so_id_thu starts empty, so delete refuses and sends nothing; once it is set to
                // "77", the delete call carries that id.
                Assert.Contains("loi:chua chon chung tu", Messages(() => Click(f, "btnXoa_Click_1")));
                Assert.DoesNotContain(sql.Take(), l => l.Contains("CPN_KH_COD_CN_XOA"));
                f.b_so_id_thu = "77";
                Messages(() => Click(f, "btnXoa_Click_1"));
                Assert.Contains(sql.Take(), l => l.Contains("CPN_KH_COD_CN_XOA") && l.Contains("N'77'"));
            }
        }

        /// <summary>Phiếu chi opened (its Load lists the units, categories and vouchers and puts in the month row), the required boxes filled.</summary>
        static COD.Forms.KH.phieu_chi_cnkh Opened()
        {
            // Set before the form is built, because the screen takes its customer list from this
            // static table.
            Cthuvien.se.b_dt_ma_kh = Table("ma,ten,loai", new object[] { "KH01", "Khách một", "1" }); // the customers as sign-in leaves them
            var f = new COD.Forms.KH.phieu_chi_cnkh();
            // The answers are nested so all three are in effect while Show runs Load. The voucher
            // list has a header only, with tien typed decimal, so no vouchers are listed.
            StandIn.Answering("CPN_DVI_LKE", "ma\tten\n100\tHà Nội\n", () => StandIn.Answering("CPN_PLOAI_THU_CHI_LKE",
                "ma_nhom\tten\tloai\nCHIKHAC\tChi khác\tC\n", () => StandIn.Answering("CPN_COD_CN_TU_TBO_LKE",
                "so_id\tngay_ht\ttien:decimal\n", () => Messages(() => f.Show()))));
            // Today's date is used, so the expected month below is built from DateTime.Now in the
            // same way.
            F<Cthuvien.ngay>(f, "ngay_ht").Text = DateTime.Now.ToString("dd/MM/yyyy");
            Pick(F<object>(f, "ma_cn_thu"), "KH01");
            Pick(F<object>(f, "phan_loai"), "CHIKHAC");
            Pick(F<object>(f, "ma_cbo"), "NV01");
            // The preparer (nguoi_lp) is left unpicked here; one test picks it and the other shows
            // that the save works without it.
            F<Cthuvien.so>(f, "tien_thu").Value = 150000;
            return f;
        }

        [Fact]
        public void A_new_voucher_is_saved_for_the_current_month()
        {
            using (var f = Opened())
            {
                Pick(F<object>(f, "nguoi_lp"), "NV01");
                Messages(() => Click(f, "btnNhap_Click"));
                string c = sql.Take().FirstOrDefault(l => l.Contains("CPN_KH_COD_CN_NH"));
                Assert.NotNull(c);
                Assert.Contains("<thang>" + DateTime.Now.ToString("yyyyMM") + "00</thang>", c);
            }
        }

        [Fact]
        public void A_voucher_is_saved_with_no_preparer_picked()
        {
            using (var f = Opened())
            {
                var msg = Messages(() => Click(f, "btnNhap_Click"));
                Assert.Contains(sql.Take(), l => l.Contains("CPN_KH_COD_CN_NH"));
                Assert.Contains("Nhập chứng từ chi tiền thành công!", msg);
            }
        }

        // ---- xac_nhan_ttoan: payment confirmation ----

        [Fact]
        public void Listing_for_customers_asks_for_their_lines_and_allows_only_their_confirmation()
        {
            using (var f = new COD.Forms.KH.xac_nhan_ttoan())
            {
                // These dates go into the call as yyyyMMdd numbers in @p0 and @p1.
                F<Cthuvien.ngay>(f, "ngay_d").Text = "01/12/2026";
                F<Cthuvien.ngay>(f, "ngay_c").Text = "14/12/2026";
                F<TextBox>(f, "so_hieu").Text = "B001";
                // rdokhachhang selects the customer listing, which calls CPN_XN_TT_KH_LKE_1 and
                // leaves only button1 enabled among the three buttons checked.
                F<RadioButton>(f, "rdokhachhang").Checked = true;
                Messages(() => Click(f, "btntim_Click"));
                string c = sql.Take().FirstOrDefault(l => l.Contains("CPN_XN_TT_KH_LKE_1"));
                Assert.NotNull(c);
                Assert.Contains("@p0=20261201, @p1=20261214", c);
                Assert.Contains("N'B001'", c);
                Assert.True(F<Button>(f, "button1").Enabled);
                Assert.False(F<Button>(f, "btnNhap").Enabled);
                Assert.False(F<Button>(f, "button2").Enabled);
            }
        }

        [Fact]
        public void A_confirmation_needs_its_content()
        {
            using (var f = new COD.Forms.KH.xac_nhan_ttoan())
            {
                // With no content entered the confirmation is refused, using the program's
                // "loi:...:loi" message form, and nothing is sent.
                Assert.Contains("loi:Nhập nội dung xác nhận:loi", Messages(() => Click(f, "button2_Click")));
                Assert.DoesNotContain(sql.Take(), l => l.Contains("CPN_XN_TT_BTA_NHAN"));
            }
        }

        [Fact]
        public void A_confirmation_the_database_does_not_accept_is_told()
        {
            using (var f = new COD.Forms.KH.xac_nhan_ttoan())
            {
                F<Control>(f, "ten_tt").Text = "Thanh toán tháng 12";
                F<Cthuvien.ngay>(f, "ngay_ht").Text = "14/12/2026";
                // One line with cod as formatted text and an empty cuoc, enough for the
                // confirmation to be sent.
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gl_bta_nhan").DataSource = Table("stt,cod,cuoc", new object[] { "1", "150,000", "" });
                var msg = Messages(() => Click(f, "button2_Click")); // the stand-in answers with no rows
                Assert.Contains(sql.Take(), l => l.Contains("CPN_XN_TT_BTA_NHAN"));
                Assert.Contains("loi:Xác nhận không thành công:loi", msg);
            }
        }

        // ---- cnkh_thang and xem_bao_cao_kthac_291: debts by month, delivery status report ----

        [Fact]
        public void Debt_by_month_asks_for_the_chosen_months()
        {
            // Its menu item first asks the user's rights (CPN_MA_NSD_HOI_Q), which the stand-in
            // answers with no row: the screen is opened here as that item would open it.
            using (var f = new COD.Forms.KH.cnkh_thang())
            {
                // Shown so that Load fills tu_thang; the value it picks is the one the call must
                // carry.
                Messages(() => f.Show());
                string tu = F<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "tu_thang").Value.ToString();
                // Sets aside the load's calls, so the next Take holds only the search.
                sql.Take();
                Messages(() => Click(f, "ultraButton11_Click"));
                string c = sql.Take().FirstOrDefault(l => l.Contains("CPN_KH_CN_THANG_TON_TH"));
                Assert.NotNull(c);
                Assert.Contains("@p1=" + tu, c); // the month goes as its yyyyMM00 number
            }
        }

        [Theory]
        [InlineData("291")]
        [InlineData("207")]
        public void The_delivery_status_report_asks_for_the_days_bills(string dvi)
        {
            // The unit decides the route: for 291 the report is opened from the menu; for 207 it
            // is built by hand as below.
            SignIn(dvi);
            using (var m = new QuameFen.fMain_545())
            {
                m.Show();
                Form f;
                if (dvi == "291")
                {
                    // The same rights answer as in the menu test; exceptions from the click are
                    // dropped and only the opened report is used.
                    StandIn.Answering("CPN_MA_NSD_HOI_Q", "loi\n\n", () => Messages(() => { try { F<ToolStripMenuItem>(m, "DIEU_HANH").PerformClick(); } catch (Exception) { } }));
                    f = m.MdiChildren.OfType<COD.Forms.KT.xem_bao_cao_kthac_291>().Single();
                }
                else
                {
                    // fMain's item asks the user's rights first (no row from the stand-in): built
                    // here as that item builds it.
                    var r = new COD.Forms.KT.xem_bao_cao_kthac_207();
                    r.lable1 = "Báo cáo trạng thái bưu phẩm giao hàng"; r.lable2 = "Từ ngày"; r.lable3 = "Đến ngày";
                    r.visible3 = true; r.MdiParent = m; r.ten_bao_cao = "tinh_trang_bill_giao_hang";
                    // Show is wrapped because an error raised by the report's load must not end
                    // the test before the search is tried.
                    Messages(() => { try { r.Show(); } catch (Exception) { } });
                    f = r;
                }
                F<MaskedTextBox>(f, "ngay_d").Text = "01/12/2026";
                F<MaskedTextBox>(f, "ngay_c").Text = "14/12/2026";
                F<TextBox>(f, "so_hieu").Text = "B001";
                sql.Take();
                Messages(() => Click(f, "ultraButton1_Click"));
                string c = sql.Take().FirstOrDefault(l => l.Contains("CPN_BP_TT_BILL_GIAO_HANG"));
                Assert.NotNull(c);
                Assert.Contains("@p0=20261201, @p1=20261214", c);
                Assert.Contains("N'B001'", c);
                // Disposed by hand, since it is an MDI child of the window that the using block
                // ends.
                f.Dispose();
            }
        }

        // ---- c_excelmau: the confirmation's Excel report, a template filled from a DataSet ----

        const string Template = "<?xml version=\"1.0\"?>\n<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" "
            + "xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"><Worksheet ss:Name=\"BK\"><Table ss:ExpandedRowCount=\"3\">"
            + "<Row><Cell><Data ss:Type=\"String\">{CH.ten_bc}</Data></Cell></Row>"
            + "<Row><Cell><Data ss:Type=\"String\">{BK.so_hieu}</Data></Cell><Cell><Data ss:Type=\"String\">{BK.cuoc}</Data></Cell></Row>"
            + "<Row><Cell><Data ss:Type=\"String\">Tổng cước {CH.tong_cuoc}</Data></Cell></Row>"
            + "</Table></Worksheet></Workbook>";

        /// <summary>
        /// Gives an empty array when the folder is missing, so the delete loops and the asserts
        /// work on a first run.
        /// </summary>
        static string[] Reports(string dir) =>
            Directory.Exists(dir) ? Directory.GetFiles(dir, "baocao*.xls") : new string[0];

        [Fact]
        public void The_confirmation_report_fills_its_template_with_the_listed_lines()
        {
            string bc = Path.Combine(Application.StartupPath, "BC"), output = Path.Combine(Application.StartupPath, "output");
            Directory.CreateDirectory(bc);
            Directory.CreateDirectory(output);
            // Old reports are removed so Single below finds only the file written by this run.
            foreach (var o in Reports(output)) File.Delete(o);
            // Written under the name the screen's report looks for in BC.
            File.WriteAllText(Path.Combine(bc, "xac_nhan_ttoan.xml"), Template);
            using (var f = new COD.Forms.KH.xac_nhan_ttoan())
            {
                Messages(() => f.Show()); // the courier-delivery grid shows: the report takes its lines
                var ds = F<Infragistics.Win.UltraWinDataSource.UltraDataSource>(f, "ultraDataSource1");
                var lines = new DataTable();
                lines.Columns.Add("so_hieu"); lines.Columns.Add("cuoc", typeof(double)); lines.Columns.Add("cod", typeof(double));
                lines.Rows.Add("B001", 25000, 100000);
                lines.Rows.Add("B002", 30000, 0);
                // Loads the two lines into the screen's data source, the same way the screen fills
                // its own grid.
                Cthuvien.bang.bang_ultra(ref ds, lines);
                // Excel itself is not here: the filled file is written before the report opens it.
                Messages(() => Click(f, "button4_Click"));
            }
            // Single requires exactly one report file to have been written.
            string out1 = Reports(output).Single();
            string x = File.ReadAllText(out1);
            Assert.Contains("XÁC NHẬN THANH TOÁN BƯU TÁ", x);
            // Both bills must be present and B001 must come first; x is shown when the check
            // fails.
            Assert.True(x.IndexOf("B001") < x.IndexOf("B002") && x.IndexOf("B001") > 0, x);
            // cuoc is a double column, so its cell is written with the Number type. The total
            // 25000 + 30000 = 55000 is checked next.
            Assert.Contains("<Data ss:Type=\"Number\">25000</Data>", x);
            Assert.Contains("Tổng cước 55000", x);
            Assert.Contains("ss:ExpandedRowCount=\"4\"", x);
        }

        [Fact]
        public void A_template_naming_a_table_the_data_lacks_writes_no_report()
        {
            string bc = Path.Combine(Application.StartupPath, "BC"), output = Path.Combine(Application.StartupPath, "output");
            Directory.CreateDirectory(bc);
            Directory.CreateDirectory(output);
            foreach (var o in Reports(output)) File.Delete(o);
            // The template names table CH, but the DataSet holds only BK, so no report file may
            // appear.
            File.WriteAllText(Path.Combine(bc, "cx_thieu_bang.xml"), Template);
            var data = new DataSet();
            data.Tables.Add(Table("so_hieu,cuoc", new object[] { "B001", "1" }));
            data.Tables[0].TableName = "BK";
            string b_out = "";
            c_excelmau.InputExcel(data, "cx_thieu_bang.xml", "output/", ref b_out, "", 0, 0);
            Assert.Empty(Reports(output));
        }

        // ---- dieu_phoi_223: packing a dispatch trip ----

        [Fact]
        public void A_package_is_added_to_the_chosen_trip_with_its_sizes()
        {
            using (var f = new LOG.Forms.KT.dieu_phoi_223())
            {
                F<TextBox>(f, "txtmagoi").Text = "G1";
                // With no trip id set, adding a package is refused and nothing is sent.
                Assert.Contains("Chưa có thông tin chuyến", Messages(() => Click(f, "ultraButton1_Click_1")));
                Assert.DoesNotContain(sql.Take(), l => l.Contains("CPN_KT_DP_GOI_NH"));

                // The trip id is a private field, so it is set through reflection.
                f.GetType().GetField("b_so_id_ctu", All).SetValue(f, "12");
                F<TextBox>(f, "txtma_chuyen").Text = "CH01";
                F<Cthuvien.so>(f, "txtdai").Value = 10;
                F<Cthuvien.so>(f, "txtrong").Value = 20;
                F<Cthuvien.so>(f, "txtcao").Value = 30;
                F<Cthuvien.so>(f, "txtso_luong").Value = 2;
                Messages(() => Click(f, "ultraButton1_Click_1"));
                string c = sql.Take().FirstOrDefault(l => l.Contains("CPN_KT_DP_GOI_NH"));
                Assert.NotNull(c);
                // The parameter order is: trip id, trip code, package code, length, width, height;
                // the quantity goes in @p7.
                Assert.Contains("@p0=N'12', @p1=N'CH01', @p2=N'G1', @p3=10, @p4=20, @p5=30", c);
                Assert.Contains("@p7=2", c);
                Assert.Equal("Khai báo túi của gói: G1", F<Infragistics.Win.Misc.UltraLabel>(f, "lblthong_tin_goi").Text);
                // After a save the label names the package and the package code box is emptied for
                // the next one.
                Assert.Equal("", F<TextBox>(f, "txtmagoi").Text);
            }
        }

        [Fact]
        public void A_bag_is_added_to_a_second_package_that_has_none()
        {
            using (var f = new LOG.Forms.KT.dieu_phoi_223())
            {
                f.GetType().GetField("b_so_id_ctu", All).SetValue(f, "12");
                F<TextBox>(f, "txtma_chuyen").Text = "CH01";
                var goi = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke");
                // Two packages, each 1 x 1 x 1 with no volume.
                goi.DataSource = Table("ma_goi,dai,rong,cao,cbm,so_luong", new object[] { "G1", 1, 1, 1, 0, 1 }, new object[] { "G2", 1, 1, 1, 0, 1 });
                const string tui = "so_id\tma_tui\tso_hieu\tso_kien\tdai\trong\tcao\tcbm\tso_id_tui\tchon\n";
                // A package's bags (list, then rows): none yet; a saved bag read back: its row.
                StandIn.Answering("CPN_DP_LKE_TUI_BY_GOI", "ma_goi\tma_tui\n\n" + tui, () => StandIn.Answering("CPN_DP_TUI_ID", tui + "0\tT1\t\t1\t0\t0\t0\t0\t0\tX\n", () =>
                {
                    // Package rows 0 and 1 are made active in turn. ClickCell is called with null
                    // arguments because it reads the active row, and then a bag is saved for that
                    // package.
                    foreach (var (dong, ma_tui) in new[] { (0, "T1"), (1, "T2") })
                    {
                        goi.Rows[dong].Cells["ma_goi"].Activate();
                        Messages(() => Call(f, "gr_lke_ClickCell", f, null));
                        F<TextBox>(f, "txtma_tui").Text = ma_tui;
                        Messages(() => Click(f, "btnluu_tui_Click"));
                    }
                }));
                // The last bag save is the second one, so it must carry G2, the package active at
                // that moment, and bag T2.
                string c = sql.Take().LastOrDefault(l => l.Contains("CPN_KT_DP_TUI_NH"));
                Assert.Contains("@p2=N'G2'", c);
                Assert.Contains("<ma_tui>T2</ma_tui>", c);
            }
        }

        [Fact]
        public void A_bills_bagged_pieces_over_its_dispatched_pieces_are_warned_of_whatever_else_the_bag_holds()
        {
            using (var f = new LOG.Forms.KT.dieu_phoi_223())
            {
                // B1's 3 pieces are stored in bag T1; B2 (5 dispatched, none bagged) is put in T1 with 6.
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_sanpham").DataSource = Table("so_hieu,so_kien,so_kien_tui", new object[] { "B1", 3, 3 }, new object[] { "B2", 5, 0 });
                // b_dt_tt_tui holds the bags already saved: B1's three pieces in T1. This has no
                // bearing on B2's own count.
                f.b_dt_tt_tui = Table("ma_tui,so_hieu,so_kien", new object[] { "T1", "B1", 3 });
                var tui = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_tui");
                tui.DataSource = Table("ma_tui,so_hieu,so_kien", new object[] { "T1", "B2", 6 });
                // The active so_kien cell is where Enter is pressed in the bag grid.
                tui.Rows[0].Cells["so_kien"].Activate();
                Assert.Contains(Messages(() => Call(f, "gr_tui_KeyDown", f, new KeyEventArgs(Keys.Enter))), m => m.Contains("Bill B2, Tổng số kiện đóng túi 6 > tổng kiện điều phối 5"));
            }
        }

        [Fact]
        public void Enter_in_the_empty_package_and_bag_grids_does_nothing()
        {
            using (var f = new LOG.Forms.KT.dieu_phoi_223())
            {
                // Both grids are empty with no active row; the test passes as long as neither
                // handler throws.
                Call(f, "gr_lke_KeyDown", f, new KeyEventArgs(Keys.Enter));
                Call(f, "gr_tui_KeyDown", f, new KeyEventArgs(Keys.Enter));
            }
        }

        [Fact]
        public void A_trip_is_confirmed_only_with_its_packages()
        {
            using (var f = new LOG.Forms.KT.dieu_phoi_223())
            {
                // With no packages listed the trip is refused and no confirm call is sent.
                Assert.Contains("Chưa có thông tin gói", Messages(() => Click(f, "btn_xn_Click")));
                Assert.DoesNotContain(sql.Take(), l => l.Contains("CPN_KT_XN_BP_DP_223_1"));
            }
        }

        [Fact]
        public void Enter_in_the_trip_code_loads_the_trip()
        {
            using (var f = new LOG.Forms.KT.dieu_phoi_223())
            {
                var ma = F<TextBox>(f, "txtma_chuyen");
                ma.Text = "CH01";
                // The trip's details are read from the answer afterwards; the stand-in answers none.
                Messages(() => { try { typeof(Control).GetMethod("OnKeyDown", All).Invoke(ma, new object[] { new KeyEventArgs(Keys.Enter) }); } catch (TargetInvocationException) { } });
                string c = sql.Take().FirstOrDefault(l => l.Contains("CPN_BILL_DP_CTIET_MA_CHUYEN"));
                Assert.NotNull(c);
                Assert.Contains("N'CH01'", c);
            }
        }

        // ---- Express: vehicle settings, reconciliation data, maps ----

        static Express.Forms.GD.FrmCauHinhGxe Setting(string tu, string den)
        {
            var f = new Express.Forms.GD.FrmCauHinhGxe();
            F<TextBox>(f, "txtMaDvDT").Text = "Xe tải nhỏ";
            var vung = F<ComboBox>(f, "ccbVung");
            // The region list is empty when the form has not loaded, so one region is added for
            // index 0 to select.
            if (vung.Items.Count == 0) vung.Items.Add("Toàn quốc");
            vung.SelectedIndex = 0;
            F<TextBox>(f, "textBox1").Text = tu;
            F<TextBox>(f, "textBox2").Text = den;
            var tuyen = F<ComboBox>(f, "cbbTuyenPhat");
            // A one-row route list, so T01 is the selected route.
            tuyen.DataSource = Table("ma", new object[] { "T01" });
            tuyen.DisplayMember = tuyen.ValueMember = "ma";
            tuyen.SelectedIndex = 0;
            F<ComboBox>(f, "ccbLoaiGiaoHang").SelectedIndex = 0;
            return f;
        }

        [Fact]
        public void A_vehicle_setting_is_checked_for_overlap_then_saved_for_the_unit()
        {
            SignIn("545");
            using (var f = Setting("100", "500"))
            {
                var msg = Messages(() => Click(f, "btnLuuKB_Click"));
                var l = sql.Take();
                Assert.Contains(l, c => c.Contains("sp_cpn_cau_hinh_check_overlap"));
                string c1 = l.FirstOrDefault(c => c.Contains("sp_cpn_cau_hinh_insert"));
                Assert.NotNull(c1);
                Assert.Contains("@kluong_tu=100", c1);
                Assert.Contains("@kluong_den=500", c1);
                // The Replace makes both the N'T01' and the 'T01' quoting pass the same check.
                Assert.Contains("@tuyen_phat='T01'", c1.Replace("N'T01'", "'T01'"));
                Assert.Contains("tai_shop", c1);
                Assert.Contains("545", c1);
                Assert.Contains("Thêm mới thành công!", msg);
            }
        }

        [Fact]
        public void A_weight_range_from_above_its_end_is_refused()
        {
            using (var f = Setting("500", "100"))
            {
                // A range whose start is above its end is refused before the overlap check, so no
                // sp_cpn_cau_hinh call of any kind is sent.
                Assert.Contains("Khối lượng từ không được lớn hơn Khối lượng đến.", Messages(() => Click(f, "btnLuuKB_Click")));
                Assert.DoesNotContain(sql.Take(), l => l.Contains("sp_cpn_cau_hinh"));
            }
        }

        [Fact]
        public void Reconciliation_data_lists_the_units_batches_of_the_default_month()
        {
            SignIn("545");
            var culture = Thread.CurrentThread.CurrentCulture;
            // Restored in finally together with the customer table, so other tests keep their
            // culture and an empty customer list.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN"); // the users' dates: dd/MM/yyyy
            Cthuvien.se.b_dt_ma_kh = Table("ma,ten,loai,bhoat_dong", new object[] { "KH01", "Khách một", "1", "1" });
            try
            {
                using (var f = new Express.Forms.GD.FrmDuLieuDSoat())
                {
                    Messages(() => f.Show());
                    // This screen sends a query text, so the call is found by its table name
                    // rather than a procedure name.
                    string c = sql.Take().FirstOrDefault(l => l.Contains("FROM cpn_kh_dsoat_ds"));
                    Assert.NotNull(c);
                    Assert.Contains("@ma_dvi=N'545'", c);
                    Assert.Contains("@ma_kh=N''", c); // no customer chosen: all of them
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; Cthuvien.se.b_dt_ma_kh = new DataTable(); }
        }

        [Theory]
        [InlineData(typeof(Express.Forms.Map.FrmGgMapEup))]
        [InlineData(typeof(Express.Forms.Map.FrmGgMap))]
        public void The_maps_read_the_vehicles_load_classes_from_the_programs_database(Type map)
        {
            using (var f = (Form)Activator.CreateInstance(map))
            {
                // Two plates are passed; each becomes its own numbered parameter with the dashes
                // removed. With no rows in the answer the result is an empty dictionary.
                var r = (Dictionary<string, string>)map.GetMethod("GetVehicleTrongTai")
                    .Invoke(f, new object[] { new List<string> { "29C-12345", "30A-1" }, "100" });
                Assert.Empty(r);
                string c = sql.Take().FirstOrDefault(l => l.Contains("FROM vtai_ten_xe"));
                Assert.NotNull(c); // the query reached the setting's server (the stand-in)
                Assert.Contains("@bienSo0=N'29C12345'", c); // dashes dropped
                Assert.Contains("@bienSo1=N'30A1'", c);
                Assert.Contains("@ma_dvi=N'100'", c);
            }
        }

        // ---- the outside services, reached through the web stand-in as the program reaches them ----

        [Fact]
        public void Connecting_a_courier_account_keeps_the_issued_token_and_a_wrong_password_is_refused()
        {
            // Makes calls to outside services go to WebStandIn for this test.
            WebStandIn.Use();
            // The unit's partners and products, as the database lists them.
            Express.Forms.GD.FrmKhaiBaoGxe f = null;
            // The form is built inside the answers, so its constructor and Load read these partner
            // and product lists; using(f) then disposes it.
            StandIn.Answering("cpn_tp_ds", "ma\nVNPOST\n", () => StandIn.Answering("cpn_ma_loai_sp", "ma\tten\nSP1\tHang\n",
                () => { f = new Express.Forms.GD.FrmKhaiBaoGxe(); Messages(() => f.Show()); }));
            using (f)
            {
                Assert.Equal("VNPOST", F<ComboBox>(f, "ccbLoaiDtac").Text);
                F<TextBox>(f, "txtSdt").Text = "vnp_cpn"; // an account of the stand-in's accounts file
                F<TextBox>(f, "txtMatKhau").Text = "vnp@123";
                sql.Take();
                Messages(() => Click(f, "btnKetNoi_Click"));
                Assert.Equal("ĐÃ KẾT NỐI", F<Label>(f, "lblTrangThai").Text);
                // A successful connection saves a 32-hex-digit token. The failed one below saves
                // the error text in the same token parameter.
                Assert.Matches("@token=N'[0-9a-f]{32}'", sql.Take().First(l => l.Contains("Dtac_Account")));
                F<TextBox>(f, "txtMatKhau").Text = "sai";
                Messages(() => Click(f, "btnKetNoi_Click"));
                Assert.Equal("LỖI KẾT NỐI", F<Label>(f, "lblTrangThai").Text);
                Assert.Contains("@token=N'Sai tên đăng nhập hoặc mật khẩu'", sql.Take().First(l => l.Contains("Dtac_Account")));
            }
        }

        [Fact]
        public void Partner_product_mapping_lists_the_products_of_the_signed_in_unit()
        {
            SignIn("545");
            Express.Forms.GD.FrmKhaiBaoGxe f = null;
            StandIn.Answering("cpn_tp_ds", "ma\nVNPOST\n", () => StandIn.Answering("cpn_ma_loai_sp", "ma\tten\nSP1\tHang\n",
                () => { f = new Express.Forms.GD.FrmKhaiBaoGxe(); Messages(() => f.Show()); }));
            using (f)
                Assert.Contains("@ma_dvi=N'545'", sql.Take().First(l => l.Contains("cpn_ma_loai_sp")));
        }

        [Fact]
        public void The_vehicle_map_shows_the_vehicles_the_gps_service_reports()
        {
            WebStandIn.Use();
            using (var f = new Express.Forms.Map.FrmGgMapEup())
            {
                Messages(() => f.Show());
                // originalItems is the screen's private list of vehicles; the text and sub-item 1
                // of each are joined to compare them in order.
                var xe = F<List<ListViewItem>>(f, "originalItems");
                Assert.Equal("29C-123.45 5 tấn|29H-678.90 8 tấn", string.Join("|", xe.Select(i => i.Text + " " + i.SubItems[1].Text)));
                Assert.Equal(2, F<ListView>(f, "listView1").Items.Count); // each vehicle listed once
                var dau = F<GMap.NET.WindowsForms.GMapControl>(f, "gMapControl1").Overlays[0].Markers;
                // One marker per vehicle; the second marker's tooltip carries the address that the
                // service reports for it.
                Assert.Equal(2, dau.Count);
                Assert.Contains("Vị trí: Lê Hồng Phong, Ngô Quyền, Hải Phòng", dau[1].ToolTipText);
            }
        }

        [Fact]
        public void The_vehicle_map_opens_empty_when_the_gps_call_fails()
        {
            // The screen's realtime address, read from its appSettings entry, at a port where nothing listens.
            var dv = typeof(Express.Forms.Map.FrmGgMapEup).GetField("urlRealTimeAll", BindingFlags.NonPublic | BindingFlags.Static);
            // The original address is kept so that finally can put it back for the other map
            // tests.
            var url = dv.GetValue(null);
            // Port 0 lets the system choose a free loopback port. The listener stops at once, so
            // the call made during load finds nothing listening there.
            var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0); l.Start();
            dv.SetValue(null, "http://" + l.LocalEndpoint + "/eup/realtimeAll"); l.Stop();
            // What the screen's Load leaves unhandled goes to the program's error dialog.
            var loi = new List<Exception>();
            // Collects exceptions routed to the message loop. An empty list shows that Load dealt
            // with the failed call itself, leaving the list and the map overlays empty.
            ThreadExceptionEventHandler h = (s, e) => loi.Add(e.Exception);
            Application.ThreadException += h;
            try
            {
                using (var f = new Express.Forms.Map.FrmGgMapEup())
                {
                    Messages(() => f.Show());
                    Assert.Empty(loi);
                    Assert.Empty(F<List<ListViewItem>>(f, "originalItems"));
                    Assert.Empty(F<GMap.NET.WindowsForms.GMapControl>(f, "gMapControl1").Overlays);
                }
            }
            finally { dv.SetValue(null, url); Application.ThreadException -= h; }
        }
    }
}
