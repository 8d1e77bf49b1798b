/*
 * A length held as a decimal number tagged with a Unit, with conversion, rounding, formatting,
 * comparison and arithmetic. Each unit states its millimetres per unit as a numerator and
 * denominator, and ConvertTo combines both units' fractions in one expression. Comparisons,
 * equality, + and - first convert the right operand into the left operand's unit. The hash uses
 * the millimetre value. The second constructor turns pixel lengths into millimetres for a given
 * printer resolution.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace MelnoLia.Units
{
    /// <summary>
    /// A length: a number and its unit. Conversions go through millimetres.
    /// </summary>
    public struct UnitValue : IComparable<UnitValue>
    {
        private decimal value;
        private Unit unit;

        public UnitValue(decimal value, Unit unit)
        {
            this.value = value;
            this.unit = unit;
        }

        /// <summary>
        /// A pixel length taken to the given printer resolution (dots per inch, mmPerInch
        /// millimetres per inch) and kept in millimetres; other lengths are kept as they are.
        /// </summary>
        public UnitValue(UnitValue length, int dpi, decimal mmPerInch)
        {
            if (length.Unit.Kind == UnitKind.Pixel)
            {
                // For example, 600 px at 300 dpi with 25.4 mm per inch gives 600 * 25.4 / 300 =
                // 50.8 mm. A dpi of zero throws DivideByZeroException.
                this.value = length.Value * mmPerInch / dpi;
                this.unit = Unit.Mm;
            }
            else
            {
                this.value = length.Value;
                this.unit = length.Unit;
            }
        }

        /// <summary>
        /// Public getters and setters let XmlSerializer read and fill the struct through Value and
        /// Unit elements.
        /// </summary>
        [XmlElement("Value")]
        public decimal Value { get { return value; } set { this.value = value; } }

        [XmlElement("Unit")]
        public Unit Unit { get { return unit; } set { unit = value; } }

        public static Unit DefaultUnit { get { return Unit.SystemDefault; } }

        public static UnitValue Mm(decimal value) { return new UnitValue(value, Unit.Mm); }

        public static UnitValue GetInstance(decimal value, Unit unit) { return new UnitValue(value, unit); }

        /// <summary>
        /// Halves round away from zero, so 2.5 gives 3 and -2.5 gives -3, not the banker's 2.
        /// Values outside the int range throw OverflowException.
        /// </summary>
        public static int RoundToInt(decimal value) { return (int)Math.Round(value, MidpointRounding.AwayFromZero); }

        public UnitValue ConvertTo(Unit newUnit)
        {
            // With the same unit, the number is copied without arithmetic, so no decimal rounding
            // can creep in.
            if (newUnit == unit)
                return new UnitValue(value, newUnit);
            // Multiplied out before dividing, so whole conversions (2 in at 300 dpi = 600 px) stay exact.
            return new UnitValue(value * unit.MillimetersPerUnitNumerator * newUnit.MillimetersPerUnitDenominator / (unit.MillimetersPerUnitDenominator * newUnit.MillimetersPerUnitNumerator), newUnit);
        }

        public decimal ToDecimal(Unit newUnit) { return ConvertTo(newUnit).Value; }

        public decimal Convert(Unit newUnit) { return ConvertTo(newUnit).Value; }

        public UnitValue Round(int decimals = 0) { return new UnitValue(Math.Round(value, decimals, MidpointRounding.AwayFromZero), unit); }

        public string ToString(int decimals)
        {
            // Rounds to the given number of decimals, then formats with at most that many optional
            // digits. With 2, the value 1.50 shows as "1.5". The current culture's separator is
            // used, followed by a space and the unit's Symbol.
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("0." + new string('#', decimals), CultureInfo.CurrentCulture) + " " + unit.Symbol;
        }

        public override string ToString() { return ToString(2); }

        /// <summary>
        /// Converts other into this value's unit and compares the numbers, so the result is read on
        /// this value's scale.
        /// </summary>
        public int CompareTo(UnitValue other) { return value.CompareTo(other.ConvertTo(unit).Value); }

        public override bool Equals(object obj) { return obj is UnitValue v && v == this; }
        /// <summary>
        /// Hashes the value converted to millimetres rather than the raw number, so the hash does
        /// not depend on which unit the length is stored in.
        /// </summary>
        public override int GetHashCode() { return ConvertTo(Unit.Mm).Value.GetHashCode(); }

        public static bool operator ==(UnitValue a, UnitValue b) { return a.value == b.ConvertTo(a.unit).value; }
        public static bool operator !=(UnitValue a, UnitValue b) { return !(a == b); }
        public static bool operator <(UnitValue a, UnitValue b) { return a.CompareTo(b) < 0; }
        public static bool operator >(UnitValue a, UnitValue b) { return a.CompareTo(b) > 0; }
        public static bool operator <=(UnitValue a, UnitValue b) { return a.CompareTo(b) <= 0; }
        public static bool operator >=(UnitValue a, UnitValue b) { return a.CompareTo(b) >= 0; }

        /// <summary>Sums and differences take the unit of the left operand.</summary>
        public static UnitValue operator +(UnitValue a, UnitValue b) { return new UnitValue(a.value + b.ConvertTo(a.unit).value, a.unit); }
        public static UnitValue operator -(UnitValue a, UnitValue b) { return new UnitValue(a.value - b.ConvertTo(a.unit).value, a.unit); }
        public static UnitValue operator -(UnitValue a) { return new UnitValue(-a.value, a.unit); }
        /// <summary>
        /// Scalars scale only the number and keep the unit, so 2 in * 3 is 6 in.
        /// </summary>
        public static UnitValue operator *(UnitValue a, decimal k) { return new UnitValue(a.value * k, a.unit); }
        public static UnitValue operator *(decimal k, UnitValue a) { return new UnitValue(a.value * k, a.unit); }
        public static UnitValue operator /(UnitValue a, decimal k) { return new UnitValue(a.value / k, a.unit); }

        public static explicit operator decimal(UnitValue v) { return v.value; }
        public static explicit operator double(UnitValue v) { return (double)v.value; }
        public static explicit operator float(UnitValue v) { return (float)v.value; }
        /// <summary>
        /// Rounds instead of truncating, so 2.5 becomes 3, using RoundToInt's overflow rule.
        /// </summary>
        public static explicit operator int(UnitValue v) { return RoundToInt(v.value); }
    }
}
