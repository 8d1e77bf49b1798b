using System;
using System.Collections.Generic;
using System.Linq;
using StatisticsStorage;

namespace IdPhotos.Statistics
{
    public partial class OrdersWithoutThumbnails
    {
        public bool IsPrintsType => OrderTypeID == (int)StatisticsDb.OrderTypes.Prints;

        public bool IsExportType => OrderTypeID == (int)StatisticsDb.OrderTypes.Export;

        public bool IsBurnType => OrderTypeID == (int)StatisticsDb.OrderTypes.Burn;

        public bool IsEmailType => OrderTypeID == (int)StatisticsDb.OrderTypes.Email;

        /// <summary>
        /// The order types table has no combined burn-and-print type.
        /// </summary>
        public bool IsBurnAndPrint => false;

        /// <summary>
        /// The order's type (Tip) id.
        /// </summary>
        public int IDTip => OrderTypeID;

        /// <summary>
        /// Photos of heads in the order: heads per copy times copies.
        /// </summary>
        public int CountHeads => HeadsCount * Count;
    }

    /// <summary>
    /// An order type as the statistics window lists it.
    /// </summary>
    public class Tip
    {
        public int ID { get; private set; }

        public string Name { get; private set; }

        public static IEnumerable<Tip> All => Enum.GetValues(typeof(StatisticsDb.OrderTypes)).Cast<int>().Select(GetTipById);

        public static Tip GetTipById(int id)
        {
            return new Tip { ID = id, Name = Utils.ORDER_TYPE.GetType(id, Utils.ORDER_TYPE.IDPOTO) };
        }

        public override bool Equals(object obj) => obj is Tip tip && tip.ID == ID;

        public override int GetHashCode() => ID;

        public override string ToString() => Name;
    }

    /// <summary>
    /// The period choices of the statistics window's filter list, in its item order.
    /// </summary>
    public enum DateFilterTypes
    {
        AllTime,
        PeriodLast500,
        PeriodLast1000,
        PeriodLast7Days,
        PeriodCurrentMonth,
        PeriodLast30Days,
        PeriodLast12Months,
        Week,
        Month,
        Year,
        Decade,
        PeriodInterval,
        Day
    }

    /// <summary>
    /// What the statistics window reads and keeps: its orders from the statistics database, and
    /// its layout and period choice in the program's settings.
    /// </summary>
    public static class Settings
    {
        private static Properties.Settings Program => Properties.Settings.Default;

        /// <summary>
        /// The stored orders of the filter's period; the last-N periods keep the newest N.
        /// </summary>
        public static OrdersWithoutThumbnails[] GetOrdersWithoutThumbnails(DateFilter filter)
        {
            if (!StatisticsDb.IsInitialized)
                return new OrdersWithoutThumbnails[0];
            // The database query excludes both bounds; the period includes its first moment.
            OrdersWithoutThumbnails[] orders = StatisticsDb.GetOrdersWithoutThumbnailInRange(filter.FromDate.AddTicks(-1), filter.ToDate);
            int last = filter.FilterType == DateFilterType.PeriodLast500 ? 500 : filter.FilterType == DateFilterType.PeriodLast1000 ? 1000 : 0;
            return last > 0 ? orders.OrderByDescending(o => o.CreateDate).Take(last).ToArray() : orders;
        }

        /// <summary>
        /// Sample orders for the window's demonstration: one order of each chosen type every
        /// few hours through the filter's period (at most the last 30 days of it).
        /// </summary>
        public static OrdersWithoutThumbnails[] GetDemoOrder(DateFilter filter, bool prints, bool exports, bool burns, bool emails)
        {
            var types = new List<StatisticsDb.OrderTypes>();
            if (prints) types.Add(StatisticsDb.OrderTypes.Prints);
            if (exports) types.Add(StatisticsDb.OrderTypes.Export);
            if (burns) types.Add(StatisticsDb.OrderTypes.Burn);
            if (emails) types.Add(StatisticsDb.OrderTypes.Email);
            var orders = new List<OrdersWithoutThumbnails>();
            DateTime end = filter.ToDate > DateTime.Now ? DateTime.Now : filter.ToDate;
            DateTime time = filter.FromDate < end.AddDays(-30) ? end.AddDays(-30) : filter.FromDate;
            for (int i = 0; time < end && types.Count > 0; i++, time = time.AddHours(5))
            {
                orders.Add(new OrdersWithoutThumbnails
                {
                    ID = i + 1,
                    CreateDate = time,
                    OrderTypeID = (int)types[i % types.Count],
                    IDDocumentName = "Passport",
                    CustomerName = "Demo " + (i + 1),
                    HeadsCount = 1 + i % 2,
                    Count = 1 + i % 4,
                    Printer = types[i % types.Count] == StatisticsDb.OrderTypes.Prints ? "Demo printer" : null,
                    PrintFormat = types[i % types.Count] == StatisticsDb.OrderTypes.Prints ? "10x15" : null
                });
            }
            return orders.ToArray();
        }

        public static IEnumerable<Tip> AllTips => Tip.All;

        public static int StatisticDateFilterType
        {
            get { return Program.stats_DefDateFilterType; }
            set { Program.stats_DefDateFilterType = value; }
        }

        public static int DefaultStatisticDateFilterType => Program.stats_DefDateFilterType;

        public static int PrintSpliterPosition
        {
            get { return Program.stats_PrintSplitterPosition; }
            set { Program.stats_PrintSplitterPosition = value; }
        }

        public static int ExportSpliterPosition
        {
            get { return Program.stats_ExportSplitterPosition; }
            set { Program.stats_ExportSplitterPosition = value; }
        }

        public static int BurnSpliterPposition
        {
            get { return Program.stats_BurnSplitterPosition; }
            set { Program.stats_BurnSplitterPosition = value; }
        }

        public static int EmailSpliterPposition
        {
            get { return Program.stats_EmailSplitterPosition; }
            set { Program.stats_EmailSplitterPosition = value; }
        }

        public static int GraphSpliterPposition
        {
            get { return Program.stats_GraphSplitterPosition; }
            set { Program.stats_GraphSplitterPosition = value; }
        }

        /// <summary>
        /// The custom period last shown, for this run of the program (MinValue: none).
        /// </summary>
        public static DateTime StatisticFromDateFilterDate = DateTime.MinValue;

        public static DateTime StatisticToDateFilterDate = DateTime.MinValue;

        /// <summary>
        /// Show sample orders instead of the stored ones.
        /// </summary>
        public static bool StatisticsGerenateDemoData;

        public static int LastStatisticPage;
    }

    /// <summary>
    /// Images shared by the program's popup menus.
    /// </summary>
    internal static class ribbonFormInternalManager
    {
        internal static readonly System.Windows.Forms.ImageList images = new System.Windows.Forms.ImageList();
    }
}
