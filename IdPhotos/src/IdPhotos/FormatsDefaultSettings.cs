namespace IdPhotos
{
    /// <summary>
    /// The document formats' default settings the main window holds for the whole program
    /// (MainForm.FormatsDefSettings); nothing fills them yet.
    /// </summary>
    public class FormatsDefaultSettings
    {
    }
}
