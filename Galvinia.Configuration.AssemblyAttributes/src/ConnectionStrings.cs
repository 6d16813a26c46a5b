/*
 * Builds connection strings for the local and global databases from templates held in the
 * connectionStrings section. It inserts the versioned catalog name and, for the local database,
 * the path of its .mdf file in the per-user folder. Each builder runs string.Format first and
 * ConvertTemplate afterwards, so the "{version}" placeholders come in as format arguments and are
 * then replaced with AssemblyConstants.VERSION. The entity-framework and security strings wrap the
 * result of GetDefaultConnectionString.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;

namespace Galvinia.Configuration.AssemblyAttributes
{
	public enum CompuTraceDatabaseType
	{
		Local,
		Global,
		/// <summary>
		/// An alias with the same underlying value as Local, so it selects the local templates
		/// everywhere.
		/// </summary>
		Database = Local
	}
	public static class ConnectionStrings
	{
		public const string ConnectionStringsSectionName				= "connectionStrings";
		public const string AppSettingsSectionName						= "appSettings";
		public const string SqlProviderName								= "System.Data.SqlClient";
		public const string SecurityStringName							= "Security";

		public const string CompuTraceConnectionStringName				= "CompuTraceConnectionString";
		private const string CompuTraceInitialCatalogDefaultTemplate	= "CompuTrace.{version}";

		public const string CollaborationServerConnectionStringName		= "CompuTraceGlobalConnectionString";
		public const string DefaultRemoteDatabasConnectionStringName	= "DefaultRemoteDatabasConnectionString";
		private const string CollaborationServerInitialCatalogDefaultTemplate = "CompuTraceServer.{version}";

		/// <summary>
		/// The provider connection string is wrapped in double quotes.
		/// </summary>
		public const string EntityFrameworkConnectionStringDefaultTemplate = "metadata=res://*/Model.CT6EFModel.csdl|res://*/Model.CT6EFModel.ssdl|res://*/Model.CT6EFModel.msl;provider=System.Data.SqlClient;provider connection string=\"{0}\"";

		/// <summary>
		/// Computed once during type initialization; the path still contains "{version}" until
		/// ConvertTemplate resolves it after formatting.
		/// </summary>
		private static readonly string dbFileName = GetDBFileName("CompuTrace.{version}");

		public static string CompuTraceConnectionString => GetDefaultConnectionString(CompuTraceDatabaseType.Local);

		public static string CompuTraceEntityFrameworkConnectionString => GetDefaultEntityFrameworkConnectionString(CompuTraceDatabaseType.Local);

		public static string CollaborationServerConnectionString => GetDefaultConnectionString(CompuTraceDatabaseType.Global);

		public static string SecurityConnectionString => GetSecurityConnectionString(CompuTraceDatabaseType.Local);

		public static string GetDefaultInitialCatalog(CompuTraceDatabaseType eDatabaseType)
		{
			return ConvertTemplate(eDatabaseType == CompuTraceDatabaseType.Global ? CollaborationServerInitialCatalogDefaultTemplate : CompuTraceInitialCatalogDefaultTemplate);
		}

		public static string GetDefaultConnectionString(CompuTraceDatabaseType eDatabaseType)
		{
			// The configured global string receives the catalog template as {0}; the local string
			// receives the .mdf path as {0} and the catalog template as {1}. A "{version}" written
			// directly in the configured text would make string.Format throw, so it must come in
			// through the arguments. A missing named entry yields null and a
			// NullReferenceException.
			return ConvertTemplate(eDatabaseType == CompuTraceDatabaseType.Global ?
				string.Format(ConfigurationManager.ConnectionStrings[CollaborationServerConnectionStringName].ConnectionString, CollaborationServerInitialCatalogDefaultTemplate) :
				string.Format(ConfigurationManager.ConnectionStrings[CompuTraceConnectionStringName].ConnectionString, dbFileName, CompuTraceInitialCatalogDefaultTemplate));
		}

		public static string GetDefaultEntityFrameworkConnectionString(CompuTraceDatabaseType eDatabaseType)
		{
			// The provider string is placed between the quotes in the metadata template. It is
			// already versioned, so the outer ConvertTemplate finds nothing left to replace.
			return ConvertTemplate(string.Format(EntityFrameworkConnectionStringDefaultTemplate, GetDefaultConnectionString(eDatabaseType)));
		}

		public static string GetSecurityConnectionString(CompuTraceDatabaseType eDatabaseType)
		{
			// The configured Security entry is itself a format whose {0} receives the complete
			// local or global connection string.
			return string.Format(ConfigurationManager.ConnectionStrings[ConnectionStrings.SecurityStringName].ConnectionString, GetDefaultConnectionString(eDatabaseType));
		}

		public static string GetDBFileName(string dbName)
		{
			return Path.Combine(ApplicationConfiguration.GetUserConfigurationFilePath(), GetMDFFileName(dbName)).Replace("////", "//");
		}

		public static string GetMDFFileName(string dbName)
		{
			return dbName + ".mdf";
		}

		public static string ConvertTemplate(string templatedConnectionString)
		{
			string output = templatedConnectionString;
			// Text without the placeholder is returned as given.
			if (output.Contains("{version}"))
			{
				output = templatedConnectionString.Replace("{version}", AssemblyConstants.VERSION);
			}
			return output;
		}
	}
}
