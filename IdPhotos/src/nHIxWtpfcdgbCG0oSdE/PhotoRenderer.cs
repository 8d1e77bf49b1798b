/*
 * Builds preview bitmaps of an ID photo layout: a template image picked by the document's size
 * kind is cropped, scaled into an output of the given width and height, and overlaid with guides
 * and the document's marker. Each public static method builds a renderer, whose constructor picks
 * the layout, and then runs one render path. Every path uses the same chain: GetResolution relates
 * the template's edge-to-baseline pixel span to the document's reference height, GetPhotoBounds
 * and GetViewBounds place the photo and its surroundings in template pixels, and FitToOutput maps
 * that area onto the output. All of these read the layout, so it must be chosen first.
 */
using System;
using System.Drawing;

namespace nHIxWtpfcdgbCG0oSdE
{
    public class PhotoRenderer
    {
        /// <summary>
        /// Template pixel coordinates for one size kind: Location.X is the photo's horizontal
        /// centre, BaselineY the baseline row, and the margins are the rows that GetEdgeY picks by
        /// edge kind.
        /// </summary>
        private class LayoutSettings
        {
            public Bitmap Image;

            public Point Location;

            public int BaselineY;

            public int MarginLeft;

            public int MarginTop;

            public int MarginRight;

            public int MarginBottom;
        }

        private LayoutSettings layout;

        private QZ8c5PN2X98IL93q1Dc.PhotoDocument document;

        private int height;

        private int width;

        public PhotoRenderer(QZ8c5PN2X98IL93q1Dc.PhotoDocument a, int b, int c)
        {
            layout = null;
            document = null;
            document = a;
            width = b;
            height = c;
            // A size kind other than these four leaves layout null, so any later method that reads
            // it throws a NullReferenceException.
            switch (a.GetSizeKind())
            {
                case IYmkUEpyEEfjdpajDQ4.PhotoSizeKind.Large:
                    layout = CreateLargeLayout();
                    break;
                case IYmkUEpyEEfjdpajDQ4.PhotoSizeKind.Small:
                    layout = CreateSmallLayout();
                    break;
                case IYmkUEpyEEfjdpajDQ4.PhotoSizeKind.Medium:
                case IYmkUEpyEEfjdpajDQ4.PhotoSizeKind.Custom:
                    layout = CreateMediumLayout();
                    break;
            }
        }

        private LayoutSettings CreateLargeLayout()
        {
            LayoutSettings a = new LayoutSettings
            {
                Image = global::IdPhotos.Documents.Properties.Resources.LargeTemplate(),
                Location = new Point(250, 225),
                BaselineY = 322,
                MarginLeft = 228,
                MarginTop = 155,
                MarginRight = 125,
                MarginBottom = 102
            };
            LayoutSettings b = a;
            return b;
        }

        /// <summary>
        /// MarginLeft is not set here or in the small layout, so it stays 0, and a Left edge or
        /// Middle alignment resolves to row 0.
        /// </summary>
        private LayoutSettings CreateMediumLayout()
        {
            LayoutSettings a = new LayoutSettings
            {
                Image = global::IdPhotos.Documents.Properties.Resources.MediumTemplate(),
                Location = new Point(241, 211),
                BaselineY = 299,
                MarginTop = 151,
                MarginRight = 110,
                MarginBottom = 85
            };
            LayoutSettings b = a;
            return b;
        }

        private LayoutSettings CreateSmallLayout()
        {
            LayoutSettings a = new LayoutSettings
            {
                Image = global::IdPhotos.Documents.Properties.Resources.SmallTemplate(),
                Location = new Point(246, 211),
                BaselineY = 299,
                MarginTop = 151,
                MarginRight = 110,
                MarginBottom = 85
            };
            LayoutSettings b = a;
            return b;
        }

        /// <summary>
        /// Scales the view rectangle to fit the output without changing its aspect ratio, then
        /// widens it about its centre until its aspect matches the output's. The result is the
        /// source area to draw, and b is output pixels per template pixel. For example, a 400x300
        /// view into 200x200 output gives b = 200/400 = 0.5 and a 400x400 source.
        /// </summary>
        private Rectangle FitToOutput(Rectangle a, out double b)
        {
            double num = (double)a.Width / (double)a.Height;
            int val;
            int val2;
            if (num > 1.0)
            {
                val = width;
                val2 = (int)((double)val / num);
                if (val2 > height)
                {
                    val2 = height;
                    val = (int)((double)val2 * num);
                }
            }
            else
            {
                val2 = height;
                val = (int)((double)val2 * num);
                if (val > width)
                {
                    val = width;
                    val2 = (int)((double)val / num);
                }
            }
            b = (double)val / (double)a.Width;
            int num2 = (int)((double)width / b);
            int num3 = (int)((double)height / b);
            int num4 = Math.Abs((a.Width - num2) / 2);
            int num5 = Math.Abs((a.Height - num3) / 2);
            Rectangle result = new Rectangle(a.Left - num4, a.Top - num5, a.Width + 2 * num4, a.Height + 2 * num5);
            return result;
        }

