/*
 * Extension methods that turn enum values into display strings. Each uses the value's attribute
 * text when present, or else its name.
 */
using System;
using System.Linq;
using System.ComponentModel;
using CommentAttribute = MelnoLia.SDKPrinters.Enums.LocalizedDescriptionAttribute;

namespace MelnoLia.SDKPrinters.Enums
{
    public static partial class EnumExtender
    {
        /// <summary>
        /// Falls back to the value's name when no DescriptionAttribute is found.
        /// </summary>
        public static string GetDescription(this Enum @enum)
        {
            DescriptionAttribute attr = GetAttribute<DescriptionAttribute>(@enum);
            return (attr != null ? attr.Description : @enum.ToString());
        }

        /// <summary>
        /// CommentAttribute is an alias for LocalizedDescriptionAttribute. Without one, the name is
        /// returned.
        /// </summary>
        public static string GetComment(this Enum @enum)
        {
            CommentAttribute attr = GetAttribute<CommentAttribute>(@enum);
            return (attr != null ? attr.Comment : @enum.ToString());
        }

        /// <summary>
        /// Returns the second underscore-separated part when the name has an underscore and
        /// contains printer, robot, sorter or stitcher under the case-insensitive comparison passed
        /// in. Example: "Printer_E101" gives "E101". Any later parts are dropped, and other names
        /// are returned whole.
        /// </summary>
        public static string ExtractErrorCodeFromName(this Enum @enum)
        {
            var enumStr = @enum.ToString();
            if (enumStr.Contains("_") && enumStr.ContainsAny(StringComparison.OrdinalIgnoreCase, "printer", "robot", "sorter", "stitcher"))
            {
                return enumStr.Split('_')[1];
            } else
            {
                return enumStr;
            }
        }
    }
}
