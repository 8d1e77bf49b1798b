namespace MelnoLia.Units
{
    /// <summary>
    /// A size in inches with the resolution (dpi) it was declared at; 0 when none is given.
    /// </summary>
    public struct UnitSizeInch
    {
        public UnitSizeInch(double width, double height, double dpi = 0.0)
        {
            Size = new UnitSize((decimal)width, (decimal)height, Unit.Inch);
            Dpi = (decimal)dpi;
        }

        public UnitSize Size { get; }
        public decimal Dpi { get; }

        public static implicit operator UnitSize(UnitSizeInch size) { return size.Size; }
    }
}
