namespace IdPhotos
{
    /// <summary>
    /// A group of nesting layouts for one photo format (smallest version for the photo window,
    /// which only names the type in its pages-viewer handler; the nesting part owns the full one).
    /// </summary>
    public class NestingGroup
    {
    }
}
