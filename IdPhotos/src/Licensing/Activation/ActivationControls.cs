using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Licensing.Activation
{
    public enum ButtonRenderStyle
    {
        _default,
        Grid
    }

    /// <summary>
    /// A wizard button whose hover and pressed colours can be set; Color.Empty keeps the button's
    /// own colour.
    /// </summary>
    public class IconButton : DevExpress.XtraEditors.SimpleButton
    {
        private Color normalBackColor;
        private Color normalForeColor;

        public Color HoverBackColor { get; set; }

        public Color HoverForeColor { get; set; }

        public Color PressedBackColor { get; set; }

        public ButtonRenderStyle RenderStyle { get; set; }

        public bool ShowFocusFrame { get; set; } = true;

        // The deactivation window's names for the same colours, its accent and its painter style.
        public Color HoverColor { get { return HoverBackColor; } set { HoverBackColor = value; } }

        public Color PressedColor { get { return PressedBackColor; } set { PressedBackColor = value; } }

        public Color AccentColor { get; set; }

        public bool UseAccentColor { get; set; }

        public SkinPainting.ButtonPainter.ButtonStyle ButtonStyle { get; set; }

        protected override bool ShowFocusCues => ShowFocusFrame && base.ShowFocusCues;

        protected override void OnMouseEnter(EventArgs e)
        {
            normalBackColor = BackColor;
            normalForeColor = ForeColor;
            if (HoverBackColor != Color.Empty) BackColor = HoverBackColor;
            if (HoverForeColor != Color.Empty) ForeColor = HoverForeColor;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (HoverBackColor != Color.Empty || PressedBackColor != Color.Empty) BackColor = normalBackColor;
            if (HoverForeColor != Color.Empty) ForeColor = normalForeColor;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (PressedBackColor != Color.Empty) BackColor = PressedBackColor;
            base.OnMouseDown(e);
        }
    }

    /// <summary>
    /// A panel framed with a line of the given style and colour.
    /// </summary>
    public class BorderedPanel : Panel
    {
        private Color borderColor = Color.Gray;

        public ButtonBorderStyle BorderLineStyle { get; set; } = ButtonBorderStyle.None;

        public BorderedPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public void SetBackColor(Color color)
        {
            BackColor = color;
        }

        public void SetBorderColor(Color color)
        {
            borderColor = color;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderLineStyle != ButtonBorderStyle.None)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, borderColor, BorderLineStyle);
        }
    }

    /// <summary>
    /// One page of a NotebookControl.
    /// </summary>
    public class NotebookPage : BorderedPanel
    {
    }

    /// <summary>
    /// Shows one of its pages at a time, in the order they were added; the wizard moves through
    /// them with NextPage, PreviousPage or SelectedIndex.
    /// </summary>
    public class NotebookControl : BorderedPanel
    {
        private int selectedIndex = -1;

        private NotebookPage[] Pages => Controls.OfType<NotebookPage>().ToArray();

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                NotebookPage[] pages = Pages;
                if (value < 0 || value >= pages.Length)
                    return;
                selectedIndex = value;
                for (int i = 0; i < pages.Length; i++)
                {
                    pages[i].Dock = DockStyle.Fill;
                    pages[i].Visible = i == value;
                }
            }
        }

        public NotebookPage SelectedPage
        {
            get { return selectedIndex >= 0 ? Pages[selectedIndex] : null; }
            set { SelectedIndex = Array.IndexOf(Pages, value); }
        }

        public void NextPage()
        {
            SelectedIndex = selectedIndex + 1;
        }

        public void PreviousPage()
        {
            SelectedIndex = selectedIndex - 1;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Until a page is chosen, the first page shows.
            SelectedIndex = selectedIndex < 0 ? 0 : selectedIndex;
        }
    }
}
