namespace Galvinia.Common.Base.Units
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Linq;

    #endregion

    /// <summary>
    /// We don't want to extend to the 'e_Unit` type, because that implies invariance between imperial and metric values.
    /// Instead we'll extend to the output of GetMetricCategoryFlags, as it groups together the equivalent metric unit and imperial units of measurement.
    /// </summary>
    public static class e_UnitExtensions
    {
        /// <summary>
        /// Gets the metric category flags.
        /// </summary>
        /// <param name="eUnit">The e unit.</param>
        /// <returns></returns>
        public static e_ApplicableUnitCategories GetMetricCategoryFlags(this e_Unit eUnit)
        {
            // Each unit maps to the OR of the categories its name combines; for example,
            // PipeInsulation gives Pipe | Insulation. GetEquivalentUnits compares these results
            // bit by bit.
            switch (eUnit)
            {
                case e_Unit.None:
                    return e_ApplicableUnitCategories.None;

                case e_Unit.Insulation:
                    return e_ApplicableUnitCategories.Insulation;

                case e_Unit.PipeInsulation:
                    return e_ApplicableUnitCategories.Pipe
                        | e_ApplicableUnitCategories.Insulation;

                case e_Unit.Temperature:
                    return e_ApplicableUnitCategories.Temperature;

                case e_Unit.InsulationTemperature:
                    return e_ApplicableUnitCategories.Insulation
                        | e_ApplicableUnitCategories.Temperature;

                case e_Unit.PipeInsulationTemperature:
                    return e_ApplicableUnitCategories.Pipe
                        | e_ApplicableUnitCategories.Insulation
                        | e_ApplicableUnitCategories.Temperature;

                case e_Unit.General:
                    return e_ApplicableUnitCategories.General;

                case e_Unit.InsulationGeneral:
                    return e_ApplicableUnitCategories.Insulation
                        | e_ApplicableUnitCategories.General;

                case e_Unit.PipeInsulationGeneral:
                    return e_ApplicableUnitCategories.Pipe
                        | e_ApplicableUnitCategories.Insulation
                        | e_ApplicableUnitCategories.General;

                // These two cases return a single named member rather than an OR of the parts.
                // Matching then depends on whatever bits that member holds.
                case e_Unit.TemperatureGeneral:
                    return e_ApplicableUnitCategories.ProcessFluid;

                case e_Unit.InsulationTemperatureGeneral:
                    return e_ApplicableUnitCategories.InsulationType;

                case e_Unit.PipeInsulationTemperatureGeneral:
                    return e_ApplicableUnitCategories.Pipe
                        | e_ApplicableUnitCategories.Insulation
                        | e_ApplicableUnitCategories.Temperature
                        | e_ApplicableUnitCategories.General;

                default:
                    // An undefined value throws. GetEquivalentUnits calls this for every value
                    // EnumHelper.GetValues returns, so an e_Unit member without a case here makes
                    // that method throw too.
                    throw new InvalidEnumArgumentException("eUnit", (int)eUnit, typeof(e_Unit));
            }
        }

        /// <summary>
        /// Gets all units that have the same unit categories as the one given and also apart of all the specified distinguishing categories.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="distinguishingCategories">matching categories such as pipe, insulation and temprature </param>
        /// <returns></returns>
        public static e_Unit[] GetEquivalentUnits(this e_Unit unit, e_ApplicableUnitCategories distinguishingCategories)
        {
            // Units match when they agree on the masked bits only. With an Insulation mask,
            // Insulation, PipeInsulation and InsulationTemperature all match each other. A zero
            // mask returns every unit.
            return EnumHelper.GetValues<e_Unit>()
                .Where(u => ((distinguishingCategories & u.GetMetricCategoryFlags()) == (distinguishingCategories & unit.GetMetricCategoryFlags())))
                .ToArray();
        }
    }
}