        private float GetLineWidth()
        {
            float result = 2f;
            return result;
        }

        /// <summary>
        /// The line runs from x = d to x = width - d, so d is an equal inset from both sides of the
        /// output.
        /// </summary>
        private void DrawHorizontalLine(Graphics a, Pen b, float c, int d)
        {
            a.DrawLine(b, new PointF(d, c), new PointF(width - d, c));
        }

        /// <summary>
        /// b is a row in output pixels. The dotted line is inset 15 pixels on each side, and the
        /// marker image is drawn at x = 5 and x = width - 15, centred vertically on the row.
        /// </summary>
        private void DrawBaseline(Graphics a, int b)
        {
            Pen pen = new Pen(Color.Red, GetLineWidth());
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            DrawHorizontalLine(a, pen, b, 15);
            Bitmap image = global::IdPhotos.Documents.Properties.Resources.BaselineMarker();
            a.DrawImage(image, 5, b - image.Height / 2);
            a.DrawImage(image, width - 15, b - image.Height / 2);
        }

        /// <summary>
        /// Template pixels between the edge row and the baseline. For the large layout with a
        /// Bottom edge this is 322 - 102 = 220.
        /// </summary>
        private int GetReferencePixels()
        {
            int result = layout.BaselineY - GetEdgeOffset();
            return result;
        }

        /// <summary>
        /// Edge kinds not listed give row 0. Bottom and Default share the bottom margin.
        /// </summary>
        private int GetEdgeY()
        {
            wsaLeZp4HjtEaxqkPJq.EdgeKind edge = document.Edge;
            int result;
            switch (edge)
            {
                default:
                    result = 0;
                    break;
                case wsaLeZp4HjtEaxqkPJq.EdgeKind.Left:
                    result = layout.MarginLeft;
                    break;
                case wsaLeZp4HjtEaxqkPJq.EdgeKind.Top:
                    result = layout.MarginTop;
                    break;
                case wsaLeZp4HjtEaxqkPJq.EdgeKind.Right:
                    result = layout.MarginRight;
                    break;
                case wsaLeZp4HjtEaxqkPJq.EdgeKind.Bottom:
                case wsaLeZp4HjtEaxqkPJq.EdgeKind.Default:
                    result = layout.MarginBottom;
                    break;
            }
            return result;
        }

        private int GetEdgeOffset()
        {
            int result = GetEdgeY();
            return result;
        }

        /// <summary>
        /// The decimal result is the resolution passed to Unit.Pixels whenever a document length
        /// becomes template pixels, so every such length shares the scale of the edge-to-baseline
        /// span.
        /// </summary>
        private decimal GetResolution()
        {
            int a = GetReferencePixels();
            decimal result = wEkDsRTPOcRbvIOa4Vm.UnitConverter.CalculateResolution(document.ReferenceHeight, a);
            return result;
        }

        /// <summary>
        /// Adds 30 pixels of height, 15 above and 15 below, and widens the rectangle to keep its
        /// aspect ratio. For example, 200x100 becomes 260x130, moved left by 30 and up by 15.
        /// </summary>
        private void AddVerticalPadding(ref Rectangle a)
        {
            double num = (double)a.Width / (double)a.Height;
            int num2 = a.Height + 30;
            int num3 = (int)(num * (double)num2);
            int num4 = (num3 - a.Width) / 2;
            int num5 = (num2 - a.Height) / 2;
            a = new Rectangle(a.Left - num4, a.Top - num5, num3, num2);
        }

        /// <summary>
        /// Starts from the photo rectangle and, when the baseline sits too close to the photo top
        /// for the marker, enlarges it about its centre at the same aspect ratio. The result always
        /// gets AddVerticalPadding, so it is never smaller than the photo.
        /// </summary>
        private Rectangle GetViewBounds()
        {
            Rectangle rectangle = GetPhotoBounds();
            decimal val = GetResolution();
            MelnoLia.Units.UnitValue markerHeight = document.Marker.GetHeight();
            int num = (int)markerHeight.ConvertTo(MelnoLia.Units.Unit.Pixels(val));
            int num2 = layout.BaselineY - rectangle.Top;
            Rectangle result;
            // 15 pixels is the required clearance above the marker. For example, a 100x200 photo
            // at top 250 with baseline 299 gives a gap of 49. With a 60-pixel marker, 49 < 75, so
            // the height becomes 200 - 49 + 75 = 226 and the width 113. Because growth is split
            // evenly about the centre, the top moves up by only 13.
            if (num2 < num + 15)
            {
                int num3 = rectangle.Height - num2 + num + 15;
                double num4 = (double)rectangle.Width / (double)rectangle.Height;
                int num5 = (int)((double)num3 * num4);
                int num6 = (num5 - rectangle.Width) / 2;
                int num7 = (num3 - rectangle.Height) / 2;
                result = new Rectangle(rectangle.Left - num6, rectangle.Top - num7, num5, num3);
            }
            else
            {
                result = rectangle;
            }
            AddVerticalPadding(ref result);
            Rectangle result2 = result;
            return result2;
        }

