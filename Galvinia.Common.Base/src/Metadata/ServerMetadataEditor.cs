/*
 * Server-side metadata editor that supplies MetadataBase's NeedsInitialization and SetDefaults
 * overrides. Defaults are needed until some stored server installation has a specific version
 * string. The defaults are a server project database built from the collaboration server
 * connection string, and a server installation tied to the current version and to the default
 * connection URL.
 */
using System.Data.SqlClient;
using System.Linq;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Configuration.AssemblyAttributes;

namespace Galvinia.Common.Base.Metadata
{
    internal class ServerMetadataEditor : MetadataBase
    {
        private string m_strDefaultConnectionName;

        /// <summary>
        /// Becomes the WCFServiceAddress of the default server installation. It is null when the
        /// two-argument constructor is used.
        /// </summary>
        private string m_strDefaultConnectionUrl;

        public ServerMetadataEditor(IMetadataPersister persister, IUserProvider userProvider) : base(persister, userProvider)
        {
            m_strDefaultConnectionName = null;
            m_strDefaultConnectionUrl = null;
        }

        public ServerMetadataEditor(IMetadataPersister persister, IUserProvider userProvider, string defaultConnectionName, string defaultConnectionUrl) : base(persister, userProvider)
        {
            m_strDefaultConnectionName = defaultConnectionName;
            m_strDefaultConnectionUrl = defaultConnectionUrl;
        }

        protected override bool NeedsInitialization()
        {
            // Compares VersionNumbers exactly. An installation with a null version record makes
            // this throw.
            return !ServerInstallations.Any(si => si.CompuTraceVersion.VersionNumbers.Equals("6.1.21.14"));
        }

        protected override void SetDefaults()
        {
            var defaultProjectDatabase = CreateNewDatabase(ConnectionStrings.CollaborationServerConnectionString);
            // Fetched before the installation is built, since the installation holds the version
            // record.
            var defaultCompuTraceVersion = GetOrAddCurrentVersion();
            var defaultServerInstallation = new ServerInstallation(System.Guid.NewGuid(), defaultCompuTraceVersion, System.DateTime.UtcNow, defaultProjectDatabase, m_strDefaultConnectionUrl);

            AddProjectDatabase(defaultProjectDatabase);
            AddServerInstallation(defaultServerInstallation);
        }

        /// <summary>
        /// Creates a new project database entry for the given connection string
        /// </summary>
        private IProjectDatabase CreateNewDatabase(string strConnectionString)
        {
            var builder = new SqlConnectionStringBuilder(strConnectionString);
            // The connection string's InitialCatalog becomes the database name; for example,
            // Initial Catalog=Projects gives the name Projects. A malformed string makes the
            // builder throw.
            return new ProjectDatabase(System.Guid.NewGuid(), builder.InitialCatalog, strConnectionString, e_ProjectDatabaseType.Server);
        }
    }
}
