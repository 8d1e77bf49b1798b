using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using MelnoLia;

namespace IdPhotos.HelperClasses
{
	public static class PPPSReport
	{
		/// <summary>
		/// One reporting window inside a single year, given by its first and last month.
		/// </summary>
		public class ReportPeriod
		{
			private readonly DateTime startDate;

			private readonly DateTime endDate;

			public DateTime StartDate
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return default(DateTime);
				}
			}

			public DateTime EndDate
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return default(DateTime);
				}
			}

			/// <summary>
			/// Only one year is taken, so a period cannot run from one calendar year into the next.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public ReportPeriod(int year, int startMonth, int endMonth)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static List<ReportPeriod> CreatePeriodsList(ReportingMode mode, DateTime lastReportDate)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static ReportPeriod GetPeriod(List<ReportPeriod> periods, DateTime checkDate)
			{
				return null;
			}
		}

		/// <summary>
		/// Disabled is the first member, so default(ReportingMode) and an uninitialised _mode both
		/// mean Disabled.
		/// </summary>
		public enum ReportingMode
		{
			Disabled,
			Monthly,
			Every2Months
		}

		/// <summary>
		/// The four nullable debug fields have the same types as the parameters of TEST.
		/// </summary>
		private static DateTime? debugLastReportTime;

		private static DateTime? debugCurrentDate;

		private static TimeSpan? debugSnoozeTime;

		private static DateTime? debugManualReportTime;

		/// <summary>
		/// Snooze length, set to five days in the static constructor.
		/// </summary>
		private static TimeSpan _snoozeTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static List<ReportPeriod> _reportPeriods;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ReportingMode _mode;

		private static DateTime lastReportDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(DateTime);
			}
		}

		private static DateTime manualReportDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(DateTime);
			}
		}

		private static TimeSpan snoozeTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(TimeSpan);
			}
		}

		public static DateTime CurrentDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(DateTime);
			}
		}

		public static List<ReportPeriod> ReportPeriods
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
			}
		}

		public static ReportingMode Mode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(ReportingMode);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitializeReporting(ReportingMode mode)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ForceDisableDebugValues()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ReportPeriod GetLastPeriod()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime GetLastReportTime()
		{
			return default(DateTime);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime GetLastAutomaticReportTime()
		{
			return default(DateTime);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime GetLastManualReportTime()
		{
			return default(DateTime);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ReportPeriod GetCurrentPeriod()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime GetEndDateForReport()
		{
			return default(DateTime);
		}

		/// <summary>
		/// Pass includeSnoozeTime as true to take an active snooze into account; pass false to
		/// check only whether a report is due.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool NeedToSendReport(bool includeSnoozeTime)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CanSkipSend()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CanSendReport()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void NotifyReportSend(bool manualReport)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void NotifySnooze()
		{
		}

		/// <summary>
		/// The one-hour snooze is separate from the five-day _snoozeTime.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void EnableSnoozeFor1Hour()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsSnooze()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static TimeSpan SnoozeLeftTime()
		{
			return default(TimeSpan);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ResetData()
		{
		}

		/// <summary>
		/// Takes nullable dates and a nullable snooze that correspond to the debug fields above.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void TEST(DateTime? fakeLastReportDate, DateTime? fakeCurrentDate, DateTime? fakeManualReportDate, TimeSpan? fakeSnoozeTime)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static PPPSReport()
		{
			// Five days, zero hours, minutes and seconds.
			_snoozeTime = new TimeSpan(5, 0, 0, 0);
		}
	}
}
