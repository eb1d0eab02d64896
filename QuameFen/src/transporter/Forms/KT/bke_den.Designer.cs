using Cthuvien;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Appearance = Infragistics.Win.Appearance;
using AutoCompleteMode = Infragistics.Win.AutoCompleteMode;

namespace transporter.Forms.KT
{
	public class bke_den : fnhap
	{
		private UltraGrid gr_lke;

		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

		private UltraGrid gr_ctu;

		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		private Infragistics.Win.Misc.UltraButton btn_xn;

		private ComboBox ma_dtac;

		private Infragistics.Win.Misc.UltraLabel lbl_ct;

		private Infragistics.Win.Misc.UltraButton btn_moi;

		private Infragistics.Win.Misc.UltraButton ultraButton3;

		private Infragistics.Win.Misc.UltraLabel ultraLabel5;

		private so tui_so;

		private UltraGrid gr_ctu_xn;

		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;

		private ngay ngay_ht;

		private nut btnchon;

		private nut btn_bo;

		private TextBox so_hieu;

		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

		private Infragistics.Win.Misc.UltraLabel ultraLabel7;

		private nd ten_ctu;

		private Infragistics.Win.Misc.UltraButton btn_ton;

		private CheckBox chk_lactuyen;

		private Infragistics.Win.Misc.UltraLabel ultraLabel2;

		private nd gio;

		private Infragistics.Win.Misc.UltraLabel ultraLabel4;

		private ma so_id_ctu;

		public string b_so_id_ctu = "0";

		public string b_so_id_sdbs = "0";

		public string b_so_hieu_enter = "0";

		public DataTable b_dt_dvi = null;

		private Infragistics.Win.Misc.UltraButton btn_excel;

		private IContainer components = null;

		public bke_den()
		{
			se.se_nsd sE_NSD = se.Fse_KTRA();
			if (sE_NSD.url == "en-US")
			{
				System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
			}
			this.InitializeComponent();
		}

		private void nhan_bke_Load(object sender, System.EventArgs e)
		{
			Cthuvien.form.P_KTHUOC(this, 1366f, 768f);
			this.ngay_ht.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
			this.gio.Text = System.DateTime.Now.ToString("HH:mm");
			this.b_dt_dvi = Cthuvien.dbsql.Fdt_LKE("CPN_DVI_LKE");
			se.se_nsd sE_NSD = se.Fse_KTRA();
			Cthuvien.bang.P_BO_HANG(ref this.b_dt_dvi, "ma", sE_NSD.ma_dvi);
			this.ma_dtac.DataSource = this.b_dt_dvi;
			this.ma_dtac.DisplayMember = "ten";
			this.ma_dtac.ValueMember = "ma";
			this.P_LKE_XN();
			if (this.ten_ctu.Text.Trim() == "")
			{
				this.ten_ctu.Text = System.DateTime.Now.ToString("MM/dd/HHmmss");
			}
		}

		private void P_LKE()
		{
			this.b_so_id_ctu = "0";
			string text = this.ma_dtac.SelectedValue.ToString();
			int num = Cthuvien.chuyen.CNG_SO(this.ngay_ht.Text);
			DataTable dT = Cthuvien.dbsql.Fdt_LKE(new object[]{text, num}, "CPN_BP_DEN_TON");
			Cthuvien.bang.bang_ultra(ref this.ultraDataSource1, dT, 0);
			this.gr_lke.DataSource = this.ultraDataSource1;
		}

		private void P_LKE_XN()
		{
			string text = Cthuvien.chuyen.CNG_CSO(this.ngay_ht.Text);
			DataTable dT = Cthuvien.dbsql.Fdt_LKE(new object[]{text}, "CPN_BP_DEN_XN_LKE_1");
			this.gr_ctu_xn.DataSource = dT;
		}

		private void CHUYEN_HANG(string b_so_id_ct)
		{
			this.b_so_id_ctu = b_so_id_ct;
			((Control)this.so_id_ctu).Text = (((b_so_id_ct != null && b_so_id_ct.Length >= 14) ? b_so_id_ct.Substring(8, 6) : b_so_id_ct));
			this.CHUNG_TU_DEN(((Control)this.so_id_ctu).Text);
			DataTable dataTable = Cthuvien.grid2.Fdt_GRID_BANG(this.gr_ctu_xn);
			int i = Cthuvien.bang.Fi_TIM_ROW(dataTable, "so_id_ctu", this.b_so_id_ctu);
			try
			{
				DataRow dataRow = dataTable.Rows[i];
				form.P_ROW_TEXT(this, dataRow, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio");
			}
			catch
			{
			}
		}

		private void CHUNG_TU_DEN(string b_so_id_ct)
		{
			string text = this.ma_dtac.SelectedValue.ToString();
			se.se_nsd sE_NSD = se.Fse_KTRA();
			string text2 = "0";
			string text3 = "";
			try
			{
				text2 = this.b_dt_dvi.Rows[Cthuvien.bang.Fi_TIM_ROW(this.b_dt_dvi, "ma", text)]["loai"].ToString();
				text3 = this.b_dt_dvi.Rows[Cthuvien.bang.Fi_TIM_ROW(this.b_dt_dvi, "ma", text)]["ma_tp"].ToString();
			}
			catch
			{
			}
			object[] parameter = new object[]{b_so_id_ct, text};
			string sql = "CPN_CTU_DEN_CT";
			if (text == sE_NSD.ma_dvi)
			{
				sql = "CPN_CTU_GD_DEN_CT";
			}
			if (text2 == "1")
			{
				sql = "CPN_CTU_Den_CTY_KHAC_CT";
			}
			DataTable dT = Cthuvien.dbsql.Fdt_LKE(parameter, sql);
			Cthuvien.bang.bang_ultra(ref this.ultraDataSource1, dT);
			this.gr_lke.DataSource = this.ultraDataSource1;
			DataTable dataTable = Cthuvien.grid2.Fdt_GRID_BANG(this.gr_ctu_xn);
			int i = Cthuvien.bang.Fi_TIM_ROW(dataTable, "so_id_ctu", this.b_so_id_ctu);
			try
			{
				DataRow dataRow = dataTable.Rows[i];
				form.P_ROW_TEXT(this, dataRow, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio");
				this.so_id_ctu.ReadOnly = true;
			}
			catch
			{
			}
		}

		private void gr_ctu_ClickCell(object sender, ClickCellEventArgs e)
		{
			this.b_so_id_ctu = this.gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
			this.CHUYEN_HANG(this.b_so_id_ctu);
		}

		private void ngay_kh_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void btn_xn_Click(object sender, System.EventArgs e)
		{
			se.se_nsd sE_NSD = se.Fse_KTRA();
			if (sE_NSD.url == "en-US")
			{
				if (this.chk_lactuyen.Checked)
				{
					System.Windows.Forms.MessageBox.Show("loi: che do tim lac tuyen");
					return;
				}
				DataTable dataTable = Cthuvien.grid2.Fdt_GRID_BANG(this.gr_lke);
				Cthuvien.bang.P_BO_HANG(ref dataTable, "xac_nhan", "");
				Cthuvien.bang.P_TENCOL_LOW(ref dataTable);
				dataTable.TableName = "bp";
				string text = Cthuvien.bang.bang_xml(dataTable);
				int num = Cthuvien.chuyen.CNG_SO(this.ngay_ht.Text);
				if (num == 30000101)
				{
					System.Windows.Forms.MessageBox.Show("Note: wrong date IN ");
					return;
				}
				if (((Control)this.so_id_ctu).Text.Length != 6)
				{
					System.Windows.Forms.MessageBox.Show("NOTE: cannot find input list bill");
					return;
				}
				string text2 = "0";
				string text3 = "";
				if (this.b_dt_dvi != null)
				{
					string text4 = Cthuvien.chuyen.OBJ_S(this.ma_dtac.SelectedValue);
					try
					{
						text2 = this.b_dt_dvi.Rows[Cthuvien.bang.Fi_TIM_ROW(this.b_dt_dvi, "ma", text4)]["loai"].ToString();
						text3 = this.b_dt_dvi.Rows[Cthuvien.bang.Fi_TIM_ROW(this.b_dt_dvi, "ma", text4)]["ma_tp"].ToString();
					}
					catch
					{
					}
				}
				object[] parameter = new object[]{text, num, Cthuvien.chuyen.OBJ_S(this.ma_dtac.SelectedValue), ((Control)this.so_id_ctu).Text, ((Control)this.ten_ctu).Text, Cthuvien.chuyen.OBJ_S(this.tui_so.Value), this.gio.Text};
				object[] parameter2 = new object[]{text, num, Cthuvien.chuyen.OBJ_S(this.ma_dtac.SelectedValue), this.b_so_id_ctu, ((Control)this.ten_ctu).Text, Cthuvien.chuyen.OBJ_S(this.tui_so.Value), this.gio.Text};
				try
				{
					string text4 = "CPN_KT_XN_BP_DEN_1";
					if (sE_NSD.ma_dvi == this.ma_dtac.SelectedValue.ToString())
					{
						text4 = "CPN_KT_XN_BP_GD_DEN";
						Cthuvien.dbsql.P_GOIHAM(parameter, text4);
					}
					else if (text2 == "1")
					{
						text4 = "CPN_KT_XN_BP_DEN_CTY_KHAC";
						Cthuvien.dbsql.P_GOIHAM(parameter2, text4);
					}
					else
					{
						Cthuvien.dbsql.P_GOIHAM(parameter, text4);
					}
					this.P_LKE_XN();
					this.ultraDataSource1.Rows.Clear();
					((Control)this.so_id_ctu).Text = "";
					System.Windows.Forms.MessageBox.Show("Save bill In successful");
					return;
				}
				catch (System.Data.SqlClient.SqlException ex)
				{
					System.Windows.Forms.MessageBox.Show("loi: " + ex.Message);
					return;
				}
				catch (System.Exception ex2)
				{
					System.Windows.Forms.MessageBox.Show("loi: " + ex2.Message);
					return;
				}
			}
			if (this.chk_lactuyen.Checked)
			{
				System.Windows.Forms.MessageBox.Show("loi: che do tim lac tuyen");
				return;
			}
			DataTable dataTable2 = Cthuvien.grid2.Fdt_GRID_BANG(this.gr_lke);
			Cthuvien.bang.P_BO_HANG(ref dataTable2, "xac_nhan", "");
			Cthuvien.bang.P_TENCOL_LOW(ref dataTable2);
			dataTable2.TableName = "bp";
			string text5 = Cthuvien.bang.bang_xml(dataTable2);
			int num2 = Cthuvien.chuyen.CNG_SO(this.ngay_ht.Text);
			if (num2 == 30000101)
			{
				System.Windows.Forms.MessageBox.Show("Lỗi: ngày nhận");
				return;
			}
			if (((Control)this.so_id_ctu).Text.Length != 6)
			{
				System.Windows.Forms.MessageBox.Show("Lỗi: Chưa xác định bảng kê đến");
				return;
			}
			string text6 = "0";
			string text7 = "";
			if (this.b_dt_dvi != null)
			{
				string text4 = Cthuvien.chuyen.OBJ_S(this.ma_dtac.SelectedValue);
				try
				{
					text6 = this.b_dt_dvi.Rows[Cthuvien.bang.Fi_TIM_ROW(this.b_dt_dvi, "ma", text4)]["loai"].ToString();
					text7 = this.b_dt_dvi.Rows[Cthuvien.bang.Fi_TIM_ROW(this.b_dt_dvi, "ma", text4)]["ma_tp"].ToString();
				}
				catch
				{
				}
			}
			object[] parameter3 = new object[]{text5, num2, Cthuvien.chuyen.OBJ_S(this.ma_dtac.SelectedValue), ((Control)this.so_id_ctu).Text, ((Control)this.ten_ctu).Text, Cthuvien.chuyen.OBJ_S(this.tui_so.Value), this.gio.Text};
			object[] parameter4 = new object[]{text5, num2, Cthuvien.chuyen.OBJ_S(this.ma_dtac.SelectedValue), this.b_so_id_ctu, ((Control)this.ten_ctu).Text, Cthuvien.chuyen.OBJ_S(this.tui_so.Value), this.gio.Text};
			try
			{
				string text4 = "CPN_KT_XN_BP_DEN_1";
				if (sE_NSD.ma_dvi == this.ma_dtac.SelectedValue.ToString())
				{
					text4 = "CPN_KT_XN_BP_GD_DEN";
					Cthuvien.dbsql.P_GOIHAM(parameter3, text4);
				}
				else if (text6 == "1")
				{
					text4 = "CPN_KT_XN_BP_DEN_CTY_KHAC";
					Cthuvien.dbsql.P_GOIHAM(parameter4, text4);
				}
				else
				{
					Cthuvien.dbsql.P_GOIHAM(parameter3, text4);
				}
				this.P_LKE_XN();
				this.ultraDataSource1.Rows.Clear();
				((Control)this.so_id_ctu).Text = "";
				System.Windows.Forms.MessageBox.Show("Xác nhận số liệu đến thành công");
			}
			catch (System.Data.SqlClient.SqlException ex3)
			{
				System.Windows.Forms.MessageBox.Show("loi: " + ex3.Message);
			}
			catch (System.Exception ex4)
			{
				System.Windows.Forms.MessageBox.Show("loi: " + ex4.Message);
			}
		}

		private void ngay_nh_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.P_LKE();
			}
		}

