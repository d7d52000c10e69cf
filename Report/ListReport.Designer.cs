namespace SalesShop.Report
{
    partial class ListReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Filter_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Title_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.From_lbl = new System.Windows.Forms.Label();
            this.From_dtp = new System.Windows.Forms.DateTimePicker();
            this.To_lbl = new System.Windows.Forms.Label();
            this.To_dtp = new System.Windows.Forms.DateTimePicker();
            this.Filter_lbl = new System.Windows.Forms.Label();
            this.Filter_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.Show_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.Total_lbl = new System.Windows.Forms.Label();
            this.Filter_pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Filter_pnl
            // 
            this.Filter_pnl.Controls.Add(this.Title_lbl);
            this.Filter_pnl.Controls.Add(this.From_lbl);
            this.Filter_pnl.Controls.Add(this.From_dtp);
            this.Filter_pnl.Controls.Add(this.To_lbl);
            this.Filter_pnl.Controls.Add(this.To_dtp);
            this.Filter_pnl.Controls.Add(this.Filter_lbl);
            this.Filter_pnl.Controls.Add(this.Filter_combo);
            this.Filter_pnl.Controls.Add(this.Show_btn);
            this.Filter_pnl.Controls.Add(this.Close_btn);
            this.Filter_pnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Filter_pnl.FillColor = System.Drawing.Color.White;
            this.Filter_pnl.Location = new System.Drawing.Point(0, 0);
            this.Filter_pnl.Name = "Filter_pnl";
            this.Filter_pnl.Size = new System.Drawing.Size(980, 90);
            this.Filter_pnl.TabIndex = 0;
            // 
            // Title_lbl
            // 
            this.Title_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Title_lbl.Font = new System.Drawing.Font("Sitka Display", 15.75F, System.Drawing.FontStyle.Bold);
            this.Title_lbl.Location = new System.Drawing.Point(20, 8);
            this.Title_lbl.Name = "Title_lbl";
            this.Title_lbl.Size = new System.Drawing.Size(500, 32);
            this.Title_lbl.Text = "Report";
            // 
            // From_lbl
            // 
            this.From_lbl.Font = new System.Drawing.Font("Tahoma", 9F);
            this.From_lbl.Location = new System.Drawing.Point(20, 52);
            this.From_lbl.Name = "From_lbl";
            this.From_lbl.Size = new System.Drawing.Size(40, 24);
            this.From_lbl.Text = "From";
            this.From_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // From_dtp
            // 
            this.From_dtp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.From_dtp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.From_dtp.Location = new System.Drawing.Point(62, 52);
            this.From_dtp.Name = "From_dtp";
            this.From_dtp.Size = new System.Drawing.Size(110, 24);
            this.From_dtp.TabIndex = 1;
            // 
            // To_lbl
            // 
            this.To_lbl.Font = new System.Drawing.Font("Tahoma", 9F);
            this.To_lbl.Location = new System.Drawing.Point(182, 52);
            this.To_lbl.Name = "To_lbl";
            this.To_lbl.Size = new System.Drawing.Size(26, 24);
            this.To_lbl.Text = "To";
            this.To_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // To_dtp
            // 
            this.To_dtp.Font = new System.Drawing.Font("Tahoma", 9F);
            this.To_dtp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.To_dtp.Location = new System.Drawing.Point(210, 52);
            this.To_dtp.Name = "To_dtp";
            this.To_dtp.Size = new System.Drawing.Size(110, 24);
            this.To_dtp.TabIndex = 2;
            // 
            // Filter_lbl
            // 
            this.Filter_lbl.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Filter_lbl.Location = new System.Drawing.Point(332, 52);
            this.Filter_lbl.Name = "Filter_lbl";
            this.Filter_lbl.Size = new System.Drawing.Size(90, 24);
            this.Filter_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Filter_combo
            // 
            this.Filter_combo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Filter_combo.Location = new System.Drawing.Point(426, 52);
            this.Filter_combo.Name = "Filter_combo";
            this.Filter_combo.Size = new System.Drawing.Size(200, 24);
            this.Filter_combo.TabIndex = 3;
            // 
            // Show_btn
            // 
            this.Show_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Show_btn.Location = new System.Drawing.Point(640, 50);
            this.Show_btn.Name = "Show_btn";
            this.Show_btn.Size = new System.Drawing.Size(90, 28);
            this.Show_btn.TabIndex = 4;
            this.Show_btn.Text = "Show";
            this.Show_btn.Click += new System.EventHandler(this.Show_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Close_btn.Location = new System.Drawing.Point(736, 50);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(90, 28);
            this.Close_btn.TabIndex = 5;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // Total_lbl
            // 
            this.Total_lbl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Total_lbl.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Total_lbl.Name = "Total_lbl";
            this.Total_lbl.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.Total_lbl.Size = new System.Drawing.Size(980, 32);
            this.Total_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ListReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(980, 560);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.Total_lbl);
            this.Controls.Add(this.Filter_pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ListReport";
            this.Text = "Report";
            this.Filter_pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Guna.UI2.WinForms.Guna2CustomGradientPanel Filter_pnl;
        private Guna.UI2.WinForms.Guna2HtmlLabel Title_lbl;
        private System.Windows.Forms.Label From_lbl;
        protected System.Windows.Forms.DateTimePicker From_dtp;
        private System.Windows.Forms.Label To_lbl;
        protected System.Windows.Forms.DateTimePicker To_dtp;
        private System.Windows.Forms.Label Filter_lbl;
        protected Guna.UI2.WinForms.Guna2ComboBox Filter_combo;
        private Guna.UI2.WinForms.Guna2GradientButton Show_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        protected Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private System.Windows.Forms.Label Total_lbl;
    }
}
