namespace MelnoLia.Drawing
{
    /// <summary>
    /// Which end of a vertical scale arrow is its base.
    /// </summary>
    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom
    }
}
