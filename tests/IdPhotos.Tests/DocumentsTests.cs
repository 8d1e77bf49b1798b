/*
 * Checks the document-format catalogue and its selector through the program's shared static state.
 * Each catalogue test reloads IdCollection with a UI language and a selector tree, then queries
 * formats, drives IdFormatSelectForm as a user would, or round-trips the tree through XML. The
 * form tests open real windows and use reflection to reach protected members, so they need a
 * working WinForms environment. One test reads the catalogue's source files from the repository to
 * find every format factory and runs each. The unit-conversion and obsolete-code tests stand alone
 * and need no catalogue.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IdPhotos.Documents;
using MelnoLia.Units;
using Xunit;

namespace IdPhotos.Tests
{
    public class DocumentsTests
    {
        /// <summary>
        /// Replaces the shared catalogue and its selector manager on every call, so calling it
        /// again, as the language test does, drops the earlier state. Passing XML from GetAsXml
        /// instead of null rebuilds a saved tree, which is how the round-trip test reloads.
        /// </summary>
        private static IdSelectorManager LoadCatalogue(string xml, params string[] uiLang)
        {
            IdCollection.Initialize(false, null, null, uiLang);
            IdCollection.InitializeIdSelectorManager(xml, "DE");
            return IdCollection.IdSelectorManager;
        }

        [Fact]
        public void SelectorListsCountriesAndChoosingASearchedPassportGivesItsCropRules()
        {
            IdSelectorManager manager = LoadCatalogue(null, "EN");
            Assert.Contains(manager.AllCountries.Childer, c => c.ObjectId == "DE" && c.DisplayName == "Germany");
            Assert.Contains(manager.AllCountries.Childer, c => c.ObjectId == "CH");
            // Comparing the names with their own current-culture sort checks that the list already
            // comes in that order. A list ordered by code, or sorted under another culture, fails
            // here.
            Assert.Equal(manager.AllCountries.Childer.Select(c => c.DisplayName).OrderBy(n => n, StringComparer.CurrentCulture), manager.AllCountries.Childer.Select(c => c.DisplayName));

            using (IdFormatSelectForm form = new IdFormatSelectForm())
            {
                // A country tile opens its formats; Back returns to the country list.
                form.Popup(new Rectangle(0, 0, 1000, 760));
                form.Show();
                // The top row's buttons lie side by side in the panel: none covers another, each is pressed at its middle.
                Control[] row = new[] { "videoTutorialBtn", "customSCLButton", "backSCLButton", "resetSCLButton" }.Select(n => form.Controls.Find(n, true).Single()).ToArray();
                foreach (Control button in row)
                {
                    // Assert.Single passes only when the button intersects just itself, so no two
                    // buttons in the row overlap.
                    Assert.Single(row, other => other.Bounds.IntersectsWith(button.Bounds));
                    Assert.True(button.Parent.ClientRectangle.Contains(button.Bounds), button.Name);
                    // Hit-testing the button's centre must return the button itself, so no other
                    // child of the panel is stacked over it.
                    Assert.Same(button, button.Parent.GetChildAtPoint(new Point(button.Left + button.Width / 2, button.Top + button.Height / 2)));
                }
                IdFormatViews.IdFormatListView list = (IdFormatViews.IdFormatListView)form.Controls.Find("idListView", true).Single();
                // Three steps down and a confirm must open DE, so this depends on the order of the
                // first entries at the top level.
                list.Navigate(IdFormatViews.IdFormatListView.NextElementLocation.Down);
                list.Navigate(IdFormatViews.IdFormatListView.NextElementLocation.Down);
                list.Navigate(IdFormatViews.IdFormatListView.NextElementLocation.Down);
                list.ConfirmSelection();
                Assert.Equal("DE", list.GetCurrentGroup().ObjectId);
                // OnClick is protected on Control, so reflection raises the Back button's click as
                // a mouse click would, with no real input.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.Controls.Find("backSCLButton", true).Single(), new object[] { EventArgs.Empty });
                // Back must land on the manager's FatherOfAll node itself, the same instance, not
                // a copy.
                Assert.Same(manager.FatherOfAll, list.GetCurrentGroup());
            }

            IdSpecification chosen = null;
            using (IdFormatSelectForm form = new IdFormatSelectForm())
            {
                // The chosen format only comes out through this close event. If confirming does
                // not raise it, chosen stays null and the asserts below fail with a
                // NullReferenceException.
                form.OdIdFormatSelectClose += (result, spec) => chosen = spec;
                // The extra argument opens the form on a search, so the two steps down and the
                // confirm pick from the search results.
                form.Popup(new Rectangle(0, 0, 1000, 760), "united states passport 2 x 2 in");
                form.Show();
                // Looks only two levels deep, among the children of the form's direct children,
                // and Single requires exactly one list there.
                IdFormatViews.IdFormatListView list = form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<IdFormatViews.IdFormatListView>().Single();
                list.Navigate(IdFormatViews.IdFormatListView.NextElementLocation.Down);
                list.Navigate(IdFormatViews.IdFormatListView.NextElementLocation.Down);
                list.ConfirmSelection();
            }

            Assert.Equal("US_PASSPORT", chosen.ID);
            Assert.Equal("US", chosen.Country.Code);
            Assert.Equal(DocumentType.Passport, chosen.DocumentType);
            // 600 x 600 pixels is the 2 in square at 300 pixels per inch: 2 × 300 = 600.
            Assert.Equal(new System.Drawing.Size(600, 600), chosen.FotoSize);
            // Head (chin to crown) 1 to 1 3/8 in of the 2 in photo.
            Assert.Equal(1.2m, chosen.HeadHeight.ConvertTo(Unit.Inch).Value);
            Assert.Equal(0.2m, chosen.TopOffset.ConvertTo(Unit.Inch).Value);
            // Closing the selector keeps its tree (DE pinned) in the setting for the next start.
            Assert.Contains(IdSelectorManager.LoadOrCreateFromXml(IdPhotos.Properties.Settings.Default.IdFormatSelector_v6).FatherOfAll.Childer, e => e.IsPinned && e.ObjectId == "DE");
        }

        [Fact]
        public void EveryFormatFactoryGivesASizeAndAFaceHeightShare()
        {
            // Walks up from the test's output folder until a parent holds an IdPhotos folder. If
            // none does, GetDirectoryName finally gives null and Path.Combine throws instead of
            // the loop ending.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "IdPhotos")))
                dir = Path.GetDirectoryName(dir);
            dir = Path.Combine(dir, "IdPhotos", "src", "IdPhotos", "Documents");
            foreach (string file in new[] { "IdSpecification.cs", "IdSpecification.Countries.cs", "IdSpecification.CountriesByRegion.cs", "IdSpecification.OtherSizesAndPolish.cs", "IdSpecification.PolishDocuments.cs",
                "IdSpecification.PolishStudentIds.cs", "IdSpecification.PolishOldDocuments.cs", "Dok.Create.cs", "IdSpecifications.cs", "IdSpecification.Generated.cs" })
                foreach (Match m in Regex.Matches(File.ReadAllText(Path.Combine(dir, file)), @"static (?:internal )?IdSpecification (\w+)\(\)"))
                {
                    // The regex finds each static parameterless method returning IdSpecification
                    // in the listed sources. The name is looked up at every visibility, so
                    // internal and private factories are run too.
                    MethodInfo factory = typeof(IdSpecification).GetMethod(m.Groups[1].Value, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                    // the free layouts (a whole sheet or body, no face rule) keep their frame
                    if (factory.GetCustomAttribute<IdSpecMethodAttribute>() == null || Regex.IsMatch(factory.Name, "AdditionalPhoto|PassfotoOrganisation"))
                        continue;
                    IdSpecification spec = (IdSpecification)factory.Invoke(null, null);
                    // The shares must fit the face inside the frame. A top offset of 0.1 with a
                    // face share of 0.6 sums to 0.7 and passes; 0.5 with 0.6 would fail. The
                    // message names the file and the factory, so a failing one is found at once.
                    Assert.True(spec != null && spec.Size.Width.Value > 0 && spec.Size.Height.Value > 0 && spec.FaceHeightProc > 0 && spec.FaceHeightProc < 1 && spec.TopOffsetProc + spec.FaceHeightProc <= 1, file + ": " + factory.Name);
                }
        }

        [Fact]
        public void UnitConversionsKeepTheLengthAcrossUnitsAndResolutions()
        {
            // 2 in at 300 pixels per inch is 2 × 300 = 600 px.
            Assert.Equal(600m, new UnitValue(2m, Unit.Inch).ConvertTo(Unit.Pixels(300)).Value);
            // The length stays the same across resolutions: 600 px at 300 is 2 in, which is 1200
            // px at 600.
            Assert.Equal(1200m, new UnitValue(600m, Unit.Pixels(300)).ConvertTo(Unit.Pixels(600)).Value);
            // 35 mm is 35 / 25.4 × 300 ≈ 413.39 px and 45 mm is ≈ 531.50 px, so the cast to Size
            // gives 413 x 531.
            Assert.Equal(new System.Drawing.Size(413, 531), (System.Drawing.Size)new UnitSize(35, 45, Unit.Mm).ConvertTo(Unit.Pixels(300)));
            Assert.True(new UnitValue(25.4m, Unit.Mm) == new UnitValue(1m, Unit.Inch));
            // OffsetBy adds its amounts to the sides: each 1 and each 0 grows by 2, giving 3, 2,
            // 3, 2.
            Assert.Equal(new UnitPadding(3m, 2m, 3m, 2m, Unit.Mm), new UnitPadding(1m, 0m, 1m, 0m, Unit.Mm).OffsetBy(2m, 2m));
        }

        [Fact]
        public void PixelFormatsTakeTheirSizeAtTheFormatResolution()
        {
            LoadCatalogue(null, "EN");
            // This visa is defined in pixels. Its inch size comes from the format's resolution:
            // 600 px across is 2 in, so 300 pixels per inch.
            IdSpecification visa = IdCollection.Instance.FindByID("EC_VISA_600X600");

            Assert.Equal(new System.Drawing.Size(600, 600), visa.FotoSize);
            Assert.Equal(2m, visa.Size.Width.ConvertTo(Unit.Inch).Value);
            // An unknown ID gives null rather than throwing.
            Assert.Null(IdCollection.Instance.FindByID("NO_SUCH_FORMAT"));
            // the plain Palestinian 35 x 45 mm passport is a portrait photo at 300 dpi
            Assert.Equal(new System.Drawing.Size(413, 515), IdCollection.Instance.FindByID("PS_P_ZM35x45m").FotoSize);
        }

        [Fact]
        public void FormatsBoundToALanguageFollowTheUiLanguage()
        {
            // FindByID sees only the formats of the language loaded last. Under EN only RU_VS35x45
            // exists, and under RU only RU_VM40x50.
            LoadCatalogue(null, "EN");
            Assert.NotNull(IdCollection.Instance.FindByID("RU_VS35x45"));
            Assert.Null(IdCollection.Instance.FindByID("RU_VM40x50"));

            LoadCatalogue(null, "RU");
            Assert.Null(IdCollection.Instance.FindByID("RU_VS35x45"));
            Assert.NotNull(IdCollection.Instance.FindByID("RU_VM40x50"));

            // one Cameroonian passport in each region: 40 x 50 for NL, 40 x 40 elsewhere
            LoadCatalogue(null, "NL");
            Assert.NotNull(IdCollection.Instance.FindByID("CM_PASSPORT_40x50"));
            Assert.Null(IdCollection.Instance.FindByID("CM_PASSPORT_40x40"));
            LoadCatalogue(null, "EN");
            Assert.Null(IdCollection.Instance.FindByID("CM_PASSPORT_40x50"));
            Assert.NotNull(IdCollection.Instance.FindByID("CM_PASSPORT_40x40"));
        }

        [Fact]
        public void FavouritesAndPinsSurviveTheXmlRoundTrip()
        {
            IdSelectorManager manager = LoadCatalogue(null, "EN");
            // DE is pinned before any change, so the Single check after the reload tests both that
            // the pin is kept and that it is not doubled.
            Assert.Contains(manager.FatherOfAll.Childer, e => e.IsPinned && e.ObjectId == "DE");
            IdSelectorElement swiss = manager.AllCountries.Childer.Single(c => c.ObjectId == "CH").Childer.First();
            // Makes the first Swiss format the only favourite, so the reloaded Favourites must
            // hold exactly one entry.
            manager.AddToFavorites(swiss);

            // The reloaded manager is a new tree, so entries are matched by ObjectId and
            // DisplayName, not by reference.
            IdSelectorManager reloaded = LoadCatalogue(manager.GetAsXml(), "EN");

            IdSelectorElement favourite = reloaded.Favourites.Childer.Single();
            Assert.Equal(swiss.ObjectId, favourite.ObjectId);
            Assert.Equal(swiss.DisplayName, favourite.DisplayName);
            // The favourite flag must also be set on the format under its country, not only on the
            // entry in Favourites.
            Assert.True(reloaded.AllCountries.Childer.Single(c => c.ObjectId == "CH").Childer.Single(e => e.ObjectId == swiss.ObjectId).IsInFavourite);
            Assert.Single(reloaded.FatherOfAll.Childer, e => e.IsPinned && e.ObjectId == "DE");
        }

        [Fact]
        public void SearchThatMatchesNothingGivesAnEmptyList()
        {
            IdSelectorManager manager = LoadCatalogue(null, "EN");
            // A miss gives an empty result rather than null, both in the search group and over the
            // whole tree.
            Assert.Empty(manager.Search(manager.SearchGroup, "zzzz-no-format"));
            Assert.Empty(manager.Search(manager.FatherOfAll, "zzzz-no-format"));
        }

        [Fact]
        public void ObsoleteCertificateCodesMapToTheirCertificateType()
        {
            // Old codes, whether lowercase with underscores or uppercase, map to their certificate
            // types, and null maps to NONE instead of throwing.
            Assert.Equal(CertificateType.ICAO_PASSPORT, ObsoleteCertificateID.GetCertificateType("idpp_de_icao_passport_50x50"));
            Assert.Equal(CertificateType.SCS_UK_EPASSPORT, ObsoleteCertificateID.GetCertificateType("UK_EPASSPORT_CERT"));
            Assert.Equal(CertificateType.NONE, ObsoleteCertificateID.GetCertificateType(null));
        }
    }
}
