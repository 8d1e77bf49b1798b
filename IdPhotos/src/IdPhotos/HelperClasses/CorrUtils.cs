using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// Small helpers of the correction controls.
    /// </summary>
    public static class CorrUtils
    {
        /// <summary>
        /// Lets the user pick a colour, starting from color; returns color when the dialog is cancelled.
        /// </summary>
        public static Color ChooseColor(Color color)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = color;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.Color : color;
            }
        }
    }
}
