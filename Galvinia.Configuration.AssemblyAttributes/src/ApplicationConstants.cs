/*
 * Holds compile-time feature switches plus one flag that is reread from appSettings on every
 * access.
 */
using System.Configuration;

namespace Galvinia.Configuration.AssemblyAttributes
{
	public static class ApplicationConstants
	{
		public const bool XML_IMPORT_EXPORT = true;
		public const bool LINE_LIST_IMPORT = true;
		public const bool SERVER_PROJECTS_TAB = true;
		public const bool ALLOW_DATABASE_UPGRADE = false;

		private const string CONFIGKEY_CIRCUIT_DESIGNCALCULATIONSOUTPUT_ENABLED            = "Circuit_DesignCalculationsOutput_Enabled";

		public static bool Circuit_DesignCalculationsOutput_Enabled
		{
			get
			{
				// No refresh happens here, so edits made to the file by other means appear only
				// after a RefreshSection. A missing or non-boolean value yields false.
				string config = ConfigurationManager.AppSettings[CONFIGKEY_CIRCUIT_DESIGNCALCULATIONSOUTPUT_ENABLED];
				bool parsedValue;
				if (config != null && bool.TryParse(config, out parsedValue)) { return parsedValue; }
				return false;
			}
		}
	}
}
