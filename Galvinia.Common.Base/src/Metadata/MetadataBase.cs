using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.Base.FileAccess;
using Galvinia.Configuration.AssemblyAttributes;

namespace Galvinia.Common.Base.Metadata
{
    /// <summary>
    /// The base class for editing the metadata database, instances are obtained using the factory <see cref="MetadataItemsFactory"/>
    /// </summary>
    public abstract class MetadataBase : IMetadataEditor, IMetadataItems
    {
        #region Private fields

        /// <summary>
        /// The server connections
        /// </summary>
        private readonly List<IServerConnection> m_listServerConnections;
        /// <summary>
        /// The server installations
        /// </summary>
        private readonly List<IServerInstallation> m_listServerInstallations;
        /// <summary>
        /// The project databases
        /// </summary>
        private readonly List<IProjectDatabase> m_listProjectDatabases;
        /// <summary>
        /// The client installations
        /// </summary>
        private readonly List<IClientInstallation> m_listClientInstallations;
        /// <summary>
        /// The computrace versions
        /// </summary>
        private readonly List<ICompuTraceVersion> m_listCompuTraceVersions;
        /// <summary>
        /// The user informations
        /// </summary>
        private readonly List<IUserInformation> m_listUserInformations;

        #endregion

        #region Internal fields

        /// <summary>
        /// The persisting implementation for writing and reading metadata
        /// </summary>
        internal readonly IMetadataPersister m_persister;
        /// <summary>
        /// Implementation for getting the current user name
        /// </summary>
        internal readonly IUserProvider m_userProvider;

        #endregion

        #region Abstract methods (template)

        /// <summary>
        /// Determines whether initialization is required.
        /// </summary>
        /// <returns>true if required else false</returns>
        protected abstract bool NeedsInitialization();

        /// <summary>
        /// Sets the defaults when initializing.
        /// </summary>
        protected abstract void SetDefaults();

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MetadataBase"/> class with the given persister.
        /// </summary>
        /// <param name="persister">The persister</param>
        /// <param name="userProvider">The user provider.</param>
        internal MetadataBase(IMetadataPersister persister, IUserProvider userProvider)
        {
            // Saving is enabled from the start, so every Save triggered during construction or
            // Initialize reaches the persister unless a caller sets this afterwards.
            ReadOnly = false;
            m_userProvider = userProvider;
            m_listServerConnections = new List<IServerConnection>();
            m_listServerInstallations = new List<IServerInstallation>();
            m_listProjectDatabases = new List<IProjectDatabase>();
            m_listClientInstallations = new List<IClientInstallation>();
            m_listCompuTraceVersions = new List<ICompuTraceVersion>();
            m_listUserInformations = new List<IUserInformation>();

            // The lists must exist before Read runs, because the persister fills them through the
            // internal properties during construction.
            m_persister = persister;
            // A virtual-free call from the constructor: derived constructors run after this, so
            // anything they add comes after what was read from disk.
            m_persister.Read(this);
        }

        #endregion

        #region IMetadataEditor properties

        /// <summary>
        /// When true save doesn't happen
        /// </summary>
        public bool ReadOnly { get; set; }
        #endregion

        #region IMetadataEditor members

        /// <summary>
        /// Accesses the internal server connections.
        /// </summary>
        internal List<IServerConnection> ServerConnections { get { return m_listServerConnections; } }
        /// <summary>
        /// Accesses the internal project databases.
        /// </summary>
        internal List<IProjectDatabase> ProjectDatabases { get { return m_listProjectDatabases; } }
        /// <summary>
        /// Accesses the internal client installations.
        /// </summary>
        internal List<IClientInstallation> ClientInstallations { get { return m_listClientInstallations; } }
        /// <summary>
        /// Accesses the internal server installations.
        /// </summary>
        internal List<IServerInstallation> ServerInstallations { get { return m_listServerInstallations; } }
        /// <summary>
        /// Accesses the internal computrace versions.
        /// </summary>
        internal List<ICompuTraceVersion> CompuTraceVersions { get { return m_listCompuTraceVersions; } }
        /// <summary>
        /// Accesses the internal user informations.
        /// </summary>
        internal List<IUserInformation> UserInformations { get { return m_listUserInformations; } }

