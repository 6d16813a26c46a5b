/*
 * Describes an insulation type definition. It holds an integer UnitID with its Unit link, a Guid
 * key, names and a description, a required MaxTemp and an optional MinTemp. Flags cover standard
 * dimensions, user definition, promotion and read-only state, beside the common state members and
 * an owner link. Its lists of InsulationDimension rows and InsulationKValue points complete the
 * definition.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IInsulationType
    {
        int UnitID { get; set; }
        Guid InsulationTypeID { get; set; }
        string InsulationTypeName { get; set; }
        string DisplayName { get; set; }
        bool UserDefined { get; set; }
        string Description { get; set; }
        /// <summary>
        /// MaxTemp is a plain int but MinTemp is int?, so a type may have an upper limit with no
        /// lower one.
        /// </summary>
        int MaxTemp { get; set; }
        int? MinTemp { get; set; }
        /// <summary>
        /// A separate flag from the InsulationDimensions list below, and the contract does not say
        /// how the two interact.
        /// </summary>
        bool UseStandardDimensions { get; set; }
        System.DateTime LastModified { get; set; }
        Guid? ParentID { get; set; }
        bool Promoted { get; set; }
        Guid? ProjectID { get; set; }
        bool ReadOnly { get; set; }
        int InsulTypeIndex { get; set; }
        
        
        Guid ID { get; set; }
        Guid Key { get; set; }
        string Name { get; set; }
        string ProjectName { get; set; }
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
		Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        InsulationTypeOwner InsulationTypeOwner { get; set; }
        Unit Unit { get; set; }
        
        [JsonIgnore()]
   		IOwner Owner { get; set; }
        
        [JsonIgnore()]
   		IValidationResult LastValidationResult { get; set; }
        List<InsulationDimension> InsulationDimensions { get; set; }
        List<InsulationKValue> InsulationKValues { get; set; }
    }
}
