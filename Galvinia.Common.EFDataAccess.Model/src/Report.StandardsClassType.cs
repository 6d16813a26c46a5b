/*
 * Lookup entity for class types, with a required code of up to 10 characters, a name of up to 50,
 * an optional class number and the marking descriptions linked to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.StandardsClassType")]
    public class StandardsClassType
    {
        public StandardsClassType()
        {
            // Never null on a new instance, so callers can add to it at once.
            MIQReportMarkingDescriptions = new HashSet<MIQReportMarkingDescription>();
        }

        public int ID { get; set; }

        [Required]
        [StringLength(10)]
        public string Code { get; set; }

        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        public int? ClassNumber { get; set; }

        public virtual ICollection<MIQReportMarkingDescription> MIQReportMarkingDescriptions { get; set; }
    }
}
