namespace Galvinia.Collaboration.Common.DataTransfer {
	using System.Data.Linq.Mapping;
    using System.Data.Linq;
	using System.ComponentModel;
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using Galvinia.Collaboration.Common.DataTransfer;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Collections.Concurrent;

	[MetadataType(typeof(PipeTypeMeta))]
	public class PipeType:
		ICompuTraceDataTransferEntity
		,ICollaborationEntity
	    ,IUserDefinableKeyEntity
	{
		// Private Fields
		private Guid _PipeTypeID;
		private string _PipeTypeName;
		private bool _UserDefined;
		private string _Description;
		private double _Density;
		private double _SpecificHeat;
		private int _MaxTemp;
		private double _ThermalConductivity;
		private DateTime _LastModified;
		private System.Collections.Generic.List<PipeSize> _PipeSizes_PipeTypeID;
		private PipeTypeOwner _PipeTypeOwner;
		private System.Collections.Generic.List<Connection> _Connections_PipeTypeID;
		private Unit _Unit;

		// Constructors

		public PipeType()
		{
	        _PipeSizes_PipeTypeID = new System.Collections.Generic.List<PipeSize>();
	        _PipeTypeOwner = null;
	        _Connections_PipeTypeID = new System.Collections.Generic.List<Connection>();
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
		public string PipeTypeName
		{
			[DebuggerStepThrough]
			get
			{
				return this._PipeTypeName;
			}
			set 
			{
				this._PipeTypeName = value;
			}
		}
	    [DataMember(Order = 3)]
		public bool UserDefined
		{
			[DebuggerStepThrough]
			get
			{
				return this._UserDefined;
			}
			set 
			{
				this._UserDefined = value;
			}
		}
	    [DataMember(Order = 4)]
		public string Description
		{
			[DebuggerStepThrough]
			get
			{
				return this._Description;
			}
			set 
			{
				this._Description = value;
			}
		}
	    [DataMember(Order = 5)]
		public double Density
		{
			[DebuggerStepThrough]
			get
			{
				return this._Density;
			}
			set 
			{
				this._Density = value;
			}
		}
	    [DataMember(Order = 6)]
		public double SpecificHeat
		{
			[DebuggerStepThrough]
			get
			{
				return this._SpecificHeat;
			}
			set 
			{
				this._SpecificHeat = value;
			}
		}
	    [DataMember(Order = 7)]
		public int MaxTemp
		{
			[DebuggerStepThrough]
			get
			{
				return this._MaxTemp;
			}
			set 
			{
				this._MaxTemp = value;
			}
		}
	    [DataMember(Order = 8)]
		public double ThermalConductivity
		{
			[DebuggerStepThrough]
			get
			{
				return this._ThermalConductivity;
			}
			set 
			{
				this._ThermalConductivity = value;
			}
		}
	    [DataMember(Order = 9)]
		public DateTime LastModified
		{
			[DebuggerStepThrough]
			get
			{
				return this._LastModified;
			}
			set 
			{
				this._LastModified = value;
			}
		}
	    [DataMember(Order = 10, EmitDefaultValue = false)]
		public System.Collections.Generic.List<PipeSize> PipeSizes_PipeTypeID
		{
			[DebuggerStepThrough]
			get
			{
				return this._PipeSizes_PipeTypeID;
			}
			set
			{
				this._PipeSizes_PipeTypeID = value;
			}
		}
	    [DataMember(Order = 11, EmitDefaultValue = false)]
		public PipeTypeOwner PipeTypeOwner
		{
			[DebuggerStepThrough]
			get
			{
				return this._PipeTypeOwner;
			}
			set 
			{
				this._PipeTypeOwner = value;
			}
		}
	    [DataMember(Order = 12, EmitDefaultValue = false)]
		public System.Collections.Generic.List<Connection> Connections_PipeTypeID
		{
			[DebuggerStepThrough]
			get
			{
				return this._Connections_PipeTypeID;
			}
			set
			{
				this._Connections_PipeTypeID = value;
			}
		}
	    [DataMember(Order = 13, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
		public Unit Unit
		{
			[DebuggerStepThrough]
			get
			{
				return this._Unit;
			}
			set 
			{
				this._Unit = value;
			}
		}
	    #region ICollaborationEntity Implementation

	 	public Guid Key
	    { 
	        get { return PipeTypeID; }
	    }

	    #endregion
	    #region IUserDefinableKeyEntity Implementation

	 	public string Name
	    { 
	        get { return PipeTypeName; }
	    }

	    #endregion
	}

    //
    // PipeTypeMeta
    //
    public class PipeTypeMeta
    {
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public List<Connection> Connections_PipeTypeID { get; set; }
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public PipeTypeOwner PipeTypeOwner { get; set; }
        public List<PipeSize> PipeSizes_PipeTypeID { get; set; }
    }
}
