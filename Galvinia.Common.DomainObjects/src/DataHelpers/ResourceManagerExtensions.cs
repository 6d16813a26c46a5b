using System.Globalization;
using System.Resources;
using System.Collections;
using System.Linq;

namespace Galvinia.Common.DomainObjects.DataHelpers
{
    /// <summary>
    /// Extension methods for ResourceManager class
    /// </summary>
    public static class ResourceManagerExtensions
    {
        /// <summary>
        /// Get the Resource Key for value
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetResourceKey(this ResourceManager manager, string value)
        {
            // This does a reverse lookup by exact value match against the current UI culture,
            // falling back to parent cultures. If several keys share the text, the first one
            // enumerated wins, and that order is not defined. A missing text returns null. A
            // resource whose value is null throws NullReferenceException.
            return (from entry in manager.GetResourceSet(CultureInfo.CurrentUICulture, true, true).Cast<DictionaryEntry>() where entry.Value.Equals(value) select entry.Key.ToString()).FirstOrDefault();
        }
    }

}
