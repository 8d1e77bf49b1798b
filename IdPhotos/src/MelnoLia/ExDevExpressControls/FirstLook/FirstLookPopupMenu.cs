using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MelnoLia.ExDevExpressControls.FirstLook
{
    /// <summary>
    /// A popup menu of image buttons. Show opens it at a screen point and waits until a button is
    /// clicked or the menu is left.
    /// </summary>
    public class FirstLookPopupMenu
    {
        public ImageList Images { get; set; }

        public List<FirstLookPopupMenuButton> Buttons { get; } = new List<FirstLookPopupMenuButton>();

        /// <summary>
        /// Returns the clicked button; a menu left without a click returns a button with an empty
        /// caption.
        /// </summary>
        public static FirstLookButtonClickEventArgs Show(IWin32Window owner, FirstLookPopupMenu menu, Point location)
        {
            // The fallback result: Show never returns a null button, and a menu left without a
            // click yields this one, with no image and an empty caption and description.
            FirstLookPopupMenuButton clicked = new FirstLookPopupMenuButton(null, "", "");
            using (Form popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Location = location, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, BorderStyle = BorderStyle.FixedSingle };
                ToolTip tips = new ToolTip();
                foreach (FirstLookPopupMenuButton b in menu.Buttons)
                {
                    // Each Click handler captures its own button through this local.
                    FirstLookPopupMenuButton current = b;
                    Button button = new Button { Text = b.Caption, Image = b.Image, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText, Width = 160, Height = 30, FlatStyle = FlatStyle.Flat };
                    tips.SetToolTip(button, b.Description);
                    // The result is set before Close, so it is in place when ShowDialog returns.
                    button.Click += (s, e) => { clicked = current; popup.Close(); };
                    panel.Controls.Add(button);
                }
                popup.Controls.Add(panel);
                // Clicking anywhere outside closes the menu, which keeps the fallback result.
                popup.Deactivate += (s, e) => popup.Close();
                // ShowDialog blocks until Close. Leaving the using block then disposes the form
                // together with the panel and buttons it holds.
                popup.ShowDialog(owner);
            }
            return new FirstLookButtonClickEventArgs(clicked);
        }
    }

    public class FirstLookPopupMenuButton
    {
        public FirstLookPopupMenuButton(Image image, string caption, string description)
        {
            Image = image;
            Caption = caption;
            Description = description;
        }

        public Image Image { get; }

        public string Caption { get; }

        public string Description { get; }
    }

    public class FirstLookButtonClickEventArgs : EventArgs
    {
        public FirstLookButtonClickEventArgs(FirstLookPopupMenuButton button)
        {
            Button = button;
        }

        public FirstLookPopupMenuButton Button { get; }
    }
}
