namespace MelnoLia.Imaging
{
    /// <summary>How a proofing transform shows the printer: simulate its colours, or mark the colours out of its gamut.</summary>
    public enum IcmProofingMethod
    {
        Simulate = 0,
        GamutCheck = 1,
    }
}
