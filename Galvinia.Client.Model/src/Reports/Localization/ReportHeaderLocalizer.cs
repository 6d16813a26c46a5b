/*
 * Looks up localized report header text under a key built from the header type's enum name.
 */
namespace Galvinia.Client.Model.Reports.Localization {
    public static class ReportHeaderLocalizer
    {
        #region Members
        public static string GetLocalizedString(ReportHeaderType type)
        {
            return StringLocalizer.LocalizeStringOrDefault("REPORT_HEADER_" + type.ToString());
        }
        #endregion
    }
}
