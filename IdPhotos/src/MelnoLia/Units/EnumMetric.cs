namespace MelnoLia.Units
{
    /// <summary>The target of UnitSize.Convert: pixels or millimetres.</summary>
    public enum EnumMetric
    {
        pixel,
        MM
    }

    /// <summary>How UnitSize.Convert scales: at the given dpi, keeping the aspect ratio.</summary>
    public enum EnumUnitConversionMode
    {
        DpiPreservaingAspectRatio
    }
}
