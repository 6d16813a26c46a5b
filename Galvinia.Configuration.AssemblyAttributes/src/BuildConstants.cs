/*
 * Names numeric build codes and the two configuration names as string constants, numbered in
 * rising sequences for each group of builds.
 */
namespace Galvinia.Configuration.AssemblyAttributes
{
	public static class BuildConstants
	{
		/// <summary>
		/// These are upper case, so comparing them with other text needs the same casing or a
		/// case-insensitive comparison.
		/// </summary>
		public const string CONFIGURATION_DEBUG = "DEBUG";
		public const string CONFIGURATION_RELEASE = "RELEASE";
		/// <summary>
		/// Codes restart at "0" for the second group, so BUILD_PREALPHA equals
		/// BUILD_61_INITIALRELEASE and BUILD_ALPHA1 equals BUILD_61_RELEASECANDIDATE_1. A code on
		/// its own cannot tell which group it came from.
		/// </summary>
		public const string BUILD_PREALPHA = "0";
		public const string BUILD_ALPHA1 = "1";
		public const string BUILD_ALPHA2 = "2";
		public const string BUILD_BETA_INTERNAL = "3";
		public const string BUILD_BETA_INTERIM = "4";
		public const string BUILD_BETA_CODE_COMPLETE = "5";
		public const string BUILD_BETA_PREFINAL = "6";
		public const string BUILD_BETA_FINAL = "7";
		public const string BUILD_FINAL_RC1 = "8";
		public const string BUILD_FINAL_RC2 = "9";
		public const string BUILD_RC3_COLLABORATION = "10";
		public const string BUILD_2013_08_COLLABORATION = "11";
		public const string BUILD_2013_12_STABILIZATION = "12";
		public const string BUILD_2014_02_BUGFIX = "13";
		public const string BUILD_2014_03_LOCALIZATION = "14";
		public const string BUILD_2014_06_COLLABORATION_COMPATIBILITY = "15";
		public const string BUILD_2014_07_MIQ_COLD_LEAD_STYLE = "16";
		public const string BUILD_2014_09_SYNC_SESSION = "17";
		public const string BUILD_2015_5_Release_Candidate = "18";
		public const string BUILD_2015_7_Release_Candidate = "19";
		public const string BUILD_2015_8_Scheduled_Update = "20";
		public const string BUILD_2016_2_Scheduled_Update = "21";
		public const string BUILD_2016_4_Scheduled_Update = "22";
		public const string BUILD_2016_4A_Scheduled_Update = "23";
		public const string BUILD_2017_CableProp_Update = "24";
		public const string BUILD_2017_Q2_Update = "25";
		public const string BUILD_2018_Q1_Update = "26";
		public const string BUILD_2018_Q2_Update = "27";
		public const string BUILD_2018_Q2_Update_2 = "28";
		/// <summary>
		/// The values are strings, so ordering them by string comparison puts "10" before "9";
		/// parse them to int before comparing their order.
		/// </summary>
		public const string BUILD_61_TESTING = "60";
		public const string BUILD_61_TESTING_2 = "61";
		public const string BUILD_61_TESTING_3 = "62";
		public const string BUILD_61_TESTING_4 = "64";
		public const string BUILD_61_TESTING_5 = "65";
		public const string BUILD_61_TESTING_6 = "66";
		public const string BUILD_61_TESTING_7 = "67";
		public const string BUILD_61_TESTING_8 = "68";
		public const string BUILD_61_TESTING_9 = "69";
		public const string BUILD_61_TESTING_10 = "70";
		public const string BUILD_61_TESTING_11 = "71";
		public const string BUILD_61_TESTING_12 = "72";
		public const string BUILD_61_TESTING_13 = "73";
		/// <summary>
		/// Begins a second numbering from "0" whose values overlap those running from
		/// BUILD_PREALPHA up to BUILD_2016_2_Scheduled_Update.
		/// </summary>
		public const string BUILD_61_INITIALRELEASE = "0";
		public const string BUILD_61_RELEASECANDIDATE_1 = "1";
		public const string BUILD_61_RELEASECANDIDATE_2 = "2";
		public const string BUILD_61_RELEASECANDIDATE_3 = "3";
		public const string BUILD_61_RELEASECANDIDATE_4 = "4";
		public const string BUILD_61_RELEASECANDIDATE_5 = "5";
		public const string BUILD_61_RELEASECANDIDATE_6 = "6";
		public const string BUILD_61_RELEASECANDIDATE_7 = "7";
		public const string BUILD_61_RELEASECANDIDATE_8 = "8";
		public const string BUILD_61_RELEASECANDIDATE_9 = "9";
		public const string BUILD_61_RELEASECANDIDATE_10 = "10";
		public const string BUILD_61_RELEASECANDIDATE_11 = "11";
		public const string BUILD_61_RELEASECANDIDATE_12 = "12";
		public const string BUILD_61_RELEASECANDIDATE_13 = "13";
		public const string BUILD_61_RELEASECANDIDATE_14 = "14";
		public const string BUILD_61_RELEASECANDIDATE_15 = "15";
		public const string BUILD_61_RELEASECANDIDATE_16 = "16";
		public const string BUILD_61_RELEASECANDIDATE_17 = "17";
		public const string BUILD_61_RELEASECANDIDATE_18 = "18";
		/// <summary>
		/// The value "21" matches AssemblyConstants.VERSION_BUILD and also
		/// BUILD_2016_2_Scheduled_Update, so comparing either of them with VERSION_BUILD gives
		/// equality.
		/// </summary>
		public const string BUILD_61_RELEASECANDIDATE = "21";
	}
}