        /// <summary>
        /// Converts the document's size, offset and reference height to template pixels at the
        /// common resolution. The photo is centred horizontally on Location.X, and its vertical
        /// anchor depends on the alignment. The offset is then added to both axes.
        /// </summary>
        private Rectangle GetPhotoBounds()
        {
            decimal num = GetResolution();
            int a = (int)document.Size.Height.ConvertTo(MelnoLia.Units.Unit.Pixels(num));
            int num2 = (int)document.Size.Width.ConvertTo(MelnoLia.Units.Unit.Pixels(num));
            int num3 = (int)document.Offset.X.ConvertTo(MelnoLia.Units.Unit.Pixels(num));
            int num4 = (int)document.Offset.Y.ConvertTo(MelnoLia.Units.Unit.Pixels(num));
            int num5 = GetEdgeY();
            int num6 = layout.BaselineY;
            int num7 = layout.MarginLeft;
            int num8 = (int)document.ReferenceHeight.ConvertTo(MelnoLia.Units.Unit.Pixels(num));
            int num9 = num2 / 2;
            int num10 = 0;
            int num11 = 0;
            // Center centres the photo on the midpoint between the edge row and edge plus
            // reference height. Top puts its top on the edge row. Bottom puts its bottom on the
            // baseline. Middle centres it on the MarginLeft value. Any other alignment leaves both
            // values 0, so the top sits at row 0 before the offset.
            switch (document.PhotoAlignment)
            {
                case FPh2FTIglG96R8flXYR.Alignment.Center:
                    num11 = num5 + num8 / 2;
                    num10 = a / 2;
                    break;
                case FPh2FTIglG96R8flXYR.Alignment.Top:
                    num11 = num5;
                    num10 = 0;
                    break;
                case FPh2FTIglG96R8flXYR.Alignment.Bottom:
                    num11 = num6 - a;
                    break;
                case FPh2FTIglG96R8flXYR.Alignment.Middle:
                    num11 = num7;
                    num10 = a / 2;
                    break;
            }
            return new Rectangle(layout.Location.X - num9 + num3, num11 - num10 + num4, num2, a);
        }

        /// <summary>
        /// Keeps the size and discards the position, centring the rectangle in the output with
        /// integer division, so an odd difference leaves the extra pixel on the right or bottom.
        /// </summary>
        private void CenterInOutput(ref Rectangle a)
        {
            int num = (width - a.Width) / 2;
            int num2 = (height - a.Height) / 2;
            a = new Rectangle(num, num2, a.Width, a.Height);
        }

        /// <summary>
        /// Scales the size by a about the rectangle's centre. For example, 100x200 at 0.5 becomes
        /// 50x100, and Left moves right by 25.
        /// </summary>
        private Rectangle Scale(double a, Rectangle b)
        {
            int num = (int)((double)b.Width * a);
            int num2 = (int)((double)b.Height * a);
            int num3 = (num - b.Width) / 2;
            int num4 = (num2 - b.Height) / 2;
            Rectangle result = new Rectangle(b.Left - num3, b.Top - num4, num, num2);
            return result;
        }

        /// <summary>
        /// Template area with the baseline only, no marker.
        /// </summary>
        private Bitmap RenderPlain()
        {
            double a = 1.0;
            Rectangle b = GetViewBounds();
            Rectangle rectangle = FitToOutput(b, out a);
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.FillRectangle(Brushes.White, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // FitToOutput gives the source rectangle the output's aspect ratio, so stretching
                // it to width x height scales both axes by the same factor, a.
                graphics.DrawImage(layout.Image, new RectangleF(0f, 0f, width, height), rectangle, GraphicsUnit.Pixel);
                // Template rows become output rows by subtracting the source top and multiplying
                // by a. The other render paths map the marker positions the same way.
                int a2 = layout.BaselineY - rectangle.Top;
                a2 = (int)((double)a2 * a);
                DrawBaseline(graphics, a2);
            }
            Bitmap result = bitmap;
            return result;
        }

