namespace QuameFen
{
    partial class Login
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.label2 = new System.Windows.Forms.Label();
            this.ten = new System.Windows.Forms.TextBox();
            this.matkhau = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ngay_kt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ca_kt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ma_dvi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.dangnhap = new Infragistics.Win.Misc.UltraButton();
            this.lang = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ten
            // 
            resources.ApplyResources(this.ten, "ten");
            this.ten.Name = "ten";
            this.ten.TextChanged += new System.EventHandler(ten_TextChanged);
            this.ten.KeyDown += new System.Windows.Forms.KeyEventHandler(ten_KeyDown);
            this.ten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ten_KeyPress);
            this.ten.Validated += new System.EventHandler(ten_Validated);
            // 
            // matkhau
            // 
            resources.ApplyResources(this.matkhau, "matkhau");
            this.matkhau.Name = "matkhau";
            this.matkhau.UseSystemPasswordChar = true;
            this.matkhau.KeyDown += new System.Windows.Forms.KeyEventHandler(matkhau_KeyDown);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // ngay_kt
            // 
            resources.ApplyResources(this.ngay_kt, "ngay_kt");
            this.ngay_kt.Name = "ngay_kt";
            this.ngay_kt.KeyDown += new System.Windows.Forms.KeyEventHandler(ngay_kt_KeyDown);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // ca_kt
            // 
            resources.ApplyResources(this.ca_kt, "ca_kt");
            this.ca_kt.Name = "ca_kt";
            this.ca_kt.KeyDown += new System.Windows.Forms.KeyEventHandler(ca_kt_KeyDown);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // ma_dvi
            // 
            resources.ApplyResources(this.ma_dvi, "ma_dvi");
            this.ma_dvi.Name = "ma_dvi";
            this.ma_dvi.KeyDown += new System.Windows.Forms.KeyEventHandler(dvi_KeyDown);
            this.ma_dvi.Leave += new System.EventHandler(ma_dvi_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(button1_Click);
            // 
            // dangnhap
            // 
            resources.ApplyResources(this.dangnhap, "dangnhap");
            this.dangnhap.Name = "dangnhap";
            this.dangnhap.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.dangnhap.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.dangnhap.Click += new System.EventHandler(button2_Click);
            // 
            // lang
            // 
            this.lang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lang.FormattingEnabled = true;
            this.lang.Items.AddRange(new object[] {
            resources.GetString("lang.Items"),
            resources.GetString("lang.Items1")});
            resources.ApplyResources(this.lang, "lang");
            this.lang.Name = "lang";
            this.lang.SelectedIndexChanged += new System.EventHandler(lang_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // Login
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lang);
            this.Controls.Add(this.dangnhap);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ma_dvi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ca_kt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ngay_kt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.matkhau);
            this.Controls.Add(this.ten);
            this.Controls.Add(this.label2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Login";
            this.Load += new System.EventHandler(this.Login_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ten;
        private System.Windows.Forms.TextBox matkhau;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ngay_kt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ca_kt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ma_dvi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button1;
        private Infragistics.Win.Misc.UltraButton dangnhap;
        private System.Windows.Forms.ComboBox lang;
        private System.Windows.Forms.Label label8;
        

    }
}
