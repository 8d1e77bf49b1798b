using System;
using System.Drawing;
using IdPhotos.Documents;
using MelnoLia.Imaging;
using MelnoLia.Units;

namespace IdPhotos.Package
{
    /// <summary>
    /// The photo-window side of an ID photo file: opening a picture, the face lines and the crop frame that the
    /// format's rules place from the detected eyes, chin and crown, rotation, and saving the cropped photo.
    /// Positions read through these members are in preview pixels (the picture the photo box shows).
    /// </summary>
    public partial class IDPhotoFile
    {
        private const int PreviewMaxSize = 1200;
        private const int ThumbnailMaxSize = 160;
        /// <summary>Resolution for formats that give a size in millimetres and no resolution of their own.</summary>
        private const int DefaultOutputDpi = 300;

        public IDPhotoFile(string fileName, AutoRotateOptions autoRotateOptions)
            : this()
        {
            this.fileName = fileName;
            this.loadFromFile(LoadMode.All, autoRotateOptions);
        }

        /// <summary>The full-size photo.</summary>
        public IDPhotoView Photo
        {
            get { return this.source; }
        }

        public System.Drawing.Imaging.PixelFormat PixelFormat
        {
            get { return this.source.Image.PixelFormat; }
        }

        private IDPhotoView view
        {
            get { return this.preview ?? this.source; }
        }

        public PointF LeftEye { get { return view.LeftEye; } set { view.LeftEye = value; } }
        public PointF RightEye { get { return view.RightEye; } set { view.RightEye = value; } }
        public float RotateAngle { get { return view.RotateAngle; } set { view.RotateAngle = value; } }
        public float EyesLine { get { return view.EyesLine; } set { view.EyesLine = value; } }
        public float FaceCenterLine { get { return view.FaceCenterLine; } set { view.FaceCenterLine = value; } }
        public float FaceBottomLine { get { return view.FaceBottomLine; } set { view.FaceBottomLine = value; } }
        public float FaceTopLine { get { return view.FaceTopLine; } set { view.FaceTopLine = value; } }
        public float TopEyesLinePos { get { return view.TopEyesLinePos; } set { view.TopEyesLinePos = value; } }
        public float BottomEyesLinePos { get { return view.BottomEyesLinePos; } set { view.BottomEyesLinePos = value; } }
        public RectangleF CropFrame { get { return view.CropFrame; } set { view.CropFrame = value; } }

        public float EyesDist
        {
            get
            {
                PointF l = this.LeftEye, r = this.RightEye;
                return (float)Math.Sqrt((r.X - l.X) * (r.X - l.X) + (r.Y - l.Y) * (r.Y - l.Y));
            }
        }

        public PointF EyesMiddlePointOnPhoto
        {
            get
            {
                PointF l = this.LeftEye, r = this.RightEye;
                return new PointF((l.X + r.X) / 2, (l.Y + r.Y) / 2);
            }
        }