		private void ultraButton1_Click(object sender, System.EventArgs e)
		{
			this.P_MOI();
			this.P_LKE_XN();
		}

		private void gr_ctu_xn_ClickCell(object sender, ClickCellEventArgs e)
		{
			try
			{
				this.b_so_id_ctu = this.gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
				this.CHUYEN_HANG(this.b_so_id_ctu);
			}
			catch (System.Exception)
			{
			}
		}

		private void btnchon_Click(object sender, System.EventArgs e)
		{
			DataTable dataTable = Cthuvien.grid2.Fdt_GRID_BANG(this.gr_lke);
			Cthuvien.bang.P_DON(ref dataTable, "xac_nhan");
			Cthuvien.bang.bang_ultra(ref this.ultraDataSource1, dataTable);
			this.gr_lke.DataSource = this.ultraDataSource1;
			((Control)this.gr_lke).Focus();
		}

		private void btn_bo_Click(object sender, System.EventArgs e)
		{
			DataTable dataTable = Cthuvien.grid2.Fdt_GRID_BANG(this.gr_lke);
			Cthuvien.bang.P_BO_HANG(ref dataTable, "xac_nhan", "X");
			Cthuvien.bang.bang_ultra(ref this.ultraDataSource1, dataTable);
			this.gr_lke.DataSource = this.ultraDataSource1;
			((Control)this.gr_lke).Focus();
		}

		private void ultraButton3_Click(object sender, System.EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("Lưu ý: Xóa toàn bộ bưu phẩm trong chứng từ", "Xóa Chứng từ", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				object[] parameter = new object[]{this.b_so_id_ctu};
				try
				{
					Cthuvien.dbsql.P_GOIHAM(parameter, "CPN_XN_DEN_XOA");
					this.ultraDataSource1.Rows.Clear();
					this.gr_lke.DataSource = this.ultraDataSource1;
					((Control)this.btn_moi).Focus();
					this.P_LKE_XN();
				}
				catch (System.Data.SqlClient.SqlException ex)
				{
					System.Windows.Forms.MessageBox.Show("loi: " + ex.Message);
				}
				catch (System.Exception ex2)
				{
					System.Windows.Forms.MessageBox.Show("loi: " + ex2.Message);
				}
			}
		}

		private void btn_moi_Click(object sender, System.EventArgs e)
		{
			this.P_MOI();
		}

		private void P_MOI()
		{
			this.b_so_id_ctu = "0";
			((Control)this.so_id_ctu).Text = "";
			this.so_id_ctu.ReadOnly = false;
			((Control)this.ten_ctu).Text = "";
			this.ultraDataSource1.Rows.Clear();
			this.gr_lke.DataSource = this.ultraDataSource1;
			this.so_hieu.Focus();
		}

		private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (this.gr_lke.ActiveCell != null)
			{
				int num = Cthuvien.grid2.Fi_TIM_ROW(this.gr_lke);
				string key = this.gr_lke.ActiveCell.Column.Key;
				if (key != null && key == "xac_nhan")
				{
					if (this.gr_lke.Rows[num].Cells["xac_nhan"].Value.ToString() == "")
					{
						this.gr_lke.Rows[num].Cells["xac_nhan"].Value = "X";
						return;
					}
					if (this.gr_lke.Rows[num].Cells["xac_nhan"].Value.ToString() == "X")
					{
						this.gr_lke.Rows[num].Cells["xac_nhan"].Value = "";
					}
				}
			}
		}

		private void ngay_ht_Leave(object sender, System.EventArgs e)
		{
			this.P_LKE_XN();
		}

