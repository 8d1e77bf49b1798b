using System;
using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>
    /// A combo box of dates; Tab in its window moves on from the date box that last had the
    /// focus.
    /// </summary>
    public class DateComboBox : ComboBox
    {
        private static DateComboBox lastFocused;

        protected override void OnEnter(EventArgs e)
        {
            lastFocused = this;
            base.OnEnter(e);
        }

        /// <summary>
        /// Moves the focus from the focused date box to the next control; false when no date box
        /// has the focus.
        /// </summary>
        public static bool ProcessTabShortCut()
        {
            if (lastFocused == null || !lastFocused.Focused || lastFocused.Parent == null)
                return false;
            return lastFocused.Parent.SelectNextControl(lastFocused, true, true, true, true);
        }
    }
}
