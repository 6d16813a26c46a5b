/*
 * Server-type agent that inherits LocalAgent's project and deletion operations but labels its
 * database with DatabaseAlias and can rebuild its data store from ConnectionString. ResetDataStore
 * closes the current store, then opens one from ConnectionString. It falls back to the factory's
 * default store when no string is set or when opening from the string throws.
 */
using System;
using Galvinia.Collaboration.Common.Agents;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Common.Base;
using NLog;

namespace Galvinia.Collaboration.Client
{
	public class RemoteAgent : LocalAgent
	{
		public RemoteAgent(IProjectDatabase projectsDatabase, DataStoreFactory dataStoreFactory, User currentUser)
				: base(projectsDatabase, dataStoreFactory, currentUser)
		{ }

		public string ConnectionString { get; set; }

		#region Public Properties

		public override e_AgentType AgentType
		{
			get { return e_AgentType.Server; }
		}

		public override void ResetDataStore()
		{
			// The old store is closed before a replacement is assigned.
			CloseDataStore();
			
			if(string.IsNullOrEmpty(ConnectionString))
				DataStore = DataStoreFactory.GetNewCompuTraceDataStore();
			else
			{
				try
				{
					DataStore = DataStoreFactory.GetNewCompuTraceDataStore(ConnectionString);
				}
				catch (Exception e)
				{
					// The log names the alias rather than the connection string. Falling back to
					// the default store lets a bad connection string degrade to the default store
					// instead of throwing.
					LogManager.GetLogger(e_LoggingCategory.FileLogger.ToString()).Error("Unable to connect database \"" + DatabaseAlias + "\": " + e.Message);
					DataStore = DataStoreFactory.GetNewCompuTraceDataStore();
				}
			}
		}

		/// <summary>
		/// The database name to show for remote agents - this is
		/// displayed in various UI messages
		/// </summary>
		public override string DatabaseName
		{
			get { return ExternalMessages.UI_Agent_RemoteDatabase + DatabaseAlias;  }
		}

		public string DatabaseAlias { get; set; }
		#endregion
	}
}
