/*
 * Describes a local control group: its key, a name, a required sensor count and a power-connection
 * flag. It also holds lists of the local controls and sensor compatibilities under it, plus
 * references to a compatibility entry, a switch type, a control type and an image. It sits in the
 * middle of the graph: CatalogPartControlSwitchType, CatalogPartControlType and CatalogPartImage
 * each list groups, and CatalogPartSensorCompatibility points back at a group. None of these links
 * are kept in step. Adding a group to a switch type's list leaves the group's
 * CatalogPartControlSwitchType unchanged, and the reverse also holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	public class CatalogPartLocalControlGroupMeta
	{
		public CatalogPartLocalControlGroupMeta()
		{
		}
	}

	[MetadataType(typeof(CatalogPartLocalControlGroupMeta))]
	public class CatalogPartLocalControlGroup : ICompuTraceDataTransferEntity
	{
		/// <summary>
		/// The lists start empty. The compatibility entry is set to null explicitly, which is
		/// already the field default, and the other references are left at null.
		/// </summary>
		public CatalogPartLocalControlGroup(){
			this._CatalogPartLocalControls_LocalControlGroupID = new List<CatalogPartLocalControl>();
		this._CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID = new List<CatalogPartSensorCompatibility>();
			this._CompatibilityLocalControlGroupEntry = null;
		}
		
		private Int32 _CatalogPartLocalControlGroupID;

		[DataMember(Order = 1)]
		[DtoSerializationAttribute(e_DtoSerializationType.Full, 1.0)]
		public Int32 CatalogPartLocalControlGroupID
		{
			[DebuggerStepThrough] get { return this._CatalogPartLocalControlGroupID; }
			set { this._CatalogPartLocalControlGroupID= value; }
		}
		
		private string _ControlGroupName;

		[DataMember(Order = 2)]
		public string ControlGroupName
		{
			[DebuggerStepThrough] get { return this._ControlGroupName; }
			set { this._ControlGroupName= value; }
		}
		
		/// <summary>
		/// A plain Int32 with no range check, so 0 or a negative count is accepted. It is not
		/// compared with how many sensors the group's compatibilities actually list.
		/// </summary>
		private Int32 _RequiredSensorQuantity;

		[DataMember(Order = 3)]
		public Int32 RequiredSensorQuantity
		{
			[DebuggerStepThrough] get { return this._RequiredSensorQuantity; }
			set { this._RequiredSensorQuantity= value; }
		}
		
		private bool _HasPowerConnection;

		[DataMember(Order = 4)]
		public bool HasPowerConnection
		{
			[DebuggerStepThrough] get { return this._HasPowerConnection; }
			set { this._HasPowerConnection= value; }
		}
		
		private List<CatalogPartLocalControl> _CatalogPartLocalControls_LocalControlGroupID;

		[DataMember(Order = 5, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public List<CatalogPartLocalControl> CatalogPartLocalControls_LocalControlGroupID
		{
			[DebuggerStepThrough] get { return this._CatalogPartLocalControls_LocalControlGroupID; }
			set { this._CatalogPartLocalControls_LocalControlGroupID= value; }
		}
		
		/// <summary>
		/// Each CatalogPartSensorCompatibility here also names a sensor. This list and the sensor's
		/// own compatibility list therefore describe the same pairs from opposite sides.
		/// </summary>
		private List<CatalogPartSensorCompatibility> _CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID;

		[DataMember(Order = 6, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public List<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID
		{
			[DebuggerStepThrough] get { return this._CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID; }
			set { this._CatalogPartSensorCompatibilities_CatalogPartLocalControlGroupID= value; }
		}
		
		/// <summary>
		/// A single reference rather than a list. With EmitDefaultValue = false it is omitted from
		/// output while null, as are the three references below.
		/// </summary>
		private CompatibilityLocalControlGroupEntry _CompatibilityLocalControlGroupEntry;

		[DataMember(Order = 7, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public CompatibilityLocalControlGroupEntry CompatibilityLocalControlGroupEntry
		{
			[DebuggerStepThrough] get { return this._CompatibilityLocalControlGroupEntry; }
			set { this._CompatibilityLocalControlGroupEntry= value; }
		}
		
		private CatalogPartControlSwitchType _CatalogPartControlSwitchType;

		[DataMember(Order = 8, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public CatalogPartControlSwitchType CatalogPartControlSwitchType
		{
			[DebuggerStepThrough] get { return this._CatalogPartControlSwitchType; }
			set { this._CatalogPartControlSwitchType= value; }
		}
		
		private CatalogPartControlType _CatalogPartControlType;

		[DataMember(Order = 9, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public CatalogPartControlType CatalogPartControlType
		{
			[DebuggerStepThrough] get { return this._CatalogPartControlType; }
			set { this._CatalogPartControlType= value; }
		}
		
		private CatalogPartImage _CatalogPartImage;

		[DataMember(Order = 10, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public CatalogPartImage CatalogPartImage
		{
			[DebuggerStepThrough] get { return this._CatalogPartImage; }
			set { this._CatalogPartImage= value; }
		}
	}
}
