/*
 * Checks the Cthuvien input controls and the form and grid helpers on real WinForms controls.
 * FormNhap is an fnhap that holds one control of each kind, each named after a column of the table
 * Bang builds, so form.P_ROW_TEXT and grid2 can match fields to columns by name. Each test creates
 * its form inside using so the handles are released.
 */
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using Xunit;

namespace QuameFen.Tests
{
    public class CthuvienUiTests
    {
        class FormNhap : fnhap
        {
            public readonly so tui_so = new so { Name = "tui_so", NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double };
            public readonly ma ma_kh = new ma { Name = "ma_kh" };
            public readonly ngay ngay_ht = new ngay { Name = "ngay_ht" };
            public readonly GR_lke gr_lke = new GR_lke { Name = "gr_lke" };
            /// <summary>
            /// The controls are added to Controls so that helpers searching the form by name find
            /// them.
            /// </summary>
            public FormNhap() { Controls.AddRange(new Control[] { tui_so, ma_kh, ngay_ht, gr_lke }); }
        }

        /// <summary>
        /// Typed columns let a double and an int date reach the controls as typed values.
        /// </summary>
        static DataTable Bang()
        {
            var dt = new DataTable();
            dt.Columns.Add("so_id"); dt.Columns.Add("tui_so", typeof(double)); dt.Columns.Add("ma_kh"); dt.Columns.Add("ngay_ht", typeof(int));
            dt.Rows.Add("1", 3.5, "KH1", 20260102);
            dt.Rows.Add("2", 4.0, "KH2", 20260103);
            return dt;
        }

        [Fact]
        public void Required_empty_date_is_refused_and_an_optional_one_passes()
        {
            // Without ktra an empty date passes; an empty result means accepted, and any other
            // text is the refusal message.
            var n = new ngay { Name = "ngay_ht" };
            Assert.Equal("", n.Fs_KTRA());
            n.ktra = true;
            Assert.NotEqual("", n.Fs_KTRA());
            // 31/02 fits the mask but fails as a calendar date.
            n.Text = "31/02/2026";
            Assert.NotEqual("", n.Fs_KTRA());
            n.Text = "14/12/2026";
            Assert.Equal("", n.Fs_KTRA());
        }

        [Fact]
        public void Required_empty_code_and_a_code_outside_the_list_are_refused()
        {
            // ktra C makes the code required, and lke lists the allowed codes separated by
            // semicolons; the match ignores case, so usd passes.
            var m = new ma { Name = "ma_nt", ktra = "C", lke = "VND;USD" };
            Assert.NotEqual("", m.Fs_KTRA());
            m.Text = "EUR";
            Assert.NotEqual("", m.Fs_KTRA());
            m.Text = "usd";
            Assert.Equal("", m.Fs_KTRA());
        }

        [Fact]
        public void A_type_field_steps_through_its_list_only()
        {
            var k = new kieu { lke = "VND;USD" };
            k.Text = "VND";
            // P_CHUYEN(1) moves to the next entry and wraps from the last entry back to the first.
            k.P_CHUYEN(1);
            Assert.Equal("USD", k.Text);
            k.P_CHUYEN(1);
            Assert.Equal("VND", k.Text);
        }

        [Fact]
        public void Row_text_fills_the_fields_of_the_same_name_and_a_stored_date_reads_as_dd_MM_yyyy()
        {
            using (var f = new FormNhap())
            {
                // so_id has no control on the form and is skipped; the stored 20260102 is shown as
                // 02/01/2026.
                form.P_ROW_TEXT(f, Bang().Rows[0], "so_id,tui_so,ma_kh,ngay_ht");
                Assert.Equal(3.5, (double)f.tui_so.Value);
                Assert.Equal("KH1", f.ma_kh.Text);
                Assert.Equal("02/01/2026", f.ngay_ht.Text);
            }
        }

        [Fact]
        public void Grid_copy_finds_and_keeps_the_chosen_rows()
        {
            using (var f = new FormNhap())
            {
                f.gr_lke.DataSource = Bang();
                // Fdt_GRID_BANG copies the rows bound to the grid back into a table.
                DataTable dt = grid2.Fdt_GRID_BANG(f.gr_lke);
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("KH2", dt.Rows[1]["ma_kh"]);
                Assert.Equal(1, grid2.Fi_TIM_ROW(f.gr_lke, "ma_kh", "KH2"));
                Assert.Equal(-1, grid2.Fi_TIM_ROW(f.gr_lke, "ma_kh", "KH9"));

                f.gr_lke.Selected.Rows.Add(f.gr_lke.Rows[1]);
                // Fdt_CTRUC_BANG gives a table with the grid's columns, and P_THEM_CHON adds to it
                // only the selected row.
                DataTable chon = grid2.Fdt_CTRUC_BANG(f.gr_lke);
                grid2.P_THEM_CHON(ref chon, f.gr_lke);
                Assert.Single(chon.Rows);
                Assert.Equal("2", chon.Rows[0]["so_id"]);
            }
        }

        [Fact]
        public void An_open_form_is_found_by_its_class_name()
        {
            using (var f = new FormNhap())
            {
                // Ff_MO finds the form by class name only once it is shown.
                Assert.Null(form2.Ff_MO("FormNhap"));
                f.Show();
                Assert.Same(f, form2.Ff_MO("FormNhap"));
                f.Close();
            }
        }
    }
}
