/*
 * Project-level summary that adds the project number, owner records, a deactivation flag and the
 * summaries of the project's circuits, external load circuits and panels to the base fields. A
 * wrapper pairs this summary with the transfer-object project. ProjectContainerWrapper groups a
 * project ID, a container and owners, and has no data contract attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.DataTransfer;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.Resources;
using Project = Galvinia.Collaboration.Common.DataTransfer.Project;

namespace Galvinia.Collaboration.Common.Data
{    
    [DataContract]
    public class ProjectCollaborationSummary : EntityCollaborationSummary
    {
        public override string EntityType
        {
            get
            {
                return ExternalMessages.UI_EntityName_Project;
            }
        }

        [DataMember]
        public string ProjectNumber { get; set; }
        [DataMember]
        public List<EntityOwner> Owners { get; set; }
        [DataMember]
        public List<CircuitCollaborationSummary> CircuitCollaborationSummaries { get; set; }
        [DataMember]
        public List<ExternalLoadCircuitCollaborationSummary> ExternalLoadCircuitCollaborationSummaries { get; set; }
        [DataMember]
        public List<PanelCollaborationSummary> PanelCollaborationSummaries { get; set; }

        /// <summary>
        /// Checked and ExistsLocally have no DataMember, so the data contract serializer leaves
        /// them out and they keep their defaults after deserialization.
        /// </summary>
        public bool Checked { get; set; }
        public bool ExistsLocally { get; set; }
        [DataMember]
        public bool IsDeactivated { get; set; }

        /// <summary>
        /// Returns the latest revision date across the project and all child summaries, converted
        /// to local time, and needs all three child lists to be non-null. For example, a project at
        /// 08:00 UTC and a panel at 09:30 UTC give 09:30 UTC in local time.
        /// </summary>
        public DateTime RevisionDateLocal
        {
            get
            {
                var dates = CircuitCollaborationSummaries.Select(ccs => ccs.RevisionDate).ToList();
                dates.AddRange(ExternalLoadCircuitCollaborationSummaries.Select(elccs => elccs.RevisionDate));
                dates.AddRange(PanelCollaborationSummaries.Select(pcs => pcs.RevisionDate));
                dates.Add(this.RevisionDate);
                return dates.Max().ToLocalTime();
            }
        }
    }

    [DataContract]
    public class ProjectCollaborationWrapper
    {
        [DataMember]
        public Project Project { get; set; }
        [DataMember]
        public ProjectCollaborationSummary ProjectCollaborationSummary { get; set; }
    }

    public class ProjectContainerWrapper
    {
        public Guid ProjectID { get; set; }
        public IProjectContainer ProjectContainer { get; set; }
        public List<EntityOwner> Owners { get; set; }
    }
}
