namespace MelnoLia.Units
{
    /// <summary>
    /// A size in millimetres with the resolution (dpi) it was declared at; 0 when none is given.
    /// </summary>
    public struct UnitSizeMM
    {
        public UnitSizeMM(double width, double height, double dpi = 0.0)
        {
            Size = new UnitSize((decimal)width, (decimal)height, Unit.Mm);
            Dpi = (decimal)dpi;
        }

        public UnitSize Size { get; }
        public decimal Dpi { get; }

        public static implicit operator UnitSize(UnitSizeMM size) { return size.Size; }
    }
}
