/*
 * Converts a division-or-zone set between this API type and
 * DataObjects.ElectricalStandardsDivisionOrZoneSet. Copy and Map(source) assign the set ID, name,
 * enum value, ID and InstanceID, then return this, or return null when the source is null. They
 * differ only in calling CopyTypeIDValue or AddTypeIDValue on the base. Map() writes just the name
 * and set ID into a new data object, registers it with AddTargetToInstanceRepository and attaches
 * the last validation result.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Galvinia.Common.Base;
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
    using Galvinia.Common.ObjectMapping;
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Galvinia.CompuTrace.API.DTO;
    using Galvinia.CompuTrace.Domain.Interface;
    using DataObjects = Galvinia.Common.DomainObjects.DataObjects;
    public class ElectricalStandardsDivisionOrZoneSet : DomainKeyEntity, IElectricalStandardsDivisionOrZoneSet
    {
        /// <summary>
        /// Returns this for chaining; a null source returns null and leaves this instance
        /// untouched.
        /// </summary>
        public ElectricalStandardsDivisionOrZoneSet Copy(DataObjects.ElectricalStandardsDivisionOrZoneSet source)
        {
            if (source == null)
            {
                return null;
            }
            CopyTypeIDValue(source);
            ElectricalStandardsDivisionOrZoneSetID = source.ElectricalStandardsDivisionOrZoneSetID;
            DivisionOrZoneSetName = source.DivisionOrZoneSetName;
            EnumValue = source.EnumValue;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }

        public ElectricalStandardsDivisionOrZoneSet()
        {
        }
        public ElectricalStandardsDivisionOrZoneSet Map(DataObjects.ElectricalStandardsDivisionOrZoneSet source)
        {
            if (source == null)
            {
                return null;
            }
            AddTypeIDValue(source);
            ElectricalStandardsDivisionOrZoneSetID = source.ElectricalStandardsDivisionOrZoneSetID;
            DivisionOrZoneSetName = source.DivisionOrZoneSetName;
            EnumValue = source.EnumValue;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }

        /// <summary>
        /// EnumValue, ID and InstanceID are not written back, so a round trip through Map(source)
        /// and then Map() loses them.
        /// </summary>
        public DataObjects.ElectricalStandardsDivisionOrZoneSet Map()
        {
            DataObjects.ElectricalStandardsDivisionOrZoneSet target = new DataObjects.ElectricalStandardsDivisionOrZoneSet();
            target.DivisionOrZoneSetName = DivisionOrZoneSetName;
            target.ElectricalStandardsDivisionOrZoneSetID = ElectricalStandardsDivisionOrZoneSetID;
            // Registration follows the plain assignments, so new fields belong above this call.
            AddTargetToInstanceRepository<ElectricalStandardsDivisionOrZoneSet, DataObjects.ElectricalStandardsDivisionOrZoneSet>(target);
            target.LastValidationResult = LastValidationResult;
            return target;
        }
        public int ElectricalStandardsDivisionOrZoneSetID { get; set; }
        public string DivisionOrZoneSetName { get; set; }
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
        public Compatibility Compatibilities_ElectricalStandardsDivisionOrZoneSetID { get; set; }
        public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID { get; set; }
        public e_ElectricalStandardsDivisionOrZoneSet EnumValue { get; set; }
        /// <summary>
        /// Newtonsoft.Json leaves this out of JSON, while the two related-object properties above
        /// it are still serialized.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
    }
}
