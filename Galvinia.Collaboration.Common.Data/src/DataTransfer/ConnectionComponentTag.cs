/*
 * Holds one tag string with its number and component type, plus a back-reference to the
 * ConnectionComponent that lists it. The properties are plain get/set pairs.
 * ConnectionComponentTagMeta marks the back-reference Ignore, so the link from owner to tag is the
 * one that keeps a DtoSerialization marking.
 */
namespace Galvinia.Collaboration.Common.DataTransfer {
    
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(ConnectionComponentTagMeta))]
    public class ConnectionComponentTag : ICompuTraceDataTransferEntity {
        
        /// <summary>
        /// Own key of the tag, marked Full with a second argument of 1D like the other keys.
        /// </summary>
        private System.Guid _ConnectionComponentTagID;
        
        private string _Tag;
        
        /// <summary>
        /// Not checked for order or uniqueness among the tags of one component; a new tag holds 0.
        /// </summary>
        private int _TagNumber;
        
        private ComponentType _ComponentType;
        
        private ConnectionComponent _ConnectionComponent;
        
        public ConnectionComponentTag() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1D)]
        public System.Guid ConnectionComponentTagID {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ConnectionComponentTagID;
            }
            set {
                this._ConnectionComponentTagID = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Tag {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._Tag;
            }
            set {
                this._Tag = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int TagNumber {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._TagNumber;
            }
            set {
                this._TagNumber = value;
            }
        }
        
        /// <summary>
        /// Marked KeyOnly, with the largest double as its second argument.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1.7976931348623157E+308)]
        public ComponentType ComponentType {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ComponentType;
            }
            set {
                this._ComponentType = value;
            }
        }
        
        /// <summary>
        /// Back-reference to the owner. It is not kept in step with the owner's tag list; setting
        /// it does not add this tag to that list.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
        public ConnectionComponent ConnectionComponent {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._ConnectionComponent;
            }
            set {
                this._ConnectionComponent = value;
            }
        }
    }
    
    public class ConnectionComponentTagMeta {
        
        [DtoSerialization(e_DtoSerializationType.Ignore, 1.7976931348623157E+308)]
        public ConnectionComponent ConnectionComponent { get; set; }
    }
}
