/*
 * Entity for one group under an electrical standards class, mapped to the ElectricalStandardsGroup
 * table. ElectricalStandardsClassID is a required link to the parent class and pairs with the
 * ElectricalStandardsClass navigation. The four collections hold the circuits, external load
 * circuits and compatibility rows that reference the group, and the constructor starts each one as
 * an empty set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ElectricalStandardsGroup")]
    public partial class ElectricalStandardsGroup
    {
        public ElectricalStandardsGroup()
        {
            CableFamilyCertificationCompatibilities = new HashSet<CableFamilyCertificationCompatibility>();
            CatalogPartCertificationCompatibilities = new HashSet<CatalogPartCertificationCompatibility>();
            Circuits = new HashSet<Circuit>();
            ExternalLoadCircuits = new HashSet<ExternalLoadCircuit>();
        }

        public int ElectricalStandardsGroupID { get; set; }

        public int ElectricalStandardsClassID { get; set; }

        /// <summary>
        /// Required and at most 100 characters; null, empty or whitespace-only names fail
        /// validation.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string GroupName { get; set; }

        public virtual ICollection<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }

        public virtual ICollection<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }

        public virtual ICollection<Circuit> Circuits { get; set; }

        public virtual ElectricalStandardsClass ElectricalStandardsClass { get; set; }

        public virtual ICollection<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
    }
}
