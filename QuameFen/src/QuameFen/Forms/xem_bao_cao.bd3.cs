/*
 * Builds three delivery-list reports from stored-procedure results and sends each one either to an
 * Excel template or to a report viewer form. Each method reads its filters from the form's
 * controls, checks the signed-in user's unit against fixed rules, calls a list procedure and
 * reshapes the rows into a table named BK. It then builds a one-row header table named CH and
 * picks a template name from a lookup, with a fixed fallback. The two-table DataSet goes to
 * c_excelmau.InputExcel when the print mode is "E", and to a BC_KT form otherwise. The methods
 * share no fields, and each call builds its own DataSet.
 */
using Cthuvien;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;
using transporter.Classes;
using static Cthuvien.bang;
using static Cthuvien.chuyen;
using static Cthuvien.dbsql;
using static Cthuvien.se;


namespace QuameFen.Forms
{
    public partial class xem_bao_cao : fnhap
    {
        #region In Bang Ke Thu Den - Phuong huong moi
        /// <summary>
        /// Builds the province list for the chosen province and date range. b_kieu "E" sends it to
        /// an Excel template and any other value to a BC_KT viewer. b_so_cot 2 folds the rows into
        /// two side-by-side halves; any other value keeps one record per line.
        /// </summary>
        private void bd3_tinh(string b_kieu, int b_so_cot)
        {
            DataSet ds = new DataSet();
            DataSet ds_bc = new DataSet();
            DataTable dt_bc = new DataTable();
            DataTable dt_bc_final = new DataTable();

            // A blank or non-numeric bag number leaves tui_so at 0, because the parse failure is
            // swallowed.
            int tui_so = 0;
            try
            {
                tui_so = int.Parse(this.tui_so.Text);
            }
            catch { }
            // The typed province text is turned into a code, and that one code drives the
            // permission check, the list call and the header name lookup.
            string ma_tinh = TRAN_KT.ma_tinh_bchinh(tinh_den.Text);
            string gio = "";
            // While the hour picker is hidden, the hour filter is sent as "-1" instead of a picked
            // value.
            if (this.gio.Visible)
                gio = this.gio.Value.ToString();
            else gio = "-1";
            se_nsd nsd = Fse_KTRA();
            // Users of unit 370 with user name HCM may only list province code 700000. Any other
            // code stops the report with a message before any query runs.
            if (nsd.ma_dvi == "370")
            {
                if (nsd.nsd == "HCM" & ma_tinh != "700000")
                {
                    MessageBox.Show("Loi:khong vuot quyen:loi"); return;
                }
            }

            int t_ngay_d = chuyen.CNG_SO(ngay_d.Text);
            int t_ngay_c;
            // With the end-date field hidden, the range collapses to the start day, so the list
            // covers a single day.
            if (ngay_c.Visible)
            {
                t_ngay_c = chuyen.CNG_SO(ngay_c.Text);
            }
            else
            {
                t_ngay_c = t_ngay_d;

            }
            ////
            object[] arrObj = new object[]
            {
                ma_tinh,
                t_ngay_d,      // || @SO_D
                t_ngay_c,         // || @SO_C
                tui_so,                          // || @TUI_SO
                gio,                        // || GIO_D
                dich_vu.Value.ToString(),       // || DICH_VU
                loai_bp.Value.ToString()        // || LOAI_BP
            };


            // The array carries no parameter names, so its order alone ties each value to the
            // parameter noted beside it. A failed call, or an empty first table, ends the method
            // with a message and no report.
            try
            {
                ds_bc = dbsql.Fds_LKE(arrObj, "CPN_BK_TINH");
                dt_bc = ds_bc.Tables[0];
                if (dt_bc.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu"); return;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }
            DataTable dt_bc_temp = new DataTable();
            // Two-column layout: the first floor(n/2) rows fill the left half and the next
            // floor(n/2) fill the right half of the same output rows, numbered on. For n = 5, du2
            // = 2: output row 1 pairs rows 0 and 2 (numbered 1 and 3), and row 2 pairs rows 1 and
            // 3 (numbered 2 and 4). Source columns 0 to 3 are copied, and stt is generated.
            if (b_so_cot == 2)
            {
                dt_bc_temp.Columns.Add("stt", typeof(string));
                dt_bc_temp.Columns.Add("so_hieu", typeof(string));
                dt_bc_temp.Columns.Add("ma_kh", typeof(string));
                dt_bc_temp.Columns.Add("kluong", typeof(string));
                dt_bc_temp.Columns.Add("ghi_chu", typeof(string));

                dt_bc_temp.Columns.Add("stt_1", typeof(string));
                dt_bc_temp.Columns.Add("so_hieu_1", typeof(string));
                dt_bc_temp.Columns.Add("ma_kh_1", typeof(string));
                dt_bc_temp.Columns.Add("kluong_1", typeof(string));
                dt_bc_temp.Columns.Add("ghi_chu_1", typeof(string));
                double du = dt_bc.Rows.Count / 2.0;
                int du2 = (int)Math.Floor(du);
                for (int i = 0; i < du2; i++)
                {
                    DataRow dr = dt_bc_temp.NewRow();
                    dr[0] = i + 1;
                    dr[1] = dt_bc.Rows[i][0].ToString();
                    dr[2] = dt_bc.Rows[i][1].ToString();
                    dr[3] = dt_bc.Rows[i][2].ToString();
                    dr[4] = dt_bc.Rows[i][3].ToString();

                    dr[5] = i + du2 + 1;
                    dr[6] = dt_bc.Rows[i + du2][0].ToString();
                    dr[7] = dt_bc.Rows[i + du2][1].ToString();
                    dr[8] = dt_bc.Rows[i + du2][2].ToString();
                    dr[9] = dt_bc.Rows[i + du2][3].ToString();
                    dt_bc_temp.Rows.Add(dr);
                    dt_bc_temp.AcceptChanges();
                }
                // Only an odd row count reaches this branch. The last source row goes alone into
                // the right half with its number n, and the left half stays empty; for n = 5 this
                // is row 4, numbered 5.
                if (du2 < Math.Ceiling(du))
                {
                    DataRow dr = dt_bc_temp.NewRow();
                    dr[5] = dt_bc.Rows.Count;
                    dr[6] = dt_bc.Rows[dt_bc.Rows.Count - 1][0].ToString();
                    dr[7] = dt_bc.Rows[dt_bc.Rows.Count - 1][1].ToString();
                    dr[8] = dt_bc.Rows[dt_bc.Rows.Count - 1][2].ToString();
                    dr[9] = dt_bc.Rows[dt_bc.Rows.Count - 1][3].ToString();
                    dt_bc_temp.Rows.Add(dr);
                    dt_bc_temp.AcceptChanges();

                }
                dt_bc_final = dt_bc_temp.Copy();
            }
            else
            {
                // Any b_so_cot other than 2 copies the procedure's table unchanged, keeping its
                // own column names and values.
                dt_bc_final = dt_bc.Copy();
            }

            dt_bc_final.TableName = "BK";
            ds.Tables.Add(dt_bc_final);

            // The header name lookup runs by province code, and its first cell becomes the tinh
            // column.
            DataTable dt_tinh = dbsql.Fdt_LKE(ma_tinh, "CPN_MA_TINH_TEN");
            DataTable dt_ch = new DataTable();
            // chuẩn bị dữ liệu cho phần ch
            dt_ch.TableName = "CH";
            dt_ch.Columns.Add("tinh", typeof(string));
            dt_ch.Columns.Add("tong", typeof(string));
            dt_ch.Columns.Add("ngay_ht", typeof(string));
            dt_ch.Columns.Add("ten_dvi", typeof(string));
            dt_ch.Columns.Add("ten_bc", typeof(string));
            dt_ch.Columns.Add("tong_kl", typeof(string));

            dt_ch.Rows.Add();
            // If the name lookup returns no row, the province name is left empty instead of
            // failing the report.
            try
            {
                dt_ch.Rows[0][0] = dt_tinh.Rows[0][0].ToString();
            }
            catch
            {

                dt_ch.Rows[0][0] = "";
            }
            // tong is the source row count, not the number of output rows, so in two-column mode
            // it is still n.
            dt_ch.Rows[0][1] = dt_bc.Rows.Count.ToString(); ;
            dt_ch.Rows[0][2] = ngay_d.Text;
            dt_ch.Rows[0][3] = nsd.ten_dvi;
            dt_ch.Rows[0][4] = "BẢN KÊ ĐI TỈNH";
            // tong_kl is computed by Fn_TIM_TONG from the source table's kluong column.
            dt_ch.Rows[0][5] = bang.Fn_TIM_TONG(dt_bc, "kluong");

            ds.Tables.Add(dt_ch);

            // The template name falls back to bd3 when the PBP_KIEU_BC lookup for BD3_TINH throws
            // or has no row. The extension is added later: .xml for Excel and .rpt for the viewer.
            string url = "bd3";
            // tiến hành tìm tên báo cáo được them spvv theo loại báo cáo
            try
            {
                DataTable dt_kieu_mau = dbsql.Fdt_LKE("BD3_TINH", "PBP_KIEU_BC");
                url = dt_kieu_mau.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }
            string fileout = "";
            if (b_kieu == "E")
            {
                try
                {
                    // Both offsets come from the user's ten_db and ten_dbo text. If either one
                    // fails to parse, both are set to 0 together.
                    float dong, cot;
                    try
                    {
                        dong = float.Parse(nsd.ten_db);
                        cot = float.Parse(nsd.ten_dbo);
                    }
                    catch
                    {
                        dong = 0;
                        cot = 0;

                    }
                    // Excel output goes to the output/ folder through the .xml template. Any
                    // failure is shown as a message, and no viewer opens in this mode.
                    c_excelmau.InputExcel(ds, url + ".xml", "output/", ref fileout, nsd.ten_sv, dong, cot, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Any mode other than E opens the report in a BC_KT form with the .rpt template.
                // The form is shown without waiting for it to close.
                BC_KT f = new BC_KT(ds, url + ".rpt", "");
                f.Show();

            }
        }

        /// <summary>
        /// Builds the air-cargo list for one province and one day. Unlike bd3_tinh, it has no end
        /// date and no two-column option, and it keeps the procedure's rows as they are. It also
        /// puts piece and weight totals into the header.
        /// </summary>
        private void bd3_tinh_hk(string b_kieu_in)
        {
            DataSet ds = new DataSet();
            DataSet ds_bc = new DataSet();
            DataTable dt_bc = new DataTable();
            DataTable dt_bc_final = new DataTable();

            int tui_so = 0;
            try
            {
                tui_so = int.Parse(this.tui_so.Text);
            }
            catch { }
            string ma_tinh = TRAN_KT.ma_tinh_bchinh(tinh.Text);
            // The converted code is remapped here, HCM to 700000 and DNG to 550000, before the
            // permission check and the query see it.
            if (ma_tinh == "HCM") ma_tinh = "700000";
            if (ma_tinh == "DNG") ma_tinh = "550000";
            string gio = "0";
            if (this.gio.Visible)
                gio = this.gio.Value.ToString();
            else gio = "-1";
            se_nsd nsd = Fse_KTRA();
            // This is the same unit 370 / HCM restriction as in bd3_tinh.
            if (nsd.ma_dvi == "370")
            {
                if (nsd.nsd == "HCM" & ma_tinh != "700000")
                {
                    MessageBox.Show("loi:khong vuot quyen:loi"); return;
                }
            }
            ////
            object[] arrObj = new object[]
            {
                ma_tinh,
                chuyen.CNG_SO(ngay_d.Text),    // || ngay_d
                tui_so,                          // || @TUI_SO
                gio,                        // || GIO_D
                dich_vu.Value.ToString(),       // || DICH_VU
                loai_bp.Value.ToString()        // || LOAI_BP
            };


            try
            {
                // The positional argument rule is the same as in bd3_tinh, with one date instead
                // of a range. An error or an empty result ends the method with a message.
                ds_bc = dbsql.Fds_LKE(arrObj, "CPN_TINH_CTHU_NGAY_TUI_1");
                dt_bc = ds_bc.Tables[0];
                if (dt_bc.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu"); return;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }

            dt_bc_final = dt_bc.Copy();

            dt_bc_final.TableName = "BK";
            ds.Tables.Add(dt_bc_final);

            DataTable dt_tinh = dbsql.Fdt_LKE(ma_tinh, "CPN_MA_TINH_TEN");
            DataTable dt_ch = new DataTable();
            // chuẩn bị dữ liệu cho phần ch
            dt_ch.Columns.Add("tinh", typeof(string));
            dt_ch.Columns.Add("tong", typeof(string));
            dt_ch.Columns.Add("ngay_ht", typeof(string));
            dt_ch.Columns.Add("ten_dvi", typeof(string));
            dt_ch.Columns.Add("ten_bc", typeof(string));
            dt_ch.Columns.Add("gio", typeof(string));
            dt_ch.Columns.Add("so_kien", typeof(string));
            dt_ch.Columns.Add("tong_txt", typeof(string));

            dt_ch.Rows.Add();
            // The totals of the source so_kien, kluong and kluong_qd columns are formatted through
            // SO_CSO with 0. Each is reused both in its own header column and in the tong_txt
            // sentence.
            string sl_kien = SO_CSO(bang.Fn_TIM_TONG(dt_bc, "so_kien"), 0);
            string kluong = SO_CSO(bang.Fn_TIM_TONG(dt_bc, "kluong"), 0);
            string kl_qd = SO_CSO(bang.Fn_TIM_TONG(dt_bc, "kluong_qd"), 0);
            // Here an empty name lookup is handled by a row-count check rather than by a catch.
            dt_ch.Rows[0][0] = dt_tinh.Rows.Count > 0 ? dt_tinh.Rows[0][0].ToString() : "";
            // In this header, tong holds the formatted weight total, not the row count used by the
            // other two methods.
            dt_ch.Rows[0][1] = kluong;
            dt_ch.Rows[0][2] = ngay_d.Text;
            dt_ch.Rows[0][3] = nsd.ten_dvi;
            dt_ch.Rows[0][4] = "BẢNG KÊ HÀNG KHÔNG";
            // gio shows the hour picker's text even when the picker is hidden and "-1" was sent to
            // the query.
            dt_ch.Rows[0][5] = this.gio.Text;
            dt_ch.Rows[0][6] = sl_kien;
            // tong_txt joins the three formatted totals into one sentence. For example, totals 3,
            // 12 and 15 give "Tổng 3 kiện, khối lượng 12 kg, quy đổi 15 kg".
            dt_ch.Rows[0][7] = "Tổng "+ sl_kien +" kiện, khối lượng "+kluong + " kg, quy đổi " + kl_qd + " kg";

            dt_ch.TableName = "CH";
            ds.Tables.Add(dt_ch);

            string url = "bd3";
            // tiến hành tìm tên báo cáo được them spvv theo loại báo cáo
            try
            {
                // This list reuses the BD3_TINH template lookup and the bd3 fallback of bd3_tinh.
                DataTable dt_kieu_mau = dbsql.Fdt_LKE("BD3_TINH", "PBP_KIEU_BC");
                url = dt_kieu_mau.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }
            string fileout = "";
            // Output handling matches bd3_tinh: E goes to Excel, anything else to the BC_KT
            // viewer.
            if (b_kieu_in == "E")
            {
                try
                {
                    float dong, cot;
                    try
                    {
                        dong = float.Parse(nsd.ten_db);
                        cot = float.Parse(nsd.ten_dbo);
                    }
                    catch
                    {
                        dong = 0;
                        cot = 0;

                    }
                    c_excelmau.InputExcel(ds, url + ".xml", "output/", ref fileout, nsd.ten_sv, dong, cot, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT f = new BC_KT(ds, url + ".rpt", "");
                f.Show();

            }
        }

        /// <summary>
        /// Builds the partner list. Its filters come either from a typed list number or from the
        /// date, partner and bag fields. The rows are then reshaped into a fixed column layout that
        /// widens for a fixed set of units. The header gets unit-specific columns that are written
        /// by position.
        /// </summary>
        private void bd3_doitac(string b_kieu_in, int b_so_cot)
        {
            string ngay_1 = "";
            string ngay_2 = "";
            string ma_doi_tac = "";


            //////////////////////////
            se_nsd nsd = Fse_KTRA();
            int tui_so = 0;
            string so_bke_do = "0";

            // A non-empty list number replaces the date and partner fields entirely, and tui_so
            // then stays 0.
            if (so_bke.Text.Trim() != "")
            {
                string top_n = DateTime.Now.ToString("yyyy");
                try
                {

                    // A number that starts with the current four-digit year is split by position.
                    // Characters 4 to 7 and 8 to 11 each get the year prefixed, forming the start
                    // and end day, and everything from 12 on is the partner code. A number with
                    // any other prefix is sent whole as so_bke_do, with both days as "0".
                    if (so_bke.Text.Trim().Substring(0, 4) == top_n)
                    {
                        ngay_1 = DateTime.Now.ToString("yyyy") + so_bke.Text.Substring(4, 4);
                        ngay_2 = DateTime.Now.ToString("yyyy") + so_bke.Text.Substring(8, 4);
                        ma_doi_tac = so_bke.Text.Substring(12);
                    }
                    else if (so_bke.Text.Trim() != "")
                    {
                        so_bke_do = so_bke.Text.Trim();
                        ngay_1 = "0";
                        ngay_2 = "0";
                    }
                }
                catch
                {
                    // Text shorter than 4 characters, or shorter than 12 after a year match, makes
                    // Substring throw and lands here. It is then treated as a plain list number
                    // too.
                    so_bke_do = so_bke.Text.Trim();
                    ngay_1 = "0";
                    ngay_2 = "0";
                }


            }
            else
            {
                // Without a list number, the days come from the date fields through CNG_CSO and
                // the partner comes from ma_dtac.
                ngay_1 = CNG_CSO(ngay_d.Text);
                ngay_2 = CNG_CSO(ngay_c.Text);
                ma_doi_tac = ma_dtac.Text;

                try
                {
                    tui_so = int.Parse(this.tui_so.Text);
                }
                catch { }
            }

            // Each of these three unit and user pairs may only list one fixed partner code, and a
            // mismatch stops with a message before the query. With a plain list number, ma_doi_tac
            // stays empty, so these users are refused in that case.
            if (nsd.ma_dvi == "200" & nsd.nsd == "HCM")
            {
                if (ma_doi_tac != "SPXHCM")
                {
                    MessageBox.Show("loi: Doi tac khong hop le :loi"); return;
                }
            }

            if (nsd.ma_dvi == "210" & nsd.nsd == "HANOI")
            {
                if (ma_doi_tac != "HANOI")
                {
                    MessageBox.Show("loi: Doi tac khong hop le :loi"); return;
                }
            }
            if (nsd.ma_dvi == "210" & nsd.nsd == "BINHMINH")
            {
                if (ma_doi_tac != "BM")
                {
                    MessageBox.Show("loi: Doi tac khong hop le :loi"); return;
                }
            }



            DataSet ds = new DataSet();
            DataSet ds_bc = new DataSet();
            DataTable dt_bc = new DataTable();
            DataTable dt = new DataTable();
            string ma_nguoi_phat_ycau = "";
            // The requested-deliverer filter is sent only while ma_kh_moi is visible; otherwise it
            // is an empty string.
            if (ma_kh_moi.Visible)
            {
                ma_nguoi_phat_ycau = ma_kh_moi.Text;
            }
            string dvu2 = dvu.Text;
            // A non-empty service code X is sent as %,X%, while an empty one is sent unchanged.
            if (dvu2.Trim() != "")
                dvu2 = "%," + dvu2 + "%";
            object[] arrObj = new object[]
            {
                ma_doi_tac,                              // || MA_CN
                ngay_1,      // || @SO_D
                ngay_2,         // || @SO_C
                tui_so,                          // || @TUI_SO
                ma_nv.Text,                        // ||  MA_NV
                kvuc.Value,                       // || @MA_KVUC
                dvu2,        // || DDKH
                so_bke_do,
                  ma_nguoi_phat_ycau
            };


            // Nine values go by position to CPN_DTAC_BK_CT_1. A failed call or an empty first
            // table ends the method with a message.
            try
            {
                ds_bc = dbsql.Fds_LKE(arrObj, "CPN_DTAC_BK_CT_1");
                dt_bc = ds_bc.Tables[0];
                if (dt_bc.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu"); return;
                }
                try
                {
                    // When a second table holds a partner code and the partner field is empty, the
                    // field is filled from it. That code then drives the partner name lookup and
                    // the K-prefixed CPN_MA_CN_CT lookups below. A missing second table is
                    // ignored.
                    if (ds_bc.Tables[1].Rows[0][0].ToString() != "")
                    {
                        if (ma_dtac.Text.Trim() == "")
                        {
                            ma_dtac.Text = ds_bc.Tables[1].Rows[0][0].ToString();
                        }
                    }
                }
                catch (Exception ex)
                {

                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }
            DataTable dt_bc_final = new DataTable();
            DataTable dt_bc_temp = new DataTable();

            // The six base columns take indices 0 to 5. The copy code below writes by index, so
            // the column order here fixes what each index means.
            dt_bc_final.Columns.Add("stt", typeof(string));
            dt_bc_final.Columns.Add("so_hieu", typeof(string));
            dt_bc_final.Columns.Add("ma_kh", typeof(string));
            dt_bc_final.Columns.Add("kluong", typeof(string));
            dt_bc_final.Columns.Add("tinh", typeof(string));
            dt_bc_final.Columns.Add("ghi_chu", typeof(string));

            //// thêm cột nếu áp dụng 1 bảng kê
            if (((nsd.ma_dvi == "200" || nsd.ma_dvi == "141" ||
                nsd.ma_dvi == "148" || nsd.ma_dvi == "210" ||
                nsd.ma_dvi == "230" || nsd.ma_dvi == "250" ||
                nsd.ma_dvi == "251" || nsd.ma_dvi == "490"
                || nsd.ma_dvi == "610"
                || nsd.ma_dvi == "630"
                || nsd.ma_dvi == "631"
                || nsd.ma_dvi == "101"
              || nsd.ma_dvi == "102"
              || nsd.ma_dvi == "590"
              || nsd.ma_dvi == "640"
              || nsd.ma_dvi == "530"
              || nsd.ma_dvi == "160"
              || nsd.ma_dvi == "260"
              || nsd.ma_dvi == "261"
              || nsd.ma_dvi == "262"
                )
                || nsd.ma_dvi == "540")
                & b_so_cot == 1)
            {


                // These extra columns exist only for the units listed above and only in
                // single-column mode. The row copy below writes dr[6] to dr[23] for its own unit
                // list, so every unit there must also be in this list or the copy fails on a
                // missing column.
                dt_bc_final.Columns.Add("bill_dtac", typeof(string));
                dt_bc_final.Columns.Add("dchi", typeof(string));
                dt_bc_final.Columns.Add("dvu", typeof(string));
                dt_bc_final.Columns.Add("loai_bp", typeof(string));
                dt_bc_final.Columns.Add("ngay_ht", typeof(string));
                dt_bc_final.Columns.Add("ten_kh", typeof(string));
                dt_bc_final.Columns.Add("ngay_phat", typeof(string));
                dt_bc_final.Columns.Add("gio_phat", typeof(string));
                dt_bc_final.Columns.Add("dtac", typeof(string));
                dt_bc_final.Columns.Add("cod", typeof(string));
                dt_bc_final.Columns.Add("nguoi_nhan", typeof(string));

                dt_bc_final.Columns.Add("ttdn", typeof(string));
                dt_bc_final.Columns.Add("phong", typeof(string));
                dt_bc_final.Columns.Add("dt_gui", typeof(string));
                dt_bc_final.Columns.Add("dchi_kh", typeof(string));
                dt_bc_final.Columns.Add("nvgn", typeof(string));

                dt_bc_final.Columns.Add("so_kien", typeof(int));
                dt_bc_final.Columns.Add("mo_ta", typeof(string));


            }


            // thêm cột nếu áp dụng 2 bảng kê trên một trang
            if (b_so_cot == 2)
            {
                // Right-half columns take indices 6 to 11 in two-column mode. The wide unit
                // columns are never added then, because that block requires b_so_cot 1.
                dt_bc_final.Columns.Add("stt_1", typeof(string));
                dt_bc_final.Columns.Add("so_hieu_1", typeof(string));
                dt_bc_final.Columns.Add("ma_kh_1", typeof(string));
                dt_bc_final.Columns.Add("kluong_1", typeof(string));
                dt_bc_final.Columns.Add("tinh_1", typeof(string));
                dt_bc_final.Columns.Add("ghi_chu_1", typeof(string));



            }


            if (b_so_cot == 2)
            {
                // This uses the same halving as bd3_tinh, but it skips source column 0 and copies
                // columns 1 to 5. With 7 rows, du2 = 3: rows 0 to 2 go left and rows 3 to 5 go
                // right. Row 6 then goes alone into a fourth output row, numbered 7.
                double du = dt_bc.Rows.Count / 2.0;
                int du2 = (int)Math.Floor(du);
                for (int i = 0; i < du2; i++)
                {
                    DataRow dr = dt_bc_final.NewRow();
                    dr[0] = i + 1;
                    dr[1] = dt_bc.Rows[i][1].ToString();
                    dr[2] = dt_bc.Rows[i][2].ToString();
                    dr[3] = dt_bc.Rows[i][3].ToString();
                    dr[4] = dt_bc.Rows[i][4].ToString();
                    dr[5] = dt_bc.Rows[i][5].ToString();
                    dr[6] = i + du2 + 1;
                    dr[7] = dt_bc.Rows[i + du2][1].ToString();
                    dr[8] = dt_bc.Rows[i + du2][2].ToString();
                    dr[9] = dt_bc.Rows[i + du2][3].ToString();
                    dr[10] = dt_bc.Rows[i + du2][4].ToString();
                    dr[11] = dt_bc.Rows[i + du2][5].ToString();
                    dt_bc_final.Rows.Add(dr);
                    dt_bc_final.AcceptChanges();
                }
                if (du2 < Math.Ceiling(du))
                {
                    DataRow dr = dt_bc_final.NewRow();
                    dr[6] = dt_bc.Rows.Count;
                    dr[7] = dt_bc.Rows[dt_bc.Rows.Count - 1][1].ToString();
                    dr[8] = dt_bc.Rows[dt_bc.Rows.Count - 1][2].ToString();
                    dr[9] = dt_bc.Rows[dt_bc.Rows.Count - 1][3].ToString();
                    dr[10] = dt_bc.Rows[dt_bc.Rows.Count - 1][4].ToString();
                    dr[11] = dt_bc.Rows[dt_bc.Rows.Count - 1][5].ToString();

                    dt_bc_final.Rows.Add(dr);
                    dt_bc_final.AcceptChanges();

                }
            }
            else
            {
                // Single-column mode renumbers stt from 1 and copies source columns 1 to 5 for
                // every unit.
                int N = dt_bc.Rows.Count;
                for (int i = 0; i < N; i++)
                {
                    DataRow dr = dt_bc_final.NewRow();
                    dr[0] = i + 1;
                    dr[1] = dt_bc.Rows[i][1].ToString();
                    dr[2] = dt_bc.Rows[i][2].ToString();
                    dr[3] = dt_bc.Rows[i][3].ToString();
                    dr[4] = dt_bc.Rows[i][4].ToString();
                    dr[5] = dt_bc.Rows[i][5].ToString();
                    if ((nsd.ma_dvi == "200" || nsd.ma_dvi == "210" || nsd.ma_dvi == "230" ||
                        nsd.ma_dvi == "141" ||
                        nsd.ma_dvi == "148" || nsd.ma_dvi == "250"
                        || nsd.ma_dvi == "251"
                        || nsd.ma_dvi == "490"
                        || nsd.ma_dvi == "610"
                        || nsd.ma_dvi == "630"
                        || nsd.ma_dvi == "631"
                        || nsd.ma_dvi == "101"
                          || nsd.ma_dvi == "102"
                          || nsd.ma_dvi == "590"
                          || nsd.ma_dvi == "640"
                          || nsd.ma_dvi == "530"
                          || nsd.ma_dvi == "160"
                          || nsd.ma_dvi == "260"
                          || nsd.ma_dvi == "261"
                          || nsd.ma_dvi == "262"
                        ) 
                        || nsd.ma_dvi == "540"
                        )
                    {
                        // Source columns 6 to 20 map to the same indices, then source 22 to 24 go
                        // to indices 21 to 23, so source column 21 is not copied.
                        dr[6] = dt_bc.Rows[i][6].ToString();
                        dr[7] = dt_bc.Rows[i][7].ToString();
                        dr[8] = dt_bc.Rows[i][8].ToString();
                        dr[9] = dt_bc.Rows[i][9].ToString();
                        dr[10] = dt_bc.Rows[i][10].ToString();
                        dr[11] = dt_bc.Rows[i][11].ToString();
                        dr[12] = dt_bc.Rows[i][12].ToString();
                        dr[13] = dt_bc.Rows[i][13].ToString();
                        dr[14] = dt_bc.Rows[i][14].ToString();
                        dr[15] = dt_bc.Rows[i][15].ToString();
                        dr[16] = dt_bc.Rows[i][16].ToString();
                        dr[17] = dt_bc.Rows[i][17].ToString();
                        dr[18] = dt_bc.Rows[i][18].ToString();
                        dr[19] = dt_bc.Rows[i][19].ToString();
                        dr[20] = dt_bc.Rows[i][20].ToString();
                        // If the source has fewer than 25 columns, the catch leaves the last
                        // fields empty. so_kien at index 22 is an int column, so a value that does
                        // not convert also lands in the catch, leaving so_kien and mo_ta empty.
                        try
                        {
                            dr[21] = dt_bc.Rows[i][22].ToString();
                            dr[22] = dt_bc.Rows[i][23].ToString();
                            dr[23] = dt_bc.Rows[i][24].ToString();
                        }
                        catch
                        {

                        }
                    }

                    dt_bc_final.Rows.Add(dr);
                    dt_bc_final.AcceptChanges();
                }
            }

            // Unit 560 discards the reshaped table and uses the procedure's own rows instead, in
            // either column mode. It writes 1, 2, 3 and so on into their first column.
            if (nsd.ma_dvi == "560")
            {
                for (int i = 0; i < dt_bc.Rows.Count; i++)
                { dt_bc.Rows[i][0] = (i + 1).ToString(); }
                dt = dt_bc.Copy();
            }
            else dt = dt_bc_final.Copy();
           

            dt.TableName = "BK";



            ds.Tables.Add(dt);

            // The partner name lookup uses the partner field, which may have been filled from the
            // procedure's second table above.
            DataTable dt_dtac = dbsql.Fdt_LKE(ma_dtac.Text, "CPN_MA_KH_TEN");

            //tạo table CH phát
            DataTable dt_ch = new DataTable();
            // chuẩn bị dữ liệu cho phần ch
            dt_ch.TableName = "CH";
            dt_ch.Columns.Add("tinh", typeof(string));
            dt_ch.Columns.Add("tong", typeof(string));
            dt_ch.Columns.Add("ngay_ht", typeof(string));
            dt_ch.Columns.Add("ten_dvi", typeof(string));
            dt_ch.Columns.Add("ten_bc", typeof(string));

            // The two unit lists that add CH columns must not overlap, because values are written
            // by position. 200 and 210 fill nv_phat and dtac at 5 and 6. The units in the next list fill
            // so_bke, tong_kl, tong_sl, dtac and cod at 5 to 9. A unit in both lists would shift
            // those positions. barcode is always added last and is written by name.
            if (nsd.ma_dvi == "200" || nsd.ma_dvi == "210")
            {
                dt_ch.Columns.Add("nv_phat", typeof(string));
                dt_ch.Columns.Add("dtac", typeof(string));
            }
            if ((nsd.ma_dvi == "560" ||
                nsd.ma_dvi == "141" ||
                nsd.ma_dvi == "148"
                || nsd.ma_dvi == "142"
                || nsd.ma_dvi == "230"
                || nsd.ma_dvi == "250"
                || nsd.ma_dvi == "251"
                || nsd.ma_dvi == "610"
                || nsd.ma_dvi == "630"
                || nsd.ma_dvi == "631"
                || nsd.ma_dvi == "101"
              || nsd.ma_dvi == "102"
              || nsd.ma_dvi == "590"
              || nsd.ma_dvi == "640"
              || nsd.ma_dvi == "530"
              || nsd.ma_dvi == "160"
              || nsd.ma_dvi == "260"
              || nsd.ma_dvi == "261"
              || nsd.ma_dvi == "262"
                )
                && b_so_cot == 1)
            {
                dt_ch.Columns.Add("so_bke", typeof(string));
                dt_ch.Columns.Add("tong_kl", typeof(string));
                dt_ch.Columns.Add("tong_sl", typeof(string));
                dt_ch.Columns.Add("dtac", typeof(string));
                dt_ch.Columns.Add("cod", typeof(string));
            }

            // barcode is added for every unit, after any unit-specific columns.
            dt_ch.Columns.Add("barcode", typeof(string));

            dt_ch.Rows.Add();
            dt_ch.Rows[0][0] = dt_dtac.Rows.Count > 0 ? dt_dtac.Rows[0][0].ToString() : "";
            // tong is the procedure's row count, not the number of output rows.
            dt_ch.Rows[0][1] = dt_bc.Rows.Count.ToString(); ;
            dt_ch.Rows[0][2] = ngay_d.Text;
            dt_ch.Rows[0][3] = nsd.ten_dvi;
            dt_ch.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";


            /// rieng doi tac 200
            if (nsd.ma_dvi == "200" || nsd.ma_dvi == "210")
            {
                // For 200 and 210, index 5 carries the staff filter as text. Index 6 holds the
                // name from CPN_MA_CN_CT for K plus the partner field, or empty when that lookup
                // throws or has no row.
                if (ma_nv.Text != "")
                {
                    dt_ch.Rows[0][5] = "Nhân viên phát: " + ma_nv.Text;
                }
                else dt_ch.Rows[0][5] = "";

                try
                {
                    // lay cn:
                    object[] arrObj2 = new object[]{ "K" + ma_dtac.Text };
                    DataTable dtCN = new DataTable();
                    dtCN = dbsql.Fdt_LKE(arrObj2, "CPN_MA_CN_CT");
                    dt_ch.Rows[0][6] = dtCN.Rows[0]["ten"].ToString();



                }
                catch
                {
                    dt_ch.Rows[0][6] = "";
                }



            }
            //// rieng mot so don vi
            if ((nsd.ma_dvi == "560" ||
                nsd.ma_dvi == "141" ||
                nsd.ma_dvi == "148" ||
                nsd.ma_dvi == "142"
                || nsd.ma_dvi == "230"
                || nsd.ma_dvi == "251"
                || nsd.ma_dvi == "250" ||
                    nsd.ma_dvi == "610" ||
                                   nsd.ma_dvi == "631" || nsd.ma_dvi == "630"
                                    || nsd.ma_dvi == "101"
                          || nsd.ma_dvi == "102"
                          || nsd.ma_dvi == "590"
                          || nsd.ma_dvi == "640"
                          || nsd.ma_dvi == "530"
                          || nsd.ma_dvi == "160"
                          || nsd.ma_dvi == "260"
                          || nsd.ma_dvi == "261"
                          || nsd.ma_dvi == "262"

                )
                && b_so_cot == 1)
            {
                // Units 141, 142, 148, 250 and 251 show the typed list number at index 5. The
                // others build it from characters 4 to 7 of the start and end CNG_CSO values,
                // followed by the partner code; this is the same string the barcode wraps.
                if (nsd.ma_dvi == "141" || nsd.ma_dvi == "142" || nsd.ma_dvi == "148" || nsd.ma_dvi == "251"
                    || nsd.ma_dvi == "250")
                {
                    dt_ch.Rows[0][5] = so_bke.Text;
                }
                else
                {
                    dt_ch.Rows[0][5] = CNG_CSO(ngay_d.Text).Substring(4, 4) + CNG_CSO(ngay_c.Text).Substring(4, 4) + ma_doi_tac;
                }


                // Indices 6 and 7 hold the kluong total and the source row count. Index 8 gets the
                // branch name below, and a failed lookup leaves it empty.
                dt_ch.Rows[0][6] = bang.Fn_TIM_TONG(dt_bc, "kluong");
                dt_ch.Rows[0][7] = dt_bc.Rows.Count;

                // lấy mã CN
                object[] arrObj2 = new object[]{ "K" + ma_dtac.Text };
                DataTable dtCN = new DataTable();
                try
                {
                    dtCN = dbsql.Fdt_LKE(arrObj2, "CPN_MA_CN_CT");
                    dt_ch.Rows[0][8] = dtCN.Rows[0]["ten"].ToString();

                }
                catch
                {

                }
            }
            /// phan barcode chung
            dt_ch.Rows[0]["barcode"] = "*" + CNG_CSO(ngay_d.Text).Substring(4, 4) + CNG_CSO(ngay_c.Text).Substring(4, 4) + ma_doi_tac + "*";
            // The barcode above is built from the date fields even when a list number was typed.
            // cod is written by name and exists only for units in the second header list, so for
            // other units the missing column throws and is ignored.
            try
            {
                dt_ch.Rows[0]["cod"] = CH_CSO(bang.Fn_TIM_TONG(dt_bc, "cod").ToString(), 1);
            }
            catch
            {

            }



            ds.Tables.Add(dt_ch);

            // The template name is bd3_dtac unless the BD3_DTAC lookup supplies one. "_" and the
            // dr_mau value are then appended when that value is non-empty; for example, a lookup
            // result T with dr_mau 2 gives T_2.
            string url = "bd3_dtac";
            // tiến hành tìm tên báo cáo được them spvv theo loại báo cáo
            try
            {
                DataTable dt_kieu_mau = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                url = dt_kieu_mau.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }

            try
            {
                string dr_mau_so = this.dr_mau.Value.ToString();
                if (dr_mau_so != "")
                {
                    url = url + "_" + dr_mau_so;
                }

            }
            catch (Exception ex)
            {

            }

            // Unit 210 ignores both the lookup and the dr_mau suffix and always uses
            // BD3_DTAC_210_1.
            if (nsd.ma_dvi == "210")
                url = "BD3_DTAC_210_1";
            string fileout = "";
            // Output handling matches the other two methods: E goes to Excel, anything else to the
            // BC_KT viewer.
            if (b_kieu_in == "E")
            {
                try
                {
                    float dong, cot;
                    try
                    {
                        dong = float.Parse(nsd.ten_db);
                        cot = float.Parse(nsd.ten_dbo);
                    }
                    catch
                    {
                        dong = 0;
                        cot = 0;

                    }

                    c_excelmau.InputExcel(ds, url + ".xml", "output/", ref fileout, nsd.ten_sv, dong, cot, 0, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                BC_KT f = new BC_KT(ds, url + ".rpt", "");
                f.Show();

            }
        }
        #endregion



    }
}
