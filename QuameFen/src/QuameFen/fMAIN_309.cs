/*
 * Serves as the application's main MDI window. The constructor appends the current session's unit
 * name and user name to the title. Each window handler asks form2.Ff_MO for an instance by a key
 * string equal to the form's class name, creates a new instance only when that returns null, then
 * makes it an MDI child of this form and shows and activates it. A separate handler imports unit
 * codes from an Excel sheet under the startup folder: readDataTable loads the sheet into a
 * DataTable, the columns are renamed by position, and rows go into ht_ma_dvi in batches of fifty,
 * one insert command per row.
 */
using Cthuvien;
using QuameFen.Forms.Ma;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabbedMdi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace QuameFen
{
    public partial class fMain_309 : DevComponents.DotNetBar.Office2007Form
    {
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
        public string b_hien_tbao = "K";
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
        private alert alert1;
        private ToolStripMenuItem BILL_HOAN;
        private ToolStripMenuItem BC_DT_TINH;
        private NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timer1;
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
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem cpcCcpnToolStripMenuItem;
        private bool _dangChayTimer = false;
        private bool _coTbaoDonMoi = false;
        private FrmKhungThongBao _frmThongBaoDonMoi = null;
        /// <summary>
        /// Keys are compared with OrdinalIgnoreCase, so "AB" and "ab" refer to the same entry.
        /// </summary>
        private Dictionary<string, int> _lichSuDonMoi = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        private System.ComponentModel.IContainer components = null;

        public fMain_309()
        {
            // InitializeComponent must run first because it creates the controls declared above
            // and sets the designer title that the next lines append to.
            InitializeComponent();
            // Reads the current session record for the title. For a designer title "T", unit name
            // "U" and user name "N", the two appends give "TU -N".
            se.se_nsd rowdata = se.Fse_KTRA();
            this.Text = this.Text + rowdata.ten_dvi + " ";
            this.Text = this.Text + "-" + rowdata.ten;
        }
        private void đồngBộToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // These names are assigned by position to the sheet's columns: the first column
                // becomes "ma", the second "ten_ct", the fifth "cap", the seventh "dc", and so on.
                // The sheet must have no more columns than these 30 names, or the indexing below
                // throws and the catch reports the error.
                string[] s_colname = { "ma", "ten_ct", "stt", "ten", "cap", "bc_chinh", "dc", "dt", "fax", "IP", "tudong", "dv", "ktbk", "bk5k", "bk10k", "bk15k", "bk20k", "bk31", "bk50", "bkqt", "bk_tt", "khaigia", "bchuyen", "mabchuyen", "phuong", "quan", "update", "action", "isrequest", "typechar" };
                // The workbook is read from BC\KT\TBL_DM.XLS under the application's startup path,
                // using the worksheet named TBL_DM_BC.
                string s_temp = Application.StartupPath + "\\BC\\KT\\TBL_DM.XLS";
                DataTable dt = new DataTable();
                this.readDataTable(s_temp, ref dt, "TBL_DM_BC");
                for (int i = 0; i < dt.Columns.Count; i++)
                    dt.Columns[i].ColumnName = s_colname[i];
                dt.AcceptChanges();

                // Clone copies the column schema without any rows. This makes dt_out a reusable
                // batch buffer whose columns have the same names and positions as dt.
                DataTable dt_out = dt.Clone();
                int so_row = dt.Rows.Count;
                // so_lan is the number of full batches of 50. The loop runs so_lan + 1 times, and
                // the last pass takes the remainder. With 120 rows, so_lan is 2 and the passes
                // cover rows 0-49, 50-99 and 100-119. When the count is an exact multiple, such as
                // 100, the last pass has j = k = 100 and adds nothing. Zero rows give a single
                // empty pass.
                double so_lan = Math.Floor((double)so_row / 50);
                for (int i = 0; i <= so_lan; i++)
                {
                    int j = i * 50;
                    int k = 0;
                    // Comparing the int i with the double so_lan is exact, because Math.Floor
                    // always yields a whole number.
                    if (i == so_lan)
                    {
                        k = so_row;
                    }
                    else
                    {
                        k = j + 50;
                    }
                    // Clears the previous batch, so each pass inserts only its own rows.
                    dt_out.Rows.Clear();
                    for (int j1 = j; j1 < k; j1++)
                    {
                        DataRow dr = dt_out.NewRow();
                        for (int j2 = 0; j2 < dt.Columns.Count; j2++)
                        {
                            // Values are copied by column index. This works because dt_out was
                            // cloned from dt and shares its column order.
                            dr[j2] = dt.Rows[j1][j2];
                        }
                        dt_out.Rows.Add(dr);
                    }
                    dt_out.AcceptChanges();
                    // The loop walks backwards so that RemoveAt does not shift rows that are still
                    // unchecked. Rows whose "ma" converts to an empty string are dropped from the
                    // batch and are never inserted.
                    for (int j1 = dt_out.Rows.Count - 1; j1 >= 0; j1--)
                    {
                        string ma = Cthuvien.chuyen.OBJ_S(dt_out.Rows[j1]["ma"]);
                        if (ma == "")
                            dt_out.Rows.RemoveAt(j1);
                    }
                    dt_out.AcceptChanges();
                    for (int j1 = 0; j1 < dt_out.Rows.Count; j1++)
                    {
                        // The session record is read again for every row of the batch.
                        se.se_nsd rowdata_nsd = se.Fse_KTRA();
                        // A fresh connection is taken for each row and disposed at the end of the
                        // using block. No Open call is made before ExecuteNonQuery, so the
                        // connection returned by dbsql.Fcn_KNOI must already be open.
                        using (SqlConnection conn = dbsql.Fcn_KNOI())
                        {
                            DataRow dr = dt_out.Rows[j1];
                            // The indexes follow s_colname: 0 is ma, 1 ten_ct, 3 ten, 4 cap and 6
                            // dc. Single quotes are stripped from every value. Name and address
                            // also get an "N'" prefix before they go through chuyen.OBJ_C with the
                            // rest.
                            string ma = Cthuvien.chuyen.OBJ_S(dr[0]).Replace("'", "");
                            string cap = Cthuvien.chuyen.OBJ_S(dr[4]).Replace("'", "");
                            string dchi = "N'" + Cthuvien.chuyen.OBJ_S(dr[6]).Replace("'", "");
                            string ma_ct = Cthuvien.chuyen.OBJ_S(dr[1]).Replace("'", "");
                            string ten = "N'" + Cthuvien.chuyen.OBJ_S(dr[3]).Replace("'", "");
                            // A code or parent code of ten or more characters stops the whole
                            // import with a message. The number shown is the row's index within
                            // the current batch, not within the sheet: the third surviving row of
                            // any batch reports 2. Rows inserted in earlier iterations are not
                            // undone by this method.
                            if (ma.Length >= 10 || ma_ct.Length >= 10)
                            {
                                MessageBox.Show("Sai Ma DVI:" + j1.ToString() + "; " + ma);
                                return;
                            }
                            // The level value may be at most one character long. A longer value
                            // stops the import the same way, and earlier inserts are kept.
                            if (cap.Length > 1)
                            {
                                MessageBox.Show("Sai Cap:" + j1.ToString() + "; " + ma + "; " + cap);
                                return;
                            }
                            // One insert statement is built per row from only five values. The
                            // sheet's other columns are read and copied into the batch but not
                            // stored.
                            string s_sql = "insert into ht_ma_dvi(ma,cap,ten,dchi,ma_ct) values(" + chuyen.OBJ_C(ma) + "," + chuyen.OBJ_C(cap) + ",";
                            s_sql = s_sql + chuyen.OBJ_C(ten) + "," + chuyen.OBJ_C(dchi) + "," + chuyen.OBJ_C(ma_ct) + ")";
                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = s_sql;
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn;
                            cmd.ExecuteNonQuery();
                            conn.Close();
                        }
                    }
                }
                // This message appears only when every batch finishes without an early return or
                // an exception.
                MessageBox.Show("Đồng bộ mã bưu cục thành công");
            }
            catch (Exception ex)
            {
                // Any exception ends the import here, including one rethrown by readDataTable or
                // raised by an insert. Its full text, with stack trace, goes to
                // Cthuvien.form.P_LOI, and rows already inserted remain.
                Cthuvien.form.P_LOI(ex.ToString());
            }
        }

        /// <summary>
        /// Loads every row of one worksheet of an .xls workbook into dt through the Jet OLE DB 4.0
        /// provider. HDR=YES takes the sheet's first row as column names. IMEX=1 makes Jet read
        /// mixed-type columns as text. Errors are not handled here, so the caller receives the
        /// original exception. The caller's table is filled in place.
        /// </summary>
        public void readDataTable(string s_temp, ref DataTable dt, string sSheet)
        {
            // Connection String.
            String connectionString = String.Format(
                "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source={0};Extended Properties=\"Excel 8.0;HDR=YES;IMEX=1\"", s_temp);

            // The factory is resolved by the invariant name System.Data.OleDb. The Jet 4.0
            // provider it uses is available only to 32-bit processes.
            DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.OleDb");
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                using (DbCommand command = connection.CreateCommand())
                {
                    // Inside the try block, the sheet name is trimmed and given the trailing $
                    // that Jet uses to address a whole worksheet, so "TBL_DM_BC" becomes
                    // [TBL_DM_BC$].
                    try
                    {
                        // Open Connection.
                        connection.Open();

                        // Create the query.
                        command.CommandText = String.Format("SELECT * FROM [{0}$]", sSheet.Trim());

                        // Create a data reader that will contain
                        // the result.
                        DbDataReader myReader = command.ExecuteReader();

                        // Get the data.
                        dt.Load(myReader);
                    }
                    catch
                    {
                        // A bare throw keeps the original stack trace. The finally block below
                        // still closes the connection as the exception leaves.
                        throw;
                    }
                    finally
                    {
                        // Close the connection.
                        connection.Close();
                    }
                }
            }
        }

        #region "Danh mục" 

        #region "Bao Emsnhanh"

        /// <summary>
        /// This handler shows the pattern the window handlers below share. Ff_MO is called with a
        /// key equal to the class name, and its result is cast to that class, so an object of
        /// another type under that key would throw InvalidCastException. On null, a new instance is
        /// made. In either case the window becomes an MDI child of this form.
        /// </summary>
        private void mãNướcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_NUOC frm = (BP_MA_NUOC)form2.Ff_MO("BP_MA_NUOC");
            if (frm == null) frm = new BP_MA_NUOC();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        /// <summary>
        /// Same lookup, create and show sequence. The key repeats the class name
        /// BP_MA_VUNG_TINH_CUOC_QT without its Forms.Ma namespace.
        /// </summary>
        private void mãVùngTínhCướcQuốcTếToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_MA_VUNG_TINH_CUOC_QT frm = (Forms.Ma.BP_MA_VUNG_TINH_CUOC_QT)form2.Ff_MO("BP_MA_VUNG_TINH_CUOC_QT");
            if (frm == null) frm = new Forms.Ma.BP_MA_VUNG_TINH_CUOC_QT();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        /// <summary>
        /// Setting MdiParent before Show makes the window open inside this form's client area
        /// instead of as a separate top-level window.
        /// </summary>
        private void phânLoạiNướcTheoChâuLụcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_PLOAI_NC_THEO_CHAULUC frm = (Forms.Ma.BP_PLOAI_NC_THEO_CHAULUC)form2.Ff_MO("BP_PLOAI_NC_THEO_CHAULUC");
            if (frm == null) frm = new Forms.Ma.BP_PLOAI_NC_THEO_CHAULUC();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        /// <summary>
        /// Calling Activate after Show brings a reused instance to the front when other child
        /// windows cover it.
        /// </summary>
        private void mãĐơnVịToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            HT_ma_dvi frm = (HT_ma_dvi)form2.Ff_MO("HT_ma_dvi");
            if (frm == null) frm = new HT_ma_dvi();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        /// <summary>
        /// The key string and the cast type must name the same class for the reuse path to succeed.
        /// </summary>
        private void mãLoạiDịchVụChínhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_MA_LOAI_DV_CHINH frm = (Forms.Ma.BP_MA_LOAI_DV_CHINH)form2.Ff_MO("BP_MA_LOAI_DV_CHINH");
            if (frm == null) frm = new Forms.Ma.BP_MA_LOAI_DV_CHINH();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void mãPhươngTiệnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_MA_PHUONG_TIEN frm = (Forms.Ma.BP_MA_PHUONG_TIEN)form2.Ff_MO("BP_MA_PHUONG_TIEN");
            if (frm == null) frm = new Forms.Ma.BP_MA_PHUONG_TIEN();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void mãCướcTrọnGóiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_CUOC_TRON_GOI frm = (Forms.Ma.BP_CUOC_TRON_GOI)form2.Ff_MO("BP_CUOC_TRON_GOI");
            if (frm == null) frm = new Forms.Ma.BP_CUOC_TRON_GOI();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        /// <summary>
        /// Classes written without the Forms.Ma prefix are resolved through the using directives at
        /// the top of the file.
        /// </summary>
        private void mãCướcChínhTrongNướcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_CUOC_TN frm = (BP_MA_CUOC_TN)form2.Ff_MO("BP_MA_CUOC_TN");
            if (frm == null) frm = new BP_MA_CUOC_TN();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void mãCướcDịchVụTrongNướcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_CUOC_TN_VAT frm = (BP_MA_CUOC_TN_VAT)form2.Ff_MO("BP_MA_CUOC_TN_VAT");
            if (frm == null) frm = new BP_MA_CUOC_TN_VAT();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void mãCướcQuốcTếChínhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_CUOC_QT_CHINH frm = (BP_MA_CUOC_QT_CHINH)form2.Ff_MO("BP_MA_CUOC_QT_CHINH");
            if (frm == null) frm = new BP_MA_CUOC_QT_CHINH();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void mãCướcQuốcTếVATToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_MA_CUOC_QT_VAT frm = (Forms.Ma.BP_MA_CUOC_QT_VAT)form2.Ff_MO("BP_MA_CUOC_QT_VAT");
            if (frm == null) frm = new Forms.Ma.BP_MA_CUOC_QT_VAT();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void mãCướcQuốcTếXaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_MA_CUOC_QT_VUNG_XA frm = (Forms.Ma.BP_MA_CUOC_QT_VUNG_XA)form2.Ff_MO("BP_MA_CUOC_QT_VUNG_XA");
            if (frm == null) frm = new Forms.Ma.BP_MA_CUOC_QT_VUNG_XA();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void phụToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_PHU_CUOC_MBAY frm = (Forms.Ma.BP_PHU_CUOC_MBAY)form2.Ff_MO("BP_PHU_CUOC_MBAY");
            if (frm == null) frm = new Forms.Ma.BP_PHU_CUOC_MBAY();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void giảmCướcPhụPhíTrongNướcToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_GIAM_CUOC_PHU_PHI_TN frm = (Forms.Ma.BP_GIAM_CUOC_PHU_PHI_TN)form2.Ff_MO("BP_GIAM_CUOC_PHU_PHI_TN");
            if (frm == null) frm = new Forms.Ma.BP_GIAM_CUOC_PHU_PHI_TN();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void giảmCướcPhụPhíQuốcTếToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_GIAM_CUOC_PHU_PHI_QT frm = (Forms.Ma.BP_GIAM_CUOC_PHU_PHI_QT)form2.Ff_MO("BP_GIAM_CUOC_PHU_PHI_QT");
            if (frm == null) frm = new Forms.Ma.BP_GIAM_CUOC_PHU_PHI_QT();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void mãCướcKhaiGiáToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Follows the same sequence; a returned instance is reparented and shown again instead of
        /// being replaced.
        /// </summary>
        private void mãCướcThưChuyểnTiềnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_CUOC_TCT frm = (BP_MA_CUOC_TCT)form2.Ff_MO("BP_MA_CUOC_TCT");
            if (frm == null) frm = new BP_MA_CUOC_TCT();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void mãCướcCODToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Mail Express + Logistics + POAS

        /// <summary>
        /// The same reuse-or-create sequence applies to the handlers in this region.
        /// </summary>
        private void mãHướngXửLýToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_HUONG_XULY frm = (BP_MA_HUONG_XULY)form2.Ff_MO("BP_MA_HUONG_XULY");
            if (frm == null) frm = new BP_MA_HUONG_XULY();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void mãLíDoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_LYDO frm = (BP_MA_LYDO)form2.Ff_MO("BP_MA_LYDO");
            if (frm == null) frm = new BP_MA_LYDO();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void mãNgoạiTệToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_NT frm = (BP_MA_NT)form2.Ff_MO("BP_MA_NT");
            if (frm == null) frm = new BP_MA_NT();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void tỷGiáToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BP_MA_TY_GIA frm = (BP_MA_TY_GIA)form2.Ff_MO("BP_MA_TY_GIA");
            if (frm == null) frm = new BP_MA_TY_GIA();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void tỉLệBồiThườndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_TY_LE_BT frm = (BP_TY_LE_BT)form2.Ff_MO("BP_TY_LE_BT");
            if (frm == null) frm = new BP_TY_LE_BT();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void bồiThườngPhátSinhToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void bồiThườngThanhToánToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void thamSốChungToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Forms.Ma.BP_THAM_SO_CHUNG frm = (Forms.Ma.BP_THAM_SO_CHUNG)form2.Ff_MO("BP_THAM_SO_CHUNG");
            if (frm == null) frm = new Forms.Ma.BP_THAM_SO_CHUNG();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void mfãPhongToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The key keeps the class name's exact lower-case spelling, ht_ma_phong.
            ht_ma_phong frm = (ht_ma_phong)form2.Ff_MO("ht_ma_phong");
            if (frm == null) frm = new ht_ma_phong();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void mãCaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_CA frm = (BP_MA_CA)form2.Ff_MO("BP_MA_CA");
            if (frm == null) frm = new BP_MA_CA();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void mãNSDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As with ht_ma_phong, the key string matches the class name character for character.
            ht_ma_nsd frm = (ht_ma_nsd)form2.Ff_MO("ht_ma_nsd");
            if (frm == null) frm = new ht_ma_nsd();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }

        private void thamSốChungToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Follows the same sequence: look up by class-name key, create on null, then parent, show
        /// and activate.
        /// </summary>
        private void mãĐườngThưToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BP_MA_DUONG_THU frm = (BP_MA_DUONG_THU)form2.Ff_MO("BP_MA_DUONG_THU");
            if (frm == null) frm = new BP_MA_DUONG_THU();
            frm.MdiParent = this;
            frm.Show(); frm.Activate();
        }
        #endregion
        #endregion
    }
}
