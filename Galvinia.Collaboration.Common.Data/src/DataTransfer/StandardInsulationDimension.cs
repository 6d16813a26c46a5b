/*
 * StandardInsulationDimension is a data transfer object for one standard insulation size. It holds
 * a nominal size, a thickness, actual inner and outer diameters and a metric flag, keyed by an int
 * identifier tagged Full. Properties store values as given; none is computed from another.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	[MetadataType(typeof(StandardInsulationDimensionMeta))]
	public class StandardInsulationDimension : ICompuTraceDataTransferEntity
	{
		// Members
		private int _StandardInsulationDimensionID;

		private double _NominalInsulationSize;

		private double _Thickness;

		/// <summary>
		/// Thickness and the two diameters are stored separately, and nothing ties them together.
		/// An inner diameter of 60, an outer of 100 and a thickness of 25 are all accepted as
		/// given.
		/// </summary>
		private double _ActualInnerDiameter;

		private double _ActualOuterDiameter;

		/// <summary>
		/// IsMetric is one flag for the whole row. The class neither converts nor checks the units
		/// of its numeric members.
		/// </summary>
		private bool _IsMetric;

		// Constructors
		public StandardInsulationDimension()
		{
		}

		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)]
		public int StandardInsulationDimensionID
		{
			[DebuggerStepThrough()]
			get { return _StandardInsulationDimensionID; }
			set { _StandardInsulationDimensionID = value; }
		}

		[DataMember(Order = 2)]
		public double NominalInsulationSize
		{
			[DebuggerStepThrough()]
			get { return _NominalInsulationSize; }
			set { _NominalInsulationSize = value; }
		}

		[DataMember(Order = 3)]
		public double Thickness
		{
			[DebuggerStepThrough()]
			get { return _Thickness; }
			set { _Thickness = value; }
		}

		[DataMember(Order = 4)]
		public double ActualInnerDiameter
		{
			[DebuggerStepThrough()]
			get { return _ActualInnerDiameter; }
			set { _ActualInnerDiameter = value; }
		}

		[DataMember(Order = 5)]
		public double ActualOuterDiameter
		{
			[DebuggerStepThrough()]
			get { return _ActualOuterDiameter; }
			set { _ActualOuterDiameter = value; }
		}

		[DataMember(Order = 6)]
		public bool IsMetric
		{
			[DebuggerStepThrough()]
			get { return _IsMetric; }
			set { _IsMetric = value; }
		}
	}

	public class StandardInsulationDimensionMeta
	{
	}
}
