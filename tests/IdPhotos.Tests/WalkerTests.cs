using System;
using System.IO;
using System.Linq;
using IdPhotos.Statistics;
using StatisticsStorage;
using Xunit;

namespace IdPhotos.Tests
{
    /// <summary>Faults found walking the running program's jobs.</summary>
    public class WalkerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "walker-" + Guid.NewGuid().ToString("N"));

        public WalkerTests()
        {
            StatisticsDb.ResetInitialized();
            Assert.True(StatisticsDb.InitializeDatabase(false, folder, "Stats"));
        }

        public void Dispose()
        {
            StatisticsDb.ResetInitialized();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void OrderTypeBoxesFilterTheGridsAlsoWhenTheGroupingStays()
        {
            StatisticsDb.InsertOrder(DateTime.Today.AddDays(-1).AddHours(9), "Anderson", 1, 1, "Passport", StatisticsDb.OrderTypes.Export);
            StatisticsDb.InsertOrder(DateTime.Today.AddDays(-1).AddHours(10), "Baker", 1, 1, "Disc", StatisticsDb.OrderTypes.Burn);
            MelnoLia.Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new MelnoLia.LngResourceItem[0]);
            MelnoLia.Lng.SetCurrent("en-US");
            using (var window = new StatisticsChildForm())
            {
                window.LanguageChanged();
                window.Initialize();
                Field<DateFilterControl>(window, "dateFilterControl").SelectFilter(DateFilterTypes.PeriodLast7Days);
                Field<DevExpress.XtraEditors.ComboBoxEdit>(window, "agregationComboBoxEdit").SelectedIndex = 1;
                var burns = Field<System.Windows.Forms.BindingSource>(window, "burnsBindingSource");
                Assert.Equal(1, burns.Count);

                // Exports only: the burn leaves the burns grid, though the daily grouping stays.
                Field<DevExpress.XtraEditors.CheckEdit>(window, "exportCheckEdit").Checked = true;
                Assert.Equal(0, burns.Count);
                Assert.Equal(1, Field<System.Windows.Forms.BindingSource>(window, "exportsBindingSource").Count);
                Field<DevExpress.XtraEditors.CheckEdit>(window, "exportCheckEdit").Checked = false;
                Assert.Equal(1, burns.Count);
            }
        }

        [Fact]
        public void PagesWrittenForABurnAreNoOrderBeforeTheDiscIsBurnt()
        {
            var template = Nesting.NestingObject.LoadFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LayoutTemplates", "page_10x15_4x_35x45.xml"), false);
            // a prepared photo, as the nesting tests make it
            var photo = (Package.IDPhotoFile)typeof(NestingTests).GetMethod("RedPhoto", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null);
            var helper = new PrintAndExportHelper { Template = template, Photos = new Package.IDPhotoClassCollection(new[] { photo }) };

            string[] pages = helper.Export(Path.Combine(folder, "burn"), "order", 50m, StatisticsDb.OrderTypes.Burn);

            Assert.Single(pages);
            Assert.True(File.Exists(pages[0]));
            // the burn window records the disc once it is burnt (BurnTests); one burn, one order
            Assert.Equal(0, StatisticsDb.CountOrders());
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }
    }
}
