using System;
using System.Collections;

namespace MelnoLia
{
    /// <summary>
    /// Defines a strongly typed <see cref="System.Collections.Generic.Dictionary&lt;TKey,TValue&gt;" />.
    /// </summary>
    class LngResourceDictionary : System.Collections.Generic.Dictionary<String, LngResourceSectionDictionary>
    {
        // The resources collection that own this dictionary instance
        private LngResource collection;

        #region Static methods
        /// <summary>
        /// Returns a <see cref="LngResourceDictionary" /> populated with a copy
        /// of the resource identifiers and strings in the supplied <see cref="LngResource" />
        /// </summary>
        public static LngResourceDictionary FromCollection(LngResource collection)
        {
            // A null collection yields null rather than an empty dictionary, so callers must check
            // the result.
            if (collection == null)
                return null;

            LngResourceDictionary dictionary = new LngResourceDictionary();
            // Kept so that Collection can return the source the entries came from.
            dictionary.collection = collection;
            IDictionary dict = collection as IDictionary;
            foreach (DictionaryEntry entry in dict)
            {
                // Every key must be a String and every value a LngResourceSectionDictionary. Any other entry
                // makes the cast throw InvalidCastException, and the copy stops at that point.
                dictionary.Add((String)entry.Key, (LngResourceSectionDictionary)entry.Value);
            }

            return dictionary;
        }
        #endregion

        #region Public members
        /// <summary>
        /// The resources collection that own this dictionary instance.
        /// </summary>
        public LngResource Collection { get { return this.collection; } }
        #endregion
    }

    /// <summary>
    /// The texts of one section of the current language, by item id.
    /// </summary>
    class LngResourceSectionDictionary : System.Collections.Generic.Dictionary<String, String>
    {
    }

    /// <summary>
    /// The items of one section of a language resource.
    /// </summary>
    public class LngResourceSection
    {
        public LngResourceSection(string name)
        {
            Name = name;
            Items = new System.Collections.Generic.List<LngResourceItem>();
        }

        public string Name { get; private set; }
        public System.Collections.Generic.List<LngResourceItem> Items { get; private set; }
    }

    /// <summary>
    /// The constructors are internal, so only this assembly creates it; other code can only catch
    /// it.
    /// </summary>
    public class LngException : Exception
    {
        #region Public constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LngException" /> class.
        /// </summary>
        internal LngException()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LngException" /> class.
        /// </summary>
        /// <param name="message">
        /// Text about the error.
        /// </param>
        internal LngException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LngException" /> class.
        /// </summary>
        internal LngException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        #endregion
    }
}
