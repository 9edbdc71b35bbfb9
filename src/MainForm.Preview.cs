/*
 * Draws the bingo card preview into the previewBingoCard bitmap, sized to previewPanel, from the
 * settings and call list held by ibcObj. previewRedraw first lays out a 3 x 3, 5 x 5 or 7 x 7 grid
 * of square cells, adding a heading row above the grid when ShowHeading is set, then draws the
 * grid lines, the heading text and the outer border. It then walks the cells row by row and fills
 * them from the call list. It does this by moving ibcObj.CallListItemIndex forward, skipping ahead
 * while ShowCallListItem is false, and the center cell can be replaced by the free space. Each
 * cell shows a picture with a word, a picture alone or a word alone. Text size is chosen by trying
 * fonts from largest to smallest until the measured width fits, falling back to the smallest.
 * Whether drawing finishes or throws, the Graphics object is disposed and updatePreview is called
 * at the end.
 */
using System;
using System.IO;
using System.Management;
using System.Drawing;
using System.Windows.Forms;

namespace GarriNor
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		// Redraw the preview
		public void previewRedraw()
		{
			// Each call replaces previewBingoCard with a new bitmap the size of previewPanel, and
			// all drawing below goes into it through g. The Bitmap constructor throws
			// ArgumentException for a zero width or height. That throw happens before the try
			// block, so in that case updatePreview is not reached.
			previewBingoCard = new Bitmap(previewPanel.Width, previewPanel.Height);
			Graphics g = Graphics.FromImage(previewBingoCard);
			Size size = previewPanel.Size;
			// size is the drawable area inside a 10-pixel margin on every side, so a 420 x 320
			// panel gives 400 x 300. Every layout position below adds that 10 back to place the
			// card inside the margin.
			size.Height = size.Height - 10 - 10;
			size.Width = size.Width - 10 - 10;

			// The try only pairs with finally and catches nothing. A failure anywhere in drawing,
			// such as a malformed base64 picture string or undecodable image data, reaches the
			// caller after g is disposed and updatePreview has run.
			try {
				// Draw lines
				g.Clear(previewPanel.BackColor);
				// cardWidth and cardHeight are the outer size of the card. The xNVertical values
				// are x positions of column boundaries, left edge first, and the xNHorizontal
				// values are y positions of row boundaries, top edge first. All start at 1.0 and
				// only the ones the chosen layout needs are overwritten. For a RowsColumns value
				// other than the three handled strings, no boundaries are set and no grid lines
				// are drawn.
				float cardWidth = 1.0f;
				float cardHeight = 1.0f;
				float x1Vertical = 1.0f;
				float x2Vertical = 1.0f;
				float x3Vertical = 1.0f;
				float x4Vertical = 1.0f;
				float x5Vertical = 1.0f;
				float x6Vertical = 1.0f;
				float x7Vertical = 1.0f;
				float x1Horizontal = 1.0f;
				float x2Horizontal = 1.0f;
				float x3Horizontal = 1.0f;
				float x4Horizontal = 1.0f;
				float x5Horizontal = 1.0f;
				float x6Horizontal = 1.0f;
				float x7Horizontal = 1.0f;
				float x8Horizontal = 1.0f;
				// With a heading, the card is n columns by n + 1 rows, and the extra top row holds
				// the heading. The sizes keep cardWidth / n equal to cardHeight / (n + 1), so
				// every cell is square. The card fills the limiting dimension of the area and is
				// centered along the other one.
				if (ibcObj.ShowHeading) {
					// In a landscape area the height limits the card. Example for 5 x 5 in a 400 x
					// 300 area: cardWidth = 300 * 5 / 6 = 250 and cardHeight = 300. That gives
					// x1Vertical = 10 + 200 - 125 = 85, x1Horizontal = 10 and 50-pixel cells.
					if (size.Width > size.Height) {
						if (ibcObj.RowsColumns == "3 x 3") {
							cardWidth = size.Height * 3.0f / 4.0f;
						} else if (ibcObj.RowsColumns == "5 x 5") {
							cardWidth = size.Height * 5.0f / 6.0f;
						} else if (ibcObj.RowsColumns == "7 x 7") {
							cardWidth = size.Height * 7.0f / 8.0f;
						}
						cardHeight = size.Height;
						x1Vertical = 10 + size.Width / 2.0f - cardWidth / 2.0f;
						x1Horizontal = 10.0f;
					} else {
						cardWidth = size.Width;
						cardHeight = 1.0f;
						if (ibcObj.RowsColumns == "3 x 3") {
							cardHeight = size.Width * 4.0f / 3.0f;
						} else if (ibcObj.RowsColumns == "5 x 5") {
							cardHeight = size.Width * 6.0f / 5.0f;
						} else if (ibcObj.RowsColumns == "7 x 7") {
							cardHeight = size.Width * 8.0f / 7.0f;
						}
						x1Vertical = 10.0f;
						x1Horizontal = 10 + size.Height / 2.0f - cardHeight / 2.0f;
					}

					// The boundaries split cardWidth into n equal columns and cardHeight into n +
					// 1 equal rows. Vertical dividers start at x2Horizontal, the bottom of the
					// heading row, so the heading spans the full card width with no dividers.
					// Horizontal lines go at every inner row boundary, including the one under the
					// heading. The outer edges come later from DrawRectangle.
					if (ibcObj.RowsColumns == "3 x 3") {
						x2Vertical = x1Vertical + cardWidth * 1.0f / 3;
						x3Vertical = x1Vertical + cardWidth * 2.0f / 3;
						x2Horizontal = x1Horizontal + cardHeight * 1.0f / 4;
						x3Horizontal = x1Horizontal + cardHeight * 2.0f / 4;
						x4Horizontal = x1Horizontal + cardHeight * 3.0f / 4;
						g.DrawLine(new Pen(Color.Black, 3.0f), x2Vertical, x2Horizontal, x2Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x3Vertical, x2Horizontal, x3Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x2Horizontal, x1Vertical + cardWidth, x2Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x3Horizontal, x1Vertical + cardWidth, x3Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x4Horizontal, x1Vertical + cardWidth, x4Horizontal);
					} else if (ibcObj.RowsColumns == "5 x 5") {
						// Continuing the 5 x 5 example: x2Vertical = 85 + 250 / 5 = 135 and
						// x2Horizontal = 10 + 300 / 6 = 60, so the heading row runs from y 10 to y
						// 60. Four vertical and five horizontal inner lines are drawn.
						x2Vertical = x1Vertical + cardWidth * 1.0f / 5;
						x3Vertical = x1Vertical + cardWidth * 2.0f / 5;
						x4Vertical = x1Vertical + cardWidth * 3.0f / 5;
						x5Vertical = x1Vertical + cardWidth * 4.0f / 5;
						x2Horizontal = x1Horizontal + cardHeight * 1.0f / 6;
						x3Horizontal = x1Horizontal + cardHeight * 2.0f / 6;
						x4Horizontal = x1Horizontal + cardHeight * 3.0f / 6;
						x5Horizontal = x1Horizontal + cardHeight * 4.0f / 6;
						x6Horizontal = x1Horizontal + cardHeight * 5.0f / 6;
						g.DrawLine(new Pen(Color.Black, 3.0f), x2Vertical, x2Horizontal, x2Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x3Vertical, x2Horizontal, x3Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x4Vertical, x2Horizontal, x4Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x5Vertical, x2Horizontal, x5Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x2Horizontal, x1Vertical + cardWidth, x2Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x3Horizontal, x1Vertical + cardWidth, x3Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x4Horizontal, x1Vertical + cardWidth, x4Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x5Horizontal, x1Vertical + cardWidth, x5Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x6Horizontal, x1Vertical + cardWidth, x6Horizontal);
					} else if (ibcObj.RowsColumns == "7 x 7") {
						// For 7 x 7 in a 400 x 300 area, cardWidth = 300 * 7 / 8 = 262.5 and the
						// cells are 37.5 pixels. x8Horizontal is assigned only in this layout,
						// since only the headed 7 x 7 card has eight row tops.
						x2Vertical = x1Vertical + cardWidth * 1.0f / 7;
						x3Vertical = x1Vertical + cardWidth * 2.0f / 7;
						x4Vertical = x1Vertical + cardWidth * 3.0f / 7;
						x5Vertical = x1Vertical + cardWidth * 4.0f / 7;
						x6Vertical = x1Vertical + cardWidth * 5.0f / 7;
						x7Vertical = x1Vertical + cardWidth * 6.0f / 7;
						x2Horizontal = x1Horizontal + cardHeight * 1.0f / 8;
						x3Horizontal = x1Horizontal + cardHeight * 2.0f / 8;
						x4Horizontal = x1Horizontal + cardHeight * 3.0f / 8;
						x5Horizontal = x1Horizontal + cardHeight * 4.0f / 8;
						x6Horizontal = x1Horizontal + cardHeight * 5.0f / 8;
						x7Horizontal = x1Horizontal + cardHeight * 6.0f / 8;
						x8Horizontal = x1Horizontal + cardHeight * 7.0f / 8;
						g.DrawLine(new Pen(Color.Black, 3.0f), x2Vertical, x2Horizontal, x2Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x3Vertical, x2Horizontal, x3Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x4Vertical, x2Horizontal, x4Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x5Vertical, x2Horizontal, x5Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x6Vertical, x2Horizontal, x6Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x7Vertical, x2Horizontal, x7Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x2Horizontal, x1Vertical + cardWidth, x2Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x3Horizontal, x1Vertical + cardWidth, x3Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x4Horizontal, x1Vertical + cardWidth, x4Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x5Horizontal, x1Vertical + cardWidth, x5Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x6Horizontal, x1Vertical + cardWidth, x6Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x7Horizontal, x1Vertical + cardWidth, x7Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x8Horizontal, x1Vertical + cardWidth, x8Horizontal);
					}

					// The heading box is the heading row inset by 3 pixels on each side, which
					// matches the 3-pixel pen width so text stays clear of the lines. In the 5 x 5
					// example the box is 244 x 44 at (88, 13).
					SizeF headingSize = new SizeF(cardWidth - 3.0f - 3.0f, x2Horizontal - x1Horizontal - 3.0f -3.0f);
					RectangleF headingRect = new RectangleF(x1Vertical + 3.0f, x1Horizontal + 3.0f, headingSize.Width, headingSize.Height);
					StringFormat headingRectAlign = new StringFormat();
					headingRectAlign.Alignment = StringAlignment.Center;
					headingRectAlign.LineAlignment = StringAlignment.Center;
					headingRectAlign.Trimming = StringTrimming.EllipsisCharacter;
					// There are three candidate fonts, at the full height, two thirds and one
					// third of the heading box height, each scaled by 100/115 and given in pixels.
					// For a 44-pixel box they come to about 38.3, 25.5 and 12.8 pixels. The Font
					// constructor throws ArgumentException for a size that is not positive, and a
					// very small panel can produce one.
					Font headingWordFontLevel1 = new Font(internationalFont, headingSize.Height * 100f / 115f, GraphicsUnit.Pixel);
					Font headingWordFontLevel2 = new Font(internationalFont, headingSize.Height * 2f / 3f * 100f / 115f, GraphicsUnit.Pixel);
					Font headingWordFontLevel3 = new Font(internationalFont, headingSize.Height * 1f / 3f * 100f / 115f, GraphicsUnit.Pixel);
					SizeF headingMeasuringSize1 = g.MeasureString(ibcObj.HeadingWord, headingWordFontLevel1);
					SizeF headingMeasuringSize2 = g.MeasureString(ibcObj.HeadingWord, headingWordFontLevel2);
					SizeF headingMeasuringSize3 = g.MeasureString(ibcObj.HeadingWord, headingWordFontLevel3);
					// The first font whose unconstrained measured width is below the box width is
					// used. If even the two-thirds font is too wide, the one-third font is used
					// anyway, and EllipsisCharacter trimming shortens whatever still does not fit.
					if (headingSize.Width > headingMeasuringSize1.Width) {
						g.DrawString(ibcObj.HeadingWord, headingWordFontLevel1, Brushes.Black, headingRect, headingRectAlign);
					} else if (headingSize.Width > headingMeasuringSize2.Width) {
						g.DrawString(ibcObj.HeadingWord, headingWordFontLevel2, Brushes.Black, headingRect, headingRectAlign);
					} else {
						g.DrawString(ibcObj.HeadingWord, headingWordFontLevel3, Brushes.Black, headingRect, headingRectAlign);
					}
				} else {
					// Without a heading the card is square, with a side equal to the smaller area
					// dimension, centered along the longer one. Example: a 400 x 300 area gives a
					// 300 x 300 card at x1Vertical = 10 + 200 - 150 = 60 and x1Horizontal = 10.
					if (size.Width > size.Height) {
						x1Vertical = 10 + size.Width / 2.0f - size.Height / 2.0f;
						x1Horizontal = 10.0f;
						cardWidth = size.Height;
						cardHeight = size.Height;
					} else {
						x1Vertical = 10.0f;
						x1Horizontal = 10 + size.Height / 2.0f - size.Width / 2.0f;
						cardWidth = size.Width;
						cardHeight = size.Width;
					}

					// Here the card splits into n equal rows and n equal columns, and every inner
					// divider runs the full height or width of the card. In the 300-pixel 3 x 3
					// example the cells are 100 pixels.
					if (ibcObj.RowsColumns == "3 x 3") {
						x2Vertical = x1Vertical + cardWidth * 1.0f / 3;
						x3Vertical = x1Vertical + cardWidth * 2.0f / 3;
						x2Horizontal = x1Horizontal + cardHeight * 1.0f / 3;
						x3Horizontal = x1Horizontal + cardHeight * 2.0f / 3;
						g.DrawLine(new Pen(Color.Black, 3.0f), x2Vertical, x1Horizontal, x2Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x3Vertical, x1Horizontal, x3Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x2Horizontal, x1Vertical + cardWidth, x2Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x3Horizontal, x1Vertical + cardWidth, x3Horizontal);
					} else if (ibcObj.RowsColumns == "5 x 5") {
						// For 5 x 5 on the 300-pixel card at x 60, the cells are 60 pixels and
						// x2Vertical = 60 + 300 / 5 = 120.
						x2Vertical = x1Vertical + cardWidth * 1.0f / 5;
						x3Vertical = x1Vertical + cardWidth * 2.0f / 5;
						x4Vertical = x1Vertical + cardWidth * 3.0f / 5;
						x5Vertical = x1Vertical + cardWidth * 4.0f / 5;
						x2Horizontal = x1Horizontal + cardHeight * 1.0f / 5;
						x3Horizontal = x1Horizontal + cardHeight * 2.0f / 5;
						x4Horizontal = x1Horizontal + cardHeight * 3.0f / 5;
						x5Horizontal = x1Horizontal + cardHeight * 4.0f / 5;
						g.DrawLine(new Pen(Color.Black, 3.0f), x2Vertical, x1Horizontal, x2Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x3Vertical, x1Horizontal, x3Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x4Vertical, x1Horizontal, x4Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x5Vertical, x1Horizontal, x5Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x2Horizontal, x1Vertical + cardWidth, x2Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x3Horizontal, x1Vertical + cardWidth, x3Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x4Horizontal, x1Vertical + cardWidth, x4Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x5Horizontal, x1Vertical + cardWidth, x5Horizontal);
					} else if (ibcObj.RowsColumns == "7 x 7") {
						x2Vertical = x1Vertical + cardWidth * 1.0f / 7;
						x3Vertical = x1Vertical + cardWidth * 2.0f / 7;
						x4Vertical = x1Vertical + cardWidth * 3.0f / 7;
						x5Vertical = x1Vertical + cardWidth * 4.0f / 7;
						x6Vertical = x1Vertical + cardWidth * 5.0f / 7;
						x7Vertical = x1Vertical + cardWidth * 6.0f / 7;
						x2Horizontal = x1Horizontal + cardHeight * 1.0f / 7;
						x3Horizontal = x1Horizontal + cardHeight * 2.0f / 7;
						x4Horizontal = x1Horizontal + cardHeight * 3.0f / 7;
						x5Horizontal = x1Horizontal + cardHeight * 4.0f / 7;
						x6Horizontal = x1Horizontal + cardHeight * 5.0f / 7;
						x7Horizontal = x1Horizontal + cardHeight * 6.0f / 7;
						g.DrawLine(new Pen(Color.Black, 3.0f), x2Vertical, x1Horizontal, x2Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x3Vertical, x1Horizontal, x3Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x4Vertical, x1Horizontal, x4Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x5Vertical, x1Horizontal, x5Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x6Vertical, x1Horizontal, x6Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x7Vertical, x1Horizontal, x7Vertical, x1Horizontal + cardHeight);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x2Horizontal, x1Vertical + cardWidth, x2Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x3Horizontal, x1Vertical + cardWidth, x3Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x4Horizontal, x1Vertical + cardWidth, x4Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x5Horizontal, x1Vertical + cardWidth, x5Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x6Horizontal, x1Vertical + cardWidth, x6Horizontal);
						g.DrawLine(new Pen(Color.Black, 3.0f), x1Vertical, x7Horizontal, x1Vertical + cardWidth, x7Horizontal);
					}
				}
				// One rectangle draws all four outer edges for every layout. The code above draws
				// only inner dividers.
				g.DrawRectangle(new Pen(Color.Black, 3.0f), x1Vertical, x1Horizontal, cardWidth, cardHeight);

				// Draw word and pictures
				SizeF gridSize = new SizeF(x2Vertical - x1Vertical - 3.0f -3.0f, x2Horizontal - x1Horizontal - 3.0f -3.0f);
				// The arrays are sized for the largest 7 x 7 layout. Only the top-left block, rows by
				// columns, is filled and read.
				RectangleF[,] cellRect = new RectangleF[7, 7];
				// These per-cell arrays are indexed [row, column] like cellRect. Each cell's
				// entries are computed and used within the same loop pass.
				SizeF[,] pictureSize = new SizeF[7, 7];
				RectangleF[,] wordRect = new RectangleF[7, 7];
				SizeF[,] wordSize = new SizeF[7, 7];
				RectangleF[,] rectPictureDraw = new RectangleF[7, 7];
				// rectAlign centers text both ways in its rectangle and ends overflowing text with
				// an ellipsis. All cell words use it.
				StringFormat rectAlign = new StringFormat();
				rectAlign.Alignment = StringAlignment.Center;
				rectAlign.LineAlignment = StringAlignment.Center;
				rectAlign.Trimming = StringTrimming.EllipsisCharacter;
				// gridSize is one cell inset by 3 pixels per side. Its width comes from the first
				// column and its height from the first row, which is the heading row when there is
				// one; the two are equal because cells are square. The five word fonts are 5/5
				// down to 1/5 of that height times 100/115. A 44-pixel gridSize gives about 38.3,
				// 30.6, 23.0, 15.3 and 7.7 pixels.
				Font wordFontLevel1 = new Font(internationalFont, gridSize.Height * 100f / 115f, GraphicsUnit.Pixel);
				Font wordFontLevel2 = new Font(internationalFont, gridSize.Height * 4f / 5f * 100f / 115f, GraphicsUnit.Pixel);
				Font wordFontLevel3 = new Font(internationalFont, gridSize.Height * 3f / 5f * 100f / 115f, GraphicsUnit.Pixel);
				Font wordFontLevel4 = new Font(internationalFont, gridSize.Height * 2f / 5f * 100f / 115f, GraphicsUnit.Pixel);
				Font wordFontLevel5 = new Font(internationalFont, gridSize.Height * 1f / 5f * 100f / 115f, GraphicsUnit.Pixel);
				// A cell's decoded image is held here only until that cell is drawn, and then it
				// is disposed.
				Image[,] pictureDraw = new Image[7, 7];
				float aspectRatio = 1.0f;
				SizeF measuringSize1 = new SizeF();
				SizeF measuringSize2 = new SizeF();
				SizeF measuringSize3 = new SizeF();
				SizeF measuringSize4 = new SizeF();
				SizeF measuringSize5 = new SizeF();
				string[,] printCallWord = new string[7, 7];
				// rows and columns stay 0 for an unmatched RowsColumns value, so the drawing loop
				// runs zero times.
				int rows = 0;
				int columns = 0;
				int freeSpaceRow = 0;
				int freeSpaceColumn = 0;
				// printCallType is set in both branches before it is read, so a type never carries
				// over from one cell to the next.
				string printCallType = "";
				// cellRect[row, column] starts 3 pixels inside the crossing of its column's left
				// boundary and its row's top boundary. Its width and height are both
				// gridSize.Width. With a heading, row 0 starts at x2Horizontal, one row below the
				// card top. Example: in the 5 x 5 heading layout, cellRect[0, 0] is 44 x 44 at
				// (88, 63).
				if (ibcObj.RowsColumns == "3 x 3") {
					if (ibcObj.ShowHeading) {
						cellRect[0, 0] = new RectangleF(x1Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 1] = new RectangleF(x2Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 2] = new RectangleF(x3Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 0] = new RectangleF(x1Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 1] = new RectangleF(x2Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 2] = new RectangleF(x3Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 0] = new RectangleF(x1Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 1] = new RectangleF(x2Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 2] = new RectangleF(x3Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
					} else {
						cellRect[0, 0] = new RectangleF(x1Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 1] = new RectangleF(x2Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 2] = new RectangleF(x3Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 0] = new RectangleF(x1Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 1] = new RectangleF(x2Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 2] = new RectangleF(x3Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 0] = new RectangleF(x1Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 1] = new RectangleF(x2Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 2] = new RectangleF(x3Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
					}
					// rows and columns bound the drawing loop. The free space sits in the middle cell,
					// at index n / 2 for odd n.
					rows = 3;
					columns = 3;
					freeSpaceRow = 1;
					freeSpaceColumn = 1;
				} else if (ibcObj.RowsColumns == "5 x 5") {
					// This follows the same rule as 3 x 3 with five boundaries per axis. In the
					// heading branch the row tops are x2Horizontal through x6Horizontal, and in
					// the other branch they are x1Horizontal through x5Horizontal.
					if (ibcObj.ShowHeading) {
						cellRect[0, 0] = new RectangleF(x1Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 1] = new RectangleF(x2Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 2] = new RectangleF(x3Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 3] = new RectangleF(x4Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 4] = new RectangleF(x5Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 0] = new RectangleF(x1Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 1] = new RectangleF(x2Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 2] = new RectangleF(x3Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 3] = new RectangleF(x4Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 4] = new RectangleF(x5Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 0] = new RectangleF(x1Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 1] = new RectangleF(x2Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 2] = new RectangleF(x3Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 3] = new RectangleF(x4Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 4] = new RectangleF(x5Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 0] = new RectangleF(x1Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 1] = new RectangleF(x2Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 2] = new RectangleF(x3Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 3] = new RectangleF(x4Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 4] = new RectangleF(x5Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 0] = new RectangleF(x1Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 1] = new RectangleF(x2Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 2] = new RectangleF(x3Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 3] = new RectangleF(x4Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 4] = new RectangleF(x5Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
					} else {
						cellRect[0, 0] = new RectangleF(x1Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 1] = new RectangleF(x2Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 2] = new RectangleF(x3Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 3] = new RectangleF(x4Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 4] = new RectangleF(x5Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 0] = new RectangleF(x1Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 1] = new RectangleF(x2Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 2] = new RectangleF(x3Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 3] = new RectangleF(x4Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 4] = new RectangleF(x5Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 0] = new RectangleF(x1Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 1] = new RectangleF(x2Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 2] = new RectangleF(x3Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 3] = new RectangleF(x4Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 4] = new RectangleF(x5Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 0] = new RectangleF(x1Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 1] = new RectangleF(x2Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 2] = new RectangleF(x3Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 3] = new RectangleF(x4Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 4] = new RectangleF(x5Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 0] = new RectangleF(x1Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 1] = new RectangleF(x2Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 2] = new RectangleF(x3Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 3] = new RectangleF(x4Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 4] = new RectangleF(x5Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
					}
					rows = 5;
					columns = 5;
					freeSpaceRow = 2;
					freeSpaceColumn = 2;
				} else if (ibcObj.RowsColumns == "7 x 7") {
					// The heading branch uses row tops x2Horizontal through x8Horizontal. The
					// branch without a heading uses x1Horizontal through x7Horizontal.
					if (ibcObj.ShowHeading) {
						cellRect[0, 0] = new RectangleF(x1Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 1] = new RectangleF(x2Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 2] = new RectangleF(x3Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 3] = new RectangleF(x4Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 4] = new RectangleF(x5Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 5] = new RectangleF(x6Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 6] = new RectangleF(x7Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 0] = new RectangleF(x1Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 1] = new RectangleF(x2Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 2] = new RectangleF(x3Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 3] = new RectangleF(x4Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 4] = new RectangleF(x5Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 5] = new RectangleF(x6Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 6] = new RectangleF(x7Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 0] = new RectangleF(x1Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 1] = new RectangleF(x2Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 2] = new RectangleF(x3Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 3] = new RectangleF(x4Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 4] = new RectangleF(x5Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 5] = new RectangleF(x6Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 6] = new RectangleF(x7Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 0] = new RectangleF(x1Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 1] = new RectangleF(x2Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 2] = new RectangleF(x3Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 3] = new RectangleF(x4Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 4] = new RectangleF(x5Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 5] = new RectangleF(x6Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 6] = new RectangleF(x7Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 0] = new RectangleF(x1Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 1] = new RectangleF(x2Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 2] = new RectangleF(x3Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 3] = new RectangleF(x4Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 4] = new RectangleF(x5Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 5] = new RectangleF(x6Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 6] = new RectangleF(x7Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 0] = new RectangleF(x1Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 1] = new RectangleF(x2Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 2] = new RectangleF(x3Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 3] = new RectangleF(x4Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 4] = new RectangleF(x5Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 5] = new RectangleF(x6Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 6] = new RectangleF(x7Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 0] = new RectangleF(x1Vertical + 3.0f, x8Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 1] = new RectangleF(x2Vertical + 3.0f, x8Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 2] = new RectangleF(x3Vertical + 3.0f, x8Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 3] = new RectangleF(x4Vertical + 3.0f, x8Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 4] = new RectangleF(x5Vertical + 3.0f, x8Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 5] = new RectangleF(x6Vertical + 3.0f, x8Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 6] = new RectangleF(x7Vertical + 3.0f, x8Horizontal + 3.0f, gridSize.Width, gridSize.Width);
					} else {
						cellRect[0, 0] = new RectangleF(x1Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 1] = new RectangleF(x2Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 2] = new RectangleF(x3Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 3] = new RectangleF(x4Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 4] = new RectangleF(x5Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 5] = new RectangleF(x6Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[0, 6] = new RectangleF(x7Vertical + 3.0f, x1Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 0] = new RectangleF(x1Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 1] = new RectangleF(x2Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 2] = new RectangleF(x3Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 3] = new RectangleF(x4Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 4] = new RectangleF(x5Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 5] = new RectangleF(x6Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[1, 6] = new RectangleF(x7Vertical + 3.0f, x2Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 0] = new RectangleF(x1Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 1] = new RectangleF(x2Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 2] = new RectangleF(x3Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 3] = new RectangleF(x4Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 4] = new RectangleF(x5Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 5] = new RectangleF(x6Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[2, 6] = new RectangleF(x7Vertical + 3.0f, x3Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 0] = new RectangleF(x1Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 1] = new RectangleF(x2Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 2] = new RectangleF(x3Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 3] = new RectangleF(x4Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 4] = new RectangleF(x5Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 5] = new RectangleF(x6Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[3, 6] = new RectangleF(x7Vertical + 3.0f, x4Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 0] = new RectangleF(x1Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 1] = new RectangleF(x2Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 2] = new RectangleF(x3Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 3] = new RectangleF(x4Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 4] = new RectangleF(x5Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 5] = new RectangleF(x6Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[4, 6] = new RectangleF(x7Vertical + 3.0f, x5Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 0] = new RectangleF(x1Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 1] = new RectangleF(x2Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 2] = new RectangleF(x3Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 3] = new RectangleF(x4Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 4] = new RectangleF(x5Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 5] = new RectangleF(x6Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[5, 6] = new RectangleF(x7Vertical + 3.0f, x6Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 0] = new RectangleF(x1Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 1] = new RectangleF(x2Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 2] = new RectangleF(x3Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 3] = new RectangleF(x4Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 4] = new RectangleF(x5Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 5] = new RectangleF(x6Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
						cellRect[6, 6] = new RectangleF(x7Vertical + 3.0f, x7Horizontal + 3.0f, gridSize.Width, gridSize.Width);
					}
					rows = 7;
					columns = 7;
					freeSpaceRow = 3;
					freeSpaceColumn = 3;
				}

				// Every redraw walks the call list from position 0. This method writes
				// ibcObj.CallListItemIndex and leaves it at its final advanced value, so any other
				// reader of that property sees that value after the preview is drawn.
				ibcObj.CallListItemIndex = 0;
				// Cells are filled row by row, left to right, so items land in reading order. With
				// 5 x 5 and the free space on, the item positions fill (0, 0) through (2, 1), the
				// center (2, 2) takes the free space, and the next item goes to (2, 3).
				for (int i = 0; i < rows; i++) {
					for (int j = 0; j < columns; j++) {
						// The index moves forward while ShowCallListItem is false, and the loop
						// ends only once that property is true or the index reaches
						// NumberOfCallListItem(). This runs before every cell, the free-space cell
						// included.
						while(!ibcObj.ShowCallListItem && ibcObj.CallListItemIndex < ibcObj.NumberOfCallListItem()) {
							ibcObj.CallListItemIndex += 1;
						}
						// A cell is drawn when CallListItemExist reports true for the current
						// index, or when it is the free-space cell and ShowFreeSpace is on.
						// Otherwise it stays empty apart from the grid lines, but the index still
						// advances below.
						if (ibcObj.CallListItemExist(ibcObj.CallListItemIndex) || (i == freeSpaceRow && j == freeSpaceColumn && ibcObj.ShowFreeSpace)) {
							// The free-space cell takes its picture, word and type from the
							// FreeSpace properties rather than the call list. Picture strings are
							// base64-decoded and loaded through Image.FromStream. A malformed
							// string throws FormatException and bytes that are not an image throw
							// ArgumentException, and either one ends the redraw through the
							// finally block.
							if (i == freeSpaceRow && j == freeSpaceColumn && ibcObj.ShowFreeSpace) {
								pictureDraw[i, j] = Image.FromStream(new MemoryStream(Convert.FromBase64String(ibcObj.FreeSpacePicture)));
								printCallWord[i, j] = ibcObj.FreeSpaceWord;
								printCallType = ibcObj.FreeSpaceType;
							} else {
								pictureDraw[i, j] = Image.FromStream(new MemoryStream(Convert.FromBase64String(ibcObj.CallListItemPicture)));
								printCallWord[i, j] = ibcObj.CallListItemWord;
								printCallType = ibcObj.CallListType;
							}
							// The type string picks one of three renderings. Any other value draws
							// nothing in the cell, although the image was still decoded and is
							// still disposed.
							if (printCallType == "Words and pictures") {
								// In this mode the picture gets the top 3/5 of the cell and the
								// word the bottom 2/5. aspectRatio is width divided by height.
								aspectRatio = (float)pictureDraw[i, j].Width / pictureDraw[i, j].Height;
								// A wide picture is first fitted to the cell width and then capped
								// at 3/5 of the cell height. Example for a 44-pixel cell: a 200 x
								// 100 picture, aspect 2, becomes 44 x 22. That is under the 26.4
								// cap, so it stays.
								if (pictureDraw[i, j].Width > pictureDraw[i, j].Height) {
									pictureSize[i, j] = new SizeF(cellRect[i, j].Width, cellRect[i, j].Width / aspectRatio);
									if (pictureSize[i, j].Height > cellRect[i, j].Height * 3.0f / 5.0f) {
										pictureSize[i, j] = new SizeF(aspectRatio * (cellRect[i, j].Height * 3.0f / 5.0f), cellRect[i, j].Height * 3.0f / 5.0f);
									}
									// The picture is centered horizontally in the cell and
									// vertically in the top band, whose middle is cell Y plus 3/10
									// of the cell height. In the 200 x 100 example its top is at Y
									// + 13.2 - 11 = Y + 2.2.
									rectPictureDraw[i, j] = new RectangleF(cellRect[i, j].X + cellRect[i, j].Width / 2.0f - pictureSize[i, j].Width / 2.0f, cellRect[i, j].Y  + cellRect[i, j].Height * 3.0f / 5.0f / 2.0f - pictureSize[i, j].Height / 2.0f, pictureSize[i, j].Width, pictureSize[i, j].Height);
								} else {
									// A tall or square picture starts from the cell height. It is
									// then capped at 3/5 of the cell. Example for a 60-pixel cell:
									// a 100 x 200 picture becomes 18 x 36.
									pictureSize[i, j] = new SizeF(aspectRatio * cellRect[i, j].Height, cellRect[i, j].Height);
									if (pictureSize[i, j].Height > cellRect[i, j].Height * 3.0f / 5.0f) {
										pictureSize[i, j] = new SizeF(aspectRatio * (cellRect[i, j].Height * 3.0f / 5.0f), cellRect[i, j].Height * 3.0f / 5.0f);
									}
									rectPictureDraw[i, j] = new RectangleF(cellRect[i, j].X + cellRect[i, j].Width / 2.0f - pictureSize[i, j].Width / 2.0f, cellRect[i, j].Y  + cellRect[i, j].Height * 3.0f / 5.0f / 2.0f - pictureSize[i, j].Height / 2.0f, pictureSize[i, j].Width, pictureSize[i, j].Height);
								}
								g.DrawImage(pictureDraw[i, j], rectPictureDraw[i, j]);
								// The word uses only the two smallest fonts, 2/5 and 1/5 of the
								// cell height, to suit the 2/5 band. Level 4 is used when its
								// measured width is below the cell width, otherwise level 5, and
								// ellipsis trimming shortens text that is still too long.
								measuringSize4 = g.MeasureString(printCallWord[i, j], wordFontLevel4);
								measuringSize5 = g.MeasureString(printCallWord[i, j], wordFontLevel5);
								wordSize[i, j] = new SizeF(cellRect[i, j].Width, cellRect[i, j].Height * 2.0f / 5.0f);
								// The word band starts right under the picture band. For a
								// 44-pixel cell it begins at Y + 26.4 and is 17.6 pixels tall.
								wordRect[i, j] = new RectangleF(cellRect[i, j].X, cellRect[i, j].Y + cellRect[i, j].Height * 3.0f / 5.0f, wordSize[i, j].Width, wordSize[i, j].Height);
								if (wordSize[i, j].Width > measuringSize4.Width) {
									g.DrawString(printCallWord[i, j], wordFontLevel4, Brushes.Black, wordRect[i, j], rectAlign);
								} else {
									g.DrawString(printCallWord[i, j], wordFontLevel5, Brushes.Black, wordRect[i, j], rectAlign);
								}
							} else if (printCallType == "Pictures only") {
								// Here the picture fills the cell width if wide, or the cell
								// height if tall or square, with no 3/5 cap, and is centered in
								// the whole cell. Because cells are square, the scaled picture
								// always stays inside the cell. Example: 200 x 100 in a 44-pixel
								// cell is 44 x 22 with its top at Y + 22 - 11 = Y + 11.
								aspectRatio = (float)pictureDraw[i, j].Width / pictureDraw[i, j].Height;
								if (pictureDraw[i, j].Width > pictureDraw[i, j].Height) {
									pictureSize[i, j] = new SizeF(cellRect[i, j].Width, cellRect[i, j].Width / aspectRatio);
								} else {
									pictureSize[i, j] = new SizeF(aspectRatio * cellRect[i, j].Height, cellRect[i, j].Height);
								}
								rectPictureDraw[i, j] = new RectangleF(cellRect[i, j].X + cellRect[i, j].Width / 2.0f - pictureSize[i, j].Width / 2.0f, cellRect[i, j].Y + cellRect[i, j].Height / 2.0f - pictureSize[i, j].Height / 2.0f, pictureSize[i, j].Width, pictureSize[i, j].Height);
								g.DrawImage(pictureDraw[i, j], rectPictureDraw[i, j]);
							} else if (printCallType == "Words only") {
								// The five fonts are tried from largest to smallest, and the first
								// whose unconstrained measured width is below gridSize.Width is
								// used. If none fits, level 5 is used with ellipsis trimming.
								// Example: if a word measures 60, 48 and 36 pixels at levels 1 to
								// 3 against a 44-pixel cell, level 3 (about 23 pixels) is chosen.
								measuringSize1 = g.MeasureString(printCallWord[i, j], wordFontLevel1);
								measuringSize2 = g.MeasureString(printCallWord[i, j], wordFontLevel2);
								measuringSize3 = g.MeasureString(printCallWord[i, j], wordFontLevel3);
								measuringSize4 = g.MeasureString(printCallWord[i, j], wordFontLevel4);
								measuringSize5 = g.MeasureString(printCallWord[i, j], wordFontLevel5);
								if (gridSize.Width > measuringSize1.Width) {
									g.DrawString(printCallWord[i, j], wordFontLevel1, Brushes.Black, cellRect[i, j], rectAlign);
								} else if (gridSize.Width > measuringSize2.Width) {
									g.DrawString(printCallWord[i, j], wordFontLevel2, Brushes.Black, cellRect[i, j], rectAlign);
								} else if (gridSize.Width > measuringSize3.Width) {
									g.DrawString(printCallWord[i, j], wordFontLevel3, Brushes.Black, cellRect[i, j], rectAlign);
								} else if (gridSize.Width > measuringSize4.Width) {
									g.DrawString(printCallWord[i, j], wordFontLevel4, Brushes.Black, cellRect[i, j], rectAlign);
								} else {
									g.DrawString(printCallWord[i, j], wordFontLevel5, Brushes.Black, cellRect[i, j], rectAlign);
								}
							}
							// The image is released after the cell is drawn, in every branch, so
							// one decoded image exists at a time.
							pictureDraw[i, j].Dispose();
						}
						// The free-space cell does not use up an item, so the item at the current
						// index moves to the next cell. Every other cell, drawn or blank, advances
						// the index by one. Example: a 3 x 3 card with the free space on and every
						// item shown takes items 0 to 7 around the center, which is eight items;
						// without the free space it takes nine.
						if (i == freeSpaceRow && j == freeSpaceColumn && ibcObj.ShowFreeSpace) {
						} else {
							ibcObj.CallListItemIndex += 1;
						}
					}
				}
			} finally {
				// The Graphics object is disposed first. updatePreview then runs whether drawing
				// completed or threw, with previewBingoCard holding whatever was drawn before that
				// point.
				g.Dispose();
				updatePreview();
			}
		}
	}
}
