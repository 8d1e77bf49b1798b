/*
 * Models one localizable string and its translation, keyed by section and id, reads and writes it
 * as an attribute-only XML element, and checks a translation against its reference text. An item's
 * state comes from comparing the current reference text with the reference text the translation
 * was made from, and from whether that translation was stamped. Setting LocalRefText stamps the
 * current UTC time, while CreateFrom fills the fields directly so loaded stamps survive. Display
 * properties turn the state and the validator's verdict into labels. The validator runs regex
 * checks in a fixed order and reports the first kind of token the translation lacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace MelnoLia
{
    /// <summary>
    /// Represents a single resource item - a string with its id within a section, etc.
    /// </summary>
    public class LngResourceItem : IComparable<LngResourceItem>, IEquatable<LngResourceItem>
    {
        /// <param name="refText">reference text (usually from source code)</param>
        public LngResourceItem(string section, string id, string refText)
        {
            this.section = section;
            this.id = id;
            this.refText = refText;
        }

        public LngResourceItem() { }

        private string section;
        public string Section
        {
            get { return section; }
            set { section = value; }
        }

        private string id;
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private string localText;
        public string LocalText
        {
            get { return localText; }
            set { localText = value; }
        }

        /// <summary>
        /// The reference text the current translation was made from; TranslationState compares it
        /// with RefText, so a later change to RefText turns the item OutOfDate.
        /// </summary>
        private string localRefText;
        public string LocalRefText
        {
            get { return localRefText; }
            // Naming the reference text a translation was made from dates it now.
            set { localRefText = value; localTimestamp = DateTime.UtcNow.ToString("o"); }
        }

        /// <summary>
        /// Round-trip ("o") UTC stamp, set by the LocalRefText setter or loaded by CreateFrom;
        /// while it is null or blank, any non-blank translation counts as OutOfDate.
        /// </summary>
        private string localTimestamp;
        public string LocalTimestamp
        {
            get { return localTimestamp; }
            internal set { localTimestamp = value; }
        }

        private string refText;
        public string RefText
        {
            get { return refText; }
            set { refText = value; }
        }


        public string HashID
        {
            get
            {
                // Only section, id and reference text feed the key, so editing the translation
                // keeps the value and editing RefText changes it.
                string uid = Section + "-" + ID + "-" + RefText;
                // The text is hashed as UTF-16 bytes, and BitConverter.ToString renders the
                // checksum bytes as hyphen-separated hex pairs after the "LNG" prefix.
                return "LNG" + BitConverter.ToString(Adler32.Checksum(Encoding.Unicode.GetBytes(uid)));
            }
        }

        public enum TranslationStates { Untranslated, Translated, OutOfDate, Deleted };
        public TranslationStates TranslationState
        {
            get
            {
                // Trace: LocalText "Bonjour", a stamp set, RefText "Hello" and LocalRefText
                // "Hello" give Translated; changing RefText to "Hello!" gives OutOfDate. This
                // getter yields only Untranslated, OutOfDate or Translated.
                TranslationStates tstate = TranslationStates.OutOfDate;

                if (localText == null || localText.Trim() == "")
                    tstate = TranslationStates.Untranslated;
                else
                {
                    string localTimestamp = LocalTimestamp;
                    if (localTimestamp == null || localTimestamp.Trim() == "" || refText != RefText)
                    {
                        tstate = TranslationStates.OutOfDate;
                    }
                    else
                    {
                        if (refText == localRefText)
                        {
                            tstate = TranslationStates.Translated;
                        }
                        else
                            tstate = TranslationStates.OutOfDate;
                    }
                }
                return tstate;
            }
        }

        #region User-Interface Display and Sorting Properties

        public string TranslationStateAsString
        {
            get
            {
                // The Translated state is shown as "OK"; a value with no case here falls through
                // to an empty string.
                switch (TranslationState)
                {
                    case TranslationStates.OutOfDate:
                        return "OutOfDate";
                    case TranslationStates.Translated:
                        return "OK";
                    case TranslationStates.Untranslated:
                        return "Untranslated";
                    case TranslationStates.Deleted:
                        return "Deleted";
                }
                return "";
            }
        }

        /// <summary>
        /// This property is used by the UI - to display the results of the translation checker
        /// </summary>
        public string LocalTextValidationAsString
        {
            get
            {
                // Blank reference or local text validates as OK, so untranslated items read "OK"
                // here too.
                switch (LngLocalTextValidator.Validate(refText, localText))
                {
                    case LngLocalTextValidator.Results.OK: return "OK";
                    case LngLocalTextValidator.Results.Params: return "Params (%x) Error";
                    case LngLocalTextValidator.Results.Tags: return "Tag/Markup Error";
                    case LngLocalTextValidator.Results.WhiteChars: return "White Chars ([spaces],...) Issue";
                    case LngLocalTextValidator.Results.RowsNumber: return "RowsNumber (\\n) Error";
                    case LngLocalTextValidator.Results.AndChars: return "&Chars Error";
                }
                return "";
            }
        }

        /// <summary>
        /// This property is used by the UI to display the translated text
        /// </summary>
        public string ResultText
        {
            get
            {
                TranslationStates tstate = TranslationState;
                // OutOfDate items still show their stale translation; only Untranslated ones fall
                // back to the reference text.
                if (tstate != TranslationStates.Untranslated)
                {
                    return (LocalText == null ? "" : LocalText);
                }
                else
                {
                    // untranslated item
                    return RefText;
                }
            }
        }
        #endregion

        #region Language file members
        /// <summary>Version of the language file format written by SaveTo.</summary>
        public const int FORMAT_VERSION = 1;

        // The file model names the item id, the English text and the translation its own way.
        public string PropName { get { return ID; } set { ID = value; } }
        public string ReferenceValue { get { return RefText; } set { RefText = value; } }
        public string TranslatedValue { get { return LocalText; } set { LocalText = value; } }

        public string Md5 { get; set; }
        public string TranslatorComments { get; set; }
        public LngTranslatedStatus TranslatedStatus { get; set; }
        public LngResourceItemProps Props { get; set; }

        public LngResourceItemProps InfoTypeTemplate { get { return Props & LngResourceItemProps.InfoTypeTemplate; } }
        public LngResourceItemProps InfoTypeVoicegender { get { return Props & LngResourceItemProps.InfoTypeVoicegender; } }

        /// <summary>
        /// Reads the item at the reader's LngResourceItem element: section and id, the English
        /// text, and when present the translation, its hash, status, properties and comments.
        /// </summary>
        public static LngResourceItem CreateFrom(XmlReader r)
        {
            // Only attributes are read and the reader is not advanced, so the caller must position
            // it on the element and move past it afterwards.
            LngResourceItem item = new LngResourceItem(r.GetAttribute("Section"), r.GetAttribute("ID"), r.GetAttribute("Reference"));
            item.LocalText = r.GetAttribute("Translated");
            // Fields are set directly, not through LocalRefText, whose setter would overwrite the
            // stored stamp with the load time and hide out-of-date translations.
            item.localRefText = r.GetAttribute("LocalReference");
            item.localTimestamp = r.GetAttribute("LocalTimestamp");
            // A file without Md5 gets the hash of the loaded section, id and reference text.
            item.Md5 = r.GetAttribute("Md5") ?? item.HashID;
            item.TranslatorComments = r.GetAttribute("Comments");
            string status = r.GetAttribute("Status");
            // With no Status attribute the item keeps the enum default, Translated; an unknown
            // name makes Enum.Parse throw.
            if (status != null)
                item.TranslatedStatus = (LngTranslatedStatus)Enum.Parse(typeof(LngTranslatedStatus), status);
            string props = r.GetAttribute("Props");
            if (props != null)
                item.Props = (LngResourceItemProps)Enum.Parse(typeof(LngResourceItemProps), props);
            return item;
        }

        public void SaveTo(XmlWriter w)
        {
            w.WriteStartElement("LngResourceItem");
            w.WriteAttributeString("Section", Section);
            w.WriteAttributeString("ID", ID);
            w.WriteAttributeString("Reference", RefText);
            // Optional attributes are omitted when null, so CreateFrom reads them back as null
            // rather than as empty strings.
            if (LocalText != null)
                w.WriteAttributeString("Translated", LocalText);
            if (LocalRefText != null)
                w.WriteAttributeString("LocalReference", LocalRefText);
            if (LocalTimestamp != null)
                w.WriteAttributeString("LocalTimestamp", LocalTimestamp);
            // Status and Props are always written, so a saved item reloads with the same status
            // and flags.
            w.WriteAttributeString("Md5", Md5 ?? HashID);
            w.WriteAttributeString("Status", TranslatedStatus.ToString());
            w.WriteAttributeString("Props", Props.ToString());
            if (TranslatorComments != null)
                w.WriteAttributeString("Comments", TranslatorComments);
            w.WriteEndElement();
        }
        #endregion

        public override string ToString()
        {
            return Section + "; " + ID + "; " + RefText + "; " + LocalText;
        }

        #region IComparable<LngResourceItem> Members

        public int CompareTo(LngResourceItem other)
        {

            // Orders by section, then id, then translation with culture-aware string.Compare,
            // where null sorts before any string; other must not be null.
            int result = string.Compare(Section, other.Section);
            if (result == 0)
            {
                result = String.Compare(ID, other.ID);
                if (result == 0)
                {
                    result = string.Compare(LocalText, other.LocalText);
                }
            }
            return result;
        }
        #endregion

        #region IEquatable<LngResourceItem> Members

        public bool Equals(LngResourceItem other)
        {
            // Equality uses only section and id, so two items that differ in their texts are still
            // equal.
            return (Section == other.Section && ID == other.ID);
        }

        #endregion
    }

    /// <summary>Translation status of an item as a language file stores it.</summary>
    public enum LngTranslatedStatus { Translated, Untranslated, OutOfDate, New }

    /// <summary>Kinds of information an item carries.</summary>
    [Flags]
    public enum LngResourceItemProps { None = 0, InfoTypeTemplate = 1, InfoTypeVoicegender = 2 }

    /// <summary>
    /// Checks if a localized text (localText) is correctly translated... 
    /// E.g. if all tags are bound and if the number of parameters is correct
    /// </summary>
    public static class LngLocalTextValidator
    {
        public enum Results { OK = 1, Params, Tags, RowsNumber, WhiteChars, AndChars };
        /// <summary>
        /// Passes when every pattern match in refText has an identical, not yet used match in
        /// localText, in any order. Example with ref "{0} of {1}": local "{1} de {0}" passes, but
        /// local "{0} de {0}" fails because "{1}" is missing. Extra matches in localText are
        /// allowed.
        /// </summary>
        private static bool validateByRegex(string refText, string localText, string pattern)
        {
            string matchToFind = "";
            Regex regex = new Regex(pattern, RegexOptions.Singleline);
            List<Match> localMatches = regex.Matches(localText).Cast<Match>().ToList();
            foreach (Match refMatch in regex.Matches(refText))
            {
                matchToFind = refMatch.ToString();
                Match localMatch = localMatches.Find(delegate(Match rm)
                {
                    return rm.ToString() == matchToFind;
                });
                if (localMatch == null)
                    return false;
                // Removing the used match makes repeated tokens count: two "%1" in the reference
                // need two in the translation.
                localMatches.Remove(localMatch);
            }
            return true;
        }

        public static Results Validate(string refText, string localText)
        {
            // Nothing to compare against, or nothing translated yet, counts as OK.
            if (refText == null || refText.Trim() == "")
                return Results.OK;
            if (localText == null || localText.Trim() == "")
                return Results.OK;
            // Checks run in this order and the first failure is reported. Placeholders are
            // single-digit only, so "{10}" is not treated as one.
            if (!validateByRegex(refText, localText, @"(\{\d\}|%\d)"))
            {
                return Results.Params;
            }
            if (!validateByRegex(refText, localText, @"(<[^>]*>|</[^>]*>)"))
            {
                return Results.Tags;
            }
            // Only CR LF pairs count as line breaks; a lone "\n" in either text is not matched.
            if (!validateByRegex(refText, localText, @"(\r\n)"))
            {
                return Results.RowsNumber;
            }
            // An ampersand is matched with the character after it, so reference "&File" needs "&F"
            // in the translation and "&Datei" fails.
            if (!validateByRegex(refText, localText, @"(&.{1})"))
            {
                return Results.AndChars;
            }
            // Matches each whitespace character other than CR and LF, so the translation needs at
            // least as many spaces and tabs, kind by kind, as the reference.
            if (!validateByRegex(refText, localText, @"([^\S\r\n]{1})"))
            {
                return Results.WhiteChars;
            }
            return Results.OK;
        }
    }

}
