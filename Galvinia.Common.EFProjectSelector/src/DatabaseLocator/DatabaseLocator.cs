/*
 * Gathers connection strings for project databases from the metadata store and from the LocalDB
 * instance on the machine. Local and remote lookups filter the metadata's project database list by
 * type. The remote lookup also filters by exact name, or uses a default entry from the application
 * config. The LocalDB scan builds a connection string for each existing database and probes it. It
 * keeps only databases that report a schema version and are not flagged as collaboration
 * databases.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.Controls;
using Galvinia.Common.Resources;
using Galvinia.Server.Tools.Common;

namespace Galvinia.Common.EFProjectSelector.DatabaseLocator
{
    public static class DatabaseLocator
    {
        /// <summary>
        /// Takes the metadata's local entries and removes repeated connection strings.
        /// </summary>
        public static List<String> LocateLocalDatabases()
        {
            List<String> returnList = new List<String>();

            returnList.AddRange(LocateLocalMetadataDatabases());

            // Distinct removes duplicate connection strings, compared as exact text.
            return returnList.Distinct().ToList();
        }

        public static List<String> LocateRemoteDatabases(string databaseName)
        {
            List<String> returnList = new List<String>();

            returnList.AddRange(LocateRemoteMetadataDatabases(databaseName));

            return returnList.Distinct().ToList();
        }

        public static List<String> LocateLocalMetadataDatabases()
        {
            return MetadataItemsFactory.GetMetadataItems().GetProjectDatabases().Where(pdb => (pdb.ProjectDatabaseType == e_ProjectDatabaseType.Local))
                .Select(pdb => pdb.ConnectionString).ToList();
        }

        public static List<String> LocateRemoteMetadataDatabases(string databaseName)
        {
            // The localized default-connection label selects the
            // DefaultRemoteDatabasConnectionString entry in the app config instead of the
            // metadata. A null or empty name returns an empty list.
            if (ExternalMessages.UI_Default_Connection.Equals(databaseName))
            {
                return new List<String>() { ConfigurationManager.ConnectionStrings["DefaultRemoteDatabasConnectionString"].ConnectionString };
            }
            else if (!String.IsNullOrEmpty(databaseName))
            {
                // Matches both type and exact database name, so every remote entry with that name
                // is returned.
                return MetadataItemsFactory.GetMetadataItems().GetProjectDatabases().Where(pdb => (pdb.ProjectDatabaseType == e_ProjectDatabaseType.Remote && pdb.DatabaseName == databaseName))
                    .Select(pdb => pdb.ConnectionString).ToList();
            }

            return new List<String>();
        }

        public static IEnumerable<IProjectDatabase> GetRemoteMetadataDatabaseList()

        {

            // The filter and sort are deferred and run when the caller enumerates the result.
            return MetadataItemsFactory.GetMetadataItems().GetProjectDatabases().Where(pdb => (pdb.ProjectDatabaseType == e_ProjectDatabaseType.Remote))

                .OrderBy(pdb => pdb.DatabaseName);

        }

        /// <summary>
        /// Loops through each existing LocalDB database
        /// to find the valid ones
        /// </summary>
        /// <returns>List of valid connection strings</returns>
        public static List<String> LocateLocalDBDatabases()
        {
            //remember active database connection string
            String activeMetadataConnectionString = MetadataItemsFactory.GetMetadataItems().GetActiveProjectDatabase().ConnectionString;

            using (SqlConnection connection = new SqlConnection(DatabaseUtils.GetConnectionString(new Parameters(new List<string>().ToArray()), false, true)))
            {
                List<String> localDBDatabaseNames = LocalDBUtils.GetGenericLocalDBConnectionExistingDatabaseNames();

                List<String> returnConnectionStrings = new List<String>();

                foreach (String localDBDatabaseName in localDBDatabaseNames)
                {
                    //get connection string for localdb database
                    String connectionString = LocalDBUtils.GetLocalDBConnectionString(localDBDatabaseName, false);

                    // Each LocalDB database gets its own connection string and is probed. A
                    // database whose probe leaves CurrentSchemaVersion null, or that is marked as
                    // a collaboration database, is left out.
                    DatabaseInfo databaseInfo = new DatabaseInfo(new CompuTraceConnectionStringBuilder(connectionString), true);

                    //test connection
                    databaseInfo.TryConnection();
                    if (databaseInfo.CurrentSchemaVersion != null && !databaseInfo.IsCollaborationDatabase)
                        returnConnectionStrings.Add(connectionString);
                }

                return returnConnectionStrings;
            }
        }
    }
}
