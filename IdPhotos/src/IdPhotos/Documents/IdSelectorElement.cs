/*
 * One entry in a selector tree, either a group or a format, whose identity, favourite and pin
 * flags, group flags and nested children are XML-serialized, while display, layout, selection and
 * lookup state is marked XmlIgnore and lives only at runtime. Equality looks only at ObjectId and
 * the group flag, ordering puts groups before formats and then sorts by name, and Clone copies the
 * whole subtree while rebuilding the Parent links.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.Collections.Generic;
using MelnoLia.Units;

namespace IdPhotos.Documents
{
    [Serializable]
    public class IdSelectorElement : IEquatable<IdSelectorElement>, IComparable<IdSelectorElement>, ICloneable
    {
        /// <summary>
        /// Readonly and exposed without a setter, so XmlSerializer fills this existing list by
        /// adding items to it rather than replacing it.
        /// </summary>
        private readonly List<IdSelectorElement> childer = new List<IdSelectorElement>();

        private string objectId;
        #region public properties serializable
        [XmlElement]
        public string ObjectId
        {
            get { return objectId; }
            set { objectId = value; }
        }

        private bool canBeAddToFavourite;
        [XmlElement]
        public bool CanBeAddToFavourite
        {
            get { return canBeAddToFavourite; }
            set { canBeAddToFavourite = value; }
        }

        private bool canBePinned;
        [XmlElement]
        public bool CanBePinned
        {
            get { return canBePinned; }
            set { canBePinned = value; }
        }

        private bool isInFavourite;
        [XmlElement]
        public bool IsInFavourite
        {
            get { return isInFavourite; }
            set { isInFavourite = value; }
        }

        private bool isPinned;
        [XmlElement]
        public bool IsPinned
        {
            get { return isPinned; }
            set { isPinned = value; }
        }

        /// <summary>
        /// Adding through this list does not set the child's Parent, and Parent is not serialized,
        /// so links stay unset until assigned.
        /// </summary>
        [XmlArray(ElementName = "ChildrenList")]
        public List<IdSelectorElement> Childer
        {
            get 
            {
                return childer;
            }
        }

        private bool isGroupElement;
        [XmlElement]
        public bool IsGroupElement
        {
            get { return isGroupElement; }
            set { isGroupElement = value; }
        }

        private bool isSearchGroup;
        [XmlElement]
        public bool IsSearchGroup
        {
            get { return isSearchGroup; }
            set { isSearchGroup = value; }
        } 
        #endregion

        [XmlIgnore]
        public bool IsUpdated { get; set; }

        [XmlIgnore]
        public bool IsNew { get; set; }

        [XmlIgnore]
        public Country Country { get; set; }

        [XmlIgnore]
        public Group Group{ get; set; }

        [XmlIgnore]
        public bool IsVirtualGroup { get; set; }

        [XmlIgnore]
        public string DisplayName { get; set; }

        [XmlIgnore]
        public string SearchableName { get; set; }

        [XmlIgnore]
        public string SizeText { get; set; }

        [XmlIgnore]
        public bool AlwaysDisplayButtons { get; set; }

        [XmlIgnore]
        public Image Icon { get; set; }

        /// <summary>
        /// SearchableName is returned unchanged, and only DisplayName is lowercased: with
        /// SearchableName null and DisplayName "Passport EU" the result is "passport eu", and null
        /// if both are null.
        /// </summary>
        [XmlIgnore]
        public string SearchRefText { get { return SearchableName ?? DisplayName?.ToLowerInvariant(); } }

        [XmlIgnore]
        public int PositionX { get; set; }
        [XmlIgnore]
        public int PositionY { get; set; }

        [XmlIgnore]
        public int ForcedWidth { get; set; }
        [XmlIgnore]
        public int ForcedHeight { get; set; }

        [XmlIgnore]
        public Point Location { get; set; }
        /// <summary>
        /// Built from PositionX, PositionY, ForcedWidth and ForcedHeight, not from Location:
        /// positions 10 and 20 with forced size 100 by 50 give a rectangle at (10,20) of size
        /// 100x50.
        /// </summary>
        [XmlIgnore]
        public Rectangle Bounds { get { return new Rectangle(PositionX, PositionY, ForcedWidth, ForcedHeight); } }
        [XmlIgnore]
        public bool IsSelected { get; set; }

        [XmlIgnore]
        public IdSelectorElement Parent { get; set; }

        [XmlIgnore]
        public int? ShortCutIndex { get; set; }
        [XmlIgnore]
        public bool HideSizeInfo { get; set; }

        [XmlIgnore]
        public UnitSize? Size { get; set; }
        [XmlIgnore]
        public DocumentType DocumentType { get; set; }

        /// <summary>
        /// The same entry: the same ObjectId, both groups or both formats.
        /// </summary>
        public bool Equals(IdSelectorElement other)
        {
            // Names, flags and position are ignored, so entries with ObjectId "a" are equal unless
            // one is a group and the other is not; two null ObjectIds count as equal.
            return other != null && other.ObjectId == ObjectId && other.IsGroupElement == IsGroupElement;
        }

        /// <summary>
        /// A copy of the entry and, copied in turn, its children; the copy has no parent.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone is shallow: reference-typed properties such as Icon are shared with
            // the original.
            IdSelectorElement copy = (IdSelectorElement)MemberwiseClone();
            // Without this the copy would share the original's child list; the field is readonly
            // with no property setter, so reflection replaces it.
            typeof(IdSelectorElement).GetField("childer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(copy, new List<IdSelectorElement>());
            copy.Parent = null;
            foreach (IdSelectorElement child in childer)
            {
                IdSelectorElement childCopy = (IdSelectorElement)child.Clone();
                childCopy.Parent = copy;
                copy.Childer.Add(childCopy);
            }
            return copy;
        }

        /// <summary>
        /// Groups before formats, then by display name.
        /// </summary>
        public static int IdElementsComparer(IdSelectorElement id1, IdSelectorElement id2)
        {
            // Null sorts before any entry.
            if (ReferenceEquals(id1, id2)) return 0;
            if (id1 == null) return -1;
            if (id2 == null) return 1;
            // A group "B" against a format "A" gives -1, so the group comes first whatever the
            // names.
            if (id1.IsGroupElement != id2.IsGroupElement) return id1.IsGroupElement ? -1 : 1;
            // An entry without a DisplayName sorts by its ObjectId.
            return string.Compare(id1.DisplayName ?? id1.ObjectId, id2.DisplayName ?? id2.ObjectId, StringComparison.CurrentCulture);
        }

        public int CompareTo(IdSelectorElement other)
        {
            // With other null this returns 1, so null sorts first.
            return IdElementsComparer(this, other);
        }
    }
}
