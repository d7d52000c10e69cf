namespace SalesShop
{
    partial class LoginFrm
    {
        private System.ComponentModel.IContainer components = null;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna.UI2.WinForms.Guna2HtmlLabel Title_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel UserName_lbl;
        private Guna.UI2.WinForms.Guna2HtmlLabel Password_lbl;
        private Guna.UI2.WinForms.Guna2TextBox UserName_txt;
        private Guna.UI2.WinForms.Guna2TextBox Password_txt;
        private Guna.UI2.WinForms.Guna2GradientButton Login_btn;
        private Guna.UI2.WinForms.Guna2GradientButton Close_btn;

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
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Title_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.UserName_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Password_lbl = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.UserName_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Password_txt = new Guna.UI2.WinForms.Guna2TextBox();
            this.Login_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Close_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Controls.Add(this.Title_lbl);
            this.guna2CustomGradientPanel1.Controls.Add(this.UserName_lbl);
            this.guna2CustomGradientPanel1.Controls.Add(this.UserName_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.Password_lbl);
            this.guna2CustomGradientPanel1.Controls.Add(this.Password_txt);
            this.guna2CustomGradientPanel1.Controls.Add(this.Login_btn);
            this.guna2CustomGradientPanel1.Controls.Add(this.Close_btn);
            this.guna2CustomGradientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guna2CustomGradientPanel1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            // 
            // Title_lbl
            // 
            this.Title_lbl.AutoSize = true;
            this.Title_lbl.Font = new System.Drawing.Font("Cambria", 15.75F, System.Drawing.FontStyle.Bold);
            this.Title_lbl.ForeColor = System.Drawing.Color.White;
            this.Title_lbl.Location = new System.Drawing.Point(130, 20);
            this.Title_lbl.Name = "Title_lbl";
            this.Title_lbl.Text = "Login";
            // 
            // UserName_lbl
            // 
            this.UserName_lbl.AutoSize = true;
            this.UserName_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.UserName_lbl.ForeColor = System.Drawing.Color.White;
            this.UserName_lbl.Location = new System.Drawing.Point(30, 75);
            this.UserName_lbl.Name = "UserName_lbl";
            this.UserName_lbl.Text = "UserName";
            // 
            // UserName_txt
            // 
            this.UserName_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.UserName_txt.Location = new System.Drawing.Point(130, 72);
            this.UserName_txt.Name = "UserName_txt";
            this.UserName_txt.Size = new System.Drawing.Size(180, 26);
            this.UserName_txt.TabIndex = 0;
            // 
            // Password_lbl
            // 
            this.Password_lbl.AutoSize = true;
            this.Password_lbl.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Password_lbl.ForeColor = System.Drawing.Color.White;
            this.Password_lbl.Location = new System.Drawing.Point(30, 115);
            this.Password_lbl.Name = "Password_lbl";
            this.Password_lbl.Text = "Password";
            // 
            // Password_txt
            // 
            this.Password_txt.Font = new System.Drawing.Font("Cambria", 11.25F);
            this.Password_txt.Location = new System.Drawing.Point(130, 112);
            this.Password_txt.Name = "Password_txt";
            this.Password_txt.PasswordChar = '*';
            this.Password_txt.Size = new System.Drawing.Size(180, 26);
            this.Password_txt.TabIndex = 1;
            // 
            // Login_btn
            // 
            this.Login_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Login_btn.Location = new System.Drawing.Point(130, 160);
            this.Login_btn.Name = "Login_btn";
            this.Login_btn.Size = new System.Drawing.Size(85, 32);
            this.Login_btn.TabIndex = 2;
            this.Login_btn.Text = "Login";
            this.Login_btn.Click += new System.EventHandler(this.Login_btn_Click);
            // 
            // Close_btn
            // 
            this.Close_btn.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.Close_btn.Location = new System.Drawing.Point(225, 160);
            this.Close_btn.Name = "Close_btn";
            this.Close_btn.Size = new System.Drawing.Size(85, 32);
            this.Close_btn.TabIndex = 3;
            this.Close_btn.Text = "Close";
            this.Close_btn.Click += new System.EventHandler(this.Close_btn_Click);
            // 
            // LoginFrm
            // 
            this.AcceptButton = this.Login_btn;
            this.ClientSize = new System.Drawing.Size(350, 220);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LoginFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
