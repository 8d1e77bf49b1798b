/*
 * Draws a bitmap face mask aligned to the caller's guide lines using three pixel anchors stored on
 * the mask. Draw converts the top, bottom and horizontal-centre anchors with ToRealUnit against
 * the head height. It scales the bitmap to a square whose side is the top-to-bottom anchor span,
 * then offsets it so the top anchor meets the top line and the centre anchor meets the centre
 * line. The constructors differ only in how they build the inner and outer sizes passed to
 * FaceMask, and nothing is drawn while no bitmap is set.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using MelnoLia.Utilities;
using MelnoLia.UI;
using MelnoLia.Units;
using IdPhotos.Shared;
using System.Drawing.Drawing2D;

namespace IdPhotos.Documents
{
    [Serializable]
    public class CustomFaceMask : FaceMask
    {
        #region Members
        private Bitmap mask = null;
        /// <summary>
        /// Anchor positions in Px that Draw converts through ToRealUnit before use; they stay zero
        /// until set.
        /// </summary>
        private int horzCenterAnchor;
        private int topAnchor;
        private int bottomAnchor;
        #endregion

        #region Constructors

        public CustomFaceMask(Bitmap mask, UnitValue innerSize, UnitValue outerSize)
            : base(innerSize, outerSize)
        {
            this.mask = mask;
        }

        public CustomFaceMask(Bitmap mask, decimal innerHeight, decimal outerHeight, Unit unit)
            : base(new UnitValue(innerHeight, unit), new UnitValue(outerHeight, unit))
        {
            this.mask = mask;
        }

        /// <summary>
        /// Inner height is the mask's pixel height times maskRealSize.Value divided by
        /// DEFAULT_FACEMASK_DPI, and outer height is zero; mask.Height is read before the base
        /// call, so a null mask throws NullReferenceException here.
        /// </summary>
        public CustomFaceMask(Bitmap mask, UnitValue maskRealSize)
            : base(new UnitValue(Convert.ToDecimal(mask.Height) * maskRealSize.Value / APPConstant.DEFAULT_FACEMASK_DPI, maskRealSize.Unit), new UnitValue(0, maskRealSize.Unit))
        {
            this.mask = mask;
        }

        public CustomFaceMask(Bitmap mask, decimal outerHeight, Unit unit)
            : base(new UnitValue(0, unit), new UnitValue(outerHeight, unit))
        {
            this.mask = mask;
        }

        /// <summary>
        /// Leaves Mask null, so Draw does nothing until a bitmap is assigned.
        /// </summary>
        public CustomFaceMask()
            : base(new UnitValue(0, Unit.Mm), new UnitValue(0, Unit.Mm))
        {
            this.mask = null;
        }

        public CustomFaceMask(Bitmap mask, decimal innerHeight, decimal outerHeight, decimal innerOffset, decimal outerOffset, Unit unit)
            : base(new UnitValue(innerHeight, unit), new UnitValue(outerHeight, unit), new UnitValue(innerOffset, unit), new UnitValue(outerOffset, unit))
        {
            this.mask = mask;
        }


        #endregion

        #region Overriden Methods
        public override void Draw(Graphics graphics, int xCenterLinePos, int yTopLinePos, int yBottomLinePos, UnitValue headHeight)
        {
            if (this.mask != null)
            {                
                int maskTopLinePos = (int)this.ToRealUnit(this.TopAnchor, Unit.Px, headHeight, 0);
                int maskBottomLinePos = (int)this.ToRealUnit(this.BottomAnchor, Unit.Px, headHeight, 0);
                int horzCenterLinePos = (int)this.ToRealUnit(this.HorzCenterAnchor, Unit.Px, headHeight, 0);
                                
                // Both sides use the anchor span plus one, counting both anchor rows: top 20 and
                // bottom 119 give a 100 by 100 image, whatever the bitmap's own aspect.
                Bitmap scaledMask = ImageHelper.Scale(this.Mask, maskBottomLinePos - maskTopLinePos + 1, maskBottomLinePos - maskTopLinePos + 1);
                // Shifts left so the horizontal centre anchor lands on the centre line.
                int xPos = xCenterLinePos - horzCenterLinePos;
                // Shifts up so the top anchor row lands on yTopLinePos.
                int yPos = yTopLinePos - maskTopLinePos;

                try
                {
                    // These settings stay on the caller's graphics after Draw returns.
                    graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                    graphics.PixelOffsetMode = PixelOffsetMode.Half;
                    graphics.DrawImage(scaledMask, xPos, yPos, scaledMask.Width, scaledMask.Height);
                }
                catch (Exception ex)
                {
                    // Only failures inside the try block are wrapped, keeping the original as
                    // inner exception; errors from ToRealUnit or Scale propagate unchanged.
                    throw new FaceMaskDrawException(ex.Message, ex);
                }
                finally
                {
                    // Scale may hand back the stored bitmap itself, so only a separate copy is
                    // disposed and Mask stays usable.
                    if (scaledMask != this.Mask)
                        scaledMask.Dispose();
                }
                
            }
        }

        #endregion

        #region Properties

        public Bitmap Mask
        {
            get { return mask; }
            set { mask = value; }
        }

        /// <summary>
        /// Px point value selecting the x-position of the center line.
        /// </summary>
        public int HorzCenterAnchor
        {
            get { return horzCenterAnchor; }
            set { horzCenterAnchor = value; }
        }

        /// <summary>
        /// Px point value selecting the top position.
        /// </summary>
        public int TopAnchor
        {
            get { return topAnchor; }
            set { topAnchor = value; }
        }

        /// <summary>
        /// Px point value selecting the bottom position.
        /// </summary>
        public int BottomAnchor
        {
            get { return bottomAnchor; }
            set { bottomAnchor = value; }
        }

        #endregion

    }
}
