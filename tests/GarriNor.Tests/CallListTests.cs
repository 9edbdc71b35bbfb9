/*
 * Tests for the call list panel of MainForm. Each test builds a fresh form and drives its toolbar
 * and list handlers by name. It then checks that three views agree: the card object in the form's
 * ibcObj field, the items of callListListView and the rendered preview image. Handlers that open
 * the item dialog are paired with a lambda that gets the dialog window and reads or fills its
 * wordTextBox, showCheckBox and picture.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarriNor.Tests
{
    public class CallListTests
    {
        /// <summary>
        /// Picks strong red pixels such as (255, 0, 0), the colour of the test pictures.
        /// </summary>
        static readonly Func<Color, bool> Red = c => c.R > 200 && c.G < 80 && c.B < 80;
        /// <summary>
        /// Picks dark pixels, the colour of drawn words; pure red fails because R is 255, so a red
        /// picture never counts as ink.
        /// </summary>
        static readonly Func<Color, bool> Ink = c => c.R < 160 && c.G < 160 && c.B < 160;

        /// <summary>
        /// Returns item texts in list order, so assertions check both the words and their order.
        /// </summary>
        static string[] Words(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Reads the current preview and passes its card bounds to Ui.Cell with 6, 5, 1, 0;
        /// CardTests uses 6, 5, 3, 2 for the centre, so these arguments pick the area the tests
        /// treat as the first item's cell.
        /// </summary>
        static RectangleF FirstItemCell(MainForm form)
        {
            Bitmap preview = (Bitmap)Ui.Get<Image>(form, "previewBingoCard");
            return Ui.Cell(Ui.CardBounds(preview), 6, 5, 1, 0);
        }

        [Fact]
        public void AddAppendsItemAndOpensItsDialogAndQuickAddAddsOneItemPerLine()
        {
            MainForm form = new MainForm();
            IBCF card = Ui.Get<IBCF>(form, "ibcObj");
            ListView list = Ui.Get<ListView>(form, "callListListView");
            string dialogWord = null;
            // The add handler fills the dialog with a default word, which the lambda records
            // before anything is changed.
            Ui.Run(() => Ui.Click(form, "addCallListToolStripButton_Click"), window =>
            {
                dialogWord = Ui.Get<TextBox>(window, "wordTextBox").Text;
                return true;
            });
            Assert.Equal("Item no.1", dialogWord);
            Assert.Equal(new[] { "Item no.1" }, Words(list));
            // Each list item's Name is its id and also the key of its thumbnail in the large image
            // list.
            Assert.True(list.LargeImageList.Images.ContainsKey(list.Items[0].Name));

            Ui.Run(() => Ui.Click(form, "quickAddCallListToolStripButton_Click"), window =>
            {
                // Quick add splits the box on line breaks, so "Cow\r\nPig" appends two items after
                // the existing one, giving three in all.
                Ui.Get<TextBox>(window, "wordTextBox").Text = "Cow\r\nPig";
                return true;
            });
            Assert.Equal(new[] { "Item no.1", "Cow", "Pig" }, Words(list));
            Assert.Equal(3, card.NumberOfCallListItem());
            // More than 10 dark pixels in the first item cell shows the first word reached the
            // preview.
            Assert.True(Ui.DarkPixels((Bitmap)Ui.Get<Image>(form, "previewBingoCard"), FirstItemCell(form)) > 10);
            form.Dispose();
        }

        [Fact]
        public void QuickAddWithAnEmptyBoxAddsNothing()
        {
            MainForm form = new MainForm();
            // The quick-add dialog is left untouched, so its box stays empty and neither the card
            // nor the list may gain an item.
            Ui.Run(() => Ui.Click(form, "quickAddCallListToolStripButton_Click"));
            Assert.Equal(0, Ui.Get<IBCF>(form, "ibcObj").NumberOfCallListItem());
            Assert.Empty(Ui.Get<ListView>(form, "callListListView").Items);
            form.Dispose();
        }

        [Fact]
        public void EditSavesWordPictureAndShowFlagIntoCardListAndPreview()
        {
            MainForm form = new MainForm();
            IBCF card = Ui.Get<IBCF>(form, "ibcObj");
            ListView list = Ui.Get<ListView>(form, "callListListView");
            form.Show();
            form.addCallListItems(new[] { "Cow" });
            string id = list.Items[0].Name;
            string picture = Ui.PictureFile(Color.Red, 16, 16);

            // With nothing selected, the only expected text is this prompt and no dialog is
            // filled.
            Assert.Equal(new[] { "Please select an item first before you click on the edit button" },
                Ui.Run(() => Ui.Click(form, "editCallListToolStripButton_Click")));

            list.Items[0].Selected = true;
            string shownWord = null;
            bool shownFlag = false;
            Ui.Run(() => Ui.Click(form, "editCallListToolStripButton_Click"), window =>
            {
                shownWord = Ui.Get<TextBox>(window, "wordTextBox").Text;
                shownFlag = Ui.Get<CheckBox>(window, "showCheckBox").Checked;
                Ui.Get<TextBox>(window, "wordTextBox").Text = "Horse";
                // openPicture is given a file path; the card must later hold exactly that file's
                // bytes in Base64, not a re-encoded image.
                Ui.Call(window, "openPicture", picture);
                return true;
            });
            Assert.Equal("Cow", shownWord);
            // A new item starts with its show flag ticked.
            Assert.True(shownFlag);
            // The ByID properties read through a cursor, so it must be set to the item's id before
            // reading them.
            card.CallListItemIndexByID = id;
            Assert.Equal("Horse", card.CallListItemWordByID);
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(picture)), card.CallListItemPictureByID);
            Assert.Equal("Horse", list.Items[0].Text);
            // Pixel (20, 20) of the thumbnail is red, so the list image is rebuilt from the new
            // picture.
            Assert.True(Red(((Bitmap)list.LargeImageList.Images[id]).GetPixel(20, 20)));
            Assert.True(Ui.Count((Bitmap)Ui.Get<Image>(form, "previewBingoCard"), FirstItemCell(form), Red) > 10);

            // Double-click reopens it with the stored values; unticking "show" strikes it out
            // and takes it off the card.
            Ui.Run(() => Ui.Click(form, "callListListView_DoubleClick"), window =>
            {
                shownWord = Ui.Get<TextBox>(window, "wordTextBox").Text;
                Ui.Get<CheckBox>(window, "showCheckBox").Checked = false;
                return true;
            });
            Assert.Equal("Horse", shownWord);
            Assert.False(card.ShowCallListItemByID);
            Assert.True(list.Items[0].Font.Strikeout);
            Assert.Equal(0, Ui.DarkPixels((Bitmap)Ui.Get<Image>(form, "previewBingoCard"), FirstItemCell(form)));
            form.Dispose();
        }

        [Fact]
        public void DeleteRemovesSelectedItemFromCardListAndPreview()
        {
            MainForm form = new MainForm();
            IBCF card = Ui.Get<IBCF>(form, "ibcObj");
            ListView list = Ui.Get<ListView>(form, "callListListView");
            form.Show();
            form.addCallListItems(new[] { "Cow", "Pig" });
            Assert.Equal(new[] { "Please select an item first before you click on the delete button" },
                Ui.Run(() => Ui.Click(form, "deleteCallListToolStripButton_Click")));
            Assert.Equal(2, card.NumberOfCallListItem());

            string cow = list.Items[0].Name;
            list.Items[0].Selected = true;
            // This time an item is selected, so no prompt is expected and the delete runs
            // directly.
            Ui.Click(form, "deleteCallListToolStripButton_Click");
            Assert.False(card.CallListItemExist(cow));
            Assert.Equal(1, card.NumberOfCallListItem());
            Assert.Equal(new[] { "Pig" }, Words(list));
            Bitmap preview = (Bitmap)Ui.Get<Image>(form, "previewBingoCard");
            RectangleF grid = Ui.CardBounds(preview);
            // With Cow gone, Pig moves into the first item cell, and the next area (6, 5, 1, 1)
            // must be blank because only one item is left.
            Assert.True(Ui.DarkPixels(preview, Ui.Cell(grid, 6, 5, 1, 0)) > 10);
            Assert.Equal(0, Ui.DarkPixels(preview, Ui.Cell(grid, 6, 5, 1, 1)));
            form.Dispose();
        }

        [Fact]
        public void CallListTypeChangesHowThePreviewDrawsItems()
        {
            MainForm form = new MainForm();
            IBCF card = Ui.Get<IBCF>(form, "ibcObj");
            form.addCallListItems(new[] { "Cow" });
            card.CallListItemIndexByID = Ui.Get<ListView>(form, "callListListView").Items[0].Name;
            // The picture is set on the card directly, with no dialog, so only the combo change
            // below can redraw the preview.
            card.CallListItemPictureByID = Convert.ToBase64String(File.ReadAllBytes(Ui.PictureFile(Color.Red, 16, 16)));
            ToolStripComboBox type = Ui.Get<ToolStripComboBox>(form, "callListToolStripComboBox");

            // Expected drawing per choice: Words only gives ink but no red; Pictures only gives
            // red but no ink; Words and pictures gives both.
            foreach (string choice in new[] { "Words only", "Pictures only", "Words and pictures" })
            {
                type.SelectedItem = choice;
                Assert.Equal(choice, card.CallListType);
                Bitmap preview = (Bitmap)Ui.Get<Image>(form, "previewBingoCard");
                Assert.Equal(choice != "Words only", Ui.Count(preview, FirstItemCell(form), Red) > 10);
                Assert.Equal(choice != "Pictures only", Ui.Count(preview, FirstItemCell(form), Ink) > 10);
            }
            form.Dispose();
        }
    }
}
