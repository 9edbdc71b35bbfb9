/*
 * Draws one bingo card into a rectangle on a Graphics surface, taking grid size, heading, free
 * space and cell content from ibcObj. It first takes a shuffled order of call list items that
 * passes a duplicate check, and records that order in repositoryShuffledCallListItems before any
 * drawing. It then fits the card into the region: a square when there is no heading, or one extra
 * equal-height row on top for the heading. It draws the divider lines, the optional heading and
 * the outer border. Next it builds an inset rectangle for every cell and walks the cells row by
 * row, pointing ibcObj.CallListItemIndex at the next shuffled item and drawing a picture, a word
 * or both in each cell.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Management;

namespace GarriNor
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Renders a single card into region using g and returns nothing. It has side effects: it
		/// appends one string to repositoryShuffledCallListItems, and it leaves
		/// ibcObj.CallListItemIndex on the last item index it set. All layout depends on
		/// ibcObj.RowsColumns being exactly "3 x 3", "5 x 5" or "7 x 7". With any other value the
		/// geometry stays at its defaults of 1 and the cell loop never runs, so only the shuffle
		/// record, the outer border and possibly the heading are produced.
		/// </summary>
		public void printDocument_DrawBingoCard(RectangleF region, Graphics g)
		{
			// *************
			// shuffle call list items
			// *************
			ArrayList myShuffledCallListItems;
			// Produces the candidate item order for this card. Its elements are later turned into
			// item indexes with Convert.ToInt32, so each one must convert to an int.
			myShuffledCallListItems = shuffleCallListItems();
			// Reshuffles until checkForDuplicateShuffledCallListItems returns false. There is no
			// retry limit, so the loop ends only when that check accepts an order.
			while (checkForDuplicateShuffledCallListItems(myShuffledCallListItems) == true)
			{
				myShuffledCallListItems = shuffleCallListItems();
			}
			// Stores the accepted order as one comma-separated string. This happens before any
			// drawing, so the order is recorded even if drawing later throws.
			repositoryShuffledCallListItems.Add(convertArrayListToString(myShuffledCallListItems, ","));

			// ****************
			// Create Bingo Card
			// ****************
			// create background
			float myBingoCardWidth = 1;
			// Every geometry value starts at 1. The values change only inside the branches for the
			// three recognised RowsColumns strings.
			float myBingoCardHeight = 1;
			float myBingoCardX = 1;
			float myBingoCardY = 1;

			// myLine1X to myLine6X are x positions of vertical dividers, left to right. myLine3Y
			// to myLine9Y are y positions of horizontal dividers, top to bottom. With a heading,
			// myLine3Y is the bottom of the heading row. Without one, it is the bottom of the
			// first cell row.
			float myLine1X = 1;
			float myLine2X = 1;
			float myLine3X = 1;
			float myLine4X = 1;
			float myLine5X = 1;
			float myLine6X = 1;

			float myLine3Y = 1;
			float myLine4Y = 1;
			float myLine5Y = 1;
			float myLine6Y = 1;
			float myLine7Y = 1;
			float myLine8Y = 1;
			float myLine9Y = 1;

			//define heading size
			SizeF myHeadingSize;
			// These heading values are assigned and used only inside the ShowHeading branch.
			RectangleF myHeadingRectangle;
			StringFormat myHeadingStringFormat;

			// With a heading, the card has n columns and n + 1 rows of equal height, with the top
			// row reserved for the heading. The width-to-height ratio is therefore n : (n + 1),
			// which keeps every cell square.
			if (ibcObj.ShowHeading == true)
			{
				// resize bingo card to make space for heading
				if (region.Width > region.Height)
				{
					// The height is fixed to the region height and the width shrinks to n/(n+1) of
					// it. For 3 x 3 on a 4 inch high region, that gives a width of 3 and four rows
					// of 1.
					if (ibcObj.RowsColumns == "3 x 3")
					{
						myBingoCardWidth = region.Height * 3 / 4;
					}
					else if (ibcObj.RowsColumns == "5 x 5")
					{
						myBingoCardWidth = region.Height * 5 / 6;
					}
					else if (ibcObj.RowsColumns == "7 x 7")
					{
						myBingoCardWidth = region.Height * 7 / 8;
					}
					// If RowsColumns matches none of the three strings, myBingoCardWidth stays 1 and
					// every later size comes from that value.
					myBingoCardHeight = region.Height;
					// Centres the narrower card horizontally. For example, a region 8 wide and 4
					// high with 3 x 3 gives a width of 3 and an X of region.X + 4 - 1.5 = region.X
					// + 2.5.
					myBingoCardX = region.X + region.Width / 2 - myBingoCardWidth / 2;
					myBingoCardY = region.Y;
				}
				else
				{
					// A region that is taller than wide, or exactly square, takes this branch. The
					// width is fixed to the region width and the height grows to (n + 1)/n of it.
					// For example, 5 x 5 on a region 5 wide gives a height of 6.
					myBingoCardWidth = region.Width;
					myBingoCardHeight = 1f;
					if (ibcObj.RowsColumns == "3 x 3")
					{
						myBingoCardHeight = region.Width * 4 / 3;
					}
					else if (ibcObj.RowsColumns == "5 x 5")
					{
						myBingoCardHeight = region.Width * 6 / 5;
					}
					else if (ibcObj.RowsColumns == "7 x 7")
					{
						myBingoCardHeight = region.Width * 8 / 7;
					}
					myBingoCardX = region.X;
					// Centres the card vertically; the offset is negative when myBingoCardHeight is
					// greater than region.Height.
					myBingoCardY = region.Y + region.Height / 2 - myBingoCardHeight / 2;
				}

				// In the heading layout, vertical dividers start at myLine3Y, so the heading row
				// spans the full width with no column lines. Horizontal dividers fall at k/(n + 1)
				// of the card height.
				if (ibcObj.RowsColumns == "3 x 3")
				{
					myLine1X = myBingoCardX +(myBingoCardWidth /3);
					myLine2X = myBingoCardX + (myBingoCardWidth*2/3);
					// For 3 x 3 there are four rows, so the dividers sit at 1/4, 2/4 and 3/4 of
					// the height. The card's top and bottom edges come from the border drawn after
					// the branches.
					myLine3Y = myBingoCardY + (myBingoCardHeight/4);
					myLine4Y = myBingoCardY + (myBingoCardHeight*2/4);
					myLine5Y = myBingoCardY + (myBingoCardHeight*3/4);

					// Every line uses a pen 3 wide. The later +3 offsets and -6 size reductions
					// keep heading and cell content inside the lines.
					g.DrawLine(new Pen(Color.Black, 3), myLine1X, myLine3Y, myLine1X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine2X, myLine3Y, myLine2X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine3Y, myBingoCardX + myBingoCardWidth, myLine3Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine4Y, myBingoCardX + myBingoCardWidth, myLine4Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine5Y, myBingoCardX + myBingoCardWidth, myLine5Y);
				}
				else if (ibcObj.RowsColumns == "5 x 5")
				{
					// Five columns split the width into fifths. The six rows, heading included,
					// split the height into sixths, and the first of them is the heading row.
					myLine1X = myBingoCardX + (myBingoCardWidth / 5);
					myLine2X = myBingoCardX + (myBingoCardWidth * 2 / 5);
					myLine3X = myBingoCardX + (myBingoCardWidth * 3 / 5);
					myLine4X = myBingoCardX + (myBingoCardWidth * 4 / 5);
					myLine3Y = myBingoCardY + (myBingoCardHeight*1/6);
					myLine4Y = myBingoCardY + (myBingoCardHeight*2/6);
					myLine5Y = myBingoCardY + (myBingoCardHeight*3/6);
					myLine6Y = myBingoCardY + (myBingoCardHeight*4/6);
					myLine7Y = myBingoCardY + (myBingoCardHeight*5/6);

					g.DrawLine(new Pen(Color.Black, 3), myLine1X, myLine3Y, myLine1X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine2X, myLine3Y, myLine2X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine3X, myLine3Y, myLine3X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine4X, myLine3Y, myLine4X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine3Y, myBingoCardX + myBingoCardWidth, myLine3Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine4Y, myBingoCardX + myBingoCardWidth, myLine4Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine5Y, myBingoCardX + myBingoCardWidth, myLine5Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine6Y, myBingoCardX + myBingoCardWidth, myLine6Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine7Y, myBingoCardX + myBingoCardWidth, myLine7Y);
				}
				else if (ibcObj.RowsColumns == "7 x 7")
				{
					// Seven columns split the width into sevenths. The eight rows split the height
					// into eighths, giving seven horizontal dividers from myLine3Y to myLine9Y.
					myLine1X = myBingoCardX + (myBingoCardWidth / 7);
					myLine2X = myBingoCardX + (myBingoCardWidth * 2 / 7);
					myLine3X = myBingoCardX + (myBingoCardWidth * 3 / 7);
					myLine4X = myBingoCardX + (myBingoCardWidth * 4 / 7);
					myLine5X = myBingoCardX + (myBingoCardWidth * 5 / 7);
					myLine6X = myBingoCardX + (myBingoCardWidth * 6 / 7);
					myLine3Y = myBingoCardY + (myBingoCardHeight*1/8);
					myLine4Y = myBingoCardY + (myBingoCardHeight*2/8);
					myLine5Y = myBingoCardY + (myBingoCardHeight*3/8);
					myLine6Y = myBingoCardY + (myBingoCardHeight*4/8);
					myLine7Y = myBingoCardY + (myBingoCardHeight*5/8);
					myLine8Y = myBingoCardY + (myBingoCardHeight*6/8);
					myLine9Y = myBingoCardY + (myBingoCardHeight*7/8);

					g.DrawLine(new Pen(Color.Black, 3), myLine1X, myLine3Y, myLine1X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine2X, myLine3Y, myLine2X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine3X, myLine3Y, myLine3X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine4X, myLine3Y, myLine4X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine5X, myLine3Y, myLine5X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine6X, myLine3Y, myLine6X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine3Y, myBingoCardX + myBingoCardWidth, myLine3Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine4Y, myBingoCardX + myBingoCardWidth, myLine4Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine5Y, myBingoCardX + myBingoCardWidth, myLine5Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine6Y, myBingoCardX + myBingoCardWidth, myLine6Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine7Y, myBingoCardX + myBingoCardWidth, myLine7Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine8Y, myBingoCardX + myBingoCardWidth, myLine8Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine9Y, myBingoCardX + myBingoCardWidth, myLine9Y);
				}

				// build heading box 
				myHeadingSize = new SizeF(myBingoCardWidth - 3 - 3, myLine3Y - myBingoCardY - 3 - 3);
				// The heading box is the top row inset by 3 on every side. Its width is the card
				// width minus 6, and its height is the heading row height (myLine3Y -
				// myBingoCardY) minus 6.
				myHeadingRectangle = new RectangleF(myBingoCardX + 3, myBingoCardY + 3, myHeadingSize.Width, myHeadingSize.Height);

				// Text is centred both horizontally and vertically in the box. Text that still
				// overflows is cut with an ellipsis.
				myHeadingStringFormat = new StringFormat();
				myHeadingStringFormat.Alignment = StringAlignment.Center;
				myHeadingStringFormat.LineAlignment = StringAlignment.Center;
				myHeadingStringFormat.Trimming = StringTrimming.EllipsisCharacter;

				// The em size is the box height divided by 1.15 (the * 100 / 115 / 100), given in
				// inches. Fonts 2 and 3 use 2/3 and 1/3 of the box height. For example, a box
				// height of 0.92 gives em sizes of 0.8, about 0.533 and about 0.267.
				Font myHeadingFont1 = new Font(internationalFont, myHeadingSize.Height * 100 / 115 / 100, GraphicsUnit.Inch);
				Font myHeadingFont2 = new Font(internationalFont, myHeadingSize.Height * 2/3 * 100 / 115 / 100, GraphicsUnit.Inch);
				Font myHeadingFont3 = new Font(internationalFont, myHeadingSize.Height * 1/3 * 100 / 115 / 100, GraphicsUnit.Inch);

				// Each MeasureString call here measures the heading word as one unconstrained
				// line, so only its width is compared below.
				System.Drawing.SizeF myHeadingWordSize = g.MeasureString(ibcObj.HeadingWord, myHeadingFont1);
				System.Drawing.SizeF myHeadingWordSize2 = g.MeasureString(ibcObj.HeadingWord, myHeadingFont2);
				System.Drawing.SizeF myHeadingWordSize3 = g.MeasureString(ibcObj.HeadingWord, myHeadingFont3);

				// Uses the largest font whose measured width is strictly less than the box width.
				// If none fits, the 1/3-height font is used anyway, and trimming and wrapping
				// inside the box handle the overflow.
				if (myHeadingSize.Width > myHeadingWordSize.Width)
				{
					g.DrawString(ibcObj.HeadingWord, myHeadingFont1, Brushes.Black, myHeadingRectangle, myHeadingStringFormat);
				}
				else if (myHeadingSize.Width > myHeadingWordSize2.Width)
				{
					g.DrawString(ibcObj.HeadingWord, myHeadingFont2, Brushes.Black, myHeadingRectangle, myHeadingStringFormat);
				}
				else
				{
					g.DrawString(ibcObj.HeadingWord, myHeadingFont3, Brushes.Black, myHeadingRectangle, myHeadingStringFormat);
				}
				// All three heading fonts are disposed here, because only the measured sizes and
				// the drawn text outlive this block.
				myHeadingFont1.Dispose();
				myHeadingFont2.Dispose();
				myHeadingFont3.Dispose();

				
			}
			else //ibcObj.ShowHeading == false
			{

				// Without a heading, the card is a square whose side is the region's shorter
				// dimension, centred along the longer one. A square region takes the else branch
				// and uses its width.
				if (region.Width > region.Height)
				{
					myBingoCardWidth = region.Height;
					myBingoCardHeight = region.Height;
					myBingoCardX = region.X + region.Width / 2 - myBingoCardWidth / 2;
					myBingoCardY = region.Y;
				}
				else
				{
					myBingoCardWidth = region.Width;
					myBingoCardHeight = region.Width;
					myBingoCardX = region.X;
					myBingoCardY = region.Y + region.Height / 2 - myBingoCardHeight / 2;
				}

				// Without a heading, all dividers span the full card height and width at k/n. For
				// 3 x 3 these are at 1/3 and 2/3 in each direction.
				if (ibcObj.RowsColumns == "3 x 3")
				{
					myLine1X = myBingoCardX + (myBingoCardWidth /3);
					myLine2X = myBingoCardX + (myBingoCardWidth*2/3);
					myLine3Y = myBingoCardY + (myBingoCardHeight/3);
					myLine4Y = myBingoCardY + (myBingoCardHeight*2/3);

					g.DrawLine(new Pen(Color.Black, 3), myLine1X, myBingoCardY, myLine1X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine2X, myBingoCardY, myLine2X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine3Y, myBingoCardX + myBingoCardWidth, myLine3Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine4Y, myBingoCardX + myBingoCardWidth, myLine4Y);
				}
				else if (ibcObj.RowsColumns == "5 x 5")
				{
					myLine1X = myBingoCardX + (myBingoCardWidth / 5);
					myLine2X = myBingoCardX + (myBingoCardWidth * 2 / 5);
					myLine3X = myBingoCardX + (myBingoCardWidth * 3 / 5);
					myLine4X = myBingoCardX + (myBingoCardWidth * 4 / 5);
					myLine3Y = myBingoCardY + (myBingoCardHeight*1/5);
					myLine4Y = myBingoCardY + (myBingoCardHeight*2/5);
					myLine5Y = myBingoCardY + (myBingoCardHeight*3/5);
					myLine6Y = myBingoCardY + (myBingoCardHeight*4/5);

					g.DrawLine(new Pen(Color.Black, 3), myLine1X, myBingoCardY, myLine1X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine2X, myBingoCardY, myLine2X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine3X, myBingoCardY, myLine3X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine4X, myBingoCardY, myLine4X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine3Y, myBingoCardX + myBingoCardWidth, myLine3Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine4Y, myBingoCardX + myBingoCardWidth, myLine4Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine5Y, myBingoCardX + myBingoCardWidth, myLine5Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine6Y, myBingoCardX + myBingoCardWidth, myLine6Y);
				}
				else if (ibcObj.RowsColumns == "7 x 7")
				{
					myLine1X = myBingoCardX + (myBingoCardWidth / 7);
					myLine2X = myBingoCardX + (myBingoCardWidth * 2 / 7);
					myLine3X = myBingoCardX + (myBingoCardWidth * 3 / 7);
					myLine4X = myBingoCardX + (myBingoCardWidth * 4 / 7);
					myLine5X = myBingoCardX + (myBingoCardWidth * 5 / 7);
					myLine6X = myBingoCardX + (myBingoCardWidth * 6 / 7);
					myLine3Y = myBingoCardY + (myBingoCardHeight*1/7);
					myLine4Y = myBingoCardY + (myBingoCardHeight*2/7);
					myLine5Y = myBingoCardY + (myBingoCardHeight*3/7);
					myLine6Y = myBingoCardY + (myBingoCardHeight*4/7);
					myLine7Y = myBingoCardY + (myBingoCardHeight*5/7);
					myLine8Y = myBingoCardY + (myBingoCardHeight*6/7);

					g.DrawLine(new Pen(Color.Black, 3), myLine1X, myBingoCardY, myLine1X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine2X, myBingoCardY, myLine2X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine3X, myBingoCardY, myLine3X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine4X, myBingoCardY, myLine4X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine5X, myBingoCardY, myLine5X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myLine6X, myBingoCardY, myLine6X, myBingoCardY + myBingoCardHeight);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine3Y, myBingoCardX + myBingoCardWidth, myLine3Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine4Y, myBingoCardX + myBingoCardWidth, myLine4Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine5Y, myBingoCardX + myBingoCardWidth, myLine5Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine6Y, myBingoCardX + myBingoCardWidth, myLine6Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine7Y, myBingoCardX + myBingoCardWidth, myLine7Y);
					g.DrawLine(new Pen(Color.Black, 3), myBingoCardX, myLine8Y, myBingoCardX + myBingoCardWidth, myLine8Y);
				}
			}
			// The outer border is drawn once for both layouts. It supplies the card's outer edges,
			// which none of the divider lines cover.
			g.DrawRectangle(new Pen(Color.Black, 3), myBingoCardX, myBingoCardY, myBingoCardWidth, myBingoCardHeight);

			// build square boxes 
			SizeF mySquareSize;
			// Inner cell size is one column pitch and one row pitch, each minus 6 for the insets.
			// With a heading, myLine3Y - myBingoCardY is the heading row, which is as tall as a
			// cell row. Without a heading, it is the first cell row, so both layouts give the same
			// pitch.
			mySquareSize = new SizeF(myLine1X - myBingoCardX - 3 - 3, myLine3Y - myBingoCardY - 3 - 3);

			// All per-cell arrays are 7 x 7 to fit the largest grid. The 3 x 3 and 5 x 5 grids
			// fill only their top-left n x n entries.
			RectangleF[,] mySquareBoxRec = new RectangleF[7,7];
			SizeF[,] myWordSize = new SizeF[7,7];

			RectangleF[,] myWordBoxRec = new RectangleF[7,7];
			SizeF[,] myPictureSizeScaled = new SizeF[7,7];
			RectangleF[,] myPictureBoxRec = new RectangleF[7,7];
			
			// *******************
			// font and size calculations for text in square box
			// *******************

			StringFormat mySquareBoxStringFormat = new StringFormat();
			// Cell text is centred both ways and trimmed with an ellipsis when it overflows its
			// rectangle.
			mySquareBoxStringFormat.Alignment = StringAlignment.Center;
			mySquareBoxStringFormat.LineAlignment = StringAlignment.Center;
			mySquareBoxStringFormat.Trimming = StringTrimming.EllipsisCharacter;

			// Five em sizes are used for cell text: the full inner cell height, then 4/5, 3/5, 2/5
			// and 1/5 of it, each divided by 1.15 and given in inches. For example, an inner
			// height of 1.15 gives 1.0, 0.8, 0.6, 0.4 and 0.2.
			Font myWordFont1 = new Font(internationalFont, mySquareSize.Height * 100 / 115 / 100, GraphicsUnit.Inch);
			Font myWordFont2 = new Font(internationalFont, mySquareSize.Height * 4/5 * 100 / 115 / 100, GraphicsUnit.Inch);
			Font myWordFont3 = new Font(internationalFont, mySquareSize.Height * 3/5 * 100 / 115 / 100, GraphicsUnit.Inch);
			Font myWordFont4 = new Font(internationalFont, mySquareSize.Height * 2/5 * 100 / 115 / 100, GraphicsUnit.Inch);
			Font myWordFont5 = new Font(internationalFont, mySquareSize.Height * 1/5 * 100 / 115 / 100, GraphicsUnit.Inch);

			// Each cell's image is decoded inside the loop and disposed at the end of that same
			// cell.
			Image[,] myImageArray = new Image[7,7];

			float myPictureAspectRatio = 1;
			System.Drawing.SizeF myWordSizeNormalFont1 = new SizeF();
			System.Drawing.SizeF myWordSizeNormalFont2 = new SizeF();
			System.Drawing.SizeF myWordSizeNormalFont3 = new SizeF();
			System.Drawing.SizeF myWordSizeScaledFont4 = new SizeF();
			System.Drawing.SizeF myWordSizeScaledFont5 = new SizeF();
			string[,] myWordBoxText = new String[7,7];

			// These counts stay 0 when RowsColumns is not recognised, so the row and column loops
			// below run zero times. The free-space row and column mark the centre cell.
			int myMaxRows = 0;
			int myMaxColumns = 0;
			int myMaxFreeSpaceRow = 0;
			int myMaxFreeSpaceColumn = 0;
			String myStringCallListType = "";

			// Every cell rectangle starts 3 past its left and top divider. Its height is set to
			// mySquareSize.Width, which is valid because cells are square in both layouts. With a
			// heading, row 0 starts at myLine3Y. Without one, row 0 starts at myBingoCardY, so the
			// Y names shift by one row between the two layouts.
			if (ibcObj.RowsColumns == "3 x 3")
			{
				if (ibcObj.ShowHeading == true)
				{
					mySquareBoxRec[0, 0] = new RectangleF(myBingoCardX + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 1] = new RectangleF(myLine1X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 2] = new RectangleF(myLine2X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 0] = new RectangleF(myBingoCardX + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 1] = new RectangleF(myLine1X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 2] = new RectangleF(myLine2X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 0] = new RectangleF(myBingoCardX + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 1] = new RectangleF(myLine1X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 2] = new RectangleF(myLine2X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
				}
				else
				{
					mySquareBoxRec[0, 0] = new RectangleF(myBingoCardX + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 1] = new RectangleF(myLine1X + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 2] = new RectangleF(myLine2X + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 0] = new RectangleF(myBingoCardX + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 1] = new RectangleF(myLine1X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 2] = new RectangleF(myLine2X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 0] = new RectangleF(myBingoCardX + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 1] = new RectangleF(myLine1X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 2] = new RectangleF(myLine2X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
				}
				// The free space is the centre cell, at index n / 2 in both directions: (1, 1)
				// here.
				myMaxRows = 3;
				myMaxColumns = 3;
				myMaxFreeSpaceRow = 1;
				myMaxFreeSpaceColumn = 1;
			}
			else if (ibcObj.RowsColumns == "5 x 5")
			{
				// Same pattern as 3 x 3, with four vertical dividers and five rows of rectangles.
				if (ibcObj.ShowHeading == true)
				{
					mySquareBoxRec[0, 0] = new RectangleF(myBingoCardX + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 1] = new RectangleF(myLine1X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 2] = new RectangleF(myLine2X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 3] = new RectangleF(myLine3X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 4] = new RectangleF(myLine4X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 0] = new RectangleF(myBingoCardX + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 1] = new RectangleF(myLine1X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 2] = new RectangleF(myLine2X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 3] = new RectangleF(myLine3X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 4] = new RectangleF(myLine4X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 0] = new RectangleF(myBingoCardX + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 1] = new RectangleF(myLine1X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 2] = new RectangleF(myLine2X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 3] = new RectangleF(myLine3X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 4] = new RectangleF(myLine4X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 0] = new RectangleF(myBingoCardX + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 1] = new RectangleF(myLine1X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 2] = new RectangleF(myLine2X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 3] = new RectangleF(myLine3X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 4] = new RectangleF(myLine4X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 0] = new RectangleF(myBingoCardX + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 1] = new RectangleF(myLine1X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 2] = new RectangleF(myLine2X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 3] = new RectangleF(myLine3X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 4] = new RectangleF(myLine4X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
				}
				else
				{
					mySquareBoxRec[0, 0] = new RectangleF(myBingoCardX + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 1] = new RectangleF(myLine1X + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 2] = new RectangleF(myLine2X + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 3] = new RectangleF(myLine3X + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 4] = new RectangleF(myLine4X + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 0] = new RectangleF(myBingoCardX + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 1] = new RectangleF(myLine1X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 2] = new RectangleF(myLine2X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 3] = new RectangleF(myLine3X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 4] = new RectangleF(myLine4X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 0] = new RectangleF(myBingoCardX + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 1] = new RectangleF(myLine1X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 2] = new RectangleF(myLine2X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 3] = new RectangleF(myLine3X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 4] = new RectangleF(myLine4X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 0] = new RectangleF(myBingoCardX + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 1] = new RectangleF(myLine1X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 2] = new RectangleF(myLine2X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 3] = new RectangleF(myLine3X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 4] = new RectangleF(myLine4X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 0] = new RectangleF(myBingoCardX + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 1] = new RectangleF(myLine1X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 2] = new RectangleF(myLine2X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 3] = new RectangleF(myLine3X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 4] = new RectangleF(myLine4X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
				}
				// The centre cell of a 5 x 5 grid is (2, 2).
				myMaxRows = 5;
				myMaxColumns = 5;
				myMaxFreeSpaceRow = 2;
				myMaxFreeSpaceColumn = 2; 
			}
			else if (ibcObj.RowsColumns == "7 x 7")
			{
				// Same pattern again, with six vertical dividers and seven rows of rectangles.
				if (ibcObj.ShowHeading == true)
				{
					mySquareBoxRec[0, 0] = new RectangleF(myBingoCardX + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 1] = new RectangleF(myLine1X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 2] = new RectangleF(myLine2X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 3] = new RectangleF(myLine3X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 4] = new RectangleF(myLine4X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 5] = new RectangleF(myLine5X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 6] = new RectangleF(myLine6X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 0] = new RectangleF(myBingoCardX + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 1] = new RectangleF(myLine1X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 2] = new RectangleF(myLine2X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 3] = new RectangleF(myLine3X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 4] = new RectangleF(myLine4X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 5] = new RectangleF(myLine5X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 6] = new RectangleF(myLine6X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 0] = new RectangleF(myBingoCardX + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 1] = new RectangleF(myLine1X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 2] = new RectangleF(myLine2X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 3] = new RectangleF(myLine3X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 4] = new RectangleF(myLine4X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 5] = new RectangleF(myLine5X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 6] = new RectangleF(myLine6X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 0] = new RectangleF(myBingoCardX + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 1] = new RectangleF(myLine1X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 2] = new RectangleF(myLine2X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 3] = new RectangleF(myLine3X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 4] = new RectangleF(myLine4X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 5] = new RectangleF(myLine5X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 6] = new RectangleF(myLine6X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 0] = new RectangleF(myBingoCardX + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 1] = new RectangleF(myLine1X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 2] = new RectangleF(myLine2X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 3] = new RectangleF(myLine3X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 4] = new RectangleF(myLine4X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 5] = new RectangleF(myLine5X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 6] = new RectangleF(myLine6X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 0] = new RectangleF(myBingoCardX + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 1] = new RectangleF(myLine1X + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 2] = new RectangleF(myLine2X + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 3] = new RectangleF(myLine3X + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 4] = new RectangleF(myLine4X + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 5] = new RectangleF(myLine5X + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 6] = new RectangleF(myLine6X + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 0] = new RectangleF(myBingoCardX + 3, myLine9Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 1] = new RectangleF(myLine1X + 3, myLine9Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 2] = new RectangleF(myLine2X + 3, myLine9Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 3] = new RectangleF(myLine3X + 3, myLine9Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 4] = new RectangleF(myLine4X + 3, myLine9Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 5] = new RectangleF(myLine5X + 3, myLine9Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 6] = new RectangleF(myLine6X + 3, myLine9Y + 3, mySquareSize.Width, mySquareSize.Width);
				}
				else
				{
					mySquareBoxRec[0, 0] = new RectangleF(myBingoCardX + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 1] = new RectangleF(myLine1X + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 2] = new RectangleF(myLine2X + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 3] = new RectangleF(myLine3X + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 4] = new RectangleF(myLine4X + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 5] = new RectangleF(myLine5X + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[0, 6] = new RectangleF(myLine6X + 3, myBingoCardY + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 0] = new RectangleF(myBingoCardX + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 1] = new RectangleF(myLine1X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 2] = new RectangleF(myLine2X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 3] = new RectangleF(myLine3X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 4] = new RectangleF(myLine4X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 5] = new RectangleF(myLine5X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[1, 6] = new RectangleF(myLine6X + 3, myLine3Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 0] = new RectangleF(myBingoCardX + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 1] = new RectangleF(myLine1X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 2] = new RectangleF(myLine2X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 3] = new RectangleF(myLine3X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 4] = new RectangleF(myLine4X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 5] = new RectangleF(myLine5X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[2, 6] = new RectangleF(myLine6X + 3, myLine4Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 0] = new RectangleF(myBingoCardX + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 1] = new RectangleF(myLine1X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 2] = new RectangleF(myLine2X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 3] = new RectangleF(myLine3X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 4] = new RectangleF(myLine4X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 5] = new RectangleF(myLine5X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[3, 6] = new RectangleF(myLine6X + 3, myLine5Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 0] = new RectangleF(myBingoCardX + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 1] = new RectangleF(myLine1X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 2] = new RectangleF(myLine2X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 3] = new RectangleF(myLine3X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 4] = new RectangleF(myLine4X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 5] = new RectangleF(myLine5X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[4, 6] = new RectangleF(myLine6X + 3, myLine6Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 0] = new RectangleF(myBingoCardX + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 1] = new RectangleF(myLine1X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 2] = new RectangleF(myLine2X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 3] = new RectangleF(myLine3X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 4] = new RectangleF(myLine4X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 5] = new RectangleF(myLine5X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[5, 6] = new RectangleF(myLine6X + 3, myLine7Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 0] = new RectangleF(myBingoCardX + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 1] = new RectangleF(myLine1X + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 2] = new RectangleF(myLine2X + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 3] = new RectangleF(myLine3X + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 4] = new RectangleF(myLine4X + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 5] = new RectangleF(myLine5X + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
					mySquareBoxRec[6, 6] = new RectangleF(myLine6X + 3, myLine8Y + 3, mySquareSize.Width, mySquareSize.Width);
				}
				// The centre cell of a 7 x 7 grid is (3, 3).
				myMaxRows = 7;
				myMaxColumns = 7;
				myMaxFreeSpaceRow = 3;
				myMaxFreeSpaceColumn = 3; 
			}


			//begin loop - row
			int mySquareCount = 0;
			// Points ibcObj at the first shuffled item before any cell is drawn. An empty shuffled
			// list makes this index throw ArgumentOutOfRangeException.
			ibcObj.CallListItemIndex = Convert.ToInt32(myShuffledCallListItems[mySquareCount]);

			// Cells are filled in row-major order. The shuffled list therefore maps to the card
			// left to right, then top to bottom, with the free space skipped.
			for (int row = 0; row < myMaxRows; ++row)
			{
				//begin loop - column
				for (int col = 0; col < myMaxColumns; ++col)
				{
					// A cell is drawn only when the current item exists or the cell is the enabled
					// free space. Otherwise it stays blank, but its item is still consumed further
					// down.
					if (ibcObj.CallListItemExist(ibcObj.CallListItemIndex) ==true || (row == myMaxFreeSpaceRow && col == myMaxFreeSpaceColumn && ibcObj.ShowFreeSpace==true))
					{
					// The free space wins over any item at the centre, and it does not consume an
					// item.
					if (row == myMaxFreeSpaceRow && col == myMaxFreeSpaceColumn && ibcObj.ShowFreeSpace==true)  //call list is freespace
					{
						// The picture string is Base64-decoded and loaded as an image for every
						// drawn cell, even for "Words only". Invalid Base64 makes
						// Convert.FromBase64String throw FormatException, and bytes that are not
						// an image make Image.FromStream throw.
						myImageArray[row, col] = Image.FromStream(new MemoryStream(Convert.FromBase64String(ibcObj.FreeSpacePicture)));
						myWordBoxText[row, col] = ibcObj.FreeSpaceWord;
						// The free space has its own type, so the centre cell can use a different
						// layout from the rest of the card.
						myStringCallListType = ibcObj.FreeSpaceType;
					}
					else //call list is parameter call list
					{
						// These properties are read after CallListItemIndex was set for this cell.
						// They must be read in that order for the cell to show the current item.
						myImageArray[row, col] = Image.FromStream(new MemoryStream(Convert.FromBase64String(ibcObj.CallListItemPicture)));
						myWordBoxText[row, col] = ibcObj.CallListItemWord;
						myStringCallListType = ibcObj.CallListType;
					}

					// In this layout, the top 3/5 of the cell holds the picture and the bottom 2/5
					// holds the word.
					if (myStringCallListType == "Words and pictures")
					{
						myPictureAspectRatio = (float)myImageArray[row, col].Width/ (float)myImageArray[row, col].Height;

						// A wide picture first fills the cell width. For example, a 200 x 100
						// picture in a 1 x 1 cell has a ratio of 2 and a size of 1 x 0.5. Since
						// 0.5 does not exceed 0.6, that size is kept.
						if (myImageArray[row, col].Width > myImageArray[row, col].Height) //resize square picture size working off width to make it fit
						{
							myPictureSizeScaled[row, col] = new SizeF(mySquareBoxRec[row, col].Width, mySquareBoxRec[row, col].Width/myPictureAspectRatio);
							if (myPictureSizeScaled[row, col].Height > mySquareBoxRec[row, col].Height * 3/5)
							{
								myPictureSizeScaled[row, col] = new SizeF(myPictureAspectRatio * (mySquareBoxRec[row, col].Height * 3/5), mySquareBoxRec[row, col].Height * 3/5);
							}
							// Centres the picture horizontally in the cell and vertically on the
							// middle of the top band, at Y + 0.3 of the height. In the 1 x 0.5
							// example this gives a top of Y + 0.3 - 0.25 = Y + 0.05.
							myPictureBoxRec[row, col] = new RectangleF(mySquareBoxRec[row, col].X + mySquareBoxRec[row, col].Width/2 -myPictureSizeScaled[row, col].Width/2, mySquareBoxRec[row, col].Y + mySquareBoxRec[row, col].Height * 3/5/2 -myPictureSizeScaled[row, col].Height/2, myPictureSizeScaled[row, col].Width, myPictureSizeScaled[row, col].Height);
						}
						else
						{
							// A tall or square picture starts at the cell height and is then capped
							// to the 3/5 band.
							myPictureSizeScaled[row, col] = new SizeF(myPictureAspectRatio * mySquareBoxRec[row, col].Height, mySquareBoxRec[row, col].Height);
							// For tall or square pictures this cap always applies, because the
							// starting height is the full cell height. For example, a 100 x 200
							// picture in a 1 x 1 cell goes from 0.5 x 1 to 0.3 x 0.6, placed at X
							// + 0.35, Y.
							if (myPictureSizeScaled[row, col].Height > mySquareBoxRec[row, col].Height * 3/5)
							{
								myPictureSizeScaled[row, col] = new SizeF(myPictureAspectRatio * (mySquareBoxRec[row, col].Height * 3/5), mySquareBoxRec[row, col].Height * 3/5);
							}
							myPictureBoxRec[row, col] = new RectangleF(mySquareBoxRec[row, col].X + mySquareBoxRec[row, col].Width/2 -myPictureSizeScaled[row, col].Width/2, mySquareBoxRec[row, col].Y + mySquareBoxRec[row, col].Height * 3/5/2 -myPictureSizeScaled[row, col].Height/2, myPictureSizeScaled[row, col].Width, myPictureSizeScaled[row, col].Height);
						}
						// DrawImage stretches the image to the computed rectangle, which keeps its
						// aspect ratio because the size was derived from it.
						g.DrawImage(myImageArray[row, col], myPictureBoxRec[row, col]);


						// draw word and word box
						myWordSizeScaledFont4 = g.MeasureString(myWordBoxText[row, col], myWordFont4);
						// Only the two smallest fonts are tried here, since the word band is just
						// 2/5 of the cell height.
						myWordSizeScaledFont5 = g.MeasureString(myWordBoxText[row, col], myWordFont5);
						// The word band spans the full cell width and the bottom 2/5 of its
						// height, starting at Y + 3/5 of the height.
						myWordSize[row, col] = new SizeF(mySquareBoxRec[row, col].Width, mySquareBoxRec[row, col].Height * 2/5);
   
						myWordBoxRec[row, col] = new RectangleF(mySquareBoxRec[row, col].X, mySquareBoxRec[row, col].Y + mySquareBoxRec[row, col].Height * 3/5, myWordSize[row, col].Width, myWordSize[row, col].Height);

						// Uses the 2/5-height font when its one-line width fits the band.
						// Otherwise it uses the 1/5-height font and relies on wrapping and
						// trimming.
						if (myWordSize[row, col].Width > myWordSizeScaledFont4.Width)
						{
							g.DrawString(myWordBoxText[row, col], myWordFont4, Brushes.Black, myWordBoxRec[row, col], mySquareBoxStringFormat);
						}
						else
						{
							g.DrawString(myWordBoxText[row, col], myWordFont5, Brushes.Black, myWordBoxRec[row, col], mySquareBoxStringFormat);
						}
					} 
					else
					if (myStringCallListType == "Pictures only")
					{
						// In this layout, the picture alone fills the cell, scaled to fit and
						// centred in both directions.
						myPictureAspectRatio = (float)myImageArray[row, col].Width / (float)myImageArray[row, col].Height;
						if (myImageArray[row, col].Width > myImageArray[row, col].Height)
						{
							// Because the cell is square, fitting a wide picture to the width
							// always keeps its height within the cell. For example, a 300 x 150
							// picture in a 1 x 1 cell becomes 1 x 0.5, placed 0.25 down from the
							// top.
							myPictureSizeScaled[row, col] = new SizeF(mySquareBoxRec[row, col].Width, mySquareBoxRec[row, col].Width / myPictureAspectRatio);
						}
						else
						{
							myPictureSizeScaled[row, col] = new SizeF(myPictureAspectRatio * mySquareBoxRec[row, col].Height, mySquareBoxRec[row, col].Height);
						}

						// Centres the picture on the cell's middle point rather than on the top
						// band.
						myPictureBoxRec[row, col] = new RectangleF(mySquareBoxRec[row, col].X + mySquareBoxRec[row, col].Width / 2 - myPictureSizeScaled[row, col].Width / 2, mySquareBoxRec[row, col].Y + mySquareBoxRec[row, col].Height / 2 - myPictureSizeScaled[row, col].Height / 2, myPictureSizeScaled[row, col].Width, myPictureSizeScaled[row, col].Height);
						g.DrawImage(myImageArray[row, col], myPictureBoxRec[row, col]);
					}
					else
					if (myStringCallListType ==  "Words only")
					{
						// In this layout, the word alone fills the cell. All five fonts are
						// measured as single lines so the largest fitting one can be chosen.
						myWordSizeNormalFont1 = g.MeasureString(myWordBoxText[row, col], myWordFont1);
						myWordSizeNormalFont2 = g.MeasureString(myWordBoxText[row, col], myWordFont2);
						myWordSizeNormalFont3 = g.MeasureString(myWordBoxText[row, col], myWordFont3);
						myWordSizeScaledFont4 = g.MeasureString(myWordBoxText[row, col], myWordFont4);
						myWordSizeScaledFont5 = g.MeasureString(myWordBoxText[row, col], myWordFont5);

						// Tries the fonts from largest to smallest and uses the first whose width
						// is strictly less than the inner cell width. Height is not checked.
						if (mySquareSize.Width > myWordSizeNormalFont1.Width)
						{
							g.DrawString(myWordBoxText[row, col], myWordFont1, Brushes.Black, mySquareBoxRec[row, col], mySquareBoxStringFormat);

						}
						else if (mySquareSize.Width > myWordSizeNormalFont2.Width)
						{
							g.DrawString(myWordBoxText[row, col], myWordFont2, Brushes.Black, mySquareBoxRec[row, col], mySquareBoxStringFormat);

						}
						else if (mySquareSize.Width > myWordSizeNormalFont3.Width)
						{
							g.DrawString(myWordBoxText[row, col], myWordFont3, Brushes.Black, mySquareBoxRec[row, col], mySquareBoxStringFormat);

						}
						else if (mySquareSize.Width > myWordSizeScaledFont4.Width)
						{
							g.DrawString(myWordBoxText[row, col], myWordFont4, Brushes.Black, mySquareBoxRec[row, col], mySquareBoxStringFormat);

						}
						else
						{
							// When even the 1/5-height font is too wide, it is still used, and
							// wrapping and ellipsis trimming in the cell rectangle handle the
							// rest.
							g.DrawString(myWordBoxText[row, col], myWordFont5, Brushes.Black, mySquareBoxRec[row, col], mySquareBoxStringFormat);
						}
					}
					// The image is disposed for every drawn cell, including cells whose type
					// matches none of the three strings and so draws nothing.
					myImageArray[row, col].Dispose();
					}

					
					// The item counter advances for every cell except the enabled free space,
					// including blank cells. A 5 x 5 card with free space therefore uses 24 items.
					if (row == myMaxFreeSpaceRow && col == myMaxFreeSpaceColumn && ibcObj.ShowFreeSpace==true)  //call list is freespace
					{
					}
					else  //call list is parameter call list
					{
						mySquareCount++;
						// The guard stops indexing past the end of the list. Once the items run
						// out, CallListItemIndex stays on the last item for every remaining cell.
						if (mySquareCount < myShuffledCallListItems.Count)
						{
						ibcObj.CallListItemIndex = Convert.ToInt32(myShuffledCallListItems[mySquareCount]);
						}
					}
				}
			}
			// The five cell fonts are shared by all cells, so they are disposed only after the
			// loop ends.
			myWordFont1.Dispose();
			myWordFont2.Dispose();
			myWordFont3.Dispose();
			myWordFont4.Dispose();
			myWordFont5.Dispose();
		}

	}
}
