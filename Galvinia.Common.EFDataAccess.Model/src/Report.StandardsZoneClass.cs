/*
 * Maps one zone-class row keyed by a Guid. It has the same columns and length limits as
 * StandardsZone, plus a required agency type ID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.StandardsZoneClass")]
    public class StandardsZoneClass
    {
        public Guid ID { get; set; }

        [StringLength(100)]
        public string Zone { get; set; }

        public int ZoneTypeID { get; set; }

        public int? ElectricalStandardsDivisionOrZoneID { get; set; }

        [StringLength(200)]
        public string Description { get; set; }

        public int AgencyTypeID { get; set; }
    }
}
