namespace MelnoLia.Units
{
	using System.Xml.Serialization;
    

	/// <summary>
	/// This is a value type, so default(UnitArea) is what Empty returns and what any unset field
	/// holds.
	/// </summary>
	public struct UnitArea
	{

        private UnitValue from;
        private UnitValue to;


        public UnitArea(decimal from, decimal to, Unit unit) : this()
        {
        }

        public UnitArea(UnitValue from, UnitValue to) : this()
        {
        }


        public override string ToString() { return null; }

        /// <summary>
        /// The result is a new value, so the caller must assign it.
        /// </summary>
        public UnitArea ConvertTo(Unit newUnit)
        {
            return default;
        }

        /// <summary>
        /// Decimals defaults to 0, which rounds to whole units.
        /// </summary>
        public UnitArea Round(int decimals = 0)
        {
            return default;
        }


        /// <summary>
        /// The XML names "From" and "To" are stored in serialized data, so renaming them stops
        /// existing files from loading.
        /// </summary>
        [XmlElement("From")]
        public UnitValue From {
			get {return default(UnitValue);}
			set{}
		}
        
		
        [XmlElement("To")]
        public UnitValue To {
			get {return default(UnitValue);}
			set{}
		}

        [XmlIgnore]
        public bool IsEmpty { get {return true;} }

        // Summary:
        //     Get an empty instance of this type
        public static UnitArea Empty { get {return default;} }
    }
}
