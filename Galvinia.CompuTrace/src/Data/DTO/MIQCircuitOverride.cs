/*
 * Holds per-circuit MIQ override values: a segment length, a cold lead type, a tag number,
 * optional cold lead length, size and quick disconnect choices with their lookup objects, and a
 * quick disconnect length. The copy constructor copies all of them from any IMIQCircuitOverride.
 */
#region Using Directives

using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

#endregion

namespace Galvinia.CompuTrace.Data.DTO
{
    public class MIQCircuitOverride : DomainKeyEntity, IMIQCircuitOverride, INullableGuid
    {
        public MIQCircuitOverride()
        {

        }

        /// <summary>
        /// A null source leaves the IDs as Guid.Empty, SegmentLength at 0 and every optional member
        /// null.
        /// </summary>
        public MIQCircuitOverride(IMIQCircuitOverride source)
        {
            if (source == null)
            {
                return;
            }

            this.MIQCircuitOverrideID = source.MIQCircuitOverrideID;
            this.CircuitID = source.CircuitID;
            this.SegmentLength = source.SegmentLength;
            this.MIQColdLeadType = source.MIQColdLeadType;
            this.TagNumber = source.TagNumber;
            this.MIQColdLeadLengthID = source.MIQColdLeadLengthID;
            this.MIQColdLeadSizeID = source.MIQColdLeadSizeID;
            this.MIQQuickDisconnectLength = source.MIQQuickDisconnectLength;
            this.MIQQuickDisconnectID = source.MIQQuickDisconnectID;
            // Each lookup object is taken from the source as it is and is not checked against its
            // matching nullable ID.
            this.MIQColdLeadLength = source?.MIQColdLeadLength;
            this.MIQColdLeadSize = source?.MIQColdLeadSize;
            this.MIQQuickDisconnect = source?.MIQQuickDisconnect;
        }

        [Required]
        public virtual Guid MIQCircuitOverrideID { get; set; }

        [Required]
        public virtual Guid CircuitID { get; set; }

        [Required]
        public virtual double SegmentLength { get; set; }

        /// <summary>
        /// MIQColdLeadType is free text capped at 30 characters, separate from the lookup-backed
        /// cold lead length and size.
        /// </summary>
        [MaxLength(30)]
        public virtual string MIQColdLeadType { get; set; }

        [MaxLength(50)]
        public virtual string TagNumber { get; set; }

        public virtual int? MIQColdLeadLengthID { get; set; }

        public virtual int? MIQColdLeadSizeID { get; set; }

        public virtual double? MIQQuickDisconnectLength { get; set; }

        public virtual int? MIQQuickDisconnectID { get; set; }

        public virtual MIQColdLeadLength MIQColdLeadLength { get; set; }

        public virtual MIQColdLeadSize MIQColdLeadSize { get; set; }

        public virtual MIQQuickDisconnect MIQQuickDisconnect { get; set; }
    }
}
