/*
 * Entry point that picks one of three modes from the command-line arguments. With the single
 * argument "console", it first brings the server database up to date and then runs the service in
 * the console. With three arguments whose second is "new", it creates a database with that name
 * through DBTool and then runs in the console. Any other arguments hand the service to the Service
 * Control Manager. Both database routines read the server project database from the metadata
 * editor and call DBTool's Main with switches.
 */
using System;
using System.ServiceProcess;
using NLog;
using Galvinia.Collaboration.Server;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.Controls;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Collaboration.Service.WindowsServiceHost
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            try
            {
                // The comparison is exact and case-sensitive, so "Console" falls through to
                // service mode.
                if (args.Length == 1 && args[0].Equals("console"))
                {
                    UpdateDatabase();
                    new CollaborationWindowsService().ConsoleRun();
                }
                else if (args.Length == 3 && args[1].Equals("new") && !String.IsNullOrEmpty(args[2]))
                {
                    CreateDatabase(args[2]);
                    new CollaborationWindowsService().ConsoleRun();
                }
                else
                {
                    // ServiceBase.Run blocks until the service is stopped.
                    System.ServiceProcess.ServiceBase.Run(new System.ServiceProcess.ServiceBase[] { new CollaborationWindowsService() });
                }
            }
            catch (Exception e)
            {
                // Catches failures from database setup and from service start, in every mode.
                Console.WriteLine(e.ToString());
            }
        }

        public static void CreateDatabase(string databaseName)
        {
            IProjectDatabase metadataEditorDB = MetadataItemsFactory.GetServerMetadataEditor("Default", "http://localhost:8321/").GetServerProjectDatabase();
            if (metadataEditorDB == null)
            {
                LogManager.GetLogger(e_LoggingCategory.CollaborationServer.ToString()).Error("Unable to find server database metadata");
                return;
            }
            // Server, instance and login for the DBTool switches all come from the project
            // database's connection string.
            DatabaseInfo databaseInfo = new DatabaseInfo(new CompuTraceConnectionStringBuilder(metadataEditorDB.ConnectionString), true);
            string catalog = "/catalog:" + databaseName;
            // Server and instance are joined with a backslash, so server SQL1 with instance CT
            // gives "/server:SQL1\CT".
            string server = "/server:" + databaseInfo.ConnectionParameters.ServerName + "\\" + databaseInfo.ConnectionParameters.InstanceName;
            // The login is the project database's: Windows authentication installs integrated,
            // a SQL login installs as its user.
            bool integrated = databaseInfo.ConnectionParameters.UseIntegratedSecurity;
            // Concatenating the bool gives "True" or "False", for example "/authentication:True".
            string auth = "/authentication:" + integrated;
            string integratedInstallation = integrated ? "/installintegrated:True" : "/installuser:" + databaseInfo.ConnectionParameters.UserID;
            // The user and password switches are passed even when integrated security is in use.
            string user = "/user:" + databaseInfo.ConnectionParameters.UserID;
            string pass = "/password:" + databaseInfo.ConnectionParameters.Password;

            // "/collabserver" comes first, so the catalog, server and login given here override its defaults.
            global::Galvinia.Server.Tools.DBTool.Program.Main(new String[] { "/collabserver", catalog, server, auth, integratedInstallation, user, pass, "/environment:local", "/all" });
        }

        public static void UpdateDatabase()
        {
            IMetadataEditor metadataEditor = MetadataItemsFactory.GetServerMetadataEditor("Default", "http://localhost:8321/");
            IProjectDatabase projectDatabase = metadataEditor.GetServerProjectDatabase();
            if (projectDatabase == null)
            {
                LogManager.GetLogger(e_LoggingCategory.CollaborationServer.ToString()).Error("Unable to find server database while checking for upgrade");
                return;
            }
            // DBTool runs only when the version check reports that the database is not at the
            // latest version.
            if (!DataStoreFactory.DatabaseChecker.CheckIsDatabaseLatestVersion(true, projectDatabase))
            {
                // A nonzero DBTool result throws. Main catches it, so after a failed upgrade the
                // console-mode service never starts.
                if (global::Galvinia.Server.Tools.DBTool.Program.Main(new String[] { "/collabserver", "/all" }) != 0)
                {
                    throw new Exception();
                }
            }
        }
    }
}
