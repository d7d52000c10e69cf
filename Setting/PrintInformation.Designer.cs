namespace SalesShop.Setting
{
    public partial class PrintInformation : System.Windows.Forms.Form
    {
        #region shopnamedetails
        private void InitializeComponentPart3()
        {
            // 
            // Conditionspanal
            // 
            this.Conditionspanal.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(10, 5, 5, 7);
            this.Conditionspanal.Size = new System.Drawing.Size(485, 519);
            this.Conditionspanal.TabIndex = 321;
            this.Conditionspanal.Visible = false;
            // 
            // guna2GradientButton2
            // 
            this.guna2GradientButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2GradientButton2.BackColor = System.Drawing.Color.Transparent;
            this.guna2GradientButton2.BorderRadius = 10;
            this.guna2GradientButton2.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.guna2GradientButton2.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.guna2GradientButton2.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.guna2GradientButton2.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.guna2GradientButton2.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.guna2GradientButton2.FillColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2GradientButton2.FillColor2 = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2GradientButton2.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2GradientButton2.ForeColor = System.Drawing.Color.White;
            this.guna2GradientButton2.Location = new System.Drawing.Point(253, 431);
            this.guna2GradientButton2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2GradientButton2.Name = "guna2GradientButton2";
            this.guna2GradientButton2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.guna2GradientButton2.Size = new System.Drawing.Size(119, 37);
            this.guna2GradientButton2.TabIndex = 15;
            this.guna2GradientButton2.Text = "Close";
            this.guna2GradientButton2.Click += new System.EventHandler(this.guna2GradientButton2_Click);
            // 
            // guna2HtmlLabel40
            // 
            this.guna2HtmlLabel40.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.guna2HtmlLabel40.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel40.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel40.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel40.Location = new System.Drawing.Point(737, -133);
            this.guna2HtmlLabel40.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel40.Name = "guna2HtmlLabel40";
            this.guna2HtmlLabel40.Size = new System.Drawing.Size(102, 32);
            this.guna2HtmlLabel40.TabIndex = 307;
            this.guna2HtmlLabel40.TabStop = false;
            this.guna2HtmlLabel40.Text = "Return Qty";
            this.guna2HtmlLabel40.Visible = false;
            // 
            // guna2HtmlLabel29
            // 
            this.guna2HtmlLabel29.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel29.Font = new System.Drawing.Font("Sitka Display", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel29.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel29.Location = new System.Drawing.Point(112, 60);
            this.guna2HtmlLabel29.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel29.Name = "guna2HtmlLabel29";
            this.guna2HtmlLabel29.Size = new System.Drawing.Size(204, 37);
            this.guna2HtmlLabel29.TabIndex = 14;
            this.guna2HtmlLabel29.TabStop = false;
            this.guna2HtmlLabel29.Text = "Terms & Conditions";
            // 
            // termsupdate_txt
            // 
            this.termsupdate_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.termsupdate_txt.BackColor = System.Drawing.Color.Transparent;
            this.termsupdate_txt.BorderRadius = 10;
            this.termsupdate_txt.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.termsupdate_txt.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.termsupdate_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.termsupdate_txt.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.termsupdate_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.termsupdate_txt.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.termsupdate_txt.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.termsupdate_txt.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.termsupdate_txt.ForeColor = System.Drawing.Color.White;
            this.termsupdate_txt.Location = new System.Drawing.Point(127, 431);
            this.termsupdate_txt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.termsupdate_txt.Name = "termsupdate_txt";
            this.termsupdate_txt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.termsupdate_txt.Size = new System.Drawing.Size(119, 37);
            this.termsupdate_txt.TabIndex = 0;
            this.termsupdate_txt.Text = "Update";
            this.termsupdate_txt.Click += new System.EventHandler(this.termsupdate_txt_Click);
            // 
            // Description1_txt
            // 
            this.Description1_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Description1_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Description1_txt.BorderRadius = 5;
            this.Description1_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Description1_txt.DefaultText = "";
            this.Description1_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Description1_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Description1_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Description1_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Description1_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Description1_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Description1_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Description1_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Description1_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Description1_txt.Location = new System.Drawing.Point(49, 170);
            this.Description1_txt.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Description1_txt.MaxLength = 60;
            this.Description1_txt.Multiline = true;
            this.Description1_txt.Name = "Description1_txt";
            this.Description1_txt.PasswordChar = '\0';
            this.Description1_txt.PlaceholderText = "";
            this.Description1_txt.SelectedText = "";
            this.Description1_txt.Size = new System.Drawing.Size(379, 86);
            this.Description1_txt.TabIndex = 4;
            // 
            // guna2HtmlLabel30
            // 
            this.guna2HtmlLabel30.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel30.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel30.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel30.Location = new System.Drawing.Point(52, 265);
            this.guna2HtmlLabel30.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel30.Name = "guna2HtmlLabel30";
            this.guna2HtmlLabel30.Size = new System.Drawing.Size(140, 32);
            this.guna2HtmlLabel30.TabIndex = 9;
            this.guna2HtmlLabel30.TabStop = false;
            this.guna2HtmlLabel30.Text = "Description 2";
            // 
            // guna2HtmlLabel31
            // 
            this.guna2HtmlLabel31.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel31.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel31.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel31.Location = new System.Drawing.Point(49, 129);
            this.guna2HtmlLabel31.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel31.Name = "guna2HtmlLabel31";
            this.guna2HtmlLabel31.Size = new System.Drawing.Size(140, 32);
            this.guna2HtmlLabel31.TabIndex = 7;
            this.guna2HtmlLabel31.TabStop = false;
            this.guna2HtmlLabel31.Text = "Description 1";
            // 
            // Description2_txt
            // 
            this.Description2_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Description2_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Description2_txt.BorderRadius = 5;
            this.Description2_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Description2_txt.DefaultText = "";
            this.Description2_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Description2_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Description2_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Description2_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Description2_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Description2_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Description2_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Description2_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Description2_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Description2_txt.Location = new System.Drawing.Point(49, 306);
            this.Description2_txt.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Description2_txt.MaxLength = 60;
            this.Description2_txt.Multiline = true;
            this.Description2_txt.Name = "Description2_txt";
            this.Description2_txt.PasswordChar = '\0';
            this.Description2_txt.PlaceholderText = "";
            this.Description2_txt.SelectedText = "";
            this.Description2_txt.Size = new System.Drawing.Size(379, 81);
            this.Description2_txt.TabIndex = 5;
            // 
            // Terms_conditions
            // 
            this.Terms_conditions.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Terms_conditions.AutoSize = true;
            this.Terms_conditions.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Terms_conditions.CheckedState.BorderThickness = 0;
            this.Terms_conditions.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Terms_conditions.CheckedState.InnerColor = System.Drawing.Color.White;
            this.Terms_conditions.CheckedState.InnerOffset = -4;
            this.Terms_conditions.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Terms_conditions.Location = new System.Drawing.Point(548, 94);
            this.Terms_conditions.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Terms_conditions.Name = "Terms_conditions";
            this.Terms_conditions.Size = new System.Drawing.Size(202, 26);
            this.Terms_conditions.TabIndex = 271;
            this.Terms_conditions.Text = "Terms  -  Conditions";
            this.Terms_conditions.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.Terms_conditions.UncheckedState.BorderThickness = 2;
            this.Terms_conditions.UncheckedState.FillColor = System.Drawing.Color.Transparent;
            this.Terms_conditions.UncheckedState.InnerColor = System.Drawing.Color.Transparent;
            this.Terms_conditions.CheckedChanged += new System.EventHandler(this.Terms_conditions_CheckedChanged);
            // 
            // BankDetails
            // 
            this.BankDetails.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BankDetails.AutoSize = true;
            this.BankDetails.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.BankDetails.CheckedState.BorderThickness = 0;
            this.BankDetails.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.BankDetails.CheckedState.InnerColor = System.Drawing.Color.White;
            this.BankDetails.CheckedState.InnerOffset = -4;
            this.BankDetails.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BankDetails.Location = new System.Drawing.Point(349, 94);
            this.BankDetails.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.BankDetails.Name = "BankDetails";
            this.BankDetails.Size = new System.Drawing.Size(140, 26);
            this.BankDetails.TabIndex = 270;
            this.BankDetails.Text = "Bank Details";
            this.BankDetails.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.BankDetails.UncheckedState.BorderThickness = 2;
            this.BankDetails.UncheckedState.FillColor = System.Drawing.Color.Transparent;
            this.BankDetails.UncheckedState.InnerColor = System.Drawing.Color.Transparent;
            this.BankDetails.CheckedChanged += new System.EventHandler(this.BankDetails_CheckedChanged);
            // 
            // BankPanal
            // 
            this.BankPanal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BankPanal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BankPanal.BorderColor = System.Drawing.Color.Black;
            this.BankPanal.Controls.Add(this.guna2HtmlLabel52);
            this.BankPanal.Controls.Add(this.guna2HtmlLabel51);
            this.BankPanal.Controls.Add(this.guna2HtmlLabel50);
            this.BankPanal.Controls.Add(this.guna2HtmlLabel49);
            this.BankPanal.Controls.Add(this.guna2HtmlLabel48);
            this.BankPanal.Controls.Add(this.guna2HtmlLabel47);
            this.BankPanal.Controls.Add(this.upilink_txt);
            this.BankPanal.Controls.Add(this.guna2GradientButton3);
            this.BankPanal.Controls.Add(this.guna2HtmlLabel37);
            this.BankPanal.Controls.Add(this.guna2HtmlLabel32);
            this.BankPanal.Controls.Add(this.guna2HtmlLabel33);
            this.BankPanal.Controls.Add(this.accountholder_txt);
            this.BankPanal.Controls.Add(this.BankDetailsupdate_txt);
            this.BankPanal.Controls.Add(this.guna2HtmlLabel36);
            this.BankPanal.Controls.Add(this.Accountno_txt);
            this.BankPanal.Controls.Add(this.Bank_txt);
            this.BankPanal.Controls.Add(this.guna2HtmlLabel34);
            this.BankPanal.Controls.Add(this.guna2HtmlLabel35);
            this.BankPanal.Controls.Add(this.IfscCode_txt);
            this.BankPanal.FillColor = System.Drawing.Color.Transparent;
            this.BankPanal.FillColor2 = System.Drawing.Color.Transparent;
            this.BankPanal.FillColor3 = System.Drawing.Color.Transparent;
            this.BankPanal.FillColor4 = System.Drawing.Color.Transparent;
            this.BankPanal.Location = new System.Drawing.Point(435, 224);
            this.BankPanal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.BankPanal.Name = "BankPanal";
            this.BankPanal.ShadowDecoration.Color = System.Drawing.Color.LightGray;
            this.BankPanal.ShadowDecoration.Enabled = true;
            this.BankPanal.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(10, 5, 5, 7);
            this.BankPanal.Size = new System.Drawing.Size(485, 538);
            this.BankPanal.TabIndex = 320;
            this.BankPanal.Visible = false;
            // 
            // guna2HtmlLabel52
            // 
            this.guna2HtmlLabel52.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel52.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel52.ForeColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2HtmlLabel52.Location = new System.Drawing.Point(124, 388);
            this.guna2HtmlLabel52.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel52.Name = "guna2HtmlLabel52";
            this.guna2HtmlLabel52.Size = new System.Drawing.Size(14, 30);
            this.guna2HtmlLabel52.TabIndex = 314;
            this.guna2HtmlLabel52.TabStop = false;
            this.guna2HtmlLabel52.Text = "*";
            // 
            // guna2HtmlLabel51
            // 
            this.guna2HtmlLabel51.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel51.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel51.ForeColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2HtmlLabel51.Location = new System.Drawing.Point(163, 309);
            this.guna2HtmlLabel51.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel51.Name = "guna2HtmlLabel51";
            this.guna2HtmlLabel51.Size = new System.Drawing.Size(14, 30);
            this.guna2HtmlLabel51.TabIndex = 313;
            this.guna2HtmlLabel51.TabStop = false;
            this.guna2HtmlLabel51.Text = "*";
            // 
            // guna2HtmlLabel50
            // 
            this.guna2HtmlLabel50.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel50.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel50.ForeColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2HtmlLabel50.Location = new System.Drawing.Point(176, 241);
            this.guna2HtmlLabel50.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel50.Name = "guna2HtmlLabel50";
            this.guna2HtmlLabel50.Size = new System.Drawing.Size(14, 30);
            this.guna2HtmlLabel50.TabIndex = 312;
            this.guna2HtmlLabel50.TabStop = false;
            this.guna2HtmlLabel50.Text = "*";
            // 
            // guna2HtmlLabel49
            // 
            this.guna2HtmlLabel49.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel49.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel49.ForeColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2HtmlLabel49.Location = new System.Drawing.Point(115, 162);
            this.guna2HtmlLabel49.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel49.Name = "guna2HtmlLabel49";
            this.guna2HtmlLabel49.Size = new System.Drawing.Size(14, 30);
            this.guna2HtmlLabel49.TabIndex = 311;
            this.guna2HtmlLabel49.TabStop = false;
            this.guna2HtmlLabel49.Text = "*";
            // 
            // guna2HtmlLabel48
            // 
            this.guna2HtmlLabel48.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel48.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel48.ForeColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2HtmlLabel48.Location = new System.Drawing.Point(273, 81);
            this.guna2HtmlLabel48.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel48.Name = "guna2HtmlLabel48";
            this.guna2HtmlLabel48.Size = new System.Drawing.Size(14, 30);
            this.guna2HtmlLabel48.TabIndex = 310;
            this.guna2HtmlLabel48.TabStop = false;
            this.guna2HtmlLabel48.Text = "*";
            // 
            // guna2HtmlLabel47
            // 
            this.guna2HtmlLabel47.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel47.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel47.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel47.Location = new System.Drawing.Point(52, 383);
            this.guna2HtmlLabel47.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel47.Name = "guna2HtmlLabel47";
            this.guna2HtmlLabel47.Size = new System.Drawing.Size(58, 32);
            this.guna2HtmlLabel47.TabIndex = 309;
            this.guna2HtmlLabel47.TabStop = false;
            this.guna2HtmlLabel47.Text = "UPI  Id ";
            // 
            // upilink_txt
            // 
            this.upilink_txt.BackColor = System.Drawing.SystemColors.Control;
            this.upilink_txt.BorderColor = System.Drawing.Color.DimGray;
            this.upilink_txt.BorderRadius = 5;
            this.upilink_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.upilink_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.upilink_txt.DefaultText = "";
            this.upilink_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.upilink_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.upilink_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.upilink_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.upilink_txt.FillColor = System.Drawing.SystemColors.Control;
            this.upilink_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.upilink_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.upilink_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.upilink_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.upilink_txt.Location = new System.Drawing.Point(51, 421);
            this.upilink_txt.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.upilink_txt.Name = "upilink_txt";
            this.upilink_txt.PasswordChar = '\0';
            this.upilink_txt.PlaceholderText = "";
            this.upilink_txt.SelectedText = "";
            this.upilink_txt.Size = new System.Drawing.Size(329, 34);
            this.upilink_txt.TabIndex = 308;
            this.upilink_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.upilink_txt_KeyPress);
            // 
            // guna2GradientButton3
            // 
            this.guna2GradientButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2GradientButton3.BackColor = System.Drawing.Color.Transparent;
            this.guna2GradientButton3.BorderRadius = 10;
            this.guna2GradientButton3.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.guna2GradientButton3.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.guna2GradientButton3.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.guna2GradientButton3.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.guna2GradientButton3.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.guna2GradientButton3.FillColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2GradientButton3.FillColor2 = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2GradientButton3.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2GradientButton3.ForeColor = System.Drawing.Color.White;
            this.guna2GradientButton3.Location = new System.Drawing.Point(240, 476);
            this.guna2GradientButton3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2GradientButton3.Name = "guna2GradientButton3";
            this.guna2GradientButton3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.guna2GradientButton3.Size = new System.Drawing.Size(119, 37);
            this.guna2GradientButton3.TabIndex = 16;
            this.guna2GradientButton3.Text = "Close";
            this.guna2GradientButton3.Click += new System.EventHandler(this.guna2GradientButton3_Click);
            // 
            // guna2HtmlLabel37
            // 
            this.guna2HtmlLabel37.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.guna2HtmlLabel37.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel37.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel37.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel37.Location = new System.Drawing.Point(737, -124);
            this.guna2HtmlLabel37.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel37.Name = "guna2HtmlLabel37";
            this.guna2HtmlLabel37.Size = new System.Drawing.Size(102, 32);
            this.guna2HtmlLabel37.TabIndex = 307;
            this.guna2HtmlLabel37.TabStop = false;
            this.guna2HtmlLabel37.Text = "Return Qty";
            this.guna2HtmlLabel37.Visible = false;
            // 
            // guna2HtmlLabel32
            // 
            this.guna2HtmlLabel32.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel32.Font = new System.Drawing.Font("Sitka Display", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel32.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel32.Location = new System.Drawing.Point(155, 21);
            this.guna2HtmlLabel32.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel32.Name = "guna2HtmlLabel32";
            this.guna2HtmlLabel32.Size = new System.Drawing.Size(131, 37);
            this.guna2HtmlLabel32.TabIndex = 15;
            this.guna2HtmlLabel32.TabStop = false;
            this.guna2HtmlLabel32.Text = "Bank Details";
            // 
            // guna2HtmlLabel33
            // 
            this.guna2HtmlLabel33.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel33.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel33.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel33.Location = new System.Drawing.Point(53, 235);
            this.guna2HtmlLabel33.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel33.Name = "guna2HtmlLabel33";
            this.guna2HtmlLabel33.Size = new System.Drawing.Size(120, 32);
            this.guna2HtmlLabel33.TabIndex = 13;
            this.guna2HtmlLabel33.TabStop = false;
            this.guna2HtmlLabel33.Text = "Account No ";
            // 
            // accountholder_txt
            // 
            this.accountholder_txt.BackColor = System.Drawing.SystemColors.Control;
            this.accountholder_txt.BorderColor = System.Drawing.Color.DimGray;
            this.accountholder_txt.BorderRadius = 5;
            this.accountholder_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.accountholder_txt.DefaultText = "";
            this.accountholder_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.accountholder_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.accountholder_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.accountholder_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.accountholder_txt.FillColor = System.Drawing.SystemColors.Control;
            this.accountholder_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.accountholder_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.accountholder_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.accountholder_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.accountholder_txt.Location = new System.Drawing.Point(51, 119);
            this.accountholder_txt.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.accountholder_txt.Name = "accountholder_txt";
            this.accountholder_txt.PasswordChar = '\0';
            this.accountholder_txt.PlaceholderText = "";
            this.accountholder_txt.SelectedText = "";
            this.accountholder_txt.Size = new System.Drawing.Size(329, 34);
            this.accountholder_txt.TabIndex = 4;
            // 
            // BankDetailsupdate_txt
            // 
            this.BankDetailsupdate_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BankDetailsupdate_txt.BackColor = System.Drawing.Color.Transparent;
            this.BankDetailsupdate_txt.BorderRadius = 10;
            this.BankDetailsupdate_txt.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.BankDetailsupdate_txt.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.BankDetailsupdate_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.BankDetailsupdate_txt.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.BankDetailsupdate_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.BankDetailsupdate_txt.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.BankDetailsupdate_txt.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.BankDetailsupdate_txt.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BankDetailsupdate_txt.ForeColor = System.Drawing.Color.White;
            this.BankDetailsupdate_txt.Location = new System.Drawing.Point(113, 476);
            this.BankDetailsupdate_txt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.BankDetailsupdate_txt.Name = "BankDetailsupdate_txt";
            this.BankDetailsupdate_txt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.BankDetailsupdate_txt.Size = new System.Drawing.Size(119, 37);
            this.BankDetailsupdate_txt.TabIndex = 0;
            this.BankDetailsupdate_txt.Text = "Update";
            this.BankDetailsupdate_txt.Click += new System.EventHandler(this.BankDetailsupdate_txt_Click);
            // 
            // guna2HtmlLabel36
            // 
            this.guna2HtmlLabel36.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel36.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel36.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel36.Location = new System.Drawing.Point(51, 79);
            this.guna2HtmlLabel36.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel36.Name = "guna2HtmlLabel36";
            this.guna2HtmlLabel36.Size = new System.Drawing.Size(198, 32);
            this.guna2HtmlLabel36.TabIndex = 7;
            this.guna2HtmlLabel36.TabStop = false;
            this.guna2HtmlLabel36.Text = "Account Holder Name";
            // 
            // Accountno_txt
            // 
            this.Accountno_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Accountno_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Accountno_txt.BorderRadius = 5;
            this.Accountno_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Accountno_txt.DefaultText = "";
            this.Accountno_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Accountno_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Accountno_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Accountno_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Accountno_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Accountno_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Accountno_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Accountno_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Accountno_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Accountno_txt.Location = new System.Drawing.Point(51, 274);
            this.Accountno_txt.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Accountno_txt.Name = "Accountno_txt";
            this.Accountno_txt.PasswordChar = '\0';
            this.Accountno_txt.PlaceholderText = "";
            this.Accountno_txt.SelectedText = "";
            this.Accountno_txt.Size = new System.Drawing.Size(329, 34);
            this.Accountno_txt.TabIndex = 6;
            this.Accountno_txt.TextChanged += new System.EventHandler(this.Accountno_txt_TextChanged);
            this.Accountno_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Accountno_txt_KeyPress);
            // 
            // Bank_txt
            // 
            this.Bank_txt.BackColor = System.Drawing.SystemColors.Control;
            this.Bank_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Bank_txt.BorderRadius = 5;
            this.Bank_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Bank_txt.DefaultText = "";
            this.Bank_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.Bank_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.Bank_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Bank_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.Bank_txt.FillColor = System.Drawing.SystemColors.Control;
            this.Bank_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Bank_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Bank_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Bank_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Bank_txt.Location = new System.Drawing.Point(51, 198);
            this.Bank_txt.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Bank_txt.Name = "Bank_txt";
            this.Bank_txt.PasswordChar = '\0';
            this.Bank_txt.PlaceholderText = "";
            this.Bank_txt.SelectedText = "";
            this.Bank_txt.Size = new System.Drawing.Size(329, 34);
            this.Bank_txt.TabIndex = 5;
            // 
            // guna2HtmlLabel34
            // 
            this.guna2HtmlLabel34.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel34.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel34.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel34.Location = new System.Drawing.Point(52, 306);
            this.guna2HtmlLabel34.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel34.Name = "guna2HtmlLabel34";
            this.guna2HtmlLabel34.Size = new System.Drawing.Size(93, 32);
            this.guna2HtmlLabel34.TabIndex = 11;
            this.guna2HtmlLabel34.TabStop = false;
            this.guna2HtmlLabel34.Text = "IFSC Code ";
            // 
            // guna2HtmlLabel35
            // 
            this.guna2HtmlLabel35.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel35.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel35.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel35.Location = new System.Drawing.Point(53, 156);
            this.guna2HtmlLabel35.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel35.Name = "guna2HtmlLabel35";
            this.guna2HtmlLabel35.Size = new System.Drawing.Size(48, 32);
            this.guna2HtmlLabel35.TabIndex = 9;
            this.guna2HtmlLabel35.TabStop = false;
            this.guna2HtmlLabel35.Text = "Bank";
            // 
            // IfscCode_txt
            // 
            this.IfscCode_txt.BackColor = System.Drawing.SystemColors.Control;
            this.IfscCode_txt.BorderColor = System.Drawing.Color.DimGray;
            this.IfscCode_txt.BorderRadius = 5;
            this.IfscCode_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.IfscCode_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IfscCode_txt.DefaultText = "";
            this.IfscCode_txt.DisabledState.BorderColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.IfscCode_txt.DisabledState.FillColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.IfscCode_txt.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.IfscCode_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138);
            this.IfscCode_txt.FillColor = System.Drawing.SystemColors.Control;
            this.IfscCode_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.IfscCode_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.IfscCode_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.IfscCode_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.IfscCode_txt.Location = new System.Drawing.Point(51, 345);
            this.IfscCode_txt.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.IfscCode_txt.Name = "IfscCode_txt";
            this.IfscCode_txt.PasswordChar = '\0';
            this.IfscCode_txt.PlaceholderText = "";
            this.IfscCode_txt.SelectedText = "";
            this.IfscCode_txt.Size = new System.Drawing.Size(329, 34);
            this.IfscCode_txt.TabIndex = 7;
            // 
            // shopnamedetailstab
            // 
            this.shopnamedetailstab.BackColor = System.Drawing.SystemColors.Control;
            this.shopnamedetailstab.Controls.Add(this.guna2HtmlLabel41);
            this.shopnamedetailstab.Controls.Add(this.guna2CustomGradientPanel4);
            this.shopnamedetailstab.Font = new System.Drawing.Font("Sitka Display", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shopnamedetailstab.Location = new System.Drawing.Point(4, 44);
            this.shopnamedetailstab.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.shopnamedetailstab.Name = "shopnamedetailstab";
            this.shopnamedetailstab.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.shopnamedetailstab.Size = new System.Drawing.Size(1484, 914);
            this.shopnamedetailstab.TabIndex = 0;
            this.shopnamedetailstab.Text = "Shopname Details";
            // 
            // guna2HtmlLabel41
            // 
            this.guna2HtmlLabel41.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.guna2HtmlLabel41.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel41.Font = new System.Drawing.Font("Sitka Display", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel41.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel41.Location = new System.Drawing.Point(557, 100);
            this.guna2HtmlLabel41.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel41.Name = "guna2HtmlLabel41";
            this.guna2HtmlLabel41.Size = new System.Drawing.Size(266, 51);
            this.guna2HtmlLabel41.TabIndex = 319;
            this.guna2HtmlLabel41.TabStop = false;
            this.guna2HtmlLabel41.Text = "ShopName Details";
            // 
            // guna2CustomGradientPanel4
            // 
            this.guna2CustomGradientPanel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.guna2CustomGradientPanel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.guna2CustomGradientPanel4.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel60);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel59);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel58);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel57);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel56);
            this.guna2CustomGradientPanel4.Controls.Add(this.Fontsizeinshopname);
            this.guna2CustomGradientPanel4.Controls.Add(this.label17);
            this.guna2CustomGradientPanel4.Controls.Add(this.Shopname1fontsize_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.ShopName_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel7);
            this.guna2CustomGradientPanel4.Controls.Add(this.ShopAddressUpdate_btn);
            this.guna2CustomGradientPanel4.Controls.Add(this.DoorNo_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel14);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel4.Controls.Add(this.license_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.Area_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel11);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel2);
            this.guna2CustomGradientPanel4.Controls.Add(this.Shopname1_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.City_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel24);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel4);
            this.guna2CustomGradientPanel4.Controls.Add(this.Area2_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.Pincode_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel8);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel5);
            this.guna2CustomGradientPanel4.Controls.Add(this.Contact_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.Gstno_txt);
            this.guna2CustomGradientPanel4.Controls.Add(this.guna2HtmlLabel6);
            this.guna2CustomGradientPanel4.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel4.Location = new System.Drawing.Point(284, 134);
            this.guna2CustomGradientPanel4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2CustomGradientPanel4.Name = "guna2CustomGradientPanel4";
            this.guna2CustomGradientPanel4.ShadowDecoration.Color = System.Drawing.Color.LightGray;
            this.guna2CustomGradientPanel4.ShadowDecoration.Enabled = true;
            this.guna2CustomGradientPanel4.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(10, 5, 5, 7);
            this.guna2CustomGradientPanel4.Size = new System.Drawing.Size(848, 624);
            this.guna2CustomGradientPanel4.TabIndex = 318;
            // 
            // guna2HtmlLabel60
            // 
            this.guna2HtmlLabel60.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel60.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel60.ForeColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2HtmlLabel60.Location = new System.Drawing.Point(541, 164);
            this.guna2HtmlLabel60.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel60.Name = "guna2HtmlLabel60";
            this.guna2HtmlLabel60.Size = new System.Drawing.Size(14, 30);
            this.guna2HtmlLabel60.TabIndex = 312;
            this.guna2HtmlLabel60.TabStop = false;
            this.guna2HtmlLabel60.Text = "*";
            // 
            // guna2HtmlLabel59
            // 
            this.guna2HtmlLabel59.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel59.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel59.ForeColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2HtmlLabel59.Location = new System.Drawing.Point(541, 245);
            this.guna2HtmlLabel59.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel59.Name = "guna2HtmlLabel59";
            this.guna2HtmlLabel59.Size = new System.Drawing.Size(14, 30);
            this.guna2HtmlLabel59.TabIndex = 311;
            this.guna2HtmlLabel59.TabStop = false;
            this.guna2HtmlLabel59.Text = "*";
            // 
            // guna2HtmlLabel58
            // 
            this.guna2HtmlLabel58.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel58.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel58.ForeColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2HtmlLabel58.Location = new System.Drawing.Point(503, 86);
            this.guna2HtmlLabel58.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel58.Name = "guna2HtmlLabel58";
            this.guna2HtmlLabel58.Size = new System.Drawing.Size(14, 30);
            this.guna2HtmlLabel58.TabIndex = 310;
            this.guna2HtmlLabel58.TabStop = false;
            this.guna2HtmlLabel58.Text = "*";
            // 
            // guna2HtmlLabel57
            // 
            this.guna2HtmlLabel57.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel57.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel57.ForeColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2HtmlLabel57.Location = new System.Drawing.Point(177, 324);
            this.guna2HtmlLabel57.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guna2HtmlLabel57.Name = "guna2HtmlLabel57";
            this.guna2HtmlLabel57.Size = new System.Drawing.Size(14, 30);
            this.guna2HtmlLabel57.TabIndex = 309;
            this.guna2HtmlLabel57.TabStop = false;
            this.guna2HtmlLabel57.Text = "*";
            // 
            // guna2HtmlLabel56
            // 
            this.guna2HtmlLabel56.BackColor = System.Drawing.Color.Transparent;
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.guna2HtmlLabel24 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Area2_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Contact_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Area2X_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel8 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.RadioButton_A4 = new Guna.UI2.WinForms.Guna2RadioButton();
            this.GstX_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.RadioButton_4Inch = new Guna.UI2.WinForms.Guna2RadioButton();
            this.ContactX_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.RadioButton_3Inch = new Guna.UI2.WinForms.Guna2RadioButton();
            this.City_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.ShopAddressUpdate_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel6 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Gstno_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel5 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Pincode_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel2 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Area_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.DoorNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel7 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.ShopName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CityX_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.AreaX_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel16 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel10 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel12 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel13 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel9 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel15 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.RadioButton_A5 = new Guna.UI2.WinForms.Guna2RadioButton();
            this.ShopX_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2GradientButton1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.SizeUpdate_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel14 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.license_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel11 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Shopname1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Fontsizeinshopname = new System.Windows.Forms.CheckBox();
            this.Shopname1fontsize_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.tabControl1 = new Guna.UI2.WinForms.Guna2TabControl();
            this.shopnamedetailstab = new System.Windows.Forms.TabPage();
            this.logosetuptab = new System.Windows.Forms.TabPage();
            this.printcontanttab = new System.Windows.Forms.TabPage();
            this.Dynamicsetuptab = new System.Windows.Forms.TabPage();
            this.HeightAdjust = new System.Windows.Forms.CheckBox();
            this.guna2HtmlLabel17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.printheight_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.shopnameradio = new System.Windows.Forms.CheckBox();
            this.guna2HtmlLabel19 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Width = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Delete_txt = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Save_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.guna2HtmlLabel22 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.height_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.width_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.logopath_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Browse_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel25 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel4 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label17 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel29 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.termsupdate_txt = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel30 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Description2_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel31 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Description1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel32 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel33 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.BankDetailsupdate_txt = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Accountno_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel34 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.IfscCode_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel35 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Bank_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel36 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.accountholder_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Terms_conditions = new Guna.UI2.WinForms.Guna2RadioButton();
            this.BankDetails = new Guna.UI2.WinForms.Guna2RadioButton();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.guna2CustomGradientPanel6 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Customerbalance_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.guna2HtmlLabel38 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Update_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel39 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2GradientButton2 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton3 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2GradientButton4 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.BankPanal = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel37 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Conditionspanal = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2HtmlLabel40 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel41 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.contentpanal = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2GradientButton5 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2HtmlLabel42 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel43 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.content_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.content_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel45 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PrintContent_rdo = new Guna.UI2.WinForms.Guna2RadioButton();
            this.Toporbottom_combo = new System.Windows.Forms.ComboBox();
            this.guna2HtmlLabel44 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.leftcenter_combo = new System.Windows.Forms.ComboBox();
            this.guna2HtmlLabel46 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.PrintStatus_combo = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel47 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.upilink_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.guna2HtmlLabel52 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel51 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel50 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel49 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel48 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel60 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel59 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel58 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel57 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel56 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.shopnamedetailstab.SuspendLayout();
            this.logosetuptab.SuspendLayout();
            this.printcontanttab.SuspendLayout();
            this.Dynamicsetuptab.SuspendLayout();
            this.guna2CustomGradientPanel4.SuspendLayout();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel6.SuspendLayout();
            this.BankPanal.SuspendLayout();
            this.Conditionspanal.SuspendLayout();
            this.contentpanal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.shopnamedetailstab);
            this.tabControl1.Controls.Add(this.logosetuptab);
            this.tabControl1.Controls.Add(this.printcontanttab);
            this.tabControl1.Controls.Add(this.Dynamicsetuptab);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.tabControl1.ItemSize = new System.Drawing.Size(250, 40);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1492, 962);
            this.tabControl1.TabIndex = 0;
            // 
            // guna2HtmlLabel7
            // 
            this.guna2HtmlLabel7.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel7.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel7.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel7.Text = "Shop Name";
            this.guna2HtmlLabel7.Location = new System.Drawing.Point(40, 86);
            this.guna2HtmlLabel7.Name = "guna2HtmlLabel7";
            this.guna2HtmlLabel7.Size = new System.Drawing.Size(105, 32);
            this.guna2HtmlLabel7.TabIndex = 1;
            // 
            // ShopName_txt
            // 
            this.ShopName_txt.BorderColor = System.Drawing.Color.DimGray;
            this.ShopName_txt.BorderRadius = 5;
            this.ShopName_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.ShopName_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ShopName_txt.Location = new System.Drawing.Point(40, 122);
            this.ShopName_txt.Name = "ShopName_txt";
            this.ShopName_txt.Size = new System.Drawing.Size(360, 34);
            this.ShopName_txt.TabIndex = 2;
            // 
            // guna2HtmlLabel2
            // 
            this.guna2HtmlLabel2.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel2.Text = "Area";
            this.guna2HtmlLabel2.Location = new System.Drawing.Point(440, 86);
            this.guna2HtmlLabel2.Name = "guna2HtmlLabel2";
            this.guna2HtmlLabel2.Size = new System.Drawing.Size(60, 32);
            this.guna2HtmlLabel2.TabIndex = 3;
            // 
            // Area_txt
            // 
            this.Area_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Area_txt.BorderRadius = 5;
            this.Area_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Area_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Area_txt.Location = new System.Drawing.Point(440, 122);
            this.Area_txt.Name = "Area_txt";
            this.Area_txt.Size = new System.Drawing.Size(360, 34);
            this.Area_txt.TabIndex = 4;
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel1.Text = "Door No";
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(40, 164);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(100, 32);
            this.guna2HtmlLabel1.TabIndex = 5;
            // 
            // DoorNo_txt
            // 
            this.DoorNo_txt.BorderColor = System.Drawing.Color.DimGray;
            this.DoorNo_txt.BorderRadius = 5;
            this.DoorNo_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.DoorNo_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DoorNo_txt.Location = new System.Drawing.Point(40, 200);
            this.DoorNo_txt.Name = "DoorNo_txt";
            this.DoorNo_txt.Size = new System.Drawing.Size(360, 34);
            this.DoorNo_txt.TabIndex = 6;
            // 
            // guna2HtmlLabel4
            // 
            this.guna2HtmlLabel4.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel4.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel4.Text = "City";
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(440, 164);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(95, 32);
            this.guna2HtmlLabel4.TabIndex = 7;
            // 
            // City_txt
            // 
            this.City_txt.BorderColor = System.Drawing.Color.DimGray;
            this.City_txt.BorderRadius = 5;
            this.City_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.City_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.City_txt.Location = new System.Drawing.Point(440, 200);
            this.City_txt.Name = "City_txt";
            this.City_txt.Size = new System.Drawing.Size(360, 34);
            this.City_txt.TabIndex = 8;
            // 
            // guna2HtmlLabel24
            // 
            this.guna2HtmlLabel24.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel24.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel24.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel24.Text = "Area 2";
            this.guna2HtmlLabel24.Location = new System.Drawing.Point(40, 245);
            this.guna2HtmlLabel24.Name = "guna2HtmlLabel24";
            this.guna2HtmlLabel24.Size = new System.Drawing.Size(100, 32);
            this.guna2HtmlLabel24.TabIndex = 9;
            // 
            // Area2_txt
            // 
            this.Area2_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Area2_txt.BorderRadius = 5;
            this.Area2_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Area2_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Area2_txt.Location = new System.Drawing.Point(40, 281);
            this.Area2_txt.Name = "Area2_txt";
            this.Area2_txt.Size = new System.Drawing.Size(360, 34);
            this.Area2_txt.TabIndex = 10;
            // 
            // guna2HtmlLabel5
            // 
            this.guna2HtmlLabel5.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel5.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel5.Text = "Pincode";
            this.guna2HtmlLabel5.Location = new System.Drawing.Point(440, 245);
            this.guna2HtmlLabel5.Name = "guna2HtmlLabel5";
            this.guna2HtmlLabel5.Size = new System.Drawing.Size(95, 32);
            this.guna2HtmlLabel5.TabIndex = 11;
            // 
            // Pincode_txt
            // 
            this.Pincode_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Pincode_txt.BorderRadius = 5;
            this.Pincode_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Pincode_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Pincode_txt.Location = new System.Drawing.Point(440, 281);
            this.Pincode_txt.Name = "Pincode_txt";
            this.Pincode_txt.Size = new System.Drawing.Size(360, 34);
            this.Pincode_txt.TabIndex = 12;
            // 
            // guna2HtmlLabel8
            // 
            this.guna2HtmlLabel8.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel8.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel8.Text = "Contact No";
            this.guna2HtmlLabel8.Location = new System.Drawing.Point(40, 324);
            this.guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            this.guna2HtmlLabel8.Size = new System.Drawing.Size(130, 32);
            this.guna2HtmlLabel8.TabIndex = 13;
            // 
            // Contact_txt
            // 
            this.Contact_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Contact_txt.BorderRadius = 5;
            this.Contact_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Contact_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Contact_txt.Location = new System.Drawing.Point(40, 360);
            this.Contact_txt.Name = "Contact_txt";
            this.Contact_txt.Size = new System.Drawing.Size(360, 34);
            this.Contact_txt.TabIndex = 14;
            // 
            // guna2HtmlLabel6
            // 
            this.guna2HtmlLabel6.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel6.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel6.Text = "GST No";
            this.guna2HtmlLabel6.Location = new System.Drawing.Point(440, 324);
            this.guna2HtmlLabel6.Name = "guna2HtmlLabel6";
            this.guna2HtmlLabel6.Size = new System.Drawing.Size(100, 32);
            this.guna2HtmlLabel6.TabIndex = 15;
            // 
            // Gstno_txt
            // 
            this.Gstno_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Gstno_txt.BorderRadius = 5;
            this.Gstno_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Gstno_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Gstno_txt.Location = new System.Drawing.Point(440, 360);
            this.Gstno_txt.Name = "Gstno_txt";
            this.Gstno_txt.Size = new System.Drawing.Size(360, 34);
            this.Gstno_txt.TabIndex = 16;
            // 
            // guna2HtmlLabel11
            // 
            this.guna2HtmlLabel11.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel11.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel11.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel11.Text = "Shop Name 2";
            this.guna2HtmlLabel11.Location = new System.Drawing.Point(40, 402);
            this.guna2HtmlLabel11.Name = "guna2HtmlLabel11";
            this.guna2HtmlLabel11.Size = new System.Drawing.Size(130, 32);
            this.guna2HtmlLabel11.TabIndex = 17;
            // 
            // Shopname1_txt
            // 
            this.Shopname1_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Shopname1_txt.BorderRadius = 5;
            this.Shopname1_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Shopname1_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Shopname1_txt.Location = new System.Drawing.Point(40, 438);
            this.Shopname1_txt.Name = "Shopname1_txt";
            this.Shopname1_txt.Size = new System.Drawing.Size(360, 34);
            this.Shopname1_txt.TabIndex = 18;
            // 
            // guna2HtmlLabel14
            // 
            this.guna2HtmlLabel14.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel14.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel14.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel14.Text = "License No";
            this.guna2HtmlLabel14.Location = new System.Drawing.Point(440, 402);
            this.guna2HtmlLabel14.Name = "guna2HtmlLabel14";
            this.guna2HtmlLabel14.Size = new System.Drawing.Size(120, 32);
            this.guna2HtmlLabel14.TabIndex = 19;
            // 
            // license_txt
            // 
            this.license_txt.BorderColor = System.Drawing.Color.DimGray;
            this.license_txt.BorderRadius = 5;
            this.license_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.license_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.license_txt.Location = new System.Drawing.Point(440, 438);
            this.license_txt.Name = "license_txt";
            this.license_txt.Size = new System.Drawing.Size(360, 34);
            this.license_txt.TabIndex = 20;
            // 
            // Fontsizeinshopname
            // 
            this.Fontsizeinshopname.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Fontsizeinshopname.Text = "Font size of shop name 2";
            this.Fontsizeinshopname.Location = new System.Drawing.Point(40, 490);
            this.Fontsizeinshopname.Name = "Fontsizeinshopname";
            this.Fontsizeinshopname.Size = new System.Drawing.Size(280, 26);
            this.Fontsizeinshopname.TabIndex = 21;
            this.Fontsizeinshopname.CheckedChanged += new System.EventHandler(this.HeightAdjust_CheckedChanged);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label17.Text = "Font size";
            this.label17.Location = new System.Drawing.Point(440, 486);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 32);
            this.label17.TabIndex = 22;
            // 
            // Shopname1fontsize_txt
            // 
            this.Shopname1fontsize_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Shopname1fontsize_txt.BorderRadius = 5;
            this.Shopname1fontsize_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Shopname1fontsize_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Shopname1fontsize_txt.Enabled = false;
            this.Shopname1fontsize_txt.Location = new System.Drawing.Point(560, 484);
            this.Shopname1fontsize_txt.Name = "Shopname1fontsize_txt";
            this.Shopname1fontsize_txt.Size = new System.Drawing.Size(120, 34);
            this.Shopname1fontsize_txt.TabIndex = 23;
            this.Shopname1fontsize_txt.TextChanged += new System.EventHandler(this.Shopname1fontsize_txt_TextChanged);
            // 
            // ShopAddressUpdate_btn
            // 
            this.ShopAddressUpdate_btn.BorderRadius = 10;
            this.ShopAddressUpdate_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.ShopAddressUpdate_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.ShopAddressUpdate_btn.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.ShopAddressUpdate_btn.ForeColor = System.Drawing.Color.White;
            this.ShopAddressUpdate_btn.Text = "Update";
            this.ShopAddressUpdate_btn.Location = new System.Drawing.Point(300, 560);
            this.ShopAddressUpdate_btn.Name = "ShopAddressUpdate_btn";
            this.ShopAddressUpdate_btn.Size = new System.Drawing.Size(119, 37);
            this.ShopAddressUpdate_btn.TabIndex = 24;
            this.ShopAddressUpdate_btn.Click += new System.EventHandler(this.ShopAddressUpdate_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.BorderRadius = 10;
            this.Close_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Close_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Close_btn.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.Close_btn.ForeColor = System.Drawing.Color.White;
            this.Close_btn.Text = "Close";
            this.Close_btn.FillColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.Close_btn.FillColor2 = System.Drawing.Color.FromArgb(128, 53, 136);
            this.Close_btn.Location = new System.Drawing.Point(440, 560);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(119, 37);
            this.Close_btn.TabIndex = 25;
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // logosetuptab
            // 
            this.logosetuptab.Controls.Add(this.guna2CustomGradientPanel1);
            this.logosetuptab.BackColor = System.Drawing.SystemColors.Control;
            this.logosetuptab.Text = "Logo Setup";
            this.logosetuptab.Location = new System.Drawing.Point(4, 44);
            this.logosetuptab.Name = "logosetuptab";
            this.logosetuptab.Size = new System.Drawing.Size(1484, 914);
            this.logosetuptab.TabIndex = 26;
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel25);
            this.guna2CustomGradientPanel1.Controls.Add(this.pictureBox1);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel22);
            this.guna2CustomGradientPanel1.Controls.Add(this.logopath_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.Browse_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Width);
            this.guna2CustomGradientPanel1.Controls.Add(this.width_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel19);
            this.guna2CustomGradientPanel1.Controls.Add(this.height_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.HeightAdjust);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel17);
            this.guna2CustomGradientPanel1.Controls.Add(this.printheight_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.shopnameradio);
            this.guna2CustomGradientPanel1.Controls.Add(this.Save_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Delete_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2GradientButton1);
            this.guna2CustomGradientPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.guna2CustomGradientPanel1.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(284, 134);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(848, 560);
            this.guna2CustomGradientPanel1.TabIndex = 27;
            this.guna2CustomGradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.guna2CustomGradientPanel1_Paint);
            // 
            // guna2HtmlLabel25
            // 
            this.guna2HtmlLabel25.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel25.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel25.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel25.Text = "Logo Setup";
            this.guna2HtmlLabel25.Location = new System.Drawing.Point(340, 20);
            this.guna2HtmlLabel25.Name = "guna2HtmlLabel25";
            this.guna2HtmlLabel25.Size = new System.Drawing.Size(200, 32);
            this.guna2HtmlLabel25.TabIndex = 28;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Location = new System.Drawing.Point(40, 80);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(90, 85);
            this.pictureBox1.TabIndex = 29;
            // 
            // guna2HtmlLabel22
            // 
            this.guna2HtmlLabel22.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel22.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel22.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel22.Text = "Logo Path";
            this.guna2HtmlLabel22.Location = new System.Drawing.Point(300, 80);
            this.guna2HtmlLabel22.Name = "guna2HtmlLabel22";
            this.guna2HtmlLabel22.Size = new System.Drawing.Size(120, 32);
            this.guna2HtmlLabel22.TabIndex = 30;
            // 
            // logopath_txt
            // 
            this.logopath_txt.BorderColor = System.Drawing.Color.DimGray;
            this.logopath_txt.BorderRadius = 5;
            this.logopath_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.logopath_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.logopath_txt.ReadOnly = true;
            this.logopath_txt.Location = new System.Drawing.Point(300, 116);
            this.logopath_txt.Name = "logopath_txt";
            this.logopath_txt.Size = new System.Drawing.Size(380, 34);
            this.logopath_txt.TabIndex = 31;
            // 
            // Browse_btn
            // 
            this.Browse_btn.BorderRadius = 10;
            this.Browse_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Browse_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Browse_btn.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.Browse_btn.ForeColor = System.Drawing.Color.White;
            this.Browse_btn.Text = "Browse";
            this.Browse_btn.Location = new System.Drawing.Point(690, 114);
            this.Browse_btn.Name = "Browse_btn";
            this.Browse_btn.Size = new System.Drawing.Size(119, 37);
            this.Browse_btn.TabIndex = 32;
            this.Browse_btn.Click += new System.EventHandler(this.Browse_btn_Click);
            // 
            // Width
            // 
            this.Width.BackColor = System.Drawing.Color.Transparent;
            this.Width.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.Width.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Width.Text = "Width";
            this.Width.Location = new System.Drawing.Point(300, 170);
            this.Width.Name = "Width";
            this.Width.Size = new System.Drawing.Size(80, 32);
            this.Width.TabIndex = 33;
            // 
            // width_txt
            // 
            this.width_txt.BorderColor = System.Drawing.Color.DimGray;
            this.width_txt.BorderRadius = 5;
            this.width_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.width_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.width_txt.ReadOnly = true;
            this.width_txt.Location = new System.Drawing.Point(300, 206);
            this.width_txt.Name = "width_txt";
            this.width_txt.Size = new System.Drawing.Size(120, 34);
            this.width_txt.TabIndex = 34;
            // 
            // guna2HtmlLabel19
            // 
            this.guna2HtmlLabel19.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel19.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel19.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel19.Text = "Height";
            this.guna2HtmlLabel19.Location = new System.Drawing.Point(440, 170);
            this.guna2HtmlLabel19.Name = "guna2HtmlLabel19";
            this.guna2HtmlLabel19.Size = new System.Drawing.Size(80, 32);
            this.guna2HtmlLabel19.TabIndex = 35;
            // 
            // height_txt
            // 
            this.height_txt.BorderColor = System.Drawing.Color.DimGray;
            this.height_txt.BorderRadius = 5;
            this.height_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.height_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.height_txt.ReadOnly = true;
            this.height_txt.Location = new System.Drawing.Point(440, 206);
            this.height_txt.Name = "height_txt";
            this.height_txt.Size = new System.Drawing.Size(120, 34);
            this.height_txt.TabIndex = 36;
            // 
            // HeightAdjust
            // 
            this.HeightAdjust.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.HeightAdjust.Text = "Adjust print height";
            this.HeightAdjust.Location = new System.Drawing.Point(300, 270);
            this.HeightAdjust.Name = "HeightAdjust";
            this.HeightAdjust.Size = new System.Drawing.Size(240, 26);
            this.HeightAdjust.TabIndex = 37;
            this.HeightAdjust.CheckedChanged += new System.EventHandler(this.HeightAdjust_CheckedChanged_1);
            // 
            // guna2HtmlLabel17
            // 
            this.guna2HtmlLabel17.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel17.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel17.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel17.Text = "Print Height";
            this.guna2HtmlLabel17.Location = new System.Drawing.Point(300, 310);
            this.guna2HtmlLabel17.Name = "guna2HtmlLabel17";
            this.guna2HtmlLabel17.Size = new System.Drawing.Size(130, 32);
            this.guna2HtmlLabel17.TabIndex = 38;
            // 
            // printheight_txt
            // 
            this.printheight_txt.BorderColor = System.Drawing.Color.DimGray;
            this.printheight_txt.BorderRadius = 5;
            this.printheight_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.printheight_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.printheight_txt.Enabled = false;
            this.printheight_txt.Location = new System.Drawing.Point(300, 346);
            this.printheight_txt.Name = "printheight_txt";
            this.printheight_txt.Size = new System.Drawing.Size(120, 34);
            this.printheight_txt.TabIndex = 39;
            // 
            // shopnameradio
            // 
            this.shopnameradio.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.shopnameradio.Text = "Print shop name with logo";
            this.shopnameradio.Location = new System.Drawing.Point(300, 410);
            this.shopnameradio.Name = "shopnameradio";
            this.shopnameradio.Size = new System.Drawing.Size(300, 26);
            this.shopnameradio.TabIndex = 40;
            this.shopnameradio.CheckedChanged += new System.EventHandler(this.shopnameradio_CheckedChanged);
            // 
            // Save_btn
            // 
            this.Save_btn.BorderRadius = 10;
            this.Save_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Save_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Save_btn.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.Save_btn.ForeColor = System.Drawing.Color.White;
            this.Save_btn.Text = "Save";
            this.Save_btn.Location = new System.Drawing.Point(230, 480);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(119, 37);
            this.Save_btn.TabIndex = 41;
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);
            // 
            // Delete_txt
            // 
            this.Delete_txt.BorderRadius = 10;
            this.Delete_txt.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Delete_txt.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Delete_txt.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.Delete_txt.ForeColor = System.Drawing.Color.White;
            this.Delete_txt.Text = "Delete";
            this.Delete_txt.Location = new System.Drawing.Point(360, 480);
            this.Delete_txt.Name = "Delete_txt";
            this.Delete_txt.Size = new System.Drawing.Size(119, 37);
            this.Delete_txt.TabIndex = 42;
            this.Delete_txt.Click += new System.EventHandler(this.Delete_txt_Click);
            // 
            // guna2GradientButton1
            // 
            this.guna2GradientButton1.BorderRadius = 10;
            this.guna2GradientButton1.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2GradientButton1.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2GradientButton1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2GradientButton1.ForeColor = System.Drawing.Color.White;
            this.guna2GradientButton1.Text = "Close";
            this.guna2GradientButton1.FillColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2GradientButton1.FillColor2 = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2GradientButton1.Location = new System.Drawing.Point(490, 480);
            this.guna2GradientButton1.Name = "guna2GradientButton1";
            this.guna2GradientButton1.Size = new System.Drawing.Size(119, 37);
            this.guna2GradientButton1.TabIndex = 43;
            this.guna2GradientButton1.Click += new System.EventHandler(this.guna2GradientButton1_Click);
            // 
            // printcontanttab
            // 
            this.printcontanttab.Controls.Add(this.PrintContent_rdo);
            this.printcontanttab.Controls.Add(this.contentpanal);
            this.printcontanttab.Controls.Add(this.BankDetails);
            this.printcontanttab.Controls.Add(this.Terms_conditions);
            this.printcontanttab.Controls.Add(this.BankPanal);
            this.printcontanttab.Controls.Add(this.Conditionspanal);
            this.printcontanttab.BackColor = System.Drawing.SystemColors.Control;
            this.printcontanttab.Text = "Print Content";
            this.printcontanttab.Location = new System.Drawing.Point(4, 44);
            this.printcontanttab.Name = "printcontanttab";
            this.printcontanttab.Size = new System.Drawing.Size(1484, 914);
            this.printcontanttab.TabIndex = 44;
            // 
            // PrintContent_rdo
            // 
            this.PrintContent_rdo.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.PrintContent_rdo.Text = "Print Content";
            this.PrintContent_rdo.Location = new System.Drawing.Point(790, 94);
            this.PrintContent_rdo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PrintContent_rdo.Name = "PrintContent_rdo";
            this.PrintContent_rdo.Size = new System.Drawing.Size(160, 26);
            this.PrintContent_rdo.TabIndex = 45;
            this.PrintContent_rdo.CheckedChanged += new System.EventHandler(this.PrintContent_rdo_CheckedChanged);
            // 
            // contentpanal
            // 
            this.contentpanal.Controls.Add(this.guna2HtmlLabel42);
            this.contentpanal.Controls.Add(this.guna2HtmlLabel43);
            this.contentpanal.Controls.Add(this.content_txt);
            this.contentpanal.Controls.Add(this.guna2HtmlLabel45);
            this.contentpanal.Controls.Add(this.Toporbottom_combo);
            this.contentpanal.Controls.Add(this.guna2HtmlLabel44);
            this.contentpanal.Controls.Add(this.leftcenter_combo);
            this.contentpanal.Controls.Add(this.content_btn);
            this.contentpanal.Controls.Add(this.guna2GradientButton5);
            this.contentpanal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.contentpanal.BorderColor = System.Drawing.Color.Black;
            this.contentpanal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.contentpanal.Visible = false;
            this.contentpanal.Location = new System.Drawing.Point(435, 224);
            this.contentpanal.Name = "contentpanal";
            this.contentpanal.Size = new System.Drawing.Size(485, 519);
            this.contentpanal.TabIndex = 46;
            this.contentpanal.Paint += new System.Windows.Forms.PaintEventHandler(this.contentpanal_Paint);
            // 
            // guna2HtmlLabel42
            // 
            this.guna2HtmlLabel42.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel42.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel42.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel42.Text = "Print Content";
            this.guna2HtmlLabel42.Location = new System.Drawing.Point(150, 20);
            this.guna2HtmlLabel42.Name = "guna2HtmlLabel42";
            this.guna2HtmlLabel42.Size = new System.Drawing.Size(200, 32);
            this.guna2HtmlLabel42.TabIndex = 47;
            // 
            // guna2HtmlLabel43
            // 
            this.guna2HtmlLabel43.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel43.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel43.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel43.Text = "Content";
            this.guna2HtmlLabel43.Location = new System.Drawing.Point(49, 90);
            this.guna2HtmlLabel43.Name = "guna2HtmlLabel43";
            this.guna2HtmlLabel43.Size = new System.Drawing.Size(200, 32);
            this.guna2HtmlLabel43.TabIndex = 48;
            // 
            // content_txt
            // 
            this.content_txt.BorderColor = System.Drawing.Color.DimGray;
            this.content_txt.BorderRadius = 5;
            this.content_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.content_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.content_txt.Multiline = true;
            this.content_txt.Size = new System.Drawing.Size(379, 86);
            this.content_txt.Location = new System.Drawing.Point(49, 126);
            this.content_txt.Name = "content_txt";
            this.content_txt.TabIndex = 49;
            // 
            // guna2HtmlLabel45
            // 
            this.guna2HtmlLabel45.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel45.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel45.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel45.Text = "Top / Bottom";
            this.guna2HtmlLabel45.Location = new System.Drawing.Point(49, 230);
            this.guna2HtmlLabel45.Name = "guna2HtmlLabel45";
            this.guna2HtmlLabel45.Size = new System.Drawing.Size(200, 32);
            this.guna2HtmlLabel45.TabIndex = 50;
            // 
            // Toporbottom_combo
            // 
            this.Toporbottom_combo.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Toporbottom_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Toporbottom_combo.Items.AddRange(new object[] { "Top", "Bottom" });
            this.Toporbottom_combo.Location = new System.Drawing.Point(49, 266);
            this.Toporbottom_combo.Name = "Toporbottom_combo";
            this.Toporbottom_combo.Size = new System.Drawing.Size(379, 30);
            this.Toporbottom_combo.TabIndex = 51;
            // 
            // guna2HtmlLabel44
            // 
            this.guna2HtmlLabel44.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel44.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel44.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel44.Text = "Left / Center";
            this.guna2HtmlLabel44.Location = new System.Drawing.Point(49, 310);
            this.guna2HtmlLabel44.Name = "guna2HtmlLabel44";
            this.guna2HtmlLabel44.Size = new System.Drawing.Size(200, 32);
            this.guna2HtmlLabel44.TabIndex = 52;
            // 
            // leftcenter_combo
            // 
            this.leftcenter_combo.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.leftcenter_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.leftcenter_combo.Items.AddRange(new object[] { "Left", "Center" });
            this.leftcenter_combo.Location = new System.Drawing.Point(49, 346);
            this.leftcenter_combo.Name = "leftcenter_combo";
            this.leftcenter_combo.Size = new System.Drawing.Size(379, 30);
            this.leftcenter_combo.TabIndex = 53;
            // 
            // content_btn
            // 
            this.content_btn.BorderRadius = 10;
            this.content_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.content_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.content_btn.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.content_btn.ForeColor = System.Drawing.Color.White;
            this.content_btn.Text = "Update";
            this.content_btn.Location = new System.Drawing.Point(127, 431);
            this.content_btn.Name = "content_btn";
            this.content_btn.Size = new System.Drawing.Size(119, 37);
            this.content_btn.TabIndex = 54;
            this.content_btn.Click += new System.EventHandler(this.content_btn_Click);
            // 
            // guna2GradientButton5
            // 
            this.guna2GradientButton5.BorderRadius = 10;
            this.guna2GradientButton5.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2GradientButton5.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2GradientButton5.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2GradientButton5.ForeColor = System.Drawing.Color.White;
            this.guna2GradientButton5.Text = "Close";
            this.guna2GradientButton5.FillColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2GradientButton5.FillColor2 = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2GradientButton5.Location = new System.Drawing.Point(253, 431);
            this.guna2GradientButton5.Name = "guna2GradientButton5";
            this.guna2GradientButton5.Size = new System.Drawing.Size(119, 37);
            this.guna2GradientButton5.TabIndex = 55;
            this.guna2GradientButton5.Click += new System.EventHandler(this.guna2GradientButton5_Click);
            // 
            // Dynamicsetuptab
            // 
            this.Dynamicsetuptab.Controls.Add(this.guna2CustomGradientPanel2);
            this.Dynamicsetuptab.Controls.Add(this.guna2CustomGradientPanel6);
            this.Dynamicsetuptab.BackColor = System.Drawing.SystemColors.Control;
            this.Dynamicsetuptab.Text = "Print Adjustment";
            this.Dynamicsetuptab.Location = new System.Drawing.Point(4, 44);
            this.Dynamicsetuptab.Name = "Dynamicsetuptab";
            this.Dynamicsetuptab.Size = new System.Drawing.Size(1484, 914);
            this.Dynamicsetuptab.AutoScroll = true;
            this.Dynamicsetuptab.TabIndex = 56;
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel3);
            this.guna2CustomGradientPanel2.Controls.Add(this.RadioButton_3Inch);
            this.guna2CustomGradientPanel2.Controls.Add(this.RadioButton_4Inch);
            this.guna2CustomGradientPanel2.Controls.Add(this.RadioButton_A4);
            this.guna2CustomGradientPanel2.Controls.Add(this.RadioButton_A5);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel9);
            this.guna2CustomGradientPanel2.Controls.Add(this.ShopX_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel10);
            this.guna2CustomGradientPanel2.Controls.Add(this.AreaX_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel12);
            this.guna2CustomGradientPanel2.Controls.Add(this.Area2X_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel13);
            this.guna2CustomGradientPanel2.Controls.Add(this.CityX_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel15);
            this.guna2CustomGradientPanel2.Controls.Add(this.ContactX_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2HtmlLabel16);
            this.guna2CustomGradientPanel2.Controls.Add(this.GstX_txt);
            this.guna2CustomGradientPanel2.Controls.Add(this.SizeUpdate_btn);
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2GradientButton4);
            this.guna2CustomGradientPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.guna2CustomGradientPanel2.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(40, 60);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(660, 600);
            this.guna2CustomGradientPanel2.TabIndex = 57;
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel3.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel3.Text = "Print Adjustment (X axis)";
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(200, 20);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(290, 32);
            this.guna2HtmlLabel3.TabIndex = 58;
            this.guna2HtmlLabel3.Click += new System.EventHandler(this.guna2HtmlLabel3_Click);
            // 
            // RadioButton_3Inch
            // 
            this.RadioButton_3Inch.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.RadioButton_3Inch.Text = "3 Inch";
            this.RadioButton_3Inch.Location = new System.Drawing.Point(40, 80);
            this.RadioButton_3Inch.Name = "RadioButton_3Inch";
            this.RadioButton_3Inch.Size = new System.Drawing.Size(120, 26);
            this.RadioButton_3Inch.TabIndex = 59;
            this.RadioButton_3Inch.CheckedChanged += new System.EventHandler(this.RadioButton_3Inch_CheckedChanged);
            // 
            // RadioButton_4Inch
            // 
            this.RadioButton_4Inch.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.RadioButton_4Inch.Text = "4 Inch";
            this.RadioButton_4Inch.Location = new System.Drawing.Point(190, 80);
            this.RadioButton_4Inch.Name = "RadioButton_4Inch";
            this.RadioButton_4Inch.Size = new System.Drawing.Size(120, 26);
            this.RadioButton_4Inch.TabIndex = 60;
            this.RadioButton_4Inch.CheckedChanged += new System.EventHandler(this.RadioButton_4Inch_CheckedChanged);
            // 
            // RadioButton_A4
            // 
            this.RadioButton_A4.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.RadioButton_A4.Text = "A4";
            this.RadioButton_A4.Location = new System.Drawing.Point(340, 80);
            this.RadioButton_A4.Name = "RadioButton_A4";
            this.RadioButton_A4.Size = new System.Drawing.Size(120, 26);
            this.RadioButton_A4.TabIndex = 61;
            this.RadioButton_A4.CheckedChanged += new System.EventHandler(this.RadioButton_A4_CheckedChanged);
            // 
            // RadioButton_A5
            // 
            this.RadioButton_A5.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.RadioButton_A5.Text = "A5";
            this.RadioButton_A5.Location = new System.Drawing.Point(490, 80);
            this.RadioButton_A5.Name = "RadioButton_A5";
            this.RadioButton_A5.Size = new System.Drawing.Size(120, 26);
            this.RadioButton_A5.TabIndex = 62;
            this.RadioButton_A5.CheckedChanged += new System.EventHandler(this.RadioButton_A5_CheckedChanged);
            // 
            // guna2HtmlLabel9
            // 
            this.guna2HtmlLabel9.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel9.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel9.Text = "Shop Name";
            this.guna2HtmlLabel9.Location = new System.Drawing.Point(40, 140);
            this.guna2HtmlLabel9.Name = "guna2HtmlLabel9";
            this.guna2HtmlLabel9.Size = new System.Drawing.Size(200, 32);
            this.guna2HtmlLabel9.TabIndex = 63;
            // 
            // ShopX_txt
            // 
            this.ShopX_txt.BorderColor = System.Drawing.Color.DimGray;
            this.ShopX_txt.BorderRadius = 5;
            this.ShopX_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.ShopX_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ShopX_txt.Location = new System.Drawing.Point(40, 176);
            this.ShopX_txt.Name = "ShopX_txt";
            this.ShopX_txt.Size = new System.Drawing.Size(260, 34);
            this.ShopX_txt.TabIndex = 64;
            // 
            // guna2HtmlLabel10
            // 
            this.guna2HtmlLabel10.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel10.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel10.Text = "Area";
            this.guna2HtmlLabel10.Location = new System.Drawing.Point(340, 140);
            this.guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            this.guna2HtmlLabel10.Size = new System.Drawing.Size(200, 32);
            this.guna2HtmlLabel10.TabIndex = 65;
            // 
            // AreaX_txt
            // 
            this.AreaX_txt.BorderColor = System.Drawing.Color.DimGray;
            this.AreaX_txt.BorderRadius = 5;
            this.AreaX_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.AreaX_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.AreaX_txt.Location = new System.Drawing.Point(340, 176);
            this.AreaX_txt.Name = "AreaX_txt";
            this.AreaX_txt.Size = new System.Drawing.Size(260, 34);
            this.AreaX_txt.TabIndex = 66;
            // 
            // guna2HtmlLabel12
            // 
            this.guna2HtmlLabel12.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel12.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel12.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel12.Text = "Area 2";
            this.guna2HtmlLabel12.Location = new System.Drawing.Point(40, 250);
            this.guna2HtmlLabel12.Name = "guna2HtmlLabel12";
            this.guna2HtmlLabel12.Size = new System.Drawing.Size(200, 32);
            this.guna2HtmlLabel12.TabIndex = 67;
            // 
            // Area2X_txt
            // 
            this.Area2X_txt.BorderColor = System.Drawing.Color.DimGray;
            this.Area2X_txt.BorderRadius = 5;
            this.Area2X_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Area2X_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Area2X_txt.Location = new System.Drawing.Point(40, 286);
            this.Area2X_txt.Name = "Area2X_txt";
            this.Area2X_txt.Size = new System.Drawing.Size(260, 34);
            this.Area2X_txt.TabIndex = 68;
            // 
            // guna2HtmlLabel13
            // 
            this.guna2HtmlLabel13.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel13.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel13.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel13.Text = "City";
            this.guna2HtmlLabel13.Location = new System.Drawing.Point(340, 250);
            this.guna2HtmlLabel13.Name = "guna2HtmlLabel13";
            this.guna2HtmlLabel13.Size = new System.Drawing.Size(200, 32);
            this.guna2HtmlLabel13.TabIndex = 69;
            // 
            // CityX_txt
            // 
            this.CityX_txt.BorderColor = System.Drawing.Color.DimGray;
            this.CityX_txt.BorderRadius = 5;
            this.CityX_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CityX_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CityX_txt.Location = new System.Drawing.Point(340, 286);
            this.CityX_txt.Name = "CityX_txt";
            this.CityX_txt.Size = new System.Drawing.Size(260, 34);
            this.CityX_txt.TabIndex = 70;
            // 
            // guna2HtmlLabel15
            // 
            this.guna2HtmlLabel15.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel15.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel15.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel15.Text = "Contact";
            this.guna2HtmlLabel15.Location = new System.Drawing.Point(40, 360);
            this.guna2HtmlLabel15.Name = "guna2HtmlLabel15";
            this.guna2HtmlLabel15.Size = new System.Drawing.Size(200, 32);
            this.guna2HtmlLabel15.TabIndex = 71;
            // 
            // ContactX_txt
            // 
            this.ContactX_txt.BorderColor = System.Drawing.Color.DimGray;
            this.ContactX_txt.BorderRadius = 5;
            this.ContactX_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.ContactX_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ContactX_txt.Location = new System.Drawing.Point(40, 396);
            this.ContactX_txt.Name = "ContactX_txt";
            this.ContactX_txt.Size = new System.Drawing.Size(260, 34);
            this.ContactX_txt.TabIndex = 72;
            // 
            // guna2HtmlLabel16
            // 
            this.guna2HtmlLabel16.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel16.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel16.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel16.Text = "GST No";
            this.guna2HtmlLabel16.Location = new System.Drawing.Point(340, 360);
            this.guna2HtmlLabel16.Name = "guna2HtmlLabel16";
            this.guna2HtmlLabel16.Size = new System.Drawing.Size(200, 32);
            this.guna2HtmlLabel16.TabIndex = 73;
            // 
            // GstX_txt
            // 
            this.GstX_txt.BorderColor = System.Drawing.Color.DimGray;
            this.GstX_txt.BorderRadius = 5;
            this.GstX_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.GstX_txt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.GstX_txt.Location = new System.Drawing.Point(340, 396);
            this.GstX_txt.Name = "GstX_txt";
            this.GstX_txt.Size = new System.Drawing.Size(260, 34);
            this.GstX_txt.TabIndex = 74;
            // 
            // SizeUpdate_btn
            // 
            this.SizeUpdate_btn.BorderRadius = 10;
            this.SizeUpdate_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.SizeUpdate_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.SizeUpdate_btn.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.SizeUpdate_btn.ForeColor = System.Drawing.Color.White;
            this.SizeUpdate_btn.Text = "Update";
            this.SizeUpdate_btn.Location = new System.Drawing.Point(200, 500);
            this.SizeUpdate_btn.Name = "SizeUpdate_btn";
            this.SizeUpdate_btn.Size = new System.Drawing.Size(119, 37);
            this.SizeUpdate_btn.TabIndex = 75;
            this.SizeUpdate_btn.Click += new System.EventHandler(this.SizeUpdate_btn_Click);
            // 
            // guna2GradientButton4
            // 
            this.guna2GradientButton4.BorderRadius = 10;
            this.guna2GradientButton4.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2GradientButton4.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.guna2GradientButton4.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2GradientButton4.ForeColor = System.Drawing.Color.White;
            this.guna2GradientButton4.Text = "Close";
            this.guna2GradientButton4.FillColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2GradientButton4.FillColor2 = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2GradientButton4.Location = new System.Drawing.Point(340, 500);
            this.guna2GradientButton4.Name = "guna2GradientButton4";
            this.guna2GradientButton4.Size = new System.Drawing.Size(119, 37);
            this.guna2GradientButton4.TabIndex = 76;
            this.guna2GradientButton4.Click += new System.EventHandler(this.guna2GradientButton4_Click);
            // 
            // guna2CustomGradientPanel6
            // 
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel39);
            this.guna2CustomGradientPanel6.Controls.Add(this.dataGridView1);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel38);
            this.guna2CustomGradientPanel6.Controls.Add(this.PrintStatus_combo);
            this.guna2CustomGradientPanel6.Controls.Add(this.guna2HtmlLabel46);
            this.guna2CustomGradientPanel6.Controls.Add(this.Customerbalance_combo);
            this.guna2CustomGradientPanel6.Controls.Add(this.Update_btn);
            this.guna2CustomGradientPanel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.guna2CustomGradientPanel6.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.guna2CustomGradientPanel6.Location = new System.Drawing.Point(740, 60);
            this.guna2CustomGradientPanel6.Name = "guna2CustomGradientPanel6";
            this.guna2CustomGradientPanel6.Size = new System.Drawing.Size(700, 600);
            this.guna2CustomGradientPanel6.TabIndex = 77;
            // 
            // guna2HtmlLabel39
            // 
            this.guna2HtmlLabel39.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel39.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel39.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel39.Text = "Printer Settings";
            this.guna2HtmlLabel39.Location = new System.Drawing.Point(240, 20);
            this.guna2HtmlLabel39.Name = "guna2HtmlLabel39";
            this.guna2HtmlLabel39.Size = new System.Drawing.Size(260, 32);
            this.guna2HtmlLabel39.TabIndex = 78;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Location = new System.Drawing.Point(20, 70);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(660, 300);
            this.dataGridView1.TabIndex = 79;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // guna2HtmlLabel38
            // 
            this.guna2HtmlLabel38.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel38.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel38.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel38.Text = "Type";
            this.guna2HtmlLabel38.Location = new System.Drawing.Point(20, 390);
            this.guna2HtmlLabel38.Name = "guna2HtmlLabel38";
            this.guna2HtmlLabel38.Size = new System.Drawing.Size(120, 32);
            this.guna2HtmlLabel38.TabIndex = 80;
            // 
            // PrintStatus_combo
            // 
            this.PrintStatus_combo.BorderColor = System.Drawing.Color.DimGray;
            this.PrintStatus_combo.BorderRadius = 5;
            this.PrintStatus_combo.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.PrintStatus_combo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PrintStatus_combo.ReadOnly = true;
            this.PrintStatus_combo.Location = new System.Drawing.Point(20, 426);
            this.PrintStatus_combo.Name = "PrintStatus_combo";
            this.PrintStatus_combo.Size = new System.Drawing.Size(300, 34);
            this.PrintStatus_combo.TabIndex = 81;
            this.PrintStatus_combo.TextChanged += new System.EventHandler(this.PrintStatus_combo_SelectedIndexChanged);
            // 
            // guna2HtmlLabel46
            // 
            this.guna2HtmlLabel46.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel46.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel46.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel46.Text = "Status";
            this.guna2HtmlLabel46.Location = new System.Drawing.Point(360, 390);
            this.guna2HtmlLabel46.Name = "guna2HtmlLabel46";
            this.guna2HtmlLabel46.Size = new System.Drawing.Size(120, 32);
            this.guna2HtmlLabel46.TabIndex = 82;
            // 
            // Customerbalance_combo
            // 
            this.Customerbalance_combo.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Customerbalance_combo.Items.AddRange(new object[] { "Yes", "No" });
            this.Customerbalance_combo.Location = new System.Drawing.Point(360, 426);
            this.Customerbalance_combo.Name = "Customerbalance_combo";
            this.Customerbalance_combo.Size = new System.Drawing.Size(300, 34);
            this.Customerbalance_combo.TabIndex = 83;
            // 
            // Update_btn
            // 
            this.Update_btn.BorderRadius = 10;
            this.Update_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Update_btn.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Update_btn.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.Update_btn.ForeColor = System.Drawing.Color.White;
            this.Update_btn.Text = "Update";
            this.Update_btn.Location = new System.Drawing.Point(280, 500);
            this.Update_btn.Name = "Update_btn";
            this.Update_btn.Size = new System.Drawing.Size(119, 37);
            this.Update_btn.TabIndex = 84;
            this.Update_btn.Click += new System.EventHandler(this.Update_btn_Click);
            // 
            // printcontanttab
            // 
            this.printcontanttab.Controls.Add(this.BankDetails);
            this.printcontanttab.Controls.Add(this.Terms_conditions);
            this.printcontanttab.Controls.Add(this.BankPanal);
            this.printcontanttab.Controls.Add(this.Conditionspanal);
            // 
            // Conditionspanal
            // 
            this.Conditionspanal.Controls.Add(this.guna2GradientButton2);
            this.Conditionspanal.Controls.Add(this.guna2HtmlLabel40);
            this.Conditionspanal.Controls.Add(this.guna2HtmlLabel29);
            this.Conditionspanal.Controls.Add(this.termsupdate_txt);
            this.Conditionspanal.Controls.Add(this.Description1_txt);
            this.Conditionspanal.Controls.Add(this.guna2HtmlLabel30);
            this.Conditionspanal.Controls.Add(this.guna2HtmlLabel31);
            this.Conditionspanal.Controls.Add(this.Description2_txt);
            this.Conditionspanal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Conditionspanal.Location = new System.Drawing.Point(435, 224);
            this.Conditionspanal.Name = "Conditionspanal";
            // 
            // guna2HtmlLabel56
            // 
            this.guna2HtmlLabel56.Font = new System.Drawing.Font("Cambria", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel56.ForeColor = System.Drawing.Color.FromArgb(128, 53, 136);
            this.guna2HtmlLabel56.Location = new System.Drawing.Point(147, 86);
            this.guna2HtmlLabel56.Name = "guna2HtmlLabel56";
            this.guna2HtmlLabel56.Size = new System.Drawing.Size(14, 30);
            this.guna2HtmlLabel56.TabStop = false;
            this.guna2HtmlLabel56.Text = "*";
            this.InitializeComponentPart3();
            // 
            // PrintInformation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1492, 962);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PrintInformation";
            this.Text = "PrintInformation";
            this.Load += new System.EventHandler(this.PrintInformation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contentpanal.ResumeLayout(false);
            this.Conditionspanal.ResumeLayout(false);
            this.BankPanal.ResumeLayout(false);
            this.guna2CustomGradientPanel6.ResumeLayout(false);
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel4.ResumeLayout(false);
            this.Dynamicsetuptab.ResumeLayout(false);
            this.printcontanttab.ResumeLayout(false);
            this.logosetuptab.ResumeLayout(false);
            this.shopnamedetailstab.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
