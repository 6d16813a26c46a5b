using System.Collections.Generic;

namespace Galvinia.Client.Model.Reports.ReportSections.Templated
{
    public static class Extensions
    {
        /// <summary>
        /// Returns the literal English "No" or "Yes"; the text is never passed through
        /// localization.
        /// </summary>
        public static string ToYesNo(this bool bVar)
        {
            if (bVar == false)
            {
                return "No";
            }
            else
            {
                return "Yes";
            }
        }

        /// <summary>
        /// Adds each entry of items; an entry whose key is already there replaces the earlier one.
        /// </summary>
        public static void AddRange<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, Dictionary<TKey, TValue> items)
        {
            foreach (var item in items)
            {
                dictionary[item.Key] = item.Value;
            }
        }
    }
}
