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

	[MetadataType(typeof(ProcessFluidMeta))]
	public class ProcessFluid:
		ICompuTraceDataTransferEntity
		,ICollaborationEntity
	    ,IUserDefinableKeyEntity
	{
		// Private Fields
		private Guid _ProcessFluidID;
		private string _ProcessFluidName;
		private string _Description;
		private Nullable<double> _MeltingPoint;
		private double _Density;
		private double _SpecificHeat;
		private Nullable<double> _HeatOfFusion;
		private Nullable<double> _HeatOfVaporization;
		private Nullable<double> _BoilingPoint;
		private Nullable<double> _MaxTemp;
		private bool _UserDefined;
		private DateTime _LastModified;
		private ProcessFluidOwner _ProcessFluidOwner;
		private System.Collections.Generic.List<Circuit> _Circuits_ProcessFluidID;
		private Unit _Unit;

		// Constructors

		public ProcessFluid()
		{
	        _ProcessFluidOwner = null;
	        _Circuits_ProcessFluidID = new System.Collections.Generic.List<Circuit>();
		}

		// Public Properties
	    [DataMember(Order = 1)]
	    [DtoSerialization(e_DtoSerializationType.Full, 1d)]
		public Guid ProcessFluidID
		{
			[DebuggerStepThrough]
			get
			{
				return this._ProcessFluidID;
			}
			set 
			{
				this._ProcessFluidID = value;
			}
		}
	    [DataMember(Order = 2)]
		public string ProcessFluidName
		{
			[DebuggerStepThrough]
			get
			{
				return this._ProcessFluidName;
			}
			set 
			{
				this._ProcessFluidName = value;
			}
		}
	    [DataMember(Order = 3)]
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
	    [DataMember(Order = 4)]
		public Nullable<double> MeltingPoint
		{
			[DebuggerStepThrough]
			get
			{
				return this._MeltingPoint;
			}
			set 
			{
				this._MeltingPoint = value;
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
		public Nullable<double> HeatOfFusion
		{
			[DebuggerStepThrough]
			get
			{
				return this._HeatOfFusion;
			}
			set 
			{
				this._HeatOfFusion = value;
			}
		}
	    [DataMember(Order = 8)]
		public Nullable<double> HeatOfVaporization
		{
			[DebuggerStepThrough]
			get
			{
				return this._HeatOfVaporization;
			}
			set 
			{
				this._HeatOfVaporization = value;
			}
		}
	    [DataMember(Order = 9)]
		public Nullable<double> BoilingPoint
		{
			[DebuggerStepThrough]
			get
			{
				return this._BoilingPoint;
			}
			set 
			{
				this._BoilingPoint = value;
			}
		}
	    [DataMember(Order = 10)]
		public Nullable<double> MaxTemp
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
	    [DataMember(Order = 11)]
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
	    [DataMember(Order = 12)]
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
	    [DataMember(Order = 13, EmitDefaultValue = false)]
		public ProcessFluidOwner ProcessFluidOwner
		{
			[DebuggerStepThrough]
			get
			{
				return this._ProcessFluidOwner;
			}
			set 
			{
				this._ProcessFluidOwner = value;
			}
		}
	    [DataMember(Order = 14, EmitDefaultValue = false)]
		public System.Collections.Generic.List<Circuit> Circuits_ProcessFluidID
		{
			[DebuggerStepThrough]
			get
			{
				return this._Circuits_ProcessFluidID;
			}
			set
			{
				this._Circuits_ProcessFluidID = value;
			}
		}
	    [DataMember(Order = 15, EmitDefaultValue = false)]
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
	        get { return ProcessFluidID; }
	    }

	    #endregion
	    #region IUserDefinableKeyEntity Implementation

	 	public string Name
	    { 
	        get { return ProcessFluidName; }
	    }

	    #endregion
	}

    //
    // ProcessFluidMeta
    //
    public class ProcessFluidMeta
    {
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public List<Circuit> Circuits_ProcessFluidID { get; set; }
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public ProcessFluidOwner ProcessFluidOwner { get; set; }
    }
}
