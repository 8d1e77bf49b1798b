using System;
using System.Xml.Serialization;

namespace IdPhotos.Nesting
{
    /// <summary>
    /// Serialized description of one box on a layout page (photo, text, image, signature or QR
    /// code): its identity, link to the box it was cloned from, source file, and its place and size
    /// on the page in pixels of the template's preview resolution.
    /// </summary>
    [Serializable]
    public class IdPhotoData
    {
        public enum MoveDirections { Left, Right, Up, Down }

        public enum ColorModes { Color, Grayscale }

        /// <summary>Step in pixels a dragged box snaps to.</summary>
        public const int MagnetStep = 5;

        /// <summary>Position where a drag started, so OnMouseUp can tell a move from a click.</summary>
        private int downX;
        private int downY;

        public IdPhotoData()
        {
            GUID = Guid.NewGuid().ToString();
            RootGUID = string.Empty;
        }

        public string GUID { get; set; }

        public string RootGUID { get; set; }

        public IdPhotoContentTypes ContentType { get; set; }

        public string Path { get; set; }

        public string Text { get; set; }

        public bool IsDefaultPicture { get; set; }

        /// <summary>Place and size of the box on the page, in millimetres.</summary>
        public decimal RealX { get; set; }

        public decimal RealY { get; set; }

        public decimal RealWidth { get; set; }

        public decimal RealHeight { get; set; }

        /// <summary>Colour of a text box's text (HTML colour).</summary>
        public string FontColor { get; set; } = "#000000";

        /// <summary>Place and size of the box in the editor, in pixels.</summary>
        [XmlIgnore]
        public int X { get; set; }

        [XmlIgnore]
        public int Y { get; set; }

        [XmlIgnore]
        public int Width { get; set; }

        [XmlIgnore]
        public int Height { get; set; }

        /// <summary>Quarter turns clockwise (0..3), the RotateFlipType value of the turn.</summary>
        public int Rotate { get; set; }

        public float MarginTop { get; set; }

        public float MarginBottom { get; set; }

        public float MarginLeft { get; set; }

        public float MarginRight { get; set; }

        public bool IsWaterMarked { get; set; }

        /// <summary>Size of the page the box lies on; a box reaching past it is out of bounds.</summary>
        [XmlIgnore]
        public System.Drawing.Size PageSize { get; set; }

        [XmlIgnore]
        public bool IsOutOfBounds
        {
            get { return !PageSize.IsEmpty && (X < 0 || Y < 0 || X + Width > PageSize.Width || Y + Height > PageSize.Height); }
        }

        /// <summary>The predefined size this box was last matched to, if any.</summary>
        [XmlIgnore]
        public ContentSizeDef CachedContentSizeDef { get; set; }

        /// <summary>The photo currently shown in this box, if any.</summary>
        [XmlIgnore]
        public CachedPhoto CachedIdPhoto { get; set; } = new CachedPhoto();

        [XmlIgnore]
        public string PrintingSizeDescription
        {
            get { return GetSizeString(); }
        }

        public string GetSizeString()
        {
            return string.Format("{0} x {1}", Width, Height);
        }

        public string GetStartPositionString()
        {
            return string.Format("{0}, {1}", X, Y);
        }

        /// <summary>A box matched to a predefined size takes exactly that size.</summary>
        public void UnifyContentSizeToPrintingSize()
        {
            if (CachedContentSizeDef != null && CachedContentSizeDef.Width > 0 && CachedContentSizeDef.Height > 0)
            {
                Width = CachedContentSizeDef.Width;
                Height = CachedContentSizeDef.Height;
            }
        }

        public void OnMouseDown()
        {
            downX = X;
            downY = Y;
        }

        /// <summary>True when the box moved since OnMouseDown.</summary>
        public bool OnMouseUp()
        {
            return downX != X || downY != Y;
        }

        public void MagnetChangePositionTo(int x, int y)
        {
            X = Magnet(x);
            Y = Magnet(y);
        }

        public void CalculateMagnetAndChangeWidthTo(int width)
        {
            Width = Math.Max(MagnetStep, Magnet(width));
        }

        public void CalculateMagnetAndChangeHeightTo(int height)
        {
            Height = Math.Max(MagnetStep, Magnet(height));
        }

        private static int Magnet(int value)
        {
            return (int)Math.Round(value / (double)MagnetStep, MidpointRounding.AwayFromZero) * MagnetStep;
        }

        /// <summary>Identity of the photo placed in a box.</summary>
        public class CachedPhoto
        {
            public string ID { get; set; }
        }
    }
}
