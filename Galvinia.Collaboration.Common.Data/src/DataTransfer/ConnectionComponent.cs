/*
 * Carries the component choices for one connection: override and applicability flags, tag strings,
 * a list of component tags, and references to catalog parts, a control type selection, a
 * controller selection result and the owning connection. There is no key of its own; ConnectionID
 * is its first member and identifies the connection it belongs to. Every property is a plain
 * get/set with no checks. ConnectionComponentMeta, attached through MetadataType, adds
 * DtoSerialization markings to several properties, and for some of them the class carries a
 * marking of its own as well. The Connection back-reference closes a cycle with
 * Connection.ConnectionComponent, and the meta class marks that back-reference Ignore.
 */
namespace Galvinia.Collaboration.Common.DataTransfer {
    
    /// <summary>
    /// Through MetadataType, ConnectionComponentMeta lends attributes to same-named properties
    /// here. For ComponentCatalogPart_EndComponentCatalogPartID, ComponentControlTypeSelection and
    /// DesignControllerSelectionResult, a DtoSerialization attribute sits both on the property and
    /// in the meta class, with different second arguments. Which of the two takes effect is decided
    /// by the code that reads them.
    /// </summary>
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(ConnectionComponentMeta))]
    public class ConnectionComponent : ICompuTraceDataTransferEntity {
        
        /// <summary>
        /// Serves as the key and names the owning connection. It is not kept equal to
        /// Connection.ConnectionID by this class; both must be set by the caller.
        /// </summary>
        private System.Guid _ConnectionID;
        
        /// <summary>
        /// Six override flags follow: power kit, splice kit, tee kit, end termination, local
        /// control and sensor. Each starts false and is stored independently of the matching
        /// catalog part reference.
        /// </summary>
        private bool _IsPowerKitOverridden;
        
        private bool _IsSpliceKitOverridden;
        
        private bool _IsTeeKitOverridden;
        
        private bool _IsEndTerminationOverridden;
        
        private bool _IsLocalControlOverridden;
        
        private bool _IsSensorOverridden;
        
        /// <summary>
        /// Five applicability flags follow: power kit, splice kit, tee kit, end seal kit and local
        /// control. There is no sensor flag in this set, and the end flag's name differs from the
        /// end override flag's name, so code pairing the two sets must match them by hand.
        /// </summary>
        private bool _IsPowerKitApplicable;
        
        private bool _IsSpliceKitApplicable;
        
        private bool _IsTeeKitApplicable;
        
        private bool _IsEndSealKitApplicable;
        
        private bool _IsLocalControlApplicable;
        
        /// <summary>
        /// Tag strings start null and are not checked for empty or duplicate values.
        /// LocalControlTag2 is declared later and is written at Order 19, after the sensor tags.
        /// </summary>
        private string _LocalControlTag;
        
        private string _SensorTag1;
        
        private string _SensorTag2;
        
        /// <summary>
        /// Three states. Null stays distinct from false and is written out, because this member
        /// does not turn off EmitDefaultValue.
        /// </summary>
        private System.Nullable<bool> _IsUnderTheInsulationEndSealIncluded;
        
        /// <summary>
        /// Plain bool that starts false. Nothing here clears or checks the catalog part references
        /// when it changes.
        /// </summary>
        private bool _UseCustomProvidedComponents;
        
        /// <summary>
        /// Nullable like IsUnderTheInsulationEndSealIncluded, so readers must handle null before
        /// testing it.
        /// </summary>
        private System.Nullable<bool> _ControllerAsPowerComponent;
        
        private string _LocalControlTag2;
        
        /// <summary>
        /// Tags belonging to this component. The constructor creates the list; the setter can later
        /// replace it or set it to null.
        /// </summary>
        private System.Collections.Generic.List<ConnectionComponentTag> _ConnectionComponentTags_ConnectionComponentID;
        
        private CatalogPartLocalControl _CatalogPartLocalControl;
        
        private CatalogPartSensor _CatalogPartSensor;
        
        /// <summary>
        /// Four fields of the same type, told apart only by name suffix, so assigning a part to the
        /// wrong one is not caught by the compiler.
        /// </summary>
        private ComponentCatalogPart _ComponentCatalogPart_EndComponentCatalogPartID;
        
        private ComponentCatalogPart _ComponentCatalogPart_PowerComponentCatalogPartID;
        
        private ComponentCatalogPart _ComponentCatalogPart_SpliceComponentCatalogPartID;
        
        private ComponentCatalogPart _ComponentCatalogPart_TeeComponentCatalogPartID;
        
        private ComponentControlTypeSelection _ComponentControlTypeSelection;
        
        private DesignControllerSelectionResult _DesignControllerSelectionResult;
        
        /// <summary>
        /// Back-reference to the owning connection, which completes the cycle Connection to
        /// ConnectionComponent to Connection. A serializer that follows both directions must skip
        /// or track one side to avoid looping.
        /// </summary>
        private Connection _Connection;
        
        /// <summary>
        /// Only the tag list is created. Every single reference stays null until set, so a new
        /// component carries no catalog parts.
        /// </summary>
        public ConnectionComponent() {
            this._ConnectionComponentTags_ConnectionComponentID = new System.Collections.Generic.List<ConnectionComponentTag>();
        }
        
        /// <summary>
        /// Order=1 puts the key first. It is marked Full with a second argument of 1D, the same
        /// marking as the key of Connection.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1D)]
        public System.Guid ConnectionID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ConnectionID;
            }
            set {
                this._ConnectionID = value;
            }
        }
        
        /// <summary>
        /// Members from Order 2 to 19 do not set EmitDefaultValue=false, so false, null and empty
        /// values are still written for them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool IsPowerKitOverridden {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsPowerKitOverridden;
            }
            set {
                this._IsPowerKitOverridden = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool IsSpliceKitOverridden {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsSpliceKitOverridden;
            }
            set {
                this._IsSpliceKitOverridden = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool IsTeeKitOverridden {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsTeeKitOverridden;
            }
            set {
                this._IsTeeKitOverridden = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool IsEndTerminationOverridden {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsEndTerminationOverridden;
            }
            set {
                this._IsEndTerminationOverridden = value;
            }
        }
        
        /// <summary>
        /// Marked Full with 1.6D only through the meta class. The plain bool flags at Order 2 to 5
        /// and 7 to 10 carry no DtoSerialization marking.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool IsLocalControlOverridden {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsLocalControlOverridden;
            }
            set {
                this._IsLocalControlOverridden = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool IsSensorOverridden {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsSensorOverridden;
            }
            set {
                this._IsSensorOverridden = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool IsPowerKitApplicable {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsPowerKitApplicable;
            }
            set {
                this._IsPowerKitApplicable = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool IsSpliceKitApplicable {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsSpliceKitApplicable;
            }
            set {
                this._IsSpliceKitApplicable = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool IsTeeKitApplicable {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsTeeKitApplicable;
            }
            set {
                this._IsTeeKitApplicable = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public bool IsEndSealKitApplicable {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsEndSealKitApplicable;
            }
            set {
                this._IsEndSealKitApplicable = value;
            }
        }
        
        /// <summary>
        /// Marked Full with 1.5D only through the meta class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public bool IsLocalControlApplicable {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsLocalControlApplicable;
            }
            set {
                this._IsLocalControlApplicable = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string LocalControlTag {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._LocalControlTag;
            }
            set {
                this._LocalControlTag = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string SensorTag1 {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._SensorTag1;
            }
            set {
                this._SensorTag1 = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string SensorTag2 {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._SensorTag2;
            }
            set {
                this._SensorTag2 = value;
            }
        }
        
        /// <summary>
        /// Receives Full with 2.6D from the meta class. Null, true and false are three distinct
        /// stored states here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.Nullable<bool> IsUnderTheInsulationEndSealIncluded {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._IsUnderTheInsulationEndSealIncluded;
            }
            set {
                this._IsUnderTheInsulationEndSealIncluded = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public bool UseCustomProvidedComponents {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._UseCustomProvidedComponents;
            }
            set {
                this._UseCustomProvidedComponents = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Nullable<bool> ControllerAsPowerComponent {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ControllerAsPowerComponent;
            }
            set {
                this._ControllerAsPowerComponent = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string LocalControlTag2 {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._LocalControlTag2;
            }
            set {
                this._LocalControlTag2 = value;
            }
        }
        
        /// <summary>
        /// EmitDefaultValue=false drops a null list but still writes an empty one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=20, EmitDefaultValue=false)]
        public System.Collections.Generic.List<ConnectionComponentTag> ConnectionComponentTags_ConnectionComponentID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ConnectionComponentTags_ConnectionComponentID;
            }
            set {
                this._ConnectionComponentTags_ConnectionComponentID = value;
            }
        }
        
        /// <summary>
        /// Each catalog-facing reference from Order 21 to 28 is marked KeyOnly with a second
        /// argument of 1.7976931348623157E+308, the largest double.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=21, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public CatalogPartLocalControl CatalogPartLocalControl {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._CatalogPartLocalControl;
            }
            set {
                this._CatalogPartLocalControl = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public CatalogPartSensor CatalogPartSensor {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._CatalogPartSensor;
            }
            set {
                this._CatalogPartSensor = value;
            }
        }
        
        /// <summary>
        /// Also marked KeyOnly in the meta class, there with a second argument of 2.4D.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=23, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public ComponentCatalogPart ComponentCatalogPart_EndComponentCatalogPartID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ComponentCatalogPart_EndComponentCatalogPartID;
            }
            set {
                this._ComponentCatalogPart_EndComponentCatalogPartID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public ComponentCatalogPart ComponentCatalogPart_PowerComponentCatalogPartID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ComponentCatalogPart_PowerComponentCatalogPartID;
            }
            set {
                this._ComponentCatalogPart_PowerComponentCatalogPartID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public ComponentCatalogPart ComponentCatalogPart_SpliceComponentCatalogPartID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ComponentCatalogPart_SpliceComponentCatalogPartID;
            }
            set {
                this._ComponentCatalogPart_SpliceComponentCatalogPartID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public ComponentCatalogPart ComponentCatalogPart_TeeComponentCatalogPartID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ComponentCatalogPart_TeeComponentCatalogPartID;
            }
            set {
                this._ComponentCatalogPart_TeeComponentCatalogPartID = value;
            }
        }
        
        /// <summary>
        /// Also marked KeyOnly in the meta class, there with a second argument of 1.7D.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=27, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public ComponentControlTypeSelection ComponentControlTypeSelection {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ComponentControlTypeSelection;
            }
            set {
                this._ComponentControlTypeSelection = value;
            }
        }
        
        /// <summary>
        /// Also marked KeyOnly in the meta class, there with a second argument of 3D.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=28, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public DesignControllerSelectionResult DesignControllerSelectionResult {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._DesignControllerSelectionResult;
            }
            set {
                this._DesignControllerSelectionResult = value;
            }
        }
        
        /// <summary>
        /// No attribute on the property itself. The meta class marks it Ignore, the marking that
        /// sits on the back-reference side of the cycle with Connection.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=29, EmitDefaultValue=false)]
        public Connection Connection {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Connection;
            }
            set {
                this._Connection = value;
            }
        }
    }
    
    /// <summary>
    /// Buddy class whose properties exist only to hold attributes, matched by name to
    /// ConnectionComponent. Its second arguments run from 1.5D to 3D, in contrast to the
    /// largest-double values on the class.
    /// </summary>
    public class ConnectionComponentMeta {
        
        [DtoSerialization(e_DtoSerializationType.Ignore, 1.7976931348623157E+308)]
        public Connection Connection { get; set; }
        
        /// <summary>
        /// Gives IsLocalControlApplicable a Full marking that the property in ConnectionComponent
        /// does not have.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.Full, 1.5D)]
        public bool IsLocalControlApplicable { get; set; }
        
        [DtoSerialization(e_DtoSerializationType.Full, 1.6D)]
        public bool IsLocalControlOverridden { get; set; }
        
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7D)]
        public ComponentControlTypeSelection ComponentControlTypeSelection { get; set; }
        
        /// <summary>
        /// The end-seal applicability flag and the end-termination override (2.1D) are both marked
        /// Full here.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.Full, 2D)]
        public bool IsEndSealKitApplicable { get; set; }
        
        [DtoSerialization(e_DtoSerializationType.Full, 2.1D)]
        public bool IsEndTerminationOverridden { get; set; }
        
        [DtoSerialization(e_DtoSerializationType.Full, 2.5D)]
        public bool IsUnderTheInsulationEndSealAvailable { get; set; }
        
        /// <summary>
        /// Duplicates a marking that ConnectionComponent already places on this property, but with
        /// a different second argument.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 2.4D)]
        public ComponentCatalogPart ComponentCatalogPart_EndComponentCatalogPartID { get; set; }
        
        [DtoSerialization(e_DtoSerializationType.Full, 2.6D)]
        public bool IsUnderTheInsulationEndSealIncluded { get; set; }
        
        /// <summary>
        /// Paired with the KeyOnly attribute on the same property in ConnectionComponent, the
        /// second arguments being 3D here and the largest double there.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 3D)]
        public DesignControllerSelectionResult DesignControllerSelectionResult { get; set; }
    }
}
