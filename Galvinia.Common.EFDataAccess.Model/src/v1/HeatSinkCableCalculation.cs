/*
 * Lookup of cable calculation entries by integer ID and description. HeatSink rows point here
 * through HeatSinkCableCalculationID, and the constructor starts that set empty.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class HeatSinkCableCalculation
    {
        public HeatSinkCableCalculation()
        {
            this.HeatSinks = new HashSet<HeatSink>();
        }
    
        public int HeatSinkCableCalculationID { get; set; }
        public string Description { get; set; }
    
        public virtual ICollection<HeatSink> HeatSinks { get; set; }
    }
}
