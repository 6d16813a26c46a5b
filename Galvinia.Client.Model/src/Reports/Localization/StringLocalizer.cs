/*
 * Looks up text in the shared ExternalMessages resources, returning the key prefixed with "failed:
 * " when no entry exists.
 */
using System.Text;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model.Reports.Localization
{
    public static class StringLocalizer
    {
        public static string LocalizeStringOrDefault(string strLookupString)
        {
            // A null key makes GetString throw rather than use the fallback.
            if (ExternalMessages.ResourceManager.GetString(strLookupString) == null)
            {
                return "failed: " + strLookupString;
            }
            else
            {
                return ExternalMessages.ResourceManager.GetString(strLookupString);
            }
        }

    }
}
