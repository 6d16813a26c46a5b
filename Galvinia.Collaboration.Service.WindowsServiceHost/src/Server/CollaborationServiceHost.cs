using System;
using System.ServiceModel;
using Galvinia.Collaboration.Common.ServiceContract;
using Galvinia.Common.Base.Metadata;

namespace Galvinia.Collaboration.Server
{
    /// <summary>
    /// Serves one CollaborationService over the server metadata's project database at the base
    /// address, through the "CollaborationBinding" basicHttpBinding of the host's configuration, the
    /// binding the clients name too.
    /// </summary>
    public class CollaborationServiceHost : ServiceHost
    {
        public CollaborationServiceHost(IMetadataEditor metadataEditor, Uri baseAddress)
            : base(new CollaborationService(metadataEditor), baseAddress)
        {
            ServiceKnownTypeBehavior.Apply(AddServiceEndpoint(typeof(ICollaborationService), new BasicHttpBinding("CollaborationBinding"), ""));
        }
    }
}
