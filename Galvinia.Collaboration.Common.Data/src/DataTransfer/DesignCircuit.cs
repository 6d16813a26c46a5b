/*
 * Carries design data for one circuit as a data-transfer object keyed by the circuit's Guid: a
 * last-designed time, trace text and an operating load. It also holds references to a breaker, an
 * error, a status, a log entry and the Circuit itself. DesignError and DesignStatus are marked
 * KeyOnly, while the breaker, log entry and circuit carry no DtoSerialization rule on the class.
 * The metadata class named in MetadataType can add rules by property name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(DesignCircuitMeta))]
    public class DesignCircuit : ICompuTraceDataTransferEntity
    {
        private Guid _CircuitID;
        private DateTime? _LastDesigned;
        private string _TraceOutput;
        private double _CircuitOperatingLoad;
        private DesignCircuitBreaker _DesignCircuitBreaker;
        private DesignError _DesignError;
        private DesignStatus _DesignStatus;
        private LogEntry _LogEntry;
        private Circuit _Circuit;

        /// <summary>
        /// Assigns through the property, so the breaker starts null, just as the field would by
        /// default.
        /// </summary>
        public DesignCircuit()
        {
            DesignCircuitBreaker = null;
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid CircuitID
        {
            [DebuggerStepThrough]
            get { return _CircuitID; }
            set { _CircuitID = value; }
        }

        /// <summary>
        /// Nullable, so a circuit with no recorded design time holds null; as a plain DataMember,
        /// that null is still written rather than dropped.
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime? LastDesigned
        {
            [DebuggerStepThrough]
            get { return _LastDesigned; }
            set { _LastDesigned = value; }
        }

        [DataMember(Order = 3)]
        public string TraceOutput
        {
            [DebuggerStepThrough]
            get { return _TraceOutput; }
            set { _TraceOutput = value; }
        }

        /// <summary>
        /// A plain double with no range check: a new object starts at 0, and NaN or infinities are
        /// stored as given.
        /// </summary>
        [DataMember(Order = 4)]
        public double CircuitOperatingLoad
        {
            [DebuggerStepThrough]
            get { return _CircuitOperatingLoad; }
            set { _CircuitOperatingLoad = value; }
        }

        /// <summary>
        /// Unlike DesignError and DesignStatus, the breaker has no KeyOnly rule here, and a null
        /// breaker is left out of data-contract output.
        /// </summary>
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public DesignCircuitBreaker DesignCircuitBreaker
        {
            [DebuggerStepThrough]
            get { return _DesignCircuitBreaker; }
            set { _DesignCircuitBreaker = value; }
        }

        [DataMember(Order = 6, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public DesignError DesignError
        {
            [DebuggerStepThrough]
            get { return _DesignError; }
            set { _DesignError = value; }
        }

        [DataMember(Order = 7, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public DesignStatus DesignStatus
        {
            [DebuggerStepThrough]
            get { return _DesignStatus; }
            set { _DesignStatus = value; }
        }

        /// <summary>
        /// LogEntry has no DtoSerialization rule and no meta override, so it is serialized in full
        /// whenever set; DesignCircuitMeta marks the Circuit back-link Ignore.
        /// </summary>
        [DataMember(Order = 8, EmitDefaultValue = false)]
        public LogEntry LogEntry
        {
            [DebuggerStepThrough]
            get { return _LogEntry; }
            set { _LogEntry = value; }
        }

        /// <summary>
        /// The object also carries CircuitID separately, so CircuitID and Circuit can disagree;
        /// neither setter syncs the other.
        /// </summary>
        [DataMember(Order = 9, EmitDefaultValue = false)]
        public Circuit Circuit
        {
            [DebuggerStepThrough]
            get { return _Circuit; }
            set { _Circuit = value; }
        }
    }
}
