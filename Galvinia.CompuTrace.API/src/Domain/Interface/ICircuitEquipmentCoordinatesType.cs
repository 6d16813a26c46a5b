/*
 * Declares a settable lookup record for equipment coordinate types: an integer key, a name, an
 * e_CircuitEquipmentCoordinatesType enum value, and new, dirty, deleted and reference flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICircuitEquipmentCoordinatesType
    {
        #region [ Properties ]
        /// <summary>
        /// Matches the integer ICircuitEquipmentCoordinate.CircuitEquipmentCoordinatesTypeID.
        /// </summary>
        int CircuitEquipmentCoordinatesTypeID { get; set; }
        string EquipmentCoordinatesTypeName { get; set; }
        /// <summary>
        /// ID is an int here, in line with the integer key above.
        /// </summary>
        int ID { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        Galvinia.Common.Base.e_CircuitEquipmentCoordinatesType EnumValue { get; set; }
        #endregion

        #region [ Objects ]
        /// <summary>
        /// Marked for Newtonsoft.Json to skip when serializing.
        /// </summary>
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
