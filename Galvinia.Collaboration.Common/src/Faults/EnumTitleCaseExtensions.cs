using System;
using System.Text.RegularExpressions;

namespace Galvinia.Collaboration.Common.Faults
{
    internal static class EnumTitleCaseExtensions
    {
        /// <summary>
        /// The member's name as separate words, e.g. GetFullProject gives "Get Full Project".
        /// </summary>
        internal static string ToTitleCase(this Enum value)
        {
            return Regex.Replace(value.ToString(), "(?<=[a-z0-9])(?=[A-Z])", " ");
        }
    }
}
