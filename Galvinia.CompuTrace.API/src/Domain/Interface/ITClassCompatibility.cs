/*
 * Links an electrical standards class ID to a TClass ID under its own TClassCompatibilityID; it
 * carries only integer keys and the shared state flags, with no DTO object for either side.
 */
using Newtonsoft.Json;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Data.Linq;
using System.Linq.Expressions;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ITClassCompatibility
    {
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// The three keys follow the state flags here; member order in the interface does not
        /// constrain implementers.
        /// </summary>
        int TClassCompatibilityID { get; set; }
        int ElectricalStandardsClassID { get; set; }
        int TClassID { get; set; }
    }
}
