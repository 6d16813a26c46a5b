/*
 * Maps one standards zone row keyed by a Guid, with a required zone type ID and an optional
 * electrical division or zone ID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.StandardsZone")]
    public class StandardsZone
    {
        public Guid ID { get; set; }

        [StringLength(100)]
        public string Zone { get; set; }

        public int ZoneTypeID { get; set; }

        public int? ElectricalStandardsDivisionOrZoneID { get; set; }

        [StringLength(200)]
        public string Description { get; set; }
    }
}
