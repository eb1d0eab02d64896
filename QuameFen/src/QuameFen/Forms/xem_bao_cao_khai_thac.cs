/*
 * Sets up a report-viewing form when it loads. It uses the report name in m_ten_bao_cao and the
 * unit of the signed-in user that se.Fse_KTRA returns. The Load handler first stretches the form
 * and most of its grids to the primary screen. It then fills the labels, the date boxes and the
 * office, customer and staff pickers from the session tables se.b_dt_ma_kh and se.b_dt_cbo, the
 * unit table and named lookups run through dbsql.Fdt_LKE. A chain of separate if blocks follows,
 * one per report name, and each picks the visible grid and rebinds shared filter controls such as
 * tt_phat, ddl_buu_cuc, dr_tuyenphat, ddlbc_huyen, ma_dt and ma_cbo. Because the blocks run in
 * order on the same controls, the last one to bind or show a control decides what the user sees,
 * and the "kieu_000" setting switches many of these lists between the unit table and the customer
 * table.
 */
using Cthuvien;
using QuameFen.Classes;
using System;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using ClosedXML.Excel;
namespace QuameFen.Forms
{
	/// <summary> Diễn giải cho xem_bao_cao
	/// </summary>
	public partial class xem_bao_cao_khai_thac : fnhap
	{
		#region 1. ==== HAM NOI PHAI LAP ====

