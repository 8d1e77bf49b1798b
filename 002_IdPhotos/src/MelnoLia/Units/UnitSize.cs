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
	}
}
