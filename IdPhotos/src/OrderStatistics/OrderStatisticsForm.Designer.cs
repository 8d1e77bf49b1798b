using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraCharts;
using IdPhotos.Statistics;

namespace OrderStatistics
{
    public partial class OrderStatisticsForm : DevExpress.XtraEditors.XtraForm, IStatisticsView
    {
        private IdPhotos.Statistics.DateFilterControl dateFilterControl;
        private bool isInitialized = false;
        private bool showAllOrders;
        private int cachedValue1;
        private int cachedValue2;
        private int cachedValue3;
        private int cachedValue4;
        private int cachedValue5;
        private int cachedValue6;
        private bool suppressEvents;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageSummary;
        private DevExpress.XtraTab.XtraTabPage tabPageDetails;
        private DevExpress.XtraTab.XtraTabPage tabPageHourly;
        private DevExpress.XtraTab.XtraTabPage tabPagePrint;
        private DevExpress.XtraTab.XtraTabPage tabPageCharts;
        private DevExpress.XtraGrid.GridControl summaryGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView summaryGridView;
        private System.Windows.Forms.BindingSource ordersBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox typeComboBoxRepository;
        private DevExpress.XtraGrid.Columns.GridColumn summaryColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn summaryColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn summaryColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn summaryColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn summaryColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn summaryColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn summaryColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn summaryColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn summaryColumn9;
        private System.Windows.Forms.BindingSource bindingSourceType10;
        private System.Windows.Forms.BindingSource bindingSourceType20;
        private System.Windows.Forms.BindingSource bindingSourceType30;
        private System.Windows.Forms.BindingSource bindingSourceType40;
        private DevExpress.XtraCharts.ChartControl ordersChart;
        private System.Windows.Forms.BindingSource totalSummaryBindingSource;
        private System.Windows.Forms.BindingSource seriesBindingSource;
        private DevExpress.XtraCharts.ChartControl timelineChartMain;
        private System.Windows.Forms.Panel filterPanel;
        private DevExpress.XtraEditors.PopupContainerEdit datePopupEdit;
        private System.Windows.Forms.PictureBox filterIconPictureBox;
        private System.Windows.Forms.Label filterCaptionLabel;
        private DevExpress.XtraEditors.GroupControl filterGroup;
        private System.Windows.Forms.PictureBox decorPictureBox1;
        private System.Windows.Forms.PictureBox decorPictureBox2;
        private System.Windows.Forms.PictureBox decorPictureBox3;
        private System.Windows.Forms.PictureBox decorPictureBox4;
        private DevExpress.XtraEditors.CheckEdit periodCheckEdit1;
        private DevExpress.XtraEditors.CheckEdit periodCheckEdit2;
        private DevExpress.XtraEditors.CheckEdit periodCheckEdit3;
        private DevExpress.XtraEditors.CheckEdit periodCheckEdit4;
        private System.Windows.Forms.BindingSource secondarySeriesBindingSource;
        private DevExpress.XtraCharts.ChartControl secondaryChart;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerA;
        private System.Windows.Forms.Panel headerPanel;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private System.Windows.Forms.PictureBox headerIconPictureBox;
        private HintPanels.BorderedPanel filterSelector;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private System.Windows.Forms.Label summaryLabel1;
        private System.Windows.Forms.Label summaryLabel2;
        private System.Windows.Forms.LinkLabel exportLink;
        private System.Windows.Forms.Panel footerPanel;
        private System.Windows.Forms.PictureBox footerPictureBox;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerB;
        private DevExpress.XtraGrid.GridControl detailGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView detailGridView;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn detailColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox detailComboBoxRepository;
        private DevExpress.XtraCharts.ChartControl ordersTrendChart;
        private System.Windows.Forms.Panel chartPanel;
        private DevExpress.XtraEditors.LabelControl chartTitleLabel;
        private System.Windows.Forms.PictureBox chartIconPictureBox;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerC;
        private DevExpress.XtraGrid.GridControl hourlyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView hourlyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn hourlyColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn hourlyColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn hourlyColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn hourlyColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn hourlyColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn hourlyColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn hourlyColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox hourlyComboBoxRepository;
        private DevExpress.XtraCharts.ChartControl hourlyChart;
        private System.Windows.Forms.Panel hourlyPanel;
        private DevExpress.XtraEditors.LabelControl hourlyTitleLabel;
        private System.Windows.Forms.PictureBox hourlyIconPictureBox;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerD;
        private DevExpress.XtraGrid.GridControl printGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView printGridView;
        private DevExpress.XtraGrid.Columns.GridColumn printColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn printColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn printColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn printColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn printColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox printComboBoxRepository;
        private DevExpress.XtraCharts.ChartControl printChart;
        private System.Windows.Forms.Panel printPanel;
        private DevExpress.XtraEditors.LabelControl printTitleLabel;
        private System.Windows.Forms.PictureBox printIconPictureBox;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerE;
        private System.Windows.Forms.BindingSource printSummaryBindingSource;
        private DevExpress.XtraCharts.ChartControl summaryChart;
        private System.Windows.Forms.PictureBox summaryIconPictureBox;
        private System.Windows.Forms.Label summaryTitleLabel;
        private DevExpress.XtraEditors.ComboBoxEdit periodComboBox;
        private DevExpress.XtraEditors.LabelControl periodLabel;
        private System.Windows.Forms.Panel legendPanel1;
        private System.Windows.Forms.Panel legendPanel2;
        private System.Windows.Forms.Panel legendPanel3;
        private System.Windows.Forms.Panel legendPanel4;
        private EyedropperControls.EyedropperButton statisticsProvider;

