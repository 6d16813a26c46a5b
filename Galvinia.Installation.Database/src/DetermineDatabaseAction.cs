/*
 * Picks one database action from the probe results of TryConnection. Server reachability is
 * checked first, then existence, then authentication, then whether an update is needed.
 */
using Galvinia.Common.Controls;


namespace Galvinia.Installation.Database
{
	public static class DetermineDatabaseAction
	{
		public static RequiredDatabaseAction DetermineRequiredDatabaseAction(DatabaseInfo databaseInfo)
		{
			// Every flag read below is taken after this probe.
			databaseInfo.TryConnection();
            if (!databaseInfo.ServerAvailable)
                return RequiredDatabaseAction.ServerMisconfigured;

			if (!databaseInfo.Exists)
				return RequiredDatabaseAction.CreateDatabase;

			if (!databaseInfo.DatabaseAuthenticated)
				return RequiredDatabaseAction.DatabaseMisconfigured;

            if (databaseInfo.UpdateRequired)
                return RequiredDatabaseAction.DeleteAndRecreateDatabase;

			return RequiredDatabaseAction.NoUpdateRequired;
		}


		
	}
}
