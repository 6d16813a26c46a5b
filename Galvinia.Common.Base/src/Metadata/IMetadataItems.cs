/*
 * Read side of the metadata: collection getters for server connections, installations and project
 * databases, single-item getters for the server, active and client entries, and checks by name.
 */
using System.Collections.Generic;
using Galvinia.Common.Base.Metadata.MetadataItems;

namespace Galvinia.Common.Base.Metadata
{
    // Serverlocation  = "%WINDIR%\\SYSWOW64\\Galvinia\\CompuTrace70\\Server\\Metadata.xml";
    // Clientlocation  = "%WINDIR%\\SYSWOW64\\Galvinia\\CompuTrace70\\Client\\Metadata.xml";

    public interface IMetadataItems
    {
        IEnumerable<IServerConnection> GetServerConnections();
        IEnumerable<IServerInstallation> GetServerInstallations();
        IProjectDatabase GetServerProjectDatabase();
        IEnumerable<IProjectDatabase> GetProjectDatabases();
        IProjectDatabase GetActiveProjectDatabase();
        IClientInstallation GetClientInstallation();
        ICompuTraceVersion GetCompuTraceVersion();
        IUserInformation GetUserInformation();
        /// <summary>
        /// Answers by name with a bool only, so a caller can test a database name or display name
        /// without fetching the item.
        /// </summary>
        bool ExistsProjectDatabase(string databaseName);
        bool ExistsServerConnectionName(string displayName);
    }
}
