using System.ServiceModel;
using Galvinia.Collaboration.Common.ServiceContract;

namespace Galvinia.Collaboration.Common
{
    /// <summary>
    /// Client channel to the collaboration service, as ChannelFactory creates it.
    /// </summary>
    public interface ICollaborationServiceChannel : ICollaborationService, IClientChannel
    {
    }
}
