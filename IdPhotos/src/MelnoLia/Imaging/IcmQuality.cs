namespace MelnoLia.Imaging
{
    /// <summary>Precalculation quality of a colour transform.</summary>
    public enum IcmQuality
    {
        Normal = 0,
        Draft = 1,
        Best = 2,
    }
}
