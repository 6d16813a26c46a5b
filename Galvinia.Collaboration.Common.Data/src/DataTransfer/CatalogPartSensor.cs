/*
 * Describes the sensor facet of a catalog part, keyed by CatalogPartID. It holds four nullable
 * temperature limits in Fahrenheit and Celsius, lists of compatibilities, connection components
 * and default components, and a reference to the catalog part. It mirrors
 * CatalogPartLocalControl's temperature fields but has no unit flag and no voltage range. Values
 * are stored as given; no member converts between the two units or checks that a minimum lies
 * below its maximum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	public class CatalogPartSensorMeta
	{
		public CatalogPartSensorMeta()
		{
		}
	}

	[MetadataType(typeof(CatalogPartSensorMeta))]
	public class CatalogPartSensor : ICompuTraceDataTransferEntity
	{
		/// <summary>
		/// All three lists start empty. CatalogPart stays null, and since null references are
		/// omitted on output it stays absent until a caller assigns it.
		/// </summary>
		public CatalogPartSensor(){
			this._CatalogPartSensorCompatibilities_CatalogPartSensorID = new List<CatalogPartSensorCompatibility>();
		this._ConnectionComponents_SensorID = new List<ConnectionComponent>();
		this._DefaultComponents_SensorID = new List<DefaultComponent>();
		}
		
		/// <summary>
		/// Shares the catalog part's key rather than having its own. The CatalogPart reference
		/// below is set separately and is not checked to carry the same ID.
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
		/// Nullable and written even when null, so a missing limit is null rather than zero.
		/// </summary>
		private int? _MinControlTempF;

		[DataMember(Order = 2)]
		public int? MinControlTempF
		{
			[DebuggerStepThrough] get { return this._MinControlTempF; }
			set { this._MinControlTempF= value; }
		}
		
		private int? _MinControlTempC;

		[DataMember(Order = 3)]
		public int? MinControlTempC
		{
			[DebuggerStepThrough] get { return this._MinControlTempC; }
			set { this._MinControlTempC= value; }
		}
		
		private int? _MaxControlTempF;

		[DataMember(Order = 4)]
		public int? MaxControlTempF
		{
			[DebuggerStepThrough] get { return this._MaxControlTempF; }
			set { this._MaxControlTempF= value; }
		}
		
		private int? _MaxControlTempC;

		[DataMember(Order = 5)]
		public int? MaxControlTempC
		{
			[DebuggerStepThrough] get { return this._MaxControlTempC; }
			set { this._MaxControlTempC= value; }
		}
		
		/// <summary>
		/// Each entry pairs this sensor with a local control group, the same link objects a group
		/// lists from its side.
		/// </summary>
		private List<CatalogPartSensorCompatibility> _CatalogPartSensorCompatibilities_CatalogPartSensorID;

		[DataMember(Order = 6, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public List<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities_CatalogPartSensorID
		{
			[DebuggerStepThrough] get { return this._CatalogPartSensorCompatibilities_CatalogPartSensorID; }
			set { this._CatalogPartSensorCompatibilities_CatalogPartSensorID= value; }
		}
		
		/// <summary>
		/// This list and DefaultComponents_SensorID have DataMember attributes but, unlike the
		/// compatibility list, no DtoSerializationAttribute.
		/// </summary>
		private List<ConnectionComponent> _ConnectionComponents_SensorID;

		[DataMember(Order = 7, EmitDefaultValue = false)]
		public List<ConnectionComponent> ConnectionComponents_SensorID
		{
			[DebuggerStepThrough] get { return this._ConnectionComponents_SensorID; }
			set { this._ConnectionComponents_SensorID= value; }
		}
		
		private List<DefaultComponent> _DefaultComponents_SensorID;

		[DataMember(Order = 8, EmitDefaultValue = false)]
		public List<DefaultComponent> DefaultComponents_SensorID
		{
			[DebuggerStepThrough] get { return this._DefaultComponents_SensorID; }
			set { this._DefaultComponents_SensorID= value; }
		}
		
		private CatalogPart _CatalogPart;

		[DataMember(Order = 9, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public CatalogPart CatalogPart
		{
			[DebuggerStepThrough] get { return this._CatalogPart; }
			set { this._CatalogPart= value; }
		}
	}
}
