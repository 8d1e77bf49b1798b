using System;
using MelnoLia.IO;
using System.Security.Cryptography;
using System.Drawing;
using System.Drawing.Drawing2D;
using MelnoLia.Units;
using System.Drawing.Imaging;
using System.Resources;
using IdPhotos.Utilities;

namespace IdPhotos.Package
{
    /// <summary>
    /// Represents photo editor instance
    /// </summary>
    public class IDPhotoView : IDisposable
    {
        private IDPhotoFile file;
        private Bitmap image;
        private IDPhotoType photoType;
        /// <summary>
        /// Scale between this view and the source image; the Mul and Div helpers below depend on
        /// it.
        /// </summary>
        private double factor;


        private IDParams Params
        {
            get
            {
                return null;
            }
        }

        internal IDPhotoView(Bitmap image, IDPhotoFile file, double scaleFactor = 1, IDPhotoType photoType = IDPhotoType.SourcePhoto)
        {
        }

        /// <summary>
        /// Defaults to PNG with no encryption transform, so data written here must be read back by
        /// Load without a transform.
        /// </summary>
        internal void Save(BinaryWriter bw)
        {
            Save(bw, ImageFormat.Png, null);
        }


        /// <summary>
        /// Load must read what this writes with the same format and transform, otherwise reading
        /// fails.
        /// </summary>
        internal void Save(BinaryWriter bw, ImageFormat imgFormat, ICryptoTransform cryptoTransform = null)
        {
        }

        internal static IDPhotoView Load(BinaryReader br, IDPhotoFile file, ICryptoTransform cryptoTransform = null)
        {
            return null;
        }

        /// <summary>
        /// A resolution of 0 is passed on, so only the overload that takes a resolution decides
        /// what 0 means.
        /// </summary>
        public Bitmap ProcessImage(UnitValue cutMargin, bool discardDemo, bool drawFaceMask, UnitPadding? extraPadding = null)
        {
            return ProcessImage(cutMargin, 0, discardDemo, drawFaceMask, extraPadding: extraPadding);
        }

        /// <summary>
        /// Passes a null fit size, so no pixel size limit is applied from this overload.
        /// </summary>
        public Bitmap ProcessImage(UnitValue cutMargin, decimal saveDpiResolution, bool discardDemo, bool drawFaceMask, UnitPadding? extraPadding = null)
        {
            return ProcessImage(cutMargin, saveDpiResolution, discardDemo, drawFaceMask, pxFitToSize: null, extraPadding: extraPadding);
        }

        public Bitmap ProcessImage(UnitValue cutMargin, decimal saveDpiResolution, bool discardDemo, bool drawFaceMask, Size? pxFitToSize, UnitPadding? extraPadding = null)
        {
            return null;
        }

        public Bitmap PartialProcessImage(bool applyColorCorrections)
        {
            return null;
        }

        /// <summary>
        /// newFactor takes the place of the current factor; smooth high-quality bicubic scaling is
        /// the default.
        /// </summary>
        public IDPhotoView Convert(double newFactor, IDPhotoType newType, InterpolationMode interpolationMode = InterpolationMode.HighQualityBicubic)
        {
            return null;
        }

        public IDPhotoView Convert(int maxWidth, int maxHeight, IDPhotoType newType)
        {
            return null;
        }

        public IDPhotoFile File
        {
            get
            {
                return null;
            }
        }

        public Bitmap Image { get { return null; } }

        public IDPhotoType PhotoType { get { return default(IDPhotoType); } }

        public double Factor { get { return 0; } }
        public int Width { get { return 0; } }
        public int Height { get { return 0; } }

        /// <summary>
        /// The Mul and Div helpers come in pairs, so a value that is multiplied and then divided
        /// should end up where it started; a change to one needs a matching change to the other.
        /// </summary>
        public float MulFloat(float val)
        {
            return 0;
        }

        public float DivFloat(float val)
        {
            return 0;
        }

        public PointF MulPointF(PointF val)
        {
            return PointF.Empty;
        }

        public PointF DivPointF(PointF val)
        {
            return PointF.Empty;
        }

        public SizeF MulSizeF(SizeF val)
        {
            return SizeF.Empty;
        }

        public SizeF DivSizeF(SizeF val)
        {
            return SizeF.Empty;
        }

        public RectangleF MulRectangleF(RectangleF val)
        {
            return RectangleF.Empty;
        }

        public RectangleF DivRectangleF(RectangleF val)
        {
            return RectangleF.Empty;
        }

        public PointF LeftEye
        {
            get
            {
                return PointF.Empty;
            }
            set
            {
            }
        }
        public PointF RightEye
        {
            get
            {
                return PointF.Empty;
            }
            set
            {
            }
        }

        public float RotateAngle
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        public PointF RotateRootPoint
        {
            get
            {
                return PointF.Empty;
            }
            set
            {
            }
        }

        public float EyesLine
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public float FaceCenterLine
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public float FaceBottomLine
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public float FaceTopLine
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public float TopEyesLinePos
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public float BottomEyesLinePos
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        public RectangleF CropFrame
        {
            get
            {
                return RectangleF.Empty;
            }
            set
            {
            }
        }

        public RectangleF InternalFrame
        {
            get
            {
                return RectangleF.Empty;
            }
            set
            {
            }
        }

        public float SignatureStripHeight
        {
            get
            {
                return 0;
            }
            set
            {
            }

        }

        public AutoDetectProfile AutoDetectProfile
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// As written nothing is released here, so the bitmap held in the image field is not
        /// disposed by this call.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
