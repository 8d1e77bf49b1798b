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
        /// The fields hold images and views, which is why the class implements IDisposable.
        /// </summary>
        private string fileName;
        private IDParams idParams;
        /// <summary>
        /// The thumbnail is an Image backed by a GDI+ handle, so whoever replaces or drops it
        /// should dispose the old one.
        /// </summary>
        private Image thumbnail;
        private IDPhotoView preview;
        private IDPhotoView source;
        private FileType sourceType;
        private bool isCorrupted;
        /// <summary>
        /// Holds the exception that marked the file as corrupted, kept next to isCorrupted so
        /// callers can report the cause.
        /// </summary>
        private Exception corruptedException;
        private ExifInfo originalExif;
        private bool isRotatedAccordingToExif;
        private bool stateFlag;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IDPhotoFile()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveThumbnail(MelnoLia.IO.BinaryWriter bw)
        {
        }

        /// <summary>
        /// Reads a stored thumbnail laid out as a 16-byte hash followed by the encoded image bytes
        /// to the end of the stream, and refuses to decode it unless the hash matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Image loadThumbnail(MelnoLia.IO.BinaryReader br)
        {
            // Inside unchecked, the cast of the stream length to int wraps instead of throwing
            // OverflowException when the length exceeds int.MaxValue.
            unchecked
            {
                byte[] hash = br.ReadBytes(16);
                // The image length is the whole stream length minus the 16 hash bytes, so a
                // 10,016-byte stream yields 10,000 image bytes.
                byte[] img = br.ReadBytes((int)br.BaseStream.Length - 16);

                byte[] newHash = md5encode(img);
                // A truncated or altered thumbnail fails here before any bytes reach the image
                // decoder.
                if (!hash.SequenceEqual(newHash))
                {
                    throw new Exception("Hash error");
                }

                // The MemoryStream is left open on purpose, because an Image created by
                // Image.FromStream needs its stream for as long as the image is used.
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
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetFocalLength(Image img)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IDPhotoFile FromFile(string fileName, LoadMode loadMode, AutoRotateOptions autoRotateOptions)
        {
            return null;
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
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static float CalculateTopSelection_ChinToHeadTopMeasurment(AutoDetectProfile autoDetected)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static float CalculateTopSelection_ChinToCrownMeasurment(AutoDetectProfile autoDetected, Age age, double specFaceMaskInnerHeight = 0, double specFaceMaskOuterHeight = 0)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static float CalculateTopSelection_HeadWidthAndHeightMeasurment(AutoDetectProfile autoDetected, Age age, double specHeadHeight, double specFaceMaskInnerHeight, double specFaceMaskOuterHeight, double specFaceMaskInnerWidht, double specFaceMaskOuterWidth, FaceMeasureType? PreferedHeadHeightMeasureType = null)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static float CalculateTopSelection_EyesDistanceMeasurment(AutoDetectProfile autoDetected, IdSpecification spec)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static float CalculateTopSelection_ChinToHairlineMeasurment(AutoDetectProfile autoDetected, Age age)
        {
            return 0;
        }

        /// <summary>
        /// Takes both the new and the previous specification so that settings can be adjusted
        /// relative to the old one rather than rebuilt from scratch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateParamsDependOnIdSpecification(IdSpecification newSpec, IdSpecification oldSpec)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AssignAutoDetectProfile(AutoDetectProfile adp, IdSpecification idSpecification)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateSource(System.Drawing.Bitmap newSource)
        {
        }

        /// <summary>
        /// Rebuilds the preview using a scale factor; the overload below fits it within pixel
        /// bounds instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RecreatePreview(double newFactor, IDPhotoType newType)
        {
        }

        /// <summary>
        /// Rebuilds the preview to fit within maxWidth by maxHeight pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RecreatePreview(int maxWidth, int maxHeight, IDPhotoType newType)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RecreateThumbnail()
        {
        }

        /// <summary>
        /// Frees the full-size source separately from the object so that the thumbnail and metadata
        /// can stay loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisposeSource()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisposePreview()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        public IDPhotoView Source
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        public IDPhotoView Preview
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        public Image Thumbnail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public bool IsCorrupted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { }
        }

        public Exception CorruptedException
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { }
        }

        public bool IsSavedIDPFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        public string FileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        internal IDParams Params
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        public IdSpecification IdSpecification
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public AutoDetectProfile AutoDetectProfile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        public BitmapCorrections ColorCorrections
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public string ColorSettings
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public IDCorner Corner
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(IDCorner);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public CropType CropType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(CropType); }
        }

        public UnitSize OutputSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(UnitSize); }
        }

        public string IDDispalyName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        public string CustomerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public string OryginalFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        public string DisplayFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public DateTime CreationTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(DateTime); }
        }

        public Guid UniqueID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Guid); }
        }

        public ExifInfo OriginalExif
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { }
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
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
        }

        /// <summary>
        /// Tells whether the photo came from the tool's own file format or from another image file.
        /// </summary>
        public enum FileType
        {
            IDPFile = 0,
            OtherFiles = 1,
        }

        /// <summary>
        /// Sets how much of a file is loaded: only the thumbnail, the thumbnail and preview, or
        /// everything including the source.
        /// </summary>
        public enum LoadMode
        {
            ThumbnailOnly = 0,
            ThumbnailAndPreview = 1,
            All = 2,
        }
    }
}
