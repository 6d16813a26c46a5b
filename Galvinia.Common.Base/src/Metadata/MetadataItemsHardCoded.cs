/*
 * Supplies a fixed, in-memory set of metadata for testing and development without any metadata
 * file. The constructor passes a NonPersister to MetadataBase, so the base read adds nothing and
 * every later Save writes nothing. It then fills the base lists directly with one user, one
 * version, three project databases, one client installation and one server connection. The
 * template overrides make Initialize do nothing.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using Galvinia.Common.Base.Metadata.MetadataItems;

namespace Galvinia.Common.Base.Metadata
{
    /// <summary>
    /// A class that has hardocded metadata items for independant testing and development, bypasses client/server metadata xml requirement.
    /// </summary>
    public class MetadataItemsHardCoded : MetadataBase
	{
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MetadataItemsHardCoded"/> class.
        /// </summary>
        public MetadataItemsHardCoded()
            :base(new NonPersister(), UserProvider.Instance)
        {
            // Fixed GUIDs keep item identities the same on every run, so references between items
            // and lookups by ID stay stable.
            Guid testGuid = new Guid("{0F464242-2E5D-476A-834C-11F63C184DC2}");
            Guid serverGuid = new Guid("{681B8870-3385-4124-B1E0-644BF3AB6EAD}");
            Guid projectDatabaseGuid = new Guid("{F948C069-CE01-4A38-B25E-86E8636E0242}");
            Guid projectSchemaGuid = new Guid("{C7EF4B94-6C6A-4CD5-AC9B-AA0414053E4B}");
            Guid clientInstallGuid = new Guid("{E230CFAC-3DBE-44C7-B471-E6C7DB8FC472}");
            Guid computraceGuid = new Guid("{FEF5403B-951A-4269-9C4C-1C6E1E568012}");
            // The security identifier comes from the Windows account running the process, while
            // the names and paths passed with it are fixed.
            WindowsIdentity identity = WindowsIdentity.GetCurrent();

            UserInformation user = new UserInformation(testGuid, "TestUserName", "TestUserDisplayName", UserProvider.GetSecurityIdentifier(identity), FileAccess.ReportFileAccess.GetDefaultReportDirectoryPath(), @"C:\Galvinia\VisiTrace3.0\programs\tmp\visitrace.xml");
            // Items go straight into the internal lists rather than through the Add methods, so no
            // dependency checks run and Save is not called.
            UserInformations.Add(user);

            CompuTraceVersion version = new CompuTraceVersion(computraceGuid, "TestVersion", "1.2.3", DateTime.UtcNow, 1, DateTime.UtcNow);
            CompuTraceVersions.Add(version);

            IProjectDatabase clientProjectDatabase = new ProjectDatabase(projectSchemaGuid, "CompuTrace", "Data Source=localhost\\SQL2008;Initial Catalog=CompuTraceDev;Integrated Security=True;Connect Timeout=30", e_ProjectDatabaseType.PrivateProjects);
            // Both synchronized databases carry the same ID, projectDatabaseGuid; only the second
            // one is passed to the server connection below.
            IProjectDatabase serverProjectDataBase = new ProjectDatabase(projectDatabaseGuid, "ServerAComputrace", "Data Source=localhost\\SQL2008;Initial Catalog=CompuTraceSyncA;Integrated Security=True;Connect Timeout=30", e_ProjectDatabaseType.SynchronizedProjects);
            IProjectDatabase clientSynchedDataBase = new ProjectDatabase(projectDatabaseGuid, "ServerA", "Data Source=localhost\\SQL2008;Initial Catalog=CompuTraceServer;Integrated Security=True;Connect Timeout=30", e_ProjectDatabaseType.SynchronizedProjects);
            ProjectDatabases.AddRange(new List<IProjectDatabase>() { clientProjectDatabase, serverProjectDataBase, clientSynchedDataBase });

            ClientInstallation clientInstallation = new ClientInstallation(clientInstallGuid, user, version, DateTime.UtcNow, clientProjectDatabase, false);
            ClientInstallations.Add(clientInstallation);

            // The two timestamps are one hour and one day before construction.
            IServerConnection serverConnection = new ServerConnection(serverGuid, "CompuTraceServer", "Server A Projects", "http://localhost/Galvinia/CollaborationService.svc", version, version.CollaborationCompatibilityRevision, DateTime.UtcNow.AddHours(-1), DateTime.UtcNow.AddDays(-1), clientSynchedDataBase);
            ServerConnections.Add(serverConnection);
            
        }

        #endregion
        #region MetadataBase overrides

        /// <summary>
        /// Hard-coded metadata never needs initialization.
        /// </summary>
        /// <returns>Always false</returns>
        protected override bool NeedsInitialization()
        {
            // With false here, Initialize in MetadataBase never calls SetDefaults or Save.
            return false;
        }
        /// <summary>
        /// Hard-coded metadata has no defaults to set.
        /// </summary>
        protected override void SetDefaults()
        {
        }

		#endregion
		
    }
}
