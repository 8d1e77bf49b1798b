/*
 * Holds a rectangle as a location and a size that each carry their own unit. Every method returns
 * a new value instead of changing this one: unit conversion, a width and height swap, and an
 * offset. Containment first brings both rectangles into the unit of this location's X.
 */
namespace MelnoLia.Units
{
    /// <summary>
    /// Value type. Assignment copies it, and default(UnitRectangle) has both fields at their
    /// default values.
    /// </summary>
    public struct UnitRectangle
    {
        private readonly UnitPoint location;
        private readonly UnitSize size;

        public static UnitRectangle Zero(Unit unit)
        {
            // Position and size are all zero, in the given unit.
            return new UnitRectangle(0m, 0m, 0m, 0m, unit);
        }

        public UnitRectangle(UnitPoint location, UnitSize size) : this()
        {
            this.location = location;
            this.size = size;
        }

        public UnitRectangle(decimal x, decimal y, decimal width, decimal height, Unit unit)
            : this(new UnitPoint(x, y, unit), new UnitSize(width, height, unit))
        {
        }

        public UnitPoint Location { get { return location; } }

        public UnitSize Size { get { return size; } }

        public UnitRectangle ConvertTo(Unit newUnit)
        {
            return new UnitRectangle(location.ConvertTo(newUnit), size.ConvertTo(newUnit));
        }

        /// <summary>
        /// Swaps width and height; the location stays.
        /// </summary>
        public UnitRectangle Rotate()
        {
            return new UnitRectangle(location, new UnitSize(size.Height, size.Width));
        }

        public bool Contains(UnitRectangle other)
        {
            // The other rectangle, this size and this location are all converted to this
            // location's X unit, so the comparison uses one scale even if the size was built in
            // another unit.
            UnitRectangle o = other.ConvertTo(location.X.Unit);
            UnitSize s = size.ConvertTo(location.X.Unit);
            UnitPoint l = location.ConvertTo(location.X.Unit);
            // Edges are inclusive: (0,0,10,10) contains (2,2,8,8) because 2 + 8 = 10 is not
            // greater than 0 + 10.
            return o.location.X.Value >= l.X.Value && o.location.Y.Value >= l.Y.Value
                && o.location.X.Value + o.size.Width.Value <= l.X.Value + s.Width.Value
                && o.location.Y.Value + o.size.Height.Value <= l.Y.Value + s.Height.Value;
        }

        public UnitRectangle OffsetBy(decimal x, decimal y)
        {
            return new UnitRectangle(location.OffsetBy(x, y), size);
        }
    }
}
