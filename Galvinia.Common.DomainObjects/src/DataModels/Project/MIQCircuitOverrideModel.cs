/*
 * Holds an override for one circuit, keyed by its own ID and the circuit ID. It has a required
 * segment length and optional cold lead, tag and quick disconnect settings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class MIQCircuitOverrideModel
    {
        [Required]
        public System.Guid MIQCircuitOverrideID { get; set; }
        [Required]
        public System.Guid CircuitID { get; set; }
        /// <summary>
        /// Required never fails on a double, so a length of 0 passes validation.
        /// </summary>
        [Required]
        public double SegmentLength { get; set; }
        [MaxLength(30)]
        public string MIQColdLeadType { get; set; }
        [MaxLength(50)]
        public string TagNumber { get; set; }
        public Nullable<int> MIQColdLeadLengthID { get; set; }
        public Nullable<int> MIQColdLeadSizeID { get; set; }
        public Nullable<double> MIQQuickDisconnectLength { get; set; }
        public Nullable<int> MIQQuickDisconnectID { get; set; }
    }
}
