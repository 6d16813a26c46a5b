/*
 * Lookup entity for division types, holding a required short code and name, an optional division
 * number and the marking descriptions that use the type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.StandardsDivisionType")]
    public class StandardsDivisionType
    {
        public StandardsDivisionType()
        {
            // Empty set rather than null, so a new instance can be added to before it is saved.
            MIQReportMarkingDescriptions = new HashSet<MIQReportMarkingDescription>();
        }

        public int ID { get; set; }

        [Required]
        [StringLength(10)]
        public string Code { get; set; }

        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        public int? DivisionNumber { get; set; }

        public virtual ICollection<MIQReportMarkingDescription> MIQReportMarkingDescriptions { get; set; }
    }
}
