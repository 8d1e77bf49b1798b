/*
 * Tests the statistics store and its window against a fresh SQLite statistics database made in a
 * unique temporary folder for each test instance, which the constructor opens and Dispose removes.
 * Most tests insert orders through StatisticsDb and then read them back through date-filtered
 * queries, anonymising, batching or the window's grids and charts. The window tests reach private
 * controls and handlers through the reflection helpers All, Call and Field, so renaming a private
 * member there breaks these tests at run time, not at compile time. Several tests also change
 * static state, which each restores before it ends.
 */
using System;
using System.IO;
using System.Linq;
using IdPhotos.Statistics;
using StatisticsStorage;
using Xunit;

namespace IdPhotos.Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test and calls Dispose after it, so each test gets its
    /// own folder and database.
    /// </summary>
    public class StatisticsTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so the name is a valid folder name
        /// and unique to this instance; the test never creates the folder itself.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "stats-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// ResetInitialized runs before InitializeDatabase in every instance; if initialisation
        /// reports failure, the assertion fails the test during construction.
        /// </summary>
        public StatisticsTests()
        {
            StatisticsDb.ResetInitialized();
            Assert.True(StatisticsDb.InitializeDatabase(false, folder, "Stats"));
        }

        /// <summary>
        /// Resets StatisticsDb first, then removes the folder and everything in it; the true
        /// argument makes the delete recursive.
        /// </summary>
        public void Dispose()
        {
            StatisticsDb.ResetInitialized();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RecordedOrdersAppearInTheDateFilteredQuery()
        {
            // Two days back keeps the orders inside the last seven days and off today, so the day
            // filter below sees only these three orders.
            DateTime day = DateTime.Today.AddDays(-2);
            // Print orders pass a printer and a format; the export order leaves these arguments
            // and the thumbnail out.
            StatisticsDb.InsertOrder(day.AddHours(9), "Anderson", 1, 2, "Passport", StatisticsDb.OrderTypes.Prints, null, "Printer A", "10x15");
            StatisticsDb.InsertOrder(day.AddHours(10), "Baker", 2, 1, "Visa", StatisticsDb.OrderTypes.Prints, null, "Printer A", "10x15");
            StatisticsDb.InsertOrder(day.AddHours(11), "Clark", 1, 4, "ID card", StatisticsDb.OrderTypes.Export);

            // The statistics window reads its orders for the chosen period.
            OrdersWithoutThumbnails[] orders = Settings.GetOrdersWithoutThumbnails(new DateFilter { FilterType = DateFilterType.Day, StartDate = day });
            // A fresh database numbers orders from 1 in insertion order, so three inserts give IDs
            // 1, 2 and 3.
            Assert.Equal(new[] { 1, 2, 3 }, orders.Select(o => o.ID.Value).OrderBy(id => id));
            Assert.Equal(2, orders.Count(o => o.IsPrintsType));
            // The printer and the format are joined with a hyphen: "Printer A" and "10x15" give
            // "Printer A-10x15".
            Assert.Equal("Printer A-10x15", orders.First(o => o.CustomerName == "Baker").PrinterFormatStr);
            // Count is the fourth InsertOrder argument, here 4 for Clark's export.
            Assert.Equal(4, orders.Single(o => o.IsExportType).Count);
            // The order's IDTip leads to the type record named "Export".
            Assert.Equal("Export", Tip.GetTipById(orders.Single(o => o.IsExportType).IDTip).Name);
            // The day before holds no orders, so the query returns an empty array rather than
            // null.
            Assert.Empty(Settings.GetOrdersWithoutThumbnails(new DateFilter { FilterType = DateFilterType.Day, StartDate = day.AddDays(-1) }));
            // A custom period includes its last day.
            Assert.Equal(3, Settings.GetOrdersWithoutThumbnails(new DateFilter(day.AddDays(-3), day)).Length);
        }

        [Fact]
        public void NewDatabaseIsCreatedAndUpgradedToVersionTwo()
        {
            // A newly created database reports version "2.0".
            Assert.Equal("2.0", StatisticsDb.GetDatabaseVersion());
            // Opens a separate SQLite connection on the same file to read the order-type table
            // directly.
            using (var context = new StatsDataContext(new System.Data.SQLite.SQLiteConnection("Data Source=" + StatisticsDb.GetDatabasePath())))
            {
                // Sorted by ID, the stored type names come in the same order as the enum values
                // checked on the next line.
                Assert.Equal(new[] { "Print", "Export", "Burn", "E-mail" }, context.OrderTypes.OrderBy(t => t.ID).Select(t => t.Type));
                Assert.Equal(new[] { 10, 20, 30, 40 }, Enum.GetValues(typeof(StatisticsDb.OrderTypes)).Cast<int>());
            }
        }

        [Fact]
        public void AnonymisingKeepsFourLettersOfOlderOrdersOnly()
        {
            DateTime today = DateTime.Today;
            // Ten days old and with an 8x8 thumbnail, so it falls before the cutoff.
            StatisticsDb.InsertOrder(today.AddDays(-10), "Anderson", 1, 1, "Passport", StatisticsDb.OrderTypes.Prints, new System.Drawing.Bitmap(8, 8));
            // Only an hour old, so it stays after the cutoff of yesterday.
            StatisticsDb.InsertOrder(today.AddHours(-1), "Baker", 1, 1, "Passport", StatisticsDb.OrderTypes.Email, new System.Drawing.Bitmap(8, 8));

            Assert.True(StatisticsDb.AnonymizeOrdersBefore(today.AddDays(-1)));

            // Thirty days back up to tomorrow covers both orders.
            Orders[] orders = StatisticsDb.GetOrdersInRange(today.AddDays(-30), today.AddDays(1));
            // For "Anderson", four letters are kept and four asterisks follow, so the masked name
            // is still eight characters long.
            Assert.Equal("Ande****", orders.Single(o => o.ID == 1).CustomerName);
            // The older order's thumbnail is removed along with its name.
            Assert.Null(StatisticsDb.GetThumbnail(1));
            Assert.Equal("Baker", orders.Single(o => o.ID == 2).CustomerName);
            Assert.NotNull(StatisticsDb.GetThumbnail(2));
        }

        [Fact]
        public void BatchAddsToTheLastOrderCountOnlyWhenItEnds()
        {
            // Orders added after BeginBatch can still have their count raised through
            // AddToLastOrderCount.
            StatisticsDb.BeginBatch(true);
            StatisticsDb.AddOrder("Anderson", 1, 1, "Passport", StatisticsDb.OrderTypes.Burn);
            Assert.True(StatisticsDb.AddToLastOrderCount(2));
            StatisticsDb.EndBatch();
            // After EndBatch there is no open batch, so the call returns false and the count stays
            // the same.
            Assert.False(StatisticsDb.AddToLastOrderCount(1));

            // The range runs from midnight today to a minute from now, which covers an order added
            // just now; Single also shows that adding to the count made no second order. Its count
            // is 1 + 2 = 3.
            Assert.Equal(3, StatisticsDb.GetOrdersInRange(DateTime.Today, DateTime.Now.AddMinutes(1)).Single().Count);
        }
        [Fact]
        public void DailyGroupingSumsPrintedHeadsPerDayAndFillsEmptyDays()
        {
            DateTime day = DateTime.Today.AddDays(-2);
            // Amount sums copies times count for print orders: Anderson gives 2 × 1 and Baker 1 ×
            // 3, so that day totals 5.
            StatisticsDb.InsertOrder(day.AddHours(9), "Anderson", 2, 1, "Passport", StatisticsDb.OrderTypes.Prints, null, "Printer A", "10x15");
            StatisticsDb.InsertOrder(day.AddHours(15), "Baker", 1, 3, "Visa", StatisticsDb.OrderTypes.Prints, null, "Printer A", "10x15");
            // The export lands the next day and the burn lands the same day; neither is a print,
            // so neither adds to the daily amounts.
            StatisticsDb.InsertOrder(day.AddDays(1), "Clark", 1, 4, "ID card", StatisticsDb.OrderTypes.Export);
            StatisticsDb.InsertOrder(day.AddHours(10), "Dixon", 1, 1, "Disc", StatisticsDb.OrderTypes.Burn);

            // Initialises the language with an empty resource list before the form is built.
            MelnoLia.Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new MelnoLia.LngResourceItem[0]);
            MelnoLia.Lng.SetCurrent("en-US");
            // As the main window opens it; then the last seven days, grouped by day.
            using (var window = new StatisticsChildForm())
            {
                window.LanguageChanged();
                window.Initialize();
                Field<DateFilterControl>(window, "dateFilterControl").SelectFilter(DateFilterTypes.PeriodLast7Days);
                // Index 1 of the grouping box is grouping by day.
                Field<DevExpress.XtraEditors.ComboBoxEdit>(window, "agregationComboBoxEdit").SelectedIndex = 1;

                DateAgrSummaryItem[] days = Field<System.Windows.Forms.BindingSource>(window, "printsDateAgrSummaryBindingSource").List.Cast<DateAgrSummaryItem>().ToArray();
                // The axis has one point for each of the seven days, from six days ago to today,
                // including days with no orders.
                Assert.Equal(Enumerable.Range(-6, 7).Select(d => DateTime.Today.AddDays(d)), days.Select(d => d.ArgumentDate));
                Assert.Equal(5, days.Single(d => d.ArgumentDate == day).Amount);
                // Every day other than the print day has an amount of zero.
                Assert.Equal(0, days.Where(d => d.ArgumentDate != day).Sum(d => d.Amount));
                // Grouped by week: the seven days are one week, from the period's first day.
                Field<DevExpress.XtraEditors.ComboBoxEdit>(window, "agregationComboBoxEdit").SelectedIndex = 2;
                DateAgrSummaryItem[] weeks = Field<System.Windows.Forms.BindingSource>(window, "printsDateAgrSummaryBindingSource").List.Cast<DateAgrSummaryItem>().ToArray();
                // The week bucket starts on the period's first day, six days ago, not on a
                // calendar week start.
                Assert.Equal(new[] { DateTime.Today.AddDays(-6) }, weeks.Select(w => w.ArgumentDate));
                Assert.Equal(5, weeks[0].Amount);
                // Returns to daily grouping before the type filters are checked.
                Field<DevExpress.XtraEditors.ComboBoxEdit>(window, "agregationComboBoxEdit").SelectedIndex = 1;

                // Exports only: the burn leaves the burns grid, though the daily grouping stays.
                var burns = Field<System.Windows.Forms.BindingSource>(window, "burnsBindingSource");
                // Dixon's burn is the only burn.
                Assert.Equal(1, burns.Count);
                Field<DevExpress.XtraEditors.CheckEdit>(window, "exportCheckEdit").Checked = true;
                Assert.Equal(0, burns.Count);
                // Clark's export is the only export.
                Assert.Equal(1, Field<System.Windows.Forms.BindingSource>(window, "exportsBindingSource").Count);
                // Burns too: no order is both, then the burns box cleared: the export is shown again.
                Field<DevExpress.XtraEditors.CheckEdit>(window, "burnCheckEdit").Checked = true;
                Field<DevExpress.XtraEditors.CheckEdit>(window, "burnCheckEdit").Checked = false;
                Assert.Equal(1, Field<System.Windows.Forms.BindingSource>(window, "exportsBindingSource").Count);
                Field<DevExpress.XtraEditors.CheckEdit>(window, "exportCheckEdit").Checked = false;
                // Clearing the export box brings the burn back.
                Assert.Equal(1, burns.Count);

                // The period drop-down opened, one click on All time, Apply: all time.
                window.Show();
                var filter = Field<DateFilterControl>(window, "dateFilterControl");
                Call(Field<DevExpress.XtraEditors.PopupContainerEdit>(window, "ribbonDatePopupContainerEdit"), "ShowPopup");
                // The click goes to the CheckEdit's inner control, with a mouse-down followed by a
                // click, as a user would give it.
                var box = Field<DevExpress.XtraEditors.CheckEdit>(filter, "wholeTimeCheckEdit").Controls[0];
                Call(box, "OnMouseDown", new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 5, 5, 0));
                Call(box, "OnClick", EventArgs.Empty);
                // The Apply handler is called by reflection, with a null sender.
                Call(filter, "applyButton_Click", null, EventArgs.Empty);
                Assert.Equal(DateFilterType.AllTime, filter.DateFilter.FilterType);
                // All time shows both print orders; the burn and the export are not prints.
                Assert.Equal(2, Field<System.Windows.Forms.BindingSource>(window, "printsBindingSource").Count);
                // Another period grouped by day too: the chart of print formats is drawn again.
                System.Windows.Forms.Application.DoEvents();
                bool redrawn = false;
                Field<DevExpress.XtraCharts.ChartControl>(window, "printSummaryChart").Invalidated += (s, e) => redrawn = true;
                filter.SelectFilter(DateFilterTypes.PeriodLast30Days);
                Assert.True(redrawn);
                // The year option chosen before a year is entered: Apply keeps the filter as it was.
                Field<DevExpress.XtraEditors.CheckEdit>(filter, "selYearCheckEdit").Checked = true;
                Call(filter, "applyButton_Click", null, EventArgs.Empty);
                Assert.Equal(DateFilterType.PeriodLast30Days, filter.DateFilter.FilterType);
                // So does the week option before a week is picked.
                Field<DevExpress.XtraEditors.CheckEdit>(filter, "selWeekCheckEdit").Checked = true;
                Call(filter, "applyButton_Click", null, EventArgs.Empty);
                Assert.Equal(DateFilterType.PeriodLast30Days, filter.DateFilter.FilterType);
                // A period from mid-March grouped by month: the axis starts at the first month's point, 1 March.
                filter.SelectCustomDatePeriod(new DateTime(2024, 3, 15), new DateTime(2024, 5, 15));
                Field<DevExpress.XtraEditors.ComboBoxEdit>(window, "agregationComboBoxEdit").SelectedIndex = 3;
                Assert.Equal(new DateTime(2024, 3, 1), ((DevExpress.XtraCharts.XYDiagram)Field<DevExpress.XtraCharts.ChartControl>(window, "printSummaryChart").Diagram).AxisX.Range.MinValue);
                // A control that allows the last seven days only: the last 30 days chosen, Apply keeps the filter.
                var edit = new DevExpress.XtraEditors.PopupContainerEdit();
                // This control is built on its own edit and allows the last seven days only,
                // starting on that period.
                var limited = new DateFilterControl(edit, DateFilterAllowTypes.PeriodLast7Days, DateFilterType.PeriodLast7Days);
                Call(edit, "ShowPopup");
                Field<DevExpress.XtraEditors.CheckEdit>(limited, "last30DaysCheckEdit").Checked = true;
                Call(limited, "applyButton_Click", null, EventArgs.Empty);
                Assert.Equal(DateFilterType.PeriodLast7Days, limited.DateFilter.FilterType);
                // Closes the popup before the using block disposes the form.
                edit.ClosePopup();
            }

            // Demo data set in the settings (prints shown): the window opens on generated orders, not the stored ones.
            Settings.StatisticsGerenateDemoData = true;
            try
            {
                using (var window = new StatisticsChildForm())
                {
                    window.LanguageChanged();
                    // Prints are checked before Initialize, which loads the demo orders.
                    Field<DevExpress.XtraEditors.CheckEdit>(window, "printsCheckEdit").Checked = true;
                    window.Initialize();
                    var shown = Field<System.Windows.Forms.BindingSource>(window, "ordersWithoutThumbnailBindingSource").List.Cast<OrdersWithoutThumbnails>().ToArray();
                    Assert.NotEmpty(shown);
                    Assert.All(shown, o => Assert.StartsWith("Demo ", o.CustomerName));
                }
            }
            finally
            {
                Settings.StatisticsGerenateDemoData = false;
            }
        }

        [Fact]
        public void ExportSavesTheSelectedTabsOrdersFromThePreview()
        {
            // An export from an hour ago falls inside the last seven days.
            StatisticsDb.InsertOrder(DateTime.Today.AddHours(-1), "Anderson", 1, 4, "ID card", StatisticsDb.OrderTypes.Export);
            MelnoLia.Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new MelnoLia.LngResourceItem[0]);
            MelnoLia.Lng.SetCurrent("en-US");
            // The CSV goes into the test folder, so Dispose removes it.
            string file = Path.Combine(folder, "exports.csv");
            // The file dialog may open on the desktop (the last folder of a dialog before); a missing one stops it with a message.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            using (var window = new StatisticsChildForm())
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                window.LanguageChanged();
                window.Initialize();
                window.Show();
                Field<DateFilterControl>(window, "dateFilterControl").SelectFilter(DateFilterTypes.PeriodLast7Days);
                // Selects the third tab, whose export the assertions below expect to hold
                // Anderson's export order.
                Field<DevExpress.XtraTab.XtraTabControl>(window, "xtraTabControl").SelectedTabPageIndex = 2;
                // Answers each window in turn: the format menu (CSV), the preview (Save), the file dialog (the name), then closes the preview.
                timer.Tick += (s, e) =>
                {
                    // The last modal form in OpenForms is treated as the one in front.
                    var modal = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.Modal);
                    if (modal == null) return;
                    var controls = All(modal).ToArray();
                    // Mnemonic markers are stripped, so "&Save" matches "Save".
                    System.Windows.Forms.Button Button(string text) => controls.OfType<System.Windows.Forms.Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text);
                    // Once the file exists, each later tick closes the form in front, until the
                    // preview and the menu are closed.
                    if (File.Exists(file)) modal.Close();
                    else if (Button("CSV") != null) Button("CSV").PerformClick();
                    else if (modal.Text == "Preview") modal.BeginInvoke((Action)Button("Save").PerformClick); // its file dialog opens after this tick
                    else
                    {
                        // The only case left is the file dialog; its name is typed into the first
                        // editable drop-down box.
                        controls.OfType<System.Windows.Forms.ComboBox>().First(c => c.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown).Text = file;
                        Button("Save").PerformClick();
                    }
                };
                timer.Start();
                // The handler is private and is called by reflection; it returns once every modal
                // form has closed.
                window.GetType().GetMethod("exportButton_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(window, new object[] { null, EventArgs.Empty });
            }
            string[] lines = File.ReadAllLines(file);
            // One header line and one order line.
            Assert.Equal(2, lines.Length);
            // The customer name is written in double quotes.
            Assert.Contains("\"Anderson\"", lines[1]);
        }

        /// <summary>
        /// Walks the control tree depth first, giving each control before its children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<System.Windows.Forms.Control> All(System.Windows.Forms.Control parent)
        {
            return parent.Controls.Cast<System.Windows.Forms.Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static void Call(object target, string name, params object[] args)
        {
            // Searches non-public instance methods of the runtime type. Protected methods
            // inherited from a base type are found, but private ones declared in a base type are
            // not.
            target.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(target, args);
        }

        private static T Field<T>(object form, string name)
        {
            // Reads a non-public instance field by name; the cast throws if the field is not of
            // type T.
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void DateFilterPeriodsStartOnTheirFirstDayAndEndAfterTheirLastDay()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The invariant culture starts weeks on Sunday, which the week bounds below depend on.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            try
            {
                // A Thursday afternoon, so the week test also drops the time of day.
                DateTime thursday = new DateTime(2024, 2, 29, 15, 30, 0);
                var week = new DateFilter { FilterType = DateFilterType.Week, StartDate = thursday };
                // The week runs from the Sunday before to the following Sunday; the end is
                // exclusive.
                Assert.Equal(new DateTime(2024, 2, 25), week.FromDate);
                Assert.Equal(new DateTime(2024, 3, 3), week.ToDate);

                var decade = new DateFilter { FilterType = DateFilterType.Decade, StartDate = new DateTime(2024, 5, 15) };
                // Months split into ten-day bands starting on days 1, 11 and 21, so day 15 falls
                // in the band from 11 to 20, and the end is the day after, the 21st.
                Assert.Equal(new DateTime(2024, 5, 11), decade.FromDate);
                Assert.Equal(new DateTime(2024, 5, 21), decade.ToDate);

                var month = new DateFilter(2024, 2);
                Assert.Equal(new DateTime(2024, 2, 1), month.FromDate);
                // A month ends at the first day of the next month.
                Assert.Equal(new DateTime(2024, 3, 1), month.ToDate);

                var day = new DateFilter { FilterType = DateFilterType.Day, StartDate = thursday };
                Assert.Equal(thursday.Date, day.FromDate);
                // The time of day is dropped: from midnight to the next midnight.
                Assert.Equal(thursday.Date.AddDays(1), day.ToDate);

                var last7 = new DateFilter(DateFilterType.PeriodLast7Days);
                Assert.Equal(7, (last7.ToDate - last7.FromDate).TotalDays);
                // Last seven days ends at tomorrow's midnight, so it starts six days back and
                // includes today.
                Assert.Equal(DateTime.Today.AddDays(1), last7.ToDate);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void PagesWrittenForABurnAreNoOrderBeforeTheDiscIsBurnt()
        {
            // Loads the layout template from the test output folder.
            var template = Nesting.NestingObject.LoadFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LayoutTemplates", "page_10x15_4x_35x45.xml"), false);
            // a prepared photo, as the nesting tests make it
            var photo = (Package.IDPhotoFile)typeof(NestingTests).GetMethod("RedPhoto", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null);
            var helper = new PrintAndExportHelper { Template = template, Photos = new Package.IDPhotoClassCollection(new[] { photo }) };

            // Exports as a burn into a subfolder of the test folder and returns the paths of the
            // pages written.
            string[] pages = helper.Export(Path.Combine(folder, "burn"), "order", 50m, StatisticsDb.OrderTypes.Burn);

            // One photo fits on one page of this template.
            Assert.Single(pages);
            Assert.True(File.Exists(pages[0]));
            // the burn window records the disc once it is burnt (BurnTests); one burn, one order
            Assert.Equal(0, StatisticsDb.CountOrders());
        }
    }
}
