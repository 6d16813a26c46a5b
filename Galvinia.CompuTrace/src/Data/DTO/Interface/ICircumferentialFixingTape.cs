/*
 * Describes a circumferential fixing tape with an integer key, a name of up to 100 characters, a
 * required ProgramSelect flag and the related projects.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICircumferentialFixingTape : INullableGuid
    {
        [Required]
        int CircumferentialFixingTapeID { get; set; }

        [Required]
        [MaxLength(100)]
        string CircumferentialFixingTapeName { get; set; }

        [Required]
        bool ProgramSelect { get; set; }

        
                List<Project> Projects { get; set; }
    }
}
