using System;
using System.Drawing;

namespace IdPhotos.Package
{
    internal class DemoDrawer
    {
        /// <summary>Height of the demo band across the picture, in millimetres.</summary>
        private const double BandHeightMM = 8;

        /// <summary>
        /// Millimetres at the given resolution, in whole pixels: 8 mm at 300 DPI are 94 pixels.
        /// </summary>
        private static int MMToPixels( double value, double drawDPI )
        {
            return (int)Math.Round( value * drawDPI / 25.4 );
        }

        /// <summary>
        /// The demo mark: a white band across the middle of drawRect with the word DEMO in it, its height
        /// in millimetres at the resolution of the graphics.
        /// </summary>
        public static void Draw( Graphics g, Rectangle drawRect )
        {
            int height = Math.Min( drawRect.Height, MMToPixels( BandHeightMM, g.DpiY ) );
            Rectangle band = new Rectangle( drawRect.X, drawRect.Y + ( drawRect.Height - height ) / 2, drawRect.Width, height );
            g.FillRectangle( Brushes.White, band );
            using( Font font = new Font( FontFamily.GenericSansSerif, height * 0.7f, FontStyle.Bold, GraphicsUnit.Pixel ) )
            using( StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center } )
            {
                g.DrawString( "DEMO", font, Brushes.Red, band, format );
            }
        }

        public static void Draw( Bitmap bmp, Rectangle drawRect )
        {
            using( Graphics g = Graphics.FromImage( bmp ) )
            {
                Draw( g, drawRect );
            }
        }

        /// <summary>
        /// The demo mark over the whole picture.
        /// </summary>
        public static void Draw( Bitmap bmp )
        {
            Draw( bmp, new Rectangle( 0, 0, bmp.Width, bmp.Height ) );
        }
    }
}
