namespace GarriNor {
    using System;
    using System.Drawing;
    using System.Management;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    
    public partial class MainForm : Form {
        
        /// <summary>
        /// Paints straight onto the panel surface rather than through a Paint handler, so the card
        /// stays only until the panel next repaints. Does nothing while no preview card exists. The
        /// image is stretched to the panel's full size.
        /// </summary>
        public void updatePreview() {
            if ((this.previewBingoCard != null)) {
                Graphics g = this.previewPanel.CreateGraphics();
                try {
                    g.Clear(this.previewPanel.BackColor);
                    g.DrawImage(this.previewBingoCard, 0, 0, this.previewPanel.Width, this.previewPanel.Height);
                }
                finally {
                    g.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Adds one call-list item per word, in order, to both the card file and the list view. The
        /// id is used as the list-view key and the image key. An empty array adds nothing but still
        /// marks the file unsaved. Any failure shows an error and exits.
        /// </summary>
        public void addCallListItems(string[] words) {
            try
            {
                for (int i = 0; (i < words.Length); i++)
                {
                    // The loop can outrun the clock, so the line number keeps each id unique.
                    string id = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff") + " " + i;
                    this.ibcObj.AddCallListItem(id);
                    // Set before the ByID accessors below, so they act on the item just added.
                    this.ibcObj.CallListItemIndexByID = id;
                    this.ibcObj.CallListItemWordByID = words[i];
                    // An undecodable picture is ignored, so the item is still listed, just without
                    // a thumbnail.
                    if ((this.ibcObj.CallListItemPictureByID != ""))
                    {
                        try
                        {
                            System.IO.Stream stream = new System.IO.MemoryStream(System.Convert.FromBase64String(this.ibcObj.CallListItemPictureByID));
                            Image image = Image.FromStream(stream);
                            // Keyed by the item id, the same key the list-view item below uses as
                            // its image key.
                            this.callListItemLargeImageList.Images.Add(id, image.GetThumbnailImage(48, 48, null, System.IntPtr.Zero));
                            image.Dispose();
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                    // An item with no picture has no image under its key and shows no icon.
                    this.callListListView.Items.Add(id, this.ibcObj.CallListItemWordByID, id);
                    // Items hidden from the cards are shown struck out.
                    if (this.ibcObj.ShowCallListItemByID)
                    {
                        this.callListListView.Items[id].Font = new Font(this.callListListView.Font.Name, 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    }
                    else
                    {
                        this.callListListView.Items[id].Font = new Font(this.callListListView.Font.Name, 8.25F, System.Drawing.FontStyle.Strikeout, GraphicsUnit.Point, ((byte)(0)));
                    }
                }
                // false means there are unsaved changes. New, open and close then offer to save.
                this.saveCondition = false;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
        
        /// <summary>
        /// Brings one list-view item back in line with the file after an edit: thumbnail, text and
        /// strike-out. Unlike adding, an undecodable picture here falls to the outer catch and
        /// exits.
        /// </summary>
        public void updateCallListItem(string idParameter) {
            try
            {
                ibcObj.CallListItemIndexByID = idParameter;
                if ((this.ibcObj.CallListItemPictureByID != ""))
                {
                    System.IO.Stream stream = new System.IO.MemoryStream(System.Convert.FromBase64String(this.ibcObj.CallListItemPictureByID));
                    // Removed first so the key maps only to the new thumbnail.
                    this.callListItemLargeImageList.Images.RemoveByKey(idParameter);
                    Image image = Image.FromStream(stream);
                    this.callListItemLargeImageList.Images.Add(idParameter, image.GetThumbnailImage(48, 48, null, System.IntPtr.Zero));
                    image.Dispose();
                }
                else
                {
                    // Has no effect when the item had no thumbnail.
                    this.callListItemLargeImageList.Images.RemoveByKey(idParameter);
                }
                this.callListListView.Items[idParameter].Text = this.ibcObj.CallListItemWordByID;
                if ((this.ibcObj.ShowCallListItemByID != false))
                {
                    this.callListListView.Items[idParameter].Font = new Font(this.callListListView.Font.Name, 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                }
                else
                {
                    this.callListListView.Items[idParameter].Font = new Font(this.callListListView.Font.Name, 8.25F, System.Drawing.FontStyle.Strikeout, GraphicsUnit.Point, ((byte)(0)));
                }
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
        
        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e) {
            this.Close();
        }
        
        /// <summary>
        /// Each keystroke is written to the file and marks it unsaved. The preview is redrawn only
        /// on leaving the box or pressing Enter, not per keystroke.
        /// </summary>
        private void headingTextBox_TextChanged(object sender, System.EventArgs e) {
            try
            {
                this.ibcObj.HeadingWord = this.headingTextBox.Text;
                this.saveCondition = false;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
        
        private void headingTextBox_Leave(object sender, System.EventArgs e) {
            if (this.automaticRefreshCheckBox.Checked) this.previewRedraw();
        }

        private void headingTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) 
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (this.automaticRefreshCheckBox.Checked) this.previewRedraw();
            }
        }

        private void headingCheckBox_CheckedChanged(object sender, System.EventArgs e) {
            try
            {
                this.ibcObj.ShowHeading = this.headingCheckBox.Checked;
                this.saveCondition = false;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            if (this.automaticRefreshCheckBox.Checked) this.previewRedraw();
        }
        
        private void rowsColumnsComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
            try
            {
                this.ibcObj.RowsColumns = this.rowsColumnsComboBox.Text;
                this.saveCondition = false;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            if (this.automaticRefreshCheckBox.Checked) this.previewRedraw();
        }
        
        /// <summary>
        /// The combo text must parse as an integer; anything else throws and takes the exit path.
        /// No preview redraw follows, unlike the layout settings.
        /// </summary>
        private void bingoCardsPerPageComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
            try
            {
                this.ibcObj.BingoCardsPerPage = System.Convert.ToInt32(this.bingoCardsPerPageComboBox.Text);
                this.saveCondition = false;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
        
        private void numberOfBingoCardsNumericUpDown_ValueChanged(object sender, System.EventArgs e) {
            try
            {
                // Value is a decimal; Convert.ToInt32 rounds it to the nearest integer.
                this.ibcObj.NumberOfBingoCards = System.Convert.ToInt32(this.numberOfBingoCardsNumericUpDown.Value);
                this.saveCondition = false;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
        
        private void freeSpaceToolStripComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
            try
            {
                this.ibcObj.FreeSpaceType = this.freeSpaceToolStripComboBox.Text;
                this.saveCondition = false;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            if (this.automaticRefreshCheckBox.Checked) this.previewRedraw();
        }
        
        /// <summary>
        /// The dialog writes to the file itself. On return the file is marked unsaved even when
        /// nothing was changed.
        /// </summary>
        private void editFreeSpaceToolStripButton_Click(object sender, System.EventArgs e) {
            FreeSpaceForm freeSpaceForm = new FreeSpaceForm(this.ibcObj, this);
            freeSpaceForm.ShowDialog(this);
            this.saveCondition = false;
        }
        
        private void freeSpaceListView_DoubleClick(object sender, System.EventArgs e) {
            FreeSpaceForm freeSpaceForm = new FreeSpaceForm(this.ibcObj, this);
            freeSpaceForm.ShowDialog(this);
            this.saveCondition = false;
        }

        private void freeSpaceListView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                FreeSpaceForm freeSpaceForm = new FreeSpaceForm(this.ibcObj, this);
                freeSpaceForm.ShowDialog(this);
                this.saveCondition = false;
            }
        }
        
        private void fontComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
            try
            {
                this.ibcObj.Font = this.fontComboBox.Text;
                this.internationalFont = this.ibcObj.Font;
                this.saveCondition = false;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            if (this.automaticRefreshCheckBox.Checked) this.previewRedraw();
        }
        
        private void callListToolStripComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
            try
            {
                this.ibcObj.CallListType = this.callListToolStripComboBox.Text;
                this.saveCondition = false;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            if (this.automaticRefreshCheckBox.Checked) this.previewRedraw();
        }
        
        /// <summary>
        /// Unsaved state is not set here; addCallListItems sets it.
        /// </summary>
        private void quickAddCallListToolStripButton_Click(object sender, System.EventArgs e) {
            QuickCallListItemForm quickCallListItemForm = new QuickCallListItemForm(this.ibcObj, this);
            quickCallListItemForm.ShowDialog(this);
        }
        
        private void addCallListToolStripButton_Click(object sender, System.EventArgs e) {
            try
            {
                // The current time to a ten-thousandth of a second. No index suffix is added,
                // because only one item is added.
                string id = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff");
                this.ibcObj.AddCallListItem(id);
                this.ibcObj.CallListItemIndexByID = id;
                if ((this.ibcObj.CallListItemPictureByID != ""))
                {
                    try
                    {
                        System.IO.Stream stream = new System.IO.MemoryStream(System.Convert.FromBase64String(this.ibcObj.CallListItemPictureByID));
                        Image image = Image.FromStream(stream);
                        this.callListItemLargeImageList.Images.Add(id, image.GetThumbnailImage(48, 48, null, System.IntPtr.Zero));
                        image.Dispose();
                    }
                    catch (System.Exception)
                    {
                    }
                }
                this.callListListView.Items.Add(id, this.ibcObj.CallListItemWordByID, id);
                if (this.ibcObj.ShowCallListItemByID)
                {
                    this.callListListView.Items[id].Font = new Font(this.callListListView.Font.Name, 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                }
                else
                {
                    this.callListListView.Items[id].Font = new Font(this.callListListView.Font.Name, 8.25F, System.Drawing.FontStyle.Strikeout, GraphicsUnit.Point, ((byte)(0)));
                }
                // The item is already listed under its id before the editor opens.
                CallListItemForm callListItemForm = new CallListItemForm(this.ibcObj, this, id);
                callListItemForm.ShowDialog(this);
                this.saveCondition = false;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
        
        /// <summary>
        /// Only the first selected item is edited; a list-view item's Name is its item id.
        /// </summary>
        private void editCallListToolStripButton_Click(object sender, System.EventArgs e) {
            if ((this.callListListView.SelectedIndices.Count > 0))
            {
                CallListItemForm callListItemForm = new CallListItemForm(this.ibcObj, this, this.callListListView.SelectedItems[0].Name);
                callListItemForm.ShowDialog(this);
                this.saveCondition = false;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please select an item first before you click on the edit button", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        /// <summary>
        /// Without a selection, double-click silently does nothing.
        /// </summary>
        private void callListListView_DoubleClick(object sender, System.EventArgs e) {
            if ((this.callListListView.SelectedIndices.Count > 0))
            {
                CallListItemForm callListItemForm = new CallListItemForm(this.ibcObj, this, this.callListListView.SelectedItems[0].Name);
                callListItemForm.ShowDialog(this);
                this.saveCondition = false;
            }
        }

        private void callListListView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if ((this.callListListView.SelectedIndices.Count > 0))
                {
                    CallListItemForm callListItemForm = new CallListItemForm(this.ibcObj, this, this.callListListView.SelectedItems[0].Name);
                    callListItemForm.ShowDialog(this);
                    this.saveCondition = false;
                }
            }
        }
        
        /// <summary>
        /// SelectedItems[0] is read three times, so the list-view item must be removed last.
        /// </summary>
        private void deleteCallListToolStripButton_Click(object sender, System.EventArgs e) {
            if ((this.callListListView.SelectedIndices.Count > 0))
            {
                try
                {
                    this.ibcObj.DeleteCallListItem(this.callListListView.SelectedItems[0].Name);
                    this.callListItemLargeImageList.Images.RemoveByKey(this.callListListView.SelectedItems[0].Name);
                    this.callListListView.Items.RemoveByKey(this.callListListView.SelectedItems[0].Name);
                    this.saveCondition = false;
                }
                catch (System.Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
                if (this.automaticRefreshCheckBox.Checked) this.previewRedraw();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please select an item first before you click on the delete button", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        /// <summary>
        /// Runs after the form has closed, so closing cannot be cancelled. Unsaved changes are
        /// offered for saving by copying the working file over the target. The working file is
        /// deleted whatever the answer, including when the save dialog is cancelled.
        /// </summary>
        private void MainForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) 
        {
            if (this.saveCondition)
            {
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("Do you want to save this file?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (savePath != "")
                    {
                        System.IO.File.Copy(this.ibcObj.TemporaryPath, savePath, true);
                    }
                    else
                    {
                        if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // Path.Combine returns the second path when it is rooted, and FileName
                            // is a full path. So "C:\a" with "D:\b\c" gives "D:\b\c".
                            savePath = System.IO.Path.Combine(this.saveFileDialog.InitialDirectory, this.saveFileDialog.FileName);
                            System.IO.File.Copy(this.ibcObj.TemporaryPath, savePath, true);
                        }
                    }
                }
                else
                {
                }
            }
            ibcObj.DeleteTemporaryBingoCard();
        }
        
        /// <summary>
        /// After the save offer, the working file is replaced by a blank card and counted as
        /// unchanged.
        /// </summary>
        private void newToolStripButton_Click(object sender, System.EventArgs e) 
        {
            if (this.saveCondition)
            {
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("Do you want to save this file?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (savePath != "")
                    {
                        System.IO.File.Copy(this.ibcObj.TemporaryPath, savePath, true);
                    }
                    else
                    {
                        if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            savePath = System.IO.Path.Combine(this.saveFileDialog.InitialDirectory, this.saveFileDialog.FileName);
                            System.IO.File.Copy(this.ibcObj.TemporaryPath, savePath, true);
                        }
                    }
                }
                else
                {
                }
            }
            // Cleared so a later Save asks for a location instead of overwriting the previous
            // file.
            savePath = "";
            this.ibcObj.CreateBlankBingoCard();
            this.updateMainForm();
            this.saveCondition = true;
        }
        
        /// <summary>
        /// With no known path, Save acts as Save As; cancelling leaves both path and unsaved state
        /// as they were.
        /// </summary>
        private void saveToolStripButton_Click(object sender, System.EventArgs e) {
            if (this.savePath == "")
            {
                if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.savePath = System.IO.Path.Combine(this.saveFileDialog.InitialDirectory, this.saveFileDialog.FileName);
                    System.IO.File.Copy(this.ibcObj.TemporaryPath, savePath, true);
                    this.updateSavePathInformation();
                    this.saveCondition = true;
                }
            }
            else
            {
                System.IO.File.Copy(this.ibcObj.TemporaryPath, savePath, true);
                this.saveCondition = true;
            }
        }
        
        private void saveAsToolStripButton_Click(object sender, System.EventArgs e) {
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.savePath = System.IO.Path.Combine(this.saveFileDialog.InitialDirectory, this.saveFileDialog.FileName);
                System.IO.File.Copy(this.ibcObj.TemporaryPath, savePath, true);
                this.updateSavePathInformation();
                this.saveCondition = true;
            }
        }
        
        /// <summary>
        /// The opened file becomes savePath, so Save writes back to it. If the open dialog is
        /// cancelled after the save offer, the current card stays loaded.
        /// </summary>
        private void openToolStripButton_Click(object sender, System.EventArgs e) 
        {
            if (this.saveCondition)
            {
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("Do you want to save this file?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (savePath != "")
                    {
                        System.IO.File.Copy(this.ibcObj.TemporaryPath, savePath, true);
                    }
                    else
                    {
                        if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            savePath = System.IO.Path.Combine(this.saveFileDialog.InitialDirectory, this.saveFileDialog.FileName);
                            System.IO.File.Copy(this.ibcObj.TemporaryPath, savePath, true);
                        }
                    }
                }
                else
                {
                }
            }
            if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                savePath = System.IO.Path.Combine(this.openFileDialog.InitialDirectory, this.openFileDialog.FileName);
                // The opened file is copied over the working file, which the form reads through
                // ibcObj.
                System.IO.File.Copy(savePath, this.ibcObj.TemporaryPath, true);
                this.updateMainForm();
                this.saveCondition = true;
            }
        }
        
        /// <summary>
        /// Called once per page. currentPage and currentBingoCard carry over between calls and are
        /// reset on the last page and before each run. Only 1, 2 or 4 cards per page draw anything.
        /// </summary>
        private void printBingoCardsDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            Graphics graphics = e.Graphics;
            graphics.Clear(System.Drawing.Color.White);
            // Divided as double so the page count rounds up: 10 cards at 4 per page gives
            // ceil(2.5) = 3 pages, where integer division would give 2.
            numberOfPage = System.Convert.ToInt32(System.Math.Ceiling(this.ibcObj.NumberOfBingoCards / Convert.ToDouble(this.ibcObj.BingoCardsPerPage)));
            RectangleF marginRectangle = new RectangleF(e.MarginBounds.X, e.MarginBounds.Y, e.MarginBounds.Width, e.MarginBounds.Height);
            // These margin sizes are reused as gutters between cards on the same page.
            float topMarginHeight = (e.MarginBounds.Top - e.PageBounds.Top);
            float leftMarginWidth = (e.MarginBounds.Left - e.PageBounds.Left);
            float rightMarginWidth = (e.PageBounds.Right - e.MarginBounds.Right);
            float bottomMarginHeight = (e.PageBounds.Bottom - e.MarginBounds.Bottom);
            Pen dashedLinePen = new Pen(System.Drawing.Color.Gray, 1);
            dashedLinePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            dashedLinePen.DashPattern = new float[] {6.0F, 3.0F, 6.0F, 3.0F};
            if ((this.ibcObj.BingoCardsPerPage == 1))
            {
                RectangleF newBingoCardRectangle1 = new RectangleF(e.MarginBounds.X, e.MarginBounds.Y, e.MarginBounds.Width, e.MarginBounds.Height);
                // Each slot checks the count, so the last page may be partly empty: 10 cards at 4
                // per page fill only 2 slots of page 3.
                if ((currentBingoCard <= this.ibcObj.NumberOfBingoCards))
                {
                    // The watermark is drawn first, so the card is drawn over it.
                    if ((this.securityObj.CheckLicenseDriveAndActivation() != true))
                    {
                        this.printDocument_DrawWatermark(newBingoCardRectangle1, graphics);
                    }
                    this.printDocument_DrawBingoCard(newBingoCardRectangle1, graphics);
                    currentBingoCard = (currentBingoCard + 1);
                }
            }
            if ((this.ibcObj.BingoCardsPerPage == 2))
            {
                // A dashed cut line runs down the middle of the margin area.
                graphics.DrawLine(dashedLinePen, (marginRectangle.X + (marginRectangle.Width / 2)), marginRectangle.Y, (marginRectangle.X + (marginRectangle.Width / 2)), (marginRectangle.Y + marginRectangle.Height));
                // The left card ends rightMarginWidth before the cut line and the right card
                // starts leftMarginWidth after it. Width 650 with 100 margins gives two 225-wide
                // cards, ending at 225 and starting at 425.
                RectangleF newBingoCardRectangle2 = new RectangleF(marginRectangle.X, marginRectangle.Y, ((marginRectangle.Width / 2) - rightMarginWidth), marginRectangle.Height);
                if ((currentBingoCard <= this.ibcObj.NumberOfBingoCards))
                {
                    if ((this.securityObj.CheckLicenseDriveAndActivation() != true))
                    {
                        this.printDocument_DrawWatermark(newBingoCardRectangle2, graphics);
                    }
                    this.printDocument_DrawBingoCard(newBingoCardRectangle2, graphics);
                    currentBingoCard = (currentBingoCard + 1);
                }
                RectangleF newBingoCardRectangle3 = new RectangleF((marginRectangle.X + (marginRectangle.Width / 2) + leftMarginWidth), marginRectangle.Y, ((marginRectangle.Width / 2) - leftMarginWidth), marginRectangle.Height);
                if ((currentBingoCard <= this.ibcObj.NumberOfBingoCards))
                {
                    if ((this.securityObj.CheckLicenseDriveAndActivation() != true))
                    {
                        this.printDocument_DrawWatermark(newBingoCardRectangle3, graphics);
                    }
                    this.printDocument_DrawBingoCard(newBingoCardRectangle3, graphics);
                    currentBingoCard = (currentBingoCard + 1);
                }
            }
            if ((this.ibcObj.BingoCardsPerPage == 4))
            {
                graphics.DrawLine(dashedLinePen, (marginRectangle.X + (marginRectangle.Width / 2)), marginRectangle.Y, (marginRectangle.X + (marginRectangle.Width / 2)), (marginRectangle.Y + marginRectangle.Height));
                // A second cut line runs across the middle for the four quadrants.
                graphics.DrawLine(dashedLinePen, marginRectangle.X, (marginRectangle.Y + (marginRectangle.Height / 2)), (marginRectangle.X + marginRectangle.Width), (marginRectangle.Y + (marginRectangle.Height / 2)));
                // The top row ends bottomMarginHeight above the horizontal line. The bottom row
                // starts topMarginHeight below it.
                RectangleF newBingoCardRectangle4 = new RectangleF(marginRectangle.X, marginRectangle.Y, ((marginRectangle.Width / 2) - rightMarginWidth), ((marginRectangle.Height / 2) - bottomMarginHeight));
                if ((currentBingoCard <= this.ibcObj.NumberOfBingoCards))
                {
                    if ((this.securityObj.CheckLicenseDriveAndActivation() != true))
                    {
                        this.printDocument_DrawWatermark(newBingoCardRectangle4, graphics);
                    }
                    this.printDocument_DrawBingoCard(newBingoCardRectangle4, graphics);
                    currentBingoCard = (currentBingoCard + 1);
                }
                RectangleF newBingoCardRectangle5 = new RectangleF((marginRectangle.X + (marginRectangle.Width / 2) + leftMarginWidth), marginRectangle.Y, ((marginRectangle.Width / 2) - leftMarginWidth), ((marginRectangle.Height / 2) - bottomMarginHeight));
                if ((currentBingoCard <= this.ibcObj.NumberOfBingoCards))
                {
                    if ((this.securityObj.CheckLicenseDriveAndActivation() != true))
                    {
                        this.printDocument_DrawWatermark(newBingoCardRectangle5, graphics);
                    }
                    this.printDocument_DrawBingoCard(newBingoCardRectangle5, graphics);
                    currentBingoCard = (currentBingoCard + 1);
                }
                RectangleF newBingoCardRectangle6 = new RectangleF(marginRectangle.X, (marginRectangle.Y + (marginRectangle.Height / 2) + topMarginHeight), ((marginRectangle.Width / 2) - rightMarginWidth), ((marginRectangle.Height / 2) - topMarginHeight));
                if ((currentBingoCard <= this.ibcObj.NumberOfBingoCards))
                {
                    if ((this.securityObj.CheckLicenseDriveAndActivation() != true))
                    {
                        this.printDocument_DrawWatermark(newBingoCardRectangle6, graphics);
                    }
                    this.printDocument_DrawBingoCard(newBingoCardRectangle6, graphics);
                    currentBingoCard = (currentBingoCard + 1);
                }
                RectangleF newBingoCardRectangle7 = new RectangleF((marginRectangle.X + (marginRectangle.Width / 2) + leftMarginWidth), (marginRectangle.Y + (marginRectangle.Height / 2) + topMarginHeight), ((marginRectangle.Width / 2) - leftMarginWidth), ((marginRectangle.Height / 2) - topMarginHeight));
                if ((currentBingoCard <= this.ibcObj.NumberOfBingoCards))
                {
                    if ((this.securityObj.CheckLicenseDriveAndActivation() != true))
                    {
                        this.printDocument_DrawWatermark(newBingoCardRectangle7, graphics);
                    }
                    this.printDocument_DrawBingoCard(newBingoCardRectangle7, graphics);
                    currentBingoCard = (currentBingoCard + 1);
                }
            }
            dashedLinePen.Dispose();
            // On the last page the counters and the shuffled item store are reset, so a print can
            // follow a preview and start at card 1.
            if ((currentPage < numberOfPage))
            {
                e.HasMorePages = true;
                currentPage = (currentPage + 1);
            }
            else
            {
                e.HasMorePages = false;
                currentPage = 1;
                currentBingoCard = 1;
                this.repositoryShuffledCallListItems.Clear();
            }
        }
        
        /// <summary>
        /// Any page setup failure is treated as no printer installed and exits.
        /// </summary>
        private void pageSetupBingoCardsToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            try
            {
                this.printBingoCardsPageSetupDialog.ShowDialog(this);
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to initialized printer! GarriNor unable to find printer installed on your PC.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
        
        /// <summary>
        /// Counters and the shuffled store are reset here as well, so each preview starts at card
        /// 1.
        /// </summary>
        private void previewBingoCardsToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            if (this.checkMinimumCallListItemsRequiredForPrintPurpose())
            {
                this.currentPage = 1;
                this.currentBingoCard = 1;
                this.repositoryShuffledCallListItems.Clear();
                try
                {
                    this.printBingoCardsPreviewDialog.ShowDialog(this);
                }
                catch (System.Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to initialized printer! GarriNor unable to find printer installed on your PC.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("To view print preview you need to have at least " + Convert.ToString(this.minimumCallListItemsRequiredForPrintPurpose()) + " call list items. ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        /// <summary>
        /// Counters are reset only after the print dialog is confirmed; cancelling leaves them
        /// untouched.
        /// </summary>
        private void printBingoCardsToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            if (this.checkMinimumCallListItemsRequiredForPrintPurpose())
            {
                DialogResult result = this.printBingoCardsDialog.ShowDialog(this);
                if ((result == DialogResult.OK))
                {
                    this.currentPage = 1;
                    this.currentBingoCard = 1;
                    this.repositoryShuffledCallListItems.Clear();
                    try
                    {
                        // Mono's print preview leaves its own controller on the document, and Mono's printer
                        // graphics misplace text drawn in a rectangle: pages go to the printer as bitmaps.
                        this.printBingoCardsDocument.PrintController = new BitmapPrintController();
                        this.printBingoCardsDocument.Print();
                    }
                    catch (System.Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Failed to initialized printer! GarriNor unable to find printer installed on your PC.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("To print bingo cards you need to have at least " + Convert.ToString(this.minimumCallListItemsRequiredForPrintPurpose()) + " call list items. ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        /// <summary>
        /// Each call-list item gets a row 100 units high, and page 1 spends its first row on the
        /// title.
        /// </summary>
        private void printCallListDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            Graphics graphics = e.Graphics;
            graphics.Clear(System.Drawing.Color.White);
            RectangleF marginRectangle = new RectangleF(e.MarginBounds.X, e.MarginBounds.Y, e.MarginBounds.Width, e.MarginBounds.Height);
            // Partial rows are dropped: a margin height of 950 gives 9 rows.
            int maximumCallListItemPerPage = System.Convert.ToInt32(System.Math.Floor(marginRectangle.Height / 100));
            // The +1 counts the title row: 20 showable items in 9-row pages give ceil(21/9) = 3
            // pages.
            numberOfPage = System.Convert.ToInt32(System.Math.Ceiling((this.ibcObj.NumberOfShowableCallListItem() + 1) / Convert.ToDouble(maximumCallListItemPerPage)));
            // The watermark covers the whole margin area on every page and is drawn before the
            // rows.
            if ((this.securityObj.CheckLicenseDriveAndActivation() != true))
            {
                this.printDocument_DrawWatermark(marginRectangle, graphics);
            }
            if ((currentPage == 1))
            {
                RectangleF newCallListItemTitleRectangle = new RectangleF(marginRectangle.X, marginRectangle.Y, marginRectangle.Width, 100);
                this.printDocument_DrawCallListTitle(newCallListItemTitleRectangle, graphics);
            }
            if ((currentPage == 1))
            {
                // Page 1 has one row fewer because of the title.
                for (int i = 0; (i < (maximumCallListItemPerPage - 1)); i++)
                {
                    if ((printedCallListItems < this.ibcObj.NumberOfShowableCallListItem()))
                    {
                        // Skips items hidden from the cards. printedCallListItems counts only
                        // shown items, matching NumberOfShowableCallListItem, while
                        // currentCallListIndex walks all items.
                        do
                        {
                            ibcObj.CallListItemIndex = currentCallListIndex;
                            if ((ibcObj.ShowCallListItem != true))
                            {
                                currentCallListIndex = (currentCallListIndex + 1);
                            }
                        }
                        while ((ibcObj.ShowCallListItem != true));
                        // Row i + 1, because row 0 holds the title.
                        RectangleF newCallListItemRectangle = new RectangleF(marginRectangle.X, (marginRectangle.Y + ((i + 1) * 100)), marginRectangle.Width, 100);
                        this.printDocument_DrawCallList(newCallListItemRectangle, graphics, this.ibcObj.CallListItemIndex);
                        currentCallListIndex = (currentCallListIndex + 1);
                        printedCallListItems = (printedCallListItems + 1);
                    }
                }
            }
            else
            {
                for (int i = 0; (i < maximumCallListItemPerPage); i++)
                {
                    if ((printedCallListItems < this.ibcObj.NumberOfShowableCallListItem()))
                    {
                        do
                        {
                            ibcObj.CallListItemIndex = currentCallListIndex;
                            if ((ibcObj.ShowCallListItem != true))
                            {
                                currentCallListIndex = (currentCallListIndex + 1);
                            }
                        }
                        while ((ibcObj.ShowCallListItem != true));
                        // Later pages start at row 0.
                        RectangleF newCallListItemRectangle = new RectangleF(marginRectangle.X, (marginRectangle.Y + (i * 100)), marginRectangle.Width, 100);
                        this.printDocument_DrawCallList(newCallListItemRectangle, graphics, this.ibcObj.CallListItemIndex);
                        currentCallListIndex = (currentCallListIndex + 1);
                        printedCallListItems = (printedCallListItems + 1);
                    }
                }
            }
            // On the last page the counters go back to the start for the next preview or print.
            if ((currentPage < numberOfPage))
            {
                e.HasMorePages = true;
                currentPage = (currentPage + 1);
            }
            else
            {
                e.HasMorePages = false;
                currentPage = 1;
                currentCallListIndex = 0;
                printedCallListItems = 0;
            }
        }
        
        private void pageSetupCallListToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            try
            {
                this.printCallListPageSetupDialog.ShowDialog(this);
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to initialized printer! GarriNor unable to find printer installed on your PC.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
        
        /// <summary>
        /// No minimum item count is required here, unlike the bingo card preview.
        /// </summary>
        private void previewCallListToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            this.currentPage = 1;
            this.currentCallListIndex = 0;
            this.printedCallListItems = 0;
            try
            {
                this.printCallListPreviewDialog.ShowDialog(this);
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Failed to initialized printer! GarriNor unable to find printer installed on your PC.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
        
        /// <summary>
        /// Counters are reset only after the print dialog is confirmed.
        /// </summary>
        private void printCallListToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            DialogResult result = this.printCallListDialog.ShowDialog(this);
            if ((result == DialogResult.OK))
            {
                this.currentPage = 1;
                this.currentCallListIndex = 0;
                this.printedCallListItems = 0;
                try
                {
                    // Mono's print preview leaves its own controller on the document, and Mono's printer
                    // graphics misplace text drawn in a rectangle: pages go to the printer as bitmaps.
                    this.printCallListDocument.PrintController = new BitmapPrintController();
                    this.printCallListDocument.Print();
                }
                catch (System.Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to initialized printer! GarriNor unable to find printer installed on your PC.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
            }
        }
    }
}
