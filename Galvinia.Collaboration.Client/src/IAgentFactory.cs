/*
 * Declares how a client obtains an IAgent of each kind, every one built from a DataStoreFactory
 * and an IApplicationDataStore, and how a server connection is checked.
 */
using Galvinia.Collaboration.Common.Agents;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Base.Metadata.MetadataItems;

namespace Galvinia.Collaboration.Client
{
    public interface IAgentFactory
    {
        IAgent CreateLocalAgent(DataStoreFactory dataStoreFactory, IApplicationDataStore applicationDataStore);
        IAgent CreateRemoteAgent(DataStoreFactory dataStoreFactory, IApplicationDataStore applicationDataStore);
        /// <summary>
        /// Only the sync agent is given a server connection.
        /// </summary>
        IAgent CreateSyncAgent(IServerConnection serverConnection, DataStoreFactory dataStoreFactory, IApplicationDataStore applicationDataStore);
        IAgentActionResult IsValidServerConnection(IServerConnection serverConnection);
    }
}
