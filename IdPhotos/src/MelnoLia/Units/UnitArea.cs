/*
 * Represents a range between two UnitValue endpoints, From and To, serialized as XML elements.
 * Conversion and rounding build a new area from each endpoint's own ConvertTo or Round, leaving
 * this one unchanged. Formatting and the emptiness test use only the numeric values, with To's
 * unit symbol.
 */
namespace MelnoLia.Units
{
	using System.Xml.Serialization;
    

	public struct UnitArea
	{

        private UnitValue from;
        private UnitValue to;


        /// <summary>
        /// Both ends take the same unit.
        /// </summary>
        public UnitArea(decimal from, decimal to, Unit unit) : this()
        {
            this.from = new UnitValue(from, unit);
            this.to = new UnitValue(to, unit);
        }

        public UnitArea(UnitValue from, UnitValue to) : this()
        {
            this.from = from;
            this.to = to;
        }


        /// <summary>
        /// Both numbers are printed with To's unit symbol, so From must share that unit. For
        /// example, 35 and 45.5 with symbol mm gives "35 - 45.5 mm".
        /// </summary>
        public override string ToString() { return from.Value.ToString("0.##") + " - " + to.Value.ToString("0.##") + " " + to.Unit.Symbol; }

        public UnitArea ConvertTo(Unit newUnit)
        {
            return new UnitArea(from.ConvertTo(newUnit), to.ConvertTo(newUnit));
        }

        /// <summary>
        /// With the default of 0, both ends are rounded to whole units.
        /// </summary>
        public UnitArea Round(int decimals = 0)
        {
            return new UnitArea(from.Round(decimals), to.Round(decimals));
        }


        [XmlElement("From")]
        public UnitValue From {
			get {return from;}
			set{from = value;}
		}
        
		
        [XmlElement("To")]
        public UnitValue To {
			get {return to;}
			set{to = value;}
		}

        [XmlIgnore]
        public bool IsEmpty { get {return from.Value == 0m && to.Value == 0m;} }

        // Summary:
        //     Get an empty instance of this type
        public static UnitArea Empty { get {return default;} }
    }
}
