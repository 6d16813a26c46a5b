/*
 * Exposes a LINQ to SQL context over the local configuration table, with extension methods that
 * fetch one configuration row by its name.
 */
using System.Data.Linq;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System;
using System.Data;
using Galvinia.Common.Base.Metadata;

namespace Galvinia.Installation.Database
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CompuTrace")]
	public class CompuTraceLocalConfigDataContext : DataContext
	{
		/// <summary>
		/// Built once from the mapping attributes on the entity types and shared by every
		/// constructor that does not take its own mapping source.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();
		/// <summary>
		/// The connection string is looked up from the active project database each time a context
		/// is created this way.
		/// </summary>
		public CompuTraceLocalConfigDataContext() : 
				base(MetadataItemsFactory.GetMetadataItems().GetActiveProjectDatabase().ConnectionString, CompuTraceLocalConfigDataContext.mappingSource)
		{
		}
		
		public CompuTraceLocalConfigDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CompuTraceLocalConfigDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CompuTraceLocalConfigDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public CompuTraceLocalConfigDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public Table<Galvinia.Installation.Database.LocalConfiguration> LocalConfigurations
		{
			get
			{
				return this.GetTable<Galvinia.Installation.Database.LocalConfiguration>();
			}
		}
		
		/// <summary>
		/// Yields just the configuration table, lazily, so callers can walk every table without
		/// naming each one.
		/// </summary>
		public System.Collections.Generic.IEnumerable<System.Data.Linq.ITable> Tables
		{
			get
			{
			  yield return LocalConfigurations;
			}
		}
	}

	public static class CompuTraceLocalConfigEntityTableAccessors
	{
		/// <summary>
		/// Single throws InvalidOperationException when no row or more than one row has this name.
		/// </summary>
		public static LocalConfiguration Get(this Table<LocalConfiguration> table, string configuration_name)
		{
			return table.Single<LocalConfiguration>(entity => entity.configuration_name == configuration_name);
		}

		/// <summary>
		/// Returns null when no row matches, but still throws if two rows share the name.
		/// </summary>
		public static LocalConfiguration GetOrDefault(this Table<LocalConfiguration> table, string configuration_name)
		{
			return table.SingleOrDefault<LocalConfiguration>(entity => entity.configuration_name == configuration_name);
		}
	}
}
