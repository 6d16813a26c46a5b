/*
 * Maps collaboration list summaries to local insulation type list items and packs local
 * InsulationType objects back into summaries. The forward method looks up the reference store's
 * InsulationTypes for a local copy. The reverse method tags its result "InsulationType". Neither
 * method keeps state, so they can be called in any order.
 */
using System;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Collaboration.Common.Data.DataMaps
{
    public static class InsulationTypeListItemTransforms
    {
        public static InsulationTypeListItem ToInsulationTypeListItem(this UserDefinedEntityListItemCollaborationSummary summary, IReferenceDataStore dataStore)
        {
            var id = summary.ID;
            // The local copy is the first insulation type whose ParentID equals the summary ID, or
            // null if none matches.
            var existing = dataStore.InsulationTypes.FirstOrDefault(pf => pf.ParentID == id);
            // Example: a copy whose ClientRevision equals the summary RevisionID gives IsCopied
            // and IsUpdated both true. With no copy, IsUpdated compares null with RevisionID and
            // is false. Both owner revisions are set to RevisionID, and the display name comes
            // from summary.Name.
            var result = new InsulationTypeListItem()
            {
                DisplayName = summary.Name,
                Description = summary.Description,
                Recommended = summary.Recommended,
                ReferenceName = summary.ReferenceName,
                Details = summary.Details,
                ID = summary.ID,
                IsCopied = existing != null,
                IsUpdated = existing?.Owner.ClientRevision == summary.RevisionID,
                Owner = new InsulationTypeOwner()
                {
                    ClientRevision = summary.RevisionID,
                    ServerRevision = summary.RevisionID,
                    ServerRevisionDate = summary.RevisionDate,
                    User = new User()
                    {
                        DisplayName = summary.OwnerUserInformation.DisplayName,
                        Username = summary.OwnerUserInformation.WindowsUserName
                    }
                },
                Project = !summary.ProjectID.HasValue ? null : new ProjectListItem()
                {
                    ProjectName = summary.ProjectName,
                    ProjectID = summary.ProjectID.Value
                }
            };
            return result;
        }
        public static UserDefinedEntityListItemCollaborationSummary ToListItemCollaborationSummary(this InsulationType listItem)
        {

            // Owner is dereferenced and must be set. An owner with no server revision gets a fresh
            // Guid and the local current time, so repeated calls give different RevisionIDs.
            var summary = new UserDefinedEntityListItemCollaborationSummary()
            {
                Description = listItem.Description,
                Details = "",
                DisplayName = listItem.DisplayName,
                ID = listItem.InsulationTypeID,
                Name = listItem.Name,
                ProjectID = listItem.ProjectID,
                ProjectName = listItem.ProjectName,
                Recommended = listItem.Promoted,
                RevisionDate = listItem.Owner.ServerRevisionDate ?? DateTime.Now,
                ReferenceName = listItem.InsulationTypeName,
                RevisionID = listItem.Owner.ServerRevision ?? Guid.NewGuid(),
                UserDefinedEntityTypeName = "InsulationType",
                OwnerUserInformation = listItem.Owner.User.ToUserInformation()
            };

            return summary;
        }
    }
}
