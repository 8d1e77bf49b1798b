/*
 * Describes face-outline masks as inner and outer widths and heights plus vertical offsets, each
 * held as a UnitValue, and draws them as guides over a photo. FaceMask stores the six values. Its
 * property setters keep millimetre and inch values as given, rebuild pixel values using the
 * printer DPI and 25.4, and ignore any other unit kind. OvalFaceMask and RectangleFaceMask draw
 * the outer shape in blue and the inner shape in red, add green ticks on the top and bottom lines,
 * and add blue and red scale arrows. The Central variants shift the inner shape up by half the
 * height difference.
 */
using MelnoLia.Drawing;
using MelnoLia.Printing;
using MelnoLia.Units;
using System;
using System.Drawing;
using Unit = MelnoLia.Units.Unit;
namespace IdPhotos.Documents
{
	public class CentralOvalFaceMask : OvalFaceMask
	{
		public CentralOvalFaceMask(decimal innerWidth, decimal outerWidth, decimal innerHeight, decimal outerHeight, Unit unit)
			: base(innerWidth, outerWidth, innerHeight, outerHeight, unit)
		{
			// Runs after the base constructor has set InnerOffset to zero, and overwrites it.
			// Example: outer height 40 and inner height 32 give an inner offset of -4.
			updateOffsets(innerHeight, outerHeight, unit);
		}

		private void updateOffsets(decimal innerHeight, decimal outerHeight, MelnoLia.Units.Unit unit)
		{
			decimal num = (outerHeight - innerHeight) / 2m;
			// Goes through the InnerOffset setter, so a pixel unit is converted in the same way as
			// every other dimension.
			base.InnerOffset = new MelnoLia.Units.UnitValue(-num, unit);
		}
	}
	[Serializable]
	public class OvalFaceMask : FaceMask
	{
		private System.Drawing.Drawing2D.DashStyle outerDashStyle;

		private System.Drawing.Drawing2D.DashStyle innerDashStyle;

		/// <summary>
		/// Using one size for both shapes makes the inner and outer values equal, so IsSingleMask
		/// is true.
		/// </summary>
		public OvalFaceMask(UnitSize ovalSize)
			: this(ovalSize, ovalSize)
		{
		}

		/// <summary>
		/// Only outerSize.Width.Unit is used. The inner values are taken as bare numbers in that
		/// unit.
		/// </summary>
		public OvalFaceMask(UnitSize outerSize, UnitSize innerSize)
			: this(innerSize.Width.Value, outerSize.Width.Value, innerSize.Height.Value, outerSize.Height.Value, outerSize.Width.Unit)
		{
		}

		public OvalFaceMask(decimal width, decimal height, Unit unit)
			: this(width, width, height, height, unit)
		{
		}

		public OvalFaceMask(decimal innerWidth, decimal outerWidth, decimal innerHeight, decimal outerHeight, Unit unit)
			: this(innerWidth, outerWidth, innerHeight, outerHeight, 0m, 0m, unit)
		{
		}

		/// <summary>
		/// Assigns through the properties rather than the fields, so pixel inputs are converted.
		/// The base class's parameterless constructor runs first and sets nothing.
		/// </summary>
		public OvalFaceMask(decimal innerWidth, decimal outerWidth, decimal innerHeight, decimal outerHeight, decimal innerOffset, decimal outerOffset, Unit unit)
		{
			InnerWidth = new UnitValue(innerWidth, unit);
			OuterWidth = new UnitValue(outerWidth, unit);
			InnerHeight = new UnitValue(innerHeight, unit);
			OuterHeight = new UnitValue(outerHeight, unit);
			InnerOffset = new UnitValue(innerOffset, unit);
			OuterOffset = new UnitValue(outerOffset, unit);
		}

		/// <summary>
		/// The single width serves as both inner and outer width. Only the heights can differ.
		/// </summary>
		public OvalFaceMask(decimal outerWidth, decimal innerHeight, decimal outerHeight, Unit unit)
			: this(outerWidth, outerWidth, innerHeight, outerHeight, unit)
		{
		}

		public System.Drawing.Drawing2D.DashStyle OuterDashStyle
		{
			get
			{
				return outerDashStyle;
			}
			set
			{
				outerDashStyle = value;
			}
		}

		public System.Drawing.Drawing2D.DashStyle InnerDashStyle
		{
			get
			{
				return innerDashStyle;
			}
			set
			{
				innerDashStyle = value;
			}
		}

