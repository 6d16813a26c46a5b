/*
 * Maps one electrical-standards combination for a cable family certification. The class is a
 * required foreign key, while division or zone and group are nullable. A row can therefore name
 * only a class, or also a division or zone and a group.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CableFamilyCertificationCompatibility")]
    public class CableFamilyCertificationCompatibility
    {
        public int CableFamilyCertificationCompatibilityID { get; set; }

        public int CableFamilyCertificationID { get; set; }

        public int ElectricalStandardsClassID { get; set; }

        public int? ElectricalStandardsDivisionOrZoneID { get; set; }

        public int? ElectricalStandardsGroupID { get; set; }

        public virtual CableFamilyCertification CableFamilyCertification { get; set; }

        public virtual ElectricalStandardsClass ElectricalStandardsClass { get; set; }

        public virtual ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }

        public virtual ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }
    }
}
