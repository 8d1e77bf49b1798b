/*
 * Wraps a bitmap together with its physical size, file name and status flags, and builds such
 * wrappers from ID photo files so they can be shown on a nesting sheet. ConvertFrom starts from
 * the photo's preview image. It can draw a face ellipse onto it, halves it, turns it by 180
 * degrees for large rotation angles and stamps a black cross marker on a fresh copy before
 * wrapping that copy. The wrapper releases its bitmap in Dispose, and Rotate turns that bitmap in
 * place by a quarter turn either way.
 */
using IdPhotos.Package;
using MelnoLia.Settings;
using MelnoLia.Units;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace IdPhotos.Nesting
{
    public partial class IdImage : IDisposable
    {
        #region Fields
        /// <summary>
        /// Bitmap released by Dispose and turned in place by Rotate; the MainImage setter replaces
        /// the reference without disposing the previous bitmap.
        /// </summary>
        private Bitmap mainImage;
        private UnitSize mySize;
        private string fileName = null;
        /// <summary>
        /// Records whether ConvertFrom flipped the zoomed preview by 180 degrees.
        /// </summary>
        private bool wasPreviewRotated = false;

        private IDPhotoFile photoFile = null;
        /// <summary>
        /// Defaults to true; ConvertFrom clears it when either dimension of the resulting size is
        /// below 20.
        /// </summary>
        private bool isSizeCorrect = true;
        #endregion

        #region Methods
        public IdImage()
        {
        }

        /// <summary>
        /// Stores the three parts as given and, unlike the two-argument constructor, never calls
        /// OnImageAvalaible.
        /// </summary>
        public IdImage(Bitmap image, UnitSize realSize, string fileName)
        {
             mainImage = image;
             mySize = realSize;
             this.fileName = fileName;
        }

        /// <summary>
        /// Leaves the size unset. OnImageAvalaible is called at once unless GetIsInBlockDrawing
        /// reports true; PageContent.LoadFromFile creates cells between SetBlocDrawing(true) and
        /// SetBlocDrawing(false).
        /// </summary>
        public IdImage(Bitmap image, string fileName)
        {
            mainImage = image;
            this.fileName = fileName;

            if (GetIsInBlockDrawing() == false)
                OnImageAvalaible();
        }

        /// <summary>
        /// Returns null when the preview cannot be read or building the marked bitmap fails with a
        /// logged exception. OutOfMemoryException is logged together with the photo's file name and
        /// then thrown on to the caller.
        /// </summary>
        public static IdImage ConvertFrom(IDPhotoFile idPhoto, UnitValue cutMargin, bool drawFaceMask, bool fitToMode)
        {
            IdImage erg = null;
            UnitSize mySize = idPhoto.OutputSize;
            // The output size plus the cut margin on both sides is converted to millimetres and
            // divided by 100, then labelled as pixels; for example, a 35 mm width with a 2 mm
            // margin gives 39 / 100 = 0.39.
            UnitSize realMySize = new UnitSize((mySize.Width + cutMargin + cutMargin).ConvertTo(Unit.Mm).Value / 100m, (mySize.Height + cutMargin + cutMargin).ConvertTo(Unit.Mm).Value / 100m, Unit.Px);
            Image preview = null;
            try
            {
                // Reading the preview may throw; the message is logged and preview stays null.
                preview = idPhoto.Preview?.Image;
            }
            catch (Exception e)
            {
                Global.Error(e.Message);
            }
            bool wasPreviewRotated = false;
            if (preview == null)
            {
                preview = idPhoto.Photo?.Image;
            }
            else
            {
                // In fit-to mode both sizes are scaled by the crop frame's width and height taken
                // as percentages; for example, a crop width of 80 turns a width of 0.39 into
                // 0.312.
                if (fitToMode)
                {
                    float sntrX = idPhoto.CropFrame.Width;
                    float sntrY = idPhoto.CropFrame.Height;

                    realMySize = new UnitSize(realMySize.Width * (decimal)sntrX / 100, realMySize.Height * (decimal)sntrY / 100);
                    mySize = new UnitSize(mySize.Width * (decimal)sntrX / 100, mySize.Height * (decimal)sntrY / 100);
                }
                // myClip refers to the same Image object as preview, so the face ellipse below is
                // drawn onto the photo's preview image itself.
                Image myClip = preview;
                if (drawFaceMask)
                {
                    using (Graphics gr = Graphics.FromImage(myClip))
                    {
                        Pen pen = new Pen(new SolidBrush(Color.LightGray), 25);
                        gr.DrawEllipse(pen, FaceSize(idPhoto));
                    }
                }
                // Half-size copy: a 1200×1600 preview becomes 600×800.
                Bitmap myZoom = new Bitmap(myClip, myClip.Width / 2, myClip.Height / 2);

                // Only angles above 180.5 flip the zoomed copy, and only then is WasPreviewRotated
                // set on the result.
                if (idPhoto.RotateAngle > 180 + 0.5f)
                {
                    myZoom.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    wasPreviewRotated = true;
                }

                Bitmap source = null;
                try
                {
                    // The zoomed copy is drawn onto a new bitmap of the same size, and a black
                    // cross with 25-pixel arms is drawn over it near the centre.
                    source = new Bitmap(myZoom.Width, myZoom.Height);
                    using (Graphics gs = Graphics.FromImage(source))
                    {
                        gs.DrawImage(myZoom, new PointF(0.0f, 0.0f));
                        // Both offsets are percentages of the zoomed width; for example, a
                        // property value of 10 on a 600-pixel width moves the cross by 60 pixels,
                        // so its centre x becomes 360.
                        int deltaX = (int)(imagePublicPropertyX.GetPublicProperty() * myZoom.Width / 100.0F);
                        int deltaY = (int)(imagePublicPropertyY.GetPublicProperty() * myZoom.Width / 100.0F);
                        using (Pen pen = new Pen(Color.Black, 8.0F))
                        {
                            gs.DrawLine(pen, new Point(deltaX + myZoom.Width / 2 - 25, deltaY + myZoom.Height / 2), new Point(deltaX + myZoom.Width / 2 + 25, deltaY + myZoom.Height / 2));
                            gs.DrawLine(pen, new Point(deltaX + myZoom.Width / 2, deltaY + myZoom.Height / 2 - 25), new Point(deltaX + myZoom.Width / 2, deltaY + myZoom.Height / 2 + 25));
                        }
                    }

                    // The result wraps the marked bitmap with the margin-inclusive size and the
                    // photo's file name, and starts without the under-mouse selection.
                    erg = new IdImage(source, realMySize, idPhoto.FileName);
                    erg.underMouseSelected = false;
                    erg.WasPreviewRotated = wasPreviewRotated;
                }


                catch (OutOfMemoryException e)
                {
                    Global.Error(e.Message + "\nNie mam pamięci aby stworzyć nowy obrazek, idPhoto1.Photo = " + idPhoto.FileName + "\n");
                    throw e;
                }
                catch (Exception e)
                {
                    Global.Error(e.Message);
                }
            }

            // Either side below 20 marks the image as wrongly sized; a null result skips the
            // check.
            if (erg != null && (erg.MySize.Width.Value < 20 || erg.MySize.Height.Value < 20))
            {
                erg.isSizeCorrect = false;
            }

            Cursor.Current = Cursors.Default;
            return erg;
        }

        /// <summary>
        /// obrót obrazka w prawo lub w lewo
        /// </summary>
        /// <param name="right"></param>
        public void Rotate(bool right)
        {
            // With no bitmap this does nothing; otherwise a quarter turn swaps the bitmap's width
            // and height.
            if (mainImage != null)
                mainImage.RotateFlip(right ? RotateFlipType.Rotate90FlipNone : RotateFlipType.Rotate270FlipNone);
        }

        /// <summary>
        /// free memory
        /// </summary>
        public void Dispose()
        {
            // Only the bitmap is released; the other fields keep their values.
            mainImage?.Dispose();
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Properities

        /// <summary>
        /// Właściwości jako publiczne
        /// </summary>
        public Bitmap MainImage //obrazek, główny - uwaga on może być zwalniany i wymagana wtedy jest ponowna inicjalizacja
        {
            get => mainImage;
            set => mainImage = value;
        }
        public UnitSize MySize //obrazek rozmiar na ekranie - uwaga on może być zwalniany i wymagana wtedy jest ponowna inicjalizacja
        {
            get => mySize;
            set => mySize = value;
        }
        public string FileName //nazwa pliku
        {
            get => fileName;
            set => fileName = value;
        }
        public bool WasPreviewRotated
        {
            get => wasPreviewRotated;
            set => wasPreviewRotated = value;
        }
        public IDPhotoFile PhotoFile => photoFile;

        /// <summary>
        /// wymiar zdjęcia jest poprawny
        /// </summary>
        public bool IsSizeCorrect
        {
            get => isSizeCorrect;
            set => isSizeCorrect = value;
        }
        #endregion
    }
}
