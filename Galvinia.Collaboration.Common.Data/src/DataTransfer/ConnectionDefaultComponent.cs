/*
 * Links one connection to a DefaultComponent, keyed by the same ConnectionID as its connection.
 * The properties are plain get/set pairs. Its meta class marks the Connection back-reference
 * KeyOnly rather than Ignore.
 */
namespace Galvinia.Collaboration.Common.DataTransfer {
    
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(ConnectionDefaultComponentMeta))]
    public class ConnectionDefaultComponent : ICompuTraceDataTransferEntity {
        
        /// <summary>
        /// Key shared with the owning Connection; not kept equal to Connection.ConnectionID by this
        /// class.
        /// </summary>
        private System.Guid _ConnectionID;
        
        private DefaultComponent _DefaultComponent;
        
        private Connection _Connection;
        
        public ConnectionDefaultComponent() {
        }
        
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
        /// Null until assigned; EmitDefaultValue=false then leaves it out of the output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public DefaultComponent DefaultComponent {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                return this._DefaultComponent;
            }
            set {
                this._DefaultComponent = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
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
    
    public class ConnectionDefaultComponentMeta {
        
        /// <summary>
        /// KeyOnly with 1D, unlike the Ignore marking on the back-references of ConnectionComponent
        /// and ConnectionComponentTag.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.KeyOnly, 1D)]
        public Connection Connection { get; set; }
    }
}
