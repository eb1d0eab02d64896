/*
 * Runs the report selected on the COD report form and handles that form's lookup fields. chon_bc
 * sends the report name in m_ten_bao_cao to a report routine, passing an output mode set by the
 * button: "" to view on screen, "I" to print, "E" for Excel. For the COD detail report, cod_ct
 * either fills the grid through cod_ct_xem or, through cod_ct_excel, builds a DataSet with a "BK"
 * detail table and a "CH" header table for an Excel template or a report viewer. cod_hoan_ung does
 * the same for advance refunds. Lookup fields switch to their selected row's "ma" code on Leave,
 * ma_kh_KeyDown opens picker forms on F1 and checks codes on Enter, and the BC37 grid loaded by
 * Xem_tt_ct is sent back as XML by ultraButton2_Click.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO.IsolatedStorage;
using System.Security;
using System.Windows.Forms;
using System.Xml.Serialization;
using Cthuvien;
using QuameFen.Forms.Ma;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace QuameFen.Forms
{
	public partial class xem_bao_cao_cod : fnhap
	{
		/// <summary>
		/// Passes b_kieu_in to the routines that take a mode. "chi_phi_th" and "hoan_ung_cod"
		/// always use "E" whichever button was pressed, and a report name that matches no case does
		/// nothing.
		/// </summary>
		private void chon_bc(string b_kieu_in)
		{
			// The session is read once, before the switch, because the bd3_tinh and bd3_doitac
			// cases branch on its unit code ma_dvi.
			se.se_nsd se_nsdVar = se.Fse_KTRA();
			switch (m_ten_bao_cao)
			{
			case "BC31":
				BC_31();
				break;
			case "BC37":
				BC_37();
				break;
			case "BC28":
				BC_28();
				break;
			case "BC29":
				BC_29();
				break;
			case "BC29gui":
				BC_29_gui();
				break;
			case "BC30":
				BC_30();
				break;
			case "doanh_thu":
				doanh_thu(b_kieu_in);
				break;
			case "kqkd_ct":
				kqkd_ct(b_kieu_in);
				break;
			case "cong_no":
				cong_no(b_kieu_in);
				break;
			case "cong_no_dtac":
				cong_no_dtac(b_kieu_in);
				break;
			case "doanh_thu_th":
				doanh_thu_th();
				break;
			case "doanh_thu_th_cd":
				doanh_thu_th_cd();
				break;
			case "cong_no_th":
				cong_no_th(b_kieu_in);
				break;
			case "bd3_tinh":
				// Only unit "370" produces output for bd3_tinh; every other unit leaves this case
				// without calling anything.
				if (se_nsdVar.ma_dvi == "370")
				{
					bd3_tinh_hk(b_kieu_in);
				}
				else
				{
				}
				break;
			case "bd3_kh":
				bd3_kh();
				break;
			case "bd3_doitac":
				// Units 200, 210, 250, 251, 141, 230 and 560 pass 1 as b_so_cot, and every other
				// unit passes 2. For example, unit "560" gets 1 and unit "300" gets 2.
				if (se_nsdVar.ma_dvi == "200" || se_nsdVar.ma_dvi == "210" || se_nsdVar.ma_dvi == "250" || se_nsdVar.ma_dvi == "251")
				{
					bd3_doitac(b_kieu_in, 1);
				}
				else if (se_nsdVar.ma_dvi == "141" || se_nsdVar.ma_dvi == "230")
				{
					bd3_doitac(b_kieu_in, 1);
				}
				else if (se_nsdVar.ma_dvi == "560")
				{
					bd3_doitac(b_kieu_in, 1);
				}
				else
				{
					bd3_doitac(b_kieu_in, 2);
				}
				break;
			case "bd3_gchu":
				bd3_ghichu(b_kieu_in);
				break;
			case "tien_do_bao_phat":
				tien_do_bao_phat(b_kieu_in);
				break;
			case "tien_do_tong_hop_tinh":
				tien_do_bao_phat_th();
				break;
			case "tien_do_tong_hop_kh":
				tien_do_bao_phat_kh();
				break;
			case "tien_do_tong_hop_dtac":
				tien_do_bao_phat_dtac();
				break;
			case "tien_do_bao_phat_khct":
				tien_do_bao_phat_khct();
				break;
			case "tien_do_bao_phat_dtac_ct":
				tien_do_bao_phat_dtac_ct(b_kieu_in);
				break;
			case "dt_nvkd":
				doanh_thu_nvkd_th();
				break;
			case "ck_kh_th":
				doanh_thu_nvkd_th();
				break;
			case "dt_nvkd_ct":
				doanh_thu_nvkd_ct(b_kieu_in);
				break;
			case "cn_kh_th":
				cn_kh_th();
				break;
			case "cn_kh_ct":
				cn_kh_ct(b_kieu_in);
				break;
			case "cn_nb_th":
				cn_nb_th();
				break;
			case "dt_nv_th":
				dt_nv_th();
				break;
			case "tt_ct_ngay":
				tt_ct_ngay(b_kieu_in);
				break;
			case "tt_th_ngay":
				tt_th_ngay(b_kieu_in);
				break;
			case "bk_cl_ngay":
				bk_cl_ngay(b_kieu_in);
				break;
			case "cn_th_bill":
				cn_th_bill(b_kieu_in);
				break;
			case "doanh_thu_cod":
				cod_ct(b_kieu_in);
				break;
			// Ignores the button's mode and always produces the Excel output of the COD detail.
			case "chi_phi_th":
				cod_ct("E");
				break;
			case "hoan_ung_cod":
				cod_hoan_ung("E");
				break;
			}
		}

		private void ultraButton1_Click(object sender, EventArgs e)
		{
			// An empty mode means view on screen. cod_ct sends it to the grid view instead of a
			// file.
			chon_bc("");
		}

		private void BC_31()
		{
		}

		private void cn_nb_th()
		{
		}

		private void cn_kh_th()
		{
		}

		private void tt_th_ngay(string b_kieu)
		{
		}

		private void cn_kh_ct(string b_kieu_in)
		{
		}

		private void cn_th_bill(string b_kieu_in)
		{
		}

		private void BC_37()
		{
		}

		private void BC_28()
		{
		}

		private void BC_29()
		{
		}

		private void BC_29_gui()
		{
		}

		private void BC_30()
		{
		}

		private void doanh_thu(string b_kieu)
		{
		}

		private void kqkd_ct(string b_kieu)
		{
		}

		private void tt_ct_ngay(string b_kieu)
		{
		}

		private void bk_cl_ngay(string b_kieu)
		{
		}

		private void doanh_thu_th()
		{
		}

		private void doanh_thu_th_cd()
		{
		}

		private void dt_nv_th()
		{
		}

		private void doanh_thu_nvkd_th()
		{
		}

		private void ck_kh_th()
		{
		}

		private void doanh_thu_nvkd_ct(string b_kieu)
		{
		}

		private void cong_no_th(string b_kieu)
		{
		}

		private void cong_no_th_dtac()
		{
		}

		private void cong_no(string b_kieu)
		{
		}

		private void cong_no_dtac(string b_kieu)
		{
		}

		private void bd3_tinh_hk(string b_kieu_in)
		{
		}

		private void bd3_doitac(string b_kieu_in, int b_so_cot)
		{
		}

		private void bd3_ghichu(string b_kieu)
		{
		}

		private void bd3_kh()
		{
		}

		private void cong_no_th_ttinh()
		{
		}

		private void tien_do_bao_phat(string b_kieu_in)
		{
		}

		private void tien_do_bao_phat_khct()
		{
		}

		private void tien_do_bao_phat_dtac_ct(string b_kieu_in)
		{
		}

		private void tien_do_bao_phat_th()
		{
		}

		private void tien_do_bao_phat_kh()
		{
		}

		private void noi_den_ValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Replaces the typed text with the "ma" cell of the dropdown's selected row. If no row is
		/// selected, the exception is swallowed and the typed text stays.
		/// </summary>
		private void ma_nhan_Leave(object sender, EventArgs e)
		{
			if (ma_nhan.Text.Trim() != "")
			{
				try
				{
					ma_nhan.Text = ma_nhan.SelectedRow.Cells["ma"].Text;
				}
				catch
				{
				}
			}
		}

		private void btnin_Click(object sender, EventArgs e)
		{
			// "I" is the print mode. cod_ct_excel sends it to PrintExcel with page margins.
			chon_bc("I");
		}

		private void tien_do_bao_phat_dtac()
		{
		}

		/// <summary>
		/// Only an empty mode shows the grid. Any other value, including "I" and "E", builds the
		/// file or report output in cod_ct_excel.
		/// </summary>
		private void cod_ct(string b_kieu)
		{
			if (b_kieu == "")
			{
				cod_ct_xem("");
			}
			else
			{
				cod_ct_excel(b_kieu);
			}
		}

		private void ddl_buu_cuc_Leave(object sender, EventArgs e)
		{
			// Runs Get_bc_huyen every time focus leaves the post office selector.
			Get_bc_huyen();
		}

		private void cod_ct_excel(string b_kieu)
		{
			// The session supplies the unit code, the unit name and address for the header, the
			// template server name, and the margin values parsed further down.
			se.se_nsd se_nsdVar = se.Fse_KTRA();
			DataSet dataSet = new DataSet();
			DataTable dataTable = new DataTable();
			DataTable dataTable2 = new DataTable();
			DataTable dataTable3 = new DataTable();
			string text = "";
			try
			{
				// dr_mau sets the template suffix. If it cannot be read, text stays "", so no
				// suffix is added. The 9-value path also checks it: "1" switches some units to
				// CPN_BC_COD_TONG.
				text = dr_mau.Value.ToString();
			}
			catch
			{
			}
			string ma_kh = this.ma_kh.Text;
			string dtac = ma_dtac.Text;
			string noi_den = this.noi_den.Text;
			// Flags go to the procedure as strings: b_chu_y is "1" when chk_tct is ticked and "0"
			// otherwise, and b_tt_pthuc is always "0".
			string b_chu_y = "0";
			if (chk_tct.Checked)
			{
				b_chu_y = "1";
			}
			string b_tt_pthuc = "0";
			string tt_phat = this.tt_phat.Value.ToString();
			string tt_tt = this.tt_tt.Value.ToString();
			string text2 = "";
			// Joins the checked post office codes, each followed by "/". Codes A and B give
			// "A/B/", and no checked rows give "".
			foreach (UltraGridRow ultraGridRow in ddl_buu_cuc.CheckedRows)
			{
				text2 = text2 + ultraGridRow.Cells["ma"].Value.ToString() + "/";
			}
			string text3 = "";
			try
			{
				// If the setting lookup throws, text3 stays "" and the 9-value procedure is used.
				if (lenh.FQL_KTRA("kieu_000") == "C")
				{
					text3 = "000";
				}
			}
			catch
			{
			}
			if (text3 == "000")
			{
				string text4 = "";
				foreach (UltraGridRow ultraGridRow2 in ddlbc_huyen.CheckedRows)
				{
					text4 = text4 + ultraGridRow2.Cells["ma"].Value.ToString() + "/";
				}
				// These 11 values are passed by position, so their order must match what
				// CPN_BC_COD_CT_MELNODEX expects. The last two are the checked post office and
				// district codes.
				object[] b_bien = new object[11]
				{
					chuyen.CNG_SO(ngay_d.Text),
					chuyen.CNG_SO(ngay_c.Text),
					ma_kh,
					dtac,
					noi_den,
					b_chu_y,
					b_tt_pthuc,
					tt_phat,
					tt_tt,
					text2,
					text4
				};
				try
				{
					// If there are no rows or the call fails, a message is shown and the method
					// returns before any table or file is built.
					dataTable = dbsql.Fdt_LKE(b_bien, "CPN_BC_COD_CT_MELNODEX");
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
			}
			else
			{
				string text5 = "CPN_BC_COD_CT";
				// Only for units 291 to 299 with template suffix "1" does the 9-value call switch
				// to CPN_BC_COD_TONG. The parameters stay the same.
				if (text == "1" && (se_nsdVar.ma_dvi == "291" || se_nsdVar.ma_dvi == "292" || se_nsdVar.ma_dvi == "293" || se_nsdVar.ma_dvi == "294" || se_nsdVar.ma_dvi == "295" || se_nsdVar.ma_dvi == "296" || se_nsdVar.ma_dvi == "297" || se_nsdVar.ma_dvi == "298" || se_nsdVar.ma_dvi == "299"))
				{
					text5 = "CPN_BC_COD_TONG";
				}
				object[] b_bien2 = new object[9]
				{
					chuyen.CNG_SO(ngay_d.Text),
					chuyen.CNG_SO(ngay_c.Text),
					ma_kh,
					dtac,
					noi_den,
					b_chu_y,
					b_tt_pthuc,
					tt_phat,
					tt_tt
				};
				try
				{
					dataTable = dbsql.Fdt_LKE(b_bien2, text5);
					if (dataTable.Rows.Count == 0)
					{
						MessageBox.Show("Không có số liệu");
						return;
					}
				}
				catch (Exception ex2)
				{
					MessageBox.Show("Lỗi: " + ex2.Message);
					return;
				}
			}
			// Both branches copy the result so that dataTable stays unchanged for the tien_hd
			// total below. They number STT from 1 to n in the copy, so the result must have an STT
			// column. They name the copy "BK", which is the detail table name the template
			// receives.
			if (b_kieu == "E")
			{
				dataTable2 = dataTable.Copy();
				dataTable2.TableName = "BK";
				for (int i = 0; i < dataTable2.Rows.Count; i++)
				{
					dataTable2.Rows[i]["STT"] = i + 1;
				}
				dataSet.Tables.Add(dataTable2);
			}
			else
			{
				dataTable3 = dataTable.Copy();
				dataTable3.TableName = "BK";
				for (int j = 0; j < dataTable3.Rows.Count; j++)
				{
					dataTable3.Rows[j]["STT"] = j + 1;
				}
				dataSet.Tables.Add(dataTable3);
			}
			object[] b_bien3 = new object[1]
			{
				this.ma_kh.Text
			};
			DataTable dataTable4 = new DataTable();
			// Looks up the customer typed in ma_kh for the header's name, address, phone and
			// contact fields.
			dataTable4 = dbsql.Fdt_LKE(b_bien3, "CPN_MA_KH_CT");
			DataTable dataTable5 = new DataTable();
			dataTable5.TableName = "CH";
			dataTable5.Columns.Add("ngay_d", typeof(string));
			dataTable5.Columns.Add("ngay_c", typeof(string));
			dataTable5.Columns.Add("ngay_bc", typeof(string));
			dataTable5.Columns.Add("ten_dvi", typeof(string));
			dataTable5.Columns.Add("dchi_dvi", typeof(string));
			dataTable5.Columns.Add("tien_hd_chu", typeof(string));
			dataTable5.Columns.Add("ma_kh", typeof(string));
			dataTable5.Columns.Add("ten_kh", typeof(string));
			dataTable5.Columns.Add("dchi", typeof(string));
			dataTable5.Columns.Add("so_dt", typeof(string));
			dataTable5.Columns.Add("lien_he", typeof(string));
			// The header has one row, filled by column index. Indexes 0 to 10 follow the order of
			// the Columns.Add calls above, so adding or reordering a column shifts every index.
			dataTable5.Rows.Add();
			dataTable5.Rows[0][0] = ngay_d.Text;
			dataTable5.Rows[0][1] = ngay_c.Text;
			// ngay_bc is the start text, a hyphen, and the end text, taken exactly as typed.
			dataTable5.Rows[0][2] = ngay_d.Text + "-" + ngay_c.Text;
			dataTable5.Rows[0][3] = se_nsdVar.ten_dvi;
			dataTable5.Rows[0][4] = se_nsdVar.dchi_dvi;
			try
			{
				// Sums tien_hd over the whole result and converts the total to words in dong. If
				// this fails, tien_hd_chu stays null.
				double num = bang.Fn_TIM_TONG(dataTable, "tien_hd");
				dataTable5.Rows[0][5] = chuyen.Fs_SO_CHU("VND", num.ToString(), "đồng");
			}
			catch
			{
			}
			dataTable5.Rows[0][6] = this.ma_kh.Text;
			try
			{
				// If the customer lookup returned no rows, the exception lands in the catch, which
				// blanks all four customer fields.
				dataTable5.Rows[0][7] = dataTable4.Rows[0]["ten"].ToString();
				dataTable5.Rows[0][8] = dataTable4.Rows[0]["dchi"].ToString();
				dataTable5.Rows[0][9] = dataTable4.Rows[0]["so_dt"].ToString();
				dataTable5.Rows[0][10] = dataTable4.Rows[0]["lien_he"].ToString();
			}
			catch
			{
				dataTable5.Rows[0][7] = "";
				dataTable5.Rows[0][8] = "";
				dataTable5.Rows[0][9] = "";
				dataTable5.Rows[0][10] = "";
			}
			dataSet.Tables.Add(dataTable5);
			// Template name: DT_COD_CT by default, or DT_COD_CT_001 on the "000" path. A row from
			// PBP_KIEU_BC replaces either one, and a dr_mau suffix is added last. For example,
			// ten_bc "X" with suffix "2" gives "X_2.xml" for Excel.
			string text6 = "DT_COD_CT";
			if (text3 == "000")
			{
				text6 = "DT_COD_CT_001";
			}
			try
			{
				DataTable dataTable6 = dbsql.Fdt_LKE("DT_COD_CT", "PBP_KIEU_BC");
				text6 = dataTable6.Rows[0]["ten_bc"].ToString();
			}
			catch
			{
			}
			try
			{
				if (text != "")
				{
					text6 = text6 + "_" + text;
				}
			}
			catch
			{
			}
			string text7 = "";
			if (b_kieu == "E")
			{
				try
				{
					float d_dong_tren = 0f;
					float d_dong_duoi = 0f;
					try
					{
						// Top and bottom margins come from the session fields ten_db and ten_dbo.
						// If ten_db does not parse, ten_dbo is never read, and any value not
						// parsed stays 0.
						d_dong_tren = float.Parse(se_nsdVar.ten_db);
						d_dong_duoi = float.Parse(se_nsdVar.ten_dbo);
					}
					catch
					{
					}
					// Excel output is written from the template into "output/" on the session's
					// server. text7 is passed by ref for the method to set.
					c_excelmau.InputExcel(dataSet, text6 + ".xml", "output/", ref text7, se_nsdVar.ten_sv, d_dong_tren, d_dong_duoi, 0f, 0f);
				}
				catch (Exception ex3)
				{
					MessageBox.Show(ex3.Message);
				}
			}
			else if (b_kieu == "I")
			{
				try
				{
					float d_dong_tren2 = 0f;
					float d_dong_duoi2 = 0f;
					float l_le_tren = 0f;
					float l_le_duoi = 0f;
					try
					{
						d_dong_tren2 = float.Parse(se_nsdVar.ten_db);
						d_dong_duoi2 = float.Parse(se_nsdVar.ten_dbo);
						// Print also reads a top page margin from the session's ip field. The
						// bottom page margin l_le_duoi always stays 0.
						l_le_tren = float.Parse(se_nsdVar.ip);
					}
					catch
					{
					}
					c_excelmau.PrintExcel(dataSet, text6 + ".xml", "output/", ref text7, se_nsdVar.ten_sv, d_dong_tren2, d_dong_duoi2, l_le_tren, l_le_duoi);
				}
				catch (Exception ex4)
				{
					MessageBox.Show(ex4.Message);
				}
			}
			else
			{
				// Any mode other than "E" or "I" opens the DataSet in BC_KT with the same base
				// name and a ".rpt" extension.
				BC_KT form = new BC_KT(dataSet, text6 + ".rpt", "");
				form.Show();
			}
		}

		/// <summary>
		/// Builds the same parameters as cod_ct_excel, but the 9-value path always calls
		/// CPN_BC_COD_CT with no unit switch. The whole body is inside one try, so any later
		/// failure shows the message with " Lỗi: số liệu".
		/// </summary>
		private void cod_ct_xem(string b_kieu)
		{
			try
			{
				DataSet dataSet = new DataSet();
				DataTable dataTable = new DataTable();
				DataTable dataTable2 = new DataTable();
				DataTable dataTable3 = new DataTable();
				string text = ma_kh.Text;
				string dtac = ma_dtac.Text;
				string noi_den = this.noi_den.Text;
				string b_chu_y = "0";
				if (chk_tct.Checked)
				{
					b_chu_y = "1";
				}
				string b_tt_pthuc = "0";
				string tt_phat = this.tt_phat.Value.ToString();
				string tt_tt = this.tt_tt.Value.ToString();
				string text2 = "";
				foreach (UltraGridRow ultraGridRow in ddl_buu_cuc.CheckedRows)
				{
					text2 = text2 + ultraGridRow.Cells["ma"].Value.ToString() + "/";
				}
				string text3 = "";
				try
				{
					if (lenh.FQL_KTRA("kieu_000") == "C")
					{
						text3 = "000";
					}
				}
				catch
				{
				}
				// "000" is set only when the "kieu_000" setting returns "C". It adds the checked
				// district codes as an eleventh value, in the same slash-joined form as the post
				// office codes.
				if (text3 == "000")
				{
					string text4 = "";
					foreach (UltraGridRow ultraGridRow2 in ddlbc_huyen.CheckedRows)
					{
						text4 = text4 + ultraGridRow2.Cells["ma"].Value.ToString() + "/";
					}
					object[] b_bien = new object[11]
					{
						chuyen.CNG_SO(ngay_d.Text),
						chuyen.CNG_SO(ngay_c.Text),
						text,
						dtac,
						noi_den,
						b_chu_y,
						b_tt_pthuc,
						tt_phat,
						tt_tt,
						text2,
						text4
					};
					try
					{
						dataTable = dbsql.Fdt_LKE(b_bien, "CPN_BC_COD_CT_MELNODEX");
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
				}
				else
				{
					object[] b_bien2 = new object[9]
					{
						chuyen.CNG_SO(ngay_d.Text),
						chuyen.CNG_SO(ngay_c.Text),
						text,
						dtac,
						noi_den,
						b_chu_y,
						b_tt_pthuc,
						tt_phat,
						tt_tt
					};
					try
					{
						dataTable = dbsql.Fdt_LKE(b_bien2, "CPN_BC_COD_CT");
						if (dataTable.Rows.Count == 0)
						{
							MessageBox.Show("Không có số liệu");
							return;
						}
					}
					catch (Exception ex2)
					{
						MessageBox.Show("Lỗi: " + ex2.Message);
						return;
					}
				}
				// Numbers rows from 1 in the lowercase "stt" column before the table is passed to
				// bang.P_BO_COT.
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					dataTable.Rows[i]["stt"] = i + 1;
				}
				bang.P_BO_COT(ref dataTable, "stt,ngay_ht,ma_kh,so_hieu,dchi,kluong,cuoc_chinh,tien_hd,cuoc_cod,cuoc_ct,tong,ghi_chu,cod_kh,cod_tp,ngay_chi_cod,ngay_thu_cod,tt_phat,phieu_thu,phieu_chi,ten_nhan,dthoai,dchi_ct,ngay_nhan,bill_dtac,ma_dtac,pt_tt,ten_nnhan,bc_goc", 1);
				// Clone copies only the schema. bang.P_THEM_HANG adds rows to that table, and the
				// grid is bound to it, not to dataTable.
				DataTable dataTable4 = dataTable.Clone();
				bang.P_THEM_HANG(ref dataTable4, dataTable);
				gr_xem_melnodex.DataSource = dataTable4;
				gr_xem_melnodex.Visible = true;
				double num = bang.Fn_TIM_TONG(dataTable, "tong");
				int num2 = dataTable.Rows.Count;
				double num3 = bang.Fn_TIM_TONG(dataTable, "tien_hd");
				// Shows the row count as the bill count, the sum of "tong" as revenue and the sum
				// of "tien_hd" as COD. The "0,0" format groups thousands and prints at least two
				// digits: 1234567 becomes "1,234,567" under a comma culture, and 5 becomes "05".
				lbltong.Text = "Tổng bill: " + $"{num2:0,0}" + "   -   Tổng doanh thu: " + $"{num:0,0}" + "   -   Tổng cod: " + $"{num3:0,0}";
				lbltong.Visible = true;
			}
			catch (Exception ex3)
			{
				MessageBox.Show(ex3.Message + " Lỗi: số liệu");
			}
		}

		/// <summary>
		/// chon_bc calls this only with "E". Any other mode adds the uncopied detail table and
		/// opens the report viewer instead.
		/// </summary>
		private void cod_hoan_ung(string b_kieu)
		{
			DataSet dataSet = new DataSet();
			DataTable dataTable = new DataTable();
			DataTable dataTable2 = new DataTable();
			DataTable dataTable3 = new DataTable();
			string text = ma_nhan.Text;
			object[] b_bien = new object[3]
			{
				chuyen.CNG_SO(ngay_d.Text),
				chuyen.CNG_SO(ngay_c.Text),
				text
			};
			try
			{
				// The procedure returns a DataSet. Table 0 holds the detail rows and table 1 holds
				// a summary row with tien_ung. If either table is missing, the exception lands in
				// the catch and the method returns.
				dataSet = dbsql.Fds_LKE(b_bien, "CPN_BC_COD_HOAN_UNG");
				dataTable = dataSet.Tables[0].Copy();
				dataTable3 = dataSet.Tables[1].Copy();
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
			if (b_kieu == "E")
			{
				dataTable2 = dataTable.Copy();
				dataTable2.TableName = "BK";
				for (int i = 0; i < dataTable2.Rows.Count; i++)
				{
					dataTable2.Rows[i]["STT"] = i + 1;
				}
				// BK and CH are added to the DataSet the procedure returned, so its own tables
				// stay alongside them in what the template or viewer receives.
				dataSet.Tables.Add(dataTable2);
			}
			else
			{
				dataSet.Tables.Add(dataTable);
			}
			DataTable dataTable4 = new DataTable();
			dataTable4.TableName = "CH";
			dataTable4.Columns.Add("ngay_d", typeof(string));
			dataTable4.Columns.Add("ngay_c", typeof(string));
			dataTable4.Columns.Add("nv_nhan", typeof(string));
			dataTable4.Columns.Add("tien_ung", typeof(string));
			dataTable4.Columns.Add("dchi_dvi", typeof(string));
			dataTable4.Columns.Add("tien_hd_chu", typeof(string));
			dataTable4.Columns.Add("ma_kh", typeof(string));
			dataTable4.Columns.Add("ten_kh", typeof(string));
			dataTable4.Columns.Add("dchi", typeof(string));
			dataTable4.Columns.Add("so_dt", typeof(string));
			dataTable4.Columns.Add("lien_he", typeof(string));
			dataTable4.Rows.Add();
			dataTable4.Rows[0][0] = ngay_d.Text;
			dataTable4.Rows[0][1] = ngay_c.Text;
			dataTable4.Rows[0][2] = text;
			se.se_nsd se_nsdVar = se.Fse_KTRA();
			// Takes tien_ung from the summary's first row. Columns 5 to 10 of this header are
			// never assigned and stay null.
			dataTable4.Rows[0][3] = dataTable3.Rows[0]["tien_ung"].ToString();
			dataTable4.Rows[0][4] = se_nsdVar.dchi_dvi;
			dataSet.Tables.Add(dataTable4);
			// Template name follows the same steps as the COD detail: BKE_HOAN_UNG by default,
			// replaced by a PBP_KIEU_BC row if one exists, then the dr_mau suffix is added.
			string text2 = "BKE_HOAN_UNG";
			try
			{
				DataTable dataTable5 = dbsql.Fdt_LKE("BKE_HOAN_UNG", "PBP_KIEU_BC");
				text2 = dataTable5.Rows[0]["ten_bc"].ToString();
			}
			catch
			{
			}
			try
			{
				string text3 = dr_mau.Value.ToString();
				if (text3 != "")
				{
					text2 = text2 + "_" + text3;
				}
			}
			catch
			{
			}
			string text4 = "";
			if (b_kieu == "E")
			{
				try
				{
					float d_dong_tren = 0f;
					float d_dong_duoi = 0f;
					try
					{
						d_dong_tren = float.Parse(se_nsdVar.ten_db);
						d_dong_duoi = float.Parse(se_nsdVar.ten_dbo);
					}
					catch
					{
					}
					c_excelmau.InputExcel(dataSet, text2 + ".xml", "output/", ref text4, se_nsdVar.ten_sv, d_dong_tren, d_dong_duoi, 0f, 0f);
				}
				catch (Exception ex2)
				{
					MessageBox.Show(ex2.Message);
				}
			}
			else
			{
				BC_KT form = new BC_KT(dataSet, text2 + ".rpt", "");
				form.Show();
			}
		}

		private void chi_phi_th(string b_kieu)
		{
		}

		/// <summary>
		/// Returns 0 for any input int.Parse rejects: "12" gives 12, while "abc", "" and null all
		/// give 0.
		/// </summary>
		private int chuyen_int(string b_bien)
		{
			int result;
			try
			{
				result = int.Parse(b_bien);
			}
			catch
			{
				result = 0;
			}
			return result;
		}

		private void lbl1_Click(object sender, EventArgs e)
		{
		}

		private void tt_ct_Click(object sender, EventArgs e)
		{
			Xem_tt_ct();
		}

		private void Xem_tt_ct()
		{
			try
			{
				se.se_nsd se_nsdVar = new se.se_nsd();
				int b_bien = 0;
				// An empty start date sends 0 and an empty customer code sends "", so the
				// procedure receives both values even when the fields are blank.
				if (ngay_d.Text != "")
				{
					b_bien = chuyen.CNG_SO(ngay_d.Text);
				}
				string text = "";
				if (ma_kh.Text != "")
				{
					text = ma_kh.Text;
				}
				object[] b_bien2 = new object[2]
				{
					b_bien,
					text
				};
				DataTable dataTable = dbsql.Fdt_LKE(b_bien2, "CPN_BP_THEO_DOI_CHUYEN_THU_GIAO");
				// The grid is rebound only when rows come back, so an empty result keeps the rows
				// already shown. All exceptions are swallowed.
				if (dataTable.Rows.Count > 0)
				{
					gr_bc37.DataSource = dataTable;
				}
			}
			catch (Exception)
			{
			}
		}

		private void ultraButton2_Click(object sender, EventArgs e)
		{
			string text = "";
			if (gr_bc37.Rows.Count > 0)
			{
				text += "<chuyenthu>";
				for (int i = 0; i < gr_bc37.Rows.Count; i++)
				{
					// Each grid row becomes one sochuyen element from cells 1 to 8 in fixed
					// positions; cell 0 is not sent. SecurityElement.Escape returns null for a
					// null cell, and concatenation treats that null as "", which leaves the
					// element empty.
					text = text + " <sochuyen><tinh>" + SecurityElement.Escape(gr_bc37.Rows[i].Cells[1].Value?.ToString()) + "</tinh><ten_dvi>" + SecurityElement.Escape(gr_bc37.Rows[i].Cells[2].Value?.ToString()) + "</ten_dvi><ngay_ht>" + SecurityElement.Escape(gr_bc37.Rows[i].Cells[3].Value?.ToString()) + "</ngay_ht><chuyen_thu>" + SecurityElement.Escape(gr_bc37.Rows[i].Cells[4].Value?.ToString()) + "</chuyen_thu><tui_so>" + SecurityElement.Escape(gr_bc37.Rows[i].Cells[5].Value?.ToString()) + "</tui_so><kluong>" + SecurityElement.Escape(gr_bc37.Rows[i].Cells[6].Value?.ToString()) + "</kluong><tui_f>" + SecurityElement.Escape(gr_bc37.Rows[i].Cells[7].Value?.ToString()) + "</tui_f><ghi_chu>" + SecurityElement.Escape(gr_bc37.Rows[i].Cells[8].Value?.ToString()) + "</ghi_chu></sochuyen>";
				}
				text += "</chuyenthu>";
				object[] b_bien = new object[1]
				{
					text
				};
				try
				{
					DataTable dataTable = dbsql.Fdt_LKE(b_bien, "CPN_BP_UPDATE_THEO_DOI_CHUYEN_THU_GIAO");
					// A message appears only when the first cell of the result is "1". Any other
					// result, or an error, gives no message.
					if (dataTable.Rows[0][0].ToString() == "1")
					{
						MessageBox.Show("Cập nhật BC37 thành công!");
					}
				}
				catch
				{
				}
			}
		}

		private void ma_kh_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				if (ten_bao_cao == "bd3_kh" || ten_bao_cao == "bd3_doitac")
				{
					// Form2.Ff_MO reuses an open picker when it returns one, and otherwise a new
					// picker is created. The picker is owned by this form.
					BP_MA_CN_KH bP_MA_CN_KH = (BP_MA_CN_KH)form2.Ff_MO("BP_MA_CN_KH");
					if (bP_MA_CN_KH == null)
					{
						bP_MA_CN_KH = new BP_MA_CN_KH();
					}
					bP_MA_CN_KH.Owner = this;
					bP_MA_CN_KH.Show();
					bP_MA_CN_KH.Activate();
				}
				else if (ten_bao_cao == "bd3_tinh")
				{
					BP_ma_tinh bP_ma_tinh = (BP_ma_tinh)form2.Ff_MO("BP_ma_tinh");
					if (bP_ma_tinh == null)
					{
						bP_ma_tinh = new BP_ma_tinh();
					}
					bP_ma_tinh.Owner = this;
					bP_ma_tinh.Show();
					bP_ma_tinh.Activate();
				}
			}
			// After an F1 key this always returns, because only Enter goes on to the code checks
			// below.
			if (e.KeyCode != Keys.Return)
			{
				return;
			}
			if (ten_bao_cao == "bd3_kh")
			{
				object[] b_bien = new object[1]
				{
					ma_kh.Text
				};
				DataTable dataTable = dbsql.Fdt_LKE(b_bien, "CPN_MA_KH_TEN");
				if (dataTable.Rows.Count == 0)
				{
					MessageBox.Show("Mã khách hàng chưa khai báo");
					ma_kh.Focus();
				}
			}
			else if (ten_bao_cao == "bd3_tinh")
			{
				// The province check passes ma_kh.Text directly instead of in an object array.
				DataTable dataTable2 = dbsql.Fdt_LKE(ma_kh.Text, "CPN_MA_TINH_MA_BCHINH");
				if (dataTable2.Rows.Count == 0)
				{
					MessageBox.Show("Mã tỉnh chưa khai báo");
					ma_kh.Focus();
				}
			}
		}

		private void ret_ma_kh_TextChanged(object sender, EventArgs e)
		{
			// Copies every change in ret_ma_kh into ma_kh.
			ma_kh.Text = ret_ma_kh.Text;
		}

		private void btn_excel_Click(object sender, EventArgs e)
		{
			chon_bc("E");
		}

		/// <summary>
		/// Unlike ma_kh_KeyDown, this handler opens the customer picker on F1 whatever report is
		/// selected, and it does nothing on Enter.
		/// </summary>
		private void ma_kh_KeyDown_1(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				BP_MA_CN_KH bP_MA_CN_KH = (BP_MA_CN_KH)form2.Ff_MO("BP_MA_CN_KH");
				if (bP_MA_CN_KH == null)
				{
					bP_MA_CN_KH = new BP_MA_CN_KH();
				}
				bP_MA_CN_KH.Owner = this;
				bP_MA_CN_KH.Show();
				bP_MA_CN_KH.Activate();
			}
		}

		private void chk_tt_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void ma_kh_Leave(object sender, EventArgs e)
		{
			if (ma_kh.Text.Trim() != "")
			{
				try
				{
					// Same normalization as ma_nhan_Leave: use the selected row's "ma" cell, or
					// keep the typed text if there is no selection.
					ma_kh.Text = ma_kh.SelectedRow.Cells["ma"].Text;
				}
				catch
				{
				}
			}
		}

		private void ma_dtac_Leave(object sender, EventArgs e)
		{
			if (ma_dtac.Text.Trim() != "")
			{
				try
				{
					ma_dtac.Text = ma_dtac.SelectedRow.Cells["ma"].Text;
				}
				catch
				{
				}
			}
		}

		private void loai_dt_ValueChanged(object sender, EventArgs e)
		{
			se.se_nsd se_nsdVar = se.Fse_KTRA();
		}

		private void ma_dt_Leave(object sender, EventArgs e)
		{
		}

		private void ma_cbo_Leave(object sender, EventArgs e)
		{
		}

		private void lbl16_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
