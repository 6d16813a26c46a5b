/*
 * Lookup of usage-marking types, each a required code of up to 30 characters with an optional
 * description of up to 60, linked to the connection rows that use it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("MIQUsageMarking")]
    public class MIQUsageMarking
    {
        public MIQUsageMarking()
        {
            ConnectionMIQUsageMarkings = new HashSet<ConnectionMIQUsageMarking>();
        }

        public int MIQUsageMarkingID { get; set; }

        [Required]
        [StringLength(30)]
        public string UsageMarkingType { get; set; }

        [StringLength(60)]
        public string UsageMarkingDescription { get; set; }

        public virtual ICollection<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings { get; set; }
    }
}
