using System.Drawing;

namespace IdPhotos
{
    /// <summary>
    /// Sizes of the main window's buttons: the scale applied to them and the sizes of a left-bar
    /// button and of a bar separator at that scale.
    /// </summary>
    public static class UiPhoto
    {
        public static double BtnScaleRatio { get { return 1.0; } }

        public static Size BtnSizeByScalingRatio
        {
            get { return new Size((int)(51 * BtnScaleRatio), (int)(49 * BtnScaleRatio)); }
        }

        public static Size BtnScaleSepRatio
        {
            get { return new Size((int)(48 * BtnScaleRatio), 1); }
        }
    }
}
