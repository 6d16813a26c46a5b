/*
 * Fills a new segment with pipe, insulation, weather barrier, safety factor and allowance
 * defaults. Lengths, diameters and thicknesses follow the project unit's metric flags, and
 * built-in reference types are looked up by name.
 */
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.EntityProperties.DefaultValues
{
    public static class SegmentDefaults
    {
        public static void SetDefaultValues(this Segment s, IReferenceDataStore referenceDataStore)
        {
            Unit u = s.Connection.Circuit.Project.Unit;

            // Pipe length is 30 with GeneralMetric and 100 otherwise. Nominal diameter is 50 or 2
            // and insulation thickness 25 or 1, following PipeMetric and InsulationMetric.
            s.PipeLength = u.GeneralMetric ? 30 : 100;

            int iPipeNominalDiameter = u.PipeMetric ? 50 : 2;
            string strInsuType = "MF";
            int iInsulationThickness = u.InsulationMetric ? 25 : 1;
            string strPipeType = u.PipeMetric ? "CS-Std-M" : "CS-40";

            // Only unit-compatible, non-user-defined types count. The next line dereferences the
            // result, so the store must hold exactly one such type with this name.
            s.PipeType = referenceDataStore.PipeTypes.AsQueryable()
                .GetUnitCompatiblePipeTypes(u)
                .SingleOrDefault(pt => pt.PipeTypeName == strPipeType && !pt.UserDefined);

            s.PipeSize = s.PipeType.PipeSizes.SingleOrDefault(ps => ps.NominalDiameter == iPipeNominalDiameter);

            s.PipeTouchingInsulationType = referenceDataStore.InsulationTypes.AsQueryable()
                .GetUnitCompatibleInsulationTypes(u)
                .SingleOrDefault(it => it.InsulationTypeName == strInsuType && !it.UserDefined);

            // ValidInsulations narrows the dimensions first. If none has the wanted thickness, the
            // dimension is null.
            s.PipeTouchingInsulationDimension = s.ValidInsulations(s.PipeTouchingInsulationType.InsulationDimensions.ToList(), true)
                .FirstOrDefault(id => id.Thickness == iInsulationThickness);

            s.InsulationSize = EnumAccessors.GetEntity(e_InsulationSize.None, referenceDataStore);
            s.WeatherBarrier = EnumAccessors.GetEntity(e_WeatherBarrier.NoHeatLoss, referenceDataStore);
            s.SafetyFactor = 20;

            // This reads the connection's IsParallelHeater, so the flag's value at this point
            // decides the termination allowance.
            s.TerminationAllowance = s.Connection.Circuit.Project.GetDefaultTerminationAllowanceForHeaterStyle(s.Connection.IsParallelHeater);
            s.ConstructionAllowance = s.Connection.Circuit.Project.DefaultConstructionAllowance;
            s.MiscAllowance = 0;
            s.AdditionalPowerRequired = 0;

            s.SetDefaultCloneValues();
        }

        /// <summary>
        /// This is public so it can run on its own, and SetDefaultValues calls it last. It resets
        /// the drawing to revision A, sheet 1 of 1.
        /// </summary>
        public static void SetDefaultCloneValues(this Segment s)
        {
            s.DrawingRevision = "A";
            s.DrawingSheet = 1;
            s.DrawingSheets = 1;
        }
    }
}
