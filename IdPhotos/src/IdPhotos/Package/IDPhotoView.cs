/*
 * Wraps one bitmap of an ID photo at a scale factor and maps the file's stored face and crop
 * geometry onto that bitmap's pixels. Coordinate properties multiply the file's values by the
 * factor when read and divide by it when written. Views of different sizes made by Convert
 * therefore all edit the same IDParams through the shared IDPhotoFile. ProcessImage renders the
 * final photo: it levels and crops the bitmap using the rotate angle, rotate root point and crop
 * frame, and fits it into the output size. It then adds colour corrections, resolution, an
 * optional face outline and the demo overlay.
 */
using System;
using MelnoLia.IO;
using System.Security.Cryptography;
using System.Drawing;
using System.Drawing.Drawing2D;
using MelnoLia.Units;
using System.Drawing.Imaging;
using System.Resources;

namespace IdPhotos.Package
{
    /// <summary>
    /// Represents photo editor instance
    /// </summary>
    public class IDPhotoView : IDisposable
    {
        /// <summary>
        /// Shared with every view made by Convert; Dispose leaves it alone and releases only the
        /// bitmap.
        /// </summary>
        private IDPhotoFile file;
        private Bitmap image;
        private IDPhotoType photoType;
        /// <summary>
        /// Ratio of this bitmap's pixels to the stored coordinates, for example 0.25 when the
        /// bitmap is a quarter of the size those coordinates refer to.
        /// </summary>
        private double factor;


        /// <summary>
        /// Stored geometry at factor 1; it is read through the file, so a view built without a file
        /// can't reach it.
        /// </summary>
        private IDParams Params
        {
            get
            {
                return this.file.Params;
            }
        }

        internal IDPhotoView(Bitmap image, IDPhotoFile file, double scaleFactor = 1, IDPhotoType photoType = IDPhotoType.SourcePhoto)
        {
            this.image = image;
            this.file = file;
            this.factor = scaleFactor;
            this.photoType = photoType;
        }

        /// <summary>
        /// Defaults to PNG with no encryption transform, so data written here must be read back by
        /// Load without a transform.
        /// </summary>
        /// <summary>A picture of the photo on its own (such as the preview with colour corrections), without the file's geometry.</summary>
        internal IDPhotoView(Bitmap image, PixelFormat sourcePixelFormat)
        {
            // No file is attached here, so ProcessImage and the geometry properties, which all go
            // through the file, can't be used on a view built this way.
            this.image = image;
            this.factor = 1;
            this.photoType = IDPhotoType.PreviewPhoto;
        }

        public Size Size { get { return this.image.Size; } }

        internal void Save(BinaryWriter bw)
        {
            Save(bw, ImageFormat.Png, null);
        }


        internal void Save(BinaryWriter bw, ImageFormat imgFormat, ICryptoTransform cryptoTransform = null)
        {
        }

        internal static IDPhotoView Load(BinaryReader br, IDPhotoFile file, ICryptoTransform cryptoTransform = null)
        {
            return null;
        }

        public Bitmap ProcessImage(UnitValue cutMargin, bool discardDemo, bool drawFaceMask, UnitPadding? extraPadding = null)
        {
            // A resolution of 0 leaves the bitmap's DPI untouched, as the check in the main
            // overload shows.
            return ProcessImage(cutMargin, 0, discardDemo, drawFaceMask, extraPadding: extraPadding);
        }

        public Bitmap ProcessImage(UnitValue cutMargin, decimal saveDpiResolution, bool discardDemo, bool drawFaceMask, UnitPadding? extraPadding = null)
        {
            // With no fit size, the output size is taken from the file's pixel size for the crop
            // frame.
            return ProcessImage(cutMargin, saveDpiResolution, discardDemo, drawFaceMask, pxFitToSize: null, extraPadding: extraPadding);
        }

