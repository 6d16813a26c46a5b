/*
 * Static pass-throughs to string.Equals and string.Format, which EnumHelper uses to compare
 * exception parameter names and build error messages.
 */
using System;

namespace Entrance.SpecialClassExtensionsHelper
{
    public static class StringHelper
    {
        public static bool Equals(string a, string b) {
            return string.Equals(a, b);
        }
        public static string Format(IFormatProvider provider, string format, params object[] args) {
            return string.Format(provider, format, args);
        }
    }
}
