using Galvinia.Common.Base.Metadata.MetadataItems;

namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// Checks against a project database; client and server type are checked separately.
    /// </summary>
    public interface IDatabaseChecker
    {
        /// <summary>
        /// Added a check to check if a database is a client database
        /// </summary>
        bool CheckIsDatabaseClientType(IProjectDatabase projectDatabase);

        /// <summary>
        /// Added a check to check if a database is a server database
        /// </summary>
        bool CheckIsDatabaseServerType(IProjectDatabase projectDatabase);

        /// <summary>
        /// bAllowNewerVersion decides whether a database newer than expected still counts as the
        /// latest.
        /// </summary>
        bool CheckIsDatabaseLatestVersion(bool bAllowNewerVersion, IProjectDatabase projectDatabase);
        bool DatabaseExists(IProjectDatabase projectDatabase);
        bool VerifyNoCountOff(IProjectDatabase projectDatabase);
        /// <summary>
        /// Check IsDBRunning before StartDB to avoid starting a database that is already up.
        /// </summary>
        bool IsDBRunning(IProjectDatabase projectDatabase);
        bool StartDB(IProjectDatabase projectDatabase);
    }
}
