namespace SalesShop.Purchase
{
    partial class BarcodePrint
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
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.Print_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(560, 330);
            this.dataGridView1.TabIndex = 0;
            // 
            // Print_btn
            // 
            this.Print_btn.Location = new System.Drawing.Point(352, 352);
            this.Print_btn.Name = "Print_btn";
            this.Print_btn.Size = new System.Drawing.Size(105, 34);
            this.Print_btn.TabIndex = 1;
            this.Print_btn.Text = "Print Labels";
            this.Print_btn.Click += new System.EventHandler(this.Print_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.Location = new System.Drawing.Point(467, 352);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(105, 34);
            this.Close_btn.TabIndex = 2;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Barcode labels";
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // BarcodePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 398);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.Print_btn);
            this.Controls.Add(this.Close_btn);
            this.Name = "BarcodePrint";
            this.Text = "Barcode Print";
            this.ResumeLayout(false);
        }

        #endregion

        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private Guna.UI2.WinForms.Guna2GradientButton Print_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
