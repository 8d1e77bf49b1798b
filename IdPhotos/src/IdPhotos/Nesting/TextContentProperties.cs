namespace IdPhotos.Nesting
{
    /// <summary>
    /// Look of the text in a text box, edited in TextContentPropertiesForm.
    /// </summary>
    public class TextContentProperties
    {
    }
}
