/*
 * A count for one date and one printer-and-format label, used as a chart point; ArgumentDate and
 * Amount are aliases over Day and SumCount.
 */
using System;

namespace IdPhotos.Statistics
{
    public class PrintsDateAgrSummaryItem
    {
        private DateTime day;
        private int sumCount;
        private string printerFormatStr;

        public DateTime Day
        {
            get
            {
                return day;
            }
            set
            {
                this.day = value;
            }
        }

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
        /// Holds the printer-and-format label; none of the chart aliases exposes it.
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
    

        // The chart's names for the same values: ArgumentDate is Day, Amount SumCount; ArgumentID
        // is the order type id.
        public DateTime ArgumentDate
        {
            get { return Day; }
            set { Day = value; }
        }

        public int Amount
        {
            get { return SumCount; }
            set { SumCount = value; }
        }

        /// <summary>
        /// Unlike the aliases above, it has its own storage, is linked to no field here, and stays
        /// 0 until set.
        /// </summary>
        public int ArgumentID { get; set; }

        /// <summary>
        /// The chart series view this point is drawn in.
        /// </summary>
        public DevExpress.XtraCharts.ViewType Type { get; set; }
    }
}
