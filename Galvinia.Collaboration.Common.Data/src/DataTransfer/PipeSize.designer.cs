namespace Galvinia.Collaboration.Common.DataTransfer {
	using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using Galvinia.Collaboration.Common.DataTransfer;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Collections.Concurrent;

	[MetadataType(typeof(PipeSizeMeta))]
	public class PipeSize:
		ICompuTraceDataTransferEntity
	{
		// Private Fields
		private Guid _PipeSizeID;
		private double _NominalDiameter;
		private double _ActualInnerDiameter;
		private double _ActualOuterDiameter;
		private System.Collections.Generic.List<Segment> _Segments_PipeSizeID;
		private PipeType _PipeType;

		// Constructors

		public PipeSize()
		{
	        _Segments_PipeSizeID = new System.Collections.Generic.List<Segment>();
		}

		// Public Properties
	    [DataMember(Order = 1)]
	    [DtoSerialization(e_DtoSerializationType.Full, 1d)]
		public Guid PipeSizeID
		{
			[DebuggerStepThrough]
			get
			{
				return this._PipeSizeID;
			}
			set 
			{
				this._PipeSizeID = value;
			}
		}
	    [DataMember(Order = 2)]
		public double NominalDiameter
		{
			[DebuggerStepThrough]
			get
			{
				return this._NominalDiameter;
			}
			set 
			{
				this._NominalDiameter = value;
			}
		}
	    [DataMember(Order = 3)]
		public double ActualInnerDiameter
		{
			[DebuggerStepThrough]
			get
			{
				return this._ActualInnerDiameter;
			}
			set 
			{
				this._ActualInnerDiameter = value;
			}
		}
	    [DataMember(Order = 4)]
		public double ActualOuterDiameter
		{
			[DebuggerStepThrough]
			get
			{
				return this._ActualOuterDiameter;
			}
			set 
			{
				this._ActualOuterDiameter = value;
			}
		}
	    [DataMember(Order = 5, EmitDefaultValue = false)]
		public System.Collections.Generic.List<Segment> Segments_PipeSizeID
		{
			[DebuggerStepThrough]
			get
			{
				return this._Segments_PipeSizeID;
			}
			set
			{
				this._Segments_PipeSizeID = value;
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
	}

    //
    // PipeSizeMeta
    //
    public class PipeSizeMeta
    {
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public List<Segment> Segments_PipeSizeID { get; set; }
        [DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
        public PipeType PipeType { get; set; }
    }
}
