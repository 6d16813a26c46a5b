/*
 * Classifies project databases and declares a copyable database entry whose ID and type are fixed
 * but whose name and connection string can be edited.
 */
namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    public enum e_ProjectDatabaseType
    {
        PrivateProjects = 0,
        SynchronizedProjects,
        Server,
        /// <summary>
        /// These aliases share values with earlier members, so ToString on such a value may return
        /// any one of its names.
        /// </summary>
        Local = PrivateProjects,
        Remote = SynchronizedProjects,
        SyncDB = SynchronizedProjects,
        LocalServerDB = SynchronizedProjects,
        ServerDatabase = Server,
        CompuTrace = Server,
        Global = 3,
        FromMetadataXML = 4
    };

    public interface IProjectDatabase : IMetadataElement<IProjectDatabase>
    {
        System.Guid ProjectDatabaseID { get; }

        string DatabaseName { get; set; }

        string ConnectionString { get; set; }

        e_ProjectDatabaseType ProjectDatabaseType { get; }
    }
}