		private void ma_dtac_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void so_hieu_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.BILL_CT();
				this.so_hieu.Text = "";
				this.so_hieu.Focus();
				this.b_so_hieu_enter = "1";
				return;
			}
			this.b_so_hieu_enter = "0";
		}

		private void BILL_CT()
		{
			string so_hieu_tim = this.so_hieu.Text.ToUpper();
			int num = Cthuvien.grid2.Fi_TIM_ROW(this.gr_lke, "so_hieu", so_hieu_tim);
			if (num >= 0)
			{
				this.gr_lke.Rows[num].Cells["so_hieu"].Activate();
				this.gr_lke.Rows[num].Cells["xac_nhan"].Value = "X";
				return;
			}
			string text = this.ma_dtac.SelectedValue.ToString();
			string text2 = "0";
			string text3 = "";
			try
			{
				text2 = this.b_dt_dvi.Rows[Cthuvien.bang.Fi_TIM_ROW(this.b_dt_dvi, "ma", text)]["loai"].ToString();
				text3 = this.b_dt_dvi.Rows[Cthuvien.bang.Fi_TIM_ROW(this.b_dt_dvi, "ma", text)]["ma_tp"].ToString();
			}
			catch
			{
			}
			object[] parameter = new object[]{so_hieu_tim, text};
			object[] parameter2 = new object[]{so_hieu_tim, text3, text};
			DataTable dataTable;
			if (text2 == "1")
			{
				dataTable = Cthuvien.dbsql.Fdt_LKE(parameter2, "CPN_SO_HIEU_DEN_CTU_CTY_KHAC");
			}
			else
			{
				dataTable = Cthuvien.dbsql.Fdt_LKE(parameter, "CPN_SO_HIEU_DEN_CTU");
			}
			if (dataTable.Rows.Count <= 0)
			{
				System.Windows.Forms.MessageBox.Show("loi: Bill khong ton tai :loi");
				this.so_hieu.Focus();
				return;
			}
			string so_id_ctu_tim = dataTable.Rows[0]["so_id"].ToString();
			string text4 = dataTable.Rows[0]["so_id_ctu"].ToString();
			if (((Control)this.so_id_ctu).Text == "0" || ((Control)this.so_id_ctu).Text == "")
			{
				((Control)this.so_id_ctu).Text = ((text4 != null && text4.Length >= 14) ? text4.Substring(8, 6) : text4);
				((Control)this.ten_ctu).Text = dataTable.Rows[0]["ten_ctu"].ToString();
				this.b_so_id_ctu = text4;
				this.so_id_ctu.ReadOnly = true;
				this.CHUNG_TU_DEN(((Control)this.so_id_ctu).Text);
				int num2 = Cthuvien.grid2.Fi_TIM_ROW(this.gr_lke, "so_hieu", so_hieu_tim);
				if (num2 >= 0)
				{
					this.gr_lke.Rows[num2].Cells["so_hieu"].Activate();
					this.gr_lke.Rows[num2].Cells["xac_nhan"].Value = "X";
					return;
				}
			}
			if ((((Control)this.so_id_ctu).Text != "0" || ((Control)this.so_id_ctu).Text != "") && ((Control)this.so_id_ctu).Text != ((text4 != null && text4.Length >= 14) ? text4.Substring(8, 6) : text4))
			{
				System.Windows.Forms.MessageBox.Show("Loi: Bill " + so_hieu_tim + " khác bảng kê đến");
				return;
			}
			object[] parameter3 = new object[]{so_id_ctu_tim, text};
			DataTable dataTable2 = new DataTable();
			if (!this.chk_lactuyen.Checked)
			{
				dataTable2 = Cthuvien.dbsql.Fdt_LKE(parameter3, "CPN_BILL_DEN_CT");
				if (dataTable2.Rows.Count > 0)
				{
					Cthuvien.bang.bang_ultra(ref this.ultraDataSource1, dataTable2, 1);
					this.gr_lke.DataSource = this.ultraDataSource1;
					return;
				}
				System.Windows.Forms.MessageBox.Show("Loi: Bill " + so_hieu_tim + " đã khai thác");
				return;
			}
			else
			{
				dataTable2 = Cthuvien.dbsql.Fdt_LKE(parameter3, "CPN_BILL_DI_TIM");
				if (dataTable2.Rows.Count <= 0)
				{
					System.Windows.Forms.MessageBox.Show("loi: Bill khong ton tai :loi");
					return;
				}
				this.b_so_id_ctu = dataTable2.Rows[0]["so_id_ctu"].ToString();
				string text5 = dataTable2.Rows[0]["ngay_ht"].ToString();
				((Control)this.ngay_ht).Text = Cthuvien.chuyen.CSO_CNG(text5);
				this.CHUYEN_HANG(this.b_so_id_ctu);
				int num3 = Cthuvien.grid2.Fi_TIM_ROW(this.gr_lke, "so_hieu", so_hieu_tim);
				if (num3 >= 0)
				{
					this.gr_lke.Rows[num3].Activate();
				}
				return;
			}
		}

		private void so_hieu_Leave(object sender, System.EventArgs e)
		{
			if (this.b_so_hieu_enter == "1")
			{
				this.so_hieu.Focus();
				this.b_so_hieu_enter = "0";
			}
		}

		private void btn_ton_Click(object sender, System.EventArgs e)
		{
			this.P_LKE();
		}

		private void ten_ctu_Leave(object sender, System.EventArgs e)
		{
			if (((Control)this.ten_ctu).Text.Trim() == "")
			{
				((Control)this.ten_ctu).Text = System.DateTime.Now.ToString("MM/dd/HHmmss");
			}
		}

		private void ngay_ht_TextChanged(object sender, System.EventArgs e)
		{
			this.P_LKE_XN();
		}

		private void so_id_ctu_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				try
				{
					this.CHUNG_TU_DEN(((Control)this.so_id_ctu).Text);
				}
				catch
				{
				}
			}
		}

		private void btn_excel_Click(object sender, System.EventArgs e)
		{
			this.bd3_doitac("E", 1, ((Control)this.so_id_ctu).Text);
		}

		private void bd3_doitac(string b_kieu_in, int b_so_cot, string b_so_bke)
		{
			se.se_nsd sE_NSD = se.Fse_KTRA();
			System.Data.DataSet dataSet = new System.Data.DataSet();
			System.Data.DataSet dataSet2 = new System.Data.DataSet();
			System.Data.DataTable dataTable = new System.Data.DataTable();
			System.Data.DataTable dataTable2 = new System.Data.DataTable();
			string text = this.ma_dtac.SelectedValue.ToString();
			object[] parameter = new object[]{((Control)this.so_id_ctu).Text, text};
			try
			{
				string sql = "CPN_CTU_DEN_CT";
				if (sE_NSD.ma_dvi == "650" || sE_NSD.ma_dvi == "651")
				{
					sql = "CPN_CTU_DEN_CT_excel";
				}
				dataSet2 = Cthuvien.dbsql.Fds_LKE(parameter, sql);
				dataTable = dataSet2.Tables[0];
				if (dataTable.Rows.Count == 0)
				{
					System.Windows.Forms.MessageBox.Show("Không có số liệu");
					return;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("Lỗi: " + ex.Message);
				return;
			}
			System.Data.DataTable dataTable3 = new System.Data.DataTable();
			dataTable3.Columns.Add("stt", typeof(string));
			dataTable3.Columns.Add("so_hieu", typeof(string));
			dataTable3.Columns.Add("ma_kh", typeof(string));
			dataTable3.Columns.Add("kluong", typeof(string));
			dataTable3.Columns.Add("tinh", typeof(string));
			dataTable3.Columns.Add("ghi_chu", typeof(string));
			if (((sE_NSD.ma_dvi == "200" || sE_NSD.ma_dvi == "141" || sE_NSD.ma_dvi == "148" || sE_NSD.ma_dvi == "142" || sE_NSD.ma_dvi == "210" || sE_NSD.ma_dvi == "230" || sE_NSD.ma_dvi == "250" || sE_NSD.ma_dvi == "251" || sE_NSD.ma_dvi == "252" || sE_NSD.ma_dvi == "253" || sE_NSD.ma_dvi == "254" || sE_NSD.ma_dvi == "255" || sE_NSD.ma_dvi == "530" || sE_NSD.ma_dvi == "531" || sE_NSD.ma_dvi == "630" || sE_NSD.ma_dvi == "631") & b_so_cot == 1))
			{
				dataTable3.Columns.Add("bill_dtac", typeof(string));
				dataTable3.Columns.Add("dchi", typeof(string));
			}
			if (((sE_NSD.ma_dvi == "650" || sE_NSD.ma_dvi == "651") & b_so_cot == 1))
			{
				dataTable3.Columns.Add("bill_dtac", typeof(string));
				dataTable3.Columns.Add("dchi", typeof(string));
				dataTable3.Columns.Add("ttdn", typeof(int));
				dataTable3.Columns.Add("dvu", typeof(string));
			}
			int count = dataTable.Rows.Count;
			for (int i = 0; i < count; i++)
			{
				System.Data.DataRow dataRow = dataTable3.NewRow();
				dataRow[0] = i + 1;
				dataRow[1] = dataTable.Rows[i]["so_hieu"].ToString();
				dataRow[2] = dataTable.Rows[i]["ten_kh"].ToString();
				dataRow[3] = dataTable.Rows[i]["kluong"].ToString();
				dataRow[4] = dataTable.Rows[i]["tinh"].ToString();
				dataRow[5] = dataTable.Rows[i]["ghi_chu"].ToString();
				if (((sE_NSD.ma_dvi == "200" || sE_NSD.ma_dvi == "210" || sE_NSD.ma_dvi == "230" || sE_NSD.ma_dvi == "141" || sE_NSD.ma_dvi == "148" || sE_NSD.ma_dvi == "142" || sE_NSD.ma_dvi == "250" || sE_NSD.ma_dvi == "251" || sE_NSD.ma_dvi == "252" || sE_NSD.ma_dvi == "253" || sE_NSD.ma_dvi == "254" || sE_NSD.ma_dvi == "255" || sE_NSD.ma_dvi == "531" || sE_NSD.ma_dvi == "530" || sE_NSD.ma_dvi == "630" || sE_NSD.ma_dvi == "631")))
				{
					dataRow[6] = dataTable.Rows[i]["bill_dtac"].ToString();
					dataRow[7] = dataTable.Rows[i]["dchi"].ToString();
				}
				if (sE_NSD.ma_dvi == "650" || sE_NSD.ma_dvi == "651")
				{
					dataRow[6] = dataTable.Rows[i]["bill_dtac"].ToString();
					dataRow[7] = dataTable.Rows[i]["dchi"].ToString();
					dataRow[8] = (dataTable.Rows[i]["ttdn"].ToString() == "") ? (object)System.DBNull.Value : dataTable.Rows[i]["ttdn"].ToString();
					dataRow[9] = dataTable.Rows[i]["dvu"].ToString();
				}
				dataTable3.Rows.Add(dataRow);
				dataTable3.AcceptChanges();
			}
			if (sE_NSD.ma_dvi == "560")
			{
				for (int j = 0; j < dataTable.Rows.Count; j++)
				{
					dataTable.Rows[j][0] = (j + 1).ToString();
				}
				dataTable2 = dataTable.Copy();
			}
			else
			{
				dataTable2 = dataTable3.Copy();
			}
			dataTable2.TableName = "BK";
			dataSet.Tables.Add(dataTable2);
			string text2 = this.ma_dtac.Text;
			System.Data.DataTable dataTable4 = new System.Data.DataTable();
			dataTable4.TableName = "CH";
			dataTable4.Columns.Add("tinh", typeof(string));
			dataTable4.Columns.Add("tong", typeof(string));
			dataTable4.Columns.Add("ngay_ht", typeof(string));
			dataTable4.Columns.Add("ten_dvi", typeof(string));
			dataTable4.Columns.Add("ten_bc", typeof(string));
			if (sE_NSD.ma_dvi == "200" || sE_NSD.ma_dvi == "210")
			{
				dataTable4.Columns.Add("nv_phat", typeof(string));
				dataTable4.Columns.Add("dtac", typeof(string));
			}
			if (((sE_NSD.ma_dvi == "560" || sE_NSD.ma_dvi == "141" || sE_NSD.ma_dvi == "230" || sE_NSD.ma_dvi == "148" || sE_NSD.ma_dvi == "142" || sE_NSD.ma_dvi == "250" || sE_NSD.ma_dvi == "251" || sE_NSD.ma_dvi == "252" || sE_NSD.ma_dvi == "253" || sE_NSD.ma_dvi == "254" || sE_NSD.ma_dvi == "255" || sE_NSD.ma_dvi == "531" || sE_NSD.ma_dvi == "530" || sE_NSD.ma_dvi == "630" || sE_NSD.ma_dvi == "631" || sE_NSD.ma_dvi == "650" || sE_NSD.ma_dvi == "651") & b_so_cot == 1))
			{
				dataTable4.Columns.Add("so_bke", typeof(string));
				dataTable4.Columns.Add("tong_kl", typeof(string));
				dataTable4.Columns.Add("tong_sl", typeof(string));
				dataTable4.Columns.Add("dtac", typeof(string));
				dataTable4.Columns.Add("barcode", typeof(string));
			}
			dataTable4.Rows.Add(Array.Empty<object>());
			dataTable4.Rows[0][0] = text2;
			dataTable4.Rows[0][1] = dataTable.Rows.Count;
			dataTable4.Rows[0][2] = this.ngay_ht.Text;
			dataTable4.Rows[0][3] = sE_NSD.ten_dvi;
			dataTable4.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
			if (((sE_NSD.ma_dvi == "560" || sE_NSD.ma_dvi == "141" || sE_NSD.ma_dvi == "230" || sE_NSD.ma_dvi == "142" || sE_NSD.ma_dvi == "148" || sE_NSD.ma_dvi == "251" || sE_NSD.ma_dvi == "250" || sE_NSD.ma_dvi == "252" || sE_NSD.ma_dvi == "253" || sE_NSD.ma_dvi == "254" || sE_NSD.ma_dvi == "255" || sE_NSD.ma_dvi == "530" || sE_NSD.ma_dvi == "531" || sE_NSD.ma_dvi == "630" || sE_NSD.ma_dvi == "631" || sE_NSD.ma_dvi == "650" || sE_NSD.ma_dvi == "651") & b_so_cot == 1))
			{
				dataTable4.Rows[0][5] = b_so_bke;
				dataTable4.Rows[0][6] = Cthuvien.bang.Fn_TIM_TONG(dataTable, "kluong");
				dataTable4.Rows[0][7] = dataTable.Rows.Count;
				dataTable4.Rows[0][8] = text2;
				dataTable4.Rows[0][9] = "*" + b_so_bke + "*";
			}
			dataSet.Tables.Add(dataTable4);
			string text3 = "bd3_dtac";
			try
			{
				if (sE_NSD.ma_dvi == "250" || sE_NSD.ma_dvi == "251" || sE_NSD.ma_dvi == "252" || sE_NSD.ma_dvi == "253" || sE_NSD.ma_dvi == "254" || sE_NSD.ma_dvi == "255")
				{
					DataTable dataTable5 = Cthuvien.dbsql.Fdt_LKE("BD3_DTAC_DEN", "PBP_KIEU_BC");
					text3 = dataTable5.Rows[0]["ten_bc"].ToString();
				}
				else
				{
					DataTable dataTable5 = Cthuvien.dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
					text3 = dataTable5.Rows[0]["ten_bc"].ToString();
				}
			}
			catch
			{
			}
			string text4 = "";
			if (b_kieu_in == "E")
			{
				try
				{
					float pw_hang_trang = 0f;
					float pw_hang_doc = 0f;
					try
					{
						pw_hang_trang = float.Parse(sE_NSD.ten_db);
						pw_hang_doc = float.Parse(sE_NSD.ten_dbo);
					}
					catch
					{
					}
					c_excelmau.InputExcel(dataSet, text3 + ".xml", "output/", ref text4, sE_NSD.ten_sv, pw_hang_trang, pw_hang_doc, 0f, 0f);
					return;
				}
				catch (System.Exception ex2)
				{
					System.Windows.Forms.MessageBox.Show(ex2.Message);
					return;
				}
			}
			QuameFen.BC_KT bC_KT = new QuameFen.BC_KT(dataSet, text3 + ".rpt", "");
			bC_KT.Show();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(bke_den));
			Appearance appearance = new Appearance();
			UltraGridBand ultraGridBand = new UltraGridBand("Band 0", -1);
			UltraGridColumn ultraGridColumn = new UltraGridColumn("stt");
			Appearance appearance2 = new Appearance();
			Appearance appearance3 = new Appearance();
			UltraGridColumn ultraGridColumn2 = new UltraGridColumn("ma_dvi");
			UltraGridColumn ultraGridColumn3 = new UltraGridColumn("so_id");
			UltraGridColumn ultraGridColumn4 = new UltraGridColumn("ngay_ht");
			UltraGridColumn ultraGridColumn5 = new UltraGridColumn("so_hieu");
			Appearance appearance4 = new Appearance();
			Appearance appearance5 = new Appearance();
			UltraGridColumn ultraGridColumn6 = new UltraGridColumn("loai_bp");
			Appearance appearance6 = new Appearance();
			Appearance appearance7 = new Appearance();
			UltraGridColumn ultraGridColumn7 = new UltraGridColumn("ten_kh");
			Appearance appearance8 = new Appearance();
			UltraGridColumn ultraGridColumn8 = new UltraGridColumn("kluong");
			Appearance appearance9 = new Appearance();
			UltraGridColumn ultraGridColumn9 = new UltraGridColumn("tinh");
			Appearance appearance10 = new Appearance();
			UltraGridColumn ultraGridColumn10 = new UltraGridColumn("huyen");
			Appearance appearance11 = new Appearance();
			UltraGridColumn ultraGridColumn11 = new UltraGridColumn("vung_sau");
			Appearance appearance12 = new Appearance();
			UltraGridColumn ultraGridColumn12 = new UltraGridColumn("ghi_chu");
			Appearance appearance13 = new Appearance();
			UltraGridColumn ultraGridColumn13 = new UltraGridColumn("xac_nhan");
			UltraGridColumn ultraGridColumn14 = new UltraGridColumn("bill_dtac");
			UltraGridColumn ultraGridColumn15 = new UltraGridColumn("dchi");
			Appearance appearance14 = new Appearance();
			Appearance appearance15 = new Appearance();
			Appearance appearance16 = new Appearance();
			Appearance appearance17 = new Appearance();
			Appearance appearance18 = new Appearance();
			Appearance appearance19 = new Appearance();
			Appearance appearance20 = new Appearance();
			Appearance appearance21 = new Appearance();
			Appearance appearance22 = new Appearance();
			Appearance appearance23 = new Appearance();
			Appearance appearance24 = new Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dvi");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("huyen");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xac_nhan");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
			Appearance appearance25 = new Appearance();
			UltraGridBand ultraGridBand2 = new UltraGridBand("Band 0", -1);
			UltraGridColumn ultraGridColumn16 = new UltraGridColumn("ten_ctu");
			Appearance appearance26 = new Appearance();
			UltraGridColumn ultraGridColumn17 = new UltraGridColumn("sluong", -1, null, 0, SortIndicator.Ascending, false);
			UltraGridColumn ultraGridColumn18 = new UltraGridColumn("xac_nhan");
			UltraGridColumn ultraGridColumn19 = new UltraGridColumn("so_id_ctu");
			Appearance appearance27 = new Appearance();
			Appearance appearance28 = new Appearance();
			Appearance appearance29 = new Appearance();
			Appearance appearance30 = new Appearance();
			Appearance appearance31 = new Appearance();
			Appearance appearance32 = new Appearance();
			Appearance appearance33 = new Appearance();
			Appearance appearance34 = new Appearance();
			Appearance appearance35 = new Appearance();
			Appearance appearance36 = new Appearance();
			Appearance appearance37 = new Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_ctu");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sluong");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xac_nhan");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id_ctu");
			Appearance appearance38 = new Appearance();
			Appearance appearance39 = new Appearance();
			UltraGridBand ultraGridBand3 = new UltraGridBand("Band 0", -1);
			UltraGridColumn ultraGridColumn20 = new UltraGridColumn("so_id_ctu");
			UltraGridColumn ultraGridColumn21 = new UltraGridColumn("ten_ctu");
			Appearance appearance40 = new Appearance();
			UltraGridColumn ultraGridColumn22 = new UltraGridColumn("ngay_ht");
			UltraGridColumn ultraGridColumn23 = new UltraGridColumn("ma_dtac");
			UltraGridColumn ultraGridColumn24 = new UltraGridColumn("tui_so");
			UltraGridColumn ultraGridColumn25 = new UltraGridColumn("gio");
			Appearance appearance41 = new Appearance();
			Appearance appearance42 = new Appearance();
			Appearance appearance43 = new Appearance();
			Appearance appearance44 = new Appearance();
			Appearance appearance45 = new Appearance();
			Appearance appearance46 = new Appearance();
			Appearance appearance47 = new Appearance();
			Appearance appearance48 = new Appearance();
			Appearance appearance49 = new Appearance();
			Appearance appearance50 = new Appearance();
			Appearance appearance51 = new Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id_ctu");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_ctu");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dtac");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tui_so");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio");
			Appearance appearance52 = new Appearance();
			Appearance appearance53 = new Appearance();
			Appearance appearance54 = new Appearance();
			Appearance appearance55 = new Appearance();
			Appearance appearance56 = new Appearance();
			Appearance appearance57 = new Appearance();
			this.gr_lke = new UltraGrid();
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.gr_ctu = new UltraGrid();
			this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.btn_xn = new Infragistics.Win.Misc.UltraButton();
			this.ma_dtac = new ComboBox();
			this.lbl_ct = new Infragistics.Win.Misc.UltraLabel();
			this.btn_moi = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.tui_so = new so();
			this.gr_ctu_xn = new UltraGrid();
			this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.ngay_ht = new ngay();
			this.btnchon = new nut();
			this.btn_bo = new nut();
			this.so_hieu = new TextBox();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ten_ctu = new nd();
			this.btn_ton = new Infragistics.Win.Misc.UltraButton();
			this.chk_lactuyen = new CheckBox();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.gio = new nd();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.so_id_ctu = new ma();
			this.btn_excel = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)this.gr_lke).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ultraDataSource1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gr_ctu).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ultraDataSource2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tui_so).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gr_ctu_xn).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ultraDataSource3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ten_ctu).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gio).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.so_id_ctu).BeginInit();
			base.SuspendLayout();
			resources.ApplyResources(this.gr_lke, "gr_lke");
			this.gr_lke.AccessibleRole = AccessibleRole.None;
			this.gr_lke.DataSource = this.ultraDataSource1;
			appearance.BackColor = SystemColors.Window;
			appearance.BorderColor = SystemColors.InactiveCaption;
			resources.ApplyResources(appearance, "appearance1");
			resources.ApplyResources(appearance.FontData, "appearance1.FontData");
			appearance.ForceApplyResources = "FontData|";
			this.gr_lke.DisplayLayout.Appearance = appearance;
			resources.ApplyResources(appearance2, "appearance70");
			resources.ApplyResources(appearance2.FontData, "appearance70.FontData");
			appearance2.ForceApplyResources = "FontData|";
			ultraGridColumn.CellAppearance = appearance2;
			resources.ApplyResources(appearance3, "appearance71");
			resources.ApplyResources(appearance3.FontData, "appearance71.FontData");
			appearance3.ForceApplyResources = "FontData|";
			ultraGridColumn.Header.Appearance = appearance3;
			ultraGridColumn.Header.VisiblePosition = 0;
			ultraGridColumn.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn.Width = 40;
			resources.ApplyResources(ultraGridColumn2.Header, "ultraGridColumn42.Header");
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn2.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn2.ForceApplyResources = "Header";
			ultraGridColumn3.Header.VisiblePosition = 12;
			ultraGridColumn3.Hidden = true;
			resources.ApplyResources(ultraGridColumn4.Header, "ultraGridColumn44.Header");
			ultraGridColumn4.Header.VisiblePosition = 2;
			ultraGridColumn4.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn4.Width = 83;
			ultraGridColumn4.ForceApplyResources = "Header";
			ultraGridColumn5.CellActivation = Activation.NoEdit;
			resources.ApplyResources(appearance4, "appearance72");
			resources.ApplyResources(appearance4.FontData, "appearance72.FontData");
			appearance4.ForceApplyResources = "FontData|";
			ultraGridColumn5.CellAppearance = appearance4;
			resources.ApplyResources(appearance5, "appearance73");
			resources.ApplyResources(appearance5.FontData, "appearance73.FontData");
			appearance5.ForceApplyResources = "FontData|";
			ultraGridColumn5.Header.Appearance = appearance5;
			resources.ApplyResources(ultraGridColumn5.Header, "ultraGridColumn45.Header");
			ultraGridColumn5.Header.VisiblePosition = 3;
			ultraGridColumn5.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn5.Width = 100;
			ultraGridColumn5.ForceApplyResources = "Header";
			ultraGridColumn6.CellActivation = Activation.NoEdit;
			resources.ApplyResources(appearance6, "appearance74");
			resources.ApplyResources(appearance6.FontData, "appearance74.FontData");
			appearance6.ForceApplyResources = "FontData|";
			ultraGridColumn6.CellAppearance = appearance6;
			resources.ApplyResources(appearance7, "appearance75");
			resources.ApplyResources(appearance7.FontData, "appearance75.FontData");
			appearance7.ForceApplyResources = "FontData|";
			ultraGridColumn6.Header.Appearance = appearance7;
			resources.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn46.Header");
			ultraGridColumn6.Header.VisiblePosition = 4;
			ultraGridColumn6.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn6.Width = 70;
			ultraGridColumn6.ForceApplyResources = "Header";
			ultraGridColumn7.CellActivation = Activation.NoEdit;
			resources.ApplyResources(appearance8, "appearance76");
			resources.ApplyResources(appearance8.FontData, "appearance76.FontData");
			appearance8.ForceApplyResources = "FontData|";
			ultraGridColumn7.CellAppearance = appearance8;
			resources.ApplyResources(ultraGridColumn7.Header, "ultraGridColumn47.Header");
			ultraGridColumn7.Header.VisiblePosition = 5;
			ultraGridColumn7.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn7.Width = 145;
			ultraGridColumn7.ForceApplyResources = "Header";
			ultraGridColumn8.CellActivation = Activation.NoEdit;
			resources.ApplyResources(appearance9, "appearance77");
			resources.ApplyResources(appearance9.FontData, "appearance77.FontData");
			appearance9.ForceApplyResources = "FontData|";
			ultraGridColumn8.Header.Appearance = appearance9;
			resources.ApplyResources(ultraGridColumn8.Header, "ultraGridColumn48.Header");
			ultraGridColumn8.Header.CheckBoxAlignment = HeaderCheckBoxAlignment.Left;
			ultraGridColumn8.Header.VisiblePosition = 6;
			ultraGridColumn8.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn8.Width = 86;
			ultraGridColumn8.ForceApplyResources = "Header";
			ultraGridColumn9.CellActivation = Activation.NoEdit;
			resources.ApplyResources(appearance10, "appearance78");
			resources.ApplyResources(appearance10.FontData, "appearance78.FontData");
			appearance10.ForceApplyResources = "FontData|";
			ultraGridColumn9.Header.Appearance = appearance10;
			resources.ApplyResources(ultraGridColumn9.Header, "ultraGridColumn49.Header");
			ultraGridColumn9.Header.VisiblePosition = 7;
			ultraGridColumn9.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn9.Width = 113;
			ultraGridColumn9.ForceApplyResources = "Header";
			ultraGridColumn10.CellActivation = Activation.NoEdit;
			resources.ApplyResources(appearance11, "appearance79");
			resources.ApplyResources(appearance11.FontData, "appearance79.FontData");
			appearance11.ForceApplyResources = "FontData|";
			ultraGridColumn10.Header.Appearance = appearance11;
			resources.ApplyResources(ultraGridColumn10.Header, "ultraGridColumn50.Header");
			ultraGridColumn10.Header.VisiblePosition = 8;
			ultraGridColumn10.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn10.Width = 122;
			ultraGridColumn10.ForceApplyResources = "Header";
			ultraGridColumn11.CellActivation = Activation.NoEdit;
			resources.ApplyResources(appearance12, "appearance80");
			resources.ApplyResources(appearance12.FontData, "appearance80.FontData");
			appearance12.ForceApplyResources = "FontData|";
			ultraGridColumn11.Header.Appearance = appearance12;
			resources.ApplyResources(ultraGridColumn11.Header, "ultraGridColumn51.Header");
			ultraGridColumn11.Header.VisiblePosition = 9;
			ultraGridColumn11.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn11.Width = 123;
			ultraGridColumn11.ForceApplyResources = "Header";
			ultraGridColumn12.CellActivation = Activation.NoEdit;
			resources.ApplyResources(appearance13, "appearance81");
			resources.ApplyResources(appearance13.FontData, "appearance81.FontData");
			appearance13.ForceApplyResources = "FontData|";
			ultraGridColumn12.Header.Appearance = appearance13;
			resources.ApplyResources(ultraGridColumn12.Header, "ultraGridColumn52.Header");
			ultraGridColumn12.Header.VisiblePosition = 10;
			ultraGridColumn12.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn12.Width = 149;
			ultraGridColumn12.ForceApplyResources = "Header";
			ultraGridColumn13.CellActivation = Activation.NoEdit;
			ultraGridColumn13.DefaultCellValue = "False";
			resources.ApplyResources(ultraGridColumn13.Header, "ultraGridColumn53.Header");
			ultraGridColumn13.Header.CheckBoxAlignment = HeaderCheckBoxAlignment.Center;
			ultraGridColumn13.Header.CheckBoxSynchronization = HeaderCheckBoxSynchronization.Band;
			ultraGridColumn13.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
			ultraGridColumn13.Header.VisiblePosition = 11;
			ultraGridColumn13.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn13.Width = 61;
			ultraGridColumn13.ForceApplyResources = "Header";
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.Hidden = true;
			ultraGridBand.Columns.AddRange(new object[]{ultraGridColumn, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5, ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10, ultraGridColumn11, ultraGridColumn12, ultraGridColumn13, ultraGridColumn14, ultraGridColumn15});
			this.gr_lke.DisplayLayout.BandsSerializer.Add(ultraGridBand);
			this.gr_lke.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
			this.gr_lke.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			this.gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
			appearance14.BackColor = SystemColors.ActiveBorder;
			appearance14.BackColor2 = SystemColors.ControlDark;
			appearance14.BackGradientStyle = GradientStyle.Horizontal;
			appearance14.BorderColor = SystemColors.Window;
			resources.ApplyResources(appearance14, "appearance14");
			resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
			appearance14.ForceApplyResources = "FontData|";
			this.gr_lke.DisplayLayout.GroupByBox.Appearance = appearance14;
			appearance15.ForeColor = SystemColors.GrayText;
			resources.ApplyResources(appearance15, "appearance15");
			resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
			appearance15.ForceApplyResources = "FontData|";
			this.gr_lke.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
			this.gr_lke.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			appearance16.BackColor = SystemColors.ControlLightLight;
			appearance16.BackColor2 = SystemColors.Control;
			appearance16.BackGradientStyle = GradientStyle.Vertical;
			appearance16.ForeColor = SystemColors.GrayText;
			resources.ApplyResources(appearance16, "appearance16");
			resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
			appearance16.ForceApplyResources = "FontData|";
			this.gr_lke.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
			this.gr_lke.DisplayLayout.MaxColScrollRegions = 1;
			this.gr_lke.DisplayLayout.MaxRowScrollRegions = 1;
			appearance17.BackColor = SystemColors.Window;
			appearance17.ForeColor = SystemColors.ControlText;
			resources.ApplyResources(appearance17, "appearance17");
			resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
			appearance17.ForceApplyResources = "FontData|";
			this.gr_lke.DisplayLayout.Override.ActiveCellAppearance = appearance17;
			appearance18.BackColor = SystemColors.Highlight;
			appearance18.ForeColor = SystemColors.HighlightText;
			resources.ApplyResources(appearance18, "appearance18");
			resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
			appearance18.ForceApplyResources = "FontData|";
			this.gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance18;
			this.gr_lke.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
			this.gr_lke.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
			appearance19.BackColor = SystemColors.Window;
			resources.ApplyResources(appearance19, "appearance19");
			resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
			appearance19.ForceApplyResources = "FontData|";
			this.gr_lke.DisplayLayout.Override.CardAreaAppearance = appearance19;
			appearance20.BorderColor = Color.Silver;
			resources.ApplyResources(appearance20, "appearance20");
			appearance20.TextTrimming = TextTrimming.EllipsisCharacter;
			resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
			appearance20.ForceApplyResources = "FontData|";
			this.gr_lke.DisplayLayout.Override.CellAppearance = appearance20;
			this.gr_lke.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			this.gr_lke.DisplayLayout.Override.CellPadding = 0;
			appearance21.BackColor = SystemColors.Control;
			appearance21.BackColor2 = SystemColors.ControlDark;
			appearance21.BackGradientAlignment = GradientAlignment.Element;
			appearance21.BackGradientStyle = GradientStyle.Vertical;
			appearance21.BorderColor = SystemColors.Window;
			resources.ApplyResources(appearance21, "appearance21");
			resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
			appearance21.ForceApplyResources = "FontData|";
			this.gr_lke.DisplayLayout.Override.GroupByRowAppearance = appearance21;
			resources.ApplyResources(appearance22, "appearance55");
			resources.ApplyResources(appearance22.FontData, "appearance55.FontData");
			appearance22.ForceApplyResources = "FontData|";
			this.gr_lke.DisplayLayout.Override.HeaderAppearance = appearance22;
			this.gr_lke.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.gr_lke.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
			appearance23.BackColor = SystemColors.Window;
			appearance23.BorderColor = Color.Silver;
			resources.ApplyResources(appearance23, "appearance56");
			resources.ApplyResources(appearance23.FontData, "appearance56.FontData");
			appearance23.ForceApplyResources = "FontData|";
			this.gr_lke.DisplayLayout.Override.RowAppearance = appearance23;
			this.gr_lke.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			appearance24.BackColor = SystemColors.ControlLight;
			resources.ApplyResources(appearance24, "appearance26");
			resources.ApplyResources(appearance24.FontData, "appearance26.FontData");
			appearance24.ForceApplyResources = "FontData|";
			this.gr_lke.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
			this.gr_lke.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.gr_lke.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.gr_lke.Name = "gr_lke";
			this.gr_lke.RowUpdateCancelAction = RowUpdateCancelAction.RetainDataAndActivation;
			this.gr_lke.ClickCell += new ClickCellEventHandler(this.gr_lke_ClickCell);
			this.ultraDataSource1.Band.Columns.AddRange(new object[]{ultraDataColumn, ultraDataColumn2, ultraDataColumn3, ultraDataColumn4, ultraDataColumn5, ultraDataColumn6, ultraDataColumn7, ultraDataColumn8, ultraDataColumn9, ultraDataColumn10, ultraDataColumn11, ultraDataColumn12, ultraDataColumn13, ultraDataColumn14, ultraDataColumn15});
			resources.ApplyResources(this.gr_ctu, "gr_ctu");
			this.gr_ctu.DataSource = this.ultraDataSource2;
			appearance25.BackColor = SystemColors.Window;
			appearance25.BorderColor = SystemColors.InactiveCaption;
			resources.ApplyResources(appearance25, "appearance38");
			resources.ApplyResources(appearance25.FontData, "appearance38.FontData");
			appearance25.ForceApplyResources = "FontData|";
			this.gr_ctu.DisplayLayout.Appearance = appearance25;
			ultraGridColumn16.AutoCompleteMode = AutoCompleteMode.Append;
			resources.ApplyResources(appearance26, "appearance39");
			appearance26.ForceApplyResources = "";
			ultraGridColumn16.Header.Appearance = appearance26;
			resources.ApplyResources(ultraGridColumn16.Header, "ultraGridColumn16.Header");
			ultraGridColumn16.Header.VisiblePosition = 0;
			ultraGridColumn16.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn16.Width = 114;
			ultraGridColumn16.ForceApplyResources = "Header";
			ultraGridColumn17.CellActivation = Activation.NoEdit;
			resources.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn17.Header");
			ultraGridColumn17.Header.VisiblePosition = 2;
			ultraGridColumn17.Width = 50;
			ultraGridColumn17.ForceApplyResources = "Header";
			ultraGridColumn18.CellActivation = Activation.NoEdit;
			resources.ApplyResources(ultraGridColumn18.Header, "ultraGridColumn18.Header");
			ultraGridColumn18.Header.VisiblePosition = 3;
			ultraGridColumn18.Width = 50;
			ultraGridColumn18.ForceApplyResources = "Header";
			ultraGridColumn19.CellActivation = Activation.NoEdit;
			ultraGridColumn19.Header.VisiblePosition = 1;
			ultraGridColumn19.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[]{ultraGridColumn16, ultraGridColumn17, ultraGridColumn18, ultraGridColumn19});
			this.gr_ctu.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.gr_ctu.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
			this.gr_ctu.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			this.gr_ctu.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
			appearance27.BackColor = SystemColors.ActiveBorder;
			appearance27.BackColor2 = SystemColors.ControlDark;
			appearance27.BackGradientStyle = GradientStyle.Horizontal;
			appearance27.BorderColor = SystemColors.Window;
			resources.ApplyResources(appearance27, "appearance27");
			resources.ApplyResources(appearance27.FontData, "appearance27.FontData");
			appearance27.ForceApplyResources = "FontData|";
			this.gr_ctu.DisplayLayout.GroupByBox.Appearance = appearance27;
			appearance28.ForeColor = SystemColors.GrayText;
			resources.ApplyResources(appearance28, "appearance28");
			resources.ApplyResources(appearance28.FontData, "appearance28.FontData");
			appearance28.ForceApplyResources = "FontData|";
			this.gr_ctu.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
			this.gr_ctu.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			appearance29.BackColor = SystemColors.ControlLightLight;
			appearance29.BackColor2 = SystemColors.Control;
			appearance29.BackGradientStyle = GradientStyle.Vertical;
			appearance29.ForeColor = SystemColors.GrayText;
			resources.ApplyResources(appearance29, "appearance29");
			resources.ApplyResources(appearance29.FontData, "appearance29.FontData");
			appearance29.ForceApplyResources = "FontData|";
			this.gr_ctu.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
			this.gr_ctu.DisplayLayout.MaxColScrollRegions = 1;
			this.gr_ctu.DisplayLayout.MaxRowScrollRegions = 1;
			appearance30.BackColor = SystemColors.Window;
			appearance30.ForeColor = SystemColors.ControlText;
			resources.ApplyResources(appearance30, "appearance30");
			resources.ApplyResources(appearance30.FontData, "appearance30.FontData");
			appearance30.ForceApplyResources = "FontData|";
			this.gr_ctu.DisplayLayout.Override.ActiveCellAppearance = appearance30;
			appearance31.BackColor = SystemColors.Highlight;
			appearance31.ForeColor = SystemColors.HighlightText;
			resources.ApplyResources(appearance31, "appearance31");
			resources.ApplyResources(appearance31.FontData, "appearance31.FontData");
			appearance31.ForceApplyResources = "FontData|";
			this.gr_ctu.DisplayLayout.Override.ActiveRowAppearance = appearance31;
			this.gr_ctu.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
			this.gr_ctu.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
			this.gr_ctu.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
			appearance32.BackColor = SystemColors.Window;
			resources.ApplyResources(appearance32, "appearance32");
			resources.ApplyResources(appearance32.FontData, "appearance32.FontData");
			appearance32.ForceApplyResources = "FontData|";
			this.gr_ctu.DisplayLayout.Override.CardAreaAppearance = appearance32;
			appearance33.BorderColor = Color.Silver;
			resources.ApplyResources(appearance33, "appearance33");
			appearance33.TextTrimming = TextTrimming.EllipsisCharacter;
			resources.ApplyResources(appearance33.FontData, "appearance33.FontData");
			appearance33.ForceApplyResources = "FontData|";
			this.gr_ctu.DisplayLayout.Override.CellAppearance = appearance33;
			this.gr_ctu.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			this.gr_ctu.DisplayLayout.Override.CellPadding = 0;
			appearance34.BackColor = SystemColors.Control;
			appearance34.BackColor2 = SystemColors.ControlDark;
			appearance34.BackGradientAlignment = GradientAlignment.Element;
			appearance34.BackGradientStyle = GradientStyle.Vertical;
			appearance34.BorderColor = SystemColors.Window;
			resources.ApplyResources(appearance34, "appearance34");
			resources.ApplyResources(appearance34.FontData, "appearance34.FontData");
			appearance34.ForceApplyResources = "FontData|";
			this.gr_ctu.DisplayLayout.Override.GroupByRowAppearance = appearance34;
			resources.ApplyResources(appearance35, "appearance35");
			resources.ApplyResources(appearance35.FontData, "appearance35.FontData");
			appearance35.ForceApplyResources = "FontData|";
			this.gr_ctu.DisplayLayout.Override.HeaderAppearance = appearance35;
			this.gr_ctu.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.gr_ctu.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
			appearance36.BackColor = SystemColors.Window;
			appearance36.BorderColor = Color.Silver;
			resources.ApplyResources(appearance36, "appearance36");
			resources.ApplyResources(appearance36.FontData, "appearance36.FontData");
			appearance36.ForceApplyResources = "FontData|";
			this.gr_ctu.DisplayLayout.Override.RowAppearance = appearance36;
			this.gr_ctu.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
			this.gr_ctu.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			this.gr_ctu.DisplayLayout.Override.SelectTypeCell = SelectType.Single;
			this.gr_ctu.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
			appearance37.BackColor = SystemColors.ControlLight;
			resources.ApplyResources(appearance37, "appearance37");
			resources.ApplyResources(appearance37.FontData, "appearance37.FontData");
			appearance37.ForceApplyResources = "FontData|";
			this.gr_ctu.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
			this.gr_ctu.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.gr_ctu.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.gr_ctu.DisplayLayout.TabNavigation = TabNavigation.NextControl;
			this.gr_ctu.Name = "gr_ctu";
			this.gr_ctu.ClickCell += new ClickCellEventHandler(this.gr_ctu_ClickCell);
			this.ultraDataSource2.Band.Columns.AddRange(new object[]{ultraDataColumn16, ultraDataColumn17, ultraDataColumn18, ultraDataColumn19});
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			resources.ApplyResources(this.btn_xn, "btn_xn");
			this.btn_xn.Name = "btn_xn";
			this.btn_xn.Click += new System.EventHandler(this.btn_xn_Click);
			resources.ApplyResources(this.ma_dtac, "ma_dtac");
			this.ma_dtac.DisplayMember = "ten";
			this.ma_dtac.FormattingEnabled = true;
			this.ma_dtac.Name = "ma_dtac";
			this.ma_dtac.ValueMember = "ma";
			this.ma_dtac.SelectedIndexChanged += new System.EventHandler(this.ma_dtac_SelectedIndexChanged);
			resources.ApplyResources(this.lbl_ct, "lbl_ct");
			this.lbl_ct.Name = "lbl_ct";
			resources.ApplyResources(this.btn_moi, "btn_moi");
			this.btn_moi.Name = "btn_moi";
			this.btn_moi.Click += new System.EventHandler(this.btn_moi_Click);
			resources.ApplyResources(this.ultraButton3, "ultraButton3");
			this.ultraButton3.Name = "ultraButton3";
			this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
			resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
			this.ultraLabel5.Name = "ultraLabel5";
			resources.ApplyResources(this.tui_so, "tui_so");
			resources.ApplyResources(appearance38, "appearance41");
			appearance38.ForceApplyResources = "";
			this.tui_so.Appearance = appearance38;
			this.tui_so.gchu = "";
			this.tui_so.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
			this.tui_so.Name = "tui_so";
			this.tui_so.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.tui_so.PromptChar = ' ';
			this.tui_so.so_nguyen = 13;
			resources.ApplyResources(this.gr_ctu_xn, "gr_ctu_xn");
			this.gr_ctu_xn.DataSource = this.ultraDataSource3;
			appearance39.BackColor = SystemColors.Window;
			appearance39.BorderColor = SystemColors.InactiveCaption;
			resources.ApplyResources(appearance39, "appearance40");
			resources.ApplyResources(appearance39.FontData, "appearance40.FontData");
			appearance39.ForceApplyResources = "FontData|";
			this.gr_ctu_xn.DisplayLayout.Appearance = appearance39;
			ultraGridColumn20.CellActivation = Activation.NoEdit;
			ultraGridColumn20.Header.VisiblePosition = 1;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.AutoCompleteMode = AutoCompleteMode.Append;
			ultraGridColumn21.CellActivation = Activation.NoEdit;
			resources.ApplyResources(appearance40, "appearance82");
			appearance40.ForceApplyResources = "";
			ultraGridColumn21.Header.Appearance = appearance40;
			resources.ApplyResources(ultraGridColumn21.Header, "ultraGridColumn57.Header");
			ultraGridColumn21.Header.VisiblePosition = 0;
			ultraGridColumn21.SortIndicator = SortIndicator.Disabled;
			ultraGridColumn21.Width = 190;
			ultraGridColumn21.ForceApplyResources = "Header";
			ultraGridColumn22.CellActivation = Activation.NoEdit;
			resources.ApplyResources(ultraGridColumn22.Header, "ultraGridColumn58.Header");
			ultraGridColumn22.Header.VisiblePosition = 2;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn22.Width = 80;
			ultraGridColumn22.ForceApplyResources = "Header";
			ultraGridColumn23.Header.VisiblePosition = 3;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.Header.VisiblePosition = 4;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn25.Header.VisiblePosition = 5;
			ultraGridColumn25.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[]{ultraGridColumn20, ultraGridColumn21, ultraGridColumn22, ultraGridColumn23, ultraGridColumn24, ultraGridColumn25});
			this.gr_ctu_xn.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.gr_ctu_xn.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
			this.gr_ctu_xn.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			this.gr_ctu_xn.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
			appearance41.BackColor = SystemColors.ActiveBorder;
			appearance41.BackColor2 = SystemColors.ControlDark;
			appearance41.BackGradientStyle = GradientStyle.Horizontal;
			appearance41.BorderColor = SystemColors.Window;
			resources.ApplyResources(appearance41, "appearance42");
			resources.ApplyResources(appearance41.FontData, "appearance42.FontData");
			appearance41.ForceApplyResources = "FontData|";
			this.gr_ctu_xn.DisplayLayout.GroupByBox.Appearance = appearance41;
			appearance42.ForeColor = SystemColors.GrayText;
			resources.ApplyResources(appearance42, "appearance43");
			resources.ApplyResources(appearance42.FontData, "appearance43.FontData");
			appearance42.ForceApplyResources = "FontData|";
			this.gr_ctu_xn.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
			this.gr_ctu_xn.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			appearance43.BackColor = SystemColors.ControlLightLight;
			appearance43.BackColor2 = SystemColors.Control;
			appearance43.BackGradientStyle = GradientStyle.Vertical;
			appearance43.ForeColor = SystemColors.GrayText;
			resources.ApplyResources(appearance43, "appearance44");
			resources.ApplyResources(appearance43.FontData, "appearance44.FontData");
			appearance43.ForceApplyResources = "FontData|";
			this.gr_ctu_xn.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
			this.gr_ctu_xn.DisplayLayout.MaxColScrollRegions = 1;
			this.gr_ctu_xn.DisplayLayout.MaxRowScrollRegions = 1;
			appearance44.BackColor = SystemColors.Window;
			appearance44.ForeColor = SystemColors.ControlText;
			resources.ApplyResources(appearance44, "appearance45");
			resources.ApplyResources(appearance44.FontData, "appearance45.FontData");
			appearance44.ForceApplyResources = "FontData|";
			this.gr_ctu_xn.DisplayLayout.Override.ActiveCellAppearance = appearance44;
			appearance45.BackColor = SystemColors.Highlight;
			appearance45.ForeColor = SystemColors.HighlightText;
			resources.ApplyResources(appearance45, "appearance46");
			resources.ApplyResources(appearance45.FontData, "appearance46.FontData");
			appearance45.ForceApplyResources = "FontData|";
			this.gr_ctu_xn.DisplayLayout.Override.ActiveRowAppearance = appearance45;
			this.gr_ctu_xn.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
			this.gr_ctu_xn.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
			this.gr_ctu_xn.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
			appearance46.BackColor = SystemColors.Window;
			resources.ApplyResources(appearance46, "appearance47");
			resources.ApplyResources(appearance46.FontData, "appearance47.FontData");
			appearance46.ForceApplyResources = "FontData|";
			this.gr_ctu_xn.DisplayLayout.Override.CardAreaAppearance = appearance46;
			appearance47.BorderColor = Color.Silver;
			resources.ApplyResources(appearance47, "appearance48");
			appearance47.TextTrimming = TextTrimming.EllipsisCharacter;
			resources.ApplyResources(appearance47.FontData, "appearance48.FontData");
			appearance47.ForceApplyResources = "FontData|";
			this.gr_ctu_xn.DisplayLayout.Override.CellAppearance = appearance47;
			this.gr_ctu_xn.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			this.gr_ctu_xn.DisplayLayout.Override.CellPadding = 0;
			appearance48.BackColor = SystemColors.Control;
			appearance48.BackColor2 = SystemColors.ControlDark;
			appearance48.BackGradientAlignment = GradientAlignment.Element;
			appearance48.BackGradientStyle = GradientStyle.Vertical;
			appearance48.BorderColor = SystemColors.Window;
			resources.ApplyResources(appearance48, "appearance49");
			resources.ApplyResources(appearance48.FontData, "appearance49.FontData");
			appearance48.ForceApplyResources = "FontData|";
			this.gr_ctu_xn.DisplayLayout.Override.GroupByRowAppearance = appearance48;
			resources.ApplyResources(appearance49, "appearance50");
			resources.ApplyResources(appearance49.FontData, "appearance50.FontData");
			appearance49.ForceApplyResources = "FontData|";
			this.gr_ctu_xn.DisplayLayout.Override.HeaderAppearance = appearance49;
			this.gr_ctu_xn.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.gr_ctu_xn.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
			appearance50.BackColor = SystemColors.Window;
			appearance50.BorderColor = Color.Silver;
			resources.ApplyResources(appearance50, "appearance51");
			resources.ApplyResources(appearance50.FontData, "appearance51.FontData");
			appearance50.ForceApplyResources = "FontData|";
			this.gr_ctu_xn.DisplayLayout.Override.RowAppearance = appearance50;
			this.gr_ctu_xn.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
			this.gr_ctu_xn.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			this.gr_ctu_xn.DisplayLayout.Override.SelectTypeCell = SelectType.Single;
			this.gr_ctu_xn.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
			appearance51.BackColor = SystemColors.ControlLight;
			resources.ApplyResources(appearance51, "appearance52");
			resources.ApplyResources(appearance51.FontData, "appearance52.FontData");
			appearance51.ForceApplyResources = "FontData|";
			this.gr_ctu_xn.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
			this.gr_ctu_xn.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.gr_ctu_xn.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.gr_ctu_xn.DisplayLayout.TabNavigation = TabNavigation.NextControl;
			this.gr_ctu_xn.Name = "gr_ctu_xn";
			this.gr_ctu_xn.ClickCell += new ClickCellEventHandler(this.gr_ctu_xn_ClickCell);
			this.ultraDataSource3.Band.Columns.AddRange(new object[]{ultraDataColumn20, ultraDataColumn21, ultraDataColumn22, ultraDataColumn23, ultraDataColumn24, ultraDataColumn25});
			resources.ApplyResources(this.ngay_ht, "ngay_ht");
			resources.ApplyResources(appearance52, "appearance54");
			appearance52.ForceApplyResources = "";
			this.ngay_ht.Appearance = appearance52;
			this.ngay_ht.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.ngay_ht.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
			this.ngay_ht.f_sht_tkhao = "";
			this.ngay_ht.f_tkhao = "";
			this.ngay_ht.InputMask = "{LOC}dd/mm/yyyy";
			this.ngay_ht.kieu_date = false;
			this.ngay_ht.ktra = false;
			this.ngay_ht.Name = "ngay_ht";
			this.ngay_ht.PromptChar = ' ';
			this.ngay_ht.ten = "";
			this.ngay_ht.TextChanged += new System.EventHandler(this.ngay_ht_TextChanged);
			this.ngay_ht.Leave += new System.EventHandler(this.ngay_ht_Leave);
			resources.ApplyResources(this.btnchon, "btnchon");
			resources.ApplyResources(appearance53, "appearance24");
			appearance53.Image = resources.GetObject("appearance24.Image");
			resources.ApplyResources(appearance53.FontData, "appearance24.FontData");
			appearance53.ForceApplyResources = "FontData|";
			this.btnchon.Appearance = appearance53;
			this.btnchon.ButtonStyle = UIElementButtonStyle.WindowsVistaButton;
			resources.ApplyResources(appearance54, "appearance25");
			appearance54.Image = resources.GetObject("appearance25.Image");
			resources.ApplyResources(appearance54.FontData, "appearance25.FontData");
			appearance54.ForceApplyResources = "FontData|";
			this.btnchon.HotTrackAppearance = appearance54;
			this.btnchon.ImageSize = new Size(14, 12);
			this.btnchon.Name = "btnchon";
			this.btnchon.ShowOutline = false;
			this.btnchon.Click += new System.EventHandler(this.btnchon_Click);
			resources.ApplyResources(this.btn_bo, "btn_bo");
			appearance55.BackColor = SystemColors.ButtonFace;
			resources.ApplyResources(appearance55, "appearance23");
			appearance55.Image = resources.GetObject("appearance23.Image");
			resources.ApplyResources(appearance55.FontData, "appearance23.FontData");
			appearance55.ForceApplyResources = "FontData|";
			this.btn_bo.Appearance = appearance55;
			this.btn_bo.ButtonStyle = UIElementButtonStyle.WindowsVistaButton;
			resources.ApplyResources(appearance56, "appearance22");
			appearance56.Image = resources.GetObject("appearance22.Image");
			resources.ApplyResources(appearance56.FontData, "appearance22.FontData");
			appearance56.ForceApplyResources = "FontData|";
			this.btn_bo.HotTrackAppearance = appearance56;
			this.btn_bo.ImageSize = new Size(14, 12);
			this.btn_bo.Name = "btn_bo";
			this.btn_bo.ShowOutline = false;
			this.btn_bo.Click += new System.EventHandler(this.btn_bo_Click);
			resources.ApplyResources(this.so_hieu, "so_hieu");
			this.so_hieu.Name = "so_hieu";
			this.so_hieu.KeyDown += new KeyEventHandler(this.so_hieu_KeyDown);
			this.so_hieu.Leave += new System.EventHandler(this.so_hieu_Leave);
			resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
			this.ultraLabel3.Name = "ultraLabel3";
			resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
			this.ultraLabel7.Name = "ultraLabel7";
			resources.ApplyResources(this.ten_ctu, "ten_ctu");
			this.ten_ctu.f_sht_tkhao = "";
			this.ten_ctu.f_tkhao = "";
			this.ten_ctu.ktc = "C";
			this.ten_ctu.Name = "ten_ctu";
			this.ten_ctu.Leave += new System.EventHandler(this.ten_ctu_Leave);
			resources.ApplyResources(this.btn_ton, "btn_ton");
			this.btn_ton.Name = "btn_ton";
			this.btn_ton.Click += new System.EventHandler(this.btn_ton_Click);
			resources.ApplyResources(this.chk_lactuyen, "chk_lactuyen");
			this.chk_lactuyen.Name = "chk_lactuyen";
			this.chk_lactuyen.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
			this.ultraLabel2.Name = "ultraLabel2";
			resources.ApplyResources(this.gio, "gio");
			this.gio.f_sht_tkhao = "";
			this.gio.f_tkhao = "";
			this.gio.ktc = "C";
			this.gio.Name = "gio";
			resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
			this.ultraLabel4.Name = "ultraLabel4";
			resources.ApplyResources(this.so_id_ctu, "so_id_ctu");
			appearance57.ForeColor = Color.MediumBlue;
			resources.ApplyResources(appearance57, "appearance57");
			appearance57.ForceApplyResources = "";
			this.so_id_ctu.Appearance = appearance57;
			this.so_id_ctu.CharacterCasing = CharacterCasing.Upper;
			this.so_id_ctu.f_sht_tkhao = "";
			this.so_id_ctu.f_tkhao = "";
			this.so_id_ctu.gchu = "";
			this.so_id_ctu.kt_loc = "/:";
			this.so_id_ctu.ktra = "";
			this.so_id_ctu.lke = "";
			this.so_id_ctu.Name = "so_id_ctu";
			this.so_id_ctu.ten = "";
			this.so_id_ctu.KeyDown += new KeyEventHandler(this.so_id_ctu_KeyDown);
			resources.ApplyResources(this.btn_excel, "btn_excel");
			this.btn_excel.Name = "btn_excel";
			this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.btn_excel);
			base.Controls.Add(this.so_id_ctu);
			base.Controls.Add(this.ultraLabel4);
			base.Controls.Add(this.ma_dtac);
			base.Controls.Add(this.so_hieu);
			base.Controls.Add(this.gio);
			base.Controls.Add(this.ultraLabel2);
			base.Controls.Add(this.chk_lactuyen);
			base.Controls.Add(this.btn_ton);
			base.Controls.Add(this.gr_lke);
			base.Controls.Add(this.ultraLabel7);
			base.Controls.Add(this.ultraLabel3);
			base.Controls.Add(this.btn_bo);
			base.Controls.Add(this.btnchon);
			base.Controls.Add(this.ngay_ht);
			base.Controls.Add(this.ten_ctu);
			base.Controls.Add(this.gr_ctu_xn);
			base.Controls.Add(this.tui_so);
			base.Controls.Add(this.ultraLabel5);
			base.Controls.Add(this.ultraButton3);
			base.Controls.Add(this.btn_moi);
			base.Controls.Add(this.lbl_ct);
			base.Controls.Add(this.ultraLabel1);
			base.Controls.Add(this.gr_ctu);
			base.Controls.Add(this.btn_xn);
			this.DoubleBuffered = true;
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.Name = "bke_den";
			base.Load += new System.EventHandler(this.nhan_bke_Load);
			((System.ComponentModel.ISupportInitialize)this.gr_lke).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ultraDataSource1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gr_ctu).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ultraDataSource2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tui_so).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gr_ctu_xn).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ultraDataSource3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ten_ctu).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gio).EndInit();
			((System.ComponentModel.ISupportInitialize)this.so_id_ctu).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
