namespace SalesShop
{
    partial class AdminMainForm
    {
        private System.ComponentModel.IContainer components = null;
        private Guna.UI2.WinForms.Guna2GradientPanel panelMenu;
        private FontAwesome.Sharp.IconButton File_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel FileMenu;
        private FontAwesome.Sharp.IconButton Update_btn;
        private FontAwesome.Sharp.IconButton Theme;
        private FontAwesome.Sharp.IconButton Purchase_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel PurchaseMenu;
        private FontAwesome.Sharp.IconButton NewPurchase_btn;
        private FontAwesome.Sharp.IconButton EditPurchase_btn;
        private FontAwesome.Sharp.IconButton PaymentDetailsPurchase_btn;
        private FontAwesome.Sharp.IconButton PurchaseConfig_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel configpurmenu;
        private FontAwesome.Sharp.IconButton ProductCategory_btn;
        private FontAwesome.Sharp.IconButton ProductDetails_btn;
        private FontAwesome.Sharp.IconButton PurchaseCustomer_btn;
        private FontAwesome.Sharp.IconButton Sales_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel SalesMenu;
        private FontAwesome.Sharp.IconButton NewSales_btn;
        private FontAwesome.Sharp.IconButton SalesEdit_btn;
        private FontAwesome.Sharp.IconButton Quotation_btn;
        private FontAwesome.Sharp.IconButton PaymentDetailsSales_btn;
        private FontAwesome.Sharp.IconButton Order_btn;
        private FontAwesome.Sharp.IconButton Setting_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel SettingMenu;
        private FontAwesome.Sharp.IconButton productset_btn;
        private FontAwesome.Sharp.IconButton StaffDetails_btn;
        private FontAwesome.Sharp.IconButton Agentset_btn;
        private FontAwesome.Sharp.IconButton Customerset_btn;
        private FontAwesome.Sharp.IconButton Barcodegenset_btn;
        private FontAwesome.Sharp.IconButton Printerset_btn;
        private FontAwesome.Sharp.IconButton Paymentset_btn;
        private FontAwesome.Sharp.IconButton UserManagement_btn;
        private FontAwesome.Sharp.IconButton StockAdjust_btn;
        private FontAwesome.Sharp.IconButton Report_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel ReportMenu;
        private FontAwesome.Sharp.IconButton MainSalesReport_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel SubSalesReportMenu;
        private FontAwesome.Sharp.IconButton Categorywisesalesreport_btn;
        private FontAwesome.Sharp.IconButton Quotationreport_btn;
        private FontAwesome.Sharp.IconButton jsonsalesreport_btn;
        private FontAwesome.Sharp.IconButton ProfitRport_btn;
        private FontAwesome.Sharp.IconButton SalesProfitReport_btn;
        private FontAwesome.Sharp.IconButton MainStockReport_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel SubStockReportMenu;
        private FontAwesome.Sharp.IconButton StockAdjustments_btn;
        private FontAwesome.Sharp.IconButton DayStockReport_btn;
        private FontAwesome.Sharp.IconButton Daysheet_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel DaysheetMenu;
        private FontAwesome.Sharp.IconButton Incomeset_btn;
        private FontAwesome.Sharp.IconButton Expenseset_btn;
        private FontAwesome.Sharp.IconButton LogOut_btn;
        private FontAwesome.Sharp.IconButton Exit_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel header_pnl;
        private FontAwesome.Sharp.IconPictureBox iconCurrentChildForm;
        private Guna.UI2.WinForms.Guna2TextBox Search_txt;
        private System.Windows.Forms.Label Date_lbl;
        private System.Windows.Forms.Label Time_lbl;
        private FontAwesome.Sharp.IconPictureBox Refresh_pic;
        private FontAwesome.Sharp.IconPictureBox Notification_pic;
        private FontAwesome.Sharp.IconPictureBox onedaymesage_pic;
        private FontAwesome.Sharp.IconPictureBox pictureBox1;
        private FontAwesome.Sharp.IconPictureBox help_pic;
        private FontAwesome.Sharp.IconPictureBox Setting_pic;
        private FontAwesome.Sharp.IconPictureBox InfoPic_pic;
        private Guna.UI2.WinForms.Guna2GradientButton Minimize_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel Desktop;
        private System.Windows.Forms.Label SalesCaption_lbl;
        private System.Windows.Forms.Label Sales_lbl;
        private System.Windows.Forms.Label PurchaseCaption_lbl;
        private System.Windows.Forms.Label Purchase_lbl;
        private System.Windows.Forms.Label IncomeCaption_lbl;
        private System.Windows.Forms.Label Income_lbl;
        private System.Windows.Forms.Label ExpenseCaption_lbl;
        private System.Windows.Forms.Label Expense_lbl;
        private System.Windows.Forms.Label VersionCaption_lbl;
        private System.Windows.Forms.Label SoftwareVersion_lbl;
        private System.Windows.Forms.Label ChequeCaption_lbl;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private System.Windows.Forms.DataVisualization.Charting.Chart Income_chart;
        private System.Windows.Forms.DataVisualization.Charting.Chart Expense_chart;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel Setting_pnl;
        private System.Windows.Forms.Label ShopInfo_lbl;
        private System.Windows.Forms.Label ShopName_lbl;
        private Guna.UI2.WinForms.Guna2TextBox ShopName_txt;
        private System.Windows.Forms.Label Shopname1_lbl;
        private Guna.UI2.WinForms.Guna2TextBox Shopname1_txt;
        private System.Windows.Forms.Label DlNo_lbl;
        private Guna.UI2.WinForms.Guna2TextBox DlNo_txt;
        private System.Windows.Forms.Label Area_lbl;
        private Guna.UI2.WinForms.Guna2TextBox Area_txt;
        private System.Windows.Forms.Label Area2_lbl;
        private Guna.UI2.WinForms.Guna2TextBox Area2_txt;
        private System.Windows.Forms.Label City_lbl;
        private Guna.UI2.WinForms.Guna2TextBox City_txt;
        private System.Windows.Forms.Label Pincode_lbl;
        private Guna.UI2.WinForms.Guna2TextBox Pincode_txt;
        private System.Windows.Forms.Label Contact_lbl;
        private Guna.UI2.WinForms.Guna2TextBox Contact_txt;
        private System.Windows.Forms.Label GST_lbl;
        private Guna.UI2.WinForms.Guna2TextBox GST_txt;
        private System.Windows.Forms.Label licenseno_lbl;
        private Guna.UI2.WinForms.Guna2TextBox licenseno_txt;
        private Guna.UI2.WinForms.Guna2GradientButton ShopInfoUpdate_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel InfoPanel_pnl;
        private System.Windows.Forms.Label Company_lbl;
        private System.Windows.Forms.Label TechPartner_lbl;
        private Guna.UI2.WinForms.Guna2TextBox TechPartner_txt;
        private System.Windows.Forms.Label CompanyAddress_lbl;
        private Guna.UI2.WinForms.Guna2TextBox CompanyAddress_txt;
        private System.Windows.Forms.Label companyContact_lbl;
        private Guna.UI2.WinForms.Guna2TextBox companyContact_txt;
        private System.Windows.Forms.Label CompanyMail_lbl;
        private Guna.UI2.WinForms.Guna2TextBox CompanyMail_txt;
        private System.Windows.Forms.Label CompanyWebsite_lbl;
        private Guna.UI2.WinForms.Guna2TextBox CompanyWebsite_txt;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel Notifications_pnl;
        private System.Windows.Forms.Label Notification_lbl;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel Help_pnl;
        private System.Windows.Forms.Label Help_lbl;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel Closing_pnl;
        private System.Windows.Forms.Label label2;
        private FontAwesome.Sharp.IconPictureBox Worst_picture;
        private FontAwesome.Sharp.IconPictureBox Poor_picture;
        private FontAwesome.Sharp.IconPictureBox Okay_picture;
        private FontAwesome.Sharp.IconPictureBox Good_picture;
        private FontAwesome.Sharp.IconPictureBox Happy_picture;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label177;
        private Guna.UI2.WinForms.Guna2TextBox Feedback_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Submitandclose_btn;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label Closing_lbl;
        private Guna.UI2.WinForms.Guna2GradientButton Yesclose_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Noclose_btn;
        private System.Windows.Forms.Timer timer1;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea Income_chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series Income_chartSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea Expense_chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series Expense_chartSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panelMenu = new Guna.UI2.WinForms.Guna2GradientPanel();
            this.File_btn = new FontAwesome.Sharp.IconButton();
            this.FileMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Update_btn = new FontAwesome.Sharp.IconButton();
            this.Theme = new FontAwesome.Sharp.IconButton();
            this.Purchase_btn = new FontAwesome.Sharp.IconButton();
            this.PurchaseMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.NewPurchase_btn = new FontAwesome.Sharp.IconButton();
            this.EditPurchase_btn = new FontAwesome.Sharp.IconButton();
            this.PaymentDetailsPurchase_btn = new FontAwesome.Sharp.IconButton();
            this.PurchaseConfig_btn = new FontAwesome.Sharp.IconButton();
            this.configpurmenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.ProductCategory_btn = new FontAwesome.Sharp.IconButton();
            this.ProductDetails_btn = new FontAwesome.Sharp.IconButton();
            this.PurchaseCustomer_btn = new FontAwesome.Sharp.IconButton();
            this.Sales_btn = new FontAwesome.Sharp.IconButton();
            this.SalesMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.NewSales_btn = new FontAwesome.Sharp.IconButton();
            this.SalesEdit_btn = new FontAwesome.Sharp.IconButton();
            this.Quotation_btn = new FontAwesome.Sharp.IconButton();
            this.PaymentDetailsSales_btn = new FontAwesome.Sharp.IconButton();
            this.Order_btn = new FontAwesome.Sharp.IconButton();
            this.Setting_btn = new FontAwesome.Sharp.IconButton();
            this.SettingMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.productset_btn = new FontAwesome.Sharp.IconButton();
            this.StaffDetails_btn = new FontAwesome.Sharp.IconButton();
            this.Agentset_btn = new FontAwesome.Sharp.IconButton();
            this.Customerset_btn = new FontAwesome.Sharp.IconButton();
            this.Barcodegenset_btn = new FontAwesome.Sharp.IconButton();
            this.Printerset_btn = new FontAwesome.Sharp.IconButton();
            this.Paymentset_btn = new FontAwesome.Sharp.IconButton();
            this.UserManagement_btn = new FontAwesome.Sharp.IconButton();
            this.StockAdjust_btn = new FontAwesome.Sharp.IconButton();
            this.Report_btn = new FontAwesome.Sharp.IconButton();
            this.ReportMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.MainSalesReport_btn = new FontAwesome.Sharp.IconButton();
            this.SubSalesReportMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Categorywisesalesreport_btn = new FontAwesome.Sharp.IconButton();
            this.Quotationreport_btn = new FontAwesome.Sharp.IconButton();
            this.jsonsalesreport_btn = new FontAwesome.Sharp.IconButton();
            this.ProfitRport_btn = new FontAwesome.Sharp.IconButton();
            this.SalesProfitReport_btn = new FontAwesome.Sharp.IconButton();
            this.MainStockReport_btn = new FontAwesome.Sharp.IconButton();
            this.SubStockReportMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.StockAdjustments_btn = new FontAwesome.Sharp.IconButton();
            this.DayStockReport_btn = new FontAwesome.Sharp.IconButton();
            this.Daysheet_btn = new FontAwesome.Sharp.IconButton();
            this.DaysheetMenu = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Incomeset_btn = new FontAwesome.Sharp.IconButton();
            this.Expenseset_btn = new FontAwesome.Sharp.IconButton();
            this.LogOut_btn = new FontAwesome.Sharp.IconButton();
            this.Exit_btn = new FontAwesome.Sharp.IconButton();
            this.header_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.iconCurrentChildForm = new FontAwesome.Sharp.IconPictureBox();
            this.Search_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Date_lbl = new System.Windows.Forms.Label();
            this.Time_lbl = new System.Windows.Forms.Label();
            this.Refresh_pic = new FontAwesome.Sharp.IconPictureBox();
            this.Notification_pic = new FontAwesome.Sharp.IconPictureBox();
            this.onedaymesage_pic = new FontAwesome.Sharp.IconPictureBox();
            this.pictureBox1 = new FontAwesome.Sharp.IconPictureBox();
            this.help_pic = new FontAwesome.Sharp.IconPictureBox();
            this.Setting_pic = new FontAwesome.Sharp.IconPictureBox();
            this.InfoPic_pic = new FontAwesome.Sharp.IconPictureBox();
            this.Minimize_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Desktop = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.SalesCaption_lbl = new System.Windows.Forms.Label();
            this.Sales_lbl = new System.Windows.Forms.Label();
            this.PurchaseCaption_lbl = new System.Windows.Forms.Label();
            this.Purchase_lbl = new System.Windows.Forms.Label();
            this.IncomeCaption_lbl = new System.Windows.Forms.Label();
            this.Income_lbl = new System.Windows.Forms.Label();
            this.ExpenseCaption_lbl = new System.Windows.Forms.Label();
            this.Expense_lbl = new System.Windows.Forms.Label();
            this.VersionCaption_lbl = new System.Windows.Forms.Label();
            this.SoftwareVersion_lbl = new System.Windows.Forms.Label();
            this.ChequeCaption_lbl = new System.Windows.Forms.Label();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.Income_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.Expense_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.Setting_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.ShopInfo_lbl = new System.Windows.Forms.Label();
            this.ShopName_lbl = new System.Windows.Forms.Label();
            this.ShopName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Shopname1_lbl = new System.Windows.Forms.Label();
            this.Shopname1_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.DlNo_lbl = new System.Windows.Forms.Label();
            this.DlNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Area_lbl = new System.Windows.Forms.Label();
            this.Area_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Area2_lbl = new System.Windows.Forms.Label();
            this.Area2_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.City_lbl = new System.Windows.Forms.Label();
            this.City_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Pincode_lbl = new System.Windows.Forms.Label();
            this.Pincode_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Contact_lbl = new System.Windows.Forms.Label();
            this.Contact_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.GST_lbl = new System.Windows.Forms.Label();
            this.GST_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.licenseno_lbl = new System.Windows.Forms.Label();
            this.licenseno_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.ShopInfoUpdate_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.InfoPanel_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Company_lbl = new System.Windows.Forms.Label();
            this.TechPartner_lbl = new System.Windows.Forms.Label();
            this.TechPartner_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CompanyAddress_lbl = new System.Windows.Forms.Label();
            this.CompanyAddress_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.companyContact_lbl = new System.Windows.Forms.Label();
            this.companyContact_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CompanyMail_lbl = new System.Windows.Forms.Label();
            this.CompanyMail_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.CompanyWebsite_lbl = new System.Windows.Forms.Label();
            this.CompanyWebsite_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Notifications_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Notification_lbl = new System.Windows.Forms.Label();
            this.Help_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Help_lbl = new System.Windows.Forms.Label();
            this.Closing_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.Worst_picture = new FontAwesome.Sharp.IconPictureBox();
            this.Poor_picture = new FontAwesome.Sharp.IconPictureBox();
            this.Okay_picture = new FontAwesome.Sharp.IconPictureBox();
            this.Good_picture = new FontAwesome.Sharp.IconPictureBox();
            this.Happy_picture = new FontAwesome.Sharp.IconPictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label177 = new System.Windows.Forms.Label();
            this.Feedback_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Submitandclose_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label21 = new System.Windows.Forms.Label();
            this.Closing_lbl = new System.Windows.Forms.Label();
            this.Yesclose_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Noclose_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelMenu.SuspendLayout();
            this.FileMenu.SuspendLayout();
            this.PurchaseMenu.SuspendLayout();
            this.configpurmenu.SuspendLayout();
            this.SalesMenu.SuspendLayout();
            this.SettingMenu.SuspendLayout();
            this.ReportMenu.SuspendLayout();
            this.SubSalesReportMenu.SuspendLayout();
            this.SubStockReportMenu.SuspendLayout();
            this.DaysheetMenu.SuspendLayout();
            this.header_pnl.SuspendLayout();
            this.Desktop.SuspendLayout();
            this.Setting_pnl.SuspendLayout();
            this.InfoPanel_pnl.SuspendLayout();
            this.Notifications_pnl.SuspendLayout();
            this.Help_pnl.SuspendLayout();
            this.Closing_pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.Exit_btn);
            this.panelMenu.Controls.Add(this.LogOut_btn);
            this.panelMenu.Controls.Add(this.DaysheetMenu);
            this.panelMenu.Controls.Add(this.Daysheet_btn);
            this.panelMenu.Controls.Add(this.ReportMenu);
            this.panelMenu.Controls.Add(this.Report_btn);
            this.panelMenu.Controls.Add(this.SettingMenu);
            this.panelMenu.Controls.Add(this.Setting_btn);
            this.panelMenu.Controls.Add(this.Order_btn);
            this.panelMenu.Controls.Add(this.SalesMenu);
            this.panelMenu.Controls.Add(this.Sales_btn);
            this.panelMenu.Controls.Add(this.PurchaseMenu);
            this.panelMenu.Controls.Add(this.Purchase_btn);
            this.panelMenu.Controls.Add(this.FileMenu);
            this.panelMenu.Controls.Add(this.File_btn);
            this.panelMenu.AutoScroll = true;
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMenu.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.panelMenu.FillColor2 = System.Drawing.Color.FromArgb(0, 151, 220);
            this.panelMenu.Size = new System.Drawing.Size(250, 720);
            this.panelMenu.Name = "panelMenu";
            // 
            // File_btn
            // 
            this.File_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.File_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.File_btn.FlatAppearance.BorderSize = 0;
            this.File_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.File_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.File_btn.ForeColor = System.Drawing.Color.White;
            this.File_btn.IconChar = FontAwesome.Sharp.IconChar.FileInvoice;
            this.File_btn.IconColor = System.Drawing.Color.White;
            this.File_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.File_btn.IconSize = 20;
            this.File_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.File_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.File_btn.Size = new System.Drawing.Size(233, 40);
            this.File_btn.Text = "File";
            this.File_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.File_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.File_btn.UseVisualStyleBackColor = false;
            this.File_btn.Name = "File_btn";
            this.File_btn.Click += new System.EventHandler(this.File_btn_Click);
            // 
            // FileMenu
            // 
            this.FileMenu.Controls.Add(this.Theme);
            this.FileMenu.Controls.Add(this.Update_btn);
            this.FileMenu.AutoSize = true;
            this.FileMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.FileMenu.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.FileMenu.Visible = false;
            this.FileMenu.Name = "FileMenu";
            // 
            // Update_btn
            // 
            this.Update_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Update_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Update_btn.FlatAppearance.BorderSize = 0;
            this.Update_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Update_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Update_btn.ForeColor = System.Drawing.Color.White;
            this.Update_btn.IconChar = FontAwesome.Sharp.IconChar.Repeat;
            this.Update_btn.IconColor = System.Drawing.Color.White;
            this.Update_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Update_btn.IconSize = 20;
            this.Update_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Update_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Update_btn.Size = new System.Drawing.Size(233, 40);
            this.Update_btn.Text = "Software Update";
            this.Update_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Update_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Update_btn.UseVisualStyleBackColor = false;
            this.Update_btn.Name = "Update_btn";
            this.Update_btn.Click += new System.EventHandler(this.Update_btn_Click);
            // 
            // Theme
            // 
            this.Theme.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Theme.Dock = System.Windows.Forms.DockStyle.Top;
            this.Theme.FlatAppearance.BorderSize = 0;
            this.Theme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Theme.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Theme.ForeColor = System.Drawing.Color.White;
            this.Theme.IconChar = FontAwesome.Sharp.IconChar.Sliders;
            this.Theme.IconColor = System.Drawing.Color.White;
            this.Theme.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Theme.IconSize = 20;
            this.Theme.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Theme.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Theme.Size = new System.Drawing.Size(233, 40);
            this.Theme.Text = "Theme";
            this.Theme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Theme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Theme.UseVisualStyleBackColor = false;
            this.Theme.Name = "Theme";
            this.Theme.Click += new System.EventHandler(this.Theme_Click);
            // 
            // Purchase_btn
            // 
            this.Purchase_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Purchase_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Purchase_btn.FlatAppearance.BorderSize = 0;
            this.Purchase_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Purchase_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Purchase_btn.ForeColor = System.Drawing.Color.White;
            this.Purchase_btn.IconChar = FontAwesome.Sharp.IconChar.CartShopping;
            this.Purchase_btn.IconColor = System.Drawing.Color.White;
            this.Purchase_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Purchase_btn.IconSize = 20;
            this.Purchase_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Purchase_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Purchase_btn.Size = new System.Drawing.Size(233, 40);
            this.Purchase_btn.Text = "Purchase";
            this.Purchase_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Purchase_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Purchase_btn.UseVisualStyleBackColor = false;
            this.Purchase_btn.Name = "Purchase_btn";
            this.Purchase_btn.Click += new System.EventHandler(this.Purchase_btn_Click);
            // 
            // PurchaseMenu
            // 
            this.PurchaseMenu.Controls.Add(this.configpurmenu);
            this.PurchaseMenu.Controls.Add(this.PurchaseConfig_btn);
            this.PurchaseMenu.Controls.Add(this.PaymentDetailsPurchase_btn);
            this.PurchaseMenu.Controls.Add(this.EditPurchase_btn);
            this.PurchaseMenu.Controls.Add(this.NewPurchase_btn);
            this.PurchaseMenu.AutoSize = true;
            this.PurchaseMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.PurchaseMenu.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.PurchaseMenu.Visible = false;
            this.PurchaseMenu.Name = "PurchaseMenu";
            // 
            // NewPurchase_btn
            // 
            this.NewPurchase_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.NewPurchase_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.NewPurchase_btn.FlatAppearance.BorderSize = 0;
            this.NewPurchase_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewPurchase_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.NewPurchase_btn.ForeColor = System.Drawing.Color.White;
            this.NewPurchase_btn.IconChar = FontAwesome.Sharp.IconChar.CirclePlus;
            this.NewPurchase_btn.IconColor = System.Drawing.Color.White;
            this.NewPurchase_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.NewPurchase_btn.IconSize = 20;
            this.NewPurchase_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NewPurchase_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.NewPurchase_btn.Size = new System.Drawing.Size(233, 40);
            this.NewPurchase_btn.Text = "New Purchase";
            this.NewPurchase_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NewPurchase_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewPurchase_btn.UseVisualStyleBackColor = false;
            this.NewPurchase_btn.Name = "NewPurchase_btn";
            this.NewPurchase_btn.Click += new System.EventHandler(this.NewPurchase_btn_Click);
            // 
            // EditPurchase_btn
            // 
            this.EditPurchase_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.EditPurchase_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.EditPurchase_btn.FlatAppearance.BorderSize = 0;
            this.EditPurchase_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditPurchase_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.EditPurchase_btn.ForeColor = System.Drawing.Color.White;
            this.EditPurchase_btn.IconChar = FontAwesome.Sharp.IconChar.FileSignature;
            this.EditPurchase_btn.IconColor = System.Drawing.Color.White;
            this.EditPurchase_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.EditPurchase_btn.IconSize = 20;
            this.EditPurchase_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EditPurchase_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.EditPurchase_btn.Size = new System.Drawing.Size(233, 40);
            this.EditPurchase_btn.Text = "Edit Purchase";
            this.EditPurchase_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EditPurchase_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EditPurchase_btn.UseVisualStyleBackColor = false;
            this.EditPurchase_btn.Name = "EditPurchase_btn";
            this.EditPurchase_btn.Click += new System.EventHandler(this.EditPurchase_btn_Click);
            // 
            // PaymentDetailsPurchase_btn
            // 
            this.PaymentDetailsPurchase_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.PaymentDetailsPurchase_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.PaymentDetailsPurchase_btn.FlatAppearance.BorderSize = 0;
            this.PaymentDetailsPurchase_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PaymentDetailsPurchase_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.PaymentDetailsPurchase_btn.ForeColor = System.Drawing.Color.White;
            this.PaymentDetailsPurchase_btn.IconChar = FontAwesome.Sharp.IconChar.MoneyBill1Wave;
            this.PaymentDetailsPurchase_btn.IconColor = System.Drawing.Color.White;
            this.PaymentDetailsPurchase_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PaymentDetailsPurchase_btn.IconSize = 20;
            this.PaymentDetailsPurchase_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PaymentDetailsPurchase_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.PaymentDetailsPurchase_btn.Size = new System.Drawing.Size(233, 40);
            this.PaymentDetailsPurchase_btn.Text = "Payment Details";
            this.PaymentDetailsPurchase_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PaymentDetailsPurchase_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PaymentDetailsPurchase_btn.UseVisualStyleBackColor = false;
            this.PaymentDetailsPurchase_btn.Name = "PaymentDetailsPurchase_btn";
            this.PaymentDetailsPurchase_btn.Click += new System.EventHandler(this.PaymentDetailsPurchase_btn_Click);
            // 
            // PurchaseConfig_btn
            // 
            this.PurchaseConfig_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.PurchaseConfig_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.PurchaseConfig_btn.FlatAppearance.BorderSize = 0;
            this.PurchaseConfig_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PurchaseConfig_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.PurchaseConfig_btn.ForeColor = System.Drawing.Color.White;
            this.PurchaseConfig_btn.IconChar = FontAwesome.Sharp.IconChar.SlidersH;
            this.PurchaseConfig_btn.IconColor = System.Drawing.Color.White;
            this.PurchaseConfig_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PurchaseConfig_btn.IconSize = 20;
            this.PurchaseConfig_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PurchaseConfig_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.PurchaseConfig_btn.Size = new System.Drawing.Size(233, 40);
            this.PurchaseConfig_btn.Text = "Dummy Purchase";
            this.PurchaseConfig_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PurchaseConfig_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PurchaseConfig_btn.UseVisualStyleBackColor = false;
            this.PurchaseConfig_btn.Name = "PurchaseConfig_btn";
            this.PurchaseConfig_btn.Click += new System.EventHandler(this.PurchaseConfig_btn_Click);
            // 
            // configpurmenu
            // 
            this.configpurmenu.Controls.Add(this.PurchaseCustomer_btn);
            this.configpurmenu.Controls.Add(this.ProductDetails_btn);
            this.configpurmenu.Controls.Add(this.ProductCategory_btn);
            this.configpurmenu.AutoSize = true;
            this.configpurmenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.configpurmenu.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.configpurmenu.Visible = false;
            this.configpurmenu.Name = "configpurmenu";
            // 
            // ProductCategory_btn
            // 
            this.ProductCategory_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.ProductCategory_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProductCategory_btn.FlatAppearance.BorderSize = 0;
            this.ProductCategory_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductCategory_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.ProductCategory_btn.ForeColor = System.Drawing.Color.White;
            this.ProductCategory_btn.IconChar = FontAwesome.Sharp.IconChar.CirclePlus;
            this.ProductCategory_btn.IconColor = System.Drawing.Color.White;
            this.ProductCategory_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ProductCategory_btn.IconSize = 20;
            this.ProductCategory_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductCategory_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.ProductCategory_btn.Size = new System.Drawing.Size(233, 40);
            this.ProductCategory_btn.Text = "Dummy Purchase Entry";
            this.ProductCategory_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductCategory_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ProductCategory_btn.UseVisualStyleBackColor = false;
            this.ProductCategory_btn.Name = "ProductCategory_btn";
            this.ProductCategory_btn.Click += new System.EventHandler(this.ProductCategory_btn_Click);
            // 
            // ProductDetails_btn
            // 
            this.ProductDetails_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.ProductDetails_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProductDetails_btn.FlatAppearance.BorderSize = 0;
            this.ProductDetails_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProductDetails_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.ProductDetails_btn.ForeColor = System.Drawing.Color.White;
            this.ProductDetails_btn.IconChar = FontAwesome.Sharp.IconChar.FileSignature;
            this.ProductDetails_btn.IconColor = System.Drawing.Color.White;
            this.ProductDetails_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ProductDetails_btn.IconSize = 20;
            this.ProductDetails_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductDetails_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.ProductDetails_btn.Size = new System.Drawing.Size(233, 40);
            this.ProductDetails_btn.Text = "Dummy Purchase Edit";
            this.ProductDetails_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductDetails_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ProductDetails_btn.UseVisualStyleBackColor = false;
            this.ProductDetails_btn.Name = "ProductDetails_btn";
            this.ProductDetails_btn.Click += new System.EventHandler(this.ProductDetails_btn_Click);
            // 
            // PurchaseCustomer_btn
            // 
            this.PurchaseCustomer_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.PurchaseCustomer_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.PurchaseCustomer_btn.FlatAppearance.BorderSize = 0;
            this.PurchaseCustomer_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PurchaseCustomer_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.PurchaseCustomer_btn.ForeColor = System.Drawing.Color.White;
            this.PurchaseCustomer_btn.IconChar = FontAwesome.Sharp.IconChar.FileLines;
            this.PurchaseCustomer_btn.IconColor = System.Drawing.Color.White;
            this.PurchaseCustomer_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PurchaseCustomer_btn.IconSize = 20;
            this.PurchaseCustomer_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PurchaseCustomer_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.PurchaseCustomer_btn.Size = new System.Drawing.Size(233, 40);
            this.PurchaseCustomer_btn.Text = "Dummy Purchase Report";
            this.PurchaseCustomer_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PurchaseCustomer_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PurchaseCustomer_btn.UseVisualStyleBackColor = false;
            this.PurchaseCustomer_btn.Name = "PurchaseCustomer_btn";
            this.PurchaseCustomer_btn.Click += new System.EventHandler(this.PurchaseCustomer_btn_Click);
            // 
            // Sales_btn
            // 
            this.Sales_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Sales_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Sales_btn.FlatAppearance.BorderSize = 0;
            this.Sales_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sales_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Sales_btn.ForeColor = System.Drawing.Color.White;
            this.Sales_btn.IconChar = FontAwesome.Sharp.IconChar.BagShopping;
            this.Sales_btn.IconColor = System.Drawing.Color.White;
            this.Sales_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Sales_btn.IconSize = 20;
            this.Sales_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sales_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Sales_btn.Size = new System.Drawing.Size(233, 40);
            this.Sales_btn.Text = "Sales";
            this.Sales_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sales_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Sales_btn.UseVisualStyleBackColor = false;
            this.Sales_btn.Name = "Sales_btn";
            this.Sales_btn.Click += new System.EventHandler(this.Sales_btn_Click);
            // 
            // SalesMenu
            // 
            this.SalesMenu.Controls.Add(this.PaymentDetailsSales_btn);
            this.SalesMenu.Controls.Add(this.Quotation_btn);
            this.SalesMenu.Controls.Add(this.SalesEdit_btn);
            this.SalesMenu.Controls.Add(this.NewSales_btn);
            this.SalesMenu.AutoSize = true;
            this.SalesMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SalesMenu.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.SalesMenu.Visible = false;
            this.SalesMenu.Name = "SalesMenu";
            // 
            // NewSales_btn
            // 
            this.NewSales_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.NewSales_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.NewSales_btn.FlatAppearance.BorderSize = 0;
            this.NewSales_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewSales_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.NewSales_btn.ForeColor = System.Drawing.Color.White;
            this.NewSales_btn.IconChar = FontAwesome.Sharp.IconChar.CirclePlus;
            this.NewSales_btn.IconColor = System.Drawing.Color.White;
            this.NewSales_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.NewSales_btn.IconSize = 20;
            this.NewSales_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NewSales_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.NewSales_btn.Size = new System.Drawing.Size(233, 40);
            this.NewSales_btn.Text = "New Sales";
            this.NewSales_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NewSales_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewSales_btn.UseVisualStyleBackColor = false;
            this.NewSales_btn.Name = "NewSales_btn";
            this.NewSales_btn.Click += new System.EventHandler(this.NewSales_btn_Click);
            // 
            // SalesEdit_btn
            // 
            this.SalesEdit_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.SalesEdit_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.SalesEdit_btn.FlatAppearance.BorderSize = 0;
            this.SalesEdit_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SalesEdit_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.SalesEdit_btn.ForeColor = System.Drawing.Color.White;
            this.SalesEdit_btn.IconChar = FontAwesome.Sharp.IconChar.FileSignature;
            this.SalesEdit_btn.IconColor = System.Drawing.Color.White;
            this.SalesEdit_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.SalesEdit_btn.IconSize = 20;
            this.SalesEdit_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SalesEdit_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.SalesEdit_btn.Size = new System.Drawing.Size(233, 40);
            this.SalesEdit_btn.Text = "Sales Edit";
            this.SalesEdit_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SalesEdit_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SalesEdit_btn.UseVisualStyleBackColor = false;
            this.SalesEdit_btn.Name = "SalesEdit_btn";
            this.SalesEdit_btn.Click += new System.EventHandler(this.SalesEdit_btn_Click);
            // 
            // Quotation_btn
            // 
            this.Quotation_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Quotation_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Quotation_btn.FlatAppearance.BorderSize = 0;
            this.Quotation_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Quotation_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Quotation_btn.ForeColor = System.Drawing.Color.White;
            this.Quotation_btn.IconChar = FontAwesome.Sharp.IconChar.FileContract;
            this.Quotation_btn.IconColor = System.Drawing.Color.White;
            this.Quotation_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Quotation_btn.IconSize = 20;
            this.Quotation_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Quotation_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Quotation_btn.Size = new System.Drawing.Size(233, 40);
            this.Quotation_btn.Text = "Quotation";
            this.Quotation_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Quotation_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Quotation_btn.UseVisualStyleBackColor = false;
            this.Quotation_btn.Name = "Quotation_btn";
            this.Quotation_btn.Click += new System.EventHandler(this.Quotation_btn_Click);
            // 
            // PaymentDetailsSales_btn
            // 
            this.PaymentDetailsSales_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.PaymentDetailsSales_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.PaymentDetailsSales_btn.FlatAppearance.BorderSize = 0;
            this.PaymentDetailsSales_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PaymentDetailsSales_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.PaymentDetailsSales_btn.ForeColor = System.Drawing.Color.White;
            this.PaymentDetailsSales_btn.IconChar = FontAwesome.Sharp.IconChar.MoneyBill1Wave;
            this.PaymentDetailsSales_btn.IconColor = System.Drawing.Color.White;
            this.PaymentDetailsSales_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.PaymentDetailsSales_btn.IconSize = 20;
            this.PaymentDetailsSales_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PaymentDetailsSales_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.PaymentDetailsSales_btn.Size = new System.Drawing.Size(233, 40);
            this.PaymentDetailsSales_btn.Text = "Payment Details";
            this.PaymentDetailsSales_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PaymentDetailsSales_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.PaymentDetailsSales_btn.UseVisualStyleBackColor = false;
            this.PaymentDetailsSales_btn.Name = "PaymentDetailsSales_btn";
            this.PaymentDetailsSales_btn.Click += new System.EventHandler(this.PaymentDetailsSales_btn_Click);
            // 
            // Order_btn
            // 
            this.Order_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Order_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Order_btn.FlatAppearance.BorderSize = 0;
            this.Order_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Order_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Order_btn.ForeColor = System.Drawing.Color.White;
            this.Order_btn.IconChar = FontAwesome.Sharp.IconChar.Truck;
            this.Order_btn.IconColor = System.Drawing.Color.White;
            this.Order_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Order_btn.IconSize = 20;
            this.Order_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Order_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Order_btn.Size = new System.Drawing.Size(233, 40);
            this.Order_btn.Text = "Order";
            this.Order_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Order_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Order_btn.UseVisualStyleBackColor = false;
            this.Order_btn.Name = "Order_btn";
            this.Order_btn.Click += new System.EventHandler(this.Order_btn_Click);
            // 
            // Setting_btn
            // 
            this.Setting_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Setting_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Setting_btn.FlatAppearance.BorderSize = 0;
            this.Setting_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Setting_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Setting_btn.ForeColor = System.Drawing.Color.White;
            this.Setting_btn.IconChar = FontAwesome.Sharp.IconChar.ScrewdriverWrench;
            this.Setting_btn.IconColor = System.Drawing.Color.White;
            this.Setting_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Setting_btn.IconSize = 20;
            this.Setting_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Setting_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Setting_btn.Size = new System.Drawing.Size(233, 40);
            this.Setting_btn.Text = "Settings";
            this.Setting_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Setting_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Setting_btn.UseVisualStyleBackColor = false;
            this.Setting_btn.Name = "Setting_btn";
            this.Setting_btn.Click += new System.EventHandler(this.Setting_btn_Click);
            // 
            // SettingMenu
            // 
            this.SettingMenu.Controls.Add(this.StockAdjust_btn);
            this.SettingMenu.Controls.Add(this.UserManagement_btn);
            this.SettingMenu.Controls.Add(this.Paymentset_btn);
            this.SettingMenu.Controls.Add(this.Printerset_btn);
            this.SettingMenu.Controls.Add(this.Barcodegenset_btn);
            this.SettingMenu.Controls.Add(this.Customerset_btn);
            this.SettingMenu.Controls.Add(this.Agentset_btn);
            this.SettingMenu.Controls.Add(this.StaffDetails_btn);
            this.SettingMenu.Controls.Add(this.productset_btn);
            this.SettingMenu.AutoSize = true;
            this.SettingMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SettingMenu.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.SettingMenu.Visible = false;
            this.SettingMenu.Name = "SettingMenu";
            // 
            // productset_btn
            // 
            this.productset_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.productset_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.productset_btn.FlatAppearance.BorderSize = 0;
            this.productset_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.productset_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.productset_btn.ForeColor = System.Drawing.Color.White;
            this.productset_btn.IconChar = FontAwesome.Sharp.IconChar.BoxesStacked;
            this.productset_btn.IconColor = System.Drawing.Color.White;
            this.productset_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.productset_btn.IconSize = 20;
            this.productset_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.productset_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.productset_btn.Size = new System.Drawing.Size(233, 40);
            this.productset_btn.Text = "Product";
            this.productset_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.productset_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.productset_btn.UseVisualStyleBackColor = false;
            this.productset_btn.Name = "productset_btn";
            this.productset_btn.Click += new System.EventHandler(this.productset_btn_Click);
            // 
            // StaffDetails_btn
            // 
            this.StaffDetails_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.StaffDetails_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.StaffDetails_btn.FlatAppearance.BorderSize = 0;
            this.StaffDetails_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StaffDetails_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.StaffDetails_btn.ForeColor = System.Drawing.Color.White;
            this.StaffDetails_btn.IconChar = FontAwesome.Sharp.IconChar.FileLines;
            this.StaffDetails_btn.IconColor = System.Drawing.Color.White;
            this.StaffDetails_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.StaffDetails_btn.IconSize = 20;
            this.StaffDetails_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StaffDetails_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.StaffDetails_btn.Size = new System.Drawing.Size(233, 40);
            this.StaffDetails_btn.Text = "Category";
            this.StaffDetails_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StaffDetails_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.StaffDetails_btn.UseVisualStyleBackColor = false;
            this.StaffDetails_btn.Name = "StaffDetails_btn";
            this.StaffDetails_btn.Click += new System.EventHandler(this.StaffDetails_btn_Click);
            // 
            // Agentset_btn
            // 
            this.Agentset_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Agentset_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Agentset_btn.FlatAppearance.BorderSize = 0;
            this.Agentset_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Agentset_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Agentset_btn.ForeColor = System.Drawing.Color.White;
            this.Agentset_btn.IconChar = FontAwesome.Sharp.IconChar.Truck;
            this.Agentset_btn.IconColor = System.Drawing.Color.White;
            this.Agentset_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Agentset_btn.IconSize = 20;
            this.Agentset_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Agentset_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Agentset_btn.Size = new System.Drawing.Size(233, 40);
            this.Agentset_btn.Text = "Supplier";
            this.Agentset_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Agentset_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Agentset_btn.UseVisualStyleBackColor = false;
            this.Agentset_btn.Name = "Agentset_btn";
            this.Agentset_btn.Click += new System.EventHandler(this.Agentset_btn_Click);
            // 
            // Customerset_btn
            // 
            this.Customerset_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Customerset_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Customerset_btn.FlatAppearance.BorderSize = 0;
            this.Customerset_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Customerset_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Customerset_btn.ForeColor = System.Drawing.Color.White;
            this.Customerset_btn.IconChar = FontAwesome.Sharp.IconChar.UserPlus;
            this.Customerset_btn.IconColor = System.Drawing.Color.White;
            this.Customerset_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Customerset_btn.IconSize = 20;
            this.Customerset_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Customerset_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Customerset_btn.Size = new System.Drawing.Size(233, 40);
            this.Customerset_btn.Text = "Customer";
            this.Customerset_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Customerset_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Customerset_btn.UseVisualStyleBackColor = false;
            this.Customerset_btn.Name = "Customerset_btn";
            this.Customerset_btn.Click += new System.EventHandler(this.Customerset_btn_Click);
            // 
            // Barcodegenset_btn
            // 
            this.Barcodegenset_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Barcodegenset_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Barcodegenset_btn.FlatAppearance.BorderSize = 0;
            this.Barcodegenset_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Barcodegenset_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Barcodegenset_btn.ForeColor = System.Drawing.Color.White;
            this.Barcodegenset_btn.IconChar = FontAwesome.Sharp.IconChar.Qrcode;
            this.Barcodegenset_btn.IconColor = System.Drawing.Color.White;
            this.Barcodegenset_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Barcodegenset_btn.IconSize = 20;
            this.Barcodegenset_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Barcodegenset_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Barcodegenset_btn.Size = new System.Drawing.Size(233, 40);
            this.Barcodegenset_btn.Text = "Barcode";
            this.Barcodegenset_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Barcodegenset_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Barcodegenset_btn.UseVisualStyleBackColor = false;
            this.Barcodegenset_btn.Name = "Barcodegenset_btn";
            this.Barcodegenset_btn.Click += new System.EventHandler(this.Barcodegenset_btn_Click);
            // 
            // Printerset_btn
            // 
            this.Printerset_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Printerset_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Printerset_btn.FlatAppearance.BorderSize = 0;
            this.Printerset_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Printerset_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Printerset_btn.ForeColor = System.Drawing.Color.White;
            this.Printerset_btn.IconChar = FontAwesome.Sharp.IconChar.Print;
            this.Printerset_btn.IconColor = System.Drawing.Color.White;
            this.Printerset_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Printerset_btn.IconSize = 20;
            this.Printerset_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Printerset_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Printerset_btn.Size = new System.Drawing.Size(233, 40);
            this.Printerset_btn.Text = "Printer";
            this.Printerset_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Printerset_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Printerset_btn.UseVisualStyleBackColor = false;
            this.Printerset_btn.Name = "Printerset_btn";
            this.Printerset_btn.Click += new System.EventHandler(this.Printerset_btn_Click);
            // 
            // Paymentset_btn
            // 
            this.Paymentset_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Paymentset_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Paymentset_btn.FlatAppearance.BorderSize = 0;
            this.Paymentset_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Paymentset_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Paymentset_btn.ForeColor = System.Drawing.Color.White;
            this.Paymentset_btn.IconChar = FontAwesome.Sharp.IconChar.Coins;
            this.Paymentset_btn.IconColor = System.Drawing.Color.White;
            this.Paymentset_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Paymentset_btn.IconSize = 20;
            this.Paymentset_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Paymentset_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Paymentset_btn.Size = new System.Drawing.Size(233, 40);
            this.Paymentset_btn.Text = "Payment Type";
            this.Paymentset_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Paymentset_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Paymentset_btn.UseVisualStyleBackColor = false;
            this.Paymentset_btn.Name = "Paymentset_btn";
            this.Paymentset_btn.Click += new System.EventHandler(this.Paymentset_btn_Click);
            // 
            // UserManagement_btn
            // 
            this.UserManagement_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.UserManagement_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.UserManagement_btn.FlatAppearance.BorderSize = 0;
            this.UserManagement_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UserManagement_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.UserManagement_btn.ForeColor = System.Drawing.Color.White;
            this.UserManagement_btn.IconChar = FontAwesome.Sharp.IconChar.UserLock;
            this.UserManagement_btn.IconColor = System.Drawing.Color.White;
            this.UserManagement_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.UserManagement_btn.IconSize = 20;
            this.UserManagement_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UserManagement_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.UserManagement_btn.Size = new System.Drawing.Size(233, 40);
            this.UserManagement_btn.Text = "User Management";
            this.UserManagement_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UserManagement_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.UserManagement_btn.UseVisualStyleBackColor = false;
            this.UserManagement_btn.Name = "UserManagement_btn";
            this.UserManagement_btn.Click += new System.EventHandler(this.UserManagement_btn_Click);
            // 
            // StockAdjust_btn
            // 
            this.StockAdjust_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.StockAdjust_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.StockAdjust_btn.FlatAppearance.BorderSize = 0;
            this.StockAdjust_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StockAdjust_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.StockAdjust_btn.ForeColor = System.Drawing.Color.White;
            this.StockAdjust_btn.IconChar = FontAwesome.Sharp.IconChar.BoxesStacked;
            this.StockAdjust_btn.IconColor = System.Drawing.Color.White;
            this.StockAdjust_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.StockAdjust_btn.IconSize = 20;
            this.StockAdjust_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StockAdjust_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.StockAdjust_btn.Size = new System.Drawing.Size(233, 40);
            this.StockAdjust_btn.Text = "Stock Adjust";
            this.StockAdjust_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StockAdjust_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.StockAdjust_btn.UseVisualStyleBackColor = false;
            this.StockAdjust_btn.Name = "StockAdjust_btn";
            this.StockAdjust_btn.Click += new System.EventHandler(this.StockAdjust_btn_Click);
            // 
            // Report_btn
            // 
            this.Report_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Report_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Report_btn.FlatAppearance.BorderSize = 0;
            this.Report_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Report_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Report_btn.ForeColor = System.Drawing.Color.White;
            this.Report_btn.IconChar = FontAwesome.Sharp.IconChar.ChartColumn;
            this.Report_btn.IconColor = System.Drawing.Color.White;
            this.Report_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Report_btn.IconSize = 20;
            this.Report_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Report_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Report_btn.Size = new System.Drawing.Size(233, 40);
            this.Report_btn.Text = "Reports";
            this.Report_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Report_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Report_btn.UseVisualStyleBackColor = false;
            this.Report_btn.Name = "Report_btn";
            this.Report_btn.Click += new System.EventHandler(this.Report_btn_Click);
            // 
            // ReportMenu
            // 
            this.ReportMenu.Controls.Add(this.SubStockReportMenu);
            this.ReportMenu.Controls.Add(this.MainStockReport_btn);
            this.ReportMenu.Controls.Add(this.SubSalesReportMenu);
            this.ReportMenu.Controls.Add(this.MainSalesReport_btn);
            this.ReportMenu.AutoSize = true;
            this.ReportMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReportMenu.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.ReportMenu.Visible = false;
            this.ReportMenu.Name = "ReportMenu";
            // 
            // MainSalesReport_btn
            // 
            this.MainSalesReport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.MainSalesReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainSalesReport_btn.FlatAppearance.BorderSize = 0;
            this.MainSalesReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MainSalesReport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.MainSalesReport_btn.ForeColor = System.Drawing.Color.White;
            this.MainSalesReport_btn.IconChar = FontAwesome.Sharp.IconChar.SlidersH;
            this.MainSalesReport_btn.IconColor = System.Drawing.Color.White;
            this.MainSalesReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.MainSalesReport_btn.IconSize = 20;
            this.MainSalesReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainSalesReport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.MainSalesReport_btn.Size = new System.Drawing.Size(233, 40);
            this.MainSalesReport_btn.Text = "Sales Reports";
            this.MainSalesReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainSalesReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.MainSalesReport_btn.UseVisualStyleBackColor = false;
            this.MainSalesReport_btn.Name = "MainSalesReport_btn";
            this.MainSalesReport_btn.Click += new System.EventHandler(this.MainSalesReport_btn_Click);
            // 
            // SubSalesReportMenu
            // 
            this.SubSalesReportMenu.Controls.Add(this.SalesProfitReport_btn);
            this.SubSalesReportMenu.Controls.Add(this.ProfitRport_btn);
            this.SubSalesReportMenu.Controls.Add(this.jsonsalesreport_btn);
            this.SubSalesReportMenu.Controls.Add(this.Quotationreport_btn);
            this.SubSalesReportMenu.Controls.Add(this.Categorywisesalesreport_btn);
            this.SubSalesReportMenu.AutoSize = true;
            this.SubSalesReportMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubSalesReportMenu.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.SubSalesReportMenu.Visible = false;
            this.SubSalesReportMenu.Name = "SubSalesReportMenu";
            // 
            // Categorywisesalesreport_btn
            // 
            this.Categorywisesalesreport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Categorywisesalesreport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Categorywisesalesreport_btn.FlatAppearance.BorderSize = 0;
            this.Categorywisesalesreport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Categorywisesalesreport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Categorywisesalesreport_btn.ForeColor = System.Drawing.Color.White;
            this.Categorywisesalesreport_btn.IconChar = FontAwesome.Sharp.IconChar.FileLines;
            this.Categorywisesalesreport_btn.IconColor = System.Drawing.Color.White;
            this.Categorywisesalesreport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Categorywisesalesreport_btn.IconSize = 20;
            this.Categorywisesalesreport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Categorywisesalesreport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Categorywisesalesreport_btn.Size = new System.Drawing.Size(233, 40);
            this.Categorywisesalesreport_btn.Text = "Categorywise Sales";
            this.Categorywisesalesreport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Categorywisesalesreport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Categorywisesalesreport_btn.UseVisualStyleBackColor = false;
            this.Categorywisesalesreport_btn.Name = "Categorywisesalesreport_btn";
            this.Categorywisesalesreport_btn.Click += new System.EventHandler(this.Categorywisesalesreport_btn_Click);
            // 
            // Quotationreport_btn
            // 
            this.Quotationreport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Quotationreport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Quotationreport_btn.FlatAppearance.BorderSize = 0;
            this.Quotationreport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Quotationreport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Quotationreport_btn.ForeColor = System.Drawing.Color.White;
            this.Quotationreport_btn.IconChar = FontAwesome.Sharp.IconChar.FileContract;
            this.Quotationreport_btn.IconColor = System.Drawing.Color.White;
            this.Quotationreport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Quotationreport_btn.IconSize = 20;
            this.Quotationreport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Quotationreport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Quotationreport_btn.Size = new System.Drawing.Size(233, 40);
            this.Quotationreport_btn.Text = "Quotation Report";
            this.Quotationreport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Quotationreport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Quotationreport_btn.UseVisualStyleBackColor = false;
            this.Quotationreport_btn.Name = "Quotationreport_btn";
            this.Quotationreport_btn.Click += new System.EventHandler(this.Quotationreport_btn_Click);
            // 
            // jsonsalesreport_btn
            // 
            this.jsonsalesreport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.jsonsalesreport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.jsonsalesreport_btn.FlatAppearance.BorderSize = 0;
            this.jsonsalesreport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.jsonsalesreport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.jsonsalesreport_btn.ForeColor = System.Drawing.Color.White;
            this.jsonsalesreport_btn.IconChar = FontAwesome.Sharp.IconChar.FileLines;
            this.jsonsalesreport_btn.IconColor = System.Drawing.Color.White;
            this.jsonsalesreport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.jsonsalesreport_btn.IconSize = 20;
            this.jsonsalesreport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.jsonsalesreport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.jsonsalesreport_btn.Size = new System.Drawing.Size(233, 40);
            this.jsonsalesreport_btn.Text = "Json Sales Report";
            this.jsonsalesreport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.jsonsalesreport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.jsonsalesreport_btn.UseVisualStyleBackColor = false;
            this.jsonsalesreport_btn.Name = "jsonsalesreport_btn";
            this.jsonsalesreport_btn.Click += new System.EventHandler(this.jsonsalesreport_btn_Click);
            // 
            // ProfitRport_btn
            // 
            this.ProfitRport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.ProfitRport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProfitRport_btn.FlatAppearance.BorderSize = 0;
            this.ProfitRport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ProfitRport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.ProfitRport_btn.ForeColor = System.Drawing.Color.White;
            this.ProfitRport_btn.IconChar = FontAwesome.Sharp.IconChar.Coins;
            this.ProfitRport_btn.IconColor = System.Drawing.Color.White;
            this.ProfitRport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.ProfitRport_btn.IconSize = 20;
            this.ProfitRport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProfitRport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.ProfitRport_btn.Size = new System.Drawing.Size(233, 40);
            this.ProfitRport_btn.Text = "Productwise Profit";
            this.ProfitRport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProfitRport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ProfitRport_btn.UseVisualStyleBackColor = false;
            this.ProfitRport_btn.Name = "ProfitRport_btn";
            this.ProfitRport_btn.Click += new System.EventHandler(this.ProfitRport_btn_Click);
            // 
            // SalesProfitReport_btn
            // 
            this.SalesProfitReport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.SalesProfitReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.SalesProfitReport_btn.FlatAppearance.BorderSize = 0;
            this.SalesProfitReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SalesProfitReport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.SalesProfitReport_btn.ForeColor = System.Drawing.Color.White;
            this.SalesProfitReport_btn.IconChar = FontAwesome.Sharp.IconChar.Coins;
            this.SalesProfitReport_btn.IconColor = System.Drawing.Color.White;
            this.SalesProfitReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.SalesProfitReport_btn.IconSize = 20;
            this.SalesProfitReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SalesProfitReport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.SalesProfitReport_btn.Size = new System.Drawing.Size(233, 40);
            this.SalesProfitReport_btn.Text = "Sales Profit";
            this.SalesProfitReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SalesProfitReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SalesProfitReport_btn.UseVisualStyleBackColor = false;
            this.SalesProfitReport_btn.Name = "SalesProfitReport_btn";
            this.SalesProfitReport_btn.Click += new System.EventHandler(this.SalesProfitReport_btn_Click);
            // 
            // MainStockReport_btn
            // 
            this.MainStockReport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.MainStockReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainStockReport_btn.FlatAppearance.BorderSize = 0;
            this.MainStockReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MainStockReport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.MainStockReport_btn.ForeColor = System.Drawing.Color.White;
            this.MainStockReport_btn.IconChar = FontAwesome.Sharp.IconChar.SlidersH;
            this.MainStockReport_btn.IconColor = System.Drawing.Color.White;
            this.MainStockReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.MainStockReport_btn.IconSize = 20;
            this.MainStockReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainStockReport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.MainStockReport_btn.Size = new System.Drawing.Size(233, 40);
            this.MainStockReport_btn.Text = "Stock Reports";
            this.MainStockReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainStockReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.MainStockReport_btn.UseVisualStyleBackColor = false;
            this.MainStockReport_btn.Name = "MainStockReport_btn";
            this.MainStockReport_btn.Click += new System.EventHandler(this.MainSalesReport_btn_Click_1);
            // 
            // SubStockReportMenu
            // 
            this.SubStockReportMenu.Controls.Add(this.DayStockReport_btn);
            this.SubStockReportMenu.Controls.Add(this.StockAdjustments_btn);
            this.SubStockReportMenu.AutoSize = true;
            this.SubStockReportMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubStockReportMenu.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.SubStockReportMenu.Visible = false;
            this.SubStockReportMenu.Name = "SubStockReportMenu";
            this.SubStockReportMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.SubStockMenu_Paint);
            // 
            // StockAdjustments_btn
            // 
            this.StockAdjustments_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.StockAdjustments_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.StockAdjustments_btn.FlatAppearance.BorderSize = 0;
            this.StockAdjustments_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StockAdjustments_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.StockAdjustments_btn.ForeColor = System.Drawing.Color.White;
            this.StockAdjustments_btn.IconChar = FontAwesome.Sharp.IconChar.FileLines;
            this.StockAdjustments_btn.IconColor = System.Drawing.Color.White;
            this.StockAdjustments_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.StockAdjustments_btn.IconSize = 20;
            this.StockAdjustments_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StockAdjustments_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.StockAdjustments_btn.Size = new System.Drawing.Size(233, 40);
            this.StockAdjustments_btn.Text = "Stock Adjustments";
            this.StockAdjustments_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StockAdjustments_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.StockAdjustments_btn.UseVisualStyleBackColor = false;
            this.StockAdjustments_btn.Name = "StockAdjustments_btn";
            this.StockAdjustments_btn.Click += new System.EventHandler(this.StockAdjustments_btn_Click);
            // 
            // DayStockReport_btn
            // 
            this.DayStockReport_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.DayStockReport_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.DayStockReport_btn.FlatAppearance.BorderSize = 0;
            this.DayStockReport_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DayStockReport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.DayStockReport_btn.ForeColor = System.Drawing.Color.White;
            this.DayStockReport_btn.IconChar = FontAwesome.Sharp.IconChar.BoxesStacked;
            this.DayStockReport_btn.IconColor = System.Drawing.Color.White;
            this.DayStockReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.DayStockReport_btn.IconSize = 20;
            this.DayStockReport_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DayStockReport_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.DayStockReport_btn.Size = new System.Drawing.Size(233, 40);
            this.DayStockReport_btn.Text = "Stock Maintenance";
            this.DayStockReport_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DayStockReport_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DayStockReport_btn.UseVisualStyleBackColor = false;
            this.DayStockReport_btn.Name = "DayStockReport_btn";
            this.DayStockReport_btn.Click += new System.EventHandler(this.DayStockReport_btn_Click);
            // 
            // Daysheet_btn
            // 
            this.Daysheet_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Daysheet_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Daysheet_btn.FlatAppearance.BorderSize = 0;
            this.Daysheet_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Daysheet_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Daysheet_btn.ForeColor = System.Drawing.Color.White;
            this.Daysheet_btn.IconChar = FontAwesome.Sharp.IconChar.CalendarDay;
            this.Daysheet_btn.IconColor = System.Drawing.Color.White;
            this.Daysheet_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Daysheet_btn.IconSize = 20;
            this.Daysheet_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Daysheet_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Daysheet_btn.Size = new System.Drawing.Size(233, 40);
            this.Daysheet_btn.Text = "Daysheet";
            this.Daysheet_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Daysheet_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Daysheet_btn.UseVisualStyleBackColor = false;
            this.Daysheet_btn.Name = "Daysheet_btn";
            this.Daysheet_btn.Click += new System.EventHandler(this.Daysheet_btn_Click);
            // 
            // DaysheetMenu
            // 
            this.DaysheetMenu.Controls.Add(this.Expenseset_btn);
            this.DaysheetMenu.Controls.Add(this.Incomeset_btn);
            this.DaysheetMenu.AutoSize = true;
            this.DaysheetMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.DaysheetMenu.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.DaysheetMenu.Visible = false;
            this.DaysheetMenu.Name = "DaysheetMenu";
            // 
            // Incomeset_btn
            // 
            this.Incomeset_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Incomeset_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Incomeset_btn.FlatAppearance.BorderSize = 0;
            this.Incomeset_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Incomeset_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Incomeset_btn.ForeColor = System.Drawing.Color.White;
            this.Incomeset_btn.IconChar = FontAwesome.Sharp.IconChar.HandHoldingDollar;
            this.Incomeset_btn.IconColor = System.Drawing.Color.White;
            this.Incomeset_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Incomeset_btn.IconSize = 20;
            this.Incomeset_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Incomeset_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Incomeset_btn.Size = new System.Drawing.Size(233, 40);
            this.Incomeset_btn.Text = "Income Category";
            this.Incomeset_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Incomeset_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Incomeset_btn.UseVisualStyleBackColor = false;
            this.Incomeset_btn.Name = "Incomeset_btn";
            this.Incomeset_btn.Click += new System.EventHandler(this.Incomeset_btn_Click);
            // 
            // Expenseset_btn
            // 
            this.Expenseset_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Expenseset_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Expenseset_btn.FlatAppearance.BorderSize = 0;
            this.Expenseset_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Expenseset_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Expenseset_btn.ForeColor = System.Drawing.Color.White;
            this.Expenseset_btn.IconChar = FontAwesome.Sharp.IconChar.FileInvoiceDollar;
            this.Expenseset_btn.IconColor = System.Drawing.Color.White;
            this.Expenseset_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Expenseset_btn.IconSize = 20;
            this.Expenseset_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Expenseset_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Expenseset_btn.Size = new System.Drawing.Size(233, 40);
            this.Expenseset_btn.Text = "Expense Category";
            this.Expenseset_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Expenseset_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Expenseset_btn.UseVisualStyleBackColor = false;
            this.Expenseset_btn.Name = "Expenseset_btn";
            this.Expenseset_btn.Click += new System.EventHandler(this.Expenseset_btn_Click);
            // 
            // LogOut_btn
            // 
            this.LogOut_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.LogOut_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.LogOut_btn.FlatAppearance.BorderSize = 0;
            this.LogOut_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LogOut_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.LogOut_btn.ForeColor = System.Drawing.Color.White;
            this.LogOut_btn.IconChar = FontAwesome.Sharp.IconChar.RightFromBracket;
            this.LogOut_btn.IconColor = System.Drawing.Color.White;
            this.LogOut_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.LogOut_btn.IconSize = 20;
            this.LogOut_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LogOut_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.LogOut_btn.Size = new System.Drawing.Size(233, 40);
            this.LogOut_btn.Text = "Log Out";
            this.LogOut_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LogOut_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.LogOut_btn.UseVisualStyleBackColor = false;
            this.LogOut_btn.Name = "LogOut_btn";
            this.LogOut_btn.Click += new System.EventHandler(this.LogOut_btn_Click);
            // 
            // Exit_btn
            // 
            this.Exit_btn.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Exit_btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.Exit_btn.FlatAppearance.BorderSize = 0;
            this.Exit_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Exit_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Exit_btn.ForeColor = System.Drawing.Color.White;
            this.Exit_btn.IconChar = FontAwesome.Sharp.IconChar.X;
            this.Exit_btn.IconColor = System.Drawing.Color.White;
            this.Exit_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Exit_btn.IconSize = 20;
            this.Exit_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Exit_btn.Padding = new System.Windows.Forms.Padding(30, 5, 10, 0);
            this.Exit_btn.Size = new System.Drawing.Size(233, 40);
            this.Exit_btn.Text = "Exit";
            this.Exit_btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Exit_btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Exit_btn.UseVisualStyleBackColor = false;
            this.Exit_btn.Name = "Exit_btn";
            this.Exit_btn.Click += new System.EventHandler(this.Exit_btn_Click);
            // 
            // header_pnl
            // 
            this.header_pnl.Controls.Add(this.iconCurrentChildForm);
            this.header_pnl.Controls.Add(this.Search_txt);
            this.header_pnl.Controls.Add(this.Date_lbl);
            this.header_pnl.Controls.Add(this.Time_lbl);
            this.header_pnl.Controls.Add(this.Refresh_pic);
            this.header_pnl.Controls.Add(this.Notification_pic);
            this.header_pnl.Controls.Add(this.onedaymesage_pic);
            this.header_pnl.Controls.Add(this.pictureBox1);
            this.header_pnl.Controls.Add(this.help_pic);
            this.header_pnl.Controls.Add(this.Setting_pic);
            this.header_pnl.Controls.Add(this.InfoPic_pic);
            this.header_pnl.Controls.Add(this.Minimize_btn);
            this.header_pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.header_pnl.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.header_pnl.Size = new System.Drawing.Size(1030, 60);
            this.header_pnl.Name = "header_pnl";
            // 
            // iconCurrentChildForm
            // 
            this.iconCurrentChildForm.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.iconCurrentChildForm.ForeColor = System.Drawing.Color.White;
            this.iconCurrentChildForm.IconChar = FontAwesome.Sharp.IconChar.Home;
            this.iconCurrentChildForm.IconColor = System.Drawing.Color.White;
            this.iconCurrentChildForm.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.iconCurrentChildForm.IconSize = 32;
            this.iconCurrentChildForm.Location = new System.Drawing.Point(10, 14);
            this.iconCurrentChildForm.Size = new System.Drawing.Size(32, 32);
            this.iconCurrentChildForm.Name = "iconCurrentChildForm";
            // 
            // Search_txt
            // 
            this.Search_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Search_txt.Location = new System.Drawing.Point(50, 18);
            this.Search_txt.ReadOnly = true;
            this.Search_txt.Size = new System.Drawing.Size(200, 26);
            this.Search_txt.Text = "Home";
            this.Search_txt.Name = "Search_txt";
            // 
            // Date_lbl
            // 
            this.Date_lbl.AutoSize = true;
            this.Date_lbl.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Date_lbl.ForeColor = System.Drawing.Color.White;
            this.Date_lbl.Location = new System.Drawing.Point(270, 12);
            this.Date_lbl.Text = "Date";
            this.Date_lbl.Name = "Date_lbl";
            // 
            // Time_lbl
            // 
            this.Time_lbl.AutoSize = true;
            this.Time_lbl.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Time_lbl.ForeColor = System.Drawing.Color.White;
            this.Time_lbl.Location = new System.Drawing.Point(270, 32);
            this.Time_lbl.Text = "Time";
            this.Time_lbl.Name = "Time_lbl";
            // 
            // Refresh_pic
            // 
            this.Refresh_pic.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Refresh_pic.ForeColor = System.Drawing.Color.White;
            this.Refresh_pic.IconChar = FontAwesome.Sharp.IconChar.ArrowRotateLeft;
            this.Refresh_pic.IconColor = System.Drawing.Color.White;
            this.Refresh_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Refresh_pic.IconSize = 32;
            this.Refresh_pic.Location = new System.Drawing.Point(560, 14);
            this.Refresh_pic.Size = new System.Drawing.Size(32, 32);
            this.Refresh_pic.Name = "Refresh_pic";
            this.Refresh_pic.Click += new System.EventHandler(this.Refresh_pic_Click);
            // 
            // Notification_pic
            // 
            this.Notification_pic.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Notification_pic.ForeColor = System.Drawing.Color.White;
            this.Notification_pic.IconChar = FontAwesome.Sharp.IconChar.Bell;
            this.Notification_pic.IconColor = System.Drawing.Color.White;
            this.Notification_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Notification_pic.IconSize = 32;
            this.Notification_pic.Location = new System.Drawing.Point(605, 14);
            this.Notification_pic.Size = new System.Drawing.Size(32, 32);
            this.Notification_pic.Name = "Notification_pic";
            this.Notification_pic.Click += new System.EventHandler(this.Notification_pic_Click);
            // 
            // onedaymesage_pic
            // 
            this.onedaymesage_pic.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.onedaymesage_pic.ForeColor = System.Drawing.Color.White;
            this.onedaymesage_pic.IconChar = FontAwesome.Sharp.IconChar.CalendarCheck;
            this.onedaymesage_pic.IconColor = System.Drawing.Color.White;
            this.onedaymesage_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.onedaymesage_pic.IconSize = 32;
            this.onedaymesage_pic.Location = new System.Drawing.Point(650, 14);
            this.onedaymesage_pic.Size = new System.Drawing.Size(32, 32);
            this.onedaymesage_pic.Name = "onedaymesage_pic";
            this.onedaymesage_pic.Click += new System.EventHandler(this.onedaymesage_pic_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.pictureBox1.ForeColor = System.Drawing.Color.White;
            this.pictureBox1.IconChar = FontAwesome.Sharp.IconChar.Whatsapp;
            this.pictureBox1.IconColor = System.Drawing.Color.White;
            this.pictureBox1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.pictureBox1.IconSize = 32;
            this.pictureBox1.Location = new System.Drawing.Point(695, 14);
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // help_pic
            // 
            this.help_pic.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.help_pic.ForeColor = System.Drawing.Color.White;
            this.help_pic.IconChar = FontAwesome.Sharp.IconChar.CircleQuestion;
            this.help_pic.IconColor = System.Drawing.Color.White;
            this.help_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.help_pic.IconSize = 32;
            this.help_pic.Location = new System.Drawing.Point(740, 14);
            this.help_pic.Size = new System.Drawing.Size(32, 32);
            this.help_pic.Name = "help_pic";
            this.help_pic.Click += new System.EventHandler(this.help_pic_Click);
            // 
            // Setting_pic
            // 
            this.Setting_pic.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Setting_pic.ForeColor = System.Drawing.Color.White;
            this.Setting_pic.IconChar = FontAwesome.Sharp.IconChar.ScrewdriverWrench;
            this.Setting_pic.IconColor = System.Drawing.Color.White;
            this.Setting_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Setting_pic.IconSize = 32;
            this.Setting_pic.Location = new System.Drawing.Point(785, 14);
            this.Setting_pic.Size = new System.Drawing.Size(32, 32);
            this.Setting_pic.Name = "Setting_pic";
            this.Setting_pic.Click += new System.EventHandler(this.Setting_pic_Click);
            // 
            // InfoPic_pic
            // 
            this.InfoPic_pic.BackColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.InfoPic_pic.ForeColor = System.Drawing.Color.White;
            this.InfoPic_pic.IconChar = FontAwesome.Sharp.IconChar.CircleUser;
            this.InfoPic_pic.IconColor = System.Drawing.Color.White;
            this.InfoPic_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.InfoPic_pic.IconSize = 32;
            this.InfoPic_pic.Location = new System.Drawing.Point(830, 14);
            this.InfoPic_pic.Size = new System.Drawing.Size(32, 32);
            this.InfoPic_pic.Name = "InfoPic_pic";
            this.InfoPic_pic.Click += new System.EventHandler(this.InfoPic_pic_Click);
            // 
            // Minimize_btn
            // 
            this.Minimize_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            this.Minimize_btn.ForeColor = System.Drawing.Color.White;
            this.Minimize_btn.Location = new System.Drawing.Point(900, 16);
            this.Minimize_btn.Size = new System.Drawing.Size(40, 28);
            this.Minimize_btn.Text = "_";
            this.Minimize_btn.Name = "Minimize_btn";
            this.Minimize_btn.Click += new System.EventHandler(this.Minimize_btn_Click);
            // 
            // Desktop
            // 
            this.Desktop.Controls.Add(this.SalesCaption_lbl);
            this.Desktop.Controls.Add(this.Sales_lbl);
            this.Desktop.Controls.Add(this.PurchaseCaption_lbl);
            this.Desktop.Controls.Add(this.Purchase_lbl);
            this.Desktop.Controls.Add(this.IncomeCaption_lbl);
            this.Desktop.Controls.Add(this.Income_lbl);
            this.Desktop.Controls.Add(this.ExpenseCaption_lbl);
            this.Desktop.Controls.Add(this.Expense_lbl);
            this.Desktop.Controls.Add(this.VersionCaption_lbl);
            this.Desktop.Controls.Add(this.SoftwareVersion_lbl);
            this.Desktop.Controls.Add(this.ChequeCaption_lbl);
            this.Desktop.Controls.Add(this.dataGridView1);
            this.Desktop.Controls.Add(this.Income_chart);
            this.Desktop.Controls.Add(this.Expense_chart);
            this.Desktop.Controls.Add(this.Setting_pnl);
            this.Desktop.Controls.Add(this.InfoPanel_pnl);
            this.Desktop.Controls.Add(this.Notifications_pnl);
            this.Desktop.Controls.Add(this.Help_pnl);
            this.Desktop.Controls.Add(this.Closing_pnl);
            this.Desktop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Desktop.FillColor = System.Drawing.Color.WhiteSmoke;
            this.Desktop.Size = new System.Drawing.Size(1030, 660);
            this.Desktop.Name = "Desktop";
            // 
            // SalesCaption_lbl
            // 
            this.SalesCaption_lbl.AutoSize = true;
            this.SalesCaption_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.SalesCaption_lbl.Location = new System.Drawing.Point(20, 20);
            this.SalesCaption_lbl.Text = "Today's Sales";
            this.SalesCaption_lbl.Name = "SalesCaption_lbl";
            // 
            // Sales_lbl
            // 
            this.Sales_lbl.AutoSize = true;
            this.Sales_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Sales_lbl.Location = new System.Drawing.Point(20, 45);
            this.Sales_lbl.Text = "0";
            this.Sales_lbl.Name = "Sales_lbl";
            // 
            // PurchaseCaption_lbl
            // 
            this.PurchaseCaption_lbl.AutoSize = true;
            this.PurchaseCaption_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.PurchaseCaption_lbl.Location = new System.Drawing.Point(200, 20);
            this.PurchaseCaption_lbl.Text = "Today's Purchase";
            this.PurchaseCaption_lbl.Name = "PurchaseCaption_lbl";
            // 
            // Purchase_lbl
            // 
            this.Purchase_lbl.AutoSize = true;
            this.Purchase_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Purchase_lbl.Location = new System.Drawing.Point(200, 45);
            this.Purchase_lbl.Text = "0";
            this.Purchase_lbl.Name = "Purchase_lbl";
            // 
            // IncomeCaption_lbl
            // 
            this.IncomeCaption_lbl.AutoSize = true;
            this.IncomeCaption_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.IncomeCaption_lbl.Location = new System.Drawing.Point(380, 20);
            this.IncomeCaption_lbl.Text = "Today's Income";
            this.IncomeCaption_lbl.Name = "IncomeCaption_lbl";
            // 
            // Income_lbl
            // 
            this.Income_lbl.AutoSize = true;
            this.Income_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Income_lbl.Location = new System.Drawing.Point(380, 45);
            this.Income_lbl.Text = "0";
            this.Income_lbl.Name = "Income_lbl";
            // 
            // ExpenseCaption_lbl
            // 
            this.ExpenseCaption_lbl.AutoSize = true;
            this.ExpenseCaption_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.ExpenseCaption_lbl.Location = new System.Drawing.Point(560, 20);
            this.ExpenseCaption_lbl.Text = "Today's Expense";
            this.ExpenseCaption_lbl.Name = "ExpenseCaption_lbl";
            // 
            // Expense_lbl
            // 
            this.Expense_lbl.AutoSize = true;
            this.Expense_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Expense_lbl.Location = new System.Drawing.Point(560, 45);
            this.Expense_lbl.Text = "0";
            this.Expense_lbl.Name = "Expense_lbl";
            // 
            // VersionCaption_lbl
            // 
            this.VersionCaption_lbl.AutoSize = true;
            this.VersionCaption_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.VersionCaption_lbl.Location = new System.Drawing.Point(740, 20);
            this.VersionCaption_lbl.Text = "Version";
            this.VersionCaption_lbl.Name = "VersionCaption_lbl";
            // 
            // SoftwareVersion_lbl
            // 
            this.SoftwareVersion_lbl.AutoSize = true;
            this.SoftwareVersion_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.SoftwareVersion_lbl.Location = new System.Drawing.Point(740, 45);
            this.SoftwareVersion_lbl.Text = "";
            this.SoftwareVersion_lbl.Name = "SoftwareVersion_lbl";
            // 
            // ChequeCaption_lbl
            // 
            this.ChequeCaption_lbl.AutoSize = true;
            this.ChequeCaption_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.ChequeCaption_lbl.Location = new System.Drawing.Point(20, 85);
            this.ChequeCaption_lbl.Text = "Cheques due today";
            this.ChequeCaption_lbl.Name = "ChequeCaption_lbl";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.Location = new System.Drawing.Point(20, 110);
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(700, 150);
            this.dataGridView1.Name = "dataGridView1";
            // 
            // Income_chart
            // 
            this.Income_chart.Location = new System.Drawing.Point(20, 290);
            this.Income_chart.Size = new System.Drawing.Size(340, 200);
            this.Income_chart.Text = "Income";
            this.Income_chart.Name = "Income_chart";
            Income_chartArea.Name = "ChartArea1";
            this.Income_chart.ChartAreas.Add(Income_chartArea);
            Income_chartSeries.ChartArea = "ChartArea1";
            Income_chartSeries.Name = "Income";
            this.Income_chart.Series.Add(Income_chartSeries);
            // 
            // Expense_chart
            // 
            this.Expense_chart.Location = new System.Drawing.Point(380, 290);
            this.Expense_chart.Size = new System.Drawing.Size(340, 200);
            this.Expense_chart.Text = "Expense";
            this.Expense_chart.Name = "Expense_chart";
            Expense_chartArea.Name = "ChartArea1";
            this.Expense_chart.ChartAreas.Add(Expense_chartArea);
            Expense_chartSeries.ChartArea = "ChartArea1";
            Expense_chartSeries.Name = "Expense";
            this.Expense_chart.Series.Add(Expense_chartSeries);
            // 
            // Setting_pnl
            // 
            this.Setting_pnl.Controls.Add(this.ShopInfo_lbl);
            this.Setting_pnl.Controls.Add(this.ShopName_lbl);
            this.Setting_pnl.Controls.Add(this.ShopName_txt);
            this.Setting_pnl.Controls.Add(this.Shopname1_lbl);
            this.Setting_pnl.Controls.Add(this.Shopname1_txt);
            this.Setting_pnl.Controls.Add(this.DlNo_lbl);
            this.Setting_pnl.Controls.Add(this.DlNo_txt);
            this.Setting_pnl.Controls.Add(this.Area_lbl);
            this.Setting_pnl.Controls.Add(this.Area_txt);
            this.Setting_pnl.Controls.Add(this.Area2_lbl);
            this.Setting_pnl.Controls.Add(this.Area2_txt);
            this.Setting_pnl.Controls.Add(this.City_lbl);
            this.Setting_pnl.Controls.Add(this.City_txt);
            this.Setting_pnl.Controls.Add(this.Pincode_lbl);
            this.Setting_pnl.Controls.Add(this.Pincode_txt);
            this.Setting_pnl.Controls.Add(this.Contact_lbl);
            this.Setting_pnl.Controls.Add(this.Contact_txt);
            this.Setting_pnl.Controls.Add(this.GST_lbl);
            this.Setting_pnl.Controls.Add(this.GST_txt);
            this.Setting_pnl.Controls.Add(this.licenseno_lbl);
            this.Setting_pnl.Controls.Add(this.licenseno_txt);
            this.Setting_pnl.Controls.Add(this.ShopInfoUpdate_btn);
            this.Setting_pnl.BorderColor = System.Drawing.Color.Silver;
            this.Setting_pnl.BorderThickness = 1;
            this.Setting_pnl.FillColor = System.Drawing.Color.White;
            this.Setting_pnl.Location = new System.Drawing.Point(300, 20);
            this.Setting_pnl.Size = new System.Drawing.Size(400, 430);
            this.Setting_pnl.Visible = false;
            this.Setting_pnl.Name = "Setting_pnl";
            // 
            // ShopInfo_lbl
            // 
            this.ShopInfo_lbl.AutoSize = true;
            this.ShopInfo_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.ShopInfo_lbl.Location = new System.Drawing.Point(10, 10);
            this.ShopInfo_lbl.Text = "Shop Details";
            this.ShopInfo_lbl.Name = "ShopInfo_lbl";
            // 
            // ShopName_lbl
            // 
            this.ShopName_lbl.AutoSize = true;
            this.ShopName_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.ShopName_lbl.Location = new System.Drawing.Point(10, 43);
            this.ShopName_lbl.Text = "Shop Name";
            this.ShopName_lbl.Name = "ShopName_lbl";
            // 
            // ShopName_txt
            // 
            this.ShopName_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.ShopName_txt.Location = new System.Drawing.Point(130, 40);
            this.ShopName_txt.Size = new System.Drawing.Size(220, 26);
            this.ShopName_txt.Name = "ShopName_txt";
            // 
            // Shopname1_lbl
            // 
            this.Shopname1_lbl.AutoSize = true;
            this.Shopname1_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Shopname1_lbl.Location = new System.Drawing.Point(10, 77);
            this.Shopname1_lbl.Text = "Shop Name 2";
            this.Shopname1_lbl.Name = "Shopname1_lbl";
            // 
            // Shopname1_txt
            // 
            this.Shopname1_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Shopname1_txt.Location = new System.Drawing.Point(130, 74);
            this.Shopname1_txt.Size = new System.Drawing.Size(220, 26);
            this.Shopname1_txt.Name = "Shopname1_txt";
            // 
            // DlNo_lbl
            // 
            this.DlNo_lbl.AutoSize = true;
            this.DlNo_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.DlNo_lbl.Location = new System.Drawing.Point(10, 111);
            this.DlNo_lbl.Text = "Door No";
            this.DlNo_lbl.Name = "DlNo_lbl";
            // 
            // DlNo_txt
            // 
            this.DlNo_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.DlNo_txt.Location = new System.Drawing.Point(130, 108);
            this.DlNo_txt.Size = new System.Drawing.Size(220, 26);
            this.DlNo_txt.Name = "DlNo_txt";
            // 
            // Area_lbl
            // 
            this.Area_lbl.AutoSize = true;
            this.Area_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Area_lbl.Location = new System.Drawing.Point(10, 145);
            this.Area_lbl.Text = "Area";
            this.Area_lbl.Name = "Area_lbl";
            // 
            // Area_txt
            // 
            this.Area_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Area_txt.Location = new System.Drawing.Point(130, 142);
            this.Area_txt.Size = new System.Drawing.Size(220, 26);
            this.Area_txt.Name = "Area_txt";
            // 
            // Area2_lbl
            // 
            this.Area2_lbl.AutoSize = true;
            this.Area2_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Area2_lbl.Location = new System.Drawing.Point(10, 179);
            this.Area2_lbl.Text = "Area 2";
            this.Area2_lbl.Name = "Area2_lbl";
            // 
            // Area2_txt
            // 
            this.Area2_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Area2_txt.Location = new System.Drawing.Point(130, 176);
            this.Area2_txt.Size = new System.Drawing.Size(220, 26);
            this.Area2_txt.Name = "Area2_txt";
            // 
            // City_lbl
            // 
            this.City_lbl.AutoSize = true;
            this.City_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.City_lbl.Location = new System.Drawing.Point(10, 213);
            this.City_lbl.Text = "City";
            this.City_lbl.Name = "City_lbl";
            // 
            // City_txt
            // 
            this.City_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.City_txt.Location = new System.Drawing.Point(130, 210);
            this.City_txt.Size = new System.Drawing.Size(220, 26);
            this.City_txt.Name = "City_txt";
            // 
            // Pincode_lbl
            // 
            this.Pincode_lbl.AutoSize = true;
            this.Pincode_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Pincode_lbl.Location = new System.Drawing.Point(10, 247);
            this.Pincode_lbl.Text = "Pincode";
            this.Pincode_lbl.Name = "Pincode_lbl";
            // 
            // Pincode_txt
            // 
            this.Pincode_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Pincode_txt.Location = new System.Drawing.Point(130, 244);
            this.Pincode_txt.Size = new System.Drawing.Size(220, 26);
            this.Pincode_txt.Name = "Pincode_txt";
            // 
            // Contact_lbl
            // 
            this.Contact_lbl.AutoSize = true;
            this.Contact_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Contact_lbl.Location = new System.Drawing.Point(10, 281);
            this.Contact_lbl.Text = "Contact";
            this.Contact_lbl.Name = "Contact_lbl";
            // 
            // Contact_txt
            // 
            this.Contact_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Contact_txt.Location = new System.Drawing.Point(130, 278);
            this.Contact_txt.Size = new System.Drawing.Size(220, 26);
            this.Contact_txt.Name = "Contact_txt";
            // 
            // GST_lbl
            // 
            this.GST_lbl.AutoSize = true;
            this.GST_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.GST_lbl.Location = new System.Drawing.Point(10, 315);
            this.GST_lbl.Text = "GST No";
            this.GST_lbl.Name = "GST_lbl";
            // 
            // GST_txt
            // 
            this.GST_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.GST_txt.Location = new System.Drawing.Point(130, 312);
            this.GST_txt.Size = new System.Drawing.Size(220, 26);
            this.GST_txt.Name = "GST_txt";
            // 
            // licenseno_lbl
            // 
            this.licenseno_lbl.AutoSize = true;
            this.licenseno_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.licenseno_lbl.Location = new System.Drawing.Point(10, 349);
            this.licenseno_lbl.Text = "License No";
            this.licenseno_lbl.Name = "licenseno_lbl";
            // 
            // licenseno_txt
            // 
            this.licenseno_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.licenseno_txt.Location = new System.Drawing.Point(130, 346);
            this.licenseno_txt.Size = new System.Drawing.Size(220, 26);
            this.licenseno_txt.Name = "licenseno_txt";
            // 
            // ShopInfoUpdate_btn
            // 
            this.ShopInfoUpdate_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.ShopInfoUpdate_btn.ForeColor = System.Drawing.Color.White;
            this.ShopInfoUpdate_btn.Location = new System.Drawing.Point(250, 385);
            this.ShopInfoUpdate_btn.Size = new System.Drawing.Size(100, 32);
            this.ShopInfoUpdate_btn.Text = "Update";
            this.ShopInfoUpdate_btn.Name = "ShopInfoUpdate_btn";
            this.ShopInfoUpdate_btn.Click += new System.EventHandler(this.ShopInfoUpdate_btn_Click);
            // 
            // InfoPanel_pnl
            // 
            this.InfoPanel_pnl.Controls.Add(this.Company_lbl);
            this.InfoPanel_pnl.Controls.Add(this.TechPartner_lbl);
            this.InfoPanel_pnl.Controls.Add(this.TechPartner_txt);
            this.InfoPanel_pnl.Controls.Add(this.CompanyAddress_lbl);
            this.InfoPanel_pnl.Controls.Add(this.CompanyAddress_txt);
            this.InfoPanel_pnl.Controls.Add(this.companyContact_lbl);
            this.InfoPanel_pnl.Controls.Add(this.companyContact_txt);
            this.InfoPanel_pnl.Controls.Add(this.CompanyMail_lbl);
            this.InfoPanel_pnl.Controls.Add(this.CompanyMail_txt);
            this.InfoPanel_pnl.Controls.Add(this.CompanyWebsite_lbl);
            this.InfoPanel_pnl.Controls.Add(this.CompanyWebsite_txt);
            this.InfoPanel_pnl.BorderColor = System.Drawing.Color.Silver;
            this.InfoPanel_pnl.BorderThickness = 1;
            this.InfoPanel_pnl.FillColor = System.Drawing.Color.White;
            this.InfoPanel_pnl.Location = new System.Drawing.Point(300, 20);
            this.InfoPanel_pnl.Size = new System.Drawing.Size(400, 220);
            this.InfoPanel_pnl.Visible = false;
            this.InfoPanel_pnl.Name = "InfoPanel_pnl";
            // 
            // Company_lbl
            // 
            this.Company_lbl.AutoSize = true;
            this.Company_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Company_lbl.Location = new System.Drawing.Point(10, 10);
            this.Company_lbl.Text = "Technical Partner";
            this.Company_lbl.Name = "Company_lbl";
            // 
            // TechPartner_lbl
            // 
            this.TechPartner_lbl.AutoSize = true;
            this.TechPartner_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.TechPartner_lbl.Location = new System.Drawing.Point(10, 43);
            this.TechPartner_lbl.Text = "Company";
            this.TechPartner_lbl.Name = "TechPartner_lbl";
            // 
            // TechPartner_txt
            // 
            this.TechPartner_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.TechPartner_txt.Location = new System.Drawing.Point(130, 40);
            this.TechPartner_txt.Size = new System.Drawing.Size(220, 26);
            this.TechPartner_txt.Name = "TechPartner_txt";
            // 
            // CompanyAddress_lbl
            // 
            this.CompanyAddress_lbl.AutoSize = true;
            this.CompanyAddress_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CompanyAddress_lbl.Location = new System.Drawing.Point(10, 77);
            this.CompanyAddress_lbl.Text = "Address";
            this.CompanyAddress_lbl.Name = "CompanyAddress_lbl";
            // 
            // CompanyAddress_txt
            // 
            this.CompanyAddress_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CompanyAddress_txt.Location = new System.Drawing.Point(130, 74);
            this.CompanyAddress_txt.Size = new System.Drawing.Size(220, 26);
            this.CompanyAddress_txt.Name = "CompanyAddress_txt";
            // 
            // companyContact_lbl
            // 
            this.companyContact_lbl.AutoSize = true;
            this.companyContact_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.companyContact_lbl.Location = new System.Drawing.Point(10, 111);
            this.companyContact_lbl.Text = "Contact";
            this.companyContact_lbl.Name = "companyContact_lbl";
            // 
            // companyContact_txt
            // 
            this.companyContact_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.companyContact_txt.Location = new System.Drawing.Point(130, 108);
            this.companyContact_txt.Size = new System.Drawing.Size(220, 26);
            this.companyContact_txt.Name = "companyContact_txt";
            // 
            // CompanyMail_lbl
            // 
            this.CompanyMail_lbl.AutoSize = true;
            this.CompanyMail_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CompanyMail_lbl.Location = new System.Drawing.Point(10, 145);
            this.CompanyMail_lbl.Text = "Mail";
            this.CompanyMail_lbl.Name = "CompanyMail_lbl";
            // 
            // CompanyMail_txt
            // 
            this.CompanyMail_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CompanyMail_txt.Location = new System.Drawing.Point(130, 142);
            this.CompanyMail_txt.Size = new System.Drawing.Size(220, 26);
            this.CompanyMail_txt.Name = "CompanyMail_txt";
            // 
            // CompanyWebsite_lbl
            // 
            this.CompanyWebsite_lbl.AutoSize = true;
            this.CompanyWebsite_lbl.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CompanyWebsite_lbl.Location = new System.Drawing.Point(10, 179);
            this.CompanyWebsite_lbl.Text = "Website";
            this.CompanyWebsite_lbl.Name = "CompanyWebsite_lbl";
            // 
            // CompanyWebsite_txt
            // 
            this.CompanyWebsite_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.CompanyWebsite_txt.Location = new System.Drawing.Point(130, 176);
            this.CompanyWebsite_txt.Size = new System.Drawing.Size(220, 26);
            this.CompanyWebsite_txt.Name = "CompanyWebsite_txt";
            // 
            // Notifications_pnl
            // 
            this.Notifications_pnl.Controls.Add(this.Notification_lbl);
            this.Notifications_pnl.BorderColor = System.Drawing.Color.Silver;
            this.Notifications_pnl.BorderThickness = 1;
            this.Notifications_pnl.FillColor = System.Drawing.Color.White;
            this.Notifications_pnl.Location = new System.Drawing.Point(300, 20);
            this.Notifications_pnl.Size = new System.Drawing.Size(400, 120);
            this.Notifications_pnl.Visible = false;
            this.Notifications_pnl.Name = "Notifications_pnl";
            // 
            // Notification_lbl
            // 
            this.Notification_lbl.AutoSize = true;
            this.Notification_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Notification_lbl.Location = new System.Drawing.Point(10, 10);
            this.Notification_lbl.Text = "Notifications";
            this.Notification_lbl.Name = "Notification_lbl";
            // 
            // Help_pnl
            // 
            this.Help_pnl.Controls.Add(this.Help_lbl);
            this.Help_pnl.BorderColor = System.Drawing.Color.Silver;
            this.Help_pnl.BorderThickness = 1;
            this.Help_pnl.FillColor = System.Drawing.Color.White;
            this.Help_pnl.Location = new System.Drawing.Point(300, 20);
            this.Help_pnl.Size = new System.Drawing.Size(400, 120);
            this.Help_pnl.Visible = false;
            this.Help_pnl.Name = "Help_pnl";
            this.Help_pnl.Paint += new System.Windows.Forms.PaintEventHandler(this.Help_pnl_Paint);
            // 
            // Help_lbl
            // 
            this.Help_lbl.AutoSize = true;
            this.Help_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Help_lbl.Location = new System.Drawing.Point(10, 10);
            this.Help_lbl.Text = "Help";
            this.Help_lbl.Name = "Help_lbl";
            // 
            // Closing_pnl
            // 
            this.Closing_pnl.Controls.Add(this.label2);
            this.Closing_pnl.Controls.Add(this.Worst_picture);
            this.Closing_pnl.Controls.Add(this.Poor_picture);
            this.Closing_pnl.Controls.Add(this.Okay_picture);
            this.Closing_pnl.Controls.Add(this.Good_picture);
            this.Closing_pnl.Controls.Add(this.Happy_picture);
            this.Closing_pnl.Controls.Add(this.label25);
            this.Closing_pnl.Controls.Add(this.label20);
            this.Closing_pnl.Controls.Add(this.label177);
            this.Closing_pnl.Controls.Add(this.Feedback_txt);
            this.Closing_pnl.Controls.Add(this.Submitandclose_btn);
            this.Closing_pnl.Controls.Add(this.label21);
            this.Closing_pnl.Controls.Add(this.Closing_lbl);
            this.Closing_pnl.Controls.Add(this.Yesclose_btn);
            this.Closing_pnl.Controls.Add(this.Noclose_btn);
            this.Closing_pnl.BorderColor = System.Drawing.Color.Silver;
            this.Closing_pnl.BorderThickness = 1;
            this.Closing_pnl.FillColor = System.Drawing.Color.White;
            this.Closing_pnl.Location = new System.Drawing.Point(250, 60);
            this.Closing_pnl.Size = new System.Drawing.Size(520, 330);
            this.Closing_pnl.Visible = false;
            this.Closing_pnl.Name = "Closing_pnl";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(20, 15);
            this.label2.Text = "How was your experience today?";
            this.label2.Name = "label2";
            // 
            // Worst_picture
            // 
            this.Worst_picture.BackColor = System.Drawing.Color.White;
            this.Worst_picture.IconChar = FontAwesome.Sharp.IconChar.X;
            this.Worst_picture.IconColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Worst_picture.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Worst_picture.IconSize = 40;
            this.Worst_picture.Location = new System.Drawing.Point(30, 50);
            this.Worst_picture.Size = new System.Drawing.Size(40, 40);
            this.Worst_picture.Name = "Worst_picture";
            this.Worst_picture.Click += new System.EventHandler(this.Worst_picture_Click);
            // 
            // Poor_picture
            // 
            this.Poor_picture.BackColor = System.Drawing.Color.White;
            this.Poor_picture.IconChar = FontAwesome.Sharp.IconChar.Bell;
            this.Poor_picture.IconColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Poor_picture.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Poor_picture.IconSize = 40;
            this.Poor_picture.Location = new System.Drawing.Point(120, 50);
            this.Poor_picture.Size = new System.Drawing.Size(40, 40);
            this.Poor_picture.Name = "Poor_picture";
            this.Poor_picture.Click += new System.EventHandler(this.Poor_picture_Click);
            // 
            // Okay_picture
            // 
            this.Okay_picture.BackColor = System.Drawing.Color.White;
            this.Okay_picture.IconChar = FontAwesome.Sharp.IconChar.Clock;
            this.Okay_picture.IconColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Okay_picture.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Okay_picture.IconSize = 40;
            this.Okay_picture.Location = new System.Drawing.Point(210, 50);
            this.Okay_picture.Size = new System.Drawing.Size(40, 40);
            this.Okay_picture.Name = "Okay_picture";
            this.Okay_picture.Click += new System.EventHandler(this.Okay_picture_Click);
            // 
            // Good_picture
            // 
            this.Good_picture.BackColor = System.Drawing.Color.White;
            this.Good_picture.IconChar = FontAwesome.Sharp.IconChar.UserCheck;
            this.Good_picture.IconColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Good_picture.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Good_picture.IconSize = 40;
            this.Good_picture.Location = new System.Drawing.Point(300, 50);
            this.Good_picture.Size = new System.Drawing.Size(40, 40);
            this.Good_picture.Name = "Good_picture";
            this.Good_picture.Click += new System.EventHandler(this.Good_picture_Click);
            // 
            // Happy_picture
            // 
            this.Happy_picture.BackColor = System.Drawing.Color.White;
            this.Happy_picture.IconChar = FontAwesome.Sharp.IconChar.CircleUser;
            this.Happy_picture.IconColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Happy_picture.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.Happy_picture.IconSize = 40;
            this.Happy_picture.Location = new System.Drawing.Point(390, 50);
            this.Happy_picture.Size = new System.Drawing.Size(40, 40);
            this.Happy_picture.Name = "Happy_picture";
            this.Happy_picture.Click += new System.EventHandler(this.Happy_picture_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(20, 110);
            this.label25.Text = "Thank you for your feedback";
            this.label25.Visible = false;
            this.label25.Name = "label25";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(20, 110);
            this.label20.Text = "Tell us what went wrong";
            this.label20.Visible = false;
            this.label20.Name = "label20";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.label177.Location = new System.Drawing.Point(20, 135);
            this.label177.Text = "Your feedback";
            this.label177.Visible = false;
            this.label177.Name = "label177";
            // 
            // Feedback_txt
            // 
            this.Feedback_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Feedback_txt.Location = new System.Drawing.Point(20, 160);
            this.Feedback_txt.Multiline = true;
            this.Feedback_txt.Size = new System.Drawing.Size(470, 60);
            this.Feedback_txt.Visible = false;
            this.Feedback_txt.Name = "Feedback_txt";
            // 
            // Submitandclose_btn
            // 
            this.Submitandclose_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Submitandclose_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Submitandclose_btn.ForeColor = System.Drawing.Color.White;
            this.Submitandclose_btn.Location = new System.Drawing.Point(340, 228);
            this.Submitandclose_btn.Size = new System.Drawing.Size(150, 32);
            this.Submitandclose_btn.Text = "Submit and Close";
            this.Submitandclose_btn.Visible = false;
            this.Submitandclose_btn.Name = "Submitandclose_btn";
            this.Submitandclose_btn.Click += new System.EventHandler(this.Submitandclose_btn_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(20, 235);
            this.label21.Text = "Thank you for your feedback";
            this.label21.Visible = false;
            this.label21.Name = "label21";
            // 
            // Closing_lbl
            // 
            this.Closing_lbl.AutoSize = true;
            this.Closing_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Closing_lbl.Location = new System.Drawing.Point(20, 270);
            this.Closing_lbl.Text = "Do you want to close the software?";
            this.Closing_lbl.Name = "Closing_lbl";
            // 
            // Yesclose_btn
            // 
            this.Yesclose_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Yesclose_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Yesclose_btn.ForeColor = System.Drawing.Color.White;
            this.Yesclose_btn.Location = new System.Drawing.Point(320, 290);
            this.Yesclose_btn.Size = new System.Drawing.Size(80, 32);
            this.Yesclose_btn.Text = "Yes";
            this.Yesclose_btn.Name = "Yesclose_btn";
            this.Yesclose_btn.Click += new System.EventHandler(this.Yesclose_btn_ClickAsync);
            // 
            // Noclose_btn
            // 
            this.Noclose_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Noclose_btn.FillColor = System.Drawing.Color.FromArgb(0, 151, 220);
            this.Noclose_btn.ForeColor = System.Drawing.Color.White;
            this.Noclose_btn.Location = new System.Drawing.Point(410, 290);
            this.Noclose_btn.Size = new System.Drawing.Size(80, 32);
            this.Noclose_btn.Text = "No";
            this.Noclose_btn.Name = "Noclose_btn";
            this.Noclose_btn.Click += new System.EventHandler(this.Noclose_btn_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // AdminMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.Desktop);
            this.Controls.Add(this.header_pnl);
            this.Controls.Add(this.panelMenu);
            this.Name = "AdminMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Admin";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.AdminMainForm_Shown);
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            this.FileMenu.ResumeLayout(false);
            this.FileMenu.PerformLayout();
            this.PurchaseMenu.ResumeLayout(false);
            this.PurchaseMenu.PerformLayout();
            this.configpurmenu.ResumeLayout(false);
            this.configpurmenu.PerformLayout();
            this.SalesMenu.ResumeLayout(false);
            this.SalesMenu.PerformLayout();
            this.SettingMenu.ResumeLayout(false);
            this.SettingMenu.PerformLayout();
            this.ReportMenu.ResumeLayout(false);
            this.ReportMenu.PerformLayout();
            this.SubSalesReportMenu.ResumeLayout(false);
            this.SubSalesReportMenu.PerformLayout();
            this.SubStockReportMenu.ResumeLayout(false);
            this.SubStockReportMenu.PerformLayout();
            this.DaysheetMenu.ResumeLayout(false);
            this.DaysheetMenu.PerformLayout();
            this.header_pnl.ResumeLayout(false);
            this.header_pnl.PerformLayout();
            this.Desktop.ResumeLayout(false);
            this.Desktop.PerformLayout();
            this.Setting_pnl.ResumeLayout(false);
            this.Setting_pnl.PerformLayout();
            this.InfoPanel_pnl.ResumeLayout(false);
            this.InfoPanel_pnl.PerformLayout();
            this.Notifications_pnl.ResumeLayout(false);
            this.Notifications_pnl.PerformLayout();
            this.Help_pnl.ResumeLayout(false);
            this.Help_pnl.PerformLayout();
            this.Closing_pnl.ResumeLayout(false);
            this.Closing_pnl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
