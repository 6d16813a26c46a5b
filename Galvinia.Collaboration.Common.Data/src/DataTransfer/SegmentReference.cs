/*
 * SegmentReference is a data transfer object that pairs a ReferenceNumber string with a Segment,
 * keyed by a Guid tagged Full. A Segment keeps these objects in SegmentReferences_SegmentID while
 * each one holds a Segment, so the two can point at each other. SegmentReferenceMeta has no
 * members and adds no tags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	[MetadataType(typeof(SegmentReferenceMeta))]
	public class SegmentReference : ICompuTraceDataTransferEntity
	{
		// Members
		private Guid _SegmentReferenceID;

		private string _ReferenceNumber;

		private Segment _Segment;

		// Constructors
		public SegmentReference()
		{
		}

		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)]
		public Guid SegmentReferenceID
		{
			[DebuggerStepThrough()]
			get { return _SegmentReferenceID; }
			set { _SegmentReferenceID = value; }
		}

		[DataMember(Order = 2)]
		public string ReferenceNumber
		{
			[DebuggerStepThrough()]
			get { return _ReferenceNumber; }
			set { _ReferenceNumber = value; }
		}

		[DataMember(Order = 3, EmitDefaultValue = false)]
		public Segment Segment
		{
			[DebuggerStepThrough()]
			get { return _Segment; }
			set { _Segment = value; }
		}
	}

	public class SegmentReferenceMeta
	{
	}
}
