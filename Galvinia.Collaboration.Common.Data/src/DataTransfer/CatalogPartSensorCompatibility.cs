/*
 * Links one sensor to one local control group, making the many-to-many pairing between
 * CatalogPartSensor and CatalogPartLocalControlGroup an object of its own with an integer key. The
 * constructor does nothing, so both references start null. With EmitDefaultValue = false they are
 * left out of output until set, and nothing requires either end to be present.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
	public class CatalogPartSensorCompatibilityMeta
	{
		public CatalogPartSensorCompatibilityMeta()
		{
		}
	}

	[MetadataType(typeof(CatalogPartSensorCompatibilityMeta))]
	public class CatalogPartSensorCompatibility : ICompuTraceDataTransferEntity
	{
		public CatalogPartSensorCompatibility(){
		}
		
		private Int32 _CatalogPartSensorCompatibilityID;

		[DataMember(Order = 1)]
		[DtoSerializationAttribute(e_DtoSerializationType.Full, 1.0)]
		public Int32 CatalogPartSensorCompatibilityID
		{
			[DebuggerStepThrough] get { return this._CatalogPartSensorCompatibilityID; }
			set { this._CatalogPartSensorCompatibilityID= value; }
		}
		
		/// <summary>
		/// Setting this does not add the link to the group's CatalogPartSensorCompatibilities list.
		/// The caller must update both sides.
		/// </summary>
		private CatalogPartLocalControlGroup _CatalogPartLocalControlGroup;

		[DataMember(Order = 2, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public CatalogPartLocalControlGroup CatalogPartLocalControlGroup
		{
			[DebuggerStepThrough] get { return this._CatalogPartLocalControlGroup; }
			set { this._CatalogPartLocalControlGroup= value; }
		}
		
		/// <summary>
		/// Likewise independent of the sensor's CatalogPartSensorCompatibilities list.
		/// </summary>
		private CatalogPartSensor _CatalogPartSensor;

		[DataMember(Order = 3, EmitDefaultValue = false)]
		[DtoSerializationAttribute(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
		public CatalogPartSensor CatalogPartSensor
		{
			[DebuggerStepThrough] get { return this._CatalogPartSensor; }
			set { this._CatalogPartSensor= value; }
		}
	}
}
