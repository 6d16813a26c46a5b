/*
 * Declares serializable data-transfer classes, each holding private backing fields behind get/set
 * properties that only store and return values. Each property carries a DataMember Order that
 * fixes its position in the data contract. The collection and parent-object properties also set
 * EmitDefaultValue=false, so a null value is left out. Classes that own child lists create them
 * empty in their constructors, while single parent references such as Segment and
 * ExternalLoadCircuit start null. Each entity class names a companion Meta class through
 * MetadataType, and the Meta classes that declare a property use it only to attach a
 * DtoSerialization setting to the entity property of the same name.
 */
namespace Galvinia.Collaboration.Common.DataTransfer {
    
    
    /// <summary>
    /// Names UserMeta as the metadata class whose same-named properties can lend attributes to
    /// User's properties; UserMeta declares nothing, so no extra attributes reach User from it.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(UserMeta))]
    public class User : Galvinia.Collaboration.Common.DataTransfer.ICompuTraceDataTransferEntity {
        
        /// <summary>
        /// Identifier of the user; a Guid, unlike the int identifiers of AluminumTape and
        /// AnalysisType.
        /// </summary>
        private System.Guid _UserID;
        
        private string _Username;
        
        private string _DisplayName;
        
        /// <summary>
        /// A DateTime field defaults to DateTime.MinValue until assigned, and nothing here checks
        /// it against LastActivityDate.
        /// </summary>
        private System.DateTime _CreatedDate;
        
        /// <summary>
        /// Stored as given; the class does not require it to be later than CreatedDate or update it
        /// on access.
        /// </summary>
        private System.DateTime _LastActivityDate;
        
        /// <summary>
        /// Kept as a plain string with no format check, so any text or null passes through the
        /// setter unchanged.
        /// </summary>
        private string _WindowsUserSecurityIdentifier;
        
        /// <summary>
        /// Each owner list below is created empty by the constructor and replaced wholesale by its
        /// setter; the class never adds to or reads from these lists itself.
        /// </summary>
        private System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.CircuitOwner> _CircuitOwners_UserID;
        
        private System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.ExternalLoadCircuitOwner> _ExternalLoadCircuitOwners_UserID;
        
        private System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.HeatSinkOwner> _HeatSinkOwners_UserID;
        
        private System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.InsulationTypeOwner> _InsulationTypeOwners_UserID;
        
        private System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.PanelOwner> _PanelOwners_UserID;
        
        private System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.PipeTypeOwner> _PipeTypeOwners_UserID;
        
        private System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.ProcessFluidOwner> _ProcessFluidOwners_UserID;
        
        private System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.ProjectOwner> _ProjectOwners_UserID;
        
        /// <summary>
        /// Allocates all eight owner lists so a User built with new can be filled with Add calls
        /// without null checks. A serializer that skips constructors, as DataContractSerializer
        /// does, will not run this code, so a list omitted from the payload stays null on the
        /// received object.
        /// </summary>
        public User() {
            this._CircuitOwners_UserID = new System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.CircuitOwner>();
            this._ExternalLoadCircuitOwners_UserID = new System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.ExternalLoadCircuitOwner>();
            this._HeatSinkOwners_UserID = new System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.HeatSinkOwner>();
            this._InsulationTypeOwners_UserID = new System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.InsulationTypeOwner>();
            this._PanelOwners_UserID = new System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.PanelOwner>();
            this._PipeTypeOwners_UserID = new System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.PipeTypeOwner>();
            this._ProcessFluidOwners_UserID = new System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.ProcessFluidOwner>();
            this._ProjectOwners_UserID = new System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.ProjectOwner>();
        }
        
