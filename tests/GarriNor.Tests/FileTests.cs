/*
 * Tests for saving, reopening, clearing and closing a card file from MainForm. Save as writes the
 * card's temporary file to a chosen path. Later saves reuse that path without asking. New and Exit
 * ask to save when changes are pending, and Exit also deletes the temporary file.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarriNor.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Each call makes its own folder under the temp directory with a random name, so runs
        /// never share or overwrite a file.
        /// </summary>
        static string NewPath()
        {
            string folder = Path.Combine(Path.GetTempPath(), "garrinor-files-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, "farm.ibcf");
        }

        [Fact]
        public void SaveAsNewAndOpenKeepTheCardInAnIbcfFile()
        {
            MainForm form = new MainForm();
            IBCF card = Ui.Get<IBCF>(form, "ibcObj");
            ListView list = Ui.Get<ListView>(form, "callListListView");
            SaveFileDialog save = Ui.Get<SaveFileDialog>(form, "saveFileDialog");
            string path = NewPath();
            form.addCallListItems(new[] { "Cow", "Pig" });
            Ui.Get<TextBox>(form, "headingTextBox").Text = "Farm";
            // Starting the save dialog in the target folder lets the file choice point at that
            // path.
            save.InitialDirectory = Path.GetDirectoryName(path);

            Ui.Run(() => Ui.Click(form, "saveAsToolStripButton_Click"), window => Ui.ChooseFile(save, path));
            // The saved file must match the card's temporary file text for text, so saving writes
            // the same XML the card keeps while editing.
            Assert.Equal(File.ReadAllText(card.TemporaryPath), File.ReadAllText(path));
            Assert.Equal("Preview (" + path + ")", Ui.Get<GroupBox>(form, "previewGroupBox").Text);
            Assert.True(form.saveCondition);

            // Save writes again to the same file, without asking.
            Ui.Get<TextBox>(form, "headingTextBox").Text = "Farm animals";
            // With a path known, Save shows no prompt and no file dialog.
            Assert.Empty(Ui.Run(() => Ui.Click(form, "saveToolStripButton_Click")));
            // The new heading is found in the file as a Word attribute, so Save rewrote it.
            Assert.Contains("Word=\"Farm animals\"", File.ReadAllText(path));

            // An unsaved change makes New ask first.
            form.addCallListItems(new[] { "Hen" });
            // Adding Hen leaves unsaved changes, so New first shows the save prompt; after it, the
            // card and list are empty and the heading is blank.
            Assert.Equal(new[] { "Do you want to save this file?" }, Ui.Run(() => Ui.Click(form, "newToolStripButton_Click")));
            Assert.Equal(0, card.NumberOfCallListItem());
            Assert.Empty(list.Items);
            Assert.Equal("", card.HeadingWord);

            // Opening the saved file shows no message and restores the words, the heading, the
            // title path and the drawn heading; Hen was added after the last save and is not
            // restored.
            Assert.Empty(Ui.Run(() => Ui.Click(form, "openToolStripButton_Click"), window => Ui.ChooseFile(Ui.Get<OpenFileDialog>(form, "openFileDialog"), path)));
            Assert.Equal(new[] { "Cow", "Pig" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal("Farm animals", Ui.Get<TextBox>(form, "headingTextBox").Text);
            Assert.Equal("Preview (" + path + ")", Ui.Get<GroupBox>(form, "previewGroupBox").Text);
            Bitmap preview = (Bitmap)Ui.Get<Image>(form, "previewBingoCard");
            Assert.True(Ui.DarkPixels(preview, Ui.Cell(Ui.CardBounds(preview), 6, 1, 0, 0)) > 50);
            form.Dispose();
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsksAndExitDeletesTheTemporaryCard()
        {
            MainForm form = new MainForm();
            string temporary = Ui.Get<IBCF>(form, "ibcObj").TemporaryPath;
            form.Show();
            form.addCallListItems(new[] { "Cow" });
            Assert.Equal(new[] { "Do you want to save this file?" }, Ui.Run(() => Ui.Click(form, "exitToolStripMenuItem_Click")));
            // DoEvents lets the form finish closing before its visibility and the temporary file
            // are checked.
            Application.DoEvents();
            Assert.False(form.Visible);
            Assert.False(File.Exists(temporary));
        }
    }
}
