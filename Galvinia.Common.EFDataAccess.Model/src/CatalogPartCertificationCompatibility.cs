/*
 * Maps one electrical-standards combination a catalog part is certified for. It has the same shape
 * as the cable family certification compatibility: a required class and a nullable division or
 * zone and group, each with a foreign key ID and a navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CatalogPartCertificationCompatibility")]
    public class CatalogPartCertificationCompatibility
    {
        public int CatalogPartCertificationCompatibilityID { get; set; }

        public int CatalogPartID { get; set; }

        public int ElectricalStandardsClassID { get; set; }

        public int? ElectricalStandardsDivisionOrZoneID { get; set; }

        public int? ElectricalStandardsGroupID { get; set; }

        public virtual CatalogPart CatalogPart { get; set; }

        public virtual ElectricalStandardsClass ElectricalStandardsClass { get; set; }

        public virtual ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }

        public virtual ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }
    }
}
