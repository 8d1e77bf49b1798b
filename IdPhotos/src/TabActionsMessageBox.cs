namespace IdPhotos
{
    /// <summary>
    /// The question after a finished print, export or burn (what next in this tab). Holds the
    /// operations the photo and print windows name; the dialog itself is TabActions.TabActionsMessageBox.
    /// </summary>
    public class TabActionsMessageBox
    {
        public enum Operation
        {
            spSaveToFileButton,
            spExportButton,
            spPrintButton,
            spBurnButton,
            spSendByEmail
        }
    }
}
