/*
 * Carries one per-circuit override of cold-lead and quick-disconnect choices as a data-transfer
 * object, with plain fields behind get/set properties and data-member order fixed from 1 to 9. The
 * three lookup references (cold-lead length, cold-lead size and quick disconnect) are tagged
 * KeyOnly. The owning Circuit is tagged Ignore through the metadata class named in MetadataType.
 * No property validates or derives anything, so each value set is the value read back.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.DomainObjects;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    /// <summary>
    /// MetadataType links MIQCircuitOverrideMeta. Its same-named Circuit property adds attributes
    /// for metadata-aware readers, and the DataMember attribute on the real property stays as it
    /// is.
    /// </summary>
    [MetadataType(typeof(MIQCircuitOverrideMeta))]
    public class MIQCircuitOverride : ICompuTraceDataTransferEntity
    {
        private Guid _MIQCircuitOverrideID;
        private double _SegmentLength;
        private string _MIQColdLeadType;
        private string _TagNumber;
        /// <summary>
        /// Nullable, unlike SegmentLength, so "no quick-disconnect length given" (null) can be told
        /// apart from a length of 0.
        /// </summary>
        private double? _MIQQuickDisconnectLength;
        private Circuit _Circuit;
        private MIQColdLeadLength _MIQColdLeadLength;
        private MIQColdLeadSize _MIQColdLeadSize;
        private MIQQuickDisconnect _MIQQuickDisconnect;
        public MIQCircuitOverride()
        {
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid MIQCircuitOverrideID
        {
            get { return _MIQCircuitOverrideID; }
            set { _MIQCircuitOverrideID = value; }
        }
        [DataMember(Order = 2)]
        public double SegmentLength
        {
            get { return _SegmentLength; }
            set { _SegmentLength = value; }
        }
        [DataMember(Order = 3)]
        public string MIQColdLeadType
        {
            get { return _MIQColdLeadType; }
            set { _MIQColdLeadType = value; }
        }
        [DataMember(Order = 4)]
        public string TagNumber
        {
            get { return _TagNumber; }
            set { _TagNumber = value; }
        }
        [DataMember(Order = 5)]
        public double? MIQQuickDisconnectLength
        {
            get { return _MIQQuickDisconnectLength; }
            set { _MIQQuickDisconnectLength = value; }
        }
        /// <summary>
        /// EmitDefaultValue false drops a null Circuit from data-contract output. The Ignore marker
        /// for Circuit sits on MIQCircuitOverrideMeta rather than here, so a rename must be made in
        /// both places to keep them paired.
        /// </summary>
        [DataMember(Order = 6, EmitDefaultValue = false)]
        public Circuit Circuit
        {
            get { return _Circuit; }
            set { _Circuit = value; }
        }
        [DataMember(Order = 7, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public MIQColdLeadLength MIQColdLeadLength
        {
            get { return _MIQColdLeadLength; }
            set { _MIQColdLeadLength = value; }
        }
        [DataMember(Order = 8, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public MIQColdLeadSize MIQColdLeadSize
        {
            get { return _MIQColdLeadSize; }
            set { _MIQColdLeadSize = value; }
        }
        [DataMember(Order = 9, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public MIQQuickDisconnect MIQQuickDisconnect
        {
            get { return _MIQQuickDisconnect; }
            set { _MIQQuickDisconnect = value; }
        }
    }

    public class MIQCircuitOverrideMeta
    {
        [DtoSerialization(e_DtoSerializationType.Ignore)]
        public Circuit Circuit { get; set; }
    }
}
