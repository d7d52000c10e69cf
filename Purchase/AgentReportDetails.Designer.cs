namespace SalesShop.Purchase
{
    partial class AgentReportDetails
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
            this.RecordNo_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ProductName_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.PrintType_combo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.Print_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.dataGridView3 = new Guna.UI2.WinForms.Guna2DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.Totqty_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.TagSelectPrint = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Agentwise Purchase Details";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Calibri", 10F);
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Record No";
            // 
            // RecordNo_txt
            // 
            this.RecordNo_txt.Location = new System.Drawing.Point(85, 43);
            this.RecordNo_txt.Name = "RecordNo_txt";
            this.RecordNo_txt.Size = new System.Drawing.Size(110, 24);
            this.RecordNo_txt.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Calibri", 10F);
            this.label3.Location = new System.Drawing.Point(210, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 18);
            this.label3.TabIndex = 3;
            this.label3.Text = "Product";
            // 
            // ProductName_combo
            // 
            this.ProductName_combo.Location = new System.Drawing.Point(272, 43);
            this.ProductName_combo.Name = "ProductName_combo";
            this.ProductName_combo.Size = new System.Drawing.Size(240, 24);
            this.ProductName_combo.TabIndex = 4;
            this.ProductName_combo.SelectedIndexChanged += new System.EventHandler(this.ProductName_combo_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Calibri", 10F);
            this.label4.Location = new System.Drawing.Point(530, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 18);
            this.label4.TabIndex = 5;
            this.label4.Text = "Label";
            // 
            // PrintType_combo
            // 
            this.PrintType_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PrintType_combo.Items.AddRange(new object[] { "Barcode", "QRcode" });
            this.PrintType_combo.Location = new System.Drawing.Point(592, 43);
            this.PrintType_combo.Name = "PrintType_combo";
            this.PrintType_combo.Size = new System.Drawing.Size(110, 24);
            this.PrintType_combo.TabIndex = 6;
            // 
            // Print_btn
            // 
            this.Print_btn.Location = new System.Drawing.Point(720, 41);
            this.Print_btn.Name = "Print_btn";
            this.Print_btn.Size = new System.Drawing.Size(100, 28);
            this.Print_btn.TabIndex = 7;
            this.Print_btn.Text = "Print Labels";
            this.Print_btn.Click += new System.EventHandler(this.Print_btn_Click);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Location = new System.Drawing.Point(12, 80);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.Size = new System.Drawing.Size(936, 400);
            this.dataGridView3.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Calibri", 10F);
            this.label5.Location = new System.Drawing.Point(700, 494);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 18);
            this.label5.TabIndex = 9;
            this.label5.Text = "Total Qty";
            // 
            // Totqty_txt
            // 
            this.Totqty_txt.ReadOnly = true;
            this.Totqty_txt.Location = new System.Drawing.Point(775, 490);
            this.Totqty_txt.Name = "Totqty_txt";
            this.Totqty_txt.Size = new System.Drawing.Size(110, 24);
            this.Totqty_txt.TabIndex = 10;
            this.Totqty_txt.Text = "0";
            // 
            // TagSelectPrint
            // 
            this.TagSelectPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.TagSelectPrint_PrintPage);
            // 
            // AgentReportDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(960, 530);
            this.Controls.Add(this.Totqty_txt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dataGridView3);
            this.Controls.Add(this.Print_btn);
            this.Controls.Add(this.PrintType_combo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ProductName_combo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.RecordNo_txt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "AgentReportDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agentwise Purchase Details";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Guna.UI2.WinForms.Guna2TextBox RecordNo_txt;
        private System.Windows.Forms.Label label3;
        private Guna.UI2.WinForms.Guna2ComboBox ProductName_combo;
        private System.Windows.Forms.Label label4;
        private Guna.UI2.WinForms.Guna2ComboBox PrintType_combo;
        private Guna.UI2.WinForms.Guna2GradientButton Print_btn;
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView3;
        private System.Windows.Forms.Label label5;
        private Guna.UI2.WinForms.Guna2TextBox Totqty_txt;
        private System.Drawing.Printing.PrintDocument TagSelectPrint;
    }
}
