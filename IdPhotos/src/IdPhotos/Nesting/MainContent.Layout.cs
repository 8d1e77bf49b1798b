using System;
using System.Drawing;
using System.Windows.Forms;
using MelnoLia.Units;

namespace IdPhotos.Nesting
{
    /// <summary>
    /// Page half of a layout box: where the box lies on the page in real units (kept in its
    /// IdPhotoData, in millimetres), converted to pixels at a given resolution for drawing and
    /// printing; the image placed in the box; and the look of a locked box.
    /// </summary>
    public partial class MainContent
    {
        /// <summary>Side of the resize arrow drawn in the corner of a box, in pixels.</summary>
        protected float arrowSize = 16f;

        /// <summary>Width and height the preview is drawn at.</summary>
        protected int width;
        protected int height;

        /// <summary>Picture box the designer of the photo box sets up.</summary>
        protected PictureBox basePictureBox = new PictureBox();

        private IdImage imageContent;
        private ContentCache myCache;

        /// <summary>The resolution the box was last laid out at (pixels per inch).</summary>
        private decimal layoutDpi = 300m;

        /// <summary>The box's description, as stored in the template file.</summary>
        public IdPhotoData Data
        {
            get { return this.idPhotoData; }
            set { this.idPhotoData = value; }
        }

        public IdPhotoData IdPhotoData
        {
            get { return this.idPhotoData; }
            set { this.idPhotoData = value; }
        }

        /// <summary>The image shown in the box; a drop on a photo box clears it.</summary>
        public IdImage ImageContent
        {
            get { return this.imageContent; }
            set { this.imageContent = value; }
        }

        /// <summary>Key of the box's image in the shared image map.</summary>
        public string ImageID
        {
            get { return this.idPhotoData.GUID; }
        }

        /// <summary>Set while something dragged onto the box is being added to it.</summary>
        public bool Addition { get; set; }

        public bool ShowImage { get; set; } = true;

        public bool AlwaysShowLockInSelectedState { get; set; }

        public bool LockSelected
        {
            get { return this.lockComponent; }
            set { this.lockComponent = value; }
        }

        public Color LockSelectingColor { get; set; } = Color.FromArgb(0, Color.White);

        /// <summary>Transparency of the lock mask in percent (0: none).</summary>
        public int LockMaskTransparency { get; set; }

        public Color FocusSizeColor { get; set; } = Color.Blue;

        public Color BackgroundMaskMouseOverColor { get; set; } = Color.LightBlue;

        /// <summary>Turn of the box on the page in degrees (the quarter turns of its data).</summary>
        public decimal Angle
        {
            get { return this.idPhotoData.Rotate * 90m; }
        }

        /// <summary>Colour of a text box's text, as an HTML colour.</summary>
        public string FontColor
        {
            get { return this.idPhotoData.FontColor; }
            set { this.idPhotoData.FontColor = value; }
        }

        /// <summary>The image drawn for the box in a page preview.</summary>
        public Bitmap PreviewImage
        {
            get { return this.MyCache.PreviewCacheItem.ForceGetBitmap(); }
        }

        public ContentCache MyCache
        {
            get { return this.myCache ?? (this.myCache = new ContentCache(this)); }
        }

        public UnitPoint RealPositionLocation
        {
            get { return new UnitPoint(this.idPhotoData.RealX, this.idPhotoData.RealY, Unit.Mm); }
            set
            {
                this.idPhotoData.RealX = value.X.ConvertTo(Unit.Mm).Value;
                this.idPhotoData.RealY = value.Y.ConvertTo(Unit.Mm).Value;
            }
        }

        /// <summary>Centre of the box on the page.</summary>
        public UnitPoint RealPositionOffsetLocation
        {
            get { return new UnitPoint(this.idPhotoData.RealX + this.idPhotoData.RealWidth / 2m, this.idPhotoData.RealY + this.idPhotoData.RealHeight / 2m, Unit.Mm); }
        }

        public UnitValue GetRealUnitWidth(decimal dpi)
        {
            return new UnitValue(this.idPhotoData.RealWidth, Unit.Mm).ConvertTo(Unit.Pixels(dpi));
        }

