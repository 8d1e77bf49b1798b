/*
 * Declares a DevExpress dialog with two list boxes, a text box and add, remove, up, down and check
 * buttons, backed by a list of named groups with integer sizes and a list of formats whose sizes
 * carry units.
 */
using DevExpress.XtraEditors;
using IdPhotos.Documents;
using MelnoLia.Units;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace IdPhotos
{
	public class FormatsGroupHelperForm : XtraForm
	{
		private class GroupElement
		{
			public int width;

			public int height;

			public string name;
		}

		private class FormatElement
		{
			public UnitValue width;

			public UnitValue height;

			/// <summary>
			/// Rounds to whole millimetres with ties going to even, so 35.5 becomes 36 and 34.5
			/// becomes 34.
			/// </summary>
			public int widthMM => Convert.ToInt32(width.ToDecimal(Unit.Milimetr));

			public int heightMM => Convert.ToInt32(height.ToDecimal(Unit.Milimetr));
		}

		private readonly List<GroupElement> groups;

		private List<FormatElement> formats;

		private IContainer components = null;

		private ListBoxControl listBoxControl1;

		private ListBoxControl listBoxControl2;

		private TextEdit textEdit1;

		private SimpleButton addSimpleButton;

		private SimpleButton removeSimpleButton;

		private SimpleButton upSimpleButton;

		private SimpleButton downSimpleButton;

		private SimpleButton checkSimpleButton;

		private LabelControl labelControl1;

		private LabelControl labelControl2;
	}
}
