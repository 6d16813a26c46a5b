/*
 * Converts a local control between the domain data object and this API DTO, along with two nested
 * parents and two child rating lists. Copy and Map(source) fill the DTO's scalars, a CatalogPart
 * and a CatalogPartLocalControlGroup through CreateIfNotNull, and fresh lists of max-ambient and
 * switch ratings through AddToList. They return the DTO, or null for a null source. Map() reverses
 * this: it sets the temperature, voltage and foreign-key fields on a new domain object, registers
 * it through AddTargetToInstanceRepository, and then maps the parents with MapIfNotNull. Last, it
 * passes both rating lists to AddToList along with the new object's lists.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CatalogPartLocalControl
        :Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.ICatalogPartLocalControl
    {

        /// <summary>
        /// Returns this for chaining and null for a null source. Apart from CopyTypeIDValue it
        /// matches Map(source) line for line, so keep both in step.
        /// </summary>
        public CatalogPartLocalControl Copy(Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl source)
        {
            if (source == null)
            {
                return null;
            }
            this.CopyTypeIDValue(source);

            // Both child lists are replaced with new empty lists before AddToList runs, so their
            // contents afterwards come only from this source and nothing is left over from an
            // earlier call.
            CatalogPartControlMaxAmbientSwitchRatings = new List<CatalogPartControlMaxAmbientSwitchRating>();
            CatalogPartControlSwitchRatings = new List<CatalogPartControlSwitchRating>();
            CatalogNumber = source.CatalogNumber;
            Description = source.Description;
            IsSensorRequired = source.IsSensorRequired;
            IsOperatingTemperatureMetric = source.IsOperatingTemperatureMetric;
            // Fahrenheit and Celsius values are stored side by side and copied independently;
            // nothing in this type converts one to the other or checks that they match.
            MinControlTempF = source.MinControlTempF;
            MinControlTempC = source.MinControlTempC;
            MaxControlTempF = source.MaxControlTempF;
            MaxControlTempC = source.MaxControlTempC;
            MinVoltage = source.MinVoltage;
            MaxVoltage = source.MaxVoltage;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // The parent objects are built from the source's nested objects, and CatalogPartID and
            // CatalogPartLocalControlGroupID are copied further down. The DTO therefore holds each
            // parent both as an object and as a key.
            this.CatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPart, CatalogPart>(source.CatalogPart);
            this.CatalogPartLocalControlGroup = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControlGroup, CatalogPartLocalControlGroup>(source.CatalogPartLocalControlGroup);
            // Each source list is passed together with the fresh DTO list created above.
            this.AddToList(source.CatalogPartControlMaxAmbientSwitchRatings, CatalogPartControlMaxAmbientSwitchRatings);
            this.AddToList(source.CatalogPartControlSwitchRatings, CatalogPartControlSwitchRatings);
            CatalogPartID = source.CatalogPartID;
            CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;
            return this;
        }
        public CatalogPartLocalControl()
        {
        }

        /// <summary>
        /// Same assignments as Copy, with AddTypeIDValue as the base-class call.
        /// </summary>
        public CatalogPartLocalControl Map(Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl source)
        {
            if (source == null)
            {
                return null;
            }
            this.AddTypeIDValue(source);

            CatalogPartControlMaxAmbientSwitchRatings = new List<CatalogPartControlMaxAmbientSwitchRating>();
            CatalogPartControlSwitchRatings = new List<CatalogPartControlSwitchRating>();
            CatalogNumber = source.CatalogNumber;
            Description = source.Description;
            IsSensorRequired = source.IsSensorRequired;
            IsOperatingTemperatureMetric = source.IsOperatingTemperatureMetric;
            MinControlTempF = source.MinControlTempF;
            MinControlTempC = source.MinControlTempC;
            MaxControlTempF = source.MaxControlTempF;
            MaxControlTempC = source.MaxControlTempC;
            MinVoltage = source.MinVoltage;
            MaxVoltage = source.MaxVoltage;
            ID = source.ID;
            InstanceID = source.InstanceID;
            this.CatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPart, CatalogPart>(source.CatalogPart);
            this.CatalogPartLocalControlGroup = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControlGroup, CatalogPartLocalControlGroup>(source.CatalogPartLocalControlGroup);
            this.AddToList(source.CatalogPartControlMaxAmbientSwitchRatings, CatalogPartControlMaxAmbientSwitchRatings);
            this.AddToList(source.CatalogPartControlSwitchRatings, CatalogPartControlSwitchRatings);
            CatalogPartID = source.CatalogPartID;
            CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;
            return this;
        }

        /// <summary>
        /// Writes the metric flag, the four temperatures, both voltages and the two foreign keys.
        /// CatalogNumber, Description, IsSensorRequired, ID and InstanceID are not assigned to the
        /// new domain object.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl Map()
        {
            var ret = new Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl();

            ret.IsOperatingTemperatureMetric = IsOperatingTemperatureMetric;
            ret.MaxControlTempC = MaxControlTempC;
            ret.MaxControlTempF = MaxControlTempF;
            ret.MaxVoltage = MaxVoltage;
            ret.MinControlTempC = MinControlTempC;
            ret.MinControlTempF = MinControlTempF;
            ret.MinVoltage = MinVoltage;
            ret.CatalogPartID = CatalogPartID;
            ret.CatalogPartLocalControlGroupID = CatalogPartLocalControlGroupID;

            // The target is registered after its scalars are set and before the parents are mapped
            // and the rating lists are passed on; keep that order when adding nested mappings.
            this.AddTargetToInstanceRepository<CatalogPartLocalControl, Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl>(ret);

            ret.CatalogPartLocalControlGroup = this.MapIfNotNull<CatalogPartLocalControlGroup, Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControlGroup>(this.CatalogPartLocalControlGroup);
            ret.CatalogPart = this.MapIfNotNull<CatalogPart, Galvinia.Common.DomainObjects.DataObjects.CatalogPart>(this.CatalogPart);
            ret.LastValidationResult = this.LastValidationResult;
            // Here the DTO's lists are the first argument and the domain object's lists the
            // second, the reverse of Copy and Map(source).
            this.AddToList(CatalogPartControlMaxAmbientSwitchRatings,ret?.CatalogPartControlMaxAmbientSwitchRatings);
            this.AddToList(CatalogPartControlSwitchRatings,ret?.CatalogPartControlSwitchRatings);

            return ret;
        }
        public string CatalogNumber
        {
            get;
            set;
        }
        public string Description
        {
            get;
            set;
        }
        public Boolean IsSensorRequired
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so it has three states: true, false and unset. No method here reads it to
        /// choose between the Fahrenheit and Celsius fields.
        /// </summary>
        public bool? IsOperatingTemperatureMetric
        {
            get;
            set;
        }
        /// <summary>
        /// All four temperature limits are nullable ints; nothing here checks that minimum is at
        /// most maximum.
        /// </summary>
        public int? MinControlTempF
        {
            get;
            set;
        }
        public int? MinControlTempC
        {
            get;
            set;
        }
        public int? MaxControlTempF
        {
            get;
            set;
        }
        public int? MaxControlTempC
        {
            get;
            set;
        }
        /// <summary>
        /// Non-nullable, so a new DTO starts with both voltages at 0; no ordering or range check is
        /// made.
        /// </summary>
        public Int32 MinVoltage
        {
            get;
            set;
        }
        public Int32 MaxVoltage
        {
            get;
            set;
        }
        public Int32 ID
        {
            get;
            set;
        }
        public Guid InstanceID
        {
            get;
            set;
        }
        /// <summary>
        /// Overrides of base state flags as plain auto-properties; no method in this file assigns
        /// them.
        /// </summary>
        public override Boolean IsNew
        {
            get;
            set;
        }
        public override Boolean IsSelfDirty
        {
            get;
            set;
        }
        public override Boolean IsDirty
        {
            get;
            set;
        }
        public Boolean PropertyChangeEventsEnabled
        {
            get;
            set;
        }
        public override Boolean IsDeleted
        {
            get;
            set;
        }
        public Guid CorrelationID
        {
            get;
            set;
        }
        public bool IsReference
        {
            get;
            set;
        }
        public bool IsReferenceDto
        {
            get;
            set;
        }

        // CatalogPart object properties
        [Newtonsoft.Json.JsonIgnore]
        public CatalogPart CatalogPart
        {
            get;
            set;
        }

        // CatalogPartLocalControlGroup object properties
        [Newtonsoft.Json.JsonIgnore]
        public CatalogPartLocalControlGroup CatalogPartLocalControlGroup
        {
            get;
            set;
        }
        /// <summary>
        /// Left out of JSON like the two parent objects above, but Map() still hands it to the
        /// domain object.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get;
            set;
        }


        // list of CatalogPartControlMaxAmbientSwitchRating objects where item.CatalogPartLocalControlID = this.ID
        // FK * . 1 relationship 
        public List<CatalogPartControlMaxAmbientSwitchRating> CatalogPartControlMaxAmbientSwitchRatings
        {
            get;
            set;
        }

        // list of CatalogPartControlSwitchRating objects where item.CatalogPartLocalControlID = this.ID
        // FK * . 1 relationship 
        public List<CatalogPartControlSwitchRating> CatalogPartControlSwitchRatings
        {
            get;
            set;
        }
        /// <summary>
        /// Still serialized to JSON, while the CatalogPart object itself is ignored, so clients see
        /// the parent only as this key.
        /// </summary>
        public Int32 CatalogPartID
        {
            get;
            set;
        }
        /// <summary>
        /// Serialized like CatalogPartID, and the only form in which JSON clients see the group,
        /// since the group object is ignored.
        /// </summary>
        public Int32 CatalogPartLocalControlGroupID
        {
            get;
            set;
        }

    }
}
