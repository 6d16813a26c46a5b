/*
 * Converts a division or zone entry between this API type and
 * DataObjects.ElectricalStandardsDivisionOrZone, together with its parent class, its set and two
 * compatibility lists. Copy and Map(source) first reset both lists, then copy the plain values and
 * build the class and set through CreateIfNotNull. Last, they fill the lists from the source with
 * AddToList and return this, or return null for a null source. Map() reverses this: it writes the
 * plain values into a new data object, registers it with AddTargetToInstanceRepository, converts
 * the class and set with MapIfNotNull and copies both lists across.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
    using Galvinia.Common.ObjectMapping;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Galvinia.CompuTrace.API.DTO;
    using Galvinia.CompuTrace.Domain.Interface;
    using DataObjects = Galvinia.Common.DomainObjects.DataObjects;
    public class ElectricalStandardsDivisionOrZone : DomainKeyEntity, IElectricalStandardsDivisionOrZone
    {
        /// <summary>
        /// Differs from Map(source) only in calling CopyTypeIDValue instead of AddTypeIDValue.
        /// </summary>
        public ElectricalStandardsDivisionOrZone Copy(DataObjects.ElectricalStandardsDivisionOrZone source)
        {
            if (source == null)
            {
                return null;
            }
            CopyTypeIDValue(source);
            // The new empty lists must exist before the AddToList calls at the end, because those
            // calls add the source items into them.
            CableFamilyCertificationCompatibilities = new List<CableFamilyCertificationCompatibility>();
            CatalogPartCertificationCompatibilities = new List<CatalogPartCertificationCompatibility>();
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneSetID = source.ElectricalStandardsDivisionOrZoneSetID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            DivisionOrZoneName = source.DivisionOrZoneName;
            IsMIQHazardous = source.IsMIQHazardous;
            IsDivisionOrZone1 = source.IsDivisionOrZone1;
            IsDivisionOrZone2 = source.IsDivisionOrZone2;
            AgencyName = source.AgencyName;
            ClassName = source.ClassName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // The related class and set are converted from the source's own related objects. This
            // happens apart from the ElectricalStandardsClassID and
            // ElectricalStandardsDivisionOrZoneSetID numbers copied above, so each pair holds
            // whatever the source held.
            ElectricalStandardsClass = CreateIfNotNull<DataObjects.ElectricalStandardsClass, ElectricalStandardsClass>(source.ElectricalStandardsClass);
            ElectricalStandardsDivisionOrZoneSet = CreateIfNotNull<DataObjects.ElectricalStandardsDivisionOrZoneSet, ElectricalStandardsDivisionOrZoneSet>(source.ElectricalStandardsDivisionOrZoneSet);
            AddToList(source?.CableFamilyCertificationCompatibilities, CableFamilyCertificationCompatibilities);
            AddToList(source?.CatalogPartCertificationCompatibilities, CatalogPartCertificationCompatibilities);
            return this;
        }

        public ElectricalStandardsDivisionOrZone()
        {
        }
        /// <summary>
        /// Same steps and order as Copy, with AddTypeIDValue as the base call. Keep the list reset
        /// ahead of AddToList here too.
        /// </summary>
        public ElectricalStandardsDivisionOrZone Map(DataObjects.ElectricalStandardsDivisionOrZone source)
        {
            if (source == null)
            {
                return null;
            }
            AddTypeIDValue(source);
            CableFamilyCertificationCompatibilities = new List<CableFamilyCertificationCompatibility>();
            CatalogPartCertificationCompatibilities = new List<CatalogPartCertificationCompatibility>();
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneSetID = source.ElectricalStandardsDivisionOrZoneSetID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            DivisionOrZoneName = source.DivisionOrZoneName;
            IsMIQHazardous = source.IsMIQHazardous;
            IsDivisionOrZone1 = source.IsDivisionOrZone1;
            IsDivisionOrZone2 = source.IsDivisionOrZone2;
            AgencyName = source.AgencyName;
            ClassName = source.ClassName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            ElectricalStandardsClass = CreateIfNotNull<DataObjects.ElectricalStandardsClass, ElectricalStandardsClass>(source.ElectricalStandardsClass);
            ElectricalStandardsDivisionOrZoneSet = CreateIfNotNull<DataObjects.ElectricalStandardsDivisionOrZoneSet, ElectricalStandardsDivisionOrZoneSet>(source.ElectricalStandardsDivisionOrZoneSet);
            AddToList(source?.CableFamilyCertificationCompatibilities, CableFamilyCertificationCompatibilities);
            AddToList(source?.CatalogPartCertificationCompatibilities, CatalogPartCertificationCompatibilities);
            return this;
        }

        /// <summary>
        /// ElectricalStandardsClassID, ElectricalStandardsDivisionOrZoneSetID, AgencyName,
        /// ClassName, ID and InstanceID are not written. The links reach the target only as the
        /// mapped class and set objects.
        /// </summary>
        public DataObjects.ElectricalStandardsDivisionOrZone Map()
        {
            DataObjects.ElectricalStandardsDivisionOrZone target = new DataObjects.ElectricalStandardsDivisionOrZone();
            target.DivisionOrZoneName = DivisionOrZoneName;
            target.ElectricalStandardsDivisionOrZoneID = ElectricalStandardsDivisionOrZoneID;
            target.IsDivisionOrZone1 = IsDivisionOrZone1;
            target.IsDivisionOrZone2 = IsDivisionOrZone2;
            target.IsMIQHazardous = IsMIQHazardous;
            // Registration runs after the plain values and before the class and set are mapped.
            // New plain assignments belong above it.
            AddTargetToInstanceRepository<ElectricalStandardsDivisionOrZone, DataObjects.ElectricalStandardsDivisionOrZone>(target);
            target.ElectricalStandardsDivisionOrZoneSet = MapIfNotNull<ElectricalStandardsDivisionOrZoneSet, DataObjects.ElectricalStandardsDivisionOrZoneSet>(ElectricalStandardsDivisionOrZoneSet);
            target.ElectricalStandardsClass = MapIfNotNull<ElectricalStandardsClass, DataObjects.ElectricalStandardsClass>(ElectricalStandardsClass);
            target.LastValidationResult = LastValidationResult;
            // The lists are copied from this object into the target. They are null after the
            // parameterless constructor alone and become non-null only once Copy or Map(source)
            // has run.
            AddToList(CableFamilyCertificationCompatibilities, target?.CableFamilyCertificationCompatibilities);
            AddToList(CatalogPartCertificationCompatibilities, target?.CatalogPartCertificationCompatibilities);
            return target;
        }
        public int ElectricalStandardsClassID { get; set; }
        public int ElectricalStandardsDivisionOrZoneSetID { get; set; }
        public int ElectricalStandardsDivisionOrZoneID { get; set; }
        public string DivisionOrZoneName { get; set; }
        public bool IsMIQHazardous { get; set; }
        public bool IsDivisionOrZone1 { get; set; }
        public bool IsDivisionOrZone2 { get; set; }
        public string AgencyName { get; set; }
        public string ClassName { get; set; }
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
        /// Neither related object carries JsonIgnore, so both are serialized with the zone. This
        /// differs from the JsonIgnore lists on ElectricalStandardsClass.
        /// </summary>
        public ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        public ElectricalStandardsDivisionOrZoneSet ElectricalStandardsDivisionOrZoneSet { get; set; }
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// Both compatibility lists are also serialized, because only LastValidationResult is
        /// marked JsonIgnore in this type.
        /// </summary>
        public List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
        public List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }
    }
}
