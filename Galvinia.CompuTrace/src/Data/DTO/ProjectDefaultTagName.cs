using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// A project's default tag format for one tag field.
    /// </summary>
    public class ProjectDefaultTagName : DomainKeyEntity, IProjectDefaultTagName, INullableGuid
    {
        [Required]
        public virtual Guid ProjectDefaultTagNameID { get; set; }
        [Required]
        public virtual int DefaultTagFieldID { get; set; }
        [Required]
        public virtual Guid ProjectID { get; set; }
        [Required]
        [MaxLength(200)]
        public virtual string DefaultTagFormat { get; set; }
        public virtual DefaultTagField DefaultTagField { get; set; }
        public virtual Project Project { get; set; }

        public ProjectDefaultTagName() { }

        public ProjectDefaultTagName(IProjectDefaultTagName source)
        {
            if (source == null) return;
            ProjectDefaultTagNameID = source.ProjectDefaultTagNameID;
            DefaultTagFieldID = source.DefaultTagFieldID;
            ProjectID = source.ProjectID;
            DefaultTagFormat = source.DefaultTagFormat;
            DefaultTagField = source.DefaultTagField;
            Project = source.Project;
        }
    }
}
