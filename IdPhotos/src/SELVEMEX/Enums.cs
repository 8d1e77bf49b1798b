/*
 * Declares the enumerations used by the imaging code, each with explicit numeric values, so that
 * members can be added or reordered without shifting existing numbers.
 */
namespace SELVEMEX
{
    public enum AdaptiveThresholdType
    {
        Mean = 0,
        Gaussian = 1,
    }

    internal enum BitOperation
    {
        And = 0,
        Or = 1,
        Xor = 2,
    }

    public enum ColorModel
    {
        Gray = 0,
        BGR = 1,
        RGB = 2,
        XYZ = 3,
        YCrCb = 4,
        HSV = 5,
        HLS = 6,
        Lab = 7,
        Luv = 8,
        FullHSV = 9,
        FullHLS = 10,
    }

    /// <summary>
    /// None is -1, so it stays distinct from every real parameter code.
    /// </summary>
    internal enum EncodeParam
    {
        None = -1,
        JpegQuality = 1,
        PngCompression = 16,
        PxmBinary = 32,
    }

    public enum FloodFillMode
    {
        Default = 0,
        MaskOnly = 1,
    }

    public enum GrabCut
    {
        InitWithRect = 0,
        InitWithMask = 1,
        Eval = 2,
    }

    public enum GrabCutPixel
    {
        Background = 0,
        Foreground = 1,
        ProbablyBackground = 2,
        ProbablyForeground = 3,
    }

    public enum HistogramComparisonMethod
    {
        Correlation = 0,
        ChiSquare = 1,
        Intersection = 2,
        Bhattacharyya = 3,
    }

    public enum InterpolationMode
    {
        NearestNeighbor = 0,
        Linear = 1,
        Cubic = 2,
        Area = 3,
    }

    /// <summary>
    /// The value 6 is skipped, so casting 6 to this enum yields an unnamed value.
    /// </summary>
    public enum LightUniformityResult
    {
        OK = 0,
        Underexposed = 1,
        Overexposed = 2,
        WhiteReflectionsInEyesArea = 3,
        GreenReflectionsInEyesAres = 4,
        GeneralReflectionsOnFace = 5,
        EyesInShadowAndNotUniformityLight = 7,
        EyesInShadow = 8,
        NotUniformityLight = 9,
    }

    /// <summary>
    /// The value 1 has no name. Only 0 and 2 map to named results.
    /// </summary>
    public enum PhotoColorsResult
    {
        Color = 0,
        Grayscale = 2,
    }

    public enum RotateDetection
    {
        Disabled = 0,
        Optimistic = 1,
        Extensive = 2,
    }

    /// <summary>
    /// RotateMinus90 and Rotate270 share the value 3, so they compare equal, and converting 3 back
    /// to a name yields only one of them.
    /// </summary>
    public enum RotateType
    {
        Rotate0 = 0,
        Rotate90 = 1,
        Rotate180 = 2,
        Rotate270 = 3,
        RotateMinus90 = 3,
    }

    /// <summary>
    /// Numbering starts at 1, so default(SmoothType), which is 0, matches no named member.
    /// </summary>
    public enum SmoothType
    {
        Blur = 1,
        Gaussian = 2,
        Median = 3,
        Bilateral = 4,
    }

    public enum TeethVisibilityResult
    {
        OK = 0,
        TeethVisble = 1,
    }

    public enum ThresholdType
    {
        Binary = 0,
        BinaryInvert = 1,
        Truncate = 2,
        ToZero = 3,
        ToZeroInvert = 4,
    }
}
