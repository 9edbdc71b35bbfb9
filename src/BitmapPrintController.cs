using System.Drawing;
using System.Drawing.Printing;

namespace GarriNor
{
    /// <summary>
    /// Prints each page through a bitmap: the page is drawn on a bitmap at 200 dots per inch, in
    /// the page's hundredths of an inch, and the bitmap is sent to the printer. Mono's printer
    /// graphics misplace and clip text drawn in a rectangle, which every page here uses.
    /// </summary>
    public class BitmapPrintController : StandardPrintController
    {
        private Bitmap pageBitmap;
        private Graphics printerGraphics;

        public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
        {
            printerGraphics = base.OnStartPage(document, e);
            pageBitmap = new Bitmap(e.PageBounds.Width * 2, e.PageBounds.Height * 2);
            pageBitmap.SetResolution(100, 100);
            Graphics pageGraphics = Graphics.FromImage(pageBitmap);
            pageGraphics.ScaleTransform(2, 2);
            return pageGraphics;
        }

        public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
        {
            e.Graphics.Dispose();
            printerGraphics.DrawImage(pageBitmap, e.PageBounds);
            pageBitmap.Dispose();
            base.OnEndPage(document, e);
        }
    }
}
