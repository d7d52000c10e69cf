namespace SalesShop.Setting
{
    partial class UpgradeSetting
    {
        private FontAwesome.Sharp.IconPictureBox iconPictureBox1;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.guna2HtmlLabel20 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.iconPictureBox1 = new FontAwesome.Sharp.IconPictureBox();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SilverAmount_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.SilverUser_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.Silver_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.GoldCross_txt = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.GoldAmount_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.GoldUser_Combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.Gold_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.DiamondCross_txt = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.DiamondAmount_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.DiamondUser_Combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.Diamond_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel30 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel31 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Platinumamt_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel29 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2ComboBox1 = new Guna.UI2.WinForms.Guna2ComboBox();
            this.Platinum_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Login_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.QR_panel = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.iconPictureBox2 = new FontAwesome.Sharp.IconPictureBox();
            this.guna2HtmlLabel9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.UPI_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.MerchantName_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.TransNote_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FinalAmount_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.FullName_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel19 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.BName_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel21 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.City_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.guna2CustomGradientPanel3.SuspendLayout();
            this.guna2CustomGradientPanel4.SuspendLayout();
            this.QR_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.guna2HtmlLabel20);
            this.panel1.Controls.Add(this.iconPictureBox1);
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 44);
            this.panel1.TabIndex = 0;
            // 
            // guna2HtmlLabel20
            // 
            this.guna2HtmlLabel20.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel20.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel20.Text = "Upgrade your software";
            this.guna2HtmlLabel20.ForeColor = System.Drawing.Color.White;
            this.guna2HtmlLabel20.Location = new System.Drawing.Point(16, 10);
            this.guna2HtmlLabel20.Name = "guna2HtmlLabel20";
            this.guna2HtmlLabel20.Size = new System.Drawing.Size(400, 24);
            this.guna2HtmlLabel20.TabIndex = 1;
            // 
            // iconPictureBox1
            // 
            this.iconPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox1.IconChar = FontAwesome.Sharp.IconChar.X;
            this.iconPictureBox1.IconColor = System.Drawing.Color.White;
            this.iconPictureBox1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox1.IconSize = 24;
            this.iconPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.iconPictureBox1.Location = new System.Drawing.Point(966, 10);
            this.iconPictureBox1.Name = "iconPictureBox1";
            this.iconPictureBox1.Size = new System.Drawing.Size(24, 24);
            this.iconPictureBox1.TabIndex = 2;
            this.iconPictureBox1.Click += new System.EventHandler(this.iconPictureBox1_Click);
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel6);
            this.guna2CustomGradientPanel1.Controls.Add(this.SilverAmount_lbl);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel16);
            this.guna2CustomGradientPanel1.Controls.Add(this.SilverUser_combo);
            this.guna2CustomGradientPanel1.Controls.Add(this.Silver_btn);
            this.guna2CustomGradientPanel1.FillColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel1.BorderColor = System.Drawing.Color.Silver;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.BorderRadius = 10;
            this.guna2CustomGradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(20, 60);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(225, 280);
            this.guna2CustomGradientPanel1.TabIndex = 3;
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel3.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel3.Text = "Silver";
            this.guna2HtmlLabel3.ForeColor = System.Drawing.Color.FromArgb(0, 100, 146);
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(12, 12);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(200, 28);
            this.guna2HtmlLabel3.TabIndex = 4;
            // 
            // guna2HtmlLabel6
            // 
            this.guna2HtmlLabel6.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.guna2HtmlLabel6.Text = "Price (Rs.) :";
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(12, 76);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(90, 26);
            this.guna2HtmlLabel6.TabIndex = 5;
            // 
            // SilverAmount_lbl
            // 
            this.SilverAmount_lbl.BackColor = System.Drawing.Color.Transparent;
            this.SilverAmount_lbl.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.SilverAmount_lbl.Text = "0";
            this.SilverAmount_lbl.Location = new System.Drawing.Point(104, 72);
            this.SilverAmount_lbl.Name = "SilverAmount_lbl";
            this.SilverAmount_lbl.Size = new System.Drawing.Size(110, 30);
            this.SilverAmount_lbl.TabIndex = 6;
            // 
            // guna2HtmlLabel16
            // 
            this.guna2HtmlLabel16.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel16.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.guna2HtmlLabel16.Text = "Extra users (optional)";
            this.guna2HtmlLabel16.Location = new System.Drawing.Point(12, 116);
            this.guna2HtmlLabel16.Name = "guna2HtmlLabel16";
            this.guna2HtmlLabel16.Size = new System.Drawing.Size(200, 20);
            this.guna2HtmlLabel16.TabIndex = 7;
            // 
            // SilverUser_combo
            // 
            this.SilverUser_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SilverUser_combo.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.SilverUser_combo.FormattingEnabled = true;
            this.SilverUser_combo.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            this.SilverUser_combo.Location = new System.Drawing.Point(12, 140);
            this.SilverUser_combo.Name = "SilverUser_combo";
            this.SilverUser_combo.Size = new System.Drawing.Size(200, 24);
            this.SilverUser_combo.TabIndex = 8;
            this.SilverUser_combo.Click += new System.EventHandler(this.SilverUser_combo_Click);
            this.SilverUser_combo.MouseLeave += new System.EventHandler(this.SilverUser_combo_MouseLeave);
            this.SilverUser_combo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SilverUser_combo_MouseMove);
            this.SilverUser_combo.SelectedIndexChanged += new System.EventHandler(this.SilverUser_combo_SelectedIndexChanged);
            // 
            // Silver_btn
            // 
            this.Silver_btn.FillColor = System.Drawing.Color.Gray;
            this.Silver_btn.FillColor2 = System.Drawing.Color.Gray;
            this.Silver_btn.BorderRadius = 8;
            this.Silver_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Silver_btn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.Silver_btn.ForeColor = System.Drawing.Color.White;
            this.Silver_btn.Text = "Choose Silver";
            this.Silver_btn.Location = new System.Drawing.Point(12, 220);
            this.Silver_btn.Name = "Silver_btn";
            this.Silver_btn.Size = new System.Drawing.Size(200, 40);
            this.Silver_btn.TabIndex = 9;
            this.Silver_btn.Click += new System.EventHandler(this.Silver_btn_Click);
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel2.Controls.Add(this.GoldCross_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel4);
            this.guna2CustomGradientPanel2.Controls.Add(this.GoldAmount_lbl);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel17);
            this.guna2CustomGradientPanel2.Controls.Add(this.GoldUser_Combo);
            this.guna2CustomGradientPanel2.Controls.Add(this.Gold_btn);
            this.guna2CustomGradientPanel2.FillColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel2.BorderColor = System.Drawing.Color.Silver;
            this.guna2CustomGradientPanel2.BorderThickness = 1;
            this.guna2CustomGradientPanel2.BorderRadius = 10;
            this.guna2CustomGradientPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(265, 60);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(225, 280);
            this.guna2CustomGradientPanel2.TabIndex = 10;
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel1.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel1.Text = "Gold";
            this.guna2HtmlLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 100, 146);
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(12, 12);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(200, 28);
            this.guna2HtmlLabel1.TabIndex = 11;
            // 
            // GoldCross_txt
            // 
            this.GoldCross_txt.BackColor = System.Drawing.Color.Transparent;
            this.GoldCross_txt.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Strikeout);
            this.GoldCross_txt.Text = "0";
            this.GoldCross_txt.ForeColor = System.Drawing.Color.Gray;
            this.GoldCross_txt.Location = new System.Drawing.Point(12, 50);
            this.GoldCross_txt.Name = "GoldCross_txt";
            this.GoldCross_txt.Size = new System.Drawing.Size(200, 20);
            this.GoldCross_txt.TabIndex = 12;
            // 
            // guna2HtmlLabel4
            // 
            this.guna2HtmlLabel4.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.guna2HtmlLabel4.Text = "Price (Rs.) :";
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(12, 76);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(90, 26);
            this.guna2HtmlLabel4.TabIndex = 13;
            // 
            // GoldAmount_lbl
            // 
            this.GoldAmount_lbl.BackColor = System.Drawing.Color.Transparent;
            this.GoldAmount_lbl.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.GoldAmount_lbl.Text = "0";
            this.GoldAmount_lbl.Location = new System.Drawing.Point(104, 72);
            this.GoldAmount_lbl.Name = "GoldAmount_lbl";
            this.GoldAmount_lbl.Size = new System.Drawing.Size(110, 30);
            this.GoldAmount_lbl.TabIndex = 14;
            // 
            // guna2HtmlLabel17
            // 
            this.guna2HtmlLabel17.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel17.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.guna2HtmlLabel17.Text = "Extra users (optional)";
            this.guna2HtmlLabel17.Location = new System.Drawing.Point(12, 116);
            this.guna2HtmlLabel17.Name = "guna2HtmlLabel17";
            this.guna2HtmlLabel17.Size = new System.Drawing.Size(200, 20);
            this.guna2HtmlLabel17.TabIndex = 15;
            // 
            // GoldUser_Combo
            // 
            this.GoldUser_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GoldUser_Combo.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.GoldUser_Combo.FormattingEnabled = true;
            this.GoldUser_Combo.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            this.GoldUser_Combo.Location = new System.Drawing.Point(12, 140);
            this.GoldUser_Combo.Name = "GoldUser_Combo";
            this.GoldUser_Combo.Size = new System.Drawing.Size(200, 24);
            this.GoldUser_Combo.TabIndex = 16;
            this.GoldUser_Combo.Click += new System.EventHandler(this.GoldUser_Combo_Click);
            this.GoldUser_Combo.MouseLeave += new System.EventHandler(this.GoldUser_Combo_MouseLeave);
            this.GoldUser_Combo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GoldUser_Combo_MouseMove);
            this.GoldUser_Combo.SelectedIndexChanged += new System.EventHandler(this.GoldUser_Combo_SelectedIndexChanged);
            // 
            // Gold_btn
            // 
            this.Gold_btn.FillColor = System.Drawing.Color.Gray;
            this.Gold_btn.FillColor2 = System.Drawing.Color.Gray;
            this.Gold_btn.BorderRadius = 8;
            this.Gold_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gold_btn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.Gold_btn.ForeColor = System.Drawing.Color.White;
            this.Gold_btn.Text = "Choose Gold";
            this.Gold_btn.Location = new System.Drawing.Point(12, 220);
            this.Gold_btn.Name = "Gold_btn";
            this.Gold_btn.Size = new System.Drawing.Size(200, 40);
            this.Gold_btn.TabIndex = 17;
            this.Gold_btn.Click += new System.EventHandler(this.Gold_btn_Click);
            // 
            // guna2CustomGradientPanel3
            // 
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel3.Controls.Add(this.DiamondCross_txt);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel5);
            this.guna2CustomGradientPanel3.Controls.Add(this.DiamondAmount_lbl);
            this.guna2CustomGradientPanel3.Controls.Add(this.guna2HtmlLabel14);
            this.guna2CustomGradientPanel3.Controls.Add(this.DiamondUser_Combo);
            this.guna2CustomGradientPanel3.Controls.Add(this.Diamond_btn);
            this.guna2CustomGradientPanel3.FillColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel3.BorderColor = System.Drawing.Color.Silver;
            this.guna2CustomGradientPanel3.BorderThickness = 1;
            this.guna2CustomGradientPanel3.BorderRadius = 10;
            this.guna2CustomGradientPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(510, 60);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(225, 280);
            this.guna2CustomGradientPanel3.TabIndex = 18;
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel2.Text = "Diamond";
            this.guna2HtmlLabel2.ForeColor = System.Drawing.Color.FromArgb(0, 100, 146);
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(12, 12);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(200, 28);
            this.guna2HtmlLabel2.TabIndex = 19;
            // 
            // DiamondCross_txt
            // 
            this.DiamondCross_txt.BackColor = System.Drawing.Color.Transparent;
            this.DiamondCross_txt.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Strikeout);
            this.DiamondCross_txt.Text = "0";
            this.DiamondCross_txt.ForeColor = System.Drawing.Color.Gray;
            this.DiamondCross_txt.Location = new System.Drawing.Point(12, 50);
            this.DiamondCross_txt.Name = "DiamondCross_txt";
            this.DiamondCross_txt.Size = new System.Drawing.Size(200, 20);
            this.DiamondCross_txt.TabIndex = 20;
            // 
            // guna2HtmlLabel5
            // 
            this.guna2HtmlLabel5.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.guna2HtmlLabel5.Text = "Price (Rs.) :";
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(12, 76);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(90, 26);
            this.guna2HtmlLabel5.TabIndex = 21;
            // 
            // DiamondAmount_lbl
            // 
            this.DiamondAmount_lbl.BackColor = System.Drawing.Color.Transparent;
            this.DiamondAmount_lbl.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.DiamondAmount_lbl.Text = "0";
            this.DiamondAmount_lbl.Location = new System.Drawing.Point(104, 72);
            this.DiamondAmount_lbl.Name = "DiamondAmount_lbl";
            this.DiamondAmount_lbl.Size = new System.Drawing.Size(110, 30);
            this.DiamondAmount_lbl.TabIndex = 22;
            // 
            // guna2HtmlLabel14
            // 
            this.guna2HtmlLabel14.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel14.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.guna2HtmlLabel14.Text = "Extra users (optional)";
            this.guna2HtmlLabel14.Location = new System.Drawing.Point(12, 116);
            this.guna2HtmlLabel14.Name = "guna2HtmlLabel14";
            this.guna2HtmlLabel14.Size = new System.Drawing.Size(200, 20);
            this.guna2HtmlLabel14.TabIndex = 23;
            this.guna2HtmlLabel14.MouseLeave += new System.EventHandler(this.guna2HtmlLabel14_MouseLeave);
            this.guna2HtmlLabel14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.guna2HtmlLabel14_MouseMove);
            // 
            // DiamondUser_Combo
            // 
            this.DiamondUser_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DiamondUser_Combo.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.DiamondUser_Combo.FormattingEnabled = true;
            this.DiamondUser_Combo.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            this.DiamondUser_Combo.Location = new System.Drawing.Point(12, 140);
            this.DiamondUser_Combo.Name = "DiamondUser_Combo";
            this.DiamondUser_Combo.Size = new System.Drawing.Size(200, 24);
            this.DiamondUser_Combo.TabIndex = 24;
            this.DiamondUser_Combo.MouseLeave += new System.EventHandler(this.DiamondUser_Combo_MouseLeave);
            this.DiamondUser_Combo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DiamondUser_Combo_MouseMove);
            this.DiamondUser_Combo.SelectedIndexChanged += new System.EventHandler(this.DiamondUser_Combo_SelectedIndexChanged);
            // 
            // Diamond_btn
            // 
            this.Diamond_btn.FillColor = System.Drawing.Color.Gray;
            this.Diamond_btn.FillColor2 = System.Drawing.Color.Gray;
            this.Diamond_btn.BorderRadius = 8;
            this.Diamond_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Diamond_btn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.Diamond_btn.ForeColor = System.Drawing.Color.White;
            this.Diamond_btn.Text = "Choose Diamond";
            this.Diamond_btn.Location = new System.Drawing.Point(12, 220);
            this.Diamond_btn.Name = "Diamond_btn";
            this.Diamond_btn.Size = new System.Drawing.Size(200, 40);
            this.Diamond_btn.TabIndex = 25;
            this.Diamond_btn.Click += new System.EventHandler(this.Diamond_btn_Click);
            // 
            // guna2CustomGradientPanel4
            // 
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel30);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel31);
            this.guna2CustomGradientPanel4.Controls.Add(this.Platinumamt_lbl);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel29);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2ComboBox1);
            this.guna2CustomGradientPanel4.Controls.Add(this.Platinum_btn);
            this.guna2CustomGradientPanel4.FillColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel4.BorderColor = System.Drawing.Color.Silver;
            this.guna2CustomGradientPanel4.BorderThickness = 1;
            this.guna2CustomGradientPanel4.BorderRadius = 10;
            this.guna2CustomGradientPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(755, 60);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(225, 280);
            this.guna2CustomGradientPanel4.TabIndex = 26;
            // 
            // guna2HtmlLabel30
            // 
            this.guna2HtmlLabel30.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel30.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel30.Text = "Platinum";
            this.guna2HtmlLabel30.ForeColor = System.Drawing.Color.FromArgb(0, 100, 146);
            this.guna2HtmlLabel30.Location = new System.Drawing.Point(12, 12);
            this.guna2HtmlLabel30.Name = "guna2HtmlLabel30";
            this.guna2HtmlLabel30.Size = new System.Drawing.Size(200, 28);
            this.guna2HtmlLabel30.TabIndex = 27;
            // 
            // guna2HtmlLabel31
            // 
            this.guna2HtmlLabel31.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel31.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.guna2HtmlLabel31.Text = "Price (Rs.) :";
            this.guna2HtmlLabel31.Location = new System.Drawing.Point(12, 76);
            this.guna2HtmlLabel31.Name = "guna2HtmlLabel31";
            this.guna2HtmlLabel31.Size = new System.Drawing.Size(90, 26);
            this.guna2HtmlLabel31.TabIndex = 28;
            // 
            // Platinumamt_lbl
            // 
            this.Platinumamt_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Platinumamt_lbl.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.Platinumamt_lbl.Text = "0";
            this.Platinumamt_lbl.Location = new System.Drawing.Point(104, 72);
            this.Platinumamt_lbl.Name = "Platinumamt_lbl";
            this.Platinumamt_lbl.Size = new System.Drawing.Size(110, 30);
            this.Platinumamt_lbl.TabIndex = 29;
            // 
            // guna2HtmlLabel29
            // 
            this.guna2HtmlLabel29.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel29.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.guna2HtmlLabel29.Text = "Extra users (optional)";
            this.guna2HtmlLabel29.Location = new System.Drawing.Point(12, 116);
            this.guna2HtmlLabel29.Name = "guna2HtmlLabel29";
            this.guna2HtmlLabel29.Size = new System.Drawing.Size(200, 20);
            this.guna2HtmlLabel29.TabIndex = 30;
            // 
            // guna2ComboBox1
            // 
            this.guna2ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.guna2ComboBox1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.guna2ComboBox1.FormattingEnabled = true;
            this.guna2ComboBox1.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            this.guna2ComboBox1.Location = new System.Drawing.Point(12, 140);
            this.guna2ComboBox1.Name = "guna2ComboBox1";
            this.guna2ComboBox1.Size = new System.Drawing.Size(200, 24);
            this.guna2ComboBox1.TabIndex = 31;
            this.guna2ComboBox1.Click += new System.EventHandler(this.guna2ComboBox1_Click);
            // 
            // Platinum_btn
            // 
            this.Platinum_btn.FillColor = System.Drawing.Color.Gray;
            this.Platinum_btn.FillColor2 = System.Drawing.Color.Gray;
            this.Platinum_btn.BorderRadius = 8;
            this.Platinum_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Platinum_btn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.Platinum_btn.ForeColor = System.Drawing.Color.White;
            this.Platinum_btn.Text = "Choose Platinum";
            this.Platinum_btn.Location = new System.Drawing.Point(12, 220);
            this.Platinum_btn.Name = "Platinum_btn";
            this.Platinum_btn.Size = new System.Drawing.Size(200, 40);
            this.Platinum_btn.TabIndex = 32;
            this.Platinum_btn.Click += new System.EventHandler(this.Platinum_btn_Click);
            // 
            // Login_btn
            // 
            this.Login_btn.Enabled = false;
            this.Login_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Login_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Login_btn.BorderRadius = 8;
            this.Login_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Login_btn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.Login_btn.ForeColor = System.Drawing.Color.White;
            this.Login_btn.Text = "Pay Online";
            this.Login_btn.Location = new System.Drawing.Point(20, 352);
            this.Login_btn.Name = "Login_btn";
            this.Login_btn.Size = new System.Drawing.Size(225, 40);
            this.Login_btn.TabIndex = 33;
            this.Login_btn.Click += new System.EventHandler(this.Login_btn_Click);
            // 
            // QR_panel
            // 
            this.QR_panel.Controls.Add(this.pictureBox1);
            this.QR_panel.Controls.Add(this.iconPictureBox2);
            this.QR_panel.Controls.Add(this.guna2HtmlLabel9);
            this.QR_panel.Controls.Add(this.UPI_lbl);
            this.QR_panel.Controls.Add(this.guna2HtmlLabel10);
            this.QR_panel.Controls.Add(this.MerchantName_lbl);
            this.QR_panel.Controls.Add(this.guna2HtmlLabel11);
            this.QR_panel.Controls.Add(this.TransNote_lbl);
            this.QR_panel.Controls.Add(this.guna2HtmlLabel13);
            this.QR_panel.Controls.Add(this.FinalAmount_lbl);
            this.QR_panel.Controls.Add(this.guna2HtmlLabel12);
            this.QR_panel.Controls.Add(this.FullName_lbl);
            this.QR_panel.Controls.Add(this.guna2HtmlLabel19);
            this.QR_panel.Controls.Add(this.BName_lbl);
            this.QR_panel.Controls.Add(this.guna2HtmlLabel21);
            this.QR_panel.Controls.Add(this.City_lbl);
            this.QR_panel.FillColor = System.Drawing.Color.White;
            this.QR_panel.BorderColor = System.Drawing.Color.Silver;
            this.QR_panel.BorderThickness = 1;
            this.QR_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QR_panel.Visible = false;
            this.QR_panel.Location = new System.Drawing.Point(20, 404);
            this.QR_panel.Name = "QR_panel";
            this.QR_panel.Size = new System.Drawing.Size(960, 270);
            this.QR_panel.TabIndex = 34;
            // 
            // pictureBox1
            // 
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 240);
            this.pictureBox1.TabIndex = 35;
            // 
            // iconPictureBox2
            // 
            this.iconPictureBox2.BackColor = System.Drawing.Color.White;
            this.iconPictureBox2.IconChar = FontAwesome.Sharp.IconChar.X;
            this.iconPictureBox2.IconColor = System.Drawing.Color.Black;
            this.iconPictureBox2.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox2.IconSize = 22;
            this.iconPictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.iconPictureBox2.Location = new System.Drawing.Point(926, 8);
            this.iconPictureBox2.Name = "iconPictureBox2";
            this.iconPictureBox2.Size = new System.Drawing.Size(22, 22);
            this.iconPictureBox2.TabIndex = 36;
            this.iconPictureBox2.Click += new System.EventHandler(this.iconPictureBox2_Click);
            // 
            // guna2HtmlLabel9
            // 
            this.guna2HtmlLabel9.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel9.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel9.Text = "UPI ID :";
            this.guna2HtmlLabel9.Location = new System.Drawing.Point(280, 20);
            this.guna2HtmlLabel9.Name = "guna2HtmlLabel9";
            this.guna2HtmlLabel9.Size = new System.Drawing.Size(120, 24);
            this.guna2HtmlLabel9.TabIndex = 37;
            // 
            // UPI_lbl
            // 
            this.UPI_lbl.BackColor = System.Drawing.Color.Transparent;
            this.UPI_lbl.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.UPI_lbl.Text = "";
            this.UPI_lbl.Location = new System.Drawing.Point(404, 20);
            this.UPI_lbl.Name = "UPI_lbl";
            this.UPI_lbl.Size = new System.Drawing.Size(500, 24);
            this.UPI_lbl.TabIndex = 38;
            // 
            // guna2HtmlLabel10
            // 
            this.guna2HtmlLabel10.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel10.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel10.Text = "Merchant :";
            this.guna2HtmlLabel10.Location = new System.Drawing.Point(280, 52);
            this.guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            this.guna2HtmlLabel10.Size = new System.Drawing.Size(120, 24);
            this.guna2HtmlLabel10.TabIndex = 39;
            // 
            // MerchantName_lbl
            // 
            this.MerchantName_lbl.BackColor = System.Drawing.Color.Transparent;
            this.MerchantName_lbl.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.MerchantName_lbl.Text = "";
            this.MerchantName_lbl.Location = new System.Drawing.Point(404, 52);
            this.MerchantName_lbl.Name = "MerchantName_lbl";
            this.MerchantName_lbl.Size = new System.Drawing.Size(500, 24);
            this.MerchantName_lbl.TabIndex = 40;
            // 
            // guna2HtmlLabel11
            // 
            this.guna2HtmlLabel11.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel11.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel11.Text = "Note :";
            this.guna2HtmlLabel11.Location = new System.Drawing.Point(280, 84);
            this.guna2HtmlLabel11.Name = "guna2HtmlLabel11";
            this.guna2HtmlLabel11.Size = new System.Drawing.Size(120, 24);
            this.guna2HtmlLabel11.TabIndex = 41;
            // 
            // TransNote_lbl
            // 
            this.TransNote_lbl.BackColor = System.Drawing.Color.Transparent;
            this.TransNote_lbl.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.TransNote_lbl.Text = "";
            this.TransNote_lbl.Location = new System.Drawing.Point(404, 84);
            this.TransNote_lbl.Name = "TransNote_lbl";
            this.TransNote_lbl.Size = new System.Drawing.Size(500, 24);
            this.TransNote_lbl.TabIndex = 42;
            // 
            // guna2HtmlLabel13
            // 
            this.guna2HtmlLabel13.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel13.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel13.Text = "Amount (Rs.) :";
            this.guna2HtmlLabel13.Location = new System.Drawing.Point(280, 116);
            this.guna2HtmlLabel13.Name = "guna2HtmlLabel13";
            this.guna2HtmlLabel13.Size = new System.Drawing.Size(120, 24);
            this.guna2HtmlLabel13.TabIndex = 43;
            // 
            // FinalAmount_lbl
            // 
            this.FinalAmount_lbl.BackColor = System.Drawing.Color.Transparent;
            this.FinalAmount_lbl.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FinalAmount_lbl.Text = "";
            this.FinalAmount_lbl.Location = new System.Drawing.Point(404, 116);
            this.FinalAmount_lbl.Name = "FinalAmount_lbl";
            this.FinalAmount_lbl.Size = new System.Drawing.Size(500, 24);
            this.FinalAmount_lbl.TabIndex = 44;
            // 
            // guna2HtmlLabel12
            // 
            this.guna2HtmlLabel12.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel12.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel12.Text = "Name :";
            this.guna2HtmlLabel12.Location = new System.Drawing.Point(280, 148);
            this.guna2HtmlLabel12.Name = "guna2HtmlLabel12";
            this.guna2HtmlLabel12.Size = new System.Drawing.Size(120, 24);
            this.guna2HtmlLabel12.TabIndex = 45;
            // 
            // FullName_lbl
            // 
            this.FullName_lbl.BackColor = System.Drawing.Color.Transparent;
            this.FullName_lbl.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FullName_lbl.Text = "";
            this.FullName_lbl.Location = new System.Drawing.Point(404, 148);
            this.FullName_lbl.Name = "FullName_lbl";
            this.FullName_lbl.Size = new System.Drawing.Size(500, 24);
            this.FullName_lbl.TabIndex = 46;
            // 
            // guna2HtmlLabel19
            // 
            this.guna2HtmlLabel19.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel19.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel19.Text = "Business :";
            this.guna2HtmlLabel19.Location = new System.Drawing.Point(280, 180);
            this.guna2HtmlLabel19.Name = "guna2HtmlLabel19";
            this.guna2HtmlLabel19.Size = new System.Drawing.Size(120, 24);
            this.guna2HtmlLabel19.TabIndex = 47;
            // 
            // BName_lbl
            // 
            this.BName_lbl.BackColor = System.Drawing.Color.Transparent;
            this.BName_lbl.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.BName_lbl.Text = "";
            this.BName_lbl.Location = new System.Drawing.Point(404, 180);
            this.BName_lbl.Name = "BName_lbl";
            this.BName_lbl.Size = new System.Drawing.Size(500, 24);
            this.BName_lbl.TabIndex = 48;
            // 
            // guna2HtmlLabel21
            // 
            this.guna2HtmlLabel21.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel21.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel21.Text = "City :";
            this.guna2HtmlLabel21.Location = new System.Drawing.Point(280, 212);
            this.guna2HtmlLabel21.Name = "guna2HtmlLabel21";
            this.guna2HtmlLabel21.Size = new System.Drawing.Size(120, 24);
            this.guna2HtmlLabel21.TabIndex = 49;
            // 
            // City_lbl
            // 
            this.City_lbl.BackColor = System.Drawing.Color.Transparent;
            this.City_lbl.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.City_lbl.Text = "";
            this.City_lbl.Location = new System.Drawing.Point(404, 212);
            this.City_lbl.Name = "City_lbl";
            this.City_lbl.Size = new System.Drawing.Size(500, 24);
            this.City_lbl.TabIndex = 50;
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UpgradeSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1000, 690);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.Controls.Add(this.guna2CustomGradientPanel4);
            this.Controls.Add(this.Login_btn);
            this.Controls.Add(this.QR_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UpgradeSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UpgradeSetting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpgradeSetting_FormClosing);
            this.panel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel3.ResumeLayout(false);
            this.guna2CustomGradientPanel4.ResumeLayout(false);
            this.QR_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
