using System.Xml.Serialization;

namespace MelnoLia.Units
{
    /// <summary>
    /// A point whose two coordinates are lengths.
    /// </summary>
    public struct UnitPoint
    {
        private UnitValue x;
        private UnitValue y;

        public UnitPoint(UnitValue x, UnitValue y)
        {
            this.x = x;
            this.y = y;
        }

        public UnitPoint(decimal x, decimal y, Unit unit) : this(new UnitValue(x, unit), new UnitValue(y, unit))
        {
        }

        [XmlElement("X")]
        public UnitValue X { get { return x; } set { x = value; } }

        [XmlElement("Y")]
        public UnitValue Y { get { return y; } set { y = value; } }

        /// <summary>
        /// Both coordinates end in newUnit, even when x and y had different units.
        /// </summary>
        public UnitPoint ConvertTo(Unit newUnit) { return new UnitPoint(x.ConvertTo(newUnit), y.ConvertTo(newUnit)); }

        /// <summary>
        /// dx is in x's unit and dy in y's, and each keeps its own unit.
        /// </summary>
        public UnitPoint OffsetBy(decimal dx, decimal dy) { return new UnitPoint(new UnitValue(x.Value + dx, x.Unit), new UnitValue(y.Value + dy, y.Unit)); }

        /// <summary>
        /// Shows only x's unit symbol: "(10,20 mm)".
        /// </summary>
        public override string ToString() { return "(" + x.Value + "," + y.Value + " " + x.Unit.Symbol + ")"; }
    }
}
