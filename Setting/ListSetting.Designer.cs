namespace SalesShop.Setting
{
    partial class ListSetting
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
            this.Entry_pnl = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Title_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Fields_pnl = new System.Windows.Forms.FlowLayoutPanel();
            this.Save_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Update_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Delete_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.Entry_pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Entry_pnl
            // 
            this.Entry_pnl.Controls.Add(this.Title_lbl);
            this.Entry_pnl.Controls.Add(this.Fields_pnl);
            this.Entry_pnl.Controls.Add(this.Save_btn);
            this.Entry_pnl.Controls.Add(this.Update_btn);
            this.Entry_pnl.Controls.Add(this.Delete_btn);
            this.Entry_pnl.Controls.Add(this.Close_btn);
            this.Entry_pnl.Dock = System.Windows.Forms.DockStyle.Left;
            this.Entry_pnl.FillColor = System.Drawing.Color.White;
            this.Entry_pnl.Location = new System.Drawing.Point(0, 0);
            this.Entry_pnl.Name = "Entry_pnl";
            this.Entry_pnl.Size = new System.Drawing.Size(400, 520);
            this.Entry_pnl.TabIndex = 0;
            // 
            // Title_lbl
            // 
            this.Title_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Title_lbl.Font = new System.Drawing.Font("Sitka Display", 15.75F, System.Drawing.FontStyle.Bold);
            this.Title_lbl.Location = new System.Drawing.Point(20, 12);
            this.Title_lbl.Name = "Title_lbl";
            this.Title_lbl.Size = new System.Drawing.Size(360, 32);
            this.Title_lbl.Text = "Setting";
            // 
            // Fields_pnl
            // 
            this.Fields_pnl.AutoScroll = true;
            this.Fields_pnl.Location = new System.Drawing.Point(20, 56);
            this.Fields_pnl.Name = "Fields_pnl";
            this.Fields_pnl.Size = new System.Drawing.Size(370, 250);
            this.Fields_pnl.TabIndex = 1;
            // 
            // Save_btn
            // 
            this.Save_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Save_btn.Location = new System.Drawing.Point(20, 316);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Size = new System.Drawing.Size(80, 30);
            this.Save_btn.TabIndex = 2;
            this.Save_btn.Text = "Save";
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);
            // 
            // Update_btn
            // 
            this.Update_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Update_btn.Location = new System.Drawing.Point(284, 316);
            this.Update_btn.Name = "Update_btn";
            this.Update_btn.Size = new System.Drawing.Size(80, 30);
            this.Update_btn.TabIndex = 3;
            this.Update_btn.Text = "Update";
            this.Update_btn.Visible = false;
            this.Update_btn.Click += new System.EventHandler(this.Update_btn_Click);
            // 
            // Delete_btn
            // 
            this.Delete_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Delete_btn.Location = new System.Drawing.Point(108, 316);
            this.Delete_btn.Name = "Delete_btn";
            this.Delete_btn.Size = new System.Drawing.Size(80, 30);
            this.Delete_btn.TabIndex = 4;
            this.Delete_btn.Text = "Delete";
            this.Delete_btn.Click += new System.EventHandler(this.Delete_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Close_btn.Location = new System.Drawing.Point(196, 316);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(80, 30);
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
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            // 
            // ListSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(980, 520);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.Entry_pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ListSetting";
            this.Text = "Setting";
            this.Entry_pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Guna.UI2.WinForms.Guna2CustomGradientPanel Entry_pnl;
        private Guna.UI2.WinForms.Guna2HtmlLabel Title_lbl;
        private System.Windows.Forms.FlowLayoutPanel Fields_pnl;
        private Guna.UI2.WinForms.Guna2GradientButton Save_btn;
        protected Guna.UI2.WinForms.Guna2GradientButton Update_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Delete_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        protected Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
    }
}