        /// <summary>
        /// Order=1 puts the identifier first in the contract. Within User it is the only property
        /// tagged with DtoSerialization, using the Full kind and the value 1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public System.Guid UserID {
            // DebuggerStepThrough sits on the getter only, so the debugger steps over reads but
            // can still stop inside the setter.
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._UserID;
            }
            // The setter assigns with no validation or change notification, which holds for every
            // property in this file.
            set {
                this._UserID = value;
            }
        }
        
        /// <summary>
        /// Username and DisplayName are separate members at Orders 2 and 3; neither is derived from
        /// the other and either may be null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Username {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Username;
            }
            set {
                this._Username = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string DisplayName {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.DateTime CreatedDate {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._CreatedDate;
            }
            set {
                this._CreatedDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.DateTime LastActivityDate {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._LastActivityDate;
            }
            set {
                this._LastActivityDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string WindowsUserSecurityIdentifier {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._WindowsUserSecurityIdentifier;
            }
            set {
                this._WindowsUserSecurityIdentifier = value;
            }
        }
        
        /// <summary>
        /// EmitDefaultValue=false drops this member from the output only when the list is null. An
        /// empty list is not the default value and is still written, as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.CircuitOwner> CircuitOwners_UserID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._CircuitOwners_UserID;
            }
            // The setter stores the caller's list reference itself, so later changes through
            // either reference show up in both; assigning null is allowed and undoes the
            // constructor's allocation.
            set {
                this._CircuitOwners_UserID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.ExternalLoadCircuitOwner> ExternalLoadCircuitOwners_UserID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ExternalLoadCircuitOwners_UserID;
            }
            set {
                this._ExternalLoadCircuitOwners_UserID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.HeatSinkOwner> HeatSinkOwners_UserID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._HeatSinkOwners_UserID;
            }
            set {
                this._HeatSinkOwners_UserID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.InsulationTypeOwner> InsulationTypeOwners_UserID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._InsulationTypeOwners_UserID;
            }
            set {
                this._InsulationTypeOwners_UserID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.PanelOwner> PanelOwners_UserID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._PanelOwners_UserID;
            }
            set {
                this._PanelOwners_UserID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.PipeTypeOwner> PipeTypeOwners_UserID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._PipeTypeOwners_UserID;
            }
            set {
                this._PipeTypeOwners_UserID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.ProcessFluidOwner> ProcessFluidOwners_UserID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ProcessFluidOwners_UserID;
            }
            set {
                this._ProcessFluidOwners_UserID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.ProjectOwner> ProjectOwners_UserID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ProjectOwners_UserID;
            }
            set {
                this._ProjectOwners_UserID = value;
            }
        }
    }
    
    /// <summary>
    /// Empty metadata class; it adds no attributes to User.
    /// </summary>
    public class UserMeta {
    }
    
    /// <summary>
    /// The link to AluminumTapeMeta adds nothing, because that class is empty.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(AluminumTapeMeta))]
    public class AluminumTape : Galvinia.Collaboration.Common.DataTransfer.ICompuTraceDataTransferEntity {
        
        private int _AluminumTapeID;
        
        private string _AluminumTapeName;
        
        /// <summary>
        /// A plain int with no range check; zero is both its default and an accepted value.
        /// </summary>
        private int _TapeWidth;
        
        /// <summary>
        /// Defaults to false for a new instance and for any payload that leaves it out.
        /// </summary>
        private bool _ProgramSelect;
        
        private System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.Project> _Projects_AluminumTapeID;
        
        /// <summary>
        /// Creates the project list empty; only this list needs allocating, since the other fields
        /// are value types or strings.
        /// </summary>
        public AluminumTape() {
            this._Projects_AluminumTapeID = new System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.Project>();
        }
        
        /// <summary>
        /// Only the identifier gets the Full DtoSerialization tag with the value 1, the same
        /// pairing used on every other key property in this file.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int AluminumTapeID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._AluminumTapeID;
            }
            set {
                this._AluminumTapeID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string AluminumTapeName {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._AluminumTapeName;
            }
            set {
                this._AluminumTapeName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int TapeWidth {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._TapeWidth;
            }
            set {
                this._TapeWidth = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool ProgramSelect {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ProgramSelect;
            }
            set {
                this._ProgramSelect = value;
            }
        }
        
        /// <summary>
        /// A null project list is left out of the output, while an empty list is written; the
        /// setter keeps whatever reference it is given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.Project> Projects_AluminumTapeID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Projects_AluminumTapeID;
            }
            set {
                this._Projects_AluminumTapeID = value;
            }
        }
    }
    
    /// <summary>
    /// Empty metadata class; it attaches nothing to AluminumTape.
    /// </summary>
    public class AluminumTapeMeta {
    }
    
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(AnalysisTypeMeta))]
    public class AnalysisType : Galvinia.Collaboration.Common.DataTransfer.ICompuTraceDataTransferEntity {
        
        private int _AnalysisTypeID;
        
        private string _AnalysisTypeName;
        
        /// <summary>
        /// Stored flag only; nothing in this class filters Circuits_AnalysisTypeID or other members
        /// by it.
        /// </summary>
        private bool _IsActive;
        
        private System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.Circuit> _Circuits_AnalysisTypeID;
        
        /// <summary>
        /// Allocates the circuit list so it starts empty rather than null for instances made with
        /// new.
        /// </summary>
        public AnalysisType() {
            this._Circuits_AnalysisTypeID = new System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.Circuit>();
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int AnalysisTypeID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._AnalysisTypeID;
            }
            set {
                this._AnalysisTypeID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string AnalysisTypeName {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._AnalysisTypeName;
            }
            set {
                this._AnalysisTypeName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool IsActive {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsActive;
            }
            set {
                this._IsActive = value;
            }
        }
        
        /// <summary>
        /// Omitted when null, written when empty; this is the last member, at Order 4.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
        public System.Collections.Generic.List<Galvinia.Collaboration.Common.DataTransfer.Circuit> Circuits_AnalysisTypeID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Circuits_AnalysisTypeID;
            }
            set {
                this._Circuits_AnalysisTypeID = value;
            }
        }
    }
    
    /// <summary>
    /// Empty metadata class for AnalysisType.
    /// </summary>
    public class AnalysisTypeMeta {
    }
    
    /// <summary>
    /// Unlike the empty Meta classes above, BillOfMaterialsEntryMeta declares a Segment property,
    /// so its attribute applies to this class's Segment.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(BillOfMaterialsEntryMeta))]
    public class BillOfMaterialsEntry : Galvinia.Collaboration.Common.DataTransfer.ICompuTraceDataTransferEntity {
        
        private System.Guid _BillOfMaterialsEntryID;
        
        /// <summary>
        /// A non-nullable int that defaults to 0, whereas BillOfMaterialsSpecialEntry keeps
        /// ItemNumber as a nullable int.
        /// </summary>
        private int _ItemNumber;
        
        private string _PartNumber;
        
        private string _CatalogNumber;
        
        private string _Description;
        
        private string _DescriptionShort;
        
        /// <summary>
        /// Quantity is a double and Unit a separate string; nothing here ties one to the other or
        /// rejects negative or fractional amounts.
        /// </summary>
        private double _Quantity;
        
        private string _Unit;
        
        private string _Comment;
        
        /// <summary>
        /// A single reference to the owning Segment, null until assigned.
        /// </summary>
        private Galvinia.Collaboration.Common.DataTransfer.Segment _Segment;
        
        /// <summary>
        /// Empty constructor: no lists exist to allocate, so Segment and all strings start null.
        /// </summary>
        public BillOfMaterialsEntry() {
        }
        
        /// <summary>
        /// The Guid key is first in the contract and the only member here with a direct
        /// DtoSerialization tag; the Segment tag comes through the Meta class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public System.Guid BillOfMaterialsEntryID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._BillOfMaterialsEntryID;
            }
            set {
                this._BillOfMaterialsEntryID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int ItemNumber {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ItemNumber;
            }
            set {
                this._ItemNumber = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string PartNumber {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._PartNumber;
            }
            set {
                this._PartNumber = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string CatalogNumber {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._CatalogNumber;
            }
            set {
                this._CatalogNumber = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Description {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Description;
            }
            set {
                this._Description = value;
            }
        }
        
        /// <summary>
        /// Held alongside Description with no link between them; either can be set, null or longer
        /// than the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string DescriptionShort {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._DescriptionShort;
            }
            set {
                this._DescriptionShort = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double Quantity {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Quantity;
            }
            set {
                this._Quantity = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string Unit {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Unit;
            }
            set {
                this._Unit = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string Comment {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Comment;
            }
            set {
                this._Comment = value;
            }
        }
        
        /// <summary>
        /// EmitDefaultValue=false leaves Segment out when it is null. When it is set, the whole
        /// Segment object is written as a nested member at Order 10.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10, EmitDefaultValue=false)]
        public Galvinia.Collaboration.Common.DataTransfer.Segment Segment {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Segment;
            }
            set {
                this._Segment = value;
            }
        }
    }
    
    /// <summary>
    /// Supplies metadata for BillOfMaterialsEntry through the MetadataType link; its property is
    /// matched to the entity's property by name and type.
    /// </summary>
    public class BillOfMaterialsEntryMeta {
        
        /// <summary>
        /// Tags Segment with the Ignore kind and double.MaxValue, in contrast to the Full kind and
        /// 1 on the key property. The auto-property exists only to carry this attribute.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public Galvinia.Collaboration.Common.DataTransfer.Segment Segment { get; set; }
    }
    
    /// <summary>
    /// Attaches BillOfMaterialsExternalLoadEntryMeta, whose single property tags
    /// ExternalLoadCircuit.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(BillOfMaterialsExternalLoadEntryMeta))]
    public class BillOfMaterialsExternalLoadEntry : Galvinia.Collaboration.Common.DataTransfer.ICompuTraceDataTransferEntity {
        
        private System.Guid _BillOfMaterialsExternalLoadEntryID;
        
        private int _ItemNumber;
        
        private string _PartNumber;
        
        private string _CatalogNumber;
        
        private string _Description;
        
        private string _DescriptionShort;
        
        private double _Quantity;
        
        private string _Unit;
        
        private string _Comment;
        
        /// <summary>
        /// The single owning ExternalLoadCircuit, null for a new instance.
        /// </summary>
        private Galvinia.Collaboration.Common.DataTransfer.ExternalLoadCircuit _ExternalLoadCircuit;
        
        /// <summary>
        /// Empty constructor: the parent reference starts null and must be set by the caller.
        /// </summary>
        public BillOfMaterialsExternalLoadEntry() {
        }
        
        /// <summary>
        /// The key is tagged Full with 1, matching the other key properties in this file.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public System.Guid BillOfMaterialsExternalLoadEntryID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._BillOfMaterialsExternalLoadEntryID;
            }
            set {
                this._BillOfMaterialsExternalLoadEntryID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int ItemNumber {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ItemNumber;
            }
            set {
                this._ItemNumber = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string PartNumber {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._PartNumber;
            }
            set {
                this._PartNumber = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string CatalogNumber {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._CatalogNumber;
            }
            set {
                this._CatalogNumber = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Description {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Description;
            }
            set {
                this._Description = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string DescriptionShort {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._DescriptionShort;
            }
            set {
                this._DescriptionShort = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double Quantity {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Quantity;
            }
            set {
                this._Quantity = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string Unit {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Unit;
            }
            set {
                this._Unit = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string Comment {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Comment;
            }
            set {
                this._Comment = value;
            }
        }
        
        /// <summary>
        /// Left out of the output when null, written as a nested object when set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10, EmitDefaultValue=false)]
        public Galvinia.Collaboration.Common.DataTransfer.ExternalLoadCircuit ExternalLoadCircuit {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ExternalLoadCircuit;
            }
            set {
                this._ExternalLoadCircuit = value;
            }
        }
    }
    
    /// <summary>
    /// Metadata for BillOfMaterialsExternalLoadEntry, matched by property name.
    /// </summary>
    public class BillOfMaterialsExternalLoadEntryMeta {
        
        /// <summary>
        /// Gives ExternalLoadCircuit the Ignore kind with double.MaxValue, the same setting the
        /// other two entry Meta classes give Segment.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public Galvinia.Collaboration.Common.DataTransfer.ExternalLoadCircuit ExternalLoadCircuit { get; set; }
    }
    
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(BillOfMaterialsSpecialEntryMeta))]
    public class BillOfMaterialsSpecialEntry : Galvinia.Collaboration.Common.DataTransfer.ICompuTraceDataTransferEntity {
        
        private System.Guid _BillOfMaterialsSpecialEntryID;
        
        /// <summary>
        /// Nullable, so a line may have no item number at all, which the other two entry classes
        /// cannot express.
        /// </summary>
        private System.Nullable<int> _ItemNumber;
        
        private string _PartNumber;
        
        private string _Description;
        
        private double _Quantity;
        
        private string _Unit;
        
        private string _Comment;
        
        /// <summary>
        /// Declared and ordered after Comment, so in this class CatalogNumber serializes at Order 8
        /// rather than Order 4.
        /// </summary>
        private string _CatalogNumber;
        
        /// <summary>
        /// Both flags default to false; the class sets neither from the other fields.
        /// </summary>
        private bool _SystemDefined;
        
        private bool _CustomConnector;
        
        private Galvinia.Collaboration.Common.DataTransfer.Segment _Segment;
        
        /// <summary>
        /// Empty constructor: ItemNumber starts null, the flags false and Segment null.
        /// </summary>
        public BillOfMaterialsSpecialEntry() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public System.Guid BillOfMaterialsSpecialEntryID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._BillOfMaterialsSpecialEntryID;
            }
            set {
                this._BillOfMaterialsSpecialEntryID = value;
            }
        }
        
        /// <summary>
        /// EmitDefaultValue keeps its default of true here, so a null ItemNumber is still written
        /// as an explicit null rather than dropped.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<int> ItemNumber {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ItemNumber;
            }
            set {
                this._ItemNumber = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string PartNumber {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._PartNumber;
            }
            set {
                this._PartNumber = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Description {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Description;
            }
            set {
                this._Description = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public double Quantity {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Quantity;
            }
            set {
                this._Quantity = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Unit {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Unit;
            }
            set {
                this._Unit = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string Comment {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Comment;
            }
            set {
                this._Comment = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string CatalogNumber {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._CatalogNumber;
            }
            set {
                this._CatalogNumber = value;
            }
        }
        
        /// <summary>
        /// Plain flag at Order 9; nothing in the class derives it from the other members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool SystemDefined {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._SystemDefined;
            }
            set {
                this._SystemDefined = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool CustomConnector {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._CustomConnector;
            }
            set {
                this._CustomConnector = value;
            }
        }
        
        /// <summary>
        /// Segment is last, at Order 11, and is dropped when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11, EmitDefaultValue=false)]
        public Galvinia.Collaboration.Common.DataTransfer.Segment Segment {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Segment;
            }
            set {
                this._Segment = value;
            }
        }
    }
    
    /// <summary>
    /// Metadata for BillOfMaterialsSpecialEntry, with the same single Segment property as
    /// BillOfMaterialsEntryMeta.
    /// </summary>
    public class BillOfMaterialsSpecialEntryMeta {
        
        /// <summary>
        /// Gives Segment the Ignore kind with double.MaxValue; the property is declared only to
        /// carry this attribute.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public Galvinia.Collaboration.Common.DataTransfer.Segment Segment { get; set; }
    }
    
    /// <summary>
    /// Its Meta class is empty, so BOMPackageGrouping gets no extra attributes from it.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(BOMPackageGroupingMeta))]
    public class BOMPackageGrouping : Galvinia.Collaboration.Common.DataTransfer.ICompuTraceDataTransferEntity {
        
        private string _CatalogPart;
        
        /// <summary>
        /// A plain int with no check against zero or negative values; it defaults to 0.
        /// </summary>
        private int _GroupSize;
        
        /// <summary>
        /// Stored as given; this class does not fall back to any other unit when it is null.
        /// </summary>
        private string _UnitOverride;
        
        /// <summary>
        /// Kept next to GroupSize, but this class never applies it to GroupSize or any other
        /// member.
        /// </summary>
        private bool _InvertedGroupSize;
        
        /// <summary>
        /// Empty constructor: CatalogPart and UnitOverride start null, GroupSize 0 and
        /// InvertedGroupSize false.
        /// </summary>
        public BOMPackageGrouping() {
        }
        
        /// <summary>
        /// First in the contract even though it carries no key tag; it is the only way the class
        /// names its part.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string CatalogPart {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._CatalogPart;
            }
            set {
                this._CatalogPart = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int GroupSize {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._GroupSize;
            }
            set {
                this._GroupSize = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string UnitOverride {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._UnitOverride;
            }
            set {
                this._UnitOverride = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool InvertedGroupSize {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._InvertedGroupSize;
            }
            set {
                this._InvertedGroupSize = value;
            }
        }
    }
    
    /// <summary>
    /// Empty metadata class; it contributes nothing to BOMPackageGrouping.
    /// </summary>
    public class BOMPackageGroupingMeta {
    }
}
