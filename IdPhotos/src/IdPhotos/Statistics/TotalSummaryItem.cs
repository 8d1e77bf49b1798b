namespace IdPhotos.Statistics
{
    /// <summary>
    /// Row for the order-count summary: total orders per order type.
    /// </summary>
    public class TotalSummaryItem
    {
        private int sumCount;
        private int orderTypeId;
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

        /// <summary>
        /// Display name for OrderTypeId. IDPOTO is passed as the second argument to GetType,
        /// alongside the stored id.
        /// </summary>
        public string OrderTypeStr
        {
            get
            {
                return Utils.ORDER_TYPE.GetType<Utils.ORDER_TYPE>(orderTypeId, Utils.ORDER_TYPE.IDPOTO);
            }
        }
    

        // The chart's names for the same values: Amount is SumCount, COrdersTypeRefTip the order
        // type id, COrdersTypeRef its order type.
        public int Amount
        {
            get { return SumCount; }
            set { SumCount = value; }
        }

        public int COrdersTypeRefTip
        {
            get { return OrderTypeId; }
            set { OrderTypeId = value; }
        }

        public Tip COrdersTypeRef { get; set; }

        /// <summary>
        /// The chart series view the item is drawn in.
        /// </summary>
        public DevExpress.XtraCharts.ViewType Type { get; set; }
    }
}
