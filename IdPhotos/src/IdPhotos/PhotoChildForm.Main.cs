using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace IdPhotos
{
    public delegate void ControlContentChangedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// The archivation check box of the photo window; the windows that follow its content hang on
    /// ControlContentChanged.
    /// </summary>
    public class ArchivationCheckBox : CheckBox
    {
        public ControlContentChangedEventHandler ControlContentChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ControlContentChanged != null)
                ControlContentChanged(this, e);
        }
    }

    /// <summary>
    /// The photo window's access to memory cards (removable drives).
    /// </summary>
    public class MelnoLiaCardHandler
    {
        /// <summary>
        /// The memory cards ready when access was last set up.
        /// </summary>
        public DriveInfo[] Cards { get; private set; } = new DriveInfo[0];

        /// <summary>
        /// The drives are read again, so the window that took over sees the cards inserted.
        /// </summary>
        public void SetupCardAccess()
        {
            Cards = DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Removable && d.IsReady).ToArray();
        }
    }

    /// <summary>
    /// The members of the photo window that the main window reaches.
    /// </summary>
    public partial class PhotoChildForm
    {
        /// <summary>
        /// The tethered camera; null while no camera SDK is connected.
        /// </summary>
        public static MelnoLia.EDS.Camera.CanonCameraHandler CanonCameraHandler;

        /// <summary>
        /// The folder provider of binary images; null while none is set up.
        /// </summary>
        public static FolderProvider folderProvider;

        /// <summary>
        /// The archivation check box of the open photo window (null while none is open).
        /// </summary>
        public static ArchivationCheckBox PhotoArchivationCheckBox;

        private readonly MelnoLiaCardHandler melnoLiaCardHandler = new MelnoLiaCardHandler();

        public MelnoLiaCardHandler MelnoLiaCardHandler
        {
            get { return melnoLiaCardHandler; }
        }
    }

    /// <summary>
    /// Keeps binary images in a folder hierarchy under the photos folder.
    /// </summary>
    public class FolderProvider
    {
        public string RootFolder { get; set; }

        public void CreateFolderHierarchy()
        {
            System.IO.Directory.CreateDirectory(RootFolder);
        }

        public void Begin()
        {
        }
    }
}
