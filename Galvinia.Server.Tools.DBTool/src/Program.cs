namespace Galvinia.Server.Tools.DBTool
{
    using System;
    using System.IO;
    using System.Data.SqlClient;
    using Galvinia.Server.Tools.Common;
    using Galvinia.Common.Base.Metadata.MetadataItems;
    using Galvinia.Configuration.AssemblyAttributes;
    using System.Linq;
    using System.Configuration;

    static public class Logger
    {
        /// <summary>
        /// Read once when the class is first used; a missing LogFile setting makes ToString throw
        /// at that point.
        /// </summary>
        private static string m_sLogFile = ConfigurationManager.AppSettings["LogFile"].ToString();
        
        public static void LogMessage(string strMessage)
        {
            try
            {
                // A first run may come before anything has made the user configuration folder.
                Directory.CreateDirectory(ApplicationConfiguration.GetUserConfigurationFilePath());

                // The StreamWriter overwrites the file, so the log only ever holds the last
                // message written.
                using (StreamWriter oLogWriter = new StreamWriter(Path.Combine(ApplicationConfiguration.GetUserConfigurationFilePath(), m_sLogFile)))
                {
                    // Write the message
                    oLogWriter.WriteLine(strMessage);
                    oLogWriter.Flush();
                }   // End of using
            }   // End of try
            catch (IOException oException)
            {
                Console.WriteLine(oException.Message);
            }   // End of catch
        }   // End of LogMessage
    }   // End of Logger class

    public class Program
    {
        private static bool m_bCalledFromWizard;

        public static int Main(string[] arrParameters)
        {
            int iResult = 0;
            string sConfigurationTable = string.Empty;

            // Any argument at all counts as a wizard call, whatever the argument is.
            if (arrParameters.Any())
            {
                m_bCalledFromWizard = true;
            }
            else
            {
                m_bCalledFromWizard = false;
            }
            
            Parameters oParameters = new Parameters(arrParameters);

            // Parsing failures surface only as the invalid action; the exit code 1 is the same one
            // used for missing script files.
            if (oParameters.Action == e_ActionType.eInvalid)
            {
                Console.WriteLine(DBToolMessages.MSG_NotEnoughParameters);
                return 1; // sError
            }   // End of if (oParameters.Action == e_ActionType.eInvalid)
            if (oParameters.SilentRun)
            {
                Console.WriteLine(DBToolMessages.MSG_PleaseWait);
            }   // End of if (oParameters.SilentRun)

            // An environment other than local or global leaves the table name empty for the
            // upgrade and version queries.
            if (oParameters.Environment == e_EnvironmentType.Local)
            {
                sConfigurationTable = ConfigurationManager.AppSettings["LocalConfigurationTable"];
            }   // End of if (oParameters.Environment == e_EnvironmentType.Local)
            else if (oParameters.Environment == e_EnvironmentType.Global)
            {
                sConfigurationTable = ConfigurationManager.AppSettings["GlobalConfigurationTable"];
            }   // End of if (oParameters.Environment == e_EnvironmentType.Global)

            try
            {
                switch (oParameters.Action)
                {
                    case e_ActionType.eUpgrade:
                        {
                            iResult = Upgrade(oParameters, sConfigurationTable);
                            break;
                        }   // End of case e_ActionType.eUpgrade:
                    case e_ActionType.eCreate:
                        {
                            iResult = Create(oParameters);
                            if (iResult == 0 || iResult == 2)
                            {
                                UpdateMetaData(oParameters);
                            }
                            break;
                        }   // End of case e_ActionType.eCreate:
                    case e_ActionType.eCreateUpgrade:
                    // Recreate runs the same path; CreateDatabase skips its exists check for it.
                    case e_ActionType.Recreate:
                    // Both create-and-upgrade actions share this path; create results 0 (created)
                    // and 2 (already exists) both go on to upgrade, and any other create result is
                    // returned as is.
                    case e_ActionType.eCreateUpgradeForServer:
                        {
                            iResult = Create(oParameters);
                            // An existing database (2) is treated as upgradable, so the result is
                            // overwritten by the upgrade result and a later step can still see 0.
                            if (iResult == 0 || iResult == 2)
                            {
                                iResult = Upgrade(oParameters, sConfigurationTable);
                            }

                            // With no command-line arguments the tool is taken to be run by hand,
                            // so it waits for a key before the console closes; wizard runs never
                            // block here.
                            if (!m_bCalledFromWizard)
                            {
                                Console.WriteLine(DBToolMessages.MSG_PressAnyKey);
                                Console.ReadKey();
                            }

                            if (iResult == 0)
                            {
                                UpdateMetaData(oParameters);
                            }
                            break;
                        }   // End of case e_ActionType.eCreateUpgrade:
                    case e_ActionType.eVersion:
                        {
                            Version(oParameters, sConfigurationTable);
                            break;
                        }   // End of case e_ActionType.eVersion:
                }   // End of switch (oParameters.Action)

                // Server installations are registered only when the whole run ended with 0, so a
                // failed create or upgrade leaves the server metadata untouched.
                if (iResult == 0 && oParameters.RunForServer && oParameters.ServerInstallation != null)
                {
                    var oMetaData = Galvinia.Common.Base.Metadata.MetadataItemsFactory.GetServerMetadataEditor(
                        "Default", "http://localhost:8321/"
                    );

                    oMetaData.AddServerInstallation(oParameters.ServerInstallation);
                    oMetaData.Save();
                }
            }   // End of try
            catch (InvalidOperationException e)
            {
                iResult = -1;
                Console.WriteLine(e.Message);
            }   // End of catch

            return iResult;
        }

        /// <summary>
        /// Returns 0 on success, 1 when an update script is missing, or a positive value from
        /// UpgradeDatabase naming the entry that failed.
        /// </summary>
        private static int Upgrade(Parameters oParameters, string strConfigurationTable)
        {
            int iResult = 0;
            string[]    sUpdateFileNames    = DatabaseUtils.GetUpdateFileNames(oParameters.Environment);
            string[]    sUpgradeFiles       = sUpdateFileNames.Select(filename => DatabaseUtils.GetFilePath(filename)).ToArray();
            
            // Every script path is checked before a connection is opened, so a missing file aborts
            // the upgrade without touching the database.
            foreach (string sUpdateFileName in sUpdateFileNames)
            {
                if (DatabaseUtils.GetFilePath(sUpdateFileName) == null)
                {
                    Console.WriteLine(String.Format(DBToolMessages.MSG_FileNotFound, sUpdateFileName));
                    return 1; // sError
                }   // End of if (DatabaseUtils.GetFilePath(sUpdateFileName) == null)
            }

            using (SqlConnection oConnection = new SqlConnection(DatabaseUtils.GetInstallConnectionString(oParameters)))
            {
                DatabaseUtils.UpgradeDatabase(oConnection, oParameters.Environment, 
                    sUpgradeFiles, oParameters.Version, strConfigurationTable, 
                    oParameters.SilentRun, ref iResult, null);

                // The version is printed whatever the upgrade result, so a failed upgrade still
                // shows the schema version it stopped at.
                Version(oParameters, strConfigurationTable);

                // A negative result writes no log entry; only positive (failed entry) and zero
                // (success) are logged.
                if (iResult > 0)
                    Logger.LogMessage("<databasemaintenance project=\"Galvinia\"><upgrade><schemaversion>" +
                        DatabaseUtils.GetDatabaseVersion(oConnection, strConfigurationTable) +
                        "</schemaversion><output>Upgrade Failed: Error on entry " + iResult.ToString() + "</output></upgrade></databasemaintenance>");
                else if (iResult == 0)
                    Logger.LogMessage("<databasemaintenance project=\"Galvinia\"><upgrade><schemaversion>" +
                        DatabaseUtils.GetDatabaseVersion(oConnection, strConfigurationTable) +
                        "</schemaversion><output>Upgrade Successful.</output></upgrade></databasemaintenance>");
              }   // End of using (SqlConnection oConnection = new SqlConnection(DatabaseUtils.GetInstallConnectionString(oParameters)))

            return iResult;
        }   // End of Upgrade

        /// <summary>
        /// Returns 0 when created, 1 on a login failure or a missing script, 2 when the database
        /// already exists, or another value from the create call.
        /// </summary>
        private static int Create(Parameters oParameters)
        {
            int iResult = 0;
            string sCreateFileName = DatabaseUtils.GetCreateFileName(oParameters.Environment);

            // A null script name means the environment has no create script, reported as a
            // parameter error rather than a missing file.
            if (sCreateFileName == null)
            {
                Console.WriteLine(String.Format(DBToolMessages.MSG_NotEnoughParameters));
                return 1; // sError
            }   // End of if (sCreateFileName == null)

            string sFilePath = DatabaseUtils.GetFilePath(sCreateFileName);

            if (sFilePath == null)
            {
                Console.WriteLine(String.Format(DBToolMessages.MSG_FileNotFound, sCreateFileName));
                return 1; // sError
            }   // End of if (sFilePath == null)
            
            // LocalDB loads the script through a generic LocalDB connection instead of the install
            // connection string.
            if (oParameters.UseLocalDB)
            {
                LocalDBUtils.LoadDatabase(LocalDBUtils.GetGenericLocalDBConnection(), oParameters, sFilePath, false, ref iResult);
            }
            else
            {
                using (SqlConnection oConnection = new SqlConnection(DatabaseUtils.GetConnectionString(oParameters, false, true)))
                {
                    DatabaseUtils.CreateDatabase(oConnection, oParameters, sFilePath, oParameters.SilentRun, ref iResult);
                }   // End of using (SqlConnection oConnection = new SqlConnection(DatabaseUtils.GetConnectionString(oParameters, false, true)))
            }

            switch (iResult)
            {
                case 0:
                    Console.WriteLine(DBToolMessages.MSG_DatabaseCreated);
                    break;
                case 1:
                    Console.WriteLine(String.Format(DBToolMessages.MSG_LoginFailed, oParameters.InstallIntegrated ? "Integrated" : oParameters.InstallUser));
                    break;
                case 2:
                    Console.WriteLine(DBToolMessages.MSG_DatabaseAlreadyExists);
                    break;
                // Any unlisted result is reported as an existing database but is still returned
                // unchanged, so the caller skips the upgrade.
                default:
                    Console.WriteLine(DBToolMessages.MSG_DatabaseAlreadyExists);
                    break;
            }   // End of switch (iResult)

            return iResult;
        }   // End of Create

        /// <summary>
        /// Reads through the run-as connection, not the install one; prints nothing when no version
        /// is returned.
        /// </summary>
        private static void Version(Parameters oParameters, string strConfigurationTable)
        {
            using (SqlConnection oConnection = new SqlConnection(DatabaseUtils.GetRunasConnectionString(oParameters)))
            {
                Version oVersion = DatabaseUtils.GetDatabaseVersion(oConnection, strConfigurationTable);

                if (oVersion != null)
                {
                    Console.WriteLine(String.Format(DBToolMessages.MSG_SchemaVersion, oVersion));
                }   // End of if (oVersion != null)
            }   // End of using (SqlConnection oConnection = new SqlConnection(DatabaseUtils.GetRunasConnectionString(oParameters)))
        }   // End of Version

        //
        // UpdateMetaData()
        //
        // Updates the connection string of the active project database in the metadata.
        //
        // Accepts:
        // oParameters - Instance of Parameters, which contains the new connection string.
        //
        private static void UpdateMetaData(Parameters oParameters)
        {
            // Global, server and sync databases are skipped, so only a local project database is
            // written into the active project metadata.
            try
            {
                if (oParameters.Environment == e_EnvironmentType.Global)
                {
                    // Do not need to update the metadata for GLOBAL database.
                    return;
                }   // End of if (oParameters.Environment == e_EnvironmentType.Global)

                if (oParameters.RunForServer)
                {
                    // Do not need to update the metadata for SERVER database.
                    return;
                }   // End of if (oParameters.RunForServer)

                if (oParameters.CreatingSyncDatabase)
                {
                    // Do not need to update the metadata for SyncDatabase.
                    return;
                }   // End of if (oParameters.CreatingSyncDatabase)

                Galvinia.Common.Base.Metadata.IMetadataEditor oMetaData = Galvinia.Common.Base.Metadata.MetadataItemsFactory.GetMetadataEditor();
                IProjectDatabase oProjectInfo = oMetaData.GetActiveProjectDatabase();
                // The stored connection string is built with different flags from the one used to
                // create the database.
                oProjectInfo.ConnectionString = DatabaseUtils.GetConnectionString(oParameters, true, false);
                oProjectInfo.DatabaseName = oParameters.Catalog;
                oMetaData.Save();
            }   // End of try
            catch (ConfigurationErrorsException)
            {
                // Cannot write config file.
                throw;
            }   // End of catch
        }
    }   // End of class Program
}   // End of namespace Galvinia.Server.Tools.DBTool
