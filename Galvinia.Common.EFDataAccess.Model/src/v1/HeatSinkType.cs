/*
 * Lookup of heat sink types by integer ID and name. HeatSink rows refer here through
 * HeatSinkTypeID, and the constructor starts that set empty.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class HeatSinkType
    {
        public HeatSinkType()
        {
            this.HeatSinks = new HashSet<HeatSink>();
        }
    
        public int HeatSinkTypeID { get; set; }
        public string HeatSinkTypeName { get; set; }
    
        public virtual ICollection<HeatSink> HeatSinks { get; set; }
    }
}
