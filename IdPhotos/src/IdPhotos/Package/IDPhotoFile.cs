/*
 * Holds one ID photo and its settings. FromFile reads the image file into memory, copies it into a
 * 32-bit ARGB bitmap wrapped as the full-size source view, and builds a preview and a thumbnail
 * from it; the LoadMode decides which of these stay in memory. Load errors are not thrown but
 * stored in IsCorrupted and CorruptedException. The per-photo settings live in one IDParams
 * object, and setting a new IdSpecification or detection profile re-places the lines and the crop
 * frame. The static CalculateTopSelection helpers pick the head-top row for each kind of head
 * measurement. Each view is disposed when it is replaced, and Dispose releases all three.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using IdPhotos.Documents;
using MelnoLia.Imaging;
using MelnoLia.Units;
using Image = System.Drawing.Image;

namespace IdPhotos.Package
{
    /// <summary>
    /// Reprezentuje pojedynczy plik fotografii osobowej IDPhoto
    /// </summary>
    public partial class IDPhotoFile : IDisposable
    {
        /// <summary>
        /// Path the photo is loaded from; FromFile sets it before loadFromFile reads it.
        /// </summary>
        private string fileName;
        /// <summary>
        /// Created in the constructor; most properties read or write through it, so it must not be
        /// null.
        /// </summary>
        private IDParams idParams;
        /// <summary>
        /// Owned image; it is replaced only through the Thumbnail property, which disposes the
        /// previous one.
        /// </summary>
        private Image thumbnail;
        private IDPhotoView preview;
        /// <summary>
        /// Full-size view (factor 1.0). It is null after DisposeSource, and the RecreatePreview
        /// overloads dereference it without a check, so they need a live source.
        /// </summary>
        private IDPhotoView source;
        /// <summary>
        /// Set to OtherFiles at the start of every load, which makes IsSavedIDPFile false for
        /// images read by loadFromFile.
        /// </summary>
        private FileType sourceType;
        private bool isCorrupted;
        private Exception corruptedException;
        private ExifInfo originalExif;
        private bool isRotatedAccordingToExif;
        private bool stateFlag;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IDPhotoFile()
        {
            // A new photo starts with the local creation time and empty colour corrections, so
            // ColorCorrections is not null before anything is assigned.
            this.idParams = new IDParams();
            this.idParams.CreationTime = DateTime.Now;
            this.idParams.ColorCorrections = new BitmapCorrections();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveThumbnail(MelnoLia.IO.BinaryWriter bw)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Image loadThumbnail(MelnoLia.IO.BinaryReader br)
        {
            unchecked
            {
                // Layout: a 16-byte hash first, then the image bytes up to the end of the stream.
                // For a 10,016-byte stream that is 16 hash bytes plus 10,000 image bytes.
                byte[] hash = br.ReadBytes(16);
                // The image length is the whole stream length minus 16, so the hash must start at
                // position 0 of the stream.
                byte[] img = br.ReadBytes((int)br.BaseStream.Length - 16);

                byte[] newHash = md5encode(img);
                // A mismatch between the stored hash and md5encode of the image bytes aborts the
                // read with an exception.
                if (!hash.SequenceEqual(newHash))
                {
                    throw new Exception("Hash error");
                }

                // The stream is not disposed, because GDI+ needs the source stream for as long as
                // the image lives.
                var ms = new System.IO.MemoryStream(img);
                return Image.FromStream(ms);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static byte[] getMd5Hash(string input)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void loadFromFile(LoadMode loadMode, AutoRotateOptions autoRotateOptions = null)
        {
            try
            {
                // This is set before anything can fail, so even a corrupted load reports the file
                // as OtherFiles.
                this.sourceType = FileType.OtherFiles;
                Bitmap bmp;
                // the file is read into memory, so it is not kept locked while the photo is open
                using (var ms = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(this.fileName)))
                using (Image img = Image.FromStream(ms))
                {
                    this.OriginalExif = ExifInfo.FromImage(img);
                    // Copying into a new bitmap frees the result from the memory stream and img,
                    // both of which are disposed when the using blocks end.
                    bmp = new Bitmap(img.Width, img.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    // The file's DPI is kept only when both axes report a positive value;
                    // otherwise the bitmap keeps its default resolution.
                    if (img.HorizontalResolution > 0 && img.VerticalResolution > 0)
                        bmp.SetResolution(img.HorizontalResolution, img.VerticalResolution);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        // The explicit width and height draw the image pixel for pixel; the
                        // overload without a size would scale it by the DPI difference.
                        g.DrawImage(img, 0, 0, img.Width, img.Height);
                    }
                    if (autoRotateOptions != null)
                    {
                        // This is read from img while img is still open. It is true only when
                        // rotation by EXIF is enabled and the image actually carries an
                        // orientation tag.
                        this.IsRotatedAccordingToExif = autoRotateOptions.RotateAccordingToExif && BitmapManipulator.HasOrientationInExif(img);
                        BitmapManipulator.AutoRotateIfNeeded(bmp, img, autoRotateOptions);
                    }
                }
                // Only the file name is stored, without its directory; DisplayFileName shows this
                // name first.
                this.idParams.OryginalFileName = System.IO.Path.GetFileName(this.fileName);
                this.source = new IDPhotoView(bmp, this, 1.0, IDPhotoType.SourcePhoto);
                // The order matters, because RecreateThumbnail uses the preview when there is one.
                // ThumbnailOnly builds the thumbnail from the source and drops the source.
                // ThumbnailAndPreview builds it from the preview and drops the source. All keeps
                // all three.
                if (loadMode != LoadMode.ThumbnailOnly)
                {
                    this.RecreatePreview(PreviewMaxSize, PreviewMaxSize, IDPhotoType.PreviewPhoto);
                }
                this.RecreateThumbnail();
                if (loadMode != LoadMode.All)
                {
                    this.DisposeSource();
                }
            }
            catch (Exception ex)
            {
                // Every exception ends here, so callers must check IsCorrupted. Fields set before
                // the failure, such as source or OriginalExif, keep their values.
                this.IsCorrupted = true;
                this.CorruptedException = ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetFocalLength(Image img)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IDPhotoFile FromFile(string fileName, LoadMode loadMode, AutoRotateOptions autoRotateOptions)
        {
            // Load failures do not escape from here; even a null file name only makes
            // File.ReadAllBytes throw inside the try, and the file is marked corrupted.
            IDPhotoFile file = new IDPhotoFile();
            file.fileName = fileName;
            file.loadFromFile(loadMode, autoRotateOptions);
            return file;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveToFileAsCopy(string fileName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveToFile(string fileName, bool isSaveAsOperation = false)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static float CalculateTopSelection_ChinToEyesMeasurment(AutoDetectProfile autoDetected, Age age, double specHeadHeight, double specChinToEyesTunning_PreferedHeadHeight, FaceMeasureType specChinToEyesTunning_PreferedHeadMeasureType)
        {
            // the format measures from chin to eyes: the head top is taken from the detected crown,
            // as for the chin-to-crown formats, so both lines stay on the head
            return CalculateTopSelection_ChinToCrownMeasurment(autoDetected, age);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static float CalculateTopSelection_ChinToHeadTopMeasurment(AutoDetectProfile autoDetected)
        {
            // the head top with the hair
            return autoDetected.HairTopLevel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static float CalculateTopSelection_ChinToCrownMeasurment(AutoDetectProfile autoDetected, Age age, double specFaceMaskInnerHeight = 0, double specFaceMaskOuterHeight = 0)
        {
            // Baby maps to the under-5 crown and Child to the under-12 crown. Every other Age
            // value uses the adult crown.
            switch (age)
            {
                case Age.Baby:
                    return autoDetected.CrownLevel_ChildUnder5;
                case Age.Child:
                    return autoDetected.CrownLevel_ChildUnder12;
                default:
                    return autoDetected.CrownLevel_Adult;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static float CalculateTopSelection_HeadWidthAndHeightMeasurment(AutoDetectProfile autoDetected, Age age, double specHeadHeight, double specFaceMaskInnerHeight, double specFaceMaskOuterHeight, double specFaceMaskInnerWidht, double specFaceMaskOuterWidth, FaceMeasureType? PreferedHeadHeightMeasureType = null)
        {
            // the head as high as the face's width gives at the proportions of the format's mask;
            // a mask without widths leaves the head top to the prefered measure
            double maskWidth = specFaceMaskInnerWidht + specFaceMaskOuterWidth;
            // With no mask widths, or no measured face width, the ratio would divide by zero or
            // give no answer, so the prefered measure decides instead. A null measure type takes
            // the crown branch.
            if (maskWidth <= 0 || autoDetected.FaceWidth <= 0)
            {
                return PreferedHeadHeightMeasureType == FaceMeasureType.ChinToEyes
                    ? CalculateTopSelection_ChinToEyesMeasurment(autoDetected, age, specHeadHeight, specHeadHeight, FaceMeasureType.ChinToEyes)
                    : CalculateTopSelection_ChinToCrownMeasurment(autoDetected, age, specFaceMaskInnerHeight, specFaceMaskOuterHeight);
            }
            // Rows grow downward, so subtracting from the chin moves up. Example: chin row 800,
            // face width 300 px, mask heights 30+6=36, widths 20+4=24; 300*36/24=450, so the top
            // is row 350.
            return autoDetected.ChinLevel - (float)(autoDetected.FaceWidth * (specFaceMaskInnerHeight + specFaceMaskOuterHeight) / maskWidth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static float CalculateTopSelection_EyesDistanceMeasurment(AutoDetectProfile autoDetected, IdSpecification spec)
        {
            // the scale from the eyes' distance against the format's (the middle of its range),
            // the head top the format's head height above the chin at that scale
            double eyesMm = (double)(spec.EyesDistance.From.ConvertTo(Unit.Mm).Value + spec.EyesDistance.To.ConvertTo(Unit.Mm).Value) / 2;
            PointF l = autoDetected.LeftEyeCenter, r = autoDetected.RightEyeCenter;
            // Euclidean pixel distance between the two eye centres, so a tilted head still gives
            // the true distance.
            double eyesPx = Math.Sqrt((r.X - l.X) * (r.X - l.X) + (r.Y - l.Y) * (r.Y - l.Y));
            // A zero or negative millimetre distance would break the division below, so the
            // age-based crown is used.
            if (eyesMm <= 0)
            {
                return CalculateTopSelection_ChinToCrownMeasurment(autoDetected, spec.Age);
            }
            // Example: eyes 60 px apart, format range 28–32 mm gives 30 mm, so 2 px/mm; a 34 mm
            // head height puts the top 68 px above the chin.
            return autoDetected.ChinLevel - (float)((double)spec.HeadHeight.ConvertTo(Unit.Mm).Value * eyesPx / eyesMm);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static float CalculateTopSelection_ChinToHairlineMeasurment(AutoDetectProfile autoDetected, Age age)
        {
            // Same age mapping as the crown case: Baby uses the under-5 hairline, Child the
            // under-12 one, and all other ages the adult hairline.
            switch (age)
            {
                case Age.Baby:
                    return autoDetected.Hairline_ChildUnder5;
                case Age.Child:
                    return autoDetected.Hairline_ChildUnder12;
                default:
                    return autoDetected.Hairline_Adult;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateParamsDependOnIdSpecification(IdSpecification newSpec, IdSpecification oldSpec)
        {
            // A null specification has already been stored by the setter; the lines and the crop
            // frame are then left as they were.
            if (newSpec == null)
            {
                return;
            }
            // Without a detection profile there is nothing to place lines from, and only the crop
            // frame is recomputed.
            if (this.idParams.AutoDetect != null)
            {
                // Lines first, then the crop frame, the same order AssignAutoDetectProfile uses.
                this.placeLinesFromDetection(this.idParams.AutoDetect, newSpec);
            }
            this.placeCropFrame(newSpec);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AssignAutoDetectProfile(AutoDetectProfile adp, IdSpecification idSpecification)
        {
            this.idParams.AutoDetect = adp;
            // Lines are placed even when the specification is null, while the stored specification
            // changes only for a non-null one. Writing idParams directly skips the IdSpecification
            // setter, so placeCropFrame runs once, not twice.
            this.placeLinesFromDetection(adp, idSpecification);
            if (idSpecification != null)
            {
                this.idParams.IdSpecification = idSpecification;
                this.placeCropFrame(idSpecification);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateSource(System.Drawing.Bitmap newSource)
        {
            IDPhotoView old = this.source;
            // The old view is disposed only after the new one is assigned, so source never refers
            // to a disposed view.
            this.source = new IDPhotoView(newSource, this, 1.0, IDPhotoType.SourcePhoto);
            if (old != null)
            {
                old.Dispose();
            }
            // The preview and the thumbnail are rebuilt from the new source so that all three
            // views match.
            this.RecreatePreview(PreviewMaxSize, PreviewMaxSize, IDPhotoType.PreviewPhoto);
            this.RecreateThumbnail();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RecreatePreview(double newFactor, IDPhotoType newType)
        {
            IDPhotoView old = this.preview;
            // The new preview is built before the old one is disposed, and it must come from a
            // live source.
            this.preview = this.source.Convert(newFactor, newType);
            if (old != null)
            {
                old.Dispose();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RecreatePreview(int maxWidth, int maxHeight, IDPhotoType newType)
        {
            IDPhotoView old = this.preview;
            this.preview = this.source.Convert(maxWidth, maxHeight, newType);
            if (old != null)
            {
                old.Dispose();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RecreateThumbnail()
        {
            // Prefers the smaller preview and falls back to the source; with both null this
            // throws. The Thumbnail setter disposes the previous image.
            IDPhotoView view = (this.preview ?? this.source).Convert(ThumbnailMaxSize, ThumbnailMaxSize, IDPhotoType.Thumbnail);
            this.Thumbnail = view.Image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisposeSource()
        {
            // Setting the field to null makes repeated calls do nothing, and callers can test
            // Source for null.
            if (this.source != null)
            {
                this.source.Dispose();
                this.source = null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisposePreview()
        {
            if (this.preview != null)
            {
                this.preview.Dispose();
                this.preview = null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return this.DisplayFileName;
        }

        /// <summary>
        /// Null after a load in any mode but All, after DisposeSource, or after Dispose.
        /// </summary>
        public IDPhotoView Source
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.source; }
        }

        public IDPhotoView Preview
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.preview; }
        }

        public Image Thumbnail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.thumbnail; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The reference check stops the setter from disposing the very image it is storing
                // when the same instance is assigned again.
                if (this.thumbnail != null && this.thumbnail != value)
                {
                    this.thumbnail.Dispose();
                }
                this.thumbnail = value;
            }
        }

        /// <summary>
        /// Set only by a failed load; callers should test it before using Source, Preview or
        /// Thumbnail.
        /// </summary>
        public bool IsCorrupted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.isCorrupted; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { this.isCorrupted = value; }
        }

        public Exception CorruptedException
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.corruptedException; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { this.corruptedException = value; }
        }

        public bool IsSavedIDPFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.sourceType == FileType.IDPFile; }
        }

        public string FileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.fileName; }
        }

        internal IDParams Params
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.idParams; }
        }

        /// <summary>
        /// The setter stores the new value before updating the dependent lines and frame, so that
        /// update works with the new specification.
        /// </summary>
        public IdSpecification IdSpecification
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.idParams.IdSpecification; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                IdSpecification old = this.idParams.IdSpecification;
                this.idParams.IdSpecification = value;
                this.updateParamsDependOnIdSpecification(value, old);
            }
        }

        public AutoDetectProfile AutoDetectProfile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.idParams.AutoDetect; }
        }

        public BitmapCorrections ColorCorrections
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.idParams.ColorCorrections; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.idParams.ColorCorrections = value; }
        }

        public string ColorSettings
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.idParams.ColorSettings; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.idParams.ColorSettings = value; }
        }

        public IDCorner Corner
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.idParams.Corner;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.idParams.Corner = value;
            }
        }

        public CropType CropType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.idParams.CropType; }
        }

        public UnitSize OutputSize
        {
            // Without a specification the size is the default UnitSize, not null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.IdSpecification != null ? this.IdSpecification.Size : default(UnitSize); }
        }

        public string IDDispalyName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.IdSpecification?.DisplayName; }
        }

        public string CustomerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.idParams.CustomerName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.idParams.CustomerName = value;
            }
        }

        public string OryginalFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.idParams.OryginalFileName; }
        }

        public string DisplayFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Falls back to the name part of the loaded path; when both are null,
                // Path.GetFileName(null) returns null.
                return this.idParams.OryginalFileName ?? System.IO.Path.GetFileName(this.fileName);
            }
        }

        public DateTime CreationTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.idParams.CreationTime; }
        }

        public Guid UniqueID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Guid); }
        }

        public ExifInfo OriginalExif
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.originalExif; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { this.originalExif = value; }
        }

        public FileType LoadFrom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(FileType); }
        }

        public bool IsSelected
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public bool IsRotatedAccordingToExif
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isRotatedAccordingToExif;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                this.isRotatedAccordingToExif = value;
            }
        }

        /// <summary>
        /// A second call finds the source, the preview and the thumbnail all null and does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // Setting Thumbnail to null goes through the setter, which disposes the current image.
            this.DisposeSource();
            this.DisposePreview();
            this.Thumbnail = null;
        }

        public enum FileType
        {
            IDPFile = 0,
            OtherFiles = 1,
        }

        /// <summary>
        /// Chooses which images loadFromFile keeps: only the thumbnail, the thumbnail and the
        /// preview, or these plus the full-size source.
        /// </summary>
        public enum LoadMode
        {
            ThumbnailOnly = 0,
            ThumbnailAndPreview = 1,
            All = 2,
        }
    }
}
