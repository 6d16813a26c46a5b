/*
 * Checks a SQL Server project database before it is used. It tests whether a connection opens,
 * whether the stored schema version and collaboration revision match what this build expects,
 * whether the database is of client or server type, and whether NOCOUNT is off. For LocalDB
 * instances it also runs the sqllocaldb tool through cmd.exe to query or start the instance named
 * in the connection string. Each check opens its own connection inside a using block and turns a
 * failed open into false rather than an exception, so callers get a plain yes or no. Only
 * DatabaseExists logs that failure.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using Galvinia.Server.Tools.Common;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.Base;

namespace Galvinia.Common.DomainObjects.Utilities
{
    public class SQLConnectionChecker : DataStores.IDatabaseChecker
    {
        /// <summary>
        /// Instance form required by IDatabaseChecker; it forwards the project's connection string
        /// to the static overload.
        /// </summary>
        public bool CheckIsDatabaseLatestVersion(bool bAllowNewerVersion, IProjectDatabase projectDatabase)
        {
            return CheckIsDatabaseLatestVersion(bAllowNewerVersion,
                                                projectDatabase.ConnectionString);
        }

        /// <summary>
        /// Reads two LocalConfiguration rows, the schema version string and the collaboration
        /// revision, and compares them against the latest update entry and a fixed version. An
        /// unreachable database, a missing row or a non-integer revision returns false before any
        /// version comparison is made.
        /// </summary>
        public static bool CheckIsDatabaseLatestVersion(bool bAllowNewerVersions,
                                                        string connectionString)
        {
            using (var sqlCon = new SqlConnection(connectionString))
            {
                bool connectionSuccessful = false;
                try
                {
                    sqlCon.Open();
                    connectionSuccessful = true;
                }
                catch
                {
                    // connection failed no need to log anything
                }
                if (!connectionSuccessful)
                {
                    return false;
                }
                // Only the first returned row is read, so if several rows share this configuration
                // name the others are ignored.
                string query = string.Format("SELECT configuration_value from LocalConfiguration where configuration_name = '{0}'", "DatabaseSchemaVersion");
                var databaseSchemaVersionStr = "";

                using (var command = sqlCon.CreateCommand())
                {
                    command.CommandText = query;
                    SqlDataReader reader = command.ExecuteReader();

                    if (!reader.HasRows)
                    {
                        return false;
                    }
                    reader.Read();
                    databaseSchemaVersionStr = reader.GetString(0);
                    reader.Close();
                }

                if (databaseSchemaVersionStr == null)
                {
                    return false;
                }

                var databaseSchemaVersion = databaseSchemaVersionStr;

                query = string.Format("SELECT configuration_value from LocalConfiguration where configuration_name = '{0}'", "CollaborationCompatibilityRevision");
                Int32 collaborationRevision;
                using (var command = sqlCon.CreateCommand())
                {
                    command.CommandText = query;
                    SqlDataReader reader = command.ExecuteReader();

                    if (!reader.HasRows)
                    {
                        return false;
                    }
                    reader.Read();
                    // The revision is stored as text and parsed here, so a non-numeric value makes
                    // the check return false rather than throw.
                    bool revisionParsed = Int32.TryParse(reader.GetString(0), out collaborationRevision);
                    reader.Close();
                    if (!revisionParsed)
                    {
                        return false;
                    }
                }
                
                var databaseVersionObject = new Version(databaseSchemaVersion);
                var databaseVersionObjectWithActualCollaborationRevision = new Version(databaseVersionObject.Major, databaseVersionObject.Minor, databaseVersionObject.Build, collaborationRevision); // use the actual collaboration revision

                var DLLVictionVersion = new Version("6.1.21.14"); // get the one from the dll

                // The latest update entry for the local environment is the reference for both
                // comparison branches below.
                var latestDatabaseVersion = Galvinia.Server.Tools.Common.DatabaseUtils.GetLatestUpdateEntryVersion(Galvinia.Server.Tools.Common.e_EnvironmentType.Local);
                // This revision comes from the stored schema string, not from the collaboration
                // row, so the two revisions can differ.
                var iVersionToCompareRevision = databaseVersionObject.Revision;
                var iLatestVersionRevisionToCompare = latestDatabaseVersion.Revision;
                
                // Both return paths require this exact four-part match against the fixed version,
                // so a database can fail even when its schema equals the latest entry.
                var bEqualToVictimVersion = DLLVictionVersion == databaseVersionObjectWithActualCollaborationRevision;

                if (bAllowNewerVersions)
                {
                    return (iVersionToCompareRevision >= iLatestVersionRevisionToCompare && databaseVersionObject >= latestDatabaseVersion) &&
                            bEqualToVictimVersion;
                }

                // Otherwise the stored schema version must equal the latest entry in all four
                // components.
                return (databaseVersionObject == latestDatabaseVersion) &&
                       bEqualToVictimVersion;
            }
        }

        public bool CheckIsDatabaseClientType(IProjectDatabase projectDatabase)
        {
            return CheckIsDatabaseType(projectDatabase, "Client");
        }

        public bool CheckIsDatabaseServerType(IProjectDatabase projectDatabase)
        {
            return CheckIsDatabaseType(projectDatabase, "Server");
        }

        /// <summary>
        /// Shared by the client and server checks. An unreachable database counts as neither type,
        /// so both checks return false for it.
        /// </summary>
        private static bool CheckIsDatabaseType(IProjectDatabase projectDatabase, string type)
        {
            using (var sqlCon = new SqlConnection(projectDatabase.ConnectionString))
            {
                bool connectionSuccessful = false;
                try
                {
                    sqlCon.Open();
                    connectionSuccessful = true;
                }
                catch
                {
                    // connection failed no need to log anything
                }
                if (!connectionSuccessful)
                {
                    return false;
                }
                return DatabaseUtils.IsDatabaseType(sqlCon, type);
            }
        }

        /// <summary>
        /// Reports only whether a connection can be opened. Unlike the other checks, a failure is
        /// logged before false is returned.
        /// </summary>
        public bool DatabaseExists(IProjectDatabase projectDatabase)
        {
            using (var sqlCon = new SqlConnection(projectDatabase.ConnectionString))
            {
                bool connectionSuccessful = false;
                try
                {
                    sqlCon.Open();
                    connectionSuccessful = true;
                }
                catch(Exception ex)
                {
                    Logging.LogException(ex);
                }
                return connectionSuccessful;
            }
        }

        public bool VerifyNoCountOff(IProjectDatabase projectDatabase)
        {
            using (var sqlCon = new SqlConnection(projectDatabase.ConnectionString))
            {
                bool connectionSuccessful = false;
                try
                {
                    sqlCon.Open();
                    connectionSuccessful = true;
                }
                catch
                {
                    // connection failed no need to log anything
                }
                if (!connectionSuccessful)
                {
                    return false;
                }

                // Bit 512 of @@OPTIONS is SQL Server's SET NOCOUNT flag. The masked value is
                // therefore 512 when NOCOUNT is on and 0 when it is off, and the method returns
                // true only when it is off.
                string query = "SELECT @@OPTIONS & 512";
                using (var command = sqlCon.CreateCommand())
                {
                    command.CommandText = query;
                    int iRowsAffected = (int)command.ExecuteScalar();
                    return iRowsAffected != 512;
                }
            }
        }


        /// <summary>
        /// Reads the instance name from the connection string's Data Source and strips the
        /// "(LocalDB)\" prefix, so "(LocalDB)\Inst1" becomes "Inst1". It then asks sqllocaldb for
        /// that instance's state.
        /// </summary>
        public bool IsDBRunning(IProjectDatabase projectDatabase)
        {
            // supports connection strings of the following format: AttachDBFilename=|DataDirectory|\Computrace3.localdb.mdf;Data Source=(LocalDB)\IAMSPARTACUS;
            var dbInstanceName = ((new DbConnectionStringBuilder { ConnectionString = projectDatabase.ConnectionString })["Data Source"] as string).Replace("(LocalDB)\\", string.Empty);
            // The name is placed inside double quotes on a cmd.exe command line. Names holding a
            // quote, a line break or any of the other rejected cmd characters are refused here,
            // before a process is started.
            if (!IsSafeInstanceName(dbInstanceName))
            {
                return false;
            }
            var sqlLocalDbCommandLineInvokeProcess = new System.Diagnostics.Process
            {
                StartInfo =
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    FileName = "cmd.exe",
                    Arguments = string.Format("/C sqllocaldb info \"{0}\"", dbInstanceName),
                    CreateNoWindow = true,
                    WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden
                }
            };

            sqlLocalDbCommandLineInvokeProcess.Start();

            // Standard output is read to the end before WaitForExit is called, because waiting
            // first could block once the tool fills the redirected output buffer.
            var output = sqlLocalDbCommandLineInvokeProcess.StandardOutput.ReadToEnd();

            sqlLocalDbCommandLineInvokeProcess.WaitForExit();

            // Empty output, or cmd's "not recognized" message when the tool cannot be found, is
            // reported the same way as a stopped instance.
            if (String.IsNullOrEmpty(output) || output.Trim().Length == 0 || (output.Contains("not recognized")))
            {
                return false;
            }

            // The state is found by a substring match on the tool's text output, not by parsing
            // its fields.
            if (output.Contains("Running"))
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// Uses the same name extraction and character check as IsDBRunning but runs sqllocaldb
        /// start. Success depends only on the text "started." appearing in the output; the exit
        /// code is not read.
        /// </summary>
        public bool StartDB(IProjectDatabase projectDatabase)
        {
            var dbInstanceName = ((new DbConnectionStringBuilder { ConnectionString = projectDatabase.ConnectionString })["Data Source"] as string).Replace("(LocalDB)\\", string.Empty);
            if (!IsSafeInstanceName(dbInstanceName))
            {
                return false;
            }
            var sqlLocalDbCommandLineInvokeProcess = new System.Diagnostics.Process
            {
                StartInfo =
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    FileName = "cmd.exe",
                    Arguments = string.Format("/C sqllocaldb start \"{0}\"", dbInstanceName),
                    CreateNoWindow = true,
                    WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden
                }
            };

            sqlLocalDbCommandLineInvokeProcess.Start();

            var output = sqlLocalDbCommandLineInvokeProcess.StandardOutput.ReadToEnd();

            sqlLocalDbCommandLineInvokeProcess.WaitForExit();

            if(output.Contains("started."))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when none of the listed characters occur anywhere in the name.
        /// </summary>
        private static bool IsSafeInstanceName(string instanceName)
        {
            return instanceName.IndexOfAny(new[] { '"', '&', '|', '<', '>', '^', '%', '\r', '\n' }) < 0;
        }
    }
}
