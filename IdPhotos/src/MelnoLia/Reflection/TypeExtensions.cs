using System;

namespace MelnoLia.Reflection
{
    /// <summary>
    /// Type name helpers.
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// The type's full name and its assembly's simple name, e.g. "IdPhotos.Documents.Group, IdPhotos".
        /// </summary>
        public static string ShortAssemblyQualifiedName(this Type type)
        {
            return type.FullName + ", " + type.Assembly.GetName().Name;
        }
    }
}
