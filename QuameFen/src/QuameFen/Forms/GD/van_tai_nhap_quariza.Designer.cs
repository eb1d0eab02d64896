using System;
using System.Data;
using System.Windows.Forms;
using ExcelDataReader;

namespace QuameFen.Forms.GD {
    partial class van_tai_nhap_quariza {
        void diem_rot_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            b_cuocchinh_tong = 0;
            b_cuocbsung_tong = 0;
            b_tongcuoc_tong = 0;
            b_pphi_tong = 0;
            b_cuocchinh_drot = 0;
            b_cuocbsung_drot = 0;
            b_tongcuoc_drot = 0;
            b_pphi_drot = 0;
            txtsokien_rot.Value = "0";
            string so_id = soid.Text.ToString(), noi_phat = "";
            float gia_cuoc_chinh = 0, gia_phi_khac = 0, p_phi = 0, tong_cuoc = 0, cuoc_qt = 0;

            DataTable dt_luuchuyenden = new DataTable();

            try {
                diem_rot.ActiveCell.Activate();

                if (diem_rot.ActiveCell.Column.Key != "ma") {
                    diem_rot.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ToggleCellSel);
                }
                string key = diem_rot.ActiveCell.Column.Key;

                switch (key) {
                    case "xa_nhat":
                        #region cach 1
                        int so_hang = Cthuvien.grid2.Fi_TIM_ROW(diem_rot);

                        if (diem_rot.Rows[so_hang].Cells["xa_nhat"].Value.ToString() == "") {
                            diem_rot.Rows[so_hang].Cells["xa_nhat"].Value = "X";
                            dt_luuchuyenden = Cthuvien.grid2.Fdt_GRID_BANG(diem_rot);
                            if (so_id != "0") {
                                if (dt_luuchuyenden.Rows[so_hang]["xa_nhat"].ToString() == "X") {
                                    if (dt_luuchuyenden.Rows[so_hang]["huyen"].ToString() == "")
                                        noi_phat = dt_luuchuyenden.Rows[so_hang]["ma_tinh"].ToString();
                                    else
                                        noi_phat = dt_luuchuyenden.Rows[so_hang]["huyen"].ToString();

                                    ddl_noiphat.Value = noi_phat;

                                    #region phi dich vu dropoint
                                    try {
                                        txtsokien_rot.Value = dt_luuchuyenden.Rows[so_hang]["sl"].ToString();
                                    }
                                    catch { }

                                    dt_luuchuyenden.Rows[so_hang]["cuoc_chinh"] = b_cuocchinh_drot;
                                    dt_luuchuyenden.Rows[so_hang]["cuoc_bsung"] = b_cuocbsung_drot;
                                    dt_luuchuyenden.Rows[so_hang]["tong_cuoc"] = b_tongcuoc_drot;
                                    dt_luuchuyenden.Rows[so_hang]["dthu"] = b_tongcuoc_drot;
                                    dt_luuchuyenden.Rows[so_hang]["p_phi"] = b_pphi_drot;

                                    b_cuocchinh_tong = b_cuocchinh_drot;
                                    b_cuocbsung_tong = b_cuocbsung_drot;
                                    b_tongcuoc_tong = b_tongcuoc_drot;
                                    b_pphi_tong = b_pphi_drot;
                                    for (int k = 0; k < dt_luuchuyenden.Rows.Count; k++) {
                                        if (k == so_hang)
                                            continue;
                                        else {
                                            gia_cuoc_chinh = 0; gia_phi_khac = 0; p_phi = 0; tong_cuoc = 0;
                                            try {
                                                gia_cuoc_chinh = float.Parse(dt_luuchuyenden.Rows[k]["cuoc_chinh"].ToString());
                                            }
                                            catch { }
                                            try {
                                                gia_phi_khac = float.Parse(dt_luuchuyenden.Rows[k]["cuoc_bsung"].ToString());
                                            }
                                            catch {
                                            }
                                            try {
                                                p_phi = float.Parse(dt_luuchuyenden.Rows[k]["p_phi"].ToString());
                                            }
                                            catch {

                                            }

                                            try {
                                                tong_cuoc = float.Parse(dt_luuchuyenden.Rows[k]["tong_cuoc"].ToString());
                                            }
                                            catch {
                                            }
                                            b_cuocchinh_tong += gia_cuoc_chinh;
                                            b_cuocbsung_tong += gia_phi_khac;
                                            b_pphi_tong += p_phi;
                                            b_tongcuoc_tong += tong_cuoc;
                                           
                                        }
                                    }

                                    cuoc_chinh.Value = b_cuocchinh_tong;
                                    phi_khac.Value = b_cuocbsung_tong;
                                   
                                    b_cuocchinh_tong = 0;
                                    b_cuocbsung_tong = 0;
                                    b_tongcuoc_tong = 0;
                                    b_pphi_tong = 0;

                                    b_cuocchinh_drot = 0;
                                    b_cuocbsung_drot = 0;
                                    b_tongcuoc_drot = 0;
                                    b_pphi_drot = 0;

                                    txtsokien_rot.Value = "0";
                                    #endregion
                                }
                            }
                            else {
                                if (dt_luuchuyenden.Rows.Count > 1) {
                                    if (dt_luuchuyenden.Rows[so_hang]["xa_nhat"].ToString() == "X") {
                                        if (dt_luuchuyenden.Rows[so_hang]["huyen"].ToString() == "")
                                            noi_phat = dt_luuchuyenden.Rows[so_hang]["ma_tinh"].ToString();
                                        else
                                            noi_phat = dt_luuchuyenden.Rows[so_hang]["huyen"].ToString();

                                        ddl_noiphat.Value = noi_phat;

                                        #region phi dich vu dropoint
                                        try {
                                            txtsokien_rot.Value = dt_luuchuyenden.Rows[so_hang]["sl"].ToString();
                                        }
                                        catch { }

                                        dt_luuchuyenden.Rows[so_hang]["cuoc_chinh"] = b_cuocchinh_drot;
                                        dt_luuchuyenden.Rows[so_hang]["cuoc_bsung"] = b_cuocbsung_drot;
                                        dt_luuchuyenden.Rows[so_hang]["tong_cuoc"] = b_tongcuoc_drot;
                                        dt_luuchuyenden.Rows[so_hang]["dthu"] = b_tongcuoc_drot;
                                        dt_luuchuyenden.Rows[so_hang]["p_phi"] = b_pphi_drot;

                                        b_cuocchinh_tong = b_cuocchinh_drot;
                                        b_cuocbsung_tong = b_cuocbsung_drot;
                                        b_tongcuoc_tong = b_tongcuoc_drot;
                                        b_pphi_tong = b_pphi_drot;
                                        for (int k = 0; k < dt_luuchuyenden.Rows.Count; k++) {
                                            if (k == so_hang)
                                                continue;
                                            else {
                                                gia_cuoc_chinh = 0; gia_phi_khac = 0; p_phi = 0; tong_cuoc = 0;
                                                try {
                                                    gia_cuoc_chinh = float.Parse(dt_luuchuyenden.Rows[k]["cuoc_chinh"].ToString());
                                                }
                                                catch { }
                                                try {
                                                    gia_phi_khac = float.Parse(dt_luuchuyenden.Rows[k]["cuoc_bsung"].ToString());
                                                }
                                                catch {
                                                }
                                                try {
                                                    p_phi = float.Parse(dt_luuchuyenden.Rows[k]["p_phi"].ToString());
                                                }
                                                catch {

                                                }

                                                try {
                                                    tong_cuoc = float.Parse(dt_luuchuyenden.Rows[k]["tong_cuoc"].ToString());
                                                }
                                                catch {
                                                }
                                                b_cuocchinh_tong += gia_cuoc_chinh;
                                                b_cuocbsung_tong += gia_phi_khac;
                                                b_pphi_tong += p_phi;
                                                b_tongcuoc_tong += tong_cuoc;

                                               
                                            }
                                        }

                                        cuoc_chinh.Value = b_cuocchinh_tong;
                                        phi_khac.Value = b_cuocbsung_tong;
                                      

                                        b_cuocchinh_tong = 0;
                                        b_cuocbsung_tong = 0;
                                        b_tongcuoc_tong = 0;
                                        b_pphi_tong = 0;

                                        b_cuocchinh_drot = 0;
                                        b_cuocbsung_drot = 0;
                                        b_tongcuoc_drot = 0;
                                        b_pphi_drot = 0;

                                        txtsokien_rot.Value = "0";
                                        #endregion
                                    }

                                }
                                else {
                                    if (dt_luuchuyenden.Rows[so_hang]["huyen"].ToString() == "")
                                        noi_phat = dt_luuchuyenden.Rows[so_hang]["ma_tinh"].ToString();
                                    else
                                        noi_phat = dt_luuchuyenden.Rows[so_hang]["huyen"].ToString();

                                    ddl_noiphat.Value = noi_phat;

                                    #region phi dich vu dropoint
                                    try {
                                        txtsokien_rot.Value = dt_luuchuyenden.Rows[so_hang]["sl"].ToString();
                                    }
                                    catch { }

                                    dt_luuchuyenden.Rows[so_hang]["cuoc_chinh"] = b_cuocchinh_drot;
                                    dt_luuchuyenden.Rows[so_hang]["cuoc_bsung"] = b_cuocbsung_drot;
                                    dt_luuchuyenden.Rows[so_hang]["tong_cuoc"] = b_tongcuoc_drot;
                                    dt_luuchuyenden.Rows[so_hang]["dthu"] = b_tongcuoc_drot;
                                    dt_luuchuyenden.Rows[so_hang]["p_phi"] = b_pphi_drot;

                                    cuoc_chinh.Value = b_cuocchinh_drot;
                                    phi_khac.Value = b_cuocbsung_drot;

                                    b_cuocchinh_tong = b_cuocchinh_drot;
                                    b_cuocbsung_tong = b_cuocbsung_drot;
                                    b_tongcuoc_tong = b_tongcuoc_drot;
                                    b_pphi_tong = b_pphi_drot;

                                    b_cuocchinh_tong = 0;
                                    b_cuocbsung_tong = 0;
                                    b_tongcuoc_tong = 0;
                                    b_pphi_tong = 0;

                                    b_cuocchinh_drot = 0;
                                    b_cuocbsung_drot = 0;
                                    b_tongcuoc_drot = 0;
                                    b_pphi_drot = 0;

                                    txtsokien_rot.Value = "0";
                                    #endregion
                                }


                            }

                        }
                        else {
                            if (diem_rot.Rows[so_hang].Cells["xa_nhat"].Value.ToString() == "X") {
                                diem_rot.Rows[so_hang].Cells["xa_nhat"].Value = "";
                                dt_luuchuyenden = Cthuvien.grid2.Fdt_GRID_BANG(diem_rot);
                                b_cuocchinh_drot = 0;
                                b_cuocbsung_drot = 0;
                                b_tongcuoc_drot = 0;
                                b_pphi_drot = 0;

                                dt_luuchuyenden.Rows[so_hang]["cuoc_chinh"] = b_cuocchinh_drot;
                                dt_luuchuyenden.Rows[so_hang]["cuoc_bsung"] = b_cuocbsung_drot;
                                dt_luuchuyenden.Rows[so_hang]["tong_cuoc"] = b_tongcuoc_drot;
                                dt_luuchuyenden.Rows[so_hang]["dthu"] = b_tongcuoc_drot;
                                dt_luuchuyenden.Rows[so_hang]["p_phi"] = b_pphi_drot;

                                b_cuocchinh_tong = b_cuocchinh_drot;
                                b_cuocbsung_tong = b_cuocbsung_drot;
                                b_tongcuoc_tong = b_tongcuoc_drot;
                                b_pphi_tong = b_pphi_drot;
                                for (int k = 0; k < dt_luuchuyenden.Rows.Count; k++) {
                                    if (k == so_hang)
                                        continue;
                                    else {
                                        gia_cuoc_chinh = 0; gia_phi_khac = 0; p_phi = 0; tong_cuoc = 0;
                                        try {
                                            gia_cuoc_chinh = float.Parse(dt_luuchuyenden.Rows[k]["cuoc_chinh"].ToString());
                                        }
                                        catch { }
                                        try {
                                            gia_phi_khac = float.Parse(dt_luuchuyenden.Rows[k]["cuoc_bsung"].ToString());
                                        }
                                        catch {
                                        }
                                        try {
                                            p_phi = float.Parse(dt_luuchuyenden.Rows[k]["p_phi"].ToString());
                                        }
                                        catch {

                                        }

                                        try {
                                            tong_cuoc = float.Parse(dt_luuchuyenden.Rows[k]["tong_cuoc"].ToString());
                                        }
                                        catch {
                                        }
                                        b_cuocchinh_tong += gia_cuoc_chinh;
                                        b_cuocbsung_tong += gia_phi_khac;
                                        b_pphi_tong += p_phi;
                                        b_tongcuoc_tong += tong_cuoc;
                                    }
                                }

                                cuoc_chinh.Value = b_cuocchinh_tong;
                                phi_khac.Value = b_cuocbsung_tong;
                               

                                b_cuocchinh_tong = 0;
                                b_cuocbsung_tong = 0;
                                b_tongcuoc_tong = 0;
                                b_pphi_tong = 0;

                                b_cuocchinh_drot = 0;
                                b_cuocbsung_drot = 0;
                                b_tongcuoc_drot = 0;
                                b_pphi_drot = 0;

                            }
                        }
                        ultraDataSource2.Rows.Clear();
                        Cthuvien.bang.bang_ultra(ref ultraDataSource2, dt_luuchuyenden, 0);
                        diem_rot.DataSource = ultraDataSource2;
                        if (dthu.Value.ToString() != "0") {
                            p_ktra.Visible = true;
                            label45.Visible = true;

                        }

                        #endregion


                        break;
                    default:
                        break;
                }

            }
            catch { }

