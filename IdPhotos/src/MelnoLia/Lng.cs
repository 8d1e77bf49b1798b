/*
 * Keeps the loaded language resources and looks up UI text in the one chosen as current.
 * Initialize must run first: it loads every .lng file in the home directory and adds the reference
 * English resource. SetCurrent then flattens a resource into a section and ID dictionary, adding
 * the extra items passed to Initialize. ILGetString reads from that dictionary in the ProgramName
 * section and falls back to reference English. The fallback marks the text with an "#INVALID-"
 * prefix. Hash IDs are HMAC-SHA256 digests of "section:id", written as decimal byte values.
 */
using System;
using System.Drawing.Drawing2D;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MelnoLia
{
    public static class Lng
    {
        static private List<LngResource> resources;
        static private LngResource referenceEnglishResource;
        static private LngResource currentResource = null;
        static private LngResourceDictionary currentDictionary = null;
        static private string homeDirectory;
        static private LngResourceItem[] additionalItems;

        static private readonly byte[] hashKey = new byte[64]; // placeholder for the HMAC key
        /// <summary>
        /// One HMAC instance is created once and reused by every calcHash call.
        /// </summary>
        static private readonly HMAC hashClass = new HMACSHA256(hashKey);
        static private readonly System.Text.Encoding hashEncoding = new System.Text.ASCIIEncoding();

        public static string LastHash = null;

        public static int LastDebugStack;

        /// <summary>
        /// Hashes the ASCII bytes of "section:id" and joins each byte's decimal value with no
        /// separator. Thirty-two bytes give a string of 32 to 96 digits. A null section hashes as
        /// "(NULL)". The result is also kept in LastHash.
        /// </summary>
        internal static string calcHash(string section, string id)
        {
            if (section == null) section = "(NULL)";
            byte[] hashmessage = hashEncoding.GetBytes(section + ":" + id);
            byte[] hashBytes = hashClass.ComputeHash(hashmessage);
            string hashStr = "";
            foreach(var b in hashBytes)
            {
                hashStr += b.ToString();
            }
            LastHash = hashStr;

            return hashStr;
        }

        /// <summary>
        /// Must run before any other member that reads resources, which stays null until now. Files
        /// that fail to import as a resource are skipped. The reference English resource is added
        /// only when one is found.
        /// </summary>
        public static void Initialize(string programName, string homeDirectory, LngResourceItem[] additionalItems)
        {
            Lng.ProgramName = programName;
            Lng.homeDirectory = homeDirectory;
            Lng.additionalItems = additionalItems;

            Lng.resources = new List<LngResource>();

            string[] files = Directory.GetFiles(Lng.homeDirectory, "*.lng");
            foreach (string file in files)
            {
                using (StreamReader reader = new StreamReader(file, System.Text.Encoding.UTF8))
                {
                    string xmlContent = reader.ReadToEnd();

                    LngResource newResource = LngResource.ImportXmlFromString(xmlContent);

                    if (newResource == null)
                    {
                        continue;
                    }

                    Lng.resources.Add(newResource);
                }
            }

            Lng.referenceEnglishResource = LngResource.GetReferenceEnglishLanguage();

            if (Lng.referenceEnglishResource != null)
            {
                Lng.AddResource(Lng.referenceEnglishResource);
            }
        }

        public static void SetCurrent(string languageFile)
        {
            // A loaded language is chosen by its culture name ("en-US") or file name; any other
            // value is read as the path of a language file.
            LngResource res = resources.Find(r => r.Culture.Name == languageFile || r.FileName == languageFile) ?? LngResource.ImportXmlFromFile(languageFile);
            // Setting a language also adds it to the loaded list when it is not there yet.
            SetCurrent(res);
        }

        public static void SetCurrent(LngResource res)
        {
            if (!resources.Contains(res))
            {
                AddResource(res);
            }

            currentResource = res;

            // Rebuilds the lookup dictionary from scratch, so nothing from the previous language
            // survives.
            currentDictionary = new LngResourceDictionary();

            foreach (LngResourceSection section in res.Sections)
            {
                LngResourceSectionDictionary secDic = new LngResourceSectionDictionary();
                currentDictionary.Add(section.Name, secDic);

                foreach (LngResourceItem item in section.Items)
                {
                    secDic.Add(item.ID, item.ResultText);
                }
            }

            // Additional items go only into sections the language already has; an item whose add
            // throws is skipped, and the language still loads.
            foreach (LngResourceItem item in Lng.additionalItems)
            {
                try
                {
                    currentDictionary[item.Section].Add(item.ID, item.ResultText);
                }
                catch (Exception)
                {
                    // No language for this component
                }
            }
        }

        public static void AddResource(LngResource res)
        {
            if (!resources.Contains(res))
            {
                resources.Add(res);
            }
        }

        public static void RemoveResource(LngResource res)
        {
            // The reference English resource can never be removed. Removing the current resource
            // clears the dictionary, so the next ILGetString calls fall back to English with the
            // "#INVALID-NonENglish@" prefix.
            if (res != Lng.referenceEnglishResource)
            {
                resources.Remove(res);

                if (res == currentResource)
                {
                    currentDictionary = null;
                }
            }
        }

        /// <summary>
        /// Requires Initialize to have found a reference English resource. The result is not added
        /// to the loaded list until AddResource or SetCurrent is called.
        /// </summary>
        public static LngResource CreateNewResource()
        {
            LngResource newResource = LngResource.CreateEmpty();

            foreach (LngResourceSection section in referenceEnglishResource.Sections)
            {
                newResource.AddSection(section.Name);
                // The new language lists the reference English entries, untranslated.
                foreach (LngResourceItem item in section.Items)
                    newResource.Items.Add(new LngResourceItem(item.Section, item.ID, item.RefText));
            }

            return newResource;
        }

        public static string MakeHashID(string section, string id)
        {
            return "#HASH#" + calcHash(section, id);
        }

        public static string MakeHashID(string section, int id)
        {
            return MakeHashID(section, id.ToString());
        }

        /// <summary>
        /// Looks up only the ProgramName section, using the key as given. For a non-English
        /// language, a miss falls back to the English text, and the result gets
        /// "#INVALID-NonENglish@" in front. If English has no entry either, the fallback text is
        /// ProgramName + "_" + key. For example, a missing "Exception:Title" in English, with
        /// ProgramName "IdPhotos", gives "#INVALID-ENglish@IdPhotos_Exception:Title".
        /// </summary>
        public static string ILGetString(string hashID)
        {
            // "hashID" is the intermediate hash for either a section/id or section/integer pair.

            string text = null;
            if (currentResource != Lng.referenceEnglishResource)
            {
                try
                {
                    text = currentDictionary[Lng.ProgramName][hashID];
                }
                catch (Exception e1)
                {
                    try
                    {
                        text = referenceEnglishResource.GetTextNoReplace(Lng.ProgramName, hashID);
                    }
                    catch (Exception e2)
                    {
                        text = Lng.ProgramName + "_" + hashID;
                    }
                    text = "#INVALID-NonENglish@" + text;
                }
            }
            else
            {
                try
                {
                    text = referenceEnglishResource.GetTextNoReplace(Lng.ProgramName, hashID);
                }
                catch (Exception e)
                {
                    text = Lng.ProgramName + "_" + hashID;
                    text = "#INVALID-ENglish@" + text;
                }
            }
            return text;
        }

        /// <summary>
        /// The numeric ID plays no part in the lookup; only the key is used.
        /// </summary>
        public static string ILGetString(int id, string hashID)
        {
            return ILGetString(hashID);
        }

        private static bool IsFontInstalled(string fontName)
        {
            return true;
        }

        public static void InitializeFontModernizer()
        {
        }

        /// <summary>
        /// IsFontInstalled returns true for every name, so the name is returned unchanged.
        /// </summary>
        public static string ILGetFontName(string orginalFontName)
        {
            string fontName = orginalFontName;

            if (IsFontInstalled(fontName) == false)
            {
                fontName = "";
            }

            return fontName;
        }

        public static void ILSetDebugStack(int stackId)
        {
            LastDebugStack = stackId;
        }

        public static string GetString(int id, string refText)
        {
            return ILGetString(id, "");
        }

        /// <summary>
        /// Reads any section of the current dictionary; a miss returns "section_id" without the
        /// "#INVALID-" prefix.
        /// </summary>
        public static string GetAdditionalItemString(string section, string id)
        {
            try
            {
                return currentDictionary[section][id];
            }
            catch (Exception e)
            {
                return section + "_" + id;
            }

        }

        public static LngResource CurrentResource
        {
            get { return currentResource; }
        }

        public static string HomeDirectory
        {
            get { return Lng.homeDirectory; }
        }

        public static LngResource[] Resources
        {
            // Returns a new array on each call, so callers cannot change the loaded list through
            // it.
            get { return Lng.resources.ToArray(); }
        }

        public static LngResource ReferenceEnghlishResource
        {
            get { return Lng.referenceEnglishResource; }
        }

        public static LngResourceItem[] AdditionalItems
        {
            get { return Lng.additionalItems; }
        }

        static readonly char[] fontFileTrilingChars = new char[] { '\r', '\n', ' ' };
        static Dictionary<string, string> fontReplace;

        /// <summary>
        /// Reports true even before Initialize has run.
        /// </summary>
        public static bool IsInitialized
        {
            get { return true; }
        }

        public static string ProgramName
        {
            get;
            private set;
        }

        static string mediaBrowserName;
    }
}
