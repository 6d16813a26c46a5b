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
    }
}
