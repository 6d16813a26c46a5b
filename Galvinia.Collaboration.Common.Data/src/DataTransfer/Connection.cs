/*
 * Carries one connection and its related objects between layers: a Guid key, scalar design
 * settings, and references into segments, components, MIQ specifications, a design connection, a
 * circuit and lookups. Every property is a plain get/set over a private field, with no validation
 * and no derived values, so every rule about these values lives in the code that fills and reads
 * them. DataMemberAttribute Order values 1 to 24 fix the member order for a serializer that honors
 * them. ConnectionMeta, attached through MetadataType, adds DtoSerialization markings for Circuit
 * and PipeType, which the class does not carry itself. Related objects that point back here are
 * not kept in sync by this class.
 */
namespace Galvinia.Collaboration.Common.DataTransfer {
    
    /// <summary>
    /// MetadataType names ConnectionMeta as the buddy class, so code that looks up attributes
    /// through the DataAnnotations metadata convention sees the attributes declared on a
    /// ConnectionMeta property as belonging to the Connection property with the same name. Renaming
    /// a property here without renaming its counterpart in ConnectionMeta silently drops that
    /// marking.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(ConnectionMeta))]
    public class Connection : ICompuTraceDataTransferEntity {
        
        /// <summary>
        /// Key of the connection. ConnectionComponent and ConnectionDefaultComponent carry a field
        /// with the same name, and nothing here keeps their values equal to this one; callers must
        /// set them together.
        /// </summary>
        private System.Guid _ConnectionID;
        
        private string _ConnectionName;
        
        /// <summary>
        /// Stored apart from TraceRatioPerHeaterSet and NumberOfHeaterSets; no setter here reads or
        /// clears the others when this flag changes.
        /// </summary>
        private bool _UserSpecifiedTraceRatio;
        
        /// <summary>
        /// Nullable, so null (not set) stays distinct from 0. Because EmitDefaultValue is not
        /// turned off on this member, a null is still written rather than dropped.
        /// </summary>
        private System.Nullable<int> _NumberOfHeaterSets;
        
        private System.Nullable<int> _TraceRatioPerHeaterSet;
        
        private bool _IsParallelHeater;
        
        private bool _IsCableFamilyUserSelected;
        
        private bool _UseSameHeaterForAllSegments;
        
        /// <summary>
        /// A plain int that starts at 0. This class does not check it for uniqueness or gaps among
        /// the connections of a circuit.
        /// </summary>
        private int _ConnectionOrder;
        
        /// <summary>
        /// Both temperature limits are ints with no range check or unit conversion here; a new
        /// instance holds 0 in each until set.
        /// </summary>
        private int _MaxExposureTemp;
        
        private int _MaxProductTemp;
        
        private bool _ForceTESHColdLeads;
        
        /// <summary>
        /// Nullable, unlike the two temperature ints above, so absence of this limit can be told
        /// apart from a value of 0.
        /// </summary>
        private System.Nullable<int> _MaxIntermittentExposure;
        
        /// <summary>
        /// Three states: true, false and null for unknown. Code reading it must handle null before
        /// testing the value.
        /// </summary>
        private System.Nullable<bool> _IsChannelAboveCenterline;
        
        /// <summary>
        /// Single related objects start as null and stay null until assigned. The constructor only
        /// makes that state explicit for five of them; the rest rely on the field default.
        /// </summary>
        private ConnectionComponent _ConnectionComponent;
        
        private ConnectionDefaultComponent _ConnectionDefaultComponent;
        
        private ConnectionDefaultMIQSpecification _ConnectionDefaultMIQSpecification;
        
        private ConnectionMIQSpecification _ConnectionMIQSpecification;
        
        private DesignConnection _DesignConnection;
        
        /// <summary>
        /// Child segments of this connection. The list itself is the shared state: code holding the
        /// reference sees later additions.
        /// </summary>
        private System.Collections.Generic.List<Segment> _Segments_ConnectionID;
        
        private Circuit _Circuit;
        
        private InstallationMethod _InstallationMethod;
        
        private PipeType _PipeType;
        
        private CableFamily _CableFamily;
        
        /// <summary>
        /// A new connection has no related objects and an empty segment list, so callers can add
        /// segments without a null check on instances built here.
        /// </summary>
        public Connection() {
            this._ConnectionComponent = null;
            this._ConnectionDefaultComponent = null;
            this._ConnectionDefaultMIQSpecification = null;
            this._ConnectionMIQSpecification = null;
            this._DesignConnection = null;
            // Only instances built through this constructor are sure to have a list. An instance
            // made any other way, or one whose setter received null, can hold null here.
            this._Segments_ConnectionID = new System.Collections.Generic.List<Segment>();
        }
        
