/*
 * Carries one insulation dimension entry: its Guid key, nominal size, thickness, and actual inner
 * and outer diameters, along with the segment lists that point at it and the InsulationType it
 * belongs to. Every property is a plain get/set over a private field, with no validation or change
 * tracking. The MetadataType attribute pairs the class with InsulationDimensionMeta. That class's
 * same-named properties carry extra DtoSerialization tags for the navigation members, so the tags
 * stay off the entity itself.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(InsulationDimensionMeta))]
    public class InsulationDimension : ICompuTraceDataTransferEntity
    {
		private System.Guid _InsulationDimensionID;

		private double _NominalInsulationSize;

		private double _Thickness;

		private double _ActualInnerDiameter;

		private double _ActualOuterDiameter;

		private System.Collections.Generic.List<DesignSegment> _DesignSegments_ChosenInsulationDimensionID;

		private System.Collections.Generic.List<Segment> _Segments_NonPipeTouchingInsulationDimensionID;

		private System.Collections.Generic.List<Segment> _Segments_PipeTouchingInsulationDimensionID;

		private InsulationType _InsulationType;

        public InsulationDimension()
        {
			// All three navigation lists start empty rather than null, so callers can Add to a new
			// instance directly. The setters below still accept null and store whatever list they
			// are given as is.
			this._DesignSegments_ChosenInsulationDimensionID = new System.Collections.Generic.List<DesignSegment>();
			this._Segments_NonPipeTouchingInsulationDimensionID = new System.Collections.Generic.List<Segment>();
			this._Segments_PipeTouchingInsulationDimensionID = new System.Collections.Generic.List<Segment>();
        }

		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)] 
		public System.Guid InsulationDimensionID
		{
			get
			{
				return this._InsulationDimensionID;
			}
			set
			{
				this._InsulationDimensionID = value;
			}
		}

		[DataMember(Order = 2)]
		public double NominalInsulationSize
		{
			get
			{
				return this._NominalInsulationSize;
			}
			set
			{
				this._NominalInsulationSize = value;
			}
		}

		[DataMember(Order = 3)]
		public double Thickness
		{
			get
			{
				return this._Thickness;
			}
			set
			{
				this._Thickness = value;
			}
		}

		[DataMember(Order = 4)]
		public double ActualInnerDiameter
		{
			get
			{
				return this._ActualInnerDiameter;
			}
			set
			{
				this._ActualInnerDiameter = value;
			}
		}

		[DataMember(Order = 5)]
		public double ActualOuterDiameter
		{
			get
			{
				return this._ActualOuterDiameter;
			}
			set
			{
				this._ActualOuterDiameter = value;
			}
		}

		/// <summary>
		/// EmitDefaultValue = false asks the serializer to skip this member only when it holds its
		/// default, which for a list is null. An empty list from the constructor is not that
		/// default.
		/// </summary>
		[DataMember(Order = 6, EmitDefaultValue = false)]
		public System.Collections.Generic.List<DesignSegment> DesignSegments_ChosenInsulationDimensionID
		{
			get
			{
				return this._DesignSegments_ChosenInsulationDimensionID;
			}
			set
			{
				this._DesignSegments_ChosenInsulationDimensionID = value;
			}
		}

		[DataMember(Order = 7, EmitDefaultValue = false)]
		public System.Collections.Generic.List<Segment> Segments_NonPipeTouchingInsulationDimensionID
		{
			get
			{
				return this._Segments_NonPipeTouchingInsulationDimensionID;
			}
			set
			{
				this._Segments_NonPipeTouchingInsulationDimensionID = value;
			}
		}

		[DataMember(Order = 8, EmitDefaultValue = false)]
		public System.Collections.Generic.List<Segment> Segments_PipeTouchingInsulationDimensionID
		{
			get
			{
				return this._Segments_PipeTouchingInsulationDimensionID;
			}
			set
			{
				this._Segments_PipeTouchingInsulationDimensionID = value;
			}
		}

		/// <summary>
		/// This reference and InsulationType.InsulationDimensions_InsulationTypeID describe the
		/// same link from both ends, but neither setter updates the other. Code that builds a graph
		/// must fill both sides itself.
		/// </summary>
		[DataMember(Order = 9, EmitDefaultValue = false)]
		public InsulationType InsulationType
		{
			get
			{
				return this._InsulationType;
			}
			set
			{
				this._InsulationType = value;
			}
		}
	}

    /// <summary>
    /// Holds no data. Each property only names an entity member of the same name and type, so the
    /// DtoSerialization tag above it attaches to that member. The three segment lists are tagged
    /// Ignore and InsulationType is tagged KeyOnly.
    /// </summary>
    public class InsulationDimensionMeta
    {
		[DtoSerialization(e_DtoSerializationType.Ignore)]
		public System.Collections.Generic.List<Segment> Segments_PipeTouchingInsulationDimensionID{ get; set; }
		[DtoSerialization(e_DtoSerializationType.Ignore)]
		public System.Collections.Generic.List<DesignSegment> DesignSegments_ChosenInsulationDimensionID{ get; set; }
		[DtoSerialization(e_DtoSerializationType.Ignore)]
		public System.Collections.Generic.List<Segment> Segments_NonPipeTouchingInsulationDimensionID{ get; set; }
		[DtoSerialization(e_DtoSerializationType.KeyOnly)]
		public InsulationType InsulationType{ get; set; }
    }
}
