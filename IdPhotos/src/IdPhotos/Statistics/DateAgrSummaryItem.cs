/*
 * One point of a date-based chart: the count for one order type on one date, plus aliases under
 * the chart's names that read and write the same fields, and a series view type.
 */
using System;

namespace IdPhotos.Statistics
{
    public class DateAgrSummaryItem
    {
        private DateTime day;
        private int sumCount;
        private int orderTypeId;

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

        public int OrderTypeId
        {
            get
            {
                return orderTypeId;
            }
            set
            {
                this.orderTypeId = value;
            }
        }

        public string OrderTypeStr
        {
            get
            {
                // Computed on every read from orderTypeId through Utils.ORDER_TYPE.GetType, with
                // IDPOTO passed as the second argument; it has no setter.
                return Utils.ORDER_TYPE.GetType<Utils.ORDER_TYPE>(orderTypeId, Utils.ORDER_TYPE.IDPOTO);
            }
        }
    

        // The chart's names for the same values: ArgumentDate is Day, Amount SumCount, ArgumentID
        // the order type id.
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

        public int ArgumentID
        {
            get { return OrderTypeId; }
            set { OrderTypeId = value; }
        }

        /// <summary>
        /// The chart series view this item is drawn in; unlike the aliases, it has its own storage.
        /// </summary>
        public DevExpress.XtraCharts.ViewType Type { get; set; }
    }
}
