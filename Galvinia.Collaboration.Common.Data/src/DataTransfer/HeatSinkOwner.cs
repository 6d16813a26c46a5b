/*
 * Holds one HeatSinkOwner record keyed by HeatSinkID, with server and client revision Guids, a
 * revision date and a hash, plus references to the HeatSink and a User. It has the same layout as
 * ExternalLoadCircuitOwner without IsConflict. All members are plain field accessors with no
 * checks, so keeping HeatSinkID equal to HeatSink.HeatSinkID and HeatSink.HeatSinkOwner pointing
 * back here is left to callers.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(HeatSinkOwnerMeta))]
    public class HeatSinkOwner : ICompuTraceDataTransferEntity
{
        private System.Guid _HeatSinkID;
        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1.0D)]
        public System.Guid  HeatSinkID
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
				return this._HeatSinkID;
			}

            set
            {
				this._HeatSinkID = value;
			}
        }

        /// <summary>
        /// Null means no value; use HasValue before Value, which throws InvalidOperationException
        /// on null.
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
        /// May be null; this class neither computes nor checks the hash.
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

    private HeatSink _HeatSink;
    /// <summary>
    /// EmitDefaultValue=false omits this member from data-contract output while it is null, so a
    /// receiver may get an owner without its HeatSink.
    /// </summary>
    [DataMember(Order=6, EmitDefaultValue= false)]
		public HeatSink HeatSink
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._HeatSink;} 
            set { this._HeatSink = value;}
		}
    
    private User _User;
    [DataMember(Order=7, EmitDefaultValue= false)]
		public User User
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this._User;} 
            set { this._User = value;}
		}
    }
}
