using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>
    /// Shares all behaviour with HotFolderChildForm; it lists the watched folder.
    /// </summary>
    public class WatchedFolderChildForm : HotFolderChildForm
    {
        #region Constructor(s)
        public WatchedFolderChildForm() : base(FilesCollector.Instance.WatchFolder)
        {
        }
        #endregion
    }

    public class EyeFiFolderChildForm : HotFolderChildForm
    {
        public EyeFiFolderChildForm() : base(FilesCollector.Instance.EyeFiCollector)
        {
        }

    }
}