        /// <summary>
        /// The face lines from a detection: the eyes and the face centre are taken on the levelled picture (turned by
        /// the eyes-line angle round the point between the eyes), the chin and the head top at their distances from
        /// the eyes; the head top follows the format's measure and the person's age.
        /// </summary>
        private void placeLinesFromDetection(AutoDetectProfile adp, IdSpecification spec)
        {
            IDParams p = this.idParams;
            // Without a detected face the eyes placed by hand stay where they are.
            if (!adp.IsFaceDetected || !adp.IsLeftEyeDetected || !adp.IsRightEyeDetected)
            {
                return;
            }
            p.LeftEye = adp.LeftEyeCenter;
            p.RightEye = adp.RightEyeCenter;
            Age age = spec != null ? spec.Age : Age.Adult;
            float top;
            switch (spec != null ? spec.FaceMeasure : FaceMeasureType.ChinToCrown)
            {
                case FaceMeasureType.ChinToEyes:
                    top = CalculateTopSelection_ChinToEyesMeasurment(adp, age, 0, 0, spec.ChinToEyesTunning_PreferedHeadMeasureType);
                    break;
                case FaceMeasureType.ChinToHeadTop:
                    top = CalculateTopSelection_ChinToHeadTopMeasurment(adp);
                    break;
                case FaceMeasureType.HeadWidthAndHeight:
                    FaceMask mask = spec.FaceMask;
                    top = CalculateTopSelection_HeadWidthAndHeightMeasurment(adp, age, mm(spec.HeadHeight),
                        mask == null ? 0 : mm(mask.InnerHeight), mask == null ? 0 : mm(mask.OuterHeight),
                        mask == null ? 0 : mm(mask.InnerWidth), mask == null ? 0 : mm(mask.OuterWidth),
                        spec.HeadWidthAndHeight_PreferedHeadMeasureType);
                    break;
                case FaceMeasureType.EyesDistance:
                    top = CalculateTopSelection_EyesDistanceMeasurment(adp, spec);
                    break;
                case FaceMeasureType.ChinToHairline:
                    top = CalculateTopSelection_ChinToHairlineMeasurment(adp, age);
                    break;
                default:
                    top = CalculateTopSelection_ChinToCrownMeasurment(adp, age);
                    break;
            }
            // the point between the eyes as measured (the chin and crown are taken from EyesLevel)
            PointF middle = new PointF((adp.LeftEyeCenter.X + adp.RightEyeCenter.X) / 2, adp.EyesLevel);
            p.RotateAngle = adp.RotateAngle_FrontView;
            p.RotateRootPoint = middle;
            p.EyesLine = middle.Y;
            p.FaceCenterLine = middle.X;
            p.FaceBottomLine = middle.Y + (adp.ChinLevel - adp.EyesLevel);
            p.FaceTopLine = middle.Y - (adp.EyesLevel - top);

            double mm(UnitValue v) => (double)v.ConvertTo(Unit.Mm).Value;
        }

        /// <summary>
        /// The format's crop rule: the face (head top to chin) takes the format's head height, so the frame gets the
        /// format's size at that scale; it is centred on the face and set so the head top lies the format's top
        /// offset below its top edge (or, without one, so the face sits in the middle). A format without a head
        /// height gets the largest frame of its proportions that the photo holds, centred on the face (on the
        /// photo while there is none).
        /// </summary>
        internal void placeCropFrame(IdSpecification spec)
        {
            IDParams p = this.idParams;
            p.OutputSize = spec.Size;
            float headPx = p.FaceBottomLine - p.FaceTopLine;
            double headMm = (double)spec.HeadHeight.ConvertTo(Unit.Mm).Value;
            float width, height;
            if (headMm <= 0)
            {
                Size photo = this.source.Image.Size;
                float aspect = (float)(spec.Size.Width.Value / spec.Size.Height.ConvertTo(spec.Size.Width.Unit).Value);
                height = Math.Min(photo.Height, photo.Width / aspect);
                width = height * aspect;
                PointF centre = headPx > 0 ? new PointF(p.FaceCenterLine, (p.FaceTopLine + p.FaceBottomLine) / 2) : new PointF(photo.Width / 2f, photo.Height / 2f);
                p.CropFrame = new RectangleF(Math.Max(0, Math.Min(photo.Width - width, centre.X - width / 2)), Math.Max(0, Math.Min(photo.Height - height, centre.Y - height / 2)), width, height);
            }
            else
            {
                if (headPx <= 0)
                {
                    return;
                }
                double pxPerMm = headPx / headMm;
                width = (float)((double)spec.Size.Width.ConvertTo(Unit.Mm).Value * pxPerMm);
                height = (float)((double)spec.Size.Height.ConvertTo(Unit.Mm).Value * pxPerMm);
                double topOffsetMm = (double)spec.TopOffset.ConvertTo(Unit.Mm).Value;
                float top = topOffsetMm > 0 ? p.FaceTopLine - (float)(topOffsetMm * pxPerMm) : p.FaceTopLine - (height - headPx) / 2;
                p.CropFrame = new RectangleF(p.FaceCenterLine - width / 2, top, width, height);
            }

            // the band the eyes line may take: the format's eyes level (from the bottom edge), else a tenth of the frame
            if (!this.placeEyesBand(spec))
            {
                p.TopEyesLinePos = p.EyesLine - height / 20;
                p.BottomEyesLinePos = p.EyesLine + height / 20;
            }
        }

