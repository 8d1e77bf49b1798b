using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Imaging;
using System.Drawing.Printing;

using IdPhotos.Generic;
using IdPhotos.Nesting;
using MelnoLia.Imaging;
using IdPhotos.CropApp;
using IdPhotos.Documents;
using MelnoLia.IO;
using MelnoLia.Units;
using System.Xml.Serialization;
using MelnoLia;
using MelnoLia.IdPhotos;
using SELVEMEX;
using IdPhotos.Package.Studio;
using MathUtils;
using IdPhotos.Package.Settings;

namespace IdPhotos.Package
{
    internal static class BackgroundMarker
    {
        /// <summary>
        /// Always returns null, never the source bitmap or a copy of it, so callers must not assume
        /// a usable bitmap comes back.
        /// </summary>
        internal static Bitmap Apply( Bitmap sourceBmp )
        {
            return null;
        }
    }
}
