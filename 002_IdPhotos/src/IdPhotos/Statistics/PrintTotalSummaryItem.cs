namespace IdPhotos.Statistics
{
    /// <summary>
    /// Row for the print-count summary: total prints per printer and format pair.
    /// </summary>
    public class PrintTotalSummaryItem
    {
        private int sumCount;
        private string printerFormatStr;
        public int SumCount
        {
            get
            {
                return sumCount;
            }
            set
            {
                this.sumCount = value;
            }
        }

        /// <summary>
        /// Holds the combined "Printer-PrintFormat" text used as the grouping key.
        /// </summary>
        public string PrinterFormatStr
        {
            get
            {
                return printerFormatStr;
            }
            set
            {
                printerFormatStr = value;
            }
        }
    }
}
