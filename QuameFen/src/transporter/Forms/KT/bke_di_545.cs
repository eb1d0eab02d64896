/*
 * Keeps the form's starting state in public fields with default values, and the constructor builds
 * the controls and hooks their events to this form's handlers through InitializeComponent.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClosedXML.Excel;
using Cthuvien;
using DevComponents.DotNetBar;
using ExcelDataReader;
using Infragistics.Win.UltraWinGrid;
using Microsoft.CSharp.RuntimeBinder;
using transporter;

namespace transporter.Forms.KT
{
    public partial class bke_di_545 : Cthuvien.fnhap
    {
        public bool b_enter = true;
        public string b_kieu_cty = "";
        public string b_so_id_ctu = "0";
        public string b_so_id_sdbs = "0";
        public string b_so_hieu_enter = "0";
        public string b_loi_excel = "0";
        public int b_so_cot = 17;
        public String b_bstt = "K";
        public string b_ma_kh_spx = "";
        public int b_act_dong = -1;
        public DataTable b_dt_excel = new DataTable();
        public DataTable b_dt_bcuoc = new DataTable();
        public bke_di_545()
        {
            // This must run first, because every control field stays null until
            // InitializeComponent creates it.
            InitializeComponent();
        }
    }
}
