/*
 * Describes a coordinate type as a lookup entry with an integer ID and a name, plus the
 * CircuitEquipmentCoordinate entries that use it. Each entry links back through its
 * CircuitEquipmentCoordinatesType property, which is tagged KeyOnly there. The name property is
 * EquipmentCoordinatesTypeName, without the Circuit prefix used by the class and ID, so a search
 * for "CircuitEquipmentCoordinatesTypeName" finds nothing.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CircuitEquipmentCoordinatesTypeMeta))]
	public class CircuitEquipmentCoordinatesType : ICompuTraceDataTransferEntity
	{
        private System.Collections.Generic.List<CircuitEquipmentCoordinate> _CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID;

        public CircuitEquipmentCoordinatesType()
		{
            // The list is created here so callers can add entries without a null check, unless a
            // setter later stores null.
            this._CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID = new System.Collections.Generic.List<CircuitEquipmentCoordinate>();
        }

        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public int CircuitEquipmentCoordinatesTypeID
		{
			get;
			set;
		}

        [DataMember(Order=2)]
        public string EquipmentCoordinatesTypeName
		{
			get;
			set;
		}

        /// <summary>
        /// EmitDefaultValue=false omits this list only when it is null. An empty list is still
        /// written.
        /// </summary>
        [DataMember(Order=3, EmitDefaultValue=false)]
        public System.Collections.Generic.List<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID
		{
			get
			{
				return this._CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID;
			}
			set
			{
				this._CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID = value;
			}
		}
	}

	public class CircuitEquipmentCoordinatesTypeMeta
	{
        public CircuitEquipmentCoordinatesTypeMeta()
        {
        }
	}
}
