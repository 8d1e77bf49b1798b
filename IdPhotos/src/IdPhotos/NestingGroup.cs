/*
 * Collects NestingObject templates under a group name, printer name and paper name. Equality
 * compares all three names with null treated as empty text, while the hash uses only the group
 * name, which stays consistent because equal groups share it. Ordering compares group names with
 * the operands swapped, giving descending order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdPhotos.Nesting;
using MelnoLia;

namespace IdPhotos
{
  public partial class NestingGroup : IComparable<NestingGroup>, IComparable
  {
    internal readonly string groupName;
    private readonly string printerName;
    private readonly string paperName;
    /// <summary>
    /// Only grows through AttachToGroup; Templates hands out a fresh array copy.
    /// </summary>
    private readonly List<NestingObject> templates = new List<NestingObject>();

    public NestingGroup(string groupName, string printerName, string paperName)
    {
      this.groupName = groupName;
      this.printerName = printerName;
      this.paperName = paperName;
    }

    public void AttachToGroup(NestingObject nObj)
    {
      this.templates.Add(nObj);
    }

    public void AttachToGroup(IEnumerable<NestingObject> nObjs)
    {
      // Appends in enumeration order; duplicates are kept.
      this.templates.AddRange(nObjs);
    }

    public string PrinterName
    {
      get { return this.printerName; }
    }

    public string PaperName
    {
      get { return this.paperName; }
    }

    public string GroupName
    {
      get { return this.groupName; }
    }

    /// <summary>
    /// Excluded from Newtonsoft.Json serialization.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public NestingObject[] Templates
    {
      get { return this.templates.ToArray(); }
    }

    public bool Equals(NestingGroup other)
    {
      return Equals(this.groupName ?? string.Empty, other.groupName ?? string.Empty)
        && Equals(this.printerName ?? string.Empty, other.printerName ?? string.Empty)
        && Equals(this.paperName ?? string.Empty, other.paperName ?? string.Empty);
    }

    public override bool Equals(object obj)
    {
      // Non-NestingGroup arguments fall back to the base reference equality.
      return obj is NestingGroup ? this.Equals((NestingGroup)obj) : base.Equals(obj);
    }

    public override int GetHashCode()
    {
      return (this.groupName ?? string.Empty).GetHashCode();
    }

    public int CompareTo(object obj)
    {
      // E.g. this "A", other "B": "B".CompareTo("A") is positive, so "A" sorts after "B"; any
      // non-group argument gives -1.
      return obj is NestingGroup ? (((NestingGroup)obj).GroupName ?? string.Empty).CompareTo(this.groupName ?? string.Empty) : -1;
    }

    public int CompareTo(NestingGroup other)
    {
      return (other.GroupName ?? string.Empty).CompareTo(this.groupName ?? string.Empty);
    }

    public override string ToString()
    {
      // Comma-joined names; null names appear as empty text.
      return string.Format("{0},{1},{2}", this.groupName, this.printerName, this.paperName);
    }
  }
}
