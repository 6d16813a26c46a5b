namespace Galvinia.Collaboration.Common.DataTransfer {
	using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using Galvinia.Collaboration.Common.DataTransfer;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Concurrent;

	[MetadataType(typeof(PipeTypeOwnerMeta))]
	public class PipeTypeOwner:
		ICompuTraceDataTransferEntity
	{
		// Private Fields
		private Guid _PipeTypeID;
		private Nullable<Guid> _ServerRevision;
		private Nullable<System.DateTime> _ServerRevisionDate;
		private System.Data.Linq.Binary _HashValue;
		private Nullable<Guid> _ClientRevision;
		private PipeType _PipeType;
		private User _User;

		// Constructors

		public PipeTypeOwner()
		{
		}

		// Public Properties
	    [DataMember(Order = 1)]
	    [DtoSerialization(e_DtoSerializationType.Full, 1d)]
		public Guid PipeTypeID
		{
			[DebuggerStepThrough]
			get
			{
				return this._PipeTypeID;
			}
			set 
			{
				this._PipeTypeID = value;
			}
		}
	    [DataMember(Order = 2)]
		public Nullable<Guid> ServerRevision
		{
			[DebuggerStepThrough]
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
			[DebuggerStepThrough]
			get
			{
				return this._ServerRevisionDate;
			}
			set 
			{
				this._ServerRevisionDate = value;
			}
		}
	    [DataMember(Order = 4)]
		public System.Data.Linq.Binary HashValue
		{
			[DebuggerStepThrough]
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
			[DebuggerStepThrough]
			get
			{
				return this._ClientRevision;
			}
			set 
			{
				this._ClientRevision = value;
			}
		}
	    [DataMember(Order = 6, EmitDefaultValue = false)]
		public PipeType PipeType
		{
			[DebuggerStepThrough]
			get
			{
				return this._PipeType;
			}
			set 
			{
				this._PipeType = value;
			}
		}
	    [DataMember(Order = 7, EmitDefaultValue = false)]
		public User User
		{
			[DebuggerStepThrough]
			get
			{
				return this._User;
			}
			set 
			{
				this._User = value;
			}
		}
	}

    //
    // PipeTypeOwnerMeta
    //
    public class PipeTypeOwnerMeta
    {
    }
}
