/*
 * Keeps a list of UIElementData entries that describe customisable buttons or menu items, with one
 * manager for each UICusManagerTypes value. Create reads the matching XML string from
 * Database.main.sett.lyMainConfig, and Save writes the serialized manager back to the same
 * setting; Unknown has no setting, so it starts empty and is never saved. An editing session calls
 * Froze to snapshot each element, then changes elements through ReplacePositionInformation and
 * ChangeVisibility, then ends with UndoChanges or ApplyChanges; calls that move elements end with
 * ReIndex.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Xml.Serialization;
using MelnoLia.Settings;
using IdPhotos.HelperClasses;



namespace IdPhotos.HelperClasses
{
    [Serializable]
    public partial class UICustomiseManager
    {
        /// <summary>
        /// Unknown is the type of a manager built without one and has no backing setting.
        /// </summary>
        public enum UICusManagerTypes
        {
            MainFormMainFunctions,
            MainFormMainMenu,
            Unknown
        }

        private UICusManagerTypes managerType;
        
        /// <summary>
        /// Serialized through the Components property; the list order can differ from the display
        /// order held in each Position.
        /// </summary>
        private List<UIElementData> components;
        public UICustomiseManager()
        {
            components = new List<UIElementData>();
            managerType = UICusManagerTypes.Unknown;
        }

        public UICustomiseManager(UICusManagerTypes type)
        {
            components = new List<UIElementData>();
            managerType = type;
        }
        
        // StringRepresentation of UICustomiseManager types: single type, single string 
        public static UICustomiseManager Create(UICusManagerTypes type)
        {
            // Unknown falls through to a new empty manager instead of reading any setting.
            switch (type)
            {
                case UICusManagerTypes.MainFormMainFunctions:
                    return LoadFromXmlString(UICusManagerTypes.MainFormMainFunctions, Database.main.sett.lyMainConfig._UICustomiseManagerMainFunctions);
                case UICusManagerTypes.MainFormMainMenu:
                    return LoadFromXmlString(UICusManagerTypes.MainFormMainMenu, Database.main.sett.lyMainConfig._UICustomiseManagerMainMenu);
            }
            return new UICustomiseManager();
        }

        /// <summary>
        /// Returns the stored XML text for the type without parsing it, or null for Unknown.
        /// </summary>
        public static string GetStringRepesentationForManager(UICusManagerTypes type)
        {
            switch (type)
            {
                case UICusManagerTypes.MainFormMainFunctions:
                    return Database.main.sett.lyMainConfig._UICustomiseManagerMainFunctions;
                case UICusManagerTypes.MainFormMainMenu:
                    return Database.main.sett.lyMainConfig._UICustomiseManagerMainMenu;
            }
            return null;
        }

        /// <summary>
        /// Reads by reflection the MainConfig property named "UICustomiseMainFunctions" plus id,
        /// e.g. id 2 reads UICustomiseMainFunctions2; the id must name an existing property, since
        /// GetProperty's result is used unchecked. The main menu type and Unknown give null.
        /// </summary>
        public static string GetUICustomiseContainterName(UICusManagerTypes type, int id)
        {
            string containerName = null;

            switch (type)
            {
                case UICusManagerTypes.MainFormMainFunctions:
                    containerName = typeof(MainConfig).GetProperty("UICustomiseMainFunctions" + id).GetValue(Database.main.sett.lyMainConfig, null) as string;
                    break;
                case UICusManagerTypes.MainFormMainMenu:
                    break;
            }

            return containerName;
        }

        private static UICustomiseManager LoadFromXmlString(UICusManagerTypes type, string xmlString)
        {
            // A null or empty setting is replaced with the XML of an empty manager, so first use
            // gives a manager with no components instead of a failed parse.
            if (String.IsNullOrEmpty(xmlString))
                xmlString = @"<?xml version=""1.0"" encoding=""utf-8""?><UICustomiseManager xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema""><ManagerType>Unknown</ManagerType><Components /></UICustomiseManager>";

            UICustomiseManager manager = XmlSerializeHelper.DeserializeObject<UICustomiseManager>(xmlString);
            // The stored ManagerType is overwritten with the requested type, so the Unknown in the
            // default XML does not stick and Save writes to the right setting.
            manager.ManagerType = type;
            manager.ReIndex();
            return manager;
        }

        /// <summary>
        /// Unknown matches no case and writes nothing.
        /// </summary>
        public void Save()
        {
            switch (managerType)
            {
                case UICusManagerTypes.MainFormMainFunctions:
                    Database.main.sett.lyMainConfig._UICustomiseManagerMainFunctions = XmlSerializeHelper.SerializeObject<UICustomiseManager>(this);
                    break;
                case UICusManagerTypes.MainFormMainMenu:
                    Database.main.sett.lyMainConfig._UICustomiseManagerMainMenu = XmlSerializeHelper.SerializeObject<UICustomiseManager>(this);
                    break;
            }
        }

        /// <summary>
        /// StillExists is not serialized and is false by default, so any element not flagged again
        /// after loading is dropped here.
        /// </summary>
        public void RemoveObsolateAndReindex()
        {
            components.RemoveAll(delegate(UIElementData c) { return !c.StillExists; });
            ReIndex();
        }

        /// <summary>
        /// Discards every element; the manager type stays.
        /// </summary>
        public void Reset()
        {
            components = new List<UIElementData>();
        }

        /// <summary>
        /// Copies each element's current position and visibility into its frozen state, the
        /// baseline that IsAnyChanges and UndoChanges use.
        /// </summary>
        public void Froze()
        {
            foreach (UIElementData data in components)
                data.Frozen();
        }

        public void UndoChanges()
        {
            // Locked elements keep their current state, and all others return to their frozen one.
            components.ForEach(delegate(UIElementData data) { if (!data.IsLocked) data.UndoChanges(); });
            ReIndex();
        }

        public void ApplyChanges()
        {
            components.ForEach(delegate(UIElementData data) { data.ApplyChanges(); });
            ReIndex();
        }

        public bool IsAnyChanges()
        {
            // True when any element's position or visibility differs from its frozen snapshot.
            return components.Exists(delegate(UIElementData data) { return data.IsAnyChanges(); });
        }

       
        /// <summary>
        /// An element whose name is already present is left as it is, so its saved position and
        /// visibility win over these arguments. A new element goes to the end with Position equal
        /// to the current count, e.g. 3 when three exist, and its description comes from the button
        /// text.
        /// </summary>
        public void Add(MelnoLia.ExDevExpressControls.ExSimpleButton button, Image icon, bool isSeparator, bool canBeMove, bool canBeHide, bool isVisibled, bool isLocked)
        {
            // if we already have data for this container, simply skip!
            UIElementData hasElement = components.Find(delegate(UIElementData k) { return k.Name == button.Name; });
            if (hasElement != null) 
                return;

            // we don't have, so create a new element and add it!
            UIElementData data = new UIElementData();
            data.Name = button.Name;
            data.Position = components.Count;
            data.Icon = icon;
            data.IsSeparator = isSeparator;
            data.CanBeMove = canBeMove;
            data.CanBeHide = canBeHide;
            data.IsVisibled = isVisibled;
            data.IsLocked = isLocked;
            data.Description = button.Text;
            components.Add(data);
        }

        /// <summary>
        /// Same rule as the button overload, with the name and description given directly.
        /// </summary>
        public void Add(string name, string description, Image icon, bool isSeparator, bool canBeMove, bool canBeHide, bool isVisibled, bool isLocked)
        {
            // if we already have data for this container, simply skip!
            UIElementData hasElement = components.Find(delegate(UIElementData k) { return k.Name == name; });
            if (hasElement != null)
                return;

            // we don't have, so create a new element and add it!
            UIElementData data = new UIElementData();
            data.Name = name;
            data.Position = components.Count;
            data.Icon = icon;
            data.IsSeparator = isSeparator;
            data.CanBeMove = canBeMove;
            data.CanBeHide = canBeHide;
            data.IsVisibled = isVisibled;
            data.IsLocked = isLocked;
            data.Description = description;
            components.Add(data);
        }

        /// <summary>
        /// Moves the element with the button's name to the end of the list and reindexes; Remove
        /// finds it by name through UIElementData.Equals. An unknown name changes nothing and skips
        /// ReIndex.
        /// </summary>
        public void ForceMoveToEnd(MelnoLia.ExDevExpressControls.ExSimpleButton button)
        {
            // if we already have data for this container, use it!
            UIElementData data = components.Find(delegate(UIElementData k) { return k.Name == button.Name; });

            // we have one!
            if (data != null)
            {
                components.Remove(data);
                components.Add(data);
                ReIndex();
            }
        }

        /// <summary>
        /// Swaps positions: with elements at 2 and 5, the one at 2 gets 5 and the one at 5 gets 2.
        /// With nothing at newOne the element just takes newOne; with nothing at oldOne no position
        /// changes, but ReIndex still runs.
        /// </summary>
        public void ReplacePositionInformation(int oldOne, int newOne)
        {
            UIElementData one = components.Find(delegate(UIElementData c) { return c.Position == oldOne; });
            if (one != null)
            {
                UIElementData other = components.Find(delegate(UIElementData c) { return c.Position == newOne; });
                if (other != null)
                    other.Position = oldOne;

                one.Position = newOne;
            }

            ReIndex();
        }

        public void ChangeVisibility(string name, bool isVisible)
        {
            // Only the first element with that name changes; an unknown name is ignored, and no
            // reindexing follows.
            UIElementData data = components.Find(delegate(UIElementData k) { return k.Name == name; });
            if (data != null)
            {
                data.IsVisibled = isVisible;
            }
        }

        public void ChangeVisibility(int position, bool isVisible)
        {
            UIElementData data = components.Find(delegate(UIElementData k) { return k.Position == position; });
            if (data != null)
            {
                data.IsVisibled = isVisible;
            }
        }

        public UICusManagerTypes ManagerType
        {
            get { return managerType; }
            set { managerType = value; }
        }

        /// <summary>
        /// Setting this replaces the list without reindexing it.
        /// </summary>
        public List<UIElementData> Components
        {
            get { return components; }
            set { components = value; }
        }

        [XmlIgnore]
        public List<UIElementData> SortedComponents 
        {
            // Builds a new list holding the same element objects, sorted by Position through
            // CompareTo, while the stored list keeps its order. List.Sort is not stable, so
            // elements with equal positions may come out in any order.
            get 
            {
                // Clone all items into a List<UIElementData>
                List<UIElementData> newClone = new List<UIElementData>();
                components.FindAll(delegate(UIElementData c) { return true; }).ForEach(delegate(UIElementData data) { newClone.Add(data); });
                newClone.Sort();
                return newClone;
            }
        }
    }
}
