/*
 * Fills the equipment coordinates type DTO from its domain interface with the ID, the name and the
 * four change-tracking flags.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CircuitEquipmentCoordinatesTypeMapper : CircuitEquipmentCoordinatesType
    {
        public CircuitEquipmentCoordinatesTypeMapper()
        {
        }

        public CircuitEquipmentCoordinatesTypeMapper(ICircuitEquipmentCoordinatesType source)
        {
            if (source == null) return;
            CircuitEquipmentCoordinatesTypeID = source.CircuitEquipmentCoordinatesTypeID;
            EquipmentCoordinatesTypeName = source.EquipmentCoordinatesTypeName;
            // The flags are copied so the DTO shows whether the source was new, changed or
            // deleted.
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
