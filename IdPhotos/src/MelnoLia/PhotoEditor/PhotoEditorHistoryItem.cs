/*
 * Holds one history entry made of a bitmap, the point where it sits and an IsKeyItem flag. The
 * Rectangle constructor keeps only the rectangle's location, and the region's size always comes
 * from the bitmap, so ChangeRegion and OutputBounds share its width and height. Dispose releases
 * the bitmap, so the item must not outlive users of Picture.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace MelnoLia.PhotoEditor
{
    internal class PhotoEditorHistoryItem : IDisposable
    {
        private Bitmap picture;
        private bool isKeyItem;
        private Point location;

        /// <summary>
        /// Picture stays null here, and Size, ChangeRegion, OutputBounds and Dispose all
        /// dereference it.
        /// </summary>
        public PhotoEditorHistoryItem() { }

        public PhotoEditorHistoryItem(Bitmap picture, Point location, bool isKeyItem)
        {
            Picture = picture;
            Location = location;
            IsKeyItem = isKeyItem;
        }

        /// <summary>
        /// Only the location is kept; region (10,20,50,50) with a 30x40 bitmap gives ChangeRegion
        /// (10,20,30,40).
        /// </summary>
        public PhotoEditorHistoryItem(Bitmap picture, Rectangle changeRegion, bool isKeyItem)
            : this(picture, changeRegion.Location, isKeyItem)
        {
        }

        /// <summary>The pixels the item puts back (its picture).</summary>
        public Bitmap Data
        {
            get { return Picture; }
        }

        /// <summary>A flat colour for the region instead of pixels; not used by the items made here.</summary>
        public Color? FillColor { get; set; }

        public Rectangle ChangeRegion
        {
            get { return new Rectangle(Location, Size); }
        }

        public bool KeyItem
        {
            get { return IsKeyItem; }
        }

        public Bitmap Picture
        {
            get
            {
                return picture;
            }

            private set
            {
                picture = value;
            }
        }

        public bool IsKeyItem
        {
            get
            {
                return isKeyItem;
            }

            private set
            {
                isKeyItem = value;
            }
        }

        public Point Location
        {
            get
            {
                return location;
            }

            private set
            {
                location = value;
            }
        }

        public Size Size
        {
            get { return Picture.Size; }
        }

        /// <summary>
        /// Same size as ChangeRegion but anchored at the origin, in the bitmap's own coordinates.
        /// </summary>
        public Rectangle OutputBounds
        {
            get { return new Rectangle(0, 0, Picture.Width, Picture.Height); }
        }

        public void Dispose()
        {
            Picture.Dispose();
        }
    }
}
