/*
 * Holds the values a caller sets on a report form derived from Cthuvien.fnhap, and declares the
 * form's controls as fields. The values are five label texts, a start and end date, a check value,
 * a report name and eighteen visibility flags. Each value sits in a private field behind a get/set
 * property that stores whatever it is given, with no check or conversion. The constructor builds
 * the controls through InitializeComponent and then sets upper-case character casing on ma_kh.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Data.OracleClient;
using Cthuvien;
using CrystalDecisions.CrystalReports.Engine;

namespace QuameFen.Forms
{
	public partial class xem_bao_cao : Cthuvien.fnhap
	{
		/// <summary>
		/// The five label fields have no initializer, so lable1 through lable5 return null until a
		/// caller sets them, unlike the two date fields below.
		/// </summary>
		private string m_lbl1;
		private string m_lbl2;
		private string m_lbl3;
		private string m_lbl4;
		private string m_lbl5;
		// The dates start empty: Load puts them into the masked date boxes, and Mono's MaskedTextBox
		// throws on a null text where .NET shows an empty box.
		private string m_ngay_d = "";
		private string m_ngay_c = "";
		/// <summary>
		/// m_chk1 and m_ten_bao_cao also start null, because nothing but their property setters
		/// ever assigns them.
		/// </summary>
		private string m_chk1;
		private string m_ten_bao_cao ;
		private Infragistics.Win.Misc.UltraLabel lbl1;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private Infragistics.Win.Misc.UltraLabel lbl2;
		private Infragistics.Win.Misc.UltraLabel lbl3;
		/// <summary>
		/// These masked boxes are the on-screen date controls, kept apart from the m_ngay_d and
		/// m_ngay_c strings that the ngay_dau and ngay_cuoi properties read and write.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox ngay_d;
		private System.Windows.Forms.MaskedTextBox ngay_c;
		private Infragistics.Win.Misc.UltraLabel lbl4;
		private Cthuvien.ma tui_so;
		private Infragistics.Win.Misc.UltraLabel lbl5;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		private Infragistics.Win.UltraWinGrid.UltraGrid gr_bc37;
		private Infragistics.Win.Misc.UltraButton tt_ct;
		private Infragistics.Win.Misc.UltraButton ultraButton2;
		private System.Windows.Forms.TextBox ret_ma_kh;
		private System.Windows.Forms.TextBox ret_tinh;
		private Infragistics.Win.Misc.UltraButton btn_excel;
		private Cthuvien.DR_nhapE dr_mau;
		private Infragistics.Win.Misc.UltraLabel lbl_mau;
		private System.Windows.Forms.CheckBox chk_tt;
		private System.Windows.Forms.CheckBox chk_tg;
		private Cthuvien.DR_nhapE kvuc;
		private Cthuvien.DR_nhapE gio;
		private Infragistics.Win.Misc.UltraLabel lbl7;
		private Infragistics.Win.Misc.UltraLabel lbl8;
		private Cthuvien.DR_nhapE dich_vu;
		private Infragistics.Win.Misc.UltraLabel lbl9;
		private Cthuvien.DR_nhapE loai_bp;
		private Infragistics.Win.Misc.UltraLabel lbl10;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Cthuvien.ma tinh;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private Cthuvien.DR_nhapE giao_hang;
		private Cthuvien.DR_nhapW ma_kh;
		private Cthuvien.DR_nhapW ma_dtac;
		private Infragistics.Win.Misc.UltraLabel lbl11;
		private Cthuvien.DR_nhapW ma_dt;
		private System.Windows.Forms.Label lbl13;
		private Infragistics.Win.Misc.UltraLabel lbl15;
		private Cthuvien.kieu loai_dt;
		private Cthuvien.DR_nhapW ma_cbo;
		private Infragistics.Win.Misc.UltraLabel lbl16;
		private Cthuvien.ma noi_den;
		private Cthuvien.ma so_bke;
		private Infragistics.Win.Misc.UltraLabel lbl17;
		private Infragistics.Win.Misc.UltraLabel lbl18;
		private Cthuvien.ma ma_nv;
		private Infragistics.Win.Misc.UltraLabel lbl19;
		private Infragistics.Win.Misc.UltraLabel lbl20;
		private Cthuvien.ma dvu;
		private System.Windows.Forms.CheckBox chk_khtong;
		private Infragistics.Win.Misc.UltraLabel lbl21;
		private Cthuvien.DR_nhapE trang_thai;
		private Infragistics.Win.Misc.UltraLabel lbl22;
		private Cthuvien.DR_nhapE l_bc;
		private System.Windows.Forms.CheckBox chk_kh_moi;
		private System.Windows.Forms.CheckBox chk_tct;
		private Cthuvien.DR_nhapW tinh_den;
		private Cthuvien.DR_nhapW ma_kh_moi;
		private Infragistics.Win.Misc.UltraLabel lbl23;
		private Cthuvien.DR_nhapW dr_doitac;
		private Cthuvien.DR_nhapW ddl_buu_cuc;
		private Cthuvien.DR_nhapW ddl_dc_phat;
		private Cthuvien.DR_nhapE ddl_makh;
		private Cthuvien.DR_nhapW dr_loaitt;
		private System.Windows.Forms.CheckBox chkxem_th;
		private System.Windows.Forms.CheckBox chkchua_xn;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Passes the report name straight through to m_ten_bao_cao, so a null or empty value is
		/// kept exactly as given.
		/// </summary>
		public string ten_bao_cao
		{
			set { m_ten_bao_cao = value; }
			get { return m_ten_bao_cao; }
		}
		/// <summary>
		/// Each lableN property reads and writes only its own m_lblN field, so setting one label
		/// text never affects another.
		/// </summary>
		public string lable1
		{
			set { m_lbl1 = value; }
			get { return m_lbl1; }
		}

		/// <summary>
		/// The start and end dates are kept as raw strings exactly as the caller passes them. No
		/// parsing or format check happens here, and both stay empty if never set.
		/// </summary>
		public string ngay_dau
		{
			set { m_ngay_d = value; }
			get { return m_ngay_d; }
		}
		public string ngay_cuoi
		{
			set { m_ngay_c = value; }
			get { return m_ngay_c; }
		}

		public string lable2
		{
			set { m_lbl2 = value; }
			get { return m_lbl2; }
		}
		public string lable3
		{
			set { m_lbl3 = value; }
			get { return m_lbl3; }
		}
		public string lable4
		{
			set { m_lbl4 = value; }
			get { return m_lbl4; }
		}

		public string lable5
		{
			set { m_lbl5 = value; }
			get { return m_lbl5; }
		}

		/// <summary>
		/// check1 is a string rather than a bool, so the caller's value is kept verbatim and stays
		/// null if it is never assigned.
		/// </summary>
		public string check1
		{
			set { m_chk1 = value; }
			get { return m_chk1; }
		}

		/// <summary>
		/// Only flags 1, 2, 4 and 5 default to true, while 3 and 6 through 18 default to false, so
		/// a caller that sets none of them gets exactly four true flags.
		/// </summary>
		private bool m_visible1 = true ;
		private bool m_visible2 = true ;
		private bool m_visible3 = false ;
		private bool m_visible4 = true ;
		private bool m_visible5 = true ;
		private bool m_visible6 = false ;
		private bool m_visible7 = false ;
		private bool m_visible8 = false ;
		private bool m_visible9 = false ;
		private bool m_visible10 = false ;
		private bool m_visible11 = false ;
		private bool m_visible12 = false ;
		private bool m_visible13 = false ;
		private bool m_visible14 = false ;
		private bool m_visible15 = false ;
		private bool m_visible16 = false ;
		private bool m_visible17 = false ;
		private bool m_visible18 = false ;
		
		/// <summary>
		/// Each visibleN property touches only its matching m_visibleN field, so setting it does
		/// not change any control at the moment of the call.
		/// </summary>
		public bool visible1
		{
			set { m_visible1 = value; }
			get { return m_visible1; }
		}

		public bool visible2
		{
			set { m_visible2 = value; }
			get { return m_visible2; }
		}
		public bool visible3
		{
			set { m_visible3 = value; }
			get { return m_visible3; }
		}
		public bool visible4
		{
			set { m_visible4 = value; }
			get { return m_visible4; }
		}
		public bool visible5
		{
			set { m_visible5 = value; }
			get { return m_visible5; }
		}
		public bool visible6
		{
			set { m_visible6 = value; }
			get { return m_visible6; }
		}

		public bool visible7
		{
			set { m_visible7 = value; }
			get { return m_visible7; }
		}
		public bool visible8
		{
			set { m_visible8 = value; }
			get { return m_visible8; }
		}
		public bool visible9
		{
			set { m_visible9 = value; }
			get { return m_visible9; }
		}
		public bool visible10
		{
			set { m_visible10 = value; }
			get { return m_visible10; }
		}
		public bool visible11
		{
			set { m_visible11 = value; }
			get { return m_visible11; }
		}
		public bool visible12
		{
			set { m_visible12 = value; }
			get { return m_visible12; }
		}

		public bool visible13
		{
			set { m_visible13 = value; }
			get { return m_visible13; }
		}
		public bool visible14
		{
			set { m_visible14 = value; }
			get { return m_visible14; }
		}
		public bool visible15
		{
			set { m_visible15 = value; }
			get { return m_visible15; }
		}
		public bool visible16
		{
			set { m_visible16 = value; }
			get { return m_visible16; }
		}
		public bool visible17
		{
			set { m_visible17 = value; }
			get { return m_visible17; }
		}
		public bool visible18
		{
			set { m_visible18 = value; }
			get { return m_visible18; }
		}
		
		/// <summary>
		/// Building the form needs no arguments, and every value property can be assigned any time
		/// after construction because each one only writes a field.
		/// </summary>
		public xem_bao_cao()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This line must come after InitializeComponent, because that call assigns the ma_kh
			// field and the field is null before it runs.
			ma_kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
 
		}
	}
}
