namespace MelnoLia.Units
{
    // Smallest version for the printer media sizes (part print), until part docs lands its own.
    public enum Unit
    {
        Mm,
        Inch
    }

    /// <summary>
    /// A length with its unit.
    /// </summary>
    public struct UnitValue
    {
        public UnitValue(decimal value, Unit unit)
        {
            Value = value;
            Unit = unit;
        }

        public decimal Value { get; set; }

        public Unit Unit { get; set; }

        public override string ToString()
        {
            return Value + " " + Unit;
        }
    }
}
