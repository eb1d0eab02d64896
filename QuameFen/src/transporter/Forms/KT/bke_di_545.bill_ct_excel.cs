/*
 * Adds bills one at a time to the gr_lke grid, imports partner bills from a workbook, deletes
 * unconfirmed bills, and handles the grid's column checkboxes and cell events. BILL_CT_EXCEL takes
 * the upper-cased code in so_hieu and looks it up through stored procedures. It merges values from
 * the b_dt_excel table into a one-row DataTable, numbers that row, rebinds ultraDataSource1 to
 * gr_lke, and puts the first editable cell into edit mode. button1_Click reads Sheet1 of a chosen
 * file, cleans the cuoc column, and sends all rows as XML in one call. Most CheckedChanged
 * handlers pass their own checkbox to chon_cot. The handlers share state through b_dt_excel,
 * b_bstt, b_enter, b_act_dong and b_ma_kh_spx.
 */
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace transporter.Forms.KT
{
  public partial class bke_di_545 : fnhap
  {
    /// <summary>
    /// There are three outcomes. If the code is already in gr_lke, that row is focused. If
    /// CPN_SO_HIEU_CTU finds it, its charge row is fetched and merged with b_dt_excel, unless
    /// chk_lactuyen is checked. If nothing is found, a row is built from b_dt_excel alone, and only
    /// when b_kieu_cty is "740".
    /// </summary>
    private void BILL_CT_EXCEL()
    {
      // nsdKtra is used only for its ma_dvi, which later decides whether b_bstt becomes "K" or
      // "C".
      se.se_nsd nsdKtra = se.Fse_KTRA();
      string Ma_so = this.so_hieu.Text.ToUpper();
      int ngay_so = chuyen.CNG_SO(this.ngay_ht.Text);
      // A code already in the grid is never added a second time; its so_hieu cell is activated
      // instead.
      int row = grid2.Fi_TIM_ROW(this.gr_lke, "so_hieu", Ma_so);
      if (row >= 0)
      {
        this.gr_lke.Rows[row].Cells["so_hieu"].Activate();
      }
      else
      {
        DataTable dt_cuoc = new DataTable();
        // A non-empty result means the bill is known, and its first so_id drives the charge query.
        DataTable dt_ctu = dbsql.Fdt_LKE(new object[] { Ma_so }, "CPN_SO_HIEU_CTU");
        try
        {
          // The try guards against a missing active row or tinh cell. A two-character tinh
          // switches both charge columns to the two-decimal mask "###.###.###.##"; any exception
          // leaves the formats as they were.
          string text = this.gr_lke.ActiveRow.Cells["tinh"].Text;
          if (text.Length == 2)
          {
            string str = "###.###.###";
            string mask = str + ".##";
            this.gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = mask;
            this.gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = mask;
          }
        }
        catch
        {
        }
        if (dt_ctu.Rows.Count > 0)
        {
          string so_id = dt_ctu.Rows[0]["so_id"].ToString();
          // The same seven values go to CPN_BILL_DI_CUOC_CT_545 and, when no charge row comes
          // back, to CPN_BILL_DI_TIM_1: so_id, the partner value, the ngay_ht date converted by
          // chuyen.CNG_CSO, 0, and three empty strings.
          object[] parameters = new object[7]{ so_id, this.ma_dtac.Value, chuyen.CNG_CSO(this.ngay_ht.Text), 0, "", "", "" };
          // With chk_lactuyen checked, no charge row is fetched or added; only the edit-focus loop
          // below runs.
          if (!this.chk_lactuyen.Checked)
          {
            try
            {
              dt_cuoc = dbsql.Fdt_LKE(parameters, "CPN_BILL_DI_CUOC_CT_545");
            }
            catch (SqlException ex)
            {
              // After a SqlException, dt_cuoc stays the empty table created above, so control
              // falls into the not-found branch and its lookup message.
              MessageBox.Show(ex.Message);
            }
            if (dt_cuoc.Rows.Count > 0)
            {
              // index is the b_dt_excel row with the same upper-cased code. Values set from that
              // row override the ones from the database.
              int index = bang.Fi_TIM_ROW(this.b_dt_excel, "so_hieu", this.so_hieu.Text.ToUpper());
              // The sheet weight replaces kluong_phat unless its text is exactly "0".
              if (this.b_dt_excel.Rows[index]["kluong"].ToString() != "0")
                dt_cuoc.Rows[0]["kluong_phat"] = this.b_dt_excel.Rows[index]["kluong"];
              // cod and tinh fall back to the database value when the b_dt_excel cell reads "0".
              // For cod, commas are removed before int.Parse, so "1,250,000" becomes 1250000.
              int so_cod = this.b_dt_excel.Rows[index]["cod"].ToString() == "0" ? int.Parse(dt_cuoc.Rows[0]["cod"].ToString().Trim()) : int.Parse(this.b_dt_excel.Rows[index]["cod"].ToString().Replace(",", "").Trim());
              string ma_tinh = this.b_dt_excel.Rows[index]["tinh"].ToString() == "0" ? dt_cuoc.Rows[0]["tinh"].ToString().Trim() : this.b_dt_excel.Rows[index]["tinh"].ToString().Trim();
              // huyen falls back when the b_dt_excel cell is empty rather than "0"; if both
              // sources are empty it becomes "0" before the COD lookup.
              string ma_huyen = this.b_dt_excel.Rows[index]["huyen"].ToString() == "" ? dt_cuoc.Rows[0]["huyen"].ToString().Trim() : this.b_dt_excel.Rows[index]["huyen"].ToString().Trim();
              if (ma_huyen == "")
                ma_huyen = "0";
              // A non-empty phone or receiver name in b_dt_excel replaces dien_thoai or ten in the
              // fetched row.
              if (this.b_dt_excel.Rows[index]["dt_nn"].ToString() != "")
                dt_cuoc.Rows[0]["dien_thoai"] = this.b_dt_excel.Rows[index]["dt_nn"].ToString().Trim();
              if (this.b_dt_excel.Rows[index]["ten_nn"].ToString() != "")
                dt_cuoc.Rows[0]["ten"] = this.b_dt_excel.Rows[index]["ten_nn"].ToString().Trim();
              // The COD charge is requested only when the database row's own cod is non-empty and
              // not "0". The amount passed is so_cod, which may come from b_dt_excel, and the
              // result overwrites cuoc_bs.
              if (dt_cuoc.Rows[0]["cod"].ToString().Trim() != "" && dt_cuoc.Rows[0]["cod"].ToString().Trim() != "0")
              {
                int cuoc_cod = this.P_HOI_CUOC_COD(so_cod, ma_tinh, ma_huyen);
                dt_cuoc.Rows[0]["cuoc_bs"] = cuoc_cod.ToString();
              }
              // VAT is added only when chk_vat is checked and the fetched vat prints as "0.0000".
              // For VND, tong 123456 gives vat Math.Round(12345.6) = 12346 and a new tong of
              // 135802.
              if (this.chk_vat.Checked && dt_cuoc.Rows[0]["vat"].ToString().Trim() == "0.0000")
              {
                if (dt_cuoc.Rows[0]["ma_nt"].ToString() == "VND")
                {
                  dt_cuoc.Rows[0]["vat"] = Math.Round(double.Parse(dt_cuoc.Rows[0]["tong"].ToString()) * 0.1, 0);
                  dt_cuoc.Rows[0]["tong"] = (Math.Round(double.Parse(dt_cuoc.Rows[0]["tong"].ToString()), 0) + double.Parse(dt_cuoc.Rows[0]["vat"].ToString()));
                }
                else
                {
                  // Other currencies keep the fractional VAT and tong, and three columns switch to
                  // the two-decimal mask.
                  dt_cuoc.Rows[0]["vat"] = (double.Parse(dt_cuoc.Rows[0]["tong"].ToString()) * 0.1);
                  dt_cuoc.Rows[0]["tong"] = (double.Parse(dt_cuoc.Rows[0]["tong"].ToString()) + double.Parse(dt_cuoc.Rows[0]["vat"].ToString()));
                  string format = "###.###.###";
                  string mask = format + ".##";
                  this.gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = mask;
                  this.gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = mask;
                  this.gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = mask;
                }
              }
              // stt is the next sequence number: with 4 grid rows it becomes 5, and an empty grid
              // gives 1.
              int so_dong = this.gr_lke.Rows.Count;
              int stt = so_dong >= 1 ? so_dong + 1 : 1;
              dt_cuoc.Rows[0]["stt"] = stt;
              // dt_cuoc, the data source and the grid go to bang.bang_ultra. The DataSource is
              // then reassigned so gr_lke shows the result.
              bang.bang_ultra(ref this.ultraDataSource1, dt_cuoc, this.gr_lke);
              this.gr_lke.DataSource = this.ultraDataSource1;
            }
            else
            {
              // No charge row came back. b_loi_excel is set to "1", the user is told where the
              // bill was already handled, and the method returns without adding a row.
              this.b_loi_excel = "1";
              try
              {
                // The first row of dt_tim supplies ten_ctu, ngay_ht (converted back by
                // chuyen.CSO_CNG), nhom and ma_dtac for the message. An empty result throws and
                // lands in the generic message below.
                DataTable dt_tim = dbsql.Fdt_LKE(parameters, "CPN_BILL_DI_TIM_1");
                string ten_ctu_tim = dt_tim.Rows[0]["ten_ctu"].ToString();
                string ngay_tim = chuyen.CSO_CNG(dt_tim.Rows[0]["ngay_ht"].ToString());
                try
                {
                  // nhom "1", "2" and "3" map to loai_tp "0", "1" and "2", and anything else to 3.
                  // P_TUYEN_PHAT and P_LKE_XN then run, as in loai_tp_ValueChanged. Failures here
                  // are ignored so the message is still shown.
                  switch (dt_tim.Rows[0]["nhom"].ToString())
                  {
                    case "1":
                      this.loai_tp.Value = "0";
                      break;
                    case "2":
                      this.loai_tp.Value = "1";
                      break;
                    case "3":
                      this.loai_tp.Value = "2";
                      break;
                    default:
                      this.loai_tp.Value = 3;
                      break;
                  }
                  this.P_TUYEN_PHAT();
                  this.P_LKE_XN();
                }
                catch
                {
                }
                string ma_dtac_tim = dt_tim.Rows[0]["ma_dtac"].ToString();
                MessageBox.Show("Loi: Bill " + Ma_so + " đã khai thác: Ctừ-" + ten_ctu_tim + " Ngày-" + ngay_tim + " đi-" + ma_dtac_tim);
              }
              catch (Exception ex)
              {
                MessageBox.Show("Loi: Bill " + Ma_so + " " + ex.Message);
              }
              return;
            }
          }
          // From column index 5 on, the first column whose CellActivation is AllowEdit is
          // activated on this code's row, and the grid enters edit mode. b_bstt is "K" when ma_dvi
          // is "170", otherwise "C".
          for (int index = 5; index < this.gr_lke.DisplayLayout.Bands[0].Columns.Count; ++index)
          {
            if (this.gr_lke.DisplayLayout.Bands[0].Columns[index].CellActivation == Activation.AllowEdit)
            {
              string key = this.gr_lke.DisplayLayout.Bands[0].Columns[index].Key;
              int row1 = grid2.Fi_TIM_ROW(this.gr_lke, "so_hieu", this.so_hieu.Text.ToUpper());
              this.gr_lke.Rows[row1].Cells[key].Activate();
              this.gr_lke.PerformAction(UltraGridAction.EnterEditMode);
              this.b_bstt = !(nsdKtra.ma_dvi == "170") ? "C" : "K";
              break;
            }
          }
        }
        else
        {
          // An unknown code can be entered by hand only when b_kieu_cty is "740"; otherwise the
          // user is warned and focus returns to so_hieu.
          if (!(this.b_kieu_cty == "740"))
          {
            MessageBox.Show("loi: Bill khong ton tai :loi");
            this.so_hieu.Focus();
            return;
          }
          // A partner must be chosen before a manual row is built.
          if (this.ma_dtac.Value == null)
          {
            MessageBox.Show("loi:Chọn đối tác:loi");
            return;
          }
          // P_THEM_COL gives the empty dt_cuoc the 28 named columns, and one blank row is added to
          // fill from b_dt_excel.
          bang.P_THEM_COL(ref dt_cuoc, new string[28]{ "stt", "ma_dvi", "so_id", "ngay_ht", "so_hieu", "bill_dtac", "ma_kh", "ten_kh", "cod", "kluong", "kluong_phat", "loai_bp", "loai_bp_phat", "vung_sau", "dv_bs", "dien_thoai", "ten", "tinh", "huyen", "ma_nt", "cuoc_phat", "cuoc_bs", "ppnl", "vat", "tong", "dchi", "ghi_chu", "xac_nhan" });
          dt_cuoc.Rows.Add();
          int row1 = bang.Fi_TIM_ROW(this.b_dt_excel, "so_hieu", this.so_hieu.Text.ToUpper());
          dt_cuoc.Rows[0]["ma_dvi"] = nsdKtra.ma_dvi;
          // so_id is "0" because no database record stands behind this row.
          dt_cuoc.Rows[0]["so_id"] = "0";
          dt_cuoc.Rows[0]["ngay_ht"] = this.b_dt_excel.Rows[row1]["ngay_ht"];
          dt_cuoc.Rows[0]["so_hieu"] = this.so_hieu.Text.ToUpper();
          // Each copy has its own try, so a missing b_dt_excel column or a rejected value leaves
          // only that field empty and the remaining copies still run.
          try
          {
            // Commas are stripped from the weight, so "1,200" becomes "1200". The same weight
            // fills both kluong and kluong_phat.
            dt_cuoc.Rows[0]["kluong"] = this.b_dt_excel.Rows[row1]["kluong"].ToString().Replace(",", "");
          }
          catch
          {
          }
          try
          {
            dt_cuoc.Rows[0]["kluong_phat"] = this.b_dt_excel.Rows[row1]["kluong"].ToString().Replace(",", "");
          }
          catch
          {
          }
          try
          {
            dt_cuoc.Rows[0]["huyen"] = this.b_dt_excel.Rows[row1]["huyen"];
          }
          catch
          {
          }
          try
          {
            // cod also loses its commas here, but it is not parsed, so non-numeric text is only
            // caught by the surrounding try.
            dt_cuoc.Rows[0]["cod"] = this.b_dt_excel.Rows[row1]["cod"].ToString().Replace(",", "");
          }
          catch
          {
          }
          try
          {
            // The sheet's loai_bp fills both loai_bp_phat and loai_bp. Further down, dv fills both
            // dv_bs and vung_sau.
            dt_cuoc.Rows[0]["loai_bp_phat"] = this.b_dt_excel.Rows[row1]["loai_bp"];
          }
          catch
          {
          }
          try
          {
            dt_cuoc.Rows[0]["loai_bp"] = this.b_dt_excel.Rows[row1]["loai_bp"];
          }
          catch
          {
          }
          try
          {
            try
            {
              dt_cuoc.Rows[0]["ma_kh"] = this.b_dt_excel.Rows[row1]["ma_kh"];
            }
            catch
            {
            }
          }
          catch (Exception)
          {
          }
          try
          {
            dt_cuoc.Rows[0]["tinh"] = this.b_dt_excel.Rows[row1]["tinh"];
          }
          catch
          {
          }
          try
          {
            dt_cuoc.Rows[0]["dv_bs"] = this.b_dt_excel.Rows[row1]["dv"];
          }
          catch
          {
          }
          try
          {
            dt_cuoc.Rows[0]["vung_sau"] = this.b_dt_excel.Rows[row1]["dv"];
          }
          catch
          {
          }
          try
          {
            dt_cuoc.Rows[0]["bill_dtac"] = this.b_dt_excel.Rows[row1]["bill_dtac"];
          }
          catch
          {
          }
          try
          {
            dt_cuoc.Rows[0]["dchi"] = this.b_dt_excel.Rows[row1]["dchi"];
          }
          catch
          {
          }
          try
          {
            dt_cuoc.Rows[0]["ghi_chu"] = this.b_dt_excel.Rows[row1]["ghi_chu"];
          }
          catch
          {
          }
          try
          {
            // xac_nhan is set to "X" on each hand-built row; ultraButton2_Click deletes only rows
            // whose xac_nhan is empty.
            dt_cuoc.Rows[0]["xac_nhan"] = "X";
          }
          catch
          {
          }
          try
          {
            dt_cuoc.Rows[0]["dien_thoai"] = this.b_dt_excel.Rows[row1]["dt_nn"];
          }
          catch
          {
          }
          try
          {
            dt_cuoc.Rows[0]["ten"] = this.b_dt_excel.Rows[row1]["ten_nn"];
          }
          catch
          {
          }
          // AcceptChanges commits the filled values before stt is set and the table is passed to
          // bang.bang_ultra, as in the found-bill branch.
          dt_cuoc.AcceptChanges();
          int so_dong = this.gr_lke.Rows.Count;
          int stt = so_dong >= 1 ? so_dong + 1 : 1;
          dt_cuoc.Rows[0]["stt"] = stt;
          bang.bang_ultra(ref this.ultraDataSource1, dt_cuoc, this.gr_lke);
          this.gr_lke.DataSource = this.ultraDataSource1;
          // row2 is looked up after the rebind so that it indexes the grid's current rows.
          int row2 = grid2.Fi_TIM_ROW(this.gr_lke, "so_hieu", this.so_hieu.Text.ToUpper());
          UltraGridColumnsCollection columns = this.gr_lke.DisplayLayout.Bands[0].Columns;
          for (int index = 5; index < columns.Count; ++index)
          {
            if (columns[index].CellActivation == Activation.AllowEdit)
            {
              string key = columns[index].Key;
              UltraGridRowsCollection rows = this.gr_lke.Rows;
              rows[row2].Cells[key].Activate();
              this.gr_lke.PerformAction(UltraGridAction.EnterEditMode);
              this.b_bstt = !(nsdKtra.ma_dvi == "170") ? "C" : "K";
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Leaving the partner box queries CPN_BANG_CUOC_HOI with its value. A first column of "K"
    /// clears chk_vat, and any other value checks it. A null value or empty result throws and is
    /// ignored.
    /// </summary>
    private void ma_dtac_Leave(object sender, EventArgs e)
    {
      try
      {
        string key = this.ma_dtac.Value.ToString();
        object[] parameters = new string[] { key };
        DataTable dataTable1 = dbsql.Fdt_LKE(parameters, "CPN_BANG_CUOC_HOI");
        string str = dataTable1.Rows[0][0].ToString();
        this.chk_vat.Checked = !(str == "K");
        if (this.ten_ctu.Text.Trim() == "")
        {
          string text = dataTable1.Rows[0]["tong_ke_di"].ToString();
          // An empty ten_ctu becomes the upper-cased partner plus a suffix: "01" when tong_ke_di
          // is empty or "0", otherwise "0" plus its text, so 7 gives "07" and 12 gives "012".
          string str1 = text == "" || text == "0" ? "01" : "0" + text.ToString();
          this.ten_ctu.Text = key.ToUpper() + "-" + str1;
        }
      }
      catch (Exception)
      {
      }
    }

    private void so_hieu_TextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Aligns the kluong_phat checkbox with the left edge of the first row's kluong cell. With no
    /// rows or no UI element yet, the exception leaves the checkbox where it is.
    /// </summary>
    private void gr_lke_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      try
      {
        int left = this.gr_lke.Rows[0].Cells["kluong"].GetUIElement().Rect.Left;
        this.kluong_phat.Left = left;
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// This handler and the other CheckedChanged handlers pass their own checkbox and gr_lke to
    /// chon_cot.
    /// </summary>
    private void kluong_phat_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.kluong_phat, this.gr_lke);
    }

    private void tinh_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.tinh, this.gr_lke);
    }

    /// <summary>
    /// Resets b_bstt to "K", unchecks eleven checkboxes and clears ten_ctu. It then calls chon_cot
    /// for fifteen checkboxes, including cuoc_phat, dv_bs, cuoc_bs and ma_kh, which are not
    /// unchecked here.
    /// </summary>
    private void CT_MOI()
    {
      this.b_bstt = "K";
      this.kluong_phat.Checked = false;
      this.huyen.Checked = false;
      this.cod.Checked = false;
      this.ghi_chu.Checked = false;
      this.tinh.Checked = false;
      this.loai_bp_phat.Checked = false;
      this.bill_dtac.Checked = false;
      this.dchi.Checked = false;
      this.dien_thoai.Checked = false;
      this.ten.Checked = false;
      this.chkhxa.Checked = false;
      this.ten_ctu.Text = "";
      this.chon_cot(this.cod, this.gr_lke);
      this.chon_cot(this.tinh, this.gr_lke);
      this.chon_cot(this.huyen, this.gr_lke);
      this.chon_cot(this.kluong_phat, this.gr_lke);
      this.chon_cot(this.cuoc_phat, this.gr_lke);
      this.chon_cot(this.ghi_chu, this.gr_lke);
      this.chon_cot(this.dv_bs, this.gr_lke);
      this.chon_cot(this.cuoc_bs, this.gr_lke);
      this.chon_cot(this.dchi, this.gr_lke);
      this.chon_cot(this.loai_bp_phat, this.gr_lke);
      this.chon_cot(this.bill_dtac, this.gr_lke);
      this.chon_cot(this.ma_kh, this.gr_lke);
      this.chon_cot(this.dien_thoai, this.gr_lke);
      this.chon_cot(this.ten, this.gr_lke);
      this.chon_cot(this.chkhxa, this.gr_lke);
    }

    /// <summary>
    /// Calls chon_cot for fourteen checkboxes without changing their state; unlike CT_MOI, it
    /// leaves out ma_kh.
    /// </summary>
    private void CT_XEM()
    {
      this.chon_cot(this.cod, this.gr_lke);
      this.chon_cot(this.tinh, this.gr_lke);
      this.chon_cot(this.huyen, this.gr_lke);
      this.chon_cot(this.kluong_phat, this.gr_lke);
      this.chon_cot(this.cuoc_phat, this.gr_lke);
      this.chon_cot(this.ghi_chu, this.gr_lke);
      this.chon_cot(this.dv_bs, this.gr_lke);
      this.chon_cot(this.cuoc_bs, this.gr_lke);
      this.chon_cot(this.loai_bp_phat, this.gr_lke);
      this.chon_cot(this.bill_dtac, this.gr_lke);
      this.chon_cot(this.dchi, this.gr_lke);
      this.chon_cot(this.dien_thoai, this.gr_lke);
      this.chon_cot(this.ten, this.gr_lke);
      this.chon_cot(this.chkhxa, this.gr_lke);
    }

    private void huyen_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.huyen, this.gr_lke);
    }

    private void cod_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.cod, this.gr_lke);
    }

    private void ghi_chu_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.ghi_chu, this.gr_lke);
    }

    private void cuoc_phat_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.cuoc_phat, this.gr_lke);
    }

    private void dv_bs_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.dv_bs, this.gr_lke);
    }

    private void cuoc_bs_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.cuoc_bs, this.gr_lke);
    }

    private void loai_bp_phat_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.loai_bp_phat, this.gr_lke);
    }

    private void label1_Click(object sender, EventArgs e)
    {
    }

    private void bill_dtac_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.bill_dtac, this.gr_lke);
    }

    private void dchi_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.dchi, this.gr_lke);
    }

    private void ma_kh_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.ma_kh, this.gr_lke);
    }

    /// <summary>
    /// tong is handled only by this handler; CT_MOI and CT_XEM do not include it.
    /// </summary>
    private void tong_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.tong, this.gr_lke);
    }

    private void ultraLabel8_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The column key and the row's ma_kh are read before the b_enter check, which stays false
    /// until gr_lke_Click sets it. Only the dchi column does anything: CPN_DCHI_KH_LKE is queried
    /// with ma_kh and bound to dr_dchi_ct, and errors are shown.
    /// </summary>
    private void gr_lke_AfterCellActivate(object sender, EventArgs e)
    {
      se.se_nsd se_nsd = se.Fse_KTRA();
      string key = this.gr_lke.ActiveCell.Column.Key;
      string str = this.gr_lke.ActiveCell.Row.Cells["ma_kh"].Value.ToString();
      if (!this.b_enter)
        return;
      switch (key)
      {
        case "dchi":
          try
          {
            DataTable dataTable = dbsql.Fdt_LKE(str, "CPN_DCHI_KH_LKE");
            this.dr_dchi_ct.DataSource = dataTable;
            break;
          }
          catch (Exception ex)
          {
            MessageBox.Show(ex.Message);
            break;
          }
      }
    }

    private void gr_lke_Click(object sender, EventArgs e)
    {
      this.b_enter = true;
    }

    private void ten_huyen_Click(object sender, EventArgs e)
    {
    }

    private void ma_dtac_ValueChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Calls P_IN with "I".
    /// </summary>
    private void ultraButton1_Click_1(object sender, EventArgs e)
    {
      this.P_IN("I");
    }

    /// <summary>
    /// A combined ma_kh such as "KH01--Name" is cut to the text before the first "--", here "KH01",
    /// written back to the cell and kept in b_ma_kh_spx. Text without "--" is left alone.
    /// </summary>
    private void gr_lke_BeforeCellDeactivate(object sender, CancelEventArgs e)
    {
      string str = this.gr_lke.ActiveRow.Cells["ma_kh"].Text;
      if (str.IndexOf("--") == -1)
        return;
      string b_ma_kh = str.Substring(0, str.IndexOf("--"));
      this.gr_lke.ActiveRow.Cells["ma_kh"].Value = b_ma_kh;
      this.b_ma_kh_spx = b_ma_kh;
    }

    /// <summary>
    /// Same trimming as gr_lke_BeforeCellDeactivate, run when the row loses activation.
    /// </summary>
    private void gr_lke_BeforeRowDeactivate(object sender, CancelEventArgs e)
    {
      string str = this.gr_lke.ActiveRow.Cells["ma_kh"].Text;
      if (str.IndexOf("--") == -1)
        return;
      string b_ma_kh = str.Substring(0, str.IndexOf("--"));
      this.gr_lke.ActiveRow.Cells["ma_kh"].Value = b_ma_kh;
      this.b_ma_kh_spx = b_ma_kh;
    }

    /// <summary>
    /// Runs only when ma_dvi is "850" or "851" and b_act_dong holds a row index. It writes that
    /// row's ma_kh back as its string value, then resets b_act_dong to -1 and clears b_ma_kh_spx.
    /// </summary>
    private void gr_lke_Leave(object sender, EventArgs e)
    {
      se.se_nsd se_nsd = se.Fse_KTRA();
      if ((se_nsd.ma_dvi == "850" || se_nsd.ma_dvi == "851") && this.b_act_dong > -1)
      {
        string b_ma_kh = this.gr_lke.Rows[this.b_act_dong].Cells["ma_kh"].Value.ToString();
        this.gr_lke.Rows[this.b_act_dong].Cells["ma_kh"].Value = b_ma_kh;
        this.b_act_dong = -1;
        this.b_ma_kh_spx = "";
      }
    }

    /// <summary>
    /// A loai_tp change reruns P_TUYEN_PHAT and then P_LKE_XN, the same pair BILL_CT_EXCEL calls
    /// after it sets loai_tp.
    /// </summary>
    private void loai_tp_ValueChanged(object sender, EventArgs e)
    {
      this.P_TUYEN_PHAT();
      this.P_LKE_XN();
    }

    /// <summary>
    /// Cancelling the dialog leaves str empty, and the method returns before any connection is
    /// made.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      string str = string.Empty;
      DataTable dataTable = new DataTable();
      dataTable.TableName = "bill";
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.Filter = "XLS files (*.xls)|*.xls| (*.xlsx) |*.xlsx";
      openFileDialog.Title = "Select a Excel file";
      if (openFileDialog.ShowDialog() == DialogResult.OK)
        str = openFileDialog.FileName;
      if (str == string.Empty)
        return;
      try
      {
        OleDbConnection oleDbConnection = new OleDbConnection();
        // A path containing "xlsx" uses the ACE provider and any other path uses Jet. HDR=NO keeps
        // the header as data row 0, and IMEX=1 with ImportMixedTypes=Text reads mixed columns as
        // text.
        if (str.Contains("xlsx"))
          oleDbConnection.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + str + ";Extended Properties=\"Excel 12.0;IMEX=1;HDR=NO;ImportMixedTypes=Text\";";
        else
          oleDbConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + str + ";Extended Properties=\"Excel 8.0;IMEX=1;HDR=NO;ImportMixedTypes=Text\";";
        // Only the sheet named Sheet1 is read; the finally closes the connection even when Fill
        // throws.
        OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter("select * from  [Sheet1$]", oleDbConnection);
        try
        {
          oleDbDataAdapter.Fill(dataTable);
        }
        finally
        {
          oleDbConnection.Close();
          oleDbConnection.Dispose();
        }
        // Columns 0 to 2 take their names from the header row and column 3 is renamed cuoc. Once
        // the index passes 3, the column at position 4 is removed on each pass while more than
        // four remain.
        for (int index = 0; index < dataTable.Columns.Count; ++index)
        {
          if (index < 4)
          {
            if (index == 3)
              dataTable.Columns[index].ColumnName = "cuoc";
            else
              dataTable.Columns[index].ColumnName = dataTable.Rows[0][index].ToString();
          }
          try
          {
            if (index > 3 && dataTable.Columns.Count > 4)
              dataTable.Columns.RemoveAt(4);
          }
          catch
          {
          }
        }
        // The header row is deleted and committed so that only data rows remain. bang.P_DON then
        // receives the table and the column name so_bill.
        dataTable.Rows[0].Delete();
        dataTable.AcceptChanges();
        bang.P_DON(ref dataTable, "so_bill");
        DataColumnCollection columns = dataTable.Columns;
        // cuoc is added here only when the sheet had fewer than four columns.
        if (!columns.Contains("cuoc"))
          dataTable.Columns.Add("cuoc");
        // Blank charges become "0", and both commas and dots are stripped, so "1.250.000" and
        // "1,250,000" both become 1250000. A value that still fails int.Parse reports its
        // zero-based data-row index and stops before anything is sent.
        for (int index = 0; index < dataTable.Rows.Count; ++index)
        {
          if (dataTable.Rows[index]["cuoc"].ToString().Trim() == "")
            dataTable.Rows[index]["cuoc"] = "0";
          dataTable.Rows[index]["cuoc"] = dataTable.Rows[index]["cuoc"].ToString().Trim().Replace(",", "").Replace(".", "");
          try
          {
            dataTable.Rows[index]["cuoc"] = int.Parse(dataTable.Rows[index]["cuoc"].ToString());
          }
          catch
          {
            MessageBox.Show("lỗi cước dòng: " + index.ToString());
            return;
          }
        }
        // The whole table goes as XML to CPN_BILL_DTAC_NH_EXCEL in one call, and the success
        // message follows only if that call returns.
        string b_xml = bang.bang_xml(dataTable);
        dbsql.P_GOIHAM(b_xml, "CPN_BILL_DTAC_NH_EXCEL");
        MessageBox.Show("Cap nhat bill doi tac thanh cong");
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    private void chkdien_thoai_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.dien_thoai, this.gr_lke);
    }

    private void chknguoi_nhan_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.ten, this.gr_lke);
    }

    private void chkhxa_CheckedChanged(object sender, EventArgs e)
    {
      this.chon_cot(this.chkhxa, this.gr_lke);
    }

    /// <summary>
    /// Opens the template bc\file_mau_bke_di.xls under the startup folder through the shell. If
    /// that throws, it creates the COM object for the class id shown, casts it to the interop
    /// Application, opens the file, and shows it maximised at 100% zoom.
    /// </summary>
    private void btn_mau_Click(object sender, EventArgs e)
    {
      string str = Application.StartupPath + "\\bc\\file_mau_bke_di.xls";
      try
      {
        Process.Start(str);
      }
      catch (Exception)
      {
        try
        {
          Microsoft.Office.Interop.Excel.Application instance = (Microsoft.Office.Interop.Excel.Application) Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
          Microsoft.Office.Interop.Excel._Workbook workbook = instance.Workbooks.Open(str, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
          instance.Visible = true;
          instance.ActiveWindow.Zoom = 100;
          instance.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
          instance.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
        }
        catch (Exception ex2)
        {
          MessageBox.Show(ex2.Message);
        }
        finally
        {
          // Runs whether or not the fallback succeeded, forcing a collection and waiting for
          // finalizers after the interop objects are used.
          GC.Collect();
          GC.WaitForPendingFinalizers();
        }
      }
    }

    /// <summary>
    /// After a Yes, walks the grid's rows and deletes those whose xac_nhan is empty. dataTable1 is
    /// iterated while rows are removed from dataTable2, each obtained from its own Fdt_GRID_BANG
    /// call, so removals do not shift the loop index.
    /// </summary>
    private void ultraButton2_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("Lưu ý: Xóa toàn bộ bưu phẩm được chọn", "Xóa bưu phẩm", MessageBoxButtons.YesNo) != DialogResult.Yes)
        return;
      try
      {
        string key = this.ma_dtac.Value.ToString();
        DataTable dataTable1 = grid2.Fdt_GRID_BANG(this.gr_lke);
        DataTable dataTable2 = grid2.Fdt_GRID_BANG(this.gr_lke);
        for (int index = 0; index < dataTable1.Rows.Count; ++index)
        {
          try
          {
            if (dataTable1.Rows[index]["xac_nhan"].ToString() == "")
            {
              string str = dataTable1.Rows[index]["so_id"].ToString();
              // A row with no so_id has no database record and is only dropped from dataTable2 by
              // so_hieu.
              if (str == "")
              {
                bang.P_BO_HANG(ref dataTable2, "so_hieu", dataTable1.Rows[index]["so_hieu"].ToString());
                continue;
              }
              // CPN_BILL_DI_XOA gets so_id, b_so_id_ctu and the partner. A failure shows a message
              // and returns before the grid is rebound.
              object[] parameters = new object[3]{ str, this.b_so_id_ctu, key };
              try
              {
                dbsql.P_GOIHAM(parameters, "CPN_BILL_DI_XOA");
                try
                {
                  bang.P_BO_HANG(ref dataTable2, "so_id", str);
                }
                catch
                {
                }
              }
              catch (SqlException ex)
              {
                MessageBox.Show("loi: " + ex.Message);
                return;
              }
              catch (Exception ex)
              {
                MessageBox.Show("loi: " + ex.Message);
                return;
              }
            }
          }
          catch (Exception)
          {
          }
        }
        // Unlike the calls in BILL_CT_EXCEL, bang_ultra gets no grid argument here; the DataSource
        // is reassigned on the next line.
        bang.bang_ultra(ref this.ultraDataSource1, dataTable2);
        this.gr_lke.DataSource = this.ultraDataSource1;
        MessageBox.Show("Xóa bưu phẩm thành công");
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Designer components are disposed only on an explicit dispose, before the base form's
    /// cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
