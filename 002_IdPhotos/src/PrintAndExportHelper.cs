namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// Print and export helper of the print step (smallest version for the photo window's field;
    /// the nesting part owns the full one).
    /// </summary>
    public class PrintAndExportHelper
    {
    }
}
