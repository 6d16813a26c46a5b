/*
 * Maps one standards division row, keyed by a Guid. Required integer IDs tie it to a division type
 * and an agency type, and an optional one ties it to an electrical division or zone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.StandardsDivision")]
    public class StandardsDivision
    {
        public Guid ID { get; set; }

        [StringLength(100)]
        public string Division { get; set; }

        public int DivisionTypeID { get; set; }

        public int? ElectricalStandardsDivisionOrZoneID { get; set; }

        [StringLength(200)]
        public string Description { get; set; }

        public int AgencyTypeID { get; set; }
    }
}
