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
            this.guna2HtmlLabel30.Size = new System.Drawing.Size(123, 32);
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
            this.guna2HtmlLabel31.Size = new System.Drawing.Size(120, 32);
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
            this.guna2HtmlLabel33.Size = new System.Drawing.Size(105, 32);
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
            this.guna2HtmlLabel41.Location = new System.Drawing.Point(557, 60);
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
    }
}
