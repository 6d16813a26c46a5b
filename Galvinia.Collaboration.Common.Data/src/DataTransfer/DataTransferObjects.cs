/*
 * Defines serializable transfer objects for a design segment and the records linked to it: format
 * arguments, heater sets, heat sinks, heat-up and cool-down points and MIQ heaters. It also
 * defines a design status that lists design circuits. Each type orders its members with DataMember
 * attributes. It uses DtoSerialization markers to label its key as Full with weight 1 and related
 * entities as KeyOnly or Ignore with weight double.MaxValue. Many of those markers sit in a
 * companion Meta class joined through MetadataType and matched to the real properties by name, so
 * both classes must be read together. DesignSegment holds lists of child rows, and each child row
 * holds a DesignSegment reference back to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Galvinia.Collaboration.Common.DataTransfer;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    #region DesignSegment

    /// <summary>
    /// MetadataType attaches the DtoSerialization markers declared in DesignSegmentMeta to the
    /// same-named properties of this class; the Meta class's own properties never hold data.
    /// </summary>
    [MetadataType(typeof(DesignSegmentMeta))]
    public class DesignSegment : ICompuTraceDataTransferEntity
    {
        /// <summary>
        /// Backing fields for the four child collections; the constructor sets each one to an empty
        /// list, so a new instance returns a list, not null, until a setter assigns null.
        /// </summary>
        private List<DesignSegmentFormatArgument> _DesignSegmentFormatArguments_DesignSegmentID;
        private List<DesignSegmentHeaterSet> _DesignSegmentHeaterSets_DesignSegmentID;
        private List<DesignSegmentHeatUpCoolDownPoint> _DesignSegmentHeatUpCoolDownPoints_DesignSegmentID;
        private List<DesignSegmentMIQHeater> _DesignSegmentMIQHeaters_DesignSegmentID;
        /// <summary>
        /// Backing fields for single related entities start null, and with EmitDefaultValue = false
        /// a null reference is left out of the serialized output instead of being written as null.
        /// </summary>
        private Cable _Cable;
        private DesignError _DesignError;
        private InsulationDimension _InsulationDimension;
        private Segment _Segment;

        public DesignSegment() :
            base()
        {
            // Creating the lists up front lets callers Add without a null check; an empty list is
            // not the default value, so EmitDefaultValue = false still writes it, and only a null
            // list is skipped.
            _DesignSegmentFormatArguments_DesignSegmentID = new List<DesignSegmentFormatArgument>();
            _DesignSegmentHeaterSets_DesignSegmentID = new List<DesignSegmentHeaterSet>();
            _DesignSegmentHeatUpCoolDownPoints_DesignSegmentID = new List<DesignSegmentHeatUpCoolDownPoint>();
            _DesignSegmentMIQHeaters_DesignSegmentID = new List<DesignSegmentMIQHeater>();
        }

        /// <summary>
        /// SegmentID is the only member of this type marked Full with weight 1; every other
        /// DtoSerialization marker on it, here or in DesignSegmentMeta, is KeyOnly or Ignore with
        /// weight double.MaxValue.
        /// </summary>
        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid SegmentID { get; set; }

        /// <summary>
        /// Order values run from 1 to 34 with no repeats; appending a new member at 35 keeps the
        /// positions of existing members, whereas renumbering shifts them.
        /// </summary>
        [DataMember(Order = 2)]
        public double HeatLoss { get; set; }

        [DataMember(Order = 3)]
        public double TotalCable { get; set; }

        [DataMember(Order = 4)]
        public double ValveAllowance { get; set; }

        [DataMember(Order = 5)]
        public double SupportAllowance { get; set; }

        [DataMember(Order = 6)]
        public double FlangeAllowance { get; set; }

        [DataMember(Order = 7)]
        public double PumpAllowance { get; set; }

        [DataMember(Order = 8)]
        public double MiscellaneousAllowance { get; set; }

        [DataMember(Order = 9)]
        public double TerminationAllowance { get; set; }

        [DataMember(Order = 10)]
        public double AdditionalPowerAllowance { get; set; }

        [DataMember(Order = 11)]
        public double PowerOutput { get; set; }

        [DataMember(Order = 12)]
        public double SpiralRatio { get; set; }

        [DataMember(Order = 13)]
        public int TraceRatioPerHeaterSet { get; set; }

        [DataMember(Order = 14)]
        public int NumberOfHeaterSets { get; set; }

        [DataMember(Order = 15)]
        public double OperatingCableTemp { get; set; }

        /// <summary>
        /// The nullable members at orders 16, 18, 23, 24 and 25 keep the default EmitDefaultValue,
        /// so a null is written out explicitly rather than omitted.
        /// </summary>
        [DataMember(Order = 16)]
        public Nullable<double> OperatingCableTempHigh { get; set; }

        [DataMember(Order = 17)]
        public double OperatingPipeTemp { get; set; }

        [DataMember(Order = 18)]
        public Nullable<double> OperatingPipeTempHigh { get; set; }

        [DataMember(Order = 19)]
        public double MaxPipeTemp { get; set; }

        [DataMember(Order = 20)]
        public double MaxCableTemp { get; set; }

        [DataMember(Order = 21)]
        public double PipeTouchingInsulationMeanTemp { get; set; }

        [DataMember(Order = 22)]
        public double PipeTouchingInsulationKValue { get; set; }

        [DataMember(Order = 23)]
        public Nullable<double> NonPipeTouchingInsulationMeanTemp { get; set; }

        [DataMember(Order = 24)]
        public Nullable<double> NonPipeTouchingInsulationKValue { get; set; }

        [DataMember(Order = 25)]
        public Nullable<bool> CanUsePowerOutputLimitedTerminator { get; set; }

        /// <summary>
        /// This flag is a plain stored value; nothing in the class ties it to whether the nullable
        /// temperature members hold values.
        /// </summary>
        [DataMember(Order = 26)]
        public bool HasDesignTemperatureValues { get; set; }

        /// <summary>
        /// The format-argument and heat-up/cool-down lists carry no DtoSerialization marker here or
        /// in DesignSegmentMeta, unlike the heater-set and MIQ-heater lists, which the Meta class
        /// marks KeyOnly.
        /// </summary>
        [DataMember(Order = 27, EmitDefaultValue = false)]
        public List<DesignSegmentFormatArgument> DesignSegmentFormatArguments_DesignSegmentID
        {
            get
            {
                return _DesignSegmentFormatArguments_DesignSegmentID;
            }
            set
            {
                _DesignSegmentFormatArguments_DesignSegmentID = value;
            }
        }

        [DataMember(Order = 28, EmitDefaultValue = false)]
        public List<DesignSegmentHeaterSet> DesignSegmentHeaterSets_DesignSegmentID
        {
            get
            {
                return _DesignSegmentHeaterSets_DesignSegmentID;
            }
            set
            {
                _DesignSegmentHeaterSets_DesignSegmentID = value;
            }
        }

        [DataMember(Order = 29, EmitDefaultValue = false)]
        public List<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints_DesignSegmentID
        {
            get
            {
                return _DesignSegmentHeatUpCoolDownPoints_DesignSegmentID;
            }
            set
            {
                _DesignSegmentHeatUpCoolDownPoints_DesignSegmentID = value;
            }
        }

        [DataMember(Order = 30, EmitDefaultValue = false)]
        public List<DesignSegmentMIQHeater> DesignSegmentMIQHeaters_DesignSegmentID
        {
            get
            {
                return _DesignSegmentMIQHeaters_DesignSegmentID;
            }
            set
            {
                _DesignSegmentMIQHeaters_DesignSegmentID = value;
            }
        }

        /// <summary>
        /// Cable and DesignError carry their KeyOnly marker directly on the property rather than
        /// through DesignSegmentMeta, so a change to either marker belongs here.
        /// </summary>
        [DataMember(Order = 31, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public Cable Cable
        {
            get
            {
                return _Cable;
            }
            set
            {
                _Cable = value;
            }
        }

        [DataMember(Order = 32, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public DesignError DesignError
        {
            get
            {
                return _DesignError;
            }
            set
            {
                _DesignError = value;
            }
        }

        /// <summary>
        /// InsulationDimension gets its KeyOnly marker from DesignSegmentMeta, not from this
        /// declaration.
        /// </summary>
        [DataMember(Order = 33, EmitDefaultValue = false)]
        public InsulationDimension InsulationDimension
        {
            get
            {
                return _InsulationDimension;
            }
            set
            {
                _InsulationDimension = value;
            }
        }

        /// <summary>
        /// Segment is a DataMember at order 34 while DesignSegmentMeta marks it Ignore for
        /// DtoSerialization; the two attribute sets are independent of each other.
        /// </summary>
        [DataMember(Order = 34, EmitDefaultValue = false)]
        public Segment Segment
        {
            get { return _Segment; }
            set { _Segment = value; }
        }

    }

    /// <summary>
    /// Metadata for DesignSegment
    /// </summary>
    public class DesignSegmentMeta
    {

        /// <summary>
        /// Only the attributes on these properties matter; each property must keep the exact name
        /// of the DesignSegment property it annotates, or the marker no longer attaches.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public InsulationDimension InsulationDimension
        {
            get;
            set;
        }

        /// <summary>
        /// Segment is the only property in this Meta class marked Ignore; the other three are
        /// KeyOnly.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public Segment Segment
        {
            get;
            set;
        }

        /// <summary>
        /// The marker applies to the whole collection; each child type in turn marks its own
        /// DesignSegment back-reference Ignore, so the link is annotated from both ends.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<DesignSegmentHeaterSet> DesignSegmentHeaterSets_DesignSegmentID
        {
            get;
            set;
        }

        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<DesignSegmentMIQHeater> DesignSegmentMIQHeaters_DesignSegmentID
        {
            get;
            set;
        }

    }

    #endregion

    #region DesignSegmentFormatArgument

    /// <summary>
    /// A format argument row holds a Guid key, an integer FormatPosition, a FormatArgument string
    /// and a back-reference to its DesignSegment; its Meta class declares nothing, so no member
    /// gets an extra marker.
    /// </summary>
    [MetadataType(typeof(DesignSegmentFormatArgumentMeta))]
    public class DesignSegmentFormatArgument : ICompuTraceDataTransferEntity
    {
        private DesignSegment _DesignSegment;

        public DesignSegmentFormatArgument() :
            base()
        {
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid DesignSegmentFormatArgumentID
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing here checks FormatPosition or stops two arguments of one segment from sharing a
        /// value; the parent's List keeps insertion order regardless of this number.
        /// </summary>
        [DataMember(Order = 2)]
        public int FormatPosition
        {
            get;
            set;
        }

        [DataMember(Order = 3)]
        public string FormatArgument
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the other child types, this back-reference has no Ignore marker, because
        /// DesignSegmentFormatArgumentMeta declares no properties.
        /// </summary>
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public DesignSegment DesignSegment
        {
            get
            {
                return _DesignSegment;
            }
            set
            {
                _DesignSegment = value;
            }
        }

    }

    /// <summary>
    /// Adding a same-named property with a DtoSerialization attribute here is how a marker would be
    /// attached to DesignSegmentFormatArgument.
    /// </summary>
    public class DesignSegmentFormatArgumentMeta
    {

    }

    #endregion

    #region DesignSegmentHeaterSet

    /// <summary>
    /// A link row joining one DesignHeaterSet to one DesignSegment; both references are Ignore in
    /// DesignSegmentHeaterSetMeta, so the Guid key is its only member with a Full marker.
    /// </summary>
    [MetadataType(typeof(DesignSegmentHeaterSetMeta))]
    public class DesignSegmentHeaterSet : ICompuTraceDataTransferEntity
    {
        private DesignHeaterSet _DesignHeaterSet;
        private DesignSegment _DesignSegment;

        public DesignSegmentHeaterSet() :
            base()
        {
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid DesignSegmentHeaterSetID
        {
            get;
            set;
        }

        [DataMember(Order = 2, EmitDefaultValue = false)]
        public DesignHeaterSet DesignHeaterSet
        {
            get
            {
                return _DesignHeaterSet;
            }
            set
            {
                _DesignHeaterSet = value;
            }
        }

        [DataMember(Order = 3, EmitDefaultValue = false)]
        public DesignSegment DesignSegment
        {
            get
            {
                return _DesignSegment;
            }
            set
            {
                _DesignSegment = value;
            }
        }
    }

    public class DesignSegmentHeaterSetMeta
    {
        /// <summary>
        /// Both references are Ignore here, while DesignSegmentMeta marks the parent's list of
        /// these rows KeyOnly.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public DesignHeaterSet DesignHeaterSet
        {
            get;
            set;
        }

        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public DesignSegment DesignSegment
        {
            get;
            set;
        }
    }

    #endregion

    #region DesignSegmentHeatSink

    /// <summary>
    /// Heat sink design values keyed by SegmentHeatSinkID; DesignSegment keeps no list of these
    /// rows, so the only link in these types runs from this row to its SegmentHeatSink.
    /// </summary>
    [MetadataType(typeof(DesignSegmentHeatSinkMeta))]
    public class DesignSegmentHeatSink : ICompuTraceDataTransferEntity
    {
        private SegmentHeatSink _SegmentHeatSink;

        public DesignSegmentHeatSink() :
            base()
        {
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid SegmentHeatSinkID
        {
            get;
            set;
        }

        /// <summary>
        /// HeatLossPerHeatSink is nullable and AllocationPerHeatSink is not, so a missing heat loss
        /// (null) and an allocation of 0 are separate states.
        /// </summary>
        [DataMember(Order = 2)]
        public Nullable<double> HeatLossPerHeatSink
        {
            get;
            set;
        }

        [DataMember(Order = 3)]
        public double AllocationPerHeatSink
        {
            get;
            set;
        }

        /// <summary>
        /// A null SegmentHeatSink is omitted on output, and DesignSegmentHeatSinkMeta marks this
        /// reference Ignore.
        /// </summary>
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public SegmentHeatSink SegmentHeatSink
        {
            get
            {
                return _SegmentHeatSink;
            }
            set
            {
                _SegmentHeatSink = value;
            }
        }

    }

    public class DesignSegmentHeatSinkMeta
    {
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public SegmentHeatSink SegmentHeatSink
        {
            get;
            set;
        }
    }

    #endregion

    #region DesignSegmentHeatUpCoolDownPoint

    /// <summary>
    /// One point of a heat-up or cool-down series; the parent list keeps these in insertion order,
    /// and nothing here sorts them by Time or rejects two points with the same Time.
    /// </summary>
    [MetadataType(typeof(DesignSegmentHeatUpCoolDownPointMeta))]
    public class DesignSegmentHeatUpCoolDownPoint : ICompuTraceDataTransferEntity
    {
        private DesignSegment _DesignSegment;

        public DesignSegmentHeatUpCoolDownPoint() :
            base()
        {
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid DesignSegmentHeatUpCoolDownPointID { get; set; }

        [DataMember(Order = 2)]
        public double Temperature { get; set; }

        [DataMember(Order = 3)]
        public double Time { get; set; }

        [DataMember(Order = 4)]
        public bool IsPhaseChangePoint { get; set; }

        /// <summary>
        /// The back-reference to the parent segment, marked Ignore in
        /// DesignSegmentHeatUpCoolDownPointMeta.
        /// </summary>
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public DesignSegment DesignSegment
        {
            get
            {
                return _DesignSegment;
            }
            set
            {
                _DesignSegment = value;
            }
        }
    }

    public class DesignSegmentHeatUpCoolDownPointMeta
    {
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public DesignSegment DesignSegment
        {
            get;
            set;
        }
    }

    #endregion

    #region DesignSegmentMIQHeater

    /// <summary>
    /// Same shape as DesignSegmentHeaterSet, but it links a DesignMIQHeater instead of a heater
    /// set, and both references are Ignore in its Meta class.
    /// </summary>
    [MetadataType(typeof(DesignSegmentMIQHeaterMeta))]
    public class DesignSegmentMIQHeater : ICompuTraceDataTransferEntity
    {
        private DesignMIQHeater _DesignMIQHeater;
        private DesignSegment _DesignSegment;

        public DesignSegmentMIQHeater() :
            base()
        {
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid DesignSegmentMIQHeaterID
        {
            get;
            set;
        }

        [DataMember(Order = 2, EmitDefaultValue = false)]
        public DesignMIQHeater DesignMIQHeater
        {
            get
            {
                return _DesignMIQHeater;
            }
            set
            {
                _DesignMIQHeater = value;
            }
        }

        [DataMember(Order = 3, EmitDefaultValue = false)]
        public DesignSegment DesignSegment
        {
            get
            {
                return _DesignSegment;
            }
            set
            {
                _DesignSegment = value;
            }
        }
    }

    public class DesignSegmentMIQHeaterMeta
    {
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public DesignMIQHeater DesignMIQHeater
        {
            get;
            set;
        }

        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public DesignSegment DesignSegment
        {
            get;
            set;
        }
    }

    #endregion

    #region DesignStatus

    /// <summary>
    /// Unlike the other types here, its key is an int rather than a Guid, so a new instance starts
    /// with DesignStatusID 0 until one is assigned.
    /// </summary>
    [MetadataType(typeof(DesignStatusMeta))]
    public class DesignStatus : ICompuTraceDataTransferEntity
    {
        private List<DesignCircuit> _DesignCircuits_DesignStatusID;

        public DesignStatus() :
            base()
        {
            // The circuits list starts empty rather than null, as the child lists of DesignSegment
            // do.
            _DesignCircuits_DesignStatusID = new List<DesignCircuit>();
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int DesignStatusID { get; set; }

        [DataMember(Order = 2)]
        public string StatusName { get; set; }

        /// <summary>
        /// DesignStatusMeta declares no properties, so this list carries no DtoSerialization marker
        /// at all.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<DesignCircuit> DesignCircuits_DesignStatusID
        {
            get
            {
                return _DesignCircuits_DesignStatusID;
            }
            set
            {
                _DesignCircuits_DesignStatusID = value;
            }
        }
    }

    public class DesignStatusMeta
    {

    }

    #endregion

}
