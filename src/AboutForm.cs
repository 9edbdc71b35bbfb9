/*
 * Shows the product name and version, the main form's company URL and the activation state, all
 * set once in the constructor, and Back closes the form.
 */
using System;
using System.Windows.Forms;

namespace GarriNor
{
    public partial class AboutForm : Form
    {
        private IBCS securityObj;
        private MainForm mainFormObj;

        public AboutForm(IBCS securityParameter, MainForm mainFormParameter)
        {
            InitializeComponent();
            securityObj = securityParameter;
            mainFormObj = mainFormParameter;
            productLabel.Text = Application.ProductName + " " + Application.ProductVersion;
            websiteLabel.Text = mainFormObj.companyURL;
            if (securityObj.CheckLicenseDriveAndActivation() == true)
            {
                // The license key is read only after the check has passed, and is shown in lower
                // case.
                activationLabel.Text = "Activated (license key: " + securityObj.LicenseKey.ToLower() + ")";
            }
            else
            {
                activationLabel.Text = "Not activated";
            }
        }

        private void backToolStripButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
