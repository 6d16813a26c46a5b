/*
 * Entity mapped to the ElectricalStandardsClass table: one class under an agency, with collections
 * of the divisions or zones, groups, circuits, external load circuits and compatibility rows that
 * point back to it. ElectricalStandardsAgencyID carries the parent agency's key and pairs with the
 * ElectricalStandardsAgency navigation. The constructor sets all seven collections to empty sets,
 * so a new instance never has a null collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ElectricalStandardsClass")]
    public partial class ElectricalStandardsClass
    {
        public ElectricalStandardsClass()
        {
            CableFamilyCertificationCompatibilities = new HashSet<CableFamilyCertificationCompatibility>();
            CatalogPartCertificationCompatibilities = new HashSet<CatalogPartCertificationCompatibility>();
            Circuits = new HashSet<Circuit>();
            ElectricalStandardsDivisionOrZones = new HashSet<ElectricalStandardsDivisionOrZone>();
            ElectricalStandardsGroups = new HashSet<ElectricalStandardsGroup>();
            ExternalLoadCircuits = new HashSet<ExternalLoadCircuit>();
            TClassCompatibilities = new HashSet<TClassCompatibility>();
        }

        public int ElectricalStandardsClassID { get; set; }

        /// <summary>
        /// A non-nullable int, so the link to the agency is required and every class row refers to
        /// exactly one agency.
        /// </summary>
        public int ElectricalStandardsAgencyID { get; set; }

        /// <summary>
        /// Validation rejects null, empty or whitespace-only names and names longer than 100
        /// characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string ClassName { get; set; }

        public bool IsOrdinary { get; set; }

        public virtual ICollection<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }

        public virtual ICollection<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }

        public virtual ICollection<Circuit> Circuits { get; set; }

        public virtual ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }

        public virtual ICollection<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; set; }

        public virtual ICollection<ElectricalStandardsGroup> ElectricalStandardsGroups { get; set; }

        public virtual ICollection<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }

        public virtual ICollection<TClassCompatibility> TClassCompatibilities { get; set; }
    }
}
