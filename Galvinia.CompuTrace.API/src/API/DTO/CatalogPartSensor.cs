/*
 * Holds a catalog sensor part for the API and moves its data to and from the shared domain sensor
 * class. Copy and Map(source) fill this instance from a domain object and return it, including its
 * owning catalog part and three child lists. Map() builds a new domain object from this instance.
 * The control temperature limits are kept as four separate nullable values, a minimum and a
 * maximum for each scale, and are never converted between Fahrenheit and Celsius here.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CatalogPartSensor : DomainKeyEntity, ICatalogPartSensor
    {
        /// <summary>
        /// Returns null for a null source. Otherwise it resets the three child lists to new empty
        /// ones, copies the scalars and CatalogPart, fills the lists from the source's children and
        /// returns this.
        /// </summary>
        public CatalogPartSensor Copy(Common.DomainObjects.DataObjects.CatalogPartSensor source)
        {
            if (source == null)
            {
                return null;
            }
            CopyTypeIDValue(source);
            CatalogPartSensorCompatibilities = new List<CatalogPartSensorCompatibility>();
            ConnectionComponents = new List<ConnectionComponent>();
            DefaultComponents = new List<DefaultComponent>();
            CatalogNumber = source.CatalogNumber;
            Description = source.Description;
            // Each of the four limits is copied as it stands. A source with MinControlTempF of 32
            // and MinControlTempC null keeps null for Celsius, not 0 and not a converted value.
            MinControlTempF = source.MinControlTempF;
            MinControlTempC = source.MinControlTempC;
            MaxControlTempF = source.MaxControlTempF;
            MaxControlTempC = source.MaxControlTempC;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // The parent part goes through CreateIfNotNull, and CatalogPartID is copied on its own
            // at the end. The ID therefore does not depend on whether the source had a part object
            // loaded.
            CatalogPart = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPart, CatalogPart>(source.CatalogPart);
            AddToList<Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility, CatalogPartSensorCompatibility>(source?.CatalogPartSensorCompatibilities, CatalogPartSensorCompatibilities);
            AddToList<Common.DomainObjects.DataObjects.ConnectionComponent, ConnectionComponent>(source?.ConnectionComponents, ConnectionComponents);
            AddToList<Common.DomainObjects.DataObjects.DefaultComponent, DefaultComponent>(source?.DefaultComponents, DefaultComponents);
            CatalogPartID = source.CatalogPartID;

            return this;
        }

        /// <summary>
        /// Empty. The three lists stay null until Copy or Map(source) runs.
        /// </summary>
        public CatalogPartSensor()
        {
        }
        /// <summary>
        /// Matches Copy line for line, except that it starts with AddTypeIDValue instead of
        /// CopyTypeIDValue. Keep the two in step when fields change.
        /// </summary>
        public CatalogPartSensor Map(Common.DomainObjects.DataObjects.CatalogPartSensor source)
        {
            if (source == null)
            {
                return null;
            }
            AddTypeIDValue(source);
            CatalogPartSensorCompatibilities = new List<CatalogPartSensorCompatibility>();
            ConnectionComponents = new List<ConnectionComponent>();
            DefaultComponents = new List<DefaultComponent>();
            CatalogNumber = source.CatalogNumber;
            Description = source.Description;
            MinControlTempF = source.MinControlTempF;
            MinControlTempC = source.MinControlTempC;
            MaxControlTempF = source.MaxControlTempF;
            MaxControlTempC = source.MaxControlTempC;
            ID = source.ID;
            InstanceID = source.InstanceID;
            CatalogPart = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPart, CatalogPart>(source.CatalogPart);
            AddToList<Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility, CatalogPartSensorCompatibility>(source?.CatalogPartSensorCompatibilities, CatalogPartSensorCompatibilities);
            AddToList<Common.DomainObjects.DataObjects.ConnectionComponent, ConnectionComponent>(source?.ConnectionComponents, ConnectionComponents);
            AddToList<Common.DomainObjects.DataObjects.DefaultComponent, DefaultComponent>(source?.DefaultComponents, DefaultComponents);
            CatalogPartID = source.CatalogPartID;

            return this;
        }

        /// <summary>
        /// Writes back the four temperature limits and CatalogPartID as scalars. CatalogNumber,
        /// Description, ID and InstanceID are not assigned on the new target. The target is handed
        /// to AddTargetToInstanceRepository before the part and the lists are mapped.
        /// </summary>
        public Common.DomainObjects.DataObjects.CatalogPartSensor Map()
        {
            Common.DomainObjects.DataObjects.CatalogPartSensor target = new Common.DomainObjects.DataObjects.CatalogPartSensor();
            target.MaxControlTempC = MaxControlTempC;
            target.MaxControlTempF = MaxControlTempF;
            target.MinControlTempC = MinControlTempC;
            target.MinControlTempF = MinControlTempF;
            target.CatalogPartID = CatalogPartID;
            AddTargetToInstanceRepository<CatalogPartSensor, Galvinia.Common.DomainObjects.DataObjects.CatalogPartSensor>(target);

            target.CatalogPart = MapIfNotNull<CatalogPart, Galvinia.Common.DomainObjects.DataObjects.CatalogPart>(CatalogPart);
            target.LastValidationResult = LastValidationResult;
            // Each list is added into the target's own list, so the domain class must supply that
            // list. The validation result above is shared by reference.
            AddToList(CatalogPartSensorCompatibilities, target?.CatalogPartSensorCompatibilities);
            AddToList(ConnectionComponents, target?.ConnectionComponents);
            AddToList(DefaultComponents, target?.DefaultComponents);
            return target;
        }

        public string CatalogNumber { get; set; }

        public string Description { get; set; }

        public int? MinControlTempF { get; set; }

        public int? MinControlTempC { get; set; }

        public int? MaxControlTempF { get; set; }

        public int? MaxControlTempC { get; set; }

        public int ID { get; set; }

        public Guid InstanceID { get; set; }

        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        /// <summary>
        /// Newtonsoft.Json leaves CatalogPart out, so a serialized sensor carries only
        /// CatalogPartID for its parent, even though Copy and Map fill the object.
        /// </summary>
        [JsonIgnore]
        public CatalogPart CatalogPart { get; set; }

        [JsonIgnore]
        public Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }

        /// <summary>
        /// Each entry links this sensor to a local control group and carries both IDs.
        /// CatalogPartLocalControlGroup holds a list of the same entry type from the group's side.
        /// </summary>
        public List<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; set; }

        public List<ConnectionComponent> ConnectionComponents { get; set; }

        public List<DefaultComponent> DefaultComponents { get; set; }

        public int CatalogPartID { get; set; }
    }
}
