/*
 * Decides when a periodic report is due by splitting the current and previous year into monthly or
 * two-month periods. It then compares the later of the stored automatic and manual report times
 * with the start of the period that holds the current date. InitializeReporting must run first,
 * because every period lookup searches the list it builds, and that list is null until then.
 * Report and snooze times live in application settings: the Notify methods write and save them,
 * and IsSnooze, NeedToSendReport and CanSkipSend read them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using MelnoLia;

namespace IdPhotos.HelperClasses
{
	public static class PPPSReport
	{
		public class ReportPeriod
		{
			private readonly DateTime startDate;

			private readonly DateTime endDate;

			public DateTime StartDate
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return startDate;
				}
			}

			public DateTime EndDate
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return endDate;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ReportPeriod(int year, int startMonth, int endMonth)
			{
				startDate = new DateTime(year, startMonth, 1);
				// DaysInMonth makes the end follow the month's length: start month 3 and end month
				// 4 give 1 March 00:00:00 to 30 April 23:59:59.
				endDate = new DateTime(year, endMonth, DateTime.DaysInMonth(year, endMonth), 23, 59, 59);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static List<ReportPeriod> CreatePeriodsList(ReportingMode mode, DateTime lastReportDate)
			{
				// the periods of the last report's year (at most the year before) up to the current year
				List<ReportPeriod> periods = new List<ReportPeriod>();
				int months = mode == ReportingMode.Monthly ? 1 : 2;
				if (mode == ReportingMode.Disabled)
					return periods;
				// At most two years of periods are built. A last report three years back, or the
				// MinValue left by ResetData, still starts at the previous year, so Monthly gives
				// 24 periods. A last report dated after the current year gives an empty list.
				int firstYear = Math.Max(lastReportDate.Year, CurrentDate.Year - 1);
				for (int year = firstYear; year <= CurrentDate.Year; year++)
					for (int month = 1; month <= 12; month += months)
						periods.Add(new ReportPeriod(year, month, month + months - 1));
				return periods;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static ReportPeriod GetPeriod(List<ReportPeriod> periods, DateTime checkDate)
			{
				// Returns the first period whose range contains checkDate, or null when none does,
				// such as for a date outside the years built.
				return periods.Find(p => p.StartDate <= checkDate && checkDate <= p.EndDate);
			}
		}

		public enum ReportingMode
		{
			Disabled,
			Monthly,
			Every2Months
		}

		private static DateTime? debugLastReportTime;

		private static DateTime? debugCurrentDate;

		private static TimeSpan? debugSnoozeTime;

		private static DateTime? debugManualReportTime;

		private static TimeSpan _snoozeTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static List<ReportPeriod> _reportPeriods;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ReportingMode _mode;

		/// <summary>
		/// Each of these three values prefers the override set through TEST and falls back to the
		/// saved setting or field.
		/// </summary>
		private static DateTime lastReportDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return debugLastReportTime ?? Properties.Settings.Default.ppps_LastReportDate;
			}
		}

		private static DateTime manualReportDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return debugManualReportTime ?? Properties.Settings.Default.ppps_ManualReportDate;
			}
		}

		private static TimeSpan snoozeTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return debugSnoozeTime ?? _snoozeTime;
			}
		}

		public static DateTime CurrentDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return debugCurrentDate ?? DateTime.Now;
			}
		}

		public static List<ReportPeriod> ReportPeriods
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _reportPeriods;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				_reportPeriods = value;
			}
		}

		public static ReportingMode Mode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _mode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set
			{
				_mode = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitializeReporting(ReportingMode mode)
		{
			Mode = mode;
			ReportPeriods = ReportPeriod.CreatePeriodsList(mode, lastReportDate);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ForceDisableDebugValues()
		{
			debugLastReportTime = null;
			debugCurrentDate = null;
			debugManualReportTime = null;
			debugSnoozeTime = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ReportPeriod GetLastPeriod()
		{
			// The day before the current period starts falls in the preceding period, which may
			// lie in the previous year; for Monthly in early March this is the February period.
			return ReportPeriod.GetPeriod(ReportPeriods, GetCurrentPeriod().StartDate.AddDays(-1));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime GetLastReportTime()
		{
			// Takes the later of the two times, so a manual report counts the same as an automatic
			// one when deciding whether a report is due.
			return GetLastAutomaticReportTime() > GetLastManualReportTime() ? GetLastAutomaticReportTime() : GetLastManualReportTime();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime GetLastAutomaticReportTime()
		{
			return lastReportDate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime GetLastManualReportTime()
		{
			return manualReportDate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ReportPeriod GetCurrentPeriod()
		{
			return ReportPeriod.GetPeriod(ReportPeriods, CurrentDate);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DateTime GetEndDateForReport()
		{
			return GetLastPeriod().EndDate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool NeedToSendReport(bool includeSnoozeTime)
		{
			// due once a period has ended that no report covers
			if (Mode == ReportingMode.Disabled)
				return false;
			// For Monthly with the current date 10 March, a report sent 28 February is before 1
			// March, so the check goes on; one sent 2 March returns false here.
			if (GetLastReportTime() >= GetCurrentPeriod().StartDate)
				return false;
			return !(includeSnoozeTime && IsSnooze());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CanSkipSend()
		{
			// a due report may be put off during the first snooze length of the new period only
			return CurrentDate - GetCurrentPeriod().StartDate < snoozeTime;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CanSendReport()
		{
			return Mode != ReportingMode.Disabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void NotifyReportSend(bool manualReport)
		{
			if (manualReport)
				Properties.Settings.Default.ppps_ManualReportDate = CurrentDate;
			else
				Properties.Settings.Default.ppps_LastReportDate = CurrentDate;
			Properties.Settings.Default.ppps_Snooze = false;
			Properties.Settings.Default.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void NotifySnooze()
		{
			Properties.Settings.Default.ppps_Snooze = true;
			Properties.Settings.Default.ppps_SnoozeDate = CurrentDate;
			Properties.Settings.Default.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void EnableSnoozeFor1Hour()
		{
			Properties.Settings.Default.ppps_Snooze = true;
			// Backdates the snooze start so that SnoozeDate plus snoozeTime, the moment IsSnooze
			// turns false, lands one hour from now; with the 5-day snoozeTime that is now minus 4
			// days 23 hours.
			Properties.Settings.Default.ppps_SnoozeDate = CurrentDate + TimeSpan.FromHours(1) - snoozeTime;
			Properties.Settings.Default.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsSnooze()
		{
			// The flag alone is not enough: a snooze lasts snoozeTime from ppps_SnoozeDate, so an
			// old snooze expires without being cleared.
			return Properties.Settings.Default.ppps_Snooze && CurrentDate < Properties.Settings.Default.ppps_SnoozeDate + snoozeTime;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static TimeSpan SnoozeLeftTime()
		{
			return IsSnooze() ? Properties.Settings.Default.ppps_SnoozeDate + snoozeTime - CurrentDate : TimeSpan.Zero;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ResetData()
		{
			// MinValue puts every period start after the last report, and the snooze is cleared
			// too, so the next check finds a report due whenever Mode is not Disabled.
			Properties.Settings.Default.ppps_LastReportDate = DateTime.MinValue;
			Properties.Settings.Default.ppps_ManualReportDate = DateTime.MinValue;
			Properties.Settings.Default.ppps_Snooze = false;
			Properties.Settings.Default.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void TEST(DateTime? fakeLastReportDate, DateTime? fakeCurrentDate, DateTime? fakeManualReportDate, TimeSpan? fakeSnoozeTime)
		{
			debugLastReportTime = fakeLastReportDate;
			debugCurrentDate = fakeCurrentDate;
			debugManualReportTime = fakeManualReportDate;
			debugSnoozeTime = fakeSnoozeTime;
			// Rebuilds the periods with the current Mode so they match the faked dates, and null
			// arguments fall back to the real values. ForceDisableDebugValues clears the same
			// fields but leaves the periods as built here.
			ReportPeriods = ReportPeriod.CreatePeriodsList(Mode, lastReportDate);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static PPPSReport()
		{
			_snoozeTime = new TimeSpan(5, 0, 0, 0);
		}
	}
}
