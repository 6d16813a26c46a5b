/*
 * Describes a unit choice: metric flags for pipe, insulation, temperature and general values, each
 * with its own UnitSystem object, plus an invariant UnitSystem, display strings, a decimal
 * PipeAndInsulationUnits value and enums for the unit, insulation millimetres or inches, and
 * applicable categories. It also carries the shared IsNew, IsDirty and IsDeleted state flags.
 */
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Data.Linq;
using System.Linq.Expressions;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IUnit
    {
        int UnitID { get; set; }
        /// <summary>
        /// Each metric flag is separate from its UnitSystem property below, and the interface does
        /// not keep the two consistent.
        /// </summary>
        bool PipeMetric { get; set; }
        bool InsulationMetric { get; set; }
        bool TemperatureMetric { get; set; }
        bool GeneralMetric { get; set; }
        string PipeAndInsulationUnitSystemDisplay { get; set; }
        string TemperatureUnitSystemDisplay { get; set; }
        string GeneralUnitSystemDisplay { get; set; }
        decimal PipeAndInsulationUnits { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        e_Unit EnumValue { get; set; }
        UnitSystem PipeUnitSystem { get; set; }
        UnitSystem InsulationUnitSystem { get; set; }
        UnitSystem TemperatureUnitSystem { get; set; }
        UnitSystem GeneralUnitSystem { get; set; }
        UnitSystem InvariantUnitSystem { get; set; }
        e_MillimetersOrInchesUnit InsulationUnitEnum { get; set; }
        e_ApplicableUnitCategories UnitCategories { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
