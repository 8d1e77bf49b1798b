/*
 * Collects three photo counts and a free-text request for a usage report, builds an HTML mail body
 * from them and hands it to a sending dialog. The constructor uses PPPSReport to fix the report
 * period, depending on whether the report is manual or due, and decides whether snoozing is
 * offered. A successful send is reported back to PPPSReport and closes the form with OK. A snooze,
 * or a due report closed without sending, updates PPPSReport's snooze state instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using MelnoLia;
using MelnoLia.ExDevExpressControls;
using IdPhotos.Api1;
using IdPhotos.HelperClasses;

namespace IdPhotos
{
	/// <summary>
	/// Dialog where staff enter the counts for a usage report. The same form serves both due
	/// reports and reports sent by hand.
	/// </summary>
	public class PPPSReportForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Filled once in the constructor as short-date text and reused as is in the title, the
		/// mail subject and the body.
		/// </summary>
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
				// Uses the current culture's short date pattern, the same one the constructor
				// applies to the start date, so both ends of the period read alike.
				return periodReportEndDate.ToShortDateString();
			}
		}

		/// <summary>
		/// The parameter defaults to false, so a call with no arguments opens the form for a due
		/// report.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PPPSReportForm(bool manualReport = false)
		{
			InitializeComponent();
			isManualReport = manualReport;
			// a due report covers the period that ended; one sent by hand runs from the last report until now
			periodReportEndDate = manualReport ? PPPSReport.CurrentDate : PPPSReport.GetEndDateForReport();
			// A manual report starts at the last report time and a due report at the start of the
			// last period.
			periodReportStartDate = (manualReport ? PPPSReport.GetLastReportTime() : PPPSReport.GetLastPeriod().StartDate).ToShortDateString();
			// The static constructor has already run before any instance constructor, so the
			// shared caption is set by now.
			snoozeButton_lngi.Text = snoozeButtonText;
			// A manual report never shows the snooze button, and a due report shows it only when
			// CanSkipSend allows.
			snoozeButton_lngi.Visible = !manualReport && PPPSReport.CanSkipSend();
			setUIColors();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Replaces the "Report" placeholder set in InitializeComponent with the period text.
			titleLabel.Text = "Report for " + periodReportStartDate + " - " + periodReportEndDateText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setUIColors()
		{
			leftBorderedPanel.BackColor = IdPhotos.Properties.Settings.Default.TitleColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GenerateMessage()
		{
			// Builds three tables: report details, then the counts, then the special request, the
			// last two with a top separator. The count captions are the labels' own text, so
			// relabelling a field changes the mail too.
			return
				"<font color='000000' face='Microsoft Sans Serif' size='8' style='font-size:8pt'>" +
				GenerateTable(
					GenerateRow("Licence :", ApplSettings.Default.LicenceIDForPPPS) +
					GenerateRow("Version :", Application.ProductVersion) +
					GenerateRow("Period :", periodReportStartDate + " - " + periodReportEndDateText) +
					GenerateRow("Report :", isManualReport ? "Manual" : "Periodic")) +
				GenerateTable(
					GenerateRow(employeePhotosLabel.Text, employeePhotos_lngi.Value.ToString()) +
					GenerateRow(emailPhotosLabel.Text, emailPhotos_lngi.Value.ToString()) +
					GenerateRow(returnedPhotosLabel.Text, returnedPhotos_lngi.Value.ToString()), true) +
				GenerateTable(GenerateRow(specialRequestLabel.Text, FormatDescriptionToHTML()), true) +
				"</font>";
		}

		/// <summary>
		/// withTopSeparator defaults to false, so a table has no top separator unless the caller
		/// asks for one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GenerateTable(string tableContent, bool withTopSeparator = false)
		{
			// For example, GenerateTable("x", true) yields "<table style='border-top:1px solid
			// #cccccc'>x</table>".
			return "<table" + (withTopSeparator ? " style='border-top:1px solid #cccccc'" : "") + ">" + tableContent + "</table>";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GenerateRow(string caption, string text)
		{
			// Puts the caption in a right-aligned grey cell 200 wide and the value in a cell 400
			// wide.
			return "<tr><td width=200 valign=top align=right style='color:#666666'>" + caption + "</td><td width=400 valign=top>" + text + "</td></tr>";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string FormatDescriptionToHTML()
		{
			// Only CRLF pairs become breaks, so "a\r\nb" becomes "a<br/>b" while a lone "\n" stays
			// unchanged.
			return specialRequestMemoEdit_lngi.Text.Replace("\r\n", "<br/>");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearData()
		{
			// Shared by the Clear button and by a successful send.
			employeePhotos_lngi.Value = 0;
			emailPhotos_lngi.Value = 0;
			returnedPhotos_lngi.Value = 0;
			specialRequestMemoEdit_lngi.Text = "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsValidData()
		{
			// Rejects only negative counts. On failure the Send click returns without showing any
			// message.
			return employeePhotos_lngi.Value >= 0 && emailPhotos_lngi.Value >= 0 && returnedPhotos_lngi.Value >= 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void submitButton_Click(object sender, EventArgs e)
		{
			if (!IsValidData())
				return;
			// The subject repeats the same period text as the title.
			PppsReport report = new PppsReport
			{
				Subject = "PPPS report " + periodReportStartDate + " - " + periodReportEndDateText,
				Body = GenerateMessage(),
				IsBodyHtml = true
			};
			using (PPPSMailSendingForm sendingForm = new PPPSMailSendingForm(report))
			{
				// The form is marked as sent and cleared only on OK. Any other result shows the
				// sending form's ErrorMessage, which is read before the using block disposes that
				// form.
				if (sendingForm.ShowDialog(this) == DialogResult.OK)
				{
					PPPSReport.NotifyReportSend(isManualReport);
					ClearData();
					// Setting DialogResult closes the form when it was opened with ShowDialog.
					DialogResult = DialogResult.OK;
				}
				else
					MessageBox.Show(this, sendingForm.ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Shared handler for the editor buttons on the spin edits.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void spinEditDeleteAction(object sender, ButtonPressedEventArgs e)
		{
			((DevExpress.XtraEditors.SpinEdit)sender).Value = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void snoozeButton_Click(object sender, EventArgs e)
		{
			// Records the snooze before closing with Cancel. OnClosed then checks IsSnooze before
			// it applies its one-hour fallback.
			PPPSReport.NotifySnooze();
			DialogResult = DialogResult.Cancel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setDefaultButton_Click(object sender, EventArgs e)
		{
			ClearData();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnClosed(EventArgs e)
		{
			// a due report closed without sending or snoozing comes back after an hour
			if (!isManualReport && DialogResult != DialogResult.OK && !PPPSReport.IsSnooze())
				PPPSReport.EnableSnoozeFor1Hour();
			base.OnClosed(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void virtualKeyboardButton_Click(object sender, EventArgs e)
		{
			Program.virtualKeyboardToggle();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the three count rows 32 pixels apart, at tops 48, 80 and 112, with the special
		/// request at 144. Labels sit 3 pixels lower so they line up with their editors. The
		/// employee row has no description label. Each spin edit gets a Delete button wired to
		/// spinEditDeleteAction, which sets its value to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new Container();
			this.openFileDialog = new OpenFileDialog();
			this.leftBorderedPanel = new MelnoLia.Controls.BorderedPanel();
			this.pictureBox2 = new PictureBox();
			this.contentPanel_lngi = new MelnoLia.Controls.BorderedPanel();
			this.titleLabel = new DevExpress.XtraEditors.LabelControl();
			this.employeePhotosLabel = new DevExpress.XtraEditors.LabelControl();
			this.employeePhotos_lngi = new DevExpress.XtraEditors.SpinEdit();
			this.emailPhotosLabel = new DevExpress.XtraEditors.LabelControl();
			this.emailLabelDesc = new DevExpress.XtraEditors.LabelControl();
			this.emailPhotos_lngi = new DevExpress.XtraEditors.SpinEdit();
			this.returnedPhotosLabel = new DevExpress.XtraEditors.LabelControl();
			this.returnedPhotosDesc = new DevExpress.XtraEditors.LabelControl();
			this.returnedPhotos_lngi = new DevExpress.XtraEditors.SpinEdit();
			this.specialRequestLabel = new DevExpress.XtraEditors.LabelControl();
			this.specialRequestMemoEdit_lngi = new DevExpress.XtraEditors.MemoEdit();
			this.setDefaultButton = new ExSimpleButton();
			this.virtualKeyboardButton = new ExSimpleButton();
			this.snoozeButton_lngi = new ExSimpleButton();
			this.submitButton = new ExSimpleButton();
			this.contentPanel_lngi.SuspendLayout();
			this.SuspendLayout();

			this.leftBorderedPanel.Dock = DockStyle.Left;
			this.leftBorderedPanel.Size = new System.Drawing.Size(58, 420);
			this.leftBorderedPanel.Controls.Add(this.pictureBox2);
			this.pictureBox2.Dock = DockStyle.Top;
			this.pictureBox2.Size = new System.Drawing.Size(58, 58);

			this.titleLabel.Location = new System.Drawing.Point(16, 14);
			this.titleLabel.Text = "Report";
			int top = 48;
			foreach (var row in new[] {
				Tuple.Create(this.employeePhotosLabel, (DevExpress.XtraEditors.LabelControl)null, this.employeePhotos_lngi, "Employee photos:", ""),
				Tuple.Create(this.emailPhotosLabel, this.emailLabelDesc, this.emailPhotos_lngi, "Photos sent by e-mail:", "photos the customers received by e-mail"),
				Tuple.Create(this.returnedPhotosLabel, this.returnedPhotosDesc, this.returnedPhotos_lngi, "Returned photos:", "photos taken again free of charge") })
			{
				row.Item1.Location = new System.Drawing.Point(16, top + 3);
				row.Item1.Text = row.Item4;
				row.Item3.Location = new System.Drawing.Point(200, top);
				row.Item3.Size = new System.Drawing.Size(90, 20);
				row.Item3.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Delete));
				row.Item3.ButtonClick += new ButtonPressedEventHandler(this.spinEditDeleteAction);
				this.contentPanel_lngi.Controls.Add(row.Item1);
				this.contentPanel_lngi.Controls.Add(row.Item3);
				if (row.Item2 != null)
				{
					row.Item2.Location = new System.Drawing.Point(300, top + 3);
					row.Item2.Text = row.Item5;
					this.contentPanel_lngi.Controls.Add(row.Item2);
				}
				top += 32;
			}
			this.specialRequestLabel.Location = new System.Drawing.Point(16, top + 3);
			this.specialRequestLabel.Text = "Special request:";
			this.specialRequestMemoEdit_lngi.Location = new System.Drawing.Point(200, top);
			this.specialRequestMemoEdit_lngi.Size = new System.Drawing.Size(330, 120);

			this.setDefaultButton.Location = new System.Drawing.Point(16, 330);
			this.setDefaultButton.Size = new System.Drawing.Size(95, 29);
			this.setDefaultButton.Text = "Clear";
			this.setDefaultButton.Click += new EventHandler(this.setDefaultButton_Click);
			this.virtualKeyboardButton.Location = new System.Drawing.Point(121, 330);
			this.virtualKeyboardButton.Size = new System.Drawing.Size(95, 29);
			this.virtualKeyboardButton.Text = "Keyboard";
			this.virtualKeyboardButton.Click += new EventHandler(this.virtualKeyboardButton_Click);
			this.snoozeButton_lngi.Location = new System.Drawing.Point(330, 330);
			this.snoozeButton_lngi.Size = new System.Drawing.Size(95, 29);
			this.snoozeButton_lngi.Click += new EventHandler(this.snoozeButton_Click);
			this.submitButton.Location = new System.Drawing.Point(435, 330);
			this.submitButton.Size = new System.Drawing.Size(95, 29);
			this.submitButton.Text = "Send";
			this.submitButton.Click += new EventHandler(this.submitButton_Click);

			this.contentPanel_lngi.Dock = DockStyle.Fill;
			this.contentPanel_lngi.Controls.AddRange(new Control[] { this.titleLabel, this.specialRequestLabel, this.specialRequestMemoEdit_lngi,
				this.setDefaultButton, this.virtualKeyboardButton, this.snoozeButton_lngi, this.submitButton });

			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(606, 380);
			this.Controls.Add(this.contentPanel_lngi);
			this.Controls.Add(this.leftBorderedPanel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PPPSReportForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Usage report";
			this.contentPanel_lngi.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static PPPSReportForm()
		{
			// Runs once, before the first instance is built, so every constructor can copy the
			// caption.
			snoozeButtonText = Lng.ILGetString(36865, "");
		}
	}
}
