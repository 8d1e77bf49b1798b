namespace MelnoLia.Imaging
{
    /// <summary>Colour management engine: Little CMS, or the Windows ICM (not available off Windows).</summary>
    public enum IcmEngine
    {
        LittleCMS = 0,
        Microsoft = 1,
    }
}
