namespace GarriNor
{
    partial class CallListItemForm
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
            this.wordGroupBox = new System.Windows.Forms.GroupBox();
            this.wordTextBox = new System.Windows.Forms.TextBox();
            this.pictureGroupBox = new System.Windows.Forms.GroupBox();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.pictureButton = new System.Windows.Forms.Button();
            this.showCheckBox = new System.Windows.Forms.CheckBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.backToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.wordGroupBox.SuspendLayout();
            this.pictureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // wordGroupBox
            // 
            this.wordGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wordGroupBox.Controls.Add(this.wordTextBox);
            this.wordGroupBox.Location = new System.Drawing.Point(12, 34);
            this.wordGroupBox.Name = "wordGroupBox";
            this.wordGroupBox.Size = new System.Drawing.Size(368, 48);
            this.wordGroupBox.TabIndex = 0;
            this.wordGroupBox.TabStop = false;
            this.wordGroupBox.Text = "Word";
            // 
            // wordTextBox
            // 
            this.wordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wordTextBox.Location = new System.Drawing.Point(6, 19);
            this.wordTextBox.Name = "wordTextBox";
            this.wordTextBox.Size = new System.Drawing.Size(356, 20);
            this.wordTextBox.TabIndex = 0;
            this.wordTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.wordTextBox_KeyDown);
            // 
            // pictureGroupBox
            // 
            this.pictureGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureGroupBox.Controls.Add(this.pictureBox);
            this.pictureGroupBox.Controls.Add(this.pictureButton);
            this.pictureGroupBox.Location = new System.Drawing.Point(12, 88);
            this.pictureGroupBox.Name = "pictureGroupBox";
            this.pictureGroupBox.Size = new System.Drawing.Size(368, 150);
            this.pictureGroupBox.TabIndex = 1;
            this.pictureGroupBox.TabStop = false;
            this.pictureGroupBox.Text = "Picture";
            // 
            // pictureBox
            // 
            this.pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox.Location = new System.Drawing.Point(6, 19);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(356, 96);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            // 
            // pictureButton
            // 
            this.pictureButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureButton.Location = new System.Drawing.Point(6, 121);
            this.pictureButton.Name = "pictureButton";
            this.pictureButton.Size = new System.Drawing.Size(356, 23);
            this.pictureButton.TabIndex = 1;
            this.pictureButton.Text = "Open picture file";
            this.pictureButton.UseVisualStyleBackColor = true;
            this.pictureButton.Click += new System.EventHandler(this.pictureButton_Click);
            // 
            // showCheckBox
            // 
            this.showCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showCheckBox.AutoSize = true;
            this.showCheckBox.Location = new System.Drawing.Point(18, 244);
            this.showCheckBox.Name = "showCheckBox";
            this.showCheckBox.Size = new System.Drawing.Size(180, 18);
            this.showCheckBox.TabIndex = 2;
            this.showCheckBox.Text = "Show on bingo cards";
            this.showCheckBox.UseVisualStyleBackColor = true;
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
            this.toolStrip.TabIndex = 3;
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
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Picture files (*.png;*.jpg;*.jpeg;*.gif;*.bmp) |*.png;*.jpg;*.jpeg;*.gif;*.bmp";
            // 
            // CallListItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(392, 270);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.wordGroupBox);
            this.Controls.Add(this.pictureGroupBox);
            this.Controls.Add(this.showCheckBox);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 304);
            this.Name = "CallListItemForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit item";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CallListItemForm_FormClosed);
            this.wordGroupBox.ResumeLayout(false);
            this.wordGroupBox.PerformLayout();
            this.pictureGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton backToolStripButton;
        private System.Windows.Forms.GroupBox wordGroupBox;
        private System.Windows.Forms.TextBox wordTextBox;
        private System.Windows.Forms.GroupBox pictureGroupBox;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Button pictureButton;
        private System.Windows.Forms.CheckBox showCheckBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
