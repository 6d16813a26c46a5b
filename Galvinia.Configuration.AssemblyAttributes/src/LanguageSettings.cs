/*
 * Decides which cultures the calling thread uses for formatting and for UI resources. It draws on
 * a configured supported list, an optional name or LCID argument, and the thread's current
 * culture. The static constructor reads all three settings once, loading the fallback first
 * because the supported list always gets the fallback appended. SetRuntimeCulture tries the
 * installed culture as a specific culture, then its neutral parent, and otherwise uses the
 * fallback. CultureIsSupported checks a name or LCID against the same list.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Threading;
using Galvinia.Configuration.AssemblyAttributes.Extensions;

namespace Galvinia.Configuration.AssemblyAttributes
{
	public static class LanguageSettings
	{
		private const string CONFIGKEY_UNSUPPORTEDLOCALIZATIONS_USEAVAILABLERESOURCESANDFORMATTING = "UnsupportedLocalizations_UseAvailableResourcesAndFormatting";
		private const string CONFIGKEY_UNSUPPORTEDLOCALIZATIONS_FALLBACKLANGUAGENAME              = "UnsupportedLocalizations_FallbackLanguageName";
		private const string CONFIGKEY_SUPPORTED_LANGUAGE_LIST                                    = "Supported_Language_List";

		/// <summary>
		/// Stays invariant when the fallback key is missing or blank, or names an unknown culture.
		/// </summary>
		public static CultureInfo FallbackCulture { get; private set; } = CultureInfo.InvariantCulture;
		/// <summary>
		/// Stays true when the key is missing or not a boolean, since TryParse fails on null and on
		/// other text.
		/// </summary>
		private static bool UnsupportedLocalizations_UseAvailableResourcesAndFormatting { get; set; } = true;

		static LanguageSettings()
		{
			// Order matters here: LoadSupportedCultures appends FallbackCulture, so the fallback
			// must already be loaded.
			LoadFallbackCulture();
			LoadUseAvailableResourcesAndFormatting();
			LoadSupportedCultures();
		}
		private static void LoadFallbackCulture()
		{
			try
			{
				string fallbackLanguageName = ConfigurationManager.AppSettings[CONFIGKEY_UNSUPPORTEDLOCALIZATIONS_FALLBACKLANGUAGENAME];
				if (!string.IsNullOrWhiteSpace(fallbackLanguageName)) { FallbackCulture = CultureInfo.GetCultureInfo(fallbackLanguageName); }
			}
			catch (CultureNotFoundException) { }
		}

		private static void LoadUseAvailableResourcesAndFormatting()
		{
			bool useAvailableResourcesAndFormatting;
			if (Boolean.TryParse(ConfigurationManager.AppSettings[CONFIGKEY_UNSUPPORTEDLOCALIZATIONS_USEAVAILABLERESOURCESANDFORMATTING], out useAvailableResourcesAndFormatting))
			{
				UnsupportedLocalizations_UseAvailableResourcesAndFormatting = useAvailableResourcesAndFormatting;
			}
		}
		private static readonly List<CultureInfo> _supportedCultures = new List<CultureInfo>();
		private static void LoadSupportedCultures()
		{
			string cultureIdList = ConfigurationManager.AppSettings[CONFIGKEY_SUPPORTED_LANGUAGE_LIST];
			if (!string.IsNullOrWhiteSpace(cultureIdList))
			{
				// Entries are LCIDs separated by commas; for example, "1033, 1031" adds en-US and
				// de-DE. Culture names, non-numeric entries and LCIDs that the system rejects are
				// skipped, and repeated entries are added once.
				foreach (string cultureIdString in cultureIdList.Split(',').ToList())
				{
					int cultureId;
					if (int.TryParse(cultureIdString.Trim(), out cultureId))
					{
						try
						{
							CultureInfo candidateCulture = CultureInfo.GetCultureInfo(cultureId);
							if (!_supportedCultures.Contains(candidateCulture))
							{
								_supportedCultures.Add(candidateCulture);
							}
						}
						catch { }
					}
				}
			}
			// Keeps the list from ever being empty and makes sure the last resort of
			// SetRuntimeCulture is itself listed.
			if (!_supportedCultures.Contains(FallbackCulture)) { _supportedCultures.Add(FallbackCulture); }
		}
		public static IEnumerable<CultureInfo> SupportedCultures { get { return _supportedCultures; } }

		private static CultureInfo _installedCulture;
		private static bool _runtimeCultureIsSetup = false;

		public static void SetRuntimeCulture(string lcidArgument = null)
		{
			// Runs once per process: later calls return at once even with a different argument. It
			// changes only the calling thread's cultures.
			if (_runtimeCultureIsSetup) { return; }
			_runtimeCultureIsSetup = true;
			SetInstalledCulture(lcidArgument);
			Thread mainThread = Thread.CurrentThread;

			// Turns the neutral culture into a default specific one. For example, a current
			// culture of de-AT becomes neutral de and then de-DE, so a list holding 1031 matches
			// it.
			CultureInfo installedCulture = CultureInfo.CreateSpecificCulture(_installedCulture.Name);
			if (SupportedCultures.Any(c => c.Equals(installedCulture)))
			{
				mainThread.CurrentCulture = installedCulture;
				mainThread.CurrentUICulture = installedCulture;
				return;
			}

			CultureInfo neutralCulture = installedCulture.GetNeutralCulture();
			if (SupportedCultures.Any(c => c.Equals(neutralCulture)))
			{
				mainThread.CurrentCulture = neutralCulture;
				mainThread.CurrentUICulture = neutralCulture;
				return;
			}

			CultureInfo fallbackCulture = FallbackCulture;
			// With the setting true, dates and numbers follow the installed culture and only UI
			// text uses the fallback; with false, both use the fallback.
			mainThread.CurrentCulture = UnsupportedLocalizations_UseAvailableResourcesAndFormatting ? installedCulture : fallbackCulture;
			mainThread.CurrentUICulture = fallbackCulture;
		}

		private static void SetInstalledCulture(string cultureString = null)
		{
			//Do not change the order of these code lines
			_installedCulture = CultureInfo.CurrentCulture.GetNeutralCulture();

			// An empty argument leaves the neutral form of the thread's current culture in place;
			// an invalid one lands in the catch and keeps it too.
			if (string.IsNullOrWhiteSpace(cultureString)) { return; }

			//Overwrite the installedCulture only if the argument is valid
			try
			{
				_installedCulture = StringToCultureInfo(cultureString);
			}
			catch { }
		}

		public static bool CultureIsSupported(string cultureString)
		{
			try
			{
				CultureInfo culture = StringToCultureInfo(cultureString);
				// Matches by exact equality only, so a listed de-DE does not make "de" or "de-AT"
				// supported; unknown input returns false.
				return SupportedCultures.Any(c => c.Equals(culture));
			}
			catch { return false; }
		}

		private static CultureInfo StringToCultureInfo(string input)
		{
			int lcid;
			// Digits are read as an LCID, so "1033" gives en-US; anything else is read as a name,
			// such as "fr". Unknown values throw, and both callers catch the exception.
			return int.TryParse(input, out lcid) ? CultureInfo.GetCultureInfo(lcid) : CultureInfo.GetCultureInfo(input);
		}
	}
}
