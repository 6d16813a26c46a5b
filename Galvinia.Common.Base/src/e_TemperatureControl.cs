/*
 * Lists the temperature control options as explicit integers 0 to 44, with 42 left unassigned; the
 * attributes on members 1 to 6 supply their resource keys for display text.
 */
namespace Galvinia.Common.Base
{
    /// <summary>
    /// Zero means no control chosen; only the named members carry resource keys.
    /// </summary>
    public enum e_TemperatureControl
    {
        Undefined = 0,

        /// <summary>
        /// These attributes take string literals rather than nameof(e_Resources...) as the other
        /// enums do, so a renamed or missing resource key compiles without error.
        /// </summary>
        [LocalizableDescription("DB_TemperatureControlType_AmbientSensing")]
        AmbientSensed = 1,

        [LocalizableDescription("DB_TemperatureControlType_PipeSensing")]
        PipeSensed = 2,

        [LocalizableDescription("DB_TemperatureControlType_NoControl")]
        NoControl = 3,

        [LocalizableDescription("DB_TemperatureControlType_ControlLimitedDesign")]
        ControlLimitedDesign = 4,

        [LocalizableDescription("DB_TemperatureControlType_AmbientProportionalControl")]
        AmbientProportionalControl = 5,

        /// <summary>
        /// Variant of ControlLimitedDesign with no limiter; it takes the next free value.
        /// </summary>
        [LocalizableDescription("DB_TemperatureControlType_ControlLimitedDesign_NoLimiter")]
        ControlLimitedDesign_NoLimiter = 6,
        /// <summary>
        /// The values from here continue without gaps from 7 to 41, after
        /// ControlLimitedDesign_NoLimiter's 6.
        /// </summary>
        Ambient = 7,
        AmbientMaintenance = 8,
        CUVectorPS = 9,
        CW_SS = 10,
        ControlMaxPipeTemp = 11,
        ControlledTemperature = 12,
        ControlledTemperatureSecond = 13,
        Cycling = 14,
        DualSetpoint = 15,
        DualZone = 16,
        E_AmbientSensingControlWithLimiter = 17,
        E_DigitalControllerWithAmbientAndCableSensors = 18,
        E_DigitalControllerWithAmbientSensor = 19,
        ElectricalAmbient = 20,
        ElectricalAmbientSecond = 21,
        ExternalControlDesignSupplyTemp = 22,
        GroundMonitoring = 23,
        InsulatedHostPipe24vdc = 24,
        InsulatedHostPipeAmplifier = 25,
        InsulatedHostPipeAmplifierLimited = 26,
        InsulatedHostPipeThermoSwitch = 27,
        InsulatedHostPipeThermoSwitchLimited = 28,
        LineSensingSecond = 29,
        LocalControlDesignSupplyTemp10C = 30,
        LocalControlDesignSupplyTemp5C = 31,
        ManualOn = 32,
        Monitoring = 33,
        PipeHiLimit_ConstantWattage = 34,
        PipeHiLimit_ConstantWattage_ControlLimited = 35,
        PipeHiLimit_ConstantWattage_ControlLimited_Exceed = 36,
        Pipe_ConstantWattage_MaintainOnly = 37,
        PowerLimitingSeriesElectronic = 38,
        Recirculation = 39,
        SelfRegulating = 40,
        SelfRegulatingElectronic = 41,
        /// <summary>
        /// No member has the value 42, so WiredMaintenance and WirelessMaintenance are 43 and 44;
        /// casting 42 to this enum gives a value with no name, and Enum.IsDefined returns false for
        /// it.
        /// </summary>
        WiredMaintenance = 43,
        WirelessMaintenance = 44,
    }
}
