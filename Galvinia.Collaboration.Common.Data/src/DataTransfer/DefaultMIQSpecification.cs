/*
 * Holds a default MIQ specification as a data-transfer object keyed by its own Guid, with the same
 * flags, notes and cold lead values as ConnectionMIQSpecification. It keeps lists of the
 * ConnectionDefaultMIQSpecification and ProjectDefaultMIQSpecification link objects through which
 * connections and projects refer to it. Each link of the connection kind points back at this
 * object, so a graph built in both directions loops. The three MIQ lookups are marked KeyOnly, the
 * link lists have no rule, and the metadata class is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    /// <summary>
    /// DefaultMIQSpecificationMeta is empty, so unlike DefaultComponent the link lists here get no
    /// KeyOnly rule from metadata.
    /// </summary>
    [MetadataType(typeof( DefaultMIQSpecificationMeta))]
    public class DefaultMIQSpecification : ICompuTraceDataTransferEntity
    {
        private Guid _DefaultMIQSpecificationID;
        private bool _IsLaserWeld;
        private bool _IsPullingEye;
        private bool _IsReverseGland;
        private bool _IsGlandThreadTypeMetric;
        private bool _IsAttachmentMethodTieWire;
        private string _Notes;
        private decimal _ColdLeadLength;
        private bool _IsColdLeadLengthMetric;
        private bool _IsColdLeadLengthCustom;
        private List<ConnectionDefaultMIQSpecification> _ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID;
        private List<ProjectDefaultMIQSpecification> _ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID;
        private MIQColdLeadSize _MIQColdLeadSize;
        private MIQMethodOfProtection _MIQMethodOfProtection;
        private MIQQuickDisconnect _MIQQuickDisconnect;

        /// <summary>
        /// Both link lists start empty; a list set to null is dropped from data-contract output,
        /// while an empty one is still written.
        /// </summary>
        public DefaultMIQSpecification()
        {
            _ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID = new List<ConnectionDefaultMIQSpecification>();
            _ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID = new List<ProjectDefaultMIQSpecification>();
        }

        /// <summary>
        /// The key is DefaultMIQSpecificationID, not a connection ID, so this object's identity
        /// does not depend on any single connection.
        /// </summary>
        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid DefaultMIQSpecificationID
        {
            [DebuggerStepThrough]
            get { return _DefaultMIQSpecificationID; }
            set { _DefaultMIQSpecificationID = value; }
        }

        /// <summary>
        /// Orders 2 through 10 match ConnectionMIQSpecification member for member, and the two
        /// shapes stay aligned only if a change to one is mirrored in the other.
        /// </summary>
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

        [DataMember(Order = 7)]
        public string Notes
        {
            [DebuggerStepThrough]
            get { return _Notes; }
            set { _Notes = value; }
        }

        /// <summary>
        /// ColdLeadLength is stored exactly as given, with no check on sign or range, and a new
        /// object holds zero.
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
        /// Link objects in this list hold this specification in their DefaultMIQSpecification
        /// property, and setting one side does not set the other.
        /// </summary>
        [DataMember(Order = 11, EmitDefaultValue = false)]
        public List<ConnectionDefaultMIQSpecification> ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID
        {
            [DebuggerStepThrough]
            get { return _ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID; }
            set { _ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID = value; }
        }

        /// <summary>
        /// Because this second link list also precedes the lookups, they start at Order 13 here
        /// rather than 12.
        /// </summary>
        [DataMember(Order = 12, EmitDefaultValue = false)]
        public List<ProjectDefaultMIQSpecification> ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID
        {
            [DebuggerStepThrough]
            get { return _ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID; }
            set { _ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID = value; }
        }

        /// <summary>
        /// The three lookups, at Orders 13 to 15, are one Order higher than in
        /// ConnectionMIQSpecification, which has only one list and ends with a Connection reference
        /// instead.
        /// </summary>
        [DataMember(Order = 13, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public MIQColdLeadSize MIQColdLeadSize
        {
            [DebuggerStepThrough]
            get { return _MIQColdLeadSize; }
            set { _MIQColdLeadSize = value; }
        }

        [DataMember(Order = 14, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public MIQMethodOfProtection MIQMethodOfProtection
        {
            [DebuggerStepThrough]
            get { return _MIQMethodOfProtection; }
            set { _MIQMethodOfProtection = value; }
        }

        [DataMember(Order = 15, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public MIQQuickDisconnect MIQQuickDisconnect
        {
            [DebuggerStepThrough]
            get { return _MIQQuickDisconnect; }
            set { _MIQQuickDisconnect = value; }
        }
    }

    /// <summary>
    /// Empty; it exists so that the MetadataType attribute above resolves to a type.
    /// </summary>
    public class DefaultMIQSpecificationMeta
    {
    }
}
