/*
 * Defines a face mask with no image: inner height is half the given height and outer height is the
 * full height. Draw only marks the top and bottom lines with short red ticks.
 */
using System;
using System.Drawing;
using MelnoLia.Units;

namespace IdPhotos.Documents
{
    [Serializable]
    public class InvisibleFaceMask : FaceMask
    {
        public InvisibleFaceMask(UnitSize size)
            : base(new UnitValue(Convert.ToDecimal(size.Height.Value / 2), size.Unit), new UnitValue(Convert.ToDecimal(size.Height.Value), size.Unit))
        {


        }

        /// <summary>
        /// Example: height 40 in Unit.Mm gives an inner height of 20 mm and an outer height of 40
        /// mm.
        /// </summary>
        public InvisibleFaceMask(decimal width, decimal height, Unit unit)
            : base(new UnitValue(Convert.ToDecimal(height / 2), unit), new UnitValue(Convert.ToDecimal(height), unit))
        {


        }

        public override void Draw(Graphics graphics, int xCenterLinePos, int yTopLinePos, int yBottomLinePos, UnitValue headHeight)
        {
            // Each tick runs from one pixel left to one pixel right of the centre line.
            graphics.DrawLine(new Pen(Color.Red), xCenterLinePos - 1, yTopLinePos, xCenterLinePos + 1, yTopLinePos);
            graphics.DrawLine(new Pen(Color.Red), xCenterLinePos - 1, yBottomLinePos, xCenterLinePos + 1, yBottomLinePos);
        }
    }
}