        public OrderStatisticsForm()
        {
            SetInitialValue(8);
            InitializeComponent();
        }

        private AgrTypes ResolveAggregationType()
        {
            DateFilterType filterType = dateFilterControl.DateFilter.FilterType;
            AgrTypes result;
            if (filterType == DateFilterType.SelectedDay)
            {
                result = AgrTypes.Hourly;
            }
            else if (filterType == DateFilterType.CurrentAndLastMonth || filterType == DateFilterType.Last30Days || filterType == DateFilterType.Last7Days || filterType == DateFilterType.SelectedDecade || filterType == DateFilterType.SelectedMonth || filterType == DateFilterType.SelectedWeek)
            {
                result = AgrTypes.Daily;
            }
            else if (filterType == DateFilterType.SelectedYear || filterType == DateFilterType.Last12Month)
            {
                result = AgrTypes.Monthly;
            }
            else
            {
                DateTime startDate = dateFilterControl.DateFilter.StartDate;
                DateTime endDate = dateFilterControl.DateFilter.EndDate;
                int monthSpan = (DateTime.Now.Year - startDate.Year) * 12 + DateTime.Now.Month - startDate.Month;
                bool wholeMonths = monthSpan >= 2
                    && startDate.Day == 1
                    && (endDate.AddDays(1d).Day == 1 || endDate.Date == DateTime.Today);
                result = wholeMonths ? AgrTypes.Monthly : AgrTypes.Daily;
            }
            return result;
        }

        private void ApplyDateTimeAxisFormat(AgrTypes type, DateFilter dateFilter)
        {
            DateTimeFormat format = DateTimeFormat.MonthAndDay;
            DateTimeMeasureUnit measureUnit = DateTimeMeasureUnit.Day;
            DateTimeGridAlignment gridAlignment = DateTimeGridAlignment.Day;
            DateTime endDate = dateFilter.EndDate > DateTime.Now ? DateTime.Now : dateFilter.EndDate;
            bool isSingleDay = (endDate.Date - dateFilter.StartDate.Date).Days < 1;
            switch (type)
            {
                case AgrTypes.Hourly:
                    format = isSingleDay ? DateTimeFormat.ShortTime : DateTimeFormat.Custom;
                    measureUnit = DateTimeMeasureUnit.Hour;
                    gridAlignment = DateTimeGridAlignment.Hour;
                    break;
                case AgrTypes.Daily:
                    format = DateTimeFormat.MonthAndDay;
                    measureUnit = DateTimeMeasureUnit.Day;
                    gridAlignment = DateTimeGridAlignment.Day;
                    break;
                case AgrTypes.Weekly:
                    format = DateTimeFormat.MonthAndDay;
                    measureUnit = DateTimeMeasureUnit.Week;
                    gridAlignment = DateTimeGridAlignment.Week;
                    break;
                case AgrTypes.Monthly:
                    format = DateTimeFormat.MonthAndYear;
                    measureUnit = DateTimeMeasureUnit.Month;
                    gridAlignment = DateTimeGridAlignment.Month;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("type");
            }

            ChartControl[] charts = { timelineChartMain, secondaryChart, ordersTrendChart, hourlyChart, printChart };
            foreach (ChartControl chart in charts)
            {
                XYDiagram diagram = (XYDiagram)chart.Diagram;
                diagram.AxisX.Label.DateTimeOptions.Format = format;
                diagram.AxisX.Label.DateTimeOptions.FormatString = "MM-dd HH:mm";
                diagram.AxisX.DateTimeScaleOptions.MeasureUnit = measureUnit;
                diagram.AxisX.DateTimeScaleOptions.GridAlignment = gridAlignment;
            }
        }

