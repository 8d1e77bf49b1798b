using System.Drawing;

namespace MelnoLia.ExDevExpressControls
{
    /// <summary>
    /// Menu images of the export and filter popups. No image files ship with the project, so each
    /// is a blank 24x24 placeholder.
    /// </summary>
    internal static class Resource1
    {
        private static Bitmap Blank()
        {
            return new Bitmap(24, 24);
        }

        internal static Bitmap Tiket24 { get { return Blank(); } }
        internal static Bitmap ExportExcel { get { return Blank(); } }
        internal static Bitmap ExportHTML { get { return Blank(); } }
        internal static Bitmap ExportPdfu { get { return Blank(); } }
        internal static Bitmap ExportMht { get { return Blank(); } }
        internal static Bitmap ExportRTF { get { return Blank(); } }
        internal static Bitmap ExportTxt { get { return Blank(); } }
        internal static Bitmap ExportCsv { get { return Blank(); } }
        internal static Bitmap ExportJpg { get { return Blank(); } }
    }
}
