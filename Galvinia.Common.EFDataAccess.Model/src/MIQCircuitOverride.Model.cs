/*
 * Entity for one circuit override row. It is tied to a required circuit by CircuitID, and it can
 * also point to a cold-lead length, a cold-lead size and a quick-disconnect lookup row through
 * nullable int keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("MIQCircuitOverride")]
    public class MIQCircuitOverride
    {
        public Guid MIQCircuitOverrideID { get; set; }

        public Guid CircuitID { get; set; }

        public double SegmentLength { get; set; }

        [StringLength(30)]
        public string MIQColdLeadType { get; set; }

        [StringLength(50)]
        public string TagNumber { get; set; }

        /// <summary>
        /// Nullable, so the cold-lead length link is optional. The property name matches
        /// MIQColdLeadLength's key name, which lets EF pair it with that navigation by convention.
        /// </summary>
        public int? MIQColdLeadLengthID { get; set; }

        public int? MIQColdLeadSizeID { get; set; }

        public double? MIQQuickDisconnectLength { get; set; }

        public int? MIQQuickDisconnectID { get; set; }

        public virtual Circuit Circuit { get; set; }

        public virtual MIQColdLeadLength MIQColdLeadLength { get; set; }

        public virtual MIQColdLeadSize MIQColdLeadSize { get; set; }

        public virtual MIQQuickDisconnect MIQQuickDisconnect { get; set; }
    }
}
