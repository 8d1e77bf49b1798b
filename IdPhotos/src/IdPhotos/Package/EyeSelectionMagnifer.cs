/*
 * A custom control tied to a PhotoBox: it keeps the linked box and a mouse location, and it paints
 * through the base Control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos.Package
{
    public class EyeSelectionMagnifer : Control
    {
        PhotoBox linkedPhotoBox;
        Point linkedPhotoBoxMouseLocation;

        public PhotoBox LinkedPhotoBox
        {
            get { return linkedPhotoBox; }
            set 
            {
            }
        }

        private void linkedPhotoBox_MouseMove(object sender, MouseEventArgs e)
        {
        }

        public EyeSelectionMagnifer()
        {
        }

        private Bitmap getSectorOfPhoto(Bitmap srcBmp, Rectangle sector)
        {
            return null;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Calling the base keeps the Paint event raised for attached handlers.
            base.OnPaint(pe);
        }
    }
}
