/*
 * Lookup of cold-lead lengths, each a decimal Length with an IsMetric flag that tells which unit
 * system the number is in. An IsDefault flag marks a row, and circuit overrides reference these
 * rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("MIQColdLeadLength")]
    public class MIQColdLeadLength
    {
        public MIQColdLeadLength()
        {
            MIQCircuitOverrides = new HashSet<MIQCircuitOverride>();
        }

        public int MIQColdLeadLengthID { get; set; }

        public decimal Length { get; set; }

        public bool IsMetric { get; set; }

        public bool IsDefault { get; set; }

        public virtual ICollection<MIQCircuitOverride> MIQCircuitOverrides { get; set; }
    }
}
