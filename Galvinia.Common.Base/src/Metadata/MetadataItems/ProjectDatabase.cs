/*
 * Describes one project database: its identifier, name, connection string and type. The identifier
 * and type are fixed after construction, while the name and connection string can be changed. Copy
 * produces a separate instance with the same four values.
 */
using System;

namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    public class ProjectDatabase : IProjectDatabase, IMetadataElement<IProjectDatabase>
    {
        public ProjectDatabase(Guid projectDatabaseID, string databaseName, string connectionString, e_ProjectDatabaseType projectDatabaseType)
        {
            ProjectDatabaseID = projectDatabaseID;
            DatabaseName = databaseName;
            ConnectionString = connectionString;
            ProjectDatabaseType = projectDatabaseType;
        }

        #region IProjectDatabase Members

        public Guid ProjectDatabaseID { get; private set; }

        public string DatabaseName { get; set; }

        public string ConnectionString { get; set; }

        /// <summary>
        /// Settable only through the constructor, which is how Copy carries it over.
        /// </summary>
        public e_ProjectDatabaseType ProjectDatabaseType { get; private set; }

        #endregion IProjectDatabase Members

        #region IMetadataElement Members

        public IProjectDatabase Copy()
        {
            return new ProjectDatabase(ProjectDatabaseID, DatabaseName, ConnectionString, ProjectDatabaseType);
        }

        #endregion IMetadataElement Members

    }
}
