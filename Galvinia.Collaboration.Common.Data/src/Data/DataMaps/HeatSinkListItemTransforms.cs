/*
 * Converts between collaboration list summaries and local heat sink objects, in both directions.
 * ToHeatSinkListItem reads a server summary and checks the reference store for a local copy.
 * ToListItemCollaborationSummary packs a local HeatSink into a summary tagged "HeatSink". The two
 * extension methods share no state.
 */
using System;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Collaboration.Common.Data.DataMaps
{
    public static class HeatSinkListItemTransforms
    {
        public static HeatSinkListItem ToHeatSinkListItem(this UserDefinedEntityListItemCollaborationSummary summary, IReferenceDataStore dataStore)
        {
            var id = summary.ID;
            // A local heat sink counts as a copy when its ParentID equals the summary ID; only the
            // first match is used, and no match leaves existing null.
            var existing = dataStore.HeatSinks.FirstOrDefault(pf => pf.ParentID == id);
            // IsUpdated is true only when the copy's ClientRevision equals RevisionID, and false
            // when there is no copy. DisplayName takes summary.Name. Project stays null without a
            // ProjectID. OwnerUserInformation must not be null.
            var result = new HeatSinkListItem()
            {
                DisplayName = summary.Name,
                Description = summary.Description,
                Recommended = summary.Recommended,
                ReferenceName = summary.ReferenceName,
                Details = summary.Details,
                ID = summary.ID,
                IsCopied = existing != null,
                IsUpdated = existing?.Owner.ClientRevision == summary.RevisionID,
                Owner = new HeatSinkOwner()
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
        public static UserDefinedEntityListItemCollaborationSummary ToListItemCollaborationSummary(this HeatSink listItem)
        {

            // Owner must not be null. Without a ServerRevision every call makes a new Guid, a
            // missing ServerRevisionDate becomes the local current time, and Details is always
            // empty.
            var summary = new UserDefinedEntityListItemCollaborationSummary()
            {
                Description = listItem.Description,
                Details = "",
                DisplayName = listItem.DisplayName,
                ID = listItem.HeatSinkID,
                Name = listItem.Name,
                ProjectID = listItem.ProjectID,
                ProjectName = listItem.ProjectName,
                Recommended = listItem.Promoted,
                RevisionDate = listItem.Owner.ServerRevisionDate ?? DateTime.Now,
                ReferenceName = listItem.HeatSinkName,
                RevisionID = listItem.Owner.ServerRevision ?? Guid.NewGuid(),
                UserDefinedEntityTypeName = "HeatSink",
                OwnerUserInformation = listItem.Owner.User.ToUserInformation()
            };

            return summary;
        }
    }
}
