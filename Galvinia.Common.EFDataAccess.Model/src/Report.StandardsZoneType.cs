/*
 * Lookup entity for zone types, with a required code and name, an optional zone number and the
 * marking descriptions that point at the type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.StandardsZoneType")]
    public class StandardsZoneType
    {
        public StandardsZoneType()
        {
            // Empty set, so a new instance never exposes a null collection.
            MIQReportMarkingDescriptions = new HashSet<MIQReportMarkingDescription>();
        }

        public int ID { get; set; }

        [Required]
        [StringLength(10)]
        public string Code { get; set; }

        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        public int? ZoneNumber { get; set; }

        public virtual ICollection<MIQReportMarkingDescription> MIQReportMarkingDescriptions { get; set; }
    }
}
