namespace GarriNor
{
    partial class AboutForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.aboutGroupBox = new System.Windows.Forms.GroupBox();
            this.productLabel = new System.Windows.Forms.Label();
            this.websiteLabel = new System.Windows.Forms.Label();
            this.activationLabel = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.backToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.aboutGroupBox.SuspendLayout();
            this.toolStrip.SuspendLayout();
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
            // aboutGroupBox
            // 
            this.aboutGroupBox.Controls.Add(this.productLabel);
            this.aboutGroupBox.Controls.Add(this.websiteLabel);
            this.aboutGroupBox.Controls.Add(this.activationLabel);
            this.aboutGroupBox.Location = new System.Drawing.Point(12, 171);
            this.aboutGroupBox.Name = "aboutGroupBox";
            this.aboutGroupBox.Size = new System.Drawing.Size(368, 83);
            this.aboutGroupBox.TabIndex = 1;
            this.aboutGroupBox.TabStop = false;
            this.aboutGroupBox.Text = "About";
            // 
            // productLabel
            // 
            this.productLabel.Location = new System.Drawing.Point(6, 19);
            this.productLabel.Name = "productLabel";
            this.productLabel.Size = new System.Drawing.Size(356, 18);
            this.productLabel.TabIndex = 0;
            // 
            // websiteLabel
            // 
            this.websiteLabel.Location = new System.Drawing.Point(6, 39);
            this.websiteLabel.Name = "websiteLabel";
            this.websiteLabel.Size = new System.Drawing.Size(356, 18);
            this.websiteLabel.TabIndex = 1;
            // 
            // activationLabel
            // 
            this.activationLabel.Location = new System.Drawing.Point(6, 59);
            this.activationLabel.Name = "activationLabel";
            this.activationLabel.Size = new System.Drawing.Size(356, 18);
            this.activationLabel.TabIndex = 2;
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
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(392, 266);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.aboutGroupBox);
            this.Controls.Add(this.logoPictureBox);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "AboutForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About GarriNor";
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.aboutGroupBox.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.GroupBox aboutGroupBox;
        private System.Windows.Forms.Label productLabel;
        private System.Windows.Forms.Label websiteLabel;
        private System.Windows.Forms.Label activationLabel;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton backToolStripButton;
    }
}