        public UnitValue GetRealUnitHeight(decimal dpi)
        {
            return new UnitValue(this.idPhotoData.RealHeight, Unit.Mm).ConvertTo(Unit.Pixels(dpi));
        }

        public UnitSize GetRealUnitSize(decimal dpi)
        {
            return new UnitSize(GetRealUnitWidth(dpi), GetRealUnitHeight(dpi));
        }

        /// <summary>The box on the page in pixels at the given resolution.</summary>
        public UnitRectangle GetRealUnitRectangle(decimal dpi)
        {
            return new UnitRectangle(this.idPhotoData.RealX, this.idPhotoData.RealY, this.idPhotoData.RealWidth, this.idPhotoData.RealHeight, Unit.Mm).ConvertTo(Unit.Pixels(dpi));
        }

        /// <summary>
        /// Keeps the box inside the page: a box reaching past the canvas is moved back onto it and,
        /// if still larger, cut to the canvas.
        /// </summary>
        public void CalculateSizes(UnitSize canvasSize, decimal printDpi)
        {
            decimal pageWidth = canvasSize.Width.ConvertTo(Unit.Mm).Value;
            decimal pageHeight = canvasSize.Height.ConvertTo(Unit.Mm).Value;
            IdPhotoData d = this.idPhotoData;
            d.RealWidth = Math.Min(d.RealWidth, pageWidth);
            d.RealHeight = Math.Min(d.RealHeight, pageHeight);
            d.RealX = Math.Max(0m, Math.Min(d.RealX, pageWidth - d.RealWidth));
            d.RealY = Math.Max(0m, Math.Min(d.RealY, pageHeight - d.RealHeight));
        }

        /// <summary>Lays the control out from the box's real place at the given resolution.</summary>
        public void Initialize(decimal dpi)
        {
            if (dpi > 0)
                this.layoutDpi = dpi;
            Rectangle r = GetRealUnitRectangle(this.layoutDpi).ToRectangle();
            this.idPhotoData.X = r.X;
            this.idPhotoData.Y = r.Y;
            this.idPhotoData.Width = r.Width;
            this.idPhotoData.Height = r.Height;
            this.width = Math.Max(1, r.Width);
            this.height = Math.Max(1, r.Height);
            this.Bounds = r;
            this.MyCache.Clear();
        }

        /// <summary>
        /// Bitmaps drawn for the box: its preview (the placed image, or a plain box of the box colour)
        /// and the symbols panel; made on first use and dropped when the box is laid out again.
        /// </summary>
        public class ContentCache
        {
            private readonly MainContent owner;

            public ContentCache(MainContent owner)
            {
                this.owner = owner;
                PreviewCacheItem = new CacheItem(MakePreview);
                SymbolsPanelCacheItem = new CacheItem(() => new Bitmap(Math.Max(1, (int)owner.arrowSize), Math.Max(1, (int)owner.arrowSize)));
            }

            public CacheItem PreviewCacheItem { get; private set; }

            public CacheItem SymbolsPanelCacheItem { get; private set; }

            public void Clear()
            {
                PreviewCacheItem.Clear();
                SymbolsPanelCacheItem.Clear();
            }

            private Bitmap MakePreview()
            {
                Bitmap result = new Bitmap(Math.Max(1, owner.width), Math.Max(1, owner.height));
                using (Graphics gr = Graphics.FromImage(result))
                {
                    Bitmap image = owner.imageContent?.MainImage ?? owner.mainImage;
                    if (image != null)
                        gr.DrawImage(image, new Rectangle(0, 0, result.Width, result.Height));
                    else
                        gr.Clear(owner.BackgroundColor.IsEmpty ? Color.White : owner.BackgroundColor);
                }
                return result;
            }
        }

        public class CacheItem
        {
            private readonly Func<Bitmap> make;
            private Bitmap bitmap;

            public CacheItem(Func<Bitmap> make)
            {
                this.make = make;
            }

            public Bitmap ForceGetBitmap()
            {
                return bitmap ?? (bitmap = make());
            }

            public void Clear()
            {
                bitmap?.Dispose();
                bitmap = null;
            }
        }
    }
}
