/*
 * Builds a face mask from inner and outer widths and heights plus one unit. Every shorter
 * constructor funnels into the five-argument constructor, and Draw is the FaceMask override called
 * to render it.
 */
namespace IdPhotos.Documents
{
	using MelnoLia.Units;
	using System.Security.AccessControl;
	using System;
	using System.Drawing;
    

    [Serializable]
    public class StandardFaceMask : FaceMask
    {
        public StandardFaceMask(UnitSize size) : this(size, size)
        {
        }

        /// <summary>
        /// Only numeric values are passed on, with the unit taken from outerSize. innerSize must
        /// therefore already be in that unit.
        /// </summary>
        public StandardFaceMask(UnitSize outerSize, UnitSize innerSize) : this(innerSize.Width.Value, outerSize.Width.Value,
            innerSize.Height.Value, outerSize.Height.Value, outerSize.Unit)
        {

        }

        /// <summary>
        /// The width and height are used as both inner and outer sizes. For example, (30, 40, mm)
        /// gives inner and outer sizes of 30 by 40.
        /// </summary>
        public StandardFaceMask(decimal width, decimal height, Unit unit) : this(width, width, height, height, unit){}

        public StandardFaceMask(decimal innerWidth, decimal outerWidth, decimal innerHeight, decimal outerHeight, Unit unit)
        {

        }
        
        /// <summary>
        /// The inner width is copied from outerWidth, so only the height can have distinct inner
        /// and outer values.
        /// </summary>
        public StandardFaceMask(decimal outerWidth, decimal innerHeight, decimal outerHeight, Unit unit) : this(outerWidth, outerWidth, innerHeight, outerHeight, unit)
        {
        }
        
        public override void Draw(Graphics graphics, int xCenterLinePos, int yTopLinePos, int yBottomLinePos, UnitValue headHeight)
        {

        }
    }
}
