/*
 * Converts collaboration list summaries into local pipe type list items and local PipeType objects
 * back into summaries. Converting a summary checks the reference store's PipeTypes for a copy
 * linked by ParentID, which sets the copy and update flags. The reverse method tags its summary
 * "PipeType". Both are stateless extension methods.
 */
using System;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Collaboration.Common.Data.DataMaps
{
    public static class PipeTypeListItemTransforms
    {
        public static PipeTypeListItem ToPipeTypeListItem(this UserDefinedEntityListItemCollaborationSummary summary, IReferenceDataStore dataStore)
        {
            var id = summary.ID;
            // Matches on ParentID, not ID: a local pipe type whose ParentID equals the server
            // summary ID counts as its copy. The first such match wins.
            var existing = dataStore.PipeTypes.FirstOrDefault(pf => pf.ParentID == id);
            // IsUpdated needs a copy whose ClientRevision equals RevisionID; otherwise it is
            // false. Project is built only when ProjectID has a value.
            // summary.OwnerUserInformation must not be null.
            var result = new PipeTypeListItem()
            {
                DisplayName = summary.Name,
                Description = summary.Description,
                Recommended = summary.Recommended,
                ReferenceName = summary.ReferenceName,
                Details = summary.Details,
                ID = summary.ID,
                IsCopied = existing != null,
                IsUpdated = existing?.Owner.ClientRevision == summary.RevisionID,
                Owner = new PipeTypeOwner()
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
        public static UserDefinedEntityListItemCollaborationSummary ToListItemCollaborationSummary(this PipeType listItem)
        {

            // Owner must not be null. A null ServerRevision yields a new Guid on each call, a null
            // ServerRevisionDate yields the local current time, and Details is set to an empty
            // string.
            var summary = new UserDefinedEntityListItemCollaborationSummary()
            {
                Description = listItem.Description,
                Details = "",
                DisplayName = listItem.DisplayName,
                ID = listItem.PipeTypeID,
                Name = listItem.Name,
                ProjectID = listItem.ProjectID,
                ProjectName = listItem.ProjectName,
                Recommended = listItem.Promoted,
                RevisionDate = listItem.Owner.ServerRevisionDate ?? DateTime.Now,
                ReferenceName = listItem.PipeTypeName,
                RevisionID = listItem.Owner.ServerRevision ?? Guid.NewGuid(),
                UserDefinedEntityTypeName = "PipeType",
                OwnerUserInformation = listItem.Owner.User.ToUserInformation()
            };

            return summary;
        }
    }
}