        /// <summary>
        /// Same as RenderPlain, plus the document's marker at the photo centre, edge row and
        /// baseline.
        /// </summary>
        private Bitmap RenderCropped()
        {
            int num = GetEdgeY();
            double a = 1.0;
            Rectangle b = GetViewBounds();
            Rectangle rectangle = FitToOutput(b, out a);
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.FillRectangle(Brushes.White, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(layout.Image, new RectangleF(0f, 0f, width, height), rectangle, GraphicsUnit.Pixel);
                int x = layout.Location.X - rectangle.Left;
                int num2 = num - rectangle.Top;
                int num3 = layout.BaselineY - rectangle.Top;
                DrawBaseline(graphics, (int)((double)num3 * a));
                // The marker gets x, edge row and baseline in output pixels, along with the
                // unconverted reference height.
                document.Marker.Draw(graphics, (int)((double)x * a), (int)((double)num2 * a), (int)((double)num3 * a), document.ReferenceHeight);
            }
            Bitmap result = bitmap;
            return result;
        }

        /// <summary>
        /// Darkens everything outside the photo, optionally bands the height range, and draws the
        /// marker. Unlike the other paths it draws no baseline.
        /// </summary>
        private Bitmap RenderShaded()
        {
            Rectangle rectangle = GetPhotoBounds();
            Rectangle b = GetViewBounds();
            double a = 1.0;
            Rectangle a2 = FitToOutput(b, out a);
            // The photo rectangle is scaled by the same factor as the template but centred in the
            // output instead of being offset by the source rectangle's position.
            Rectangle r = Scale(a, rectangle);
            CenterInOutput(ref r);
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.FillRectangle(Brushes.White, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(layout.Image, new RectangleF(0f, 0f, width, height), a2, GraphicsUnit.Pixel);
                // The shading covers the whole output minus the photo rectangle, with black at
                // alpha 35.
                Region region = new Region(new Rectangle(0, 0, width, height));
                region.Exclude(r);
                graphics.FillRegion(new SolidBrush(Color.FromArgb(35, Color.Black)), region);
                if (!document.HeightRange.IsEmpty)
                {
                    Pen pen = new Pen(Color.LightBlue, 1f);
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    decimal value = GetResolution();
                    MelnoLia.Units.UnitValue to = document.HeightRange.To;
                    int val = (int)to.ConvertTo(MelnoLia.Units.Unit.Pixels(value));
                    // Range heights are measured up from the photo's bottom: template row = photo
                    // height - value, scaled by a and offset by the photo's output top. A larger
                    // value therefore gives a higher line.
                    val = (int)((double)(rectangle.Height - val) * a) + r.Top;
                    to = document.HeightRange.From;
                    int val2 = (int)to.ConvertTo(MelnoLia.Units.Unit.Pixels(value));
                    val2 = (int)((double)(rectangle.Height - val2) * a) + r.Top;
                    DrawHorizontalLine(graphics, pen, (float)val, r.Left);
                    DrawHorizontalLine(graphics, pen, (float)val2, r.Left);
                    // The band's height is val2 - val, which is positive when the From row lies
                    // below the To row, meaning From is the smaller height.
                    graphics.FillRectangle(new SolidBrush(Color.FromArgb(82, Color.LightBlue)), new RectangleF(r.Left, val, r.Width, val2 - val));
                }
                int num = GetEdgeY();
                int x = layout.Location.X - a2.Left;
                int num2 = num - a2.Top;
                int num3 = layout.BaselineY - a2.Top;
                document.Marker.Draw(graphics, (int)((double)x * a), (int)((double)num2 * a), (int)((double)num3 * a), document.ReferenceHeight);
            }
            Bitmap result = bitmap;
            return result;
        }

        /// <summary>
        /// a is the output width and b the height. Each call builds a fresh renderer and returns a
        /// new bitmap.
        /// </summary>
        public static Bitmap CreatePlainBitmap(int a, int b, QZ8c5PN2X98IL93q1Dc.PhotoDocument c)
        {
            PhotoRenderer renderer = new PhotoRenderer(c, a, b);
            Bitmap result = renderer.RenderPlain();
            return result;
        }

        public static Bitmap CreateCroppedBitmap(int a, int b, QZ8c5PN2X98IL93q1Dc.PhotoDocument c)
        {
            PhotoRenderer renderer = new PhotoRenderer(c, a, b);
            Bitmap result = renderer.RenderCropped();
            return result;
        }

        public static Bitmap CreateShadedBitmap(int a, int b, QZ8c5PN2X98IL93q1Dc.PhotoDocument c)
        {
            PhotoRenderer renderer = new PhotoRenderer(c, a, b);
            Bitmap result = renderer.RenderShaded();
            return result;
        }
    }
}
