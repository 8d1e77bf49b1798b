using System.Xml.Serialization;

namespace MelnoLia.Units
{
	/// <summary>
	/// Width and Height are serialized as XML elements named "Width" and "Height"; renaming them
	/// breaks reading saved data.
	/// </summary>
	public struct UnitSize
	{
		private UnitValue width;

		private UnitValue height;

		[XmlElement("Width")]
		public UnitValue Width
		{
			get { return width; }
			set { width = value; }
		}

		[XmlElement("Height")]
		public UnitValue Height
		{
			get { return height; }
			set { height = value; }
		}

		public UnitSize(UnitValue width, UnitValue height)
		{
			this.width = width;
			this.height = height;
		}

		public UnitSize(decimal width, decimal height, Unit unit)
			: this(new UnitValue(width, unit), new UnitValue(height, unit))
		{
		}

		public static UnitSize Empty { get { return default(UnitSize); } }

		[XmlIgnore]
		public bool IsEmpty { get { return width.Value == 0m && height.Value == 0m; } }

		public UnitSize ConvertTo(Unit newUnit)
		{
			return new UnitSize(width.ConvertTo(newUnit), height.ConvertTo(newUnit));
		}

		public override string ToString()
		{
			return width.Value.ToString("0.##") + " x " + height.Value.ToString("0.##") + " " + width.Unit.Symbol;
		}

		public static explicit operator System.Drawing.Size(UnitSize size)
		{
			return new System.Drawing.Size((int)size.width, (int)size.height);
		}
	}
}
