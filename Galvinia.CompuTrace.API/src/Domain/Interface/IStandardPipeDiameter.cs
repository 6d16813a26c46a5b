/*
 * Describes one standard pipe size as a nominal size with an integer DN value, keyed by both
 * StandardPipeDiameterID and ID, plus the shared IsNew, IsDirty and IsDeleted state flags.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Data.Linq;
using System.Linq.Expressions;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IStandardPipeDiameter
    {
        int StandardPipeDiameterID { get; set; }
        double NominalPipeSize { get; set; }
        int DN { get; set; }
        /// <summary>
        /// A second integer key beside StandardPipeDiameterID; nothing here keeps the two equal.
        /// </summary>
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
        [Newtonsoft.Json.JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
