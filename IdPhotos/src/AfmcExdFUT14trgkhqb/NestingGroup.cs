/*
 * Holds a named group of nesting templates with a printer name and a paper name, and lets callers
 * add templates singly or in bulk and read them back as an array. Equality, hashing, ordering and
 * the string form depend only on the group name, so groups with the same name but different
 * printer or paper count as the same group.
 */
using System;
using System.Collections.Generic;

namespace AfmcExdFUT14trgkhqb
{
    public class NestingGroup : IComparable<NestingGroup>, IComparable
    {
        private readonly string groupName;
        private readonly string printerName;
        private readonly string paperName;

        /// <summary>
        /// Grows only through the two add methods; duplicates are kept in insertion order.
        /// </summary>
        private readonly List<IdPhotos.Nesting.NestingObject> templates;

        public NestingGroup(string groupName, string printerName, string paperName)
        {
            this.groupName = groupName;
            this.printerName = printerName;
            this.paperName = paperName;

            templates = new List<IdPhotos.Nesting.NestingObject>();
        }

        public void AddTemplate(IdPhotos.Nesting.NestingObject template)
        {
            templates.Add(template);
        }

        public void AddTemplateRange(IEnumerable<IdPhotos.Nesting.NestingObject> range)
        {
            templates.AddRange(range);
        }

        public string PrinterName
        {
            get
            {
                return printerName;
            }
        }

        public string PaperName
        {
            get
            {
                return paperName;
            }
        }

        public string GroupName
        {
            get
            {
                return groupName;
            }
        }

        /// <summary>
        /// Returns a new array on each read, so changing the array does not change the group's
        /// list.
        /// </summary>
        public IdPhotos.Nesting.NestingObject[] Templates
        {
            get
            {
                return templates.ToArray();
            }
        }

        public bool IsSameGroup(NestingGroup other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;

            // Static object.Equals treats two null names as equal, so two unnamed groups match.
            return Equals(other.groupName, groupName);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Exact type check: an instance of a derived type never equals a NestingGroup.
            if (obj.GetType() != typeof(NestingGroup))
                return false;
            return IsSameGroup((NestingGroup)obj);
        }

        public override int GetHashCode()
        {
            // Hashes only the name to stay consistent with Equals; a null name hashes to 0.
            return groupName != null ? groupName.GetHashCode() : 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo(obj as NestingGroup);
        }

        public int CompareTo(NestingGroup other)
        {
            // string.Compare is culture-sensitive and orders a null name before any non-null one.
            return string.Compare(GroupName, other.GroupName);
        }

        public override string ToString()
        {
            return groupName;
        }
    }
}
