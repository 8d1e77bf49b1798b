using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>
    /// Helpers around the main window's child windows.
    /// </summary>
    public static partial class Utils
    {
        /// <summary>
        /// The first child window of the main window of type T, or null.
        /// </summary>
        public static T FindMdiChild<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms) {
                T child = form as T;
                if (child != null && child.IsMdiChild)
                    return child;
            }
            return null;
        }
    }
}
