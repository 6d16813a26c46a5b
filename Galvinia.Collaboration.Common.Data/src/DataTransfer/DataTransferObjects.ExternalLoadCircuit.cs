/*
 * Carries one ExternalLoadCircuit row, keyed by a Guid. It holds drawing and tag strings, nullable
 * temperature and electrical readings, and references to its project, electrical standards
 * records, TClass, and 1:1 breaker and owner details. DataMember orders 1 to 46 fix the serialized
 * member sequence, and EmitDefaultValue=false on the reference and list members drops them from
 * the payload while null. The ID is exposed a second time as a read-only Key for the implemented
 * interfaces. Serialization marks for Project, ExternalLoadCircuitOwner and
 * ExternalLoadCircuitBreaker sit on ExternalLoadCircuitMeta, linked through MetadataType, rather
 * than on the properties themselves.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using System.ComponentModel.DataAnnotations;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	/// <summary>
	/// DTO for Table:'ExternalLoadCircuits'
	/// </summary>
	[MetadataType(typeof(ExternalLoadCircuitMeta))]
	public partial class ExternalLoadCircuit : ICompuTraceDataTransferEntity, ICollaborationEntity, IProjectChildEntity
	{
		/// <summary>
		/// Starts the bill-of-materials list empty so entries can be added at once. It leaves both
		/// 1:1 details null, so they are absent, and omitted from the payload, until a caller
		/// assigns them. A deserializer that bypasses constructors, such as DataContractSerializer,
		/// does not run these assignments.
		/// </summary>
		public ExternalLoadCircuit()
		{
			_BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID = new List<BillOfMaterialsExternalLoadEntry>();
			_ExternalLoadCircuitBreaker = null;
			_ExternalLoadCircuitOwner = null;
		}
		#region Property: ExternalLoadCircuitID
		/// <summary>
		/// Guid key; it is Guid.Empty until assigned, and Key returns this same value.
		/// </summary>
		Guid _ExternalLoadCircuitID;
		
		/// <summary>
		/// Full mark with 1, as on the other DTO keys in this namespace; Order 1 places the ID
		/// first in member order.
		/// </summary>
		[DataMember(Order=1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)]
        
		public Guid ExternalLoadCircuitID
		{
			get
			{
				return _ExternalLoadCircuitID;
			}
			set
			{
				_ExternalLoadCircuitID = value;
			}
		}
		#endregion
	
		#region Property: PipeIDNumber
		string _PipeIDNumber;
		
		[DataMember(Order=2)]
		
        
		public string PipeIDNumber
		{
			get
			{
				return _PipeIDNumber;
			}
			set
			{
				_PipeIDNumber = value;
			}
		}
		#endregion
	
		#region Property: ProjectHeaterNumber
		string _ProjectHeaterNumber;
		
		[DataMember(Order=3)]
		
        
		public string ProjectHeaterNumber
		{
			get
			{
				return _ProjectHeaterNumber;
			}
			set
			{
				_ProjectHeaterNumber = value;
			}
		}
		#endregion
	
		#region Property: PowerBoxTag
		string _PowerBoxTag;
		
		[DataMember(Order=4)]
		
        
		public string PowerBoxTag
		{
			get
			{
				return _PowerBoxTag;
			}
			set
			{
				_PowerBoxTag = value;
			}
		}
		#endregion
	
		#region Property: RTDTag
		string _RTDTag;
		
		[DataMember(Order=5)]
		
        
		public string RTDTag
		{
			get
			{
				return _RTDTag;
			}
			set
			{
				_RTDTag = value;
			}
		}
		#endregion
	
		#region Property: TeeSpliceTag
		string _TeeSpliceTag;
		
		[DataMember(Order=6)]
		
        
		public string TeeSpliceTag
		{
			get
			{
				return _TeeSpliceTag;
			}
			set
			{
				_TeeSpliceTag = value;
			}
		}
		#endregion
	
		#region Property: InlineSpliceTag
		string _InlineSpliceTag;
		
		[DataMember(Order=7)]
		
        
		public string InlineSpliceTag
		{
			get
			{
				return _InlineSpliceTag;
			}
			set
			{
				_InlineSpliceTag = value;
			}
		}
		#endregion
	
		#region Property: CustomerReferenceDrawing
		string _CustomerReferenceDrawing;
		
		[DataMember(Order=8)]
		
        
		public string CustomerReferenceDrawing
		{
			get
			{
				return _CustomerReferenceDrawing;
			}
			set
			{
				_CustomerReferenceDrawing = value;
			}
		}
		#endregion
	
		#region Property: GalviniaISODrawing
		string _GalviniaISODrawing;
		
		[DataMember(Order=9)]
		
        
		public string GalviniaISODrawing
		{
			get
			{
				return _GalviniaISODrawing;
			}
			set
			{
				_GalviniaISODrawing = value;
			}
		}
		#endregion
	
		#region Property: PIDNumber
		string _PIDNumber;
		
		[DataMember(Order=10)]
		
        
		public string PIDNumber
		{
			get
			{
				return _PIDNumber;
			}
			set
			{
				_PIDNumber = value;
			}
		}
		#endregion
	
		#region Property: InsulationType
		string _InsulationType;
		
		[DataMember(Order=11)]
		
        
		public string InsulationType
		{
			get
			{
				return _InsulationType;
			}
			set
			{
				_InsulationType = value;
			}
		}
		#endregion
	
		#region Property: ProductDescription
		string _ProductDescription;
		
		[DataMember(Order=12)]
		
        
		public string ProductDescription
		{
			get
			{
				return _ProductDescription;
			}
			set
			{
				_ProductDescription = value;
			}
		}
		#endregion
	
		#region Property: MaintenanceTemp
		/// <summary>
		/// Temperature fields are int?, while the thickness, length and electrical fields below are
		/// double?. Null means no value was supplied, as distinct from 0.
		/// </summary>
		int? _MaintenanceTemp;
		
		[DataMember(Order=13)]
		
        
		public int? MaintenanceTemp
		{
			get
			{
				return _MaintenanceTemp;
			}
			set
			{
				_MaintenanceTemp = value;
			}
		}
		#endregion
	
		#region Property: MinAmbientTemp
		int? _MinAmbientTemp;
		
		[DataMember(Order=14)]
		
        
		public int? MinAmbientTemp
		{
			get
			{
				return _MinAmbientTemp;
			}
			set
			{
				_MinAmbientTemp = value;
			}
		}
		#endregion
	
		#region Property: DesignExposureTemp
		int? _DesignExposureTemp;
		
		[DataMember(Order=15)]
		
        
		public int? DesignExposureTemp
		{
			get
			{
				return _DesignExposureTemp;
			}
			set
			{
				_DesignExposureTemp = value;
			}
		}
		#endregion
	
		#region Property: InsulationThickness
		double? _InsulationThickness;
		
		[DataMember(Order=16)]
		
        
		public double? InsulationThickness
		{
			get
			{
				return _InsulationThickness;
			}
			set
			{
				_InsulationThickness = value;
			}
		}
		#endregion
	
		#region Property: TotalHeaterLength
		double? _TotalHeaterLength;
		
		[DataMember(Order=17)]
		
        
		public double? TotalHeaterLength
		{
			get
			{
				return _TotalHeaterLength;
			}
			set
			{
				_TotalHeaterLength = value;
			}
		}
		#endregion
	
		#region Property: OperatingAmps
		/// <summary>
		/// Each operating and max value is stored on its own, with no cross-check; OperatingAmps
		/// 12.5 with MaxAmps 10 is accepted as given.
		/// </summary>
		double? _OperatingAmps;
		
		[DataMember(Order=18)]
		
        
		public double? OperatingAmps
		{
			get
			{
				return _OperatingAmps;
			}
			set
			{
				_OperatingAmps = value;
			}
		}
		#endregion
	
		#region Property: MaxAmps
		double? _MaxAmps;
		
		[DataMember(Order=19)]
		
        
		public double? MaxAmps
		{
			get
			{
				return _MaxAmps;
			}
			set
			{
				_MaxAmps = value;
			}
		}
		#endregion
	
		#region Property: OperatingWatts
		double? _OperatingWatts;
		
		[DataMember(Order=20)]
		
        
		public double? OperatingWatts
		{
			get
			{
				return _OperatingWatts;
			}
			set
			{
				_OperatingWatts = value;
			}
		}
		#endregion
	
		#region Property: MaxWatts
		double? _MaxWatts;
		
		[DataMember(Order=21)]
		
        
		public double? MaxWatts
		{
			get
			{
				return _MaxWatts;
			}
			set
			{
				_MaxWatts = value;
			}
		}
		#endregion
	
		#region Property: Volts
		double? _Volts;
		
		[DataMember(Order=22)]
		
        
		public double? Volts
		{
			get
			{
				return _Volts;
			}
			set
			{
				_Volts = value;
			}
		}
		#endregion
	
		#region Property: AutoignitionTemp
		int? _AutoignitionTemp;
		
		[DataMember(Order=23)]
		
        
		public int? AutoignitionTemp
		{
			get
			{
				return _AutoignitionTemp;
			}
			set
			{
				_AutoignitionTemp = value;
			}
		}
		#endregion
	
		#region Property: OverVoltage
		double? _OverVoltage;
		
		[DataMember(Order=24)]
		
        
		public double? OverVoltage
		{
			get
			{
				return _OverVoltage;
			}
			set
			{
				_OverVoltage = value;
			}
		}
		#endregion
	
		#region Property: MaxAmbientTemp
		int? _MaxAmbientTemp;
		
		[DataMember(Order=25)]
		
        
		public int? MaxAmbientTemp
		{
			get
			{
				return _MaxAmbientTemp;
			}
			set
			{
				_MaxAmbientTemp = value;
			}
		}
		#endregion
	
		#region Property: HiLimitSetPoint
		int? _HiLimitSetPoint;
		
		[DataMember(Order=26)]
		
        
		public int? HiLimitSetPoint
		{
			get
			{
				return _HiLimitSetPoint;
			}
			set
			{
				_HiLimitSetPoint = value;
			}
		}
		#endregion
	
		#region Property: Name
		/// <summary>
		/// Plain string with no length or null checks, like every string field in this class.
		/// </summary>
		string _Name;
		
		[DataMember(Order=27)]
		
        
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
			}
		}
		#endregion
	
		#region Property: EntityOrder
		/// <summary>
		/// Non-nullable int with the default EmitDefaultValue, so an unset value is serialized as 0
		/// rather than omitted.
		/// </summary>
		int _EntityOrder;
		
		[DataMember(Order=28)]
		
        
		public int EntityOrder
		{
			get
			{
				return _EntityOrder;
			}
			set
			{
				_EntityOrder = value;
			}
		}
		#endregion
	
		#region Property: LastModified
		/// <summary>
		/// Non-nullable DateTime; a freshly constructed instance holds DateTime.MinValue until the
		/// caller sets it, and that value is serialized as is.
		/// </summary>
		DateTime _LastModified;
		
		[DataMember(Order=29)]
		
        
		public DateTime LastModified
		{
			get
			{
				return _LastModified;
			}
			set
			{
				_LastModified = value;
			}
		}
		#endregion
	
		#region Property: IsProjectDefault
		bool _IsProjectDefault;
		
		[DataMember(Order=30)]
		
        
		public bool IsProjectDefault
		{
			get
			{
				return _IsProjectDefault;
			}
			set
			{
				_IsProjectDefault = value;
			}
		}
		#endregion
	
		#region Property: DrawingNumber
		string _DrawingNumber;
		
		[DataMember(Order=31)]
		
        
		public string DrawingNumber
		{
			get
			{
				return _DrawingNumber;
			}
			set
			{
				_DrawingNumber = value;
			}
		}
		#endregion
	
		#region Property: DrawingRevision
		string _DrawingRevision;
		
		[DataMember(Order=32)]
		
        
		public string DrawingRevision
		{
			get
			{
				return _DrawingRevision;
			}
			set
			{
				_DrawingRevision = value;
			}
		}
		#endregion
	
		#region Property: DrawingSheet
		/// <summary>
		/// DrawingSheet and DrawingSheets are independent nullable ints; nothing here keeps the
		/// sheet within the count, so DrawingSheet 3 with DrawingSheets 2 is accepted.
		/// </summary>
		int? _DrawingSheet;
		
		[DataMember(Order=33)]
		
        
		public int? DrawingSheet
		{
			get
			{
				return _DrawingSheet;
			}
			set
			{
				_DrawingSheet = value;
			}
		}
		#endregion
	
		#region Property: DrawingSheets
		int? _DrawingSheets;
		
		[DataMember(Order=34)]
		
        
		public int? DrawingSheets
		{
			get
			{
				return _DrawingSheets;
			}
			set
			{
				_DrawingSheets = value;
			}
		}
		#endregion
	
		#region Property: Module
		string _Module;
		
		[DataMember(Order=35)]
		
        
		public string Module
		{
			get
			{
				return _Module;
			}
			set
			{
				_Module = value;
			}
		}
		#endregion
	
		#region Property: WorkPackage
		string _WorkPackage;
		
		[DataMember(Order=36)]
		
        
		public string WorkPackage
		{
			get
			{
				return _WorkPackage;
			}
			set
			{
				_WorkPackage = value;
			}
		}
		#endregion
	
		#region Property: Area
		string _Area;
		
		[DataMember(Order=37)]
		
        
		public string Area
		{
			get
			{
				return _Area;
			}
			set
			{
				_Area = value;
			}
		}
		#endregion
	
		#region Property: CircuitBreakerSize
		/// <summary>
		/// Nullable number held on the circuit itself, separate from the ExternalLoadCircuitBreaker
		/// detail below; this class does not keep the two in step.
		/// </summary>
		int? _CircuitBreakerSize;
		
		[DataMember(Order=38)]
		
        
		public int? CircuitBreakerSize
		{
			get
			{
				return _CircuitBreakerSize;
			}
			set
			{
				_CircuitBreakerSize = value;
			}
		}
		#endregion
	
		#region Property: BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID
 
        /// <summary>
        /// BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID Child Detail Property
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=39)]
		
        
        public List<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID
        {
            // EmitDefaultValue=false drops this list only when it is null; the empty list from the
            // constructor is still written.
            get
            {
                return _BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID;   
            }
            set
            {
                _BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID = value;
            }
        }
        List<BillOfMaterialsExternalLoadEntry> _BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID;

		#endregion
	
		#region Property: ExternalLoadCircuitBreaker
 
        /// <summary>
        /// ExternalLoadCircuitBreaker 1:1 Detail Property
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=40)]
		
        
        public ExternalLoadCircuitBreaker ExternalLoadCircuitBreaker
        {
            // 1:1 detail whose Ignore mark lives on ExternalLoadCircuitMeta rather than here. The
            // breaker type has its own ExternalLoadCircuit property, which its Meta class also
            // marks Ignore, so neither side of the pair is tagged for serialization.
            get
            {
                return _ExternalLoadCircuitBreaker;
            }
            set{
                _ExternalLoadCircuitBreaker = value;
            }
        }

        ExternalLoadCircuitBreaker _ExternalLoadCircuitBreaker;
        #endregion
	
		#region Property: ExternalLoadCircuitOwner
 
        /// <summary>
        /// ExternalLoadCircuitOwner 1:1 Detail Property
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=41)]
		
        
        public ExternalLoadCircuitOwner ExternalLoadCircuitOwner
        {
            // Owner detail, likewise marked Ignore in ExternalLoadCircuitMeta and left null by the
            // constructor.
            get
            {
                return _ExternalLoadCircuitOwner;
            }
            set{
                _ExternalLoadCircuitOwner = value;
            }
        }

        ExternalLoadCircuitOwner _ExternalLoadCircuitOwner;
        #endregion
	
		#region Property: ElectricalStandardsClass
 
        /// <summary>
        /// ElectricalStandardsClass
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=42)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly)]

        public ElectricalStandardsClass ElectricalStandardsClass
        {
            // The lookup references from here down to TClass carry their KeyOnly marks inline,
            // unlike Project, whose KeyOnly mark is on the Meta class.
            get { return _ElectricalStandardsClass; }
            set { _ElectricalStandardsClass = value; }

        }
        ElectricalStandardsClass _ElectricalStandardsClass;

		#endregion
	
		#region Property: ElectricalStandardsDivisionOrZone
 
        /// <summary>
        /// ElectricalStandardsDivisionOrZone
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=43)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly)]

        public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone
        {
            get { return _ElectricalStandardsDivisionOrZone; }
            set { _ElectricalStandardsDivisionOrZone = value; }

        }
        ElectricalStandardsDivisionOrZone _ElectricalStandardsDivisionOrZone;

		#endregion
	
		#region Property: ElectricalStandardsGroup
 
        /// <summary>
        /// ElectricalStandardsGroup
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=44)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly)]

        public ElectricalStandardsGroup ElectricalStandardsGroup
        {
            // Points at the parent group, which lists circuits in
            // ExternalLoadCircuits_ElectricalStandardsGroupID. Filling both sides therefore forms
            // a cycle between group and circuit objects; this side is marked KeyOnly.
            get { return _ElectricalStandardsGroup; }
            set { _ElectricalStandardsGroup = value; }

        }
        ElectricalStandardsGroup _ElectricalStandardsGroup;

		#endregion
	
		#region Property: Project
 
        /// <summary>
        /// Project
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=45)]
		

        public Project Project
        {
            // No inline DtoSerialization mark; Project's KeyOnly mark comes from
            // ExternalLoadCircuitMeta.
            get { return _Project; }
            set { _Project = value; }

        }
        Project _Project;

		#endregion
	
		#region Property: TClass
 
        /// <summary>
        /// TClass
        /// </summary>
		[DataMember(EmitDefaultValue = false, Order=46)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly)]

        public TClass TClass
        {
            get { return _TClass; }
            set { _TClass = value; }

        }
        TClass _TClass;

		#endregion


	
		#region Interface Properties
        /// <summary>
        /// Read-only interface key with no DataMember attribute that returns ExternalLoadCircuitID.
        /// It cannot be set on its own, so assigning a new ID changes Key as well.
        /// </summary>
        public Guid Key
        {
            get { return this.ExternalLoadCircuitID; }
        }
		#endregion
	}
	
	/// <summary>
	/// Metadata class named by MetadataType; its auto-properties match ExternalLoadCircuit property
	/// names and carry the DtoSerialization marks for them.
	/// </summary>
	public class ExternalLoadCircuitMeta
    {

        /// <summary>
        /// Project is reduced to its key, while the owner and breaker details below are marked
        /// Ignore.
        /// </summary>
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public Project Project { get; set; }
     
        [DtoSerialization(e_DtoSerializationType.Ignore)] 
        public ExternalLoadCircuitOwner ExternalLoadCircuitOwner { get; set; }

        [DtoSerialization(e_DtoSerializationType.Ignore)]
        public ExternalLoadCircuitBreaker ExternalLoadCircuitBreaker { get; set; }
    }
}
