/*
 * Lets the user enter and activate a license key, with a BackgroundWorker doing the server
 * exchange off the UI thread. The constructor asks the security object whether this drive is
 * already activated; if so, it shows the stored key and disables activation. A click checks that
 * the trimmed key has 32 characters and starts the worker. The worker gets a drive key for the
 * startup drive, requests an activation response and stores the activation when the reply starts
 * with "1". Progress codes 0 to 3 carry each stage to the UI thread, where the shared
 * ActivationResponse string is split again to show the server's message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarriNor.Properties;
using System.ComponentModel;

namespace GarriNor
{
    public class LicenseKeyForm : System.Windows.Forms.Form
    {
        private PictureBox logoPictureBox;
        private GroupBox licenseKeyGroupBox;
        private TextBox licenseKeyTextBox;
        private Button activateButton;
        private ToolStrip toolStrip;
        private ToolStripButton backToolStripButton;
        private BackgroundWorker activateLicenseBackgroundWorker;
        private Panel progressInformationPanel;
        private GroupBox progressInformationGroupBox;
        private ProgressBar progressInformationBar;

        /// <summary>
        /// securityObj supplies the drive key and the activation response and stores the license;
        /// mainFormObj is told to refresh its purchase state after a successful activation.
        /// </summary>
        private IBCS securityObj;
        private MainForm mainFormObj;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.licenseKeyGroupBox = new System.Windows.Forms.GroupBox();
            this.activateButton = new System.Windows.Forms.Button();
            this.licenseKeyTextBox = new System.Windows.Forms.TextBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.backToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.activateLicenseBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.progressInformationPanel = new System.Windows.Forms.Panel();
            this.progressInformationGroupBox = new System.Windows.Forms.GroupBox();
            this.progressInformationBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.licenseKeyGroupBox.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.progressInformationPanel.SuspendLayout();
            this.progressInformationGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Image = global::GarriNor.Properties.Resources.Logo;
            this.logoPictureBox.InitialImage = global::GarriNor.Properties.Resources.Logo;
            this.logoPictureBox.Location = new System.Drawing.Point(12, 34);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(368, 131);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logoPictureBox.TabIndex = 0;
            this.logoPictureBox.TabStop = false;
            // 
            // licenseKeyGroupBox
            // 
            this.licenseKeyGroupBox.Controls.Add(this.activateButton);
            this.licenseKeyGroupBox.Controls.Add(this.licenseKeyTextBox);
            this.licenseKeyGroupBox.Location = new System.Drawing.Point(12, 171);
            this.licenseKeyGroupBox.Name = "licenseKeyGroupBox";
            this.licenseKeyGroupBox.Size = new System.Drawing.Size(368, 83);
            this.licenseKeyGroupBox.TabIndex = 1;
            this.licenseKeyGroupBox.TabStop = false;
            this.licenseKeyGroupBox.Text = "Enter license key in the box and then press \'Activate license key\' button";
            // 
            // activateButton
            // 
            this.activateButton.Location = new System.Drawing.Point(6, 52);
            this.activateButton.Name = "activateButton";
            this.activateButton.Size = new System.Drawing.Size(356, 23);
            this.activateButton.TabIndex = 1;
            this.activateButton.Text = "Activate license key";
            this.activateButton.UseVisualStyleBackColor = true;
            this.activateButton.Click += new System.EventHandler(this.activateButton_Click);
            // 
            // licenseKeyTextBox
            // 
            this.licenseKeyTextBox.BackColor = System.Drawing.Color.Yellow;
            this.licenseKeyTextBox.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenseKeyTextBox.Location = new System.Drawing.Point(6, 20);
            this.licenseKeyTextBox.Name = "licenseKeyTextBox";
            this.licenseKeyTextBox.Size = new System.Drawing.Size(356, 26);
            this.licenseKeyTextBox.TabIndex = 0;
            this.licenseKeyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStrip
            // 
            this.toolStrip.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backToolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(392, 31);
            this.toolStrip.TabIndex = 2;
            // 
            // backToolStripButton
            // 
            this.backToolStripButton.Image = global::GarriNor.Properties.Resources.Back;
            this.backToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.backToolStripButton.Name = "backToolStripButton";
            this.backToolStripButton.Size = new System.Drawing.Size(59, 28);
            this.backToolStripButton.Text = "&Back";
            this.backToolStripButton.Click += new System.EventHandler(this.backToolStripButton_Click);
            // 
            // activateLicenseBackgroundWorker
            // 
            this.activateLicenseBackgroundWorker.WorkerReportsProgress = true;
            this.activateLicenseBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.activateLicenseBackgroundWorker_DoWork);
            this.activateLicenseBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.activateLicenseBackgroundWorker_RunWorkerCompleted);
            this.activateLicenseBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.activateLicenseBackgroundWorker_ProgressChanged);
            // 
            // progressInformationPanel
            // 
            this.progressInformationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressInformationPanel.Controls.Add(this.progressInformationGroupBox);
            this.progressInformationPanel.Location = new System.Drawing.Point(12, 34);
            this.progressInformationPanel.Name = "progressInformationPanel";
            this.progressInformationPanel.Size = new System.Drawing.Size(368, 220);
            this.progressInformationPanel.TabIndex = 7;
            this.progressInformationPanel.Visible = false;
            // 
            // progressInformationGroupBox
            // 
            this.progressInformationGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressInformationGroupBox.Controls.Add(this.progressInformationBar);
            this.progressInformationGroupBox.Location = new System.Drawing.Point(6, 83);
            this.progressInformationGroupBox.Name = "progressInformationGroupBox";
            this.progressInformationGroupBox.Size = new System.Drawing.Size(356, 54);
            this.progressInformationGroupBox.TabIndex = 0;
            this.progressInformationGroupBox.TabStop = false;
            this.progressInformationGroupBox.Text = "Please wait: ";
            // 
            // progressInformationBar
            // 
            this.progressInformationBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressInformationBar.Location = new System.Drawing.Point(6, 19);
            this.progressInformationBar.Maximum = 0;
            this.progressInformationBar.Name = "progressInformationBar";
            this.progressInformationBar.Size = new System.Drawing.Size(344, 23);
            this.progressInformationBar.Step = 0;
            this.progressInformationBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressInformationBar.TabIndex = 0;
            // 
            // LicenseKeyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(392, 266);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.licenseKeyGroupBox);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.progressInformationPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "LicenseKeyForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "License key";
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.licenseKeyGroupBox.ResumeLayout(false);
            this.licenseKeyGroupBox.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.progressInformationPanel.ResumeLayout(false);
            this.progressInformationGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raw pipe-separated reply, set by the worker before it reports 2 or 3, because the
        /// ProgressChanged handler receives only the stage number and must read the reply from
        /// here.
        /// </summary>
        public string ActivationResponse = "";

        public LicenseKeyForm(IBCS securityParameter, MainForm mainFormParameter)
        {
            InitializeComponent();
            securityObj = securityParameter;
            mainFormObj = mainFormParameter;
            // The panel sits at the same location (12, 34) as the logo and covers the key box, so
            // it stays hidden and behind them until the worker reports stage 0.
            progressInformationPanel.Visible = false;
            progressInformationPanel.SendToBack();
            // If reading the activation state throws, the security file is recreated and the
            // application exits.
            try
            {
                updateLicenseKeyForm();
            }
            catch (Exception)
            {
                MessageBox.Show("Failed to access security file! GarriNor will exit and try to fix it.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                securityObj.CreateSecurityFile();
                Application.Exit();
            }
        }

        private void updateLicenseKeyForm()
        {
            if (securityObj.CheckLicenseDriveAndActivation() == true)
            {
                // The button is disabled so no new activation starts from this form, while the
                // text box stays enabled.
                licenseKeyTextBox.Text = securityObj.LicenseKey.ToLower();
                licenseKeyGroupBox.Text = "License key";
                activateButton.Text = "Already activated";
                licenseKeyTextBox.Enabled = true;
                activateButton.Enabled = false;
            }
        }
        private void backToolStripButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void activateButton_Click(object sender, EventArgs e)
        {
            licenseKeyTextBox.Text = licenseKeyTextBox.Text.Trim();
            // Only the length is checked here: a key with 32 characters after trimming starts the
            // worker, and 31 or 33 characters shows the error box. Whether the key is valid is
            // decided by the server reply.
            if (licenseKeyTextBox.TextLength == 32)
            {
                activateLicenseBackgroundWorker.RunWorkerAsync(licenseKeyTextBox.Text.ToLower());
            }
            else
            {
                MessageBox.Show("Invalid license key!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private bool activateLicense(string licenseKey, BackgroundWorker worker, DoWorkEventArgs e)
        {
            worker.ReportProgress(0);
            // The drive letter is the first character of the startup path's root, so "C:\" gives
            // "C".
            string driveKey = securityObj.GetDriveKey(Path.GetPathRoot(Application.StartupPath).Substring(0, 1));
            string activationResponse = securityObj.GetActivationResponse(licenseKey.ToLower(),driveKey.ToLower());
            worker.ReportProgress(1);
            ActivationResponse = activationResponse;
            // The reply is read as "valid|remoteKey|message". A reply with fewer than three fields
            // makes the indexing below throw IndexOutOfRangeException.
            string[] splittedActivationResponse = activationResponse.Split('|');

            string validResponse = splittedActivationResponse[0];
            string remoteKey = splittedActivationResponse[1];
            string remoteMessage = splittedActivationResponse[2];

            // Only an exact "1" counts as success and stores the lowercased key with the remote
            // key before reporting 2; any other value reports 3.
            if (validResponse == "1")
            {
                securityObj.ActivateLicense(licenseKey.ToLower(), remoteKey.ToLower());
                worker.ReportProgress(2);
            }
            else
            {
                worker.ReportProgress(3);
            }
            // Reaching this line returns true whether the key was accepted or rejected.
            return true;
        }

        private void activateLicenseBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // e.Argument is the lowercased key given to RunWorkerAsync.
            e.Result = activateLicense(Convert.ToString(e.Argument), worker, e);
        }

        /// <summary>
        /// Runs on the UI thread. ProgressPercentage is a stage code, not a percentage: 0 means
        /// contacting, 1 authenticating, 2 success and 3 failure.
        /// </summary>
        private void activateLicenseBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 0)
            {
                progressInformationPanel.BringToFront();
                progressInformationPanel.Visible = true;
                progressInformationGroupBox.Text = "Please wait. Contacting activation server ...";
            }
            else if (e.ProgressPercentage == 1)
            {
                progressInformationPanel.BringToFront();
                progressInformationPanel.BringToFront();
                progressInformationGroupBox.Text = "Please wait. Authenticating license key ...";
            }
            else if (e.ProgressPercentage == 2)
            {
                progressInformationPanel.BringToFront();
                progressInformationPanel.BringToFront();
                progressInformationGroupBox.Text = "Activation success.";

                licenseKeyGroupBox.Text = "License key";
                activateButton.Text = "Activation success";
                licenseKeyTextBox.Enabled = true;
                activateButton.Enabled = false;

                // ActivationResponse was set before ReportProgress(2), so it holds this reply.
                // Only the third field is used, and an empty message shows no box.
                string[] splittedActivationResponse = ActivationResponse.Split('|');

                string validResponse = splittedActivationResponse[0];
                string remoteKey = splittedActivationResponse[1];
                string remoteMessage = splittedActivationResponse[2];

                if (remoteMessage != "")
                {
                    MessageBox.Show(remoteMessage, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Lets the main form reflect the newly stored license.
                mainFormObj.updatePurchase();
            }
            else if (e.ProgressPercentage == 3)
            {
                progressInformationPanel.BringToFront();
                progressInformationPanel.BringToFront();
                progressInformationGroupBox.Text = "Activation failed.";

                // On failure the key box and button are left unchanged, so the user can edit the
                // key and try again.
                string[] splittedActivationResponse = ActivationResponse.Split('|');

                string validResponse = splittedActivationResponse[0];
                string remoteKey = splittedActivationResponse[1];
                string remoteMessage = splittedActivationResponse[2];

                if (remoteMessage != "")
                {
                    MessageBox.Show(remoteMessage, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void activateLicenseBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both outcomes hide the panel and send it behind, so the logo and key box show again.
            if (Convert.ToBoolean(e.Result))
            {
                progressInformationPanel.Visible = false;
                progressInformationPanel.SendToBack();
            }
            else
            {
                progressInformationPanel.Visible = false;
                progressInformationPanel.SendToBack();
            }
        }
    }
}
