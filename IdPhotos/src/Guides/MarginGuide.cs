/*
 * Base class for serializable guides. It stores six UnitValue measurements behind get/set accessor
 * pairs, and subclasses render them through the abstract Draw. IsEmpty and HasMargins report
 * whether both the top and bottom margins hold non-zero values.
 */
using System;
using System.Drawing;
using MelnoLia.Units;

namespace Guides
{
    [Serializable]
    public abstract class MarginGuide
    {
        /// <summary>
        /// In BoxMarginGuide, topMargin and leftMargin are the solid box's height and width,
        /// bottomMargin and rightMargin are the dashed box's, and each offset shifts its box
        /// vertically.
        /// </summary>
        protected MelnoLia.Units.UnitValue topMargin;
        protected MelnoLia.Units.UnitValue bottomMargin;
        protected MelnoLia.Units.UnitValue leftMargin;
        protected MelnoLia.Units.UnitValue rightMargin;
        protected MelnoLia.Units.UnitValue bottomOffset;
        protected MelnoLia.Units.UnitValue topOffset;
        public MelnoLia.Units.UnitValue GetTopMargin() => topMargin;
        public void SetTopMargin(MelnoLia.Units.UnitValue unitValue) => this.topMargin = unitValue;
        public MelnoLia.Units.UnitValue GetBottomMargin() => bottomMargin;
        public void SetBottomMargin(MelnoLia.Units.UnitValue unitValue) => this.bottomMargin = unitValue;
        public MelnoLia.Units.UnitValue GetLeftMargin() => leftMargin;
        public void SetLeftMargin(MelnoLia.Units.UnitValue unitValue) => this.leftMargin = unitValue;
        public MelnoLia.Units.UnitValue GetRightMargin() => rightMargin;
        public void SetRightMargin(MelnoLia.Units.UnitValue unitValue) => this.rightMargin = unitValue;
        public MelnoLia.Units.UnitValue GetBottomOffset() => bottomOffset;
        public void SetBottomOffset(MelnoLia.Units.UnitValue unitValue) => this.bottomOffset = unitValue;
        public MelnoLia.Units.UnitValue GetTopOffset() => topOffset;
        public void SetTopOffset(MelnoLia.Units.UnitValue unitValue) => this.topOffset = unitValue;
        public abstract void Draw(Graphics graphics, int i, int i2, int j, UnitValue unitValue);
        /// <summary>
        /// A zero in either margin counts as empty. For example, top 45 with bottom 0 is empty,
        /// although BoxMarginGuide would still draw the solid box.
        /// </summary>
        public bool IsEmpty() => bottomMargin.Value == 0M || topMargin.Value == 0M;
        public bool HasMargins() => !this.IsEmpty();
    }
}
