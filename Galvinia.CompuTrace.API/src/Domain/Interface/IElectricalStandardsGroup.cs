/*
 * Describes an electrical standards group as read-write properties with no methods. It holds
 * integer keys for the group and its class, and group, agency and class name texts. It also
 * carries the common IsNew, IsDirty, IsDeleted group of members, a linked ElectricalStandardsClass
 * and a list of CableFamilyCertificationCompatibility records.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects;
using Galvinia.CompuTrace.API.DTO;
using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IElectricalStandardsGroup
    {
        /// <summary>
        /// Declared as a plain int, so every group carries a class key, whereas
        /// IExternalLoadCircuit declares the same key as int?.
        /// </summary>
        int ElectricalStandardsClassID { get; set; }
        int ElectricalStandardsGroupID { get; set; }
        string GroupName { get; set; }
        string AgencyName { get; set; }
        string ClassName { get; set; }
        
        int ID { get; set; }
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
		Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        
        [JsonIgnore()]
   		Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
        List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }
    }
}
