/*
 * Named set of divisions or zones, keyed by an integer ID. Each ElectricalStandardsDivisionOrZone
 * carries this ID in ElectricalStandardsDivisionOrZoneSetID, and Compatibility rows also reference
 * the set. The constructor starts both collections empty.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class ElectricalStandardsDivisionOrZoneSet
    {
        public ElectricalStandardsDivisionOrZoneSet()
        {
            this.Compatibilities = new HashSet<Compatibility>();
            this.ElectricalStandardsDivisionOrZones = new HashSet<ElectricalStandardsDivisionOrZone>();
        }
    
        public int ElectricalStandardsDivisionOrZoneSetID { get; set; }
        public string DivisionOrZoneSetName { get; set; }
    
        public virtual ICollection<Compatibility> Compatibilities { get; set; }
        public virtual ICollection<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; set; }
    }
}
