/*
 * Entity for one division or zone within an electrical standards class, mapped to the
 * ElectricalStandardsDivisionOrZone table. It points to exactly one class and one division-or-zone
 * set through two non-nullable int keys, and holds the circuits, external load circuits and
 * compatibility rows that reference it. The constructor creates all four collections empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ElectricalStandardsDivisionOrZone")]
    public partial class ElectricalStandardsDivisionOrZone
    {
        public ElectricalStandardsDivisionOrZone()
        {
            CableFamilyCertificationCompatibilities = new HashSet<CableFamilyCertificationCompatibility>();
            CatalogPartCertificationCompatibilities = new HashSet<CatalogPartCertificationCompatibility>();
            Circuits = new HashSet<Circuit>();
            ExternalLoadCircuits = new HashSet<ExternalLoadCircuit>();
        }

        public int ElectricalStandardsDivisionOrZoneID { get; set; }

        public int ElectricalStandardsClassID { get; set; }

        [Required]
        [StringLength(100)]
        public string DivisionOrZoneName { get; set; }

        /// <summary>
        /// Three separate booleans rather than one value: each row stores its own combination, and
        /// nothing in this class ties them together.
        /// </summary>
        public bool IsMIQHazardous { get; set; }

        public bool IsDivisionOrZone1 { get; set; }

        public bool IsDivisionOrZone2 { get; set; }

        public int ElectricalStandardsDivisionOrZoneSetID { get; set; }

        public virtual ICollection<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }

        public virtual ICollection<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }

        public virtual ICollection<Circuit> Circuits { get; set; }

        public virtual ElectricalStandardsClass ElectricalStandardsClass { get; set; }

        public virtual ElectricalStandardsDivisionOrZoneSet ElectricalStandardsDivisionOrZoneSet { get; set; }

        public virtual ICollection<ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
    }
}
