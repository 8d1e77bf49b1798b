/*
 * Holds a page's four margins as unit-tagged values, set per side, from horizontal and vertical
 * totals split evenly, or from one shared value. ConvertUnits re-expresses every side in another
 * unit, and OffsetBy grows or shrinks margins after an optional conversion. GetUnit and ToString
 * report only Left's unit, so both expect all four sides to share one unit, as the decimal-based
 * constructors ensure. The Left, Right, Top and Bottom properties are serialized as XML elements
 * of those names.
 */
using System.Xml.Serialization;
using MelnoLia.Units;

namespace MelnoLia.Units
{
    /// <summary>
    /// Represents the four margins of a page, each with its measurement.
    /// </summary>
    public struct UnitPadding
    {
        private UnitValue left;
        private UnitValue right;
        private UnitValue top;
        private UnitValue bottom;

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitPadding"/> struct.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        /// <param name="right">The right.</param>
        /// <param name="bottom">The bottom.</param>
        public UnitPadding(decimal left, decimal top, decimal right, decimal bottom, Unit unit)
            : this()
        {
            this.Left = new UnitValue(left, unit);
            this.Top = new UnitValue(top, unit);
            this.Right = new UnitValue(right, unit);
            this.Bottom = new UnitValue(bottom, unit);
        }

        public UnitPadding(decimal horz, decimal vert, Unit unit)
            : this()
        {
            // Each argument is a total split over two opposite sides, so horz 10 and vert 6 give
            // left and right 5, and top and bottom 3.
            this.Right = this.Left = new UnitValue(horz / 2m, unit);
            this.Bottom = this.Top = new UnitValue(vert / 2m, unit);
        }

        public UnitPadding(decimal value, Unit unit)
            : this()
        {
            // One value in one unit goes on all four sides.
            Bottom = Right = Top = Left = new UnitValue(value, unit);
        }

        public UnitPadding(UnitValue left, UnitValue top, UnitValue right, UnitValue bottom)
            : this()
        {
            this.Left = left;
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
        }

        public override string ToString()
        {
            // The unit symbol is printed once, taken from Left.
            return $"({Left.Value},{Top.Value},{Right.Value},{Bottom.Value} {Left.Unit.Symbol})";
        }

        [System.Xml.Serialization.XmlElement(ElementName = "Left")]
        public UnitValue Left
        {
            get
            {
                return this.left;
            }
            set
            {
                this.left = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "Right")]
        public UnitValue Right
        {
            get
            {
                return this.right;
            }
            set
            {
                this.right = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "Top")]
        public UnitValue Top
        {
            get
            {
                return this.top;
            }
            set
            {
                this.top = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "Bottom")]
        public UnitValue Bottom
        {
            get
            {
                return this.bottom;
            }
            set
            {
                this.bottom = value;
            }
        }

        public Unit GetUnit()
        {
            return Left.Unit;
        }

        public UnitPadding ConvertUnits(Unit unit)
        {
            // Each side converts on its own, so the result's sides all carry the target unit.
            return new UnitPadding(left: this.Left.ConvertTo(unit), top: this.Top.ConvertTo(unit), right: this.Right.ConvertTo(unit), bottom: this.Bottom.ConvertTo(unit));
        }

        public UnitPadding OffsetBy(decimal horz, decimal vert, Unit? unit = null)
        {
            UnitPadding margins = this;
            // Conversion happens only when a unit is given and differs from Left's, so horz and
            // vert are read in that unit, or in Left's unit when none is given.
            if (unit != null && unit != Left.Unit) { margins = ConvertUnits(unit.Value); }
            // Unlike the two-value constructor, each offset is added in full to both of its sides,
            // so margins of 5 offset by (2, 1) become left and right 7, and top and bottom 6.
            return new UnitPadding(margins.Left.Value + horz, margins.Top.Value + vert, margins.Right.Value + horz, margins.Bottom.Value + vert, margins.GetUnit());
        }
    }
}
