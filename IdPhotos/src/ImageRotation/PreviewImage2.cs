/*
 * Holds one rendered photo bitmap together with the physical size it stands for, its file name,
 * the drag data it was built from, and lock and fit flags that the photo content control reads and
 * writes. CreatePreview renders a layout item with a cut margin and records the photo size
 * enlarged by that margin. Rotate turns the bitmap and the size together so they stay in step, and
 * Dispose releases the bitmap and drops the source.
 */
using System.Drawing;
using ItemKind;
using PhotoModel;
using MelnoLia.Units;

namespace ImageRotation
{
    public class PreviewImage2 : System.IDisposable
    {
        /// <summary>
        /// Bitmap owned by this object: Dispose releases it, and Rotate changes it in place, so
        /// Rotate needs it to be non-null.
        /// </summary>
        private Bitmap picture;

        /// <summary>
        /// Physical size of the picture, which can differ from the bitmap's pixel dimensions when
        /// given to a constructor.
        /// </summary>
        private UnitSize size;

        private string fileName;

        /// <summary>
        /// Set only by CreatePreview; it stays null for the public constructors and is cleared
        /// again by Dispose.
        /// </summary>
        private PhotoDragData source;

        /// <summary>
        /// When true, the content control checks fit with width and height swapped.
        /// </summary>
        private bool isLocked;

        /// <summary>
        /// Starts true and is overwritten by the content control each time it draws its main view.
        /// </summary>
        private bool isFitting;

        public PreviewImage2()
        {
            picture = null;
            size = UnitSize.Empty;
            isLocked = false;
            isFitting = true;
        }

        public PreviewImage2(Bitmap bitmap, UnitSize imageSize, string name)
        {
            picture = null;
            size = UnitSize.Empty;
            isLocked = false;
            isFitting = true;
            picture = bitmap;
            size = imageSize;
            fileName = name;
        }

        public PreviewImage2(Bitmap bitmap, string name)
        {
            picture = null;
            size = UnitSize.Empty;
            isLocked = false;
            isFitting = true;
            picture = bitmap;
            fileName = name;
            // The size is the pixel count at 96 DPI, so a 300 x 400 bitmap becomes 300 x 400
            // pixels in a 96-pixel unit.
            size = new UnitSize(bitmap.Width, bitmap.Height, Unit.Pixels(96));
        }

        public static PreviewImage2 CreatePreview(PhotoDragData data, UnitValue cutMargin, bool drawFaceMask, bool isIdCard)
        {
            // An ID card with a size kind other than Custom is rendered with no cut margin,
            // whatever margin the caller passed.
            if (isIdCard && data.GetSizeKind() != passPortAndIDPhotoSize.Custom)
            {
                cutMargin = UnitValue.Mm(0m);
            }

            Bitmap bitmap = data.GetLayoutItem().RenderBitmap(cutMargin, 150m, false, drawFaceMask, null);
            UnitSize photoSize = data.GetSize();
            // Twice the margin is passed to Add, so a 3 mm margin adds 6 mm to the photo size,
            // which accounts for the margin rendered on both sides.
            PreviewImage2 preview = new PreviewImage2(bitmap, photoSize.Add(new UnitValue(cutMargin.Value * 2, cutMargin.Unit)), data.GetFileName());
            preview.source = data;
            return preview;
        }

        public Bitmap Picture
        {
            get
            {
                return picture;
            }
            set
            {
                picture = value;
            }
        }

        public UnitSize Size
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }

        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }

        public PhotoDragData Source
        {
            get
            {
                return source;
            }
        }

        public bool IsLocked
        {
            get
            {
                return isLocked;
            }
            set
            {
                isLocked = value;
            }
        }

        public bool IsFitting
        {
            get
            {
                return isFitting;
            }
            set
            {
                isFitting = value;
            }
        }

        public void Rotate(bool clockwise)
        {
            // Clockwise turns 90 degrees and counterclockwise turns 270; the size is rotated as
            // well so that the two stay in step.
            picture.RotateFlip(clockwise ? RotateFlipType.Rotate90FlipNone : RotateFlipType.Rotate270FlipNone);
            size.Rotate();
        }

        public void Dispose()
        {
            // Safe to call twice, because picture is set to null after it is disposed.
            source = null;
            if (picture != null)
            {
                picture.Dispose();
                picture = null;
            }
        }
    }
}