		/// <summary>
		/// This is the Load handler. It sizes the grids and the form to the primary screen, then
		/// sets up the filters and the visible grid for the report named in m_ten_bao_cao. The
		/// report blocks are separate if statements run in order, so a later block can override
		/// visibility set by an earlier one. "sl_khai_thac_den_ct" is matched twice.
		/// </summary>
		private void xem_bao_cao_Load(object sender, EventArgs e)
		{
			///KICH THUOC MAN HINH  
			int vi_cao_man_hinh = Screen.PrimaryScreen.Bounds.Height;
			int vi_cao = this.Height;
			vi_cao_man_hinh = Screen.PrimaryScreen.Bounds.Height;
			vi_cao = this.Height;
			// Despite its name, vi_cao_man holds the screen width, and vi_rong holds the form
			// width. vi_cao_man_hinh and vi_cao are the screen and form heights. All four are read
			// before the form is resized, so every delta below is measured from the designer size
			// of the form.
			int vi_cao_man = Screen.PrimaryScreen.Bounds.Width;
			// vi_rong is read only by the width bands further down. The grids take their width
			// from the screen alone, so a form that starts narrower or wider than the screen has
			// no effect on how wide they become. Only the form's own final width depends on this
			// value.
			int vi_rong = this.Width;
			///---------------------------------
			gr_xem.Width = vi_cao_man - 40;
			// Each grid grows by the gap between screen height and form height. Example: a
			// 1080-pixel screen and a 700-pixel form add 380 pixels. Widths are the screen width
			// minus 40, so 1880 on a 1920-pixel screen.
			gr_xem.Height = gr_xem.Height + (vi_cao_man_hinh - vi_cao);
			// gr_xem_206 and every grid after it get the same width and the same height delta as
			// gr_xem, both worked out once from the four values read above. The delta can be
			// negative. With a 768-pixel screen and an 800-pixel form, each of these grids loses
			// 32 pixels of its designer height instead of gaining.
			gr_xem_206.Width = vi_cao_man - 40;
			gr_xem_206.Height = gr_xem_206.Height + (vi_cao_man_hinh - vi_cao);
			// gr_den_di_ct, gr_bke_hoan and gr_sl_xn_den_ct, sized here, are the grids that the
			// combined detail report, the returns report and the awaiting-confirmation report show
			// further down.
			gr_den_di_ct.Width = vi_cao_man - 40;
			gr_den_di_ct.Height = gr_den_di_ct.Height + (vi_cao_man_hinh - vi_cao);
			gr_bke_hoan.Width = vi_cao_man - 40;
			gr_bke_hoan.Height = gr_bke_hoan.Height + (vi_cao_man_hinh - vi_cao);
			gr_sl_xn_den_ct.Width = vi_cao_man - 40;
			gr_sl_xn_den_ct.Height = gr_sl_xn_den_ct.Height + (vi_cao_man_hinh - vi_cao);

			// Not every grid on the form is sized here. gr_dt_ttkt, gr_lich_su_goi, gr_cn_pb,
			// grcn_noitinh and the four grthulao grids are made visible by report blocks further
			// down, but nothing in this handler resizes them, so they keep their designer size and
			// position.
			gr_sl_di_th.Width = vi_cao_man - 40;
			gr_sl_di_th.Height = gr_sl_di_th.Height + (vi_cao_man_hinh - vi_cao);
			gr_kt_den_ct.Width = vi_cao_man - 40;
			gr_kt_den_ct.Height = gr_kt_den_ct.Height + (vi_cao_man_hinh - vi_cao);
			gr_sl_tong_hop.Width = vi_cao_man - 40;
			gr_sl_tong_hop.Height = gr_sl_tong_hop.Height + (vi_cao_man_hinh - vi_cao);
			// gr_tt_bill, sized here, is the grid of the tinh_trang_bill report. Every report
			// block after that one sets it hidden again.
			gr_tt_bill.Width = vi_cao_man - 40;
			gr_tt_bill.Height = gr_tt_bill.Height + (vi_cao_man_hinh - vi_cao);

			gr_bill_cho_xac_nhan.Width = vi_cao_man - 40;
			gr_bill_cho_xac_nhan.Height = gr_bill_cho_xac_nhan.Height + (vi_cao_man_hinh - vi_cao);

			// gr_tt_bill_163 is only sized in this handler, as are gr_xem_206, gr_tt_bill_206,
			// gr_tt_269 and gr_kt_den_ct_273. No report block below shows or hides any of them, so
			// their visibility stays as the designer set it.
			gr_tt_bill_163.Width = vi_cao_man - 40;
			gr_tt_bill_163.Height = gr_tt_bill_163.Height + (vi_cao_man_hinh - vi_cao);

			// gr_tt_bill_545 is the grid that units 545, 546 and 547 see on the tinh_trang_bill
			// report. That block hides gr_tt_bill and shows this one in its place, so it is sized
			// the same way as its neighbours.
			gr_tt_bill_545.Width = vi_cao_man - 40;
			gr_tt_bill_545.Height = gr_tt_bill_545.Height + (vi_cao_man_hinh - vi_cao);

			gr_tt_bill_206.Width = vi_cao_man - 40;
			// This grid takes 80 pixels less of the extra height: 300 instead of 380 in the
			// example above.
			gr_tt_bill_206.Height = gr_tt_bill_206.Height + (vi_cao_man_hinh - vi_cao - 80);

			gr_tt_269.Width = vi_cao_man - 40;
			gr_tt_269.Height = gr_tt_269.Height + (vi_cao_man_hinh - vi_cao);

			gr_kt_den_ct_273.Width = vi_cao_man - 40;
			// This grid takes 30 pixels less: 350 in the same example.
			gr_kt_den_ct_273.Height = gr_kt_den_ct_273.Height + (vi_cao_man_hinh - vi_cao - 30);

			// This leaves the form at the screen height minus a margin: 105 on screens under 800
			// pixels high, 95 otherwise. Example: 768 gives 663, and 1080 gives 985.
			if (vi_cao_man_hinh < 800) this.Height = this.Height + (vi_cao_man_hinh - vi_cao - 105);
			else this.Height = this.Height + (vi_cao_man_hinh - vi_cao - 95);
			// The width bands likewise leave the form at the screen width minus a margin. For
			// example, 1920 gives 1915, 1680 gives 1670, 1366 gives 1341, 1280 gives 1235 and 1024
			// gives 949.
			if (vi_cao_man >= 1920) this.Width = this.Width + (vi_cao_man - vi_rong - 5);
			// The five width bands are separate if statements rather than an else-if chain, but
			// their ranges do not overlap, so at most one of them adds to this.Width on any given
			// screen.
			if (vi_cao_man < 1900 & vi_cao_man >= 1600) this.Width = this.Width + (vi_cao_man - vi_rong - 10);
			if (vi_cao_man >= 1360 & vi_cao_man < 1600) this.Width = this.Width + (vi_cao_man - vi_rong - 25);
			if (vi_cao_man < 1360 & vi_cao_man >= 1028) this.Width = this.Width + (vi_cao_man - vi_rong - 45);
			if (vi_cao_man < 1028) this.Width = this.Width + (vi_cao_man - vi_rong - 75);
			// The form is pinned to the top-left corner so the screen-sized form lies fully on the
			// primary screen.
			this.Top = 0; this.Left = 0;
			/////--------------------
			se.se_nsd nsd = se.Fse_KTRA();
			///------GAN NGON NGA------------
			lbl1.Text = m_lbl1;
			lbl2.Text = m_lbl2;
			lbl3.Text = m_lbl3;
			// lbl2 and ngay_d share the flag m_visible1, and lbl3 and ngay_c share m_visible2, so
			// each date label is shown or hidden together with its own date box. The three label
			// texts come from the fields m_lbl1 to m_lbl3 just above.
			lbl2.Visible = m_visible1;
			ngay_d.Visible = m_visible1;
			ngay_d.Text = m_ngay_d;
			lbl3.Visible = m_visible2;
			ngay_c.Visible = m_visible2;
			ngay_c.Text = m_ngay_c;
			// ultraLabel2 starts hidden for every report. It is shown again, each time with its
			// own caption, by the unit 273 branch of sl_khai_thac_den_ct and by the
			// tinh_trang_bill block and every report block after it except tinh_trang_cuoc_goi.
			ultraLabel2.Visible = false;
			ma_dt.Visible = m_visible3;
			// lbl4 and ma_dt start visible for every report. ma_dt first receives the office list
			// built below. The tinh_trang_bill block and the five blocks from tong_hop_cong_no on
			// later rebind it, and doanh_thu_ttkt hides both controls again.
			lbl4.Visible = true;
			ma_dt.Visible = true;
			// The salesperson picker ma_cbo and its label start hidden. ma_cbo is still bound to a
			// copy of the staff table below. Only the tinh_trang_bill branches for units 163, 164,
			// 165 and 167 and for unit 156 make it visible again.
			lbl_ma_cbo.Visible = false;
			ma_cbo.Visible = false;
			// Each report block shows its own grid and hides the others it names. Grids a block
			// does not name keep whatever visibility they already have.
			if (m_ten_bao_cao == "sl_khai_thac_th")
			{
				// For the overall summary, gr_sl_tong_hop is the only grid this block shows, and
				// gr_xem and the five other report grids it names are hidden. ultraButton1 is
				// shown together with the Excel button here, as in most of the report blocks
				// below.
				btn_excel.Visible = true;
				ultraButton1.Visible = true;
				gr_xem.Visible = false;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = true;
				gr_kt_den_ct.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_bke_hoan.Visible = false;
			}
			if (m_ten_bao_cao == "knai_ct")
			{
				// knai_ct touches no grid at all. It only shows the Excel button and tt_knai, so
				// every grid keeps the visibility it had on entry to this chain of blocks. tt_knai
				// is bound to a product list only by later blocks, and none of them match this
				// report name.
				btn_excel.Visible = true;
				tt_knai.Visible = true;
			}
			if (m_ten_bao_cao == "sl_khai_thac_di_th")
			{
				// The outgoing summary shows gr_sl_di_th. It hides gr_xem, gr_sl_tong_hop and the
				// four detail grids that this chain of blocks manages.
				btn_excel.Visible = true;
				gr_sl_di_th.Visible = true;
				ultraButton1.Visible = true;
				gr_xem.Visible = false;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_kt_den_ct.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_bke_hoan.Visible = false;
			}
			// The incoming summary is set up line for line like the outgoing summary above. It
			// uses the same grid, gr_sl_di_th, shows the same buttons and hides the same grids, so
			// the two reports differ only in what fills the grid.
			if (m_ten_bao_cao == "sl_khai_thac_den_th")
			{
				btn_excel.Visible = true;
				gr_sl_di_th.Visible = true;
				ultraButton1.Visible = true;
				gr_xem.Visible = false;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_kt_den_ct.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_bke_hoan.Visible = false;
			}
			// This block does not touch gr_xem, so gr_xem keeps the visibility it has at this
			// point.
			if (m_ten_bao_cao == "sl_khai_thac_di_ct")
			{
				btn_excel.Visible = true;
				ultraButton1.Visible = true;
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_kt_den_ct.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_bke_hoan.Visible = false;
			}
			if (m_ten_bao_cao == "sl_khai_thac_den_ct")
			{
				// The incoming detail report shows gr_kt_den_ct. Its unit picker, ma_dvi, is bound
				// by the second block for this same report name further down, after the returns
				// block and the fixed-grid block have run.
				btn_excel.Visible = true;
				gr_kt_den_ct.Visible = true;
				ultraButton1.Visible = true;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_bke_hoan.Visible = false;
				// Unit "273" also gets the receiver phone filter on this report.
				if (nsd.ma_dvi == "273")
				{
					txtdien_thoai.Visible = true;
					ultraLabel2.Text = "ĐT. nhận";
					ultraLabel2.Visible = true;
				}
			}
			///sl_khai_thac_di_den_ct
			if (m_ten_bao_cao == "sl_khai_thac_di_den_ct")
			{
				// The combined outgoing and incoming detail report shows gr_den_di_ct. It is the
				// only report in this handler that shows the chk_cnhanh check box.
				btn_excel.Visible = true;
				chk_cnhanh.Visible = true;
				gr_den_di_ct.Visible = true;
				gr_kt_den_ct.Visible = false;
				ultraButton1.Visible = true;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_bke_hoan.Visible = false;
			}
			///dsl_khai_thac_den_di_ct_2 CAC BILL CHUA XAC NHAN DEN
			if (m_ten_bao_cao == "sl_khai_thac_den_di_ct_2")
			{
				// This report shows gr_sl_xn_den_ct. The grid is set hidden and then visible in
				// consecutive lines, so it ends visible, while the other detail grids and gr_xem
				// are hidden.
				btn_excel.Visible = true;
				gr_den_di_ct.Visible = false;
				gr_kt_den_ct.Visible = false;
				ultraButton1.Visible = true;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = true;
				gr_bke_hoan.Visible = false;
				// This entry is appended to the items tt_phat already holds. tt_phat.SelectedIndex
				// is set to 0 further down.
				tt_phat.Items.Add("5", "Chờ xác nhận đến");

			}
			////XU LI BILL HOAN
			if (m_ten_bao_cao == "sl_hoan_ct")
			{
				// The returns report shows gr_bke_hoan. Its tt_phat list is replaced further down,
				// after the template and date setup, by the two return destinations.
				btn_excel.Visible = true;
				gr_bke_hoan.Visible = true;
				gr_den_di_ct.Visible = false;
				gr_kt_den_ct.Visible = false;
				ultraButton1.Visible = true;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;

			}
			// These two reports show none of the grids handled here; only the Excel button is
			// turned on.
			if (m_ten_bao_cao == "lai_xe_cham_cong" || m_ten_bao_cao == "bill_treo")
			{
				//GIÃ TRI=0
				gr_bke_hoan.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_kt_den_ct.Visible = false;
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				btn_excel.Visible = true;
			}
			// This is the second block for the same report as above. It adds the unit picker bound
			// to CPN_DVI_LKE.
			if (m_ten_bao_cao == "sl_khai_thac_den_ct")
			{
				// lblMa_dvi and ma_dvi are shown for this report only. The tinh_trang_bill block
				// and the bill and debt blocks after it reuse lblMa_dvi instead as the caption of
				// the bill-number box so_hieu.
				lblMa_dvi.Visible = true;
				ma_dvi.Visible = true;
				// CPN_DVI_LKE is the same unit lookup that later feeds the unit picker for units
				// 163 to 167 and 206 and the managing-unit picker for units 545 to 547. Here the
				// unit names are displayed and the unit codes returned.
				DataTable dt = dbsql.Fdt_LKE("CPN_DVI_LKE");
				ma_dvi.DataSource = dt;
				ma_dvi.DisplayMember = "ten"; ma_dvi.ValueMember = "ma";
			}
			// These defaults replace whatever m_ngay_d and m_ngay_c put into the date boxes above.
			// Every load therefore starts at the first day of the current month and ends today,
			// both in dd/MM/yyyy form.
			ngay_d.Text = "01/" + DateTime.Now.ToString("MM/yyyy");
			ngay_c.Text = DateTime.Now.ToString("dd/MM/yyyy");
			///---BUU CUC-------
			string cap_tinh = "";
			// Any exception from the setting lookup is swallowed and leaves cap_tinh empty. That
			// sends every block below down its non-"kieu_000" path, including the customer-based
			// office list.
			try { if (lenh.FQL_KTRA("kieu_000") == "C") cap_tinh = "000"; }
			catch { }

			// With the "kieu_000" setting on, offices come from the unit table; otherwise they
			// come from the customer table.
			if (cap_tinh == "000")
			{
				// lblbuu_cuc is shown in this branch as the caption of the office list that ma_dt
				// receives. Without the kieu_000 setting, this handler leaves it as the designer
				// set it at this point.
				lblbuu_cuc.Visible = true;
				DataTable dt_dvi = QuameFen.Classes.Cht_ma_dvi.Fdt_LKE();
				DataTable dt_buu_cuc = new DataTable();
				// "cap" is dropped in this list, so the unit "000" branch below only needs to
				// remove ma_ct.
				bang.P_BO_COT(ref dt_dvi, new string[] { "xep", "dchi", "ma_thue", "g_doc", "ktt", "ten_sv", "ten_db", "ten_dbo", "ip", "url", "ma_tk", "nhang", "kvuc", "cap", "pas_di", "pas_den", "tt_hd", "loai", "vp", "ngay_bd", "ngay_kt", "nsd", "ten_tat", "stt" });
				// Only the exact code "000" takes this path. Every other code, including 001 to
				// 003, builds its list from its own row and its child units in the else branch.
				if (nsd.ma_dvi == "000")
				{
					// Unit "000" sees every unit. dt_buu_cuc is assigned the dt_dvi table itself,
					// not a copy.
					dt_buu_cuc = dt_dvi;
					bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct" });
				}
				else
				{
					// Any other unit sees its own row first, then each unit whose ma_ct equals its
					// own code. The columns are added without a type, so they are string columns;
					// index 0 is ma and index 1 is ten.
					dt_buu_cuc.Columns.Add("ma"); dt_buu_cuc.Columns.Add("ten");
					// The user's own row comes from the session values nsd.ma_dvi and nsd.ten_dvi
					// rather than from the unit table. It is therefore always the first row, even
					// if the unit table holds no row for that code.
					DataRow _row = dt_buu_cuc.NewRow();
					_row[0] = nsd.ma_dvi; _row[1] = nsd.ten_dvi;
					dt_buu_cuc.Rows.Add(_row); dt_buu_cuc.AcceptChanges();
					// Example: a user of unit 200 whose unit table lists 201 and 202 with ma_ct
					// 200 gets three rows in this order: 200 with its session name, then 201 and
					// 202. A unit with no children gets only its own row, and the loop below is
					// skipped.
					DataTable dt1 = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);
					if (dt1.Rows.Count > 0)
					{
						for (int i = 0; i < dt1.Rows.Count; i++)
						{
							_row = dt_buu_cuc.NewRow();
							// Child rows copy only ma and ten, each through ToString, into the
							// two-column table. Every other column of the unit table is left
							// behind.
							_row[0] = dt1.Rows[i]["ma"].ToString(); _row[1] = dt1.Rows[i]["ten"].ToString();
							dt_buu_cuc.Rows.Add(_row); dt_buu_cuc.AcceptChanges();
						}
					}

				}
				// ma_dt shows unit names and returns unit codes. Later report blocks may rebind
				// it, so this office list survives only for reports that leave ma_dt alone.
				ma_dt.DataSource = dt_buu_cuc;
				ma_dt.DisplayMember = "ten"; ma_dt.ValueMember = "ma";
			}
			else
			{
				// The shared customer table is copied, so the row and column removals below do not
				// change se.b_dt_ma_kh. The customer list is built from the same table further
				// down.
				DataTable dt_buu_cuc = se.b_dt_ma_kh.Copy();
				// The office list is cut from the customer table on loai with the value "1". The
				// customer list below uses "2" on the same table.
				bang.P_BO_HANG(ref dt_buu_cuc, "loai", "1");
				// ma and ten are not in this removal list, so they remain for the P_DOI_VTRI call
				// that follows and for the binding to ma_dt.
				bang.P_BO_COT(ref dt_buu_cuc, new string[]
				{
					"ma_dvi",
					"dchi",
					"mst",
					"so_dt",
					"cmt",
					"ma_nh",
					"tk_nh",
					"ck",
					"ma_ct",
					"hoahong",
					"ten_npt",
					"bang_cuoc",
					"mabc",
					"giaonhan",
					"loai",
					"nnhan_hcm",
					"dchi_hcm",
					"dthoai_hcm",
					"nnhan_dng",
					"dchi_dng",
					"dthoai_dng",
					"lien_he",
					"kvuc",
					"ten_e",
					"ten_tat",
					"cong_no"
				});
				bang.P_DOI_VTRI(ref dt_buu_cuc, "ma", "ten");
				// No DisplayMember or ValueMember is set on ma_dt in this branch, unlike the
				// unit-table branch above, which sets ten and ma explicitly.
				ma_dt.DataSource = dt_buu_cuc;
			}
			///MA KHACH HANG
			DataTable dt_ma_kh = se.b_dt_ma_kh.Copy();
			bang.P_BO_HANG(ref dt_ma_kh, "loai", "2");
			bang.P_BO_COT(ref dt_ma_kh, new string[]
			{
				"ma_dvi",
				"dchi",
				"mst",
				"so_dt",
				"cmt",
				"ma_nh",
				"tk_nh",
				"ck",
				"ma_ct",
				"hoahong",
				"ten_npt",
				"bang_cuoc",
				"mabc",
				"giaonhan",
				"loai",
				"nnhan_hcm",
				"dchi_hcm",
				"dthoai_hcm",
				"nnhan_dng",
				"dchi_dng",
				"dthoai_dng",
				"lien_he",
				"kvuc",
				"ten_e",
				"ten",
				"cong_no",
				"dchi_lh",
				"mat_khau",
				"di_dong",
				"email",
				"dien_thoai",
				"bhoat_dong",
				"nhom",
				"phong",
				"kt_truong",
				"an_cuoc"
			});
			// "ten" is among the dropped columns, so the customer combo is left with ma and
			// ten_tat.
			bang.P_DOI_VTRI(ref dt_ma_kh, "ma", "ten_tat");
			// ma_kh receives the customer table with no DisplayMember or ValueMember set here. The
			// bill_cho_xac_nhan and tinh_trang_cuoc_goi blocks hide it. The tinh_trang_bill branch
			// for units 206 to 209, 211 and 212 shows it.
			ma_kh.DataSource = dt_ma_kh;
			// ma_cbo is bound to a copy of the staff table even while it is hidden. The
			// tinh_trang_bill branch for units 163, 164, 165 and 167 binds a second copy and shows
			// it, and unit 156 replaces it with an order-type list.
			DataTable dt_cbo = se.b_dt_cbo.Copy();
			ma_cbo.DataSource = dt_cbo;
			// Unit "200" gets Excel export on the ma_so_dh report.
			if (m_ten_bao_cao == "ma_so_dh" && nsd.ma_dvi == "200") btn_excel.Visible = true;
			// The template picker is shown only to units 680 to 683.
			if (nsd.ma_dvi == "682" || nsd.ma_dvi == "680" || nsd.ma_dvi == "681" || nsd.ma_dvi == "683")
			{
				lbl_mau.Visible = true;
				dr_mau.Visible = true;
			}
			//--
			DataTable dt_mau = new DataTable();
			// The template table always starts with two rows, the first with an empty code and the
			// second with code "1". Names are filled only by the 682 and 680 branches below. Unit
			// 682 adds rows "2" and "3" for four in all, while 680 keeps the two base rows.
			dt_mau.Columns.Add("ma", typeof(string));
			dt_mau.Columns.Add("ten", typeof(string));
			dt_mau.Rows.Add();
			dt_mau.Rows[0]["ma"] = "";
			dt_mau.Rows.Add();
			dt_mau.Rows[1]["ma"] = "1";
			// Rows are written by index right after each Rows.Add, so the two base rows must exist
			// before these names are set. Rows 2 and 3 are each added just before they are filled.
			if (nsd.ma_dvi == "682")
			{
				dt_mau.Rows[0]["ten"] = "Bảng kê đầy đủ";
				dt_mau.Rows[1]["ten"] = "Bảng kê phát được";
				dt_mau.Rows.Add();
				dt_mau.Rows[2]["ma"] = "2";
				dt_mau.Rows[2]["ten"] = "Bảng kê hoàn";
				dt_mau.Rows.Add();
				dt_mau.Rows[3]["ma"] = "3";
				dt_mau.Rows[3]["ten"] = "Bảng kê địa chỉ";
			}
			if (nsd.ma_dvi == "680")
			{
				dt_mau.Rows[0]["ten"] = "Bảng kê đầy đủ";
				dt_mau.Rows[1]["ten"] = "Bảng kê PMS";
			}
			// Units 850 and 851 hide ma_cbo and its label and get Excel export.
			if (nsd.ma_dvi == "850" || nsd.ma_dvi == "851")
			{
				ma_cbo.Visible = false;
				lbl_ma_cbo.Visible = false;
				btn_excel.Visible = true;
			}
			dr_mau.DataSource = dt_mau;
			// Index 0 is the first template row, which is the full statement for 682 and 680.
			dr_mau.DisplayMember = "ten"; dr_mau.ValueMember = "ma"; dr_mau.SelectedIndex = 0;
			///MAU
			tt_phat.SelectedIndex = 0;
			// This block runs after the general SelectedIndex above, so the returns list and its
			// own default replace whatever tt_phat showed at that point.
			if (m_ten_bao_cao == "sl_hoan_ct")
			{
				// For returns, tt_phat is rebound to two destinations: "0" returned to the office
				// and "1" returned to the customer. The default is "1".
				tt_phat.Clear();
				DataTable dt_hoan = new DataTable();
				dt_hoan.Columns.Add("ma", typeof(string));
				dt_hoan.Columns.Add("ten", typeof(string));
				dt_hoan.Rows.Add();
				dt_hoan.Rows[0]["ma"] = "0"; dt_hoan.Rows[0]["ten"] = "Trả lại văn phòng";
				dt_hoan.Rows.Add();
				dt_hoan.Rows[1]["ma"] = "1"; dt_hoan.Rows[1]["ten"] = "Trả lại khách hàng";
				tt_phat.DataSource = dt_hoan;
				tt_phat.DisplayMember = "ten"; tt_phat.ValueMember = "ma";
				tt_phat.SelectedIndex = 1;
			}
			///TINH TRANG BILL
			if (m_ten_bao_cao == "tinh_trang_bill")
			{
				// This adds the grid's filter row so the loaded bills can be filtered column by
				// column.
				gr_tt_bill.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
				gr_tt_bill.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
				btn_excel.Visible = false;
				if (cap_tinh == "000")
				{
					ultraLabel4.Visible = true;
					dr_tuyenphat.Visible = true;
					// CPN_MA_TUYENPHAT_XEM returns the route list. The same lookup feeds the route
					// multi-select in the debt summary, fee, debt statement, commission and
					// in-province blocks below.
					DataTable dt = dbsql.Fdt_LKE("CPN_MA_TUYENPHAT_XEM");
					// bcuoc is read from the first route row. An empty result throws inside the
					// try and leaves bcuoc_pbo as it was.
					try { bcuoc_pbo = dt.Rows[0]["bcuoc"].ToString(); } catch { }
					// With no route rows, dr_tuyenphat stays visible, because it was shown above
					// the lookup, but it is left unbound and gets no check column.
					if (dt.Rows.Count > 0)
					{
						// Both members are "ma", so the route dropdown lists route codes and
						// returns the same codes.
						dr_tuyenphat.DataSource = dt;
						dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
						// This adds an unbound bool column whose value holds each row's check
						// mark, turning the dropdown into a multi-select. With CheckedItems as the
						// value source, the editor value is the set of checked items, and the text
						// joins them with " / ".
						Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = dr_tuyenphat.DisplayLayout.Bands[0].Columns.Add();
						checkBox.Key = "Selected";
						checkBox.Header.Caption = string.Empty;
						checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
						checkBox.DataType = typeof(bool);
						// VisiblePosition 0 puts the check column before the route code, so the
						// check box comes first in each row.
						checkBox.Header.VisiblePosition = 0;
						// CheckStateMember names the unbound column by its key. The key "Selected"
						// here and the key given to the column just above must match for the check
						// marks to be stored and read.
						dr_tuyenphat.CheckedListSettings.CheckStateMember = "Selected";
						dr_tuyenphat.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
						// Example: checking the routes coded 01 and 02 gives "01 / 02" as the
						// closed editor's text.
						dr_tuyenphat.CheckedListSettings.ListSeparator = " / ";
						// With ItemCheckArea.Item, a click anywhere on the row toggles it, not
						// only a click on the box.
						dr_tuyenphat.CheckedListSettings.ItemCheckArea =
							Infragistics.Win.ItemCheckArea.Item;
						// DisplayMember and ValueMember are set again after the check column is
						// added. Both stay "ma", as they were before.
						dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
					}
					// At this point ultraLabel5 and ddlbc_huyen are shown only under the kieu_000
					// setting. The branch for units 206 to 209, 211 and 212 and the branch for 545
					// to 547 rebind ddlbc_huyen and show it again whatever the setting.
					ultraLabel5.Visible = true;
					ddlbc_huyen.Visible = true;

				}
				else
				{
					ultraLabel5.Visible = false;
					ddlbc_huyen.Visible = false;
				}
				// lblMa_dvi is reused here as the caption of the bill-number box so_hieu, whereas
				// the sl_khai_thac_den_ct block uses it for the unit picker.
				lblMa_dvi.Text = "Số bill";
				lblMa_dvi.Visible = true;
				so_hieu.Visible = true;
				ultraLabel2.Visible = true;
				ultraLabel2.Text = "Sản phẩm";
				// tt_knai, captioned by ultraLabel2, becomes the product filter for this report.
				tt_knai.Visible = true;
				// The product list gets a leading "0 Toàn bộ" row. If the lookup returns nothing,
				// only that row remains and the default "0" still resolves.
				DataTable dt_ = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
				DataTable dt1 = new DataTable();
				dt1.Columns.Add("ma", typeof(string));
				dt1.Columns.Add("ten", typeof(string));
				DataRow _row = dt1.NewRow();
				_row[0] = "0";
				_row[1] = "Toàn bộ";
				dt1.Rows.Add(_row);
				if (dt_.Rows.Count > 0)
				{
					for (int i = 0; i < dt_.Rows.Count; i++)
					{
						_row = dt1.NewRow();
						// Each product row copies ma and ten by column name, so the
						// CPN_MA_LOAI_SP_XEM result must have both columns. Indexing a DataRow by
						// a column name it lacks throws.
						_row[0] = dt_.Rows[i]["ma"];
						_row[1] = dt_.Rows[i]["ten"];
						dt1.Rows.Add(_row);
					}
				}
				tt_knai.DataSource = dt1;
				tt_knai.DisplayMember = "ten"; tt_knai.ValueMember = "ma"; tt_knai.Value = "0";
				///--
				///BUU CUC
				if (cap_tinh == "000")
				{
					// lblbuu_cuc captions the office multi-select in ddl_buu_cuc. For units 163 to
					// 167 and 206 to 212, both controls are reused further down for delivery
					// statuses.
					lblbuu_cuc.Visible = true;
					DataTable dt_dvi = QuameFen.Classes.Cht_ma_dvi.Fdt_LKE();
					DataTable dt_buu_cuc = new DataTable();
					// Unlike the unit list near the top of the method, "cap" is kept here. The
					// unit "000" branch below drops rows with cap 3 and 4 before it removes the
					// column itself.
					bang.P_BO_COT(ref dt_dvi, new string[] { "xep", "dchi", "ma_thue", "g_doc", "ktt", "ten_sv", "ten_db", "ten_dbo", "ip", "url", "ma_tk", "nhang", "kvuc", "pas_di", "pas_den", "tt_hd", "loai", "vp", "ngay_bd", "ngay_kt", "nsd", "ten_tat", "stt" });
					if (nsd.ma_dvi == "000")
					{
						dt_buu_cuc = dt_dvi;
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct" });
					}
					else
					{
						dt_buu_cuc.Columns.Add("ma"); dt_buu_cuc.Columns.Add("ten");
						DataRow _row1 = dt_buu_cuc.NewRow();
						_row1[0] = nsd.ma_dvi; _row1[1] = nsd.ten_dvi;
						dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
						DataTable dt2 = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);
						if (dt2.Rows.Count > 0)
						{
							for (int i = 0; i < dt2.Rows.Count; i++)
							{
								_row1 = dt_buu_cuc.NewRow();
								_row1[0] = dt2.Rows[i]["ma"].ToString(); _row1[1] = dt2.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
							}
						}

					}
					// For unit "000" the table built just above is discarded. It is replaced by
					// the full unit table minus the cap 3 and cap 4 rows. For the other units, the
					// rows found below are appended after those already added above.
					if (nsd.ma_dvi == "000")
					{
						dt_buu_cuc = dt_dvi;
						bang.P_BO_HANG(ref dt_buu_cuc, "cap", "3");
						bang.P_BO_HANG(ref dt_buu_cuc, "cap", "4");
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct", "cap" });
					}
					else if (nsd.ma_dvi == "001" || nsd.ma_dvi == "002" || nsd.ma_dvi == "003")
					{
						DataTable dt1_ = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);
						if (dt1_.Rows.Count > 0)
						{
							for (int i = 0; i < dt1_.Rows.Count; i++)
							{
								DataRow _row1 = dt_buu_cuc.NewRow();
								_row1[0] = dt1_.Rows[i]["ma"].ToString(); _row1[1] = dt1_.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
							}
						}
					}
					else
					{
						DataTable dt1_ = bang.Fdt_LOC(dt_dvi, "ma", nsd.ma_dvi);
						if (dt1_.Rows.Count > 0)
						{
							for (int i = 0; i < dt1_.Rows.Count; i++)
							{
								DataRow _row1 = dt_buu_cuc.NewRow();
								_row1[0] = dt1_.Rows[i]["ma"].ToString(); _row1[1] = dt1_.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
							}
						}
					}