        /// <summary>
        /// The band the eyes line may take, moved with the crop frame: the format's eyes level measured from the
        /// frame's bottom edge; false (the band left) for a format without one.
        /// </summary>
        internal bool placeEyesBand(IdSpecification spec)
        {
            IDParams p = this.idParams;
            double pxPerMm = p.CropFrame.Height / (double)spec.Size.Height.ConvertTo(Unit.Mm).Value;
            double eyesFrom = (double)spec.EyesLevel.From.ConvertTo(Unit.Mm).Value, eyesTo = (double)spec.EyesLevel.To.ConvertTo(Unit.Mm).Value;
            if (eyesTo <= eyesFrom)
            {
                return false;
            }
            p.TopEyesLinePos = p.CropFrame.Bottom - (float)(eyesTo * pxPerMm);
            p.BottomEyesLinePos = p.CropFrame.Bottom - (float)(eyesFrom * pxPerMm);
            return true;
        }

        /// <summary>Pixel size of the saved photo: the format's pixel size, else its size at its resolution.</summary>
        internal Size OutputPixelSize(SizeF cropSize)
        {
            IdSpecification spec = this.IdSpecification;
            if (spec == null)
            {
                return new Size(Math.Max(1, (int)Math.Round(cropSize.Width)), Math.Max(1, (int)Math.Round(cropSize.Height)));
            }
            if (!spec.FotoSize.IsEmpty)
            {
                return spec.FotoSize;
            }
            return (Size)spec.Size.ConvertTo(Unit.Pixels(spec.DPI > 0 ? spec.DPI : DefaultOutputDpi));
        }

        /// <summary>Turns the photo by a quarter or half turn; the face is found again on the turned photo.</summary>
        public void Rotate(RotateFlipType rotate)
        {
            this.source.Image.RotateFlip(rotate);
            // the eyes, lines and frame were placed on the photo before the turn
            IDParams p = this.idParams;
            p.LeftEye = p.RightEye = p.RotateRootPoint = PointF.Empty;
            p.RotateAngle = p.EyesLine = p.FaceCenterLine = p.FaceTopLine = p.FaceBottomLine = p.TopEyesLinePos = p.BottomEyesLinePos = 0;
            p.CropFrame = RectangleF.Empty;
            this.RecreatePreview(PreviewMaxSize, PreviewMaxSize, IDPhotoType.PreviewPhoto);
            this.RecreateThumbnail();
            if (this.idParams.AutoDetect != null)
            {
                this.AssignAutoDetectProfile(AutoDetectProfile.AutoDetectionAndAutoRotation(this.source.Image, IcaoComplianceLevels.FaceAndEyes, SELVEMEX.RotateDetection.Disabled), this.IdSpecification);
            }
        }

