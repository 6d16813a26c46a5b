/*
 * Entity Framework entity for the DesignSegment table, holding one segment's design results (error
 * id, selected cable, total cable, power output, heater-set figures) and its heater sets.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Design result of a segment; it shares the Segment key.
    /// </summary>
    [Table("DesignSegment")]
    public class DesignSegment
    {
        /// <summary>
        /// The heater-set collection starts empty rather than null, so it can be filled before the
        /// row is saved.
        /// </summary>
        public DesignSegment()
        {
            this.DesignSegmentHeaterSets = new HashSet<DesignSegmentHeaterSet>();
        }

        [Key]
        public System.Guid SegmentID { get; set; }
        public int DesignErrorID { get; set; }
        /// <summary>
        /// Nullable, so a design row can exist with no cable selected.
        /// </summary>
        public System.Nullable<int> SelectedCableID { get; set; }
        public double TotalCable { get; set; }
        public double PowerOutput { get; set; }
        public int TraceRatioPerHeaterSet { get; set; }
        public int NumberOfHeaterSets { get; set; }

        public virtual Segment Segment { get; set; }
        public virtual Cable Cable { get; set; }
        public virtual ICollection<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }
    }
}
