using System.Drawing;

namespace IDPhotos
{
    /// <summary>
    /// The MDI background that CustomLookForm tiles over its frame (ImageTopFill and the other fills).
    /// </summary>
    public static class New_MDIForm
    {
        /// <summary>
        /// A new tile on every call, because CustomLookForm disposes each fill it holds.
        /// </summary>
        public static Image BackImage
        {
            get
            {
                Bitmap tile = new Bitmap(64, 64);
                using (Graphics g = Graphics.FromImage(tile))
                    g.Clear(Color.FromArgb(62, 62, 62));
                return tile;
            }
        }
    }
}
