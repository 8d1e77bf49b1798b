using System.Globalization;
using System.Xml.Serialization;

namespace MelnoLia.Units
{
    /// <summary>
    /// A length unit: its kind and, for pixels, the resolution (dots per inch) that ties it to a
    /// physical length. Callers spell the members several ways (Mm, mm, Millimeter, Milimetr ...).
    /// </summary>
    public struct Unit
    {
        public Unit(UnitKind kind, decimal dpi = 0m) { Kind = kind; Dpi = dpi; }

        [XmlAttribute("Kind")]
        public UnitKind Kind { get; set; }

        /// <summary>Dots per inch of a pixel unit; 0 for the physical units.</summary>
        [XmlAttribute("Dpi")]
        public decimal Dpi { get; set; }

        public static Unit Mm { get { return new Unit(UnitKind.Mm); } }
        public static Unit mm { get { return Mm; } }
        public static Unit Millimeter { get { return Mm; } }
        public static Unit Milimetr { get { return Mm; } }
        public static Unit Cm { get { return new Unit(UnitKind.Cm); } }
        public static Unit Inch { get { return new Unit(UnitKind.Inch); } }
        public static Unit inch { get { return Inch; } }
        public static Unit HoundredOfInch { get { return new Unit(UnitKind.HundredOfInch); } }

        /// <summary>Screen pixels (96 dpi).</summary>
        public static Unit Pixel { get { return Pixels(96); } }
        public static Unit Px { get { return Pixel; } }

        public static Unit Pixels(decimal dpi) { return new Unit(UnitKind.Pixel, dpi); }
        public static Unit Pixels(int dpi) { return new Unit(UnitKind.Pixel, dpi); }
        public static Unit Pixels(double dpi) { return new Unit(UnitKind.Pixel, (decimal)dpi); }

        /// <summary>The unit the user sees lengths in: inches where the region does not measure metric.</summary>
        public static Unit SystemDefault { get; set; } = RegionInfo.CurrentRegion.IsMetric ? Mm : Inch;

        /// <summary>Millimetres in one of this unit: MillimetersPerUnitNumerator / MillimetersPerUnitDenominator.</summary>
        [XmlIgnore]
        public decimal MillimetersPerUnit
        {
            get { return MillimetersPerUnitNumerator / MillimetersPerUnitDenominator; }
        }

        internal decimal MillimetersPerUnitNumerator
        {
            get
            {
                switch (Kind)
                {
                    case UnitKind.Cm: return 10m;
                    case UnitKind.Inch: return 25.4m;
                    case UnitKind.HundredOfInch: return 0.254m;
                    case UnitKind.Pixel: return 25.4m;
                    default: return 1m;
                }
            }
        }

        /// <summary>Pixels count dpi to the inch; the other units 1.</summary>
        internal decimal MillimetersPerUnitDenominator
        {
            get { return Kind == UnitKind.Pixel ? (Dpi == 0m ? 96m : Dpi) : 1m; }
        }

        [XmlIgnore]
        public string Symbol
        {
            get
            {
                switch (Kind)
                {
                    case UnitKind.Cm: return "cm";
                    case UnitKind.Inch: return "in";
                    case UnitKind.HundredOfInch: return "1/100 in";
                    case UnitKind.Pixel: return "px";
                    default: return "mm";
                }
            }
        }

        public override string ToString() { return Symbol; }

        public override bool Equals(object obj) { return obj is Unit u && u == this; }
        public override int GetHashCode() { return Kind.GetHashCode() ^ Dpi.GetHashCode(); }
        public static bool operator ==(Unit a, Unit b) { return a.Kind == b.Kind && (a.Kind != UnitKind.Pixel || a.Dpi == b.Dpi); }
        public static bool operator !=(Unit a, Unit b) { return !(a == b); }
    }
}
