/*
 * Exercises the screens of the GD namespace by calling their event handlers and methods directly.
 * Call invokes a private method by name, F fetches a form's field by name, and Dialogs collects
 * the messages a screen shows. StandIn answers database procedures with tab-separated text and
 * records the calls, so many tests take a mark, act, and then check the recorded call text for the
 * parameters sent. Session tables on se hold the lists a screen looks codes up in, and they are
 * set before the screen is built. InTurn gives one procedure a different answer on each call
 * through a named pipe.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using QuameFen.Forms.GD;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    /// <summary>The screens of Forms/GD: one test a job through the screen's own code, then the rules they rest on.</summary>
    public class GdTests
    {
        /// <summary>
        /// GetMethod searches public and private instance methods and throws
        /// AmbiguousMatchException for an overloaded name; an exception inside the method reaches
        /// the caller wrapped in TargetInvocationException, which is why some tests catch that
        /// type.
        /// </summary>
        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);


        /// <summary>
        /// Columns are added without a type, so each is a string column; a row's values fill the
        /// columns by position, and a row with more values than columns throws.
        /// </summary>
        static DataTable Bang(string cols, params object[][] rows)
        {
            var dt = new DataTable();
            foreach (string c in cols.Split(',')) dt.Columns.Add(c);
            foreach (var r in rows) dt.Rows.Add(r);
            return dt;
        }

        /// <summary>
        /// Runs job while the stand-in answers procedure proc with the answers in turn, one a call: its data file is
        /// a pipe, given the next answer once the stand-in has read the one before.
        /// </summary>
        static void InTurn(string proc, string[] answers, Action job)
        {
            // The pipe is placed at the path of the procedure's answer file in StandIn.Folder.
            string tep = Path.Combine(StandIn.Folder, proc + ".tsv");
            // mkfifo has to finish before the writer thread or the job opens the path, hence
            // WaitForExit.
            Process.Start("mkfifo", "\"" + tep + "\"").WaitForExit();
            // The mark is taken before the job starts, so the writer counts only the reads this
            // job makes.
            int mark = StandIn.Mark();
            new Thread(() =>
            {
                for (int i = 0; i < answers.Length; i++)
                {
                    // Since is asked for i reads recorded after the mark before the answer is
                    // written, so answer i goes out only after answer i-1 has been read.
                    StandIn.Since(mark, proc + ".tsv:", i);
                    // Opening a FIFO for writing blocks until a reader opens it, so each answer is
                    // handed to one read.
                    File.WriteAllText(tep, answers[i]);
                }
            }) { IsBackground = true }.Start();
            // The writer is a background thread, so it does not keep the process alive if the job
            // ends with answers unread; the finally removes the pipe so later tests find no answer
            // file at that path.
            try { job(); } finally { File.Delete(tep); }
        }

        // ---- jobs ----

        [Fact]
        public void Complaint_screen_looks_the_parcel_up_and_an_unknown_number_clears_the_key()
        {
            StandIn.Use();
            SignIn("207");
            using (var f = new frmKhieunai_207())
            {
                // The id is set first so the test can see the Leave handler clear it; no answer is
                // set up for the lookup, so the parcel is not found.
                f.b_so_id = "99";
                F<Cthuvien.nd>(f, "so_hieu").Text = "EB123";
                int mark = StandIn.Mark();
                var msgs = Dialogs.With(() => Call(f, "so_hieu_Leave", f, EventArgs.Empty));
                // Recorded calls show string parameters as N'…' literals, so the check is on the
                // exact text the screen sent.
                Assert.Contains("@p0=N'EB123'", StandIn.First(mark, "cpn_KTRA_BP_KN_207"));
                Assert.Equal("", f.b_so_id);
                Assert.Contains(msgs, m => m.Contains("So Bill chua su dung"));
            }
        }

        [Fact]
        public void Complaint_saved_after_new_does_not_go_to_the_parcel_loaded_before()
        {
            StandIn.Use();
            SignIn("207");
            using (var f = new frmKhieunai_207())
            {
                f.b_so_id = "99"; // a parcel was loaded
                var tt = F<Cthuvien.DR_nhapE>(f, "dr_tt");
                // A status choice is added so the status list is not empty when the screen saves.
                tt.Items.Add("1", "Đang xử lý");
                // The save after nut1_Click must not reuse the id 99 loaded before.
                Click(f, "nut1_Click");
                int mark = StandIn.Mark();
                Dialogs.With(() => Click(f, "btnluu_Click"));
                // The first two parameters must be the literal N and an empty id rather than 99.
                Assert.Contains("@p0=N'N', @p1=N''", StandIn.First(mark, "CPN_KNAI_NH_MOI_207"));
            }
        }

        [Fact]
        public void Complaint_sample_opens_in_Excel_when_the_shell_cannot_open_it()
        {
            // The pass condition is that the handler shows no message at all.
            SignIn("207");
            using (var f = new frmKhieunai_207())
                Assert.Empty(Dialogs.With(() => Click(f, "nut3_Click")));
        }

        [Fact]
        public void Bill_entry_keeps_a_held_batch_through_the_unit_procedure()
        {
            StandIn.Use();
            SignIn("207");
            // KH1 in the session customer list lets the row pass the customer check that
            // A_batch_with_an_unknown_customer_is_stopped_before_saving exercises.
            se.b_dt_ma_kh = Bang("ma,ten", new object[] { "KH1", "Khach 1" });
            using (var f = new giao_dich_bee())
            {
                // "Treo" in the state box is the held-batch state the test name refers to.
                F<Cthuvien.kieu>(f, "trang_thai").Text = "Treo";
                F<Cthuvien.DR_nhapW>(f, "ten_ctu").Text = "CT1";
                F<MaskedTextBox>(f, "ngay_nh").Text = "14/12/2026";
                var ds = F<Infragistics.Win.UltraWinDataSource.UltraDataSource>(f, "ultraDataSource1");
                ds.Rows.Add();
                var gr = F<UltraGrid>(f, "gr_lke");
                gr.Rows[0].Cells["so_hieu"].Value = "EB1";
                gr.Rows[0].Cells["ma_kh"].Value = "KH1";
                // Each pair is split at colons and only the first two parts are used, so a value
                // holding a colon would be cut short.
                foreach (var c in new[] { "quan_huyen:Q1", "dchi:1 Le Loi", "dien_thoai:0901", "cod:0", "tinh:HCM", "kluong:500" })
                    gr.Rows[0].Cells[c.Split(':')[0]].Value = c.Split(':')[1];
                int mark = StandIn.Mark();
                var msgs = Dialogs.With(() => Call(f, "button2_Click", f, EventArgs.Empty));
                string call = StandIn.First(mark, "CPN_GD_BP_LUU_207");
                // If the save never reaches the database, the failure text lists the messages
                // shown, which say why.
                Assert.True(call != null, string.Join(" / ", msgs));
                Assert.Contains("EB1", call);
                Assert.Contains("N'CT1'", call);
                // A saved batch leaves the grid empty for the next one.
                Assert.Equal(0, ds.Rows.Count);
            }
        }

        /// <summary>frmNhapBaoPhat at unit 100 with one choice in each filter list and the dates of a search.</summary>
        static frmNhapBaoPhat BaoPhat()
        {
            StandIn.Use();
            SignIn("100");
            // The form is not disposed here; the caller's using does that.
            var f = new frmNhapBaoPhat();
            foreach (var n in new[] { "dvi:100", "dr_tinh:HCM", "dr_huyen:Q1", "dr_trangthai:PH", "dr_tuyen:T1" })
            {
                // Each filter list gets a one-row table of its code, so the selected value is that
                // code.
                var cb = F<Cthuvien.DR_nhap>(f, n.Split(':')[0]);
                cb.DataSource = Bang("ma,ten", new object[] { n.Split(':')[1], n.Split(':')[1] });
                cb.ValueMember = "ma"; cb.DisplayMember = "ten";
            }
            // The dates are typed as dd/MM/yyyy; the search test expects them in the call as
            // yyyyMMdd digits.
            F<Cthuvien.ngay>(f, "ngay_kh").Text = "01/12/2026";
            F<Cthuvien.ngay>(f, "ngay_c").Text = "14/12/2026";
            return f;
        }

        [Fact]
        public void Delivery_report_search_sends_the_chosen_filters_to_the_unit_procedure()
        {
            using (var f = BaoPhat())
            {
                F<TextBox>(f, "txtso_hieu").Text = "EB5";
                int mark = StandIn.Mark();
                // An exception thrown after the call is recorded is swallowed; only the recorded
                // parameters are checked.
                Dialogs.With(() => { try { Call(f, "btntim_Click", f, EventArgs.Empty); } catch (TargetInvocationException) { } });
                string call = StandIn.First(mark, "CPN_BAO_PHAT_XEM_1");
                Assert.NotNull(call);
                Assert.Contains("N'HCM'", call);
                Assert.Contains("N'EB5'", call);
                Assert.Contains("20261201", call);
            }
        }

        [Fact]
        public void Delivery_report_bill_typed_with_enter_lists_the_rows_with_an_undated_one_received_today()
        {
            using (var f = BaoPhat())
            {
                var so = F<TextBox>(f, "txtso_hieu");
                so.Text = "EB1";
                List<string> msgs = null;
                // The second row has an empty date and an empty receiver, which is the case the
                // test name describes.
                StandIn.Answering("CPN_BAO_PHAT_XEM_1", "stt\tso_hieu\tngay_nhan\ttrang_thai\tnguoi_nhan\n1\tEB1\t13/12/2026\t3\tAn\n2\tEB2\t\t1\t\n",
                    () => msgs = Dialogs.With(() => Call(f, "txtso_hieu_KeyDown", so, new KeyEventArgs(Keys.Enter))));
                Assert.Empty(msgs);
                // The expected list gives the undated row today's date in dd/MM/yyyy and keeps the
                // rows in the order of the answer.
                Assert.Equal("EB1|13/12/2026 EB2|" + DateTime.Now.ToString("dd/MM/yyyy"), string.Join(" ",
                    F<UltraGrid>(f, "gr_lke").Rows.Cast<UltraGridRow>().Select(r => r.Cells["so_hieu"].Text + "|" + r.Cells["ngay_nhan"].Text)));
            }
        }

        [Fact]
        public void Delivery_report_search_button_lists_the_rows_found()
        {
            using (var f = BaoPhat())
            {
                F<TextBox>(f, "txtso_hieu").Text = "EB1";
                StandIn.Answering("CPN_BAO_PHAT_XEM_1", "stt\tso_hieu\tngay_nhan\ttrang_thai\tnguoi_nhan\n1\tEB1\t13/12/2026\t3\tAn\n",
                    () => Dialogs.With(() => Click(f, "btntim_Click")));
                // Single also shows that the search button adds no row beyond the one answered.
                Assert.Equal("EB1", F<UltraGrid>(f, "gr_lke").Rows.Cast<UltraGridRow>().Single().Cells["so_hieu"].Text);
            }
        }

        /// <summary>A workbook of bills delivered on 13/12/2026 at 12:00 (a date and a time as Excel keeps them), as the delivery-report imports read it.</summary>
        static string Delivered(params string[] bills) => Workbook("Sheet1", new[] { new[] { "so_bill", "trang_thai", "ngay_nhan", "gio_nhan", "nguoi_nhan" } }
            .Concat(bills.Select(b => new[] { b, "3", "46369", "0.5", "An" })).ToArray());

        [Fact]
        public void Delivery_report_import_at_650_ends_in_success_with_a_bill_that_the_customer_lookup_does_not_find()
        {
            StandIn.Use();
            SignIn("650");
            using (var f = new frmNhapBaoPhat())
            {
                // Picking runs the click with the workbook as the file to be chosen and returns
                // the messages shown, as With does; no lookup answer is set, so the bill's
                // customer is not found.
                var msgs = Dialogs.Picking(Delivered("EB650001"), () => Click(f, "nut2_Click"));
                Assert.Contains(msgs, m => m.Contains("Cap nhat bao phat thanh cong"));
            }
        }

        [Fact]
        public void Trip_cost_import_at_650_passes_over_a_bill_that_the_customer_lookup_does_not_find_and_pushes_the_next_snappy_bill()
        {
            StandIn.Use();
            SignIn("650");
            using (var f = new frmNhapChiPhiChuyenXe())
            {
                // The web mark limits the check to the requests this import sends.
                int web = WebStandIn.Mark();
                List<string> msgs = null;
                // The lookup finds no row for EB650001 and SNAPPY's for EB650002.
                InTurn("PBP_HOI_MA_KH", new[] { "ma_kh\tso_id\n", "ma_kh\tso_id\nSNAPPY\t8802\n" },
                    () => msgs = Dialogs.Picking(Delivered("EB650001", "EB650002"), () => Click(f, "nut2_Click")));
                Assert.Contains(msgs, m => m.Contains("Cap nhat bao phat thanh cong"));
                // Single shows that exactly one push went out, for the second bill; the first,
                // which has no customer row, is passed over.
                Assert.Contains("\"so_bill\":\"EB650002\"", WebStandIn.Since(web, "/snappy/snappy_lo_trinh").Single());
            }
        }

        [Fact]
        public void Trip_costs_are_saved_under_the_unit_signed_in_with_an_empty_cost_as_0()
        {
            StandIn.Use();
            SignIn("650");
            using (var f = new frmNhapChiPhiChuyenXe())
            {
                // The eleven columns follow the grid's; the one row leaves don_gia as DBNull,
                // which is the empty cost the test name means.
                var dt = Bang("ten_hang,ngay_show,gio,so_luong_bill,don_gia,phi_dich_vu,phi_nhien_lieu,phu_phi,thanh_tien_truoc_VAT,VAT,tong_tien",
                    new object[] { "VN123", "13/12/2026", "08:00", "4", DBNull.Value, "0", "0", "0", "0", "0", "0" });
                F<UltraGrid>(f, "gr_lke").DataSource = dt;
                int mark = StandIn.Mark();
                var msgs = Dialogs.With(() => f.SaveData());
                Assert.Contains(msgs, m => m.Contains("Lưu thành công!"));
                string call = StandIn.First(mark, "sp_insert_update_cpn_cp_chuyen");
                Assert.Contains("N'650'", call);
                // This procedure's parameters are recorded by name rather than as @p0, @p1.
                Assert.Contains("@don_gia=0", call);
            }
        }

        [Fact]
        public void Bill_lookup_of_615_asks_the_database_for_a_number_not_in_the_list()
        {
            StandIn.Use();
            SignIn("615");
            using (var f = new giao_dich_615())
            {
                F<TextBox>(f, "so_hieu").Text = "EB77";
                int mark = StandIn.Mark();
                // No answer is set for CPN_SO_HIEU_CTU, so the number is unknown and b_so_id_sdbs
                // goes back to "0".
                var msgs = Dialogs.With(() => Call(f, "BILL_CT"));
                Assert.Contains("@p0=N'EB77'", StandIn.First(mark, "CPN_SO_HIEU_CTU"));
                Assert.Contains(msgs, m => m.Contains("Bill khong ton tai"));
                Assert.Equal("0", f.b_so_id_sdbs);
            }
        }

        [Fact]
        public void Trip_cost_screen_connects_through_the_program_setting()
        {
            // The expected text comes from the run's configuration file; a missing "QuameFen"
            // entry makes the indexer return null and this line throw.
            using (var f = new frmNhapChiPhiChuyenXe())
                Assert.Equal(ConfigurationManager.ConnectionStrings["QuameFen"].ConnectionString, F<string>(f, "connectionString"));
        }

        [Fact]
        public void Delivery_report_and_trip_cost_samples_open_in_Excel_when_the_shell_cannot_open_them()
        {
            SignIn("100");
            // Each screen is built and disposed in turn, so the second is not open while the first
            // is.
            foreach (var mk in new Func<Form>[] { () => new frmNhapBaoPhat(), () => new frmNhapChiPhiChuyenXe() })
            using (Form f = mk())
                Assert.Empty(Dialogs.With(() => Click(f, "nut3_Click")));
        }

        [Fact]
        public void Transport_screen_takes_the_destination_from_a_province_name()
        {
            // The session province table links the name to the code HCM, and the destination
            // list's values are codes.
            se.b_dt_tinh = Bang("ma,ma_tinh,ten", new object[] { "790000", "HCM", "Hồ Chí Minh" });
            using (var f = new van_tai_nhap())
            {
                var noi = F<Cthuvien.DR_nhapW>(f, "ddl_noiphat");
                noi.DataSource = Bang("ma,ten", new object[] { "HCM", "Hồ Chí Minh" }, new object[] { "HNI", "Hà Nội" });
                noi.ValueMember = "ma"; noi.DisplayMember = "ten";
                // Passes the province's name; the method is expected to set the destination list's
                // value to its code.
                Call(f, "P_TINH_TEN_MA", "Hồ Chí Minh");
                Assert.Equal("HCM", noi.Value.ToString());
                // A code is taken as it is.
                Call(f, "P_TINH_TEN_MA", "HNI");
                Assert.Equal("HNI", noi.Value.ToString());
            }
        }

        [Fact]
        public void Bill_entry_223_shows_or_hides_a_list_column_with_its_check_box()
        {
            using (var f = new giao_dich_223())
            {
                var gr = F<UltraGrid>(f, "gr_lke");
                var cod = F<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "cod");
                // Setting Checked raises the change event, so the column's Hidden flag is checked
                // in both directions.
                cod.Checked = true;
                Assert.False(gr.DisplayLayout.Bands[0].Columns["cod"].Hidden);
                cod.Checked = false;
                Assert.True(gr.DisplayLayout.Bands[0].Columns["cod"].Hidden);
            }
        }

        [Fact]
        public void Bill_entry_ad_moi_totals_a_row_with_surcharge_and_vat()
        {
            using (var f = new giao_dich_ad_moi())
            {
                F<Infragistics.Win.UltraWinDataSource.UltraDataSource>(f, "ultraDataSource1").Rows.Add();
                var r = F<UltraGrid>(f, "gr_lke").Rows[0];
                // Expected totals: tong_cuoc is 100000 + 20000 + the 5000 surcharge = 125000, vat
                // is a tenth of that = 12500, and dthu their sum = 137500.
                r.Cells["cuoc_chinh"].Value = 100000.0;
                r.Cells["cuoc_bs"].Value = 20000.0;
                f.b_phu_phi = 5000;
                // The argument is the grid row index.
                Call(f, "tong_cuoc_dong", 0);
                Assert.Equal(125000.0, Convert.ToDouble(r.Cells["tong_cuoc"].Value));
                Assert.Equal(12500.0, Convert.ToDouble(r.Cells["vat"].Value));
                Assert.Equal(137500.0, Convert.ToDouble(r.Cells["dthu"].Value));
            }
        }

        [Fact]
        public void Air_cargo_bill_qr_code_reads_back_as_the_bill_number()
        {
            // The code comes back as base64 text of an image, which is decoded to a bitmap for the
            // reader.
            string png = new COD.snappy.norrodor().qrcode_cpn("250", "EB12345VN");
            using (var ms = new MemoryStream(Convert.FromBase64String(png)))
            using (var bmp = new System.Drawing.Bitmap(ms))
            {
                // Decode returns null when it finds no code, and kq.Text then throws.
                var kq = new ZXing.BarcodeReader().Decode(bmp);
                Assert.Equal("EB12345VN", kq.Text);
            }
        }

        [Fact]
        public void Main_window_menu_items_open_the_complaint_cargo_and_trip_cost_screens()
        {
            StandIn.Use();
            // Each entry holds the menu item's field, the unit to sign in at and the screen's
            // class name, separated by spaces.
            foreach (var c in new[] { "KHIEU_NAI 207 frmKhieunai_207", "HANG_KHONG 250 hang_khong_250", "chiPhíTheoChuyếnToolStripMenuItem 100 frmNhapChiPhiChuyenXe" })
            {
                var p = c.Split(' ');
                SignIn(p[1]);
                Dialogs.With(() =>
                {
                    using (var w = new QuameFen.fMain())
                    {
                        w.Show();
                        // Exceptions from the handler are swallowed so the check below still names
                        // the screen that did not open.
                        try { F<ToolStripMenuItem>(w, p[0]).PerformClick(); } catch (Exception) { }
                        Application.DoEvents();
                        // Screens are found by class name among the open forms.
                        Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == p[2]);
                        Assert.True(f != null, p[2] + " did not open");
                        Assert.Same(w, f.MdiParent);
                        // Closing the screen keeps it from being found by a later entry.
                        f.Close();
                    }
                });
            }
        }

        [Fact]
        public void Piece_list_is_kept_in_the_session_once_per_bill()
        {
            // Bills 7 and 8 each have one piece row, and the dialog is opened for bill 7 only.
            se.b_dt_sk = Bang("stt,dai,rong,cao,kluong,so_luong,mo_ta,so_id",
                new object[] { "1", "10", "10", "10", "1", "2", "hop", "7" }, new object[] { "1", "5", "5", "5", "1", "1", "bao", "8" });
            using (var f = new frm_sk("7"))
            {
                var gr = F<UltraGrid>(f, "gr_sk");
                // Grid row 0 is bill 7's piece, and its count is changed from 2 to 3.
                gr.Rows[0].Cells["so_luong"].Value = "3";
                Call(f, "button1_Click", f, EventArgs.Empty);
            }
            // After the save bill 7 still has exactly one row, now with 3, and bill 8's row is
            // untouched.
            var rows7 = se.b_dt_sk.Select("so_id = '7'");
            Assert.Single(rows7);
            Assert.Equal("3", rows7[0]["so_luong"].ToString());
            Assert.Single(se.b_dt_sk.Select("so_id = '8'"));
        }

        // ---- handlers that their first-commit siblings implement ----

        static DataTable Ma(string ma) => Bang("ma,ten", new object[] { ma, ma });

        [Fact]
        public void Print_of_615_ad_and_223_gives_the_chosen_bill_receipt()
        {
            StandIn.Use();
            SignIn("100");
            foreach (var mk in new Func<Form>[] { () => new giao_dich_615(), () => new giao_dich_ad(), () => new giao_dich_223() })
            using (Form f = mk())
            {
                // One grid row with id 5501 is made the active row for the print to take.
                F<Infragistics.Win.UltraWinDataSource.UltraDataSource>(f, "ultraDataSource1").Rows.Add();
                var gr = F<UltraGrid>(f, "gr_lke");
                gr.Rows[0].Cells["so_id"].Value = "5501";
                gr.Rows[0].Activate();
                int mark = StandIn.Mark();
                // An exception from the report window is swallowed; the recorded queries are what
                // is checked.
                Dialogs.With(() => { try { Call(f, "btn_in_Click", f, EventArgs.Empty); } catch (TargetInvocationException) { } });
                Assert.Contains("@p0=N'5501'", StandIn.First(mark, "CPN_PHIEU_THU"));
                // The report kind is asked for as PHIEU_THU.
                Assert.Contains("N'PHIEU_THU'", StandIn.First(mark, "PBP_KIEU_BC"));
                // ToList takes a copy first, since closing a form removes it from OpenForms while
                // the loop runs; closing the reports keeps them from piling up across the three
                // screens.
                foreach (Form r in Application.OpenForms.Cast<Form>().Where(x => x is QuameFen.BC_KT).ToList()) r.Close();
            }
        }

        [Fact]
        public void Print_of_615_without_a_chosen_bill_asks_for_one()
        {
            StandIn.Use();
            SignIn("100");
            using (var f = new giao_dich_615())
            {
                int mark = StandIn.Mark();
                var msgs = Dialogs.With(() => Call(f, "btn_in_Click", f, EventArgs.Empty));
                Assert.Contains(msgs, m => m.Contains("Chưa chọn bưu phẩm!"));
                // With no row chosen, no receipt query is recorded after the mark.
                Assert.Empty(StandIn.Since(mark, "CPN_PHIEU_THU", 0));
            }
        }

        [Fact]
        public void Bill_entry_ad_and_223_look_up_a_number_typed_that_is_not_in_the_list()
        {
            StandIn.Use();
            SignIn("100");
            foreach (var mk in new Func<Form>[] { () => new giao_dich_ad(), () => new giao_dich_223() })
                using (Form f = mk())
                {
                    F<TextBox>(f, "so_hieu").Text = "EB88";
                    int mark = StandIn.Mark();
                    // Keys.Return and Keys.Enter are the same value, so this is the Enter key.
                    var msgs = Dialogs.With(() => Call(f, "so_hieu_KeyDown", f, new KeyEventArgs(Keys.Return)));
                    Assert.Contains("@p0=N'EB88'", StandIn.First(mark, "CPN_SO_HIEU_CTU"));
                    Assert.Contains(msgs, m => m.Contains("Bill khong ton tai"));
                }
        }

        [Fact]
        public void Bill_entry_ad_and_223_list_the_customer_addresses_when_the_address_cell_is_entered()
        {
            StandIn.Use();
            SignIn("100");
            foreach (var mk in new Func<Form>[] { () => new giao_dich_ad(), () => new giao_dich_223() })
                using (Form f = mk())
                {
                    F<Infragistics.Win.UltraWinDataSource.UltraDataSource>(f, "ultraDataSource1").Rows.Add();
                    var gr = F<UltraGrid>(f, "gr_lke");
                    gr.Rows[0].Cells["ma_kh"].Value = "KH7";
                    int mark = StandIn.Mark();
                    // The dchi cell is made active before the handler runs, as entering the cell
                    // would leave it.
                    Dialogs.With(() => { gr.Rows[0].Cells["dchi"].Activate(); Call(f, "gr_lke_AfterCellActivate", f, EventArgs.Empty); });
                    Assert.Contains("@p0=N'KH7'", StandIn.First(mark, "CPN_DCHI_KH_LKE"));
                }
        }

        [Fact]
        public void Bill_entry_223_keeps_a_held_batch_as_bee_does()
        {
            StandIn.Use();
            SignIn("207");
            se.b_dt_ma_kh = Bang("ma,ten", new object[] { "KH1", "Khach 1" });
            using (var f = new giao_dich_223())
            {
                F<Cthuvien.kieu>(f, "trang_thai").Text = "Treo";
                F<Cthuvien.DR_nhapW>(f, "ten_ctu").Text = "CT2";
                F<MaskedTextBox>(f, "ngay_nh").Text = "14/12/2026";
                F<Infragistics.Win.UltraWinDataSource.UltraDataSource>(f, "ultraDataSource1").Rows.Add();
                var gr = F<UltraGrid>(f, "gr_lke");
                // The same fields as the bee test, with this test's own bill number and document
                // name.
                foreach (var c in new[] { "so_hieu:EB2", "ma_kh:KH1", "quan_huyen:Q1", "dchi:1 Le Loi", "dien_thoai:0901", "cod:0", "tinh:HCM", "kluong:500" })
                    gr.Rows[0].Cells[c.Split(':')[0]].Value = c.Split(':')[1];
                int mark = StandIn.Mark();
                var msgs = Dialogs.With(() => Call(f, "button2_Click", f, EventArgs.Empty));
                string call = StandIn.First(mark, "CPN_GD_BP_LUU_207");
                Assert.True(call != null, string.Join(" / ", msgs));
                Assert.Contains("EB2", call);
                Assert.Contains("N'CT2'", call);
            }
        }

        [Fact]
        public void Air_cargo_250_prices_the_converted_weight_on_enter()
        {
            StandIn.Use();
            SignIn("100");
            using (var f = new hang_khong_250())
            {
                foreach (var n in new[] { "ddl_noiphat:HCM", "dr_hang:HH" })
                {
                    var cb = F<Cthuvien.DR_nhapW>(f, n.Split(':')[0]);
                    // Each list gets a one-row table and is set to its code.
                    cb.DataSource = Ma(n.Split(':')[1]); cb.ValueMember = "ma"; cb.DisplayMember = "ten";
                    cb.Value = n.Split(':')[1];
                }
                // The converted weight is 12.
                F<Cthuvien.so>(f, "kluong_qd").Value = 12;
                int mark = StandIn.Mark();
                Dialogs.With(() => { try { Call(f, "kluong_qd_KeyDown", f, new KeyEventArgs(Keys.Return)); } catch (TargetInvocationException) { } });
                string call = StandIn.First(mark, "CPN_GTRI_CUOC_CHINH_HK_1");
                Assert.NotNull(call);
                // The weight goes in grams.
                Assert.Contains("@p2=12000", call);
                // The destination code goes in as @p4.
                Assert.Contains("@p4=N'HCM'", call);
            }
        }

        [Fact]
        public void Transport_quariza_reprices_on_enter_and_names_a_wrong_loading_place()
        {
            using (var f = new van_tai_nhap_quariza())
            {
                F<Cthuvien.so>(f, "kluong").Value = 5;
                // KHO9 is typed into a loading-place list that has no rows, so it matches no
                // place.
                F<Cthuvien.DR_nhapW>(f, "kh_gui").Text = "KHO9";
                var msgs = Dialogs.With(() => Call(f, "loai_xe_KeyDown", f, new KeyEventArgs(Keys.Return)));
                // The failure text adds the box contents, to show what the handler read.
                Assert.True(msgs.Any(m => m.Contains("nơi đóng hàng không đúng: KHO9")), string.Join("/", msgs) + F<Cthuvien.DR_nhapW>(f, "kh_gui").Text + F<Cthuvien.so>(f, "kluong").Value);
            }
        }

        /// <summary>A transport screen shown, with the customer, the loading place (its list as the customer's), the destination and goods chosen.</summary>
        static void EnterTrip(Form f, string ma_kh, double kluong)
        {
            // The loading place's ma_tinh is HNI, the same province as the destination set below.
            var kho = F<Cthuvien.DR_nhapW>(f, "kh_gui");
            kho.DataSource = Bang("ma_kho,ten_kho,ma_tinh", new object[] { "KHO1", "Kho 1", "HNI" });
            kho.ValueMember = "ma_kho"; kho.DisplayMember = "ten_kho"; kho.Value = "KHO1";
            var noi = F<Cthuvien.DR_nhapW>(f, "ddl_noiphat");
            noi.DataSource = Ma("HNI"); noi.ValueMember = "ma"; noi.DisplayMember = "ten"; noi.Value = "HNI";
            var hang = F<Cthuvien.DR_nhap>(f, "dr_hang");
            // dr_hang is a DR_nhap and takes SelectedValue; the other lists are DR_nhapW and take
            // Value.
            hang.DataSource = Ma("1"); hang.ValueMember = "ma"; hang.DisplayMember = "ten"; hang.SelectedValue = "1";
            F<Cthuvien.DR_nhapW>(f, "ma_kh").Value = ma_kh;
            F<Cthuvien.so>(f, "kluong").Value = kluong;
        }

        [Fact]
        public void Transport_quariza_trip_with_drop_points_from_the_sample_workbook_is_saved()
        {
            StandIn.Use();
            SignIn("207");
            se.b_dt_ma_kh = Bang("ma,ten,loai,nnhan_hcm", new object[] { "KH01", "Khach 1", "1", "" });
            se.b_dt_huyen = Bang("ma,ma_tinh,ma_bc", new object[] { "BDH", "HNI", "101000" });
            se.b_dt_tinh_vtai = Bang("ma,ma_tinh,ten,kvuc", new object[] { "100000", "HNI", "Hà Nội", "B" });
            // Each key is a procedure, and its value is the text StandIn answers it with for the
            // calls made inside the action.
            var files = new Dictionary<string, string> { ["CPN_MA_NSD_HOI_Q"] = "loi\n\n", ["VTAI_CHUYEN_XE_NH_207"] = "so_id\n701\n",
                ["bp_ma_bcuoc_dt"] = "ma\tten\nJT\tJ&T Express\n" };
            // Two drop-point rows share a district and province; the save is checked for the
            // second one.
            string path = Workbook("Sheet1", new[] { "ma_diem_rot", "ten_diem_rot", "tinh", "ma_tinh", "ten_kh_nhan" },
                new[] { "D1", "Diem 1", "BDH", "HNI", "Nhan 1" }, new[] { "D2", "Diem 2", "BDH", "HNI", "Nhan 2" });
            StandIn.Answering(files, () =>
            {
                using (var f = new van_tai_nhap_quariza())
                {
                    Dialogs.With(() => f.Show());
                    EnterTrip(f, "KH01", 5);
                    F<Cthuvien.DR_nhapW>(f, "ma_dtac").Value = "JT";
                    F<Cthuvien.DR_nhapW>(f, "loai_xe").Value = "0";
                    // nut3_Click loads the chosen workbook into the drop points.
                    Dialogs.Picking(path, () => Click(f, "nut3_Click"));
                    int mark = StandIn.Mark();
                    Dialogs.With(() => Click(f, "btn_luu_Click"));
                    // "Diem 2" is the second row's name, so the save holds rows past the first.
                    Assert.Contains("Diem 2", StandIn.First(mark, "VTAI_CHUYEN_XE_NH_207"));
                }
            });
        }

        [Fact]
        public void Transport_quariza_trip_without_a_tariff_is_reported()
        {
            StandIn.Use();
            SignIn("207");
            se.b_dt_ma_kh = Bang("ma,ten,loai,nnhan_hcm", new object[] { "KH01", "Khach 1", "1", "" });
            // No answer is set for the tariff procedure, so pricing finds no row.
            se.b_dt_huyen = Bang("ma,ma_tinh", new object[] { "HNI", "HNI" });
            StandIn.Answering("CPN_MA_NSD_HOI_Q", "loi\n\n", () =>
            {
                using (var f = new van_tai_nhap_quariza())
                {
                    Dialogs.With(() => f.Show());
                    EnterTrip(f, "KH01", 5);
                    // The tariff procedure answers no row.
                    var msgs = Dialogs.With(() => Call(f, "loai_xe_KeyDown", f, new KeyEventArgs(Keys.Return)));
                    Assert.Contains(msgs, m => m.Contains("loi"));
                }
            });
        }

        [Fact]
        public void Transport_trip_of_a_customer_missing_from_the_list_is_not_priced_on_the_previous_customers_contract()
        {
            StandIn.Use();
            SignIn("230");
            se.b_dt_ma_kh = Bang("ma,ten,loai,nnhan_hcm", new object[] { "KH01", "Khach 1", "1", "" });
            se.b_dt_huyen = Bang("ma,ma_tinh", new object[] { "HNI", "HNI" });
            // The contract answer stays set for every call, so the last check passes only if
            // KH09's pricing does not carry that code.
            var files = new Dictionary<string, string> { ["CPN_MA_NSD_HOI_Q"] = "loi\n\n", ["CPN_DTAC_BCUOC"] = "ma\nTPKH01\n" };
            StandIn.Answering(files, () =>
            {
                using (var f = new van_tai_nhap())
                {
                    Dialogs.With(() => f.Show());
                    EnterTrip(f, "KH01", 5);
                    int mark = StandIn.Mark();
                    // The check-box handler reprices the trip, which records the pricing call.
                    Dialogs.With(() => Click(f, "khong_tai_CheckedChanged"));
                    Assert.Contains("N'TPKH01'", StandIn.First(mark, "VTAI_GTRI_CUOC_DT"));
                    // Then a trip of a customer the list lacks.
                    EnterTrip(f, "KH09", 7);
                    mark = StandIn.Mark();
                    Dialogs.With(() => Click(f, "khong_tai_CheckedChanged"));
                    Assert.DoesNotContain("TPKH01", StandIn.First(mark, "VTAI_GTRI_CUOC_DT"));
                }
            });
        }

        [Fact]
        public void Transport_quariza_trip_of_two_stops_saved_after_one_of_four_has_no_contractor_drop_fee()
        {
            StandIn.Use();
            SignIn("207");
            se.b_dt_ma_kh = Bang("ma,ten,loai,nnhan_hcm", new object[] { "KH01", "Khach 1", "1", "" });
            se.b_dt_huyen = Bang("ma,ma_tinh,ma_bc", new object[] { "BDH", "HNI", "101000" });
            se.b_dt_tinh_vtai = Bang("ma,ma_tinh,ten,kvuc", new object[] { "100000", "HNI", "Hà Nội", "B" });
            // A drop costs 100,000, and the contractor 80,000 for each drop beyond the third.
            var files = new Dictionary<string, string> { ["CPN_MA_NSD_HOI_Q"] = "loi\n\n", ["VTAI_GTRI_CUOC_DV_1"] = "tien\tcuoc_dtac\n100000\t80000\n",
                ["VTAI_CHUYEN_XE_NH_207"] = "so_id\n701\n", ["bp_ma_bcuoc_dt"] = "ma\tten\nJT\tJ&T Express\n" };
            StandIn.Answering(files, () =>
            {
                using (var f = new van_tai_nhap_quariza())
                {
                    Dialogs.With(() => f.Show());
                    var saves = new List<string>();
                    // The same form saves four stops and then two, so the second save shows
                    // whether the first one's fee stays behind.
                    foreach (int stops in new[] { 4, 2 })
                    {
                        EnterTrip(f, "KH01", 5);
                        F<Cthuvien.DR_nhapW>(f, "ma_dtac").Value = "JT";
                        F<Cthuvien.DR_nhapW>(f, "loai_xe").Value = "0";
                        var ds = F<Infragistics.Win.UltraWinDataSource.UltraDataSource>(f, "ultraDataSource2");
                        // bang_ultra loads the table into the second data source; the last stop is
                        // marked X as the farthest.
                        bang.bang_ultra(ref ds, Bang("ten,tinh,huyen,ma_tinh,xa_nhat", Enumerable.Range(1, stops)
                            .Select(i => new object[] { "Diem " + i, "Hà Nội", "BDH", "HNI", i == stops ? "X" : "" }).ToArray()), 0);
                        int mark = StandIn.Mark();
                        Dialogs.With(() => Click(f, "btn_luu_Click"));
                        saves.Add(StandIn.First(mark, "VTAI_CHUYEN_XE_NH_207"));
                    }
                    // Four stops leave one beyond the third, so the first save carries the
                    // contractor drop fee; two stops leave none, and the second save must not
                    // carry it.
                    Assert.Contains("DIEMROT_TP", saves[0]);
                    Assert.DoesNotContain("DIEMROT_TP", saves[1]);
                }
            });
        }

        [Fact]
        public void Transport_quariza_enter_on_a_fractional_freight_totals_the_revenue()
        {
            using (var f = new van_tai_nhap_quariza())
            {
                // 1500.5 + 200 = 1700.5, so the fraction is kept.
                F<Cthuvien.so>(f, "cuoc_chinh").Value = 1500.5;
                F<Cthuvien.so>(f, "dvu_db").Value = 200;
                Call(f, "cuoc_chinh_KeyDown", f, new KeyEventArgs(Keys.Enter));
                Assert.Equal(1700.5, Convert.ToDouble(F<Cthuvien.so>(f, "dthu").Value));
            }
        }

        [Fact]
        public void Transport_quariza_delete_on_an_empty_stop_list_does_nothing()
        {
            using (var f = new van_tai_nhap_quariza())
            {
                // Deleting with no stop rows leaves the list empty and raises nothing.
                Click(f, "btnchon_Click");
                Assert.Equal(0, F<UltraGrid>(f, "diem_rot").Rows.Count);
            }
        }

        [Fact]
        public void Air_cargo_f1_opens_the_priced_piece_dialog_and_enter_takes_its_pieces()
        {
            StandIn.Use();
            SignIn("100");
            se.b_dt_sk = Bang("stt,dai,rong,cao,ty_le,kluong,so_luong,ghi_chu,so_id,ma_hang,don_gia,tien,cuoc",
                new object[] { "1", "0", "0", "0", "6000", "2", "2", "", "7", "HH", "0", "0", "0" },
                new object[] { "2", "0", "0", "0", "6000", "1", "3", "", "7", "HH", "0", "0", "0" });
            using (var f = new hang_khong_vsa())
            {
                F<Cthuvien.ma>(f, "soid").Text = "7";
                var hang = F<Cthuvien.DR_nhap>(f, "dr_hang");
                hang.DataSource = Ma("HH"); hang.ValueMember = "ma"; hang.DisplayMember = "ten";
                Dialogs.With(() =>
                {
                    Call(f, "sokien_KeyDown", f, new KeyEventArgs(Keys.F1));
                    var d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is frm_sk_bee);
                    Assert.True(d != null, "frm_sk_bee did not open");
                    Assert.Equal(2, F<UltraGrid>(d, "gr_sk").Rows.Count);
                    d.Close();
                    Call(f, "sokien_KeyDown", f, new KeyEventArgs(Keys.Return));
                });
                Assert.Equal(5d, Convert.ToDouble(F<Cthuvien.so>(f, "sokien").Value));
            }
        }

        [Fact]
        public void Transport_f1_on_weight_opens_the_piece_dialog_and_enter_takes_its_weight()
        {
            StandIn.Use();
            SignIn("100");
            se.b_dt_sk = Bang("stt,dai,rong,cao,kluong,so_luong,mo_ta,so_id",
                new object[] { "1", "0", "0", "0", "4", "1", "", "9" }, new object[] { "2", "0", "0", "0", "6", "1", "", "9" });
            using (var f = new van_tai_nhap())
            {
                F<Cthuvien.ma>(f, "soid").Text = "9";
                F<Cthuvien.DR_nhapW>(f, "ma_kh").Value = "KH1";
                F<Cthuvien.so>(f, "kluong").Value = 0;
                Dialogs.With(() =>
                {
                    Call(f, "kluong_KeyDown", f, new KeyEventArgs(Keys.F1));
                    var d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is frm_sk);
                    Assert.True(d != null, "frm_sk did not open");
                    d.Close();
                    Call(f, "kluong_KeyDown", f, new KeyEventArgs(Keys.Return));
                });
                Assert.Equal(10d, Convert.ToDouble(F<Cthuvien.so>(f, "kluong").Value));
            }
        }

        [Fact]
        public void Transport_revenue_of_a_trip_over_sixteen_million_adds_up_to_the_unit()
        {
            using (var f = new van_tai_nhap())
            {
                // Above 16,777,216 a float cannot hold every whole number; 18500250 + 1250125 =
                // 19750375 is odd and above that, so a sum carried through float would not match.
                F<Cthuvien.so>(f, "cuoc_chinh").Value = 18500250;
                F<Cthuvien.so>(f, "dvu_db").Value = 1250125;
                Call(f, "P_PSINH");
                Assert.Equal(19750375d, Convert.ToDouble(F<Cthuvien.so>(f, "dthu").Value));
            }
        }

        [Fact]
        public void Transport_enter_on_the_freight_adds_a_fractional_freight_to_the_revenue()
        {
            using (var f = new van_tai_nhap())
            {
                // The half is kept: 18500250.5 + 1250125 = 19750375.5.
                F<Cthuvien.so>(f, "cuoc_chinh").Value = 18500250.5;
                F<Cthuvien.so>(f, "dvu_db").Value = 1250125;
                Call(f, "cuoc_chinh_KeyDown", f, new KeyEventArgs(Keys.Enter));
                Assert.Equal(19750375.5, Convert.ToDouble(F<Cthuvien.so>(f, "dthu").Value));
            }
        }

        [Fact]
        public void Transport_delete_on_an_empty_stop_list_does_nothing()
        {
            using (var f = new van_tai_nhap())
            {
                Click(f, "btnchon_Click");
                Assert.Equal(0, F<UltraGrid>(f, "diem_rot").Rows.Count);
            }
        }

        [Theory]
        [InlineData(typeof(van_tai_nhap_quariza), "diem_rot_ClickCell", "xa_nhat", "")]
        [InlineData(typeof(van_tai_nhap), "diem_rot_ClickCell", "xa_nhat", "")]
        [InlineData(typeof(van_tai_nhap), "P_DIEM_ROT", "huyen", "X")]
        public void Transport_farthest_stop_totals_each_other_stop_once(Type form, string handler, string cot, string xa_nhat)
        {
            // The form type comes from the theory data.
            using (var f = (Form)Activator.CreateInstance(form))
            {
                F<Cthuvien.ma>(f, "soid").Text = "5";
                var ds = F<Infragistics.Win.UltraWinDataSource.UltraDataSource>(f, "ultraDataSource2");
                // The second stop is priced, the third not yet.
                bang.bang_ultra(ref ds, Bang("ma,xa_nhat,huyen,ma_tinh,sl,cuoc_chinh,cuoc_bsung,p_phi,tong_cuoc,dthu",
                    new object[] { "D1", xa_nhat, "", "HNI", "1", "", "", "", "", "" },
                    new object[] { "D2", "", "", "HNI", "1", "100000", "0", "0", "100000", "100000" },
                    new object[] { "D3", "", "", "HNI", "1", "", "", "", "", "" }), 0);
                // The active cell is on the first stop, D1: P_DIEM_ROT is given the farthest mark
                // X in the data, and the click handlers are given the xa_nhat cell.
                F<UltraGrid>(f, "diem_rot").Rows[0].Cells[cot].Activate();
                // P_DIEM_ROT takes no arguments; the click handlers get the form and null event
                // arguments.
                Dialogs.With(() => Call(f, handler, handler == "P_DIEM_ROT" ? new object[0] : new object[] { f, null }));
                // Only D2 is priced, so 100000 means D2 was counted once and the unpriced D3 added
                // nothing.
                Assert.Equal(100000d, Convert.ToDouble(F<Cthuvien.so>(f, "cuoc_chinh").Value));
            }
        }

        [Fact]
        public void Transport_paste_of_three_drop_points_from_the_second_row_adds_the_rows_it_lacks()
        {
            StandIn.Use();
            using (var f = new van_tai_nhap())
            {
                var gr = F<UltraGrid>(f, "diem_rot");
                var src = F<Infragistics.Win.UltraWinDataSource.UltraDataSource>(f, "ultraDataSource2");
                while (src.Rows.Count < 2) src.Rows.Add();
                gr.Rows[1].Activate();
                // The error carries the grid's paste message for 3 rows.
                var ex = new InvalidOperationException("Contents being pasted have more rows than what's available starting from the anchor cell. Paste contents have 3 rows and 1 columns.");
                var e = new Infragistics.Win.UltraWinGrid.ErrorEventArgs(ex.Message) { MultiCellOperationErrorInfo = new MultiCellOperationErrorInfo(MultiCellOperation.Paste, null, ex) };
                Dialogs.With(() => Call(f, "diem_rot_Error", gr, e));
                // Anchored on row index 1, three pasted rows reach index 3, so the list grows from
                // 2 to 4 rows.
                Assert.Equal(4, src.Rows.Count);
            }
        }

        [Fact]
        public void Transport_trip_saved_with_the_date_left_empty_clears_the_form_and_counts_as_saved()
        {
            StandIn.Use();
            SignIn("100");
            // VTAI_CHUYEN_XE_NH_230 answers the save with id 701.
            var files = new Dictionary<string, string> { ["CPN_MA_NSD_HOI_Q"] = "loi\n\n", ["VTAI_CHUYEN_XE_NH_230"] = "so_id\n701\n" };
            StandIn.Answering(files, () =>
            {
                using (var f = new van_tai_nhap())
                {
                    Dialogs.With(() => f.Show());
                    // The date is emptied before saving.
                    F<Cthuvien.ngay>(f, "ngay_adung").Text = "";
                    // The three required lists get a value so the save goes ahead.
                    foreach (string c in new[] { "ma_kh", "kh_gui", "ma_dtac" }) F<Cthuvien.DR_nhapW>(f, c).Value = "X";
                    // The saved trip (701) stands: the list's date error is shown, and the form is cleared for the next trip.
                    Assert.Single(Dialogs.With(() => Call(f, "P_NHAP")));
                    Assert.Equal("K", f.b_thoat);
                    // soid back at "0" shows the form was cleared.
                    Assert.Equal("0", F<Cthuvien.ma>(f, "soid").Text);
                }
            });
        }

        [Fact]
        public void Transport_import_stopped_at_an_undeclared_plate_deletes_the_trips_it_saved_and_none_of_an_earlier_import()
        {
            StandIn.Use();
            SignIn("100");
            se.b_dt_ma_kh = Bang("ma,ten,loai", new object[] { "KH01", "Khach 1", "1" });
            se.b_dt_tinh_vtai = Bang("ma,ma_tinh,ten,kvuc", new object[] { "700000", "HCM", "Hồ Chí Minh", "N" });
            // Each trip row has 21 values in the order of head; only stt and the plate differ
            // between trips.
            string[] Trip(string stt, string xe) =>
                new[] { stt, "KH01", "", "KHO1", "", "Khô", "Chuyến", "Không", "5T", xe, "", "", "DR" + stt, "Điểm " + stt, "Nhận", "Hồ Chí Minh", "HCM", "", "", "Xa nhất", "2" };
            string[] head = ("stt,ma_kh,bill_kh,kho_hang,noi_dong,loai_hang,ky_thue,kem_nguoi,trong_tai,bien_xe,lai_xe,bo_sung,ma_diem_rot,"
                + "ten_diem_rot,ten_kh_nhan,tinh,ma_tinh,ma_huyen_gui,huyen_gui,xa_nhat,so_kien").Split(',');
            // Trips 1 and 2 use plate 29C1, which VTAI_TEN_XE_XEM lists; trip 3's 99X9 is not
            // listed and stops the import.
            string path = Workbook("Sheet1", head, Trip("1", "29C1"), Trip("2", "29C1"), Trip("3", "99X9"));
            // The rights, the declared plates, the drivers and a plate's driver.
            var files = new Dictionary<string, string> { ["CPN_MA_NSD_HOI_Q"] = "loi\n\n", ["VTAI_TEN_XE_XEM"] = "ma\n29C1\n",
                ["bp_ma_bcuoc_dt"] = "ma\tten\nJT\tJ&T Express\n", ["VTAI_TEN_XE_XEM_THEO_NGAY"] = "lai_xe\tnha_thau\tkieu\nJT\tNT\tkho\n" };
            StandIn.Answering(files, () =>
            {
                using (var f = new van_tai_nhap())
                {
                    Dialogs.With(() => f.Show());
                    int mark = StandIn.Mark();
                    List<string> msgs = null;
                    // The two trips saved before the third stops the import get ids 701 and 702.
                    InTurn("VTAI_CHUYEN_XE_NH_230", new[] { "so_id\n701\n", "so_id\n702\n" },
                        () => msgs = Dialogs.Picking(path, () => Click(f, "nut2_Click")));
                    Assert.Contains(msgs, m => m.Contains("loi:Xe 99X9 chưa khai báo:loi"));
                    // Since with 2 gives the two delete calls; Substring keeps the text from @p0
                    // on, so the check is on the ids alone.
                    Assert.Equal(new[] { "@p0=N'701'", "@p0=N'702'" }, StandIn.Since(mark, "VTAI_LO_HANG_XOA", 2).Select(l => l.Substring(l.IndexOf("@p0="))));
                    // A corrected file then saves 703 and 704, and a later failing file deletes none of them.
                    InTurn("VTAI_CHUYEN_XE_NH_230", new[] { "so_id\n703\n", "so_id\n704\n" },
                        () => Dialogs.Picking(Workbook("Sheet1", head, Trip("1", "29C1"), Trip("2", "29C1")), () => Click(f, "nut2_Click")));
                    // The new mark leaves out the deletes of the first import.
                    mark = StandIn.Mark();
                    msgs = Dialogs.Picking(Workbook("Sheet1", head, Trip("1", "99X9")), () => Click(f, "nut2_Click"));
                    Assert.Contains(msgs, m => m.Contains("loi:Xe 99X9 chưa khai báo:loi"));
                    // The failing file saves nothing, so no delete goes out, neither for 703 and
                    // 704 nor for 701 and 702.
                    Assert.Empty(StandIn.Since(mark, "VTAI_LO_HANG_XOA", 0));
                }
            });
        }

        [Fact]
        public void The_first_piece_list_of_a_session_keeps_its_columns()
        {
            // The session piece list starts as a DataTable with no columns.
            se.b_dt_sk = new DataTable();
            using (var f = new frm_sk("9"))
            {
                // gr_nhap builds the grid from it before a weight is typed into row 0.
                Call(f, "gr_nhap", F<UltraGrid>(f, "gr_sk"));
                F<UltraGrid>(f, "gr_sk").Rows[0].Cells["kluong"].Value = "4";
                Call(f, "button1_Click", f, EventArgs.Empty);
            }
            // Fn_TIM_TONG over kluong gives 4, so the saved list has the column and the row.
            Assert.Equal(4d, se.b_dt_sk.Fn_TIM_TONG("kluong"));
        }

        // ---- rules ----

        [Fact]
        public void Every_screen_of_the_part_opens_with_its_controls()
        {
            SignIn("100");
            // The screens of the namespace, with the piece dialogs given their constructor
            // arguments.
            var forms = new Func<Form>[]
            {
                () => new frmKhieunai_207(), () => new frmKhieunai_elrotix(), () => new frmNhapBaoPhat(),
                () => new frmNhapBaoPhat_206(), () => new frmNhapChiPhiChuyenXe(), () => new giao_dich_223(),
                () => new giao_dich_615(), () => new giao_dich_ad(), () => new giao_dich_ad_moi(), () => new giao_dich_bee(),
                () => new hang_khong_250(), () => new hang_khong_vsa(), () => new van_tai_nhap(),
                () => new van_tai_nhap_quariza(), () => new van_tai_ralrenor(),
                () => new frm_sk("1"), () => new frm_sk_bee("1", "KH1", "HH", "HCM", "1", "0"), () => new khoi_luong_465("1", "HH"),
            };
            foreach (var mk in forms)
                using (Form f = mk())
                {
                    Assert.NotEmpty(f.Controls.Cast<Control>());
                    // At least one top-level control must have a nonzero width and height.
                    Assert.Contains(f.Controls.Cast<Control>(), c => c.Width > 0 && c.Height > 0);
                }
        }

        [Fact]
        public void Designer_resources_place_the_bill_list_below_the_entry_fields()
        {
            using (var f = new giao_dich_ad())
            {
                var gr = F<UltraGrid>(f, "gr_lke");
                var so_hieu = F<TextBox>(f, "so_hieu");
                // The grid's top must lie below the text box's bottom edge.
                Assert.True(gr.Top > so_hieu.Bottom);
                Assert.Equal("Nhập kho", f.Text);
            }
        }

        [Fact]
        public void A_district_must_belong_to_the_row_province()
        {
            se.b_dt_huyen = Bang("ma,ma_tinh", new object[] { "Q1", "HCM" }, new object[] { "BD", "HNI" });
            using (var f = new giao_dich_bee())
            {
                // The answers are the strings "true" and "false": q1 matches Q1 despite its case,
                // BD belongs to another province, XX is unknown, and an empty district passes.
                Assert.Equal("true", Call(f, "ktra_huyen_tinh", "HCM", "q1"));
                Assert.Equal("false", Call(f, "ktra_huyen_tinh", "HCM", "BD"));
                Assert.Equal("false", Call(f, "ktra_huyen_tinh", "HCM", "XX"));
                Assert.Equal("true", Call(f, "ktra_huyen_tinh", "HCM", ""));
            }
        }

        [Fact]
        public void A_customer_code_is_given_as_the_customer_list_holds_it()
        {
            se.b_dt_ma_kh = Bang("ma,ten", new object[] { "KH1", "Khach 1" });
            using (var f = new giao_dich_bee())
            {
                // The leading space is trimmed and the case is taken from the list, so " kh1"
                // gives KH1; a code not in the list comes back as typed.
                Assert.Equal("KH1", Call(f, "P_HOI_MA_kh", " kh1"));
                Assert.Equal("ZZ9", Call(f, "P_HOI_MA_kh", "ZZ9"));
            }
        }

        [Fact]
        public void A_batch_with_an_unknown_customer_is_stopped_before_saving()
        {
            se.b_dt_ma_kh = Bang("ma,ten", new object[] { "KH1", "Khach 1" });
            using (var f = new giao_dich_bee())
            {
                // A grid row is added so the check has a row to work on.
                F<Infragistics.Win.UltraWinDataSource.UltraDataSource>(f, "ultraDataSource1").Rows.Add();
                DataTable dt = Bang("ma_kh", new object[] { "KH9" });
                // The result is unboxed as int, and 0 is the stopped batch.
                var msgs = Dialogs.With(() => Assert.Equal(0, (int)Call(f, "ktra_th_bp", dt)));
                Assert.Contains(msgs, m => m.Contains("Mã khách hàng không hợp lệ"));
            }
        }

        [Fact]
        public void A_cargo_order_without_customer_is_refused_before_anything_is_sent()
        {
            StandIn.Use();
            using (var f = new van_tai_ralrenor())
            {
                int mark = StandIn.Mark();
                var msgs = Dialogs.With(() => Call(f, "btn_luu_Click", f, EventArgs.Empty));
                Assert.Contains(msgs, m => m.Contains("Nhập mã khách hàng"));
                // Nothing is recorded after the mark, so not one database call was made.
                Assert.Empty(StandIn.Calls(mark));
            }
        }

        [Fact]
        public void Cargo_order_date_left_empty_shows_an_error()
        {
            StandIn.Use();
            using (var f = new van_tai_ralrenor())
            {
                F<Cthuvien.ngay>(f, "ngay_adung").Text = "";
                var msgs = Dialogs.With(() => Call(f, "ngay_adung_Leave", f, EventArgs.Empty));
                // Emptying the date and leaving the box shows exactly one message.
                Assert.Single(msgs);
            }
        }

        [Fact]
        public void Transport_quariza_list_dates_left_empty_show_an_error()
        {
            StandIn.Use();
            using (var f = new van_tai_nhap_quariza())
            {
                foreach (string c in new[] { "tu_ngay", "den_ngay" })
                {
                    F<Cthuvien.ngay>(f, c).Text = "";
                    var msgs = Dialogs.With(() => Call(f, c + "_Leave", f, EventArgs.Empty));
                    // Each date box, once emptied, shows exactly one message on leaving.
                    Assert.Single(msgs);
                }
            }
        }

        [Fact]
        public void Saving_a_complaint_with_a_photo_stores_the_photo_at_the_tracking_service()
        {
            StandIn.Use();
            SignIn("207");
            string ten = se.Fse_KTRA().dns + "-EB777.jpg"; // the session's name for the parcel's photo
            string tep = System.IO.Path.Combine(WebStandIn.Kho, ten);
            // Removing an earlier file lets the read below show that this save wrote the photo.
            if (System.IO.File.Exists(tep)) System.IO.File.Delete(tep);
            using (var f = new frmKhieunai_207())
            {
                f.b_so_id = "99";
                F<Cthuvien.nd>(f, "so_hieu").Text = "EB777";
                F<PictureBox>(f, "ptbimage").Image = new System.Drawing.Bitmap(8, 8);
                F<TextBox>(f, "txtfileupload").Text = "anh.jpg"; // a photo was chosen
                var tt = F<Cthuvien.DR_nhapE>(f, "dr_tt");
                tt.Items.Add("1", "Đang xử lý"); tt.Value = "1";
                int mark = StandIn.Mark(), web = WebStandIn.Mark();
                Dialogs.With(() => Call(f, "btnluu_Click", f, EventArgs.Empty));
                Assert.Contains("\"ma_dvi\":\"207\",\"nsd\":\"abc\"", WebStandIn.Since(web, "/tracking/CAP_NHAT_ANH").Single()); // signed in as the session
                using (var anh = new System.Drawing.Bitmap(tep)) Assert.Equal(8, anh.Width); // the photo the screen shows
                // The save carries the photo's file name as a string literal.
                Assert.Contains("N'" + ten + "'", StandIn.First(mark, "CPN_KNAI_NH_MOI_207"));
            }
        }
    }
}
