/*
 * Converts an electrical standards group between this API type and
 * DataObjects.ElectricalStandardsGroup, along with its parent class and its cable-family
 * compatibility list. Copy and Map(source) copy the plain values, build the class through
 * CreateIfNotNull and fill the list with AddToList. They return this, or return null for a null
 * source, and differ only in the base call, CopyTypeIDValue or AddTypeIDValue. Map() writes the
 * group ID and name into a new data object, registers it with AddTargetToInstanceRepository, maps
 * the class through MapIfNotNull and copies the list across.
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
    public class ElectricalStandardsGroup : DomainKeyEntity, IElectricalStandardsGroup
    {
        /// <summary>
        /// A null source returns null and leaves this instance unchanged, so a chained caller must
        /// check the result.
        /// </summary>
        public ElectricalStandardsGroup Copy(DataObjects.ElectricalStandardsGroup source)
        {
            if (source == null)
            {
                return null;
            }
            CopyTypeIDValue(source);
            // The cable-family list is reset to empty before AddToList fills it from the source,
            // so items from an earlier copy are not kept.
            CableFamilyCertificationCompatibilities = new List<CableFamilyCertificationCompatibility>();
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            GroupName = source.GroupName;
            AgencyName = source.AgencyName;
            ClassName = source.ClassName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // Only the related class object is converted. ElectricalStandardsClassID above stays a
            // plain number taken from the source, not from this object.
            ElectricalStandardsClass = CreateIfNotNull<DataObjects.ElectricalStandardsClass, ElectricalStandardsClass>(source.ElectricalStandardsClass);
            AddToList(source?.CableFamilyCertificationCompatibilities, CableFamilyCertificationCompatibilities);
            return this;
        }

        public ElectricalStandardsGroup()
        {
        }
        /// <summary>
        /// Same steps as Copy with AddTypeIDValue as the base call. The list is reset the same way,
        /// ahead of AddToList.
        /// </summary>
        public ElectricalStandardsGroup Map(DataObjects.ElectricalStandardsGroup source)
        {
            if (source == null)
            {
                return null;
            }
            AddTypeIDValue(source);
            CableFamilyCertificationCompatibilities = new List<CableFamilyCertificationCompatibility>();
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            GroupName = source.GroupName;
            AgencyName = source.AgencyName;
            ClassName = source.ClassName;
            ID = source.ID;
            InstanceID = source.InstanceID;
            ElectricalStandardsClass = CreateIfNotNull<DataObjects.ElectricalStandardsClass, ElectricalStandardsClass>(source.ElectricalStandardsClass);
            AddToList(source?.CableFamilyCertificationCompatibilities, CableFamilyCertificationCompatibilities);
            return this;
        }

        /// <summary>
        /// ElectricalStandardsClassID, AgencyName, ClassName, ID and InstanceID are not written.
        /// The class link reaches the target only through the mapped ElectricalStandardsClass.
        /// </summary>
        public DataObjects.ElectricalStandardsGroup Map()
        {
            DataObjects.ElectricalStandardsGroup target = new DataObjects.ElectricalStandardsGroup();
            target.ElectricalStandardsGroupID = ElectricalStandardsGroupID;
            target.GroupName = GroupName;
            // Registration happens after the plain values and before the class is mapped, so new
            // plain assignments belong above it.
            AddTargetToInstanceRepository<ElectricalStandardsGroup, DataObjects.ElectricalStandardsGroup>(target);
            target.ElectricalStandardsClass = MapIfNotNull<ElectricalStandardsClass, DataObjects.ElectricalStandardsClass>(ElectricalStandardsClass);
            target.LastValidationResult = LastValidationResult;
            // This list is null after the parameterless constructor alone and is non-null only
            // once Copy or Map(source) has run. AddToList takes the source first and the
            // destination second.
            AddToList(CableFamilyCertificationCompatibilities, target?.CableFamilyCertificationCompatibilities);
            return target;
        }
        public int ElectricalStandardsClassID { get; set; }
        public int ElectricalStandardsGroupID { get; set; }
        public string GroupName { get; set; }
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
        /// The related class carries no JsonIgnore, so it is serialized along with the group.
        /// </summary>
        public ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        public List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
        /// <summary>
        /// None of these three lists is marked JsonIgnore, so any contents are serialized with the
        /// group.
        /// </summary>
        public List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID { get; set; }
        public List<ExternalLoadCircuit> ExternalLoadCircuits_ElectricalStandardsGroupID { get; set; }
        public List<Circuit> Circuits_ElectricalStandardsGroupID { get; set; }
    }
}
