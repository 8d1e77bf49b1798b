using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>
    /// Colours shared by the licence and support windows.
    /// </summary>
    internal static class LicenceFormHelper
    {
        /// <summary>
        /// Paint handler of a window's title strip: the strip takes the program's title colour.
        /// </summary>
        internal static void SetLicenceFormTitleBackColor(object sender, PaintEventArgs e)
        {
            var control = (Control)sender;
            if (control.BackColor != Properties.Settings.Default.TitleColor)
                control.BackColor = Properties.Settings.Default.TitleColor;
        }
    }
}
