/*
 * Describes a division or zone within one electrical standards class, linked by
 * ElectricalStandardsClassID, and places it in one ElectricalStandardsDivisionOrZoneSet. Circuits,
 * external load circuits and both kinds of certification compatibility rows reference it, and the
 * constructor starts those four collections empty.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class ElectricalStandardsDivisionOrZone
    {
        public ElectricalStandardsDivisionOrZone()
        {
            this.CableFamilyCertificationCompatibilities = new HashSet<CableFamilyCertificationCompatibility>();
            this.CatalogPartCertificationCompatibilities = new HashSet<CatalogPartCertificationCompatibility>();
            this.Circuits = new HashSet<Circuit>();
            this.ExternalLoadCircuits = new HashSet<ExternalLoadCircuit>();
        }
    
        public int ElectricalStandardsDivisionOrZoneID { get; set; }
        public int ElectricalStandardsClassID { get; set; }
        public string DivisionOrZoneName { get; set; }
        public bool IsMIQHazardous { get; set; }
        public bool IsDivisionOrZone1 { get; set; }
        public bool IsDivisionOrZone2 { get; set; }
        /// <summary>
        /// This is a non-nullable int, so every row always carries a set ID. The
        /// ElectricalStandardsDivisionOrZoneSet reference and that set's
        /// ElectricalStandardsDivisionOrZones collection give the same relation from each side.
        /// </summary>
        public int ElectricalStandardsDivisionOrZoneSetID { get; set; }
    
        public virtual ICollection<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
        public virtual ICollection<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }
        public virtual ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        public virtual ElectricalStandardsDivisionOrZoneSet ElectricalStandardsDivisionOrZoneSet { get; set; }
        public virtual ICollection<Circuit> Circuits { get; set; }
        public virtual ICollection<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
    }
}
