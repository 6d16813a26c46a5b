/*
 * Describes one thermal-conductivity point for an insulation type. It holds the type's Guid key,
 * its own key, an integer KValueTemp and a required ThermalConductivity double, with a link back
 * to the InsulationType.
 */
using System;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IInsulationKValue
    {
        Guid InsulationTypeID { get; set; }
        Guid InsulationKValueID { get; set; }
        /// <summary>
        /// Many such rows can hang off one insulation type through its InsulationKValues list. This
        /// contract sets no order or uniqueness on their temperatures.
        /// </summary>
        int KValueTemp { get; set; }
        double ThermalConductivity { get; set; }
        
        Guid ID { get; set; }
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
		Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        InsulationType InsulationType { get; set; }
        
        [JsonIgnore()]
   		IUserDefinableEntity ParentEntity { get; set; }
        
        [JsonIgnore()]
   		IValidationResult LastValidationResult { get; set; }
    }
}
