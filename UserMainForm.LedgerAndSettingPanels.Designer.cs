using System.Drawing;
using System.Windows.Forms;

namespace SalesShop
{
    public partial class UserMainForm
    {
        private void InitializeComponentPart4()
        {
            //
            // guna2CustomGradientPanel5
            // 
            guna2CustomGradientPanel5.Location = new Point(41, 100);
            guna2CustomGradientPanel5.Name = "guna2CustomGradientPanel5";
            guna2CustomGradientPanel5.ShadowDecoration.BorderRadius = 10;
            guna2CustomGradientPanel5.ShadowDecoration.Color = Color.Gainsboro;
            guna2CustomGradientPanel5.ShadowDecoration.Enabled = true;
            guna2CustomGradientPanel5.ShadowDecoration.Shadow = new Padding(5, 2, 2, 5);
            guna2CustomGradientPanel5.Size = new Size(202, 115);
            guna2CustomGradientPanel5.TabIndex = 70;
            // 
            // Purchase_lbl
            // 
            Purchase_lbl.AutoSize = true;
            Purchase_lbl.Font = new Font("Cambria", 18F, FontStyle.Bold);
            Purchase_lbl.ForeColor = Color.FromArgb(64, 64, 64);
            Purchase_lbl.ImeMode = ImeMode.NoControl;
            Purchase_lbl.Location = new Point(37, 61);
            Purchase_lbl.Name = "Purchase_lbl";
            Purchase_lbl.Size = new Size(26, 28);
            Purchase_lbl.TabIndex = 71;
            Purchase_lbl.Text = "0";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            label8.ForeColor = Color.Gray;
            label8.ImeMode = ImeMode.NoControl;
            label8.Location = new Point(18, 26);
            label8.Name = "label8";
            label8.Size = new Size(111, 17);
            label8.TabIndex = 1;
            label8.Text = "Total Purchase";
            // 
            // Overallledger_btn
            // 
            Overallledger_btn.BackColor = Color.FromArgb(0, 151, 220);
            Overallledger_btn.Dock = DockStyle.Top;
            Overallledger_btn.FlatAppearance.BorderSize = 0;
            Overallledger_btn.FlatStyle = FlatStyle.Flat;
            Overallledger_btn.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            Overallledger_btn.ForeColor = Color.White;
            Overallledger_btn.IconChar = FontAwesome.Sharp.IconChar.FileInvoice;
            Overallledger_btn.IconColor = Color.White;
            Overallledger_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Overallledger_btn.IconSize = 20;
            Overallledger_btn.ImageAlign = ContentAlignment.MiddleLeft;
            Overallledger_btn.ImeMode = ImeMode.NoControl;
            Overallledger_btn.Location = new Point(0, 106);
            Overallledger_btn.Name = "Overallledger_btn";
            Overallledger_btn.Padding = new Padding(30, 5, 10, 0);
            Overallledger_btn.Size = new Size(233, 35);
            Overallledger_btn.TabIndex = 6;
            Overallledger_btn.TabStop = false;
            Overallledger_btn.Text = "OverAll Ledger";
            Overallledger_btn.TextAlign = ContentAlignment.MiddleLeft;
            Overallledger_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            Overallledger_btn.UseVisualStyleBackColor = false;
            Overallledger_btn.Click += Overallledger_btn_Click;
            // 
            // SalesLedger_btn
            // 
            SalesLedger_btn.BackColor = Color.FromArgb(0, 151, 220);
            SalesLedger_btn.Dock = DockStyle.Top;
            SalesLedger_btn.FlatAppearance.BorderSize = 0;
            SalesLedger_btn.FlatStyle = FlatStyle.Flat;
            SalesLedger_btn.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            SalesLedger_btn.ForeColor = Color.White;
            SalesLedger_btn.IconChar = FontAwesome.Sharp.IconChar.FileSignature;
            SalesLedger_btn.IconColor = Color.White;
            SalesLedger_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            SalesLedger_btn.IconSize = 20;
            SalesLedger_btn.ImageAlign = ContentAlignment.MiddleLeft;
            SalesLedger_btn.ImeMode = ImeMode.NoControl;
            SalesLedger_btn.Location = new Point(0, 71);
            SalesLedger_btn.Name = "SalesLedger_btn";
            SalesLedger_btn.Padding = new Padding(30, 5, 10, 0);
            SalesLedger_btn.Size = new Size(233, 35);
            SalesLedger_btn.TabIndex = 5;
            SalesLedger_btn.TabStop = false;
            SalesLedger_btn.Text = "Sales Ledger";
            SalesLedger_btn.TextAlign = ContentAlignment.MiddleLeft;
            SalesLedger_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            SalesLedger_btn.UseVisualStyleBackColor = false;
            SalesLedger_btn.Click += SalesLedger_btn_Click;
            // 
            // SupplierOverallLedger_btn
            // 
            SupplierOverallLedger_btn.BackColor = Color.FromArgb(0, 151, 220);
            SupplierOverallLedger_btn.Dock = DockStyle.Top;
            SupplierOverallLedger_btn.FlatAppearance.BorderSize = 0;
            SupplierOverallLedger_btn.FlatStyle = FlatStyle.Flat;
            SupplierOverallLedger_btn.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            SupplierOverallLedger_btn.ForeColor = Color.White;
            SupplierOverallLedger_btn.IconChar = FontAwesome.Sharp.IconChar.FileLines;
            SupplierOverallLedger_btn.IconColor = Color.White;
            SupplierOverallLedger_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            SupplierOverallLedger_btn.IconSize = 20;
            SupplierOverallLedger_btn.ImageAlign = ContentAlignment.MiddleLeft;
            SupplierOverallLedger_btn.ImeMode = ImeMode.NoControl;
            SupplierOverallLedger_btn.Location = new Point(0, 36);
            SupplierOverallLedger_btn.Name = "SupplierOverallLedger_btn";
            SupplierOverallLedger_btn.Padding = new Padding(30, 5, 10, 0);
            SupplierOverallLedger_btn.Size = new Size(233, 35);
            SupplierOverallLedger_btn.TabIndex = 4;
            SupplierOverallLedger_btn.TabStop = false;
            SupplierOverallLedger_btn.Text = "Supplier Overall Ledger";
            SupplierOverallLedger_btn.TextAlign = ContentAlignment.MiddleLeft;
            SupplierOverallLedger_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            SupplierOverallLedger_btn.UseVisualStyleBackColor = false;
            SupplierOverallLedger_btn.Click += SupplierOverallLedger_btn_Click;
            // 
            // Setting_pnl
            // 
            Setting_pnl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Setting_pnl.BackColor = Color.Transparent;
            Setting_pnl.BorderRadius = 20;
            Setting_pnl.Controls.Add(LogOut_btn);
            Setting_pnl.Controls.Add(Minimize_btn);
            Setting_pnl.Location = new Point(852, 47);
            Setting_pnl.Name = "Setting_pnl";
            Setting_pnl.ShadowDecoration.BorderRadius = 20;
            Setting_pnl.ShadowDecoration.Color = Color.Gainsboro;
            Setting_pnl.ShadowDecoration.Enabled = true;
            Setting_pnl.ShadowDecoration.Shadow = new Padding(10, 0, 0, 10);
            Setting_pnl.Size = new Size(180, 80);
            Setting_pnl.TabIndex = 61;
            Setting_pnl.Visible = false;
            // 
            // LogOut_btn
            // 
            LogOut_btn.AutoRoundedCorners = true;
            LogOut_btn.BorderRadius = 17;
            LogOut_btn.DisabledState.BorderColor = Color.DarkGray;
            LogOut_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            LogOut_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            LogOut_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            LogOut_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            LogOut_btn.Dock = DockStyle.Top;
            LogOut_btn.FillColor = Color.Transparent;
            LogOut_btn.FillColor2 = Color.Transparent;
            LogOut_btn.Font = new Font("Cambria", 12F, FontStyle.Bold);
            LogOut_btn.ForeColor = Color.DimGray;
            LogOut_btn.Location = new Point(0, 36);
            LogOut_btn.Name = "LogOut_btn";
            LogOut_btn.Size = new Size(180, 36);
            LogOut_btn.TabIndex = 56;
            LogOut_btn.Text = "LogOut";
            LogOut_btn.Click += LogOut_btn_Click;
            // 
            // Minimize_btn
            // 
            Minimize_btn.AutoRoundedCorners = true;
            Minimize_btn.BorderRadius = 17;
            Minimize_btn.DisabledState.BorderColor = Color.DarkGray;
            Minimize_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            Minimize_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Minimize_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Minimize_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Minimize_btn.Dock = DockStyle.Top;
            Minimize_btn.FillColor = Color.Transparent;
            Minimize_btn.FillColor2 = Color.Transparent;
            Minimize_btn.Font = new Font("Cambria", 12F, FontStyle.Bold);
            Minimize_btn.ForeColor = Color.DimGray;
            Minimize_btn.Location = new Point(0, 0);
            Minimize_btn.Name = "Minimize_btn";
            Minimize_btn.Size = new Size(180, 36);
            Minimize_btn.TabIndex = 55;
            Minimize_btn.Text = "Minimize";
            Minimize_btn.Click += Minimize_btn_Click;
            // 
            // guna2CustomGradientPanel6
            // 
            guna2CustomGradientPanel6.BackColor = Color.Transparent;
            guna2CustomGradientPanel6.BorderRadius = 10;
            guna2CustomGradientPanel6.Controls.Add(Sales_lbl);
            guna2CustomGradientPanel6.Controls.Add(label13);
            guna2CustomGradientPanel6.ForeColor = Color.White;
            guna2CustomGradientPanel6.Location = new Point(295, 100);
            guna2CustomGradientPanel6.Name = "guna2CustomGradientPanel6";
            guna2CustomGradientPanel6.ShadowDecoration.BorderRadius = 10;
            guna2CustomGradientPanel6.ShadowDecoration.Color = Color.Gainsboro;
            guna2CustomGradientPanel6.ShadowDecoration.Enabled = true;
            guna2CustomGradientPanel6.ShadowDecoration.Shadow = new Padding(5, 2, 2, 5);
            guna2CustomGradientPanel6.Size = new Size(202, 115);
            guna2CustomGradientPanel6.TabIndex = 71;
            // 
            // Sales_lbl
            // 
            Sales_lbl.AutoSize = true;
            Sales_lbl.Font = new Font("Cambria", 18F, FontStyle.Bold);
            Sales_lbl.ForeColor = Color.FromArgb(64, 64, 64);
            Sales_lbl.ImeMode = ImeMode.NoControl;
            Sales_lbl.Location = new Point(37, 61);
            Sales_lbl.Name = "Sales_lbl";
            Sales_lbl.Size = new Size(26, 28);
            Sales_lbl.TabIndex = 71;
            Sales_lbl.Text = "0";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            label13.ForeColor = Color.Gray;
            label13.ImeMode = ImeMode.NoControl;
            label13.Location = new Point(18, 26);
            label13.Name = "label13";
            label13.Size = new Size(83, 17);
            label13.TabIndex = 1;
            label13.Text = "Total Sales";
            // 
            // panelMenu
            // 
            panelMenu.BackColor = Color.FromArgb(0, 151, 220);
            panelMenu.Controls.Add(LedgerReportMenu);
            panelMenu.Controls.Add(LedgerReport_btn);
            panelMenu.Controls.Add(GraphMenu);
            panelMenu.Controls.Add(Graph_btn);
            panelMenu.Controls.Add(StockShiftMenu);
            panelMenu.Controls.Add(AddStock_btn);
            panelMenu.Controls.Add(DaysheetMenu);
            panelMenu.Controls.Add(Daysheet_btn);
            panelMenu.Controls.Add(ReportMenu);
            panelMenu.Controls.Add(Report_btn);
            panelMenu.Controls.Add(SalesMenu);
            panelMenu.Controls.Add(Sales_btn);
            panelMenu.Controls.Add(PurchaseMenu);
            panelMenu.Controls.Add(Purchase_btn);
            panelMenu.Controls.Add(SettingMenu);
            panelMenu.Controls.Add(Setting_btn);
            panelMenu.Controls.Add(FileMenu);
            panelMenu.Controls.Add(File_btn);
            panelMenu.Dock = DockStyle.Top;
            panelMenu.FillColor = Color.FromArgb(0, 151, 220);
            panelMenu.FillColor2 = Color.FromArgb(0, 151, 220);
            panelMenu.Location = new Point(0, 111);
            panelMenu.Name = "panelMenu";
            panelMenu.Size = new Size(233, 3667);
            panelMenu.TabIndex = 53;
            // 
            // LedgerReportMenu
            // 
            LedgerReportMenu.BackColor = Color.Transparent;
            LedgerReportMenu.Controls.Add(Overallledger_btn);
            LedgerReportMenu.Controls.Add(SalesLedger_btn);
            LedgerReportMenu.Controls.Add(SupplierOverallLedger_btn);
            LedgerReportMenu.Controls.Add(PurchaseLedger_btn);
            LedgerReportMenu.Dock = DockStyle.Top;
            LedgerReportMenu.FillColor = Color.Transparent;
            LedgerReportMenu.FillColor2 = Color.Transparent;
            LedgerReportMenu.FillColor3 = Color.Transparent;
            LedgerReportMenu.FillColor4 = Color.Transparent;
            LedgerReportMenu.Location = new Point(0, 3268);
            LedgerReportMenu.Name = "LedgerReportMenu";
            LedgerReportMenu.Size = new Size(233, 156);
            LedgerReportMenu.TabIndex = 136;
            LedgerReportMenu.Visible = false;
            // 
            // Graph_btn
            // 
            Graph_btn.BackColor = Color.FromArgb(0, 151, 220);
            Graph_btn.Dock = DockStyle.Top;
            Graph_btn.FlatAppearance.BorderSize = 0;
            Graph_btn.FlatStyle = FlatStyle.Flat;
            Graph_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            Graph_btn.ForeColor = Color.White;
            Graph_btn.IconChar = FontAwesome.Sharp.IconChar.ChartColumn;
            Graph_btn.IconColor = Color.White;
            Graph_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Graph_btn.IconSize = 30;
            Graph_btn.ImageAlign = ContentAlignment.MiddleLeft;
            Graph_btn.ImeMode = ImeMode.NoControl;
            Graph_btn.Location = new Point(0, 2826);
            Graph_btn.Name = "Graph_btn";
            Graph_btn.Padding = new Padding(10, 5, 10, 0);
            Graph_btn.Size = new Size(233, 60);
            Graph_btn.TabIndex = 133;
            Graph_btn.TabStop = false;
            Graph_btn.Text = "Graph";
            Graph_btn.TextAlign = ContentAlignment.MiddleLeft;
            Graph_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            Graph_btn.UseVisualStyleBackColor = false;
            Graph_btn.Click += Graph_btn_Click;
            // 
            // StockShiftMenu
            // 
            StockShiftMenu.BackColor = Color.Transparent;
            StockShiftMenu.Controls.Add(StockShiftCong);
            StockShiftMenu.Controls.Add(iconButton3);
            StockShiftMenu.Controls.Add(AddStockEntry_btn);
            StockShiftMenu.Controls.Add(iconButton8);
            StockShiftMenu.Dock = DockStyle.Top;
            StockShiftMenu.FillColor = Color.Transparent;
            StockShiftMenu.FillColor2 = Color.Transparent;
            StockShiftMenu.FillColor3 = Color.Transparent;
            StockShiftMenu.FillColor4 = Color.Transparent;
            StockShiftMenu.Location = new Point(0, 2632);
            StockShiftMenu.Name = "StockShiftMenu";
            StockShiftMenu.Size = new Size(233, 194);
            StockShiftMenu.TabIndex = 132;
            StockShiftMenu.Visible = false;
            // 
            // StockShiftCong
            // 
            StockShiftCong.BackColor = Color.Transparent;
            StockShiftCong.Controls.Add(AddstockAgent_btn);
            StockShiftCong.Dock = DockStyle.Top;
            StockShiftCong.FillColor = Color.Transparent;
            StockShiftCong.FillColor2 = Color.Transparent;
            StockShiftCong.FillColor3 = Color.Transparent;
            StockShiftCong.FillColor4 = Color.Transparent;
            StockShiftCong.Location = new Point(0, 108);
            StockShiftCong.Name = "StockShiftCong";
            StockShiftCong.Size = new Size(233, 55);
            StockShiftCong.TabIndex = 153;
            StockShiftCong.Visible = false;
            // 
            // AddstockAgent_btn
            // 
            AddstockAgent_btn.BackColor = Color.FromArgb(0, 151, 220);
            AddstockAgent_btn.Dock = DockStyle.Top;
            AddstockAgent_btn.FlatAppearance.BorderSize = 0;
            AddstockAgent_btn.FlatStyle = FlatStyle.Flat;
            AddstockAgent_btn.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            AddstockAgent_btn.ForeColor = Color.White;
            AddstockAgent_btn.IconChar = FontAwesome.Sharp.IconChar.UserPlus;
            AddstockAgent_btn.IconColor = Color.White;
            AddstockAgent_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            AddstockAgent_btn.IconSize = 20;
            AddstockAgent_btn.ImageAlign = ContentAlignment.MiddleLeft;
            AddstockAgent_btn.ImeMode = ImeMode.NoControl;
            AddstockAgent_btn.Location = new Point(0, 0);
            AddstockAgent_btn.Name = "AddstockAgent_btn";
            AddstockAgent_btn.Padding = new Padding(30, 5, 10, 0);
            AddstockAgent_btn.Size = new Size(233, 36);
            AddstockAgent_btn.TabIndex = 141;
            AddstockAgent_btn.Text = "Agent Setting";
            AddstockAgent_btn.TextAlign = ContentAlignment.MiddleLeft;
            AddstockAgent_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            AddstockAgent_btn.UseVisualStyleBackColor = false;
            AddstockAgent_btn.Click += AddstockAgent_btn_Click;
            // 
            // iconButton3
            // 
            iconButton3.BackColor = Color.FromArgb(0, 151, 220);
            iconButton3.Dock = DockStyle.Top;
            iconButton3.FlatAppearance.BorderSize = 0;
            iconButton3.FlatStyle = FlatStyle.Flat;
            iconButton3.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            iconButton3.ForeColor = Color.White;
            iconButton3.IconChar = FontAwesome.Sharp.IconChar.Sliders;
            iconButton3.IconColor = Color.White;
            iconButton3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconButton3.IconSize = 20;
            iconButton3.ImageAlign = ContentAlignment.MiddleLeft;
            iconButton3.ImeMode = ImeMode.NoControl;
            iconButton3.Location = new Point(0, 72);
            iconButton3.Name = "iconButton3";
            iconButton3.Padding = new Padding(30, 5, 10, 0);
            iconButton3.Size = new Size(233, 36);
            iconButton3.TabIndex = 152;
            iconButton3.Text = "Config";
            iconButton3.TextAlign = ContentAlignment.MiddleLeft;
            iconButton3.TextImageRelation = TextImageRelation.ImageBeforeText;
            iconButton3.UseVisualStyleBackColor = false;
            iconButton3.Click += iconButton3_Click;
            // 
            // AddStockEntry_btn
            // 
            AddStockEntry_btn.BackColor = Color.FromArgb(0, 151, 220);
            AddStockEntry_btn.Dock = DockStyle.Top;
            AddStockEntry_btn.FlatAppearance.BorderSize = 0;
            AddStockEntry_btn.FlatStyle = FlatStyle.Flat;
            AddStockEntry_btn.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            AddStockEntry_btn.ForeColor = Color.White;
            AddStockEntry_btn.IconChar = FontAwesome.Sharp.IconChar.BoxesStacked;
            AddStockEntry_btn.IconColor = Color.White;
            AddStockEntry_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            AddStockEntry_btn.IconSize = 20;
            AddStockEntry_btn.ImageAlign = ContentAlignment.MiddleLeft;
            AddStockEntry_btn.ImeMode = ImeMode.NoControl;
            AddStockEntry_btn.Location = new Point(0, 36);
            AddStockEntry_btn.Name = "AddStockEntry_btn";
            AddStockEntry_btn.Padding = new Padding(30, 5, 10, 0);
            AddStockEntry_btn.Size = new Size(233, 36);
            AddStockEntry_btn.TabIndex = 145;
            AddStockEntry_btn.Text = "Add Stock";
            AddStockEntry_btn.TextAlign = ContentAlignment.MiddleLeft;
            AddStockEntry_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            AddStockEntry_btn.UseVisualStyleBackColor = false;
            AddStockEntry_btn.Click += AddStockEntry_btn_Click;
            // 
            // iconButton8
            // 
            iconButton8.BackColor = Color.FromArgb(0, 151, 220);
            iconButton8.Dock = DockStyle.Top;
            iconButton8.FlatAppearance.BorderSize = 0;
            iconButton8.FlatStyle = FlatStyle.Flat;
            iconButton8.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            iconButton8.ForeColor = Color.White;
            iconButton8.IconChar = FontAwesome.Sharp.IconChar.Truck;
            iconButton8.IconColor = Color.White;
            iconButton8.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconButton8.IconSize = 20;
            iconButton8.ImageAlign = ContentAlignment.MiddleLeft;
            iconButton8.ImeMode = ImeMode.NoControl;
            iconButton8.Location = new Point(0, 0);
            iconButton8.Name = "iconButton8";
            iconButton8.Padding = new Padding(30, 5, 10, 0);
            iconButton8.Size = new Size(233, 36);
            iconButton8.TabIndex = 139;
            iconButton8.Text = "StockShift";
            iconButton8.TextAlign = ContentAlignment.MiddleLeft;
            iconButton8.TextImageRelation = TextImageRelation.ImageBeforeText;
            iconButton8.UseVisualStyleBackColor = false;
            iconButton8.Visible = false;
            // 
            // AddStock_btn
            // 
            AddStock_btn.BackColor = Color.FromArgb(0, 151, 220);
            AddStock_btn.Dock = DockStyle.Top;
            AddStock_btn.FlatAppearance.BorderSize = 0;
            AddStock_btn.FlatStyle = FlatStyle.Flat;
            AddStock_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            AddStock_btn.ForeColor = Color.White;
            AddStock_btn.IconChar = FontAwesome.Sharp.IconChar.BoxesStacked;
            AddStock_btn.IconColor = Color.White;
            AddStock_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            AddStock_btn.IconSize = 30;
            AddStock_btn.ImageAlign = ContentAlignment.MiddleLeft;
            AddStock_btn.ImeMode = ImeMode.NoControl;
            AddStock_btn.Location = new Point(0, 2572);
            AddStock_btn.Name = "AddStock_btn";
            AddStock_btn.Padding = new Padding(10, 5, 10, 0);
            AddStock_btn.Size = new Size(233, 60);
            AddStock_btn.TabIndex = 131;
            AddStock_btn.Text = "Add Stock";
            AddStock_btn.TextAlign = ContentAlignment.MiddleLeft;
            AddStock_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            AddStock_btn.UseVisualStyleBackColor = false;
            AddStock_btn.Click += AddStock_btn_Click;
            // 
            // DaysheetMenu
            // 
            DaysheetMenu.BackColor = Color.Transparent;
            DaysheetMenu.Controls.Add(SubDaysheetConfigMenu);
            DaysheetMenu.Controls.Add(DaysheetConfig_btn);
            DaysheetMenu.Controls.Add(inoutreport_btn);
            DaysheetMenu.Controls.Add(ExpenseEntry_btn);
            DaysheetMenu.Controls.Add(IncomeEntry_btn);
            DaysheetMenu.Dock = DockStyle.Top;
            DaysheetMenu.FillColor = Color.Transparent;
            DaysheetMenu.FillColor2 = Color.Transparent;
            DaysheetMenu.FillColor3 = Color.Transparent;
            DaysheetMenu.FillColor4 = Color.Transparent;
            DaysheetMenu.Location = new Point(0, 2318);
            DaysheetMenu.Name = "DaysheetMenu";
            DaysheetMenu.Size = new Size(233, 254);
            DaysheetMenu.TabIndex = 130;
            DaysheetMenu.Visible = false;
            // 
            // ExpenseEntry_btn
            // 
            ExpenseEntry_btn.BackColor = Color.FromArgb(0, 151, 220);
            ExpenseEntry_btn.Dock = DockStyle.Top;
            ExpenseEntry_btn.FlatAppearance.BorderSize = 0;
            ExpenseEntry_btn.FlatStyle = FlatStyle.Flat;
            ExpenseEntry_btn.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            ExpenseEntry_btn.ForeColor = Color.White;
            ExpenseEntry_btn.IconChar = FontAwesome.Sharp.IconChar.MoneyBill1Wave;
            ExpenseEntry_btn.IconColor = Color.White;
            ExpenseEntry_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            ExpenseEntry_btn.IconSize = 20;
            ExpenseEntry_btn.ImageAlign = ContentAlignment.MiddleLeft;
            ExpenseEntry_btn.ImeMode = ImeMode.NoControl;
            ExpenseEntry_btn.Location = new Point(0, 36);
            ExpenseEntry_btn.Name = "ExpenseEntry_btn";
            ExpenseEntry_btn.Padding = new Padding(30, 5, 10, 0);
            ExpenseEntry_btn.Size = new Size(233, 36);
            ExpenseEntry_btn.TabIndex = 148;
            ExpenseEntry_btn.Text = "Expense Entry";
            ExpenseEntry_btn.TextAlign = ContentAlignment.MiddleLeft;
            ExpenseEntry_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            ExpenseEntry_btn.UseVisualStyleBackColor = false;
            ExpenseEntry_btn.Click += ExpenseEntry_btn_Click;
            // 
            // IncomeEntry_btn
            // 
            IncomeEntry_btn.BackColor = Color.FromArgb(0, 151, 220);
            IncomeEntry_btn.Dock = DockStyle.Top;
            IncomeEntry_btn.FlatAppearance.BorderSize = 0;
            IncomeEntry_btn.FlatStyle = FlatStyle.Flat;
            IncomeEntry_btn.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            IncomeEntry_btn.ForeColor = Color.White;
            IncomeEntry_btn.IconChar = FontAwesome.Sharp.IconChar.HandHoldingDollar;
            IncomeEntry_btn.IconColor = Color.White;
            IncomeEntry_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            IncomeEntry_btn.IconSize = 20;
            IncomeEntry_btn.ImageAlign = ContentAlignment.MiddleLeft;
            IncomeEntry_btn.ImeMode = ImeMode.NoControl;
            IncomeEntry_btn.Location = new Point(0, 0);
            IncomeEntry_btn.Name = "IncomeEntry_btn";
            IncomeEntry_btn.Padding = new Padding(30, 5, 10, 0);
            IncomeEntry_btn.Size = new Size(233, 36);
            IncomeEntry_btn.TabIndex = 147;
            IncomeEntry_btn.Text = "Income Entry";
            IncomeEntry_btn.TextAlign = ContentAlignment.MiddleLeft;
            IncomeEntry_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            IncomeEntry_btn.UseVisualStyleBackColor = false;
            IncomeEntry_btn.Click += IncomeEntry_btn_Click;
            // 
            // Report_btn
            // 
            Report_btn.BackColor = Color.FromArgb(0, 151, 220);
            Report_btn.Dock = DockStyle.Top;
            Report_btn.FlatAppearance.BorderSize = 0;
            Report_btn.FlatStyle = FlatStyle.Flat;
            Report_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            Report_btn.ForeColor = Color.White;
            Report_btn.IconChar = FontAwesome.Sharp.IconChar.FileContract;
            Report_btn.IconColor = Color.White;
            Report_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Report_btn.IconSize = 30;
            Report_btn.ImageAlign = ContentAlignment.MiddleLeft;
            Report_btn.ImeMode = ImeMode.NoControl;
            Report_btn.Location = new Point(0, 1358);
            Report_btn.Name = "Report_btn";
            Report_btn.Padding = new Padding(10, 5, 10, 0);
            Report_btn.Size = new Size(233, 60);
            Report_btn.TabIndex = 127;
            Report_btn.Text = "Report";
            Report_btn.TextAlign = ContentAlignment.MiddleLeft;
            Report_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            Report_btn.UseVisualStyleBackColor = false;
            Report_btn.Click += Report_btn_Click;
            // 
            // SalesMenu
            // 
            SalesMenu.BackColor = Color.Transparent;
            SalesMenu.Controls.Add(SubSalesConfigMenu);
            SalesMenu.Controls.Add(SalesConfig_btn);
            SalesMenu.Controls.Add(TempSales_btn);
            SalesMenu.Controls.Add(PaymentDetailsSales_btn);
            SalesMenu.Controls.Add(NewSales_btn);
            SalesMenu.Dock = DockStyle.Top;
            SalesMenu.FillColor = Color.Transparent;
            SalesMenu.FillColor2 = Color.Transparent;
            SalesMenu.FillColor3 = Color.Transparent;
            SalesMenu.FillColor4 = Color.Transparent;
            SalesMenu.Location = new Point(0, 1034);
            SalesMenu.Name = "SalesMenu";
            SalesMenu.Size = new Size(233, 324);
            SalesMenu.TabIndex = 126;
            SalesMenu.Visible = false;
            // 
            // SubSalesConfigMenu
            // 
            SubSalesConfigMenu.BackColor = Color.Transparent;
            SubSalesConfigMenu.Controls.Add(Pointset_btn);
            SubSalesConfigMenu.Controls.Add(Resetdet_btn);
            SubSalesConfigMenu.Controls.Add(Customerset_btn);
            SubSalesConfigMenu.Dock = DockStyle.Top;
            SubSalesConfigMenu.FillColor = Color.Transparent;
            SubSalesConfigMenu.FillColor2 = Color.Transparent;
            SubSalesConfigMenu.FillColor3 = Color.Transparent;
            SubSalesConfigMenu.FillColor4 = Color.Transparent;
            SubSalesConfigMenu.Location = new Point(0, 156);
            SubSalesConfigMenu.Name = "SubSalesConfigMenu";
            SubSalesConfigMenu.Size = new Size(233, 127);
            SubSalesConfigMenu.TabIndex = 161;
            SubSalesConfigMenu.Visible = false;
            // 
            // Pointset_btn
            // 
            Pointset_btn.BackColor = Color.FromArgb(0, 151, 220);
            Pointset_btn.Dock = DockStyle.Top;
            Pointset_btn.FlatAppearance.BorderSize = 0;
            Pointset_btn.FlatStyle = FlatStyle.Flat;
            Pointset_btn.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            Pointset_btn.ForeColor = Color.White;
            Pointset_btn.IconChar = FontAwesome.Sharp.IconChar.CirclePlus;
            Pointset_btn.IconColor = Color.White;
            Pointset_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Pointset_btn.IconSize = 20;
            Pointset_btn.ImageAlign = ContentAlignment.MiddleLeft;
            Pointset_btn.ImeMode = ImeMode.NoControl;
            Pointset_btn.Location = new Point(0, 72);
            Pointset_btn.Name = "Pointset_btn";
            Pointset_btn.Padding = new Padding(30, 5, 10, 0);
            Pointset_btn.Size = new Size(233, 36);
            Pointset_btn.TabIndex = 151;
            Pointset_btn.Text = "Point Setting";
            Pointset_btn.TextAlign = ContentAlignment.MiddleLeft;
            Pointset_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            Pointset_btn.UseVisualStyleBackColor = false;
            Pointset_btn.Click += Pointset_btn_Click;
            // 
            // Resetdet_btn
            // 
            Resetdet_btn.BackColor = Color.FromArgb(0, 151, 220);
            Resetdet_btn.Dock = DockStyle.Top;
            Resetdet_btn.FlatAppearance.BorderSize = 0;
            Resetdet_btn.FlatStyle = FlatStyle.Flat;
            Resetdet_btn.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            Resetdet_btn.ForeColor = Color.White;
            Resetdet_btn.IconChar = FontAwesome.Sharp.IconChar.ArrowRotateLeft;
            Resetdet_btn.IconColor = Color.White;
            Resetdet_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Resetdet_btn.IconSize = 20;
            Resetdet_btn.ImageAlign = ContentAlignment.MiddleLeft;
            Resetdet_btn.ImeMode = ImeMode.NoControl;
            Resetdet_btn.Location = new Point(0, 36);
            Resetdet_btn.Name = "Resetdet_btn";
            Resetdet_btn.Padding = new Padding(30, 5, 10, 0);
            Resetdet_btn.Size = new Size(233, 36);
            Resetdet_btn.TabIndex = 150;
            Resetdet_btn.Text = "Reset BillNo Setting";
            Resetdet_btn.TextAlign = ContentAlignment.MiddleLeft;
            Resetdet_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            Resetdet_btn.UseVisualStyleBackColor = false;
            Resetdet_btn.Click += Resetdet_btn_Click;
            // 
            // Customerset_btn
            // 
            Customerset_btn.BackColor = Color.FromArgb(0, 151, 220);
            Customerset_btn.Dock = DockStyle.Top;
            Customerset_btn.FlatAppearance.BorderSize = 0;
            Customerset_btn.FlatStyle = FlatStyle.Flat;
            Customerset_btn.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            Customerset_btn.ForeColor = Color.White;
            Customerset_btn.IconChar = FontAwesome.Sharp.IconChar.UserCheck;
            Customerset_btn.IconColor = Color.White;
            Customerset_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Customerset_btn.IconSize = 20;
            Customerset_btn.ImageAlign = ContentAlignment.MiddleLeft;
            Customerset_btn.ImeMode = ImeMode.NoControl;
            Customerset_btn.Location = new Point(0, 0);
            Customerset_btn.Name = "Customerset_btn";
            Customerset_btn.Padding = new Padding(30, 5, 10, 0);
            Customerset_btn.Size = new Size(233, 36);
            Customerset_btn.TabIndex = 139;
            Customerset_btn.Text = "Customer Setting";
            Customerset_btn.TextAlign = ContentAlignment.MiddleLeft;
            Customerset_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            Customerset_btn.UseVisualStyleBackColor = false;
            Customerset_btn.Click += Customerset_btn_Click;
            // 
            // SalesConfig_btn
            // 
            SalesConfig_btn.BackColor = Color.FromArgb(0, 151, 220);
            SalesConfig_btn.Dock = DockStyle.Top;
            SalesConfig_btn.FlatAppearance.BorderSize = 0;
            SalesConfig_btn.FlatStyle = FlatStyle.Flat;
            SalesConfig_btn.Font = new Font("Cambria", 11.25F, FontStyle.Bold);
            SalesConfig_btn.ForeColor = Color.White;
            SalesConfig_btn.IconChar = FontAwesome.Sharp.IconChar.Sliders;
            SalesConfig_btn.IconColor = Color.White;
            SalesConfig_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            SalesConfig_btn.IconSize = 20;
            SalesConfig_btn.ImageAlign = ContentAlignment.MiddleLeft;
            SalesConfig_btn.ImeMode = ImeMode.NoControl;
            SalesConfig_btn.Location = new Point(0, 120);
            SalesConfig_btn.Name = "SalesConfig_btn";
            SalesConfig_btn.Padding = new Padding(30, 5, 10, 0);
            SalesConfig_btn.Size = new Size(233, 36);
            SalesConfig_btn.TabIndex = 160;
            SalesConfig_btn.Text = "Config";
            SalesConfig_btn.TextAlign = ContentAlignment.MiddleLeft;
            SalesConfig_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            SalesConfig_btn.UseVisualStyleBackColor = false;
            SalesConfig_btn.Click += SalesConfig_btn_Click;
            // 
            // TempSales_btn
            // 
            TempSales_btn.BackColor = Color.FromArgb(0, 151, 220);
            TempSales_btn.Dock = DockStyle.Top;
            TempSales_btn.FlatAppearance.BorderSize = 0;
            TempSales_btn.FlatStyle = FlatStyle.Flat;
            TempSales_btn.Font = new Font("Cambria", 9.75F, FontStyle.Bold);
            TempSales_btn.ForeColor = Color.White;
            TempSales_btn.IconChar = FontAwesome.Sharp.IconChar.ReceiptSolid;
            TempSales_btn.IconColor = Color.White;
            TempSales_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            TempSales_btn.IconSize = 20;
        }
    }
}
