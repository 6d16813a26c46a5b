/*
 * Defines a LINQ to SQL data context for the database mapped as "CompuTraceGlobal", exposing its
 * GlobalConfiguration and GlobalProject tables. Every constructor passes the connection and a
 * mapping source to DataContext, then calls the OnCreated partial hook. Tables yields both typed
 * tables so callers can walk them generically.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data;

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CompuTraceGlobal")]
	public partial class CompuTraceGlobalDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so every instance built without an explicit mapping source shares one
		/// attribute-based mapping source read from the entity classes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		public CompuTraceGlobalDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CompuTraceGlobalDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CompuTraceGlobalDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CompuTraceGlobalDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<GlobalConfiguration> GlobalConfigurations
		{
			get
			{
				return this.GetTable<GlobalConfiguration>();
			}
		}
		
		public System.Data.Linq.Table<GlobalProject> GlobalProjects
		{
			get
			{
				return this.GetTable<GlobalProject>();
			}
		}

		/// <summary>
		/// Iterator: each enumeration calls GetTable afresh, yielding configurations first, then
		/// projects.
		/// </summary>
		public IEnumerable<ITable> Tables
		{
			get
			{
				yield return this.GlobalConfigurations;
				yield return this.GlobalProjects;
			}
		}
	}
}
