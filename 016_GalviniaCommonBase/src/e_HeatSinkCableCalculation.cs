namespace Galvinia.Common.Base
{
    /// <summary>
    /// Zero means no method chosen.
    /// </summary>
    public enum e_HeatSinkCableCalculation
    {
        Undefined = 0,
        SpecifyHeaterLength = 1,
        SpecifyPower = 2,
        SpecifyEquivalentPipeLength = 3,
        CalculateHeatLoss = 4,
        CalculateHeatSinkAllowance = CalculateHeatLoss,
        HeatLoss = CalculateHeatLoss,
        SupportHeatLoss = CalculateHeatLoss,
        SpecifyPipeLength = SpecifyEquivalentPipeLength,
        TotalWatts = SpecifyPower,
        TotalWattageNecessary = SpecifyPower,
        HeaterDimensions = SpecifyHeaterLength,
        HeatEquipmentSize = SpecifyEquivalentPipeLength,
        Pipe = SpecifyHeaterLength,
        Pump = SpecifyPower,
        Fitting = SpecifyEquivalentPipeLength,
        NoSelection = Undefined,
        NotApplicable = Undefined,
        Value = Undefined
    }
}