					// The list is bound with names first. The display is switched to codes once
					// the check column is added, so the closed editor shows the checked codes.
					// Value and Text are set to the user's unit so it is preselected.
					if (dt_buu_cuc.Rows.Count > 0)
					{
						if (dt_buu_cuc.Rows.Count > 0)
						{
							ddl_buu_cuc.DataSource = dt_buu_cuc;
							ddl_buu_cuc.DisplayMember = "ten"; ddl_buu_cuc.ValueMember = "ma";
							// Value is set to the user's unit while names are still displayed, and
							// it is set again, with Text, after the display switches to codes
							// below.
							ddl_buu_cuc.Value = nsd.ma_dvi;
						}
						Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
						checkBox.Key = "Selected";
						checkBox.Header.Caption = string.Empty;
						checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
						checkBox.DataType = typeof(bool);
						checkBox.Header.VisiblePosition = 0;
						ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
						ddl_buu_cuc.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
						ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
						ddl_buu_cuc.CheckedListSettings.ItemCheckArea =
							Infragistics.Win.ItemCheckArea.Item;
						ddl_buu_cuc.DisplayMember = "ma"; ddl_buu_cuc.ValueMember = "ma";
						ddl_buu_cuc.Value = nsd.ma_dvi;
						ddl_buu_cuc.Text = nsd.ma_dvi;
					}
					// ddl_buu_cuc is shown even when the list above came out empty. In that case
					// it has no data source and no check column.
					ddl_buu_cuc.Visible = true;
				}
				// Get_bc_huyen runs after ddl_buu_cuc has been bound and set to the user's unit.
				// It runs before the unit branches below rebind ddl_buu_cuc for units 163 to 167
				// and 206 to 212.
				Get_bc_huyen();
				//--
				lbl_ma_cbo.Visible = false;
				ma_cbo.Visible = false;
				// gr_tt_bill is this report's grid. The branch for units 545 to 547 further down
				// hides it again and shows gr_tt_bill_545 in its place.
				gr_tt_bill.Visible = true;
				btn_excel.Visible = true;
				gr_bke_hoan.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_kt_den_ct.Visible = false;
				ultraButton1.Visible = true;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				//---
				tt_phat.Clear();
				// dt_tt_phat is declared ahead of the branches so that the 206 branch can replace
				// it with a lookup result while the other branches fill it in place.
				DataTable dt_tt_phat = new DataTable();
				// Units 163 to 167 get the template picker in tt_phat and a fixed status list with
				// codes "0" to "12".
				if (nsd.ma_dvi == "163" || nsd.ma_dvi == "164" || nsd.ma_dvi == "165" || nsd.ma_dvi == "166" || nsd.ma_dvi == "167")
				{
					// ultraButton3 is shown only to units 163 to 167. chkbc_goc is shown both here
					// and in the branch for 206 to 212.
					ultraButton3.Visible = true;
					////chuc nang moi TK bc goc
					chkbc_goc.Visible = true;
					lblbuu_cuc.Visible = true; lblbuu_cuc.Text = "Trạng thái phát";
					ultraLabel3.Visible = true; ultraLabel3.Text = "Mẫu bảng kê";
					tt_phat.Visible = true;
					// In this branch tt_phat stops being a status filter and picks the statement
					// template instead: "0" is the general statement and "1" is the per-parcel
					// detail.
					DataTable bc_pban = new DataTable();
					bc_pban.Columns.Add("ma", typeof(string));
					bc_pban.Columns.Add("ten", typeof(string));
					bc_pban.Rows.Add();
					bc_pban.Rows[0]["ma"] = "0"; bc_pban.Rows[0]["ten"] = "Bảng kê chung";
					bc_pban.Rows.Add();
					bc_pban.Rows[1]["ma"] = "1"; bc_pban.Rows[1]["ten"] = "Bảng kê chi tiết kiện";
					tt_phat.DataSource = bc_pban;
					tt_phat.DisplayMember = "ten"; tt_phat.ValueMember = "ma";
					tt_phat.SelectedIndex = 0;
					//--
					dt_tt_phat.Columns.Add("ma", typeof(string));
					dt_tt_phat.Columns.Add("ten", typeof(string));
					dt_tt_phat.Rows.Add();
					dt_tt_phat.Rows[0]["ma"] = "0"; dt_tt_phat.Rows[0]["ten"] = "Toàn bộ";
					dt_tt_phat.Rows.Add();
					dt_tt_phat.Rows[1]["ma"] = "1"; dt_tt_phat.Rows[1]["ten"] = "Lên đơn";
					dt_tt_phat.Rows.Add();
					dt_tt_phat.Rows[2]["ma"] = "2"; dt_tt_phat.Rows[2]["ten"] = "Đang gom hàng";
					dt_tt_phat.Rows.Add();
					dt_tt_phat.Rows[3]["ma"] = "3"; dt_tt_phat.Rows[3]["ten"] = "Gom thành công";
					dt_tt_phat.Rows.Add();
					dt_tt_phat.Rows[4]["ma"] = "4"; dt_tt_phat.Rows[4]["ten"] = "Gom ko thành công";
					dt_tt_phat.Rows.Add();
					dt_tt_phat.Rows[5]["ma"] = "5"; dt_tt_phat.Rows[5]["ten"] = "Nhập kho";
					dt_tt_phat.Rows.Add();
					dt_tt_phat.Rows[6]["ma"] = "6"; dt_tt_phat.Rows[6]["ten"] = "Đang giao hàng";
					dt_tt_phat.Rows.Add();
					dt_tt_phat.Rows[7]["ma"] = "7"; dt_tt_phat.Rows[7]["ten"] = "Giao ko thành công";
					dt_tt_phat.Rows.Add();
					dt_tt_phat.Rows[8]["ma"] = "8"; dt_tt_phat.Rows[8]["ten"] = "Nhập lại kho";
					dt_tt_phat.Rows.Add();
					dt_tt_phat.Rows[9]["ma"] = "9"; dt_tt_phat.Rows[9]["ten"] = "Đang hoàn hàng";
					dt_tt_phat.Rows.Add();
					dt_tt_phat.Rows[10]["ma"] = "10"; dt_tt_phat.Rows[10]["ten"] = "Hoàn thành công";
					dt_tt_phat.Rows.Add();
					dt_tt_phat.Rows[11]["ma"] = "11"; dt_tt_phat.Rows[11]["ten"] = "Giao thành công";
					dt_tt_phat.Rows.Add();
					dt_tt_phat.Rows[12]["ma"] = "12"; dt_tt_phat.Rows[12]["ten"] = "Hủy đơn";
					// For these units ddl_buu_cuc is rebound from the office list to this
					// delivery-status list, and lblbuu_cuc was relabelled above to match. Its
					// value becomes the checked status codes, starting from "0".
					ddl_buu_cuc.DataSource = dt_tt_phat;
					ddl_buu_cuc.DisplayMember = "ten"; ddl_buu_cuc.ValueMember = "ma";
					ddl_buu_cuc.Value = "0";
					Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
					checkBox.Key = "Selected";
					checkBox.Header.Caption = string.Empty;
					checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
					checkBox.DataType = typeof(bool);
					checkBox.Header.VisiblePosition = 0;
					ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
					ddl_buu_cuc.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
					ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
					ddl_buu_cuc.CheckedListSettings.ItemCheckArea =
						Infragistics.Win.ItemCheckArea.Item;
					ddl_buu_cuc.DisplayMember = "ma"; ddl_buu_cuc.ValueMember = "ma";
					ddl_buu_cuc.Value = "0";
					ddl_buu_cuc.Text = "0";
					ddl_buu_cuc.Visible = true;
				}
				else if (nsd.ma_dvi == "206" || nsd.ma_dvi == "207" || nsd.ma_dvi == "208" || nsd.ma_dvi == "209" || nsd.ma_dvi == "211" || nsd.ma_dvi == "212")
				{
					// Units 206 to 209, 211 and 212 also get the customer picker ma_kh, which no
					// other branch of this report shows.
					ma_kh.Visible = true;
					////chuc nang moi TK bc goc
					chkbc_goc.Visible = true;
					lblbuu_cuc.Visible = true; lblbuu_cuc.Text = "Trạng thái phát";
					ultraLabel3.Visible = true; ultraLabel3.Text = "Mẫu bảng kê";
					tt_phat.Visible = true;
					DataTable bc_pban = new DataTable();
					bc_pban.Columns.Add("ma", typeof(string));
					bc_pban.Columns.Add("ten", typeof(string));
					bc_pban.Rows.Add();
					bc_pban.Rows[0]["ma"] = "0"; bc_pban.Rows[0]["ten"] = "Bảng kê chung";
					bc_pban.Rows.Add();
					bc_pban.Rows[1]["ma"] = "1"; bc_pban.Rows[1]["ten"] = "Bảng kê chi tiết kiện";
					tt_phat.DataSource = bc_pban;
					tt_phat.DisplayMember = "ten"; tt_phat.ValueMember = "ma";
					tt_phat.SelectedIndex = 0;

					// The lookup CPN_DS_TT_DON feeds two pickers here. Argument "1" fills the
					// delivery-status list in ddl_buu_cuc, and argument "2" fills the
					// payment-status list in ddlbc_huyen below. Both results are bound on ma and
					// ten and start at "0".
					string[] batxem_1 = { "1" };
					dt_tt_phat = dbsql.Fdt_LKE(batxem_1, "CPN_DS_TT_DON");
					ddl_buu_cuc.DataSource = dt_tt_phat;
					ddl_buu_cuc.DisplayMember = "ten"; ddl_buu_cuc.ValueMember = "ma";
					ddl_buu_cuc.Value = "0";
					Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
					checkBox.Key = "Selected";
					checkBox.Header.Caption = string.Empty;
					checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
					checkBox.DataType = typeof(bool);
					checkBox.Header.VisiblePosition = 0;
					ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
					ddl_buu_cuc.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
					ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
					ddl_buu_cuc.CheckedListSettings.ItemCheckArea =
						Infragistics.Win.ItemCheckArea.Item;
					ddl_buu_cuc.DisplayMember = "ma"; ddl_buu_cuc.ValueMember = "ma";
					ddl_buu_cuc.Value = "0";
					ddl_buu_cuc.Text = "0";
					ddl_buu_cuc.Visible = true;
					// ultraLabel5 takes the payment-status caption for the list bound to
					// ddlbc_huyen just below.
					ultraLabel5.Text = "Trạng thái thanh toán";
					ultraLabel5.Visible = true;
					string[] batxem = { "2" };
					DataTable dt_tt_tt = dbsql.Fdt_LKE(batxem, "CPN_DS_TT_DON");
					ddlbc_huyen.DataSource = dt_tt_tt;
					ddlbc_huyen.DisplayMember = "ten"; ddlbc_huyen.ValueMember = "ma";
					ddlbc_huyen.Value = "0";
					// The payment-status list gets its own check column, checkBox1, built like the
					// delivery-status one. Both filters are therefore multi-selects whose value
					// and text start at "0".
					Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox1 = ddlbc_huyen.DisplayLayout.Bands[0].Columns.Add();
					checkBox1.Key = "Selected";
					checkBox1.Header.Caption = string.Empty;
					checkBox1.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
					checkBox1.DataType = typeof(bool);
					checkBox1.Header.VisiblePosition = 0;
					ddlbc_huyen.CheckedListSettings.CheckStateMember = "Selected";
					ddlbc_huyen.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
					ddlbc_huyen.CheckedListSettings.ListSeparator = " / ";
					ddlbc_huyen.CheckedListSettings.ItemCheckArea =
						Infragistics.Win.ItemCheckArea.Item;
					ddlbc_huyen.DisplayMember = "ma"; ddlbc_huyen.ValueMember = "ma";
					ddlbc_huyen.Value = "0";
					ddlbc_huyen.Text = "0";
					ddlbc_huyen.Visible = true;
				}
				else
				{
					// Other units get the status list in tt_phat. With the "kieu_000" setting it
					// ends at "11"; otherwise it also has "12".
					if (cap_tinh == "000")
					{
						dt_tt_phat.Columns.Add("ma", typeof(string));
						dt_tt_phat.Columns.Add("ten", typeof(string));
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[0]["ma"] = "0"; dt_tt_phat.Rows[0]["ten"] = "Toàn bộ";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[1]["ma"] = "1"; dt_tt_phat.Rows[1]["ten"] = "Lên đơn";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[2]["ma"] = "2"; dt_tt_phat.Rows[2]["ten"] = "Đang gom hàng";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[3]["ma"] = "3"; dt_tt_phat.Rows[3]["ten"] = "Gom thành công";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[4]["ma"] = "4"; dt_tt_phat.Rows[4]["ten"] = "Gom ko thành công";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[5]["ma"] = "5"; dt_tt_phat.Rows[5]["ten"] = "Nhập kho";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[6]["ma"] = "6"; dt_tt_phat.Rows[6]["ten"] = "Đang giao hàng";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[7]["ma"] = "7"; dt_tt_phat.Rows[7]["ten"] = "Giao ko thành công";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[8]["ma"] = "8"; dt_tt_phat.Rows[8]["ten"] = "Nhập lại kho";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[9]["ma"] = "9"; dt_tt_phat.Rows[9]["ten"] = "Đang hoàn hàng";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[10]["ma"] = "10"; dt_tt_phat.Rows[10]["ten"] = "Hoàn thành công";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[11]["ma"] = "11"; dt_tt_phat.Rows[11]["ten"] = "Giao thành công";
						//--
						tt_phat.DataSource = dt_tt_phat;
						tt_phat.DisplayMember = "ten"; tt_phat.ValueMember = "ma";
						// The kieu_000 status list opens on index 0, the all-status row with code
						// "0".
						tt_phat.SelectedIndex = 0;
					}
					else
					{
						dt_tt_phat.Columns.Add("ma", typeof(string));
						dt_tt_phat.Columns.Add("ten", typeof(string));
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[0]["ma"] = "0"; dt_tt_phat.Rows[0]["ten"] = "Toàn bộ";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[1]["ma"] = "1"; dt_tt_phat.Rows[1]["ten"] = "Lên đơn";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[2]["ma"] = "2"; dt_tt_phat.Rows[2]["ten"] = "Đang gom hàng";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[3]["ma"] = "3"; dt_tt_phat.Rows[3]["ten"] = "Gom thành công";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[4]["ma"] = "4"; dt_tt_phat.Rows[4]["ten"] = "Gom ko thành công";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[5]["ma"] = "5"; dt_tt_phat.Rows[5]["ten"] = "Nhập kho";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[6]["ma"] = "6"; dt_tt_phat.Rows[6]["ten"] = "Đang giao hàng";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[7]["ma"] = "7"; dt_tt_phat.Rows[7]["ten"] = "Giao ko thành công";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[8]["ma"] = "8"; dt_tt_phat.Rows[8]["ten"] = "Nhập lại kho";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[9]["ma"] = "9"; dt_tt_phat.Rows[9]["ten"] = "Đang hoàn hàng";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[10]["ma"] = "10"; dt_tt_phat.Rows[10]["ten"] = "Hoàn thành công";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[11]["ma"] = "11"; dt_tt_phat.Rows[11]["ten"] = "Giao thành công";
						dt_tt_phat.Rows.Add();
						dt_tt_phat.Rows[12]["ma"] = "12"; dt_tt_phat.Rows[12]["ten"] = "Hủy đơn";
						//--
						tt_phat.DataSource = dt_tt_phat;
						tt_phat.DisplayMember = "ten"; tt_phat.ValueMember = "ma";
						tt_phat.SelectedIndex = 0;
					}



				}
				// These units also get the NVKD filter, bound to a fresh copy of se.b_dt_cbo.
				if (nsd.ma_dvi == "163" || nsd.ma_dvi == "164" || nsd.ma_dvi == "165" || nsd.ma_dvi == "167")
				{
					lbl_ma_cbo.Visible = true;
					lbl_ma_cbo.Text = "NVKD";
					// These units get a new copy of se.b_dt_cbo, which replaces the copy bound to
					// ma_cbo near the top. The picker and its relabelled caption are then shown.
					DataTable dt_cbo1 = se.b_dt_cbo.Copy();
					ma_cbo.DataSource = dt_cbo1;
					ma_cbo.Visible = true;

				}
				// Unit "156" reuses ma_cbo as an order-type filter: "0" all, "1" domestic, "2"
				// international. The default is "0".
				if (nsd.ma_dvi == "156")
				{
					lbl_ma_cbo.Visible = true;
					lbl_ma_cbo.Text = "Loại đơn";
					DataTable dt_ma_cbo = new DataTable();
					dt_ma_cbo.Columns.Add("ma", typeof(string));
					dt_ma_cbo.Columns.Add("ten", typeof(string));
					dt_ma_cbo.Rows.Add();
					dt_ma_cbo.Rows[0]["ma"] = "0";
					dt_ma_cbo.Rows[0]["ten"] = "Toàn bộ";
					dt_ma_cbo.Rows.Add();
					dt_ma_cbo.Rows[1]["ma"] = "1";
					dt_ma_cbo.Rows[1]["ten"] = "Trong nước";
					dt_ma_cbo.Rows.Add();
					dt_ma_cbo.Rows[2]["ma"] = "2";
					dt_ma_cbo.Rows[2]["ten"] = "Quốc tế";
					dt_ma_cbo.Rows.Add();
					ma_cbo.DataSource = dt_ma_cbo;
					ma_cbo.Value = "0";
					ma_cbo.Visible = true;
				}
				// ma_dt is relabelled as the bill-type filter here, replacing the office list
				// bound to it earlier in the method.
				lbl4.Text = "Loại bill";
				DataTable dt_loai = new DataTable();
				dt_loai.Columns.Add("ma", typeof(string));
				dt_loai.Columns.Add("ten", typeof(string));
				dt_loai.Rows.Add();
				dt_loai.Rows[0]["ma"] = "0";
				dt_loai.Rows[0]["ten"] = "Toàn bộ";
				dt_loai.Rows.Add();
				dt_loai.Rows[1]["ma"] = "1";
				dt_loai.Rows[1]["ten"] = "đi lấy";
				dt_loai.Rows.Add();
				dt_loai.Rows[2]["ma"] = "2";
				dt_loai.Rows[2]["ten"] = "đi phát";
				dt_loai.Rows.Add();
				ma_dt.DataSource = dt_loai;
				// Value "0" selects all bills, "1" stands for pickup bills and "2" for delivery
				// bills.
				ma_dt.DisplayMember = "ten"; ma_dt.ValueMember = "ma"; ma_dt.Value = "0";
				if (nsd.ma_dvi == "163" || nsd.ma_dvi == "164" || nsd.ma_dvi == "165" || nsd.ma_dvi == "167")
				{
					//Tuyen phat-don vi
					ultraLabel4.Text = "Đơn vị";
					ultraLabel4.Visible = true;
					DataTable dt_tuyenphat = dbsql.Fdt_LKE("CPN_DVI_LKE");
					string[] batxem = new string[] { "0", "Chọn tất" };
					// A "0" / "Chọn tất" row is added with position argument 0 ahead of the units.
					// The default is still the user's unit.
					bang.P_THEM_HANG(ref dt_tuyenphat, batxem, 0);
					dr_tuyenphat.DataSource = dt_tuyenphat;
					dr_tuyenphat.DisplayMember = "ten"; dr_tuyenphat.ValueMember = "ma";
					dr_tuyenphat.Value = nsd.ma_dvi;
					dr_tuyenphat.Visible = true;
				}
				// Unit "206" gets the same unit picker as units 163, 164, 165 and 167.
				if (nsd.ma_dvi == "206")
				{
					//Tuyen phat-don vi
					ultraLabel4.Text = "Đơn vị";
					ultraLabel4.Visible = true;
					DataTable dt_tuyenphat = dbsql.Fdt_LKE("CPN_DVI_LKE");
					string[] batxem = new string[] { "0", "Chọn tất" };
					bang.P_THEM_HANG(ref dt_tuyenphat, batxem, 0);
					dr_tuyenphat.DataSource = dt_tuyenphat;
					dr_tuyenphat.DisplayMember = "ten"; dr_tuyenphat.ValueMember = "ma";
					dr_tuyenphat.Value = nsd.ma_dvi;
					dr_tuyenphat.Visible = true;
				}
				//545->547
				if (nsd.ma_dvi == "545" || nsd.ma_dvi == "546" || nsd.ma_dvi == "547")
				{
					// Units 545 to 547 use their own grid. They get the managing-unit, accountant,
					// postman and payment-type filters, all defaulting from the user's unit or
					// left empty.
					lblbuu_cuc.Visible = true; ddl_dvi_qly.Visible = true;
					lblbuu_cuc.Text = "Đơn vị Q.lý";
					gr_tt_bill.Visible = false;
					gr_tt_bill_545.Visible = true;
					// ddl_dvi_qly lists every unit from CPN_DVI_LKE and opens on the user's own
					// unit. It is shown only in this branch.
					DataTable dt_tuyenphat = dbsql.Fdt_LKE("CPN_DVI_LKE");
					ddl_dvi_qly.DataSource = dt_tuyenphat;
					ddl_dvi_qly.DisplayMember = "ten"; ddl_dvi_qly.ValueMember = "ma";
					ddl_dvi_qly.Value = nsd.ma_dvi;
					ultraLabel4.Visible = true;
					ultraLabel4.Text = "Kế toán công nợ";
					// dt_cbo1 is a copy of the staff table se.b_dt_cbo, so later changes to it
					// stay off the session table. It becomes the accountant list in dr_tuyenphat
					// below.
					DataTable dt_cbo1 = se.b_dt_cbo.Copy();
					bang.P_BO_COT(ref dt_ma_kh, new string[]
					{
						"ma_dvi",
						"dchi",
						"mst",
						"so_dt",
						"cmt",
						"ma_nh",
						"tk_nh",
						"ck",
						"ma_ct",
						"hoahong",
						"ten_npt",
						"bang_cuoc",
						"mabc",
						"giaonhan",
						"loai",
						"nnhan_hcm",
						"dchi_hcm",
						"dthoai_hcm",
						"nnhan_dng",
						"dchi_dng",
						"dthoai_dng",
						"lien_he",
						"kvuc",
						"ten_e",
						"ten",
						"cong_no",
						"dchi_lh",
						"mat_khau",
						"di_dong",
						"email",
						"dien_thoai",
						"bhoat_dong",
						"nhom",
						"phong",
						"kt_truong",
						"an_cuoc"
					});
					bang.P_DOI_VTRI(ref dt_cbo1, "ma", "ten");
					dr_tuyenphat.DataSource = dt_cbo1;
					// The accountant list uses "ten" as both display and value, so this filter
					// yields a name rather than a code.
					dr_tuyenphat.DisplayMember = "ten"; dr_tuyenphat.ValueMember = "ten";
					// For units 545 to 547, dr_tuyenphat ends up holding staff names. This binding
					// replaces the route list bound to it above under kieu_000, and the
					// unit-picker branches for 163 to 167 and 206 do not fire for these codes.
					dr_tuyenphat.Visible = true;
					ultraLabel5.Visible = true;
					ultraLabel5.Text = "N.viên B.tá";
					// Postmen are taken from the customer table with the same loai value used for
					// the office list near the top.
					DataTable dt_ma_kh1 = se.b_dt_ma_kh.Copy();
					bang.P_BO_HANG(ref dt_ma_kh1, "loai", "1");
					bang.P_BO_COT(ref dt_ma_kh1, new string[]
					{
						"ma_dvi",
						"dchi",
						"mst",
						"so_dt",
						"cmt",
						"ma_nh",
						"tk_nh",
						"ck",
						"ma_ct",
						"hoahong",
						"ten_npt",
						"bang_cuoc",
						"mabc",
						"giaonhan",
						"loai",
						"nnhan_hcm",
						"dchi_hcm",
						"dthoai_hcm",
						"nnhan_dng",
						"dchi_dng",
						"dthoai_dng",
						"lien_he",
						"kvuc",
						"ten_e",
						"ten_tat",
						"cong_no",
						"dchi_lh",
						"mat_khau",
						"di_dong",
						"email",
						"dien_thoai",
						"bhoat_dong",
						"nhom",
						"phong",
						"kt_truong",
						"an_cuoc"
					});
					bang.P_DOI_VTRI(ref dt_ma_kh1, "ma", "ten");
					// ddlbc_huyen shows postman names and returns their codes. No default value is
					// set.
					ddlbc_huyen.DataSource = dt_ma_kh1;
					ddlbc_huyen.DisplayMember = "ten"; ddlbc_huyen.ValueMember = "ma";
					ddlbc_huyen.Visible = true;
					ultraLabel6.Visible = true;
					// The payment types are "T" cash, "C" debt and "P" paid at the receiving end.
					DataTable dt5 = new DataTable();
					dt5.Columns.Add("ma", typeof(string));
					dt5.Columns.Add("ten", typeof(string));
					dt5.Rows.Add();
					dt5.Rows[0]["ma"] = "T";
					dt5.Rows[0]["ten"] = "Tiền mặt";
					dt5.Rows.Add();
					dt5.Rows[1]["ma"] = "C";
					dt5.Rows[1]["ten"] = "Công nợ";
					dt5.Rows.Add();
					dt5.Rows[2]["ma"] = "P";
					dt5.Rows[2]["ten"] = "Đầu nhận thanh toán";
					dt5.Rows.Add();
					// ddl_thanhtoan shows the payment-type names and returns "T", "C" or "P". No
					// default value is set, and it is shown only for these three units.
					ddl_thanhtoan.DataSource = dt5;
					ddl_thanhtoan.DisplayMember = "ten"; ddl_thanhtoan.ValueMember = "ma";
					ddl_thanhtoan.Visible = true;
					// vi_cao is the form height captured before the resize at the top, not the
					// current height. The label therefore sits 50 pixels below where the
					// designer-sized form ended. Its width matches the grids: screen width minus
					// 40.
					ultraLabel7.Location = new System.Drawing.Point(10, vi_cao + 50);
					ultraLabel7.Width = vi_cao_man - 40;
				}
			}
			// For this report only unit "000" with the "kieu_000" setting gets an office picker.
			if (m_ten_bao_cao == "doanh_thu_ttkt")
			{
				// The revenue report hides the bill-number box and the ultraLabel5 and ddlbc_huyen
				// pair. It offers the product filter tt_knai with its leading all-products row.
				ultraLabel5.Visible = false;
				ddlbc_huyen.Visible = false;
				lblMa_dvi.Visible = false;
				so_hieu.Visible = false;
				ultraLabel2.Visible = true;
				ultraLabel2.Text = "Sản phẩm";
				tt_knai.Visible = true;
				// The product list is built the same way as in tinh_trang_bill: a "0" row comes
				// first, followed by the CPN_MA_LOAI_SP_XEM rows.
				DataTable dt_ = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
				DataTable dt1 = new DataTable();
				dt1.Columns.Add("ma", typeof(string));
				dt1.Columns.Add("ten", typeof(string));
				DataRow _row = dt1.NewRow();

				_row[0] = "0";
				_row[1] = "Toàn bộ";
				dt1.Rows.Add(_row);

				if (dt_.Rows.Count > 0)
				{
					for (int i = 0; i < dt_.Rows.Count; i++)
					{
						_row = dt1.NewRow();

						_row[0] = dt_.Rows[i]["ma"];
						_row[1] = dt_.Rows[i]["ten"];
						dt1.Rows.Add(_row);
					}
				}
				tt_knai.DataSource = dt1;
				tt_knai.DisplayMember = "ten"; tt_knai.ValueMember = "ma"; tt_knai.Value = "0";
				///--
				///BUU CUC
				if (cap_tinh == "000")
				{
					lblbuu_cuc.Visible = true;
					DataTable dt_dvi = QuameFen.Classes.Cht_ma_dvi.Fdt_LKE();
					DataTable dt_buu_cuc = new DataTable();
					bang.P_BO_COT(ref dt_dvi, new string[] { "xep", "dchi", "ma_thue", "g_doc", "ktt", "ten_sv", "ten_db", "ten_dbo", "ip", "url", "ma_tk", "nhang", "kvuc", "pas_di", "pas_den", "tt_hd", "loai", "vp", "ngay_bd", "ngay_kt", "nsd", "ten_tat", "stt" });
					if (nsd.ma_dvi == "000")
					{
						// cap_tinh is "000" at this point, so this keeps only the units whose
						// ma_ct equals "000". It then removes the cap and ma_ct columns.
						dt_buu_cuc = bang.Fdt_LOC(dt_dvi, "ma_ct", cap_tinh);
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "cap", "ma_ct" });
						// If no unit has ma_ct "000", nothing is bound, and ddl_buu_cuc is still
						// shown below with no data and no check column.
						if (dt_buu_cuc.Rows.Count > 0)
						{
							if (dt_buu_cuc.Rows.Count > 0)
							{
								ddl_buu_cuc.DataSource = dt_buu_cuc;
								ddl_buu_cuc.DisplayMember = "ten"; ddl_buu_cuc.ValueMember = "ma";
								ddl_buu_cuc.Value = nsd.ma_dvi;
							}
							Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
							checkBox.Key = "Selected";
							checkBox.Header.Caption = string.Empty;
							checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
							checkBox.DataType = typeof(bool);
							checkBox.Header.VisiblePosition = 0;
							ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
							ddl_buu_cuc.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
							ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
							ddl_buu_cuc.CheckedListSettings.ItemCheckArea =
								Infragistics.Win.ItemCheckArea.Item;
							ddl_buu_cuc.DisplayMember = "ma"; ddl_buu_cuc.ValueMember = "ma";
							ddl_buu_cuc.Value = nsd.ma_dvi;
							ddl_buu_cuc.Text = nsd.ma_dvi;
						}
						ddl_buu_cuc.Visible = true;
					}
					else
					{
						// Units other than "000" get no office picker for this report, and
						// ultraLabel4 is hidden as well.
						ddl_buu_cuc.Visible = false; ultraLabel4.Visible = false;
					}
					ultraLabel5.Visible = false;
				}
				//--
				lbl_ma_cbo.Visible = false;
				ma_cbo.Visible = false;
				gr_tt_bill.Visible = false;
				btn_excel.Visible = true;
				// This report shows gr_dt_ttkt and hides gr_tt_bill.
				gr_dt_ttkt.Visible = true;
				gr_bke_hoan.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_kt_den_ct.Visible = false;
				ultraButton1.Visible = true;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				//---
				tt_phat.Clear();
				DataTable dt_tt_phat = new DataTable();

				dt_tt_phat.Columns.Add("ma", typeof(string));
				dt_tt_phat.Columns.Add("ten", typeof(string));
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[0]["ma"] = "0"; dt_tt_phat.Rows[0]["ten"] = "Toàn bộ";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[1]["ma"] = "1"; dt_tt_phat.Rows[1]["ten"] = "Phát sinh & đã lấy";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[2]["ma"] = "2"; dt_tt_phat.Rows[2]["ten"] = "Nhập kho";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[3]["ma"] = "3"; dt_tt_phat.Rows[3]["ten"] = "Phân công phát";
				dt_tt_phat.Rows.Add();
				// The codes in this list do not follow row order: row 4 carries code "8" and row 7
				// carries code "4". Anything reading the selection must use the bound "ma" value,
				// not SelectedIndex.
				dt_tt_phat.Rows[4]["ma"] = "8"; dt_tt_phat.Rows[4]["ten"] = "Chuyển tiếp";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[5]["ma"] = "5"; dt_tt_phat.Rows[5]["ten"] = "Chuyển hoàn";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[6]["ma"] = "6"; dt_tt_phat.Rows[6]["ten"] = "BSTT";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[7]["ma"] = "4"; dt_tt_phat.Rows[7]["ten"] = "Phát thành công";
				//--
				tt_phat.DataSource = dt_tt_phat;
				tt_phat.DisplayMember = "ten"; tt_phat.ValueMember = "ma";
				tt_phat.SelectedIndex = 0;

				// This report has no bill-type or office filter in ma_dt.
				lbl4.Visible = false;
				ma_dt.Visible = false;
			}

			//=============-BILL CHO XAC NHAN
			if (m_ten_bao_cao == "bill_cho_xac_nhan")
			{
				// The confirmation report hides the customer filter ma_kh with its label
				// ultraLabel1, as well as the template caption ultraLabel3.
				ultraLabel1.Visible = false;
				ma_kh.Visible = false;
				lblMa_dvi.Text = "Số bill";
				lblMa_dvi.Visible = true;
				so_hieu.Visible = true;
				ultraLabel2.Visible = true;
				ultraLabel2.Text = "Sản phẩm";
				ultraLabel3.Visible = false;
				tt_knai.Visible = true;
				// The product list is bound as returned, with no "Toàn bộ" row and no default
				// value.
				DataTable dt1 = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
				tt_knai.DataSource = dt1;
				tt_knai.DisplayMember = "ten"; tt_knai.ValueMember = "ma";
				// Under kieu_000 this report builds an office list that can include the user's
				// parent unit. Without the setting, this block neither binds nor shows
				// ddl_buu_cuc.
				if (cap_tinh == "000")
				{
					lblbuu_cuc.Visible = true;
					DataTable dt_dvi = QuameFen.Classes.Cht_ma_dvi.Fdt_LKE();
					DataTable dt_buu_cuc = new DataTable();
					bang.P_BO_COT(ref dt_dvi, new string[] { "xep", "dchi", "ma_thue", "g_doc", "ktt", "ten_sv", "ten_db", "ten_dbo", "ip", "url", "ma_tk", "nhang", "kvuc", "pas_di", "pas_den", "tt_hd", "loai", "vp", "ngay_bd", "ngay_kt", "nsd", "ten_tat", "stt" });
					if (nsd.ma_dvi == "000")
					{
						// Unit "000" sees all units, with ma_ct and cap removed.
						dt_buu_cuc = dt_dvi;
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct", "cap" });
					}
					else
					{
						dt_buu_cuc.Columns.Add("ma"); dt_buu_cuc.Columns.Add("ten");
						DataTable dt_buu_cuc_200 = bang.Fdt_LOC(dt_dvi, "ma", nsd.ma_dvi);
						// dong_dvi is the row of the user's unit in the filtered table, and cap and
						// ma_ct are read from that row.
						int dong_dvi = bang.Fi_TIM_ROW(dt_buu_cuc_200, "ma", nsd.ma_dvi);
						// cap and ma_ct are read through ToString, so the checks below are string
						// comparisons on codes such as "2" and "001".
						string cap = dt_buu_cuc_200.Rows[dong_dvi]["cap"].ToString();
						string ma_ct = dt_buu_cuc_200.Rows[dong_dvi]["ma_ct"].ToString();
						string ten_buu_cuc = ma_ct;
						// A unit at cap "2" gets its parent as the first row. The parent's name is
						// fixed text for 001, 002 and 003 and falls back to the parent code
						// otherwise. The final order is parent, the user's unit, then the units
						// whose ma_ct is the user's unit.
						if (cap == "2")
						{
							if (ma_ct == "001") ten_buu_cuc = "TTKT KV1";
							else if (ma_ct == "002") ten_buu_cuc = "TTKT KV2";
							else if (ma_ct == "003") ten_buu_cuc = "TTKT KV3";
							DataRow _row_a = dt_buu_cuc.NewRow();
							_row_a[0] = ma_ct; _row_a[1] = ten_buu_cuc;
							dt_buu_cuc.Rows.Add(_row_a); dt_buu_cuc.AcceptChanges();
						}
						// Example: a user of unit 205 at cap 2 with ma_ct 002 gets 002 named "TTKT
						// KV2", then 205 with its session name, then each unit whose ma_ct is 205.
						// The same user at any other cap gets no parent row.
						DataRow _row = dt_buu_cuc.NewRow();
						_row[0] = nsd.ma_dvi; _row[1] = nsd.ten_dvi;
						dt_buu_cuc.Rows.Add(_row); dt_buu_cuc.AcceptChanges();

						DataTable dt1_ = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);

						if (dt1_.Rows.Count > 0)
						{
							for (int i = 0; i < dt1_.Rows.Count; i++)
							{
								_row = dt_buu_cuc.NewRow();
								_row[0] = dt1_.Rows[i]["ma"].ToString(); _row[1] = dt1_.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row); dt_buu_cuc.AcceptChanges();
							}
						}
					}
					// This is the same multi-select setup as in tinh_trang_bill, preselecting the
					// user's unit.
					if (dt_buu_cuc.Rows.Count > 0)
					{
						if (dt_buu_cuc.Rows.Count > 0)
						{
							ddl_buu_cuc.DataSource = dt_buu_cuc;
							ddl_buu_cuc.DisplayMember = "ten"; ddl_buu_cuc.ValueMember = "ma";
							ddl_buu_cuc.Value = nsd.ma_dvi;
						}
						Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
						checkBox.Key = "Selected";
						checkBox.Header.Caption = string.Empty;
						checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
						checkBox.DataType = typeof(bool);
						checkBox.Header.VisiblePosition = 0;
						ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
						ddl_buu_cuc.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
						ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
						ddl_buu_cuc.CheckedListSettings.ItemCheckArea =
							Infragistics.Win.ItemCheckArea.Item;
						ddl_buu_cuc.DisplayMember = "ma"; ddl_buu_cuc.ValueMember = "ma";
						ddl_buu_cuc.Value = nsd.ma_dvi;
						ddl_buu_cuc.Text = nsd.ma_dvi;
					}
					ddl_buu_cuc.Visible = true;
				}
				//--
				lbl_ma_cbo.Visible = false;
				ma_cbo.Visible = false;
				gr_tt_bill.Visible = false;
				btn_excel.Visible = true;
				gr_bke_hoan.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_kt_den_ct.Visible = false;
				ultraButton1.Visible = true;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				// gr_bill_cho_xac_nhan is this report's grid. tt_phat is hidden, so no status
				// filter is offered.
				gr_bill_cho_xac_nhan.Visible = true;
				tt_phat.Visible = false;

			}

			//=================tinh_trang_cuoc_goi
			if (m_ten_bao_cao == "tinh_trang_cuoc_goi")
			{
				// The call-history report hides the customer, status and salesperson filters.
				gr_lich_su_goi.Visible = true;
				ultraLabel2.Visible = false;
				lbl_ma_cbo.Visible = false;
				ma_cbo.Visible = false;
				gr_tt_bill.Visible = false;
				btn_excel.Visible = true;
				gr_bke_hoan.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_kt_den_ct.Visible = false;
				ultraButton1.Visible = true;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				//---
				ma_kh.Visible = false;
				ultraLabel1.Visible = false;
				ultraLabel3.Visible = false;
				// tt_phat and its caption ultraLabel3 are hidden, so this report keeps the date
				// range and ma_dt among the filters set up earlier in the handler.
				tt_phat.Visible = false;
			}
			//============================
			if (m_ten_bao_cao == "tong_hop_cong_no")
			{
				// With the "kieu_000" setting, this report gets the route multi-select in
				// dr_tuyenphat.
				if (cap_tinh == "000")
				{
					// Under kieu_000 the debt summary loads the same route multi-select as
					// tinh_trang_bill, including the read of bcuoc_pbo from the first route row.
					ultraLabel4.Visible = true;
					dr_tuyenphat.Visible = true;
					DataTable dt = dbsql.Fdt_LKE("CPN_MA_TUYENPHAT_XEM");
					try { bcuoc_pbo = dt.Rows[0]["bcuoc"].ToString(); } catch { }
					if (dt.Rows.Count > 0)
					{
						dr_tuyenphat.DataSource = dt;
						dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
						Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = dr_tuyenphat.DisplayLayout.Bands[0].Columns.Add();
						checkBox.Key = "Selected";
						checkBox.Header.Caption = string.Empty;
						checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
						checkBox.DataType = typeof(bool);
						checkBox.Header.VisiblePosition = 0;
						dr_tuyenphat.CheckedListSettings.CheckStateMember = "Selected";
						dr_tuyenphat.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
						dr_tuyenphat.CheckedListSettings.ListSeparator = " / ";
						dr_tuyenphat.CheckedListSettings.ItemCheckArea =
							Infragistics.Win.ItemCheckArea.Item;
						dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
					}
				}
				// Unlike tinh_trang_bill, this block shows ultraLabel5 and ddlbc_huyen whether or
				// not the kieu_000 setting is on.
				ultraLabel5.Visible = true;
				ddlbc_huyen.Visible = true;
				lblMa_dvi.Text = "Số bill";
				lblMa_dvi.Visible = true;
				so_hieu.Visible = true;
				ultraLabel2.Visible = true;
				ultraLabel2.Text = "Sản phẩm";
				tt_knai.Visible = true;
				DataTable dt_ = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
				DataTable dt1 = new DataTable();
				dt1.Columns.Add("ma", typeof(string));
				dt1.Columns.Add("ten", typeof(string));
				DataRow _row = dt1.NewRow();

				_row[0] = "0";
				_row[1] = "Toàn bộ";
				dt1.Rows.Add(_row);

				if (dt_.Rows.Count > 0)
				{
					for (int i = 0; i < dt_.Rows.Count; i++)
					{
						_row = dt1.NewRow();

						_row[0] = dt_.Rows[i]["ma"];
						_row[1] = dt_.Rows[i]["ten"];
						dt1.Rows.Add(_row);
					}
				}
				tt_knai.DataSource = dt1;
				tt_knai.DisplayMember = "ten"; tt_knai.ValueMember = "ma"; tt_knai.Value = "0";
				///--
				///BUU CUC
				if (cap_tinh == "000")
				{
					lblbuu_cuc.Visible = true;
					DataTable dt_dvi = QuameFen.Classes.Cht_ma_dvi.Fdt_LKE();
					DataTable dt_buu_cuc = new DataTable();
					bang.P_BO_COT(ref dt_dvi, new string[] { "xep", "dchi", "ma_thue", "g_doc", "ktt", "ten_sv", "ten_db", "ten_dbo", "ip", "url", "ma_tk", "nhang", "kvuc", "pas_di", "pas_den", "tt_hd", "loai", "vp", "ngay_bd", "ngay_kt", "nsd", "ten_tat", "stt" });
					// At this first check, unit "000" drops only ma_ct. The second check below
					// swaps in the unit table without its cap 3 and cap 4 rows and then removes
					// cap.
					if (nsd.ma_dvi == "000")
					{
						dt_buu_cuc = dt_dvi;
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct" });
					}
					else
					{
						// For units 001 to 003 the rows built here are kept, and the branch below
						// appends to them.
						dt_buu_cuc.Columns.Add("ma"); dt_buu_cuc.Columns.Add("ten");
						DataRow _row1 = dt_buu_cuc.NewRow();
						_row1[0] = nsd.ma_dvi; _row1[1] = nsd.ten_dvi;
						dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
						DataTable dt2 = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);
						if (dt2.Rows.Count > 0)
						{
							for (int i = 0; i < dt2.Rows.Count; i++)
							{
								_row1 = dt_buu_cuc.NewRow();
								_row1[0] = dt2.Rows[i]["ma"].ToString(); _row1[1] = dt2.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
							}
						}

					}
					if (nsd.ma_dvi == "000")
					{
						dt_buu_cuc = dt_dvi;
						bang.P_BO_HANG(ref dt_buu_cuc, "cap", "3");
						bang.P_BO_HANG(ref dt_buu_cuc, "cap", "4");
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct", "cap" });
					}
					else if (nsd.ma_dvi == "001" || nsd.ma_dvi == "002" || nsd.ma_dvi == "003")
					{
						DataTable dt1_ = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);
						if (dt1_.Rows.Count > 0)
						{
							for (int i = 0; i < dt1_.Rows.Count; i++)
							{
								DataRow _row1 = dt_buu_cuc.NewRow();
								_row1[0] = dt1_.Rows[i]["ma"].ToString(); _row1[1] = dt1_.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
							}
						}
					}
					else
					{
						// Unlike tinh_trang_bill, here the table built above is replaced outright
						// by the user's own row from dt_dvi, with ma_ct and cap removed.
						DataTable dt1_ = bang.Fdt_LOC(dt_dvi, "ma", nsd.ma_dvi);
						dt_buu_cuc = dt1_;
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct", "cap" });
					}
					if (dt_buu_cuc.Rows.Count > 0)
					{
						if (dt_buu_cuc.Rows.Count > 0)
						{
							ddl_buu_cuc.DataSource = dt_buu_cuc;
							ddl_buu_cuc.DisplayMember = "ten"; ddl_buu_cuc.ValueMember = "ma";
							ddl_buu_cuc.Value = nsd.ma_dvi;
						}
						Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
						checkBox.Key = "Selected";
						checkBox.Header.Caption = string.Empty;
						checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
						checkBox.DataType = typeof(bool);
						checkBox.Header.VisiblePosition = 0;
						ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
						ddl_buu_cuc.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
						ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
						ddl_buu_cuc.CheckedListSettings.ItemCheckArea =
							Infragistics.Win.ItemCheckArea.Item;
						ddl_buu_cuc.DisplayMember = "ma"; ddl_buu_cuc.ValueMember = "ma";
						ddl_buu_cuc.Value = nsd.ma_dvi;
						ddl_buu_cuc.Text = nsd.ma_dvi;
					}
					ddl_buu_cuc.Visible = true;
				}
				// Get_bc_huyen runs after the office picker has its value, in the same position as
				// in tinh_trang_bill.
				Get_bc_huyen();
				//--
				lbl_ma_cbo.Visible = false;
				ma_cbo.Visible = false;
				gr_tt_bill.Visible = false;
				// The debt summary shows gr_cn_pb.
				gr_cn_pb.Visible = true;
				btn_excel.Visible = true;
				gr_bke_hoan.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_kt_den_ct.Visible = false;
				ultraButton1.Visible = true;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				//---
				tt_phat.Clear();
				DataTable dt_tt_phat = new DataTable();

				dt_tt_phat.Columns.Add("ma", typeof(string));
				dt_tt_phat.Columns.Add("ten", typeof(string));
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[0]["ma"] = "0"; dt_tt_phat.Rows[0]["ten"] = "Toàn bộ";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[1]["ma"] = "1"; dt_tt_phat.Rows[1]["ten"] = "Lên đơn";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[2]["ma"] = "2"; dt_tt_phat.Rows[2]["ten"] = "Đang gom hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[3]["ma"] = "3"; dt_tt_phat.Rows[3]["ten"] = "Gom thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[4]["ma"] = "4"; dt_tt_phat.Rows[4]["ten"] = "Gom ko thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[5]["ma"] = "5"; dt_tt_phat.Rows[5]["ten"] = "Nhập kho";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[6]["ma"] = "6"; dt_tt_phat.Rows[6]["ten"] = "Đang giao hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[7]["ma"] = "7"; dt_tt_phat.Rows[7]["ten"] = "Giao ko thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[8]["ma"] = "8"; dt_tt_phat.Rows[8]["ten"] = "Nhập lại kho";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[9]["ma"] = "9"; dt_tt_phat.Rows[9]["ten"] = "Đang hoàn hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[10]["ma"] = "10"; dt_tt_phat.Rows[10]["ten"] = "Hoàn thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[11]["ma"] = "11"; dt_tt_phat.Rows[11]["ten"] = "Giao thành công";
				//--
				tt_phat.DataSource = dt_tt_phat;
				tt_phat.DisplayMember = "ten"; tt_phat.ValueMember = "ma";
				tt_phat.SelectedIndex = 0;
				// ma_dt is relabelled and rebound to the bill-type list, which defaults to "0" for
				// all bills.
				lbl4.Text = "Loại bill";
				DataTable dt_loai = new DataTable();
				dt_loai.Columns.Add("ma", typeof(string));
				dt_loai.Columns.Add("ten", typeof(string));
				dt_loai.Rows.Add();
				dt_loai.Rows[0]["ma"] = "0";
				dt_loai.Rows[0]["ten"] = "Toàn bộ";
				dt_loai.Rows.Add();
				dt_loai.Rows[1]["ma"] = "1";
				dt_loai.Rows[1]["ten"] = "đi lấy";
				dt_loai.Rows.Add();
				dt_loai.Rows[2]["ma"] = "2";
				dt_loai.Rows[2]["ten"] = "đi phát";
				dt_loai.Rows.Add();
				ma_dt.DataSource = dt_loai;
				ma_dt.DisplayMember = "ten"; ma_dt.ValueMember = "ma"; ma_dt.Value = "0";
			}
			//============================
			if (m_ten_bao_cao == "thu_lao_tuyen_phat")
			{
				// Route lists are loaded only with the "kieu_000" setting; the pickers then depend
				// on whether the unit is "000".
				if (cap_tinh == "000")
				{
					// The route fee report shows ultraLabel4 and dr_tuyenphat whenever kieu_000 is
					// on, including for units that do not get the route list in it.
					ultraLabel4.Visible = true;
					dr_tuyenphat.Visible = true;
					DataTable dt = dbsql.Fdt_LKE("CPN_MA_TUYENPHAT_XEM");
					try { bcuoc_pbo = dt.Rows[0]["bcuoc"].ToString(); } catch { }
					if (dt.Rows.Count > 0)
					{
						// Only unit "000" gets the route multi-select in dr_tuyenphat here.
						if (nsd.ma_dvi == "000")
						{
							dr_tuyenphat.DataSource = dt;
							dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
							Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = dr_tuyenphat.DisplayLayout.Bands[0].Columns.Add();
							checkBox.Key = "Selected";
							checkBox.Header.Caption = string.Empty;
							checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
							checkBox.DataType = typeof(bool);
							checkBox.Header.VisiblePosition = 0;
							dr_tuyenphat.CheckedListSettings.CheckStateMember = "Selected";
							dr_tuyenphat.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
							dr_tuyenphat.CheckedListSettings.ListSeparator = " / ";
							dr_tuyenphat.CheckedListSettings.ItemCheckArea =
								Infragistics.Win.ItemCheckArea.Item;
							dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
							// Get_bc_huyen is called inside this branch only, so it runs for unit
							// "000" only when the route lookup returned rows. Unlike the debt
							// blocks, this block has no unconditional call after the office list.
							Get_bc_huyen();
						}
						else
						{
							// Units other than "000" get the provincial route list instead, passed
							// through P_BO_HANG on "ma" with their own unit code. It goes into
							// ddl_buu_cuc, with Get_bc_huyen_tinh in place of Get_bc_huyen.
							dt = dbsql.Fdt_LKE("CPN_MA_TUYENPHAT_TINH_XEM");
							bang.P_BO_HANG(ref dt, "ma", nsd.ma_dvi);
							ddl_buu_cuc.DataSource = dt;
							ddl_buu_cuc.DisplayMember = "ma"; ddl_buu_cuc.ValueMember = "ma";
							Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
							checkBox.Key = "Selected";
							checkBox.Header.Caption = string.Empty;
							checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
							checkBox.DataType = typeof(bool);
							checkBox.Header.VisiblePosition = 0;
							ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
							ddl_buu_cuc.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
							ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
							ddl_buu_cuc.CheckedListSettings.ItemCheckArea =
								Infragistics.Win.ItemCheckArea.Item;
							ddl_buu_cuc.DisplayMember = "ma"; ddl_buu_cuc.ValueMember = "ma";
							// Get_bc_huyen_tinh runs right after the provincial route list is
							// bound to ddl_buu_cuc. If the route lookup returned no rows, neither
							// it nor Get_bc_huyen runs in this block.
							Get_bc_huyen_tinh();
						}

					}
				}
				// As in the debt summary, ultraLabel5 and ddlbc_huyen are shown whatever the
				// setting.
				ultraLabel5.Visible = true;
				ddlbc_huyen.Visible = true;
				lblMa_dvi.Text = "Số bill";
				lblMa_dvi.Visible = true;
				so_hieu.Visible = true;
				ultraLabel2.Visible = true;
				ultraLabel2.Text = "Sản phẩm";
				tt_knai.Visible = true;
				DataTable dt_ = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
				DataTable dt1 = new DataTable();
				dt1.Columns.Add("ma", typeof(string));
				dt1.Columns.Add("ten", typeof(string));
				DataRow _row = dt1.NewRow();

				_row[0] = "0";
				_row[1] = "Toàn bộ";
				dt1.Rows.Add(_row);

				if (dt_.Rows.Count > 0)
				{
					for (int i = 0; i < dt_.Rows.Count; i++)
					{
						_row = dt1.NewRow();

						_row[0] = dt_.Rows[i]["ma"];
						_row[1] = dt_.Rows[i]["ten"];
						dt1.Rows.Add(_row);
					}
				}
				tt_knai.DataSource = dt1;
				tt_knai.DisplayMember = "ten"; tt_knai.ValueMember = "ma"; tt_knai.Value = "0";
				///--
				///BUU CUC
				if (cap_tinh == "000")
				{
					lblbuu_cuc.Visible = true;
					DataTable dt_dvi = QuameFen.Classes.Cht_ma_dvi.Fdt_LKE();
					DataTable dt_buu_cuc = new DataTable();
					bang.P_BO_COT(ref dt_dvi, new string[] { "xep", "dchi", "ma_thue", "g_doc", "ktt", "ten_sv", "ten_db", "ten_dbo", "ip", "url", "ma_tk", "nhang", "kvuc", "pas_di", "pas_den", "tt_hd", "loai", "vp", "ngay_bd", "ngay_kt", "nsd", "ten_tat", "stt" });
					if (nsd.ma_dvi == "000")
					{
						dt_buu_cuc = dt_dvi;
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct" });
					}
					else
					{
						dt_buu_cuc.Columns.Add("ma"); dt_buu_cuc.Columns.Add("ten");
						DataRow _row1 = dt_buu_cuc.NewRow();
						_row1[0] = nsd.ma_dvi; _row1[1] = nsd.ten_dvi;
						dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
						DataTable dt2 = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);
						if (dt2.Rows.Count > 0)
						{
							for (int i = 0; i < dt2.Rows.Count; i++)
							{
								_row1 = dt_buu_cuc.NewRow();
								_row1[0] = dt2.Rows[i]["ma"].ToString(); _row1[1] = dt2.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
							}
						}

					}
					if (nsd.ma_dvi == "000")
					{
						dt_buu_cuc = dt_dvi;
						bang.P_BO_HANG(ref dt_buu_cuc, "cap", "3");
						bang.P_BO_HANG(ref dt_buu_cuc, "cap", "4");
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct", "cap" });
					}
					else if (nsd.ma_dvi == "001" || nsd.ma_dvi == "002" || nsd.ma_dvi == "003")
					{
						DataTable dt1_ = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);
						if (dt1_.Rows.Count > 0)
						{
							for (int i = 0; i < dt1_.Rows.Count; i++)
							{
								DataRow _row1 = dt_buu_cuc.NewRow();
								_row1[0] = dt1_.Rows[i]["ma"].ToString(); _row1[1] = dt1_.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
							}
						}
					}
					else
					{
						DataTable dt1_ = bang.Fdt_LOC(dt_dvi, "ma", nsd.ma_dvi);
						dt_buu_cuc = dt1_;
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct", "cap" });
					}
					if (dt_buu_cuc.Rows.Count > 0)
					{
						// For unit "000" the office list goes into ddl_buu_cuc as a multi-select.
						if (nsd.ma_dvi == "000")
						{
							if (dt_buu_cuc.Rows.Count > 0)
							{
								ddl_buu_cuc.DataSource = dt_buu_cuc;
								ddl_buu_cuc.DisplayMember = "ten"; ddl_buu_cuc.ValueMember = "ma";
								ddl_buu_cuc.Value = nsd.ma_dvi;
							}

							Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
							checkBox.Key = "Selected";
							checkBox.Header.Caption = string.Empty;
							checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
							checkBox.DataType = typeof(bool);
							checkBox.Header.VisiblePosition = 0;
							ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
							ddl_buu_cuc.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
							ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
							ddl_buu_cuc.CheckedListSettings.ItemCheckArea =
								Infragistics.Win.ItemCheckArea.Item;
							ddl_buu_cuc.DisplayMember = "ma"; ddl_buu_cuc.ValueMember = "ma";
							ddl_buu_cuc.Value = nsd.ma_dvi;
							ddl_buu_cuc.Text = nsd.ma_dvi;
						}
						else
						{
							// For a unit other than "000" the two pickers swap roles. The route
							// list from above went into ddl_buu_cuc, and the office list goes into
							// dr_tuyenphat with the user's unit preselected.
							dr_tuyenphat.DataSource = dt_buu_cuc;
							dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
							Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = dr_tuyenphat.DisplayLayout.Bands[0].Columns.Add();
							checkBox.Key = "Selected";
							checkBox.Header.Caption = string.Empty;
							checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
							checkBox.DataType = typeof(bool);
							checkBox.Header.VisiblePosition = 0;
							dr_tuyenphat.CheckedListSettings.CheckStateMember = "Selected";
							dr_tuyenphat.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
							dr_tuyenphat.CheckedListSettings.ListSeparator = " / ";
							dr_tuyenphat.CheckedListSettings.ItemCheckArea =
								Infragistics.Win.ItemCheckArea.Item;
							dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
							dr_tuyenphat.Value = nsd.ma_dvi;
							dr_tuyenphat.Text = nsd.ma_dvi;
						}
					}
					// ddl_buu_cuc is shown in every kieu_000 case. For a unit other than 000, it
					// holds the provincial route list only when the route lookup above returned
					// rows.
					ddl_buu_cuc.Visible = true;
				}
				//--
				lbl_ma_cbo.Visible = false;
				ma_cbo.Visible = false;
				gr_tt_bill.Visible = false;
				// This report hides gr_tt_bill and gr_cn_pb and shows one of the two grthulao_phat
				// grids, chosen just below.
				gr_cn_pb.Visible = false;
				btn_excel.Visible = true;
				// Unit "000" sees the route fee grid, and other units see the provincial grid.
				if (nsd.ma_dvi == "000")
				{
					grthulao_phat.Visible = true;
					grthulao_phat_tinh.Visible = false;
				}
				else
				{
					grthulao_phat.Visible = false;
					grthulao_phat_tinh.Visible = true;
				}
				gr_bke_hoan.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_kt_den_ct.Visible = false;
				ultraButton1.Visible = true;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				//---
				tt_phat.Clear();
				// This status list matches the debt summary's, with codes "0" to "11" in row
				// order.
				DataTable dt_tt_phat = new DataTable();
				dt_tt_phat.Columns.Add("ma", typeof(string));
				dt_tt_phat.Columns.Add("ten", typeof(string));
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[0]["ma"] = "0"; dt_tt_phat.Rows[0]["ten"] = "Toàn bộ";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[1]["ma"] = "1"; dt_tt_phat.Rows[1]["ten"] = "Lên đơn";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[2]["ma"] = "2"; dt_tt_phat.Rows[2]["ten"] = "Đang gom hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[3]["ma"] = "3"; dt_tt_phat.Rows[3]["ten"] = "Gom thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[4]["ma"] = "4"; dt_tt_phat.Rows[4]["ten"] = "Gom ko thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[5]["ma"] = "5"; dt_tt_phat.Rows[5]["ten"] = "Nhập kho";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[6]["ma"] = "6"; dt_tt_phat.Rows[6]["ten"] = "Đang giao hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[7]["ma"] = "7"; dt_tt_phat.Rows[7]["ten"] = "Giao ko thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[8]["ma"] = "8"; dt_tt_phat.Rows[8]["ten"] = "Nhập lại kho";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[9]["ma"] = "9"; dt_tt_phat.Rows[9]["ten"] = "Đang hoàn hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[10]["ma"] = "10"; dt_tt_phat.Rows[10]["ten"] = "Hoàn thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[11]["ma"] = "11"; dt_tt_phat.Rows[11]["ten"] = "Giao thành công";
				//--
				tt_phat.DataSource = dt_tt_phat;
				tt_phat.DisplayMember = "ten"; tt_phat.ValueMember = "ma";
				tt_phat.SelectedIndex = 0;
				lbl4.Text = "Loại bill";
				DataTable dt_loai = new DataTable();
				dt_loai.Columns.Add("ma", typeof(string));
				dt_loai.Columns.Add("ten", typeof(string));
				dt_loai.Rows.Add();
				dt_loai.Rows[0]["ma"] = "0";
				dt_loai.Rows[0]["ten"] = "Toàn bộ";
				dt_loai.Rows.Add();
				dt_loai.Rows[1]["ma"] = "1";
				dt_loai.Rows[1]["ten"] = "đi lấy";
				dt_loai.Rows.Add();
				dt_loai.Rows[2]["ma"] = "2";
				dt_loai.Rows[2]["ten"] = "đi phát";
				dt_loai.Rows.Add();
				ma_dt.DataSource = dt_loai;
				ma_dt.DisplayMember = "ten"; ma_dt.ValueMember = "ma"; ma_dt.Value = "0";
			}
			// The debt statement by province follows the same filter setup as the debt summary
			// above.
			if (m_ten_bao_cao == "bang_ke_cong_no_tinh")
			{
				if (cap_tinh == "000")
				{
					ultraLabel4.Visible = true;
					dr_tuyenphat.Visible = true;
					DataTable dt = dbsql.Fdt_LKE("CPN_MA_TUYENPHAT_XEM");
					try { bcuoc_pbo = dt.Rows[0]["bcuoc"].ToString(); } catch { }
					if (dt.Rows.Count > 0)
					{
						dr_tuyenphat.DataSource = dt;
						dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
						Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = dr_tuyenphat.DisplayLayout.Bands[0].Columns.Add();
						checkBox.Key = "Selected";
						checkBox.Header.Caption = string.Empty;
						checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
						checkBox.DataType = typeof(bool);
						checkBox.Header.VisiblePosition = 0;
						dr_tuyenphat.CheckedListSettings.CheckStateMember = "Selected";
						dr_tuyenphat.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
						dr_tuyenphat.CheckedListSettings.ListSeparator = " / ";
						dr_tuyenphat.CheckedListSettings.ItemCheckArea =
							Infragistics.Win.ItemCheckArea.Item;
						dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
					}
				}
				// ultraLabel5 and ddlbc_huyen are shown whatever the kieu_000 setting, as in the
				// debt summary block.
				ultraLabel5.Visible = true;
				ddlbc_huyen.Visible = true;
				lblMa_dvi.Text = "Số bill";
				lblMa_dvi.Visible = true;
				so_hieu.Visible = true;
				ultraLabel2.Visible = true;
				ultraLabel2.Text = "Sản phẩm";
				tt_knai.Visible = true;
				DataTable dt_ = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
				DataTable dt1 = new DataTable();
				dt1.Columns.Add("ma", typeof(string));
				dt1.Columns.Add("ten", typeof(string));
				DataRow _row = dt1.NewRow();

				_row[0] = "0";
				_row[1] = "Toàn bộ";
				dt1.Rows.Add(_row);

				if (dt_.Rows.Count > 0)
				{
					for (int i = 0; i < dt_.Rows.Count; i++)
					{
						_row = dt1.NewRow();

						_row[0] = dt_.Rows[i]["ma"];
						_row[1] = dt_.Rows[i]["ten"];
						dt1.Rows.Add(_row);
					}
				}
				tt_knai.DataSource = dt1;
				tt_knai.DisplayMember = "ten"; tt_knai.ValueMember = "ma"; tt_knai.Value = "0";
				///--
				///BUU CUC
				if (cap_tinh == "000")
				{
					lblbuu_cuc.Visible = true;
					DataTable dt_dvi = QuameFen.Classes.Cht_ma_dvi.Fdt_LKE();
					DataTable dt_buu_cuc = new DataTable();
					bang.P_BO_COT(ref dt_dvi, new string[] { "xep", "dchi", "ma_thue", "g_doc", "ktt", "ten_sv", "ten_db", "ten_dbo", "ip", "url", "ma_tk", "nhang", "kvuc", "pas_di", "pas_den", "tt_hd", "loai", "vp", "ngay_bd", "ngay_kt", "nsd", "ten_tat", "stt" });
					if (nsd.ma_dvi == "000")
					{
						dt_buu_cuc = dt_dvi;
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct" });
					}
					else
					{
						dt_buu_cuc.Columns.Add("ma"); dt_buu_cuc.Columns.Add("ten");
						DataRow _row1 = dt_buu_cuc.NewRow();
						_row1[0] = nsd.ma_dvi; _row1[1] = nsd.ten_dvi;
						dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
						DataTable dt2 = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);
						if (dt2.Rows.Count > 0)
						{
							for (int i = 0; i < dt2.Rows.Count; i++)
							{
								_row1 = dt_buu_cuc.NewRow();
								_row1[0] = dt2.Rows[i]["ma"].ToString(); _row1[1] = dt2.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
							}
						}

					}
					if (nsd.ma_dvi == "000")
					{
						dt_buu_cuc = dt_dvi;
						bang.P_BO_HANG(ref dt_buu_cuc, "cap", "3");
						bang.P_BO_HANG(ref dt_buu_cuc, "cap", "4");
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct", "cap" });
					}
					else if (nsd.ma_dvi == "001" || nsd.ma_dvi == "002" || nsd.ma_dvi == "003")
					{
						DataTable dt1_ = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);
						if (dt1_.Rows.Count > 0)
						{
							for (int i = 0; i < dt1_.Rows.Count; i++)
							{
								DataRow _row1 = dt_buu_cuc.NewRow();
								_row1[0] = dt1_.Rows[i]["ma"].ToString(); _row1[1] = dt1_.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
							}
						}
					}
					else
					{
						DataTable dt1_ = bang.Fdt_LOC(dt_dvi, "ma", nsd.ma_dvi);
						dt_buu_cuc = dt1_;
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct", "cap" });
					}
					if (dt_buu_cuc.Rows.Count > 0)
					{
						if (dt_buu_cuc.Rows.Count > 0)
						{
							ddl_buu_cuc.DataSource = dt_buu_cuc;
							ddl_buu_cuc.DisplayMember = "ten"; ddl_buu_cuc.ValueMember = "ma";
							ddl_buu_cuc.Value = nsd.ma_dvi;
						}
						Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
						checkBox.Key = "Selected";
						checkBox.Header.Caption = string.Empty;
						checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
						checkBox.DataType = typeof(bool);
						checkBox.Header.VisiblePosition = 0;
						ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
						ddl_buu_cuc.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
						ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
						ddl_buu_cuc.CheckedListSettings.ItemCheckArea =
							Infragistics.Win.ItemCheckArea.Item;
						ddl_buu_cuc.DisplayMember = "ma"; ddl_buu_cuc.ValueMember = "ma";
						ddl_buu_cuc.Value = nsd.ma_dvi;
						ddl_buu_cuc.Text = nsd.ma_dvi;
					}
					ddl_buu_cuc.Visible = true;
				}
				// Get_bc_huyen runs once the office picker has been bound and given the user's
				// unit.
				Get_bc_huyen();
				//--
				lbl_ma_cbo.Visible = false;
				ma_cbo.Visible = false;
				gr_tt_bill.Visible = false;
				gr_cn_pb.Visible = false;
				btn_excel.Visible = true;
				// grthulao_phat is hidden, and the unit decides between grthulao_nhan and
				// grthulao_nhan_tinh below. grthulao_phat_tinh is not touched by this block.
				grthulao_phat.Visible = false;
				// Unit "000" sees grthulao_nhan, and other units see the provincial grid.
				if (nsd.ma_dvi == "000")
				{
					grthulao_nhan.Visible = true;
					grthulao_nhan_tinh.Visible = false;
				}
				else
				{
					grthulao_nhan.Visible = false;
					grthulao_nhan_tinh.Visible = true;
				}
				gr_bke_hoan.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_kt_den_ct.Visible = false;
				ultraButton1.Visible = true;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				//---
				tt_phat.Clear();
				DataTable dt_tt_phat = new DataTable();

				dt_tt_phat.Columns.Add("ma", typeof(string));
				dt_tt_phat.Columns.Add("ten", typeof(string));
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[0]["ma"] = "0"; dt_tt_phat.Rows[0]["ten"] = "Toàn bộ";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[1]["ma"] = "1"; dt_tt_phat.Rows[1]["ten"] = "Lên đơn";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[2]["ma"] = "2"; dt_tt_phat.Rows[2]["ten"] = "Đang gom hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[3]["ma"] = "3"; dt_tt_phat.Rows[3]["ten"] = "Gom thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[4]["ma"] = "4"; dt_tt_phat.Rows[4]["ten"] = "Gom ko thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[5]["ma"] = "5"; dt_tt_phat.Rows[5]["ten"] = "Nhập kho";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[6]["ma"] = "6"; dt_tt_phat.Rows[6]["ten"] = "Đang giao hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[7]["ma"] = "7"; dt_tt_phat.Rows[7]["ten"] = "Giao ko thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[8]["ma"] = "8"; dt_tt_phat.Rows[8]["ten"] = "Nhập lại kho";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[9]["ma"] = "9"; dt_tt_phat.Rows[9]["ten"] = "Đang hoàn hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[10]["ma"] = "10"; dt_tt_phat.Rows[10]["ten"] = "Hoàn thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[11]["ma"] = "11"; dt_tt_phat.Rows[11]["ten"] = "Giao thành công";
				//--
				tt_phat.DataSource = dt_tt_phat;
				tt_phat.DisplayMember = "ten"; tt_phat.ValueMember = "ma";
				tt_phat.SelectedIndex = 0;
				lbl4.Text = "Loại bill";
				DataTable dt_loai = new DataTable();
				dt_loai.Columns.Add("ma", typeof(string));
				dt_loai.Columns.Add("ten", typeof(string));
				dt_loai.Rows.Add();
				dt_loai.Rows[0]["ma"] = "0";
				dt_loai.Rows[0]["ten"] = "Toàn bộ";
				dt_loai.Rows.Add();
				dt_loai.Rows[1]["ma"] = "1";
				dt_loai.Rows[1]["ten"] = "đi lấy";
				dt_loai.Rows.Add();
				dt_loai.Rows[2]["ma"] = "2";
				dt_loai.Rows[2]["ten"] = "đi phát";
				dt_loai.Rows.Add();
				ma_dt.DataSource = dt_loai;
				// Value "0" selects all bills, as in the debt summary.
				ma_dt.DisplayMember = "ten"; ma_dt.ValueMember = "ma"; ma_dt.Value = "0";
			}
			///===BANG_KE_HH_DON_NHAN
			if (m_ten_bao_cao == "hoa_hong_don_nhan")
			{
				// The commission report on received orders repeats the debt statement's setup,
				// starting with the route multi-select loaded here under kieu_000.
				if (cap_tinh == "000")
				{
					ultraLabel4.Visible = true;
					dr_tuyenphat.Visible = true;
					DataTable dt = dbsql.Fdt_LKE("CPN_MA_TUYENPHAT_XEM");
					try { bcuoc_pbo = dt.Rows[0]["bcuoc"].ToString(); } catch { }
					if (dt.Rows.Count > 0)
					{
						dr_tuyenphat.DataSource = dt;
						dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
						Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = dr_tuyenphat.DisplayLayout.Bands[0].Columns.Add();
						checkBox.Key = "Selected";
						checkBox.Header.Caption = string.Empty;
						checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
						checkBox.DataType = typeof(bool);
						checkBox.Header.VisiblePosition = 0;
						dr_tuyenphat.CheckedListSettings.CheckStateMember = "Selected";
						dr_tuyenphat.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
						dr_tuyenphat.CheckedListSettings.ListSeparator = " / ";
						dr_tuyenphat.CheckedListSettings.ItemCheckArea =
							Infragistics.Win.ItemCheckArea.Item;
						dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
					}
				}
				ultraLabel5.Visible = true;
				ddlbc_huyen.Visible = true;
				lblMa_dvi.Text = "Số bill";
				lblMa_dvi.Visible = true;
				so_hieu.Visible = true;
				ultraLabel2.Visible = true;
				ultraLabel2.Text = "Sản phẩm";
				tt_knai.Visible = true;
				DataTable dt_ = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
				DataTable dt1 = new DataTable();
				dt1.Columns.Add("ma", typeof(string));
				dt1.Columns.Add("ten", typeof(string));
				DataRow _row = dt1.NewRow();

				_row[0] = "0";
				_row[1] = "Toàn bộ";
				dt1.Rows.Add(_row);

				if (dt_.Rows.Count > 0)
				{
					for (int i = 0; i < dt_.Rows.Count; i++)
					{
						_row = dt1.NewRow();

						_row[0] = dt_.Rows[i]["ma"];
						_row[1] = dt_.Rows[i]["ten"];
						dt1.Rows.Add(_row);
					}
				}
				tt_knai.DataSource = dt1;
				tt_knai.DisplayMember = "ten"; tt_knai.ValueMember = "ma"; tt_knai.Value = "0";
				///--
				///BUU CUC
				if (cap_tinh == "000")
				{
					lblbuu_cuc.Visible = true;
					DataTable dt_dvi = QuameFen.Classes.Cht_ma_dvi.Fdt_LKE();
					DataTable dt_buu_cuc = new DataTable();
					bang.P_BO_COT(ref dt_dvi, new string[] { "xep", "dchi", "ma_thue", "g_doc", "ktt", "ten_sv", "ten_db", "ten_dbo", "ip", "url", "ma_tk", "nhang", "kvuc", "pas_di", "pas_den", "tt_hd", "loai", "vp", "ngay_bd", "ngay_kt", "nsd", "ten_tat", "stt" });
					if (nsd.ma_dvi == "000")
					{
						dt_buu_cuc = dt_dvi;
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct" });
					}
					else
					{
						dt_buu_cuc.Columns.Add("ma"); dt_buu_cuc.Columns.Add("ten");
						DataRow _row1 = dt_buu_cuc.NewRow();
						_row1[0] = nsd.ma_dvi; _row1[1] = nsd.ten_dvi;
						dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
						DataTable dt2 = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);
						if (dt2.Rows.Count > 0)
						{
							for (int i = 0; i < dt2.Rows.Count; i++)
							{
								_row1 = dt_buu_cuc.NewRow();
								_row1[0] = dt2.Rows[i]["ma"].ToString(); _row1[1] = dt2.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
							}
						}

					}
					if (nsd.ma_dvi == "000")
					{
						dt_buu_cuc = dt_dvi;
						bang.P_BO_HANG(ref dt_buu_cuc, "cap", "3");
						bang.P_BO_HANG(ref dt_buu_cuc, "cap", "4");
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct", "cap" });
					}
					else if (nsd.ma_dvi == "001" || nsd.ma_dvi == "002" || nsd.ma_dvi == "003")
					{
						DataTable dt1_ = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);
						if (dt1_.Rows.Count > 0)
						{
							for (int i = 0; i < dt1_.Rows.Count; i++)
							{
								DataRow _row1 = dt_buu_cuc.NewRow();
								_row1[0] = dt1_.Rows[i]["ma"].ToString(); _row1[1] = dt1_.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
							}
						}
					}
					else
					{
						DataTable dt1_ = bang.Fdt_LOC(dt_dvi, "ma", nsd.ma_dvi);
						dt_buu_cuc = dt1_;
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct", "cap" });
					}
					if (dt_buu_cuc.Rows.Count > 0)
					{
						if (dt_buu_cuc.Rows.Count > 0)
						{
							ddl_buu_cuc.DataSource = dt_buu_cuc;
							ddl_buu_cuc.DisplayMember = "ten"; ddl_buu_cuc.ValueMember = "ma";
							ddl_buu_cuc.Value = nsd.ma_dvi;
						}
						Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
						checkBox.Key = "Selected";
						checkBox.Header.Caption = string.Empty;
						checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
						checkBox.DataType = typeof(bool);
						checkBox.Header.VisiblePosition = 0;
						ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
						ddl_buu_cuc.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
						ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
						ddl_buu_cuc.CheckedListSettings.ItemCheckArea =
							Infragistics.Win.ItemCheckArea.Item;
						ddl_buu_cuc.DisplayMember = "ma"; ddl_buu_cuc.ValueMember = "ma";
						ddl_buu_cuc.Value = nsd.ma_dvi;
						ddl_buu_cuc.Text = nsd.ma_dvi;
					}
					ddl_buu_cuc.Visible = true;
				}
				// Get_bc_huyen runs after the office picker is set, as in the debt statement.
				Get_bc_huyen();
				//--
				lbl_ma_cbo.Visible = false;
				ma_cbo.Visible = false;
				gr_tt_bill.Visible = false;
				gr_cn_pb.Visible = false;
				btn_excel.Visible = true;
				// gr_cn_pb and grthulao_phat are hidden, and the unit then picks grthulao_nhan or
				// grthulao_nhan_tinh below.
				grthulao_phat.Visible = false;
				// As in the debt statement, unit "000" sees grthulao_nhan and other units see the
				// provincial grid.
				if (nsd.ma_dvi == "000")
				{
					grthulao_nhan.Visible = true;
					grthulao_nhan_tinh.Visible = false;
				}
				else
				{
					grthulao_nhan.Visible = false;
					grthulao_nhan_tinh.Visible = true;
				}
				gr_bke_hoan.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_kt_den_ct.Visible = false;
				ultraButton1.Visible = true;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				//---
				tt_phat.Clear();
				DataTable dt_tt_phat = new DataTable();

				dt_tt_phat.Columns.Add("ma", typeof(string));
				dt_tt_phat.Columns.Add("ten", typeof(string));
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[0]["ma"] = "0"; dt_tt_phat.Rows[0]["ten"] = "Toàn bộ";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[1]["ma"] = "1"; dt_tt_phat.Rows[1]["ten"] = "Lên đơn";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[2]["ma"] = "2"; dt_tt_phat.Rows[2]["ten"] = "Đang gom hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[3]["ma"] = "3"; dt_tt_phat.Rows[3]["ten"] = "Gom thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[4]["ma"] = "4"; dt_tt_phat.Rows[4]["ten"] = "Gom ko thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[5]["ma"] = "5"; dt_tt_phat.Rows[5]["ten"] = "Nhập kho";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[6]["ma"] = "6"; dt_tt_phat.Rows[6]["ten"] = "Đang giao hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[7]["ma"] = "7"; dt_tt_phat.Rows[7]["ten"] = "Giao ko thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[8]["ma"] = "8"; dt_tt_phat.Rows[8]["ten"] = "Nhập lại kho";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[9]["ma"] = "9"; dt_tt_phat.Rows[9]["ten"] = "Đang hoàn hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[10]["ma"] = "10"; dt_tt_phat.Rows[10]["ten"] = "Hoàn thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[11]["ma"] = "11"; dt_tt_phat.Rows[11]["ten"] = "Giao thành công";
				//--
				tt_phat.DataSource = dt_tt_phat;
				tt_phat.DisplayMember = "ten"; tt_phat.ValueMember = "ma";
				tt_phat.SelectedIndex = 0;
				lbl4.Text = "Loại bill";
				DataTable dt_loai = new DataTable();
				dt_loai.Columns.Add("ma", typeof(string));
				dt_loai.Columns.Add("ten", typeof(string));
				dt_loai.Rows.Add();
				dt_loai.Rows[0]["ma"] = "0";
				dt_loai.Rows[0]["ten"] = "Toàn bộ";
				dt_loai.Rows.Add();
				dt_loai.Rows[1]["ma"] = "1";
				dt_loai.Rows[1]["ten"] = "đi lấy";
				dt_loai.Rows.Add();
				dt_loai.Rows[2]["ma"] = "2";
				dt_loai.Rows[2]["ten"] = "đi phát";
				dt_loai.Rows.Add();
				ma_dt.DataSource = dt_loai;
				ma_dt.DisplayMember = "ten"; ma_dt.ValueMember = "ma"; ma_dt.Value = "0";
			}
			//==========================================                                                                                                                                                                                                                   
			if (m_ten_bao_cao == "don_noi_tinh")
			{
				// The in-province orders report uses the same filter setup as the debt statement.
				if (cap_tinh == "000")
				{
					ultraLabel4.Visible = true;
					dr_tuyenphat.Visible = true;
					DataTable dt = dbsql.Fdt_LKE("CPN_MA_TUYENPHAT_XEM");
					try { bcuoc_pbo = dt.Rows[0]["bcuoc"].ToString(); } catch { }
					if (dt.Rows.Count > 0)
					{
						dr_tuyenphat.DataSource = dt;
						dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
						Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = dr_tuyenphat.DisplayLayout.Bands[0].Columns.Add();
						checkBox.Key = "Selected";
						checkBox.Header.Caption = string.Empty;
						checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
						checkBox.DataType = typeof(bool);
						checkBox.Header.VisiblePosition = 0;
						dr_tuyenphat.CheckedListSettings.CheckStateMember = "Selected";
						dr_tuyenphat.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
						dr_tuyenphat.CheckedListSettings.ListSeparator = " / ";
						dr_tuyenphat.CheckedListSettings.ItemCheckArea =
							Infragistics.Win.ItemCheckArea.Item;
						dr_tuyenphat.DisplayMember = "ma"; dr_tuyenphat.ValueMember = "ma";
					}
				}
				// ultraLabel5 and ddlbc_huyen are shown for this report whatever the setting.
				ultraLabel5.Visible = true;
				ddlbc_huyen.Visible = true;
				lblMa_dvi.Text = "Số bill";
				lblMa_dvi.Visible = true;
				so_hieu.Visible = true;
				ultraLabel2.Visible = true;
				ultraLabel2.Text = "Sản phẩm";
				tt_knai.Visible = true;
				DataTable dt_ = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
				DataTable dt1 = new DataTable();
				dt1.Columns.Add("ma", typeof(string));
				dt1.Columns.Add("ten", typeof(string));
				DataRow _row = dt1.NewRow();

				_row[0] = "0";
				_row[1] = "Toàn bộ";
				dt1.Rows.Add(_row);

				if (dt_.Rows.Count > 0)
				{
					for (int i = 0; i < dt_.Rows.Count; i++)
					{
						_row = dt1.NewRow();

						_row[0] = dt_.Rows[i]["ma"];
						_row[1] = dt_.Rows[i]["ten"];
						dt1.Rows.Add(_row);
					}
				}
				tt_knai.DataSource = dt1;
				tt_knai.DisplayMember = "ten"; tt_knai.ValueMember = "ma"; tt_knai.Value = "0";
				///--
				///BUU CUC
				if (cap_tinh == "000")
				{
					lblbuu_cuc.Visible = true;
					DataTable dt_dvi = QuameFen.Classes.Cht_ma_dvi.Fdt_LKE();
					DataTable dt_buu_cuc = new DataTable();
					bang.P_BO_COT(ref dt_dvi, new string[] { "xep", "dchi", "ma_thue", "g_doc", "ktt", "ten_sv", "ten_db", "ten_dbo", "ip", "url", "ma_tk", "nhang", "kvuc", "pas_di", "pas_den", "tt_hd", "loai", "vp", "ngay_bd", "ngay_kt", "nsd", "ten_tat", "stt" });
					if (nsd.ma_dvi == "000")
					{
						dt_buu_cuc = dt_dvi;
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct" });
					}
					else
					{
						dt_buu_cuc.Columns.Add("ma"); dt_buu_cuc.Columns.Add("ten");
						DataRow _row1 = dt_buu_cuc.NewRow();
						_row1[0] = nsd.ma_dvi; _row1[1] = nsd.ten_dvi;
						dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
						DataTable dt2 = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);
						if (dt2.Rows.Count > 0)
						{
							for (int i = 0; i < dt2.Rows.Count; i++)
							{
								_row1 = dt_buu_cuc.NewRow();
								_row1[0] = dt2.Rows[i]["ma"].ToString(); _row1[1] = dt2.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
							}
						}

					}
					if (nsd.ma_dvi == "000")
					{
						dt_buu_cuc = dt_dvi;
						bang.P_BO_HANG(ref dt_buu_cuc, "cap", "3");
						bang.P_BO_HANG(ref dt_buu_cuc, "cap", "4");
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct", "cap" });
					}
					else if (nsd.ma_dvi == "001" || nsd.ma_dvi == "002" || nsd.ma_dvi == "003")
					{
						DataTable dt1_ = bang.Fdt_LOC(dt_dvi, "ma_ct", nsd.ma_dvi);
						if (dt1_.Rows.Count > 0)
						{
							for (int i = 0; i < dt1_.Rows.Count; i++)
							{
								DataRow _row1 = dt_buu_cuc.NewRow();
								_row1[0] = dt1_.Rows[i]["ma"].ToString(); _row1[1] = dt1_.Rows[i]["ten"].ToString();
								dt_buu_cuc.Rows.Add(_row1); dt_buu_cuc.AcceptChanges();
							}
						}
					}
					else
					{
						DataTable dt1_ = bang.Fdt_LOC(dt_dvi, "ma", nsd.ma_dvi);
						dt_buu_cuc = dt1_;
						bang.P_BO_COT(ref dt_buu_cuc, new string[] { "ma_ct", "cap" });
					}
					if (dt_buu_cuc.Rows.Count > 0)
					{
						if (dt_buu_cuc.Rows.Count > 0)
						{
							ddl_buu_cuc.DataSource = dt_buu_cuc;
							ddl_buu_cuc.DisplayMember = "ten"; ddl_buu_cuc.ValueMember = "ma";
							ddl_buu_cuc.Value = nsd.ma_dvi;
						}
						Infragistics.Win.UltraWinGrid.UltraGridColumn checkBox = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
						checkBox.Key = "Selected";
						checkBox.Header.Caption = string.Empty;
						checkBox.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
						checkBox.DataType = typeof(bool);
						checkBox.Header.VisiblePosition = 0;
						ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
						ddl_buu_cuc.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
						ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
						ddl_buu_cuc.CheckedListSettings.ItemCheckArea =
							Infragistics.Win.ItemCheckArea.Item;
						ddl_buu_cuc.DisplayMember = "ma"; ddl_buu_cuc.ValueMember = "ma";
						ddl_buu_cuc.Value = nsd.ma_dvi;
						ddl_buu_cuc.Text = nsd.ma_dvi;
					}
					ddl_buu_cuc.Visible = true;
				}
				// Get_bc_huyen runs once the office picker has been bound.
				Get_bc_huyen();
				//--
				lbl_ma_cbo.Visible = false;
				ma_cbo.Visible = false;
				gr_tt_bill.Visible = false;
				gr_cn_pb.Visible = false;
				btn_excel.Visible = true;
				grthulao_phat.Visible = false;
				// grthulao_nhan is hidden, but grthulao_nhan_tinh and grthulao_phat_tinh are not
				// touched by this block.
				grthulao_nhan.Visible = false;
				// This report shows grcn_noitinh.
				grcn_noitinh.Visible = true;
				gr_bke_hoan.Visible = false;
				gr_den_di_ct.Visible = false;
				gr_kt_den_ct.Visible = false;
				ultraButton1.Visible = true;
				//GIÃ TRI=0
				gr_sl_tong_hop.Visible = false;
				gr_sl_di_th.Visible = false;
				gr_xem.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				gr_sl_xn_den_ct.Visible = false;
				//---
				tt_phat.Clear();
				DataTable dt_tt_phat = new DataTable();

				dt_tt_phat.Columns.Add("ma", typeof(string));
				dt_tt_phat.Columns.Add("ten", typeof(string));
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[0]["ma"] = "0"; dt_tt_phat.Rows[0]["ten"] = "Toàn bộ";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[1]["ma"] = "1"; dt_tt_phat.Rows[1]["ten"] = "Lên đơn";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[2]["ma"] = "2"; dt_tt_phat.Rows[2]["ten"] = "Đang gom hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[3]["ma"] = "3"; dt_tt_phat.Rows[3]["ten"] = "Gom thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[4]["ma"] = "4"; dt_tt_phat.Rows[4]["ten"] = "Gom ko thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[5]["ma"] = "5"; dt_tt_phat.Rows[5]["ten"] = "Nhập kho";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[6]["ma"] = "6"; dt_tt_phat.Rows[6]["ten"] = "Đang giao hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[7]["ma"] = "7"; dt_tt_phat.Rows[7]["ten"] = "Giao ko thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[8]["ma"] = "8"; dt_tt_phat.Rows[8]["ten"] = "Nhập lại kho";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[9]["ma"] = "9"; dt_tt_phat.Rows[9]["ten"] = "Đang hoàn hàng";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[10]["ma"] = "10"; dt_tt_phat.Rows[10]["ten"] = "Hoàn thành công";
				dt_tt_phat.Rows.Add();
				dt_tt_phat.Rows[11]["ma"] = "11"; dt_tt_phat.Rows[11]["ten"] = "Giao thành công";
				//--
				tt_phat.DataSource = dt_tt_phat;
				tt_phat.DisplayMember = "ten"; tt_phat.ValueMember = "ma";
				tt_phat.SelectedIndex = 0;
				lbl4.Text = "Loại bill";
				DataTable dt_loai = new DataTable();
				dt_loai.Columns.Add("ma", typeof(string));
				dt_loai.Columns.Add("ten", typeof(string));
				dt_loai.Rows.Add();
				dt_loai.Rows[0]["ma"] = "0";
				dt_loai.Rows[0]["ten"] = "Toàn bộ";
				dt_loai.Rows.Add();
				dt_loai.Rows[1]["ma"] = "1";
				dt_loai.Rows[1]["ten"] = "đi lấy";
				dt_loai.Rows.Add();
				dt_loai.Rows[2]["ma"] = "2";
				dt_loai.Rows[2]["ten"] = "đi phát";
				dt_loai.Rows.Add();
				ma_dt.DataSource = dt_loai;
				// Value "0" selects all bills. This is the last report block, so nothing after it
				// changes the filters set up here.
				ma_dt.DisplayMember = "ten"; ma_dt.ValueMember = "ma"; ma_dt.Value = "0";
			}
			//==========================================                                                                                                                                                                                                                   

		}
		#endregion
	}
}
