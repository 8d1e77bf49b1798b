using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace MelnoLia.ExDevExpressControls
{
    /// <summary>
    /// View info of ExCheckButton: holds the button style and draws through an ExEditorButtonPainter
    /// made from the button's own colour settings.
    /// </summary>
    public class ExCheckButtonViewInfo : SimpleButtonViewInfo
    {
        private readonly ExCheckButton button;
        private ExEditorButtonPainter painter;
        private ExEditorButtonPainter.ExButtonStyles currentStyle = ExEditorButtonPainter.ExButtonStyles.Small;

        public ExCheckButtonViewInfo(ExCheckButton button)
            : base(button)
        {
            this.button = button;
        }

        /// <summary>The colours the view paints with.</summary>
        public static class Colors
        {
            /// <summary>Back colour of a checked button (the painter's dark pressed colour).</summary>
            public static readonly Color PressedColor = Color.FromArgb(90, 90, 90);
        }

        public ExEditorButtonPainter.ExButtonStyles CurrentStyle
        {
            get { return currentStyle; }
            set { currentStyle = value; if (painter != null) painter.ExButtonStyle = value; }
        }

        protected override EditorButtonPainter GetButtonPainter()
        {
            if (painter == null)
                painter = new ExEditorButtonPainter(UserLookAndFeel.Default) { ExButtonStyle = currentStyle };
            painter.BorderColor = button.BorderColor;
            painter.BackgroundColorForFlats = button.BackgroundColorForFlats;
            painter.InvertTextColorIfNotOver = button.InvertTextColorIfNotOver;
            painter.InvertedForeColor = button.InvertedForeColor;
            painter.CustomPressedColor = button.CustomPressedColor;
            return painter;
        }
    }

    public partial class ExCheckButton
    {
        /// <summary>Where the image stands against the text.</summary>
        public enum ImageLocations
        {
            Default,
            Left,
            Right,
            Above,
            Under
        }

        private ImageLocations imageLocation;

        /// <summary>The view info, which holds the button style.</summary>
        protected ExCheckButtonViewInfo FGCView { get { return ViewInfo as ExCheckButtonViewInfo; } }

        protected static class FGCViewInfo
        {
            public static class Colors
            {
                public static Color PressedColor { get { return ExCheckButtonViewInfo.Colors.PressedColor; } }
            }
        }

        /// <summary>Image placement; Under and Above put the image below or above the text.</summary>
        public new ImageLocations ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                base.ImageLocation = value == ImageLocations.Under ? DevExpress.XtraEditors.ImageLocation.BottomCenter
                    : value == ImageLocations.Above ? DevExpress.XtraEditors.ImageLocation.TopCenter
                    : value == ImageLocations.Right ? DevExpress.XtraEditors.ImageLocation.MiddleRight
                    : value == ImageLocations.Left ? DevExpress.XtraEditors.ImageLocation.MiddleLeft
                    : DevExpress.XtraEditors.ImageLocation.Default;
                Invalidate();
            }
        }

        /// <summary>The state set in the designer.</summary>
        public MelnoLia.Design.ExButtonStates State { get; set; }

        /// <summary>Mirrors the content: the image goes to the right of the text.</summary>
        public bool IsRightToLeft
        {
            get { return RightToLeft == System.Windows.Forms.RightToLeft.Yes; }
            set { RightToLeft = value ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.No; }
        }
    }
}
