namespace IdPhotos
{
    public partial class PicWatchedFolderList
    {
        partial void ShowImage()
        {
            // SelectedFile must not be null; its path is handed to the main window's cropping.
            MainForm.Instance.OnCroppingNewFileInProgress(SelectedFile.FilePath);
        }
    }
}
