/*
 * A form that reads and updates two dates: the one labelled for data entry and the one labelled
 * for accounting. On load, the CPN_SL_KHOA_XEM procedure fills both date fields. The button
 * converts both fields with chuyen.CNG_SO and sends them to CPN_SL_KHOA. Errors from either call
 * are shown through form.P_LOI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cthuvien;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;

namespace transporter.Forms.KH
{
    public class khoa_so_lieu : fnhap
    {
        private ngay ngay_sl;
        private Label label2;
        private Button button1;
        private Label label5;
        private Label label1;
        private ngay ngay_kt;
        private System.ComponentModel.IContainer components = null;

        public khoa_so_lieu()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // These conversions sit outside the try, so an exception from CNG_SO is not reported
            // through P_LOI.
            int ngay = chuyen.CNG_SO(ngay_sl.Text);
            int kt = chuyen.CNG_SO(ngay_kt.Text);
            

            try
            {
                // The procedure receives the data-entry value first and the accounting value
                // second.
                object[] objects = { ngay,kt };
                dbsql.P_GOIHAM(objects, "CPN_SL_KHOA");
                MessageBox.Show("Cap nhat khóa thanh cong");
            }
            catch (Exception ex)
            {
                form.P_LOI(this, ex.Message);
            }
        }

        private void P_XEM()
        {
            try
            {
                object[] objects = {  };
                DataTable dt = dbsql.Fdt_LKE(objects, "CPN_SL_KHOA_XEM");
                // Only the first row is read. An empty result makes Rows[0] throw, the catch
                // reports it, and both fields keep their "//" text.
                ngay_sl.Text = dt.Rows[0]["ngay_sl"].ToString();
                ngay_kt.Text = dt.Rows[0]["ngay_kt"].ToString();

            }

            catch (Exception ex)
            {
                form.P_LOI(this, ex.Message);
            }
        }

        private void khoa_so_lieu_Load(object sender, EventArgs e)
        {
            P_XEM();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both date fields use a dd/mm/yyyy mask in raw clip mode and start as "//".
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ngay_sl = new ngay();
            this.label2 = new Label();
            this.button1 = new Button();
            this.label5 = new Label();
            this.label1 = new Label();
            this.ngay_kt = new ngay();
            this.SuspendLayout();
            // 
            // ngay_sl
            // 
            appearance1.TextHAlignAsString = "Center";
            this.ngay_sl.Appearance = appearance1;
            this.ngay_sl.ClipMode = MaskMode.Raw;
            this.ngay_sl.EditAs = EditAsType.UseSpecifiedMask;
            this.ngay_sl.f_sht_tkhao = "";
            this.ngay_sl.f_tkhao = "";
            this.ngay_sl.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_sl.kieu_date = false;
            this.ngay_sl.ktra = false;
            this.ngay_sl.Location = new Point(106, 25);
            this.ngay_sl.Name = "ngay_sl";
            this.ngay_sl.PromptChar = ' ';
            this.ngay_sl.Size = new Size(100, 20);
            this.ngay_sl.TabIndex = 2;
            this.ngay_sl.ten = "";
            this.ngay_sl.Text = "//";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(4, 28);
            this.label2.Name = "label2";
            this.label2.Size = new Size(96, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "Khóa nhập liệu đến";
            // 
            // button1
            // 
            this.button1.Location = new Point(106, 112);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "Nhập";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(106, 147);
            this.label5.Name = "label5";
            this.label5.Size = new Size(75, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "Thận trọng !!!";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 79);
            this.label1.Name = "label1";
            this.label1.Size = new Size(89, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "Khóa kế toán đến";
            // 
            // ngay_kt
            // 
            appearance2.TextHAlignAsString = "Center";
            this.ngay_kt.Appearance = appearance2;
            this.ngay_kt.ClipMode = MaskMode.Raw;
            this.ngay_kt.EditAs = EditAsType.UseSpecifiedMask;
            this.ngay_kt.f_sht_tkhao = "";
            this.ngay_kt.f_tkhao = "";
            this.ngay_kt.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_kt.kieu_date = false;
            this.ngay_kt.ktra = false;
            this.ngay_kt.Location = new Point(106, 73);
            this.ngay_kt.Name = "ngay_kt";
            this.ngay_kt.PromptChar = ' ';
            this.ngay_kt.Size = new Size(100, 20);
            this.ngay_kt.TabIndex = 11;
            this.ngay_kt.ten = "";
            this.ngay_kt.Text = "//";
            // 
            // khoa_so_lieu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(282, 204);
            this.Controls.Add(this.ngay_kt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ngay_sl);
            this.DoubleBuffered = true;
            this.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "khoa_so_lieu";
            this.Text = "Khóa số liệu";
            this.Load += new EventHandler(this.khoa_so_lieu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