        #endregion

        #region IMetadataEditor public methods

        /// <summary>
        /// Gets the server connections for the current version of the client.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IServerConnection> GetServerConnections()
        {
            // If no entry matches the running version this is null, and an empty sequence is
            // returned.
            ICompuTraceVersion version = m_listCompuTraceVersions.FirstOrDefault(ctv => ctv.VersionNumbers == "6.1.21.14");
            if (version == null) return Enumerable.Empty<IServerConnection>();

            // Connections match on collaboration compatibility revision, not on exact version, so
            // servers from other builds with the same revision are included.
            return from si in m_listServerConnections
                   where si.CompuTraceVersion.CollaborationCompatibilityRevision == version.CollaborationCompatibilityRevision
                   select si;
        }
        /// <summary>
        /// Gets the server installations for the current version.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IServerInstallation> GetServerInstallations()
        {
            // Unlike connections, installations must match the version entry itself through
            // Equals, so a null version matches only installations whose version equals null.
            ICompuTraceVersion version = m_listCompuTraceVersions.FirstOrDefault(ctv => ctv.VersionNumbers == "6.1.21.14");

            return from si in m_listServerInstallations
                   where si.CompuTraceVersion.Equals(version)
                   select si;
        }
        /// <summary>
        /// Exists the name of the server connection.
        /// </summary>
        /// <param name="displayName">Display name of the server.</param>
        /// <returns></returns>
        public bool ExistsServerConnectionName(string displayName)
        {
            // The comparison is ordinal and case-sensitive, so "Server A" and "server a" count as
            // different names.
            return m_listServerConnections.Exists(sc => sc.ServerDisplayName == displayName);
        }
        /// <summary>
        /// Checks if project database exists
        /// </summary>
        /// <param name="databaseName">Name of the database.</param>
        /// <returns></returns>
        public bool ExistsProjectDatabase(string databaseName)
        {
            return m_listProjectDatabases.Exists(pj => pj.DatabaseName == databaseName);
        }
        /// <summary>
        /// Gets all project databases.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IProjectDatabase> GetProjectDatabases()
        {
            // The live internal list is returned, so callers that cast it back can change the
            // stored data and must not enumerate it while items are added or removed.
            return m_listProjectDatabases;
        }
        /// <summary>
        /// Gets the server projects database.
        /// </summary>
        /// <returns></returns>
        public IProjectDatabase GetServerProjectDatabase()
        {
            ICompuTraceVersion activeVersion = GetCompuTraceVersion();
            if (activeVersion == null) return null;

            // Matching is by UniqueVersionID, so a version entry read from the file matches even
            // when it is a different object from the current one.
            IServerInstallation server = m_listServerInstallations.FirstOrDefault(si => si.CompuTraceVersion.UniqueVersionID == activeVersion.UniqueVersionID);
            if (server == null) return null;

            return server.PrivateProjectsDatabase;
        }
        /// <summary>
        /// Gets the active project database.
        /// </summary>
        /// <returns></returns>
        public IProjectDatabase GetActiveProjectDatabase()
        {
            IClientInstallation client = GetClientInstallation();
            if (client == null) return null;

            return client.PrivateProjectsDatabase;
        }
        /// <summary>
        /// Gets the client installation.
        /// </summary>
        /// <returns></returns>
        public IClientInstallation GetClientInstallation()
        {
            ICompuTraceVersion currentVersions = GetCompuTraceVersion();
            if (currentVersions == null) return null;

            // Installations without a version are skipped here, because they would otherwise throw
            // while being compared.
            return m_listClientInstallations.FirstOrDefault(ci => ci.CompuTraceVersion != null && ci.CompuTraceVersion.UniqueVersionID == currentVersions.UniqueVersionID);
        }
        /// <summary>
        /// Gets the compu trace version.
        /// </summary>
        /// <returns></returns>
        public ICompuTraceVersion GetCompuTraceVersion()
        {
            return m_listCompuTraceVersions.FirstOrDefault(ctv => ctv.VersionNumbers == "6.1.21.14");
        }
        /// <summary>
        /// Gets the user information.
        /// </summary>
        /// <returns></returns>
        public IUserInformation GetUserInformation()
        {
            // Display names match whatever their case; a null user name throws.
            string userName = m_userProvider.CurrentUserName.ToLowerInvariant();
            return m_listUserInformations.FirstOrDefault(ui => string.Equals(ui.DisplayName, userName, StringComparison.OrdinalIgnoreCase));
        }
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Initialize()
        {
            // Save runs only when defaults were applied, so an editor that is already set up never
            // rewrites its file during startup.
            if (NeedsInitialization())
            {
                SetDefaults();
                Save();
            }
        }
        /// <summary>
        /// Adds a server connection and it dependancies.
        /// </summary>
        /// <param name="serverConnection">The server connection.</param>
        public void AddServerConnection(IServerConnection serverConnection)
        {
            // Connections are never checked for duplicates, so adding the same connection twice
            // stores it twice; only its local database is deduplicated.
            m_listServerConnections.Add(serverConnection);
            // Contains uses the item's Equals, which is reference equality unless the project
            // database type overrides it.
            if (!m_listProjectDatabases.Contains(serverConnection.LocalProjectDatabase))
                AddProjectDatabase(serverConnection.LocalProjectDatabase);
        }
        /// <summary>
        /// Adds a client installation and it dependancies.
        /// </summary>
        /// <param name="clientInstallation">The client installation.</param>
        public void AddClientInstallation(IClientInstallation clientInstallation)
        {
            if (!m_listClientInstallations.Contains(clientInstallation))
                m_listClientInstallations.Add(clientInstallation);
            if (!m_listProjectDatabases.Contains(clientInstallation.PrivateProjectsDatabase))
                AddProjectDatabase(clientInstallation.PrivateProjectsDatabase);
            if (!m_listUserInformations.Contains(clientInstallation.UserInformation))
                AddUserInformation(clientInstallation.UserInformation);
            if (!m_listCompuTraceVersions.Contains(clientInstallation.CompuTraceVersion))
                AddCompuTraceVersion(clientInstallation.CompuTraceVersion);

        }
        /// <summary>
        /// Adds a server installation and it dependancies.
        /// </summary>
        /// <param name="serverInstallation">The server installation to be added.</param>
        public void AddServerInstallation(IServerInstallation serverInstallation)
        {
            // At most one server installation is kept per current version: a second add updates
            // the first in place instead of adding another entry.
            IServerInstallation preExisting = GetServerInstallations().FirstOrDefault();
            if (preExisting != null)
            {
                // Only the connection string (with the database it names) and service address are
                // copied over; every other field of the new installation is dropped and its
                // database is not added.
                if (preExisting.PrivateProjectsDatabase.ConnectionString != serverInstallation.PrivateProjectsDatabase.ConnectionString)
                {
                    preExisting.PrivateProjectsDatabase.ConnectionString = serverInstallation.PrivateProjectsDatabase.ConnectionString;
                    preExisting.PrivateProjectsDatabase.DatabaseName = serverInstallation.PrivateProjectsDatabase.DatabaseName;
                }
                if (!preExisting.WCFServiceAddress.Equals(serverInstallation.WCFServiceAddress))
                    preExisting.WCFServiceAddress = serverInstallation.WCFServiceAddress;
            }
            else
            {
                m_listServerInstallations.Add(serverInstallation);
                AddProjectDatabase(serverInstallation.PrivateProjectsDatabase);
            }
            // The version is added in both branches, so even an update can add a new version
            // entry.
            if (!m_listCompuTraceVersions.Contains(serverInstallation.CompuTraceVersion))
                AddCompuTraceVersion(serverInstallation.CompuTraceVersion);

        }
        /// <summary>
        /// Adds a computrace version.
        /// </summary>
        /// <param name="compuTraceVersion">The computrace version.</param>
        public void AddCompuTraceVersion(ICompuTraceVersion compuTraceVersion)
        {
            if (!m_listCompuTraceVersions.Contains(compuTraceVersion))
                m_listCompuTraceVersions.Add(compuTraceVersion);

        }
        /// <summary>
        /// Adds a user information.
        /// </summary>
        /// <param name="userInformation">The user information.</param>
        public void AddUserInformation(IUserInformation userInformation)
        {
            if (!m_listUserInformations.Contains(userInformation))
                m_listUserInformations.Add(userInformation);
        }
        /// <summary>
        /// Adds a project database.
        /// </summary>
        /// <param name="projectDatabase">The project database.</param>
        public void AddProjectDatabase(IProjectDatabase projectDatabase)
        {
            if (!m_listProjectDatabases.Contains(projectDatabase))
                m_listProjectDatabases.Add(projectDatabase);
        }
        /// <summary>
        /// Deletes the server connection by the given unique server identifier.
        /// </summary>
        /// <param name="guid">The unique server identifier.</param>
        public void DeleteServerConnection(Guid guid)
        {
            // An unknown identifier does nothing and does not save.
            IServerConnection serverConnection = m_listServerConnections.FirstOrDefault(sc => sc.ServerIdentifier == guid);
            if (serverConnection != null)
            {
                DeleteServerConnection(serverConnection);
            }
        }
        /// <summary>
        /// Deletes the server connection.
        /// </summary>
        /// <param name="serverConnection">The server connection.</param>
        public void DeleteServerConnection(IServerConnection serverConnection)
        {
            // Both removals go by ID, so every copy sharing the database ID or server identifier
            // goes, including databases still used by other connections or installations.
            m_listProjectDatabases.RemoveAll(pd => pd.ProjectDatabaseID == serverConnection.LocalProjectDatabase.ProjectDatabaseID);
            m_listServerConnections.RemoveAll(sc => sc.ServerIdentifier == serverConnection.ServerIdentifier);
            // Deleting saves at once, unlike the Add methods, which leave saving to the caller.
            Save();
        }
        /// <summary>
        /// Attempt to call save without exception.
        /// </summary>
        public void Save()
        {
            // Errors while writing are logged and swallowed, so callers cannot tell whether the
            // file was updated.
            try
            {
                if(!ReadOnly)
                    m_persister.Write(this);
            }
            catch (Exception exception)
            {
                NLog.Logger logger = Logging.GetLogger(e_LoggingCategory.MetadataFile);
                logger.ErrorException("Error attempting to save metadata file.", exception);
            }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Gets the current version and if non exist add it to the collection
        /// </summary>
        /// <returns>The current version</returns>
        protected ICompuTraceVersion GetOrAddCurrentVersion()
        {
            // The current version is chosen by its version number text alone, so an entry from the
            // file with the same number is reused whatever its ID.
            ICompuTraceVersion currentVersions = m_listCompuTraceVersions.FirstOrDefault(ctv => ctv.VersionNumbers == "6.1.21.14");

            if (currentVersions == null)
            {
                currentVersions = new CompuTraceVersion(AssemblyConstants.RELEASE_ID, "CompuTrace 6.1", "6.1.21.14", AssemblyConstants.RELEASE_DATE, AssemblyConstants.COLLABORATION_COMPATIBILITY_REVISION, AssemblyConstants.COLLABORATION_COMPATIBILITY_REVISION_DATE);
                m_listCompuTraceVersions.Add(currentVersions);
                // Saving here and again in Initialize means the file can be written more than once
                // during one initialization.
                Save();
            }

            return currentVersions;
        }

        /// <summary>
        /// Gets the current user and if non exists add it to the collection
        /// </summary>
        /// <returns>The current user</returns>
        protected IUserInformation GetOrAddCurrentUser()
        {
            // A user given on the command line (/user) is found again by its display name, whatever its case.
            string userName = m_userProvider.CurrentUserName.ToLowerInvariant();
            IUserInformation userInfo = m_listUserInformations.FirstOrDefault(ui => string.Equals(ui.DisplayName, userName, StringComparison.OrdinalIgnoreCase));

            if (userInfo == null)
            {
                userInfo = m_userProvider.CreateUserForCurrent();
                m_listUserInformations.Add(userInfo);
                Save();
            }

            return userInfo;
        }

        #endregion
    }

    
}
