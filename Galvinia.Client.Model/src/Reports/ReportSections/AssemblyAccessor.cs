using Galvinia.Configuration.AssemblyAttributes;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    /// The product version printed in report headers.
    /// </summary>
    internal static class AssemblyAccessor
    {
        public static string AssemblyVersion { get { return AssemblyConstants.VERSION; } }
    }
}
