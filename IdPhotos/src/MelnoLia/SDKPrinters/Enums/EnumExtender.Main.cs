using System;
using System.Linq;

namespace MelnoLia.SDKPrinters.Enums
{
    public static partial class EnumExtender
    {
        /// <summary>
        /// The first attribute of type T on the enum member, or null.
        /// </summary>
        private static T GetAttribute<T>(Enum @enum) where T : Attribute
        {
            var field = @enum.GetType().GetField(@enum.ToString());
            return field?.GetCustomAttributes(typeof(T), false).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// True when text contains any of the parts.
        /// </summary>
        public static bool ContainsAny(this string text, StringComparison comparison, params string[] parts)
        {
            return parts.Any(part => text.IndexOf(part, comparison) >= 0);
        }
    }
}
