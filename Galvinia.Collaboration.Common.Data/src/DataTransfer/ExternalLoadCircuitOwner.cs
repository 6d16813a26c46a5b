/*
 * Holds one record linking an ExternalLoadCircuit and a User, keyed by ExternalLoadCircuitID, with
 * server and client revision Guids, a revision date, a hash and a conflict flag. Every member is a
 * bare field accessor with no validation, so keeping ExternalLoadCircuitID consistent with the
 * ExternalLoadCircuit reference is left to callers.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(ExternalLoadCircuitOwnerMeta))]
    public class ExternalLoadCircuitOwner : ICompuTraceDataTransferEntity
{
        /// <summary>
        /// Only this key carries DtoSerialization, marked Full; the other members have DataMember
        /// alone.
        /// </summary>
        private System.Guid _ExternalLoadCircuitID;
        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0D)]
        public System.Guid  ExternalLoadCircuitID
        {
            // DebuggerStepThrough sits on getters only, so stepping skips reads but still enters
            // setters.
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._ExternalLoadCircuitID;
			}

            set
            {
				this._ExternalLoadCircuitID = value;
			}
        }

        /// <summary>
        /// Null is distinct from every Guid; check HasValue before Value, which throws
        /// InvalidOperationException on null.
        /// </summary>
        private System.Nullable<System.Guid> _ServerRevision;
        [DataMember(Order=2)]
        public System.Nullable<System.Guid>  ServerRevision
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._ServerRevision;
			}

            set
            {
				this._ServerRevision = value;
			}
        }

        private System.Nullable<System.DateTime> _ServerRevisionDate;
        [DataMember(Order=3)]
        public System.Nullable<System.DateTime>  ServerRevisionDate
        {
            [System.Diagnostics.DebuggerStepThrough]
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
        /// May be null; the hash is supplied by callers and never computed here.
        /// </summary>
        private System.Data.Linq.Binary _HashValue;
        [DataMember(Order=4)]
        public System.Data.Linq.Binary  HashValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._HashValue;
			}

            set
            {
				this._HashValue = value;
			}
        }

        private System.Nullable<System.Guid> _ClientRevision;
        [DataMember(Order=5)]
        public System.Nullable<System.Guid>  ClientRevision
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._ClientRevision;
			}

            set
            {
				this._ClientRevision = value;
			}
        }

        /// <summary>
        /// Three states: IsConflict == true is false for both null and false, so test HasValue when
        /// null needs its own handling.
        /// </summary>
        private System.Nullable<System.Boolean> _IsConflict;
        [DataMember(Order=6)]
        public System.Nullable<System.Boolean>  IsConflict
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._IsConflict;
			}

            set
            {
				this._IsConflict = value;
			}
        }

    private ExternalLoadCircuit _ExternalLoadCircuit;
    /// <summary>
    /// EmitDefaultValue=false asks a data-contract serializer to omit this member while it is null,
    /// so receivers must allow for a missing circuit.
    /// </summary>
    [DataMember(Order=7, EmitDefaultValue= false)]
		public ExternalLoadCircuit ExternalLoadCircuit
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._ExternalLoadCircuit;} 
            set { this._ExternalLoadCircuit = value;}
		}
    
    private User _User;
    [DataMember(Order=8, EmitDefaultValue= false)]
		public User User
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._User;} 
            set { this._User = value;}
		}
    }
}
