/*
 * Summary subtype that reports the localized panel name as its entity type, plus a wrapper that
 * pairs a transfer-object panel with its summary.
 */
using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.DataTransfer;
using Galvinia.Common.Resources;

namespace Galvinia.Collaboration.Common.Data
{
    [DataContract]
    public class PanelCollaborationSummary : EntityCollaborationSummary
    {
        public override string EntityType
        {
            get { return ExternalMessages.UI_EntityName_Panel; }
        }
    }

    [DataContract]
    public class PanelCollaborationWrapper
    {
        [DataMember]
        public Panel Panel { get; set; }
        [DataMember]
        public PanelCollaborationSummary PanelCollaborationSummary { get; set; }
    }
}
