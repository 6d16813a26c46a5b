/*
 * Lookup entity for group types, with a required code of up to 10 characters, a name of up to 50
 * and the marking descriptions linked to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.StandardsGroupType")]
    public class StandardsGroupType
    {
        public StandardsGroupType()
        {
            // Initialized empty so the collection is usable on a new instance.
            MIQReportMarkingDescriptions = new HashSet<MIQReportMarkingDescription>();
        }

        public int ID { get; set; }

        [Required]
        [StringLength(10)]
        public string Code { get; set; }

        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        public virtual ICollection<MIQReportMarkingDescription> MIQReportMarkingDescriptions { get; set; }
    }
}
