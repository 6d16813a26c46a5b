/*
 * Describes a weather barrier by name and emissivity, keyed by WeatherBarrierID and a second
 * integer ID, plus the shared IsNew, IsDirty and IsDeleted state flags.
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
    public interface IWeatherBarrier
    {
        int WeatherBarrierID { get; set; }
        string WeatherBarrierName { get; set; }
        /// <summary>
        /// A plain double with no range check in the interface, so any bound on emissivity is left
        /// to implementers or callers.
        /// </summary>
        double Emissivity { get; set; }
        int ID { get; set; }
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
    }
}
