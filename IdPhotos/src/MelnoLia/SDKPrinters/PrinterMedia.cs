/*
 * Describes one printer media type with a fixed base name and size, an optional user-set
 * `DefinedName`, and a list of further defined names. `Name` and `ToString` choose the display
 * text from these fields. Equality compares base name, size and defined name. The hash uses only
 * the base name, so equal media always hash alike.
 */
#region using

using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MelnoLia.MvvmLight.Observable;
using MelnoLia.Units;

#endregion

namespace MelnoLia.SDKPrinters {

  public class PrinterMedia : DependencyObservableObject {
    private string definedName;

    #region constructors and initialization

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PrinterMedia(string name, UnitSize size) {
      BaseName = name;
      Size = size;
      definedName = null;
      DefinedNames = new List<string>();
    }

    #endregion

    #region overridden methods

    /// <summary>
    /// With DefinedName "X" and BaseName "B" this gives "X (B)". With no defined name and
    /// DefinedNames ["a", "b"] it gives "B (a, b)". Otherwise it gives just "B".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ToString() {
      if (!string.IsNullOrEmpty(DefinedName)) {
        return DefinedName + " (" + BaseName + ")";
      }
      else if (DefinedNames != null && DefinedNames.Count > 0) {
        return BaseName + " (" + string.Join(", ", DefinedNames) + ")";
      }
      else {
        return BaseName;
      }
    }

    /// <summary>
    /// The static `object.Equals` handles null fields on either side. `DefinedNames`, counts and
    /// `IsEmpty` are ignored. `other` must not be null, which the public overload ensures.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected bool Equals(PrinterMedia other) {
      return Equals(other.BaseName, BaseName) && Equals(other.Size, Size) && Equals(other.DefinedName, DefinedName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) {
        return false;
      }
      if (ReferenceEquals(this, obj)) {
        return true;
      }
      return obj is PrinterMedia && Equals((PrinterMedia)obj);
    }

    /// <summary>
    /// Hashing only `BaseName` keeps the hash unchanged when the mutable `DefinedName` is changed,
    /// and it stays consistent with `Equals`.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int GetHashCode() {
      return (BaseName != null ? BaseName.GetHashCode() : 0);
    }

    #endregion

    #region public properties

    /// <summary>
    /// An empty `DefinedName` is treated like null, so the base name is shown.
    /// </summary>
    public string Name {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return string.IsNullOrEmpty(DefinedName) ? BaseName : DefinedName; }
    }

    public List<string> DefinedNames { [MethodImpl(MethodImplOptions.NoInlining)] get; }

    public string BaseName { [MethodImpl(MethodImplOptions.NoInlining)] get; }

    public string DefinedName {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return definedName; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { definedName = value; }
    }

    public UnitSize Size { [MethodImpl(MethodImplOptions.NoInlining)] get; }

    /// <summary>
    /// Both counts are nullable and can be set only from inside this assembly.
    /// </summary>
    public int? InitialCount { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] internal set; }

    public int? RemainsCount { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] internal set; }

    public bool IsEmpty { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    #endregion
  }
}
