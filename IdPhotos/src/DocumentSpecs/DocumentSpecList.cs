/*
 * Builds the application's list of document specifications by scanning the static methods of
 * DocumentSpec that carry exactly one DocumentSpecAttribute and invoking each one as a factory.
 * LoadSpecs fills the shared Instance, filtered by feature flags and settings, and adds suffixes
 * to names from the attribute. CreateAll returns an unfiltered list. UpdateSelectorFile must run
 * after LoadSpecs: it feeds every spec in Instance into the shared SelectorManager and, when no
 * file path is given, sets up default favorites or a pinned country. Both lists end sorted, so the
 * Find methods return the first match in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdPhotos.Documents;

namespace DocumentSpecs
{
    /// <summary>
    /// Specification list.
    /// </summary>
    public sealed class DocumentSpecList : List<DocumentSpec>
    {
        /// <summary>
        /// List of formats.
        /// </summary>
        public static DocumentSpecList Instance;

        /// <summary>
        /// Id selector manager.
        /// </summary>
        public static IdSelectorManager SelectorManager;

        /// <summary>
        /// Load formats.
        /// </summary>
        public static void LoadSpecs(bool release, params string[] uiLang)
        {
            // Each call replaces the shared list rather than adding to it, so calling again with
            // other languages or flags rebuilds it from scratch.
            Instance = new DocumentSpecList();

            Type tSpec = typeof(DocumentSpec);
            // Only static methods declared on DocumentSpec itself, public or not, are scanned;
            // each one that carries the attribute is invoked with no arguments and must return a
            // DocumentSpec.
            foreach (var m in tSpec.GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic))
            {
                object[] attri = m.GetCustomAttributes(typeof(DocumentSpecAttribute), false);
                // Exactly one attribute is required and inherited ones are ignored; methods
                // without one are skipped.
                if (attri != null && attri.Length == 1)
                {
                    DocumentSpecAttribute idSpecAttr = attri[0] as DocumentSpecAttribute;

                    // A spec is kept only when its tags share at least one bit with
                    // FeatureFlags.FormatsTags, and beta or detail specs also need the matching
                    // setting; e.g. a Beta spec is dropped unless AppSettings.ShowBetaFormats is
                    // true.
                    if ((idSpecAttr.Tags & FeatureFlags.FormatsTags) != 0 && ((!idSpecAttr.Beta || AppSettings.ShowBetaFormats) && (!idSpecAttr.Detail || AppSettings.DetailedIdsAvailable)))
                    {
                        DocumentSpec format;
                        try
                        {
                            format = (DocumentSpec)m.Invoke(null, null);
                            // A non-certificate spec whose WebCam is WhenCertificate and which has
                            // neither DocFormat nor CertFormat gets ICAO_PASSPORT as its
                            // DocFormat.
                            if (!format.IsCertificate && format.WebCam == WebCamSupport.WhenCertificate && format.DocFormat == null && format.CertFormat == 0)
                            {
                                format.DocFormat = new CertificateType[] { CertificateType.ICAO_PASSPORT };
                            }
                            // Specs with no CertFormats get SCS_GENERIC, so every loaded spec has
                            // a non-null CertFormats array.
                            if (format.CertFormats == null)
                            {
                                format.CertFormats = new CertificateType[] { CertificateType.SCS_GENERIC };
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure in the factory or the defaults above, including a wrong
                            // signature, a wrong return type or a null result, is rethrown with
                            // the method name and aborts the whole load.
                            throw new Exception("Internal Error during invoke: " + m.Name, ex);
                        }

                        // In non-release mode the attribute's strings act as language filters
                        // matched by substring against uiLang; e.g. with uiLang {"de"}, a
                        // LengthUnit containing "de" removes the spec, and a DisplayName
                        // containing no uiLang entry removes it after its name has been suffixed.
                        if (!release)
                        {
                            // A LengthUnit that matches no language falls through to the
                            // DisplayName check; with an empty uiLang, Any is false, so specs with
                            // a DisplayName are dropped and the rest stay.
                            if (idSpecAttr.LengthUnit != null && uiLang.Any(l => idSpecAttr.LengthUnit.Contains(l)))
                            {
                                continue;
                            }
                            else if (idSpecAttr.DisplayName != null)
                            {
                                format.Name += string.Format(" [{0}]", idSpecAttr.DisplayName);

                                if (!uiLang.Any(l => idSpecAttr.DisplayName.Contains(l)))
                                {
                                    continue;
                                }
                            }
                        }
                        else //add comment to name
                        {
                            // Release mode never filters; it only appends one bracketed note and
                            // prefers LengthUnit over DisplayName, e.g. LengthUnit "mm" turns "X"
                            // into "X [~mm]".
                            string comment = null;
                            if (idSpecAttr.LengthUnit != null)
                            {
                                comment = string.Format("[~{0}]", idSpecAttr.LengthUnit);
                            }
                            else if (idSpecAttr.DisplayName != null)
                            {
                                comment = string.Format("[{0}]", idSpecAttr.DisplayName);
                            }
                            if (comment != null)
                            {
                                format.Name += " " + comment;
                            }
                        }

                        //add format to list
                        Instance.Add(format);
                    }
                }
            }

            // Sorting uses DocumentSpec's default comparison, and the first-match results of the
            // Find methods depend on that order.
            Instance.Sort();
        }

        /// <summary>
        /// Private, so lists come only from LoadSpecs and CreateAll; 100 is an initial capacity,
        /// not a limit.
        /// </summary>
        private DocumentSpecList()
            : base(100)
        {
        }

        /// <summary>
        /// List of all formats - for TopMenu.
        /// </summary>
        /// <returns></returns>
        public static DocumentSpecList CreateAll()
        {
            // Unlike LoadSpecs, this scan applies no tag, beta, detail or language filter, fills
            // no DocFormat or CertFormats defaults, adds no name suffix and leaves Instance
            // untouched.
            DocumentSpecList result = new DocumentSpecList();

            Type tSpec = typeof(DocumentSpec);
            foreach (var m in tSpec.GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic))
            {
                object[] attri = m.GetCustomAttributes(typeof(DocumentSpecAttribute), false);
                if (attri != null && attri.Length == 1)
                {
                    try
                    {
                        DocumentSpec format = (DocumentSpec)m.Invoke(null, null);
                        result.Add(format);
                    }
                    catch (Exception e)
                    {
                        throw new Exception("Internal Error during invoke: " + m.Name, e);
                    }
                }
            }

            result.Sort();

            return result;
        }

        /// <summary>
        /// Fills formats from file.
        /// </summary>
        /// <proparam name="path">Path to xml file.</proparam>
        public static void UpdateSelectorFile(string path, string defCountryCode)
        {
            // Instance must already be filled by LoadSpecs. If it is null, enumeration fails, the
            // empty-path retry fails the same way, and the exception propagates.
            try
            {
                // The new manager replaces any previous one and is shared through SelectorManager.
                SelectorManager = IdSelectorManager.LoadOrCreateFromXml(path);

                List<DocumentSpec> temp = new List<DocumentSpec>();
                foreach (DocumentSpec specFormat in Instance)
                {
                    // There are two passes. Each spec is first offered with the last argument
                    // true, and the specs for which this call returns false are offered again with
                    // it false, only after every spec has had its first pass.
                    if (!SelectorManager.AddOrUpdateElement(specFormat, false, true))
                    {
                        temp.Add(specFormat);
                    }
                }
                foreach (DocumentSpec f in temp)
                {
                    SelectorManager.AddOrUpdateElement(f, false, false);
                }
                temp.Clear();

                // This runs once both passes have finished, so it acts on the manager with every
                // spec from Instance applied.
                SelectorManager.RemoveNotUsed(null);

                // Defaults apply only when no file was given (null or empty path), which includes
                // the empty-path retry below; codes are compared case-sensitively, so "pl" takes
                // the last branch.
                if (string.IsNullOrEmpty(path) && !string.IsNullOrEmpty(defCountryCode))
                {
                    // With this flag combination, the listed IDs are favorited in array order,
                    // skipping any ID not found under the country, and then the country element
                    // itself is added.
                    if (defCountryCode == "PL" && FeatureFlags.PLOrlen1 && !FeatureFlags.PLCRCDrive)
                    {
                        IdSelectorElement poland = SelectorManager.AllCountries.Childer.FirstOrDefault(c => c.ObjectId.Equals(defCountryCode));

                        string[] favIds = { "PL_PASSPORT", "PL_PASSPORT_2015", "PL_PASSPORT_2015_CHD", "PL_PASSPORT_2015_BYB", "PL_ID", "PL_ID_2015", "PL_ID_2015_CHD", "PL_ID_2015_BYB", "PL_DRIVINGLICENCE", "SCH", "SIC" };

                        if (poland != null)
                        {
                            foreach (string id in favIds)
                            {
                                IdSelectorElement element = poland.Childer.FirstOrDefault(c => c.ObjectId.Equals(id));
                                if (element != null)
                                {
                                    SelectorManager.AddToFavorites(element);
                                }
                            }
                        }
                        if (poland != null)
                        {
                            SelectorManager.AddToFavorites(poland);
                        }
                    }
                    else if (defCountryCode == "PL" && FeatureFlags.PLCRCDrive)
                    {
                        // With PLCRCDrive set, only the single listed ID is favorited and the
                        // country itself is not.
                        IdSelectorElement poland = SelectorManager.AllCountries.Childer.FirstOrDefault(c => c.ObjectId.Equals(defCountryCode));

                        string[] favIds = { "PL_ORLENID" };

                        if (poland != null)
                        {
                            foreach (string id in favIds)
                            {
                                IdSelectorElement element = poland.Childer.FirstOrDefault(c => c.ObjectId.Equals(id));
                                if (element != null)
                                {
                                    SelectorManager.AddToFavorites(element);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Every other case, including PL with neither PL flag set, pins the
                        // matching country group; an unknown code does nothing.
                        IdSelectorElement country = SelectorManager.AllCountries.Childer.FirstOrDefault(c => c.ObjectId.Equals(defCountryCode));
                        if (country != null)
                        {
                            SelectorManager.PinGroup(country);
                        }
                    }
                }
            }
            catch (System.IO.FileNotFoundException)
            { 
                // A missing file is rethrown at once, without the debug dialog or the empty-path
                // retry.
                throw;
            }
            catch (Exception e)
            {
                // The message box appears only in debug mode; otherwise the failure goes straight
                // to the retry.
                if (AppSettings.DebugMode)
                {
                    System.Windows.Forms.MessageBox.Show(AppSettings.GetMessageFromInnerException(e, "Fill format list"), "Developer Exception", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                // Any other failure retries once with an empty path, which builds the selector
                // without the file. If that retry also fails the exception is rethrown.
                if (string.IsNullOrEmpty(path))
                {
                    throw;
                }
                UpdateSelectorFile(string.Empty, defCountryCode);
            }
        }

        /// <summary>
        /// Get spec from documentId.
        /// </summary>
        /// <param name="documentID"></param>
        /// <returns></returns>
        public DocumentSpec FindByDocumentId(string documentID)
        {
            // The ID is normalized by DocumentSpec.GetCorrectSpecID before the exact UniqueID
            // comparison; the first match in list order is returned, or null if there is none.
            documentID = DocumentSpec.GetCorrectSpecID(documentID);
            DocumentSpec result = this.Find(p => p.UniqueID == documentID);
            return result;
        }

        /// <summary>
        /// Get spec from two letter ISO country code.
        /// </summary>
        public DocumentSpec FindByCountryCode(string twoLetterISOCountryID)
        {
            // Upper-casing lets "de" find "DE"; a null argument throws here, and the first spec of
            // that country in sort order is returned, or null if there is none.
            twoLetterISOCountryID = twoLetterISOCountryID.ToUpper();
            DocumentSpec result = this.Find(p => p.CountryID.IsoCode == twoLetterISOCountryID);
            return result;
        }

        /// <summary>
        /// Get spec from two letter ISO country code.
        /// </summary>
        public DocumentSpec FindByCountryAndName(string twoLetterISOCountryID)
        {
            // Besides the country, DisplayName must equal ResStrings.Tradition exactly; the result
            // is null when no such spec exists.
            twoLetterISOCountryID = twoLetterISOCountryID.ToUpper();
            //tylko ten dla ktorego jest tradycyjna fotografia
            DocumentSpec result = this.Find(p => p.CountryID.IsoCode == twoLetterISOCountryID && p.DisplayName == ResStrings.Tradition);
            return result;
        }

        /// <summary>
        /// Check is spec exists.
        /// </summary>
        public bool HasCountry(string twoLetterISOCountryID)
        {
            // True when at least one spec has this country, with the same upper-casing and null
            // behaviour as FindByCountryCode.
            return FindByCountryCode(twoLetterISOCountryID) != null;
        }
    }
}
