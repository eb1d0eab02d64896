/*
 * Builds the program's main MDI window and its menu handlers. The constructor puts the signed-in
 * unit and user names in the title, forces TLS 1.2, and asks an API whether the unit has the
 * dashboard enabled. Only when the reply contains ":1" does it add a full-size dashboard panel and
 * hook MdiChildActivate, which then hides that panel while any child form is active. Most menu
 * handlers open a child form through form2.Ff_MO, creating a new instance when it returns null.
 * One handler reads unit codes from an Excel sheet in batches of 50 and inserts them row by row
 * into ht_ma_dvi.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using QuameFen.Forms.Ma;
using Cthuvien;
using DevComponents.DotNetBar;
using GMap.NET;
using GMap.NET.MapProviders;
using Infragistics.Win.UltraWinTabbedMdi;
using Newtonsoft.Json.Linq;

namespace QuameFen
{
  public partial class fMain_545 : Office2007Form
  {
    /// <summary>
    /// Dashboard background panel; it stays null unless the constructor's API check enables the
    /// dashboard, and FMain_MdiChildActivate relies on that null to do nothing.
    /// </summary>
    private Panel pnlDashboardBg;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem HT_MC;
    private ToolStripMenuItem HT_MR;
    private ToolStripMenuItem MA_VUNG;
    private ToolStripMenuItem DB;
    private ToolStripMenuItem đồngBộToolStripMenuItem;
    private ToolStripMenuItem MA_TINH;
    private ToolStripMenuItem MA_SP;
    private ToolStripMenuItem GD;
    private ToolStripMenuItem GD_N;
    private ToolStripMenuItem GD_P;
    private ToolStripMenuItem MA_PHONG;
    private ToolStripMenuItem KT;
    private ToolStripMenuItem SL_DI;
    private ToolStripMenuItem SL_DEN;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem TI;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem TIM_KIEM;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem MA_KH;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripSeparator toolStripSeparator10;
    private ToolStripSeparator toolStripSeparator9;
    private ToolStripMenuItem KVUC;
    private ToolStripMenuItem BC;
    private ToolStripMenuItem DT_TH;
    private ToolStripMenuItem DT_NGAY_TH;
    private ToolStripMenuItem DT_KH_TH;
    private ToolStripMenuItem TIEN_DO_PHAT;
    private ToolStripMenuItem MC_HUYEN;
    private ToolStripMenuItem BPHAT_TINH_TH;
    private ToolStripMenuItem BPHAT_KH_TH;
    private ToolStripMenuItem BPHAT_TINH_CT;
    private ToolStripMenuItem BPHAT_KH_CT;
    private ToolStripMenuItem MA_CUOC_CT;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripMenuItem MA_DV;
    private ToolStripMenuItem MA_BCUOC;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripMenuItem MA_TG;
    private ToolStripMenuItem MA_PBKH;
    private ToolStripMenuItem MA_NUOC_NGOAI;
    private ToolStripMenuItem MC_COD;
    private ToolStripMenuItem VUNG_DV;
    private ToolStripMenuItem CUOC_DV;
    private ToolStripMenuItem KIEU_QL;
    private ToolStripMenuItem THANH_TOAN;
    private ToolStripMenuItem HT_NSD;
    private ToolStripMenuItem CN_NB;
    private ToolStripMenuItem THANHTOAN;
    private ToolStripMenuItem DT_NV_TH;
    private ToolStripMenuItem HANG_KHONG;
    private ToolStripMenuItem DC_TGIA;
    private ToolStripMenuItem LO_TRINH;
    private ToolStripMenuItem DC_PHI;
    private ToolStripMenuItem KHIEU_NAI;
    private ToolStripMenuItem CAP_PHAT;
    private ToolStripMenuItem CAP_PHAT_MA;
    private ToolStripMenuItem CAP_PHAT_NH;
    private ToolStripMenuItem CAP_PHAT_BC;
    private ToolStripMenuItem DT_NV_KD;
    private ToolStripMenuItem TH_CD;
    private ToolStripMenuItem BPHAT_DTAC_TH;
    private ToolStripMenuItem BPHAT_DTAC_DT;
    private ToolStripMenuItem HD_QT_CN;
    private ToolStripMenuItem IN_BILL;
    private ToolStripMenuItem BC_TANG_TRUONG;
    private ToolStripMenuItem TKE_KTHAC;
    private ToolStripMenuItem SL_KTHAC_TH;
    private ToolStripMenuItem NGAY_TON;
    private ToolStripMenuItem KTHAC_DI_TH;
    private ToolStripMenuItem KTHAC_DI_CT;
    private ToolStripMenuItem KTHAC_DEN_TH;
    private ToolStripMenuItem KTHAC_DEN_CT;
    private ToolStripMenuItem NGAY_TON_CT;
    private ToolStripMenuItem teamviewerToolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripMenuItem BILL_HOAN;
    private ToolStripMenuItem BC_DT_TINH;
    private alert alert1;
    private NotifyIcon notifyIcon1;
    private Timer timer1;
    private alert alert2;
    private ToolStripMenuItem HOAN_CT;
    private ToolStripMenuItem teamviewer30ToolStripMenuItem;
    private ToolStripMenuItem ultraviewerToolStripMenuItem;
    private ToolStripMenuItem fileMẫuToolStripMenuItem;
    private ToolStripMenuItem HTO_NHAP_BILL;
    private ToolStripMenuItem HTO_BILL_DTAC;
    private ToolStripMenuItem HTO_BA_PHAT;
    private ToolStripMenuItem billĐốiTácbillGốcToolStripMenuItem;
    private ToolStripMenuItem Bill_dtac_bill_goc;
    private ToolStripSeparator toolStripSeparator11;
    private ToolStripMenuItem VTAI_LOAI_XE;
    private ToolStripMenuItem VTAI_TEN_XE;
    private ToolStripMenuItem noi_dong;
    private ToolStripMenuItem LOGIN;
    private ToolStripMenuItem bill_le;
    private ToolStripMenuItem DT_TH_TP;
    private ToolStripMenuItem DT_TH_NVN;
    private ToolStripMenuItem sMSToolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem7;
    private UltraTabbedMdiManager ultraTabbedMdiManager1;
    private ToolStripMenuItem PHIEU_THU;
    private ToolStripMenuItem PHIEU_CHI;
    private ToolStripMenuItem sảnLượngThựcHiệnToolStripMenuItem;
    private ToolStripMenuItem KHOA;
    private ToolStripMenuItem DT_CT;
    private ToolStripMenuItem DT_CT_NGAY;
    private ToolStripMenuItem DT_CT_KH;
    private ToolStripMenuItem DT_NV_NHAN;
    private ToolStripMenuItem DT_NVKD_CT;
    private ToolStripMenuItem BC_CHI_PHI;
    private ToolStripMenuItem chiPhíTheoTuyếnPhátToolStripMenuItem;
    private ToolStripMenuItem COD;
    private ToolStripMenuItem KNAI;
    private ToolStripMenuItem DIEU_HANH;
    private ToolStripMenuItem SO_QUY;
    private ToolStripMenuItem CNKH_THANG;
    private ToolStripMenuItem KT_NKHO;
    private ToolStripMenuItem BKE_TP;
    private ToolStripMenuItem CSKH;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripMenuItem nhậpKhoĐịaChỉMớiToolStripMenuItem;
    private ToolStripMenuItem buuTaNhapKhoToolStripMenuItem;
    private ToolStripMenuItem ma_dvi;
    private ToolStripMenuItem kháchHàngTuyếnPhátToolStripMenuItem;
    private ToolStripMenuItem phiếuĐốiSoátToolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem4;
    private ToolStripMenuItem toolStripMenuItem5;
    private ToolStripMenuItem toolStripMenuItem6;
    public string b_hien_tbao = "K";
    private bool _dangChayTimer = false; // Biến cờ kiểm soát trạng thái đang chạy của Timer
    private bool _coTbaoDonMoi = false; // Cờ to-cum: Đang có thông báo đơn mới được Hiện không?
    private FrmKhungThongBao _frmThongBaoDonMoi = null; // Lưu form
    /// <summary>
    /// Keys are compared ordinally ignoring case, so "ABC" and "abc" share one entry.
    /// </summary>
    private Dictionary<string, int> _lichSuDonMoi = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
    private IContainer components = (IContainer) null;

    /// <summary>
    /// InitializeComponent runs first so the designer controls exist before the title is changed
    /// and before the dashboard panel is added on top of them.
    /// </summary>
    public fMain_545()
    {
      this.InitializeComponent();
      // The session object supplies both title parts: with a designer title "T", unit "U" and user
      // "N", the result is "TU -N".
      se.se_nsd se_nsdKtra = se.Fse_KTRA();
      this.Text = this.Text + se_nsdKtra.ten_dvi + " ";
      this.Text = this.Text + "-" + se_nsdKtra.ten;
      // This is process-wide and is set before the API call below, so that request and any later
      // HTTPS request use TLS 1.2.
      System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
      string b_ket_noi = "";
      // Any exception from the API call is swallowed and leaves b_ket_noi empty, so the window
      // still opens, just without the dashboard.
      try
      {
        object[] b_tham_so = new object[1] { se_nsdKtra.ma_dvi };
        string apiDbName = "cpn_dashboard_ktra";
        string apiMethodName = "ketnoi";
        // The unit code is the only parameter; a null reply becomes an empty string so the check
        // below needs no null test.
        b_ket_noi = new global::COD.apidb.dbsql().Api_Fds_LKE(b_tham_so, apiDbName, apiMethodName) ?? "";
      }
      catch
      {
        b_ket_noi = "";
      }
      // This is a plain substring test, so any reply containing ":1" anywhere (":1", ":10",
      // "x:1y") enables the dashboard; an empty reply or one without it returns here and leaves
      // pnlDashboardBg null.
      if (string.IsNullOrEmpty(b_ket_noi) || !b_ket_noi.Contains(":1"))
        return;
      // The panel fills the client area and the dashboard control fills the panel, so the
      // dashboard covers the whole MDI area until a child form is shown.
      this.pnlDashboardBg = new Panel();
      this.pnlDashboardBg.Dock = DockStyle.Fill;
      this.pnlDashboardBg.BackColor = Color.FromArgb(240, 244, 247);
      QuameFen.control.DashBoard_quanly dashBoardQuanly = new QuameFen.control.DashBoard_quanly();
      dashBoardQuanly.Dock = DockStyle.Fill;
      this.pnlDashboardBg.Controls.Add(dashBoardQuanly);
      this.Controls.Add(this.pnlDashboardBg);
      // Brings the panel above the designer controls added in InitializeComponent.
      this.pnlDashboardBg.BringToFront();
      // Subscribed only after the panel exists, so the handler's null check matters only if it is
      // wired elsewhere.
      this.MdiChildActivate += new EventHandler(this.FMain_MdiChildActivate);
    }

    /// <summary>
    /// Toggles the dashboard on child activation: any active child hides it, and when no child is
    /// active (for example after the last one closes) it is shown and raised again.
    /// </summary>
    private void FMain_MdiChildActivate(object sender, EventArgs e)
    {
      if (this.pnlDashboardBg == null)
        return;
      if (this.ActiveMdiChild != null)
      {
        this.pnlDashboardBg.Visible = false;
      }
      else
      {
        this.pnlDashboardBg.Visible = true;
        this.pnlDashboardBg.BringToFront();
      }
    }

    /// <summary>
    /// Loads the TBL_DM_BC sheet, renames its columns by position, splits rows into batches of 50,
    /// drops rows with an empty code, and inserts each remaining row into ht_ma_dvi on its own
    /// connection; the first row that fails validation stops the whole run.
    /// </summary>
    private void đồngBộToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      try
      {
        // Names are applied by position, so the sheet must have at most 30 columns; a 31st column
        // indexes past the array and the exception ends up in the catch below.
        string[] s_colname = new string[30]
        {
          "ma",
          "ten_ct",
          "stt",
          "ten",
          "cap",
          "bc_chinh",
          "dc",
          "dt",
          "fax",
          "IP",
          "tudong",
          "dv",
          "ktbk",
          "bk5k",
          "bk10k",
          "bk15k",
          "bk20k",
          "bk31",
          "bk50",
          "bkqt",
          "bk_tt",
          "khaigia",
          "bchuyen",
          "mabchuyen",
          "phuong",
          "quan",
          "update",
          "action",
          "isrequest",
          "typechar"
        };
        // The workbook path is fixed relative to the program's startup folder.
        string s_temp = Application.StartupPath + "\\BC\\KT\\TBL_DM.XLS";
        DataTable dt = new DataTable();
        this.readDataTable(s_temp, ref dt, "TBL_DM_BC");
        for (int index = 0; index < dt.Columns.Count; ++index)
          dt.Columns[index].ColumnName = s_colname[index];
        // Accepts the rename so later Clone and row copies start from an unchanged table.
        dt.AcceptChanges();
        // Clone copies only the schema; dt_out is reused as the buffer for each batch.
        DataTable dt_out = dt.Clone();
        int so_row = dt.Rows.Count;
        // Batch count as a whole number: 120 rows give so_lan 2, so the loop runs i = 0, 1, 2 over
        // rows 0-49, 50-99 and 100-119. With exactly 100 rows the last pass has begin = end = 100
        // and copies nothing.
        double so_lan = Math.Floor(so_row / 50.0);
        int i = 0;
        while (i <= so_lan)
        {
          int begin = i * 50;
          // Where the batch ends. It is the row count when there are fewer than 50 rows or on the
          // last pass; otherwise it is the batch start plus 50. With 30 rows so_lan is 0, so one
          // pass covers rows 0-29.
          int end = 0 != (int) so_lan ? (i != (int) so_lan ? begin + 50 : so_row) : so_row;
          // Clears the previous batch so rows are not inserted twice.
          dt_out.Rows.Clear();
          for (int index = begin; index < end; ++index)
          {
            DataRow row = dt_out.NewRow();
            for (int columnIndex = 0; columnIndex < dt.Columns.Count; ++columnIndex)
              row[columnIndex] = dt.Rows[index][columnIndex];
            dt_out.Rows.Add(row);
          }
          dt_out.AcceptChanges();
          // Walks backwards so RemoveAt does not shift rows that have not been checked yet.
          for (int index = dt_out.Rows.Count - 1; index >= 0; --index)
          {
            // Rows whose "ma" converts to an empty string are dropped and never inserted.
            if (chuyen.OBJ_S(dt_out.Rows[index]["ma"]) == "")
              dt_out.Rows.RemoveAt(index);
          }
          dt_out.AcceptChanges();
          for (int j = 0; j < dt_out.Rows.Count; ++j)
          {
            se.se_nsd se_nsdKtra = se.Fse_KTRA();
            // A new connection is taken and disposed for each row.
            using (SqlConnection connection = dbsql.Fcn_KNOI())
            {
              DataRow row = dt_out.Rows[j];
              // Columns are read by index: 0 code, 4 level, 6 address, 1 parent code, 3 name;
              // single quotes are stripped from each before it goes into the SQL text.
              string ma = chuyen.OBJ_S(row[0]).Replace("'", "");
              string cap = chuyen.OBJ_S(row[4]).Replace("'", "");
              // Only the address and the name get the "N'" prefix before going through OBJ_C;
              // code, level and parent code do not.
              string dchi = "N'" + chuyen.OBJ_S(row[6]).Replace("'", "");
              string ma_ct = chuyen.OBJ_S(row[1]).Replace("'", "");
              string ten = "N'" + chuyen.OBJ_S(row[3]).Replace("'", "");
              // A code or parent code of 10 or more characters ends the run; j in the message is
              // the row's position inside the current batch after empty rows were removed, not its
              // row in the sheet. Rows inserted before this point stay in the table.
              if (ma.Length >= 10 || ma_ct.Length >= 10)
              {
                MessageBox.Show("Sai Ma DVI:" + j.ToString() + "; " + ma);
                return;
              }
              // The level must be at most one character; a longer value ends the run in the same
              // way.
              if (cap.Length > 1)
              {
                MessageBox.Show("Sai Cap:" + j.ToString() + "; " + ma + "; " + cap);
                return;
              }
              // The statement is built by string concatenation from the OBJ_C results rather than
              // with command parameters.
              string cmdText = "insert into ht_ma_dvi(ma,cap,ten,dchi,ma_ct) values(" + chuyen.OBJ_C(ma) + "," + chuyen.OBJ_C(cap) + ",";
              string s_sql = cmdText + chuyen.OBJ_C(ten) + "," + chuyen.OBJ_C(dchi) + "," + chuyen.OBJ_C(ma_ct) + ")";
              SqlCommand sqlCommand = new SqlCommand();
              sqlCommand.CommandText = s_sql;
              sqlCommand.CommandType = CommandType.Text;
              sqlCommand.Connection = connection;
              sqlCommand.ExecuteNonQuery();
              connection.Close();
            }
          }
          ++i;
        }
        // Shown only when every batch finished without an early return or exception.
        MessageBox.Show("Đồng bộ mã bưu cục thành công");
      }
      catch (Exception ex)
      {
        // Errors are reported through form.P_LOI; rows inserted before the error are not rolled
        // back.
        form.P_LOI(ex.ToString());
      }
    }

    /// <summary>
    /// Reads the whole sheet sSheet of the workbook at s_temp into dt through the Jet 4.0 OLE DB
    /// provider (Excel 97-2003 .xls format). HDR=YES takes the first row as column names, and
    /// IMEX=1 reads mixed-type columns as text. dt.Load adds to whatever the table already holds.
    /// </summary>
    public void readDataTable(string s_temp, ref DataTable dt, string sSheet)
    {
      string connectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=YES;IMEX=1\"", s_temp);
      // Resolves the provider through the System.Data.OleDb factory; the Jet provider must be
      // installed and usable in the running process for Open to succeed.
      DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.OleDb");
      using (DbConnection connection = factory.CreateConnection())
      {
        connection.ConnectionString = connectionString;
        using (DbCommand command = connection.CreateCommand())
        {
          try
          {
            connection.Open();
            // The trimmed sheet name gets "$" and brackets, so "TBL_DM_BC " selects from
            // [TBL_DM_BC$].
            command.CommandText = string.Format("SELECT * FROM [{0}$]", sSheet.Trim());
            dt.Load(command.ExecuteReader());
          }
          catch
          {
            // The rethrow passes the error unchanged to the caller; the finally block still closes
            // the connection.
            throw;
          }
          finally
          {
            connection.Close();
          }
        }
      }
    }

    /// <summary>
    /// Opens the form found by name through form2.Ff_MO, or a new instance when that returns null.
    /// Making it an MDI child and activating it raises MdiChildActivate, which hides the dashboard.
    /// The cast throws if Ff_MO returns a form of another type.
    /// </summary>
    private void mãNướcToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_MA_NUOC bpMaNuoc = (BP_MA_NUOC) form2.Ff_MO("BP_MA_NUOC");
      if (bpMaNuoc == null)
        bpMaNuoc = new BP_MA_NUOC();
      bpMaNuoc.MdiParent = (Form) this;
      bpMaNuoc.Show();
      bpMaNuoc.Activate();
    }

    /// <summary>
    /// Same open-or-create steps as the handler above, for BP_MA_VUNG_TINH_CUOC_QT.
    /// </summary>
    private void mãVùngTínhCướcQuốcTếToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_MA_VUNG_TINH_CUOC_QT _mVungTinhCuocQt = (BP_MA_VUNG_TINH_CUOC_QT) form2.Ff_MO("BP_MA_VUNG_TINH_CUOC_QT");
      if (_mVungTinhCuocQt == null)
        _mVungTinhCuocQt = new BP_MA_VUNG_TINH_CUOC_QT();
      _mVungTinhCuocQt.MdiParent = (Form) this;
      _mVungTinhCuocQt.Show();
      _mVungTinhCuocQt.Activate();
    }

    /// <summary>
    /// Opens BP_PLOAI_NC_THEO_CHAULUC as an MDI child, reusing the form Ff_MO returns when there is
    /// one.
    /// </summary>
    private void phânLoạiNướcTheoChâuLụcToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_PLOAI_NC_THEO_CHAULUC plocNcTheoChaulUc = (BP_PLOAI_NC_THEO_CHAULUC) form2.Ff_MO("BP_PLOAI_NC_THEO_CHAULUC");
      if (plocNcTheoChaulUc == null)
        plocNcTheoChaulUc = new BP_PLOAI_NC_THEO_CHAULUC();
      plocNcTheoChaulUc.MdiParent = (Form) this;
      plocNcTheoChaulUc.Show();
      plocNcTheoChaulUc.Activate();
    }

    /// <summary>
    /// Opens HT_ma_dvi the same way; the lookup name matches the class name so the cast succeeds.
    /// </summary>
    private void mãĐơnVịToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      HT_ma_dvi _htMaDvi = (HT_ma_dvi) form2.Ff_MO("HT_ma_dvi");
      if (_htMaDvi == null)
        _htMaDvi = new HT_ma_dvi();
      _htMaDvi.MdiParent = (Form) this;
      _htMaDvi.Show();
      _htMaDvi.Activate();
    }

    /// <summary>
    /// Opens BP_MA_LOAI_DV_CHINH as a child of this window, creating it only when Ff_MO returns
    /// null.
    /// </summary>
    private void mãLoạiDịchVụChínhToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_MA_LOAI_DV_CHINH mLoaiDvChinh = (BP_MA_LOAI_DV_CHINH) form2.Ff_MO("BP_MA_LOAI_DV_CHINH");
      if (mLoaiDvChinh == null)
        mLoaiDvChinh = new BP_MA_LOAI_DV_CHINH();
      mLoaiDvChinh.MdiParent = (Form) this;
      mLoaiDvChinh.Show();
      mLoaiDvChinh.Activate();
    }

    /// <summary>
    /// Opens BP_MA_PHUONG_TIEN with the shared open-or-create steps.
    /// </summary>
    private void mãPhươngTiệnToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_MA_PHUONG_TIEN ptien = (BP_MA_PHUONG_TIEN) form2.Ff_MO("BP_MA_PHUONG_TIEN");
      if (ptien == null)
        ptien = new BP_MA_PHUONG_TIEN();
      ptien.MdiParent = (Form) this;
      ptien.Show();
      ptien.Activate();
    }

    /// <summary>
    /// Opens BP_CUOC_TRON_GOI with the shared open-or-create steps.
    /// </summary>
    private void mãCướcTrọnGóiToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_CUOC_TRON_GOI bpCuocTronGoi = (BP_CUOC_TRON_GOI) form2.Ff_MO("BP_CUOC_TRON_GOI");
      if (bpCuocTronGoi == null)
        bpCuocTronGoi = new BP_CUOC_TRON_GOI();
      bpCuocTronGoi.MdiParent = (Form) this;
      bpCuocTronGoi.Show();
      bpCuocTronGoi.Activate();
    }

    /// <summary>
    /// Opens BP_MA_CUOC_TN; Show followed by Activate brings the form to the front even when it was
    /// already open.
    /// </summary>
    private void mãCướcChínhTrongNướcToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_MA_CUOC_TN bpMaCuocTn = (BP_MA_CUOC_TN) form2.Ff_MO("BP_MA_CUOC_TN");
      if (bpMaCuocTn == null)
        bpMaCuocTn = new BP_MA_CUOC_TN();
      bpMaCuocTn.MdiParent = (Form) this;
      bpMaCuocTn.Show();
      bpMaCuocTn.Activate();
    }

    /// <summary>
    /// Opens BP_MA_CUOC_TN_VAT with the shared open-or-create steps.
    /// </summary>
    private void mãCướcDịchVụTrongNướcToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_MA_CUOC_TN_VAT bpMaCuocTnVat = (BP_MA_CUOC_TN_VAT) form2.Ff_MO("BP_MA_CUOC_TN_VAT");
      if (bpMaCuocTnVat == null)
        bpMaCuocTnVat = new BP_MA_CUOC_TN_VAT();
      bpMaCuocTnVat.MdiParent = (Form) this;
      bpMaCuocTnVat.Show();
      bpMaCuocTnVat.Activate();
    }

    /// <summary>
    /// Opens BP_MA_CUOC_QT_CHINH with the shared open-or-create steps.
    /// </summary>
    private void mãCướcQuốcTếChínhToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_MA_CUOC_QT_CHINH bpMaCuocQtChinh = (BP_MA_CUOC_QT_CHINH) form2.Ff_MO("BP_MA_CUOC_QT_CHINH");
      if (bpMaCuocQtChinh == null)
        bpMaCuocQtChinh = new BP_MA_CUOC_QT_CHINH();
      bpMaCuocQtChinh.MdiParent = (Form) this;
      bpMaCuocQtChinh.Show();
      bpMaCuocQtChinh.Activate();
    }

    /// <summary>
    /// Opens BP_MA_CUOC_QT_VAT with the shared open-or-create steps.
    /// </summary>
    private void mãCướcQuốcTếVATToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      BP_MA_CUOC_QT_VAT bpMaCuocQtVat = (BP_MA_CUOC_QT_VAT) form2.Ff_MO("BP_MA_CUOC_QT_VAT");
      if (bpMaCuocQtVat == null)
        bpMaCuocQtVat = new BP_MA_CUOC_QT_VAT();
      bpMaCuocQtVat.MdiParent = (Form) this;
      bpMaCuocQtVat.Show();
      bpMaCuocQtVat.Activate();
    }

    /// <summary>
    /// Opens BP_MA_CUOC_QT_VUNG_XA with the shared open-or-create steps.
    /// </summary>
    private void mãCướcQuốcTếXaToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_MA_CUOC_QT_VUNG_XA cuocQtVungXa = (BP_MA_CUOC_QT_VUNG_XA) form2.Ff_MO("BP_MA_CUOC_QT_VUNG_XA");
      if (cuocQtVungXa == null)
        cuocQtVungXa = new BP_MA_CUOC_QT_VUNG_XA();
      cuocQtVungXa.MdiParent = (Form) this;
      cuocQtVungXa.Show();
      cuocQtVungXa.Activate();
    }

    /// <summary>
    /// Opens BP_PHU_CUOC_MBAY with the shared open-or-create steps.
    /// </summary>
    private void phụToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_PHU_CUOC_MBAY bpPhuCuocMbay = (BP_PHU_CUOC_MBAY) form2.Ff_MO("BP_PHU_CUOC_MBAY");
      if (bpPhuCuocMbay == null)
        bpPhuCuocMbay = new BP_PHU_CUOC_MBAY();
      bpPhuCuocMbay.MdiParent = (Form) this;
      bpPhuCuocMbay.Show();
      bpPhuCuocMbay.Activate();
    }

    /// <summary>
    /// Opens BP_GIAM_CUOC_PHU_PHI_TN with the shared open-or-create steps.
    /// </summary>
    private void giảmCướcPhụPhíTrongNướcToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      BP_GIAM_CUOC_PHU_PHI_TN giamCuocPhuPhiTn = (BP_GIAM_CUOC_PHU_PHI_TN) form2.Ff_MO("BP_GIAM_CUOC_PHU_PHI_TN");
      if (giamCuocPhuPhiTn == null)
        giamCuocPhuPhiTn = new BP_GIAM_CUOC_PHU_PHI_TN();
      giamCuocPhuPhiTn.MdiParent = (Form) this;
      giamCuocPhuPhiTn.Show();
      giamCuocPhuPhiTn.Activate();
    }

    /// <summary>
    /// Opens BP_GIAM_CUOC_PHU_PHI_QT with the shared open-or-create steps.
    /// </summary>
    private void giảmCướcPhụPhíQuốcTếToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      BP_GIAM_CUOC_PHU_PHI_QT giamCuocPhuPhiQt = (BP_GIAM_CUOC_PHU_PHI_QT) form2.Ff_MO("BP_GIAM_CUOC_PHU_PHI_QT");
      if (giamCuocPhuPhiQt == null)
        giamCuocPhuPhiQt = new BP_GIAM_CUOC_PHU_PHI_QT();
      giamCuocPhuPhiQt.MdiParent = (Form) this;
      giamCuocPhuPhiQt.Show();
      giamCuocPhuPhiQt.Activate();
    }

    private void mãCướcKhaiGiáToolStripMenuItem1_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Opens BP_MA_CUOC_TCT with the shared open-or-create steps.
    /// </summary>
    private void mãCướcThưChuyểnTiềnToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_MA_CUOC_TCT bpMaCuocTct = (BP_MA_CUOC_TCT) form2.Ff_MO("BP_MA_CUOC_TCT");
      if (bpMaCuocTct == null)
        bpMaCuocTct = new BP_MA_CUOC_TCT();
      bpMaCuocTct.MdiParent = (Form) this;
      bpMaCuocTct.Show();
      bpMaCuocTct.Activate();
    }

    private void mãCướcCODToolStripMenuItem_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Opens BP_MA_HUONG_XULY with the shared open-or-create steps.
    /// </summary>
    private void mãHướngXửLýToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_MA_HUONG_XULY mHuongXuly = (BP_MA_HUONG_XULY) form2.Ff_MO("BP_MA_HUONG_XULY");
      if (mHuongXuly == null)
        mHuongXuly = new BP_MA_HUONG_XULY();
      mHuongXuly.MdiParent = (Form) this;
      mHuongXuly.Show();
      mHuongXuly.Activate();
    }

    /// <summary>
    /// Opens BP_MA_LYDO with the shared open-or-create steps.
    /// </summary>
    private void mãLíDoToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_MA_LYDO bpMaLydo = (BP_MA_LYDO) form2.Ff_MO("BP_MA_LYDO");
      if (bpMaLydo == null)
        bpMaLydo = new BP_MA_LYDO();
      bpMaLydo.MdiParent = (Form) this;
      bpMaLydo.Show();
      bpMaLydo.Activate();
    }

    /// <summary>
    /// Opens BP_MA_NT with the shared open-or-create steps.
    /// </summary>
    private void mãNgoạiTệToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_MA_NT bpMaNt = (BP_MA_NT) form2.Ff_MO("BP_MA_NT");
      if (bpMaNt == null)
        bpMaNt = new BP_MA_NT();
      bpMaNt.MdiParent = (Form) this;
      bpMaNt.Show();
      bpMaNt.Activate();
    }

    /// <summary>
    /// Opens BP_MA_TY_GIA with the shared open-or-create steps.
    /// </summary>
    private void tỷGiáToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      BP_MA_TY_GIA bpMaTyGia = (BP_MA_TY_GIA) form2.Ff_MO("BP_MA_TY_GIA");
      if (bpMaTyGia == null)
        bpMaTyGia = new BP_MA_TY_GIA();
      bpMaTyGia.MdiParent = (Form) this;
      bpMaTyGia.Show();
      bpMaTyGia.Activate();
    }

    /// <summary>
    /// Opens BP_TY_LE_BT with the shared open-or-create steps; like the others, it hides the
    /// dashboard once the child becomes active.
    /// </summary>
    private void tỉLệBồiThườndToolStripMenuItem_Click(object sender, EventArgs e)
    {
      BP_TY_LE_BT bpTyLeBt = (BP_TY_LE_BT) form2.Ff_MO("BP_TY_LE_BT");
      if (bpTyLeBt == null)
        bpTyLeBt = new BP_TY_LE_BT();
      bpTyLeBt.MdiParent = (Form) this;
      bpTyLeBt.Show();
      bpTyLeBt.Activate();
    }

    private void bồiThườngPhátSinhToolStripMenuItem_Click(object sender, EventArgs e)
    {
    }
  }
}
