/*
 * Holds the key strings for looking up LocalConfiguration rows; the first two reuse the shared
 * configuration constants so both sides use the same key text.
 */
namespace Galvinia.Common.DataAccess
{
    using Galvinia.Configuration.AssemblyAttributes;

    /// <summary>
    /// The configuration_name keys of the LocalConfiguration rows.
    /// </summary>
    public static class LocalConfigurationName
    {
        public const string kc_DatabaseSchemaVersion = DatabaseConfigurationConstants.DatabaseSchemaVersionKey;
        public const string kc_CollaborationCompatibilityRevision = DatabaseConfigurationConstants.CollaborationCompatibilityRevisionKey;
        public const string kc_DatabaseType = "DatabaseType";
    }
}
