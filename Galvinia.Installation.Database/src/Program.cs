/*
 * Entry point for database setup, which either configures the local database silently or opens a
 * configuration wizard. Command-line arguments are scanned for a server-mode switch and a
 * "/sqlexpress=" value. When that value is present, the stored local database settings decide the
 * required action, which is turned into a DBTool mode and argument list and run in-process. A zero
 * exit code saves the settings and ends the program. Every other outcome, apart from no update
 * being needed, reaches the wizard, which receives the server-mode flag.
 */
using System;
using System.Windows.Forms;
using Galvinia.Common.Controls;
using Galvinia.Configuration.AssemblyAttributes;
using Galvinia.Server.Tools.DBTool;
using System.Linq;
using Galvinia.Common.Resources;

namespace Galvinia.Installation.Database
{
    static class Program
    {
        private const string EVENT_VIEWER_LOG = "Galvinia.Installation.Database";
        
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for the wizard and
        /// message boxes.
        /// </summary>
        [STAThread]
        static void Main(string[] arrParameters)
        {
            // An exception anywhere below ends the program after its message is logged; the user
            // sees nothing.
            try
            {
                SystemEventLogger.LogMessage("Starting Database Program");
                // Read only by the wizard; the silent path ignores it.
                bool bServerMode = false;
                // Kept as a string, not a flag: empty means the switch was absent, and any other
                // text enables silent configuration.
                var isSqlExpress = string.Empty;

                if (arrParameters.Any())
                {
                    arrParameters.ForEach(p => SystemEventLogger.LogMessage(String.Format("Include parameters [{0}]", p)));
                    foreach (var param in arrParameters)
                    {
                        SystemEventLogger.LogMessage(String.Format("param[{0}]", param));
                        // Matching is case-insensitive and by substring, so "/ServerMode" or any
                        // argument containing it switches server mode on.
                        if (param.ToLower().Contains("/servermode"))
                        {
                            bServerMode = true;
                        }

                        // If the switch appears more than once, the last occurrence wins because
                        // each match overwrites the value.
                        if (param.ToLower().Contains("/sqlexpress="))
                        {
                            // Keeps everything after the prefix, e.g. "/sqlexpress=1" gives "1";
                            // the prefix is assumed to start the argument.
                            isSqlExpress = param.Substring("/sqlexpress=".Length, param.Length - "/sqlexpress=".Length);
                            SystemEventLogger.LogMessage(String.Format("IsSqlExpress[{0}]", isSqlExpress));
                        }
                    }                            
                }                
               
                // Any non-empty value after "/sqlexpress=" triggers silent configuration.
                if (isSqlExpress != String.Empty)
                {
                    SystemEventLogger.LogMessage(String.Format("SQL Express is installed, starting auto configure"));
                    // Settings come from the Local database type, and the same type is written
                    // back after a successful run.
                    DatabaseInfo databaseInfo = DatabaseInfo.ReadConfiguration(CompuTraceDatabaseType.Local);
                    // The returned action picks the DBTool mode below, e.g. UpdateDatabase gives
                    // "/upgrade".
                    RequiredDatabaseAction dbAction = DetermineDatabaseAction.DetermineRequiredDatabaseAction(databaseInfo);
                    string mode = String.Empty;
                    switch (dbAction)
                    {
                        case RequiredDatabaseAction.CreateDatabase:
                            mode = "/all";
                            SystemEventLogger.LogMessage(String.Format("Action CreateDatabase"));
                            break;
                        case RequiredDatabaseAction.DeleteAndRecreateDatabase:
                            mode = "/recreate";
                            SystemEventLogger.LogMessage(String.Format("Action DeleteAndRecreateDatabase"));
                            break;
                        case RequiredDatabaseAction.UpdateDatabase:
                            mode = "/upgrade";
                            SystemEventLogger.LogMessage(String.Format("Action UpdateDatabase"));
                            break;
                        // Nothing to do, so the program exits without opening the wizard.
                        case RequiredDatabaseAction.NoUpdateRequired:
                            SystemEventLogger.LogMessage(String.Format("Action NoUpdateRequired"));
                            return;
                        // Any other action leaves mode empty, so execution falls through to the
                        // wizard.
                        default:                            
                            SystemEventLogger.LogMessage(String.Format("Action [None]"));
                            break;
                    }

                    if (mode != String.Empty)
                    {
                        var database = "/catalog:" + databaseInfo.ConnectionParameters.DatabaseName;
                        // Server and instance are joined as "server\instance".
                        var server = "/server:" + databaseInfo.ConnectionParameters.ServerName + "\\" + databaseInfo.ConnectionParameters.InstanceName;
                        // Boolean.ToString yields "True" or "False", so DBTool receives
                        // "/authentication:True" or "/authentication:False".
                        var authentication = "/authentication:" + databaseInfo.ConnectionParameters.UseIntegratedSecurity.ToString();
                        var user = "/user:" + databaseInfo.ConnectionParameters.UserID;
                        var password = "/password:" + databaseInfo.ConnectionParameters.Password;
                        // The environment is fixed to local, which matches the Local configuration
                        // read above.
                        var environment = "/environment:local";
                        var storageRoot = "";
                        var userDLL = "";
                        var dbu_connection = "";
                        var dbu_password = "";
                        var dbl_password = "";

                        // Unused slots are passed as empty strings; DBTool receives the arguments
                        // in this fixed order.
                        string[] args = new[] { database, server, authentication, user, password, environment, storageRoot, userDLL, dbu_connection, mode, dbu_password, dbl_password };
                        // DBTool's Main is called directly in this process, so its exit code comes
                        // back as a return value.
                        SystemEventLogger.LogMessage(String.Format("Running DBTool silently"));
                        // Only a zero exit code saves the configuration and ends the program; any
                        // other result falls through to the wizard.
                        if (Galvinia.Server.Tools.DBTool.Program.Main(args) == 0)
                        {
                            // Saving only after a zero result keeps a failed run from persisting
                            // settings that produced no working database.
                            databaseInfo.WriteCurrentConfiguration(CompuTraceDatabaseType.Local);
                            SystemEventLogger.LogMessage(String.Format("Auto configure complete"));
                            // The silent path still ends with a message box, so it waits for the
                            // user before exiting.
                            MessageBox.Show(ExternalMessages.UI_Install_DBFinished);
                            return;
                        }

                    }
                }

                // Culture and visual styles are set only on the wizard path.
                LanguageSettings.SetRuntimeCulture(null);

                // Both calls must come before the first window is created;
                // SetCompatibleTextRenderingDefault throws once any window exists.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                SystemEventLogger.LogMessage(String.Format("Running Application UI"));
                // Blocks until the wizard closes, after which Main returns.
                Application.Run(new ConfigureDatabaseWizard(bServerMode));
            }
            catch (Exception ex)
            {
                // Only the message is recorded, and Main then returns normally.
                SystemEventLogger.LogMessage(ex.Message);
            }
        }
        
    
    }
}
