/*
 * Maps CircumferentialFixingTape, a lookup whose int id is database-generated by convention. Each
 * row holds a required name of up to 100 characters, a ProgramSelect flag and the projects that
 * use the tape.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CircumferentialFixingTape")]
    public class CircumferentialFixingTape
    {
        public CircumferentialFixingTape()
        {
            this.Projects = new HashSet<Project>();
        }
    
        public int CircumferentialFixingTapeID { get; set; }
        [Required]
        [StringLength(100)]
        public string CircumferentialFixingTapeName { get; set; }
        public bool ProgramSelect { get; set; }
    
        public virtual ICollection<Project> Projects { get; set; }
    }
}
