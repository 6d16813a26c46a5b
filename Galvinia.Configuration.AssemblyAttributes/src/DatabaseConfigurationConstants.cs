namespace Galvinia.Configuration.AssemblyAttributes
{
	public static class DatabaseConfigurationConstants
	{
		public const string DatabaseSchemaVersionKey             = "DatabaseSchemaVersion";
		public const string CollaborationCompatibilityRevisionKey = "CollaborationCompatibilityRevision";
		public const string InstalledCultureLCIDKey              = "InstalledCultureLCID";
		public const string LocalConfigurationTableName          = "LocalConfiguration";
		public const string GlobalConfigurationTableName         = "GlobalConfiguration";
		public const string LocalUpdateScriptFilenameConfigurationKey = "Update";
		public const string GlobalUpdateScriptFilenameConfigurationKey = "GlobalUpdate";
		public const string UpdateXml_EntryNodes_XPathExpression = "//SQLUpdateScripts/Entry";
		public const string UpdateXml_Entry_EntryID_AttributeName = "EntryID";
		public const string UpdateXml_Entry_ApplyTo_AttributeName = "ApplyTo";

		public const string PROJECT_SERVICE_URL_FORMAT = "http://{0}:{1}/"; //this is the template. The string is filled in with the host name and the port number
		public const int PROJECT_SERVICE_DEFAULT_PORT = 8321; //the port number used in commuication with the project service
		public const string DEFAULT_SERVER_CONNECTION_NAME = "Default"; //the default server connection name
		/// <summary>
		/// Must stay in step with PROJECT_SERVICE_DEFAULT_PORT.
		/// </summary>
		public const string DEFAULT_SERVER_CONNECTION_URL = "http://localhost:8321/"; //the default server connection url
		public const string LOCAL_SERVER_DATABASE_NAME = "CompuTraceSync{0}"; //name of database for the local server. Change when the database version changes
		public const string DEFAULT_SERVER_DATABASE = "CompuTraceServer"; //the default server database if no connection string is used when trying to contact the server
		public const string DEFAULT_USER_ID = "computrace"; //user id for connecting to the server database
		public const string DEFAULT_PASSWORD = "<password>"; //password for connecting to the server database
	}
}
