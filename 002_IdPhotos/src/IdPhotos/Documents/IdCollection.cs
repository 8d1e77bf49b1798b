using System;
using System.Collections.Generic;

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
        }

        /// <summary>
        /// Returns a copy of list of all ID documents.
        /// </summary>
        public static IdCollection GetListOfAllFormats()
        {
            // As written, this returns null whatever the collection holds, so callers must handle
            // a null result.
            return null;
        }


        /// <summary>
        /// This method MUST be called at application start before any other DLL calls!!!
        /// </summary>
        public static void InitializeIdSelectorManager(String xml, String defCountryCode)
        {
        }

        /// <summary>
        /// Returns a document specification for the given document ID. Returns null if the document ID is not found.
        /// </summary>
        public IdSpecification FindByID(String documentID)
        {
            // Every ID, including null or an unknown one, currently gives null.
            return null;
        }

        /// <summary>
        /// Returns true if there is specified any document for the given country.
        /// </summary>
        public bool IsAnyDocument(String twoLetterISOCountryID)
        {
            // Returns true for any country code, including null or empty, so a true result does
            // not mean a lookup will succeed.
            return true;
        }

        /// <summary>
        /// Returns the first document specification for the given country. Returns null if no document is found.
        /// </summary>
        public IdSpecification FindFirstFromCountry(String twoLetterISOCountryID)
        {
            return null;
        }

        /// <summary>
        /// Returns the first passport specification for the given country. Returns null if no passport is found.
        /// </summary>
        public IdSpecification FindFirstPassportFromCountry(String twoLetterISOCountryID)
        {
            return null;
        }

        /// <summary>
        /// Removes the specification of the document with the given ID. 
        /// Returns true if the specification has been removed; false if is not found.
        /// </summary>
        public Boolean RemoveByID(String documentID)
        {
            // Reports success without changing the list, even for an ID that is not present.
            return true;
        }

        /// <summary>
        /// Removes all specifications with the given output type.
        /// Returns the number of removed specifications.
        /// </summary>
        public Int32 RemoveByOutput(OutputType output)
        {
            // Always reports zero removed, and the list is left unchanged.
            return 0;
        }

    }
}
