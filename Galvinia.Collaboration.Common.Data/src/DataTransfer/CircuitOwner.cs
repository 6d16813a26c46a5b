/*
 * Holds one circuit owner record as a serializable data-transfer object: a GUID key, nullable
 * server and client revision GUIDs, a nullable server revision date, a hash held as a
 * System.Data.Linq.Binary, a nullable conflict flag, and references to the related User and
 * Circuit. Every property reads and writes its backing field directly, with no validation, so any
 * value is stored as given. That includes null for the reference and nullable members. Serialized
 * members are ordered by their DataMember Order numbers, 1 to 8.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using Galvinia.Common.Base;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CircuitOwnerMeta))]
    public partial class CircuitOwner : ICompuTraceDataTransferEntity
    {
        private Guid _CircuitID;
        private Nullable<Guid> _ServerRevision;
        private Nullable<System.DateTime> _ServerRevisionDate;
        private Binary _HashValue;
        private Nullable<Guid> _ClientRevision;
        /// <summary>
        /// Three-state: null is distinct from false, and nothing in this class works it out from
        /// ClientRevision and ServerRevision.
        /// </summary>
        private Nullable<Boolean> _IsConflict;
        private User _User;
        private Circuit _Circuit;
    
        public CircuitOwner() {}
                                            
    	/// <summary>
    	/// CircuitID is the only member here marked DtoSerialization Full with 1. A Guid.Empty
    	/// value is still written, because EmitDefaultValue is left at its default of true.
    	/// </summary>
    	[DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid CircuitID
        {
            get
            {
                return this._CircuitID;
            }
            set
            {
                this._CircuitID = value;
            }
        }
        
    	[DataMember(Order = 2)]
        public Nullable<Guid> ServerRevision
        {
            get
            {
                return this._ServerRevision;
            }
            set
            {
                this._ServerRevision = value;
            }
        }
        
    	[DataMember(Order = 3)]
        public Nullable<System.DateTime> ServerRevisionDate
        {
            get
            {
                return this._ServerRevisionDate;
            }
            set
            {
                this._ServerRevisionDate = value;
            }
        }
        
    	/// <summary>
    	/// Binary wraps a byte array. A null HashValue is still written as null, since
    	/// EmitDefaultValue is not turned off here as it is for User and Circuit.
    	/// </summary>
    	[DataMember(Order = 4)]
        public Binary HashValue
        {
            get
            {
                return this._HashValue;
            }
            set
            {
                this._HashValue = value;
            }
        }
        
    	[DataMember(Order = 5)]
        public Nullable<Guid> ClientRevision
        {
            get
            {
                return this._ClientRevision;
            }
            set
            {
                this._ClientRevision = value;
            }
        }
        
    	[DataMember(Order = 6)]
        public Nullable<Boolean> IsConflict
        {
            get
            {
                return this._IsConflict;
            }
            set
            {
                this._IsConflict = value;
            }
        }
        
        /// <summary>
        /// EmitDefaultValue false drops a null User from the serialized output instead of writing
        /// an explicit null.
        /// </summary>
        [DataMember(Order = 7, EmitDefaultValue = false)]
        public User User
        {
            get
            {
                return this._User;
            }
            set
            {
                this._User = value;
            }
        }

        /// <summary>
        /// Circuit has no DtoSerialization attribute, and CircuitOwnerMeta adds none, so only the
        /// DataMember settings apply to it.
        /// </summary>
        [DataMember(Order = 8, EmitDefaultValue = false)]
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
    /// Metadata class named by MetadataType. It declares no properties, so it adds no attributes to
    /// CircuitOwner.
    /// </summary>
    public class CircuitOwnerMeta
    {
        public CircuitOwnerMeta() {}
    }
}
