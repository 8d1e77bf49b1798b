using System;
using System.Drawing;
using System.Windows.Forms;
using IdPhotos.HelperClasses;

namespace IdPhotos.CustomControls
{
	/// <summary>
	/// One element of a customisable bar on the settings' UI page: its name, its position (moved
	/// up or down with the arrows) and whether it is shown.
	/// </summary>
	public partial class ComponentPositionContainer : UserControl
	{
		public delegate void PositionChangeHandler(bool up, int currentPositionId, UICustomiseManager.UICusManagerTypes type);

		public delegate void VisibilityChangeHandler(bool isVisible, int currentPositionId, UICustomiseManager.UICusManagerTypes type);

		private readonly CheckBox visibleCheckBox = new CheckBox();
		private readonly Button upButton = new Button();
		private readonly Button downButton = new Button();
		private int currentPos;

		public event PositionChangeHandler OnPositionChange;

		public event VisibilityChangeHandler OnVisibilityChange;

		public ComponentPositionContainer()
		{
			Size = new Size(260, 26);
			upButton.SetBounds(200, 1, 28, 24);
			upButton.Text = "▲";
			upButton.Click += (s, e) => PosUp();
			downButton.SetBounds(230, 1, 28, 24);
			downButton.Text = "▼";
			downButton.Click += (s, e) => PosDown();
			visibleCheckBox.SetBounds(2, 1, 196, 24);
			visibleCheckBox.Checked = true;
			visibleCheckBox.CheckedChanged += (s, e) => OnVisibilityChange?.Invoke(visibleCheckBox.Checked, currentPos, ManagerType);
			Controls.AddRange(new Control[] { visibleCheckBox, upButton, downButton });
		}

		public UICustomiseManager.UICusManagerTypes ManagerType { get; set; }

		public override string Text
		{
			get { return visibleCheckBox.Text; }
			set { visibleCheckBox.Text = value; }
		}

		public bool IsElementVisible
		{
			get { return visibleCheckBox.Checked; }
			set { visibleCheckBox.Checked = value; }
		}

		public int CurrentPos
		{
			get { return currentPos; }
			set { currentPos = value; }
		}

		/// <summary>
		/// Moves the element one place up; the listener moves the neighbour down.
		/// </summary>
		public void PosUp()
		{
			if (currentPos <= 0)
			{
				return;
			}
			OnPositionChange?.Invoke(true, currentPos, ManagerType);
			currentPos--;
		}

		public void PosDown()
		{
			OnPositionChange?.Invoke(false, currentPos, ManagerType);
			currentPos++;
		}
	}
}
