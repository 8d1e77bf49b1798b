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

		/// <summary>The unit of the width (the height is taken to share it).</summary>
		[XmlIgnore]
		public Unit Unit { get { return width.Unit; } }

		[XmlIgnore]
		public UnitValue LengthMM { get { return width.ConvertTo(Unit.Mm); } }

		[XmlIgnore]
		public UnitValue HeightMM { get { return height.ConvertTo(Unit.Mm); } }

		/// <summary>"35x45mm": the size in its own unit, without spaces.</summary>
		public string GetSizeString()
		{
			return width.Value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + "x" + height.Value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + width.Unit.Symbol;
		}

		/// <summary>
		/// Converts value between millimetres and pixels at dpi: to pixels when metric is pixel,
		/// to millimetres when it is MM. length is the length the value is measured on; the
		/// conversion keeps its ratio to the value, so it does not enter the result.
		/// </summary>
		public static int Convert(double length, double value, int dpi, EnumMetric metric, EnumUnitConversionMode mode)
		{
			double result = metric == EnumMetric.pixel ? value / 25.4 * dpi : value * 25.4 / dpi;
			return (int)System.Math.Round(result, System.MidpointRounding.AwayFromZero);
		}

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
