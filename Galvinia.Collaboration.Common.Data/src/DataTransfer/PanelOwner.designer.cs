namespace Galvinia.Collaboration.Common.DataTransfer {
	using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using Galvinia.Collaboration.Common.DataTransfer;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Concurrent;

	[MetadataType(typeof(PanelOwnerMeta))]
	public class PanelOwner:
		ICompuTraceDataTransferEntity
	{
		// Private Fields
		private Guid _PanelID;
		private Nullable<Guid> _ServerRevision;
		private Nullable<System.DateTime> _ServerRevisionDate;
		private System.Data.Linq.Binary _HashValue;
		private Nullable<Guid> _ClientRevision;
		private Nullable<bool> _IsConflict;
		private Panel _Panel;
		private User _User;

		// Constructors

		public PanelOwner()
		{
		}

		// Public Properties
	    [DataMember(Order = 1)]
	    [DtoSerialization(e_DtoSerializationType.Full, 1d)]
		public Guid PanelID
		{
			[DebuggerStepThrough]
			get
			{
				return this._PanelID;
			}
			set 
			{
				this._PanelID = value;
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
	    [DataMember(Order = 6)]
		public Nullable<bool> IsConflict
		{
			[DebuggerStepThrough]
			get
			{
				return this._IsConflict;
			}
			set 
			{
				this._IsConflict = value;
			}
		}
	    [DataMember(Order = 7, EmitDefaultValue = false)]
		public Panel Panel
		{
			[DebuggerStepThrough]
			get
			{
				return this._Panel;
			}
			set 
			{
				this._Panel = value;
			}
		}
	    [DataMember(Order = 8, EmitDefaultValue = false)]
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
    // PanelOwnerMeta
    //
    public class PanelOwnerMeta
    {
    }
}
