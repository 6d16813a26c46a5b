/*
 * Describes a temperature control type by name, an optional sort order, flags for local control
 * applicability and controlled design, and an e_TemperatureControl enum value, with two integer
 * keys and the shared state flags.
 */
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Data.Linq;
using System.Linq.Expressions;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ITemperatureControlType
    {
        int TemperatureControlTypeID { get; set; }
        string TemperatureControlTypeName { get; set; }
        /// <summary>
        /// Nullable, so code sorting by it must place types that have no order.
        /// </summary>
        Nullable<int> SortOrder { get; set; }
        /// <summary>
        /// An integer key held beside TemperatureControlTypeID; the interface does not tie the two
        /// together.
        /// </summary>
        int ID { get; set; }
        bool IsLocalControlApplicable { get; set; }
        bool IsControlledDesign { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        e_TemperatureControl EnumValue { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
