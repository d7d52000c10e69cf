/*
 * Expiry lock dialog shown by ExpiryChecks. Every way out ends the application, except Upgrade
 * while a network interface is up, which opens Setting.UpgradeSetting with the type "Expiry" and
 * hides this form.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;


namespace SalesShop
{
    public partial class ExpiryUpgradeForm : Form
    {
        public ExpiryUpgradeForm()
        {
            InitializeComponent();
        }
        private void iconPictureBox2_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Upgrade_btn_Click(object sender, EventArgs e)
        {
            bool isconnected = NetworkInterface.GetIsNetworkAvailable();
            if (isconnected)
            {
                string status_type = "Expiry";
                Setting.UpgradeSetting su = new Setting.UpgradeSetting(status_type);
                su.Show();
                this.Hide();
            }
            else
            {
                MessageBox.Show("Kindly check your internet connection if you want to upgrade your software.. ", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }
        }

        private void ExpiryUpgradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit closes every form, this one too: under Mono that raises this event again.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        /// <summary>
        /// The designer attaches this handler to the Upgrade button. It opens the upgrade screen
        /// only when a network interface is up; otherwise it warns and exits.
        /// </summary>
        private void Upgrade_btn_Click_1(object sender, EventArgs e)
        {
            bool isconnected = NetworkInterface.GetIsNetworkAvailable();
            if (isconnected)
            {
                string status_type = "Expiry";
                Setting.UpgradeSetting su = new Setting.UpgradeSetting(status_type);
                su.Show();
                // Hidden rather than closed: closing would raise FormClosing, whose handler exits
                // the application and would take the upgrade screen with it.
                this.Hide();
            }
            else
            {
                MessageBox.Show("Kindly check your internet connection if you want to upgrade your software.. ", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }

        }

        /// <summary>
        /// Skip and the X icon both end the application, so no path from this dialog leads back to
        /// the main window.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void iconButton1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
