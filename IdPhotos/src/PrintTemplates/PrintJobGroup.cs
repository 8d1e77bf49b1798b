/*
 * Collects nesting templates to be printed together under one group name, along with the printer
 * and paper they target. Equality, hash code and sort order all depend only on the group name, so
 * two groups with the same name but different printers or papers count as equal.
 */
using System;
using System.Collections.Generic;
using IdPhotos.Nesting;

namespace PrintTemplates
{
    public class PrintJobGroup : IComparable<PrintJobGroup>, IComparable
    {
        private readonly string _groupName;
        private readonly string _printerName;
        private readonly string _paperName;

        private readonly List<NestingObject> _templates;

        public PrintJobGroup(string groupName, string printerName, string paperName)
        {
            _groupName = groupName;
            _printerName = printerName;
            _paperName = paperName;

            _templates = new List<NestingObject>();
        }

        public void AddTemplate(NestingObject template)
        {
            _templates.Add(template);
        }

        public void AddTemplates(IEnumerable<NestingObject> templates)
        {
            _templates.AddRange(templates);
        }

        public string PrinterName
        {
            get { return _printerName; }
        }

        public string PaperName
        {
            get { return _paperName; }
        }

        public string GroupName
        {
            get { return _groupName; }
        }

        public NestingObject[] Templates
        {
            // ToArray builds a new array on each read, so callers cannot add to or remove from the
            // group through it.
            get { return _templates.ToArray(); }
        }


        public bool IsSameGroup(PrintJobGroup other)
        {
            if(ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(other._groupName, _groupName);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check means an instance of a derived class is never equal to a
            // PrintJobGroup.
            if (obj.GetType() != typeof(PrintJobGroup)) return false;
            return IsSameGroup((PrintJobGroup) obj);
        }

        public override int GetHashCode()
        {
            return (_groupName != null ? _groupName.GetHashCode() : 0);
        }

        public int CompareTo(object obj)
        {
            // The as cast turns any argument that is not a PrintJobGroup into null before it
            // reaches the typed overload.
            return this.CompareTo(obj as PrintJobGroup);
        }

        public int CompareTo(PrintJobGroup other)
        {
            // Reads other.GroupName directly, so other must not be null; string.Compare is
            // culture-aware and orders a null name before any non-null one.
            return string.Compare(GroupName, other.GroupName);
        }

        public override string ToString()
        {
            return _groupName;
        }
    }
}
