/*
 * Checks, through Ui's reflection helpers, that a new main form starts with an empty 5 x 5 card, a
 * free space entry, an available purchase menu and a matching preview.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GarriNor.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsBlankFiveByFiveCardWithHeadingAndFreeSpace()
        {
            MainForm form = new MainForm();
            IBCF card = Ui.Get<IBCF>(form, "ibcObj");
            Assert.Equal("5 x 5", card.RowsColumns);
            Assert.Equal(0, card.NumberOfCallListItem());
            Assert.Equal("Free space", Ui.Get<ListView>(form, "freeSpaceListView").Items[0].Text);
            Assert.True(Ui.Get<ToolStripMenuItem>(form, "purchaseToolStripMenuItem").Available);

            // Six rows: the heading, then 5 x 5; only the centre cell holds anything.
            Bitmap preview = (Bitmap)Ui.Get<Image>(form, "previewBingoCard");
            RectangleF card6x5 = Ui.CardBounds(preview);
            // Six equal rows over five equal columns give a height to width ratio of 6 / 5 = 1.2.
            Assert.InRange(card6x5.Height / card6x5.Width, 1.15f, 1.25f);
            // Rows and columns count from zero and row 0 is the heading, so row 3, column 2 is the
            // centre cell.
            Assert.True(Ui.DarkPixels(preview, Ui.Cell(card6x5, 6, 5, 3, 2)) > 10);
            Assert.Equal(0, Ui.DarkPixels(preview, Ui.Cell(card6x5, 6, 5, 3, 1)));
            Assert.Equal(0, Ui.DarkPixels(preview, Ui.Cell(card6x5, 6, 5, 1, 2)));
            form.Dispose();
        }
    }
}
