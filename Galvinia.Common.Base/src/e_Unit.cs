/*
 * Unit category combinations numbered 1 to 12, starting with None = 1, so default(e_Unit), which
 * is 0, matches no named member.
 */
namespace Galvinia.Common.Base
{
    public enum e_Unit
    {
        None = 1,
        Insulation = 2,
        PipeInsulation = 3,
        Temperature = 4,
        InsulationTemperature = 5,
        PipeInsulationTemperature = 6,
        General = 7,
        InsulationGeneral = 8,
        PipeInsulationGeneral = 9,
        TemperatureGeneral = 10,
        InsulationTemperatureGeneral = 11,
        PipeInsulationTemperatureGeneral = 12
    }
}
