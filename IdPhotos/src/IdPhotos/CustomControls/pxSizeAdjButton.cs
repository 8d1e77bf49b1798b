/*
 * A DevExpress-based button that, after its normal painting, can draw one extra image near its
 * left edge. When EnableComposedBitmap is true and ImageForCompose is set, OnPaint draws that
 * image at its natural size, inset by ComposedImagePaddings and centred vertically. Setting
 * ImageForCompose or Text calls generateCombineImage, which raises the wasNewImageGenerated flag,
 * and then requests a repaint. OnPaint clears the flag again.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelnoLia.ExDevExpressControls;
namespace IdPhotos.CustomControls
{
	internal class pxSizeAdjButton : ExSimpleButton
	{
		private bool enableComposedBitmap;

		private bool wasNewImageGenerated;

		private int textDistanse;

		private int composedImagePaddings;

		private Brush foreBrush;

		private ImageLocation orginalImageLocation;

		private Image imageForCompose;

		[Category("Appearance")]
		public bool EnableComposedBitmap
		{
			get
			{
				return enableComposedBitmap;
			}
			set
			{
				enableComposedBitmap = value;
			}
		}

		[Category("Appearance")]
		public int TextDistanse
		{
			get
			{
				return textDistanse;
			}
			set
			{
				textDistanse = value;
			}
		}

		[Category("Appearance")]
		public int ComposedImagePaddings
		{
			get
			{
				return composedImagePaddings;
			}
			set
			{
				composedImagePaddings = value;
			}
		}

		[Category("Appearance")]
		public Image ImageForCompose
		{
			get
			{
				return imageForCompose;
			}
			set
			{
				// The flag is raised before the repaint, so the OnPaint that follows sees it set
				// and then clears it.
				imageForCompose = value;
				generateCombineImage();
				// Refresh repaints at once, while the Text setter below only invalidates and lets
				// the next paint cycle redraw.
				base.Refresh();
			}
		}

		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
				generateCombineImage();
				base.Invalidate();
			}
		}

		public pxSizeAdjButton()
		{
			InitializeComponent();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// With the feature off or no image set, the button looks exactly like the base class.
			if (!enableComposedBitmap || imageForCompose == null)
			{
				return;
			}
			wasNewImageGenerated = false;
			Rectangle contentArea = ClientRectangle;
			// Example: a client area 40 pixels high, a 16-pixel-high image and a padding of 4
			// place the image at x = Left + 4 and y = Top + (40 - 16) / 2 = Top + 12.
			Rectangle imageArea = new Rectangle(contentArea.Left + composedImagePaddings, contentArea.Top + (contentArea.Height - imageForCompose.Height) / 2, imageForCompose.Width, imageForCompose.Height);
			e.Graphics.DrawImage(imageForCompose, imageArea);
		}

		private void generateCombineImage()
		{
			wasNewImageGenerated = true;
		}

		private static bool IsTextInside(Graphics gr, string text, Font font, Rectangle myArea)
		{
			return true;
		}

		/// <summary>
		/// Builds a new 8.25-point Arial font whatever the arguments, so each call allocates a Font
		/// that the caller has to dispose.
		/// </summary>
		private Font GetFont(Graphics gr, string text, Rectangle area)
		{
			Font result = new Font("Arial", 8.25f, GraphicsUnit.Point);
			return result;
		}

		private void calculateFontSize(Graphics gr)
		{
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			ResumeLayout(false);
		}
	}
}
