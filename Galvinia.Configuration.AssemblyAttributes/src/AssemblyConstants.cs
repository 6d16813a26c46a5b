/*
 * Defines version strings and release identifiers, built by concatenating the version-part
 * constants, plus a collaboration revision that an appSettings entry can override. The const
 * strings are copied into calling assemblies at compile time. The override and
 * COLLABORATION_VERSION are evaluated at run time, the override only once, during type
 * initialization.
 */
using System;
using System.Configuration;

namespace Galvinia.Configuration.AssemblyAttributes
{
	public static class AssemblyConstants
	{
		public const string DESCRIPTION								= "";
		public const string CONFIGURATION							= "";
		public const string COMPANY									= "Galvinia Manufacturing";
		public const string PRODUCT_COMPUTRACE						= "CompuTrace Design Suite";
		public const string PRODUCT_COMPUTRACE_DBTOOL = "CompuTrace Database Tool";
		public const string PRODUCT_COMPUTRACE_PROJECT_LOADER		= "CompuTrace Test Data Project Loader";
		public const string PRODUCT_COMPUTRACE_TEST_DATA_EXTRACTOR	= "CompuTrace Test Data Extractor";


		public const string COPYRIGHT_YEAR							= "2021";
		public const string COPYRIGHT								= "Copyright © Galvinia Manufacturing " + COPYRIGHT_YEAR;
		public const string TRADEMARK								= "";
		public const string CULTURE									= "";
		public const string VERSION_MAJOR							= "6";
		public const string VERSION_MINOR							= "1";
		public const string VERSION_SERVICE_RELEASE					= "01";
		public const string VERSION_BUILD							= "21";
		public const string VERSION_REVISION						= "11600";
		public const string VERSION									= VERSION_MAJOR + "." + VERSION_MINOR + "." + VERSION_BUILD + "." + COLLABORATION_COMPATIBILITY_REVISION_STRING;
		/// <summary>
		/// Has the same first three parts, with VERSION_REVISION last: "6.1.21.11600".
		/// </summary>
		public const string REVISION_VERSION						= VERSION_MAJOR + "." + VERSION_MINOR + "." + VERSION_BUILD + "." + VERSION_REVISION;
		public const string SERVICEVERSION							= VERSION_MAJOR + "." + VERSION_MINOR + "." + VERSION_BUILD;
		public const string COLLABORATION_COMPATIBILITY_REVISION_STRING = "14";

		/// <summary>
		/// Set once by the static constructor, so later edits to the config file are not picked up
		/// for the rest of the process.
		/// </summary>
		private static readonly string COLLABORATION_COMPATIBILITY_REVISION_STRING_DEFAULT;
		/// <summary>
		/// Parsed on every access; a non-numeric override in appSettings makes this throw
		/// FormatException.
		/// </summary>
		public static int COLLABORATION_COMPATIBILITY_REVISION => int.Parse(COLLABORATION_COMPATIBILITY_REVISION_STRING_DEFAULT);

		static AssemblyConstants()
		{
			COLLABORATION_COMPATIBILITY_REVISION_STRING_DEFAULT = ConfigurationManager.AppSettings["COLLABORATION_COMPATIBILITY_REVISION_STRING"] ?? COLLABORATION_COMPATIBILITY_REVISION_STRING;
		}

		public static string COLLABORATION_VERSION
		{
			get
			{
				string serviceRevision = ConfigurationManager.AppSettings["SERVICE_RELEASE_REVISION_STRING"] ?? string.Empty;
				if (!string.IsNullOrEmpty(serviceRevision))
				{
					serviceRevision = AssemblyConstants.VERSION_MAJOR + "." + AssemblyConstants.VERSION_MINOR + "." + AssemblyConstants.VERSION_BUILD + "." + COLLABORATION_COMPATIBILITY_REVISION_STRING_DEFAULT + serviceRevision;
				}
				else
				{
					serviceRevision = AssemblyConstants.SERVICEVERSION;
				}
				return serviceRevision;
			}
		}

		public static DateTime COLLABORATION_COMPATIBILITY_REVISION_DATE = new DateTime(2018, 2, 20);               
		public static DateTime RELEASE_DATE = new DateTime(2021, 7, 1);
		public const string RELEASE_NAME = "CompuTrace " + AssemblyConstants.VERSION_MAJOR + "." + AssemblyConstants.VERSION_MINOR;
		public static Guid RELEASE_ID = Guid.Parse("{EEED3952-FCCA-47F1-9E69-5A36650AEE7F}");

	}
}
