/*
 * Event data holding the working bitmap and an optional changed rectangle, both fixed once by the
 * constructor.
 */
using System;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;

namespace MelnoLia.PhotoEditor
{
    public class PhotoEditorChangesArgs : EventArgs
    {
        /// <summary>
        /// Nullable; the constructor stores whatever value it is given.
        /// </summary>
        public readonly Rectangle? ChangeRegion;
        public readonly Bitmap WorkBitmap;

        public PhotoEditorChangesArgs(Rectangle? changeRegion, Bitmap workBitmap)
        {
            ChangeRegion = changeRegion;
            WorkBitmap = workBitmap;
        }
    }
}
