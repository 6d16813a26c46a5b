/*
 * Starts the desktop client. It parses the command line once, sets the runtime culture, and
 * handles /help, /user and /config. It then makes sure the private projects database is running,
 * reachable and at the latest version before running the application context. TryConnection starts
 * the database if it is down and asks the user to retry, recreate or give up. RunDatabaseInstaller
 * and RunSilentInstaller set the database up, through the wizard or a quiet tool. ProcessArguments
 * runs before the installation metadata is read, so a /config location is already set when
 * GetClientInstallation is called.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Galvinia.Client.Main.Dialogs;
using Galvinia.Common.Base;
using Galvinia.Common.Base.FileAccess;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;
using Galvinia.Configuration.AssemblyAttributes;
using Galvinia.Installation.Database;
using Galvinia.Client.Model;

namespace Galvinia.Client.Main
{
    internal static class Program
    {
        /// <summary>
        /// Used to look up the /culture argument, and also stamped onto whatever argument
        /// GetCultureArgument returns.
        /// </summary>
        private const string CultureArgumentName = "culture";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The parsed list is shared by the culture lookup and ProcessArguments, which both
            // search it by name.
            var arguments = GetArguments(args);

            // A bad culture value is logged and shown, but startup continues with whatever culture
            // is current.
            try
            {
                LanguageSettings.SetRuntimeCulture(GetCultureArgument(arguments).Value);
            }
            catch (Exception e)
            {
                var clientException = new ClientException(e.Message, true, e);
                Logging.LogException(clientException);
                Messages.GetMessage(clientException).Show();
            }

            Logging.LogInfo(String.Format(CultureInfo.InvariantCulture, InternalMessages.LOG_ApplicationStart));

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Returns false for /help or a malformed /user or /config, so the application exits
            // before touching the database and without logging the end message.
            if (!ProcessArguments(arguments))
                return;

            try
            {
                var clientInstallation = MetadataItemsFactory.GetMetadataItems().GetClientInstallation();
                var projectDatabase = clientInstallation.PrivateProjectsDatabase;

                // IsNew lets TryConnection run the silent installer at once when a new
                // installation has no database yet.
                if (!TryConnection(projectDatabase, clientInstallation.IsNew)) return;

                // A server-type database is refused with a message and the application context is
                // never created.
                if (DataStoreFactory.DatabaseChecker.CheckIsDatabaseServerType(projectDatabase))
                {
                    Messages.Show(Messages.CannotUseServerDB);
                }
                else
                {
                    // Each pass asks the user first, and any answer other than OK exits. The
                    // wizard is run with bCheckVersion false, so this loop's own check decides
                    // whether another upgrade is needed.
                    while (!DataStoreFactory.DatabaseChecker.CheckIsDatabaseLatestVersion(true, projectDatabase))
                    {
                        if (Messages.Show(Messages.DatabaseUpgradeRequired) != DialogResult.OK)
                        {
                            return;
                        }
                        RunDatabaseInstaller(false);
                    }

                    // Receives the raw args, not the parsed list. Application.Run is entered only
                    // if the context has opened at least one form; either way the using block
                    // disposes the context.
                    using (var appContext = new CompuTraceApplicationContext(clientInstallation, args))
                    {
                        if (Application.OpenForms.Count > 0)
                        {
                            Application.Run(appContext);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the connection, upgrade or run steps ends startup with a
                // generic message and is logged.
                Messages.Show(Messages.UnknownException);
                Logging.LogException(ex);
            }

            Logging.LogInfo(String.Format(CultureInfo.InvariantCulture, InternalMessages.LOG_ApplicationEnd));
        }

        /// <summary>
        /// Returns true only once the database exists and VerifyNoCountOff passes. If the server is
        /// not running, StartDB is tried up to three times with waits of 0.5 s, 5 s and 5 s, so
        /// this can block the calling thread for about 10.5 s before any check. It returns false
        /// after showing UnableToConnect.
        /// </summary>
        public static bool TryConnection(IProjectDatabase projectDatabase, bool newDB = false)
        {
            if (!DataStoreFactory.DatabaseChecker.IsDBRunning(projectDatabase))
            {
                DataStoreFactory.DatabaseChecker.StartDB(projectDatabase);
                Thread.Sleep(500);
                if (!DataStoreFactory.DatabaseChecker.IsDBRunning(projectDatabase))
                {
                    DataStoreFactory.DatabaseChecker.StartDB(projectDatabase);
                    Thread.Sleep(5000);
                }

                if (!DataStoreFactory.DatabaseChecker.IsDBRunning(projectDatabase))
                {
                    DataStoreFactory.DatabaseChecker.StartDB(projectDatabase);
                    Thread.Sleep(5000);
                }
            }

            // Drives the loop below: Retry repeats the checks, and any other value falls through
            // to the failure message.
            DialogResult result;
            if (DataStoreFactory.DatabaseChecker.DatabaseExists(projectDatabase))
            {
                if (DataStoreFactory.DatabaseChecker.VerifyNoCountOff(projectDatabase))
                {
                    return true;
                }

                // The database exists but fails the NOCOUNT check; the dialog's answer decides
                // whether to retry.
                result = Messages.Show(Messages.SqlNoCountOn);
            }
            else
            {
                // For a new installation the quiet setup runs first. The installation metadata is
                // read again so the check uses the database object obtained after setup. Only
                // VerifyNoCountOff is checked here, not DatabaseExists.
                if (newDB)
                {
                    RunSilentInstaller(false);
                    projectDatabase = MetadataItemsFactory.GetMetadataItems().GetClientInstallation().PrivateProjectsDatabase;
                    if (DataStoreFactory.DatabaseChecker.VerifyNoCountOff(projectDatabase))
                    {
                        return true;
                    }
                    else
                    {
                        result = Messages.Show(Messages.SqlTimeoutException);
                    }
                }
                else
                {
                    //try again as we probably have a timeout exception
                    Thread.Sleep(50);

                    // On an existing installation a missing database goes straight into the retry
                    // loop, which offers recreation.
                    result = DialogResult.Retry;
                }
            }

            // result is reset to None at the top of each pass, so any branch that does not assign
            // Retry ends the loop. For a missing database, Yes then Yes recreates it and retries,
            // No retries unchanged, and Cancel or a declined confirmation stops.
            while (result == DialogResult.Retry)
            {
                result = DialogResult.None;
                if (DataStoreFactory.DatabaseChecker.DatabaseExists(projectDatabase))
                {
                    if (DataStoreFactory.DatabaseChecker.VerifyNoCountOff(projectDatabase))
                    {
                        return true;
                    }

                    result = Messages.Show(Messages.SqlNoCountOn);
                }
                else
                {
                    var answer = Messages.Show(Messages.DatabaseUnavailableSuggestConfigureDatabase);
                    if (answer == DialogResult.Yes)
                    {
                        result = Messages.Show(Messages.ConfirmRecreate);
                        if (result == DialogResult.Yes)
                        {
                            RunSilentInstaller(false);
                            result = DialogResult.Retry;
                        }
                        else
                        {
                            result = DialogResult.No;
                        }
                    }
                    else if (answer == DialogResult.No)
                    {
                        result = DialogResult.Retry;
                    }
                    else if (answer == DialogResult.Cancel)
                    {
                        result = DialogResult.No;
                    }
                }
            }

            // Reached on every path that does not return true.
            Messages.Show(Messages.UnableToConnect);

            return false;
        }

        /// <summary>
        /// Application.Run blocks until the wizard closes. With bCheckVersion true it rereads the
        /// metadata and reports whether the database is now at the latest version; otherwise it
        /// returns true whatever happened.
        /// </summary>
        public static bool RunDatabaseInstaller(bool bCheckVersion)
        {
            Application.Run(new ConfigureDatabaseWizard());
            if (!bCheckVersion) return true;

            var projectDatabase = MetadataItemsFactory.GetMetadataItems().GetClientInstallation().PrivateProjectsDatabase;
            return DataStoreFactory.DatabaseChecker.CheckIsDatabaseLatestVersion(false, projectDatabase);
        }

        /// <summary>
        /// The wait form is shown topmost and forced to paint with Refresh and Update. The database
        /// tool then runs synchronously on this same thread, so the form would otherwise not be
        /// drawn before the tool returns.
        /// </summary>
        public static bool RunSilentInstaller(bool bCheckVersion)
        {
            var dvlg = new WaitForm();
            dvlg.SetWaitMessage(ExternalMessages.WAIT_DatabaseSetup);
            dvlg.StartPosition = FormStartPosition.CenterScreen;
            dvlg.TopMost = true;
            dvlg.Show();
            dvlg.Refresh();
            dvlg.Update();

            // The /quiet switch runs the database tool without its own interaction. The wait form
            // is closed only after it returns.
            Galvinia.Server.Tools.DBTool.Program.Main(new string[] { "/quiet" });

            dvlg.Close();

            if (!bCheckVersion) return true;

            var projectDatabase = MetadataItemsFactory.GetMetadataItems().GetClientInstallation().PrivateProjectsDatabase;
            return DataStoreFactory.DatabaseChecker.CheckIsDatabaseLatestVersion(false, projectDatabase);
        }

        /// <summary>
        /// A token starting with "/" becomes a name. If the next token does not start with "/", it
        /// is consumed as that name's value with one pair of surrounding double quotes stripped.
        /// Other tokens become nameless values. Example: ["/help", "/culture", "\"ru-RU\"",
        /// "de-DE"] gives (help, null), (culture, ru-RU), (null, de-DE).
        /// </summary>
        private static List<Argument> GetArguments(string[] args)
        {
            const string argumentMarker = "/";

            var listArgs = new List<Argument>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].StartsWith(argumentMarker))
                {
                    var name = args[i].Substring(argumentMarker.Length);
                    if (i + 1 < args.Length && !args[i + 1].StartsWith(argumentMarker))
                    {
                        listArgs.Add(new Argument
                        {
                            Name = name,
                            Value = System.Text.RegularExpressions.Regex.Replace(args[i + 1], "^\"(.*)\"$", "$1")
                        });
                        // Skips the token just consumed as a value.
                        i++;
                    }
                    else
                    {
                        listArgs.Add(new Argument { Name = name });
                    }
                }
                else
                {
                    listArgs.Add(new Argument { Value = args[i] });
                }
            }
            return listArgs;
        }

        /// <summary>
        /// Prefers an explicit /culture, then the first argument with a null or empty name. A lone
        /// "/" followed by "ru-RU" yields Name "" and is picked. If neither exists, the fallback
        /// culture's name is used. The chosen list entry is renamed in place.
        /// </summary>
        private static Argument GetCultureArgument(ICollection<Argument> arguments)
        {
            var argument = arguments.FirstOrDefault(arg => arg.Name == CultureArgumentName) ??
                           arguments.FirstOrDefault(arg => String.IsNullOrEmpty(arg.Name));

            if (argument == null)
            {
                argument = new Argument();
                argument.Value = LanguageSettings.FallbackCulture.Name;
            }

            argument.Name = CultureArgumentName;
            return argument;
        }

        /// <summary>
        /// Name is null for positional tokens, and Value is null for a name with no following
        /// value.
        /// </summary>
        private class Argument
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        /// <summary>
        /// Only the first argument with each name is used, and names match case-sensitively.
        /// Returns false to stop startup after printing help or a format error; returns true
        /// otherwise, including when no arguments were given.
        /// </summary>
        private static bool ProcessArguments(List<Argument> argList)
        {
            //Checks argument
            if (argList.FirstOrDefault(a => a.Name == "help") != null)
            {
                Console.WriteLine(@"Command line arguments:
    /culture : Run application using supplied culture, either as LCID (1049) or name (ru-RU).
                The first argument without an explicit /name will be treated as culture.
    /help : Display this help message
    /user : Run as the specified user. User is specified like 
            <windows name>:<display name>:<security identifier>[:<user guid>]
            Application will reuse existing user with same display name, 
            or if no match will create one using supplied data.
    /config : Use the supplied config file instead of the default.");
                return false;
            }

            if (argList.FirstOrDefault(a => a.Name == "user") is { } userArg)
            {
                const string FormatError = "/user requires parameters like <windows name>:<display name>:<security identifier>[:<user guid>]";
                if (userArg.Value == null)
                {
                    Console.WriteLine(FormatError);
                    return false;
                }

                // "win:Display:S-1-5-21-1" splits into three parts and gives no guid. A colon
                // inside any field shifts the parts, and parts beyond the fourth are ignored.
                var argParts = userArg.Value.Split(new[] { ':' });
                if (argParts.Length < 3)
                {
                    Console.WriteLine(FormatError);
                    return false;
                }

                var windowsName = argParts[0];
                var displayName = argParts[1];
                var securityId = argParts[2];

                Guid? userGuid = null;
                if (argParts.Length > 3)
                {
                    if (Guid.TryParse(argParts[3], out var parsedGuid))
                    {
                        userGuid = parsedGuid;
                    }
                    else
                    {
                        Console.WriteLine(FormatError);
                        return false;
                    }
                }

                // Both report directory arguments receive the same default report directory path.
                UserProvider.Instance.CreateUserFromArguments(windowsName, displayName, securityId, userGuid,
                    ReportFileAccess.GetDefaultReportDirectoryPath(),
                    ReportFileAccess.GetDefaultReportDirectoryPath());
            }

            if (argList.FirstOrDefault(a => a.Name == "config") is { } configArg)
            {
                if (configArg.Value == null)
                {
                    Console.WriteLine(@"/config requires location parameter.");
                    return false;
                }
                // Sets the client metadata location that Main reads afterwards through
                // MetadataItemsFactory.
                MetadataLocationProvider.Instance.ClientLocation = configArg.Value;
            }

            return true;
        }

        /// <summary>
        /// Same as the overload above, except the user comes from the supplied UserInformation
        /// instead of /user. CreateUserFromArguments is called whenever /help is absent, before
        /// /config is checked.
        /// </summary>
        private static bool ProcessArguments(List<Argument> argList, UserInformation userInformation)
        {

            //Checks argument
            if (argList.FirstOrDefault(a => a.Name == "help") != null)
            {
                Console.WriteLine(@"Command line arguments:
    /culture : Run application using supplied culture, either as LCID (1049) or name (ru-RU).
                The first argument without an explicit /name will be treated as culture.
    /help : Display this help message
    /user : Run as the specified user. User is specified like 
            <windows name>:<display name>:<security identifier>[:<user guid>]
            Application will reuse existing user with same display name, 
            or if no match will create one using supplied data.
    /config : Use the supplied config file instead of the default.");
                return false;
            }

            UserProvider.Instance.CreateUserFromArguments(userInformation);

            if (argList.FirstOrDefault(a => a.Name == "config") is { } configArg)
            {
                if (configArg.Value == null)
                {
                    Console.WriteLine(@"/config requires location parameter.");
                    return false;
                }
                MetadataLocationProvider.Instance.ClientLocation = configArg.Value;
            }

            return true;
        }
    }
}
