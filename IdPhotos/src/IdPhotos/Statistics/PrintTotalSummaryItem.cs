/*
 * Total count for one printer-and-format label as a chart point: Amount and TipPrintFormat read
 * and write the same fields as SumCount and PrinterFormatStr, and Type picks the series view.
 */
namespace IdPhotos.Statistics
{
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
    

        // The chart's names for the same values.
        public int Amount
        {
            get { return SumCount; }
            set { SumCount = value; }
        }

        /// <summary>
        /// Has no storage of its own, so setting it changes PrinterFormatStr.
        /// </summary>
        public string TipPrintFormat
        {
            get { return PrinterFormatStr; }
            set { PrinterFormatStr = value; }
        }

        public DevExpress.XtraCharts.ViewType Type { get; set; }
    }
}
