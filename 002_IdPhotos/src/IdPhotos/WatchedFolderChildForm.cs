using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>
    /// Shares all behaviour with HotFolderChildForm and adds nothing.
    /// </summary>
    public class WatchedFolderChildForm : HotFolderChildForm
    {
        #region Constructor(s)

        #endregion
    }

    public class EyeFiFolderChildForm : HotFolderChildForm
    {

    }
}
