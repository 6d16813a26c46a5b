/*
 * Lookup row for a circumferential fixing tape option, with a ProgramSelect flag and the Projects
 * that refer to it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;

    public class CircumferentialFixingTape
    {
        public CircumferentialFixingTape()
        {
            this.Projects = new HashSet<Project>();
        }
    
        public int CircumferentialFixingTapeID { get; set; }
        public string CircumferentialFixingTapeName { get; set; }
        public bool ProgramSelect { get; set; }
    
        public virtual ICollection<Project> Projects { get; set; }
    }
}
