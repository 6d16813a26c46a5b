/*
 * Maps one standards class row, keyed by a Guid, whose class type and optional electrical
 * standards class are held as integer IDs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.StandardsClass")]
    public class StandardsClass
    {
        public Guid ID { get; set; }

        [StringLength(100)]
        public string Class { get; set; }

        public int ClassTypeID { get; set; }

        public int? ElectricalStandardsClassID { get; set; }

        [StringLength(200)]
        public string Description { get; set; }
    }
}
