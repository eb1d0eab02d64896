/*
 * Event handlers for a shipment entry form. They keep its charge fields consistent as the user
 * moves between fields: VAT comes from freight, special service and tax rate; revenue is the sum
 * of the three; the amount to collect is revenue less discount. They also look up staff and
 * receivers through dbsql.Fdt_LKE and open a package-detail form on F1, whose rows come back
 * through se.b_dt_sk when Enter is pressed. The receipt printout goes through BC_KT and the flight
 * list is exported through c_excelmau. Two values are shared between handlers: b_makh is saved
 * when the detail form opens and restored on sokien_Leave, and mau_in picks both the barcode flag
 * row and the report variant.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace QuameFen.Forms.GD
{
	public partial class hang_khong_vsa : fnhap
	{
        private void sokien_KeyDown(object sender, KeyEventArgs e)
		{
			// F1 opens the package-detail form, or reuses it if form2.Ff_MO finds one already
			// open. The form gets the shipment id, customer code, selected item type, destination
			// and piece count. After this block the key is not Return, so the method exits without
			// recalculating.
			if (e.KeyCode == Keys.F1)
			{
				string text = ((Control)this.soid).Text;
				string text2 = ((Control)this.ma_kh).Text.ToString();
				// Remembers the customer code so sokien_Leave can put it back if the field is
				// blanked while the detail form is in use.
				this.b_makh = text2;
				string text3 = ((ListControl)this.dr_hang).SelectedValue.ToString();
				frm_sk_bee khoi_luong_ = (frm_sk_bee)form2.Ff_MO("frm_sk_bee");
				if (khoi_luong_ == null)
				{
					khoi_luong_ = new frm_sk_bee(text, text2, text3, chuyen.OBJ_S(ddl_noiphat.Value), chuyen.OBJ_S(sokien.Value), "");
				}
				((Form)khoi_luong_).Owner = this;
				((Control)khoi_luong_).Show();
				((Form)khoi_luong_).Activate();
			}
			// Only Enter goes on to pull the totals back from the detail rows.
			if (e.KeyCode != Keys.Return)
			{
				return;
			}
            try
            {
                // se.b_dt_sk holds the detail rows from the package form. The piece count is
                // always replaced by the sum of so_luong. The three money fields take the sum of
                // thanh_tien only while they still read "0", so amounts the user typed are kept.
                // Any failure here, such as a missing table or column, is swallowed.
                DataTable dt_sk = se.b_dt_sk;
                if (dt_sk.Rows.Count>0)
                {
                    ((UltraNumericEditor)this.sokien).Value = (object)bang.Fn_TIM_TONG(dt_sk, "so_luong");
                    if (((object)((UltraNumericEditor)this.cuoc_chinh).Value).ToString() == "0")
                    {
                        ((UltraNumericEditor)this.cuoc_chinh).Value = (object)bang.Fn_TIM_TONG(dt_sk, "thanh_tien");
                    }
                    if (((object)((UltraNumericEditor)this.dthu).Value).ToString() == "0")
                    {
                        ((UltraNumericEditor)this.dthu).Value = (object)bang.Fn_TIM_TONG(dt_sk, "thanh_tien");
                    }
                    if (((object)((UltraNumericEditor)this.tien_tt).Value).ToString() == "0")
                    {
                        ((UltraNumericEditor)this.tien_tt).Value = (object)bang.Fn_TIM_TONG(dt_sk, "thanh_tien");
                    }
                }
            }
            catch
            {
            }
            // Converted weight and freight are recalculated on every Enter, even when no detail
            // rows were read.
            TINH_KLUONG_QD();
            TINH_CUOC();
        }

		private void label28_Click(object sender, EventArgs e)
		{
		}

		private void nv_gn_Leave(object sender, EventArgs e)
		{
			// An empty staff code skips the check and moves straight to the content field.
			if (((Control)this.nv_gn).Text.Trim() != "")
			{
				try
				{
					DataTable dataTable = dbsql.Fdt_LKE(((Control)this.nv_gn).Text, "CPN_NSD_KTRA");
					// The CPN_NSD_KTRA lookup returns "0" in its first cell for an unknown staff
					// code. The user is then kept on nv_gn. A lookup error is ignored and focus
					// moves on as if the code were valid.
					if (dataTable.Rows[0][0].ToString() == "0")
					{
						MessageBox.Show("Lỗi: cán bộ chưa khai báo");
						((TextEditorControlBase)this.nv_gn).Focus();
						return;
					}
				}
				catch
				{
				}
			}
			((Control)this.nd).Focus();
		}

		/// <summary>
		/// VAT is computed first, as (cuoc_chinh + dvu_db) * thue_suat / 100, because revenue is
		/// built from it. For example, freight 100000, service 20000 and rate 8 give VAT 9600,
		/// revenue 129600, and with a discount of 0 an amount to collect of 129600.
		/// cuoc_chinh_Leave and thue_suat_Leave repeat this same chain.
		/// </summary>
		private void dvu_db_Leave(object sender, EventArgs e)
		{
			((UltraNumericEditor)this.vat).Value = (object)((chuyen.OBJ_I(((UltraNumericEditor)this.cuoc_chinh).Value) + chuyen.OBJ_I(((UltraNumericEditor)this.dvu_db).Value)) * chuyen.OBJ_I(((UltraNumericEditor)this.thue_suat).Value) / 100);
			try
			{
				((UltraNumericEditor)this.dthu).Value = (object)(chuyen.OBJ_I(((UltraNumericEditor)this.cuoc_chinh).Value) + chuyen.OBJ_I(((UltraNumericEditor)this.dvu_db).Value) + chuyen.OBJ_I(((UltraNumericEditor)this.vat).Value));
				((UltraNumericEditor)this.tien_tt).Value = (object)(chuyen.OBJ_I(((UltraNumericEditor)this.dthu).Value) - chuyen.OBJ_I(((UltraNumericEditor)this.giamgia).Value));
			}
			catch
			{
			}
		}

		private void cu(object sender, EventArgs e)
		{
		}

		private void kluong_qd_Leave(object sender, EventArgs e)
		{
		}

		private void sokien_ValueChanged(object sender, EventArgs e)
		{
		}

		private void nv_gn_TextChanged(object sender, EventArgs e)
		{
		}

		private void sokien_Leave(object sender, EventArgs e)
		{
			// Spaces are removed before the emptiness test, so a field of only blanks also gets
			// the saved customer code back.
			if (((Control)this.ma_kh).Text.Replace(" ", "").ToString() == "")
			{
				((Control)this.ma_kh).Text = this.b_makh;
			}
		}

		private void btn_in_a5_Click(object sender, EventArgs e)
		{
			bill_a5("");
		}

		private void xem_a5_Click(object sender, EventArgs e)
		{
			bill_a5("xem");
		}

		/// <summary>
		/// Builds the receipt dataset for the current shipment. With b_kieu "xem" the report is
		/// opened for preview; any other value builds BC_KT with flag "1" and never calls Show on
		/// it.
		/// </summary>
		private void bill_a5(string b_kieu)
		{
			DataSet dataSet = new DataSet();
			DataTable dataTable = new DataTable();
			DataTable dataTable2 = new DataTable();
			DataTable dataTable3 = new DataTable();
			DataSet dataSet2 = new DataSet();
			int num = 0;
			string text = "0";
			try
			{
				// The mau_in value is used as a row index into b_dt_in_bill. If it cannot be
				// parsed, row 0 is used, and if the lookup fails the barcode flag stays "0".
				num = int.Parse(((TextEditorControlBase)this.mau_in).Value.ToString());
			}
			catch
			{
			}
			try
			{
				text = this.b_dt_in_bill.Rows[num]["code_128"].ToString();
			}
			catch
			{
			}
			if (((Control)this.soid).Text == "0")
			{
				MessageBox.Show("Chưa chọn bưu phẩm!");
			}
			else
			{
				int num2 = 0;
				// A date with slashes has its first 10 characters passed to chuyen.CNG_SO. A date
				// without slashes is read as ddMMyyyy and reordered into yyyyMMdd digits before
				// int.Parse.
				if (((Control)this.ngay_adung).Text.Contains("/"))
				{
					num2 = chuyen.CNG_SO(((Control)this.ngay_adung).Text.ToString().Substring(0, 10));
				}
				else
				{
					num2 = int.Parse(((Control)this.ngay_adung).Text.Substring(4, 4) + ((Control)this.ngay_adung).Text.Substring(2, 2) + ((Control)this.ngay_adung).Text.Substring(0, 2));
				}
				object[] array = new object[3]
				{
					num2.ToString(),
					((Control)this.soid).Text,
					((Control)this.ma_kh).Text
				};
				se.se_nsd se_nsd = se.Fse_KTRA();
				string text2 = "phieu_thu_375_3";
				string text3 = ((UltraComboEditor)this.mau_in).SelectedIndex.ToString();
				string text4 = "";
				string text5 = "";
				// The report name comes from the PHIEU_THU row of PBP_KIEU_BC, with
				// phieu_thu_375_3 kept if the lookup fails. A missing kieu column only disables
				// the QR code.
				try
				{
					DataTable dataTable4 = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
					text2 = dataTable4.Rows[0]["ten_bc"].ToString();
					try
					{
						text5 = dataTable4.Rows[0]["kieu"].ToString();
					}
					catch
					{
						text5 = "";
					}
				}
				catch
				{
				}
				// These four unit codes print from CPN_PHIEU_THU as one table named TSO. They can
				// add a Code 128 string built from so_hieu and a QR value; if the QR call fails,
				// an empty string is stored.
				if (se_nsd.ma_dvi == "119" || se_nsd.ma_dvi == "117" || se_nsd.ma_dvi == "118" || se_nsd.ma_dvi == "112")
				{
					object[] array2 = new object[1]
					{
						((Control)this.soid).Text
					};
					dataTable = dbsql.Fdt_LKE(array2, "CPN_PHIEU_THU");
					string so_HIEU = dataTable.Rows[0]["so_hieu"].ToString();
					if (text == "1")
					{
						string barcode = this.GetCode128B(so_HIEU);
						dataTable.Rows[0]["barcode"] = barcode;
					}
					if (text5 == "qrcode")
					{
						COD.snappy.norrodor norrodor = new COD.snappy.norrodor();
						try
						{
							text4 = norrodor.qrcode_cpn(se_nsd.ma_dvi, so_HIEU);
						}
						catch
						{
							text4 = "";
						}
						dataTable.Rows[0]["qr_code"] = text4;
					}
					dataTable.TableName = "TSO";
					dataSet2.Tables.Add(dataTable.Copy());
				}
				else
				{
					// Units other than 375 get their rows reformatted in memory. Unit 375 uses its
					// own query with the rows left as returned.
					if (se_nsd.ma_dvi != "375")
					{
						dataTable = dbsql.Fdt_LKE(array, "CPN_BC_HK");
						if (dataTable.Rows.Count > 0)
						{
							for (int i = 0; i < dataTable.Rows.Count; i++)
							{
								// Reads ngay_adung as dd/MM/yyyy, with separators at positions 2
								// and 5, or as ddMMyyyy when it has no slashes.
								bool coGach = ((Control)this.ngay_adung).Text.Contains("/");
								dataTable.Rows[i]["ngay_thang"] = this.txtgiobay.Text + ", " + ((Control)this.ngay_adung).Text.Substring(0, 2) + "/" + ((Control)this.ngay_adung).Text.Substring(coGach ? 3 : 2, 2) + "/" + ((Control)this.ngay_adung).Text.Substring(coGach ? 6 : 4, 4);
								// The ten_kh and dchi columns are overwritten with the formatted
								// dthu_qd and tien_tt amounts, and tien_chu with dthu_qd spelled
								// out in words.
								dataTable.Rows[i]["ten_kh"] = chuyen.CH_CSO(dataTable.Rows[i]["dthu_qd"].ToString(), 1);
								dataTable.Rows[i]["dchi"] = chuyen.CH_CSO(dataTable.Rows[i]["tien_tt"].ToString(), 1);
								dataTable.Rows[i]["tien_chu"] = chuyen.Fs_SO_CHU("VND", dataTable.Rows[i]["dthu_qd"].ToString(), "đồng");
								// The payment status is decided while tien_tt is still numeric.
								// Under "T", the row counts as paid only when tien_tt equals phi.
								// "P" gets the receiving-end text, and any other value counts as
								// paid. The raw tien_tt is replaced by its formatted string only
								// after this test.
								if (dataTable.Rows[i]["p_t"].ToString() == "T")
								{
									if (chuyen.OBJ_N(dataTable.Rows[i]["tien_tt"].ToString()) == chuyen.OBJ_N(dataTable.Rows[i]["phi"].ToString()))
									{
										dataTable.Rows[i]["ht_tt"] = "Đã thanh toán";
									}
									else
									{
										dataTable.Rows[i]["ht_tt"] = "Chưa thanh toán";
									}
								}
								else if (dataTable.Rows[i]["p_t"].ToString() == "P")
								{
									dataTable.Rows[i]["ht_tt"] = "Đầu nhận thanh toán";
								}
								else
								{
									dataTable.Rows[i]["ht_tt"] = "Đã thanh toán";
								}
								dataTable.Rows[i]["tien_tt"] = chuyen.CH_CSO(dataTable.Rows[i]["tien_tt"].ToString(), 1);
								dataTable.Rows[i]["dthu_qd"] = chuyen.CH_CSO(dataTable.Rows[i]["dthu_qd"].ToString(), 1);
							}
						}
						// p_t is dropped once it has been used, and a constant lien column is
						// added for the first copy.
						bang.P_BO_COT(ref dataTable, "p_t");
						bang.P_THEM_COL(ref dataTable, "lien", "Liên 1: Lưu");
					}
					else
					{
						dataTable = dbsql.Fdt_LKE(array, "CPN_BC_HK_375_1");
					}
					object[] array3 = new object[1]
					{
						((Control)this.soid).Text
					};
					DataTable dataTable5 = new DataTable();
					dataTable5 = dbsql.Fdt_LKE(array3, "CPN_PHIEU_THU_SK_375");
					// When the goods query returns nothing, one row is built by position from the
					// first header row, so the header query must have returned at least one row.
					// Only the ten_sp read is guarded; the rest would throw uncaught.
					if (dataTable5.Rows.Count == 0)
					{
						DataRow dataRow = dataTable5.NewRow();
						dataRow[0] = "1";
						try
						{
							dataRow[1] = dataTable.Rows[0]["ten_sp"];
						}
						catch
						{
						}
						dataRow[2] = dataTable.Rows[0]["so_kien"];
						dataRow[3] = dataTable.Rows[0]["kluong"];
						dataRow[4] = "";
						dataRow[5] = "";
						dataTable5.Rows.Add(dataRow);
					}
					else if (dataTable5.Rows.Count == 1 && dataTable5.Rows[0]["mo_ta"].ToString() == "")
					{
						dataTable5.Rows[0]["stt"] = "1";
						dataTable5.Rows[0]["mo_ta"] = dataTable.Rows[0]["ten_sp"];
					}
					dataTable5.TableName = "TSO";
					dataSet2.Tables.Add(dataTable5.Copy());
					dataTable.TableName = "CH";
					dataSet2.Tables.Add(dataTable.Copy());
				}
				// A visible template picker with an index other than 0 adds a suffix to the report
				// name. For example, index 2 turns phieu_thu_375_3 into phieu_thu_375_3_2.rpt.
				if (((Control)this.mau_in).Visible && text3 != "0")
				{
					text2 = text2 + "_" + text3;
				}
				if (b_kieu == "xem")
				{
					BC_KT bC_KT = new BC_KT(dataSet2, text2 + ".rpt", "");
					((Form)bC_KT).Show();
				}
				else
				{
					BC_KT bC_KT = new BC_KT(dataSet2, text2 + ".rpt", "1");
				}
			}
		}

		/// <summary>
		/// Builds a Code 128 subset B string for a barcode font. The checksum starts at 104 and
		/// adds each character's value times its 1-based position, modulo 103. For example, "A"
		/// gives 104 + 33 = 137, then 137 % 103 = 34, mapped to 34 + 32 = 66, which is 'B'. The
		/// result is char 204, the input, the check character, then char 206.
		/// </summary>
		public string GetCode128B(string inputData)
		{
			string text = "";
			int num = 104;
			for (int i = 0; i < inputData.Length; i++)
			{
				if (inputData[i] >= ' ')
				{
					num += (inputData[i] - 32) * (i + 1);
				}
				else
				{
					// Characters below space are weighted with their code plus 64 instead of minus
					// 32.
					num += (inputData[i] + 64) * (i + 1);
				}
			}
			num %= 103;
			// Check values 0 to 94 map to printable characters at +32, and values from 95 upward
			// are shifted by 100.
			num = ((num >= 95) ? (num + 100) : (num + 32));
			text = Convert.ToChar(204).ToString() + inputData.ToString() + Convert.ToChar(num) + Convert.ToChar(206);
			return text;
		}

		private void pthuc_Leave(object sender, EventArgs e)
		{
			// Under "P", the amount to collect is locked to revenue less discount. Under "T" it is
			// locked at 0. Any other method leaves it editable. bill_a5 later compares this value
			// with phi to print the payment status.
			string text = ((ListControl)this.pthuc).SelectedValue.ToString();
			if (text == "P")
			{
				((UltraNumericEditor)this.tien_tt).Value = (object)(chuyen.OBJ_I(((UltraNumericEditor)this.dthu).Value) - chuyen.OBJ_I(((UltraNumericEditor)this.giamgia).Value));
				((UltraWinEditorMaskedControlBase)this.tien_tt).ReadOnly = true;
			}
			else if (text == "T")
			{
				((UltraWinEditorMaskedControlBase)this.tien_tt).ReadOnly = true;
				((UltraNumericEditor)this.tien_tt).Value = (object)0;
			}
			else
			{
				((UltraWinEditorMaskedControlBase)this.tien_tt).ReadOnly = false;
			}
		}

		private void dr_giaonhan_Leave(object sender, EventArgs e)
		{
			((Control)this.nd).Focus();
		}

		private void giamgia_ValueChanged(object sender, EventArgs e)
		{
		}

		private void chon_Leave(object sender, EventArgs e)
		{
			// Data is reloaded before P_MOI runs; ngay_adung_KeyDown_1 uses the same order on
			// Enter.
			this.Get_Data();
			this.P_MOI();
		}

		private void gio_ValueChanged(object sender, EventArgs e)
		{
		}

		private void gio_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
			}
		}

		private void gio_SelectionChanged(object sender, EventArgs e)
		{
		}

		private void ddl_noiphat_SelectionChanged(object sender, EventArgs e)
		{
			TINH_CUOC();
		}

		private void gio_Click(object sender, EventArgs e)
		{
		}

		private void ngay_adung_KeyDown_1(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.Get_Data();
				this.P_MOI();
			}
		}

		private void ddl_noiphat_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
			}
		}

		private void cuoc_chinh_Leave(object sender, EventArgs e)
		{
			se.se_nsd se_nsd = se.Fse_KTRA();
            ((UltraNumericEditor)this.vat).Value = (object)((chuyen.OBJ_I(((UltraNumericEditor)this.cuoc_chinh).Value) + chuyen.OBJ_I(((UltraNumericEditor)this.dvu_db).Value)) * chuyen.OBJ_I(((UltraNumericEditor)this.thue_suat).Value) / 100);
            try
            {
                ((UltraNumericEditor)this.dthu).Value = (object)(chuyen.OBJ_I(((UltraNumericEditor)this.cuoc_chinh).Value) + chuyen.OBJ_I(((UltraNumericEditor)this.dvu_db).Value) + chuyen.OBJ_I(((UltraNumericEditor)this.vat).Value));
                ((UltraNumericEditor)this.tien_tt).Value = (object)(chuyen.OBJ_I(((UltraNumericEditor)this.dthu).Value) - chuyen.OBJ_I(((UltraNumericEditor)this.giamgia).Value));
            }
            catch
            {
            }
		}

		private void don_gia_ValueChanged(object sender, EventArgs e)
		{
		}

		private void dvi_tinh_ValueChanged(object sender, EventArgs e)
		{
		}

		private void dvi_tinh_Leave(object sender, EventArgs e)
		{
			// Freight is recalculated from the unit only when no unit price has been entered, so a
			// typed price is not overwritten.
			if (chuyen.OBJ_N(((UltraNumericEditor)this.don_gia).Value) == 0.0)
			{
				TINH_CUOC();
			}
		}

		private void don_gia_Leave(object sender, EventArgs e)
		{
			TONG_DONGIA();
		}

		private void tinh_dongia()
		{
			double num = chuyen.OBJ_N(((UltraNumericEditor)this.kluong).Value);
			double num2 = chuyen.OBJ_N(((UltraNumericEditor)this.kluong_qd).Value);
			double num3 = 0.0;
			num3 = ((!(num2 > num)) ? num : num2);
			double num4 = chuyen.OBJ_N(((UltraNumericEditor)this.don_gia).Value);
			double num5 = num4 * num3;
			double num6 = Math.Round(num5 / 1000.0, MidpointRounding.AwayFromZero) * 1000.0;
		}

		private void tn_qt_ValueChanged(object sender, EventArgs e)
		{
			// Only the exact text "QT" loads the list through Get_Nuoc; any other value, including
			// empty, uses Get_Tinh.
			if (((Control)this.tn_qt).Text == "QT")
			{
				this.Get_Nuoc();
			}
			else
			{
				this.Get_Tinh();
			}
		}

		/// <summary>
		/// VAT is not recomputed here, so a VAT amount typed by hand is kept and only revenue and
		/// the amount to collect follow it.
		/// </summary>
		private void vat_Leave(object sender, EventArgs e)
		{
			try
			{
				((UltraNumericEditor)this.dthu).Value = (object)(chuyen.OBJ_I(((UltraNumericEditor)this.cuoc_chinh).Value) + chuyen.OBJ_I(((UltraNumericEditor)this.dvu_db).Value) + chuyen.OBJ_I(((UltraNumericEditor)this.vat).Value));
				((UltraNumericEditor)this.tien_tt).Value = (object)(chuyen.OBJ_I(((UltraNumericEditor)this.dthu).Value) - chuyen.OBJ_I(((UltraNumericEditor)this.giamgia).Value));
			}
			catch
			{
			}
		}

		private void thue_suat_Leave(object sender, EventArgs e)
		{
			((UltraNumericEditor)this.vat).Value = (object)((chuyen.OBJ_I(((UltraNumericEditor)this.cuoc_chinh).Value) + chuyen.OBJ_I(((UltraNumericEditor)this.dvu_db).Value)) * chuyen.OBJ_I(((UltraNumericEditor)this.thue_suat).Value) / 100);
			try
			{
				((UltraNumericEditor)this.dthu).Value = (object)(chuyen.OBJ_I(((UltraNumericEditor)this.cuoc_chinh).Value) + chuyen.OBJ_I(((UltraNumericEditor)this.dvu_db).Value) + chuyen.OBJ_I(((UltraNumericEditor)this.vat).Value));
				((UltraNumericEditor)this.tien_tt).Value = (object)(chuyen.OBJ_I(((UltraNumericEditor)this.dthu).Value) - chuyen.OBJ_I(((UltraNumericEditor)this.giamgia).Value));
			}
			catch
			{
			}
		}

		private void dt_nhan_Leave(object sender, EventArgs e)
		{
			string text = ((Control)this.ma_kh).Text;
			string text2 = ((Control)this.dt_nhan).Text;
			try
			{
				object[] array = new object[2]
				{
					text,
					text2
				};
				// Looks up a receiver by customer code and phone, then fills in destination, name
				// and address from the first row. When nothing is found, the exception is
				// swallowed and the fields keep their values.
				DataTable dataTable = dbsql.Fdt_LKE(array, "CPN_DT_XEM");
				string text3 = ((object)((TextEditorControlBase)this.ddl_noiphat).Value).ToString();
				((TextEditorControlBase)this.ddl_noiphat).Value = (object)dataTable.Rows[0]["tinh"].ToString();
				this.kh_nhan.Text = dataTable.Rows[0]["ten"].ToString();
				this.dc_nhan.Text = dataTable.Rows[0]["dchi"].ToString();
			}
			catch
			{
			}
		}

		private void dt_nhan_BindingContextChanged(object sender, EventArgs e)
		{
		}

		private void txtchuyenbay_TextChanged(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// Exports the flight list for the flight code, shipment id and date as one table named BK.
        /// The date is parsed the same way as in bill_a5. A query error or an empty result shows a
        /// message and stops before any export.
        /// </summary>
        private void nut1_Click(object sender, EventArgs e)
        {
            string text = this.txtma_chuyen_bay.Text;
            string text2 = ((Control)this.soid).Text;
            DataSet dataSet = new DataSet();
            DataTable dataTable = new DataTable();
            DataTable dataTable2 = new DataTable();
            DataTable dataTable3 = new DataTable();
            DataTable dataTable4 = new DataTable();
            DataSet dataSet2 = new DataSet();
            int num = 0;
            if (((Control)this.ngay_adung).Text.Contains("/"))
            {
                num = chuyen.CNG_SO(((Control)this.ngay_adung).Text.ToString().Substring(0, 10));
            }
            else
            {
                num = int.Parse(((Control)this.ngay_adung).Text.Substring(4, 4) + ((Control)this.ngay_adung).Text.Substring(2, 2) + ((Control)this.ngay_adung).Text.Substring(0, 2));
            }
            string text3 = "CPN_BP_HK_BKE_119";
            object[] array = new object[3]
            {
                text,
                num,
                text2
            };
            try
            {
                dataTable = dbsql.Fdt_LKE(array, text3);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }
            if (dataTable.Rows.Count == 0)
            {
                MessageBox.Show("Không có số liệu");
                return;
            }
            dataTable3 = dataTable.Copy();
            dataTable3.TableName = "BK";
            dataSet2.Tables.Add(dataTable3);
            string text4 = "BD3_DTAC_119";
            try
            {
                // The Excel template name comes from the BD3_DTAC row of PBP_KIEU_BC, with
                // BD3_DTAC_119 kept if the lookup fails.
                DataTable dataTable5 = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                text4 = dataTable5.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }
            se.se_nsd se_nsd = se.Fse_KTRA();
            string filename = "";
            try
            {
                float ten_db_input = 0f;
                float ten_dbo_input = 0f;
                // ten_db and ten_dbo are parsed as floats for the export call. If the second parse
                // fails, the first keeps its parsed value and the second stays 0.
                try
                {
                    ten_db_input = float.Parse(se_nsd.ten_db);
                    ten_dbo_input = float.Parse(se_nsd.ten_dbo);
                }
                catch
                {
                }
				// The dataset is written through the XML template into the output/ folder, and the
				// file name comes back through filename. Errors are shown in a message box.
				c_excelmau.InputExcel(dataSet2, text4 + ".xml", "output/", ref filename, se_nsd.ten_sv, ten_db_input, ten_dbo_input, 0f, 0f);
			}
			catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
            }
        }

		/// <summary>
		/// Releases the designer components container only when called from Dispose, not from a
		/// finalizer, before the base form cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
