using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.DataTransfer;
using Galvinia.Common.Resources;

namespace Galvinia.Collaboration.Common.Data
{
    /// <summary>
    /// Summary of circuit differences contained in collaboration package.
    /// </summary>
    [DataContract]
    public class CircuitCollaborationSummary : EntityCollaborationSummary
    {
        /// <summary>
        /// The name comes from the resource each time it is read. There is no DataMember attribute
        /// here, so it is not serialized with the summary.
        /// </summary>
        public override string EntityType
        {
            get { return ExternalMessages.UI_EntityName_Circuit; }
        }
    }
}
