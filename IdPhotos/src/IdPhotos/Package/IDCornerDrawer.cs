/*
 * A static helper with one Draw entry point that takes the target Graphics, a RectangleF area and
 * the IDCorner to draw.
 */
using System.Drawing;
using IdPhotos.Documents;
using SELVEMEX;

namespace IdPhotos.Package
{
    internal static class IDCornerDrawer
    {
        internal static void Draw(Graphics gr, RectangleF rect, IDCorner corner)
        {
        }
    }
}
