using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Galvinia.TraceNetSync.Panel
{
    /// <summary>
    /// Checks of cell and control text. Values arrive as text; a check fails when a value that must
    /// be a number is not one, so an empty cell never passes a number rule.
    /// </summary>
    public static class ValidationRules
    {
        public static bool IsNumber(string value)
        {
            return TryGetNumber(value, out _);
        }

        /// <summary>
        /// Both ends count as inside unless told otherwise: Between("6", 1, 6) holds,
        /// Between("6", 1, 6, true, false) does not.
        /// </summary>
        public static bool Between(string value, double min, double max, bool minInclusive = true, bool maxInclusive = true)
        {
            if (!TryGetNumber(value, out double number))
                return false;

            return (minInclusive ? number >= min : number > min) && (maxInclusive ? number <= max : number < max);
        }

        public static bool LessThan(string value, string limit) => Compare(value, limit, (a, b) => a < b);

        public static bool GreaterThan(string value, string limit) => Compare(value, limit, (a, b) => a > b);

        public static bool LessThanEqual(string value, string limit) => Compare(value, limit, (a, b) => a <= b);

        public static bool GreaterThanEqual(string value, string limit) => Compare(value, limit, (a, b) => a >= b);

        /// <summary>
        /// Case is ignored, as in the drop-down maps; null or empty text is never an item.
        /// </summary>
        public static bool isComboBoxItem(string value, IEnumerable<string> items)
        {
            return !string.IsNullOrEmpty(value) && items.Contains(value, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Null text counts as empty, so it passes when minLength is 0.
        /// </summary>
        public static bool TextLengthBetween(string text, int minLength, int maxLength)
        {
            int length = (text ?? string.Empty).Length;
            return length >= minLength && length <= maxLength;
        }

        private static bool Compare(string value, string limit, Func<double, double, bool> holds)
        {
            return TryGetNumber(value, out double a) && TryGetNumber(limit, out double b) && holds(a, b);
        }

        private static bool TryGetNumber(string value, out double number)
        {
            return double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number);
        }
    }
}
