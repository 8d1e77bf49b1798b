using System;
using System.Drawing;

namespace App.Geometry
{
    public static class RoundingHelper
    {
        /// <summary>
        /// Fondament of all convert - float to int convert
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int RoundToInt(float value)
        { 
            // Math.Round rounds halves to even by default: 2.5 gives 2, 3.5 gives 4 and -2.5 gives
            // -2.
            int res = (int)Math.Round(value);
            return res;
        }


        /// <summary>
        /// Convert precisian PointF to the less - Point
        /// </summary>
        /// <param name="ptf"></param>
        /// <returns></returns>
        public static Point RoundToPoint(PointF ptf)
        {
            Point p = new Point((int)Math.Round(ptf.X), (int)Math.Round(ptf.Y));
            return p;
        }


        /// <summary>
        /// Convert precision SizeF to the less Size
        /// </summary>
        /// <param name="sf"></param>
        /// <returns></returns>
        public static Size RoundToSize(SizeF sf)
        {
            Size s = new Size((int)Math.Round(sf.Width), (int)Math.Round(sf.Height));
            return s;
        }


        /// <summary>
        /// Convert precision RectangleF to Rectangle
        /// </summary>
        /// <param name="rf"></param>
        /// <returns></returns>
        public static Rectangle RoundToRectangle(RectangleF rf)
        {
            // Each field is rounded on its own, so edges can shift: X 0.5 and Width 0.5 give X 0
            // and Width 0, while rf.Right is 1.
            Rectangle r = new Rectangle((int)Math.Round(rf.X), (int)Math.Round(rf.Y), (int)Math.Round(rf.Width), (int)Math.Round(rf.Height));
            return r;
        }
    }
}
