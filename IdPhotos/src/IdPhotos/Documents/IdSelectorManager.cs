using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace IdPhotos.Documents
{
    /// <summary>
    /// The tree of the format selector. Under the root: the favourites group, the pinned groups,
    /// the group of all countries (each country holding its formats, and the format groups of
    /// the country) and the search group. The tree, with the favourites, the pins and the order
    /// the user gave, is kept as XML (GetAsXml, LoadOrCreateFromXml) in the setting
    /// IdFormatSelector_v6.
    /// </summary>
    public class IdSelectorManager
    {
        public const string FavouritesId = "#FAVOURITES";
        public const string AllCountriesId = "#ALL_COUNTRIES";
        public const string SearchId = "#SEARCH";

        public static int MainRenderWidth = 130;
        public static int MainRenderHeight = 48;
        public static int GroupRenderHeight = 28;

        private IdSelectorManager(IdSelectorElement root)
        {
            FatherOfAll = root;
            EnsureSpecialGroups();
            SetParents(FatherOfAll);
        }

        public IdSelectorElement FatherOfAll { get; private set; }

        public IdSelectorElement RootSelectorElement { get { return FatherOfAll; } }

        public IdSelectorElement Favourites { get { return FatherOfAll.Childer.First(e => e.ObjectId == FavouritesId); } }

        public IdSelectorElement AllCountries { get { return FatherOfAll.Childer.First(e => e.ObjectId == AllCountriesId); } }

        public IdSelectorElement SearchGroup { get { return FatherOfAll.Childer.First(e => e.IsSearchGroup); } }

        /// <summary>
        /// The tree read from xml (the text GetAsXml gave); a new tree when xml is empty or cannot
        /// be read. Every element starts as not updated, so RemoveNotUsed drops those no format
        /// refreshes.
        /// </summary>
        public static IdSelectorManager LoadOrCreateFromXml(string xml)
        {
            IdSelectorElement root = null;
            if (!string.IsNullOrEmpty(xml))
            {
                try
                {
                    using (StringReader reader = new StringReader(xml))
                    {
                        root = (IdSelectorElement)new XmlSerializer(typeof(IdSelectorElement)).Deserialize(reader);
                    }
                }
                catch (InvalidOperationException)
                {
                    root = null;
                }
            }
            if (root == null)
            {
                root = new IdSelectorElement { ObjectId = "#ROOT", IsGroupElement = true };
            }
            return new IdSelectorManager(root);
        }

        public string GetAsXml()
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(typeof(IdSelectorElement)).Serialize(writer, FatherOfAll);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Brings the format into the tree. Every element of the format (also the favourite
        /// copies) takes its current names and size. When none exists yet it is added under its
        /// country (and its format group there), marked new as isNew says, unless onlyExisting
        /// asks only for an update. False when nothing was updated or added.
        /// </summary>
        public bool AddOrUpdateElement(IdSpecification spec, bool isNew, bool onlyExisting)
        {
            List<IdSelectorElement> found = AllElements(FatherOfAll).Where(e => !e.IsGroupElement && e.ObjectId == spec.ID).ToList();
            if (found.Count == 0 && onlyExisting)
            {
                return false;
            }

            Country country = spec.Country ?? Countries.Others;
            IdSelectorElement parent = GetOrAddGroup(AllCountries, country.Code, country.Name, null);
            parent.Country = country;
            if (spec.Group != null)
            {
                parent = GetOrAddGroup(parent, spec.Group.GroupID, spec.Group.Name, spec.Group.Icon);
                parent.Country = country;
                parent.Group = spec.Group;
            }
            if (found.Count > 0)
            {
                foreach (IdSelectorElement element in found)
                {
                    Fill(element, spec);
                }
                return true;
            }
            IdSelectorElement added = new IdSelectorElement { ObjectId = spec.ID, CanBeAddToFavourite = true, IsNew = isNew, Parent = parent };
            Fill(added, spec);
            InsertSorted(parent, added);
            return true;
        }

        /// <summary>
        /// Drops, under parent (null: all countries), the formats and groups no format updated,
        /// then renews the favourites and pinned groups from what is left.
        /// </summary>
        public void RemoveNotUsed(IdSelectorElement parent)
        {
            RemoveNotUpdated(parent ?? AllCountries);
            RenewShortcuts();
        }

        public void AddToFavorites(IdSelectorElement element)
        {
            IdSelectorElement original = FindOriginal(element);
            if (original == null || Favourites.Childer.Any(e => e.Equals(original)))
            {
                return;
            }
            AddShortcut(Favourites, original, Favourites.Childer.Count);
            SetFlag(original, e => e.IsInFavourite = true);
        }

        public void RemoveFromFavorites(IdSelectorElement element)
        {
            Favourites.Childer.RemoveAll(e => e.Equals(element));
            SetFlag(element, e => e.IsInFavourite = false);
        }

        /// <summary>
        /// Shows a group (a country) at the top level, after the favourites.
        /// </summary>
        public void PinGroup(IdSelectorElement group)
        {
            IdSelectorElement original = FindOriginal(group);
            if (original == null || !original.IsGroupElement || FatherOfAll.Childer.Any(e => e.IsPinned && e.Equals(original)))
            {
                return;
            }
            AddShortcut(FatherOfAll, original, FatherOfAll.Childer.IndexOf(AllCountries));
            SetFlag(original, e => e.IsPinned = true);
        }

        public void UnpinGroup(IdSelectorElement group)
        {
            FatherOfAll.Childer.RemoveAll(e => e.IsPinned && e.Equals(group));
            SetFlag(group, e => e.IsPinned = false);
        }

        /// <summary>
        /// Moves the element one place up (towards the start of its list) or down.
        /// </summary>
        public void MoveElement(IdSelectorElement element, bool up)
        {
            List<IdSelectorElement> list = ListOf(element);
            int index = list.IndexOf(element);
            int other = up ? index - 1 : index + 1;
            if (index < 0 || other < 0 || other >= list.Count || list[other].ObjectId == AllCountriesId || list[other].IsSearchGroup || list[other].ObjectId == FavouritesId)
            {
                return;
            }
            list[index] = list[other];
            list[other] = element;
        }

        public bool IsFirstOnList(IdSelectorElement element)
        {
            List<IdSelectorElement> list = ListOf(element);
            int index = list.IndexOf(element);
            return index <= 0 || (element.IsPinned && list[index - 1].ObjectId == FavouritesId);
        }

        public bool IsLastOnList(IdSelectorElement element)
        {
            List<IdSelectorElement> list = ListOf(element);
            int index = list.IndexOf(element);
            return index < 0 || index == list.Count - 1 || (element.IsPinned && list[index + 1].ObjectId == AllCountriesId);
        }

        /// <summary>
        /// Returns the tree to how a fresh selector shows it: nothing selected, no positions, no
        /// format marked new. Favourites, pins and order stay (a new tree, LoadOrCreateFromXml
        /// with no XML, takes those back). With a country code, that country is pinned too.
        /// </summary>
        public void ResetSettings(string defCountryCode)
        {
            foreach (IdSelectorElement element in AllElements(FatherOfAll))
            {
                element.IsSelected = false;
                element.IsNew = false;
            }
            ResetAllPositions(FatherOfAll);
            if (!string.IsNullOrEmpty(defCountryCode))
            {
                IdSelectorElement country = AllCountries.Childer.FirstOrDefault(e => e.ObjectId == defCountryCode);
                if (country != null)
                {
                    PinGroup(country);
                }
            }
        }

        /// <summary>
        /// What the selector shows of group. Without a search text: its elements. With one: its
        /// elements that match (a group matches when its name or one of its formats does); in
        /// the search group: every format (once) whose name, country or size matches.
        /// </summary>
        public List<IdSelectorElement> Search(IdSelectorElement group, string text)
        {
            if (group == null)
            {
                return new List<IdSelectorElement>();
            }
            string pattern = string.IsNullOrWhiteSpace(text) ? null : text.Trim().ToLowerInvariant();
            if (group.IsSearchGroup)
            {
                if (pattern == null)
                {
                    return new List<IdSelectorElement>();
                }
                List<IdSelectorElement> result = new List<IdSelectorElement>();
                HashSet<string> seen = new HashSet<string>();
                foreach (IdSelectorElement element in AllElements(AllCountries))
                {
                    if (!element.IsGroupElement && Matches(element, pattern) && seen.Add(element.ObjectId))
                    {
                        result.Add(element);
                    }
                }
                return result;
            }
            if (pattern == null)
            {
                return group.Childer.Where(e => !e.IsSearchGroup).ToList();
            }
            return group.Childer.Where(e => !e.IsSearchGroup && Matches(e, pattern)).ToList();
        }

        public void ResetAllPositions(IdSelectorElement group)
        {
            foreach (IdSelectorElement element in AllElements(group))
            {
                element.PositionX = 0;
                element.PositionY = 0;
                element.ForcedWidth = 0;
                element.ForcedHeight = 0;
            }
        }

        /// <summary>
        /// A group header: a band with the group's name (and its icon).
        /// </summary>
        public void DrawGroupElementRender(Graphics graphics, IdSelectorElement element, Point location)
        {
            Rectangle bounds = new Rectangle(location, new Size(element.ForcedWidth, element.ForcedHeight));
            using (Brush back = new SolidBrush(element.IsSelected ? Color.FromArgb(153, 203, 255) : Color.FromArgb(230, 230, 230)))
            {
                graphics.FillRectangle(back, bounds);
            }
            int x = bounds.Left + 4;
            if (element.Icon != null)
            {
                graphics.DrawImage(element.Icon, new Rectangle(x, bounds.Top + 2, bounds.Height - 4, bounds.Height - 4));
                x += bounds.Height;
            }
            using (Font font = new Font(SystemFonts.DefaultFont.FontFamily, 10f, FontStyle.Bold))
            {
                TextRenderer(graphics, element.DisplayName ?? element.ObjectId, font, new Rectangle(x, bounds.Top, bounds.Right - x, bounds.Height));
            }
        }

        /// <summary>
        /// A format (or a country inside a group): a frame with its icon, its name and its size.
        /// </summary>
        public void DrawBasicElementRender(Graphics graphics, IdSelectorElement element, Point location)
        {
            Rectangle bounds = new Rectangle(location, new Size(element.ForcedWidth, element.ForcedHeight));
            if (element.IsSelected)
            {
                using (Brush back = new SolidBrush(Color.FromArgb(153, 203, 255)))
                {
                    graphics.FillRectangle(back, bounds);
                }
            }
            graphics.DrawRectangle(Pens.Silver, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            int x = bounds.Left + 4;
            if (element.Icon != null)
            {
                graphics.DrawImage(element.Icon, new Rectangle(x, bounds.Top + 4, bounds.Height - 8, bounds.Height - 8));
                x += bounds.Height;
            }
            Rectangle text = new Rectangle(x, bounds.Top + 2, bounds.Right - x - 2, bounds.Height - 4);
            string line = element.DisplayName ?? element.ObjectId;
            if (!element.HideSizeInfo && !string.IsNullOrEmpty(element.SizeText))
            {
                line += Environment.NewLine + element.SizeText;
            }
            TextRenderer(graphics, line, SystemFonts.DefaultFont, text);
        }

        private static void TextRenderer(Graphics graphics, string text, Font font, Rectangle bounds)
        {
            using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                graphics.DrawString(text, font, Brushes.Black, bounds, format);
            }
        }

        #region Tree helpers

        private void EnsureSpecialGroups()
        {
            List<IdSelectorElement> top = FatherOfAll.Childer;
            if (!top.Any(e => e.ObjectId == FavouritesId))
                top.Insert(0, new IdSelectorElement { ObjectId = FavouritesId, IsGroupElement = true });
            if (!top.Any(e => e.ObjectId == AllCountriesId))
                top.Add(new IdSelectorElement { ObjectId = AllCountriesId, IsGroupElement = true });
            if (!top.Any(e => e.IsSearchGroup))
                top.Add(new IdSelectorElement { ObjectId = SearchId, IsGroupElement = true, IsSearchGroup = true });
            Favourites.DisplayName = PTLang.GetText("id.group.favourites");
            AllCountries.DisplayName = PTLang.GetText("id.group.allcountries");
            SearchGroup.DisplayName = PTLang.GetText("id.group.search");
            foreach (IdSelectorElement element in AllElements(FatherOfAll))
            {
                element.IsUpdated = false;
            }
        }

        private static void SetParents(IdSelectorElement parent)
        {
            foreach (IdSelectorElement child in parent.Childer)
            {
                child.Parent = parent;
                SetParents(child);
            }
        }

        private static IEnumerable<IdSelectorElement> AllElements(IdSelectorElement parent)
        {
            foreach (IdSelectorElement child in parent.Childer)
            {
                yield return child;
                foreach (IdSelectorElement grandChild in AllElements(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>
        /// Every word of pattern occurs in the element's search text or name ("germany passport"
        /// finds the German passport); a group also matches through one of its elements.
        /// </summary>
        private static bool Matches(IdSelectorElement element, string pattern)
        {
            string text = (element.SearchRefText ?? string.Empty).ToLowerInvariant() + " " + (element.DisplayName ?? string.Empty).ToLowerInvariant();
            if (pattern.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).All(word => text.Contains(word)))
            {
                return true;
            }
            return element.IsGroupElement && element.Childer.Any(c => Matches(c, pattern));
        }

        private static void Fill(IdSelectorElement element, IdSpecification spec)
        {
            element.DisplayName = spec.DisplayName;
            element.SearchableName = spec.DocumentSearchableName;
            element.SizeText = spec.DisplaySize;
            element.Size = spec.Size;
            element.DocumentType = spec.DocumentType;
            element.Icon = spec.DocumentType?.Icon;
            element.Country = spec.Country;
            element.Group = spec.Group;
            element.IsUpdated = true;
        }

        private IdSelectorElement GetOrAddGroup(IdSelectorElement parent, string objectId, string name, Image icon)
        {
            IdSelectorElement group = parent.Childer.FirstOrDefault(e => e.IsGroupElement && e.ObjectId == objectId);
            if (group == null)
            {
                group = new IdSelectorElement { ObjectId = objectId, DisplayName = name, IsGroupElement = true, CanBePinned = true, CanBeAddToFavourite = true, Parent = parent };
                InsertSorted(parent, group);
            }
            group.DisplayName = name;
            group.SearchableName = (objectId + " " + name).ToLowerInvariant();
            group.Icon = icon;
            group.IsUpdated = true;
            return group;
        }

        private static void InsertSorted(IdSelectorElement parent, IdSelectorElement element)
        {
            int index = parent.Childer.FindIndex(e => IdSelectorElement.IdElementsComparer(e, element) > 0);
            parent.Childer.Insert(index < 0 ? parent.Childer.Count : index, element);
        }

        private static void RemoveNotUpdated(IdSelectorElement parent)
        {
            parent.Childer.RemoveAll(e => !e.IsUpdated);
            foreach (IdSelectorElement child in parent.Childer)
            {
                RemoveNotUpdated(child);
            }
        }

        /// <summary>
        /// The element of the country tree that element stands for (element itself when it is
        /// one).
        /// </summary>
        private IdSelectorElement FindOriginal(IdSelectorElement element)
        {
            return element == null ? null : AllElements(AllCountries).FirstOrDefault(e => e.Equals(element));
        }

        private void AddShortcut(IdSelectorElement parent, IdSelectorElement original, int index)
        {
            IdSelectorElement copy = (IdSelectorElement)original.Clone();
            copy.Parent = parent;
            parent.Childer.Insert(index, copy);
        }

        private void SetFlag(IdSelectorElement element, Action<IdSelectorElement> set)
        {
            foreach (IdSelectorElement e in AllElements(FatherOfAll).Where(e => e.Equals(element)).ToList())
            {
                set(e);
            }
        }

        /// <summary>
        /// Favourites and pinned groups are copies of their elements in the country tree: each is
        /// made again from it (so it shows the current formats), or dropped when it is gone.
        /// </summary>
        private void RenewShortcuts()
        {
            List<IdSelectorElement> favourites = Favourites.Childer.ToList();
            Favourites.Childer.Clear();
            foreach (IdSelectorElement favourite in favourites)
            {
                IdSelectorElement original = FindOriginal(favourite);
                if (original != null)
                {
                    AddShortcut(Favourites, original, Favourites.Childer.Count);
                    SetFlag(original, e => e.IsInFavourite = true);
                }
            }
            List<IdSelectorElement> top = FatherOfAll.Childer;
            for (int i = 0; i < top.Count; i++)
            {
                if (!top[i].IsPinned)
                {
                    continue;
                }
                IdSelectorElement original = FindOriginal(top[i]);
                if (original == null)
                {
                    top.RemoveAt(i--);
                    continue;
                }
                IdSelectorElement copy = (IdSelectorElement)original.Clone();
                copy.Parent = FatherOfAll;
                top[i] = copy;
                SetFlag(original, e => e.IsPinned = true);
            }
        }

        private List<IdSelectorElement> ListOf(IdSelectorElement element)
        {
            return (element.Parent ?? FatherOfAll).Childer;
        }

        #endregion
    }
}
