using System;
using System.IO;

namespace IdPhotos.Nesting
{
    /// <summary>
    /// Notification half of IdImage: images announce themselves when created, unless a page is
    /// being loaded with drawing blocked; and the names of the image files kept beside a template.
    /// </summary>
    public partial class IdImage
    {
        /// <summary>Set while a page loads, so the images created meanwhile raise no event.</summary>
        private static bool blockDrawing;

        /// <summary>Offsets (percent of the width) of the centre cross drawn on photo previews.</summary>
        private static readonly PublicProperty imagePublicPropertyX = new PublicProperty();
        private static readonly PublicProperty imagePublicPropertyY = new PublicProperty();

        private bool underMouseSelected;

        public static event EventHandler ImageAvailable;

        public static void SetBlockDrawing(bool block)
        {
            blockDrawing = block;
        }

        private static bool GetIsInBlockDrawing()
        {
            return blockDrawing;
        }

        private void OnImageAvalaible()
        {
            ImageAvailable?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The file name with its name part replaced by the template's name (extension kept).</summary>
        public string ReplaceWithTemplateName(string templateName)
        {
            return Path.GetFileNameWithoutExtension(templateName) + Path.GetExtension(fileName);
        }

        /// <summary>Name of the bitmap kept as the untouched original of this image.</summary>
        public string GetBackFileName()
        {
            return Path.GetFileNameWithoutExtension(fileName) + ".bmp";
        }

        /// <summary>Face outline of a photo: the face lines of the photo, two thirds as wide as tall.</summary>
        private static System.Drawing.RectangleF FaceSize(IdPhotos.Package.IDPhotoFile idPhoto)
        {
            float height = idPhoto.FaceBottomLine - idPhoto.FaceTopLine;
            return new System.Drawing.RectangleF(idPhoto.FaceCenterLine - height / 3f, idPhoto.FaceTopLine, height * 2f / 3f, height);
        }

        private class PublicProperty
        {
            public float Value;

            public float GetPublicProperty()
            {
                return Value;
            }
        }
    }
}
