/*
 * Lookup entity for agency types, each with a short required code and name, plus the marking
 * descriptions that refer to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.StandardsAgencyType")]
    public class StandardsAgencyType
    {
        public StandardsAgencyType()
        {
            // Starts the collection empty so a new instance can take Add calls before anything is
            // loaded.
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
