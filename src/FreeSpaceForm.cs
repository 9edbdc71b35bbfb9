/*
 * Reuses the item dialog for the card's free space: the base constructor used here takes no item
 * ID, so the free-space fields are loaded here, and the base closing handler saves through this
 * saveItem.
 */
using System;
using System.Windows.Forms;

namespace GarriNor
{
    /// <summary>
    /// The item dialog, on the card's free space: its word, picture and show flag.
    /// </summary>
    public class FreeSpaceForm : CallListItemForm
    {
        public FreeSpaceForm(IBCF ibcParameter, MainForm mainFormParameter)
            : base(ibcParameter, mainFormParameter)
        {
            Text = "Edit free space";
            try
            {
                showItem(ibcObj.FreeSpaceWord, ibcObj.FreeSpacePicture, ibcObj.ShowFreeSpace);
            }
            catch (Exception)
            {
                MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Called from the base FormClosed handler, which catches any failure here and exits.
        /// </summary>
        protected override void saveItem(string word, string picture, bool show)
        {
            ibcObj.FreeSpaceWord = word;
            ibcObj.FreeSpacePicture = picture;
            ibcObj.ShowFreeSpace = show;
            mainFormObj.updateFreeSpace();
        }
    }
}
