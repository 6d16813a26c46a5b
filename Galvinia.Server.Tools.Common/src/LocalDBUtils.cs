/*
 * Helpers that keep this tool's SQL Server databases as files in the user configuration folder.
 * The server is a LocalDB instance, or the one named by the LocalDBConnection appSetting. The
 * connection helpers build strings whose AttachDBFileName points at <name>.mdf in that folder, and
 * they return opened connections that the caller must dispose. CreateDatabase first makes sure the
 * folder exists and can delete the existing .mdf and _log.ldf. It then detaches any database of
 * the same name on master before it runs CREATE DATABASE on the file. LoadDatabase fills a new
 * catalog from a script split at GO and reports the outcome through its exit code.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Security.Principal;
using Galvinia.Common.Base;
using Galvinia.Configuration.AssemblyAttributes;

namespace Galvinia.Server.Tools.Common
{
    public class LocalDBUtils
    {
        /// <summary>
        /// Names left out of the list returned by GetGenericLocalDBConnectionExistingDatabaseNames;
        /// each one is wrapped in single quotes to build the NOT IN list.
        /// </summary>
        private static readonly string[] MicrosoftReservedDatabaseNames = new string[]
        {
            "master", "model", "msdb", "tempdb",
            "pdwtempdb", "pdwtempdb1", "pdwtempdb2", "DWConfiguration", "DWiagnostics", "DWQueue"
        };

        /// <summary>
        /// The LocalDB instance and its login; the appSetting LocalDBConnection puts another server in its place.
        /// </summary>
        private static string Instance => ConfigurationManager.AppSettings["LocalDBConnection"] ?? "Data Source=(LocalDB)\\v11.0;Integrated Security=True";

        /// <summary>
        /// Builds the string without opening or checking the file; for dbName "Proj" it appends
        /// ;AttachDBFileName=&lt;folder&gt;\Proj.mdf;Initial Catalog=Proj; to Instance.
        /// </summary>
        public static string GetLocalDBConnectionString(string dbName, bool deleteIfExists = false)
        {
            string dbFileName = dbName + ".mdf";

            // Get the location that we should be stored at
            string attachableDBFileName = System.IO.Path.Combine(ApplicationConfiguration.GetUserConfigurationFilePath(), dbFileName);

            return string.Format(CultureInfo.InvariantCulture,
                Instance + ";AttachDBFileName={1};Initial Catalog={0};", dbName, attachableDBFileName);
        }

        /// <summary>
        /// The connection is opened before it is returned, so the caller owns it and must dispose
        /// it; Open failures reach the caller as exceptions.
        /// </summary>
        public static SqlConnection GetLocalDBConnection(string dbName, bool deleteIfExists = false)
        {
            SqlConnection conn = new SqlConnection(LocalDBUtils.GetLocalDBConnectionString(dbName, deleteIfExists));
            conn.Open();
            return conn;
        }

        public static SqlConnection GetGenericLocalDBConnection()
        {
            // Uses Instance alone, so no catalog file is attached; this suits server-level queries
            // such as listing databases.
            SqlConnection conn = new SqlConnection(Instance);
            conn.Open();
            return conn;
        }

        public static List<string> GetGenericLocalDBConnectionExistingDatabaseNames()
        {
            var databaseNames = new List<string>();
            // The connection, command and reader are all disposed when the block ends, whether or
            // not reading succeeds.
            using (var conn = GetGenericLocalDBConnection())
            using (SqlCommand selectDatabases = new SqlCommand(string.Format(
                "SELECT name FROM sys.databases where name not in ({0})",
                string.Join(",", MicrosoftReservedDatabaseNames.Select(s => string.Format("'{0}'", s)))), conn))
            using (SqlDataReader reader = selectDatabases.ExecuteReader())
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        databaseNames.Add(reader.GetString(0));
                    }
                }
            }
            // Empty when the instance holds only the reserved databases.
            return databaseNames;
        }

        /// <summary>
        /// Creates and fills oParameters.Catalog from the script file at strSQLScript. iExitCode
        /// ends as 0 on success. It is 2 when a database of that name already exists, and then
        /// nothing is run. It is 1 when a statement throws a SqlException, after the message and
        /// the failing statement are written to the console and the debug output. Other exceptions,
        /// such as a missing script file, reach the caller.
        /// </summary>
        public static void LoadDatabase(SqlConnection oConnection, Parameters oParameters, string strSQLScript, bool bSilentRun, ref int iExitCode)
        {
            iExitCode = 0;

            SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
            SecurityIdentifier admin = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null);

            using (System.IO.TextReader oReader = new System.IO.StreamReader(strSQLScript))
            {
                // Declared outside the try so that the catch can print the statement that was
                // running; it stays empty if the failure comes before the first batch.
                string strSQLStatement = string.Empty;
                try
                {
                    if (oConnection.State.ValueIn(System.Data.ConnectionState.Closed, System.Data.ConnectionState.Broken))
                        oConnection.Open();

                    //Check if catalog already exists
                    Console.WriteLine("Checking for existing database");

                    // The catalog name goes in as a parameter, so the existence check does not
                    // depend on quoting it.
                    SqlParameter pCatalogName = new SqlParameter("CatalogName", System.Data.SqlDbType.NVarChar, 100) { Value = oParameters.Catalog };
                    SqlCommand cmdCheck4Catalog = new SqlCommand("SELECT name FROM sys.databases WHERE name = @CatalogName", oConnection);
                    cmdCheck4Catalog.Parameters.Add(pCatalogName);
                    using (SqlDataReader rdr = cmdCheck4Catalog.ExecuteReader())
                    {
                        if (rdr.HasRows)
                        {
                            if (!bSilentRun)
                                Console.WriteLine("Database already exists");
                            else
                                Console.WriteLine("Database already exists");

                            // Returning here leaves the existing database untouched.
                            iExitCode = 2;
                            return;
                        }
                    }

                    string attachableDBFileName = oParameters.Catalog + ".mdf";
                    string strFullPath = System.IO.Path.Combine(ApplicationConfiguration.GetUserConfigurationFilePath(), attachableDBFileName);
                    strFullPath = strFullPath.Replace("////", "//");
                    // Clause that puts the data file at <folder>\<Catalog>.mdf; it takes the place
                    // of the --@LocalDBInfo marker in the script, so a script without that marker
                    // gets no file clause.
                    string localDbInfo = string.Format(" ON (NAME = N'{0}', FILENAME = '{1}')", oParameters.Catalog, strFullPath);

                    string strSQLScriptContent = oReader.ReadToEnd();
                    // Every @DatabaseNameFromWizard in the script becomes the catalog name, so the
                    // script can refer to the database it creates.
                    strSQLScriptContent = strSQLScriptContent.Replace("@DatabaseNameFromWizard", oParameters.Catalog);
                    strSQLScriptContent = strSQLScriptContent.Replace("--@LocalDBInfo", localDbInfo);
                    // Batches are cut at each occurrence of GO, and only text before a GO is sent.
                    // For the content "A GO B GO C" the loop runs "A " and then " B "; " C" after
                    // the last GO is not executed. With no GO at all, nothing runs.
                    int iNextBreak = strSQLScriptContent.IndexOf("GO");
                    int iLastBreak = 0;

                    if (!bSilentRun)
                        Console.WriteLine("Creating database...");

                    while (iNextBreak != -1)
                    {
                        strSQLStatement = strSQLScriptContent.Substring(iLastBreak, iNextBreak - iLastBreak);
                        iLastBreak = iNextBreak + "GO".Length;
                        iNextBreak = strSQLScriptContent.IndexOf("GO", iLastBreak);
                        // Each batch runs on the same connection with a 90-second timeout; a
                        // failure ends the loop, so later batches are not run.
                        SqlCommand cmd = new SqlCommand(strSQLStatement, oConnection);
                        cmd.CommandTimeout = 90;
                        cmd.ExecuteNonQuery();
                    }

                    // Records in dbo.LocalConfiguration whether this database serves a server or a
                    // client; that table has to exist once the script has run.
                    string strDatabaseType = "Client";
                    if (oParameters.RunForServer)
                        strDatabaseType = "Server";
                    SqlCommand cmdSettings = new SqlCommand(string.Format(@"INSERT INTO dbo.LocalConfiguration VALUES  
                                                 ( N'DatabaseType' ,N'String' , N'{0}')", strDatabaseType), oConnection);
                    cmdSettings.CommandTimeout = 90;
                    cmdSettings.ExecuteNonQuery();
                }
                catch (SqlException e)
                {
                    iExitCode = 1;

                    Console.WriteLine(e.Message);
                    Console.WriteLine("Current Query:");
                    Console.WriteLine(strSQLStatement);
                    System.Diagnostics.Debug.WriteLine(e.Message);
                    System.Diagnostics.Debug.WriteLine("Current Query:");
                    System.Diagnostics.Debug.WriteLine(strSQLStatement);
                }
            }
        }

        /// <summary>
        /// Returns true in every branch, whatever the two-argument overload reports. With
        /// deleteIfExists, an existing .mdf and its _log.ldf are deleted and the database is
        /// created again. Without it, an existing .mdf is left as it is and nothing is created.
        /// </summary>
        public static bool CreateDatabase(string dbName, bool deleteIfExists = false)
        {
            string dbFileName = dbName + ".mdf";

            // Get the location that we should be stored at
            string attachableDBFileName = System.IO.Path.Combine(ApplicationConfiguration.GetUserConfigurationFilePath(), dbFileName);
            string defaultLadDBFileName = System.IO.Path.Combine(ApplicationConfiguration.GetUserConfigurationFilePath(), string.Format("{0}_log.ldf", dbName));

            // The folder must exist before CREATE DATABASE can write the file into it.
            if (!System.IO.Directory.Exists(ApplicationConfiguration.GetUserConfigurationFilePath()))
            {
                ApplicationConfiguration.CreateAndPermissionFolders();
            }

            if (System.IO.File.Exists(attachableDBFileName) && deleteIfExists)
            {
                if (System.IO.File.Exists(defaultLadDBFileName))
                {
                    System.IO.File.Delete(defaultLadDBFileName);
                }
                System.IO.File.Delete(attachableDBFileName);
                // Passing the full path as a string selects the CreateDatabase(string, string)
                // overload, not a recursive call of this method.
                CreateDatabase(dbName, attachableDBFileName);
            }
            else if (!System.IO.File.Exists(attachableDBFileName))
            {
                CreateDatabase(dbName, attachableDBFileName);
            }

            return true;
        }

        /// <summary>
        /// Creates dbName on master with its data file at dbFileName, then returns whether that
        /// file exists; SQL errors reach the caller.
        /// </summary>
        public static bool CreateDatabase(string dbName, string dbFileName)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Instance + ";Initial Catalog=master"))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    // Any database already registered under dbName is detached first, on its own
                    // connection, so CREATE DATABASE does not fail on the name; a failed detach is
                    // ignored.
                    DetachDatabase(dbName);

                    // The name sits inside brackets, so ] is doubled; the logical name and the
                    // path sit inside single-quoted literals, so ' is doubled. For dbName a]b the
                    // identifier becomes [a]]b].
                    cmd.CommandText = string.Format(@"CREATE DATABASE [{0}] ON (NAME = N'{1}', FILENAME = '{2}')",
                        dbName.Replace("]", "]]"), dbName.Replace("'", "''"), dbFileName.Replace("'", "''"));

                    cmd.ExecuteNonQuery();
                }

                if (System.IO.File.Exists(dbFileName))
                    return true;

                return false;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true when sp_detach_db runs and false on any exception, connection failures
        /// included, so false does not show whether the database existed.
        /// </summary>
        public static bool DetachDatabase(string dbName)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Instance + ";Initial Catalog=master"))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "exec sp_detach_db @dbname";
                    // A null name is sent as an empty string rather than as a missing value.
                    cmd.Parameters.AddWithValue("@dbname", (object)dbName ?? string.Empty);
                    cmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch
            {
                // It's reasonable for this to fail, in the case that the DB doesn't exist.
                return false;
            }
        }
    }
}
