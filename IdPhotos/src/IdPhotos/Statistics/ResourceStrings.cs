namespace IdPhotos
{
    /// <summary>
    /// Captions of the statistics window.
    /// </summary>
    internal static class ResourceStrings
    {
        /// <summary>
        /// Each property returns a fixed English string, so these captions do not change with the
        /// UI culture.
        /// </summary>
        public static string PrintingExportButtonCaption => "Export";
        public static string StatisticsAgregationDays => "Days";
        public static string StatisticsAgregationHours => "Hours";
        public static string StatisticsAgregationLabelCaption => "Grouping";
        public static string StatisticsAgregationMonths => "Months";
        public static string StatisticsAgregationWeeks => "Weeks";
        /// <summary>
        /// Each tab has its own column captions, even where the text is the same, so changing one
        /// tab leaves the others as they are.
        /// </summary>
        public static string StatisticsBurnsColumnCount => "Count";
        public static string StatisticsBurnsColumnCustomer => "Customer";
        public static string StatisticsBurnsColumnDate => "Date";
        public static string StatisticsBurnsColumnDocument => "Document";
        public static string StatisticsBurnsColumnHeadCount => "Heads";
        public static string StatisticsBurnsColumnID => "No.";
        public static string StatisticsBurnsColumnType => "Type";
        public static string StatisticsCardFormCaption => "Statistics";
        public static string StatisticsCheckButtonBurnsCaption => "Burns";
        public static string StatisticsCheckButtonEmailsCaption => "E-mails";
        public static string StatisticsCheckButtonExportsCaption => "Exports";
        public static string StatisticsCheckButtonPrintsCaption => "Prints";
        public static string StatisticsDemoLabel => "Demo data";
        public static string StatisticsEmailsColumnCount => "Count";
        public static string StatisticsEmailsColumnCustomer => "Customer";
        public static string StatisticsEmailsColumnDate => "Date";
        public static string StatisticsEmailsColumnDocument => "Document";
        /// <summary>
        /// The E-mails grid has no Type or Heads caption, unlike Burns, Exports and Prints.
        /// </summary>
        public static string StatisticsEmailsColumnID => "No.";
        public static string StatisticsExportsColumnCount => "Count";
        public static string StatisticsExportsColumnCustomer => "Customer";
        public static string StatisticsExportsColumnDate => "Date";
        public static string StatisticsExportsColumnDocument => "Document";
        public static string StatisticsExportsColumnHeadCount => "Heads";
        public static string StatisticsExportsColumnID => "No.";
        public static string StatisticsExportsColumnType => "Type";
        public static string StatisticsPeriodLabelCaption => "Period";
        public static string StatisticsPrintsColumnCount => "Count";
        public static string StatisticsPrintsColumnCustomer => "Customer";
        public static string StatisticsPrintsColumnDate => "Date";
        public static string StatisticsPrintsColumnDocument => "Document";
        public static string StatisticsPrintsColumnHeadCount => "Heads";
        public static string StatisticsPrintsColumnID => "No.";
        /// <summary>
        /// Only Prints has Printer and Print format captions, which match the nullable Orders
        /// columns of those names.
        /// </summary>
        public static string StatisticsPrintsColumnPrintFormat => "Print format";
        public static string StatisticsPrintsColumnPrinter => "Printer";
        public static string StatisticsPrintsColumnType => "Type";
        public static string StatisticsTabPageBurnsCaption => "Burns";
        public static string StatisticsTabPageEmailsCaption => "E-mails";
        public static string StatisticsTabPageExportsCaption => "Exports";
        public static string StatisticsTabPagePrintsCaption => "Prints";
        public static string StatisticsTabPageSummaryCaption => "Summary";
    }
}
