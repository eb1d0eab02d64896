/*
 * Turns form inputs into printable reports. Each report method reads filters from the form's
 * controls and queries through dbsql under a named procedure such as CPN_DTAC_BK_CT_1. It then
 * reshapes the returned rows into a new DataTable, often two records per printed row, and builds a
 * one-row header table. The session object from Cthuvien.se.Fse_KTRA supplies the unit code
 * (ma_dvi), which decides validation, extra columns and header fields. When the kind flag is "E"
 * the DataSet goes to c_excelmau.InputExcel; otherwise it opens in a BC_KT viewer under a .rpt
 * name, and tien_do_bao_phat_xem binds its result to the gr_bp_tinh_ctiet grid instead.
 */
using Cthuvien;
using Infragistics.Win;
using System;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_chung : fnhap
    {

















        /// <summary>
        /// Builds the partner listing; b_kieu_in "E" sends it to Excel and anything else opens the
        /// viewer, while b_so_cot picks the layout: 1 prints one record per row (with 18 extra
        /// columns for listed units) and 2 prints two records side by side.
        /// </summary>
        private void bd3_doitac(string b_kieu_in, int b_so_cot)
        {
            string b_ngay_d = "";
            string b_ngay_c = "";
            string b_ma_dtac = "";
            Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
            int b_tui_so = 0;
            string b_so_bke = "0";
            // A non-empty so_bke overrides the date and partner boxes; an empty one falls through
            // to ngay_d, ngay_c, ma_dtac and tui_so.
            if (so_bke.Text.Trim() != "")
            {
                try
                {
                    // When the first four characters equal the current year, characters 4–7 and
                    // 8–11 each get the current year prepended to form the start and end values,
                    // and everything from character 12 on becomes the partner code. Example: a
                    // text of the year, then "AAAA", "BBBB", "XY" gives b_ma_dtac "XY".
                    if (DateTime.Now.ToString("yyyy") == so_bke.Text.Trim().Substring(0, 4))
                    {
                        b_ngay_d = DateTime.Now.ToString("yyyy") + so_bke.Text.Substring(4, 4);
                        b_ngay_c = DateTime.Now.ToString("yyyy") + so_bke.Text.Substring(8, 4);
                        b_ma_dtac = so_bke.Text.Substring(12);
                    }
                    else if (so_bke.Text.Trim() != "")
                    {
                        b_so_bke = so_bke.Text.Trim();
                        b_ngay_d = "0";
                        b_ngay_c = "0";
                    }
                }
                catch
                {
                    // Text shorter than 12 characters makes Substring throw and land here, so any
                    // dates already set on the year path are reset to "0" and the whole text is
                    // sent as b_so_bke instead.
                    b_so_bke = so_bke.Text.Trim();
                    b_ngay_d = "0";
                    b_ngay_c = "0";
                }
            }
            else
            {
                // b_tui_so stays 0 when tui_so is empty or not an integer, because the parse
                // failure is swallowed.
                b_ngay_d = chuyen.CNG_CSO(ngay_d.Text);
                b_ngay_c = chuyen.CNG_CSO(ngay_c.Text);
                b_ma_dtac = ma_dtac.Text;
                try
                {
                    b_tui_so = int.Parse(tui_so.Text);
                }
                catch
                {
                }
            }
            // These three session unit/user pairs may only print one fixed partner code each; any
            // other b_ma_dtac shows the message and stops before any query. On the so_bke path
            // that does not start with the year, b_ma_dtac is still "", so these users are stopped
            // there too.
            if (se_nsd.ma_dvi == "200" & se_nsd.nsd == "HCM")
            {
                if (b_ma_dtac != "SPXHCM")
                {
                    MessageBox.Show("loi: Doi tac khong hop le :loi");
					return;
                }
            }
            if (se_nsd.ma_dvi == "210" & se_nsd.nsd == "HANOI")
            {
                if (b_ma_dtac != "HANOI")
                {
                    MessageBox.Show("loi: Doi tac khong hop le :loi");
					return;
                }
            }
            if (se_nsd.ma_dvi == "210" & se_nsd.nsd == "BINHMINH")
            {
                if (b_ma_dtac != "BM")
                {
                    MessageBox.Show("loi: Doi tac khong hop le :loi");
					return;
                }
            }
            DataSet dataSet = new DataSet();
            DataSet b_ds_lke = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable b_dt_bk = new DataTable();
            string b_ma_kh_moi = "";
            // ma_kh_moi only contributes when the control is visible; otherwise an empty string is
            // sent.
            if (ma_kh_moi.Visible)
            {
                b_ma_kh_moi = ma_kh_moi.Text;
            }
            string b_dvu = dvu.Text;
            // A non-empty service text is wrapped in wildcards, e.g. "X" becomes "%,X%"; an empty
            // or blank one is sent unchanged.
            if (b_dvu.Trim() != "")
            {
                b_dvu = "%," + b_dvu + "%";
            }
            // The values go to the procedure by position, so the order of this array must match
            // its parameter order.
            object[] b_tso = new object[]
            {
                b_ma_dtac,
                b_ngay_d,
                b_ngay_c,
                b_tui_so,
                ma_nv.Text,
                kvuc.Value,
                b_dvu,
                b_so_bke,
                b_ma_kh_moi
            };
            try
            {
                // Table 0 holds the records and an empty one ends the method with a message. Table
                // 1's first cell only fills ma_dtac when that box is blank; a missing second table
                // or row is ignored by the inner catch. Any other query error is shown and the
                // method returns.
                b_ds_lke = dbsql.Fds_LKE(b_tso, "CPN_DTAC_BK_CT_1");
                dataTable = b_ds_lke.Tables[0];
                if (dataTable.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }
                try
                {
                    if (b_ds_lke.Tables[1].Rows[0][0].ToString() != "" && ma_dtac.Text.Trim() == "")
                    {
                        ma_dtac.Text = b_ds_lke.Tables[1].Rows[0][0].ToString();
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
				return;
			}
            // The first six columns are common to every layout, and all later writes address
            // columns by index, so the order of these Add calls defines the positions used below.
            DataTable b_dt_tam = new DataTable();
            b_dt_tam.Columns.Add("stt", typeof(string));
            b_dt_tam.Columns.Add("so_hieu", typeof(string));
            b_dt_tam.Columns.Add("ma_kh", typeof(string));
            b_dt_tam.Columns.Add("kluong", typeof(string));
            b_dt_tam.Columns.Add("tinh", typeof(string));
            b_dt_tam.Columns.Add("ghi_chu", typeof(string));
            // For the listed units with b_so_cot 1, columns 6–23 are added; so_kien is the only
            // non-string column. This list must match the one in the one-record-per-row loop, or
            // its index writes to columns 6–23 would fail.
            if (((se_nsd.ma_dvi == "200" | se_nsd.ma_dvi == "141" | se_nsd.ma_dvi == "148" | se_nsd.ma_dvi == "210" | se_nsd.ma_dvi == "230" | se_nsd.ma_dvi == "250" | se_nsd.ma_dvi == "251" | se_nsd.ma_dvi == "490"
                | se_nsd.ma_dvi == "610" | se_nsd.ma_dvi == "630" | se_nsd.ma_dvi == "631" | se_nsd.ma_dvi == "101" | se_nsd.ma_dvi == "102" | se_nsd.ma_dvi == "590" | se_nsd.ma_dvi == "640" | se_nsd.ma_dvi == "530" | se_nsd.ma_dvi == "160" | se_nsd.ma_dvi == "260"
                | se_nsd.ma_dvi == "261" | se_nsd.ma_dvi == "262") | se_nsd.ma_dvi == "540") & b_so_cot == 1)
            {
                b_dt_tam.Columns.Add("bill_dtac", typeof(string));
                b_dt_tam.Columns.Add("dchi", typeof(string));
                b_dt_tam.Columns.Add("dvu", typeof(string));
                b_dt_tam.Columns.Add("loai_bp", typeof(string));
                b_dt_tam.Columns.Add("ngay_ht", typeof(string));
                b_dt_tam.Columns.Add("ten_kh", typeof(string));
                b_dt_tam.Columns.Add("ngay_phat", typeof(string));
                b_dt_tam.Columns.Add("gio_phat", typeof(string));
                b_dt_tam.Columns.Add("dtac", typeof(string));
                b_dt_tam.Columns.Add("cod", typeof(string));
                b_dt_tam.Columns.Add("nguoi_nhan", typeof(string));
                b_dt_tam.Columns.Add("ttdn", typeof(string));
                b_dt_tam.Columns.Add("phong", typeof(string));
                b_dt_tam.Columns.Add("dt_gui", typeof(string));
                b_dt_tam.Columns.Add("dchi_kh", typeof(string));
                b_dt_tam.Columns.Add("nvgn", typeof(string));
                b_dt_tam.Columns.Add("so_kien", typeof(int));
                b_dt_tam.Columns.Add("mo_ta", typeof(string));
            }
            // With b_so_cot 2 the extra 18 columns are never added; instead six "_1" columns at
            // 6–11 hold the right-hand record.
            if (b_so_cot == 2)
            {
                b_dt_tam.Columns.Add("stt_1", typeof(string));
                b_dt_tam.Columns.Add("so_hieu_1", typeof(string));
                b_dt_tam.Columns.Add("ma_kh_1", typeof(string));
                b_dt_tam.Columns.Add("kluong_1", typeof(string));
                b_dt_tam.Columns.Add("tinh_1", typeof(string));
                b_dt_tam.Columns.Add("ghi_chu_1", typeof(string));
            }
			if (b_so_cot == 2)
			{
				// Row i pairs source record i on the left with record i + b_so_dong on the right.
				// Source column 0 is skipped, columns 1–5 are copied, and stt is renumbered.
				// Example: 7 records gives b_nua 3.5 and b_so_dong 3, so rows pair 0/3, 1/4, 2/5.
				double b_nua = (double)dataTable.Rows.Count / 2.0;
				int b_so_dong = (int)Math.Floor(b_nua);
				for (int i = 0; i < b_so_dong; i++)
				{
					DataRow dataRow = b_dt_tam.NewRow();
					dataRow[0] = i + 1;
					dataRow[1] = dataTable.Rows[i][1].ToString();
					dataRow[2] = dataTable.Rows[i][2].ToString();
					dataRow[3] = dataTable.Rows[i][3].ToString();
					dataRow[4] = dataTable.Rows[i][4].ToString();
					dataRow[5] = dataTable.Rows[i][5].ToString();
					dataRow[6] = i + b_so_dong + 1;
					dataRow[7] = dataTable.Rows[i + b_so_dong][1].ToString();
					dataRow[8] = dataTable.Rows[i + b_so_dong][2].ToString();
					dataRow[9] = dataTable.Rows[i + b_so_dong][3].ToString();
					dataRow[10] = dataTable.Rows[i + b_so_dong][4].ToString();
					dataRow[11] = dataTable.Rows[i + b_so_dong][5].ToString();
					b_dt_tam.Rows.Add(dataRow);
					b_dt_tam.AcceptChanges();
				}
				// With an odd count the last record is left over. Example: for 7 records,
				// Ceiling(3.5) = 4 > 3, so a final row carries record 6 on the right with number
				// 7, and its left half stays empty.
				if ((double)b_so_dong < Math.Ceiling(b_nua))
				{
					DataRow b_dong_cuoi = b_dt_tam.NewRow();
					b_dong_cuoi[6] = dataTable.Rows.Count;
					b_dong_cuoi[7] = dataTable.Rows[dataTable.Rows.Count - 1][1].ToString();
					b_dong_cuoi[8] = dataTable.Rows[dataTable.Rows.Count - 1][2].ToString();
					b_dong_cuoi[9] = dataTable.Rows[dataTable.Rows.Count - 1][3].ToString();
					b_dong_cuoi[10] = dataTable.Rows[dataTable.Rows.Count - 1][4].ToString();
					b_dong_cuoi[11] = dataTable.Rows[dataTable.Rows.Count - 1][5].ToString();
					b_dt_tam.Rows.Add(b_dong_cuoi);
					b_dt_tam.AcceptChanges();
				}
			}
			else
			{
				// One record per printed row: stt is renumbered from 1, and columns 1–5 are copied
				// as text.
				int rows = dataTable.Rows.Count;
				for (int i = 0; i < rows; i++)
				{
					DataRow b_dong = b_dt_tam.NewRow();
					b_dong[0] = i + 1;
					b_dong[1] = dataTable.Rows[i][1].ToString();
					b_dong[2] = dataTable.Rows[i][2].ToString();
					b_dong[3] = dataTable.Rows[i][3].ToString();
					b_dong[4] = dataTable.Rows[i][4].ToString();
					b_dong[5] = dataTable.Rows[i][5].ToString();
					// Units not in this list get only the six base fields.
					if (se_nsd.ma_dvi == "200" | se_nsd.ma_dvi == "210" | se_nsd.ma_dvi == "230" | se_nsd.ma_dvi == "141" | se_nsd.ma_dvi == "148" | se_nsd.ma_dvi == "250" | se_nsd.ma_dvi == "251" | se_nsd.ma_dvi == "490"
						| se_nsd.ma_dvi == "610" | se_nsd.ma_dvi == "630" | se_nsd.ma_dvi == "631" | se_nsd.ma_dvi == "101" | se_nsd.ma_dvi == "102" | se_nsd.ma_dvi == "590" | se_nsd.ma_dvi == "640" | se_nsd.ma_dvi == "530" | se_nsd.ma_dvi == "160" | se_nsd.ma_dvi == "260" | se_nsd.ma_dvi == "261"
						| se_nsd.ma_dvi == "262" | se_nsd.ma_dvi == "540")
					{
						// Source columns 6–20 map straight across. Target columns 21–23 take
						// source columns 22–24, so source column 21 is skipped. If the source has
						// fewer columns, the catch leaves the remaining targets empty.
						b_dong[6] = dataTable.Rows[i][6].ToString();
						b_dong[7] = dataTable.Rows[i][7].ToString();
						b_dong[8] = dataTable.Rows[i][8].ToString();
						b_dong[9] = dataTable.Rows[i][9].ToString();
						b_dong[10] = dataTable.Rows[i][10].ToString();
						b_dong[11] = dataTable.Rows[i][11].ToString();
						b_dong[12] = dataTable.Rows[i][12].ToString();
						b_dong[13] = dataTable.Rows[i][13].ToString();
						b_dong[14] = dataTable.Rows[i][14].ToString();
						b_dong[15] = dataTable.Rows[i][15].ToString();
						b_dong[16] = dataTable.Rows[i][16].ToString();
						b_dong[17] = dataTable.Rows[i][17].ToString();
						b_dong[18] = dataTable.Rows[i][18].ToString();
						b_dong[19] = dataTable.Rows[i][19].ToString();
						b_dong[20] = dataTable.Rows[i][20].ToString();
						try
						{
							b_dong[21] = dataTable.Rows[i][22].ToString();
							b_dong[22] = dataTable.Rows[i][23].ToString();
							b_dong[23] = dataTable.Rows[i][24].ToString();
						}
						catch
						{
						}
					}
					b_dt_tam.Rows.Add(b_dong);
					b_dt_tam.AcceptChanges();
				}
			}
			// Unit 560 prints the raw query table instead of the reshaped one: column 0 is
			// overwritten with 1-based numbers and a copy becomes the listing table.
			if (se_nsd.ma_dvi == "560")
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					dataTable.Rows[i][0] = (i + 1).ToString();
				}
				b_dt_bk = dataTable.Copy();
			}
			else
			{
				b_dt_bk = b_dt_tam.Copy();
			}
			// The listing table goes out as "BK" and the header table below as "CH".
			b_dt_bk.TableName = "BK";
			dataSet.Tables.Add(b_dt_bk);
			// The name lookup uses ma_dtac.Text, which may have just been filled from the query's
			// second table; only its first cell is used, or "" when no row comes back.
			DataTable b_dt_ten = dbsql.Fdt_LKE(ma_dtac.Text, "CPN_MA_KH_TEN");
			// The header has one row. Columns 0–4 always exist; units 200/210 add columns 5–6;
			// units in the list below with b_so_cot 1 add columns 5–9; barcode is always last. The
			// two unit groups do not overlap, so index 5 never collides.
			DataTable b_dt_ch = new DataTable();
			b_dt_ch.TableName = "CH";
			b_dt_ch.Columns.Add("tinh", typeof(string));
			b_dt_ch.Columns.Add("tong", typeof(string));
			b_dt_ch.Columns.Add("ngay_ht", typeof(string));
			b_dt_ch.Columns.Add("ten_dvi", typeof(string));
			b_dt_ch.Columns.Add("ten_bc", typeof(string));
			if (se_nsd.ma_dvi == "200" || se_nsd.ma_dvi == "210")
			{
				b_dt_ch.Columns.Add("nv_phat", typeof(string));
				b_dt_ch.Columns.Add("dtac", typeof(string));
			}
			// This unit list must match the one that later fills indexes 5–8, because those writes
			// go by position.
			if ((se_nsd.ma_dvi == "560" | se_nsd.ma_dvi == "141" | se_nsd.ma_dvi == "148" | se_nsd.ma_dvi == "142" | se_nsd.ma_dvi == "230" | se_nsd.ma_dvi == "250" | se_nsd.ma_dvi == "251" | se_nsd.ma_dvi == "610" 
				| se_nsd.ma_dvi == "630" | se_nsd.ma_dvi == "631" | se_nsd.ma_dvi == "101" | se_nsd.ma_dvi == "102" | se_nsd.ma_dvi == "590" | se_nsd.ma_dvi == "640" | se_nsd.ma_dvi == "530" | se_nsd.ma_dvi == "160" | se_nsd.ma_dvi == "260" | se_nsd.ma_dvi == "261"
				| se_nsd.ma_dvi == "262") & b_so_cot == 1)
			{
				b_dt_ch.Columns.Add("so_bke", typeof(string));
				b_dt_ch.Columns.Add("tong_kl", typeof(string));
				b_dt_ch.Columns.Add("tong_sl", typeof(string));
				b_dt_ch.Columns.Add("dtac", typeof(string));
				b_dt_ch.Columns.Add("cod", typeof(string));
			}
			b_dt_ch.Columns.Add("barcode", typeof(string));
			b_dt_ch.Rows.Add(Array.Empty<object>());
			b_dt_ch.Rows[0][0] = b_dt_ten.Rows.Count > 0 ? b_dt_ten.Rows[0][0].ToString() : "";
			// tong is the number of source records, not printed rows; with two per row, 7 records
			// still report 7.
			b_dt_ch.Rows[0][1] = dataTable.Rows.Count;
			b_dt_ch.Rows[0][2] = ngay_d.Text;
			b_dt_ch.Rows[0][3] = se_nsd.ten_dvi;
			b_dt_ch.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
			// For units 200/210, index 5 holds the ma_nv text after a prefix, or "". Index 6 holds
			// the "ten" field looked up with "K" + ma_dtac, or "" when the lookup fails or returns
			// no rows.
			if (se_nsd.ma_dvi == "200" || se_nsd.ma_dvi == "210")
			{
				if (ma_nv.Text != "")
				{
					b_dt_ch.Rows[0][5] = "Nhân viên phát: " + ma_nv.Text;
				}
				else
				{
					b_dt_ch.Rows[0][5] = "";
				}
				try
				{
					object[] b_tso_cn = new object[]
					{
						"K" + ma_dtac.Text
					};
					DataTable b_dt_cn = new DataTable();
					b_dt_cn = dbsql.Fdt_LKE(b_tso_cn, "CPN_MA_CN_CT");
					b_dt_ch.Rows[0][6] = b_dt_cn.Rows[0]["ten"].ToString();
				}
				catch
				{
					b_dt_ch.Rows[0][6] = "";
				}
			}
			if ((se_nsd.ma_dvi == "560" | se_nsd.ma_dvi == "141" | se_nsd.ma_dvi == "142" | se_nsd.ma_dvi == "148" | se_nsd.ma_dvi == "230" | se_nsd.ma_dvi == "251" | se_nsd.ma_dvi == "250" | se_nsd.ma_dvi == "610" | se_nsd.ma_dvi == "631" 
				| se_nsd.ma_dvi == "630" | se_nsd.ma_dvi == "101" | se_nsd.ma_dvi == "102" | se_nsd.ma_dvi == "590" | se_nsd.ma_dvi == "640" | se_nsd.ma_dvi == "530" | se_nsd.ma_dvi == "160" | se_nsd.ma_dvi == "260" | se_nsd.ma_dvi == "261" | se_nsd.ma_dvi == "262")
				& b_so_cot == 1)
			{
				// For units 141/142/148/250/251 index 5 carries the raw so_bke text. The other
				// units get characters 4–7 of each converted date followed by b_ma_dtac.
				if (se_nsd.ma_dvi == "141" | se_nsd.ma_dvi == "142" | se_nsd.ma_dvi == "148" | se_nsd.ma_dvi == "251" | se_nsd.ma_dvi == "250")
				{
					b_dt_ch.Rows[0][5] = so_bke.Text;
				}
				else
				{
					b_dt_ch.Rows[0][5] = chuyen.CNG_CSO(ngay_d.Text).Substring(4, 4) + chuyen.CNG_CSO(ngay_c.Text).Substring(4, 4) + b_ma_dtac;
				}
				// Index 6 is the kluong total, index 7 the record count, and index 8 the partner
				// name, which is left unset if the "K"-prefixed lookup fails.
				b_dt_ch.Rows[0][6] = bang.Fn_TIM_TONG(dataTable, "kluong");
				b_dt_ch.Rows[0][7] = dataTable.Rows.Count;
				object[] b_tso_cn = new object[]
				{
					"K" + ma_dtac.Text
				};
				DataTable b_dt_cn = new DataTable();
				try
				{
					b_dt_cn = dbsql.Fdt_LKE(b_tso_cn, "CPN_MA_CN_CT");
					b_dt_ch.Rows[0][8] = b_dt_cn.Rows[0]["ten"].ToString();
				}
				catch
				{
				}
			}
			// The barcode always uses the ngay_d/ngay_c boxes and b_ma_dtac wrapped in asterisks,
			// even when the query was driven by so_bke.
			b_dt_ch.Rows[0]["barcode"] = "*" + chuyen.CNG_CSO(ngay_d.Text).Substring(4, 4) + chuyen.CNG_CSO(ngay_c.Text).Substring(4, 4) + b_ma_dtac + "*";
			try
			{
				// The cod total is formatted through chuyen.CH_CSO. When the source or header
				// table has no cod column, the exception is swallowed and the cell stays unset.
				b_dt_ch.Rows[0]["cod"] = chuyen.CH_CSO(bang.Fn_TIM_TONG(dataTable, "cod").ToString(), 1);
			}
			catch
			{
			}
			dataSet.Tables.Add(b_dt_ch);
			// The report name starts as "bd3_dtac" and is replaced by the PBP_KIEU_BC lookup for
			// "BD3_DTAC" when that returns a row. A non-empty dr_mau value is then appended, e.g.
			// "X" and "2" give "X_2". Unit 210 overrides both with a fixed name.
			string b_ten_bc = "bd3_dtac";
			try
			{
				DataTable b_dt_kieu = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
				b_ten_bc = b_dt_kieu.Rows[0]["ten_bc"].ToString();
			}
			catch
			{
			}
			try
			{
				string b_mau = dr_mau.Value.ToString();
				if (b_mau != "")
				{
					b_ten_bc = b_ten_bc + "_" + b_mau;
				}
			}
			catch
			{
			}
			if (se_nsd.ma_dvi == "210")
			{
				b_ten_bc = "BD3_DTAC_210_1";
			}
			string b_duong_dan = "";
			// Excel output takes page height and width from the session's ten_db and ten_dbo,
			// which stay 0 when they do not parse. The ".xml" template goes into "output/". Both
			// success and failure return here, so the viewer never opens for "E".
			if (b_kieu_in == "E")
			{
				try
				{
					float pageheight = 0f;
					float pagewitdh = 0f;
					try
					{
						pageheight = float.Parse(se_nsd.ten_db);
						pagewitdh = float.Parse(se_nsd.ten_dbo);
					}
					catch
					{
					}
					c_excelmau.InputExcel(dataSet, b_ten_bc + ".xml", "output/", ref b_duong_dan, se_nsd.ten_sv, pageheight, pagewitdh, 0f, 0f);
					return;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					return;
				}
			}
			// Every kind other than "E" opens the viewer with the ".rpt" variant of the same name.
			BC_KT bC_KT = new BC_KT(dataSet, b_ten_bc + ".rpt", "");
			bC_KT.Show();
		}

		/// <summary>
		/// Lists records with notes for a date range, always laid out two per printed row.
		/// </summary>
		private void bd3_ghichu(string b_kieu)
		{
			DataSet dataSet = new DataSet();
			DataSet b_ds_lke = new DataSet();
			DataTable dataTable = new DataTable();
			DataTable b_dt_excel = new DataTable();
			DataTable b_dt_in = new DataTable();
			int b_tui_so = 0;
			try
			{
				b_tui_so = int.Parse(tui_so.Text);
			}
			catch
			{
			}
			string b_ma_tinh = transporter.Classes.TRAN_KT.ma_tinh_bchinh(ma_kh.Text);
			// Only the two dates, converted with chuyen.CNG_SO, are passed to CPN_GHI_CHU_CT.
			object[] b_tso = new object[]
			{
				chuyen.CNG_SO(ngay_d.Text),
				chuyen.CNG_SO(ngay_c.Text)
			};
			try
			{
				b_ds_lke = dbsql.Fds_LKE(b_tso, "CPN_GHI_CHU_CT");
				dataTable = b_ds_lke.Tables[0];
				if (dataTable.Rows.Count == 0)
				{
					MessageBox.Show("Không có số liệu");
					return;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Lỗi: " + ex.Message);
				return;
			}
			DataTable b_dt_tam = new DataTable();
			b_dt_tam.Columns.Add("stt", typeof(string));
			b_dt_tam.Columns.Add("ngay_ht", typeof(string));
			b_dt_tam.Columns.Add("so_hieu", typeof(string));
			b_dt_tam.Columns.Add("kluong", typeof(string));
			b_dt_tam.Columns.Add("dthu", typeof(string));
			b_dt_tam.Columns.Add("ghi_chu", typeof(string));
			b_dt_tam.Columns.Add("stt_1", typeof(string));
			b_dt_tam.Columns.Add("ngay_ht_1", typeof(string));
			b_dt_tam.Columns.Add("so_hieu_1", typeof(string));
			b_dt_tam.Columns.Add("kluong_1", typeof(string));
			b_dt_tam.Columns.Add("dthu_1", typeof(string));
			b_dt_tam.Columns.Add("ghi_chu_1", typeof(string));
			// Same pairing as the partner listing, but source columns 0–4 are copied. Example: 5
			// records gives b_so_dong 2, so rows pair 0/2 and 1/3, and an extra row holds record 4
			// on the right as number 5.
			double b_nua = (double)dataTable.Rows.Count / 2.0;
			int b_so_dong = (int)Math.Floor(b_nua);
			for (int i = 0; i < b_so_dong; i++)
			{
				DataRow dataRow = b_dt_tam.NewRow();
				dataRow[0] = i + 1;
				dataRow[1] = dataTable.Rows[i][0].ToString();
				dataRow[2] = dataTable.Rows[i][1].ToString();
				dataRow[3] = dataTable.Rows[i][2].ToString();
				dataRow[4] = dataTable.Rows[i][3].ToString();
				dataRow[5] = dataTable.Rows[i][4].ToString();
				dataRow[6] = i + b_so_dong + 1;
				dataRow[7] = dataTable.Rows[i + b_so_dong][0].ToString();
				dataRow[8] = dataTable.Rows[i + b_so_dong][1].ToString();
				dataRow[9] = dataTable.Rows[i + b_so_dong][2].ToString();
				dataRow[10] = dataTable.Rows[i + b_so_dong][3].ToString();
				dataRow[11] = dataTable.Rows[i + b_so_dong][4].ToString();
				b_dt_tam.Rows.Add(dataRow);
				b_dt_tam.AcceptChanges();
			}
			if ((double)b_so_dong < Math.Ceiling(b_nua))
			{
				DataRow b_dong_cuoi = b_dt_tam.NewRow();
				b_dong_cuoi[6] = dataTable.Rows.Count;
				b_dong_cuoi[7] = dataTable.Rows[dataTable.Rows.Count - 1][0].ToString();
				b_dong_cuoi[8] = dataTable.Rows[dataTable.Rows.Count - 1][1].ToString();
				b_dong_cuoi[9] = dataTable.Rows[dataTable.Rows.Count - 1][2].ToString();
				b_dong_cuoi[10] = dataTable.Rows[dataTable.Rows.Count - 1][3].ToString();
				b_dong_cuoi[11] = dataTable.Rows[dataTable.Rows.Count - 1][4].ToString();
				b_dt_tam.Rows.Add(b_dong_cuoi);
				b_dt_tam.AcceptChanges();
			}
			b_dt_in = b_dt_tam.Copy();
			// Excel gets the raw query rows with an appended STT column numbered from 1 rather
			// than the paired table; only this copy is renamed "BK", and the viewer gets the
			// paired table.
			if (b_kieu == "E")
			{
				b_dt_excel = dataTable.Copy();
				b_dt_excel.TableName = "BK";
				b_dt_excel.Columns.Add("STT");
				for (int i = 0; i < b_dt_excel.Rows.Count; i++)
				{
					b_dt_excel.Rows[i]["STT"] = i + 1;
				}
				dataSet.Tables.Add(b_dt_excel);
			}
			else
			{
				dataSet.Tables.Add(b_dt_in);
			}
			DataTable b_dt_ch = new DataTable();
			b_dt_ch.TableName = "CH";
			b_dt_ch.Columns.Add("tinh", typeof(string));
			b_dt_ch.Columns.Add("tong", typeof(string));
			b_dt_ch.Columns.Add("ngay_ht", typeof(string));
			b_dt_ch.Columns.Add("ten_dvi", typeof(string));
			b_dt_ch.Columns.Add("ten_bc", typeof(string));
			b_dt_ch.Rows.Add(Array.Empty<object>());
			b_dt_ch.Rows[0][0] = "";
			b_dt_ch.Rows[0][1] = dataTable.Rows.Count;
			// The date cell shows both boxes joined by a hyphen, unlike the partner listing, which
			// shows only the start date.
			b_dt_ch.Rows[0][2] = ngay_d.Text + "-" + ngay_c.Text;
			var se_nsd = Cthuvien.se.Fse_KTRA();
			b_dt_ch.Rows[0][3] = se_nsd.ten_dvi;
			b_dt_ch.Rows[0][4] = "BẢN KÊ VẬN ĐƠN CÓ GHI CHÚ";
			dataSet.Tables.Add(b_dt_ch);
			// The report name defaults to "bd3_gchu" and is replaced by the PBP_KIEU_BC lookup for
			// "BD3_GCHU" if it returns a row; no template suffix is added here.
			string b_ten_bc = "bd3_gchu";
			try
			{
				DataTable b_dt_kieu = dbsql.Fdt_LKE("BD3_GCHU", "PBP_KIEU_BC");
				b_ten_bc = b_dt_kieu.Rows[0]["ten_bc"].ToString();
			}
			catch
			{
			}
			string b_duong_dan = "";
			// Same Excel-or-viewer split as the partner listing; "E" always returns after the
			// Excel attempt.
			if (b_kieu == "E")
			{
				try
				{
					float pageheight = 0f;
					float pagewitdh = 0f;
					try
					{
						pageheight = float.Parse(se_nsd.ten_db);
						pagewitdh = float.Parse(se_nsd.ten_dbo);
					}
					catch
					{
					}
					c_excelmau.InputExcel(dataSet, b_ten_bc + ".xml", "output/", ref b_duong_dan, se_nsd.ten_sv, pageheight, pagewitdh, 0f, 0f);
					return;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					return;
				}
			}
			BC_KT bC_KT = new BC_KT(dataSet, b_ten_bc + ".rpt", "");
			bC_KT.Show();
		}

		/// <summary>
		/// Prints one customer's records from CPN_KH_BP_NGAY, two per printed row, always to the
		/// viewer with BD3_KH.rpt.
		/// </summary>
		private void bd3_kh(string b_kieu_in)
		{
			DataSet dataSet = new DataSet();
			DataSet b_ds_lke = new DataSet();
			DataTable dataTable = new DataTable();
			DataTable b_dt_bk = new DataTable();
			object[] b_tso = new object[]
			{
				ma_kh.Text,
				chuyen.CNG_SO(ngay_d.Text),
				chuyen.CNG_SO(ngay_d.Text)
			};
			try
			{
				b_ds_lke = dbsql.Fds_LKE(b_tso, "CPN_KH_BP_NGAY");
				dataTable = b_ds_lke.Tables[0];
				if (dataTable.Rows.Count == 0)
				{
					MessageBox.Show("Không có số liệu");
					return;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Lỗi: " + ex.Message);
				return;
			}
			DataTable b_dt_tam = new DataTable();
			b_dt_tam.Columns.Add("stt", typeof(string));
			b_dt_tam.Columns.Add("so_hieu", typeof(string));
			b_dt_tam.Columns.Add("kluong", typeof(string));
			b_dt_tam.Columns.Add("tinh", typeof(string));
			b_dt_tam.Columns.Add("stt_1", typeof(string));
			b_dt_tam.Columns.Add("so_hieu_1", typeof(string));
			b_dt_tam.Columns.Add("kluong_1", typeof(string));
			b_dt_tam.Columns.Add("tinh_1", typeof(string));
			// Each half carries three source fields, with the number at columns 0 and 4. Example:
			// 3 records pairs 0/1, then a final row shows record 2 on the right as number 3.
			double b_nua = (double)dataTable.Rows.Count / 2.0;
			int b_so_dong = (int)Math.Floor(b_nua);
			for (int i = 0; i < b_so_dong; i++)
			{
				DataRow dataRow = b_dt_tam.NewRow();
				dataRow[0] = i + 1;
				dataRow[1] = dataTable.Rows[i][0].ToString();
				dataRow[2] = dataTable.Rows[i][1].ToString();
				dataRow[3] = dataTable.Rows[i][2].ToString();
				dataRow[4] = i + b_so_dong + 1;
				dataRow[5] = dataTable.Rows[i + b_so_dong][0].ToString();
				dataRow[6] = dataTable.Rows[i + b_so_dong][1].ToString();
				dataRow[7] = dataTable.Rows[i + b_so_dong][2].ToString();
				b_dt_tam.Rows.Add(dataRow);
				b_dt_tam.AcceptChanges();
			}
			if ((double)b_so_dong < Math.Ceiling(b_nua))
			{
				DataRow b_dong_cuoi = b_dt_tam.NewRow();
				b_dong_cuoi[4] = dataTable.Rows.Count;
				b_dong_cuoi[5] = dataTable.Rows[dataTable.Rows.Count - 1][0].ToString();
				b_dong_cuoi[6] = dataTable.Rows[dataTable.Rows.Count - 1][1].ToString();
				b_dong_cuoi[7] = dataTable.Rows[dataTable.Rows.Count - 1][2].ToString();
				b_dt_tam.Rows.Add(b_dong_cuoi);
				b_dt_tam.AcceptChanges();
			}
			b_dt_bk = b_dt_tam.Copy();
			dataSet.Tables.Add(b_dt_bk);
			// This name lookup has no row-count check: when ma_kh returns no row, indexing row 0
			// throws outside any try. The same name fills both tinh and ten_kh.
			DataTable b_dt_ten = dbsql.Fdt_LKE(ma_kh.Text, "CPN_MA_KH_TEN");
			DataTable b_dt_ch = new DataTable();
			b_dt_ch.Columns.Add("tinh", typeof(string));
			b_dt_ch.Columns.Add("tong", typeof(string));
			b_dt_ch.Columns.Add("ngay_ht", typeof(string));
			b_dt_ch.Columns.Add("ten_dvi", typeof(string));
			b_dt_ch.Columns.Add("ten_kh", typeof(string));
			b_dt_ch.Rows.Add(Array.Empty<object>());
			b_dt_ch.Rows[0][0] = b_dt_ten.Rows[0][0].ToString();
			b_dt_ch.Rows[0][1] = dataTable.Rows.Count;
			b_dt_ch.Rows[0][2] = ngay_d.Text;
			var se_nsd = Cthuvien.se.Fse_KTRA();
			b_dt_ch.Rows[0][3] = se_nsd.ten_dvi;
			b_dt_ch.Rows[0][4] = b_dt_ten.Rows[0][0].ToString();
			dataSet.Tables.Add(b_dt_ch);
			BC_KT bC_KT = new BC_KT(dataSet, "BD3_KH.rpt", "");
			bC_KT.Show();
		}

		/// <summary>
		/// Produces a totals report for a date range with "0" as the third parameter. It has no
		/// empty-result check or error handling, so a query failure propagates to the caller.
		/// </summary>
		private void cong_no_th_ttinh()
		{
			DataSet dataSet = new DataSet();
			DataSet b_ds_lke = new DataSet();
			DataTable dataTable = new DataTable();
			DataTable b_dt_ct = new DataTable();
			object[] b_tso = new object[]
			{
				chuyen.CNG_SO(ngay_d.Text),
				chuyen.CNG_SO(ngay_c.Text),
				"0"
			};
			b_ds_lke = dbsql.Fds_LKE(b_tso, "CPN_TINH_DOANH_THU_TH_TAT");
			dataTable = b_ds_lke.Tables[0];
			// The raw query table goes out unchanged as the detail table.
			b_dt_ct = dataTable.Copy();
			dataSet.Tables.Add(b_dt_ct);
			DataTable b_dt_tong = new DataTable();
			b_dt_tong.Columns.Add("ngay_d", typeof(string));
			b_dt_tong.Columns.Add("ngay_c", typeof(string));
			b_dt_tong.Columns.Add("tong_1", typeof(string));
			b_dt_tong.Columns.Add("tong_2", typeof(string));
			b_dt_tong.Columns.Add("tong_3", typeof(string));
			b_dt_tong.Columns.Add("tong_4", typeof(string));
			b_dt_tong.Columns.Add("tong", typeof(string));
			b_dt_tong.Columns.Add("tong_5", typeof(string));
			b_dt_tong.Rows.Add(Array.Empty<object>());
			// Cells are filled by position, so names do not line up. Index 5 (tong_4) takes the
			// so_du total, index 6 (tong) takes tien, and index 7 (tong_5) takes the source's tong
			// column.
			b_dt_tong.Rows[0][0] = ngay_d.Text;
			b_dt_tong.Rows[0][1] = ngay_c.Text;
			b_dt_tong.Rows[0][2] = bang.Fn_TIM_TONG(dataTable, "sluong1");
			b_dt_tong.Rows[0][3] = bang.Fn_TIM_TONG(dataTable, "sluong2");
			b_dt_tong.Rows[0][4] = bang.Fn_TIM_TONG(dataTable, "sluong3");
			b_dt_tong.Rows[0][5] = bang.Fn_TIM_TONG(dataTable, "so_du");
			b_dt_tong.Rows[0][6] = bang.Fn_TIM_TONG(dataTable, "tien");
			b_dt_tong.Rows[0][7] = bang.Fn_TIM_TONG(dataTable, "tong");
			b_dt_tong.AcceptChanges();
			dataSet.Tables.Add(b_dt_tong);
			BC_KT bC_KT = new BC_KT(dataSet, "cong_no_th_ttinh.rpt", "");
			bC_KT.Show();
		}

		/// <summary>
		/// An empty kind shows the data in the form's grid; any other kind is passed on to
		/// tien_do_bao_phat_excel.
		/// </summary>
		private void tien_do_bao_phat(string b_kieu)
		{
			if (b_kieu == "")
			{
				tien_do_bao_phat_xem("");
				return;
			}
			tien_do_bao_phat_excel(b_kieu);
		}
		/// <summary>
		/// Queries delivery progress by date range, customer and the trang_thai value, numbers rows
		/// from 1 in column 0, and binds the result to gr_bp_tinh_ctiet.
		/// </summary>
		private void tien_do_bao_phat_xem(string b_kieu_in)
		{
			DataSet dataSet = new DataSet();
			DataSet b_ds_lke = new DataSet();
			DataTable dataTable = new DataTable();
			DataTable b_dt_ct = new DataTable();
			string b_ma_kh = ma_kh.Text;
			object[] b_tso = new object[]
			{
				chuyen.CNG_SO(ngay_d.Text),
				chuyen.CNG_SO(ngay_c.Text),
				b_ma_kh,
				trang_thai.Value
			};
			dataTable = dbsql.Fdt_LKE(b_tso, "CPN_BC_TINH_TDO_PHAT");
			if (dataTable.Rows.Count > 0)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					dataTable.Rows[i][0] = i + 1;
				}
			}
			// The table goes through bang.P_BO_COT by reference with the listed column names and
			// flag 1 before binding, so the grid shows the table as that call leaves it.
			bang.P_BO_COT(ref dataTable, "stt,ngay_ht,ma_kh,so_hieu,dchi,ma_dtac,nguoi_nhan,ngay_nhan,gio_nhan,chuc_vu,ten,bo_sung,dvu,kluong,cod", 1);
			gr_bp_tinh_ctiet.DataSource = dataTable;
		}
	}
}