        public Bitmap ProcessImage(UnitValue cutMargin, decimal saveDpiResolution, bool discardDemo, bool drawFaceMask, Size? pxFitToSize, UnitPadding? extraPadding = null)
        {
            // The crop frame is in the levelled picture: the photo is turned by the rotate angle
            // round the rotate root point, cut at the frame and scaled to the output size.
            RectangleF crop = this.CropFrame;
            // A given fit size wins; otherwise the file picks the pixel size for this crop size.
            Size outSize = pxFitToSize ?? this.file.OutputPixelSize(crop.Size);
            // One factor for both sides: in a box of another shape the photo keeps its proportions, centred on white.
            float kx = Math.Min(outSize.Width / crop.Width, outSize.Height / crop.Height), ky = kx;
            // Example: a 300×400 crop into 600×600 gives kx = min(2, 1.5) = 1.5, so the picture is
            // 450×600 and fit starts at x = 75, y = 0.
            RectangleF fit = new RectangleF((outSize.Width - crop.Width * kx) / 2, (outSize.Height - crop.Height * ky) / 2, crop.Width * kx, crop.Height * ky);
            Bitmap result = new Bitmap(outSize.Width, outSize.Height, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(Color.White);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // Clipping to fit keeps the rotated picture from spilling into the white side
                // bars.
                g.SetClip(fit);
                // GDI+ prepends each transform, so they act on image points in reverse order. A
                // point is first turned by minus the angle round the root point, then shifted by
                // the crop origin, then scaled, then shifted to fit. Reordering these calls moves
                // or distorts the picture.
                g.TranslateTransform(fit.X, fit.Y);
                g.ScaleTransform(kx, ky);
                g.TranslateTransform(-crop.X, -crop.Y);
                PointF root = this.RotateRootPoint;
                g.TranslateTransform(root.X, root.Y);
                g.RotateTransform(-this.RotateAngle);
                g.TranslateTransform(-root.X, -root.Y);
                g.DrawImage(this.image, 0, 0, this.image.Width, this.image.Height);
            }
            // Corrections work on the output pixels after scaling, and are skipped when absent or
            // zero.
            if (this.file.ColorCorrections != null && !this.file.ColorCorrections.IsZero)
            {
                this.file.ColorCorrections.Apply(result, false);
            }
            // Only a positive value is stored, as both horizontal and vertical DPI.
            if (saveDpiResolution > 0)
            {
                result.SetResolution((float)saveDpiResolution, (float)saveDpiResolution);
            }
            if (drawFaceMask)
            {
                // the face outline (head top to chin, the face's width) in light grey
                float faceHeight = this.FaceBottomLine - this.FaceTopLine;
                AutoDetectProfile adp = this.AutoDetectProfile;
                // Without a detected width, the outline is three quarters as wide as it is high: a
                // face 400 high gets a width of 300.
                float faceWidth = adp != null && adp.FaceWidth > 0 ? adp.FaceWidth : faceHeight * 3 / 4;
                // The pen width is the output height divided by 200 in integer steps, with a
                // minimum of 1: 600 px gives 3, and 150 px gives 1.
                using (Graphics g = Graphics.FromImage(result))
                using (Pen pen = new Pen(Color.LightGray, Math.Max(1, outSize.Height / 200)))
                {
                    // Face lines are in view coordinates, so each is reduced by the crop origin,
                    // multiplied by kx or ky, and moved by the fit offset.
                    g.DrawEllipse(pen, fit.X + (this.FaceCenterLine - faceWidth / 2 - crop.X) * kx, fit.Y + (this.FaceTopLine - crop.Y) * ky, faceWidth * kx, faceHeight * ky);
                }
            }
            // The demo overlay goes on last, over the corrections and the face outline, unless
            // discardDemo is set.
            if (LIC3.PassfotoLicenceObject.DemoMode && !discardDemo)
            {
                DemoDrawer.Draw(result);
            }
            return result;
        }

        public Bitmap PartialProcessImage(bool applyColorCorrections)
        {
            return null;
        }

        public IDPhotoView Convert(double newFactor, IDPhotoType newType, InterpolationMode interpolationMode = InterpolationMode.HighQualityBicubic)
        {
            // Scale is relative to this view: going from factor 0.5 to 0.25 turns 2000×1500 into
            // 1000×750. Sides are rounded and kept at least 1 pixel.
            double scale = newFactor / this.factor;
            Bitmap bmp = new Bitmap(Math.Max(1, (int)Math.Round(this.image.Width * scale)), Math.Max(1, (int)Math.Round(this.image.Height * scale)), PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = interpolationMode;
                g.DrawImage(this.image, 0, 0, bmp.Width, bmp.Height);
            }
            // The new view gets its own bitmap but the same file, so geometry set on either view
            // lands in one IDParams. This view's bitmap is not disposed.
            return new IDPhotoView(bmp, this.file, newFactor, newType);
        }

        public IDPhotoView Convert(int maxWidth, int maxHeight, IDPhotoType newType)
        {
            // Scale is capped at 1, so the bitmap only shrinks. For example, 4000×3000 into
            // 800×800 gives min(0.2, 0.267) = 0.2 and an 800×600 bitmap. A bitmap already inside
            // the box keeps its size.
            double scale = Math.Min(1.0, Math.Min((double)maxWidth / this.image.Width, (double)maxHeight / this.image.Height));
            return Convert(this.factor * scale, newType);
        }

        public IDPhotoFile File
        {
            get
            {
                return this.file;
            }
        }

        public Bitmap Image { get { return this.image; } }

        public IDPhotoType PhotoType { get { return this.photoType; } }

        public double Factor { get { return this.factor; } }
        public int Width { get { return this.image.Width; } }
        public int Height { get { return this.image.Height; } }

