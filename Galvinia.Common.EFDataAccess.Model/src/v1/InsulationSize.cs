/*
 * Lookup of insulation sizes by integer ID and name, listing the Segment rows that use each one.
 * The constructor starts that set empty.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class InsulationSize
    {
        public InsulationSize()
        {
            this.Segments = new HashSet<Segment>();
        }
    
        public int InsulationSizeID { get; set; }
        public string InsulationSizeName { get; set; }
    
        public virtual ICollection<Segment> Segments { get; set; }
    }
}
