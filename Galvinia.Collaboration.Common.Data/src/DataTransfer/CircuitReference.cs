/*
 * Serializable data-transfer object that pairs a GUID key with a free-text reference number and an
 * optional link to its Circuit; each property only stores and returns its backing field.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using Galvinia.Common.Base;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CircuitReferenceMeta))]
    public partial class CircuitReference : ICompuTraceDataTransferEntity
    {
        private Guid _CircuitReferenceID;
        private string _ReferenceNumber;
        private Circuit _Circuit;
    
        public CircuitReference() {}
                                            
    	/// <summary>
    	/// Marked Full with 1, like the key of each sibling DTO. Guid.Empty is accepted, and
    	/// nothing here assigns a new ID.
    	/// </summary>
    	[DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid CircuitReferenceID
        {
            get
            {
                return this._CircuitReferenceID;
            }
            set
            {
                this._CircuitReferenceID = value;
            }
        }
        
    	/// <summary>
    	/// Null, empty and duplicate reference numbers all pass through unchecked.
    	/// </summary>
    	[DataMember(Order = 2)]
        public string ReferenceNumber
        {
            get
            {
                return this._ReferenceNumber;
            }
            set
            {
                this._ReferenceNumber = value;
            }
        }
        
        /// <summary>
        /// A null Circuit is left out of the output because EmitDefaultValue is false. The member
        /// carries no DtoSerialization marking.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public Circuit Circuit
        {
            get
            {
                return this._Circuit;
            }
            set
            {
                this._Circuit = value;
            }
        }
    }
    
    /// <summary>
    /// Empty metadata class, so it adds no attributes to CircuitReference.
    /// </summary>
    public class CircuitReferenceMeta
    {
        public CircuitReferenceMeta() {}
    }
}
