/*
 * Loads the main window from the data object ibcObj. The constructor fills the window title, the
 * installed-font list and an optional Unicode font. It then creates the data and security objects
 * and calls updateMainForm, which copies the font, call list, free space, options and save path
 * into controls before redrawing the preview. Each update method clears and rebuilds its controls,
 * so calling it again refreshes the view rather than adding to it. Pictures are kept as Base64
 * text and shown as 48 by 48 thumbnails keyed by item ID. updateMainForm and the four methods it
 * calls that read ibcObj show an error and exit on any exception.
 */
namespace GarriNor
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Text;
    using System.IO;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Built from Application.CompanyName at construction, so the window title and the help and
        /// purchase links all follow the assembly's company attribute.
        /// </summary>
        public string companyURL = "http://www." + Application.CompanyName + "/"; // official website URL
        private string onlineHelpURL = "http://www." + Application.CompanyName + "/page/online-help/" + Application.ProductVersion + "/table-of-contents";
        private string purchaseURL = "http://www." + Application.CompanyName + "/page/purchase";
        private string internationalFont = "Arial"; // for saving the international font name
        private string unicodeFont = "Arial Unicode MS"; // for changing the font to Arial Unicode MS for the purpose of supporting Unicode
        public string savePath = ""; // for saving
        /// <summary>
        /// Page and card counters start at 1, so they count from one rather than from zero.
        /// </summary>
        private int numberOfPage = 1; // for viewing
        private int currentPage = 1; // for viewing
        private int currentBingoCard = 1; // for viewing

        private int currentCallListIndex = 0; // for viewing call list
        private int printedCallListItems = 0; // for viewing call list: visible items printed so far
        private System.Collections.ArrayList repositoryShuffledCallListItems = new System.Collections.ArrayList(); // for viewing bingo card with call list shuffle
        private Random rObject = new Random(); // for shuffling: one generator for every card, as generators made within one clock tick repeat


        // security report to show additional information
        private string securityReport = "";

        // constructor
        public MainForm()
        {
            // Must run first, because every later step writes to controls that it creates.
            InitializeComponent();
            updateSoftwareInfo();
            // Has to run before updateMainForm, since updateFont looks up the stored font name
            // among the items added here.
            updateListOfFont();
            updateUnicodeFont();
            // The data object must exist before updateMainForm, because every update it triggers
            // reads from ibcObj.
            try { ibcObj = new IBCF(); }
            catch (Exception) { MessageBox.Show("Failed to initialize temporary file! Please make sure that you have the privileges to read and write file at [" + Application.StartupPath + "]", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error); Application.Exit(); }
            try { securityObj = new IBCS(); }
            catch (Exception) { MessageBox.Show("Failed to initialize security file! Please make sure that you have the privileges to read and write file at [" + Application.StartupPath + "]", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error); Application.Exit(); }
            // Runs after both objects are built, then saveCondition is set once the loaded state
            // is on screen.
            updateMainForm();
            saveCondition = true;
            // The background worker runs the licence check off the UI thread, while updatePurchase
            // below runs the same check synchronously to set the menu right away.
            checkLicenseDriveAndActivationOnlineBackgroundWorker.RunWorkerAsync();
            updatePurchase();
        }

        // update functions
        public void updateMainForm()
        {
            try
            {
                updateFont();
                updateCallList();
                updateFreeSpace();
                updateOptions();
                updateSavePathInformation();
                previewRedraw();
            }
            catch (Exception)
            {
                MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        public void updateSoftwareInfo()
        {
            // For example, product "P" version "1.0" gives "P 1.0 (" followed by companyURL and ")
            // ".
            Text = Application.ProductName + " " + Application.ProductVersion + " (" + companyURL + ") ";
        }
        
        public void updateListOfFont()
        {
            fontComboBox.Items.Clear();
            // Every installed family name is added in collection order, and the list is cleared
            // first so a repeat call adds no duplicates.
            InstalledFontCollection installedFontCollection = new InstalledFontCollection();
            FontFamily[] fontFamilies = installedFontCollection.Families;
            for (int i = 0; i < fontFamilies.Length; ++i) { fontComboBox.Items.Add(fontFamilies[i].Name); }
        }

        public void updateUnicodeFont()
        {
            try
            {
                // GDI+ substitutes a fallback family when the requested one is not installed, so
                // comparing Name afterwards tells whether Arial Unicode MS is really present.
                Font currentFont = new Font(unicodeFont, (float)this.Font.Size);
                // control whether the font exists (due to, current font exists or not)
                if (currentFont.Name == unicodeFont)
                {
                    // The three controls share one Font instance, which is only disposed in the
                    // branch where it goes unused.
                    callListListView.Font = currentFont;
                    freeSpaceListView.Font = currentFont;
                    headingTextBox.Font = currentFont;
                }
                else
                {
                    currentFont.Dispose();
                }
            }
            catch(Exception)
            {

            }
        }

        public void updatePurchase()
        {
            // The purchase menu item is shown only when the licence and activation check returns
            // false.
            bool activationStatus = securityObj.CheckLicenseDriveAndActivation();
            if (activationStatus) { purchaseToolStripMenuItem.Visible = false; }
            else { purchaseToolStripMenuItem.Visible = true; }
        }

        // secondary update functions
        public void updateOptions()
        {
            try
            {
                headingTextBox.Text = ibcObj.Heading;
                headingCheckBox.Checked = ibcObj.ShowHeading;
                rowsColumnsComboBox.Text = ibcObj.RowsColumns;
                bingoCardsPerPageComboBox.Text = Convert.ToString(ibcObj.BingoCardsPerPage);
                // NumericUpDown rejects a value outside its Minimum and Maximum, so a stored card
                // count out of range lands in the catch and exits.
                numberOfBingoCardsNumericUpDown.Value = Convert.ToDecimal(ibcObj.NumberOfBingoCards);
            }
            catch (Exception)
            {
                MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        public void updateFreeSpace()
        {
            try
            {
                freeSpaceToolStripComboBox.Text = ibcObj.FreeSpaceType;
                this.freeSpaceLargeImageList.Images.Clear();
                // An empty string means no picture, so the image list stays empty and the item
                // shows its word only.
                if (ibcObj.FreeSpacePicture != "") // do not try to identify and process empty image temporarily
                {
                    try
                    {
                        Stream freeSpaceLargeImageStream = new MemoryStream(Convert.FromBase64String(ibcObj.FreeSpacePicture));
                        Image freeSpaceLargeImage = Image.FromStream(freeSpaceLargeImageStream);
                        // The key "FreeSpace" matches the image key given to the list item below,
                        // which links the thumbnail to the item.
                        this.freeSpaceLargeImageList.Images.Add("FreeSpace", freeSpaceLargeImage.GetThumbnailImage(48, 48, null, IntPtr.Zero));
                        freeSpaceLargeImage.Dispose();
                    }
                    catch (Exception) // do not send message to the user temporarily
                    {
                    }
                }
                freeSpaceListView.Items.Clear();
                freeSpaceListView.Items.Add("FreeSpace", ibcObj.FreeSpaceWord, "FreeSpace");
                if (ibcObj.ShowFreeSpace)
                {
                    // Regular text marks the free space as shown and Strikeout marks it hidden,
                    // both at 8.25 points in the list's current family.
                    freeSpaceListView.Font = new Font(freeSpaceListView.Font.Name, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                }
                else
                {
                    freeSpaceListView.Font = new Font(freeSpaceListView.Font.Name, 8.25F, FontStyle.Strikeout, GraphicsUnit.Point, ((byte)(0)));
                }
            }
            catch (Exception) 
            {
                MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        public void updateFont()
        {
            try
            {
                // create a flag to check whether the font exists or not
                bool currentFontExists = false;
                // Linear scan over the installed names, an exact and case-sensitive string match
                // against the stored font.
                for (int i = 0; i < fontComboBox.Items.Count; i++)
                {
                    if (Convert.ToString(fontComboBox.Items[i]) == ibcObj.Font)
                    {
                        currentFontExists = true;
                    }
                }
                // if the font does not exist, use the default font
                if (currentFontExists == false)
                {
                    // The fallback is written back into ibcObj, so the stored data itself changes
                    // to Arial, not just the display.
                    ibcObj.Font = "Arial";
                }
                fontComboBox.Text = ibcObj.Font;
                // Keeps internationalFont equal to the font actually selected, after any fallback.
                internationalFont = ibcObj.Font;
            }
            catch (Exception)
            {
                MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        public void updateCallList()
        {
            try
            {
                // Layout is suspended while every item is rebuilt and resumed once at the end,
                // avoiding a relayout per added item.
                callListListView.SuspendLayout();
                callListToolStripComboBox.Text = ibcObj.CallListType;
                this.callListItemLargeImageList.Images.Clear();
                callListListView.Items.Clear();
                string[] callListItemID = ibcObj.CallListItemIDArray();
                // The loop indexes callListItemID up to NumberOfCallListItem(), so the ID array
                // must hold at least that many entries.
                for (int i = 0; i < ibcObj.NumberOfCallListItem(); i++)
                {
                    // Setting this index acts as a cursor: the ByID properties read next return
                    // the picture, word and visibility of this ID, so it must be set first.
                    ibcObj.CallListItemIndexByID = callListItemID[i];
                    if (ibcObj.CallListItemPictureByID != "") // do not try to identify and process empty image temporarily
                    {
                        try
                        {
                            Stream callListItemLargeImageStream = new MemoryStream(Convert.FromBase64String(ibcObj.CallListItemPictureByID));
                            Image callListItemLargeImage = Image.FromStream(callListItemLargeImageStream);
                            // The thumbnail is keyed by the item's ID, the same key used as the
                            // list item's image key, so each item finds its own picture.
                            this.callListItemLargeImageList.Images.Add(callListItemID[i], callListItemLargeImage.GetThumbnailImage(48, 48, null, IntPtr.Zero));
                            callListItemLargeImage.Dispose();
                        }
                        catch (Exception) // do not send message to the user temporarily
                        {
                        }
                    }
                    // Items are keyed by ID, so the Font lookup that follows finds this item by
                    // the same key.
                    callListListView.Items.Add(callListItemID[i], ibcObj.CallListItemWordByID, callListItemID[i]);
                    if (ibcObj.ShowCallListItemByID)
                    {
                        // Shown items get regular text and hidden ones strikeout, the same rule
                        // the free space entry uses.
                        callListListView.Items[callListItemID[i]].Font = new Font(callListListView.Font.Name, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    }
                    else
                    {
                        callListListView.Items[callListItemID[i]].Font = new Font(callListListView.Font.Name, 8.25F, FontStyle.Strikeout, GraphicsUnit.Point, ((byte)(0)));
                    }
                }
                callListListView.ResumeLayout();
                callListListView.PerformLayout();
            }
            catch (Exception)
            {
                MessageBox.Show("Failed to access file! GarriNor will exit.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        public void updateSavePathInformation()
        {
            // No save path gives plain "Preview"; a path P gives "Preview (P)".
            if (savePath == "")
            {
                previewGroupBox.Text = "Preview";
            }
            else
            {
                previewGroupBox.Text = "Preview (" + savePath + ")";
            }
        }
    }
}
