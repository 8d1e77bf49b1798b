/*
 * Describes an enum value or member with text read from a static property on a resource type, and
 * falls back to the raw key. Setting NameResourceType looks up a static property named by the key,
 * and Description then reads that property's value. Until the type is set, or if no property has
 * that name, Description returns the key itself.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace MelnoLia.SDKPrinters.Enums;

public class LocalizedDescriptionAttribute : DescriptionAttribute
{
    private string resourceKey;

    private Type resourceType;

    private PropertyInfo descriptionProperty;

    private PropertyInfo commentProperty;

    public LocalizedDescriptionAttribute(string resourceKey)
    {
        this.resourceKey = resourceKey;
    }

    /// <summary>
    /// The resolved property is read with a null instance because it is static. When no property
    /// was resolved, or a MissingManifestResourceException is caught, the key is returned instead.
    /// </summary>
    public override string Description
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            try
            {
                if (descriptionProperty != null)
                {
                    return (string)descriptionProperty.GetValue(null, null);
                }
            }
            catch (MissingManifestResourceException)
            {
            }
            return resourceKey;
        }
    }

    public string Comment
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            try
            {
                // When commentProperty is null, or the resource is missing, the result is null
                // rather than a fallback string.
                if (commentProperty != null)
                {
                    return (string)commentProperty.GetValue(null, null);
                }
            }
            catch (MissingManifestResourceException)
            {
            }
            return null;
        }
    }

    public Type NameResourceType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return resourceType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            resourceType = value;
            // The lookup happens once, here, and covers both public and non-public static
            // properties. A null type, a null key or no matching name leaves descriptionProperty
            // null, so Description returns the key.
            descriptionProperty = (value != null && resourceKey != null)
                ? value.GetProperty(resourceKey, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                : null;
        }
    }
}
