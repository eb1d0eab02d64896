/*
 * Handles events for a form: choosing an image file to preview, and keyboard movement inside the
 * gr_bstt grid. Enter and the arrow keys go through next_cell, prev_cell and xuong_dong, which all
 * work from the grid's current active cell and row. xuong_dong appends a row to ultraDataSource3
 * when the cursor is already on the last row. Pressing Enter in so_hieu or bill_dtac calls
 * Get_thong_tin.
 */
namespace QuameFen.Forms.GD
{
	public partial class frmKhieunai_elrotix : Cthuvien.fnhap
	{
		private void btnchonanh_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
			ofd.Filter = "Image Files (*.jpg;*.jpeg;.*.gif;)|*.jpg;*.jpeg;.*.gif";
			if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.ptbimage.Image = new System.Drawing.Bitmap(ofd.FileName);
				// The chosen path is kept in txtfileupload next to the preview.
				this.txtfileupload.Text = ofd.FileName;

			}
		}

		private void ptbimage_Click(object sender, System.EventArgs e)
		{

		}

		private void gr_bstt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			string st = "";
			try
			{
				// With no active cell this throws, and the catch below quietly ignores the key.
				st = this.gr_bstt.ActiveCell.Column.Key;
				if (e.KeyCode == System.Windows.Forms.Keys.Return)
				{
					b_enter = true;
					// Enter in noi_dung starts a new line; in any other column it moves on through
					// next_cell.
					if (st == "noi_dung") xuong_dong(gr_bstt);
					else next_cell(gr_bstt, b_so_cot);


				}
				if (e.KeyCode == System.Windows.Forms.Keys.Down || e.KeyCode == System.Windows.Forms.Keys.Up)
					//neu bam phim len,phim xuong
				{
					// The target index is clamped to the grid. With 5 rows, Down on index 4 stays
					// on 4.
					int d = this.gr_bstt.ActiveRow.Index;
					int n_den = this.gr_bstt.Rows.Count - 1;
					if (e.KeyCode == System.Windows.Forms.Keys.Down)
					{
						if (d < n_den) d += 1;
					}
					else //qua hàng trên
					{
						if (d > 0) d -= 1;
					}
					// The kieu column is left to the grid's default arrow handling.
					if (st != "kieu")
					{
						this.gr_bstt.Rows[d].Cells[st].Activate();
						this.gr_bstt.PerformAction
							(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
					}
				}
				if (e.KeyCode == System.Windows.Forms.Keys.Left || e.KeyCode == System.Windows.Forms.Keys.Right)
				{

					if (e.KeyCode == System.Windows.Forms.Keys.Right)
					{
						next_cell(gr_bstt, b_so_cot);
					}

					else
					{
						// Left in kluong_qd only commits the edit and does not move.
						if (st == "kluong_qd")
						{
							this.gr_bstt.PerformAction
								(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);//chuyen ve du lieu
						}
						else
						{
							prev_cell(gr_bstt, b_so_cot);
						}
					}
				}
			}
			catch (System.Exception)
			{
				return;
			}
		}
		void next_cell(Infragistics.Win.UltraWinGrid.UltraGrid gr,int b_so_cot)
		{
			string st = gr.ActiveCell.Column.Key;

			int si = gr.ActiveCell.Column.Index;
			int code = 0;
			// This loop runs at most once. With b_so_cot 5, index 2 jumps to noi_dung, while index
			// 4 skips the loop and moves to a new line.
			for (int i = si + 1; i < b_so_cot; i++)
			{
				gr.ActiveRow.Cells["noi_dung"].Activate();
				 gr.PerformAction
					(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
				i = b_so_cot;
				code = 1;

			}
			if(code == 0) xuong_dong( gr_bstt);

		}
		/// <summary>
		/// Leaves and re-enters edit mode on the same cell, which commits its value.
		/// </summary>
		void prev_cell(Infragistics.Win.UltraWinGrid.UltraGrid gr,int b_so_cot) 
		{
			gr.PerformAction
					(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);//chuyen ve du lieu
			gr.PerformAction
			(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);//vao tiep va nhap 

		}
		void xuong_dong(Infragistics.Win.UltraWinGrid.UltraGrid gr)
		{
			// d stays 0 if no cell is active.
			int d=0;
			try
			{
				d = gr.ActiveCell.Row.Index;
			}
			catch
			{ }

			if (gr.ActiveRow.HasNextSibling())
			{
				gr.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell);
			}
			else if (!gr.ActiveRow.HasNextSibling())
			{
				// The new row copies cells 2 to 3 and so_id from row d. For d=3 it gets stt 4.
				ultraDataSource3.Rows.Add();
				for (int i = 2; i <= 3; i++) gr.Rows[d + 1].Cells[i].Value = gr.Rows[d].Cells[i].Value;

				gr.Rows[d + 1].Cells["so_id"].Value = gr.Rows[d].Cells["so_id"].Value;
				gr.Rows[d + 1].Cells["stt"].Value = d + 1;
				gr.Rows[d + 1].Cells["kieu"].Value = "2";
				gr.Rows[d + 1].Cells["noi_dung"].Value = "";
			}
			Cthuvien.grid2.P_DAT_STT(gr_bstt);

			// Focus goes to the kieu cell of row d+1 in edit mode.
			gr.Rows[d + 1].Activate();
			gr.ActiveRow.Cells["kieu"].Activate();
			gr.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
		}

		private void so_hieu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) Get_thong_tin();
		}

		private void bill_dtac_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) Get_thong_tin();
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
