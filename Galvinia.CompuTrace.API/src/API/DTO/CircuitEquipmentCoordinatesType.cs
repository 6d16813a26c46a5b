/*
 * Holds one kind of equipment coordinates as an API data object with an int key, a name and an
 * enum value, and converts it to and from the matching domain object. Copy and the one-argument
 * Map fill this instance from the source and return it, or null for a null source. The
 * parameterless Map creates a new domain object carrying the key and name.
 */
using System.Data.Linq;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO {
    public class CircuitEquipmentCoordinatesType : DomainKeyEntity, ICircuitEquipmentCoordinatesType
    {

        public CircuitEquipmentCoordinatesType Copy(Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinatesType source)
        {
            if (source == null) return null;
            this.CopyTypeIDValue(source);
            this.EnumValue = source.EnumValue;
            this.CircuitEquipmentCoordinatesTypeID = source.CircuitEquipmentCoordinatesTypeID;
            this.EquipmentCoordinatesTypeName = source.EquipmentCoordinatesTypeName;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;

            return this;
        }

        public CircuitEquipmentCoordinatesType() : base() 
        {
        }

        /// <summary>
        /// Sets the same fields as Copy; AddTypeIDValue is called in place of CopyTypeIDValue.
        /// </summary>
        public CircuitEquipmentCoordinatesType Map(Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinatesType source)
        {
            if (source == null) return null;
            this.AddTypeIDValue(source);
            this.EnumValue = source.EnumValue;
            this.CircuitEquipmentCoordinatesTypeID = source.CircuitEquipmentCoordinatesTypeID;
            this.EquipmentCoordinatesTypeName = source.EquipmentCoordinatesTypeName;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;

            return this;
        }

        /// <summary>
        /// EnumValue, ID and InstanceID are not written to the target by this method.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinatesType Map() 
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinatesType();
            target.CircuitEquipmentCoordinatesTypeID = CircuitEquipmentCoordinatesTypeID;
            target.EquipmentCoordinatesTypeName = EquipmentCoordinatesTypeName;

            this.AddTargetToInstanceRepository<CircuitEquipmentCoordinatesType, Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinatesType>(target);
            target.LastValidationResult = LastValidationResult;

            return target;
        }

        public int CircuitEquipmentCoordinatesTypeID { get; set; }

        public string EquipmentCoordinatesTypeName { get; set; }

        public int ID { get; set; }

        public System.Guid InstanceID { get; set; }

        /// <summary>
        /// These are plain stored flags through auto-property overrides, and no method in this
        /// class sets them.
        /// </summary>
        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public System.Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        public Galvinia.Common.Base.e_CircuitEquipmentCoordinatesType EnumValue { get; set; }

        /// <summary>
        /// JsonIgnore drops the validation result from Newtonsoft JSON output and input; Map still
        /// hands it to the target.
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }

        /// <summary>
        /// Holds CircuitEquipmentCoordinate data objects, but no method in this class fills it, so
        /// it stays null unless assigned from outside.
        /// </summary>
        public List<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID { get; set; }
    }
}
