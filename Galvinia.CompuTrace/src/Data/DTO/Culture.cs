using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// A culture (language) a project can use.
    /// </summary>
    public class Culture : DomainKeyEntity, ICulture, INullableGuid
    {
        [Required]
        public virtual int CultureID { get; set; }
        [Required, MaxLength(10)]
        public virtual string Name { get; set; }
        public virtual List<Project> Projects { get; set; } = new List<Project>();

        public Culture() { }

        public Culture(ICulture source)
        {
            if (source == null) return;
            CultureID = source.CultureID;
            Name = source.Name;
            Projects = AddToList(source.Projects, Projects);
        }
    }
}