        /// <summary>
        /// Mul helpers turn stored coordinates into view pixels and Div helpers turn them back; a
        /// rectangle has both its location and its size scaled.
        /// </summary>
        public float MulFloat(float val)
        {
            return (float)(val * this.factor);
        }

        public float DivFloat(float val)
        {
            return (float)(val / this.factor);
        }

        public PointF MulPointF(PointF val)
        {
            return new PointF(MulFloat(val.X), MulFloat(val.Y));
        }

        public PointF DivPointF(PointF val)
        {
            return new PointF(DivFloat(val.X), DivFloat(val.Y));
        }

        public SizeF MulSizeF(SizeF val)
        {
            return new SizeF(MulFloat(val.Width), MulFloat(val.Height));
        }

        public SizeF DivSizeF(SizeF val)
        {
            return new SizeF(DivFloat(val.Width), DivFloat(val.Height));
        }

        public RectangleF MulRectangleF(RectangleF val)
        {
            return new RectangleF(MulPointF(val.Location), MulSizeF(val.Size));
        }

        public RectangleF DivRectangleF(RectangleF val)
        {
            return new RectangleF(DivPointF(val.Location), DivSizeF(val.Size));
        }

        public PointF LeftEye
        {
            get
            {
                // Every geometry property reads through Mul and writes through Div. At factor 0.5,
                // a stored eye at (800, 600) reads as (400, 300), and setting (410, 300) stores
                // (820, 600).
                return MulPointF(Params.LeftEye);
            }
            set
            {
                Params.LeftEye = DivPointF(value);
            }
        }
        public PointF RightEye
        {
            get
            {
                return MulPointF(Params.RightEye);
            }
            set
            {
                Params.RightEye = DivPointF(value);
            }
        }

        public float RotateAngle
        {
            get
            {
                // An angle doesn't change with scale, so it is passed through as stored.
                return Params.RotateAngle;
            }
            set
            {
                Params.RotateAngle = value;
            }
        }
        public PointF RotateRootPoint
        {
            get
            {
                return MulPointF(Params.RotateRootPoint);
            }
            set
            {
                Params.RotateRootPoint = DivPointF(value);
            }
        }

        public float EyesLine
        {
            get
            {
                return MulFloat(Params.EyesLine);
            }
            set
            {
                Params.EyesLine = DivFloat(value);
            }
        }

        public float FaceCenterLine
        {
            get
            {
                return MulFloat(Params.FaceCenterLine);
            }
            set
            {
                Params.FaceCenterLine = DivFloat(value);
            }
        }

        public float FaceBottomLine
        {
            get
            {
                return MulFloat(Params.FaceBottomLine);
            }
            set
            {
                Params.FaceBottomLine = DivFloat(value);
            }
        }

        public float FaceTopLine
        {
            get
            {
                return MulFloat(Params.FaceTopLine);
            }
            set
            {
                Params.FaceTopLine = DivFloat(value);
            }
        }

        public float TopEyesLinePos
        {
            get
            {
                return MulFloat(Params.TopEyesLinePos);
            }
            set
            {
                Params.TopEyesLinePos = DivFloat(value);
            }
        }

        public float BottomEyesLinePos
        {
            get
            {
                return MulFloat(Params.BottomEyesLinePos);
            }
            set
            {
                Params.BottomEyesLinePos = DivFloat(value);
            }
        }

        public RectangleF CropFrame
        {
            get
            {
                // A new rectangle is returned on each read, so changing it doesn't touch the file;
                // assign the whole frame to store a change.
                return MulRectangleF(Params.CropFrame);
            }
            set
            {
                Params.CropFrame = DivRectangleF(value);
            }
        }

        public RectangleF InternalFrame
        {
            get
            {
                return MulRectangleF(Params.InternalFrame);
            }
            set
            {
                Params.InternalFrame = DivRectangleF(value);
            }
        }

        public float SignatureStripHeight
        {
            get
            {
                return MulFloat(Params.SignatureStripHeight);
            }
            set
            {
                Params.SignatureStripHeight = DivFloat(value);
            }
        }

        public AutoDetectProfile AutoDetectProfile
        {
            get
            {
                // Null when the file holds no auto-detect data; otherwise the profile's Scale
                // result for 1 / factor.
                return Params.AutoDetect == null ? null : Params.AutoDetect.Scale(1.0 / this.factor);
            }
        }

        /// <summary>
        /// Releases the bitmap held in the image field.
        /// </summary>
        public void Dispose()
        {
            // The field is cleared, so a second Dispose does nothing. Afterwards Size, Width and
            // Height throw, and Image returns null.
            if (this.image != null)
            {
                this.image.Dispose();
                this.image = null;
            }
        }
    }
}
