namespace Galvinia.Common.Base
{
    /// <summary>
    /// Zero means no control chosen; only the named members carry resource keys.
    /// </summary>
    public enum e_TemperatureControl
    {
        Undefined = 0,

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
        ControlLimitedDesign_NoLimiter = 6
    }
}
