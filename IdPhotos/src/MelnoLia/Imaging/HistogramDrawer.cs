/*
 * Draws a panel into a rectangle that combines three channel-difference bars with a line
 * histogram. Draw picks a font size from the largest channel of afterRGB and replaces the shared
 * static font. It then calls StandardRGBDifference to compare afterRGB against white, which draws
 * red, green and blue bars near the right of the panel. Each bar has a backing polygon, a gradient
 * fill chosen by threshold, and its value as a label. Draw then plots every histogram series over
 * the bars. StandardRGBDifference builds its font from the static field's name, so that field must
 * hold a usable font before the call.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using MelnoLia.Imaging;

namespace MelnoLia.Imaging
{
    public static class HistogramDrawer
    {
        /// <summary>
        /// Shared static font, replaced on each draw; not safe for concurrent drawing.
        /// </summary>
        static Font font = new Font(Lng.ILGetFontName($"{85}u{76}d"), 9f, GraphicsUnit.Pixel);

        #region Colour and Brightness Difference
        /// <summary>
        /// Bar height is diff / 255 of the capped height, measured up from rect's bottom. With a
        /// rect height of 200 and a fraction of 0.30 the cap is 60 px, so a difference of 170 gives
        /// a 40 px bar.
        /// </summary>
        private static void StandardRGBDifference(RGB currentRgb, RGB revRgb, Graphics gr, Rectangle rect, float fontSize, float heightPercentage)
        {            
            // Differences range from 0 to 255, and bar heights scale against 255.
            int rDiff = Math.Abs(currentRgb.R - revRgb.R);
            int gDiff = Math.Abs(currentRgb.G - revRgb.G);
            int bDiff = Math.Abs(currentRgb.B - revRgb.B);

            float rValue1 = ((float)rect.Height * ((255f - (float)currentRgb.R) / 255f));
            float gValue1 = ((float)rect.Height * ((255f - (float)currentRgb.G) / 255f));
            float bValue1 = ((float)rect.Height * ((255f - (float)currentRgb.B) / 255f));

            // The heightPercentage fraction caps the bars, e.g. 0.30 of a 200 px rect gives 60 px.
            int height = (int)((float)rect.Height * heightPercentage);

            Pen currPen = new Pen(Color.Blue, 3);
            Brush currBrush = new SolidBrush(Color.Blue);

            Brush whiteBryshLarger = new SolidBrush(Color.White);
            Brush whiteBryshSmaller = new SolidBrush(Color.White);

            // if difference is lower than 10%...
            if (rDiff < 25)
            { 
                // The gradient runs horizontally from rect.Left to rect.Left + 100. A
                // LinearGradientBrush tiles by default, so a bar's shade depends on where it sits
                // within each 100 px span rather than on its own width.
                currBrush = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.Blue, Color.LightBlue);
                currPen = new Pen(Color.Blue, 3);
            }
            else if (rDiff > 50)
            {
                // Red picks its colours by rDiff: below 25 is blue, 25 to 50 is yellow to orange,
                // and above 50 is red to orange. Because the first test is strict, rDiff = 25
                // takes the yellow branch, whereas the green and blue tests send 25 to blue. Every
                // red branch except the blue one also turns the larger backing brush into a
                // gradient.
                whiteBryshLarger = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.White, Color.LightGray);
                currBrush = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.Red, Color.Orange);
                currPen = new Pen(Color.Gray, 3);
            }
            else
            {
                whiteBryshLarger = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.White, Color.LightGray);
                currBrush = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.Yellow, Color.Orange);
                currPen = new Pen(Color.Gray, 3);
            }

            int xPosition = (int)(rect.Width / 2);
            int yPosition = rect.Y;
            int width = (int)((float)rect.Width / 8f);
            int barHeight = (int)(((float)rDiff / 255f) * (float)height);
            // fontSize is taken from the parameter here; the later reassignments of fontSize do
            // not change this font.
            font = new Font(font.Name, fontSize);

            int xBottom, xTop;

            // RED
            xPosition = (int)((float)rect.Width * 0.65f);
            // Bars are a tenth of the width, centred at 65 %, 78 % and 91 % of it.
            width = (int)((float)rect.Width / 10);
            barHeight = (int)((((float)rDiff) / 255f) * height);
            fontSize = (int)((float)((float)rect.Height * 0.09f));

            // The bar is centred on xPosition. For a rect width of 400 this gives xPosition 260
            // and width 40, so xBottom is 240 and xTop is 240 + 34 = 274.
            xBottom = xPosition - width / 2;
            // The white backing polygon is 85 % of the bar width, so the coloured bar covers it.
            xTop = xBottom + (int)((float)width * 0.85f);
            // The polygon corners trace a rectangle from the baseline up to the bar top, spanning
            // xBottom to xTop.
            Point[] points = new Point[]
            {
                new Point(xBottom, yPosition + rect.Height),
                new Point(xBottom, yPosition + rect.Height - barHeight),
                new Point(xTop, yPosition + rect.Height - barHeight),
                new Point(xTop, yPosition + rect.Height)
            };

            // The polygon is filled before the bar, so the coloured bar paints over it.
            gr.FillPolygon(whiteBryshLarger, points);
            gr.FillRectangle(currBrush, xBottom, yPosition + rect.Height - barHeight, width, barHeight);

            // The label starts 15 px left of the bar centre and sits at the bar top. Draw passes a
            // 0.30 fraction, so while differences stay within 255, barHeight stays below
            // rect.Height and the top-of-bar case is the one taken.
            gr.DrawString(rDiff.ToString(), font, Brushes.Red,
                xPosition - 15, (barHeight < rect.Height) ? (yPosition + rect.Height - barHeight) : yPosition + 5);

            // GREEN
            xPosition = (int)((float)rect.Width * 0.78f);
            width = (int)((float)rect.Width / 10);
            barHeight = (int)((((float)gDiff) / 255f) * height);
            fontSize = (int)((float)((float)rect.Height * 0.09f));            

            xBottom = xPosition - width / 2;
            xTop = xBottom + (int)((float)width * 0.85f);
            points = new Point[]
            {
                new Point(xBottom, yPosition + rect.Height),
                new Point(xBottom, yPosition + rect.Height - barHeight),
                new Point(xTop, yPosition + rect.Height - barHeight),
                new Point(xTop, yPosition + rect.Height)
            };

            // Green uses inclusive bands: 0 to 25 is blue, 26 to 50 is light green to green, 51 to
            // 75 is plain light green, and above 75 is yellow to orange with a gradient backing.
            if (gDiff <= 25)
            {
                currBrush = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.Blue, Color.LightBlue);
                currPen = new Pen(Color.Blue, 3);
            }
            else if (gDiff <= 50)
            {
                currBrush = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.LightGreen, Color.Green);
                currPen = new Pen(Color.Gray, 3);
            }
            else if (gDiff <= 75)
            {
                // Both gradient stops are the same colour, so the fill is uniform light green.
                currBrush = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.LightGreen, Color.LightGreen);
                currPen = new Pen(Color.White, 3);
            }
            else
            { 
                whiteBryshSmaller = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.White, Color.LightGray);
                currBrush = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.Yellow, Color.Orange);
                currPen = new Pen(Color.Gray, 3);
            }            

            // Green uses whiteBryshSmaller, which stays solid white unless gDiff exceeds 75.
            gr.FillPolygon(whiteBryshSmaller, points);
            gr.FillRectangle(currBrush, xBottom, yPosition + rect.Height - barHeight, width, barHeight);
            gr.DrawString(gDiff.ToString(), font, Brushes.Red,
                xPosition - 15, (barHeight < rect.Height) ? (yPosition + rect.Height - barHeight) : yPosition + 5);

            // BLUE
            xPosition = (int)((float)rect.Width * 0.91f);
            width = (int)((float)rect.Width / 10);
            barHeight = (int)((((float)bDiff) / 255f) * height);
            fontSize = (int)((float)((float)rect.Height * 0.09f));            

            xBottom = xPosition - width / 2;
            xTop = xBottom + (int)((float)width * 0.85f);
            points = new Point[]
            {
                new Point(xBottom, yPosition + rect.Height),
                new Point(xBottom, yPosition + rect.Height - barHeight),
                new Point(xTop, yPosition + rect.Height - barHeight),
                new Point(xTop, yPosition + rect.Height)
            };

            // Blue uses the same bands as green, except that 26 to 50 blends light green into
            // blue.
            if (bDiff <= 25)
            {                
                currBrush = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.Blue, Color.LightBlue);
                currPen = new Pen(Color.Blue, 3);
            }
            else if (bDiff <= 50)
            {
                currBrush = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.LightGreen, Color.Blue);
                currPen = new Pen(Color.Gray, 3);
            }
            else if (bDiff <= 75)
            {
                currBrush = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.LightGreen, Color.LightGreen);
                currPen = new Pen(Color.White, 3);
            }
            else
            {
                // This replaces whiteBryshLarger even when the red branch already set it, using
                // the same white-to-light-gray colours.
                whiteBryshLarger = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.White, Color.LightGray);
                currBrush = new LinearGradientBrush(new Point(rect.Left, rect.Bottom), new Point(rect.Left + 100, rect.Bottom), Color.Yellow, Color.Orange);
                currPen = new Pen(Color.Gray, 3);
            }

            // Blue reuses whiteBryshLarger, which may already carry a gradient from the red
            // branch.
            gr.FillPolygon(whiteBryshLarger, points);
            // rect.Y is the same value as yPosition, so this bar shares the red and green
            // baseline.
            gr.FillRectangle(currBrush, xBottom, rect.Y + rect.Height - barHeight, width, barHeight);

            gr.DrawString(bDiff.ToString(), font, Brushes.Red, xPosition - 15, (barHeight < rect.Height) ? (rect.Y + rect.Height - barHeight) : rect.Y + 5);
        }
        
        #endregion
        
        #region Public Methods
        
        /// <summary>
        /// backgroundColor, frameColor and framePadding are passed only to the DrawingHelper
        /// constructor. afterRGB drives both the font size and the difference bars.
        /// </summary>
        public static void Draw(HistogramSet histogram, Graphics gr, Rectangle rect, Color backgroundColor, Color frameColor, int framePadding, RGB afterRGB)
        {
            // With drawFrom at 0 the baseline is the bottom of rect.
            int drawFrom = 0;
            // Line width grows with the number of series: three series give 1.75 px and four give
            // 2 px.
            float lineWidth = 1 + histogram.SeriesCount / 4f;
            int heightPercentage = 95;
            
            float fontSize;
            DrawingHelper dh = new DrawingHelper(gr, rect, backgroundColor, frameColor, framePadding);

            // heightPercentage is a whole-number percent, so 95 here means 95 % of the height.
            int height = (int)((rect.Height * heightPercentage) / 100);

            int maxValue = RGB.Max(afterRGB.R, afterRGB.G, afterRGB.B);

            // Components from 0 to 255 always take the first branch; the others apply only to
            // values above 255.
            if (maxValue <= 255)
                fontSize = (float)(rect.Height * 0.27f);
            else if (maxValue <= 256)
                fontSize = (float)(rect.Height * 0.25f);
            else
                fontSize = (float)(rect.Height * 0.17f);

            // The existing font name is passed through Lng.ILGetFontName and the font is rebuilt
            // at fontSize. This Font constructor measures size in points, whereas the static
            // initializer used pixels. With a rect height of 200, channels up to 255 give 54.
            font = new Font(Lng.ILGetFontName(font.Name), fontSize);

            // The comparison is against white, so each bar shows how far a channel is from 255.
            RGB currentRgb = new RGB(255);
            
            // The bars are drawn before the histogram lines, so any line crossing them paints on
            // top. The 0.30 fraction caps the bars at under a third of rect's height.
            StandardRGBDifference(afterRGB, currentRgb, gr, rect, fontSize, 0.30f);

            // If every bin is 0 this divides by zero, giving infinity and drawing off-scale.
            float multiplyValue = (float)height / (float)(Math.Max(drawFrom, histogram.MaxValue));

            // The x scale is fixed at 256 columns whatever the series length.
            float columnWidth = (float)rect.Width / (float)256;

            // Each series is scaled by the set's shared MaxValue, so series keep their relative
            // heights.
            for (int j = 0; j < histogram.SeriesCount; j++)
            {
                HistogramData hData = histogram.Series[j];
                // Each series gets its own pen in its colour, all at the same width.
                Pen pen = new Pen(hData.Color, lineWidth);

                // Starts at 1 because each segment joins bin i-1 to bin i.
                for (int i = 1; i < hData.Length; i++)
                {
                    // A bin value v is plotted at v * multiplyValue above the bottom. For a height
                    // of 190 and a MaxValue of 1000, multiplyValue is 0.19, so 500 lands 95 px up.
                    // Each step of i moves one column across; with a width of 512 that is 2 px,
                    // and bins past index 256 fall beyond rect's right edge.
                    gr.DrawLine(pen,
                        new PointF(rect.X + (i - 1) * columnWidth, rect.Y + rect.Height - (hData.Data[i - 1] - drawFrom) * multiplyValue),
                        new PointF(rect.X + i * columnWidth, rect.Y + rect.Height - (hData.Data[i] - drawFrom) * multiplyValue));
                }
            }
        }
        
        #endregion
    }
}
