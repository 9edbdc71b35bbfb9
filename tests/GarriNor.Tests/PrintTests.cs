/*
 * Tests for printing bingo cards and the call list. Pages are rendered through
 * PreviewPrintController, so each page becomes an image and the tests check colours inside known
 * rectangles. The page area used is 827 x 1169 units with a 100-unit margin, and print settings
 * come from the card in ibcObj. The last test sends real print jobs and waits for the output files
 * to appear.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarriNor.Tests
{
    public class PrintTests
    {
        static readonly Func<Color, bool> Black = c => c.R + c.G + c.B < 100;
        /// <summary>
        /// Picks orange pixels, the colour of the watermark drawn on every card.
        /// </summary>
        static readonly Func<Color, bool> Orange = c => c.R > 200 && c.G > 120 && c.G < 200 && c.B < 60;

        /// <summary>
        /// Replaces the document's controller with a preview controller, so Print renders pages
        /// into images instead of sending them to a printer.
        /// </summary>
        static PreviewPageInfo[] Preview(MainForm form, string document)
        {
            PrintDocument print = Ui.Get<PrintDocument>(form, document);
            PreviewPrintController controller = new PreviewPrintController();
            print.PrintController = controller;
            print.Print();
            return controller.GetPreviewPageInfo();
        }

        static string[] Items(int count)
        {
            return Enumerable.Range(1, count).Select(i => "Item " + i).ToArray();
        }

        [Fact]
        public void BingoCardsPrintTheNumberAskedForPerPageWithTheWatermark()
        {
            MainForm form = new MainForm();
            IBCF card = Ui.Get<IBCF>(form, "ibcObj");
            form.addCallListItems(Items(23));
            Assert.Equal(new[] { "To view print preview you need to have at least 24 call list items. " },
                Ui.Run(() => Ui.Click(form, "previewBingoCardsToolStripMenuItem_Click")));
            form.addCallListItems(Items(1));

            // The printable area is 100 + 627 + 100 = 827 wide and 100 + 969 + 100 = 1169 tall;
            // halves are 313 wide with a gap between 413 and 414, and quarters are 484 tall with
            // the lower row starting at 585.
            RectangleF margin = new RectangleF(100, 100, 627, 969);
            RectangleF[] half = { new RectangleF(100, 100, 313, 969), new RectangleF(414, 100, 313, 969) };
            RectangleF[] quarter = { new RectangleF(100, 100, 313, 484), new RectangleF(414, 100, 313, 484), new RectangleF(100, 585, 313, 484), new RectangleF(414, 585, 313, 484) };
            foreach (RectangleF[] places in new[] { new[] { margin }, half, quarter })
            {
                card.BingoCardsPerPage = places.Length;
                // One more card than fits a page forces a second page that holds only one card.
                card.NumberOfBingoCards = places.Length + 1;
                PreviewPageInfo[] pages = Preview(form, "printBingoCardsDocument");
                Assert.Equal(2, pages.Length);
                for (int p = 0; p < places.Length; p++)
                {
                    Bitmap page1 = (Bitmap)pages[0].Image, page2 = (Bitmap)pages[1].Image;
                    Assert.True(Ui.Count(page1, places[p], Black) > 100);
                    Assert.True(Ui.Count(page1, places[p], Orange) > 100);
                    // On page 2 only the first place (p == 0) holds a card; the others must be
                    // blank.
                    Assert.Equal(p == 0, Ui.Count(page2, places[p], Black) > 100);
                }
            }
            form.Dispose();
        }

        [Fact]
        public void CallListPrintsEveryVisibleItemOnceInOrderWhenHiddenItemsComeFirst()
        {
            MainForm form = new MainForm();
            IBCF card = Ui.Get<IBCF>(form, "ibcObj");
            card.HeadingWord = "Farm";
            form.addCallListItems(Items(26));
            string[] ids = card.CallListItemIDArray();
            for (int i = 0; i < ids.Length; i++)
            {
                card.CallListItemIndexByID = ids[i];
                // The picture colour is (0, i * 9, 200), so item i can be read back from green /
                // 9; the largest, i = 25, gives 225, which still fits a byte.
                card.CallListItemPictureByID = Convert.ToBase64String(File.ReadAllBytes(Ui.PictureFile(Color.FromArgb(0, i * 9, 200), 10, 10)));
                // Items 0 to 8 are hidden, leaving 17 visible items that start after a run of
                // hidden ones.
                card.ShowCallListItemByID = i >= 9;
            }

            PreviewPageInfo[] pages = Preview(form, "printCallListDocument");
            Assert.Equal(2, pages.Length);
            // The top 100-unit band of page 1 holds the heading, drawn in black.
            Assert.True(Ui.Count((Bitmap)pages[0].Image, new RectangleF(100, 100, 627, 100), Black) > 100);
            // Page 1: the title, then 8 rows; page 2: 9 rows. Each row's picture tells its item.
            Assert.Equal(Enumerable.Range(9, 8), Rows((Bitmap)pages[0].Image, 1));
            Assert.Equal(Enumerable.Range(17, 9), Rows((Bitmap)pages[1].Image, 0));
            form.Dispose();
        }

        [Fact]
        public void PrintAfterPreviewSendsThePagesToThePrinter()
        {
            MainForm form = new MainForm();
            form.addCallListItems(Items(24));
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(folder);
            int before = Directory.GetFiles(folder).Length;
            foreach (string print in new[] { "BingoCards", "CallList" })
            {
                Ui.Run(() => Ui.Click(form, "preview" + print + "ToolStripMenuItem_Click"));
                Ui.Run(() => Ui.Click(form, "print" + print + "ToolStripMenuItem_Click"), window =>
                {
                    ((Button)window.AcceptButton).PerformClick();
                    return true;
                });
            }
            // cups-pdf writes each job as a PDF file in $HOME/PDF.
            DateTime deadline = DateTime.Now.AddSeconds(20);
            while (Directory.GetFiles(folder).Length < before + 2 && DateTime.Now < deadline)
            {
                System.Threading.Thread.Sleep(200);
            }
            Assert.Equal(before + 2, Directory.GetFiles(folder).Length);
            form.Dispose();
        }

        /// <summary>
        /// Samples x = 150 at 150 + row * 100, the centre of each 100-unit row, up to row 8;
        /// TakeWhile stops at the first pixel that is not a test picture, and G / 9 turns the
        /// colour back into the item index.
        /// </summary>
        static int[] Rows(Bitmap page, int firstRow)
        {
            // For firstRow 1, rows 1 to 8 are read; for 0, rows 0 to 8.
            return Enumerable.Range(firstRow, 9 - firstRow)
                .Select(row => page.GetPixel(150, 150 + row * 100))
                .TakeWhile(c => c.B == 200 && c.R == 0)
                .Select(c => c.G / 9).ToArray();
        }
    }
}
