/*
 * Draws the printed parts of a call list onto a Graphics inside a given rectangle: a title row,
 * one row per item with its picture and word, and a repeated watermark. It also handles the
 * preview panel, menu items and an online licence check. Each text drawer builds candidate fonts
 * from the rectangle height, measures the text with each, and draws with the first one narrower
 * than the rectangle, falling back to the smallest. Item rows read their word and picture from
 * ibcObj after setting its item index. A background worker runs the licence check and passes any
 * failure message to ProgressChanged through the securityReport field and a progress value of 0.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;

namespace GarriNor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Draws ibcObj.HeadingWord centred in the region and underlines the region with a dashed
        /// grey line.
        /// </summary>
        public void printDocument_DrawCallListTitle(RectangleF region, Graphics g)
        {
            // Insets the text box by 3 units on every side, so width and height each shrink by 6.
            RectangleF titleRectangle = new RectangleF(region.X + 3, region.Y + 3, region.Width - 6, region.Height - 6);

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;

            String titleText = ibcObj.HeadingWord;
            // Candidate sizes are k/5 of the box height divided by 115, for k from 5 down to 1,
            // given in inches; a box height of 100 gives 0.87, 0.70, 0.52, 0.35 and 0.17.
            Font titleFont1 = new Font(internationalFont, titleRectangle.Height * 5 / 5 * 100 / 115 / 100, GraphicsUnit.Inch);
            Font titleFont2 = new Font(internationalFont, titleRectangle.Height * 4 / 5 * 100 / 115 / 100, GraphicsUnit.Inch);
            Font titleFont3 = new Font(internationalFont, titleRectangle.Height * 3 / 5 * 100 / 115 / 100, GraphicsUnit.Inch);
            Font titleFont4 = new Font(internationalFont, titleRectangle.Height * 2 / 5 * 100 / 115 / 100, GraphicsUnit.Inch);
            Font titleFont5 = new Font(internationalFont, titleRectangle.Height * 1 / 5 * 100 / 115 / 100, GraphicsUnit.Inch);

            SizeF titleSize1 = g.MeasureString(titleText, titleFont1);
            SizeF titleSize2 = g.MeasureString(titleText, titleFont2);
            SizeF titleSize3 = g.MeasureString(titleText, titleFont3);
            SizeF titleSize4 = g.MeasureString(titleText, titleFont4);
            SizeF titleSize5 = g.MeasureString(titleText, titleFont5);

            // Tries the largest font first and keeps the first whose measured width is strictly
            // less than the box width; only width is compared, not height.
            if (titleRectangle.Width > titleSize1.Width)
            {
                g.DrawString(titleText, titleFont1, Brushes.Black, titleRectangle, format);
            }
            else if (titleRectangle.Width > titleSize2.Width)
            {
                g.DrawString(titleText, titleFont2, Brushes.Black, titleRectangle, format);
            }
            else if (titleRectangle.Width > titleSize3.Width)
            {
                g.DrawString(titleText, titleFont3, Brushes.Black, titleRectangle, format);
            }
            else if (titleRectangle.Width > titleSize4.Width)
            {
                g.DrawString(titleText, titleFont4, Brushes.Black, titleRectangle, format);
            }
            else
            {
                // The smallest font is used even if it still overflows, in which case
                // EllipsisCharacter trimming cuts the text with an ellipsis.
                g.DrawString(titleText, titleFont5, Brushes.Black, titleRectangle, format);
            }
            // All five fonts were created and measured, so all five are disposed, not just the one
            // drawn.
            titleFont1.Dispose();
            titleFont2.Dispose();
            titleFont3.Dispose();
            titleFont4.Dispose();
            titleFont5.Dispose();

            Pen penDash = new Pen(Color.Gray, 1);
            penDash.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // Dash and gap lengths scale with the pen width, which is 1 here, giving 6-unit dashes
            // and 3-unit gaps.
            penDash.DashPattern = new float[] { 6, 3, 6, 3 };

            // Only the bottom edge of the title region is drawn.
            g.DrawLine(penDash, region.X, region.Y + region.Height, region.X + region.Width, region.Y + region.Height);
            penDash.Dispose();
        }

        /// <summary>
        /// Draws one call-list row: a square picture cell on the left, sized by the row height, and
        /// the word on the right, with dashed cell borders.
        /// </summary>
        public void printDocument_DrawCallList(RectangleF region, Graphics g, int index)
        {
            // The picture cell is a square whose side is the region height minus 6; for a 400 by
            // 60 region it is 54 by 54, inset by 3.
            RectangleF leftRectangle = new RectangleF(region.X + 3, region.Y + 3, region.Height - 6, region.Height - 6);
            // The text box starts just past the square (X + Height + 3) and takes the remaining
            // width; for 400 by 60 it is 334 wide and 54 high.
            RectangleF rightRectangle = new RectangleF(region.X + region.Height + 3, region.Y + 3, region.Width - region.Height - 6, region.Height - 6);

            // Set before the word and picture are read, so the reads that follow come after the
            // selected index is in place.
            ibcObj.CallListItemIndex = index;

            RectangleF drawRect;

            String word = ibcObj.CallListItemWord;
            // The picture is held as a Base64 string; it is decoded to bytes and loaded as an
            // image from a memory stream.
            Image img = Image.FromStream(new MemoryStream(Convert.FromBase64String(ibcObj.CallListItemPicture)));
            // The float cast keeps the fraction; integer division of 300 by 200 would give 1
            // instead of 1.5.
            float aspectRatio = (float)img.Width / img.Height;

            // Fits the image inside the square and keeps its aspect ratio. A square image takes
            // the else branch with aspectRatio 1 and fills the box.
            if (img.Width > img.Height)
            {
                // Wide image: it takes the full width, with height = width / aspectRatio,
                // centred vertically. For a 1.0 square and aspectRatio 1.5 the height is 0.667
                // and the top is 0.167 down.
                drawRect = new RectangleF(leftRectangle.X, leftRectangle.Y + leftRectangle.Height / 2 - leftRectangle.Width / aspectRatio / 2, leftRectangle.Width, leftRectangle.Width / aspectRatio);
            }
            else
            {
                // Tall image: it takes the full height, with width = aspectRatio * height,
                // centred horizontally.
                drawRect = new RectangleF(leftRectangle.X + leftRectangle.Width / 2 - aspectRatio * leftRectangle.Height / 2, leftRectangle.Y, aspectRatio * leftRectangle.Height, leftRectangle.Height);
            }

            g.DrawImage(img, drawRect);
            // The image is disposed right after drawing because it is loaded fresh for each row.
            img.Dispose();

            // Near alignment keeps the word left-aligned next to the picture, while vertical
            // centring matches the picture cell.
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;

            // Only three candidates (3/5, 2/5 and 1/5 of the box height, divided by 115), so the
            // word never uses the full row height.
            Font wordFont1 = new Font(internationalFont, rightRectangle.Height * 3 / 5 * 100 / 115 / 100, GraphicsUnit.Inch);
            Font wordFont2 = new Font(internationalFont, rightRectangle.Height * 2 / 5 * 100 / 115 / 100, GraphicsUnit.Inch);
            Font wordFont3 = new Font(internationalFont, rightRectangle.Height * 1 / 5 * 100 / 115 / 100, GraphicsUnit.Inch);

            SizeF wordSize1 = g.MeasureString(word, wordFont1);
            SizeF wordSize2 = g.MeasureString(word, wordFont2);
            SizeF wordSize3 = g.MeasureString(word, wordFont3);

            // Same selection as the title: the first font narrower than the box wins, and the
            // smallest is the fallback with ellipsis trimming.
            if (rightRectangle.Width > wordSize1.Width)
            {
                g.DrawString(word, wordFont1, Brushes.Black, rightRectangle, format);
            }
            else if (rightRectangle.Width > wordSize2.Width)
            {
                g.DrawString(word, wordFont2, Brushes.Black, rightRectangle, format);
            }
            else
            {
                g.DrawString(word, wordFont3, Brushes.Black, rightRectangle, format);
            }
            wordFont1.Dispose();
            wordFont2.Dispose();
            wordFont3.Dispose();

            Pen penDash = new Pen(Color.Gray, 1);
            penDash.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            penDash.DashPattern = new float[] { 6, 3, 6, 3 };

            // Bottom edge of the row; no top edge is drawn here.
            g.DrawLine(penDash, region.X, region.Y + region.Height, region.X + region.Width, region.Y + region.Height);

            // Vertical lines at the left edge, at X + Height between picture and word, and at the
            // right edge.
            g.DrawLine(penDash, region.X, region.Y, region.X, region.Y + region.Height);
            g.DrawLine(penDash, region.X + region.Height, region.Y, region.X + region.Height, region.Y + region.Height);
            g.DrawLine(penDash, region.X + region.Width, region.Y, region.X + region.Width, region.Y + region.Height);
            penDash.Dispose();
        }

        /// <summary>
        /// Writes the same orange text three times, once in each horizontal third of the region.
        /// </summary>
        public void printDocument_DrawWatermark(RectangleF region, Graphics g)
        {
            // The three bands have equal height (a third of the region each) and the full region
            // width.
            RectangleF region1 = new RectangleF(region.X, region.Y, region.Width, region.Height / 3);
            RectangleF region2 = new RectangleF(region.X, region.Y + region.Height / 3, region.Width, region.Height / 3);
            RectangleF region3 = new RectangleF(region.X, region.Y + region.Height * 2 / 3, region.Width, region.Height / 3);

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;

            // The text is product name and version, a line break, the companyURL value in
            // parentheses, and a trailing space.
            String watermarkText = Application.ProductName + " " + Application.ProductVersion + "\n" + "(" + companyURL + ")" + " ";
            // Sizes are based on one third of the region height, so each band gets its own
            // font-sized line set.
            Font watermarkFont1 = new Font(internationalFont, region.Height / 3 * 5 / 5 * 100 / 115 / 100, GraphicsUnit.Inch);
            Font watermarkFont2 = new Font(internationalFont, region.Height / 3 * 4 / 5 * 100 / 115 / 100, GraphicsUnit.Inch);
            Font watermarkFont3 = new Font(internationalFont, region.Height / 3 * 3 / 5 * 100 / 115 / 100, GraphicsUnit.Inch);
            Font watermarkFont4 = new Font(internationalFont, region.Height / 3 * 2 / 5 * 100 / 115 / 100, GraphicsUnit.Inch);
            Font watermarkFont5 = new Font(internationalFont, region.Height / 3 * 1 / 5 * 100 / 115 / 100, GraphicsUnit.Inch);

            SizeF watermarkSize1 = g.MeasureString(watermarkText, watermarkFont1);
            SizeF watermarkSize2 = g.MeasureString(watermarkText, watermarkFont2);
            SizeF watermarkSize3 = g.MeasureString(watermarkText, watermarkFont3);
            SizeF watermarkSize4 = g.MeasureString(watermarkText, watermarkFont4);
            SizeF watermarkSize5 = g.MeasureString(watermarkText, watermarkFont5);

            // Measured width is compared with the full region width; the two-line height of the
            // text is not checked.
            if (region.Width > watermarkSize1.Width)
            {
                g.DrawString(watermarkText, watermarkFont1, Brushes.Orange, region1, format);
                g.DrawString(watermarkText, watermarkFont1, Brushes.Orange, region2, format);
                g.DrawString(watermarkText, watermarkFont1, Brushes.Orange, region3, format);
            }
            else if (region.Width > watermarkSize2.Width)
            {
                g.DrawString(watermarkText, watermarkFont2, Brushes.Orange, region1, format);
                g.DrawString(watermarkText, watermarkFont2, Brushes.Orange, region2, format);
                g.DrawString(watermarkText, watermarkFont2, Brushes.Orange, region3, format);
            }
            else if (region.Width > watermarkSize3.Width)
            {
                g.DrawString(watermarkText, watermarkFont3, Brushes.Orange, region1, format);
                g.DrawString(watermarkText, watermarkFont3, Brushes.Orange, region2, format);
                g.DrawString(watermarkText, watermarkFont3, Brushes.Orange, region3, format);
            }
            else if (region.Width > watermarkSize4.Width)
            {
                g.DrawString(watermarkText, watermarkFont4, Brushes.Orange, region1, format);
                g.DrawString(watermarkText, watermarkFont4, Brushes.Orange, region2, format);
                g.DrawString(watermarkText, watermarkFont4, Brushes.Orange, region3, format);
            }
            else
            {
                g.DrawString(watermarkText, watermarkFont5, Brushes.Orange, region1, format);
                g.DrawString(watermarkText, watermarkFont5, Brushes.Orange, region2, format);
                g.DrawString(watermarkText, watermarkFont5, Brushes.Orange, region3, format);
            }
            watermarkFont1.Dispose();
            watermarkFont2.Dispose();
            watermarkFont3.Dispose();
            watermarkFont4.Dispose();
            watermarkFont5.Dispose();
        }

        /// <summary>
        /// Both painting and resizing redraw the preview through updatePreview.
        /// </summary>
        private void previewPanel_Paint(object sender, PaintEventArgs e)
        {
            updatePreview();
        }

        private void previewPanel_Resize(object sender, EventArgs e)
        {
            updatePreview();
        }

        private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the licence key dialog modally, owned by this form and given the shared
            // security object.
            LicenseKeyForm dlg = new LicenseKeyForm(securityObj, this);

            dlg.ShowDialog(this);
        }

        private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the URL through the shell, so the system default handler opens it.
            Process.Start(onlineHelpURL);
        }

        private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(purchaseURL);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm dlg = new AboutForm(securityObj, this);

            dlg.ShowDialog(this);
        }

        private void listOfPremadeBingoCardsToolStripButton_Click(object sender, EventArgs e)
        {
            // When saveCondition is false, offers to save before the card list dialog opens;
            // answering No skips saving.
            if (saveCondition == false)
            {
                if (MessageBox.Show("Do you want to save this file?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (savePath != "")
                    {
                        // A known save path is overwritten with the temporary working file without
                        // asking.
                        File.Copy(ibcObj.TemporaryPath, savePath, true);
                    }
                    else
                    {
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // Path.Combine returns FileName itself when FileName is already
                            // rooted, so the chosen full path is kept; if the dialog is cancelled,
                            // savePath stays empty.
                            savePath = Path.Combine(saveFileDialog.InitialDirectory, saveFileDialog.FileName);
                            File.Copy(ibcObj.TemporaryPath, savePath, true);
                        }
                    }
                }
            }

            // The card list dialog opens whether or not the file was saved.
            IBCLForm dlg = new IBCLForm(ibcObj, this, securityObj);

            dlg.ShowDialog(this);
        }

        private void refreshPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            previewRedraw();
        }

        // security
        private bool checkLicenseDriveAndActivationOnlineInBackground(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // check whether the license key, the drive key, and the activation key are correct
            if (securityObj.CheckLicenseDriveAndActivation() == true)
            {
                // check whether the license key, the drive key, and the activation key are valid on the server
                string licenseKeyLower = securityObj.LicenseKey.ToLower();
                // The drive key is taken for the first character of the startup path's root, its
                // drive letter.
                string driveKeyLower = securityObj.GetDriveKey(Path.GetPathRoot(Application.StartupPath).Substring(0, 1)).ToLower();
                string activationKeyLower = securityObj.ActivationKey.ToLower();
                string resultString = securityObj.CheckLicenseDriveAndActivationOnline(licenseKeyLower, driveKeyLower,
                    activationKeyLower);
                // The server reply is split on '|'; a first field of "0" marks failure, and the
                // second field is shown to the user.
                string[] resultArray = resultString.Split(new char[] { '|' });
                if (resultArray[0] == "0")
                {
                    securityObj.DeactivateLicense();

                    // The message is stored in a shared field before ReportProgress, so
                    // ProgressChanged can read it on the UI side.
                    securityReport = resultArray[1];
                    worker.ReportProgress(0);
                }
            }

            // Returns true whatever the outcome; failures are reported only through
            // ReportProgress.
            return true;
        }

        private void checkLicenseDriveAndActivationOnlineBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // The worker's result is the bool from the check, which is always true.
            e.Result = checkLicenseDriveAndActivationOnlineInBackground(worker, e);
        }

        private void checkLicenseDriveAndActivationOnlineBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress 0 is the only signal used, meaning the online check failed and the licence
            // was deactivated.
            if (e.ProgressPercentage == 0)
            {
                MessageBox.Show(securityReport, "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // After the warning, updatePurchase runs so the form reflects the deactivated
                // licence.
                updatePurchase();
            }
        }

        private void checkLicenseDriveAndActivationOnlineBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
    }
}
