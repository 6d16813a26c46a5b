using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// A circumferential fixing tape choice a project can name.
    /// </summary>
    public class CircumferentialFixingTape : DomainKeyEntity, ICircumferentialFixingTape, INullableGuid
    {
        [Required]
        public virtual int CircumferentialFixingTapeID { get; set; }
        [Required]
        [MaxLength(100)]
        public virtual string CircumferentialFixingTapeName { get; set; }
        [Required]
        public virtual bool ProgramSelect { get; set; }
        public virtual List<Project> Projects { get; set; } = new List<Project>();

        public CircumferentialFixingTape() { }

        public CircumferentialFixingTape(ICircumferentialFixingTape source)
        {
            if (source == null) return;
            CircumferentialFixingTapeID = source.CircumferentialFixingTapeID;
            CircumferentialFixingTapeName = source.CircumferentialFixingTapeName;
            ProgramSelect = source.ProgramSelect;
            Projects = AddToList(source.Projects, Projects);
        }
    }
}
