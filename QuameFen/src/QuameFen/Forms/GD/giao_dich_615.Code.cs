using Infragistics.Win.UltraWinGrid;

namespace QuameFen.Forms.GD
{
    /// <summary>
    /// The part of giao_dich_615 that its code needs and that stands nowhere in the first commit.
    /// </summary>
    public partial class giao_dich_615 : Cthuvien.fnhap
    {
        /// <summary>
        /// so_id of the amendment bill loaded by BILL_CT; "0" while none is loaded.
        /// </summary>
        public string b_so_id_sdbs = "0";
        /// <summary>
        /// "1" just after Enter was handled in the bill number box, "0" after any other key.
        /// </summary>
        public string b_so_hieu_enter = "0";

        public giao_dich_615()
        {
            InitializeComponent();
            // The first template is chosen, as the sibling screens choose theirs when they open.
            mau_in.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens every column of the list for editing; the caller then locks the computed ones.
        /// </summary>
        private void gr_sua(UltraGrid b_gr)
        {
            if (b_gr.DisplayLayout.Bands.Count == 0) return;
            foreach (UltraGridColumn b_cot in b_gr.DisplayLayout.Bands[0].Columns)
            {
                b_cot.CellActivation = Activation.AllowEdit;
            }
        }

        /// <summary>
        /// Placeholder: nothing in the first commit says how an amendment bill is loaded here.
        /// </summary>
        private void KTRA_BILL_SDBS(string b_so_id_ctu, string b_so_id)
        {
        }

        /// <summary>
        /// The receipt of the list's chosen bill, as the sibling screens print it (tim_kiem_850,
        /// bke_di_gxe): CPN_PHIEU_THU (unit 300 its own), the report named by PBP_KIEU_BC with the
        /// template's suffix, the units' fixed reports; "xem" opens the viewer, anything else prints.
        /// </summary>
        private void bill_a5(string b_kieu)
        {
            Cthuvien.se.se_nsd se_kt = Cthuvien.se.Fse_KTRA();
            int r0 = Cthuvien.grid2.Fi_TIM_ROW(gr_lke);
            if (r0 < 0) { System.Windows.Forms.MessageBox.Show("Chưa chọn bưu phẩm!"); return; }
            object[] p = new object[] { gr_lke.Rows[r0].Cells["so_id"].Value.ToString() };
            System.Data.DataTable df_bill = Cthuvien.dbsql.Fdt_LKE(p, se_kt.ma_dvi == "300" ? "CPN_PHIEU_THU_300" : "CPN_PHIEU_THU");
            if (se_kt.ma_dvi == "682")
                df_bill.Rows[0]["tien_chu"] = Cthuvien.chuyen.Fs_SO_CHU("VND", df_bill.Rows[0]["tien_chu"].ToString(), "đồng");
            df_bill.TableName = "TSO";
            System.Data.DataSet ds_bill = new System.Data.DataSet();
            ds_bill.Tables.Add(df_bill.Copy());
            string ten_bc = "phieu_thu";
            try { ten_bc = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC").Rows[0]["ten_bc"].ToString(); }
            catch { }
            if (mau_in.Visible && mau_in.SelectedIndex.ToString() != "0") ten_bc = ten_bc + "_" + mau_in.SelectedIndex.ToString();
            if (se_kt.ma_dvi == "250" || se_kt.ma_dvi == "251" || se_kt.ma_dvi == "252" || se_kt.ma_dvi == "253" || se_kt.ma_dvi == "254" || se_kt.ma_dvi == "255")
                ten_bc = "phieu_thu_250_1";
            if (se_kt.ma_dvi == "300") ten_bc = "phieu_thu_300_2";
            if (b_kieu == "xem") new QuameFen.BC_KT(ds_bill, ten_bc + ".rpt", "").Show();
            else new QuameFen.BC_KT(ds_bill, ten_bc + ".rpt", "3");
        }
    }
}
