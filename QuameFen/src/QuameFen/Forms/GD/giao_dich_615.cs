/*
 * Handles bill-number entry and receipt printing for the bills shown in gr_lke. Pressing Enter in
 * so_hieu finds the number in the grid or loads it from the server as an amendment through
 * BILL_CT. The row is then selected, or focus goes back to the box, depending on se_nsd.ma_dvi and
 * the row's dthu value. btn_in_Click routes by unit code into bill_a5_ttiep or bill_a5, and
 * bill_a5_ttiep and bill_ghep fetch receipt rows through named server queries, pick a report
 * template name, and then preview it, print it, or write PDFs that are merged and opened. A
 * receipt holds one, two or up to four bills per row, and the column suffixes _1 to _3 mark the
 * extra bills; GetCode128B fills the barcode column.
 */
using Cthuvien;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows.Forms;

namespace QuameFen.Forms.GD
{
	public partial class giao_dich_615 : fnhap
	{
		private void so_hieu_KeyDown(object sender, KeyEventArgs e)
		{
			// se_nsd is read up front because its ma_dvi decides how a found row is treated
			// further down.
			Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
			if (e.KeyCode == Keys.Return)
			{
				// Blank text on Enter only refocuses the box and sets b_so_hieu_enter to "1".
				if (this.so_hieu.Text.Trim() != "")
				{
					this.gr_sua(this.gr_lke);
					base.CT_TREO();
					// These three columns are locked against editing every time a number is
					// entered, after gr_sua and CT_TREO run.
					this.gr_lke.DisplayLayout.Bands[0].Columns["p_phi"].CellActivation = Activation.NoEdit;
					this.gr_lke.DisplayLayout.Bands[0].Columns["tong_cuoc"].CellActivation = Activation.NoEdit;
					this.gr_lke.DisplayLayout.Bands[0].Columns["vat"].CellActivation = Activation.NoEdit;
					// b_so_id_sdbs "0" means no amendment bill is loaded, so a new document is
					// started and ultraDataSource1 is emptied before the lookup. Once BILL_CT has
					// loaded an amendment, later Enters keep the rows already in the grid.
					if (this.b_so_id_sdbs == "0")
					{
						base.ctu_moi();
						this.ultraDataSource1.Rows.Clear();
					}
					this.BILL_CT();
					// The search uses the upper-cased text, so typing "ea1" finds a row holding
					// "EA1".
					int rowIndex = Cthuvien.grid2.Fi_TIM_ROW(this.gr_lke, "so_hieu", this.so_hieu.Text.ToUpper());
					try
					{
						// If dthu is empty or not a number, or the row lookup fails, an exception
						// is thrown and the catch below handles it.
						double revenue = double.Parse(this.gr_lke.Rows[rowIndex].Cells["dthu"].Value.ToString());
						// For these unit codes the row is always selected and the box cleared,
						// whatever dthu holds. For every other code, dthu decides what happens.
						if (se_nsd.ma_dvi == "650" || se_nsd.ma_dvi == "710" || se_nsd.ma_dvi == "720" || se_nsd.ma_dvi == "630" || se_nsd.ma_dvi == "730" || se_nsd.ma_dvi == "740" || se_nsd.ma_dvi == "170" || se_nsd.ma_dvi == "171" || se_nsd.ma_dvi == "172" || se_nsd.ma_dvi == "680" || se_nsd.ma_dvi == "681" || se_nsd.ma_dvi == "682" || se_nsd.ma_dvi == "683" || se_nsd.ma_dvi == "684" || se_nsd.ma_dvi == "685" || se_nsd.ma_dvi == "686" || se_nsd.ma_dvi == "687" || se_nsd.ma_dvi == "688" || se_nsd.ma_dvi == "689" || se_nsd.ma_dvi == "690" || se_nsd.ma_dvi == "691" || se_nsd.ma_dvi == "760" || se_nsd.ma_dvi == "180" || se_nsd.ma_dvi == "181" || se_nsd.ma_dvi == "182" || se_nsd.ma_dvi == "183" || se_nsd.ma_dvi == "184" || se_nsd.ma_dvi == "110" || se_nsd.ma_dvi == "120" || se_nsd.ma_dvi == "150" || se_nsd.ma_dvi == "190" || se_nsd.ma_dvi == "641" || se_nsd.ma_dvi == "280" || se_nsd.ma_dvi == "300" || se_nsd.ma_dvi == "260" || se_nsd.ma_dvi == "310" || se_nsd.ma_dvi == "320" || se_nsd.ma_dvi == "330" || se_nsd.ma_dvi == "350" || se_nsd.ma_dvi == "642" || se_nsd.ma_dvi == "380" || se_nsd.ma_dvi == "390" || se_nsd.ma_dvi == "400" || se_nsd.ma_dvi == "290" || se_nsd.ma_dvi == "420" || se_nsd.ma_dvi == "430" || se_nsd.ma_dvi == "440" || se_nsd.ma_dvi == "460" || se_nsd.ma_dvi == "500" || se_nsd.ma_dvi == "220" || se_nsd.ma_dvi == "340" || se_nsd.ma_dvi == "660" || se_nsd.ma_dvi == "550" || se_nsd.ma_dvi == "510" || se_nsd.ma_dvi == "580" || se_nsd.ma_dvi == "240" || se_nsd.ma_dvi == "590" || se_nsd.ma_dvi == "570" || se_nsd.ma_dvi == "820")
						{
							this.so_hieu.Text = "";
							this.gr_lke.Rows[rowIndex].Cells["so_hieu"].Activate();
							this.gr_lke.PerformAction(UltraGridAction.ToggleRowSel);
						}
						else if (revenue > 0.0)
						{
							// A positive dthu clears the box and keeps focus there without
							// selecting the row. For example, "15000" takes this path, while "0"
							// selects the row in the else branch.
							this.so_hieu.Text = "";
							this.so_hieu.Focus();
							this.b_so_hieu_enter = "1";
						}
						else
						{
							this.gr_lke.Rows[rowIndex].Cells["so_hieu"].Activate();
							this.gr_lke.PerformAction(UltraGridAction.ToggleRowSel);
						}
					}
					catch
					{
						// If the parse failed, the row is still selected when it can be reached.
						// If selecting it throws too, the box is reset for a new number.
						try
						{
							this.gr_lke.Rows[rowIndex].Cells["so_hieu"].Activate();
							this.gr_lke.PerformAction(UltraGridAction.ToggleRowSel);
						}
						catch (Exception)
						{
							this.so_hieu.Text = "";
							this.so_hieu.Focus();
							this.b_so_hieu_enter = "1";
						}
					}
				}
				else
				{
					this.so_hieu.Focus();
					this.b_so_hieu_enter = "1";
				}
			}
			else
			{
				// Any key other than Enter resets the flag to "0".
				this.b_so_hieu_enter = "0";
			}
			// This runs after BILL_CT, so it sees the b_so_id_sdbs value that call may just have
			// set. chk_ngay is shown only when an amendment is loaded and
			// FQL_HOI_Q("CPN","NBO","Q") returns "C". The check runs on every key press, not only
			// on Enter.
			if (this.b_so_id_sdbs != "0")
			{
				if (Cthuvien.lenh.FQL_HOI_Q("CPN", "NBO", "Q") == "C")
				{
					this.chk_ngay.Visible = true;
					return;
				}
				this.chk_ngay.Visible = false;
				return;
			}
			else
			{
				this.chk_ngay.Visible = false;
			}
		}
		/// <summary>
		/// Looks up the typed bill number. If it is already in the grid it is left for the caller to select.
		/// Otherwise, finding it on the server opens it as an amendment bill through
		/// KTRA_BILL_SDBS.
		/// </summary>
		private void BILL_CT()
		{
			string soHieu = this.so_hieu.Text;
			if (soHieu.Trim() != "")
			{
				int rowIndex = Cthuvien.grid2.Fi_TIM_ROW(this.gr_lke, "so_hieu", soHieu.ToUpper());
				// A non-negative index means the bill is already in the grid, so its cell is
				// activated and no server call is made.
				if (rowIndex >= 0)
				{
					this.gr_lke.Rows[rowIndex].Cells["so_hieu"].Activate();
					return;
				}
				object[] p = new object[]
				{
					soHieu
				};
				// Otherwise CPN_SO_HIEU_CTU is queried with the text as typed, not upper-cased.
				DataTable result = Cthuvien.dbsql.Fdt_LKE(p, "CPN_SO_HIEU_CTU");
				if (result.Rows.Count > 0)
				{
					// Only the first returned row is used when the query returns several.
					string so_id = result.Rows[0]["so_id"].ToString();
					string soIdCtu = result.Rows[0]["so_id_ctu"].ToString();
					// b_so_id_sdbs is set before KTRA_BILL_SDBS runs, so the caller's later checks
					// see the amendment as loaded.
					this.b_so_id_sdbs = result.Rows[0]["so_id"].ToString();
					this.btnchon.Visible = true;
					this.KTRA_BILL_SDBS(soIdCtu, so_id);
					return;
				}
				// When no row comes back, b_so_id_sdbs is left unchanged and focus returns to the
				// box.
				MessageBox.Show("loi: Bill khong ton tai :loi");
				this.so_hieu.Focus();
			}
		}
		private void btn_in_Click(object sender, EventArgs e)
		{
			Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
			// Five unit codes get PDF mode "X" and four get a preview through bill_a5_ttiep. Code
			// 130 and every unlisted code go to bill_a5 with "xem".
			if (se_nsd.ma_dvi == "141" || se_nsd.ma_dvi == "181" || se_nsd.ma_dvi == "260" || se_nsd.ma_dvi == "490" || se_nsd.ma_dvi == "615")
			{
				this.bill_a5_ttiep("X");
				return;
			}
			if (se_nsd.ma_dvi == "130")
			{
				this.bill_a5("xem");
				return;
			}
			if (se_nsd.ma_dvi == "948" || se_nsd.ma_dvi == "917" || se_nsd.ma_dvi == "135" || se_nsd.ma_dvi == "205")
			{
				this.bill_a5_ttiep("xem");
				return;
			}
			this.bill_a5("xem");
		}
		/// <summary>
		/// b_kieu "X" writes PDFs, merges them and opens the result; "xem" previews each receipt;
		/// any other value prints. bien, bien2 and bien3 each hold "C" or "K". bien turns on PDF
		/// output, bien2 an A4 merge into a timestamped file, and bien3 an A5 merge. bien3 "C" also
		/// sends the unit into the main per-bill path.
		/// </summary>
		private void bill_a5_ttiep(string b_kieu)
		{
			Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
			DataTable ticket = new DataTable();
			DataTable ticket1 = new DataTable();
			DataTable ticket2 = new DataTable();
			DataTable ticket3 = new DataTable();
			string bien = "K";
			string bien2 = "K";
			string bien3 = "K";
			if (se_nsd.ma_dvi == "141" || se_nsd.ma_dvi == "148" || se_nsd.ma_dvi == "181" || se_nsd.ma_dvi == "180" || se_nsd.ma_dvi == "182" || se_nsd.ma_dvi == "183" || se_nsd.ma_dvi == "184" || se_nsd.ma_dvi == "615")
			{
				bien = "C";
				bien2 = "C";
			}
			if (se_nsd.ma_dvi == "260" || se_nsd.ma_dvi == "490")
			{
				bien = "C";
				bien3 = "C";
			}
			// This overwrites the unit-based values of bien set above. From here bien follows
			// b_kieu alone, except that 948 and 917 force "K"; bien2 and bien3 keep their unit
			// rules.
			if (b_kieu == "X")
			{
				bien = "C";
			}
			else
			{
				bien = "K";
			}
			if (se_nsd.ma_dvi == "948" && this.mau_in.SelectedIndex == 0)
			{
				bien = "K";
				bien3 = "K";
			}
			else if (se_nsd.ma_dvi == "948" && this.mau_in.SelectedIndex != 0)
			{
				bien = "K";
				bien3 = "C";
			}
			if (se_nsd.ma_dvi == "115" && this.mau_in.SelectedIndex == 1)
			{
				bien3 = "K";
			}
			if (se_nsd.ma_dvi == "917")
			{
				bien = "K";
			}
			List<string> pdfFiles = new List<string>();
			string printerName = "";
			// The printer dialog appears only outside PDF mode. Cancelling it leaves printerName
			// empty, and that empty name is still passed on to the report calls.
			if (b_kieu != "X")
			{
				this.printDialog1.Document = this.printDocument1;
				DialogResult dialogResult = this.printDialog1.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					printerName = this.printDocument1.PrinterSettings.PrinterName;
				}
			}
			DataTable selected = Cthuvien.grid2.Fdt_CTRUC_BANG(this.gr_lke);
			Cthuvien.grid2.P_THEM_CHON(ref selected, this.gr_lke);
			string copies = this.so_in.Value.ToString();
			// An empty selection stops here, before any query runs or any file is written.
			if (selected.Rows.Count == 0)
			{
				MessageBox.Show("Chưa chọn bưu phẩm!");
				return;
			}
			// For 300 with template 0 and 500 with template 1, bien3 is set here, after the
			// selection has been read.
			if (se_nsd.ma_dvi == "300" && this.mau_in.SelectedIndex == 0)
			{
				bien3 = "C";
			}
			if (se_nsd.ma_dvi == "500" && this.mau_in.SelectedIndex == 1)
			{
				bien3 = "C";
			}
			// This HHmmss stamp names both the folder for per-bill PDFs and the A4 merged file.
			// For example, 14:30:05 gives "143005" and C:\PDF\bill_ghep143005.pdf.
			string timeStamp = DateTime.Now.ToString("HHmmss");
			// The main path is taken by any unit outside these seven codes, and by any unit with
			// bien3 "C". For example, 300 with template 0 goes here, 300 with another template
			// reaches the 300 branch, and 740 without bien3 falls to the final two-bill branch.
			if ((se_nsd.ma_dvi != "490" && se_nsd.ma_dvi != "740" && se_nsd.ma_dvi != "741" && se_nsd.ma_dvi != "300" && se_nsd.ma_dvi != "780" && se_nsd.ma_dvi != "948" && se_nsd.ma_dvi != "205") || bien3 == "C")
			{
				// For 615 in PDF mode, all selected bills are fetched in a single query instead of
				// one query per bill.
				if (se_nsd.ma_dvi == "615" && b_kieu == "X")
				{
					DataTable billList = selected.Copy();
					Cthuvien.bang.P_BO_COT(ref billList, new string[]
					{
						"so_id"
					}, 1);
					billList.TableName = "bp";
					// The selection is named "bp" before it is turned into XML and sent as the
					// only parameter.
					string billXml = Cthuvien.bang.bang_xml(billList);
					object[] p = new object[]
					{
						billXml
					};
					string tbl = "CPN_PHIEU_THU_DS";
					DataTable tickets = Cthuvien.dbsql.Fdt_LKE(p, tbl);
					tickets.TableName = "TSO";
					string reportName = "phieu_thu";
					try
					{
						// The template name comes from PBP_KIEU_BC. If the lookup throws, for
						// example because it returns no row, the name stays "phieu_thu".
						DataTable reportType = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
						reportName = reportType.Rows[0]["ten_bc"].ToString();
					}
					catch
					{
					}
					// A suffix is added only when mau_in is visible and its index is not 0. For
					// example, index 2 turns "phieu_thu" into "phieu_thu_2".
					if (this.mau_in.Visible)
					{
						string template = this.mau_in.SelectedIndex.ToString();
						if (template != "0")
						{
							reportName = reportName + "_" + template;
						}
					}
					// One ReportDocument is passed by ref to every BC_KT_PDF call in the loop.
					ReportDocument reportDocument = new ReportDocument();
					for (int m = 0; m < tickets.Rows.Count; m++)
					{
						this.progressBar1.Visible = true;
						this.progressBar1.Maximum = tickets.Rows.Count;
						this.progressBar1.Step = 1;
						// Value runs from 0 to Count-1. After the loop the bar is hidden and
						// reset.
						this.progressBar1.Value = m;
						string soHieu = tickets.Rows[m]["so_hieu"].ToString();
						// Inside this branch ma_dvi is always "615", so every row gets a barcode
						// and the _ghep paths below are not taken.
						if (se_nsd.ma_dvi == "948" || se_nsd.ma_dvi == "115" || se_nsd.ma_dvi == "615" || se_nsd.ma_dvi == "205")
						{
							string code128B = this.GetCode128B(soHieu);
							tickets.Rows[m]["barcode"] = code128B;
						}
						// Clone copies the schema only, so each bill gets its own one-row TSO
						// table.
						ticket = tickets.Clone();
						DataRow dataRow = tickets.Rows[m];
						ticket.Rows.Add(dataRow.ItemArray);
						ticket.TableName = "TSO";
						DataSet reportData = new DataSet();
						reportData.Tables.Add(ticket.Copy());
						if (se_nsd.ma_dvi == "200" || se_nsd.ma_dvi == "330" || se_nsd.ma_dvi == "743" || se_nsd.ma_dvi == "740" || se_nsd.ma_dvi == "930")
						{
							pdfFiles.Add("C:\\PDF\\" + reportName + "_ghep_" + soHieu + ".pdf");
						}
						else
						{
							// For example, stamp 143005, report phieu_thu and so_hieu EA1 give
							// C:\PDF\143005\phieu_thu_EA1.pdf. The same list is merged at the end.
							pdfFiles.Add(string.Concat(new string[]
							{
								"C:\\PDF\\",
								timeStamp,
								"\\",
								reportName,
								"_",
								soHieu,
								".pdf"
							}));
						}
						if (se_nsd.ma_dvi == "330" || se_nsd.ma_dvi == "200" || se_nsd.ma_dvi == "743" || se_nsd.ma_dvi == "740" || se_nsd.ma_dvi == "930")
						{
							new BC_KT_PDF(reportData, reportName + "_ghep.rpt", "1000", printerName, soHieu);
						}
						else
						{
							new BC_KT_PDF(reportData, reportName + ".rpt", "1000", printerName, soHieu, ref reportDocument, timeStamp);
						}
					}
					this.progressBar1.Visible = false;
					this.progressBar1.Value = 0;
				}
				else
				{
					int index = 0;
					while (index < selected.Rows.Count)
					{
						// Each bill has its own try block. A query error, or an empty result when
						// Rows[0] is read, skips only that bill and shows no message.
						try
						{
							string soId = selected.Rows[index]["so_id"].ToString();
							string soHieu = selected.Rows[index]["so_hieu"].ToString();
							object[] p = new object[]
							{
								soId
							};
							string tbl = "CPN_PHIEU_THU";
							ticket = Cthuvien.dbsql.Fdt_LKE(p, tbl);
							ticket.TableName = "TSO";
							if (se_nsd.ma_dvi == "682")
							{
								// Unit 682 rewrites tien_chu through Fs_SO_CHU, using "VND" and
								// "đồng".
								ticket.Rows[0]["tien_chu"] = Cthuvien.chuyen.Fs_SO_CHU("VND", ticket.Rows[0]["tien_chu"].ToString(), "đồng");
							}
							if (se_nsd.ma_dvi == "948" || se_nsd.ma_dvi == "115" || se_nsd.ma_dvi == "615" || se_nsd.ma_dvi == "205")
							{
								string code128B = this.GetCode128B(soHieu);
								ticket.Rows[0]["barcode"] = code128B;
							}
							DataSet reportData = new DataSet();
							// For 540 with template 1, a CPN_INVOICE table is added ahead of the
							// receipt when it returns rows. Any failure is ignored, so the receipt
							// still goes out.
							if (se_nsd.ma_dvi == "540" && this.mau_in.SelectedIndex == 1)
							{
								try
								{
									object[] invoiceArgs = new object[]
									{
										soId
									};
									DataTable invoice = Cthuvien.dbsql.Fdt_LKE(invoiceArgs, "CPN_INVOICE");
									if (invoice.Rows.Count > 0)
									{
										reportData.Tables.Add(invoice.Copy());
									}
								}
								catch
								{
								}
							}
							if (se_nsd.ma_dvi == "450")
							{
								object[] packageArgs = new object[]
								{
									soId
								};
								string packageTbl = "CPN_SK_XEM";
								DataTable packages = Cthuvien.dbsql.Fdt_LKE(packageArgs, packageTbl);
								reportData.Tables.Add(packages.Copy());
							}
							// The receipt is added last, so for 540 and 450 it is not Tables[0].
							// In the 210 branch no extra table is added, so Tables[0] is the
							// receipt.
							reportData.Tables.Add(ticket.Copy());
							string reportName = "phieu_thu";
							try
							{
								DataTable reportType = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
								reportName = reportType.Rows[0]["ten_bc"].ToString();
							}
							catch
							{
							}
							// For these branches, the template choice adds the suffix _<index>. If
							// CPN_LOAI_TIEU_DE returns more than one row, the suffix is added there
							// only when it was not added here.
							string reportNameBase = reportName;
							if (se_nsd.ma_dvi == "101" || se_nsd.ma_dvi == "210" || se_nsd.ma_dvi == "540" || se_nsd.ma_dvi == "682" || se_nsd.ma_dvi == "500" || se_nsd.ma_dvi == "181" || se_nsd.ma_dvi == "182" || se_nsd.ma_dvi == "180" || se_nsd.ma_dvi == "183" || se_nsd.ma_dvi == "184" || se_nsd.ma_dvi == "141" || se_nsd.ma_dvi == "142" || se_nsd.ma_dvi == "480" || se_nsd.ma_dvi == "820" || se_nsd.ma_dvi == "150" || se_nsd.ma_dvi == "560" || se_nsd.ma_dvi == "780")
							{
								string template = this.mau_in.SelectedIndex.ToString();
								if (template != "0")
								{
									reportName = reportName + "_" + template;
								}
							}
							object[] titleArgs = new object[]
							{
								"phieu_thu"
							};
							DataTable titles = new DataTable();
							titles = Cthuvien.dbsql.Fdt_LKE(titleArgs, "CPN_LOAI_TIEU_DE");
							if (titles.Rows.Count > 1 && reportName == reportNameBase)
							{
								string template2 = this.mau_in.SelectedIndex.ToString();
								if (template2 != "0")
								{
									reportName = reportName + "_" + template2;
								}
							}
							// This runs after all the suffix logic and replaces the name with a
							// fixed one for units 250 to 255.
							if (se_nsd.ma_dvi == "250" || se_nsd.ma_dvi == "251" || se_nsd.ma_dvi == "252" || se_nsd.ma_dvi == "253" || se_nsd.ma_dvi == "254" || se_nsd.ma_dvi == "255")
							{
								reportName = "phieu_thu_250_1";
							}
							// The output is chosen here: "xem" previews each bill, 210 prints with
							// a package count, PDF mode with bien "C" writes a file, and
							// everything else prints so_in copies.
							if (b_kieu == "xem")
							{
								BC_KT preview = new BC_KT(reportData, reportName + ".rpt", "");
								preview.Show();
							}
							else if (se_nsd.ma_dvi == "210")
							{
								try
								{
									object[] packageArgs = new object[]
									{
										soId
									};
									DataTable packages = Cthuvien.dbsql.Fdt_LKE(packageArgs, "CPN_SK_XEM");
									if (packages.Rows.Count > 0)
									{
										// so_kien is added to the receipt table holding the
										// package count, because the 210 template prints it.
										reportData.Tables[0].Columns.Add("so_kien");
										reportData.Tables[0].Rows[0]["so_kien"] = packages.Rows.Count;
									}
									else if (reportName == "PHIEU_THU_210_1")
									{
										reportData.Tables[0].Columns.Add("so_kien");
										reportData.Tables[0].Rows[0]["so_kien"] = "";
									}
									new BC_KT_printname(reportData, reportName + ".rpt", copies, printerName);
								}
								catch
								{
								}
							}
							else if (bien == "C" && b_kieu == "X")
							{
								// In this path the per-bill PDF has no timestamp folder, for
								// example C:\PDF\phieu_thu_EA1.pdf.
								pdfFiles.Add("C:\\PDF\\" + reportName + "_" + soHieu + ".pdf");
								new BC_KT_PDF(reportData, reportName + ".rpt", "1000", printerName, soHieu);
							}
							else
							{
								new BC_KT_printname(reportData, reportName + ".rpt", copies, printerName);
							}
						}
						catch (Exception)
						{
						}
						index++;
					}
				}
			}
			else if (se_nsd.ma_dvi == "300")
			{
				// Up to four bills are combined into one report row.
				int i = 0;
				while (i < selected.Rows.Count)
				{
					try
					{
						string soId = selected.Rows[i]["so_id"].ToString();
						object[] p = new object[]
						{
							soId
						};
						ticket = Cthuvien.dbsql.Fdt_LKE(p, "CPN_PHIEU_THU_300");
						// Each extra bill's columns get the suffix _1, _2 or _3 by position before
						// P_THEM_COL appends them to ticket.
						if (i + 1 < selected.Rows.Count)
						{
							string soId1 = selected.Rows[i + 1]["so_id"].ToString();
							object[] p1 = new object[]
							{
								soId1
							};
							ticket1 = Cthuvien.dbsql.Fdt_LKE(p1, "CPN_PHIEU_THU_300");
							for (int j = 0; j < ticket1.Columns.Count; j++)
							{
								Cthuvien.bang.P_DOI_TENCOL(ref ticket1, ticket1.Columns[j].ColumnName.ToString(), ticket1.Columns[j].ColumnName.ToString() + "_1");
							}
							Cthuvien.bang.P_THEM_COL(ref ticket, ticket1, 0);
						}
						if (i + 2 < selected.Rows.Count)
						{
							string soId2 = selected.Rows[i + 2]["so_id"].ToString();
							object[] p2 = new object[]
							{
								soId2
							};
							ticket2 = Cthuvien.dbsql.Fdt_LKE(p2, "CPN_PHIEU_THU_300");
							for (int k = 0; k < ticket2.Columns.Count; k++)
							{
								Cthuvien.bang.P_DOI_TENCOL(ref ticket2, ticket2.Columns[k].ColumnName.ToString(), ticket2.Columns[k].ColumnName.ToString() + "_2");
							}
							Cthuvien.bang.P_THEM_COL(ref ticket, ticket2, 0);
						}
						if (i + 3 < selected.Rows.Count)
						{
							string soId3 = selected.Rows[i + 3]["so_id"].ToString();
							object[] p3 = new object[]
							{
								soId3
							};
							ticket3 = Cthuvien.dbsql.Fdt_LKE(p3, "CPN_PHIEU_THU_300");
							for (int l = 0; l < ticket3.Columns.Count; l++)
							{
								Cthuvien.bang.P_DOI_TENCOL(ref ticket3, ticket3.Columns[l].ColumnName.ToString(), ticket3.Columns[l].ColumnName.ToString() + "_3");
							}
							Cthuvien.bang.P_THEM_COL(ref ticket, ticket3, 0);
						}
						// i += 3 plus the i++ at the end moves four bills per pass. With 6
						// selected, the first pass covers 0 to 3 and the next covers 4 and 5,
						// since i+2=6 fails. If a query throws before this line, only i++ runs, so
						// the next pass starts one row later.
						i += 3;
						ticket.TableName = "TSO";
						DataSet reportData = new DataSet();
						reportData.Tables.Add(ticket.Copy());
						// Inside this branch ma_dvi is "300", so the name becomes
						// "phieu_thu_300_2" unless the PBP_KIEU_BC lookup for "PHIEU_THU_2"
						// replaces it.
						string reportName = "phieu_thu_490";
						if (se_nsd.ma_dvi == "490")
						{
							reportName = "phieu_thu_490";
						}
						else if (se_nsd.ma_dvi == "740")
						{
							reportName = "phieu_thu_740";
						}
						else if (se_nsd.ma_dvi == "741")
						{
							reportName = "phieu_thu_741";
						}
						else if (se_nsd.ma_dvi == "300")
						{
							reportName = "phieu_thu_300_2";
						}
						try
						{
							DataTable reportType = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU_2", "PBP_KIEU_BC");
							reportName = reportType.Rows[0]["ten_bc"].ToString();
						}
						catch
						{
						}
						if (b_kieu == "xem")
						{
							BC_KT preview = new BC_KT(reportData, reportName + ".rpt", "");
							preview.Show();
						}
						else
						{
							new BC_KT(reportData, reportName + ".rpt", "1");
						}
					}
					catch (Exception)
					{
					}
					i++;
				}
			}
			else
			{
				// Each report row holds two bills: the current one plus the next one with the
				// suffix _1.
				int index = 0;
				while (index < selected.Rows.Count)
				{
					try
					{
						string soId = selected.Rows[index]["so_id"].ToString();
						object[] p = new object[]
						{
							soId
						};
						ticket = Cthuvien.dbsql.Fdt_LKE(p, "CPN_PHIEU_THU");
						string soHieu = ticket.Rows[0]["so_hieu"].ToString();
						string barcode = "";
						if (se_nsd.ma_dvi == "948" || se_nsd.ma_dvi == "115" || se_nsd.ma_dvi == "205")
						{
							barcode = this.GetCode128B(soHieu);
							ticket.Rows[0]["barcode"] = barcode;
						}
						if (index + 1 < selected.Rows.Count)
						{
							string nextSoId = selected.Rows[index + 1]["so_id"].ToString();
							object[] nextArgs = new object[]
							{
								nextSoId
							};
							ticket1 = Cthuvien.dbsql.Fdt_LKE(nextArgs, "CPN_PHIEU_THU");
							soHieu = ticket1.Rows[0]["so_hieu"].ToString();
							if (se_nsd.ma_dvi == "948" || se_nsd.ma_dvi == "115" || se_nsd.ma_dvi == "205")
							{
								barcode = this.GetCode128B(soHieu);
								ticket1.Rows[0]["barcode"] = barcode;
							}
							for (int j = 0; j < ticket.Columns.Count; j++)
							{
								Cthuvien.bang.P_DOI_TENCOL(ref ticket1, ticket1.Columns[j].ColumnName.ToString(), ticket1.Columns[j].ColumnName.ToString() + "_1");
							}
							index++;
							Cthuvien.bang.P_THEM_COL(ref ticket, ticket1, 0);
						}
						else
						{
							// With an odd count, the last bill is fetched again and paired with
							// itself, so both halves are filled. For example, with 3 bills, pass 1
							// takes rows 0 and 1 and index moves to 2; pass 2 prints row 2 twice.
							string sameSoId = selected.Rows[index]["so_id"].ToString();
							object[] sameArgs = new object[]
							{
								sameSoId
							};
							ticket1 = Cthuvien.dbsql.Fdt_LKE(sameArgs, "CPN_PHIEU_THU");
							soHieu = ticket1.Rows[0]["so_hieu"].ToString();
							if (se_nsd.ma_dvi == "948" || se_nsd.ma_dvi == "115" || se_nsd.ma_dvi == "205")
							{
								barcode = this.GetCode128B(soHieu);
								ticket1.Rows[0]["barcode"] = barcode;
							}
							for (int j = 0; j < ticket.Columns.Count; j++)
							{
								Cthuvien.bang.P_DOI_TENCOL(ref ticket1, ticket1.Columns[j].ColumnName.ToString(), ticket1.Columns[j].ColumnName.ToString() + "_1");
							}
							index++;
							Cthuvien.bang.P_THEM_COL(ref ticket, ticket1, 0);
						}
						ticket.TableName = "TSO";
						DataSet reportData = new DataSet();
						reportData.Tables.Add(ticket.Copy());
						string reportName = "phieu_thu_490";
						if (se_nsd.ma_dvi == "490")
						{
							reportName = "phieu_thu_490";
						}
						else if (se_nsd.ma_dvi == "740")
						{
							reportName = "phieu_thu_740";
						}
						else if (se_nsd.ma_dvi == "741")
						{
							reportName = "phieu_thu_741";
						}
						else if (se_nsd.ma_dvi == "780")
						{
							reportName = "phieu_thu_780_1";
						}
						try
						{
							DataTable reportType = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU_2", "PBP_KIEU_BC");
							reportName = reportType.Rows[0]["ten_bc"].ToString();
						}
						catch
						{
						}
						object[] titleArgs = new object[]
						{
							"phieu_thu"
						};
						DataTable titles = Cthuvien.dbsql.Fdt_LKE(titleArgs, "CPN_LOAI_TIEU_DE");
						// Here the template suffix depends only on CPN_LOAI_TIEU_DE returning more
						// than one row.
						if (titles.Rows.Count > 1)
						{
							string template = this.mau_in.SelectedIndex.ToString();
							if (template != "0")
							{
								reportName = reportName + "_" + template;
							}
						}
						if (b_kieu == "xem")
						{
							BC_KT preview = new BC_KT(reportData, reportName + ".rpt", "");
							preview.Show();
						}
						else
						{
							new BC_KT(reportData, reportName + ".rpt", "1");
						}
					}
					catch (Exception)
					{
					}
					index++;
				}
			}
			// bien is "C" only when b_kieu is "X", so this block runs only in PDF mode. pdfFiles
			// holds the paths in selection order.
			if (bien == "C" && b_kieu == "X")
			{
				// Units with bien2 "C" get an A4 merge into the timestamped file. 330 passes
				// "giong" and the others pass "khac".
				if (bien2 == "C")
				{
					if (se_nsd.ma_dvi == "330")
					{
						Cthuvien.lenh.ghep_PDF(pdfFiles, "C:\\PDF\\bill_ghep" + timeStamp + ".pdf", "A4", "giong");
					}
					else
					{
						Cthuvien.lenh.ghep_PDF(pdfFiles, "C:\\PDF\\bill_ghep" + timeStamp + ".pdf", "A4", "khac");
					}
				}
				if (bien3 == "C")
				{
					// The A5 merge writes a fixed file name, so it replaces the file from any
					// earlier run.
					Cthuvien.lenh.ghep_PDF(pdfFiles, "C:\\PDF\\bill_ghep.pdf", "A5");
				}
				if (b_kieu == "X")
				{
					// The merged file that was written is opened. In PDF mode this returns, so the
					// print calls below are not reached from here.
					Process.Start(bien2 == "C" ? "C:\\PDF\\bill_ghep" + timeStamp + ".pdf" : "C:\\PDF\\bill_ghep.pdf");
					return;
				}
				if (se_nsd.ma_dvi == "490")
				{
					Cthuvien.lenh.PrintA5("C:\\PDF\\bill_ghep.pdf", printerName);
					return;
				}
				Cthuvien.lenh.PrintPDF("C:\\PDF\\bill_ghep.pdf", printerName);
			}
		}
		/// <summary>
		/// Prints two bills per report row, without barcodes or template suffixes. The print dialog
		/// is shown even when b_kieu is "xem".
		/// </summary>
		private void bill_ghep(string b_kieu)
		{
			Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
			DataTable ticket = new DataTable();
			DataTable ticket1 = new DataTable();
			string printerName = "";
			this.printDialog1.Document = this.printDocument1;
			DialogResult dialogResult = this.printDialog1.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				printerName = this.printDocument1.PrinterSettings.PrinterName;
			}
			DataTable selected = Cthuvien.grid2.Fdt_CTRUC_BANG(this.gr_lke);
			Cthuvien.grid2.P_THEM_CHON(ref selected, this.gr_lke);
			if (selected.Rows.Count == 0)
			{
				MessageBox.Show("Chưa chọn bưu phẩm!");
				return;
			}
			int index = 0;
			while (index < selected.Rows.Count)
			{
				try
				{
					string soId = selected.Rows[index]["so_id"].ToString();
					object[] p = new object[]
					{
						soId
					};
					string tbl = "CPN_PHIEU_THU";
					ticket = Cthuvien.dbsql.Fdt_LKE(p, tbl);
					// The pairing works as in the last branch of bill_a5_ttiep: with an odd count,
					// the last bill is paired with itself.
					if (index + 1 < selected.Rows.Count)
					{
						string nextSoId = selected.Rows[index + 1]["so_id"].ToString();
						object[] nextArgs = new object[]
						{
							nextSoId
						};
						string nextTbl = "CPN_PHIEU_THU";
						ticket1 = Cthuvien.dbsql.Fdt_LKE(nextArgs, nextTbl);
						for (int i = 0; i < ticket.Columns.Count; i++)
						{
							Cthuvien.bang.P_DOI_TENCOL(ref ticket1, ticket1.Columns[i].ColumnName.ToString(), ticket1.Columns[i].ColumnName.ToString() + "_1");
						}
						index++;
						Cthuvien.bang.P_THEM_COL(ref ticket, ticket1, 0);
					}
					else
					{
						string sameSoId = selected.Rows[index]["so_id"].ToString();
						object[] sameArgs = new object[]
						{
							sameSoId
						};
						string sameTbl = "CPN_PHIEU_THU";
						ticket1 = Cthuvien.dbsql.Fdt_LKE(sameArgs, sameTbl);
						for (int j = 0; j < ticket.Columns.Count; j++)
						{
							Cthuvien.bang.P_DOI_TENCOL(ref ticket1, ticket1.Columns[j].ColumnName.ToString(), ticket1.Columns[j].ColumnName.ToString() + "_1");
						}
						index++;
						Cthuvien.bang.P_THEM_COL(ref ticket, ticket1, 0);
					}
					ticket.TableName = "TSO";
					DataSet reportData = new DataSet();
					reportData.Tables.Add(ticket.Copy());
					string reportName = "phieu_thu_490";
					// The name starts from the unit code, and a row from PBP_KIEU_BC for
					// "PHIEU_THU_2" replaces it.
					if (se_nsd.ma_dvi == "490")
					{
						reportName = "phieu_thu_490";
					}
					else if (se_nsd.ma_dvi == "740")
					{
						reportName = "phieu_thu_740";
					}
					else if (se_nsd.ma_dvi == "741")
					{
						reportName = "phieu_thu_741";
					}
					try
					{
						DataTable reportType = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU_2", "PBP_KIEU_BC");
						reportName = reportType.Rows[0]["ten_bc"].ToString();
					}
					catch
					{
					}
					if (b_kieu == "xem")
					{
						BC_KT preview = new BC_KT(reportData, reportName + ".rpt", "");
						preview.Show();
					}
					else
					{
						new BC_KT(reportData, reportName + ".rpt", "1");
					}
				}
				catch (Exception)
				{
				}
				index++;
			}
		}
		/// <summary>
		/// Returns the input framed by fixed start and end characters, with a computed check
		/// character before the end one.
		/// </summary>
		public string GetCode128B(string inputData)
		{
			string result = "";
			// The check starts at 104, the Code 128 B start value. Each character's value, times
			// its 1-based position, is added to it. Characters from space upward count as their
			// code minus 32; control characters count as their code plus 64.
			int checksum = 104;
			for (int i = 0; i < inputData.Length; i++)
			{
				if (inputData[i] < ' ')
				{
					checksum += (inputData[i] + 64) * (i + 1);
				}
				else
				{
					checksum += (inputData[i] - 32) * (i + 1);
				}
			}
			// For example, "A1" gives 104 + 33×1 + 17×2 = 171, and 171 % 103 = 68. That is below
			// 95, so 32 is added for 100, which is 'd'. An empty input gives 104 % 103 = 1, which
			// maps to '!'.
			checksum %= 103;
			if (checksum < 95)
			{
				checksum += 32;
			}
			else
			{
				// Remainders from 95 to 102 are mapped to character codes 195 to 202 instead.
				checksum += 100;
			}
			result = Convert.ToChar(204).ToString() + inputData.ToString() + Convert.ToChar(checksum).ToString() + Convert.ToChar(206).ToString();
			return result;
		}
	}
}
