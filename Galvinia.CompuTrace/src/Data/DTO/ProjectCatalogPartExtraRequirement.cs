using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// A catalog part a project requires, in a ratio, with another part.
    /// </summary>
    public class ProjectCatalogPartExtraRequirement : DomainKeyEntity, IProjectCatalogPartExtraRequirement, INullableGuid
    {
        [Required]
        public virtual Guid ProjectCatalogPartExtraRequirementID { get; set; }
        [Required]
        public virtual Guid ParentCatalogPartID { get; set; }
        [Required]
        public virtual Guid RequiredCatalogPartID { get; set; }
        [Required]
        public virtual int Numerator { get; set; }
        [Required]
        public virtual int Denominator { get; set; }
        [Required]
        public virtual bool RoundUp { get; set; }
        [Required]
        public virtual Guid ProjectID { get; set; }
        public virtual Project Project { get; set; }

        public ProjectCatalogPartExtraRequirement() { }

        public ProjectCatalogPartExtraRequirement(IProjectCatalogPartExtraRequirement source)
        {
            if (source == null) return;
            ProjectCatalogPartExtraRequirementID = source.ProjectCatalogPartExtraRequirementID;
            ParentCatalogPartID = source.ParentCatalogPartID;
            RequiredCatalogPartID = source.RequiredCatalogPartID;
            Numerator = source.Numerator;
            Denominator = source.Denominator;
            RoundUp = source.RoundUp;
            ProjectID = source.ProjectID;
            Project = source.Project;
        }
    }
}