        /// <summary>
        /// Order=1 puts the key first. The DtoSerialization attribute marks it Full with a second
        /// argument of 1D; how those two arguments are used is decided by the code that reads the
        /// attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1D)]
        public System.Guid ConnectionID {
            // DebuggerStepThrough makes the debugger step over the getter. The setter has no such
            // attribute, so stepping into an assignment still stops inside it.
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ConnectionID;
            }
            set {
                this._ConnectionID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string ConnectionName {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ConnectionName;
            }
            set {
                this._ConnectionName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool UserSpecifiedTraceRatio {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._UserSpecifiedTraceRatio;
            }
            set {
                this._UserSpecifiedTraceRatio = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<int> NumberOfHeaterSets {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._NumberOfHeaterSets;
            }
            set {
                this._NumberOfHeaterSets = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<int> TraceRatioPerHeaterSet {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._TraceRatioPerHeaterSet;
            }
            set {
                this._TraceRatioPerHeaterSet = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool IsParallelHeater {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsParallelHeater;
            }
            set {
                this._IsParallelHeater = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool IsCableFamilyUserSelected {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsCableFamilyUserSelected;
            }
            set {
                this._IsCableFamilyUserSelected = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool UseSameHeaterForAllSegments {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._UseSameHeaterForAllSegments;
            }
            set {
                this._UseSameHeaterForAllSegments = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int ConnectionOrder {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ConnectionOrder;
            }
            set {
                this._ConnectionOrder = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int MaxExposureTemp {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._MaxExposureTemp;
            }
            set {
                this._MaxExposureTemp = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int MaxProductTemp {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._MaxProductTemp;
            }
            set {
                this._MaxProductTemp = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public bool ForceTESHColdLeads {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ForceTESHColdLeads;
            }
            set {
                this._ForceTESHColdLeads = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<int> MaxIntermittentExposure {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._MaxIntermittentExposure;
            }
            set {
                this._MaxIntermittentExposure = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<bool> IsChannelAboveCenterline {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsChannelAboveCenterline;
            }
            set {
                this._IsChannelAboveCenterline = value;
            }
        }
        
        /// <summary>
        /// EmitDefaultValue=false drops this member from the output when it is null. It applies to
        /// every reference-typed member from Order 15 onward, so a missing element on input reads
        /// back as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=15, EmitDefaultValue=false)]
        public ConnectionComponent ConnectionComponent {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ConnectionComponent;
            }
            set {
                this._ConnectionComponent = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16, EmitDefaultValue=false)]
        public ConnectionDefaultComponent ConnectionDefaultComponent {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ConnectionDefaultComponent;
            }
            set {
                this._ConnectionDefaultComponent = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17, EmitDefaultValue=false)]
        public ConnectionDefaultMIQSpecification ConnectionDefaultMIQSpecification {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ConnectionDefaultMIQSpecification;
            }
            set {
                this._ConnectionDefaultMIQSpecification = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18, EmitDefaultValue=false)]
        public ConnectionMIQSpecification ConnectionMIQSpecification {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ConnectionMIQSpecification;
            }
            set {
                this._ConnectionMIQSpecification = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19, EmitDefaultValue=false)]
        public DesignConnection DesignConnection {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._DesignConnection;
            }
            set {
                this._DesignConnection = value;
            }
        }
        
        /// <summary>
        /// The setter replaces the whole list and accepts null. An empty list is not a default
        /// value, so EmitDefaultValue=false still writes it, while a null list is left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=20, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Segment> Segments_ConnectionID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Segments_ConnectionID;
            }
            set {
                this._Segments_ConnectionID = value;
            }
        }
        
        /// <summary>
        /// Circuit has no DtoSerialization attribute here. ConnectionMeta marks it Ignore, so the
        /// marking is found only through the metadata class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=21, EmitDefaultValue=false)]
        public Circuit Circuit {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Circuit;
            }
            set {
                this._Circuit = value;
            }
        }
        
        /// <summary>
        /// KeyOnly with a second argument of 1.7976931348623157E+308, the largest double. The same
        /// pair appears on every KeyOnly and Ignore marking in this file.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=22, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public InstallationMethod InstallationMethod {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._InstallationMethod;
            }
            set {
                this._InstallationMethod = value;
            }
        }
        
        /// <summary>
        /// PipeType gets its KeyOnly marking from ConnectionMeta rather than from an attribute on
        /// this property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=23, EmitDefaultValue=false)]
        public PipeType PipeType {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._PipeType;
            }
            set {
                this._PipeType = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public CableFamily CableFamily {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._CableFamily;
            }
            set {
                this._CableFamily = value;
            }
        }
    }
    
    /// <summary>
    /// Buddy class only. Its properties are never set or read as values; they exist so their
    /// attributes can be matched by name to the properties of Connection.
    /// </summary>
    public class ConnectionMeta {
        
        /// <summary>
        /// Ignore is placed on Circuit while most other references are KeyOnly or unmarked.
        /// Changing this marking changes how much of the circuit travels with each connection.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.Ignore, 1.7976931348623157E+308)]
        public Circuit Circuit { get; set; }
        
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public PipeType PipeType { get; set; }
    }
}
