/*
 * Draws a strip with a caption, a link text and a close icon. OnPaint lays out the text and stores
 * the link and close-icon rectangles, which the mouse handlers then hit-test. Hover flags set by
 * OnMouseMove choose the link colour, the close image and the cursor, and a click raises LinkClick
 * or CloseRequest. Both rectangles stay empty until the first paint, so hovering or clicking
 * before then does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelnoLia.CustomLookControls;
using MelnoLia.Properties;

namespace IdPhotos.DealerLogo
{
    /// <summary>
    /// Strip with a branding background, a caption, a clickable link text and a close icon;
    /// CloseIconNormal must be set before the first paint.
    /// </summary>
    public class DealerLogoPresenter : Control
    {
        /// <summary>
        /// Kept only for callers; the drawing and mouse code here never read it.
        /// </summary>
        private DealerLogo logo;
        /// <summary>
        /// Rebuilt on every paint from the measured text; the hover and click tests read it.
        /// </summary>
        private Rectangle linkRect;
        private bool isLinkHighlighted = false;
        /// <summary>
        /// Rebuilt on every paint: the close icon's size, set 3 pixels in from the right edge at
        /// the top.
        /// </summary>
        private Rectangle closeBtnRect;
        private bool isCloseHighlighted = false;
        /// <summary>
        /// The link colour when not hovered; OnPaint switches to the highlight colour while the
        /// pointer is over the link.
        /// </summary>
        private Color linkNormalColor = Color.FromArgb(0xff, 0x5e, 0x00);
        private Color linkHighlightColor = Color.FromArgb(0xcf, 0x3e, 0x00);
        private Image closeIconNormal;
        private Image closeIconHighlight;
        private string authDealerText = String.Empty;
        /// <summary>
        /// A plain field that hides Control.Text, so assigning it does not repaint the strip by
        /// itself. OnPaint may also shorten it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string Text;

        public event EventHandler CloseRequest;
        public event EventHandler LinkClick;

        private IContainer components = null;

        protected override void OnPaint(PaintEventArgs pe)
        {
            const TextFormatFlags textFlags = TextFormatFlags.VerticalCenter | TextFormatFlags.Left;

            Graphics g = pe.Graphics;
            g.DrawImage(Resources.dealer_bg, 0, 0);
            // The caption goes at the top-left in grey, over the background. It is separate from
            // the link text drawn below.
            TextRenderer.DrawText(g, authDealerText, Font, new Point(0, 0), Color.FromArgb(100,100,100), textFlags);

            // Measured before truncation, so the link rectangle is capped separately below.
            SizeF textSize = g.MeasureString(Text + " ", Font);

            // Leading characters are dropped until "..." plus the rest fits beside the close icon
            // with a 4-pixel gap. This rewrites the Text field, so the shortening persists across
            // repaints.
            if (TextRenderer.MeasureText(Text, Font).Width > (this.Width - 40 - closeIconNormal.Width - 4))
            {
                // Example: with Width 300 and a 16-pixel close icon the room is 300-40-16-4 = 240
                // pixels. Characters come off the front until "..." plus the rest fits, or until
                // Text is empty.
                while (!String.IsNullOrEmpty(Text) && TextRenderer.MeasureText("..." + Text, Font).Width > (this.Width - 40 - closeIconNormal.Width - 4))
                {
                    Text = Text.Substring(1);
                }

                Text = "..." + Text;
            }
            // The width measured before truncation, plus a trailing space, is capped to the same
            // room. This stops the link rectangle from reaching under the close icon.
            if (textSize.Width > (this.Width - 40 - closeIconNormal.Width - 4))
                textSize.Width = this.Width - 40 - closeIconNormal.Width - 4;

            // Link starts 40 pixels from the left and is centred vertically.
            PointF linkPosition = new PointF(40, this.Height / 2 - textSize.Height / 2);
            // Example: Height 30 and a text height of 14 give Y = 15 - 7 = 8. Height / 2 is
            // integer division before the float subtraction.
            linkRect = new Rectangle((int)linkPosition.X, (int)linkPosition.Y, (int)textSize.Width, (int)textSize.Height);

            Color linkTextColor = isLinkHighlighted ? linkHighlightColor : linkNormalColor;
            var strFormat = new StringFormat();
#pragma warning disable CA1416 // Validate platform compatibility
            g.DrawString(Text, Font, new SolidBrush(linkTextColor), linkPosition, strFormat);
#pragma warning restore CA1416 // Validate platform compatibility

            // Example: a client right edge of 300 and a 16-pixel icon put the icon at x = 281.
            closeBtnRect = new Rectangle(this.ClientRectangle.Right - closeIconNormal.Width - 3,
                0,
                closeIconNormal.Width,
                closeIconNormal.Height);


            var closeImg = isCloseHighlighted ? closeIconHighlight : closeIconNormal;
            g.DrawImage(closeImg, closeBtnRect);

            base.OnPaint(pe);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving the control clears both hover states, so neither the link nor the icon stays
            // highlighted.
            isLinkHighlighted = false;
            isCloseHighlighted = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            bool newState = this.linkRect.Contains(e.Location);
            bool newStateClose = this.closeBtnRect.Contains(e.Location);
            // Repaint and cursor change only when either hover state actually changes.
            if (newState != isLinkHighlighted || newStateClose != isCloseHighlighted)
            {
                isLinkHighlighted = newState;
                isCloseHighlighted = newStateClose;
                // The hand cursor shows over either hot area, and the default cursor elsewhere.
                this.Cursor = newState || newStateClose ? Cursors.Hand : Cursors.Default;
                Invalidate();
            }

            base.OnMouseMove(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // The link is tested first, so where the two rectangles overlap the link wins.
            if (linkRect.Contains(e.Location) && LinkClick != null)
                LinkClick(this, new EventArgs());
            else if (closeBtnRect.Contains(e.Location) && CloseRequest != null)
                CloseRequest(this, new EventArgs());
            base.OnMouseClick(e);
        }

        public DealerLogoPresenter()
        {
            // Creates the components container that Dispose releases.
            InitializeComponent();
            // The strip lies half-transparent over the message area.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DealerLogo Logo
        {
            get { return logo; }
            set { logo = value; }
        }

        /// <summary>
        /// The dealer's logo, shown as the strip's background image.
        /// </summary>
        public Image Image
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public Color LinkNormalColor
        {
            get { return linkNormalColor; }
            set { linkNormalColor = value; }
        }

        public Color LinkHighlightColor
        {
            get { return linkHighlightColor; }
            set { linkHighlightColor = value; }
        }


        public Image CloseIconNormal
        {
            get { return closeIconNormal; }
            set { closeIconNormal = value; }
        }

        public Image CloseIconHighlight
        {
            get { return closeIconHighlight; }
            set { closeIconHighlight = value; }
        }

        [Localizable(true)]
        [DefaultValue("")]
        public string AuthDealerText
        {
            get { return authDealerText; }
            set { authDealerText = value; }
        }

        /// <summary>
        /// The container is released only on an explicit dispose, not from a finalizer call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
