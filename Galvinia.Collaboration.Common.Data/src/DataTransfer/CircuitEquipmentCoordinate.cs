/*
 * Describes one coordinate entry for a circuit: a Guid ID, a heater number, east, north and
 * elevation values, a user tag, a coordinate type and the owning Circuit. The coordinates are
 * stored as strings, so nothing here parses or range-checks them. Circuit keeps these entries in
 * its CircuitEquipmentCoordinates_CircuitID list, and each entry can point back through its
 * Circuit property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(CircuitEquipmentCoordinateMeta))]
	public class CircuitEquipmentCoordinate : ICompuTraceDataTransferEntity
	{
        /// <summary>
        /// The constructor is empty because this class has no collections. Every reference starts
        /// null and every string starts null.
        /// </summary>
        public CircuitEquipmentCoordinate()
		{
        }

        [DataMember(Order=1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public System.Guid CircuitEquipmentCoordinatesID
		{
			get;
			set;
		}

        /// <summary>
        /// Like the three coordinate properties, this is a free string. Values such as an empty
        /// string or non-numeric text are accepted as given.
        /// </summary>
        [DataMember(Order=2)]
        public string HeaterNumber
		{
			get;
			set;
		}

        [DataMember(Order=3)]
        public string East
		{
			get;
			set;
		}

        [DataMember(Order=4)]
        public string North
		{
			get;
			set;
		}

        [DataMember(Order=5)]
        public string Elevation
		{
			get;
			set;
		}

        [DataMember(Order=6)]
        public string UserTag
		{
			get;
			set;
		}

        /// <summary>
        /// The coordinate type is tagged KeyOnly. Because EmitDefaultValue=false is set, a null
        /// type is left out of the output.
        /// </summary>
        [DataMember(Order=7, EmitDefaultValue=false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly, Double.MaxValue)]
        public CircuitEquipmentCoordinatesType CircuitEquipmentCoordinatesType
		{
			get;
			set;
		}

        /// <summary>
        /// Circuit has no DtoSerialization here. CircuitEquipmentCoordinateMeta tags it Ignore,
        /// which is the only DtoSerialization setting that companion adds.
        /// </summary>
        [DataMember(Order=8, EmitDefaultValue=false)]
        public Circuit Circuit
		{
			get;
			set;
		}
	}

	public class CircuitEquipmentCoordinateMeta
	{
        public CircuitEquipmentCoordinateMeta()
        {
        }
        [DtoSerialization(e_DtoSerializationType.Ignore, Double.MaxValue)]
        public Circuit Circuit
        {
            get;
            set;
        }
	}
}
