/*
 * A media entry for a generic printer that adds an optional display name and a default flag to the
 * base PrinterMedia. Equality and hashing combine the base comparison with CustomName. IsDefault
 * takes no part in either, so two entries that differ only in IsDefault compare equal and hash
 * alike.
 */
using System;
using MelnoLia.SDKPrinters.Enums;
using MelnoLia.SDKPrinters.HelperClasses;
using System.Runtime.CompilerServices;

namespace MelnoLia.SDKPrinters.Generic;

public class GenericMedia : PrinterMedia
{
    public GenericMedia(string name, MelnoLia.Units.UnitSize size, string customName = null)
        : base(name, size)
    {
        CustomName = customName;
    }

    /// <summary>
    /// The printer's default media.
    /// </summary>
    public bool IsDefault { get; set; }

    public string CustomName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected bool Equals(GenericMedia other)
    {
        return base.Equals(other) && string.Equals(CustomName, other.CustomName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool Equals(object obj)
    {
        if (ReferenceEquals(null, obj))
        {
            return false;
        }
        if (ReferenceEquals(this, obj))
        {
            return true;
        }
        // This is an exact runtime type check, so an instance of a subclass never equals a
        // GenericMedia even when the fields match.
        if (obj.GetType() != GetType())
        {
            return false;
        }
        return Equals((GenericMedia)obj);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int GetHashCode()
    {
        unchecked
        {
            // The base hash is multiplied by the prime 397 to spread it before the XOR with the
            // name hash. A null name contributes 0, and unchecked lets the product wrap around
            // instead of throwing.
            return (base.GetHashCode() * 397) ^ (CustomName != null ? CustomName.GetHashCode() : 0);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ToString()
    {
        // Falls back to the base text when no custom name was given.
        return CustomName ?? base.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GenericMedia Clone()
    {
        // MemberwiseClone is shallow, so reference fields, including the name, are shared with the
        // copy.
        GenericMedia genericMedia = (GenericMedia)MemberwiseClone();
        genericMedia.IsDefault = IsDefault;
        return genericMedia;
    }
}
