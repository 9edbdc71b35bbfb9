namespace GarriNor
{
    partial class IBCLForm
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
            this.components = new System.ComponentModel.Container();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.backToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ibclGroupBox = new System.Windows.Forms.GroupBox();
            this.downloadFileButton = new System.Windows.Forms.Button();
            this.ibclTreeView = new System.Windows.Forms.TreeView();
            this.ibclImageList = new System.Windows.Forms.ImageList(this.components);
            this.progressInformationPanel = new System.Windows.Forms.Panel();
            this.progressInformationGroupBox = new System.Windows.Forms.GroupBox();
            this.progressInformationBar = new System.Windows.Forms.ProgressBar();
            this.ibclBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.ibcBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.toolStrip.SuspendLayout();
            this.ibclGroupBox.SuspendLayout();
            this.progressInformationPanel.SuspendLayout();
            this.progressInformationGroupBox.SuspendLayout();
            this.SuspendLayout();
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
            this.toolStrip.TabIndex = 4;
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
            // ibclGroupBox
            // 
            this.ibclGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ibclGroupBox.Controls.Add(this.downloadFileButton);
            this.ibclGroupBox.Controls.Add(this.ibclTreeView);
            this.ibclGroupBox.Location = new System.Drawing.Point(12, 34);
            this.ibclGroupBox.Name = "ibclGroupBox";
            this.ibclGroupBox.Size = new System.Drawing.Size(368, 220);
            this.ibclGroupBox.TabIndex = 5;
            this.ibclGroupBox.TabStop = false;
            this.ibclGroupBox.Text = "Select one file and then press \'Download file\' button";
            // 
            // downloadFileButton
            // 
            this.downloadFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.downloadFileButton.Location = new System.Drawing.Point(6, 191);
            this.downloadFileButton.Name = "downloadFileButton";
            this.downloadFileButton.Size = new System.Drawing.Size(356, 23);
            this.downloadFileButton.TabIndex = 1;
            this.downloadFileButton.Text = "Download file";
            this.downloadFileButton.UseVisualStyleBackColor = true;
            this.downloadFileButton.Click += new System.EventHandler(this.downloadFileButton_Click);
            // 
            // ibclTreeView
            // 
            this.ibclTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ibclTreeView.ImageIndex = 0;
            this.ibclTreeView.ImageList = this.ibclImageList;
            this.ibclTreeView.ItemHeight = 16;
            this.ibclTreeView.Location = new System.Drawing.Point(6, 19);
            this.ibclTreeView.Name = "ibclTreeView";
            this.ibclTreeView.SelectedImageIndex = 0;
            this.ibclTreeView.Size = new System.Drawing.Size(356, 166);
            this.ibclTreeView.TabIndex = 0;
            this.ibclTreeView.DoubleClick += new System.EventHandler(this.ibclTreeView_DoubleClick);
            // 
            // ibclImageList
            // 
            this.ibclImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ibclImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.ibclImageList.TransparentColor = System.Drawing.Color.Transparent;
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
            this.progressInformationPanel.TabIndex = 2;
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
            // ibclBackgroundWorker
            // 
            this.ibclBackgroundWorker.WorkerReportsProgress = true;
            this.ibclBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ibclBackgroundWorker_DoWork);
            this.ibclBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ibclBackgroundWorker_RunWorkerCompleted);
            this.ibclBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ibclBackgroundWorker_ProgressChanged);
            // 
            // ibcBackgroundWorker
            // 
            this.ibcBackgroundWorker.WorkerReportsProgress = true;
            this.ibcBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ibcBackgroundWorker_DoWork);
            this.ibcBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ibcBackgroundWorker_RunWorkerCompleted);
            this.ibcBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ibcBackgroundWorker_ProgressChanged);
            // 
            // IBCLForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(392, 266);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.ibclGroupBox);
            this.Controls.Add(this.progressInformationPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "IBCLForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "List of premade bingo cards";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.IBCLForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IBCLForm_FormClosing);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ibclGroupBox.ResumeLayout(false);
            this.progressInformationPanel.ResumeLayout(false);
            this.progressInformationGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton backToolStripButton;
        private System.Windows.Forms.GroupBox ibclGroupBox;
        private System.Windows.Forms.Button downloadFileButton;
        private System.Windows.Forms.TreeView ibclTreeView;
        private System.Windows.Forms.Panel progressInformationPanel;
        private System.Windows.Forms.GroupBox progressInformationGroupBox;
        private System.Windows.Forms.ProgressBar progressInformationBar;
        private System.ComponentModel.BackgroundWorker ibclBackgroundWorker;
        private System.Windows.Forms.ImageList ibclImageList;
        private System.ComponentModel.BackgroundWorker ibcBackgroundWorker;

    }
}
