using System;
using System.Windows.Forms;

namespace SalesShop
{
    public partial class UserMainForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserMainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Setting_btn.FlatAppearance.BorderSize = 0;
            this.Setting_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Setting_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Setting_btn.ForeColor = System.Drawing.Color.White;
            this.Setting_btn.IconChar = FontAwesome.Sharp.IconChar.ScrewdriverWrench;
            this.Setting_btn.IconColor = System.Drawing.Color.White;
            this.Setting_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Setting_btn.IconSize = 30;
            this.Setting_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Setting_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Setting_btn.Location = new System.Drawing.Point(0, 170);
            this.Setting_btn.Name = "Setting_btn";
            this.Setting_btn.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
            this.Setting_btn.Size = new System.Drawing.Size(233, 60);
            this.Setting_btn.TabIndex = 121;
            this.Setting_btn.Text = "Setting";
            this.Setting_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Setting_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Setting_btn.UseVisualStyleBackColor = false;
            this.Setting_btn.Click += new System.EventHandler(this.Setting_btn_Click);
            // 
            // FileMenu
            // 
            this.FileMenu.BackColor = System.Drawing.Color.Transparent;
            this.FileMenu.Controls.Add(this.SuperAdmin_btn);
            this.FileMenu.Controls.Add(this.Exit_btn);
            this.FileMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.FileMenu.FillColor = System.Drawing.Color.Transparent;
            this.FileMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.FileMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.FileMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.FileMenu.Location = new System.Drawing.Point(0, 60);
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Size = new System.Drawing.Size(233, 110);
            this.FileMenu.TabIndex = 96;
            this.FileMenu.Visible = false;
            // 
            // SuperAdmin_btn
            // 
            this.SuperAdmin_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.SuperAdmin_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.SuperAdmin_btn.FlatAppearance.BorderSize = 0;
            this.SuperAdmin_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SuperAdmin_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.SuperAdmin_btn.ForeColor = System.Drawing.Color.White;
            this.SuperAdmin_btn.IconChar = FontAwesome.Sharp.IconChar.UserLock;
            this.SuperAdmin_btn.IconColor = System.Drawing.Color.White;
            this.SuperAdmin_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.SuperAdmin_btn.IconSize = 20;
            this.SuperAdmin_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SuperAdmin_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SuperAdmin_btn.Location = new System.Drawing.Point(0, 36);
            this.SuperAdmin_btn.Name = "SuperAdmin_btn";
            this.SuperAdmin_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.SuperAdmin_btn.Size = new System.Drawing.Size(233, 36);
            this.SuperAdmin_btn.TabIndex = 136;
            this.SuperAdmin_btn.Text = "Super Admin";
            this.SuperAdmin_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SuperAdmin_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SuperAdmin_btn.UseVisualStyleBackColor = false;
            this.SuperAdmin_btn.Visible = false;
            // 
            // Exit_btn
            // 
            this.Exit_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.Exit_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Exit_btn.FlatAppearance.BorderSize = 0;
            this.Exit_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Exit_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Exit_btn.ForeColor = System.Drawing.Color.White;
            this.Exit_btn.IconChar = FontAwesome.Sharp.IconChar.RightFromBracket;
            this.Exit_btn.IconColor = System.Drawing.Color.White;
            this.Exit_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Exit_btn.IconSize = 20;
            this.Exit_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Exit_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Exit_btn.Location = new System.Drawing.Point(0, 0);
            this.Exit_btn.Name = "Exit_btn";
            this.Exit_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Exit_btn.Size = new System.Drawing.Size(233, 36);
            this.Exit_btn.TabIndex = 135;
            this.Exit_btn.Text = "Exit";
            this.Exit_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Exit_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Exit_btn.UseVisualStyleBackColor = false;
            // 
            // File_btn
            // 
            this.File_btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.File_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.File_btn.FlatAppearance.BorderSize = 0;
            this.File_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.File_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.File_btn.ForeColor = System.Drawing.Color.White;
            this.File_btn.IconChar = FontAwesome.Sharp.IconChar.FileInvoiceDollar;
            this.File_btn.IconColor = System.Drawing.Color.White;
            this.File_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.File_btn.IconSize = 30;
            this.File_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.File_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.File_btn.Location = new System.Drawing.Point(0, 0);
            this.File_btn.Name = "File_btn";
            this.File_btn.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.File_btn.Size = new System.Drawing.Size(233, 60);
            this.File_btn.TabIndex = 95;
            this.File_btn.Text = "File";
            this.File_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.File_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.File_btn.UseVisualStyleBackColor = false;
            this.File_btn.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(36, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 22);
            this.label7.TabIndex = 69;
            this.label7.Text = "Overview";
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2CirclePictureBox2);
            this.guna2CustomGradientPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.guna2CustomGradientPanel1.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(0, 0);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(233, 111);
            this.guna2CustomGradientPanel1.TabIndex = 28;
            // 
            // guna2CirclePictureBox2
            // 
            this.guna2CirclePictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.guna2CirclePictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.guna2CirclePictureBox2.FillColor = System.Drawing.SystemColors.Control;
            this.guna2CirclePictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("guna2CirclePictureBox2.Image")));
            this.guna2CirclePictureBox2.ImageRotate = 0F;
            this.guna2CirclePictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.guna2CirclePictureBox2.Location = new System.Drawing.Point(86, 26);
            this.guna2CirclePictureBox2.Name = "guna2CirclePictureBox2";
            this.guna2CirclePictureBox2.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            this.guna2CirclePictureBox2.Size = new System.Drawing.Size(61, 59);
            this.guna2CirclePictureBox2.TabIndex = 71;
            this.guna2CirclePictureBox2.TabStop = false;
            // 
            // guna2CustomGradientPanel9
            // 
            this.guna2CustomGradientPanel9.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel9.BorderRadius = 10;
            this.guna2CustomGradientPanel9.Controls.Add(this.Closing_pnl);
            this.guna2CustomGradientPanel9.Controls.Add(this.label22);
            this.guna2CustomGradientPanel9.Controls.Add(this.dataGridView1);
            this.guna2CustomGradientPanel9.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel9.Location = new System.Drawing.Point(41, 232);
            this.guna2CustomGradientPanel9.Name = "guna2CustomGradientPanel9";
            this.guna2CustomGradientPanel9.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel9.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel9.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel9.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel9.Size = new System.Drawing.Size(707, 275);
            this.guna2CustomGradientPanel9.TabIndex = 74;
            // 
            // Closing_pnl
            // 
            this.Closing_pnl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Closing_pnl.BackColor = System.Drawing.Color.Transparent;
            this.Closing_pnl.BorderRadius = 20;
            this.Closing_pnl.Controls.Add(this.Noclose_btn);
            this.Closing_pnl.Controls.Add(this.Yesclose_btn);
            this.Closing_pnl.Controls.Add(this.label2);
            this.Closing_pnl.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.Closing_pnl.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.Closing_pnl.FillColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.Closing_pnl.FillColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.Closing_pnl.ForeColor = System.Drawing.Color.White;
            this.Closing_pnl.Location = new System.Drawing.Point(355, 150);
            this.Closing_pnl.Name = "Closing_pnl";
            this.Closing_pnl.ShadowDecoration.BorderRadius = 20;
            this.Closing_pnl.ShadowDecoration.Color = System.Drawing.Color.DarkGray;
            this.Closing_pnl.ShadowDecoration.Enabled = true;
            this.Closing_pnl.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(8, 2, 2, 10);
            this.Closing_pnl.Size = new System.Drawing.Size(243, 112);
            this.Closing_pnl.TabIndex = 67;
            this.Closing_pnl.Visible = false;
            // 
            // Noclose_btn
            // 
            this.Noclose_btn.AutoRoundedCorners = true;
            this.Noclose_btn.BorderColor = System.Drawing.Color.White;
            this.Noclose_btn.BorderRadius = 11;
            this.Noclose_btn.BorderThickness = 1;
            this.Noclose_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Noclose_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Noclose_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Noclose_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Noclose_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            this.Noclose_btn.FillColor = System.Drawing.Color.Transparent;
            this.Noclose_btn.FillColor2 = System.Drawing.Color.Transparent;
            this.Noclose_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.Noclose_btn.ForeColor = System.Drawing.Color.White;
            this.Noclose_btn.Location = new System.Drawing.Point(128, 73);
            this.Noclose_btn.Name = "Noclose_btn";
            this.Noclose_btn.Size = new System.Drawing.Size(65, 25);
            this.Noclose_btn.TabIndex = 58;
            this.Noclose_btn.Text = "No";
            this.Noclose_btn.Click += new System.EventHandler(this.Noclose_btn_Click);
            // 
            // Yesclose_btn
            // 
            this.Yesclose_btn.AutoRoundedCorners = true;
            this.Yesclose_btn.BorderColor = System.Drawing.Color.White;
            this.Yesclose_btn.BorderRadius = 11;
            this.Yesclose_btn.BorderThickness = 1;
            this.Yesclose_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Yesclose_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Yesclose_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Yesclose_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Yesclose_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            this.Yesclose_btn.FillColor = System.Drawing.Color.Transparent;
            this.Yesclose_btn.FillColor2 = System.Drawing.Color.Transparent;
            this.Yesclose_btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.Yesclose_btn.ForeColor = System.Drawing.Color.White;
            this.Yesclose_btn.Location = new System.Drawing.Point(50, 73);
            this.Yesclose_btn.Name = "Yesclose_btn";
            this.Yesclose_btn.Size = new System.Drawing.Size(65, 25);
            this.Yesclose_btn.TabIndex = 57;
            this.Yesclose_btn.Text = " Yes";
            this.Yesclose_btn.Click += new System.EventHandler(this.Yesclose_btn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(15, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(216, 38);
            this.label2.TabIndex = 0;
            this.label2.Text = "Are you sure..!! Do you want\r\nto close the software ??";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(22, 26);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(304, 22);
            this.label22.TabIndex = 1;
            this.label22.Text = "Purchase Payment Cheque Details";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Sitka Display", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.ColumnHeadersHeight = 35;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.dataGridView1.Location = new System.Drawing.Point(30, 60);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView1.Size = new System.Drawing.Size(647, 172);
            this.dataGridView1.TabIndex = 76;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.BackColor = System.Drawing.Color.White;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.Font = null;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.ForeColor = System.Drawing.Color.Empty;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = System.Drawing.Color.Empty;
            this.dataGridView1.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Empty;
            this.dataGridView1.ThemeStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.ThemeStyle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.dataGridView1.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.dataGridView1.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.dataGridView1.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.ThemeStyle.HeaderStyle.HeaightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ThemeStyle.HeaderStyle.Height = 35;
            this.dataGridView1.ThemeStyle.ReadOnly = true;
            this.dataGridView1.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.White;
            this.dataGridView1.ThemeStyle.RowsStyle.BorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.dataGridView1.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(69)))), ((int)(((byte)(94)))));
            this.dataGridView1.ThemeStyle.RowsStyle.Height = 22;
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.dataGridView1.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(69)))), ((int)(((byte)(94)))));
            // 
            // guna2CustomGradientPanel8
            // 
            this.guna2CustomGradientPanel8.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel8.BorderRadius = 10;
            this.guna2CustomGradientPanel8.Controls.Add(this.Income_lbl);
            this.guna2CustomGradientPanel8.Controls.Add(this.label19);
            this.guna2CustomGradientPanel8.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel8.Location = new System.Drawing.Point(546, 100);
            this.guna2CustomGradientPanel8.Name = "guna2CustomGradientPanel8";
            this.guna2CustomGradientPanel8.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel8.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel8.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel8.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel8.Size = new System.Drawing.Size(202, 115);
            this.guna2CustomGradientPanel8.TabIndex = 73;
            // 
            // Income_lbl
            // 
            this.Income_lbl.AutoSize = true;
            this.Income_lbl.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold);
            this.Income_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Income_lbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Income_lbl.Location = new System.Drawing.Point(37, 61);
            this.Income_lbl.Name = "Income_lbl";
            this.Income_lbl.Size = new System.Drawing.Size(26, 28);
            this.Income_lbl.TabIndex = 71;
            this.Income_lbl.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.Gray;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(18, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(98, 17);
            this.label19.TabIndex = 1;
            this.label19.Text = "Total Income";
            // 
            // guna2CustomGradientPanel7
            // 
            this.guna2CustomGradientPanel7.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel7.BorderRadius = 10;
            this.guna2CustomGradientPanel7.Controls.Add(this.Expense_lbl);
            this.guna2CustomGradientPanel7.Controls.Add(this.label16);
            this.guna2CustomGradientPanel7.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel7.Location = new System.Drawing.Point(799, 100);
            this.guna2CustomGradientPanel7.Name = "guna2CustomGradientPanel7";
            this.guna2CustomGradientPanel7.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel7.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel7.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel7.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel7.Size = new System.Drawing.Size(202, 115);
            this.guna2CustomGradientPanel7.TabIndex = 72;
            // 
            // Expense_lbl
            // 
            this.Expense_lbl.AutoSize = true;
            this.Expense_lbl.Font = new System.Drawing.Font("Cambria", 18F, System.Drawing.FontStyle.Bold);
            this.Expense_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Expense_lbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Expense_lbl.Location = new System.Drawing.Point(37, 61);
            this.Expense_lbl.Name = "Expense_lbl";
            this.Expense_lbl.Size = new System.Drawing.Size(26, 28);
            this.Expense_lbl.TabIndex = 71;
            this.Expense_lbl.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.Gray;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(18, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 17);
            this.label16.TabIndex = 1;
            this.label16.Text = "Total Expense";
            // 
            // guna2CustomGradientPanel10
            // 
            this.guna2CustomGradientPanel10.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel10.BorderRadius = 10;
            this.guna2CustomGradientPanel10.Controls.Add(this.guna2CustomGradientPanel11);
            this.guna2CustomGradientPanel10.Controls.Add(this.guna2CustomGradientPanel12);
            this.guna2CustomGradientPanel10.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel10.Location = new System.Drawing.Point(800, 232);
            this.guna2CustomGradientPanel10.Name = "guna2CustomGradientPanel10";
            this.guna2CustomGradientPanel10.ShadowDecoration.BorderRadius = 10;
            this.guna2CustomGradientPanel10.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel10.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel10.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel10.Size = new System.Drawing.Size(202, 275);
            this.guna2CustomGradientPanel10.TabIndex = 75;
            // 
            // guna2CustomGradientPanel11
            // 
            this.guna2CustomGradientPanel11.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel11.Controls.Add(this.Top6_btn);
            this.guna2CustomGradientPanel11.Controls.Add(this.Top5_btn);
            this.guna2CustomGradientPanel11.Controls.Add(this.Top4_btn);
            this.guna2CustomGradientPanel11.Controls.Add(this.Top3_btn);
            this.guna2CustomGradientPanel11.Controls.Add(this.Top2_btn);
            this.guna2CustomGradientPanel11.Controls.Add(this.Top1_btn);
            this.guna2CustomGradientPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.guna2CustomGradientPanel11.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel11.Location = new System.Drawing.Point(0, 50);
            this.guna2CustomGradientPanel11.Name = "guna2CustomGradientPanel11";
            this.guna2CustomGradientPanel11.ShadowDecoration.BorderRadius = 0;
            this.guna2CustomGradientPanel11.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel11.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel11.Size = new System.Drawing.Size(202, 212);
            this.guna2CustomGradientPanel11.TabIndex = 76;
            // 
            // Top6_btn
            // 
            this.Top6_btn.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Top6_btn.BorderThickness = 1;
            this.Top6_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Top6_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Top6_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Top6_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Top6_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            this.Top6_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Top6_btn.FillColor = System.Drawing.Color.Transparent;
            this.Top6_btn.FillColor2 = System.Drawing.Color.Transparent;
            this.Top6_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Top6_btn.ForeColor = System.Drawing.Color.Gray;
            this.Top6_btn.HoverState.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Top6_btn.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.Top6_btn.HoverState.FillColor2 = System.Drawing.SystemColors.Control;
            this.Top6_btn.Location = new System.Drawing.Point(0, 210);
            this.Top6_btn.Name = "Top6_btn";
            this.Top6_btn.PressedColor = System.Drawing.Color.Transparent;
            this.Top6_btn.PressedDepth = 0;
            this.Top6_btn.Size = new System.Drawing.Size(202, 42);
            this.Top6_btn.TabIndex = 227;
            this.Top6_btn.Text = "Not Available";
            // 
            // Top5_btn
            // 
            this.Top5_btn.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Top5_btn.BorderThickness = 1;
            this.Top5_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Top5_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Top5_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Top5_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Top5_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            this.Top5_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Top5_btn.FillColor = System.Drawing.Color.Transparent;
            this.Top5_btn.FillColor2 = System.Drawing.Color.Transparent;
            this.Top5_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Top5_btn.ForeColor = System.Drawing.Color.Gray;
            this.Top5_btn.HoverState.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Top5_btn.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.Top5_btn.HoverState.FillColor2 = System.Drawing.SystemColors.Control;
            this.Top5_btn.Location = new System.Drawing.Point(0, 168);
            this.Top5_btn.Name = "Top5_btn";
            this.Top5_btn.PressedColor = System.Drawing.Color.Transparent;
            this.Top5_btn.PressedDepth = 0;
            this.Top5_btn.Size = new System.Drawing.Size(202, 42);
            this.Top5_btn.TabIndex = 226;
            this.Top5_btn.Text = "Not Available";
            // 
            // Top4_btn
            // 
            this.Top4_btn.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Top4_btn.BorderThickness = 1;
            this.Top4_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Top4_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Top4_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Top4_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Top4_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            this.Top4_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Top4_btn.FillColor = System.Drawing.Color.Transparent;
            this.Top4_btn.FillColor2 = System.Drawing.Color.Transparent;
            this.Top4_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Top4_btn.ForeColor = System.Drawing.Color.Gray;
            this.Top4_btn.HoverState.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Top4_btn.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.Top4_btn.HoverState.FillColor2 = System.Drawing.SystemColors.Control;
            this.Top4_btn.Location = new System.Drawing.Point(0, 126);
            this.Top4_btn.Name = "Top4_btn";
            this.Top4_btn.PressedColor = System.Drawing.Color.Transparent;
            this.Top4_btn.PressedDepth = 0;
            this.Top4_btn.Size = new System.Drawing.Size(202, 42);
            this.Top4_btn.TabIndex = 225;
            this.Top4_btn.Text = "Not Available";
            // 
            // Top3_btn
            // 
            this.Top3_btn.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Top3_btn.BorderThickness = 1;
            this.Top3_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Top3_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Top3_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Top3_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Top3_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            this.Top3_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Top3_btn.FillColor = System.Drawing.Color.Transparent;
            this.Top3_btn.FillColor2 = System.Drawing.Color.Transparent;
            this.Top3_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Top3_btn.ForeColor = System.Drawing.Color.Gray;
            this.Top3_btn.HoverState.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Top3_btn.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.Top3_btn.HoverState.FillColor2 = System.Drawing.SystemColors.Control;
            this.Top3_btn.Location = new System.Drawing.Point(0, 84);
            this.Top3_btn.Name = "Top3_btn";
            this.Top3_btn.PressedColor = System.Drawing.Color.Transparent;
            this.Top3_btn.PressedDepth = 0;
            this.Top3_btn.Size = new System.Drawing.Size(202, 42);
            this.Top3_btn.TabIndex = 224;
            this.Top3_btn.Text = "Not Available";
            // 
            // Top2_btn
            // 
            this.Top2_btn.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Top2_btn.BorderThickness = 1;
            this.Top2_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Top2_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Top2_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Top2_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Top2_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            this.Top2_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Top2_btn.FillColor = System.Drawing.Color.Transparent;
            this.Top2_btn.FillColor2 = System.Drawing.Color.Transparent;
            this.Top2_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Top2_btn.ForeColor = System.Drawing.Color.Gray;
            this.Top2_btn.HoverState.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Top2_btn.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.Top2_btn.HoverState.FillColor2 = System.Drawing.SystemColors.Control;
            this.Top2_btn.Location = new System.Drawing.Point(0, 42);
            this.Top2_btn.Name = "Top2_btn";
            this.Top2_btn.PressedColor = System.Drawing.Color.Transparent;
            this.Top2_btn.PressedDepth = 0;
            this.Top2_btn.Size = new System.Drawing.Size(202, 42);
            this.Top2_btn.TabIndex = 223;
            this.Top2_btn.Text = "Not Available";
            // 
            // Top1_btn
            // 
            this.Top1_btn.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Top1_btn.BorderThickness = 1;
            this.Top1_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Top1_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Top1_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Top1_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Top1_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            this.Top1_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Top1_btn.FillColor = System.Drawing.Color.Transparent;
            this.Top1_btn.FillColor2 = System.Drawing.Color.Transparent;
            this.Top1_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Top1_btn.ForeColor = System.Drawing.Color.Gray;
            this.Top1_btn.HoverState.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Top1_btn.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.Top1_btn.HoverState.FillColor2 = System.Drawing.SystemColors.Control;
            this.Top1_btn.Location = new System.Drawing.Point(0, 0);
            this.Top1_btn.Name = "Top1_btn";
            this.Top1_btn.PressedColor = System.Drawing.Color.Transparent;
            this.Top1_btn.PressedDepth = 0;
            this.Top1_btn.Size = new System.Drawing.Size(202, 42);
            this.Top1_btn.TabIndex = 222;
            this.Top1_btn.Text = "Not Available";
            // 
            // guna2CustomGradientPanel12
            // 
            this.guna2CustomGradientPanel12.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel12.BorderRadius = 10;
            this.guna2CustomGradientPanel12.Controls.Add(this.label20);
            this.guna2CustomGradientPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.guna2CustomGradientPanel12.ForeColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel12.Location = new System.Drawing.Point(0, 0);
            this.guna2CustomGradientPanel12.Name = "guna2CustomGradientPanel12";
            this.guna2CustomGradientPanel12.ShadowDecoration.BorderRadius = 0;
            this.guna2CustomGradientPanel12.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.guna2CustomGradientPanel12.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(5, 2, 2, 5);
            this.guna2CustomGradientPanel12.Size = new System.Drawing.Size(202, 50);
            this.guna2CustomGradientPanel12.TabIndex = 74;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(14, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(179, 22);
            this.label20.TabIndex = 71;
            this.label20.Text = "Top Selling Product";
            // 
            // InfoPanel_pnl
            // 
            this.InfoPanel_pnl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoPanel_pnl.BackColor = System.Drawing.Color.Transparent;
            this.InfoPanel_pnl.BorderRadius = 20;
            this.InfoPanel_pnl.Controls.Add(this.Shopname1_txt);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel16);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel15);
            this.InfoPanel_pnl.Controls.Add(this.licenseno_txt);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel24);
            this.InfoPanel_pnl.Controls.Add(this.Area2_txt);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel7);
            this.InfoPanel_pnl.Controls.Add(this.Pincode_txt);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel13);
            this.InfoPanel_pnl.Controls.Add(this.City_txt);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel14);
            this.InfoPanel_pnl.Controls.Add(this.Area_txt);
            this.InfoPanel_pnl.Controls.Add(this.ShopInfoUpdate_btn);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel6);
            this.InfoPanel_pnl.Controls.Add(this.Place_txt);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel5);
            this.InfoPanel_pnl.Controls.Add(this.ShopName_txt);
            this.InfoPanel_pnl.Controls.Add(this.iconPictureBox1);
            this.InfoPanel_pnl.Controls.Add(this.DlNo_txt);
            this.InfoPanel_pnl.Controls.Add(this.Addres_txt);
            this.InfoPanel_pnl.Controls.Add(this.GST_txt);
            this.InfoPanel_pnl.Controls.Add(this.Contact_txt);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel4);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel1);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel2);
            this.InfoPanel_pnl.Controls.Add(this.guna2HtmlLabel3);
            this.InfoPanel_pnl.Location = new System.Drawing.Point(694, 47);
            this.InfoPanel_pnl.Name = "InfoPanel_pnl";
            this.InfoPanel_pnl.ShadowDecoration.BorderRadius = 20;
            this.InfoPanel_pnl.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.InfoPanel_pnl.ShadowDecoration.Enabled = true;
            this.InfoPanel_pnl.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(10, 0, 0, 10);
            this.InfoPanel_pnl.Size = new System.Drawing.Size(339, 680);
            this.InfoPanel_pnl.TabIndex = 57;
            this.InfoPanel_pnl.Visible = false;
            // 
            // Shopname1_txt
            // 
            this.Shopname1_txt.BorderColor = System.Drawing.Color.LightGray;
            this.Shopname1_txt.BorderRadius = 5;
            this.Shopname1_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Shopname1_txt.DefaultText = "";
            this.Shopname1_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.Shopname1_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.Shopname1_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.Shopname1_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.Shopname1_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.Shopname1_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Shopname1_txt.ForeColor = System.Drawing.Color.DimGray;
            this.Shopname1_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.Shopname1_txt.Location = new System.Drawing.Point(18, 150);
            this.Shopname1_txt.Name = "Shopname1_txt";
            this.Shopname1_txt.PasswordChar = '\0';
            this.Shopname1_txt.PlaceholderText = "";
            this.Shopname1_txt.SelectedText = "";
            this.Shopname1_txt.Size = new System.Drawing.Size(299, 27);
            this.Shopname1_txt.TabIndex = 1;
            // 
            // guna2HtmlLabel16
            // 
            this.guna2HtmlLabel16.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel16.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel16.ForeColor = System.Drawing.Color.DimGray;
            this.guna2HtmlLabel16.Location = new System.Drawing.Point(18, 123);
            this.guna2HtmlLabel16.Name = "guna2HtmlLabel16";
            this.guna2HtmlLabel16.Size = new System.Drawing.Size(106, 26);
            this.guna2HtmlLabel16.TabIndex = 68;
            this.guna2HtmlLabel16.Text = "Shop Name\r\n - 1";
            // 
            // guna2HtmlLabel15
            // 
            this.guna2HtmlLabel15.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel15.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel15.ForeColor = System.Drawing.Color.DimGray;
            this.guna2HtmlLabel15.Location = new System.Drawing.Point(23, 576);
            this.guna2HtmlLabel15.Name = "guna2HtmlLabel15";
            this.guna2HtmlLabel15.Size = new System.Drawing.Size(82, 26);
            this.guna2HtmlLabel15.TabIndex = 66;
            this.guna2HtmlLabel15.Text = "License No";
            // 
            // licenseno_txt
            // 
            this.licenseno_txt.BorderColor = System.Drawing.Color.LightGray;
            this.licenseno_txt.BorderRadius = 5;
            this.licenseno_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.licenseno_txt.DefaultText = "";
            this.licenseno_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.licenseno_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.licenseno_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.licenseno_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.licenseno_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.licenseno_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.licenseno_txt.ForeColor = System.Drawing.Color.DimGray;
            this.licenseno_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.licenseno_txt.Location = new System.Drawing.Point(23, 605);
            this.licenseno_txt.Name = "licenseno_txt";
            this.licenseno_txt.PasswordChar = '\0';
            this.licenseno_txt.PlaceholderText = "";
            this.licenseno_txt.SelectedText = "";
            this.licenseno_txt.Size = new System.Drawing.Size(299, 27);
            this.licenseno_txt.TabIndex = 9;
            // 
            // guna2HtmlLabel24
            // 
            this.guna2HtmlLabel24.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel24.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel24.ForeColor = System.Drawing.Color.DimGray;
            this.guna2HtmlLabel24.Location = new System.Drawing.Point(21, 399);
            this.guna2HtmlLabel24.Name = "guna2HtmlLabel24";
            this.guna2HtmlLabel24.Size = new System.Drawing.Size(117, 26);
            this.guna2HtmlLabel24.TabIndex = 64;
            this.guna2HtmlLabel24.TabStop = false;
            this.guna2HtmlLabel24.Text = "Area (Optional)";
            // 
            // Area2_txt
            // 
            this.Area2_txt.BackColor = System.Drawing.Color.Transparent;
            this.Area2_txt.BorderColor = System.Drawing.Color.LightGray;
            this.Area2_txt.BorderRadius = 5;
            this.Area2_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Area2_txt.DefaultText = "";
            this.Area2_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.Area2_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.Area2_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.Area2_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.Area2_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.Area2_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Area2_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Area2_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.Area2_txt.Location = new System.Drawing.Point(21, 427);
            this.Area2_txt.Margin = new System.Windows.Forms.Padding(4);
            this.Area2_txt.Name = "Area2_txt";
        }
    }
}
