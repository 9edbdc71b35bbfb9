/*
 * Tests of card and licence rules with the IBCF and IBCS objects used directly. Items are looked
 * up through a cursor set by id or index, words must survive XML escaping, and shuffled cards must
 * use distinct visible items. Licence activation must stay refused without a server-issued code.
 */
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;

namespace GarriNor.Tests
{
    public class RulesTests
    {
        [Fact]
        public void ItemsAreFoundByIdAndByPositionAndAMissingOneIsNotFound()
        {
            IBCF card = new IBCF();
            foreach (string id in new[] { "a", "b", "c" })
            {
                // The ids are given by the test, so later lookups can name them directly.
                card.AddCallListItem(id);
            }
            card.CallListItemIndexByID = "c";
            card.CallListItemWordByID = "Third";
            card.DeleteCallListItem("b");

            // Deleting b keeps the remaining items in their order, so c moves from position 2 to
            // position 1.
            Assert.Equal(new[] { "a", "c" }, card.CallListItemIDArray());
            card.CallListItemIndex = 1;
            Assert.Equal("c", card.CallListItemID);
            Assert.Equal("Third", card.CallListItemWord);
            Assert.True(card.CallListItemExist(1));
            // With two items left, position 2 is past the end and does not exist.
            Assert.False(card.CallListItemExist(2));
            Assert.False(card.CallListItemExist("b"));
            card.CallListItemIndexByID = "b";
            // Reading through a cursor set to a missing id gives an empty word and a false show
            // flag, while writing through it throws.
            Assert.Equal("", card.CallListItemWordByID);
            Assert.False(card.ShowCallListItemByID);
            Assert.ThrowsAny<System.Exception>(() => card.CallListItemWordByID = "Lost");

            card.CallListItemIndexByID = "a";
            card.ShowCallListItemByID = false;
            Assert.Equal(2, card.NumberOfCallListItem());
            // Hiding a counts it in the total of 2 but not in the showable count of 1.
            Assert.Equal(1, card.NumberOfShowableCallListItem());
        }

        [Fact]
        public void WordsWithXmlCharactersAreStoredEscapedOnceAndReadBackAsTyped()
        {
            IBCF card = new IBCF();
            // The text holds every XML special character plus a literal "&amp;", which must stay
            // as typed instead of turning into "&".
            string typed = "Tom & Jerry <\"it's\"> &amp;";
            card.HeadingWord = typed;
            card.AddCallListItem("x");
            card.CallListItemIndexByID = "x";
            card.CallListItemWordByID = typed;

            Assert.Equal(typed, card.Heading);
            Assert.Equal(typed, card.CallListItemWordByID);
            XmlDocument file = new XmlDocument();
            // A null resolver keeps the load from fetching any external resource.
            file.XmlResolver = null;
            file.Load(card.TemporaryPath);
            // XmlDocument unescapes attribute values once, so reading back exactly what was typed
            // shows each character was escaped once in the file.
            Assert.Equal(typed, file.GetElementsByTagName("Heading").Item(0).Attributes["Word"].Value);
            Assert.Equal(typed, file.GetElementsByTagName("CallListItem").Item(0).Attributes["Word"].Value);
        }

        [Fact]
        public void EachCardIsADifferentShuffleOfDistinctVisibleItems()
        {
            MainForm form = new MainForm();
            IBCF card = Ui.Get<IBCF>(form, "ibcObj");
            form.addCallListItems(Enumerable.Range(1, 30).Select(i => "Item " + i).ToArray());
            string[] ids = card.CallListItemIDArray();
            for (int i = 0; i < 7; i++)
            {
                // ids[i * 4] hides the items at positions 0, 4, 8 and so on up to 24: seven items,
                // leaving 23 visible.
                card.CallListItemIndexByID = ids[i * 4];
                card.ShowCallListItemByID = false;
            }
            // 23 visible items are too few for a 5 x 5 card with free space.
            Assert.False((bool)Ui.Call(form, "checkMinimumCallListItemsRequiredForPrintPurpose"));
            card.CallListItemIndexByID = ids[0];
            // Showing position 0 again gives 24 visible items, which is exactly the 5 x 5 minimum
            // with a free space.
            card.ShowCallListItemByID = true;
            Assert.True((bool)Ui.Call(form, "checkMinimumCallListItemsRequiredForPrintPurpose"));

            Graphics g = Graphics.FromImage(new Bitmap(500, 600));
            for (int i = 0; i < 6; i++)
            {
                form.printDocument_DrawBingoCard(new RectangleF(0, 0, 500, 600), g);
            }
            // Each drawn card is kept as one comma-separated string of item positions.
            string[] cards = Ui.Get<ArrayList>(form, "repositoryShuffledCallListItems").Cast<string>().ToArray();
            // With exactly 24 visible items every card uses the same items, so six distinct
            // strings come from different orders alone.
            Assert.Equal(6, cards.Distinct().Count());
            // Positions 4, 8, 12, 16, 20 and 24 are still hidden; position 0 was shown again and
            // is allowed.
            int[] hidden = Enumerable.Range(1, 6).Select(i => i * 4).ToArray();
            foreach (string drawn in cards)
            {
                int[] items = drawn.Split(',').Select(int.Parse).ToArray();
                // Every card must hold 24 different positions, with no repeats, to fill the 25
                // cells less the free space.
                Assert.Equal(24, items.Distinct().Count());
                Assert.Empty(items.Intersect(hidden));
            }
            form.Dispose();
        }

        [Fact]
        public void TheLicenceStaysRefusedWithoutTheServersKey()
        {
            IBCS security = new IBCS();
            string licenseKey = "0123456789abcdef0123456789abcdef";
            string driveKey = security.GetDriveKey("C");
            // The test expects the response for this key and drive key to begin with "0|".
            Assert.StartsWith("0|", security.GetActivationResponse(licenseKey, driveKey));
            // An activation code the test made itself from the key and drive key is still not
            // accepted, so the check stays false.
            security.ActivateLicense(licenseKey, security.MD5(licenseKey + "-" + driveKey));
            Assert.False(security.CheckLicenseDriveAndActivation());
            security.DeactivateLicense();
            Assert.False(security.CheckLicenseDriveAndActivation());
        }
    }
}
