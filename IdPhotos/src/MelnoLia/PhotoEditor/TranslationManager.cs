namespace MelnoLia.PhotoEditor
{
    /// <summary>Texts of the photo editor in the current language (English is the one built in).</summary>
    internal class TranslationManager
    {
        private static readonly TranslationManager instance = new TranslationManager();

        public static TranslationManager GetInstance()
        {
            return instance;
        }

        public PhotoEditorTexts CurrentLanguage { get; set; } = new PhotoEditorTexts();
    }

    internal class PhotoEditorTexts
    {
        public string PEMsg_Bitmap_AlreadyInitialState { get; set; } = "There is nothing to undo.";
        public string PEMsg_Bitmap_AlreadyFinalState { get; set; } = "There is nothing to redo.";
    }
}
