/*
 * Collects call list items typed one per line and hands them to the main form when the window
 * closes, whether by the Back button, Escape or the window's own close box. If the main form's
 * automatic refresh is on, its preview is redrawn afterwards.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GarriNor
{
    public partial class QuickCallListItemForm : Form
    {
        private IBCF ibcObj;
        private MainForm mainFormObj;
        private string internationalFont = "Arial";
        private string unicodeFont = "Arial Unicode MS";

        public QuickCallListItemForm(IBCF ibcParameter, MainForm mainFormParameter)
        {
            InitializeComponent();
            updateUnicodeFont();
            ibcObj = ibcParameter;
            mainFormObj = mainFormParameter;
        }

        private void updateUnicodeFont()
        {
            try
            {
                // An uninstalled family is substituted rather than rejected, so the name
                // comparison detects whether the Unicode font is available.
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

        private void QuickCallListItemForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Updating the call lists
            if (wordTextBox.Lines.Length > 0)
            {
               // Lines go over as typed, blank ones included; Lines is empty only when the box
               // holds no text at all.
               mainFormObj.addCallListItems(wordTextBox.Lines);
                // The redraw follows the main form's automatic refresh setting and is skipped when
                // it is off.
                if (mainFormObj.automaticRefreshCheckBox.Checked) mainFormObj.previewRedraw();
            }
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
