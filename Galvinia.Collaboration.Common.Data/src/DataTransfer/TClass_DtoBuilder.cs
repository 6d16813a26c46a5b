/*
 * Defines five linked data-transfer entities, TClass, TClassCompatibility, TemperatureControlType,
 * Unit and UserSetting, each a set of get/set properties over private fields plus an empty
 * companion Meta class named by MetadataType. Scalar members carry identifiers, names and flags;
 * collection members hold related child objects and single-object members hold a parent, so one
 * instance can reach a whole graph of related entities. Constructors create an empty List for
 * every collection member, so a newly built object can be added to without null checks, while
 * single-object references start null. Each type's integer ID is its only scalar tagged
 * DtoSerialization Full with 1.0, and several relationship members are tagged KeyOnly with
 * double.MaxValue.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Data.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.Collaboration.Common.DataTransfer;
using Galvinia.Common.Base;
using NLog;
using Entrance;
using Galvinia.Common.Resources;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	//** This code applies to: TClass
	[MetadataType(typeof(TClassMeta))]
	public class TClass : ICompuTraceDataTransferEntity
	{	public TClass()
		{ //** TClass
// Each collection starts as an empty list rather than null; since these members use
// EmitDefaultValue=false, only a null list is left out when serializing, so a fresh TClass still
// writes all three lists, empty. An instance not built through this constructor, or whose list was
// set to null, has no such guarantee.
_ExternalLoadCircuits_TClassID = new System.Collections.Generic.List<ExternalLoadCircuit>();
_TClassCompatibilities_TClassID = new System.Collections.Generic.List<TClassCompatibility>();
_Circuits_TClassID = new System.Collections.Generic.List<Circuit>();
	//** End TClass
		}

		/// <summary>
		/// TClassID is the only TClass member tagged Full with 1.0; TClassName and
		/// AutoIgnitionTempF carry DataMember alone.
		/// </summary>
		private System.Int32 _TClassID;
		[DataMember(Order=1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1.0)]
        public System.Int32 TClassID
        {
        	[DebuggerStepThrough]
            get { return _TClassID; }
            set { _TClassID = value; }
        }
		private System.String _TClassName;
		[DataMember(Order=2)]
        public System.String TClassName
        {
        	[DebuggerStepThrough]
            get { return _TClassName; }
            set { _TClassName = value; }
        }
		/// <summary>
		/// Stored as an Int32, so a fractional value has to be rounded or truncated by the caller
		/// before assignment.
		/// </summary>
		private System.Int32 _AutoIgnitionTempF;
		[DataMember(Order=3)]
        public System.Int32 AutoIgnitionTempF
        {
        	[DebuggerStepThrough]
            get { return _AutoIgnitionTempF; }
            set { _AutoIgnitionTempF = value; }
        }
		/// <summary>
		/// ExternalLoadCircuits_TClassID and Circuits_TClassID carry no DtoSerialization tag at
		/// all, while TClassCompatibilities_TClassID below is tagged KeyOnly with double.MaxValue.
		/// </summary>
		private List<ExternalLoadCircuit> _ExternalLoadCircuits_TClassID;
		[DataMember(Order=4, EmitDefaultValue=false)]
        public List<ExternalLoadCircuit> ExternalLoadCircuits_TClassID
        {
        	[DebuggerStepThrough]
            get { return _ExternalLoadCircuits_TClassID; }
            // The setter swaps in whatever list it is given, including null, so code still holding
            // the old list no longer sees changes made through this property.
            set { _ExternalLoadCircuits_TClassID = value; }
        }
		private List<TClassCompatibility> _TClassCompatibilities_TClassID;
		[DataMember(Order=5, EmitDefaultValue=false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<TClassCompatibility> TClassCompatibilities_TClassID
        {
        	[DebuggerStepThrough]
            get { return _TClassCompatibilities_TClassID; }
            set { _TClassCompatibilities_TClassID = value; }
        }
		private List<Circuit> _Circuits_TClassID;
		[DataMember(Order=6, EmitDefaultValue=false)]
        public List<Circuit> Circuits_TClassID
        {
        	[DebuggerStepThrough]
            get { return _Circuits_TClassID; }
            set { _Circuits_TClassID = value; }
        }
	}
	/// <summary>
	/// TClassMeta, named by the MetadataType attribute on TClass, declares no members and so
	/// contributes no data annotations; every other Meta class in this file is equally empty.
	/// </summary>
	public class TClassMeta
	{	
		public TClassMeta()
		{
		}
	}
	//** This code applies to: TClassCompatibility
	[MetadataType(typeof(TClassCompatibilityMeta))]
	public class TClassCompatibility : ICompuTraceDataTransferEntity
	{	public TClassCompatibility()
		{ //** TClassCompatibility
// Only the collection is created here; ElectricalStandardsClass and TClass stay null until a
// caller assigns a parent.
_CablePartTClassCompatibilities_TClassCompatibilityID = new System.Collections.Generic.List<CablePartTClassCompatibility>();
	//** End TClassCompatibility
		}

		private System.Int32 _TClassCompatibilityID;
		[DataMember(Order=1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1.0)]
        public System.Int32 TClassCompatibilityID
        {
        	[DebuggerStepThrough]
            get { return _TClassCompatibilityID; }
            set { _TClassCompatibilityID = value; }
        }
		private List<CablePartTClassCompatibility> _CablePartTClassCompatibilities_TClassCompatibilityID;
		[DataMember(Order=2, EmitDefaultValue=false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<CablePartTClassCompatibility> CablePartTClassCompatibilities_TClassCompatibilityID
        {
        	[DebuggerStepThrough]
            get { return _CablePartTClassCompatibilities_TClassCompatibilityID; }
            set { _CablePartTClassCompatibilities_TClassCompatibilityID = value; }
        }
		/// <summary>
		/// With EmitDefaultValue=false, this reference is left out of the serialized output while
		/// it is null.
		/// </summary>
		private ElectricalStandardsClass _ElectricalStandardsClass;
		[DataMember(Order=3, EmitDefaultValue=false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public ElectricalStandardsClass ElectricalStandardsClass
        {
        	[DebuggerStepThrough]
            get { return _ElectricalStandardsClass; }
            set { _ElectricalStandardsClass = value; }
        }
		/// <summary>
		/// This TClass reference and TClass.TClassCompatibilities_TClassID let parent and child
		/// point at each other, so the object graph can contain a cycle; the setters do not keep
		/// the two sides in step, so assigning one leaves the other unchanged.
		/// </summary>
		private TClass _TClass;
		[DataMember(Order=4, EmitDefaultValue=false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public TClass TClass
        {
        	[DebuggerStepThrough]
            get { return _TClass; }
            set { _TClass = value; }
        }
	}
	public class TClassCompatibilityMeta
	{	
		public TClassCompatibilityMeta()
		{
		}
	}
	//** This code applies to: TemperatureControlType
	[MetadataType(typeof(TemperatureControlTypeMeta))]
	public class TemperatureControlType : ICompuTraceDataTransferEntity
	{	public TemperatureControlType()
		{ //** TemperatureControlType
// Both lists start empty; SortOrder is not set here and stays null.
_Compatibilities_TemperatureControlTypeID = new System.Collections.Generic.List<Compatibility>();
_Circuits_TemperatureControlTypeID = new System.Collections.Generic.List<Circuit>();
	//** End TemperatureControlType
		}

		private System.Int32 _TemperatureControlTypeID;
		[DataMember(Order=1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1.0)]
        public System.Int32 TemperatureControlTypeID
        {
        	[DebuggerStepThrough]
            get { return _TemperatureControlTypeID; }
            set { _TemperatureControlTypeID = value; }
        }
		private System.String _TemperatureControlTypeName;
		[DataMember(Order=2)]
        public System.String TemperatureControlTypeName
        {
        	[DebuggerStepThrough]
            get { return _TemperatureControlTypeName; }
            set { _TemperatureControlTypeName = value; }
        }
		/// <summary>
		/// SortOrder is nullable, so null (no order given) is distinct from 0, and because it has
		/// no EmitDefaultValue setting a null value is still written.
		/// </summary>
		private System.Int32? _SortOrder;
		[DataMember(Order=3)]
        public System.Int32? SortOrder
        {
        	[DebuggerStepThrough]
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }
		/// <summary>
		/// Compatibilities_TemperatureControlTypeID is tagged KeyOnly with double.MaxValue, whereas
		/// Circuits_TemperatureControlTypeID below carries no tag.
		/// </summary>
		private List<Compatibility> _Compatibilities_TemperatureControlTypeID;
		[DataMember(Order=4, EmitDefaultValue=false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<Compatibility> Compatibilities_TemperatureControlTypeID
        {
        	[DebuggerStepThrough]
            get { return _Compatibilities_TemperatureControlTypeID; }
            set { _Compatibilities_TemperatureControlTypeID = value; }
        }
		private List<Circuit> _Circuits_TemperatureControlTypeID;
		[DataMember(Order=5, EmitDefaultValue=false)]
        public List<Circuit> Circuits_TemperatureControlTypeID
        {
        	[DebuggerStepThrough]
            get { return _Circuits_TemperatureControlTypeID; }
            set { _Circuits_TemperatureControlTypeID = value; }
        }
	}
	public class TemperatureControlTypeMeta
	{	
		public TemperatureControlTypeMeta()
		{
		}
	}
	//** This code applies to: Unit
	[MetadataType(typeof(UnitMeta))]
	public class Unit : ICompuTraceDataTransferEntity
	{	public Unit()
		{ //** Unit
// All six child lists are created empty, matching the six List members below, while the four
// Boolean flags keep their default of false.
_HeatSinks_UnitID = new System.Collections.Generic.List<HeatSink>();
_InsulationTypes_UnitID = new System.Collections.Generic.List<InsulationType>();
_PipeTypes_UnitID = new System.Collections.Generic.List<PipeType>();
_ProcessFluids_UnitID = new System.Collections.Generic.List<ProcessFluid>();
_Projects_UnitID = new System.Collections.Generic.List<Project>();
_UserSettings_DefaultUnitID = new System.Collections.Generic.List<UserSetting>();
	//** End Unit
		}

		private System.Int32 _UnitID;
		[DataMember(Order=1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1.0)]
        public System.Int32 UnitID
        {
        	[DebuggerStepThrough]
            get { return _UnitID; }
            set { _UnitID = value; }
        }
		/// <summary>
		/// The four metric flags are independent Booleans, so any mix is allowed, and a new Unit
		/// has all four false.
		/// </summary>
		private System.Boolean _PipeMetric;
		[DataMember(Order=2)]
        public System.Boolean PipeMetric
        {
        	[DebuggerStepThrough]
            get { return _PipeMetric; }
            set { _PipeMetric = value; }
        }
		private System.Boolean _InsulationMetric;
		[DataMember(Order=3)]
        public System.Boolean InsulationMetric
        {
        	[DebuggerStepThrough]
            get { return _InsulationMetric; }
            set { _InsulationMetric = value; }
        }
		private System.Boolean _TemperatureMetric;
		[DataMember(Order=4)]
        public System.Boolean TemperatureMetric
        {
        	[DebuggerStepThrough]
            get { return _TemperatureMetric; }
            set { _TemperatureMetric = value; }
        }
		private System.Boolean _GeneralMetric;
		[DataMember(Order=5)]
        public System.Boolean GeneralMetric
        {
        	[DebuggerStepThrough]
            get { return _GeneralMetric; }
            set { _GeneralMetric = value; }
        }
		private List<HeatSink> _HeatSinks_UnitID;
		[DataMember(Order=6, EmitDefaultValue=false)]
        public List<HeatSink> HeatSinks_UnitID
        {
        	[DebuggerStepThrough]
            get { return _HeatSinks_UnitID; }
            set { _HeatSinks_UnitID = value; }
        }
		private List<InsulationType> _InsulationTypes_UnitID;
		[DataMember(Order=7, EmitDefaultValue=false)]
        public List<InsulationType> InsulationTypes_UnitID
        {
        	[DebuggerStepThrough]
            get { return _InsulationTypes_UnitID; }
            set { _InsulationTypes_UnitID = value; }
        }
		private List<PipeType> _PipeTypes_UnitID;
		[DataMember(Order=8, EmitDefaultValue=false)]
        public List<PipeType> PipeTypes_UnitID
        {
        	[DebuggerStepThrough]
            get { return _PipeTypes_UnitID; }
            set { _PipeTypes_UnitID = value; }
        }
		private List<ProcessFluid> _ProcessFluids_UnitID;
		[DataMember(Order=9, EmitDefaultValue=false)]
        public List<ProcessFluid> ProcessFluids_UnitID
        {
        	[DebuggerStepThrough]
            get { return _ProcessFluids_UnitID; }
            set { _ProcessFluids_UnitID = value; }
        }
		private List<Project> _Projects_UnitID;
		[DataMember(Order=10, EmitDefaultValue=false)]
        public List<Project> Projects_UnitID
        {
        	[DebuggerStepThrough]
            get { return _Projects_UnitID; }
            set { _Projects_UnitID = value; }
        }
		/// <summary>
		/// Of the six lists, only UserSettings_DefaultUnitID is tagged KeyOnly with
		/// double.MaxValue; together with UserSetting.Unit, a Unit and a UserSetting can point at
		/// each other, forming a cycle when both sides are filled.
		/// </summary>
		private List<UserSetting> _UserSettings_DefaultUnitID;
		[DataMember(Order=11, EmitDefaultValue=false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public List<UserSetting> UserSettings_DefaultUnitID
        {
        	[DebuggerStepThrough]
            get { return _UserSettings_DefaultUnitID; }
            set { _UserSettings_DefaultUnitID = value; }
        }
	}
	public class UnitMeta
	{	
		public UnitMeta()
		{
		}
	}
	//** This code applies to: UserSetting
	[MetadataType(typeof(UserSettingMeta))]
	public class UserSetting : ICompuTraceDataTransferEntity
	{	public UserSetting()
		{
		}

		/// <summary>
		/// UserSetting has no collections, so its constructor sets nothing: both strings,
		/// ElectricalStandardsAgency and Unit all start null.
		/// </summary>
		private System.Int32 _UserSettingsID;
		[DataMember(Order=1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1.0)]
        public System.Int32 UserSettingsID
        {
        	[DebuggerStepThrough]
            get { return _UserSettingsID; }
            set { _UserSettingsID = value; }
        }
		private System.String _Username;
		[DataMember(Order=2)]
        public System.String Username
        {
        	[DebuggerStepThrough]
            get { return _Username; }
            set { _Username = value; }
        }
		/// <summary>
		/// Username and VisiTraceDefaultFilename are stored exactly as given, with no length,
		/// format or null check.
		/// </summary>
		private System.String _VisiTraceDefaultFilename;
		[DataMember(Order=3)]
        public System.String VisiTraceDefaultFilename
        {
        	[DebuggerStepThrough]
            get { return _VisiTraceDefaultFilename; }
            set { _VisiTraceDefaultFilename = value; }
        }
		/// <summary>
		/// Both references here are tagged KeyOnly with double.MaxValue and use
		/// EmitDefaultValue=false, so a null reference is omitted from serialized output rather
		/// than written out.
		/// </summary>
		private ElectricalStandardsAgency _ElectricalStandardsAgency;
		[DataMember(Order=4, EmitDefaultValue=false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public ElectricalStandardsAgency ElectricalStandardsAgency
        {
        	[DebuggerStepThrough]
            get { return _ElectricalStandardsAgency; }
            set { _ElectricalStandardsAgency = value; }
        }
		private Unit _Unit;
		[DataMember(Order=5, EmitDefaultValue=false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly, double.MaxValue)]
        public Unit Unit
        {
        	[DebuggerStepThrough]
            get { return _Unit; }
            set { _Unit = value; }
        }
	}
	public class UserSettingMeta
	{	
		public UserSettingMeta()
		{
		}
	}
}
