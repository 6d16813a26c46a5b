/*
 * Plain data holder for one project in a collaboration summary. It holds an ID, name, project
 * number and owner list, plus a revision ID, revision date and deactivated flag, each of which may
 * be null.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public class ProjectCollaborationSummaryModel
    {
        public Guid ID { get; set; }
        public string Name { get; set; }

        public Guid? RevisionID { get; set; }
        public DateTime? RevisionDate { get; set; }

        public string ProjectNumber { get; set; }

        public List<EntityOwner> Owners { get; set; }
        public bool? IsDeactivated { get; set; }
    }
}