        /// <summary>Finds the face at any quarter turn, turns the photo upright and places the lines and the crop.</summary>
        public void AutoRotate()
        {
            AutoDetectProfile adp = AutoDetectProfile.AutoDetectionAndAutoRotation(this.source.Image, IcaoComplianceLevels.FaceAndEyes, SELVEMEX.RotateDetection.Extensive);
            int turn = adp.DetectedMainRotation;
            if (turn != 0)
            {
                // the detector found the face after turning the photo clockwise by this angle
                this.source.Image.RotateFlip(adp.DetectedMainRotation == 90 ? RotateFlipType.Rotate90FlipNone
                    : adp.DetectedMainRotation == 180 ? RotateFlipType.Rotate180FlipNone : RotateFlipType.Rotate270FlipNone);
                this.RecreatePreview(PreviewMaxSize, PreviewMaxSize, IDPhotoType.PreviewPhoto);
                this.RecreateThumbnail();
                adp = AutoDetectProfile.AutoDetectionAndAutoRotation(this.source.Image, IcaoComplianceLevels.FaceAndEyes, SELVEMEX.RotateDetection.Disabled);
                if (!adp.IsFaceDetected)
                {
                    // no face on the turned photo after all: it is turned back
                    this.source.Image.RotateFlip(turn == 90 ? RotateFlipType.Rotate270FlipNone
                        : turn == 180 ? RotateFlipType.Rotate180FlipNone : RotateFlipType.Rotate90FlipNone);
                    this.RecreatePreview(PreviewMaxSize, PreviewMaxSize, IDPhotoType.PreviewPhoto);
                    this.RecreateThumbnail();
                }
            }
            this.AssignAutoDetectProfile(adp, this.IdSpecification);
        }

        /// <summary>Puts the photo on a canvas of the given rectangle (photo pixels), white where the photo does not reach.</summary>
        public void CanvasResize(Rectangle rect)
        {
            Bitmap canvas = new Bitmap(rect.Width, rect.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(canvas))
            {
                g.Clear(Color.White);
                g.DrawImage(this.source.Image, -rect.X, -rect.Y, this.source.Image.Width, this.source.Image.Height);
            }
            IDParams p = this.idParams;
            p.LeftEye = new PointF(p.LeftEye.X - rect.X, p.LeftEye.Y - rect.Y);
            p.RightEye = new PointF(p.RightEye.X - rect.X, p.RightEye.Y - rect.Y);
            p.RotateRootPoint = new PointF(p.RotateRootPoint.X - rect.X, p.RotateRootPoint.Y - rect.Y);
            p.EyesLine -= rect.Y;
            p.FaceTopLine -= rect.Y;
            p.FaceBottomLine -= rect.Y;
            p.TopEyesLinePos -= rect.Y;
            p.BottomEyesLinePos -= rect.Y;
            p.FaceCenterLine -= rect.X;
            p.CropFrame = new RectangleF(p.CropFrame.X - rect.X, p.CropFrame.Y - rect.Y, p.CropFrame.Width, p.CropFrame.Height);
            this.UpdateSource(canvas);
        }

        /// <summary>Writes the cropped photo at the format's pixel size (JPEG, PNG or bitmap by the file extension).</summary>
        public void Save(string fileName)
        {
            IdSpecification spec = this.IdSpecification;
            using (Bitmap photo = this.source.ProcessImage(UnitValue.Mm(0), spec != null && spec.DPI > 0 ? spec.DPI : DefaultOutputDpi, false, false))
            {
                string ext = System.IO.Path.GetExtension(fileName).ToLowerInvariant();
                if (ext == ".png")
                    BitmapManipulator.SaveAsPng(fileName, photo);
                else if (ext == ".bmp")
                    photo.Save(fileName, System.Drawing.Imaging.ImageFormat.Bmp);
                else if (spec != null && spec.JpegFileSize.MaxSizeInBytes > 0)
                    BitmapManipulator.SaveAsJpeg(fileName, photo, spec.JpegFileSize, spec.JpegQuality > 0 ? spec.JpegQuality : 95, 5);
                else
                    BitmapManipulator.SaveAsJpeg(fileName, photo, spec != null && spec.JpegQuality > 0 ? spec.JpegQuality : 95);
            }
        }

        private static byte[] md5encode(byte[] data)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                return md5.ComputeHash(data);
            }
        }

        public void SaveAsCopy(string fileName)
        {
            this.Save(fileName);
        }
    }
}
