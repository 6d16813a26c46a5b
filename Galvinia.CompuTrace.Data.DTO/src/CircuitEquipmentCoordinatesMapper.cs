/*
 * Builds an API coordinates transfer object from a domain circuit-equipment coordinate. After
 * handing the source to AddTypeIDValue, it copies the circuit and heater keys, the East, North and
 * Elevation values, the user tag and the change-tracking flags.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CircuitEquipmentCoordinatesMapper : CircuitEquipmentCoordinates
    {
        public CircuitEquipmentCoordinatesMapper() : base()
        {

        }

        public CircuitEquipmentCoordinatesMapper(ICircuitEquipmentCoordinate source)
        {
            // On null input the object keeps its base defaults rather than throwing.
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.CircuitEquipmentCoordinatesID = source.CircuitEquipmentCoordinatesID;
            this.CircuitID = source.CircuitID;
            this.CircuitEquipmentCoordinatesTypeID = source.CircuitEquipmentCoordinatesTypeID;
            this.HeaterNumber = source.HeaterNumber;
            this.East = source.East;
            this.North = source.North;
            this.Elevation = source.Elevation;
            this.UserTag = source.UserTag;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }

    }
}
