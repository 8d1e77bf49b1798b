using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

// Stands in for DevExpress printing links (DevExpress.XtraPrinting, DevExpress.XtraPrintingLinks):
// a composite link prints its links' header areas and then each component (a control, drawn as
// it shows) into a print preview.
namespace DevExpress.XtraPrinting
{
    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class PrintingSystem
    {
    }

    /// <summary>
    /// Drawing surface of one area; positions are relative to the area.
    /// </summary>
    public class BrickGraphics
    {
        private readonly Graphics graphics;
        private readonly PointF origin;

        public BrickGraphics(Graphics graphics, PointF origin, Size clientPageSize)
        {
            this.graphics = graphics;
            this.origin = origin;
            ClientPageSize = clientPageSize;
        }

        public Font Font { get; set; } = new Font("Arial", 10);

        public Size ClientPageSize { get; }

        /// <summary>
        /// The bottom of everything drawn so far, relative to the area.
        /// </summary>
        public float Bottom { get; private set; }

        public void DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            using (var brush = new SolidBrush(foreColor == Color.White ? Color.Black : foreColor))
                graphics.DrawString(text, Font, brush, new RectangleF(rect.X + origin.X, rect.Y + origin.Y, rect.Width, rect.Height));
            Bottom = Math.Max(Bottom, rect.Bottom);
        }

        public void DrawPageInfo(PageInfo info, string format, Color foreColor, RectangleF rect, BorderSide sides)
        {
            string text = info == PageInfo.DateTime ? DateTime.Now.ToString(string.IsNullOrEmpty(format) ? "g" : format) : string.Empty;
            DrawString(text, foreColor, rect, sides);
        }
    }

    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph)
        {
            Graph = graph;
        }

        public BrickGraphics Graph { get; }
    }

    public class Link
    {
        public event CreateAreaEventHandler CreateMarginalHeaderArea;

        public Margins Margins { get; set; } = new Margins(50, 50, 50, 50);

        /// <summary>
        /// Draws the link's header area and returns its height.
        /// </summary>
        internal virtual float Draw(Graphics graphics, PointF origin, Size clientPageSize)
        {
            var graph = new BrickGraphics(graphics, origin, clientPageSize);
            CreateMarginalHeaderArea?.Invoke(this, new CreateAreaEventArgs(graph));
            return graph.Bottom;
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    using DevExpress.XtraPrinting;

    public class PrintableComponentLink : Link
    {
        public object Component { get; set; }

        internal override float Draw(Graphics graphics, PointF origin, Size clientPageSize)
        {
            float height = base.Draw(graphics, origin, clientPageSize);
            if (Component is Control control && control.Width > 0 && control.Height > 0)
            {
                using (var bitmap = new Bitmap(control.Width, control.Height))
                {
                    control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
                    float scale = Math.Min(1f, clientPageSize.Width / (float)bitmap.Width);
                    graphics.DrawImage(bitmap, origin.X, origin.Y + height, bitmap.Width * scale, bitmap.Height * scale);
                    height += bitmap.Height * scale;
                }
            }
            return height;
        }
    }

    public class CompositeLink : Link
    {
        public CompositeLink(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
        }

        public PrintingSystem PrintingSystem { get; }

        public List<Link> Links { get; } = new List<Link>();

        public void ShowPreviewDialog()
        {
            using (var document = new PrintDocument())
            using (var preview = new PrintPreviewDialog { Document = document })
            {
                document.PrintPage += (s, e) =>
                {
                    var origin = new PointF(e.MarginBounds.Left, e.MarginBounds.Top);
                    foreach (Link link in Links)
                        origin.Y += link.Draw(e.Graphics, origin, e.MarginBounds.Size);
                };
                preview.ShowDialog();
            }
        }
    }
}
