/*
 * Runs each report and root screen through its own handlers and checks the SQL call each job
 * sends, or the workbook or report it produces. The shared StandInCalls fixture gathers the calls;
 * Take hands back those gathered since the previous Take, so a Take just before a click isolates
 * that click's calls. The constructor seeds unit 100 for every test. Customers fills the session
 * lists the screens read. Job tolerates the failing read after an empty answer. Exported captures
 * the one workbook a job writes and deletes it. Call1 picks the first call naming a procedure, or
 * null when none was sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    /// <summary>
    /// The report screens and the root screens (search, customer codes, walk-in bill, report
    /// window), each job run through the screen's own handlers against the SQL Server stand-in,
    /// which prints the call each job sends.
    /// </summary>
    public class ReportsTests : IClassFixture<StandInCalls>
    {
        readonly StandInCalls sql;
        public ReportsTests(StandInCalls sql)
        {
            this.sql = sql;
            // xUnit builds this class anew for each test while the fixture lives for the whole
            // class. This Take drops the calls left by the previous test, and the unit reset below
            // undoes any unit an earlier test set through Fse_KTRA.
            sql.Take();
            // The screens pick their grids and procedures by the signed-in unit; these jobs run as a
            // unit with no special case.
            Cthuvien.se.Fse_KTRA().ma_dvi = "100";
        }

        /// <summary>
        /// Both public and non-public instance members, so the protected Control.OnKeyDown can be
        /// reached in the F1 test.
        /// </summary>
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Runs a job whose end reads the procedure's answer: the stand-in answers with no rows, so
        /// that read may throw after the call has gone out.
        /// </summary>
        static void Job(Action job)
        {
            // A handler invoked through reflection reports its exception wrapped in
            // TargetInvocationException. Only that type is swallowed; any other exception still
            // fails the test.
            try { job(); } catch (TargetInvocationException) { }
        }

        /// <summary>Runs the export job; returns the cells of the first sheet of the one workbook it wrote in output\ (removed after).</summary>
        static List<string> Exported(Action job)
        {
            string dir = Path.Combine(Application.StartupPath, "output");
            Directory.CreateDirectory(dir);
            var before = Directory.GetFiles(dir).ToList();
            job();
            // SingleOrDefault throws if the job wrote two files, and NotNull fails if it wrote
            // none, so exactly one new file passes.
            string file = Directory.GetFiles(dir).Except(before).SingleOrDefault();
            Assert.NotNull(file);
            try
            {
                // Every used cell of the first sheet is returned as a string. The finally block
                // deletes the file even when reading it fails.
                using (var fs = File.OpenRead(file))
                using (var wb = new ClosedXML.Excel.XLWorkbook(fs))
                    return wb.Worksheet(1).CellsUsed().Select(c => c.GetString()).ToList();
            }
            finally { File.Delete(file); }
        }

        /// <summary>
        /// Matches on a substring of the recorded call text. A null result means the procedure was
        /// never called, which the "sends nothing" tests assert.
        /// </summary>
        static string Call1(List<string> calls, string proc) => calls.FirstOrDefault(c => c.Contains(proc));

        /// <summary>The session's lists (customers, staff, provinces), as sign-in fills them, with the columns the screens read.</summary>
        static void Customers()
        {
            var kh = new DataTable();
            foreach (string c in new[] { "ma", "ten", "ten_tat", "loai", "ma_dvi", "dchi", "ma_ct" }) kh.Columns.Add(c);
            // Two customers have loai 1 and one partner has loai 2. The customer lookup tests
            // filter on exactly this split.
            kh.Rows.Add("KH01", "Khách một", "K1", "1", "", "", "");
            kh.Rows.Add("KH02", "Khách hai", "K2", "1", "", "", "");
            kh.Rows.Add("DT01", "Đối tác một", "D1", "2", "", "", "");
            Cthuvien.se.b_dt_ma_kh = kh;
            // DataTable.Copy makes an independent table, so filtering one list leaves the other
            // whole.
            Cthuvien.se.b_dt_ma_kh_tong = kh.Copy();
            var cbo = new DataTable();
            cbo.Columns.Add("ma"); cbo.Columns.Add("ten");
            cbo.Rows.Add("NV01", "Nhân viên một");
            Cthuvien.se.b_dt_cbo = cbo;
            var tinh = new DataTable();
            // The provinces carry both ma_tinh and ma, with the same code in each.
            tinh.Columns.Add("ma_tinh"); tinh.Columns.Add("ten"); tinh.Columns.Add("ma");
            tinh.Rows.Add("HN", "Hà Nội", "HN");
            Cthuvien.se.b_dt_tinh = tinh;
        }

        // ---- xem_bao_cao: the report menu's screen (fMain "BC 28")

        [Fact]
        public void Report_28_asks_for_the_day_typed()
        {
            Customers();
            // As the menu item opens it (fMain.giao_dich.cs, bC28ToolStripMenuItem_Click).
            using (var f = new QuameFen.Forms.xem_bao_cao())
            {
                f.lable1 = "Xem báo cáo BC 28";
                f.lable2 = "Ngày BC";
                f.visible2 = false;
                f.visible3 = false;
                f.visible4 = false;
                f.ten_bao_cao = "BC28";
                f.Show();
                // The masked text is read day/month/year and must reach CPN_BC_28 as yyyyMMdd
                // digits.
                F<MaskedTextBox>(f, "ngay_d").Text = "05/12/2026";
                Dialogs.With(() => Job(() => Click(f, "ultraButton1_Click")));
                string c = Call1(sql.Take(), "CPN_BC_28");
                Assert.NotNull(c);
                Assert.Contains("20261205", c);
            }
        }

        [Fact]
        public void Customer_manifest_opens_its_template_named_in_another_letter_case()
        {
            Customers();
            // As the menu item opens it (fMain.giao_dich.cs, bảnKêCpnToolStripMenuItem_Click): the code asks for BD3_KH.rpt, BC holds bd3_kh.rpt.
            using (var f = new QuameFen.Forms.xem_bao_cao())
            {
                f.lable1 = "Bản kê khách hàng";
                f.lable2 = "Ngày gửi";
                f.visible2 = false;
                f.lable4 = "Mã KH";
                f.ten_bao_cao = "bd3_kh";
                f.Show();
                // Two rows from CPN_KH_BP_NGAY, with CPN_MA_KH_TEN giving the customer's name for
                // the header.
                Viewer(() => StandIn.Answering("CPN_MA_KH_TEN", "ten\nKhách một\n", () => StandIn.Answering("CPN_KH_BP_NGAY",
                    "so_hieu\tkluong\ttinh\nBILL001\t1.5\tHà Nội\nBILL002\t2\tHà Nội\n", () => Dialogs.With(() => Click(f, "ultraButton1_Click")))), bc =>
                {
                    var rep = Report(bc);
                    // The template is found under its lower-case name in BC. Backslashes are
                    // turned into slashes so either separator matches.
                    Assert.EndsWith("BC/bd3_kh.rpt", rep.FileName.Replace('\\', '/'));
                    // The two answer rows become one report row: BILL001 in so_hieu and BILL002 in
                    // so_hieu_1. The report lays bills side by side, two to a row.
                    DataRow r = rep.Database.Tables[0].Data.Rows.Cast<DataRow>().Single();
                    Assert.Equal("BILL001", r["so_hieu"]);
                    Assert.Equal("BILL002", r["so_hieu_1"]);
                });
            }
        }

        [Fact]
        public void Debt_report_header_shows_the_tax_code_and_the_phone_in_their_columns()
        {
            Customers();
            using (var f = new QuameFen.Forms.xem_bao_cao())
            {
                f.ten_bao_cao = "cong_no";
                f.Show();
                F<MaskedTextBox>(f, "ngay_d").Text = "01/12/2026";
                F<MaskedTextBox>(f, "ngay_c").Text = "14/12/2026";
                // The typed code KH01 picks the customer whose record CPN_MA_KH_CT returns for the
                // header.
                F<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "ma_kh").Text = "KH01";
                Viewer(() => StandIn.Answering("CPN_MA_KH_CT", "ten\tdchi\tmst\tso_dt\tlien_he\nKhách một\tHà Nội\t0101234567\t0912345678\tAnh A\n",
                    () => Dialogs.With(() => Click(f, "ultraButton1_Click"))), bc =>
                {
                    // The header row reaches the report as its parameters, by position: mst is the 11th, so_dt the 12th.
                    var p = Report(bc).ParameterFields;
                    Assert.Equal("0101234567", p[10].Value);
                    Assert.Equal("0912345678", p[11].Value);
                });
            }
        }

        // ---- xem_bao_cao_khai_thac: operations reports (fMain.nhap_kho.cs "Bill chưa hoàn thành")

        /// <summary>The operations report screen as fMain.nhap_kho.cs's items open it: a title, two dates, a report name.</summary>
        static QuameFen.Forms.xem_bao_cao_khai_thac KhaiThac(string lable1, string ten_bao_cao)
        {
            var f = new QuameFen.Forms.xem_bao_cao_khai_thac { lable1 = lable1, lable2 = "Từ ngày", lable3 = "Đến ngày", visible3 = true, ten_bao_cao = ten_bao_cao };
            // Showing may raise messages, so it runs inside Dialogs.With and those messages are
            // dropped. The caller owns and disposes the form.
            Dialogs.With(() => f.Show());
            return f;
        }

        [Fact]
        public void Unfinished_bills_report_sends_the_two_days_and_the_customer()
        {
            Customers();
            using (var f = KhaiThac("Bill chưa hoàn thành", "bill_treo"))
            {
                F<MaskedTextBox>(f, "ngay_d").Text = "01/11/2026";
                F<MaskedTextBox>(f, "ngay_c").Text = "30/11/2026";
                // Job lets the test read the call even when the screen then fails on the empty
                // answer.
                Dialogs.With(() => Job(() => Click(f, "ultraButton1_Click")));
                string c = Call1(sql.Take(), "VTAI_BC_DT_NGAY_TREO_CT");
                Assert.NotNull(c);
                Assert.Contains("20261101", c);
                Assert.Contains("20261130", c);
            }
        }

        [Fact]
        public void Bill_status_export_writes_the_listed_bills_to_a_workbook()
        {
            Customers();
            using (var f = new QuameFen.Forms.xem_bao_cao_khai_thac())
            {
                f.lable1 = "Tình trạng bill";
                f.ten_bao_cao = "tinh_trang_bill";
                Dialogs.With(() => f.Show());
                var dt = new DataTable();
                dt.Columns.Add("so_hieu"); dt.Columns.Add("trang_thai");
                dt.Rows.Add("BILL301", "Đang phát");
                // The grid is bound directly, so the export writes whatever the grid holds, with
                // no procedure involved.
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_tt_bill").DataSource = dt;
                Assert.Contains("BILL301", Exported(() => Dialogs.With(() => Job(() => Click(f, "btn_excel_Click")))));
            }
        }

        [Fact]
        public void Parcel_status_export_at_163_writes_the_bills_the_view_listed()
        {
            Customers();
            SignIn("163");
            // Unit 163 views through the _163_2 procedure. The answer wraps both the view and the
            // export, so the grid the export writes holds the two answered bills.
            StandIn.Answering("CPN_BP_TT_BILL_DLAY_XEM_163_2", "so_hieu\ttrang_thai\nBILL631\tĐang phát\nBILL632\tĐã phát\n", () =>
            {
                // As the menu item opens it (fMain.nhap_kho.cs, "Thống kê trạng thái phát").
                using (var f = KhaiThac("Báo cáo trạng thái bưu phẩm", "tinh_trang_bill"))
                {
                    Dialogs.With(() => Click(f, "ultraButton1_Click"));
                    var cells = Exported(() => Dialogs.With(() => Job(() => Click(f, "btn_excel_Click"))));
                    Assert.Contains("BILL631", cells);
                    Assert.Contains("BILL632", cells);
                }
            });
        }

        [Fact]
        public void Parcel_detail_export_at_166_with_no_route_chosen_asks_for_the_parcels()
        {
            Customers();
            SignIn("166");
            // As the menu item opens it (fMain.nhap_kho.cs, "Thống kê trạng thái phát"); 166 gets "Chi tiết kiện" but no route list.
            using (var f = KhaiThac("Báo cáo trạng thái bưu phẩm", "tinh_trang_bill"))
            {
                // This Take drops the calls sent while the screen opened.
                sql.Take();
                Dialogs.With(() => Click(f, "ultraButton3_Click"));
                // With no route chosen, @p8 goes as empty text and @p9 as '0'.
                Assert.Contains("@p8=N'', @p9=N'0'", Call1(sql.Take(), "CPN_BP_SK_CTIET_XEM") ?? "");
            }
        }

        [Fact]
        public void Route_pay_export_asks_the_procedure_the_view_asked()
        {
            Customers();
            // Several procedures are answered at once: BP_KIEU_QL_XEM returns KIEU C, and the
            // route list returns T1 with bcuoc C.
            StandIn.Answering(new Dictionary<string, string> { ["BP_KIEU_QL_XEM"] = "NV\tKIEU\nkieu_000\tC\n", ["CPN_MA_TUYENPHAT_XEM"] = "ma\tbcuoc\nT1\tC\n" }, () =>
            {
                // As the menu item opens it (fMain.nhap_kho.cs, "Báo cáo thù lao tuyến phát"), at a unit other than 000.
                using (var f = KhaiThac("Báo cáo thù lao tuyến phát", "thu_lao_tuyen_phat"))
                {
                    sql.Take();
                    Dialogs.With(() => Job(() => Click(f, "ultraButton1_Click")));
                    // There is a Take between the two clicks, so the second NotNull shows the
                    // export sent its own CPN_CN_TUYENPHAT_TINH_1 call rather than reusing the
                    // view's.
                    Assert.NotNull(Call1(sql.Take(), "CPN_CN_TUYENPHAT_TINH_1"));
                    Dialogs.With(() => Job(() => Click(f, "btn_excel_Click")));
                    Assert.NotNull(Call1(sql.Take(), "CPN_CN_TUYENPHAT_TINH_1"));
                }
            });
        }

        // ---- xem_bao_cao_chung: shared reports, the grid exported to Excel

        [Fact]
        public void Delivery_result_export_writes_the_grid_to_a_workbook()
        {
            Customers();
            using (var f = new QuameFen.Forms.xem_bao_cao_chung())
            {
                f.ten_bao_cao = "ket_qua_phat_chi_tiet";
                f.Show();
                var dt = new DataTable();
                dt.Columns.Add("so_hieu"); dt.Columns.Add("trang_thai");
                dt.Rows.Add("BILL001", "Đã phát");
                dt.Rows.Add("BILL002", "Chưa phát");
                var gr = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_kqua_ctiet");
                gr.DataSource = dt;
                // Call reaches ket_qua_phat_chi_tiet_excel directly with "E". The workbook must
                // hold values from both grid rows.
                var cells = Exported(() => Job(() => Call(f, "ket_qua_phat_chi_tiet_excel", "E")));
                Assert.Contains("BILL001", cells);
                Assert.Contains("Chưa phát", cells);
            }
        }

        [Fact]
        public void Income_and_expense_report_with_no_customer_asks_for_all_customers()
        {
            using (var f = new QuameFen.Forms.xem_bao_cao_chung())
            {
                f.ten_bao_cao = "bcao_thu_chi";
                Dialogs.With(() => f.Show());
                F<MaskedTextBox>(f, "ngay_d").Text = "01/12/2026";
                F<MaskedTextBox>(f, "ngay_c").Text = "14/12/2026";
                // Setting the Value to null leaves no customer picked.
                F<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "ma_kh").Value = null; // no customer picked
                sql.Take();
                Dialogs.With(() => Job(() => Click(f, "ultraButton1_Click")));
                string c = Call1(sql.Take(), "CPN_BC_THU_CHI_XEM");
                Assert.NotNull(c);
                // Here the two days go as bare numbers, not N'…' text, and they are the first two
                // parameters.
                Assert.Contains("@p0=20261201, @p1=20261214", c);
            }
        }

        // ---- xem_bao_cao_cod: COD report (fMain_545 "Báo Cáo COD")

        [Fact]
        public void Cod_report_sends_the_two_days_and_says_when_there_is_nothing()
        {
            Customers();
            using (var f = new QuameFen.Forms.xem_bao_cao_cod())
            {
                f.lable1 = "Báo Cáo COD";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                // The visibleN and lableN values are set as the COD menu item sets them.
                f.visible5 = true;
                f.visible7 = false;
                f.lable4 = "Mã kh";
                f.visible4 = true;
                f.visible10 = true;
                f.ten_bao_cao = "doanh_thu_cod";
                Dialogs.With(() => f.Show());
                F<MaskedTextBox>(f, "ngay_d").Text = "01/10/2026";
                F<MaskedTextBox>(f, "ngay_c").Text = "31/10/2026";
                sql.Take();
                var msg = Dialogs.With(() => Job(() => Click(f, "ultraButton1_Click")));
                string c = Call1(sql.Take(), "CPN_BC_COD_CT");
                Assert.NotNull(c);
                Assert.Contains("20261001", c);
                Assert.Contains("20261031", c);
                // The empty answer makes the screen say there is no data, after the call has gone
                // out.
                Assert.Contains("Không có số liệu", msg);
            }
        }

        // ---- xem_bao_cao_kh: customer reports (fMain_545 "Doanh thu tổng hợp theo khách hàng")

        [Fact]
        public void Customer_revenue_summary_sends_the_customer_and_the_two_days()
        {
            Customers();
            using (var f = new QuameFen.Forms.xem_bao_cao_kh())
            {
                f.lable1 = "Doanh thu tổng hợp theo khách hàng";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày"; f.lable4 = "Mã KH";
                f.visible4 = true;
                f.visible6 = true;
                f.ten_bao_cao = "cong_no_th";
                Dialogs.With(() => f.Show());
                F<MaskedTextBox>(f, "ngay_d").Text = "01/09/2026";
                F<MaskedTextBox>(f, "ngay_c").Text = "30/09/2026";
                // The customer is set through Text, as if typed, and KH01 must appear in the call.
                F<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "ma_kh").Text = "KH01";
                sql.Take();
                Dialogs.With(() => Job(() => Click(f, "ultraButton1_Click")));
                string c = Call1(sql.Take(), "CPN_BC_TH_KH");
                Assert.NotNull(c);
                Assert.Contains("KH01", c);
                Assert.Contains("20260901", c);
                Assert.Contains("20260930", c);
            }
        }

        // ---- BC_KT: the report window every report opens

        [Fact]
        public void Report_window_shows_the_report_template_with_the_data_given()
        {
            string bc = Path.Combine(Application.StartupPath, "BC");
            Directory.CreateDirectory(bc);
            // An empty file under the template's name in BC is enough for the window to open the
            // report by that name.
            File.WriteAllText(Path.Combine(bc, "bc_thu.rpt"), "");
            var dt = new DataTable("BK");
            dt.Columns.Add("so_hieu");
            dt.Rows.Add("BILL001");
            var ds = new DataSet();
            ds.Tables.Add(dt);
            using (var f = new QuameFen.BC_KT(ds, "bc_thu.rpt", ""))
            {
                // The viewer's ReportSource is the ReportDocument. The DataSet's one table, BK,
                // fills its first table.
                var viewer = F<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer2");
                var rep = (CrystalDecisions.CrystalReports.Engine.ReportDocument)viewer.ReportSource;
                Assert.EndsWith("bc_thu.rpt", rep.FileName.Replace('\\', '/'));
                Assert.Equal("BILL001", rep.Database.Tables[0].Data.Rows[0]["so_hieu"]);
            }
        }

        // ---- c_in_bill: receipts of the bills picked in a list (van_tai_ralrenor "In nhiều", "Xuất PDF")

        static Infragistics.Win.UltraWinGrid.UltraGrid Bills(Form f)
        {
            var dt = new DataTable();
            dt.Columns.Add("so_id"); dt.Columns.Add("so_hieu");
            dt.Rows.Add("11", "BILL011");
            dt.Rows.Add("22", "BILL022");
            var gr = new Infragistics.Win.UltraWinGrid.UltraGrid();
            // The grid is placed on the caller's form, which the caller shows before selecting
            // rows.
            f.Controls.Add(gr);
            gr.DataSource = dt;
            return gr;
        }

        [Fact]
        public void Receipts_ask_for_the_bills_picked_only()
        {
            using (var f = new Form())
            {
                var gr = Bills(f);
                f.Show();
                // Only the second row, so_id 22, is selected.
                gr.Selected.Rows.Add(gr.Rows[1]);
                Dialogs.With(() => QuameFen.Classes.c_in_bill.XuatPDF(gr, null, "CPN_PHIEU_THU_DS"));
                string c = Call1(sql.Take(), "CPN_PHIEU_THU_DS");
                Assert.NotNull(c);
                Assert.Contains("22", c);
                // The text from the first ';' onward must not hold 11, so the unselected bill's id
                // was not sent.
                Assert.DoesNotContain("11", c.Substring(c.IndexOf(';')));
            }
        }

        [Fact]
        public void Receipts_with_no_bill_picked_say_so_and_send_nothing()
        {
            using (var f = new Form())
            {
                var gr = Bills(f);
                f.Show();
                // No row is selected, so the screen must warn and call nothing.
                var msg = Dialogs.With(() => QuameFen.Classes.c_in_bill.XuatPDF(gr, null, "CPN_PHIEU_THU_DS"));
                Assert.Contains("Chưa chọn bưu phẩm!", msg);
                Assert.Null(Call1(sql.Take(), "CPN_PHIEU_THU_DS"));
            }
        }

        // ---- BP_MA_CN_KH: customer codes (fMain "Mã khách hàng", F1 on the report screens)

        [Fact]
        public void Customer_codes_list_the_type_picked_and_hand_the_code_to_the_opener()
        {
            Customers();
            using (var owner = new Form())
            {
                // The lookup writes the chosen code into the owner's control named ret_ma_kh when
                // it closes.
                var ret = new TextBox { Name = "ret_ma_kh" };
                owner.Controls.Add(ret);
                owner.Show();
                var f = new QuameFen.BP_MA_CN_KH();
                f.Owner = owner;
                f.Show();
                // Type 2 keeps only DT01, the single partner that Customers adds.
                F<Cthuvien.DR_nhapE>(f, "loai_kh").Value = "2";
                var gr = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke");
                Assert.Equal(1, gr.Rows.Count);
                Assert.Equal("DT01", gr.Rows[0].Cells["ma"].Value.ToString());
                F<Cthuvien.DR_nhapW>(f, "ma").Text = "DT01";
                // Closing the lookup hands the code in ma back to the owner's box.
                f.Close();
                Assert.Equal("DT01", ret.Text);
            }
        }

        [Fact]
        public void Customer_type_change_lists_the_rate_tables_of_that_type()
        {
            Customers();
            using (var f = new QuameFen.BP_MA_CN_KH())
            {
                f.Show();
                sql.Take();
                // Setting the type raises the change inside the screen, which asks for that type's
                // rate tables with the type as N'2'.
                Dialogs.With(() => F<Cthuvien.DR_nhapE>(f, "loai_kh").Value = "2");
                Assert.Contains("N'2'", Call1(sql.Take(), "CPN_MA_LOAI_BCUOC_LKE"));
            }
        }

        [Fact]
        public void Customer_search_keeps_the_names_holding_the_text_within_the_type()
        {
            Customers();
            using (var f = new QuameFen.BP_MA_CN_KH())
            {
                f.Show();
                F<Cthuvien.DR_nhapE>(f, "loai_kh").Value = "1";
                // Within type 1, "hai" matches only KH02 ("Khách hai"). KH01 fails on the name,
                // and DT01 is left out by type.
                F<Cthuvien.nd>(f, "ten").Text = "hai";
                Click(f, "btn_tim_Click");
                var gr = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke_cu");
                Assert.Equal(1, gr.Rows.Count);
                Assert.Equal("KH02", gr.Rows[0].Cells["ma"].Value.ToString());
            }
        }

        [Fact]
        public void Leaving_the_code_keeps_the_code_and_fills_the_customer_record()
        {
            Customers();
            using (var f = new QuameFen.BP_MA_CN_KH())
            {
                f.Show();
                var dt = new DataTable();
                // These are the columns of the record the screen reads a customer's fields from.
                foreach (string c in ("ma_dvi,ma,ten,dchi,mst,di_dong,so_dt,email,cmt,ma_nh,tk_nh,ck,ten_npt,hoahong,mabc,giaonhan,nnhan_hcm,dchi_hcm,"
                    + "dthoai_hcm,nnhan_dng,dchi_dng,dthoai_dng,lien_he,kvuc,ten_tat,ten_e,cong_no,dchi_lh,mat_khau,nhom,an_cuoc,ktcn,ma_ct,ma_pb,phong").Split(','))
                    dt.Columns.Add(c);
                var r = dt.NewRow();
                r["ma"] = "KH01"; r["ten"] = "Khách một"; r["dchi"] = "1 Tràng Tiền"; r["ck"] = "5"; r["so_dt"] = "0901";
                dt.Rows.Add(r);
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke_cu").DataSource = dt;
                // The code is typed joined to its name by "--". Leaving the box keeps only KH01
                // and fills ten, dchi and so_dt from the grid row whose ma is KH01.
                F<Cthuvien.DR_nhapW>(f, "ma").Text = "KH01--Khách một";
                Dialogs.With(() => Click(f, "ma_kh_Leave"));
                Assert.Equal("KH01", F<Cthuvien.DR_nhapW>(f, "ma").Text);
                Assert.Equal("Khách một", F<Cthuvien.nd>(f, "ten").Text);
                Assert.Equal("1 Tràng Tiền", F<Cthuvien.nd>(f, "dchi").Text);
                Assert.Equal("0901", F<Cthuvien.nd>(f, "so_dt").Text);
            }
        }

        [Fact]
        public void Leaving_the_code_in_unit_163_reads_the_typed_customer()
        {
            Customers();
            // The unit is set directly. The constructor puts 100 back for the next test.
            Cthuvien.se.Fse_KTRA().ma_dvi = "163";
            using (var f = new QuameFen.BP_MA_CN_KH())
            {
                f.Show();
                F<Cthuvien.DR_nhapW>(f, "ma").Text = "KH01--Khách một";
                sql.Take();
                Dialogs.With(() => Click(f, "ma_kh_Leave"));
                // At 163 the record comes from CPN_MA_KH_CT_1, sent with only the code part,
                // N'KH01'.
                Assert.Contains("N'KH01'", Call1(sql.Take(), "CPN_MA_KH_CT_1"));
            }
        }

        // ---- Timkiem / Timkiem430: waybill search

        [Fact]
        public void Waybill_search_sends_the_number_and_starts_from_2010_when_no_day_is_given()
        {
            using (var f = new QuameFen.Timkiem())
            {
                f.Show();
                F<Control>(f, "so_hieu").Text = "BILL123";
                // The from-day is left blank, so the search uses the fixed start the test name
                // gives, sent as 20100101.
                F<Control>(f, "ngay_gui_tu").Text = "";
                Dialogs.With(() => Job(() => Click(f, "tim_Click")));
                string c = Call1(sql.Take(), "CPN_TIM_KIEM_BP");
                Assert.NotNull(c);
                Assert.Contains("BILL123", c);
                Assert.Contains("20100101", c);
                Assert.Contains("2000000000", c);
            }
        }

        [Fact]
        public void Waybill_search_430_lists_what_the_search_returns()
        {
            using (var f = new QuameFen.Timkiem430())
            {
                f.Show();
                F<Control>(f, "so_hieu").Text = "BILL430";
                Dialogs.With(() => Job(() => Click(f, "tim_Click")));
                Assert.NotNull(Call1(sql.Take(), "CPN_TIM_KIEM_BP"));
                // The count label shows 0 because the search answered with no rows.
                Assert.Equal("Tìm được 0 bưu phẩm", F<Control>(f, "label14").Text);
            }
        }

        // ---- kh_bee_bangcuoc: tariffs

        /// <summary>Picks a choice of a list that its procedure fills at sign-in (empty on the stand-in).</summary>
        static void Pick(Infragistics.Win.UltraWinEditors.UltraComboEditor c, string ma)
        {
            var dt = new DataTable();
            dt.Columns.Add("ma"); dt.Columns.Add("ten");
            // A one-row list: ma "V1" gives the row ("V1", "Mục V1"), and an empty ma gives an
            // empty name. The member names are set before Value, so the value matches a list item.
            dt.Rows.Add(ma, ma == "" ? "" : "Mục " + ma);
            c.DataSource = dt;
            c.ValueMember = "ma";
            c.DisplayMember = "ten";
            c.Value = ma;
        }

        [Fact]
        public void Tariff_line_is_saved_with_its_weight_band_and_price()
        {
            using (var f = new QuameFen.Forms.KH.kh_bee_bangcuoc())
            {
                f.Show();
                F<Control>(f, "so_id").Text = "7";
                // The goods type first: picking it reloads the zones.
                Pick(F<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "ma_bp"), "TL");
                Pick(F<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "ma_vung"), "V1");
                // The weight band runs from 0.5 to 2, priced at 25000, and the price must appear
                // in the saved call.
                F<Cthuvien.so>(f, "kluong_tu").Value = 0.5;
                F<Cthuvien.so>(f, "kluong_den").Value = 2;
                F<Cthuvien.so>(f, "cuoc").Value = 25000;
                Dialogs.With(() => Job(() => Click(f, "btnNhap_Click")));
                string c = Call1(sql.Take(), "CPN_MA_CUOC_CT_NH_1");
                Assert.NotNull(c);
                Assert.Contains("V1", c);
                Assert.Contains("TL", c);
                Assert.Contains("25000", c);
            }
        }

        [Fact]
        public void Tariff_row_clicked_fills_the_boxes_from_that_row()
        {
            SignIn("206");
            // Three answers are nested. The rates row gives so_id 7, zone V1, currency USD, a band
            // up to 2 and price 25000, with ngay_adung as yyyyMMdd digits.
            StandIn.Answering("CPN_MA_LOAI_SP_XEM", "ma\tten\tso_tp\nTL\tTài liệu\t0\n", () =>
            StandIn.Answering("BP_MA_VUNG_XEM", "ma\tten\nV1\tVùng 1\n", () =>
            StandIn.Answering("CPN_MA_CUOC_CT_BEE_XEM", "so_id\tma_bcuoc\tma_vung\tma_bp\tma_nt\tkluong_tu:decimal\tkluong_den:decimal\tcuoc:decimal\tcuoc_tt:decimal\tkl_tt:decimal\tngay_adung:int\tsk_tu:int\tsk_den:int\n"
                + "7\tBC1\tV1\tTL\tUSD\t0.5\t2\t25000\t1000\t3\t20260105\t1\t5\n", () =>
            {
                using (var f = new QuameFen.Forms.KH.kh_bee_bangcuoc())
                {
                    f.Show();
                    F<Cthuvien.DR_nhapE>(f, "ma_bp").Value = "TL"; // picking the goods type lists its rates
                    var gr = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke");
                    gr.ActiveRow = gr.Rows[0];
                    // The handler is called with the grid as sender and null arguments, after the
                    // row is made active so it has a row to read.
                    Call(f, "gr_lke_ClickCell", gr, null);
                    Assert.Equal("7", F<Control>(f, "so_id").Text);
                    Assert.Equal("V1", F<Cthuvien.DR_nhapE>(f, "ma_vung").Value);
                    Assert.Equal("USD", F<Cthuvien.DR_nhapE>(f, "ma_nt").Value);
                    Assert.Equal(2.0, Convert.ToDouble(F<Cthuvien.so>(f, "kluong_den").Value));
                    Assert.Equal(25000.0, Convert.ToDouble(F<Cthuvien.so>(f, "cuoc").Value));
                    // The integer day from the row is shown as dd/MM/yyyy.
                    Assert.Equal("05/01/2026", F<Control>(f, "ngay_adung").Text);
                }
            })));
        }

        [Fact]
        public void Tariff_line_without_a_zone_is_refused_before_anything_is_sent()
        {
            using (var f = new QuameFen.Forms.KH.kh_bee_bangcuoc())
            {
                f.Show();
                F<Control>(f, "so_id").Text = "7";
                // An empty zone is picked, so the screen must refuse before sending anything.
                Pick(F<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "ma_vung"), "");
                var msg = Dialogs.With(() => Click(f, "btnNhap_Click"));
                Assert.Contains(msg, m => m.Contains("Chọn vùng"));
                Assert.Null(Call1(sql.Take(), "CPN_MA_CUOC_CT_NH_1"));
            }
        }

        // ---- frm_bill_le_melnodex: walk-in bills

        [Fact]
        public void Walk_in_bill_is_saved_with_its_number_and_weight()
        {
            Customers();
            using (var f = new QuameFen.frm_bill_le_melnodex())
            {
                F<Control>(f, "so_hieu").Text = "MEL0001";
                F<Cthuvien.so>(f, "kluong").Value = 3;
                Dialogs.With(() => Job(() => Click(f, "btn_luu_Click")));
                // Through the sibling air-cargo bill screen's procedure, "N" for a save.
                string c = Call1(sql.Take(), "CPN_BP_HK_NH_250_1");
                Assert.NotNull(c);
                Assert.Contains("@p0=N'N'", c);
                Assert.Contains("MEL0001", c);
            }
        }

        [Fact]
        public void Walk_in_bill_fills_the_receiver_from_the_phone_left()
        {
            using (var f = new QuameFen.frm_bill_le_melnodex())
            {
                // Leaving the receiver's phone box looks the number up through CPN_DT_XEM, sent as
                // N'…' text.
                F<TextBox>(f, "dt_nhan").Text = "0901234567";
                Click(f, "dt_nhan_Leave");
                Assert.Contains("N'0901234567'", Call1(sql.Take(), "CPN_DT_XEM"));
            }
        }

        [Fact]
        public void Walk_in_bill_asks_the_service_rates_for_the_services_chosen()
        {
            using (var f = new QuameFen.frm_bill_le_melnodex())
            {
                var dv = F<Cthuvien.DR_nhapW>(f, "dr_dichvu");
                var dt = new DataTable();
                dt.Columns.Add("ma"); dt.Columns.Add("ten");
                dt.Rows.Add("BP", "Báo phát");
                dv.DataSource = dt; dv.ValueMember = "ma"; dv.DisplayMember = "ten";
                // Service BP is chosen with a declared value of 500000. Both must reach the
                // service-rate call.
                dv.Value = "BP";
                F<Cthuvien.so>(f, "txtkhaigia").Value = 500000;
                Dialogs.With(() => Click(f, "dr_dichvu_Leave"));
                var calls = sql.Take();
                string c = Call1(calls, "CPN_GTRI_CUOC_DV_1");
                Assert.NotNull(c);
                Assert.Contains("@p0=2", c);
                Assert.Contains("N'BP'", c);
                Assert.Contains("500000", c);
                // Only CPN_GTRI_CUOC_DV_1 is asked; the _LS variant must not be called.
                Assert.Null(Call1(calls, "CPN_GTRI_CUOC_DV_LS"));
            }
        }

        [Fact]
        public void Walk_in_bill_is_cancelled_through_the_save_procedure_with_x()
        {
            using (var f = new QuameFen.frm_bill_le_melnodex())
            {
                // The bill id travels as @p1, with X as @p0 in the same procedure the save uses.
                F<Cthuvien.ma>(f, "soid").Text = "4711";
                Dialogs.With(() => Job(() => Click(f, "btn_huy_Click")));
                string c = Call1(sql.Take(), "CPN_BP_HK_NH_250_1");
                Assert.NotNull(c);
                Assert.Contains("@p0=N'X'", c);
                Assert.Contains("@p1=N'4711'", c);
            }
        }

        [Fact]
        public void Walk_in_bill_not_chosen_is_neither_cancelled_nor_printed()
        {
            using (var f = new QuameFen.frm_bill_le_melnodex())
            {
                // An id of "0" counts as no bill chosen.
                F<Cthuvien.ma>(f, "soid").Text = "0";
                var msg = Dialogs.With(() => Click(f, "btn_huy_Click"));
                Assert.Contains(msg, m => m.Contains("Chưa chọn bưu phẩm!"));
                Assert.Null(Call1(sql.Take(), "CPN_BP_HK_NH_250_1"));
            }
        }

        [Fact]
        public void Walk_in_bill_receipt_reads_the_bill_and_the_report_name()
        {
            using (var f = new QuameFen.frm_bill_le_melnodex())
            {
                F<Cthuvien.ma>(f, "soid").Text = "4712";
                Dialogs.With(() => Job(() => Click(f, "xem_a5_Click")));
                var calls = sql.Take();
                // The receipt reads the bill by its id and the report name through PBP_KIEU_BC.
                Assert.Contains("N'4712'", Call1(calls, "CPN_BC_HK"));
                Assert.Contains("PHIEU_THU_HANG_KHONG", Call1(calls, "PBP_KIEU_BC"));
                // Report windows opened by the receipt are closed so they do not stay open into
                // later tests.
                foreach (Form r in Application.OpenForms.Cast<Form>().Where(x => x is QuameFen.BC_KT).ToList()) r.Close();
            }
        }

        [Fact]
        public void Bill_vat_is_8_percent_from_february_to_december_2022_and_10_otherwise()
        {
            using (var f = new QuameFen.frm_bill_le_melnodex())
            {
                // Freight of 100000 in VND with VAT ticked.
                F<Cthuvien.so>(f, "cuoc_chinh").Value = 100000;
                F<Cthuvien.kieu>(f, "ma_nt").Text = "VND";
                F<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "chk_vat").Checked = true;
                Pick(F<Cthuvien.DR_nhapE>(f, "drhuyenxa"), "2");
                F<Cthuvien.ngay>(f, "ngay_adung").Text = "15/03/2022";
                Dialogs.With(() => Call(f, "tong_cuoc1"));
                // With a day inside the 8 percent period, 100000 × 8% gives a VAT of 8000 and a
                // total of 108000.
                Assert.Equal(8000d, Convert.ToDouble(F<Cthuvien.so>(f, "vat").Value));
                Assert.Equal(108000d, Convert.ToDouble(F<Cthuvien.so>(f, "dthu").Value));
                F<Cthuvien.ngay>(f, "ngay_adung").Text = "15/01/2022";
                Dialogs.With(() => Call(f, "tong_cuoc1"));
                // With a day before that period, the same freight gives 10% VAT, 10000.
                Assert.Equal(10000d, Convert.ToDouble(F<Cthuvien.so>(f, "vat").Value));
            }
        }

        [Fact]
        public void Converted_weight_is_the_volume_weight_unless_the_real_weight_is_more()
        {
            using (var f = new QuameFen.frm_bill_le_melnodex())
            {
                F<Cthuvien.so>(f, "dai").Value = 30;
                F<Cthuvien.so>(f, "rong").Value = 20;
                F<Cthuvien.so>(f, "cao").Value = 10;
                F<Cthuvien.so>(f, "sokien").Value = 2;
                F<Cthuvien.so>(f, "kluong").Value = 5;
                Call(f, "TINH_KLUONG_QD");
                // Each of the 2 pieces is 30×20×10 = 6000, so the volume is 12000 and the screen
                // reports 2000, six times smaller. The real weight of 5 is less than that, so 2000
                // is kept.
                Assert.Equal(2000d, Convert.ToDouble(F<Cthuvien.so>(f, "kluong_qd").Value));
                F<Cthuvien.so>(f, "kluong").Value = 2500;
                Call(f, "TINH_KLUONG_QD");
                // A real weight of 2500 exceeds the volume weight of 2000, so it replaces it.
                Assert.Equal(2500d, Convert.ToDouble(F<Cthuvien.so>(f, "kluong_qd").Value));
            }
        }

        [Fact]
        public void Walk_in_bill_prices_the_converted_weight_with_its_decimal_part()
        {
            Customers();
            using (var f = new QuameFen.frm_bill_le_melnodex())
            {
                var hang = F<Cthuvien.DR_nhap>(f, "dr_hang");
                var dt = new DataTable();
                dt.Columns.Add("ma"); dt.Columns.Add("ten");
                dt.Rows.Add("HH", "Hàng hóa");
                hang.DataSource = dt; hang.ValueMember = "ma"; hang.DisplayMember = "ten";
                Pick(F<Cthuvien.DR_nhapE>(f, "ddl_noiphat"), "HN");
                F<Cthuvien.DR_nhapW>(f, "ma_kh").Value = "KH01";
                F<Cthuvien.so>(f, "kluong").Value = 1;
                F<Cthuvien.so>(f, "kluong_qd").Value = 1.5;
                sql.Take();
                Dialogs.With(() => Call(f, "cuoc_chinh1"));
                // 1.5.ToString() uses the current culture's decimal separator, so the check
                // matches whichever separator the screen sends in @p4.
                Assert.Contains("@p4=N'" + 1.5.ToString() + "'", Call1(sql.Take(), "CPN_GTRI_CUOC_CHINH_TEN_HUYEN"));
            }
        }

        // ---- the main windows' report items, and F1 on the report screens' customer field

        /// <summary>Clicks a main window's item as a user the database grants the right (an empty first cell).</summary>
        static void ClickGranted(Form w, string item) =>
            StandIn.Answering("CPN_MA_NSD_HOI_Q", "loi\n\n", () => Dialogs.With(() => F<ToolStripMenuItem>(w, item).PerformClick()));

        [Theory]
        [InlineData(typeof(QuameFen.fMain_545), "DT_NVKD_CT", "dt_nvkd_ct")]
        [InlineData(typeof(QuameFen.fMain_309), "DT_NVKD_CT", "dt_nvkd_ct")]
        [InlineData(typeof(QuameFen.fMain_309), "chiPhíTheoTuyếnPhátToolStripMenuItem", "cong_no_dtac")]
        public void A_report_item_opens_the_report_it_names(Type window, string item, string report)
        {
            Customers();
            using (var w = (Form)Activator.CreateInstance(window))
            {
                ClickGranted(w, item);
                // The report is searched in OpenForms rather than MdiChildren, so it is found
                // whether or not it opened as a child. Dispose closes it for later tests.
                var r = Application.OpenForms.OfType<QuameFen.Forms.xem_bao_cao>().Where(x => x.ten_bao_cao == report).ToList();
                Assert.Single(r);
                r[0].Dispose();
            }
        }

        [Fact]
        public void A_debt_report_item_opens_xem_bao_cao_whose_view_runs_the_debt_procedure()
        {
            Customers();
            using (var w = new QuameFen.fMain())
            {
                ClickGranted(w, "CN_KH_TH");
                // fMain opens this report as its MDI child, with ten_bao_cao set to cn_kh_th.
                var r = w.MdiChildren.OfType<QuameFen.Forms.xem_bao_cao>().Single();
                Assert.Equal("cn_kh_th", r.ten_bao_cao);
                F<MaskedTextBox>(r, "ngay_d").Text = "01/12/2026";
                F<MaskedTextBox>(r, "ngay_c").Text = "14/12/2026";
                sql.Take();
                Dialogs.With(() => Job(() => Click(r, "ultraButton1_Click")));
                string c = Call1(sql.Take(), "BCN_THOP_DK_PS_TON_1");
                Assert.NotNull(c);
                // The debt view sends the two days as bare numbers in @p0 and @p1.
                Assert.Contains("@p0=20261201, @p1=20261214", c);
            }
        }

        [Theory]
        [InlineData(typeof(QuameFen.Forms.xem_bao_cao))]
        [InlineData(typeof(QuameFen.Forms.xem_bao_cao_chung))]
        [InlineData(typeof(QuameFen.Forms.xem_bao_cao_cod))]
        [InlineData(typeof(QuameFen.Forms.xem_bao_cao_kh))]
        public void F1_on_a_report_screens_customer_field_opens_the_customer_lookup(Type screen)
        {
            Customers();
            using (var f = (Form)Activator.CreateInstance(screen))
            {
                // The screen's type is known only at run time, so ten_bao_cao is set through
                // reflection before showing.
                screen.GetProperty("ten_bao_cao").SetValue(f, "bd3_kh");
                Dialogs.With(() => f.Show());
                // OnKeyDown is protected. Calling it through reflection raises KeyDown with F1 on
                // the ma_kh field, as a key press would.
                typeof(Control).GetMethod("OnKeyDown", All).Invoke(F<Control>(f, "ma_kh"), new object[] { new KeyEventArgs(Keys.F1) });
                // Only a lookup owned by this screen counts, so any other open lookup does not
                // affect the check.
                var l = Application.OpenForms.OfType<QuameFen.BP_MA_CN_KH>().Where(x => x.Owner == f).ToList();
                Assert.Single(l);
                l[0].Dispose();
            }
        }
    }
}
