using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace GarriNor
{
    /// <summary>
    /// Edits a word, a picture and whether it is shown on bingo cards: here a call list item's,
    /// and in FreeSpaceForm the free space's.
    /// </summary>
    public partial class CallListItemForm : Form
    {
        protected IBCF ibcObj;
        protected MainForm mainFormObj;
        private string callListItemID;
        private string picture = "";
        private string unicodeFont = "Arial Unicode MS";

        public CallListItemForm(IBCF ibcParameter, MainForm mainFormParameter, string id)
            : this(ibcParameter, mainFormParameter)
        {
            callListItemID = id;
            try
            {
                ibcObj.CallListItemIndexByID = callListItemID;
                showItem(ibcObj.CallListItemWordByID, ibcObj.CallListItemPictureByID, ibcObj.ShowCallListItemByID);
            }
            catch (Exception)
            {
                MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        protected CallListItemForm(IBCF ibcParameter, MainForm mainFormParameter)
        {
            InitializeComponent();
            updateUnicodeFont();
            ibcObj = ibcParameter;
            mainFormObj = mainFormParameter;
        }

        protected void showItem(string word, string pictureParameter, bool show)
        {
            wordTextBox.Text = word;
            showCheckBox.Checked = show;
            picture = pictureParameter;
            if (picture != "")
            {
                pictureBox.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(picture)));
            }
        }

        /// <summary>
        /// Stores the dialog's word, picture (Base64, as the card keeps every picture) and show flag,
        /// and brings the main form's list entry up to date.
        /// </summary>
        protected virtual void saveItem(string word, string pictureParameter, bool show)
        {
            ibcObj.CallListItemIndexByID = callListItemID;
            ibcObj.CallListItemWordByID = word;
            ibcObj.CallListItemPictureByID = pictureParameter;
            ibcObj.ShowCallListItemByID = show;
            mainFormObj.updateCallListItem(callListItemID);
        }

        private void updateUnicodeFont()
        {
            try
            {
                Font unicodeFontCheck = new Font(unicodeFont, this.Font.Size);

                if (unicodeFontCheck.Name == unicodeFont)
                {
                    wordTextBox.Font = unicodeFontCheck;
                }
                else
                {
                    unicodeFontCheck.Dispose();
                }
            }
            catch (Exception) { }
        }

        private void backToolStripButton_Click(Object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                openPicture(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// A file that is not an image is refused and the current picture stays.
        /// </summary>
        private void openPicture(string fileName)
        {
            try
            {
                byte[] pictureBytes = File.ReadAllBytes(fileName);
                pictureBox.Image = Image.FromStream(new MemoryStream(pictureBytes));
                picture = Convert.ToBase64String(pictureBytes);
            }
            catch (Exception)
            {
                MessageBox.Show("Failed to open picture file!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closing, by Back or Esc, is what saves the dialog into the card, as with quick add.
        /// </summary>
        private void CallListItemForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                saveItem(wordTextBox.Text, picture, showCheckBox.Checked);
            }
            catch (Exception)
            {
                MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            if (mainFormObj.automaticRefreshCheckBox.Checked) mainFormObj.previewRedraw();
        }

        private void wordTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            //Pressing ESC to close the form
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
