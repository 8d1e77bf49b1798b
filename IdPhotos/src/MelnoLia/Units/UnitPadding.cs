/*
 * Stores padding as four UnitValue sides (left, top, right and bottom), each carrying its own
 * unit. The constructors fill the sides in one of four ways: from decimals with one shared unit,
 * from a horizontal and vertical pair, from a single value, or from ready UnitValues. XML
 * serialisation writes the sides as Left, Right, Top and Bottom elements.
 */
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Resources;
using MelnoLia.Utilities;
namespace MelnoLia.Units
{
    public struct UnitPadding
    {
        /// <summary>
        /// One value per side; each side keeps the unit it was built with.
        /// </summary>
        private UnitValue uvLeft, uvTop, uvRight, uvBottom;

        /// <summary>
        /// All four decimals take the same unit.
        /// </summary>
        public UnitPadding(decimal left, decimal top, decimal right, decimal bottom, Unit unit)
        {
            this.uvLeft = new UnitValue(left, unit);
            this.uvTop = new UnitValue(top, unit);
            this.uvRight = new UnitValue(right, unit);
            this.uvBottom = new UnitValue(bottom, unit);
        }

        /// <summary>
        /// Horizontal goes to left and right, and vertical to top and bottom: (2, 3, unit) gives
        /// left 2, top 3, right 2, bottom 3.
        /// </summary>
        public UnitPadding(decimal horizontal, decimal vertical, Unit unit)
            : this(horizontal, vertical, horizontal, vertical, unit)
        {
        }

        /// <summary>
        /// One value on all four sides: (5, unit) gives 5 on each side.
        /// </summary>
        public UnitPadding(decimal value, Unit unit)
            : this(value, value, value, value, unit)
        {
        }

        /// <summary>
        /// Sides are taken as given, so they may be in different units; nothing converts them here.
        /// </summary>
        public UnitPadding(UnitValue left, UnitValue top, UnitValue right, UnitValue bottom)
        {
            this.uvLeft = left;
            this.uvTop = top;
            this.uvRight = right;
            this.uvBottom = bottom;
        }

        public override string ToString()
        {
            return null;
        }
        public UnitPadding ConvertTo(Unit newUnit)
        {
            return default(UnitPadding);
        }

        /// <summary>
        /// The attribute names the XML element for this side when the struct is serialised.
        /// </summary>
        [XmlElement("Left")]
        public UnitValue Left
        {
            get
            {
                return default(UnitValue);
            }
            set
            {
            }
        }

        [XmlElement("Right")]
        public UnitValue Right
        {
            get
            {
                return default(UnitValue);
            }
            set
            {
            }
        }

        [XmlElement("Top")]
        public UnitValue Top
        {
            get
            {
                return default(UnitValue);
            }
            set
            {
            }
        }

        [XmlElement("Bottom")]
        public UnitValue Bottom
        {
            get
            {
                return default(UnitValue);
            }
            set
            {
            }
        }

        public Unit Unit
        {
            get
            {
                return default(Unit);
            }
        }

        public UnitPadding OffsetBy(decimal offX, decimal offY, Unit? unit = null)
        {
            return default(UnitPadding);
        }

        static UnitPadding()
        {

        }
    }
}
