/*
 * Picks a random set of distinct call-list item indexes, skipping hidden items, sized to fill one
 * printed card grid, and checks a candidate set against stored ones. shuffleCallListItems draws
 * indexes from rObject until it holds as many as minimumCallListItemsRequiredForPrintPurpose
 * returns. checkForDuplicateShuffledCallListItems joins a set with commas through
 * convertArrayListToString and compares that text with each entry of
 * repositoryShuffledCallListItems. Calling checkMinimumCallListItemsRequiredForPrintPurpose first
 * matters: with fewer showable items than cells, the draw loop never ends.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Management;

namespace GarriNor
{
    public partial class MainForm : Form
    {
        #region Methods

        private ArrayList shuffleCallListItems()
        {
            ArrayList temporaryShuffledCallListItems = new ArrayList();
            int temporaryNumber;
            bool isDuplicate;

            for (int i = 0; i < minimumCallListItemsRequiredForPrintPurpose(); i++)
            {
                do
                {
                    isDuplicate = false;

                    // Random.Next excludes its upper bound, so the index falls in 0 to
                    // NumberOfCallListItem() minus one.
                    temporaryNumber = rObject.Next(0, ibcObj.NumberOfCallListItem());

                    // Setting the index selects the item whose ShowCallListItem is read next, and
                    // ibcObj keeps the last drawn index after the method returns.
                    ibcObj.CallListItemIndex = temporaryNumber;
                    if (ibcObj.ShowCallListItem)
                    {
                        for (int j = 0; j < temporaryShuffledCallListItems.Count; j++)
                        {
                            if (temporaryNumber == Convert.ToInt32(temporaryShuffledCallListItems[j]))
                            {
                                isDuplicate = true;
                            }
                        }
                    }
                    else
                    {
                        // A hidden item is treated like a duplicate so the do-while draws again.
                        isDuplicate = true;
                    }

                    if (!isDuplicate)
                    {
                        temporaryShuffledCallListItems.Add(temporaryNumber);
                    }
                } while (isDuplicate);
            }

            return temporaryShuffledCallListItems;
        }

        private bool checkForDuplicateShuffledCallListItems(ArrayList temporaryShuffledCallListItems)
        {
            bool isDuplicate = false;

            // Sets are compared as ordered text, so the same numbers in a different order, such as
            // "3,7" and "7,3", count as different.
            String temporaryShuffledCallListItemsString = convertArrayListToString(temporaryShuffledCallListItems, ",");
            for (int i = 0; i < repositoryShuffledCallListItems.Count; i++)
            {
                if (Convert.ToString(repositoryShuffledCallListItems[i]) == temporaryShuffledCallListItemsString)
                {
                    isDuplicate = true;
                }
            }

            return isDuplicate;
        }

        private string convertArrayListToString(ArrayList arrayListParameter, String delimiterParameter)
        {
            String[] temporaryArray = new String[arrayListParameter.Count];
            for (int i = 0; i < arrayListParameter.Count; i++)
            {
                temporaryArray[i] = Convert.ToString(arrayListParameter[i]);
            }
            return String.Join(delimiterParameter, temporaryArray);
        }

        /// <summary>
        /// Example: "5 x 5" with ShowFreeSpace gives 24 cells. Any other RowsColumns text gives 0,
        /// which makes shuffleCallListItems return an empty list.
        /// </summary>
        private int minimumCallListItemsRequiredForPrintPurpose()
        {
            int result = 0;
            if (ibcObj.RowsColumns == "3 x 3")
            {
                result = 9;
                if (ibcObj.ShowFreeSpace == true)
                {
                    result = 8;
                }
            }
            else if (ibcObj.RowsColumns == "5 x 5")
            {
                result = 25;
                if (ibcObj.ShowFreeSpace == true)
                {
                    result = 24;
                }
            }
            else if (ibcObj.RowsColumns == "7 x 7")
            {
                result = 49;
                if (ibcObj.ShowFreeSpace == true)
                {
                    result = 48;
                }
            }
            return result;
        }

        private bool checkMinimumCallListItemsRequiredForPrintPurpose()
        {
            if (ibcObj.NumberOfShowableCallListItem() < minimumCallListItemsRequiredForPrintPurpose())
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion
    }
}
