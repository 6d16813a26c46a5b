/*
 * Carries the MIQ specification chosen for a single connection as a data-transfer object, keyed by
 * the connection's Guid. Its scalar members match DefaultMIQSpecification's by name, type and
 * Order, from IsLaserWeld at 2 to IsColdLeadLengthCustom at 10, so values can be copied across
 * member by member. The references after them sit one Order lower here, because only one list
 * comes before them. Usage markings hang off it as child ConnectionMIQUsageMarking objects that
 * point back to this instance; lookups are marked KeyOnly, while the metadata class marks the
 * Connection back-link Ignore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    /// <summary>
    /// Attributes on ConnectionMIQSpecificationMeta apply to same-named properties here through
    /// MetadataType; its only entry puts Ignore on Connection, which this class itself leaves
    /// without a DtoSerialization rule.
    /// </summary>
    [MetadataType(typeof( ConnectionMIQSpecificationMeta))]
    public class ConnectionMIQSpecification : ICompuTraceDataTransferEntity
    {
        private Guid _ConnectionID;
        private bool _IsLaserWeld;
        private bool _IsPullingEye;
        private bool _IsReverseGland;
        private bool _IsGlandThreadTypeMetric;
        private bool _IsAttachmentMethodTieWire;
        private string _Notes;
        private decimal _ColdLeadLength;
        private bool _IsColdLeadLengthMetric;
        private bool _IsColdLeadLengthCustom;
        private List<ConnectionMIQUsageMarking> _ConnectionMIQUsageMarkings_ConnectionID;
        private MIQColdLeadSize _MIQColdLeadSize;
        private MIQMethodOfProtection _MIQMethodOfProtection;
        private MIQQuickDisconnect _MIQQuickDisconnect;
        private Connection _Connection;

        /// <summary>
        /// Starts the markings list empty rather than null, so callers can add to it at once; the
        /// setter can still replace it with null.
        /// </summary>
        public ConnectionMIQSpecification()
        {
            _ConnectionMIQUsageMarkings_ConnectionID = new List<ConnectionMIQUsageMarking>();
        }

        /// <summary>
        /// The key carries DtoSerialization(Full, 1), the same pair every key property in these
        /// data-transfer types has.
        /// </summary>
        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid ConnectionID
        {
            [DebuggerStepThrough]
            get { return _ConnectionID; }
            set { _ConnectionID = value; }
        }

        [DataMember(Order = 2)]
        public bool IsLaserWeld
        {
            [DebuggerStepThrough]
            get { return _IsLaserWeld; }
            set { _IsLaserWeld = value; }
        }

        [DataMember(Order = 3)]
        public bool IsPullingEye
        {
            [DebuggerStepThrough]
            get { return _IsPullingEye; }
            set { _IsPullingEye = value; }
        }

        [DataMember(Order = 4)]
        public bool IsReverseGland
        {
            [DebuggerStepThrough]
            get { return _IsReverseGland; }
            set { _IsReverseGland = value; }
        }

        [DataMember(Order = 5)]
        public bool IsGlandThreadTypeMetric
        {
            [DebuggerStepThrough]
            get { return _IsGlandThreadTypeMetric; }
            set { _IsGlandThreadTypeMetric = value; }
        }

        [DataMember(Order = 6)]
        public bool IsAttachmentMethodTieWire
        {
            [DebuggerStepThrough]
            get { return _IsAttachmentMethodTieWire; }
            set { _IsAttachmentMethodTieWire = value; }
        }

        /// <summary>
        /// Notes has no EmitDefaultValue = false, so a null string is still written as a member,
        /// unlike the reference members further down.
        /// </summary>
        [DataMember(Order = 7)]
        public string Notes
        {
            [DebuggerStepThrough]
            get { return _Notes; }
            set { _Notes = value; }
        }

        /// <summary>
        /// A plain decimal with no range check: zero, negatives and any precision are stored as
        /// given.
        /// </summary>
        [DataMember(Order = 8)]
        public decimal ColdLeadLength
        {
            [DebuggerStepThrough]
            get { return _ColdLeadLength; }
            set { _ColdLeadLength = value; }
        }

        [DataMember(Order = 9)]
        public bool IsColdLeadLengthMetric
        {
            [DebuggerStepThrough]
            get { return _IsColdLeadLengthMetric; }
            set { _IsColdLeadLengthMetric = value; }
        }

        [DataMember(Order = 10)]
        public bool IsColdLeadLengthCustom
        {
            [DebuggerStepThrough]
            get { return _IsColdLeadLengthCustom; }
            set { _IsColdLeadLengthCustom = value; }
        }

        /// <summary>
        /// With EmitDefaultValue = false, a null list is left out of output, while an empty list,
        /// as the constructor makes, is still written.
        /// </summary>
        [DataMember(Order = 11, EmitDefaultValue = false)]
        public List<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings_ConnectionID
        {
            [DebuggerStepThrough]
            get { return _ConnectionMIQUsageMarkings_ConnectionID; }
            set { _ConnectionMIQUsageMarkings_ConnectionID = value; }
        }

        /// <summary>
        /// The three lookup references from here to Order 14 are marked KeyOnly, unlike the
        /// Connection reference, which the metadata class marks Ignore.
        /// </summary>
        [DataMember(Order = 12, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public MIQColdLeadSize MIQColdLeadSize
        {
            [DebuggerStepThrough]
            get { return _MIQColdLeadSize; }
            set { _MIQColdLeadSize = value; }
        }

        [DataMember(Order = 13, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public MIQMethodOfProtection MIQMethodOfProtection
        {
            [DebuggerStepThrough]
            get { return _MIQMethodOfProtection; }
            set { _MIQMethodOfProtection = value; }
        }

        [DataMember(Order = 14, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public MIQQuickDisconnect MIQQuickDisconnect
        {
            [DebuggerStepThrough]
            get { return _MIQQuickDisconnect; }
            set { _MIQQuickDisconnect = value; }
        }

        [DataMember(Order = 15, EmitDefaultValue = false)]
        public Connection Connection
        {
            [DebuggerStepThrough]
            get { return _Connection; }
            set { _Connection = value; }
        }
    }

    /// <summary>
    /// Its Connection property carries the Ignore rule for MetadataType and is not a second copy of
    /// the entity's Connection value.
    /// </summary>
    public class ConnectionMIQSpecificationMeta
    {
        [DtoSerialization(e_DtoSerializationType.Ignore)]
        public Connection Connection { get; set; }
    }
}
