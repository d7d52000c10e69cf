using System.Drawing;
using System.Windows.Forms;

namespace SalesShop
{
    public partial class UserMainForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserMainForm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            guna2CustomGradientPanel17.Controls.Add(Search_txt);
            guna2CustomGradientPanel17.Controls.Add(InfoPic_pic);
            guna2CustomGradientPanel17.Controls.Add(Setting_pic);
            guna2CustomGradientPanel17.FillColor = Color.Transparent;
            guna2CustomGradientPanel17.FillColor2 = Color.Transparent;
            guna2CustomGradientPanel17.FillColor3 = Color.Transparent;
            guna2CustomGradientPanel17.FillColor4 = Color.Transparent;
            guna2CustomGradientPanel17.Location = new System.Drawing.Point(0, 5);
            guna2CustomGradientPanel17.Name = "guna2CustomGradientPanel17";
            guna2CustomGradientPanel17.Size = new System.Drawing.Size(1051, 45);
            guna2CustomGradientPanel17.TabIndex = 65;
            // 
            // iconCurrentChildForm
            // 
            iconCurrentChildForm.BackColor = Color.Transparent;
            iconCurrentChildForm.ForeColor = Color.DimGray;
            iconCurrentChildForm.IconChar = FontAwesome.Sharp.IconChar.House;
            iconCurrentChildForm.IconColor = Color.DimGray;
            iconCurrentChildForm.IconFont = FontAwesome.Sharp.IconFont.Auto;
            iconCurrentChildForm.IconSize = 23;
            iconCurrentChildForm.ImeMode = ImeMode.NoControl;
            iconCurrentChildForm.Location = new System.Drawing.Point(17, 10);
            iconCurrentChildForm.Name = "iconCurrentChildForm";
            iconCurrentChildForm.Size = new System.Drawing.Size(23, 23);
            iconCurrentChildForm.TabIndex = 73;
            iconCurrentChildForm.TabStop = false;
            // 
            // Notification_pic
            // 
            Notification_pic.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Notification_pic.BackColor = Color.Transparent;
            Notification_pic.ForeColor = Color.FromArgb(64, 64, 64);
            Notification_pic.IconChar = FontAwesome.Sharp.IconChar.Bell;
            Notification_pic.IconColor = Color.FromArgb(64, 64, 64);
            Notification_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Notification_pic.IconSize = 35;
            Notification_pic.ImeMode = ImeMode.NoControl;
            Notification_pic.Location = new System.Drawing.Point(897, 3);
            Notification_pic.Name = "Notification_pic";
            Notification_pic.Size = new System.Drawing.Size(35, 35);
            Notification_pic.TabIndex = 59;
            Notification_pic.TabStop = false;
            Notification_pic.Click += Notification_pic_Click;
            // 
            // Refresh_pic
            // 
            Refresh_pic.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Refresh_pic.BackColor = Color.Transparent;
            Refresh_pic.ForeColor = Color.FromArgb(64, 64, 64);
            Refresh_pic.IconChar = FontAwesome.Sharp.IconChar.CircleNotch;
            Refresh_pic.IconColor = Color.FromArgb(64, 64, 64);
            Refresh_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Refresh_pic.IconSize = 35;
            Refresh_pic.ImeMode = ImeMode.NoControl;
            Refresh_pic.Location = new System.Drawing.Point(862, 4);
            Refresh_pic.Name = "Refresh_pic";
            Refresh_pic.Size = new System.Drawing.Size(35, 35);
            Refresh_pic.TabIndex = 70;
            Refresh_pic.TabStop = false;
            Refresh_pic.Click += Refresh_pic_Click;
            // 
            // help_pic
            // 
            help_pic.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            help_pic.BackColor = Color.Transparent;
            help_pic.ForeColor = Color.FromArgb(64, 64, 64);
            help_pic.IconChar = FontAwesome.Sharp.IconChar.CircleQuestion;
            help_pic.IconColor = Color.FromArgb(64, 64, 64);
            help_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            help_pic.IconSize = 37;
            help_pic.ImeMode = ImeMode.NoControl;
            help_pic.Location = new System.Drawing.Point(933, 1);
            help_pic.Name = "help_pic";
            help_pic.Size = new System.Drawing.Size(37, 37);
            help_pic.TabIndex = 69;
            help_pic.TabStop = false;
            help_pic.Click += help_pic_Click;
            // 
            // Search_txt
            // 
            Search_txt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Search_txt.AutoRoundedCorners = true;
            Search_txt.BackColor = Color.White;
            Search_txt.BorderColor = Color.FromArgb(64, 64, 64);
            Search_txt.BorderRadius = 14;
            Search_txt.Cursor = Cursors.IBeam;
            Search_txt.DefaultText = "Home";
            Search_txt.DisabledState.BorderColor = Color.FromArgb(64, 64, 64);
            Search_txt.DisabledState.FillColor = Color.White;
            Search_txt.DisabledState.ForeColor = Color.FromArgb(64, 64, 64);
            Search_txt.DisabledState.PlaceholderForeColor = Color.FromArgb(193, 200, 207);
            Search_txt.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            Search_txt.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            Search_txt.ForeColor = Color.FromArgb(64, 64, 64);
            Search_txt.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
            Search_txt.Location = new System.Drawing.Point(8, 5);
            Search_txt.Margin = new Padding(5, 4, 5, 4);
            Search_txt.Name = "Search_txt";
            Search_txt.PasswordChar = '\0';
            Search_txt.PlaceholderText = "";
            Search_txt.ReadOnly = true;
            Search_txt.SelectedText = "";
            Search_txt.ShortcutsEnabled = false;
            Search_txt.Size = new System.Drawing.Size(846, 30);
            Search_txt.TabIndex = 68;
            Search_txt.TextOffset = new System.Drawing.Point(25, 0);
            // 
            // InfoPic_pic
            // 
            InfoPic_pic.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            InfoPic_pic.BackColor = Color.Transparent;
            InfoPic_pic.ForeColor = Color.FromArgb(64, 64, 64);
            InfoPic_pic.IconChar = FontAwesome.Sharp.IconChar.CircleUser;
            InfoPic_pic.IconColor = Color.FromArgb(64, 64, 64);
            InfoPic_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            InfoPic_pic.IconSize = 38;
            InfoPic_pic.ImeMode = ImeMode.NoControl;
            InfoPic_pic.Location = new System.Drawing.Point(1004, 1);
            InfoPic_pic.Name = "InfoPic_pic";
            InfoPic_pic.Size = new System.Drawing.Size(38, 38);
            InfoPic_pic.TabIndex = 55;
            InfoPic_pic.TabStop = false;
            InfoPic_pic.Click += InfoPic_pic_Click;
            // 
            // Setting_pic
            // 
            Setting_pic.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Setting_pic.BackColor = Color.Transparent;
            Setting_pic.ForeColor = Color.FromArgb(64, 64, 64);
            Setting_pic.IconChar = FontAwesome.Sharp.IconChar.Bars;
            Setting_pic.IconColor = Color.FromArgb(64, 64, 64);
            Setting_pic.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Setting_pic.IconSize = 34;
            Setting_pic.ImeMode = ImeMode.NoControl;
            Setting_pic.Location = new System.Drawing.Point(969, 4);
            Setting_pic.Name = "Setting_pic";
            Setting_pic.Size = new System.Drawing.Size(34, 34);
            Setting_pic.TabIndex = 58;
            Setting_pic.TabStop = false;
            Setting_pic.Click += Setting_pic_Click;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            label11.ForeColor = Color.FromArgb(64, 64, 64);
            label11.ImeMode = ImeMode.NoControl;
            label11.Location = new System.Drawing.Point(52, 533);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(150, 19);
            label11.TabIndex = 86;
            label11.Text = "Last 7 Days Income";
            // 
            // Theme
            // 
            Theme.AutoRoundedCorners = true;
            Theme.BorderRadius = 17;
            Theme.DisabledState.BorderColor = Color.DarkGray;
            Theme.DisabledState.CustomBorderColor = Color.DarkGray;
            Theme.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Theme.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Theme.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Theme.Dock = DockStyle.Top;
            Theme.FillColor = Color.Transparent;
            Theme.FillColor2 = Color.Transparent;
            Theme.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            Theme.ForeColor = Color.DimGray;
            Theme.Location = new System.Drawing.Point(0, 0);
            Theme.Name = "Theme";
            Theme.Size = new System.Drawing.Size(1042, 36);
            Theme.TabIndex = 85;
            Theme.Text = "Theme";
            Theme.Visible = false;
            // 
            // guna2CirclePictureBox1
            // 
            guna2CirclePictureBox1.Image = (System.Drawing.Image)resources.GetObject("guna2CirclePictureBox1.Image");
            guna2CirclePictureBox1.ImageLocation = "";
            guna2CirclePictureBox1.ImageRotate = 0F;
            guna2CirclePictureBox1.ImeMode = ImeMode.NoControl;
            guna2CirclePictureBox1.Location = new System.Drawing.Point(-100, 62);
            guna2CirclePictureBox1.Name = "guna2CirclePictureBox1";
            guna2CirclePictureBox1.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            guna2CirclePictureBox1.Size = new System.Drawing.Size(64, 64);
            guna2CirclePictureBox1.TabIndex = 81;
            guna2CirclePictureBox1.TabStop = false;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            label21.ForeColor = Color.FromArgb(64, 64, 64);
            label21.ImeMode = ImeMode.NoControl;
            label21.Location = new System.Drawing.Point(409, 533);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(155, 19);
            label21.TabIndex = 87;
            label21.Text = "Last 7 Days Expense";
            // 
            // Income_chart
            // 
            chartArea3.AxisX.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisX.TitleForeColor = Color.FromArgb(64, 64, 64);
            chartArea3.AxisX2.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisX2.TitleForeColor = Color.FromArgb(64, 64, 64);
            chartArea3.AxisY.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisY.TitleForeColor = Color.FromArgb(64, 64, 64);
            chartArea3.AxisY2.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisY2.TitleForeColor = Color.FromArgb(64, 64, 64);
            chartArea3.Name = "ChartArea1";
            Income_chart.ChartAreas.Add(chartArea3);
            legend3.MaximumAutoSize = 0F;
            legend3.Name = "Legend1";
            Income_chart.Legends.Add(legend3);
            Income_chart.Location = new System.Drawing.Point(44, 555);
            Income_chart.Name = "Income_chart";
            series5.ChartArea = "ChartArea1";
            series5.Legend = "Legend1";
            series5.Name = "Income";
            Income_chart.Series.Add(series5);
            Income_chart.Size = new System.Drawing.Size(284, 150);
            Income_chart.TabIndex = 79;
            Income_chart.Text = ".";
            // 
            // inoutreport_btn
            // 
            inoutreport_btn.BackColor = Color.FromArgb(0, 151, 220);
            inoutreport_btn.Dock = DockStyle.Top;
            inoutreport_btn.FlatAppearance.BorderSize = 0;
            inoutreport_btn.FlatStyle = FlatStyle.Flat;
            inoutreport_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            inoutreport_btn.ForeColor = Color.White;
            inoutreport_btn.IconChar = FontAwesome.Sharp.IconChar.FileContract;
            inoutreport_btn.IconColor = Color.White;
            inoutreport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            inoutreport_btn.IconSize = 20;
            inoutreport_btn.ImageAlign = ContentAlignment.MiddleLeft;
            inoutreport_btn.ImeMode = ImeMode.NoControl;
            inoutreport_btn.Location = new System.Drawing.Point(0, 72);
            inoutreport_btn.Name = "inoutreport_btn";
            inoutreport_btn.Padding = new Padding(30, 5, 10, 0);
            inoutreport_btn.Size = new System.Drawing.Size(233, 36);
            inoutreport_btn.TabIndex = 149;
            inoutreport_btn.Text = "Report";
            inoutreport_btn.TextAlign = ContentAlignment.MiddleLeft;
            inoutreport_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            inoutreport_btn.UseVisualStyleBackColor = false;
            inoutreport_btn.Visible = false;
            // 
            // Expense_chart
            // 
            chartArea4.AxisX.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.AxisX.TitleForeColor = Color.FromArgb(64, 64, 64);
            chartArea4.AxisX2.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.AxisX2.TitleForeColor = Color.FromArgb(64, 64, 64);
            chartArea4.AxisY.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.AxisY.TitleForeColor = Color.FromArgb(64, 64, 64);
            chartArea4.AxisY2.TitleFont = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.AxisY2.TitleForeColor = Color.FromArgb(64, 64, 64);
            chartArea4.Name = "ChartArea1";
            Expense_chart.ChartAreas.Add(chartArea4);
            legend4.MaximumAutoSize = 0F;
            legend4.Name = "Legend1";
            Expense_chart.Legends.Add(legend4);
            Expense_chart.Location = new System.Drawing.Point(395, 555);
            Expense_chart.Name = "Expense_chart";
            series6.ChartArea = "ChartArea1";
            series6.Legend = "Legend1";
            series6.Name = "Expense";
            Expense_chart.Series.Add(series6);
            Expense_chart.Size = new System.Drawing.Size(284, 150);
            Expense_chart.TabIndex = 77;
            Expense_chart.Text = "chart2";
            // 
            // Last1Year_btn
            // 
            Last1Year_btn.BackColor = Color.FromArgb(0, 151, 220);
            Last1Year_btn.Dock = DockStyle.Top;
            Last1Year_btn.FlatAppearance.BorderSize = 0;
            Last1Year_btn.FlatStyle = FlatStyle.Flat;
            Last1Year_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            Last1Year_btn.ForeColor = Color.White;
            Last1Year_btn.IconChar = FontAwesome.Sharp.IconChar.CalendarCheck;
            Last1Year_btn.IconColor = Color.White;
            Last1Year_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Last1Year_btn.IconSize = 20;
            Last1Year_btn.ImageAlign = ContentAlignment.MiddleLeft;
            Last1Year_btn.ImeMode = ImeMode.NoControl;
            Last1Year_btn.Location = new System.Drawing.Point(0, 72);
            Last1Year_btn.Name = "Last1Year_btn";
            Last1Year_btn.Padding = new Padding(50, 5, 10, 0);
            Last1Year_btn.Size = new System.Drawing.Size(233, 36);
            Last1Year_btn.TabIndex = 2;
            Last1Year_btn.TabStop = false;
            Last1Year_btn.Text = "Last 1 Year";
            Last1Year_btn.TextAlign = ContentAlignment.MiddleLeft;
            Last1Year_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            Last1Year_btn.UseVisualStyleBackColor = false;
            Last1Year_btn.Click += Last1Year_btn_Click;
            // 
            // SubGraphSalesMenu
            // 
            SubGraphSalesMenu.BackColor = Color.Transparent;
            SubGraphSalesMenu.Controls.Add(Last1Year_btn);
            SubGraphSalesMenu.Controls.Add(Last1Month_btn);
            SubGraphSalesMenu.Controls.Add(Last7Days_btn);
            SubGraphSalesMenu.Dock = DockStyle.Top;
            SubGraphSalesMenu.FillColor = Color.Transparent;
            SubGraphSalesMenu.FillColor2 = Color.Transparent;
            SubGraphSalesMenu.FillColor3 = Color.Transparent;
            SubGraphSalesMenu.FillColor4 = Color.Transparent;
            SubGraphSalesMenu.Location = new System.Drawing.Point(0, 36);
            SubGraphSalesMenu.Name = "SubGraphSalesMenu";
            SubGraphSalesMenu.Size = new System.Drawing.Size(233, 131);
            SubGraphSalesMenu.TabIndex = 1;
            SubGraphSalesMenu.Visible = false;
            // 
            // Last1Month_btn
            // 
            Last1Month_btn.BackColor = Color.FromArgb(0, 151, 220);
            Last1Month_btn.Dock = DockStyle.Top;
            Last1Month_btn.FlatAppearance.BorderSize = 0;
            Last1Month_btn.FlatStyle = FlatStyle.Flat;
            Last1Month_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            Last1Month_btn.ForeColor = Color.White;
            Last1Month_btn.IconChar = FontAwesome.Sharp.IconChar.CalendarDay;
            Last1Month_btn.IconColor = Color.White;
            Last1Month_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Last1Month_btn.IconSize = 20;
            Last1Month_btn.ImageAlign = ContentAlignment.MiddleLeft;
            Last1Month_btn.ImeMode = ImeMode.NoControl;
            Last1Month_btn.Location = new System.Drawing.Point(0, 36);
            Last1Month_btn.Name = "Last1Month_btn";
            Last1Month_btn.Padding = new Padding(50, 5, 10, 0);
            Last1Month_btn.Size = new System.Drawing.Size(233, 36);
            Last1Month_btn.TabIndex = 1;
            Last1Month_btn.TabStop = false;
            Last1Month_btn.Text = "Last 1 Month";
            Last1Month_btn.TextAlign = ContentAlignment.MiddleLeft;
            Last1Month_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            Last1Month_btn.UseVisualStyleBackColor = false;
            Last1Month_btn.Click += Last1Month_btn_Click;
            // 
            // Last7Days_btn
            // 
            Last7Days_btn.BackColor = Color.FromArgb(0, 151, 220);
            Last7Days_btn.Dock = DockStyle.Top;
            Last7Days_btn.FlatAppearance.BorderSize = 0;
            Last7Days_btn.FlatStyle = FlatStyle.Flat;
            Last7Days_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            Last7Days_btn.ForeColor = Color.White;
            Last7Days_btn.IconChar = FontAwesome.Sharp.IconChar.CalendarWeek;
            Last7Days_btn.IconColor = Color.White;
            Last7Days_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            Last7Days_btn.IconSize = 20;
            Last7Days_btn.ImageAlign = ContentAlignment.MiddleLeft;
            Last7Days_btn.ImeMode = ImeMode.NoControl;
            Last7Days_btn.Location = new System.Drawing.Point(0, 0);
            Last7Days_btn.Name = "Last7Days_btn";
            Last7Days_btn.Padding = new Padding(50, 5, 10, 0);
            Last7Days_btn.Size = new System.Drawing.Size(233, 36);
            Last7Days_btn.TabIndex = 0;
            Last7Days_btn.TabStop = false;
            Last7Days_btn.Text = "Last 7 Days";
            Last7Days_btn.TextAlign = ContentAlignment.MiddleLeft;
            Last7Days_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            Last7Days_btn.UseVisualStyleBackColor = false;
            Last7Days_btn.Click += Last7Days_btn_Click;
            // 
            // Notifications_pnl
            // 
            Notifications_pnl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Notifications_pnl.AutoScroll = true;
            Notifications_pnl.BackColor = Color.Transparent;
            Notifications_pnl.BorderRadius = 20;
            Notifications_pnl.Controls.Add(label10);
            Notifications_pnl.Controls.Add(SoftwareVersion_lbl);
            Notifications_pnl.Controls.Add(label6);
            Notifications_pnl.Controls.Add(Expiry_lbl);
            Notifications_pnl.Controls.Add(EndDate_lbl);
            Notifications_pnl.Controls.Add(Upgrade_btn);
            Notifications_pnl.Controls.Add(label1);
            Notifications_pnl.Controls.Add(label5);
            Notifications_pnl.Controls.Add(StartDate_lbl);
            Notifications_pnl.Controls.Add(label3);
            Notifications_pnl.Controls.Add(TrailID_lbl);
            Notifications_pnl.Controls.Add(label4);
            Notifications_pnl.Location = new System.Drawing.Point(732, 47);
            Notifications_pnl.Name = "Notifications_pnl";
            Notifications_pnl.ShadowDecoration.BorderRadius = 20;
            Notifications_pnl.ShadowDecoration.Color = Color.Gainsboro;
            Notifications_pnl.ShadowDecoration.Enabled = true;
            Notifications_pnl.ShadowDecoration.Shadow = new Padding(10, 0, 0, 10);
            Notifications_pnl.Size = new System.Drawing.Size(300, 303);
            Notifications_pnl.TabIndex = 62;
            Notifications_pnl.Visible = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            label10.ForeColor = Color.DimGray;
            label10.ImeMode = ImeMode.NoControl;
            label10.Location = new System.Drawing.Point(17, 69);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(133, 19);
            label10.TabIndex = 65;
            label10.Text = "Software Version";
            // 
            // SoftwareVersion_lbl
            // 
            SoftwareVersion_lbl.AutoSize = true;
            SoftwareVersion_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            SoftwareVersion_lbl.ForeColor = Color.FromArgb(0, 151, 220);
            SoftwareVersion_lbl.ImeMode = ImeMode.NoControl;
            SoftwareVersion_lbl.Location = new System.Drawing.Point(165, 69);
            SoftwareVersion_lbl.Name = "SoftwareVersion_lbl";
            SoftwareVersion_lbl.Size = new System.Drawing.Size(108, 19);
            SoftwareVersion_lbl.TabIndex = 66;
            SoftwareVersion_lbl.Text = "Your Trail ID ";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            label6.ForeColor = Color.FromArgb(0, 151, 220);
            label6.ImeMode = ImeMode.NoControl;
            label6.Location = new System.Drawing.Point(17, 100);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(238, 19);
            label6.TabIndex = 62;
            label6.Text = "Your software will be expiry in ";
            // 
            // Expiry_lbl
            // 
            Expiry_lbl.AutoSize = true;
            Expiry_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            Expiry_lbl.ForeColor = Color.FromArgb(0, 151, 220);
            Expiry_lbl.ImeMode = ImeMode.NoControl;
            Expiry_lbl.Location = new System.Drawing.Point(17, 131);
            Expiry_lbl.Name = "Expiry_lbl";
            Expiry_lbl.Size = new System.Drawing.Size(115, 19);
            Expiry_lbl.TabIndex = 61;
            Expiry_lbl.Text = "Trail End Date";
            // 
            // EndDate_lbl
            // 
            EndDate_lbl.AutoSize = true;
            EndDate_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            EndDate_lbl.ForeColor = Color.FromArgb(0, 151, 220);
            EndDate_lbl.ImeMode = ImeMode.NoControl;
            EndDate_lbl.Location = new System.Drawing.Point(159, 265);
            EndDate_lbl.Name = "EndDate_lbl";
            EndDate_lbl.Size = new System.Drawing.Size(115, 19);
            EndDate_lbl.TabIndex = 60;
            EndDate_lbl.Text = "Trail End Date";
            EndDate_lbl.Visible = false;
            // 
            // Upgrade_btn
            // 
            Upgrade_btn.AutoRoundedCorners = true;
            Upgrade_btn.BorderColor = Color.DimGray;
            Upgrade_btn.BorderRadius = 14;
            Upgrade_btn.DisabledState.BorderColor = Color.DarkGray;
            Upgrade_btn.DisabledState.CustomBorderColor = Color.DarkGray;
            Upgrade_btn.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            Upgrade_btn.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            Upgrade_btn.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            Upgrade_btn.FillColor = Color.FromArgb(0, 151, 220);
            Upgrade_btn.FillColor2 = Color.FromArgb(0, 151, 220);
            Upgrade_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold);
            Upgrade_btn.ForeColor = Color.White;
            Upgrade_btn.Location = new System.Drawing.Point(186, 160);
            Upgrade_btn.Name = "Upgrade_btn";
            Upgrade_btn.Size = new System.Drawing.Size(95, 30);
            Upgrade_btn.TabIndex = 57;
            Upgrade_btn.Text = "Upgrade";
            Upgrade_btn.Click += Upgrade_btn_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = Color.DimGray;
            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new System.Drawing.Point(17, 30);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(89, 19);
            label1.TabIndex = 0;
            label1.Text = "Welcome !!";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            label5.ForeColor = Color.DimGray;
            label5.ImeMode = ImeMode.NoControl;
            label5.Location = new System.Drawing.Point(17, 266);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(115, 19);
            label5.TabIndex = 60;
            label5.Text = "Trail End Date";
            label5.Visible = false;
            // 
            // StartDate_lbl
            // 
            StartDate_lbl.AutoSize = true;
            StartDate_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            StartDate_lbl.ForeColor = Color.FromArgb(0, 151, 220);
            StartDate_lbl.ImeMode = ImeMode.NoControl;
            StartDate_lbl.Location = new System.Drawing.Point(159, 224);
            StartDate_lbl.Name = "StartDate_lbl";
            StartDate_lbl.Size = new System.Drawing.Size(122, 19);
            StartDate_lbl.TabIndex = 59;
            StartDate_lbl.Text = "Trail Start Date";
            StartDate_lbl.Visible = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            label3.ForeColor = Color.DimGray;
            label3.ImeMode = ImeMode.NoControl;
            label3.Location = new System.Drawing.Point(17, 181);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(108, 19);
            label3.TabIndex = 58;
            label3.Text = "Your Trail ID ";
            label3.Visible = false;
            // 
            // TrailID_lbl
            // 
            TrailID_lbl.AutoSize = true;
            TrailID_lbl.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            TrailID_lbl.ForeColor = Color.FromArgb(0, 151, 220);
            TrailID_lbl.ImeMode = ImeMode.NoControl;
            TrailID_lbl.Location = new System.Drawing.Point(159, 180);
            TrailID_lbl.Name = "TrailID_lbl";
            TrailID_lbl.Size = new System.Drawing.Size(108, 19);
            TrailID_lbl.TabIndex = 58;
            TrailID_lbl.Text = "Your Trail ID ";
            TrailID_lbl.Visible = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            label4.ForeColor = Color.DimGray;
            label4.ImeMode = ImeMode.NoControl;
            label4.Location = new System.Drawing.Point(17, 225);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(122, 19);
            label4.TabIndex = 59;
            label4.Text = "Trail Start Date";
            label4.Visible = false;
            // 
            // OthersGraph_btn
            // 
            OthersGraph_btn.BackColor = Color.FromArgb(0, 151, 220);
            OthersGraph_btn.Dock = DockStyle.Top;
            OthersGraph_btn.FlatAppearance.BorderSize = 0;
            OthersGraph_btn.FlatStyle = FlatStyle.Flat;
            OthersGraph_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            OthersGraph_btn.ForeColor = Color.White;
            OthersGraph_btn.IconChar = FontAwesome.Sharp.IconChar.CartShopping;
            OthersGraph_btn.IconColor = Color.White;
            OthersGraph_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            OthersGraph_btn.IconSize = 20;
            OthersGraph_btn.ImageAlign = ContentAlignment.MiddleLeft;
            OthersGraph_btn.ImeMode = ImeMode.NoControl;
            OthersGraph_btn.Location = new System.Drawing.Point(0, 167);
            OthersGraph_btn.Name = "OthersGraph_btn";
            OthersGraph_btn.Padding = new Padding(30, 5, 10, 0);
            OthersGraph_btn.Size = new System.Drawing.Size(233, 36);
            OthersGraph_btn.TabIndex = 3;
            OthersGraph_btn.TabStop = false;
            OthersGraph_btn.Text = "Purchase";
            OthersGraph_btn.TextAlign = ContentAlignment.MiddleLeft;
            OthersGraph_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            OthersGraph_btn.UseVisualStyleBackColor = false;
            OthersGraph_btn.Click += OthersGraph_btn_Click;
            // 
            // ProductStock_btn
            // 
            ProductStock_btn.BackColor = Color.FromArgb(0, 151, 220);
            ProductStock_btn.Dock = DockStyle.Top;
            ProductStock_btn.FlatAppearance.BorderSize = 0;
            ProductStock_btn.FlatStyle = FlatStyle.Flat;
            ProductStock_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            ProductStock_btn.ForeColor = Color.White;
            ProductStock_btn.IconChar = FontAwesome.Sharp.IconChar.CalendarCheck;
            ProductStock_btn.IconColor = Color.White;
            ProductStock_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            ProductStock_btn.IconSize = 20;
            ProductStock_btn.ImageAlign = ContentAlignment.MiddleLeft;
            ProductStock_btn.ImeMode = ImeMode.NoControl;
            ProductStock_btn.Location = new System.Drawing.Point(0, 36);
            ProductStock_btn.Name = "ProductStock_btn";
            ProductStock_btn.Padding = new Padding(50, 5, 10, 0);
            ProductStock_btn.Size = new System.Drawing.Size(233, 36);
            ProductStock_btn.TabIndex = 2;
            ProductStock_btn.TabStop = false;
            ProductStock_btn.Text = "Product Stock";
            ProductStock_btn.TextAlign = ContentAlignment.MiddleLeft;
            ProductStock_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            ProductStock_btn.UseVisualStyleBackColor = false;
            ProductStock_btn.Visible = false;
            // 
            // DailyDetails_btn
            // 
            DailyDetails_btn.BackColor = Color.FromArgb(0, 151, 220);
            DailyDetails_btn.Dock = DockStyle.Top;
            DailyDetails_btn.FlatAppearance.BorderSize = 0;
            DailyDetails_btn.FlatStyle = FlatStyle.Flat;
            DailyDetails_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            DailyDetails_btn.ForeColor = Color.White;
            DailyDetails_btn.IconChar = FontAwesome.Sharp.IconChar.CalendarWeek;
            DailyDetails_btn.IconColor = Color.White;
            DailyDetails_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            DailyDetails_btn.IconSize = 20;
            DailyDetails_btn.ImageAlign = ContentAlignment.MiddleLeft;
            DailyDetails_btn.ImeMode = ImeMode.NoControl;
            DailyDetails_btn.Location = new System.Drawing.Point(0, 0);
            DailyDetails_btn.Name = "DailyDetails_btn";
            DailyDetails_btn.Padding = new Padding(50, 5, 10, 0);
            DailyDetails_btn.Size = new System.Drawing.Size(233, 36);
            DailyDetails_btn.TabIndex = 0;
            DailyDetails_btn.TabStop = false;
            DailyDetails_btn.Text = "Daily Details";
            DailyDetails_btn.TextAlign = ContentAlignment.MiddleLeft;
            DailyDetails_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            DailyDetails_btn.UseVisualStyleBackColor = false;
            DailyDetails_btn.Visible = false;
            // 
            // LedgerReport_btn
            // 
            LedgerReport_btn.BackColor = Color.FromArgb(0, 151, 220);
            LedgerReport_btn.Dock = DockStyle.Top;
            LedgerReport_btn.FlatAppearance.BorderSize = 0;
            LedgerReport_btn.FlatStyle = FlatStyle.Flat;
            LedgerReport_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            LedgerReport_btn.ForeColor = Color.White;
            LedgerReport_btn.IconChar = FontAwesome.Sharp.IconChar.FileSignature;
            LedgerReport_btn.IconColor = Color.White;
            LedgerReport_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            LedgerReport_btn.IconSize = 30;
            LedgerReport_btn.ImageAlign = ContentAlignment.MiddleLeft;
            LedgerReport_btn.ImeMode = ImeMode.NoControl;
            LedgerReport_btn.Location = new System.Drawing.Point(0, 3208);
            LedgerReport_btn.Name = "LedgerReport_btn";
            LedgerReport_btn.Padding = new Padding(10, 5, 10, 0);
            LedgerReport_btn.Size = new System.Drawing.Size(233, 60);
            LedgerReport_btn.TabIndex = 135;
            LedgerReport_btn.TabStop = false;
            LedgerReport_btn.Text = "Ledger Report";
            LedgerReport_btn.TextAlign = ContentAlignment.MiddleLeft;
            LedgerReport_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            LedgerReport_btn.UseVisualStyleBackColor = false;
            LedgerReport_btn.Click += LedgerReport_btn_Click;
            // 
            // SubGraphOthersMenu
            // 
            SubGraphOthersMenu.BackColor = Color.Transparent;
            SubGraphOthersMenu.Controls.Add(ProductStock_btn);
            SubGraphOthersMenu.Controls.Add(DailyDetails_btn);
            SubGraphOthersMenu.Dock = DockStyle.Top;
            SubGraphOthersMenu.FillColor = Color.Transparent;
            SubGraphOthersMenu.FillColor2 = Color.Transparent;
            SubGraphOthersMenu.FillColor3 = Color.Transparent;
            SubGraphOthersMenu.FillColor4 = Color.Transparent;
            SubGraphOthersMenu.Location = new System.Drawing.Point(0, 203);
            SubGraphOthersMenu.Name = "SubGraphOthersMenu";
            SubGraphOthersMenu.Size = new System.Drawing.Size(233, 91);
            SubGraphOthersMenu.TabIndex = 2;
            SubGraphOthersMenu.Visible = false;
            // 
            // GraphMenu
            // 
            GraphMenu.BackColor = Color.Transparent;
            GraphMenu.Controls.Add(SubGraphOthersMenu);
            GraphMenu.Controls.Add(OthersGraph_btn);
            GraphMenu.Controls.Add(SubGraphSalesMenu);
            GraphMenu.Controls.Add(SalesGraph_btn);
            GraphMenu.Dock = DockStyle.Top;
            GraphMenu.FillColor = Color.Transparent;
            GraphMenu.FillColor2 = Color.Transparent;
            GraphMenu.FillColor3 = Color.Transparent;
            GraphMenu.FillColor4 = Color.Transparent;
            GraphMenu.Location = new System.Drawing.Point(0, 2886);
            GraphMenu.Name = "GraphMenu";
            GraphMenu.Size = new System.Drawing.Size(233, 322);
            GraphMenu.TabIndex = 134;
            GraphMenu.Visible = false;
            // 
            // SalesGraph_btn
            // 
            SalesGraph_btn.BackColor = Color.FromArgb(0, 151, 220);
            SalesGraph_btn.Dock = DockStyle.Top;
            SalesGraph_btn.FlatAppearance.BorderSize = 0;
            SalesGraph_btn.FlatStyle = FlatStyle.Flat;
            SalesGraph_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            SalesGraph_btn.ForeColor = Color.White;
            SalesGraph_btn.IconChar = FontAwesome.Sharp.IconChar.BagShopping;
            SalesGraph_btn.IconColor = Color.White;
            SalesGraph_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            SalesGraph_btn.IconSize = 20;
            SalesGraph_btn.ImageAlign = ContentAlignment.MiddleLeft;
            SalesGraph_btn.ImeMode = ImeMode.NoControl;
            SalesGraph_btn.Location = new System.Drawing.Point(0, 0);
            SalesGraph_btn.Name = "SalesGraph_btn";
            SalesGraph_btn.Padding = new Padding(30, 5, 10, 0);
            SalesGraph_btn.Size = new System.Drawing.Size(233, 36);
            SalesGraph_btn.TabIndex = 0;
            SalesGraph_btn.TabStop = false;
            SalesGraph_btn.Text = "Sales ";
            SalesGraph_btn.TextAlign = ContentAlignment.MiddleLeft;
            SalesGraph_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            SalesGraph_btn.UseVisualStyleBackColor = false;
            SalesGraph_btn.Click += SalesGraph_btn_Click;
            // 
            // PurchaseLedger_btn
            // 
            PurchaseLedger_btn.BackColor = Color.FromArgb(0, 151, 220);
            PurchaseLedger_btn.Dock = DockStyle.Top;
            PurchaseLedger_btn.FlatAppearance.BorderSize = 0;
            PurchaseLedger_btn.FlatStyle = FlatStyle.Flat;
            PurchaseLedger_btn.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            PurchaseLedger_btn.ForeColor = Color.White;
            PurchaseLedger_btn.IconChar = FontAwesome.Sharp.IconChar.CartShopping;
            PurchaseLedger_btn.IconColor = Color.White;
            PurchaseLedger_btn.IconFont = FontAwesome.Sharp.IconFont.Auto;
            PurchaseLedger_btn.IconSize = 20;
            PurchaseLedger_btn.ImageAlign = ContentAlignment.MiddleLeft;
            PurchaseLedger_btn.ImeMode = ImeMode.NoControl;
            PurchaseLedger_btn.Location = new System.Drawing.Point(0, 0);
            PurchaseLedger_btn.Name = "PurchaseLedger_btn";
            PurchaseLedger_btn.Padding = new Padding(30, 5, 10, 0);
            PurchaseLedger_btn.Size = new System.Drawing.Size(233, 36);
            PurchaseLedger_btn.TabIndex = 3;
            PurchaseLedger_btn.TabStop = false;
            PurchaseLedger_btn.Text = "Purchase Ledger Report";
            PurchaseLedger_btn.TextAlign = ContentAlignment.MiddleLeft;
            PurchaseLedger_btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            PurchaseLedger_btn.UseVisualStyleBackColor = false;
            PurchaseLedger_btn.Click += PurchaseLedger_btn_Click;
            // 
            // guna2CustomGradientPanel5
            // 
            guna2CustomGradientPanel5.BackColor = Color.Transparent;
            guna2CustomGradientPanel5.BorderRadius = 10;
            guna2CustomGradientPanel5.Controls.Add(Purchase_lbl);
            guna2CustomGradientPanel5.Controls.Add(label8);
            guna2CustomGradientPanel5.ForeColor = Color.White;
        }
    }
}
