/*
 * Abstract base for delete providers bound to one schema revision and a typed LINQ to SQL
 * DataContext. Subclasses implement project and design-result deletion, and the interface sees the
 * same context untyped.
 */
using System;
using System.Data.Linq;

namespace Galvinia.Installation.Database.ProjectMigration
{
    public abstract class ADeleteProvider<TDataContext> : IDeleteProvider where TDataContext : DataContext
    {
        private readonly Version m_vSchemaRevision;

        #region Properties
        /// <summary>
        /// The protected setter lets subclasses swap the context after construction.
        /// </summary>
        public TDataContext DeleteDataContext { get; protected set; }
        public Version SchemaRevision
        {
            get { return m_vSchemaRevision; }
        }
        #endregion


        protected ADeleteProvider(Version vSchemaRevision, TDataContext context)
        {
            m_vSchemaRevision = vSchemaRevision;
            DeleteDataContext = context;
        }

        /// <summary>
        /// The explicit implementation gives interface callers a plain DataContext while derived
        /// code keeps the typed one.
        /// </summary>
        DataContext IDeleteProvider.DeleteDataContext
        {
            get { return DeleteDataContext; }
        }

        public abstract void DeleteProject(Guid gProjectID);
        public abstract void DeleteDesignResults(Guid gProjectID);
    }
}
