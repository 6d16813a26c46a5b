using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// An aluminum tape choice a project can name.
    /// </summary>
    public class AluminumTape : DomainKeyEntity, IAluminumTape, INullableGuid
    {
        [Required]
        public virtual int AluminumTapeID { get; set; }
        [Required]
        [MaxLength(100)]
        public virtual string AluminumTapeName { get; set; }
        [Required]
        public virtual int TapeWidth { get; set; }
        [Required]
        public virtual bool ProgramSelect { get; set; }
        public virtual List<Project> Projects { get; set; } = new List<Project>();

        public AluminumTape() { }

        public AluminumTape(IAluminumTape source)
        {
            if (source == null) return;
            AluminumTapeID = source.AluminumTapeID;
            AluminumTapeName = source.AluminumTapeName;
            TapeWidth = source.TapeWidth;
            ProgramSelect = source.ProgramSelect;
            Projects = AddToList(source.Projects, Projects);
        }
    }
}
