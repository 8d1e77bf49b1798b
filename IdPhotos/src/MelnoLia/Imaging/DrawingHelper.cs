using System.Drawing;

namespace MelnoLia.Imaging
{
    /// <summary>
    /// Prepares the area a chart is drawn into: the background, and a frame the given padding
    /// outside it (written from its one call in HistogramDrawer.Draw).
    /// </summary>
    public class DrawingHelper
    {
        public DrawingHelper(Graphics gr, Rectangle rect, Color backgroundColor, Color frameColor, int framePadding)
        {
            Rectangle frame = Rectangle.Inflate(rect, framePadding, framePadding);
            using (Brush brush = new SolidBrush(backgroundColor))
                gr.FillRectangle(brush, frame);
            using (Pen pen = new Pen(frameColor))
                gr.DrawRectangle(pen, frame);
        }
    }
}
