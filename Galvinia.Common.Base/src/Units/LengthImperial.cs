using Galvinia.Common.Base;

namespace Galvinia.Common.Base.Units
{
    /// <summary>
    /// Unit types that represent lengths in the imperial system.
    /// </summary>
    public enum LengthImperial
    {
        /// <summary>
        /// Foot
        /// </summary>
        [LocalizableDescription(nameof(e_Resources.UNIT_Length_ft))]
        ft = (int)UnitScale.Default,

        /// <summary>
        /// Inch
        /// </summary>
        [LocalizableDescription(nameof(e_Resources.UNIT_Length_in))]
        @in = (int)UnitScale.Small,

        /// <summary>
        /// Mile
        /// </summary>
        [LocalizableDescription(nameof(e_Resources.UNIT_Length_mi))]
        mi = (int)UnitScale.Large
    };
}
