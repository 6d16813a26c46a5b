/*
 * Maps one standards group row keyed by a Guid. Group type and agency type are required integer
 * IDs, while electrical group, class type and zone type are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.StandardsGroupClassZone")]
    public class StandardsGroupClassZone
    {
        public Guid ID { get; set; }

        [StringLength(100)]
        public string Group { get; set; }

        public int GroupTypeID { get; set; }

        public int? ElectricalStandardsGroupID { get; set; }

        [StringLength(200)]
        public string Description { get; set; }

        public int AgencyTypeID { get; set; }

        public int? ClassTypeID { get; set; }

        public int? ZoneTypeID { get; set; }
    }
}
