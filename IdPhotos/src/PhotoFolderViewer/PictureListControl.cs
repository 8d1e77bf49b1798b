/*
 * Shows a list of pictures in an owner-drawn DevExpress list box, where each row has a thumbnail
 * and three text lines: time or date, the DqxG7uAhy2 text, and pixel size with megabytes. The
 * selected row gets a delete button and an open button, which DrawItem moves onto that row each
 * time it is painted. Selection changes go to handlers registered through
 * AddPictureSelectedHandler. Opening (by button or double click) hands the file to application
 * services, and delete asks for confirmation before removing the file from disk. The color fields
 * are read on every paint, so their setters change later paints only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using IdPhotos.Properties;
using LWLX6oyEmt6g2cJWV6n;
using cSSJuyipZt33vikyum;
using BgYmsdyawkrHV49o0TI;
using DevExpress.LookAndFeel;
using ErrorReporting;
using TabActions;
using cH1a0Vgi3sC5vyn51uv;
using IOWwcbg32fmbP0WRyi0;
using SkinPainting;
namespace PhotoFolderViewer
{
	public class PictureListControl : UserControl
	{
		/// <summary>
		/// Receives the selected item, or null when the selection is empty or is not a PictureItem.
		/// </summary>
		public delegate void PictureSelectedHandler(PictureItem @file);

		private int previousIndex;

		private Point dragStartPoint;

		/// <summary>
		/// Private, so outside code subscribes only through AddPictureSelectedHandler and
		/// RemovePictureSelectedHandler.
		/// </summary>
		private event PictureSelectedHandler PictureSelected;

		/// <summary>
		/// The drawing colors below are read by DrawItem. Only the panel back and border setters
		/// push their value to child controls at once.
		/// </summary>
		private Color panelBackColor;

		private Color selectedTextColor;

		private Color selectedItemBackColor;

		private Color textColor;

		private Color itemBackColor;

		private Color separatorColor;

		private Color panelBorderColor;

		private IContainer components;

		private ImageButton openButton;

		private ImageButton deleteButton;

		private BorderedPanel mainPanel;

		public DevExpress.XtraEditors.ListBoxControl picturesListBox;

		/// <summary>
		/// Rows are at least 85 pixels tall and grow with the thumbnail: a 60-pixel thumbnail gives
		/// 85, and a 100-pixel one gives 108.
		/// </summary>
		private void picturesListBox_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			if (e.Index >= 0 && e.Index < picturesListBox.Items.Count)
			{
				PictureItem picture = picturesListBox.Items[e.Index] as PictureItem;
				e.ItemHeight = Math.Max(picture.Thumbnail.Height + 8, 85);
			}
		}

		/// <summary>
		/// Paints one row by hand and sets Handled so the list box skips its default drawing.
		/// </summary>
		private void picturesListBox_DrawItem(object sender, ListBoxDrawItemEventArgs e)
		{
			try
			{
				Brush textBrush;
				Brush dateBrush;
				if (e.Index == picturesListBox.SelectedIndex)
				{
					// With the designer width of 26 the offset is 27, so delete sits 55 pixels and
					// open 28 pixels left of the row's right edge.
					int buttonOffset = deleteButton.Width + 1;
					deleteButton.Location = new Point(e.Bounds.Right - 1 - 2 * buttonOffset, e.Bounds.Top + 6);
					openButton.Location = new Point(e.Bounds.Right - 1 - buttonOffset, e.Bounds.Top + 6);
					UserLookAndFeel.Default.Painter.Button.DrawObject(new ObjectInfoArgs(e.Cache, e.Bounds, ObjectState.Hot));
					textBrush = new SolidBrush(GetSelectedTextColor());
					// The date line is drawn with the "back" color, while the other two lines use
					// the text color.
					dateBrush = new SolidBrush(GetSelectedBackColor());
				}
				else
				{
					textBrush = new SolidBrush(GetTextColor());
					dateBrush = new SolidBrush(GetBackColor());
				}
				// Both buttons are hidden when the selected row's rectangle has no width.
				bool selectionVisible = picturesListBox.GetItemRectangle(picturesListBox.SelectedIndex).Width > 0;
				deleteButton.Visible = selectionVisible;
				openButton.Visible = selectionVisible;
				PictureItem picture = picturesListBox.Items[e.Index] as PictureItem;
				// Centers the thumbnail vertically using the original thumbnail height. The
				// transformed bitmap is disposed after drawing.
				int verticalMargin = (e.Bounds.Height - picture.Thumbnail.Height) / 2;
				int textLeft = 13;
				using (Bitmap thumbnail = AppState.AppServices.ThumbnailTransformer.TransformBitmap(picture.Thumbnail))
				{
					if (thumbnail != null)
					{
						e.Graphics.DrawImage(thumbnail, e.Bounds.Left + 13, e.Bounds.Bottom - thumbnail.Height - verticalMargin + 1);
						textLeft += thumbnail.Width;
					}
				}
				e.Graphics.DrawLine(new Pen(GetSeparatorColor()), e.Bounds.Left + 8, e.Bounds.Bottom, e.Bounds.Right - 8, e.Bounds.Bottom);
				e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
				// Measuring sample glyphs gives a line height that covers tall accented letters.
				SizeF textSize = e.Graphics.MeasureString("WyŚŚą", Font);
				int lineHeight = (int)textSize.Height;
				// Centers three lines: a row 85 high with 15-pixel lines gives a margin of 20, so
				// the lines start 65, 50 and 35 pixels above the bottom.
				verticalMargin = (e.Bounds.Height - lineHeight * 3) / 2;
				int textBottom = e.Bounds.Bottom - verticalMargin;
				// Today's pictures show only the time, and older ones add the long date after
				// three spaces.
				string dateText = picture.Ex2Gd3Ir31().ToLongTimeString();
				if (DateTime.Today != picture.Ex2Gd3Ir31().Date)
				{
					dateText = dateText + "   " + picture.Ex2Gd3Ir31().ToLongDateString();
				}
				e.Graphics.DrawString(dateText, Font, dateBrush, e.Bounds.Left + textLeft + 17, textBottom - lineHeight * 3);
				e.Graphics.DrawString(picture.DqxG7uAhy2(), Font, textBrush, e.Bounds.Left + textLeft + 17, textBottom - lineHeight * 2);
				// The DLTGtZcVrX value is divided by 1024 twice, so 2621440 prints as 2.50MB.
				e.Graphics.DrawString(string.Format("{0}x{1}px - {2:F2}MB", picture.Width, picture.Height, (double)picture.DLTGtZcVrX() / 1024.0 / 1024.0), Font, textBrush, e.Bounds.Left + textLeft + 17, textBottom - lineHeight);
				e.Handled = true;
			}
			catch (Exception ex)
			{
				// Any drawing failure paints this row as a red error box and logs it, so the other
				// rows still render.
				Rectangle bounds = e.Bounds;
				e.Graphics.FillRectangle(Brushes.DarkRed, bounds);
				bounds.Inflate(-10, -10);
				e.Graphics.DrawString("File corrupted!", Font, Brushes.White, bounds);
				e.Handled = true;
				ErrorReporter.LogException(ex, "File corrupted", null);
			}
		}

		private void picturesListBox_SelectedValueChanged(object sender, EventArgs e)
		{
			if (PictureSelected != null)
			{
				PictureSelected(picturesListBox.SelectedValue as PictureItem);
			}
		}

		private void picturesListBox_DoubleClick(object sender, EventArgs e)
		{
			openButton_Click(sender, e);
		}

		/// <summary>
		/// Does nothing when nothing is selected or when pofGJIvVyj returns true.
		/// </summary>
		private void openButton_Click(object sender, EventArgs e)
		{
			PictureItem picture = picturesListBox.SelectedValue as PictureItem;
			if (picture != null && !picture.pofGJIvVyj())
			{
				AppState.AppServices.sUyHJeuAXg.kD1jcdg2FO(new DbaD0KyTSlEremDatsQ(picture.YlwG393hb5(), OpenMode.PhotoSettings.FindCommon), Resources.X3wyztuiwt());
			}
		}

		/// <summary>
		/// Deletes only the file on disk. The list item is not removed here. IO and access errors
		/// appear in a dialog, and other exceptions propagate.
		/// </summary>
		private void deleteButton_Click(object sender, EventArgs e)
		{
			PictureItem picture = picturesListBox.SelectedValue as PictureItem;
			if (picture != null)
			{
				string format = Localization.StringDecoder.q7tuJLhOKZ(16, "22kYOBpTtE8Pz0W/2c4O292XRJcB4W/wJWkbn2k12GU=");
				string caption = Localization.StringDecoder.q7tuJLhOKZ(26, "H80Dk1eyu1qIa+QhfGE6gpfEqUv+UmbiqFm31776WUs=");
				if (MessageDialogs.e7CaxabvWP(this, string.Format(format, picture.DqxG7uAhy2()), caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
				{
					try
					{
						File.Delete(picture.YlwG393hb5());
					}
					catch (IOException ex)
					{
						MessageDialogs.e7CaxabvWP(this, ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					catch (UnauthorizedAccessException ex)
					{
						MessageDialogs.e7CaxabvWP(this, ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		/// <summary>
		/// The stored panel back color is not applied to the controls until SetPanelBackColor is
		/// called.
		/// </summary>
		public PictureListControl()
		{
			previousIndex = -1;
			panelBackColor = Color.White;
			selectedTextColor = Color.DimGray;
			selectedItemBackColor = Color.FromArgb(100, 100, 100);
			textColor = Color.Gray;
			itemBackColor = Color.FromArgb(100, 100, 100);
			separatorColor = Color.FromArgb(180, 180, 180);
			panelBorderColor = Color.Transparent;
			components = null;
			InitializeComponent();
		}

		/// <summary>
		/// Appends the items and then selects the first item in the whole list, not the first item
		/// added.
		/// </summary>
		public void AddPictures(PictureItem[] pictures)
		{
			picturesListBox.Items.AddRange(pictures);
			picturesListBox.SelectedIndex = 0;
		}

		/// <summary>
		/// A selected picture goes to the top and shows the buttons. Otherwise it is appended, and
		/// the selection and button visibility stay unchanged.
		/// </summary>
		public void AddPicture(PictureItem picture, bool select)
		{
			if (select)
			{
				picturesListBox.Items.Insert(0, (object)picture);
				picturesListBox.SelectedIndex = 0;
				deleteButton.Visible = true;
				openButton.Visible = true;
			}
			else
			{
				picturesListBox.Items.Add((object)picture);
			}
		}

		/// <summary>
		/// Unknown items are ignored. The buttons hide once the list becomes empty.
		/// </summary>
		public void RemovePicture(PictureItem picture)
		{
			if (picturesListBox.Items.Contains((object)picture))
			{
				picturesListBox.Items.Remove((object)picture);
				deleteButton.Visible = (picturesListBox.Items.Count != 0);
				openButton.Visible = (picturesListBox.Items.Count != 0);
			}
		}

		public void ClearPictures()
		{
			picturesListBox.Items.Clear();
			deleteButton.Visible = false;
			openButton.Visible = false;
		}

		public void AddPictureSelectedHandler(PictureSelectedHandler handler)
		{
			PictureSelected += handler;
		}

		public void RemovePictureSelectedHandler(PictureSelectedHandler handler)
		{
			PictureSelected -= handler;
		}

		public PictureItem GetSelectedPicture()
		{
			return picturesListBox.SelectedValue as PictureItem;
		}

		public PictureItem[] GetPictures()
		{
			// Items that are not PictureItem come back as null entries.
			return picturesListBox.Items.Cast<object>().Select((object item) => item as PictureItem).ToArray();
		}

		public Color GetPanelBackColor()
		{
			return panelBackColor;
		}

		public void SetPanelBackColor(Color color)
		{
			panelBackColor = color;
			mainPanel.BackColor = GetPanelBackColor();
			picturesListBox.BackColor = GetPanelBackColor();
		}

		public Color GetSelectedTextColor()
		{
			return selectedTextColor;
		}

		public void SetSelectedTextColor(Color color)
		{
			selectedTextColor = color;
		}

		public Color GetSelectedBackColor()
		{
			return selectedItemBackColor;
		}

		public void SetSelectedBackColor(Color color)
		{
			selectedItemBackColor = color;
		}

		public Color GetTextColor()
		{
			return textColor;
		}

		public void SetTextColor(Color color)
		{
			textColor = color;
		}

		public Color GetBackColor()
		{
			return itemBackColor;
		}

		public void SetBackColor(Color color)
		{
			itemBackColor = color;
		}

		public Color GetSeparatorColor()
		{
			return separatorColor;
		}

		public void SetSeparatorColor(Color color)
		{
			separatorColor = color;
		}

		public Color GetPanelBorderColor()
		{
			return panelBorderColor;
		}

		public void SetPanelBorderColor(Color color)
		{
			panelBorderColor = color;
			mainPanel.UoQLlNU49Y(color);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the panel with both buttons (hidden at first) and the docked list box, and wires
		/// the list events. DrawItem writes its text in the control's 8.25pt font set here, not the
		/// list box's 11px appearance font.
		/// </summary>
		private void InitializeComponent()
		{
			deleteButton = new ImageButton();
			openButton = new ImageButton();
			mainPanel = new BorderedPanel();
			picturesListBox = new DevExpress.XtraEditors.ListBoxControl();
			mainPanel.SuspendLayout();
			((ISupportInitialize)picturesListBox).BeginInit();
			SuspendLayout();
			deleteButton.Appearance.Options.UseBorderColor = true;
			deleteButton.Appearance.BorderColor = Color.Gray;
			deleteButton.BJpwplnCWX = Color.FromArgb(233, 242, 252);
			deleteButton.zxKwZZkQD1 = Color.Empty;
			deleteButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			deleteButton.weLwQtlE0O = ButtonPainter.ButtonStyle.Flat;
			deleteButton.Image = Resources.Cjm1ooVt1Z();
			deleteButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			deleteButton.ibSw5Ah5lU = Color.Empty;
			deleteButton.NhFwT90dOF = false;
			deleteButton.Location = new Point(166, 184);
			deleteButton.Name = "deleteButton";
			deleteButton.Size = new Size(26, 24);
			deleteButton.TabIndex = 9;
			deleteButton.ToolTip = Localization.StringDecoder.Gx5uprKPPr("yNPhu6LG6LE+L2wZdj8dhwgKQo0uINNOF8C36xi4r9M=");
			deleteButton.ToolTipTitle = Localization.StringDecoder.Gx5uprKPPr("LmtX19EIgTf9VZbQg+bf8hFUdT9jq/5UFZAV1T8+Hro=");
			deleteButton.Visible = false;
			deleteButton.Click += new EventHandler(deleteButton_Click);
			openButton.Appearance.Options.UseBorderColor = true;
			openButton.Appearance.BorderColor = Color.Gray;
			openButton.BJpwplnCWX = Color.FromArgb(233, 242, 252);
			openButton.zxKwZZkQD1 = Color.Empty;
			openButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			openButton.weLwQtlE0O = ButtonPainter.ButtonStyle.Flat;
			openButton.Image = Resources.wFU1hgImQr();
			openButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			openButton.ibSw5Ah5lU = Color.Empty;
			openButton.NhFwT90dOF = false;
			openButton.Location = new Point(198, 184);
			openButton.Name = "openButton";
			openButton.Size = new Size(26, 24);
			openButton.TabIndex = 8;
			openButton.ToolTip = Localization.StringDecoder.Gx5uprKPPr("pLtFN95dPC9z5TVYeCBwsWtV/suui4yqpbHGdF59a2Y=");
			openButton.ToolTipTitle = Localization.StringDecoder.Gx5uprKPPr("5MZJ1acLqSuPqDI0/30E75yo9prnchkLjSWwUrfPiOc=");
			openButton.Visible = false;
			openButton.Click += new EventHandler(openButton_Click);
			mainPanel.UoQLlNU49Y(Color.Gray);
			mainPanel.vBMLT0ZFHZ = ButtonBorderStyle.Solid;
			mainPanel.Controls.Add(deleteButton);
			mainPanel.Controls.Add(openButton);
			mainPanel.Controls.Add(picturesListBox);
			mainPanel.Dock = DockStyle.Fill;
			mainPanel.Location = new Point(0, 0);
			mainPanel.Name = "mainPanel";
			mainPanel.Padding = new Padding(1);
			mainPanel.Size = new Size(337, 555);
			mainPanel.TabIndex = 10;
			picturesListBox.Appearance.BackColor = Color.FromArgb(83, 83, 83);
			picturesListBox.Appearance.Font = new Font(Localization.StringDecoder.OscuKpTqdT("Segoe UI"), 11f, FontStyle.Regular, GraphicsUnit.Pixel);
			picturesListBox.Appearance.ForeColor = Color.FromArgb(230, 230, 230);
			picturesListBox.Appearance.Options.UseBackColor = true;
			picturesListBox.Appearance.Options.UseFont = true;
			picturesListBox.Appearance.Options.UseForeColor = true;
			picturesListBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			picturesListBox.Dock = DockStyle.Fill;
			picturesListBox.Location = new Point(1, 1);
			picturesListBox.Name = "PicturesListBox";
			picturesListBox.Size = new Size(335, 553);
			picturesListBox.TabIndex = 10;
			picturesListBox.SelectedValueChanged += new EventHandler(picturesListBox_SelectedValueChanged);
			picturesListBox.DrawItem += new ListBoxDrawItemEventHandler(picturesListBox_DrawItem);
			picturesListBox.MeasureItem += new MeasureItemEventHandler(picturesListBox_MeasureItem);
			picturesListBox.DoubleClick += new EventHandler(picturesListBox_DoubleClick);
			base.AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(83, 83, 83);
			base.Controls.Add(mainPanel);
			base.Font = new Font(Localization.StringDecoder.OscuKpTqdT("Segoe UI"), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			base.Name = "PicWatchedFolderList";
			base.Size = new Size(337, 555);
			mainPanel.ResumeLayout(false);
			((ISupportInitialize)picturesListBox).EndInit();
			ResumeLayout(false);
		}
	}
}
