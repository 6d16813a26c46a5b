using System.Text.RegularExpressions;

namespace System
{
    /// <summary>
    /// String helpers, in the System namespace so that every file using System sees them.
    /// </summary>
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Cuts the text to at most maxLength characters, the last three being "..." when it was
        /// cut. For example, "Segment 12" with 8 gives "Segme...".
        /// </summary>
        public static string TruncateWithEllipsis(this string value, int maxLength)
        {
            if (value == null || value.Length <= maxLength)
            {
                return value;
            }

            return value.Substring(0, Math.Max(0, maxLength - 3)) + "...";
        }

        /// <summary>
        /// Splits an identifier into capitalised words: "ListTextProperty" gives "List Text
        /// Property", "CBNumber" gives "CB Number", "cable_family" gives "Cable family".
        /// </summary>
        public static string IdentifierToTitleCase(this string identifier)
        {
            if (string.IsNullOrEmpty(identifier))
            {
                return identifier;
            }

            string words = Regex.Replace(identifier.Replace('_', ' '), "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ").Trim();
            return words.Length == 0 ? words : char.ToUpperInvariant(words[0]) + words.Substring(1);
        }
    }
}
