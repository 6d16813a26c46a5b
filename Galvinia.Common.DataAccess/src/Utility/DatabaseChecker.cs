/*
 * Opens a short-lived data context on a project database and reads its local configuration rows to
 * answer two questions. The first is whether the schema version matches what this build expects.
 * The second is whether the database is marked as Server or Client. Each call creates and disposes
 * its own context.
 */
using System;
using System.Data.Common;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Server.Tools.Common;

namespace Galvinia.Common.DataAccess.Utility
{
  using Version = System.Version;

  public static class DatabaseChecker
  {
    #region Public Static Methods

    public static bool CheckIsDatabaseLatestVersion( bool bAllowNewerVersions, IProjectDatabase projectDatabase )
    {
      return (CheckIsDatabaseLatestVersion(bAllowNewerVersions, projectDatabase.ConnectionString));
    }
  public static bool CheckIsDatabaseLatestVersion( bool bAllowNewerVersions, string connectionString )
    {
      using( var context = new CompuTraceDataContext( connectionString ) )
      {
        LocalConfiguration databaseVersion = context.LocalConfigurations.GetOrDefault( LocalConfigurationName.kc_DatabaseSchemaVersion );

        // A missing or empty schema version, or a missing, empty or non-integer collaboration
        // revision, counts as not current.
        if( ( databaseVersion == null ) || string.IsNullOrEmpty( databaseVersion.configuration_value ) )
          return false;

        var dataBaseVersion = databaseVersion.configuration_value;
        LocalConfiguration col_Rev = context.LocalConfigurations.GetOrDefault(LocalConfigurationName.kc_CollaborationCompatibilityRevision);
        int j;

        if (col_Rev == null || string.IsNullOrEmpty(col_Rev.configuration_value) || !int.TryParse(col_Rev.configuration_value, out j))
        {
            return false;
        }
        // The stored version string must parse as a Version with at least three parts. A missing
        // Build comes back as -1, and the four-part constructor below then throws
        // ArgumentOutOfRangeException.
        Version dBversion = new Version(dataBaseVersion);
        Version tempversion = new Version(dBversion.Major, dBversion.Minor, dBversion.Build, j);
        Version currentVersion = new Version("6.1.21.14");
        Version latestVersion = DatabaseUtils.GetLatestUpdateEntryVersion(e_EnvironmentType.Local);
        int DataBaseR = dBversion.Revision;
        int DataFileR = latestVersion.Revision;
        bool isSameCLientVersion = (currentVersion == tempversion);
        // If newer versions are not allowed, the stored version must equal the latest update entry
        // exactly. If they are, both its revision and the whole version must be at least the
        // latest's.
        return ((bAllowNewerVersions ? DataBaseR >= DataFileR && dBversion >= latestVersion : dBversion == latestVersion) && isSameCLientVersion);
      }
    }

    public static bool CheckIsDatabaseServerType( IProjectDatabase projectDatabase )
    {
      return CheckIsDatabaseType( projectDatabase, "Server" );
    }

    public static bool CheckIsDatabaseClientType( IProjectDatabase projectDatabase )
    {
      return CheckIsDatabaseType( projectDatabase, "Client" );
    }

    #endregion // Public Static Methods


    #region Private Methods

    private static bool CheckIsDatabaseType( IProjectDatabase projectDatabase, string Type )
    {
      using( var context = new CompuTraceDataContext( projectDatabase.ConnectionString ) )
      {
        // The schema version row must exist first; after that, a DatabaseType row must hold
        // exactly the given value.
        LocalConfiguration databaseType = context.LocalConfigurations.GetOrDefault( LocalConfigurationName.kc_DatabaseSchemaVersion );

        if( ( databaseType == null ) || string.IsNullOrEmpty( databaseType.configuration_value ) )
          return false;

        return context.LocalConfigurations.Any( lc => lc.configuration_name == LocalConfigurationName.kc_DatabaseType
                                                   && lc.configuration_value == Type );
      }
    }

    #endregion // Private Methods
  }
}
