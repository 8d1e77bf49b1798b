namespace Pixel.Controls
{
    /// <summary>
    /// How a page of a tabbed container is drawn; a notebook page has no tab of its own.
    /// </summary>
    public enum OfficeTabStyle
    {
        NotebookPage
    }
}
