namespace SELVEMEX.Stasm
{
    /// <summary>
    /// None is 0, so an uninitialised FaceProfile reads as None.
    /// </summary>
    public enum FaceProfile
    {
        None = 0,
        Left = 1,
        Right = 2,
    }
}
