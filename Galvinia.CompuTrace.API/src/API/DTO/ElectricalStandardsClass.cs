/*
 * Converts an electrical standards class between this API type and
 * DataObjects.ElectricalStandardsClass. Copy and Map(source) fill this instance from a data object
 * and return it, or return null when the source is null. The two differ only in the base call,
 * CopyTypeIDValue or AddTypeIDValue. Map() goes the other way: it builds a new data object,
 * registers it with AddTargetToInstanceRepository, then converts related objects and lists through
 * MapIfNotNull and AddToList.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Galvinia.Common.Base;
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
    using Galvinia.Common.ObjectMapping;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Galvinia.CompuTrace.Domain.Interface;
    using DataObjects = Galvinia.Common.DomainObjects.DataObjects;
    public class ElectricalStandardsClass : DomainKeyEntity, IElectricalStandardsClass
    {
        /// <summary>
        /// Returns this so the call can be chained onto the parameterless constructor. The three
        /// list properties are replaced with new empty lists but are not filled from the source.
        /// ExternalLoadCircuits is the only related object taken over, and it is built through
        /// CreateIfNotNull.
        /// </summary>
        public ElectricalStandardsClass Copy(DataObjects.ElectricalStandardsClass source)
        {
            if (source == null)
            {
                return null;
            }
            CopyTypeIDValue(source);
            ElectricalStandardsDivisionOrZones = new List<ElectricalStandardsDivisionOrZone>();
            ElectricalStandardsGroups = new List<ElectricalStandardsGroup>();
            CompatibleTClasses = new List<TClass>();
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ClassName = source.ClassName;
            IsOrdinary = source.IsOrdinary;
            EnumValue = source.EnumValue;
            AgencyName = source.AgencyName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            ExternalLoadCircuits = CreateIfNotNull<DataObjects.ExternalLoadCircuit, ExternalLoadCircuit>(source.ExternalLoadCircuits);
            return this;
        }

        public ElectricalStandardsClass()
        {
        }
        /// <summary>
        /// Makes the same assignments as Copy, in the same order, so a change to one usually
        /// belongs in the other as well.
        /// </summary>
        public ElectricalStandardsClass Map(DataObjects.ElectricalStandardsClass source)
        {
            if (source == null)
            {
                return null;
            }
            AddTypeIDValue(source);
            ElectricalStandardsDivisionOrZones = new List<ElectricalStandardsDivisionOrZone>();
            ElectricalStandardsGroups = new List<ElectricalStandardsGroup>();
            CompatibleTClasses = new List<TClass>();
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ClassName = source.ClassName;
            IsOrdinary = source.IsOrdinary;
            EnumValue = source.EnumValue;
            AgencyName = source.AgencyName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            ExternalLoadCircuits = CreateIfNotNull<DataObjects.ExternalLoadCircuit, ExternalLoadCircuit>(source.ExternalLoadCircuits);
            return this;
        }

        /// <summary>
        /// Only ClassName, ElectricalStandardsClassID and IsOrdinary are written as plain values.
        /// ElectricalStandardsAgencyID, AgencyName, EnumValue, ID and InstanceID do not reach the
        /// target.
        /// </summary>
        public DataObjects.ElectricalStandardsClass Map()
        {
            DataObjects.ElectricalStandardsClass target = new DataObjects.ElectricalStandardsClass();
            target.ClassName = ClassName;
            target.ElectricalStandardsClassID = ElectricalStandardsClassID;
            target.IsOrdinary = IsOrdinary;
            // Registration runs after the plain values are set and before any related object is
            // mapped, so new plain assignments belong above this call.
            AddTargetToInstanceRepository<ElectricalStandardsClass, DataObjects.ElectricalStandardsClass>(target);
            target.CatalogPartCertificationCompatibilities = MapIfNotNull<CatalogPartCertificationCompatibility, DataObjects.CatalogPartCertificationCompatibility>(CatalogPartCertificationCompatibilities);
            target.ElectricalStandardsAgency = MapIfNotNull<ElectricalStandardsAgency, DataObjects.ElectricalStandardsAgency>(ElectricalStandardsAgency);
            target.ExternalLoadCircuits = MapIfNotNull<ExternalLoadCircuit, DataObjects.ExternalLoadCircuit>(ExternalLoadCircuits);
            target.LastValidationResult = LastValidationResult;
            // AddToList takes the source list first and the destination second. These lists are
            // null after the parameterless constructor alone, and are non-null only once Copy or
            // Map(source) has run.
            AddToList(CompatibleTClasses, target?.CompatibleTClasses);
            AddToList(ElectricalStandardsDivisionOrZones, target?.ElectricalStandardsDivisionOrZones);
            AddToList(ElectricalStandardsGroups, target?.ElectricalStandardsGroups);
            return target;
        }
        public int ElectricalStandardsAgencyID { get; set; }
        public int ElectricalStandardsClassID { get; set; }
        public string ClassName { get; set; }
        public bool IsOrdinary { get; set; }
        public string AgencyName { get; set; }
        public int ID { get; set; }
        public Guid InstanceID { get; set; }
        /// <summary>
        /// These overrides are plain auto-properties, and no method in this type sets them.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        public CableFamilyCertificationCompatibility CableFamilyCertificationCompatibilities_ElectricalStandardsClassID { get; set; }
        /// <summary>
        /// JsonIgnore keeps this property out of Newtonsoft.Json output, as it does for the agency,
        /// the validation result and the three lists below. ExternalLoadCircuits and
        /// Circuits_ElectricalStandardsClassID carry no such attribute, so they are still
        /// serialized.
        /// </summary>
        [JsonIgnore]
        public CatalogPartCertificationCompatibility CatalogPartCertificationCompatibilities { get; set; }
        public ExternalLoadCircuit ExternalLoadCircuits { get; set; }
        [JsonIgnore]
        public ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }
        public e_ElectricalStandardsClass EnumValue { get; set; }
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        [JsonIgnore]
        public List<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; set; }
        [JsonIgnore]
        public List<ElectricalStandardsGroup> ElectricalStandardsGroups { get; set; }
        [JsonIgnore]
        public List<TClass> CompatibleTClasses { get; set; }
        public List<Circuit> Circuits_ElectricalStandardsClassID { get; set; }
    }
}
