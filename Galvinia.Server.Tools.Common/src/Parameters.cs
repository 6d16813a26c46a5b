/*
 * Turns command-line switches for the database tool into the settings it runs with. For server
 * runs it also resolves the server installation record through the metadata service. Each argument
 * is lowercased and matched by substring against the switches in a fixed order, so the first match
 * wins, and a switch's value is whatever follows the first colon. After parsing, a server name
 * containing (localdb) turns on UseLocalDB. RunForServer then reuses or builds a project database
 * and an installation whose connection string and service address match these parameters.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Configuration.AssemblyAttributes;

namespace Galvinia.Server.Tools.Common
{
    public enum e_ChangeType
    {
        Unknown,
        Schema,
        Procedure,
        Data,
        Script,
        All
    }

    /// <summary>
    /// The e-prefixed members are aliases that share values: Unknown 0, Upgrade 1, Create 2, All 3,
    /// Recreate 4, Version 5. eCreateUpgradeForServer takes the value after eVersion, which is 6
    /// and differs from every other member.
    /// </summary>
    public enum e_ActionType
    {
        Unknown,
        Upgrade,
        Create,
        All,
        Recreate,
        Version,
        eInvalid = Unknown,
        eUpgrade = Upgrade,
        eCreate = Create,
        eCreateUpgrade = All,
        eVersion = Version,
        eCreateUpgradeForServer
    }

    /// <summary>
    /// Stays Unknown until an /environment switch names global or local, or a default path sets
    /// Local.
    /// </summary>
    public enum e_EnvironmentType
    {
        Unknown,
        Local,
        Global,
    }

    public class Parameters
    {
        private const string ENVIRONMENT_TYPE_LOCAL = "local";
        private const string ENVIRONMENT_TYPE_GLOBAL = "global";

        /// <summary>
        /// Service address used for the metadata editor, and the base address when /port gives a
        /// plain number.
        /// </summary>
        public const string DEFAULT_CONNECTION_URL = @"http://localhost:8321/";

        public string Catalog { get; set; }
        public e_ActionType Action { get; set; }
        public e_EnvironmentType Environment { get; set; }
        public string Server { get; set; }

        public string RunasUser { get; set; }

        public string RunasPassword { get; set; }

        private string _installUser = null;

        /// <summary>
        /// Falls back to RunasUser while no install user has been set; assigning null brings the
        /// fallback back.
        /// </summary>
        public string InstallUser
        {
            get { return _installUser ?? RunasUser; }
            set { _installUser = value; }
        }

        private string _installPassword = null;

        /// <summary>
        /// Same fallback as InstallUser, here to RunasPassword.
        /// </summary>
        public string InstallPassword
        {
            get { return _installPassword ?? RunasPassword; }
            set { _installPassword = value; }
        }

        public bool InstallIntegrated
        {
            get;
            set;
        }

        public string Authentication { get; set; }
        public string Version { get; set; }
        public bool SilentRun { get; set; }
        public string Port { get; set; }
        public bool CreatingSyncDatabase { get; set; }
        public bool RunForServer { get; set; }
        public bool UseLocalDB { get; set; }
        /// <summary>
        /// Set only when RunForServer is on and the constructor reaches its end; otherwise it stays
        /// null.
        /// </summary>
        public IServerInstallation ServerInstallation { get; set; }

        public Parameters(string[] arrParameters)
        {
            SilentRun = false;
            ServerInstallation = null;

            // No arguments, or a single one containing /quiet, means create and upgrade locally; a
            // lone "/QUIET" matches too, because the test ignores case.
            if (arrParameters.Length == 0 || (arrParameters.Length == 1 && arrParameters[0].ToLower().Contains("/quiet")))
            {
                Action = e_ActionType.All;
                Environment = e_EnvironmentType.Local;

                // We start a 'dev' db if they are trying to run it completely silently
                if (arrParameters.Length == 1)
                {
                    this.SilentRun = true;
                    this.UseLocalDB = true;
                    this.Server = @"(LocalDB)\v11.0";
                    // A new Guid suffix gives each silent run its own catalog, so repeated runs do
                    // not reuse the same database.
                    this.Catalog = ConnectionStrings.GetDefaultInitialCatalog(CompuTraceDatabaseType.Local) + "-" + System.Guid.NewGuid().ToString();
                }

                // Returning here skips the loop as well as the (localdb) and RunForServer steps
                // below.
                return;
            }
                //Each parameter
                foreach (string sParameter in arrParameters)
                {
                    // The tests run in this order on the lowercased argument, value included, so
                    // an argument takes the first switch whose text appears anywhere in it; for
                    // /user:bob the value is bob, cut after the first colon with its case kept.
                    if (sParameter.ToLower().Contains("/upgrade"))
                    {
                        this.Action = e_ActionType.Upgrade;
                    }
                    else if (sParameter.ToLower().Contains("/create"))
                    {
                        this.Action = e_ActionType.Create;
                    }
                    else if (sParameter.ToLower().Contains("/all"))
                    {
                        this.Action = e_ActionType.All;
                    }
                    else if (sParameter.ToLower().Contains("/recreate"))
                    {
                        this.Action = e_ActionType.Recreate;
                    }
                    else if (sParameter.ToLower().Contains("/version"))
                    {
                        // Unlike the other values, the version is lowercased; an action switch
                        // later in the list replaces Version, because those switches assign
                        // unconditionally.
                        Version = sParameter.ToLower().Substring(sParameter.IndexOf(":") + 1);
                        // Without another action, /version asks for the schema version.
                        if (this.Action == e_ActionType.Unknown)
                            this.Action = e_ActionType.Version;
                    }
                    else if (sParameter.ToLower().Contains("/environment"))
                    {
                        // global is checked first; a value with neither word leaves Environment
                        // unchanged.
                        if (sParameter.ToLower().Substring(sParameter.IndexOf(":") + 1).Contains(ENVIRONMENT_TYPE_GLOBAL))
                        {
                            this.Environment = e_EnvironmentType.Global;
                        }
                        else if (sParameter.ToLower().Substring(sParameter.IndexOf(":") + 1).Contains(ENVIRONMENT_TYPE_LOCAL))
                        {
                            this.Environment = e_EnvironmentType.Local;
                        }
                    }
                    else if (sParameter.ToLower().Contains("/catalog"))
                    {
                        // A later /localdb overwrites this with CompuTrace, while a /catalog after
                        // /localdb wins.
                        this.Catalog = sParameter.Substring(sParameter.IndexOf(":") + 1);
                    }
                    else if (sParameter.ToLower().Contains("/server"))
                    {
                        // Only the first colon splits, so for /server:host:1433 the value is
                        // host:1433.
                        this.Server = sParameter.Substring(sParameter.IndexOf(":") + 1);
                    }
                    else if (sParameter.ToLower().Contains("/port"))
                    {
                        Port = sParameter.Substring(sParameter.IndexOf(":") + 1);
                    }
                    else if (sParameter.ToLower().Contains("/user"))
                    {
                        RunasUser = sParameter.Substring(sParameter.IndexOf(":") + 1);
                    }
                    else if (sParameter.ToLower().Contains("/password"))
                    {
                        RunasPassword = sParameter.Substring(sParameter.IndexOf(":") + 1);
                    }
                    else if (sParameter.ToLower().Contains("/installuser") )
                    {
                        InstallUser = sParameter.Substring(sParameter.IndexOf(":") + 1);
                    }
                    else if (sParameter.ToLower().Contains("/installpassword"))
                    {
                        InstallPassword = sParameter.Substring(sParameter.IndexOf(":") + 1);
                    }
                    else if (sParameter.ToLower().Contains("/installintegrated"))
                    {
                        // Flag switches take no value; anything after the switch name in the
                        // argument is ignored.
                        InstallIntegrated = true;
                    }
                    else if (sParameter.ToLower().Contains("/authentication"))
                    {
                        Authentication = sParameter.Substring(sParameter.IndexOf(":") + 1);
                    }
                    else if (sParameter.ToLower().Contains("/quiet"))
                    {
                        SilentRun = true;
                    }
                    else if (sParameter.ToLower().Contains("/creatingsyncdb"))
                    {
                        this.CreatingSyncDatabase = true;
                    }
                    else if (sParameter.ToLower().Contains("/runforserver"))
                    {
                        this.RunForServer = true;
                    }
                    else if (sParameter.ToLower().Contains("/localdb"))
                    {
                        this.UseLocalDB = true;
                        this.Server = @"(LocalDB)\v11.0";
                        // A fixed catalog, unlike the Guid-suffixed one of a lone /quiet run.
                        this.Catalog = @"CompuTrace";
                    }
                    else if (sParameter.ToLower().Contains("/collabserver"))
                    {
                        // Takes the server, credentials and catalog from the collaboration server
                        // connection string and marks the run as a server run; Authentication
                        // becomes the text True or False.
                        Action = e_ActionType.All;
                        Environment = e_EnvironmentType.Local;
                        string collabServerConnectionString = ConnectionStrings.CollaborationServerConnectionString;
                        // With no connection string configured, the constructor returns at once,
                        // after Action and Environment are already set. Later arguments stay
                        // unparsed and the steps below are skipped.
                        if (collabServerConnectionString == null)
                            return;
                        SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(collabServerConnectionString);
                        this.Server = builder.DataSource;
                        this.Authentication = builder.IntegratedSecurity.ToString();
                        this.RunasUser = builder.UserID;
                        this.RunasPassword = builder.Password;
                        this.Catalog = builder.InitialCatalog;
                        this.RunForServer = true;
                    }
                }

            // Any server name containing (localdb), in any case, counts as LocalDB even without
            // the /localdb switch.
            if (this.Server != null && this.Server.ToLower().Contains("(localdb)"))
            {
                UseLocalDB = true;
            }

            if (this.RunForServer)
            {
                // Runs only for RunForServer, and always uses the default address, whatever /port
                // says.
                IMetadataEditor metadataEditor = MetadataItemsFactory.GetServerMetadataEditor("Default", Parameters.DEFAULT_CONNECTION_URL);

                //We here assert that the runas credentials and install credentials are the same since we need runas credentials for
                //connection from the wcf service.
                var connectionString = DatabaseUtils.GetRunasConnectionString(this);
                IProjectDatabase privateProjectDatabase = metadataEditor.GetServerProjectDatabase();

                // The stored project database is reused only when its connection string matches
                // exactly, case included; otherwise a new one with a fresh ID is built for this
                // catalog.
                if (privateProjectDatabase == null || !privateProjectDatabase.ConnectionString.Equals(connectionString))
                    privateProjectDatabase = new ProjectDatabase(System.Guid.NewGuid(), this.Catalog,
                        connectionString, e_ProjectDatabaseType.CompuTrace);

                // A plain port number is placed into the default address; any other given value is
                // used as the whole service address.
                int portNumber;
                // /port:9000 gives the default address with port 9000. A value that is not a
                // number is used as it stands. With no /port, the default address is used.
                string wcfAddress = int.TryParse(this.Port, out portNumber)
                    ? new UriBuilder(DEFAULT_CONNECTION_URL) { Port = portNumber }.Uri.ToString()
                    : this.Port ?? DEFAULT_CONNECTION_URL;

                //get installationobject from metadata db
                IServerInstallation installation = metadataEditor.GetServerInstallations().FirstOrDefault();

                //if not present create it
                if (installation == null)
                {
                    // A newly built installation already matches, so the check below leaves it as
                    // it is.
                    installation = new ServerInstallation(Guid.NewGuid(),
                        metadataEditor.GetCompuTraceVersion(), DateTime.UtcNow, privateProjectDatabase,
                        wcfAddress);
                }

                //assert installation settings
                if (installation.PrivateProjectsDatabase.ProjectDatabaseID != privateProjectDatabase.ProjectDatabaseID ||
                    !installation.WCFServiceAddress.Equals(wcfAddress))
                {
                    // Replaces a stored installation whose database ID or address differs, keeping
                    // its instance ID, version and install date.
                    installation = new ServerInstallation(installation.UniqueInstallInstanceID, installation.CompuTraceVersion,
                        installation.InstallDate, privateProjectDatabase, wcfAddress);
                }

                ServerInstallation = installation;
            }
        }
    }
}
