/*
 * Describes one TClass entry by name, with paired Fahrenheit and Celsius auto-ignition
 * temperatures and display strings and an e_TClass enum value, plus the shared IsNew, IsDirty and
 * IsDeleted state flags.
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
    public interface ITClass
    {
        int TClassID { get; set; }
        string TClassName { get; set; }
        int AutoIgnitionTempF { get; set; }
        string DisplayValueC { get; set; }
        string DisplayValueF { get; set; }
        /// <summary>
        /// Stored apart from AutoIgnitionTempF as an int; the interface does not derive one from
        /// the other, so both must be set.
        /// </summary>
        int AutoIgnitionTempC { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        e_TClass EnumValue { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
