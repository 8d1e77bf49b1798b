/*
 * String helpers, mostly extension methods, for formatting, null-or-empty checks, cutting to a
 * length, padding, joining non-blank parts and placeholder replacement.
 */
using IdPhotos.Nesting;
using System;
using System.Text;

public static class StringEx
{
    public static string FormatIt(this string format, params object[] args)
    {
        string result = "";

        result = String.Format(format, args);

        return result;
    }

    public static bool IsNullOrEmpty(this string str)
    {
        bool result = false;

        result = (String.IsNullOrEmpty(str));

        return result;
    }

    /// <summary>
    /// Null or empty input gives an empty string; longer text keeps its first maxLength characters.
    /// </summary>
    public static string Cut(this String value, int maxLength)
    {
        string result = "";

        if (!value.IsNullOrEmpty())
        {
            if (value.Length <= maxLength)
                result = value;
            else
                result = value.Substring(0, maxLength);
        }

        return result;
    }

    /// <summary>
    /// Longer text keeps maxLength - 3 characters plus three dots. Example: "abcdefgh" with 6 gives
    /// "abc...". A maxLength below 3 on longer text makes Substring throw.
    /// </summary>
    public static string AutoEllipsisCut(this String value, int maxLength)
    {
        string result = "";

        if (!value.IsNullOrEmpty())
        {
            if (value.Length <= maxLength)
                result = value;
            else
                result = value.Substring(0, maxLength - 3) + "...";
        }

        return result;
    }


    /// <summary>
    /// Pads with spaces up to requestedStrLength; longer text is unchanged, and null input throws.
    /// </summary>
    public static string AutoFill(this String value, int requestedStrLength)
    {
        string result = value;

        for (int valLen = value.Length; valLen < requestedStrLength; valLen++)
            result = result + " ";

        return result;
    }

    /// <summary>
    /// Skips null and whitespace-only items and puts the separator only between kept items.
    /// Example: ("-", "a", " ", "b") gives "a-b".
    /// </summary>
    public static string Concatenate(string separator, params string[] values)
    {
        StringBuilder result = new StringBuilder();
        string actualSeparator = "";
        bool first = true;

        foreach (string item in values)
        {
            if (!first)
                actualSeparator = separator;

            if (!(string.IsNullOrEmpty(item) || string.IsNullOrWhiteSpace(item)))
            {
                result.Append(actualSeparator);
                result.Append(item);
                first = false;
            }
                    
        }

        return result.ToString();
    }

    /// <summary>
    /// Returns the text before the first c, or an empty string when c is absent.
    /// </summary>
    public static string TrimToFirstChar(this string value, char c)
    {
        string result = "";

        int index = value.IndexOf(c);

        if (index >= 0)
            result = value.Substring(0, index);

        return result;
    }


    public static string ApplyProgramName(this string value, string programName)
    {
        return value.Replace("$$PROGRAM$$", programName.ToUpper());
    }
}
