namespace IdPhotos
{
    /// <summary>
    /// The photo window's side of its PhotoPanel: which photo window is current, and the members
    /// the main window calls through it. Comes into the build with PhotoPanel and MainForm.
    /// </summary>
    public partial class PhotoChildForm
    {
        private PhotoPanel photoPanel;

        /// <summary>
        /// The working panel of this window (its state the main window resets).
        /// </summary>
        public PhotoPanel PhotoPanel
        {
            get { return this.photoPanel; }
        }

        /// <summary>
        /// Brings the current photo window back in front.
        /// </summary>
        public static void ShowClosedInstance()
        {
            if (PhotoPanel.current != null && !PhotoPanel.current.IsDisposed) {
                PhotoPanel.current.Show();
                PhotoPanel.current.Activate();
            }
        }

        /// <summary>
        /// This window becomes the current photo window.
        /// </summary>
        public void SetPhotoPanel()
        {
            PhotoPanel.current = this;
        }

        partial void panelOpened()
        {
            this.photoPanel = new PhotoPanel { ph_form = this };
            PhotoPanel.current = this;
        }

        partial void panelActivated()
        {
            PhotoPanel.current = this;
        }

        partial void panelClosed()
        {
            if (PhotoPanel.current == this)
                PhotoPanel.current = null;
            this.photoPanel.IsClosedForm = true;
        }
    }
}
