using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace GarriNor
{
    public partial class CallListItemForm : Form
    {
        private IBCF ibcObj;
        private MainForm mainFormObj;
        private string idParameter;
        private string picture = "";
        private string unicodeFont = "Arial Unicode MS";

        public CallListItemForm(IBCF ibcParameter, MainForm mainFormParameter, string id)
        {
            InitializeComponent();
            updateUnicodeFont();
            ibcObj = ibcParameter;
            mainFormObj = mainFormParameter;
            idParameter = id;
            try
            {
                ibcObj.CallListItemIndexByID = idParameter;
                wordTextBox.Text = ibcObj.CallListItemWordByID;
                showCheckBox.Checked = ibcObj.ShowCallListItemByID;
                picture = ibcObj.CallListItemPictureByID;
                if (picture != "")
                {
                    pictureBox.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(picture)));
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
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
        /// The picture is kept as Base64, as the card stores it; a file that is not an image is
        /// refused and the current picture stays.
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
        /// Closing, by Back or Esc, is what saves the item into the card, as with quick add.
        /// </summary>
        private void CallListItemForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                ibcObj.CallListItemIndexByID = idParameter;
                ibcObj.CallListItemWordByID = wordTextBox.Text;
                ibcObj.CallListItemPictureByID = picture;
                ibcObj.ShowCallListItemByID = showCheckBox.Checked;
            }
            catch (Exception)
            {
                MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            mainFormObj.updateCallListItem(idParameter);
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
