/*
 * Defines a LINQ to SQL data context for the database mapped as "CompuTrace_608_0286", exposing
 * three STATICDATA coefficient and category tables. Every constructor hands the connection and a
 * mapping source to DataContext and then calls the OnCreated partial hook. The parameterless
 * constructor finds its own connection string, either from CompuTraceDataContext's default context
 * or from the active project database in the metadata items.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Data;
using Galvinia.Common.Base.Metadata;

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CompuTrace_608_0286")]
	public partial class CompuTracePhysicsDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion

        /// <summary>
        /// If CompuTraceDataContext.DefaultDataContext is non-null, its connection string is reused
        /// so both contexts target the same database; otherwise the active project database's
        /// string is used. Chaining through this(string) runs OnCreated exactly once.
        /// </summary>
        public CompuTracePhysicsDataContext()
            : this(CompuTraceDataContext.DefaultDataContext != null ? CompuTraceDataContext.DefaultDataContext.Connection.ConnectionString : MetadataItemsFactory.GetMetadataItems().GetActiveProjectDatabase().ConnectionString)
		{
		}
		
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		public CompuTracePhysicsDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CompuTracePhysicsDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CompuTracePhysicsDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CompuTracePhysicsDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table getter calls GetTable for its entity type rather than caching a field.
		/// </summary>
		public System.Data.Linq.Table<STATICDATA_QCoefficient> STATICDATA_QCoefficients
		{
			get
			{
				return this.GetTable<STATICDATA_QCoefficient>();
			}
		}
		
		public System.Data.Linq.Table<STATICDATA_SeriesCableCategory> STATICDATA_SeriesCableCategories
		{
			get
			{
				return this.GetTable<STATICDATA_SeriesCableCategory>();
			}
		}
		
		public System.Data.Linq.Table<STATICDATA_VCorCoefficient> STATICDATA_VCorCoefficients
		{
			get
			{
				return this.GetTable<STATICDATA_VCorCoefficient>();
			}
		}
	}
}
