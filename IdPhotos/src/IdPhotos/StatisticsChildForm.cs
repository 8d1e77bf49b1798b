/*
 * Shows order statistics for a chosen period. Orders come from Settings, or are generated when
 * demo mode is on. They are filtered by four type check boxes, split into per-type grids, and
 * summed into a pie of print heads per tip and a time series grouped by hour, day, week or month.
 * Initialize restores the saved period and splitters and hooks the period handler, which runs
 * RefreshData and then rebuilds both charts with the aggregation reset to the period's default.
 * AgrTypes values are used directly as indexes into the aggregation combo, so LanguageChanged must
 * fill it first. Export previews the selected tab's grid, and closing writes the period choice and
 * splitter positions back to Settings.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Ribbon;
using DevExpress.LookAndFeel;

using MelnoLia.ExDevExpressControls;

using IdPhotos.Statistics;
using MelnoLia.ExDevExpressControls.FirstLook;
using DevExpress.XtraTab;

namespace IdPhotos
{
    public partial class StatisticsChildForm : DevExpress.XtraEditors.XtraForm, IChildInterface
    {
        /// <summary>
        /// This control is created in the constructor, not in InitializeComponent, and is docked
        /// into controlPanel.
        /// </summary>
        IdPhotos.Statistics.DateFilterControl dateFilterControl = null;

        /// <summary>
        /// lockRefresh is raised while RefreshData rebuilds the binding sources and cleared at the
        /// end of dataBindingSource_CurrentItemChanged.
        /// </summary>
        bool lockRefresh = false;

        /// <summary>
        /// When set from Settings, every load uses generated orders instead of stored ones, and
        /// demoLabel is shown.
        /// </summary>
        bool useDemoData = false;

        /// <summary>
        /// Builds the controls and the period popup only. No orders are loaded here. Loading starts
        /// when Initialize attaches the period handler and selects a filter, so a form that is
        /// constructed but never initialized keeps empty grids and charts.
        /// </summary>
        public StatisticsChildForm()
        {
            // This has to come first, because the DateFilterControl created next takes
            // ribbonDatePopupContainerEdit, and that editor exists only after InitializeComponent
            // has built it.
            InitializeComponent();

            // The period is chosen in the control dropped down from the window's period editor.
            dateFilterControl = new IdPhotos.Statistics.DateFilterControl(ribbonDatePopupContainerEdit);
        }

        /// <summary>
        /// A period of up to 1.0 day, inclusive, gives hourly grouping. Anything longer gives
        /// daily. Example: 00:00 to 23:59 is about 0.999 days, so it is hourly.
        /// </summary>
        private AgrTypes getDefaultAgregationType()
        {
            //Если выбраннный период не более суток то ставим почасовую агрегацию
            //иначе дневую
            if ((dateFilterControl.DateFilter.ToDate - dateFilterControl.DateFilter.FromDate).TotalDays <= 1.0)
                return AgrTypes.Hourly;
            else
                return AgrTypes.Daily;
        }

        /// <summary>
        /// This only sets up printSummaryChart's X axis: unit, grid step, label format and range,
        /// rounded to the same hour, day or month start the aggregation uses. GridSpacing 1 puts
        /// one grid line per unit.
        /// </summary>
        private void setAxisPropertiesAgregationDepended(AgrTypes type, IdPhotos.Statistics.DateFilter filter)
        {
            // Every case writes the same six axis properties, so a change from one unit to another
            // overwrites everything the previous call set. A value outside the four cases leaves
            // the axis exactly as it was.
            switch(type)
            {
                // Both range ends are cut down to the whole hour, matching the hour keys of the
                // hourly grouping. Example: 09:40 to 17:15 gives an axis from 09:00 to 17:00, with
                // labels showing only the hour.
                case AgrTypes.Hourly:
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeMeasureUnit = DevExpress.XtraCharts.DateTimeMeasurementUnit.Hour;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.GridSpacing = 1;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.WorkdaysOnly = false;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeGridAlignment = DevExpress.XtraCharts.DateTimeMeasurementUnit.Hour;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeOptions.Format = DateTimeFormat.Custom;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeOptions.FormatString = "HH";
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.Range.MinValue = new DateTime(filter.FromDate.Year, filter.FromDate.Month, filter.FromDate.Day, filter.FromDate.Hour, 0, 0);
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.Range.MaxValue = new DateTime(filter.ToDate.Year, filter.ToDate.Month, filter.ToDate.Day, filter.ToDate.Hour, 0, 0);
                    // Nothing follows the switch, so this return has the same effect as the break
                    // used in the other cases.
                    return;
                // Both ends are cut to midnight, the same key the daily grouping uses. Example: 3
                // May 14:00 to 5 May 10:00 gives an axis from 3 May 00:00 to 5 May 00:00, labelled
                // with day and month.
                case AgrTypes.Daily:
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeMeasureUnit = DevExpress.XtraCharts.DateTimeMeasurementUnit.Day;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.GridSpacing = 1;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.WorkdaysOnly = false;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeGridAlignment = DevExpress.XtraCharts.DateTimeMeasurementUnit.Day;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeOptions.Format = DateTimeFormat.Custom;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeOptions.FormatString = "dd:MM";
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.Range.MinValue = new DateTime(filter.FromDate.Year, filter.FromDate.Month, filter.FromDate.Day);
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.Range.MaxValue = new DateTime(filter.ToDate.Year, filter.ToDate.Month, filter.ToDate.Day);
                    break;
                // The minimum is midnight of FromDate. The weekly slots and the weekly grouping
                // keys also count from that date, so the first point sits on the axis start.
                case AgrTypes.Weekly:
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeMeasureUnit = DevExpress.XtraCharts.DateTimeMeasurementUnit.Week;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.GridSpacing = 1;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.WorkdaysOnly = false;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeGridAlignment = DevExpress.XtraCharts.DateTimeMeasurementUnit.Week;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeOptions.Format = DateTimeFormat.ShortDate;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeOptions.FormatString = "dd:MM";
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.Range.MinValue = new DateTime(filter.FromDate.Year, filter.FromDate.Month, filter.FromDate.Day);
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.Range.MaxValue = new DateTime(filter.ToDate.Year, filter.ToDate.Month, filter.ToDate.Day);
                    break;
                // The minimum is the first of FromDate's month, matching the monthly keys, while
                // the maximum keeps ToDate's own day at midnight. Example: 15 March to 20 May
                // gives an axis from 1 March to 20 May.
                case AgrTypes.Monthly:
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeMeasureUnit = DevExpress.XtraCharts.DateTimeMeasurementUnit.Month;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.GridSpacing = 1;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.WorkdaysOnly = false;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeGridAlignment = DevExpress.XtraCharts.DateTimeMeasurementUnit.Month;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeOptions.Format = DateTimeFormat.Custom;
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.DateTimeOptions.FormatString = "dd:MM";
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.Range.MinValue = new DateTime(filter.FromDate.Year, filter.FromDate.Month, 1);
                    ((XYDiagram)printSummaryChart.Diagram).AxisX.Range.MaxValue = new DateTime(filter.ToDate.Year, filter.ToDate.Month, filter.ToDate.Day);
                    break;
            }

        }

        /// <summary>
        /// Loads the orders for the current period into ordersWithoutThumbnailBindingSource and
        /// splits them into the four per-tab grid sources. The aggregation handler reads
        /// ordersWithoutThumbnailBindingSource.List after this returns, so this has to run before
        /// any time series is rebuilt from it. The charts themselves are not touched here.
        /// </summary>
        private void RefreshData()
        {
            // lockRefresh is raised for the whole rebuild and always cleared in finally, even if
            // loading the orders throws.
            lockRefresh = true;
            try
            {
                // The check box states are copied into locals, so the Where lambdas below test
                // fixed values instead of reading the controls once per order.
                bool isPrints = printsCheckEdit.Checked;
                bool isExports = exportCheckEdit.Checked;
                bool isBurn = burnCheckEdit.Checked;
                bool isEmail = emailsCheckEdit.Checked;

                if (useDemoData)
                {
                    // Demo data gets the type flags passed in and filters them itself; real orders
                    // are filtered here.
                    ordersWithoutThumbnailBindingSource.DataSource = Settings.GetDemoOrder(dateFilterControl.DateFilter, isPrints, isExports, isBurn, isEmail);
                }
                else
                {
                    // An order passes when, for each checked type box, it has that type. The
                    // conditions are joined with AND, so checking two boxes keeps only orders
                    // flagged with both types. When no box is checked, every order passes.
                    ordersWithoutThumbnailBindingSource.DataSource = Settings.GetOrdersWithoutThumbnails(dateFilterControl.DateFilter)
                        .Where(o => (isPrints == false || o.IsPrintsType) && (isExports == false || o.IsExportType) && (isBurn == false || o.IsBurnType || o.IsBurnAndPrint) && (isEmail == false || o.IsEmailType)).ToArray();
                }

                // The per-tab lists are taken from the binding source's List, so they reflect
                // exactly what was just bound, demo or real.
                IEnumerable<OrdersWithoutThumbnails> orders = ordersWithoutThumbnailBindingSource.List.OfType<OrdersWithoutThumbnails>();
                // The per-tab splits test only the order's own type flags. An order flagged with
                // several types appears in several grids, and with no box checked each grid shows
                // every order of its type.
                printsBindingSource.DataSource = orders.Where(d => d.IsPrintsType).ToArray();
                exportsBindingSource.DataSource = orders.Where(d => d.IsExportType).ToArray();
                // IsBurnAndPrint counts as burn here, the same as in the check box filter above,
                // so a burn-and-print order can also appear on the prints tab when IsPrintsType is
                // set.
                burnsBindingSource.DataSource = orders.Where(d => d.IsBurnType || d.IsBurnAndPrint).ToArray();
                emailBindingSource.DataSource = orders.Where(d => d.IsEmailType).ToArray();
            }
            finally
            {
                lockRefresh = false;
            }
        }

        /// <summary>
        /// Builds pie items from print orders only, one per IDTip, summing CountHeads. Orders of
        /// any other type are dropped even if passed in.
        /// </summary>
        private IdPhotos.Statistics.TotalSummaryItem[] getTotalSummaryItemsForChart(IEnumerable<OrdersWithoutThumbnails> data)
        {

            // Example: two print orders of tip 3 with 2 and 4 heads, plus one of tip 5 with 1
            // head, give two slices: 6 for tip 3 and 1 for tip 5. Groups come out in the order
            // each tip first appears in data.
            var result = from o in data
                         where o.IsPrintsType == true
                         group o by o.IDTip into g
                         let sum =
                         new
                         {
                             // The slice label comes from Tip.GetTipById, while the raw id travels
                             // along in COrdersTypeRefTip, so two tips stay separate slices even
                             // if their looked-up objects display alike.
                             IDTip = g.Key,
                             Count = g.Sum(o => o.CountHeads)
                         }
                         select new IdPhotos.Statistics.TotalSummaryItem { Amount = sum.Count, Type = DevExpress.XtraCharts.ViewType.Pie, COrdersTypeRef = Tip.GetTipById(sum.IDTip), COrdersTypeRefTip = sum.IDTip };

            // With no print orders in data the array is empty, and the pie then has no points to
            // draw.
            return result.ToArray();
        }

        /// <summary>
        /// Groups print orders by PrintFormat plus tip name and sums CountHeads. Example: format
        /// "3x4" with tip name "Passport" becomes the label "3x4 (Passport)".
        /// </summary>
        private IdPhotos.Statistics.PrintTotalSummaryItem[] getPrintTotalSummaryItemsForChart(IEnumerable<OrdersWithoutThumbnails> data)
        {

            // The tip name is looked up for each order while grouping, so two tips with the same
            // Name and the same PrintFormat fall into one slice even though their IDTip values
            // differ.
            var result = from o in data
                         where o.IsPrintsType == true
                         group o by new { o.PrintFormat, TipName = Tip.GetTipById(o.IDTip).Name } into g
                         let sum =
                         new
                         {
                             TipPrintFormat = g.Key.PrintFormat + " (" + g.Key.TipName + ")",
                             Count = g.Sum(o => o.CountHeads)
                         }

                         select new IdPhotos.Statistics.PrintTotalSummaryItem {
                                // Amount is the sum of heads, not the number of orders. Example:
                                // three orders of 2 heads each give 6.
                                Amount = sum.Count,
                                Type = DevExpress.XtraCharts.ViewType.Pie,
                             TipPrintFormat = sum.TipPrintFormat
                         };

            return result.ToArray();
        }

        /// <summary>
        /// Почасовая агрегация
        /// </summary>
        private IdPhotos.Statistics.DateAgrSummaryItem[] getHourlySummaryItemsForChart(IEnumerable<OrdersWithoutThumbnails> data)
        {
            // The zero-fill range comes from the live date filter, while the grouped items come
            // from the data argument. Callers pass orders loaded for that same filter.
            var period = dateFilterControl.DateFilter;

            //Если выбрана агрегация по дате
            //формируем список элменотов
            //используя переменную дату
            //которую будем увеличивать на весь выбранный период
            //Это необходимо на случай если за какой-то период, например за час, небыло ни одного заказа
            List<IdPhotos.Statistics.DateAgrSummaryItem> items = new List<IdPhotos.Statistics.DateAgrSummaryItem>();
            // The typed grouping results are copied into plain DateAgrSummaryItem objects so
            // grouped hours and zero-filled hours share one list type.
            foreach (IdPhotos.Statistics.PrintsDateAgrSummaryItem item in getPrintsHourlySummaryItemsForChart(data))
                items.Add(new IdPhotos.Statistics.DateAgrSummaryItem { ArgumentDate = item.ArgumentDate, ArgumentID = item.ArgumentID, Amount = item.Amount, Type = item.Type });

            // The hour cursor starts at the top of FromDate's hour, so every filled slot lines up
            // with the keys built in getPrintsHourlySummaryItemsForChart. Example: FromDate 09:40
            // gives a first slot of 09:00, then 10:00, 11:00 and so on.
            DateTime date = new DateTime(period.FromDate.Year, period.FromDate.Month, period.FromDate.Day, period.FromDate.Hour, 0, 0);
            // The loop adds a zero-amount item for every hour in [FromDate, ToDate) that has no
            // orders, so the line chart shows gaps as zero instead of joining distant points. If
            // ToDate is not after FromDate, no slots are added and only the grouped items are
            // returned.
            while (date < period.ToDate)
            {
                // Equals on DateTime compares ticks, so a slot counts as present only when a
                // grouped item has exactly this hour, with minutes and seconds at zero.
                int i = items.FindIndex(item => item.ArgumentDate.Equals(date));
                // FindIndex gives -1 only when no grouped item has this exact hour. When several
                // tips share the hour, one match is enough and no zero slot is added, so a slot is
                // never duplicated.
                if (i == -1)
                {
                    //Если дату небыло найдено в результирующем списке 
                    //То добавляем ее с нулевым количеством
                    items.Add(new IdPhotos.Statistics.DateAgrSummaryItem { ArgumentDate = date, Amount = 0, Type = ViewType.Line });
                }
                // The cursor moves one hour per pass. Example: 00:00 to 23:59 gives 24 passes,
                // from 00:00 through 23:00.
                date = date.AddHours(1);
            }
            // The hour window is applied to the grouped items as well, not only to the zero slots,
            // so orders made outside IdFilter to ToFilter drop out of the chart entirely.
            if (period.IsFilterByTime)
            {
                // With a time filter the hours are kept only when IdFilter <= hour < ToFilter, so
                // the upper bound is excluded. Example: IdFilter 9 and ToFilter 18 keep 09:00
                // through 17:00.
                return items.Where(item => item.ArgumentDate.Hour >= period.IdFilter && item.ArgumentDate.Hour < period.ToFilter).OrderBy(o => o.ArgumentDate).ToArray();
            }
            else
            {
                // OrderBy is a stable sort, so several tips within one hour keep the order they
                // had from the grouping.
                return items.OrderBy(o => o.ArgumentDate).ToArray();
            }
        }

        /// <summary>
        /// Дневная агрегация
        /// </summary>
        private IdPhotos.Statistics.DateAgrSummaryItem[] getDailySummaryItemsForChart(IEnumerable<OrdersWithoutThumbnails> data)
        {
            // The period here is the same filter the caller loaded the orders with, so the grouped
            // days and the zero slots cover one span.
            var period = dateFilterControl.DateFilter;

            List<IdPhotos.Statistics.DateAgrSummaryItem> items = new List<IdPhotos.Statistics.DateAgrSummaryItem>();
            // Grouped days go in first, one item per tip and day. The loop below only adds the
            // days that none of them covers.
            foreach (IdPhotos.Statistics.PrintsDateAgrSummaryItem item in getPrintsDailySummaryItemsForChart(data))
                items.Add(new IdPhotos.Statistics.DateAgrSummaryItem { ArgumentDate = item.ArgumentDate, ArgumentID = item.ArgumentID, Amount = item.Amount, Type = item.Type });

            // Daily slots start at midnight of FromDate to match the Year/Month/Day keys of the
            // daily grouping. The loop runs while the slot is before ToDate, so a period ending at
            // 00:00 of some day does not get a slot for that day.
            DateTime date = new DateTime(period.FromDate.Year, period.FromDate.Month, period.FromDate.Day);
            while (date < period.ToDate)
            {
                // Both sides are at midnight: the grouped key is built from Year, Month and Day,
                // and the cursor starts at midnight and moves in whole days, so equal days compare
                // equal.
                int i = items.FindIndex(item => item.ArgumentDate.Equals(date));
                if (i == -1)
                {
                    items.Add(new IdPhotos.Statistics.DateAgrSummaryItem { ArgumentDate = date, Amount = 0, Type = ViewType.Line });
                }
                // Example: FromDate 3 May 10:00 and ToDate 5 May 09:00 give slots for 3, 4 and 5
                // May, because 5 May 00:00 is still before 09:00.
                date = date.AddDays(1);
            }
            // Unlike the hourly method, there is no IsFilterByTime check here, so every grouped
            // and filled day is returned.
            return items.OrderBy(o => o.ArgumentDate).ToArray();
        }
        /// <summary>
        /// Недельная агрегация
        /// </summary>
        private IdPhotos.Statistics.DateAgrSummaryItem[] getWeeklySummaryItemsForChart(IEnumerable<OrdersWithoutThumbnails> data)
        {
            // The cursor start, midnight of FromDate, equals firstDay in the weekly grouping. That
            // shared start is what lets a slot and a grouped week meet by date equality.
            var period = dateFilterControl.DateFilter;

            List<IdPhotos.Statistics.DateAgrSummaryItem> items = new List<IdPhotos.Statistics.DateAgrSummaryItem>();
            foreach (IdPhotos.Statistics.PrintsDateAgrSummaryItem item in getPrintsWeeklySummaryItemsForChart(data))
                items.Add(new IdPhotos.Statistics.DateAgrSummaryItem { ArgumentDate = item.ArgumentDate, ArgumentID = item.ArgumentID, Amount = item.Amount, Type = item.Type });

            // Weekly slots step seven days from midnight of FromDate. They are matched to grouped
            // items only by exact date equality.
            DateTime date = new DateTime(period.FromDate.Year, period.FromDate.Month, period.FromDate.Day);

            while (date < period.ToDate)
            {
                // Grouped weeks are keyed as firstDay plus a multiple of seven days, the same
                // dates this loop visits, so a week with orders is found and skipped.
                int i = items.FindIndex(item => item.ArgumentDate.Equals(date));
                if (i == -1)
                {
                    items.Add(new IdPhotos.Statistics.DateAgrSummaryItem { ArgumentDate = date, Amount = 0, Type = ViewType.Line });
                }
                // Example: FromDate 1 May and ToDate 20 May give slots for 1, 8 and 15 May. 22 May
                // is past ToDate, so the loop stops.
                date = date.AddDays(7);
            }
            return items.OrderBy(o => o.ArgumentDate).ToArray();
        }

        /// <summary>
        /// Месячная агрегация
        /// </summary>
        private IdPhotos.Statistics.DateAgrSummaryItem[] getMonthlySummaryItemsForChart(IEnumerable<OrdersWithoutThumbnails> data)
        {
            // The period gives only the span of slots. Which months hold orders is decided by the
            // grouping of data.
            var period = dateFilterControl.DateFilter;

            List<IdPhotos.Statistics.DateAgrSummaryItem> items = new List<IdPhotos.Statistics.DateAgrSummaryItem>();
            foreach (IdPhotos.Statistics.PrintsDateAgrSummaryItem item in getPrintsMonthlySummaryItemsForChart(data))
                items.Add(new IdPhotos.Statistics.DateAgrSummaryItem { ArgumentDate = item.ArgumentDate, ArgumentID = item.ArgumentID, Amount = item.Amount, Type = item.Type });

            // Monthly slots start on the first of FromDate's month, matching the first-of-month
            // key of the monthly grouping. Example: FromDate 15 March gives slots 1 March, 1
            // April, and so on while each is before ToDate.
            DateTime date = new DateTime(period.FromDate.Year, period.FromDate.Month, 1);
            // Example: 15 March to 10 May gives slots for 1 March, 1 April and 1 May, because 1
            // May is still before 10 May.
            while (date < period.ToDate)
            {
                int i = items.FindIndex(item => item.ArgumentDate.Equals(date));
                if (i == -1)
                {
                    items.Add(new IdPhotos.Statistics.DateAgrSummaryItem { ArgumentDate = date, Amount = 0, Type = ViewType.Line });
                }
                // The cursor always sits on the 1st, so AddMonths never has to shorten a day at a
                // month's end.
                date = date.AddMonths(1);
            }
            return items.OrderBy(o => o.ArgumentDate).ToArray();
        }

        /// <summary>
        /// Groups print orders by tip and by the hour of CreateDate, summing CountHeads. Each hour
        /// has one item per IDTip, so one hour may hold several items.
        /// </summary>
        private IdPhotos.Statistics.PrintsDateAgrSummaryItem[] getPrintsHourlySummaryItemsForChart(IEnumerable<OrdersWithoutThumbnails> data)
        {
            // The key holds the tip and each date part down to the hour. Orders at 09:05 and 09:55
            // on one day with one tip therefore sum into a single item keyed 09:00.
            var result = from o in data
                            where o.IsPrintsType == true
                            group o by new { o.IDTip, o.CreateDate.Year, o.CreateDate.Month, o.CreateDate.Day, o.CreateDate.Hour } into g
                            let sum =
                            new
                            {
                                IDTip = g.Key.IDTip,
                                Date = new DateTime(g.Key.Year, g.Key.Month, g.Key.Day, g.Key.Hour, 0, 0),
                                Count = g.Sum(o => o.CountHeads)
                            }
                            select new IdPhotos.Statistics.PrintsDateAgrSummaryItem
                            {
                                // The Spline type is copied into the merged list with these items,
                                // while the zero slots added later use Line.
                                ArgumentDate = sum.Date,
                                Amount = sum.Count,
                                ArgumentID = sum.IDTip,
                                Type = DevExpress.XtraCharts.ViewType.Spline
                            };
            // With no print orders the result is empty, and the merged series then holds only zero
            // slots.
            return result.ToArray();
        }

        /// <summary>
        /// Same as the hourly grouping, but the key is the calendar day of CreateDate, at midnight.
        /// </summary>
        private IdPhotos.Statistics.PrintsDateAgrSummaryItem[] getPrintsDailySummaryItemsForChart(IEnumerable<OrdersWithoutThumbnails> data)
        {
            // Orders at 00:10 and at 23:50 of one day with one tip sum into a single item keyed at
            // that day's midnight.
            var result = from o in data
                            where o.IsPrintsType == true
                            group o by new { o.IDTip, o.CreateDate.Year, o.CreateDate.Month, o.CreateDate.Day } into g
                            let sum =
                            new
                            {
                                IDTip = g.Key.IDTip,
                                Date = new DateTime(g.Key.Year, g.Key.Month, g.Key.Day),
                                Count = g.Sum(o => o.CountHeads)
                            }
                            select new IdPhotos.Statistics.PrintsDateAgrSummaryItem
                            {
                                ArgumentDate = sum.Date,
                                Amount = sum.Count,
                                ArgumentID = sum.IDTip,
                                Type = DevExpress.XtraCharts.ViewType.Spline
                            };
            return result.ToArray();
        }

        /// <summary>
        /// Groups by tip and by the week of CreateDate, counted in seven-day steps from midnight of
        /// FromDate; the key date is the week's first day, as the weekly zero-filling steps.
        /// </summary>
        private IdPhotos.Statistics.PrintsDateAgrSummaryItem[] getPrintsWeeklySummaryItemsForChart(IEnumerable<OrdersWithoutThumbnails> data)
        {
            // Weeks are counted from this date, not from any fixed weekday, so the week boundaries
            // move when FromDate changes.
            DateTime firstDay = dateFilterControl.DateFilter.FromDate.Date;
            // Example: with FromDate 1 May, an order on 9 May is 8 days in, and 8 / 7 = 1, so it
            // is keyed 8 May. Integer division truncates toward zero, so an order up to six days
            // before firstDay also falls into week 0.
            var result = from o in data
                            where o.IsPrintsType == true
                            group o by new { o.IDTip, Week = (o.CreateDate.Date - firstDay).Days / 7 } into g
                            let sum =
                            new
                            {
                                IDTip = g.Key.IDTip,
                                Date = firstDay.AddDays(g.Key.Week * 7),
                                Count = g.Sum(o => o.CountHeads)
                            }
                            select new IdPhotos.Statistics.PrintsDateAgrSummaryItem
                            {
                                ArgumentDate = sum.Date,
                                Amount = sum.Count,
                                ArgumentID = sum.IDTip,
                                Type = DevExpress.XtraCharts.ViewType.Spline
                            };

            return result.ToArray();
        }

        /// <summary>
        /// Groups by tip and calendar month. The key date is always the 1st of the month, which the
        /// monthly zero-filling relies on.
        /// </summary>
        private IdPhotos.Statistics.PrintsDateAgrSummaryItem[] getPrintsMonthlySummaryItemsForChart(IEnumerable<OrdersWithoutThumbnails> data)
        {
            // Example: orders of one tip on 3 and 28 April sum into one item keyed 1 April.
            var result = from o in data
                            where o.IsPrintsType == true
                            group o by new { o.IDTip, o.CreateDate.Year, o.CreateDate.Month } into g
                            let sum =
                            new
                            {
                                IDTip = g.Key.IDTip,
                                Date = new DateTime(g.Key.Year, g.Key.Month, 1),
                                Count = g.Sum(o => o.CountHeads)
                            }
                            select new IdPhotos.Statistics.PrintsDateAgrSummaryItem
                            {
                                ArgumentDate = sum.Date,
                                Amount = sum.Count,
                                ArgumentID = sum.IDTip,
                                Type = DevExpress.XtraCharts.ViewType.Spline
                            };
            return result.ToArray();
        }


        /// <summary>
        /// Rebuilds both charts from a fresh load for the current period, then selects the default
        /// aggregation for the period's length. Setting SelectedIndex can fire
        /// agregationComboBoxEdit_SelectedIndexChanged, which reloads the grids as well.
        /// </summary>
        private void dataBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // The states are read once here and used both for the pie filter below and, through
            // RefreshData run by the callers, for the grids.
            bool isPrints = printsCheckEdit.Checked;
            bool isExports = exportCheckEdit.Checked;
            bool isBurn = burnCheckEdit.Checked;
            bool isEmail = emailsCheckEdit.Checked;

            // The demo call requests all four types, and the filtering below applies the check
            // boxes the same way as RefreshData.
            IEnumerable<OrdersWithoutThumbnails> orders = (IEnumerable<OrdersWithoutThumbnails>)
                                    (useDemoData == false ?
                                    Settings.GetOrdersWithoutThumbnails(dateFilterControl.DateFilter) :
                                    Settings.GetDemoOrder(dateFilterControl.DateFilter, true, true, true, true));

            // A fresh PieSeriesView is set before the data source and again after the bindings.
            totalSummaryChart.Series[0].View = new PieSeriesView();
            // The pie input passes the same AND filter as RefreshData and then keeps only print
            // orders. The pie therefore shows print heads only, and with no box checked it shows
            // all of them.
            totalSummaryChart.Series[0].DataSource = getTotalSummaryItemsForChart(
                orders.Where(o => (isPrints == false || o.IsPrintsType) && (isExports == false || o.IsExportType) && (isBurn == false || o.IsBurnType || o.IsBurnAndPrint) && (isEmail == false || o.IsEmailType)).Where(o => o.IsPrintsType == true));
            // A qualitative argument scale gives one slice per distinct tip reference rather than
            // a numeric axis.
            totalSummaryChart.Series[0].ArgumentScaleType = ScaleType.Qualitative;
            totalSummaryChart.Series[0].ValueScaleType = ScaleType.Numerical;
            // These member names must match the TotalSummaryItem properties COrdersTypeRef and
            // Amount, since the series reads them by name.
            totalSummaryChart.Series[0].ArgumentDataMember = "COrdersTypeRef";
            // ValueDataMembers.AddRange runs on every refresh against the same series.
            totalSummaryChart.Series[0].ValueDataMembers.AddRange(new string[] { "Amount" });
            totalSummaryChart.Series[0].View = new PieSeriesView();

            // The aggregation is reset to the period's default each time this method runs, so
            // after a period or check box change an earlier choice of weekly or monthly is
            // replaced.
            AgrTypes agrType = getDefaultAgregationType();
            // The enum values 0..3 must stay in the same order as the four items added to
            // agregationComboBoxEdit in LanguageChanged.
            agregationComboBoxEdit.SelectedIndex = (int)agrType;

            // getPrintTotalSummaryItemsForChart keeps only the print orders of this freshly loaded
            // list before grouping by format and tip name.
            printSummaryChart.Series[0].DataSource = getPrintTotalSummaryItemsForChart(orders);

            printSummaryChart.Series[0].ArgumentScaleType = ScaleType.Qualitative;
            printSummaryChart.Series[0].ValueScaleType = ScaleType.Numerical;
            // The name must match the TipPrintFormat property of PrintTotalSummaryItem, which
            // holds labels such as "3x4 (Passport)".
            printSummaryChart.Series[0].ArgumentDataMember = "TipPrintFormat";
            printSummaryChart.Series[0].ValueDataMembers.AddRange(new string[] { "Amount" });

            // The time series uses the same agrType just written to the combo box and the orders
            // loaded at the top of this method.
            switch (agrType)
            {
                case AgrTypes.Hourly:
                    printsDateAgrSummaryBindingSource.DataSource = getHourlySummaryItemsForChart(orders);
                    break;
                case AgrTypes.Daily:
                    printsDateAgrSummaryBindingSource.DataSource = getDailySummaryItemsForChart(orders);
                    break;
                case AgrTypes.Weekly:
                    printsDateAgrSummaryBindingSource.DataSource = getWeeklySummaryItemsForChart(orders);
                    break;
                case AgrTypes.Monthly:
                    printsDateAgrSummaryBindingSource.DataSource = getMonthlySummaryItemsForChart(orders);
                    break;
            }

            // The axis is set after the data source so its range matches the period just loaded.
            setAxisPropertiesAgregationDepended(agrType, dateFilterControl.DateFilter);
            lockRefresh = false;
        }

        /// <summary>
        /// This only refreshes once the orders have been loaded. Before the first load, the order
        /// source has no data, so toggling a check box does nothing. The grids take the chosen
        /// types too, also when the grouping stays the same.
        /// </summary>
        private void typesCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The null test separates "never loaded" from "loaded but empty". An empty array is
            // not null, so toggling after a load with no orders still reloads.
            if (ordersWithoutThumbnailBindingSource.DataSource != null)
            {
                // RefreshData runs first, so the grids and the type-filtered pie reflect the new
                // check box state together.
                RefreshData();
                // sender and e are passed through unchanged. The called handler does not read
                // either of them.
                dataBindingSource_CurrentItemChanged(sender, e);
            }
        }

        /// <summary>
        /// Saves the period choice and all five splitter positions to Settings. SelectedPageChanged
        /// is unhooked so closing the tabs does not touch exportButton afterwards.
        /// </summary>
        private void StatisticsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Applies the normal ribbon appearance from the shared theme to this form while it
            // closes.
            AppearanceManager.theme.ApplyAppearanceForm(this, AppearanceForms.Normal_Ribbon);
            
            // Only the index of the period choice is written here. The custom period dates that
            // Initialize reads back are not written by this method.
            Settings.StatisticDateFilterType = dateFilterControl.FilterDateComboEdit.SelectedIndex;

            // The positions are read from the split containers, not from the properties set in
            // Initialize, so a splitter the user dragged is the one saved.
            Settings.PrintSpliterPosition = printSplitContainerControl.SplitterPosition;
            Settings.ExportSpliterPosition = exportSplitContainerControl.SplitterPosition;
            Settings.BurnSpliterPposition = burnsSplitContainerControl.SplitterPosition;
            Settings.EmailSpliterPposition = emailSplitContainerControl.SplitterPosition;
            Settings.GraphSpliterPposition = graphSplitContainerControl.SplitterPosition;

            xtraTabControl.SelectedPageChanged -= xtraTabControl_SelectedPageChanged;
        }

        /// <summary>
        /// Selecting the first item on show switches to hourly grouping, which triggers a data
        /// reload.
        /// </summary>
        private void StatisticsForm_Shown(object sender, System.EventArgs e)
        {
            agregationComboBoxEdit.SelectedIndex = 0;
        }

        
        /// <summary>
        /// Initialize attaches this to SelectedDateIndexChanged, so it runs for the initial
        /// SelectFilter call and for every later period change.
        /// </summary>
        private void dateFilterControl_DateFilterChanged(object sender, EventArgs e)
        {
            // The grids take the new period too, also when the grouping stays the same.
            RefreshData();
            // This second step also resets the aggregation combo to the default for the new
            // period's length.
            dataBindingSource_CurrentItemChanged(sender, e);
        }

        /// <summary>
        /// RefreshData runs first so the tab grids and the aggregation both use the same freshly
        /// filtered orders.
        /// </summary>
        private void agregationComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
            // The cast relies on the item order Hours, Days, Weeks, Months set in LanguageChanged.
            // An index of -1 matches no case and leaves the chart unchanged.
            AgrTypes type = (AgrTypes)agregationComboBoxEdit.SelectedIndex;
            // Each case rebuilds the series from the orders RefreshData has just bound, so demo
            // mode and the type check boxes apply here the same way as in the grids.
            switch (type)
            {
                case AgrTypes.Hourly:
                    printsDateAgrSummaryBindingSource.DataSource = getHourlySummaryItemsForChart(ordersWithoutThumbnailBindingSource.List.OfType<OrdersWithoutThumbnails>());
                    // The chart is bound to the binding source rather than to the array, so later
                    // assignments to printsDateAgrSummaryBindingSource.DataSource reach the chart
                    // through it.
                    printSummaryChart.DataSource = printsDateAgrSummaryBindingSource;
                    // The axis is set after the data, so the unit, label format and range match
                    // the grouping just chosen.
                    setAxisPropertiesAgregationDepended(type, dateFilterControl.DateFilter);
                    break;
                case AgrTypes.Daily:
                    printsDateAgrSummaryBindingSource.DataSource = getDailySummaryItemsForChart(ordersWithoutThumbnailBindingSource.List.OfType<OrdersWithoutThumbnails>());
                    printSummaryChart.DataSource = printsDateAgrSummaryBindingSource;
                    setAxisPropertiesAgregationDepended(type, dateFilterControl.DateFilter);
                    break;
                case AgrTypes.Weekly:
                    printsDateAgrSummaryBindingSource.DataSource = getWeeklySummaryItemsForChart(ordersWithoutThumbnailBindingSource.List.OfType<OrdersWithoutThumbnails>());
                    printSummaryChart.DataSource = printsDateAgrSummaryBindingSource;
                    setAxisPropertiesAgregationDepended(type, dateFilterControl.DateFilter);
                    break;
                case AgrTypes.Monthly:
                    printsDateAgrSummaryBindingSource.DataSource = getMonthlySummaryItemsForChart(ordersWithoutThumbnailBindingSource.List.OfType<OrdersWithoutThumbnails>());
                    printSummaryChart.DataSource = printsDateAgrSummaryBindingSource;
                    setAxisPropertiesAgregationDepended(type, dateFilterControl.DateFilter);
                    break;
            }
        }

        /// <summary>
        /// This must run after construction and before the form is shown. It restores the last
        /// custom period if there is one, otherwise the default filter type.
        /// </summary>
        public void Initialize()
        {
            // Tip items are appended to the grid editor's list, which is not cleared first.
            typeRepositoryItemComboBox.Items.AddRange(Settings.AllTips.ToArray());

            //Пробуем иницилизировать период
            //котрый использовался при последнем показе статистики
            if (dateFilterControl.SelectCustomDatePeriod(Settings.StatisticFromDateFilterDate, Settings.StatisticToDateFilterDate))
            {
                // A stored custom period takes precedence over the default filter type whenever
                // SelectCustomDatePeriod accepts the two saved dates.
                DefDateFilterType = (int)DateFilterTypes.PeriodInterval;
            }
            else
            {
                // Without a usable saved period, the default filter type from Settings decides the
                // starting period.
                DefDateFilterType = Settings.DefaultStatisticDateFilterType;
            }

            // useDemoData is read before SelectFilter, so the load that the initial selection
            // triggers already takes the demo orders when they are set.
            useDemoData = Settings.StatisticsGerenateDemoData;

            // The handler is attached before SelectFilter so the initial selection already loads
            // data.
            dateFilterControl.SelectedDateIndexChanged += dateFilterControl_DateFilterChanged;
            dateFilterControl.SelectFilter((DateFilterTypes)DefDateFilterType);

            // The saved values are first put into the public properties and then applied to the
            // split containers below.
            PrintSpliterPosition = Settings.PrintSpliterPosition;
            ExportSpliterPosition = Settings.ExportSpliterPosition;
            BurnSpliterPosition = Settings.BurnSpliterPposition;
            EmailSpliterPosition = Settings.EmailSpliterPposition;
            GraphSplitterPosition = Settings.GraphSpliterPposition;

            // SelectedPageChanged is subscribed here and removed in FormClosing, so it is only
            // active between Initialize and closing.
            xtraTabControl.SelectedPageChanged += xtraTabControl_SelectedPageChanged;

            printSplitContainerControl.SplitterPosition = PrintSpliterPosition;
            exportSplitContainerControl.SplitterPosition = ExportSpliterPosition;
            burnsSplitContainerControl.SplitterPosition = BurnSpliterPosition;
            emailSplitContainerControl.SplitterPosition = EmailSpliterPosition;
            graphSplitContainerControl.SplitterPosition = GraphSplitterPosition;

            // The label is shown only in demo mode, so the user can tell generated figures from
            // stored ones.
            demoLabel.Visible = useDemoData;
        }

        /// <summary>
        /// Holds a DateFilterTypes value as an int. Initialize sets it from the custom period or
        /// from the stored default before selecting the filter.
        /// </summary>
        public int DefDateFilterType { get; set; }

        /// <summary>
        /// Each splitter property is set from Settings in Initialize and applied to its container.
        /// On closing, the values are saved from the containers, not from these properties.
        /// </summary>
        public int PrintSpliterPosition { get; set; }

        public int ExportSpliterPosition { get; set; }

        public int BurnSpliterPosition { get; set; }

        public int EmailSpliterPosition { get; set; }

        public int GraphSplitterPosition { get; set; }

        public bool ShowAcademyPanel { get; set; }

        /// <summary>
        /// Shows a one-button popup at the clicked control's Location converted through the form's
        /// screen coordinates, using the ribbon manager's image list.
        /// </summary>
        private void filterPictureBox_Click(object sender, EventArgs e)
        {
            MelnoLia.ExDevExpressControls.FirstLook.FirstLookPopupMenu menu = new FirstLookPopupMenu();

            menu.Images = ribbonFormInternalManager.images;
            menu.Buttons.Add(new FirstLookPopupMenuButton(Resource1.Tiket24, "Билет", ""));

            MelnoLia.ExDevExpressControls.FirstLook.FirstLookButtonClickEventArgs arg =
                    FirstLookPopupMenu.Show(this, menu, this.PointToScreen(((Control)sender).Location));
        }

        public void ChildEndResize()
        {
        }

        /// <summary>
        /// Always returns true, whatever state the form is in.
        /// </summary>
        public bool HideContextPanel
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Reapplies every caption from ResourceStrings. It also rebuilds the aggregation items
        /// that the AgrTypes values index into, so it must run before any code turns the combo
        /// index back into an AgrTypes value.
        /// </summary>
        public void LanguageChanged()
        {
            this.Text = ResourceStrings.StatisticsCardFormCaption;
            demoLabel.Text = ResourceStrings.StatisticsDemoLabel;

            // The TabPages indexes follow the AddRange order in InitializeComponent: charts,
            // prints, exports, burns, emails. Export and the page-change handlers assume the same
            // order.
            xtraTabControl.TabPages[0].Text = ResourceStrings.StatisticsTabPageSummaryCaption;
            xtraTabControl.TabPages[1].Text = ResourceStrings.StatisticsTabPagePrintsCaption;
            xtraTabControl.TabPages[2].Text = ResourceStrings.StatisticsTabPageExportsCaption;
            xtraTabControl.TabPages[3].Text = ResourceStrings.StatisticsTabPageBurnsCaption;
            xtraTabControl.TabPages[4].Text = ResourceStrings.StatisticsTabPageEmailsCaption;

            // Only the captions change here. The checked states, and therefore the current filter,
            // stay as they were.
            printsCheckEdit.Text = ResourceStrings.StatisticsCheckButtonPrintsCaption;
            exportCheckEdit.Text = ResourceStrings.StatisticsCheckButtonExportsCaption;
            burnCheckEdit.Text = ResourceStrings.StatisticsCheckButtonBurnsCaption;
            emailsCheckEdit.Text = ResourceStrings.StatisticsCheckButtonEmailsCaption;

            // The labels are plain WinForms labels with AutoSize set, so a longer translation
            // widens them to the right.
            periodLabel.Text = ResourceStrings.StatisticsPeriodLabelCaption;
            agregationLabel.Text = ResourceStrings.StatisticsAgregationLabelCaption;

            // The item order here is the one that AgrTypes values index into. Resetting
            // SelectedIndex to 0 switches to hourly grouping and triggers a reload.
            agregationComboBoxEdit.Properties.Items.Clear();
            // Item order: index 0 hours, 1 days, 2 weeks, 3 months, the same order as the AgrTypes
            // values.
            agregationComboBoxEdit.Properties.Items.Add(ResourceStrings.StatisticsAgregationHours);
            agregationComboBoxEdit.Properties.Items.Add(ResourceStrings.StatisticsAgregationDays);
            agregationComboBoxEdit.Properties.Items.Add(ResourceStrings.StatisticsAgregationWeeks);
            agregationComboBoxEdit.Properties.Items.Add(ResourceStrings.StatisticsAgregationMonths);
            agregationComboBoxEdit.SelectedIndex = 0;

            // Caption indexes follow the column order added in InitializeComponent. The email grid
            // has only five columns.
            printsGridView.Columns[0].Caption = ResourceStrings.StatisticsPrintsColumnID;
            printsGridView.Columns[1].Caption = ResourceStrings.StatisticsPrintsColumnDate;
            printsGridView.Columns[2].Caption = ResourceStrings.StatisticsPrintsColumnType;
            printsGridView.Columns[3].Caption = ResourceStrings.StatisticsPrintsColumnDocument;
            printsGridView.Columns[4].Caption = ResourceStrings.StatisticsPrintsColumnCustomer;
            printsGridView.Columns[5].Caption = ResourceStrings.StatisticsPrintsColumnHeadCount;
            printsGridView.Columns[6].Caption = ResourceStrings.StatisticsPrintsColumnPrinter;
            printsGridView.Columns[7].Caption = ResourceStrings.StatisticsPrintsColumnPrintFormat;
            printsGridView.Columns[8].Caption = ResourceStrings.StatisticsPrintsColumnCount;

            exportsGridView.Columns[0].Caption = ResourceStrings.StatisticsExportsColumnID;
            exportsGridView.Columns[1].Caption = ResourceStrings.StatisticsExportsColumnDate;
            exportsGridView.Columns[2].Caption = ResourceStrings.StatisticsExportsColumnType;
            exportsGridView.Columns[3].Caption = ResourceStrings.StatisticsExportsColumnDocument;
            exportsGridView.Columns[4].Caption = ResourceStrings.StatisticsExportsColumnCustomer;
            exportsGridView.Columns[5].Caption = ResourceStrings.StatisticsExportsColumnHeadCount;
            exportsGridView.Columns[6].Caption = ResourceStrings.StatisticsExportsColumnCount;

            burnGridView.Columns[0].Caption = ResourceStrings.StatisticsBurnsColumnID;
            burnGridView.Columns[1].Caption = ResourceStrings.StatisticsBurnsColumnDate;
            burnGridView.Columns[2].Caption = ResourceStrings.StatisticsBurnsColumnType;
            burnGridView.Columns[3].Caption = ResourceStrings.StatisticsBurnsColumnDocument;
            burnGridView.Columns[4].Caption = ResourceStrings.StatisticsBurnsColumnCustomer;
            burnGridView.Columns[5].Caption = ResourceStrings.StatisticsBurnsColumnHeadCount;
            burnGridView.Columns[6].Caption = ResourceStrings.StatisticsBurnsColumnCount;

            emailGridView.Columns[0].Caption = ResourceStrings.StatisticsEmailsColumnID;
            emailGridView.Columns[1].Caption = ResourceStrings.StatisticsEmailsColumnDate;
            emailGridView.Columns[2].Caption = ResourceStrings.StatisticsEmailsColumnDocument;
            emailGridView.Columns[3].Caption = ResourceStrings.StatisticsEmailsColumnCustomer;
            emailGridView.Columns[4].Caption = ResourceStrings.StatisticsEmailsColumnCount;

            // The date control updates its own captions after this form's, including the texts in
            // its period combo.
            dateFilterControl.LanguageChanged();

            // The button caption comes from a printing resource string rather than a statistics
            // one.
            exportButton.Text = ResourceStrings.PrintingExportButtonCaption;
        }

        /// <summary>
        /// Refreshes the date filter control before reloading, so the period reflects any change it
        /// makes.
        /// </summary>
        public void RefreshAllData()
        {
            dateFilterControl.Refresh();
            // Only the binding sources and grids reload here. The charts keep their data until the
            // period, the check boxes or the aggregation change.
            RefreshData();
        }

        /// <summary>
        /// The page index saved here matches the order of TabPages. Pages are found by Name, so
        /// renaming a page in the designer stops it from being remembered.
        /// </summary>
        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The saved value comes from e.Page, the page being switched to. A page name outside
            // the five cases leaves LastStatisticPage unchanged.
            switch (e.Page.Name)
            {
                case "graphTabPage":
                    Settings.LastStatisticPage = 0;
                    break;
                case "printsTabPage":
                    Settings.LastStatisticPage = 1;
                    break;
                case "exportTabPage":
                    Settings.LastStatisticPage = 2;
                    break;
                case "burnsTabPage":
                    Settings.LastStatisticPage = 3;
                    break;
                case "emailsTabPage":
                    Settings.LastStatisticPage = 4;
                    break;
            }

            // Export is disabled while the page switches. SelectedPageChanged enables it again for
            // any page except the charts page.
            exportButton.Enabled = false;
        }

        /// <summary>
        /// This is subscribed only in Initialize, so before then the button keeps the disabled
        /// state it gets in InitializeComponent and in the changing handler.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            switch (e.Page.Name)
            {
                // The charts page has no grid to export. Export also returns early for index 0,
                // which covers the same page.
                case "graphTabPage":
                    exportButton.Enabled = false;
                    break;
                default:
                    exportButton.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Builds the eight-entry export menu anew on each click and shows it at the button's
        /// position.
        /// </summary>
        private void exportButton_Click(object sender, EventArgs e)
        {
            MelnoLia.ExDevExpressControls.FirstLook.FirstLookPopupMenu exportMenu = new FirstLookPopupMenu();
            exportMenu.Images = ribbonFormInternalManager.images;

            // The second argument is the caption that the switch below matches by exact text, so a
            // caption changed here must also change in the matching case.
            exportMenu.Buttons.Add(new FirstLookPopupMenuButton(MelnoLia.ExDevExpressControls.Resource1.ExportExcel, "Excel", "Вывод в Ms Excel"));
            exportMenu.Buttons.Add(new FirstLookPopupMenuButton(MelnoLia.ExDevExpressControls.Resource1.ExportHTML, "HTML", "Вывод в формат HTML"));
            exportMenu.Buttons.Add(new FirstLookPopupMenuButton(MelnoLia.ExDevExpressControls.Resource1.ExportPdfu, "Pdf", "Вывод в формат Acrobat Reader"));
            exportMenu.Buttons.Add(new FirstLookPopupMenuButton(MelnoLia.ExDevExpressControls.Resource1.ExportMht, "MHT", "Вывод в формат Web архива"));
            exportMenu.Buttons.Add(new FirstLookPopupMenuButton(MelnoLia.ExDevExpressControls.Resource1.ExportRTF, "RTF", "Вывод в формат MS Word"));
            exportMenu.Buttons.Add(new FirstLookPopupMenuButton(MelnoLia.ExDevExpressControls.Resource1.ExportTxt, "TXT", "Вывод в формат TXT"));
            exportMenu.Buttons.Add(new FirstLookPopupMenuButton(MelnoLia.ExDevExpressControls.Resource1.ExportCsv, "CSV", "Вывод в формат CSV"));
            exportMenu.Buttons.Add(new FirstLookPopupMenuButton(MelnoLia.ExDevExpressControls.Resource1.ExportJpg, "Image", "Вывод в формат изображения"));

            // The menu opens at the button's Bounds location, which is relative to controlPanel,
            // converted through the form's screen coordinates.
            FirstLookButtonClickEventArgs arg = FirstLookPopupMenu.Show(this, exportMenu, this.PointToScreen(exportButton.Bounds.Location));

            // Every format caption leads to the same preview. The file format is picked in the
            // preview dialog itself, not here.
            switch (arg.Button.Caption)
            {
                case "Excel":
                    Export();
                    break;
                case "HTML":
                    Export();
                    break;
                case "Pdf":
                    Export();
                    break;
                case "MHT":
                    Export();
                    break;
                case "RTF":
                    Export();
                    break;
                case "TXT":
                    Export();
                    break;
                case "CSV":
                    Export();
                    break;
                case "Image":
                    Export();
                    break;
            }

        }

        /// <summary>
        /// Exports the grid of the selected tab through a composite print link: a title link first,
        /// then the grid. The charts page (index 0) exports nothing.
        /// </summary>
        private void Export()
        {
            // Index 0, the charts page, returns before any printing objects are created.
            GridView gv = null;
            string title = null;
            switch (xtraTabControl.SelectedTabPageIndex)
            {
                case 0:
                    return;
                case 1:
                    gv = printsGridView;
                    title = ResourceStrings.StatisticsTabPagePrintsCaption;
                    break;
                case 2:
                    gv = exportsGridView;
                    title = ResourceStrings.StatisticsTabPageExportsCaption;
                    break;
                case 3:
                    gv = burnGridView;
                    title = ResourceStrings.StatisticsTabPageBurnsCaption;
                    break;
                case 4:
                    gv = emailGridView;
                    title = ResourceStrings.StatisticsTabPageEmailsCaption;
                    break;
             }

            // A new printing system and composite link are created for each export, so each
            // preview starts from an empty document.
            PrintingSystem printsys = new PrintingSystem();
            CompositeLink composLink = new CompositeLink(printsys);
            PrintableComponentLink link = new PrintableComponentLink();

            // Margins are in hundredths of an inch, so 34 is about 0.34 inch.
            link.Margins.Left = 34;
            link.Margins.Right = 34;
            // Top margin 25 is a quarter inch. The bottom margin is not set, so it keeps the
            // link's default.
            link.Margins.Top = 25;

            // The date and time header is attached to the grid link, so it prints above the grid
            // part of each page.
            link.CreateMarginalHeaderArea += new CreateAreaEventHandler(composLink_CreateMarginalHeaderArea);

            // Clearing first leaves the composite with exactly two links, title first and grid
            // second, and that is the order they are printed.
            composLink.Links.Clear();
            // The title link draws only a header band. The caption passed in is the tab caption
            // chosen by the switch above.
            composLink.Links.Add(export_CreateTitleLink(title));
            composLink.Links.Add(link);

            // The component is assigned after the link has been added to the composite. The
            // document is built only when the preview is shown.
            link.Component = gv.GridControl;

            // The preview opens as a dialog, and the document is built from the two links when it
            // is shown.
            composLink.ShowPreviewDialog();

        }

        /// <summary>
        /// Draws the current date and time in dark gray, with no border, in a band 20 units high
        /// across the full printable width.
        /// </summary>
        private void composLink_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.DateTime,
            "",
            Color.DarkGray,
            new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20),
            DevExpress.XtraPrinting.BorderSide.None);
        }

        /// <summary>
        /// The title is captured by the closure, so each export draws its own caption in the header
        /// area.
        /// </summary>
        private static Link export_CreateTitleLink(string title)
        {
            // The method is static because the title link needs no form state, only the caption
            // captured by the delegate.
            Link link = new Link();
            link.CreateMarginalHeaderArea += delegate(object sender, CreateAreaEventArgs e)
            {
                export_DrawTitle(e, title);
            };

            return link;
        }

        private static void export_DrawTitle(CreateAreaEventArgs e, String title)
        {
            // The title gets a band 100 units high across the full printable width.
            Rectangle r = new Rectangle(0, 0, e.Graph.ClientPageSize.Width, 100);
            // The font is 20 points, and it is set on e.Graph before the string is drawn, so the
            // title uses it.
            Font font = new Font("Arial", 20);
            e.Graph.Font = font;
            // The title is drawn in white, with no border, inside the 100-unit band.
            e.Graph.DrawString(
            title,
            Color.White,
            r,
            DevExpress.XtraPrinting.BorderSide.None);
        }

        /// <summary>
        /// Disposing the components container also disposes the binding sources created with it in
        /// InitializeComponent. The base form is disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control, binds each grid to its per-type binding source, and
        /// hooks the check boxes, aggregation combo, export button, filter picture and form events.
        /// SelectedPageChanged is not hooked here; Initialize adds it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.graphTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.printsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.exportTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.burnsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.emailsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.printsGridControl = new DevExpress.XtraGrid.GridControl();
            this.printsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ordersWithoutThumbnailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.typeRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDocumentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeadsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.exportsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.burnsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.emailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.totalSummaryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateAgrSummaryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.totalSummaryChart = new DevExpress.XtraCharts.ChartControl();
            this.controlPanel = new System.Windows.Forms.Panel();
            this.ribbonDatePopupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.periodLabel = new System.Windows.Forms.Label();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.emailsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.burnCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.exportCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.printsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.printsDateAgrSummaryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printSummaryChart = new DevExpress.XtraCharts.ChartControl();
            this.printSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.thLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.printsPictureBox = new System.Windows.Forms.PictureBox();
            this.exportSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.exportsGridControl = new DevExpress.XtraGrid.GridControl();
            this.exportsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.exportIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.exportDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.exportTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.exportDocumentNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.exportCustomerNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.exportHeadsColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.exportCountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.exportSummaryChart = new DevExpress.XtraCharts.ChartControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.exportPictureBox = new System.Windows.Forms.PictureBox();
            this.burnsSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.burnGridControl = new DevExpress.XtraGrid.GridControl();
            this.burnGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.burnIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.burnDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.burnTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.burnDocumentNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.burnCustomerNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.burnHeadCColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.burnCountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.burnSummaryChart = new DevExpress.XtraCharts.ChartControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.burnsPictureBox = new System.Windows.Forms.PictureBox();
            this.emailSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.emailGridControl = new DevExpress.XtraGrid.GridControl();
            this.emailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.emailIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emailDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emailDocumentNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emailCustomerNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emailCountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.emailSummaryChart = new DevExpress.XtraCharts.ChartControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.emailsPictureBox = new System.Windows.Forms.PictureBox();
            this.graphSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.printSummaryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.agregationLabel = new System.Windows.Forms.Label();
            this.agregationComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.demoLabel = new DevExpress.XtraEditors.LabelControl();
            this.printRightEdgePanel = new System.Windows.Forms.Panel();
            this.exportRightEdgePanel = new System.Windows.Forms.Panel();
            this.burnsRightEdgePanel = new System.Windows.Forms.Panel();
            this.emailRightEdgePanel = new System.Windows.Forms.Panel();
            this.exportButton = new MelnoLia.ExDevExpressControls.ExCheckButton();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.graphTabPage,
                this.printsTabPage,
                this.exportTabPage,
                this.burnsTabPage,
                this.emailsTabPage});
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            // 
            // graphTabPage
            // 
            this.graphTabPage.Name = "graphTabPage";
            this.graphTabPage.Controls.Add(this.graphSplitContainerControl);
            // 
            // graphSplitContainerControl
            // 
            this.graphSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphSplitContainerControl.Name = "graphSplitContainerControl";
            this.graphSplitContainerControl.Panel1.Controls.Add(this.totalSummaryChart);
            this.graphSplitContainerControl.Panel2.Controls.Add(this.printSummaryChart);
            this.graphSplitContainerControl.Panel2.Controls.Add(this.chartControl2);
            // 
            // totalSummaryChart
            // 
            this.totalSummaryChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totalSummaryChart.Name = "totalSummaryChart";
            this.totalSummaryChart.Series.Add(new DevExpress.XtraCharts.Series("Total", DevExpress.XtraCharts.ViewType.Pie));
            // 
            // printSummaryChart
            // 
            this.printSummaryChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printSummaryChart.Name = "printSummaryChart";
            this.printSummaryChart.Series.Add(new DevExpress.XtraCharts.Series("Prints", DevExpress.XtraCharts.ViewType.Bar));
            // 
            // chartControl2
            // 
            this.chartControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chartControl2.Name = "chartControl2";
            // 
            // printsTabPage
            // 
            this.printsTabPage.Name = "printsTabPage";
            this.printsTabPage.Controls.Add(this.printSplitContainerControl);
            // 
            // printSplitContainerControl
            // 
            this.printSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printSplitContainerControl.Name = "printSplitContainerControl";
            this.printSplitContainerControl.Panel1.Controls.Add(this.printsGridControl);
            this.printSplitContainerControl.Panel1.Controls.Add(this.printRightEdgePanel);
            this.printSplitContainerControl.Panel2.Controls.Add(this.chartControl1);
            this.printSplitContainerControl.Panel2.Controls.Add(this.panel1);
            // 
            // printsGridControl
            // 
            this.printsGridControl.DataSource = this.printsBindingSource;
            this.printsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printsGridControl.MainView = this.printsGridView;
            this.printsGridControl.Name = "printsGridControl";
            this.printsGridControl.RepositoryItems.Add(this.typeRepositoryItemComboBox);
            this.printsGridControl.ViewCollection.Add(this.printsGridView);
            // 
            // printsGridView
            // 
            this.printsGridView.GridControl = this.printsGridControl;
            this.printsGridView.Name = "printsGridView";
            this.printsGridView.OptionsBehavior.Editable = false;
            this.printsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colID,
                this.colCreateDate,
                this.colOrderTypeID,
                this.colIdDocumentName,
                this.colCustomerName,
                this.colHeadsCount,
                this.colPrinter,
                this.colPrintFormat,
                this.colCount});
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colOrderTypeID.ColumnEdit = this.typeRepositoryItemComboBox;
            this.colOrderTypeID.FieldName = "IDTip";
            this.colOrderTypeID.Name = "colOrderTypeID";
            this.colOrderTypeID.Visible = true;
            this.colIdDocumentName.FieldName = "IdDocumentName";
            this.colIdDocumentName.Name = "colIdDocumentName";
            this.colIdDocumentName.Visible = true;
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colHeadsCount.FieldName = "CountHeads";
            this.colHeadsCount.Name = "colHeadsCount";
            this.colHeadsCount.Visible = true;
            this.colPrinter.FieldName = "Printer";
            this.colPrinter.Name = "colPrinter";
            this.colPrinter.Visible = true;
            this.colPrintFormat.FieldName = "PrintFormat";
            this.colPrintFormat.Name = "colPrintFormat";
            this.colPrintFormat.Visible = true;
            this.colCount.FieldName = "Count";
            this.colCount.Name = "colCount";
            this.colCount.Visible = true;
            // 
            // typeRepositoryItemComboBox
            // 
            this.typeRepositoryItemComboBox.Name = "typeRepositoryItemComboBox";
            // 
            // printRightEdgePanel
            // 
            this.printRightEdgePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.printRightEdgePanel.Name = "printRightEdgePanel";
            this.printRightEdgePanel.Width = 4;
            // 
            // chartControl1
            // 
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Name = "chartControl1";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 32;
            this.panel1.Name = "panel1";
            this.panel1.Controls.Add(this.thLabelControl);
            this.panel1.Controls.Add(this.printsPictureBox);
            this.printsPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.printsPictureBox.Name = "printsPictureBox";
            this.printsPictureBox.Width = 32;
            this.thLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thLabelControl.Name = "thLabelControl";
            // 
            // exportTabPage
            // 
            this.exportTabPage.Name = "exportTabPage";
            this.exportTabPage.Controls.Add(this.exportSplitContainerControl);
            // 
            // exportSplitContainerControl
            // 
            this.exportSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportSplitContainerControl.Name = "exportSplitContainerControl";
            this.exportSplitContainerControl.Panel1.Controls.Add(this.exportsGridControl);
            this.exportSplitContainerControl.Panel1.Controls.Add(this.exportRightEdgePanel);
            this.exportSplitContainerControl.Panel2.Controls.Add(this.exportSummaryChart);
            this.exportSplitContainerControl.Panel2.Controls.Add(this.panel2);
            // 
            // exportsGridControl
            // 
            this.exportsGridControl.DataSource = this.exportsBindingSource;
            this.exportsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportsGridControl.MainView = this.exportsGridView;
            this.exportsGridControl.Name = "exportsGridControl";
            this.exportsGridControl.RepositoryItems.Add(this.repositoryItemComboBox1);
            this.exportsGridControl.ViewCollection.Add(this.exportsGridView);
            // 
            // exportsGridView
            // 
            this.exportsGridView.GridControl = this.exportsGridControl;
            this.exportsGridView.Name = "exportsGridView";
            this.exportsGridView.OptionsBehavior.Editable = false;
            this.exportsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.exportIdColumn,
                this.exportDateColumn,
                this.exportTypeColumn,
                this.exportDocumentNameColumn,
                this.exportCustomerNameColumn,
                this.exportHeadsColumn,
                this.exportCountColumn});
            this.exportIdColumn.FieldName = "ID";
            this.exportIdColumn.Name = "exportIdColumn";
            this.exportIdColumn.Visible = true;
            this.exportDateColumn.FieldName = "CreateDate";
            this.exportDateColumn.Name = "exportDateColumn";
            this.exportDateColumn.Visible = true;
            this.exportTypeColumn.ColumnEdit = this.repositoryItemComboBox1;
            this.exportTypeColumn.FieldName = "IDTip";
            this.exportTypeColumn.Name = "exportTypeColumn";
            this.exportTypeColumn.Visible = true;
            this.exportDocumentNameColumn.FieldName = "IdDocumentName";
            this.exportDocumentNameColumn.Name = "exportDocumentNameColumn";
            this.exportDocumentNameColumn.Visible = true;
            this.exportCustomerNameColumn.FieldName = "CustomerName";
            this.exportCustomerNameColumn.Name = "exportCustomerNameColumn";
            this.exportCustomerNameColumn.Visible = true;
            this.exportHeadsColumn.FieldName = "CountHeads";
            this.exportHeadsColumn.Name = "exportHeadsColumn";
            this.exportHeadsColumn.Visible = true;
            this.exportCountColumn.FieldName = "Count";
            this.exportCountColumn.Name = "exportCountColumn";
            this.exportCountColumn.Visible = true;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // exportRightEdgePanel
            // 
            this.exportRightEdgePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.exportRightEdgePanel.Name = "exportRightEdgePanel";
            this.exportRightEdgePanel.Width = 4;
            // 
            // exportSummaryChart
            // 
            this.exportSummaryChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportSummaryChart.Name = "exportSummaryChart";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Height = 32;
            this.panel2.Name = "panel2";
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Controls.Add(this.exportPictureBox);
            this.exportPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.exportPictureBox.Name = "exportPictureBox";
            this.exportPictureBox.Width = 32;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Name = "labelControl1";
            // 
            // burnsTabPage
            // 
            this.burnsTabPage.Name = "burnsTabPage";
            this.burnsTabPage.Controls.Add(this.burnsSplitContainerControl);
            // 
            // burnsSplitContainerControl
            // 
            this.burnsSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.burnsSplitContainerControl.Name = "burnsSplitContainerControl";
            this.burnsSplitContainerControl.Panel1.Controls.Add(this.burnGridControl);
            this.burnsSplitContainerControl.Panel1.Controls.Add(this.burnsRightEdgePanel);
            this.burnsSplitContainerControl.Panel2.Controls.Add(this.burnSummaryChart);
            this.burnsSplitContainerControl.Panel2.Controls.Add(this.panel3);
            // 
            // burnGridControl
            // 
            this.burnGridControl.DataSource = this.burnsBindingSource;
            this.burnGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.burnGridControl.MainView = this.burnGridView;
            this.burnGridControl.Name = "burnGridControl";
            this.burnGridControl.RepositoryItems.Add(this.repositoryItemComboBox2);
            this.burnGridControl.ViewCollection.Add(this.burnGridView);
            // 
            // burnGridView
            // 
            this.burnGridView.GridControl = this.burnGridControl;
            this.burnGridView.Name = "burnGridView";
            this.burnGridView.OptionsBehavior.Editable = false;
            this.burnGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.burnIdColumn,
                this.burnDateColumn,
                this.burnTypeColumn,
                this.burnDocumentNameColumn,
                this.burnCustomerNameColumn,
                this.burnHeadCColumn,
                this.burnCountColumn});
            this.burnIdColumn.FieldName = "ID";
            this.burnIdColumn.Name = "burnIdColumn";
            this.burnIdColumn.Visible = true;
            this.burnDateColumn.FieldName = "CreateDate";
            this.burnDateColumn.Name = "burnDateColumn";
            this.burnDateColumn.Visible = true;
            this.burnTypeColumn.ColumnEdit = this.repositoryItemComboBox2;
            this.burnTypeColumn.FieldName = "IDTip";
            this.burnTypeColumn.Name = "burnTypeColumn";
            this.burnTypeColumn.Visible = true;
            this.burnDocumentNameColumn.FieldName = "IdDocumentName";
            this.burnDocumentNameColumn.Name = "burnDocumentNameColumn";
            this.burnDocumentNameColumn.Visible = true;
            this.burnCustomerNameColumn.FieldName = "CustomerName";
            this.burnCustomerNameColumn.Name = "burnCustomerNameColumn";
            this.burnCustomerNameColumn.Visible = true;
            this.burnHeadCColumn.FieldName = "CountHeads";
            this.burnHeadCColumn.Name = "burnHeadCColumn";
            this.burnHeadCColumn.Visible = true;
            this.burnCountColumn.FieldName = "Count";
            this.burnCountColumn.Name = "burnCountColumn";
            this.burnCountColumn.Visible = true;
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // burnsRightEdgePanel
            // 
            this.burnsRightEdgePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.burnsRightEdgePanel.Name = "burnsRightEdgePanel";
            this.burnsRightEdgePanel.Width = 4;
            // 
            // burnSummaryChart
            // 
            this.burnSummaryChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.burnSummaryChart.Name = "burnSummaryChart";
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Height = 32;
            this.panel3.Name = "panel3";
            this.panel3.Controls.Add(this.labelControl2);
            this.panel3.Controls.Add(this.burnsPictureBox);
            this.burnsPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.burnsPictureBox.Name = "burnsPictureBox";
            this.burnsPictureBox.Width = 32;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Name = "labelControl2";
            // 
            // emailsTabPage
            // 
            this.emailsTabPage.Name = "emailsTabPage";
            this.emailsTabPage.Controls.Add(this.emailSplitContainerControl);
            // 
            // emailSplitContainerControl
            // 
            this.emailSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailSplitContainerControl.Name = "emailSplitContainerControl";
            this.emailSplitContainerControl.Panel1.Controls.Add(this.emailGridControl);
            this.emailSplitContainerControl.Panel1.Controls.Add(this.emailRightEdgePanel);
            this.emailSplitContainerControl.Panel2.Controls.Add(this.emailSummaryChart);
            this.emailSplitContainerControl.Panel2.Controls.Add(this.panel4);
            // 
            // emailGridControl
            // 
            this.emailGridControl.DataSource = this.emailBindingSource;
            this.emailGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailGridControl.MainView = this.emailGridView;
            this.emailGridControl.Name = "emailGridControl";
            this.emailGridControl.RepositoryItems.Add(this.repositoryItemComboBox3);
            this.emailGridControl.ViewCollection.Add(this.emailGridView);
            // 
            // emailGridView
            // 
            this.emailGridView.GridControl = this.emailGridControl;
            this.emailGridView.Name = "emailGridView";
            this.emailGridView.OptionsBehavior.Editable = false;
            this.emailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.emailIdColumn,
                this.emailDateColumn,
                this.emailDocumentNameColumn,
                this.emailCustomerNameColumn,
                this.emailCountColumn});
            this.emailIdColumn.FieldName = "ID";
            this.emailIdColumn.Name = "emailIdColumn";
            this.emailIdColumn.Visible = true;
            this.emailDateColumn.FieldName = "CreateDate";
            this.emailDateColumn.Name = "emailDateColumn";
            this.emailDateColumn.Visible = true;
            this.emailDocumentNameColumn.FieldName = "IdDocumentName";
            this.emailDocumentNameColumn.Name = "emailDocumentNameColumn";
            this.emailDocumentNameColumn.Visible = true;
            this.emailCustomerNameColumn.FieldName = "CustomerName";
            this.emailCustomerNameColumn.Name = "emailCustomerNameColumn";
            this.emailCustomerNameColumn.Visible = true;
            this.emailCountColumn.FieldName = "Count";
            this.emailCountColumn.Name = "emailCountColumn";
            this.emailCountColumn.Visible = true;
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // emailRightEdgePanel
            // 
            this.emailRightEdgePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.emailRightEdgePanel.Name = "emailRightEdgePanel";
            this.emailRightEdgePanel.Width = 4;
            // 
            // emailSummaryChart
            // 
            this.emailSummaryChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailSummaryChart.Name = "emailSummaryChart";
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Height = 32;
            this.panel4.Name = "panel4";
            this.panel4.Controls.Add(this.labelControl3);
            this.panel4.Controls.Add(this.emailsPictureBox);
            this.emailsPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.emailsPictureBox.Name = "emailsPictureBox";
            this.emailsPictureBox.Width = 32;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Name = "labelControl3";
            // 
            // controlPanel
            // 
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlPanel.Height = 80;
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Controls.Add(this.exportButton);
            this.controlPanel.Controls.Add(this.demoLabel);
            this.controlPanel.Controls.Add(this.agregationComboBoxEdit);
            this.controlPanel.Controls.Add(this.agregationLabel);
            this.controlPanel.Controls.Add(this.pictureBox7);
            this.controlPanel.Controls.Add(this.groupControl);
            this.controlPanel.Controls.Add(this.ribbonDatePopupContainerEdit);
            this.controlPanel.Controls.Add(this.periodLabel);
            this.controlPanel.Controls.Add(this.pictureBox1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(4, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.Click += new System.EventHandler(this.filterPictureBox_Click);
            // 
            // periodLabel
            // 
            this.periodLabel.AutoSize = true;
            this.periodLabel.Location = new System.Drawing.Point(32, 12);
            this.periodLabel.Name = "periodLabel";
            // 
            // ribbonDatePopupContainerEdit
            // 
            this.ribbonDatePopupContainerEdit.Location = new System.Drawing.Point(32, 36);
            this.ribbonDatePopupContainerEdit.Name = "ribbonDatePopupContainerEdit";
            this.ribbonDatePopupContainerEdit.Size = new System.Drawing.Size(180, 20);
            // 
            // groupControl
            // 
            this.groupControl.Location = new System.Drawing.Point(230, 4);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(420, 70);
            this.groupControl.Controls.Add(this.pictureBox2);
            this.groupControl.Controls.Add(this.printsCheckEdit);
            this.groupControl.Controls.Add(this.pictureBox3);
            this.groupControl.Controls.Add(this.exportCheckEdit);
            this.groupControl.Controls.Add(this.pictureBox4);
            this.groupControl.Controls.Add(this.burnCheckEdit);
            this.groupControl.Controls.Add(this.pictureBox5);
            this.groupControl.Controls.Add(this.emailsCheckEdit);
            this.pictureBox2.Location = new System.Drawing.Point(6, 30);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.printsCheckEdit.Location = new System.Drawing.Point(32, 32);
            this.printsCheckEdit.Name = "printsCheckEdit";
            this.printsCheckEdit.Size = new System.Drawing.Size(70, 19);
            this.printsCheckEdit.CheckedChanged += new System.EventHandler(this.typesCheckEdit_CheckedChanged);
            this.pictureBox3.Location = new System.Drawing.Point(108, 30);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.exportCheckEdit.Location = new System.Drawing.Point(134, 32);
            this.exportCheckEdit.Name = "exportCheckEdit";
            this.exportCheckEdit.Size = new System.Drawing.Size(70, 19);
            this.exportCheckEdit.CheckedChanged += new System.EventHandler(this.typesCheckEdit_CheckedChanged);
            this.pictureBox4.Location = new System.Drawing.Point(210, 30);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(24, 24);
            this.burnCheckEdit.Location = new System.Drawing.Point(236, 32);
            this.burnCheckEdit.Name = "burnCheckEdit";
            this.burnCheckEdit.Size = new System.Drawing.Size(70, 19);
            this.burnCheckEdit.CheckedChanged += new System.EventHandler(this.typesCheckEdit_CheckedChanged);
            this.pictureBox5.Location = new System.Drawing.Point(312, 30);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(24, 24);
            this.emailsCheckEdit.Location = new System.Drawing.Point(338, 32);
            this.emailsCheckEdit.Name = "emailsCheckEdit";
            this.emailsCheckEdit.Size = new System.Drawing.Size(70, 19);
            this.emailsCheckEdit.CheckedChanged += new System.EventHandler(this.typesCheckEdit_CheckedChanged);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(660, 8);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(24, 24);
            // 
            // agregationLabel
            // 
            this.agregationLabel.AutoSize = true;
            this.agregationLabel.Location = new System.Drawing.Point(688, 12);
            this.agregationLabel.Name = "agregationLabel";
            // 
            // agregationComboBoxEdit
            // 
            this.agregationComboBoxEdit.Location = new System.Drawing.Point(688, 36);
            this.agregationComboBoxEdit.Name = "agregationComboBoxEdit";
            this.agregationComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.agregationComboBoxEdit.Size = new System.Drawing.Size(120, 20);
            this.agregationComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.agregationComboBoxEdit_SelectedIndexChanged);
            // 
            // demoLabel
            // 
            this.demoLabel.Location = new System.Drawing.Point(820, 12);
            this.demoLabel.Name = "demoLabel";
            this.demoLabel.Visible = false;
            // 
            // exportButton
            // 
            this.exportButton.Enabled = false;
            this.exportButton.Location = new System.Drawing.Point(820, 36);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(100, 30);
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // StatisticsChildForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.controlPanel);
            this.Name = "StatisticsChildForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatisticsForm_FormClosing);
            this.Shown += new System.EventHandler(this.StatisticsForm_Shown);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage graphTabPage;
        private DevExpress.XtraTab.XtraTabPage printsTabPage;
        private DevExpress.XtraTab.XtraTabPage exportTabPage;
        private DevExpress.XtraTab.XtraTabPage burnsTabPage;
        private DevExpress.XtraTab.XtraTabPage emailsTabPage;
        private DevExpress.XtraGrid.GridControl printsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView printsGridView;
        /// <summary>
        /// Holds the filtered orders of the current period. RefreshData fills it, and its List
        /// feeds both the per-tab sources and the time series.
        /// </summary>
        private System.Windows.Forms.BindingSource ordersWithoutThumbnailBindingSource;
        /// <summary>
        /// The editor for the prints grid's IDTip column. Initialize fills it with
        /// Settings.AllTips.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox typeRepositoryItemComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDocumentName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colHeadsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintFormat;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        /// <summary>
        /// Each of the four tab sources feeds one grid and is given a new array on every
        /// RefreshData.
        /// </summary>
        private System.Windows.Forms.BindingSource printsBindingSource;
        private System.Windows.Forms.BindingSource exportsBindingSource;
        private System.Windows.Forms.BindingSource burnsBindingSource;
        private System.Windows.Forms.BindingSource emailBindingSource;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.BindingSource totalSummaryBindingSource;
        private System.Windows.Forms.BindingSource dateAgrSummaryBindingSource;
        /// <summary>
        /// Its first series is the pie. dataBindingSource_CurrentItemChanged sets that series' data
        /// source directly, without a binding source.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl totalSummaryChart;
        private System.Windows.Forms.Panel controlPanel;
        /// <summary>
        /// The constructor passes this to DateFilterControl, which provides the period chosen in
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit ribbonDatePopupContainerEdit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label periodLabel;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.CheckEdit emailsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit burnCheckEdit;
        private DevExpress.XtraEditors.CheckEdit exportCheckEdit;
        private DevExpress.XtraEditors.CheckEdit printsCheckEdit;
        /// <summary>
        /// Receives the zero-filled time series. The aggregation handler binds printSummaryChart to
        /// it.
        /// </summary>
        private System.Windows.Forms.BindingSource printsDateAgrSummaryBindingSource;
        /// <summary>
        /// Holds both the format-and-tip totals series and the time series, and
        /// setAxisPropertiesAgregationDepended configures its X axis.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl printSummaryChart;
        private DevExpress.XtraEditors.SplitContainerControl printSplitContainerControl;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl thLabelControl;
        private System.Windows.Forms.PictureBox printsPictureBox;
        private DevExpress.XtraEditors.SplitContainerControl exportSplitContainerControl;
        private DevExpress.XtraGrid.GridControl exportsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView exportsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn exportIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn exportDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn exportTypeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn exportDocumentNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn exportCustomerNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn exportHeadsColumn;
        private DevExpress.XtraGrid.Columns.GridColumn exportCountColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraCharts.ChartControl exportSummaryChart;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.PictureBox exportPictureBox;
        private DevExpress.XtraEditors.SplitContainerControl burnsSplitContainerControl;
        private DevExpress.XtraGrid.GridControl burnGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView burnGridView;
        private DevExpress.XtraGrid.Columns.GridColumn burnIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn burnDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn burnTypeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn burnDocumentNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn burnCustomerNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn burnHeadCColumn;
        private DevExpress.XtraGrid.Columns.GridColumn burnCountColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraCharts.ChartControl burnSummaryChart;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.PictureBox burnsPictureBox;
        private DevExpress.XtraEditors.SplitContainerControl emailSplitContainerControl;
        private DevExpress.XtraGrid.GridControl emailGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView emailGridView;
        private DevExpress.XtraGrid.Columns.GridColumn emailIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn emailDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn emailDocumentNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn emailCustomerNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn emailCountColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraCharts.ChartControl emailSummaryChart;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.PictureBox emailsPictureBox;
        private DevExpress.XtraEditors.SplitContainerControl graphSplitContainerControl;
        private System.Windows.Forms.BindingSource printSummaryBindingSource;
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label agregationLabel;
        /// <summary>
        /// Text editing is disabled in InitializeComponent, so only the four items can be selected
        /// and SelectedIndex maps straight to AgrTypes.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit agregationComboBoxEdit;
        /// <summary>
        /// Starts hidden. Initialize makes it visible only in demo mode.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl demoLabel;
        private System.Windows.Forms.Panel printRightEdgePanel;
        private System.Windows.Forms.Panel exportRightEdgePanel;
        private System.Windows.Forms.Panel burnsRightEdgePanel;
        private System.Windows.Forms.Panel emailRightEdgePanel;
        /// <summary>
        /// Starts disabled. Page changes switch it on for every tab except the charts page.
        /// </summary>
        private MelnoLia.ExDevExpressControls.ExCheckButton exportButton;

        /// <summary>
        /// The values double as agregationComboBoxEdit indexes and must match the item order in
        /// LanguageChanged.
        /// </summary>
        private enum AgrTypes
        {
            /// <summary>
            /// Hourly must stay 0, because StatisticsForm_Shown and LanguageChanged both select
            /// index 0, and that index is read back as hourly.
            /// </summary>
            Hourly = 0,
            Daily = 1,
            Weekly = 2,
            Monthly = 3,
        }
    }
}
