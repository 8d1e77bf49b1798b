/*
 * Builds the list of ID photo specifications by reflection and links it to a selector tree of
 * countries and documents. LoadSpecs calls each static factory method on ExportContext that has
 * one SettingAttribute. It keeps the specs allowed by feature flags, settings and UI language,
 * tags their titles, and stores the sorted result in the static Instance. InitializeSelector must
 * run after LoadSpecs, because it walks Instance to fill SelectorManager from an XML file; when no
 * file is given, it also sets default favourites for the country. CreateAll builds an unfiltered
 * registry without touching Instance, and the Find methods search whichever registry they are
 * called on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using hS4657a1QcDRYgJXEax;
using CustomAttributes;
using F3Paa9FyujvZQS5SA78;
using z6XWQrdwW4MbuYWV02q;
using IdPhotos.Documents;
using MEGxOLeV6YeyRrerJkH;
using SRg2qLVg9EXvpuqaBNw;
using IR3Jpme8i0sOCEGuwsk;

namespace App.SpecRegistry {
    /// <summary>
    /// The registry is itself a list of specs, so it is sorted with List.Sort and searched with
    /// List.Find. The private constructor leaves LoadSpecs and CreateAll as the only ways to build
    /// one.
    /// </summary>
    public sealed class IdSpecRegistry : List<ExportContext> {
        /// <summary>
        /// Replaced on every LoadSpecs call. It is assigned before it is filled, so while loading
        /// runs it holds a partial list.
        /// </summary>
        static public IdSpecRegistry Instance;
        /// <summary>
        /// Filled by InitializeSelector from the specs in Instance.
        /// </summary>
        static public IdSelectorManager SelectorManager;

        private IdSpecRegistry() : base(100) {
        }

        static public void LoadSpecs(bool allLanguages, params string[] uiLang) {
            Instance = new IdSpecRegistry();
            Type specType = typeof(ExportContext);
            // DeclaredOnly limits the scan to methods written on ExportContext itself, whether
            // public or not.
            foreach (var method in specType.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
                var attributes = method.GetCustomAttributes(typeof(SettingAttribute), false);
                // Methods without exactly one SettingAttribute are not treated as spec factories
                // and are ignored.
                if (attributes != null && attributes.Length == 1) {
                    var enabledKinds = AppFeatures.GetEnabledSpecKinds();
                    var attr = attributes[0] as SettingAttribute;
                    // The attribute's kind is a bit mask; the spec is kept if it shares any bit
                    // with the kinds enabled for this program.
                    if ((attr.GetKind() & enabledKinds) != 0) {
                        // Read-only specs are kept only when beta formats are shown, and
                        // restricted ones only when the settings allow them.
                        if (!attr.GetIsReadOnly() || AppSettings.ShowBetaFormats) {
                            if (attr.GetIsRestricted()) {
                                if (!AppSettings.AllowRestrictedFormats()) {
                                    continue;
                                }
                            }
                            ExportContext spec = null;
                            try {
                                // Factories take no arguments. Any failure in this block,
                                // including a null result reaching the checks below, is rethrown
                                // with the method name and stops the whole load.
                                spec = (ExportContext)method.Invoke(null, null);

                                // A built-in personal spec on the default standard with no
                                // certificates gets the ICAO passport certificate.
                                if (!spec.IsCustom() && spec.Standard == SpecStandards.GetDefault() && spec.Certificates == null && spec.GetPhotoType() == PhotoType.PersonalDefaultType) {
                                    spec.Certificates = new CertificateType[] { CertificateType.ICAO_PASSPORT };
                                }

                                // Any spec still without generic certificates gets the generic
                                // one.
                                if (spec.GenericCertificates == null) {
                                    spec.GenericCertificates = new CertificateType[] { CertificateType.SCS_GENERIC };
                                }
                            } catch (Exception exp) {
                                throw new Exception("Internal Error during invoke: " + method.Name, exp);
                            }
                            if (!allLanguages) {
                                // In single-language mode, a spec whose alias contains any of the
                                // given UI languages is dropped.
                                if (attr.GetAlias() != null && uiLang.Any(l => attr.GetAlias().Contains(l))) {
                                    continue;
                                }
                                if (attr.GetName() != null) {
                                    // The name is added to the title before the language check. A
                                    // named spec is then kept only if its name contains one of the
                                    // UI languages, while specs with neither alias nor name always
                                    // stay.
                                    spec.Title += " [" + attr.GetName() + "]";
                                    if (!uiLang.Any(l => attr.GetName().Contains(l))) {
                                        continue;
                                    }
                                }
                            } else {
                                // When all languages are shown, an alias wins over a name, giving
                                // the suffix "[~alias]"; otherwise a name gives "[name]".
                                string suffix = null;
                                if (attr.GetAlias() != null) {
                                    suffix = "[~" + attr.GetAlias() + "]";
                                } else if (attr.GetName() != null) {
                                    suffix = "[" + attr.GetName() + "]";
                                }

                                if (suffix != null) {
                                    spec.Title += " " + suffix;
                                }
                            }
                            Instance.Add(spec);
                        }
                    }
                }
            }
            // Sorting uses the specs' default ordering, which decides which spec the Find methods
            // return when several match.
            Instance.Sort();
        }


        /// <summary>
        /// Same scan as LoadSpecs, but without the kind, beta, restriction and language filters and
        /// without changing titles or certificates. The result is not stored in Instance.
        /// </summary>
        static public IdSpecRegistry CreateAll() {
            IdSpecRegistry registry = new IdSpecRegistry();
            Type specType = typeof(ExportContext);
            foreach (var method in specType.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
                var attributes = method.GetCustomAttributes(typeof(SettingAttribute), false);
                if (attributes != null && attributes.Length == 1) {
                    try {
                        ExportContext spec = (ExportContext)method.Invoke(null, null);
                        registry.Add(spec);
                    } catch (Exception exp) {
                        throw new Exception("Internal Error during invoke: " + method.Name, exp);
                    }
                }
            }

            registry.Sort();
            return registry;
        }

        static public void InitializeSelector(string xmlFile, string defCountryCode) {
            try {
                // Instance must already be loaded. If it is null, the loop below throws, the catch
                // retries with an empty file name, and the retry's failure is passed on.
                SelectorManager = IdSelectorManager.LoadOrCreateFromXml(xmlFile);
                List<ExportContext> pending = new List<ExportContext>();
                foreach (ExportContext spec in Instance) {
                    // Specs that the first AddOrUpdateElement call returns false for are collected
                    // and added again in a second pass, with the last argument false, after all
                    // the others are in.
                    if (!SelectorManager.AddOrUpdateElement(spec, false, true)) {
                        pending.Add(spec);
                    }
                }
                foreach (ExportContext spec in pending) {
                    SelectorManager.AddOrUpdateElement(spec, false, false);
                }

                pending.Clear();
                // Runs after both passes, so it sees the complete set of specs.
                SelectorManager.RemoveNotUsed(null);
                // Default favourites apply only when there is no XML file and a country code is
                // given.
                if (string.IsNullOrEmpty(xmlFile) && !string.IsNullOrEmpty(defCountryCode)) {
                    // For PL with the national schema and IsSolriniaEdition false, the listed
                    // documents and then the country are favourited. The next branch favours only
                    // its single document, and any other code pins the country group instead.
                    if (defCountryCode == "PL" && AppFeatures.PolandNationalSchema() && !AppFeatures.IsSolriniaEdition()) {
                        IdSelectorElement country = SelectorManager.AllCountries.Childer.FirstOrDefault(e => e.ObjectId.Equals(defCountryCode));

                        // Ids not found among the country's children are skipped.
                        string[] favoriteIds = {
                            "PL_PASSPORT", "PL_PASSPORT_2015", "PL_PASSPORT_2015_CHD", "PL_PASSPORT_2015_BYB", "PL_ID", "PL_ID_2015", "PL_ID_2015_CHD", "PL_ID_2015_BYB", "PL_DRIVINGLICENCE",
                            "SCH", "SIC"
                        };
                        if (country != null) {
                            foreach (string id in favoriteIds) {
                                IdSelectorElement element = country.Childer.FirstOrDefault(e => e.ObjectId.Equals(id));

                                if (element != null) {
                                    SelectorManager.AddToFavorites(element);
                                }
                            }
                        }
                        // The country is added after its documents, so it comes last among these
                        // favourites.
                        if (country != null) {
                            SelectorManager.AddToFavorites(country);
                        }
                    } else if (defCountryCode == "PL" && AppFeatures.IsSolriniaEdition()) {
                        IdSelectorElement country = SelectorManager.AllCountries.Childer.FirstOrDefault(e => e.ObjectId.Equals(defCountryCode));

                        string[] favoriteIds = {
                            "PL_ORLENID"
                        };
                        if (country != null) {
                            foreach (string id in favoriteIds) {
                                IdSelectorElement element = country.Childer.FirstOrDefault(e => e.ObjectId.Equals(id));

                                if (element != null) {
                                    SelectorManager.AddToFavorites(element);
                                }
                            }
                        }
                    } else {
                        IdSelectorElement country = SelectorManager.AllCountries.Childer.FirstOrDefault(e => e.ObjectId.Equals(defCountryCode));

                        if (country != null) {
                            // An unknown country code finds nothing and leaves the selector
                            // unchanged.
                            SelectorManager.PinGroup(country);
                        }
                    }
                }
            } catch (FileNotFoundException) {
                // A missing file is passed on as is and is not retried with an empty file name.
                throw;
            } catch (Exception ex) {
                if (AppSettings.IsDeveloperMode()) {
                    System.Windows.Forms.MessageBox.Show(AppSettings.DescribeException(ex, "Fill format list"), "Developer Exception", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                // On any other failure it rebuilds from an empty file name. That also makes the
                // default country favourites apply, since they only run when there is no XML file.
                // A failure that already came from an empty file name is passed on.
                if (string.IsNullOrEmpty(xmlFile)) {
                    throw;
                }
                InitializeSelector(string.Empty, defCountryCode);
            }
        }


        public ExportContext FindByDocumentId(string documentId) {
            // The id is normalized before comparing; Find returns null if no spec matches.
            documentId = ExportContext.NormalizeId(documentId);
            ExportContext result = Find(p => p.DocumentId == documentId);
            return result;
        }

        public ExportContext FindByCountryCode(string twoLetterIsoCountryId) {
            twoLetterIsoCountryId = twoLetterIsoCountryId.ToUpper();
            // Returns the first spec for the country in sorted order; a null code throws on
            // ToUpper.
            ExportContext result = Find(p => p.Region.GetTwoLetterIsoCode() == twoLetterIsoCountryId);
            return result;
        }

        public ExportContext FindByCountryAndName(string twoLetterIsoCountryId) {
            twoLetterIsoCountryId = twoLetterIsoCountryId.ToUpper();
            // Also requires the display name to equal the default name from CountryNames.
            ExportContext result = Find(p => p.Region.GetTwoLetterIsoCode() == twoLetterIsoCountryId && p.DisplayName == CountryNames.GetDefaultName());
            return result;
        }

        /// <summary>
        /// True when any spec in this registry has the given country code.
        /// </summary>
        public bool HasCountry(string twoLetterIsoCountryId) {
            return FindByCountryCode(twoLetterIsoCountryId) != null;
        }
    }
}