        private void RefreshOrderData()
        {
            OrdersWithoutThumbnails[] orders = OrderRepository.GetOrders(dateFilterControl.DateFilter.StartDate, dateFilterControl.DateFilter.EndDate, showAllOrders);
            ordersBindingSource.DataSource = orders;
            bindingSourceType10.DataSource = orders.Where(o => o.OrderTypeID == 10).ToArray();
            bindingSourceType20.DataSource = orders.Where(o => o.OrderTypeID == 20).ToArray();
            bindingSourceType30.DataSource = orders.Where(o => o.OrderTypeID == 30).ToArray();
            bindingSourceType40.DataSource = orders.Where(o => o.OrderTypeID == 40).ToArray();
            totalSummaryBindingSource.DataSource = BuildTotalSummaries(orders);
            printSummaryBindingSource.DataSource = BuildPrintSummaries(orders);

            AgrTypes aggregation = (AgrTypes)periodComboBox.SelectedIndex;
            ApplyDateTimeAxisFormat(aggregation, dateFilterControl.DateFilter);
            switch (aggregation)
            {
                case AgrTypes.Hourly:
                    seriesBindingSource.DataSource = BuildHourlySeries(orders);
                    secondarySeriesBindingSource.DataSource = BuildHourlySecondarySeries(orders);
                    break;
                case AgrTypes.Daily:
                    seriesBindingSource.DataSource = BuildDailySeries(orders);
                    secondarySeriesBindingSource.DataSource = BuildDailySecondarySeries(orders);
                    break;
                case AgrTypes.Weekly:
                    seriesBindingSource.DataSource = BuildWeeklySeries(orders);
                    secondarySeriesBindingSource.DataSource = BuildWeeklySecondarySeries(orders);
                    break;
                case AgrTypes.Monthly:
                    seriesBindingSource.DataSource = BuildMonthlySeries(orders);
                    secondarySeriesBindingSource.DataSource = BuildMonthlySecondarySeries(orders);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            summaryGrid.RefreshDataSource();
            detailGrid.RefreshDataSource();
            hourlyGrid.RefreshDataSource();
            printGrid.RefreshDataSource();
        }

        private TotalSummaryItem[] BuildTotalSummaries(IEnumerable<OrdersWithoutThumbnails> orders)
        {
            var sums = orders
                .GroupBy(o => o.OrderTypeID)
                .Select(g => new { OrderTypeId = g.Key, SumCount = g.Sum(o => o.Count) })
                .ToArray();
            List<TotalSummaryItem> items = new List<TotalSummaryItem>(sums.Length);
            items.AddRange(sums.Select(sum => new TotalSummaryItem { OrderTypeId = sum.OrderTypeId, SumCount = sum.SumCount }));
            return items.ToArray();
        }

        private PrintTotalSummaryItem[] BuildPrintSummaries(IEnumerable<OrdersWithoutThumbnails> orders)
        {
            var sums = orders
                .Where(o => o.OrderTypeID == 10)
                .GroupBy(o => new { o.Printer, o.PrintFormat })
                .Select(g => new
                {
                    PrintFormatStr = string.Format("{0} - {1}", g.Key.Printer, g.Key.PrintFormat),
                    SumCount = g.Sum(o => o.Count)
                })
                .ToArray();
            List<PrintTotalSummaryItem> items = new List<PrintTotalSummaryItem>(sums.Length);
            items.AddRange(sums.Select(sum => new PrintTotalSummaryItem { PrinterFormatStr = sum.PrintFormatStr, SumCount = sum.SumCount }));
            return items.ToArray();
        }
    }
}
