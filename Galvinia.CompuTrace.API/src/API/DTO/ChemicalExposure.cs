/*
 * Represents a chemical exposure for the API, pairing its ID and name with an e_ChemicalExposure
 * enum value. It converts to and from the shared domain class of the same name: Copy and
 * Map(source) fill this instance and return it, and Map() builds a new domain object, following
 * the same pattern as CatalogPartType.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ChemicalExposure : DomainKeyEntity, IChemicalExposure
    {
        /// <summary>
        /// A null source returns null instead of this. Otherwise the enum value,
        /// ChemicalExposureID, name, ID and InstanceID are copied over.
        /// </summary>
        public ChemicalExposure Copy(Common.DomainObjects.DataObjects.ChemicalExposure source)
        {
            if (source == null)
            {
                return null;
            }
            CopyTypeIDValue(source);
            EnumValue = source.EnumValue;
            ChemicalExposureID = source.ChemicalExposureID;
            ChemicalExposureName = source.ChemicalExposureName;
            ID = source.ID;
            InstanceID = source.InstanceID;

            return this;
        }

        public ChemicalExposure()
        {
            
        }
        /// <summary>
        /// Differs from Copy only in calling AddTypeIDValue first.
        /// </summary>
        public ChemicalExposure Map(Common.DomainObjects.DataObjects.ChemicalExposure source)
        {
            if (source == null)
            {
                return null;
            }
            AddTypeIDValue(source);
            EnumValue = source.EnumValue;
            ChemicalExposureID = source.ChemicalExposureID;
            ChemicalExposureName = source.ChemicalExposureName;
            ID = source.ID;
            InstanceID = source.InstanceID;

            return this;
        }

        /// <summary>
        /// The target receives just the ID and name as scalars; EnumValue, ID and InstanceID stay
        /// at whatever the domain class's constructor sets. The validation result is attached after
        /// AddTargetToInstanceRepository is called.
        /// </summary>
        public Common.DomainObjects.DataObjects.ChemicalExposure Map()
        {
            Common.DomainObjects.DataObjects.ChemicalExposure target = new Common.DomainObjects.DataObjects.ChemicalExposure();
            target.ChemicalExposureID = ChemicalExposureID;
            target.ChemicalExposureName = ChemicalExposureName;
            AddTargetToInstanceRepository<ChemicalExposure, Galvinia.Common.DomainObjects.DataObjects.ChemicalExposure>(target);

            target.LastValidationResult = LastValidationResult;

            return target;
        }

        public int ChemicalExposureID { get; set; }

        public string ChemicalExposureName { get; set; }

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

        public e_ChemicalExposure EnumValue { get; set; }

        /// <summary>
        /// Newtonsoft.Json skips this property in both directions.
        /// </summary>
        [JsonIgnore]
        public Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }

        /// <summary>
        /// Copy and both Map methods leave this list alone. It is null on a new instance unless a
        /// caller or the deserializer assigns it.
        /// </summary>
        public List<Segment> Segments_ChemicalExposureID { get; set; }
    }
}