            P_PHI();
        }
        private void gio_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {

        }

        private void dthu_ValueChanged(object sender, EventArgs e) {

        }

        private void dvu_db_ValueChanged(object sender, EventArgs e) {

        }

        private void khong_tai_CheckedChanged(object sender, EventArgs e) {
            
            if (b_chuyen_hang == 0) {
            }
        }

        private void ky_thue_ValueChanged(object sender, EventArgs e) {
            if (b_chuyen_hang == 0) {
            }
            if (ma_kh.Text.ToUpper() == "MAP") {
                if (ky_thue.SelectedIndex == 4) {
                    txt_cn.Visible= true;
                    chu_nhat.Visible = true;
                    if(chu_nhat.SelectedIndex==-1) {
                        chu_nhat.SelectedIndex= 0;
                    }
                }
            }
            else {
                txt_cn.Visible = false;
                chu_nhat.Visible = false;
            }

        }

        private void chu_nhat_ValueChanged(object sender, EventArgs e) {
            if (b_chuyen_hang == 0) {
            }
        }

        private void them_gio_ValueChanged(object sender, EventArgs e) {
        }

        private void phi_khac_ValueChanged(object sender, EventArgs e) {

        }

        private void nut1_Click(object sender, EventArgs e) {
            ghep_chuyen frmloilike = (ghep_chuyen)Cthuvien.form2.Ff_MO("ghep_chuyen");
            DataTable dt=Cthuvien.grid2.Fdt_GRID_BANG(gr_lke);
            DataTable dt_loc= Cthuvien.bang.Fdt_LOC(dt, "ma_kh", ma_kh.Text);
            if (frmloilike == null) frmloilike = new ghep_chuyen(
                dt_loc, 
                so_hieu.Text,soid.Text.ToString());
            frmloilike.Owner = this;
            frmloilike.Show();
            frmloilike.Activate();
        }

        private void nd_TextChanged(object sender, EventArgs e) {

        }

        private void chk2dau_CheckStateChanged(object sender, EventArgs e) {

        }
        private void chk2dau_CheckedChanged(object sender, EventArgs e) {
            if (b_chuyen_hang == 0) {
            }
        }

        private void cuoc_chinh_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                dthu.Value = Cthuvien.chuyen.OBJ_N(cuoc_chinh.Value) + Cthuvien.chuyen.OBJ_N(dvu_db.Value);
            }
        }

        private void dvu_db_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                dthu.Value = Cthuvien.chuyen.OBJ_N(cuoc_chinh.Value) + Cthuvien.chuyen.OBJ_N(dvu_db.Value);
            }
        }

        private void cuoc_lx_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                tong_lx.Value = int.Parse(cuoc_lx.Value.ToString()) + int.Parse(pp_lx.Value.ToString());
            }
        }

        private void pp_lx_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                tong_lx.Value = int.Parse(cuoc_lx.Value.ToString()) + int.Parse(pp_lx.Value.ToString());
            }
        }
        private void trong_tai_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                if ((trong_tai.Value.ToString() != "") & (trong_tai.Value.ToString() != "0")) {
                }
            }
        }

        private void trong_tai_Leave(object sender, EventArgs e) {
            try {
                if ((trong_tai.Value.ToString() == "") | (trong_tai.Value.ToString() == "0")) {

                    MessageBox.Show("loi:Chưa nhập tải trọng xe:loi");
                    trong_tai.Focus();
                    return;
                }

            }
            catch { MessageBox.Show("loi:Chưa nhập tải trọng xe:loi"); dr_hang.Focus(); return; }
        }
        private void gr_billkh_BeforeMultiCellOperation(object sender, Infragistics.Win.UltraWinGrid.BeforeMultiCellOperationEventArgs e) {

            if (e.Operation == Infragistics.Win.UltraWinGrid.MultiCellOperation.Paste) {
                int rowCount = e.Cells.RowCount;

            }
        }

        private void gr_billkh_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e) {
            // we don't want to be prompted, so set the prompt flag to false
            e.DisplayPromptMsg = false;
        }

        private void gr_billkh_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e) {
            try {
                gr_billkh.ActiveCell.Activate();
                if (gr_billkh.ActiveCell.Column.Key == "ma") {
                    gr_billkh.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ToggleCellSel);
                }
            }
            catch { }
        }

        private void gr_billkh_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {

            //Làm giống như excel cho multi-cell operation.
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            //Sử dụng click cell như excel.
            e.Layout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
        }

        private void gr_billkh_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e) {
            if (e.MultiCellOperationErrorInfo != null &&
            e.MultiCellOperationErrorInfo.Operation == Infragistics.Win.UltraWinGrid.MultiCellOperation.Paste) {
                System.InvalidOperationException ex = e.MultiCellOperationErrorInfo.Exception
                as System.InvalidOperationException;

                if (ex != null) {
                    const string BASE_MESSAGE =
                    "Contents being pasted have more rows than what's available starting from the anchor cell. Paste contents have ";

                    string msg = ex.Message;
                    if (msg.StartsWith(BASE_MESSAGE)) {
                        msg = msg.Substring(BASE_MESSAGE.Length);
                        int rowsCountIndex = msg.IndexOf(" rows");
                        if (rowsCountIndex == -1) return;
                        msg = msg.Substring(0, rowsCountIndex);

                        int totalRows = ultraDataSource3.Rows.Count;
                        // subtract the row source rows from the anchor row down to get the needed count of rows
                        Infragistics.Win.UltraWinGrid.UltraGridRow anchorRow = ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).ActiveRow;
                        int rowsNeeded = int.Parse(msg) - (totalRows - (anchorRow != null ? anchorRow.Index : 0));
                        for (int i = 0; i < rowsNeeded; i++) {
                            // this will add an unbound row to the DataSource
                            ultraDataSource3.Rows.Add();
                        }
                        // prevent the error dialog from being displayed
                        e.Cancel = true;

                        // before we exit, let's retry the operation now using the Repaste action               
                        Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
                        grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.Repaste);
                    }
                }
            }
        }
        private void gr_billkh_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                int so_dong = 0;
                try {
                    so_dong = gr_billkh.ActiveCell.Row.Index;
                }
                catch { }

                if (!gr_billkh.ActiveRow.HasNextSibling()) {
                    ultraDataSource3.Rows.Add();
                }
                if (e.KeyCode == Keys.Enter) {
                    gr_billkh.Rows[so_dong + 1].Activate();
                }
                gr_billkh.ActiveRow.Cells["ma"].Activate();
                gr_billkh.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ToggleCellSel);
            }
        }

        private void nd_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                pthuc.Focus();
            }
        }

        private void giamgia_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                pthuc_tp.Focus();
            }
        }
        private void chksieuthi_CheckedChanged(object sender, EventArgs e) {
            if (b_chuyen_hang == 0) {
            }
        }
    
        private void sokm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                if ((kluong.Value.ToString() != "") & (kluong.Value.ToString() != "0")) {
                }
            }
        }

        private void sokm_Leave(object sender, EventArgs e) {
            double num = 0;
            try {
                num = double.Parse(kluong.Value.ToString());
                if (num > 0) {
                }
            }
            catch { }
        }
        private void kluong_Leave_1(object sender, EventArgs e) {
            if ((ma_kh.Value.ToString() == "") || (ma_kh.Value.ToString() == " ")) {
                ma_kh.Value = txtmakh.Text;
            }
            System.Data.DataTable dt = Cthuvien.se.b_dt_sk;
            if (kluong.Value.ToString() == "0") {
                kluong.Value = Cthuvien.bang.Fn_TIM_TONG(dt, "kluong");
            }
        }

        private void nut2_Click(object sender, EventArgs e) {
            try {
                
                b_kieunhap = "E";

                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                string path_file = "";
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Excel Files (*.xls;*.xlsx;)|*.xls;*.xlsx;";
                if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                    path_file = openFileDialog1.FileName;

                    DataTable dt_excel = null;
                    using (var memory = new System.IO.MemoryStream()) {
                        using (var stream = System.IO.File.Open(path_file, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
                            using (var reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream)) {
                                do {
                                    while (reader.Read()) {
                                    }
                                } while (reader.NextResult());

                                var result = reader.AsDataSet();
                                dt_excel = result.Tables[0];
                            }
                        }
                    }
                    if (dt_excel.Rows.Count > 0) {
                        #region luu file báº£ng kĂª scan
                        try {
                            byte[] ctu_Scan = System.IO.File.ReadAllBytes(path_file);
                            COD.tracking.tracking b_tr = new COD.tracking.tracking();
                            string ten_file = openFileDialog1.SafeFileName;
                            string re_ten_file = b_tr.CAP_NHAT_FILE(
                                nsd.ma_dvi, nsd.nsd, nsd.pas, ctu_Scan, ten_file);

                            b_tenfile = re_ten_file;
                        }
                        catch { }
                        #endregion

                        nhap_file(dt_excel);
                    }
                    else {
                        System.Windows.Forms.MessageBox.Show("Lỗi:file excel không có dữ liệu:Lỗi");
                        return;
                    }
                }

                Get_Data();
            }
            catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }


        }

        private void button1_Click(object sender, EventArgs e) {
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();

            string path_file = "";
            path_file = Application.StartupPath + @"\bc\" + "file_mau_drot.xlsx";
            try {
                System.Diagnostics.Process.Start(path_file);
            }
            catch (Exception exx1) {
                try {
                    #region Optional:creating an instance of excel

                    Microsoft.Office.Interop.Excel.Application application =
                        new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook workbook = application.Workbooks.Open(path_file
                        , Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing
                        , Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing
                        , Type.Missing, Type.Missing);

                    application.Visible = true;
                    application.ActiveWindow.Zoom = 100;
                    application.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    application.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;

                    #endregion
                }
                catch (Exception exx) {
                    throw;
                }
                finally {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                return;

            }
            finally {


            }
        }
        private void nut3_Click(object sender, EventArgs e) {
            try {
                b_so_id_ctu = "0";
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                string FilePath = string.Empty;

                DataTable dt = new DataTable();
                try {
                    b_dt_luu.Columns.Add("so_id", typeof(string));
                }
                catch { }
                #region cach 1
                OpenFileDialog theDialog = new OpenFileDialog();
                theDialog.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
                theDialog.Title = "Select a Excel file";
                if (theDialog.ShowDialog() == DialogResult.OK)
                    FilePath = theDialog.FileName;

                if (FilePath == string.Empty) {
                    return;
                }
                #endregion

                #region cach2:tra ve datatable

                try {
                    System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection();
                    if (FilePath.Contains("xlsx")) {
                        conn.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + FilePath
                                                                + ";Extended Properties=\"Excel 12.0;IMEX=1;ImportMixedTypes=Text\";";
                    }
                    else {
                        conn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FilePath
                                                                + ";Extended Properties=\"Excel 8.0;IMEX=1;TypeGuessRows=100;ImportMixedTypes=Text\";";
                    }

                    System.Data.OleDb.OleDbDataAdapter myDataAdapter = new System.Data.OleDb.OleDbDataAdapter();
                    myDataAdapter = new System.Data.OleDb.OleDbDataAdapter("select * from  [Sheet1$]", conn);
                    myDataAdapter.Fill(dt);
                    dt.TableName = "bill";
                    Cthuvien.bang.P_BO_HANG(ref dt, "ma_diem_rot", "");
                    DataTable new_dt = new DataTable();
                    new_dt.Columns.Add("stt", typeof(string));
                    new_dt.Columns.Add("ma", typeof(string));
                    new_dt.Columns.Add("tinh", typeof(string));
                    new_dt.Columns.Add("huyen", typeof(string));
                    new_dt.Columns.Add("ten", typeof(string));
                    new_dt.Columns.Add("sl", typeof(string));
                    new_dt.Columns.Add("trang_thai", typeof(string));
                    new_dt.Columns.Add("bao_phat", typeof(string));
                    new_dt.Columns.Add("ma_tinh", typeof(string));
                    new_dt.Columns.Add("kh_nhan", typeof(string));

                    new_dt.Rows.Add();
                    ultraDataSource2.Rows.Clear();
                    int k = 0;
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        if (dt.Rows[i]["ma_diem_rot"].ToString() != "") {
                            k++;
                            new_dt.Rows[0]["stt"] = k;
                            new_dt.Rows[0]["ten"] = dt.Rows[i]["ten_diem_rot"].ToString();
                            new_dt.Rows[0]["tinh"] = dt.Rows[i]["tinh"].ToString().ToUpper(); ;
                            new_dt.Rows[0]["ma"] = dt.Rows[i]["ma_diem_rot"].ToString().ToUpper();
                            new_dt.Rows[0]["ma_tinh"] = dt.Rows[i]["ma_tinh"].ToString().ToUpper();
                            new_dt.Rows[0]["kh_nhan"] = dt.Rows[i]["ten_kh_nhan"].ToString();
                            Cthuvien.bang.bang_ultra(ref ultraDataSource2, new_dt, 1);
                        }
                    }

                }
                catch (Exception ex) {
                    System.Windows.Forms.MessageBox.Show(ex.Message);

                }
                #endregion

            }
            catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }


        }

        private void km_psinh_Leave(object sender, EventArgs e) {
            P_PSINH();
        }
    }
}
