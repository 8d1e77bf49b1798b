namespace MelnoLia.Imaging
{
    /// <summary>Rendering intent of a colour transform (the ICC values, as Little CMS takes them).</summary>
    public enum IcmIntent
    {
        Perceptual = 0,
        RelativeColorimetric = 1,
        Saturation = 2,
        AbsoluteColorimetric = 3,
    }
}
