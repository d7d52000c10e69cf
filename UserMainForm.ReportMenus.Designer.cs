using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Enums;
using System.Drawing;
using FontAwesome.Sharp;
using System;
using System.Windows.Forms;

namespace SalesShop
{
    partial class UserMainForm
    {
        private void InitializeComponentPart2()
        {
            this.AddStockreport_btn.Name = "AddStockreport_btn";
            this.AddStockreport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.AddStockreport_btn.Size = new System.Drawing.Size(233, 36);
            this.AddStockreport_btn.TabIndex = 166;
            this.AddStockreport_btn.Text = "Add Stock Report";
            this.AddStockreport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddStockreport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddStockreport_btn.UseVisualStyleBackColor = false;
            this.AddStockreport_btn.Click += new System.EventHandler(this.AddStockreport_btn_Click);
            // 
            // ProductDetailreport_btn
            // 
            this.ProductDetailreport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.ProductDetailreport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProductDetailreport_btn.FlatAppearance.BorderSize = 0;
            this.ProductDetailreport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductDetailreport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, (System.Drawing.FontStyle.Bold));
            this.ProductDetailreport_btn.ForeColor = System.Drawing.Color.White;
            this.ProductDetailreport_btn.IconChar = ((FontAwesome.Sharp.IconChar)(61959));
            this.ProductDetailreport_btn.IconColor = System.Drawing.Color.White;
            this.ProductDetailreport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ProductDetailreport_btn.IconSize = 20;
            this.ProductDetailreport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductDetailreport_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ProductDetailreport_btn.Location = new System.Drawing.Point(0, 278);
            this.ProductDetailreport_btn.Name = "ProductDetailreport_btn";
            this.ProductDetailreport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.ProductDetailreport_btn.Size = new System.Drawing.Size(233, 36);
            this.ProductDetailreport_btn.TabIndex = 160;
            this.ProductDetailreport_btn.Text = "Product Details ";
            this.ProductDetailreport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductDetailreport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ProductDetailreport_btn.UseVisualStyleBackColor = false;
            this.ProductDetailreport_btn.Click += new System.EventHandler(this.ProductDetailreport_btn_Click);
            // 
            // SubStockReportMenu
            // 
            this.SubStockReportMenu.BackColor = System.Drawing.Color.Transparent;
            this.SubStockReportMenu.Controls.Add(this.Productreport_btn);
            this.SubStockReportMenu.Controls.Add(this.Categorywisesalesreport_btn);
            this.SubStockReportMenu.Controls.Add(this.Salesdatereport_btn);
            this.SubStockReportMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubStockReportMenu.FillColor = System.Drawing.Color.Transparent;
            this.SubStockReportMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.SubStockReportMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.SubStockReportMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.SubStockReportMenu.Location = new System.Drawing.Point(0, 152);
            this.SubStockReportMenu.Name = "SubStockReportMenu";
            this.SubStockReportMenu.Size = new System.Drawing.Size(233, 126);
            this.SubStockReportMenu.TabIndex = 158;
            this.SubStockReportMenu.Visible = false;
            // 
            // Categorywisesalesreport_btn
            // 
            this.Categorywisesalesreport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Categorywisesalesreport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Categorywisesalesreport_btn.FlatAppearance.BorderSize = 0;
            this.Categorywisesalesreport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Categorywisesalesreport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, (System.Drawing.FontStyle.Bold));
            this.Categorywisesalesreport_btn.ForeColor = System.Drawing.Color.White;
            this.Categorywisesalesreport_btn.IconChar = ((FontAwesome.Sharp.IconChar)(62828));
            this.Categorywisesalesreport_btn.IconColor = System.Drawing.Color.White;
            this.Categorywisesalesreport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Categorywisesalesreport_btn.IconSize = 20;
            this.Categorywisesalesreport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Categorywisesalesreport_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Categorywisesalesreport_btn.Location = new System.Drawing.Point(0, 36);
            this.Categorywisesalesreport_btn.Name = "Categorywisesalesreport_btn";
            this.Categorywisesalesreport_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.Categorywisesalesreport_btn.Size = new System.Drawing.Size(233, 36);
            this.Categorywisesalesreport_btn.TabIndex = 163;
            this.Categorywisesalesreport_btn.Text = "Category Wise Sales";
            this.Categorywisesalesreport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Categorywisesalesreport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Categorywisesalesreport_btn.UseVisualStyleBackColor = false;
            this.Categorywisesalesreport_btn.Click += new System.EventHandler(this.Categorywisesalesreport_btn_Click);
            // 
            // Salesdatereport_btn
            // 
            this.Salesdatereport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Salesdatereport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Salesdatereport_btn.FlatAppearance.BorderSize = 0;
            this.Salesdatereport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Salesdatereport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, (System.Drawing.FontStyle.Bold));
            this.Salesdatereport_btn.ForeColor = System.Drawing.Color.White;
            this.Salesdatereport_btn.IconChar = ((FontAwesome.Sharp.IconChar)(61555));
            this.Salesdatereport_btn.IconColor = System.Drawing.Color.White;
            this.Salesdatereport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Salesdatereport_btn.IconSize = 20;
            this.Salesdatereport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Salesdatereport_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Salesdatereport_btn.Location = new System.Drawing.Point(0, 0);
            this.Salesdatereport_btn.Name = "Salesdatereport_btn";
            this.Salesdatereport_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.Salesdatereport_btn.Size = new System.Drawing.Size(233, 36);
            this.Salesdatereport_btn.TabIndex = 142;
            this.Salesdatereport_btn.Text = "Date Wise Report";
            this.Salesdatereport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Salesdatereport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Salesdatereport_btn.UseVisualStyleBackColor = false;
            this.Salesdatereport_btn.Click += new System.EventHandler(this.Salesdatereport_btn_Click);
            // 
            // MainSalesReport_btn
            // 
            this.MainSalesReport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.MainSalesReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainSalesReport_btn.FlatAppearance.BorderSize = 0;
            this.MainSalesReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MainSalesReport_btn.Font = new System.Drawing.Font("Cambria", 11.25F, (System.Drawing.FontStyle.Bold));
            this.MainSalesReport_btn.ForeColor = System.Drawing.Color.White;
            this.MainSalesReport_btn.IconChar = ((FontAwesome.Sharp.IconChar)(62096));
            this.MainSalesReport_btn.IconColor = System.Drawing.Color.White;
            this.MainSalesReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.MainSalesReport_btn.IconSize = 21;
            this.MainSalesReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainSalesReport_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MainSalesReport_btn.Location = new System.Drawing.Point(0, 116);
            this.MainSalesReport_btn.Name = "MainSalesReport_btn";
            this.MainSalesReport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.MainSalesReport_btn.Size = new System.Drawing.Size(233, 36);
            this.MainSalesReport_btn.TabIndex = 154;
            this.MainSalesReport_btn.Text = "Sales Report";
            this.MainSalesReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainSalesReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.MainSalesReport_btn.UseVisualStyleBackColor = false;
            this.MainSalesReport_btn.Click += new System.EventHandler(this.MainSalesReport_btn_Click);
            // 
            // SubSalesReportMenu
            // 
            this.SubSalesReportMenu.BackColor = System.Drawing.Color.Transparent;
            this.SubSalesReportMenu.Controls.Add(this.PurDatereport_btn);
            this.SubSalesReportMenu.Controls.Add(this.puragentreport_btn);
            this.SubSalesReportMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubSalesReportMenu.FillColor = System.Drawing.Color.Transparent;
            this.SubSalesReportMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.SubSalesReportMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.SubSalesReportMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.SubSalesReportMenu.Location = new System.Drawing.Point(0, 36);
            this.SubSalesReportMenu.Name = "SubSalesReportMenu";
            this.SubSalesReportMenu.Size = new System.Drawing.Size(233, 80);
            this.SubSalesReportMenu.TabIndex = 151;
            this.SubSalesReportMenu.Visible = false;
            // 
            // PurDatereport_btn
            // 
            this.PurDatereport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.PurDatereport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.PurDatereport_btn.FlatAppearance.BorderSize = 0;
            this.PurDatereport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PurDatereport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, (System.Drawing.FontStyle.Bold));
            this.PurDatereport_btn.ForeColor = System.Drawing.Color.White;
            this.PurDatereport_btn.IconChar = ((FontAwesome.Sharp.IconChar)(61555));
            this.PurDatereport_btn.IconColor = System.Drawing.Color.White;
            this.PurDatereport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PurDatereport_btn.IconSize = 20;
            this.PurDatereport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PurDatereport_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PurDatereport_btn.Location = new System.Drawing.Point(0, 36);
            this.PurDatereport_btn.Name = "PurDatereport_btn";
            this.PurDatereport_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.PurDatereport_btn.Size = new System.Drawing.Size(233, 36);
            this.PurDatereport_btn.TabIndex = 143;
            this.PurDatereport_btn.Text = "Date Wise Report";
            this.PurDatereport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PurDatereport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PurDatereport_btn.UseVisualStyleBackColor = false;
            this.PurDatereport_btn.Click += new System.EventHandler(this.PurDatereport_btn_Click);
            // 
            // puragentreport_btn
            // 
            this.puragentreport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.puragentreport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.puragentreport_btn.FlatAppearance.BorderSize = 0;
            this.puragentreport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.puragentreport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, (System.Drawing.FontStyle.Bold));
            this.puragentreport_btn.ForeColor = System.Drawing.Color.White;
            this.puragentreport_btn.IconChar = ((FontAwesome.Sharp.IconChar)(62004));
            this.puragentreport_btn.IconColor = System.Drawing.Color.White;
            this.puragentreport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.puragentreport_btn.IconSize = 20;
            this.puragentreport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.puragentreport_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.puragentreport_btn.Location = new System.Drawing.Point(0, 0);
            this.puragentreport_btn.Name = "puragentreport_btn";
            this.puragentreport_btn.Padding = new System.Windows.Forms.Padding(50, 5, 10, 0);
            this.puragentreport_btn.Size = new System.Drawing.Size(233, 36);
            this.puragentreport_btn.TabIndex = 142;
            this.puragentreport_btn.Text = "Agent Wise Report";
            this.puragentreport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.puragentreport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.puragentreport_btn.UseVisualStyleBackColor = false;
            this.puragentreport_btn.Click += new System.EventHandler(this.puragentreport_btn_Click);
            // 
            // MainpurchaseReport_btn
            // 
            this.MainpurchaseReport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.MainpurchaseReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainpurchaseReport_btn.FlatAppearance.BorderSize = 0;
            this.MainpurchaseReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MainpurchaseReport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, (System.Drawing.FontStyle.Bold));
            this.MainpurchaseReport_btn.ForeColor = System.Drawing.Color.White;
            this.MainpurchaseReport_btn.IconChar = ((FontAwesome.Sharp.IconChar)(61562));
            this.MainpurchaseReport_btn.IconColor = System.Drawing.Color.White;
            this.MainpurchaseReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.MainpurchaseReport_btn.IconSize = 20;
            this.MainpurchaseReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainpurchaseReport_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MainpurchaseReport_btn.Location = new System.Drawing.Point(0, 0);
            this.MainpurchaseReport_btn.Name = "MainpurchaseReport_btn";
            this.MainpurchaseReport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.MainpurchaseReport_btn.Size = new System.Drawing.Size(233, 36);
            this.MainpurchaseReport_btn.TabIndex = 140;
            this.MainpurchaseReport_btn.Text = "Purchase Report ";
            this.MainpurchaseReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainpurchaseReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.MainpurchaseReport_btn.UseVisualStyleBackColor = false;
            this.MainpurchaseReport_btn.Click += new System.EventHandler(this.MainpurchaseReport_btn_Click);
            // 
            // SubDaysheetConfigMenu
            // 
            this.SubDaysheetConfigMenu.BackColor = System.Drawing.Color.Transparent;
            this.SubDaysheetConfigMenu.Controls.Add(this.Expenseset_btn);
            this.SubDaysheetConfigMenu.Controls.Add(this.Incomeset_btn);
            this.SubDaysheetConfigMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubDaysheetConfigMenu.FillColor = System.Drawing.Color.Transparent;
            this.SubDaysheetConfigMenu.FillColor2 = System.Drawing.Color.Transparent;
            this.SubDaysheetConfigMenu.FillColor3 = System.Drawing.Color.Transparent;
            this.SubDaysheetConfigMenu.FillColor4 = System.Drawing.Color.Transparent;
            this.SubDaysheetConfigMenu.Location = new System.Drawing.Point(0, 144);
            this.SubDaysheetConfigMenu.Name = "SubDaysheetConfigMenu";
            this.SubDaysheetConfigMenu.Size = new System.Drawing.Size(233, 95);
            this.SubDaysheetConfigMenu.TabIndex = 152;
            this.SubDaysheetConfigMenu.Visible = false;
            // 
            // Expenseset_btn
            // 
            this.Expenseset_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Expenseset_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Expenseset_btn.FlatAppearance.BorderSize = 0;
            this.Expenseset_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Expenseset_btn.Font = new System.Drawing.Font("Cambria", 9.75F, (System.Drawing.FontStyle.Bold));
            this.Expenseset_btn.ForeColor = System.Drawing.Color.White;
            this.Expenseset_btn.IconChar = ((FontAwesome.Sharp.IconChar)(62779));
            this.Expenseset_btn.IconColor = System.Drawing.Color.White;
            this.Expenseset_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Expenseset_btn.IconSize = 20;
            this.Expenseset_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Expenseset_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Expenseset_btn.Location = new System.Drawing.Point(0, 36);
            this.Expenseset_btn.Name = "Expenseset_btn";
            this.Expenseset_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Expenseset_btn.Size = new System.Drawing.Size(233, 36);
            this.Expenseset_btn.TabIndex = 143;
            this.Expenseset_btn.Text = "Expense Setting";
            this.Expenseset_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Expenseset_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Expenseset_btn.UseVisualStyleBackColor = false;
            this.Expenseset_btn.Click += new System.EventHandler(this.Expenseset_btn_Click);
            // 
            // Incomeset_btn
            // 
            this.Incomeset_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Incomeset_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Incomeset_btn.FlatAppearance.BorderSize = 0;
            this.Incomeset_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Incomeset_btn.Font = new System.Drawing.Font("Cambria", 9.75F, (System.Drawing.FontStyle.Bold));
            this.Incomeset_btn.ForeColor = System.Drawing.Color.White;
            this.Incomeset_btn.IconChar = ((FontAwesome.Sharp.IconChar)(62656));
            this.Incomeset_btn.IconColor = System.Drawing.Color.White;
            this.Incomeset_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Incomeset_btn.IconSize = 20;
            this.Incomeset_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Incomeset_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Incomeset_btn.Location = new System.Drawing.Point(0, 0);
            this.Incomeset_btn.Name = "Incomeset_btn";
            this.Incomeset_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Incomeset_btn.Size = new System.Drawing.Size(233, 36);
            this.Incomeset_btn.TabIndex = 141;
            this.Incomeset_btn.Text = "Income Setting";
            this.Incomeset_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Incomeset_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Incomeset_btn.UseVisualStyleBackColor = false;
            this.Incomeset_btn.Click += new System.EventHandler(this.Incomeset_btn_Click);
            // 
            // Daysheet_btn
            // 
            this.Daysheet_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Daysheet_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Daysheet_btn.FlatAppearance.BorderSize = 0;
            this.Daysheet_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Daysheet_btn.Font = new System.Drawing.Font("Cambria", 11.25F, (System.Drawing.FontStyle.Bold));
            this.Daysheet_btn.ForeColor = System.Drawing.Color.White;
            this.Daysheet_btn.IconChar = ((FontAwesome.Sharp.IconChar)(61555));
            this.Daysheet_btn.IconColor = System.Drawing.Color.White;
            this.Daysheet_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Daysheet_btn.IconSize = 30;
            this.Daysheet_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Daysheet_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Daysheet_btn.Location = new System.Drawing.Point(0, 2258);
            this.Daysheet_btn.Name = "Daysheet_btn";
            this.Daysheet_btn.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
            this.Daysheet_btn.Size = new System.Drawing.Size(233, 60);
            this.Daysheet_btn.TabIndex = 129;
            this.Daysheet_btn.Text = "Daysheet";
            this.Daysheet_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Daysheet_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Daysheet_btn.UseVisualStyleBackColor = false;
            this.Daysheet_btn.Click += new System.EventHandler(this.Daysheet_btn_Click);
            // 
            // Help_pnl
            // 
            this.Help_pnl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Help_pnl.BackColor = System.Drawing.Color.Transparent;
            this.Help_pnl.BorderRadius = 20;
            this.Help_pnl.Controls.Add(this.iconPictureBox8);
            this.Help_pnl.Controls.Add(this.iconPictureBox3);
            this.Help_pnl.Controls.Add(this.iconPictureBox7);
            this.Help_pnl.Controls.Add(this.iconPictureBox6);
            this.Help_pnl.Controls.Add(this.iconPictureBox5);
            this.Help_pnl.Controls.Add(this.iconPictureBox4);
            this.Help_pnl.Controls.Add(this.CompanyWebsite_txt);
            this.Help_pnl.Controls.Add(this.guna2HtmlLabel8);
            this.Help_pnl.Controls.Add(this.TechPartner_txt);
            this.Help_pnl.Controls.Add(this.VelnomexLogo_pic);
            this.Help_pnl.Controls.Add(this.CompanyAddress_txt);
            this.Help_pnl.Controls.Add(this.CompanyMail_txt);
            this.Help_pnl.Controls.Add(this.companyContact_txt);
            this.Help_pnl.Controls.Add(this.guna2HtmlLabel9);
            this.Help_pnl.Controls.Add(this.guna2HtmlLabel10);
            this.Help_pnl.Controls.Add(this.guna2HtmlLabel11);
            this.Help_pnl.Controls.Add(this.guna2HtmlLabel12);
            this.Help_pnl.Location = new System.Drawing.Point(697, 47);
            this.Help_pnl.Name = "Help_pnl";
            this.Help_pnl.ShadowDecoration.BorderRadius = 20;
            this.Help_pnl.ShadowDecoration.Color = System.Drawing.Color.Gainsboro;
            this.Help_pnl.ShadowDecoration.Enabled = true;
            this.Help_pnl.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(10, 0, 0, 10);
            this.Help_pnl.Size = new System.Drawing.Size(337, 510);
            this.Help_pnl.TabIndex = 68;
            this.Help_pnl.Visible = false;
            // 
            // iconPictureBox8
            // 
            this.iconPictureBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconPictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox8.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox8.IconChar = ((FontAwesome.Sharp.IconChar)(62722));
            this.iconPictureBox8.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox8.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox8.IconSize = 34;
            this.iconPictureBox8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.iconPictureBox8.Location = new System.Drawing.Point(263, 447);
            this.iconPictureBox8.Name = "iconPictureBox8";
            this.iconPictureBox8.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox8.TabIndex = 73;
            this.iconPictureBox8.TabStop = false;
            this.iconPictureBox8.Click += new System.EventHandler(this.iconPictureBox8_Click);
            // 
            // iconPictureBox3
            // 
            this.iconPictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox3.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox3.IconChar = ((FontAwesome.Sharp.IconChar)(61799));
            this.iconPictureBox3.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox3.IconSize = 34;
            this.iconPictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.iconPictureBox3.Location = new System.Drawing.Point(216, 447);
            this.iconPictureBox3.Name = "iconPictureBox3";
            this.iconPictureBox3.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox3.TabIndex = 74;
            this.iconPictureBox3.TabStop = false;
            this.iconPictureBox3.Click += new System.EventHandler(this.iconPictureBox3_Click);
            // 
            // iconPictureBox7
            // 
            this.iconPictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconPictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox7.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox7.IconChar = ((FontAwesome.Sharp.IconChar)(61580));
            this.iconPictureBox7.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox7.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox7.IconSize = 34;
            this.iconPictureBox7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.iconPictureBox7.Location = new System.Drawing.Point(171, 447);
            this.iconPictureBox7.Name = "iconPictureBox7";
            this.iconPictureBox7.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox7.TabIndex = 73;
            this.iconPictureBox7.TabStop = false;
            this.iconPictureBox7.Click += new System.EventHandler(this.iconPictureBox7_Click);
            // 
            // iconPictureBox6
            // 
            this.iconPictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconPictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox6.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox6.IconChar = ((FontAwesome.Sharp.IconChar)(57429));
            this.iconPictureBox6.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox6.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox6.IconSize = 34;
            this.iconPictureBox6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.iconPictureBox6.Location = new System.Drawing.Point(37, 447);
            this.iconPictureBox6.Name = "iconPictureBox6";
            this.iconPictureBox6.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox6.TabIndex = 72;
            this.iconPictureBox6.TabStop = false;
            this.iconPictureBox6.Click += new System.EventHandler(this.iconPictureBox6_Click);
            // 
            // iconPictureBox5
            // 
            this.iconPictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox5.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox5.IconChar = ((FontAwesome.Sharp.IconChar)(61593));
            this.iconPictureBox5.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox5.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox5.IconSize = 34;
            this.iconPictureBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.iconPictureBox5.Location = new System.Drawing.Point(126, 447);
            this.iconPictureBox5.Name = "iconPictureBox5";
            this.iconPictureBox5.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox5.TabIndex = 71;
            this.iconPictureBox5.TabStop = false;
            this.iconPictureBox5.Click += new System.EventHandler(this.iconPictureBox5_Click);
            // 
            // iconPictureBox4
            // 
            this.iconPictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.iconPictureBox4.ForeColor = System.Drawing.Color.DimGray;
            this.iconPictureBox4.IconChar = ((FontAwesome.Sharp.IconChar)(61594));
            this.iconPictureBox4.IconColor = System.Drawing.Color.DimGray;
            this.iconPictureBox4.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconPictureBox4.IconSize = 34;
            this.iconPictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.iconPictureBox4.Location = new System.Drawing.Point(81, 447);
            this.iconPictureBox4.Name = "iconPictureBox4";
            this.iconPictureBox4.Size = new System.Drawing.Size(41, 34);
            this.iconPictureBox4.TabIndex = 70;
            this.iconPictureBox4.TabStop = false;
            this.iconPictureBox4.Click += new System.EventHandler(this.iconPictureBox4_Click);
            // 
            // CompanyWebsite_txt
            // 
            this.CompanyWebsite_txt.BorderColor = System.Drawing.Color.LightGray;
            this.CompanyWebsite_txt.BorderRadius = 5;
            this.CompanyWebsite_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.CompanyWebsite_txt.DefaultText = "";
            this.CompanyWebsite_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.CompanyWebsite_txt.DisabledState.FillColor = System.Drawing.Color.White;
            this.CompanyWebsite_txt.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            this.CompanyWebsite_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(193, 200, 207);
            this.CompanyWebsite_txt.Enabled = false;
            this.CompanyWebsite_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CompanyWebsite_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CompanyWebsite_txt.ForeColor = System.Drawing.Color.DimGray;
            this.CompanyWebsite_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CompanyWebsite_txt.Location = new System.Drawing.Point(18, 390);
            this.CompanyWebsite_txt.Name = "CompanyWebsite_txt";
            this.CompanyWebsite_txt.PasswordChar = '\0';
            this.CompanyWebsite_txt.PlaceholderText = "";
            this.CompanyWebsite_txt.SelectedText = "";
            this.CompanyWebsite_txt.Size = new System.Drawing.Size(299, 27);
            this.CompanyWebsite_txt.TabIndex = 4;
            // 
            // guna2HtmlLabel8
            // 
            this.guna2HtmlLabel8.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel8.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel8.ForeColor = System.Drawing.Color.DimGray;
            this.guna2HtmlLabel8.Location = new System.Drawing.Point(18, 298);
            this.guna2HtmlLabel8.Name = "guna2HtmlLabel8";
            this.guna2HtmlLabel8.Size = new System.Drawing.Size(54, 26);
            this.guna2HtmlLabel8.TabIndex = 7;
            this.guna2HtmlLabel8.Text = "Mail Id";
            // 
            // TechPartner_txt
            // 
            this.TechPartner_txt.BorderColor = System.Drawing.Color.LightGray;
            this.TechPartner_txt.BorderRadius = 5;
            this.TechPartner_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TechPartner_txt.DefaultText = "";
            this.TechPartner_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.TechPartner_txt.DisabledState.FillColor = System.Drawing.Color.White;
            this.TechPartner_txt.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            this.TechPartner_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(193, 200, 207);
            this.TechPartner_txt.Enabled = false;
            this.TechPartner_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TechPartner_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.TechPartner_txt.ForeColor = System.Drawing.Color.DimGray;
            this.TechPartner_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.TechPartner_txt.Location = new System.Drawing.Point(18, 108);
            this.TechPartner_txt.Name = "TechPartner_txt";
            this.TechPartner_txt.PasswordChar = '\0';
            this.TechPartner_txt.PlaceholderText = "";
            this.TechPartner_txt.SelectedText = "";
            this.TechPartner_txt.Size = new System.Drawing.Size(299, 27);
            this.TechPartner_txt.TabIndex = 0;
            // 
            // VelnomexLogo_pic
            // 
            this.VelnomexLogo_pic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VelnomexLogo_pic.BackColor = System.Drawing.Color.Transparent;
            this.VelnomexLogo_pic.ForeColor = System.Drawing.Color.DimGray;
            this.VelnomexLogo_pic.IconChar = ((FontAwesome.Sharp.IconChar)(61529));
            this.VelnomexLogo_pic.IconColor = System.Drawing.Color.DimGray;
            this.VelnomexLogo_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.VelnomexLogo_pic.IconSize = 75;
            this.VelnomexLogo_pic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.VelnomexLogo_pic.Location = new System.Drawing.Point(138, 13);
            this.VelnomexLogo_pic.Name = "VelnomexLogo_pic";
            this.VelnomexLogo_pic.Size = new System.Drawing.Size(75, 75);
            this.VelnomexLogo_pic.TabIndex = 55;
            this.VelnomexLogo_pic.TabStop = false;
            // 
            // CompanyAddress_txt
            // 
            this.CompanyAddress_txt.AutoScroll = true;
            this.CompanyAddress_txt.BorderColor = System.Drawing.Color.LightGray;
            this.CompanyAddress_txt.BorderRadius = 5;
            this.CompanyAddress_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.CompanyAddress_txt.DefaultText = "";
            this.CompanyAddress_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.CompanyAddress_txt.DisabledState.FillColor = System.Drawing.Color.White;
            this.CompanyAddress_txt.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            this.CompanyAddress_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(193, 200, 207);
            this.CompanyAddress_txt.Enabled = false;
            this.CompanyAddress_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CompanyAddress_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CompanyAddress_txt.ForeColor = System.Drawing.Color.DimGray;
            this.CompanyAddress_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CompanyAddress_txt.Location = new System.Drawing.Point(18, 170);
            this.CompanyAddress_txt.Name = "CompanyAddress_txt";
            this.CompanyAddress_txt.PasswordChar = '\0';
            this.CompanyAddress_txt.PlaceholderText = "";
            this.CompanyAddress_txt.SelectedText = "";
            this.CompanyAddress_txt.Size = new System.Drawing.Size(299, 60);
            this.CompanyAddress_txt.TabIndex = 0;
            // 
            // CompanyMail_txt
            // 
            this.CompanyMail_txt.BorderColor = System.Drawing.Color.LightGray;
            this.CompanyMail_txt.BorderRadius = 5;
            this.CompanyMail_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.CompanyMail_txt.DefaultText = "";
            this.CompanyMail_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.CompanyMail_txt.DisabledState.FillColor = System.Drawing.Color.White;
            this.CompanyMail_txt.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            this.CompanyMail_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(193, 200, 207);
            this.CompanyMail_txt.Enabled = false;
            this.CompanyMail_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CompanyMail_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CompanyMail_txt.ForeColor = System.Drawing.Color.DimGray;
            this.CompanyMail_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.CompanyMail_txt.Location = new System.Drawing.Point(18, 327);
            this.CompanyMail_txt.Name = "CompanyMail_txt";
            this.CompanyMail_txt.PasswordChar = '\0';
            this.CompanyMail_txt.PlaceholderText = "";
            this.CompanyMail_txt.SelectedText = "";
            this.CompanyMail_txt.Size = new System.Drawing.Size(299, 27);
            this.CompanyMail_txt.TabIndex = 6;
            // 
            // companyContact_txt
            // 
            this.companyContact_txt.BorderColor = System.Drawing.Color.LightGray;
            this.companyContact_txt.BorderRadius = 5;
            this.companyContact_txt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.companyContact_txt.DefaultText = "";
            this.companyContact_txt.DisabledState.BorderColor = System.Drawing.Color.LightGray;
            this.companyContact_txt.DisabledState.FillColor = System.Drawing.Color.White;
            this.companyContact_txt.DisabledState.ForeColor = System.Drawing.Color.DimGray;
            this.companyContact_txt.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(193, 200, 207);
            this.companyContact_txt.Enabled = false;
            this.companyContact_txt.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.companyContact_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.companyContact_txt.ForeColor = System.Drawing.Color.DimGray;
            this.companyContact_txt.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.companyContact_txt.Location = new System.Drawing.Point(18, 265);
            this.companyContact_txt.Name = "companyContact_txt";
            this.companyContact_txt.PasswordChar = '\0';
            this.companyContact_txt.PlaceholderText = "";
            this.companyContact_txt.SelectedText = "";
            this.companyContact_txt.Size = new System.Drawing.Size(299, 27);
            this.companyContact_txt.TabIndex = 2;
            // 
            // guna2HtmlLabel9
            // 
            this.guna2HtmlLabel9.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel9.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel9.ForeColor = System.Drawing.Color.DimGray;
            this.guna2HtmlLabel9.Location = new System.Drawing.Point(18, 361);
            this.guna2HtmlLabel9.Name = "guna2HtmlLabel9";
            this.guna2HtmlLabel9.Size = new System.Drawing.Size(67, 26);
            this.guna2HtmlLabel9.TabIndex = 5;
            this.guna2HtmlLabel9.Text = "Web Site";
            // 
            // guna2HtmlLabel10
            // 
            this.guna2HtmlLabel10.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel10.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel10.ForeColor = System.Drawing.Color.DimGray;
            this.guna2HtmlLabel10.Location = new System.Drawing.Point(18, 79);
            this.guna2HtmlLabel10.Name = "guna2HtmlLabel10";
            this.guna2HtmlLabel10.Size = new System.Drawing.Size(146, 26);
            this.guna2HtmlLabel10.TabIndex = 1;
            this.guna2HtmlLabel10.Text = "Technology Partner";
            // 
            // guna2HtmlLabel11
            // 
            this.guna2HtmlLabel11.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel11.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel11.ForeColor = System.Drawing.Color.DimGray;
            this.guna2HtmlLabel11.Location = new System.Drawing.Point(18, 141);
            this.guna2HtmlLabel11.Name = "guna2HtmlLabel11";
            this.guna2HtmlLabel11.Size = new System.Drawing.Size(60, 26);
            this.guna2HtmlLabel11.TabIndex = 1;
            this.guna2HtmlLabel11.Text = "Address";
            // 
            // guna2HtmlLabel12
            // 
            this.guna2HtmlLabel12.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel12.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            this.guna2HtmlLabel12.ForeColor = System.Drawing.Color.DimGray;
            this.guna2HtmlLabel12.Location = new System.Drawing.Point(18, 236);
            this.guna2HtmlLabel12.Name = "guna2HtmlLabel12";
            this.guna2HtmlLabel12.Size = new System.Drawing.Size(59, 26);
            this.guna2HtmlLabel12.TabIndex = 3;
            this.guna2HtmlLabel12.Text = "Contact";
            // 
            // DaysheetConfig_btn
            // 
            this.DaysheetConfig_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.DaysheetConfig_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.DaysheetConfig_btn.FlatAppearance.BorderSize = 0;
            this.DaysheetConfig_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DaysheetConfig_btn.Font = new System.Drawing.Font("Cambria", 9.75F, (System.Drawing.FontStyle.Bold));
            this.DaysheetConfig_btn.ForeColor = System.Drawing.Color.White;
            this.DaysheetConfig_btn.IconChar = ((FontAwesome.Sharp.IconChar)(61918));
            this.DaysheetConfig_btn.IconColor = System.Drawing.Color.White;
            this.DaysheetConfig_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.DaysheetConfig_btn.IconSize = 20;
            this.DaysheetConfig_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DaysheetConfig_btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DaysheetConfig_btn.Location = new System.Drawing.Point(0, 108);
            this.DaysheetConfig_btn.Name = "DaysheetConfig_btn";
            this.DaysheetConfig_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.DaysheetConfig_btn.Size = new System.Drawing.Size(233, 36);
            this.DaysheetConfig_btn.TabIndex = 151;
            this.DaysheetConfig_btn.Text = "Config";
            this.DaysheetConfig_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DaysheetConfig_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DaysheetConfig_btn.UseVisualStyleBackColor = false;
            this.DaysheetConfig_btn.Click += new System.EventHandler(this.DaysheetConfig_btn_Click);
            // 
            // guna2CustomGradientPanel17
            // 
            this.guna2CustomGradientPanel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel17.BackColor = System.Drawing.Color.White;
            this.guna2CustomGradientPanel17.Controls.Add(this.iconCurrentChildForm);
            this.guna2CustomGradientPanel17.Controls.Add(this.Notification_pic);
            this.guna2CustomGradientPanel17.Controls.Add(this.Refresh_pic);
            this.guna2CustomGradientPanel17.Controls.Add(this.help_pic);
        }

    }
}
