namespace SalesShop.Setting
{
    partial class CustomizePaymentform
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
            this.Title_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Purpose_lbl = new System.Windows.Forms.Label();
            this.Purpose_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Amount_lbl = new System.Windows.Forms.Label();
            this.Amount_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Pay_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.SuspendLayout();
            // 
            // Title_lbl
            // 
            this.Title_lbl.BackColor = System.Drawing.Color.Transparent;
            this.Title_lbl.Font = new System.Drawing.Font("Sitka Display", 15.75F, System.Drawing.FontStyle.Bold);
            this.Title_lbl.Location = new System.Drawing.Point(20, 12);
            this.Title_lbl.Name = "Title_lbl";
            this.Title_lbl.Size = new System.Drawing.Size(400, 32);
            this.Title_lbl.Text = "Payment";
            // 
            // Purpose_lbl
            // 
            this.Purpose_lbl.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Purpose_lbl.Location = new System.Drawing.Point(20, 60);
            this.Purpose_lbl.Name = "Purpose_lbl";
            this.Purpose_lbl.Size = new System.Drawing.Size(100, 24);
            this.Purpose_lbl.Text = "Payment For";
            this.Purpose_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Purpose_txt
            // 
            this.Purpose_txt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Purpose_txt.Location = new System.Drawing.Point(130, 60);
            this.Purpose_txt.Name = "Purpose_txt";
            this.Purpose_txt.ReadOnly = true;
            this.Purpose_txt.Size = new System.Drawing.Size(240, 24);
            this.Purpose_txt.TabIndex = 0;
            // 
            // Amount_lbl
            // 
            this.Amount_lbl.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Amount_lbl.Location = new System.Drawing.Point(20, 96);
            this.Amount_lbl.Name = "Amount_lbl";
            this.Amount_lbl.Size = new System.Drawing.Size(100, 24);
            this.Amount_lbl.Text = "Amount";
            this.Amount_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Amount_txt
            // 
            this.Amount_txt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Amount_txt.Location = new System.Drawing.Point(130, 96);
            this.Amount_txt.Name = "Amount_txt";
            this.Amount_txt.Size = new System.Drawing.Size(240, 24);
            this.Amount_txt.TabIndex = 1;
            // 
            // Pay_btn
            // 
            this.Pay_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Pay_btn.Location = new System.Drawing.Point(130, 136);
            this.Pay_btn.Name = "Pay_btn";
            this.Pay_btn.Size = new System.Drawing.Size(110, 30);
            this.Pay_btn.TabIndex = 2;
            this.Pay_btn.Text = "Pay Now";
            this.Pay_btn.Click += new System.EventHandler(this.Pay_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Close_btn.Location = new System.Drawing.Point(260, 136);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(110, 30);
            this.Close_btn.TabIndex = 3;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // CustomizePaymentform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(980, 520);
            this.Controls.Add(this.Title_lbl);
            this.Controls.Add(this.Purpose_lbl);
            this.Controls.Add(this.Purpose_txt);
            this.Controls.Add(this.Amount_lbl);
            this.Controls.Add(this.Amount_txt);
            this.Controls.Add(this.Pay_btn);
            this.Controls.Add(this.Close_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CustomizePaymentform";
            this.Text = "Payment";
            this.ResumeLayout(false);
        }

        #endregion

        private Guna.UI2.WinForms.Guna2HtmlLabel Title_lbl;
        private System.Windows.Forms.Label Purpose_lbl;
        private Guna.UI2.WinForms.Guna2TextBox Purpose_txt;
        private System.Windows.Forms.Label Amount_lbl;
        private Guna.UI2.WinForms.Guna2TextBox Amount_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Pay_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;
    }
}
