/*
 * Tests for card-wide settings of MainForm and how they shape the preview and printed cards. These
 * settings are the free space, heading, grid size, font, cards per page and number of cards. Each
 * test changes controls or the card in ibcObj, then measures the preview bitmap or a bitmap page
 * drawn by printDocument_DrawBingoCard. Centre is the middle cell of a 5 x 5 card under a heading
 * row, and most free space checks look there for blue picture pixels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarriNor.Tests
{
    public class CardTests
    {
        /// <summary>
        /// Picks strong blue pixels, the colour of the test pictures in this class.
        /// </summary>
        static readonly Func<Color, bool> Blue = c => c.B > 200 && c.R < 80 && c.G < 80;

        /// <summary>
        /// Reads the preview each time instead of keeping it, because a redraw can put a new Image
        /// in the field.
        /// </summary>
        static Bitmap Preview(MainForm form)
        {
            return (Bitmap)Ui.Get<Image>(form, "previewBingoCard");
        }

        static RectangleF Centre(MainForm form)
        {
            return Ui.Cell(Ui.CardBounds(Preview(form)), 6, 5, 3, 2);
        }

        [Fact]
        public void FreeSpaceDialogSavesWordPictureAndShowFlag()
        {
            MainForm form = new MainForm();
            IBCF card = Ui.Get<IBCF>(form, "ibcObj");
            ListView freeSpace = Ui.Get<ListView>(form, "freeSpaceListView");
            // Thirteen items put "Middle" in list position 13; only the free space and print
            // minimum are checked below.
            form.addCallListItems(new[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "Middle" });
            string picture = Ui.PictureFile(Color.Blue, 8, 16);
            string shownWord = null;
            Ui.Run(() => Ui.Click(form, "editFreeSpaceToolStripButton_Click"), window =>
            {
                shownWord = Ui.Get<TextBox>(window, "wordTextBox").Text;
                Ui.Get<TextBox>(window, "wordTextBox").Text = "Bonus";
                Ui.Call(window, "openPicture", picture);
                return true;
            });
            Assert.Equal("Free space", shownWord);
            Assert.Equal("Bonus", card.FreeSpaceWord);
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(picture)), card.FreeSpacePicture);
            Assert.Equal("Bonus", freeSpace.Items[0].Text);
            Assert.True(Ui.Count(Preview(form), Centre(form), Blue) > 10);
            // A 5 x 5 card has 25 cells; with the free space shown, one cell is taken, so 24 items
            // are needed.
            Assert.Equal(24, Ui.Call(form, "minimumCallListItemsRequiredForPrintPurpose"));

            Ui.Run(() => Ui.Click(form, "freeSpaceListView_DoubleClick"), window =>
            {
                Ui.Get<CheckBox>(window, "showCheckBox").Checked = false;
                return true;
            });
            Assert.False(card.ShowFreeSpace);
            Assert.True(freeSpace.Font.Strikeout);
            // Hidden free space draws no blue in the centre, yet the centre still has dark pixels,
            // and the minimum rises to all 25 cells.
            Assert.Equal(0, Ui.Count(Preview(form), Centre(form), Blue));
            Assert.True(Ui.DarkPixels(Preview(form), Centre(form)) > 10);
            Assert.Equal(25, Ui.Call(form, "minimumCallListItemsRequiredForPrintPurpose"));
            form.Dispose();
        }

        [Fact]
        public void FreeSpaceTypeChangesHowItIsDrawn()
        {
            MainForm form = new MainForm();
            Ui.Get<IBCF>(form, "ibcObj").FreeSpacePicture = Convert.ToBase64String(File.ReadAllBytes(Ui.PictureFile(Color.Blue, 16, 16)));
            Ui.Get<ToolStripComboBox>(form, "freeSpaceToolStripComboBox").SelectedItem = "Pictures only";
            Assert.Equal("Pictures only", Ui.Get<IBCF>(form, "ibcObj").FreeSpaceType);
            // Pictures only must fill the centre with over 100 blue pixels; Words only must draw
            // none of the picture.
            Assert.True(Ui.Count(Preview(form), Centre(form), Blue) > 100);
            Ui.Get<ToolStripComboBox>(form, "freeSpaceToolStripComboBox").SelectedItem = "Words only";
            Assert.Equal(0, Ui.Count(Preview(form), Centre(form), Blue));
            form.Dispose();
        }

        [Fact]
        public void OnlyEnterOpensTheFreeSpaceEditor()
        {
            MainForm form = new MainForm();
            int opened = 0;
            // Counts each window opened; ++opened > 0 is true from the first call on.
            Func<Form, bool> count = window => ++opened > 0;
            Ui.Run(() => Ui.Call(form, "freeSpaceListView_KeyDown", form, new KeyEventArgs(Keys.Down)), count);
            Ui.Run(() => Ui.Call(form, "freeSpaceListView_KeyDown", form, new KeyEventArgs(Keys.A)), count);
            Assert.Equal(0, opened);
            // Ignored keys leave saveCondition true, so they do not mark the card as changed.
            Assert.True(form.saveCondition);
            Ui.Run(() => Ui.Call(form, "freeSpaceListView_KeyDown", form, new KeyEventArgs(Keys.Enter)), count);
            Assert.Equal(1, opened);
            form.Dispose();
        }

        [Fact]
        public void OptionsAreStoredInTheCardAndThePreviewFollows()
        {
            MainForm form = new MainForm();
            IBCF card = Ui.Get<IBCF>(form, "ibcObj");
            Ui.Get<TextBox>(form, "headingTextBox").Text = "Animals";
            // The heading is committed to the card on Enter, not on each keystroke.
            Ui.Call(form, "headingTextBox_KeyDown", form, new KeyEventArgs(Keys.Enter));
            Assert.Equal("Animals", card.HeadingWord);
            // Over 50 dark pixels in the top row area show the heading text was drawn.
            Assert.True(Ui.DarkPixels(Preview(form), Ui.Cell(Ui.CardBounds(Preview(form)), 6, 1, 0, 0)) > 50);

            Ui.Get<ComboBox>(form, "rowsColumnsComboBox").SelectedItem = "3 x 3";
            Ui.Get<CheckBox>(form, "headingCheckBox").Checked = false;
            Assert.Equal("3 x 3", card.RowsColumns);
            Assert.False(card.ShowHeading);
            // Square without the heading row, and a grid line a third of the way across.
            RectangleF square = Ui.CardBounds(Preview(form));
            // A 3 x 3 grid without a heading row has equal rows and columns, so width over height
            // stays near 1.
            Assert.InRange(square.Width / square.Height, 0.98f, 1.02f);
            // The point one third across lies on a vertical grid line, and one sixth down is
            // mid-row, away from horizontal lines; an RGB sum under 200 means a dark line there.
            Color line = Preview(form).GetPixel((int)(square.X + square.Width / 3), (int)(square.Y + square.Height / 6));
            Assert.True(line.R + line.G + line.B < 200);

            ComboBox font = Ui.Get<ComboBox>(form, "fontComboBox");
            // Takes the last font in the list as the new choice.
            string other = (string)font.Items[font.Items.Count - 1];
            font.SelectedItem = other;
            Ui.Get<ComboBox>(form, "bingoCardsPerPageComboBox").SelectedItem = "4";
            Ui.Get<NumericUpDown>(form, "numberOfBingoCardsNumericUpDown").Value = 7;
            Assert.Equal(other, card.Font);
            Assert.Equal(4, card.BingoCardsPerPage);
            Assert.Equal(7, card.NumberOfBingoCards);
            // The option changes mark the card unsaved, so saveCondition turns false.
            Assert.False(form.saveCondition);

            // With automatic refresh off the preview waits for Refresh preview.
            form.automaticRefreshCheckBox.Checked = false;
            Image before = Preview(form);
            Ui.Get<CheckBox>(form, "headingCheckBox").Checked = true;
            // Assert.Same checks the very same Image object, proving no redraw happened while
            // automatic refresh is off.
            Assert.Same(before, Preview(form));
            Ui.Click(form, "refreshPreviewToolStripMenuItem_Click");
            RectangleF withHeading = Ui.CardBounds(Preview(form));
            // With the heading back, 3 columns span 4 rows, so height over width is 4 / 3, about
            // 1.333, inside 1.3 to 1.36.
            Assert.InRange(withHeading.Height / withHeading.Width, 1.3f, 1.36f);
            form.Dispose();
        }

        [Fact]
        public void SevenBySevenCardWithHeadingHasSquareCells()
        {
            MainForm form = new MainForm();
            Ui.Get<ComboBox>(form, "rowsColumnsComboBox").SelectedItem = "7 x 7";
            RectangleF preview = Ui.CardBounds(Preview(form));
            // With a heading, a 7 x 7 card has 8 rows; a cell is height / 8 tall and width / 7
            // wide, so a ratio near 1 means square cells.
            Assert.InRange(preview.Height / 8 / (preview.Width / 7), 0.99f, 1.01f);

            Bitmap page = new Bitmap(700, 1000);
            Graphics g = Graphics.FromImage(page);
            g.Clear(Color.White);
            // A 7 x 7 card has 49 cells, less one free space, so 48 items meet the print minimum.
            form.addCallListItems(Enumerable.Range(1, 48).Select(i => "Item " + i).ToArray());
            // The 700 x 1000 page has a different shape from the preview, so square cells here
            // show the layout adapts to the target area.
            form.printDocument_DrawBingoCard(new RectangleF(0, 0, 700, 1000), g);
            g.Dispose();
            RectangleF printed = Ui.CardBounds(page);
            Assert.InRange(printed.Height / 8 / (printed.Width / 7), 0.99f, 1.01f);
            form.Dispose();
        }
        [Fact]
        public void SquarePictureIsSizedFromTheCellInPreviewAndPrint()
        {
            MainForm form = new MainForm();
            IBCF card = Ui.Get<IBCF>(form, "ibcObj");
            card.FreeSpacePicture = Convert.ToBase64String(File.ReadAllBytes(Ui.PictureFile(Color.Blue, 8, 8)));
            // The picture is set on the card directly, so the preview is redrawn by hand.
            form.previewRedraw();
            // An 8 x 8 picture must be scaled from the cell's size, filling about half to two
            // thirds of the centre cell's height.
            Assert.InRange(BlueHeight(Preview(form), Centre(form)) / Centre(form).Height, 0.5f, 0.65f);

            Bitmap page = new Bitmap(500, 600);
            Graphics g = Graphics.FromImage(page);
            g.Clear(Color.White);
            // Twenty-four items meet the 5 x 5 print minimum, so the card can be drawn on the
            // page.
            form.addCallListItems(Enumerable.Range(1, 24).Select(i => "Item " + i).ToArray());
            form.printDocument_DrawBingoCard(new RectangleF(0, 0, 500, 600), g);
            g.Dispose();
            RectangleF centre = Ui.Cell(Ui.CardBounds(page), 6, 5, 3, 2);
            Assert.InRange(BlueHeight(page, centre) / centre.Height, 0.5f, 0.65f);
            form.Dispose();
        }

        /// <summary>
        /// Adds one pixel to the height of the blue region found in the cell.
        /// </summary>
        static float BlueHeight(Bitmap bitmap, RectangleF cell)
        {
            return Ui.Bounds(bitmap, cell, Blue).Height + 1;
        }
    }
}
