/*
 * Holds one customisable element with three layers of position and visibility state: current,
 * frozen and original. Frozen copies the current values into the frozen ones; UndoChanges moves
 * the frozen values back to current and the original values back to frozen; ApplyChanges makes the
 * current values the new frozen and original ones. Only the name, position and the visibility,
 * separator, move and hide flags are serialized, and the rest is marked XmlIgnore.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;



namespace IdPhotos.HelperClasses
{
    [Serializable]
    public class UIElementData : IEquatable<UIElementData>, IComparable<UIElementData>
    {                
        private string name;
        private int position;
        private bool isVisibled;
        private bool isSeparator;
        private bool canBeMove;
        private bool canBeHide;
        private Image icon;

        /// <summary>
        /// Not serialized, so after loading these stay 0 and false until Frozen or ApplyChanges
        /// sets them.
        /// </summary>
        private int originalPosition;
        private bool originalVisibility;
        private int frozenPosition;
        private bool frozenVisibility;
        private string description;
        private bool stillExists;
        private bool isLocked;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public int Position
        {
            get { return position; }
            set { position = value; }
        }
        public bool IsVisibled
        {
            get { return isVisibled; }
            set { isVisibled = value; }
        }
        public bool IsSeparator
        {
            get { return isSeparator; }
            set { isSeparator = value; }
        }
        public bool CanBeMove
        {
            get { return canBeMove; }
            set { canBeMove = value; }
        }
        public bool CanBeHide
        {
            get { return canBeHide; }
            set { canBeHide = value; }
        }

        [XmlIgnore]
        public Image Icon
        {
            get { return icon; }
            set { icon = value; }
        }

        [XmlIgnore]
        public int OriginalPosition
        {
            get { return originalPosition; }
            set { originalPosition = value; }
        }

        [XmlIgnore]
        public bool OriginalVisibility
        {
            get { return originalVisibility; }
            set { originalVisibility = value; }
        }

        [XmlIgnore]
        public int FrozenPosition
        {
            get { return frozenPosition; }
            set { frozenPosition = value; }
        }

        [XmlIgnore]
        public bool FrozenVisiblity
        {
            get { return frozenVisibility; }
            set { frozenVisibility = value; }
        }

        [XmlIgnore]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        [XmlIgnore]
        public bool StillExists
        {
            get { return stillExists; }
            set { stillExists = value; }
        }
        [XmlIgnore]
        public bool IsLocked
        {
            get { return isLocked; }
            set { isLocked = value; }
        }

        public bool Equals(UIElementData other)
        {
            // Equality is by name only; List.Remove and Contains on these elements use it.
            return this.name == other.name;
        }

        public int CompareTo(UIElementData other)
        {
            // Orders by Position; SortedComponents sorts with it.
            return position.CompareTo(other.Position);
        }

        public void Frozen()
        {
            frozenPosition = position;
            frozenVisibility = isVisibled;
        }

        /// <summary>
        /// Example: original 1, frozen 3 and current 5 become current 3 and frozen 1, with original
        /// still 1; a second call then takes current to 1.
        /// </summary>
        public void UndoChanges()
        {
            position = frozenPosition;
            isVisibled = frozenVisibility;
            frozenPosition = originalPosition;
            frozenVisibility = originalVisibility;
        }

        public bool IsAnyChanges()
        {
            // Compares against the frozen values only, so a difference from the original alone
            // does not count.
            if (position != frozenPosition) return true;
            if (isVisibled != frozenVisibility) return true;
            return false;
        }

        public void ApplyChanges()
        {
            // Afterwards the current, frozen and original values are equal, so IsAnyChanges is
            // false and UndoChanges keeps the values.
            frozenPosition = position;
            frozenVisibility = isVisibled;
            originalPosition = frozenPosition;
            originalVisibility = frozenVisibility;
        }
    }
}
