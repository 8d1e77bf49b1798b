/*
 * Draws a drop shadow along the right and bottom edges of a panel by tiling shared edge images and
 * placing corner images, with an optional fill and border inside. When a Target control is set,
 * the panel moves to the target's parent and copies the target's position and visibility, sized 4
 * pixels larger each way. It re-syncs whenever the target resizes, moves or changes visibility.
 * The shadow images are loaded once in the static constructor and shared by all instances.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MelnoLia.Controls.Properties;

namespace MelnoLia.Controls
{
    public class ShadowPanel : Panel
    {
        private Control target;

        /// <summary>
        /// Transparent is the off value: OnPaint skips the fill or the border when its color equals
        /// Color.Transparent.
        /// </summary>
        private Color fillColor = Color.Transparent;

        private Color borderColor = Color.Transparent;

        /// <summary>
        /// Thickness in pixels of the shadow strips, and the size of each corner image drawn.
        /// </summary>
        private int shadowSize = 5;

        private int shadowOffset;

        [DefaultValue(typeof(Color), "Transparent")]
        public Color FillColor
        {
            get
            {
                return this.fillColor;
            }
            set
            {
                this.fillColor = value;
            }
        }

        [DefaultValue(typeof(Color), "Transparent")]
        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                this.borderColor = value;
            }
        }

        [DefaultValue((string)null)]
        public Control Target
        {
            get
            {
                return this.target;
            }
            // Handlers are removed from the old target before switching, so a replaced target can
            // no longer move or hide this panel; a null value only detaches.
            set
            {
                if (this.target != null)
                {
                    this.target.Resize -= new EventHandler(this.OnTargetResize);
                    this.target.LocationChanged -= new EventHandler(this.OnTargetLocationChanged);
                    this.target.VisibleChanged -= new EventHandler(this.OnTargetVisibleChanged);
                }
                this.target = value;
                if (this.target != null)
                {
                    this.target.Resize += new EventHandler(this.OnTargetResize);
                    this.target.LocationChanged += new EventHandler(this.OnTargetLocationChanged);
                    this.target.VisibleChanged += new EventHandler(this.OnTargetVisibleChanged);
                    this.SyncWithTarget();
                }
            }
        }

        private void SyncWithTarget()
        {
            base.Parent = this.target.Parent;
            base.SetBounds(this.target.Left, this.target.Top, this.target.Width + 4, this.target.Height + 4);
            base.Visible = this.target.Visible;
        }

        public ShadowPanel()
        {
            // Reserves 4 pixels at the right and bottom for the shadow, matching the extra 4 added
            // to the target's size in SyncWithTarget.
            base.Padding = new Padding(0, 0, 4, 4);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics graphics = pe.Graphics;
            TextureBrush textureBrush = new TextureBrush(ShadowPanel.shadowRight, System.Drawing.Drawing2D.WrapMode.Tile);
            TextureBrush textureBrush2 = new TextureBrush(ShadowPanel.shadowDown, System.Drawing.Drawing2D.WrapMode.Tile);
            // Texture brushes tile from the control origin, so each one is shifted to start at its
            // strip's edge, keeping the image aligned with the strip rather than cut mid-tile.
            textureBrush2.TranslateTransform(0f, (float)(base.Height - this.shadowSize));
            textureBrush.TranslateTransform((float)(base.Width - this.shadowSize), 0f);
            // With Width 100, Height 60, shadowSize 5 and offset 0, the bottom strip is
            // (5,55,90,5) and the right strip is (95,5,5,50); the corners fill the remaining 5x5
            // squares.
            Rectangle rect = new Rectangle(this.shadowSize + this.shadowOffset, base.Height - this.shadowSize, base.Width - (this.shadowSize * 2 + this.shadowOffset), this.shadowSize);
            Rectangle rect2 = new Rectangle(base.Width - this.shadowSize, this.shadowSize + this.shadowOffset, this.shadowSize, base.Height - (this.shadowSize * 2 + this.shadowOffset));
            // On a background whose red channel is below 127, the shadow pieces are drawn twice,
            // layering them over each other; only the red component is tested.
            int num = (base.BackColor.R < 127) ? 2 : 1;
            for (int i = 0; i < num; i++)
            {
                graphics.FillRectangle(textureBrush2, rect);
                graphics.FillRectangle(textureBrush, rect2);
                graphics.DrawImage(ShadowPanel.shadowTopRight, new Rectangle(base.Width - this.shadowSize, this.shadowOffset, this.shadowSize, this.shadowSize));
                graphics.DrawImage(ShadowPanel.shadowDownRight, new Rectangle(base.Width - this.shadowSize, base.Height - this.shadowSize, this.shadowSize, this.shadowSize));
                graphics.DrawImage(ShadowPanel.shadowDownLeft, new Rectangle(this.shadowOffset, base.Height - this.shadowSize, this.shadowSize, this.shadowSize));
            }
            // The inner area is inset by one pixel and kept clear of the shadow: for the 100x60
            // example it is (1,1,93,53), ending just left of the right strip.
            Rectangle rect3 = new Rectangle(1, 1, base.Width - (this.shadowSize + 2), base.Height - (this.shadowSize + 2));
            if (this.FillColor != Color.Transparent)
            {
                SolidBrush brush = new SolidBrush(this.fillColor);
                graphics.FillRectangle(brush, rect3);
                brush.Dispose();
            }
            if (this.BorderColor != Color.Transparent)
            {
                Pen pen = new Pen(this.BorderColor);
                graphics.DrawRectangle(pen, rect3);
                pen.Dispose();
            }
            textureBrush2.Dispose();
            textureBrush.Dispose();
            textureBrush2 = null;
            textureBrush = null;
        }

        /// <summary>
        /// The shadow geometry depends on the full size, so the whole panel is invalidated rather
        /// than only newly exposed areas.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.Invalidate();
            base.OnResize(e);
        }

        private void OnTargetResize(object sender, EventArgs e)
        {
            this.SyncWithTarget();
        }

        private void OnTargetLocationChanged(object sender, EventArgs e)
        {
            this.SyncWithTarget();
        }

        private void OnTargetVisibleChanged(object sender, EventArgs e)
        {
            this.SyncWithTarget();
        }

        static ShadowPanel()
        {
            ShadowPanel.shadowDownRight = Resources.tshadowdownright;
            ShadowPanel.shadowDownLeft = Resources.tshadowdownleft;
            ShadowPanel.shadowDown = Resources.tshadowdown;
            ShadowPanel.shadowRight = Resources.tshadowright;
            ShadowPanel.shadowTopRight = Resources.tshadowtopright;
        }

        private static Image shadowDownRight;

        private static Image shadowDownLeft;

        private static Image shadowDown;

        private static Image shadowRight;

        private static Image shadowTopRight;
    }
}
