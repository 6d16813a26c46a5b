/*
 * Holds the coordinates of one piece of circuit equipment as an API data object and converts it to
 * and from the domain object of the same name. Copy and the one-argument Map take every scalar
 * field plus three nested objects (coordinates type, circuit and circuit status) from the source.
 * They turn each nested domain object into its data object through CreateIfNotNull and return this
 * instance. The parameterless Map reverses this, sending the nested data objects back through
 * MapIfNotNull. The fill methods return null only when the source is null, and the parameterless
 * Map always returns a new object.
 */
using System.Data.Linq;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO {
    public class CircuitEquipmentCoordinate : DomainKeyEntity, ICircuitEquipmentCoordinate
    {

        /// <summary>
        /// Scalars are copied first and nested objects last, each nested object converted to its
        /// own data object type. The instance is updated in place and returned.
        /// </summary>
        public CircuitEquipmentCoordinate Copy(Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinate source)
        {
            if (source == null) return null;
            this.CopyTypeIDValue(source);
            this.EquipmentType = source.EquipmentType;
            this.CircuitName = source.CircuitName;
            this.CircuitID = source.CircuitID;
            this.CircuitEquipmentCoordinatesTypeID = source.CircuitEquipmentCoordinatesTypeID;
            this.CircuitEquipmentCoordinatesID = source.CircuitEquipmentCoordinatesID;
            this.HeaterNumber = source.HeaterNumber;
            this.East = source.East;
            this.North = source.North;
            this.Elevation = source.Elevation;
            this.UserTag = source.UserTag;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.CircuitEquipmentCoordinatesType = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinatesType, DTO.CircuitEquipmentCoordinatesType>(source.CircuitEquipmentCoordinatesType);
            this.Circuit = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, DTO.Circuit>(source.Circuit);
            this.CircuitStatus = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, DTO.ProjectCircuitStatus>(source.CircuitStatus);

            return this;
        }

        public CircuitEquipmentCoordinate() : base() 
        {
        }

        /// <summary>
        /// Takes the same fields as Copy; only the first base helper differs, AddTypeIDValue rather
        /// than CopyTypeIDValue.
        /// </summary>
        public CircuitEquipmentCoordinate Map(Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinate source)
        {
            if (source == null) return null;
            this.AddTypeIDValue(source);
            this.EquipmentType = source.EquipmentType;
            this.CircuitName = source.CircuitName;
            this.CircuitID = source.CircuitID;
            this.CircuitEquipmentCoordinatesTypeID = source.CircuitEquipmentCoordinatesTypeID;
            this.CircuitEquipmentCoordinatesID = source.CircuitEquipmentCoordinatesID;
            this.HeaterNumber = source.HeaterNumber;
            this.East = source.East;
            this.North = source.North;
            this.Elevation = source.Elevation;
            this.UserTag = source.UserTag;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.CircuitEquipmentCoordinatesType = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinatesType, DTO.CircuitEquipmentCoordinatesType>(source.CircuitEquipmentCoordinatesType);
            this.Circuit = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, DTO.Circuit>(source.Circuit);
            this.CircuitStatus = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, DTO.ProjectCircuitStatus>(source.CircuitStatus);

            return this;
        }

        /// <summary>
        /// Seven scalar fields are written to the target; EquipmentType, CircuitName,
        /// CircuitEquipmentCoordinatesTypeID, ID and InstanceID are not assigned here.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinate Map() 
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinate();
            target.CircuitEquipmentCoordinatesID = CircuitEquipmentCoordinatesID;
            target.CircuitID = CircuitID;
            target.East = East;
            target.Elevation = Elevation;
            target.HeaterNumber = HeaterNumber;
            target.North = North;
            target.UserTag = UserTag;

            this.AddTargetToInstanceRepository<CircuitEquipmentCoordinate, Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinate>(target);
            // Nested objects are converted back after the repository call, each through
            // MapIfNotNull from this object's own data object.
            target.CircuitEquipmentCoordinatesType = this.MapIfNotNull<DTO.CircuitEquipmentCoordinatesType, Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinatesType>(this.CircuitEquipmentCoordinatesType);
            target.Circuit = this.MapIfNotNull<DTO.Circuit, Galvinia.Common.DomainObjects.DataObjects.Circuit>(this.Circuit);
            target.CircuitStatus = this.MapIfNotNull<DTO.ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);
            target.LastValidationResult = LastValidationResult;

            return target;
        }

        public string EquipmentType { get; set; }

        public string CircuitName { get; set; }

        public System.Guid CircuitID { get; set; }

        public int CircuitEquipmentCoordinatesTypeID { get; set; }

        public System.Guid CircuitEquipmentCoordinatesID { get; set; }

        public string HeaterNumber { get; set; }

        /// <summary>
        /// East, North and Elevation are held as strings and passed through unchanged in both
        /// directions; nothing here parses or checks them as numbers.
        /// </summary>
        public string East { get; set; }

        public string North { get; set; }

        public string Elevation { get; set; }

        public string UserTag { get; set; }

        /// <summary>
        /// Unlike the type data objects, whose ID is an int, this ID is a Guid.
        /// </summary>
        public System.Guid ID { get; set; }

        public System.Guid InstanceID { get; set; }

        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public System.Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        /// <summary>
        /// These three nested data objects are what the fill methods create and the parameterless
        /// Map converts back. CircuitID is set separately and is not derived from Circuit.
        /// </summary>
        public DTO.CircuitEquipmentCoordinatesType CircuitEquipmentCoordinatesType { get; set; }

        public DTO.Circuit Circuit { get; set; }

        public DTO.ProjectCircuitStatus CircuitStatus { get; set; }

        /// <summary>
        /// JsonIgnore excludes this from Newtonsoft JSON, so a validation result exists only in
        /// memory; the parameterless Map passes it to the target.
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
    }
}
