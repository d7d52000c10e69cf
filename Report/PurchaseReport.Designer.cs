namespace SalesShop.Report
{
    partial class PurchaseReport
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.Search_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Print_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.dataGridView1 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.Count_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Taxable_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CGST_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SGST_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.IGST_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Total_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Datewise Purchase Report";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Calibri", 10F);
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "From";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(55, 43);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(130, 24);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Calibri", 10F);
            this.label3.Location = new System.Drawing.Point(195, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 18);
            this.label3.TabIndex = 3;
            this.label3.Text = "To";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(222, 43);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(130, 24);
            this.dateTimePicker2.TabIndex = 4;
            // 
            // Search_btn
            // 
            this.Search_btn.Location = new System.Drawing.Point(370, 41);
            this.Search_btn.Name = "Search_btn";
            this.Search_btn.Size = new System.Drawing.Size(90, 28);
            this.Search_btn.TabIndex = 5;
            this.Search_btn.Text = "Search";
            this.Search_btn.Click += new System.EventHandler(this.Search_btn_Click);
            // 
            // Print_btn
            // 
            this.Print_btn.Location = new System.Drawing.Point(470, 41);
            this.Print_btn.Name = "Print_btn";
            this.Print_btn.Size = new System.Drawing.Size(90, 28);
            this.Print_btn.TabIndex = 6;
            this.Print_btn.Text = "Print";
            this.Print_btn.Click += new System.EventHandler(this.Print_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.Location = new System.Drawing.Point(570, 41);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(90, 28);
            this.Close_btn.TabIndex = 7;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 80);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(936, 400);
            this.dataGridView1.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Calibri", 10F);
            this.label4.Location = new System.Drawing.Point(12, 494);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 18);
            this.label4.TabIndex = 9;
            this.label4.Text = "Count";
            // 
            // Count_txt
            // 
            this.Count_txt.ReadOnly = true;
            this.Count_txt.Location = new System.Drawing.Point(68, 490);
            this.Count_txt.Name = "Count_txt";
            this.Count_txt.Size = new System.Drawing.Size(90, 24);
            this.Count_txt.TabIndex = 10;
            this.Count_txt.Text = "0";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Calibri", 10F);
            this.label5.Location = new System.Drawing.Point(168, 494);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 18);
            this.label5.TabIndex = 11;
            this.label5.Text = "Taxable";
            // 
            // Taxable_txt
            // 
            this.Taxable_txt.ReadOnly = true;
            this.Taxable_txt.Location = new System.Drawing.Point(224, 490);
            this.Taxable_txt.Name = "Taxable_txt";
            this.Taxable_txt.Size = new System.Drawing.Size(90, 24);
            this.Taxable_txt.TabIndex = 12;
            this.Taxable_txt.Text = "0.00";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Calibri", 10F);
            this.label6.Location = new System.Drawing.Point(324, 494);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 18);
            this.label6.TabIndex = 13;
            this.label6.Text = "CGST";
            // 
            // CGST_txt
            // 
            this.CGST_txt.ReadOnly = true;
            this.CGST_txt.Location = new System.Drawing.Point(380, 490);
            this.CGST_txt.Name = "CGST_txt";
            this.CGST_txt.Size = new System.Drawing.Size(90, 24);
            this.CGST_txt.TabIndex = 14;
            this.CGST_txt.Text = "0.00";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Calibri", 10F);
            this.label7.Location = new System.Drawing.Point(480, 494);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 18);
            this.label7.TabIndex = 15;
            this.label7.Text = "SGST";
            // 
            // SGST_txt
            // 
            this.SGST_txt.ReadOnly = true;
            this.SGST_txt.Location = new System.Drawing.Point(536, 490);
            this.SGST_txt.Name = "SGST_txt";
            this.SGST_txt.Size = new System.Drawing.Size(90, 24);
            this.SGST_txt.TabIndex = 16;
            this.SGST_txt.Text = "0.00";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Calibri", 10F);
            this.label8.Location = new System.Drawing.Point(636, 494);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 18);
            this.label8.TabIndex = 17;
            this.label8.Text = "IGST";
            // 
            // IGST_txt
            // 
            this.IGST_txt.ReadOnly = true;
            this.IGST_txt.Location = new System.Drawing.Point(692, 490);
            this.IGST_txt.Name = "IGST_txt";
            this.IGST_txt.Size = new System.Drawing.Size(90, 24);
            this.IGST_txt.TabIndex = 18;
            this.IGST_txt.Text = "0.00";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Calibri", 10F);
            this.label9.Location = new System.Drawing.Point(792, 494);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 18);
            this.label9.TabIndex = 19;
            this.label9.Text = "Total";
            // 
            // Total_txt
            // 
            this.Total_txt.ReadOnly = true;
            this.Total_txt.Location = new System.Drawing.Point(848, 490);
            this.Total_txt.Name = "Total_txt";
            this.Total_txt.Size = new System.Drawing.Size(90, 24);
            this.Total_txt.TabIndex = 20;
            this.Total_txt.Text = "0.00";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // PurchaseReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(960, 530);
            this.Controls.Add(this.Total_txt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.IGST_txt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.SGST_txt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.CGST_txt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Taxable_txt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Count_txt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.Close_btn);
            this.Controls.Add(this.Print_btn);
            this.Controls.Add(this.Search_btn);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "PurchaseReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datewise Purchase Report";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private Guna.UI2.WinForms.Guna2GradientButton Search_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Print_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView1;
        private System.Windows.Forms.Label label4;
        private Guna.UI2.WinForms.Guna2TextBox Count_txt;
        private System.Windows.Forms.Label label5;
        private Guna.UI2.WinForms.Guna2TextBox Taxable_txt;
        private System.Windows.Forms.Label label6;
        private Guna.UI2.WinForms.Guna2TextBox CGST_txt;
        private System.Windows.Forms.Label label7;
        private Guna.UI2.WinForms.Guna2TextBox SGST_txt;
        private System.Windows.Forms.Label label8;
        private Guna.UI2.WinForms.Guna2TextBox IGST_txt;
        private System.Windows.Forms.Label label9;
        private Guna.UI2.WinForms.Guna2TextBox Total_txt;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
