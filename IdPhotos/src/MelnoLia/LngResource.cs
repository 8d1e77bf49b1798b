/*
 * Holds one language's translation items, read from an XML language file, along with its culture
 * and counts of translated, untranslated and out-of-date items. Instances come only from the
 * static factories (LoadFromFile, CreateEmpty, CreateNew, LoadReferenceEnglish,
 * ImportXmlFromString), and each of them sorts Items before returning. Update compares the items
 * with the English reference, marks each item's status and recomputes the counters; nothing else
 * changes those counters, so the counts and IsCompleteTranslated describe the last Update.
 * SaveToFile writes the items back as XML. The static lookups and Index search Lng.Resources, the
 * set of loaded languages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace MelnoLia
{
    public partial class LngResource : IComparable<LngResource>
    {
        /// <summary>
        /// Full path of the language file; empty after CreateEmpty and unset after CreateNew, which
        /// is how SaveToFile tells that a language has no file yet.
        /// </summary>
        private string filePath;
        private string fileName;
        /// <summary>
        /// Drives CultureCode, LanguageName, IsRtl, DisplayName and the ordering in CompareTo.
        /// </summary>
        CultureInfo culture;

        /// <summary>
        /// The three counters are recomputed only by Update; until then they stay at zero.
        /// </summary>
        int untranslateCount;
        int outOfDateCount;
        int translatedCount;

        /// <summary>
        /// Set to true only by GetReferenceEnglishLanguage; it makes IsEditable false.
        /// </summary>
        bool isReferenceEnglish;

        /// <summary>
        /// Most methods re-sort the list after changing it, so item order follows LngResourceItem's
        /// own comparison.
        /// </summary>
        public List<LngResourceItem> Items;

        /// <summary>
        /// Names registered through AddSection, so that Sections lists them even when no item
        /// belongs to them.
        /// </summary>
        private List<string> sectionNames = new List<string>();

        /// <summary>
        /// The culture comes from a name ending in "_xxxx": for "Resources_de-DE", the character
        /// six from the end is '_' so the culture is "de-DE". Shorter or other names fall back to
        /// the invariant culture.
        /// </summary>
        void updateCultureInfo(string filePath)
        {
            this.fileName = Path.GetFileName(filePath);
            this.filePath = Path.GetFullPath(filePath);

            string cultureShortName = String.Empty;
            string lstr = Path.GetFileNameWithoutExtension(fileName);

            if (lstr.Length > 5)
            {
                // Only a five-character tag after the underscore is recognized; "Resources_hv" has
                // 'c' six from the end, so it gets the invariant culture.
                int index = lstr.Length - 6;
                if (lstr[index] == '_')
                {
                    cultureShortName = lstr.Substring(index + 1);
                }
            }

            // An unknown culture name makes the CultureInfo constructor throw; the catch below
            // falls back to the invariant culture.
            try
            {
                if (cultureShortName != String.Empty)
                {
                    this.culture = new CultureInfo(cultureShortName);
                }
                else
                    this.culture = CultureInfo.InvariantCulture;
            }
            catch (Exception)
            {
                // exists wrong format lngResource-dacs.xml
                this.culture = CultureInfo.InvariantCulture;
            }
        }

        /// <summary>
        /// Private, so instances are made only through the static factory methods.
        /// </summary>
        private LngResource()
        {
            Items = new List<LngResourceItem>();
        }

        /// <summary>
        /// Resets the counters, then walks the reference items and finds this language's match by
        /// CompareTo == 0, using a linear search for each item. A match with a null translation is
        /// marked Untranslated. A non-empty translation whose Md5 differs from the reference is
        /// marked OutOfDate and gets the new reference text. Everything else counts as translated.
        /// Items missing here are added and counted as untranslated, while items that exist only in
        /// this language stay in the list uncounted.
        /// </summary>
        public void Update(LngResource referenceEnglish, LngResourceItem[] additionalItems)
        {
            untranslateCount = 0;
            outOfDateCount = 0;
            translatedCount = 0;

            foreach (LngResourceItem item in referenceEnglish.Items)
            {
                LngResourceItem lngResourceItem = this.Items.Find(others => others.CompareTo(item)==0);
                if (lngResourceItem != null)
                {
                    if (lngResourceItem.TranslatedValue == null)
                    {
                        lngResourceItem.TranslatedStatus = LngTranslatedStatus.Untranslated;
                        untranslateCount++;
                    }
                    else
                    {
                        // Only the file named exactly "Resources_hv.lng" takes this path, in which
                        // an empty translation can still count as untranslated.
                        if(Path.GetFileName(this.filePath)== "Resources_hv.lng")
                        { 
                            if (item.Md5 != lngResourceItem.Md5 && lngResourceItem.TranslatedValue != string.Empty )
                            {
                                lngResourceItem.TranslatedStatus = LngTranslatedStatus.OutOfDate;
                                lngResourceItem.ReferenceValue = item.ReferenceValue;
                                outOfDateCount++;
                            }
                            else
                            {
                                // An empty translation is untranslated here when either
                                // InfoTypeTemplate or InfoTypeVoicegender equals the
                                // LngResourceItemProps value; any other empty or unchanged item
                                // counts as translated.
                                if(lngResourceItem.TranslatedValue == string.Empty && (lngResourceItem.InfoTypeTemplate == LngResourceItemProps.InfoTypeTemplate | lngResourceItem.InfoTypeVoicegender == LngResourceItemProps.InfoTypeVoicegender))
                                {
                                    lngResourceItem.TranslatedStatus = LngTranslatedStatus.Untranslated;
                                    untranslateCount++;
                                }
                                else
                                    translatedCount++;
                            }
                        }
                        else
                        {
                            // For every other file, an empty translation counts as translated even
                            // when the reference Md5 has changed.
                            if (item.Md5 != lngResourceItem.Md5 && lngResourceItem.TranslatedValue != string.Empty)
                            {
                                lngResourceItem.TranslatedStatus = LngTranslatedStatus.OutOfDate;
                                lngResourceItem.ReferenceValue = item.ReferenceValue;
                                outOfDateCount++;
                            }
                            else
                                translatedCount++;
                        }
                    }
                }
                else
                {
                    this.Items.Add(item);
                    untranslateCount++;
                }
            }

            // insert additional items
            if (additionalItems != null)
            {
                // Walking from last to first while inserting at index 0 keeps the given order at
                // the front, e.g. [A, B] gives [A, B, ...]. The Sort below then sets the final
                // order, and nothing checks for duplicates, so each call inserts the items again.
                for (int i = additionalItems.Length - 1; i >= 0; i--)
                    this.Items.Insert(0, additionalItems[i]);
            }

            this.Items.Sort();
        }

        /// <summary>
        /// Reads every LngResourceItem element wherever it sits in the document; the root's
        /// Language attribute is ignored and the culture comes from the file name instead.
        /// </summary>
        public static LngResource LoadFromFile(string filePath)
        {
            if (filePath == null) throw new ArgumentNullException("filePath");

            LngResource lngResource = new LngResource();

            lngResource.updateCultureInfo(filePath);

            XmlTextReader r = new XmlTextReader(filePath);
            r.WhitespaceHandling = WhitespaceHandling.None;
            // With no resolver, external DTDs and entities are not fetched.
            r.XmlResolver = null;
            try
            {
                while (r.Read())
                {
                    switch (r.NodeType)
                    {
                        case XmlNodeType.Element:
                            if (r.Name == "LngResourceItem")
                            {
                                LngResourceItem lng = LngResourceItem.CreateFrom(r);
                                lngResource.Items.Add(lng);
                            }
                            break;
                    }
                }
            }
            catch (Exception theEx)
            {
                // A read error only goes to the debug output, so the items read before the error
                // are kept and still returned.
                System.Diagnostics.Debug.WriteLine(theEx.Message);
            }
            finally
            {
                r.Close();
            }

            lngResource.Items.Sort();
            return lngResource;
        }

        /// <summary>
        /// A language with no file, the invariant culture and zero counts; ImportXmlFromString
        /// fills one of these.
        /// </summary>
        public static LngResource CreateEmpty()
        {
            LngResource lngResource = new LngResource();
            lngResource.fileName = "";
            lngResource.filePath = "";
            lngResource.culture = CultureInfo.InvariantCulture;
            lngResource.untranslateCount = 0;
            lngResource.outOfDateCount = 0;
            lngResource.translatedCount = 0;
            lngResource.isReferenceEnglish = false;

            return lngResource;
        }

        /// <summary>
        /// Adds the extra items to a copy of the reference list, so the reference itself is left
        /// as it was. The culture is invariant until the language is saved to its file.
        /// </summary>
        public static LngResource CreateNew(LngResource referenceEnglish, LngResourceItem[] additionalItems)
        {
            LngResource lngResource = new LngResource();
            lngResource.culture = CultureInfo.InvariantCulture;
            lngResource.isReferenceEnglish = false;
            // Only the list is copied here; the items themselves are reused from the reference.
            List<LngResourceItem> referenceItems = new List<LngResourceItem>(referenceEnglish.Items);

            // insert additional items
            if (additionalItems != null)
            {
                for (int i = additionalItems.Length - 1; i >= 0; i--)
                    referenceItems.Insert(0, additionalItems[i]);
            }

            foreach (LngResourceItem item in referenceItems)
            {
                // Each new item keeps the property name, reference text and Md5 from the
                // reference, is marked New, and gets "New" as its translator comment.
                LngResourceItem newLngResourceItem = new LngResourceItem();
                newLngResourceItem.PropName = item.PropName;
                newLngResourceItem.ReferenceValue = item.ReferenceValue;
                newLngResourceItem.TranslatorComments = "New";
                newLngResourceItem.Md5 = item.Md5;
                newLngResourceItem.TranslatedStatus = LngTranslatedStatus.New;

                lngResource.Items.Add(newLngResourceItem);
            }
            lngResource.Items.Sort();

            return lngResource;
        }

        /// <summary>
        /// The additional items go into the loaded list itself; this method does not set the
        /// reference flag, which GetReferenceEnglishLanguage sets.
        /// </summary>
        public static LngResource LoadReferenceEnglish(string refFilePath, LngResourceItem[] additionalItems)
        {
            LngResource lngResource = LoadFromFile(refFilePath);

            // insert additional items
            if (additionalItems != null)
            {
                for (int i = additionalItems.Length-1; i >=0 ; i--)
                    lngResource.Items.Insert(0, additionalItems[i]);
            }

            lngResource.Items.Sort();

            
            return lngResource;
        }
        /// <summary>
        /// Writes the culture name, empty for invariant, and the format version, then the items in
        /// their current order; an exception before Close leaves the file open. A language without
        /// a file takes its file and its culture from the file name.
        /// </summary>
        public void SaveToFile(string fileName)
        {
            // A language that already has a file keeps its own path and culture, even when it is
            // saved under a different name.
            if (string.IsNullOrEmpty(this.filePath))
                updateCultureInfo(fileName);
            XmlTextWriter w = new XmlTextWriter(fileName, Encoding.UTF8);
            w.WriteStartDocument();
            w.WriteStartElement("LngResource");
            w.WriteAttributeString("Language", this.culture.ToString());
            w.WriteAttributeString("Format", LngResourceItem.FORMAT_VERSION.ToString());

            foreach (LngResourceItem item in this.Items)
                item.SaveTo(w);

            w.WriteEndElement();
            w.WriteEndDocument();

            w.Flush();
            w.Close();
        }

        /// <summary>
        /// Sorts after every single add, whereas AddNewItems sorts once after the whole batch;
        /// neither updates the counters.
        /// </summary>
        public void AddNewItem(LngResourceItem item)
        {
            this.Items.Add(item);
            this.Items.Sort();

        }

        public void AddNewItems(List<LngResourceItem> items)
        {
            foreach (LngResourceItem item in items)
            {
                this.Items.Add(item);
            }
            this.Items.Sort();

        }

        /// <summary>
        /// Reads a language from its XML text (the format SaveToFile writes); the culture comes
        /// from the root's Language attribute. Returns null when the text is not a language.
        /// </summary>
        public static LngResource ImportXmlFromString(string xmlContent)
        {
            XmlTextReader r = new XmlTextReader(new StringReader(xmlContent));
            r.WhitespaceHandling = WhitespaceHandling.None;
            r.XmlResolver = null;
            try
            {
                // MoveToContent skips the XML declaration; any root other than LngResource gives
                // null.
                if (r.MoveToContent() != XmlNodeType.Element || r.Name != "LngResource")
                    return null;
                LngResource lngResource = CreateEmpty();
                // A missing Language attribute becomes "" and so the invariant culture; an unknown
                // name throws, and the catch returns null.
                lngResource.culture = new CultureInfo(r.GetAttribute("Language") ?? "");
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.Element && r.Name == "LngResourceItem")
                        lngResource.Items.Add(LngResourceItem.CreateFrom(r));
                }
                lngResource.Items.Sort();
                return lngResource;
            }
            catch (Exception theEx)
            {
                System.Diagnostics.Debug.WriteLine(theEx.Message);
                return null;
            }
            finally
            {
                r.Close();
            }
        }

        /// <summary>
        /// Unlike ImportXmlFromString, the culture here comes from the file name, not from the
        /// Language attribute.
        /// </summary>
        public static LngResource ImportXmlFromFile(string languageFile)
        {
            return LoadFromFile(languageFile);
        }

        /// <summary>
        /// The English language among the loaded ones, marked as the reference; null when no
        /// English file was loaded.
        /// </summary>
        public static LngResource GetReferenceEnglishLanguage()
        {
            foreach (LngResource res in Lng.Resources)
            {
                // Only the exact name "en-US" matches, and the first match wins; another English
                // culture such as "en-GB" is not taken.
                if (res.culture.Name == "en-US")
                {
                    res.isReferenceEnglish = true;
                    return res;
                }
            }
            return null;
        }

        /// <summary>
        /// The items grouped by section, in item order; sections added with AddSection appear
        /// even while empty.
        /// </summary>
        public List<LngResourceSection> Sections
        {
            get
            {
                List<LngResourceSection> sections = new List<LngResourceSection>();
                foreach (string name in this.sectionNames)
                    sections.Add(new LngResourceSection(name));
                foreach (LngResourceItem item in this.Items)
                {
                    // Sections registered with AddSection come first, in the order they were
                    // added; other sections follow in the order their first item appears.
                    LngResourceSection section = sections.Find(s => s.Name == item.Section);
                    if (section == null)
                    {
                        section = new LngResourceSection(item.Section);
                        sections.Add(section);
                    }
                    section.Items.Add(item);
                }
                return sections;
            }
        }

        public void AddSection(string name)
        {
            // A name that is already registered is ignored, so each section appears once.
            if (!this.sectionNames.Contains(name))
                this.sectionNames.Add(name);
        }

        /// <summary>
        /// The text of an item as this language gives it; throws when the section has no such
        /// item.
        /// </summary>
        public string GetTextNoReplace(string section, string id)
        {
            // When several items share the section and ID, the first one in sorted order is used.
            LngResourceItem item = this.Items.Find(i => i.Section == section && i.ID == id);
            if (item == null)
                throw new LngException("No text for " + section + ":" + id);
            return item.ResultText;
        }

        /// <summary>Culture name of the language, e.g. "en-US".</summary>
        public string CultureCode { get { return this.culture.Name; } }

        /// <summary>The language's own name, as shown in the language menu.</summary>
        public string LanguageName { get { return this.culture.NativeName; } }

        public bool IsRtl { get { return this.culture.TextInfo.IsRightToLeft; } }

        /// <summary>Every language but the English reference may be edited.</summary>
        public bool IsEditable { get { return !this.isReferenceEnglish; } }

        /// <summary>Position of the language among the loaded ones.</summary>
        public int Index { get { return Array.IndexOf(Lng.Resources, this); } }

        public string FilePath { get { return this.filePath; } }
        public string FileName { get { return this.fileName; } }
        /// <summary>
        /// For example "de-DE: Resources_de-DE.lng"; with the invariant culture the text starts
        /// with ": ".
        /// </summary>
        public string DisplayName
        {
            get
            {
                return String.Format("{0}: {1}", this.culture.Name, this.fileName);
            }
        }

        public CultureInfo Culture { get { return this.culture; } }
        public int Count { get { return this.Items.Count; } }

        /// <summary>
        /// The values set by the last Update; they stay at zero for a language that has never been
        /// updated.
        /// </summary>
        public int TranslatedCount { get { return this.translatedCount; } }
        public int UntranslateCount { get { return this.untranslateCount; } }
        public int OutOfDateCount { get { return this.outOfDateCount; } }

        /// <summary>
        /// Also true for a language that has never been updated, because both counters start at
        /// zero.
        /// </summary>
        public bool IsCompleteTranslated
        {
            get
            {
                return (this.outOfDateCount == 0 && this.untranslateCount == 0);
            }
        }

        public bool IsReferenceEnglish { get { return this.isReferenceEnglish; } }

        #region IComparable<LngResource> Members

        /// <summary>
        /// Orders by culture name with an ordinary string comparison, so the invariant culture's
        /// empty name sorts first; a null other throws.
        /// </summary>
        public int CompareTo(LngResource other)
        {
            return this.culture.Name.CompareTo(other.Culture.Name);
        }

        #endregion
    }
}