		/// <summary>
		/// Draws in this order: the outer ellipse, the inner ellipse, the top and bottom ticks,
		/// then two arrows. Each ellipse starts at yBottomLinePos and is centred on xCenterLinePos.
		/// Example: centre 200 and outer width 100 give a rectangle that starts at x = 150.
		/// </summary>
		public override void Draw(Graphics graphics, int xCenterLinePos, int yTopLinePos, int yBottomLinePos, UnitValue headHeight)
		{
			Graphics graphics2 = graphics;
			float x = xCenterLinePos;
			UnitValue outerWidth = base.OuterWidth;
			float num = (float)outerWidth.Value;
			outerWidth = base.OuterHeight;
			// The local named outerWidth holds OuterHeight at this point, so the ellipse height
			// comes from OuterHeight.
			graphics.DrawEllipse(new System.Drawing.Pen(System.Drawing.Color.Blue, 2f)
			{
				DashStyle = outerDashStyle
			}, graphics2.ConvertRect(new RectangleF(x - num / 2f, yBottomLinePos, num, (float)outerWidth.Value), base.OuterOffset));
			Graphics graphics3 = graphics;
			float x2 = xCenterLinePos;
			outerWidth = base.InnerWidth;
			float num2 = (float)outerWidth.Value;
			outerWidth = base.InnerHeight;
			// Here the same local holds InnerHeight, which supplies the inner ellipse height.
			graphics.DrawEllipse(new System.Drawing.Pen(System.Drawing.Color.Red, 2f)
			{
				DashStyle = innerDashStyle
			}, graphics3.ConvertRect(new RectangleF(x2 - num2 / 2f, yBottomLinePos, num2, (float)outerWidth.Value), base.InnerOffset));
			// Each tick spans 12 pixels either side of the centre line, 24 pixels in all.
			graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Green, 2f)
			{
				DashStyle = System.Drawing.Drawing2D.DashStyle.Solid
			}, xCenterLinePos - 12, yTopLinePos, xCenterLinePos + 12, yTopLinePos);
			graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Green, 2f)
			{
				DashStyle = System.Drawing.Drawing2D.DashStyle.Solid
			}, xCenterLinePos - 12, yBottomLinePos, xCenterLinePos + 12, yBottomLinePos);
			UnitValue unitValue = new UnitValue(headHeight.Value, headHeight.Unit);
			// The head height is converted to InnerHeight's unit before it is used as a pixel
			// length.
			unitValue = unitValue.ConvertTo(base.InnerHeight.Unit);
			VerticalAlignment verticalAlignment = VerticalAlignment.Bottom;
			int x3 = xCenterLinePos - 4;
			// The blue arrow runs from the head height above the top line down to the top line.
			// Example: yTopLinePos 120 and head height 50 give y = 70 and height = 50.
			int y = yTopLinePos - (int)unitValue.Value;
			int width = 8;
			int num3 = yTopLinePos;
			int height = num3 - y;
			graphics.DrawVerticalScaleArrow(System.Drawing.Pens.Blue, new Rectangle(x3, y, width, height), verticalAlignment);
			verticalAlignment = VerticalAlignment.Top;
			x3 = xCenterLinePos - 4;
			outerWidth = base.OuterOffset;
			num3 = (int)outerWidth.Value;
			// The red arrow starts at the bottom line moved by OuterOffset. Example:
			// yBottomLinePos 300, OuterHeight 40 and OuterOffset -5 give y = 295 and height = 300
			// - 40 + 5 = 265.
			y = num3 + yBottomLinePos;
			width = 8;
			height = (int)(yBottomLinePos - base.OuterHeight.Value - base.OuterOffset.Value);
			graphics.DrawVerticalScaleArrow(System.Drawing.Pens.Red, new Rectangle(x3, y, width, height), verticalAlignment);
		}
	}
	[Serializable]
	public abstract class FaceMask
	{
		/// <summary>
		/// Leaves all six dimensions at their defaults. The subclasses fill them in through the
		/// properties.
		/// </summary>
		protected FaceMask()
		{
		}

		/// <summary>
		/// A mask given by its heights only (widths zero), offsets zero.
		/// </summary>
		protected FaceMask(UnitValue innerHeight, UnitValue outerHeight)
			: this(innerHeight, outerHeight, new UnitValue(0m, outerHeight.Unit), new UnitValue(0m, outerHeight.Unit))
		{
		}

		/// <summary>
		/// Writes the fields directly and skips the unit conversion done by the setters. The widths
		/// are left at their defaults.
		/// </summary>
		protected FaceMask(UnitValue innerHeight, UnitValue outerHeight, UnitValue innerOffset, UnitValue outerOffset)
		{
			this.innerHeight = innerHeight;
			this.outerHeight = outerHeight;
			this.innerOffset = innerOffset;
			this.outerOffset = outerOffset;
		}

		protected UnitValue outerHeight;

		protected UnitValue innerHeight;

		protected UnitValue outerWidth;

		protected UnitValue innerWidth;

		/// <summary>
		/// The offsets are vertical shifts that the Draw implementations pass to ConvertRect and
		/// use to position the red arrow.
		/// </summary>
		protected UnitValue innerOffset;

		protected UnitValue outerOffset;

		public UnitValue OuterHeight
		{
			get
			{
				return outerHeight;
			}
			set
			{
				// A unit kind other than Mm, Inch or Pixel matches no case, so the stored value
				// stays unchanged.
				switch (value.Unit.Kind)
				{
				case UnitKind.Mm:
				case UnitKind.Inch:
					outerHeight = value;
					break;
				case UnitKind.Pixel:
					outerHeight = new UnitValue(value, PixelModel.Printer.DPI, 25.4m);
					break;
				}
			}
		}

		/// <summary>
		/// Applies the same rule as OuterHeight, as do the width and offset setters below.
		/// </summary>
		public UnitValue InnerHeight
		{
			get
			{
				return innerHeight;
			}
			set
			{
				switch (value.Unit.Kind)
				{
				case UnitKind.Mm:
				case UnitKind.Inch:
					innerHeight = value;
					break;
				case UnitKind.Pixel:
					innerHeight = new UnitValue(value, PixelModel.Printer.DPI, 25.4m);
					break;
				}
			}
		}

		public UnitValue OuterWidth
		{
			get
			{
				return outerWidth;
			}
			set
			{
				switch (value.Unit.Kind)
				{
				case UnitKind.Mm:
				case UnitKind.Inch:
					outerWidth = value;
					break;
				case UnitKind.Pixel:
					outerWidth = new UnitValue(value, PixelModel.Printer.DPI, 25.4m);
					break;
				}
			}
		}

		public UnitValue InnerWidth
		{
			get
			{
				return innerWidth;
			}
			set
			{
				switch (value.Unit.Kind)
				{
				case UnitKind.Mm:
				case UnitKind.Inch:
					innerWidth = value;
					break;
				case UnitKind.Pixel:
					innerWidth = new UnitValue(value, PixelModel.Printer.DPI, 25.4m);
					break;
				}
			}
		}

		public UnitValue InnerOffset
		{
			get
			{
				return innerOffset;
			}
			set
			{
				switch (value.Unit.Kind)
				{
				case UnitKind.Mm:
				case UnitKind.Inch:
					innerOffset = value;
					break;
				case UnitKind.Pixel:
					innerOffset = new UnitValue(value, PixelModel.Printer.DPI, 25.4m);
					break;
				}
			}
		}

		public UnitValue OuterOffset
		{
			get
			{
				return outerOffset;
			}
			set
			{
				switch (value.Unit.Kind)
				{
				case UnitKind.Mm:
				case UnitKind.Inch:
					outerOffset = value;
					break;
				case UnitKind.Pixel:
					outerOffset = new UnitValue(value, PixelModel.Printer.DPI, 25.4m);
					break;
				}
			}
		}

		/// <summary>
		/// Compares only the numeric Values of the widths and heights. The offsets are not
		/// considered.
		/// </summary>
		public bool IsSingleMask => InnerWidth.Value == OuterWidth.Value && InnerHeight.Value == OuterHeight.Value;

		public bool IsDoubleMask => !IsSingleMask;

		/// <summary>
		/// Example: inner 32 and outer 36 give 34, in OuterHeight's unit.
		/// </summary>
		public UnitValue AvgHeight => new UnitValue((InnerHeight.Value + OuterHeight.Value) / 2m, OuterHeight.Unit);

		public abstract void Draw(Graphics graphics, int xCenterLinePos, int yTopLinePos, int yBottomLinePos, UnitValue headHeight);

		/// <summary>
		/// Converts the four sizes and rounds each one. Example: 35.4567 with roundDecimals 2
		/// becomes 35.46. The offsets keep their old unit and value.
		/// </summary>
		public void InplaceConvertTo(Unit unit, int roundDecimals)
		{
			outerHeight = outerHeight.ConvertTo(unit);
			outerHeight.Value = Math.Round(outerHeight.Value, roundDecimals);
			innerHeight = innerHeight.ConvertTo(unit);
			innerHeight.Value = Math.Round(innerHeight.Value, roundDecimals);
			outerWidth = outerWidth.ConvertTo(unit);
			outerWidth.Value = Math.Round(outerWidth.Value, roundDecimals);
			innerWidth = innerWidth.ConvertTo(unit);
			innerWidth.Value = Math.Round(innerWidth.Value, roundDecimals);
		}
	}
	/// <summary>
	/// Rectangle mask whose inner rectangle is offset by half the height difference.
	/// </summary>
	public class CentralRectangleFaceMask : RectangleFaceMask
	{
		public CentralRectangleFaceMask(decimal innerWidth, decimal outerWidth, decimal innerHeight, decimal outerHeight, Unit unit)
			: base(innerWidth, outerWidth, innerHeight, outerHeight, unit)
		{
			// Runs after the base constructor has zeroed the offsets. It reads the properties, so
			// any pixel conversion has already been applied.
			updateOffsets();
		}

		private void updateOffsets()
		{
			// Outer height 30 and inner 20 give an inner offset of -5.
			decimal num = (OuterHeight.Value - InnerHeight.Value) / 2m;
			// The offset takes OuterHeight's unit.
			base.InnerOffset = new UnitValue(-num, OuterHeight.Unit);
		}
	}
	[Serializable]
	public class RectangleFaceMask : FaceMask
	{
		public RectangleFaceMask(UnitSize size)
			: this(size, size)
		{
		}

		public RectangleFaceMask(UnitSize outerSize, UnitSize innerSize)
			: this(innerSize.Width.Value, outerSize.Width.Value, innerSize.Height.Value, outerSize.Height.Value, outerSize.Width.Unit)
		{
		}

		public RectangleFaceMask(decimal width, decimal height, Unit unit)
			: this(width, width, height, height, unit)
		{
		}

		/// <summary>
		/// The offsets are always zero here. CentralRectangleFaceMask replaces InnerOffset after
		/// this runs.
		/// </summary>
		public RectangleFaceMask(decimal innerWidth, decimal outerWidth, decimal innerHeight, decimal outerHeight, Unit unit)
		{
			InnerWidth = new UnitValue(innerWidth, unit);
			OuterWidth = new UnitValue(outerWidth, unit);
			InnerHeight = new UnitValue(innerHeight, unit);
			OuterHeight = new UnitValue(outerHeight, unit);
			InnerOffset = new UnitValue(0m, unit);
			OuterOffset = new UnitValue(0m, unit);
		}

		public RectangleFaceMask(decimal outerWidth, decimal innerHeight, decimal outerHeight, Unit unit)
			: this(outerWidth, outerWidth, innerHeight, outerHeight, unit)
		{
		}

		/// <summary>
		/// Follows the same drawing order and arrow rules as OvalFaceMask.Draw, but draws
		/// rectangles that are rounded to whole pixels.
		/// </summary>
		public override void Draw(Graphics graphics, int xCenterLinePos, int yTopLinePos, int yBottomLinePos, UnitValue headHeight)
		{
			Graphics graphics2 = graphics;
			float num2 = (float)outerWidth.Value;
			Unit unit = outerWidth.Unit;
			// The outer height is truncated to an int, so 35.7 becomes 35. The inner height below
			// stays a float.
			RectangleF outerRectangle = new RectangleF((float)xCenterLinePos - num2 / 2f, (float)yBottomLinePos, num2, (int)outerHeight.Value);
			graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Blue, 2f), Rectangle.Round(graphics2.ConvertRect(outerRectangle, outerOffset)));
			Graphics graphics3 = graphics;
			float num3 = (float)innerWidth.Value;
			float num5 = (float)xCenterLinePos - num3 / 2f;
			float num6 = (float)innerHeight.Value;
			RectangleF innerRectangle = new RectangleF(num5, (float)yBottomLinePos, num3, num6);
			graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Red, 2f), Rectangle.Round(graphics3.ConvertRect(innerRectangle, innerOffset)));
			graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Green, 2f)
			{
				DashStyle = System.Drawing.Drawing2D.DashStyle.Solid
			}, xCenterLinePos - 12, yTopLinePos, xCenterLinePos + 12, yTopLinePos);
			graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Green, 2f)
			{
				DashStyle = System.Drawing.Drawing2D.DashStyle.Solid
			}, xCenterLinePos - 12, yBottomLinePos, xCenterLinePos + 12, yBottomLinePos);
			UnitValue unitValue = new UnitValue(headHeight.Value, headHeight.Unit);
			// The head height is converted to the outer width's unit here, not to InnerHeight's
			// unit.
			unitValue = unitValue.ConvertTo(unit);
			VerticalAlignment verticalAlignment = VerticalAlignment.Bottom;
			int x = xCenterLinePos - 4;
			int y = yTopLinePos - (int)unitValue.Value;
			int width = 8;
			int num7 = yTopLinePos;
			int height = num7 - y;
			graphics.DrawVerticalScaleArrow(System.Drawing.Pens.Blue, new Rectangle(x, y, width, height), verticalAlignment);
			verticalAlignment = VerticalAlignment.Top;
			x = xCenterLinePos - 4;
			y = yBottomLinePos + (int)outerOffset.Value;
			width = 8;
			// Example: yBottomLinePos 300, outerHeight 40 and outerOffset 0 give an arrow 260
			// pixels tall.
			height = (int)(yBottomLinePos - outerHeight.Value - outerOffset.Value);
			graphics.DrawVerticalScaleArrow(System.Drawing.Pens.Red, new Rectangle(x, y, width, height), verticalAlignment);
		}
	}
}
