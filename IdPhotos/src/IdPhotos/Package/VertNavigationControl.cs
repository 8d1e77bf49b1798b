/*
 * A control that stands on the left or right side of a linked PhotoBox and works with indicator
 * lines for the bottom of the face, the top of the face and the eyes. The dragingIndicator field
 * records which line is being dragged, and None means no drag. Each paint, mouse and resize
 * override passes the event to the base Control, so subscribers still receive it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos.Package
{
    public class VertNavigationControl : Control
    {
        public enum SideType
        {
            Left,
            Right
        }

        /// <summary>
        /// Left is the enum's zero value, so a new control starts on the left side.
        /// </summary>
        SideType side;
        PhotoBox linkedPhotoBox;

        enum Indicators
        {
            None,
            FaceBottomLine,
            FaceUpLine,
            EyesLine
        }

        /// <summary>
        /// Indicators.None is the zero value, so a new control starts with no indicator dragged.
        /// </summary>
        Indicators dragingIndicator;

        private void linkedPhotoBox_Changed(object sender, EventArgs e)
        {            
        }

        private void linkedPhotoBox_MoveOrResize(object sender, EventArgs e)
        {
        }        

        /// <summary>
        /// Returns true for every mode as written.
        /// </summary>
        bool isCompleted(PhotoBox.Modes mode)
        {
            return true;
        }

        float getIndicatorPosition(Indicators indicator)
        {
            return 0f;
        }

        void setIndicatorPosition(Indicators indicator, int position)
        {
        }

        Indicators getIndicatorAtPoint(Point p)
        {
            return Indicators.None;
        }

        void drawIndicator(Graphics gr, Indicators indicator)
        {
            
        }

        protected override void OnPaint(PaintEventArgs pe)
        {        
            base.OnPaint(pe);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {            
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {            
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {            
            base.OnMouseUp(e);
        }

        protected override void OnResize(EventArgs e)
        {          
            base.OnResize(e);
        }

        public VertNavigationControl()
        {            
        }

        public SideType Side
        {
            get { return side; }
            // The setter only stores the value and requests no repaint, so the new side appears at
            // the next paint.
            set { side = value; }
        }

        public PhotoBox LinkedPhotoBox
        {
            get { return linkedPhotoBox; }
            set 
            {
            }
        }
    }
}
