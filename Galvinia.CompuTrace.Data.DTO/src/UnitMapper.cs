/*
 * Copies a unit record, its ID and the pipe, insulation, temperature and general metric values,
 * from the interface into a concrete object.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class UnitMapper : Unit
    {
        public UnitMapper()  { }
        public UnitMapper(IUnit source)
        {
            if (source == null) return;

            UnitID = source.UnitID;
            PipeMetric = source.PipeMetric;
            InsulationMetric = source.InsulationMetric;
            TemperatureMetric = source.TemperatureMetric;
            GeneralMetric = source.GeneralMetric;
        }
     }
}
