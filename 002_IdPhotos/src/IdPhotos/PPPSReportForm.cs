using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using MelnoLia;
using MelnoLia.ExDevExpressControls;

namespace IdPhotos
{
	/// <summary>
	/// Dialog where staff enter the counts for a usage report. The same form serves both due
	/// reports and reports sent by hand.
	/// </summary>
	public class PPPSReportForm : DevExpress.XtraEditors.XtraForm
	{
		private string periodReportStartDate;

		/// <summary>
		/// The start date is kept as text while the end date is a DateTime. Code that reads both
		/// must handle the two types.
		/// </summary>
		private DateTime periodReportEndDate;

		/// <summary>
		/// Static field, so every instance of the form shares one caption.
		/// </summary>
		private static string snoozeButtonText;

		/// <summary>
		/// Taken from the constructor argument. It tells a report sent by hand apart from one that
		/// fell due.
		/// </summary>
		private bool isManualReport;

		private IContainer components;

		private OpenFileDialog openFileDialog;

		private DevExpress.XtraEditors.LabelControl titleLabel;

		private DevExpress.XtraEditors.LabelControl returnedPhotosLabel;

		private DevExpress.XtraEditors.LabelControl specialRequestLabel;

		private DevExpress.XtraEditors.MemoEdit specialRequestMemoEdit_lngi;

		private PictureBox pictureBox2;

		private MelnoLia.Controls.BorderedPanel leftBorderedPanel;

		private ExSimpleButton snoozeButton_lngi;

		private ExSimpleButton submitButton;

		private MelnoLia.Controls.BorderedPanel contentPanel_lngi;

		private DevExpress.XtraEditors.LabelControl employeePhotosLabel;

		private DevExpress.XtraEditors.LabelControl emailPhotosLabel;

		private DevExpress.XtraEditors.LabelControl returnedPhotosDesc;

		private DevExpress.XtraEditors.LabelControl emailLabelDesc;

		private DevExpress.XtraEditors.SpinEdit employeePhotos_lngi;

		private DevExpress.XtraEditors.SpinEdit emailPhotos_lngi;

		private DevExpress.XtraEditors.SpinEdit returnedPhotos_lngi;

		private ExSimpleButton setDefaultButton;

		private ExSimpleButton virtualKeyboardButton;

		private string periodReportEndDateText
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
		}

		/// <summary>
		/// The parameter defaults to false, so a call with no arguments opens the form for a due
		/// report.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PPPSReportForm(bool manualReport = false)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnShown(EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setUIColors()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GenerateMessage()
		{
			return null;
		}

		/// <summary>
		/// withTopSeparator defaults to false, so a table has no top separator unless the caller
		/// asks for one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GenerateTable(string tableContent, bool withTopSeparator = false)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GenerateRow(string caption, string text)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string FormatDescriptionToHTML()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearData()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsValidData()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void submitButton_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Shared handler for the editor buttons on the spin edits.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void spinEditDeleteAction(object sender, ButtonPressedEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void snoozeButton_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setDefaultButton_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnClosed(EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void virtualKeyboardButton_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static PPPSReportForm()
		{
			snoozeButtonText = Lng.ILGetString(36865, "");
		}
	}
}
