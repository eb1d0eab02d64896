/*
 * Loads a shipment document into the header fields and the gr_lke grid by scanned bill number, by
 * trip code or by package code, using stored procedures called through dbsql. Rows can be marked
 * with "X" in the xac_nhan column, and the button handlers then filter or drop the marked rows.
 * The whole document can be deleted or exported. The current document id is kept in b_so_id_ctu,
 * which P_MOI resets to "0" and the lookups overwrite. The b_so_hieu_enter flag links
 * so_hieu_KeyDown to so_hieu_Leave so that focus returns to the bill box after a scan.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using se = Cthuvien.se;
using System.Data.SqlClient;
using Infragistics.Win;
using CheckState = Infragistics.Win.UltraWinGrid.CheckState;
namespace transporter.Forms.KT
{
	public partial class bke_di_223: fnhap
	{
		void ultraButton1_Click(object sender, EventArgs e)
		{
			// Resetting comes first, so P_LKE_XN runs with b_so_id_ctu already back at "0".
			P_MOI();
			P_LKE_XN();
		}
		void gr_ctu_xn_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{
			try
			{
				
				// If there is no active row or no cell value, the empty catch swallows the error,
				// so clicking a header or a blank row does nothing.
				b_so_id_ctu= gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
				CHUYEN_HANG(b_so_id_ctu);
			}
			catch
			{
			}
		}
		
		
		void btnchon_Click(object sender, EventArgs e)
		{
			// The table is rebuilt from the grid's current rows, so manual toggles in xac_nhan are
			// included before bang.P_DON runs on that column and the result is rebound.
			DataTable dt=grid2.Fdt_GRID_BANG(gr_lke);
			bang.P_DON(ref dt,"xac_nhan");
			bang.bang_ultra(ref ultraDataSource1,dt);
			gr_lke.DataSource = ultraDataSource1;
			gr_lke.Focus();
		}
		void btn_bo_Click(object sender, EventArgs e)
		{
			DataTable dt=grid2.Fdt_GRID_BANG(gr_lke);
			// The mark value "X" passed here is the same value that gr_lke_ClickCell writes.
			bang.P_BO_HANG(ref dt , "xac_nhan","X");
			bang.bang_ultra(ref ultraDataSource1,dt);
			gr_lke.DataSource = ultraDataSource1;
			gr_lke.Focus();
		}
		
		void ultraButton3_Click(object sender, EventArgs e)
		{
			// Deletion runs only on Yes, and sends just b_so_id_ctu to CPN_XN_DI_XOA_1, so after
			// P_MOI the procedure receives "0".
			if (MessageBox.Show("Lưu ý: Xóa toàn bộ bưu phẩm trong chứng từ"
			                    , "Xóa Chứng từ", MessageBoxButtons.YesNo) == DialogResult.Yes)							
			{
				
				object [] mang={b_so_id_ctu};
				try
				{
					dbsql.P_GOIHAM(mang,"CPN_XN_DI_XOA_1");
					// The grid is cleared and the form refreshed only after the call succeeds; on
					// an error the grid is left as it was.
					ultraDataSource1.Rows.Clear();
					gr_lke.DataSource = ultraDataSource1;
					btn_moi.Focus();
					P_LKE_XN();
					P_MOI();
				}
				catch (SqlException sqlEx)
				{
					// SqlException is caught before Exception because it derives from it;
					// otherwise this handler could never be reached.
					MessageBox.Show ("loi: " + sqlEx.Message);
				}
				catch (Exception ex)
				{
					MessageBox.Show ("loi: " + ex.Message);
				}
				
			}
		}
		
		
		void btn_moi_Click(object sender, EventArgs e)
		{
			P_MOI();
		}
		private void P_MOI()
		{
			b_so_id_ctu="0";
			so_id_ctu.Text="0";
			ten_ctu.Text = "";
			txtma_bke.Text="";
			// With today as 31/01, the header gets 31/01 and the expected arrival gets 01/02,
			// because AddDays rolls over the month.
			ngay_ht.Text=DateTime.Now.ToString("dd/MM/yyyy");
			gio.Text=DateTime.Now.ToString("HH:mm:ss");
			ngay_dk_den.Text=DateTime.Now.AddDays(1).ToString("dd/MM/yyyy");;
			ultraDataSource1.Rows.Clear();
			gr_lke.DataSource = ultraDataSource1;
			ten_ctu.Focus();
		}
		void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{
			b_enter=false;
			se.se_nsd nsd = se.Fse_KTRA();
			int dong;
			if (gr_lke.ActiveCell!=null)
			{
				dong=grid2.Fi_TIM_ROW(gr_lke);
				string colkey = gr_lke.ActiveCell.Column.Key;
				if (colkey=="xac_nhan")
				{
					
					// Clicking xac_nhan toggles "" to "X" and "X" to ""; any other value is left
					// unchanged.
					if (gr_lke.Rows[dong].Cells["xac_nhan"].Value.ToString()== "")
					{
						gr_lke.Rows[dong].Cells["xac_nhan"].Value = "X";
					}
					else if (gr_lke.Rows[dong].Cells["xac_nhan"].Value.ToString()=="X")
					{
						gr_lke.Rows[dong].Cells["xac_nhan"].Value = "";
					}
				}
			}
		}
		
		void ma_dtac_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}
		
		void so_hieu_KeyDown(object sender, KeyEventArgs e)
		{
			
			// Enter with text runs BILL_CT before clearing the box, so BILL_CT still reads the
			// scanned value. Flag "1" makes so_hieu_Leave pull focus back.
			if (e.KeyCode == Keys.Return)
			{
				if(so_hieu.Text.Trim()!="")
				{
					BILL_CT() ;
					so_hieu.Text="";
					// When b_bstt is "K", the next scan can follow immediately; otherwise the
					// first grid row is activated.
					if (b_bstt=="K")
					{
						so_hieu.Focus();
						b_so_hieu_enter="1";
					}
					else
					{
						b_so_hieu_enter="1";
						if (gr_lke.Rows.Count>0) gr_lke.Rows[0].Activate();
					}
				}
				else
				{
					MessageBox.Show("loi:Chon tuyen phat truoc khi nhap bill:loi");
					b_so_hieu_enter="1";
					so_hieu.Focus();
				}
			}
			else
			{
				// Any other key clears the flag, so leaving the box normally is not blocked.
				b_so_hieu_enter="0";
			}
		}
		
		private void BILL_CT()
		{
			se.se_nsd nsd = se.Fse_KTRA();
			string b_so_hieu=so_hieu.Text.ToUpper();
			int cngng=chuyen.CNG_SO(ngay_ht.Text);
			
			// A bill already in the grid is only activated, without a database call.
			int hangtim=grid2.Fi_TIM_ROW(gr_lke,"so_hieu",b_so_hieu);
			if (hangtim>=0)
			{
				gr_lke.Rows[hangtim].Cells["so_hieu"].Activate();
			}
			else
			{
				DataTable dtte=new DataTable();
				DataSet ds=new DataSet();
				object[] mang={b_so_hieu};
				DataTable dt=dbsql.Fdt_LKE(mang,"CPN_SO_HIEU_CTU");
				if (dt.Rows.Count>0)
				{
					string maso = dt.Rows[0]["so_id"].ToString();
					// The so_id from the first row of CPN_SO_HIEU_CTU is sent with the partner
					// code and ngay_ht converted by chuyen.CNG_CSO.
					object[] mang1={maso,ma_dtac.Value,chuyen.CNG_CSO(ngay_ht.Text)};
					try
					{
						ds = dbsql.Fds_LKE(mang1,"CPN_BILL_DI_DP_TIM_223_1");
						dtte=ds.Tables[0];
					}
					catch (SqlException sqlEx)
					{
						MessageBox.Show ("loi: " + sqlEx.Message);
					}
					// After a SqlException, dtte is still the empty table created above, so this
					// block is skipped.
					if (dtte.Rows.Count>0)
					{
						b_so_id_ctu=dtte.Rows[0]["so_id_ctu"].ToString();
						so_id_ctu.Text = b_so_id_ctu;
						string nngay=dtte.Rows[0]["ngay_ht"].ToString();
						ngay_ht.Text=nngay;
						
						P_LKE_XN();
						
						// so_hieu.Text still holds the scanned bill here, because the caller
						// clears it only after BILL_CT returns.
						int hangtim1=grid2.Fi_TIM_ROW(gr_lke,"so_hieu",so_hieu.Text.ToUpper());
						if (hangtim1>=0) gr_lke.Rows[hangtim1].Activate();
						bang.bang_ultra(ref ultraDataSource1,dtte,gr_lke);
						gr_lke.DataSource = ultraDataSource1;
						
						ma_dtac.Value=dtte.Rows[0]["ma_dtac"].ToString();
						ten_ctu.Text=dtte.Rows[0]["ten_ctu"].ToString();;
					}			
				}
				else //neu so chung tu chua co
				{
					MessageBox.Show("loi: Bill khong ton tai :loi");
					so_hieu.Focus();
				}
			}
		}
		private void BILL_CT_MA_BKE()
		{
			//lay mabke
			string mabke=ten_ctu.Text.ToUpper();
			
			//Danh sach bill
			DataSet ds=new DataSet();
			DataTable dt=new DataTable();
			DataTable dthf=new DataTable();
			object[] mang={mabke};
			try
			{
				// The procedure returns two tables: the first fills the grid, and the second
				// supplies one header row that is read only when the first has rows.
				ds = dbsql.Fds_LKE(mang,"CPN_BILL_DI_DP_MA_CHUYEN_223_1");
				dthf=ds.Tables[0];
				if (dthf.Rows.Count>0 )
				{
					bang.bang_ultra(ref ultraDataSource1,dthf);
					gr_lke.DataSource = ultraDataSource1;
					
					dt=ds.Tables[1];
					ma_dtac.Value=dt.Rows[0]["ma_dtac"].ToString();
					b_so_id_ctu=dt.Rows[0]["so_id_ctu"].ToString();
					so_id_ctu.Text=b_so_id_ctu;
					ngay_ht.Text=dt.Rows[0]["ngay_ht"].ToString();
					gio.Text=dt.Rows[0]["gio"].ToString();
					string ngay_den=dt.Rows[0]["ngay_dk_den"].ToString();
					// The arrival date is overwritten only when it is not empty, which keeps the
					// next-day default set by P_MOI.
					if (ngay_den !="") {ngay_dk_den.Text=ngay_den;}
					
				}
				else
				{
					MessageBox.Show("Mã chuyến chưa đóng gói! ");
					ten_ctu.Focus();
				}
			}
			catch (SqlException sqlEx)
			{
				MessageBox.Show ("loi: " + sqlEx.Message);
			}
		}
		
		
		
		private void BILL_CT_MA_GOI()
		{
			
			string mabke=txtma_bke.Text.ToUpper();
			//so hieu chuyen
			string sochuyen=ten_ctu.Text.ToUpper();
			// A trip code of "" or "0" is rejected before any call; the package code from
			// txtma_bke is sent even when empty.
			if (sochuyen=="" || sochuyen=="0")
			{
				MessageBox.Show("Nhập mã chuyến trước! ");
				ten_ctu.Focus();
				
			}
			else
			{
				//Danh sach bill
				DataSet ds=new DataSet();
				DataTable dt=new DataTable();
				DataTable dthf=new DataTable();
				object[] mang={sochuyen,mabke};
				try
				{
					ds = dbsql.Fds_LKE(mang,"CPN_BILL_DI_DP_MA_GOI_TIM_223");
					dthf=ds.Tables[0];
					if (dthf.Rows.Count>0 )
					{
						bang.bang_ultra(ref ultraDataSource1,dthf);
						gr_lke.DataSource = ultraDataSource1;
						
						dt=ds.Tables[1];
						ma_dtac.Value=dt.Rows[0]["ma_dtac"].ToString();
						b_so_id_ctu=dt.Rows[0]["so_id_ctu"].ToString();
						so_id_ctu.Text=b_so_id_ctu;
						ngay_ht.Text=dt.Rows[0]["ngay_ht"].ToString();
						gio.Text=dt.Rows[0]["gio"].ToString();
						string ngay_den=dt.Rows[0]["ngay_dk_den"].ToString();
						if (ngay_den !="") {ngay_dk_den.Text=ngay_den;}
						
					}
					else
					{
						MessageBox.Show("Mã chuyến chưa đóng gói! ");
						ten_ctu.Focus();
					}
				}
				catch (SqlException sqlEx)
				{
					MessageBox.Show ("loi: " + sqlEx.Message);
				}
			}
		}
		
		void so_hieu_Leave(object sender, EventArgs e)
		{
			// After a scan, leaving the box puts focus straight back and clears the flag, so the
			// next attempt to leave succeeds.
			if (b_so_hieu_enter== "1") 
			{
				so_hieu.Focus();
				b_so_hieu_enter="0";
			}
		}
		void btn_ton_Click(object sender, EventArgs e)
		{
			P_LKE();
		}
		void ngay_ht_TextChanged(object sender, EventArgs e)
		{
			
		}
		void btn_excel_Click(object sender, EventArgs e)
		{
			// "E" is the kind passed on to the export routine chosen in P_IN.
			P_IN("E");			
		}
		
		private void P_IN(string b_kieu)
		{
			se.se_nsd nsd = se.Fse_KTRA();
			// The routine is chosen by the user's unit code and the dr_mau template. The listed
			// codes, or 780 with index 1 or 2, use bd3_doitac_2 with 2; for example, 780 with
			// index 0 falls through to the last branch.
			if (nsd.ma_dvi=="530" || nsd.ma_dvi=="531" || nsd.ma_dvi=="532" || nsd.ma_dvi=="180" || nsd.ma_dvi=="181" || nsd.ma_dvi=="182" || nsd.ma_dvi=="183" || nsd.ma_dvi=="184" || nsd.ma_dvi=="260" || nsd.ma_dvi=="430" || (nsd.ma_dvi =="780" && (dr_mau.SelectedIndex == 1|| dr_mau.SelectedIndex == 2)))
			{
				bd3_doitac_2(b_kieu, 2, so_id_ctu.Text);
			}
			else if (nsd.ma_dvi=="740" || nsd.ma_dvi=="741"  ||nsd.ma_dvi=="743")
			{
				// For these units, index 0 always exports with "E", whatever b_kieu is.
				if (dr_mau.SelectedIndex == 0)
					bd3_doitac_2("E",2, so_id_ctu.Text);
				else
					bd3_doitac(b_kieu, 1, so_id_ctu.Text);
			}
			else if(nsd.ma_dvi=="745" ||nsd.ma_dvi=="746" ||nsd.ma_dvi=="170" ||nsd.ma_dvi=="615" ||nsd.ma_dvi=="135")
			{
				bd3_doitac01(b_kieu, 1, so_id_ctu.Text);
			}
			else
			{
				// Every unit code not matched above gets the same call as the previous branch.
				bd3_doitac01(b_kieu, 1, so_id_ctu.Text);
			}
		}
	}
}
