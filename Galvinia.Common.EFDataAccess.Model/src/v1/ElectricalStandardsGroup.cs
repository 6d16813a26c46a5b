/*
 * Names a group within one electrical standards class, linked by the non-nullable
 * ElectricalStandardsClassID and the matching ElectricalStandardsClass reference. Circuits,
 * external load circuits and both kinds of certification compatibility rows reference a group. The
 * constructor starts those four collections empty, so items can be added to a new group directly.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class ElectricalStandardsGroup
    {
        public ElectricalStandardsGroup()
        {
            this.CableFamilyCertificationCompatibilities = new HashSet<CableFamilyCertificationCompatibility>();
            this.CatalogPartCertificationCompatibilities = new HashSet<CatalogPartCertificationCompatibility>();
            this.Circuits = new HashSet<Circuit>();
            this.ExternalLoadCircuits = new HashSet<ExternalLoadCircuit>();
        }
    
        public int ElectricalStandardsGroupID { get; set; }
        public int ElectricalStandardsClassID { get; set; }
        public string GroupName { get; set; }
    
        public virtual ICollection<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
        public virtual ICollection<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }
        public virtual ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        public virtual ICollection<Circuit> Circuits { get; set; }
        public virtual ICollection<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
    }
}
