/*
 * Describes one standard insulation size as a nominal size, a thickness and actual inner and outer
 * diameters, all doubles, with an IsMetric flag, two keys and the shared IsNew, IsDirty and
 * IsDeleted state flags.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Data.Linq;
using System.Linq.Expressions;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IStandardInsulationDimension
    {
        int StandardInsulationDimensionID { get; set; }
        /// <summary>
        /// No unit or range is enforced here, and nothing requires the outer diameter minus the
        /// inner to equal twice the thickness.
        /// </summary>
        double NominalInsulationSize { get; set; }
        double Thickness { get; set; }
        double ActualInnerDiameter { get; set; }
        double ActualOuterDiameter { get; set; }
        bool IsMetric { get; set; }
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
