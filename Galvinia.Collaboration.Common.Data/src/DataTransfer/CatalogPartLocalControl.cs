/*
 * Describes the local-control facet of a catalog part, keyed by CatalogPartID. It carries
 * operating temperature limits in both Fahrenheit and Celsius, a voltage range, rating and
 * component lists, and references to its catalog part and its local control group. Every property
 * is a plain accessor, so none of the paired values is derived from or checked against another; a
 * caller that sets MinControlTempF must also set MinControlTempC if the two are to agree. Scalars
 * are written in DataMember order 1 to 8, then the collections 9 to 12, then the two references 13
 * and 14.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	public class CatalogPartLocalControlMeta
	{
		public CatalogPartLocalControlMeta()
		{
		}
	}

	[MetadataType(typeof(CatalogPartLocalControlMeta))]
	public class CatalogPartLocalControl : ICompuTraceDataTransferEntity
	{
		/// <summary>
		/// All four collections start empty. The two object references start null and, with
		/// EmitDefaultValue = false, are left out of serialized output until assigned.
		/// </summary>
		public CatalogPartLocalControl(){
			this._CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID = new List<CatalogPartControlMaxAmbientSwitchRating>();
		this._CatalogPartControlSwitchRatings_CatalogPartLocalControlID = new List<CatalogPartControlSwitchRating>();
		this._ConnectionComponents_LocalControlID = new List<ConnectionComponent>();
		this._DefaultComponents_LocalControlID = new List<DefaultComponent>();
		}
		
		/// <summary>
		/// The key is the catalog part's ID, not a separate local control ID. It is independent of
		/// the CatalogPart reference below, so assigning one does not update the other.
		/// </summary>
		private Int32 _CatalogPartID;

		[DataMember(Order = 1)]
		[DtoSerializationAttribute(e_DtoSerializationType.Full, 1.0)]
		public Int32 CatalogPartID
		{
			[DebuggerStepThrough] get { return this._CatalogPartID; }
			set { this._CatalogPartID= value; }
		}
		
		/// <summary>
		/// The flag is nullable, so an unknown unit can be told apart from false. Nothing in this
		/// class uses it to choose between the F and C fields.
		/// </summary>
		private bool? _IsOperatingTemperatureMetric;

		[DataMember(Order = 2)]
		public bool? IsOperatingTemperatureMetric
		{
			[DebuggerStepThrough] get { return this._IsOperatingTemperatureMetric; }
			set { this._IsOperatingTemperatureMetric= value; }
		}
		
		/// <summary>
		/// Each of the four temperature limits is nullable and is written even when null. A missing
		/// bound is null, not zero.
		/// </summary>
		private int? _MinControlTempF;

		[DataMember(Order = 3)]
		public int? MinControlTempF
		{
			[DebuggerStepThrough] get { return this._MinControlTempF; }
			set { this._MinControlTempF= value; }
		}
		
		private int? _MinControlTempC;

		[DataMember(Order = 4)]
		public int? MinControlTempC
		{
			[DebuggerStepThrough] get { return this._MinControlTempC; }
			set { this._MinControlTempC= value; }
		}
		
		private int? _MaxControlTempF;

		[DataMember(Order = 5)]
		public int? MaxControlTempF
		{
			[DebuggerStepThrough] get { return this._MaxControlTempF; }
			set { this._MaxControlTempF= value; }
		}
		
		private int? _MaxControlTempC;

		[DataMember(Order = 6)]
		public int? MaxControlTempC
		{
			[DebuggerStepThrough] get { return this._MaxControlTempC; }
			set { this._MaxControlTempC= value; }
		}
		
		/// <summary>
		/// Unlike the temperatures, the voltages are not nullable, so an unset voltage reads and
		/// serializes as 0. No check keeps MinVoltage at or below MaxVoltage.
		/// </summary>
		private Int32 _MinVoltage;

		[DataMember(Order = 7)]
		public Int32 MinVoltage
		{
			[DebuggerStepThrough] get { return this._MinVoltage; }
			set { this._MinVoltage= value; }
		}
		
		private Int32 _MaxVoltage;

		[DataMember(Order = 8)]
		public Int32 MaxVoltage
		{
			[DebuggerStepThrough] get { return this._MaxVoltage; }
			set { this._MaxVoltage= value; }
		}
		
		private List<CatalogPartControlMaxAmbientSwitchRating> _CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID;

		[DataMember(Order = 9, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public List<CatalogPartControlMaxAmbientSwitchRating> CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID
		{
			[DebuggerStepThrough] get { return this._CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID; }
			set { this._CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID= value; }
		}
		
		private List<CatalogPartControlSwitchRating> _CatalogPartControlSwitchRatings_CatalogPartLocalControlID;

		[DataMember(Order = 10, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public List<CatalogPartControlSwitchRating> CatalogPartControlSwitchRatings_CatalogPartLocalControlID
		{
			[DebuggerStepThrough] get { return this._CatalogPartControlSwitchRatings_CatalogPartLocalControlID; }
			set { this._CatalogPartControlSwitchRatings_CatalogPartLocalControlID= value; }
		}
		
		/// <summary>
		/// Unlike the rating lists above, this list and DefaultComponents_LocalControlID carry no
		/// DtoSerializationAttribute.
		/// </summary>
		private List<ConnectionComponent> _ConnectionComponents_LocalControlID;

		[DataMember(Order = 11, EmitDefaultValue = false)]
		public List<ConnectionComponent> ConnectionComponents_LocalControlID
		{
			[DebuggerStepThrough] get { return this._ConnectionComponents_LocalControlID; }
			set { this._ConnectionComponents_LocalControlID= value; }
		}
		
		private List<DefaultComponent> _DefaultComponents_LocalControlID;

		[DataMember(Order = 12, EmitDefaultValue = false)]
		public List<DefaultComponent> DefaultComponents_LocalControlID
		{
			[DebuggerStepThrough] get { return this._DefaultComponents_LocalControlID; }
			set { this._DefaultComponents_LocalControlID= value; }
		}
		
		private CatalogPart _CatalogPart;

		[DataMember(Order = 13, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public CatalogPart CatalogPart
		{
			[DebuggerStepThrough] get { return this._CatalogPart; }
			set { this._CatalogPart= value; }
		}
		
		/// <summary>
		/// The group reference and the group's CatalogPartLocalControls_LocalControlGroupID list
		/// are separate fields. Setting this does not add the control to that list.
		/// </summary>
		private CatalogPartLocalControlGroup _CatalogPartLocalControlGroup;

		[DataMember(Order = 14, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public CatalogPartLocalControlGroup CatalogPartLocalControlGroup
		{
			[DebuggerStepThrough] get { return this._CatalogPartLocalControlGroup; }
			set { this._CatalogPartLocalControlGroup= value; }
		}
	}
}
