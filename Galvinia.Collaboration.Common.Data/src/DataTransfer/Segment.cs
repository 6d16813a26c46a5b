/*
 * Segment is a data transfer object for one segment. It carries scalar inputs (temperatures, pipe
 * length, allowances, drawing and tagging text), child lists, and references to related objects
 * such as cable, pipe size, insulation, end nodes and connection. It holds no logic: every
 * property reads and writes its backing field directly, so values leave exactly as callers set
 * them. DataMember orders 1 to 44 fix the member sequence. DtoSerialization tags mark members
 * Full, KeyOnly or Ignore with a numeric argument; some sit on the properties and more come
 * through SegmentMeta. SegmentHeatSink and SegmentReference each hold a Segment, so object graphs
 * built from these types can loop back on themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	/// <summary>
	/// MetadataType links SegmentMeta to this class. Attributes on SegmentMeta's properties apply
	/// to Segment's properties of the same name only for code that reads attributes through the
	/// DataAnnotations metadata provider. Plain reflection on Segment does not see them.
	/// </summary>
	[MetadataType(typeof(SegmentMeta))]
	public class Segment : ICompuTraceDataTransferEntity
	{
		// Members
		private Guid _SegmentID;

		private string _SegmentName;

		/// <summary>
		/// The min and max temperatures are plain ints that default to 0. The setters do not check
		/// that the minimum stays at or below the maximum.
		/// </summary>
		private int _MinAmbientTemp;

		private int _MaxAmbientTemp;

		/// <summary>
		/// Nullable, unlike the min and max temperatures, so an unset start-up value can be told
		/// apart from 0.
		/// </summary>
		private int? _StartUpAmbientTemp;

		private double _PipeLength;

		private int? _Wind;

		private int? _SafetyFactor;

		private double? _Overvoltage;

		private double? _TerminationAllowance;

		private double? _MiscAllowance;

		private int? _AdditionalPowerRequired;

		private bool _IsTemperatureSensingSegment;

		private bool _IsCableUserSelected;

		private string _Module;

		private string _WorkPackage;

		private string _Area;

		private string _CustomerLineNumber;

		private string _TagNumber;

		private int _SegmentOrder;

		private string _ExternalReferenceNumber;

		private string _DrawingNumber;

		private string _DrawingRevision;

		private int? _DrawingSheet;

		private int? _DrawingSheets;

		private string _CustomerDrawingNumber;

		private DateTime? _DrawingDataImported;

		/// <summary>
		/// Child collections start as empty lists in the constructor, but the setters accept null,
		/// so readers cannot assume a list is present.
		/// </summary>
		private List<BillOfMaterialsEntry> _BillOfMaterialsEntries_SegmentID;

		private List<BillOfMaterialsSpecialEntry> _BillOfMaterialsSpecialEntries_SegmentID;

		private DesignSegment _DesignSegment;

		private List<SegmentHeatSink> _SegmentHeatSinks_SegmentID;

		private List<SegmentReference> _SegmentReferences_SegmentID;

		private Cable _Cable;

		private ChemicalExposure _ChemicalExposure;

		private InsulationSize _InsulationSize;

		/// <summary>
		/// Both segment ends use the same Node type. Only the _NodeEndID and _NodeStartID suffixes
		/// tell them apart, so swapping the two changes meaning without any type error.
		/// </summary>
		private Node _Node_NodeEndID;

		private Node _Node_NodeStartID;

		/// <summary>
		/// Insulation is held as two pairs, non-pipe-touching and pipe-touching, each with its own
		/// InsulationDimension and InsulationType. SegmentMeta numbers these pairs 3/4 and 3.1/4.1.
		/// </summary>
		private InsulationDimension _InsulationDimension_NonPipeTouchingInsulationDimensionID;

		private InsulationType _InsulationType_NonPipeTouchingInsulationTypeID;

		private PipeSize _PipeSize;

		private InsulationDimension _InsulationDimension_PipeTouchingInsulationDimensionID;

		private InsulationType _InsulationType_PipeTouchingInsulationTypeID;

		private WeatherBarrier _WeatherBarrier;

		private Connection _Connection;

		// Constructors
		public Segment()
		{
			// The lists start empty so callers can Add to them at once, with no null check. A
			// data-contract serializer does not run this constructor, so after deserialization a
			// list missing from the payload is null.
			_BillOfMaterialsEntries_SegmentID = new List<BillOfMaterialsEntry>();
			_BillOfMaterialsSpecialEntries_SegmentID = new List<BillOfMaterialsSpecialEntry>();
			// Sets the field to null, which is already its default. DesignSegment is optional, and
			// its setter allows null.
			_DesignSegment = null;
			_SegmentHeatSinks_SegmentID = new List<SegmentHeatSink>();
			_SegmentReferences_SegmentID = new List<SegmentReference>();
		}

		/// <summary>
		/// SegmentID is the only member here tagged Full, with argument 1. Orders 1 to 27 are
		/// scalars without EmitDefaultValue = false, so they are written even when zero, empty or
		/// null.
		/// </summary>
		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)]
		public Guid SegmentID
		{
			// DebuggerStepThrough on each getter makes the debugger step over the read. The
			// setters lack it, so stepping into an assignment still enters the setter.
			[DebuggerStepThrough()]
			get { return _SegmentID; }
			set { _SegmentID = value; }
		}

		[DataMember(Order = 2)]
		public string SegmentName
		{
			[DebuggerStepThrough()]
			get { return _SegmentName; }
			set { _SegmentName = value; }
		}

		[DataMember(Order = 3)]
		public int MinAmbientTemp
		{
			[DebuggerStepThrough()]
			get { return _MinAmbientTemp; }
			set { _MinAmbientTemp = value; }
		}

		[DataMember(Order = 4)]
		public int MaxAmbientTemp
		{
			[DebuggerStepThrough()]
			get { return _MaxAmbientTemp; }
			set { _MaxAmbientTemp = value; }
		}

		[DataMember(Order = 5)]
		public int? StartUpAmbientTemp
		{
			[DebuggerStepThrough()]
			get { return _StartUpAmbientTemp; }
			set { _StartUpAmbientTemp = value; }
		}

		/// <summary>
		/// A non-nullable double, so a length that was never set reads as 0.0 rather than as
		/// missing.
		/// </summary>
		[DataMember(Order = 6)]
		public double PipeLength
		{
			[DebuggerStepThrough()]
			get { return _PipeLength; }
			set { _PipeLength = value; }
		}

		[DataMember(Order = 7)]
		public int? Wind
		{
			[DebuggerStepThrough()]
			get { return _Wind; }
			set { _Wind = value; }
		}

		[DataMember(Order = 8)]
		public int? SafetyFactor
		{
			[DebuggerStepThrough()]
			get { return _SafetyFactor; }
			set { _SafetyFactor = value; }
		}

		[DataMember(Order = 9)]
		public double? Overvoltage
		{
			[DebuggerStepThrough()]
			get { return _Overvoltage; }
			set { _Overvoltage = value; }
		}

		[DataMember(Order = 10)]
		public double? TerminationAllowance
		{
			[DebuggerStepThrough()]
			get { return _TerminationAllowance; }
			set { _TerminationAllowance = value; }
		}

		[DataMember(Order = 11)]
		public double? MiscAllowance
		{
			[DebuggerStepThrough()]
			get { return _MiscAllowance; }
			set { _MiscAllowance = value; }
		}

		[DataMember(Order = 12)]
		public int? AdditionalPowerRequired
		{
			[DebuggerStepThrough()]
			get { return _AdditionalPowerRequired; }
			set { _AdditionalPowerRequired = value; }
		}

		[DataMember(Order = 13)]
		public bool IsTemperatureSensingSegment
		{
			[DebuggerStepThrough()]
			get { return _IsTemperatureSensingSegment; }
			set { _IsTemperatureSensingSegment = value; }
		}

		[DataMember(Order = 14)]
		public bool IsCableUserSelected
		{
			[DebuggerStepThrough()]
			get { return _IsCableUserSelected; }
			set { _IsCableUserSelected = value; }
		}

		[DataMember(Order = 15)]
		public string Module
		{
			[DebuggerStepThrough()]
			get { return _Module; }
			set { _Module = value; }
		}

		[DataMember(Order = 16)]
		public string WorkPackage
		{
			[DebuggerStepThrough()]
			get { return _WorkPackage; }
			set { _WorkPackage = value; }
		}

		[DataMember(Order = 17)]
		public string Area
		{
			[DebuggerStepThrough()]
			get { return _Area; }
			set { _Area = value; }
		}

		[DataMember(Order = 18)]
		public string CustomerLineNumber
		{
			[DebuggerStepThrough()]
			get { return _CustomerLineNumber; }
			set { _CustomerLineNumber = value; }
		}

		[DataMember(Order = 19)]
		public string TagNumber
		{
			[DebuggerStepThrough()]
			get { return _TagNumber; }
			set { _TagNumber = value; }
		}

		[DataMember(Order = 20)]
		public int SegmentOrder
		{
			[DebuggerStepThrough()]
			get { return _SegmentOrder; }
			set { _SegmentOrder = value; }
		}

		[DataMember(Order = 21)]
		public string ExternalReferenceNumber
		{
			[DebuggerStepThrough()]
			get { return _ExternalReferenceNumber; }
			set { _ExternalReferenceNumber = value; }
		}

		[DataMember(Order = 22)]
		public string DrawingNumber
		{
			[DebuggerStepThrough()]
			get { return _DrawingNumber; }
			set { _DrawingNumber = value; }
		}

		[DataMember(Order = 23)]
		public string DrawingRevision
		{
			[DebuggerStepThrough()]
			get { return _DrawingRevision; }
			set { _DrawingRevision = value; }
		}

		/// <summary>
		/// DrawingSheet and DrawingSheets are independent nullables. Nothing here checks that the
		/// sheet number lies within the sheet count, so sheet 5 of 3 is stored as given.
		/// </summary>
		[DataMember(Order = 24)]
		public int? DrawingSheet
		{
			[DebuggerStepThrough()]
			get { return _DrawingSheet; }
			set { _DrawingSheet = value; }
		}

		[DataMember(Order = 25)]
		public int? DrawingSheets
		{
			[DebuggerStepThrough()]
			get { return _DrawingSheets; }
			set { _DrawingSheets = value; }
		}

		[DataMember(Order = 26)]
		public string CustomerDrawingNumber
		{
			[DebuggerStepThrough()]
			get { return _CustomerDrawingNumber; }
			set { _CustomerDrawingNumber = value; }
		}

		/// <summary>
		/// Null until set. No conversion is applied, so the value keeps whatever DateTime.Kind the
		/// caller supplied.
		/// </summary>
		[DataMember(Order = 27)]
		public DateTime? DrawingDataImported
		{
			[DebuggerStepThrough()]
			get { return _DrawingDataImported; }
			set { _DrawingDataImported = value; }
		}

		/// <summary>
		/// From order 28 on, members use EmitDefaultValue = false, so data-contract serialization
		/// leaves out a null reference. An empty list, as the constructor creates, is not a default
		/// value and is still written.
		/// </summary>
		[DataMember(Order = 28, EmitDefaultValue = false)]
		public List<BillOfMaterialsEntry> BillOfMaterialsEntries_SegmentID
		{
			[DebuggerStepThrough()]
			get { return _BillOfMaterialsEntries_SegmentID; }
			set { _BillOfMaterialsEntries_SegmentID = value; }
		}

		[DataMember(Order = 29, EmitDefaultValue = false)]
		public List<BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries_SegmentID
		{
			[DebuggerStepThrough()]
			get { return _BillOfMaterialsSpecialEntries_SegmentID; }
			set { _BillOfMaterialsSpecialEntries_SegmentID = value; }
		}

		[DataMember(Order = 30, EmitDefaultValue = false)]
		public DesignSegment DesignSegment
		{
			[DebuggerStepThrough()]
			get { return _DesignSegment; }
			set { _DesignSegment = value; }
		}

		[DataMember(Order = 31, EmitDefaultValue = false)]
		public List<SegmentHeatSink> SegmentHeatSinks_SegmentID
		{
			[DebuggerStepThrough()]
			get { return _SegmentHeatSinks_SegmentID; }
			set { _SegmentHeatSinks_SegmentID = value; }
		}

		[DataMember(Order = 32, EmitDefaultValue = false)]
		public List<SegmentReference> SegmentReferences_SegmentID
		{
			[DebuggerStepThrough()]
			get { return _SegmentReferences_SegmentID; }
			set { _SegmentReferences_SegmentID = value; }
		}

		/// <summary>
		/// The KeyOnly tag with double.MaxValue is placed directly on the property here.
		/// ChemicalExposure, InsulationSize and WeatherBarrier carry the same tag the same way.
		/// </summary>
		[DataMember(Order = 33, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
		public Cable Cable
		{
			[DebuggerStepThrough()]
			get { return _Cable; }
			set { _Cable = value; }
		}

		[DataMember(Order = 34, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
		public ChemicalExposure ChemicalExposure
		{
			[DebuggerStepThrough()]
			get { return _ChemicalExposure; }
			set { _ChemicalExposure = value; }
		}

		[DataMember(Order = 35, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
		public InsulationSize InsulationSize
		{
			[DebuggerStepThrough()]
			get { return _InsulationSize; }
			set { _InsulationSize = value; }
		}

		/// <summary>
		/// Neither Node property has a DtoSerialization tag, either here or in SegmentMeta.
		/// </summary>
		[DataMember(Order = 36, EmitDefaultValue = false)]
		public Node Node_NodeEndID
		{
			[DebuggerStepThrough()]
			get { return _Node_NodeEndID; }
			set { _Node_NodeEndID = value; }
		}

		[DataMember(Order = 37, EmitDefaultValue = false)]
		public Node Node_NodeStartID
		{
			[DebuggerStepThrough()]
			get { return _Node_NodeStartID; }
			set { _Node_NodeStartID = value; }
		}

		/// <summary>
		/// This property's KeyOnly tag with 4 comes from SegmentMeta, not from an attribute on the
		/// property.
		/// </summary>
		[DataMember(Order = 38, EmitDefaultValue = false)]
		public InsulationDimension InsulationDimension_NonPipeTouchingInsulationDimensionID
		{
			[DebuggerStepThrough()]
			get { return _InsulationDimension_NonPipeTouchingInsulationDimensionID; }
			set { _InsulationDimension_NonPipeTouchingInsulationDimensionID = value; }
		}

		[DataMember(Order = 39, EmitDefaultValue = false)]
		public InsulationType InsulationType_NonPipeTouchingInsulationTypeID
		{
			[DebuggerStepThrough()]
			get { return _InsulationType_NonPipeTouchingInsulationTypeID; }
			set { _InsulationType_NonPipeTouchingInsulationTypeID = value; }
		}

		/// <summary>
		/// PipeSize has no tag on the property itself. Its KeyOnly tag with argument 2 comes from
		/// SegmentMeta.
		/// </summary>
		[DataMember(Order = 40, EmitDefaultValue = false)]
		public PipeSize PipeSize
		{
			[DebuggerStepThrough()]
			get { return _PipeSize; }
			set { _PipeSize = value; }
		}

		[DataMember(Order = 41, EmitDefaultValue = false)]
		public InsulationDimension InsulationDimension_PipeTouchingInsulationDimensionID
		{
			[DebuggerStepThrough()]
			get { return _InsulationDimension_PipeTouchingInsulationDimensionID; }
			set { _InsulationDimension_PipeTouchingInsulationDimensionID = value; }
		}

		[DataMember(Order = 42, EmitDefaultValue = false)]
		public InsulationType InsulationType_PipeTouchingInsulationTypeID
		{
			[DebuggerStepThrough()]
			get { return _InsulationType_PipeTouchingInsulationTypeID; }
			set { _InsulationType_PipeTouchingInsulationTypeID = value; }
		}

		[DataMember(Order = 43, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
		public WeatherBarrier WeatherBarrier
		{
			[DebuggerStepThrough()]
			get { return _WeatherBarrier; }
			set { _WeatherBarrier = value; }
		}

		/// <summary>
		/// Connection has no tag here. SegmentMeta marks it Ignore, so it only takes effect where
		/// the metadata type is read.
		/// </summary>
		[DataMember(Order = 44, EmitDefaultValue = false)]
		public Connection Connection
		{
			[DebuggerStepThrough()]
			get { return _Connection; }
			set { _Connection = value; }
		}
	}

	/// <summary>
	/// Carries DtoSerialization tags for Segment's properties of the same names. Its own property
	/// values are never part of a segment's data; only each property's name and type pair it with
	/// Segment.
	/// </summary>
	public class SegmentMeta
	{
		[DtoSerialization(e_DtoSerializationType.Ignore, double.MaxValue)]
		public Connection Connection { get; set; }

		[DtoSerialization(e_DtoSerializationType.KeyOnly, 2)]
		public PipeSize PipeSize { get; set; }

		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
		public InsulationType InsulationType { get; set; }

		/// <summary>
		/// 3.1 and 4.1 sit just after the 3 and 4 given to the non-pipe-touching type and
		/// dimension. Each pipe-touching member is therefore numbered directly after its
		/// non-pipe-touching counterpart.
		/// </summary>
		[DtoSerialization(e_DtoSerializationType.KeyOnly, 3.1)]
		public InsulationType InsulationType_PipeTouchingInsulationTypeID { get; set; }

		[DtoSerialization(e_DtoSerializationType.KeyOnly, 4.1)]
		public InsulationDimension InsulationDimension_PipeTouchingInsulationDimensionID { get; set; }

		[DtoSerialization(e_DtoSerializationType.KeyOnly, 3)]
		public InsulationType InsulationType_NonPipeTouchingInsulationTypeID { get; set; }

		[DtoSerialization(e_DtoSerializationType.KeyOnly, 4)]
		public InsulationDimension InsulationDimension_NonPipeTouchingInsulationDimensionID { get; set; }
	}
}
