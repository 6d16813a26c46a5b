/*
 * Moves process fluid data between collaboration list summaries and local objects.
 * ToProcessFluidListItem builds a list item from a server summary and looks up the reference
 * store's ProcessFluids for a local copy. ToListItemCollaborationSummary packs a local
 * ProcessFluid into a summary tagged "ProcessFluid". No state is shared between the two.
 */
using System;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Collaboration.Common.Data.DataMaps
{
    public static class ProcessFluidListItemTransforms
    {
        public static ProcessFluidListItem ToProcessFluidListItem(this UserDefinedEntityListItemCollaborationSummary summary, IReferenceDataStore dataStore)
        {
            var id = summary.ID;
            // A local process fluid is this entry's copy when its ParentID equals the summary ID;
            // only the first match counts.
            var existing = dataStore.ProcessFluids.FirstOrDefault(pf => pf.ParentID == id);
            // IsCopied and IsUpdated both rest on existing. With no copy, IsUpdated compares null
            // with RevisionID and is false. Both owner revisions take RevisionID, DisplayName
            // takes summary.Name, and Project is null without a ProjectID.
            var result = new ProcessFluidListItem()
            {
                DisplayName = summary.Name,
                Description = summary.Description,
                Recommended = summary.Recommended,
                ReferenceName = summary.ReferenceName,
                Details = summary.Details,
                ID = summary.ID,
                IsCopied = existing != null,
                IsUpdated = existing?.Owner.ClientRevision == summary.RevisionID,
                Owner = new ProcessFluidOwner()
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

        public static UserDefinedEntityListItemCollaborationSummary ToListItemCollaborationSummary(this ProcessFluid listItem)
        {

            // Owner must be set. Missing server revision data is filled with a new Guid and the
            // local current time, so each call can yield a different RevisionID; Details is left
            // empty.
            var summary = new UserDefinedEntityListItemCollaborationSummary()
            {
                Description = listItem.Description,
                Details = "",
                DisplayName = listItem.DisplayName,
                ID = listItem.ProcessFluidID,
                Name = listItem.Name,
                ProjectID = listItem.ProjectID,
                ProjectName = listItem.ProjectName,
                Recommended = listItem.Promoted,
                RevisionDate = listItem.Owner.ServerRevisionDate ?? DateTime.Now,
                ReferenceName = listItem.ProcessFluidName,
                RevisionID = listItem.Owner.ServerRevision ?? Guid.NewGuid(),
                UserDefinedEntityTypeName = "ProcessFluid",
                OwnerUserInformation = listItem.Owner.User.ToUserInformation()
            };

            return summary;
        }
    }
}
