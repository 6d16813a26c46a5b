using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using Galvinia.Common.Base;

// Helpers the parts call as extension methods. They sit in the root namespace Galvinia, so every
// file in a Galvinia namespace sees them without a using directive.
namespace Galvinia
{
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

    public static class ValueExtensions
    {
        /// <summary>
        /// True when the value equals one of the test values.
        /// </summary>
        public static bool ValueIn<T>(this T value, params T[] testValues)
        {
            return testValues.Contains(value);
        }

        public static bool IsTrue(this bool? value)
        {
            return value == true;
        }

        public static bool IsFalse(this bool? value)
        {
            return value == false;
        }

        public static bool IsNullOrFalse(this bool? value)
        {
            return value != true;
        }

        // Forward to EnumHelper (namespace System), for files that do not use System.
        public static T ToEnum<T>(this int value) where T : struct, Enum
        {
            return EnumHelper.ToEnum<T>(value);
        }

        public static T ToEnumOrDefault<T>(this object value, T defaultValue = default(T)) where T : struct, Enum
        {
            return EnumHelper.ToEnumOrDefault<T>(value, defaultValue);
        }

        public static T ToEnumIfDefined<T>(this object value) where T : struct, Enum
        {
            return EnumHelper.ToEnumIfDefined<T>(value);
        }

        /// <summary>
        /// The localized description of the member (its LocalizableDescription), else its name.
        /// </summary>
        public static string ToDescription(this Enum value)
        {
            return value.GetLocalizedDescription();
        }
    }

    /// <summary>
    /// Raises an event only when it has subscribers, so callers need no null check.
    /// </summary>
    public static class EventHandlerExtensions
    {
        public static void SafeInvoke(this EventHandler handler, object sender = null, EventArgs e = null)
        {
            handler?.Invoke(sender, e ?? EventArgs.Empty);
        }

        public static void SafeInvoke<TEventArgs>(this EventHandler<TEventArgs> handler, object sender, TEventArgs e)
        {
            handler?.Invoke(sender, e);
        }

        public static void SafeInvoke(this PropertyChangedEventHandler handler, object sender, PropertyChangedEventArgs e)
        {
            handler?.Invoke(sender, e);
        }

        /// <summary>
        /// Without a property name, listeners are told that every property changed.
        /// </summary>
        public static void SafeInvoke(this PropertyChangedEventHandler handler, object sender, string propertyName = null)
        {
            handler?.Invoke(sender, new PropertyChangedEventArgs(propertyName ?? string.Empty));
        }

        /// <summary>
        /// Raises the change of the named property with no sender.
        /// </summary>
        public static void SafeInvoke(this PropertyChangedEventHandler handler, string propertyName)
        {
            handler?.Invoke(null, new PropertyChangedEventArgs(propertyName));
        }

        public static void SafeInvoke(this PropertyChangingEventHandler handler, object sender, string propertyName)
        {
            handler?.Invoke(sender, new PropertyChangingEventArgs(propertyName));
        }
    }
}
