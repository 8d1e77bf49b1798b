using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IdPhotos.GermanEPassfoto
{
    /// <summary>The send window's message boxes.</summary>
    internal static class Message
    {
        public static void Error(string text) { Any(text, EPassMessageType.Error); }

        public static void Info(string text) { Any(text, EPassMessageType.Information); }

        public static void InfoRes(string text) { Any(text, EPassMessageType.Information); }

        /// <summary>
        /// Error and Warning get their own icons; every other type, None included, shows the
        /// information icon. The caption is always "ePassfoto".
        /// </summary>
        public static void Any(string text, EPassMessageType type)
        {
            XtraMessageBox.Show(text, "ePassfoto", MessageBoxButtons.OK,
                type == EPassMessageType.Error ? MessageBoxIcon.Error : type == EPassMessageType.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }
    }
}
