/*
 * Represents an electrical standards class that belongs to one agency, through
 * ElectricalStandardsAgencyID and the ElectricalStandardsAgency reference. Groups and divisions or
 * zones point back at it through their own ElectricalStandardsClassID. Circuits, external load
 * circuits and both kinds of certification compatibility rows also reference it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class ElectricalStandardsClass
    {
        /// <summary>
        /// Starts every collection navigation as an empty HashSet, so related rows can be added to
        /// a new instance at once. The public setters still let these sets be replaced later.
        /// </summary>
        public ElectricalStandardsClass()
        {
            this.CableFamilyCertificationCompatibilities = new HashSet<CableFamilyCertificationCompatibility>();
            this.CatalogPartCertificationCompatibilities = new HashSet<CatalogPartCertificationCompatibility>();
            this.ElectricalStandardsDivisionOrZones = new HashSet<ElectricalStandardsDivisionOrZone>();
            this.ElectricalStandardsGroups = new HashSet<ElectricalStandardsGroup>();
            this.TClassCompatibilities = new HashSet<TClassCompatibility>();
            this.Circuits = new HashSet<Circuit>();
            this.ExternalLoadCircuits = new HashSet<ExternalLoadCircuit>();
        }
    
        public int ElectricalStandardsClassID { get; set; }
        public int ElectricalStandardsAgencyID { get; set; }
        public string ClassName { get; set; }
        public bool IsOrdinary { get; set; }
    
        /// <summary>
        /// The navigation properties are virtual, so a derived proxy type can override them to load
        /// related rows when they are first read.
        /// </summary>
        public virtual ICollection<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
        public virtual ICollection<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }
        public virtual ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }
        public virtual ICollection<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; set; }
        public virtual ICollection<ElectricalStandardsGroup> ElectricalStandardsGroups { get; set; }
        public virtual ICollection<TClassCompatibility> TClassCompatibilities { get; set; }
        public virtual ICollection<Circuit> Circuits { get; set; }
        public virtual ICollection<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
    }
}
