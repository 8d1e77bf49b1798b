using IdPhotos.HelperClasses;
using IdPhotos.Main.Helpers;

namespace IdPhotos
{
	/// <summary>
	/// The periodic usage report: whether it is due (the reporting mode of the settings) and the report window.
	/// </summary>
	public class PPPS
	{
		public static PPPS Instance { get; } = new PPPS();

		private PPPS()
		{
			PPPSReport.InitializeReporting((PPPSReport.ReportingMode)Properties.Settings.Default.ppps_ReportingMode);
		}

		/// <summary>
		/// The report is due: a reporting period has ended that no report covers (and, with includeSnoozeTime,
		/// it is not put off).
		/// </summary>
		public bool CheckReport_3_Condition(bool includeSnoozeTime)
		{
			return PPPSReport.NeedToSendReport(includeSnoozeTime);
		}

		public void Execute()
		{
			using (PPPSReportForm form = new PPPSReportForm())
				form.ShowDialog(LookAndFeelHelper.ForcedLookAndFeel.MainForm);
		}
	}
}
