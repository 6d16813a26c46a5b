/*
 * Summary subtype for external load circuits, whose entity type is a localized name, plus a
 * wrapper that sends the circuit's transfer object together with that summary.
 */
using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.DataTransfer;
using Galvinia.Common.Resources;

namespace Galvinia.Collaboration.Common.Data
{
    [DataContract]
    public class ExternalLoadCircuitCollaborationSummary : EntityCollaborationSummary
    {
        public override string EntityType
        {
            get
            {
                return ExternalMessages.UI_EntityName_ExternalLoadCircuit;
            }
        }
    }

    [DataContract]
    public class ExternalLoadCircuitCollaborationWrapper
    {
        [DataMember]
        public ExternalLoadCircuit ExternalLoadCircuit { get; set; }
        [DataMember]
        public ExternalLoadCircuitCollaborationSummary ExternalLoadCircuitCollaborationSummary { get; set; }
    }
}
