/*
 * Reads and writes appSettings entries in the executable's configuration file, and builds the
 * per-user and application-directory paths for configuration and metadata files. Every typed read
 * and every write first calls RefreshSection so that ConfigurationManager rereads the file instead
 * of serving its cached copy. A write also refreshes again afterwards, so the next read sees the
 * saved value. The path methods only compute strings; CreateAndPermissionFolders is what creates
 * the per-user folder and grants access to it.
 */
using System;
using System.IO;
using System.Configuration;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Galvinia.Configuration.AssemblyAttributes
{
	public static class ApplicationConfiguration
	{
		public const string AppSettingsSectionName				= "appSettings";
		public const string UserConfigurationFileName			= "user.config";
		public const string MetadataItemsFileName				= "clientMetadata.xml";
		public const string ServerMetadataItemsFileName			= "serverMetadata.xml";

		/// <summary>
		/// Drops ConfigurationManager's cached copy of the section, so the next access rereads it
		/// from disk.
		/// </summary>
		public static void RefreshSection(string sectionName = AppSettingsSectionName)
		{
			ConfigurationManager.RefreshSection(sectionName);
		}

		/// <summary>
		/// A missing key, unparseable text or an unsupported T all yield defaultValue; for example,
		/// a stored "abc" read as int returns the given default.
		/// </summary>
		public static T ReadAppSettingValueOrDefault<T>(string settingKey, T defaultValue)
		{
			T result;
			if (ApplicationConfiguration.TryReadAppSettingValue<T>(settingKey, out result))
			{
				return result;
			}
			return defaultValue;
		}

		/// <summary>
		/// Only bool, int and string are converted; any other T falls through and returns false
		/// with default(T). bool parsing ignores letter case, so a value that
		/// TryWriteAppSettingValue stored as "True" reads back as true.
		/// </summary>
		public static bool TryReadAppSettingValue<T>(string settingKey, out T settingValue)
		{
			ApplicationConfiguration.RefreshSection(AppSettingsSectionName);
			string value = ConfigurationManager.AppSettings[settingKey];
			if (value != null)
			{
				if (typeof(T) == typeof(bool))
				{
					bool parsedValue;
					if (bool.TryParse(value, out parsedValue))
					{
						settingValue = (T)(object)parsedValue;
						return true;
					}
				}
				else if (typeof(T) == typeof(int))
				{
					int parsedValue;
					if (int.TryParse(value, out parsedValue))
					{
						settingValue = (T)(object)parsedValue;
						return true;
					}
				}
				else if (typeof(T) == typeof(string))
				{
					settingValue = (T)(object)value;
					return true;
				}
			}
			// Reached on a missing key, a failed parse or an unsupported type.
			settingValue = default(T);
			return false;
		}

		public static bool TryWriteAppSettingValue<T>(string settingKey, T settingValue)
		{
			ApplicationConfiguration.RefreshSection(AppSettingsSectionName);
			// Opens the configuration file of the running executable, not a per-user file, so
			// saving needs write access to that file.
			var currentConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

			try
			{
				var currentSetting = currentConfiguration.AppSettings.Settings[settingKey];

				if (currentSetting == null)
				{
					// The value is stored through ToString; a null settingValue throws there, and
					// the ConfigurationException handler does not catch that.
					var newSetting = new KeyValueConfigurationElement(settingKey, settingValue.ToString());
					currentConfiguration.AppSettings.Settings.Add(newSetting);
				}
				else
				{
					currentSetting.Value = settingValue.ToString();
				}

				if (currentConfiguration != null)
				{
					currentConfiguration.Save();
				}

				return true;
			}
			catch (ConfigurationException)
			{
				return false;
			}
			finally
			{
				// Runs on both success and failure, so later reads never use a stale cached
				// section.
				RefreshSection(AppSettingsSectionName);
			}
		}

		/// <summary>
		/// Per-user folder under roaming application data, e.g. "...\AppData\Roaming\Galvinia
		/// Manufacturing\CompuTrace Design Suite". Database files and client metadata live here
		/// too.
		/// </summary>
		public static string GetUserConfigurationFilePath()
		{
			// Only computes the path; the folder itself is created by CreateAndPermissionFolders.
			return Path.Combine(
				Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
				AssemblyConstants.COMPANY,
				AssemblyConstants.PRODUCT_COMPUTRACE
				);
		}

		public static string GetServerConfigurationFilePath()
		{
			// Returns the directory of the assembly that holds this class, not necessarily that of
			// the host executable.
			return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		}

		public static string GetUserConfigurationPathAndFileName()
		{
			return Path.Combine(GetUserConfigurationFilePath(), UserConfigurationFileName);
		}

		public static string GetMetadataItemsPathAndFileName()
		{
			return Path.Combine(GetUserConfigurationFilePath(), MetadataItemsFileName);
		}

		public static string GetServerMetadataItemsPathAndFileName()
		{
			return Path.Combine(GetServerConfigurationFilePath(), ServerMetadataItemsFileName);
		}

		public static void CreateAndPermissionFolders()
		{
			// The built-in Users group, so every local account receives the rights below.
			SecurityIdentifier securityID = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
			DirectoryInfo dirInfo = Directory.CreateDirectory(GetUserConfigurationFilePath());
			DirectorySecurity dSecurity = dirInfo.GetAccessControl();
			// The rule lists individual rights rather than FullControl, leaving out TakeOwnership
			// among others. It passes no inheritance flags, so it applies to the folder itself and
			// not to files created inside it.
			AccessRule fullAccessRule = new FileSystemAccessRule(
				securityID, 
				FileSystemRights.ReadData |
				FileSystemRights.WriteData |
				FileSystemRights.AppendData |
				FileSystemRights.ReadExtendedAttributes |
				FileSystemRights.WriteExtendedAttributes |
				FileSystemRights.ExecuteFile |
				FileSystemRights.ReadAttributes |
				FileSystemRights.WriteAttributes |
				FileSystemRights.Delete |
				FileSystemRights.ReadPermissions |
				FileSystemRights.ChangePermissions,
				AccessControlType.Allow);

			bool isModified = false;

			// Add merges these rights into an existing allow rule for the same group instead of
			// duplicating it. SetAccessControl then writes the changed list back, which needs
			// permission to change the folder's ACL.
			dSecurity.ModifyAccessRule(AccessControlModification.Add, fullAccessRule, out isModified);
			dirInfo.SetAccessControl(dSecurity);
		}
	}
}
