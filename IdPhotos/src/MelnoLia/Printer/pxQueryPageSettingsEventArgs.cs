/*
 * Holds page settings for a query about the next page: size, a landscape flag and a cancel flag,
 * all writable by the receiver except OrientationChanged.
 */
namespace MelnoLia.Printer
{
    public class pxQueryPageSettingsEventArgs
    {
        bool orientationChanged;
        bool cancel;
        int pageWidth;
        int pageHeight;
        bool landscape;

        public bool OrientationChanged
        {
            get { return orientationChanged; }
            private set { orientationChanged = value; }
        }
        
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

        public int PageWidth
        {
            get { return pageWidth; }
            set { pageWidth = value; }
        }

        public int PageHeight
        {
            get { return pageHeight; }
            set { pageHeight = value; }
        }

        public bool Landscape
        {
            get { return landscape; }
            set { landscape = value; }
        }

        /// <summary>
        /// Returns every field to its default of false, zero or portrait so the same instance can
        /// be reused for another query; Cancel is cleared through its field.
        /// </summary>
        public void ResetChanges()
        {
            OrientationChanged = false;
            cancel = false;
            pageWidth = 0;
            pageHeight = 0;
            landscape = false;
        }
    }
}
