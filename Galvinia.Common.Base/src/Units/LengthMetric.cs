using Galvinia.Common.Base;

namespace Galvinia.Common.Base.Units
{
    /// <summary>
    /// Unit types that represent lengths in the metric system.
    /// </summary>
    public enum LengthMetric 
    {
        /// <summary>
        /// Meter
        /// </summary>
        [LocalizableDescription(nameof(e_Resources.UNIT_Length_m))]
        m = (int)UnitScale.Default,
        
        /// <summary>
        /// Millimeter
        /// </summary>
        [LocalizableDescription(nameof(e_Resources.UNIT_Length_mm))]
        mm = (int)UnitScale.Tiny,
        
        /// <summary>
        /// Centimeter
        /// </summary>
        [LocalizableDescription(nameof(e_Resources.UNIT_Length_cm))]
        cm = (int)UnitScale.Small,
        
        /// <summary>
        /// Kilometer
        /// </summary>
        [LocalizableDescription(nameof(e_Resources.UNIT_Length_km))]
        km = (int)UnitScale.Large
    };
}
