using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace IdPhotos.Documents
{
    /// <summary>
    /// Because this derives from List, callers can also add, remove and enumerate specifications
    /// directly with the list methods.
    /// </summary>
    public sealed class IdCollection : List<IdSpecification>
    {
        private List<String> certificateLayoutsInUse;

        /// <summary>
        /// Instantiates the collection of ID documents.
        /// </summary>
        private IdCollection() { }

        /// <summary>
        /// A public static field, so any code can replace or clear it; it holds null until
        /// something assigns it.
        /// </summary>
        public static IdCollection Instance;

        /// <summary>
        /// Also a writable public static field; it stays null until assigned.
        /// </summary>
        public static IdSelectorManager IdSelectorManager;


        /// <summary>
        /// Initializes lists of all ID documents and parameters for the given product variant.
        /// This method MUST be called at application start before any other DLL calls!!!
        /// </summary>
        /// <param name="isDevMode">If true, the app is in development mode.</param>
        /// <param name="licSNumber">License SNumber of the LicenseServer.</param>
        /// <param name="licDealerCode">IdPhotos license dealer code. May be null.</param>
        public static void Initialize(bool isDevMode, String licSNumber, String licDealerCode, params String[] uiLang)
        {
            // Replaces the shared list, so formats from an earlier call are dropped.
            Instance = new IdCollection();
            ProgramModes modes = CurrentProgramModes();
            foreach (MethodInfo m in typeof(IdSpecification).GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly))
            {
                IdSpecMethodAttribute attr = m.GetCustomAttributes(typeof(IdSpecMethodAttribute), false).FirstOrDefault() as IdSpecMethodAttribute;
                // Only factories with the attribute, offered in a mode of this program, count;
                // beta formats only in development mode, and licence-bound ones only for their
                // serial numbers or dealers.
                if (attr == null || m.GetParameters().Length != 0 || (attr.ProgramModes & modes) == 0 || (attr.BetaFormat && !isDevMode))
                    continue;
                if (attr.LicSNumbersEnabled != null && attr.LicSNumbersEnabled.Length > 0 && !attr.LicSNumbersEnabled.Contains(licSNumber))
                    continue;
                if (attr.LicDealersEnabled != null && attr.LicDealersEnabled.Length > 0 && !attr.LicDealersEnabled.Contains(licDealerCode))
                    continue;

                IdSpecification spec;
                try
                {
                    spec = (IdSpecification)m.Invoke(null, null);
                }
                catch (Exception ex)
                {
                    throw new Exception("Internal Error during invoke: " + m.Name, ex);
                }
                // Factories still without a body give no format.
                if (spec == null)
                    continue;
                if (spec.ComplianceCertificates == null && spec.DocumentType == DocumentType.Passport)
                    spec.ComplianceCertificates = new CertificateType[] { CertificateType.ICAO_PASSPORT };
                if (spec.CloudCertificates == null)
                    spec.CloudCertificates = new CertificateType[] { CertificateType.SCS_GENERIC };

                if (!isDevMode)
                {
                    // A format disabled for a UI language is left out; one enabled only for some
                    // languages is kept only when one of them is in use.
                    if (attr.UILangDisabled != null && uiLang.Any(l => attr.UILangDisabled.Contains(l)))
                        continue;
                    if (attr.UILangEnabled != null && !uiLang.Any(l => attr.UILangEnabled.Contains(l)))
                        continue;
                }
                else
                {
                    // Development mode lists every format, marked with its language condition.
                    if (attr.UILangDisabled != null)
                        spec.DocumentName += " [~" + attr.UILangDisabled + "]";
                    else if (attr.UILangEnabled != null)
                        spec.DocumentName += " [" + attr.UILangEnabled + "]";
                }
                Instance.Add(spec);
            }
            Instance.Sort();
        }

        /// <summary>
        /// The editions this program runs as (ProgramMode).
        /// </summary>
        private static ProgramModes CurrentProgramModes()
        {
            ProgramModes modes = ProgramModes.None;
            if (ProgramMode.IsIdPhotosNormal) modes |= ProgramModes.IdPhotosNormal;
            if (ProgramMode.IsIDPassExpress) modes |= ProgramModes.IDPassportExpress;
            if (ProgramMode.IsProPassportPhotoStudio) modes |= ProgramModes.ProPassportPhotoStudio;
            if (ProgramMode.IsDokNormal) modes |= ProgramModes.DokNormal;
            if (ProgramMode.IsDokEvderix) modes |= ProgramModes.DokEvderix;
            if (ProgramMode.IsDokSolrinia) modes |= ProgramModes.DokForSolrinia;
            return modes;
        }

        /// <summary>
        /// Returns a copy of list of all ID documents.
        /// </summary>
        public static IdCollection GetListOfAllFormats()
        {
            IdCollection copy = new IdCollection();
            if (Instance != null)
                copy.AddRange(Instance);
            return copy;
        }


        /// <summary>
        /// This method MUST be called at application start before any other DLL calls!!!
        /// </summary>
        public static void InitializeIdSelectorManager(String xml, String defCountryCode)
        {
            IdSelectorManager = IdSelectorManager.LoadOrCreateFromXml(xml);
            // Formats already in the tree are updated first; the rest are added once every
            // other is in place.
            List<IdSpecification> pending = new List<IdSpecification>();
            foreach (IdSpecification spec in Instance)
            {
                if (!IdSelectorManager.AddOrUpdateElement(spec, false, true))
                    pending.Add(spec);
            }
            foreach (IdSpecification spec in pending)
            {
                IdSelectorManager.AddOrUpdateElement(spec, false, false);
            }
            IdSelectorManager.RemoveNotUsed(null);

            // A new tree (no saved one) starts with the home country: for Poland the national
            // documents are favourites, any other country is pinned.
            if (string.IsNullOrEmpty(xml) && !string.IsNullOrEmpty(defCountryCode))
            {
                IdSelectorElement country = IdSelectorManager.AllCountries.Childer.FirstOrDefault(c => c.ObjectId.Equals(defCountryCode));
                if (defCountryCode == "PL" && ProgramMode.IsDokumentyFamily && country != null)
                {
                    string[] favIds = ProgramMode.IsDokSolrinia ? new[] { "PL_ORLENID" } :
                        new[] { "PL_PASSPORT", "PL_PASSPORT_2015", "PL_PASSPORT_2015_CHD", "PL_PASSPORT_2015_BYB", "PL_ID", "PL_ID_2015", "PL_ID_2015_CHD", "PL_ID_2015_BYB", "PL_DRIVINGLICENCE", "SCH", "SIC" };
                    foreach (string id in favIds)
                    {
                        IdSelectorElement element = country.Childer.FirstOrDefault(c => c.ObjectId.Equals(id));
                        if (element != null)
                            IdSelectorManager.AddToFavorites(element);
                    }
                    if (!ProgramMode.IsDokSolrinia)
                        IdSelectorManager.AddToFavorites(country);
                }
                else if (country != null)
                {
                    IdSelectorManager.PinGroup(country);
                }
            }
        }

        /// <summary>
        /// Returns a document specification for the given document ID. Returns null if the document ID is not found.
        /// </summary>
        public IdSpecification FindByID(String documentID)
        {
            // An obsolete ID is looked up under its current one.
            documentID = IdSpecification.UpdateDocumentSpecID(documentID);
            return Find(p => p.ID == documentID);
        }

        /// <summary>
        /// Returns true if there is specified any document for the given country.
        /// </summary>
        public bool IsAnyDocument(String twoLetterISOCountryID)
        {
            return FindFirstFromCountry(twoLetterISOCountryID) != null;
        }

        /// <summary>
        /// Returns the first document specification for the given country. Returns null if no document is found.
        /// </summary>
        public IdSpecification FindFirstFromCountry(String twoLetterISOCountryID)
        {
            string code = twoLetterISOCountryID?.ToUpperInvariant();
            return Find(p => p.Country != null && p.Country.Code == code);
        }

        /// <summary>
        /// Returns the first passport specification for the given country. Returns null if no passport is found.
        /// </summary>
        public IdSpecification FindFirstPassportFromCountry(String twoLetterISOCountryID)
        {
            string code = twoLetterISOCountryID?.ToUpperInvariant();
            return Find(p => p.Country != null && p.Country.Code == code && p.DocumentType == DocumentType.Passport);
        }

        /// <summary>
        /// Removes the specification of the document with the given ID. 
        /// Returns true if the specification has been removed; false if is not found.
        /// </summary>
        public Boolean RemoveByID(String documentID)
        {
            return RemoveAll(p => p.ID == documentID) > 0;
        }

        /// <summary>
        /// Removes all specifications with the given output type.
        /// Returns the number of removed specifications.
        /// </summary>
        public Int32 RemoveByOutput(OutputType output)
        {
            return RemoveAll(p => p.Output == output);
        }

    }
}
