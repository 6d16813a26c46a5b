using System.Linq;

namespace Galvinia.Common.Base
{
    public static class StringHelperExtensions
    {
        /// <summary>
        /// Returns true if the value is contained in the params
        /// </summary>
        /// <param name="value">The value to check or this instance.</param>
        /// <param name="testValues">The list of test values.</param>
        /// <returns>True if the value is found in the list.</returns>
        public static bool ValueIn(this string value, params string[] testValues)
        {
            // Comparison is ordinal and case-sensitive; a null testValues array throws.
            return testValues.Contains(value);
        }

        /// <summary>Truncates a string to a maximum length.</summary>
        /// <param name="input">The string to truncate.</param>
        /// <param name="length">The maximum length of the string.</param>
        /// <returns>A string.</returns>
        /// <remarks>Will not gracefully in a split word.</remarks>
        public static string Truncate(this string input, int length)
        {
            // A null input throws; a length of zero or less is not checked.
            if (input.Length <= length)
            {
                return input;
            }
            return input.Substring(0, length);
        }
    }
}
