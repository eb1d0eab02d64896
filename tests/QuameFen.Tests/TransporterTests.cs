/*
 * Drives the screens of the transporter program by handler name and checks the database and web
 * calls they make. A test builds one form, sets its controls with F and Pick, runs a handler with
 * Click, Call or Raise, and wraps the run in Messages or Dialogs so that the texts of the dialogs
 * it raises come back as a list. StandIn.Answering and WebStandIn supply the rows and partner
 * replies a handler reads. The calls are then looked up in StandIn's record after the mark this
 * instance took. Several tests change shared values on Cthuvien.se; the field initialisers copy
 * them first and Dispose writes them back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and disposes it afterwards, so the constructor and
    /// Dispose bracket every single test. That is what keeps one test's mark, ma_dvi and tables
    /// from reaching the next test.
    /// </summary>
    public class TransporterTests : IDisposable
    {
        /// <summary>
        /// This is StandIn's position when the test began. Sent, Calls and Since read only the
        /// calls recorded after it, so calls made by earlier tests never satisfy an assertion here.
        /// </summary>
        readonly int mark;
        /// <summary>
        /// Field initialisers run before the constructor body, so these hold the tables as they
        /// were before the test touched them. Dispose puts these same table objects back, whatever
        /// a test assigned in the meantime, including null at the intake test.
        /// </summary>
        readonly DataTable kh_cu = Cthuvien.se.b_dt_ma_kh, sk_cu = Cthuvien.se.b_dt_sk;
        /// <summary>
        /// Many tests set ma_dvi directly, for example to "650", "211" or "490", and rely on
        /// Dispose to restore this value rather than restoring it themselves.
        /// </summary>
        readonly string dvi_cu = Cthuvien.se.Fse_KTRA().ma_dvi;

        public TransporterTests()
        {
            // Use comes before Mark, so the mark is taken on the record that the test's calls will
            // go to.
            StandIn.Use();
            mark = StandIn.Mark();
        }

        public void Dispose()
        {
            // The two tables and ma_dvi are independent, so the order of these three restores does
            // not matter.
            Cthuvien.se.b_dt_ma_kh = kh_cu;
            Cthuvien.se.b_dt_sk = sk_cu;
            Cthuvien.se.Fse_KTRA().ma_dvi = dvi_cu;
        }

        /// <summary>The call of procedure proc the job sent, or null.</summary>
        string Sent(string proc) => StandIn.First(mark, proc);

        /// <summary>
        /// OnClick and OnKeyDown are protected members of Control, so Raise needs NonPublic as well
        /// as Instance to find them by reflection.
        /// </summary>
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// The returned list holds the texts of the dialogs raised while the job ran. Tests check
        /// it with Shown, compare its Count, or expect it to be empty when no dialog may appear.
        /// </summary>
        static List<string> Messages(Action job) => Dialogs.With(job);

        /// <summary>
        /// The match is a substring test against each message, so a test may give just a
        /// distinctive part of a long message. The assertion passes when at least one message
        /// contains the text.
        /// </summary>
        static void Shown(List<string> msg, string text) => Assert.Contains(msg, m => m.Contains(text));

        /// <summary>
        /// Runs a job whose end reads the procedure's answer: the stand-in answers with no rows, so
        /// that read may throw after the call has gone out.
        /// </summary>
        static void Job(Action job)
        {
            // Reflection-invoked handlers surface their exceptions wrapped in
            // TargetInvocationException. Only that type is swallowed, so any other failure from
            // the job still fails the test, and the recorded call can be checked afterwards.
            try { job(); } catch (TargetInvocationException) { }
        }

        static DataTable Table(string cols, params object[][] rows)
        {
            // Every column is added by name only, so it has the DataTable default type, string.
            // Row values are therefore stored as text, for example "150000.00" stays exactly that.
            var t = new DataTable();
            // The names are split on commas with no trimming, so a space after a comma would
            // become part of the next column's name.
            foreach (var c in cols.Split(',')) t.Columns.Add(c);
            // Each object[] becomes one row in column order. A row with fewer values leaves the
            // later columns empty, while a row with more values than columns makes Rows.Add throw.
            foreach (var r in rows) t.Rows.Add(r);
            return t;
        }

        /// <summary>Picks a value in a list control, as the user would among the listed ones.</summary>
        static void Pick(Control c, string v)
        {
            // The three casts decide the branch. UltraComboEditor is tried first, then UltraCombo,
            // and any other control is handled as a ComboBox.
            var e = c as Infragistics.Win.UltraWinEditors.UltraComboEditor;
            var w = c as Infragistics.Win.UltraWinGrid.UltraCombo;
            var b = c as ComboBox;
            if (e != null)
            {
                // The value is added as an item only when no item already has it as DataValue, so
                // picking the same value twice leaves one item. Equals compares the boxed values,
                // so an item holding the number 3 does not match the text "3" and a second item is
                // added.
                if (!e.Items.Cast<Infragistics.Win.ValueListItem>().Any(i => Equals(i.DataValue, v))) e.Items.Add(v, v);
                e.Value = v;
            }
            else if (w != null)
            {
                // The combo's list is replaced by a one-row table whose code and display text are
                // both v, so whatever list the form loaded is gone after the pick.
                w.DataSource = Table("ma,ten", new object[] { v, v });
                w.ValueMember = "ma"; w.DisplayMember = "ten";
                // ValueMember is set first, so this Value is resolved against the "ma" column of
                // the new one-row list.
                w.Value = v;
            }
            else
            {
                b.DataSource = Table("ma,ten", new object[] { v, v });
                b.ValueMember = "ma"; b.DisplayMember = "ten";
                // SelectedValue is matched through ValueMember, which is why both members are set
                // before it.
                b.SelectedValue = v;
            }
        }

        /// <summary>The session's customer list, as sign-in fills it.</summary>
        static void Customers()
        {
            // This replaces Cthuvien.se.b_dt_ma_kh for the rest of the test. Dispose restores the
            // earlier table. The three driver-cost tests call this before loading their screen.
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
            // The dates are typed as dd/MM/yyyy text, and the call is expected to carry each one
            // as its yyyyMMdd digits. The end date falls on a leap day, so it also shows the text
            // is parsed as a real calendar date.
            using (var f = new transporter.Forms.KH.khoa_so_lieu())
            {
                F<Control>(f, "ngay_sl").Text = "31/01/2024";
                F<Control>(f, "ngay_kt").Text = "29/02/2024";
                // Click runs inside Messages so the success dialog is captured instead of blocking
                // the test.
                var msg = Messages(() => Click(f, "button1_Click"));
                // As these tests use it, Sent gives the text of the first call since the mark
                // whose text holds the procedure name, or null when there is none.
                string c = Sent("CPN_SL_KHOA");
                Assert.NotNull(c);
                Assert.Contains("20240131", c);
                Assert.Contains("20240229", c);
                Shown(msg, "Cap nhat khóa thanh cong");
            }
        }

        // ---- Trang_thai_don: bill status

        [Fact]
        public void Status_change_sends_the_listed_bills_and_the_status_picked()
        {
            // The grid gets one bill whose so_id is "77", and the status editor gets "3". The call
            // must carry both.
            using (var f = new transporter.Forms.KT.Trang_thai_don())
            {
                var dt = new DataTable();
                dt.Columns.Add("stt"); dt.Columns.Add("so_hieu"); dt.Columns.Add("so_id"); dt.Columns.Add("kieu");
                dt.Rows.Add("1", "BILL001", "77", "A");
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_tt_bill_163").DataSource = dt;
                F<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "trang_thai").Value = "3";
                // The handler reads the procedure's answer after sending, and StandIn returns no
                // rows. Job absorbs the failure that may follow, so the sent call can still be
                // checked.
                Messages(() => Job(() => Click(f, "tim_Click")));
                string c = Sent("CPN_TRANG_THAI_BILL_NH");
                Assert.NotNull(c);
                Assert.Contains("77", c);
                // Only the text after the last comma is searched, which restricts the check for
                // "3" to the final parameter of the call.
                Assert.Contains("3", c.Substring(c.LastIndexOf(',')));
            }
        }

        /// <summary>
        /// The status editor is never set here, so the handler must stop at its check. Null from
        /// Sent shows the check came before the procedure call.
        /// </summary>
        [Fact]
        public void Status_change_without_a_status_asks_for_one_and_sends_nothing()
        {
            using (var f = new transporter.Forms.KT.Trang_thai_don())
            {
                var msg = Messages(() => Click(f, "tim_Click"));
                Shown(msg, "Chưa chọn trạng thái chuyển về!");
                Assert.Null(Sent("CPN_TRANG_THAI_BILL_NH"));
            }
        }

        // ---- VTAI_XN_CHI_PHI_PHAT: driver costs

        [Fact]
        public void Driver_costs_total_is_loading_toll_other_and_distance_fee()
        {
            // Worked example. The confirmed total is boc_xep_xn + duong_cam_xn + phi_khac_xn +
            // txtphi_km = 50000 + 20000 + 0 + 80000 = 150000. txttong_nhan adds txtcuoc_chuyen to
            // that: 150000 + 100000 = 250000. A zero fee is included so it must not break the sum.
            using (var f = new transporter.Forms.KT.VTAI_XN_CHI_PHI_PHAT())
            {
                F<Cthuvien.so>(f, "boc_xep_xn").Value = 50000;
                F<Cthuvien.so>(f, "duong_cam_xn").Value = 20000;
                F<Cthuvien.so>(f, "phi_khac_xn").Value = 0;
                F<Cthuvien.so>(f, "txtphi_km").Value = 80000;
                F<Cthuvien.so>(f, "txtcuoc_chuyen").Value = 100000;
                Call(f, "P_tongtien");
                // The total's text is expected with comma digit grouping, while txttong_nhan is
                // compared as a number.
                Assert.Equal("150,000", F<Control>(f, "txttong_tien_xn").Text);
                Assert.Equal(250000d, Convert.ToDouble(F<Cthuvien.so>(f, "txttong_nhan").Value));
            }
        }

        /// <summary>
        /// The load is expected to send today's date twice, once as the start and once as the end
        /// of the range, with an empty third parameter and '2' as the last one.
        /// </summary>
        [Fact]
        public void Driver_costs_screen_lists_todays_trips_of_every_status()
        {
            Customers();
            using (var f = new transporter.Forms.KT.VTAI_XN_CHI_PHI_PHAT())
            {
                // The load handler is called directly with the form as sender. Wrapping it in
                // Messages keeps any dialog the load raises from blocking the test.
                Messages(() => Call(f, "VTAI_XN_CHI_PHI_PHAT_Load", f, EventArgs.Empty));
                string c = Sent("VTAI_CHI_PHI_PHAT_XEM");
                Assert.NotNull(c);
                string today = DateTime.Now.ToString("yyyyMMdd");
                // Split on today's yyyyMMdd digits gives one more piece than there are
                // occurrences. For example, "a T b T c" split on T gives three pieces, so two
                // occurrences.
                Assert.Equal(2, c.Split(new[] { today }, StringSplitOptions.None).Length - 1);
                Assert.EndsWith("@p2=N'', @p3=N'2'", c.TrimEnd());
            }
        }

        /// <summary>
        /// After the load, no trip row is active, so confirming must show the prompt and send no
        /// confirmation call.
        /// </summary>
        [Fact]
        public void Driver_costs_confirm_without_a_trip_is_refused()
        {
            Customers();
            using (var f = new transporter.Forms.KT.VTAI_XN_CHI_PHI_PHAT())
            {
                Messages(() => Call(f, "VTAI_XN_CHI_PHI_PHAT_Load", f, EventArgs.Empty));
                var msg = Messages(() => Click(f, "ultraButton2_Click"));
                Shown(msg, "Chọn chuyến xe cần xác nhận!");
                Assert.Null(Sent("VTAI_CHI_PHI_PHAT_XN"));
            }
        }

        /// <summary>
        /// Trip 11 carries the distinctive loading fee 777777. Trip 12 has an empty "khac" amount.
        /// The rows are clicked in order, trip 11 first, then trip 12. Confirming must send trip 12
        /// alone, with none of trip 11's values left in the fields.
        /// </summary>
        [Fact]
        public void Driver_costs_row_with_an_empty_amount_keeps_nothing_of_the_row_clicked_before()
        {
            Customers();
            using (var f = new transporter.Forms.KT.VTAI_XN_CHI_PHI_PHAT())
            {
                Messages(() => Call(f, "VTAI_XN_CHI_PHI_PHAT_Load", f, EventArgs.Empty));
                var gr = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_ctu_xn");
                // The column list mirrors the fields the click handler reads. Every value is text,
                // and the second row's eighth value, "khac", is the empty amount under test.
                gr.DataSource = Table("so_id,ngay_ht,ten_bta,bien_xe,so_km,duong_cam,boc_xep,khac,cuoc_chuyen,tong_tien,phi_km,"
                    + "phi_km_xn,ghi_chu,tong_xn,ghi_chu_xn,duong_cam_xn,so_km_xn,boc_xep_xn,khac_xn,trang_thai,ttai",
                    new object[] { "11", "14/12/2026", "A", "29C", "10", "0", "0", "0", "0", "0", "0", "0", "", "0", "", "0", "10", "777777", "0", "0", "5" },
                    new object[] { "12", "14/12/2026", "B", "30A", "10", "0", "0", "", "0", "0", "0", "0", "", "0", "", "0", "10", "0", "0", "0", "5" });
                // Each row is made active before the click handler runs. The handler is given null
                // event arguments, so it has to work from the grid's active row.
                foreach (var r in gr.Rows) { gr.ActiveRow = r; Call(f, "gr_ctu_xn_ClickCell", f, null); }
                Messages(() => Job(() => Click(f, "ultraButton2_Click")));
                string c = Sent("VTAI_CHI_PHI_PHAT_XN");
                // @p0 is expected to be the so_id of the last row clicked.
                Assert.Contains("@p0=N'12'", c);
                Assert.DoesNotContain("777777", c); // the loading fee of trip 11
            }
        }

        // ---- Nap_tien: top-up

        [Fact]
        public void Top_up_request_sends_the_partner_code_behind_its_type_letter()
        {
            // Worked example. The type letter "D" from loai_tt is sent directly in front of the
            // partner code "123", giving @p2=N'D123'. It sits between so_id "0" and the currency
            // "K", after the top-up kind "N".
            using (var f = new transporter.Forms.KH.Nap_tien())
            {
                Pick(F<Control>(f, "ddl_bcuc"), "HN01");
                F<Control>(f, "loai_tt").Text = "D";
                Pick(F<Control>(f, "ma_kh"), "123");
                // so_id "0" is set as the new-request case. The withdrawal test sets "12" to get
                // the already-sent refusal instead.
                F<Control>(f, "so_id").Text = "0";
                Pick(F<Control>(f, "loai_tien"), "K");
                Pick(F<Control>(f, "ddlnap_rut"), "N");
                // The amount is expected in the call as plain digits, 500000.
                F<Cthuvien.so>(f, "so_tien").Value = 500000;
                F<Control>(f, "ngay_nap").Text = "14/12/2026";
                Messages(() => Job(() => Click(f, "btn_luu_Click")));
                string c = Sent("CPN_NAP_TIEN_NH");
                Assert.NotNull(c);
                Assert.Contains("@p0=N'N', @p1=N'0', @p2=N'D123', @p3=N'K'", c);
                Assert.Contains("500000", c);
                Assert.Contains("N'HN01'", c);
            }
        }

        /// <summary>
        /// Picking "R" makes the form fetch the customer's bank details through CPN_MA_KH_CT_TT.
        /// With no bank row returned, saving must be refused. Setting so_id to "12" must then be
        /// refused as an edit of a sent request. Neither attempt may reach CPN_NAP_TIEN_NH.
        /// </summary>
        [Fact]
        public void Withdrawal_needs_the_bank_and_a_sent_request_stays_as_sent()
        {
            using (var f = new transporter.Forms.KH.Nap_tien())
            {
                Pick(F<Control>(f, "ddl_bcuc"), "HN01");
                Pick(F<Control>(f, "ma_kh"), "123");
                F<Control>(f, "so_id").Text = "0";
                Pick(F<Control>(f, "loai_tien"), "K");
                // Choosing a withdrawal fetches the customer's bank details; the stand-in has none.
                Messages(() => Pick(F<Control>(f, "ddlnap_rut"), "R"));
                // The bank lookup is expected to carry the picked customer code.
                Assert.Contains("N'123'", Sent("CPN_MA_KH_CT_TT"));
                var msg = Messages(() => Click(f, "btn_luu_Click"));
                Shown(msg, "Bạn cần nhập chính xác tên ngân hàng!");
                // Only so_id changes between the two saves, so the second message comes from the
                // sent-request check.
                F<Control>(f, "so_id").Text = "12";
                msg = Messages(() => Click(f, "btn_luu_Click"));
                Shown(msg, "Không sửa yêu cầu đã được gửi đi!");
                Assert.Null(Sent("CPN_NAP_TIEN_NH"));
            }
        }

        // ---- phieu_thu_cnkh: receipt

        static transporter.Forms.KH.phieu_thu_cnkh Receipt(string phan_loai, double tien, string thang_tien)
        {
            // The helper builds a receipt form that is ready to save and returns it undisposed, so
            // each caller owns it through using. The total amount and the single month's amount
            // are separate arguments, so a test can make them agree or differ. The "ck" radio is
            // the one checked, which is why N'CK' is expected in the saved call.
            var f = new transporter.Forms.KH.phieu_thu_cnkh();
            F<Control>(f, "ngay_ht").Text = "14/12/2026";
            Pick(F<Control>(f, "loai_cn"), "KH");
            Pick(F<Control>(f, "ma_cn_thu"), "KH01");
            F<RadioButton>(f, "ck").Checked = true;
            Pick(F<Control>(f, "ma_dvi"), "HN01");
            Pick(F<Control>(f, "phan_loai"), phan_loai);
            F<Cthuvien.so>(f, "tien_thu").Value = tien;
            Pick(F<Control>(f, "nguoi_lp"), "NV01");
            // The month column holds MM/yyyy text. The saved call is expected to carry it as the
            // yyyyMM digits followed by 00.
            F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_thang_thu").DataSource =
                Table("thang,tien", new object[] { "07/2024", thang_tien });
            return f;
        }

        [Fact]
        public void Receipt_is_saved_with_its_months_as_day_numbers()
        {
            // The month amount "150000.00" has decimals but equals the total 150000, so the
            // receipt must be accepted.
            using (var f = Receipt("CNKH", 150000, "150000.00"))
            {
                var msg = Messages(() => Click(f, "btnNhap_Click"));
                string c = Sent("CPN_KH_COD_CN_NH");
                Assert.NotNull(c);
                Assert.Contains("20240700", c);
                Assert.Contains("N'CK'", c);
                Assert.Contains("N'KH01'", c);
                Shown(msg, "Nhập chứng từ thu tiền thành công!");
            }
        }

        [Fact]
        public void Customer_debt_receipt_must_split_its_whole_amount_over_the_months()
        {
            // Worked example. The total is 200000 but the months add up to only 150000, so the
            // save must be refused and nothing sent.
            using (var f = Receipt("CNKH", 200000, "150000"))
            {
                var msg = Messages(() => Click(f, "btnNhap_Click"));
                Shown(msg, "Tiền chi tiết theo tháng đang khác tổng tiền thu");
                Assert.Null(Sent("CPN_KH_COD_CN_NH"));
            }
        }

        [Fact]
        public void A_cash_receipt_needs_its_cashier_and_its_months_readable()
        {
            // Two refusals are checked in turn. With cash chosen and no cashier set, the cashier
            // prompt appears. Once a cashier is picked, an empty month text must be refused as a
            // bad format. Neither save may reach the procedure.
            using (var f = Receipt("CNKH", 150000, "150000"))
            {
                F<RadioButton>(f, "tm").Checked = true;
                // The cashier combo is cleared by writing its Value, not through Pick, so its list
                // still holds no picked row.
                F<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "ma_cbo").Value = ""; // as the reset leaves it
                Shown(Messages(() => Click(f, "btnNhap_Click")), "chọn cán bộ thu tiền");
                Pick(F<Control>(f, "ma_cbo"), "NV01");
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_thang_thu").DataSource = Table("thang,tien", new object[] { "", "150000" });
                Shown(Messages(() => Click(f, "btnNhap_Click")), "Sai định dạng tháng");
                Assert.Null(Sent("CPN_KH_COD_CN_NH"));
            }
        }

        // ---- baocao_quy: fund report

        [Fact]
        public void Fund_report_lists_the_period_for_cash_only()
        {
            // Both dates go out as yyyyMMdd digits. Choosing the tm_tim radio must make N'TM' the
            // last parameter of the listing call.
            using (var f = new transporter.Forms.KH.baocao_quy())
            {
                F<Control>(f, "ngay_d").Text = "01/12/2026";
                F<Control>(f, "ngay_c").Text = "14/12/2026";
                F<RadioButton>(f, "tm_tim").Checked = true;
                Messages(() => Click(f, "button17_Click"));
                string c = Sent("CPN_COD_CN_QUY_LKE");
                Assert.NotNull(c);
                Assert.Contains("20261201", c);
                Assert.Contains("20261214", c);
                Assert.EndsWith("N'TM'", c.TrimEnd());
            }
        }

        // ---- incoming manifests

        static DataTable IncomingRows() =>
            Table("so_hieu,so_id,xac_nhan", new object[] { "B001", "71", "X" }, new object[] { "B002", "72", "" });

        /// <summary>
        /// IncomingRows gives two bills: B001 marked "X" and B002 unmarked. This form is expected
        /// to send only the marked one.
        /// </summary>
        [Fact]
        public void Incoming_confirm_sends_only_the_bills_marked_received()
        {
            using (var f = new transporter.Forms.KT.bke_den_melnodex())
            {
                // CreateControl creates the form's handle without showing it, which the confirm
                // handler's controls and grid need.
                f.CreateControl();
                F<Control>(f, "ngay_ht").Text = "14/12/2026";
                F<Control>(f, "so_id_ctu").Text = "HN0123456";
                Pick(F<Control>(f, "ma_dtac"), "DT01");
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").DataSource = IncomingRows();
                Messages(() => Click(f, "btn_xn_Click"));
                // The procedure depends on the unit and its settings; the rows sent do not.
                string c = Sent("EXEC CPN_KT_XN_BP_");
                Assert.NotNull(c);
                Assert.Contains("B001", c);
                Assert.DoesNotContain("B002", c);
            }
        }

        /// <summary>
        /// The manifest code here is "123", which this screen is expected to reject before any
        /// confirmation call.
        /// </summary>
        [Fact]
        public void Incoming_confirm_needs_the_manifest_code()
        {
            using (var f = new transporter.Forms.KT.bke_den_melnodex())
            {
                F<Control>(f, "ngay_ht").Text = "14/12/2026";
                F<Control>(f, "so_id_ctu").Text = "123";
                var msg = Messages(() => Click(f, "btn_xn_Click"));
                Shown(msg, "Lỗi: Chưa xác định bảng kê đến");
                Assert.Null(Sent("CPN_KT_XN_BP_DEN"));
            }
        }

        /// <summary>
        /// Unlike bke_den_melnodex, this screen is expected to send both IncomingRows bills, marked
        /// or not, along with the picked partner.
        /// </summary>
        [Fact]
        public void Incoming_confirm_of_unit_223_sends_every_listed_bill()
        {
            using (var f = new transporter.Forms.KT.bke_den_223())
            {
                f.CreateControl();
                F<Control>(f, "ngay_ht").Text = "14/12/2026";
                Pick(F<Control>(f, "ma_dtac"), "HN01");
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").DataSource = IncomingRows();
                var msg = Messages(() => Click(f, "btn_xn_Click"));
                string c = Sent("CPN_KT_XN_BP_DEN_223");
                Assert.NotNull(c);
                Assert.Contains("B001", c);
                Assert.Contains("B002", c);
                Assert.Contains("N'HN01'", c);
            }
        }

        /// <summary>
        /// Each Answering entry maps a procedure to a tab-separated answer: a header line, then
        /// rows. CPN_BP_DEN_XN_LKE_1 lists two trips. The first trip loads B001. Its answer file is
        /// then deleted, so loading the second trip gets nothing. Confirming must still send the
        /// first trip's bill and the first trip's so_id_ctu.
        /// </summary>
        [Fact]
        public void Incoming_223_confirms_the_shown_trip_after_another_trip_fails_to_load()
        {
            StandIn.Answering(new Dictionary<string, string>
            {
                ["CPN_BP_DEN_XN_LKE_1"] = "so_id_ctu\tten_ctu\n20261214000001\tBK1\n20261214000002\tBK2\n",
                ["CPN_CTU_DEN_CT_ID_223"] = "so_hieu\tso_id\txac_nhan\tma_chuyen\nB001\t71\tX\tC01\n",
            }, () =>
            {
                using (var f = new transporter.Forms.KT.bke_den_223())
                {
                    // Showing runs the form's load, which lists the trips into gr_ctu_xn from the
                    // CPN_BP_DEN_XN_LKE_1 answer.
                    Messages(() => f.Show());
                    Pick(F<Control>(f, "ma_dtac"), "DT01");
                    var xn = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_ctu_xn");
                    xn.Rows[0].Activate();
                    Call(f, "gr_ctu_xn_ClickCell", f, null);
                    // StandIn.Folder holds one file per answered procedure, named after it with a
                    // .tsv extension, so deleting that file removes the answer mid-test.
                    System.IO.File.Delete(System.IO.Path.Combine(StandIn.Folder, "CPN_CTU_DEN_CT_ID_223.tsv")); // the second trip's load gets no answer
                    xn.Rows[1].Activate();
                    Call(f, "gr_ctu_xn_ClickCell", f, null);
                    Messages(() => Click(f, "btn_xn_Click"));
                    string c = Sent("CPN_KT_XN_BP_DEN_223");
                    Assert.Contains("B001", c);
                    Assert.Contains("20261214000001", c);
                }
            });
        }

        [Fact]
        public void Incoming_confirm_refuses_a_date_it_cannot_read()
        {
            // An empty date text cannot be read as a date, so the handler must stop with the date
            // error before any confirmation call.
            using (var f = new transporter.Forms.KT.bke_den())
            {
                F<Control>(f, "ngay_ht").Text = "";
                var msg = Messages(() => Click(f, "btn_xn_Click"));
                Shown(msg, "Lỗi: ngày nhận");
                Assert.Null(Sent("CPN_KT_XN_BP_DEN"));
            }
        }

        /// <summary>
        /// Both incoming screens are run through the same steps. The bill is typed in lower case,
        /// and the active row must end up on B002. CPN_CTU_DEN_CT_MA_BKE_1 answers two tables
        /// separated by a blank line, a header table and the bill table. The two screens load the
        /// found trip through different procedures, so both answers are supplied.
        /// </summary>
        [Fact]
        public void Off_route_search_with_a_lower_case_bill_opens_its_trip_on_its_row()
        {
            StandIn.Answering(new Dictionary<string, string>
            {
                ["CPN_SO_HIEU_DEN_CTU"] = "so_id\tso_id_ctu\n72\t20261214654321\n",
                ["CPN_BILL_DI_TIM"] = "so_id_ctu\tngay_ht\n20261214654321\t20261214\n",
                ["CPN_CTU_DEN_CT_ID_223"] = "so_hieu\tso_id\txac_nhan\tma_chuyen\nB001\t71\t\tC01\nB002\t72\t\tC01\n",
                ["CPN_CTU_DEN_CT_MA_BKE_1"] = "bc_gui\tbc_phat\nDT01\t1\n\nso_hieu\tso_id\txac_nhan\nB001\t71\t\nB002\t72\t\n",
            }, () =>
            {
                // Each factory makes a fresh form, and the using disposes it before the next
                // screen is tried.
                foreach (var mk in new Func<Form>[] { () => new transporter.Forms.KT.bke_den_223(), () => new transporter.Forms.KT.bke_den_melnodex() })
                    using (Form f = mk())
                    {
                        f.CreateControl();
                        Pick(F<Control>(f, "ma_dtac"), "DT01");
                        F<Control>(f, "so_id_ctu").Text = "DT0654321"; // a trip is open already
                        F<CheckBox>(f, "chk_lactuyen").Checked = true;
                        Action<string> enter = bill =>
                        {
                            F<Control>(f, "so_hieu").Text = bill;
                            // The Return key goes straight to the KeyDown handler with the form as
                            // sender. Messages absorbs any dialog the search raises.
                            Messages(() => Call(f, "so_hieu_KeyDown", f, new KeyEventArgs(Keys.Return)));
                        };
                        enter("b002");
                        Assert.Equal("B002", F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").ActiveRow.Cells["so_hieu"].Text);
                        // There is no assertion after this call. The test needs only that a bill
                        // absent from the found trip raises no unhandled exception.
                        enter("b009"); // a bill the trip found does not list
                    }
            });
        }

        /// <summary>
        /// Only CPN_SO_HIEU_DEN_CTU is answered, so the trip search through CPN_BILL_DI_TIM returns
        /// no row. All three incoming screens must still make that search and then report the bill
        /// as missing.
        /// </summary>
        [Fact]
        public void Off_route_search_for_a_bill_whose_trip_is_not_found_says_the_bill_is_missing()
        {
            StandIn.Answering("CPN_SO_HIEU_DEN_CTU", "so_id\tso_id_ctu\tten_ctu\n72\t20261214654321\tBK\n", () => // CPN_BILL_DI_TIM answers no row
            {
                foreach (var mk in new Func<Form>[] { () => new transporter.Forms.KT.bke_den(), () => new transporter.Forms.KT.bke_den_melnodex(), () => new transporter.Forms.KT.bke_den_223() })
                    using (Form f = mk())
                    {
                        f.CreateControl();
                        Pick(F<Control>(f, "ma_dtac"), "DT01");
                        F<CheckBox>(f, "chk_lactuyen").Checked = true;
                        F<Control>(f, "so_id_ctu").Text = "654321"; // a trip is open already
                        F<Control>(f, "so_hieu").Text = "B002";
                        // The mark is taken per screen, so the check finds this screen's
                        // CPN_BILL_DI_TIM call and not one from the previous screen in the loop.
                        int m = StandIn.Mark();
                        var msg = Messages(() => Call(f, "so_hieu_KeyDown", f, new KeyEventArgs(Keys.Return)));
                        Assert.NotNull(StandIn.First(m, "CPN_BILL_DI_TIM"));
                        Shown(msg, "loi: Bill khong ton tai :loi");
                    }
            });
        }

        /// <summary>
        /// With ma_dvi "650", exporting must write exactly one new file into the output folder
        /// under the program's start folder, without raising any dialog. The file must hold the
        /// bill even though its ttdn column is empty.
        /// </summary>
        [Fact]
        public void Incoming_manifest_of_unit_650_exports_a_bill_with_no_ttdn()
        {
            Cthuvien.se.Fse_KTRA().ma_dvi = "650";
            string output = System.IO.Path.Combine(Application.StartupPath, "output");
            System.IO.Directory.CreateDirectory(output);
            StandIn.Answering(new Dictionary<string, string>
            {
                ["PBP_KIEU_BC"] = "ten_bc\tkieu\nmau_chung\t\n",
                ["CPN_CTU_DEN_CT_excel"] = "so_hieu\tten_kh\tkluong\ttinh\tghi_chu\tbill_dtac\tdchi\tttdn\tdvu\nB650\tKhach\t1200\tHN\t\t\t12 Lang Ha\t\tCPN\n",
            }, () =>
            {
                foreach (var mk in new Func<Form>[] { () => new transporter.Forms.KT.bke_den(), () => new transporter.Forms.KT.bke_den_melnodex(), () => new transporter.Forms.KT.bke_den_223() })
                    using (Form f = mk())
                    {
                        f.CreateControl();
                        Pick(F<Control>(f, "ma_dtac"), "DT01");
                        F<Control>(f, "so_id_ctu").Text = "654321";
                        // Comparing the folder listing before and after isolates the file this
                        // export wrote. Single fails if the export wrote none or more than one.
                        var before = System.IO.Directory.GetFiles(output);
                        Assert.Empty(Messages(() => Click(f, "btn_excel_Click")));
                        string file = System.IO.Directory.GetFiles(output).Except(before).Single();
                        // The finally block removes the export, so the next screen in the loop
                        // starts from the same listing.
                        try { Assert.Contains("B650", System.IO.File.ReadAllText(file)); }
                        finally { System.IO.File.Delete(file); }
                    }
            });
        }

        // ---- outgoing manifests

        [Fact]
        public void Scanning_a_bill_looks_it_up_in_capitals()
        {
            // The bill is typed in lower case, and the lookup must send it in capitals. Job
            // absorbs the failure that follows when the empty answer is read.
            using (var f = new transporter.Forms.KT.bke_di())
            {
                F<Control>(f, "ngay_ht").Text = "14/12/2026";
                F<Control>(f, "so_hieu").Text = "bill01";
                Messages(() => Job(() => Call(f, "so_hieu_KeyDown", f, new KeyEventArgs(Keys.Return))));
                string c = Sent("CPN_SO_HIEU_CTU");
                Assert.NotNull(c);
                Assert.Contains("N'BILL01'", c);
            }
        }

        /// <summary>
        /// The bill answer carries cod "1500.00". Scanning must still add the bill and ask for its
        /// COD fee. "1500" is also part of "1500.00", so the assertion shows the fee call was made
        /// with the amount but not in which form.
        /// </summary>
        [Fact]
        public void Scanning_a_bill_whose_cod_has_decimals_adds_it_with_its_cod_fee()
        {
            var files = new Dictionary<string, string>
            {
                ["CPN_SO_HIEU_CTU"] = "so_id\n61\n",
                ["CPN_BILL_DI_CUOC_CT"] = "stt\tso_id\tso_hieu\tkluong\tcod\ttinh\thuyen\tcuoc_bs\tvat\tma_nt\ttong\n\t61\tG001\t1200\t1500.00\tHN\tBD\t0\t0\tVND\t25000\n",
            };
            StandIn.Answering(files, () =>
            {
                using (var f = new transporter.Forms.KT.bke_di())
                {
                    Pick(F<Control>(f, "ma_dtac"), "DT01");
                    F<Control>(f, "so_hieu").Text = "G001";
                    Messages(() => Call(f, "so_hieu_KeyDown", f, new KeyEventArgs(Keys.Return)));
                    Assert.Contains("1500", Sent("CPN_MA_COD_CT"));
                }
            });
        }

        /// <summary>
        /// StandIn answers the partner list with no rows, so "XYZ" cannot be found. The check must
        /// run, then refuse before any confirmation call.
        /// </summary>
        [Fact]
        public void Outgoing_confirm_checks_the_partner_against_the_partner_list()
        {
            using (var f = new transporter.Forms.KT.bke_di())
            {
                Pick(F<Control>(f, "ma_dtac"), "XYZ");
                var msg = Messages(() => Click(f, "btn_xn_Click"));
                Assert.NotNull(Sent("BP_MA_BCUOC_DT"));
                Shown(msg, "loi:Sai mã đối tác:loi");
                Assert.Null(Sent("CPN_KT_XN_BP_CUOC_DI"));
            }
        }

        /// <summary>
        /// The two screens list the found trip's bills through different procedures, so each case
        /// passes its own procedure name. The same name becomes the dictionary key for that answer.
        /// </summary>
        [Theory]
        [InlineData(typeof(transporter.Forms.KT.bke_di_206), "CPN_CTU_DI_CUOC_PHAT_XN_CT_207")]
        [InlineData(typeof(transporter.Forms.KT.bke_di), "CPN_CTU_DI_CUOC_PHAT_XN_CT")]
        public void Outgoing_off_route_search_leaves_the_cursor_on_the_found_bills_row(Type form, string list)
        {
            StandIn.Answering(new Dictionary<string, string>
            {
                ["CPN_BP_TON"] = "stt\tso_id\tso_hieu\tkluong\ttinh\n1\t61\tG001\t1200\tHNI\n",
                ["CPN_SO_HIEU_CTU"] = "so_id\n72\n",
                ["CPN_BILL_DI_TIM"] = "so_id_ctu\tngay_ht\n20261214654321\t20261214\n",
                [list] = "stt\tso_id\tngay_ht\tma_kh\tso_hieu\tkluong\ttinh\thuyen\tcod\tkluong_phat\tloai_bp_phat\tdv_bs\tcuoc_phat\tcuoc_bs\tghi_chu\tdchi\tbill_dtac\n"
                    + "1\t71\t20261214\tKH01\tB001\t100\tHNI\t\t0\t100\t\t\t0\t0\t\t\t\n2\t72\t20261214\tKH01\tB002\t200\tHNI\t\t0\t200\t\t\t0\t0\t\t\t\n",
            }, () =>
            {
                // Activator.CreateInstance needs a public parameterless constructor, which both
                // screens provide through the direct new calls elsewhere in this class.
                using (var f = (Form)Activator.CreateInstance(form))
                {
                    f.CreateControl();
                    Pick(F<Control>(f, "ma_dtac"), "DT01");
                    // btn_ton_Click runs outside Messages because the test relies on the
                    // CPN_BP_TON answer to set up gr_lke's columns before the search fills it.
                    Click(f, "btn_ton_Click"); // the pending bills give the grid its columns
                    F<CheckBox>(f, "chk_lactuyen").Checked = true;
                    F<Control>(f, "so_hieu").Text = "B002";
                    Messages(() => Call(f, "so_hieu_KeyDown", f, new KeyEventArgs(Keys.Return)));
                    Assert.Equal("B002", F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").ActiveRow.Cells["so_hieu"].Text);
                }
            });
        }

        /// <summary>
        /// With the off-route check box ticked, confirming must be refused before any call at all.
        /// Calls(mark) being empty rules out even the partner lookup that bke_di makes.
        /// </summary>
        [Fact]
        public void Outgoing_confirm_is_refused_in_off_route_search_mode()
        {
            using (var f = new transporter.Forms.KT.bke_di_206())
            {
                F<CheckBox>(f, "chk_lactuyen").Checked = true;
                var msg = Messages(() => Click(f, "btn_xn_Click"));
                Shown(msg, "loi: che do tim lac tuyen");
                Assert.Empty(StandIn.Calls(mark));
            }
        }

        [Fact]
        public void Outgoing_confirm_needs_a_partner()
        {
            // No partner is picked, so bke_di_545 must refuse with the partner prompt and send no
            // confirmation.
            using (var f = new transporter.Forms.KT.bke_di_545())
            {
                var msg = Messages(() => Click(f, "btn_xn_Click"));
                Shown(msg, "loi:Chọn đối tác:loi");
                Assert.Null(Sent("CPN_KT_XN_BP_CUOC_DI"));
            }
        }

        // ---- bke_di: manifests handed to a partner courier, whose orders are made at its service (the web stand-in)

        /// <summary>
        /// Confirms, as unit dvi, a manifest of one parcel to partner dtac (or one parcel for each
        /// receiver address given, EB{dvi}, EB{dvi}_1, …): the database answers the partner list, the
        /// manifest's parcels and their bill (procedure bill_proc, a header line and a row); returns
        /// the messages shown.
        /// </summary>
        static List<string> ConfirmToPartner(string dvi, string dtac, string bill_proc, string bill, string ma_kh = "KH01", params string[] dchi)
        {
            // Worked example. With dvi "970" and three addresses, the manifest rows get so_hieu
            // EB970, EB970_1 and EB970_2, with so_id 7, 8 and 9. With no address given, a single
            // row is made at "12 Láng Hạ". The bill procedure answers the bill text, a blank line,
            // then a goods table, so an empty bill gives an empty first table.
            var files = new Dictionary<string, string>
            {
                ["BP_MA_BCUOC_DT"] = "ma\tten\n" + dtac + "\t" + dtac + "\n",
                ["CPN_CTU_DI_CUOC_PHAT_XN_CT"] = "so_id\tso_hieu\tma_kh\ttinh\thuyen\tdchi\tkluong\tcod\tppnl\ttong\tcuoc_phat\tcuoc_bs\tkluong_phat\tloai_bp_phat\tbill_dtac\txac_nhan\tstt\n"
                    + string.Concat((dchi.Length == 0 ? new[] { "12 Láng Hạ" } : dchi).Select((d, i) =>
                        (7 + i) + "\tEB" + dvi + (i == 0 ? "" : "_" + i) + "\t" + ma_kh + "\tHN\tĐống Đa\t" + d + "\t1200\t0\t0\t0\t0\t0\t0\t\t\tX\t1\n")),
                [bill_proc] = bill + "\n\nten_hang\tso_luong\nTài liệu\t1\n",
            };
            // ma_dvi is switched for the run only, and the finally block restores it even when the
            // form or an assertion throws.
            var nsd = Cthuvien.se.Fse_KTRA();
            string dvi_cu = nsd.ma_dvi;
            nsd.ma_dvi = dvi;
            // msg is assigned inside the Answering callback, so it stays null if the callback
            // never runs.
            List<string> msg = null;
            try
            {
                StandIn.Answering(files, () =>
                {
                    using (var f = new transporter.Forms.KT.bke_di())
                    {
                        F<Control>(f, "ngay_ht").Text = "14/12/2026";
                        F<Control>(f, "ten_ctu").Text = "BK " + dtac;
                        Pick(F<Control>(f, "ma_dtac"), dtac);
                        Call(f, "CHUYEN_HANG", "5"); // the manifest picked in the list
                        msg = Messages(() => Click(f, "btn_xn_Click"));
                    }
                });
            }
            finally { nsd.ma_dvi = dvi_cu; }
            return msg;
        }

        /// <summary>
        /// {0} is the receiver's phone, filled in by string.Format. An empty phone makes the
        /// partner refuse the order. The header and the row both have 15 tab-separated fields, and
        /// they must stay equal in number.
        /// </summary>
        const string JtBill = "tinh\tquan_huyen\tphuong_xa\tten_nhan\tdt_nhan\tghi_chu\tdchi_gui\ttinh_gui\thuyen_gui\txa_gui\tdt_gui\tten_gui\tkgia\tcod\tkluong\n"
            + "Hà Nội\tĐống Đa\tLáng Hạ\tNguyễn Văn A\t{0}\tTài liệu\t1 Lê Lợi\tHải Phòng\tNgô Quyền\tLạch Tray\t0311234567\tCPN HP\t0\t0\t1200";

        [Fact]
        public void A_jnt_manifest_creates_the_order_at_jnt_and_saves_its_code()
        {
            WebStandIn.Use();
            int web = WebStandIn.Mark();
            // The order request must be made exactly once, with the bill number as txlogisticid.
            // The confirmation saved afterwards must carry the partner's JT-prefixed code in
            // bill_dtac.
            var msg = ConfirmToPartner("291", "JT", "CPN_DT_BP_JT", string.Format(JtBill, "0901234567"));
            Assert.Single(WebStandIn.Since(web, "/jnt/jnt_tao_don"));
            Assert.Contains("\"txlogisticid\":\"EB291\"", WebStandIn.Since(web, "/jnt/jnt_tao_don")[0]);
            Assert.Matches("<bill_dtac>JT[0-9]{10}</bill_dtac>", Sent("CPN_KT_XN_BP_CUOC_DI_1")); // the code J&T gave
            Shown(msg, "Xác nhận số liệu đi thành công");
        }

        [Fact]
        public void A_couriers_refusal_is_shown_with_the_bill_and_nothing_is_saved()
        {
            WebStandIn.Use();
            // The receiver phone is left empty, so the partner refuses. The message must name the
            // bill, and the confirmation must not be saved.
            var msg = ConfirmToPartner("292", "JT", "CPN_DT_BP_JT", string.Format(JtBill, "")); // no receiver phone
            Shown(msg, "Lỗi bill: EB292 receiver mobile or address is empty");
            Assert.Null(Sent("CPN_KT_XN_BP_CUOC_DI"));
        }

        [Fact]
        public void A_247_manifest_whose_bill_cannot_be_read_is_shown_with_the_bill_and_nothing_is_saved()
        {
            WebStandIn.Use();
            // An empty bill answer leaves the 247 partner nothing to read, so the error is
            // reported against the bill and nothing is saved.
            var msg = ConfirmToPartner("770", "247", "CPN_BILL_KHAC", ""); // the bill's own record answers no row
            Shown(msg, "Lỗi bill: EB770");
            Assert.Null(Sent("CPN_KT_XN_BP_CUOC_DI"));
        }

        /// <summary>
        /// At ma_dvi "650", a parcel whose ma_kh is "SNAPPY" must get one route record posted with
        /// trang_thai and stt "3". The save must still go through and report success.
        /// </summary>
        [Fact]
        public void A_manifest_of_unit_650_records_the_route_of_snappys_parcels_after_the_save()
        {
            WebStandIn.Use();
            int web = WebStandIn.Mark();
            var msg = ConfirmToPartner("650", "JT", "CPN_DT_BP_JT", "", "SNAPPY");
            // Single requires exactly one route request since the web mark.
            Assert.Contains("\"so_bill\":\"EB650\",\"trang_thai\":\"Chuyển tiếp\",\"stt\":\"3\"", WebStandIn.Since(web, "/snappy/snappy_lo_trinh").Single());
            Assert.NotNull(Sent("CPN_KT_XN_BP_CUOC_DI_1"));
            Shown(msg, "Xác nhận số liệu đi thành công");
        }

        /// <summary>
        /// The header and the row both have 21 tab-separated fields, including separate province,
        /// district and ward code columns for receiver and sender. They must stay the same length.
        /// </summary>
        const string VnpostBill = "tinh\tma_tinh_nhan\tquan_huyen\tma_huyen_nhan\tphuong_xa\tma_xa_nhan\tcod\tten_nhan\tdt_nhan\tghi_chu\tdt_gui\tten_gui\ttinh_gui\tma_tinh_gui\thuyen_gui\tma_huyen_gui\txa_gui\tma_xa_gui\tdchi_gui\tkgia\tkluong\n"
            + "Hà Nội\t10\tĐống Đa\t1007\tLáng Hạ\t100710\t0\tNguyễn Văn B\t0907654321\tHồ sơ\t0241234567\tCPN\tHà Nội\t10\tCầu Giấy\t1005\tDịch Vọng\t100503\t5 Xuân Thủy\t0\t800";

        [Fact]
        public void A_vnpost_manifest_creates_the_order_at_vnpost_and_saves_its_item_code()
        {
            WebStandIn.Use();
            int web = WebStandIn.Mark();
            // One order request is expected, and the item code returned, EV followed by nine
            // digits and VN, must be saved in bill_dtac.
            var msg = ConfirmToPartner("970", "VNPOST", "CPN_DT_BP_FIX", VnpostBill);
            Assert.Single(WebStandIn.Since(web, "/vnpost/vnpost_tao_don"));
            Assert.Matches("<bill_dtac>EV[0-9]{9}VN</bill_dtac>", Sent("CPN_KT_XN_BP_CUOC_DI_1")); // the item code VNPost gave
            Shown(msg, "Xác nhận số liệu đi thành công");
        }

        [Fact]
        public void A_vnpost_manifest_saves_and_then_lists_the_parcel_vnpost_refused()
        {
            WebStandIn.Use();
            // Worked example. Three addresses make parcels EB970, EB970_1 and EB970_2, and the
            // third has no address. The save still happens and its success message comes first.
            // The second message then lists EB970_2 as refused.
            var msg = ConfirmToPartner("970", "VNPOST", "CPN_DT_BP_FIX", VnpostBill, "KH01", "12 Láng Hạ", "34 Láng Hạ", ""); // the third has no receiver address
            Assert.NotNull(Sent("CPN_KT_XN_BP_CUOC_DI_1"));
            Assert.Equal(2, msg.Count);
            Assert.Contains("Xác nhận số liệu đi thành công", msg[0]);
            Assert.Contains("Bill lỗi: EB970_2-Thiếu số điện thoại hoặc địa chỉ người nhận", msg[1]);
        }

        /// <summary>
        /// In the first case the COD is 0, and the refusal reason is left empty because the web
        /// side knows no such account. In the second case, COD 50000 must be refused with the 247
        /// reason. A single CPN_DT_BP_247 answer serves both bills, so the two bills are refused
        /// alike and both appear after the save message.
        /// </summary>
        [Theory]
        [InlineData("0", "")] // the web stand-in knows no such 247 account
        [InlineData("50000", "tuyến 247 ko nhận cod")]
        public void A_247_manifest_of_unit_211_lists_each_refused_bill_after_the_save(string cod, string why)
        {
            WebStandIn.Use();
            Cthuvien.se.Fse_KTRA().ma_dvi = "211";
            using (var f = new transporter.Forms.KT.bke_di_206())
            {
                F<Control>(f, "ngay_ht").Text = "14/12/2026";
                F<Control>(f, "ten_ctu").Text = "BK 247";
                Pick(F<Control>(f, "ma_dtac"), "247DPLBD");
                var uds = F<Infragistics.Win.UltraWinDataSource.UltraDataSource>(f, "ultraDataSource1"); // the scanned bills, as the scan binds them
                // The rows are bound through bang_ultra into the form's UltraDataSource, and the
                // grid is then pointed at that source, as a scan would leave it.
                Cthuvien.bang.bang_ultra(ref uds, Table("so_hieu,so_id,ma_kh,tinh,huyen,dchi,kluong,cod,ppnl,tong,cuoc_phat,cuoc_bs,dv_bs,ghi_chu,kluong_phat,loai_bp_phat,bill_dtac,stt",
                    new object[] { "EB211", "7", "KH01", "HN", "Đống Đa", "12 Láng Hạ", "1.2", "0", "", "", "", "", "", "", "", "", "", "" },
                    new object[] { "EB211_1", "8", "KH01", "HN", "Đống Đa", "34 Láng Hạ", "1.2", "0", "", "", "", "", "", "", "", "", "", "" }));
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").DataSource = uds;
                List<string> msg = null;
                // The Answering calls nest, so both answers are present while the confirm runs,
                // and msg is captured from inside the innermost one.
                StandIn.Answering("BP_MA_BCUOC_DT", "ma\tten\n247DPLBD\t247 Bình Dương\n", () =>
                    StandIn.Answering("CPN_DT_BP_247", "cod\tquan_huyen\tphuong_xa\tten_nhan\tdt_nhan\tghi_chu\tloai_bp\tdv\ttinh\tkgia\tkluong\n"
                        + cod + "\tĐống Đa\tLáng Hạ\tNguyễn Văn A\t0901234567\tTài liệu\t1\tCPN\tHà Nội\t0\t1.2\n",
                        () => msg = Messages(() => Click(f, "btn_xn_Click"))));
                Assert.NotNull(Sent("CPN_KT_XN_BP_CUOC_DI_207_1"));
                Assert.Equal(2, msg.Count);
                Assert.Contains("Xác nhận số liệu đi thành công", msg[0]);
                // The pattern needs EB211 then EB211_1 followed by the reason. With an empty
                // reason it checks only that both bills are listed, in that order.
                Assert.Matches("Bill lỗi: EB211-.+EB211_1-" + why, msg[1]);
            }
        }

        /// <summary>
        /// Two order requests must be made. The first parcel's order number is saved, and the
        /// second parcel, which has no receiver address, is listed after the success message with
        /// the district and ward it was sent for.
        /// </summary>
        [Fact]
        public void A_viettel_manifest_of_unit_207_saves_the_orders_made_before_a_refused_parcel_and_lists_that_parcel()
        {
            WebStandIn.Use();
            int web = WebStandIn.Mark();
            Cthuvien.se.Fse_KTRA().ma_dvi = "207";
            using (var f = new transporter.Forms.KT.bke_di_206())
            {
                F<Control>(f, "ngay_ht").Text = "14/12/2026";
                F<Control>(f, "ten_ctu").Text = "BK VTLMT";
                Pick(F<Control>(f, "ma_dtac"), "VTLMT");
                var uds = F<Infragistics.Win.UltraWinDataSource.UltraDataSource>(f, "ultraDataSource1"); // the scanned bills, as the scan binds them
                // The second row's dchi is the empty text, and it is the only field that differs
                // in kind from the first row.
                Cthuvien.bang.bang_ultra(ref uds, Table("so_hieu,so_id,ma_kh,tinh,huyen,dchi,kluong,cod,ppnl,tong,cuoc_phat,cuoc_bs,dv_bs,ghi_chu,kluong_phat,loai_bp_phat,bill_dtac,stt",
                    new object[] { "EB207V", "7", "KH01", "HN", "Đống Đa", "12 Láng Hạ", "1.2", "0", "", "", "", "", "", "", "", "", "", "" },
                    new object[] { "EB207V_1", "8", "KH01", "HN", "Đống Đa", "", "1.2", "0", "", "", "", "", "", "", "", "", "", "" })); // no receiver address
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").DataSource = uds;
                List<string> msg = null;
                StandIn.Answering("BP_MA_BCUOC_DT", "ma\tten\nVTLMT\tViettel Post MT\n", () =>
                    StandIn.Answering("CPN_DT_BP_VIETTEL", "tinh\tquan_huyen\tphuong_xa\tten_nhan\tdt_nhan\tghi_chu\tso_kien\tdt_gui\tten_gui\tkgia\tcod\tkluong\n"
                        + "Hà Nội\tĐống Đa\tLáng Hạ\tNguyễn Văn A\t0901234567\tTài liệu\t1\t0241234567\tCPN\t0\t0\t1200\n\nten_hang\tso_luong\nTài liệu\t1\n",
                        () => msg = Messages(() => Click(f, "btn_xn_Click"))));
                // Both parcels reach the ordering service, so a refusal of the second one comes
                // back from there and not from a check made beforehand.
                Assert.Equal(2, WebStandIn.Since(web, "/viettelpost/viettel_tao_don").Count);
                Assert.Matches("<bill_dtac>1[0-9]{11}</bill_dtac>", Sent("CPN_KT_XN_BP_CUOC_DI_207_1")); // the order number Viettel gave the first parcel
                Assert.Equal(2, msg.Count);
                Assert.Contains("Xác nhận số liệu đi thành công", msg[0]);
                Assert.Contains("Bill lỗi: EB207V_1-huyện:Đống Đa xã:Láng Hạ", msg[1]);
            }
        }

        // ---- bke_kh_temp_206: customers' own bills

        [Fact]
        public void Customer_bills_confirm_sends_the_bills_the_staff_member_and_the_voucher()
        {
            // Confirming must send the bill, the date as yyyyMMdd digits, the voucher name and the
            // picked staff code together in one CPN_KT_XN_BP_KH_207 call.
            using (var f = new transporter.Forms.KT.bke_kh_temp_206())
            {
                F<Control>(f, "ngay_ht").Text = "14/12/2026";
                F<Control>(f, "ten_ctu").Text = "Chuyen sang";
                Pick(F<Control>(f, "ma_nvgn"), "NV07");
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").DataSource =
                    Table("so_hieu,so_id,ten_kh", new object[] { "K001", "81", "Khach" });
                var msg = Messages(() => Click(f, "btn_xn_Click"));
                string c = Sent("CPN_KT_XN_BP_KH_207");
                Assert.NotNull(c);
                Assert.Contains("K001", c);
                Assert.Contains("20261214", c);
                Assert.Contains("N'Chuyen sang'", c);
                Assert.Contains("N'NV07'", c);
                Shown(msg, "Xác nhận số liệu thành công");
            }
        }

        [Fact]
        public void Customer_bills_confirm_needs_a_voucher_name()
        {
            // Only the date is set, so the empty voucher name must stop the confirmation.
            using (var f = new transporter.Forms.KT.bke_kh_temp_206())
            {
                F<Control>(f, "ngay_ht").Text = "14/12/2026";
                var msg = Messages(() => Click(f, "btn_xn_Click"));
                Shown(msg, "loi: nhập tên chứng từ : loi");
                Assert.Null(Sent("CPN_KT_XN_BP_KH_207"));
            }
        }

        // ---- nhap_kho_206: warehouse intake

        [Fact]
        public void Intake_sends_the_bills_and_the_pieces_then_forgets_the_pieces()
        {
            // The piece table has one piece for so_id "91", which matches the grid's bill, and one
            // with an empty so_id. Only P-1 may be sent, the customer name must stay out of the
            // call, and after the confirmation Cthuvien.se.b_dt_sk must be null.
            using (var f = new transporter.Forms.KT.nhap_kho_206())
            {
                F<Control>(f, "ngay_ht").Text = "14/12/2026";
                Pick(F<Control>(f, "ma_dtac"), "BT01");
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").DataSource =
                    Table("so_hieu,so_id,xac_nhan,ten_kh", new object[] { "N001", "91", "X", "Khach" });
                // This assignment replaces the shared piece table. The form is expected to clear
                // it, and Dispose restores the original afterwards.
                Cthuvien.se.b_dt_sk = Table("so_id,so_kien", new object[] { "91", "P-1" }, new object[] { "", "P-2" });
                var msg = Messages(() => Click(f, "btn_xn_Click"));
                string c = Sent("CPN_KT_XN_BP_BTA_NHAPKHO_1");
                Assert.NotNull(c);
                Assert.Contains("N001", c);
                Assert.DoesNotContain("Khach", c);
                Assert.Contains("P-1", c);
                Assert.DoesNotContain("P-2", c);
                Assert.Null(Cthuvien.se.b_dt_sk);
                Shown(msg, "Xác nhận số liệu thành công");
            }
        }

        [Fact]
        public void Intake_confirm_needs_a_courier()
        {
            // The rows are ready but no partner is picked, so the courier prompt must appear. A
            // null result for the shorter name also rules out the _1 variant, since a part of the
            // name is enough for Sent.
            using (var f = new transporter.Forms.KT.nhap_kho_206())
            {
                F<Control>(f, "ngay_ht").Text = "14/12/2026";
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").DataSource =
                    Table("so_hieu,so_id,xac_nhan", new object[] { "N001", "91", "X" });
                var msg = Messages(() => Click(f, "btn_xn_Click"));
                Shown(msg, "loi:Chọn bưu tá:loi");
                Assert.Null(Sent("CPN_KT_XN_BP_BTA_NHAPKHO"));
            }
        }

        /// <summary>
        /// The customer table, ma_dvi "207" and an empty report path are set first, so that the
        /// path checked at the end is the one this print set. With one template listed, the receipt
        /// report must be the bare name taken from PBP_KIEU_BC, with no suffix, and it must be
        /// asked for once per selected bill, which is two.
        /// </summary>
        [Fact]
        public void In_bill_with_one_template_asks_for_the_receipt_with_no_suffix()
        {
            Cthuvien.se.b_dt_ma_kh = Table("ma,ten,loai,nhom", new object[] { "BT01", "Bưu tá một", "2", "1" });
            Cthuvien.se.Fse_KTRA().ma_dvi = "207";
            Cthuvien.se.b_bc_goc_url = "";
            StandIn.Answering(new Dictionary<string, string>
            {
                ["CPN_LOAI_TIEU_DE"] = "ten\nA4\n",
                ["PBP_KIEU_BC"] = "ten_bc\tkieu\nmau_chung\t\n",
                ["CPN_PHIEU_THU_206_1"] = "so_hieu\tbill_dtac\tbill_kh\tbarcode\tbarcode_dtac\tbarcode_kh\nN001\t\t\t\t\t\n",
            }, () =>
            {
                using (var f = new transporter.Forms.KT.nhap_kho_206())
                {
                    // The form is shown because the print handler reads the template list, which
                    // the form loads while showing.
                    f.Show();
                    var gr = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke");
                    gr.DataSource = Table("so_hieu,so_id", new object[] { "N001", "91" }, new object[] { "N002", "92" });
                    foreach (var r in gr.Rows) r.Selected = true;
                    Dialogs.Printing(() => Click(f, "ultraButton4_Click"));
                }
            });
            // The receipt procedure answers one row, yet a call is still expected for each of the
            // two selected bills.
            Assert.Equal(2, StandIn.Since(mark, "EXEC CPN_PHIEU_THU_206_1", 2).Count);
            Assert.EndsWith("\\BC\\mau_chung.rpt", Cthuvien.se.b_bc_goc_url);
        }

        // ---- tim_kiem_850: search

        [Fact]
        public void Search_with_open_bounds_sends_the_widest_range()
        {
            // Only the end date and the address are set. The search must fill the remaining bounds
            // itself, and it wraps the address in % so the database's LIKE matches it anywhere in
            // the text.
            using (var f = new transporter.Forms.KT.tim_kiem_850())
            {
                F<Control>(f, "ngay_gui_den").Text = "14/12/2026";
                F<Control>(f, "dchi").Text = "Cau Giay";
                Messages(() => Job(() => Click(f, "tim_Click")));
                string c = Sent("CPN_TIM_KIEM_BP_850");
                Assert.NotNull(c);
                Assert.Contains("@p3=20100101, @p4=20261214, @p5=0, @p6=2000000000", c);
                Assert.Contains("N'%Cau Giay%'", c);
            }
        }

        /// <summary>
        /// Prints with "in" at unit dvi the two bills the search finds (41, the active row, and 42), both
        /// selected, with the receipt templates listed (one name a line) and template mau picked (-1: none,
        /// as the hidden picker leaves it); returns the report file that the print asked for last.
        /// </summary>
        string PrintFound(string dvi, string templates, int mau)
        {
            // Both the unit and the report path are written before the print. The returned path is
            // therefore "" if the print sets none.
            Cthuvien.se.Fse_KTRA().ma_dvi = dvi;
            Cthuvien.se.b_bc_goc_url = "";
            StandIn.Answering(new Dictionary<string, string>
            {
                ["CPN_LOAI_TIEU_DE"] = "ten\n" + templates,
                ["PBP_KIEU_BC"] = "ten_bc\tkieu\nmau_chung\t\n",
                ["CPN_TIM_KIEM_BP_850"] = "so_id\tso_hieu\n41\tT041\n42\tT042\n",
                ["CPN_PHIEU_THU"] = "so_hieu\nT041\n",
                ["CPN_SK_XEM"] = "so_kien\n1\n",
            }, () =>
            {
                using (var f = new transporter.Forms.KT.tim_kiem_850())
                {
                    f.Show();
                    Click(f, "tim_Click");
                    var gr = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_bp");
                    // Bill 41 is made the active row before every row is selected. The tests
                    // expect the two bills to be handled in grid order, 41 then 42.
                    gr.ActiveRow = gr.Rows[0];
                    foreach (var r in gr.Rows) r.Selected = true;
                    // A negative mau leaves the picker as the form set it, which is the
                    // single-template case.
                    if (mau >= 0) F<Cthuvien.DR_nhapE>(f, "mau_in").SelectedIndex = mau;
                    Dialogs.Printing(() => Click(f, "button1_Click"));
                }
            });
            return Cthuvien.se.b_bc_goc_url;
        }

        [Fact]
        public void In_asks_for_the_receipt_with_the_picked_templates_suffix_once()
        {
            // Worked example. With templates A4 and A5 and index 1 picked, the report is
            // mau_chung_1.rpt. A suffix added twice, mau_chung_1_1.rpt, would fail EndsWith. With
            // A4 alone and nothing picked, it is mau_chung.rpt.
            Assert.EndsWith("\\BC\\mau_chung_1.rpt", PrintFound("101", "A4\nA5\n", 1));
            Assert.EndsWith("\\BC\\mau_chung.rpt", PrintFound("101", "A4\n", -1));
        }

        [Fact]
        public void In_at_unit_210_reads_the_pieces_of_each_selected_bill()
        {
            // At ma_dvi "210", printing must read the pieces of each selected bill, first 41, then
            // 42.
            PrintFound("210", "A4\n", -1);
            var sk = StandIn.Since(mark, "EXEC CPN_SK_XEM", 2);
            Assert.Contains("N'41'", sk[0]);
            Assert.Contains("N'42'", sk[1]);
        }

        [Fact]
        public void Xem_at_490_makes_the_paired_receipt_pdf_that_the_merge_names()
        {
            // At ma_dvi "490", the view button must write a PDF named after the template and the
            // first bill. The file is deleted first, so its presence afterwards can only come from
            // this run.
            Cthuvien.se.Fse_KTRA().ma_dvi = "490";
            Cthuvien.se.b_bc_goc_url = "";
            System.IO.Directory.CreateDirectory("C:/PDF"); // C:\PDF of the program, as MONO_IOMAP writes it
            string pdf = "C:/PDF/mau_chung_T041.pdf";
            System.IO.File.Delete(pdf);
            StandIn.Answering(new Dictionary<string, string>
            {
                ["CPN_LOAI_TIEU_DE"] = "ten\nA4\n",
                ["PBP_KIEU_BC"] = "ten_bc\tkieu\nmau_chung\t\n",
                ["CPN_TIM_KIEM_BP_850"] = "so_id\tso_hieu\n41\tT041\n42\tT042\n",
                ["CPN_PHIEU_THU"] = "so_hieu\nT041\n",
            }, () =>
            {
                using (var f = new transporter.Forms.KT.tim_kiem_850())
                {
                    f.Show();
                    Click(f, "tim_Click");
                    var gr = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_bp");
                    foreach (var r in gr.Rows) r.Selected = true;
                    Messages(() => Job(() => Click(f, "btn_in_Click"))); // the merged file opens in Windows' PDF viewer, not here
                }
            });
            Assert.True(System.IO.File.Exists(pdf));
            System.IO.File.Delete(pdf);
        }

        // ---- manifests: the handlers the screens' controls now reach

        /// <summary>Makes row 0 of the grid the active one, as a click on it does.</summary>
        static void Activate(object form, string grid, DataTable rows)
        {
            // Binding first and then activating Rows[0] means the table needs at least one row.
            // The handlers called next read the active row.
            var g = F<Infragistics.Win.UltraWinGrid.UltraGrid>(form, grid);
            g.DataSource = rows;
            g.ActiveRow = g.Rows[0];
        }

        /// <summary>Raises a control's event as the user's click or key does (the form is not shown).</summary>
        static void Raise(object form, string control, string on, EventArgs e) =>
            typeof(Control).GetMethod(on, All).Invoke(F<Control>(form, control), new object[] { e });

        /// <summary>
        /// At ma_dvi "210", clicking a manifest must load it with the procedure name that ends in
        /// _210. The trailing space in the expected text keeps a longer name from matching.
        /// </summary>
        [Fact]
        public void Outgoing_manifest_of_unit_210_is_loaded_with_its_own_procedure()
        {
            Cthuvien.se.Fse_KTRA().ma_dvi = "210";
            using (var f = new transporter.Forms.KT.bke_di_gxe())
            {
                f.CreateControl();
                // bke_di_gxe keeps its confirmed manifests in the grid named dr_tinh. The click
                // handler reads so_id_ctu from that grid's active row.
                Activate(f, "dr_tinh", Table("so_id_ctu", new object[] { "20261214123456" }));
                Messages(() => Call(f, "gr_ctu_xn_ClickCell", f, null));
                string c = Sent("CPN_CTU_DI_CUOC_PHAT_XN_CT");
                Assert.NotNull(c);
                Assert.Contains("CPN_CTU_DI_CUOC_PHAT_XN_CT_210 ", c);
                Assert.Contains("N'20261214123456'", c);
            }
        }

        [Fact]
        public void Pending_bills_of_unit_223_are_listed_from_the_button_and_the_date()
        {
            using (var f = new transporter.Forms.KT.bke_di_223())
            {
                f.CreateControl();
                F<Control>(f, "ngay_ht").Text = "14/12/2026";
                Pick(F<Control>(f, "ma_dtac"), "DT01");
                // Raise calls the protected OnClick of btn_ton, so the button's wired handler runs
                // as a user click would. The listing must carry the partner and the date as
                // digits.
                Raise(f, "btn_ton", "OnClick", EventArgs.Empty);
                string c = Sent("CPN_BP_TON");
                Assert.NotNull(c);
                Assert.Contains("N'DT01', @p1=20261214", c);
                // A fresh mark separates the second listing from the first, so the assertion needs
                // Return in ngay_nh to list again by itself.
                int m = StandIn.Mark();
                Raise(f, "ngay_nh", "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.NotNull(StandIn.First(m, "CPN_BP_TON"));
            }
        }

        /// <summary>
        /// IncomingRows marks B001 only. btnchon must keep just the marked bill. btn_bo, given
        /// fresh rows because the first button changed the grid, must keep just the unmarked one.
        /// </summary>
        [Fact]
        public void Unit_223_keeps_the_ticked_bills_or_drops_them()
        {
            using (var f = new transporter.Forms.KT.bke_di_223())
            {
                f.CreateControl();
                var gr = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke");
                gr.DataSource = IncomingRows();
                Raise(f, "btnchon", "OnClick", EventArgs.Empty);
                Assert.Equal("B001", string.Join(",", gr.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells["so_hieu"].Text)));
                gr.DataSource = IncomingRows();
                Raise(f, "btn_bo", "OnClick", EventArgs.Empty);
                Assert.Equal("B002", string.Join(",", gr.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells["so_hieu"].Text)));
            }
        }

        [Fact]
        public void Unit_223_reloads_routes_and_confirmed_manifests_when_the_route_type_changes()
        {
            // Setting loai_tp through its Value raises the change handler without a shown form.
            // That handler must reload the partner list and list the confirmed manifests for the
            // typed dates as quoted yyyyMMdd texts.
            using (var f = new transporter.Forms.KT.bke_di_223())
            {
                f.CreateControl();
                F<Control>(f, "txtngay_d").Text = "01/12/2026";
                F<Control>(f, "txtngay_c").Text = "14/12/2026";
                int m = StandIn.Mark();
                F<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "loai_tp").Value = "1";
                Assert.NotNull(StandIn.First(m, "BP_MA_BCUOC_DT"));
                string c = StandIn.First(m, "CPN_BP_DI_XN_LKE_223");
                Assert.NotNull(c);
                Assert.Contains("N'20261201', @p1=N'20261214'", c);
            }
        }

        [Fact]
        public void Incoming_manifest_waiting_for_confirmation_is_loaded_when_clicked()
        {
            // Clicking a manifest waiting for confirmation must load its details by its so_id_ctu.
            using (var f = new transporter.Forms.KT.bke_den_melnodex())
            {
                f.CreateControl();
                Activate(f, "gr_ctu_cho_xn", Table("so_id_ctu,dvi_goc", new object[] { "20261214654321", "210" }));
                Messages(() => Call(f, "gr_ctu_cho_xn_ClickCell", f, null));
                string c = Sent("CPN_CTU_DEN_CHO_CT");
                Assert.NotNull(c);
                Assert.Contains("N'20261214654321'", c);
            }
        }

        /// <summary>
        /// bke_di_gxe ready to confirm a manifest of one bill for partner ma_dtac, which the
        /// partner list (BP_MA_BCUOC_DT, a data file of the stand-in while job runs) holds.
        /// </summary>
        List<string> ConfirmOutgoing(string ma_dvi, string ma_dtac, string cod, Action<Form> more = null)
        {
            // The partner list and the bill answer are written straight into StandIn.Folder for
            // the whole confirm, and the finally block deletes them after the form is disposed.
            // The grid gets one bill, G001, whose cod is the caller's text. The more callback can
            // set further controls just before the confirm.
            Cthuvien.se.Fse_KTRA().ma_dvi = ma_dvi;
            string tep = System.IO.Path.Combine(StandIn.Folder, "BP_MA_BCUOC_DT.tsv"), bill = System.IO.Path.Combine(StandIn.Folder, "CPN_DT_BP_JT.tsv");
            // The partner list holds exactly the picked partner, so the partner check passes.
            System.IO.File.WriteAllText(tep, "ma\tten\n" + ma_dtac + "\tDoi tac\n");
            System.IO.File.WriteAllText(bill, string.Format(JtBill, "0901234567") + "\n\nten_hang\tso_luong\nTài liệu\t1\n");
            try
            {
                using (var f = new transporter.Forms.KT.bke_di_gxe())
                {
                    f.CreateControl();
                    F<Control>(f, "ngay_ht").Text = "14/12/2026";
                    F<Control>(f, "ten_ctu").Text = "Chuyen di";
                    Pick(F<Control>(f, "ma_dtac"), ma_dtac);
                    F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").DataSource =
                        Table("so_hieu,so_id,ma_kh,cod,ppnl,tong,cuoc_bs,cuoc_phat,huyen,kluong,stt,loai_bp_phat,kluong_phat,dchi,bill_dtac",
                            new object[] { "G001", "61", "KH01", cod, "", "", "", "", "", "2.6", "", "", "", "Cau Giay", "" });
                    more?.Invoke(f);
                    // The return runs inside using and try, so the form is disposed first and the
                    // answer files are deleted after it.
                    return Messages(() => Click(f, "btn_xn_Click"));
                }
            }
            finally { System.IO.File.Delete(tep); System.IO.File.Delete(bill); }
        }

        /// <summary>
        /// At ma_dvi "750", the confirm must use the _750_1 procedure. The cod "1,000" is expected
        /// to be sent as 1000, with the picked connection followed by its fee as the next
        /// parameter.
        /// </summary>
        [Fact]
        public void Outgoing_confirm_of_unit_750_sends_the_connection_and_its_fee()
        {
            var msg = ConfirmOutgoing("750", "DT01", "1,000", f =>
            {
                Pick(F<Control>(f, "knoi"), "KN2");
                F<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(f, "phi_kn").Value = 15000;
            });
            string c = Sent("CPN_KT_XN_BP_CUOC_DI_");
            Assert.NotNull(c);
            Assert.Contains("CPN_KT_XN_BP_CUOC_DI_750_1 ", c);
            Assert.Contains("G001", c);
            Assert.Contains("1000", c);
            Assert.Contains("N'KN2', @p10=N'15000'", c);
            Shown(msg, "Xác nhận số liệu đi thành công");
        }

        [Fact]
        public void Outgoing_confirm_of_unit_291_to_jnt_saves_the_code_jnt_gave()
        {
            WebStandIn.Use();
            int web = WebStandIn.Mark();
            // The bill G001 must be sent to the partner as txlogisticid, and the returned JT code
            // must be saved in bill_dtac.
            var msg = ConfirmOutgoing("291", "JT", "0");
            Assert.Contains("\"txlogisticid\":\"G001\"", WebStandIn.Since(web, "/jnt/jnt_tao_don").Single());
            Assert.Matches("<bill_dtac>JT[0-9]{10}</bill_dtac>", Sent("CPN_KT_XN_BP_CUOC_DI_1"));
            Shown(msg, "Xác nhận số liệu đi thành công");
        }

        [Fact]
        public void Printing_the_ticked_receipts_without_a_template_list_prints_the_base_receipt()
        {
            Cthuvien.se.Fse_KTRA().ma_dvi = "291";
            using (var f = new transporter.Forms.KT.bke_di_gxe())
            {
                // Showing the form reads the template list, which returns no row here, so the
                // print has no template to pick.
                Messages(() => f.Show()); // CPN_LOAI_TIEU_DE_KTHAC answers no row, so there is no template to pick
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").DataSource =
                    Table("so_hieu,so_id,xac_nhan", new object[] { "G001", "61", "X" }, new object[] { "G002", "62", "X" });
                Cthuvien.se.b_bc_goc_url = "";
                List<string> msg = null;
                StandIn.Answering("CPN_PHIEU_THU_206_1", "so_hieu\tbill_dtac\tbill_kh\tbarcode\tbarcode_dtac\tbarcode_kh\tqr_code\nG001\t\t\t\t\t\t\n",
                    () => msg = Dialogs.Printing(() => Click(f, "btn_in_nhieu_Click")));
                // Worked example. Two ticked bills mean two receipt calls, no dialog text, and the
                // base report phieu_thu_207.rpt.
                Assert.Empty(msg);
                Assert.Equal(2, StandIn.Calls(mark).Count(l => l.Contains("CPN_PHIEU_THU_206_1"))); // each ticked bill's receipt
                Assert.EndsWith("phieu_thu_207.rpt", Cthuvien.se.b_bc_goc_url);
            }
        }

        [Fact]
        public void Cancelling_the_print_dialog_prints_no_receipt()
        {
            Cthuvien.se.Fse_KTRA().ma_dvi = "291";
            using (var f = new transporter.Forms.KT.bke_di_gxe())
            {
                Messages(() => f.Show());
                F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").DataSource = Table("so_hieu,so_id,xac_nhan", new object[] { "G001", "61", "X" });
                Cthuvien.se.b_bc_goc_url = "";
                StandIn.Answering("CPN_PHIEU_THU_206_1", "so_hieu\tbill_dtac\tbill_kh\tbarcode\tbarcode_dtac\tbarcode_kh\tqr_code\nG001\t\t\t\t\t\t\n",
                    () => Dialogs.CancellingPrint(() => Click(f, "btn_in_nhieu_Click")));
                // Since counts from the test's mark, so no receipt call may have been made at any
                // point after the print dialog was cancelled.
                Assert.Empty(StandIn.Since(mark, "CPN_PHIEU_THU_206_1"));
            }
        }

        [Fact]
        public void Outgoing_confirm_to_247_refuses_a_bill_with_cod()
        {
            // At ma_dvi "770", COD 50000 to partner 247 must be refused by bill number and not
            // saved.
            var msg = ConfirmOutgoing("770", "247", "50000");
            Shown(msg, "Lỗi bill: G001 tuyến 247 ko nhận cod");
            Assert.Null(Sent("CPN_KT_XN_BP_CUOC_DI"));
        }

        [Fact]
        public void A_scanned_bill_whose_cod_has_decimals_is_added_with_its_cod_fee()
        {
            // This repeats the decimal-COD scan on bke_di_gxe at ma_dvi "750". It also checks that
            // G001 lands in the first grid row.
            Cthuvien.se.Fse_KTRA().ma_dvi = "750";
            var files = new Dictionary<string, string>
            {
                ["CPN_SO_HIEU_CTU"] = "so_id\n61\n",
                ["CPN_BILL_DI_CUOC_CT"] = "stt\tso_id\tso_hieu\tkluong\tcod\ttinh\thuyen\tcuoc_bs\tvat\tma_nt\ttong\n\t61\tG001\t1200\t1500.00\tHN\tBD\t0\t0\tVND\t25000\n",
            };
            StandIn.Answering(files, () =>
            {
                using (var f = new transporter.Forms.KT.bke_di_gxe())
                {
                    f.CreateControl();
                    Pick(F<Control>(f, "ma_dtac"), "DT01");
                    F<Control>(f, "so_hieu").Text = "G001";
                    Messages(() => Call(f, "so_hieu_KeyDown", f, new KeyEventArgs(Keys.Return)));
                    Assert.Equal("G001", F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").Rows[0].Cells["so_hieu"].Text);
                    Assert.Contains("1500", Sent("CPN_MA_COD_CT"));
                }
            });
        }

        /// <summary>
        /// Worked example. The answer gives 100000 with vat 0.0000 and the VAT box is ticked. The
        /// expected total is 110000, which is 100000 plus 10 percent. Adding the same 10 percent
        /// twice would give 121000.
        /// </summary>
        [Fact]
        public void The_delivery_charge_with_vat_worked_out_here_adds_the_vat_once()
        {
            using (var f = new transporter.Forms.KT.bke_di_gxe())
            {
                f.CreateControl();
                F<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "chk_vat").Checked = true;
                Activate(f, "gr_lke", Table("so_id,kluong_phat,tinh,loai_bp_phat,dv_bs,huyen,cuoc_phat,ma_nt,ppnl,vat,tong",
                    new object[] { "61", "1200", "HN", "BK", "", "", "", "", "", "", "" }));
                // cuoc_chinh is called only while this answer is present, so the charge it reads
                // is 100000.
                StandIn.Answering("CPN_BILL_DI_CUOC_PHAT_CT_XEM", "cuoc_phat\tma_nt\tppnl\tvat\ttong\n100000\tVND\t0\t0.0000\t100000\n",
                    () => Messages(() => Call(f, "cuoc_chinh")));
                Assert.Equal("110000", F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").Rows[0].Cells["tong"].Text);
            }
        }

        [Fact]
        public void Unit_780_exports_the_two_column_partner_manifest()
        {
            // At ma_dvi "780", picking dr_mau's second entry and exporting must read the partner
            // manifest, which is answered as two tables: the bills, then the kluong_bke total. The
            // export must also ask PBP_KIEU_BC for the report kind.
            Cthuvien.se.Fse_KTRA().ma_dvi = "780";
            var files = new Dictionary<string, string>
            {
                ["CPN_DTAC_BK_CT"] = "stt\tso_hieu\tma_kh\tkluong\ttinh\tghi_chu\tttdn\tbill_dtac\n1\tG001\tKH01\t1200\tHN\t\t\t\n\nkluong_bke\n1200\n",
                ["CPN_MA_KH_TEN"] = "ten\nDoi tac\n",
            };
            StandIn.Answering(files, () =>
            {
                using (var f = new transporter.Forms.KT.bke_di_gxe())
                {
                    f.CreateControl();
                    F<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "dr_mau").SelectedIndex = 1;
                    Pick(F<Control>(f, "ma_dtac"), "DT01");
                    Messages(() => Click(f, "btn_excel_Click"));
                    Assert.NotNull(Sent("PBP_KIEU_BC"));
                }
            });
        }
    }
}
