using System.Drawing;

namespace IdPhotos
{
    /// <summary>The colours of the program's pages and of their top and bottom panels.</summary>
    public static class BasicColor
    {
        public static readonly Color PageUnit = SystemColors.Control;
        public static readonly PanelUnit DaishTopPanelUnitObject = new PanelUnit(SystemColors.ControlLight);
        public static readonly PanelUnit DaishBottomPanelUnitObject = new PanelUnit(SystemColors.ControlLight);

        /// <summary>A panel's background and the line dividing it from the page.</summary>
        public class PanelUnit
        {
            public PanelUnit(Color background)
            {
                Background = background;
                DivideLine = new Bitmap(1, 1);
                ((Bitmap)DivideLine).SetPixel(0, 0, SystemColors.ControlDark);
            }

            public Color Background { get; private set; }
            public Image BackgrouondImage { get; private set; }
            public Image DivideLine { get; private set; }
        }
    }
}
