/*
 * Draws red guide boxes centred on x, with their bottom edges at y2 plus an offset. A solid box
 * uses leftMargin as its width and topMargin as its height. A dashed box uses rightMargin as its
 * width and bottomMargin as its height. The constructors fill these margin fields from width and
 * height values, and Draw converts them to pixels at a resolution derived from the y1 to y2 span.
 */
using System;
using System.Drawing;
using MelnoLia.Units;

namespace GuideRendering
{
    [Serializable]
    public class BoxMarginGuide : Guides.MarginGuide
    {
        /// <summary>
        /// The size's width goes to leftMargin and its height to topMargin, which together give the
        /// solid box.
        /// </summary>
        public BoxMarginGuide(UnitSize unitSize)
        {
            leftMargin = unitSize.Width;
            topMargin = unitSize.Height;
        }

        /// <summary>
        /// The second size goes to rightMargin and bottomMargin, which give the dashed box.
        /// </summary>
        public BoxMarginGuide(UnitSize width_and_height, UnitSize min_Width_and_Height) : this(width_and_height)
        {
            rightMargin = min_Width_and_Height.Width;
            bottomMargin = min_Width_and_Height.Height;
        }

        public BoxMarginGuide(decimal width, decimal height, Unit unit)
        {
            topMargin = new UnitValue(height, unit);
            leftMargin = new UnitValue(width, unit);
        }

        public BoxMarginGuide(decimal width, decimal height,
            decimal minWidth, decimal minHeight, Unit unit)
        {
            leftMargin = new UnitValue(width, unit);
            topMargin = new UnitValue(height, unit);
            bottomMargin = new UnitValue(minHeight, unit);
            rightMargin = new UnitValue(minWidth, unit);
        }

        /// <summary>
        /// The dashed box takes height as its height. rightMargin is set to width × height /
        /// minShift, so the solid box's aspect ratio is kept. For example, 35, 45 and 36 give a
        /// right margin of 43.75. A minShift of zero throws DivideByZeroException.
        /// </summary>
        public BoxMarginGuide(decimal width, decimal height, decimal minShift, Unit unit)
        {
            leftMargin = new UnitValue(width, unit);
            topMargin = new UnitValue(minShift, unit);
            bottomMargin = new UnitValue(height, unit);
            rightMargin = new UnitValue(bottomMargin.Value / topMargin.Value * leftMargin.Value, unit);
        }
        public override void Draw(Graphics graphics, int x, int y1, int y2, UnitValue customResolution)
        {
            var yy = y2 - y1;
            // yy, the vertical pixel span, and customResolution together give the pixel resolution
            // used for every conversion below.
            var res = imIwG0MZYLxjOmQtQ0Z.ScaleHelper.cCQ7BgjUAPO(customResolution, yy);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            if (topMargin.Value > 0)
            {

                int widthPix = (int)leftMargin.ConvertTo(MelnoLia.Units.Unit.Pixels(res));
                int heightPix = (int)topMargin.ConvertTo(MelnoLia.Units.Unit.Pixels(res));
                int pixShift = (int)topOffset.ConvertTo(MelnoLia.Units.Unit.Pixels(res));

                // The box is centred horizontally on x, and its bottom edge sits at y2 + pixShift.
                // For example, y2 500, height 200 and shift 10 give a top of 310 and a bottom of
                // 510.
                Rectangle rect = new Rectangle(x - widthPix / 2, y2 - heightPix + pixShift,
                    widthPix, heightPix);

                // Pen width scales with the span: a span of 400 pixels gives a 3-pixel solid pen
                // and a 1.5-pixel dashed pen.
                var pen1 = new Pen(System.Drawing.Color.Red, (float)(yy / 400d * 3d));
                graphics.DrawRectangle(pen1, rect);
            }
            if (bottomMargin.Value > 0)
            {
                var maxWidthU = GetRightMargin();
                int widthPix = (int)maxWidthU.ConvertTo(MelnoLia.Units.Unit.Pixels(res));
                int heightPix = (int)bottomMargin.ConvertTo(MelnoLia.Units.Unit.Pixels(res));
                int pixShift = (int)bottomOffset.ConvertTo(MelnoLia.Units.Unit.Pixels(res));
                Rectangle rect = new Rectangle(x - widthPix / 2, y2 - heightPix + pixShift,
                    widthPix, heightPix);
                var pen2 = new Pen(System.Drawing.Color.Red, (float)(yy / 400d * 1.5));
                pen2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

                graphics.DrawRectangle(pen2, rect);
            }

            // Smoothing is set back to Default once both boxes are drawn.
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
        }
    }
}
