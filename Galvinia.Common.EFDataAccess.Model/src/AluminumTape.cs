/*
 * Maps one row of the AluminumTape table for Entity Framework: a name of at most 100 characters, a
 * tape width, a flag, and the projects linked to the tape. The constructor gives new instances an
 * empty project set so projects can be added before any load.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Collections.Generic;


namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("AluminumTape")]
    public class AluminumTape
    {
        public AluminumTape()
        {
            Project = new HashSet<Project>();
        }

        public int AluminumTapeID { get; set; }

        [Required]
        [StringLength(100)]
        public string AluminumTapeName { get; set; }
        public int TapeWidth { get; set; }   
        public bool ProgramSelect { get; set; }
        public virtual ICollection<Project> Project { get; set; }
    }
}
