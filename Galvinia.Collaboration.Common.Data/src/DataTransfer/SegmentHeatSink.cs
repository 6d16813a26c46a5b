/*
 * SegmentHeatSink is a data transfer object for a heat sink entry on a segment. It holds a
 * quantity, an optional support spacing, and references to a design record, its owning Segment and
 * a HeatSinkPipeProperty. Properties read and write their fields directly. SegmentHeatSinkMeta
 * tags the Segment back-reference Ignore and HeatSinkPipeProperty KeyOnly. This matters because a
 * Segment lists SegmentHeatSink objects while each of them points back to a Segment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	[MetadataType(typeof(SegmentHeatSinkMeta))]
	public class SegmentHeatSink : ICompuTraceDataTransferEntity
	{
		// Members
		private Guid _SegmentHeatSinkID;

		/// <summary>
		/// Quantity is a plain int that defaults to 0, with no lower-bound check. SupportSpacing is
		/// nullable so it can stay unset.
		/// </summary>
		private int _Quantity;

		private double? _SupportSpacing;

		private DesignSegmentHeatSink _DesignSegmentHeatSink;

		private Segment _Segment;

		private HeatSinkPipeProperty _HeatSinkPipeProperty;

		// Constructors
		public SegmentHeatSink()
		{
			// Assigns the field's existing default of null. While it stays null, EmitDefaultValue
			// = false leaves DesignSegmentHeatSink out of data-contract output.
			_DesignSegmentHeatSink = null;
		}

		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)]
		public Guid SegmentHeatSinkID
		{
			[DebuggerStepThrough()]
			get { return _SegmentHeatSinkID; }
			set { _SegmentHeatSinkID = value; }
		}

		[DataMember(Order = 2)]
		public int Quantity
		{
			[DebuggerStepThrough()]
			get { return _Quantity; }
			set { _Quantity = value; }
		}

		[DataMember(Order = 3)]
		public double? SupportSpacing
		{
			[DebuggerStepThrough()]
			get { return _SupportSpacing; }
			set { _SupportSpacing = value; }
		}

		[DataMember(Order = 4, EmitDefaultValue = false)]
		public DesignSegmentHeatSink DesignSegmentHeatSink
		{
			[DebuggerStepThrough()]
			get { return _DesignSegmentHeatSink; }
			set { _DesignSegmentHeatSink = value; }
		}

		[DataMember(Order = 5, EmitDefaultValue = false)]
		public Segment Segment
		{
			[DebuggerStepThrough()]
			get { return _Segment; }
			set { _Segment = value; }
		}

		[DataMember(Order = 6, EmitDefaultValue = false)]
		public HeatSinkPipeProperty HeatSinkPipeProperty
		{
			[DebuggerStepThrough()]
			get { return _HeatSinkPipeProperty; }
			set { _HeatSinkPipeProperty = value; }
		}
	}

	public class SegmentHeatSinkMeta
	{
		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
		public HeatSinkPipeProperty HeatSinkPipeProperty { get; set; }

		[DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
		public Segment Segment { get; set; }
	}
}
