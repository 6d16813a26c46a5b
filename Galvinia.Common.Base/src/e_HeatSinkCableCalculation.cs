/*
 * Heat-sink cable calculation modes; Undefined is zero, so it is the default value.
 */
namespace Galvinia.Common.Base
{
    public enum e_HeatSinkCableCalculation
    {
        Undefined = 0,
        SpecifyHeaterLength = 1,
        SpecifyPower = 2,
        SpecifyEquivalentPipeLength = 3,
        CalculateHeatLoss = 4,
    }
}
