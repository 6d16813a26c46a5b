/*
 * Declares a settable record that places a piece of equipment for a circuit. It holds a heater
 * number, a user tag, and east, north and elevation values, and is keyed by Guid. It is tied to a
 * coordinates type and to a circuit by both ID and DTO reference, and carries new, dirty, deleted
 * and reference flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICircuitEquipmentCoordinate
    {
        #region [ Properties ]
        string EquipmentType { get; set; }
        string CircuitName { get; set; }
        System.Guid CircuitID { get; set; }
        /// <summary>
        /// Integer key of the coordinates type, paired with the CircuitEquipmentCoordinatesType
        /// reference below.
        /// </summary>
        int CircuitEquipmentCoordinatesTypeID { get; set; }
        System.Guid CircuitEquipmentCoordinatesID { get; set; }
        string HeaterNumber { get; set; }
        /// <summary>
        /// East, North and Elevation are declared as strings rather than numbers.
        /// </summary>
        string East { get; set; }
        string North { get; set; }
        string Elevation { get; set; }
        string UserTag { get; set; }
        System.Guid ID { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        #endregion

        #region [ Objects ]
        Galvinia.CompuTrace.API.DTO.CircuitEquipmentCoordinatesType CircuitEquipmentCoordinatesType { get; set; }
        Galvinia.CompuTrace.API.DTO.Circuit Circuit { get; set; }
        Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
